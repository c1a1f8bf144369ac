using System;
using System.Windows.Forms;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
    public partial class RecordForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordForm));
            saveButton = new System.Windows.Forms.Button();
            codeLabel = new System.Windows.Forms.Label();
            codeTextBox = new System.Windows.Forms.TextBox();
            nameLabel = new System.Windows.Forms.Label();
            nameTextBox = new System.Windows.Forms.TextBox();
            conditionLabel = new System.Windows.Forms.Label();
            conditionComboBox = new System.Windows.Forms.ComboBox();
            cancelButton = new System.Windows.Forms.Button();
            SuspendLayout();

            saveButton.BackColor = MainForm.Palette.Gold;
            saveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            saveButton.Font = new System.Drawing.Font(StringTable.GetText6(), 12F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            saveButton.ForeColor = System.Drawing.Color.Black;
            saveButton.Location = new System.Drawing.Point(284, 54);
            saveButton.Margin = new System.Windows.Forms.Padding(4);
            saveButton.Name = "buttonAceptar";
            saveButton.Size = new System.Drawing.Size(149, 43);
            saveButton.TabIndex = 199;
            saveButton.Text = "&Guardar";
            saveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            saveButton.UseVisualStyleBackColor = false;
            saveButton.Click += new EventHandler(SaveButton_Click);


            codeLabel.AutoSize = true;
            codeLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            codeLabel.ForeColor = MainForm.Palette.DeepRed;
            codeLabel.Location = new System.Drawing.Point(16, 36);
            codeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            codeLabel.Name = "label6";
            codeLabel.Size = new System.Drawing.Size(86, 24);
            codeLabel.TabIndex = 195;
            codeLabel.Text = "Cod. Unico";


            codeTextBox.CharacterCasing = CharacterCasing.Lower;
            codeTextBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            codeTextBox.Location = new System.Drawing.Point(21, 63);
            codeTextBox.Margin = new System.Windows.Forms.Padding(4);
            codeTextBox.MaxLength = 10;
            codeTextBox.Name = "textCodigo";
            codeTextBox.Size = new System.Drawing.Size(253, 30);
            codeTextBox.TabIndex = 191;
            codeTextBox.Click += new EventHandler(TextBox_Click);


            nameLabel.AutoSize = true;
            nameLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nameLabel.ForeColor = MainForm.Palette.DeepRed;
            nameLabel.Location = new System.Drawing.Point(16, 97);
            nameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            nameLabel.Name = "label2";
            nameLabel.Size = new System.Drawing.Size(84, 24);
            nameLabel.TabIndex = 194;
            nameLabel.Text = "Nombre";


            nameTextBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nameTextBox.Location = new System.Drawing.Point(21, 124);
            nameTextBox.Margin = new System.Windows.Forms.Padding(4);
            nameTextBox.MaxLength = 50;
            nameTextBox.Name = "textNombre";
            nameTextBox.Size = new System.Drawing.Size(411, 30);
            nameTextBox.TabIndex = 192;
            nameTextBox.Click += new EventHandler(TextBox_Click);


            conditionLabel.AutoSize = true;
            conditionLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            conditionLabel.ForeColor = MainForm.Palette.DeepRed;
            conditionLabel.Location = new System.Drawing.Point(16, 169);
            conditionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            conditionLabel.Name = "label5";
            conditionLabel.Size = new System.Drawing.Size(86, 24);
            conditionLabel.TabIndex = 198;
            conditionLabel.Text = "Condición";


            conditionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            conditionComboBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            conditionComboBox.FormattingEnabled = true;
            conditionComboBox.Items.AddRange(new object[] { "Contribuyente", "Contribuyente Formal" });
            conditionComboBox.Location = new System.Drawing.Point(21, 196);
            conditionComboBox.Margin = new System.Windows.Forms.Padding(4);
            conditionComboBox.Name = "comboBoxCondicion";
            conditionComboBox.Size = new System.Drawing.Size(411, 33);
            conditionComboBox.TabIndex = 200;

            cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top
                    | System.Windows.Forms.AnchorStyles.Right)));

            cancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))),
                    ((int)(((byte)(56)))));

            cancelButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cancelButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            cancelButton.ForeColor = System.Drawing.Color.White;
            cancelButton.Image = ImageResources.ResourceImage066();
            cancelButton.Location = new System.Drawing.Point(398, -1);
            cancelButton.Margin = new System.Windows.Forms.Padding(4);
            cancelButton.Name = "buttonCancelar";
            cancelButton.Size = new System.Drawing.Size(60, 53);
            cancelButton.TabIndex = 221;
            cancelButton.UseVisualStyleBackColor = false;
            cancelButton.Click += new EventHandler(CancelButton_Click);


            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(457, 250);
            ControlBox = false;
            Controls.Add(cancelButton);
            Controls.Add(conditionComboBox);
            Controls.Add(saveButton);
            Controls.Add(codeLabel);
            Controls.Add(codeTextBox);
            Controls.Add(nameLabel);
            Controls.Add(nameTextBox);
            Controls.Add(conditionLabel);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Proveedor";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Proveedor";
            KeyDown += new System.Windows.Forms.KeyEventHandler(RecordForm_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Label codeLabel;
        private System.Windows.Forms.TextBox codeTextBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label conditionLabel;
        private System.Windows.Forms.ComboBox conditionComboBox;
        private System.Windows.Forms.Button cancelButton;
    }
}
