/*
 * Shows the rows of receiptPrinter.QueryItemsTable() in four tabbed grids and writes each grid's
 * entries back through receiptPrinter.SaveItems. The construction order matters: the controls are
 * built first, then the grids are filled once. The grids and the numbers 1 to 4 pair by position,
 * from grid1 with 1 through grid4 with 4. Saving runs only from the save button. The cancel button
 * and Escape dismiss the dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using App.Data;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
    public class CategoryForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl categoryTabs;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView grid2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView grid3;
        public System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView grid4;
        private System.Windows.Forms.DataGridViewTextBoxColumn column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn column4;
        private System.Windows.Forms.Button cancelButton;

        private DatabaseGateway databaseGateway = new DatabaseGateway(MainForm.LastMessage);
        private ReceiptPrinter receiptPrinter = new ReceiptPrinter();

        public CategoryForm()
        {
            InitializeComponent();
            ConfigForm();
        }

        private void ConfigForm()
        {
            LoadTable();
        }

        /// <summary>
        /// The value in the column named by StringTable.GetString523() picks the grid. For example,
        /// a row holding 3 adds its StringTable.gyt() value to grid3. Rows with any value other
        /// than 1 to 4 are not shown. A value that Convert.ToInt32 cannot convert throws and stops
        /// the load partway.
        /// </summary>
        private void LoadTable()
        {
            foreach (DataRow dataRow in receiptPrinter.QueryItemsTable().Rows)
            {
                if (Convert.ToInt32(dataRow[StringTable.GetString523()]) == 1)
                {
                    grid1.Rows.Add(new object[] { dataRow[StringTable.gyt()] });
                }
                else if (Convert.ToInt32(dataRow[StringTable.GetString523()]) == 2)
                {
                    grid2.Rows.Add(new object[] { dataRow[StringTable.gyt()] });
                }
                else if (Convert.ToInt32(dataRow[StringTable.GetString523()]) == 3)
                {
                    grid3.Rows.Add(new object[] { dataRow[StringTable.gyt()] });
                }
                else if (Convert.ToInt32(dataRow[StringTable.GetString523()]) == 4)
                {
                    grid4.Rows.Add(new object[] { dataRow[StringTable.gyt()] });
                }
            }
        }

        /// <summary>
        /// For each grid, this collects the column 0 text of every row whose named cell formats to
        /// a non-empty string, then passes the list with that grid's number. Blank rows, such as
        /// the empty new-entry row, are therefore left out.
        /// </summary>
        private void SaveTable()
        {
            List<string> lista = new List<string>();

            foreach (DataGridViewRow row in grid1.Rows)
            {
                // The check looks the cell up by column name but reads the value by index 0. Both
                // refer to the same cell only because each grid has a single column.
                if (!String.IsNullOrEmpty(row.Cells[StringTable.gyu()].FormattedValue.ToString()))
                {
                    lista.Add(row.Cells[0].Value.ToString());
                }
            }

            receiptPrinter.SaveItems(1, lista);
            // A new list is made instead of clearing the old one, so later additions never reach
            // the list already handed to SaveItems.
            lista = new List<string>();

            foreach (DataGridViewRow row in grid2.Rows)
            {
                if (!String.IsNullOrEmpty(row.Cells[StringTable.gyv()].FormattedValue.ToString()))
                {
                    lista.Add(row.Cells[0].Value.ToString());
                }
            }

            receiptPrinter.SaveItems(2, lista);
            lista = new List<string>();

            foreach (DataGridViewRow row in grid3.Rows)
            {
                if (!String.IsNullOrEmpty(row.Cells[StringTable.gyw()].FormattedValue.ToString()))
                {
                    lista.Add(row.Cells[0].Value.ToString());
                }
            }

            receiptPrinter.SaveItems(3, lista);
            lista = new List<string>();

            foreach (DataGridViewRow row in grid4.Rows)
            {
                if (!String.IsNullOrEmpty(row.Cells[StringTable.gyx()].FormattedValue.ToString()))
                {
                    lista.Add(row.Cells[0].Value.ToString());
                }
            }

            receiptPrinter.SaveItems(4, lista);
        }

        /// <summary>
        /// Saving leaves the dialog open.
        /// </summary>
        private void HandlerGuardar(object sender, EventArgs e)
        {
            SaveTable();
        }

        private void HandlerCancelar(object sender, System.EventArgs e)
        {
            Close();
        }

        private void OnClickCancelar(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches this handler even while a
        /// grid has focus.
        /// </summary>
        private void HandlerKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Dispose();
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
        /// Each column's Name comes from the same StringTable call that SaveTable uses to find
        /// cells. Renaming one without the other breaks saving. MaxInputLength caps each entry at
        /// 40 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryForm));
            categoryTabs = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            grid1 = new System.Windows.Forms.DataGridView();
            column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabPage2 = new System.Windows.Forms.TabPage();
            grid2 = new System.Windows.Forms.DataGridView();
            column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabPage3 = new System.Windows.Forms.TabPage();
            grid3 = new System.Windows.Forms.DataGridView();
            column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabPage4 = new System.Windows.Forms.TabPage();
            grid4 = new System.Windows.Forms.DataGridView();
            column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SaveButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            categoryTabs.SuspendLayout();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grid1)).BeginInit();
            tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grid2)).BeginInit();
            tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grid3)).BeginInit();
            tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grid4)).BeginInit();
            SuspendLayout();
            // 
            // categoryTabs
            // 
            categoryTabs.Controls.Add(tabPage1);
            categoryTabs.Controls.Add(tabPage2);
            categoryTabs.Controls.Add(tabPage3);
            categoryTabs.Controls.Add(tabPage4);
            categoryTabs.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            categoryTabs.Location = new System.Drawing.Point(8, 36);
            categoryTabs.Margin = new Padding(4);
            categoryTabs.Name = StringTable.gcv();
            categoryTabs.SelectedIndex = 0;
            categoryTabs.Size = new System.Drawing.Size(657, 482);
            categoryTabs.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(grid1);
            tabPage1.Location = new System.Drawing.Point(4, 34);
            tabPage1.Margin = new Padding(4);
            tabPage1.Name = StringTable.gfb();
            tabPage1.Padding = new Padding(4);
            tabPage1.Size = new System.Drawing.Size(649, 444);
            tabPage1.TabIndex = 0;
            tabPage1.Text = StringTable.gyy();
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // grid1
            // 
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { column1 });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = dataGridViewCellStyle2;
            grid1.Location = new System.Drawing.Point(39, 22);
            grid1.Margin = new Padding(4);
            grid1.Name = StringTable.gyz();
            grid1.RowTemplate.Height = 37;
            grid1.Size = new System.Drawing.Size(560, 386);
            grid1.TabIndex = 206;
            // 
            // column1
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.gza(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            column1.DefaultCellStyle = dataGridViewCellStyle3;
            column1.HeaderText = StringTable.gyy();
            column1.MaxInputLength = 40;
            column1.Name = StringTable.gyu();
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(grid2);
            tabPage2.Location = new System.Drawing.Point(4, 34);
            tabPage2.Margin = new Padding(4);
            tabPage2.Name = StringTable.gfx();
            tabPage2.Padding = new Padding(4);
            tabPage2.Size = new System.Drawing.Size(649, 444);
            tabPage2.TabIndex = 1;
            tabPage2.Text = StringTable.gzb();
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // grid2
            // 
            grid2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid2.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { column2 });
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            grid2.DefaultCellStyle = dataGridViewCellStyle5;
            grid2.Location = new System.Drawing.Point(39, 22);
            grid2.Margin = new Padding(4);
            grid2.Name = StringTable.gzc();
            grid2.RowTemplate.Height = 37;
            grid2.Size = new System.Drawing.Size(560, 386);
            grid2.TabIndex = 208;
            // 
            // column2
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font(StringTable.gza(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            column2.DefaultCellStyle = dataGridViewCellStyle6;
            column2.HeaderText = StringTable.gzd();
            column2.MaxInputLength = 40;
            column2.Name = StringTable.gyv();
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(grid3);
            tabPage3.Location = new System.Drawing.Point(4, 34);
            tabPage3.Margin = new Padding(4);
            tabPage3.Name = StringTable.ggk();
            tabPage3.Padding = new Padding(4);
            tabPage3.Size = new System.Drawing.Size(649, 444);
            tabPage3.TabIndex = 2;
            tabPage3.Text = StringTable.gze();
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // grid3
            // 
            grid3.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid3.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            grid3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            grid3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { column3 });
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            grid3.DefaultCellStyle = dataGridViewCellStyle8;
            grid3.Location = new System.Drawing.Point(29, 21);
            grid3.Margin = new Padding(4);
            grid3.Name = StringTable.gzf();
            grid3.RowTemplate.Height = 37;
            grid3.Size = new System.Drawing.Size(592, 386);
            grid3.TabIndex = 209;
            // 
            // column3
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font(StringTable.gza(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            column3.DefaultCellStyle = dataGridViewCellStyle9;
            column3.HeaderText = StringTable.gze();
            column3.MaxInputLength = 40;
            column3.Name = StringTable.gyw();
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(grid4);
            tabPage4.Location = new System.Drawing.Point(4, 34);
            tabPage4.Margin = new Padding(4);
            tabPage4.Name = StringTable.gbq();
            tabPage4.Padding = new Padding(4);
            tabPage4.Size = new System.Drawing.Size(649, 444);
            tabPage4.TabIndex = 3;
            tabPage4.Text = StringTable.gzg();
            tabPage4.UseVisualStyleBackColor = true;
            // 
            // grid4
            // 
            grid4.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid4.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            grid4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            grid4.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { column4 });
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            grid4.DefaultCellStyle = dataGridViewCellStyle11;
            grid4.Location = new System.Drawing.Point(29, 21);
            grid4.Margin = new Padding(4);
            grid4.Name = StringTable.gzh();
            grid4.RowTemplate.Height = 37;
            grid4.Size = new System.Drawing.Size(592, 386);
            grid4.TabIndex = 209;
            // 
            // column4
            // 
            dataGridViewCellStyle12.Font = new System.Drawing.Font(StringTable.gza(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            column4.DefaultCellStyle = dataGridViewCellStyle12;
            column4.HeaderText = StringTable.gzi();
            column4.MaxInputLength = 40;
            column4.Name = StringTable.gyx();
            // 
            // SaveButton
            // 
            SaveButton.BackColor = MainForm.Palette.Gold;
            SaveButton.FlatStyle = FlatStyle.Flat;
            SaveButton.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            SaveButton.ForeColor = System.Drawing.Color.Black;
            SaveButton.Image = ImageResources.ResourceImage106();
            SaveButton.Location = new System.Drawing.Point(671, 73);
            SaveButton.Margin = new Padding(4);
            SaveButton.Name = StringTable.GetText329();
            SaveButton.Size = new System.Drawing.Size(144, 68);
            SaveButton.TabIndex = 202;
            SaveButton.Text = StringTable.gzj();
            SaveButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            SaveButton.UseVisualStyleBackColor = false;
            SaveButton.Click += HandlerGuardar;
            // 
            // cancelButton
            // 
            cancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            cancelButton.BackColor = System.Drawing.Color.FromArgb(248, 188, 56);
            cancelButton.BackgroundImageLayout = ImageLayout.Zoom;
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.FlatStyle = FlatStyle.Flat;
            cancelButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cancelButton.ForeColor = System.Drawing.Color.White;
            cancelButton.Image = ImageResources.ResourceImage066();
            cancelButton.Location = new System.Drawing.Point(782, -2);
            cancelButton.Margin = new Padding(4);
            cancelButton.Name = StringTable.GetText20();
            cancelButton.Size = new System.Drawing.Size(60, 53);
            cancelButton.TabIndex = 221;
            cancelButton.UseVisualStyleBackColor = false;
            cancelButton.Click += new System.EventHandler(OnClickCancelar);
            // 
            // CategoryForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(841, 528);
            ControlBox = false;
            Controls.Add(cancelButton);
            Controls.Add(SaveButton);
            Controls.Add(categoryTabs);
            Icon = (System.Drawing.Icon)(resources.GetObject(StringTable.GetText23()));
            KeyPreview = true;
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.gzk();
            StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.gzl();
            KeyDown += HandlerKeyDown;
            categoryTabs.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grid1)).EndInit();
            tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grid2)).EndInit();
            tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grid3)).EndInit();
            tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grid4)).EndInit();
            ResumeLayout(false);
        }
    }
}
