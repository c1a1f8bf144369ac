/*
 * Runs a sales-counter screen built around salesGrid. Text typed or scanned into CodeTextBox goes
 * through processCodeText, which adds or increments a product row, decodes a scale label through
 * processLabelCode, or accepts a manual price entry starting with '/'. Row prices come from
 * updateRow and lookupPrice, which compare the product's base price with quantity and customer
 * prices, and SumPriceGrid writes the total into totalTextBox after each change. A pending sale
 * loaded from the database is marked by saleNumberLabel being visible, and pendingSaleId and
 * saleModified track it until btn_cancel resets the whole screen. Function keys in
 * MainForm3_KeyDown and the buttons lead to the same actions: editing quantity, changing price,
 * saving or loading a pending sale, and checkout, which hands the lines to SaleForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;
using App.Data;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
    public partial class MainForm3 : Form
    {

        /// <summary>
        /// Column positions in salesGrid, used to read cells through SelectedCells. The constructor
        /// sets them to the designer's column order, so index 1 is the unitColumn slot that holds a
        /// promotion value, 8 is locationColumn (promotion type) and 9 is secondaryColumn. If the
        /// designer's column order changes, these numbers must change with it.
        /// </summary>
        private struct ColumnIndexes
        {
            public int QuantityIndex;
            public int UnitPriceIndex;
            public int SavingsIndex;
            public int TotalIndex;
            public int ItemCodeIndex;
            public int DescriptionIndex;
            public int PromotionIndex;
            public int SecondaryPromotionIndex;
            public int PromotionTypeIndex;
            public int PriceSourceIndex;
            public int NoteIndex;
            /// <summary>
            /// The parameter order differs from the field declaration order, and each parameter is
            /// copied to the field with the matching name.
            /// </summary>
            public ColumnIndexes(int quantityIndex, int promotionIndex, int unitPriceIndex, int priceSourceIndex, int savingsIndex, int totalIndex, int itemCodeIndex, int descriptionIndex, int secondaryPromotionIndex, int promotionTypeIndex, int noteIndex)
            {
                QuantityIndex = quantityIndex;
                PromotionIndex = promotionIndex;
                UnitPriceIndex = unitPriceIndex;
                PriceSourceIndex = priceSourceIndex;
                SavingsIndex = savingsIndex;
                TotalIndex = totalIndex;
                ItemCodeIndex = itemCodeIndex;
                DescriptionIndex = descriptionIndex;
                SecondaryPromotionIndex = secondaryPromotionIndex;
                PromotionTypeIndex = promotionTypeIndex;
                NoteIndex = noteIndex;
            }
        }

        /// <summary>
        /// Holds the result of lookupPrice or of updateRow's manual branches: the text written to
        /// the price-source column, the unit price, and a note that SalesGrid_CellMouseEnter shows
        /// as the row tooltip. Note starts as the GetText32 text and keeps it when no cheaper price
        /// replaces the base price.
        /// </summary>
        private class PriceLookupResult
        {
            public string PriceSource;
            public double UnitPrice;
            public string Note = StringTable.GetText32();
        }

        /// <summary>
        /// Filled in the constructor. editQuantity and changePrice use it to address cells of the
        /// selected row by position.
        /// </summary>
        private ColumnIndexes dvi = new ColumnIndexes();

        /// <summary>
        /// Database id of the pending sale loaded by loadPendingSale, with 0 meaning none. After a
        /// successful payment, checkout deletes that record when the id is above 0.
        /// </summary>
        int pendingSaleId;
        /// <summary>
        /// SumPriceGrid sets this whenever the total is recomputed while a pending sale is shown,
        /// so btn_cancel knows to offer saving it again.
        /// </summary>
        bool saleModified;

        public static System.Diagnostics.Process ScaleProcess;

        /// <summary>
        /// Connection used for the product, stock and pending-sale statements in this form.
        /// </summary>
        MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage, MainForm.SessionTimeout);
        /// <summary>
        /// Its HasReachedDailyLimit gates checkout, showSales and showRecordDetail, and its
        /// ResolveStatusLabel supplies the row notes for quantity and manual prices.
        /// </summary>
        SalesDayStatus salesDayStatus = new SalesDayStatus();
        OrderRepository orderRepository = new OrderRepository();
        NumericValidator numericValidator = new NumericValidator();
        /// <summary>
        /// ExistsForKey checks the numbered rights 2, 8 and 26 for the current user before
        /// checkout, record detail and price changes.
        /// </summary>
        LookupQueries lookupQueries = new LookupQueries();
        MovementRepository movementRepository = new MovementRepository();

        /// <summary>
        /// Each showMessageWarningCodNotAllowed call creates a new instance here. OnTimedEvent
        /// stops whichever instance this field holds at that moment.
        /// </summary>
        private System.Timers.Timer aTimer = new System.Timers.Timer();
        /// <summary>
        /// True while productPictureBox shows the default image, so showOfertaScript resets the
        /// image only when a product image has replaced it.
        /// </summary>
        bool showImage = true;
        /// <summary>
        /// Codes of the lines handed to the last checkout. importSoldItems reads this field on its
        /// own thread.
        /// </summary>
        List<string> soldCodes = new List<string>();

        public MainForm3()
        {
            InitializeComponent();

            //Para evitar conflictos en Scanner USB
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            //Inicializa
            pendingSaleId = 0;
            saleModified = false;
            // These positions match the order in which InitializeComponent adds the columns to
            // salesGrid.
            dvi.QuantityIndex = 0;
            dvi.PromotionIndex = 1;
            dvi.UnitPriceIndex = 2;
            dvi.PriceSourceIndex = 3;
            dvi.SavingsIndex = 4;
            dvi.TotalIndex = 5;
            dvi.ItemCodeIndex = 6;
            dvi.DescriptionIndex = 7;
            dvi.PromotionTypeIndex = 8;
            dvi.SecondaryPromotionIndex = 9;
            dvi.NoteIndex = 10;


            SettingsStore settings = new SettingsStore();

            // Flattens the items of every configured scale into one list for scaleComboBox. It
            // then appends one extra item with port -1, so the list always ends with that entry
            // after the configured ones.
            List<FuncGen.Basculas> listB = settings.GetBascules();
            List<FuncGen.ItemBascula> listITems = new List<FuncGen.ItemBascula>();
            foreach(FuncGen.Basculas bas in listB)
            {
                foreach(FuncGen.ItemBascula item in bas.listItem)
                {
                    listITems.Add(item);
                }
            }

            FuncGen.ItemBascula ibsc = new FuncGen.ItemBascula();
            ibsc.nombre = StringTable.GetText91();
            ibsc.puerto = -1;
            listITems.Add(ibsc);

            // DataSource is set before DisplayMember and ValueMember. SelectedValue, converted to
            // int, is what editQuantity later passes to WeighingForm.
            scaleComboBox.DataSource = listITems;
            scaleComboBox.DisplayMember = StringTable.GetText30();
            scaleComboBox.ValueMember = StringTable.GetText31();

            // A count above 1 means there is at least one configured scale item besides the
            // appended entry, and only then is the configured script started. If it fails to
            // start, a message is shown and the form stays usable.
            if (listITems.Count > 1)
            {
                try
                {
                    SettingsStore scClase = new SettingsStore();
                    MainForm.ChildProcess = Process.Start(scClase.GetConfig().script);
                }
                catch (System.Exception)
                {
                    MessageBox.Show(StringTable.GetText92());
                }

            }


            // In IsAdminMode, showOfertaScript runs on a separate thread with no code. Otherwise
            // scriptBrowser is hidden.
            if (MainForm.IsAdminMode)
            {
                //Un hilo para mostrar el script de ofertas.
                System.Threading.Thread hiloOferta = new System.Threading.Thread(new System.Threading.ThreadStart(() => showOfertaScript(null)));

                hiloOferta.Start();
            }
            else
            {
                scriptBrowser.Visible = false;
            }




            // This is the default image that showOfertaScript restores when a product has none.
            productPictureBox.Image = ImageResources.ResourceImage121();

            //DECLARACIÓN DE TOOLTIPS

            toolTip.SetToolTip(SearchButton, StringTable.GetText93());
            toolTip.SetToolTip(CustomerSearchButton, StringTable.GetText94());
            toolTip.SetToolTip(ClearButton, StringTable.GetText95());
            toolTip.SetToolTip(SaveButton, StringTable.GetText96());
            toolTip.SetToolTip(LoadButton, StringTable.GetText97());
            toolTip.SetToolTip(scaleComboBox, StringTable.GetText98());
            toolTip.SetToolTip(ClearCustomerButton, StringTable.GetText99());
            toolTip.SetToolTip(CustomerBalanceButton, StringTable.GetText100());
            toolTip.SetToolTip(CodeTextBox, StringTable.GetText101());
            toolTip.SetToolTip(CheckoutButton, StringTable.GetText102());
            toolTip.SetToolTip(SendButton, StringTable.GetText103());
            toolTip.SetToolTip(CustomerButton, StringTable.GetText104());
            toolTip.SetToolTip(EditButton, StringTable.GetText105());
            toolTip.SetToolTip(SettingsButton, StringTable.GetText106());
            toolTip.SetToolTip(WeighButton, StringTable.GetText107());
            toolTip.SetToolTip(DiscountButton, StringTable.GetText108());
            toolTip.SetToolTip(totalTextBox, StringTable.GetText109());

        }

        
        /// <summary>
        /// Shows a product image from base64 text. When base64image is null, it reads the image
        /// column from the first row that orderRepository.SelectByKey returns for code, so the code
        /// must match a row. Text equal to neither GetText32 nor null is decoded with
        /// Convert.FromBase64String and shown. Any other value restores the default image, but only
        /// while a product image is showing (showImage false), so rows without images do not reload
        /// it every time.
        /// </summary>
        void showOfertaScript(string code, string base64image = null)
        {
            //Si no se especifica la imagen, la buscara en base de datos.
            if(base64image == null)
            {
                base64image = orderRepository.SelectByKey(code).Rows[0][StringTable.GetText110()].ToString();
            }

            if (base64image != StringTable.GetText32() && base64image != null)
            {
                Image imageb = ImageProcessor.BytesToImage(Convert.FromBase64String(base64image));
                productPictureBox.Image = imageb;
                showImage = false;
            }
            else
            {
                if (!showImage)
                {
                    productPictureBox.Image = ImageResources.ResourceImage121();
                    showImage = true;
                }
            }
        }

        /// <summary>
        /// Same action as the F1 key.
        /// </summary>
        void SearchButton_Click(object sender, EventArgs e)
        {
            showBasculas();
        }

        //Muestra el teclado para capturar el código.
        void showBasculas()
        {
            //Muestra el teclado virtual si esta activado.
            if (MainForm.IsDirty)
            {
                // While MainForm.IsDirty is set, ProductPickerForm handles entry and calls
                // processCodeText itself. If the flag was cleared while the dialog was open, the
                // method calls itself again to open the other picker instead of returning focus.
                ProductPickerForm tecla = new ProductPickerForm(CodeTextBox, new ProductPickerForm.SelectionCallback(processCodeText), Width, Height, false);
                tecla.ShowDialog();
                tecla.Dispose();
                if (!MainForm.IsDirty)
                {
                    showBasculas();
                }
                else
                {
                    CodeTextBox.Focus();
                }
            }
            else//En caso de que el teclado virtual no este activado, se mostrara el teclado numerico.
            {
                // ItemSearchForm returns a code only on OK, and that code is copied into
                // CodeTextBox and processed. If IsDirty became set in the meantime, the method
                // recurses into the ProductPickerForm branch.
                ItemSearchForm teclaNum = new ItemSearchForm(1, 0);
                if (teclaNum.ShowDialog() == DialogResult.OK)
                {
                    CodeTextBox.Text = teclaNum.SelectedCode;
                    processCodeText();
                }
                teclaNum.Dispose();


                if (MainForm.IsDirty)
                {
                    showBasculas();
                }
                else
                {
                    CodeTextBox.Focus();
                }
            }
            
        }

        void scaleComboBox_Enter(object sender, EventArgs e)
        {
            // Processes whatever CodeTextBox currently holds, as if Enter had been pressed.
            processCodeText();
        }




        //Metodo para verificar si la venta se puede realizar de acuerdo a la cantidad actual del producto.
        bool verificarVenta(string codigo, double cantidad)
        {
            // Stock check for one code and a requested quantity, using the first column of the
            // query result as a flag and the second as the available amount. When the flag equals
            // 1, the sale passes only if amount minus quantity stays at or above 0: stock 5 with
            // quantity 5 passes, quantity 6 fails. Any other flag passes, and a query with no rows
            // refuses.
            List<string[]> cadenasReplace = new List<string[]>();
            cadenasReplace.Add(new string[] { StringTable.GetText57(), codigo });
            DataTable tableCantExist = database.QueryWithParams(StringTable.GetText114(), cadenasReplace);

            if (tableCantExist.Rows.Count > 0)
            {
                if (Convert.ToInt32(tableCantExist.Rows[0][0]) == 1)
                {
                    if (Convert.ToDouble(tableCantExist.Rows[0][1]) - cantidad >= 0)
                        return true;
                }
                else
                {
                    return true;
                }

            }

            return false;
        }


        //Procesa el código capturado y agrega el producto a la venta.
        void processCodeText()
        {
            // Code text equal to GetText32 opens the entry dialogs instead of looking anything up.
            // Text equal to GetText113 is refused. Text equal to MainForm.ProcessName opens
            // RechargeForm when MainForm.IsUpdateAvailable is set, and otherwise shows a message.
            string code = CodeTextBox.Text;
            if (code == StringTable.GetText32())
            {
                showBasculas();
                return;
            }

            if (code == StringTable.GetText113())
            {
                showMessageWarningCodNotAllowed();
                CodeTextBox.Focus();
                return;
            }

            if (code == MainForm.ProcessName)
            {
                if (MainForm.IsUpdateAvailable)
                {
                    RechargeForm recharge = new RechargeForm();
                    recharge.ShowDialog();
                    recharge.Dispose();
                }
                else
                {
                    MessageBox.Show(StringTable.GetText115());
                }
                CodeTextBox.Text = StringTable.GetText32();
                CodeTextBox.Focus();
                return;
            }

            List<string[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.GetText57(), code });
            // Product lookup by code. A hit adds or increments a row; a miss falls through to
            // processLabelCode and then to the '/' manual entry.
            DataTable product = database.QueryWithParams(StringTable.GetText116(), parameters);

            if (product.Rows.Count > 0)
            {
                int saleType = Convert.ToInt32(product.Rows[0][StringTable.GetText29()]);

                // For products whose sale type is 0 or 2, a code already in the grid increments
                // that row by 1 instead of adding a second row. For example, a row at quantity 2
                // becomes 3, and updateRow re-prices it at quantity 3, which can switch it to a
                // quantity price.
                if (salesGrid.Rows.Count > 0 && (saleType == 0 || saleType == 2))
                {
                    foreach (DataGridViewRow row in salesGrid.Rows)
                    {
                        string rowCode = row.Cells[StringTable.GetText117()].Value.ToString();
                        if (rowCode == code)
                        {
                            double cantidad = Convert.ToDouble(row.Cells[StringTable.GetText118()].Value) + 1;
                            // The stock check is skipped when MainForm.IsAutoSaveEnabled is set.
                            // Otherwise a refusal returns before anything changes, leaving the row
                            // and CodeTextBox as they were.
                            if (!MainForm.IsAutoSaveEnabled && !verificarVenta(rowCode, cantidad))
                            {
                                MessageBox.Show(StringTable.GetText119(), StringTable.GetText120());
                                return;
                            }
                            updateRow(row, cantidad);
                            SumPriceGrid();
                            CodeTextBox.Text = StringTable.GetText32();
                            return;
                        }
                    }
                }

                // The same skip applies here. Without IsAutoSaveEnabled, a product whose
                // GetText121 field is 1 and whose GetText122 field is 0 or less is refused before
                // any row is added.
                if (!MainForm.IsAutoSaveEnabled && Convert.ToInt32(product.Rows[0][StringTable.GetText121()]) == 1 && Convert.ToDouble(product.Rows[0][StringTable.GetText122()]) <= 0)
                {
                    CodeTextBox.Text = StringTable.GetText32();
                    MessageBox.Show(StringTable.GetText119(), StringTable.GetText120());
                    return;
                }

                // A new row starts at quantity 1, and savings is the base price minus the
                // looked-up unit price. For example, base 10 with a customer price of 8.50 stores
                // savings 1.5 and a total of 8.50. Values follow the designer's column order:
                // quantity, promotion, price, price source, savings, total, code, description,
                // promotion type, secondary promotion 0, and note.
                int quantity = 1;
                double basePrice = Convert.ToDouble(product.Rows[0][StringTable.GetText27()]);
                PriceLookupResult price = lookupPrice(code, basePrice, quantity);
                double savings = basePrice - price.UnitPrice;
                salesGrid.Rows.Add(quantity.ToString(MainForm.QuantityFormat, CultureInfo.InvariantCulture), StringTable.GetText32(), price.UnitPrice.ToString(MainForm.QuantityFormat, CultureInfo.InvariantCulture), price.PriceSource, savings, price.UnitPrice.ToString(MainForm.QuantityFormat, CultureInfo.InvariantCulture), code, product.Rows[0][StringTable.GetText28()].ToString(), StringTable.GetText32(), 0, price.Note);
                SumPriceGrid();
                CodeTextBox.Text = StringTable.GetText32();
                selectNextRow();
                showOfertaScript(null, product.Rows[0][StringTable.GetText110()].ToString());

                // Sale types 3 and 1 open the weighing or conversion dialog at once through
                // editQuantity. That method works on the selected row, so selectNextRow must run
                // first to select the row just added.
                if (saleType == 3 || saleType == 1)
                {
                    editQuantity();
                }
            }
            else if (!processLabelCode(code))
            {
                if (code[0] == '/')
                {
                    string[] parts = code.Substring(1).Split('*');
                    if (parts.Length == 1)
                    {
                        try
                        {
                            double manualPrice = Convert.ToDouble(parts[0]);
                            salesGrid.Rows.Add(StringTable.GetText123(), StringTable.GetText32(), manualPrice.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture), StringTable.GetText124(), manualPrice.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture), StringTable.GetText113(), StringTable.GetText125(), StringTable.GetText32(), 0, StringTable.GetText32(), StringTable.GetText32());
                            SumPriceGrid();
                            CodeTextBox.Text = StringTable.GetText32();
                            selectNextRow();
                        }
                        catch (Exception)
                        {
                            showMessageWarningCodNotAllowed();
                        }
                    }
                    else if (parts.Length == 2)
                    {
                        try
                        {
                            double manualPrice = Convert.ToDouble(parts[0]);
                            double manualQuantity = Convert.ToDouble(parts[1]);
                            double manualTotal = manualQuantity * manualPrice;
                            salesGrid.Rows.Add(manualQuantity.ToString(MainForm.QuantityFormat, CultureInfo.InvariantCulture), StringTable.GetText32(), manualPrice.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture), StringTable.GetText124(), manualTotal.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture), StringTable.GetText113(), StringTable.GetText125(), StringTable.GetText32(), 0, StringTable.GetText32(), StringTable.GetText32());
                            SumPriceGrid();
                            CodeTextBox.Text = StringTable.GetText32();
                            selectNextRow();
                        }
                        catch (Exception)
                        {
                            showMessageWarningCodNotAllowed();
                        }
                    }
                    else
                    {
                        showMessageWarningCodNotAllowed();
                    }
                }
                else
                {
                    showMessageWarningCodNotAllowed();
                }
            }

            CodeTextBox.Focus();
        }

        //Interpreta el código de una etiqueta de báscula de acuerdo al formato configurado.
        bool processLabelCode(string code)
        {
            // Matches code against the configured label pattern character by character, and only
            // when both have the same length. 'P' positions collect weight digits, '$' positions
            // collect price digits, and 'C' positions collect the product code; any other pattern
            // character is skipped. For example, pattern '21CCCCPPPPP' with code '21004701250'
            // gives product '0047' and weight '01250'.
            string pattern = new SettingsStore().GetConfig().etiqueta;
            string weight = StringTable.GetText32();
            string price = StringTable.GetText32();
            string productCode = StringTable.GetText32();
            string digits = StringTable.GetText32();
            string patternDigits = StringTable.GetText32();

            if (code.Length == pattern.Length)
            {
                for (int n = 0; n < pattern.Length; n++)
                {
                    char patternChar = pattern[n];
                    char codeChar = code[n];
                    switch (patternChar)
                    {
                        case 'P':
                            weight += codeChar.ToString();
                            break;
                        case '$':
                            price += codeChar.ToString();
                            break;
                        case 'C':
                            productCode += codeChar.ToString();
                            break;
                        case '0':
                        case '1':
                        case '2':
                        case '3':
                        case '4':
                        case '5':
                        case '6':
                        case '7':
                        case '8':
                        case '9':
                            digits += codeChar.ToString();
                            patternDigits += patternChar.ToString();
                            break;
                    }
                }

                // Digits written literally in the pattern must equal the code's characters at the
                // same places, so a code starting '22' does not match the '21' pattern above.
                if (digits == patternDigits)
                {
                    List<string[]> parameters = new List<string[]>();
                    parameters.Add(new string[] { StringTable.GetText57(), productCode });
                    DataTable product = database.QueryWithParams(StringTable.GetText116(), parameters);
                    if (product.Rows.Count > 0)
                    {
                        // Returning true after a refusal keeps processCodeText from also treating
                        // the code as a manual entry.
                        if (!MainForm.IsAutoSaveEnabled && Convert.ToInt32(product.Rows[0][StringTable.GetText121()]) == 1 && Convert.ToDouble(product.Rows[0][StringTable.GetText122()]) <= 0)
                        {
                            CodeTextBox.Text = StringTable.GetText32();
                            MessageBox.Show(StringTable.GetText119(), StringTable.GetText120());
                            return true;
                        }

                        // A price field takes priority over a weight field. Price digits are in
                        // hundredths, and quantity is the amount divided by the unit price:
                        // '04500' is 45.00, which at unit price 90 gives quantity 0.5.
                        if (price != StringTable.GetText32())
                        {
                            double unitPrice = Convert.ToDouble(product.Rows[0][StringTable.GetText27()].ToString());
                            double amount = Convert.ToDouble(price) * 0.01;
                            double quantity = amount / unitPrice;
                            salesGrid.Rows.Add(quantity.ToString(MainForm.QuantityFormat, CultureInfo.InvariantCulture), StringTable.GetText32(), unitPrice, StringTable.GetText32(), StringTable.GetText124(), amount, productCode, product.Rows[0][StringTable.GetText28()].ToString(), StringTable.GetText32(), StringTable.GetText32(), StringTable.GetText32());
                        }
                        else if (weight != StringTable.GetText32())
                        {
                            // Weight digits are in thousandths: '01250' is 1.25, which at unit
                            // price 80 gives a total of 100.00 after rounding to 2 places.
                            double unitPrice = Convert.ToDouble(product.Rows[0][StringTable.GetText27()].ToString());
                            double total = Math.Round(Convert.ToDouble(weight) * 0.001 * unitPrice, 2);
                            salesGrid.Rows.Add(Convert.ToDouble(weight) * 0.001, StringTable.GetText32(), product.Rows[0][StringTable.GetText27()].ToString(), StringTable.GetText32(), StringTable.GetText124(), total, productCode, product.Rows[0][StringTable.GetText28()].ToString(), StringTable.GetText32(), StringTable.GetText32(), StringTable.GetText32());
                        }

                        // This is also reached when the pattern has neither '$' nor 'P' positions.
                        // In that case no row is added but true is still returned, so
                        // processCodeText shows no warning.
                        SumPriceGrid();
                        CodeTextBox.Text = StringTable.GetText32();
                        selectNextRow();
                        showOfertaScript(null, product.Rows[0][StringTable.GetText110()].ToString());
                        return true;
                    }
                }
            }

            // Returns false when the lengths differ, the literal digits disagree, or no product
            // matches. processCodeText then tries the '/' form.
            return false;
        }

        //Muestra el mensaje de código no permitido y lo oculta en 1 segundo.
        void showMessageWarningCodNotAllowed()
        {
            // Shows warningLabel and starts a 1000 ms timer whose handler hides the label and
            // stops the timer. CodeTextBox is reset so the next scan starts fresh.
            warningLabel.Visible = true;

            aTimer = new System.Timers.Timer();
            aTimer.Interval = 1000;
            aTimer.Elapsed += OnTimedEvent;
            aTimer.Start();

            //Volver a poner en blanco el texto del textbox.
            CodeTextBox.Text = StringTable.GetText32();
            CodeTextBox.Focus();
        }
        //Evento para ocultar el mensaje que se mostro en 1 segundo
        void OnTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on a thread-pool thread, and this touches
            // warningLabel from there. The constructor's CheckForIllegalCrossThreadCalls = false
            // keeps that from throwing the cross-thread exception.
            warningLabel.Visible = false;
            aTimer.Stop();
        }

        //Selecciona el renglón siguiente de la venta.
        void selectNextRow()
        {
            // With more than one row and the current row on the previous last row, this moves the
            // selection onto the row just appended: with 3 rows and current index 1, row 2 becomes
            // current. With one row nothing moves, because the first added row is already current.
            if (salesGrid.Rows.Count > 1)
            {
                int index = salesGrid.CurrentCell.RowIndex;
                salesGrid.Rows[index].Selected = false;
                salesGrid.Rows[index + 1].Selected = true;
                salesGrid.CurrentCell = salesGrid.Rows[index + 1].Cells[0];
            }
        }


        //Atajos de teclado del formulario.
        void MainForm3_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so these keys reach the form before the focused
            // control. Each mapped key runs one action and returns.
            if (e.KeyCode == Keys.F1)
            {
                showBasculas();
                return;
            }

            // Ctrl+Up and Ctrl+Down step through scaleComboBox, stopping at the first and last
            // item. Handled keeps the key from reaching the focused control.
            if (e.Control && e.KeyCode == Keys.Up)
            {
                int index = scaleComboBox.SelectedIndex;
                if (index > 0)
                {
                    scaleComboBox.SelectedIndex = index - 1;
                }
                e.Handled = true;
                return;
            }

            if(e.Control && e.KeyCode == Keys.Down)
            {
                int index = scaleComboBox.SelectedIndex;
                if(index < scaleComboBox.Items.Count - 1)
                {
                    scaleComboBox.SelectedIndex = index + 1;
                }
                e.Handled = true;
                return;
            }

            // Delete removes the current row, or resets the whole sale when it is the only row.
            if (e.KeyCode == Keys.Delete)
            {
                deleteSelectedRow();
                return;
            }


            if (e.KeyCode == Keys.F2)
            {
                editQuantity();
                return;
            }

            if (e.KeyCode == Keys.F3)
            {
                changePrice();
                return;
            }

            if (e.KeyCode == Keys.F4)
            {
                btn_cancel();
                return;
            }

            if (e.KeyCode == Keys.F5)
            {
                showCashOperations();
                return;
            }
            if (e.KeyCode == Keys.F6)
            {
                showSales();
                return;
            }
            if (e.KeyCode == Keys.F7)
            {
                showReceiptSearch();
                return;
            }
            if (e.KeyCode == Keys.F8)
            {
                selectCustomer();
                return;
            }
            if (e.KeyCode == Keys.F9)
            {
                showRecordDetail();
                return;
            }
            if (e.KeyCode == Keys.F10)
            {
                loadPendingSale();
                return;
            }
            if (e.KeyCode == Keys.F11)
            {
                savePendingSale();
                return;
            }
            if (e.KeyCode == Keys.F12)
            {
                checkout();
                return;
            }


            // Escape only refocuses CodeTextBox, and any unmapped key passes through unchanged.
            if (e.KeyCode == Keys.Escape)
            {
                CodeTextBox.Focus();
            }

        }


        //Calcula y muestra el total de la venta.
        double SumPriceGrid()
        {
            // Any recount while a pending sale is shown marks it as modified. loadPendingSale
            // recounts before it makes saleNumberLabel visible, so loading alone does not count as
            // a change.
            if (saleNumberLabel.Visible)
            {
                saleModified = true;
            }

            double sum = 0;

            foreach (DataGridViewRow row in salesGrid.Rows)
            {
                // Each row total is rounded to 2 places before it is added, so rows of 1.004 and
                // 2.004 sum to 3.00 rather than 3.008.
                sum += Math.Round(Convert.ToDouble(row.Cells[StringTable.GetText126()].Value), 2);
            }

            // In MainForm.IsDemoMode the total goes through RedondearAlMedio, so 45.30 shows as
            // 45.50.
            if (MainForm.IsDemoMode)
            {
                sum = RedondearAlMedio(sum); // Redondear al 0.50
            }

            totalTextBox.Text = StringTable.GetText127() + sum.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);

            // Returns the displayed sum, which may be rounded. checkout proceeds only when this
            // value is above 0.
            return sum;
        }

        void deleteRow_Click(object sender, EventArgs e)
        {
            deleteSelectedRow();
        }

        //Borra el renglon seleccionado de la venta
        void deleteSelectedRow()
        {
            
            if (salesGrid.Rows.Count > 0)
            {

                // With one row, btn_cancel clears everything, including the customer and
                // pending-sale state, not just the row. With more rows, only the current row is
                // removed and the total is recomputed.
                if (salesGrid.Rows.Count == 1)
                {
                    btn_cancel();
                }
                else
                {
                    salesGrid.Rows.RemoveAt(salesGrid.CurrentRow.Index);
                    SumPriceGrid();
                }

                //Limpia la imagen por si acaso
                if (productPictureBox.Image != null) productPictureBox.Image = null;
            }

            CodeTextBox.Focus();
        }

        void decimalTextBox_TextChanged(object sender, EventArgs e)
        {
            numericValidator.FilterDecimalTextBox(sender, e);
        }

        //Evento que cancelar una venta.
        void btn_cancel()
        {
            // If a shown pending sale was changed, saleModified is cleared before asking.
            // writeVentaRS calls btn_cancel again after saving, and this keeps it from asking a
            // second time. Answering No drops the changes and leaves the stored pending sale as it
            // was.
            if (saleNumberLabel.Visible && saleModified)
            {
                saleModified = false;
                if (MessageBox.Show(StringTable.GetText128(), StringTable.GetText120(), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    writeVentaRS(saleNumberLabel.Text, true);
                }
            }

            // Resets the screen to a new sale: grid, pending id, total text, sale-number labels,
            // image and customer boxes.
            salesGrid.Rows.Clear();
            pendingSaleId = 0;
            totalTextBox.Text = StringTable.GetText129();
            CodeTextBox.Focus();
            saleNumberLabel.Visible = false;
            saleLabel.Visible = false;
            if (productPictureBox.Image != null)
            {
                productPictureBox.Image = null;               
            }
            CustomerCodeTextBox.Text = StringTable.GetText32();
            CustomerNameTextBox.Text = StringTable.GetText130();
            CustomerBalanceButton.Visible = false;
        }

        //Guarda la venta como pendiente.
        void savePendingSale()
        {
            // An already loaded pending sale is overwritten under its number without asking. For a
            // new one, TextInputForm asks for the number, and nothing happens if it is cancelled.
            // An empty grid saves nothing.
            if (salesGrid.Rows.Count > 0)
            {
                if (saleNumberLabel.Visible)
                {
                    saleModified = false;
                    writeVentaRS(saleNumberLabel.Text, true);
                }
                else
                {
                    TextInputForm input = new TextInputForm();
                    if (input.ShowDialog() == DialogResult.OK)
                    {
                        writeVentaRS(input.EnteredValue, true);
                    }
                    input.Dispose();
                }
            }
            CodeTextBox.Focus();
        }

        //Escribe la venta pendiente en la base de datos.
        void writeVentaRS(string numVenta, bool clear = true)
        {
            // The customer id stays at the GetText131 text unless both customer boxes differ from
            // GetText32.
            string customerId = StringTable.GetText131();
            if (CustomerNameTextBox.Text != StringTable.GetText32() && CustomerCodeTextBox.Text != StringTable.GetText32())
            {
                customerId = CustomerCodeTextBox.Text;
            }

            List<string[]> parameters = new List<string[]>();
            // The statement is assembled as text, with the user name and customer id concatenated
            // in. The sale number and each line's code and note go in as parameters whose names
            // end in the line number (1, 2, 3 and so on). Numeric values use the invariant
            // culture, so decimals are written with a point.
            string sql = StringTable.GetText132() + MainForm.CurrentUserName + StringTable.GetText133() + customerId + StringTable.GetText134();
            parameters.Add(new string[] { StringTable.GetText135(), numVenta });
            int line = 1;
            foreach (DataGridViewRow row in salesGrid.Rows)
            {
                parameters.Add(new string[] { StringTable.GetText57() + line, row.Cells[StringTable.GetText117()].Value.ToString() });
                parameters.Add(new string[] { StringTable.GetText136() + line, row.Cells[StringTable.GetText137()].Value.ToString() });
                double promotion = 0;
                double secondaryPromotion = 0;
                // The secondary promotion is read only when the promotion column holds a value
                // other than GetText32. Otherwise both are written as 0.
                if (row.Cells[StringTable.GetText138()].Value.ToString() != StringTable.GetText32())
                {
                    promotion = Convert.ToDouble(row.Cells[StringTable.GetText138()].Value);
                    if (row.Cells[StringTable.GetText139()].Value.ToString() != StringTable.GetText32())
                    {
                        secondaryPromotion = Convert.ToDouble(row.Cells[StringTable.GetText139()].Value);
                    }
                }

                sql = string.Concat(new object[] { sql, StringTable.GetText140(), line, StringTable.GetText42(), Convert.ToString(row.Cells[StringTable.GetText141()].Value, CultureInfo.InvariantCulture), StringTable.GetText42(), Convert.ToString(row.Cells[StringTable.GetText118()].Value, CultureInfo.InvariantCulture), StringTable.GetText42(), Convert.ToString(row.Cells[StringTable.GetText142()].Value, CultureInfo.InvariantCulture), StringTable.GetText42(), promotion.ToString(CultureInfo.InvariantCulture), StringTable.GetText42(), secondaryPromotion.ToString(CultureInfo.InvariantCulture), StringTable.GetText143(), row.Cells[StringTable.GetText144()].Value, StringTable.GetText145(), row.Cells[StringTable.GetText146()].Value, StringTable.GetText147(), line, StringTable.GetText148() });
                line++;
            }
            sql += StringTable.GetText149();

            // Fewer than one affected row counts as a failure: a message is shown and the screen
            // is kept, so the lines are not lost.
            if (database.ExecuteWithParams(sql, parameters) < 1)
            {
                MessageBox.Show(StringTable.GetText150(), StringTable.GetText151());
                return;
            }

            // With clear set, a successful save resets the screen through btn_cancel.
            if (clear)
            {
                btn_cancel();
            }
        }

        //Carga una venta pendiente.
        void loadPendingSale()
        {
            // A cancelled selector leaves the screen untouched. On OK, btn_cancel runs first, so a
            // modified pending sale on screen can be saved before it is replaced.
            PageSelectorForm selector = new PageSelectorForm();
            if (selector.ShowDialog() == DialogResult.OK)
            {
                btn_cancel();
                pendingSaleId = selector.SelectedId;
                BranchTable branches = new BranchTable();
                string customerId = branches.SelectByKey(pendingSaleId.ToString()).Rows[0][StringTable.GetText152()].ToString();
                // A stored customer id other than GetText131 or GetText32 restores both customer
                // boxes from movementRepository.
                if (customerId != StringTable.GetText131() && customerId != StringTable.GetText32())
                {
                    CustomerCodeTextBox.Text = customerId;
                    CustomerNameTextBox.Text = movementRepository.SelectByKey(customerId).Rows[0][StringTable.GetText153()].ToString();
                }

                foreach (DataRow row in database.Query(StringTable.GetText154() + selector.SelectedId + StringTable.GetText155()).Rows)
                {
                    string promotion = StringTable.GetText32();
                    // A stored promotion of 0 is shown as the GetText32 text, which writeVentaRS
                    // and checkout treat as no promotion.
                    if (Convert.ToDouble(row[StringTable.GetText156()]) != 0)
                    {
                        promotion = row[StringTable.GetText156()].ToString();
                    }

                    salesGrid.Rows.Add(row[StringTable.GetText47()], promotion, row[StringTable.GetText27()], row[StringTable.GetText157()], row[StringTable.GetText158()], row[StringTable.GetText3()], row[StringTable.GetText159()], row[StringTable.GetText28()], row[StringTable.GetText160()], row[StringTable.GetText161()], row[StringTable.GetText162()]);
                }

                // The recount happens before saleNumberLabel becomes visible, so it does not set
                // saleModified.
                SumPriceGrid();
                saleLabel.Visible = true;
                saleNumberLabel.Visible = true;
                saleNumberLabel.Text = selector.GetSaleNumber();
            }
            selector.Dispose();
            CodeTextBox.Focus();
        }

        //Cobra la venta.
        void checkout()
        {
            // Refuses when the daily limit is reached. Without right 2 for the current user, it
            // only calls MainForm.ShowAccessDenied.
            if (salesDayStatus.HasReachedDailyLimit())
            {
                MessageBox.Show(StringTable.GetText163(), StringTable.GetText164());
                return;
            }

            if (lookupQueries.ExistsForKey(2, MainForm.CurrentUserName))
            {
                if (SumPriceGrid() > 0)
                {
                    // SumPriceGrid has just set saleModified, so it is cleared here. Paying for a
                    // loaded pending sale then does not bring up the save prompt in btn_cancel.
                    if (saleNumberLabel.Visible && saleModified)
                    {
                        saleModified = false;
                    }

                    int? customerId = null;
                    // The customer id stays null without a customer; otherwise the code text must
                    // convert to an int.
                    if (CustomerNameTextBox.Text != StringTable.GetText32() && CustomerCodeTextBox.Text != StringTable.GetText32())
                    {
                        customerId = Convert.ToInt32(CustomerCodeTextBox.Text);
                    }

                    SaleForm sale = new SaleForm(1, customerId);
                    sale.grandTotalLabel.Text = totalTextBox.Text;
                    soldCodes = new List<string>();
                    foreach (DataGridViewRow row in salesGrid.Rows)
                    {
                        string promotion = StringTable.GetText165();
                        string location = StringTable.GetText32();
                        string secondaryPromotion = StringTable.GetText165();
                        if (row.Cells[StringTable.GetText138()].Value.ToString() != StringTable.GetText32())
                        {
                            promotion = row.Cells[StringTable.GetText138()].Value.ToString();
                            location = row.Cells[StringTable.GetText144()].Value.ToString();
                            secondaryPromotion = row.Cells[StringTable.GetText139()].Value.ToString();
                        }

                        // SaleForm receives savings per unit: a row with savings 6 over quantity 3
                        // passes 2. When the promotion column holds GetText32, the promotion
                        // fields default to GetText165 and the location to GetText32.
                        double savingsPerUnit = 0;
                        if (row.Cells[StringTable.GetText142()].Value.ToString() != StringTable.GetText32())
                        {
                            savingsPerUnit = Convert.ToDouble(row.Cells[StringTable.GetText142()].Value) / Convert.ToDouble(row.Cells[StringTable.GetText118()].Value);
                        }

                        sale.saleLines.Rows.Add(row.Cells[StringTable.GetText118()].Value, row.Cells[StringTable.GetText141()].Value, savingsPerUnit, row.Cells[StringTable.GetText126()].Value, row.Cells[StringTable.GetText117()].Value, promotion, location, secondaryPromotion, row.Cells[StringTable.GetText146()].Value);
                        soldCodes.Add(row.Cells[StringTable.GetText117()].Value.ToString());
                    }

                    if (sale.ShowDialog() == DialogResult.OK)
                    {
                        // This runs only after SaleForm reports OK: the loaded pending record is
                        // deleted, the screen is reset, and with MainForm.HasFullAccess the sold
                        // codes are imported on a new thread without waiting for it.
                        if (pendingSaleId > 0)
                        {
                            database.Execute(StringTable.GetText166() + pendingSaleId);
                            pendingSaleId = 0;
                        }
                        btn_cancel();
                        if (MainForm.HasFullAccess)
                        {
                            System.Threading.Thread importThread = new System.Threading.Thread(new System.Threading.ThreadStart(importSoldItems));
                            importThread.Start();
                        }
                    }
                    sale.Dispose();
                }
                CodeTextBox.Focus();
                return;
            }

            MainForm.ShowAccessDenied();
        }

        void importSoldItems()
        {
            // Runs on the thread that checkout starts and passes soldCodes to
            // InventoryStore.ImportRows.
            InventoryStore inventory = new InventoryStore();
            inventory.ImportRows(soldCodes);
        }

        //Evento que manda a refrescar los datos en el precio y la unidad.
        void CodeTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up and Down act only with at least 2 rows. They move the selection one row and
                // show that row's image; at the top row, Up changes nothing.
                if (salesGrid.Rows.Count < 2)
                {
                    return;
                }

                int index = salesGrid.CurrentCell.RowIndex;
                if (index != 0)
                {
                    salesGrid.Rows[index].Selected = false;
                    salesGrid.Rows[index - 1].Selected = true;
                    salesGrid.CurrentCell = salesGrid.Rows[index - 1].Cells[0];
                    showOfertaScript(salesGrid.CurrentRow.Cells[StringTable.GetText117()].Value.ToString(), null);
                }
                e.Handled = true;
                return;
            }


            if (e.KeyCode == Keys.Down)
            {
                if (salesGrid.Rows.Count < 2)
                {
                    return;
                }
                //si hay mas de una venta activa se puede desplazar a la siguiente
                int index = salesGrid.CurrentCell.RowIndex;
                if (index < salesGrid.Rows.Count - 1)
                {
                    salesGrid.Rows[index].Selected = false;
                    salesGrid.Rows[index + 1].Selected = true;
                    salesGrid.CurrentCell = salesGrid.Rows[index + 1].Cells[0];
                    showOfertaScript(salesGrid.CurrentRow.Cells[StringTable.GetText117()].Value.ToString(), null);
                }
            }
            else if (e.KeyCode == Keys.Add)
            {
                // Numpad '+' adds 1 to the current row's quantity, and SuppressKeyPress keeps the
                // character out of CodeTextBox. updateRow re-prices the row, so quantity prices
                // can apply.
                e.SuppressKeyPress = true;
                if (salesGrid.Rows.Count > 0)
                {
                    double cantidad = Convert.ToDouble(salesGrid.Rows[salesGrid.CurrentRow.Index].Cells[StringTable.GetText118()].Value) + 1;

                    updateRow(salesGrid.SelectedRows[0], cantidad);
                    SumPriceGrid();
                }
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                e.SuppressKeyPress = true;
                if (salesGrid.Rows.Count > 0)
                {
                    // Numpad '-' never takes a row to 0 or below: quantity 1 stays 1 and 0.5 stays
                    // 0.5, so removing a row is left to Delete.
                    double cantidad = Convert.ToDouble(salesGrid.Rows[salesGrid.CurrentRow.Index].Cells[StringTable.GetText118()].Value) - 1;
                    if (cantidad <= 0)
                    {
                        return;
                    }

                    updateRow(salesGrid.SelectedRows[0], cantidad);
                    SumPriceGrid();
                }
            }
            else if(e.KeyCode == Keys.Return)
            {
                // Enter processes the code typed in or sent by a scanner.
                processCodeText();
            }

            
        }

        //Muestra el modulo ventas
        void showSales()
        {
            // Blocked once the daily limit is reached, by the same check as in checkout and
            // showRecordDetail.
            if (salesDayStatus.HasReachedDailyLimit())
            {
                MessageBox.Show(StringTable.GetText163(), StringTable.GetText164());
                return;
            }

            SalesForm ventas = new SalesForm();
            ventas.ShowDialog();
            ventas.Dispose();
            CodeTextBox.Focus();
        }

        void showRecordDetail()
        {
            if (salesDayStatus.HasReachedDailyLimit())
            {
                MessageBox.Show(StringTable.GetText163(), StringTable.GetText164());
                return;
            }

            ItemRepository items = new ItemRepository();
            // FindOrCreateId is called with the register number and the user. A result of 0 stops
            // here with a message.
            int recordId = items.FindOrCreateId(MainForm.CashRegisterNumber, MainForm.CurrentUserName, false);
            if (recordId == 0)
            {
                MessageBox.Show(StringTable.GetText167(), StringTable.GetText120());
                return;
            }

            // Without right 8, CodeEntryDialog(8) must return OK before RecordDetailForm opens.
            if (lookupQueries.ExistsForKey(8, MainForm.CurrentUserName))
            {
                RecordDetailForm detail = new RecordDetailForm(recordId);
                detail.ShowDialog();
                detail.Dispose();
            }
            else
            {
                CodeEntryDialog codeEntry = new CodeEntryDialog(8);
                if (codeEntry.ShowDialog() == DialogResult.OK)
                {
                    RecordDetailForm detail = new RecordDetailForm(recordId);
                    detail.ShowDialog();
                    detail.Dispose();
                }
                codeEntry.Dispose();
            }
            CodeTextBox.Focus();
        }

        void showReceiptSearch()
        {
            ReceiptSearchForm BV = new ReceiptSearchForm();
            BV.ShowDialog();
            BV.Dispose();
            CodeTextBox.Focus();
        }

        void editQuantity_Click(object sender, EventArgs e)
        {
            editQuantity();
        }


        /*
         * Regla de los 0.50
         * Se eliminará la fracción si es menor a 0.10, se redondeará a .50 si está entre 0.10 y 0.50, se redondeará al entero siguiente si es mayor a .50
         */
        double RedondearAlMedio(double num)
        {
            // (int) truncates toward zero. 12.05 gives 12; 12.30 and 12.50 give 12.50, since a
            // fraction of exactly 0.50 falls in the middle branch; 12.70 gives 13. For a negative
            // sum the fraction is negative, so -1.30 gives -1.
            int parteEntera = (int)num;
            double fraccion = num - parteEntera;

            if (fraccion > 0.50)
            {
                num = parteEntera + 1;
            }
            else if (fraccion >= 0.10)
            {
                num = parteEntera + 0.50;
            }
            else
            {
                num = parteEntera;
            }

            return num;
        }


        //Modifica la cantidad del renglon seleccionado, pesando el producto si es necesario.
        void editQuantity()
        {
            // Works on the selected row through the dvi positions in SelectedCells, so it expects
            // exactly one full row to be selected (FullRowSelect without MultiSelect in the
            // designer). With an empty grid it only refocuses.
            if (salesGrid.Rows.Count == 0)
            {
                CodeTextBox.Focus();
                return;
            }

            double promotion = 0;
            double secondaryPromotion = 0;
            if (salesGrid.SelectedCells[dvi.PromotionIndex].Value.ToString() != StringTable.GetText32())
            {
                promotion = Convert.ToDouble(salesGrid.SelectedCells[dvi.PromotionIndex].Value);
            }
            if (salesGrid.SelectedCells[dvi.SecondaryPromotionIndex].Value.ToString() != StringTable.GetText32())
            {
                secondaryPromotion = Convert.ToDouble(salesGrid.SelectedCells[dvi.SecondaryPromotionIndex].Value);
            }

            string clave = salesGrid.SelectedCells[dvi.ItemCodeIndex].Value.ToString();
            // Sale type 3 goes to WeighingForm using the scale chosen in scaleComboBox. Other
            // types go to ConversionForm, with byUnit set for type 1.
            DataTable product = orderRepository.GetByName(clave);
            int saleType = Convert.ToInt32(product.Rows[0][StringTable.GetText29()]);
            if (saleType == 3)
            {
                bool byPiece = false;
                // byPiece is set when the product's GetText168 field differs from GetText32.
                if (product.Rows[0][StringTable.GetText168()].ToString() != StringTable.GetText32())
                {
                    byPiece = true;
                }

                Dialogs2.WeighingForm weighing = new Dialogs2.WeighingForm(salesGrid.SelectedCells[dvi.QuantityIndex].Value.ToString(), Convert.ToInt32(scaleComboBox.SelectedValue), Convert.ToDouble(product.Rows[0][StringTable.GetText27()]), salesGrid.SelectedCells[dvi.PromotionTypeIndex].Value.ToString(), promotion, secondaryPromotion, byPiece);
                if (weighing.ShowDialog() == DialogResult.OK)
                {
                    if (byPiece)
                    {
                        // A piece product confirmed with a piece count whose text equals GetText32
                        // or GetText165 removes the row instead of updating it.
                        string pieces = weighing.PieceCount.ToString();
                        if (pieces == StringTable.GetText32() || pieces == StringTable.GetText165())
                        {
                            foreach (DataGridViewRow row in salesGrid.SelectedRows)
                            {
                                salesGrid.Rows.RemoveAt(row.Index);
                            }
                            return;
                        }
                    }

                    // A nonzero piece count is stored in the promotion, secondary promotion and
                    // promotion type cells, which writeVentaRS and checkout pass on.
                    if (weighing.PieceCount != 0)
                    {
                        salesGrid.SelectedCells[dvi.PromotionIndex].Value = weighing.PieceCount.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
                        salesGrid.SelectedCells[dvi.SecondaryPromotionIndex].Value = weighing.SecondWeight.ToString(MainForm.QuantityFormat, CultureInfo.InvariantCulture);
                        salesGrid.SelectedCells[dvi.PromotionTypeIndex].Value = weighing.ProductName;
                    }

                    // FirstWeight becomes the new quantity, and updateRow recomputes price,
                    // savings and total for it.
                    updateRow(salesGrid.SelectedRows[0], weighing.FirstWeight);
                    SumPriceGrid();
                }
                else if (byPiece)
                {
                    // Cancelling a piece product whose row has no piece count yet (promotion cell
                    // equal to GetText32 or GetText165) also removes the row. This is how a
                    // product just added by processCodeText is dropped when weighing is cancelled.
                    string pieces = salesGrid.SelectedCells[dvi.PromotionIndex].Value.ToString();
                    if (pieces == StringTable.GetText32() || pieces == StringTable.GetText165())
                    {
                        foreach (DataGridViewRow row in salesGrid.SelectedRows)
                        {
                            salesGrid.Rows.RemoveAt(row.Index);
                        }
                        return;
                    }
                }

                // On the paths that reach this point, the scale connection held by WeighingForm is
                // closed before the form is disposed.
                if (weighing.scaleClient != null)
                {
                    weighing.scaleClient.Close();
                }
                weighing.Dispose();
            }
            else
            {
                bool byUnit = false;
                if (saleType == 1)
                {
                    byUnit = true;
                }

                ConversionForm conversion = new ConversionForm(Convert.ToDouble(product.Rows[0][StringTable.GetText27()]), salesGrid.SelectedCells[dvi.QuantityIndex].Value.ToString(), byUnit);
                if (conversion.ShowDialog() == DialogResult.OK)
                {
                    // A converted quantity replaces any weighing data, so the three promotion
                    // cells go back to the GetText32 text.
                    updateRow(salesGrid.SelectedRows[0], conversion.Value);
                    salesGrid.SelectedCells[dvi.PromotionIndex].Value = StringTable.GetText32();
                    salesGrid.SelectedCells[dvi.SecondaryPromotionIndex].Value = StringTable.GetText32();
                    salesGrid.SelectedCells[dvi.PromotionTypeIndex].Value = StringTable.GetText32();
                    SumPriceGrid();
                }
                conversion.Dispose();
            }

            CodeTextBox.Focus();
        }

        //Cambia el precio del renglon seleccionado o de toda la venta.
        void changePrice()
        {
            // Requires right 26 for the current user.
            if (!lookupQueries.ExistsForKey(26, MainForm.CurrentUserName))
            {
                MainForm.ShowAccessDenied();
                return;
            }

            if (salesGrid.Rows.Count > 0 && salesGrid.SelectedCells.Count > 0)
            {
                // The savings cell holds the row's total savings, so adding savings divided by
                // quantity restores the base unit price before any discount. For example, price 8,
                // savings 6 and quantity 3 gives 10, which is offered to DiscountForm.
                double existCant = Convert.ToDouble(salesGrid.SelectedCells[dvi.SavingsIndex].Value);
                double cantidad = Convert.ToDouble(salesGrid.SelectedCells[dvi.QuantityIndex].Value);
                double precio = Convert.ToDouble(salesGrid.SelectedCells[dvi.UnitPriceIndex].Value);
                if (existCant > 0)
                {
                    precio += existCant / cantidad;
                }

                DiscountForm newPrecio = new DiscountForm(salesGrid.SelectedCells[dvi.ItemCodeIndex].Value.ToString(), precio);
                if (newPrecio.ShowDialog() == DialogResult.OK)
                {
                    // A percent discount is applied to every row from its catalogue price: 15
                    // percent on a base of 20 gives 17. Otherwise only the selected row gets the
                    // new price, at its current quantity.
                    if (newPrecio.IsPercentDiscount)
                    {
                        //Cambio de precios masivo.
                        double newPrecio2 = newPrecio.DiscountValue;

                        foreach (DataGridViewRow r in salesGrid.Rows)
                        {
                            double cant = Convert.ToDouble(r.Cells[StringTable.GetText118()].Value);

                            updateRow(r, cant, null, newPrecio2);
                        }

                    }
                    else
                    {
                        updateRow(salesGrid.SelectedRows[0], cantidad, newPrecio.NewPrice, null);
                    }

                    SumPriceGrid();
                }
                newPrecio.Dispose();
                CodeTextBox.Focus();
            }
        }

        /// <summary>
        /// Opens the sales list, the same action as F6.
        /// </summary>
        void ClearButton_Click(object sender, EventArgs e)
        {
            showSales();
        }

        /// <summary>
        /// Same action as F7.
        /// </summary>
        void SaveButton_Click(object sender, EventArgs e)
        {
            showReceiptSearch();
        }

        /// <summary>
        /// Same action as F9.
        /// </summary>
        void LoadButton_Click(object sender, EventArgs e)
        {
            showRecordDetail();
        }

        /// <summary>
        /// Same action as F2.
        /// </summary>
        void CheckoutButton_Click(object sender, EventArgs e)
        {
            editQuantity();
        }

        /// <summary>
        /// Same action as F3.
        /// </summary>
        void SendButton_Click(object sender, EventArgs e)
        {
            changePrice();
        }

        /// <summary>
        /// Same action as the Delete key.
        /// </summary>
        void CustomerButton_Click(object sender, EventArgs e)
        {
            deleteSelectedRow();
        }

        /// <summary>
        /// Same action as F4.
        /// </summary>
        void WeighButton_Click(object sender, EventArgs e)
        {
            btn_cancel();
        }

        /// <summary>
        /// Same action as F11.
        /// </summary>
        void SettingsButton_Click(object sender, EventArgs e)
        {
            savePendingSale();
        }

        /// <summary>
        /// Same action as F10.
        /// </summary>
        void EditButton_Click(object sender, EventArgs e)
        {
            loadPendingSale();
        }

        /// <summary>
        /// Same action as F12.
        /// </summary>
        void DiscountButton_Click(object sender, EventArgs e)
        {
            checkout();
        }

        void CodeTextBox_Click(object sender, EventArgs e)
        {
            TextBoxPopup.ShowPopupClamped((TextBox)sender);
        }

        /// <summary>
        /// Same action as F5.
        /// </summary>
        void CustomerSearchButton_Click(object sender, EventArgs e)
        {
            showCashOperations();
        }

        void showCashOperations()
        {
            // AboutForm must be confirmed before AmountEntryForm opens. If AmountEntryForm reports
            // Cancelled, the method starts over with AboutForm. It returns when AboutForm is not
            // confirmed or AmountEntryForm closes without Cancelled.
            AboutForm cv = new AboutForm();
            cv.ShowDialog();

            if (cv.IsConfirmed)
            {
                AmountEntryForm cli = new AmountEntryForm();
                cli.ShowDialog();

                if (cli.Cancelled)
                {
                    showCashOperations();
                }
            }
        }


        //Evento que muestra la imagen del producto seleccionado.
        void SalesGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow is null when the grid has no rows; otherwise the clicked row's image is
            // shown.
            if (salesGrid.CurrentRow == null)
            {
                return;
            }
            showOfertaScript(salesGrid.CurrentRow.Cells[StringTable.GetText117()].Value.ToString(), null);
        }

        //Evento para mostrar el formulario de clientes.
        void selectCustomer()
        {
            // After a customer is chosen, the balance is shown and every row is re-priced, because
            // lookupPrice reads customer prices based on the customer boxes.
            LookupForm lookup = new LookupForm();
            if (lookup.ShowDialog() == DialogResult.OK)
            {
                CustomerCodeTextBox.Text = lookup.GetSelectedId();
                CustomerNameTextBox.Text = lookup.GetSelectedName();
                showCustomerBalance(Convert.ToInt32(lookup.GetSelectedId()));
                recalculateRows();
                CodeTextBox.Focus();
            }
            lookup.Dispose();
            CodeTextBox.Focus();
        }

        //Muestra el saldo del cliente seleccionado.
        void showCustomerBalance(int customerId)
        {
            // The balance button appears only when the customer's movements sum to more than 0,
            // with the amount appended to the GetText169 text.
            double balance = movementRepository.SumAmounts(customerId);
            if (balance > 0)
            {
                CustomerBalanceButton.Visible = true;
                CustomerBalanceButton.Text = StringTable.GetText169() + balance;
            }
            else
            {
                CustomerBalanceButton.Visible = false;
            }
        }

        void CustomerCodeTextBox_Click(object sender, EventArgs e)
        {
            selectCustomer();
        }

        void CustomerNameTextBox_Click(object sender, EventArgs e)
        {
            selectCustomer();
        }


        //Evento para limpiar.
        void ClearCustomerButton_Click(object sender, EventArgs e)
        {
            // Acts only when a customer code is set. Re-pricing then takes customer prices off the
            // rows.
            if(CustomerCodeTextBox.Text != StringTable.GetText32())
            {
                CustomerCodeTextBox.Text = StringTable.GetText32();
                CustomerNameTextBox.Text = StringTable.GetText130();
                recalculateRows();
                CustomerBalanceButton.Visible = false;
            }
            CodeTextBox.Focus();
            
        }

        //Busca el mejor precio por cantidad y por cliente.
        PriceLookupResult lookupPrice(string clave, double precio, double cantidad)
        {
            // Starts from the given base price and keeps the lowest price seen, first among the
            // quantity prices for clave at cantidad, then among the customer prices. The
            // comparison is strict, so an equal price keeps the earlier source. For example, base
            // 10, quantity price 9 and customer price 8.50 ends at 8.50 with a customer source;
            // with only a quantity price of 9 it ends at 9.
            PriceLookupResult result = new PriceLookupResult();
            string customerId = StringTable.GetText32();
            // The customer id stays at the GetText32 text unless both customer boxes differ from
            // it.
            if (CustomerNameTextBox.Text != StringTable.GetText32() && CustomerCodeTextBox.Text != StringTable.GetText32())
            {
                customerId = CustomerCodeTextBox.Text;
            }

            DataTable quantityPrices = orderRepository.GetByFilter(clave, cantidad.ToString());
            DataTable customerPrices = orderRepository.GetByFilterWithSort(clave, customerId);
            result.PriceSource = StringTable.GetText32();
            result.UnitPrice = precio;

            if (quantityPrices.Rows.Count > 0)
            {
                foreach (DataRow row in quantityPrices.Rows)
                {
                    double rowPrice = Convert.ToDouble(row[StringTable.GetText27()]);
                    if (result.UnitPrice > rowPrice)
                    {
                        result.PriceSource = StringTable.GetText170();
                        result.UnitPrice = rowPrice;
                        result.Note = salesDayStatus.ResolveStatusLabel(result.PriceSource, StringTable.GetText32());
                    }
                }
            }

            if (customerPrices.Rows.Count > 0)
            {
                foreach (DataRow row in customerPrices.Rows)
                {
                    double rowPrice = Convert.ToDouble(row[StringTable.GetText27()]);
                    if (result.UnitPrice > rowPrice)
                    {
                        // A customer-price row whose GetText171 field equals GetText172 labels the
                        // source from its GetText174 field and the note from its GetText153 field.
                        // Other rows use the GetText176 source.
                        if (row[StringTable.GetText171()].ToString() == StringTable.GetText172())
                        {
                            result.PriceSource = StringTable.GetText173() + row[StringTable.GetText174()].ToString();
                            result.Note = StringTable.GetText175() + row[StringTable.GetText153()].ToString();
                        }
                        else
                        {
                            result.PriceSource = StringTable.GetText176();
                            result.Note = salesDayStatus.ResolveStatusLabel(result.PriceSource, StringTable.GetText32());
                        }
                        result.UnitPrice = rowPrice;
                    }
                }
            }

            return result;
        }


        //Metodo que actualiza la fila manualmente
        void updateRow(DataGridViewRow row, double cantidad, double? newPrice = null, double? discountPercent = null)
        {
            // Re-prices one row at quantity cantidad, re-reading the base price from
            // orderRepository for the row's code. The unit price comes from a manual price
            // (newPrice different from the base, or discountPercent above 0), a manual price kept
            // from before, or lookupPrice.
            PriceLookupResult price;
            string clave = row.Cells[StringTable.GetText117()].Value.ToString();
            double precio = Convert.ToDouble(orderRepository.SelectByKey(clave).Rows[0][StringTable.GetText27()]);
            double currentPrice = Convert.ToDouble(row.Cells[StringTable.GetText141()].Value.ToString());

            // A newPrice equal to the base price, or a discount of 0, is not treated as manual.
            // The row then goes back to lookupPrice and may get a quantity or customer price.
            bool manualPrice = (newPrice.HasValue && newPrice.Value != precio) || (discountPercent.HasValue && discountPercent.Value > 0);
            if (manualPrice)
            {
                price = new PriceLookupResult();
                price.PriceSource = StringTable.GetText177();
                price.Note = salesDayStatus.ResolveStatusLabel(price.PriceSource, StringTable.GetText32());
                if (discountPercent.HasValue)
                {
                    // Percent off the base price: base 20 with 15 percent gives 20 - 20/100 × 15 =
                    // 17.
                    price.UnitPrice = precio - precio / 100 * discountPercent.Value;
                }
                else
                {
                    price.UnitPrice = newPrice.Value;
                }
            }
            else if (row.Cells[StringTable.GetText146()].Value.ToString() == StringTable.GetText177() && precio != currentPrice && !newPrice.HasValue && !discountPercent.HasValue)
            {
                // A row whose source is already the manual marker GetText177, and whose price
                // differs from the base, keeps that price when only the quantity changes, as with
                // '+', '-' or recalculateRows.
                price = new PriceLookupResult();
                price.PriceSource = StringTable.GetText177();
                price.Note = salesDayStatus.ResolveStatusLabel(price.PriceSource, StringTable.GetText32());
                price.UnitPrice = currentPrice;
            }
            else
            {
                price = lookupPrice(clave, precio, cantidad);
            }

            // Savings and total scale with quantity: base 10, unit price 8 and quantity 3 give
            // savings 6 and total 24. Quantity is written with MainForm.QuantityFormat and money
            // values with the GetText124 format, all in the invariant culture.
            double savings = (precio - price.UnitPrice) * cantidad;
            double precioTotal = price.UnitPrice * cantidad;

            row.Cells[StringTable.GetText118()].Value = cantidad.ToString(MainForm.QuantityFormat, CultureInfo.InvariantCulture);
            row.Cells[StringTable.GetText141()].Value = price.UnitPrice.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            row.Cells[StringTable.GetText146()].Value = price.PriceSource;
            row.Cells[StringTable.GetText137()].Value = price.Note;
            row.Cells[StringTable.GetText142()].Value = savings.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            row.Cells[StringTable.GetText126()].Value = precioTotal.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
        }

        //Recalcula los precios de todos los renglones.
        void recalculateRows()
        {
            // Re-runs updateRow on every row at its current quantity and then recounts. It is
            // called after the customer changes, so customer prices are applied or removed.
            if (salesGrid.Rows.Count == 0)
            {
                return;
            }

            foreach (DataGridViewRow row in salesGrid.Rows)
            {
                double cantidad = Convert.ToDouble(row.Cells[StringTable.GetText118()].Value);
                updateRow(row, cantidad);
            }
            SumPriceGrid();
        }

        //Muestra la nota del renglon como tooltip.
        void SalesGrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes come from header cells and are ignored. The row's note from the
            // noteColumn cell becomes the hovered cell's tooltip only when it differs from
            // GetText32; otherwise an earlier tooltip stays.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }

            DataGridViewCell cell = salesGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string note = salesGrid.Rows[e.RowIndex].Cells[StringTable.GetText137()].Value.ToString();
            if (note != StringTable.GetText32())
            {
                cell.ToolTipText = note;
            }
        }

        void CustomerBalanceButton_Click(object sender, EventArgs e)
        {
            showCustomerOrders();
        }

        void showCustomerOrders()
        {
            // Acts only when a customer code is set. After OrderEditForm closes, the balance is
            // read again, so changes made there show on the button.
            if (CustomerCodeTextBox.Text != StringTable.GetText32())
            {
                OrderEditForm orders = new OrderEditForm(Convert.ToInt32(CustomerCodeTextBox.Text));
                orders.ShowDialog();
                showCustomerBalance(Convert.ToInt32(CustomerCodeTextBox.Text));
                orders.Dispose();
            }
        }
    }
}
