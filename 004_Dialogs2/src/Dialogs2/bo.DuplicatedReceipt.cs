/*
 * Shows every entry from a ClientTable in a grid. The user can add an entry by typing a value and
 * pressing Search, or flag the selected one with Delete. Both actions call SaveEntry with a flag,
 * 1 for the typed value and 0 for the selected value, then reload the grid from SelectAll. Key
 * presses in the filter box go through NumericValidator.FilterIntegerKey.
 */
using System;
using System.Data;
using App.Strings;
using Dialogs;
using App.Data;

namespace Dialogs2
{
    public class EntryListForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgDupReceipts;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtAdvFilter;
        public System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Button DeleteButton;

        private NumericValidator validator = new NumericValidator();
        private ClientTable clientTable = new ClientTable();

        public EntryListForm()
        {
            InitializeComponent();
            loadData();
        }

        /// <summary>
        /// Columns are cleared first so the grid regenerates them from whatever table SelectAll
        /// returns.
        /// </summary>
        private void loadData()
        {
            dgDupReceipts.Columns.Clear();
            DataTable dt = clientTable.SelectAll();
            dgDupReceipts.DataSource = dt;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler from any control.
        /// </summary>
        private void EntryListForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Dispose();
            }
        }

        private void txtAdvFilter_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            validator.FilterIntegerKey(sender, e, txtAdvFilter.Text);
        }

        /// <summary>
        /// A value equal to GetText32 is not saved. Any other text is stored with flag 1, and the
        /// grid is reloaded.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            if (txtAdvFilter.Text == StringTable.GetText32())
            {
                txtAdvFilter.Text = StringTable.GetText32();
                return;
            }
            clientTable.SaveEntry(txtAdvFilter.Text, 1);
            loadData();
        }

        /// <summary>
        /// Takes the value of the current cell, whichever column it is in. The GetText172 value is
        /// refused with a message; any other value is stored with flag 0.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (dgDupReceipts.Rows != null && dgDupReceipts.Rows.Count > 0)
            {
                string receiptID = dgDupReceipts.CurrentCell.Value.ToString();
                if (receiptID == StringTable.GetText172())
                {
                    System.Windows.Forms.MessageBox.Show(StringTable.hgf());
                    return;
                }
                clientTable.SaveEntry(receiptID, 0);
                loadData();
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgDupReceipts = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtAdvFilter = new System.Windows.Forms.TextBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.DeleteButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgDupReceipts)).BeginInit();
            this.SuspendLayout();
            // 
            // dgDupReceipts
            // 
            this.dgDupReceipts.AllowUserToAddRows = false;
            this.dgDupReceipts.AllowUserToDeleteRows = false;
            this.dgDupReceipts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDupReceipts.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = MainForm.Palette.DeepRed;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.GetText85(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = MainForm.Palette.Gold;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDupReceipts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgDupReceipts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.GetText85(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = MainForm.Palette.Gold;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDupReceipts.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgDupReceipts.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgDupReceipts.Location = new System.Drawing.Point(13, 65);
            this.dgDupReceipts.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dgDupReceipts.Name = StringTable.GetText8();
            this.dgDupReceipts.RowHeadersVisible = false;
            this.dgDupReceipts.RowTemplate.Height = 37;
            this.dgDupReceipts.Size = new System.Drawing.Size(204, 185);
            this.dgDupReceipts.TabIndex = 6;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = ((System.Drawing.Image)(ImageResources.ResourceImage066()));
            this.btnClose.Location = new System.Drawing.Point(195, -1);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClose.Name = StringTable.GetText20();
            this.btnClose.Size = new System.Drawing.Size(46, 40);
            this.btnClose.TabIndex = 222;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtAdvFilter
            // 
            this.txtAdvFilter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdvFilter.Location = new System.Drawing.Point(13, 33);
            this.txtAdvFilter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAdvFilter.MaxLength = 30;
            this.txtAdvFilter.Name = StringTable.hgg();
            this.txtAdvFilter.Size = new System.Drawing.Size(73, 22);
            this.txtAdvFilter.TabIndex = 0;
            this.txtAdvFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdvFilter_KeyPress);
            // 
            // SearchButton
            // 
            this.SearchButton.BackColor = MainForm.Palette.Gold;
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.ForeColor = System.Drawing.SystemColors.InfoText;
            this.SearchButton.Image = ((System.Drawing.Image)(ImageResources.ResourceImage023()));
            this.SearchButton.Location = new System.Drawing.Point(91, 26);
            this.SearchButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SearchButton.Name = StringTable.her();
            this.SearchButton.Size = new System.Drawing.Size(30, 29);
            this.SearchButton.TabIndex = 1;
            this.SearchButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.UseVisualStyleBackColor = false;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 14);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = StringTable.GetText14();
            this.label3.Size = new System.Drawing.Size(73, 16);
            this.label3.TabIndex = 225;
            this.label3.Text = StringTable.hgh();
            // 
            // DeleteButton
            // 
            this.DeleteButton.BackColor = MainForm.Palette.Gold;
            this.DeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteButton.ForeColor = System.Drawing.SystemColors.InfoText;
            this.DeleteButton.Image = ((System.Drawing.Image)(ImageResources.ResourceImage044()));
            this.DeleteButton.Location = new System.Drawing.Point(135, 260);
            this.DeleteButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DeleteButton.Name = StringTable.hgi();
            this.DeleteButton.Size = new System.Drawing.Size(82, 36);
            this.DeleteButton.TabIndex = 2;
            this.DeleteButton.Text = StringTable.hgj();
            this.DeleteButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DeleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.DeleteButton.UseVisualStyleBackColor = false;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // EntryListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 303);
            this.ControlBox = false;
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAdvFilter);
            this.Controls.Add(this.SearchButton);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgDupReceipts);
            this.Font = new System.Drawing.Font(StringTable.GetText85(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = StringTable.hgk();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.hgl();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryListForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgDupReceipts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
