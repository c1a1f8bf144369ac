/*
 * Windows Forms dialog that lists stored records in a grid and edits one record at a time on three
 * tabs: general fields, linked accounts and linked pendings. The constructor loads the records,
 * the available accounts and the available pendings, then resets the form and filters both
 * available grids. Clicking a record reloads the form from reportTables, which fills the selected
 * grids. Each available grid is narrowed by a DataView RowFilter built from the search text and
 * the ids already selected. Saving collects column/value pairs, updates or inserts the record,
 * writes the account and pending link batches for its id, then resets and reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Data;
using App.Strings;
using Dialogs;

namespace Dialogs2
{
    /// <summary>
    /// Holds two DataTables loaded once per form instance; every later filter works on their
    /// DefaultView and never queries again.
    /// </summary>
    public class RecordEditorForm : Form
    {

        //Data
        private DataTable availableAccountsTable;
        /// <summary>
        /// Filled by LoadAvailablePendings and read by FilterAvailablePendings, which returns early
        /// when it has no rows.
        /// </summary>
        private DataTable availablePendingsTable;
        /// <summary>
        /// Used only by LoadAvailableAccounts, which queries it directly instead of going through a
        /// repository.
        /// </summary>
        private MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);
        /// <summary>
        /// Reads the record list, a single record and its account and pending links, and writes
        /// them back on save.
        /// </summary>
        private ReportTables reportTables = new ReportTables();
        private MovementRepository movementRepository = new MovementRepository();
        /// <summary>
        /// Checks the editable value cells of the selected accounts grid during cell validation.
        /// </summary>
        private NumericValidator numericValidator = new NumericValidator();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only when called from Dispose() and the container
        /// exists, then hands off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private Button closeButton;
        private Label nameLabel;
        private TextBox nameTextBox;
        private Label idLabel;
        private TextBox idTextBox;
        private DataGridViewTextBoxColumn unusedColumn1;
        private DataGridViewTextBoxColumn unusedColumn2;
        private DataGridViewTextBoxColumn unusedColumn3;
        private DataGridViewTextBoxColumn unusedColumn4;
        private DataGridViewTextBoxColumn unusedColumn5;
        private DateTimePicker dateToPicker;
        private CheckBox dateToCheckBox;
        private CheckBox descriptionCheckBox;
        private ComboBox descriptionComboBox;
        private Label descriptionLabel;
        private Label descriptionDateLabel;
        private ComboBox descriptionDateComboBox;
        private Label cycleLabel;
        private ComboBox cycleComboBox;
        public Button SaveButton;
        public Button NewButton;
        private ComboBox typeComboBox;
        private Label typeLabel;
        private DataGridView recordsGrid;
        private DataGridViewTextBoxColumn recordIdColumn;
        private DataGridViewTextBoxColumn recordNameColumn;
        private DataGridViewTextBoxColumn recordTypeColumn;
        private DataGridViewTextBoxColumn recordDateToColumn;
        private DataGridViewTextBoxColumn recordDescriptionColumn;
        private DataGridViewTextBoxColumn recordCycleColumn;
        private TabControl tabControl;
        private TabPage generalTabPage;
        private TabPage accountsTabPage;
        private Button addAccountButton;
        private DataGridView selectedAccountsGrid;
        private DataGridView availableAccountsGrid;
        private Button removeAccountButton;
        private TextBox accountSearchTextBox;
        private DataGridViewTextBoxColumn unusedColumn6;
        private DataGridViewTextBoxColumn unusedColumn7;
        private DataGridViewTextBoxColumn unusedColumn8;
        private DataGridViewTextBoxColumn unusedColumn9;
        private DataGridViewTextBoxColumn unusedColumn10;
        private DataGridViewTextBoxColumn unusedColumn11;
        private DataGridViewTextBoxColumn unusedColumn12;
        private DataGridViewTextBoxColumn unusedColumn13;
        private DataGridViewTextBoxColumn unusedColumn14;
        private DataGridViewTextBoxColumn unusedColumn15;
        private DataGridViewTextBoxColumn accountIdColumn;
        private DataGridViewTextBoxColumn accountNameColumn;
        private DataGridViewTextBoxColumn accountTypeColumn;
        private DataGridViewTextBoxColumn accountAmountColumn;
        private DataGridViewTextBoxColumn accountValueColumn;
        private TabPage pendingsTabPage;
        private TextBox pendingSearchTextBox;
        private Button removePendingButton;
        private Button addPendingButton;
        private DataGridView selectedPendingsGrid;
        private DataGridViewTextBoxColumn pendingIdColumn;
        private DataGridViewTextBoxColumn pendingNameColumn;
        private DataGridViewTextBoxColumn pendingStatusColumn;
        private DataGridView availablePendingsGrid;

        /// <summary>
        /// Order matters: controls must exist before the loaders fill them, and both tables must be
        /// loaded before the filters read their Rows. ClearForm runs before filtering so the
        /// selected grids are empty and the search boxes are reset when the first filter is built.
        /// </summary>
        public RecordEditorForm()
        {
            InitializeComponent();
            LoadRecords();
            LoadAvailableAccounts();
            LoadAvailablePendings();

            ClearForm();
            FilterAvailableAccounts();
            FilterAvailablePendings();
        }

        /// <summary>
        /// Builds a query suffix; it stays the default GetText32 entry unless
        /// MainForm.IsUpdateAvailable is false. In that case the process name is SQL-escaped and
        /// each backslash doubled, so it survives inside the string literal.
        /// </summary>
        private void LoadAvailableAccounts()
        {
            string field = StringTable.GetText32();
            if (MainForm.IsUpdateAvailable == false)
            {
                field = StringTable.GetText244() + MiscUtilities.EscapeSqlString(MainForm.ProcessName).Replace("\\", "\\\\") + StringTable.GetText245();
            }
            availableAccountsTable = database.Query(StringTable.hka() + field);
            // With no rows the user is told and the form disposes itself, so no account can be
            // linked.
            if (availableAccountsTable.Rows.Count <= 0)
            {
                MessageBox.Show(StringTable.hkb());
                Dispose();
                return;
            }
        }


        /// <summary>
        /// Loads pendings through movementRepository rather than the database field.
        /// </summary>
        private void LoadAvailablePendings()
        {
            availablePendingsTable = movementRepository.SelectColumns(StringTable.hkc(), StringTable.GetText32());
        }


        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rebuilds the grid from scratch, so repeated calls after a save never duplicate rows.
        /// Each row becomes six display cells; the type and cycle flags map to one of two labels
        /// depending on whether they equal GetText165, the same test RecordsGrid_CellClick uses.
        /// </summary>
        private void LoadRecords()
        {
            recordsGrid.Rows.Clear();
            foreach (DataRow row in reportTables.SelectColumns(StringTable.GetText111(), StringTable.hkd()).Rows)
            {
                string acctype = StringTable.hke();
                if (row[StringTable.GetText171()].ToString() == StringTable.GetText165())
                {
                    acctype = StringTable.hkf();
                }
                string dateto = StringTable.GetText32();
                if (row[StringTable.hkg()].ToString() != StringTable.GetText32())
                {
                    dateto = row[StringTable.hkg()].ToString();
                }
                string description = StringTable.GetText32();
                if (row[StringTable.hkh()].ToString() != StringTable.GetText32())
                {
                    // Description and description date are joined with a separator into one
                    // display cell, but only when a description is stored.
                    description = row[StringTable.hkh()].ToString() + StringTable.hdt() + row[StringTable.hki()].ToString();
                }
                string cycle = StringTable.hkj();
                if (row[StringTable.fsr()].ToString() == StringTable.GetText165())
                {
                    cycle = StringTable.gov();
                }
                // Cell order must match the six columns added in InitializeComponent;
                // RecordsGrid_CellClick reads the id back from cell 0.
                recordsGrid.Rows.Add(new object[] { row[StringTable.GetText174()], row[StringTable.GetText153()], acctype, dateto, description, cycle });
            }
        }

        /// <summary>
        /// The picker is usable only while the box is ticked; SaveRecord reads the date only in
        /// that case.
        /// </summary>
        private void DateToCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (dateToCheckBox.Checked == true)
            {
                dateToPicker.Enabled = true;
            }
            else
            {
                dateToPicker.Enabled = false;
            }
        }

        /// <summary>
        /// Both description combos follow one checkbox, matching SaveRecord, which stores both or
        /// neither.
        /// </summary>
        private void DescriptionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (descriptionCheckBox.Checked == true)
            {
                descriptionComboBox.Enabled = true;
                descriptionDateComboBox.Enabled = true;
            }
            else
            {
                descriptionComboBox.Enabled = false;
                descriptionDateComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// Resets for a new record. Disabling the cycle combo keeps a new record on the index 0
        /// item that ClearForm selects; RecordsGrid_CellClick enables it again for existing
        /// records.
        /// </summary>
        private void NewButton_Click(object sender, EventArgs e)
        {
            // Clear Form
            ClearForm();

            FilterAvailableAccounts();

            FilterAvailablePendings();

            nameTextBox.Focus();
            cycleComboBox.Enabled = false;
            // Clearing the selection keeps the grid from showing a record as if it were the one
            // being edited.
            if (recordsGrid.Rows.Count > 0)
            {
                recordsGrid.ClearSelection();
            }
        }

        /// <summary>
        /// Hides or shows all five pending controls together; the pendings tab itself stays.
        /// </summary>
        private void SetPendingsVisible(bool nvis)
        {
            pendingSearchTextBox.Visible = nvis;
            addPendingButton.Visible = nvis;
            removePendingButton.Visible = nvis;
            availablePendingsGrid.Visible = nvis;
            selectedPendingsGrid.Visible = nvis;
        }

        /// <summary>
        /// Setting SelectedIndex to 0 needs every combo to hold at least one item, which
        /// InitializeComponent supplies. Unticking the checkboxes fires their CheckedChanged
        /// handlers, which disable the picker and description combos.
        /// </summary>
        private void ClearForm()
        {
            idTextBox.Text = StringTable.GetText32();
            nameTextBox.Text = StringTable.GetText32();
            dateToCheckBox.Checked = false;
            descriptionCheckBox.Checked = false;
            typeComboBox.SelectedIndex = 0;
            cycleComboBox.SelectedIndex = 0;
            descriptionComboBox.SelectedIndex = 0;
            descriptionDateComboBox.SelectedIndex = 0;

            // Called explicitly because the type combo fires SelectedIndexChanged only when its
            // index really changes; if it was already 0 the pendings would otherwise keep their
            // visibility.
            SetPendingsVisible(false);

            // The handler is detached while the text is reset so no filter runs against the
            // selected rows about to be cleared; callers run the filter themselves afterwards.
            accountSearchTextBox.TextChanged -= AccountSearchTextBox_TextChanged;
            accountSearchTextBox.Text = StringTable.GetText32();
            accountSearchTextBox.TextChanged += AccountSearchTextBox_TextChanged;
            selectedAccountsGrid.Rows.Clear();

            // Same detach, reset, reattach pattern as the account search box.
            pendingSearchTextBox.TextChanged -= PendingSearchTextBox_TextChanged;
            pendingSearchTextBox.Text = StringTable.GetText32();
            pendingSearchTextBox.TextChanged += PendingSearchTextBox_TextChanged;
            selectedPendingsGrid.Rows.Clear();

            // TabPages
            tabControl.SelectedTab = generalTabPage;
        }

        private void AccountSearchTextBox_TextChanged(object sender, EventArgs e)
        {
            FilterAvailableAccounts();
        }

        private void PendingSearchTextBox_TextChanged(object sender, EventArgs e)
        {
            FilterAvailablePendings();
        }

        /// <summary>
        /// Rebuilds the RowFilter from the escaped search text, inserted three times, and from the
        /// ids in the selected grid's hkk column. For two selected rows with ids 3 and 7, entext is
        /// [3, 7], and both are joined with the GetText145 separator into the single placeholder of
        /// the hko template.
        /// </summary>
        private void FilterAvailableAccounts()
        {

            // With an empty table the grid keeps whatever DataSource it had, or none on first
            // load. The table must already be loaded or this line throws.
            if (availableAccountsTable.Rows.Count == 0)
            {
                return;
            }

            List<string> entext = new List<string>();
            foreach (DataGridViewRow row in selectedAccountsGrid.Rows)
            {
                // Each id cell must hold a value; rows get one from AddAccountButton_Click or
                // RecordsGrid_CellClick.
                entext.Add(MiscUtilities.EscapeSqlString(row.Cells[StringTable.hkk()].Value.ToString()));
            }

            string filter = StringTable.hkl() + MiscUtilities.EscapeSqlString(accountSearchTextBox.Text) + StringTable.GetText257() + MiscUtilities.EscapeSqlString(accountSearchTextBox.Text) + StringTable.hkm() + MiscUtilities.EscapeSqlString(accountSearchTextBox.Text) + StringTable.hkn() + string.Format(StringTable.hko(), string.Join(StringTable.GetText145(), entext));

            // Filtering the DefaultView in place means the table rows are never removed, so a row
            // removed from the selection reappears on the next filter.
            availableAccountsTable.DefaultView.RowFilter = filter;
            availableAccountsGrid.DataSource = availableAccountsTable.DefaultView;
            // Assumes the query result has a column named by GetText27; the alignment is reapplied
            // because rebinding can regenerate columns.
            availableAccountsGrid.Columns[StringTable.GetText27()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
        }

        /// <summary>
        /// Unlike the account filter, the id clause is added only when something is selected.
        /// </summary>
        private void FilterAvailablePendings()
        {
            if (availablePendingsTable.Rows.Count == 0)
            {
                return;
            }

            List<string> entext = new List<string>();
            foreach (DataGridViewRow row in selectedPendingsGrid.Rows)
            {
                entext.Add(MiscUtilities.EscapeSqlString(row.Cells[StringTable.hkp()].Value.ToString()));
            }

            string state = StringTable.GetText32();
            if (entext.Count > 0)
            {
                // For selected ids 4 and 9, the hkr template receives 4 and 9 joined by the
                // GetText42 separator, and the result is prefixed by hkq.
                state += StringTable.hkq() + string.Format(StringTable.hkr(), string.Join(StringTable.GetText42(), entext));
            }

            string filter = StringTable.hks() + MiscUtilities.EscapeSqlString(pendingSearchTextBox.Text) + StringTable.hkt() + MiscUtilities.EscapeSqlString(pendingSearchTextBox.Text) + StringTable.fsp() + state;

            availablePendingsTable.DefaultView.RowFilter = filter;
            availablePendingsGrid.DataSource = availablePendingsTable.DefaultView;
        }

        /// <summary>
        /// ClearForm runs first, so fields the stored record leaves blank end up at their reset
        /// values instead of keeping the previous record's values.
        /// </summary>
        private void RecordsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (recordsGrid.CurrentRow == null)
            {
                return;
            }

            ClearForm();

            string cycid = recordsGrid.CurrentRow.Cells[0].Value.ToString();
            // Takes the first row of the lookup; an empty result makes Rows[0] throw.
            DataRow dr = reportTables.LoadTableByOwner(cycid).Rows[0];

            idTextBox.Text = dr[StringTable.GetText174()].ToString();

            nameTextBox.Text = dr[StringTable.GetText153()].ToString();

            string dateto = dr[StringTable.hkg()].ToString();
            if (dateto != StringTable.GetText32())
            {
                dateToCheckBox.Checked = true;
                // Parses with the same GetText0 format and invariant culture that SaveRecord
                // writes with; a stored value in any other form throws FormatException.
                dateToPicker.Value = DateTime.ParseExact(dateto, StringTable.GetText0(), System.Globalization.CultureInfo.InvariantCulture);
            }

            string description = dr[StringTable.hkh()].ToString();
            if (description != StringTable.GetText32())
            {
                descriptionCheckBox.Checked = true;
                descriptionComboBox.SelectedItem = description;
                string descdate = dr[StringTable.hki()].ToString();
                descriptionDateComboBox.SelectedItem = descdate;
            }

            // Same flag-to-label mapping as LoadRecords, so the combo shows what the grid showed.
            string sub = StringTable.hkj();
            if (dr[StringTable.fsr()].ToString() == StringTable.GetText165())
            {
                sub = StringTable.gov();
            }
            cycleComboBox.SelectedItem = sub;

            // Selecting the type label also fires TypeComboBox_SelectedIndexChanged when the index
            // changes; the explicit SetPendingsVisible(true) covers the case where it does not.
            string sub2 = StringTable.hku();
            if (dr[StringTable.GetText171()].ToString() == StringTable.GetText165())
            {
                sub2 = StringTable.hkf();
                SetPendingsVisible(true);
            }
            typeComboBox.SelectedItem = sub2;

            // Five cells per link row, matching the five columns of selectedAccountsGrid; the
            // available grid is then refiltered against this selection.
            foreach (DataRow row in reportTables.LoadTableByKey(cycid).Rows)
            {
                selectedAccountsGrid.Rows.Add(new object[] { row[StringTable.fyu()], row[StringTable.GetText28()], row[StringTable.GetText243()], row[StringTable.GetText27()], row[StringTable.hkv()] });
            }
            FilterAvailableAccounts();

            // Three cells per pending row, matching pendingId, pendingName and pendingStatus.
            foreach (DataRow row in reportTables.LoadTableByCode(cycid).Rows)
            {
                selectedPendingsGrid.Rows.Add(new object[] { row[StringTable.GetText152()], row[StringTable.GetText153()], row[StringTable.GetText268()] });
            }
            FilterAvailablePendings();

            // Only an existing record may change its cycle; NewButton_Click disables this again.
            cycleComboBox.Enabled = true;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            SaveRecord();
        }

        /// <summary>
        /// Returns without saving when the name is blank, moving focus there instead. Otherwise
        /// builds [column, value] pairs for UpdateRecord or InsertRecord.
        /// </summary>
        private void SaveRecord()
        {

            if (nameTextBox.Text == StringTable.GetText32())
            {
                nameTextBox.Focus();
                return;
            }

            List<string[]> mystrlist = new List<string[]>();

            mystrlist.Add(new string[] { StringTable.GetText153(), nameTextBox.Text });

            // The cycle label gov maps to GetText165 and anything else to GetText172, the reverse
            // of the mapping used when loading.
            string acctype = StringTable.GetText172();
            if (cycleComboBox.Text == StringTable.gov())
            {
                acctype = StringTable.GetText165();
            }
            mystrlist.Add(new string[] { StringTable.fsr(), acctype });

            // Left null when the box is unticked, so the pair carries no date.
            string dateto = null;
            if (dateToCheckBox.Checked == true)
            {
                DateTime mydate1 = dateToPicker.Value;
                dateto = mydate1.ToString(StringTable.GetText0(), System.Globalization.CultureInfo.InvariantCulture);
            }
            mystrlist.Add(new string[] { StringTable.hkg(), dateto });

            string description = null;
            string descdate = null;
            if (descriptionCheckBox.Checked == true)
            {
                description = descriptionComboBox.Text;
                descdate = descriptionDateComboBox.Text;
            }
            mystrlist.Add(new string[] { StringTable.hkh(), description });
            mystrlist.Add(new string[] { StringTable.hki(), descdate });

            // The type label hku maps to GetText172 and the other label to GetText165, the reverse
            // of the load mapping where GetText165 shows hkf.
            string acctype2 = StringTable.GetText165();
            if (typeComboBox.Text == StringTable.hku())
            {
                acctype2 = StringTable.GetText172();
            }
            mystrlist.Add(new string[] { StringTable.GetText171(), acctype2 });

            // The id box is read-only and filled only by RecordsGrid_CellClick, so it is blank
            // exactly when a new record is being saved.
            string cycid = idTextBox.Text;

            List<List<string[]>> myListAccounts = new List<List<string[]>>();
            // Links are collected only when acctype equals GetText172, i.e. the cycle combo is not
            // on gov. Keys carry the row index: the second row (index 1) yields keys hkz()+1,
            // fyu()+1 and GetText27()+1.
            if (selectedAccountsGrid.Rows.Count > 0 && acctype == StringTable.GetText172())
            {
                int index = 0;
                foreach (DataGridViewRow row in selectedAccountsGrid.Rows)
                {

                    // Validate account id
                    if (row.Cells[StringTable.hkw()].Value == null || row.Cells[StringTable.hkw()].Value.ToString() == StringTable.GetText32())
                    {
                        MessageBox.Show(StringTable.hkx() + row.Cells[StringTable.hky()].Value);
                        return;
                    }

                    List<string[]> mystraccl = new List<string[]>();
                    mystraccl.Add(new string[] { StringTable.hkz() + index, cycid });
                    mystraccl.Add(new string[] { StringTable.fyu() + index, row.Cells[StringTable.hkk()].Value.ToString() });
                    mystraccl.Add(new string[] { StringTable.GetText27() + index, row.Cells[StringTable.hkw()].Value.ToString() });
                    myListAccounts.Add(mystraccl);
                    index += 1;
                }
            }

           List<List<string[]>> myListPendings = new List<List<string[]>>();
            // Pending links use the same acctype condition and index suffix, with only two pairs
            // per row.
            if (selectedPendingsGrid.Rows.Count > 0 && acctype == StringTable.GetText172())
            {
                int index2 = 0;
                foreach (DataGridViewRow row in selectedPendingsGrid.Rows)
                {
                    List<string[]> mystrpend = new List<string[]>();
                    mystrpend.Add(new string[] { StringTable.hkz() + index2, cycid });
                    mystrpend.Add(new string[] { StringTable.GetText152() + index2, row.Cells[StringTable.hkp()].Value.ToString() });
                    myListPendings.Add(mystrpend);
                    index2 += 1;
                }
            }

            // Save Or Edit =?
            int myint = 0;
            // A non-blank id updates; otherwise the insert result is converted to int and becomes
            // the new record id for the link batches.
            if (cycid != StringTable.GetText32())
            {
                myint = reportTables.UpdateRecord(cycid, mystrlist);
            }
            else
            {
                myint = Convert.ToInt32(reportTables.InsertRecord(mystrlist, false));
                cycid = myint.ToString();
            }

            // Any result of zero or less counts as failure and skips both batches.
            if (myint > 0 )
            {
                reportTables.ExecuteInsertBatch(cycid, myListAccounts);
                reportTables.ExecuteUpdateBatch(cycid, myListPendings);

                // Reads the id box before ClearForm blanks it, choosing the message for an edited
                // record versus a new one.
                if (idTextBox.Text != StringTable.GetText32())
                {
                    MessageBox.Show(StringTable.hla());
                }
                else
                {
                    MessageBox.Show(StringTable.hlb());
                }

                ClearForm();
                FilterAvailableAccounts();
                LoadRecords();

                if (recordsGrid.Rows.Count > 0)
                {
                    recordsGrid.ClearSelection();
                }
            }
            else
            {
                MessageBox.Show(StringTable.hlc());
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form even while a
        /// child control has focus.
        /// </summary>
        private void RecordEditorForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Dispose();
            }
            if (e.KeyCode == Keys.F12)
            {
                SaveRecord();
            }
        }

        /// <summary>
        /// Copies four cells per selected available row into the first four columns; the editable
        /// value column stays empty and must be filled before saving.
        /// </summary>
        private void AddAccountButton_Click(object sender, EventArgs e)
        {
            if (availableAccountsGrid.Rows.Count <= 0)
            {
                return;
            }
            // SelectedRows holds whole rows because the available grid uses FullRowSelect.
            foreach (DataGridViewRow row in availableAccountsGrid.SelectedRows)
            {
                selectedAccountsGrid.Rows.Add(new object[] { row.Cells[StringTable.GetText250()].Value, row.Cells[StringTable.GetText28()].Value, row.Cells[StringTable.GetText243()].Value, row.Cells[StringTable.GetText27()].Value});
            }

            // Resets the search with the handler detached, then filters once explicitly so the
            // added rows leave the available view.
            accountSearchTextBox.TextChanged -= AccountSearchTextBox_TextChanged;
            accountSearchTextBox.Text = StringTable.GetText32();
            FilterAvailableAccounts();
            accountSearchTextBox.TextChanged += AccountSearchTextBox_TextChanged;
        }

        /// <summary>
        /// Removes the row of each selected cell; RowIndex below 0 would be a header cell.
        /// </summary>
        private void RemoveAccountButton_Click(object sender, EventArgs e)
        {

            foreach (DataGridViewCell oneCell in selectedAccountsGrid.SelectedCells)
            {
                if (oneCell.RowIndex >= 0)
                {
                    selectedAccountsGrid.Rows.Remove(selectedAccountsGrid.Rows[oneCell.RowIndex]);
                }
            }

            accountSearchTextBox.TextChanged -= AccountSearchTextBox_TextChanged;
            accountSearchTextBox.Text = StringTable.GetText32();
            FilterAvailableAccounts();
            accountSearchTextBox.TextChanged += AccountSearchTextBox_TextChanged;
        }

        /// <summary>
        /// Applies only to the value column. Empty text passes here, though SaveRecord rejects it;
        /// non-numeric text clears the cell, warns, and cancels so the edit stays open.
        /// </summary>
        private void SelectedAccountsGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == selectedAccountsGrid.Columns[StringTable.hkw()].Index)
            {
                if (!string.IsNullOrEmpty(e.FormattedValue.ToString())  && numericValidator.IsNumeric(e.FormattedValue.ToString()) == false)
                {
                    selectedAccountsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = StringTable.GetText32();
                    MessageBox.Show(StringTable.fym());
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Only the hku label hides the pendings; any other selection, including the second label,
        /// shows them.
        /// </summary>
        private void TypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((string)((ComboBox)sender).SelectedItem == StringTable.hku())
            {
                SetPendingsVisible(false);
            }
            else
            {
                SetPendingsVisible(true);
            }
        }

        /// <summary>
        /// Copies the id, name and status cells of each selected row into the three pending
        /// columns, then refilters with the handler detached.
        /// </summary>
        private void AddPendingButton_Click(object sender, EventArgs e)
        {
            if (availablePendingsGrid.Rows.Count <= 0)
            {
                return;
            }
            foreach (DataGridViewRow row in availablePendingsGrid.SelectedRows)
            {
                selectedPendingsGrid.Rows.Add(new object[] { row.Cells[StringTable.gco()].Value, row.Cells[StringTable.GetText30()].Value, row.Cells[StringTable.GetText299()].Value });
            }

            pendingSearchTextBox.TextChanged -= PendingSearchTextBox_TextChanged;
            pendingSearchTextBox.Text = StringTable.GetText32();
            FilterAvailablePendings();
            pendingSearchTextBox.TextChanged += PendingSearchTextBox_TextChanged;
        }

        /// <summary>
        /// Same removal and refilter pattern as RemoveAccountButton_Click.
        /// </summary>
        private void RemovePendingButton_Click(object sender, EventArgs e)
        {

            foreach (DataGridViewCell oneCell in selectedPendingsGrid.SelectedCells)
            {
                if (oneCell.RowIndex >= 0)
                {
                    selectedPendingsGrid.Rows.Remove(selectedPendingsGrid.Rows[oneCell.RowIndex]);
                }
            }

            pendingSearchTextBox.TextChanged -= PendingSearchTextBox_TextChanged;
            pendingSearchTextBox.Text = StringTable.GetText32();
            FilterAvailablePendings();
            pendingSearchTextBox.TextChanged += PendingSearchTextBox_TextChanged;
        }

    

        /// <summary>
        /// Clears the row the grid selects when first shown, so no record looks loaded before the
        /// user clicks one.
        /// </summary>
        private void RecordEditorForm_Load(object sender, EventArgs e)
        {
            if (recordsGrid.Rows.Count > 0)
            {
                recordsGrid.ClearSelection();
            }
        }


        /// <summary>
        /// Builds the layout. Column Name values set here (hkk, hky, hkw, hkp) are the keys the
        /// event handlers use to read cells. Both description combos receive the same item list.
        /// The records grid takes full-row, single selection and is edited only from code.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle recordsHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle recordsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle selectedAccountsHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle selectedAccountsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle amountColumnStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle valueColumnStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle availableAccountsHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle availableAccountsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle selectedPendingsHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle selectedPendingsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle availablePendingsHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle availablePendingsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle unusedColumn1Style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle unusedColumn2Style = new System.Windows.Forms.DataGridViewCellStyle();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.idLabel = new System.Windows.Forms.Label();
            this.idTextBox = new System.Windows.Forms.TextBox();
            this.dateToPicker = new System.Windows.Forms.DateTimePicker();
            this.dateToCheckBox = new System.Windows.Forms.CheckBox();
            this.descriptionCheckBox = new System.Windows.Forms.CheckBox();
            this.descriptionComboBox = new System.Windows.Forms.ComboBox();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.descriptionDateLabel = new System.Windows.Forms.Label();
            this.descriptionDateComboBox = new System.Windows.Forms.ComboBox();
            this.cycleLabel = new System.Windows.Forms.Label();
            this.cycleComboBox = new System.Windows.Forms.ComboBox();
            this.typeComboBox = new System.Windows.Forms.ComboBox();
            this.typeLabel = new System.Windows.Forms.Label();
            this.recordsGrid = new System.Windows.Forms.DataGridView();
            this.recordIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recordNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recordTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recordDateToColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recordDescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recordCycleColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.generalTabPage = new System.Windows.Forms.TabPage();
            this.accountsTabPage = new System.Windows.Forms.TabPage();
            this.accountSearchTextBox = new System.Windows.Forms.TextBox();
            this.removeAccountButton = new System.Windows.Forms.Button();
            this.addAccountButton = new System.Windows.Forms.Button();
            this.selectedAccountsGrid = new System.Windows.Forms.DataGridView();
            this.accountIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountAmountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availableAccountsGrid = new System.Windows.Forms.DataGridView();
            this.pendingsTabPage = new System.Windows.Forms.TabPage();
            this.pendingSearchTextBox = new System.Windows.Forms.TextBox();
            this.removePendingButton = new System.Windows.Forms.Button();
            this.addPendingButton = new System.Windows.Forms.Button();
            this.selectedPendingsGrid = new System.Windows.Forms.DataGridView();
            this.pendingIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pendingNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pendingStatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availablePendingsGrid = new System.Windows.Forms.DataGridView();
            this.NewButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.unusedColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unusedColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).BeginInit();
            this.tabControl.SuspendLayout();
            this.generalTabPage.SuspendLayout();
            this.accountsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectedAccountsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.availableAccountsGrid)).BeginInit();
            this.pendingsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectedPendingsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.availablePendingsGrid)).BeginInit();
            this.SuspendLayout();

            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(205, 38);
            nameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            nameLabel.Name = StringTable.GetText14();
            nameLabel.Size = new System.Drawing.Size(66, 19);
            nameLabel.TabIndex = 224;
            nameLabel.Text = StringTable.GetText30();

            nameTextBox.Location = new System.Drawing.Point(298, 32);
            nameTextBox.Margin = new System.Windows.Forms.Padding(4);
            nameTextBox.MaxLength = 30;
            nameTextBox.Name = StringTable.hfj();
            nameTextBox.Size = new System.Drawing.Size(502, 27);
            nameTextBox.TabIndex = 0;

            idLabel.AutoSize = true;
            idLabel.Location = new System.Drawing.Point(20, 35);
            idLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            idLabel.Name = StringTable.GetText86();
            idLabel.Size = new System.Drawing.Size(26, 19);
            idLabel.TabIndex = 226;
            idLabel.Text = StringTable.hld();

            idTextBox.Location = new System.Drawing.Point(55, 32);
            idTextBox.Margin = new System.Windows.Forms.Padding(4);
            idTextBox.MaxLength = 30;
            idTextBox.Name = StringTable.hle();
            idTextBox.ReadOnly = true;
            idTextBox.Size = new System.Drawing.Size(136, 27);
            idTextBox.TabIndex = 100;

            dateToPicker.Enabled = false;
            dateToPicker.Location = new System.Drawing.Point(24, 109);
            dateToPicker.Name = StringTable.hlf();
            dateToPicker.Size = new System.Drawing.Size(358, 27);
            dateToPicker.TabIndex = 3;

            dateToCheckBox.AutoSize = true;
            dateToCheckBox.Location = new System.Drawing.Point(24, 81);
            dateToCheckBox.Name = StringTable.hlg();
            dateToCheckBox.Size = new System.Drawing.Size(151, 23);
            dateToCheckBox.TabIndex = 2;
            dateToCheckBox.Text = StringTable.hlh();
            dateToCheckBox.UseVisualStyleBackColor = true;
            dateToCheckBox.CheckedChanged += new System.EventHandler(this.DateToCheckBox_CheckedChanged);

            descriptionCheckBox.AutoSize = true;
            descriptionCheckBox.Location = new System.Drawing.Point(467, 81);
            descriptionCheckBox.Name = StringTable.hli();
            descriptionCheckBox.Size = new System.Drawing.Size(215, 23);
            descriptionCheckBox.TabIndex = 4;
            descriptionCheckBox.Text = StringTable.hlj();
            descriptionCheckBox.UseVisualStyleBackColor = true;
            descriptionCheckBox.CheckedChanged += new System.EventHandler(this.DescriptionCheckBox_CheckedChanged);

            descriptionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            descriptionComboBox.Enabled = false;
            descriptionComboBox.FormattingEnabled = true;
            descriptionComboBox.Items.AddRange(new object[] { StringTable.GetText165(), StringTable.GetText172(), StringTable.fss(), StringTable.fyg(), StringTable.hlk(), StringTable.hll(), StringTable.hlm(), StringTable.hln(), StringTable.hlo(), StringTable.hlp(), StringTable.hlq(), StringTable.fxe(), StringTable.hlr(), StringTable.fuh(), StringTable.fuj(), StringTable.haz(), StringTable.hgs(), StringTable.fxf(), StringTable.hls(), StringTable.hlt(), StringTable.hlu(), StringTable.hlv(), StringTable.hlw(), StringTable.hlx()});
            descriptionComboBox.Location = new System.Drawing.Point(560, 109);
            descriptionComboBox.Name = StringTable.hly();
            descriptionComboBox.Size = new System.Drawing.Size(77, 27);
            descriptionComboBox.TabIndex = 5;

            descriptionLabel.AutoSize = true;
            descriptionLabel.Location = new System.Drawing.Point(463, 111);
            descriptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            descriptionLabel.Name = StringTable.GetText66();
            descriptionLabel.Size = new System.Drawing.Size(89, 19);
            descriptionLabel.TabIndex = 235;
            descriptionLabel.Text = StringTable.hlz();

            descriptionDateLabel.AutoSize = true;
            descriptionDateLabel.Location = new System.Drawing.Point(644, 111);
            descriptionDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            descriptionDateLabel.Name = StringTable.GetText69();
            descriptionDateLabel.Size = new System.Drawing.Size(72, 19);
            descriptionDateLabel.TabIndex = 237;
            descriptionDateLabel.Text = StringTable.hma();

            descriptionDateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            descriptionDateComboBox.Enabled = false;
            descriptionDateComboBox.FormattingEnabled = true;
            descriptionDateComboBox.Items.AddRange(new object[] { StringTable.GetText165(), StringTable.GetText172(), StringTable.fss(), StringTable.fyg(), StringTable.hlk(), StringTable.hll(), StringTable.hlm(), StringTable.hln(), StringTable.hlo(), StringTable.hlp(), StringTable.hlq(), StringTable.fxe(), StringTable.hlr(), StringTable.fuh(), StringTable.fuj(), StringTable.haz(), StringTable.hgs(), StringTable.fxf(), StringTable.hls(), StringTable.hlt(), StringTable.hlu(), StringTable.hlv(), StringTable.hlw(), StringTable.hlx() });
            descriptionDateComboBox.Location = new System.Drawing.Point(723, 109);
            descriptionDateComboBox.Name = StringTable.hmb();
            descriptionDateComboBox.Size = new System.Drawing.Size(77, 27);
            descriptionDateComboBox.TabIndex = 6;

            cycleLabel.AutoSize = true;
            cycleLabel.Location = new System.Drawing.Point(262, 167);
            cycleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            cycleLabel.Name = StringTable.GetText87();
            cycleLabel.Size = new System.Drawing.Size(62, 19);
            cycleLabel.TabIndex = 239;
            cycleLabel.Text = StringTable.fth();

            cycleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cycleComboBox.FormattingEnabled = true;
            cycleComboBox.Items.AddRange(new object[] { StringTable.hkj(), StringTable.gov() });
            cycleComboBox.Location = new System.Drawing.Point(266, 190);
            cycleComboBox.Name = StringTable.hmc();
            cycleComboBox.Size = new System.Drawing.Size(217, 27);
            cycleComboBox.TabIndex = 8;

            typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            typeComboBox.FormattingEnabled = true;
            typeComboBox.Items.AddRange(new object[] { StringTable.hku(), StringTable.hkf() });
            typeComboBox.Location = new System.Drawing.Point(24, 190);
            typeComboBox.Name = StringTable.hmd();
            typeComboBox.Size = new System.Drawing.Size(217, 27);
            typeComboBox.TabIndex = 7;
            typeComboBox.SelectedIndexChanged += new System.EventHandler(this.TypeComboBox_SelectedIndexChanged);

            typeLabel.AutoSize = true;
            typeLabel.Location = new System.Drawing.Point(20, 169);
            typeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            typeLabel.Name = StringTable.GetText72();
            typeLabel.Size = new System.Drawing.Size(68, 19);
            typeLabel.TabIndex = 243;
            typeLabel.Text = StringTable.hme();

            this.recordsGrid.AllowUserToAddRows = false;
            this.recordsGrid.AllowUserToDeleteRows = false;
            this.recordsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.recordsGrid.BackgroundColor = System.Drawing.Color.White;
            this.recordsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            recordsHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            recordsHeaderStyle.BackColor = MainForm.Palette.DeepRed;
            recordsHeaderStyle.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            recordsHeaderStyle.ForeColor = System.Drawing.Color.White;
            recordsHeaderStyle.SelectionBackColor = MainForm.Palette.Gold;
            recordsHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            recordsHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.recordsGrid.ColumnHeadersDefaultCellStyle = recordsHeaderStyle;
            this.recordsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.recordsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { recordIdColumn, recordNameColumn, recordTypeColumn, recordDateToColumn, recordDescriptionColumn, recordCycleColumn });
            recordsCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            recordsCellStyle.BackColor = System.Drawing.SystemColors.Window;
            recordsCellStyle.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            recordsCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            recordsCellStyle.SelectionBackColor = MainForm.Palette.Gold;
            recordsCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            recordsCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.recordsGrid.DefaultCellStyle = recordsCellStyle;
            this.recordsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.recordsGrid.EnableHeadersVisualStyles = false;
            this.recordsGrid.Location = new System.Drawing.Point(9, 8);
            this.recordsGrid.Margin = new System.Windows.Forms.Padding(4);
            this.recordsGrid.MultiSelect = false;
            this.recordsGrid.Name = StringTable.GetText8();
            this.recordsGrid.RowHeadersVisible = false;
            this.recordsGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.recordsGrid.RowTemplate.Height = 37;
            this.recordsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.recordsGrid.Size = new System.Drawing.Size(896, 155);
            this.recordsGrid.TabIndex = 244;
            this.recordsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RecordsGrid_CellClick);

            this.recordIdColumn.FillWeight = 30.45686F;
            this.recordIdColumn.HeaderText = StringTable.gco();
            this.recordIdColumn.Name = StringTable.hmf();

            this.recordNameColumn.FillWeight = 231.2866F;
            this.recordNameColumn.HeaderText = StringTable.GetText30();
            this.recordNameColumn.MaxInputLength = 20;
            this.recordNameColumn.Name = StringTable.hmg();

            this.recordTypeColumn.FillWeight = 84.56417F;
            this.recordTypeColumn.HeaderText = StringTable.hme();
            this.recordTypeColumn.Name = StringTable.hmh();

            this.recordDateToColumn.FillWeight = 84.56417F;
            this.recordDateToColumn.HeaderText = StringTable.hmi();
            this.recordDateToColumn.Name = StringTable.hmj();

            this.recordDescriptionColumn.FillWeight = 84.56417F;
            this.recordDescriptionColumn.HeaderText = StringTable.hmk();
            this.recordDescriptionColumn.Name = StringTable.hml();

            this.recordCycleColumn.FillWeight = 84.56417F;
            this.recordCycleColumn.HeaderText = StringTable.fth();
            this.recordCycleColumn.Name = StringTable.hmm();

            this.tabControl.Controls.Add(this.generalTabPage);
            this.tabControl.Controls.Add(this.accountsTabPage);
            this.tabControl.Controls.Add(this.pendingsTabPage);
            this.tabControl.Location = new System.Drawing.Point(9, 196);
            this.tabControl.Name = StringTable.gcv();
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(948, 382);
            this.tabControl.TabIndex = 245;

            this.generalTabPage.BackColor = System.Drawing.Color.White;
            this.generalTabPage.Controls.Add(this.idTextBox);
            this.generalTabPage.Controls.Add(this.nameTextBox);
            this.generalTabPage.Controls.Add(this.typeComboBox);
            this.generalTabPage.Controls.Add(this.nameLabel);
            this.generalTabPage.Controls.Add(this.typeLabel);
            this.generalTabPage.Controls.Add(this.idLabel);
            this.generalTabPage.Controls.Add(this.dateToPicker);
            this.generalTabPage.Controls.Add(this.dateToCheckBox);
            this.generalTabPage.Controls.Add(this.cycleComboBox);
            this.generalTabPage.Controls.Add(this.descriptionCheckBox);
            this.generalTabPage.Controls.Add(this.cycleLabel);
            this.generalTabPage.Controls.Add(this.descriptionComboBox);
            this.generalTabPage.Controls.Add(this.descriptionDateComboBox);
            this.generalTabPage.Controls.Add(this.descriptionLabel);
            this.generalTabPage.Controls.Add(this.descriptionDateLabel);
            this.generalTabPage.Location = new System.Drawing.Point(4, 28);
            this.generalTabPage.Name = StringTable.gfb();
            this.generalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.generalTabPage.Size = new System.Drawing.Size(940, 350);
            this.generalTabPage.TabIndex = 0;
            this.generalTabPage.Text = StringTable.gcx();

            this.accountsTabPage.BackColor = System.Drawing.Color.White;
            this.accountsTabPage.Controls.Add(this.accountSearchTextBox);
            this.accountsTabPage.Controls.Add(this.removeAccountButton);
            this.accountsTabPage.Controls.Add(this.addAccountButton);
            this.accountsTabPage.Controls.Add(this.selectedAccountsGrid);
            this.accountsTabPage.Controls.Add(this.availableAccountsGrid);
            this.accountsTabPage.Location = new System.Drawing.Point(4, 28);
            this.accountsTabPage.Name = StringTable.gfx();
            this.accountsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.accountsTabPage.Size = new System.Drawing.Size(940, 350);
            this.accountsTabPage.TabIndex = 1;
            this.accountsTabPage.Text = StringTable.hmn();

            this.accountSearchTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.accountSearchTextBox.Location = new System.Drawing.Point(16, 15);
            this.accountSearchTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.accountSearchTextBox.Name = StringTable.hmo();
            this.accountSearchTextBox.Size = new System.Drawing.Size(298, 27);
            this.accountSearchTextBox.TabIndex = 249;

            this.removeAccountButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.removeAccountButton.BackColor = MainForm.Palette.LightGray;
            this.removeAccountButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.removeAccountButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.removeAccountButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.removeAccountButton.ForeColor = System.Drawing.Color.White;
            this.removeAccountButton.Image = ImageResources.ResourceImage114();
            this.removeAccountButton.Location = new System.Drawing.Point(406, 7);
            this.removeAccountButton.Margin = new System.Windows.Forms.Padding(4);
            this.removeAccountButton.Name = StringTable.hmp();
            this.removeAccountButton.Size = new System.Drawing.Size(47, 40);
            this.removeAccountButton.TabIndex = 248;
            this.removeAccountButton.UseVisualStyleBackColor = false;
            this.removeAccountButton.Click += new System.EventHandler(this.RemoveAccountButton_Click);

            this.addAccountButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addAccountButton.BackColor = MainForm.Palette.LightGray;
            this.addAccountButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.addAccountButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addAccountButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addAccountButton.ForeColor = System.Drawing.Color.White;
            this.addAccountButton.Image = ImageResources.ResourceImage170();
            this.addAccountButton.Location = new System.Drawing.Point(351, 7);
            this.addAccountButton.Margin = new System.Windows.Forms.Padding(4);
            this.addAccountButton.Name = StringTable.hmq();
            this.addAccountButton.Size = new System.Drawing.Size(47, 40);
            this.addAccountButton.TabIndex = 247;
            this.addAccountButton.UseVisualStyleBackColor = false;
            this.addAccountButton.Click += new System.EventHandler(this.AddAccountButton_Click);

            this.selectedAccountsGrid.AllowUserToAddRows = false;
            this.selectedAccountsGrid.AllowUserToDeleteRows = false;
            this.selectedAccountsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.selectedAccountsGrid.BackgroundColor = System.Drawing.Color.White;
            this.selectedAccountsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            selectedAccountsHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            selectedAccountsHeaderStyle.BackColor = MainForm.Palette.DeepRed;
            selectedAccountsHeaderStyle.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            selectedAccountsHeaderStyle.ForeColor = System.Drawing.Color.White;
            selectedAccountsHeaderStyle.SelectionBackColor = MainForm.Palette.Gold;
            selectedAccountsHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            selectedAccountsHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.selectedAccountsGrid.ColumnHeadersDefaultCellStyle = selectedAccountsHeaderStyle;
            this.selectedAccountsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.selectedAccountsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { accountIdColumn, accountNameColumn, accountTypeColumn, accountAmountColumn, accountValueColumn });
            selectedAccountsCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            selectedAccountsCellStyle.BackColor = System.Drawing.SystemColors.Window;
            selectedAccountsCellStyle.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            selectedAccountsCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            selectedAccountsCellStyle.SelectionBackColor = MainForm.Palette.Gold;
            selectedAccountsCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            selectedAccountsCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.selectedAccountsGrid.DefaultCellStyle = selectedAccountsCellStyle;
            this.selectedAccountsGrid.EnableHeadersVisualStyles = false;
            this.selectedAccountsGrid.Location = new System.Drawing.Point(406, 52);
            this.selectedAccountsGrid.Margin = new System.Windows.Forms.Padding(4);
            this.selectedAccountsGrid.Name = StringTable.hmr();
            this.selectedAccountsGrid.RowHeadersVisible = false;
            this.selectedAccountsGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.selectedAccountsGrid.RowTemplate.Height = 37;
            this.selectedAccountsGrid.Size = new System.Drawing.Size(527, 294);
            this.selectedAccountsGrid.TabIndex = 246;
            this.selectedAccountsGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.SelectedAccountsGrid_CellValidating);

            this.accountIdColumn.FillWeight = 40F;
            this.accountIdColumn.HeaderText = StringTable.GetText230();
            this.accountIdColumn.Name = StringTable.hkk();
            this.accountIdColumn.ReadOnly = true;

            this.accountNameColumn.HeaderText = StringTable.GetText232();
            this.accountNameColumn.MaxInputLength = 20;
            this.accountNameColumn.Name = StringTable.hky();
            this.accountNameColumn.ReadOnly = true;

            this.accountTypeColumn.FillWeight = 84.56417F;
            this.accountTypeColumn.HeaderText = StringTable.hms();
            this.accountTypeColumn.Name = StringTable.hmt();
            this.accountTypeColumn.ReadOnly = true;

            amountColumnStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.accountAmountColumn.DefaultCellStyle = amountColumnStyle;
            this.accountAmountColumn.HeaderText = StringTable.hmu();
            this.accountAmountColumn.Name = StringTable.hmv();
            this.accountAmountColumn.ReadOnly = true;

            valueColumnStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            valueColumnStyle.BackColor = MainForm.Palette.LightGray;
            this.accountValueColumn.DefaultCellStyle = valueColumnStyle;
            this.accountValueColumn.HeaderText = StringTable.hmw();
            this.accountValueColumn.Name = StringTable.hkw();

            this.availableAccountsGrid.AllowUserToAddRows = false;
            this.availableAccountsGrid.AllowUserToDeleteRows = false;
            this.availableAccountsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.availableAccountsGrid.BackgroundColor = System.Drawing.Color.White;
            this.availableAccountsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            availableAccountsHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            availableAccountsHeaderStyle.BackColor = MainForm.Palette.DeepRed;
            availableAccountsHeaderStyle.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            availableAccountsHeaderStyle.ForeColor = System.Drawing.Color.White;
            availableAccountsHeaderStyle.SelectionBackColor = MainForm.Palette.Gold;
            availableAccountsHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            availableAccountsHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.availableAccountsGrid.ColumnHeadersDefaultCellStyle = availableAccountsHeaderStyle;
            this.availableAccountsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            availableAccountsCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            availableAccountsCellStyle.BackColor = System.Drawing.SystemColors.Window;
            availableAccountsCellStyle.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            availableAccountsCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            availableAccountsCellStyle.SelectionBackColor = MainForm.Palette.Gold;
            availableAccountsCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            availableAccountsCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.availableAccountsGrid.DefaultCellStyle = availableAccountsCellStyle;
            this.availableAccountsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.availableAccountsGrid.EnableHeadersVisualStyles = false;
            this.availableAccountsGrid.Location = new System.Drawing.Point(13, 52);
            this.availableAccountsGrid.Margin = new System.Windows.Forms.Padding(4);
            this.availableAccountsGrid.Name = StringTable.hmx();
            this.availableAccountsGrid.RowHeadersVisible = false;
            this.availableAccountsGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.availableAccountsGrid.RowTemplate.Height = 37;
            this.availableAccountsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.availableAccountsGrid.Size = new System.Drawing.Size(385, 294);
            this.availableAccountsGrid.TabIndex = 245;

            this.pendingsTabPage.Controls.Add(this.pendingSearchTextBox);
            this.pendingsTabPage.Controls.Add(this.removePendingButton);
            this.pendingsTabPage.Controls.Add(this.addPendingButton);
            this.pendingsTabPage.Controls.Add(this.selectedPendingsGrid);
            this.pendingsTabPage.Controls.Add(this.availablePendingsGrid);
            this.pendingsTabPage.Location = new System.Drawing.Point(4, 28);
            this.pendingsTabPage.Name = StringTable.ggk();
            this.pendingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.pendingsTabPage.Size = new System.Drawing.Size(940, 350);
            this.pendingsTabPage.TabIndex = 2;
            this.pendingsTabPage.Text = StringTable.GetText348();
            this.pendingsTabPage.UseVisualStyleBackColor = true;

            this.pendingSearchTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.pendingSearchTextBox.Location = new System.Drawing.Point(15, 15);
            this.pendingSearchTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.pendingSearchTextBox.Name = StringTable.hmy();
            this.pendingSearchTextBox.Size = new System.Drawing.Size(398, 27);
            this.pendingSearchTextBox.TabIndex = 254;

            this.removePendingButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.removePendingButton.BackColor = MainForm.Palette.LightGray;
            this.removePendingButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.removePendingButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.removePendingButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.removePendingButton.ForeColor = System.Drawing.Color.White;
            this.removePendingButton.Image = ImageResources.ResourceImage114();
            this.removePendingButton.Location = new System.Drawing.Point(476, 7);
            this.removePendingButton.Margin = new System.Windows.Forms.Padding(4);
            this.removePendingButton.Name = StringTable.hmz();
            this.removePendingButton.Size = new System.Drawing.Size(47, 40);
            this.removePendingButton.TabIndex = 253;
            this.removePendingButton.UseVisualStyleBackColor = false;
            this.removePendingButton.Click += new System.EventHandler(this.RemovePendingButton_Click);

            this.addPendingButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addPendingButton.BackColor = MainForm.Palette.LightGray;
            this.addPendingButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.addPendingButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addPendingButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addPendingButton.ForeColor = System.Drawing.Color.White;
            this.addPendingButton.Image = ImageResources.ResourceImage170();
            this.addPendingButton.Location = new System.Drawing.Point(421, 7);
            this.addPendingButton.Margin = new System.Windows.Forms.Padding(4);
            this.addPendingButton.Name = StringTable.hna();
            this.addPendingButton.Size = new System.Drawing.Size(47, 40);
            this.addPendingButton.TabIndex = 252;
            this.addPendingButton.UseVisualStyleBackColor = false;
            this.addPendingButton.Click += new System.EventHandler(this.AddPendingButton_Click);

            this.selectedPendingsGrid.AllowUserToAddRows = false;
            this.selectedPendingsGrid.AllowUserToDeleteRows = false;
            this.selectedPendingsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.selectedPendingsGrid.BackgroundColor = System.Drawing.Color.White;
            this.selectedPendingsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            selectedPendingsHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            selectedPendingsHeaderStyle.BackColor = MainForm.Palette.DeepRed;
            selectedPendingsHeaderStyle.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            selectedPendingsHeaderStyle.ForeColor = System.Drawing.Color.White;
            selectedPendingsHeaderStyle.SelectionBackColor = MainForm.Palette.Gold;
            selectedPendingsHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            selectedPendingsHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.selectedPendingsGrid.ColumnHeadersDefaultCellStyle = selectedPendingsHeaderStyle;
            this.selectedPendingsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.selectedPendingsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { pendingIdColumn, pendingNameColumn, pendingStatusColumn });
            selectedPendingsCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            selectedPendingsCellStyle.BackColor = System.Drawing.SystemColors.Window;
            selectedPendingsCellStyle.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            selectedPendingsCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            selectedPendingsCellStyle.SelectionBackColor = MainForm.Palette.Gold;
            selectedPendingsCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            selectedPendingsCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.selectedPendingsGrid.DefaultCellStyle = selectedPendingsCellStyle;
            this.selectedPendingsGrid.EnableHeadersVisualStyles = false;
            this.selectedPendingsGrid.Location = new System.Drawing.Point(476, 52);
            this.selectedPendingsGrid.Margin = new System.Windows.Forms.Padding(4);
            this.selectedPendingsGrid.Name = StringTable.hnb();
            this.selectedPendingsGrid.RowHeadersVisible = false;
            this.selectedPendingsGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.selectedPendingsGrid.RowTemplate.Height = 37;
            this.selectedPendingsGrid.Size = new System.Drawing.Size(456, 294);
            this.selectedPendingsGrid.TabIndex = 251;

            this.pendingIdColumn.FillWeight = 30F;
            this.pendingIdColumn.HeaderText = StringTable.gco();
            this.pendingIdColumn.Name = StringTable.hkp();
            this.pendingIdColumn.ReadOnly = true;

            this.pendingNameColumn.FillWeight = 120F;
            this.pendingNameColumn.HeaderText = StringTable.GetText30();
            this.pendingNameColumn.MaxInputLength = 20;
            this.pendingNameColumn.Name = StringTable.hnc();
            this.pendingNameColumn.ReadOnly = true;

            this.pendingStatusColumn.FillWeight = 60F;
            this.pendingStatusColumn.HeaderText = StringTable.GetText299();
            this.pendingStatusColumn.Name = StringTable.hnd();
            this.pendingStatusColumn.ReadOnly = true;

            this.availablePendingsGrid.AllowUserToAddRows = false;
            this.availablePendingsGrid.AllowUserToDeleteRows = false;
            this.availablePendingsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.availablePendingsGrid.BackgroundColor = System.Drawing.Color.White;
            this.availablePendingsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            availablePendingsHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            availablePendingsHeaderStyle.BackColor = MainForm.Palette.DeepRed;
            availablePendingsHeaderStyle.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            availablePendingsHeaderStyle.ForeColor = System.Drawing.Color.White;
            availablePendingsHeaderStyle.SelectionBackColor = MainForm.Palette.Gold;
            availablePendingsHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            availablePendingsHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.availablePendingsGrid.ColumnHeadersDefaultCellStyle = availablePendingsHeaderStyle;
            this.availablePendingsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            availablePendingsCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            availablePendingsCellStyle.BackColor = System.Drawing.SystemColors.Window;
            availablePendingsCellStyle.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            availablePendingsCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            availablePendingsCellStyle.SelectionBackColor = MainForm.Palette.Gold;
            availablePendingsCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            availablePendingsCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.availablePendingsGrid.DefaultCellStyle = availablePendingsCellStyle;
            this.availablePendingsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.availablePendingsGrid.EnableHeadersVisualStyles = false;
            this.availablePendingsGrid.Location = new System.Drawing.Point(12, 52);
            this.availablePendingsGrid.Margin = new System.Windows.Forms.Padding(4);
            this.availablePendingsGrid.Name = StringTable.hne();
            this.availablePendingsGrid.RowHeadersVisible = false;
            this.availablePendingsGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.availablePendingsGrid.RowTemplate.Height = 37;
            this.availablePendingsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.availablePendingsGrid.Size = new System.Drawing.Size(456, 294);
            this.availablePendingsGrid.TabIndex = 250;

            this.NewButton.BackColor = MainForm.Palette.Gold;
            this.NewButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewButton.ForeColor = System.Drawing.SystemColors.InfoText;
            this.NewButton.Image = ImageResources.ResourceImage100();
            this.NewButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NewButton.Location = new System.Drawing.Point(672, 169);
            this.NewButton.Margin = new System.Windows.Forms.Padding(4);
            this.NewButton.Name = StringTable.hnf();
            this.NewButton.Size = new System.Drawing.Size(138, 50);
            this.NewButton.TabIndex = 242;
            this.NewButton.Text = StringTable.GetText88();
            this.NewButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NewButton.UseVisualStyleBackColor = false;
            this.NewButton.Click += new System.EventHandler(this.NewButton_Click);

            this.SaveButton.BackColor = MainForm.Palette.Gold;
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.ForeColor = System.Drawing.SystemColors.InfoText;
            this.SaveButton.Image = ImageResources.ResourceImage107();
            this.SaveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SaveButton.Location = new System.Drawing.Point(815, 169);
            this.SaveButton.Margin = new System.Windows.Forms.Padding(4);
            this.SaveButton.Name = StringTable.hng();
            this.SaveButton.Size = new System.Drawing.Size(138, 50);
            this.SaveButton.TabIndex = 241;
            this.SaveButton.Text = StringTable.gdl();
            this.SaveButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveButton.UseVisualStyleBackColor = false;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);

            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.BackColor = MainForm.Palette.LightGray;
            this.closeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.ForeColor = System.Drawing.Color.White;
            this.closeButton.Image = ImageResources.ResourceImage066();
            this.closeButton.Location = new System.Drawing.Point(913, -1);
            this.closeButton.Margin = new System.Windows.Forms.Padding(4);
            this.closeButton.Name = StringTable.GetText20();
            this.closeButton.Size = new System.Drawing.Size(56, 54);
            this.closeButton.TabIndex = 222;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);

            unusedColumn1Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.unusedColumn1.DefaultCellStyle = unusedColumn1Style;
            this.unusedColumn1.FillWeight = 203.0457F;
            this.unusedColumn1.HeaderText = StringTable.GetText30();
            this.unusedColumn1.MaxInputLength = 20;
            this.unusedColumn1.Name = StringTable.GetText220();
            this.unusedColumn1.Width = 314;

            unusedColumn2Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.unusedColumn2.DefaultCellStyle = unusedColumn2Style;
            this.unusedColumn2.FillWeight = 74.2386F;
            this.unusedColumn2.HeaderText = StringTable.hme();
            this.unusedColumn2.MaxInputLength = 20;
            this.unusedColumn2.Name = StringTable.GetText222();
            this.unusedColumn2.Width = 115;

            this.unusedColumn3.FillWeight = 74.2386F;
            this.unusedColumn3.HeaderText = StringTable.hmi();
            this.unusedColumn3.Name = StringTable.GetText224();
            this.unusedColumn3.Width = 115;

            this.unusedColumn4.FillWeight = 74.2386F;
            this.unusedColumn4.HeaderText = StringTable.hmk();
            this.unusedColumn4.Name = StringTable.GetText226();
            this.unusedColumn4.Width = 115;

            this.unusedColumn5.FillWeight = 74.2386F;
            this.unusedColumn5.HeaderText = StringTable.fth();
            this.unusedColumn5.Name = StringTable.GetText228();
            this.unusedColumn5.Width = 115;

            this.unusedColumn6.FillWeight = 84.56417F;
            this.unusedColumn6.HeaderText = StringTable.fth();
            this.unusedColumn6.Name = StringTable.GetText229();
            this.unusedColumn6.Width = 126;

            this.unusedColumn7.FillWeight = 40F;
            this.unusedColumn7.HeaderText = StringTable.GetText230();
            this.unusedColumn7.Name = StringTable.GetText231();
            this.unusedColumn7.Width = 49;

            this.unusedColumn8.HeaderText = StringTable.GetText232();
            this.unusedColumn8.MaxInputLength = 20;
            this.unusedColumn8.Name = StringTable.GetText233();
            this.unusedColumn8.Width = 124;

            this.unusedColumn9.FillWeight = 84.56417F;
            this.unusedColumn9.HeaderText = StringTable.hms();
            this.unusedColumn9.Name = StringTable.GetText235();
            this.unusedColumn9.Width = 105;

            this.unusedColumn10.HeaderText = StringTable.hmu();
            this.unusedColumn10.Name = StringTable.GetText237();
            this.unusedColumn10.Width = 123;

            this.unusedColumn11.HeaderText = StringTable.hmw();
            this.unusedColumn11.Name = StringTable.GetText239();
            this.unusedColumn11.Width = 124;

            this.unusedColumn12.FillWeight = 40F;
            this.unusedColumn12.HeaderText = StringTable.GetText230();
            this.unusedColumn12.Name = StringTable.hnh();
            this.unusedColumn12.Width = 47;

            this.unusedColumn13.HeaderText = StringTable.GetText232();
            this.unusedColumn13.MaxInputLength = 20;
            this.unusedColumn13.Name = StringTable.hni();
            this.unusedColumn13.Width = 118;

            this.unusedColumn14.FillWeight = 84.56417F;
            this.unusedColumn14.HeaderText = StringTable.hms();
            this.unusedColumn14.Name = StringTable.GetString707();

            this.unusedColumn15.HeaderText = StringTable.hnj();
            this.unusedColumn15.Name = StringTable.GetString709();
            this.unusedColumn15.Width = 118;

            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(968, 581);
            this.ControlBox = false;
            this.Controls.Add(this.NewButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.recordsGrid);
            this.Controls.Add(this.closeButton);
            this.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = StringTable.hnk();
            this.Text = StringTable.gcm();
            this.Load += new System.EventHandler(this.RecordEditorForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RecordEditorForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.generalTabPage.ResumeLayout(false);
            this.generalTabPage.PerformLayout();
            this.accountsTabPage.ResumeLayout(false);
            this.accountsTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectedAccountsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.availableAccountsGrid)).EndInit();
            this.pendingsTabPage.ResumeLayout(false);
            this.pendingsTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectedPendingsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.availablePendingsGrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
