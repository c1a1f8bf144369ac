namespace Dialogs2 {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using App.Data;
    using App.Strings;

    /// <summary>
    /// Dialog that edits two stored text values and an on/off flag, all kept in one table keyed by
    /// selector.
    /// </summary>
    public class SettingsForm2 : Form {
        private IContainer components;
        public Button saveButton;
        private CheckBox activeCheckBox;
        private GroupBox settingsGroupBox;
        private UserLookup userLookup;
        private Label secondLabel;
        private TextBox secondTextBox;
        private RestApiClient restClient;
        private Button closeButton;
        private Label firstLabel;
        private TextBox firstTextBox;

        public SettingsForm2() {
            this.userLookup = new UserLookup();
            this.restClient = new RestApiClient();
            this.InitializeComponent();
            this.LoadSettings();
        }

        private void LoadSettings() {
            // Each setting is found below by its own filter and read from the same value column; a
            // missing row makes the index [0] throw.
            DataTable table = this.userLookup.SelectColumns(StringTable.GetText111(), StringTable.GetText32());
            string firstValue = table.Select(StringTable.hdm())[0][StringTable.fui()].ToString();
            string secondValue = table.Select(StringTable.hdn())[0][StringTable.fui()].ToString();
            // Only a stored 1 ticks the box; any other number leaves it unticked, and text that is
            // not a number throws.
            int flag = Convert.ToInt32(table.Select(StringTable.hdk())[0][StringTable.fui()].ToString());
            this.firstTextBox.Text = firstValue;
            this.secondTextBox.Text = secondValue;
            // The box is never unticked here, so it keeps its designer state unless the flag is 1.
            if (flag == 1) {
                this.activeCheckBox.Checked = true;
            }
        }

        private void saveButton_Click(object sender, EventArgs e) {
            this.SaveSettings();
        }

        private void SaveSettings() {
            // An empty field takes focus and stops the save before anything is written.
            if (this.firstTextBox.Text == StringTable.GetText32()) {
                this.firstTextBox.Focus();
            }
            else if (this.secondTextBox.Text == StringTable.GetText32()) {
                this.secondTextBox.Focus();
            }
            else {
                // Each setting is updated with its own call, so a failure partway leaves the
                // earlier values saved.
                var values = new System.Collections.Generic.List<string[]> {
                    new string[] { StringTable.fui(), this.firstTextBox.Text }
                };
                this.userLookup.UpdateRecord(StringTable.fss(), values);
                values = new System.Collections.Generic.List<string[]> {
                    new string[] { StringTable.fui(), this.secondTextBox.Text }
                };
                this.userLookup.UpdateRecord(StringTable.hlk(), values);
                // The unchecked value is the default and is replaced only when the box is ticked.
                string flagValue = StringTable.GetText165();
                if (this.activeCheckBox.Checked) {
                    flagValue = StringTable.GetText172();
                    MessageBox.Show(StringTable.hpc());
                }
                values = new System.Collections.Generic.List<string[]> {
                    new string[] { StringTable.fui(), flagValue }
                };
                this.userLookup.UpdateRecord(StringTable.hll(), values);
            }
        }

        private void SettingsForm2_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                base.Dispose();
            }
            else if (e.KeyCode == Keys.F12) {
                // F12 runs the same checks and save as the save button.
                this.SaveSettings();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsForm2));
            this.activeCheckBox = new CheckBox();
            this.settingsGroupBox = new GroupBox();
            this.firstLabel = new Label();
            this.firstTextBox = new TextBox();
            this.saveButton = new Button();
            this.secondLabel = new Label();
            this.secondTextBox = new TextBox();
            this.closeButton = new Button();
            this.settingsGroupBox.SuspendLayout();
            base.SuspendLayout();
            this.activeCheckBox.AutoSize = true;
            this.activeCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            this.activeCheckBox.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.activeCheckBox.ForeColor = System.Drawing.Color.FromArgb(106, 4, 15);
            this.activeCheckBox.Location = new System.Drawing.Point(13, 11);
            this.activeCheckBox.Margin = new Padding(4);
            this.activeCheckBox.Name = StringTable.hjb();
            this.activeCheckBox.Size = new System.Drawing.Size(185, 28);
            this.activeCheckBox.TabIndex = 5;
            this.activeCheckBox.Text = StringTable.hpd();
            this.activeCheckBox.UseVisualStyleBackColor = true;
            this.settingsGroupBox.Controls.Add(this.firstLabel);
            this.settingsGroupBox.Controls.Add(this.firstTextBox);
            this.settingsGroupBox.Controls.Add(this.saveButton);
            this.settingsGroupBox.Controls.Add(this.secondLabel);
            this.settingsGroupBox.Controls.Add(this.secondTextBox);
            this.settingsGroupBox.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.settingsGroupBox.Location = new System.Drawing.Point(15, 54);
            this.settingsGroupBox.Margin = new Padding(4);
            this.settingsGroupBox.Name = StringTable.fqe();
            this.settingsGroupBox.Padding = new Padding(4);
            this.settingsGroupBox.Size = new System.Drawing.Size(0x1f0, 0x10b);
            this.settingsGroupBox.TabIndex = 0xd1;
            this.settingsGroupBox.TabStop = false;
            this.settingsGroupBox.Text = StringTable.hpe();
            this.firstLabel.AutoSize = true;
            this.firstLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.firstLabel.ForeColor = System.Drawing.Color.FromArgb(106, 4, 15);
            this.firstLabel.Location = new System.Drawing.Point(17, 0x29);
            this.firstLabel.Margin = new Padding(4, 0, 4, 0);
            this.firstLabel.Name = StringTable.GetText14();
            this.firstLabel.Size = new System.Drawing.Size(55, 0x18);
            this.firstLabel.TabIndex = 0xdd;
            this.firstLabel.Text = StringTable.hpf();
            this.firstTextBox.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.firstTextBox.Location = new System.Drawing.Point(0x15, 0x46);
            this.firstTextBox.Margin = new Padding(4);
            this.firstTextBox.MaxLength = 200;
            this.firstTextBox.Name = StringTable.hpg();
            this.firstTextBox.Size = new System.Drawing.Size(0x1c8, 30);
            this.firstTextBox.TabIndex = 0;
            this.firstTextBox.TextAlign = HorizontalAlignment.Center;
            this.saveButton.BackColor = System.Drawing.Color.FromArgb(0xff, 0xba, 8);
            this.saveButton.Cursor = Cursors.Arrow;
            this.saveButton.FlatStyle = FlatStyle.Flat;
            this.saveButton.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.saveButton.ForeColor = Color.Black;
            this.saveButton.Image = (Image)resources.GetObject(StringTable.frs());
            this.saveButton.Location = new System.Drawing.Point(0x11d, 0xbc);
            this.saveButton.Margin = new Padding(4);
            this.saveButton.Name = StringTable.GetText21();
            this.saveButton.Size = new System.Drawing.Size(0xc0, 0x35);
            this.saveButton.TabIndex = 4;
            this.saveButton.Text = StringTable.frt();
            this.saveButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new EventHandler(this.saveButton_Click);
            this.secondLabel.AutoSize = true;
            this.secondLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.secondLabel.ForeColor = System.Drawing.Color.FromArgb(106, 4, 15);
            this.secondLabel.Location = new System.Drawing.Point(17, 0x6d);
            this.secondLabel.Margin = new Padding(4, 0, 4, 0);
            this.secondLabel.Name = StringTable.GetText72();
            this.secondLabel.Size = new System.Drawing.Size(0xa7, 0x18);
            this.secondLabel.TabIndex = 0xd7;
            this.secondLabel.Text = StringTable.hph();
            this.secondTextBox.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.secondTextBox.Location = new System.Drawing.Point(0x15, 0x8b);
            this.secondTextBox.Margin = new Padding(4);
            this.secondTextBox.MaxLength = 200;
            this.secondTextBox.Name = StringTable.hiz();
            this.secondTextBox.Size = new System.Drawing.Size(0x1c7, 30);
            this.secondTextBox.TabIndex = 2;
            this.secondTextBox.TextAlign = HorizontalAlignment.Center;
            this.closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.closeButton.BackColor = System.Drawing.Color.FromArgb(0xf8, 0xbc, 0x38);
            this.closeButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.FlatStyle = FlatStyle.Flat;
            this.closeButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.closeButton.ForeColor = Color.White;
            this.closeButton.Image = ImageResources.ResourceImage066();
            this.closeButton.Location = new System.Drawing.Point(0x1dd, 0);
            this.closeButton.Margin = new Padding(4);
            this.closeButton.Name = StringTable.GetText20();
            this.closeButton.Size = new System.Drawing.Size(60, 0x35);
            this.closeButton.TabIndex = 0xde;
            this.closeButton.UseVisualStyleBackColor = false;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            base.ClientSize = new System.Drawing.Size(0x217, 0x158);
            base.ControlBox = false;
            base.Controls.Add(this.closeButton);
            base.Controls.Add(this.activeCheckBox);
            base.Controls.Add(this.settingsGroupBox);
            this.Font = new System.Drawing.Font(StringTable.GetText6(), 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.ImeMode = ImeMode.Disable;
            base.KeyPreview = true;
            this.Name = StringTable.hpi();
            base.StartPosition = FormStartPosition.CenterParent;
            base.KeyDown += new KeyEventHandler(this.SettingsForm2_KeyDown);
            this.settingsGroupBox.ResumeLayout(false);
            this.settingsGroupBox.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
