/*
 * Shows one product's pricing in a dialog and hands the edited values back to the caller. The
 * constructor loads the product by key into read-only key and description boxes, editable code and
 * quantity boxes, a wholesale grid (minimum quantity, price) and a price-list grid (id, name,
 * price). Accepting, by button or F12, runs ValidateFields, turns the filled grid rows into JSON
 * strings, parses the three text boxes into the public fields and sets DialogResult to OK. The
 * caller should read those public fields only after an OK result. Escape or the close button
 * disposes the form without setting OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json;
using FuncGen;
using App.Strings;
using App.Data;
using Dialogs;

namespace Dialogs2
{
    public class ProductPricingForm : Form
    {
        private string productKey;
        /// <summary>
        /// Set only when SavePrices runs to completion; until then they keep their default of zero.
        /// </summary>
        public double code, amount, quantity;
        /// <summary>
        /// JSON arrays of PrecioMayoreo and ListaPreciosProducto built from grid rows in
        /// SavePrices.
        /// </summary>
        public string wholesalePricesJson, productPricesJson;

        private IContainer components;
        private Button closeButton;
        private GroupBox pricesGroupBox;
        private Label keyLabel;
        private TextBox keyTextBox;
        private TextBox descriptionTextBox;
        private Label codeLabel;
        private TextBox codeTextBox;
        private Label amountLabel;
        private TextBox amountTextBox;
        private Button acceptButton;
        private TextBox quantityTextBox;
        private Label quantityLabel;
        private Label priceListsLabel;
        private DataGridView priceListsGrid;
        private DataGridViewTextBoxColumn listIdColumn;
        private DataGridViewTextBoxColumn listNameColumn;
        private DataGridViewTextBoxColumn listPriceColumn;
        private Label wholesaleLabel;
        private DataGridView wholesaleGrid;
        private DataGridViewTextBoxColumn minQuantityColumn;
        private DataGridViewTextBoxColumn wholesalePriceColumn;

        private LookupQueries lookupQueries = new LookupQueries();
        private OrderRepository orderRepository = new OrderRepository();
        private StockTable stockTable = new StockTable();
        private ReportTables reportTables = new ReportTables();
        private NumericValidator numericValidator = new NumericValidator();

        /// <summary>
        /// InitializeComponent must run first, because the permission check and LoadProduct use
        /// controls that are null before it.
        /// </summary>
        public ProductPricingForm(string key)
        {
            InitializeComponent();
            // When the lookup fails for the current user, quantity and both grids are locked, but
            // code and amount stay editable.
            if (!lookupQueries.ExistsForKey(13, MainForm.CurrentUserName))
            {
                quantityTextBox.ReadOnly = true;
                wholesaleGrid.Enabled = false;
                priceListsGrid.Enabled = false;
            }
            productKey = key;
            keyTextBox.Text = key;
            // Runs after productKey is set because every query inside uses it.
            LoadProduct();
        }

        private void LoadProduct()
        {
            // Expects the key to match at least one row and reads only the first one.
            DataRow dataRow = this.orderRepository.SelectByKey(this.productKey).Rows[0];
            this.descriptionTextBox.Text = dataRow[StringTable.GetText28()].ToString();
            this.codeTextBox.Text = dataRow[StringTable.GetText26()].ToString();
            this.quantityTextBox.Text = dataRow[StringTable.GetText27()].ToString();
            // Each stock row becomes one wholesale grid row, with values in the same order as the
            // grid's two columns.
            DataTable dataTable = this.stockTable.SelectByCode(this.productKey);
            if (dataTable.Rows.Count > 0)
            {
                foreach (DataRow dataRow2 in dataTable.Rows)
                {
                    this.wholesaleGrid.Rows.Add(new object[]
                    {
                        dataRow2[StringTable.GetMinQuantityField()],
                        dataRow2[StringTable.GetText27()]
                    });
                }
            }
            // Each row becomes a price-list grid row in column order: id, name, price.
            foreach (DataRow r in this.reportTables.LoadTableById(this.productKey).Rows)
            {
                this.priceListsGrid.Rows.Add(new object[]
                {
                    r[StringTable.GetText174()],
                    r[StringTable.GetText153()],
                    r[StringTable.GetText27()]
                });
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            base.Dispose();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form even while a
        /// child control has focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Dispose();
                return;
            }
            if (e.KeyCode == Keys.F12)
            {
                this.SavePrices();
                return;
            }
        }

        private void AcceptButton_Click(object sender, EventArgs e)
        {
            this.SavePrices();
        }

        /// <summary>
        /// Returns early without changing any public field if validation fails or a wholesale row
        /// is half filled.
        /// </summary>
        private void SavePrices()
        {
            if (!this.ValidateFields())
            {
                return;
            }
            List<PrecioMayoreo> list = new List<PrecioMayoreo>();
            foreach (DataGridViewRow dataGridViewRow in this.wholesaleGrid.Rows)
            {
                // A row is kept only when both its cells differ from the marker value. A row with
                // both cells equal to it is skipped silently.
                if (Convert.ToString(dataGridViewRow.Cells[StringTable.GetMinQuantityColumn()].Value) != StringTable.GetText32() && Convert.ToString(dataGridViewRow.Cells[StringTable.GetText141()].Value) != StringTable.GetText32())
                {
                    list.Add(new PrecioMayoreo(Convert.ToDouble(dataGridViewRow.Cells[StringTable.GetMinQuantityColumn()].Value), Convert.ToDouble(dataGridViewRow.Cells[StringTable.GetText141()].Value)));
                }
                else if (Convert.ToString(dataGridViewRow.Cells[StringTable.GetMinQuantityColumn()].Value) != StringTable.GetText32() || Convert.ToString(dataGridViewRow.Cells[StringTable.GetText141()].Value) != StringTable.GetText32())
                {
                    // Exactly one cell is filled, so the whole save is abandoned.
                    MessageBox.Show(StringTable.GetIncompleteRowMessage(), StringTable.GetIncompleteRowTitle());
                    return;
                }
            }
            this.wholesalePricesJson = JsonConvert.SerializeObject(list);
            List<ListaPreciosProducto> list2 = new List<ListaPreciosProducto>();
            Console.WriteLine(this.priceListsGrid.Rows.Count);
            foreach (DataGridViewRow dataGridViewRow2 in this.priceListsGrid.Rows)
            {
                DataGridViewCell dataGridViewCell = dataGridViewRow2.Cells[StringTable.GetListPriceColumn()];
                // A list with no price is left out of the JSON rather than sent with a zero price.
                if (dataGridViewCell.Value != null && dataGridViewCell.Value.ToString() != StringTable.GetText32())
                {
                    list2.Add(new ListaPreciosProducto(Convert.ToInt32(dataGridViewRow2.Cells[StringTable.GetListIdColumn()].Value), Convert.ToDouble(dataGridViewRow2.Cells[StringTable.GetListPriceColumn()].Value)));
                }
            }
            this.productPricesJson = JsonConvert.SerializeObject(list2);
            // Parsing uses the current culture and depends on the KeyPress filters and
            // ValidateFields having left numeric text.
            this.code = Convert.ToDouble(this.codeTextBox.Text);
            this.amount = Convert.ToDouble(this.amountTextBox.Text);
            this.quantity = Convert.ToDouble(this.quantityTextBox.Text);
            // In a dialog opened with ShowDialog, setting this closes the form and returns OK to
            // the caller.
            base.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Checks code, then quantity, then amount. Only the first box that fails gets focus, so
        /// with code and amount both blank, code is flagged first.
        /// </summary>
        private bool ValidateFields()
        {
            if (this.codeTextBox.Text == StringTable.GetText32() || this.codeTextBox.Text == StringTable.GetText33())
            {
                this.codeTextBox.Focus();
                return false;
            }
            if (this.quantityTextBox.Text == StringTable.GetText32() || this.quantityTextBox.Text == StringTable.GetText33())
            {
                this.quantityTextBox.Focus();
                return false;
            }
            if (this.amountTextBox.Text == StringTable.GetText32() || this.amountTextBox.Text == StringTable.GetText33())
            {
                this.amountTextBox.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Passes the current text so the validator can judge the new key against what is already
        /// typed.
        /// </summary>
        private void CodeTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.numericValidator.FilterDecimalKey(sender, e, this.codeTextBox.Text);
        }

        private void AmountTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.numericValidator.FilterDecimalKey(sender, e, this.amountTextBox.Text);
        }

        private void QuantityTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.numericValidator.FilterDecimalKey(sender, e, this.quantityTextBox.Text);
        }

        /// <summary>
        /// Only the price column is checked. Blank input passes, so a price can be cleared.
        /// </summary>
        private void PriceListsGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == this.priceListsGrid.Columns[StringTable.GetListPriceColumn()].Index && !string.IsNullOrEmpty(e.FormattedValue.ToString()) && !this.numericValidator.IsNumeric(e.FormattedValue.ToString()))
            {
                this.priceListsGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = StringTable.GetText32();
                MessageBox.Show(StringTable.GetInvalidNumberMessage());
                // Cancel keeps the user in the cell after the reset value and the message.
                e.Cancel = true;
            }
        }

        private void WholesaleGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Checks every column, so minimum quantity and price are both held to numeric input.
            if (!string.IsNullOrEmpty(e.FormattedValue.ToString()) && !this.numericValidator.IsNumeric(e.FormattedValue.ToString()))
            {
                this.wholesaleGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = StringTable.GetText32();
                MessageBox.Show(StringTable.GetInvalidNumberMessage());
                e.Cancel = true;
            }
        }

        /// <summary>
        /// components is released only when disposing from code, never from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid column Names come from StringTable and are the keys SavePrices uses to find
        /// cells. Changing them here without changing those lookups breaks saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.closeButton = new Button();
            this.pricesGroupBox = new GroupBox();
            this.priceListsLabel = new Label();
            this.priceListsGrid = new DataGridView();
            this.listIdColumn = new DataGridViewTextBoxColumn();
            this.listNameColumn = new DataGridViewTextBoxColumn();
            this.listPriceColumn = new DataGridViewTextBoxColumn();
            this.wholesaleLabel = new Label();
            this.wholesaleGrid = new DataGridView();
            this.minQuantityColumn = new DataGridViewTextBoxColumn();
            this.wholesalePriceColumn = new DataGridViewTextBoxColumn();
            this.keyLabel = new Label();
            this.keyTextBox = new TextBox();
            this.descriptionTextBox = new TextBox();
            this.codeLabel = new Label();
            this.codeTextBox = new TextBox();
            this.amountLabel = new Label();
            this.amountTextBox = new TextBox();
            this.acceptButton = new Button();
            this.quantityTextBox = new TextBox();
            this.quantityLabel = new Label();
            this.pricesGroupBox.SuspendLayout();
            ((ISupportInitialize)this.priceListsGrid).BeginInit();
            ((ISupportInitialize)this.wholesaleGrid).BeginInit();
            base.SuspendLayout();
            this.closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.closeButton.BackColor = Color.FromArgb(248, 188, 56);
            this.closeButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.FlatStyle = FlatStyle.Flat;
            this.closeButton.Font = new Font(StringTable.GetText19(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.closeButton.ForeColor = Color.White;
            this.closeButton.Image = ImageResources.ResourceImage066();
            this.closeButton.Location = new Point(705, -1);
            this.closeButton.Margin = new Padding(3, 4, 3, 4);
            this.closeButton.Name = StringTable.GetText20();
            this.closeButton.Size = new Size(52, 53);
            this.closeButton.TabIndex = 236;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += this.CloseButton_Click;
            this.pricesGroupBox.Controls.Add(this.priceListsLabel);
            this.pricesGroupBox.Controls.Add(this.priceListsGrid);
            this.pricesGroupBox.Controls.Add(this.wholesaleLabel);
            this.pricesGroupBox.Controls.Add(this.wholesaleGrid);
            this.pricesGroupBox.Controls.Add(this.quantityTextBox);
            this.pricesGroupBox.Controls.Add(this.quantityLabel);
            this.pricesGroupBox.Font = new Font(StringTable.GetText83(), 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.pricesGroupBox.Location = new Point(15, 128);
            this.pricesGroupBox.Margin = new Padding(2);
            this.pricesGroupBox.Name = StringTable.GetPricesGroupName();
            this.pricesGroupBox.Padding = new Padding(2);
            this.pricesGroupBox.Size = new Size(733, 270);
            this.pricesGroupBox.TabIndex = 237;
            this.pricesGroupBox.TabStop = false;
            this.pricesGroupBox.Tag = StringTable.GetText32();
            this.pricesGroupBox.Text = StringTable.GetPricesGroupText();
            this.priceListsLabel.AutoSize = true;
            this.priceListsLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.priceListsLabel.Location = new Point(359, 68);
            this.priceListsLabel.Margin = new Padding(4, 0, 4, 0);
            this.priceListsLabel.Name = StringTable.GetText311();
            this.priceListsLabel.Size = new Size(103, 18);
            this.priceListsLabel.TabIndex = 251;
            this.priceListsLabel.Text = StringTable.GetPriceListsLabelText();
            this.priceListsGrid.AllowUserToAddRows = false;
            this.priceListsGrid.AllowUserToDeleteRows = false;
            this.priceListsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.priceListsGrid.BackgroundColor = Color.White;
            this.priceListsGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = MainForm.Palette.DeepRed;
            dataGridViewCellStyle.Font = new Font(StringTable.GetText83(), 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = Color.White;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            this.priceListsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.priceListsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.priceListsGrid.Columns.AddRange(new DataGridViewColumn[]
            {
                this.listIdColumn,
                this.listNameColumn,
                this.listPriceColumn
            });
            this.priceListsGrid.EnableHeadersVisualStyles = false;
            this.priceListsGrid.Location = new Point(363, 91);
            this.priceListsGrid.Margin = new Padding(4);
            this.priceListsGrid.Name = StringTable.GetPriceListsGridName();
            this.priceListsGrid.RowHeadersVisible = false;
            this.priceListsGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.priceListsGrid.RowTemplate.Height = 37;
            this.priceListsGrid.Size = new Size(359, 166);
            this.priceListsGrid.TabIndex = 250;
            this.priceListsGrid.CellValidating += this.PriceListsGrid_CellValidating;
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridViewCellStyle2.BackColor = MainForm.Palette.LightGray;
            dataGridViewCellStyle2.SelectionBackColor = Color.Gray;
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            this.listIdColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.listIdColumn.FillWeight = 30f;
            this.listIdColumn.HeaderText = StringTable.GetListIdHeader();
            this.listIdColumn.Name = StringTable.GetListIdColumn();
            this.listIdColumn.ReadOnly = true;
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = MainForm.Palette.LightGray;
            dataGridViewCellStyle3.SelectionBackColor = Color.Gray;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            this.listNameColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.listNameColumn.FillWeight = 140f;
            this.listNameColumn.HeaderText = StringTable.GetListNameHeader();
            this.listNameColumn.Name = StringTable.GetListNameColumn();
            this.listNameColumn.ReadOnly = true;
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(248, 188, 56);
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            this.listPriceColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.listPriceColumn.FillWeight = 60f;
            this.listPriceColumn.HeaderText = StringTable.GetPriceHeader();
            this.listPriceColumn.Name = StringTable.GetListPriceColumn();
            this.wholesaleLabel.AutoSize = true;
            this.wholesaleLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.wholesaleLabel.Location = new Point(7, 75);
            this.wholesaleLabel.Margin = new Padding(4, 0, 4, 0);
            this.wholesaleLabel.Name = StringTable.GetText317();
            this.wholesaleLabel.Size = new Size(130, 18);
            this.wholesaleLabel.TabIndex = 249;
            this.wholesaleLabel.Text = StringTable.GetWholesaleLabelText();
            this.wholesaleGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.wholesaleGrid.BackgroundColor = Color.White;
            this.wholesaleGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = MainForm.Palette.DeepRed;
            dataGridViewCellStyle5.Font = new Font(StringTable.GetText83(), 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = Color.White;
            dataGridViewCellStyle5.SelectionBackColor = MainForm.Palette.Gold;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.wholesaleGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.wholesaleGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.wholesaleGrid.Columns.AddRange(new DataGridViewColumn[]
            {
                this.minQuantityColumn,
                this.wholesalePriceColumn
            });
            this.wholesaleGrid.EnableHeadersVisualStyles = false;
            this.wholesaleGrid.Location = new Point(11, 91);
            this.wholesaleGrid.Margin = new Padding(4);
            this.wholesaleGrid.Name = StringTable.GetWholesaleGridName();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(248, 188, 56);
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            this.wholesaleGrid.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.wholesaleGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.wholesaleGrid.RowTemplate.Height = 37;
            this.wholesaleGrid.Size = new Size(344, 166);
            this.wholesaleGrid.TabIndex = 248;
            this.wholesaleGrid.CellValidating += this.WholesaleGrid_CellValidating;
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.minQuantityColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.minQuantityColumn.FillWeight = 130f;
            this.minQuantityColumn.HeaderText = StringTable.GetMinQuantityHeader();
            this.minQuantityColumn.MaxInputLength = 20;
            this.minQuantityColumn.Name = StringTable.GetMinQuantityColumn();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.wholesalePriceColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.wholesalePriceColumn.FillWeight = 80f;
            this.wholesalePriceColumn.HeaderText = StringTable.GetPriceHeader();
            this.wholesalePriceColumn.Name = StringTable.GetText141();
            this.keyLabel.AutoSize = true;
            this.keyLabel.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.keyLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.keyLabel.Location = new Point(15, 29);
            this.keyLabel.Name = StringTable.GetKeyLabelName();
            this.keyLabel.Size = new Size(51, 18);
            this.keyLabel.TabIndex = 239;
            this.keyLabel.Text = StringTable.GetText230();
            this.keyTextBox.CharacterCasing = CharacterCasing.Upper;
            this.keyTextBox.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.keyTextBox.Location = new Point(68, 26);
            this.keyTextBox.MaxLength = 200;
            this.keyTextBox.Name = StringTable.GetKeyTextBoxName();
            this.keyTextBox.ReadOnly = true;
            this.keyTextBox.ShortcutsEnabled = false;
            this.keyTextBox.Size = new Size(134, 26);
            this.keyTextBox.TabIndex = 238;
            this.descriptionTextBox.CharacterCasing = CharacterCasing.Upper;
            this.descriptionTextBox.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.descriptionTextBox.Location = new Point(208, 26);
            this.descriptionTextBox.MaxLength = 200;
            this.descriptionTextBox.Name = StringTable.GetDescriptionTextBoxName();
            this.descriptionTextBox.ReadOnly = true;
            this.descriptionTextBox.Size = new Size(395, 26);
            this.descriptionTextBox.TabIndex = 240;
            this.codeLabel.AutoSize = true;
            this.codeLabel.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.codeLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.codeLabel.Location = new Point(15, 78);
            this.codeLabel.Name = StringTable.GetText14();
            this.codeLabel.Size = new Size(127, 18);
            this.codeLabel.TabIndex = 242;
            this.codeLabel.Text = StringTable.GetCodeLabelText();
            this.codeTextBox.CharacterCasing = CharacterCasing.Upper;
            this.codeTextBox.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.codeTextBox.Location = new Point(143, 75);
            this.codeTextBox.MaxLength = 7;
            this.codeTextBox.Name = StringTable.GetCodeTextBoxName();
            this.codeTextBox.Size = new Size(119, 26);
            this.codeTextBox.TabIndex = 0;
            this.codeTextBox.TextAlign = HorizontalAlignment.Center;
            this.codeTextBox.KeyPress += this.CodeTextBox_KeyPress;
            this.amountLabel.AutoSize = true;
            this.amountLabel.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.amountLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.amountLabel.Location = new Point(277, 79);
            this.amountLabel.Name = StringTable.GetAmountLabelName();
            this.amountLabel.Size = new Size(62, 18);
            this.amountLabel.TabIndex = 244;
            this.amountLabel.Text = StringTable.GetText209();
            this.amountTextBox.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.amountTextBox.Location = new Point(342, 75);
            this.amountTextBox.MaxLength = 12;
            this.amountTextBox.Name = StringTable.GetAmountTextBoxName();
            this.amountTextBox.Size = new Size(100, 26);
            this.amountTextBox.TabIndex = 1;
            this.amountTextBox.TextAlign = HorizontalAlignment.Center;
            this.amountTextBox.KeyPress += this.AmountTextBox_KeyPress;
            this.acceptButton.BackColor = Color.FromArgb(248, 188, 56);
            this.acceptButton.FlatStyle = FlatStyle.Flat;
            this.acceptButton.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.acceptButton.ForeColor = Color.Black;
            this.acceptButton.Location = new Point(504, 67);
            this.acceptButton.Name = StringTable.GetAcceptButtonName();
            this.acceptButton.Size = new Size(99, 34);
            this.acceptButton.TabIndex = 245;
            this.acceptButton.Text = StringTable.GetAcceptButtonText();
            this.acceptButton.UseVisualStyleBackColor = false;
            this.acceptButton.Click += this.AcceptButton_Click;
            this.quantityTextBox.CharacterCasing = CharacterCasing.Upper;
            this.quantityTextBox.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.quantityTextBox.Location = new Point(327, 27);
            this.quantityTextBox.MaxLength = 7;
            this.quantityTextBox.Name = StringTable.GetQuantityTextBoxName();
            this.quantityTextBox.Size = new Size(100, 26);
            this.quantityTextBox.TabIndex = 2;
            this.quantityTextBox.TextAlign = HorizontalAlignment.Center;
            this.quantityTextBox.KeyPress += this.QuantityTextBox_KeyPress;
            this.quantityLabel.AutoSize = true;
            this.quantityLabel.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.quantityLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.quantityLabel.Location = new Point(210, 31);
            this.quantityLabel.Name = StringTable.GetText69();
            this.quantityLabel.Size = new Size(115, 18);
            this.quantityLabel.TabIndex = 247;
            this.quantityLabel.Text = StringTable.GetQuantityLabelText();
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(756, 404);
            base.ControlBox = false;
            base.Controls.Add(this.acceptButton);
            base.Controls.Add(this.amountTextBox);
            base.Controls.Add(this.codeLabel);
            base.Controls.Add(this.codeTextBox);
            base.Controls.Add(this.descriptionTextBox);
            base.Controls.Add(this.keyLabel);
            base.Controls.Add(this.keyTextBox);
            base.Controls.Add(this.pricesGroupBox);
            base.Controls.Add(this.closeButton);
            base.Controls.Add(this.amountLabel);
            this.Font = new Font(StringTable.GetText85(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            base.Name = StringTable.GetFormName();
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.GetFormTitle();
            base.KeyDown += this.Form_KeyDown;
            this.pricesGroupBox.ResumeLayout(false);
            this.pricesGroupBox.PerformLayout();
            ((ISupportInitialize)this.priceListsGrid).EndInit();
            ((ISupportInitialize)this.wholesaleGrid).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
