/*
 * Lets the user pick one item from a list queried from the database. The constructor calls
 * RefreshResults, which builds the controls, loads all rows into itemsTable, fills the type list
 * and shows the first row's image. Typing, ticking the word-search box or changing the type
 * rebuilds a row filter on itemsTable's default view through ApplyFilter. Enter or a cell click
 * writes SelectedCode and SelectedDescription and closes the dialog with OK. F9 or the code radio
 * button saves a touch-search setting and closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using App.Strings;
using Dialogs2;
using App.Data;

namespace Dialogs
{
    public partial class ItemSearchForm : Form
    {
        /// <summary>
        /// Set by AcceptSelection from the current grid row; callers read it after the dialog
        /// returns OK.
        /// </summary>
        public string SelectedCode
        {
            get { return selectedCode; }
            set { selectedCode = value; }
        }

        public string SelectedDescription
        {
            get { return selectedDescription; }
            set { selectedDescription = value; }
        }

        private readonly MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);
        private OrderRepository orderRepository = new OrderRepository();
        private DataTable itemsTable = new DataTable();
        private string selectedCode;
        private int searchMode;
        private string selectedDescription;
        private char[] wordSeparators = new char[] { ' ' };
        /// <summary>
        /// When 1, RefreshResults uses the query fragment from GetText247 instead of GetText246 for
        /// the code column.
        /// </summary>
        private int destinationId;

        /// <summary>
        /// Without arguments, destinationId stays 0, so the default code fragment is used.
        /// </summary>
        public ItemSearchForm()
        {
            RefreshResults();
        }

        public ItemSearchForm(int mode, int obnDestinoID = 0)
        {
            destinationId = obnDestinoID;
            searchMode = mode;
            RefreshResults();
        }

        /// <summary>
        /// The type list's display and value both come from the same column, so SelectedValue is
        /// the shown text that ApplyFilter compares and embeds.
        /// </summary>
        private void LoadTypes()
        {
            DataTable comboBoxDataTable = database.Query(StringTable.GetText242());
            TypeComboBox.DataSource = comboBoxDataTable;
            TypeComboBox.DisplayMember = StringTable.GetText243();
            TypeComboBox.ValueMember = StringTable.GetText243();
        }

        /// <summary>
        /// InitializeComponent runs here, not in the constructors, so no control exists until this
        /// method has run.
        /// </summary>
        public void RefreshResults()
        {
            InitializeComponent();
            string condicionJoinCantidad = StringTable.GetText32();
            // When MainForm.IsUpdateAvailable is false, the join condition embeds the escaped
            // process name with its backslashes doubled; otherwise the condition is the string
            // from GetText32.
            if (!MainForm.IsUpdateAvailable)
            {
                condicionJoinCantidad = StringTable.GetText244() + MiscUtilities.EscapeSqlString(MainForm.ProcessName).Replace("\\", "\\\\") + StringTable.GetText245();
            }

            string codigo = StringTable.GetText246();
            if (destinationId == 1)
            {
                codigo = StringTable.GetText247();
            }
            string instruccion = StringTable.GetText248() + codigo + StringTable.GetText249() + condicionJoinCantidad;

            itemsTable = database.Query(instruccion);
            ResultsGrid.DataSource = itemsTable;

            if (itemsTable.Rows.Count > 0) // CAPTURAMOS EL ERROR FillWeight Must be a positive number greater than Zero.
            {
                // With Fill sizing, the width is shared by weight: the five weights total 435, so
                // column 1 gets 240/435, about 55%, and column 2 gets 35/435, about 8%.
                ResultsGrid.Columns[0].FillWeight = 70;
                ResultsGrid.Columns[1].FillWeight = 240;
                ResultsGrid.Columns[2].FillWeight = 35;
                ResultsGrid.Columns[3].FillWeight = 45;
                ResultsGrid.Columns[4].FillWeight = 45;
            }

            LoadTypes();
            // Set after the grid is bound, so the form opens with the name option selected.
            NameRadioButton.Checked = true;

            if (itemsTable.Rows.Count > 0) {
                ShowImage(itemsTable.Rows[0][StringTable.GetText250()].ToString());
            }
        }

        /// <summary>
        /// Fetches the item's row by code and reads one column as Base64 image data; if that value
        /// equals the GetText32 string or is null, any shown image is removed instead.
        /// </summary>
        private void ShowImage(string codigo)
        {
            // Reads Rows[0] without a count check, so it relies on the code matching at least one
            // row.
            string img64 = orderRepository.SelectByKey(codigo).Rows[0][StringTable.GetText110()].ToString();

            if (img64 != StringTable.GetText32() && img64 != null)
            {
                Image img = ImageProcessor.BytesToImage(Convert.FromBase64String(img64));
                ImageBox.Image = img;
            }
            else
            {
                if (ImageBox.Image != null)
                {
                    ImageBox.Image = null;
                }
            }
            
        }

        /// <summary>
        /// DialogResult is set only when the grid has rows, so on an empty result Enter or a click
        /// leaves the dialog open.
        /// </summary>
        private void AcceptSelection()
        {
            if (ResultsGrid.Rows.Count > 0)
            {
                SelectedCode = ResultsGrid.CurrentRow.Cells[StringTable.GetText250()].Value.ToString();
                SelectedDescription = ResultsGrid.CurrentRow.Cells[StringTable.GetText64()].Value.ToString();
                DialogResult = DialogResult.OK;
            }
        }

        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        private void ApplyFilter()
        {
            // The filter is skipped entirely when the initial query returned no rows.
            if (itemsTable.Rows.Count > 0)
            {
                if (WordSearchCheckBox.Checked)
                {
                    // Splitting on single spaces yields one clause per word, so "RED BOX" gives
                    // two clauses joined by the GetText251 text; two spaces in a row yield an
                    // empty word and its own clause.
                    string[] palabras = SearchTextBox.Text.Split(wordSeparators);
                    string filtrotipo1 = StringTable.GetText32();
                    foreach (string palabra in palabras)
                    {
                        if (filtrotipo1 != StringTable.GetText32()) {
                            filtrotipo1 += StringTable.GetText251();
                        }
                        filtrotipo1 += StringTable.GetText252() + MiscUtilities.EscapeSqlString(palabra) + StringTable.GetText253();  
                    }
                    // The type clause is added unless the selected type equals the GetText254
                    // value.
                    if (TypeComboBox.SelectedValue.ToString() != StringTable.GetText254())
                    {
                        filtrotipo1 += StringTable.GetText255() + MiscUtilities.EscapeSqlString(TypeComboBox.SelectedValue.ToString()) + StringTable.GetText245();
                    }
                    itemsTable.DefaultView.RowFilter = filtrotipo1;
                }
                else
                {
                    // Outside word mode, the whole text is escaped and placed twice in one filter
                    // expression.
                    itemsTable.DefaultView.RowFilter = StringTable.GetText256() + MiscUtilities.EscapeSqlString(SearchTextBox.Text) + StringTable.GetText257() + MiscUtilities.EscapeSqlString(SearchTextBox.Text) + StringTable.GetText253();
                }
                // Rebinding to the view makes the grid show only matching rows; the image then
                // follows the grid's current row.
                ResultsGrid.DataSource = itemsTable.DefaultView;
                if (ResultsGrid.Rows.Count > 0) {
                    ShowImage(ResultsGrid.CurrentRow.Cells[StringTable.GetText250()].Value.ToString());
                }
            }
        }

        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Focus stays in the text box, so these arrows move the grid selection by hand,
            // stopping at the first and last row and updating the image for the new row.
            if (e.KeyCode == Keys.Up)
            {
                if (ResultsGrid.Rows.Count > 1)
                {
                    int i = ResultsGrid.CurrentCell.RowIndex;
                    if (i != 0)
                    {
                        ResultsGrid.Rows[i].Selected = false;
                        ResultsGrid.Rows[i - 1].Selected = true;
                        ResultsGrid.CurrentCell = ResultsGrid.Rows[i - 1].Cells[0];
                        ShowImage(ResultsGrid.CurrentRow.Cells[StringTable.GetText250()].Value.ToString());
                    }
                    // Only the Up branch marks the key handled, and only when the grid has more
                    // than one row.
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (ResultsGrid.Rows.Count > 1)
                {
                    int i = ResultsGrid.CurrentCell.RowIndex;
                    if (i < ResultsGrid.Rows.Count - 1)
                    {
                        ResultsGrid.Rows[i].Selected = false;
                        ResultsGrid.Rows[i + 1].Selected = true;
                        ResultsGrid.CurrentCell = ResultsGrid.Rows[i + 1].Cells[0];
                        ShowImage(ResultsGrid.CurrentRow.Cells[StringTable.GetText250()].Value.ToString());
                    }
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                AcceptSelection();
            }
        }

        /// <summary>
        /// Receives keys before the focused control because KeyPreview is on. Escape disposes the
        /// form without setting a dialog result.
        /// </summary>
        private void ItemSearchForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Dispose();
            }
            else if (e.KeyCode == Keys.F1)
            {
                // Flipping the check raises WordSearchCheckBox_CheckedChanged, which toggles the
                // type list and refilters.
                if (WordSearchCheckBox.Checked)
                {
                    WordSearchCheckBox.Checked = false;
                }
                else
                {
                    WordSearchCheckBox.Checked = true;
                }
            }
            else if (e.KeyCode == Keys.F9) {
                SwitchToTouchMode();
            }
        }

        /// <summary>
        /// The type list is usable only in word mode, where ApplyFilter reads it.
        /// </summary>
        private void WordSearchCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            TypeComboBox.Enabled = WordSearchCheckBox.Checked;
            ApplyFilter();
        }

        private void TypeComboBox_TextChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        /// <summary>
        /// Keeps the focus in the search box, so typing still filters and arrow keys still reach
        /// SearchTextBox_KeyDown.
        /// </summary>
        private void ResultsGrid_Enter(object sender, EventArgs e)
        {
            SearchTextBox.Focus();
        }

        /// <summary>
        /// Runs on any change of the code option's checked state, either way.
        /// </summary>
        private void CodeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            SwitchToTouchMode();
        }

        private void SwitchToTouchMode()
        {
            SettingsStore formularioAuxiliar = new SettingsStore();
            FuncGen.Json responseSON = formularioAuxiliar.Settings;
            // One chained assignment sets both the saved touch-search flag and MainForm.IsDirty to
            // true before the settings are written back.
            MainForm.IsDirty = responseSON.config.busquedaModoTouch = true;
            formularioAuxiliar.SaveSettings(responseSON);
            Close();
        }

        private void SearchTextBox_Click(object sender, EventArgs e) {
            TextBoxPopup.ShowPopupClamped((TextBox)sender);
        }

        private void ResultsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click reports row index -1; returning keeps it from accepting a row.
            if (e.RowIndex < 0)
            {
                return;
            }
            AcceptSelection();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
