using System;
using System.Data;
using System.Windows.Forms;
using App.Data;
using Dialogs2;

namespace Dialogs
{
    public partial class LedgerForm : Form
    {
        private void BindGrid(DataTable table)
        {
            // Clearing first keeps the two button columns from being added again on every rebind.
            EntriesGrid.Columns.Clear();
            EntriesGrid.DataSource = table;
            DataGridViewButtonColumn editColumn = new DataGridViewButtonColumn();
            editColumn.Name = "BEditar";
            editColumn.HeaderText = "";
            EntriesGrid.Columns.Add(editColumn);
            DataGridViewButtonColumn removeColumn = new DataGridViewButtonColumn();
            removeColumn.Name = "BQuitar";
            removeColumn.HeaderText = "";
            EntriesGrid.Columns.Add(removeColumn);
            DataGridViewCellStyle hiddenStyle = new DataGridViewCellStyle();
            hiddenStyle.Padding = new Padding(0, 0, 1000, 0);
            // This loop reads grid rows, which exist only after DataSource is set above, so the
            // order of these steps matters.
            foreach (DataGridViewRow row in EntriesGrid.Rows)
            {
                DataGridViewButtonCell editCell = row.Cells["BEditar"] as DataGridViewButtonCell;
                DataGridViewButtonCell removeCell = row.Cells["BQuitar"] as DataGridViewButtonCell;
                // Estado "1" marks a pending sale; only pending rows get visible Cobrar and
                // Cancelar buttons, and the rest skip to the padding style.
                if (row.Cells["Estado"].Value.ToString() == "1")
                {
                    editCell.Value = "&Cobrar";
                    removeCell.Value = "Cancelar";
                    continue;
                }
                // The 1000-pixel right padding pushes the button text out of view, so non-pending
                // rows show an empty button cell rather than no cell at all.
                editCell.Style = hiddenStyle;
                removeCell.Style = hiddenStyle;
            }
            // The total counts pending sales only, read from the table so it does not depend on
            // grid display; for example, pending totals 10.5 and 4.25 give "14.75".
            double total = 0.0;
            foreach (DataRow dataRow in table.Rows)
            {
                if (dataRow["Estado"].ToString() == "1")
                {
                    total += Convert.ToDouble(dataRow["Total"]);
                }
            }
            // The invariant culture always writes a dot decimal and comma grouping, whatever the
            // machine culture is.
            fifteenthBox.Text = total.ToString("n2", System.Globalization.CultureInfo.InvariantCulture);
            // Columns are styled only when rows exist; with an empty table the named columns are
            // left untouched.
            if (EntriesGrid.Rows.Count > 0)
            {
                EntriesGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                EntriesGrid.Columns["Cliente"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                EntriesGrid.Columns["Cliente"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                EntriesGrid.Columns["Id"].FillWeight = 40f;
                EntriesGrid.Columns["Serie"].FillWeight = 40f;
                EntriesGrid.Columns["Id_turno"].FillWeight = 40f;
                EntriesGrid.Columns["Serie"].FillWeight = 40f;
                EntriesGrid.Columns["Total"].FillWeight = 40f;
                EntriesGrid.Columns["Fecha"].FillWeight = 60f;
                EntriesGrid.Columns["Cliente"].FillWeight = 280f;
                EntriesGrid.Columns["Estado"].FillWeight = 35f;
                EntriesGrid.Columns["Estado"].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                EntriesGrid.Columns["BEditar"].FillWeight = 36f;
                EntriesGrid.Columns["BQuitar"].FillWeight = 36f;
                EntriesGrid.Columns["Total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                EntriesGrid.Columns["NombreVendedor"].FillWeight = 150f;
            }
        }

        private void PrintEntries(object sender, EventArgs e)
        {
            // Export and print do nothing when the summary table has no rows.
            if (this.accountSummaryTable.Rows.Count > 0)
            {
                this.exportService.ExportToCsv(this.accountSummaryTable, "Ventas", "Reporte de Ventas");
            }
        }

        private void ExportEntries(object sender, EventArgs e)
        {
            if (this.accountSummaryTable.Rows.Count > 0)
            {
                this.exportService.ExportTableAsText(this.accountSummaryTable, "Ventas", "Reporte de Ventas");
            }
        }

        private void ClearFilters(object sender, EventArgs e)
        {
            // Clearing sets both boxes to "1" rather than to empty text.
            this.fromBox.Text = "1";
            this.eighteenthBox.Text = "1";
        }

        private void ClearSelection(object sender, EventArgs e)
        {
            this.selectedBox.Text = "1";
        }

        private void ApplyFilters(object sender, EventArgs e)
        {
            this.PickAndFillCode(this.fromBox, this.eighteenthBox);
        }

        private void PickSelection(object sender, EventArgs e)
        {
            RecordSearchForm dialog = new RecordSearchForm();
            // Only an OK result replaces the box text; a cancelled dialog keeps the previous
            // value.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                selectedBox.Text = dialog.SelectedId;
            }
            dialog.Dispose();
        }

        private void HandleFilterKeyPress(object sender, KeyPressEventArgs e)
        {
            keyFilter.FilterSingleDecimalKeyPress(sender, e, filterBox.Text);
        }

        private void PickFilter(object sender, EventArgs e)
        {
            LookupForm dialog = new LookupForm();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                filterBox.Text = dialog.GetSelectedId();
            }
            dialog.Dispose();
        }

        private void OpenDetailsOnClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the VerDetalle column opens details; clicks in other columns are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex == this.DetailsGrid.Columns["VerDetalle"].Index)
            {
                SalesForm reportesCliente = new SalesForm(this.DetailsGrid.Rows[e.RowIndex].Cells["IdCliente"].Value.ToString());
                reportesCliente.ShowDialog();
                reportesCliente.Dispose();
            }
        }

        private void OpenLinksOnClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == this.LinksGrid.Columns["VerDetalle"].Index)
            {
                // The supplier form takes a numeric id, so the cell value must convert to Int32;
                // the customer form above takes the id as text.
                RecordDetailForm reportesProveedor = new RecordDetailForm(Convert.ToInt32(this.LinksGrid.Rows[e.RowIndex].Cells["IdProveedor"].Value));
                reportesProveedor.ShowDialog();
                reportesProveedor.Dispose();
            }
        }

        private void HandleEntryCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The handler also fires for header clicks, where RowIndex is -1.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == this.EntriesGrid.Columns["BEditar"].Index)
            {
                // The status is checked again here because hidden buttons can still be clicked on
                // non-pending rows.
                if (this.EntriesGrid.Rows[e.RowIndex].Cells["Estado"].Value.ToString() != "1")
                {
                    MessageBox.Show("Solo puedes cobrar ventas pendientes.");
                    return;
                }
                PurchaseOrderForm formVentaCaja = new PurchaseOrderForm(Convert.ToInt32(this.EntriesGrid.Rows[e.RowIndex].Cells["Id"].Value), true);
                // The list is reloaded only when the charge dialog returns OK; otherwise it is
                // left as it was.
                if (formVentaCaja.ShowDialog() == DialogResult.OK)
                {
                    this.BindAccountSummary();
                    return;
                }
            }
            else if (e.ColumnIndex == this.EntriesGrid.Columns["BQuitar"].Index)
            {
                if (this.EntriesGrid.Rows[e.RowIndex].Cells["Estado"].Value.ToString() != "1")
                {
                    MessageBox.Show("Solo puedes cobrar ventas pendientes.");
                    return;
                }
                int saleId = Convert.ToInt32(this.EntriesGrid.Rows[e.RowIndex].Cells["Id"].Value);
                // Cancelling needs an explicit Yes; any other answer leaves the sale unchanged.
                if (MessageBox.Show("Seguro de quitar la venta Nro: " + saleId + ". ?", "Avemto", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                // A result above zero counts as success, and only then is the list reloaded; zero
                // or less shows the error message.
                if (this.accountRepository.SetStatus(saleId, MainForm.CurrentUserName) > 0)
                {
                    this.BindAccountSummary();
                    return;
                }
                MessageBox.Show("No se pudo registrar en el sistema", "Error");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
