using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
    /// <summary>
    /// Read-only grid showing every column of the table passed in; a null table leaves the grid
    /// empty. Escape or the close button closes it.
    /// </summary>
    public class DataTableForm : Form
    {
        private IContainer components;
        private Button closeButton;
        protected DataGridView dataGrid;

        /// <summary>
        /// The caller keeps the table; the grid only binds to it, so later changes to its rows show
        /// here.
        /// </summary>
        public DataTableForm(DataTable table)
        {
            InitializeComponent();
            // No columns are declared, so the grid builds one per table column; a null table shows
            // nothing.
            dataGrid.DataSource = table;
        }

        private void DataTableForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview routes Escape here even when the grid has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Dispose();
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // closeButton's DialogResult is Cancel, so a modal caller receives Cancel when this
            // button closes the form.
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
            DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
            closeButton = new Button();
            dataGrid = new DataGridView();
            ((ISupportInitialize)dataGrid).BeginInit();
            SuspendLayout();
            // 
            // closeButton
            // 
            closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            closeButton.BackColor = Color.FromArgb(248, 188, 56);
            closeButton.BackgroundImageLayout = ImageLayout.Zoom;
            closeButton.DialogResult = DialogResult.Cancel;
            closeButton.FlatStyle = FlatStyle.Flat;
            closeButton.Font = new Font(StringTable.GetText19(), 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            closeButton.ForeColor = Color.White;
            closeButton.Image = ImageResources.ResourceImage066();
            closeButton.Location = new Point(702, -1);
            closeButton.Margin = new Padding(4, 5, 4, 5);
            closeButton.Name = StringTable.GetText20();
            closeButton.Size = new Size(68, 63);
            closeButton.TabIndex = 1;
            closeButton.UseVisualStyleBackColor = false;
            closeButton.Click += CloseButton_Click;
            // 
            // dataGrid
            // 
            dataGrid.AllowUserToAddRows = false;
            dataGrid.AllowUserToDeleteRows = false;
            dataGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGrid.BackgroundColor = Color.White;
            dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = SystemColors.Window;
            gridCellStyle.Font = new Font(StringTable.GetText85(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gridCellStyle.ForeColor = SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = Color.Gold;
            gridCellStyle.SelectionForeColor = Color.Black;
            gridCellStyle.WrapMode = DataGridViewTriState.False;
            dataGrid.DefaultCellStyle = gridCellStyle;
            dataGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            dataGrid.Location = new Point(18, 74);
            dataGrid.Margin = new Padding(4, 5, 4, 5);
            dataGrid.Name = StringTable.GetText8();
            dataGrid.ReadOnly = true;
            dataGrid.RowHeadersVisible = false;
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGrid.Size = new Size(732, 394);
            dataGrid.TabIndex = 0;
            // 
            // DataTableForm
            // 
            AutoScaleDimensions = new SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(768, 482);
            ControlBox = false;
            Controls.Add(dataGrid);
            Controls.Add(closeButton);
            Font = new Font(StringTable.GetText85(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            KeyPreview = true;
            Margin = new Padding(4, 5, 4, 5);
            StartPosition = FormStartPosition.CenterParent;
            KeyDown += DataTableForm_KeyDown;
            ((ISupportInitialize)dataGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }

    /// <summary>
    /// Read-only grid of the cash cut's status records.
    /// </summary>
    public class SummaryListForm : DataTableForm
    {
        public SummaryListForm(DataTable table) : base(table) { }
    }

    /// <summary>
    /// Read-only grid of the cash cut's line items.
    /// </summary>
    public class ReportListForm : DataTableForm
    {
        public ReportListForm(DataTable table) : base(table) { }
    }

    /// <summary>
    /// Read-only grid of the cash cut's history items.
    /// </summary>
    public class EntryListForm2 : DataTableForm
    {
        public EntryListForm2(DataTable table) : base(table) { }
    }
}
