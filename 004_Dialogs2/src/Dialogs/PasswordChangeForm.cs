/*
 * Lets the user named in a read-only box enter a new password twice and submit it. The OK handler
 * first requires both boxes to hold identical text. It then passes the user name and new password
 * to LookupQueries.DeleteByKeyValue and closes with DialogResult.OK only when that call returns 1;
 * otherwise a message box is shown and the dialog stays open. Escape disposes the form, and the
 * close button closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Data;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
    public class PasswordChangeForm : System.Windows.Forms.Form
    {
        private IContainer components;
        private Label newPasswordLabel;
        private TextBox newPasswordTextBox;
        private Label confirmPasswordLabel;
        private TextBox confirmPasswordTextBox;
        public Button OkButton;
        private Label userLabel;
        private TextBox userTextBox;
        private Button closeButton;
        private LookupQueries lookupQueries = new LookupQueries();


        /// <summary>
        /// The user name comes only from the caller, since the user box is read-only.
        /// </summary>
        public PasswordChangeForm(string userName)
        {
            InitializeComponent();
            userTextBox.Text = userName;

        }


        private void OkButton_Click(object sender, EventArgs e)
        {
            // Both password boxes force lower case and cap input at ten characters, so this
            // compares the lowered text as typed.
            if (newPasswordTextBox.Text == confirmPasswordTextBox.Text)
            {
                if (lookupQueries.DeleteByKeyValue(userTextBox.Text, newPasswordTextBox.Text) == 1)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(StringTable.GetString1512(), StringTable.GetText35());
                }
            }
            else
            {
                MessageBox.Show(StringTable.GetString1513(), StringTable.GetText120());
            }
        }


        private void DisposeForm_Click(object sender, EventArgs e)
        {
            base.Dispose();
        }


        /// <summary>
        /// KeyPreview lets Escape reach this handler from whichever box has focus.
        /// </summary>
        private void PasswordChangeForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Dispose();
            }
        }
        
        private void passwordTextBox_Click(object sender, System.EventArgs e)
        {
            TextBoxPopup.ShowPopupClamped((System.Windows.Forms.TextBox)sender);
        }

        private void closeForm_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void closeButton_Click(object sender, System.EventArgs e)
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PasswordChangeForm));
            newPasswordLabel = new Label();
            newPasswordTextBox = new TextBox();
            confirmPasswordLabel = new Label();
            confirmPasswordTextBox = new TextBox();
            userLabel = new Label();
            userTextBox = new TextBox();
            OkButton = new Button();
            closeButton = new Button();
            SuspendLayout();
            newPasswordLabel.AutoSize = true;
            newPasswordLabel.Font = new Font(StringTable.GetText83(), 12, FontStyle.Regular, GraphicsUnit.Point, 0);
            newPasswordLabel.ForeColor = MainForm.Palette.DeepRed;
            newPasswordLabel.Location = new Point(29, 108);
            newPasswordLabel.Margin = new Padding(4, 0, 4, 0);
            newPasswordLabel.Name = StringTable.GetText66();
            newPasswordLabel.Size = new Size(124, 24);
            newPasswordLabel.TabIndex = 197;
            newPasswordLabel.Text = StringTable.GetText328();
            newPasswordTextBox.CharacterCasing = CharacterCasing.Lower;
            newPasswordTextBox.Font = new Font(StringTable.GetText7(), 12, FontStyle.Regular, GraphicsUnit.Point, 0);
            newPasswordTextBox.Location = new Point(169, 103);
            newPasswordTextBox.Margin = new Padding(4);
            newPasswordTextBox.MaxLength = 10;
            newPasswordTextBox.Name = StringTable.GetString1514();
            newPasswordTextBox.PasswordChar = '*';
            newPasswordTextBox.Size = new Size(253, 30);
            newPasswordTextBox.TabIndex = 0;
            newPasswordTextBox.Click += new EventHandler(passwordTextBox_Click);
            confirmPasswordLabel.AutoSize = true;
            confirmPasswordLabel.Font = new Font(StringTable.GetText83(), 12, FontStyle.Regular, GraphicsUnit.Point, 0);
            confirmPasswordLabel.ForeColor = MainForm.Palette.DeepRed;
            confirmPasswordLabel.Location = new Point(29, 148);
            confirmPasswordLabel.Margin = new Padding(4, 0, 4, 0);
            confirmPasswordLabel.Name = StringTable.GetText14();
            confirmPasswordLabel.Size = new Size(77, 24);
            confirmPasswordLabel.TabIndex = 199;
            confirmPasswordLabel.Text = StringTable.GetString1515();
            confirmPasswordTextBox.CharacterCasing = CharacterCasing.Lower;
            confirmPasswordTextBox.Font = new Font(StringTable.GetText7(), 12, FontStyle.Regular, GraphicsUnit.Point, 0);
            confirmPasswordTextBox.Location = new Point(169, 143);
            confirmPasswordTextBox.Margin = new Padding(4);
            confirmPasswordTextBox.MaxLength = 10;
            confirmPasswordTextBox.Name = StringTable.GetString1516();
            confirmPasswordTextBox.PasswordChar = '*';
            confirmPasswordTextBox.Size = new Size(253, 30);
            confirmPasswordTextBox.TabIndex = 2;
            confirmPasswordTextBox.Click += new EventHandler(passwordTextBox_Click);
            userLabel.AutoSize = true;
            userLabel.Font = new Font(StringTable.GetText83(), 12, FontStyle.Regular, GraphicsUnit.Point, 0);
            userLabel.ForeColor = MainForm.Palette.DeepRed;
            userLabel.Location = new Point(29, 69);
            userLabel.Margin = new Padding(4, 0, 4, 0);
            userLabel.Name = StringTable.GetText86();
            userLabel.Size = new Size(86, 24);
            userLabel.TabIndex = 203;
            userLabel.Text = StringTable.GetText330();
            userTextBox.CharacterCasing = CharacterCasing.Lower;
            userTextBox.Font = new Font(StringTable.GetText7(), 12, FontStyle.Regular, GraphicsUnit.Point, 0);
            userTextBox.Location = new Point(169, 64);
            userTextBox.Margin = new Padding(4);
            userTextBox.MaxLength = 10;
            userTextBox.Name = StringTable.GetText331();
            userTextBox.ReadOnly = true;
            userTextBox.Size = new Size(253, 30);
            userTextBox.TabIndex = 202;
            OkButton.BackColor = MainForm.Palette.Gold;
            OkButton.BackgroundImageLayout = ImageLayout.Center;
            OkButton.FlatStyle = FlatStyle.Flat;
            OkButton.Font = new Font(StringTable.GetText7(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            OkButton.ForeColor = SystemColors.Control;
            OkButton.Image = ImageResources.ResourceImage107(); 
            OkButton.Location = new Point(306, 181);
            OkButton.Margin = new Padding(4);
            OkButton.Name = StringTable.GetText21();
            OkButton.Size = new Size(116, 76);
            OkButton.TabIndex = 200;
            OkButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            OkButton.UseVisualStyleBackColor = false;
            OkButton.Click += new EventHandler(OkButton_Click);
            closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            closeButton.BackColor = Color.FromArgb(248, 188, 56);
            closeButton.BackgroundImageLayout = ImageLayout.Zoom;
            closeButton.DialogResult = DialogResult.Cancel;
            closeButton.FlatStyle = FlatStyle.Flat;
            closeButton.Font = new Font(StringTable.GetText19(), 12, FontStyle.Regular, GraphicsUnit.Point, 0);
            closeButton.ForeColor = Color.White;
            closeButton.Image = ImageResources.ResourceImage066();

            closeButton.Location = new Point(381, -1);
            closeButton.Margin = new Padding(4);
            closeButton.Name = StringTable.GetText20();
            closeButton.Size = new Size(60, 53);
            closeButton.TabIndex = 221;
            closeButton.UseVisualStyleBackColor = false;
            closeButton.Click += new EventHandler(closeButton_Click);
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(440, 266);
            ControlBox = false;
            Controls.Add(closeButton);
            Controls.Add(userLabel);
            Controls.Add(userTextBox);
            Controls.Add(OkButton);
            Controls.Add(confirmPasswordLabel);
            Controls.Add(confirmPasswordTextBox);
            Controls.Add(newPasswordLabel);
            Controls.Add(newPasswordTextBox);
            Icon = (Icon)resources.GetObject(StringTable.GetText23());
            KeyPreview = true;
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.GetString1517();
            StartPosition = FormStartPosition.CenterScreen;
            Text = StringTable.GetString1518();
            this.KeyDown += new KeyEventHandler(PasswordChangeForm_KeyDown);
            ResumeLayout(false);
            PerformLayout();


        }
    }
}
