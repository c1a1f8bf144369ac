using App.Data;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
    public partial class OptionsForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
            this.chargeAtEndCheckBox = new System.Windows.Forms.CheckBox();
            this.exchangeRateTextBox = new System.Windows.Forms.TextBox();
            this.exchangeRateLabel = new System.Windows.Forms.Label();
            this.exchangeRateGroupBox = new System.Windows.Forms.GroupBox();
            this.currencyLabel = new System.Windows.Forms.Label();
            this.invoicePrintGroupBox = new System.Windows.Forms.GroupBox();
            this.printFormatComboBox = new System.Windows.Forms.ComboBox();
            this.printFormatLabel = new System.Windows.Forms.Label();
            this.boldCheckBox = new System.Windows.Forms.CheckBox();
            this.SaveButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.payablesGroupBox = new System.Windows.Forms.GroupBox();
            this.payablesComboBox = new System.Windows.Forms.ComboBox();
            this.payablesLabel = new System.Windows.Forms.Label();
            this.exchangeRateGroupBox.SuspendLayout();
            this.invoicePrintGroupBox.SuspendLayout();
            this.payablesGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // chargeAtEndCheckBox
            // 
            this.chargeAtEndCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chargeAtEndCheckBox.Font = new System.Drawing.Font(StringTable.GetText83(), 10.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chargeAtEndCheckBox.ForeColor = System.Drawing.Color.Black;
            this.chargeAtEndCheckBox.Location = new System.Drawing.Point(26, 45);
            this.chargeAtEndCheckBox.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.chargeAtEndCheckBox.Name = StringTable.ChargeAtEndCheckName();
            this.chargeAtEndCheckBox.Size = new System.Drawing.Size(351, 40);
            this.chargeAtEndCheckBox.TabIndex = 0;
            this.chargeAtEndCheckBox.Text = "Cobrar al Final de la Recepción";
            this.chargeAtEndCheckBox.UseVisualStyleBackColor = true;
            // 
            // exchangeRateTextBox
            // 
            this.exchangeRateTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.exchangeRateTextBox.Font = new System.Drawing.Font(StringTable.GetText83(), 11.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exchangeRateTextBox.Location = new System.Drawing.Point(161, 28);
            this.exchangeRateTextBox.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.exchangeRateTextBox.MaxLength = 7;
            this.exchangeRateTextBox.Name = StringTable.ExchangeRateTextName();
            this.exchangeRateTextBox.Size = new System.Drawing.Size(98, 26);
            this.exchangeRateTextBox.TabIndex = 202;
            this.exchangeRateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.exchangeRateTextBox.Click += new System.EventHandler(this.ExchangeRateTextBox_Click);
            this.exchangeRateTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ExchangeRateTextBox_KeyPress);
            // 
            // exchangeRateLabel
            // 
            this.exchangeRateLabel.AutoSize = true;
            this.exchangeRateLabel.Font = new System.Drawing.Font(StringTable.GetText83(), 10.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exchangeRateLabel.ForeColor = System.Drawing.Color.Black;
            this.exchangeRateLabel.Location = new System.Drawing.Point(8, 32);
            this.exchangeRateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.exchangeRateLabel.Name = StringTable.GetText86();
            this.exchangeRateLabel.Size = new System.Drawing.Size(145, 18);
            this.exchangeRateLabel.TabIndex = 203;
            this.exchangeRateLabel.Text = "Tasa de Cambio DOL";
            // 
            // exchangeRateGroupBox
            // 
            this.exchangeRateGroupBox.Controls.Add(this.currencyLabel);
            this.exchangeRateGroupBox.Controls.Add(this.exchangeRateLabel);
            this.exchangeRateGroupBox.Controls.Add(this.exchangeRateTextBox);
            this.exchangeRateGroupBox.Font = new System.Drawing.Font(StringTable.GetText83(), 12F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.exchangeRateGroupBox.ForeColor = MainForm.Palette.DeepRed;
            this.exchangeRateGroupBox.Location = new System.Drawing.Point(8, 38);
            this.exchangeRateGroupBox.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.exchangeRateGroupBox.Name = StringTable.ExchangeRateGroupName();
            this.exchangeRateGroupBox.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.exchangeRateGroupBox.Size = new System.Drawing.Size(317, 77);
            this.exchangeRateGroupBox.TabIndex = 204;
            this.exchangeRateGroupBox.TabStop = false;
            this.exchangeRateGroupBox.Text = "Tasa de Cambio";
            // 
            // currencyLabel
            // 
            this.currencyLabel.AutoSize = true;
            this.currencyLabel.Font = new System.Drawing.Font(StringTable.GetText83(), 10.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel.ForeColor = System.Drawing.Color.Black;
            this.currencyLabel.Location = new System.Drawing.Point(263, 32);
            this.currencyLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.currencyLabel.Name = StringTable.GetText14();
            this.currencyLabel.Size = new System.Drawing.Size(19, 18);
            this.currencyLabel.TabIndex = 204;
            this.currencyLabel.Text = "Bs.";
            // 
            // invoicePrintGroupBox
            // 
            this.invoicePrintGroupBox.Controls.Add(this.printFormatComboBox);
            this.invoicePrintGroupBox.Controls.Add(this.printFormatLabel);
            this.invoicePrintGroupBox.Controls.Add(this.boldCheckBox);
            this.invoicePrintGroupBox.Controls.Add(this.chargeAtEndCheckBox);

            this.invoicePrintGroupBox.Font = new System.Drawing.Font(StringTable.GetText83(), 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.invoicePrintGroupBox.ForeColor = MainForm.Palette.DeepRed;
            this.invoicePrintGroupBox.Location = new System.Drawing.Point(333, 38);
            this.invoicePrintGroupBox.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.invoicePrintGroupBox.Name = StringTable.InvoicePrintGroupName();
            this.invoicePrintGroupBox.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.invoicePrintGroupBox.Size = new System.Drawing.Size(450, 182);
            this.invoicePrintGroupBox.TabIndex = 205;
            this.invoicePrintGroupBox.TabStop = false;
            this.invoicePrintGroupBox.Text = "Impresión Factura";
            // 
            // printFormatComboBox
            // 
            this.printFormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printFormatComboBox.FormattingEnabled = true;
            this.printFormatComboBox.Items.AddRange(new object[] { "Carta", "Media Carta" });
            this.printFormatComboBox.Location = new System.Drawing.Point(363, 111);
            this.printFormatComboBox.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.printFormatComboBox.Name = StringTable.PrintFormatComboName();
            this.printFormatComboBox.Size = new System.Drawing.Size(75, 27);
            this.printFormatComboBox.TabIndex = 209;
            // 
            // printFormatLabel
            // 
            this.printFormatLabel.Font = new System.Drawing.Font(StringTable.GetText83(), 10.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printFormatLabel.ForeColor = System.Drawing.Color.Black;
            this.printFormatLabel.Location = new System.Drawing.Point(23, 116);
            this.printFormatLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.printFormatLabel.Name = StringTable.GetText66();
            this.printFormatLabel.Size = new System.Drawing.Size(220, 26);
            this.printFormatLabel.TabIndex = 208;
            this.printFormatLabel.Text = "Formato de Impresion en";
            // 
            // boldCheckBox
            // 
            this.boldCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.boldCheckBox.Font = new System.Drawing.Font(StringTable.GetText83(), 10.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.boldCheckBox.ForeColor = System.Drawing.Color.Black;
            this.boldCheckBox.Location = new System.Drawing.Point(26, 81);
            this.boldCheckBox.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.boldCheckBox.Name = StringTable.BoldCheckName();
            this.boldCheckBox.Size = new System.Drawing.Size(351, 31);
            this.boldCheckBox.TabIndex = 1;
            this.boldCheckBox.Text = "Formato letra en Negrita";
            this.boldCheckBox.UseVisualStyleBackColor = true;
            // 
            // SaveButton
            // 
            this.SaveButton.BackColor = MainForm.Palette.Gold;
            this.SaveButton.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.SaveButton.ForeColor = System.Drawing.Color.Black;
            this.SaveButton.Image = (System.Drawing.Image)(resources.GetObject(StringTable.SaveButtonImageKey()));
            this.SaveButton.Location = new System.Drawing.Point(654, 223);
            this.SaveButton.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.SaveButton.Name = StringTable.GetText21();
            this.SaveButton.Size = new System.Drawing.Size(129, 46);
            this.SaveButton.TabIndex = 206;
            this.SaveButton.Text = "Guardar";
            this.SaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SaveButton.UseVisualStyleBackColor = false;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top
                    | System.Windows.Forms.AnchorStyles.Right)));

            this.closeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))),
                    ((int)(((byte)(56)))));

            this.closeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.closeButton.ForeColor = System.Drawing.Color.White;
            this.closeButton.Image = ImageResources.ResourceImage066();
            this.closeButton.Location = new System.Drawing.Point(747, -3);
            this.closeButton.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.closeButton.Name = StringTable.GetText20();
            this.closeButton.Size = new System.Drawing.Size(46, 43);
            this.closeButton.TabIndex = 221;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // payablesGroupBox
            // 
            this.payablesGroupBox.Controls.Add(this.payablesComboBox);
            this.payablesGroupBox.Controls.Add(this.payablesLabel);
            this.payablesGroupBox.Font = new System.Drawing.Font(StringTable.GetText83(), 12F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.payablesGroupBox.ForeColor = MainForm.Palette.DeepRed;
            this.payablesGroupBox.Location = new System.Drawing.Point(8, 123);
            this.payablesGroupBox.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.payablesGroupBox.Name = StringTable.PayablesGroupName();
            this.payablesGroupBox.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.payablesGroupBox.Size = new System.Drawing.Size(317, 97);
            this.payablesGroupBox.TabIndex = 222;
            this.payablesGroupBox.TabStop = false;
            this.payablesGroupBox.Text = "CXP (Control Porcentaje)";
            // 
            // payablesComboBox
            // 
            this.payablesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.payablesComboBox.FormattingEnabled = true;
            this.payablesComboBox.Items.AddRange(new object[] { "No Aplica", "Obligatorio" });
            this.payablesComboBox.Location = new System.Drawing.Point(19, 49);
            this.payablesComboBox.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.payablesComboBox.Name = StringTable.PayablesComboName();
            this.payablesComboBox.Size = new System.Drawing.Size(265, 27);
            this.payablesComboBox.TabIndex = 210;
            // 
            // payablesLabel
            // 
            this.payablesLabel.AutoSize = true;
            this.payablesLabel.Font = new System.Drawing.Font(StringTable.GetText83(), 10.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.payablesLabel.ForeColor = System.Drawing.Color.Black;
            this.payablesLabel.Location = new System.Drawing.Point(17, 31);
            this.payablesLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.payablesLabel.Name = StringTable.GetText87();
            this.payablesLabel.Size = new System.Drawing.Size(237, 18);
            this.payablesLabel.TabIndex = 203;
            this.payablesLabel.Text = "Cargar Lote para Cuentas por Pagar";
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(791, 280);
            ControlBox = false;
            this.Controls.Add(this.payablesGroupBox);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.invoicePrintGroupBox);
            this.Controls.Add(this.exchangeRateGroupBox);

            this.Font = new System.Drawing.Font(StringTable.GetText83(), 10.8F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            Name = StringTable.OptionsFormName();
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Configuración";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OptionsForm_KeyDown);
            this.exchangeRateGroupBox.ResumeLayout(false);
            this.exchangeRateGroupBox.PerformLayout();
            this.invoicePrintGroupBox.ResumeLayout(false);
            this.payablesGroupBox.ResumeLayout(false);
            this.payablesGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
        private System.Data.DataTable settingsTable;
        private SalesDayStatus salesDayStatus = new SalesDayStatus();
        private UserLookup userLookup = new UserLookup();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox chargeAtEndCheckBox;
        private System.Windows.Forms.TextBox exchangeRateTextBox;
        private System.Windows.Forms.Label exchangeRateLabel;
        private System.Windows.Forms.GroupBox exchangeRateGroupBox;
        private System.Windows.Forms.GroupBox invoicePrintGroupBox;
        private System.Windows.Forms.Label currencyLabel;
        public System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.CheckBox boldCheckBox;
        private System.Windows.Forms.Label printFormatLabel;
        private System.Windows.Forms.ComboBox printFormatComboBox;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.GroupBox payablesGroupBox;
        private System.Windows.Forms.Label payablesLabel;
        private System.Windows.Forms.ComboBox payablesComboBox;
    }
}
