/*
 * Loads the lines for document id into a grid, computes the pending amount of each line, and lets
 * the user enter amounts to apply per line. The constructor, RefreshLines and the value-changed
 * handler share the cargando flag, so writes the code makes to grid cells do not re-run
 * validation. Entered amounts are checked against each line's pending amount and summed into
 * txtnuevocred. The apply button passes the lines with positive amounts to a SaleForm, and it
 * reloads the grid when that dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Strings;
using App.Data;
using Dialogs2;
namespace Dialogs
{
    public class OrderEditForm : Form
    {
        #region Objetos
        
            MySqlDatabase basededatos = new MySqlDatabase(MainForm.LastMessage);
        /// <summary>
        /// This is the only data source the form reads from: RefreshLines calls GetDocumentsByYear
        /// with id.
        /// </summary>
        LedgerQueries cargarfto = new LedgerQueries();
        #endregion
        #region VARIABLES
        int id;
        /// <summary>
        /// True while the grid is being filled or changed by code;
        /// dgvProductos_CurrentCellDirtyStateChanged does nothing while it is set.
        /// </summary>
        bool cargando;
        #endregion
        #region Constructor
        DataGridViewButtonColumn btndev;
        DataGridViewTextBoxColumn clmncatprecio;
        DataGridViewTextBoxColumn totalcre;
        DataGridViewButtonColumn clmnreg;
        DataGridViewTextBoxColumn TotalRecibido;
        #endregion
        #region Constructor
        public OrderEditForm( int idc)
        {
            // cargando must be set before InitializeComponent and RefreshLines, because filling
            // the grid raises CellValueChanged.
            cargando = true;
            id = idc;            
            InitializeComponent();
            RefreshLines();
            cargando = false;
            
           
        }
        #endregion
        #region Metodos
        public void RefreshLines()
        {
            double ccobrar = 0,tmov = 0;
            // id is passed as the year argument; the rows it returns fill the grid from scratch
            // each time.
            DataTable dt = cargarfto.GetDocumentsByYear(id);                     
            dgvProductos.Rows.Clear();                  

          
            foreach (DataRow row in dt.Rows)
            {
                // Pending amount = GetString497 column minus GetString1355 column; for example,
                // 100 − 40 = 60. It is shown in the limit column and added to the running total.
                double vp = Convert.ToDouble(row[StringTable.GetString497()]) - Convert.ToDouble(row[StringTable.GetString1355()]);
                ccobrar += vp;                
                // Each row starts with GetString1356 in the toggle column and GetText32 in the
                // entry column, the states that dgvProductos_CellClick and sumaresiduos test for.
                dgvProductos.Rows.Add(new Object[] { row[StringTable.GetString509()], row[StringTable.GetString506()], row[StringTable.GetString497()], vp.ToString(StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture), StringTable.GetString1356(), StringTable.GetText32() });
            }
           
            txtcred.Text = StringTable.GetText127() + ccobrar.ToString(StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);                    
             
        }
        /// <summary>
        /// Wired to CellValueChanged despite its name. The method checks the edited entry cell
        /// against its row limit, then recomputes the total.
        /// </summary>
        private void dgvProductos_CurrentCellDirtyStateChanged(object sender, DataGridViewCellEventArgs e)
        {
            
                if (!cargando)
                {
                bool vdf = false;
                // While a KeypadForm is open, the entered value is not validated, but the total is
                // still recomputed.
                if (MainForm.UseOnScreenKeyboard) {
                foreach (Form app in Application.OpenForms)
                {
                    if (app.GetType() == typeof(KeypadForm))
                    {
                        vdf = true;
                        break;
                    }
                   
                }
                }
                // Set before writing cells so that the resets below, which raise CellValueChanged
                // again, are ignored.
                cargando = true;
                    if (dgvProductos.CurrentRow.Cells[StringTable.GetText361()].Value != null && dgvProductos.CurrentRow.Cells[StringTable.GetText361()].Value.ToString()!=StringTable.GetText32()&& !vdf)
                    {
                        try
                        {
                            // The entered value is parsed with the current culture, while the
                            // limit cell is parsed with InvariantCulture, the format RefreshLines
                            // wrote it in.
                            if (Convert.ToDouble(dgvProductos.CurrentRow.Cells[StringTable.GetText361()].Value) > Convert.ToDouble(dgvProductos.CurrentRow.Cells[StringTable.GetText360()].Value, System.Globalization.CultureInfo.InvariantCulture))
                            {
                                MessageBox.Show(StringTable.GetString1357(), StringTable.GetText35());
                                dgvProductos.CurrentRow.Cells[StringTable.GetText361()].Value = StringTable.GetText32();

                            }
                        }
                        catch (FormatException ex)
                        {
                            MessageBox.Show(StringTable.GetString1358() + ex.Message);
                            dgvProductos.CurrentRow.Cells[StringTable.GetText361()].Value = StringTable.GetText32();
                        }
                        catch (InvalidCastException)
                        {
                            dgvProductos.CurrentRow.Cells[StringTable.GetText361()].Value = StringTable.GetText32();
                        }
                    }
                    sumaresiduos();
                    cargando = false;             
                }               
          }
        /// <summary>
        /// Adds every entry cell except those holding GetText32 or GetText33, rounding each to 2
        /// decimals; for example, 1.5 and 2.25 give 3.75.
        /// </summary>
        private void sumaresiduos()
        {
            double ctr = 0;
            foreach(DataGridViewRow row in dgvProductos.Rows)
            {
                if (Convert.ToString(row.Cells[StringTable.GetText361()].Value) != StringTable.GetText32()&&Convert.ToString(row.Cells[StringTable.GetText361()].Value)!=StringTable.GetText33())
                {                   
                    ctr += Math.Round(Convert.ToDouble(row.Cells[StringTable.GetText361()].Value),2);
                }
            }
            txtnuevocred.Text = StringTable.GetText127() + ctr.ToString(StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);
        }
        private void btnacuotas_Click(object sender, EventArgs e)
        {
            // Remove(0, 1) drops the first character of the display text; the designer default
            // "$0" leaves 0, so nothing happens until some amount is entered.
            if (Convert.ToDouble(txtnuevocred.Text.Remove(0, 1)) > 0)
            {
                SaleForm redc = new SaleForm(2, null);
                redc.grandTotalLabel.Text = txtnuevocred.Text;
                foreach (DataGridViewRow dgvr in dgvProductos.Rows)
                {
                    if (Convert.ToString(dgvr.Cells[StringTable.GetText361()].Value) != StringTable.GetText32())
                    {
                        double vhd = 0;
                        if (dgvr.Cells[StringTable.GetText361()].Value.ToString() != StringTable.GetText33())
                        {
                            vhd = Convert.ToDouble(dgvr.Cells[StringTable.GetText361()].Value);
                        }
                        // A single row over its limit aborts the whole operation before the dialog
                        // is shown.
                        if ( vhd > Convert.ToDouble(dgvr.Cells[StringTable.GetText360()].Value, System.Globalization.CultureInfo.InvariantCulture))
                        {
                            MessageBox.Show(StringTable.GetString1359(), StringTable.GetText120());
                            return;
                        }
                        if (vhd > 0)
                        {
                            redc.saleLines.Rows.Add(new Object[] { dgvr.Cells[StringTable.GetText359()].Value.ToString(), dgvr.Cells[StringTable.GetText360()].Value, dgvr.Cells[StringTable.GetText361()].Value });
                        }
                    }
                }
                if (redc.ShowDialog() == DialogResult.OK)
                {
                    // After OK, the lines are reloaded from the database and the new total is
                    // reset to GetText129.
                    RefreshLines();
                    txtnuevocred.Text = StringTable.GetText129();
                }
                redc.Dispose();
            }
        }
        private void OrderEditForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is set in the designer, so Escape reaches this handler even while a
                // grid cell has focus.
                Dispose();
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void dgvProductos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With the on-screen keyboard on, clicking the entry column opens a popup editor at a
            // fixed offset from the grid's screen position.
            if(e.ColumnIndex == dgvProductos.Columns[StringTable.GetText361()].Index&&MainForm.UseOnScreenKeyboard && e.RowIndex >= 0)
            {
                totalcre.ReadOnly = true;
				Point ubi = dgvProductos.PointToScreen(Point.Empty);
				TextBoxPopup.ShowCellPopup(dgvProductos.Rows[e.RowIndex].Cells[StringTable.GetText361()], ubi.X + 520, ubi.Y + 230);
                return;
            }
            else if(e.ColumnIndex ==dgvProductos.Columns[StringTable.GetText359()].Index && e.RowIndex >= 0)
            {
                SalesForm dc = new SalesForm(dgvProductos.Rows[e.RowIndex].Cells[StringTable.GetText359()].Value.ToString());
                dc.ShowDialog();
                dc.Dispose();
                return;
            }
            else if(e.ColumnIndex==dgvProductos.Columns[StringTable.GetString1360()].Index && e.RowIndex >= 0)
            {
                // The button column toggles: from GetString1356 it copies the full limit into the
                // entry and relabels the button GetString1127, and otherwise it clears the entry.
                // Both writes raise CellValueChanged, which updates the total.
                if(dgvProductos.Rows[e.RowIndex].Cells[StringTable.GetString1360()].Value.ToString() == StringTable.GetString1356())
                {
                    dgvProductos.Rows[e.RowIndex].Cells[StringTable.GetText361()].Value = dgvProductos.Rows[e.RowIndex].Cells[StringTable.GetText360()].Value;
                    dgvProductos.Rows[e.RowIndex].Cells[StringTable.GetString1360()].Value = StringTable.GetString1127();
                    return;
                }
                else
                {
                    dgvProductos.Rows[e.RowIndex].Cells[StringTable.GetText361()].Value =StringTable.GetText32();
                    dgvProductos.Rows[e.RowIndex].Cells[StringTable.GetString1360()].Value =StringTable.GetString1356();
                }
            }
            
        }
        private void button1_Click_1(object sender, EventArgs e)
        {
            Close();
        }
        private void btnAdventa_Click(object sender, EventArgs e)
        {
            if (dgvProductos.Rows.Count > 0)
            {
                ReceiptPrinter impresora = new ReceiptPrinter();
                // Prints a ticket for the same id the grid was loaded from, and only when the grid
                // has at least one row.
                impresora.PrintTicket(id);
            }
        }
        #endregion
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Codigo Generado Por Diseñador
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvProductos;
        private System.Windows.Forms.TextBox txtnuevocred;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Button InvoiceButton;
        private System.Windows.Forms.TextBox txtcred;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button ReportButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn cantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn precio;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cod;
		
        

        /// <summary>
        /// The grid columns get their Name from StringTable keys that the handlers above use to
        /// find cells, so the keys here and in the handlers must stay in step.
        /// </summary>
        private void InitializeComponent()
        {
			   DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderEditForm));
            this.dgvProductos = new System.Windows.Forms.DataGridView();
            this.txtnuevocred = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.InvoiceButton = new System.Windows.Forms.Button();
            this.txtcred = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.ReportButton = new System.Windows.Forms.Button();
            this.codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.precio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalRecibido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnreg = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Cod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmncatprecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btndev = new System.Windows.Forms.DataGridViewButtonColumn();
            this.totalcre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductos)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvProductos
            // 
            this.dgvProductos.AllowUserToAddRows = false;
            this.dgvProductos.AllowUserToDeleteRows = false;
            this.dgvProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProductos.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.GetText85(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TotalRecibido,
            this.clmnreg,
            this.Cod,
            this.clmncatprecio,
            this.btndev,
            this.totalcre});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.GetText85(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProductos.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dgvProductos.Location = new System.Drawing.Point(16, 50);
            this.dgvProductos.Margin = new System.Windows.Forms.Padding(4);
            this.dgvProductos.Name = "dgvProductos";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.GetText85(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.WindowFrame;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProductos.RowHeadersVisible = false;
            this.dgvProductos.RowTemplate.Height = 37;
            this.dgvProductos.Size = new System.Drawing.Size(673, 299);
            this.dgvProductos.TabIndex = 194;
            this.dgvProductos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductos_CellClick);
            this.dgvProductos.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductos_CurrentCellDirtyStateChanged);
            // 
            // txtnuevocred
            // 
            this.txtnuevocred.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtnuevocred.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtnuevocred.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtnuevocred.Location = new System.Drawing.Point(697, 178);
            this.txtnuevocred.Margin = new System.Windows.Forms.Padding(4);
            this.txtnuevocred.Name = "txtcred";
            this.txtnuevocred.ReadOnly = true;
            this.txtnuevocred.Size = new System.Drawing.Size(113, 26);
            this.txtnuevocred.TabIndex = 195;
            this.txtnuevocred.Text = "$0";
            this.txtnuevocred.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(106, 4, 15);
            this.label4.Location = new System.Drawing.Point(696, 154);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 17);
            this.label4.TabIndex = 196;
            this.label4.Text = "Nuevo credito";
            // 
            // InvoiceButton
            // 
            this.InvoiceButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InvoiceButton.BackColor = System.Drawing.Color.FromArgb(255, 186, 8);
            this.InvoiceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InvoiceButton.ForeColor = System.Drawing.Color.Black;
            this.InvoiceButton.Image = ((System.Drawing.Image)(ImageResources.ResourceImage146()));
            this.InvoiceButton.Location = new System.Drawing.Point(721, 222);
            this.InvoiceButton.Margin = new System.Windows.Forms.Padding(4);
            this.InvoiceButton.Name = "btnacuotas";
            this.InvoiceButton.Size = new System.Drawing.Size(91, 62);
            this.InvoiceButton.TabIndex = 197;
            this.InvoiceButton.Text = StringTable.GetString1364();
            this.InvoiceButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.InvoiceButton.UseVisualStyleBackColor = false;
            this.InvoiceButton.Click += new System.EventHandler(this.btnacuotas_Click);
            // 
            // txtcred
            // 
            this.txtcred.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtcred.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcred.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcred.Location = new System.Drawing.Point(697, 106);
            this.txtcred.Margin = new System.Windows.Forms.Padding(4);
            this.txtcred.Name = "txti";
            this.txtcred.ReadOnly = true;
            this.txtcred.Size = new System.Drawing.Size(113, 26);
            this.txtcred.TabIndex = 198;
            this.txtcred.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(106, 4, 15);
            this.label1.Location = new System.Drawing.Point(696, 85);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 17);
            this.label1.TabIndex = 199;
            this.label1.Text = "Nuevo Recibo";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.FromArgb(248, 188, 56);
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Image = ((System.Drawing.Image)(ImageResources.ResourceImage066()));
            this.button1.Location = new System.Drawing.Point(769, -1);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(60, 56);
            this.button1.TabIndex = 221;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // ReportButton
            // 
            this.ReportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ReportButton.BackColor = System.Drawing.Color.FromArgb(255, 186, 8);
            this.ReportButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReportButton.ForeColor = System.Drawing.Color.Black;
            this.ReportButton.Image = ((System.Drawing.Image)(ImageResources.ResourceImage159()));
            this.ReportButton.Location = new System.Drawing.Point(16, 5);
            this.ReportButton.Margin = new System.Windows.Forms.Padding(4);
            this.ReportButton.Name = "btncer";
            this.ReportButton.Size = new System.Drawing.Size(177, 36);
            this.ReportButton.TabIndex = 222;
            this.ReportButton.Text = "Cerrar Credito";
            this.ReportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ReportButton.UseVisualStyleBackColor = false;
            this.ReportButton.Click += new System.EventHandler(this.btnAdventa_Click);
            // 
            // codigo
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.codigo.DefaultCellStyle = dataGridViewCellStyle4;
            this.codigo.HeaderText = "Codigo";
            this.codigo.Name = "codigo";
            this.codigo.ReadOnly = true;
            this.codigo.Width = 122;
            // 
            // nombre
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.nombre.DefaultCellStyle = dataGridViewCellStyle5;
            this.nombre.HeaderText = "Recibo";
            this.nombre.Name = "nombre";
            this.nombre.ReadOnly = true;
            this.nombre.Width = 122;
            // 
            // cantidad
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cantidad.DefaultCellStyle = dataGridViewCellStyle6;
            this.cantidad.HeaderText = "Cantidad kg";
            this.cantidad.Name = "cantidad";
            this.cantidad.ReadOnly = true;
            this.cantidad.Width = 121;
            // 
            // precio
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Red;
            this.precio.DefaultCellStyle = dataGridViewCellStyle7;
            this.precio.HeaderText = "Total credito";
            this.precio.Name = "precio";
            this.precio.ReadOnly = true;
            this.precio.Width = 122;
            // 
            // Total
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Beige;
            this.Total.DefaultCellStyle = dataGridViewCellStyle8;
            this.Total.HeaderText = "Ingresar Total";
            this.Total.Name = "Total";
            this.Total.Width = 122;
            // 
            // TotalRecibido
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TotalRecibido.DefaultCellStyle = dataGridViewCellStyle9;
            this.TotalRecibido.HeaderText = "Codigo";
            this.TotalRecibido.Name = StringTable.GetString509();
            this.TotalRecibido.ReadOnly = true;
            // 
            // clmnreg
            // 
            this.clmnreg.FillWeight = 60F;
            this.clmnreg.HeaderText = "Recibo";
            this.clmnreg.Name = StringTable.GetText359();
            this.clmnreg.ReadOnly = true;
            this.clmnreg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmnreg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Cod
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Cod.DefaultCellStyle = dataGridViewCellStyle10;
            this.Cod.HeaderText = "Cantidad kg";
            this.Cod.Name = StringTable.GetString497();
            this.Cod.ReadOnly = true;
            // 
            // clmncatprecio
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Red;
            this.clmncatprecio.DefaultCellStyle = dataGridViewCellStyle11;
            this.clmncatprecio.HeaderText = "Total credito";
            this.clmncatprecio.Name = StringTable.GetText360();
            this.clmncatprecio.ReadOnly = true;
            // 
            // totalcre
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Beige;
            this.totalcre.DefaultCellStyle = dataGridViewCellStyle12;
            this.totalcre.HeaderText = "Ingresar Total";
            this.totalcre.Name = StringTable.GetText361();
            // 
            // btndev
            // 
            this.btndev.FillWeight = 44F;
            this.btndev.HeaderText = StringTable.GetText32();
            this.btndev.Name = StringTable.GetString1360();
            // 
            // OrderEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(828, 361);
            this.ControlBox = false;
            this.Controls.Add(this.ReportButton);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtcred);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.InvoiceButton);
            this.Controls.Add(this.txtnuevocred);
            this.Controls.Add(this.dgvProductos);
            this.Controls.Add(this.label4);
            this.Font = new System.Drawing.Font(StringTable.GetText85(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = StringTable.GetString1370();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reingreso de Credito";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OrderEditForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
