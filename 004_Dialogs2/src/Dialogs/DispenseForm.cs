using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Data;
using App.Strings;
using Dialogs2;
using FuncGen.SmartPoint;

namespace Dialogs {
    /// <summary>
    /// Dialog that collects products and quantities to dispense from stock, with a comment, and
    /// saves them in one call to OrderRepository.UpdateOrderLines. It returns OK only when that
    /// call succeeds.
    /// </summary>
    public class DispenseForm : Form {
        private IContainer components;
        private Button closeButton;
        private Button selectProductButton;
        private Button addButton;
        private TextBox quantityTextBox;
        private Label quantityLabel;
        private TextBox productCodeTextBox;
        private Label productCodeLabel;
        private DataGridView itemsGrid;
        private DataGridViewTextBoxColumn codeColumn;
        private DataGridViewTextBoxColumn quantityColumn;
        private TextBox commentTextBox;
        private Label commentLabel;
        private Button saveButton;
        OrderRepository repository = new OrderRepository();
        NumericValidator validator = new NumericValidator();

        public DispenseForm() {
            InitializeComponent();
        }

        private void FormKeyDown(object sender, KeyEventArgs e) {
            // Escape disposes the form without setting DialogResult, so OK is never returned this
            // way.
            if (e.KeyCode == Keys.Escape) this.Dispose();
        }

        private void CloseButtonClick(object sender, EventArgs e) {
            this.Close();
        }

        private void SelectProductButtonClick(object sender, EventArgs e) {
            ItemSearchForm search = new ItemSearchForm(1, 0);
            if (search.ShowDialog() == DialogResult.OK) {
                // Packages (type 2) are refused, as the stock browser and OrderEntryForm do.
                if (Convert.ToInt32(repository.GetByName(search.SelectedCode).Rows[0][StringTable.GetText29()]) == 2) {
                    MessageBox.Show(StringTable.InvalidProductTypeMessage(), StringTable.WarningCaption());
                } else {
                    // The code box is read-only, so this picker is the only way a code gets into
                    // it.
                    productCodeTextBox.Text = search.SelectedCode;
                }
            }
            // ShowDialog does not dispose the dialog, so it is disposed here on every path,
            // including a refused product.
            search.Dispose();
        }

        private void AddButtonClick(object sender, EventArgs e) {
            // Nothing is added until both a code and a quantity are given; focus moves to the
            // first missing field.
            if (productCodeTextBox.Text == StringTable.GetText32()) {
                productCodeTextBox.Focus();
            } else if (quantityTextBox.Text == StringTable.GetText32() || quantityTextBox.Text == StringTable.GetText33()) {
                quantityTextBox.Focus();
            } else {
                // The same code may be added more than once; each add becomes its own row and its
                // own saved line.
                this.itemsGrid.Rows.Add(productCodeTextBox.Text, quantityTextBox.Text);
                productCodeTextBox.Text = StringTable.GetText32();
                quantityTextBox.Text = StringTable.GetText32();
            }
        }

        private void QuantityKeyPress(object sender, KeyPressEventArgs e) {
            validator.FilterDecimalKey(sender, e, quantityTextBox.Text);
        }

        private void SaveButtonClick(object sender, EventArgs e) {
            // With no rows, nothing is sent and the dialog stays open.
            if (itemsGrid.Rows.Count <= 0) {
                quantityTextBox.Focus();
                return;
            }
            List<ObjSurtir> lines = new List<ObjSurtir>();
            foreach (DataGridViewRow row in this.itemsGrid.Rows) {
                ObjSurtir line = new ObjSurtir();
                line.codigo = row.Cells[0].Value.ToString();
                // The quantity is kept as the typed text and parsed here with the current culture.
                line.cantidad = Convert.ToDouble(row.Cells[1].Value);
                lines.Add(line);
            }
            // The comment goes in as the reference parameter; the statement UpdateOrderLines
            // builds does not use its first argument.
            if (repository.UpdateOrderLines(0, commentTextBox.Text, lines).result == 1) {
                // Setting DialogResult ends a modal ShowDialog. On failure the form stays open
                // with its rows, so the save can be tried again.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            } else {
                MessageBox.Show(StringTable.GetText58(), StringTable.GetText59());
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle codeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle quantityStyle = new DataGridViewCellStyle();
            this.closeButton = new Button();
            this.selectProductButton = new Button();
            this.addButton = new Button();
            this.quantityTextBox = new TextBox();
            this.quantityLabel = new Label();
            this.productCodeTextBox = new TextBox();
            this.productCodeLabel = new Label();
            this.itemsGrid = new DataGridView();
            this.codeColumn = new DataGridViewTextBoxColumn();
            this.quantityColumn = new DataGridViewTextBoxColumn();
            this.commentTextBox = new TextBox();
            this.commentLabel = new Label();
            this.saveButton = new Button();
            ((ISupportInitialize)(this.itemsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.closeButton.BackColor = Color.FromArgb(248, 188, 56);
            this.closeButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.FlatStyle = FlatStyle.Flat;
            this.closeButton.Font = new Font(StringTable.GetText19(), 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.closeButton.ForeColor = Color.White;
            this.closeButton.Image = ImageResources.ResourceImage066();
            this.closeButton.Location = new Point(540, -1);
            this.closeButton.Margin = new Padding(4, 5, 4, 5);
            this.closeButton.Name = StringTable.GetText20();
            this.closeButton.Size = new Size(68, 66);
            this.closeButton.TabIndex = 227;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new EventHandler(this.CloseButtonClick);
            // 
            // commentLabel
            // 
            this.commentLabel.AutoSize = true;
            this.commentLabel.Font = new Font(StringTable.GetText83(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.commentLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.commentLabel.Location = new Point(12, 62);
            this.commentLabel.Margin = new Padding(4, 0, 4, 0);
            this.commentLabel.Name = StringTable.GetText69();
            this.commentLabel.Size = new Size(233, 28);
            this.commentLabel.TabIndex = 236;
            this.commentLabel.Text = StringTable.GetString482();
            // 
            // commentTextBox
            // 
            this.commentTextBox.CharacterCasing = CharacterCasing.Upper;
            this.commentTextBox.Font = new Font(StringTable.GetText83(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.commentTextBox.Location = new Point(15, 95);
            this.commentTextBox.Margin = new Padding(4, 5, 4, 5);
            this.commentTextBox.MaxLength = 200;
            this.commentTextBox.Name = StringTable.GetString481();
            this.commentTextBox.Size = new Size(575, 35);
            this.commentTextBox.TabIndex = 235;
            // 
            // selectProductButton
            // 
            this.selectProductButton.BackColor = Color.FromArgb(248, 188, 56);
            this.selectProductButton.FlatStyle = FlatStyle.Flat;
            this.selectProductButton.ForeColor = Color.Black;
            this.selectProductButton.Location = new Point(214, 209);
            this.selectProductButton.Margin = new Padding(4, 5, 4, 5);
            this.selectProductButton.Name = StringTable.SearchButtonName();
            this.selectProductButton.Size = new Size(87, 38);
            this.selectProductButton.TabIndex = 232;
            this.selectProductButton.Text = StringTable.GetText217();
            this.selectProductButton.UseVisualStyleBackColor = false;
            this.selectProductButton.Click += new EventHandler(this.SelectProductButtonClick);
            // 
            // addButton
            // 
            this.addButton.BackColor = Color.FromArgb(248, 188, 56);
            this.addButton.FlatStyle = FlatStyle.Flat;
            this.addButton.ForeColor = Color.Black;
            this.addButton.Location = new Point(403, 209);
            this.addButton.Margin = new Padding(4, 5, 4, 5);
            this.addButton.Name = StringTable.AddButtonName();
            this.addButton.Size = new Size(123, 38);
            this.addButton.TabIndex = 234;
            this.addButton.Text = StringTable.AddButtonText();
            this.addButton.UseVisualStyleBackColor = false;
            this.addButton.Click += new EventHandler(this.AddButtonClick);
            // 
            // quantityTextBox
            // 
            this.quantityTextBox.CharacterCasing = CharacterCasing.Upper;
            this.quantityTextBox.Font = new Font(StringTable.GetText83(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.quantityTextBox.Location = new Point(304, 209);
            this.quantityTextBox.Margin = new Padding(4, 5, 4, 5);
            this.quantityTextBox.MaxLength = 7;
            this.quantityTextBox.Name = StringTable.QuantityTextBoxName();
            this.quantityTextBox.Size = new Size(90, 35);
            this.quantityTextBox.TabIndex = 233;
            this.quantityTextBox.TextAlign = HorizontalAlignment.Right;
            this.quantityTextBox.KeyPress += new KeyPressEventHandler(this.QuantityKeyPress);
            // 
            // quantityLabel
            // 
            this.quantityLabel.AutoSize = true;
            this.quantityLabel.Font = new Font(StringTable.GetText83(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.quantityLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.quantityLabel.Location = new Point(305, 176);
            this.quantityLabel.Margin = new Padding(4, 0, 4, 0);
            this.quantityLabel.Name = StringTable.QuantityLabelName();
            this.quantityLabel.Size = new Size(95, 28);
            this.quantityLabel.TabIndex = 231;
            this.quantityLabel.Text = StringTable.GetText209();
            // 
            // productCodeTextBox
            // 
            this.productCodeTextBox.CharacterCasing = CharacterCasing.Upper;
            this.productCodeTextBox.Font = new Font(StringTable.GetText83(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.productCodeTextBox.Location = new Point(15, 209);
            this.productCodeTextBox.Margin = new Padding(4, 5, 4, 5);
            this.productCodeTextBox.MaxLength = 200;
            this.productCodeTextBox.Name = StringTable.ProductCodeTextBoxName();
            this.productCodeTextBox.ReadOnly = true;
            this.productCodeTextBox.Size = new Size(190, 35);
            this.productCodeTextBox.TabIndex = 229;
            // 
            // productCodeLabel
            // 
            this.productCodeLabel.AutoSize = true;
            this.productCodeLabel.Font = new Font(StringTable.GetText83(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.productCodeLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.productCodeLabel.Location = new Point(12, 176);
            this.productCodeLabel.Margin = new Padding(4, 0, 4, 0);
            this.productCodeLabel.Name = StringTable.ProductCodeLabelName();
            this.productCodeLabel.Size = new Size(200, 28);
            this.productCodeLabel.TabIndex = 230;
            this.productCodeLabel.Text = StringTable.ProductCodeLabelText();
            // 
            // itemsGrid
            // 
            this.itemsGrid.AllowUserToAddRows = false;
            this.itemsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.itemsGrid.BackgroundColor = Color.White;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = MainForm.Palette.DeepRed;
            headerStyle.Font = new Font(StringTable.GetText6(), 10.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = Color.White;
            headerStyle.SelectionBackColor = MainForm.Palette.Gold;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.itemsGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            this.itemsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.itemsGrid.Columns.AddRange(new DataGridViewColumn[] { this.codeColumn, this.quantityColumn });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font(StringTable.GetText7(), 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = Color.Gold;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.itemsGrid.DefaultCellStyle = cellStyle;
            this.itemsGrid.EnableHeadersVisualStyles = false;
            this.itemsGrid.Location = new Point(15, 251);
            this.itemsGrid.Margin = new Padding(4, 5, 4, 5);
            this.itemsGrid.Name = StringTable.ItemsGridName();
            this.itemsGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.itemsGrid.RowTemplate.Height = 37;
            this.itemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.itemsGrid.Size = new Size(575, 230);
            this.itemsGrid.TabIndex = 228;
            // 
            // codeColumn
            // 
            codeStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.codeColumn.DefaultCellStyle = codeStyle;
            this.codeColumn.HeaderText = StringTable.GetText230();
            this.codeColumn.MaxInputLength = 20;
            this.codeColumn.Name = StringTable.CodeColumnName();
            this.codeColumn.ReadOnly = true;
            // 
            // quantityColumn
            // 
            quantityStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.quantityColumn.DefaultCellStyle = quantityStyle;
            this.quantityColumn.HeaderText = StringTable.GetText209();
            this.quantityColumn.Name = StringTable.QuantityColumnName();
            this.quantityColumn.ReadOnly = true;
            // 
            // saveButton
            // 
            this.saveButton.BackColor = Color.FromArgb(248, 188, 56);
            this.saveButton.FlatStyle = FlatStyle.Flat;
            this.saveButton.ForeColor = Color.Black;
            this.saveButton.Location = new Point(413, 491);
            this.saveButton.Margin = new Padding(4, 5, 4, 5);
            this.saveButton.Name = StringTable.SaveButtonName();
            this.saveButton.Size = new Size(177, 68);
            this.saveButton.TabIndex = 238;
            this.saveButton.Text = StringTable.SaveButtonText();
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new EventHandler(this.SaveButtonClick);
            // 
            // DispenseForm
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(606, 562);
            this.ControlBox = false;
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.commentTextBox);
            this.Controls.Add(this.commentLabel);
            this.Controls.Add(this.selectProductButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.quantityTextBox);
            this.Controls.Add(this.quantityLabel);
            this.Controls.Add(this.productCodeTextBox);
            this.Controls.Add(this.productCodeLabel);
            this.Controls.Add(this.itemsGrid);
            this.Controls.Add(this.closeButton);
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString872();
            this.KeyDown += new KeyEventHandler(this.FormKeyDown);
            ((ISupportInitialize)(this.itemsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
