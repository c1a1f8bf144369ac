using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using App.Data;
using App.Strings;

namespace Dialogs2 {
    /// <summary>
    /// Settings dialog for the invoicing service account. It loads the stored record on
    /// construction and, on save, either updates that record or inserts a new one, then optionally
    /// tests the connection when the active box is checked.
    /// </summary>
    public class RecordEntryForm : System.Windows.Forms.Form {
        #region "Entities"
        RemoteRecordFetcher recordFetcher = new RemoteRecordFetcher();
        private System.Data.DataTable recordTable = new System.Data.DataTable();
        /// <summary>
        /// Holds the key of the stored record. It starts as the StringTable.GetText32() value and
        /// is replaced in LoadRecords when a row is read, so UpdateRecord uses whatever key the
        /// last loaded row carried.
        /// </summary>
        private string recordKey = StringTable.GetText32();
        #endregion "Entities"
        #region "Constructors"
        public RecordEntryForm () {
            InitializeComponent ();
            // Loading runs after InitializeComponent because it writes straight into the text
            // boxes and check boxes, which are null until then.
            LoadRecords ();
        }
        #endregion "Constructors"
        #region "Events"
        private void SaveButton_Click (object sender, System.EventArgs e) {
            // Nothing is written unless all four required fields pass ValidateInput, which returns
            // 1 for valid and 0 otherwise.
            if (ValidateInput () == 1) {

                List<string[]> rows = new List<string[]>();

                rows = BuildRecordRows();

                // An existing row from LoadRecords means the record is updated in place. With no
                // rows the settings are inserted as a new record instead.
                if (recordTable.Rows != null && recordTable.Rows.Count != 0) {
                    recordFetcher.UpdateRecord (recordKey, rows);

                } else {
                    recordFetcher.InsertRecord (rows, false);
                    LoadRecords ();
                }

                // The connection is tested only when the active box is checked. Unchecked saves
                // close straight away and clear MainForm.IsSoundEnabled.
                if (activeCheckBox.Checked) {
                    Shipment result = new Shipment();
                    result = recordFetcher.FetchRemoteRecord();
                    if (result != null) {
                        // A Code() above zero counts as a successful test. Zero or below is
                        // treated as failure.
                        if (result.Code > 0) {
                            Dialogs.MainForm.IsSoundEnabled = true;
                            MessageBox.Show(StringTable.GetString1930(), StringTable.GetString1931());
                            // The dialog closes only after a successful test, so the user can
                            // correct the fields after a failure.
                            Close();

                        } else {
                            // On a failed test the active flag is switched off and the record is
                            // written again with the rebuilt rows. The stored active value
                            // therefore becomes 0 and does not stay at the 1 saved just above.
                            Dialogs.MainForm.IsSoundEnabled = false;
                            activeCheckBox.Checked = false;
                            // The rows are rebuilt after unchecking because BuildRecordRows reads
                            // the check box state. Reusing the earlier list would store active as
                            // 1.
                            rows = BuildRecordRows();
                            recordFetcher.UpdateRecord (recordKey, rows);
                            System.Windows.Forms.MessageBox.Show(StringTable.GetString1932() + result.Label);
                        }

                    } else {
                        // A null result is handled like a failed test: the active flag is cleared
                        // and saved again, but no message is shown and the dialog stays open.
                        Dialogs.MainForm.IsSoundEnabled = false;
                        activeCheckBox.Checked = false;
                        rows = BuildRecordRows();
                        recordFetcher.UpdateRecord (recordKey, rows);
                    }

                } else {
                    Dialogs.MainForm.IsSoundEnabled = false;
                    Close();
                }
            }

        }
        #endregion "Events"
        #region "Methods"
        /// <summary>
        /// Builds the column/value pairs that are persisted, as { column name, value } arrays. The
        /// column names match those read back in LoadRecords.
        /// </summary>
        public List<String[]> BuildRecordRows () {
            List<String[]> rows = new List<String[]>();
            rows.Add(new string[] { StringTable.GetString1933(), firstCodeTextBox.Text });
            rows.Add(new string[] { StringTable.GetString1934(), secondCodeTextBox.Text });
            rows.Add(new string[] { StringTable.GetString1132(), accountTextBox.Text });
            rows.Add(new string[] { StringTable.GetString1935(), passwordTextBox.Text });
            rows.Add(new string[] { StringTable.GetString1668(), detailTextBox.Text });
            int activeValue = 0;
            // Besides producing the stored value, this also sets the global
            // MainForm.IsSoundEnabled. Calling this method therefore changes application state
            // even when nothing is saved afterwards.
            if (activeCheckBox.Checked) {
                activeValue = 1;
                Dialogs.MainForm.IsSoundEnabled = true;

            } else {
                Dialogs.MainForm.IsSoundEnabled = false;
            }

            // Check boxes are stored as "1" or "0". LoadRecords compares them with Convert.ToInt32
            // == 1, so any other stored value reads as unchecked.
            rows.Add(new string[] { StringTable.GetString1667(), activeValue.ToString() });
            int optionValue;
            if (optionCheckBox.Checked) {
                // As with the active box, building the rows also sets the global
                // MainForm.HasStarted from optionCheckBox.
                Dialogs.MainForm.HasStarted = true;
                optionValue = 1;
            } else {
                Dialogs.MainForm.HasStarted = false;
                optionValue = 0;
            }

            rows.Add(new string[] { StringTable.GetString1669(), optionValue.ToString() });
            return rows;
        }

        /// <summary>
        /// Returns 1 when the account, both codes and the password are each neither null nor equal
        /// to StringTable.GetText32(), and 0 otherwise, after showing a message. The detail field
        /// is not checked.
        /// </summary>
        public int ValidateInput () {
            int isValid = 1;

            if (accountTextBox.Text == StringTable.GetText32() || accountTextBox.Text == null || firstCodeTextBox.Text == StringTable.GetText32() || firstCodeTextBox.Text == null
                || secondCodeTextBox.Text == StringTable.GetText32() || secondCodeTextBox.Text == null || passwordTextBox.Text == StringTable.GetText32() || passwordTextBox.Text == null) {
                isValid = 0;
                System.Windows.Forms.MessageBox.Show(StringTable.GetString1936());
            }

            return isValid;
        }

        /// <summary>
        /// KeyPress filter shared by both code boxes. Digits and control characters such as
        /// Backspace pass through; everything else, separators included, is swallowed. Pasted text
        /// does not go through KeyPress, so it is not filtered.
        /// </summary>
        public static void AllowDigitsOnly (object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (char.IsDigit(e.KeyChar)) {
                e.Handled = false;
                return;

            } else if (char.IsControl(e.KeyChar)) {
                e.Handled = false;
                return;

            } else if (char.IsSeparator(e.KeyChar)) {
                e.Handled = true;
                return;

            } else {
                e.Handled = true;
            }
        }

        private void SecondCodeTextBox_KeyPress (object sender, System.Windows.Forms.KeyPressEventArgs e) {
            AllowDigitsOnly (sender, e);
        }

        /// <summary>
        /// Fills the form from the stored record. Every row overwrites the fields, so with several
        /// rows the last one wins. With no rows the form stays blank, and recordKey keeps its
        /// initial value, which later makes SaveButton_Click insert a new record.
        /// </summary>
        public void LoadRecords () {
            try {
                recordTable = recordFetcher.SelectByKey (StringTable.GetText172());

                foreach (DataRow row in recordTable.Rows) {
                    firstCodeTextBox.Text = row[StringTable.GetString1933()].ToString();
                    secondCodeTextBox.Text = row[StringTable.GetString1934()].ToString();
                    passwordTextBox.Text = row[StringTable.GetString1935()].ToString();
                    accountTextBox.Text = row[StringTable.GetString1132()].ToString();
                    detailTextBox.Text = row[StringTable.GetString1668()].ToString();
                    recordKey = row[StringTable.GetString1937()].ToString();

                    // The check boxes are only ever set to true here, never cleared, so their
                    // designer default of unchecked stands for any value other than 1.
                    if (System.Convert.ToInt32(row[StringTable.GetString1667()]) == 1) {
                        activeCheckBox.Checked = true;
                    }

                    if (System.Convert.ToInt32(row[StringTable.GetString1669()]) == 1) {
                        optionCheckBox.Checked = true;
                    }
                }
            } catch (Exception ex) {
                Console.WriteLine(StringTable.GetString1938() + ex);
            }
        }

        private void FirstCodeTextBox_KeyPress (object sender, System.Windows.Forms.KeyPressEventArgs e) {
            AllowDigitsOnly (sender, e);
        }

        private void CloseButton_Click (object sender, System.EventArgs e) {
            Close();
        }

        protected override void Dispose (bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose (disposing);
        }

        private void InitializeComponent () {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (RecordEntryForm));
            this.accountLabel = new System.Windows.Forms.Label();
            this.secondCodeTextBox = new System.Windows.Forms.TextBox();
            this.firstCodeLabel = new System.Windows.Forms.Label();
            this.firstCodeTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.secondCodeLabel = new System.Windows.Forms.Label();
            this.accountTextBox = new System.Windows.Forms.TextBox();
            this.SaveButton = new System.Windows.Forms.Button();
            this.detailTextBox = new System.Windows.Forms.TextBox();
            this.detailLabel = new System.Windows.Forms.Label();
            this.activeCheckBox = new System.Windows.Forms.CheckBox();
            this.optionCheckBox = new System.Windows.Forms.CheckBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // accountLabel
            // 
            this.accountLabel.AutoSize = true;
            this.accountLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.accountLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.accountLabel.Location = new System.Drawing.Point(32, 226);
            this.accountLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.accountLabel.Name = StringTable.GetText69();
            this.accountLabel.Size = new System.Drawing.Size(79, 25);
            this.accountLabel.TabIndex = 237;
            this.accountLabel.Text = StringTable.GetString1158();
            // 
            // secondCodeTextBox
            // 
            this.secondCodeTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.secondCodeTextBox.Font = new System.Drawing.Font(StringTable.GetText85(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.secondCodeTextBox.Location = new System.Drawing.Point(261, 172);
            this.secondCodeTextBox.Margin = new System.Windows.Forms.Padding(4);
            // The code boxes accept at most 11 characters. Together with AllowDigitsOnly and upper
            // casing, this limits them to up to 11 typed digits.
            this.secondCodeTextBox.MaxLength = 11;
            this.secondCodeTextBox.Name = StringTable.GetString1939();
            this.secondCodeTextBox.Size = new System.Drawing.Size(316, 35);
            this.secondCodeTextBox.TabIndex = 2;
            this.secondCodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SecondCodeTextBox_KeyPress);
            // 
            // firstCodeLabel
            // 
            this.firstCodeLabel.AutoSize = true;
            this.firstCodeLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.firstCodeLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.firstCodeLabel.Location = new System.Drawing.Point(32, 133);
            this.firstCodeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.firstCodeLabel.Name = StringTable.GetText66();
            this.firstCodeLabel.Size = new System.Drawing.Size(158, 25);
            this.firstCodeLabel.TabIndex = 235;
            this.firstCodeLabel.Text = StringTable.GetString1940();
            // 
            // firstCodeTextBox
            // 
            this.firstCodeTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.firstCodeTextBox.Font = new System.Drawing.Font(StringTable.GetText85(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.firstCodeTextBox.Location = new System.Drawing.Point(261, 127);
            this.firstCodeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.firstCodeTextBox.MaxLength = 11;
            this.firstCodeTextBox.Name = StringTable.GetString1941();
            this.firstCodeTextBox.Size = new System.Drawing.Size(316, 35);
            this.firstCodeTextBox.TabIndex = 1;
            this.firstCodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FirstCodeTextBox_KeyPress);
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.passwordLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.passwordLabel.Location = new System.Drawing.Point(32, 273);
            this.passwordLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.passwordLabel.Name = StringTable.GetText86();
            this.passwordLabel.Size = new System.Drawing.Size(114, 25);
            this.passwordLabel.TabIndex = 233;
            this.passwordLabel.Text = StringTable.GetString1786();
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Font = new System.Drawing.Font(StringTable.GetText85(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.passwordTextBox.Location = new System.Drawing.Point(261, 266);
            this.passwordTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.passwordTextBox.MaxLength = 200;
            this.passwordTextBox.Name = StringTable.GetString1942();
            // The password is masked on screen only. The field's text still goes into the saved
            // rows unchanged.
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.Size = new System.Drawing.Size(316, 35);
            this.passwordTextBox.TabIndex = 4;
            // 
            // secondCodeLabel
            // 
            this.secondCodeLabel.AutoSize = true;
            this.secondCodeLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.secondCodeLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.secondCodeLabel.Location = new System.Drawing.Point(32, 178);
            this.secondCodeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.secondCodeLabel.Name = StringTable.GetText14();
            this.secondCodeLabel.Size = new System.Drawing.Size(151, 25);
            this.secondCodeLabel.TabIndex = 231;
            this.secondCodeLabel.Text = StringTable.GetString1943();
            // 
            // accountTextBox
            // 
            this.accountTextBox.Font = new System.Drawing.Font(StringTable.GetText85(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.accountTextBox.Location = new System.Drawing.Point(261, 220);
            this.accountTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.accountTextBox.MaxLength = 200;
            this.accountTextBox.Name = StringTable.GetString1944();
            this.accountTextBox.Size = new System.Drawing.Size(316, 35);
            this.accountTextBox.TabIndex = 3;
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.SaveButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.SaveButton.ForeColor = System.Drawing.Color.Blue;
            this.SaveButton.Image = ((System.Drawing.Image) (resources.GetObject(StringTable.GetString1945())));
            this.SaveButton.Location = new System.Drawing.Point(424, 410);
            this.SaveButton.Margin = new System.Windows.Forms.Padding(4);
            this.SaveButton.Name = StringTable.GetString1419();
            this.SaveButton.Size = new System.Drawing.Size(155, 53);
            this.SaveButton.TabIndex = 6;
            this.SaveButton.Text = StringTable.GetString1126();
            this.SaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // detailTextBox
            // 
            this.detailTextBox.Font = new System.Drawing.Font(StringTable.GetText85(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.detailTextBox.Location = new System.Drawing.Point(37, 353);
            this.detailTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.detailTextBox.MaxLength = 500;
            this.detailTextBox.Name = StringTable.GetString1946();
            this.detailTextBox.Size = new System.Drawing.Size(540, 35);
            this.detailTextBox.TabIndex = 5;
            // 
            // detailLabel
            // 
            this.detailLabel.AutoSize = true;
            this.detailLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.detailLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.detailLabel.Location = new System.Drawing.Point(32, 325);
            this.detailLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.detailLabel.Name = StringTable.GetText87();
            this.detailLabel.Size = new System.Drawing.Size(122, 25);
            this.detailLabel.TabIndex = 239;
            this.detailLabel.Text = StringTable.GetString1947();
            // 
            // activeCheckBox
            // 
            this.activeCheckBox.AutoSize = true;
            this.activeCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.activeCheckBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.activeCheckBox.ForeColor = System.Drawing.Color.Navy;
            this.activeCheckBox.Location = new System.Drawing.Point(31, 28);
            this.activeCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.activeCheckBox.Name = StringTable.GetString1948();
            this.activeCheckBox.Size = new System.Drawing.Size(192, 29);
            this.activeCheckBox.TabIndex = 242;
            this.activeCheckBox.Text = StringTable.GetString1949();
            this.activeCheckBox.UseVisualStyleBackColor = true;
            // 
            // optionCheckBox
            // 
            this.optionCheckBox.AutoSize = true;
            this.optionCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optionCheckBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.optionCheckBox.ForeColor = System.Drawing.Color.Navy;
            this.optionCheckBox.Location = new System.Drawing.Point(31, 65);
            this.optionCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.optionCheckBox.Name = StringTable.GetString1950();
            this.optionCheckBox.Size = new System.Drawing.Size(367, 29);
            this.optionCheckBox.TabIndex = 243;
            this.optionCheckBox.Text = StringTable.GetString1951();
            this.optionCheckBox.UseVisualStyleBackColor = true;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (248)))), ((int) (((byte) (188)))), ((int) (((byte) (56)))));
            this.closeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            // DialogResult.Cancel lets ShowDialog callers tell a close from other outcomes. The
            // Click handler also calls Close.
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.closeButton.ForeColor = System.Drawing.Color.White;
            this.closeButton.Image = ImageResources.ResourceImage066();
            this.closeButton.Location = new System.Drawing.Point(533, -2);
            this.closeButton.Margin = new System.Windows.Forms.Padding(4);
            this.closeButton.Name = StringTable.GetText20();
            this.closeButton.Size = new System.Drawing.Size(60, 53);
            this.closeButton.TabIndex = 244;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // RecordEntryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(592, 478);
            this.ControlBox = false;
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.optionCheckBox);
            this.Controls.Add(this.activeCheckBox);
            this.Controls.Add(this.detailTextBox);
            this.Controls.Add(this.detailLabel);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.accountLabel);
            this.Controls.Add(this.secondCodeTextBox);
            this.Controls.Add(this.firstCodeLabel);
            this.Controls.Add(this.firstCodeTextBox);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.secondCodeLabel);
            this.Controls.Add(this.accountTextBox);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject(StringTable.GetText23())));
            // KeyPreview is on, but this form registers no KeyDown handler.
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = StringTable.GetString1420();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString1952();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Label accountLabel;
        private System.Windows.Forms.TextBox secondCodeTextBox;
        private System.Windows.Forms.Label firstCodeLabel;
        private System.Windows.Forms.TextBox firstCodeTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Label secondCodeLabel;
        private System.Windows.Forms.TextBox accountTextBox;
        private System.Windows.Forms.TextBox detailTextBox;
        private System.Windows.Forms.Label detailLabel;
        private System.Windows.Forms.CheckBox activeCheckBox;
        private System.Windows.Forms.CheckBox optionCheckBox;
        private System.Windows.Forms.Button closeButton;
        #endregion "Methods"
    }
}
