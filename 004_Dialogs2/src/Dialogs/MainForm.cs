/*
 * Builds the application's main window: a borderless, maximized MDI container with a right-to-left
 * menu strip, a header that shows the clock and the user, and a status strip. The constructor
 * reads two rows from userLookup to set IsManager and AccessLevel. Most menu handlers first call
 * lookupQueries.ExistsForKey with a numeric key and CurrentUserName, and show ShowAccessDenied
 * when that returns false. Workspace screens are MDI children: each is cached in a field that its
 * Disposed handler clears, so a later click reuses the live instance. Other screens are modal
 * dialogs, created and disposed on each click. Public static fields hold shared state that other
 * forms can read and write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Data;
using App.Strings;

namespace Dialogs
{
    /// <summary>
    /// The statics below live for the whole process and are shared by every MainForm instance and
    /// by other forms that reference them.
    /// </summary>
    public class MainForm : Form
    {
        public static bool HasStarted;
        public static string ProcessName;
        /// <summary>
        /// Passed as the user key to every lookupQueries.ExistsForKey call in this class, so
        /// changing it changes which menus open.
        /// </summary>
        public static string CurrentUserName = StringTable.GetText959();
        public static int PrinterLineWidth;
        public static string LastMessage;
        public static bool IsDebugMode = false;
        public static bool IsTrialMode = false;
        /// <summary>
        /// Closed in MainForm_FormClosing. If it was never assigned, the resulting exception is
        /// caught there and shutdown continues.
        /// </summary>
        public static System.Diagnostics.Process ChildProcess;
        public static DateTime StartTime;
        public static int ScreenWidth;
        public static int ScreenHeight;
        public static bool ShowTooltips = true;
        public static bool IsSoundEnabled = true;
        public static bool IsUpdateAvailable = false;
        public static bool IsAutoSaveEnabled = true;
        public static string DefaultLanguage = StringTable.GetText960();
        public static int AdvancedWeighing = 0;
        public static bool IsDirty = false;
        /// <summary>
        /// Read once in the constructor to preselect the keyboard combo.
        /// keyboardComboBox_SelectedIndexChanged writes it back and saves it to the settings store.
        /// </summary>
        public static bool UseOnScreenKeyboard = true;
        public static string ConnectionString = StringTable.GetText961();
        public static string DatabaseName = StringTable.GetText962();
        public static string QuantityFormat;
        public static bool IsDemoMode;
        public static bool IsAdminMode;
        public static bool HasFullAccess;
        public static int FailedLoginCount = 0;
        public static int SessionTimeout = 0;
        public static int AutoLogoutMinutes = 5;
        public static bool IsManager = false;
        public static int AccessLevel = 0;
        public static bool IsMaintenance;
        /// <summary>
        /// Appended to userCountLabel only at construction, so a later change is not shown until
        /// the label is set again.
        /// </summary>
        public static int CashRegisterNumber;

        /// <summary>
        /// InitializeComponent must run before the MdiClient loop and the combo setup, because both
        /// use controls it creates. isInitializing is raised around the combo preselection so that
        /// the SelectedIndexChanged handler does not save settings during construction.
        /// </summary>
        public MainForm(bool flag)
        {
            startupFlag = flag;
            // This is a static property, so the setting applies to all controls in the process,
            // not only this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            // Setting IsMdiContainer inside InitializeComponent adds an MdiClient to Controls.
            // That client is the area behind the child forms, and here it is recoloured to white.
            foreach (Control control in Controls)
            {
                if (control is MdiClient)
                {
                    control.BackColor = Color.White;
                }
            }

            Screen primaryScreen = Screen.PrimaryScreen;
            ScreenWidth = primaryScreen.Bounds.Width;
            ScreenHeight = primaryScreen.Bounds.Height;
            // Selecting an item below raises keyboardComboBox_SelectedIndexChanged, which returns
            // early while this flag is true.
            isInitializing = true;
            keyboardComboBox.Items.Add(StringTable.GetText885());
            keyboardComboBox.Items.Add(StringTable.GetText886());
            if (UseOnScreenKeyboard)
            {
                keyboardComboBox.ComboBox.SelectedItem = StringTable.GetText885();
            }
            else
            {
                keyboardComboBox.ComboBox.SelectedItem = StringTable.GetText886();
            }

            isInitializing = false;
            clockLabel.Text = DateTime.Now.ToShortTimeString();
            userCountLabel.Text = StringTable.GetText887() + CashRegisterNumber;
            // This and the next lookup index Rows[0] directly. If SelectByKey returns no rows, the
            // constructor throws and the form is never created.
            if (userLookup.SelectByKey(StringTable.GetText888()).Rows[0][StringTable.GetText889()].ToString() == StringTable.GetText172())
            {
                IsManager = true;
            }

            // Convert.ToInt32 throws if the stored value is not an integer string, so that column
            // must hold digits.
            AccessLevel = Convert.ToInt32(userLookup.SelectByKey(StringTable.GetText890()).Rows[0][StringTable.GetText889()].ToString());
        }

        /// <summary>
        /// The constructor does not call this method, so userNameLabel keeps its designer text
        /// until another caller invokes it after setting CurrentUserName.
        /// </summary>
        public void UpdateUserLabel()
        {
            userNameLabel.Text = CurrentUserName;
        }

        /// <summary>
        /// DeepRed (0x6A, 4, 0x0F) equals the BackColor that InitializeComponent gives menuStrip
        /// and headerPanel.
        /// </summary>
        public static class Palette
        {
            public static Color LightGray = Color.FromArgb(0xE0, 0xE0, 0xE0);
            public static Color DarkNavy = Color.FromArgb(3, 7, 0x1E);
            public static Color DeepRed = Color.FromArgb(0x6A, 4, 0x0F);
            public static Color Vermilion = Color.FromArgb(220, 0x2F, 2);
            public static Color Orange = Color.FromArgb(0xF4, 140, 6);
            public static Color Gold = Color.FromArgb(0xFF, 0xBA, 0x08);
        }

        /// <summary>
        /// Creates the form lazily. Closing a modeless MDI child disposes it, and the Disposed
        /// handler then clears the field, so the next call builds a fresh instance instead of
        /// returning a disposed one.
        /// </summary>
        private MainForm2 GetMainForm2()
        {
            if (mainForm2 == null)
            {
                mainForm2 = new MainForm2();
                mainForm2.Disposed += new EventHandler(mainForm2_Disposed);
            }
            return mainForm2;
        }

        private void mainForm2_Disposed(object sender, EventArgs e)
        {
            mainForm2 = null;
        }

        /// <summary>
        /// Unlike GetMainForm2, a reused instance is told to Reload, so reopening the stock screen
        /// refreshes its data. A new instance is not reloaded here.
        /// </summary>
        private StockBrowserForm GetStockBrowserForm()
        {
            if (stockBrowserForm == null)
            {
                stockBrowserForm = new StockBrowserForm();
                stockBrowserForm.Disposed += new EventHandler(stockBrowserForm_Disposed);
            }
            else
            {
                stockBrowserForm.Reload();
            }
            return stockBrowserForm;
        }

        private void stockBrowserForm_Disposed(object sender, EventArgs e)
        {
            stockBrowserForm = null;
        }

        private MainForm3 GetMainForm3()
        {
            if (mainForm3 == null)
            {
                mainForm3 = new MainForm3();
                mainForm3.Disposed += new EventHandler(mainForm3_Disposed);
            }
            return mainForm3;
        }

        private void mainForm3_Disposed(object sender, EventArgs e)
        {
            mainForm3 = null;
        }

        /// <summary>
        /// Follows the same pattern as GetStockBrowserForm: the form is created on first use, and
        /// an existing instance gets ReloadRecords.
        /// </summary>
        private RecordListForm2 GetRecordListForm2()
        {
            if (recordListForm2 == null)
            {
                recordListForm2 = new RecordListForm2();
                recordListForm2.Disposed += new EventHandler(recordListForm2_Disposed);
            }
            else
            {
                recordListForm2.ReloadRecords();
            }
            return recordListForm2;
        }

        private void recordListForm2_Disposed(object sender, EventArgs e)
        {
            recordListForm2 = null;
        }

        private LedgerForm GetLedgerForm()
        {
            if (ledgerForm == null)
            {
                ledgerForm = new LedgerForm();
                ledgerForm.Disposed += new EventHandler(ledgerForm_Disposed);
            }
            return ledgerForm;
        }

        private void ledgerForm_Disposed(object sender, EventArgs e)
        {
            ledgerForm = null;
        }

        private RecordListForm GetRecordListForm()
        {
            if (recordListForm == null)
            {
                recordListForm = new RecordListForm();
                recordListForm.Disposed += new EventHandler(recordListForm_Disposed);
            }
            return recordListForm;
        }

        private void recordListForm_Disposed(object sender, EventArgs e)
        {
            recordListForm = null;
        }

        /// <summary>
        /// Key 1 gates this screen. MainForm_Load uses the same key to open it automatically at
        /// startup.
        /// </summary>
        private void mainForm3MenuItem_Click(object sender, EventArgs e)
        {
            if (lookupQueries.ExistsForKey(1, CurrentUserName))
            {
                ShowMainForm3();
                return;
            }
            ShowAccessDenied();
        }

        /// <summary>
        /// This method is public and static, so other forms can show the same access-denied
        /// message.
        /// </summary>
        public static void ShowAccessDenied()
        {
            MessageBox.Show(StringTable.GetText891(), StringTable.GetText120());
        }

        /// <summary>
        /// Resets the six workspace items, adminMenuItem included, to the strip colour and then
        /// colours the chosen one. closeMenuItem, minimizeMenuItem and reportsMenuItem are not
        /// reset, and no handler here passes them in.
        /// </summary>
        private void HighlightMenuItem(ToolStripMenuItem selectedItem)
        {
            Color color = menuStrip.BackColor;
            ledgerMenuItem.BackColor = adminMenuItem.BackColor = color;
            recordList2MenuItem.BackColor = color;
            stockMenuItem.BackColor = color;
            mainForm2MenuItem.BackColor = color;
            mainForm3MenuItem.BackColor = color;
            selectedItem.BackColor = ColorTranslator.FromHtml(StringTable.GetText892());
        }

        /// <summary>
        /// Shared by mainForm3MenuItem_Click and MainForm_Load. MdiParent is set before Show so the
        /// form opens inside this window instead of as a top-level window.
        /// </summary>
        private void ShowMainForm3()
        {
            MainForm3 form = GetMainForm3();
            form.MdiParent = this;
            form.WindowState = FormWindowState.Maximized;
            form.Show();
            form.BringToFront();
            HighlightMenuItem(mainForm3MenuItem);
        }

        /// <summary>
        /// Key 10 gates this screen. The count is read before it is incremented. On the first click
        /// (count 0) the form is only maximized. On the second click (count 1) it is minimized and
        /// then maximized. From the third click on, only maximize runs. The count is not reset when
        /// the form is disposed and recreated.
        /// </summary>
        private void mainForm2MenuItem_Click(object sender, EventArgs e)
        {
            if (lookupQueries.ExistsForKey(10, CurrentUserName))
            {
                MainForm2 form = GetMainForm2();
                form.MdiParent = this;
                form.Show();
                if (mainForm2OpenCount == 1)
                {
                    form.WindowState = FormWindowState.Minimized;
                }
                mainForm2OpenCount++;
                form.WindowState = FormWindowState.Maximized;
                form.BringToFront();
                HighlightMenuItem(mainForm2MenuItem);
                return;
            }
            ShowAccessDenied();
        }

        /// <summary>
        /// Key 14 gates this screen. GetStockBrowserForm reloads the data of an instance that is
        /// still open.
        /// </summary>
        private void stockMenuItem_Click(object sender, EventArgs e)
        {
            if (lookupQueries.ExistsForKey(14, CurrentUserName))
            {
                StockBrowserForm form = GetStockBrowserForm();
                form.MdiParent = this;
                form.WindowState = FormWindowState.Maximized;
                form.Show();
                form.BringToFront();
                HighlightMenuItem(stockMenuItem);
                return;
            }
            ShowAccessDenied();
        }

        /// <summary>
        /// Key 17 gates this screen. A reused instance has ReloadRecords called in
        /// GetRecordListForm2.
        /// </summary>
        private void recordList2MenuItem_Click(object sender, EventArgs e)
        {
            if (lookupQueries.ExistsForKey(17, CurrentUserName))
            {
                RecordListForm2 form = GetRecordListForm2();
                form.MdiParent = this;
                form.WindowState = FormWindowState.Maximized;
                form.Show();
                form.BringToFront();
                HighlightMenuItem(recordList2MenuItem);
                return;
            }
            ShowAccessDenied();
        }

        /// <summary>
        /// Key 22 gates the ledger screen.
        /// </summary>
        private void ledgerMenuItem_Click(object sender, EventArgs e)
        {
            if (lookupQueries.ExistsForKey(22, CurrentUserName))
            {
                LedgerForm form = GetLedgerForm();
                form.MdiParent = this;
                form.WindowState = FormWindowState.Maximized;
                form.Show();
                form.BringToFront();
                HighlightMenuItem(ledgerMenuItem);
                return;
            }
            ShowAccessDenied();
        }

        /// <summary>
        /// Key 23 gates this screen. recordListMenuItem sits inside the adminMenuItem dropdown, so
        /// the top-level adminMenuItem is highlighted instead.
        /// </summary>
        private void recordListMenuItem_Click(object sender, EventArgs e)
        {
            if (lookupQueries.ExistsForKey(23, CurrentUserName))
            {
                RecordListForm form = GetRecordListForm();
                form.MdiParent = this;
                form.WindowState = FormWindowState.Maximized;
                form.Show();
                form.BringToFront();
                HighlightMenuItem(adminMenuItem);
                return;
            }
            ShowAccessDenied();
        }

        /// <summary>
        /// Answering No cancels the close. Otherwise the listener and the child process are each
        /// stopped in their own try block, so a failure in one does not skip the other.
        /// Environment.Exit(0) then ends the whole process, including any open child forms and
        /// threads.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool flag = MessageBox.Show(StringTable.GetText893(), StringTable.GetText894(), MessageBoxButtons.YesNo) == DialogResult.No;
            if (flag)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    Dialogs2.DateTimeServer.Listener.Stop();
                }
                catch (Exception)
                {
                }
                try
                {
                    ChildProcess.CloseMainWindow();
                    ChildProcess.Close();
                }
                catch (Exception)
                {
                }

                Environment.Exit(0);
            }
        }

        /// <summary>
        /// A form shown with ShowDialog is not disposed when it closes. That is why each modal
        /// handler here disposes its form explicitly after ShowDialog returns.
        /// </summary>
        private void categoriesMenuItem_Click(object sender, EventArgs e)
        {
            if (lookupQueries.ExistsForKey(25, CurrentUserName))
            {
                CategoryForm categoryForm = new CategoryForm();
                categoryForm.ShowDialog();
                categoryForm.Dispose();
                return;
            }
            ShowAccessDenied();
        }

        /// <summary>
        /// Runs once when the form first loads. Users with key 1 start in MainForm3. Without key 28
        /// the whole admin dropdown is hidden, and every item inside it goes with it.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            bool flag = lookupQueries.ExistsForKey(1, CurrentUserName);
            if (flag)
            {
                ShowMainForm3();
            }
            bool flag2 = lookupQueries.ExistsForKey(28, CurrentUserName);
            if (flag2)
            {
                adminMenuItem.Available = true;
                return;
            }
            adminMenuItem.Available = false;
        }

        /// <summary>
        /// This handler makes no ExistsForKey call. It can be reached only through adminMenuItem,
        /// which MainForm_Load hides for users without key 28.
        /// </summary>
        private void scalePortMenuItem_Click(object sender, EventArgs e)
        {
            ScalePortForm scalePortForm = new ScalePortForm();
            scalePortForm.ShowDialog();
            scalePortForm.Dispose();
        }

        /// <summary>
        /// This handler has no permission call of its own. It is reached through the admin
        /// dropdown.
        /// </summary>
        private void printerSettingsMenuItem_Click(object sender, EventArgs e)
        {
            PrinterSettingsForm printerSettingsForm = new PrinterSettingsForm();
            printerSettingsForm.ShowDialog();
            printerSettingsForm.Dispose();
        }

        /// <summary>
        /// Key 27 gates this handler. InitializeComponent also sets importExportMenuItem.Visible to
        /// false, so the item does not show in the menu.
        /// </summary>
        private void importExportMenuItem_Click(object sender, EventArgs e)
        {
            if (lookupQueries.ExistsForKey(27, CurrentUserName))
            {
                ImportExportForm importExportForm = new ImportExportForm();
                importExportForm.ShowDialog();
                importExportForm.Dispose();
                return;
            }
            ShowAccessDenied();
        }

        /// <summary>
        /// Key 28 gates this handler, the same key MainForm_Load uses to show the admin dropdown,
        /// so this check passes whenever the menu is visible.
        /// </summary>
        private void optionsMenuItem_Click(object sender, EventArgs e)
        {
            if (lookupQueries.ExistsForKey(28, CurrentUserName))
            {
                OptionsForm optionsForm = new OptionsForm();
                optionsForm.ShowDialog();
                optionsForm.Dispose();
                return;
            }
            ShowAccessDenied();
        }

        /// <summary>
        /// Key 27 gates this handler, the same key used by importExportMenuItem_Click.
        /// </summary>
        private void mainMenuMenuItem_Click(object sender, EventArgs e)
        {
            if (lookupQueries.ExistsForKey(27, CurrentUserName))
            {
                MainMenuForm mainMenuForm = new MainMenuForm();
                mainMenuForm.ShowDialog();
                mainMenuForm.Dispose();
                return;
            }
            ShowAccessDenied();
        }

        private void labelEditMenuItem_Click(object sender, EventArgs e)
        {
            if (lookupQueries.ExistsForKey(28, CurrentUserName))
            {
                LabelEditForm labelEditForm = new LabelEditForm();
                labelEditForm.ShowDialog();
                labelEditForm.Dispose();
                return;
            }
            ShowAccessDenied();
        }

        private void loginMenuItem_Click(object sender, EventArgs e)
        {
            if (lookupQueries.ExistsForKey(28, CurrentUserName))
            {
                Dialogs2.LoginForm loginForm = new Dialogs2.LoginForm();
                loginForm.ShowDialog();
                loginForm.Dispose();
                return;
            }
            ShowAccessDenied();
        }

        /// <summary>
        /// Shows modally the form returned by ActivationService.LicenceWindow(false). No permission
        /// check is made here.
        /// </summary>
        private void mainWindowMenuItem_Click(object sender, EventArgs e)
        {
            Form mainForm = Dialogs2.ActivationService.LicenceWindow(false);
            mainForm.ShowDialog();
        }

        /// <summary>
        /// Ignores changes made during construction. Each real change creates a new SettingsStore,
        /// reads its current Settings, sets tecladoEnPantalla, and saves. The first combo item
        /// (GetText885) means true, and any other text means false.
        /// </summary>
        private void keyboardComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool flag = isInitializing;
            if (!flag)
            {
                settingsStore = new Dialogs2.SettingsStore();
                FuncGen.Json settings = settingsStore.Settings;
                if (keyboardComboBox.Text == StringTable.GetText885())
                {
                    UseOnScreenKeyboard = true;
                }
                else
                {
                    UseOnScreenKeyboard = false;
                }
                settings.config.tecladoEnPantalla = UseOnScreenKeyboard;
                settingsStore.SaveSettings(settings);
            }
        }

        /// <summary>
        /// Creates, shows modally and disposes an AmountEntryForm on every call. No permission
        /// check is made here.
        /// </summary>
        private void OpenAmountEntryForm(object sender, EventArgs e)
        {
            Dialogs2.AmountEntryForm amountEntryForm = new Dialogs2.AmountEntryForm();
            amountEntryForm.ShowDialog();
            amountEntryForm.Dispose();
        }

        /// <summary>
        /// The form created here is an AboutForm from this namespace, not Dialogs2.AboutForm.
        /// </summary>
        private void OpenQuantityDialog(object sender, EventArgs e)
        {
            AboutForm quantityDialog = new AboutForm();
            quantityDialog.ShowDialog();
            quantityDialog.Dispose();
        }

        private void settingsMenuItem_Click(object sender, EventArgs e)
        {
            Dialogs2.SettingsForm settingsForm = new Dialogs2.SettingsForm();
            settingsForm.ShowDialog();
            settingsForm.Dispose();
        }

        private void OpenOptionsForm(object sender, EventArgs e)
        {
            OptionsForm optionsForm = new OptionsForm();
            optionsForm.ShowDialog();
            optionsForm.Dispose();
        }

        /// <summary>
        /// Shows Dialogs2.RecordsForm modally with no permission check.
        /// </summary>
        private void OpenRecordsForm(object sender, EventArgs e)
        {
            Dialogs2.RecordsForm recordsForm = new Dialogs2.RecordsForm();
            recordsForm.ShowDialog();
            recordsForm.Dispose();
        }

        /// <summary>
        /// Key 28 gates this handler.
        /// </summary>
        private void OpenRecordEntryForm(object sender, EventArgs e)
        {
            if (lookupQueries.ExistsForKey(28, CurrentUserName))
            {
                Dialogs2.RecordEntryForm recordEntryForm = new Dialogs2.RecordEntryForm();
                recordEntryForm.ShowDialog();
                recordEntryForm.Dispose();
                return;
            }
            ShowAccessDenied();
        }

        private void entryEditorMenuItem_Click(object sender, EventArgs e)
        {
            if (lookupQueries.ExistsForKey(28, CurrentUserName))
            {
                Dialogs2.EntryEditorForm entryEditorForm = new Dialogs2.EntryEditorForm();
                entryEditorForm.ShowDialog();
                entryEditorForm.Dispose();
                return;
            }
            ShowAccessDenied();
        }

        private void closeMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void minimizeMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Gated by the static HasFullAccess instead of lookupQueries, and it shows its own message
        /// (GetText895) rather than ShowAccessDenied.
        /// </summary>
        private void reportsMenuItem_Click(object sender, EventArgs e)
        {
            bool flag = HasFullAccess;
            if (flag)
            {
                Dialogs2.ReportBrowserForm reportBrowserForm = new Dialogs2.ReportBrowserForm();
                reportBrowserForm.ShowDialog();
                reportBrowserForm.Dispose();
                return;
            }
            MessageBox.Show(StringTable.GetText895(), StringTable.GetText120());
        }

        /// <summary>
        /// The timer Interval is 60000 ms and is not aligned to minute boundaries, so the label can
        /// lag by up to a minute. For example, started at 10:00:45, it shows 10:00 until the
        /// 10:01:45 tick.
        /// </summary>
        private void clockTimer_Tick(object sender, EventArgs e)
        {
            clockLabel.Text = DateTime.Now.ToShortTimeString();
        }

        private void settings2MenuItem_Click(object sender, EventArgs e)
        {
            if (lookupQueries.ExistsForKey(28, CurrentUserName))
            {
                Dialogs2.SettingsForm2 settingsForm2 = new Dialogs2.SettingsForm2();
                settingsForm2.ShowDialog();
                settingsForm2.Dispose();
                return;
            }
            ShowAccessDenied();
        }

        private void aboutMenuItem_Click(object sender, EventArgs e)
        {
            Dialogs2.AboutForm aboutForm = new Dialogs2.AboutForm();
            aboutForm.ShowDialog();
            aboutForm.Dispose();
        }

        private void recordEditorMenuItem_Click(object sender, EventArgs e)
        {
            if (lookupQueries.ExistsForKey(26, CurrentUserName))
            {
                Dialogs2.RecordEditorForm recordEditorForm = new Dialogs2.RecordEditorForm();
                recordEditorForm.ShowDialog();
                recordEditorForm.Dispose();
                return;
            }
            ShowAccessDenied();
        }

        private void entryListMenuItem_Click(object sender, EventArgs e)
        {
            if (lookupQueries.ExistsForKey(28, CurrentUserName))
            {
                Dialogs2.EntryListForm entryListForm = new Dialogs2.EntryListForm();
                entryListForm.ShowDialog();
                entryListForm.Dispose();
                return;
            }
            ShowAccessDenied();
        }

        /// <summary>
        /// clockTimer was created with components, so disposing components here also stops and
        /// releases the timer.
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
        /// Builds the layout in code. RightToLeft on menuStrip places closeMenuItem at the right
        /// edge, with the remaining items following leftward in the order they were added.
        /// headerPanel (292 px wide) shares the strip's origin at the left. IsMdiContainer here
        /// creates the MdiClient that the constructor recolours. clockTimer is enabled at a
        /// 60-second interval.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm));
            menuStrip = new MenuStrip();
            closeMenuItem = new ToolStripMenuItem();
            minimizeMenuItem = new ToolStripMenuItem();
            reportsMenuItem = new ToolStripMenuItem();
            adminMenuItem = new ToolStripMenuItem();
            optionsMenuItem = new ToolStripMenuItem();
            printerSettingsMenuItem = new ToolStripMenuItem();
            entryListMenuItem = new ToolStripMenuItem();
            recordEditorMenuItem = new ToolStripMenuItem();
            categoriesMenuItem = new ToolStripMenuItem();
            scalePortMenuItem = new ToolStripMenuItem();
            importExportMenuItem = new ToolStripMenuItem();
            mainMenuMenuItem = new ToolStripMenuItem();
            labelEditMenuItem = new ToolStripMenuItem();
            loginMenuItem = new ToolStripMenuItem();
            entryEditorMenuItem = new ToolStripMenuItem();
            keyboardMenuItem = new ToolStripMenuItem();
            keyboardComboBox = new ToolStripComboBox();
            settingsMenuItem = new ToolStripMenuItem();
            settings2MenuItem = new ToolStripMenuItem();
            recordListMenuItem = new ToolStripMenuItem();
            mainWindowMenuItem = new ToolStripMenuItem();
            aboutMenuItem = new ToolStripMenuItem();
            ledgerMenuItem = new ToolStripMenuItem();
            recordList2MenuItem = new ToolStripMenuItem();
            stockMenuItem = new ToolStripMenuItem();
            mainForm2MenuItem = new ToolStripMenuItem();
            mainForm3MenuItem = new ToolStripMenuItem();
            headerPanel = new Panel();
            userCountLabel = new Label();
            userNameLabel = new Label();
            clockLabel = new Label();
            userCaptionLabel = new Label();
            clockTimer = new Timer(components);
            statusStrip = new StatusStrip();
            statusLabel = new ToolStripStatusLabel();
            menuStrip.SuspendLayout();
            headerPanel.SuspendLayout();
            statusStrip.SuspendLayout();
            SuspendLayout();
            menuStrip.BackColor = Color.FromArgb(0x6A, 4, 0x0F);
            menuStrip.Font = new Font(StringTable.GetText6(), 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            menuStrip.ImageScalingSize = new Size(20, 20);
            menuStrip.Items.AddRange(new ToolStripItem[]
            {
                closeMenuItem,
                minimizeMenuItem,
                reportsMenuItem,
                adminMenuItem,
                ledgerMenuItem,
                recordList2MenuItem,
                stockMenuItem,
                mainForm2MenuItem,
                mainForm3MenuItem
            });
            menuStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            menuStrip.Location = new Point(0, 0);
            menuStrip.Name = StringTable.GetText896();
            menuStrip.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            menuStrip.RightToLeft = RightToLeft.Yes;
            menuStrip.Size = new Size(0x3F2, 0x3F);
            menuStrip.TabIndex = 1;
            menuStrip.Text = StringTable.GetText896();
            closeMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            closeMenuItem.Image = Dialogs2.ImageResources.ResourceImage065();
            closeMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            closeMenuItem.Name = StringTable.GetText897();
            closeMenuItem.Size = new Size(0x2C, 0x3B);
            closeMenuItem.Click += new EventHandler(closeMenuItem_Click);
            minimizeMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            minimizeMenuItem.Image = Dialogs2.ImageResources.ResourceImage128();
            minimizeMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            minimizeMenuItem.Name = StringTable.GetText898();
            minimizeMenuItem.Size = new Size(0x2C, 0x3B);
            minimizeMenuItem.Text = StringTable.GetText899();
            minimizeMenuItem.Click += new EventHandler(minimizeMenuItem_Click);
            reportsMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            reportsMenuItem.Image = Dialogs2.ImageResources.ResourceImage031();
            reportsMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            reportsMenuItem.Name = StringTable.GetText900();
            reportsMenuItem.Size = new Size(0x2C, 0x3B);
            reportsMenuItem.Click += new EventHandler(reportsMenuItem_Click);
            adminMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                optionsMenuItem,
                printerSettingsMenuItem,
                entryListMenuItem,
                recordEditorMenuItem,
                categoriesMenuItem,
                scalePortMenuItem,
                importExportMenuItem,
                mainMenuMenuItem,
                labelEditMenuItem,
                loginMenuItem,
                entryEditorMenuItem,
                keyboardMenuItem,
                settingsMenuItem,
                settings2MenuItem,
                recordListMenuItem,
                mainWindowMenuItem,
                aboutMenuItem
            });
            adminMenuItem.Font = new Font(StringTable.GetText6(), 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            adminMenuItem.ForeColor = Color.White;
            adminMenuItem.Image = Dialogs2.ImageResources.ResourceImage174();
            adminMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            adminMenuItem.Margin = new System.Windows.Forms.Padding(0, 0, 40, 0);
            adminMenuItem.Name = StringTable.GetText901();
            adminMenuItem.ShortcutKeys = (Keys.Alt | Keys.A);
            adminMenuItem.Size = new Size(0x76, 0x3B);
            adminMenuItem.Text = StringTable.GetText902();
            adminMenuItem.TextImageRelation = TextImageRelation.ImageAboveText;
            optionsMenuItem.Name = StringTable.GetText903();
            optionsMenuItem.Size = new Size(0x133, 0x1C);
            optionsMenuItem.Text = StringTable.GetText904();
            optionsMenuItem.Click += new EventHandler(optionsMenuItem_Click);
            printerSettingsMenuItem.Name = StringTable.GetText905();
            printerSettingsMenuItem.Size = new Size(0x133, 0x1C);
            printerSettingsMenuItem.Text = StringTable.GetText906();
            printerSettingsMenuItem.Click += new EventHandler(printerSettingsMenuItem_Click);
            entryListMenuItem.Name = StringTable.GetText907();
            entryListMenuItem.Size = new Size(0x133, 0x1C);
            entryListMenuItem.Text = StringTable.GetText908();
            entryListMenuItem.Click += new EventHandler(entryListMenuItem_Click);
            recordEditorMenuItem.Name = StringTable.GetText909();
            recordEditorMenuItem.Size = new Size(0x133, 0x1C);
            recordEditorMenuItem.Text = StringTable.GetText910();
            recordEditorMenuItem.Click += new EventHandler(recordEditorMenuItem_Click);
            categoriesMenuItem.Name = StringTable.GetText911();
            categoriesMenuItem.Size = new Size(0x133, 0x1C);
            categoriesMenuItem.Text = StringTable.GetText912();
            categoriesMenuItem.Click += new EventHandler(categoriesMenuItem_Click);
            scalePortMenuItem.Name = StringTable.GetText913();
            scalePortMenuItem.Size = new Size(0x133, 0x1C);
            scalePortMenuItem.Text = StringTable.GetText914();
            scalePortMenuItem.Click += new EventHandler(scalePortMenuItem_Click);
            importExportMenuItem.Name = StringTable.GetText915();
            importExportMenuItem.Size = new Size(0x133, 0x1C);
            importExportMenuItem.Text = StringTable.GetText916();
            importExportMenuItem.Visible = false;
            importExportMenuItem.Click += new EventHandler(importExportMenuItem_Click);
            mainMenuMenuItem.Name = StringTable.GetText917();
            mainMenuMenuItem.Size = new Size(0x133, 0x1C);
            mainMenuMenuItem.Text = StringTable.GetText918();
            mainMenuMenuItem.Click += new EventHandler(mainMenuMenuItem_Click);
            labelEditMenuItem.Name = StringTable.GetText919();
            labelEditMenuItem.Size = new Size(0x133, 0x1C);
            labelEditMenuItem.Text = StringTable.GetText920();
            labelEditMenuItem.Click += new EventHandler(labelEditMenuItem_Click);
            loginMenuItem.Name = StringTable.GetText921();
            loginMenuItem.Size = new Size(0x133, 0x1C);
            loginMenuItem.Text = StringTable.GetText922();
            loginMenuItem.Click += new EventHandler(loginMenuItem_Click);
            entryEditorMenuItem.Name = StringTable.GetText923();
            entryEditorMenuItem.Size = new Size(0x133, 0x1C);
            entryEditorMenuItem.Text = StringTable.GetText924();
            entryEditorMenuItem.Click += new EventHandler(entryEditorMenuItem_Click);
            keyboardMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                keyboardComboBox
            });
            keyboardMenuItem.Name = StringTable.GetText925();
            keyboardMenuItem.Size = new Size(0x133, 0x1C);
            keyboardMenuItem.Text = StringTable.GetText926();
            keyboardComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            keyboardComboBox.Name = StringTable.GetText927();
            keyboardComboBox.Size = new Size(0x79, 0x1C);
            keyboardComboBox.SelectedIndexChanged += new EventHandler(keyboardComboBox_SelectedIndexChanged);
            settingsMenuItem.Name = StringTable.GetText928();
            settingsMenuItem.Size = new Size(0x133, 0x1C);
            settingsMenuItem.Text = StringTable.GetText929();
            settingsMenuItem.Click += new EventHandler(settingsMenuItem_Click);
            settings2MenuItem.Name = StringTable.GetText930();
            settings2MenuItem.Size = new Size(0x133, 0x1C);
            settings2MenuItem.Text = StringTable.GetText931();
            settings2MenuItem.Click += new EventHandler(settings2MenuItem_Click);
            recordListMenuItem.Name = StringTable.GetText932();
            recordListMenuItem.Size = new Size(0x133, 0x1C);
            recordListMenuItem.Text = StringTable.GetText933();
            recordListMenuItem.Click += new EventHandler(recordListMenuItem_Click);
            mainWindowMenuItem.Name = StringTable.GetText934();
            mainWindowMenuItem.Size = new Size(0x133, 0x1C);
            mainWindowMenuItem.Text = StringTable.GetText935();
            mainWindowMenuItem.Click += new EventHandler(mainWindowMenuItem_Click);
            aboutMenuItem.Name = StringTable.GetText936();
            aboutMenuItem.Size = new Size(0x133, 0x1C);
            aboutMenuItem.Text = StringTable.GetText937();
            aboutMenuItem.Click += new EventHandler(aboutMenuItem_Click);
            ledgerMenuItem.Font = new Font(StringTable.GetText6(), 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ledgerMenuItem.ForeColor = Color.White;
            ledgerMenuItem.Image = Dialogs2.ImageResources.ResourceImage169();
            ledgerMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            ledgerMenuItem.Name = StringTable.GetText938();
            ledgerMenuItem.ShortcutKeys = (Keys.Alt | Keys.R);
            ledgerMenuItem.Size = new Size(0x55, 0x3B);
            ledgerMenuItem.Text = StringTable.GetText939();
            ledgerMenuItem.TextImageRelation = TextImageRelation.ImageAboveText;
            ledgerMenuItem.Click += new EventHandler(ledgerMenuItem_Click);
            recordList2MenuItem.Font = new Font(StringTable.GetText6(), 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            recordList2MenuItem.ForeColor = Color.WhiteSmoke;
            recordList2MenuItem.Image = Dialogs2.ImageResources.ResourceImage105();
            recordList2MenuItem.ImageScaling = ToolStripItemImageScaling.None;
            recordList2MenuItem.Name = StringTable.GetText940();
            recordList2MenuItem.ShortcutKeys = (Keys.Alt | Keys.L);
            recordList2MenuItem.Size = new Size(80, 0x3B);
            recordList2MenuItem.Text = StringTable.GetText941();
            recordList2MenuItem.TextImageRelation = TextImageRelation.ImageAboveText;
            recordList2MenuItem.Click += new EventHandler(recordList2MenuItem_Click);
            stockMenuItem.Font = new Font(StringTable.GetText6(), 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            stockMenuItem.ForeColor = Color.White;
            stockMenuItem.Image = Dialogs2.ImageResources.ResourceImage179();
            stockMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            stockMenuItem.Name = StringTable.GetText942();
            stockMenuItem.ShortcutKeys = (Keys.Alt | Keys.I);
            stockMenuItem.Size = new Size(0x58, 0x3B);
            stockMenuItem.Text = StringTable.GetText943();
            stockMenuItem.TextImageRelation = TextImageRelation.ImageAboveText;
            stockMenuItem.Click += new EventHandler(stockMenuItem_Click);
            mainForm2MenuItem.Font = new Font(StringTable.GetText6(), 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            mainForm2MenuItem.ForeColor = Color.White;
            mainForm2MenuItem.Image = Dialogs2.ImageResources.ResourceImage038();
            mainForm2MenuItem.ImageScaling = ToolStripItemImageScaling.None;
            mainForm2MenuItem.Name = StringTable.GetText944();
            mainForm2MenuItem.ShortcutKeys = (Keys.Alt | Keys.P);
            mainForm2MenuItem.Size = new Size(0x73, 0x3B);
            mainForm2MenuItem.Text = StringTable.GetText945();
            mainForm2MenuItem.TextImageRelation = TextImageRelation.ImageAboveText;
            mainForm2MenuItem.Click += new EventHandler(mainForm2MenuItem_Click);
            mainForm3MenuItem.Font = new Font(StringTable.GetText6(), 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            mainForm3MenuItem.ForeColor = Color.White;
            mainForm3MenuItem.Image = Dialogs2.ImageResources.ResourceImage052();
            mainForm3MenuItem.ImageScaling = ToolStripItemImageScaling.None;
            mainForm3MenuItem.Name = StringTable.GetText946();
            mainForm3MenuItem.ShortcutKeyDisplayString = StringTable.GetText32();
            mainForm3MenuItem.ShortcutKeys = (Keys.Alt | Keys.C);
            mainForm3MenuItem.Size = new Size(0x36, 0x3B);
            mainForm3MenuItem.Text = StringTable.GetText947();
            mainForm3MenuItem.TextImageRelation = TextImageRelation.ImageAboveText;
            mainForm3MenuItem.Click += new EventHandler(mainForm3MenuItem_Click);
            headerPanel.BackColor = Color.FromArgb(0x6A, 4, 0x0F);
            headerPanel.Controls.Add(userCountLabel);
            headerPanel.Controls.Add(userNameLabel);
            headerPanel.Controls.Add(clockLabel);
            headerPanel.Controls.Add(userCaptionLabel);
            headerPanel.Location = new Point(0, 0);
            headerPanel.Name = StringTable.GetText218();
            headerPanel.Size = new Size(0x124, 60);
            headerPanel.TabIndex = 7;
            userCountLabel.AutoSize = true;
            userCountLabel.Font = new Font(StringTable.GetText6(), 16.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            userCountLabel.Location = new Point(0x7D, -1);
            userCountLabel.Name = StringTable.GetText948();
            userCountLabel.Size = new Size(0x52, 0x21);
            userCountLabel.TabIndex = 3;
            userCountLabel.Text = StringTable.GetText949();
            userNameLabel.AutoSize = true;
            userNameLabel.Font = new Font(StringTable.GetText6(), 13.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
            userNameLabel.Location = new Point(0x4D, 0x21);
            userNameLabel.Name = StringTable.GetText950();
            userNameLabel.Size = new Size(0x91, 0x1A);
            userNameLabel.TabIndex = 1;
            userNameLabel.Text = StringTable.GetText951();
            clockLabel.AutoSize = true;
            clockLabel.Font = new Font(StringTable.GetText6(), 16.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            clockLabel.Location = new Point(4, 0);
            clockLabel.Name = StringTable.GetText952();
            clockLabel.Size = new Size(111, 0x21);
            clockLabel.TabIndex = 2;
            clockLabel.Text = StringTable.GetText953();
            userCaptionLabel.AutoSize = true;
            userCaptionLabel.Font = new Font(StringTable.GetText6(), 13.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            userCaptionLabel.Location = new Point(7, 0x21);
            userCaptionLabel.Name = StringTable.GetText14();
            userCaptionLabel.Size = new Size(77, 0x1A);
            userCaptionLabel.TabIndex = 0;
            userCaptionLabel.Text = StringTable.GetText954();
            clockTimer.Enabled = true;
            clockTimer.Interval = 60000;
            clockTimer.Tick += new EventHandler(clockTimer_Tick);
            statusStrip.ImageScalingSize = new Size(20, 20);
            statusStrip.Items.AddRange(new ToolStripItem[]
            {
                statusLabel
            });
            statusStrip.Location = new Point(0, 0x252);
            statusStrip.Name = StringTable.GetText955();
            statusStrip.Size = new Size(0x3F2, 0x19);
            statusStrip.TabIndex = 9;
            statusStrip.Text = StringTable.GetText955();
            statusLabel.ForeColor = Color.Black;
            statusLabel.Name = StringTable.GetText956();
            statusLabel.Size = new Size(15, 0x14);
            statusLabel.Text = StringTable.GetText837();
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(0x3F2, 0x26B);
            Controls.Add(statusStrip);
            Controls.Add(headerPanel);
            Controls.Add(menuStrip);
            ForeColor = Color.White;
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)componentResourceManager.GetObject(StringTable.GetText23());
            IsMdiContainer = true;
            MainMenuStrip = menuStrip;
            Margin = new System.Windows.Forms.Padding(4);
            Name = StringTable.GetText957();
            StartPosition = FormStartPosition.CenterScreen;
            Text = StringTable.GetText958();
            WindowState = FormWindowState.Maximized;
            FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
            Load += new EventHandler(MainForm_Load);
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            headerPanel.ResumeLayout(false);
            headerPanel.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Counts successful MainForm2 menu clicks, and only mainForm2MenuItem_Click reads it.
        /// </summary>
        private int mainForm2OpenCount;
        /// <summary>
        /// Stays true only between the two assignments in the constructor.
        /// </summary>
        private bool isInitializing;
        /// <summary>
        /// Replaced with a new SettingsStore on every user change of the keyboard combo.
        /// </summary>
        private Dialogs2.SettingsStore settingsStore;
        private bool startupFlag;
        /// <summary>
        /// This field and the five below hold the current MDI child of each type, or null after
        /// that child is disposed.
        /// </summary>
        private MainForm2 mainForm2;
        private StockBrowserForm stockBrowserForm;
        private MainForm3 mainForm3;
        private RecordListForm2 recordListForm2;
        private LedgerForm ledgerForm;
        private RecordListForm recordListForm;

        /// <summary>
        /// Owns clockTimer and is disposed in Dispose(bool).
        /// </summary>
        private IContainer components;

        private MenuStrip menuStrip;
        private ToolStripMenuItem mainForm3MenuItem;
        private ToolStripMenuItem mainForm2MenuItem;
        private ToolStripMenuItem stockMenuItem;
        private ToolStripMenuItem recordList2MenuItem;
        private ToolStripMenuItem ledgerMenuItem;
        private ToolStripMenuItem adminMenuItem;
        private ToolStripMenuItem recordListMenuItem;
        private ToolStripMenuItem categoriesMenuItem;
        private ToolStripMenuItem scalePortMenuItem;
        private ToolStripMenuItem printerSettingsMenuItem;
        private ToolStripMenuItem importExportMenuItem;
        private ToolStripMenuItem optionsMenuItem;
        private ToolStripMenuItem mainMenuMenuItem;
        private ToolStripMenuItem labelEditMenuItem;
        private ToolStripMenuItem loginMenuItem;
        private ToolStripMenuItem mainWindowMenuItem;
        private ToolStripMenuItem keyboardMenuItem;
        private ToolStripComboBox keyboardComboBox;
        private ToolStripMenuItem settingsMenuItem;
        private ToolStripMenuItem entryEditorMenuItem;
        private ToolStripMenuItem closeMenuItem;
        private ToolStripMenuItem minimizeMenuItem;
        private ToolStripMenuItem reportsMenuItem;
        private Panel headerPanel;
        private Label userNameLabel;
        private Label userCaptionLabel;
        private Label clockLabel;
        private Timer clockTimer;
        private ToolStripMenuItem settings2MenuItem;
        private StatusStrip statusStrip;

        /// <summary>
        /// Public so that other code can set status text directly.
        /// </summary>
        public ToolStripStatusLabel statusLabel;

        private ToolStripMenuItem aboutMenuItem;
        private ToolStripMenuItem recordEditorMenuItem;
        private ToolStripMenuItem entryListMenuItem;

        private Label userCountLabel;

        /// <summary>
        /// Answers every ExistsForKey permission check in this class.
        /// </summary>
        private Dialogs2.LookupQueries lookupQueries = new Dialogs2.LookupQueries();

        private InventoryStore inventoryStore = new InventoryStore();

        /// <summary>
        /// Read only in the constructor, to set IsManager and AccessLevel.
        /// </summary>
        private UserLookup userLookup = new UserLookup();
    }
}
