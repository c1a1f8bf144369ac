/*
 * Runs a dialog for building a new purchase order or viewing an existing one. Items are collected
 * in a grid, each priced through a separate pricing dialog, and the order is sent to
 * OrderTable.SaveOrder with a supplier code and notes. The constructor either loads an existing
 * order through LoadOrder, which fills the grid and locks editing, or starts with an empty grid.
 * The grid is the shared state: AddProduct and LoadOrder append rows, UpdateTotal sums them, and
 * SaveOrder reads each row back into Compra objects, including the hidden JSON cells.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Net.Sockets;
using System.Windows.Forms;
using Newtonsoft.Json;
using FuncGen;
using FuncGen.SmartPoint;
using App.Strings;
using App.Data;
using Dialogs;

namespace Dialogs2
{
    public class PurchaseOrderForm : Form
    {
        private IContainer components;
        private DataGridView itemsGrid;
        private Button saveButton;
        private TextBox totalTextBox;
        private Label totalLabel;
        private Button closeButton;
        private Label notesLabel;
        private TextBox notesTextBox;
        private DataGridViewTextBoxColumn oldCodeColumn;
        private DataGridViewTextBoxColumn oldDescriptionColumn;
        private DataGridViewTextBoxColumn oldUnitColumn;
        private DataGridViewTextBoxColumn oldCostColumn;
        private DataGridViewTextBoxColumn oldPriceColumn;
        private DataGridViewTextBoxColumn oldQuantityColumn;
        private DataGridViewTextBoxColumn oldTotalColumn;
        private Label noteLabel;
        private Label hintLabel1;
        private Label hintLabel2;
        private Label productLabel;
        private TextBox productTextBox;
        private Button addButton;
        private Label supplierLabel;
        private Button searchSupplierButton;
        private TextBox supplierNameTextBox;
        private TextBox supplierCodeTextBox;
        private DataGridViewTextBoxColumn codeColumn;
        private DataGridViewTextBoxColumn descriptionColumn;
        private DataGridViewTextBoxColumn unitColumn;
        private DataGridViewTextBoxColumn costColumn;
        private DataGridViewTextBoxColumn quantityColumn;
        private DataGridViewTextBoxColumn totalColumn;
        private DataGridViewTextBoxColumn salePriceColumn;
        private DataGridViewTextBoxColumn wholesaleColumn;
        private DataGridViewTextBoxColumn priceListColumn;
        UdpTextReceiver udpReceiver = new UdpTextReceiver();
        NumericValidator numericValidator = new NumericValidator();
        MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);
        ReceiptPrinter receiptPrinter = new ReceiptPrinter();
        OrderTable orders = new OrderTable();
        DiscountTable discounts = new DiscountTable();
        OrderRepository orderRepository = new OrderRepository();
        LookupQueries lookupQueries = new LookupQueries();
        CodeSearch codeSearch = new CodeSearch();
        UserLookup userLookup = new UserLookup();
        CustomerSearch customerSearch = new CustomerSearch();
        private int id;
        public UdpClient broadcastClient;
        bool viewOnly = false;
        /// <summary>
        /// Nonzero means an existing order is being shown; SearchProduct and
        /// SearchSupplierButton_Click do nothing while it is greater than zero.
        /// </summary>
        int orderId = 0;
        /// <summary>
        /// Read from the first row of the user lookup in both constructors; when it is 1 the hint
        /// label text changes, and the value is passed unchanged to OrderTable.SaveOrder.
        /// </summary>
        int distributorOnly = 0;//solodistri 1 = activo
        /// <summary>
        /// Opens an existing order. Product entry and the add button are disabled before LoadOrder
        /// runs, and LoadOrder then disables saving, so the dialog cannot add items or save.
        /// </summary>
        public PurchaseOrderForm(int orderNumber, bool readOnly = false)
        {
            InitializeComponent();
            viewOnly = readOnly;
            productTextBox.Enabled = false;
            addButton.Enabled = false;
            orderId = orderNumber;
            LoadOrder();

            // The lookup must return at least one row, because Rows[0] on an empty table throws.
            distributorOnly = Convert.ToInt32(userLookup.SelectByKey(StringTable.haz()).Rows[0][StringTable.fui()]);
            if (distributorOnly == 1) // stock de distribuidora
            {
                hintLabel1.Text = StringTable.ica();
            }
        }
        /// <summary>
        /// Starts a new order: orderId stays 0, so the product and supplier searches are active and
        /// saving stays enabled.
        /// </summary>
        public PurchaseOrderForm(int number)
        {
            id = number;
            InitializeComponent();

            distributorOnly = Convert.ToInt32(userLookup.SelectByKey(StringTable.haz()).Rows[0][StringTable.fui()]);
            if (distributorOnly == 1) // stock de distribuidora
            {
                hintLabel1.Text = StringTable.ica();
            }
        }
        void LoadOrder()
        {
            // Takes the order's header row from orders and its lines from discounts; if no header
            // row matches orderId, Rows[0] throws.
            DataRow row = orders.SelectByKey(orderId + string.Empty).Rows[0];
            DataTable dataTable = discounts.FindById(orderId);
            notesTextBox.Text = row[StringTable.icb()] + string.Empty;
            string text = row[StringTable.icc()] + string.Empty;
            // The supplier is loaded only when the stored code differs from the
            // StringTable.GetText32() value; LoadSupplier then fills the name box from that code.
            bool flag = text != StringTable.GetText32();
            if (flag)
            {
                supplierCodeTextBox.Text = text;
                LoadSupplier();
            }
            foreach (DataRow row2 in dataTable.Rows)
            {
                // Line total is the GetText47 field times the icd field, for example 3 × 12.5 =
                // 37.5. It is formatted with invariant culture so UpdateTotal can parse it back.
                double num = Convert.ToDouble(row2[StringTable.GetText47()]) * Convert.ToDouble(row2[StringTable.icd()]);
                int num2 = Convert.ToInt32(row2[StringTable.GetText29()]);
                string value = StringTable.hai();
                // Unit type codes 1 and 3 share one label, 2 gets another, and any other code
                // keeps the hai label.
                bool flag2 = num2 == 1 || num2 == 3;
                if (flag2)
                {
                    value = StringTable.ice();
                }
                else
                {
                    bool flag3 = num2 == 2;
                    if (flag3)
                    {
                        value = StringTable.icf();
                    }
                }
                // Only the six visible columns are filled; the hidden sale price, wholesale and
                // price-list cells stay empty for loaded rows.
                itemsGrid.Rows.Add(new object[]
                {
                    row2[StringTable.fyu()],
                    row2[StringTable.GetText28()],
                    value,
                    row2[StringTable.icd()],
                    row2[StringTable.GetText47()],
                    num.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture)
                });
            }
            UpdateTotal();
            saveButton.Enabled = false;
            notesTextBox.ReadOnly = true;
            supplierCodeTextBox.ReadOnly = true;
        }
        /// <summary>
        /// Sums the total column of every grid row. Rows from LoadOrder hold invariant-formatted
        /// strings and rows from AddProduct hold doubles, and both convert under invariant culture.
        /// For example, rows of 37.5 and 12 give 49.5, which is shown in the gap format.
        /// </summary>
        void UpdateTotal()
        {
            double num = 0.0;
            foreach (DataGridViewRow dataGridViewRow in ((IEnumerable)itemsGrid.Rows))
            {
                num += Convert.ToDouble(dataGridViewRow.Cells[StringTable.hjy()].Value, CultureInfo.InvariantCulture);
            }
            totalTextBox.Text = num.ToString(StringTable.gap(), CultureInfo.InvariantCulture);
        }
        void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Keeps the total in step after the user deletes a row; the grid does not let users add
        /// rows, so deletion is the only user edit that changes the sum.
        /// </summary>
        void ItemsGrid_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            UpdateTotal();
        }
        void SaveButton_Click(object sender, EventArgs e)
        {
            SaveOrder();
        }
        /// <summary>
        /// With no rows, nothing is saved and focus moves to the product box instead.
        /// </summary>
        void SaveOrder()
        {
            bool flag = itemsGrid.Rows.Count == 0;
            if (flag)
            {
                productTextBox.Focus();
            }
            else
            {
                // text is the supplier value sent to SaveOrder and defaults to the GetText131
                // value; text2 collects the start of the confirmation message.
                string text = StringTable.GetText131();
                string text2 = StringTable.GetText32();
                bool flag2 = supplierCodeTextBox.Text != StringTable.GetText32();
                if (flag2)
                {
                    // A supplier code without a name means LoadSupplier never succeeded for the
                    // current code, because any edit of the code clears the name. In that case the
                    // code is cleared, a note is added to the confirmation, and the default
                    // supplier value is kept.
                    bool flag3 = supplierNameTextBox.Text == StringTable.GetText32();
                    if (flag3)
                    {
                        supplierCodeTextBox.Text = StringTable.GetText32();
                        text2 += StringTable.icg();
                    }
                    else
                    {
                        text = supplierCodeTextBox.Text;
                    }
                }
                // Answering No leaves the grid and fields as they were.
                bool flag4 = MessageBox.Show(text2 + StringTable.ich(), StringTable.fqn(), MessageBoxButtons.YesNo) == DialogResult.No;
                if (!flag4)
                {
                    List<Compra> purchases = new List<Compra>();
                    foreach (DataGridViewRow dataGridViewRow in ((IEnumerable)itemsGrid.Rows))
                    {
                        Compra compra = new Compra();
                        // Each grid row becomes one Compra. The hidden wholesale and price-list
                        // cells hold JSON strings that were written by ProductPricingForm and are
                        // deserialized back into lists here.
                        compra.productoid = dataGridViewRow.Cells[StringTable.hdv()].Value.ToString();
                        compra.cantidad = Convert.ToDouble(dataGridViewRow.Cells[StringTable.hdw()].Value);
                        compra.costo = Convert.ToDouble(dataGridViewRow.Cells[StringTable.ici()].Value);
                        compra.precioVenta = new double?(Convert.ToDouble(dataGridViewRow.Cells[StringTable.icj()].Value));
                        string value = dataGridViewRow.Cells[StringTable.ick()].Value.ToString();
                        compra.listPrecioMayoreo = JsonConvert.DeserializeObject<List<PrecioMayoreo>>(value);
                        string value2 = dataGridViewRow.Cells[StringTable.icl()].Value.ToString();
                        compra.listListaPreciosProducto = JsonConvert.DeserializeObject<List<ListaPreciosProducto>>(value2);
                        purchases.Add(compra);
                    }
                    // A result of zero or less is treated as a failure and keeps the dialog open;
                    // a positive result closes it.
                    bool flag5 = orders.SaveOrder(text, notesTextBox.Text, purchases, distributorOnly, true) <= 0;
                    if (flag5)
                    {
                        MessageBox.Show(StringTable.icm());
                    }
                    else
                    {
                        // DialogResult is set before Dispose so that a caller waiting on
                        // ShowDialog receives OK.
                        DialogResult = DialogResult.OK;
                        Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// The form has KeyPreview set, so these keys work whichever control has focus. F12 saves
        /// only while the save button is enabled, which never holds for a loaded order.
        /// </summary>
        void Form_KeyDown(object sender, KeyEventArgs e)
        {
            bool flag = e.KeyCode == Keys.Escape;
            if (flag)
            {
                Dispose();
            }
            else
            {
                bool flag2 = e.KeyCode == Keys.F1;
                if (flag2)
                {
                    SearchProduct();
                }
                else
                {
                    bool flag3 = e.KeyCode == Keys.F12 && saveButton.Enabled;
                    if (flag3)
                    {
                        SaveOrder();
                    }
                }
            }
        }
        /// <summary>
        /// Resolves the typed supplier code through codeSearch. On a match it fills the name and
        /// moves focus to product entry; otherwise it shows a message, resets the code and
        /// refocuses that box. Resetting the code also fires TextChanged, which clears the name.
        /// </summary>
        void LoadSupplier()
        {
            DataTable dataTable = codeSearch.SelectByKey(supplierCodeTextBox.Text);
            bool flag = dataTable.Rows.Count > 0;
            if (flag)
            {
                DataRow dataRow = dataTable.Rows[0];
                supplierNameTextBox.Text = dataRow[StringTable.GetText153()].ToString();
                productTextBox.Focus();
            }
            else
            {
                MessageBox.Show(StringTable.icn());
                supplierCodeTextBox.Text = StringTable.GetText32();
                supplierCodeTextBox.Focus();
            }
        }
        void AddButton_Click(object sender, EventArgs e)
        {
            AddProduct();
        }
        /// <summary>
        /// Chooses the picker from MainForm.IsDirty. After each dialog closes, the flag is read
        /// again, and if it has changed the method calls itself to show the other picker. The
        /// picker shown therefore follows the current flag, and each switch adds a nested call.
        /// </summary>
        void PickProduct(TextBox target)
        {
            bool isDirty = MainForm.IsDirty;
            if (isDirty)
            {
                ProductPickerForm picker = new ProductPickerForm(target, null, this.Width, this.Height, true);
                picker.ShowDialog();
                picker.Dispose();
                bool flag = !MainForm.IsDirty;
                if (flag)
                {
                    PickProduct(target);
                }
            }
            else
            {
                ItemSearchForm search = new ItemSearchForm(1, 1);
                bool flag2 = search.ShowDialog() == DialogResult.OK;
                if (flag2)
                {
                    // A code chosen in ItemSearchForm is written into the target box and added at
                    // once through AddProduct.
                    target.Text = search.SelectedCode;
                    AddProduct();
                }
                search.Dispose();
                bool isDirty2 = MainForm.IsDirty;
                if (isDirty2)
                {
                    PickProduct(target);
                }
            }
        }
        /// <summary>
        /// Runs only for new orders; after picking, a box whose text differs from the GetText32
        /// value is added as a product.
        /// </summary>
        void SearchProduct()
        {
            bool flag = orderId > 0;
            if (!flag)
            {
                PickProduct(productTextBox);
                bool flag2 = productTextBox.Text == StringTable.GetText32();
                if (!flag2)
                {
                    AddProduct();
                }
            }
        }
        /// <summary>
        /// Adds the product whose code is in the product box. A box equal to the GetText32 value
        /// opens the picker instead of looking anything up.
        /// </summary>
        void AddProduct()
        {
            string text = productTextBox.Text;
            bool flag = text == StringTable.GetText32();
            if (flag)
            {
                PickProduct(productTextBox);
            }
            else
            {
                DataTable dataTable = orderRepository.SelectByKey(text);
                bool flag2 = dataTable.Rows.Count > 0;
                if (flag2)
                {
                    DataRow dataRow = dataTable.Rows[0];
                    // The product is rejected with a message unless its GetText121 field is
                    // exactly 1.
                    bool flag3 = Convert.ToInt32(dataRow[StringTable.GetText121()]) != 1;
                    if (flag3)
                    {
                        MessageBox.Show(StringTable.ico(), StringTable.GetText120());
                    }
                    else
                    {
                        // Products whose GetText29 code is 2 are refused, and the box is cleared
                        // for the next entry.
                        bool flag4 = Convert.ToInt32(dataRow[StringTable.GetText29()]) == 2;
                        if (flag4)
                        {
                            MessageBox.Show(StringTable.icp());
                            productTextBox.Text = StringTable.GetText32();
                            productTextBox.Focus();
                        }
                        else
                        {
                            ProductPricingForm pricing = new ProductPricingForm(text);
                            bool flag5 = pricing.ShowDialog() == DialogResult.OK;
                            if (flag5)
                            {
                                string value = StringTable.GetText156();
                                // The unit label defaults to GetText156 and becomes gzp when the
                                // product's GetText29 text differs from GetText165.
                                bool flag6 = dataRow[StringTable.GetText29()].ToString() != StringTable.GetText165();
                                if (flag6)
                                {
                                    value = StringTable.gzp();
                                }
                                // Line total is pricing.code × pricing.amount, for example 12.5 ×
                                // 4 = 50. The cells go in grid column order, so code fills the
                                // cost column, amount the quantity column, and quantity the hidden
                                // sale price column, followed by the two JSON strings.
                                double num = pricing.code * pricing.amount;
                                itemsGrid.Rows.Add(new object[]
                                {
                                    text,
                                    dataRow[StringTable.GetText28()],
                                    value,
                                    pricing.code,
                                    pricing.amount,
                                    num,
                                    pricing.quantity,
                                    pricing.wholesalePricesJson,
                                    pricing.productPricesJson
                                });
                                UpdateTotal();
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(StringTable.GetText180());
                }
                // Whether the lookup found the product or not, the box is cleared and refocused so
                // the next code can be typed straight away.
                productTextBox.Text = StringTable.GetText32();
                productTextBox.Focus();
            }
        }
        void ProductTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            bool flag = e.KeyCode == Keys.Return;
            if (flag)
            {
                AddProduct();
            }
        }
        /// <summary>
        /// For new orders only, the id chosen in RecordSearchForm becomes the supplier code, and
        /// LoadSupplier looks it up.
        /// </summary>
        void SearchSupplierButton_Click(object sender, EventArgs e)
        {
            bool flag = orderId > 0;
            if (!flag)
            {
                RecordSearchForm search = new RecordSearchForm();
                bool flag2 = search.ShowDialog() == DialogResult.OK;
                if (flag2)
                {
                    supplierCodeTextBox.Text = search.SelectedId;
                    LoadSupplier();
                }
                search.Dispose();
            }
        }
        /// <summary>
        /// Any edit of the code clears the shown name, so a name is present only when LoadSupplier
        /// ran after the last change; SaveOrder relies on this.
        /// </summary>
        void SupplierCodeTextBox_TextChanged(object sender, EventArgs e)
        {
            bool flag = supplierNameTextBox.Text != StringTable.GetText32();
            if (flag)
            {
                supplierNameTextBox.Text = StringTable.GetText32();
            }
        }
        /// <summary>
        /// Enter triggers the lookup only when the code differs from the GetText32 value.
        /// </summary>
        void SupplierCodeTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            bool flag = e.KeyCode == Keys.Return && supplierCodeTextBox.Text != StringTable.GetText32();
            if (flag)
            {
                LoadSupplier();
            }
        }
        /// <summary>
        /// Disposes the designer components container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls. The grid receives nine columns whose Name values are the same
        /// StringTable keys that UpdateTotal and SaveOrder read cells by. The last three columns
        /// are hidden and carry the pricing data that SaveOrder needs.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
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
            itemsGrid = new DataGridView();
            oldCodeColumn = new DataGridViewTextBoxColumn();
            oldDescriptionColumn = new DataGridViewTextBoxColumn();
            oldUnitColumn = new DataGridViewTextBoxColumn();
            oldCostColumn = new DataGridViewTextBoxColumn();
            oldPriceColumn = new DataGridViewTextBoxColumn();
            oldQuantityColumn = new DataGridViewTextBoxColumn();
            oldTotalColumn = new DataGridViewTextBoxColumn();
            saveButton = new Button();
            totalTextBox = new TextBox();
            totalLabel = new Label();
            closeButton = new Button();
            notesLabel = new Label();
            notesTextBox = new TextBox();
            codeColumn = new DataGridViewTextBoxColumn();
            descriptionColumn = new DataGridViewTextBoxColumn();
            unitColumn = new DataGridViewTextBoxColumn();
            costColumn = new DataGridViewTextBoxColumn();
            quantityColumn = new DataGridViewTextBoxColumn();
            totalColumn = new DataGridViewTextBoxColumn();
            salePriceColumn = new DataGridViewTextBoxColumn();
            wholesaleColumn = new DataGridViewTextBoxColumn();
            priceListColumn = new DataGridViewTextBoxColumn();
            noteLabel = new Label();
            hintLabel1 = new Label();
            hintLabel2 = new Label();
            productLabel = new Label();
            productTextBox = new TextBox();
            addButton = new Button();
            supplierLabel = new Label();
            searchSupplierButton = new Button();
            supplierNameTextBox = new TextBox();
            supplierCodeTextBox = new TextBox();
            ((System.ComponentModel.ISupportInitialize)itemsGrid).BeginInit();
            this.SuspendLayout();
            this.itemsGrid.AllowUserToAddRows = false;
            this.itemsGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
            this.itemsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.itemsGrid.BackgroundColor = Color.White;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = MainForm.Palette.DeepRed;
            dataGridViewCellStyle.Font = new Font(StringTable.GetText7(), 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = Color.White;
            dataGridViewCellStyle.SelectionBackColor = MainForm.Palette.Gold;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            this.itemsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.itemsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.itemsGrid.Columns.AddRange(new DataGridViewColumn[]
            {
                this.codeColumn,
                this.descriptionColumn,
                this.unitColumn,
                this.costColumn,
                this.quantityColumn,
                this.totalColumn,
                this.salePriceColumn,
                this.wholesaleColumn,
                this.priceListColumn
            });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(StringTable.GetText7(), 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(248, 188, 56);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.itemsGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.itemsGrid.EnableHeadersVisualStyles = false;
            this.itemsGrid.Location = new Point(10, 97);
            this.itemsGrid.Name = StringTable.hev();
            this.itemsGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.itemsGrid.RowTemplate.Height = 37;
            this.itemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.itemsGrid.Size = new Size(766, 251);
            this.itemsGrid.TabIndex = 222;
            this.itemsGrid.UserDeletedRow += this.ItemsGrid_UserDeletedRow;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.codeColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.codeColumn.FillWeight = 46.2238f;
            this.codeColumn.HeaderText = StringTable.GetText230();
            this.codeColumn.Name = StringTable.hdv();
            this.codeColumn.ReadOnly = true;
            this.descriptionColumn.FillWeight = 93.72816f;
            this.descriptionColumn.HeaderText = StringTable.GetText64();
            this.descriptionColumn.Name = StringTable.grf();
            this.descriptionColumn.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.unitColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.unitColumn.FillWeight = 33.04308f;
            this.unitColumn.HeaderText = StringTable.icq();
            this.unitColumn.Name = StringTable.icr();
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.costColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.costColumn.FillWeight = 67.12296f;
            this.costColumn.HeaderText = StringTable.ics();
            this.costColumn.Name = StringTable.ici();
            this.costColumn.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.quantityColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.quantityColumn.FillWeight = 50.80865f;
            this.quantityColumn.HeaderText = StringTable.GetText209();
            this.quantityColumn.Name = StringTable.hdw();
            this.quantityColumn.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.totalColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.totalColumn.FillWeight = 50.22548f;
            this.totalColumn.HeaderText = StringTable.GetString454();
            this.totalColumn.Name = StringTable.hjy();
            this.totalColumn.ReadOnly = true;
            this.salePriceColumn.HeaderText = StringTable.GetText223();
            this.salePriceColumn.Name = StringTable.icj();
            this.salePriceColumn.Visible = false;
            this.wholesaleColumn.HeaderText = StringTable.ict();
            this.wholesaleColumn.Name = StringTable.ick();
            this.wholesaleColumn.Visible = false;
            this.priceListColumn.HeaderText = StringTable.icu();
            this.priceListColumn.Name = StringTable.icl();
            this.priceListColumn.Visible = false;
            this.saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.saveButton.BackColor = Color.FromArgb(248, 188, 56);
            this.saveButton.FlatStyle = FlatStyle.Flat;
            this.saveButton.ForeColor = Color.Black;
            this.saveButton.Location = new Point(654, 393);
            this.saveButton.Name = StringTable.hng();
            this.saveButton.Size = new Size(120, 28);
            this.saveButton.TabIndex = 5;
            this.saveButton.Text = StringTable.icv();
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += this.SaveButton_Click;
            this.totalTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.totalTextBox.CharacterCasing = CharacterCasing.Upper;
            this.totalTextBox.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.totalTextBox.Location = new Point(650, 362);
            this.totalTextBox.MaxLength = 7;
            this.totalTextBox.Name = StringTable.hnt();
            this.totalTextBox.ReadOnly = true;
            this.totalTextBox.Size = new Size(126, 26);
            this.totalTextBox.TabIndex = 234;
            this.totalTextBox.TextAlign = HorizontalAlignment.Right;
            this.totalLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.totalLabel.AutoSize = true;
            this.totalLabel.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.totalLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.totalLabel.Location = new Point(545, 364);
            this.totalLabel.Name = StringTable.GetText86();
            this.totalLabel.Size = new Size(101, 18);
            this.totalLabel.TabIndex = 233;
            this.totalLabel.Text = StringTable.icw();
            this.closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.closeButton.BackColor = Color.FromArgb(248, 188, 56);
            this.closeButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.FlatStyle = FlatStyle.Flat;
            this.closeButton.Font = new Font(StringTable.GetText19(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.closeButton.ForeColor = Color.White;
            this.closeButton.Image = ImageResources.ResourceImage066();
            this.closeButton.Location = new Point(740, -1);
            this.closeButton.Name = StringTable.GetText20();
            this.closeButton.Size = new Size(45, 43);
            this.closeButton.TabIndex = 235;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += this.CloseButton_Click;
            this.notesLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.notesLabel.AutoSize = true;
            this.notesLabel.Font = new Font(StringTable.GetText83(), 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.notesLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.notesLabel.Location = new Point(151, 353);
            this.notesLabel.Name = StringTable.GetText66();
            this.notesLabel.Size = new Size(251, 18);
            this.notesLabel.TabIndex = 237;
            this.notesLabel.Text = StringTable.icx();
            this.notesTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.notesTextBox.Location = new Point(10, 370);
            this.notesTextBox.Margin = new Padding(2);
            this.notesTextBox.MaxLength = 500;
            this.notesTextBox.Multiline = true;
            this.notesTextBox.Name = StringTable.hpz();
            this.notesTextBox.Size = new Size(497, 54);
            this.notesTextBox.TabIndex = 4;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.oldCodeColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.oldCodeColumn.FillWeight = 50f;
            this.oldCodeColumn.HeaderText = StringTable.GetText230();
            this.oldCodeColumn.Name = StringTable.GetText220();
            this.oldCodeColumn.ReadOnly = true;
            this.oldCodeColumn.Width = 110;
            this.oldDescriptionColumn.HeaderText = StringTable.GetText64();
            this.oldDescriptionColumn.Name = StringTable.GetText222();
            this.oldDescriptionColumn.ReadOnly = true;
            this.oldDescriptionColumn.Width = 219;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.oldUnitColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.oldUnitColumn.FillWeight = 35f;
            this.oldUnitColumn.HeaderText = StringTable.icq();
            this.oldUnitColumn.Name = StringTable.GetText224();
            this.oldUnitColumn.Width = 76;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.oldCostColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.oldCostColumn.FillWeight = 60f;
            this.oldCostColumn.HeaderText = StringTable.ics();
            this.oldCostColumn.Name = StringTable.GetText226();
            this.oldCostColumn.ReadOnly = true;
            this.oldCostColumn.Width = 132;
            this.oldPriceColumn.FillWeight = 60f;
            this.oldPriceColumn.HeaderText = StringTable.gdb();
            this.oldPriceColumn.Name = StringTable.GetText228();
            this.oldPriceColumn.Width = 131;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.oldQuantityColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.oldQuantityColumn.FillWeight = 50f;
            this.oldQuantityColumn.HeaderText = StringTable.GetText209();
            this.oldQuantityColumn.Name = StringTable.GetText229();
            this.oldQuantityColumn.ReadOnly = true;
            this.oldQuantityColumn.Width = 109;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.oldTotalColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.oldTotalColumn.FillWeight = 50f;
            this.oldTotalColumn.HeaderText = StringTable.GetString454();
            this.oldTotalColumn.Name = StringTable.GetText231();
            this.oldTotalColumn.ReadOnly = true;
            this.oldTotalColumn.Width = 110;
            this.noteLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.noteLabel.AutoSize = true;
            this.noteLabel.Font = new Font(StringTable.GetText83(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.noteLabel.ForeColor = MainForm.Palette.DeepRed;
            this.noteLabel.Location = new Point(15, 434);
            this.noteLabel.Name = StringTable.GetText87();
            this.noteLabel.Size = new Size(44, 19);
            this.noteLabel.TabIndex = 238;
            this.noteLabel.Text = StringTable.icy();
            this.hintLabel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.hintLabel1.AutoSize = true;
            this.hintLabel1.Font = new Font(StringTable.GetText83(), 10.8f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.hintLabel1.ForeColor = Color.FromArgb(64, 64, 64);
            this.hintLabel1.Location = new Point(60, 428);
            this.hintLabel1.Name = StringTable.icz();
            this.hintLabel1.Size = new Size(357, 18);
            this.hintLabel1.TabIndex = 239;
            this.hintLabel1.Text = StringTable.ida();
            this.hintLabel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.hintLabel2.AutoSize = true;
            this.hintLabel2.Font = new Font(StringTable.GetText83(), 10.8f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.hintLabel2.ForeColor = Color.FromArgb(64, 64, 64);
            this.hintLabel2.Location = new Point(60, 446);
            this.hintLabel2.Name = StringTable.GetText74();
            this.hintLabel2.Size = new Size(520, 18);
            this.hintLabel2.TabIndex = 240;
            this.hintLabel2.Text = StringTable.idb();
            this.productLabel.AutoSize = true;
            this.productLabel.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.productLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.productLabel.Location = new Point(9, 68);
            this.productLabel.Name = StringTable.gcf();
            this.productLabel.Size = new Size(106, 18);
            this.productLabel.TabIndex = 243;
            this.productLabel.Text = StringTable.idc();
            this.productTextBox.CharacterCasing = CharacterCasing.Upper;
            this.productTextBox.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.productTextBox.Location = new Point(119, 65);
            this.productTextBox.MaxLength = 200;
            this.productTextBox.Name = StringTable.heu();
            this.productTextBox.ShortcutsEnabled = false;
            this.productTextBox.Size = new Size(134, 26);
            this.productTextBox.TabIndex = 0;
            this.productTextBox.KeyDown += this.ProductTextBox_KeyDown;
            this.addButton.BackColor = Color.FromArgb(248, 188, 56);
            this.addButton.FlatStyle = FlatStyle.Flat;
            this.addButton.Font = new Font(StringTable.GetText85(), 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.addButton.ForeColor = Color.Black;
            this.addButton.Location = new Point(255, 65);
            this.addButton.Name = StringTable.idd();
            this.addButton.Size = new Size(100, 26);
            this.addButton.TabIndex = 1;
            this.addButton.Text = StringTable.ide();
            this.addButton.UseVisualStyleBackColor = false;
            this.addButton.Click += this.AddButton_Click;
            this.supplierLabel.AutoSize = true;
            this.supplierLabel.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.supplierLabel.ForeColor = Color.FromArgb(64, 64, 64);
            this.supplierLabel.Location = new Point(16, 24);
            this.supplierLabel.Name = StringTable.GetText72();
            this.supplierLabel.Size = new Size(73, 18);
            this.supplierLabel.TabIndex = 246;
            this.supplierLabel.Text = StringTable.ges();
            this.searchSupplierButton.BackColor = Color.FromArgb(248, 188, 56);
            this.searchSupplierButton.FlatStyle = FlatStyle.Flat;
            this.searchSupplierButton.Font = new Font(StringTable.GetText85(), 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.searchSupplierButton.ForeColor = Color.Black;
            this.searchSupplierButton.Location = new Point(510, 21);
            this.searchSupplierButton.Name = StringTable.idf();
            this.searchSupplierButton.Size = new Size(72, 26);
            this.searchSupplierButton.TabIndex = 3;
            this.searchSupplierButton.Text = StringTable.GetText217();
            this.searchSupplierButton.UseVisualStyleBackColor = false;
            this.searchSupplierButton.Click += this.SearchSupplierButton_Click;
            this.supplierNameTextBox.CharacterCasing = CharacterCasing.Upper;
            this.supplierNameTextBox.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.supplierNameTextBox.Location = new Point(188, 21);
            this.supplierNameTextBox.MaxLength = 200;
            this.supplierNameTextBox.Name = StringTable.idg();
            this.supplierNameTextBox.ReadOnly = true;
            this.supplierNameTextBox.Size = new Size(320, 26);
            this.supplierNameTextBox.TabIndex = 248;
            this.supplierCodeTextBox.CharacterCasing = CharacterCasing.Upper;
            this.supplierCodeTextBox.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.supplierCodeTextBox.Location = new Point(89, 21);
            this.supplierCodeTextBox.MaxLength = 200;
            this.supplierCodeTextBox.Name = StringTable.hpo();
            this.supplierCodeTextBox.ShortcutsEnabled = false;
            this.supplierCodeTextBox.Size = new Size(98, 26);
            this.supplierCodeTextBox.TabIndex = 2;
            this.supplierCodeTextBox.TextChanged += this.SupplierCodeTextBox_TextChanged;
            this.supplierCodeTextBox.KeyDown += this.SupplierCodeTextBox_KeyDown;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(784, 463);
            this.ControlBox = false;
            this.Controls.Add(this.supplierLabel);
            this.Controls.Add(this.searchSupplierButton);
            this.Controls.Add(this.supplierNameTextBox);
            this.Controls.Add(this.supplierCodeTextBox);
            this.Controls.Add(this.productLabel);
            this.Controls.Add(this.productTextBox);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.hintLabel2);
            this.Controls.Add(this.hintLabel1);
            this.Controls.Add(this.noteLabel);
            this.Controls.Add(this.notesTextBox);
            this.Controls.Add(this.notesLabel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.totalTextBox);
            this.Controls.Add(this.totalLabel);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.itemsGrid);
            this.KeyPreview = true;
            this.Margin = new Padding(2);
            this.Name = StringTable.idh();
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.gev();
            this.KeyDown += this.Form_KeyDown;
            ((System.ComponentModel.ISupportInitialize)itemsGrid).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
