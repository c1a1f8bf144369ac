/*
 * Runs the cashier sign-in window. The constructor loads saved settings into the text boxes and
 * into static MainForm members, and the login button or Enter in the password box drives Login.
 * Login builds a connection string into MainForm.LastMessage, checks the credentials and the till
 * row, then branches on the connection type: remote contacts the server over TCP, and local reads
 * licence records and may open a licence window instead of continuing. It then copies several
 * status tables into MainForm flags, hides this form, shows MainForm modally and disposes this
 * form once MainForm closes.
 */
namespace Dialogs
{
    using App.Strings;
    using Dialogs2;
    using App.Data;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    public class CashierLoginForm : Form
    {
        /// <summary>
        /// Supplies the loaded Settings whose config fills the form in the constructor, and
        /// receives the four connection fields back through SaveConnectionConfig.
        /// </summary>
        private SettingsStore settingsStore;
        private FuncGen.Config config;
        /// <summary>
        /// These connection-string parts start from StringTable defaults. The constructor
        /// overwrites dbUser, dbName and dbPort from config, but overwrites dbPassword only when
        /// the saved address equals localServerAddress, so otherwise the default password stays.
        /// </summary>
        private string serverAddress = StringTable.DefaultServerAddress();
        private string dbUser = StringTable.DefaultDbUser();
        private string dbPassword = StringTable.DefaultDbPassword();
        private string dbName = StringTable.DefaultDbName();
        private string dbPort = StringTable.DefaultDbPort();
        /// <summary>
        /// Compared with the saved server address to choose where the database password comes from,
        /// and in Login with the typed address to choose between a TCP session and maintenance
        /// mode.
        /// </summary>
        private string localServerAddress = StringTable.LocalServerAddress();
        private IContainer components;
        private Label userLabel;
        private TextBox userTextBox;
        private TextBox passwordTextBox;
        private Label passwordLabel;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can reach the button.
        /// </summary>
        public Button LoginButton;
        private Button settingsButton;
        private TextBox serverTextBox;
        private Label serverLabel;
        private ComboBox connectionTypeComboBox;
        private Panel logoPanel;
        private Panel sidePanel;
        /// <summary>
        /// Receives every key press in the till box through CashRegisterTextBox_KeyPress.
        /// </summary>
        private NumericValidator numericValidator = new NumericValidator();
        private Label cashRegisterLabel;
        private TextBox cashRegisterTextBox;

        public CashierLoginForm()
        {
            this.settingsStore = new SettingsStore();
            // When no settings were loaded, Close runs before InitializeComponent, so in that case
            // none of the controls are created.
            if (this.settingsStore.Settings == null)
            {
                this.Close();
            }
            else
            {
                this.InitializeComponent();
                // The fresh Config is replaced on the next line by the stored one.
                this.config = new FuncGen.Config();
                this.config = this.settingsStore.Settings.config;
                this.userTextBox.Text = this.config.usuario;
                this.serverTextBox.Text = this.config.direccion;
                this.cashRegisterTextBox.Text = this.config.numCaja.ToString();
                this.connectionTypeComboBox.Text = this.config.tipoConexion;
                this.dbUser = this.config.usuarioBd;
                this.dbName = this.config.bd;
                this.dbPort = this.config.puerto;
                if (this.config.direccion == this.localServerAddress)
                {
                    this.dbPassword = this.config.passBd;
                }
                // These are static MainForm members, set here before any MainForm instance is
                // created in Login.
                MainForm.AdvancedWeighing = this.config.pesajeAvanzado;
                MainForm.UseOnScreenKeyboard = this.config.tecladoEnPantalla;
                MainForm.IsDirty = this.config.busquedaModoTouch;
                MainForm.DefaultLanguage = this.config.impresora;
                // A stored width of zero or less falls back to 40: for example 0 gives 40, while
                // 48 is kept as 48.
                if (this.config.numCaracteresImpresora > 0)
                {
                    MainForm.PrinterLineWidth = this.config.numCaracteresImpresora;
                }
                else
                {
                    MainForm.PrinterLineWidth = 40;
                }
                // Replaces the title set in InitializeComponent with a prefix followed by the
                // running assembly's version.
                this.Text = StringTable.LoginTitlePrefix() + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// When the user box matches GetText32, the handler only moves focus there. When the till
        /// box matches, it shows a message. Otherwise the settings are saved before Login runs, so
        /// the typed server and till are kept even if the login then fails.
        /// </summary>
        private void LoginButton_Click(object sender, EventArgs e)
        {
            if (this.userTextBox.Text == StringTable.GetText32())
            {
                this.userTextBox.Focus();
            }
            else if (this.cashRegisterTextBox.Text == StringTable.GetText32())
            {
                MessageBox.Show(StringTable.CashRegisterRequiredMessage());
            }
            else
            {
                this.SaveConnectionSettings();
                this.Login();
            }
        }

        private void SaveConnectionSettings()
        {
            // Saves the current text of the user, server, connection-type and till controls; the
            // password is not passed.
            this.settingsStore.SaveConnectionConfig(this.userTextBox.Text, this.serverTextBox.Text, this.connectionTypeComboBox.Text, this.cashRegisterTextBox.Text);
        }

        private void PasswordTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the password box checks the till number and then calls Login
            // directly. It does not save the connection settings the way the button does.
            if (e.KeyCode == Keys.Return)
            {
                if (this.cashRegisterTextBox.Text == StringTable.GetText32())
                {
                    MessageBox.Show(StringTable.CashRegisterRequiredMessage());
                }
                else
                {
                    this.Login();
                }
            }
        }

        /// <summary>
        /// Hands the event and the till box's current text to FilterIntegerKey on every key press.
        /// </summary>
        private void CashRegisterTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.numericValidator.FilterIntegerKey(sender, e, this.cashRegisterTextBox.Text);
        }

        /// <summary>
        /// The height changes by 80 on every call, whatever the current visibility.
        /// SettingsButton_Click picks the argument from serverLabel.Visible so that showing and
        /// hiding alternate. Login also calls this with true when the user declines a till that is
        /// already in use.
        /// </summary>
        private void ShowConnectionSettings(bool show)
        {
            if (show)
            {
                this.Height += 80;
                this.serverLabel.Visible = true;
                this.serverTextBox.Visible = true;
                this.connectionTypeComboBox.Visible = true;
                this.cashRegisterLabel.Visible = true;
                this.cashRegisterTextBox.Visible = true;
            }
            else
            {
                this.Height -= 80;
                this.serverLabel.Visible = false;
                this.serverTextBox.Visible = false;
                this.connectionTypeComboBox.Visible = false;
                this.cashRegisterLabel.Visible = false;
                this.cashRegisterTextBox.Visible = false;
            }
        }

        /// <summary>
        /// Each failed check shows a message or moves focus and returns without opening MainForm.
        /// Only the path that reaches the end hides this form, sets CurrentUserName and shows
        /// MainForm.
        /// </summary>
        private void Login()
        {
            if (this.IsUserEntered())
            {
                this.serverAddress = this.serverTextBox.Text;
                // Joins the StringTable fragments around the server, user, port, database and
                // password values, and stores the result in MainForm.LastMessage, which
                // DatabaseGateway receives below.
                MainForm.LastMessage = "" + StringTable.ConnectionStringServerPart() + this.serverAddress + StringTable.ConnectionStringUserPart() + this.dbUser + StringTable.ConnectionStringPortPart() + this.dbPort +
                         StringTable.ConnectionStringDatabasePart() + this.dbName + StringTable.ConnectionStringPasswordPart() + this.dbPassword + StringTable.ConnectionStringSuffix();
                // Passed to the MainForm constructor; it becomes true only when the connection
                // type is the remote one.
                bool remoteMode = false;
                LookupQueries lookup = new LookupQueries();
                // A count of zero for the typed user and password rejects the login: the password
                // box is reset and focused, and nothing further runs.
                if (lookup.CountByKeyValue(this.userTextBox.Text, this.passwordTextBox.Text) == 0)
                {
                    MessageBox.Show(StringTable.InvalidCredentialsMessage(), StringTable.GetText120());
                    this.passwordTextBox.Text = StringTable.GetText32();
                    this.passwordTextBox.Focus();
                }
                else
                {
                    ClientTable clientTable = new ClientTable();
                    // The till number is stored on MainForm before the till row is checked, so it
                    // stays set even when a later check fails.
                    MainForm.CashRegisterNumber = Convert.ToInt32(this.cashRegisterTextBox.Text);
                    DataTable dataTable = clientTable.SelectByKey(this.cashRegisterTextBox.Text);
                    // If no row exists for the till, the not-found message appears. If the status
                    // column differs from GetText172, the unavailable message appears.
                    if (dataTable.Rows.Count > 0)
                    {
                        if (dataTable.Rows[0][StringTable.StatusColumn()].ToString() != StringTable.GetText172())
                        {
                            MessageBox.Show(StringTable.CashRegisterUnavailableMessage(), StringTable.GetText120());
                            return;
                        }
                        else
                        {
                            ItemRepository itemRepository = new ItemRepository();
                            // Uses whatever MainForm.CurrentUserName holds at this point, because
                            // this form assigns the typed user only at the end of a successful
                            // login. A positive result asks Yes/No. No reveals the connection
                            // fields and stops, and Yes continues.
                            if (itemRepository.FindOrCreateId(MainForm.CashRegisterNumber, MainForm.CurrentUserName, false) > 0 &&
                                MessageBox.Show(StringTable.CashRegisterInUsePrefix() + MainForm.CashRegisterNumber + StringTable.CashRegisterInUseSuffix(), StringTable.GetText120(), MessageBoxButtons.YesNo) ==
                                DialogResult.No)
                            {
                                this.ShowConnectionSettings(true);
                                return;
                            }
                            DatabaseGateway gateway = new DatabaseGateway(MainForm.LastMessage);
                            SalesDayStatus salesDayStatus = new SalesDayStatus();
                            // With a remote address, a TcpSession on port 8069 is opened and its
                            // LastResponse is parsed as the start time. Any exception in that
                            // block, including one from the daily-limit check, shows the
                            // unreachable message. A remote type combined with the local address
                            // only sets IsMaintenance.
                            if (this.connectionTypeComboBox.Text == StringTable.RemoteConnectionType())
                            {
                                remoteMode = true;
                                if (this.serverAddress != this.localServerAddress)
                                {
                                    try
                                    {
                                        TcpSession session = new TcpSession(this.serverTextBox.Text, 8069);
                                        MainForm.StartTime = DateTime.Parse(session.LastResponse);
                                        if (salesDayStatus.HasReachedDailyLimit())
                                        {
                                            MessageBox.Show(StringTable.DailyLimitMessage(), StringTable.DailyLimitTitle());
                                            return;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.Show(StringTable.ServerUnreachableMessage(), StringTable.ServerUnreachableTitle());
                                        return;
                                    }
                                }
                                else
                                {
                                    MainForm.IsMaintenance = true;
                                }
                            }
                            else
                            {
                                // In local mode the start time comes from the server date and the
                                // licence row is loaded. If loading throws, the exception text is
                                // shown and the login stops.
                                MainForm.StartTime = salesDayStatus.GetServerDate();
                                DataTable userRecords = null;
                                try
                                {
                                    userRecords = gateway.LoadUserRecords();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(StringTable.DatabaseErrorMessage() + ex.Message, StringTable.DatabaseErrorTitle());
                                    return;
                                }
                                // Activation is needed when the activated column is 0 or the
                                // days-left column equals GetText32. If the host resolves and
                                // ActivateOnline returns 1, a code result of 2 restarts Login, 3
                                // opens LicenceWindow(false) and any other result opens
                                // LicenceWindow(true). Every other path opens LicenceWindow(true).
                                // The window is shown modally, disposed, and the login stops.
                                if (Convert.ToInt32(userRecords.Rows[0][StringTable.ActivatedColumn()]) == 0 ||
                                    userRecords.Rows[0][StringTable.DaysLeftColumn()].ToString() == StringTable.GetText32())
                                {
                                    ActivationService activation = new ActivationService();
                                    Form activationForm;
                                    if (activation.CanResolveHost(this.config.urlActivaciones))
                                    {
                                        if (activation.ActivateOnline() == 1)
                                        {
                                            int result = activation.ActivateWithCode(StringTable.GetText32());
                                            if (result == 2)
                                            {
                                                // The recursive call repeats every check, starting
                                                // with the credentials. The return keeps this outer
                                                // call from continuing afterwards.
                                                this.Login();
                                                return;
                                            }
                                            if (result == 3)
                                            {
                                                activationForm = ActivationService.LicenceWindow(false);
                                            }
                                            else
                                            {
                                                activationForm = ActivationService.LicenceWindow(true);
                                            }
                                        }
                                        else
                                        {
                                            activationForm = ActivationService.LicenceWindow(true);
                                        }
                                    }
                                    else
                                    {
                                        activationForm = ActivationService.LicenceWindow(true);
                                    }
                                    activationForm.ShowDialog();
                                    activationForm.Dispose();
                                    return;
                                }
                                // A value of zero or less opens LicenceWindow(false) and stops:
                                // for example, -3 stops the login and 1 continues.
                                int daysLeft = Convert.ToInt32(userRecords.Rows[0][StringTable.DaysLeftColumn()]);
                                if (daysLeft <= 0)
                                {
                                    Form expiredForm = ActivationService.LicenceWindow(false);
                                    expiredForm.ShowDialog();
                                    expiredForm.Dispose();
                                    return;
                                }
                                // The licence-type column is stored as AutoLogoutMinutes. A value
                                // of 5, or 60 or fewer days left (for example 45), sets
                                // SessionTimeout to 1, which below grants admin and full access
                                // and records a visit. A value of 1 starts StartDateTimeServer on
                                // a new thread.
                                MainForm.AutoLogoutMinutes = Convert.ToInt32(userRecords.Rows[0][StringTable.LicenseTypeColumn()]);
                                if (daysLeft <= 60 || MainForm.AutoLogoutMinutes == 5)
                                {
                                    MainForm.SessionTimeout = 1;
                                }
                                if (MainForm.AutoLogoutMinutes == 1)
                                {
                                    Thread thread = new Thread(this.StartDateTimeServer);
                                    thread.Start();
                                }
                            }
                            // Both the remote and local paths arrive here. Row 0 of this table
                            // sets the tooltip, quantity-format, access and demo flags.
                            DataTable statusTable = salesDayStatus.SelectColumns(StringTable.GetText111(), StringTable.GetText32());
                            // ShowTooltips is only switched off here and never set to true.
                            if (Convert.ToInt32(statusTable.Rows[0][StringTable.TooltipsColumn()]) != 1)
                            {
                                MainForm.ShowTooltips = false;
                            }
                            if (Convert.ToInt32(statusTable.Rows[0][StringTable.SessionUserColumn()]) == 1)
                            {
                                MainForm.QuantityFormat = StringTable.DefaultSessionUser();
                            }
                            else
                            {
                                MainForm.QuantityFormat = StringTable.GetText124();
                            }
                            // SessionTimeout 1 overrides the full-access and admin columns, and
                            // InsertVisit(1, 1) is called.
                            if (MainForm.SessionTimeout == 1)
                            {
                                salesDayStatus.InsertVisit(1, 1);
                                MainForm.IsAdminMode = true;
                                MainForm.HasFullAccess = true;
                            }
                            else
                            {
                                if (Convert.ToInt32(statusTable.Rows[0][StringTable.FullAccessColumn()]) == 1)
                                {
                                    MainForm.HasFullAccess = true;
                                }
                                else
                                {
                                    MainForm.HasFullAccess = false;
                                }
                                if (Convert.ToInt32(statusTable.Rows[0][StringTable.AdminColumn()]) == 1)
                                {
                                    MainForm.IsAdminMode = true;
                                }
                                else
                                {
                                    MainForm.IsAdminMode = false;
                                }
                            }
                            if (Convert.ToInt32(statusTable.Rows[0][StringTable.DemoColumn()]) == 1)
                            {
                                MainForm.IsDemoMode = true;
                            }
                            else
                            {
                                MainForm.IsDemoMode = false;
                            }
                            ReadOnlyTable readOnlyTable = new ReadOnlyTable();
                            DataTable processTable = readOnlyTable.SelectColumns(StringTable.GetText111(), StringTable.GetText32());
                            // IsUpdateAvailable is only ever set to true here and never cleared.
                            if (Convert.ToInt32(processTable.Rows[0][StringTable.UpdateColumn()]) == 1)
                            {
                                MainForm.IsUpdateAvailable = true;
                            }
                            MainForm.ProcessName = processTable.Rows[0][StringTable.ProcessColumn()].ToString();
                            RemoteRecordFetcher remoteFetcher = new RemoteRecordFetcher();
                            DataTable soundTable = remoteFetcher.SelectColumns(StringTable.GetText111(), StringTable.GetText32());
                            // Sound is enabled only when the enabled column is 1 and the file
                            // column differs from GetText32, and HasStarted then follows the
                            // started column. With no row, IsSoundEnabled is cleared and
                            // HasStarted is left as it was.
                            if (soundTable.Rows.Count > 0)
                            {
                                if ((Convert.ToInt32(soundTable.Rows[0][StringTable.SoundEnabledColumn()]) == 1) &&
                                    (soundTable.Rows[0][StringTable.SoundFileColumn()].ToString() != StringTable.GetText32()))
                                {
                                    MainForm.IsSoundEnabled = true;
                                    if (Convert.ToInt32(soundTable.Rows[0][StringTable.StartedColumn()]) == 1)
                                    {
                                        MainForm.HasStarted = true;
                                    }
                                    else
                                    {
                                        MainForm.HasStarted = false;
                                    }
                                }
                                else
                                {
                                    MainForm.IsSoundEnabled = false;
                                    MainForm.HasStarted = false;
                                }
                            }
                            else
                            {
                                MainForm.IsSoundEnabled = false;
                            }
                            // The form is hidden and CurrentUserName is set before MainForm is
                            // built and its UpdateUserLabel is called.
                            base.Visible = false;
                            MainForm.CurrentUserName = this.userTextBox.Text;
                        }
                    }
                    else
                    {
                        MessageBox.Show(StringTable.CashRegisterNotFoundMessage(), StringTable.GetText120());
                        return;
                    }
                    // ShowDialog blocks until MainForm closes, and then this login form disposes
                    // itself.
                    MainForm mainForm = new MainForm(remoteMode);
                    mainForm.UpdateUserLabel();
                    mainForm.ShowDialog();
                    base.Dispose();
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the user box only moves focus to the password box.
        /// </summary>
        private void UserTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.passwordTextBox.Focus();
            }
        }

        /// <summary>
        /// Runs on the thread started in Login. It only constructs DateTimeServer on port 8069, the
        /// same port that TcpSession uses in remote mode, and keeps no reference to it.
        /// </summary>
        private void StartDateTimeServer()
        {
            new DateTimeServer(8069);
        }

        private void SettingsButton_Click(object sender, EventArgs e)
        {
            if (this.serverLabel.Visible)
            {
                this.ShowConnectionSettings(false);
            }
            else
            {
                this.ShowConnectionSettings(true);
            }
        }

        /// <summary>
        /// Returns true when the user text differs from GetText32. Otherwise it focuses the user
        /// box and returns false, so Login does nothing.
        /// </summary>
        private bool IsUserEntered()
        {
            if (this.userTextBox.Text != StringTable.GetText32())
            {
                return true;
            }
            this.userTextBox.Focus();
            return false;
        }

        /// <summary>
        /// Shared Click handler for the user, password and server boxes. Because it casts sender to
        /// TextBox, it must be attached only to text boxes.
        /// </summary>
        private void TextBox_Click(object sender, EventArgs e)
        {
            TextBoxPopup.ShowPopupClamped((TextBox) sender);
        }

        /// <summary>
        /// Disposes the component container only during explicit disposal, then lets the base Form
        /// dispose its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The server, connection-type and till controls start hidden, which matches
        /// ShowConnectionSettings adding 80 to the height on the first toggle. The connection-type
        /// list holds the local and remote StringTable values that Login compares against.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(
                typeof(CashierLoginForm));
            this.userLabel = new Label();
            this.userTextBox = new TextBox();
            this.passwordTextBox = new TextBox();
            this.passwordLabel = new Label();
            this.serverTextBox = new TextBox();
            this.serverLabel = new Label();
            this.connectionTypeComboBox = new ComboBox();
            this.LoginButton = new Button();
            this.sidePanel = new Panel();
            this.settingsButton = new Button();
            this.logoPanel = new Panel();
            this.cashRegisterLabel = new Label();
            this.cashRegisterTextBox = new TextBox();
            base.SuspendLayout();
            this.userLabel.AutoSize = true;
            this.userLabel.Font = new Font(StringTable.LabelFontName(), 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.userLabel.ForeColor = MainForm.Palette.DeepRed;
            this.userLabel.Location = new Point(0xc4, 0x19);
            this.userLabel.Name = StringTable.GetText66();
            this.userLabel.Size = new Size(0x4a, 0x11);
            this.userLabel.TabIndex = 0xc5;
            this.userLabel.Text = StringTable.GetText330();
            this.userTextBox.CharacterCasing = CharacterCasing.Lower;
            this.userTextBox.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.userTextBox.ForeColor = SystemColors.ControlDarkDark;
            this.userTextBox.Location = new Point(0xc7, 0x2c);
            this.userTextBox.MaxLength = 10;
            this.userTextBox.Name = StringTable.GetText331();
            this.userTextBox.Size = new Size(0xbf, 0x1a);
            this.userTextBox.TabIndex = 0;
            this.userTextBox.Click += new EventHandler(this.TextBox_Click);
            this.userTextBox.KeyDown += new KeyEventHandler(this.UserTextBox_KeyDown);
            this.passwordTextBox.CharacterCasing = CharacterCasing.Lower;
            this.passwordTextBox.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.passwordTextBox.ForeColor = SystemColors.ControlDarkDark;
            this.passwordTextBox.Location = new Point(0xc7, 0x5e);
            this.passwordTextBox.MaxLength = 10;
            this.passwordTextBox.Name = StringTable.GetText327();
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.Size = new Size(0xbf, 0x1a);
            this.passwordTextBox.TabIndex = 1;
            this.passwordTextBox.Click += new EventHandler(this.TextBox_Click);
            this.passwordTextBox.KeyDown += new KeyEventHandler(this.PasswordTextBox_KeyDown);
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Font = new Font(StringTable.LabelFontName(), 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.passwordLabel.ForeColor = MainForm.Palette.DeepRed;
            this.passwordLabel.Location = new Point(0xc4, 0x49);
            this.passwordLabel.Name = StringTable.GetText14();
            this.passwordLabel.Size = new Size(0x6b, 0x11);
            this.passwordLabel.TabIndex = 0xc7;
            this.passwordLabel.Text = StringTable.GetText328();
            this.serverTextBox.CharacterCasing = CharacterCasing.Lower;
            this.serverTextBox.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.serverTextBox.ForeColor = SystemColors.ControlDarkDark;
            this.serverTextBox.Location = new Point(0xc7, 0xc0);
            this.serverTextBox.MaxLength = 20;
            this.serverTextBox.Name = StringTable.ServerTextBoxName();
            this.serverTextBox.Size = new Size(0xbf, 0x1a);
            this.serverTextBox.TabIndex = 0xce;
            this.serverTextBox.Visible = false;
            this.serverTextBox.Click += new EventHandler(this.TextBox_Click);
            this.serverLabel.AutoSize = true;
            this.serverLabel.Font = new Font(StringTable.LabelFontName(), 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.serverLabel.ForeColor = MainForm.Palette.DeepRed;
            this.serverLabel.Location = new Point(0xc4, 0xa9);
            this.serverLabel.Name = StringTable.ServerLabelName();
            this.serverLabel.Size = new Size(0x54, 0x11);
            this.serverLabel.TabIndex = 0xcf;
            this.serverLabel.Text = StringTable.ServerLabelText();
            this.serverLabel.Visible = false;
            this.connectionTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.connectionTypeComboBox.Font = new Font(StringTable.GetText83(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.connectionTypeComboBox.ForeColor = SystemColors.ControlDarkDark;
            this.connectionTypeComboBox.FormattingEnabled = true;
            this.connectionTypeComboBox.Items.AddRange(new object[] {StringTable.LocalConnectionType(), StringTable.RemoteConnectionType()});
            this.connectionTypeComboBox.Location = new Point(0xc7, 0xde);
            this.connectionTypeComboBox.Name = StringTable.ConnectionTypeComboName();
            this.connectionTypeComboBox.Size = new Size(0xc0, 0x1b);
            this.connectionTypeComboBox.TabIndex = 0xd1;
            this.connectionTypeComboBox.Visible = false;
            this.LoginButton.BackColor = MainForm.Palette.DeepRed;
            this.LoginButton.FlatStyle = FlatStyle.Flat;
            this.LoginButton.Font = new Font(StringTable.LabelFontName(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LoginButton.ForeColor = Color.White;
            this.LoginButton.Location = new Point(0xc7, 0x7d);
            this.LoginButton.Name = StringTable.GetText329();
            this.LoginButton.Size = new Size(0xbd, 0x1c);
            this.LoginButton.TabIndex = 2;
            this.LoginButton.Text = StringTable.LoginButtonText();
            this.LoginButton.UseVisualStyleBackColor = false;
            this.LoginButton.Click += new EventHandler(this.LoginButton_Click);
            this.sidePanel.Anchor = AnchorStyles.Bottom | (AnchorStyles.Top | AnchorStyles.Left);
            this.sidePanel.BackColor = MainForm.Palette.Gold;
            this.sidePanel.Location = new Point(0, 0);
            this.sidePanel.Margin = new Padding(2);
            this.sidePanel.Name = StringTable.GetText218();
            this.sidePanel.Size = new Size(0xbd, 0xd7);
            this.sidePanel.TabIndex = 0xe1;
            this.settingsButton.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.settingsButton.FlatStyle = FlatStyle.Flat;
            this.settingsButton.Image = ImageResources.ResourceImage175();
            this.settingsButton.Location = new Point(-2, 0xb2);
            this.settingsButton.Name = StringTable.SettingsButtonName();
            this.settingsButton.Size = new Size(0x24, 0x21);
            this.settingsButton.TabIndex = 0xcb;
            this.settingsButton.UseVisualStyleBackColor = false;
            this.settingsButton.Click += new EventHandler(this.SettingsButton_Click);
            this.settingsButton.BackColor = MainForm.Palette.Gold;
            this.logoPanel.BackColor = MainForm.Palette.Gold;
            this.logoPanel.BackgroundImage = ImageResources.ResourceImage122();
            this.logoPanel.BackgroundImageLayout = ImageLayout.Zoom;
            this.logoPanel.Location = new Point(-1, 12);
            this.logoPanel.Name = StringTable.GetText192();
            this.logoPanel.Size = new Size(0xbd, 0xb7);
            this.logoPanel.TabIndex = 0xe0;
            this.cashRegisterLabel.AutoSize = true;
            this.cashRegisterLabel.Font = new Font(StringTable.LabelFontName(), 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cashRegisterLabel.ForeColor = MainForm.Palette.DeepRed;
            this.cashRegisterLabel.Location = new Point(0xc4, 0x106);
            this.cashRegisterLabel.Name = StringTable.CashRegisterLabelName();
            this.cashRegisterLabel.Size = new Size(0x62, 0x11);
            this.cashRegisterLabel.TabIndex = 0xe2;
            this.cashRegisterLabel.Text = StringTable.CashRegisterLabelText();
            this.cashRegisterLabel.Visible = false;
            this.cashRegisterTextBox.CharacterCasing = CharacterCasing.Lower;
            this.cashRegisterTextBox.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cashRegisterTextBox.ForeColor = SystemColors.ControlDarkDark;
            this.cashRegisterTextBox.Location = new Point(0x13b, 0x102);
            this.cashRegisterTextBox.MaxLength = 20;
            this.cashRegisterTextBox.Name = StringTable.GetString727();
            this.cashRegisterTextBox.Size = new Size(0x4b, 0x1a);
            this.cashRegisterTextBox.TabIndex = 0xe3;
            this.cashRegisterTextBox.Visible = false;
            this.cashRegisterTextBox.KeyPress += new KeyPressEventHandler(this.CashRegisterTextBox_KeyPress);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x19c, 0xd5);
            base.Controls.Add(this.cashRegisterTextBox);
            base.Controls.Add(this.cashRegisterLabel);
            base.Controls.Add(this.LoginButton);
            base.Controls.Add(this.connectionTypeComboBox);
            base.Controls.Add(this.serverTextBox);
            base.Controls.Add(this.serverLabel);
            base.Controls.Add(this.passwordTextBox);
            base.Controls.Add(this.passwordLabel);
            base.Controls.Add(this.userTextBox);
            base.Controls.Add(this.userLabel);
            base.Controls.Add(this.settingsButton);
            base.Controls.Add(this.logoPanel);
            base.Controls.Add(this.sidePanel);
            base.Icon = ((Icon) resources.GetObject(StringTable.GetText23()));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.MinimumSize = new Size(0x19f, 0xfc);
            base.Name = StringTable.GetText335();
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.LoginFormTitle();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
