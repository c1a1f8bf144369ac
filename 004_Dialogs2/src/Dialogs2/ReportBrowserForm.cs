namespace Dialogs2 {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using App.Data;
    using App.Strings;
    using Dialogs;

    /// <summary>
    /// Window that renders the current user's pending notices as one HTML page and can switch to
    /// showing every notice.
    /// </summary>
    public class ReportBrowserForm : Form {
        private InventoryStore store;
        private IContainer components;
        private WebBrowser browser;
        private Button showAllButton;
        private Button closeButton;

        public ReportBrowserForm() {
            this.store = new InventoryStore();
            this.InitializeComponent();
            // The form opens on the current user's pending notices; the show-all button can
            // replace them later.
            this.ShowReport(this.store.LoadByCode(MainForm.CurrentUserName));
        }

        /// <summary>
        /// Builds one HTML string from the rows and marks them read; an empty table renders a fixed
        /// page and records nothing.
        /// </summary>
        public void ShowReport(DataTable table) {
            string html;
            if (table.Rows.Count > 0) {
                html = StringTable.hor();
                foreach (DataRow row in table.Rows) {
                    // The kind column picks the row's opening fragment: 1 and 2 each have their
                    // own, and any other value shares a third.
                    int kind = Convert.ToInt32(row[StringTable.GetString523()]);
                    if (kind == 1) {
                        html = html + StringTable.hos() + row[StringTable.GetString509()] + StringTable.hot() + row[StringTable.hou()] + StringTable.hov();
                    }
                    else if (kind == 2) {
                        html = html + StringTable.how() + row[StringTable.GetString509()] + StringTable.hot() + row[StringTable.hou()] + StringTable.hov();
                    }
                    else {
                        html = html + StringTable.hox() + row[StringTable.GetString509()] + StringTable.hot() + row[StringTable.hou()] + StringTable.hov();
                    }
                }
                html += StringTable.hoy();
                // Only the first row's id is passed to InsertItem, so the read marker depends on
                // the order the rows come back in.
                this.store.InsertItem(Convert.ToInt32(table.Rows[0][StringTable.GetString474()]), MainForm.CurrentUserName);
            }
            else {
                html = StringTable.hoz();
            }
            // Assigning DocumentText replaces the whole page, so each call shows only the latest
            // table.
            this.browser.DocumentText = html;
        }

        private void showAllButton_Click(object sender, EventArgs e) {
            this.ShowReport(this.store.LoadAllItems());
            // Hidden after one use, because the full list is already on screen.
            this.showAllButton.Visible = false;
        }

        private void closeButton_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void ReportBrowserForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                base.Dispose();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.browser = new WebBrowser();
            this.showAllButton = new Button();
            this.closeButton = new Button();
            base.SuspendLayout();
            this.browser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.browser.Location = new Point(0x10, 0x39);
            this.browser.Margin = new Padding(4);
            this.browser.MinimumSize = new Size(0x1b, 0x19);
            this.browser.Name = StringTable.GetText181();
            this.browser.Size = new Size(0x3c8, 0x1a7);
            this.browser.TabIndex = 0xe0;
            this.showAllButton.BackColor = MainForm.Palette.Gold;
            this.showAllButton.FlatStyle = FlatStyle.Flat;
            this.showAllButton.ForeColor = Color.Black;
            this.showAllButton.Location = new Point(0x10, 2);
            this.showAllButton.Margin = new Padding(4);
            this.showAllButton.Name = StringTable.GetText202();
            this.showAllButton.Size = new Size(0xd9, 40);
            this.showAllButton.TabIndex = 0xe1;
            this.showAllButton.Text = StringTable.hpa();
            this.showAllButton.UseVisualStyleBackColor = false;
            this.showAllButton.Click += new EventHandler(this.showAllButton_Click);
            this.closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.closeButton.BackColor = Color.FromArgb(0xf8, 0xbc, 0x38);
            this.closeButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.FlatStyle = FlatStyle.Flat;
            this.closeButton.Font = new Font(StringTable.GetText19(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.closeButton.ForeColor = Color.White;
            this.closeButton.Image = ImageResources.ResourceImage066();
            this.closeButton.Location = new Point(0x3ad, -1);
            this.closeButton.Margin = new Padding(4);
            this.closeButton.Name = StringTable.GetText20();
            this.closeButton.Size = new Size(60, 0x35);
            this.closeButton.TabIndex = 0xe2;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x3e8, 0x1ef);
            base.ControlBox = false;
            base.Controls.Add(this.closeButton);
            base.Controls.Add(this.showAllButton);
            base.Controls.Add(this.browser);
            base.KeyPreview = true;
            base.Margin = new Padding(4);
            this.Name = StringTable.hpb();
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.hhm();
            base.KeyDown += new KeyEventHandler(this.ReportBrowserForm_KeyDown);
            base.ResumeLayout(false);
        }
    }
}
