/*
 * Edits one stored label: the constructor fills an upper-case text box, limited to 13 characters,
 * from the settings store's config. The save button writes the text back through the same store
 * after a yes/no confirmation. Escape and the close button both end the dialog.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using App.Data;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
    public class LabelEditForm : Form
    {
        TextBox labelTextBox;
        Button saveButton;
        Label headerLabel;
        Label infoLabel1;
        Label infoLabel2;
        Label infoLabel3;
        Label infoLabel4;
        Label infoLabel5;
        Button closeButton;
        SettingsStore settings = new SettingsStore();
        private System.ComponentModel.IContainer components;

        public LabelEditForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates labelTextBox.
            LoadLabel();
        }

        void LoadLabel()
        {
            labelTextBox.Text = settings.GetConfig().etiqueta;
        }
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Only a Yes answer saves; any other result returns with the stored label unchanged.
            if (MessageBox.Show(StringTable.GetString1487(), StringTable.GetText339(), MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            settings.SaveLabel(labelTextBox.Text);
        }

        private void HeaderLabel_Click(object sender, EventArgs e)
        {

        }

        private void InfoLabel2_Click(object sender, EventArgs e)
        {

        }

        private void LabelTextBox_Click(object sender, EventArgs e)
        {
            // The cast holds because this handler is wired only to labelTextBox.
            TextBoxPopup.ShowPopupClamped((TextBox)sender);
        }

        void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LabelEditForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in InitializeComponent, lets the form see Escape even while the text
            // box has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Dispose();
                return;
            }

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabelEditForm));
            labelTextBox = new TextBox();
            saveButton = new Button();
            headerLabel = new Label();
            infoLabel1 = new Label();
            infoLabel2 = new Label();
            infoLabel3 = new Label();
            infoLabel4 = new Label();
            infoLabel5 = new Label();
            closeButton = new Button();
            SuspendLayout();
            labelTextBox.CharacterCasing = CharacterCasing.Upper;
            labelTextBox.Font = new Font(StringTable.GetText7(), 12.75f);
            labelTextBox.Location = new Point(107, 294);
            labelTextBox.Margin = new Padding(4);
            labelTextBox.MaxLength = 13;
            labelTextBox.Name = StringTable.GetString1546();
            labelTextBox.Size = new Size(425, 32);
            labelTextBox.TabIndex = 1;
            labelTextBox.TextAlign = HorizontalAlignment.Center;
            labelTextBox.Click += new EventHandler(LabelTextBox_Click);
            saveButton.BackColor = MainForm.Palette.Gold;
            saveButton.FlatStyle = FlatStyle.Flat;
            saveButton.Font = new Font(StringTable.GetText7(), 12.75f);
            saveButton.Location = new Point(540, 267);
            saveButton.Margin = new Padding(4);
            saveButton.Name = StringTable.GetText202();
            saveButton.Size = new Size(148, 60);
            saveButton.TabIndex = 2;
            saveButton.Text = StringTable.GetString1126();
            saveButton.UseVisualStyleBackColor = false;
            saveButton.Click += new EventHandler(SaveButton_Click);
            headerLabel.AutoSize = true;
            headerLabel.Font = new Font(StringTable.GetText7(), 12.75f);
            headerLabel.Location = new Point(23, 55);
            headerLabel.Margin = new Padding(4, 0, 4, 0);
            headerLabel.Name = StringTable.GetText86();
            headerLabel.Size = new Size(566, 26);
            headerLabel.TabIndex = 3;
            headerLabel.Text = StringTable.GetString1547();
            headerLabel.Click += new EventHandler(HeaderLabel_Click);
            infoLabel1.AutoSize = true;
            infoLabel1.Font = new Font(StringTable.GetText7(), 12.75f);
            infoLabel1.Location = new Point(77, 95);
            infoLabel1.Margin = new Padding(4, 0, 4, 0);
            infoLabel1.Name = StringTable.GetText66();
            infoLabel1.Size = new Size(230, 26);
            infoLabel1.TabIndex = 4;
            infoLabel1.Text = StringTable.GetString1548();
            infoLabel2.AutoSize = true;
            infoLabel2.Font = new Font(StringTable.GetText7(), 12.75f);
            infoLabel2.Location = new Point(77, 140);
            infoLabel2.Margin = new Padding(4, 0, 4, 0);
            infoLabel2.Name = StringTable.GetText69();
            infoLabel2.Size = new Size(221, 26);
            infoLabel2.TabIndex = 5;
            infoLabel2.Text = StringTable.GetString1549();
            infoLabel2.Click += new EventHandler(InfoLabel2_Click);
            infoLabel3.AutoSize = true;
            infoLabel3.Font = new Font(StringTable.GetText7(), 12.75f);
            infoLabel3.Location = new Point(77, 181);
            infoLabel3.Margin = new Padding(4, 0, 4, 0);
            infoLabel3.Name = StringTable.GetText87();
            infoLabel3.Size = new Size(382, 26);
            infoLabel3.TabIndex = 6;
            infoLabel3.Text = StringTable.GetString1550();
            infoLabel4.AutoSize = true;
            infoLabel4.Font = new Font(StringTable.GetText7(), 12.75f);
            infoLabel4.Location = new Point(77, 219);
            infoLabel4.Margin = new Padding(4, 0, 4, 0);
            infoLabel4.Name = StringTable.GetText14();
            infoLabel4.Size = new Size(401, 26);
            infoLabel4.TabIndex = 7;
            infoLabel4.Text = StringTable.GetString1551();
            infoLabel5.AutoSize = true;
            infoLabel5.Font = new Font(StringTable.GetText7(), 12.75f);
            infoLabel5.Location = new Point(77, 255);
            infoLabel5.Margin = new Padding(4, 0, 4, 0);
            infoLabel5.Name = StringTable.GetText72();
            infoLabel5.Size = new Size(252, 26);
            infoLabel5.TabIndex = 8;
            infoLabel5.Text = StringTable.GetString1552();
            closeButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            closeButton.BackColor = Color.FromArgb(248, 188, 56);
            closeButton.BackgroundImageLayout = ImageLayout.Zoom;
            closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            closeButton.FlatStyle = FlatStyle.Flat;
            closeButton.Font = new Font(StringTable.GetText19(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            closeButton.ForeColor = Color.White;
            closeButton.Image = (Image)ImageResources.ResourceImage066();
            closeButton.Location = new Point(645, -1);
            closeButton.Margin = new Padding(4);
            closeButton.Name = StringTable.GetText20();
            closeButton.Size = new Size(60, 53);
            closeButton.TabIndex = 221;
            closeButton.UseVisualStyleBackColor = false;
            closeButton.Click += new EventHandler(CloseButton_Click);
            AutoScaleDimensions = new SizeF(8f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(704, 369);
            ControlBox = false;
            Controls.Add(closeButton);
            Controls.Add(infoLabel5);
            Controls.Add(infoLabel4);
            Controls.Add(infoLabel3);
            Controls.Add(infoLabel2);
            Controls.Add(infoLabel1);
            Controls.Add(headerLabel);
            Controls.Add(saveButton);
            Controls.Add(labelTextBox);
            Icon = (Icon)resources.GetObject(StringTable.GetText23());
            KeyPreview = true;
            Margin = new Padding(4);
            Name = StringTable.GetString1553();
            StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.GetString1554();
            KeyDown += new KeyEventHandler(LabelEditForm_KeyDown);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
