/*
 * Lets the user pick a recharge product in three linked grids (service type, service, product) and
 * sends the chosen line to a SaleForm for payment. A product catalog document is fetched once and
 * folded into a static tree of TipoServicioRec, ServiciosRec and ProductosRec that every instance
 * of the form shares. Selecting a type rebinds the service grid, and selecting a service rebinds
 * the product grid, with handlers detached while they are rebuilt. The product's tipoFront value
 * decides which input panel is shown: one takes a phone number, the other an extra amount and a
 * reference. F12 or a panel button builds the sale line, and an OK from the SaleForm closes this
 * form with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using FuncGen.Recarga;
using App.Strings;
using Dialogs;

namespace Dialogs2 {
    /// <summary>
    /// Modal form whose DialogResult becomes OK only after a SaleForm it opened returns OK.
    /// </summary>
    public class RechargeForm : Form {

        // *** DEFINICIONES GLOBALES ***
        NumericValidator objBtnsPer = new NumericValidator();
        /// <summary>
        /// Gateway for every server call made here: the last-recharge node, the catalog document
        /// and each service's image bytes.
        /// </summary>
        RestGateway objMetodosTags = new RestGateway();
        /// <summary>
        /// Catalog tree shared by all instances for the life of the process, so the catalog is
        /// fetched only while this list is empty. Types are kept sorted by id, and each service's
        /// product list is reordered by price in place when that service is shown.
        /// </summary>
        static List<TipoServicioRec> listTipoServicio = new List<TipoServicioRec>();
        /// <summary>
        /// Catalog document from the call that filled listTipoServicio; products are looked up in
        /// it by id when a product row is selected.
        /// </summary>
        static XmlDocument xDoTagPro;

        /// <summary>
        /// Builds the controls first, because the steps below write into the grids and buttons.
        /// </summary>
        public RechargeForm() {
            InitializeComponent();
            
            // Short-circuit: the catalog is fetched only when the shared list is empty. If that
            // fetch gets no document, both send buttons are disabled and the grid stays unbound.
            if(listTipoServicio.Count == 0 && llenarTipoServicio() == false) {
                btnGestSim.Enabled = false;
                btnRecarga.Enabled = false;
                return;
            }

            dgvTipoServicio.DataSource = listTipoServicio;
            // Column 0 of the type grid holds the id, which is hidden but still read by the
            // selection handlers.
            dgvTipoServicio.Columns[0].Visible = false;
            print_ultima_recarga();
        }

        /// <summary>
        /// Shows the last recharge in lbTelefonoResp: a placeholder text when the server returns no
        /// node, otherwise a prefix followed by the inner text of one child element of that node.
        /// </summary>
        private void print_ultima_recarga(){
            XmlNode xlastRecarga = objMetodosTags.FetchNodeFromServer();

            if(xlastRecarga == null){
                lbTelefonoResp.Text = StringTable.hqy();
                return;
            }
            
            lbTelefonoResp.Text = StringTable.GetText127() + xlastRecarga[StringTable.hqz()].InnerText;
        }

        /// <summary>
        /// Linear search of the shared list by type id; returns the first match, or null when the
        /// id is absent.
        /// </summary>
        private TipoServicioRec buscartTipoServicio(int tipoServ) {
            foreach (TipoServicioRec tipoSer in listTipoServicio) {
                if (tipoSer.id == tipoServ) {
                    return tipoSer;
                }
            }
            return null;
        }

        /// <summary>
        /// Folds every product node of the catalog document into the shared tree, creating the type
        /// and the service the first time each id appears. Returns false only when no document
        /// arrives, and in that case nothing is added.
        /// </summary>
        private bool llenarTipoServicio() {
            xDoTagPro = objMetodosTags.FetchDocumentFromServer();

            if(xDoTagPro == null) {
                return false;
            }

            XmlNodeList xList = xDoTagPro.DocumentElement.SelectNodes(StringTable.hra());
            Console.WriteLine(StringTable.hrb()+xList.Count);

            foreach (XmlNode nodeProd in xList) {
                Console.WriteLine(StringTable.hrc());

                // A missing attribute gives a null from the indexer, so .Value throws, and so does
                // a non-numeric value in Convert.ToInt32; either error stops the whole fill.
                int tipoServ = Convert.ToInt32(nodeProd.Attributes[StringTable.hrd()].Value);
                TipoServicioRec tipoSer = buscartTipoServicio(tipoServ);
                
                if(tipoSer == null) {
                    // The type name defaults to the node's name attribute and is replaced by a
                    // fixed table text for ids 1 to 16 and 18; any other id keeps the attribute
                    // value.
                    string tianaTipoS = nodeProd.Attributes[StringTable.gnh()].Value;
                    // *** DESCRIPCION GRUPOS ******************************
                    if(tipoServ == 18){
                        tianaTipoS = StringTable.hre();
                    }
                    if (tipoServ == 16) {
                        tianaTipoS = StringTable.hrf();
                    }else if (tipoServ == 15) {
                        tianaTipoS = StringTable.hrg();
                    }
                    if (tipoServ == 14) {
                        tianaTipoS = StringTable.hrh();
                    } else if (tipoServ == 13) {
                        tianaTipoS = StringTable.hri();
                    } else if (tipoServ == 12) {
                        tianaTipoS = StringTable.hrj();
                    } else if (tipoServ == 11) {
                        tianaTipoS = StringTable.hrk();
                    } else if (tipoServ == 10) {
                        tianaTipoS = StringTable.hrl();
                    } else if (tipoServ == 9) {
                        tianaTipoS = StringTable.hrm();
                    } else if (tipoServ == 8) {
                        tianaTipoS = StringTable.hrn();
                    } else if (tipoServ == 7) {
                        tianaTipoS = StringTable.hro();
                    } else if (tipoServ == 6) {
                        tianaTipoS = StringTable.hrp();
                    } else if (tipoServ == 5) {
                        tianaTipoS = StringTable.hrq();
                    } else if (tipoServ == 4) {
                        tianaTipoS = StringTable.hrr();
                    } else if (tipoServ == 3) {
                        tianaTipoS = StringTable.hrs();
                    } else if (tipoServ == 2) {
                        tianaTipoS = StringTable.hrt();
                    } else if (tipoServ == 1) {
                        tianaTipoS = StringTable.hru();
                    }
                    // *** DESCRIPCION GRUPOS - FIN ******************************
                    tipoSer = new TipoServicioRec(tipoServ, tianaTipoS, new List<ServiciosRec>() { });
                    listTipoServicio.Add(tipoSer);
                }

                //Buscar servicio en servicio, si no esta crear e insertar.

                bool band;
                band = false;
                // A node whose service id already exists under this type adds its product to that
                // service; band records the match so that no second service is created.
                foreach (ServiciosRec ser in tipoSer.listServiciosRec) {
                    if (ser.idServicio == Convert.ToInt32(nodeProd.Attributes[StringTable.GetText355()].Value)) {
                        ser.listProductos.Add(new ProductosRec(
                            Convert.ToInt32(nodeProd.Attributes[StringTable.GetText356()].Value), 
                            nodeProd.Attributes[StringTable.hrv()].Value, 
                            Convert.ToDouble(nodeProd.Attributes[StringTable.GetText27()].Value), 
                            Convert.ToInt32(nodeProd.Attributes[StringTable.hrw()].Value)));
                        band = true;
                        break;
                    }
                }

                // First product for this service id: creates the service, named by the node's name
                // attribute, with a one-item product list.
                if (!band) {
                    List<ProductosRec> lProd = new List<ProductosRec>() {
                            new ProductosRec(Convert.ToInt32(nodeProd.Attributes[StringTable.GetText356()].Value), 
                                nodeProd.Attributes[StringTable.hrv()].Value, 
                                Convert.ToDouble(nodeProd.Attributes[StringTable.GetText27()].Value), 
                                Convert.ToInt32(nodeProd.Attributes[StringTable.hrw()].Value))
                        };
                    tipoSer.listServiciosRec.Add(new ServiciosRec(
                        Convert.ToInt32(nodeProd.Attributes[StringTable.GetText355()].Value), 
                        nodeProd.Attributes[StringTable.gnh()].Value, 
                        lProd));
                }
                //Fin de buscar servicio
            }

            //Ordeno la lista segun idTipoServicio
            for(int i = 0; i < listTipoServicio.Count-1; i++) {
                // Exchange sort by id, ascending, so the type grid lists types in id order. For
                // example ids 3, 1, 2 become 1, 3, 2 after i=0, then 1, 2, 3 after i=1.
                for(int j = i+1; j < listTipoServicio.Count; j++) {
                    if(listTipoServicio[i].id > listTipoServicio[j].id) {
                        TipoServicioRec tipAux = new TipoServicioRec();

                        tipAux = listTipoServicio[i];
                        listTipoServicio[i] = listTipoServicio[j];
                        listTipoServicio[j] = tipAux;
                    }
                }
            }

            return true;
        }

        

        //Enviar recarga Propia
        private void btnEnviarPropio(object sender, EventArgs e) {
            // Handler for the panel button; F12 reaches the same path from the key handler.
            enviarPropio();
        }

        /// <summary>
        /// Sends an extra-amount product. Each required text box is compared with one fixed table
        /// string, and the first box that matches gets the focus and stops the send.
        /// </summary>
        private void enviarPropio() {
            if (tbxMonto.Text == StringTable.GetText32()) {
                tbxMonto.Focus();
                return;
            }
            if (tbxReferencia.Text == StringTable.GetText32()) {
                tbxReferencia.Focus();
                return;
            }
            if (tbxConfirReferencia.Visible && tbxConfirReferencia.Text == StringTable.GetText32()){
                tbxConfirReferencia.Focus();
                return;
            }

            // Takes the first selected cell of each grid. The grids use full-row, single
            // selection, so this is the selected row.
            int indiceServ = dgdvServicio.SelectedCells[0].RowIndex;
            int idServ = Convert.ToInt32(dgdvServicio.Rows[indiceServ].Cells[StringTable.GetText355()].Value);
            string nombServ = dgdvServicio.Rows[indiceServ].Cells[StringTable.gnh()].Value.ToString();

            int indiceProd = dgvProductos.SelectedCells[0].RowIndex;
            int idProd = Convert.ToInt32(dgvProductos.Rows[indiceProd].Cells[StringTable.GetText356()].Value);
            string nombProd = dgvProductos.Rows[indiceProd].Cells[StringTable.hrv()].Value.ToString();
            double precioProd = Convert.ToDouble(dgvProductos.Rows[indiceProd].Cells[StringTable.GetText27()].Value);

            // Parsed with the current culture. A non-numeric amount throws here, before any
            // SaleForm is created.
            double monto = Convert.ToDouble(tbxMonto.Text);
            // The sale total is the product price plus the typed extra, e.g. price 100 and extra
            // 25.5 give 125.5, which fills both the unit and total columns of the sale line.
            double montototal = precioProd + monto;

            
            SaleForm f4 = new SaleForm(3, null);
            f4.grandTotalLabel.Text = StringTable.GetText127() +  montototal.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);

            string referencia = tbxReferencia.Text;
            // When the confirmation box is shown, its text is appended to the reference after a
            // fixed separator, so both travel in a single column.
            if (tbxConfirReferencia.Visible) {
                referencia = referencia + StringTable.hrx()+ tbxConfirReferencia.Text;
            }

            // Sale line with quantity 1, the total, 0, the total again, the process name, the
            // service name, the fixed table string where the phone goes, the ids, the reference,
            // the extra amount and the product name.
            f4.saleLines.Rows.Add(1, montototal, 0, montototal, MainForm.ProcessName, nombServ, StringTable.GetText32(), idServ, idProd, referencia, monto, nombProd);

            // On OK, setting DialogResult closes this modal form. On any other result the form
            // stays open and only the send button's caption changes.
            if (f4.ShowDialog() == DialogResult.OK) {
                this.DialogResult = DialogResult.OK;
            } else {
                btnRecarga.Text = StringTable.hry();
            }

            f4.Dispose();
        }

        //Atajos de teclado de la ventana
        private void btnEnviarJump(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                this.Dispose();
                return;
            }else if (e.KeyCode == Keys.F12) {
                // F12 sends through whichever panel is visible; print_fProd shows at most one of
                // them, and with neither visible F12 does nothing.
                if (pnRecarga.Visible) {
                    enviarJump();
                }else if (pnTablet.Visible) {
                    enviarPropio();
                }
                return;
            }
            // KeyData holds the modifier bits together with the key code, and the two sets of bits
            // do not overlap, so the sum equals Alt combined with the letter.
            if (Convert.ToInt32(e.KeyData) == Convert.ToInt32(Keys.Alt) +  Convert.ToInt32(Keys.T)) {
                dgvTipoServicio.Focus();
            }else if (Convert.ToInt32(e.KeyData) == Convert.ToInt32(Keys.Alt) + Convert.ToInt32(Keys.S)) {
                dgdvServicio.Focus();
            } else if (Convert.ToInt32(e.KeyData) == Convert.ToInt32(Keys.Alt) + Convert.ToInt32(Keys.P)) {
                dgvProductos.Focus();
            } else if (Convert.ToInt32(e.KeyData) == Convert.ToInt32(Keys.Alt) + Convert.ToInt32(Keys.N)) {
                if (pnRecarga.Visible) {
                    tbxNumRecarga.Focus();
                } 
            } else if (Convert.ToInt32(e.KeyData) == Convert.ToInt32(Keys.Alt) + Convert.ToInt32(Keys.Y)) {
                if (btnGestSim.Visible) {
                    btnGestSim_Click();
                }                
            }
        }

        /// <summary>
        /// Sends a phone-number product: the entry must be exactly 13 characters long and equal to
        /// the confirmation box, otherwise the error label is shown and the entry gets the focus.
        /// </summary>
        private void enviarJump() {
            if (tbxNumRecarga.Text.Length != 13 || tbxNumRecarga.Text != tbxConfor.Text) {
                lbErrorNum.Visible = true;
                tbxNumRecarga.Focus();
                return;
            }
            // Removes three fixed strings from the entered number before it is stored in the phone
            // column.
            string Telefono = tbxNumRecarga.Text.Replace(StringTable.gng(), StringTable.GetText32()).Replace(StringTable.hrz(), StringTable.GetText32()).Replace(StringTable.fsi(),StringTable.GetText32());
            int indiceServ = dgdvServicio.SelectedCells[0].RowIndex;
            int idServ = Convert.ToInt32(dgdvServicio.Rows[indiceServ].Cells[StringTable.GetText355()].Value);
            string nombServ = dgdvServicio.Rows[indiceServ].Cells[StringTable.gnh()].Value.ToString();

            int indiceProd = dgvProductos.SelectedCells[0].RowIndex;
            int idProd = Convert.ToInt32(dgvProductos.Rows[indiceProd].Cells[StringTable.GetText356()].Value);
            string nombProd = dgvProductos.Rows[indiceProd].Cells[StringTable.hrv()].Value.ToString();
            double precioProd = Convert.ToDouble(dgvProductos.Rows[indiceProd].Cells[StringTable.GetText27()].Value);

            // The total here is only the product price; the extra and reference columns get 0 and
            // the fixed table string.
            SaleForm f4 = new SaleForm(3, null);
            f4.grandTotalLabel.Text = StringTable.GetText127() + precioProd.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);

            f4.saleLines.Rows.Add(1, precioProd, 0, precioProd, MainForm.ProcessName, nombServ, Telefono, idServ, idProd, StringTable.GetText32(), 0, nombProd);

            if (f4.ShowDialog() == DialogResult.OK) {
                this.DialogResult = DialogResult.OK;
            } else {
                btnRecarga.Text = StringTable.hry();
            }

            f4.Dispose();
        }
        // *** OPERACIONES CON CONTROLES ****************************
        private void tbxNumRecarga_KeyPress(object sender, KeyPressEventArgs e){
            // Key filtering is delegated to NumericValidator with the box's current text; each
            // numeric box here uses this same filter.
            objBtnsPer.FilterDecimalKey(sender, e, tbxNumRecarga.Text);
        }
        private void tbxConfor_KeyPress(object sender, KeyPressEventArgs e) {
            objBtnsPer.FilterDecimalKey(sender, e, tbxConfor.Text);
        }
        private void lbErrorNum_OnVisibleChange(object sender, EventArgs e){
            lbErrorNum.Visible = false;
        }

        /// <summary>
        /// Editing the number hides a validation error left from an earlier send attempt.
        /// </summary>
        private void tbxNumRecarga_TextChanged(object sender, EventArgs e){
            lbErrorNum.Visible = false;
        }

        //SSL-Validacion de certificado
        private bool ValidateServerCertificate(object sender, X509Certificate certifciate, X509Chain chain, SslPolicyErrors sslPolicyErrors){
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Linear search by service id within one type's list; returns null when the id is absent.
        /// </summary>
        private ServiciosRec dameServicio(int idServ, List<ServiciosRec> lServToServ){
            foreach (ServiciosRec servToServ in lServToServ) {
                if (servToServ.idServicio == idServ) {
                    return servToServ;
                }
            }

            return null;
        }

        /// <summary>
        /// Linear search by product id within one service's list; returns null when the id is
        /// absent.
        /// </summary>
        private ProductosRec dameProducto(int idProd, List<ProductosRec> lProdFiltrados) {
            foreach (ProductosRec producto in lProdFiltrados) {
                if (producto.idProducto == idProd) {
                    return producto;
                }
            }

            return null;
        }

        /// <summary>
        /// Fills the service and product grids for the initial selection before the handler is
        /// attached, so the first fill runs exactly once and later type changes reach it through
        /// the event.
        /// </summary>
        private void Ventana_Recarga_Load(object sender, EventArgs e) {
            cbxTServicioChange();

            dgvTipoServicio.SelectionChanged += new System.EventHandler(dgvTipoServicio_SelectionChanged);
        }

        private void dgvTipoServicio_SelectionChanged(object sender, EventArgs e) {
            cbxTServicioChange();
        }

        private void cbxTServicioChange() {
            // Runs only while a type row is selected; the shortcuts and handlers below all read
            // from that row.
            if (dgvTipoServicio.GetCellCount(DataGridViewElementStates.Selected) > 0) {
                // Both child handlers are detached because clearing and rebinding DataSource
                // raises SelectionChanged. Removing with a new delegate works because delegates
                // compare by target and method, which also keeps handlers from stacking across
                // calls.
                dgdvServicio.SelectionChanged -= new System.EventHandler(dgdvServicio_SelectionChanged);
                dgvProductos.SelectionChanged -= new System.EventHandler(dgvProductos_SelectionChanged);
                dgdvServicio.DataSource = null;
                dgvProductos.DataSource = null;
                pbFoto.Image = null;

                // The type id is read from the current row by column name, which matches the
                // hidden column 0 of the bound TipoServicioRec data.
                int idTipoService = Convert.ToInt32(dgvTipoServicio.CurrentRow.Cells[StringTable.GetString474()].Value);
                
                TipoServicioRec tpSer = buscartTipoServicio(idTipoService);

                dgdvServicio.DataSource = tpSer.listServiciosRec;
                dgdvServicio.Columns[0].Visible = false;
                
                // Called directly because the service handler is still detached; it is attached
                // again only after the first fill.
                dgdvServicio_SelectionChanged();

                dgdvServicio.SelectionChanged += new System.EventHandler(dgdvServicio_SelectionChanged);
            }
        }

        private void dgdvServicio_SelectionChanged(object sender, EventArgs e) {
            dgdvServicio_SelectionChanged();
        }

        /// <summary>
        /// Rebuilds the product grid for the selected service and attaches the product handler
        /// again once the grid is filled.
        /// </summary>
        private void dgdvServicio_SelectionChanged() {
            if (dgdvServicio.GetCellCount(DataGridViewElementStates.Selected) > 0) {
                dgvProductos.SelectionChanged -= new System.EventHandler(dgvProductos_SelectionChanged);

                int idTipoService = Convert.ToInt32(dgvTipoServicio.CurrentRow.Cells[StringTable.GetString474()].Value);

                TipoServicioRec tpSer = buscartTipoServicio(idTipoService);

                int indice = dgdvServicio.SelectedCells[0].RowIndex;

                int idServicio = Convert.ToInt32(dgdvServicio.Rows[indice].Cells[0].Value);
                ServiciosRec serv = dameServicio(idServicio, tpSer.listServiciosRec);
                // A service id with no entry, or a service without a product list, shows the type
                // and service ids joined by a fixed separator, and the product grid stays unbound.
                if (serv == null) {
                    MessageBox.Show(idTipoService + StringTable.hsa() + idServicio);
                    return;
                }

                if (serv.listProductos == null) {
                    MessageBox.Show(idTipoService + StringTable.hsa() + idServicio);
                    return;
                }

                if (serv.listProductos.Count > 1){
                    // Exchange sort by price, ascending, applied to the shared list itself, so the
                    // order persists for later visits. For example prices 50, 20, 30 become 20,
                    // 50, 30, then 20, 30, 50.
                    for (int i = 0; i < serv.listProductos.Count-1; i++){
                        for (int j = i+1; j < serv.listProductos.Count; j++){
                            if (serv.listProductos[j].precio < serv.listProductos[i].precio){
                                ProductosRec aux = new ProductosRec();
                                aux = serv.listProductos[i];
                                serv.listProductos[i] = serv.listProductos[j];
                                serv.listProductos[j] = aux;
                            }
                        }
                    }
                }

                dgvProductos.DataSource = serv.listProductos;

                // Chained assignment hides both named columns at once; the price column is then
                // centred and given a smaller fill weight.
                dgvProductos.Columns[StringTable.GetText356()].Visible = dgvProductos.Columns[StringTable.hrw()].Visible = false;
                dgvProductos.Columns[StringTable.GetText27()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvProductos.Columns[StringTable.GetText27()].FillWeight = 50;
                
                // Picture bytes for the service; when none are returned the picture box is cleared
                // instead of keeping the previous service's image.
                byte[] avatar = objMetodosTags.FetchRawBytes(idServicio,1);
                Image img = null;
                if(avatar != null) {
                    img = ImageProcessor.BytesToImage(avatar);
                }

                pbFoto.Image = img;

                dgvProductos_SelectionChanged();

                dgvProductos.SelectionChanged += new System.EventHandler(dgvProductos_SelectionChanged);
            }
        }

        private void dgvProductos_SelectionChanged(object sender, EventArgs e) {
            dgvProductos_SelectionChanged();
        }

        private void dgvProductos_SelectionChanged() {
            // The guard checks the service grid's selection, not the product grid's, and then
            // reads the first selected product cell.
            if (dgdvServicio.GetCellCount(DataGridViewElementStates.Selected) > 0) {
                int idTipoService = Convert.ToInt32(dgvTipoServicio.CurrentRow.Cells[StringTable.GetString474()].Value);
                int indiceServ = dgdvServicio.SelectedCells[0].RowIndex;
                int idServicio = Convert.ToInt32(dgdvServicio.Rows[indiceServ].Cells[0].Value);
                int indiceProd = dgvProductos.SelectedCells[0].RowIndex;
                int idProducto = Convert.ToInt32(dgvProductos.Rows[indiceProd].Cells[StringTable.GetText356()].Value);
                double precio = Convert.ToDouble(dgvProductos.Rows[indiceProd].Cells[StringTable.GetText27()].Value);

                TipoServicioRec tpSer = buscartTipoServicio(idTipoService);
                ServiciosRec servc = dameServicio(idServicio, tpSer.listServiciosRec);
                ProductosRec pro = dameProducto(idProducto, servc.listProductos);

                lbNombProd.Text = pro.producto;

                // Finds the product's node by placing the id between two fixed table strings to
                // form an XPath query.
                XmlNode xProd = xDoTagPro.DocumentElement.SelectSingleNode(StringTable.hsb()+idProducto+StringTable.hsc());
                // tipoFront 1 shows the phone panel, with btnGestSim visibility taken from a
                // boolean attribute. tipoFront 2 shows the amount panel and always shows
                // btnGestSim. Any other value hides both panels.
                if (pro.tipoFront == 1) {
                    // Convert.ToBoolean accepts only true or false text, ignoring case, and throws
                    // on anything else.
                    bool conga = Convert.ToBoolean(xProd.Attributes[StringTable.hsd()].Value);
                    btnGestSim.Visible = conga;
                    print_fProd(1);

                    lbMontoRecar.Text = precio.ToString();
                } else if (pro.tipoFront == 2) {
                    btnGestSim.Visible = true;
                    print_fProd(2);
                    
                    bool montoExtra = Convert.ToBoolean(xProd.Attributes[StringTable.hse()].Value);

                    // The attribute decides whether a second reference entry is required;
                    // enviarPropio checks that box only while it is visible.
                    lbConfirReferencia.Visible = tbxConfirReferencia.Visible = montoExtra;

                    tbTotal.Text = precio.ToString();
                    // Recomputes the displayed total at once, because tbTotal has just changed
                    // while tbxMonto may still hold an earlier amount.
                    nudTipoRecargaValueChanged();
                } else {
                    print_fProd(-1);
                }
            }
        }

        /// <summary>
        /// Hides both panels and then shows the one for the given type, so the panels, which share
        /// one location, never overlap on screen.
        /// </summary>
        private void print_fProd(int type) {
            pnRecarga.Visible = false;
            pnTablet.Visible = false;

            if (type == 1) {
                pnRecarga.Visible = true;
            } else if (type == 2) {
                pnTablet.Visible = true;
            }
        }

        private void btnGestSimClick(object sender, EventArgs e) {
            btnGestSim_Click();
        }
        /// <summary>
        /// Opens a modal viewer for the selected service id with mode 2; nothing is read back from
        /// it.
        /// </summary>
        private void btnGestSim_Click() {
            int indiceServ = dgdvServicio.SelectedCells[0].RowIndex;
            ImageViewerForm l = new ImageViewerForm(Convert.ToInt32(dgdvServicio.Rows[indiceServ].Cells[StringTable.GetText355()].Value), 2);
            l.ShowDialog();
        }

        private void btnEnviarJump(object sender, EventArgs e) {
            enviarJump();
        }

        private void tbxMonto_KeyPress(object sender, KeyPressEventArgs e) {
            objBtnsPer.FilterDecimalKey(sender, e, tbxMonto.Text);
        }

        private void nudTipoRecargaValueChanged(object sender, EventArgs e) {
            nudTipoRecargaValueChanged();
        }

        /// <summary>
        /// Shows price plus extra. An extra equal to either of two fixed table strings counts as 0,
        /// e.g. price 100 and extra 25.5 show 125.5 in the format from GetText124 with invariant
        /// culture.
        /// </summary>
        private void nudTipoRecargaValueChanged() {
            double oldPrecio = Convert.ToDouble(tbTotal.Text);
            double auxi = 0;
            if(tbxMonto.Text != StringTable.GetText32() && tbxMonto.Text != StringTable.GetText33()) {
                auxi = Convert.ToDouble(tbxMonto.Text);
            }
            tbMontoTotal.Text = (oldPrecio + auxi).ToString(StringTable.GetText124(),CultureInfo.InvariantCulture);
        }

        private void btnFinalizar_Click(object sender, EventArgs e) {
             Close();
        }

        /// <summary>
        /// Releases the designer container when it exists, then lets the base form dispose the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The two input panels share a location and pnTablet starts hidden;
        /// KeyPreview routes keys to the shortcut handler; the close button also returns Cancel.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RechargeForm));
            lbNumRecarga = new Label();
            lbConfirmar = new Label();
            btnRecarga = new Button();
            lbErrorNum = new Label();
            dgvProductos = new DataGridView();
            dgdvServicio = new DataGridView();
            colNombre = new DataGridViewTextBoxColumn();
            colIdProducto = new DataGridViewTextBoxColumn();
            colProducto = new DataGridViewTextBoxColumn();
            colIdServicio = new DataGridViewTextBoxColumn();
            dgvTipoServicio = new DataGridView();
            pbFoto = new PictureBox();
            lbProducto = new Label();
            lbNombProd = new Label();
            pnRecarga = new Panel();
            tbxConfor = new MaskedTextBox();
            tbxNumRecarga = new MaskedTextBox();
            lbMontoRecar = new Label();
            lbMonto = new Label();
            btnGestSim = new Button();
            lbUltima = new Label();
            lbTelefonoResp = new Label();
            lbTipoServicio = new Label();
            lbServicio = new Label();
            lbProductos = new Label();
            pnTablet = new Panel();
            btnTablet = new Button();
            tbxConfirReferencia = new TextBox();
            lbConfirReferencia = new Label();
            tbxReferencia = new TextBox();
            lbReferencia = new Label();
            tbMontoTotal = new TextBox();
            tbTotal = new TextBox();
            lbMontoTotal = new Label();
            tbxMonto = new TextBox();
            lbPrecio = new Label();
            lbMontoExtra = new Label();
            btnFinalizar = new Button();
            ((ISupportInitialize)dgvProductos).BeginInit();
            ((ISupportInitialize)dgdvServicio).BeginInit();
            ((ISupportInitialize)dgvTipoServicio).BeginInit();
            ((ISupportInitialize)pbFoto).BeginInit();
            pnRecarga.SuspendLayout();
            pnTablet.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbNumRecarga
            // 
            lbNumRecarga.AutoSize = true;
            lbNumRecarga.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbNumRecarga.Location = new Point(17, 71);
            lbNumRecarga.Margin = new Padding(4, 0, 4, 0);
            lbNumRecarga.Name = StringTable.GetText14();
            lbNumRecarga.Size = new Size(159, 25);
            lbNumRecarga.TabIndex = 4;
            lbNumRecarga.Text = StringTable.hsf();
            // 
            // lbConfirmar
            // 
            lbConfirmar.AutoSize = true;
            lbConfirmar.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbConfirmar.Location = new Point(17, 171);
            lbConfirmar.Margin = new Padding(4, 0, 4, 0);
            lbConfirmar.Name = StringTable.GetText86();
            lbConfirmar.Size = new Size(73, 25);
            lbConfirmar.TabIndex = 6;
            lbConfirmar.Text = StringTable.hsg();
            // 
            // btnRecarga
            // 
            btnRecarga.BackColor = MainForm.Palette.Gold;
            btnRecarga.FlatStyle = FlatStyle.Flat;
            btnRecarga.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnRecarga.Location = new Point(62, 275);
            btnRecarga.Margin = new Padding(4);
            btnRecarga.Name = StringTable.GetText212();
            btnRecarga.Size = new Size(259, 48);
            btnRecarga.TabIndex = 3;
            btnRecarga.Text = StringTable.hsh();
            btnRecarga.UseVisualStyleBackColor = false;
            btnRecarga.Click += new System.EventHandler(btnEnviarJump);
            // 
            // lbErrorNum
            // 
            lbErrorNum.AutoSize = true;
            lbErrorNum.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbErrorNum.ForeColor = Color.FromArgb(192, 0, 0);
            lbErrorNum.Location = new Point(169, 171);
            lbErrorNum.Margin = new Padding(4, 0, 4, 0);
            lbErrorNum.Name = StringTable.fra();
            lbErrorNum.Size = new Size(155, 25);
            lbErrorNum.TabIndex = 7;
            lbErrorNum.Text = StringTable.hsi();
            lbErrorNum.Visible = false;
            // 
            // dgvProductos
            // 
            dgvProductos.AllowUserToAddRows = false;
            dgvProductos.AllowUserToDeleteRows = false;
            dgvProductos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            dgvProductos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvProductos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvProductos.BackgroundColor = Color.White;
            dgvProductos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvProductos.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.Padding = new Padding(0, 10, 0, 10);
            dataGridViewCellStyle1.SelectionBackColor = Color.Yellow;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvProductos.DefaultCellStyle = dataGridViewCellStyle1;
            dgvProductos.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvProductos.Location = new Point(430, 54);
            dgvProductos.Margin = new Padding(4);
            dgvProductos.MultiSelect = false;
            dgvProductos.Name = StringTable.hev();
            dgvProductos.RowHeadersVisible = false;
            dgvProductos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvProductos.Size = new Size(218, 602);
            dgvProductos.TabIndex = 8;
            // 
            // dgdvServicio
            // 
            dgdvServicio.AllowUserToAddRows = false;
            dgdvServicio.AllowUserToDeleteRows = false;
            dgdvServicio.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            dgdvServicio.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgdvServicio.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgdvServicio.BackgroundColor = Color.White;
            dgdvServicio.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgdvServicio.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(0, 10, 0, 10);
            dataGridViewCellStyle2.SelectionBackColor = Color.Yellow;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgdvServicio.DefaultCellStyle = dataGridViewCellStyle2;
            dgdvServicio.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgdvServicio.Location = new Point(216, 54);
            dgdvServicio.Margin = new Padding(4);
            dgdvServicio.MultiSelect = false;
            dgdvServicio.Name = StringTable.hsj();
            dgdvServicio.RowHeadersVisible = false;
            dgdvServicio.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgdvServicio.Size = new Size(210, 602);
            dgdvServicio.TabIndex = 10;
            // 
            // colNombre
            // 
            colNombre.HeaderText = StringTable.ghc();
            colNombre.Name = StringTable.GetText220();
            // 
            // colIdProducto
            // 
            colIdProducto.HeaderText = StringTable.GetText356();
            colIdProducto.Name = StringTable.GetText222();
            colIdProducto.Visible = false;
            // 
            // colProducto
            // 
            colProducto.HeaderText = StringTable.hsk();
            colProducto.Name = StringTable.GetText224();
            colProducto.Width = 160;
            // 
            // colIdServicio
            // 
            colIdServicio.HeaderText = StringTable.GetText355();
            colIdServicio.Name = StringTable.GetText226();
            colIdServicio.Visible = false;
            // 
            // dgvTipoServicio
            // 
            dgvTipoServicio.AllowUserToAddRows = false;
            dgvTipoServicio.AllowUserToDeleteRows = false;
            dgvTipoServicio.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            dgvTipoServicio.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvTipoServicio.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvTipoServicio.BackgroundColor = Color.White;
            dgvTipoServicio.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvTipoServicio.ColumnHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.Padding = new Padding(0, 10, 0, 10);
            dataGridViewCellStyle3.SelectionBackColor = Color.Yellow;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dgvTipoServicio.DefaultCellStyle = dataGridViewCellStyle3;
            dgvTipoServicio.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvTipoServicio.Location = new Point(4, 54);
            dgvTipoServicio.Margin = new Padding(4);
            dgvTipoServicio.MultiSelect = false;
            dgvTipoServicio.Name = StringTable.hsl();
            dgvTipoServicio.RowHeadersVisible = false;
            dgvTipoServicio.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvTipoServicio.Size = new Size(209, 602);
            dgvTipoServicio.TabIndex = 11;
            // 
            // pbFoto
            // 
            pbFoto.Location = new Point(657, 525);
            pbFoto.Margin = new Padding(4);
            pbFoto.Name = StringTable.hsm();
            pbFoto.Size = new Size(330, 113);
            pbFoto.SizeMode = PictureBoxSizeMode.Zoom;
            pbFoto.TabIndex = 12;
            pbFoto.TabStop = false;
            // 
            // lbProducto
            // 
            lbProducto.AutoSize = true;
            lbProducto.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbProducto.Location = new Point(656, 23);
            lbProducto.Margin = new Padding(4, 0, 4, 0);
            lbProducto.Name = StringTable.GetText66();
            lbProducto.Size = new Size(96, 25);
            lbProducto.TabIndex = 13;
            lbProducto.Text = StringTable.hsn();
            // 
            // lbNombProd
            // 
            lbNombProd.AutoSize = true;
            lbNombProd.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbNombProd.Location = new Point(656, 54);
            lbNombProd.Margin = new Padding(4, 0, 4, 0);
            lbNombProd.Name = StringTable.hht();
            lbNombProd.Size = new Size(187, 25);
            lbNombProd.TabIndex = 14;
            lbNombProd.Text = StringTable.hso();
            // 
            // pnRecarga
            // 
            pnRecarga.Controls.Add(tbxConfor);
            pnRecarga.Controls.Add(tbxNumRecarga);
            pnRecarga.Controls.Add(lbMontoRecar);
            pnRecarga.Controls.Add(lbMonto);
            pnRecarga.Controls.Add(lbNumRecarga);
            pnRecarga.Controls.Add(lbConfirmar);
            pnRecarga.Controls.Add(lbErrorNum);
            pnRecarga.Controls.Add(btnRecarga);
            pnRecarga.Location = new Point(657, 82);
            pnRecarga.Margin = new Padding(4);
            pnRecarga.Name = StringTable.hsp();
            pnRecarga.Size = new Size(330, 346);
            pnRecarga.TabIndex = 15;
            // 
            // tbxConfor
            // 
            tbxConfor.Font = new Font(StringTable.GetText7(), 27.75F);
            tbxConfor.Location = new Point(9, 199);
            tbxConfor.Mask = StringTable.hsq();
            tbxConfor.Name = StringTable.hsr();
            tbxConfor.Size = new Size(312, 60);
            tbxConfor.TabIndex = 25;
            tbxConfor.KeyPress += new KeyPressEventHandler(tbxConfor_KeyPress);
            // 
            // tbxNumRecarga
            // 
            tbxNumRecarga.Font = new Font(StringTable.GetText7(), 27.75F);
            tbxNumRecarga.Location = new Point(9, 99);
            tbxNumRecarga.Mask = StringTable.hsq();
            tbxNumRecarga.Name = StringTable.hss();
            tbxNumRecarga.Size = new Size(312, 60);
            tbxNumRecarga.TabIndex = 24;
            tbxNumRecarga.KeyPress += new KeyPressEventHandler(tbxNumRecarga_KeyPress);
            tbxNumRecarga.TextChanged += new EventHandler(tbxNumRecarga_TextChanged);
            // 
            // lbMontoRecar
            // 
            lbMontoRecar.AutoSize = true;
            lbMontoRecar.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbMontoRecar.Location = new Point(130, 23);
            lbMontoRecar.Margin = new Padding(4, 0, 4, 0);
            lbMontoRecar.Name = StringTable.hst();
            lbMontoRecar.Size = new Size(187, 25);
            lbMontoRecar.TabIndex = 16;
            lbMontoRecar.Text = StringTable.hso();
            // 
            // lbMonto
            // 
            lbMonto.AutoSize = true;
            lbMonto.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbMonto.Location = new Point(23, 23);
            lbMonto.Margin = new Padding(4, 0, 4, 0);
            lbMonto.Name = StringTable.GetText87();
            lbMonto.Size = new Size(99, 25);
            lbMonto.TabIndex = 15;
            lbMonto.Text = StringTable.hsu();
            // 
            // btnGestSim
            // 
            btnGestSim.BackColor = MainForm.Palette.Gold;
            btnGestSim.FlatStyle = FlatStyle.Flat;
            btnGestSim.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnGestSim.Location = new Point(802, 475);
            btnGestSim.Margin = new Padding(4);
            btnGestSim.Name = StringTable.hsv();
            btnGestSim.Size = new Size(176, 42);
            btnGestSim.TabIndex = 4;
            btnGestSim.Text = StringTable.hsw();
            btnGestSim.UseVisualStyleBackColor = false;
            btnGestSim.Click += new System.EventHandler(btnGestSimClick);
            // 
            // lbUltima
            // 
            lbUltima.AutoSize = true;
            lbUltima.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbUltima.Location = new Point(702, 653);
            lbUltima.Margin = new Padding(4, 0, 4, 0);
            lbUltima.Name = StringTable.GetText69();
            lbUltima.Size = new Size(63, 25);
            lbUltima.TabIndex = 18;
            lbUltima.Text = StringTable.GetText211();
            // 
            // lbTelefonoResp
            // 
            lbTelefonoResp.AutoSize = true;
            lbTelefonoResp.Font = new Font(StringTable.GetText7(), 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbTelefonoResp.Location = new Point(777, 642);
            lbTelefonoResp.Margin = new Padding(4, 0, 4, 0);
            lbTelefonoResp.Name = StringTable.hsx();
            lbTelefonoResp.Size = new Size(210, 42);
            lbTelefonoResp.TabIndex = 19;
            lbTelefonoResp.Text = StringTable.hsy();
            // 
            // lbTipoServicio
            // 
            lbTipoServicio.AutoSize = true;
            lbTipoServicio.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbTipoServicio.Location = new Point(5, 23);
            lbTipoServicio.Margin = new Padding(4, 0, 4, 0);
            lbTipoServicio.Name = StringTable.GetText72();
            lbTipoServicio.Size = new Size(123, 25);
            lbTipoServicio.TabIndex = 20;
            lbTipoServicio.Text = StringTable.hsz();
            // 
            // lbServicio
            // 
            lbServicio.AutoSize = true;
            lbServicio.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbServicio.Location = new Point(215, 23);
            lbServicio.Margin = new Padding(4, 0, 4, 0);
            lbServicio.Name = StringTable.GetText74();
            lbServicio.Size = new Size(155, 25);
            lbServicio.TabIndex = 21;
            lbServicio.Text = StringTable.hta();
            // 
            // lbProductos
            // 
            lbProductos.AutoSize = true;
            lbProductos.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbProductos.Location = new Point(424, 23);
            lbProductos.Margin = new Padding(4, 0, 4, 0);
            lbProductos.Name = StringTable.GetString453();
            lbProductos.Size = new Size(162, 25);
            lbProductos.TabIndex = 22;
            lbProductos.Text = StringTable.htb();
            // 
            // pnTablet
            // 
            pnTablet.Controls.Add(btnTablet);
            pnTablet.Controls.Add(tbxConfirReferencia);
            pnTablet.Controls.Add(lbConfirReferencia);
            pnTablet.Controls.Add(tbxReferencia);
            pnTablet.Controls.Add(lbReferencia);
            pnTablet.Controls.Add(tbMontoTotal);
            pnTablet.Controls.Add(tbTotal);
            pnTablet.Controls.Add(lbMontoTotal);
            pnTablet.Controls.Add(tbxMonto);
            pnTablet.Controls.Add(lbPrecio);
            pnTablet.Controls.Add(lbMontoExtra);
            pnTablet.Location = new Point(657, 82);
            pnTablet.Name = StringTable.htc();
            pnTablet.Size = new Size(330, 386);
            pnTablet.TabIndex = 23;
            pnTablet.Visible = false;
            // 
            // btnTablet
            // 
            btnTablet.BackColor = MainForm.Palette.Gold;
            btnTablet.FlatStyle = FlatStyle.Flat;
            btnTablet.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnTablet.Location = new Point(64, 305);
            btnTablet.Margin = new Padding(4);
            btnTablet.Name = StringTable.htd();
            btnTablet.Size = new Size(259, 48);
            btnTablet.TabIndex = 3;
            btnTablet.Text = StringTable.hte();
            btnTablet.UseVisualStyleBackColor = false;
            btnTablet.Click += new System.EventHandler(btnEnviarPropio);
            // 
            // tbxConfirReferencia
            // 
            tbxConfirReferencia.Font = new Font(StringTable.GetText7(), 19.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tbxConfirReferencia.Location = new Point(166, 252);
            tbxConfirReferencia.Margin = new Padding(4);
            tbxConfirReferencia.MaxLength = 1;
            tbxConfirReferencia.Name = StringTable.htf();
            tbxConfirReferencia.Size = new Size(156, 45);
            tbxConfirReferencia.TabIndex = 2;
            // 
            // lbConfirReferencia
            // 
            lbConfirReferencia.AutoSize = true;
            lbConfirReferencia.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbConfirReferencia.Location = new Point(6, 262);
            lbConfirReferencia.Margin = new Padding(4, 0, 4, 0);
            lbConfirReferencia.Name = StringTable.htg();
            lbConfirReferencia.Size = new Size(155, 25);
            lbConfirReferencia.TabIndex = 27;
            lbConfirReferencia.Text = StringTable.hth();
            // 
            // tbxReferencia
            // 
            tbxReferencia.Font = new Font(StringTable.GetText7(), 19.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tbxReferencia.Location = new Point(11, 203);
            tbxReferencia.Margin = new Padding(4);
            tbxReferencia.MaxLength = 500;
            tbxReferencia.Name = StringTable.hti();
            tbxReferencia.Size = new Size(310, 45);
            tbxReferencia.TabIndex = 1;
            // 
            // lbReferencia
            // 
            lbReferencia.AutoSize = true;
            lbReferencia.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbReferencia.Location = new Point(8, 174);
            lbReferencia.Margin = new Padding(4, 0, 4, 0);
            lbReferencia.Name = StringTable.GetText61();
            lbReferencia.Size = new Size(105, 25);
            lbReferencia.TabIndex = 25;
            lbReferencia.Text = StringTable.GetText10();
            // 
            // tbMontoTotal
            // 
            tbMontoTotal.Font = new Font(StringTable.GetText7(), 19.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tbMontoTotal.Location = new Point(157, 119);
            tbMontoTotal.Margin = new Padding(4);
            tbMontoTotal.MaxLength = 10;
            tbMontoTotal.Name = StringTable.htj();
            tbMontoTotal.ReadOnly = true;
            tbMontoTotal.Size = new Size(165, 45);
            tbMontoTotal.TabIndex = 23;
            // 
            // tbTotal
            // 
            tbTotal.Font = new Font(StringTable.GetText7(), 19.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tbTotal.Location = new Point(158, 6);
            tbTotal.Margin = new Padding(4);
            tbTotal.MaxLength = 10;
            tbTotal.Name = StringTable.htk();
            tbTotal.ReadOnly = true;
            tbTotal.Size = new Size(165, 45);
            tbTotal.TabIndex = 22;
            // 
            // lbMontoTotal
            // 
            lbMontoTotal.AutoSize = true;
            lbMontoTotal.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbMontoTotal.Location = new Point(76, 130);
            lbMontoTotal.Margin = new Padding(4, 0, 4, 0);
            lbMontoTotal.Name = StringTable.GetText311();
            lbMontoTotal.Size = new Size(72, 25);
            lbMontoTotal.TabIndex = 21;
            lbMontoTotal.Text = StringTable.gft();
            // 
            // tbxMonto
            // 
            tbxMonto.Font = new Font(StringTable.GetText7(), 19.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tbxMonto.Location = new Point(157, 62);
            tbxMonto.Margin = new Padding(4);
            tbxMonto.MaxLength = 10;
            tbxMonto.Name = StringTable.htl();
            tbxMonto.Size = new Size(165, 45);
            tbxMonto.TabIndex = 0;
            tbxMonto.TextChanged += new System.EventHandler(nudTipoRecargaValueChanged);
            tbxMonto.KeyPress += new KeyPressEventHandler(tbxMonto_KeyPress);
            // 
            // lbPrecio
            // 
            lbPrecio.AutoSize = true;
            lbPrecio.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbPrecio.Location = new Point(39, 17);
            lbPrecio.Margin = new Padding(4, 0, 4, 0);
            lbPrecio.Name = StringTable.GetText314();
            lbPrecio.Size = new Size(110, 25);
            lbPrecio.TabIndex = 17;
            lbPrecio.Text = StringTable.htm();
            // 
            // lbMontoExtra
            // 
            lbMontoExtra.AutoSize = true;
            lbMontoExtra.Font = new Font(StringTable.GetText7(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbMontoExtra.Location = new Point(9, 73);
            lbMontoExtra.Margin = new Padding(4, 0, 4, 0);
            lbMontoExtra.Name = StringTable.GetText317();
            lbMontoExtra.Size = new Size(140, 25);
            lbMontoExtra.TabIndex = 20;
            lbMontoExtra.Text = StringTable.htn();
            // 
            // btnFinalizar
            // 
            btnFinalizar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnFinalizar.BackColor = Color.FromArgb(248, 188, 56);
            btnFinalizar.BackgroundImageLayout = ImageLayout.Zoom;
            btnFinalizar.DialogResult = DialogResult.Cancel;
            btnFinalizar.FlatStyle = FlatStyle.Flat;
            btnFinalizar.Font = new Font(StringTable.GetText19(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnFinalizar.ForeColor = Color.White;
            btnFinalizar.Image = ImageResources.ResourceImage066();
            btnFinalizar.Location = new Point(933, -1);
            btnFinalizar.Margin = new Padding(4);
            btnFinalizar.Name = StringTable.GetText20();
            btnFinalizar.Size = new Size(60, 53);
            btnFinalizar.TabIndex = 221;
            btnFinalizar.UseVisualStyleBackColor = false;
            btnFinalizar.Click += new System.EventHandler(btnFinalizar_Click);
            // 
            // RechargeForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(992, 683);
            this.ControlBox = false;
            this.Controls.Add(btnFinalizar);
            this.Controls.Add(lbProductos);
            this.Controls.Add(lbServicio);
            this.Controls.Add(lbTipoServicio);
            this.Controls.Add(lbTelefonoResp);
            this.Controls.Add(lbUltima);
            this.Controls.Add(btnGestSim);
            this.Controls.Add(lbNombProd);
            this.Controls.Add(lbProducto);
            this.Controls.Add(pbFoto);
            this.Controls.Add(dgvTipoServicio);
            this.Controls.Add(dgdvServicio);
            this.Controls.Add(dgvProductos);
            this.Controls.Add(pnRecarga);
            this.Controls.Add(pnTablet);
            this.Icon = ((Icon)(resources.GetObject(StringTable.GetText23())));
            this.KeyPreview = true;
            this.Margin = new Padding(4);
            this.Name = StringTable.hto();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.htp();
            this.Load += new System.EventHandler(Ventana_Recarga_Load);
            this.KeyDown += new KeyEventHandler(btnEnviarJump);
            ((ISupportInitialize)dgvProductos).EndInit();
            ((ISupportInitialize)dgdvServicio).EndInit();
            ((ISupportInitialize)dgvTipoServicio).EndInit();
            ((ISupportInitialize)pbFoto).EndInit();
            pnRecarga.ResumeLayout(false);
            pnRecarga.PerformLayout();
            pnTablet.ResumeLayout(false);
            pnTablet.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer container; it stays null in this form, which is why Dispose checks it.
        /// </summary>
        private IContainer components = null;
        private Label lbNumRecarga;
        private Label lbConfirmar;
        private Button btnRecarga;
        private Label lbErrorNum;
        private DataGridView dgvProductos;
        private DataGridView dgdvServicio;
        private DataGridViewTextBoxColumn colNombre;
        private DataGridViewTextBoxColumn colIdProducto;
        private DataGridViewTextBoxColumn colProducto;
        private DataGridViewTextBoxColumn colIdServicio;
        private DataGridView dgvTipoServicio;
        private PictureBox pbFoto;
        private Label lbProducto;
        private Label lbNombProd;
        private Panel pnRecarga;
        private Label lbMontoRecar;
        private Label lbMonto;
        private Button btnGestSim;
        private Label lbUltima;
        private Label lbTelefonoResp;
        private Label lbTipoServicio;
        private Label lbServicio;
        private Label lbProductos;
        private Panel pnTablet;
        private TextBox tbxConfirReferencia;
        private Label lbConfirReferencia;
        private TextBox tbxReferencia;
        private Label lbReferencia;
        private TextBox tbMontoTotal;
        private TextBox tbTotal;
        private Label lbMontoTotal;
        private TextBox tbxMonto;
        private Label lbPrecio;
        private Label lbMontoExtra;
        private Button btnTablet;
        /// <summary>
        /// Second entry of the phone number; enviarJump requires it to match tbxNumRecarga exactly.
        /// </summary>
        private MaskedTextBox tbxConfor;
        private MaskedTextBox tbxNumRecarga;
        private Button btnFinalizar;
    }
}
