/*
 * Shows a dialog that takes a discount for one item, either as a new price or as a percentage, and
 * returns it through NewPrice, DiscountValue and IsPercentDiscount with DialogResult.OK. In price
 * mode the new-price box and the percent box recompute each other from the read-only original
 * price. In percent mode only the entered percentage is kept. ToggleMode swaps which of the two
 * panels is visible, and Apply reads whichever panel is showing, so the visible panel decides the
 * kind of discount. Enter, F12 and the apply button all lead to Apply, F3 toggles the mode, and
 * Escape disposes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using App.Data;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
    public class DiscountForm : System.Windows.Forms.Form
    {
        private string itemCode;
        private double newPrice;
        private double discountValue;
        private bool isPercentDiscount;
        private IContainer components;
        private TextBox originalPriceTextBox;
        private Label originalPriceLabel;
        private TextBox newPriceTextBox;
        private Label newPriceLabel;
        private TextBox percentTextBox;
        private Label percentLabel;
        private Label percentSignLabel;
        public Button ApplyButton;
        private Button closeButton;
        private Label priceModeTitleLabel;
        public Button ModeToggleButton;
        private Panel pricePanel;
        private Panel percentPanel;
        private Label percentModeTitleLabel;
        private Label discountPercentSignLabel;
        private TextBox discountPercentTextBox;
        private Label discountPercentLabel;
        private Label percentHintLabel;

        public double NewPrice
        {
            get { return this.newPrice; }
            set { this.newPrice = value; }
        }
        
        /// <summary>
        /// Set by Apply just before DialogResult becomes OK. In price mode it is an amount off, and
        /// in percent mode it is a percentage, so callers must read IsPercentDiscount to interpret
        /// it.
        /// </summary>
        public double DiscountValue
        {
            get { return this.discountValue; }
            set { this.discountValue = value; }
        }
        
        public bool IsPercentDiscount
        {
            get { return this.isPercentDiscount; }
            set { this.isPercentDiscount = value; }
        }

        NumericValidator numericValidator = new NumericValidator(); //para obtenr solo decimales

        /// <summary>
        /// The price is written into the read-only original-price box with default formatting.
        /// Every later calculation parses it back from that text rather than keeping the double.
        /// </summary>
        public DiscountForm(string itemCode, double price)
        {
            InitializeComponent();
            this.itemCode = itemCode;
            this.originalPriceTextBox.Text = price.ToString();
        }

        private void newPriceTextBox_TextChanged(object sender, EventArgs e)
        {
            // Recomputes only while the user is editing this box, either by focus or through the
            // text popup whose last control name equals this box's Name. When
            // UpdatePriceFromPercent writes into this box, the box is not focused, so the two
            // TextChanged handlers do not keep re-triggering each other.
            if(newPriceTextBox.Focused || (TextBoxPopup.isPopupOpen && TextBoxPopup.lastPopupControl == StringTable.GetString772()) )
            {
                UpdatePercentFromPrice();
            }

        }
        // solo numeros
        private void newPriceTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            numericValidator.FilterDecimalKey(sender, e, newPriceTextBox.Text);
        }
        
        private void percentTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            numericValidator.FilterDecimalKey(sender, e, percentTextBox.Text);
        }

        private void UpdatePercentFromPrice()
        {
            // Text equal to either of the two StringTable values resets the percent box instead of
            // being parsed. Example: an original price of 200 and a new price of 150 give (200 -
            // 150) * 100 / 200 = 25.
            if (newPriceTextBox.Text != StringTable.GetText32() && newPriceTextBox.Text != StringTable.GetText33())
            {
                this.NewPrice = System.Convert.ToDouble(newPriceTextBox.Text);
                double num = (System.Convert.ToDouble(this.originalPriceTextBox.Text) - this.NewPrice) * 100.0 / System.Convert.ToDouble(this.originalPriceTextBox.Text);
                this.percentTextBox.Text = num.ToString(StringTable.GetString1052(), System.Globalization.CultureInfo.CurrentCulture);
                return;
            }
            this.percentTextBox.Text = StringTable.GetText32();
        }

        private void percentTextBox_TextChanged(object sender, EventArgs e)
        {
            // Uses the same guard as the new-price handler, matched against this box's Name, so
            // values written here by UpdatePercentFromPrice are not recomputed.
            if (percentTextBox.Focused || TextBoxPopup.isPopupOpen && TextBoxPopup.lastPopupControl == StringTable.GetString1519() )
            {
                this.UpdatePriceFromPercent();
            }

        }

        private void UpdatePriceFromPercent()
        {
            if (this.percentTextBox.Text != StringTable.GetText32() && this.percentTextBox.Text != StringTable.GetText33())
            {
                // This is the inverse of UpdatePercentFromPrice. An original price of 200 and 25
                // percent give 200 - 200 / 100 * 25 = 150, which is written back with the same
                // format string and culture.
                double value = Convert.ToDouble(this.percentTextBox.Text);
                double value2 = Convert.ToDouble(this.originalPriceTextBox.Text);
                this.NewPrice = value2 - value2 / 100.0 * value;
                this.newPriceTextBox.Text = this.NewPrice.ToString(StringTable.GetString1052(), CultureInfo.CurrentCulture);
                return;
            }
            this.newPriceTextBox.Text = StringTable.GetText32();
        }

        private void newPriceTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Apply();
            }
        }

        /// <summary>
        /// Reads whichever panel is visible. In price mode, a price of zero or less, or text equal
        /// to either StringTable value, keeps the dialog open and refocuses the box. Otherwise
        /// DiscountValue is the amount off, rounded to two places: 200 - 150 gives 50.
        /// </summary>
        private void Apply()
        {
            if (this.pricePanel.Visible)
            {
                if (this.newPriceTextBox.Text != StringTable.GetText32() && this.newPriceTextBox.Text != StringTable.GetText33())
                {
                    this.NewPrice = System.Convert.ToDouble(newPriceTextBox.Text);
                    if (this.NewPrice <= 0.0)
                    {
                        this.newPriceTextBox.Focus();
                        return;
                    }
                    this.DiscountValue = Math.Round(System.Convert.ToDouble(this.originalPriceTextBox.Text) - this.NewPrice, 2);
                    this.IsPercentDiscount = false;
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                else
                {
                    this.newPriceTextBox.Focus();
                }
                return;
            }
            // In percent mode, DiscountValue holds the percentage itself rounded to two places,
            // not an amount; the mirrored percent box inside the price panel is not read here.
            if (this.discountPercentTextBox.Text != StringTable.GetText32() && this.discountPercentTextBox.Text != StringTable.GetText33())
            {
                this.DiscountValue = Math.Round(Convert.ToDouble(this.discountPercentTextBox.Text), 2);
                this.IsPercentDiscount = true;
                this.DialogResult = DialogResult.OK;
                return;
            }
            this.discountPercentTextBox.Focus();
        }

        private void percentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Apply();
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form whichever child
        /// has focus. This is how F12 applies from the percent-mode box, which has no KeyDown
        /// handler of its own.
        /// </summary>
        private void DiscountForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Dispose();
                return;
            }

            if (e.KeyCode == Keys.F3)
            {
                this.ToggleMode();
                return;
            }

            if (e.KeyCode == Keys.F12)
            {
                this.Apply();
            }
        }

        private void ApplyButton_Click(object sender, EventArgs e)
        {
            this.Apply();
        }

        private void textBox_Click(object sender, System.EventArgs e)
        {
            TextBoxPopup.ShowTextPopup((System.Windows.Forms.TextBox)sender);
        }

        private void closeForm_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void closeButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void ModeToggleButton_Click(object sender, EventArgs e)
        {
            this.ToggleMode();
        }

        /// <summary>
        /// Sets the toggle button text from StringTable for the new mode and moves focus to the
        /// entry box of the panel now shown, so typing can continue at once.
        /// </summary>
        private void ToggleMode()
        {
            if (this.pricePanel.Visible)
            {
                this.pricePanel.Visible = false;
                this.percentPanel.Visible = true;
                this.ModeToggleButton.Text = StringTable.GetString1520();
                this.discountPercentTextBox.Focus();
                return;
            }
            this.pricePanel.Visible = true;
            this.percentPanel.Visible = false;
            this.ModeToggleButton.Text = StringTable.GetString1521();
            this.newPriceTextBox.Focus();
        }
        // solo numeros
        private void discountPercentTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            numericValidator.FilterDecimalKey(sender, e, discountPercentTextBox.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DiscountForm));
            this.originalPriceTextBox = new TextBox();
            this.originalPriceLabel = new Label();
            this.newPriceTextBox = new TextBox();
            this.newPriceLabel = new Label();
            this.percentTextBox = new TextBox();
            this.percentLabel = new Label();
            this.percentSignLabel = new Label();
            this.ApplyButton = new Button();
            this.closeButton = new Button();
            this.priceModeTitleLabel = new Label();
            this.ModeToggleButton = new Button();
            this.pricePanel = new Panel();
            this.percentPanel = new Panel();
            this.percentModeTitleLabel = new Label();
            this.discountPercentSignLabel = new Label();
            this.discountPercentTextBox = new TextBox();
            this.discountPercentLabel = new Label();
            this.percentHintLabel = new Label();
            this.pricePanel.SuspendLayout();
            this.percentPanel.SuspendLayout();
            base.SuspendLayout();
            this.originalPriceTextBox.CharacterCasing = CharacterCasing.Upper;
            this.originalPriceTextBox.Font = new Font(StringTable.GetText7(), 24f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.originalPriceTextBox.Location = new Point(145, 41);
            this.originalPriceTextBox.Margin = new Padding(4);
            this.originalPriceTextBox.Name = StringTable.GetString1522();
            this.originalPriceTextBox.ReadOnly = true;
            this.originalPriceTextBox.Size = new System.Drawing.Size(193, 53);
            this.originalPriceTextBox.TabIndex = 229;
            this.originalPriceTextBox.TextAlign = HorizontalAlignment.Right;
            this.originalPriceLabel.AutoSize = true;
            this.originalPriceLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.originalPriceLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.originalPriceLabel.Location = new Point(9, 56);
            this.originalPriceLabel.Margin = new Padding(4, 0, 4, 0);
            this.originalPriceLabel.Name = StringTable.GetText14();
            this.originalPriceLabel.Size = new Size(137, 29);
            this.originalPriceLabel.TabIndex = 230;
            this.originalPriceLabel.Text = StringTable.GetString1523();
            this.newPriceTextBox.CharacterCasing = CharacterCasing.Upper;
            this.newPriceTextBox.Font = new Font(StringTable.GetText7(), 24f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.newPriceTextBox.Location = new Point(145, 103);
            this.newPriceTextBox.Margin = new Padding(4);
            this.newPriceTextBox.Name = StringTable.GetString772();
            this.newPriceTextBox.Size = new Size(193, 53);
            this.newPriceTextBox.TabIndex = 0;
            this.newPriceTextBox.TextAlign = HorizontalAlignment.Right;
            this.newPriceTextBox.Click += new EventHandler(textBox_Click);
            this.newPriceTextBox.TextChanged += new EventHandler(newPriceTextBox_TextChanged);
            this.newPriceTextBox.KeyDown += new KeyEventHandler(newPriceTextBox_KeyDown);
            this.newPriceTextBox.KeyPress += new KeyPressEventHandler(newPriceTextBox_KeyPress);
            this.newPriceLabel.AutoSize = true;
            this.newPriceLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.newPriceLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.newPriceLabel.Location = new Point(9, 118);
            this.newPriceLabel.Margin = new Padding(4, 0, 4, 0);
            this.newPriceLabel.Name = StringTable.GetText86();
            this.newPriceLabel.Size = new System.Drawing.Size(69, 29);
            this.newPriceLabel.TabIndex = 232;
            this.newPriceLabel.Text = StringTable.GetText88();
            this.percentTextBox.CharacterCasing = CharacterCasing.Upper;
            this.percentTextBox.Font = new Font(StringTable.GetText7(), 24f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.percentTextBox.Location = new Point(145, 164);
            this.percentTextBox.Margin = new Padding(4);
            this.percentTextBox.Name = StringTable.GetString1519();
            this.percentTextBox.Size = new Size(193, 53);
            this.percentTextBox.TabIndex = 1;
            this.percentTextBox.TextAlign = HorizontalAlignment.Right;
            this.percentTextBox.Click += new EventHandler(textBox_Click);
            this.percentTextBox.TextChanged += new EventHandler(percentTextBox_TextChanged);
            this.percentTextBox.KeyDown += new KeyEventHandler(percentTextBox_KeyDown);
            this.percentTextBox.KeyPress += new KeyPressEventHandler(percentTextBox_KeyPress);
            this.percentLabel.AutoSize = true;
            this.percentLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.percentLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.percentLabel.Location = new Point(9, 179);
            this.percentLabel.Margin = new Padding(4, 0, 4, 0);
            this.percentLabel.Name = StringTable.GetText66();
            this.percentLabel.Size = new Size(107, 29);
            this.percentLabel.TabIndex = 234;
            this.percentLabel.Text = StringTable.GetString1524();
            this.percentSignLabel.AutoSize = true;
            this.percentSignLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.percentSignLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.percentSignLabel.Location = new Point(346, 174);
            this.percentSignLabel.Margin = new Padding(4, 0, 4, 0);
            this.percentSignLabel.Name = StringTable.GetText69();
            this.percentSignLabel.Size = new Size(32, 29);
            this.percentSignLabel.TabIndex = 235;
            this.percentSignLabel.Text = StringTable.GetString1128();
            this.ApplyButton.BackColor = MainForm.Palette.Gold;
            this.ApplyButton.FlatStyle = FlatStyle.Flat;
            this.ApplyButton.Font = new Font(StringTable.GetText7(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ApplyButton.ForeColor = Color.Black;
            this.ApplyButton.Location = new Point(228, 306);
            this.ApplyButton.Margin = new Padding(4);
            this.ApplyButton.Name = StringTable.GetText329();
            this.ApplyButton.Size = new Size(195, 43);
            this.ApplyButton.TabIndex = 236;
            this.ApplyButton.Text = StringTable.GetString1525();
            this.ApplyButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.ApplyButton.UseVisualStyleBackColor = false;
            this.ApplyButton.Click += new EventHandler(ApplyButton_Click);
            this.closeButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.closeButton.BackColor = Color.FromArgb(248, 188, 56);
            this.closeButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.FlatStyle = FlatStyle.Flat;
            this.closeButton.Font = new Font(StringTable.GetText19(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.closeButton.ForeColor = Color.White;
            this.closeButton.Image = ImageResources.ResourceImage066();

            this.closeButton.Location = new Point(386, -2);
            this.closeButton.Margin = new Padding(4);
            this.closeButton.Name = StringTable.GetText20();
            this.closeButton.Size = new Size(60, 53);
            this.closeButton.TabIndex = 237;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new EventHandler(closeButton_Click);
            this.priceModeTitleLabel.AutoSize = true;
            this.priceModeTitleLabel.Font = new Font(StringTable.GetText6(), 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.priceModeTitleLabel.ForeColor = MainForm.Palette.DeepRed;
            this.priceModeTitleLabel.Location = new Point(102, 8);
            this.priceModeTitleLabel.Margin = new Padding(4, 0, 4, 0);
            this.priceModeTitleLabel.Name = StringTable.GetText87();
            this.priceModeTitleLabel.Size = new Size(212, 29);
            this.priceModeTitleLabel.TabIndex = 238;
            this.priceModeTitleLabel.Text = StringTable.GetString1526();
            this.ModeToggleButton.BackColor = MainForm.Palette.Gold;
            this.ModeToggleButton.FlatAppearance.BorderSize = 0;
            this.ModeToggleButton.FlatStyle = FlatStyle.Flat;
            this.ModeToggleButton.Font = new Font(StringTable.GetText7(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ModeToggleButton.ForeColor = Color.Black;
            this.ModeToggleButton.Location = new Point(0, 0);
            this.ModeToggleButton.Margin = new Padding(4);
            this.ModeToggleButton.Name = StringTable.GetString1527();
            this.ModeToggleButton.Size = new Size(212, 37);
            this.ModeToggleButton.TabIndex = 239;
            this.ModeToggleButton.Text = StringTable.GetString1521();
            this.ModeToggleButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.ModeToggleButton.UseVisualStyleBackColor = false;
            this.ModeToggleButton.Click += new EventHandler(ModeToggleButton_Click);
            this.pricePanel.Controls.Add(this.priceModeTitleLabel);
            this.pricePanel.Controls.Add(this.percentSignLabel);
            this.pricePanel.Controls.Add(this.originalPriceLabel);
            this.pricePanel.Controls.Add(this.originalPriceTextBox);
            this.pricePanel.Controls.Add(this.newPriceLabel);
            this.pricePanel.Controls.Add(this.percentTextBox);
            this.pricePanel.Controls.Add(this.newPriceTextBox);
            this.pricePanel.Controls.Add(this.percentLabel);
            this.pricePanel.Location = new Point(33, 59);
            this.pricePanel.Name = StringTable.GetString1528();
            this.pricePanel.Size = new Size(391, 226);
            this.pricePanel.TabIndex = 0;
            this.percentPanel.Controls.Add(this.percentHintLabel);
            this.percentPanel.Controls.Add(this.percentModeTitleLabel);
            this.percentPanel.Controls.Add(this.discountPercentSignLabel);
            this.percentPanel.Controls.Add(this.discountPercentTextBox);
            this.percentPanel.Controls.Add(this.discountPercentLabel);
            this.percentPanel.Location = new Point(32, 58);
            this.percentPanel.Name = StringTable.GetString1529();
            this.percentPanel.Size = new Size(391, 226);
            this.percentPanel.TabIndex = 241;
            this.percentPanel.Visible = false;
            this.percentModeTitleLabel.AutoSize = true;
            this.percentModeTitleLabel.Font = new Font(StringTable.GetText6(), 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.percentModeTitleLabel.ForeColor = MainForm.Palette.DeepRed;
            this.percentModeTitleLabel.Location = new Point(103, 9);
            this.percentModeTitleLabel.Margin = new Padding(4, 0, 4, 0);
            this.percentModeTitleLabel.Name = StringTable.GetText72();
            this.percentModeTitleLabel.Size = new Size(198, 29);
            this.percentModeTitleLabel.TabIndex = 238;
            this.percentModeTitleLabel.Text = StringTable.GetString1530();
            this.discountPercentSignLabel.AutoSize = true;
            this.discountPercentSignLabel.Font = new Font(StringTable.GetText6(), 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.discountPercentSignLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.discountPercentSignLabel.Location = new Point(346, 69);
            this.discountPercentSignLabel.Margin = new Padding(4, 0, 4, 0);
            this.discountPercentSignLabel.Name = StringTable.GetText74();
            this.discountPercentSignLabel.Size = new Size(32, 29);
            this.discountPercentSignLabel.TabIndex = 235;
            this.discountPercentSignLabel.Text = StringTable.GetString1128();
            this.discountPercentTextBox.CharacterCasing = CharacterCasing.Upper;
            this.discountPercentTextBox.Font = new Font(StringTable.GetText7(), 24f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.discountPercentTextBox.Location = new Point(145, 59);
            this.discountPercentTextBox.Margin = new Padding(4);
            this.discountPercentTextBox.Name = StringTable.GetString1531();
            this.discountPercentTextBox.Size = new Size(193, 53);
            this.discountPercentTextBox.TabIndex = 1;
            this.discountPercentTextBox.TextAlign = HorizontalAlignment.Right;
            this.discountPercentTextBox.KeyPress += new KeyPressEventHandler(discountPercentTextBox_KeyPress);
            this.discountPercentLabel.AutoSize = true;
            this.discountPercentLabel.Font = new Font(StringTable.GetText6(), 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.discountPercentLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.discountPercentLabel.Location = new Point(9, 74);
            this.discountPercentLabel.Margin = new Padding(4, 0, 4, 0);
            this.discountPercentLabel.Name = StringTable.GetText314();
            this.discountPercentLabel.Size = new Size(107, 29);
            this.discountPercentLabel.TabIndex = 234;
            this.discountPercentLabel.Text = StringTable.GetString1524();
            this.percentHintLabel.AutoSize = true;
            this.percentHintLabel.Font = new Font(StringTable.GetText85(), 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.percentHintLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.percentHintLabel.Location = new Point(15, 123);
            this.percentHintLabel.Margin = new Padding(4, 0, 4, 0);
            this.percentHintLabel.Name = StringTable.GetString453();
            this.percentHintLabel.Size = new Size(343, 19);
            this.percentHintLabel.TabIndex = 239;
            this.percentHintLabel.Text = StringTable.GetString1532();
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(444, 355);
            base.ControlBox = false;
            base.Controls.Add(this.ApplyButton);
            base.Controls.Add(this.ModeToggleButton);
            base.Controls.Add(this.closeButton);
            base.Controls.Add(this.pricePanel);
            base.Controls.Add(this.percentPanel);
            base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetText23());
            base.KeyPreview = true;
            base.Margin = new Padding(4);
            base.Name = StringTable.GetString1533();
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString1534();
            base.KeyDown += new KeyEventHandler(DiscountForm_KeyDown);
            this.pricePanel.ResumeLayout(false);
            this.pricePanel.PerformLayout();
            this.percentPanel.ResumeLayout(false);
            this.percentPanel.PerformLayout();
            base.ResumeLayout(false);
        }

    }
}
