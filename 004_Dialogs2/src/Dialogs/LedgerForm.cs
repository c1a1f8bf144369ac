/*
 * Runs a set of tabbed report searches: each handler reads date pickers, combo boxes or text
 * boxes, asks a data class for a DataTable, keeps that table in a form field and binds it to a
 * grid, sometimes also writing totals into read-only text boxes. The constructor must fill the
 * category and account combo boxes first, because several searches read SelectedItem or Text from
 * them. The print and export handlers reuse whichever table the matching search last stored, so
 * they write a file only after a search has returned rows. Dates go to every query as strings in
 * the StringTable.GetText0 format, and totals are shown with the GetText124 format under the
 * invariant culture.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using App.Data;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
    public partial class LedgerForm : Form
    {
        /// <summary>
        /// Built when the form's fields are initialised, with MainForm.LastMessage as its argument;
        /// within this form it is only used by the constructor's category query.
        /// </summary>
        private MySqlDatabase lookupRepository = new MySqlDatabase(MainForm.LastMessage);
        private IContainer components;
        private TabPage searchTab;
        private TabPage linksTab;
        private TabControl mainTabs;
        public DataGridView DetailsGrid;
        private Panel searchPanel;
        private TextBox nameFilterBox;
        public Button searchButton;
        private Label nameFilterLabel;
        private TextBox codeFilterBox;
        public Button codeSearchButton;
        private Label codeFilterLabel;
        private Panel filterPanelTwo;
        public Button filterButtonTwo;
        private DateTimePicker startDatePicker;
        private Label startDateLabel;
        private ComboBox categoryBox;
        private DateTimePicker endDatePicker;
        private Label endDateLabel;
        private Label grandTotalLabel;
        private TextBox grandTotalBox;
        private Label totalCaptionLabel;
        private Panel thirdPanel;
        private TextBox thirdFilterBox;
        public Button thirdSearchButton;
        private Label thirdFilterLabel;
        private Panel fourthPanel;
        public Button fourthSearchButton;
        private DateTimePicker fourthStartPicker;
        private Label fourthStartLabel;
        private ComboBox fourthCategoryBox;
        private DateTimePicker fourthEndPicker;
        private Label fourthEndLabel;
        private TextBox subtotalBox;
        private Label subtotalLabel;
        public DataGridView LinksGrid;
        private TabPage secondTab;
        public DataGridView thirdResultsGrid;
        private Panel fifthPanel;
        public Button fifthSearchButton;
        private DateTimePicker fifthStartPicker;
        private Label fifthStartLabel;
        private DateTimePicker fifthEndPicker;
        private Label fifthEndLabel;
        private Label fifthLabel;
        private TextBox partyNameBox;
        public Button partySearchButton;
        private TextBox partyCodeBox;
        public Button partyPickButton;
        private TabPage thirdTab;
        public DataGridView fourthResultsGrid;
        private Panel sixthPanel;
        public Button sixthSearchButton;
        private Label sixthLabel;
        private Button sixthActionButton;
        private TextBox cashTotalBox;
        private Label cashTotalLabel;
        private TextBox creditTotalBox;
        private Label creditTotalLabel;
        private ComboBox sixthCategoryBox;
        private Label sixthCategoryLabel;
        private ComboBox fifthCategoryBox;
        private Label fifthCategoryLabel;
        private Button saveButton;
        private Button printButton;
        private Button exportButton;
        private ComboBox accountBox;
        private Label accountLabel;
        private TabPage fifthTab;
        private Panel seventhPanel;
        public Button seventhSearchButton;
        private DateTimePicker seventhStartPicker;
        private Label seventhStartLabel;
        private DateTimePicker seventhEndPicker;
        private Label seventhEndLabel;
        private ComboBox seventhCategoryBox;
        private Label seventhCategoryLabel;
        public DataGridView fifthResultsGrid;
        private Button fifthPrintButton;
        private Button fifthExportButton;
        private Button fifthSaveButton;
        private Button sixthPrintButton;
        private Button sixthExportButton;
        private Button sixthSaveButton;
        private Panel eighthPanel;
        public Button eighthSearchButton;
        private Label eighthLabel;
        private TextBox eighthTotalBox;
        private Label eighthTotalLabel;
        private TabPage sixthTab;
        private Panel ninthPanel;
        private TextBox ninthQuantityBox;
        public Button ninthSearchButton;
        private Label ninthQuantityLabel;
        private TextBox ninthMinBox;
        public Button ninthFilterButton;
        private Label ninthMinLabel;
        private Panel tenthPanel;
        public Button tenthSearchButton;
        private DateTimePicker tenthStartPicker;
        private Label tenthStartLabel;
        private ComboBox tenthCategoryBox;
        private DateTimePicker tenthEndPicker;
        private Label tenthEndLabel;
        private Label tenthLabel;
        private Button tenthPrintButton;
        private Button tenthExportButton;
        private TextBox tenthCashBox;
        private Label tenthCashLabel;
        private TextBox tenthCreditBox;
        private Label tenthCreditLabel;
        private TextBox tenthTotalBox;
        private Label tenthTotalLabel;
        public DataGridView sixthResultsGrid;
        private TabPage seventhTab;
        private Panel eleventhPanel;
        public Button eleventhSearchButton;
        private DateTimePicker eleventhStartPicker;
        private Label eleventhStartLabel;
        private Button eleventhPrintButton;
        private Button eleventhExportButton;
        private TextBox eleventhTotalBox;
        private Label eleventhTotalLabel;
        public DataGridView seventhResultsGrid;
        public Button seventhPickButton;
        private Label eleventhQuantityLabel;
        private TextBox eleventhQuantityBox;
        public Button eleventhPickButton;
        private TabPage eighthTab;
        public DataGridView eighthResultsGrid;
        private Button eighthPrintButton;
        private Panel twelfthPanel;
        public Button twelfthSearchButton;
        private DateTimePicker twelfthStartPicker;
        private Label twelfthStartLabel;
        private DateTimePicker twelfthEndPicker;
        private Label twelfthEndLabel;
        private Button twelfthExportButton;
        private TabPage ninthTab;
        public DataGridView ninthResultsGrid;
        private Panel thirteenthPanel;
        public Button thirteenthSearchButton;
        private DateTimePicker thirteenthStartPicker;
        private Label thirteenthStartLabel;
        private DateTimePicker thirteenthEndPicker;
        private Label thirteenthEndLabel;
        private Panel fourteenthPanel;
        private TextBox fourteenthKeywordBox;
        public Button fourteenthSearchButton;
        private Label fourteenthLabel;
        private TabPage tenthTab;
        private Button tenthSaveButton;
        private Button tenthEmailButton;
        public Button tenthPickButton;
        private DateTimePicker fifteenthStartPicker;
        private Label fifteenthStartLabel;
        private DateTimePicker fifteenthEndPicker;
        private Label fifteenthEndLabel;
        private Label fifteenthLabel;
        private TextBox fifteenthBox;
        public DataGridView EntriesGrid;
        private Panel sixteenthPanel;
        public Button sixteenthSearchButton;
        private TextBox selectedBox;
        public Button sixteenthClearButton;
        private Label sixteenthLabel;
        public Button seventeenthSearchButton;
        private TextBox fromBox;
        public Button seventeenthClearButton;
        private Label seventeenthLabel;
        private ComboBox eighteenthCategoryBox;
        private Label eighteenthCategoryLabel;
        private TextBox eighteenthBox;
        private TextBox filterBox;
        private Label remarksLabel;
        /// <summary>
        /// Shared by every key-press handler below; each handler passes in the current text of one
        /// particular box.
        /// </summary>
        private TextInputHelpers keyFilter = new TextInputHelpers();
        /// <summary>
        /// One instance serves the main, category, party and seventh-tab searches, so all their
        /// queries go through the same object.
        /// </summary>
        private RecordQueries transactionRepository = new RecordQueries();
        private OrderStore summaryRepository = new OrderStore();
        private OrderTable accountRepository = new OrderTable();
        /// <summary>
        /// Starts as an empty table, so PrintMainReport and ExportMainReport do nothing until a
        /// main search has stored rows here.
        /// </summary>
        private DataTable mainTable = new DataTable();
        /// <summary>
        /// Written by three handlers (category search, third-box search and the load-all handler),
        /// so print and export use whichever of the three ran last.
        /// </summary>
        private DataTable secondTable = new DataTable();
        private DataTable ordersTable = new DataTable();
        /// <summary>
        /// Result of SearchPartyGrid, read again by PrintThirdReport and ExportThirdReport.
        /// </summary>
        private DataTable partyTable = new DataTable();
        /// <summary>
        /// Result of SearchAccountGrid, read again by the fourth print and export handlers.
        /// </summary>
        private DataTable accountTable = new DataTable();
        /// <summary>
        /// Result of SearchSeventhGrid, read by the seventh print and export handlers.
        /// </summary>
        private DataTable fifthTable = new DataTable();
        /// <summary>
        /// Written by the date search and by both SearchNinth handlers, so the sixth print and
        /// export use the latest of those.
        /// </summary>
        private DataTable sixthTable = new DataTable();
        /// <summary>
        /// Result of SearchEighthGrid, read by the eighth print and export handlers.
        /// </summary>
        private DataTable inventoryTable = new DataTable();
        /// <summary>
        /// Filled by both discount searches and bound to ninthResultsGrid; no print or export
        /// handler reads it.
        /// </summary>
        private DataTable clientTable = new DataTable();
        private FileExporter exportService = new FileExporter();
        /// <summary>
        /// Filled by BindAccountSummary each time the account summary search runs.
        /// </summary>
        private DataTable accountSummaryTable = new DataTable();
        public LedgerForm()
        {
            // InitializeComponent has to run first: it creates the combo boxes that the rest of
            // the constructor fills.
            InitializeComponent();
            DataTable list = new DataTable();
            // Each returned row gives one category, read from the column named by GetString1132.
            list = lookupRepository.Query(StringTable.GetString1131());
            // The GetString831 entry goes into each category box before any data row, so it is
            // always at index 0 and becomes the default choice.
            categoryBox.Items.Add(StringTable.GetString831());
            fourthCategoryBox.Items.Add(StringTable.GetString831());
            fifthCategoryBox.Items.Add(StringTable.GetString831());
            tenthCategoryBox.Items.Add(StringTable.GetString831());
            eighteenthCategoryBox.Items.Add(StringTable.GetString831());
            // Rows are added in query order, so all five boxes end up with the same list in the
            // same order after the leading entry.
            foreach (DataRow dr in list.Rows)
            {
                categoryBox.Items.Add(dr[StringTable.GetString1132()]);
                fourthCategoryBox.Items.Add(dr[StringTable.GetString1132()]);
                fifthCategoryBox.Items.Add(dr[StringTable.GetString1132()]);
                tenthCategoryBox.Items.Add(dr[StringTable.GetString1132()]);
                eighteenthCategoryBox.Items.Add(dr[StringTable.GetString1132()]);
            }
            // Index 0 is the leading GetString831 entry. Setting it here keeps SelectedItem from
            // being null when the search handlers later call ToString on it.
            categoryBox.SelectedIndex = 0;
            fourthCategoryBox.SelectedIndex = 0;
            fifthCategoryBox.SelectedIndex = 0;
            sixthCategoryBox.SelectedIndex = 0;
            tenthCategoryBox.SelectedIndex = 0;
            eighteenthCategoryBox.SelectedIndex = 0;

            DataTable dtcad = new DataTable();
            OrderRepository lk = new OrderRepository();
            // A separate OrderRepository loads the accounts. Each row gives its GetText243 column
            // to both account boxes, again after a leading GetString831 entry.
            dtcad = lk.GetAll();
            accountBox.Items.Add(StringTable.GetString831());
            seventhCategoryBox.Items.Add(StringTable.GetString831());
            foreach (DataRow dr in dtcad.Rows)
            {
                accountBox.Items.Add(dr[StringTable.GetText243()]);
                seventhCategoryBox.Items.Add(dr[StringTable.GetText243()]);
            }
            accountBox.SelectedIndex = 0;
            seventhCategoryBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Mode 1 of SearchRecords: a search by date range and category, with the code and name
        /// slots set to the GetText32 value. filterBox.Text is passed as the last argument in all
        /// three main modes.
        /// </summary>
        private void RunMainSearch(object sender, EventArgs e)
        {
            // SelectedItem.ToString needs a selection; the constructor provides one by setting
            // index 0.
            mainTable = transactionRepository.SearchRecords(1, startDatePicker.Value.ToString(StringTable.GetText0()), endDatePicker.Value.ToString(StringTable.GetText0()), categoryBox.SelectedItem.ToString(), StringTable.GetText32(), StringTable.GetText32(), filterBox.Text);
            BindMainResults(mainTable);
        }
        private void BindMainResults(DataTable dt)
        {
            int i;
            double t_importe_facturadas = 0, t_importe_no_facturadas = 0;

            for (i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i][StringTable.GetString846()].ToString() == StringTable.GetText32())
                {
                    t_importe_facturadas += Convert.ToDouble(dt.Rows[i][StringTable.GetString497()]);
                }
                else
                {
                    t_importe_no_facturadas += Convert.ToDouble(dt.Rows[i][StringTable.GetString497()]);
                }
            }
            // With the invariant culture the decimal separator stays the same whatever the user's
            // regional settings are.
            cashTotalBox.Text = t_importe_facturadas.ToString(StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);
            creditTotalBox.Text = t_importe_no_facturadas.ToString(StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);
            grandTotalBox.Text = (t_importe_facturadas + t_importe_no_facturadas).ToString(StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);

            // Clearing the columns drops the button column added on the previous bind. Each rebind
            // then starts from the table's own columns and appends exactly one new button column.
            DetailsGrid.Columns.Clear();
            DetailsGrid.DataSource = dt;
            // The button column is added after binding, so it comes after all data columns. Each
            // row's button cell then gets the GetString1134 caption.
            DataGridViewButtonColumn button = new DataGridViewButtonColumn();
            button.Name = StringTable.GetString1133();
            button.HeaderText = StringTable.GetText33();
            DetailsGrid.Columns.Add(button);
            foreach (DataGridViewRow dr in DetailsGrid.Rows)
            {
                (dr.Cells[StringTable.GetString1133()] as DataGridViewButtonCell).Value = StringTable.GetString1134();

            }
            // The column indexers return null for a name the table lacks, so every column named
            // below must exist in what SearchRecords returns. FillWeight values are relative to
            // each other: among fill-mode columns, one at 40 gets two thirds the width of one at
            // 60.
            if (DetailsGrid.Rows.Count > 0)
            {
                DetailsGrid.Columns[StringTable.GetText241()].FillWeight = 40;
                DetailsGrid.Columns[StringTable.GetString1135()].FillWeight = 40;
                DetailsGrid.Columns[StringTable.GetText359()].FillWeight = 60;
                DetailsGrid.Columns[StringTable.GetString523()].FillWeight = 75;
                DetailsGrid.Columns[StringTable.GetString1136()].FillWeight = 60;
                DetailsGrid.Columns[StringTable.GetString497()].FillWeight = 60;
                DetailsGrid.Columns[StringTable.GetString615()].FillWeight = 60;
                DetailsGrid.Columns[StringTable.GetString1133()].FillWeight = 30;
                DetailsGrid.Columns[StringTable.GetString497()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DetailsGrid.Columns[StringTable.GetString1136()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }
        /// <summary>
        /// The text passed is codeFilterBox's, whichever box raised the event, so this handler
        /// belongs on that box.
        /// </summary>
        private void FilterKeyPressMain(object sender, KeyPressEventArgs e)
        {
            keyFilter.FilterSingleDecimalKeyPress(sender, e, codeFilterBox.Text);
        }
        /// <summary>
        /// Same check, but against nameFilterBox's current text.
        /// </summary>
        private void FilterKeyPressName(object sender, KeyPressEventArgs e)
        {
            keyFilter.FilterSingleDecimalKeyPress(sender, e, nameFilterBox.Text);
        }
        /// <summary>
        /// Mode 2 searches by code alone. When the box holds the GetText32 value nothing is
        /// queried, and the grid and totals keep the previous result.
        /// </summary>
        private void SearchByCode(object sender, EventArgs e)
        {
            if (codeFilterBox.Text != StringTable.GetText32())
            {
                mainTable = transactionRepository.SearchRecords(2, StringTable.GetText32(), StringTable.GetText32(), StringTable.GetText32(), codeFilterBox.Text, StringTable.GetText32(), filterBox.Text);
                BindMainResults(mainTable);
            }
        }
        /// <summary>
        /// Mode 3 searches by name alone; the name goes into the sixth argument and the other slots
        /// get the GetText32 value.
        /// </summary>
        private void SearchByName(object sender, EventArgs e)
        {
            if (nameFilterBox.Text != StringTable.GetText32())
            {
                mainTable = transactionRepository.SearchRecords(3, StringTable.GetText32(), StringTable.GetText32(), StringTable.GetText32(), StringTable.GetText32(), nameFilterBox.Text, filterBox.Text);
                BindMainResults(mainTable);
            }
        }
        /// <summary>
        /// Mode 1 of SearchByType: the fourth tab's date range and category, with the last slot set
        /// to the GetText32 value.
        /// </summary>
        private void SearchCategoryGrid(object sender, EventArgs e)
        {
            secondTable = transactionRepository.SearchByType(1, fourthStartPicker.Value.ToString(StringTable.GetText0()), fourthEndPicker.Value.ToString(StringTable.GetText0()), fourthCategoryBox.SelectedItem.ToString(), StringTable.GetText32());
            BindSecondResults(secondTable);
        }
        /// <summary>
        /// Adds up the GetText211 column, skipping any cell whose string equals the GetText32
        /// value. Example: 12.5, a skipped cell and 7.5 give a subtotal of 20.
        /// </summary>
        private void BindSecondResults(DataTable dt)
        {
            int i;
            double t_importe = 0;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i][StringTable.GetText211()].ToString() != StringTable.GetText32())
                {
                    t_importe = t_importe + Convert.ToDouble(dt.Rows[i][StringTable.GetText211()]);
                }
            }
            subtotalBox.Text = t_importe.ToString(StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);

            // Rebinds the same way as BindMainResults: clear, bind, then add one button column,
            // named GetString1137 here.
            LinksGrid.Columns.Clear();
            LinksGrid.DataSource = dt;
            DataGridViewButtonColumn button = new DataGridViewButtonColumn();
            button.Name = StringTable.GetString1137();
            button.HeaderText = StringTable.GetText33();
            LinksGrid.Columns.Add(button);
            foreach (DataGridViewRow dr in LinksGrid.Rows)
            {
                (dr.Cells[StringTable.GetString1137()] as DataGridViewButtonCell).Value = StringTable.GetString1134();
            }

            // The weights and alignment need the named columns to exist in SearchByType's result
            // for every mode that calls this method.
            if (LinksGrid.Rows.Count > 0)
            {
                LinksGrid.Columns[StringTable.GetText241()].FillWeight = 40;
                LinksGrid.Columns[StringTable.GetString1135()].FillWeight = 40;
                LinksGrid.Columns[StringTable.GetString1138()].FillWeight = 60;
                LinksGrid.Columns[StringTable.GetString1139()].FillWeight = 75;
                LinksGrid.Columns[StringTable.GetString1132()].FillWeight = 60;
                LinksGrid.Columns[StringTable.GetText304()].FillWeight = 60;
                LinksGrid.Columns[StringTable.GetString1137()].FillWeight = 30;
                LinksGrid.Columns[StringTable.GetText211()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }
        /// <summary>
        /// Mode 2 of SearchByType filters only on thirdFilterBox's text, and only when it differs
        /// from the GetText32 value.
        /// </summary>
        private void SearchThirdGrid(object sender, EventArgs e)
        {
            if (thirdFilterBox.Text != StringTable.GetText32())
            {
                secondTable = transactionRepository.SearchByType(2, StringTable.GetText32(), StringTable.GetText32(), StringTable.GetText32(), thirdFilterBox.Text);
                BindSecondResults(secondTable);
            }
        }
        /// <summary>
        /// Fills tb with a code and tbn with a matching text, using one of two dialogs chosen by
        /// the static MainForm.IsDirty flag. If a dialog changes the flag, the method calls itself
        /// and opens the other dialog. This repeats for as long as the dialogs keep flipping the
        /// flag, and each dialog is disposed before the next call.
        /// </summary>
        private void PickAndFillCode(TextBox tb, TextBox tbn)
        {
            if (MainForm.IsDirty)
            {
                // ProductPickerForm gets the target box and this form's size; it is expected to
                // write into tb itself.
                ProductPickerForm f6p8 = new ProductPickerForm(tb, null, Width, Height, true);
                f6p8.ShowDialog();
                f6p8.Dispose();
                // If the picker has cleared the flag, recursing takes the ItemSearchForm branch
                // instead of the lookup below.
                if (MainForm.IsDirty == false)
                {
                    PickAndFillCode(tb, tbn);
                }
                else
                {
                    // After the picker, the code in tb is looked up, and column GetText28 of the
                    // first matching row is copied into tbn. If nothing matches, tbn is left
                    // unchanged.
                    if (tb.Text != StringTable.GetText32())
                    {
                        OrderRepository lk = new OrderRepository();
                        DataTable lkc = lk.SelectByKey(tb.Text);
                        if (lkc.Rows.Count > 0)
                        {
                            tbn.Text = lkc.Rows[0][StringTable.GetText28()].ToString();
                        }
                    }
                }
            }
            else
            {
                // Opened with the arguments 1 and 0. Only an OK result copies SelectedCode and
                // SelectedDescription, and both are read before the dialog is disposed.
                ItemSearchForm f6 = new ItemSearchForm(1, 0);
                if (f6.ShowDialog() == DialogResult.OK)
                {
                    tb.Text = f6.SelectedCode;
                    tbn.Text = f6.SelectedDescription;
                }
                f6.Dispose();
                // If the search dialog has set the flag, recursing opens the ProductPickerForm
                // branch.
                if (MainForm.IsDirty)
                {
                    PickAndFillCode(tb, tbn);
                }
            }
        }
        private void PickPartyFromDialog(object sender, EventArgs e)
        {
            // partyNameBox gets the code and partyCodeBox gets the text, in that argument order;
            // SearchPartyGrid then filters on partyNameBox.
            PickAndFillCode(partyNameBox, partyCodeBox);
        }
        private void SearchPartyGrid(object sender, EventArgs e)
        {
            // Both category boxes are read through Text rather than SelectedItem, so whatever text
            // they show is sent as-is.
            partyTable = transactionRepository.SearchByFilters(partyNameBox.Text, fifthStartPicker.Value.ToString(StringTable.GetText0()), fifthEndPicker.Value.ToString(StringTable.GetText0()), fifthCategoryBox.Text, sixthCategoryBox.Text);
            thirdResultsGrid.DataSource = partyTable;
            // The column setup only runs when rows come back. An empty result still replaces the
            // grid's data source and then shows the GetString1143 message.
            if (thirdResultsGrid.Rows.Count > 0)
            {
                // AutoSizeRowsMode AllCells lets rows grow taller, so the three wrapped fill
                // columns can show text over several lines.
                thirdResultsGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                thirdResultsGrid.Columns[StringTable.GetString521()].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                thirdResultsGrid.Columns[StringTable.GetString521()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                thirdResultsGrid.Columns[StringTable.GetString1140()].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                thirdResultsGrid.Columns[StringTable.GetString1140()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                thirdResultsGrid.Columns[StringTable.GetText28()].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                thirdResultsGrid.Columns[StringTable.GetText28()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                thirdResultsGrid.Columns[StringTable.GetString1140()].FillWeight = 30;
                thirdResultsGrid.Columns[StringTable.GetText159()].FillWeight = 60;
                thirdResultsGrid.Columns[StringTable.GetText28()].FillWeight = 60;
                thirdResultsGrid.Columns[StringTable.GetText243()].FillWeight = 40;
                thirdResultsGrid.Columns[StringTable.GetString1141()].FillWeight = 35;
                thirdResultsGrid.Columns[StringTable.GetString1142()].FillWeight = 20;
                thirdResultsGrid.Columns[StringTable.GetText47()].FillWeight = 20;
                thirdResultsGrid.Columns[StringTable.GetString521()].FillWeight = 80;
                thirdResultsGrid.Columns[StringTable.GetString1132()].FillWeight = 35;
                thirdResultsGrid.Columns[StringTable.GetString1142()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                thirdResultsGrid.Columns[StringTable.GetText47()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(StringTable.GetString1143(), StringTable.GetText120());
            }
        }
        private void ClearPartyFields(object sender, EventArgs e)
        {
            partyNameBox.Text = StringTable.GetText32();
            partyCodeBox.Text = StringTable.GetText32();
        }
        /// <summary>
        /// Creates a new OrderRepository for each search. The account box's Text is passed with
        /// true as the second argument.
        /// </summary>
        private void SearchAccountGrid(object sender, EventArgs e)
        {
            OrderRepository lk = new OrderRepository();
            accountTable = lk.SearchByCode(accountBox.Text, true);
            fourthResultsGrid.DataSource = accountTable;
            if (fourthResultsGrid.Rows.Count > 0)
            {
                // These columns must all exist in SearchByCode's result; the four numeric ones are
                // right-aligned.
                fourthResultsGrid.Columns[StringTable.GetText250()].FillWeight = 30;
                fourthResultsGrid.Columns[StringTable.GetText64()].FillWeight = 60;
                fourthResultsGrid.Columns[StringTable.GetText26()].FillWeight = 25;
                fourthResultsGrid.Columns[StringTable.GetText122()].FillWeight = 25;
                fourthResultsGrid.Columns[StringTable.GetString836()].FillWeight = 25;
                fourthResultsGrid.Columns[StringTable.GetString1144()].FillWeight = 25;
                fourthResultsGrid.Columns[StringTable.GetText26()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                fourthResultsGrid.Columns[StringTable.GetText122()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                fourthResultsGrid.Columns[StringTable.GetString836()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                fourthResultsGrid.Columns[StringTable.GetString1144()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }
        /// <summary>
        /// Handlers named Print call ExportToCsv and handlers named Export call ExportTableAsText.
        /// Each pair uses the same title string, and GetString611 is the second argument
        /// everywhere. Nothing is written when the stored table is empty.
        /// </summary>
        private void PrintMainReport(object sender, EventArgs e)
        {
            if (mainTable.Rows.Count > 0)
            {
                exportService.ExportToCsv(mainTable, StringTable.GetString1145(), StringTable.GetString611());
            }
        }
        private void PrintSecondReport(object sender, EventArgs e)
        {
            if (secondTable.Rows.Count > 0)
            {
                exportService.ExportToCsv(secondTable, StringTable.GetString1146(), StringTable.GetString611());
            }
        }
        private void PrintThirdReport(object sender, EventArgs e)
        {
            if (partyTable.Rows.Count > 0)
            {
                exportService.ExportToCsv(partyTable, StringTable.GetString1147(), StringTable.GetString611());
            }
        }
        private void PrintFourthReport(object sender, EventArgs e)
        {
            if (accountTable.Rows.Count > 0)
            {
                exportService.ExportToCsv(accountTable, StringTable.GetString1148(), StringTable.GetString611());
            }
        }
        /// <summary>
        /// The total covers the GetString1150 column and is only summed when rows come back. With
        /// no rows the box shows zero in the GetText124 format.
        /// </summary>
        private void SearchSeventhGrid(object sender, EventArgs e)
        {
            fifthTable = transactionRepository.SelectByNameAndCode(seventhStartPicker.Value.ToString(StringTable.GetText0()), seventhEndPicker.Value.ToString(StringTable.GetText0()), seventhCategoryBox.Text);
            double d_total_importe = 0;
            fifthResultsGrid.DataSource = fifthTable;
            // This checks the DataTable's row count, not the grid's, before naming columns to
            // align.
            if (fifthTable.Rows.Count > 0)
            {
                fifthResultsGrid.Columns[StringTable.GetText47()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                fifthResultsGrid.Columns[StringTable.GetText26()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                fifthResultsGrid.Columns[StringTable.GetString1149()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                fifthResultsGrid.Columns[StringTable.GetString1150()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                foreach (DataRow dr in fifthTable.Rows)
                {
                    d_total_importe = d_total_importe + Convert.ToDouble(dr[StringTable.GetString1150()]);
                }
            }
            eighthTotalBox.Text = d_total_importe.ToString(StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);
        }
        private void PrintSeventhReport(object sender, EventArgs e)
        {
            if (fifthTable.Rows.Count > 0)
            {
                exportService.ExportToCsv(fifthTable, StringTable.GetString1151(), StringTable.GetString611());
            }
        }
        /// <summary>
        /// Same guard as PrintMainReport, but writes mainTable as text under the same GetString1145
        /// title.
        /// </summary>
        private void ExportMainReport(object sender, EventArgs e)
        {
            if (mainTable.Rows.Count > 0)
            {
                exportService.ExportTableAsText(mainTable, StringTable.GetString1145(), StringTable.GetString611());
            }
        }
        private void ExportSecondReport(object sender, EventArgs e)
        {
            if (secondTable.Rows.Count > 0)
            {
                exportService.ExportTableAsText(secondTable, StringTable.GetString1146(), StringTable.GetString611());
            }
        }
        private void ExportThirdReport(object sender, EventArgs e)
        {
            if (partyTable.Rows.Count > 0)
            {
                exportService.ExportTableAsText(partyTable, StringTable.GetString1147(), StringTable.GetString611());
            }
        }
        private void ExportFourthReport(object sender, EventArgs e)
        {
            if (accountTable.Rows.Count > 0)
            {
                exportService.ExportTableAsText(accountTable, StringTable.GetString1148(), StringTable.GetString611());
            }
        }
        private void ExportSeventhReport(object sender, EventArgs e)
        {
            if (fifthTable.Rows.Count > 0)
            {
                exportService.ExportTableAsText(fifthTable, StringTable.GetString1151(), StringTable.GetString611());
            }
        }
        /// <summary>
        /// Mode 3 of SearchByType with every filter slot set to the GetText32 value; the result
        /// replaces secondTable like the other two modes do.
        /// </summary>
        private void LoadAllSecondResults(object sender, EventArgs e)
        {
            secondTable = transactionRepository.SearchByType(3, StringTable.GetText32(), StringTable.GetText32(), StringTable.GetText32(), StringTable.GetText32());
            BindSecondResults(secondTable);
        }
        /// <summary>
        /// SearchBoxes takes a date range and category here, with both numeric slots at 0; the
        /// SearchNinth handlers use those slots instead.
        /// </summary>
        private void SearchSixthGrid(object sender, EventArgs e)
        {
            CashBoxService lk = new CashBoxService();
            sixthTable = lk.SearchBoxes(tenthStartPicker.Value.ToString(StringTable.GetText0()), tenthEndPicker.Value.ToString(StringTable.GetText0()), tenthCategoryBox.SelectedItem.ToString(), 0, 0);
            BindSixthResults(sixthTable);
        }
        /// <summary>
        /// Splits and totals the amounts by the same GetString846 rule as BindMainResults. Unlike
        /// that method, it adds no button column and does not clear the grid's columns first.
        /// </summary>
        private void BindSixthResults(DataTable dt)
        {
            int i;
            double t_importe_facturadas = 0, t_importe_no_facturadas = 0;

            for (i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i][StringTable.GetString846()].ToString() == StringTable.GetText32())
                {
                    t_importe_facturadas += Convert.ToDouble(dt.Rows[i][StringTable.GetString497()]);
                }
                else
                {
                    t_importe_no_facturadas += Convert.ToDouble(dt.Rows[i][StringTable.GetString497()]);
                }
            }
            tenthCashBox.Text = t_importe_facturadas.ToString(StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);
            tenthCreditBox.Text = t_importe_no_facturadas.ToString(StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);
            tenthTotalBox.Text = (t_importe_facturadas + t_importe_no_facturadas).ToString(StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);
            sixthResultsGrid.DataSource = dt;
            // Column weights need GetText241, GetString1135, GetString1152, GetString497 and
            // GetString615 in every SearchBoxes result that reaches here.
            if (sixthResultsGrid.Rows.Count > 0)
            {
                sixthResultsGrid.Columns[StringTable.GetText241()].FillWeight = 40;
                sixthResultsGrid.Columns[StringTable.GetString1135()].FillWeight = 40;
                sixthResultsGrid.Columns[StringTable.GetString1152()].FillWeight = 60;
                sixthResultsGrid.Columns[StringTable.GetString497()].FillWeight = 60;
                sixthResultsGrid.Columns[StringTable.GetString615()].FillWeight = 60;
                sixthResultsGrid.Columns[StringTable.GetString497()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }
        private void PrintSixthReport(object sender, EventArgs e)
        {
            if (sixthTable.Rows.Count > 0)
            {
                exportService.ExportToCsv(sixthTable, StringTable.GetString647(), StringTable.GetString611());
            }
        }
        private void ExportSixthReport(object sender, EventArgs e)
        {
            if (sixthTable.Rows.Count > 0)
            {
                exportService.ExportTableAsText(sixthTable, StringTable.GetString647(), StringTable.GetString611());
            }
        }
        /// <summary>
        /// The quantity defaults to 0 when the box holds the GetText32 value. Any other text must
        /// be a whole number, or Convert.ToInt32 throws a FormatException before the query runs.
        /// </summary>
        private void SearchEighthGrid(object sender, EventArgs e)
        {
            MovementRepository lk = new MovementRepository();
            int i_numero = 0;
            if (eleventhQuantityBox.Text != StringTable.GetText32())
            {
                i_numero = Convert.ToInt32(eleventhQuantityBox.Text);
            }
            // Only the start date picker is sent; this tab has no end date in the query.
            inventoryTable = lk.LoadFilteredRows(eleventhStartPicker.Value.ToString(StringTable.GetText0()), i_numero);
            seventhResultsGrid.DataSource = inventoryTable;
            double t_importe = 0;
            // Unlike BindSecondResults, no cell is skipped here, so every GetText211 value must
            // convert to a double.
            foreach (DataRow dr in inventoryTable.Rows)
            {
                t_importe = t_importe + Convert.ToDouble(dr[StringTable.GetText211()]);
            }
            eleventhTotalBox.Text = t_importe.ToString(StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);
        }
        private void PrintEighthReport(object sender, EventArgs e)
        {
            if (inventoryTable.Rows.Count > 0)
            {
                exportService.ExportToCsv(inventoryTable, StringTable.GetString1153(), StringTable.GetString611());
            }
        }
        private void ExportEighthReport(object sender, EventArgs e)
        {
            if (inventoryTable.Rows.Count > 0)
            {
                exportService.ExportTableAsText(inventoryTable, StringTable.GetString1153(), StringTable.GetString611());
            }
        }
        /// <summary>
        /// Puts the GetText32 value back in the box, so the next SearchEighthGrid sends 0 as the
        /// quantity.
        /// </summary>
        private void ClearEleventhQuantity(object sender, EventArgs e)
        {
            eleventhQuantityBox.Text = StringTable.GetText32();
        }
        private void PickEleventhQuantity(object sender, EventArgs e)
        {
            // The box only changes when the lookup closes with OK; cancelling keeps the old value.
            LookupForm fa = new LookupForm();
            if (fa.ShowDialog() == DialogResult.OK)
            {
                eleventhQuantityBox.Text = fa.GetSelectedId();
            }
            fa.Dispose();
        }
        /// <summary>
        /// Sends only the minimum value, with 0 as the maximum and null for the dates and category.
        /// The box must parse as a number; it is then converted to an Int32.
        /// </summary>
        private void SearchNinthByMin(object sender, EventArgs e)
        {
            if (ninthMinBox.Text != StringTable.GetText32())
            {
                CashBoxService cashBoxes = new CashBoxService();
                // Convert.ToInt32 on a decimal rounds to the nearest integer and sends halves to
                // the even neighbour: 2.5 becomes 2 and 3.5 becomes 4.
                sixthTable = cashBoxes.SearchBoxes(null, null, null, Convert.ToInt32(Convert.ToDecimal(ninthMinBox.Text, System.Globalization.CultureInfo.InvariantCulture)), 0);
                BindSixthResults(sixthTable);
            }
        }
        /// <summary>
        /// Mirrors SearchNinthByMin: this box's value goes into the fifth argument and the fourth
        /// is 0, with null dates and category.
        /// </summary>
        private void SearchNinthByMax(object sender, EventArgs e)
        {
            if (ninthQuantityBox.Text != StringTable.GetText32())
            {
                CashBoxService cashBoxes = new CashBoxService();
                // Uses the same decimal-then-integer conversion, so 7.5 becomes 8 and 6.5 becomes
                // 6.
                sixthTable = cashBoxes.SearchBoxes(null, null, null, 0, Convert.ToInt32(Convert.ToDecimal(ninthQuantityBox.Text, System.Globalization.CultureInfo.InvariantCulture)));
                BindSixthResults(sixthTable);
            }
        }
        /// <summary>
        /// Checks keys against thirdFilterBox's text, the box SearchThirdGrid reads.
        /// </summary>
        private void FilterKeyPressSixth(object sender, KeyPressEventArgs e)
        {
            keyFilter.FilterSingleDecimalKeyPress(sender, e, thirdFilterBox.Text);
        }
        /// <summary>
        /// Checks keys against ninthMinBox, whose value SearchNinthByMin converts.
        /// </summary>
        private void FilterKeyPressNinth(object sender, KeyPressEventArgs e)
        {
            keyFilter.FilterSingleDecimalKeyPress(sender, e, ninthMinBox.Text);
        }
        /// <summary>
        /// Checks keys against ninthQuantityBox, whose value SearchNinthByMax converts.
        /// </summary>
        private void FilterKeyPressNinthMax(object sender, KeyPressEventArgs e)
        {
            keyFilter.FilterSingleDecimalKeyPress(sender, e, ninthQuantityBox.Text);
        }
        /// <summary>
        /// The sender is cast directly to TextBox, so this handler only works on text boxes; any
        /// other control throws InvalidCastException. FormatSecondTextBox does the same.
        /// </summary>
        private void FormatFirstTextBox(object sender, EventArgs e)
        {
            TextBoxPopup.ShowTextPopup((TextBox)sender);
        }
        private void FormatSecondTextBox(object sender, EventArgs e)
        {
            TextBoxPopup.ShowTextPopup((TextBox)sender);
        }
        /// <summary>
        /// Loads the orders in the twelfth tab's date range and binds them without any column
        /// formatting or totals.
        /// </summary>
        private void SearchSummaryGrid(object sender, EventArgs e)
        {
            ordersTable = summaryRepository.LoadOrdersBetween(twelfthStartPicker.Value.ToString(StringTable.GetText0()), twelfthEndPicker.Value.ToString(StringTable.GetText0()));
            BindSummaryGrid();
        }
        private void BindSummaryGrid()
        {
            eighthResultsGrid.DataSource = ordersTable;
        }
        private void PrintSummaryReport(object sender, EventArgs e)
        {
            if (ordersTable.Rows.Count > 0)
            {
                exportService.ExportToCsv(ordersTable, StringTable.GetString1154(), StringTable.GetString611());
            }
        }
        private void ExportSummaryReport(object sender, EventArgs e)
        {
            if (ordersTable.Rows.Count > 0)
            {
                exportService.ExportTableAsText(ordersTable, StringTable.GetString1154(), StringTable.GetString611());
            }
        }
        /// <summary>
        /// Searches discounts by the thirteenth tab's date range with a null keyword; the keyword
        /// search below does the reverse.
        /// </summary>
        private void SearchClientGrid(object sender, EventArgs e)
        {
            DiscountTable lk = new DiscountTable();
            clientTable = lk.FindDiscounts(thirteenthStartPicker.Value.ToString(StringTable.GetText0()), thirteenthEndPicker.Value.ToString(StringTable.GetText0()), null);
            ninthResultsGrid.DataSource = clientTable;
        }
        private void SearchClientByKeyword(object sender, EventArgs e)
        {
            // When the keyword box holds the GetText32 value, focus goes back to it and no query
            // runs, so the grid keeps its previous result.
            if (fourteenthKeywordBox.Text == StringTable.GetText32())
            {
                fourteenthKeywordBox.Focus();
                return;
            }
            DiscountTable lk = new DiscountTable();
            clientTable = lk.FindDiscounts(null, null, fourteenthKeywordBox.Text);
            ninthResultsGrid.DataSource = clientTable;
        }
        /// <summary>
        /// Checks keys against fourteenthKeywordBox's own text.
        /// </summary>
        private void FilterKeyPressKeyword(object sender, KeyPressEventArgs e)
        {
            keyFilter.FilterSingleDecimalKeyPress(sender, e,fourteenthKeywordBox.Text);
        }
        private void SearchAccountSummary(object sender, EventArgs e)
        {
            BindAccountSummary();
        }
        /// <summary>
        /// Sends the date range, the selected category and the fromBox and selectedBox texts, then
        /// hands the result to BindGrid. eighteenthCategoryBox.SelectedItem must not be null, which
        /// the constructor ensures by selecting index 0.
        /// </summary>
        private void BindAccountSummary()
        {
            accountSummaryTable = accountRepository.SearchFiltered(fifteenthStartPicker.Value.ToString(StringTable.GetText0()), fifteenthEndPicker.Value.ToString(StringTable.GetText0()), eighteenthCategoryBox.SelectedItem.ToString(), fromBox.Text, selectedBox.Text);
            BindGrid(accountSummaryTable);
        }
    }
}
