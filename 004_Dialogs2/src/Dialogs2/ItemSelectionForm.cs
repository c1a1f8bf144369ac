using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using App.Data;
using App.Strings;

namespace Dialogs2 {
    /// <summary>
    /// Selection dialog that submits invoices to the remote service and marks each accepted one as
    /// sent. Callers pass the selected ids through the list constructor.
    /// </summary>
    public class ItemSelectionForm : System.Windows.Forms.Form {
        #region "Entities"
        MovementRepository movementRepository = new MovementRepository();
        OrderRepository orderRepository = new OrderRepository();
        PlaceholderTable placeholderTable = new PlaceholderTable();
        ReportTable reportTable = new ReportTable();
        RecordQueries recordQueries = new RecordQueries();
        Dialogs.NumericValidator numericValidator = new Dialogs.NumericValidator();
        ConfigTable2 configTable = new ConfigTable2();
        ProductRepository productRepository = new ProductRepository();
        CatalogTable catalogTable = new CatalogTable();
        RemoteRecordFetcher recordFetcher = new RemoteRecordFetcher();
        List<Int32> selectedIds = new List<Int32>();
        /// <summary>
        /// The connection is built from the value of MainForm.LastMessage at the time the form is
        /// constructed.
        /// </summary>
        MySqlDatabase database = new MySqlDatabase(Dialogs.MainForm.LastMessage);
        public Shipment CurrentEntry;
        private System.Data.DataTable entryTable = new System.Data.DataTable();
        #endregion

        #region "Constructors"
        public ItemSelectionForm () {

            InitializeComponent ();
            LoadItems();
        }

        /// <summary>
        /// The ids are assigned after LoadItems, so nothing during construction can see them.
        /// ProcessSelection does nothing while the list is empty.
        /// </summary>
        public ItemSelectionForm (List<Int32> ids) {
            InitializeComponent ();
            LoadItems();
            this.selectedIds = ids;
        }
        #endregion

        #region "Load"
        public void LoadItems() {
            DataTable items = new DataTable();
            // Fills the item list from the catalog. DisplayMember and ValueMember are set after
            // DataSource, so SelectedValue reads the column named by GetString394.
            items = this.catalogTable.SelectColumns(StringTable.GetText111(), StringTable.GetText32());
            itemComboBox.DataSource = items;
            itemComboBox.DisplayMember = (StringTable.GetText28());
            itemComboBox.ValueMember = (StringTable.GetString394());
        }
        #endregion;

        #region "Events"
        private void SelectButton_Click(Object sender , EventArgs e){
            this.ProcessSelection();
        }

        public void ProcessSelection() {
            // Submission needs a valid selection and at least one id. Both checks must pass, and
            // no message is shown when the id list is empty.
            if (this.ValidateSelection() == 1 && this.selectedIds.Count > 0) {
               SubmitSelectedItems();
            }
        }
        #endregion

        #region "Methods"

        public int ValidateSelection() {
            int isValid = 1;
            // TextBox.Text does not return null, so in practice this test only rejects a missing
            // item. An empty code passes.
            if (this.itemComboBox.SelectedItem == null ||  this.CodeTextBox.Text == null) {
                isValid = 0;
                MessageBox.Show(StringTable.GetString1936(), StringTable.GetString1893());
            }

            return isValid;
        }

        public void SubmitSelectedItems () {
            // The list handed to SubmitInvoices is always empty here, so the loop does not run.
            // The form only gets DialogResult.OK and leaves CurrentEntry as it was.
            List<Invoice> invoices = new List<Invoice>();
            this.SubmitInvoices (invoices);
        }
        /// <summary>
        /// Reads the stored settings record and parses its second field (the GetString1933 column)
        /// as the sequence value. Int32.Parse throws when there is no record, because the field is
        /// then the GetText32 default, or when the value is not a plain integer.
        /// </summary>
        public Sequence LoadEntryCount() {
            Sequence sequence = new Sequence();
            this.entryTable = this.recordFetcher.SelectByKey(StringTable.GetText172());
            sequence.Value = Int32.Parse(this.GetCustomerField(entryTable, 2));
            return sequence;
        }
        /// <summary>
        /// Returns one column of the first row, chosen by a field number from 1 to 7. An empty
        /// table or any other number yields the StringTable.GetText32() value.
        /// </summary>
        public string GetItemField (DataTable table, int field)
        {
            String value = StringTable.GetText32();
            if (table.Rows.Count > 0)
            {
                if (field == 1) {
                    value = table.Rows[0][StringTable.GetString497()].ToString();
                } else if (field == 2) {
                    value = table.Rows[0][StringTable.GetString1953()].ToString();
                } else if (field == 3) {
                    value = table.Rows[0][StringTable.GetString509()].ToString();
                } else if (field == 4) {
                    value = table.Rows[0][StringTable.GetString496()].ToString();
                } else if (field == 5) {
                    value = table.Rows[0][StringTable.GetString1954()].ToString();
                } else if (field == 6) {
                    value = table.Rows[0][StringTable.GetString1955()].ToString();
                } else if (field == 7) {
                    value = table.Rows[0][StringTable.GetString846()].ToString();
                }
            }

            return value;
        }

        /// <summary>
        /// Same pattern over the settings record columns: 1 is the key, 2 and 3 the codes, 4 the
        /// account, 5 the password. Other numbers or an empty table return the GetText32 value.
        /// </summary>
        public string GetCustomerField (DataTable table, int field) {
            String value = StringTable.GetText32();
            if (table.Rows.Count > 0) {
                if (field == 1) {
                    value = table.Rows[0][StringTable.GetString1937()].ToString();
                } else if (field == 2) {
                    value = table.Rows[0][StringTable.GetString1933()].ToString();
                } else if (field == 3) {
                    value = table.Rows[0][StringTable.GetString1934()].ToString();
                } else if (field == 4) {
                    value = table.Rows[0][StringTable.GetString1132()].ToString();
                } else if (field == 5) {
                    value = table.Rows[0][StringTable.GetString1935()].ToString();
                }
            }

            return value;
        }

        /// <summary>
        /// Milliseconds since 1970-01-01. The date is converted to UTC before subtracting, so a
        /// local time that is an hour ahead of UTC gives a value one hour less than the raw local
        /// clock. The fractional part is truncated toward zero by the cast.
        /// </summary>
        public static Int64 ToUnixMilliseconds(DateTime date) {
            Int64 milliseconds = (Int64)(date.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalMilliseconds;
            return milliseconds;
        }

        public string GetSelectedValue (ComboBox comboBox) {
            String value = StringTable.GetText32();
            try {
                // SelectedValue is null when nothing is selected, so the NullReferenceException is
                // caught and turned into the GetText32 default.
                value = comboBox.SelectedValue.ToString();
            } catch(Exception) {
                value= StringTable.GetText32();
            }

            return value;
        }

        /// <summary>
        /// Sends each invoice in order. Only those answered with a Code() above zero are marked,
        /// and processed counts the rows MarkInvoiceProcessed reports as updated.
        /// </summary>
        private void SubmitInvoices(List<Invoice> invoices) {
            int processed = 0;
            for (int i = 0; i < invoices.Count; i++) {
                Invoice invoice = invoices.ElementAt(i);
                this.CurrentEntry = this.recordQueries.SendRequest(invoice);
                // CurrentEntry is dereferenced without a null check, so SendRequest must return a
                // non-null entry for every invoice.
                Console.WriteLine(StringTable.GetString1957() + this.CurrentEntry.Label);
                if (this.CurrentEntry.Code > 0) {
                    processed += this.MarkInvoiceProcessed(invoice);
                }
                
            }

            // If any invoice was not confirmed, CurrentEntry is replaced by a summary entry with
            // code 0, so callers see failure even when the last reply succeeded. With none
            // failing, it keeps the last reply.
            if (processed < invoices.Count) {
                CurrentEntry = new Shipment(0, StringTable.GetString1958() , 12);
            }

            // OK is set whatever the outcome, so callers must inspect CurrentEntry to tell whether
            // the submission succeeded.
            this.DialogResult = DialogResult.OK;
        }

        private int MarkInvoiceProcessed (Invoice invoice) {
            List<String[]> rows = new List<string[]>();
            // Sets the GetString1373 column to "1" for the invoice. The record is keyed by the
            // invoice number as text.
            rows.Add(new string[] { StringTable.GetString1373(), 1 + "" });

            return this.recordQueries.UpdateRecord(invoice.Number + "", rows);
        }

        private void ItemSelectionForm_KeyDown (object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                // Escape disposes the form directly instead of calling Close, so no DialogResult
                // is set and FormClosing handlers do not run.
                this.Dispose();
                return;
            } else if (e.KeyCode == Keys.F12) {
                // F12 acts as a shortcut for the select button. It relies on KeyPreview so the
                // form sees the key before the focused control.
                ProcessSelection ();
            }
        }

        private void CloseButton_Click (object sender, EventArgs e) {
            Close();
        }
        protected override void Dispose (bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose (disposing);
        }
        private void InitializeComponent () {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (ItemSelectionForm));
            this.selectionPanel = new System.Windows.Forms.Panel();
            this.SelectButton = new System.Windows.Forms.Button();
            this.CodeTextBox = new System.Windows.Forms.TextBox();
            this.itemComboBox = new System.Windows.Forms.ComboBox();
            this.codeLabel = new System.Windows.Forms.Label();
            this.itemLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.selectionPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // selectionPanel
            //
            this.selectionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.selectionPanel.Controls.Add(this.SelectButton);
            this.selectionPanel.Controls.Add(this.CodeTextBox);
            this.selectionPanel.Controls.Add(this.itemComboBox);
            this.selectionPanel.Controls.Add(this.codeLabel);
            this.selectionPanel.Controls.Add(this.itemLabel);
            this.selectionPanel.Location = new System.Drawing.Point(16, 53);
            this.selectionPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.selectionPanel.Name= StringTable.GetText218();
            this.selectionPanel.Size = new System.Drawing.Size(409, 258);
            this.selectionPanel.TabIndex = 1;
            //
            // SelectButton
            //
            this.SelectButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.SelectButton.Image = ImageResources.ResourceImage180();
            this.SelectButton.Location = new System.Drawing.Point(159, 175);
            this.SelectButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SelectButton.Name= StringTable.GetText202();
            this.SelectButton.Size = new System.Drawing.Size(229, 53);
            this.SelectButton.TabIndex = 2;
            this.SelectButton.Text = StringTable.GetString1959();
            this.SelectButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SelectButton.UseVisualStyleBackColor = true;
            this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
            //
            // CodeTextBox
            //
            this.CodeTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CodeTextBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodeTextBox.Location = new System.Drawing.Point(159, 123);
            this.CodeTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            // The code is limited to 4 characters and upper-cased as typed. Unlike the settings
            // dialog, it has no digit-only filter.
            this.CodeTextBox.MaxLength = 4;
            this.CodeTextBox.Name=StringTable.GetString1960();
            this.CodeTextBox.Size = new System.Drawing.Size(228, 32);
            this.CodeTextBox.TabIndex = 1;
            //
            // itemComboBox
            //
            this.itemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemComboBox.Font = new System.Drawing.Font(StringTable.GetText85(), 11.25F, System.Drawing.FontStyle.Bold);
            this.itemComboBox.FormattingEnabled = true;
            this.itemComboBox.Location = new System.Drawing.Point(159, 47);
            this.itemComboBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.itemComboBox.Name= StringTable.GetString1961();
            this.itemComboBox.Size = new System.Drawing.Size(228, 30);
            this.itemComboBox.TabIndex = 0;
            //
            // codeLabel
            //
            this.codeLabel.AutoSize = true;
            this.codeLabel.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.codeLabel.Location = new System.Drawing.Point(20, 97);
            this.codeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.codeLabel.Name= StringTable.GetText86();
            this.codeLabel.Size = new System.Drawing.Size(350, 23);
            this.codeLabel.TabIndex = 257;
            this.codeLabel.Text = StringTable.GetString1962();
            //
            // itemLabel
            //
            this.itemLabel.AutoSize = true;
            this.itemLabel.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.itemLabel.Location = new System.Drawing.Point(20, 21);
            this.itemLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.itemLabel.Name=StringTable.GetText14();
            this.itemLabel.Size = new System.Drawing.Size(244, 23);
            this.itemLabel.TabIndex = 248;
            this.itemLabel.Text = StringTable.GetString1963();
            //
            // closeButton
            //
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
            this.closeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.ForeColor = System.Drawing.Color.White;
            this.closeButton.Image = ImageResources.ResourceImage066();
            this.closeButton.Location = new System.Drawing.Point(378, -2);
            this.closeButton.Margin = new System.Windows.Forms.Padding(4);
            this.closeButton.Name=StringTable.GetText20();
            this.closeButton.Size = new System.Drawing.Size(60, 53);
            this.closeButton.TabIndex = 221;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            //
            // ItemSelectionForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(437, 324);
            this.ControlBox = false;
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.selectionPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetText23())));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name= StringTable.GetString1964();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString447();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemSelectionForm_KeyDown);
            this.selectionPanel.ResumeLayout(false);
            this.selectionPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel selectionPanel;
        public System.Windows.Forms.Button SelectButton;
        public System.Windows.Forms.TextBox CodeTextBox;
        private System.Windows.Forms.ComboBox itemComboBox;
        private System.Windows.Forms.Label codeLabel;
        private System.Windows.Forms.Label itemLabel;
        private System.Windows.Forms.Button closeButton;
        #endregion
    }    
}
