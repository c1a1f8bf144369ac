using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Data;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
    public class CodeEntryDialog : Form
    {
        private int id;
        private System.ComponentModel.IContainer components;
        private TextBox passwordBox;
        private Label passwordLabel;
        public Button ConfirmButton;
        private Label codeLabel;
        public TextBox CodeBox;
        private RichTextBox infoBox;
        private Button cancelButton;
        private LookupQueries lookups = new LookupQueries();

        public CodeEntryDialog(int id)
        {
            this.id = id;
            InitializeComponent();
        }

        private void ConfirmButton_Click(object sender, EventArgs e)
        {
            Confirm();
        }

        public void Confirm()
        {
            LookupQueries credentials = new LookupQueries();

            if (credentials.CountByKeyValue(CodeBox.Text, passwordBox.Text) == 1)
            {
                if (lookups.ExistsForKey(id, CodeBox.Text)) { DialogResult = System.Windows.Forms.DialogResult.OK; }
                else MainForm.ShowAccessDenied();
            }
            else
                System.Windows.Forms.MessageBox.Show($"{StringTable.GetText326()}", $"{StringTable.GetText120()}");
        }

        private void CodeEntryDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { Dispose(); }
        }

        private void PasswordBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { Confirm(); }
        }

        private void TextBox_Click(object sender, EventArgs e)
        {
            TextBoxPopup.ShowPopupClamped((TextBox)sender);
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CodeEntryDialog));
            passwordBox = new TextBox();
            passwordLabel = new Label();
            ConfirmButton = new Button();
            codeLabel = new Label();
            CodeBox = new TextBox();
            infoBox = new RichTextBox();
            cancelButton = new Button();
            SuspendLayout();
            // 
            // passwordBox
            // 
            passwordBox.Font = new Font(StringTable.GetText83(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            passwordBox.Location = new Point(49, 132);
            passwordBox.Margin = new Padding(4);
            passwordBox.MaxLength = 30;
            passwordBox.Name = StringTable.GetText327();
            passwordBox.PasswordChar = '*';
            passwordBox.Size = new Size(284, 30);
            passwordBox.TabIndex = 1;
            passwordBox.Click += TextBox_Click;
            passwordBox.KeyDown += PasswordBox_KeyDown;
            // 
            // passwordLabel
            // 
            passwordLabel.AutoSize = true;
            passwordLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            passwordLabel.ForeColor = MainForm.Palette.DeepRed;
            passwordLabel.Location = new Point(44, 103);
            passwordLabel.Margin = new Padding(4, 0, 4, 0);
            passwordLabel.Name = StringTable.GetText66();
            passwordLabel.Size = new Size(125, 24);
            passwordLabel.TabIndex = 238;
            passwordLabel.Text = StringTable.GetText328();
            // 
            // ConfirmButton
            // 
            ConfirmButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ConfirmButton.BackColor = MainForm.Palette.Gold;
            ConfirmButton.FlatStyle = FlatStyle.Flat;
            ConfirmButton.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ConfirmButton.ForeColor = Color.Black;
            ConfirmButton.Location = new Point(194, 170);
            ConfirmButton.Margin = new Padding(4);
            ConfirmButton.Name = StringTable.GetText329();
            ConfirmButton.Size = new Size(139, 66);
            ConfirmButton.TabIndex = 2;
            ConfirmButton.Text = StringTable.GetText79();
            ConfirmButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            ConfirmButton.UseVisualStyleBackColor = false;
            ConfirmButton.Click += ConfirmButton_Click;
            // 
            // codeLabel
            // 
            codeLabel.AutoSize = true;
            codeLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            codeLabel.ForeColor = MainForm.Palette.DeepRed;
            codeLabel.Location = new Point(44, 37);
            codeLabel.Margin = new Padding(4, 0, 4, 0);
            codeLabel.Name = StringTable.GetText14();
            codeLabel.Size = new Size(86, 24);
            codeLabel.TabIndex = 243;
            codeLabel.Text = StringTable.GetText330();
            // 
            // CodeBox
            // 
            CodeBox.Font = new Font(StringTable.GetText83(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            CodeBox.Location = new Point(49, 65);
            CodeBox.Margin = new Padding(4);
            CodeBox.MaxLength = 30;
            CodeBox.Name = StringTable.GetText331();
            CodeBox.Size = new Size(284, 30);
            CodeBox.TabIndex = 0;
            CodeBox.Tag = StringTable.GetText32();
            CodeBox.Click += TextBox_Click;
            // 
            // infoBox
            // 
            infoBox.BackColor = SystemColors.ControlLightLight;
            infoBox.BorderStyle = BorderStyle.None;
            infoBox.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            infoBox.ForeColor = MainForm.Palette.DeepRed;
            infoBox.Location = new Point(344, 66);
            infoBox.Margin = new Padding(4);
            infoBox.Name = StringTable.GetText332();
            infoBox.ReadOnly = true;
            infoBox.Size = new Size(221, 98);
            infoBox.TabIndex = 244;
            infoBox.Text = StringTable.GetText333();
            // 
            // cancelButton
            // 
            cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cancelButton.BackColor = Color.FromArgb(248, 188, 56);
            cancelButton.BackgroundImageLayout = ImageLayout.Zoom;
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.FlatStyle = FlatStyle.Flat;
            cancelButton.Font = new Font(StringTable.GetText19(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cancelButton.ForeColor = Color.White;
            cancelButton.Image = (Image)ImageResources.ResourceImage066();
            cancelButton.Location = new Point(536, -1);
            cancelButton.Margin = new Padding(4);
            cancelButton.Name = StringTable.GetText20();
            cancelButton.Size = new Size(60, 53);
            cancelButton.TabIndex = 245;
            cancelButton.UseVisualStyleBackColor = false;
            cancelButton.Click += CancelButton_Click;
            // 
            // CodeEntryDialog
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(595, 249);
            ControlBox = false;
            Controls.Add(cancelButton);
            Controls.Add(infoBox);
            Controls.Add(CodeBox);
            Controls.Add(codeLabel);
            Controls.Add(ConfirmButton);
            Controls.Add(passwordBox);
            Controls.Add(passwordLabel);
            ForeColor = SystemColors.ControlLightLight;
            Icon = (Icon)resources.GetObject(StringTable.GetText23());
            KeyPreview = true;
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.GetText334();
            StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.GetText335();
            KeyDown += CodeEntryDialog_KeyDown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
