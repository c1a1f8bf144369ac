/*
 * Shows one record, looked up by a document id, in a dialog where the user enters gross weight,
 * final weight and difference, and can read the gross weight from a scale. The constructor builds
 * the controls, fills them from the record through LoadLine, then locks or hides fields according
 * to two permission lookups for the current user. SaveLine checks and parses the three editable
 * boxes, builds one SQL text from StringTable fragments with invariant-culture numbers, and runs
 * it with name-value parameters. currentRow is loaded once and read again at save time, both to
 * compare the difference and to choose the save branch.
 */
using App.Data;
using App.Strings;
using Dialogs2;
using FuncGen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;


namespace Dialogs
{
    public class LineEditForm : Form
    {
        /// <summary>
        /// Key passed to LookupQueries.ExistsForKey with the current user name; if the lookup
        /// fails, the difference box becomes read-only.
        /// </summary>
        private const int DifferenceEditPermission = 13;
        /// <summary>
        /// If this lookup fails, both the price box and the final-weight box are hidden.
        /// </summary>
        private const int PriceViewPermission = 29;

        NumericValidator validator = new NumericValidator();
        MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);

        private string documentId = "";
        private DataRow currentRow = null;
        private IContainer components = null;
        private Label articleLabel;
        private Label requisitionLabel;
        public Button SaveButton;
        private TextBox grossWeightBox;
        private Label grossWeightLabel;
        public TextBox DocumentIdBox = null;
        public TextBox DescriptionBox = null;
        private TextBox finalWeightBox;
        private Label quantityLabel;
        public TextBox CurrentPriceBox = null;
        private Label previousWeightLabel;
        private Label differenceLabel;
        public TextBox CurrentQuantityBox = null;
        private TextBox differenceBox;
        private Panel scalePanel;
        private CustomerSearch customerSearch = new CustomerSearch();
        private OrderRepository orderRepository = new OrderRepository();
        private ComboBox scaleComboBox;
        private Label scaleIconLabel;
        private Button closeButton;
        private Button readScaleButton;
        private Label percentLabel;
        /// <summary>
        /// InitializeComponent must run before LoadLine, which writes into the boxes. The
        /// permission checks run last, so they override whatever LoadLine set.
        /// </summary>
        public LineEditForm(string documentId)
        {
            this.documentId = documentId;
            InitializeComponent();
            LoadLine();
            LookupQueries lookups = new LookupQueries();
            if (!lookups.ExistsForKey(DifferenceEditPermission, MainForm.CurrentUserName))
            {
                differenceBox.ReadOnly = true;
            }
            if (!lookups.ExistsForKey(PriceViewPermission, MainForm.CurrentUserName))
            {
                CurrentPriceBox.Visible = false;
                finalWeightBox.Visible = false;
            }
        }

        private void LoadLine()
        {
            OrderRepository repository = new OrderRepository();
            DataTable table = repository.GetByName(documentId);
            // Only the first returned row is used, and an empty result throws here.
            currentRow = table.Rows[0];
            DocumentIdBox.Text = documentId;
            CurrentPriceBox.Text = currentRow[StringTable.GetText26()].ToString();
            finalWeightBox.Text = currentRow[StringTable.GetText26()].ToString();
            CurrentQuantityBox.Text = currentRow[StringTable.GetText27()].ToString();
            differenceBox.Text = currentRow[StringTable.GetText27()].ToString();
            DescriptionBox.Text = currentRow[StringTable.GetText28()].ToString();

            // This column, read as an integer, selects the mode. A value of 1 shows the scale
            // panel and fills the combo box. SaveLine tests the same column for 2.
            if (Convert.ToInt32(currentRow[StringTable.GetText29()]) == 1)
            {
                scalePanel.Visible = true;
                SettingsStore settings = new SettingsStore();
                List<Basculas> scales = settings.GetBascules();
                List<ItemBascula> items = new List<ItemBascula>();
                // Flattens the items of every Basculas into one list, so the combo box offers all
                // of them.
                foreach (Basculas scale in scales)
                {
                    foreach (ItemBascula item in scale.listItem)
                    {
                        items.Add(item);
                    }
                }
                scaleComboBox.DataSource = items;
                scaleComboBox.DisplayMember = StringTable.GetText30();
                // ReadScale converts the SelectedValue taken from this member to an int for
                // WeighingForm.
                scaleComboBox.ValueMember = StringTable.GetText31();
            }

        }


        
        private void GrossWeightKeyPress(object sender, KeyPressEventArgs e)
        {
            validator.FilterDecimalKey(sender, e, grossWeightBox.Text);
        }
        
        private void SaveLine()
        {            
            // Each box is checked against two StringTable values, in the order final weight,
            // difference, gross weight. The first match gets focus and the save stops without a
            // message.
            if (finalWeightBox.Text == StringTable.GetText32() || finalWeightBox.Text == StringTable.GetText33()) {  finalWeightBox.Focus();  return;}
            if (differenceBox.Text == StringTable.GetText32() || differenceBox.Text == StringTable.GetText33()) {  differenceBox.Focus();  return;}
            if (grossWeightBox.Text == StringTable.GetText32() || grossWeightBox.Text == StringTable.GetText33()) {  grossWeightBox.Focus();  return;}

            // Only the final weight gets a message box. The TryParse failures below only move
            // focus and return.
            if (!validator.IsNumeric(finalWeightBox.Text))
            {
                MessageBox.Show(StringTable.GetText34(), StringTable.GetText35()); return;               
            }
            double finalWeight, difference, grossWeight;
            // TryParse uses the current culture, while every number written into the SQL uses the
            // invariant culture. For example, "12,5" typed under a comma-decimal culture is
            // written as 12.5.
            if (!double.TryParse(finalWeightBox.Text, out finalWeight)) { finalWeightBox.Focus(); return; }
            if (!double.TryParse(differenceBox.Text, out difference)) { differenceBox.Focus(); return; }
            if (!double.TryParse(grossWeightBox.Text, out grossWeight)) { grossWeightBox.Focus(); return; }
            string sql = StringTable.GetText36();
            List<string[]> parameters = new List<string[]>();
            // differenceSql keeps the GetText32 value unless the entered difference differs from
            // the stored column. For example, stored 3 and entered 4.5 gives GetText37 followed by
            // "4.5".
            string differenceSql = StringTable.GetText32();
            if (Convert.ToDouble(currentRow[StringTable.GetText27()]) != difference)
            {
                differenceSql = StringTable.GetText37() + difference.ToString(CultureInfo.InvariantCulture);
            }
            if (Convert.ToInt32(currentRow[StringTable.GetText29()]) == 2)
            {
                sql = sql + StringTable.GetText38() + finalWeight.ToString(CultureInfo.InvariantCulture) + StringTable.GetText39() + difference.ToString(CultureInfo.InvariantCulture) + StringTable.GetText40();
                sql = sql + StringTable.GetText41() + grossWeight.ToString(CultureInfo.InvariantCulture) + StringTable.GetText42() + finalWeight.ToString(CultureInfo.InvariantCulture) +
                    StringTable.GetText43() + MainForm.CurrentUserName + StringTable.GetText44() + differenceSql + StringTable.GetText45();
                // In mode 2, each row returned for the document id adds its own statements. weight
                // is the gross weight times the row's GetText47 column, so gross 200 with a factor
                // of 0.25 gives 50.
                DataTable lines = customerSearch.SearchCustomers(DocumentIdBox.Text);
                int index = 0;
                foreach (DataRow line in lines.Rows)
                {
                    // Rows[0] of this lookup is read below, so an empty result throws there.
                    DataTable article = orderRepository.GetByName(line[StringTable.GetText46()].ToString());
                    double weight = (grossWeight * Convert.ToDouble(line[StringTable.GetText47()]));
                    sql = sql + StringTable.GetText48() + weight.ToString(CultureInfo.InvariantCulture) + StringTable.GetText49() + index + StringTable.GetText50();
                    // Parameter names carry the loop index, so the lines do not collide on the
                    // same name.
                    parameters.Add(new string[] { StringTable.GetText51() + index, line[StringTable.GetText46()].ToString() });
                    sql = sql + StringTable.GetText52() + index + StringTable.GetText53() + weight.ToString(CultureInfo.InvariantCulture) + StringTable.GetText42() +
                        Convert.ToString(article.Rows[0][StringTable.GetText26()], CultureInfo.InvariantCulture) + StringTable.GetText43() + MainForm.CurrentUserName + StringTable.GetText54();
                    index++;
                }

            }
            else
            {
                // In every mode other than 2, a single pair of statements is built from the three
                // entered values.
                sql = sql + StringTable.GetText48() + grossWeight.ToString(CultureInfo.InvariantCulture) + StringTable.GetText55() + finalWeight.ToString(CultureInfo.InvariantCulture) + StringTable.GetText39() + difference.ToString(CultureInfo.InvariantCulture) + StringTable.GetText40();
                sql = sql + StringTable.GetText41() + grossWeight.ToString(CultureInfo.InvariantCulture) + StringTable.GetText42() + finalWeight.ToString(CultureInfo.InvariantCulture) +
                    StringTable.GetText43() + MainForm.CurrentUserName + StringTable.GetText44() + differenceSql + StringTable.GetText45();
            }
            // Both branches share this closing fragment and the document id parameter.
            sql = sql + StringTable.GetText56();
            parameters.Add(new string[] { StringTable.GetText57(), DocumentIdBox.Text });
            // Only a positive affected count closes the dialog with OK. A count of zero shows a
            // message and leaves the form open.
            if (database.ExecuteWithParams(sql, parameters) > 0)
            {
                base.DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show(StringTable.GetText58(), StringTable.GetText59());
            
        }
        private void SaveButtonClick(object sender, EventArgs e)
        {
            SaveLine();
        }

        private void FinalWeightKeyPress(object sender, KeyPressEventArgs e)
        {
            validator.FilterDecimalKey(sender, e, finalWeightBox.Text);
        }
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so these keys reach the form even while a
            // text box has focus. Escape disposes the form rather than closing it.
            if (e.KeyCode == Keys.Escape) { Dispose(); return; }
            if (e.KeyCode == Keys.F12) {
                SaveLine(); return;
            }
            if (e.KeyCode == Keys.P) {
                ReadScale();
            }
        }

        private void ReadScale() {
            // Does nothing unless LoadLine made the panel visible, which happens only in mode 1.
            if (scalePanel.Visible == false){return;}
            Dialogs2.WeighingForm weighing = new Dialogs2.WeighingForm(Convert.ToInt32(scaleComboBox.SelectedValue), false);            
            // The gross box changes only on OK. The scale client is closed if it was set, and the
            // weighing form is disposed whatever the result.
            if (weighing.ShowDialog() == DialogResult.OK) { grossWeightBox.Text = weighing.FirstWeight.ToString(); }
            if (weighing.scaleClient != null) { weighing.scaleClient.Close(); }
            weighing.Dispose();
        }
        private void DifferenceKeyPress(object sender, KeyPressEventArgs e)
        {
            validator.FilterDecimalKey(sender, e, differenceBox.Text);
        }
        private void DifferencePreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            
            // Tab from the difference box jumps to the gross-weight box. Setting IsInputKey keeps
            // the default tab-order move from running as well.
            if (e.KeyCode == Keys.Tab)
            {
                grossWeightBox.Focus();
                e.IsInputKey = true;
            }
            
        }

        private void ReadScaleButtonClick(object sender, EventArgs e)
        {
            ReadScale();
        }

        /// <summary>
        /// Shared by the three editable boxes.
        /// </summary>
        private void TextBoxClick(object sender, EventArgs e)
        {
            TextBoxPopup.ShowTextPopup((TextBox)sender);
        }

        private void CloseButtonClick(object sender, EventArgs e)
        {
            Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab indexes 0 to 3 order gross weight, final weight, difference and save ahead of the
        /// other controls. The scale panel starts hidden until LoadLine shows it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LineEditForm));
            DocumentIdBox = new TextBox();
            articleLabel = new Label();
            DescriptionBox = new TextBox();
            requisitionLabel = new Label();
            grossWeightBox = new TextBox();
            grossWeightLabel = new Label();
            finalWeightBox = new TextBox();
            quantityLabel = new Label();
            CurrentPriceBox = new TextBox();
            previousWeightLabel = new Label();
            differenceLabel = new Label();
            CurrentQuantityBox = new TextBox();
            differenceBox = new TextBox();
            SaveButton = new Button();
            scalePanel = new Panel();
            readScaleButton = new Button();
            scaleComboBox = new ComboBox();
            scaleIconLabel = new Label();
            closeButton = new Button();
            percentLabel = new Label();
            scalePanel.SuspendLayout();
            SuspendLayout();
            DocumentIdBox.CharacterCasing = CharacterCasing.Upper;
            DocumentIdBox.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DocumentIdBox.Location = new Point(182, 60);
            DocumentIdBox.Margin = new Padding(4, 4, 4, 4);
            DocumentIdBox.Name = StringTable.GetText60();
            DocumentIdBox.ReadOnly = true;
            DocumentIdBox.Size = new Size(580, 30);
            DocumentIdBox.TabIndex = 187;
            articleLabel.AutoSize = true;
            articleLabel.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            articleLabel.ForeColor = Color.FromArgb(204, 1, 62);
            articleLabel.Location = new Point(24, 60);
            articleLabel.Margin = new Padding(4, 0, 4, 0);
            articleLabel.Name = StringTable.GetText61();
            articleLabel.Size = new Size(134, 24);
            articleLabel.TabIndex = 188;
            articleLabel.Text = StringTable.GetText62();
            DescriptionBox.CharacterCasing = CharacterCasing.Upper;
            DescriptionBox.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DescriptionBox.Location = new Point(28, 126);
            DescriptionBox.Margin = new Padding(4, 4, 4, 4);
            DescriptionBox.Multiline = true;
            DescriptionBox.Name = StringTable.GetText63();
            DescriptionBox.ReadOnly = true;
            DescriptionBox.Size = new Size(733, 54);
            DescriptionBox.TabIndex = 189;
            requisitionLabel.AutoSize = true;
            requisitionLabel.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            requisitionLabel.ForeColor = Color.FromArgb(204, 1, 62);
            requisitionLabel.Location = new Point(24, 100);
            requisitionLabel.Margin = new Padding(4, 0, 4, 0);
            requisitionLabel.Name = StringTable.GetText14();
            requisitionLabel.Size = new Size(93, 24);
            requisitionLabel.TabIndex = 190;
            requisitionLabel.Text = StringTable.GetText64();
            grossWeightBox.CharacterCasing = CharacterCasing.Upper;
            grossWeightBox.Font = new Font(StringTable.GetText19(), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            grossWeightBox.Location = new Point(448, 324);
            grossWeightBox.Margin = new Padding(4, 4, 4, 4);
            grossWeightBox.Name = StringTable.GetText65();
            grossWeightBox.Size = new Size(160, 39);
            grossWeightBox.TabIndex = 0;
            grossWeightBox.TextAlign = HorizontalAlignment.Right;
            grossWeightBox.Click += new EventHandler(TextBoxClick);
            grossWeightBox.KeyPress += new KeyPressEventHandler(GrossWeightKeyPress);
            grossWeightLabel.AutoSize = true;
            grossWeightLabel.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            grossWeightLabel.ForeColor = Color.FromArgb(204, 1, 62);
            grossWeightLabel.Location = new Point(444, 296);
            grossWeightLabel.Margin = new Padding(4, 0, 4, 0);
            grossWeightLabel.Name = StringTable.GetText66();
            grossWeightLabel.Size = new Size(149, 24);
            grossWeightLabel.TabIndex = 195;
            grossWeightLabel.Text = StringTable.GetText67();
            finalWeightBox.CharacterCasing = CharacterCasing.Upper;
            finalWeightBox.Font = new Font(StringTable.GetText19(), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            finalWeightBox.Location = new Point(108, 324);
            finalWeightBox.Margin = new Padding(4, 4, 4, 4);
            finalWeightBox.Name = StringTable.GetText68();
            finalWeightBox.Size = new Size(160, 39);
            finalWeightBox.TabIndex = 1;
            finalWeightBox.TextAlign = HorizontalAlignment.Right;
            finalWeightBox.Click += new EventHandler(TextBoxClick);
            finalWeightBox.KeyPress += new KeyPressEventHandler(FinalWeightKeyPress);
            quantityLabel.AutoSize = true;
            quantityLabel.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            quantityLabel.ForeColor = Color.FromArgb(204, 1, 62);
            quantityLabel.Location = new Point(133, 257);
            quantityLabel.Margin = new Padding(4, 0, 4, 0);
            quantityLabel.Name = StringTable.GetText69();
            quantityLabel.Size = new Size(83, 24);
            quantityLabel.TabIndex = 197;
            quantityLabel.Text = StringTable.GetText70();
            CurrentPriceBox.CharacterCasing = CharacterCasing.Upper;
            CurrentPriceBox.Font = new Font(StringTable.GetText7(), 12.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            CurrentPriceBox.Location = new Point(109, 283);
            CurrentPriceBox.Margin = new Padding(4, 4, 4, 4);
            CurrentPriceBox.Name = StringTable.GetText71();
            CurrentPriceBox.ReadOnly = true;
            CurrentPriceBox.Size = new Size(160, 32);
            CurrentPriceBox.TabIndex = 199;
            CurrentPriceBox.TextAlign = HorizontalAlignment.Right;
            previousWeightLabel.AutoSize = true;
            previousWeightLabel.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            previousWeightLabel.ForeColor = Color.FromArgb(204, 1, 62);
            previousWeightLabel.Location = new Point(36, 287);
            previousWeightLabel.Margin = new Padding(4, 0, 4, 0);
            previousWeightLabel.Name = StringTable.GetText72();
            previousWeightLabel.Size = new Size(55, 24);
            previousWeightLabel.TabIndex = 200;
            previousWeightLabel.Text = StringTable.GetText73();
            differenceLabel.AutoSize = true;
            differenceLabel.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            differenceLabel.ForeColor = Color.FromArgb(204, 1, 62);
            differenceLabel.Location = new Point(317, 257);
            differenceLabel.Margin = new Padding(4, 0, 4, 0);
            differenceLabel.Name = StringTable.GetText74();
            differenceLabel.Size = new Size(67, 24);
            differenceLabel.TabIndex = 201;
            differenceLabel.Text = StringTable.GetText75();
            CurrentQuantityBox.CharacterCasing = CharacterCasing.Upper;
            CurrentQuantityBox.Font = new Font(StringTable.GetText7(), 12.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            CurrentQuantityBox.Location = new Point(277, 283);
            CurrentQuantityBox.Margin = new Padding(4, 4, 4, 4);
            CurrentQuantityBox.Name = StringTable.GetText76();
            CurrentQuantityBox.ReadOnly = true;
            CurrentQuantityBox.Size = new Size(160, 32);
            CurrentQuantityBox.TabIndex = 205;
            CurrentQuantityBox.TextAlign = HorizontalAlignment.Right;
            differenceBox.CharacterCasing = CharacterCasing.Upper;
            differenceBox.Font = new Font(StringTable.GetText19(), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            differenceBox.Location = new Point(277, 324);
            differenceBox.Margin = new Padding(4, 4, 4, 4);
            differenceBox.Name = StringTable.GetText77();
            differenceBox.Size = new Size(160, 39);
            differenceBox.TabIndex = 2;
            differenceBox.TextAlign = HorizontalAlignment.Right;
            differenceBox.Click += new EventHandler(TextBoxClick);
            differenceBox.KeyPress += new KeyPressEventHandler(DifferenceKeyPress);
            differenceBox.PreviewKeyDown += new PreviewKeyDownEventHandler(DifferencePreviewKeyDown);
            SaveButton.BackColor = MainForm.Palette.Gold;
            SaveButton.BackgroundImageLayout = ImageLayout.None;
            SaveButton.FlatStyle = FlatStyle.Flat;
            SaveButton.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            SaveButton.ForeColor = Color.Black;
            SaveButton.Image = ImageResources.ResourceImage107();
            SaveButton.Location = new Point(658, 277);
            SaveButton.Margin = new Padding(4, 4, 4, 4);
            SaveButton.Name = StringTable.GetText78();
            SaveButton.Size = new Size(103, 86);
            SaveButton.TabIndex = 3;
            SaveButton.Text = StringTable.GetText79();
            SaveButton.TextImageRelation = TextImageRelation.ImageAboveText;
            SaveButton.UseVisualStyleBackColor = false;
            SaveButton.Click += new EventHandler(SaveButtonClick);
            scalePanel.Controls.Add(readScaleButton);
            scalePanel.Controls.Add(scaleComboBox);
            scalePanel.Controls.Add(scaleIconLabel);
            scalePanel.Location = new Point(117, 188);
            scalePanel.Margin = new Padding(4, 4, 4, 4);
            scalePanel.Name = StringTable.GetText80();
            scalePanel.Size = new Size(655, 64);
            scalePanel.TabIndex = 207;
            scalePanel.Visible = false;
            readScaleButton.BackColor = MainForm.Palette.Gold;
            readScaleButton.FlatStyle = FlatStyle.Flat;
            readScaleButton.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            readScaleButton.Location = new Point(129, 8);
            readScaleButton.Margin = new Padding(4, 4, 4, 4);
            readScaleButton.Name = StringTable.GetText81();
            readScaleButton.Size = new Size(152, 47);
            readScaleButton.TabIndex = 209;
            readScaleButton.Text = StringTable.GetText82();
            readScaleButton.UseVisualStyleBackColor = false;
            readScaleButton.Click += new EventHandler(ReadScaleButtonClick);
            scaleComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            scaleComboBox.BackColor = SystemColors.Window;
            scaleComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            scaleComboBox.Font = new Font(StringTable.GetText83(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            scaleComboBox.FormattingEnabled = true;
            scaleComboBox.Location = new Point(335, 16);
            scaleComboBox.Margin = new Padding(4, 4, 4, 4);
            scaleComboBox.Name = StringTable.GetText84();
            scaleComboBox.Size = new Size(309, 32);
            scaleComboBox.TabIndex = 208;
            scaleIconLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            scaleIconLabel.Font = new Font(StringTable.GetText85(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            scaleIconLabel.ForeColor = Color.SteelBlue;
            scaleIconLabel.Image = ImageResources.ResourceImage041();
            scaleIconLabel.Location = new Point(279, 12);
            scaleIconLabel.Margin = new Padding(4, 0, 4, 0);
            scaleIconLabel.Name = StringTable.GetText86();
            scaleIconLabel.RightToLeft = RightToLeft.No;
            scaleIconLabel.Size = new Size(52, 38);
            scaleIconLabel.TabIndex = 207;
            scaleIconLabel.TextAlign = ContentAlignment.MiddleCenter;
            closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            closeButton.BackColor = Color.FromArgb(248, 188, 56);
            closeButton.BackgroundImageLayout = ImageLayout.Zoom;
            closeButton.DialogResult = DialogResult.Cancel;
            closeButton.FlatStyle = FlatStyle.Flat;
            closeButton.Font = new Font(StringTable.GetText19(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            closeButton.ForeColor = Color.White;
            closeButton.Image = ImageResources.ResourceImage066();
            closeButton.Location = new Point(729, -2);
            closeButton.Margin = new Padding(4, 4, 4, 4);
            closeButton.Name = StringTable.GetText20();
            closeButton.Size = new Size(60, 53);
            closeButton.TabIndex = 220;
            closeButton.UseVisualStyleBackColor = false;
            closeButton.Click += new EventHandler(CloseButtonClick);
            percentLabel.AutoSize = true;
            percentLabel.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            percentLabel.ForeColor = Color.FromArgb(204, 1, 62);
            percentLabel.Location = new Point(36, 334);
            percentLabel.Margin = new Padding(4, 0, 4, 0);
            percentLabel.Name = StringTable.GetText87();
            percentLabel.Size = new Size(58, 24);
            percentLabel.TabIndex = 221;
            percentLabel.Text = StringTable.GetText88();
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(788, 382);
            ControlBox = false;
            Controls.Add(percentLabel);
            Controls.Add(closeButton);
            Controls.Add(scalePanel);
            Controls.Add(CurrentQuantityBox);
            Controls.Add(differenceBox);
            Controls.Add(differenceLabel);
            Controls.Add(previousWeightLabel);
            Controls.Add(CurrentPriceBox);
            Controls.Add(finalWeightBox);
            Controls.Add(quantityLabel);
            Controls.Add(grossWeightBox);
            Controls.Add(grossWeightLabel);
            Controls.Add(SaveButton);
            Controls.Add(requisitionLabel);
            Controls.Add(DescriptionBox);
            Controls.Add(DocumentIdBox);
            Controls.Add(articleLabel);
            Icon = (Icon)resources.GetObject(StringTable.GetText23());
            KeyPreview = true;
            Margin = new Padding(4, 4, 4, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(679, 272);
            Name = StringTable.GetText89();
            StartPosition = FormStartPosition.CenterScreen;
            Text = StringTable.GetText90();
            KeyDown += new KeyEventHandler(FormKeyDown);
            scalePanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
