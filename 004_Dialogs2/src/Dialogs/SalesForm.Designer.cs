namespace Dialogs
{
    using App.Strings;
    using Dialogs2;
    using App.Data;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Data;
    using System.Drawing;
    using System.Globalization;

    public class SalesForm : Form
    {
        private LedgerQueries ledgerQueries = new LedgerQueries();
        private TextInputHelpers inputHelpers = new TextInputHelpers();
        private LookupQueries lookupQueries = new LookupQueries();
        private ReportTable reportTable = new ReportTable();
        private ItemRepository itemRepository = new ItemRepository();
        private byte modoLista = 1;
        private bool modoConsulta;
        private SalesDayStatus salesDayStatus = new SalesDayStatus();
        private ClientTable clientTable = new ClientTable();
        private IContainer components;
        private DataGridView ConsultaDataGridView;
        private TextBox BuscarTextBox;
        private Label BuscarLabel;
        private DateTimePicker DesdiaDateTimePicker;
        private Label DesdeLabel;
        private Label HastaLabel;
        private ComboBox SucComboBox;
        private Panel DatoPanel;
        private Label FechaLabel;
        private Label UsuarioLabel;
        private Label SucursalLabel;
        private Label NoFacturaLabel;
        private DataGridView DetalleVentaDataGridView;
        private Label FechaValueLabel;
        private Label SucursalValueLabel;
        private Label UsuarioValueLabel;
        private Label NoFacturaValueLabel;
        private Label UltimoLabel;
        private Label NoCreditoLabel;
        private Label NoTarjLabel;
        private Label NoEfectivoLabel;
        public Button editButton;
        public Button printButton;
        public Button deleteButton;
        private CheckBox EfectivoCheckBox;
        private CheckBox AnuladaCheckBox;
        private CheckBox CreditoCheckBox;
        private CheckBox TarjCheckBox;
        private Label AnuladaLabel;
        private Label CreditoValueLabel;
        private Label TarjValueLabel;
        private Label EfectivoValueLabel;
        public Button reopenButton;
        private Label VendedorLabel;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewImageColumn Column15;
        private Button CerrarButton;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Column18;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn Column20;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;

        public SalesForm()
        {
            InitializeComponent();

            int factura = this.itemRepository.FindOrCreateId(MainForm.CashRegisterNumber, MainForm.CurrentUserName, true);
            this.itemRepository.SelectByKey(factura.ToString());
            this.Limpiar(null, MainForm.CashRegisterNumber.ToString(), this.DesdiaDateTimePicker.Value.ToString("yyyyMMdd"));
            this.CargarSucursal();
            this.SucComboBox.SelectedValue = MainForm.CashRegisterNumber;
            this.reopenButton.Visible = false;
            this.VendedorLabel.Visible = false;
        }

        // สร้าง ConstructorEditar รับข่า numeroFactura
        public SalesForm(string numero)
        {
            InitializeComponent();
            this.CargarSucursal();
            this.BuscarTextBox.Text = numero;
            this.modoConsulta = true;
            this.BuscarVenta(numero);
        }

        // Metodo que gara el cb de sucursqal
        private void CargarSucursal()
        {
            DataTable sucursal = this.clientTable.SelectAll();
            this.SucComboBox.DataSource = sucursal;
            this.SucComboBox.DisplayMember = "SucPrefijo";
            this.SucComboBox.ValueMember = "SucPrefijo";
            this.SucComboBox.SelectedValue = MainForm.CashRegisterNumber;
        }

        // Metodo que llena la Consulta data grid view.
        private void Limpiar(string factura, string sucursal, string fecha)
        {
            this.modoLista = 1;
            this.LimpiarDatos();
            DataTable dataTable = new DataTable();
            if (factura == null)
            {
                dataTable = this.ledgerQueries.GetDocumentLinesByNumber(sucursal, fecha);
            }
            else
            {
                dataTable = this.ledgerQueries.GetCustomersByName(factura);
            }

            this.ConsultaDataGridView.Rows.Clear();
            foreach (DataRow row in dataTable.Rows)
            {
                if (Convert.ToInt32(row["Anulada"]) == 1)
                {
                    this.ConsultaDataGridView.Rows.Add(new object[]
                            {
                                row[0], row[1], row[2], StringTable.GetText127() + row[3],
                                ImageResources.ResourceImage125()
                            });
                }
                else if (Convert.ToInt32(row["Modificado"]) == 1)
                {
                    this.ConsultaDataGridView.Rows.Add(new object[]
                            {
                                row[0], row[1], row[2], StringTable.GetText127() + row[3],
                                ImageResources.ResourceImage180()
                            });
                }
                else
                {
                    this.ConsultaDataGridView.Rows.Add(new object[]
                            {
                                row[0], row[1], row[2], StringTable.GetText127() + row[3]
                            });
                }
            }
        }

        private void Consulta_Click(object sender, EventArgs e)
        {
            this.ConsultaDataGridView.ClearSelection();
        }

        // Buscar per fecha
        private void Limpiar_Evento(object sender, EventArgs e)
        {
            this.Limpiar(null, this.SucComboBox.SelectedValue.ToString(), this.DesdiaDateTimePicker.Value.ToString("yyyyMMdd"));
            this.ConsultaDataGridView.ClearSelection();
        }

        // Buscar per sucersal
        private void CommitidMetodo(object sender, EventArgs e)
        {
            this.Limpiar(null, this.SucComboBox.SelectedValue.ToString(), this.DesdiaDateTimePicker.Value.ToString("yyyyMMdd"));
            this.ConsultaDataGridView.ClearSelection();
        }

        // Buscar por numero de venta
        private void TextoCambiado(object sender, EventArgs e)
        {
            if (this.BuscarTextBox.Text == string.Empty)
            {
                this.Limpiar(null, this.SucComboBox.SelectedValue.ToString(), this.DesdiaDateTimePicker.Value.ToString("yyyyMMdd"));
            }
            else
            {
                this.Limpiar(this.BuscarTextBox.Text, null, null);
            }

            this.ConsultaDataGridView.ClearSelection();
        }

        private void LaCelda(object sender, DataGridViewCellEventArgs e)
        {
            if (this.ConsultaDataGridView.CurrentRow == null)
            {
                return;
            }

            this.BuscarVenta(this.ConsultaDataGridView.CurrentRow.Cells[0].Value.ToString());
        }

        // Cargara la infomacion de esa venta seleccionada.
        private void BuscarVenta(string factura)
        {
            this.LimpiarDatos();
            this.modoLista = 0;
            DataTable fecAnul = this.ledgerQueries.GetProductsByCode(factura);
            if (fecAnul.Rows.Count > 0)
            {
                this.NoFacturaValueLabel.Text = fecAnul.Rows[0]["IdVenta"].ToString();
                this.UsuarioValueLabel.Text = fecAnul.Rows[0]["Nombre"].ToString();
                this.SucursalValueLabel.Text = fecAnul.Rows[0]["SucPrefijo"].ToString();
                this.FechaValueLabel.Text = fecAnul.Rows[0]["Fecha"].ToString();
                this.NoCreditoLabel.Text = StringTable.GetText127() + fecAnul.Rows[0][StringTable.GetString497()].ToString();

                if (Convert.ToInt32(fecAnul.Rows[0]["TipoFactura"]) == 0)
                {
                    double efectivo = Convert.ToDouble(fecAnul.Rows[0]["Efectivo"]);
                    double tarjeta = Convert.ToDouble(fecAnul.Rows[0]["Tarjeta"]);
                    double credito = Convert.ToDouble(fecAnul.Rows[0]["Credito"]);

                    if (efectivo > 0)
                    {
                        this.EfectivoCheckBox.Checked = true;
                    }

                    if (tarjeta > 0)
                    {
                        this.TarjCheckBox.Checked = true;
                    }

                    if (credito > 0)
                    {
                        this.CreditoCheckBox.Checked = true;
                    }

                    this.EfectivoValueLabel.Text = StringTable.GetText127() + efectivo.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
                    this.TarjValueLabel.Text = StringTable.GetText127() + tarjeta.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
                    this.CreditoValueLabel.Text = StringTable.GetText127() + credito.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
                    this.UltimoLabel.Text = StringTable.GetText127() + (efectivo + tarjeta + credito).ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
                }
                else
                {
                    this.AnuladaCheckBox.Checked = true;
                }

                if (Convert.ToInt32(fecAnul.Rows[0]["Anulada"]) == 1)
                {
                    this.AnuladaLabel.Visible = true;
                    this.editButton.Enabled = false;
                    this.deleteButton.Enabled = false;
                    this.printButton.Enabled = false;
                }
                else if (this.modoConsulta)
                {
                    this.editButton.Enabled = false;
                    this.deleteButton.Enabled = false;
                    this.printButton.Enabled = false;
                }
            }

            fecAnul = this.ledgerQueries.GetProductsByName(factura);
            foreach (DataRow item in fecAnul.Rows)
            {
                double precio1 = Convert.ToDouble(item[StringTable.GetText47()]);
                double preTot2 = precio1 * Convert.ToDouble(item[StringTable.GetText27()]);
                string descuentos = "Precio " + item["IdProducto"] + "<br>" + item[StringTable.GetText28()].ToString();
                if (item["DescuentoUser"].ToString() != string.Empty)
                {
                    descuentos = item["DescuentoUser"] + "% de descuento usando el precio " + item["PrecioUsado"] + ": ";
                    descuentos += " con el " + item["Descuento"] + "<br>";
                    descuentos += " equivale a: " + item["PrecioConDscto"] + "<br>";
                    if (item["PrecioDescuentoUser"].ToString() != string.Empty)
                    {
                        descuentos += "Tu vendedor te dejo cambiar el precio a " + item["PrecioDescuentoUser"] + "<br>";
                        descuentos += StringTable.GetString1389() + item[StringTable.GetString1390()] + "<br>";
                        double precioDes = preTot2 - Convert.ToDouble(item[StringTable.GetString1390()]);
                        descuentos += "Por lo tanto el descuento nuevo es de: " + precioDes.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture) + "<br>";
                    }
                    else
                    {
                        descuentos += "Tu vendedor te dejo un descuento de: " + item["DescuentoVendedor"] + "<br>";
                    }
                }

                if (item[StringTable.GetText160()].ToString() != string.Empty)
                {
                    double devuelto = Convert.ToDouble(item[StringTable.GetText161()]);
                    descuentos += StringTable.GetString1393() + item[StringTable.GetText160()].ToString() + StringTable.GetString1394() + item[StringTable.GetText156()] + StringTable.GetString1395();
                    descuentos += StringTable.GetString1396() + devuelto + "<br>";
                    descuentos += StringTable.GetString1397() + item[StringTable.GetText161()] + "<br>";
                    descuentos += StringTable.GetString1398() + precio1.ToString(MainForm.QuantityFormat, CultureInfo.InvariantCulture);
                }

                string nota = string.Empty;
                if (item["Nota"].ToString() != string.Empty)
                {
                    nota = item["Nota"] + "<br>" + item["NotaNombre"];
                }

                this.DetalleVentaDataGridView.Rows.Add(new object[]
                        {
                            item["IdProducto"], item[StringTable.GetText27()], precio1.ToString(MainForm.QuantityFormat, CultureInfo.InvariantCulture),
                            descuentos, nota,
                            preTot2.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture),
                            this.salesDayStatus.ResolveStatusLabel(item["NotaNombre"].ToString(), item["PrecioDevuelto"].ToString())
                        });
            }

            this.DetalleVentaDataGridView.Columns[StringTable.GetText28()].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.DetalleVentaDataGridView.Columns["Nota"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.DetalleVentaDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        }

        // Metodo que vuelve a llenar en la ventana myconsulta
        private void RecargarConsulta()
        {
            string factura = this.NoFacturaValueLabel.Text;
            if (BuscarTextBox.Text == string.Empty)
            {
                this.Limpiar(null, this.SucComboBox.SelectedValue.ToString(), this.DesdiaDateTimePicker.Value.ToString("yyyyMMdd"));
            }
            else
            {
                this.Limpiar(this.BuscarTextBox.Text, null, null);
            }

            foreach (DataGridViewRow checkIndex in this.ConsultaDataGridView.Rows)
            {
                if (Convert.ToInt32(checkIndex.Cells[0].Value) == Convert.ToInt32(factura))
                {
                    this.ConsultaDataGridView.Rows[checkIndex.Index].Selected = true;
                    return;
                }
            }
        }

        private void ExcelNota_Click(object sender, EventArgs e)
        {
            if (!this.lookupQueries.ExistsForKey(4, MainForm.CurrentUserName))
            {
                MainForm.ShowAccessDenied();
                return;
            }

            if (this.DetalleVentaDataGridView.Rows.Count > 0)
            {
                if (this.DetalleVentaDataGridView.CurrentRow.Cells["DetalleIdProducto"].Value.ToString() == "99999999999")
                {
                    MessageBox.Show("Este producto es un monto libre. No se puede crear una nota para este producto", "Información");
                    return;
                }

                QuantityDialog excelNota = new QuantityDialog(
                        this.DetalleVentaDataGridView.CurrentRow.Cells["DetalleIdProducto"].Value.ToString(),
                        Convert.ToDouble(this.DetalleVentaDataGridView.CurrentRow.Cells[StringTable.GetText47()].Value),
                        this.DetalleVentaDataGridView.Rows.Count, this.NoFacturaValueLabel.Text,
                        Convert.ToDouble(this.DetalleVentaDataGridView.CurrentRow.Cells[StringTable.GetText27()].Value),
                        Convert.ToDouble(this.UltimoLabel.Text.Remove(0, 1)) - Convert.ToDouble(this.CreditoValueLabel.Text.Remove(0, 1)))
                    { TitleLabel = { Text = this.DetalleVentaDataGridView.CurrentRow.Cells[StringTable.GetText28()].Value.ToString() } };
                if (excelNota.ShowDialog() == DialogResult.OK)
                {
                    this.RecargarConsulta();
                }

                excelNota.Dispose();
            }
        }

        private void LimpiarDatos()
        {
            this.NoFacturaValueLabel.Text = StringTable.GetString837();
            this.SucursalValueLabel.Text = StringTable.GetString837();
            this.FechaValueLabel.Text = StringTable.GetString837();
            this.UsuarioValueLabel.Text = StringTable.GetString837();
            this.NoCreditoLabel.Text = StringTable.GetString837();
            this.UltimoLabel.Text = StringTable.GetText129();
            this.CreditoValueLabel.Text = StringTable.GetText129();
            this.TarjValueLabel.Text = StringTable.GetText129();
            this.EfectivoValueLabel.Text = StringTable.GetText129();

            this.EfectivoCheckBox.Checked = false;
            this.CreditoCheckBox.Checked = false;
            this.TarjCheckBox.Checked = false;
            this.AnuladaCheckBox.Checked = false;
            this.DetalleVentaDataGridView.Rows.Clear();
            this.AnuladaLabel.Visible = false;
            this.editButton.Enabled = true;
            this.deleteButton.Enabled = true;
            this.printButton.Enabled = true;
        }

        private void LimpiarConsulta(object sender, EventArgs e)
        {
            if (this.modoLista != 0)
            {
                return;
            }

            this.BuscarVenta(this.ConsultaDataGridView.CurrentRow.Cells[0].Value.ToString());
        }

        private void JustLetrasyNumeros(object sender, KeyPressEventArgs e)
        {
            this.inputHelpers.FilterSingleDecimalKeyPress(sender, e, this.BuscarTextBox.Text);
        }

        private void Anular(object sender, EventArgs e)
        {
            if (this.lookupQueries.ExistsForKey(3, MainForm.CurrentUserName))
            {
                if (this.DetalleVentaDataGridView.Rows.Count > 0)
                {
                    if (this.DetalleVentaDataGridView.Rows[0].Cells["DetalleIdProducto"].Value.ToString() == "99999999999")
                    {
                        MessageBox.Show("Este producto es un monto libre. No se puede crear una nota para este producto", "Información");
                        return;
                    }

                    if (MessageBox.Show("Deseas eliminar esta venta?", "Que me dices!",
                            MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }

                    int resp = this.ledgerQueries.SaveNewDocument(this.NoFacturaValueLabel.Text, MainForm.CurrentUserName);

                    if (resp == 1)
                    {
                        this.RecargarConsulta();
                    }
                    else if (resp == 2)
                    {
                        MessageBox.Show("No puedes eliminar esta factura", "Permiso necesario");
                    }
                    else
                    {
                        MessageBox.Show(StringTable.GetText58(), "Hubo un error al Anular la Factura");
                    }
                }
            }
            else
            {
                MainForm.ShowAccessDenied();
            }
        }

        private void Esconder(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Dispose();
            }
        }

        private void RecibosReembolso(object sender, EventArgs e)
        {
            if (this.lookupQueries.ExistsForKey(5, MainForm.CurrentUserName))
            {
                if (this.DetalleVentaDataGridView.Rows.Count < 1)
                {
                    return;
                }

                if (this.AnuladaLabel.Visible)
                {
                    MessageBox.Show("ESta factura esta anulada por lo tanto no se puede ejecutar la operación", "Información");
                    return;
                }

                ReceiptPrinter recRem = new ReceiptPrinter();
                recRem.PrintSummaryInvoice(Convert.ToInt32(this.NoFacturaValueLabel.Text), true, false);
            }
            else
            {
                MainForm.ShowAccessDenied();
            }
        }

        private void PontAlInicio(object sender, EventArgs e)
        {
            TextBoxPopup.ShowTextPopup((TextBox)sender);
        }

        private void CerrarB(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Dibujo el tooltip del data grid view cuando pasa el cursor encima.
        private void LaCelda_MouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }

            DataGridViewCell cell = this.DetalleVentaDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string celNota = this.DetalleVentaDataGridView.Rows[e.RowIndex].Cells["DetNota"].Value.ToString();
            if (celNota != string.Empty)
            {
                cell.ToolTipText = celNota;
            }
        }

        // Dispose de los objetos de este form
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SalesForm));
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle priceCenterStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle priceStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle quantStyle = new DataGridViewCellStyle();
            this.ConsultaDataGridView = new DataGridView();
            this.Column11 = new DataGridViewTextBoxColumn();
            this.Column12 = new DataGridViewTextBoxColumn();
            this.Column13 = new DataGridViewTextBoxColumn();
            this.Column14 = new DataGridViewTextBoxColumn();
            this.Column15 = new DataGridViewImageColumn();
            this.BuscarTextBox = new TextBox();
            this.BuscarLabel = new Label();
            this.DesdiaDateTimePicker = new DateTimePicker();
            this.DesdeLabel = new Label();
            this.HastaLabel = new Label();
            this.SucComboBox = new ComboBox();
            this.DatoPanel = new Panel();
            this.reopenButton = new Button();
            this.CreditoValueLabel = new Label();
            this.TarjValueLabel = new Label();
            this.EfectivoValueLabel = new Label();
            this.AnuladaLabel = new Label();
            this.AnuladaCheckBox = new CheckBox();
            this.CreditoCheckBox = new CheckBox();
            this.TarjCheckBox = new CheckBox();
            this.EfectivoCheckBox = new CheckBox();
            this.printButton = new Button();
            this.deleteButton = new Button();
            this.editButton = new Button();
            this.UltimoLabel = new Label();
            this.NoCreditoLabel = new Label();
            this.NoTarjLabel = new Label();
            this.NoEfectivoLabel = new Label();
            this.DetalleVentaDataGridView = new DataGridView();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column16 = new DataGridViewTextBoxColumn();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.Column10 = new DataGridViewTextBoxColumn();
            this.FechaValueLabel = new Label();
            this.SucursalValueLabel = new Label();
            this.UsuarioValueLabel = new Label();
            this.NoFacturaValueLabel = new Label();
            this.FechaLabel = new Label();
            this.UsuarioLabel = new Label();
            this.SucursalLabel = new Label();
            this.NoFacturaLabel = new Label();
            this.VendedorLabel = new Label();
            this.CerrarButton = new Button();
            this.Column17 = new DataGridViewTextBoxColumn();
            this.Column18 = new DataGridViewTextBoxColumn();
            this.Column19 = new DataGridViewTextBoxColumn();
            this.Column20 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column21 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column22 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.ConsultaDataGridView)).BeginInit();
            this.DatoPanel.SuspendLayout();
            ((ISupportInitialize)(this.DetalleVentaDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ConsultaDataGridView
            // 
            this.ConsultaDataGridView.AllowUserToAddRows = false;
            this.ConsultaDataGridView.AllowUserToDeleteRows = false;
            this.ConsultaDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ConsultaDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.ConsultaDataGridView.BackgroundColor = Color.White;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            columnHeaderStyle.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = Color.White;
            columnHeaderStyle.SelectionBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(186)))), ((int)(((byte)(8)))));
            columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.ConsultaDataGridView.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.ConsultaDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ConsultaDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = Color.Gold;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.ConsultaDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.ConsultaDataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.ConsultaDataGridView.EnableHeadersVisualStyles = false;
            this.ConsultaDataGridView.Location = new Point(16, 99);
            this.ConsultaDataGridView.Margin = new Padding(4);
            this.ConsultaDataGridView.MultiSelect = false;
            this.ConsultaDataGridView.Name = "ConsultaDataGridView";
            this.ConsultaDataGridView.RowHeadersVisible = false;
            this.ConsultaDataGridView.RowTemplate.Height = 37;
            this.ConsultaDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ConsultaDataGridView.Size = new Size(416, 418);
            this.ConsultaDataGridView.TabIndex = 0;
            this.ConsultaDataGridView.CellClick += this.LaCelda;
            this.ConsultaDataGridView.SelectionChanged += this.LimpiarConsulta;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "Fac.";
            this.Column11.Name = "Column1";
            // 
            // Column12
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column12.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column12.FillWeight = 75F;
            this.Column12.HeaderText = "Sucursal";
            this.Column12.Name = "Column2";
            // 
            // Column13
            // 
            this.Column13.HeaderText = "Fecha";
            this.Column13.Name = "Column3";
            // 
            // Column14
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column14.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column14.HeaderText = "Subtotal";
            this.Column14.Name = StringTable.GetString497();
            // 
            // Column15
            // 
            this.Column15.FillWeight = 50F;
            this.Column15.HeaderText = string.Empty;
            this.Column15.Image = ((Image)(resources.GetObject("Column5.Image")));
            this.Column15.Name = "Column5";
            // 
            // BuscarTextBox
            // 
            this.BuscarTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.BuscarTextBox.CharacterCasing = CharacterCasing.Upper;
            this.BuscarTextBox.Font = new Font(StringTable.GetText85(), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BuscarTextBox.Location = new Point(16, 55);
            this.BuscarTextBox.Margin = new Padding(4);
            this.BuscarTextBox.Name = "BuscarTextBox";
            this.BuscarTextBox.Size = new Size(414, 35);
            this.BuscarTextBox.TabIndex = 187;
            this.BuscarTextBox.Click += this.PontAlInicio;
            this.BuscarTextBox.TextChanged += this.TextoCambiado;
            this.BuscarTextBox.KeyPress += this.JustLetrasyNumeros;
            // 
            // BuscarLabel
            // 
            this.BuscarLabel.AutoSize = true;
            this.BuscarLabel.ForeColor = Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.BuscarLabel.Location = new Point(19, 30);
            this.BuscarLabel.Margin = new Padding(4, 0, 4, 0);
            this.BuscarLabel.Name = "BuscarLabel";
            this.BuscarLabel.Size = new Size(175, 20);
            this.BuscarLabel.TabIndex = 188;
            this.BuscarLabel.Text = "Ingresa código  No.";
            // 
            // DesdiaDateTimePicker
            // 
            this.DesdiaDateTimePicker.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.DesdiaDateTimePicker.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DesdiaDateTimePicker.Location = new Point(117, 535);
            this.DesdiaDateTimePicker.Margin = new Padding(4);
            this.DesdiaDateTimePicker.Name = "DesdiaDateTimePicker";
            this.DesdiaDateTimePicker.Size = new Size(315, 26);
            this.DesdiaDateTimePicker.TabIndex = 196;
            this.DesdiaDateTimePicker.ValueChanged += this.Limpiar_Evento;
            // 
            // DesdeLabel
            // 
            this.DesdeLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.DesdeLabel.AutoSize = true;
            this.DesdeLabel.ForeColor = Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.DesdeLabel.Location = new Point(19, 537);
            this.DesdeLabel.Margin = new Padding(4, 0, 4, 0);
            this.DesdeLabel.Name = "DesdeLabel";
            this.DesdeLabel.Size = new Size(37, 20);
            this.DesdeLabel.TabIndex = 197;
            this.DesdeLabel.Text = "Fecha:";
            // 
            // HastaLabel
            // 
            this.HastaLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.HastaLabel.AutoSize = true;
            this.HastaLabel.ForeColor = Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.HastaLabel.Location = new Point(19, 586);
            this.HastaLabel.Margin = new Padding(4, 0, 4, 0);
            this.HastaLabel.Name = "HastaLabel";
            this.HastaLabel.Size = new Size(66, 20);
            this.HastaLabel.TabIndex = 198;
            this.HastaLabel.Text = "Sucursal No.:";
            // 
            // SucComboBox
            // 
            this.SucComboBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.SucComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SucComboBox.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.SucComboBox.FormattingEnabled = true;
            this.SucComboBox.Location = new Point(117, 579);
            this.SucComboBox.Margin = new Padding(4);
            this.SucComboBox.Name = "SucComboBox";
            this.SucComboBox.Size = new Size(72, 33);
            this.SucComboBox.TabIndex = 200;
            this.SucComboBox.SelectionChangeCommitted += this.CommitidMetodo;
            // 
            // DatoPanel
            // 
            this.DatoPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.DatoPanel.BorderStyle = BorderStyle.Fixed3D;
            this.DatoPanel.Controls.Add(this.reopenButton);
            this.DatoPanel.Controls.Add(this.CreditoValueLabel);
            this.DatoPanel.Controls.Add(this.TarjValueLabel);
            this.DatoPanel.Controls.Add(this.EfectivoValueLabel);
            this.DatoPanel.Controls.Add(this.AnuladaLabel);
            this.DatoPanel.Controls.Add(this.AnuladaCheckBox);
            this.DatoPanel.Controls.Add(this.CreditoCheckBox);
            this.DatoPanel.Controls.Add(this.TarjCheckBox);
            this.DatoPanel.Controls.Add(this.EfectivoCheckBox);
            this.DatoPanel.Controls.Add(this.printButton);
            this.DatoPanel.Controls.Add(this.deleteButton);
            this.DatoPanel.Controls.Add(this.editButton);
            this.DatoPanel.Controls.Add(this.UltimoLabel);
            this.DatoPanel.Controls.Add(this.NoCreditoLabel);
            this.DatoPanel.Controls.Add(this.NoTarjLabel);
            this.DatoPanel.Controls.Add(this.NoEfectivoLabel);
            this.DatoPanel.Controls.Add(this.DetalleVentaDataGridView);
            this.DatoPanel.Controls.Add(this.FechaValueLabel);
            this.DatoPanel.Controls.Add(this.SucursalValueLabel);
            this.DatoPanel.Controls.Add(this.UsuarioValueLabel);
            this.DatoPanel.Controls.Add(this.NoFacturaValueLabel);
            this.DatoPanel.Controls.Add(this.FechaLabel);
            this.DatoPanel.Controls.Add(this.UsuarioLabel);
            this.DatoPanel.Controls.Add(this.SucursalLabel);
            this.DatoPanel.Controls.Add(this.NoFacturaLabel);
            this.DatoPanel.Location = new Point(436, 55);
            this.DatoPanel.Margin = new Padding(4);
            this.DatoPanel.Name = "DatoPanel";
            this.DatoPanel.Size = new Size(553, 574);
            this.DatoPanel.TabIndex = 201;
            // 
            // reopenButton
            // 
            this.reopenButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.reopenButton.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(186)))), ((int)(((byte)(8)))));
            this.reopenButton.FlatStyle = FlatStyle.Flat;
            this.reopenButton.ForeColor = Color.Black;
            this.reopenButton.Image = ImageResources.ResourceImage180();
            this.reopenButton.Location = new Point(388, 440);
            this.reopenButton.Margin = new Padding(4);
            this.reopenButton.Name = "ExcelButton";
            this.reopenButton.Size = new Size(153, 39);
            this.reopenButton.TabIndex = 227;
            this.reopenButton.Text = "   ";
            this.reopenButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.reopenButton.UseVisualStyleBackColor = false;
            this.reopenButton.Visible = false;
            // 
            // CreditoValueLabel
            // 
            this.CreditoValueLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.CreditoValueLabel.ForeColor = Color.Black;
            this.CreditoValueLabel.Location = new Point(99, 441);
            this.CreditoValueLabel.Margin = new Padding(4, 0, 4, 0);
            this.CreditoValueLabel.Name = "CreditoValueLabel";
            this.CreditoValueLabel.Size = new Size(100, 25);
            this.CreditoValueLabel.TabIndex = 226;
            this.CreditoValueLabel.Text = StringTable.GetString837();
            this.CreditoValueLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // TarjValueLabel
            // 
            this.TarjValueLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TarjValueLabel.ForeColor = Color.Black;
            this.TarjValueLabel.Location = new Point(99, 419);
            this.TarjValueLabel.Margin = new Padding(4, 0, 4, 0);
            this.TarjValueLabel.Name = "TarjValueLabel";
            this.TarjValueLabel.Size = new Size(100, 25);
            this.TarjValueLabel.TabIndex = 225;
            this.TarjValueLabel.Text = StringTable.GetString837();
            this.TarjValueLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // EfectivoValueLabel
            // 
            this.EfectivoValueLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.EfectivoValueLabel.ForeColor = Color.Black;
            this.EfectivoValueLabel.Location = new Point(99, 395);
            this.EfectivoValueLabel.Margin = new Padding(4, 0, 4, 0);
            this.EfectivoValueLabel.Name = "EfectivoValueLabel";
            this.EfectivoValueLabel.Size = new Size(100, 25);
            this.EfectivoValueLabel.TabIndex = 224;
            this.EfectivoValueLabel.Text = StringTable.GetString837();
            this.EfectivoValueLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // AnuladaLabel
            // 
            this.AnuladaLabel.AutoSize = true;
            this.AnuladaLabel.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.AnuladaLabel.ForeColor = Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.AnuladaLabel.Location = new Point(151, 257);
            this.AnuladaLabel.Margin = new Padding(4, 0, 4, 0);
            this.AnuladaLabel.Name = "AnuladaLabel";
            this.AnuladaLabel.Size = new Size(212, 46);
            this.AnuladaLabel.TabIndex = 223;
            this.AnuladaLabel.Text = "Factura Anulada";
            this.AnuladaLabel.Visible = false;
            // 
            // AnuladaCheckBox
            // 
            this.AnuladaCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.AnuladaCheckBox.AutoCheck = false;
            this.AnuladaCheckBox.AutoSize = true;
            this.AnuladaCheckBox.ForeColor = Color.Black;
            this.AnuladaCheckBox.Location = new Point(9, 468);
            this.AnuladaCheckBox.Margin = new Padding(4);
            this.AnuladaCheckBox.Name = "AnuladaCheckBox";
            this.AnuladaCheckBox.Size = new Size(85, 24);
            this.AnuladaCheckBox.TabIndex = 222;
            this.AnuladaCheckBox.Text = "Anulada";
            this.AnuladaCheckBox.UseVisualStyleBackColor = true;
            // 
            // CreditoCheckBox
            // 
            this.CreditoCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.CreditoCheckBox.AutoCheck = false;
            this.CreditoCheckBox.AutoSize = true;
            this.CreditoCheckBox.ForeColor = Color.Black;
            this.CreditoCheckBox.Location = new Point(9, 446);
            this.CreditoCheckBox.Margin = new Padding(4);
            this.CreditoCheckBox.Name = "CreditoCheckBox";
            this.CreditoCheckBox.Size = new Size(73, 24);
            this.CreditoCheckBox.TabIndex = 221;
            this.CreditoCheckBox.Text = "Crédito";
            this.CreditoCheckBox.UseVisualStyleBackColor = true;
            // 
            // TarjCheckBox
            // 
            this.TarjCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TarjCheckBox.AutoCheck = false;
            this.TarjCheckBox.AutoSize = true;
            this.TarjCheckBox.ForeColor = Color.Black;
            this.TarjCheckBox.Location = new Point(9, 423);
            this.TarjCheckBox.Margin = new Padding(4);
            this.TarjCheckBox.Name = "TarjCheckBox";
            this.TarjCheckBox.Size = new Size(83, 24);
            this.TarjCheckBox.TabIndex = 220;
            this.TarjCheckBox.Text = "Tarjeta";
            this.TarjCheckBox.UseVisualStyleBackColor = true;
            // 
            // EfectivoCheckBox
            // 
            this.EfectivoCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.EfectivoCheckBox.AutoCheck = false;
            this.EfectivoCheckBox.AutoSize = true;
            this.EfectivoCheckBox.ForeColor = Color.Black;
            this.EfectivoCheckBox.Location = new Point(9, 399);
            this.EfectivoCheckBox.Margin = new Padding(4);
            this.EfectivoCheckBox.Name = "EfectivoCheckBox";
            this.EfectivoCheckBox.Size = new Size(91, 24);
            this.EfectivoCheckBox.TabIndex = 219;
            this.EfectivoCheckBox.Text = "Efectivo";
            this.EfectivoCheckBox.UseVisualStyleBackColor = true;
            // 
            // printButton
            // 
            this.printButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.printButton.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(186)))), ((int)(((byte)(8)))));
            this.printButton.FlatStyle = FlatStyle.Flat;
            this.printButton.ForeColor = Color.Black;
            this.printButton.Image = ImageResources.ResourceImage185();
            this.printButton.Location = new Point(452, 484);
            this.printButton.Margin = new Padding(4);
            this.printButton.Name = "RecibosButton";
            this.printButton.Size = new Size(89, 78);
            this.printButton.TabIndex = 218;
            this.printButton.Text = "Recibos";
            this.printButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.printButton.UseVisualStyleBackColor = false;
            this.printButton.Click += this.RecibosReembolso;
            // 
            // deleteButton
            // 
            this.deleteButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.deleteButton.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(186)))), ((int)(((byte)(8)))));
            this.deleteButton.FlatStyle = FlatStyle.Flat;
            this.deleteButton.ForeColor = Color.Black;
            this.deleteButton.Image = ImageResources.ResourceImage054();
            this.deleteButton.Location = new Point(358, 484);
            this.deleteButton.Margin = new Padding(4);
            this.deleteButton.Name = "EliminarButton";
            this.deleteButton.Size = new Size(89, 78);
            this.deleteButton.TabIndex = 217;
            this.deleteButton.Text = "Eliminar";
            this.deleteButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.deleteButton.UseVisualStyleBackColor = false;
            this.deleteButton.Click += this.Anular;
            // 
            // editButton
            // 
            this.editButton.Anchor = AnchorStyles.Bottom;
            this.editButton.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(186)))), ((int)(((byte)(8)))));
            this.editButton.FlatStyle = FlatStyle.Flat;
            this.editButton.ForeColor = Color.Black;
            this.editButton.Location = new Point(255, 393);
            this.editButton.Margin = new Padding(4);
            this.editButton.Name = "AnularButton";
            this.editButton.Size = new Size(290, 39);
            this.editButton.TabIndex = 216;
            this.editButton.Text = "Anular";
            this.editButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.editButton.UseVisualStyleBackColor = false;
            this.editButton.Click += this.ExcelNota_Click;
            // 
            // UltimoLabel
            // 
            this.UltimoLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.UltimoLabel.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.UltimoLabel.Location = new Point(88, 527);
            this.UltimoLabel.Margin = new Padding(4, 0, 4, 0);
            this.UltimoLabel.Name = "UltimoLabel";
            this.UltimoLabel.Size = new Size(111, 28);
            this.UltimoLabel.TabIndex = 215;
            this.UltimoLabel.Text = StringTable.GetString837();
            this.UltimoLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // NoCreditoLabel
            // 
            this.NoCreditoLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.NoCreditoLabel.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NoCreditoLabel.Location = new Point(88, 500);
            this.NoCreditoLabel.Margin = new Padding(4, 0, 4, 0);
            this.NoCreditoLabel.Name = "NoCreditoLabel";
            this.NoCreditoLabel.Size = new Size(111, 28);
            this.NoCreditoLabel.TabIndex = 214;
            this.NoCreditoLabel.Text = StringTable.GetString837();
            this.NoCreditoLabel.TextAlign = ContentAlignment.TopRight;
            // 
            // NoTarjLabel
            // 
            this.NoTarjLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.NoTarjLabel.AutoSize = true;
            this.NoTarjLabel.ForeColor = Color.Black;
            this.NoTarjLabel.Location = new Point(20, 531);
            this.NoTarjLabel.Margin = new Padding(4, 0, 4, 0);
            this.NoTarjLabel.Name = "NoTarjLabel";
            this.NoTarjLabel.Size = new Size(62, 20);
            this.NoTarjLabel.TabIndex = 213;
            this.NoTarjLabel.Text = "Ultimo no. =";
            // 
            // NoEfectivoLabel
            // 
            this.NoEfectivoLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.NoEfectivoLabel.AutoSize = true;
            this.NoEfectivoLabel.ForeColor = Color.Black;
            this.NoEfectivoLabel.Location = new Point(9, 502);
            this.NoEfectivoLabel.Margin = new Padding(4, 0, 4, 0);
            this.NoEfectivoLabel.Name = "NoEfectivoLabel";
            this.NoEfectivoLabel.Size = new Size(73, 20);
            this.NoEfectivoLabel.TabIndex = 212;
            this.NoEfectivoLabel.Text = "Producto diferente =";
            // 
            // DetalleVentaDataGridView
            // 
            this.DetalleVentaDataGridView.AllowUserToAddRows = false;
            this.DetalleVentaDataGridView.AllowUserToDeleteRows = false;
            this.DetalleVentaDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.DetalleVentaDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DetalleVentaDataGridView.BackgroundColor = Color.White;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = Color.White;
            dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(186)))), ((int)(((byte)(8)))));
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.DetalleVentaDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DetalleVentaDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetalleVentaDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column16,
            this.Column9,
            this.Column10});
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle7.BackColor = SystemColors.Window;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle7.Padding = new Padding(0, 6, 0, 6);
            dataGridViewCellStyle7.SelectionBackColor = Color.Gold;
            dataGridViewCellStyle7.SelectionForeColor = Color.Black;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.DetalleVentaDataGridView.DefaultCellStyle = dataGridViewCellStyle7;
            this.DetalleVentaDataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.DetalleVentaDataGridView.EnableHeadersVisualStyles = false;
            this.DetalleVentaDataGridView.Location = new Point(0, 113);
            this.DetalleVentaDataGridView.Margin = new Padding(4);
            this.DetalleVentaDataGridView.MultiSelect = false;
            this.DetalleVentaDataGridView.Name = "DetalleVentaDataGridView";
            this.DetalleVentaDataGridView.RowHeadersVisible = false;
            this.DetalleVentaDataGridView.RowTemplate.Height = 37;
            this.DetalleVentaDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DetalleVentaDataGridView.Size = new Size(547, 278);
            this.DetalleVentaDataGridView.TabIndex = 202;
            this.DetalleVentaDataGridView.CellMouseEnter += this.LaCelda_MouseEnter;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "DetalleIdProducto";
            this.Column5.Name = "DetalleIdProducto";
            this.Column5.Visible = false;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Cantidad";
            this.Column6.Name = StringTable.GetText27();
            this.Column6.Visible = false;
            // 
            // Column7
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.TopCenter;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column7.FillWeight = 60F;
            this.Column7.HeaderText = "Precio";
            this.Column7.Name = StringTable.GetText47();
            // 
            // Column8
            // 
            headerStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            this.Column8.DefaultCellStyle = headerStyle;
            this.Column8.FillWeight = 175F;
            this.Column8.HeaderText = "Precio con descuento";
            this.Column8.Name = StringTable.GetText28();
            // 
            // Column16
            // 
            this.Column16.FillWeight = 50F;
            this.Column16.HeaderText = "Nota";
            this.Column16.Name = "Nota";
            this.Column16.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.FillWeight = 60F;
            this.Column9.HeaderText = "Total";
            this.Column9.Name = "Subtotal";
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Detalle Nota";
            this.Column10.Name = "DetNota";
            this.Column10.ReadOnly = true;
            this.Column10.Visible = false;
            // 
            // FechaValueLabel
            // 
            this.FechaValueLabel.AutoSize = true;
            this.FechaValueLabel.ForeColor = Color.Black;
            this.FechaValueLabel.Location = new Point(105, 84);
            this.FechaValueLabel.Margin = new Padding(4, 0, 4, 0);
            this.FechaValueLabel.Name = "FechaValueLabel";
            this.FechaValueLabel.Size = new Size(15, 20);
            this.FechaValueLabel.TabIndex = 211;
            this.FechaValueLabel.Text = StringTable.GetString837();
            // 
            // SucursalValueLabel
            // 
            this.SucursalValueLabel.AutoSize = true;
            this.SucursalValueLabel.ForeColor = Color.Black;
            this.SucursalValueLabel.Location = new Point(105, 31);
            this.SucursalValueLabel.Margin = new Padding(4, 0, 4, 0);
            this.SucursalValueLabel.Name = "SucursalValueLabel";
            this.SucursalValueLabel.Size = new Size(15, 20);
            this.SucursalValueLabel.TabIndex = 210;
            this.SucursalValueLabel.Text = StringTable.GetString837();
            // 
            // UsuarioValueLabel
            // 
            this.UsuarioValueLabel.AutoSize = true;
            this.UsuarioValueLabel.ForeColor = Color.Black;
            this.UsuarioValueLabel.Location = new Point(105, 55);
            this.UsuarioValueLabel.Margin = new Padding(4, 0, 4, 0);
            this.UsuarioValueLabel.Name = "UsuarioValueLabel";
            this.UsuarioValueLabel.Size = new Size(15, 20);
            this.UsuarioValueLabel.TabIndex = 209;
            this.UsuarioValueLabel.Text = StringTable.GetString837();
            // 
            // NoFacturaValueLabel
            // 
            this.NoFacturaValueLabel.AutoSize = true;
            this.NoFacturaValueLabel.ForeColor = Color.Black;
            this.NoFacturaValueLabel.Location = new Point(105, 4);
            this.NoFacturaValueLabel.Margin = new Padding(4, 0, 4, 0);
            this.NoFacturaValueLabel.Name = "NoFacturaValueLabel";
            this.NoFacturaValueLabel.Size = new Size(15, 20);
            this.NoFacturaValueLabel.TabIndex = 208;
            this.NoFacturaValueLabel.Text = StringTable.GetString837();
            // 
            // FechaLabel
            // 
            this.FechaLabel.AutoSize = true;
            this.FechaLabel.ForeColor = Color.Black;
            this.FechaLabel.Location = new Point(20, 85);
            this.FechaLabel.Margin = new Padding(4, 0, 4, 0);
            this.FechaLabel.Name = "FechaLabel";
            this.FechaLabel.Size = new Size(76, 20);
            this.FechaLabel.TabIndex = 207;
            this.FechaLabel.Text = "Fecha:";
            // 
            // UsuarioLabel
            // 
            this.UsuarioLabel.AutoSize = true;
            this.UsuarioLabel.ForeColor = Color.Black;
            this.UsuarioLabel.Location = new Point(8, 58);
            this.UsuarioLabel.Margin = new Padding(4, 0, 4, 0);
            this.UsuarioLabel.Name = "UsuarioLabel";
            this.UsuarioLabel.Size = new Size(89, 20);
            this.UsuarioLabel.TabIndex = 206;
            this.UsuarioLabel.Text = "Cajero";
            // 
            // SucursalLabel
            // 
            this.SucursalLabel.AutoSize = true;
            this.SucursalLabel.ForeColor = Color.Black;
            this.SucursalLabel.Location = new Point(8, 31);
            this.SucursalLabel.Margin = new Padding(4, 0, 4, 0);
            this.SucursalLabel.Name = "SucursalLabel";
            this.SucursalLabel.Size = new Size(87, 20);
            this.SucursalLabel.TabIndex = 205;
            this.SucursalLabel.Text = "Sucursal:";
            // 
            // NoFacturaLabel
            // 
            this.NoFacturaLabel.AutoSize = true;
            this.NoFacturaLabel.ForeColor = Color.Black;
            this.NoFacturaLabel.Location = new Point(20, 4);
            this.NoFacturaLabel.Margin = new Padding(4, 0, 4, 0);
            this.NoFacturaLabel.Name = "NoFacturaLabel";
            this.NoFacturaLabel.Size = new Size(77, 20);
            this.NoFacturaLabel.TabIndex = 204;
            this.NoFacturaLabel.Text = "Factura No.:";
            // 
            // VendedorLabel
            // 
            this.VendedorLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.VendedorLabel.AutoSize = true;
            this.VendedorLabel.BackColor = Color.Gray;
            this.VendedorLabel.ForeColor = Color.White;
            this.VendedorLabel.Location = new Point(434, 30);
            this.VendedorLabel.Margin = new Padding(4, 0, 4, 0);
            this.VendedorLabel.Name = "VendedorLabel";
            this.VendedorLabel.Size = new Size(175, 20);
            this.VendedorLabel.TabIndex = 230;
            this.VendedorLabel.Text = StringTable.GetString1446();
            this.VendedorLabel.Visible = false;
            // 
            // CerrarButton
            // 
            this.CerrarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.CerrarButton.BackColor = Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
            this.CerrarButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.CerrarButton.DialogResult = DialogResult.Cancel;
            this.CerrarButton.FlatStyle = FlatStyle.Flat;
            this.CerrarButton.Font = new Font(StringTable.GetText19(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CerrarButton.ForeColor = Color.White;
            this.CerrarButton.Image = ImageResources.ResourceImage066();
            this.CerrarButton.Location = new Point(933, -1);
            this.CerrarButton.Margin = new Padding(4);
            this.CerrarButton.Name = StringTable.GetText20();
            this.CerrarButton.Size = new Size(60, 53);
            this.CerrarButton.TabIndex = 221;
            this.CerrarButton.UseVisualStyleBackColor = false;
            this.CerrarButton.Click += this.BCancelar_Click;
            // 
            // Column17
            // 
            this.Column17.HeaderText = "Fac.";
            this.Column17.Name = StringTable.GetText220();
            this.Column17.Width = 97;
            // 
            // Column18
            // 
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column18.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column18.FillWeight = 75F;
            this.Column18.HeaderText = "Sucursal";
            this.Column18.Name = StringTable.GetText222();
            this.Column18.Width = 73;
            // 
            // Column19
            // 
            this.Column19.HeaderText = "Fecha";
            this.Column19.Name = StringTable.GetText224();
            this.Column19.Width = 97;
            // 
            // Column20
            // 
            priceCenterStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column20.DefaultCellStyle = priceCenterStyle;
            this.Column20.HeaderText = "Subtotal";
            this.Column20.Name = StringTable.GetText226();
            this.Column20.Width = 97;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "DetalleIdProducto";
            this.Column1.Name = StringTable.GetText228();
            this.Column1.Visible = false;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Cantidad";
            this.Column2.Name = StringTable.GetText229();
            this.Column2.Visible = false;
            // 
            // Column21
            // 
            priceStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column21.DefaultCellStyle = priceStyle;
            this.Column21.FillWeight = 60F;
            this.Column21.HeaderText = "Precio";
            this.Column21.Name = StringTable.GetText231();
            this.Column21.Width = 91;
            // 
            // Column3
            // 
            this.Column3.FillWeight = 180F;
            this.Column3.HeaderText = "Precio con descuento";
            this.Column3.Name = StringTable.GetText233();
            this.Column3.Width = 271;
            // 
            // Column4
            // 
            this.Column4.FillWeight = 50F;
            this.Column4.HeaderText = StringTable.GetString1447();
            this.Column4.Name = StringTable.GetText235();
            this.Column4.ReadOnly = true;
            this.Column4.Width = 75;
            // 
            // Column22
            // 
            quantStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column22.DefaultCellStyle = quantStyle;
            this.Column22.FillWeight = 60F;
            this.Column22.HeaderText = "Total";
            this.Column22.Name = StringTable.GetText237();
            this.Column22.Width = 91;
            // 
            // SalesForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(992, 628);
            this.ControlBox = false;
            this.Controls.Add(this.VendedorLabel);
            this.Controls.Add(this.CerrarButton);
            this.Controls.Add(this.DatoPanel);
            this.Controls.Add(this.SucComboBox);
            this.Controls.Add(this.HastaLabel);
            this.Controls.Add(this.DesdeLabel);
            this.Controls.Add(this.DesdiaDateTimePicker);
            this.Controls.Add(this.BuscarTextBox);
            this.Controls.Add(this.BuscarLabel);
            this.Controls.Add(this.ConsultaDataGridView);
            this.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalesForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Consulta_ventas";
            this.Load += this.Consulta_Click;
            this.KeyDown += this.Esconder;
            ((ISupportInitialize)(this.ConsultaDataGridView)).EndInit();
            this.DatoPanel.ResumeLayout(false);
            this.DatoPanel.PerformLayout();
            ((ISupportInitialize)(this.DetalleVentaDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
