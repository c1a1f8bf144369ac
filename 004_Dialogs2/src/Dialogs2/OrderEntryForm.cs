/*
 * Dialog that collects item codes and quantities for the product code passed to the constructor
 * and stores them in a single database call. The constructor looks that code up through
 * OrderRepository and shows one field of the first returned row. PickProduct opens
 * ProductPickerForm or ItemSearchForm depending on MainForm.IsDirty, then rejects some choices.
 * AddItem copies the two entry boxes into a grid row. SaveItems turns every grid row into SQL
 * fragments with numbered parameters, wraps them in a header carrying the quantity total and runs
 * the whole text once through MySqlDatabase.
 */
using App.Data;
using App.Strings;
using Dialogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Dialogs2 {
    public class OrderEntryForm : Form {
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
        private TextBox sourceCodeTextBox;
        private Label sourceCodeLabel;
        private TextBox sourceDescriptionTextBox;
        private Button saveButton;
        private DataGridViewTextBoxColumn extraCodeColumn;
        private DataGridViewTextBoxColumn extraQuantityColumn;
        OrderRepository repository = new OrderRepository();
        NumericValidator validator = new NumericValidator();
        /// <summary>
        /// Field initializers run before the constructor body, so the database object takes
        /// MainForm.LastMessage as it stands when the form is created.
        /// </summary>
        MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);
        public OrderEntryForm(String code) {
            InitializeComponent();
            // Rows[0] throws if the lookup returns no row, so the constructor requires a code that
            // exists.
            DataRow productRow = repository.SelectByKey(code).Rows[0];
            this.sourceCodeTextBox.Text = code;
            this.sourceDescriptionTextBox.Text = productRow[StringTable.GetText28()].ToString();
        }

        private void FormKeyDown(object sender, KeyEventArgs e) {
            // KeyPreview is set in InitializeComponent, so the form sees Escape before the focused
            // control does.
            if (e.KeyCode == Keys.Escape) this.Dispose();
        }

        private void CloseButtonClick(object sender, EventArgs e) {
            this.Close();
        }

        private void SelectProductButtonClick(object sender, EventArgs e) {
            PickProduct(this.productCodeTextBox);
        }

        private void PickProduct(TextBox target) {
            // If IsDirty changes while a dialog is open, the method calls itself to open the other
            // dialog. Each nested call also runs the checks below before returning.
            if (MainForm.IsDirty) {
                ProductPickerForm picker = new ProductPickerForm(target, null, this.Width, this.Height, true);
                picker.ShowDialog();
                picker.Dispose();
                if (!MainForm.IsDirty) PickProduct(target);
            } else {
                ItemSearchForm search = new ItemSearchForm(1, 0);
                if (search.ShowDialog() == DialogResult.OK)
                    target.Text = search.SelectedCode;
                search.Dispose();
                if (MainForm.IsDirty) PickProduct(target);
            }
            // The checks run only when the target holds something other than the GetText32 value.
            // A rejected choice is reset to that value, which AddItem treats as nothing chosen.
            if (target.Text != StringTable.GetText32()) {
                if (target.Text == sourceCodeTextBox.Text) {
                    MessageBox.Show(StringTable.SameProductMessage(), StringTable.WarningCaption());
                    target.Text = StringTable.GetText32();
                    return;
                } else if (Convert.ToInt32(repository.GetByName(target.Text).Rows[0][StringTable.GetText29()]) == 2) {
                    MessageBox.Show(StringTable.InvalidProductTypeMessage(), StringTable.WarningCaption());
                    target.Text = StringTable.GetText32();
                    return;
                }
            }
        }

        private void AddButtonClick(object sender, EventArgs e) {
            AddItem();
        }

        private void AddItem() {
            // The product box is checked before the quantity box, so focus goes to the first one
            // still unfilled and no row is added.
            if (productCodeTextBox.Text == StringTable.GetText32()) {
                productCodeTextBox.Focus();
            } else if (quantityTextBox.Text == StringTable.GetText32() || quantityTextBox.Text == StringTable.GetText33()) {
                quantityTextBox.Focus();
            } else {
                this.itemsGrid.Rows.Add(productCodeTextBox.Text, quantityTextBox.Text);
                productCodeTextBox.Text = StringTable.GetText32();
                quantityTextBox.Text = StringTable.GetText32();
            }
        }

        private void QuantityKeyPress(object sender, KeyPressEventArgs e) {
            validator.FilterDecimalKey(sender, e, quantityTextBox.Text);
        }

        private void SaveButtonClick(object sender, EventArgs e) {
            SaveItems();
        }

        private void SaveItems() {
            // An empty grid saves nothing and only moves focus to the quantity box.
            if (itemsGrid.Rows.Count <= 0) quantityTextBox.Focus();
            else {
                String sql = StringTable.GetText32();
                Double total = 0;
                Int32 index = 0;
                List<String[]> parameters = new List<String[]>();
                String reference = StringTable.ReferencePrefix() + sourceCodeTextBox.Text;
                parameters.Add(new String[] { StringTable.ReferenceParamName(), reference });
                parameters.Add(new String[] { StringTable.CodeParamName(), sourceCodeTextBox.Text });

                foreach (DataGridViewRow row in this.itemsGrid.Rows) {
                    // The index is raised before use, so rows are numbered from 1, and row n uses
                    // the parameter names ItemCodeParamPrefix()+n and
                    // ItemReferenceParamPrefix()+n.
                    index++;
                    // Quantities 2 and 3.5 on two rows give a total of 5.5.
                    total = total + Convert.ToDouble(row.Cells[1].Value);

                    String itemCode = row.Cells[0].Value.ToString();
                    Double quantity = Convert.ToDouble(row.Cells[1].Value);
                    String itemReference = StringTable.ItemReferencePrefix() + itemCode;

                    parameters.Add(new String[] { StringTable.ItemCodeParamPrefix() + index, itemCode });
                    parameters.Add(new String[] { StringTable.ItemReferenceParamPrefix() + index, itemReference });
                    // Invariant formatting always writes a period as the decimal separator (3.5,
                    // not 3,5), whatever the current culture. Each row adds three fragments that
                    // contain its quantity and index, and two of them also contain the current
                    // user name.
                    sql = sql + StringTable.ItemSqlPart1() + quantity.ToString(CultureInfo.InvariantCulture) + StringTable.ItemSqlPart2() + index + StringTable.GetText50();
                    sql = sql + StringTable.ItemSqlPart3() + index + StringTable.GetText53() + quantity.ToString(CultureInfo.InvariantCulture) + StringTable.ItemSqlPart4() + MainForm.CurrentUserName + StringTable.GetText45();
                    sql = sql + StringTable.ItemSqlPart5() + quantity.ToString(CultureInfo.InvariantCulture) + StringTable.ItemSqlPart6() + index + StringTable.GetText143() + MainForm.CurrentUserName + StringTable.GetText45();
                }
                // The header fragments carry the total and come before all the row fragments.
                String fullSql = StringTable.HeaderSqlPart1() + total.ToString(CultureInfo.InvariantCulture) + StringTable.HeaderSqlPart2() + sql + StringTable.GetText56();
                // A positive result sets DialogResult to OK, which closes a form shown modally.
                // Otherwise a message appears and the form stays open with its rows.
                if (database.ExecuteWithParams(fullSql, parameters) > 0) {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                } else {
                    MessageBox.Show(StringTable.GetText58(), StringTable.GetText59());
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid takes only codeColumn and quantityColumn, in that order, which SaveItems reads
        /// as Cells[0] and Cells[1].
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle extraCodeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle extraQuantityStyle = new DataGridViewCellStyle();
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
            this.sourceCodeTextBox = new TextBox();
            this.sourceCodeLabel = new Label();
            this.sourceDescriptionTextBox = new TextBox();
            this.saveButton = new Button();
            this.extraCodeColumn = new DataGridViewTextBoxColumn();
            this.extraQuantityColumn = new DataGridViewTextBoxColumn();
            this.codeColumn = new DataGridViewTextBoxColumn();
            this.quantityColumn = new DataGridViewTextBoxColumn();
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
            // sourceCodeTextBox
            // 
            this.sourceCodeTextBox.CharacterCasing = CharacterCasing.Upper;
            this.sourceCodeTextBox.Font = new Font(StringTable.GetText83(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.sourceCodeTextBox.Location = new Point(15, 95);
            this.sourceCodeTextBox.Margin = new Padding(4, 5, 4, 5);
            this.sourceCodeTextBox.MaxLength = 200;
            this.sourceCodeTextBox.Name = StringTable.SourceCodeTextBoxName();
            this.sourceCodeTextBox.ReadOnly = true;
            this.sourceCodeTextBox.Size = new Size(190, 35);
            this.sourceCodeTextBox.TabIndex = 235;
            // 
            // sourceCodeLabel
            // 
            this.sourceCodeLabel.AutoSize = true;
            this.sourceCodeLabel.Font = new Font(StringTable.GetText83(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.sourceCodeLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.sourceCodeLabel.Location = new Point(12, 62);
            this.sourceCodeLabel.Margin = new Padding(4, 0, 4, 0);
            this.sourceCodeLabel.Name = StringTable.GetText14();
            this.sourceCodeLabel.Size = new Size(233, 28);
            this.sourceCodeLabel.TabIndex = 236;
            this.sourceCodeLabel.Text = StringTable.SourceCodeLabelText();
            // 
            // sourceDescriptionTextBox
            // 
            this.sourceDescriptionTextBox.CharacterCasing = CharacterCasing.Upper;
            this.sourceDescriptionTextBox.Font = new Font(StringTable.GetText83(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.sourceDescriptionTextBox.Location = new Point(214, 95);
            this.sourceDescriptionTextBox.Margin = new Padding(4, 5, 4, 5);
            this.sourceDescriptionTextBox.MaxLength = 200;
            this.sourceDescriptionTextBox.Name = StringTable.SourceDescriptionTextBoxName();
            this.sourceDescriptionTextBox.ReadOnly = true;
            this.sourceDescriptionTextBox.Size = new Size(375, 35);
            this.sourceDescriptionTextBox.TabIndex = 237;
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
            // extraCodeColumn
            // 
            extraCodeStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.extraCodeColumn.DefaultCellStyle = extraCodeStyle;
            this.extraCodeColumn.HeaderText = StringTable.GetText230();
            this.extraCodeColumn.MaxInputLength = 20;
            this.extraCodeColumn.Name = StringTable.GetText220();
            this.extraCodeColumn.ReadOnly = true;
            this.extraCodeColumn.Width = 266;
            // 
            // extraQuantityColumn
            // 
            extraQuantityStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.extraQuantityColumn.DefaultCellStyle = extraQuantityStyle;
            this.extraQuantityColumn.HeaderText = StringTable.GetText209();
            this.extraQuantityColumn.Name = StringTable.GetText222();
            this.extraQuantityColumn.ReadOnly = true;
            this.extraQuantityColumn.Width = 266;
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
            // OrderEntryForm
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(606, 562);
            this.ControlBox = false;
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.sourceDescriptionTextBox);
            this.Controls.Add(this.sourceCodeTextBox);
            this.Controls.Add(this.sourceCodeLabel);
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
            this.Name = StringTable.OrderEntryFormName();
            this.Text = StringTable.OrderEntryFormTitle();
            this.KeyDown += new KeyEventHandler(this.FormKeyDown);
            ((ISupportInitialize)(this.itemsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
