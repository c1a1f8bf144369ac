/*
 * Shows one record's totals in a read-only dialog and lets the user save, print or export them.
 * The constructor reads the record's header row by id and passes its start and end values to
 * LoadSummary. LoadSummary loads the source tables through the query and repository objects, sums
 * their amount columns into count and amount labels, and stores netBalance, grossBalance and
 * hasMovements in fields. SaveButton_Click, SaveRecord, BuildReport and PrintButton_Click work
 * only from those fields, the cached tables and the label texts, so LoadSummary must run before
 * any of them. The list buttons open modal dialogs over the same cached tables, and BuildReport
 * either returns a JSON string or writes a text report through FileExporter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Dialogs2;
using App.Data;
using App.Strings;

namespace Dialogs
{
    /// <summary>
    /// Dialog for a single record. Its state is built once in the constructor. SaveRecord refreshes
    /// only the end text box, so the totals shown are not recomputed after a save.
    /// </summary>
    public class RecordDetailForm : Form
    {
        /// <summary>
        /// Set to true by LoadSummary as soon as it sees one row in any of the receipt, order,
        /// owner, department, status, line, detail or history tables. Notes do not count.
        /// SaveButton_Click refuses to save while it is false, and nothing sets it back to false.
        /// </summary>
        private bool hasMovements;
        private LookupQueries lookupQueries = new LookupQueries();
        private RecordQueries recordQueries = new RecordQueries();
        /// <summary>
        /// These tables are filled by LoadSummary and kept for the list buttons, BuildReport and
        /// the printer. Each stays null until LoadSummary runs. groupRecords is also set to null
        /// when its query throws.
        /// </summary>
        private System.Data.DataTable ownerRecords;
        private System.Data.DataTable departmentRecords;
        private System.Data.DataTable statusRecords;
        private System.Data.DataTable lineItems;
        private System.Data.DataTable detailItems;
        private System.Data.DataTable historyItems;
        private System.Data.DataTable receiptDetails;
        private System.Data.DataTable orderLines;
        private System.Data.DataTable groupRecords;
        private System.Data.DataTable notes;
        /// <summary>
        /// LoadSummary does not load these two tables. BuildReport reloads both on every call,
        /// replacing what it loaded before.
        /// </summary>
        private System.Data.DataTable attachments;
        private System.Data.DataTable tags;
        /// <summary>
        /// The id passed to the constructor. BuildReport and the grid buttons query with it, while
        /// SaveRecord parses the id back out of idTextBox instead.
        /// </summary>
        private int recordId;
        /// <summary>
        /// Starts as the GetText32 value and is replaced in the constructor by a column of the
        /// header row. It goes to the printer and into the text report, but not into the JSON
        /// report.
        /// </summary>
        private string referenceText = StringTable.GetText32();
        /// <summary>
        /// Written only by LoadSummary. It uses the regular owner, department and status amounts
        /// plus the line, detail, history, receipt and order sums. SaveRecord passes it to
        /// UpdateStock.
        /// </summary>
        private double netBalance;
        /// <summary>
        /// Owner total minus department and status totals, each counting regular and flagged rows
        /// together. It is written only by LoadSummary and passed to UpdateStock.
        /// </summary>
        private double grossBalance;
        private ItemRepository itemRepository = new ItemRepository();
        private ReceiptTable receiptTable = new ReceiptTable();
        private OrderStore orderStore = new OrderStore();
        private MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);
        private IContainer components;
        private Label nameLabel;
        private TextBox nameTextBox;
        private Label netBalanceLabel;
        private Panel departmentAmountPanel;
        private Label departmentAmountLabel;
        private Panel departmentCountPanel;
        private Label departmentCountLabel;
        private Label departmentCaption;
        private Panel summaryCountPanel;
        private Label summaryCountLabel;
        private Label summaryCaption;
        private Panel summaryAmountPanel;
        private Label summaryAmountLabel;
        /// <summary>
        /// Public, unlike most controls. LoadSummary sets its Enabled state from the end value, and
        /// a successful SaveRecord disables it.
        /// </summary>
        public Button SaveButton;
        private TextBox startTextBox;
        private Label startLabel;
        private Panel statusCountPanel;
        private Label statusCountLabel;
        private Label statusCaption;
        private Panel statusAmountPanel;
        private Label statusAmountLabel;
        private TextBox endTextBox;
        private Label endLabel;
        /// <summary>
        /// Public like SaveButton. It starts disabled in InitializeComponent and is enabled by
        /// LoadSummary only when the end value differs from GetText32, or after a successful save.
        /// </summary>
        public Button PrintButton;
        private TextBox idTextBox;
        private Label idLabel;
        private Panel detailCountPanel;
        private Label detailCountLabel;
        private Label detailCaption;
        private Panel detailAmountPanel;
        private Label detailAmountLabel;
        private Panel lineAmountPanel;
        private Label lineAmountLabel;
        private Panel lineCountPanel;
        private Label lineCountLabel;
        private Label lineCaption;
        private Panel historyAmountPanel;
        private Label historyAmountLabel;
        private Panel historyCountPanel;
        private Label historyCountLabel;
        private Label historyCaption;
        private Label grossCaption;
        private Panel ownerRegularCountPanel;
        private Label ownerRegularCountLabel;
        private Label ownerRegularCaption;
        private Panel ownerRegularAmountPanel;
        private Label ownerRegularAmountLabel;
        private Panel ownerFlaggedAmountPanel;
        private Label ownerFlaggedAmountLabel;
        private Panel ownerFlaggedCountPanel;
        private Label ownerFlaggedCountLabel;
        private Label ownerFlaggedCaption;
        private Label grossTotalLabel;
        private Label rightHeading;
        private Panel departmentRegularCountPanel;
        private Label departmentRegularCountLabel;
        private Label departmentRegularCaption;
        private Panel departmentRegularAmountPanel;
        private Label departmentRegularAmountLabel;
        private Panel statusRegularCountPanel;
        private Label statusRegularCountLabel;
        private Label statusRegularCaption;
        private Panel statusRegularAmountPanel;
        private Label statusRegularAmountLabel;
        private Panel receiptAmountPanel;
        private Label receiptAmountLabel;
        private Panel receiptCountPanel;
        private Label receiptCountLabel;
        private Label receiptCaption;
        private Panel orderAmountPanel;
        private Label orderAmountLabel;
        private Panel orderCountPanel;
        private Label orderCountLabel;
        private Label orderCaption;
        private Panel contentPanel;
        private Panel secondNoteAmountPanel;
        private Label secondNoteAmountLabel;
        private Panel secondNoteCaptionPanel;
        private Label secondNoteCaption;
        private Label leftHeading;
        private Panel firstNoteAmountPanel;
        private Label firstNoteAmountLabel;
        private Panel firstNoteCaptionPanel;
        private Label firstNoteCaption;
        private Panel remainingCaptionPanel;
        private Label remainingCaption;
        private Panel remainingAmountPanel;
        private Label remainingAmountLabel;
        private Button exportButton;
        private Button closeButton;
        private Button detailGridButton;
        private Button resultGridButton;
        private Button statusListButton;
        private Button departmentListButton;
        private Button orderListButton;
        private Button receiptListButton;
        private Button historyListButton;
        private Button detailListButton;
        private Button lineListButton;
        private Button groupListButton;
        private Button ownerListButton;
        private DataGridViewTextBoxColumn gridColumn1;
        private DataGridViewTextBoxColumn gridColumn2;
        private DataGridViewTextBoxColumn gridColumn3;
        private DataGridViewTextBoxColumn gridColumn4;
        private DataGridViewTextBoxColumn gridColumn5;
        private DataGridViewTextBoxColumn gridColumn6;
        private DataGridViewTextBoxColumn gridColumn7;
        private DataGridViewTextBoxColumn gridColumn8;
        private DataGridViewTextBoxColumn gridColumn9;
        private DataGridViewTextBoxColumn gridColumn10;
        private DataGridViewTextBoxColumn gridColumn11;
        private DataGridViewTextBoxColumn gridColumn12;
        private DataGridViewTextBoxColumn gridColumn13;
        private DataGridViewTextBoxColumn gridColumn14;
        private DataGridViewTextBoxColumn gridColumn15;
        private DataGridViewTextBoxColumn gridColumn16;
        private DataGridViewTextBoxColumn gridColumn17;
        private DataGridViewTextBoxColumn gridColumn18;
        private TextBox codeTextBox;
        private Label codeLabel;

        /// <summary>
        /// InitializeComponent must run first because every control field is null until it creates
        /// them. SelectByCode must return at least one row: Rows[0] on an empty table throws
        /// IndexOutOfRangeException and the form is never built. Rows after the first are ignored.
        /// </summary>
        public RecordDetailForm(int id)
        {
            InitializeComponent();
            recordId = id;

            var record = recordQueries.SelectByCode(id);

            // Each column is read with ToString, so a DBNull value shows as an empty string in the
            // read-only text boxes.
            nameTextBox.Text = record.Rows[0][StringTable.GetString487()].ToString();
            codeTextBox.Text = record.Rows[0][StringTable.GetString488()].ToString();
            // Shows the constructor argument, not a value from the row. SaveRecord later converts
            // this text back to an int.
            idTextBox.Text = id.ToString();
            referenceText = record.Rows[0][StringTable.GetString489()].ToString();

            // Start and end come from the same header row. The end value decides in LoadSummary
            // whether Save or Print is enabled.
            LoadSummary(record.Rows[0][StringTable.GetString490()].ToString(),
                record.Rows[0][StringTable.GetString491()].ToString(), id);
        }

        /// <summary>
        /// Fills the date boxes, sets the button states, loads every source table for id and then
        /// sums them into the labels. Only the group query is guarded, so an exception from any
        /// other load propagates out of the constructor. Counts and amounts live in locals; only
        /// the tables, hasMovements, netBalance and grossBalance outlive the call.
        /// </summary>
        private void LoadSummary(string start, string end, int id)
        {
            startTextBox.Text = start;
            endTextBox.Text = end;

            // When end differs from the GetText32 value, Print is enabled and Save disabled. When
            // they are equal, Save is enabled and Print disabled. Export is enabled in both
            // branches.
            if (end != StringTable.GetText32())
            {
                PrintButton.Enabled = true;
                exportButton.Enabled = true;
                SaveButton.Enabled = false;
            }
            else
            {
                PrintButton.Enabled = false;
                SaveButton.Enabled = true;
                exportButton.Enabled = true;
            }

            // Each of these three tables has a flag column (GetString496) and an amount column
            // (GetString454), which the loops below read.
            ownerRecords = recordQueries.SelectByOwnerId(id);
            departmentRecords = recordQueries.SelectByDepartmentId(id);
            statusRecords = recordQueries.SelectByStatusId(id);

            // Line, detail and history rows are summed on column GetString497; their counts come
            // from Rows.Count when the labels are filled.
            lineItems = itemRepository.LoadLines(id);
            detailItems = itemRepository.LoadDetails(id);
            historyItems = itemRepository.LoadHistory(id);

            // Receipt and order rows are summed on column GetText47 and counted inside their
            // loops.
            receiptDetails = receiptTable.SelectDetails(id);
            orderLines = orderStore.LoadOrderLines(id);

            // Only the first row of notes is used. Its two amounts are subtracted from the net
            // balance to give the remaining amount.
            notes = itemRepository.LoadNotes(id);

            // The group query is the only guarded load. On failure the user sees a message and
            // groupRecords becomes null; PrintButton_Click and GroupListButton_Click then pass
            // that null on.
            try
            {
                groupRecords = recordQueries.SelectByGroupId(id);
            }
            catch (Exception)
            {
                MessageBox.Show(StringTable.GetString492(), StringTable.GetText120());
                groupRecords = null;
            }

            // Every accumulator starts at zero, so a table with no rows shows 0 formatted with
            // GetText124 in its label.
            var ownerRegularAmount = 0d;
            var ownerFlaggedAmount = 0d;
            var departmentRegularAmount = 0d;
            var departmentFlaggedAmount = 0d;
            var statusRegularAmount = 0d;
            var statusFlaggedAmount = 0d;
            var ownerRegularCount = 0;
            var ownerFlaggedCount = 0;
            var departmentRegularCount = 0;
            var departmentFlaggedCount = 0;
            var statusRegularCount = 0;
            var statusFlaggedCount = 0;
            var receiptCount = 0;
            var orderCount = 0;
            var lineAmount = 0d;
            var detailAmount = 0d;
            var historyAmount = 0d;
            var receiptAmount = 0d;
            var orderAmount = 0d;
            var firstNoteAmount = 0d;
            var secondNoteAmount = 0d;

            // With no notes row, both note amounts stay 0 and their labels keep the text set in
            // InitializeComponent.
            if (notes.Rows.Count > 0)
            {
                firstNoteAmount = Convert.ToDouble(notes.Rows[0][StringTable.GetString493()]);
                secondNoteAmount = Convert.ToDouble(notes.Rows[0][StringTable.GetString494()]);

                // The label shows the raw column value converted with the invariant culture, not
                // the GetText124 format used for the other amounts.
                firstNoteAmountLabel.Text = StringTable.GetString495() + Convert.ToString(notes.Rows[0][StringTable.GetString493()], CultureInfo.InvariantCulture);
                secondNoteAmountLabel.Text = StringTable.GetString495() + Convert.ToString(notes.Rows[0][StringTable.GetString494()], CultureInfo.InvariantCulture);
            }

            foreach (DataRow row in receiptDetails.Rows)
            {
                receiptAmount += Convert.ToDouble(row[StringTable.GetText47()]);
                receiptCount++;

                hasMovements = true;
            }

            foreach (DataRow row in orderLines.Rows)
            {
                orderAmount += Convert.ToDouble(row[StringTable.GetText47()]);
                orderCount++;

                hasMovements = true;
            }

            // A flag value of exactly 1 puts a row in the flagged totals; any other integer puts
            // it in the regular totals. Example: flags 1, 0, 2 with amounts 10, 20, 30 give
            // flagged 10 (count 1) and regular 50 (count 2).
            foreach (DataRow row in ownerRecords.Rows)
            {
                if (Convert.ToInt32(row[StringTable.GetString496()]) == 1)
                {
                    ownerFlaggedAmount += Convert.ToDouble(row[StringTable.GetString454()]);
                    ownerFlaggedCount++;
                }
                else
                {
                    ownerRegularAmount += Convert.ToDouble(row[StringTable.GetString454()]);
                    ownerRegularCount++;
                }

                hasMovements = true;
            }

            // Same flag split as the owner loop. Both parts feed grossBalance; only the regular
            // part feeds netBalance.
            foreach (DataRow row in departmentRecords.Rows)
            {
                if (Convert.ToInt32(row[StringTable.GetString496()]) == 1)
                {
                    departmentFlaggedAmount += Convert.ToDouble(row[StringTable.GetString454()]);
                    departmentFlaggedCount++;
                }
                else
                {
                    departmentRegularAmount += Convert.ToDouble(row[StringTable.GetString454()]);
                    departmentRegularCount++;
                }

                hasMovements = true;
            }

            // Same flag split again, applied to the status rows.
            foreach (DataRow row in statusRecords.Rows)
            {
                if (Convert.ToInt32(row[StringTable.GetString496()]) == 1)
                {
                    statusFlaggedAmount += Convert.ToDouble(row[StringTable.GetString454()]);
                    statusFlaggedCount++;
                }
                else
                {
                    statusRegularAmount += Convert.ToDouble(row[StringTable.GetString454()]);
                    statusRegularCount++;
                }

                hasMovements = true;
            }

            // Line, detail and history rows are only summed, with no flag split. Every row counts
            // toward hasMovements.
            foreach (DataRow row in lineItems.Rows)
            {
                lineAmount += Convert.ToDouble(row[StringTable.GetString497()]);

                hasMovements = true;
            }

            foreach (DataRow row in detailItems.Rows)
            {
                detailAmount += Convert.ToDouble(row[StringTable.GetString497()]);

                hasMovements = true;
            }

            foreach (DataRow row in historyItems.Rows)
            {
                historyAmount += Convert.ToDouble(row[StringTable.GetString497()]);

                hasMovements = true;
            }

            // Owner labels show the regular and flagged parts separately. The department and
            // status labels just below show the total row count and the regular-plus-flagged sum;
            // their regular-only parts are shown further down.
            ownerRegularCountLabel.Text = ownerRegularCount.ToString();
            ownerRegularAmountLabel.Text = StringTable.GetString495() + ownerRegularAmount.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            ownerFlaggedCountLabel.Text = ownerFlaggedCount.ToString();
            ownerFlaggedAmountLabel.Text = StringTable.GetString495() + ownerFlaggedAmount.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            departmentCountLabel.Text = departmentRecords.Rows.Count.ToString();
            departmentAmountLabel.Text = StringTable.GetString498() + (departmentRegularAmount + departmentFlaggedAmount).ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            statusCountLabel.Text = statusRecords.Rows.Count.ToString();
            statusAmountLabel.Text = StringTable.GetString498() + (statusRegularAmount + statusFlaggedAmount).ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);

            // Example: owner regular 500 and flagged 200, department 150 plus 50, status 100 plus
            // 0 gives 700 − 200 − 100 = 400.
            grossBalance = ownerRegularAmount + ownerFlaggedAmount - departmentRegularAmount - departmentFlaggedAmount - statusRegularAmount - statusFlaggedAmount;

            // The label starts with the GetText127 prefix. BuildReport drops the first character
            // of this text when it builds the JSON.
            grossTotalLabel.Text = StringTable.GetText127() + grossBalance.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);

            // Copies the owner regular label texts, so these lines must stay after those labels
            // are set. The summary has no data of its own.
            summaryCountLabel.Text = ownerRegularCountLabel.Text;
            summaryAmountLabel.Text = ownerRegularAmountLabel.Text;

            // Among the movement labels, GetString495 prefixes the amounts that netBalance adds
            // and GetString498 the amounts it subtracts.
            departmentRegularCountLabel.Text = departmentRegularCount.ToString();
            departmentRegularAmountLabel.Text = StringTable.GetString498() + departmentRegularAmount.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            statusRegularCountLabel.Text = statusRegularCount.ToString();
            statusRegularAmountLabel.Text = StringTable.GetString498() + statusRegularAmount.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            lineCountLabel.Text = lineItems.Rows.Count.ToString();
            lineAmountLabel.Text = StringTable.GetString495() + lineAmount.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            detailCountLabel.Text = detailItems.Rows.Count.ToString();
            detailAmountLabel.Text = StringTable.GetString498() + detailAmount.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            historyCountLabel.Text = historyItems.Rows.Count.ToString();
            historyAmountLabel.Text = StringTable.GetString498() + historyAmount.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            receiptCountLabel.Text = receiptCount.ToString();
            receiptAmountLabel.Text = StringTable.GetString495() + receiptAmount.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            orderCountLabel.Text = orderCount.ToString();
            orderAmountLabel.Text = StringTable.GetString498() + orderAmount.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);

            // Flagged owner, department and status amounts are left out here. Example: 500 − 150 −
            // 100 + 80 − 30 − 20 + 60 − 40 = 300.
            netBalance = ownerRegularAmount - departmentRegularAmount - statusRegularAmount + lineAmount - detailAmount - historyAmount + receiptAmount - orderAmount;

            netBalanceLabel.Text = StringTable.GetString499() + netBalance.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            // Remaining is net minus both note amounts, and is shown but not stored. With net 300
            // and notes 50 and 25 it shows 225.
            remainingAmountLabel.Text = StringTable.GetString495() + (netBalance - firstNoteAmount - secondNoteAmount).ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Saving needs at least one movement row. If the current user already passes
        /// ExistsForKey(9, ...), the save runs under that name without a prompt. Otherwise
        /// CodeEntryDialog(9) asks for a code, and only an OK result saves, using the typed text as
        /// the user name. Cancel does nothing, and the using block disposes the dialog either way.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (!hasMovements)
            {
                MessageBox.Show(StringTable.GetString500());
                return;
            }

            if (lookupQueries.ExistsForKey(9, MainForm.CurrentUserName))
            {
                SaveRecord(MainForm.CurrentUserName);
                return;
            }

            using (var dialog = new CodeEntryDialog(9))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    SaveRecord(dialog.CodeBox.Text);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation first; any answer but Yes returns with nothing changed.
        /// UpdateStock returning more than zero counts as success. After success the button states
        /// match those LoadSummary sets for a record with an end value.
        /// </summary>
        private void SaveRecord(string userName)
        {
            if (MessageBox.Show(StringTable.GetString501(), StringTable.GetText339(), MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            var queries = new RecordQueries();

            // netBalance and grossBalance are the values computed by LoadSummary when the form
            // opened; they are not recomputed here.
            if (itemRepository.UpdateStock(recordId, userName, netBalance, grossBalance) > 0)
            {
                SaveButton.Enabled = false;
                PrintButton.Enabled = true;
                exportButton.Enabled = true;

                var id = Convert.ToInt32(idTextBox.Text);

                // Re-reads the header row only to refresh endTextBox; every other label keeps the
                // totals from the form's load. An empty result would throw at Rows[0] after the
                // update has already succeeded.
                var record = queries.SelectByCode(id);
                endTextBox.Text = record.Rows[0][StringTable.GetString491()].ToString();
                // endTextBox must be refreshed before this call, because BuildReport copies its
                // text into the JSON.
                var report = BuildReport(true);

                itemRepository.UpdateName(id, report);

                // The backup prompt appears only after a successful update, and declining it
                // leaves the save in place.
                if (MessageBox.Show(StringTable.GetString502(), StringTable.GetString503(), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    MiscUtilities.BackupDatabase();
                }
            }
            else
            {
                // A result of zero or less leaves the buttons as they were, so the user can try
                // again.
                MessageBox.Show(StringTable.GetString504(), StringTable.GetText59());
            }
        }

        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so Escape reaches this handler
        /// whichever control has focus. It calls Dispose, whereas CloseButton_Click calls Close.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Dispose();
            }
        }

        /// <summary>
        /// Reloads attachments and tags, then walks the eight movement tables and those two. For
        /// each movement table it builds a JSON-style list and a text block split into left and
        /// right halves; attachments and tags get a list and a single text block. With asJson it
        /// returns one JSON string built from the text boxes, the label texts and the lists.
        /// Otherwise it writes a text report through FileExporter and returns null.
        /// </summary>
        private string BuildReport(bool asJson = false)
        {
            attachments = itemRepository.LoadAttachments(recordId);
            tags = itemRepository.LoadTags(recordId);

            // Every accumulator starts at the GetText32 value. The checks against json below
            // compare with that same value to tell whether anything has been appended yet.
            var ownerLeft = StringTable.GetText32(); var ownerRight = StringTable.GetText32(); var departmentLeft = StringTable.GetText32(); var departmentRight = StringTable.GetText32();
            var statusLeft = StringTable.GetText32(); var statusRight = StringTable.GetText32(); var lineLeft = StringTable.GetText32(); var lineRight = StringTable.GetText32();
            var detailLeft = StringTable.GetText32(); var detailRight = StringTable.GetText32(); var historyLeft = StringTable.GetText32(); var historyRight = StringTable.GetText32();
            var receiptLeft = StringTable.GetText32(); var receiptRight = StringTable.GetText32(); var orderLeft = StringTable.GetText32(); var orderRight = StringTable.GetText32();
            var attachmentRows = StringTable.GetText32(); var tagRows = StringTable.GetText32(); var json = StringTable.GetText32(); var ownerJson = StringTable.GetText32();
            var departmentJson = StringTable.GetText32(); var statusJson = StringTable.GetText32(); var lineJson = StringTable.GetText32(); var detailJson = StringTable.GetText32();
            var historyJson = StringTable.GetText32(); var receiptJson = StringTable.GetText32(); var orderJson = StringTable.GetText32(); var attachmentJson = StringTable.GetText32();
            var tagJson = StringTable.GetText32();
            // position numbers the rows from 1. half is how many rows go to the left column,
            // rounded up.
            var position = 1;
            var half = ownerRecords.Rows.Count / 2;

            // Adds one when the row count is odd. Example: 5 rows gives 5 / 2 = 2, and 2 + 2 < 5
            // raises it to 3, so rows 1 to 3 go left and 4 and 5 go right. 4 rows stays at 2, and
            // 0 rows leaves both sides at their start value.
            if (half + half < ownerRecords.Rows.Count)
            {
                half++;
            }

            foreach (DataRow row in ownerRecords.Rows)
            {
                // The GetText42 separator is added only once json holds an element, so it falls
                // between elements and never before the first.
                if (json != StringTable.GetText32())
                {
                    json += StringTable.GetText42();
                }

                // Owner elements use columns GetString506, GetString497 and GetString509 between
                // the fixed pieces GetString505, 507, 508 and 510. Values are concatenated, so
                // each appears as its ToString text.
                json += StringTable.GetString505() + row[StringTable.GetString506()] + StringTable.GetString507() + row[StringTable.GetString497()] + StringTable.GetString508() + row[StringTable.GetString509()] + StringTable.GetString510();

                // Rows 1 to half go to ownerLeft and the rest to ownerRight. Each text row is
                // wrapped in GetString511 and GetString513, with GetString512 between fields.
                if (position <= half)
                {
                    ownerLeft += StringTable.GetString511() + row[StringTable.GetString506()] + StringTable.GetString512() +
                          row[StringTable.GetString497()] + StringTable.GetString512() + row[StringTable.GetString509()] + StringTable.GetString513();
                }
                else
                {
                    ownerRight += StringTable.GetString511() + row[StringTable.GetString506()] + StringTable.GetString512() +
                          row[StringTable.GetString497()] + StringTable.GetString512() + row[StringTable.GetString509()] + StringTable.GetString513();
                }

                position++;
            }

            // The wrapper pieces GetString514 and GetString515 are added even when no rows were
            // appended, so an empty table still gives a wrapped, empty list.
            ownerJson = StringTable.GetString514() + json + StringTable.GetString515();

            // Puts json back to its start value before the next table, so elements never carry
            // over between lists.
            if (json != StringTable.GetText32())
            {
                json = StringTable.GetText32();
            }

            // Department rows use key column GetString516 and amount column GetString454, the same
            // columns LoadSummary summed.
            position = 1;
            half = departmentRecords.Rows.Count / 2;

            if (half + half < departmentRecords.Rows.Count)
            {
                half++;
            }

            foreach (DataRow row in departmentRecords.Rows)
            {
                if (json != StringTable.GetText32())
                {
                    json += StringTable.GetText42();
                }

                // In the JSON the amount is converted with the invariant culture; the text rows
                // below concatenate the raw value, which formats with the current culture.
                json += StringTable.GetString505() + row[StringTable.GetString516()] + StringTable.GetString507() + Convert.ToString(row[StringTable.GetString454()], CultureInfo.InvariantCulture) + StringTable.GetString508() + row[StringTable.GetString509()] + StringTable.GetString510();

                if (position <= half)
                {
                    departmentLeft += StringTable.GetString511() + row[StringTable.GetString516()] + StringTable.GetString512() +
                          row[StringTable.GetString454()] + StringTable.GetString512() + row[StringTable.GetString509()] + StringTable.GetString513();
                }
                else
                {
                    departmentRight += StringTable.GetString511() + row[StringTable.GetString516()] + StringTable.GetString512() +
                          row[StringTable.GetString454()] + StringTable.GetString512() + row[StringTable.GetString509()] + StringTable.GetString513();
                }

                position++;
            }

            departmentJson = StringTable.GetString514() + json + StringTable.GetString515();

            if (json != StringTable.GetText32())
            {
                json = StringTable.GetText32();
            }

            // Status rows are handled exactly like department rows, with the same columns and
            // pieces.
            position = 1;
            half = statusRecords.Rows.Count / 2;

            if (half + half < statusRecords.Rows.Count)
            {
                half++;
            }

            foreach (DataRow row in statusRecords.Rows)
            {
                if (json != StringTable.GetText32())
                {
                    json += StringTable.GetText42();
                }

                json += StringTable.GetString505() + row[StringTable.GetString516()] + StringTable.GetString507() + Convert.ToString(row[StringTable.GetString454()], CultureInfo.InvariantCulture) + StringTable.GetString508() + row[StringTable.GetString509()] + StringTable.GetString510();

                if (position <= half)
                {
                    statusLeft += StringTable.GetString511() + row[StringTable.GetString516()] + StringTable.GetString512() +
                          row[StringTable.GetString454()] + StringTable.GetString512() + row[StringTable.GetString509()] + StringTable.GetString513();
                }
                else
                {
                    statusRight += StringTable.GetString511() + row[StringTable.GetString516()] + StringTable.GetString512() +
                          row[StringTable.GetString454()] + StringTable.GetString512() + row[StringTable.GetString509()] + StringTable.GetString513();
                }

                position++;
            }

            statusJson = StringTable.GetString514() + json + StringTable.GetString515();

            if (json != StringTable.GetText32())
            {
                json = StringTable.GetText32();
            }

            position = 1;

            // Line, detail and history elements open with GetString517 instead of GetString505 and
            // use key column GetString518. Their amount is column GetString497, converted with the
            // invariant culture for the JSON.
            half = lineItems.Rows.Count / 2;

            if (half + half < lineItems.Rows.Count)
            {
                half++;
            }

            foreach (DataRow row in lineItems.Rows)
            {
                if (json != StringTable.GetText32())
                {
                    json += StringTable.GetText42();
                }

                json += StringTable.GetString517() + row[StringTable.GetString518()] + StringTable.GetString507() +
                      Convert.ToString(row[StringTable.GetString497()], CultureInfo.InvariantCulture) + StringTable.GetString508() + row[StringTable.GetString509()] + StringTable.GetString510();

                if (position <= half)
                {
                    lineLeft += StringTable.GetString511() + row[StringTable.GetString518()] + StringTable.GetString512() +
                          row[StringTable.GetString497()] + StringTable.GetString512() + row[StringTable.GetString509()] + StringTable.GetString513();
                }
                else
                {
                    lineRight += StringTable.GetString511() + row[StringTable.GetString518()] + StringTable.GetString512() +
                          row[StringTable.GetString497()] + StringTable.GetString512() + row[StringTable.GetString509()] + StringTable.GetString513();
                }

                position++;
            }

            lineJson = StringTable.GetString514() + json + StringTable.GetString515();

            if (json != StringTable.GetText32())
            {
                json = StringTable.GetText32();
            }

            position = 1;

            half = detailItems.Rows.Count / 2;

            if (half + half < detailItems.Rows.Count)
            {
                half++;
            }

            foreach (DataRow row in detailItems.Rows)
            {
                if (json != StringTable.GetText32())
                {
                    json += StringTable.GetText42();
                }

                json += StringTable.GetString517() + row[StringTable.GetString518()] + StringTable.GetString507() +
                      Convert.ToString(row[StringTable.GetString497()], CultureInfo.InvariantCulture) + StringTable.GetString508() + row[StringTable.GetString509()] + StringTable.GetString510();

                if (position <= half)
                {
                    detailLeft += StringTable.GetString511() + row[StringTable.GetString518()] + StringTable.GetString512() +
                          row[StringTable.GetString497()] + StringTable.GetString512() + row[StringTable.GetString509()] + StringTable.GetString513();
                }
                else
                {
                    detailRight += StringTable.GetString511() + row[StringTable.GetString518()] + StringTable.GetString512() +
                          row[StringTable.GetString497()] + StringTable.GetString512() + row[StringTable.GetString509()] + StringTable.GetString513();
                }

                position++;
            }

            detailJson = StringTable.GetString514() + json + StringTable.GetString515();

            if (json != StringTable.GetText32())
            {
                json = StringTable.GetText32();
            }

            position = 1;

            half = historyItems.Rows.Count / 2;

            if (half + half < historyItems.Rows.Count)
            {
                half++;
            }

            foreach (DataRow row in historyItems.Rows)
            {
                if (json != StringTable.GetText32())
                {
                    json += StringTable.GetText42();
                }

                json += StringTable.GetString517() + row[StringTable.GetString518()] + StringTable.GetString507() +
                      Convert.ToString(row[StringTable.GetString497()], CultureInfo.InvariantCulture) + StringTable.GetString508() + row[StringTable.GetString509()] + StringTable.GetString510();

                if (position <= half)
                {
                    historyLeft += StringTable.GetString511() + row[StringTable.GetString518()] + StringTable.GetString512() +
                          row[StringTable.GetString497()] + StringTable.GetString512() + row[StringTable.GetString509()] + StringTable.GetString513();
                }
                else
                {
                    historyRight += StringTable.GetString511() + row[StringTable.GetString518()] + StringTable.GetString512() +
                          row[StringTable.GetString497()] + StringTable.GetString512() + row[StringTable.GetString509()] + StringTable.GetString513();
                }

                position++;
            }

            historyJson = StringTable.GetString514() + json + StringTable.GetString515();

            if (json != StringTable.GetText32())
            {
                json = StringTable.GetText32();
            }

            position = 1;
            // Receipt and order elements open with GetString519, put the GetText47 amount first,
            // and place the serialized GetString521 column after GetString520.
            half = receiptDetails.Rows.Count / 2;

            if (half + half < receiptDetails.Rows.Count)
            {
                half++;
            }

            foreach (DataRow row in receiptDetails.Rows)
            {
                // JavaScriptSerializer turns the GetString521 value into a JSON literal, quoting
                // and escaping it when it is a string. A new serializer is created for each row.
                var serializer = new JavaScriptSerializer();

                if (json != StringTable.GetText32())
                {
                    json += StringTable.GetText42();
                }

                json += StringTable.GetString519() + Convert.ToString(row[StringTable.GetText47()], CultureInfo.InvariantCulture) + StringTable.GetString520() + serializer.Serialize(
                          row[StringTable.GetString521()]) + StringTable.GetString508() +
                      row[StringTable.GetString509()] + StringTable.GetString510();

                if (position <= half)
                {
                    // In the text rows the field order is amount, then GetString509, then
                    // GetString521, which differs from the JSON order.
                    receiptLeft += StringTable.GetString511() + row[StringTable.GetText47()] + StringTable.GetString512() + row[StringTable.GetString509()] + StringTable.GetString512() +
                          row[StringTable.GetString521()] + StringTable.GetString513();
                }
                else
                {
                    receiptRight += StringTable.GetString511() + row[StringTable.GetText47()] + StringTable.GetString512() + row[StringTable.GetString509()] + StringTable.GetString512() +
                          row[StringTable.GetString521()] + StringTable.GetString513();
                }

                position++;
            }

            receiptJson = StringTable.GetString514() + json + StringTable.GetString515();

            if (json != StringTable.GetText32())
            {
                json = StringTable.GetText32();
            }

            position = 1;
            half = orderLines.Rows.Count / 2;

            if (half + half < orderLines.Rows.Count)
            {
                half++;
            }

            foreach (DataRow row in orderLines.Rows)
            {
                var serializer = new JavaScriptSerializer();

                if (json != StringTable.GetText32())
                {
                    json += StringTable.GetText42();
                }

                json += StringTable.GetString519() + Convert.ToString(row[StringTable.GetText47()], CultureInfo.InvariantCulture) + StringTable.GetString520() + serializer.Serialize(
                          row[StringTable.GetString521()]) + StringTable.GetString508() +
                      row[StringTable.GetString509()] + StringTable.GetString510();

                if (position <= half)
                {
                    orderLeft += StringTable.GetString511() + row[StringTable.GetText47()] + StringTable.GetString512() + row[StringTable.GetString509()] + StringTable.GetString512() +
                          row[StringTable.GetString521()] + StringTable.GetString513();
                }
                else
                {
                    orderRight += StringTable.GetString511() + row[StringTable.GetText47()] + StringTable.GetString512() + row[StringTable.GetString509()] + StringTable.GetString512() +
                          row[StringTable.GetString521()] + StringTable.GetString513();
                }

                position++;
            }

            orderJson = StringTable.GetString514() + json + StringTable.GetString515();

            if (json != StringTable.GetText32())
            {
                json = StringTable.GetText32();
            }

            // Attachments get no left/right split: every row goes to attachmentRows. Only the
            // GetText2 column passes through the serializer; the other three columns are
            // concatenated raw.
            foreach (DataRow row in attachments.Rows)
            {
                var serializer = new JavaScriptSerializer();

                if (json != StringTable.GetText32())
                {
                    json += StringTable.GetText42();
                }

                json += StringTable.GetString522() + row[StringTable.GetString523()] + StringTable.GetString524() +
                      row[StringTable.GetText359()] + StringTable.GetString525() + serializer.Serialize(row[StringTable.GetText2()]) + StringTable.GetString526() +
                      row[StringTable.GetText47()] + StringTable.GetString527();

                attachmentRows += StringTable.GetString511() + row[StringTable.GetString523()] + StringTable.GetString512() +
                       row[StringTable.GetText359()] + StringTable.GetString512() + row[StringTable.GetText2()] + StringTable.GetString512() +
                       row[StringTable.GetText47()] + StringTable.GetString513();
            }

            attachmentJson = StringTable.GetString514() + json + StringTable.GetString515();

            if (json != StringTable.GetText32())
            {
                json = StringTable.GetText32();
            }

            // Tags use the same columns and pieces as attachments and end in tagRows and tagJson.
            foreach (DataRow row in tags.Rows)
            {
                var serializer = new JavaScriptSerializer();

                if (json != StringTable.GetText32())
                {
                    json += StringTable.GetText42();
                }

                json += StringTable.GetString522() + row[StringTable.GetString523()] + StringTable.GetString524() +
                      row[StringTable.GetText359()] + StringTable.GetString525() + serializer.Serialize(row[StringTable.GetText2()]) + StringTable.GetString526() +
                      row[StringTable.GetText47()] + StringTable.GetString527();

                tagRows += StringTable.GetString511() + row[StringTable.GetString523()] + StringTable.GetString512() +
                       row[StringTable.GetText359()] + StringTable.GetString512() + row[StringTable.GetText2()] + StringTable.GetString512() +
                       row[StringTable.GetText47()] + StringTable.GetString513();
            }

            tagJson = StringTable.GetString514() + json + StringTable.GetString515();

            if (json != StringTable.GetText32())
            {
                json = StringTable.GetText32();
            }

            // The JSON branch leaves out the code text box and referenceText, and returns before
            // anything is written to a file.
            if (asJson)
            {
                // Remove(0, 1) drops the first character of each amount label, the position where
                // LoadSummary put its prefix string. Count labels are used unchanged. A label with
                // empty text would make Remove throw ArgumentOutOfRangeException.
                return StringTable.GetString528() + idTextBox.Text + StringTable.GetString529() + nameTextBox.Text + StringTable.GetString530() + startTextBox.Text + StringTable.GetString531() +
                       endTextBox.Text + StringTable.GetString532() + ownerRegularCountLabel.Text + StringTable.GetString533() + ownerRegularAmountLabel.Text.Remove(0, 1) + StringTable.GetString534() + ownerFlaggedCountLabel.Text +
                       StringTable.GetString535() +
                       ownerFlaggedAmountLabel.Text.Remove(0, 1) + StringTable.GetString536() + departmentCountLabel.Text + StringTable.GetString537() + departmentAmountLabel.Text.Remove(0, 1) + StringTable.GetString538() +
                       statusCountLabel.Text + StringTable.GetString539() + statusAmountLabel.Text.Remove(0, 1) + StringTable.GetString540() + grossTotalLabel.Text.Remove(0, 1) + StringTable.GetString541() +
                       remainingAmountLabel.Text.Remove(0, 1) + StringTable.GetString542() + firstNoteAmountLabel.Text.Remove(0, 1) + StringTable.GetString543() +
                       secondNoteAmountLabel.Text.Remove(0, 1) + StringTable.GetString544() + netBalanceLabel.Text.Remove(0, 1) + StringTable.GetString545() + summaryCountLabel.Text + StringTable.GetString546() +
                       summaryAmountLabel.Text.Remove(0, 1) + StringTable.GetString547() + departmentRegularCountLabel.Text + StringTable.GetString548() + departmentRegularAmountLabel.Text.Remove(0, 1) + StringTable.GetString549() +
                       statusRegularCountLabel.Text + StringTable.GetString550() + statusRegularAmountLabel.Text.Remove(0, 1) + StringTable.GetString551() + lineCountLabel.Text + StringTable.GetString552() +
                       lineAmountLabel.Text.Remove(0, 1) + StringTable.GetString553() + detailCountLabel.Text + StringTable.GetString554() + detailAmountLabel.Text.Remove(0, 1) + StringTable.GetString555() +
                       historyCountLabel.Text + StringTable.GetString556() + historyAmountLabel.Text.Remove(0, 1) + StringTable.GetString557() + receiptCountLabel.Text + StringTable.GetString558() +
                       receiptAmountLabel.Text.Remove(0, 1) + StringTable.GetString559() + orderCountLabel.Text + StringTable.GetString560() + orderAmountLabel.Text.Remove(0, 1) + StringTable.GetString561() +
                       netBalanceLabel.Text.Remove(0, 1) + StringTable.GetString562() + ownerJson + StringTable.GetString563() + departmentJson + StringTable.GetString564() +
                       statusJson + StringTable.GetString565() + lineJson + StringTable.GetString566() + detailJson +
                       StringTable.GetString567() + historyJson + StringTable.GetString568() + receiptJson + StringTable.GetString569() + orderJson + StringTable.GetString570() + attachmentJson + StringTable.GetString571() + tagJson +
                       StringTable.GetString527();
            }

            // The text report uses the full label texts, prefixes included, and adds the code text
            // box and referenceText. After the totals it lists each table's left and right blocks,
            // then attachmentRows and tagRows.
            var report = StringTable.GetString572() + codeTextBox.Text + StringTable.GetString573() + idTextBox.Text + StringTable.GetString574() + nameTextBox.Text + StringTable.GetString575() + referenceText + StringTable.GetString576() +
                  startTextBox.Text + StringTable.GetString577() + endTextBox.Text +
                  StringTable.GetString578() + ownerRegularCountLabel.Text + StringTable.GetString579() + ownerRegularAmountLabel.Text + StringTable.GetString580() + ownerFlaggedCountLabel.Text + StringTable.GetString579() + ownerFlaggedAmountLabel.Text + StringTable.GetString581() +
                  departmentCountLabel.Text + StringTable.GetString579() + departmentAmountLabel.Text + StringTable.GetString582() + statusCountLabel.Text +
                  StringTable.GetString579() + statusAmountLabel.Text + StringTable.GetString583() + grossTotalLabel.Text + StringTable.GetString584() + remainingAmountLabel.Text + StringTable.GetString585() + firstNoteAmountLabel.Text + StringTable.GetString586() +
                  secondNoteAmountLabel.Text + StringTable.GetString587() +
                  netBalanceLabel.Text + StringTable.GetString588() + summaryCountLabel.Text + StringTable.GetString579() + summaryAmountLabel.Text + StringTable.GetString589() + departmentRegularCountLabel.Text + StringTable.GetString579() + departmentRegularAmountLabel.Text +
                  StringTable.GetString590() + statusRegularCountLabel.Text + StringTable.GetString579() +
                  statusRegularAmountLabel.Text + StringTable.GetString591() + lineCountLabel.Text + StringTable.GetString579() + lineAmountLabel.Text + StringTable.GetString592() + detailCountLabel.Text + StringTable.GetString579() +
                  detailAmountLabel.Text + StringTable.GetString593() +
                  historyCountLabel.Text + StringTable.GetString579() + historyAmountLabel.Text + StringTable.GetString594() + receiptCountLabel.Text + StringTable.GetString579() + receiptAmountLabel.Text + StringTable.GetString595() + orderCountLabel.Text +
                  StringTable.GetString579() + orderAmountLabel.Text + StringTable.GetString583() + netBalanceLabel.Text + StringTable.GetString596() + ownerLeft + StringTable.GetString597() + ownerRight + StringTable.GetString598() +
                  departmentLeft +
                  StringTable.GetString597() + departmentRight + StringTable.GetString599() + statusLeft + StringTable.GetString597() + statusRight + StringTable.GetString600() + lineLeft + StringTable.GetString601() + lineRight + StringTable.GetString602() + detailLeft +
                  StringTable.GetString601() + detailRight + StringTable.GetString603() + historyLeft + StringTable.GetString601() + historyRight + StringTable.GetString604() + receiptLeft + StringTable.GetString605() + receiptRight +
                  StringTable.GetString606() + orderLeft + StringTable.GetString607() + orderRight + StringTable.GetString608() + attachmentRows + StringTable.GetString609() + tagRows + StringTable.GetString610();

            var exporter = new FileExporter();

            // Both the first two arguments are fixed StringTable values, so every export goes to
            // SaveTextFile with the same pair.
            exporter.SaveTextFile(StringTable.GetString611(), StringTable.GetString612(), report);

            // The text branch always returns null. ExportButton_Click ignores the result.
            return null;
        }

        /// <summary>
        /// Rebuilds the text report from the current labels and cached tables and saves it.
        /// Attachments and tags are reloaded on every click.
        /// </summary>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            BuildReport(false);
        }

        /// <summary>
        /// Passes label texts with their prefixes, referenceText and three cached tables to the
        /// printer. netBalanceLabel.Text appears twice in the argument list, and groupRecords may
        /// be null if its query failed.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            var printer = new ReceiptPrinter();

            printer.PrintLetterhead(codeTextBox.Text, idTextBox.Text, nameTextBox.Text, startTextBox.Text, endTextBox.Text, ownerRegularAmountLabel.Text, ownerFlaggedAmountLabel.Text, departmentAmountLabel.Text, statusAmountLabel.Text, grossTotalLabel.Text,
                summaryAmountLabel.Text, departmentRegularAmountLabel.Text, statusRegularAmountLabel.Text, lineAmountLabel.Text, detailAmountLabel.Text, historyAmountLabel.Text, receiptAmountLabel.Text, orderAmountLabel.Text, netBalanceLabel.Text, referenceText, netBalanceLabel.Text,
                remainingAmountLabel.Text, firstNoteAmountLabel.Text, secondNoteAmountLabel.Text, receiptDetails, orderLines, groupRecords);
        }

        /// <summary>
        /// Close, unlike the Escape handler's Dispose. closeButton also has DialogResult set to
        /// Cancel in InitializeComponent.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Both grid forms are built from recordId alone, load their own data and are shown
        /// modally.
        /// </summary>
        private void ResultGridButton_Click(object sender, EventArgs e)
        {
            var form = new ResultGridForm(recordId);
            form.ShowDialog();
        }

        private void DetailGridButton_Click(object sender, EventArgs e)
        {
            var form = new DetailGridForm(recordId);
            form.ShowDialog();
        }

        /// <summary>
        /// Returns silently when the owner table was never loaded. Below 200 rows it opens the
        /// table in a modal DataTableForm; at 200 or more it shows a message instead.
        /// </summary>
        private void OwnerListButton_Click(object sender, EventArgs e)
        {
            if (ownerRecords == null)
            {
                return;
            }

            if (ownerRecords.Rows.Count < 200)
            {
                var form = new DataTableForm(ownerRecords);
                form.ShowDialog();
            }
            else
            {
                MessageBox.Show(StringTable.GetString613());
            }
        }

        /// <summary>
        /// Each of these buttons hands a table cached by LoadSummary to its own modal form without
        /// a size check. GroupListButton_Click may pass null when the group query failed.
        /// </summary>
        private void DepartmentListButton_Click(object sender, EventArgs e)
        {
            var form = new AlignedGridDialog(departmentRecords);
            form.ShowDialog();
        }

        private void StatusListButton_Click(object sender, EventArgs e)
        {
            var form = new SummaryListForm(statusRecords);
            form.ShowDialog();
        }

        private void LineListButton_Click(object sender, EventArgs e)
        {
            var form = new ReportListForm(lineItems);
            form.ShowDialog();
        }

        private void DetailListButton_Click(object sender, EventArgs e)
        {
            var form = new OrderResultsForm(detailItems);
            form.ShowDialog();
        }

        private void HistoryListButton_Click(object sender, EventArgs e)
        {
            var form = new EntryListForm2(historyItems);
            form.ShowDialog();
        }

        private void ReceiptListButton_Click(object sender, EventArgs e)
        {
            var form = new ItemListDialog(receiptDetails);
            form.ShowDialog();
        }

        private void OrderListButton_Click(object sender, EventArgs e)
        {
            var form = new ExtendedListDialog(orderLines);
            form.ShowDialog();
        }

        private void GroupListButton_Click(object sender, EventArgs e)
        {
            var form = new TwoColumnGridDialog(groupRecords);
            form.ShowDialog();
        }

        /// <summary>
        /// Disposes the components container when present, then lets Form dispose the controls it
        /// holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, suspends layout on the panels and the form, sets positions,
        /// fonts, colours and StringTable texts, adds controls to contentPanel and to the form,
        /// then resumes layout. Export and Print start disabled and Save enabled; LoadSummary then
        /// resets all three. Count and amount labels get placeholder text that LoadSummary
        /// replaces. KeyPreview is set to true here, which Form_KeyDown depends on.
        /// </summary>
        private void InitializeComponent()
        {
            var style1 = new DataGridViewCellStyle();

            var style2 = new DataGridViewCellStyle();
            var style3 = new DataGridViewCellStyle();
            var style4 = new DataGridViewCellStyle();
            var style5 = new DataGridViewCellStyle();
            var style6 = new DataGridViewCellStyle();

            var style7 = new DataGridViewCellStyle();
            var style8 = new DataGridViewCellStyle();
            var style9 = new DataGridViewCellStyle();
            var style10 = new DataGridViewCellStyle();
            var style11 = new DataGridViewCellStyle();
            var style12 = new DataGridViewCellStyle();

            var style13 = new DataGridViewCellStyle();

            var resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordDetailForm));
            nameTextBox = new TextBox();
            nameLabel = new Label();
            netBalanceLabel = new Label();
            departmentAmountPanel = new Panel();
            departmentAmountLabel = new Label();
            departmentCountPanel = new Panel();
            departmentCountLabel = new Label();
            departmentCaption = new Label();
            summaryCountPanel = new Panel();
            summaryCountLabel = new Label();
            summaryCaption = new Label();
            summaryAmountPanel = new Panel();
            summaryAmountLabel = new Label();
            startTextBox = new TextBox();
            startLabel = new Label();
            statusCountPanel = new Panel();
            statusCountLabel = new Label();
            statusCaption = new Label();
            statusAmountPanel = new Panel();
            statusAmountLabel = new Label();
            endTextBox = new TextBox();
            endLabel = new Label();
            idTextBox = new TextBox();
            idLabel = new Label();
            detailCountPanel = new Panel();
            detailCountLabel = new Label();
            detailCaption = new Label();
            detailAmountPanel = new Panel();
            detailAmountLabel = new Label();
            lineAmountPanel = new Panel();
            lineAmountLabel = new Label();
            lineCountPanel = new Panel();
            lineCountLabel = new Label();
            lineCaption = new Label();
            historyAmountPanel = new Panel();
            historyAmountLabel = new Label();
            historyCountPanel = new Panel();
            historyCountLabel = new Label();
            historyCaption = new Label();
            grossCaption = new Label();
            ownerRegularCountPanel = new Panel();
            ownerRegularCountLabel = new Label();
            ownerRegularCaption = new Label();
            ownerRegularAmountPanel = new Panel();
            ownerRegularAmountLabel = new Label();
            ownerFlaggedAmountPanel = new Panel();
            ownerFlaggedAmountLabel = new Label();
            ownerFlaggedCountPanel = new Panel();
            ownerFlaggedCountLabel = new Label();
            ownerFlaggedCaption = new Label();
            grossTotalLabel = new Label();
            rightHeading = new Label();
            departmentRegularCountPanel = new Panel();
            departmentRegularCountLabel = new Label();
            departmentRegularCaption = new Label();
            departmentRegularAmountPanel = new Panel();
            departmentRegularAmountLabel = new Label();
            statusRegularCountPanel = new Panel();
            statusRegularCountLabel = new Label();
            statusRegularCaption = new Label();
            statusRegularAmountPanel = new Panel();
            statusRegularAmountLabel = new Label();
            receiptAmountPanel = new Panel();
            receiptAmountLabel = new Label();
            receiptCountPanel = new Panel();
            receiptCountLabel = new Label();
            receiptCaption = new Label();
            orderAmountPanel = new Panel();
            orderAmountLabel = new Label();
            orderCountPanel = new Panel();
            orderCountLabel = new Label();
            orderCaption = new Label();
            contentPanel = new Panel();
            secondNoteAmountPanel = new Panel();
            secondNoteAmountLabel = new Label();
            secondNoteCaptionPanel = new Panel();
            secondNoteCaption = new Label();
            leftHeading = new Label();
            firstNoteAmountPanel = new Panel();
            firstNoteAmountLabel = new Label();
            firstNoteCaptionPanel = new Panel();
            firstNoteCaption = new Label();
            remainingCaptionPanel = new Panel();
            remainingCaption = new Label();
            remainingAmountPanel = new Panel();
            remainingAmountLabel = new Label();
            gridColumn1 = new DataGridViewTextBoxColumn();
            gridColumn2 = new DataGridViewTextBoxColumn();
            gridColumn3 = new DataGridViewTextBoxColumn();
            gridColumn4 = new DataGridViewTextBoxColumn();
            gridColumn5 = new DataGridViewTextBoxColumn();
            gridColumn6 = new DataGridViewTextBoxColumn();
            gridColumn7 = new DataGridViewTextBoxColumn();
            gridColumn8 = new DataGridViewTextBoxColumn();
            gridColumn9 = new DataGridViewTextBoxColumn();
            gridColumn10 = new DataGridViewTextBoxColumn();
            gridColumn11 = new DataGridViewTextBoxColumn();
            gridColumn12 = new DataGridViewTextBoxColumn();
            gridColumn13 = new DataGridViewTextBoxColumn();
            gridColumn14 = new DataGridViewTextBoxColumn();
            gridColumn15 = new DataGridViewTextBoxColumn();
            gridColumn16 = new DataGridViewTextBoxColumn();
            gridColumn17 = new DataGridViewTextBoxColumn();
            gridColumn18 = new DataGridViewTextBoxColumn();
            codeTextBox = new TextBox();
            codeLabel = new Label();
            exportButton = new Button();
            closeButton = new Button();
            PrintButton = new Button();
            detailGridButton = new Button();
            resultGridButton = new Button();
            statusListButton = new Button();
            departmentListButton = new Button();
            orderListButton = new Button();
            receiptListButton = new Button();
            historyListButton = new Button();
            detailListButton = new Button();
            lineListButton = new Button();
            groupListButton = new Button();
            ownerListButton = new Button();
            SaveButton = new Button();
            departmentAmountPanel.SuspendLayout();
            departmentCountPanel.SuspendLayout();
            summaryCountPanel.SuspendLayout();
            summaryAmountPanel.SuspendLayout();
            statusCountPanel.SuspendLayout();
            statusAmountPanel.SuspendLayout();
            detailCountPanel.SuspendLayout();
            detailAmountPanel.SuspendLayout();
            lineAmountPanel.SuspendLayout();
            lineCountPanel.SuspendLayout();
            historyAmountPanel.SuspendLayout();
            historyCountPanel.SuspendLayout();
            ownerRegularCountPanel.SuspendLayout();
            ownerRegularAmountPanel.SuspendLayout();
            ownerFlaggedAmountPanel.SuspendLayout();
            ownerFlaggedCountPanel.SuspendLayout();
            departmentRegularCountPanel.SuspendLayout();
            departmentRegularAmountPanel.SuspendLayout();
            statusRegularCountPanel.SuspendLayout();
            statusRegularAmountPanel.SuspendLayout();
            receiptAmountPanel.SuspendLayout();
            receiptCountPanel.SuspendLayout();
            orderAmountPanel.SuspendLayout();
            orderCountPanel.SuspendLayout();
            contentPanel.SuspendLayout();
            secondNoteAmountPanel.SuspendLayout();
            secondNoteCaptionPanel.SuspendLayout();
            firstNoteAmountPanel.SuspendLayout();
            firstNoteCaptionPanel.SuspendLayout();
            remainingCaptionPanel.SuspendLayout();
            remainingAmountPanel.SuspendLayout();
            SuspendLayout();

            nameTextBox.BackColor = Color.White;
            nameTextBox.CharacterCasing = CharacterCasing.Upper;
            nameTextBox.Location = new Point(123, 52);
            nameTextBox.Margin = new Padding(4, 5, 4, 5);
            nameTextBox.MaxLength = 7;
            nameTextBox.Name = StringTable.GetString614();
            nameTextBox.ReadOnly = true;
            nameTextBox.Size = new Size(545, 27);
            nameTextBox.TabIndex = 204;

            nameLabel.AutoSize = true;
            nameLabel.ForeColor = Color.FromArgb(64, 64, 64);
            nameLabel.Location = new Point(27, 55);
            nameLabel.Margin = new Padding(4, 0, 4, 0);
            nameLabel.Name = StringTable.GetText86();
            nameLabel.Size = new Size(57, 19);
            nameLabel.TabIndex = 203;
            nameLabel.Text = StringTable.GetString615();

            netBalanceLabel.Font = new Font(StringTable.GetText7(), 20.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            netBalanceLabel.ForeColor = Color.FromArgb(106, 4, 15);
            netBalanceLabel.Location = new Point(237, 20);
            netBalanceLabel.Margin = new Padding(4, 0, 4, 0);
            netBalanceLabel.Name = StringTable.GetString616();
            netBalanceLabel.Size = new Size(232, 43);
            netBalanceLabel.TabIndex = 215;
            netBalanceLabel.Text = StringTable.GetString617();
            netBalanceLabel.TextAlign = ContentAlignment.MiddleLeft;

            departmentAmountPanel.BackColor = Color.Honeydew;
            departmentAmountPanel.Controls.Add(departmentAmountLabel);
            departmentAmountPanel.Location = new Point(335, 387);
            departmentAmountPanel.Margin = new Padding(4, 5, 4, 5);
            departmentAmountPanel.Name = StringTable.GetString618();
            departmentAmountPanel.Size = new Size(173, 46);
            departmentAmountPanel.TabIndex = 226;

            departmentAmountLabel.ForeColor = Color.FromArgb(192, 0, 0);
            departmentAmountLabel.Location = new Point(17, 11);
            departmentAmountLabel.Margin = new Padding(4, 0, 4, 0);
            departmentAmountLabel.Name = StringTable.GetString619();
            departmentAmountLabel.Size = new Size(139, 30);
            departmentAmountLabel.TabIndex = 211;
            departmentAmountLabel.Text = StringTable.GetString617();
            departmentAmountLabel.TextAlign = ContentAlignment.TopRight;

            departmentCountPanel.BackColor = Color.Honeydew;
            departmentCountPanel.Controls.Add(departmentCountLabel);
            departmentCountPanel.Controls.Add(departmentCaption);
            departmentCountPanel.Location = new Point(64, 387);
            departmentCountPanel.Margin = new Padding(4, 5, 4, 5);
            departmentCountPanel.Name = StringTable.GetString620();
            departmentCountPanel.Size = new Size(269, 46);
            departmentCountPanel.TabIndex = 224;

            departmentCountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            departmentCountLabel.ForeColor = Color.FromArgb(64, 64, 64);
            departmentCountLabel.Location = new Point(139, 6);
            departmentCountLabel.Margin = new Padding(4, 0, 4, 0);
            departmentCountLabel.Name = StringTable.GetString621();
            departmentCountLabel.Size = new Size(122, 30);
            departmentCountLabel.TabIndex = 211;
            departmentCountLabel.Text = StringTable.GetText165();
            departmentCountLabel.TextAlign = ContentAlignment.TopRight;

            departmentCaption.AutoSize = true;
            departmentCaption.ForeColor = Color.FromArgb(64, 64, 64);
            departmentCaption.Location = new Point(4, 12);
            departmentCaption.Margin = new Padding(4, 0, 4, 0);
            departmentCaption.Name = StringTable.GetString622();
            departmentCaption.Size = new Size(95, 19);
            departmentCaption.TabIndex = 204;
            departmentCaption.Text = StringTable.GetString623();

            summaryCountPanel.BackColor = Color.Honeydew;
            summaryCountPanel.Controls.Add(summaryCountLabel);
            summaryCountPanel.Controls.Add(summaryCaption);
            summaryCountPanel.Location = new Point(598, 69);
            summaryCountPanel.Margin = new Padding(4, 5, 4, 5);
            summaryCountPanel.Name = StringTable.GetString624();
            summaryCountPanel.Size = new Size(300, 46);
            summaryCountPanel.TabIndex = 223;

            summaryCountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            summaryCountLabel.ForeColor = Color.FromArgb(64, 64, 64);
            summaryCountLabel.Location = new Point(182, 8);
            summaryCountLabel.Margin = new Padding(4, 0, 4, 0);
            summaryCountLabel.Name = StringTable.GetString625();
            summaryCountLabel.Size = new Size(110, 30);
            summaryCountLabel.TabIndex = 211;
            summaryCountLabel.Text = StringTable.GetText165();
            summaryCountLabel.TextAlign = ContentAlignment.TopRight;

            summaryCaption.AutoSize = true;
            summaryCaption.ForeColor = Color.FromArgb(64, 64, 64);
            summaryCaption.Location = new Point(4, 13);
            summaryCaption.Margin = new Padding(4, 0, 4, 0);
            summaryCaption.Name = StringTable.GetString626();
            summaryCaption.Size = new Size(120, 19);
            summaryCaption.TabIndex = 204;
            summaryCaption.Text = StringTable.GetString627();

            summaryAmountPanel.BackColor = Color.Honeydew;
            summaryAmountPanel.Controls.Add(summaryAmountLabel);
            summaryAmountPanel.Location = new Point(903, 69);
            summaryAmountPanel.Margin = new Padding(4, 5, 4, 5);
            summaryAmountPanel.Name = StringTable.GetString628();
            summaryAmountPanel.Size = new Size(141, 46);
            summaryAmountPanel.TabIndex = 225;

            summaryAmountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            summaryAmountLabel.ForeColor = Color.Green;
            summaryAmountLabel.Location = new Point(8, 6);
            summaryAmountLabel.Margin = new Padding(4, 0, 4, 0);
            summaryAmountLabel.Name = StringTable.GetString629();
            summaryAmountLabel.Size = new Size(127, 30);
            summaryAmountLabel.TabIndex = 211;
            summaryAmountLabel.Text = StringTable.GetString617();
            summaryAmountLabel.TextAlign = ContentAlignment.TopRight;

            startTextBox.BackColor = Color.White;
            startTextBox.CharacterCasing = CharacterCasing.Upper;
            startTextBox.Location = new Point(123, 86);
            startTextBox.Margin = new Padding(4, 5, 4, 5);
            startTextBox.MaxLength = 7;
            startTextBox.Name = StringTable.GetString630();
            startTextBox.ReadOnly = true;
            startTextBox.Size = new Size(235, 27);
            startTextBox.TabIndex = 237;

            startLabel.AutoSize = true;
            startLabel.ForeColor = Color.FromArgb(64, 64, 64);
            startLabel.Location = new Point(21, 90);
            startLabel.Margin = new Padding(4, 0, 4, 0);
            startLabel.Name = StringTable.GetText66();
            startLabel.Size = new Size(72, 19);
            startLabel.TabIndex = 236;
            startLabel.Text = StringTable.GetString631();

            statusCountPanel.BackColor = Color.White;
            statusCountPanel.Controls.Add(statusCountLabel);
            statusCountPanel.Controls.Add(statusCaption);
            statusCountPanel.Location = new Point(64, 437);
            statusCountPanel.Margin = new Padding(4, 5, 4, 5);
            statusCountPanel.Name = StringTable.GetText218();
            statusCountPanel.Size = new Size(269, 46);
            statusCountPanel.TabIndex = 238;

            statusCountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            statusCountLabel.ForeColor = Color.FromArgb(64, 64, 64);
            statusCountLabel.Location = new Point(139, 6);
            statusCountLabel.Margin = new Padding(4, 0, 4, 0);
            statusCountLabel.Name = StringTable.GetString632();
            statusCountLabel.Size = new Size(122, 30);
            statusCountLabel.TabIndex = 211;
            statusCountLabel.Text = StringTable.GetText165();
            statusCountLabel.TextAlign = ContentAlignment.TopRight;

            statusCaption.AutoSize = true;
            statusCaption.ForeColor = Color.FromArgb(64, 64, 64);
            statusCaption.Location = new Point(4, 12);
            statusCaption.Margin = new Padding(4, 0, 4, 0);
            statusCaption.Name = StringTable.GetText72();
            statusCaption.Size = new Size(106, 19);
            statusCaption.TabIndex = 204;
            statusCaption.Text = StringTable.GetString633();

            statusAmountPanel.BackColor = Color.White;
            statusAmountPanel.Controls.Add(statusAmountLabel);
            statusAmountPanel.Location = new Point(335, 437);
            statusAmountPanel.Margin = new Padding(4, 5, 4, 5);
            statusAmountPanel.Name = StringTable.GetText219();
            statusAmountPanel.Size = new Size(173, 46);
            statusAmountPanel.TabIndex = 239;

            statusAmountLabel.ForeColor = Color.FromArgb(192, 0, 0);
            statusAmountLabel.Location = new Point(13, 11);
            statusAmountLabel.Margin = new Padding(4, 0, 4, 0);
            statusAmountLabel.Name = StringTable.GetString634();
            statusAmountLabel.Size = new Size(143, 30);
            statusAmountLabel.TabIndex = 211;
            statusAmountLabel.Text = StringTable.GetString617();
            statusAmountLabel.TextAlign = ContentAlignment.TopRight;

            endTextBox.BackColor = Color.White;
            endTextBox.CharacterCasing = CharacterCasing.Upper;
            endTextBox.Location = new Point(429, 87);
            endTextBox.Margin = new Padding(4, 5, 4, 5);
            endTextBox.MaxLength = 7;
            endTextBox.Name = StringTable.GetString635();
            endTextBox.ReadOnly = true;
            endTextBox.Size = new Size(239, 27);
            endTextBox.TabIndex = 241;

            endLabel.AutoSize = true;
            endLabel.ForeColor = Color.FromArgb(64, 64, 64);
            endLabel.Location = new Point(357, 92);
            endLabel.Margin = new Padding(4, 0, 4, 0);
            endLabel.Name = StringTable.GetString453();
            endLabel.Size = new Size(55, 19);
            endLabel.TabIndex = 240;
            endLabel.Text = StringTable.GetString636();

            idTextBox.BackColor = Color.White;
            idTextBox.CharacterCasing = CharacterCasing.Upper;
            idTextBox.Location = new Point(123, 17);
            idTextBox.Margin = new Padding(4, 5, 4, 5);
            idTextBox.MaxLength = 7;
            idTextBox.Name = StringTable.GetString637();
            idTextBox.ReadOnly = true;
            idTextBox.Size = new Size(138, 27);
            idTextBox.TabIndex = 244;

            idLabel.AutoSize = true;
            idLabel.ForeColor = Color.FromArgb(64, 64, 64);
            idLabel.Location = new Point(24, 22);
            idLabel.Margin = new Padding(4, 0, 4, 0);
            idLabel.Name = StringTable.GetText87();
            idLabel.Size = new Size(64, 19);
            idLabel.TabIndex = 243;
            idLabel.Text = StringTable.GetString638();

            detailCountPanel.BackColor = Color.Honeydew;
            detailCountPanel.Controls.Add(detailCountLabel);
            detailCountPanel.Controls.Add(detailCaption);
            detailCountPanel.Location = new Point(598, 267);
            detailCountPanel.Margin = new Padding(4, 5, 4, 5);
            detailCountPanel.Name = StringTable.GetText192();
            detailCountPanel.Size = new Size(300, 46);
            detailCountPanel.TabIndex = 248;

            detailCountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            detailCountLabel.ForeColor = Color.FromArgb(64, 64, 64);
            detailCountLabel.Location = new Point(182, 8);
            detailCountLabel.Margin = new Padding(4, 0, 4, 0);
            detailCountLabel.Name = StringTable.GetString639();
            detailCountLabel.Size = new Size(110, 30);
            detailCountLabel.TabIndex = 211;
            detailCountLabel.Text = StringTable.GetText165();
            detailCountLabel.TextAlign = ContentAlignment.TopRight;

            detailCaption.AutoSize = true;
            detailCaption.ForeColor = Color.FromArgb(64, 64, 64);
            detailCaption.Location = new Point(4, 13);
            detailCaption.Margin = new Padding(4, 0, 4, 0);
            detailCaption.Name = StringTable.GetText61();
            detailCaption.Size = new Size(108, 19);
            detailCaption.TabIndex = 204;
            detailCaption.Text = StringTable.GetString640();

            detailAmountPanel.BackColor = Color.Honeydew;
            detailAmountPanel.Controls.Add(detailAmountLabel);
            detailAmountPanel.Location = new Point(903, 267);
            detailAmountPanel.Margin = new Padding(4, 5, 4, 5);
            detailAmountPanel.Name = StringTable.GetString641();
            detailAmountPanel.Size = new Size(141, 46);
            detailAmountPanel.TabIndex = 249;

            detailAmountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            detailAmountLabel.ForeColor = Color.FromArgb(192, 0, 0);
            detailAmountLabel.Location = new Point(13, 6);
            detailAmountLabel.Margin = new Padding(4, 0, 4, 0);
            detailAmountLabel.Name = StringTable.GetString642();
            detailAmountLabel.Size = new Size(122, 30);
            detailAmountLabel.TabIndex = 211;
            detailAmountLabel.Text = StringTable.GetString617();
            detailAmountLabel.TextAlign = ContentAlignment.TopRight;

            lineAmountPanel.Controls.Add(lineAmountLabel);
            lineAmountPanel.Location = new Point(903, 217);
            lineAmountPanel.Margin = new Padding(4, 5, 4, 5);
            lineAmountPanel.Name = StringTable.GetString643();
            lineAmountPanel.Size = new Size(141, 46);
            lineAmountPanel.TabIndex = 247;

            lineAmountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lineAmountLabel.ForeColor = Color.Green;
            lineAmountLabel.Location = new Point(18, 6);
            lineAmountLabel.Margin = new Padding(4, 0, 4, 0);
            lineAmountLabel.Name = StringTable.GetString644();
            lineAmountLabel.Size = new Size(117, 30);
            lineAmountLabel.TabIndex = 211;
            lineAmountLabel.Text = StringTable.GetString617();
            lineAmountLabel.TextAlign = ContentAlignment.TopRight;

            lineCountPanel.Controls.Add(lineCountLabel);
            lineCountPanel.Controls.Add(lineCaption);
            lineCountPanel.Location = new Point(598, 217);
            lineCountPanel.Margin = new Padding(4, 5, 4, 5);
            lineCountPanel.Name = StringTable.GetString645();
            lineCountPanel.Size = new Size(300, 46);
            lineCountPanel.TabIndex = 246;

            lineCountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lineCountLabel.ForeColor = Color.FromArgb(64, 64, 64);
            lineCountLabel.Location = new Point(182, 8);
            lineCountLabel.Margin = new Padding(4, 0, 4, 0);
            lineCountLabel.Name = StringTable.GetString646();
            lineCountLabel.Size = new Size(110, 30);
            lineCountLabel.TabIndex = 211;
            lineCountLabel.Text = StringTable.GetText165();
            lineCountLabel.TextAlign = ContentAlignment.TopRight;

            lineCaption.AutoSize = true;
            lineCaption.ForeColor = Color.FromArgb(64, 64, 64);
            lineCaption.Location = new Point(4, 13);
            lineCaption.Margin = new Padding(4, 0, 4, 0);
            lineCaption.Name = StringTable.GetText305();
            lineCaption.Size = new Size(64, 19);
            lineCaption.TabIndex = 204;
            lineCaption.Text = StringTable.GetString647();

            historyAmountPanel.Controls.Add(historyAmountLabel);
            historyAmountPanel.Location = new Point(903, 317);
            historyAmountPanel.Margin = new Padding(4, 5, 4, 5);
            historyAmountPanel.Name = StringTable.GetString648();
            historyAmountPanel.Size = new Size(141, 46);
            historyAmountPanel.TabIndex = 251;

            historyAmountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            historyAmountLabel.ForeColor = Color.FromArgb(192, 0, 0);
            historyAmountLabel.Location = new Point(13, 6);
            historyAmountLabel.Margin = new Padding(4, 0, 4, 0);
            historyAmountLabel.Name = StringTable.GetString649();
            historyAmountLabel.Size = new Size(122, 30);
            historyAmountLabel.TabIndex = 211;
            historyAmountLabel.Text = StringTable.GetString617();
            historyAmountLabel.TextAlign = ContentAlignment.TopRight;

            historyCountPanel.Controls.Add(historyCountLabel);
            historyCountPanel.Controls.Add(historyCaption);
            historyCountPanel.Location = new Point(598, 317);
            historyCountPanel.Margin = new Padding(4, 5, 4, 5);
            historyCountPanel.Name = StringTable.GetString650();
            historyCountPanel.Size = new Size(300, 46);
            historyCountPanel.TabIndex = 250;

            historyCountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            historyCountLabel.ForeColor = Color.FromArgb(64, 64, 64);
            historyCountLabel.Location = new Point(187, 8);
            historyCountLabel.Margin = new Padding(4, 0, 4, 0);
            historyCountLabel.Name = StringTable.GetString651();
            historyCountLabel.Size = new Size(105, 30);
            historyCountLabel.TabIndex = 211;
            historyCountLabel.Text = StringTable.GetText165();
            historyCountLabel.TextAlign = ContentAlignment.TopRight;

            historyCaption.AutoSize = true;
            historyCaption.ForeColor = Color.FromArgb(64, 64, 64);
            historyCaption.Location = new Point(4, 13);
            historyCaption.Margin = new Padding(4, 0, 4, 0);
            historyCaption.Name = StringTable.GetString652();
            historyCaption.Size = new Size(128, 19);
            historyCaption.TabIndex = 204;
            historyCaption.Text = StringTable.GetString653();

            grossCaption.AutoSize = true;
            grossCaption.Font = new Font(StringTable.GetText85(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            grossCaption.ForeColor = Color.FromArgb(106, 4, 15);
            grossCaption.Location = new Point(64, 255);
            grossCaption.Margin = new Padding(4, 0, 4, 0);
            grossCaption.Name = StringTable.GetText314();
            grossCaption.Size = new Size(86, 23);
            grossCaption.TabIndex = 252;
            grossCaption.Text = StringTable.GetString654();

            ownerRegularCountPanel.BackColor = Color.Honeydew;
            ownerRegularCountPanel.Controls.Add(ownerRegularCountLabel);
            ownerRegularCountPanel.Controls.Add(ownerRegularCaption);
            ownerRegularCountPanel.Location = new Point(64, 287);
            ownerRegularCountPanel.Margin = new Padding(4, 5, 4, 5);
            ownerRegularCountPanel.Name = StringTable.GetString655();
            ownerRegularCountPanel.Size = new Size(269, 46);
            ownerRegularCountPanel.TabIndex = 253;

            ownerRegularCountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ownerRegularCountLabel.ForeColor = Color.FromArgb(64, 64, 64);
            ownerRegularCountLabel.Location = new Point(134, 6);
            ownerRegularCountLabel.Margin = new Padding(4, 0, 4, 0);
            ownerRegularCountLabel.Name = StringTable.GetString656();
            ownerRegularCountLabel.Size = new Size(127, 30);
            ownerRegularCountLabel.TabIndex = 211;
            ownerRegularCountLabel.Text = StringTable.GetText165();
            ownerRegularCountLabel.TextAlign = ContentAlignment.TopRight;

            ownerRegularCaption.AutoSize = true;
            ownerRegularCaption.ForeColor = Color.FromArgb(64, 64, 64);
            ownerRegularCaption.Location = new Point(4, 12);
            ownerRegularCaption.Margin = new Padding(4, 0, 4, 0);
            ownerRegularCaption.Name = StringTable.GetText308();
            ownerRegularCaption.Size = new Size(96, 19);
            ownerRegularCaption.TabIndex = 204;
            ownerRegularCaption.Text = StringTable.GetString657();

            ownerRegularAmountPanel.BackColor = Color.Honeydew;
            ownerRegularAmountPanel.Controls.Add(ownerRegularAmountLabel);
            ownerRegularAmountPanel.Location = new Point(335, 287);
            ownerRegularAmountPanel.Margin = new Padding(4, 5, 4, 5);
            ownerRegularAmountPanel.Name = StringTable.GetString658();
            ownerRegularAmountPanel.Size = new Size(173, 46);
            ownerRegularAmountPanel.TabIndex = 254;

            ownerRegularAmountLabel.ForeColor = Color.Green;
            ownerRegularAmountLabel.Location = new Point(13, 11);
            ownerRegularAmountLabel.Margin = new Padding(4, 0, 4, 0);
            ownerRegularAmountLabel.Name = StringTable.GetString659();
            ownerRegularAmountLabel.Size = new Size(143, 30);
            ownerRegularAmountLabel.TabIndex = 211;
            ownerRegularAmountLabel.Text = StringTable.GetString617();
            ownerRegularAmountLabel.TextAlign = ContentAlignment.TopRight;

            ownerFlaggedAmountPanel.Controls.Add(ownerFlaggedAmountLabel);
            ownerFlaggedAmountPanel.Location = new Point(335, 337);
            ownerFlaggedAmountPanel.Margin = new Padding(4, 5, 4, 5);
            ownerFlaggedAmountPanel.Name = StringTable.GetString660();
            ownerFlaggedAmountPanel.Size = new Size(173, 46);
            ownerFlaggedAmountPanel.TabIndex = 256;

            ownerFlaggedAmountLabel.ForeColor = Color.Green;
            ownerFlaggedAmountLabel.Location = new Point(17, 11);
            ownerFlaggedAmountLabel.Margin = new Padding(4, 0, 4, 0);
            ownerFlaggedAmountLabel.Name = StringTable.GetString661();
            ownerFlaggedAmountLabel.Size = new Size(139, 30);
            ownerFlaggedAmountLabel.TabIndex = 211;
            ownerFlaggedAmountLabel.Text = StringTable.GetString617();
            ownerFlaggedAmountLabel.TextAlign = ContentAlignment.TopRight;

            ownerFlaggedCountPanel.Controls.Add(ownerFlaggedCountLabel);
            ownerFlaggedCountPanel.Controls.Add(ownerFlaggedCaption);
            ownerFlaggedCountPanel.Location = new Point(64, 337);
            ownerFlaggedCountPanel.Margin = new Padding(4, 5, 4, 5);
            ownerFlaggedCountPanel.Name = StringTable.GetString662();
            ownerFlaggedCountPanel.Size = new Size(269, 46);
            ownerFlaggedCountPanel.TabIndex = 255;

            ownerFlaggedCountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ownerFlaggedCountLabel.ForeColor = Color.FromArgb(64, 64, 64);
            ownerFlaggedCountLabel.Location = new Point(139, 6);
            ownerFlaggedCountLabel.Margin = new Padding(4, 0, 4, 0);
            ownerFlaggedCountLabel.Name = StringTable.GetString663();
            ownerFlaggedCountLabel.Size = new Size(122, 30);
            ownerFlaggedCountLabel.TabIndex = 211;
            ownerFlaggedCountLabel.Text = StringTable.GetText165();
            ownerFlaggedCountLabel.TextAlign = ContentAlignment.TopRight;

            ownerFlaggedCaption.AutoSize = true;
            ownerFlaggedCaption.ForeColor = Color.FromArgb(64, 64, 64);
            ownerFlaggedCaption.Location = new Point(4, 12);
            ownerFlaggedCaption.Margin = new Padding(4, 0, 4, 0);
            ownerFlaggedCaption.Name = StringTable.GetString664();
            ownerFlaggedCaption.Size = new Size(77, 19);
            ownerFlaggedCaption.TabIndex = 204;
            ownerFlaggedCaption.Text = StringTable.GetString665();

            grossTotalLabel.Font = new Font(StringTable.GetText7(), 20.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            grossTotalLabel.ForeColor = Color.FromArgb(106, 4, 15);
            grossTotalLabel.Location = new Point(144, 236);
            grossTotalLabel.Margin = new Padding(4, 0, 4, 0);
            grossTotalLabel.Name = StringTable.GetString666();
            grossTotalLabel.Size = new Size(255, 46);
            grossTotalLabel.TabIndex = 257;
            grossTotalLabel.Text = StringTable.GetString617();
            grossTotalLabel.TextAlign = ContentAlignment.MiddleLeft;

            rightHeading.AutoSize = true;
            rightHeading.Font = new Font(StringTable.GetText85(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rightHeading.ForeColor = Color.FromArgb(106, 4, 15);
            rightHeading.Location = new Point(596, 41);
            rightHeading.Margin = new Padding(4, 0, 4, 0);
            rightHeading.Name = StringTable.GetText311();
            rightHeading.Size = new Size(202, 23);
            rightHeading.TabIndex = 258;
            rightHeading.Text = StringTable.GetString667();

            departmentRegularCountPanel.BackColor = Color.White;
            departmentRegularCountPanel.Controls.Add(departmentRegularCountLabel);
            departmentRegularCountPanel.Controls.Add(departmentRegularCaption);
            departmentRegularCountPanel.Location = new Point(598, 119);
            departmentRegularCountPanel.Margin = new Padding(4, 5, 4, 5);
            departmentRegularCountPanel.Name = StringTable.GetString668();
            departmentRegularCountPanel.Size = new Size(300, 46);
            departmentRegularCountPanel.TabIndex = 259;

            departmentRegularCountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            departmentRegularCountLabel.ForeColor = Color.FromArgb(64, 64, 64);
            departmentRegularCountLabel.Location = new Point(177, 8);
            departmentRegularCountLabel.Margin = new Padding(4, 0, 4, 0);
            departmentRegularCountLabel.Name = StringTable.GetString669();
            departmentRegularCountLabel.Size = new Size(114, 30);
            departmentRegularCountLabel.TabIndex = 211;
            departmentRegularCountLabel.Text = StringTable.GetText165();
            departmentRegularCountLabel.TextAlign = ContentAlignment.TopRight;

            departmentRegularCaption.AutoSize = true;
            departmentRegularCaption.ForeColor = Color.FromArgb(64, 64, 64);
            departmentRegularCaption.Location = new Point(4, 13);
            departmentRegularCaption.Margin = new Padding(4, 0, 4, 0);
            departmentRegularCaption.Name = StringTable.GetText300();
            departmentRegularCaption.Size = new Size(152, 19);
            departmentRegularCaption.TabIndex = 204;
            departmentRegularCaption.Text = StringTable.GetString670();

            departmentRegularAmountPanel.BackColor = Color.White;
            departmentRegularAmountPanel.Controls.Add(departmentRegularAmountLabel);
            departmentRegularAmountPanel.Location = new Point(903, 119);
            departmentRegularAmountPanel.Margin = new Padding(4, 5, 4, 5);
            departmentRegularAmountPanel.Name = StringTable.GetString671();
            departmentRegularAmountPanel.Size = new Size(141, 46);
            departmentRegularAmountPanel.TabIndex = 260;

            departmentRegularAmountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            departmentRegularAmountLabel.ForeColor = Color.FromArgb(192, 0, 0);
            departmentRegularAmountLabel.Location = new Point(13, 6);
            departmentRegularAmountLabel.Margin = new Padding(4, 0, 4, 0);
            departmentRegularAmountLabel.Name = StringTable.GetString672();
            departmentRegularAmountLabel.Size = new Size(122, 30);
            departmentRegularAmountLabel.TabIndex = 211;
            departmentRegularAmountLabel.Text = StringTable.GetString617();
            departmentRegularAmountLabel.TextAlign = ContentAlignment.TopRight;

            statusRegularCountPanel.BackColor = Color.Honeydew;
            statusRegularCountPanel.Controls.Add(statusRegularCountLabel);
            statusRegularCountPanel.Controls.Add(statusRegularCaption);
            statusRegularCountPanel.Location = new Point(598, 169);
            statusRegularCountPanel.Margin = new Padding(4, 5, 4, 5);
            statusRegularCountPanel.Name = StringTable.GetString673();
            statusRegularCountPanel.Size = new Size(300, 46);
            statusRegularCountPanel.TabIndex = 261;

            statusRegularCountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            statusRegularCountLabel.ForeColor = Color.FromArgb(64, 64, 64);
            statusRegularCountLabel.Location = new Point(187, 8);
            statusRegularCountLabel.Margin = new Padding(4, 0, 4, 0);
            statusRegularCountLabel.Name = StringTable.GetString674();
            statusRegularCountLabel.Size = new Size(104, 30);
            statusRegularCountLabel.TabIndex = 211;
            statusRegularCountLabel.Text = StringTable.GetText165();
            statusRegularCountLabel.TextAlign = ContentAlignment.TopRight;

            statusRegularCaption.AutoSize = true;
            statusRegularCaption.ForeColor = Color.FromArgb(64, 64, 64);
            statusRegularCaption.Location = new Point(4, 13);
            statusRegularCaption.Margin = new Padding(4, 0, 4, 0);
            statusRegularCaption.Name = StringTable.GetString675();
            statusRegularCaption.Size = new Size(172, 19);
            statusRegularCaption.TabIndex = 204;
            statusRegularCaption.Text = StringTable.GetString676();

            statusRegularAmountPanel.BackColor = Color.Honeydew;
            statusRegularAmountPanel.Controls.Add(statusRegularAmountLabel);
            statusRegularAmountPanel.Location = new Point(903, 169);
            statusRegularAmountPanel.Margin = new Padding(4, 5, 4, 5);
            statusRegularAmountPanel.Name = StringTable.GetString677();
            statusRegularAmountPanel.Size = new Size(141, 46);
            statusRegularAmountPanel.TabIndex = 262;

            statusRegularAmountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            statusRegularAmountLabel.ForeColor = Color.FromArgb(192, 0, 0);
            statusRegularAmountLabel.Location = new Point(13, 6);
            statusRegularAmountLabel.Margin = new Padding(4, 0, 4, 0);
            statusRegularAmountLabel.Name = StringTable.GetString678();
            statusRegularAmountLabel.Size = new Size(122, 30);
            statusRegularAmountLabel.TabIndex = 211;
            statusRegularAmountLabel.Text = StringTable.GetString617();
            statusRegularAmountLabel.TextAlign = ContentAlignment.TopRight;

            receiptAmountPanel.Controls.Add(receiptAmountLabel);
            receiptAmountPanel.Location = new Point(903, 367);
            receiptAmountPanel.Margin = new Padding(4, 5, 4, 5);
            receiptAmountPanel.Name = StringTable.GetString679();
            receiptAmountPanel.Size = new Size(141, 46);
            receiptAmountPanel.TabIndex = 265;

            receiptAmountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            receiptAmountLabel.ForeColor = Color.Green;
            receiptAmountLabel.Location = new Point(18, 6);
            receiptAmountLabel.Margin = new Padding(4, 0, 4, 0);
            receiptAmountLabel.Name = StringTable.GetString680();
            receiptAmountLabel.Size = new Size(117, 30);
            receiptAmountLabel.TabIndex = 211;
            receiptAmountLabel.Text = StringTable.GetString617();
            receiptAmountLabel.TextAlign = ContentAlignment.TopRight;

            receiptCountPanel.Controls.Add(receiptCountLabel);
            receiptCountPanel.Controls.Add(receiptCaption);
            receiptCountPanel.Location = new Point(598, 367);
            receiptCountPanel.Margin = new Padding(4, 5, 4, 5);
            receiptCountPanel.Name = StringTable.GetString681();
            receiptCountPanel.Size = new Size(300, 46);
            receiptCountPanel.TabIndex = 264;

            receiptCountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            receiptCountLabel.ForeColor = Color.FromArgb(64, 64, 64);
            receiptCountLabel.Location = new Point(182, 8);
            receiptCountLabel.Margin = new Padding(4, 0, 4, 0);
            receiptCountLabel.Name = StringTable.GetString682();
            receiptCountLabel.Size = new Size(110, 30);
            receiptCountLabel.TabIndex = 211;
            receiptCountLabel.Text = StringTable.GetText165();
            receiptCountLabel.TextAlign = ContentAlignment.TopRight;

            receiptCaption.AutoSize = true;
            receiptCaption.ForeColor = Color.FromArgb(64, 64, 64);
            receiptCaption.Location = new Point(4, 13);
            receiptCaption.Margin = new Padding(4, 0, 4, 0);
            receiptCaption.Name = StringTable.GetText303();
            receiptCaption.Size = new Size(112, 19);
            receiptCaption.TabIndex = 204;
            receiptCaption.Text = StringTable.GetString683();

            orderAmountPanel.BackColor = Color.Honeydew;
            orderAmountPanel.Controls.Add(orderAmountLabel);
            orderAmountPanel.Location = new Point(903, 417);
            orderAmountPanel.Margin = new Padding(4, 5, 4, 5);
            orderAmountPanel.Name = StringTable.GetString684();
            orderAmountPanel.Size = new Size(141, 46);
            orderAmountPanel.TabIndex = 267;

            orderAmountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            orderAmountLabel.ForeColor = Color.FromArgb(192, 0, 0);
            orderAmountLabel.Location = new Point(13, 6);
            orderAmountLabel.Margin = new Padding(4, 0, 4, 0);
            orderAmountLabel.Name = StringTable.GetString685();
            orderAmountLabel.Size = new Size(122, 30);
            orderAmountLabel.TabIndex = 211;
            orderAmountLabel.Text = StringTable.GetString617();
            orderAmountLabel.TextAlign = ContentAlignment.TopRight;

            orderCountPanel.BackColor = Color.Honeydew;
            orderCountPanel.Controls.Add(orderCountLabel);
            orderCountPanel.Controls.Add(orderCaption);
            orderCountPanel.Location = new Point(598, 417);
            orderCountPanel.Margin = new Padding(4, 5, 4, 5);
            orderCountPanel.Name = StringTable.GetString686();
            orderCountPanel.Size = new Size(300, 46);
            orderCountPanel.TabIndex = 266;

            orderCountLabel.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            orderCountLabel.ForeColor = Color.FromArgb(64, 64, 64);
            orderCountLabel.Location = new Point(182, 8);
            orderCountLabel.Margin = new Padding(4, 0, 4, 0);
            orderCountLabel.Name = StringTable.GetString687();
            orderCountLabel.Size = new Size(110, 30);
            orderCountLabel.TabIndex = 211;
            orderCountLabel.Text = StringTable.GetText165();
            orderCountLabel.TextAlign = ContentAlignment.TopRight;

            orderCaption.AutoSize = true;
            orderCaption.ForeColor = Color.FromArgb(64, 64, 64);
            orderCaption.Location = new Point(4, 13);
            orderCaption.Margin = new Padding(4, 0, 4, 0);
            orderCaption.Name = StringTable.GetString688();
            orderCaption.Size = new Size(100, 19);
            orderCaption.TabIndex = 204;
            orderCaption.Text = StringTable.GetString689();

            contentPanel.AutoScroll = true;
            contentPanel.BorderStyle = BorderStyle.FixedSingle;
            contentPanel.Controls.Add(detailGridButton);
            contentPanel.Controls.Add(resultGridButton);
            contentPanel.Controls.Add(statusListButton);
            contentPanel.Controls.Add(departmentListButton);
            contentPanel.Controls.Add(orderListButton);
            contentPanel.Controls.Add(receiptListButton);
            contentPanel.Controls.Add(historyListButton);
            contentPanel.Controls.Add(detailListButton);
            contentPanel.Controls.Add(lineListButton);
            contentPanel.Controls.Add(groupListButton);
            contentPanel.Controls.Add(ownerListButton);
            contentPanel.Controls.Add(orderAmountPanel);
            contentPanel.Controls.Add(grossCaption);
            contentPanel.Controls.Add(orderCountPanel);
            contentPanel.Controls.Add(netBalanceLabel);
            contentPanel.Controls.Add(receiptAmountPanel);
            contentPanel.Controls.Add(summaryAmountPanel);
            contentPanel.Controls.Add(receiptCountPanel);
            contentPanel.Controls.Add(summaryCountPanel);
            contentPanel.Controls.Add(departmentCountPanel);
            contentPanel.Controls.Add(statusRegularCountPanel);
            contentPanel.Controls.Add(departmentAmountPanel);
            contentPanel.Controls.Add(statusRegularAmountPanel);
            contentPanel.Controls.Add(statusAmountPanel);
            contentPanel.Controls.Add(departmentRegularCountPanel);
            contentPanel.Controls.Add(statusCountPanel);
            contentPanel.Controls.Add(departmentRegularAmountPanel);
            contentPanel.Controls.Add(lineCountPanel);
            contentPanel.Controls.Add(rightHeading);
            contentPanel.Controls.Add(lineAmountPanel);
            contentPanel.Controls.Add(grossTotalLabel);
            contentPanel.Controls.Add(detailAmountPanel);
            contentPanel.Controls.Add(ownerFlaggedAmountPanel);
            contentPanel.Controls.Add(detailCountPanel);
            contentPanel.Controls.Add(ownerFlaggedCountPanel);
            contentPanel.Controls.Add(historyCountPanel);
            contentPanel.Controls.Add(ownerRegularCountPanel);
            contentPanel.Controls.Add(historyAmountPanel);
            contentPanel.Controls.Add(ownerRegularAmountPanel);
            contentPanel.Controls.Add(secondNoteAmountPanel);
            contentPanel.Controls.Add(secondNoteCaptionPanel);
            contentPanel.Controls.Add(leftHeading);
            contentPanel.Controls.Add(firstNoteAmountPanel);
            contentPanel.Controls.Add(firstNoteCaptionPanel);
            contentPanel.Controls.Add(remainingCaptionPanel);
            contentPanel.Controls.Add(remainingAmountPanel);
            contentPanel.Location = new Point(9, 134);
            contentPanel.Margin = new Padding(4, 5, 4, 5);
            contentPanel.Name = StringTable.GetString690();
            contentPanel.Size = new Size(1079, 517);
            contentPanel.TabIndex = 268;

            secondNoteAmountPanel.BackColor = Color.Honeydew;
            secondNoteAmountPanel.Controls.Add(secondNoteAmountLabel);
            secondNoteAmountPanel.Location = new Point(335, 169);
            secondNoteAmountPanel.Margin = new Padding(4, 5, 4, 5);
            secondNoteAmountPanel.Name = StringTable.GetString691();
            secondNoteAmountPanel.Size = new Size(173, 46);
            secondNoteAmountPanel.TabIndex = 275;

            secondNoteAmountLabel.ForeColor = Color.Green;
            secondNoteAmountLabel.Location = new Point(13, 11);
            secondNoteAmountLabel.Margin = new Padding(4, 0, 4, 0);
            secondNoteAmountLabel.Name = StringTable.GetString692();
            secondNoteAmountLabel.Size = new Size(143, 30);
            secondNoteAmountLabel.TabIndex = 211;
            secondNoteAmountLabel.Text = StringTable.GetString617();
            secondNoteAmountLabel.TextAlign = ContentAlignment.TopRight;

            secondNoteCaptionPanel.BackColor = Color.Honeydew;
            secondNoteCaptionPanel.Controls.Add(secondNoteCaption);
            secondNoteCaptionPanel.Location = new Point(64, 169);
            secondNoteCaptionPanel.Margin = new Padding(4, 5, 4, 5);
            secondNoteCaptionPanel.Name = StringTable.GetString693();
            secondNoteCaptionPanel.Size = new Size(269, 46);
            secondNoteCaptionPanel.TabIndex = 274;

            secondNoteCaption.AutoSize = true;
            secondNoteCaption.ForeColor = Color.FromArgb(64, 64, 64);
            secondNoteCaption.Location = new Point(4, 12);
            secondNoteCaption.Margin = new Padding(4, 0, 4, 0);
            secondNoteCaption.Name = StringTable.GetString694();
            secondNoteCaption.Size = new Size(119, 19);
            secondNoteCaption.TabIndex = 204;
            secondNoteCaption.Text = StringTable.GetString695();

            leftHeading.AutoSize = true;
            leftHeading.Font = new Font(StringTable.GetText85(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            leftHeading.ForeColor = Color.FromArgb(106, 4, 15);
            leftHeading.Location = new Point(64, 37);
            leftHeading.Margin = new Padding(4, 0, 4, 0);
            leftHeading.Name = StringTable.GetText14();
            leftHeading.Size = new Size(165, 23);
            leftHeading.TabIndex = 268;
            leftHeading.Text = StringTable.GetString696();

            firstNoteAmountPanel.Controls.Add(firstNoteAmountLabel);
            firstNoteAmountPanel.Location = new Point(335, 119);
            firstNoteAmountPanel.Margin = new Padding(4, 5, 4, 5);
            firstNoteAmountPanel.Name = StringTable.GetString697();
            firstNoteAmountPanel.Size = new Size(173, 46);
            firstNoteAmountPanel.TabIndex = 272;

            firstNoteAmountLabel.ForeColor = Color.Green;
            firstNoteAmountLabel.Location = new Point(13, 11);
            firstNoteAmountLabel.Margin = new Padding(4, 0, 4, 0);
            firstNoteAmountLabel.Name = StringTable.GetString698();
            firstNoteAmountLabel.Size = new Size(143, 30);
            firstNoteAmountLabel.TabIndex = 211;
            firstNoteAmountLabel.Text = StringTable.GetString617();
            firstNoteAmountLabel.TextAlign = ContentAlignment.TopRight;

            firstNoteCaptionPanel.Controls.Add(firstNoteCaption);
            firstNoteCaptionPanel.Location = new Point(64, 119);
            firstNoteCaptionPanel.Margin = new Padding(4, 5, 4, 5);
            firstNoteCaptionPanel.Name = StringTable.GetString699();
            firstNoteCaptionPanel.Size = new Size(269, 46);
            firstNoteCaptionPanel.TabIndex = 271;

            firstNoteCaption.AutoSize = true;
            firstNoteCaption.ForeColor = Color.FromArgb(64, 64, 64);
            firstNoteCaption.Location = new Point(4, 12);
            firstNoteCaption.Margin = new Padding(4, 0, 4, 0);
            firstNoteCaption.Name = StringTable.GetString700();
            firstNoteCaption.Size = new Size(132, 19);
            firstNoteCaption.TabIndex = 204;
            firstNoteCaption.Text = StringTable.GetString701();

            remainingCaptionPanel.BackColor = Color.Honeydew;
            remainingCaptionPanel.Controls.Add(remainingCaption);
            remainingCaptionPanel.Location = new Point(64, 69);
            remainingCaptionPanel.Margin = new Padding(4, 5, 4, 5);
            remainingCaptionPanel.Name = StringTable.GetString702();
            remainingCaptionPanel.Size = new Size(269, 46);
            remainingCaptionPanel.TabIndex = 269;

            remainingCaption.AutoSize = true;
            remainingCaption.ForeColor = Color.FromArgb(64, 64, 64);
            remainingCaption.Location = new Point(4, 12);
            remainingCaption.Margin = new Padding(4, 0, 4, 0);
            remainingCaption.Name = StringTable.GetString703();
            remainingCaption.Size = new Size(67, 19);
            remainingCaption.TabIndex = 204;
            remainingCaption.Text = StringTable.GetString424();

            remainingAmountPanel.BackColor = Color.Honeydew;
            remainingAmountPanel.Controls.Add(remainingAmountLabel);
            remainingAmountPanel.Location = new Point(335, 69);
            remainingAmountPanel.Margin = new Padding(4, 5, 4, 5);
            remainingAmountPanel.Name = StringTable.GetString704();
            remainingAmountPanel.Size = new Size(173, 46);
            remainingAmountPanel.TabIndex = 270;

            remainingAmountLabel.ForeColor = Color.Green;
            remainingAmountLabel.Location = new Point(9, 7);
            remainingAmountLabel.Margin = new Padding(4, 0, 4, 0);
            remainingAmountLabel.Name = StringTable.GetString705();
            remainingAmountLabel.Size = new Size(151, 30);
            remainingAmountLabel.TabIndex = 211;
            remainingAmountLabel.Text = StringTable.GetString617();
            remainingAmountLabel.TextAlign = ContentAlignment.TopRight;

            style1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridColumn1.DefaultCellStyle = style1;
            gridColumn1.HeaderText = StringTable.GetString706();
            gridColumn1.Name = StringTable.GetString707();
            gridColumn1.Width = 148;

            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridColumn2.DefaultCellStyle = style2;
            gridColumn2.HeaderText = StringTable.GetString708();
            gridColumn2.Name = StringTable.GetString709();
            gridColumn2.Width = 148;

            style3.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridColumn3.DefaultCellStyle = style3;
            gridColumn3.HeaderText = StringTable.GetString454();
            gridColumn3.Name = StringTable.GetString710();
            gridColumn3.Width = 148;

            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridColumn4.DefaultCellStyle = style4;
            gridColumn4.HeaderText = StringTable.GetString706();
            gridColumn4.Name = StringTable.GetString711();
            gridColumn4.Width = 148;

            style5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridColumn5.DefaultCellStyle = style5;
            gridColumn5.HeaderText = StringTable.GetString712();
            gridColumn5.Name = StringTable.GetString713();
            gridColumn5.Width = 148;

            style6.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridColumn6.DefaultCellStyle = style6;
            gridColumn6.HeaderText = StringTable.GetString454();
            gridColumn6.Name = StringTable.GetString714();
            gridColumn6.Width = 148;

            style7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridColumn7.DefaultCellStyle = style7;
            gridColumn7.HeaderText = StringTable.GetString706();
            gridColumn7.Name = StringTable.GetString715();
            gridColumn7.Width = 148;

            style8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridColumn8.DefaultCellStyle = style8;
            gridColumn8.HeaderText = StringTable.GetString712();
            gridColumn8.Name = StringTable.GetString716();
            gridColumn8.Width = 148;

            style9.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridColumn9.DefaultCellStyle = style9;
            gridColumn9.HeaderText = StringTable.GetString454();
            gridColumn9.Name = StringTable.GetString717();
            gridColumn9.Width = 148;

            style10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridColumn10.DefaultCellStyle = style10;
            gridColumn10.HeaderText = StringTable.GetString706();
            gridColumn10.Name = StringTable.GetString718();
            gridColumn10.Width = 148;

            style11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridColumn11.DefaultCellStyle = style11;
            gridColumn11.HeaderText = StringTable.GetString712();
            gridColumn11.Name = StringTable.GetString719();
            gridColumn11.Width = 148;

            style12.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridColumn12.DefaultCellStyle = style12;
            gridColumn12.HeaderText = StringTable.GetString454();
            gridColumn12.Name = StringTable.GetString720();
            gridColumn12.Width = 148;

            style13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridColumn13.DefaultCellStyle = style13;
            gridColumn13.HeaderText = StringTable.GetString706();
            gridColumn13.Name = StringTable.GetString721();
            gridColumn13.Width = 148;

            gridColumn14.HeaderText = StringTable.GetText209();
            gridColumn14.Name = StringTable.GetString722();
            gridColumn14.Width = 152;

            gridColumn15.FillWeight = 200f;
            gridColumn15.HeaderText = StringTable.GetString706();
            gridColumn15.Name = StringTable.GetString723();
            gridColumn15.Width = 303;

            var style14 = new DataGridViewCellStyle();
            style14.Alignment = DataGridViewContentAlignment.TopRight;
            gridColumn16.DefaultCellStyle = style14;
            gridColumn16.FillWeight = 80f;
            gridColumn16.HeaderText = StringTable.GetText209();
            gridColumn16.Name = StringTable.GetString724();
            gridColumn16.Width = 96;

            gridColumn17.HeaderText = StringTable.GetString706();
            gridColumn17.Name = StringTable.GetString725();
            gridColumn17.Width = 120;

            gridColumn18.FillWeight = 200f;
            gridColumn18.HeaderText = StringTable.GetString482();
            gridColumn18.Name = StringTable.GetString726();
            gridColumn18.Width = 241;

            codeTextBox.BackColor = Color.White;
            codeTextBox.CharacterCasing = CharacterCasing.Upper;
            codeTextBox.Location = new Point(336, 17);
            codeTextBox.Margin = new Padding(4, 5, 4, 5);
            codeTextBox.MaxLength = 7;
            codeTextBox.Name = StringTable.GetString727();
            codeTextBox.ReadOnly = true;
            codeTextBox.Size = new Size(155, 27);
            codeTextBox.TabIndex = 271;

            codeLabel.AutoSize = true;
            codeLabel.ForeColor = Color.FromArgb(64, 64, 64);
            codeLabel.Location = new Point(272, 20);
            codeLabel.Margin = new Padding(4, 0, 4, 0);
            codeLabel.Name = StringTable.GetText69();
            codeLabel.Size = new Size(56, 19);
            codeLabel.TabIndex = 270;
            codeLabel.Text = StringTable.GetString728();

            exportButton.BackColor = Color.FromArgb(224, 224, 224);
            exportButton.Enabled = false;
            exportButton.FlatStyle = FlatStyle.Flat;
            exportButton.ForeColor = Color.Black;
            exportButton.Image = ImageResources.ResourceImage184();
            exportButton.Location = new Point(964, 69);
            exportButton.Margin = new Padding(4, 5, 4, 5);
            exportButton.Name = StringTable.GetString729();
            exportButton.Size = new Size(124, 59);
            exportButton.TabIndex = 211;
            exportButton.Text = StringTable.GetString730();
            exportButton.TextImageRelation = TextImageRelation.ImageAboveText;
            exportButton.UseVisualStyleBackColor = false;
            exportButton.Click += ExportButton_Click;

            closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            closeButton.BackColor = Color.FromArgb(248, 188, 56);
            closeButton.BackgroundImageLayout = ImageLayout.Zoom;
            closeButton.DialogResult = DialogResult.Cancel;
            closeButton.FlatStyle = FlatStyle.Flat;
            closeButton.Font = new Font(StringTable.GetText19(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            closeButton.ForeColor = Color.White;
            closeButton.Image = ImageResources.ResourceImage066();
            closeButton.Location = new Point(1033, -2);
            closeButton.Margin = new Padding(4, 5, 4, 5);
            closeButton.Name = StringTable.GetText20();
            closeButton.Size = new Size(68, 63);
            closeButton.TabIndex = 269;
            closeButton.UseVisualStyleBackColor = false;
            closeButton.Click += CloseButton_Click;

            PrintButton.BackColor = Color.FromArgb(224, 224, 224);
            PrintButton.Enabled = false;
            PrintButton.FlatStyle = FlatStyle.Flat;
            PrintButton.ForeColor = Color.Black;
            PrintButton.Image = ImageResources.ResourceImage099();
            PrintButton.Location = new Point(832, 69);
            PrintButton.Margin = new Padding(4, 5, 4, 5);
            PrintButton.Name = StringTable.GetString731();
            PrintButton.Size = new Size(124, 59);
            PrintButton.TabIndex = 203;
            PrintButton.Text = StringTable.GetText18();
            PrintButton.TextImageRelation = TextImageRelation.ImageAboveText;
            PrintButton.UseVisualStyleBackColor = false;
            PrintButton.Click += PrintButton_Click;

            detailGridButton.BackColor = Color.White;
            detailGridButton.Font = new Font(StringTable.GetText85(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            detailGridButton.Image = (Image)resources.GetObject(StringTable.GetString732());
            detailGridButton.Location = new Point(18, 169);
            detailGridButton.Margin = new Padding(4, 5, 4, 5);
            detailGridButton.Name = StringTable.GetString733();
            detailGridButton.Size = new Size(45, 44);
            detailGridButton.TabIndex = 270;
            detailGridButton.UseVisualStyleBackColor = false;
            detailGridButton.Click += DetailGridButton_Click;

            resultGridButton.BackColor = Color.White;
            resultGridButton.Font = new Font(StringTable.GetText85(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            resultGridButton.Image = ImageResources.ResourceImage134();
            resultGridButton.Location = new Point(18, 118);
            resultGridButton.Margin = new Padding(4, 5, 4, 5);
            resultGridButton.Name = StringTable.GetString734();
            resultGridButton.Size = new Size(45, 44);
            resultGridButton.TabIndex = 205;
            resultGridButton.UseVisualStyleBackColor = false;
            resultGridButton.Click += ResultGridButton_Click;

            statusListButton.BackColor = Color.White;
            statusListButton.Font = new Font(StringTable.GetText85(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            statusListButton.Image = (Image)resources.GetObject(StringTable.GetString735());
            statusListButton.Location = new Point(18, 439);
            statusListButton.Margin = new Padding(4, 5, 4, 5);
            statusListButton.Name = StringTable.GetString736();
            statusListButton.Size = new Size(45, 44);
            statusListButton.TabIndex = 278;
            statusListButton.UseVisualStyleBackColor = false;
            statusListButton.Click += StatusListButton_Click;

            departmentListButton.BackColor = Color.White;
            departmentListButton.Font = new Font(StringTable.GetText85(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            departmentListButton.Image = (Image)resources.GetObject(StringTable.GetString737());
            departmentListButton.Location = new Point(18, 388);
            departmentListButton.Margin = new Padding(4, 5, 4, 5);
            departmentListButton.Name = StringTable.GetString738();
            departmentListButton.Size = new Size(45, 44);
            departmentListButton.TabIndex = 277;
            departmentListButton.UseVisualStyleBackColor = false;
            departmentListButton.Click += DepartmentListButton_Click;

            orderListButton.BackColor = Color.White;
            orderListButton.Font = new Font(StringTable.GetText85(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            orderListButton.Image = (Image)resources.GetObject(StringTable.GetString739());
            orderListButton.Location = new Point(550, 418);
            orderListButton.Margin = new Padding(4, 5, 4, 5);
            orderListButton.Name = StringTable.GetString740();
            orderListButton.Size = new Size(45, 44);
            orderListButton.TabIndex = 283;
            orderListButton.UseVisualStyleBackColor = false;
            orderListButton.Click += OrderListButton_Click;

            receiptListButton.BackColor = Color.White;
            receiptListButton.Font = new Font(StringTable.GetText85(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            receiptListButton.Image = (Image)resources.GetObject(StringTable.GetString741());
            receiptListButton.Location = new Point(550, 369);
            receiptListButton.Margin = new Padding(4, 5, 4, 5);
            receiptListButton.Name = StringTable.GetString742();
            receiptListButton.Size = new Size(45, 44);
            receiptListButton.TabIndex = 282;
            receiptListButton.UseVisualStyleBackColor = false;
            receiptListButton.Click += ReceiptListButton_Click;

            historyListButton.BackColor = Color.White;
            historyListButton.Font = new Font(StringTable.GetText85(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            historyListButton.Image = (Image)resources.GetObject(StringTable.GetString743());
            historyListButton.Location = new Point(550, 321);
            historyListButton.Margin = new Padding(4, 5, 4, 5);
            historyListButton.Name = StringTable.GetString744();
            historyListButton.Size = new Size(45, 44);
            historyListButton.TabIndex = 281;
            historyListButton.UseVisualStyleBackColor = false;
            historyListButton.Click += HistoryListButton_Click;

            detailListButton.BackColor = Color.White;
            detailListButton.Font = new Font(StringTable.GetText85(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            detailListButton.Image = (Image)resources.GetObject(StringTable.GetString745());
            detailListButton.Location = new Point(550, 267);
            detailListButton.Margin = new Padding(4, 5, 4, 5);
            detailListButton.Name = StringTable.GetString746();
            detailListButton.Size = new Size(45, 44);
            detailListButton.TabIndex = 280;
            detailListButton.UseVisualStyleBackColor = false;
            detailListButton.Click += DetailListButton_Click;

            lineListButton.BackColor = Color.White;
            lineListButton.Font = new Font(StringTable.GetText85(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lineListButton.Image = (Image)resources.GetObject(StringTable.GetString747());
            lineListButton.Location = new Point(550, 217);
            lineListButton.Margin = new Padding(4, 5, 4, 5);
            lineListButton.Name = StringTable.GetString748();
            lineListButton.Size = new Size(45, 44);
            lineListButton.TabIndex = 279;
            lineListButton.UseVisualStyleBackColor = false;
            lineListButton.Click += LineListButton_Click;

            groupListButton.BackColor = Color.White;
            groupListButton.Image = ImageResources.ResourceImage156();
            groupListButton.Location = new Point(326, 235);
            groupListButton.Margin = new Padding(4, 5, 4, 5);
            groupListButton.Name = StringTable.GetString749();
            groupListButton.Size = new Size(182, 47);
            groupListButton.TabIndex = 277;
            groupListButton.Text = StringTable.GetString750();
            groupListButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            groupListButton.UseVisualStyleBackColor = false;
            groupListButton.Click += GroupListButton_Click;

            ownerListButton.BackColor = Color.White;
            ownerListButton.Font = new Font(StringTable.GetText85(), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ownerListButton.Image = (Image)resources.GetObject(StringTable.GetString751());
            ownerListButton.Location = new Point(18, 238);
            ownerListButton.Margin = new Padding(4, 5, 4, 5);
            ownerListButton.Name = StringTable.GetString752();
            ownerListButton.Size = new Size(45, 44);
            ownerListButton.TabIndex = 276;
            ownerListButton.UseVisualStyleBackColor = false;
            ownerListButton.Click += OwnerListButton_Click;

            SaveButton.BackColor = Color.FromArgb(255, 186, 8);
            SaveButton.FlatStyle = FlatStyle.Flat;
            SaveButton.ForeColor = Color.Black;
            SaveButton.Image = ImageResources.ResourceImage181();
            SaveButton.Location = new Point(513, 9);
            SaveButton.Margin = new Padding(4, 5, 4, 5);
            SaveButton.Name = StringTable.GetString753();
            SaveButton.Size = new Size(155, 40);
            SaveButton.TabIndex = 8;
            SaveButton.Text = StringTable.GetString754();
            SaveButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            SaveButton.UseVisualStyleBackColor = false;
            SaveButton.Click += SaveButton_Click;

            AutoScaleDimensions = new SizeF(9f, 19f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1097, 669);
            ControlBox = false;
            Controls.Add(codeTextBox);
            Controls.Add(codeLabel);
            Controls.Add(exportButton);
            Controls.Add(closeButton);
            Controls.Add(PrintButton);
            Controls.Add(contentPanel);
            Controls.Add(SaveButton);
            Controls.Add(idTextBox);
            Controls.Add(idLabel);
            Controls.Add(endTextBox);
            Controls.Add(startTextBox);
            Controls.Add(startLabel);
            Controls.Add(nameTextBox);
            Controls.Add(nameLabel);
            Controls.Add(endLabel);
            Font = new Font(StringTable.GetText85(), 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject(StringTable.GetText23());
            KeyPreview = true;
            Margin = new Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.GetString755();
            StartPosition = FormStartPosition.CenterScreen;
            Text = StringTable.GetString756();
            KeyDown += Form_KeyDown;
            departmentAmountPanel.ResumeLayout(false);
            departmentCountPanel.ResumeLayout(false);
            departmentCountPanel.PerformLayout();
            summaryCountPanel.ResumeLayout(false);
            summaryCountPanel.PerformLayout();
            summaryAmountPanel.ResumeLayout(false);
            statusCountPanel.ResumeLayout(false);
            statusCountPanel.PerformLayout();
            statusAmountPanel.ResumeLayout(false);
            detailCountPanel.ResumeLayout(false);
            detailCountPanel.PerformLayout();
            detailAmountPanel.ResumeLayout(false);
            lineAmountPanel.ResumeLayout(false);
            lineCountPanel.ResumeLayout(false);
            lineCountPanel.PerformLayout();
            historyAmountPanel.ResumeLayout(false);
            historyCountPanel.ResumeLayout(false);
            historyCountPanel.PerformLayout();
            ownerRegularCountPanel.ResumeLayout(false);
            ownerRegularCountPanel.PerformLayout();
            ownerRegularAmountPanel.ResumeLayout(false);
            ownerFlaggedAmountPanel.ResumeLayout(false);
            ownerFlaggedCountPanel.ResumeLayout(false);
            ownerFlaggedCountPanel.PerformLayout();
            departmentRegularCountPanel.ResumeLayout(false);
            departmentRegularCountPanel.PerformLayout();
            departmentRegularAmountPanel.ResumeLayout(false);
            statusRegularCountPanel.ResumeLayout(false);
            statusRegularCountPanel.PerformLayout();
            statusRegularAmountPanel.ResumeLayout(false);
            receiptAmountPanel.ResumeLayout(false);
            receiptCountPanel.ResumeLayout(false);
            receiptCountPanel.PerformLayout();
            orderAmountPanel.ResumeLayout(false);
            orderCountPanel.ResumeLayout(false);
            orderCountPanel.PerformLayout();
            contentPanel.ResumeLayout(false);
            contentPanel.PerformLayout();
            secondNoteAmountPanel.ResumeLayout(false);
            secondNoteCaptionPanel.ResumeLayout(false);
            secondNoteCaptionPanel.PerformLayout();
            firstNoteAmountPanel.ResumeLayout(false);
            firstNoteCaptionPanel.ResumeLayout(false);
            firstNoteCaptionPanel.PerformLayout();
            remainingCaptionPanel.ResumeLayout(false);
            remainingCaptionPanel.PerformLayout();
            remainingAmountPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
