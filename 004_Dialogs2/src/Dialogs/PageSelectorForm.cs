using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using App.Data;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
    /// <summary>
    /// Picker for a parked (pending) sale: lists the rows of BranchTable, and Enter or a
    /// double-click on a row sets SelectedId and the sale number and returns OK.
    /// </summary>
    public class PageSelectorForm : Form
    {
        public int SelectedId;

        private string saleNumber;

        private BranchTable branches = new BranchTable();

        private IContainer components;

        private DataGridView pendingGrid;

        private Button closeButton;

        public PageSelectorForm()
        {
            InitializeComponent();
        }

        public string GetSaleNumber()
        {
            return saleNumber;
        }

        private void PageSelectorForm_Load(object sender, EventArgs e)
        {
            pendingGrid.DataSource = branches.SelectColumns();
        }

        private void SelectCurrentRow()
        {
            if (pendingGrid.CurrentRow == null)
            {
                return;
            }
            DataRowView row = (DataRowView)pendingGrid.CurrentRow.DataBoundItem;
            SelectedId = Convert.ToInt32(row[branches.KeyColumn]);
            // No column name for the sale number appears in the code, so the row's second column is used.
            saleNumber = row[1].ToString();
            // Setting DialogResult closes the modal dialog; the caller then reads SelectedId.
            DialogResult = DialogResult.OK;
        }

        private void PendingGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Handled keeps the grid from moving to the next row first.
                e.Handled = true;
                SelectCurrentRow();
            }
        }

        private void PendingGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                SelectCurrentRow();
            }
        }

        private void PageSelectorForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Dispose();
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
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
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            pendingGrid = new DataGridView();
            closeButton = new Button();
            ((ISupportInitialize)pendingGrid).BeginInit();
            SuspendLayout();
            // 
            // pendingGrid
            // 
            pendingGrid.AllowUserToAddRows = false;
            pendingGrid.AllowUserToDeleteRows = false;
            pendingGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pendingGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            pendingGrid.BackgroundColor = SystemColors.ButtonFace;
            pendingGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font(StringTable.GetText7(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = Color.Black;
            cellStyle.SelectionBackColor = Color.Gold;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            pendingGrid.DefaultCellStyle = cellStyle;
            pendingGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            pendingGrid.Location = new Point(16, 55);
            pendingGrid.Margin = new Padding(4);
            pendingGrid.Name = StringTable.GetString828();
            pendingGrid.ReadOnly = true;
            pendingGrid.RowHeadersVisible = false;
            pendingGrid.RowTemplate.DefaultCellStyle.Font = new Font(StringTable.GetText7(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pendingGrid.RowTemplate.Height = 37;
            pendingGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            pendingGrid.Size = new Size(975, 446);
            pendingGrid.TabIndex = 0;
            pendingGrid.CellDoubleClick += PendingGrid_CellDoubleClick;
            pendingGrid.KeyDown += PendingGrid_KeyDown;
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
            closeButton.Location = new Point(948, -1);
            closeButton.Margin = new Padding(4);
            closeButton.Name = StringTable.GetText20();
            closeButton.Size = new Size(60, 53);
            closeButton.TabIndex = 1;
            closeButton.UseVisualStyleBackColor = false;
            closeButton.Click += CloseButton_Click;
            // 
            // PageSelectorForm
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1007, 516);
            ControlBox = false;
            Controls.Add(closeButton);
            Controls.Add(pendingGrid);
            KeyPreview = true;
            Margin = new Padding(4);
            StartPosition = FormStartPosition.CenterScreen;
            Load += PageSelectorForm_Load;
            KeyDown += PageSelectorForm_KeyDown;
            ((ISupportInitialize)pendingGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
