/*
 * A modal dialog that edits a quantity and shows the matching weight, converting between the two
 * with one factor passed in. The constructor fills the quantity box, and in lock mode it also
 * makes the weight box editable. Each box's TextChanged handler then rewrites the other box, but
 * only while that box has focus or its popup is open, so the write-back does not bounce between
 * them. Form-level keys step the quantity up or down, send it or dispose the form. Send stores the
 * parsed quantity in Value and sets DialogResult to OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using App.Data;
using App.Strings;
using Dialogs;


namespace Dialogs2
{
    public class ConversionForm : Form
    {
        /// <summary>
        /// Filled by Send from the quantity box; the caller reads it after an OK result.
        /// </summary>
        public double Value { get; set; }
        /// <summary>
        /// The multiplier from quantity to weight, taken from the constructor's quant argument.
        /// </summary>
        private double UnitFactor { get; set; }
        /// <summary>
        /// Decides whether the quantity box accepts decimals and whether the weight box can be
        /// edited.
        /// </summary>
        private bool isLockMode;
        NumericValidator numericValidator = new NumericValidator();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBoxQuantity;
        private System.Windows.Forms.TextBox textBoxWeight;
        private System.Windows.Forms.Label labelWeight;
        public System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label labelPiecesCount;

        public ConversionForm(double quant, string product, bool lockMode)
        {
            isLockMode = lockMode;
            
            UnitFactor = quant;
            InitializeComponent();
            
            // The product string is parsed with invariant culture and then cast to int, which
            // truncates, so "12.7" becomes 12. A string that does not parse throws here.
            int quantNoDecimals = (int)Convert.ToDouble(product, CultureInfo.InvariantCulture);
            textBoxQuantity.Text = quantNoDecimals.ToString();
            
            
            // The weight handler is attached only in lock mode. Otherwise the weight box stays
            // read-only and only follows the quantity.
            if (lockMode)
            {
                labelPiecesCount.Visible = true;
                textBoxWeight.ReadOnly = false;
                
                // Agregar evento de texto cambiado
                textBoxWeight.TextChanged += new EventHandler(textBoxWeight_TextChanged);
            }
            
        }
        private void btnAccept_Click(object sender, EventArgs e)
        {
            Send();
        }
        /// <summary>
        /// InitializeComponent sets KeyPreview, so this form-level handler sees keys before the
        /// focused box. Escape disposes the form directly instead of setting a DialogResult.
        /// </summary>
        private void tbCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add)
            {
                Increase();
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                Decrease();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Dispose();
            }
            else if (e.KeyCode == Keys.F12)
            {
                Send();
            }
        }

        // Send
        private void Send()
        {

            // Text equal to either StringTable.GetText32 or GetText33 is not parsed, and focus
            // goes back to the box. Otherwise DialogResult OK ends a modal ShowDialog.
            if (textBoxQuantity.Text != StringTable.GetText32() && textBoxQuantity.Text != StringTable.GetText33())
            {
                Value = Convert.ToDouble(textBoxQuantity.Text);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                textBoxQuantity.Focus();
            }
        }


        // Increase
        private void Increase()
        {
            if (textBoxQuantity.Text != StringTable.GetText32() && textBoxQuantity.Text != StringTable.GetText33())
            {
                textBoxQuantity.Text = (Convert.ToDouble(textBoxQuantity.Text) + 1).ToString();
                textBoxQuantity.SelectionLength = textBoxQuantity.Text.Length;
            }
        }
        // Decrease
        private void Decrease()
        {
            if (textBoxQuantity.Text != StringTable.GetText32() && textBoxQuantity.Text != StringTable.GetText33())
            {

                double quantity = Convert.ToDouble(textBoxQuantity.Text) - 1;

                // The quantity is reduced by one. Starting from "3" gives 2, which is above 1, so
                // it is shown. Starting from "2" gives 1, so the GetText172 text is shown instead.
                if (quantity > 1)
                {
                    textBoxQuantity.Text = quantity.ToString();
                }
                else
                {
                    textBoxQuantity.Text = StringTable.GetText172();
                }

                textBoxQuantity.SelectionLength = textBoxQuantity.Text.Length;
            }
            textBoxQuantity.Focus();
        }
        // Close
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        // KeyPress
        private void tb_Quant_Leave(object sender, KeyPressEventArgs e)
        {
            // Despite its name, this is a KeyPress filter: lock mode allows decimal keys, other
            // modes allow integer keys only.
            if (isLockMode)
            {
                numericValidator.FilterDecimalKey(sender, e, textBoxQuantity.Text);
            }
            else
            {
                numericValidator.FilterIntegerKey(sender, e, textBoxQuantity.Text);
            }
        }

        // KeyDown
        private void tb_FromQuant_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Send();
            }
        }

        // KeyPress
        private void tb_ToQuant_Leave(object sender, KeyPressEventArgs e)
        {
            numericValidator.FilterDecimalKey(sender, e, textBoxWeight.Text);
        }


        // FromQuant
        private void tb_FromQuant_Click(object sender, EventArgs e)
        {
            TextBoxPopup.ShowTextPopup((TextBox)sender);
        }

        // ToQuant
        private void tb_ToQuant_Click(object sender, EventArgs e)
        {
            TextBoxPopup.ShowTextPopup((TextBox)sender);
        }

        // TextChanged
        private void tb_FromQuant_TextChanged(object sender, EventArgs e)
        {
            // The update runs only when the user is editing this box directly or through its
            // popup. Then writing the weight box does not trigger a write back here.
            if (textBoxQuantity.Focused || TextBoxPopup.isPopupOpen && TextBoxPopup.lastPopupControl == StringTable.GetQuantityBoxName())
            {
                if (textBoxQuantity.Text == StringTable.GetText32() || textBoxQuantity.Text == StringTable.GetText33())
                {
                    textBoxWeight.Text = StringTable.GetText32();
                }
                else
                {
                    double quantity = Convert.ToDouble(textBoxQuantity.Text);
                    // For example, quantity 3 with UnitFactor 0.5 gives 1.5, formatted with the
                    // GetText124 format string.
                    textBoxWeight.Text = (quantity * UnitFactor).ToString(StringTable.GetText124(), CultureInfo.CurrentCulture);
                }
            }
        }
        private void textBoxWeight_TextChanged(object sender, EventArgs e)
        {
            if (textBoxWeight.Focused || TextBoxPopup.isPopupOpen && TextBoxPopup.lastPopupControl == StringTable.GetWeightBoxName())
            {
                if (textBoxWeight.Text == StringTable.GetText32() || textBoxWeight.Text == StringTable.GetText33())
                {
                    textBoxQuantity.Text = StringTable.GetText32();
                }
                else
                {
                    double weight = Convert.ToDouble(textBoxWeight.Text);
                    // This is the inverse of the quantity handler. If UnitFactor is zero, double
                    // division gives Infinity or NaN rather than an exception.
                    textBoxQuantity.Text = (weight / UnitFactor).ToString(StringTable.GetText124(), CultureInfo.CurrentCulture);
                }
            }
        }

        // KeyDown
        private void tb_ToQuant_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Send();
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text box names come from the same StringTable getters that the TextChanged guards
        /// compare with TextBoxPopup.lastPopupControl, so the names and the guards must match.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConversionForm));
            this.textBoxQuantity = new System.Windows.Forms.TextBox();
            this.textBoxWeight = new System.Windows.Forms.TextBox();
            this.labelWeight = new System.Windows.Forms.Label();
            this.OkButton = new System.Windows.Forms.Button();
            this.labelHeader = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.labelPiecesCount = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBoxQuantity
            // 
            this.textBoxQuantity.BackColor = System.Drawing.Color.White;
            this.textBoxQuantity.Font = new System.Drawing.Font(StringTable.GetText7(), 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxQuantity.ForeColor = System.Drawing.Color.Black;
            this.textBoxQuantity.Location = new System.Drawing.Point(53, 38);
            this.textBoxQuantity.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxQuantity.Name = StringTable.GetQuantityBoxName();
            this.textBoxQuantity.Size = new System.Drawing.Size(241, 53);
            this.textBoxQuantity.TabIndex = 1;
            this.textBoxQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxQuantity.Click += new System.EventHandler(this.tb_FromQuant_Click);
            this.textBoxQuantity.TextChanged += new System.EventHandler(this.tb_FromQuant_TextChanged);
            this.textBoxQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_FromQuant_KeyDown);
            this.textBoxQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Quant_Leave);
            // 
            // textBoxWeight
            // 
            this.textBoxWeight.Font = new System.Drawing.Font(StringTable.GetText7(), 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxWeight.Location = new System.Drawing.Point(53, 101);
            this.textBoxWeight.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxWeight.Name = StringTable.GetWeightBoxName();
            this.textBoxWeight.ReadOnly = true;
            this.textBoxWeight.Size = new System.Drawing.Size(241, 53);
            this.textBoxWeight.TabIndex = 2;
            this.textBoxWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxWeight.Click += new System.EventHandler(this.tb_ToQuant_Click);
            this.textBoxWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ToQuant_KeyDown);
            this.textBoxWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_ToQuant_Leave);
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.Font = new System.Drawing.Font(StringTable.GetText7(), 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelWeight.Location = new System.Drawing.Point(20, 107);
            this.labelWeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelWeight.Name = StringTable.GetText69();
            this.labelWeight.Size = new System.Drawing.Size(39, 42);
            this.labelWeight.TabIndex = 235;
            this.labelWeight.Text = StringTable.GetText127();
            // 
            // OkButton
            // 
            this.OkButton.BackColor = Dialogs.MainForm.Palette.Gold;
            this.OkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkButton.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OkButton.ForeColor = System.Drawing.Color.Black;
            this.OkButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetAcceptImageKey())));
            this.OkButton.Location = new System.Drawing.Point(296, 101);
            this.OkButton.Margin = new System.Windows.Forms.Padding(4);
            this.OkButton.Name = StringTable.GetText329();
            this.OkButton.Size = new System.Drawing.Size(180, 54);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = StringTable.GetAcceptText();
            this.OkButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.OkButton.UseVisualStyleBackColor = false;
            this.OkButton.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // labelHeader
            // 
            this.labelHeader.AutoSize = true;
            this.labelHeader.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelHeader.Location = new System.Drawing.Point(141, 11);
            this.labelHeader.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHeader.Name = StringTable.GetText311();
            this.labelHeader.Size = new System.Drawing.Size(54, 29);
            this.labelHeader.TabIndex = 264;
            this.labelHeader.Text = StringTable.GetHeaderText();
            //
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = ((System.Drawing.Image)(ImageResources.ResourceImage066()));
            this.btnClose.Location = new System.Drawing.Point(464, -1);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = StringTable.GetText20();
            this.btnClose.Size = new System.Drawing.Size(60, 53);
            this.btnClose.TabIndex = 265;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelPiecesCount
            // 
            this.labelPiecesCount.AutoSize = true;
            this.labelPiecesCount.Font = new System.Drawing.Font(StringTable.GetText7(), 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPiecesCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelPiecesCount.Location = new System.Drawing.Point(300, 43);
            this.labelPiecesCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPiecesCount.Name = StringTable.GetPiecesLabelName();
            this.labelPiecesCount.Size = new System.Drawing.Size(125, 42);
            this.labelPiecesCount.TabIndex = 266;
            this.labelPiecesCount.Text = StringTable.GetPiecesLabelText();
            this.labelPiecesCount.Visible = false;
            // 
            // ConversionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(523, 178);
            this.ControlBox = false;
            this.Controls.Add(this.labelPiecesCount);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.textBoxWeight);
            this.Controls.Add(this.labelWeight);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.textBoxQuantity);
            this.Controls.Add(this.labelHeader);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = StringTable.GetFormName();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.GetFormTitle();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCode_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
