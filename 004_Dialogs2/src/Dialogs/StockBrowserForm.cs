/*
 * Loads stock rows from MySqlDatabase into itemsTable, shows them in ItemsGrid, and narrows them
 * with a DataView row filter built from the search box and two combo boxes. LoadItems rebinds the
 * grid to the whole table and restyles it. Every action that changes data therefore calls
 * LoadItems and then ApplyFilter, which restores the current filter, the count and the total.
 * Buttons and function keys open other dialogs or change the selected row through OrderRepository,
 * several of them after LookupQueries.ExistsForKey confirms a key for the current user. The export
 * buttons write a copy of the whole table, not only the filtered rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using App.Strings;
using Dialogs2;
using App.Data;

namespace Dialogs
{
    public class StockBrowserForm : Form
    {
        /// <summary>
        /// Indexes into ItemsGrid.SelectedCells. LoadItems assigns them on every reload: code 0,
        /// balance 3, description 6 and status 7. The edit, update, price list and activation
        /// handlers read the selected row through these indexes.
        /// </summary>
        private int balanceColumn;
        private int statusColumn;
        private int codeColumn;
        private int secondColumn;
        private int thirdColumn;
        private int descriptionColumn;

        private IContainer components;

        public DataGridView ItemsGrid;

        private TextBox searchBox;

        public Button AddButton;

        public Button EditButton;

        private ComboBox categoryCombo;

        private Label categoryLabel;

        private Label footerLabel;

        private Label countLabel;

        private Label totalLabel;

        private Label hintLabel;

        private ComboBox statusCombo;

        private Label statusLabel;

        public Button DeactivateButton;

        public Button DeleteButton;

        private Button exportCsvButton;

        private Button exportTextButton;

        private Button priceListButton;

        private Label countCaptionLabel;

        private Label totalCaptionLabel;

        public Button UpdateButton;

        public Button ProfileButton;

        /// <summary>
        /// Holds the unfiltered result of the last LoadItems. ApplyFilter sets a filter on its
        /// DefaultView and binds the grid to that view. The export handlers copy the full table, so
        /// rows hidden by the filter are still exported.
        /// </summary>
        private DataTable itemsTable = new DataTable();

        private MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);

        private LookupQueries lookups = new LookupQueries();

        /// <summary>
        /// Used by the handlers for GetByName lookups and UpdateQuantity writes. The constructor
        /// fills the category list from a separate OrderRepository instance.
        /// </summary>
        private OrderRepository orders = new OrderRepository();

        private FileExporter exporter = new FileExporter();
        /// <summary>
        /// LoadItems runs before the combos are filled. Setting SelectedIndex then raises each
        /// combo's TextChanged event, so ApplyFilter runs twice. The first run happens while
        /// statusCombo has no selection, which keeps the default status value. The second run
        /// applies statusCombo's first item.
        /// </summary>
        public StockBrowserForm()
        {
            InitializeComponent();
            LoadItems();
            DataTable dataTable = new DataTable();
            OrderRepository repository = new OrderRepository();
            DataTable dataTable2 = repository.GetAll();
            // This first entry is the value ApplyFilter checks to leave out the category clause.
            // It is also the third statusCombo item, so choosing it in either combo means "no
            // restriction" for that combo.
            categoryCombo.Items.Add(StringTable.GetString831());
            foreach (DataRow dataRow in dataTable2.Rows)
            {
                // Each row returned by GetAll adds the value of one column as a category choice,
                // in the order the rows arrive.
                categoryCombo.Items.Add(dataRow[StringTable.GetText243()]);
            }
            categoryCombo.SelectedIndex = 0;
            statusCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// This is the public way to refresh from outside the form. It reloads the table and then
        /// reapplies whatever the search box and combos currently hold.
        /// </summary>
        public void Reload()
        {
            LoadItems();
            ApplyFilter();
        }

        // generamos la tabla sin ningun filtro
        private void LoadItems()
        {
            itemsTable = new DataTable();
            // The query text is the concatenation of two table strings with MainForm.ProcessName
            // between them. The result replaces the table bound to the grid, which drops any
            // earlier filter.
            itemsTable = database.Query(StringTable.GetString832() + MainForm.ProcessName + StringTable.GetString833());
            balanceColumn = 3;
            statusColumn = 7;
            codeColumn = 0;
            secondColumn = 1;
            thirdColumn = 2;
            descriptionColumn = 6;
            ItemsGrid.DataSource = itemsTable;
            // Column styling runs only when the query returned at least one row, because it
            // indexes Columns[0] through Columns[7] and named columns. As an example of the fill
            // weights, if only columns 0–6 were visible, their weights would sum to 540 and the
            // description column would get 250/540, about 46% of the grid width.
            if (ItemsGrid.Rows.Count > 0)
            {
                ItemsGrid.Columns[0].FillWeight = 60f;
                ItemsGrid.Columns[1].FillWeight = 40f;
                ItemsGrid.Columns[2].FillWeight = 40f;
                ItemsGrid.Columns[3].FillWeight = 50f;
                ItemsGrid.Columns[4].FillWeight = 50f;
                ItemsGrid.Columns[5].FillWeight = 50f;
                ItemsGrid.Columns[6].FillWeight = 250f;
                ItemsGrid.Columns[7].Visible = false;
                ItemsGrid.DefaultCellStyle.Font = new Font(StringTable.GetText6(), 12f);
                ItemsGrid.Columns[StringTable.GetString834()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ItemsGrid.Columns[StringTable.GetString835()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ItemsGrid.Columns[StringTable.GetString836()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ItemsGrid.Columns[StringTable.GetText122()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ItemsGrid.Columns[StringTable.GetText122()].DefaultCellStyle.BackColor = Color.Azure;
                ItemsGrid.Columns[StringTable.GetText29()].Visible = false;
                // When the user lacks key 29, this hides the column named by GetString834 and the
                // total label. The export handlers blank the same column.
                if (!lookups.ExistsForKey(29, MainForm.CurrentUserName))
                {
                    ItemsGrid.Columns[StringTable.GetString834()].Visible = false;
                    totalLabel.Visible = false;
                }
            }
            // This shows the unfiltered row count. ApplyFilter replaces it with the count of the
            // filtered view.
            countLabel.Text = itemsTable.Rows.Count.ToString();
            foreach (DataGridViewRow dataGridViewRow in ItemsGrid.Rows)
            {
                // Rows whose GetText122 cell text equals GetString837 get a red background. The
                // total in ApplyFilter excludes rows with that same value.
                if (dataGridViewRow.Cells[StringTable.GetText122()].Value.ToString() == StringTable.GetString837())
                {
                    dataGridViewRow.DefaultCellStyle.BackColor = Color.Red;
                }
            }
        }

        private void SearchBox_TextChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        // esto hace un filtro
        private void ApplyFilter()
        {
            // When the loaded table is empty, nothing happens, so the count and total labels keep
            // their earlier text.
            if (itemsTable.Rows.Count > 0)
            {
                // The status value starts at its default and stays there when statusCombo shows
                // its third item or nothing. The first two items each map to their own value.
                string value = StringTable.GetText32();
                if (statusCombo.Text == StringTable.GetString838())
                {
                    value = StringTable.GetString839();
                }
                else if (statusCombo.Text == StringTable.GetString840())
                {
                    value = StringTable.GetString841();
                }
                if (categoryCombo.Text == StringTable.GetString831())
                {
                    // The escaped search text is inserted twice into the filter expression, and
                    // the status value is appended last. This branch leaves out the category
                    // clause; the other branch adds the escaped category text.
                    itemsTable.DefaultView.RowFilter = StringTable.GetString842() + MiscUtilities.EscapeSqlString(searchBox.Text) + StringTable.GetString843() + MiscUtilities.EscapeSqlString(searchBox.Text) + StringTable.GetString844() + value;
                }
                else
                {
                    itemsTable.DefaultView.RowFilter = StringTable.GetString842() + MiscUtilities.EscapeSqlString(searchBox.Text) + StringTable.GetString843() + MiscUtilities.EscapeSqlString(searchBox.Text) + StringTable.GetString845() + MiscUtilities.EscapeSqlString(categoryCombo.Text) + StringTable.GetText245() + value;
                }
                // The grid is rebound to the view so that the grid shows only the rows that pass
                // the filter.
                ItemsGrid.DataSource = itemsTable.DefaultView;
                countLabel.Text = itemsTable.DefaultView.Count.ToString();
                if (itemsTable.DefaultView.Count > 0)
                {
                    double num = 0.0;
                    // ToTable copies only the rows that pass the filter, so the total covers only
                    // visible rows. A row counts when three column conditions hold. For example,
                    // two qualifying rows with GetString834 values 2 and 4 and GetText122 values
                    // 3.5 and 1 give 2×3.5 + 4×1 = 11.
                    foreach (DataRow dataRow in itemsTable.DefaultView.ToTable().Rows)
                    {
                        dataRow[StringTable.GetText159()].ToString();
                        if (dataRow[StringTable.GetText122()].ToString() != StringTable.GetString837() && dataRow[StringTable.GetString846()].ToString() == StringTable.GetText172() && dataRow[StringTable.GetText29()].ToString() != StringTable.GetString847())
                        {
                            num += Convert.ToDouble(dataRow[StringTable.GetString834()]) * Convert.ToDouble(dataRow[StringTable.GetText122()]);
                        }
                        dataRow[StringTable.GetText159()].ToString();
                    }
                    totalLabel.Text = StringTable.GetText127() + num.ToString(StringTable.GetString848());
                }
                else
                {
                    totalLabel.Text = StringTable.GetText124();
                }
                // Focus returns to the search box after each filter unless on-screen keyboard mode
                // is set.
                if (!searchBox.Focused && !MainForm.UseOnScreenKeyboard)
                {
                    searchBox.Focus();
                }
            }
        }

        /// <summary>
        /// Up and Down move the selected row while the keyboard focus stays in the search box.
        /// Nothing happens until the grid has a current cell.
        /// </summary>
        private void SearchBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (ItemsGrid.CurrentCell == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                int rowIndex = ItemsGrid.CurrentCell.RowIndex;
                // Up does nothing on row 0 but is still marked handled.
                if (rowIndex != 0)
                {
                    ItemsGrid.Rows[rowIndex].Selected = false;
                    ItemsGrid.Rows[rowIndex - 1].Selected = true;
                    ItemsGrid.CurrentCell = ItemsGrid.Rows[rowIndex - 1].Cells[0];
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down)
            {
                int rowIndex2 = ItemsGrid.CurrentCell.RowIndex;
                // Down stops at the last row. For example, with 5 rows and the current index at 4,
                // the selection stays where it is.
                if (rowIndex2 < ItemsGrid.Rows.Count - 1)
                {
                    ItemsGrid.Rows[rowIndex2].Selected = false;
                    ItemsGrid.Rows[rowIndex2 + 1].Selected = true;
                    ItemsGrid.CurrentCell = ItemsGrid.Rows[rowIndex2 + 1].Cells[0];
                }
            }
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            AddItem();
        }

        /// <summary>
        /// Requires key 15. The purchase order dialog opens only when the grid has rows, and a
        /// reload follows only when the dialog returns OK.
        /// </summary>
        private void AddItem()
        {
            if (lookups.ExistsForKey(15, MainForm.CurrentUserName))
            {
                if (ItemsGrid.Rows.Count > 0 && new PurchaseOrderForm(-1).ShowDialog() == DialogResult.OK)
                {
                    LoadItems();
                    ApplyFilter();
                    return;
                }
            }
            else
            {
                MainForm.ShowAccessDenied();
            }
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            EditItem();
        }

        /// <summary>
        /// Requires key 16. The three checks below each show a message and stop: the balance cell
        /// equals GetString837, the status cell differs from GetText172, or the code's GetText29
        /// value from GetByName is 2. Only then does the movement dialog open, prefilled from the
        /// selected row.
        /// </summary>
        private void EditItem()
        {
            if (lookups.ExistsForKey(16, MainForm.CurrentUserName))
            {
                if (ItemsGrid.Rows.Count > 0 && ItemsGrid.SelectedCells.Count > 0)
                {
                    if (ItemsGrid.SelectedCells[balanceColumn].Value.ToString() == StringTable.GetString837())
                    {
                        MessageBox.Show(StringTable.GetString849());
                        return;
                    }
                    if (ItemsGrid.SelectedCells[statusColumn].Value.ToString() != StringTable.GetText172())
                    {
                        MessageBox.Show(StringTable.GetString850());
                        return;
                    }
                    // This takes Rows[0] of the GetByName result for the selected code. The price
                    // list handler opens only when this same value is 2.
                    if (Convert.ToInt32(orders.GetByName(ItemsGrid.SelectedCells[codeColumn].Value.ToString()).Rows[0][StringTable.GetText29()]) == 2)
                    {
                        MessageBox.Show(StringTable.GetString851());
                        return;
                    }
                    MovementEntryForm r = new MovementEntryForm();
                    r.AccountBox.Text = ItemsGrid.SelectedCells[codeColumn].Value.ToString();
                    r.DescriptionBox.Text = ItemsGrid.SelectedCells[descriptionColumn].Value.ToString();
                    r.BalanceBox.Text = ItemsGrid.SelectedCells[balanceColumn].Value.ToString();
                    // On OK the data reloads. The dialog is then disposed either way, and focus
                    // goes back to the search box.
                    if (r.ShowDialog() == DialogResult.OK)
                    {
                        LoadItems();
                        ApplyFilter();
                    }
                    r.Dispose();
                    searchBox.Focus();
                    return;
                }
            }
            else
            {
                MainForm.ShowAccessDenied();
            }
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            LoadItems();
            ApplyFilter();
        }

        private void CategoryCombo_TextChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler sees keys before the focused
        /// control does. Delete typed in the search box therefore also runs DeactivateItem.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                AddItem();
                return;
            }
            if (e.KeyCode == Keys.F11)
            {
                EditItem();
                return;
            }
            if (e.KeyCode == Keys.Delete)
            {
                DeactivateItem();
                return;
            }
            if (e.KeyCode == Keys.F4)
            {
                ActivateItem();
            }
        }

        /// <summary>
        /// Every formatted cell is checked against its own row's GetString846 cell. Rows where that
        /// cell differs from GetText172 get red text. This is separate from the red background set
        /// in LoadItems.
        /// </summary>
        private void ItemsGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (ItemsGrid.Rows[e.RowIndex].Cells[StringTable.GetString846()].Value.ToString() != StringTable.GetText172())
            {
                e.CellStyle.ForeColor = Color.Red;
            }
        }

        private void StatusCombo_TextChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        /// <summary>
        /// Runs only for a row whose status cell equals GetText172, after OK in the confirmation
        /// box. UpdateQuantity with 0 must report more than zero affected rows for the reload to
        /// happen; otherwise an error message is shown.
        /// </summary>
        private void DeactivateItem()
        {
            if (ItemsGrid.Rows.Count > 0 && ItemsGrid.SelectedCells.Count > 0)
            {
                if (ItemsGrid.SelectedCells[statusColumn].Value.ToString() != StringTable.GetText172())
                {
                    MessageBox.Show(StringTable.GetString850());
                    return;
                }
                if (MessageBox.Show(StringTable.GetString852() + ItemsGrid.SelectedCells[codeColumn].Value.ToString() + StringTable.GetString853(), StringTable.GetString854(), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk).Equals(DialogResult.OK))
                {
                    if (orders.UpdateQuantity(ItemsGrid.SelectedCells[codeColumn].Value.ToString(), 0) > 0)
                    {
                        LoadItems();
                        ApplyFilter();
                        return;
                    }
                    MessageBox.Show(StringTable.GetString855(), StringTable.GetString856());
                }
            }
        }

        /// <summary>
        /// This is the reverse of DeactivateItem: it returns early when the status cell already
        /// equals GetText172, and otherwise writes 1 through UpdateQuantity after confirmation.
        /// </summary>
        private void ActivateItem()
        {
            if (ItemsGrid.Rows.Count <= 0)
            {
                return;
            }
            if (ItemsGrid.SelectedCells[statusColumn].Value.ToString() == StringTable.GetText172())
            {
                return;
            }
            if (MessageBox.Show(StringTable.GetString857() + ItemsGrid.SelectedCells[codeColumn].Value.ToString() + StringTable.GetString853(), StringTable.GetString854(), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk).Equals(DialogResult.OK))
            {
                if (orders.UpdateQuantity(ItemsGrid.SelectedCells[codeColumn].Value.ToString(), 1) > 0)
                {
                    LoadItems();
                    ApplyFilter();
                    return;
                }
                MessageBox.Show(StringTable.GetString858(), StringTable.GetString856());
            }
        }

        private void DeactivateButton_Click(object sender, EventArgs e)
        {
            DeactivateItem();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            ActivateItem();
        }

        private void ExportCsvButton_Click(object sender, EventArgs e)
        {
            // For users without permission 29 the column is overwritten in a copy of itemsTable
            // before export, so the grid and the filter totals keep the loaded values.
            DataTable exportTable = itemsTable.Copy();
            if (!lookups.ExistsForKey(29, MainForm.CurrentUserName) && exportTable.Rows.Count > 0)
            {
                foreach (DataRow dataRow in exportTable.Rows)
                {
                    dataRow[StringTable.GetString834()] = StringTable.GetText32();
                }
            }
            exporter.ExportToCsv(exportTable, StringTable.GetString859(), StringTable.GetString611());
        }

        /// <summary>
        /// Works like the CSV handler, including blanking the column for users without key 29, but
        /// writes through ExportTableAsText.
        /// </summary>
        private void ExportTextButton_Click(object sender, EventArgs e)
        {
            DataTable exportTable = itemsTable.Copy();
            if (!lookups.ExistsForKey(29, MainForm.CurrentUserName) && exportTable.Rows.Count > 0)
            {
                foreach (DataRow dataRow in exportTable.Rows)
                {
                    dataRow[StringTable.GetString834()] = StringTable.GetText32();
                }
            }
            exporter.ExportTableAsText(exportTable, StringTable.GetString859(), StringTable.GetString611());
        }

        private void SearchBox_Click(object sender, EventArgs e)
        {
            TextBoxPopup.ShowPopupClamped((TextBox)sender);
        }

        /// <summary>
        /// Opens the price list only when the code's GetText29 value is 2. It passes the selected
        /// code and the balance cell converted to an integer.
        /// </summary>
        private void PriceListButton_Click(object sender, EventArgs e)
        {
            if (ItemsGrid.Rows.Count <= 0)
            {
                return;
            }
            string text = ItemsGrid.SelectedCells[codeColumn].Value.ToString();
            if (!(Convert.ToInt32(orders.GetByName(text).Rows[0][StringTable.GetText29()]) == 2))
            {
                return;
            }
            PriceListForm cn = new PriceListForm(text, Convert.ToInt32(ItemsGrid.SelectedCells[balanceColumn].Value));
            cn.ShowDialog();
        }

        /// <summary>
        /// Applies the same key 16 check and the same three guards as EditItem, then opens an order
        /// entry dialog for the selected code instead of the movement dialog.
        /// </summary>
        private void UpdateButton_Click(object sender, EventArgs e)
        {
            if (lookups.ExistsForKey(16, MainForm.CurrentUserName))
            {
                if (ItemsGrid.Rows.Count > 0 && ItemsGrid.SelectedCells.Count > 0)
                {
                    if (ItemsGrid.SelectedCells[balanceColumn].Value.ToString() == StringTable.GetString837())
                    {
                        MessageBox.Show(StringTable.GetString849());
                        return;
                    }
                    if (ItemsGrid.SelectedCells[statusColumn].Value.ToString() != StringTable.GetText172())
                    {
                        MessageBox.Show(StringTable.GetString850());
                        return;
                    }
                    if (Convert.ToInt32(orders.GetByName(ItemsGrid.SelectedCells[codeColumn].Value.ToString()).Rows[0][StringTable.GetText29()]) == 2)
                    {
                        MessageBox.Show(StringTable.GetString851());
                        return;
                    }
                    OrderEntryForm dp = new OrderEntryForm(ItemsGrid.SelectedCells[codeColumn].Value.ToString());
                    if (dp.ShowDialog() == DialogResult.OK)
                    {
                        LoadItems();
                        ApplyFilter();
                    }
                    dp.Dispose();
                    searchBox.Focus();
                    return;
                }
            }
            else
            {
                MainForm.ShowAccessDenied();
            }
        }

        /// <summary>
        /// Without key 16, this shows its own message instead of MainForm.ShowAccessDenied. On OK
        /// from the dialog it reloads and reapplies the filter.
        /// </summary>
        private void ProfileButton_Click(object sender, EventArgs e)
        {
            if (!lookups.ExistsForKey(16, MainForm.CurrentUserName))
            {
                MessageBox.Show(StringTable.GetString860());
                return;
            }
            DispenseForm cg = new DispenseForm();
            if (cg.ShowDialog() == DialogResult.OK)
            {
                LoadItems();
                ApplyFilter();
            }
            cg.Dispose();
            searchBox.Focus();
        }

        /// <summary>
        /// Disposes components only when called with true, then lets the Form base class release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool flag)
        {
            if (flag && components != null)
            {
                components.Dispose();
            }
            base.Dispose(flag);
        }

        /// <summary>
        /// Creates and lays out the controls and wires every handler in this class. The grid is
        /// read-only with full-row selection. The search box upper-cases typed text. KeyPreview is
        /// enabled, and the order of the statusCombo items defines the status mapping in
        /// ApplyFilter.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockBrowserForm));
            ItemsGrid = new DataGridView();
            searchBox = new TextBox();
            statusCombo = new ComboBox();
            statusLabel = new Label();
            categoryCombo = new ComboBox();
            categoryLabel = new Label();
            footerLabel = new Label();
            countLabel = new Label();
            totalLabel = new Label();
            hintLabel = new Label();
            countCaptionLabel = new Label();
            totalCaptionLabel = new Label();
            ProfileButton = new Button();
            UpdateButton = new Button();
            priceListButton = new Button();
            DeleteButton = new Button();
            DeactivateButton = new Button();
            exportTextButton = new Button();
            exportCsvButton = new Button();
            EditButton = new Button();
            AddButton = new Button();
            ((System.ComponentModel.ISupportInitialize)ItemsGrid).BeginInit();
            base.SuspendLayout();
            ItemsGrid.AllowUserToAddRows = false;
            ItemsGrid.AllowUserToDeleteRows = false;
            ItemsGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            ItemsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            ItemsGrid.BackgroundColor = Color.White;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = MainForm.Palette.DeepRed;
            dataGridViewCellStyle.Font = new Font(StringTable.GetText6(), 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = Color.White;
            dataGridViewCellStyle.SelectionBackColor = MainForm.Palette.LightGray;
            dataGridViewCellStyle.SelectionForeColor = Color.Black;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            ItemsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            ItemsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(StringTable.GetText7(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            ItemsGrid.DefaultCellStyle = dataGridViewCellStyle2;
            ItemsGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            ItemsGrid.EnableHeadersVisualStyles = false;
            ItemsGrid.Location = new Point(12, 176);
            ItemsGrid.Name = StringTable.GetText258();
            ItemsGrid.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = MainForm.Palette.DeepRed;
            dataGridViewCellStyle3.Font = new Font(StringTable.GetText7(), 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = Color.White;
            dataGridViewCellStyle3.SelectionBackColor = MainForm.Palette.LightGray;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            ItemsGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            ItemsGrid.RowHeadersVisible = false;
            ItemsGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            ItemsGrid.RowTemplate.Height = 37;
            ItemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ItemsGrid.Size = new Size(883, 426);
            ItemsGrid.TabIndex = 188;
            ItemsGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(ItemsGrid_CellFormatting);
            searchBox.CharacterCasing = CharacterCasing.Upper;
            searchBox.Font = new Font(StringTable.GetText85(), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            searchBox.Location = new Point(12, 135);
            searchBox.Name = StringTable.GetText60();
            searchBox.Size = new Size(396, 35);
            searchBox.TabIndex = 0;
            searchBox.Click += new EventHandler(SearchBox_Click);
            searchBox.TextChanged += new EventHandler(SearchBox_TextChanged);
            searchBox.KeyDown += new KeyEventHandler(SearchBox_KeyDown);
            statusCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            statusCombo.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            statusCombo.FormattingEnabled = true;
            statusCombo.Items.AddRange(new object[]
            {
                StringTable.GetString838(),
                StringTable.GetString840(),
                StringTable.GetString831()
            });
            statusCombo.Location = new Point(609, 137);
            statusCombo.Name = StringTable.GetString861();
            statusCombo.Size = new Size(164, 33);
            statusCombo.TabIndex = 210;
            statusCombo.TextChanged += new EventHandler(StatusCombo_TextChanged);
            statusLabel.AutoSize = true;
            statusLabel.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            statusLabel.ForeColor = Color.Black;
            statusLabel.Location = new Point(605, 110);
            statusLabel.Name = StringTable.GetText14();
            statusLabel.Size = new Size(65, 24);
            statusLabel.TabIndex = 211;
            statusLabel.Text = StringTable.GetString862();
            categoryCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            categoryCombo.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            categoryCombo.FormattingEnabled = true;
            categoryCombo.Location = new Point(413, 137);
            categoryCombo.Name = StringTable.GetText261();
            categoryCombo.Size = new Size(190, 33);
            categoryCombo.TabIndex = 208;
            categoryCombo.TextChanged += new EventHandler(CategoryCombo_TextChanged);
            categoryLabel.AutoSize = true;
            categoryLabel.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            categoryLabel.ForeColor = Color.Black;
            categoryLabel.Location = new Point(409, 110);
            categoryLabel.Name = StringTable.GetString863();
            categoryLabel.Size = new Size(115, 24);
            categoryLabel.TabIndex = 209;
            categoryLabel.Text = StringTable.GetString864();
            footerLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            footerLabel.AutoSize = true;
            footerLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            footerLabel.ForeColor = Color.FromArgb(64, 64, 64);
            footerLabel.Location = new Point(432, 685);
            footerLabel.Margin = new Padding(4, 0, 4, 0);
            footerLabel.Name = StringTable.GetText314();
            footerLabel.Size = new Size(99, 25);
            footerLabel.TabIndex = 206;
            footerLabel.Text = StringTable.GetString865();
            countLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            countLabel.AutoSize = true;
            countLabel.Font = new Font(StringTable.GetText7(), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            countLabel.ForeColor = Color.FromArgb(204, 1, 62);
            countLabel.Location = new Point(713, 53);
            countLabel.Name = StringTable.GetString866();
            countLabel.Size = new Size(29, 31);
            countLabel.TabIndex = 207;
            countLabel.Text = StringTable.GetText165();
            totalLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            totalLabel.AutoSize = true;
            totalLabel.Font = new Font(StringTable.GetText7(), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            totalLabel.ForeColor = Color.FromArgb(204, 1, 62);
            totalLabel.Location = new Point(839, 53);
            totalLabel.Name = StringTable.GetString867();
            totalLabel.Size = new Size(82, 31);
            totalLabel.TabIndex = 209;
            totalLabel.Text = StringTable.GetText129();
            hintLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            hintLabel.AutoSize = true;
            hintLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            hintLabel.ForeColor = Color.FromArgb(64, 64, 64);
            hintLabel.Location = new Point(693, 685);
            hintLabel.Margin = new Padding(4, 0, 4, 0);
            hintLabel.Name = StringTable.GetText66();
            hintLabel.Size = new Size(191, 25);
            hintLabel.TabIndex = 208;
            hintLabel.Text = StringTable.GetString868();
            countCaptionLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            countCaptionLabel.AutoSize = true;
            countCaptionLabel.Font = new Font(StringTable.GetText7(), 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            countCaptionLabel.ForeColor = Color.Black;
            countCaptionLabel.Location = new Point(707, 22);
            countCaptionLabel.Name = StringTable.GetText86();
            countCaptionLabel.Size = new Size(115, 20);
            countCaptionLabel.TabIndex = 215;
            countCaptionLabel.Text = StringTable.GetString869();
            totalCaptionLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            totalCaptionLabel.AutoSize = true;
            totalCaptionLabel.Font = new Font(StringTable.GetText7(), 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            totalCaptionLabel.ForeColor = Color.Black;
            totalCaptionLabel.Location = new Point(839, 22);
            totalCaptionLabel.Name = StringTable.GetText69();
            totalCaptionLabel.Size = new Size(106, 20);
            totalCaptionLabel.TabIndex = 216;
            totalCaptionLabel.Text = StringTable.GetString870();
            ProfileButton.BackColor = Color.FromArgb(248, 188, 56);
            ProfileButton.BackgroundImageLayout = ImageLayout.None;
            ProfileButton.FlatStyle = FlatStyle.Flat;
            ProfileButton.Font = new Font(StringTable.GetText6(), 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ProfileButton.ForeColor = Color.Black;
            ProfileButton.Image = (Image)ImageResources.ResourceImage119();
            ProfileButton.Location = new Point(121, 12);
            ProfileButton.Name = StringTable.GetString871();
            ProfileButton.Size = new Size(103, 75);
            ProfileButton.TabIndex = 226;
            ProfileButton.Text = StringTable.GetString872();
            ProfileButton.TextImageRelation = TextImageRelation.ImageAboveText;
            ProfileButton.UseVisualStyleBackColor = false;
            ProfileButton.Click += new EventHandler(ProfileButton_Click);
            UpdateButton.BackColor = Color.FromArgb(248, 188, 56);
            UpdateButton.BackgroundImageLayout = ImageLayout.None;
            UpdateButton.FlatStyle = FlatStyle.Flat;
            UpdateButton.Font = new Font(StringTable.GetText6(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            UpdateButton.ForeColor = Color.Black;
            UpdateButton.Image = (Image)ImageResources.ResourceImage092();
            UpdateButton.Location = new Point(230, 12);
            UpdateButton.Name = StringTable.GetString873();
            UpdateButton.Size = new Size(103, 75);
            UpdateButton.TabIndex = 225;
            UpdateButton.Text = StringTable.GetString874();
            UpdateButton.TextImageRelation = TextImageRelation.ImageAboveText;
            UpdateButton.UseVisualStyleBackColor = false;
            UpdateButton.Click += new EventHandler(UpdateButton_Click);
            priceListButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            priceListButton.BackColor = MainForm.Palette.LightGray;
            priceListButton.BackgroundImageLayout = ImageLayout.None;
            priceListButton.FlatStyle = FlatStyle.Flat;
            priceListButton.Font = new Font(StringTable.GetText6(), 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            priceListButton.ForeColor = Color.Black;
            priceListButton.Image = (Image)ImageResources.ResourceImage090();
            priceListButton.Location = new Point(901, 257);
            priceListButton.Name = StringTable.GetString875();
            priceListButton.Size = new Size(88, 75);
            priceListButton.TabIndex = 214;
            priceListButton.Text = StringTable.GetString876();
            priceListButton.TextImageRelation = TextImageRelation.ImageAboveText;
            priceListButton.UseVisualStyleBackColor = false;
            priceListButton.Click += new EventHandler(PriceListButton_Click);
            DeleteButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            DeleteButton.BackColor = MainForm.Palette.LightGray;
            DeleteButton.BackgroundImageLayout = ImageLayout.None;
            DeleteButton.FlatStyle = FlatStyle.Flat;
            DeleteButton.Font = new Font(StringTable.GetText6(), 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DeleteButton.ForeColor = Color.Black;
            DeleteButton.Image = (Image)ImageResources.ResourceImage016();
            DeleteButton.Location = new Point(901, 419);
            DeleteButton.Name = StringTable.GetText208();
            DeleteButton.Size = new Size(88, 75);
            DeleteButton.TabIndex = 211;
            DeleteButton.Text = StringTable.GetString877();
            DeleteButton.TextImageRelation = TextImageRelation.ImageAboveText;
            DeleteButton.UseVisualStyleBackColor = false;
            DeleteButton.Click += new EventHandler(DeleteButton_Click);
            DeactivateButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            DeactivateButton.BackColor = MainForm.Palette.LightGray;
            DeactivateButton.BackgroundImageLayout = ImageLayout.None;
            DeactivateButton.FlatStyle = FlatStyle.Flat;
            DeactivateButton.Font = new Font(StringTable.GetText6(), 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DeactivateButton.ForeColor = Color.Black;
            DeactivateButton.Image = (Image)ImageResources.ResourceImage095();
            DeactivateButton.Location = new Point(901, 338);
            DeactivateButton.Name = StringTable.GetString878();
            DeactivateButton.Size = new Size(88, 75);
            DeactivateButton.TabIndex = 210;
            DeactivateButton.Text = StringTable.GetString854();
            DeactivateButton.TextImageRelation = TextImageRelation.ImageAboveText;
            DeactivateButton.UseVisualStyleBackColor = false;
            DeactivateButton.Click += new EventHandler(DeactivateButton_Click);
            exportTextButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            exportTextButton.BackColor = Color.FromArgb(248, 188, 56);
            exportTextButton.BackgroundImageLayout = ImageLayout.None;
            exportTextButton.FlatStyle = FlatStyle.Flat;
            exportTextButton.Font = new Font(StringTable.GetText6(), 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            exportTextButton.ForeColor = Color.Black;
            exportTextButton.Image = (Image)ImageResources.ResourceImage100();
            exportTextButton.Location = new Point(598, 12);
            exportTextButton.Name = StringTable.GetString879();
            exportTextButton.Size = new Size(103, 75);
            exportTextButton.TabIndex = 213;
            exportTextButton.Text = StringTable.GetString880();
            exportTextButton.TextImageRelation = TextImageRelation.ImageAboveText;
            exportTextButton.UseVisualStyleBackColor = false;
            exportTextButton.Click += new EventHandler(ExportTextButton_Click);
            exportCsvButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            exportCsvButton.BackColor = Color.FromArgb(248, 188, 56);
            exportCsvButton.BackgroundImageLayout = ImageLayout.None;
            exportCsvButton.FlatStyle = FlatStyle.Flat;
            exportCsvButton.Font = new Font(StringTable.GetText6(), 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            exportCsvButton.ForeColor = Color.Black;
            exportCsvButton.Image = (Image)ImageResources.ResourceImage097();
            exportCsvButton.Location = new Point(493, 12);
            exportCsvButton.Name = StringTable.GetString881();
            exportCsvButton.Size = new Size(103, 75);
            exportCsvButton.TabIndex = 212;
            exportCsvButton.Text = StringTable.GetString882();
            exportCsvButton.TextImageRelation = TextImageRelation.ImageAboveText;
            exportCsvButton.UseVisualStyleBackColor = false;
            exportCsvButton.Click += new EventHandler(ExportCsvButton_Click);
            EditButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            EditButton.BackColor = MainForm.Palette.LightGray;
            EditButton.BackgroundImageLayout = ImageLayout.None;
            EditButton.FlatStyle = FlatStyle.Flat;
            EditButton.Font = new Font(StringTable.GetText6(), 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            EditButton.ForeColor = Color.Black;
            EditButton.Image = (Image)ImageResources.ResourceImage028();
            EditButton.Location = new Point(901, 176);
            EditButton.Name = StringTable.GetText202();
            EditButton.Size = new Size(88, 75);
            EditButton.TabIndex = 194;
            EditButton.Text = StringTable.GetString883();
            EditButton.TextImageRelation = TextImageRelation.ImageAboveText;
            EditButton.UseVisualStyleBackColor = false;
            EditButton.Click += new EventHandler(EditButton_Click);
            AddButton.BackColor = Color.FromArgb(248, 188, 56);
            AddButton.BackgroundImageLayout = ImageLayout.None;
            AddButton.FlatStyle = FlatStyle.Flat;
            AddButton.Font = new Font(StringTable.GetText6(), 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            AddButton.ForeColor = Color.Black;
            AddButton.Image = (Image)ImageResources.ResourceImage073();
            AddButton.Location = new Point(12, 12);
            AddButton.Name = StringTable.GetText216();
            AddButton.Size = new Size(103, 75);
            AddButton.TabIndex = 193;
            AddButton.Text = StringTable.GetString884();
            AddButton.TextImageRelation = TextImageRelation.ImageAboveText;
            AddButton.UseVisualStyleBackColor = false;
            AddButton.Click += new EventHandler(AddButton_Click);
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            BackColor = Color.White;
            ClientSize = new Size(992, 615);
            Controls.Add(exportTextButton);
            Controls.Add(exportCsvButton);
            Controls.Add(EditButton);
            Controls.Add(ProfileButton);
            Controls.Add(UpdateButton);
            Controls.Add(priceListButton);
            Controls.Add(DeleteButton);
            Controls.Add(DeactivateButton);
            Controls.Add(searchBox);
            Controls.Add(ItemsGrid);
            Controls.Add(statusCombo);
            Controls.Add(totalCaptionLabel);
            Controls.Add(statusLabel);
            Controls.Add(countCaptionLabel);
            Controls.Add(categoryCombo);
            Controls.Add(categoryLabel);
            Controls.Add(hintLabel);
            Controls.Add(footerLabel);
            Controls.Add(AddButton);
            Controls.Add(countLabel);
            Controls.Add(totalLabel);
            Icon = (Icon)resources.GetObject(StringTable.GetText23());
            KeyPreview = true;
            Margin = new Padding(4);
            Name = StringTable.GetString859();
            Text = StringTable.GetString859();
            KeyDown += new KeyEventHandler(Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)ItemsGrid).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
