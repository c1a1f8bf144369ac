/*
 * A Windows Forms dialog that settles how a customer pays: either a sale on credit (saleType 1 or
 * 3) or a payment (any other saleType, with 2 as the configured case). The constructor shapes
 * saleLines for the type and loads the customer's credit. The four Show*Panel methods switch
 * between a cash box, two typed item lists and a credit view. Each edit re-totals through
 * UpdateServicesTotal or UpdateProductsTotal into UpdateTotals, which keeps the summary labels as
 * text, so those labels are the shared state that every later step parses back. Charge sends the
 * form to SaveSale or SavePayment, which build one script string, run it through database and
 * print on success.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Collections.Generic;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using App.Strings;
using App.Data;
using Dialogs2;

namespace Dialogs
{
    /// <summary>
    /// Formulario para cobrar una venta a credito o registrar el pago de un cliente
    /// </summary>
    public class SaleForm : Form
    {
        #region Campos

        /// <summary>
        /// Set once in the constructor. Charge sends 1 and 3 to SaveSale and every other value to
        /// SavePayment. Inside SaveSale, 3 selects the per-line block that shows
        /// RechargeResultForm.
        /// </summary>
        private int saleType;
        /// <summary>
        /// id del cliente a preseleccionar. En caso se que busque una venta a credito para un cliente real
        /// </summary>
        public int? customerId;
        public string note;
        /// <summary>
        /// Lineas de la venta
        /// </summary>
        public System.Data.DataTable saleLines = new System.Data.DataTable();
        /// <summary>
        /// Shared by the three KeyPress handlers that restrict the cash and price boxes.
        /// </summary>
        private NumericValidator numericValidator = new NumericValidator();
        /// <summary>
        /// Built with MainForm.LastMessage. SaveSale runs its script through QueryFullRow and
        /// SavePayment through QueryStatusRow.
        /// </summary>
        private MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);
        /// <summary>
        /// Used by SaveSale only: SearchProviders returns the percentage rows that split a line's
        /// price into parts.
        /// </summary>
        private ProviderSearch providerSearch = new ProviderSearch();
        /// <summary>
        /// GetByName returns the product row for a line code. SaveSale reads row 0, so a code with
        /// no match throws there.
        /// </summary>
        private OrderRepository orderRepository = new OrderRepository();
        /// <summary>
        /// SearchCustomers is used by SaveSale to list the component rows of a line whose product
        /// type is 2.
        /// </summary>
        private CustomerSearch customerSearch = new CustomerSearch();
        /// <summary>
        /// SelectByKey supplies the customer row in LoadCustomer. SaveSale creates its own instance
        /// for SumAmounts.
        /// </summary>
        private MovementRepository movementRepository = new MovementRepository();
        /// <summary>
        /// FindOrCreateId turns the cash register number and current user name into the numeric
        /// user id written into both scripts.
        /// </summary>
        private ItemRepository itemRepository = new ItemRepository();
        /// <summary>
        /// Captured at the end of the constructor so UpdateTotals can restore the designer colour
        /// after it has turned the label red.
        /// </summary>
        private System.Drawing.Color defaultCreditForeColor;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor del formulario de cobro
        /// </summary>
        /// <param name="tipoDocumento">Id del tipo de venta a credito (boleta (1) o factura (3)), cualquier otro es un pago</param>
        /// <param name="idPreSeleccionado">id del cliente a preseleccionar. En caso se que busque una venta a credito para un cliente real</param>
        public SaleForm(int tipoDocumento, int? idPreSeleccionado = null)
        {
            // codigo necesario para el diseñador
            InitializeComponent();

            // Stored before LoadCustomer runs, because LoadCustomer reads this field.
            customerId = idPreSeleccionado;
            // Hidden here. Nothing else in the class shows it or reads its Checked state.
            payWithoutTicketCheckBox.Visible = false;
            // Makes the cash panel the starting view, hides the other three panels and leaves
            // focus on customerIdBox.
            ShowCashPanel(true, true);
            
            saleType = tipoDocumento;
            // For saleType 1, nine columns are added. The text of each header becomes the column
            // name that SaveSale later indexes with, for example GetText349 to GetText352 in its
            // per-line block.
            if (saleType == 1)
            {
                saleLines.Columns.Add(StringTable.GetText47());
                saleLines.Columns.Add(StringTable.GetText27());
                saleLines.Columns.Add(StringTable.GetText158());
                saleLines.Columns.Add(StringTable.GetText3());
                saleLines.Columns.Add(StringTable.GetText159());
                saleLines.Columns.Add(StringTable.GetText349());
                saleLines.Columns.Add(StringTable.GetText350());
                saleLines.Columns.Add(StringTable.GetText351());
                saleLines.Columns.Add(StringTable.GetText352());
                // Enables creditButton only when the preselected customer has a positive credit
                // value.
                LoadCustomer();
            }
            else if (saleType == 3)
            {
                // saleType 3 shares the first five columns with type 1 and adds seven more.
                // SaveSale feeds GetText354 to GetText357 and GetText2 into RechargeResultForm and
                // writes GetText358 into the line fragment.
                saleLines.Columns.Add(StringTable.GetText47());
                saleLines.Columns.Add(StringTable.GetText27());
                saleLines.Columns.Add(StringTable.GetText158());
                saleLines.Columns.Add(StringTable.GetText3());
                saleLines.Columns.Add(StringTable.GetText159());
                saleLines.Columns.Add(StringTable.GetText353());
                saleLines.Columns.Add(StringTable.GetText354());
                saleLines.Columns.Add(StringTable.GetText355());
                saleLines.Columns.Add(StringTable.GetText356());
                saleLines.Columns.Add(StringTable.GetText2());
                saleLines.Columns.Add(StringTable.GetText357());
                saleLines.Columns.Add(StringTable.GetText358());
                LoadCustomer();
            }
            else if (saleType == 2)
            {
                // These three columns are the only ones SavePayment reads. LoadCustomer is not
                // called, so creditBox keeps its designer text and the credit panel button stays
                // disabled.
                saleLines.Columns.Add(StringTable.GetText359());
                saleLines.Columns.Add(StringTable.GetText360());
                saleLines.Columns.Add(StringTable.GetText361());
                creditButton.Enabled = false;
                // Shown from the start for payments. UpdateTotals hides it only while creditButton
                // is enabled, which it never is in this branch.
                printDetailCheckBox.Visible = true;
            }
            // Read after InitializeComponent, so it captures the designer's DimGray rather than
            // any colour UpdateTotals sets later.
            defaultCreditForeColor = creditUsedLabel.ForeColor;
        }

        #endregion

        #region Metodos
        
        /// <summary>
        /// Carga los datos del cliente preseleccionado
        /// </summary>
        private void LoadCustomer()
        {
            // Starts false, so the credit button is disabled when no id was given or the stored
            // credit is not positive.
            bool hasCredit = false;
            if (customerId.HasValue)
            {
                // Only the first row is used. If the lookup returns no rows, reading row 0 throws
                // and the constructor fails.
                DataRow customerRow = movementRepository.SelectByKey(customerId.ToString()).Rows[0];
                // SaveSale uses this box's text as the client id and treats the GetText32 text as
                // "no customer", which makes a shortfall impossible to cover.
                selectedCustomerBox.Text = customerId.ToString();
                customerNameBox.Text = customerRow[StringTable.GetText153()].ToString();
                creditBox.Text = customerRow[StringTable.GetText273()].ToString();
                if (customerRow[StringTable.GetText273()].ToString() != StringTable.GetText32() &&
                System.Convert.ToDouble(customerRow[StringTable.GetText273()]) > 0)
                {
                    hasCredit = true;
                }
            }
            creditButton.Enabled = hasCredit;
        }

        /// <summary>
        /// Retorna el color de un botón al estar seleccionado
        /// </summary>
        /// <param name="selected">si el botón esta seleccionado, por ejemplo al mostrar el panel oculto</param>
        /// <returns>color de fondo del botón</returns>
        private Color GetButtonColor(bool selected)
        {
            // AliceBlue marks the button of the visible panel. Every other button is reset to
            // Transparent, which replaces its designer colour once the panels have been switched.
            if (selected)
            {
                return Color.AliceBlue;
            }
            return Color.Transparent;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Muestra el panel del pago en efectivo y pone en foco el text box principal
        /// </summary>
        private void ShowCashPanel(bool value, bool verify)
        {
            // All four panels share one position. Only one is meant to be visible at a time, which
            // is why verify hides the other three.
            cashPanel.Visible = value;
            editButton.BackColor = GetButtonColor(value);
            // Calls that hide other panels pass verify false, so the methods never call each other
            // back without end.
            if (verify)
            {
                ShowCreditPanel(false, false);
                ShowProductPanel(false, false);
                ShowServicePanel(false, false);
            }
            // Runs even when the panel is being hidden. In a chain of Show*Panel calls, the Focus
            // that runs last decides where focus lands, which is why the caller's own Focus comes
            // after the hiding calls.
            customerIdBox.Focus();
        }

        /// <summary>
        /// Al hacer click en el botón "Edit"
        /// Cambiar a formato de edición (mostrar panel para edición)
        /// </summary>
        private void editButton_Click(object sender, EventArgs e)
        {
            ShowCashPanel(true, true);
        }

        #region Cambiar panel
        /// <summary>
        /// Unlike the other three, this one sets no focus of its own. When shown, the Focus calls
        /// inside the hiding ShowProductPanel and ShowServicePanel leave it on
        /// serviceDescriptionBox, the last of them.
        /// </summary>
        private void ShowCreditPanel(bool value, bool verify)
        {
            creditPanel.Visible = value;
            creditButton.BackColor = GetButtonColor(value);
            if (verify)
            {
                ShowCashPanel(false, false);
                ShowProductPanel(false, false);
                ShowServicePanel(false, false);
            }
        }

        /// <summary>
        /// Same pattern as ShowCashPanel, ending with focus on the product description box.
        /// </summary>
        private void ShowProductPanel(bool value, bool verify)
        {
            productPanel.Visible = value;
            productsButton.BackColor = GetButtonColor(value);
            if (verify)
            {
                ShowCreditPanel(false, false);
                ShowCashPanel(false, false);
                ShowServicePanel(false, false);
            }
            productDescriptionBox.Focus();
        }

        /// <summary>
        /// Same pattern, ending with focus on the service description box.
        /// </summary>
        private void ShowServicePanel(bool value, bool verify)
        {
            servicePanel.Visible = value;
            servicesButton.BackColor = GetButtonColor(value);
            if (verify)
            {
                ShowCreditPanel(false, false);
                ShowCashPanel(false, false);
                ShowProductPanel(false, false);
            }
            serviceDescriptionBox.Focus();
        }

        /// <summary>
        /// Has no effect while the button is disabled, that is, for payments or when the customer
        /// has no positive credit.
        /// </summary>
        private void creditButton_Click(object sender, EventArgs e)
        {
            ShowCreditPanel(true, true);
        }

        private void productsButton_Click(object sender, EventArgs e)
        {
            ShowProductPanel(true, true);
        }

        private void servicesButton_Click(object sender, EventArgs e)
        {
            ShowServicePanel(true, true);
        }

        #endregion

        /// <summary>
        /// Al escribir cosas en el cadir de cliente
        /// </summary>
        private void customerIdBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The box's current text is passed along with the key, so the validator can judge the
            // key against what is already typed.
            numericValidator.FilterDecimalKey(sender, e, customerIdBox.Text);
        }

        /// <summary>
        /// Al escribir cosas en el cuadro de precio de productos normales
        /// </summary>
        private void servicePriceBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //só permite numeros decimales
            numericValidator.FilterDecimalKey(sender, e, servicePriceBox.Text);
        }

        /// <summary>
        /// Al escribir cosas en el cuadro de precio
        /// </summary>
        private void productPriceBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the cash box, applied to the product price.
            numericValidator.FilterDecimalKey(sender, e, productPriceBox.Text);
        }

        private void customerIdBox_TextChanged(object sender, EventArgs e)
        {
            // Any of these three texts counts as "no cash", and the label falls back to
            // GetText129, the same text the designer gives every amount label. Otherwise the label
            // becomes the GetText127 prefix plus the amount formatted with GetText124.
            // UpdateTotals drops the first character of these labels before parsing, so both forms
            // must parse once that character is removed.
            if (customerIdBox.Text == StringTable.GetText33() ||
                customerIdBox.Text == StringTable.GetText165() ||
                customerIdBox.Text == StringTable.GetText32())
            {
                cashLabel.Text = StringTable.GetText129();
            }
            else
            {
                cashLabel.Text = StringTable.GetText127() +
                        System.Convert.ToDouble(customerIdBox.Text).ToString(
                        StringTable.GetText124(), CultureInfo.InvariantCulture);
            }
            // Cash is one of the three tender parts, so change, paid and credit used are
            // recomputed on every keystroke.
            UpdateTotals();
        }

        /// <summary>
        /// Enter in the description box adds the row directly, so the price can be typed first.
        /// </summary>
        private void serviceDescriptionBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AddService();
            }
        }

        #region Agregar producto normal a la lista
        // ----- agregar producto normal a la lista

        /// <summary>
        /// Agrega a lista de productos normales
        /// </summary>
        private void AddService()
        {
            // An empty description or price only moves focus back to the box that is missing;
            // nothing is added.
            if (serviceDescriptionBox.Text == StringTable.GetText32())
            {
                serviceDescriptionBox.Focus();
            }
            else if (servicePriceBox.Text == StringTable.GetText32() ||
                     servicePriceBox.Text == StringTable.GetText33())
            {
                servicePriceBox.Focus();
            }
            else
            {
                // Only prices above zero are kept. For example, 0 or -5 leaves the grid unchanged
                // and refocuses the price box.
                double price = System.Convert.ToDouble(servicePriceBox.Text);
                if (price > 0)
                {
                    // The price is stored as text formatted in the invariant culture.
                    // UpdateServicesTotal and both save methods parse or copy it back in that
                    // form. The third cell takes GetText205 as the text of the delete button.
                    serviceGrid.Rows.Add(new object[] {
                            serviceDescriptionBox.Text,
                            price.ToString(
                            StringTable.GetText124(), 
                            CultureInfo.InvariantCulture),
                            StringTable.GetText205() });
                    // The total is refreshed before the inputs are cleared, so focus ends on the
                    // emptied description box.
                    UpdateServicesTotal();
                    ResetServiceInput();
                }
                else {
                    servicePriceBox.Focus();
                }
            }
        }

        /// <summary>
        /// Al presionar Enter en el precio de productos normales
        /// </summary>
        private void servicePriceBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AddService();
            }
        }

        private void addServiceButton_Click(object sender, EventArgs e)
        {
            AddService();
        }

        /// <summary>
        /// Reinicia los pre datos
        /// </summary>
        private void ResetServiceInput()
        {
            serviceDescriptionBox.Text = StringTable.GetText32();
            servicePriceBox.Text = StringTable.GetText32();
            serviceDescriptionBox.Focus();
        }

        /// <summary>
        /// Column index 0 is the description column and a negative row index is the header, so only
        /// real rows in the column named GetString362 trigger removal. The current row is removed,
        /// which the click has just made current.
        /// </summary>
        private void serviceGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //si hace click en eliminar
            if (e.ColumnIndex > 0 &&
                serviceGrid.Columns[e.ColumnIndex].Name == StringTable.GetString362() &&
                e.RowIndex >= 0)
            {
                serviceGrid.Rows.Remove(serviceGrid.CurrentRow);
                UpdateServicesTotal();
            }
        }

        /// <summary>
        /// Calcula el total de la lista de productos normales y lo muestra
        /// </summary>
        private void UpdateServicesTotal()
        {
            // Sums the price cells in the invariant culture, matching how AddService wrote them.
            // For example, rows of 10.00 and 2.50 give 12.5, shown with the GetText127 prefix and
            // the GetText124 format before UpdateTotals runs.
            double total = 0;
            foreach (DataGridViewRow item in serviceGrid.Rows)
            {
                total += System.Convert.ToDouble(item.Cells[StringTable.GetString363()].Value, CultureInfo.InvariantCulture);
            }
            servicesTotalLabel.Text = StringTable.GetText127() + 
                    total.ToString(StringTable.GetText124(), 
                    CultureInfo.InvariantCulture);
            serviceDescriptionBox.Focus();
            UpdateTotals();
        }

        /// <summary>
        /// Handles rows that the grid deletes by itself, which CellClick does not see, so the total
        /// stays in step.
        /// </summary>
        private void serviceGrid_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            //actualiza al eliminar un producto normal
            UpdateServicesTotal();
        }

        #endregion


        #region Agregar producto rapido a la lista
        // ----- agregar producto rapido a la lista

        /// <summary>
        /// Calcula el total de la lista de productos rapidos y lo muestra
        /// </summary>
        private void UpdateProductsTotal()
        {
            // Same sum as UpdateServicesTotal over the product price column. Here UpdateTotals
            // runs before focus returns to the description box.
            double total = 0;
            foreach (DataGridViewRow item in productGrid.Rows)
            {
                total += System.Convert.ToDouble(item.Cells[StringTable.GetString364()].Value, CultureInfo.InvariantCulture);
            }
            productsTotalLabel.Text = StringTable.GetText127() + 
                    total.ToString(StringTable.GetText124(), 
                    CultureInfo.InvariantCulture);
            UpdateTotals();
            productDescriptionBox.Focus();
        }

        /// <summary>
        /// Agrega un nuevo producto rapido
        /// </summary>
        private void AddProduct()
        {
            // Same rules as AddService, applied to the product inputs and grid.
            if (productDescriptionBox.Text == StringTable.GetText32())
            {
                productDescriptionBox.Focus();
            }
            else if (productPriceBox.Text == StringTable.GetText32() ||
                     productPriceBox.Text == StringTable.GetText33())
            {
                productPriceBox.Focus();
            }
            else
            {
                // Zero or negative prices are rejected by refocusing the price box.
                double price = System.Convert.ToDouble(productPriceBox.Text);
                if (price > 0)
                {
                    // Stores the description, the invariant-formatted price and the delete-button
                    // text, the same layout as the service rows.
                    productGrid.Rows.Add(new object[] {
                            productDescriptionBox.Text,
                            price.ToString(
                            StringTable.GetText124(), 
                            CultureInfo.InvariantCulture),
                            StringTable.GetText205() });
                    UpdateProductsTotal();
                    ResetProductInput();
                }
                else
                {
                    productPriceBox.Focus();
                }
            }
        }

        /// <summary>
        /// Reinicia los pre datos de productos rapidos y pone el foco en el ptoducto rapido
        /// </summary>
        private void ResetProductInput()
        {
            // Clears both product inputs after a successful add.
            productDescriptionBox.Text = StringTable.GetText32();
            productPriceBox.Text = StringTable.GetText32();
            productDescriptionBox.Focus();
        }

        /// <summary>
        /// Al presionar Enter en el producto rapido
        /// </summary>
        private void productDescriptionBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in either product box adds the row.
            if (e.KeyCode == Keys.Return)
            {
                AddProduct();
            }
        }

        /// <summary>
        /// Enter in the price box triggers the same add.
        /// </summary>
        private void productPriceBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AddProduct();
            }
        }

        /// <summary>
        /// The button does the same as pressing Enter in either box.
        /// </summary>
        private void addProductButton_Click(object sender, EventArgs e)
        {
            AddProduct();
        }

        /// <summary>
        /// Eliminar producto rapido de la lista
        /// </summary>
        private void productGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //si hace click en eliminar
            if (e.ColumnIndex > 0 &&
                productGrid.Columns[e.ColumnIndex].Name == StringTable.GetString365() &&
                e.RowIndex >= 0)
            {
                // The guard mirrors serviceGrid_CellClick, using the product delete column name
                // GetString365.
                productGrid.Rows.Remove(productGrid.CurrentRow);
                UpdateProductsTotal();
            }
        }
        
        /// <summary>
        /// Actualiza al eliminar un producto rapido
        /// </summary>
        private void productGrid_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Keeps the product total in step when the grid removes a row itself.
            UpdateProductsTotal();
        }

        #endregion

        /// <summary>
        /// Calcula el total a pagar y a cuendo se deberia el vuelto
        /// </summary>
        private void UpdateTotals()
        {
            // The amount tendered is cash plus both item lists, each parsed after dropping the
            // label's first character. This assumes the GetText127 prefix is exactly one
            // character. For example, cash 20, products 5 and services 0 give paid 25.
            double paid = System.Convert.ToDouble(cashLabel.Text.Remove(0, 1)) +
                System.Convert.ToDouble(productsTotalLabel.Text.Remove(0, 1)) +
                System.Convert.ToDouble(servicesTotalLabel.Text.Remove(0, 1));
            double total = System.Convert.ToDouble(grandTotalLabel.Text.Remove(0, 1));
            // Change is shown only on overpayment. For example, paid 40 against a total of 30
            // shows 10, while paid 25 shows GetText129.
            if (paid > total)
            {
                changeDueLabel.Text = StringTable.GetText127() + (paid - total).ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            }
            else {
                changeDueLabel.Text = StringTable.GetText129();
            }

            //comprueba si usar saldo a favor en caso se tenga
            //pregunta si desea usar su "saldo a favor" en caso es que lo tenga y lo
            //considera en el total
            if (useCreditCheckBox.Checked &&
                creditBox.Text != StringTable.GetText32() &&
                paid < total &&
                System.Convert.ToDouble(creditBox.Text) > 0)
            {
                // With a total of 30 and paid 25, paidLabel shows 30 and creditUsedLabel shows 5
                // in red. SaveSale relies on paidLabel then including the credit and subtracts it
                // back out.
                paidLabel.Text = StringTable.GetText127() + total.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
                creditUsedLabel.ForeColor = Color.Red;
                creditUsedLabel.Text = StringTable.GetText127() + (total - paid).ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
                printDetailCheckBox.Visible = true;
            }
            else
            {
                // The print-detail box is hidden only while creditButton is enabled. For payments
                // the button is disabled, so the box stays visible there.
                if (creditButton.Enabled)
                {
                    printDetailCheckBox.Visible = false;
                }
                // Restores the designer colour and shows no credit used. paidLabel then carries
                // the plain tender.
                creditUsedLabel.ForeColor = defaultCreditForeColor;
                creditUsedLabel.Text = StringTable.GetText129();
                paidLabel.Text = StringTable.GetText127() + paid.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Escapa un texto para incluirlo en la consulta
        /// </summary>
        private static string EscapeSql(object value)
        {
            // A null value becomes an empty string through Convert.ToString. EscapeString escapes
            // quote and backslash characters so the text can sit inside a quoted literal in the
            // script.
            return MySqlHelper.EscapeString(System.Convert.ToString(value));
        }

        /// <summary>
        /// Verifica que se tengan productos para pagar
        /// Realiza peticiones a la base de datos para realizar el pago
        /// registra el cambio
        /// </summary>
        /// <param name="imprimirTicket">si se tiene que imprimir el ticket</param>
        private void SaveSale(bool imprimirTicket)
        {
            // All three amounts are read back from label text, so they reflect the last
            // UpdateTotals run.
            double total = System.Convert.ToDouble(grandTotalLabel.Text.Remove(0, 1));
            double paid = System.Convert.ToDouble(paidLabel.Text.Remove(0, 1));
            double creditUsed = System.Convert.ToDouble(creditUsedLabel.Text.Remove(0, 1));

            //si cuenta le da un saldo a favor
            if (creditUsed > 0)
            {
                // Removes the credit part again so paid means cash plus items. For example,
                // paidLabel 30 with credit 5 gives paid 25.
                paid -= creditUsed;
            }

            double change = 0;
            int userId, useCredit = 0;
            //rescatar datos del cliente
            string clientId = StringTable.GetText366();
            if (selectedCustomerBox.Text != StringTable.GetText32())
            {
                clientId = selectedCustomerBox.Text;
            }
            
            // A shortfall needs a selected customer and a positive credit value. Each failed check
            // shows a message and returns before anything is sent.
            if (total > paid)
            {
                if (selectedCustomerBox.Text == StringTable.GetText32())
                {
                    MessageBox.Show(StringTable.GetText367(), StringTable.GetText120());
                    customerIdBox.Focus();
                    return;
                }
                if(creditBox.Text == StringTable.GetText32() || System.Convert.ToDouble(creditBox.Text) <= 0)
                {
                    MessageBox.Show(StringTable.GetText368());
                    return;
                }

                // From here on the sale is marked as using credit. This moves the tender rows out
                // of the header part and into the credit block after the lines.
                useCredit = 1;

                MovementRepository movements = new MovementRepository();
                // Available credit is the stored value minus the customer's summed movements. For
                // example, a credit of 100 with 80 used leaves 20, enough for a shortfall of 5.
                // With 98 used, only 2 is left, so the sale is refused.
                double usedCredit = movements.SumAmounts(System.Convert.ToInt32(clientId));
                double availableCredit = System.Convert.ToDouble(creditBox.Text) - usedCredit;
                if (availableCredit <= 0)
                {
                    MessageBox.Show(StringTable.GetText369(), StringTable.GetText120());
                    return;
                }
                if (availableCredit < total - paid)
                {
                    MessageBox.Show(StringTable.GetText369());
                    return;
                }
            }
            // The register number and user name are mapped to a numeric id, which is embedded in
            // the header and in the credit block.
            userId = itemRepository.FindOrCreateId(MainForm.CashRegisterNumber, MainForm.CurrentUserName, true);
            // Change stays 0 unless the tender exceeds the total.
            if (paid > total)
            {
                change = paid - total;
            }
            // The header carries the escaped client id, the total, the change, the credit flag and
            // the user id. Amounts use the invariant culture so the decimal separator does not
            // depend on machine settings.
            string tx = StringTable.GetText370() + EscapeSql(clientId) + StringTable.GetText42() + total.ToString(CultureInfo.InvariantCulture) + StringTable.GetText42() + 
                        change.ToString(CultureInfo.InvariantCulture) + StringTable.GetText371() + useCredit + StringTable.GetText42() 
                        + userId + StringTable.GetText372();
            // Without credit, the tender rows go straight after the header: one cash row when cash
            // is positive, then one row per product and per service. Their prices are the grid's
            // invariant-formatted text.
            if(useCredit == 0)
            {
                if (System.Convert.ToDouble(cashLabel.Text.Remove(0, 1)) > 0)
                {
                    tx += StringTable.GetString373() + cashLabel.Text.Remove(0, 1) + StringTable.GetText148();
                }

                if (System.Convert.ToDouble(productsTotalLabel.Text.Remove(0, 1)) > 0)
                {
                    foreach (DataGridViewRow item in productGrid.Rows)
                    {
                        tx += StringTable.GetString374() + EscapeSql(item.Cells[StringTable.GetString375()].Value) + StringTable.GetText133() + item.Cells[StringTable.GetString364()].Value + StringTable.GetText148();
                    }
                }

                if (System.Convert.ToDouble(servicesTotalLabel.Text.Remove(0, 1)) > 0)
                {
                    foreach (DataGridViewRow item in serviceGrid.Rows)
                    {
                        tx += StringTable.GetString376() + EscapeSql(item.Cells[StringTable.GetString377()].Value) + StringTable.GetText133() + item.Cells[StringTable.GetString363()].Value + StringTable.GetText148();
                    }
                }
            }

            // Named parameters sent alongside the script. The first pair binds the current user
            // name; each line then adds a pair named GetText57 plus its number, holding the line
            // code.
            List<string[]> con = new List<string[]>();
            con.Add(new string[] { StringTable.GetString378(), MainForm.CurrentUserName });

            // n numbers the sale lines from 1 and is used in both parameter names and fragments.
            // pn counts weight products and pr counts pack components from 0, so each parameter
            // name stays distinct.
            int n = 1;//productos
            int pn = 0;//productos normales
            int pr = 0;//productos rapidos
            
            foreach (DataRow item in saleLines.Rows)
            {
                string codigo = item[StringTable.GetText159()].ToString();
                // Row 0 of the lookup decides the product kind, so a code with no match throws
                // here.
                DataTable pt = orderRepository.GetByName(codigo);
                //fila de producto
                con.Add(new string[]{
                    StringTable.GetText57() + n, codigo});
                // Type value 2 marks a pack. Each component row adds a parameter and a fragment
                // whose quantity is the line quantity times the component quantity. For example, a
                // line of 3 with a component quantity of 2 writes 6.
                if (System.Convert.ToInt32(pt.Rows[0][StringTable.GetText29()]) == 2)
                {
                    //si es un paquete
                    DataTable dtp = customerSearch.SearchCustomers(codigo);
                    foreach (DataRow item4 in dtp.Rows)
                    {
                        double lineQuantity = System.Convert.ToDouble(item[StringTable.GetText47()]);
                        double packQuantity = System.Convert.ToDouble(item4[StringTable.GetText47()]);
                        con.Add(new string[]{
                            StringTable.GetString379() + pr, 
                                item4[StringTable.GetText46()].ToString()});
                        tx += StringTable.GetString380() + 
                            (lineQuantity * packQuantity) +
                            StringTable.GetString381() + pr + StringTable.GetText50();
                        pr++;
                    }
                }
                else
                {
                    // A value in column GetText168 selects the weight path. The quantity then
                    // comes from column GetText349, and that value is bound as a numbered
                    // parameter.
                    if (pt.Rows[0][StringTable.GetText168()].ToString() != StringTable.GetText32())
                    {
                        //si es un producto por peso
                        tx += StringTable.GetString380() + 
                            EscapeSql(item[StringTable.GetText349()]) +
                            StringTable.GetString382() + pn + StringTable.GetString383();
                        con.Add(new string[]{
                            StringTable.GetString384() + pn, 
                            pt.Rows[0][StringTable.GetText168()].ToString()});
                        pn++;
                    }
                    else
                    {
                        //si es un producto normal
                        tx += StringTable.GetString380() + 
                            EscapeSql(item[StringTable.GetText47()]) +
                            StringTable.GetString385() + n + StringTable.GetString383();
                    }
                }
                
                // For saleType 3, each line first records the GetText353 value as a parameter and
                // writes its base block.
                if (saleType == 3)
                {
                    //si es factura añade los datos del cliente
                    con.Add(new string[]{
                        StringTable.GetString386(), item[StringTable.GetText353()].ToString()
                    });
                    tx += StringTable.GetString387() + n + StringTable.GetText42() +
                        EscapeSql(item[StringTable.GetText47()]) + StringTable.GetText42() + 
                        EscapeSql(item[StringTable.GetText27()]) + StringTable.GetText42() + 
                        EscapeSql(item[StringTable.GetText158()]) + StringTable.GetString388();
                    //datos de la tarjeta
                    tx +=  StringTable.GetString389();
                    //mostrar el resultado de la recarga
                    RechargeResultForm debit = new RechargeResultForm(item[StringTable.GetText354()].ToString(), 
                        System.Convert.ToInt32(item[StringTable.GetText355()]), 
                        System.Convert.ToInt32(item[StringTable.GetText356()]), 
                        item[StringTable.GetText2()].ToString(), 
                        System.Convert.ToDouble(item[StringTable.GetText357()]));
                    debit.ShowDialog();
                    if (debit.rechargeResult.error)
                    {
                        //si hubo un error 
                        this.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    // The recharge result's transaction id, authorisation number and commission
                    // are escaped and written together with further columns of the line.
                    tx += StringTable.GetString390() + EscapeSql(item[StringTable.GetText354()]) +
                            StringTable.GetText145() + EscapeSql(debit.rechargeResult.idTx) +
                            StringTable.GetString391() + EscapeSql(debit.rechargeResult.noAutorizacion) +
                            StringTable.GetText133() + EscapeSql(debit.rechargeResult.comision) +
                            StringTable.GetString392() + EscapeSql(item[StringTable.GetText2()]) +
                            StringTable.GetText133() + EscapeSql(item[StringTable.GetText357()]) +
                            StringTable.GetText143() + EscapeSql(item[StringTable.GetText358()]) +
                            StringTable.GetText45();
                }
                else
                {
                    //si es boleta añade los datos de la tarjeta
                    tx += StringTable.GetString393() + n + StringTable.GetText42() +
                        EscapeSql(item[StringTable.GetText47()]) + StringTable.GetText42() + 
                        EscapeSql(item[StringTable.GetText27()]) + StringTable.GetText42() +
                        EscapeSql(item[StringTable.GetText158()]) + StringTable.GetText42() +
                        EscapeSql(item[StringTable.GetText349()]) + StringTable.GetText143() +
                        EscapeSql(item[StringTable.GetText350()]) + StringTable.GetText133() +
                        EscapeSql(item[StringTable.GetText351()]) +
                        StringTable.GetText143() + EscapeSql(item[StringTable.GetText352()]) + StringTable.GetText45();
                    tx += StringTable.GetString389();
                }

                //si se agrego un producto compuesto
                DataTable dt = new DataTable();
                // Rows found for the line code mean a composite product. Its price is split across
                // the rows by their percentages.
                dt = providerSearch.SearchProviders(item[StringTable.GetText159()].ToString());
                if (dt.Rows.Count > 0)
                {
                    // si existe el producto compuesto registrado
                    double _precio = Double.Parse(item[StringTable.GetText27()].ToString());
                    double _sumaPorcentaje = SumTaxes(dt);
                    // The net price removes the summed percentage from the gross. For example, a
                    // price of 118 with rows of 10 and 8 gives a sum of 18, so the net is 100.
                    double _precioNeto = _precio / ((_sumaPorcentaje / 100) + 1);
                    foreach (DataRow dr in dt.Rows)
                    {
                        var _codigo = dr[StringTable.GetString394()].ToString();
                        var _porcentaje = dr[StringTable.GetString395()].ToString();

                        double _valorx = 0;
                        double _porcentajeTemp = 0;
                        _porcentajeTemp = Double.Parse(_porcentaje) / 100;
                        _valorx = _precioNeto * _porcentajeTemp;
                        // Each part is net times its percentage, rounded by formatting with
                        // GetText124 and parsing back. Continuing the example, the parts are 10
                        // and 8.
                        _valorx = Double.Parse(_valorx.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture));
                        // fila del producto compuesto
                        tx += StringTable.GetString396() +
                            EscapeSql(_codigo) +
                            StringTable.GetString397() +
                            _valorx +
                            StringTable.GetString398();
                    }
                }
                // n advances once per sale line, whatever branches that line took.
                n++;
            }
            
            // Written only when credit is used and something was also tendered. A sale covered
            // entirely by credit skips this block and, later, the second print. The block repeats
            // the tender rows using the same fragments as SavePayment.
            if(useCredit == 1 && paid > 0)
            {
                // pagara con el saldo a favor
                tx += StringTable.GetString399() + paid.ToString(CultureInfo.InvariantCulture) + StringTable.GetText371() + userId +
                    StringTable.GetString400();
                //datos de pago
                tx +=  StringTable.GetString401();
                tx += StringTable.GetString402() + paid.ToString(CultureInfo.InvariantCulture) + StringTable.GetText148();
                if (System.Convert.ToDouble(cashLabel.Text.Remove(0, 1)) > 0)
                {
                    tx += StringTable.GetString403() + cashLabel.Text.Remove(0, 1) + StringTable.GetText148();
                }

                if (System.Convert.ToDouble(productsTotalLabel.Text.Remove(0, 1)) > 0)
                {
                    foreach (DataGridViewRow item in productGrid.Rows)
                    {
                        tx += StringTable.GetString404() +
                            EscapeSql(item.Cells[StringTable.GetString375()].Value) +
                            StringTable.GetText133() + 
                            item.Cells[StringTable.GetString364()].Value + StringTable.GetText148();
                    }
                }

                if (System.Convert.ToDouble(servicesTotalLabel.Text.Remove(0, 1)) > 0)
                {
                    foreach (DataGridViewRow item in serviceGrid.Rows)
                    {
                        tx += StringTable.GetString405() + EscapeSql(item.Cells[StringTable.GetString377()].Value) + StringTable.GetText133() + item.Cells[StringTable.GetString363()].Value + StringTable.GetText148();
                    }
                }
            }

            // The two closing fragments are appended after every line and the optional credit
            // block.
            tx +=  StringTable.GetString406();
            tx +=  StringTable.GetText149();

            string[] rta = new string[3];
            // Element 0 compared with GetText165 marks success. Element 1 is the document printed
            // as a summary, and element 2 is the one printed only when the credit block was sent.
            rta = database.QueryFullRow(tx, con);
            if (rta[0] == StringTable.GetText165())
            {
                ReceiptPrinter printer = new ReceiptPrinter();
                if (imprimirTicket)
                {
                    bool printDetail = false;
                    if(printDetailCheckBox.Checked)
                    {
                        printDetail = true;
                    }
                    // Detail printing follows the check box, which UpdateTotals shows whenever
                    // credit is applied.
                    printer.PrintSummaryInvoice(System.Convert.ToInt32(rta[1]),false, printDetail);
                    if (useCredit == 1 && paid > 0)
                    {
                        printer.PrintInvoice(System.Convert.ToInt32(rta[2]),false, false);
                    }
                }
                else
                {
                    // Even without a ticket, the printer is still asked for PrintTitle.
                    printer.PrintTitle();
                }
                
                // Setting DialogResult on a modally shown form closes it and returns OK to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // On failure the returned text is shown and the form stays open, so the cashier
                // can retry.
                MessageBox.Show(rta[1], StringTable.GetString407());
            }
        }

        /// <summary>
        /// Adds up the percentage column over all rows with Double.Parse, which throws on text that
        /// is not a number. An empty table gives 0, so SaveSale's net price then equals the gross.
        /// </summary>
        public double SumTaxes(DataTable _dt)
        {
            double porcentaje = 0;
            if (_dt.Rows != null)
            {
                foreach (var item in _dt.Rows)
                {
                    string val = ((DataRow)item)[StringTable.GetString395()].ToString();
                    porcentaje += Double.Parse(val);
                }
            }
            return porcentaje;
        }
        /// <summary>
        /// Grabar y finalizar el pago del cliente
        /// </summary>
        /// <param name="imprimirTicket">Si va imprimir ticket</param>
        private void SavePayment(bool imprimirTicket)
        {
            // A payment must be fully covered; there is no credit path here. For example, a total
            // of 50 with 60 tendered records 10 as change, while 40 tendered is refused.
            double pagar = System.Convert.ToDouble(grandTotalLabel.Text.Remove(0, 1));
            double pagado = System.Convert.ToDouble(paidLabel.Text.Remove(0, 1));
            double restar = 0;
            if (pagar > pagado)
            {
                MessageBox.Show(StringTable.GetString408(), StringTable.GetText120());
                customerIdBox.Focus();
                return;
            }
            if (pagado > pagar)
            {
                restar = pagado - pagar;
            }

            // The same user-id lookup as SaveSale, embedded in the header.
            int usuManu = itemRepository.FindOrCreateId(MainForm.CashRegisterNumber, MainForm.CurrentUserName, true);
            // The header holds the total, the change and the user id, formatted in the invariant
            // culture.
            string tx = StringTable.GetString409() + pagar.ToString(CultureInfo.InvariantCulture) +
                        StringTable.GetText371() + restar.ToString(CultureInfo.InvariantCulture) + StringTable.GetText42() +
                        usuManu + StringTable.GetString410();
            
            // Checked after the header is built but before any database call. An empty saleLines
            // shows a message and nothing is sent.
            if(saleLines.Rows.Count <= 0)
            {
                MessageBox.Show(StringTable.GetString411(), StringTable.GetString412());
                return;
            }

            // Each line writes two fragments. Both take the escaped GetText359 value, and the
            // first also takes the GetText361 value.
            foreach (DataRow item in saleLines.Rows)
            {
                tx += StringTable.GetString413() + EscapeSql(item[StringTable.GetText359()]) +
                        StringTable.GetText42() + EscapeSql(item[StringTable.GetText361()]) + StringTable.GetText148();
                tx += StringTable.GetString414() + EscapeSql(item[StringTable.GetText359()]) + 
                        StringTable.GetString415();
            }
            // The tender rows use the same fragments as SaveSale's credit block: cash when
            // positive, then every product and service row.
            if (System.Convert.ToDouble(cashLabel.Text.Remove(0, 1)) > 0)
            {
                tx += StringTable.GetString403() + cashLabel.Text.Remove(0, 1) + StringTable.GetText148();
            }

            if (System.Convert.ToDouble(productsTotalLabel.Text.Remove(0, 1)) > 0)
            {
                foreach (DataGridViewRow item in productGrid.Rows)
                {
                    tx += StringTable.GetString404() +
                            EscapeSql(item.Cells[StringTable.GetString375()].Value) +
                            StringTable.GetText133() + 
                            item.Cells[StringTable.GetString364()].Value + StringTable.GetText148();
                }
            }

            if (System.Convert.ToDouble(servicesTotalLabel.Text.Remove(0, 1)) > 0)
            {
                foreach (DataGridViewRow item in serviceGrid.Rows)
                {
                    tx += StringTable.GetString405() + EscapeSql(item.Cells[StringTable.GetString377()].Value) + 
                        StringTable.GetText133() + item.Cells[StringTable.GetString363()].Value + StringTable.GetText148();
                }
            }
            tx += StringTable.GetString416();
            tx += StringTable.GetText149();

            // Only the user-name parameter is bound here.
            List<string[]> con = new List<string[]>();
            con.Add(new string[] { StringTable.GetString378(), MainForm.CurrentUserName });

            string[] rta = new string[2];
            // On success, element 1 is the document id passed to PrintInvoice. On failure a fixed
            // message is shown instead of the returned text.
            rta = database.QueryStatusRow(tx, con);
            if (rta[0] == StringTable.GetText165())
            {
                // Unlike SaveSale, nothing at all is printed when no ticket is requested.
                if (imprimirTicket)
                {
                    bool printDetail = false;
                    if(printDetailCheckBox.Checked)
                    {
                        printDetail = true;
                    }
                    ReceiptPrinter printer = new ReceiptPrinter();
                    printer.PrintInvoice(System.Convert.ToInt32(rta[1]),false, printDetail);
                }
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(StringTable.GetString417(), StringTable.GetText59());
            }
        }

        /// <summary>
        /// Cobrar imprimiendo el ticket
        /// </summary>
        private void payButton_Click(object sender, EventArgs e)
        {
            // Prints a ticket. F12 does the same.
            Charge(true);
        }

        /// <summary>
        /// Cobrar sin imprimir el ticket
        /// </summary>
        private void noTicketButton_Click(object sender, EventArgs e)
        {
            // Saves without a ticket. F11 does the same.
            Charge(false);
        }

        /// <summary>
        /// A cuenta igual al total
        /// </summary>
        private void FillAmountWithTotal()
        {
            // Writing the total into the cash box fires customerIdBox_TextChanged, which rebuilds
            // cashLabel and reruns UpdateTotals. SelectAll lets the next typed digit replace it.
            double total = System.Convert.ToDouble(grandTotalLabel.Text.Remove(0, 1));
            customerIdBox.Text = total.ToString();
            customerIdBox.SelectAll();
        }

        /// <summary>
        /// Atajos al nivel de todo el formulario
        /// </summary>
        private void SaleForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set by the designer, so these keys reach the form before the focused
            // control. The checks run in order: F12 first, then any key pressed while only Ctrl is
            // held (including Ctrl itself), so that combination never reaches the F11 or letter
            // checks.
            if (e.KeyCode == Keys.F12)
            {
                //acepta pagar
                Charge(true);
            }
            else if (e.Modifiers == Keys.Control && cashPanel.Visible)
            {
                //dejar a cuenta igual al total
                FillAmountWithTotal();
            }
            else if (e.KeyCode == Keys.F11)
            {
                //acepta sin imprimir ticket
                Charge(false);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                //cerrar formulario (cierra todos los submenusm porque todos estan dentro de este)
                this.Dispose();
            }
            else if (e.KeyCode == Keys.E)
            {
                //boton Editar
                ShowCashPanel(true, true);
            }
            else if (e.KeyCode == Keys.T)
            {
                //boton Agregar producto rapido
                ShowProductPanel(true, true);
            }
            else if (e.KeyCode == Keys.V)
            {
                //boton Agregar producto normal
                ShowServicePanel(true, true);
            }
            else if (e.KeyCode == Keys.C)
            {
                //boton Cobrar
                ShowCreditPanel(true, true);
            }
        }

        /// <summary>
        /// Cobrar
        /// </summary>
        /// <param name="imprimir">si debe imprimir el ticket</param>
        private void Charge(bool imprimir)
        {
            // Type 2, and any value other than 1 or 3, goes to SavePayment.
            if (saleType == 1 || saleType == 3)
            {
                SaveSale(imprimir);
            }
            else
            {
                SavePayment(imprimir);
            }
        }

        /// <summary>
        /// Muestra la ventana emergente para escribir en el cuadro de texto
        /// </summary>
        private void customerIdBox_Click(object sender, EventArgs e)
        {
            // Casts sender to TextBox. It is wired only to customerIdBox.
            TextBoxPopup.ShowTextPopup((TextBox)sender);
        }

        /// <summary>
        /// Cerrar formulario
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            // closeButton also has DialogResult Cancel in the designer, so a modal caller receives
            // Cancel.
            this.Close();
        }

        /// <summary>
        /// Actualizar total a pagar al mostrar saldo a favor
        /// </summary>
        private void useCreditCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling credit changes paidLabel and creditUsedLabel, so the totals are recomputed
            // immediately.
            UpdateTotals();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Formulario generado con el diseñador para definir la posición, tamaño, cantidad y textos de los componentes de este formulario

        /// <summary>
        /// Created in InitializeComponent, which passes it to the ToolTip. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Button editButton;
        private System.Windows.Forms.Button servicesButton;
        private System.Windows.Forms.Button productsButton;
        private System.Windows.Forms.Button creditButton;
        private System.Windows.Forms.Panel cashPanel;
        /// <summary>
        /// Despite its name, this box holds the cash amount typed in. Its TextChanged handler
        /// drives cashLabel.
        /// </summary>
        public System.Windows.Forms.TextBox customerIdBox;
        private System.Windows.Forms.Label cashTitleLabel;
        private System.Windows.Forms.Panel summaryPanel;
        private System.Windows.Forms.Label cashCaptionLabel;
        /// <summary>
        /// Holds the cash tender as prefixed text. UpdateTotals, SaveSale and SavePayment parse it
        /// after dropping the first character.
        /// </summary>
        private System.Windows.Forms.Label cashLabel;
        private System.Windows.Forms.Label servicesCaptionLabel;
        private System.Windows.Forms.Label servicesTotalLabel;
        private System.Windows.Forms.Label productsCaptionLabel;
        private System.Windows.Forms.Label productsTotalLabel;
        private System.Windows.Forms.Label paidCaptionLabel;
        private System.Windows.Forms.Label paidLabel;
        private System.Windows.Forms.Panel separatorPanel;
        private System.Windows.Forms.Button noTicketButton;
        private System.Windows.Forms.Panel creditPanel;
        /// <summary>
        /// Read-only and filled by LoadCustomer. Its text is the client id in SaveSale.
        /// </summary>
        public System.Windows.Forms.TextBox selectedCustomerBox;
        private System.Windows.Forms.Label selectedCustomerLabel;
        /// <summary>
        /// Read-only credit value from the customer row, compared and parsed by UpdateTotals and
        /// SaveSale.
        /// </summary>
        public System.Windows.Forms.TextBox creditBox;
        private System.Windows.Forms.Label creditLabel;
        public System.Windows.Forms.TextBox customerNameBox;
        private System.Windows.Forms.Label customerNameLabel;
        private System.Windows.Forms.Panel productPanel;
        public System.Windows.Forms.TextBox productDescriptionBox;
        private System.Windows.Forms.Label productDescriptionLabel;
        /// <summary>
        /// Column names, rather than headers, key the cells that UpdateProductsTotal and the save
        /// methods read.
        /// </summary>
        private System.Windows.Forms.DataGridView productGrid;
        private System.Windows.Forms.Button addProductButton;
        public System.Windows.Forms.TextBox productPriceBox;
        private System.Windows.Forms.Label productPriceLabel;
        private System.Windows.Forms.Panel servicePanel;
        private System.Windows.Forms.DataGridView serviceGrid;
        private System.Windows.Forms.Button addServiceButton;
        public System.Windows.Forms.TextBox servicePriceBox;
        private System.Windows.Forms.Label servicePriceLabel;
        public System.Windows.Forms.TextBox serviceDescriptionBox;
        private System.Windows.Forms.Label serviceDescriptionLabel;
        private System.Windows.Forms.Label summaryTitleLabel;
        /// <summary>
        /// Public and only read in this class. Every total and check compares against its text
        /// after dropping the first character.
        /// </summary>
        public System.Windows.Forms.Label grandTotalLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn serviceColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn servicePriceColumn;
        private System.Windows.Forms.DataGridViewButtonColumn serviceDeleteColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productPriceColumn;
        private System.Windows.Forms.DataGridViewButtonColumn productDeleteColumn;
        public System.Windows.Forms.Label changeCaptionLabel;
        public System.Windows.Forms.Label changeDueLabel;
        private System.Windows.Forms.Button payButton;
        private System.Windows.Forms.CheckBox payWithoutTicketCheckBox;
        private System.Windows.Forms.Label creditUsedCaptionLabel;
        /// <summary>
        /// Shows the shortfall covered by credit. SaveSale subtracts it from paid.
        /// </summary>
        private System.Windows.Forms.Label creditUsedLabel;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label hintLabel;
        private System.Windows.Forms.Label hintCaptionLabel;
        /// <summary>
        /// Starts hidden in the designer. It is shown for payments and whenever credit is applied,
        /// and decides the detail flag passed to the printer.
        /// </summary>
        private System.Windows.Forms.CheckBox printDetailCheckBox;
        /// <summary>
        /// Its CheckedChanged handler reruns UpdateTotals, which applies credit only while it is
        /// ticked.
        /// </summary>
        private System.Windows.Forms.CheckBox useCreditCheckBox;

        /// <summary>
        /// Inicializar componentes de la fortma
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleForm));
            this.titleLabel = new System.Windows.Forms.Label();
            this.grandTotalLabel = new System.Windows.Forms.Label();
            this.cashPanel = new System.Windows.Forms.Panel();
            this.hintLabel = new System.Windows.Forms.Label();
            this.hintCaptionLabel = new System.Windows.Forms.Label();
            this.customerIdBox = new System.Windows.Forms.TextBox();
            this.cashTitleLabel = new System.Windows.Forms.Label();
            this.creditPanel = new System.Windows.Forms.Panel();
            this.useCreditCheckBox = new System.Windows.Forms.CheckBox();
            this.selectedCustomerBox = new System.Windows.Forms.TextBox();
            this.selectedCustomerLabel = new System.Windows.Forms.Label();
            this.creditBox = new System.Windows.Forms.TextBox();
            this.creditLabel = new System.Windows.Forms.Label();
            this.customerNameBox = new System.Windows.Forms.TextBox();
            this.customerNameLabel = new System.Windows.Forms.Label();
            this.productPanel = new System.Windows.Forms.Panel();
            this.productGrid = new System.Windows.Forms.DataGridView();
            this.productColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productPriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productDeleteColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.addProductButton = new System.Windows.Forms.Button();
            this.productPriceBox = new System.Windows.Forms.TextBox();
            this.productPriceLabel = new System.Windows.Forms.Label();
            this.productDescriptionBox = new System.Windows.Forms.TextBox();
            this.productDescriptionLabel = new System.Windows.Forms.Label();
            this.servicePanel = new System.Windows.Forms.Panel();
            this.serviceGrid = new System.Windows.Forms.DataGridView();
            this.serviceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.servicePriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serviceDeleteColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.addServiceButton = new System.Windows.Forms.Button();
            this.servicePriceBox = new System.Windows.Forms.TextBox();
            this.servicePriceLabel = new System.Windows.Forms.Label();
            this.serviceDescriptionBox = new System.Windows.Forms.TextBox();
            this.serviceDescriptionLabel = new System.Windows.Forms.Label();
            this.summaryPanel = new System.Windows.Forms.Panel();
            this.printDetailCheckBox = new System.Windows.Forms.CheckBox();
            this.noTicketButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.creditUsedCaptionLabel = new System.Windows.Forms.Label();
            this.creditUsedLabel = new System.Windows.Forms.Label();
            this.payWithoutTicketCheckBox = new System.Windows.Forms.CheckBox();
            this.payButton = new System.Windows.Forms.Button();
            this.changeCaptionLabel = new System.Windows.Forms.Label();
            this.changeDueLabel = new System.Windows.Forms.Label();
            this.separatorPanel = new System.Windows.Forms.Panel();
            this.paidCaptionLabel = new System.Windows.Forms.Label();
            this.paidLabel = new System.Windows.Forms.Label();
            this.cashCaptionLabel = new System.Windows.Forms.Label();
            this.cashLabel = new System.Windows.Forms.Label();
            this.servicesCaptionLabel = new System.Windows.Forms.Label();
            this.servicesTotalLabel = new System.Windows.Forms.Label();
            this.productsCaptionLabel = new System.Windows.Forms.Label();
            this.productsTotalLabel = new System.Windows.Forms.Label();
            this.summaryTitleLabel = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.creditButton = new System.Windows.Forms.Button();
            this.productsButton = new System.Windows.Forms.Button();
            this.servicesButton = new System.Windows.Forms.Button();
            this.editButton = new System.Windows.Forms.Button();
            this.cashPanel.SuspendLayout();
            this.creditPanel.SuspendLayout();
            this.productPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productGrid)).BeginInit();
            this.servicePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serviceGrid)).BeginInit();
            this.summaryPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.titleLabel.Location = new System.Drawing.Point(213, 18);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.titleLabel.Name = StringTable.GetText14();
            this.titleLabel.Size = new System.Drawing.Size(167, 29);
            this.titleLabel.TabIndex = 100;
            this.titleLabel.Text = StringTable.GetString418();
            // 
            // grandTotalLabel
            // 
            this.grandTotalLabel.BackColor = System.Drawing.Color.White;
            this.grandTotalLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 39.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grandTotalLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.grandTotalLabel.Location = new System.Drawing.Point(56, 49);
            this.grandTotalLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.grandTotalLabel.Name = StringTable.GetString419();
            this.grandTotalLabel.Size = new System.Drawing.Size(486, 84);
            this.grandTotalLabel.TabIndex = 159;
            this.grandTotalLabel.Text = StringTable.GetText129();
            this.grandTotalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cashPanel
            // 
            this.cashPanel.Controls.Add(this.hintLabel);
            this.cashPanel.Controls.Add(this.hintCaptionLabel);
            this.cashPanel.Controls.Add(this.customerIdBox);
            this.cashPanel.Controls.Add(this.cashTitleLabel);
            this.cashPanel.Location = new System.Drawing.Point(5, 245);
            this.cashPanel.Margin = new System.Windows.Forms.Padding(4);
            this.cashPanel.Name = StringTable.GetString420();
            this.cashPanel.Size = new System.Drawing.Size(589, 299);
            this.cashPanel.TabIndex = 0;
            // 
            // hintLabel
            // 
            this.hintLabel.AutoSize = true;
            this.hintLabel.Location = new System.Drawing.Point(28, 272);
            this.hintLabel.Name = StringTable.GetText300();
            this.hintLabel.Size = new System.Drawing.Size(514, 17);
            this.hintLabel.TabIndex = 205;
            this.hintLabel.Text = StringTable.GetString421();
            // 
            // hintCaptionLabel
            // 
            this.hintCaptionLabel.AutoSize = true;
            this.hintCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.hintCaptionLabel.Location = new System.Drawing.Point(7, 251);
            this.hintCaptionLabel.Name = StringTable.GetText317();
            this.hintCaptionLabel.Size = new System.Drawing.Size(40, 17);
            this.hintCaptionLabel.TabIndex = 204;
            this.hintCaptionLabel.Text = StringTable.GetString422();
            // 
            // customerIdBox
            // 
            this.customerIdBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.customerIdBox.Font = new System.Drawing.Font(StringTable.GetText7(), 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customerIdBox.Location = new System.Drawing.Point(176, 128);
            this.customerIdBox.Margin = new System.Windows.Forms.Padding(4);
            this.customerIdBox.MaxLength = 100;
            this.customerIdBox.Name = StringTable.GetString423();
            this.customerIdBox.Size = new System.Drawing.Size(236, 41);
            this.customerIdBox.TabIndex = 0;
            this.customerIdBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.customerIdBox.Click += new System.EventHandler(this.customerIdBox_Click);
            this.customerIdBox.TextChanged += new System.EventHandler(this.customerIdBox_TextChanged);
            this.customerIdBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.customerIdBox_KeyPress);
            // 
            // cashTitleLabel
            // 
            this.cashTitleLabel.AutoSize = true;
            this.cashTitleLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cashTitleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.cashTitleLabel.Location = new System.Drawing.Point(234, 94);
            this.cashTitleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cashTitleLabel.Name = StringTable.GetText61();
            this.cashTitleLabel.Size = new System.Drawing.Size(121, 36);
            this.cashTitleLabel.TabIndex = 203;
            this.cashTitleLabel.Text = StringTable.GetString424();
            // 
            // creditPanel
            // 
            this.creditPanel.Controls.Add(this.useCreditCheckBox);
            this.creditPanel.Controls.Add(this.selectedCustomerBox);
            this.creditPanel.Controls.Add(this.selectedCustomerLabel);
            this.creditPanel.Controls.Add(this.creditBox);
            this.creditPanel.Controls.Add(this.creditLabel);
            this.creditPanel.Controls.Add(this.customerNameBox);
            this.creditPanel.Controls.Add(this.customerNameLabel);
            this.creditPanel.Location = new System.Drawing.Point(5, 244);
            this.creditPanel.Margin = new System.Windows.Forms.Padding(4);
            this.creditPanel.Name = StringTable.GetString425();
            this.creditPanel.Size = new System.Drawing.Size(589, 295);
            this.creditPanel.TabIndex = 166;
            // 
            // useCreditCheckBox
            // 
            this.useCreditCheckBox.AutoSize = true;
            this.useCreditCheckBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.useCreditCheckBox.Location = new System.Drawing.Point(212, 26);
            this.useCreditCheckBox.Name = StringTable.GetString426();
            this.useCreditCheckBox.Size = new System.Drawing.Size(143, 29);
            this.useCreditCheckBox.TabIndex = 222;
            this.useCreditCheckBox.Text = StringTable.GetString427();
            this.useCreditCheckBox.UseVisualStyleBackColor = true;
            this.useCreditCheckBox.CheckedChanged += new System.EventHandler(this.useCreditCheckBox_CheckedChanged);
            // 
            // selectedCustomerBox
            // 
            this.selectedCustomerBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.selectedCustomerBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectedCustomerBox.Location = new System.Drawing.Point(15, 112);
            this.selectedCustomerBox.Margin = new System.Windows.Forms.Padding(4);
            this.selectedCustomerBox.MaxLength = 20;
            this.selectedCustomerBox.Name = StringTable.GetText296();
            this.selectedCustomerBox.ReadOnly = true;
            this.selectedCustomerBox.Size = new System.Drawing.Size(137, 32);
            this.selectedCustomerBox.TabIndex = 220;
            // 
            // selectedCustomerLabel
            // 
            this.selectedCustomerLabel.AutoSize = true;
            this.selectedCustomerLabel.Font = new System.Drawing.Font(StringTable.GetText85(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectedCustomerLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.selectedCustomerLabel.Location = new System.Drawing.Point(11, 85);
            this.selectedCustomerLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.selectedCustomerLabel.Name = StringTable.GetText314();
            this.selectedCustomerLabel.Size = new System.Drawing.Size(98, 22);
            this.selectedCustomerLabel.TabIndex = 221;
            this.selectedCustomerLabel.Text = StringTable.GetText297();
            // 
            // creditBox
            // 
            this.creditBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.creditBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.creditBox.Location = new System.Drawing.Point(167, 112);
            this.creditBox.Margin = new System.Windows.Forms.Padding(4);
            this.creditBox.MaxLength = 8;
            this.creditBox.Name = StringTable.GetText294();
            this.creditBox.ReadOnly = true;
            this.creditBox.Size = new System.Drawing.Size(208, 32);
            this.creditBox.TabIndex = 217;
            this.creditBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // creditLabel
            // 
            this.creditLabel.AutoSize = true;
            this.creditLabel.Font = new System.Drawing.Font(StringTable.GetText85(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.creditLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.creditLabel.Location = new System.Drawing.Point(163, 86);
            this.creditLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.creditLabel.Name = StringTable.GetText311();
            this.creditLabel.Size = new System.Drawing.Size(157, 22);
            this.creditLabel.TabIndex = 219;
            this.creditLabel.Text = StringTable.GetText295();
            // 
            // customerNameBox
            // 
            this.customerNameBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.customerNameBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customerNameBox.Location = new System.Drawing.Point(16, 180);
            this.customerNameBox.Margin = new System.Windows.Forms.Padding(4);
            this.customerNameBox.MaxLength = 100;
            this.customerNameBox.Name = StringTable.GetString428();
            this.customerNameBox.ReadOnly = true;
            this.customerNameBox.Size = new System.Drawing.Size(560, 32);
            this.customerNameBox.TabIndex = 216;
            // 
            // customerNameLabel
            // 
            this.customerNameLabel.AutoSize = true;
            this.customerNameLabel.Font = new System.Drawing.Font(StringTable.GetText85(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customerNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.customerNameLabel.Location = new System.Drawing.Point(12, 154);
            this.customerNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.customerNameLabel.Name = StringTable.GetText308();
            this.customerNameLabel.Size = new System.Drawing.Size(78, 22);
            this.customerNameLabel.TabIndex = 218;
            this.customerNameLabel.Text = StringTable.GetText30();
            // 
            // productPanel
            // 
            this.productPanel.Controls.Add(this.productGrid);
            this.productPanel.Controls.Add(this.addProductButton);
            this.productPanel.Controls.Add(this.productPriceBox);
            this.productPanel.Controls.Add(this.productPriceLabel);
            this.productPanel.Controls.Add(this.productDescriptionBox);
            this.productPanel.Controls.Add(this.productDescriptionLabel);
            this.productPanel.Location = new System.Drawing.Point(5, 244);
            this.productPanel.Margin = new System.Windows.Forms.Padding(4);
            this.productPanel.Name = StringTable.GetString429();
            this.productPanel.Size = new System.Drawing.Size(589, 300);
            this.productPanel.TabIndex = 167;
            // 
            // productGrid
            // 
            this.productGrid.AllowUserToAddRows = false;
            this.productGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.productGrid.BackgroundColor = System.Drawing.Color.White;
            this.productGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.productGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.productColumn,
            this.productPriceColumn,
            this.productDeleteColumn});
            this.productGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.productGrid.Location = new System.Drawing.Point(19, 105);
            this.productGrid.Margin = new System.Windows.Forms.Padding(4);
            this.productGrid.Name = StringTable.GetString430();
            this.productGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.productGrid.Size = new System.Drawing.Size(551, 164);
            this.productGrid.TabIndex = 213;
            this.productGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.productGrid_CellClick);
            this.productGrid.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.productGrid_UserDeletedRow);
            // 
            // productColumn
            // 
            this.productColumn.FillWeight = 170F;
            this.productColumn.HeaderText = StringTable.GetText10();
            this.productColumn.Name = StringTable.GetString375();
            // 
            // productPriceColumn
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.productPriceColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.productPriceColumn.FillWeight = 130F;
            this.productPriceColumn.HeaderText = StringTable.GetText209();
            this.productPriceColumn.Name = StringTable.GetString364();
            // 
            // productDeleteColumn
            // 
            this.productDeleteColumn.FillWeight = 50F;
            this.productDeleteColumn.HeaderText = StringTable.GetText205();
            this.productDeleteColumn.Name = StringTable.GetString365();
            // 
            // addProductButton
            // 
            this.addProductButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(186)))), ((int)(((byte)(8)))));
            this.addProductButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addProductButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addProductButton.ForeColor = System.Drawing.Color.White;
            this.addProductButton.Image = ImageResources.ResourceImage025();
            this.addProductButton.Location = new System.Drawing.Point(504, 38);
            this.addProductButton.Margin = new System.Windows.Forms.Padding(4);
            this.addProductButton.Name = StringTable.GetString431();
            this.addProductButton.Size = new System.Drawing.Size(66, 58);
            this.addProductButton.TabIndex = 212;
            this.addProductButton.UseVisualStyleBackColor = false;
            this.addProductButton.Click += new System.EventHandler(this.addProductButton_Click);
            // 
            // productPriceBox
            // 
            this.productPriceBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.productPriceBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productPriceBox.Location = new System.Drawing.Point(303, 64);
            this.productPriceBox.Margin = new System.Windows.Forms.Padding(4);
            this.productPriceBox.MaxLength = 20;
            this.productPriceBox.Name = StringTable.GetString432();
            this.productPriceBox.Size = new System.Drawing.Size(192, 32);
            this.productPriceBox.TabIndex = 210;
            this.productPriceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.productPriceBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.productPriceBox_KeyDown);
            this.productPriceBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.productPriceBox_KeyPress);
            // 
            // productPriceLabel
            // 
            this.productPriceLabel.AutoSize = true;
            this.productPriceLabel.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productPriceLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.productPriceLabel.Location = new System.Drawing.Point(377, 38);
            this.productPriceLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.productPriceLabel.Name = StringTable.GetText87();
            this.productPriceLabel.Size = new System.Drawing.Size(88, 23);
            this.productPriceLabel.TabIndex = 211;
            this.productPriceLabel.Text = StringTable.GetText209();
            // 
            // productDescriptionBox
            // 
            this.productDescriptionBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.productDescriptionBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productDescriptionBox.Location = new System.Drawing.Point(19, 64);
            this.productDescriptionBox.Margin = new System.Windows.Forms.Padding(4);
            this.productDescriptionBox.MaxLength = 20;
            this.productDescriptionBox.Name = StringTable.GetString433();
            this.productDescriptionBox.Size = new System.Drawing.Size(281, 32);
            this.productDescriptionBox.TabIndex = 208;
            this.productDescriptionBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.productDescriptionBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.productDescriptionBox_KeyDown);
            // 
            // productDescriptionLabel
            // 
            this.productDescriptionLabel.AutoSize = true;
            this.productDescriptionLabel.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productDescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.productDescriptionLabel.Location = new System.Drawing.Point(68, 38);
            this.productDescriptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.productDescriptionLabel.Name = StringTable.GetText69();
            this.productDescriptionLabel.Size = new System.Drawing.Size(224, 23);
            this.productDescriptionLabel.TabIndex = 209;
            this.productDescriptionLabel.Text = StringTable.GetString434();
            // 
            // servicePanel
            // 
            this.servicePanel.Controls.Add(this.serviceGrid);
            this.servicePanel.Controls.Add(this.addServiceButton);
            this.servicePanel.Controls.Add(this.servicePriceBox);
            this.servicePanel.Controls.Add(this.servicePriceLabel);
            this.servicePanel.Controls.Add(this.serviceDescriptionBox);
            this.servicePanel.Controls.Add(this.serviceDescriptionLabel);
            this.servicePanel.Location = new System.Drawing.Point(5, 244);
            this.servicePanel.Margin = new System.Windows.Forms.Padding(4);
            this.servicePanel.Name = StringTable.GetString435();
            this.servicePanel.Size = new System.Drawing.Size(589, 300);
            this.servicePanel.TabIndex = 168;
            // 
            // serviceGrid
            // 
            this.serviceGrid.AllowUserToAddRows = false;
            this.serviceGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.serviceGrid.BackgroundColor = System.Drawing.Color.White;
            this.serviceGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.serviceGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serviceColumn,
            this.servicePriceColumn,
            this.serviceDeleteColumn});
            this.serviceGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.serviceGrid.Location = new System.Drawing.Point(20, 105);
            this.serviceGrid.Margin = new System.Windows.Forms.Padding(4);
            this.serviceGrid.Name = StringTable.GetString436();
            this.serviceGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.serviceGrid.Size = new System.Drawing.Size(551, 164);
            this.serviceGrid.TabIndex = 213;
            this.serviceGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.serviceGrid_CellClick);
            this.serviceGrid.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.serviceGrid_UserDeletedRow);
            // 
            // serviceColumn
            // 
            this.serviceColumn.FillWeight = 170F;
            this.serviceColumn.HeaderText = StringTable.GetText10();
            this.serviceColumn.Name = StringTable.GetString377();
            // 
            // servicePriceColumn
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.servicePriceColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.servicePriceColumn.FillWeight = 130F;
            this.servicePriceColumn.HeaderText = StringTable.GetText209();
            this.servicePriceColumn.Name = StringTable.GetString363();
            // 
            // serviceDeleteColumn
            // 
            this.serviceDeleteColumn.FillWeight = 50F;
            this.serviceDeleteColumn.HeaderText = StringTable.GetText32();
            this.serviceDeleteColumn.Name = StringTable.GetString362();
            // 
            // addServiceButton
            // 
            this.addServiceButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(186)))), ((int)(((byte)(8)))));
            this.addServiceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addServiceButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addServiceButton.ForeColor = System.Drawing.Color.White;
            this.addServiceButton.Image = ImageResources.ResourceImage024();
            this.addServiceButton.Location = new System.Drawing.Point(498, 35);
            this.addServiceButton.Margin = new System.Windows.Forms.Padding(4);
            this.addServiceButton.Name = StringTable.GetString437();
            this.addServiceButton.Size = new System.Drawing.Size(72, 61);
            this.addServiceButton.TabIndex = 212;
            this.addServiceButton.UseVisualStyleBackColor = false;
            this.addServiceButton.Click += new System.EventHandler(this.addServiceButton_Click);
            // 
            // servicePriceBox
            // 
            this.servicePriceBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.servicePriceBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.servicePriceBox.Location = new System.Drawing.Point(298, 64);
            this.servicePriceBox.Margin = new System.Windows.Forms.Padding(4);
            this.servicePriceBox.MaxLength = 20;
            this.servicePriceBox.Name = StringTable.GetString438();
            this.servicePriceBox.Size = new System.Drawing.Size(192, 32);
            this.servicePriceBox.TabIndex = 210;
            this.servicePriceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.servicePriceBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.servicePriceBox_KeyDown);
            this.servicePriceBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.servicePriceBox_KeyPress);
            // 
            // servicePriceLabel
            // 
            this.servicePriceLabel.AutoSize = true;
            this.servicePriceLabel.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.servicePriceLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.servicePriceLabel.Location = new System.Drawing.Point(338, 38);
            this.servicePriceLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.servicePriceLabel.Name = StringTable.GetText303();
            this.servicePriceLabel.Size = new System.Drawing.Size(88, 23);
            this.servicePriceLabel.TabIndex = 211;
            this.servicePriceLabel.Text = StringTable.GetText209();
            // 
            // serviceDescriptionBox
            // 
            this.serviceDescriptionBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.serviceDescriptionBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serviceDescriptionBox.Location = new System.Drawing.Point(20, 64);
            this.serviceDescriptionBox.Margin = new System.Windows.Forms.Padding(4);
            this.serviceDescriptionBox.MaxLength = 20;
            this.serviceDescriptionBox.Name = StringTable.GetString439();
            this.serviceDescriptionBox.Size = new System.Drawing.Size(275, 32);
            this.serviceDescriptionBox.TabIndex = 208;
            this.serviceDescriptionBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.serviceDescriptionBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.serviceDescriptionBox_KeyDown);
            // 
            // serviceDescriptionLabel
            // 
            this.serviceDescriptionLabel.AutoSize = true;
            this.serviceDescriptionLabel.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serviceDescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.serviceDescriptionLabel.Location = new System.Drawing.Point(87, 38);
            this.serviceDescriptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.serviceDescriptionLabel.Name = StringTable.GetText305();
            this.serviceDescriptionLabel.Size = new System.Drawing.Size(188, 23);
            this.serviceDescriptionLabel.TabIndex = 209;
            this.serviceDescriptionLabel.Text = StringTable.GetString440();
            // 
            // summaryPanel
            // 
            this.summaryPanel.Controls.Add(this.printDetailCheckBox);
            this.summaryPanel.Controls.Add(this.noTicketButton);
            this.summaryPanel.Controls.Add(this.closeButton);
            this.summaryPanel.Controls.Add(this.creditUsedCaptionLabel);
            this.summaryPanel.Controls.Add(this.creditUsedLabel);
            this.summaryPanel.Controls.Add(this.payWithoutTicketCheckBox);
            this.summaryPanel.Controls.Add(this.payButton);
            this.summaryPanel.Controls.Add(this.changeCaptionLabel);
            this.summaryPanel.Controls.Add(this.changeDueLabel);
            this.summaryPanel.Controls.Add(this.separatorPanel);
            this.summaryPanel.Controls.Add(this.paidCaptionLabel);
            this.summaryPanel.Controls.Add(this.paidLabel);
            this.summaryPanel.Controls.Add(this.cashCaptionLabel);
            this.summaryPanel.Controls.Add(this.cashLabel);
            this.summaryPanel.Controls.Add(this.servicesCaptionLabel);
            this.summaryPanel.Controls.Add(this.servicesTotalLabel);
            this.summaryPanel.Controls.Add(this.productsCaptionLabel);
            this.summaryPanel.Controls.Add(this.productsTotalLabel);
            this.summaryPanel.Controls.Add(this.summaryTitleLabel);
            this.summaryPanel.Location = new System.Drawing.Point(596, -1);
            this.summaryPanel.Margin = new System.Windows.Forms.Padding(4);
            this.summaryPanel.Name = StringTable.GetText218();
            this.summaryPanel.Size = new System.Drawing.Size(463, 545);
            this.summaryPanel.TabIndex = 165;
            // 
            // printDetailCheckBox
            // 
            this.printDetailCheckBox.AutoSize = true;
            this.printDetailCheckBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printDetailCheckBox.ForeColor = System.Drawing.Color.Black;
            this.printDetailCheckBox.Location = new System.Drawing.Point(139, 510);
            this.printDetailCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.printDetailCheckBox.Name = StringTable.GetString441();
            this.printDetailCheckBox.Size = new System.Drawing.Size(168, 29);
            this.printDetailCheckBox.TabIndex = 225;
            this.printDetailCheckBox.Text = StringTable.GetString442();
            this.printDetailCheckBox.UseVisualStyleBackColor = true;
            this.printDetailCheckBox.Visible = false;
            // 
            // noTicketButton
            // 
            this.noTicketButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(186)))), ((int)(((byte)(8)))));
            this.noTicketButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.noTicketButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.noTicketButton.Font = new System.Drawing.Font(StringTable.GetText6(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noTicketButton.ForeColor = System.Drawing.Color.Black;
            this.noTicketButton.Image = ImageResources.ResourceImage069();
            this.noTicketButton.Location = new System.Drawing.Point(98, 403);
            this.noTicketButton.Margin = new System.Windows.Forms.Padding(4);
            this.noTicketButton.Name = StringTable.GetString443();
            this.noTicketButton.Size = new System.Drawing.Size(128, 89);
            this.noTicketButton.TabIndex = 179;
            this.noTicketButton.Text = StringTable.GetText197();
            this.noTicketButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.noTicketButton.UseVisualStyleBackColor = false;
            this.noTicketButton.Click += new System.EventHandler(this.noTicketButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.closeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
            this.closeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.ForeColor = System.Drawing.Color.White;
            this.closeButton.Image = ImageResources.ResourceImage066();
            this.closeButton.Location = new System.Drawing.Point(397, 0);
            this.closeButton.Margin = new System.Windows.Forms.Padding(4);
            this.closeButton.Name = StringTable.GetText20();
            this.closeButton.Size = new System.Drawing.Size(60, 53);
            this.closeButton.TabIndex = 224;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // creditUsedCaptionLabel
            // 
            this.creditUsedCaptionLabel.AutoSize = true;
            this.creditUsedCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.creditUsedCaptionLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.creditUsedCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.creditUsedCaptionLabel.Location = new System.Drawing.Point(61, 192);
            this.creditUsedCaptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.creditUsedCaptionLabel.Name = StringTable.GetText74();
            this.creditUsedCaptionLabel.Size = new System.Drawing.Size(94, 29);
            this.creditUsedCaptionLabel.TabIndex = 223;
            this.creditUsedCaptionLabel.Text = StringTable.GetString444();
            // 
            // creditUsedLabel
            // 
            this.creditUsedLabel.BackColor = System.Drawing.Color.Transparent;
            this.creditUsedLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.creditUsedLabel.ForeColor = System.Drawing.Color.DimGray;
            this.creditUsedLabel.Location = new System.Drawing.Point(161, 194);
            this.creditUsedLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.creditUsedLabel.Name = StringTable.GetString445();
            this.creditUsedLabel.Size = new System.Drawing.Size(231, 34);
            this.creditUsedLabel.TabIndex = 222;
            this.creditUsedLabel.Text = StringTable.GetText129();
            this.creditUsedLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // payWithoutTicketCheckBox
            // 
            this.payWithoutTicketCheckBox.AutoSize = true;
            this.payWithoutTicketCheckBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.payWithoutTicketCheckBox.ForeColor = System.Drawing.Color.Black;
            this.payWithoutTicketCheckBox.Location = new System.Drawing.Point(368, 489);
            this.payWithoutTicketCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.payWithoutTicketCheckBox.Name = StringTable.GetString446();
            this.payWithoutTicketCheckBox.Size = new System.Drawing.Size(163, 29);
            this.payWithoutTicketCheckBox.TabIndex = 184;
            this.payWithoutTicketCheckBox.Text = StringTable.GetString447();
            this.payWithoutTicketCheckBox.UseVisualStyleBackColor = true;
            this.payWithoutTicketCheckBox.Visible = false;
            // 
            // payButton
            // 
            this.payButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(186)))), ((int)(((byte)(8)))));
            this.payButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.payButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.payButton.Font = new System.Drawing.Font(StringTable.GetText6(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.payButton.ForeColor = System.Drawing.Color.Black;
            this.payButton.Image = ImageResources.ResourceImage187();
            this.payButton.Location = new System.Drawing.Point(232, 403);
            this.payButton.Margin = new System.Windows.Forms.Padding(4);
            this.payButton.Name = StringTable.GetString448();
            this.payButton.Size = new System.Drawing.Size(128, 89);
            this.payButton.TabIndex = 183;
            this.payButton.Text = StringTable.GetString449();
            this.payButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.payButton.UseVisualStyleBackColor = false;
            this.payButton.Click += new System.EventHandler(this.payButton_Click);
            // 
            // changeCaptionLabel
            // 
            this.changeCaptionLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.changeCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.changeCaptionLabel.Location = new System.Drawing.Point(72, 302);
            this.changeCaptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.changeCaptionLabel.Name = StringTable.GetString450();
            this.changeCaptionLabel.Size = new System.Drawing.Size(319, 28);
            this.changeCaptionLabel.TabIndex = 181;
            this.changeCaptionLabel.Text = StringTable.GetString451();
            this.changeCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // changeDueLabel
            // 
            this.changeDueLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.changeDueLabel.ForeColor = System.Drawing.Color.Black;
            this.changeDueLabel.Location = new System.Drawing.Point(73, 331);
            this.changeDueLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.changeDueLabel.Name = StringTable.GetString452();
            this.changeDueLabel.Size = new System.Drawing.Size(319, 84);
            this.changeDueLabel.TabIndex = 182;
            this.changeDueLabel.Text = StringTable.GetText129();
            this.changeDueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // separatorPanel
            // 
            this.separatorPanel.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.separatorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.separatorPanel.Location = new System.Drawing.Point(64, 233);
            this.separatorPanel.Margin = new System.Windows.Forms.Padding(4);
            this.separatorPanel.Name = StringTable.GetText219();
            this.separatorPanel.Size = new System.Drawing.Size(321, 6);
            this.separatorPanel.TabIndex = 178;
            // 
            // paidCaptionLabel
            // 
            this.paidCaptionLabel.AutoSize = true;
            this.paidCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.paidCaptionLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paidCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.paidCaptionLabel.Location = new System.Drawing.Point(60, 245);
            this.paidCaptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.paidCaptionLabel.Name = StringTable.GetString453();
            this.paidCaptionLabel.Size = new System.Drawing.Size(69, 29);
            this.paidCaptionLabel.TabIndex = 177;
            this.paidCaptionLabel.Text = StringTable.GetString454();
            // 
            // paidLabel
            // 
            this.paidLabel.BackColor = System.Drawing.Color.Transparent;
            this.paidLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paidLabel.ForeColor = System.Drawing.Color.Black;
            this.paidLabel.Location = new System.Drawing.Point(160, 250);
            this.paidLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.paidLabel.Name = StringTable.GetString455();
            this.paidLabel.Size = new System.Drawing.Size(231, 26);
            this.paidLabel.TabIndex = 176;
            this.paidLabel.Text = StringTable.GetText129();
            this.paidLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cashCaptionLabel
            // 
            this.cashCaptionLabel.AutoSize = true;
            this.cashCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.cashCaptionLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cashCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.cashCaptionLabel.Location = new System.Drawing.Point(57, 82);
            this.cashCaptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cashCaptionLabel.Name = StringTable.GetText72();
            this.cashCaptionLabel.Size = new System.Drawing.Size(104, 29);
            this.cashCaptionLabel.TabIndex = 175;
            this.cashCaptionLabel.Text = StringTable.GetString424();
            // 
            // cashLabel
            // 
            this.cashLabel.BackColor = System.Drawing.Color.Transparent;
            this.cashLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cashLabel.ForeColor = System.Drawing.Color.DimGray;
            this.cashLabel.Location = new System.Drawing.Point(160, 87);
            this.cashLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cashLabel.Name = StringTable.GetString456();
            this.cashLabel.Size = new System.Drawing.Size(231, 34);
            this.cashLabel.TabIndex = 174;
            this.cashLabel.Text = StringTable.GetText129();
            this.cashLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // servicesCaptionLabel
            // 
            this.servicesCaptionLabel.AutoSize = true;
            this.servicesCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.servicesCaptionLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.servicesCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.servicesCaptionLabel.Location = new System.Drawing.Point(60, 156);
            this.servicesCaptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.servicesCaptionLabel.Name = StringTable.GetText86();
            this.servicesCaptionLabel.Size = new System.Drawing.Size(77, 29);
            this.servicesCaptionLabel.TabIndex = 171;
            this.servicesCaptionLabel.Text = StringTable.GetString457();
            // 
            // servicesTotalLabel
            // 
            this.servicesTotalLabel.BackColor = System.Drawing.Color.Transparent;
            this.servicesTotalLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.servicesTotalLabel.ForeColor = System.Drawing.Color.DimGray;
            this.servicesTotalLabel.Location = new System.Drawing.Point(160, 159);
            this.servicesTotalLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.servicesTotalLabel.Name = StringTable.GetString458();
            this.servicesTotalLabel.Size = new System.Drawing.Size(231, 34);
            this.servicesTotalLabel.TabIndex = 170;
            this.servicesTotalLabel.Text = StringTable.GetText129();
            this.servicesTotalLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // productsCaptionLabel
            // 
            this.productsCaptionLabel.AutoSize = true;
            this.productsCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.productsCaptionLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productsCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.productsCaptionLabel.Location = new System.Drawing.Point(57, 118);
            this.productsCaptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.productsCaptionLabel.Name = StringTable.GetString459();
            this.productsCaptionLabel.Size = new System.Drawing.Size(91, 29);
            this.productsCaptionLabel.TabIndex = 169;
            this.productsCaptionLabel.Text = StringTable.GetString460();
            // 
            // productsTotalLabel
            // 
            this.productsTotalLabel.BackColor = System.Drawing.Color.Transparent;
            this.productsTotalLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productsTotalLabel.ForeColor = System.Drawing.Color.DimGray;
            this.productsTotalLabel.Location = new System.Drawing.Point(160, 123);
            this.productsTotalLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.productsTotalLabel.Name = StringTable.GetString461();
            this.productsTotalLabel.Size = new System.Drawing.Size(231, 34);
            this.productsTotalLabel.TabIndex = 168;
            this.productsTotalLabel.Text = StringTable.GetText129();
            this.productsTotalLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // summaryTitleLabel
            // 
            this.summaryTitleLabel.AutoSize = true;
            this.summaryTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.summaryTitleLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.summaryTitleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.summaryTitleLabel.Location = new System.Drawing.Point(76, 12);
            this.summaryTitleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.summaryTitleLabel.Name = StringTable.GetText66();
            this.summaryTitleLabel.Size = new System.Drawing.Size(272, 36);
            this.summaryTitleLabel.TabIndex = 180;
            this.summaryTitleLabel.Text = StringTable.GetString462();
            // 
            // creditButton
            // 
            this.creditButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
            this.creditButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.creditButton.Font = new System.Drawing.Font(StringTable.GetText6(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.creditButton.ForeColor = System.Drawing.Color.Black;
            this.creditButton.Image = ImageResources.ResourceImage118();
            this.creditButton.Location = new System.Drawing.Point(425, 142);
            this.creditButton.Margin = new System.Windows.Forms.Padding(4);
            this.creditButton.Name = StringTable.GetString463();
            this.creditButton.Size = new System.Drawing.Size(117, 86);
            this.creditButton.TabIndex = 163;
            this.creditButton.Text = StringTable.GetString464();
            this.creditButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.creditButton.UseVisualStyleBackColor = false;
            this.creditButton.Click += new System.EventHandler(this.creditButton_Click);
            // 
            // productsButton
            // 
            this.productsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
            this.productsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.productsButton.Font = new System.Drawing.Font(StringTable.GetText6(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productsButton.ForeColor = System.Drawing.Color.Black;
            this.productsButton.Image = ImageResources.ResourceImage078();
            this.productsButton.Location = new System.Drawing.Point(180, 142);
            this.productsButton.Margin = new System.Windows.Forms.Padding(4);
            this.productsButton.Name = StringTable.GetString465();
            this.productsButton.Size = new System.Drawing.Size(117, 86);
            this.productsButton.TabIndex = 162;
            this.productsButton.Text = StringTable.GetString466();
            this.productsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.productsButton.UseVisualStyleBackColor = false;
            this.productsButton.Click += new System.EventHandler(this.productsButton_Click);
            // 
            // servicesButton
            // 
            this.servicesButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
            this.servicesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.servicesButton.Font = new System.Drawing.Font(StringTable.GetText6(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.servicesButton.ForeColor = System.Drawing.Color.Black;
            this.servicesButton.Image = ImageResources.ResourceImage103();
            this.servicesButton.Location = new System.Drawing.Point(303, 142);
            this.servicesButton.Margin = new System.Windows.Forms.Padding(4);
            this.servicesButton.Name = StringTable.GetString467();
            this.servicesButton.Size = new System.Drawing.Size(117, 86);
            this.servicesButton.TabIndex = 161;
            this.servicesButton.Text = StringTable.GetString468();
            this.servicesButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.servicesButton.UseVisualStyleBackColor = false;
            this.servicesButton.Click += new System.EventHandler(this.servicesButton_Click);
            // 
            // editButton
            // 
            this.editButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
            this.editButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.editButton.Font = new System.Drawing.Font(StringTable.GetText6(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editButton.ForeColor = System.Drawing.Color.Black;
            this.editButton.Image = ImageResources.ResourceImage071();
            this.editButton.Location = new System.Drawing.Point(56, 142);
            this.editButton.Margin = new System.Windows.Forms.Padding(4);
            this.editButton.Name = StringTable.GetString469();
            this.editButton.Size = new System.Drawing.Size(117, 86);
            this.editButton.TabIndex = 160;
            this.editButton.Text = StringTable.GetString470();
            this.editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.editButton.UseVisualStyleBackColor = false;
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // SaleForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1052, 543);
            this.ControlBox = false;
            this.Controls.Add(this.summaryPanel);
            this.Controls.Add(this.creditButton);
            this.Controls.Add(this.productsButton);
            this.Controls.Add(this.servicesButton);
            this.Controls.Add(this.editButton);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.grandTotalLabel);
            this.Controls.Add(this.servicePanel);
            this.Controls.Add(this.productPanel);
            this.Controls.Add(this.cashPanel);
            this.Controls.Add(this.creditPanel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetText23())));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetText197();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.GetText197();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SaleForm_KeyDown);
            this.cashPanel.ResumeLayout(false);
            this.cashPanel.PerformLayout();
            this.creditPanel.ResumeLayout(false);
            this.creditPanel.PerformLayout();
            this.productPanel.ResumeLayout(false);
            this.productPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.productGrid)).EndInit();
            this.servicePanel.ResumeLayout(false);
            this.servicePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serviceGrid)).EndInit();
            this.summaryPanel.ResumeLayout(false);
            this.summaryPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
