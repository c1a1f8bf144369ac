using System;
using System.Data;
using System.Windows.Forms;
using App.Data;

namespace Dialogs
{
    /// <summary>
    /// Picker for a parked (pending) sale: lists the rows of BranchTable, and Enter or a
    /// double-click on a row sets SelectedId and the sale number and returns OK.
    /// </summary>
    public class PageSelectorForm : DataTableForm
    {
        public int SelectedId;

        private string saleNumber;

        private BranchTable branches;

        public PageSelectorForm() : this(new BranchTable())
        {
        }

        private PageSelectorForm(BranchTable branches) : base(branches.SelectColumns())
        {
            this.branches = branches;
            dataGrid.KeyDown += PendingGrid_KeyDown;
            dataGrid.CellDoubleClick += PendingGrid_CellDoubleClick;
        }

        public string GetSaleNumber()
        {
            return saleNumber;
        }

        private void SelectCurrentRow()
        {
            if (dataGrid.CurrentRow == null)
            {
                return;
            }
            DataRowView row = (DataRowView)dataGrid.CurrentRow.DataBoundItem;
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
    }
}
