using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
    /// <summary>
    /// Number entry for a receipt: Enter with a number opens that sale in SalesForm (to see or
    /// reprint it), then closes; Escape closes without a search.
    /// </summary>
    public class ReceiptSearchForm : Form
    {
        private IContainer components;

        private TextBox numberTextBox;

        private Button closeButton;

        public ReceiptSearchForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An entry that is empty or only spaces keeps the dialog open with focus back in the box.
        /// Otherwise the sale dialog runs modally and is disposed once it returns, and only then
        /// does this form close.
        /// </summary>
        private void OpenSale()
        {
            string number = numberTextBox.Text.Trim();
            if (number.Length == 0)
            {
                numberTextBox.Focus();
                return;
            }
            SalesForm sales = new SalesForm(number);
            sales.ShowDialog();
            sales.Dispose();
            Close();
        }

        private void NumberTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return starts the search; every other key goes on to the box as typed text.
            if (e.KeyCode == Keys.Return)
            {
                OpenSale();
            }
        }

        private void NumberTextBox_Click(object sender, EventArgs e)
        {
            TextBoxPopup.ShowPopupClamped((TextBox)sender);
        }

        private void ReceiptSearchForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Escape reach the form from the text box.
            if (e.KeyCode == Keys.Escape)
            {
                Dispose();
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            numberTextBox = new TextBox();
            closeButton = new Button();
            SuspendLayout();
            // 
            // numberTextBox
            // 
            numberTextBox.Font = new Font(StringTable.GetText7(), 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numberTextBox.Location = new Point(25, 71);
            numberTextBox.Margin = new Padding(4);
            numberTextBox.MaxLength = 40;
            numberTextBox.Name = StringTable.GetString819();
            numberTextBox.Size = new Size(493, 34);
            numberTextBox.TabIndex = 0;
            numberTextBox.Click += NumberTextBox_Click;
            numberTextBox.KeyDown += NumberTextBox_KeyDown;
            // 
            // closeButton
            // 
            closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            closeButton.BackColor = Color.FromArgb(248, 188, 56);
            closeButton.BackgroundImageLayout = ImageLayout.Zoom;
            closeButton.DialogResult = DialogResult.Cancel;
            closeButton.FlatStyle = FlatStyle.Flat;
            closeButton.Font = new Font(StringTable.GetText19(), 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            closeButton.ForeColor = Color.White;
            closeButton.Image = ImageResources.ResourceImage066();
            closeButton.Location = new Point(494, -1);
            closeButton.Margin = new Padding(4);
            closeButton.Name = StringTable.GetText20();
            closeButton.Size = new Size(60, 53);
            closeButton.TabIndex = 1;
            closeButton.UseVisualStyleBackColor = false;
            closeButton.Click += CloseButton_Click;
            // 
            // ReceiptSearchForm
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(553, 130);
            ControlBox = false;
            Controls.Add(closeButton);
            Controls.Add(numberTextBox);
            KeyPreview = true;
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            KeyDown += ReceiptSearchForm_KeyDown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
