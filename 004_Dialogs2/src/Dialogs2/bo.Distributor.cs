/*
 * Lists and edits records held through a PriceTable: the grid shows every row from SelectAll,
 * clicking a row loads it by key into the editing panel, and Save, Delete and Reset act on that
 * panel. The read-only code box sets the mode: filled by a grid click it means update, empty means
 * insert after a duplicate check against the cached records table. The status combo drives the
 * type combo, because its selection handler rebuilds the type list, so the status must always be
 * set before the type. Each successful write reloads the grid and both combos.
 */
using System;
using System.Data;
using System.Windows.Forms;
using App.Strings;
using Dialogs;
using App.Data;

namespace Dialogs2
{
    public class EntryEditorForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Panel pnlForm;
        public Button ResetButton;
        private ComboBox cmbType;
        private Label label4;
        public TextBox CodeTextBox;
        public Button DeleteButton;
        public Button SaveButton;
        private ComboBox cmbTaxRegimeType;
        private Label lblTaxRegimeType;
        private Label lblType;
        private Label lblStatus;
        public DataGridView RecordGrid;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colStatus;
        private Button btnCloseDistributors;
        /// <summary>
        /// Data access object behind every select, insert and update on this form.
        /// </summary>
        private PriceTable priceTable = new PriceTable();
        /// <summary>
        /// Cache of the last SelectAll result; ValidateUnique checks new entries only against these
        /// rows, so it is only as fresh as the last reload.
        /// </summary>
        private DataTable records = new DataTable();

        public EntryEditorForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it needs the grid and combos to exist.
            ReloadRecords();
        }

        /// <summary>
        /// Refreshes the cache, the grid and the combos. The type combo is unbound first, then
        /// LoadCategoryOptions rebinds the status combo, and the status selection handler decides
        /// whether the type combo gets a list again.
        /// </summary>
        public void ReloadRecords()
        {
            DataTable dt = new DataTable();
            dt = priceTable.SelectAll();

            records = dt;

            // The grid is rebound even with no rows, so after the last record goes inactive or away
            // it no longer shows the earlier rows.
            if (dt != null)
            {
                BindRecordGrid(dt);
            }

            cmbType.DataSource = null;
            cmbTaxRegimeType.DataSource = null;

            LoadCategoryOptions();
        }

        /// <summary>
        /// Builds a fixed three-row table in memory with a value column and a display column. When
        /// bound, the first row added becomes the default selection, so the row order matters.
        /// </summary>
        public void LoadCategoryOptions()
        {
            DataTable dt_status = new DataTable();
            dt_status.Columns.Add(StringTable.GetString394());
            dt_status.Columns.Add(StringTable.GetText28());

            DataRow fnl_status = dt_status.NewRow();
            fnl_status[StringTable.GetString394()] = StringTable.hgm();
            fnl_status[StringTable.GetText28()] = StringTable.hgn();
            dt_status.Rows.Add(fnl_status);

            DataRow fnl_status_one = dt_status.NewRow();
            fnl_status_one[StringTable.GetString394()] = StringTable.hgo();
            fnl_status_one[StringTable.GetText28()] = StringTable.hgp();
            dt_status.Rows.Add(fnl_status_one);

            DataRow fnl_status_two = dt_status.NewRow();
            fnl_status_two[StringTable.GetString394()] = StringTable.hgq();
            fnl_status_two[StringTable.GetText28()] = StringTable.hgr();
            dt_status.Rows.Add(fnl_status_two);

            // DataSource is set before DisplayMember and ValueMember, so a selection handler
            // raised by binding can see SelectedValue as a DataRowView; GetComboValue handles both
            // that case and the raw value.
            cmbTaxRegimeType.DataSource = dt_status;
            cmbTaxRegimeType.DisplayMember = StringTable.GetText28();
            cmbTaxRegimeType.ValueMember = StringTable.GetString394();
        }

        public void BindRecordGrid(DataTable _dt)
        {
            RecordGrid.DataSource = _dt;
        }

        /// <summary>
        /// Looks up one record by key and fills the panel; a key with no rows leaves the panel as
        /// the caller left it. The status is set first because that selection rebuilds the type
        /// combo. For the hgm status the type is then picked by value from the rebuilt list;
        /// otherwise the type combo has no list, so the value goes in as text.
        /// </summary>
        private void loadSelectedData(string _id)
        {
            DataTable dt = new DataTable();
            dt = priceTable.SelectByKey(_id);

            if (dt.Rows.Count > 0)
            {
                CodeTextBox.Text = _id;
                cmbTaxRegimeType.SelectedValue = dt.Rows[0][StringTable.GetText28()];

                if (dt.Rows[0][StringTable.GetText28()].ToString() == StringTable.hgm())
                {
                    cmbType.SelectedValue = dt.Rows[0][StringTable.GetString395()];
                }
                else
                {
                    cmbType.SelectedText = dt.Rows[0][StringTable.GetString395()].ToString();
                }
            }
        }

        /// <summary>
        /// Runs when the status combo's selection changes, as wired in InitializeComponent. It
        /// always unbinds the type combo first. Only the hgm status gets a one-row list whose value
        /// and display are both the hgs string; any other status leaves the type combo for free
        /// text.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbType.DataSource = null;

            if (cmbTaxRegimeType.SelectedItem != null)
            {
                if (GetComboValue(cmbTaxRegimeType, 0).Equals(StringTable.hgm()))
                {
                    DataTable dt_taxRegimeType = new DataTable();

                    dt_taxRegimeType.Columns.Add(StringTable.GetString394());
                    dt_taxRegimeType.Columns.Add(StringTable.GetText28());

                    DataRow fnl_taxRegimeType = dt_taxRegimeType.NewRow();
                    fnl_taxRegimeType[StringTable.GetString394()] = StringTable.hgs();
                    fnl_taxRegimeType[StringTable.GetText28()] = StringTable.hgs();
                    dt_taxRegimeType.Rows.Add(fnl_taxRegimeType);

                    cmbType.DataSource = dt_taxRegimeType;
                    cmbType.DisplayMember = StringTable.GetText28();
                    cmbType.ValueMember = StringTable.GetString394();
                }
            }
        }

        /// <summary>
        /// Reads the value column from a DataRowView when SelectedValue is one, which happens while
        /// ValueMember is not yet set. Once ValueMember is set, SelectedValue is the raw value, the
        /// cast throws and the fallback runs: with _type 1 the combo's Text, otherwise
        /// SelectedValue as a string. For example, with free text typed into the unbound type
        /// combo, _type 1 returns that text.
        /// </summary>
        public string GetComboValue(ComboBox comboboxControl, int _type)
        {
            string value = StringTable.GetText32();

            try
            {
                value = ((DataRowView)comboboxControl.SelectedValue)[StringTable.GetString394()].ToString();
            }
            catch (Exception)
            {
                if (_type == 1)
                {
                    value = comboboxControl.Text != null ? comboboxControl.Text : StringTable.GetText32();
                }
                else
                {
                    value = Convert.ToString(comboboxControl.SelectedValue);
                }
            }

            return value;
        }

        private void cmbTaxRegimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetComboValue(cmbType, 1);
        }

        /// <summary>
        /// The code box is read-only and only filled by a grid click, so a value there means
        /// editing an existing record. An empty box means a new record, which must pass
        /// ValidateUnique first.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (CodeTextBox.Text.Length > 0)
            {
                UpdateRecord();
            }
            else
            {
                if (ValidateUnique())
                {
                    AddRecord();
                }
            }
        }

        /// <summary>
        /// A record is a duplicate when both its status column and its type column match the
        /// current combo values, for example status hgm with type hgs already present. Returns true
        /// when no rows are cached; on the first match it shows a message and stops scanning.
        /// </summary>
        public bool ValidateUnique()
        {
            bool isValid = true;

            if (records.Rows.Count > 0)
            {
                string cType = GetComboValue(cmbTaxRegimeType, 0);
                string cRegType = GetComboValue(cmbType, 1);

                foreach (DataRow row in records.Rows)
                {
                    string statusVal = row[StringTable.GetText28()].ToString();
                    string regVal = row[StringTable.GetString395()].ToString();

                    if (statusVal == cType && regVal == cRegType)
                    {
                        isValid = false;
                        System.Windows.Forms.MessageBox.Show(StringTable.hgt(), StringTable.hgu());
                        break;
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// Sends column and value pairs. The third pair sets the fsr column to the GetText172
        /// value, the same column DeactivateRecord switches to fss. A positive result counts as
        /// success and reloads; anything else shows an error and keeps the panel as it is.
        /// </summary>
        public void AddRecord()
        {
            System.Collections.Generic.List<string[]> myData = new System.Collections.Generic.List<string[]>();
            myData.Add(new string[] { StringTable.GetText28(), GetComboValue(cmbTaxRegimeType, 0) });
            myData.Add(new string[] { StringTable.GetString395(), GetComboValue(cmbType, 1) });
            myData.Add(new string[] { StringTable.fsr(), StringTable.GetText172() });

            long result = priceTable.InsertRecord(myData, false);

            if (result > 0)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.hgv(), StringTable.hgu());
                ReloadRecords();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(StringTable.hgt(), StringTable.GetText35());
            }
        }

        /// <summary>
        /// Writes only the status and type columns for the key in the code box, leaving the fsr
        /// column unchanged.
        /// </summary>
        public void UpdateRecord()
        {
            System.Collections.Generic.List<string[]> myData = new System.Collections.Generic.List<string[]>();
            myData.Add(new string[] { StringTable.GetText28(), GetComboValue(cmbTaxRegimeType, 0) });
            myData.Add(new string[] { StringTable.GetString395(), GetComboValue(cmbType, 1) });

            long result = priceTable.UpdateRecord(CodeTextBox.Text, myData);

            if (result > 0)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.hgw(), StringTable.hgu());
                ReloadRecords();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(StringTable.GetText285(), StringTable.GetText286());
            }
        }

        /// <summary>
        /// Does nothing unless a record is loaded. After Yes, the delete is done as a deactivation
        /// and the row itself is not removed.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (CodeTextBox.Text.Length > 0)
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show(StringTable.hgx(), StringTable.hgy(),
                    MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    DeactivateRecord();
                }
            }
        }

        /// <summary>
        /// Clears the code box after success so the next Save inserts instead of updating the
        /// deactivated key.
        /// </summary>
        public void DeactivateRecord()
        {
            System.Collections.Generic.List<string[]> myData = new System.Collections.Generic.List<string[]>();
            myData.Add(new string[] { StringTable.fsr(), StringTable.fss() });

            long result = priceTable.UpdateRecord(CodeTextBox.Text, myData);

            if (result > 0)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.hgz(), StringTable.hgu());
                CodeTextBox.Text = StringTable.GetText32();
                ReloadRecords();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(StringTable.hha(), StringTable.GetText286());
            }
        }

        /// <summary>
        /// Clears the code box and the type text first, so a key that SelectByKey no longer finds
        /// leaves an empty panel. The key comes from the first cell of the current row, which the
        /// designer binds to the value column.
        /// </summary>
        private void RecordGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (RecordGrid.Rows.Count > 0)
            {
                CodeTextBox.Text = StringTable.GetText32();
                cmbType.Text = StringTable.GetText32();
                loadSelectedData(RecordGrid.CurrentRow.Cells[0].Value.ToString());
            }
        }

        private void ResetButton_Click(object sender, EventArgs e)
        {
            ResetForm();
        }

        private void RecordGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                ResetForm();
            }
        }

        /// <summary>
        /// Returns the panel to insert mode and rebuilds both combos in the same way as
        /// ReloadRecords, but without querying the grid again.
        /// </summary>
        public void ResetForm()
        {
            CodeTextBox.Text = StringTable.GetText32();
            cmbType.DataSource = null;
            cmbTaxRegimeType.DataSource = null;
            LoadCategoryOptions();
        }

        private void RecordGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler from any focused control.
        /// </summary>
        private void EntryEditorForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout only. The status combo's SelectedIndexChanged is wired to
        /// cmbType_SelectedIndexChanged. The three grid columns are bound by DataPropertyName to
        /// the value, display and type columns of the record table.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditorForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.pnlForm = new System.Windows.Forms.Panel();
            this.ResetButton = new System.Windows.Forms.Button();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CodeTextBox = new System.Windows.Forms.TextBox();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.cmbTaxRegimeType = new System.Windows.Forms.ComboBox();
            this.lblTaxRegimeType = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.RecordGrid = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCloseDistributors = new System.Windows.Forms.Button();
            this.pnlForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlForm
            // 
            this.pnlForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlForm.Controls.Add(this.ResetButton);
            this.pnlForm.Controls.Add(this.cmbType);
            this.pnlForm.Controls.Add(this.label4);
            this.pnlForm.Controls.Add(this.CodeTextBox);
            this.pnlForm.Controls.Add(this.DeleteButton);
            this.pnlForm.Controls.Add(this.SaveButton);
            this.pnlForm.Controls.Add(this.cmbTaxRegimeType);
            this.pnlForm.Controls.Add(this.lblTaxRegimeType);
            this.pnlForm.Controls.Add(this.lblType);
            this.pnlForm.Controls.Add(this.lblStatus);
            this.pnlForm.Location = new System.Drawing.Point(373, 46);
            this.pnlForm.Name = StringTable.GetText218();
            this.pnlForm.Size = new System.Drawing.Size(372, 269);
            this.pnlForm.TabIndex = 207;
            // 
            // ResetButton
            // 
            this.ResetButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ResetButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ResetButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResetButton.ForeColor = System.Drawing.SystemColors.Control;
            this.ResetButton.Location = new System.Drawing.Point(7, 190);
            this.ResetButton.Name = StringTable.GetText202();
            this.ResetButton.Size = new System.Drawing.Size(117, 62);
            this.ResetButton.TabIndex = 228;
            this.ResetButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ResetButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ResetButton.UseVisualStyleBackColor = true;
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // cmbType
            // 
            this.cmbType.Font = new System.Drawing.Font(StringTable.GetText83(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(105, 61);
            this.cmbType.Name = StringTable.hhb();
            this.cmbType.Size = new System.Drawing.Size(178, 27);
            this.cmbType.TabIndex = 226;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label4.Location = new System.Drawing.Point(9, 32);
            this.label4.Name = StringTable.GetText66();
            this.label4.Size = new System.Drawing.Size(48, 18);
            this.label4.TabIndex = 225;
            this.label4.Text = StringTable.hhc();
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CodeTextBox.Enabled = false;
            this.CodeTextBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodeTextBox.Location = new System.Drawing.Point(105, 28);
            this.CodeTextBox.MaxLength = 100;
            this.CodeTextBox.Name = StringTable.hhd();
            this.CodeTextBox.Size = new System.Drawing.Size(178, 27);
            this.CodeTextBox.TabIndex = 224;
            // 
            // DeleteButton
            // 
            this.DeleteButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeleteButton.ForeColor = System.Drawing.SystemColors.Control;
            this.DeleteButton.Location = new System.Drawing.Point(242, 189);
            this.DeleteButton.Name = StringTable.hhe();
            this.DeleteButton.Size = new System.Drawing.Size(117, 63);
            this.DeleteButton.TabIndex = 223;
            this.DeleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveButton.ForeColor = System.Drawing.SystemColors.Control;
            this.SaveButton.Location = new System.Drawing.Point(124, 190);
            this.SaveButton.Name = StringTable.GetText21();
            this.SaveButton.Size = new System.Drawing.Size(117, 63);
            this.SaveButton.TabIndex = 219;
            this.SaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // cmbTaxRegimeType
            // 
            this.cmbTaxRegimeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaxRegimeType.Font = new System.Drawing.Font(StringTable.GetText83(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTaxRegimeType.FormattingEnabled = true;
            this.cmbTaxRegimeType.Location = new System.Drawing.Point(12, 125);
            this.cmbTaxRegimeType.Name = StringTable.hhf();
            this.cmbTaxRegimeType.Size = new System.Drawing.Size(341, 27);
            this.cmbTaxRegimeType.TabIndex = 220;
            this.cmbTaxRegimeType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // lblTaxRegimeType
            // 
            this.lblTaxRegimeType.AutoSize = true;
            this.lblTaxRegimeType.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxRegimeType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTaxRegimeType.Location = new System.Drawing.Point(289, 65);
            this.lblTaxRegimeType.Name = StringTable.GetText86();
            this.lblTaxRegimeType.Size = new System.Drawing.Size(22, 18);
            this.lblTaxRegimeType.TabIndex = 206;
            this.lblTaxRegimeType.Text = StringTable.gdn();
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblType.Location = new System.Drawing.Point(9, 64);
            this.lblType.Name = StringTable.GetText14();
            this.lblType.Size = new System.Drawing.Size(83, 18);
            this.lblType.TabIndex = 205;
            this.lblType.Text = StringTable.gcz();
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblStatus.Location = new System.Drawing.Point(9, 104);
            this.lblStatus.Name = StringTable.GetText61();
            this.lblStatus.Size = new System.Drawing.Size(92, 18);
            this.lblStatus.TabIndex = 203;
            this.lblStatus.Text = StringTable.GetText232();
            // 
            // RecordGrid
            // 
            this.RecordGrid.AllowUserToAddRows = false;
            this.RecordGrid.AllowUserToDeleteRows = false;
            this.RecordGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.RecordGrid.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.RecordGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RecordGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colName,
            this.colStatus});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.RecordGrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.RecordGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.RecordGrid.Location = new System.Drawing.Point(12, 46);
            this.RecordGrid.Name = StringTable.hhg();
            this.RecordGrid.ReadOnly = true;
            this.RecordGrid.RowHeadersVisible = false;
            this.RecordGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RecordGrid.Size = new System.Drawing.Size(355, 269);
            this.RecordGrid.TabIndex = 206;
            this.RecordGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RecordGrid_CellClick);
            this.RecordGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RecordGrid_KeyDown);
            this.RecordGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RecordGrid_CellContentClick);
            // 
            // colId
            // 
            this.colID.DataPropertyName = StringTable.GetString394();
            this.colID.FillWeight = 93.71339F;
            this.colID.HeaderText = StringTable.hhc();
            this.colID.Name = StringTable.GetString394();
            this.colID.ReadOnly = true;
            // 
            // colName
            // 
            this.colName.DataPropertyName = StringTable.GetText28();
            this.colName.FillWeight = 137.7587F;
            this.colName.HeaderText = StringTable.GetText232();
            this.colName.Name = StringTable.GetText28();
            this.colName.ReadOnly = true;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = StringTable.GetString395();
            this.colStatus.FillWeight = 68.52792F;
            this.colStatus.HeaderText = StringTable.gcz();
            this.colStatus.Name = StringTable.GetString395();
            this.colStatus.ReadOnly = true;
            // 
            // btnCloseDistributors
            // 
            this.btnCloseDistributors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseDistributors.BackColor = System.Drawing.Color.White;
            this.btnCloseDistributors.BackgroundImage = ((System.Drawing.Image)(ImageResources.ResourceImage056()));
            this.btnCloseDistributors.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCloseDistributors.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCloseDistributors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseDistributors.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCloseDistributors.ForeColor = System.Drawing.Color.White;
            this.btnCloseDistributors.Location = new System.Drawing.Point(710, 0);
            this.btnCloseDistributors.Name = StringTable.GetText20();
            this.btnCloseDistributors.Size = new System.Drawing.Size(45, 43);
            this.btnCloseDistributors.TabIndex = 208;
            this.btnCloseDistributors.UseVisualStyleBackColor = false;
            // 
            // EntryEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(755, 327);
            this.ControlBox = false;
            this.Controls.Add(this.btnCloseDistributors);
            this.Controls.Add(this.pnlForm);
            this.Controls.Add(this.RecordGrid);
            this.KeyPreview = true;
            this.Name = StringTable.hhh();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.gde();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryEditorForm_KeyDown);
            this.pnlForm.ResumeLayout(false);
            this.pnlForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
