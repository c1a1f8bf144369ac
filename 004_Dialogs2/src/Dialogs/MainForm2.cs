/*
 * A Windows Forms editor for one record keyed by the code in idTextBox. Leaving that box loads the
 * record, or switches to new-record mode and can fill the name from an HTTP lookup. Save then
 * updates or inserts it, sometimes after a yes/no prompt. Field values, agreement rows,
 * customer-price rows and branch-price rows are built into one SQL batch with named parameters and
 * run by a single ExecuteWithParams call. isExistingRecord, set while loading, is the shared state
 * that picks UpdateRecord or InsertRecord. Cost, margin and price boxes recompute each other, and
 * each handler unhooks the others while it writes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using App.Data;
using App.Strings;
using Dialogs2;
using RestSharp;
using System.Web;

namespace Dialogs {
    /// <summary>
    /// Holds every control plus the data helpers it queries. The constructor, InitializeComponent
    /// and the event handlers wired there drive all loading and saving.
    /// </summary>
    public class MainForm2 : Form {
        /// <summary>
        /// True after LoadRecord finds the code in the database and false after it starts a new
        /// one. Save reads it to choose UpdateRecord over InsertRecord.
        /// </summary>
        private bool isExistingRecord;
        /// <summary>
        /// Base address for FetchDetailsOnline. The constructor builds it once from a stored
        /// setting by prefixing the host that MiscUtilities.ExtractHost pulls out of that setting.
        /// </summary>
        private string lookupServiceUrl;
        private IContainer components;
        public Button LookupButton;
        private TextBox nameTextBox;
        private Label nameLabel;
        private TextBox idTextBox;
        private Label idLabel;
        private RadioButton accountLinkedRadio;
        private RadioButton standardTypeRadio;
        private TextBox commissionTextBox;
        private Label commissionLabel;
        private Label typeLabel;
        private ComboBox typeComboBox;
        public Button SaveButton;
        private Label noteLabel;
        private RadioButton cashRadio;
        private RadioButton creditRadio;
        private GroupBox saleTypeGroup;
        private GroupBox statusGroup;
        public Button ResetButton;
        public Button PickCodeButton;
        private Button importButton;
        private TextBox creditTextBox;
        private Label creditLabel;
        private TextBox costTextBox;
        private Label costLabel;
        private Label photoLabel;
        private Button removePhotoButton;
        private PictureBox photoBox;
        private OpenFileDialog openFileDialog;
        private Button templateButton;
        private RadioButton agreementRadio;
        private RadioButton otherTypeRadio;
        private CheckBox shareCheckBox;
        private ToolTip toolTip;
        private TabPage accountTab;
        private Button clearAccountButton;
        private Button findAccountButton;
        private TextBox accountTextBox;
        private Label accountLabel;
        private TabPage agreementsTab;
        private Button removeAgreementButton;
        private Button findAgreementButton;
        private Button addAgreementButton;
        private TextBox agreementValueTextBox;
        private TextBox agreementCodeTextBox;
        private Label agreementValueLabel;
        private Label agreementCodeLabel;
        private DataGridView agreementsGrid;
        private DataGridViewTextBoxColumn agreementCodeColumn;
        private DataGridViewTextBoxColumn agreementValueColumn;
        private TabPage pricesTab;
        private DataGridView customerPricesGrid;
        private TabControl tabs;
        private TabPage importTab;
        private DataGridView importGrid;
        private TabPage generalTab;
        private Label customerPricesLabel;
        private ImageList tabImages;
        private Label equalsLabel;
        private Label agreementsListLabel;
        private Label branchPricesLabel;
        private DataGridView branchPricesGrid;
        private DataGridViewTextBoxColumn priceCustomerColumn;
        private DataGridViewTextBoxColumn customerPriceColumn;
        private DataGridViewTextBoxColumn spareColumn1;
        private DataGridViewTextBoxColumn spareColumn2;
        private DataGridViewTextBoxColumn spareColumn3;
        private DataGridViewTextBoxColumn spareColumn4;
        private DataGridViewTextBoxColumn spareColumn5;
        private DataGridViewTextBoxColumn spareColumn6;
        private DataGridViewTextBoxColumn spareColumn7;
        private DataGridViewTextBoxColumn branchIdColumn;
        private DataGridViewTextBoxColumn branchNameColumn;
        private DataGridViewTextBoxColumn branchPriceColumn;
        private Label priceLabel;
        /// <summary>
        /// Read-only mirror of priceTextBox on the prices tab, kept in step by
        /// PriceTextBox_TextChanged.
        /// </summary>
        private TextBox priceCopyTextBox;
        private TextBox priceTextBox;
        private TextBox marginTextBox;
        private Label marginLabel;
        private Label percentLabel;
        /// <summary>
        /// Runs the lookup queries and the single parameterised batch that InsertRecord and
        /// UpdateRecord build.
        /// </summary>
        private MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage, MainForm.SessionTimeout);
        private NumericValidator validator = new NumericValidator();
        /// <summary>
        /// Permission checks: ExistsForKey(key, user) is true when the current user holds the
        /// numbered right. This form uses keys 29, 26, 13, 11 and 12.
        /// </summary>
        private LookupQueries permissions = new LookupQueries();
        /// <summary>
        /// Record lookups by code (GetByName), by name text (GetByNumber) and by key (SelectByKey).
        /// </summary>
        private OrderRepository records = new OrderRepository();
        private SalesDayStatus salesDayStatus = new SalesDayStatus();
        private PriceTable priceTable = new PriceTable();
        private ProviderSearch providerSearch = new ProviderSearch();
        private UserLookup userLookup = new UserLookup();
        private ReportTables reportTables = new ReportTables();
        /// <summary>
        /// Construction order matters: the controls must exist before the type list, the
        /// permission-dependent visibility, the stored settings and the tooltips are applied.
        /// </summary>
        public MainForm2() {
            InitializeComponent();
            LoadCustomerTypes();
            // Without right 29 the cost box is hidden, but its text is still validated and saved.
            if (!permissions.ExistsForKey(29, MainForm.CurrentUserName)) {
                costTextBox.Visible = false;
            }
            // Without right 26 neither price grid can be edited.
            if (!permissions.ExistsForKey(26, MainForm.CurrentUserName)) {
                customerPricesGrid.Enabled = false;
                branchPricesGrid.Enabled = false;
            }
            // The share flag is stored as a setting row and is checked only when its value equals
            // GetText172. ShareCheckBox_Click writes back the same two values, so the round trip
            // stays consistent.
            DataTable shareSetting = userLookup.SelectByKey(StringTable.fxe());
            // Rows[0] is read directly, so the setting row must exist or construction throws.
            shareCheckBox.Checked = (shareSetting.Rows[0][StringTable.fui()].Equals(StringTable.GetText172()) ? 1 : 0) != 0;
            DataTable serviceSetting = userLookup.SelectByKey(StringTable.fxf());
            lookupServiceUrl = serviceSetting.Rows[0][StringTable.fui()].ToString();
            // Only the host part of the stored setting is kept, with a fixed prefix in front. The
            // lookup path and the code are appended per request in FetchDetailsOnline.
            lookupServiceUrl = StringTable.fxg() + MiscUtilities.ExtractHost(lookupServiceUrl);
            toolTip.SetToolTip(PickCodeButton, StringTable.GetText93());
            toolTip.SetToolTip(ResetButton, StringTable.fxh());
            toolTip.SetToolTip(importButton, StringTable.fxi());
            toolTip.SetToolTip(SaveButton, StringTable.fxj());
            toolTip.SetToolTip(shareCheckBox, StringTable.fxk());
            toolTip.SetToolTip(photoBox, StringTable.fxl());
            toolTip.SetToolTip(typeComboBox, StringTable.fxm());
            toolTip.SetToolTip(LookupButton, StringTable.fxn());
            toolTip.SetToolTip(costTextBox, StringTable.fxo());
            toolTip.SetToolTip(commissionTextBox, StringTable.fxp());
            toolTip.SetToolTip(priceTextBox, StringTable.fxq());
            toolTip.SetToolTip(creditTextBox, StringTable.fxr());
            toolTip.SetToolTip(saleTypeGroup, StringTable.fxs());
            toolTip.SetToolTip(statusGroup, StringTable.fxt());
            toolTip.SetToolTip(customerPricesGrid, StringTable.fxu());
            toolTip.SetToolTip(branchPricesGrid, StringTable.fxv());
            toolTip.SetToolTip(agreementCodeTextBox, StringTable.fxw());
            toolTip.SetToolTip(agreementValueTextBox, StringTable.fxx());
            toolTip.SetToolTip(addAgreementButton, StringTable.fxy());
            toolTip.SetToolTip(removeAgreementButton, StringTable.fxz());
            // The import and account tabs are built by InitializeComponent but taken out of the
            // tab control here, so they are not shown.
            tabs.TabPages.Remove(importTab);
            tabs.TabPages.Remove(accountTab);
            LoadBranchPrices();
        }
        /// <summary>
        /// The same column serves as both display and value member, so SelectedValue is the shown
        /// type text. That is what LoadRecord assigns and what the save SQL stores.
        /// </summary>
        private void LoadCustomerTypes() {
            DataTable types = database.Query(StringTable.fpi());
            typeComboBox.DataSource = types;
            typeComboBox.DisplayMember = StringTable.GetText243();
            typeComboBox.ValueMember = StringTable.GetText243();
        }
        /// <summary>
        /// Fills the branch grid with every branch and a cleared price cell. This is the starting
        /// state for a new record and the state ClearForm restores.
        /// </summary>
        private void LoadBranchPrices() {
            if (branchPricesGrid.Rows.Count > 0) {
                branchPricesGrid.Rows.Clear();
            }
            // One grid row per branch: id, name, then the cleared price, in the column order
            // InitializeComponent gives branchPricesGrid.
            foreach (DataRow row in reportTables.LoadAllTables().Rows) {
                branchPricesGrid.Rows.Add(row[StringTable.GetText174()], row[StringTable.GetText153()], StringTable.GetText32());
            }
        }
        /// <summary>
        /// Reloads the branch grid with the prices already stored for this record code. The third
        /// cell comes from the stored price column instead of being cleared.
        /// </summary>
        private void LoadBranchPrices(string id) {
            branchPricesGrid.Rows.Clear();
            foreach (DataRow row in reportTables.LoadTableById(id).Rows) {
                branchPricesGrid.Rows.Add(row[StringTable.GetText174()], row[StringTable.GetText153()], row[StringTable.GetText27()]);
            }
        }
        /// <summary>
        /// Runs when idTextBox is validated. An empty code does nothing. A reserved code is
        /// rejected and cleared. A known code fills every control from the stored row. An unknown
        /// code puts the form into new-record mode.
        /// </summary>
        private void LoadRecord() {
            if (idTextBox.Text != StringTable.GetText32()) {
                // Two reserved codes, the process name and GetText113, cannot be used as record
                // codes. The box is cleared and refocused.
                if (idTextBox.Text == MainForm.ProcessName) {
                    MessageBox.Show(StringTable.fya());
                    idTextBox.Text = StringTable.GetText32();
                    idTextBox.Focus();
                    return;
                }
                if (idTextBox.Text == StringTable.GetText113()) {
                    MessageBox.Show(StringTable.fyb());
                    idTextBox.Text = StringTable.GetText32();
                    idTextBox.Focus();
                    return;
                }
                // Lookup is by the code text. Only Rows[0] is used, so if several rows match, the
                // first one wins.
                DataTable record = records.GetByName(idTextBox.Text);
                if (record.Rows.Count > 0) {
                    // Mode 0 keeps the typed code while all other fields, grids and the photo are
                    // reset before the stored values are copied in.
                    ClearForm((byte)0);
                    // A row whose status column is not 1 needs confirmation. Answering yes writes
                    // 1 through UpdateQuantity and loading continues only if at least one row
                    // changed. Answering no clears the code.
                    if (Convert.ToInt32(record.Rows[0][StringTable.fsr()]) != 1) {
                        if (MessageBox.Show(StringTable.fyc(), StringTable.fyd(), MessageBoxButtons.YesNo) == DialogResult.Yes) {
                            OrderRepository repository = new OrderRepository();
                            if (repository.UpdateQuantity(idTextBox.Text, 1) < 1) {
                                MessageBox.Show(StringTable.fye(), StringTable.fyf());
                                return;
                            }
                        } else {
                            idTextBox.Text = StringTable.GetText32();
                            idTextBox.Focus();
                            return;
                        }
                    }
                    string photo = record.Rows[0][StringTable.GetText110()].ToString();
                    List<String[]> parameters;
                    DataTable prices;
                    // The photo is stored as Base64 text, the same form GetPhotoBase64 produces
                    // when saving.
                    if (photo != StringTable.GetText32() && photo != null) {
                        Image image = ImageProcessor.BytesToImage(Convert.FromBase64String(photo));
                        photoBox.Image = image;
                    }
                    nameTextBox.Text = record.Rows[0][StringTable.GetText28()].ToString();
                    commissionTextBox.Text = record.Rows[0][StringTable.fsh()].ToString();
                    priceTextBox.Text = record.Rows[0][StringTable.GetText27()].ToString();
                    costTextBox.Text = record.Rows[0][StringTable.GetText26()].ToString();
                    creditTextBox.Text = record.Rows[0][StringTable.GetText122()].ToString();
                    accountTextBox.Text = record.Rows[0][StringTable.GetText168()].ToString();
                    // The stored type text maps onto the four status radios. Only the agreement
                    // type also loads that record's agreement rows into agreementsGrid. Any
                    // unmatched value falls back to the standard type.
                    if (record.Rows[0][StringTable.GetText29()].ToString().Equals(StringTable.GetText172())) {
                        accountLinkedRadio.Checked = true;
                    } else if (record.Rows[0][StringTable.GetText29()].ToString().Equals(StringTable.fss())) {
                        agreementRadio.Checked = true;
                        CustomerSearch search = new CustomerSearch();
                        foreach (DataRow agreement in search.SearchCustomers(idTextBox.Text).Rows) {
                            agreementsGrid.Rows.Add(agreement[StringTable.GetText46()], agreement[StringTable.GetText47()]);
                        }
                    } else if (record.Rows[0][StringTable.GetText29()].ToString().Equals(StringTable.fyg())) {
                        otherTypeRadio.Checked = true;
                    } else {
                        standardTypeRadio.Checked = true;
                    }
                    // The credit flag is compared with GetText172. Any other value selects cash.
                    if (record.Rows[0][StringTable.GetText121()].ToString().Equals(StringTable.GetText172())) {
                        creditRadio.Checked = true;
                    } else {
                        cashRadio.Checked = true;
                    }
                    // Setting SelectedValue only works if the stored text is still in the list
                    // LoadCustomerTypes bound.
                    typeComboBox.SelectedValue = record.Rows[0][StringTable.GetText243()];
                    LoadBranchPrices(idTextBox.Text);
                    parameters = new List<string[]>();
                    parameters.Add(new string[] {StringTable.GetText57(), idTextBox.Text});
                    // Customer-specific prices are read with the code passed as a named parameter,
                    // not concatenated into the query.
                    prices = database.QueryWithParams(StringTable.fyh(), parameters);
                    if (prices.Rows.Count > 0) {
                        foreach (DataRow price in prices.Rows) {
                            customerPricesGrid.Rows.Add(price[StringTable.fyi()], price[StringTable.GetText27()]);
                        }
                    }
                    // Right 13 decides whether the price and the customer prices can be edited on
                    // an existing record. New records are always editable.
                    if (permissions.ExistsForKey(13, MainForm.CurrentUserName)) {
                        priceTextBox.ReadOnly = false;
                        customerPricesGrid.ReadOnly = false;
                    } else {
                        priceTextBox.ReadOnly = true;
                        customerPricesGrid.ReadOnly = true;
                    }
                    // Marks the form as holding an existing record, so Save will take the update
                    // path.
                    SetNewRecord(false);
                    nameTextBox.Focus();
                    double.Parse(priceTextBox.Text);
                    return;
                }
                // Code not found: new-record mode. Prices are unlocked whatever rights 13 grants,
                // since there is nothing stored to protect yet.
                SetNewRecord(true);
                priceTextBox.Enabled = true;
                priceTextBox.ReadOnly = false;
                customerPricesGrid.ReadOnly = false;
                salesDayStatus.SelectColumns(StringTable.GetText111(), StringTable.GetText32());
                // The online lookup runs only when the share box is ticked, and only for new
                // codes.
                if (shareCheckBox.Checked) {
                    FetchDetailsOnline(idTextBox.Text);
                }
            }
        }
        /// <summary>
        /// Fills the name from a web service for numeric codes. Any code shorter than 8 characters,
        /// or not parseable as a 64-bit integer, returns at once. For example, "1234567" is too
        /// short, and "12345678A" fails the parse.
        /// </summary>
        public void FetchDetailsOnline(string code) {
            if (code.Length < 8) {
                return;
            }
            long number;
            if (!Int64.TryParse(code, out number)) {
                return;
            }
            try {
                RestClient client = new RestClient(lookupServiceUrl + StringTable.fyj() + HttpUtility.UrlEncode(code));
                RestRequest request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                // A status code of 0 means RestSharp got no HTTP response at all, so there is
                // nothing to read.
                if (response.StatusCode == 0) {
                    return;
                }
                if (response.StatusCode != HttpStatusCode.OK) {
                    return;
                }
                string content = response.Content;
                // The service can answer 200 with a fixed body meaning no data, which is tested
                // before any JSON parsing.
                if (content == StringTable.fyk()) {
                    return;
                }
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // The body must be a flat JSON object of string values. The name key is read
                // directly, so a missing key throws and lands in the catch below, leaving the form
                // unchanged.
                Dictionary<string, string> values = serializer.Deserialize<Dictionary<string, string>>(content);
                nameTextBox.Text = values[StringTable.GetText28()];
                // The type combo is set to a fixed text. With DropDownList style, this only takes
                // effect when that text is one of the loaded types.
                typeComboBox.Text = StringTable.fyl();
            } catch (Exception) {
            }
        }
        /// <summary>
        /// Adds up one column of the table, parsing each value with double.Parse in the current
        /// culture. An empty table gives 0.0, and a non-numeric cell throws.
        /// </summary>
        public double SumAmounts(DataTable table) {
            double total = 0.0;
            if (table.Rows != null) {
                foreach (object item in table.Rows) {
                    string amount = ((DataRow)item)[StringTable.GetString395()].ToString();
                    total += double.Parse(amount);
                }
            }
            return total;
        }
        /// <summary>
        /// Validated fires after focus leaves the box, whether by Tab, by Enter through
        /// IdTextBox_KeyDown, or by a mouse click, so every exit triggers a load.
        /// </summary>
        private void IdTextBox_Validated(object sender, EventArgs e) {
            LoadRecord();
        }
        private void SetNewRecord(bool isNew) {
            isExistingRecord = !isNew;
        }
        private void IdTextBox_KeyDown(object sender, KeyEventArgs e) {
            // Enter only moves focus. Leaving the box then raises Validated, which does the
            // loading.
            if (e.KeyCode == Keys.Return && idTextBox.Text != StringTable.GetText32()) {
                nameTextBox.Focus();
            }
        }
        /// <summary>
        /// Each keystroke in the code box resets the other fields with mode 0. Stale data from the
        /// previous record never stays next to a new code.
        /// </summary>
        private void IdTextBox_TextChanged(object sender, EventArgs e) {
            ClearForm((byte)0);
        }
        /// <summary>
        /// Typing a name before any code is entered is undone, and focus returns to the code box.
        /// CommissionTextBox_TextChanged applies the same rule to the commission.
        /// </summary>
        private void NameTextBox_TextChanged(object sender, EventArgs e) {
            if (idTextBox.Text == StringTable.GetText32()) {
                nameTextBox.Text = StringTable.GetText32();
                idTextBox.Focus();
            }
        }
        private void CommissionTextBox_TextChanged(object sender, EventArgs e) {
            if (idTextBox.Text == StringTable.GetText32()) {
                commissionTextBox.Text = StringTable.GetText32();
                idTextBox.Focus();
            }
        }
        private void CommissionTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            validator.FilterDecimalKey(sender, e, commissionTextBox.Text);
        }
        /// <summary>
        /// Cell editors reuse PriceTextBox_KeyPress, which filters on the sender's own text, so
        /// grid cells take the same decimal keystrokes as the price box.
        /// </summary>
        private void CustomerPricesGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            e.Control.KeyPress += PriceTextBox_KeyPress;
        }
        /// <summary>
        /// An empty cell is allowed. Any other non-numeric value shows a message and cancels,
        /// keeping the cell in edit mode until it is fixed.
        /// </summary>
        private void CustomerPricesGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            if (!string.IsNullOrEmpty(e.FormattedValue.ToString()) && !validator.IsNumeric(e.FormattedValue.ToString())) {
                MessageBox.Show(StringTable.fym());
                e.Cancel = true;
            }
        }
        /// <summary>
        /// After the modal editor closes, the type list is reloaded so the combo shows the rows as
        /// they are at that point.
        /// </summary>
        private void LookupButton_Click(object sender, EventArgs e) {
            RecordEditorForm editor = new RecordEditorForm();
            editor.ShowDialog();
            LoadCustomerTypes();
            editor.Dispose();
            idTextBox.Focus();
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, switching to the relevant tab
        /// or focusing the control. Code, name, price and credit are required. An empty cost is
        /// replaced by the default, so this check can change the form.
        /// </summary>
        private bool ValidateForm() {
            if (idTextBox.Text == StringTable.GetText32()) {
                idTextBox.Focus();
                return false;
            }
            if (nameTextBox.Text == StringTable.GetText32()) {
                nameTextBox.Focus();
                return false;
            }
            if (priceTextBox.Text == StringTable.GetText32()) {
                tabs.SelectedTab = generalTab;
                priceTextBox.Focus();
                return false;
            }
            if (creditTextBox.Text == StringTable.GetText32() || creditTextBox.Text == StringTable.GetText33()) {
                tabs.SelectedTab = generalTab;
                creditTextBox.Focus();
                return false;
            }
            if (costTextBox.Text == StringTable.GetText32()) {
                costTextBox.Text = StringTable.GetText165();
            } else if (costTextBox.Text == StringTable.GetText33()) {
                tabs.SelectedTab = generalTab;
                costTextBox.Focus();
                return false;
            }
            // Standard records need a whole-number commission. For example, "5" passes and "5.5"
            // fails.
            if (standardTypeRadio.Checked && !validator.IsInteger(commissionTextBox.Text)) {
                tabs.SelectedTab = generalTab;
                MessageBox.Show(StringTable.fyn());
                return false;
            }
            // The agreement type and the agreement rows must agree: that type needs at least one
            // row, and every other type needs none.
            if (agreementRadio.Checked) {
                if (agreementsGrid.Rows.Count < 1) {
                    tabs.SelectedTab = agreementsTab;
                    MessageBox.Show(StringTable.fyo(), StringTable.GetText120());
                    return false;
                }
            } else if (agreementsGrid.Rows.Count > 0) {
                tabs.SelectedTab = agreementsTab;
                MessageBox.Show(StringTable.fyp(), StringTable.GetText120());
                return false;
            }
            // Agreement records cannot be cash sales.
            if (agreementRadio.Checked && cashRadio.Checked) {
                tabs.SelectedTab = generalTab;
                MessageBox.Show(StringTable.fyq());
                return false;
            }
            // A linked account is only allowed on account-linked records that are also cash sales.
            if (accountTextBox.Text != StringTable.GetText32()) {
                if (!accountLinkedRadio.Checked) {
                    MessageBox.Show(StringTable.fyr() + accountTextBox.Text + StringTable.fys(), StringTable.GetText120());
                    return false;
                }
                if (creditRadio.Checked) {
                    MessageBox.Show(StringTable.fyr() + accountTextBox.Text + StringTable.fyt(), StringTable.GetText120());
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// The photo is resized and re-encoded as JPEG, and then the resized copy is disposed. The
        /// picture box keeps its image, which ClearForm releases.
        /// </summary>
        private string GetPhotoBase64() {
            if (photoBox.Image != null) {
                Image resized = ImageProcessor.ResizeToMaxHeight(photoBox.Image);
                string encoded = Convert.ToBase64String(ImageProcessor.ImageToJpegBytes(resized));
                if (resized != photoBox.Image)
                    resized.Dispose();
                return encoded;
            }
            // No photo: the cleared value is stored as the photo parameter instead of Base64 text.
            return StringTable.GetText32();
        }
        /// <summary>
        /// Escapes text with MySqlHelper.EscapeString before it is placed inside a quoted SQL
        /// fragment. A null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SqlText(object value) {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(value));
        }
        /// <summary>
        /// Returns the text unchanged, but only after it parses as an invariant-culture
        /// floating-point number. Anything else throws FormatException, which stops the SQL from
        /// being built. For example, "12.5" passes and "12,5" throws.
        /// </summary>
        private static string SqlNumber(object value) {
            string text = Convert.ToString(value);
            double.Parse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
            return text;
        }
        /// <summary>
        /// Looks for other records with the same name. A matching row with the current code means
        /// the record's own row is present. Any other match with status 1 counts as an active
        /// duplicate.
        /// </summary>
        private void Save() {
            DataTable matches = records.GetByNumber(nameTextBox.Text);
            string id = idTextBox.Text;
            bool activeDuplicate = false;
            bool ownRecordMissing = true;
            if (matches.Rows.Count > 0) {
                foreach (DataRow match in matches.Rows) {
                    if (match[StringTable.fyu()].ToString() == id) {
                        ownRecordMissing = false;
                    } else if (Convert.ToInt32(match[StringTable.fsr()]) == 1) {
                        activeDuplicate = true;
                    }
                }
            }
            // For an existing record, a prompt appears only when its own row is absent from the
            // name matches and an active duplicate exists. Otherwise the update goes ahead
            // directly.
            if (isExistingRecord) {
                if (ownRecordMissing & activeDuplicate) {
                    if (MessageBox.Show(StringTable.fyv(), StringTable.fyw(), MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        UpdateRecord();
                        return;
                    }
                    return;
                } else {
                    UpdateRecord();
                    return;
                }
            }
            // New records prompt when any active duplicate shares the name. Answering no saves
            // nothing.
            if (activeDuplicate) {
                if (MessageBox.Show(StringTable.fyv(), StringTable.fyw(), MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    InsertRecord();
                    return;
                }
                return;
            }
            InsertRecord();
        }
        /// <summary>
        /// Needs right 11. It validates, builds one SQL batch from the fields and all three grids,
        /// runs it with named parameters, and clears the form only when at least one row is
        /// affected.
        /// </summary>
        private void InsertRecord() {
            if (permissions.ExistsForKey(11, MainForm.CurrentUserName)) {
                if (!ValidateForm()) {
                    return;
                }
                // Status codes written to the database: 0 standard, 1 account-linked, 2 agreement,
                // 3 other. PickLinkedRecord relies on 2 meaning agreement.
                int status = 0;
                if (accountLinkedRadio.Checked) {
                    status = 1;
                } else if (agreementRadio.Checked) {
                    status = 2;
                } else if (otherTypeRadio.Checked) {
                    status = 3;
                }
                int credit = 0;
                if (creditRadio.Checked) {
                    credit = 1;
                }
                // The movement type follows the sign of the opening credit, and 3 means no
                // movement row. For example, 50 gives type 1 with amount 50, -20 gives type 0, and
                // 0 adds nothing.
                int movementType = 3;
                double creditAmount = Convert.ToDouble(creditTextBox.Text, System.Globalization.CultureInfo.InvariantCulture);
                // As in UpdateRecord, a cash record never carries a balance.
                if (credit == 0 && creditAmount != 0.0) {
                    MessageBox.Show(StringTable.fzs(), StringTable.GetText35());
                    return;
                }
                if (creditAmount > 0.0) {
                    movementType = 1;
                } else if (creditAmount < 0.0) {
                    movementType = 0;
                }
                List<String[]> parameters = new List<string[]>();
                string sql = StringTable.GetText36();
                // Text values are escaped with SqlText and numbers are checked by SqlNumber.
                // Status and credit are integers set in code, so they are appended as they are.
                sql = sql + StringTable.fyx() + SqlText(nameTextBox.Text) + StringTable.GetText145() + status + StringTable.GetText44() + SqlNumber(priceTextBox.Text) + StringTable.GetText133() + credit + StringTable.GetText143() + SqlNumber(commissionTextBox.Text) + StringTable.GetText145() + SqlText(typeComboBox.SelectedValue) + StringTable.fyy() + SqlNumber(costTextBox.Text) + StringTable.fyz() + SqlNumber(creditTextBox.Text) + StringTable.fza();
                // The account code is passed as a named parameter, and a fixed fragment that uses
                // it is added only when an account is set.
                if (accountTextBox.Text != StringTable.GetText32()) {
                    parameters.Add(new string[] {
                        StringTable.GetString384(),
                        accountTextBox.Text
                    });
                    sql += StringTable.fzb();
                }
                if (movementType != 3) {
                    sql += StringTable.fzc() + movementType + StringTable.GetText42() + creditAmount.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetText42() + SqlNumber(costTextBox.Text) + StringTable.fzd() + SqlText(MainForm.CurrentUserName) + StringTable.GetText45();
                }
                // Agreement parameters are numbered from 1 here, one name per row, holding the
                // agreement code. The value goes into the SQL text after SqlNumber checks it.
                int index = 1;
                foreach (DataGridViewRow agreement in (IEnumerable)agreementsGrid.Rows) {
                    sql = sql + StringTable.fze() + index + StringTable.GetText42() + SqlNumber(agreement.Cells[1].Value) + StringTable.GetText148();
                    parameters.Add(new string[] {
                        StringTable.GetString379() + index,
                        agreement.Cells[0].Value.ToString()
                    });
                    index++;
                }
                foreach (DataGridViewRow customerPrice in (IEnumerable)customerPricesGrid.Rows) {
                    // A customer-price row is saved only when both code and price are filled. Both
                    // empty is skipped. Only one filled aborts the whole save with a message.
                    if (Convert.ToString(customerPrice.Cells[StringTable.fzf()].Value) != StringTable.GetText32() && Convert.ToString(customerPrice.Cells[StringTable.GetText141()].Value) != StringTable.GetText32()) {
                        // Standard records need integer customer codes in this grid.
                        if (standardTypeRadio.Checked && !validator.IsInteger(customerPrice.Cells[StringTable.fzf()].Value.ToString())) {
                            MessageBox.Show(StringTable.fzg(), StringTable.fzh());
                            return;
                        }
                        sql += StringTable.fzi();
                        sql = sql + StringTable.fzj() + SqlText(customerPrice.Cells[StringTable.fzf()].Value) + StringTable.GetText145() + SqlNumber(customerPrice.Cells[StringTable.GetText141()].Value) + StringTable.GetText45();
                    } else if (Convert.ToString(customerPrice.Cells[StringTable.fzf()].Value) != StringTable.GetText32() || Convert.ToString(customerPrice.Cells[StringTable.GetText141()].Value) != StringTable.GetText32()) {
                        MessageBox.Show(StringTable.fzk(), StringTable.fzl());
                        return;
                    }
                }
                foreach (DataGridViewRow branchPrice in (IEnumerable)branchPricesGrid.Rows) {
                    // Only branches with a price entered get a row. A branch whose price cell is
                    // cleared keeps no price for this record.
                    if (branchPrice.Cells[StringTable.fzm()].Value.ToString() != StringTable.GetText32()) {
                        sql += StringTable.fzn();
                        sql = sql + StringTable.fzo() + branchPrice.Cells[StringTable.fzp()].Value + StringTable.fzq() + SqlNumber(branchPrice.Cells[StringTable.fzm()].Value) + StringTable.GetText148();
                    }
                }
                sql += StringTable.GetText56();
                // The record code and the photo are always the last two parameters, whatever else
                // has been added.
                parameters.Add(new string[] {
                    StringTable.GetText57(),
                    idTextBox.Text
                });
                parameters.Add(new string[] {
                    StringTable.fpl(),
                    GetPhotoBase64()
                });
                if (database.ExecuteWithParams(sql, parameters) > 0) {
                    // Mode 1 also clears the code and refocuses it, ready for the next record.
                    ClearForm((byte) 1);
                    return;
                }
                MessageBox.Show(StringTable.fzr(), StringTable.GetText151());
                return;
            }
            MainForm.ShowAccessDenied();
        }
        private void SaveButton_Click(object sender, EventArgs e) {
            Save();
        }
        /// <summary>
        /// Mode 0 keeps the code and is used while typing or loading. Mode 1 also clears the code
        /// and refocuses it, and is used after a save or reset.
        /// </summary>
        private void ClearForm(byte mode) {
            if (mode == 1) {
                idTextBox.Text = StringTable.GetText32();
            }
            nameTextBox.Text = StringTable.GetText32();
            standardTypeRadio.Checked = true;
            creditRadio.Checked = true;
            commissionTextBox.Text = StringTable.GetText165();
            priceTextBox.Text = StringTable.GetText32();
            customerPricesGrid.Rows.Clear();
            agreementsGrid.Rows.Clear();
            accountTextBox.Text = StringTable.GetText32();
            costTextBox.Text = StringTable.GetText165();
            creditTextBox.Text = StringTable.GetText165();
            // The image is detached from the picture box before it is disposed, so the box never
            // paints a disposed image.
            if (photoBox.Image != null) {
                Image oldImage = photoBox.Image;
                photoBox.Image = null;
                oldImage.Dispose();
            }
            // Rebuilding the branch grid on every reset means the first keystroke of a new code
            // also reloads all branches.
            LoadBranchPrices();
            if (mode == 1) {
                idTextBox.Focus();
            }
        }
        private void CommissionTextBox_Validating(object sender, CancelEventArgs e) {
            // A commission left empty or equal to GetText33 is replaced with GetText124 when the
            // box loses focus.
            if (commissionTextBox.Text == StringTable.GetText33() || commissionTextBox.Text == StringTable.GetText32()) {
                commissionTextBox.Text = StringTable.GetText124();
            }
        }
        /// <summary>
        /// Needs right 12. It follows InsertRecord but compares the new values with the stored row,
        /// so price and credit history rows are written only for real changes.
        /// </summary>
        private void UpdateRecord() {
            if (permissions.ExistsForKey(12, MainForm.CurrentUserName)) {
                if (!ValidateForm()) {
                    return;
                }
                DataTable current = records.SelectByKey(idTextBox.Text);
                // Old credit and price come from the database, not from the form, so edits made
                // since loading are still recorded as changes.
                double oldCredit = Convert.ToDouble(current.Rows[0][StringTable.GetText122()]);
                double oldPrice = Convert.ToDouble(current.Rows[0][StringTable.GetText27()]);
                double newPrice = Convert.ToDouble(priceTextBox.Text, System.Globalization.CultureInfo.InvariantCulture);
                double newCredit = Convert.ToDouble(creditTextBox.Text, System.Globalization.CultureInfo.InvariantCulture);
                List<String[]> parameters = new List<string[]>();
                parameters.Add(new string[] {
                    StringTable.GetText57(),
                    idTextBox.Text
                });
                int status = 0;
                if (accountLinkedRadio.Checked) {
                    status = 1;
                } else if (agreementRadio.Checked) {
                    status = 2;
                } else if (otherTypeRadio.Checked) {
                    status = 3;
                }
                // Credit is the default. Choosing cash requires the new credit to be exactly zero,
                // or the save is refused.
                int credit = 1;
                if (cashRadio.Checked) {
                    credit = 0;
                    if (newCredit != 0.0) {
                        MessageBox.Show(StringTable.fzs(), StringTable.GetText35());
                        return;
                    }
                }
                string sql = StringTable.GetText36();
                sql = sql + StringTable.fzt() + SqlText(nameTextBox.Text) + StringTable.fzu() + status + StringTable.GetText39() + newPrice.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.fzv() + SqlNumber(commissionTextBox.Text) + StringTable.fzw() + SqlText(typeComboBox.SelectedValue) + StringTable.fzx() + credit + StringTable.fzy() + SqlNumber(creditTextBox.Text) + StringTable.fzz() + SqlNumber(costTextBox.Text) + StringTable.gaa();
                // Unlike InsertRecord, this batch adds an extra fixed fragment after the main
                // update and before each of the three child lists.
                sql += StringTable.gab();
                if (accountTextBox.Text != StringTable.GetText32()) {
                    parameters.Add(new string[] {
                        StringTable.GetString384(),
                        accountTextBox.Text
                    });
                    sql += StringTable.fzb();
                }
                // A price row is added only when the price actually changed, recording cost, the
                // new price and the current user.
                if (oldPrice != newPrice) {
                    sql = sql + StringTable.gac() + SqlNumber(costTextBox.Text) + StringTable.gad() + newPrice.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetText145() + SqlText(MainForm.CurrentUserName) + StringTable.GetText45();
                }
                int index;
                // The credit movement records direction and size. For example, old 100 and new 40
                // give direction 0 and difference 60. Old 40 and new 100 give direction 1 and
                // difference 60.
                if (oldCredit != newCredit) {
                    int direction;
                    double difference;
                    if (newCredit > oldCredit) {
                        direction = 1;
                        difference = newCredit - oldCredit;
                    } else {
                        direction = 0;
                        difference = oldCredit - newCredit;
                    }
                    sql = sql + StringTable.gae() + direction + StringTable.GetText42() + difference.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetText42() + SqlNumber(costTextBox.Text) + StringTable.gaf() + SqlText(MainForm.CurrentUserName) + StringTable.GetText45();
                }
                // Agreement parameters are numbered from 0 here, while InsertRecord starts at 1.
                index = 0;
                sql += StringTable.gag();
                foreach (DataGridViewRow agreement in (IEnumerable)agreementsGrid.Rows) {
                    sql = sql + StringTable.fze() + index + StringTable.GetText42() + SqlNumber(agreement.Cells[1].Value) + StringTable.GetText148();
                    parameters.Add(new string[] {
                        StringTable.GetString379() + index,
                        agreement.Cells[0].Value.ToString()
                    });
                    index++;
                }
                sql += StringTable.gah();
                foreach (DataGridViewRow customerPrice in (IEnumerable)customerPricesGrid.Rows) {
                    // Rows where code and price are both empty are skipped. A row with both filled
                    // is saved. A row with only one filled aborts the save.
                    if (!(Convert.ToString(customerPrice.Cells[StringTable.fzf()].Value) == StringTable.GetText32()) || !(Convert.ToString(customerPrice.Cells[StringTable.GetText141()].Value) == StringTable.GetText32())) {
                        if (Convert.ToString(customerPrice.Cells[StringTable.fzf()].Value) != StringTable.GetText32() && Convert.ToString(customerPrice.Cells[StringTable.GetText141()].Value) != StringTable.GetText32()) {
                            if (standardTypeRadio.Checked && !validator.IsInteger(customerPrice.Cells[StringTable.fzf()].Value.ToString())) {
                                MessageBox.Show(StringTable.fzg(), StringTable.fzh());
                                return;
                            }
                            sql += StringTable.fzi();
                            sql = sql + StringTable.fzj() + SqlText(customerPrice.Cells[StringTable.fzf()].Value) + StringTable.GetText145() + SqlNumber(customerPrice.Cells[StringTable.GetText141()].Value) + StringTable.GetText45();
                        } else {
                            MessageBox.Show(StringTable.fzk(), StringTable.fzl());
                            return;
                        }
                    }
                }
                sql += StringTable.gai();
                foreach (DataGridViewRow branchPrice in (IEnumerable)branchPricesGrid.Rows) {
                    DataGridViewCell priceCell = branchPrice.Cells[StringTable.fzm()];
                    // The null check lets branch rows whose price cell was never set be skipped
                    // without throwing.
                    if (priceCell.Value != null && priceCell.Value.ToString() != StringTable.GetText32()) {
                        sql += StringTable.fzn();
                        sql = sql + StringTable.fzo() + branchPrice.Cells[StringTable.fzp()].Value + StringTable.fzq() + SqlNumber(priceCell.Value) + StringTable.GetText148();
                    }
                }
                sql += StringTable.GetText56();
                parameters.Add(new string[] {
                    StringTable.fpl(),
                    GetPhotoBase64()
                });
                if (database.ExecuteWithParams(sql, parameters) > 0) {
                    ClearForm((byte) 1);
                    return;
                }
                MessageBox.Show(StringTable.gaj(), StringTable.GetText35());
                return;
            }
            MainForm.ShowAccessDenied();
        }
        private void AccountLinkedRadio_CheckedChanged(object sender, EventArgs e) {
            noteLabel.Text = StringTable.gak();
        }
        private void StandardTypeRadio_CheckedChanged(object sender, EventArgs e) {
            noteLabel.Text = StringTable.gal();
        }
        /// <summary>
        /// The form's KeyPreview is set, so these shortcuts work whichever control has focus: F1
        /// picks a record, F4 resets, F12 saves, and Ctrl+P/G/B/S/N/K select a radio.
        /// </summary>
        private void MainForm2_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F1) {
                PickRecord(idTextBox);
            } else if (e.KeyCode == Keys.F4) {
                ClearForm((byte)1);
            } else if (e.KeyCode == Keys.F12) {
                Save();
            } else if (e.Control && e.KeyCode == Keys.P) {
                standardTypeRadio.Checked = true;
            } else if (e.Control && e.KeyCode == Keys.G) {
                accountLinkedRadio.Checked = true;
            } else if (e.Control && e.KeyCode == Keys.B) {
                otherTypeRadio.Checked = true;
            } else if (e.Control && e.KeyCode == Keys.S) {
                creditRadio.Checked = true;
            } else if (e.Control && e.KeyCode == Keys.N) {
                cashRadio.Checked = true;
            } else if (e.Control && e.KeyCode == Keys.K) {
                agreementRadio.Checked = true;
            }
        }
        private void ResetButton_Click(object sender, EventArgs e) {
            ClearForm((byte) 1);
        }
        private void PickCodeButton_Click(object sender, EventArgs e) {
            PickRecord(idTextBox);
        }
        /// <summary>
        /// Chooses a picker from MainForm.IsDirty: the product picker, which calls LoadRecord
        /// itself, or the item search, after which this method loads the record. If the flag
        /// changes while the dialog is open, the method calls itself again to show the other
        /// picker.
        /// </summary>
        private void PickRecord(TextBox target) {
            if (MainForm.IsDirty) {
                ProductPickerForm picker = new ProductPickerForm(target, LoadRecord, Width, Height, true);
                picker.ShowDialog();
                picker.Dispose();
                if (!MainForm.IsDirty) {
                    PickRecord(target);
                    return;
                }
                return;
            } else {
                ItemSearchForm search = new ItemSearchForm(1, 0);
                if (search.ShowDialog() == DialogResult.OK) {
                    target.Text = search.SelectedCode;
                    LoadRecord();
                }
                search.Dispose();
                if (MainForm.IsDirty) {
                    PickRecord(target);
                }
                return;
            }
        }
        /// <summary>
        /// The type list is reloaded after the import dialog closes, so the combo reflects the
        /// types as they are at that point.
        /// </summary>
        private void ImportButton_Click(object sender, EventArgs e) {
            ImportExportForm importForm = new ImportExportForm();
            importForm.ShowDialog();
            importForm.Dispose();
            LoadCustomerTypes();
        }
        private void CostTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            validator.FilterDecimalKey(sender, e, costTextBox.Text);
        }
        /// <summary>
        /// Credit, cost, commission, agreement value and price keystrokes all pass through
        /// FilterDecimalKey, which is given the box's current text.
        /// </summary>
        private void CreditTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            validator.FilterDecimalKey(sender, e, creditTextBox.Text);
        }
        private void RemovePhotoButton_Click(object sender, EventArgs e) {
            if (photoBox.Image != null) {
                photoBox.Image = null;
            }
        }
        /// <summary>
        /// Picks an image file for the photo. It is re-encoded as JPEG only when saving, in
        /// GetPhotoBase64.
        /// </summary>
        private void PhotoBox_Click(object sender, EventArgs e) {
            openFileDialog.Filter = StringTable.fpu();
            if (openFileDialog.ShowDialog() == DialogResult.OK) {
                if (photoBox.Image != null) {
                    photoBox.Image = null;
                }
                string fileName = openFileDialog.FileName;
                // Image.FromFile keeps the file open until the image is disposed, which ClearForm
                // does.
                photoBox.Image = Image.FromFile(fileName);
            }
        }
        private void TextBox_Click(object sender, EventArgs e) {
            TextBoxPopup.ShowPopupClamped((TextBox)sender);
        }
        private void NumberTextBox_Click(object sender, EventArgs e) {
            TextBoxPopup.ShowTextPopup((TextBox)sender);
        }
        private void TemplateButton_Click(object sender, EventArgs e) {
            WindowState = FormWindowState.Maximized;
        }
        private void FindAgreementButton_Click(object sender, EventArgs e) {
            PickLinkedRecord(agreementCodeTextBox);
        }
        /// <summary>
        /// Uses the same two-picker choice as PickRecord but passes no load callback, so only the
        /// target box is filled. It then rejects the current record's own code and any record
        /// stored with type 2.
        /// </summary>
        private void PickLinkedRecord(TextBox target) {
            if (MainForm.IsDirty) {
                ProductPickerForm picker = new ProductPickerForm(target, null, Width, Height, true);
                picker.ShowDialog();
                picker.Dispose();
                if (!MainForm.IsDirty) {
                    PickLinkedRecord(target);
                }
            } else {
                ItemSearchForm search = new ItemSearchForm(1, 0);
                if (search.ShowDialog() == DialogResult.OK) {
                    target.Text = search.SelectedCode;
                }
                search.Dispose();
                if (MainForm.IsDirty) {
                    PickLinkedRecord(target);
                }
            }
            // Nothing was picked, so there is nothing to check.
            if (!(target.Text != StringTable.GetText32())) {
                return;
            }
            if (target.Text == idTextBox.Text) {
                MessageBox.Show(StringTable.gan(), StringTable.frp());
                target.Text = StringTable.GetText32();
                return;
            }
            // Rows[0] is read directly, so the picked code must exist. Type 2 is the value the
            // save methods write for agreement records, so such records cannot be picked here.
            if (Convert.ToInt32(records.GetByName(target.Text).Rows[0][StringTable.GetText29()]) == 2) {
                MessageBox.Show(StringTable.gao(), StringTable.frp());
                target.Text = StringTable.GetText32();
                return;
            }
        }
        private void AgreementValueTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            validator.FilterDecimalKey(sender, e, agreementValueTextBox.Text);
        }
        private void AddAgreementButton_Click(object sender, EventArgs e) {
            AddAgreement();
        }
        /// <summary>
        /// Adds one agreement row from the code and value boxes, then clears both and refocuses the
        /// code box for the next entry. Nothing is added until both boxes are filled.
        /// </summary>
        private void AddAgreement() {
            if (agreementCodeTextBox.Text == StringTable.GetText32()) {
                agreementCodeTextBox.Focus();
                return;
            }
            if (agreementValueTextBox.Text == StringTable.GetText32() || agreementValueTextBox.Text == StringTable.GetText33()) {
                agreementValueTextBox.Focus();
                return;
            }
            agreementsGrid.Rows.Add(agreementCodeTextBox.Text, agreementValueTextBox.Text);
            agreementCodeTextBox.Text = StringTable.GetText32();
            agreementValueTextBox.Text = StringTable.GetText32();
            agreementCodeTextBox.Focus();
        }
        private void RemoveAgreementButton_Click(object sender, EventArgs e) {
            if (agreementsGrid.Rows.Count > 0) {
                // The selection mode is full-row, so each selected row is removed by its index.
                foreach (DataGridViewRow row in agreementsGrid.SelectedRows) {
                    agreementsGrid.Rows.RemoveAt(row.Index);
                }
            }
        }
        /// <summary>
        /// The agreement type forces credit and commission to the default value and locks them,
        /// which satisfies ValidateForm's rules. Any other type unlocks them but leaves their
        /// values as they are.
        /// </summary>
        private void AgreementRadio_CheckedChanged(object sender, EventArgs e) {
            if (agreementRadio.Checked) {
                creditTextBox.Text = StringTable.GetText165();
                commissionTextBox.Text = StringTable.GetText165();
                creditTextBox.ReadOnly = true;
                commissionTextBox.ReadOnly = true;
                noteLabel.Text = StringTable.gal();
                return;
            }
            creditTextBox.ReadOnly = false;
            commissionTextBox.ReadOnly = false;
        }
        private void FindAccountButton_Click(object sender, EventArgs e) {
            PickLinkedRecord(accountTextBox);
        }
        private void ClearAccountButton_Click(object sender, EventArgs e) {
            accountTextBox.Text = StringTable.GetText32();
        }
        /// <summary>
        /// Click fires after a CheckBox toggles, so Checked already holds the new state that is
        /// saved. The values match what the constructor compares against.
        /// </summary>
        private void ShareCheckBox_Click(object sender, EventArgs e) {
            List<String[]> values = new List<string[]>();
            string value = shareCheckBox.Checked ? StringTable.GetText172() : StringTable.GetText165();
            values.Add(new string[] {StringTable.fui(), value});
            userLookup.UpdateRecord(StringTable.fxe(), values);
        }
        private void OtherTypeRadio_CheckedChanged(object sender, EventArgs e) {
            noteLabel.Text = StringTable.gak();
        }
        private void BranchPricesGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            // Only the price column is checked. A non-numeric entry is cleared, a message is
            // shown, and the edit is cancelled.
            if (e.ColumnIndex == branchPricesGrid.Columns[StringTable.fzm()].Index) {
                if (!string.IsNullOrEmpty(e.FormattedValue.ToString()) && !validator.IsNumeric(e.FormattedValue.ToString())) {
                    branchPricesGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = StringTable.GetText32();
                    MessageBox.Show(StringTable.fym());
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Filters on the sender's own text, so this handler also serves the customer-grid cell
        /// editors attached in CustomerPricesGrid_EditingControlShowing.
        /// </summary>
        private void PriceTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            validator.FilterDecimalKey(sender, e, ((Control)sender).Text);
        }
        /// <summary>
        /// Cost drives the margin. The margin and price handlers are detached while UpdateMargin
        /// writes, so the margin change does not recompute the price in turn.
        /// </summary>
        private void CostTextBox_TextChanged(object sender, EventArgs e) {
            marginTextBox.TextChanged -= MarginTextBox_TextChanged;
            priceTextBox.TextChanged -= PriceTextBox_TextChanged;
            UpdateMargin();
            marginTextBox.TextChanged += MarginTextBox_TextChanged;
            priceTextBox.TextChanged += PriceTextBox_TextChanged;
        }
        /// <summary>
        /// Margin drives the price. The cost and price handlers are detached so the new price does
        /// not recompute the margin.
        /// </summary>
        private void MarginTextBox_TextChanged(object sender, EventArgs e) {
            costTextBox.TextChanged -= CostTextBox_TextChanged;
            priceTextBox.TextChanged -= PriceTextBox_TextChanged;
            UpdatePriceFromMargin();
            costTextBox.TextChanged += CostTextBox_TextChanged;
            priceTextBox.TextChanged += PriceTextBox_TextChanged;
        }
        /// <summary>
        /// Price drives the margin and updates the copy box on the prices tab. Cost and margin
        /// handlers are detached while writing.
        /// </summary>
        private void PriceTextBox_TextChanged(object sender, EventArgs e) {
            priceCopyTextBox.Text = priceTextBox.Text;
            marginTextBox.TextChanged -= MarginTextBox_TextChanged;
            costTextBox.TextChanged -= CostTextBox_TextChanged;
            UpdateMargin();
            marginTextBox.TextChanged += MarginTextBox_TextChanged;
            costTextBox.TextChanged += CostTextBox_TextChanged;
        }
        /// <summary>
        /// The margin is a percentage of cost: (price - cost) * 100 / cost. For example, cost 80
        /// and price 100 give 25. A zero cost or price gives 0. An empty or GetText33 input resets
        /// the margin to the default.
        /// </summary>
        private void UpdateMargin() {
            if (costTextBox.Text != StringTable.GetText32() && costTextBox.Text != StringTable.GetText33() && priceTextBox.Text != StringTable.GetText32() && priceTextBox.Text != StringTable.GetText33()) {
                double cost = Convert.ToDouble(costTextBox.Text, System.Globalization.CultureInfo.InvariantCulture);
                double price = Convert.ToDouble(priceTextBox.Text, System.Globalization.CultureInfo.InvariantCulture);
                double margin = 0.0;
                if (cost != 0.0 && price != 0.0) {
                    margin = ((price - cost) * 100.0) / cost;
                }
                marginTextBox.Text = margin.ToString(StringTable.gap(), System.Globalization.CultureInfo.InvariantCulture);
                return;
            }
            marginTextBox.Text = StringTable.GetText165();
        }
        /// <summary>
        /// Price = cost + cost / 100 * margin. For example, cost 80 and margin 25 give 100. A zero
        /// or negative margin leaves the price equal to the cost. An empty or GetText33 input
        /// resets the price to the default.
        /// </summary>
        private void UpdatePriceFromMargin() {
            if (costTextBox.Text != StringTable.GetText32() && costTextBox.Text != StringTable.GetText33() && marginTextBox.Text != StringTable.GetText32() && marginTextBox.Text != StringTable.GetText33()) {
                double price = Convert.ToDouble(costTextBox.Text, System.Globalization.CultureInfo.InvariantCulture);
                double margin = Convert.ToDouble(marginTextBox.Text, System.Globalization.CultureInfo.InvariantCulture);
                if (margin > 0.0) {
                    price += (price / 100.0) * margin;
                }
                priceTextBox.Text = price.ToString(StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);
                return;
            }
            priceTextBox.Text = StringTable.GetText165();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and positions every control, wires every event handler used above, and adds all
        /// five tabs. The constructor then removes two of them.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            DataGridViewCellStyle agreementsHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle agreementCodeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle agreementValueStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle branchHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle branchIdStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle branchNameStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle branchPriceStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle customerHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle customerRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle priceCustomerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle customerPriceStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle importHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle importCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle importRowsStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm2));
            DataGridViewCellStyle spareStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle spareStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle spareStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle spareStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle spareStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle spareStyle6 = new DataGridViewCellStyle();
            nameTextBox = new TextBox();
            nameLabel = new Label();
            idTextBox = new TextBox();
            idLabel = new Label();
            accountLinkedRadio = new RadioButton();
            standardTypeRadio = new RadioButton();
            commissionTextBox = new TextBox();
            commissionLabel = new Label();
            typeLabel = new Label();
            typeComboBox = new ComboBox();
            noteLabel = new Label();
            cashRadio = new RadioButton();
            creditRadio = new RadioButton();
            saleTypeGroup = new GroupBox();
            statusGroup = new GroupBox();
            otherTypeRadio = new RadioButton();
            agreementRadio = new RadioButton();
            creditTextBox = new TextBox();
            creditLabel = new Label();
            costTextBox = new TextBox();
            costLabel = new Label();
            photoLabel = new Label();
            removePhotoButton = new Button();
            openFileDialog = new OpenFileDialog();
            templateButton = new Button();
            shareCheckBox = new CheckBox();
            toolTip = new ToolTip(components);
            accountTab = new TabPage();
            clearAccountButton = new Button();
            findAccountButton = new Button();
            accountTextBox = new TextBox();
            accountLabel = new Label();
            agreementsTab = new TabPage();
            agreementsListLabel = new Label();
            removeAgreementButton = new Button();
            findAgreementButton = new Button();
            addAgreementButton = new Button();
            agreementValueTextBox = new TextBox();
            agreementCodeTextBox = new TextBox();
            agreementValueLabel = new Label();
            agreementCodeLabel = new Label();
            agreementsGrid = new DataGridView();
            agreementCodeColumn = new DataGridViewTextBoxColumn();
            agreementValueColumn = new DataGridViewTextBoxColumn();
            pricesTab = new TabPage();
            priceCopyTextBox = new TextBox();
            branchPricesLabel = new Label();
            branchPricesGrid = new DataGridView();
            branchIdColumn = new DataGridViewTextBoxColumn();
            branchNameColumn = new DataGridViewTextBoxColumn();
            branchPriceColumn = new DataGridViewTextBoxColumn();
            equalsLabel = new Label();
            customerPricesLabel = new Label();
            customerPricesGrid = new DataGridView();
            priceCustomerColumn = new DataGridViewTextBoxColumn();
            customerPriceColumn = new DataGridViewTextBoxColumn();
            tabs = new TabControl();
            generalTab = new TabPage();
            marginTextBox = new TextBox();
            marginLabel = new Label();
            priceTextBox = new TextBox();
            priceLabel = new Label();
            photoBox = new PictureBox();
            LookupButton = new Button();
            importTab = new TabPage();
            importGrid = new DataGridView();
            tabImages = new ImageList(components);
            SaveButton = new Button();
            importButton = new Button();
            PickCodeButton = new Button();
            ResetButton = new Button();
            spareColumn1 = new DataGridViewTextBoxColumn();
            spareColumn2 = new DataGridViewTextBoxColumn();
            spareColumn3 = new DataGridViewTextBoxColumn();
            spareColumn4 = new DataGridViewTextBoxColumn();
            spareColumn5 = new DataGridViewTextBoxColumn();
            spareColumn6 = new DataGridViewTextBoxColumn();
            spareColumn7 = new DataGridViewTextBoxColumn();
            percentLabel = new Label();
            saleTypeGroup.SuspendLayout();
            statusGroup.SuspendLayout();
            accountTab.SuspendLayout();
            agreementsTab.SuspendLayout();
            ((ISupportInitialize)(agreementsGrid)).BeginInit();
            pricesTab.SuspendLayout();
            ((ISupportInitialize)(branchPricesGrid)).BeginInit();
            ((ISupportInitialize)(customerPricesGrid)).BeginInit();
            tabs.SuspendLayout();
            generalTab.SuspendLayout();
            ((ISupportInitialize)(photoBox)).BeginInit();
            importTab.SuspendLayout();
            ((ISupportInitialize)(importGrid)).BeginInit();
            SuspendLayout();
            nameTextBox.CharacterCasing = CharacterCasing.Upper;
            nameTextBox.Location = new Point(306, 162);
            nameTextBox.Margin = new Padding(4);
            nameTextBox.Name = StringTable.GetText63();
            nameTextBox.Size = new Size(643, 27);
            nameTextBox.TabIndex = 1;
            nameTextBox.Click += TextBox_Click;
            nameTextBox.TextChanged += NameTextBox_TextChanged;
            nameLabel.AutoSize = true;
            nameLabel.ForeColor = Color.FromArgb(64, 64, 64);
            nameLabel.Location = new Point(302, 139);
            nameLabel.Margin = new Padding(4, 0, 4, 0);
            nameLabel.Name = StringTable.GetText303();
            nameLabel.Size = new Size(97, 19);
            nameLabel.TabIndex = 196;
            nameLabel.Text = StringTable.GetText232();
            idTextBox.CharacterCasing = CharacterCasing.Upper;
            idTextBox.Location = new Point(12, 162);
            idTextBox.Margin = new Padding(4);
            idTextBox.MaxLength = 200;
            idTextBox.Name = StringTable.gaq();
            idTextBox.Size = new Size(276, 27);
            idTextBox.TabIndex = 0;
            idTextBox.Click += TextBox_Click;
            idTextBox.TextChanged += IdTextBox_TextChanged;
            idTextBox.KeyDown += IdTextBox_KeyDown;
            idTextBox.Validated += IdTextBox_Validated;
            idLabel.AutoSize = true;
            idLabel.ForeColor = Color.FromArgb(64, 64, 64);
            idLabel.Location = new Point(10, 140);
            idLabel.Margin = new Padding(4, 0, 4, 0);
            idLabel.Name = StringTable.GetText305();
            idLabel.Size = new Size(173, 19);
            idLabel.TabIndex = 195;
            idLabel.Text = StringTable.gar();
            accountLinkedRadio.ForeColor = Color.FromArgb(64, 64, 64);
            accountLinkedRadio.Location = new Point(189, 30);
            accountLinkedRadio.Margin = new Padding(4);
            accountLinkedRadio.Name = StringTable.gas();
            accountLinkedRadio.Size = new Size(236, 56);
            accountLinkedRadio.TabIndex = 9;
            accountLinkedRadio.Text = StringTable.gat();
            accountLinkedRadio.UseVisualStyleBackColor = true;
            accountLinkedRadio.CheckedChanged += AccountLinkedRadio_CheckedChanged;
            standardTypeRadio.AutoSize = true;
            standardTypeRadio.Checked = true;
            standardTypeRadio.ForeColor = Color.FromArgb(64, 64, 64);
            standardTypeRadio.Location = new Point(19, 48);
            standardTypeRadio.Margin = new Padding(4);
            standardTypeRadio.Name = StringTable.gau();
            standardTypeRadio.Size = new Size(92, 23);
            standardTypeRadio.TabIndex = 8;
            standardTypeRadio.TabStop = true;
            standardTypeRadio.Text = StringTable.gav();
            standardTypeRadio.UseVisualStyleBackColor = true;
            standardTypeRadio.CheckedChanged += StandardTypeRadio_CheckedChanged;
            commissionTextBox.Location = new Point(437, 81);
            commissionTextBox.Margin = new Padding(4);
            commissionTextBox.MaxLength = 7;
            commissionTextBox.Name = StringTable.gaw();
            commissionTextBox.Size = new Size(149, 27);
            commissionTextBox.TabIndex = 4;
            commissionTextBox.TextAlign = HorizontalAlignment.Center;
            commissionTextBox.Click += NumberTextBox_Click;
            commissionTextBox.TextChanged += CommissionTextBox_TextChanged;
            commissionTextBox.KeyPress += CommissionTextBox_KeyPress;
            commissionTextBox.Validating += CommissionTextBox_Validating;
            commissionLabel.AutoSize = true;
            commissionLabel.ForeColor = Color.FromArgb(64, 64, 64);
            commissionLabel.Location = new Point(322, 83);
            commissionLabel.Margin = new Padding(4, 0, 4, 0);
            commissionLabel.Name = StringTable.GetText86();
            commissionLabel.Size = new Size(108, 19);
            commissionLabel.TabIndex = 201;
            commissionLabel.Text = StringTable.gax();
            typeLabel.AutoSize = true;
            typeLabel.ForeColor = Color.FromArgb(64, 64, 64);
            typeLabel.Location = new Point(21, 32);
            typeLabel.Margin = new Padding(4, 0, 4, 0);
            typeLabel.Name = StringTable.GetText66();
            typeLabel.Size = new Size(111, 19);
            typeLabel.TabIndex = 202;
            typeLabel.Text = StringTable.ftj();
            typeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            typeComboBox.FormattingEnabled = true;
            typeComboBox.Location = new Point(134, 28);
            typeComboBox.Margin = new Padding(4);
            typeComboBox.Name = StringTable.GetText261();
            typeComboBox.Size = new Size(301, 27);
            typeComboBox.TabIndex = 0;
            noteLabel.AutoSize = true;
            noteLabel.ForeColor = Color.FromArgb(64, 64, 64);
            noteLabel.Location = new Point(26, 32);
            noteLabel.Margin = new Padding(4, 0, 4, 0);
            noteLabel.Name = StringTable.GetText69();
            noteLabel.Size = new Size(213, 19);
            noteLabel.TabIndex = 207;
            noteLabel.Text = StringTable.gay();
            cashRadio.AutoSize = true;
            cashRadio.ForeColor = Color.FromArgb(64, 64, 64);
            cashRadio.Location = new Point(50, 95);
            cashRadio.Margin = new Padding(4);
            cashRadio.Name = StringTable.gaz();
            cashRadio.Size = new Size(74, 23);
            cashRadio.TabIndex = 11;
            cashRadio.Text = StringTable.gba();
            cashRadio.UseVisualStyleBackColor = true;
            creditRadio.AutoSize = true;
            creditRadio.Checked = true;
            creditRadio.ForeColor = Color.FromArgb(64, 64, 64);
            creditRadio.Location = new Point(50, 48);
            creditRadio.Margin = new Padding(4);
            creditRadio.Name = StringTable.gbb();
            creditRadio.Size = new Size(66, 23);
            creditRadio.TabIndex = 10;
            creditRadio.TabStop = true;
            creditRadio.Text = StringTable.gbc();
            creditRadio.UseVisualStyleBackColor = true;
            saleTypeGroup.Controls.Add(cashRadio);
            saleTypeGroup.Controls.Add(creditRadio);
            saleTypeGroup.Location = new Point(25, 230);
            saleTypeGroup.Margin = new Padding(4);
            saleTypeGroup.Name = StringTable.fqe();
            saleTypeGroup.Padding = new Padding(4);
            saleTypeGroup.Size = new Size(173, 154);
            saleTypeGroup.TabIndex = 13;
            saleTypeGroup.TabStop = false;
            saleTypeGroup.Text = StringTable.gbd();
            statusGroup.Controls.Add(otherTypeRadio);
            statusGroup.Controls.Add(agreementRadio);
            statusGroup.Controls.Add(accountLinkedRadio);
            statusGroup.Controls.Add(standardTypeRadio);
            statusGroup.Location = new Point(210, 230);
            statusGroup.Margin = new Padding(4);
            statusGroup.Name = StringTable.gbe();
            statusGroup.Padding = new Padding(4);
            statusGroup.Size = new Size(460, 154);
            statusGroup.TabIndex = 12;
            statusGroup.TabStop = false;
            statusGroup.Text = StringTable.gbf();
            otherTypeRadio.ForeColor = Color.FromArgb(64, 64, 64);
            otherTypeRadio.Location = new Point(189, 81);
            otherTypeRadio.Margin = new Padding(4);
            otherTypeRadio.Name = StringTable.gbg();
            otherTypeRadio.Size = new Size(236, 56);
            otherTypeRadio.TabIndex = 10;
            otherTypeRadio.Text = StringTable.gbh();
            otherTypeRadio.UseVisualStyleBackColor = true;
            otherTypeRadio.CheckedChanged += OtherTypeRadio_CheckedChanged;
            agreementRadio.AutoSize = true;
            agreementRadio.ForeColor = Color.FromArgb(64, 64, 64);
            agreementRadio.Location = new Point(19, 95);
            agreementRadio.Margin = new Padding(4);
            agreementRadio.Name = StringTable.gbi();
            agreementRadio.Size = new Size(149, 23);
            agreementRadio.TabIndex = 11;
            agreementRadio.Text = StringTable.gbj();
            agreementRadio.UseVisualStyleBackColor = true;
            agreementRadio.CheckedChanged += AgreementRadio_CheckedChanged;
            creditTextBox.Location = new Point(438, 116);
            creditTextBox.Margin = new Padding(4);
            creditTextBox.MaxLength = 7;
            creditTextBox.Name = StringTable.GetString479();
            creditTextBox.Size = new Size(147, 27);
            creditTextBox.TabIndex = 5;
            creditTextBox.TextAlign = HorizontalAlignment.Center;
            creditTextBox.Click += NumberTextBox_Click;
            creditTextBox.KeyPress += CreditTextBox_KeyPress;
            creditLabel.AutoSize = true;
            creditLabel.ForeColor = Color.FromArgb(64, 64, 64);
            creditLabel.Location = new Point(348, 120);
            creditLabel.Margin = new Padding(4, 0, 4, 0);
            creditLabel.Name = StringTable.GetText14();
            creditLabel.Size = new Size(83, 19);
            creditLabel.TabIndex = 210;
            creditLabel.Text = StringTable.GetString480();
            costTextBox.Location = new Point(134, 78);
            costTextBox.Margin = new Padding(4);
            costTextBox.MaxLength = 7;
            costTextBox.Name = StringTable.gbk();
            costTextBox.Size = new Size(163, 27);
            costTextBox.TabIndex = 1;
            costTextBox.TextAlign = HorizontalAlignment.Center;
            costTextBox.Click += NumberTextBox_Click;
            costTextBox.TextChanged += CostTextBox_TextChanged;
            costTextBox.KeyPress += CostTextBox_KeyPress;
            costLabel.AutoSize = true;
            costLabel.ForeColor = Color.FromArgb(64, 64, 64);
            costLabel.Location = new Point(62, 81);
            costLabel.Margin = new Padding(4, 0, 4, 0);
            costLabel.Name = StringTable.GetText87();
            costLabel.Size = new Size(65, 19);
            costLabel.TabIndex = 212;
            costLabel.Text = StringTable.gbl();
            photoLabel.AutoSize = true;
            photoLabel.Location = new Point(684, 8);
            photoLabel.Margin = new Padding(4, 0, 4, 0);
            photoLabel.Name = StringTable.GetString453();
            photoLabel.Size = new Size(63, 19);
            photoLabel.TabIndex = 218;
            photoLabel.Text = StringTable.fqb();
            removePhotoButton.BackColor = Color.FromArgb(224, 224, 224);
            removePhotoButton.FlatStyle = FlatStyle.Flat;
            removePhotoButton.ForeColor = Color.Black;
            removePhotoButton.Location = new Point(814, 243);
            removePhotoButton.Margin = new Padding(4);
            removePhotoButton.Name = StringTable.fqc();
            removePhotoButton.Size = new Size(128, 34);
            removePhotoButton.TabIndex = 217;
            removePhotoButton.Text = StringTable.fqd();
            removePhotoButton.UseVisualStyleBackColor = false;
            removePhotoButton.Click += RemovePhotoButton_Click;
            openFileDialog.FileName = StringTable.fqf();
            templateButton.BackColor = Color.FromArgb(248, 188, 56);
            templateButton.FlatStyle = FlatStyle.Flat;
            templateButton.Font = new Font(StringTable.GetText6(), 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            templateButton.ForeColor = Color.Black;
            templateButton.Location = new Point(18, 372);
            templateButton.Name = StringTable.gbm();
            templateButton.Size = new Size(181, 40);
            templateButton.TabIndex = 221;
            templateButton.Text = StringTable.gbn();
            templateButton.UseVisualStyleBackColor = false;
            templateButton.Visible = false;
            templateButton.Click += TemplateButton_Click;
            shareCheckBox.AutoSize = true;
            shareCheckBox.Location = new Point(399, 74);
            shareCheckBox.Name = StringTable.gbo();
            shareCheckBox.Size = new Size(220, 23);
            shareCheckBox.TabIndex = 224;
            shareCheckBox.Text = StringTable.gbp();
            shareCheckBox.UseVisualStyleBackColor = true;
            shareCheckBox.Click += ShareCheckBox_Click;
            toolTip.IsBalloon = true;
            accountTab.AutoScroll = true;
            accountTab.BackColor = Color.White;
            accountTab.Controls.Add(clearAccountButton);
            accountTab.Controls.Add(findAccountButton);
            accountTab.Controls.Add(accountTextBox);
            accountTab.Controls.Add(accountLabel);
            accountTab.Location = new Point(4, 48);
            accountTab.Name = StringTable.gbq();
            accountTab.Padding = new Padding(3);
            accountTab.Size = new Size(962, 448);
            accountTab.TabIndex = 3;
            accountTab.Text = StringTable.gbr();
            clearAccountButton.BackColor = Color.FromArgb(248, 188, 56);
            clearAccountButton.FlatStyle = FlatStyle.Flat;
            clearAccountButton.ForeColor = Color.Black;
            clearAccountButton.Location = new Point(476, 101);
            clearAccountButton.Margin = new Padding(4);
            clearAccountButton.Name = StringTable.gbs();
            clearAccountButton.Size = new Size(120, 40);
            clearAccountButton.TabIndex = 224;
            clearAccountButton.Text = StringTable.GetText205();
            clearAccountButton.UseVisualStyleBackColor = false;
            clearAccountButton.Click += ClearAccountButton_Click;
            findAccountButton.BackColor = Color.FromArgb(248, 188, 56);
            findAccountButton.FlatStyle = FlatStyle.Flat;
            findAccountButton.ForeColor = Color.Black;
            findAccountButton.Location = new Point(477, 55);
            findAccountButton.Margin = new Padding(4);
            findAccountButton.Name = StringTable.gbt();
            findAccountButton.Size = new Size(120, 38);
            findAccountButton.TabIndex = 222;
            findAccountButton.Text = StringTable.GetText217();
            findAccountButton.UseVisualStyleBackColor = false;
            findAccountButton.Click += FindAccountButton_Click;
            accountTextBox.CharacterCasing = CharacterCasing.Upper;
            accountTextBox.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            accountTextBox.Location = new Point(24, 60);
            accountTextBox.Margin = new Padding(4);
            accountTextBox.MaxLength = 200;
            accountTextBox.Name = StringTable.gbu();
            accountTextBox.ReadOnly = true;
            accountTextBox.Size = new Size(445, 30);
            accountTextBox.TabIndex = 220;
            accountLabel.AutoSize = true;
            accountLabel.Font = new Font(StringTable.GetText83(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            accountLabel.ForeColor = Color.FromArgb(64, 64, 64);
            accountLabel.Location = new Point(22, 34);
            accountLabel.Margin = new Padding(4, 0, 4, 0);
            accountLabel.Name = StringTable.gbv();
            accountLabel.Size = new Size(140, 23);
            accountLabel.TabIndex = 221;
            accountLabel.Text = StringTable.gbw();
            agreementsTab.AutoScroll = true;
            agreementsTab.BackColor = Color.White;
            agreementsTab.Controls.Add(agreementsListLabel);
            agreementsTab.Controls.Add(removeAgreementButton);
            agreementsTab.Controls.Add(findAgreementButton);
            agreementsTab.Controls.Add(addAgreementButton);
            agreementsTab.Controls.Add(agreementValueTextBox);
            agreementsTab.Controls.Add(agreementCodeTextBox);
            agreementsTab.Controls.Add(agreementValueLabel);
            agreementsTab.Controls.Add(agreementCodeLabel);
            agreementsTab.Controls.Add(agreementsGrid);
            agreementsTab.ImageIndex = 2;
            agreementsTab.Location = new Point(4, 48);
            agreementsTab.Name = StringTable.gbx();
            agreementsTab.Padding = new Padding(3);
            agreementsTab.Size = new Size(962, 448);
            agreementsTab.TabIndex = 2;
            agreementsTab.Text = StringTable.ftv();
            agreementsListLabel.AutoSize = true;
            agreementsListLabel.ForeColor = Color.FromArgb(64, 64, 64);
            agreementsListLabel.Location = new Point(321, 39);
            agreementsListLabel.Margin = new Padding(4, 0, 4, 0);
            agreementsListLabel.Name = StringTable.GetText61();
            agreementsListLabel.Size = new Size(129, 19);
            agreementsListLabel.TabIndex = 223;
            agreementsListLabel.Text = StringTable.gby();
            removeAgreementButton.BackColor = Color.FromArgb(224, 224, 224);
            removeAgreementButton.FlatStyle = FlatStyle.Flat;
            removeAgreementButton.ForeColor = Color.Black;
            removeAgreementButton.Image = (Image)ImageResources.ResourceImage082();
            removeAgreementButton.Location = new Point(519, 356);
            removeAgreementButton.Margin = new Padding(4);
            removeAgreementButton.Name = StringTable.gbz();
            removeAgreementButton.Size = new Size(100, 35);
            removeAgreementButton.TabIndex = 222;
            removeAgreementButton.Text = StringTable.GetText205();
            removeAgreementButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            removeAgreementButton.UseVisualStyleBackColor = false;
            removeAgreementButton.Click += RemoveAgreementButton_Click;
            findAgreementButton.BackColor = Color.FromArgb(224, 224, 224);
            findAgreementButton.FlatStyle = FlatStyle.Flat;
            findAgreementButton.ForeColor = Color.Black;
            findAgreementButton.Image = (Image)ImageResources.ResourceImage048();
            findAgreementButton.Location = new Point(262, 59);
            findAgreementButton.Margin = new Padding(4);
            findAgreementButton.Name = StringTable.gca();
            findAgreementButton.Size = new Size(32, 30);
            findAgreementButton.TabIndex = 219;
            findAgreementButton.UseVisualStyleBackColor = false;
            findAgreementButton.Click += FindAgreementButton_Click;
            addAgreementButton.BackColor = Color.FromArgb(224, 224, 224);
            addAgreementButton.FlatStyle = FlatStyle.Flat;
            addAgreementButton.ForeColor = Color.Black;
            addAgreementButton.Image = (Image)ImageResources.ResourceImage023();
            addAgreementButton.Location = new Point(161, 141);
            addAgreementButton.Margin = new Padding(4);
            addAgreementButton.Name = StringTable.gcb();
            addAgreementButton.Size = new Size(98, 35);
            addAgreementButton.TabIndex = 221;
            addAgreementButton.Text = StringTable.GetText343();
            addAgreementButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            addAgreementButton.UseVisualStyleBackColor = false;
            addAgreementButton.Click += AddAgreementButton_Click;
            agreementValueTextBox.CharacterCasing = CharacterCasing.Upper;
            agreementValueTextBox.Location = new Point(118, 110);
            agreementValueTextBox.Margin = new Padding(4);
            agreementValueTextBox.MaxLength = 7;
            agreementValueTextBox.Name = StringTable.gcc();
            agreementValueTextBox.Size = new Size(141, 27);
            agreementValueTextBox.TabIndex = 220;
            agreementValueTextBox.TextAlign = HorizontalAlignment.Center;
            agreementValueTextBox.KeyPress += AgreementValueTextBox_KeyPress;
            agreementCodeTextBox.CharacterCasing = CharacterCasing.Upper;
            agreementCodeTextBox.Location = new Point(38, 62);
            agreementCodeTextBox.Margin = new Padding(4);
            agreementCodeTextBox.MaxLength = 200;
            agreementCodeTextBox.Name = StringTable.gcd();
            agreementCodeTextBox.ReadOnly = true;
            agreementCodeTextBox.Size = new Size(221, 27);
            agreementCodeTextBox.TabIndex = 196;
            agreementValueLabel.AutoSize = true;
            agreementValueLabel.ForeColor = Color.FromArgb(64, 64, 64);
            agreementValueLabel.Location = new Point(36, 114);
            agreementValueLabel.Margin = new Padding(4, 0, 4, 0);
            agreementValueLabel.Name = StringTable.gce();
            agreementValueLabel.Size = new Size(74, 19);
            agreementValueLabel.TabIndex = 214;
            agreementValueLabel.Text = StringTable.GetText209();
            agreementCodeLabel.AutoSize = true;
            agreementCodeLabel.ForeColor = Color.FromArgb(64, 64, 64);
            agreementCodeLabel.Location = new Point(36, 42);
            agreementCodeLabel.Margin = new Padding(4, 0, 4, 0);
            agreementCodeLabel.Name = StringTable.gcf();
            agreementCodeLabel.Size = new Size(136, 19);
            agreementCodeLabel.TabIndex = 197;
            agreementCodeLabel.Text = StringTable.gbw();
            agreementsGrid.AllowUserToAddRows = false;
            agreementsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            agreementsGrid.BackgroundColor = Color.White;
            agreementsHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            agreementsHeaderStyle.BackColor = Color.FromArgb(106, 4, 15);
            agreementsHeaderStyle.Font = new Font(StringTable.GetText85(), 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            agreementsHeaderStyle.ForeColor = Color.White;
            agreementsHeaderStyle.SelectionBackColor = Color.FromArgb(255, 186, 8);
            agreementsHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            agreementsHeaderStyle.WrapMode = DataGridViewTriState.True;
            agreementsGrid.ColumnHeadersDefaultCellStyle = agreementsHeaderStyle;
            agreementsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            agreementsGrid.Columns.AddRange(new DataGridViewColumn[] { agreementCodeColumn, agreementValueColumn });
            agreementsGrid.EnableHeadersVisualStyles = false;
            agreementsGrid.Location = new Point(324, 59);
            agreementsGrid.Margin = new Padding(4);
            agreementsGrid.Name = StringTable.gcg();
            agreementsGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            agreementsGrid.RowTemplate.Height = 37;
            agreementsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            agreementsGrid.Size = new Size(295, 298);
            agreementsGrid.TabIndex = 16;
            agreementCodeStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            agreementCodeColumn.DefaultCellStyle = agreementCodeStyle;
            agreementCodeColumn.HeaderText = StringTable.GetText230();
            agreementCodeColumn.MaxInputLength = 20;
            agreementCodeColumn.Name = StringTable.gch();
            agreementCodeColumn.ReadOnly = true;
            agreementValueStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            agreementValueColumn.DefaultCellStyle = agreementValueStyle;
            agreementValueColumn.HeaderText = StringTable.GetText209();
            agreementValueColumn.Name = StringTable.gci();
            agreementValueColumn.ReadOnly = true;
            pricesTab.AutoScroll = true;
            pricesTab.BackColor = Color.White;
            pricesTab.Controls.Add(priceCopyTextBox);
            pricesTab.Controls.Add(branchPricesLabel);
            pricesTab.Controls.Add(branchPricesGrid);
            pricesTab.Controls.Add(equalsLabel);
            pricesTab.Controls.Add(customerPricesLabel);
            pricesTab.Controls.Add(customerPricesGrid);
            pricesTab.Controls.Add(noteLabel);
            pricesTab.ImageIndex = 1;
            pricesTab.Location = new Point(4, 48);
            pricesTab.Name = StringTable.gcj();
            pricesTab.Padding = new Padding(3);
            pricesTab.Size = new Size(962, 448);
            pricesTab.TabIndex = 0;
            pricesTab.Text = StringTable.gck();
            priceCopyTextBox.CharacterCasing = CharacterCasing.Upper;
            priceCopyTextBox.Location = new Point(275, 28);
            priceCopyTextBox.Margin = new Padding(4);
            priceCopyTextBox.MaxLength = 7;
            priceCopyTextBox.Name = StringTable.gcl();
            priceCopyTextBox.ReadOnly = true;
            priceCopyTextBox.Size = new Size(163, 27);
            priceCopyTextBox.TabIndex = 220;
            priceCopyTextBox.TextAlign = HorizontalAlignment.Center;
            branchPricesLabel.AutoSize = true;
            branchPricesLabel.ForeColor = Color.FromArgb(64, 64, 64);
            branchPricesLabel.Location = new Point(455, 92);
            branchPricesLabel.Margin = new Padding(4, 0, 4, 0);
            branchPricesLabel.Name = StringTable.GetText311();
            branchPricesLabel.Size = new Size(127, 19);
            branchPricesLabel.TabIndex = 211;
            branchPricesLabel.Text = StringTable.gcm();
            branchPricesGrid.AllowUserToAddRows = false;
            branchPricesGrid.AllowUserToDeleteRows = false;
            branchPricesGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            branchPricesGrid.BackgroundColor = Color.White;
            branchPricesGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            branchHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            branchHeaderStyle.BackColor = Color.FromArgb(106, 4, 15);
            branchHeaderStyle.Font = new Font(StringTable.GetText85(), 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            branchHeaderStyle.ForeColor = Color.White;
            branchHeaderStyle.WrapMode = DataGridViewTriState.True;
            branchPricesGrid.ColumnHeadersDefaultCellStyle = branchHeaderStyle;
            branchPricesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            branchPricesGrid.Columns.AddRange(new DataGridViewColumn[] { branchIdColumn, branchNameColumn, branchPriceColumn });
            branchPricesGrid.EnableHeadersVisualStyles = false;
            branchPricesGrid.Location = new Point(459, 115);
            branchPricesGrid.Margin = new Padding(4);
            branchPricesGrid.Name = StringTable.gcn();
            branchPricesGrid.RowHeadersVisible = false;
            branchPricesGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            branchPricesGrid.RowTemplate.Height = 37;
            branchPricesGrid.Size = new Size(447, 308);
            branchPricesGrid.TabIndex = 210;
            branchPricesGrid.CellValidating += BranchPricesGrid_CellValidating;
            branchIdStyle.BackColor = Color.FromArgb(224, 224, 224);
            branchIdStyle.SelectionBackColor = Color.Gray;
            branchIdStyle.SelectionForeColor = Color.White;
            branchIdColumn.DefaultCellStyle = branchIdStyle;
            branchIdColumn.FillWeight = 30f;
            branchIdColumn.HeaderText = StringTable.gco();
            branchIdColumn.Name = StringTable.fzp();
            branchIdColumn.ReadOnly = true;
            branchNameStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            branchNameStyle.BackColor = Color.FromArgb(224, 224, 224);
            branchNameStyle.SelectionBackColor = Color.Gray;
            branchNameStyle.SelectionForeColor = Color.White;
            branchNameColumn.DefaultCellStyle = branchNameStyle;
            branchNameColumn.FillWeight = 140f;
            branchNameColumn.HeaderText = StringTable.gcp();
            branchNameColumn.Name = StringTable.gcq();
            branchNameColumn.ReadOnly = true;
            branchPriceStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            branchPriceStyle.SelectionBackColor = Color.FromArgb(248, 188, 56);
            branchPriceStyle.SelectionForeColor = Color.Black;
            branchPriceColumn.DefaultCellStyle = branchPriceStyle;
            branchPriceColumn.FillWeight = 60f;
            branchPriceColumn.HeaderText = StringTable.gcr();
            branchPriceColumn.Name = StringTable.fzm();
            equalsLabel.AutoSize = true;
            equalsLabel.Font = new Font(StringTable.GetText85(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            equalsLabel.ForeColor = Color.FromArgb(64, 64, 64);
            equalsLabel.Location = new Point(250, 31);
            equalsLabel.Margin = new Padding(4, 0, 4, 0);
            equalsLabel.Name = StringTable.GetText314();
            equalsLabel.Size = new Size(21, 23);
            equalsLabel.TabIndex = 209;
            equalsLabel.Text = StringTable.GetText127();
            customerPricesLabel.AutoSize = true;
            customerPricesLabel.ForeColor = Color.FromArgb(64, 64, 64);
            customerPricesLabel.Location = new Point(23, 92);
            customerPricesLabel.Margin = new Padding(4, 0, 4, 0);
            customerPricesLabel.Name = StringTable.GetText317();
            customerPricesLabel.Size = new Size(157, 19);
            customerPricesLabel.TabIndex = 208;
            customerPricesLabel.Text = StringTable.gcs();
            customerPricesGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            customerPricesGrid.BackgroundColor = Color.White;
            customerPricesGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            customerHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            customerHeaderStyle.BackColor = Color.FromArgb(106, 4, 15);
            customerHeaderStyle.Font = new Font(StringTable.GetText85(), 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            customerHeaderStyle.ForeColor = Color.White;
            customerHeaderStyle.SelectionBackColor = Color.FromArgb(255, 186, 8);
            customerHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            customerHeaderStyle.WrapMode = DataGridViewTriState.True;
            customerPricesGrid.ColumnHeadersDefaultCellStyle = customerHeaderStyle;
            customerPricesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            customerPricesGrid.Columns.AddRange(new DataGridViewColumn[] { priceCustomerColumn, customerPriceColumn });
            customerPricesGrid.EnableHeadersVisualStyles = false;
            customerPricesGrid.Location = new Point(27, 115);
            customerPricesGrid.Margin = new Padding(4);
            customerPricesGrid.Name = StringTable.gct();
            customerRowsStyle.SelectionBackColor = Color.FromArgb(248, 188, 56);
            customerRowsStyle.SelectionForeColor = Color.Black;
            customerPricesGrid.RowsDefaultCellStyle = customerRowsStyle;
            customerPricesGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            customerPricesGrid.RowTemplate.Height = 37;
            customerPricesGrid.Size = new Size(411, 308);
            customerPricesGrid.TabIndex = 15;
            customerPricesGrid.CellValidating += CustomerPricesGrid_CellValidating;
            customerPricesGrid.EditingControlShowing += CustomerPricesGrid_EditingControlShowing;
            priceCustomerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            priceCustomerColumn.DefaultCellStyle = priceCustomerStyle;
            priceCustomerColumn.FillWeight = 130f;
            priceCustomerColumn.HeaderText = StringTable.gcu();
            priceCustomerColumn.MaxInputLength = 20;
            priceCustomerColumn.Name = StringTable.fzf();
            customerPriceStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            customerPriceColumn.DefaultCellStyle = customerPriceStyle;
            customerPriceColumn.FillWeight = 80f;
            customerPriceColumn.HeaderText = StringTable.gcr();
            customerPriceColumn.Name = StringTable.GetText141();
            tabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            tabs.Controls.Add(generalTab);
            tabs.Controls.Add(pricesTab);
            tabs.Controls.Add(importTab);
            tabs.Controls.Add(agreementsTab);
            tabs.Controls.Add(accountTab);
            tabs.ImageList = tabImages;
            tabs.ItemSize = new Size(83, 44);
            tabs.Location = new Point(12, 192);
            tabs.Name = StringTable.gcv();
            tabs.SelectedIndex = 0;
            tabs.Size = new Size(970, 500);
            tabs.TabIndex = 2;
            generalTab.AutoScroll = true;
            generalTab.BackColor = Color.White;
            generalTab.Controls.Add(percentLabel);
            generalTab.Controls.Add(marginTextBox);
            generalTab.Controls.Add(marginLabel);
            generalTab.Controls.Add(priceTextBox);
            generalTab.Controls.Add(priceLabel);
            generalTab.Controls.Add(statusGroup);
            generalTab.Controls.Add(commissionLabel);
            generalTab.Controls.Add(commissionTextBox);
            generalTab.Controls.Add(saleTypeGroup);
            generalTab.Controls.Add(removePhotoButton);
            generalTab.Controls.Add(typeLabel);
            generalTab.Controls.Add(photoBox);
            generalTab.Controls.Add(LookupButton);
            generalTab.Controls.Add(photoLabel);
            generalTab.Controls.Add(typeComboBox);
            generalTab.Controls.Add(creditLabel);
            generalTab.Controls.Add(creditTextBox);
            generalTab.Controls.Add(costLabel);
            generalTab.Controls.Add(costTextBox);
            generalTab.ImageIndex = 0;
            generalTab.Location = new Point(4, 48);
            generalTab.Name = StringTable.gcw();
            generalTab.Padding = new Padding(3);
            generalTab.Size = new Size(962, 448);
            generalTab.TabIndex = 4;
            generalTab.Text = StringTable.gcx();
            marginTextBox.Location = new Point(134, 116);
            marginTextBox.Margin = new Padding(4);
            marginTextBox.MaxLength = 7;
            marginTextBox.Name = StringTable.gcy();
            marginTextBox.Size = new Size(87, 27);
            marginTextBox.TabIndex = 2;
            marginTextBox.TextAlign = HorizontalAlignment.Center;
            marginTextBox.TextChanged += MarginTextBox_TextChanged;
            marginLabel.AutoSize = true;
            marginLabel.ForeColor = Color.FromArgb(64, 64, 64);
            marginLabel.Location = new Point(41, 120);
            marginLabel.Margin = new Padding(4, 0, 4, 0);
            marginLabel.Name = StringTable.GetText72();
            marginLabel.Size = new Size(87, 19);
            marginLabel.TabIndex = 222;
            marginLabel.Text = StringTable.gcz();
            priceTextBox.Location = new Point(134, 153);
            priceTextBox.Margin = new Padding(4);
            priceTextBox.MaxLength = 7;
            priceTextBox.Name = StringTable.gda();
            priceTextBox.Size = new Size(163, 27);
            priceTextBox.TabIndex = 3;
            priceTextBox.TextAlign = HorizontalAlignment.Center;
            priceTextBox.TextChanged += PriceTextBox_TextChanged;
            priceTextBox.KeyPress += PriceTextBox_KeyPress;
            priceLabel.AutoSize = true;
            priceLabel.ForeColor = Color.FromArgb(64, 64, 64);
            priceLabel.Location = new Point(63, 157);
            priceLabel.Margin = new Padding(4, 0, 4, 0);
            priceLabel.Name = StringTable.GetText74();
            priceLabel.Size = new Size(64, 19);
            priceLabel.TabIndex = 220;
            priceLabel.Text = StringTable.gdb();
            photoBox.BackColor = Color.White;
            photoBox.BorderStyle = BorderStyle.Fixed3D;
            photoBox.Location = new Point(687, 25);
            photoBox.Margin = new Padding(4);
            photoBox.Name = StringTable.GetText193();
            photoBox.Size = new Size(255, 210);
            photoBox.SizeMode = PictureBoxSizeMode.Zoom;
            photoBox.TabIndex = 216;
            photoBox.TabStop = false;
            photoBox.Click += PhotoBox_Click;
            LookupButton.BackColor = Color.FromArgb(224, 224, 224);
            LookupButton.BackgroundImageLayout = ImageLayout.Center;
            LookupButton.FlatStyle = FlatStyle.Flat;
            LookupButton.ForeColor = Color.Black;
            LookupButton.Image = (Image)ImageResources.ResourceImage156();
            LookupButton.Location = new Point(437, 19);
            LookupButton.Margin = new Padding(4);
            LookupButton.Name = StringTable.gdc();
            LookupButton.Size = new Size(37, 35);
            LookupButton.TabIndex = 16;
            LookupButton.TextAlign = ContentAlignment.TopCenter;
            LookupButton.TextImageRelation = TextImageRelation.TextAboveImage;
            LookupButton.UseVisualStyleBackColor = false;
            LookupButton.Click += LookupButton_Click;
            importTab.AutoScroll = true;
            importTab.BackColor = Color.White;
            importTab.Controls.Add(importGrid);
            importTab.Controls.Add(templateButton);
            importTab.ImageIndex = 3;
            importTab.Location = new Point(4, 48);
            importTab.Name = StringTable.gdd();
            importTab.Padding = new Padding(3);
            importTab.Size = new Size(962, 448);
            importTab.TabIndex = 1;
            importTab.Text = StringTable.gde();
            importGrid.AllowUserToAddRows = false;
            importGrid.AllowUserToDeleteRows = false;
            importGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            importGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            importGrid.BackgroundColor = Color.White;
            importHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            importHeaderStyle.BackColor = Color.FromArgb(106, 4, 15);
            importHeaderStyle.Font = new Font(StringTable.GetText85(), 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            importHeaderStyle.ForeColor = Color.White;
            importHeaderStyle.SelectionBackColor = Color.FromArgb(255, 186, 8);
            importHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            importHeaderStyle.WrapMode = DataGridViewTriState.True;
            importGrid.ColumnHeadersDefaultCellStyle = importHeaderStyle;
            importGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            importCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            importCellStyle.BackColor = SystemColors.Window;
            importCellStyle.Font = new Font(StringTable.GetText85(), 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            importCellStyle.ForeColor = Color.Black;
            importCellStyle.SelectionBackColor = Color.White;
            importCellStyle.SelectionForeColor = Color.Black;
            importCellStyle.WrapMode = DataGridViewTriState.False;
            importGrid.DefaultCellStyle = importCellStyle;
            importGrid.EnableHeadersVisualStyles = false;
            importGrid.GridColor = Color.White;
            importGrid.Location = new Point(18, 20);
            importGrid.Margin = new Padding(4);
            importGrid.MultiSelect = false;
            importGrid.Name = StringTable.gdf();
            importGrid.RowHeadersVisible = false;
            importRowsStyle.ForeColor = Color.Black;
            importRowsStyle.SelectionForeColor = Color.Black;
            importGrid.RowsDefaultCellStyle = importRowsStyle;
            importGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            importGrid.Size = new Size(899, 236);
            importGrid.TabIndex = 216;
            tabImages.ImageStream = (ImageListStreamer)(resources.GetObject(StringTable.gdg()));
            tabImages.TransparentColor = Color.Transparent;
            tabImages.Images.SetKeyName(0, StringTable.gdh());
            tabImages.Images.SetKeyName(1, StringTable.gdi());
            tabImages.Images.SetKeyName(2, StringTable.gdj());
            tabImages.Images.SetKeyName(3, StringTable.gdk());
            SaveButton.BackColor = Color.FromArgb(248, 188, 56);
            SaveButton.BackgroundImageLayout = ImageLayout.Center;
            SaveButton.FlatStyle = FlatStyle.Flat;
            SaveButton.ForeColor = Color.Black;
            SaveButton.Image = (Image)ImageResources.ResourceImage107();
            SaveButton.Location = new Point(294, 19);
            SaveButton.Margin = new Padding(4);
            SaveButton.Name = StringTable.GetText21();
            SaveButton.Size = new Size(88, 75);
            SaveButton.TabIndex = 14;
            SaveButton.Text = StringTable.gdl();
            SaveButton.TextImageRelation = TextImageRelation.ImageAboveText;
            SaveButton.UseVisualStyleBackColor = false;
            SaveButton.Click += SaveButton_Click;
            importButton.BackColor = Color.FromArgb(248, 188, 56);
            importButton.BackgroundImageLayout = ImageLayout.Center;
            importButton.FlatStyle = FlatStyle.Flat;
            importButton.ForeColor = Color.Black;
            importButton.Image = (Image)ImageResources.ResourceImage097();
            importButton.Location = new Point(200, 19);
            importButton.Margin = new Padding(4);
            importButton.Name = StringTable.fua();
            importButton.Size = new Size(87, 75);
            importButton.TabIndex = 210;
            importButton.Text = StringTable.fub();
            importButton.TextImageRelation = TextImageRelation.ImageAboveText;
            importButton.UseVisualStyleBackColor = false;
            importButton.Click += ImportButton_Click;
            PickCodeButton.BackColor = Color.FromArgb(248, 188, 56);
            PickCodeButton.BackgroundImageLayout = ImageLayout.Center;
            PickCodeButton.FlatStyle = FlatStyle.Flat;
            PickCodeButton.ForeColor = Color.Black;
            PickCodeButton.Image = (Image)ImageResources.ResourceImage049();
            PickCodeButton.Location = new Point(12, 19);
            PickCodeButton.Margin = new Padding(4);
            PickCodeButton.Name = StringTable.GetText216();
            PickCodeButton.Size = new Size(88, 75);
            PickCodeButton.TabIndex = 194;
            PickCodeButton.Text = StringTable.GetText217();
            PickCodeButton.TextImageRelation = TextImageRelation.ImageAboveText;
            PickCodeButton.UseVisualStyleBackColor = false;
            PickCodeButton.Click += PickCodeButton_Click;
            ResetButton.BackColor = Color.FromArgb(248, 188, 56);
            ResetButton.BackgroundImageLayout = ImageLayout.Center;
            ResetButton.FlatStyle = FlatStyle.Flat;
            ResetButton.ForeColor = Color.Black;
            ResetButton.Image = (Image)ImageResources.ResourceImage117();
            ResetButton.Location = new Point(106, 19);
            ResetButton.Margin = new Padding(4);
            ResetButton.Name = StringTable.GetText202();
            ResetButton.Size = new Size(88, 75);
            ResetButton.TabIndex = 193;
            ResetButton.Text = StringTable.gdm();
            ResetButton.TextImageRelation = TextImageRelation.ImageAboveText;
            ResetButton.UseVisualStyleBackColor = false;
            ResetButton.Click += ResetButton_Click;
            spareColumn1.FillWeight = 30f;
            spareColumn1.HeaderText = StringTable.gco();
            spareColumn1.Name = StringTable.GetText220();
            spareColumn1.ReadOnly = true;
            spareColumn1.Width = 58;
            spareStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            spareColumn2.DefaultCellStyle = spareStyle1;
            spareColumn2.FillWeight = 140f;
            spareColumn2.HeaderText = StringTable.gcp();
            spareColumn2.Name = StringTable.GetText222();
            spareColumn2.ReadOnly = true;
            spareColumn2.Width = 271;
            spareStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            spareColumn3.DefaultCellStyle = spareStyle2;
            spareColumn3.FillWeight = 60f;
            spareColumn3.HeaderText = StringTable.gcr();
            spareColumn3.Name = StringTable.GetText224();
            spareColumn3.Width = 116;
            spareStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            spareColumn4.DefaultCellStyle = spareStyle3;
            spareColumn4.FillWeight = 130f;
            spareColumn4.HeaderText = StringTable.gcu();
            spareColumn4.MaxInputLength = 20;
            spareColumn4.Name = StringTable.GetText226();
            spareColumn4.Width = 173;
            spareStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            spareColumn5.DefaultCellStyle = spareStyle4;
            spareColumn5.FillWeight = 80f;
            spareColumn5.HeaderText = StringTable.gcr();
            spareColumn5.Name = StringTable.GetText228();
            spareColumn5.Width = 107;
            spareStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            spareColumn6.DefaultCellStyle = spareStyle5;
            spareColumn6.HeaderText = StringTable.GetText230();
            spareColumn6.MaxInputLength = 20;
            spareColumn6.Name = StringTable.GetText229();
            spareColumn6.ReadOnly = true;
            spareColumn6.Width = 126;
            spareStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            spareColumn7.DefaultCellStyle = spareStyle6;
            spareColumn7.HeaderText = StringTable.GetText209();
            spareColumn7.Name = StringTable.GetText231();
            spareColumn7.ReadOnly = true;
            spareColumn7.Width = 126;
            percentLabel.AutoSize = true;
            percentLabel.Font = new Font(StringTable.GetText85(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            percentLabel.ForeColor = Color.FromArgb(64, 64, 64);
            percentLabel.Location = new Point(221, 118);
            percentLabel.Margin = new Padding(4, 0, 4, 0);
            percentLabel.Name = StringTable.GetText308();
            percentLabel.Size = new Size(28, 23);
            percentLabel.TabIndex = 223;
            percentLabel.Text = StringTable.gdn();
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            BackColor = Color.White;
            ClientSize = new Size(992, 703);
            Controls.Add(idLabel);
            Controls.Add(nameLabel);
            Controls.Add(tabs);
            Controls.Add(nameTextBox);
            Controls.Add(SaveButton);
            Controls.Add(shareCheckBox);
            Controls.Add(importButton);
            Controls.Add(idTextBox);
            Controls.Add(PickCodeButton);
            Controls.Add(ResetButton);
            Font = new Font(StringTable.GetText85(), 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.Black;
            Icon = (Icon)(resources.GetObject(StringTable.GetText23()));
            KeyPreview = true;
            Margin = new Padding(4);
            Name = StringTable.gdo();
            Text = StringTable.gdo();
            KeyDown += MainForm2_KeyDown;
            saleTypeGroup.ResumeLayout(false);
            saleTypeGroup.PerformLayout();
            statusGroup.ResumeLayout(false);
            statusGroup.PerformLayout();
            accountTab.ResumeLayout(false);
            accountTab.PerformLayout();
            agreementsTab.ResumeLayout(false);
            agreementsTab.PerformLayout();
            ((ISupportInitialize)(agreementsGrid)).EndInit();
            pricesTab.ResumeLayout(false);
            pricesTab.PerformLayout();
            ((ISupportInitialize)(branchPricesGrid)).EndInit();
            ((ISupportInitialize)(customerPricesGrid)).EndInit();
            tabs.ResumeLayout(false);
            generalTab.ResumeLayout(false);
            generalTab.PerformLayout();
            ((ISupportInitialize)(photoBox)).EndInit();
            importTab.ResumeLayout(false);
            ((ISupportInitialize)(importGrid)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
