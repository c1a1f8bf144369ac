using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
    public partial class LedgerForm : Form
    {
        private void InitializeComponent()
        {
            // Each grid gets its own header and cell style objects, so restyling one grid never
            // changes another even where the settings match.
            DataGridViewCellStyle detailsHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle detailsCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle linksHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle linksCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle thirdHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle thirdCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle fourthHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle fourthCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle fifthHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle fifthCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle sixthHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle sixthCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle seventhHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle seventhCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle eighthHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle eighthCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle ninthHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle ninthCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle entriesHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle entriesCellStyle = new DataGridViewCellStyle();
            // Used only near the end to load the window icon from the form's embedded resources.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LedgerForm));
            // All controls are created before any property is set or any control is parented, so
            // the Controls.Add calls below never see a null field.
            this.mainTabs = new TabControl();
            this.searchTab = new TabPage();
            this.fifthExportButton = new Button();
            this.searchPanel = new Panel();
            this.nameFilterBox = new TextBox();
            this.searchButton = new Button();
            this.nameFilterLabel = new Label();
            this.codeFilterBox = new TextBox();
            this.codeSearchButton = new Button();
            this.codeFilterLabel = new Label();
            this.saveButton = new Button();
            this.filterPanelTwo = new Panel();
            this.filterBox = new TextBox();
            this.remarksLabel = new Label();
            this.filterButtonTwo = new Button();
            this.startDatePicker = new DateTimePicker();
            this.startDateLabel = new Label();
            this.categoryBox = new ComboBox();
            this.endDatePicker = new DateTimePicker();
            this.endDateLabel = new Label();
            this.grandTotalLabel = new Label();
            this.cashTotalBox = new TextBox();
            this.cashTotalLabel = new Label();
            this.creditTotalBox = new TextBox();
            this.totalCaptionLabel = new Label();
            this.creditTotalLabel = new Label();
            this.grandTotalBox = new TextBox();
            this.DetailsGrid = new DataGridView();
            this.linksTab = new TabPage();
            this.fifthSaveButton = new Button();
            this.eighthPanel = new Panel();
            this.eighthSearchButton = new Button();
            this.eighthLabel = new Label();
            this.sixthActionButton = new Button();
            this.subtotalBox = new TextBox();
            this.subtotalLabel = new Label();
            this.thirdPanel = new Panel();
            this.thirdFilterBox = new TextBox();
            this.thirdSearchButton = new Button();
            this.thirdFilterLabel = new Label();
            this.fourthPanel = new Panel();
            this.sixthLabel = new Label();
            this.fourthSearchButton = new Button();
            this.fourthStartPicker = new DateTimePicker();
            this.fourthStartLabel = new Label();
            this.fourthCategoryBox = new ComboBox();
            this.fourthEndPicker = new DateTimePicker();
            this.fourthEndLabel = new Label();
            this.LinksGrid = new DataGridView();
            this.secondTab = new TabPage();
            this.sixthPrintButton = new Button();
            this.printButton = new Button();
            this.thirdResultsGrid = new DataGridView();
            this.fifthPanel = new Panel();
            this.sixthCategoryBox = new ComboBox();
            this.sixthCategoryLabel = new Label();
            this.fifthCategoryBox = new ComboBox();
            this.partyPickButton = new Button();
            this.partyCodeBox = new TextBox();
            this.partyNameBox = new TextBox();
            this.partySearchButton = new Button();
            this.fifthSearchButton = new Button();
            this.fifthStartPicker = new DateTimePicker();
            this.fifthStartLabel = new Label();
            this.fifthEndPicker = new DateTimePicker();
            this.fifthEndLabel = new Label();
            this.fifthCategoryLabel = new Label();
            this.fifthLabel = new Label();
            this.thirdTab = new TabPage();
            this.sixthExportButton = new Button();
            this.exportButton = new Button();
            this.fourthResultsGrid = new DataGridView();
            this.sixthPanel = new Panel();
            this.accountBox = new ComboBox();
            this.accountLabel = new Label();
            this.sixthSearchButton = new Button();
            this.fifthTab = new TabPage();
            this.eighthTotalBox = new TextBox();
            this.seventhPanel = new Panel();
            this.seventhEndPicker = new DateTimePicker();
            this.seventhCategoryBox = new ComboBox();
            this.seventhCategoryLabel = new Label();
            this.seventhSearchButton = new Button();
            this.seventhStartPicker = new DateTimePicker();
            this.seventhStartLabel = new Label();
            this.seventhEndLabel = new Label();
            this.eighthTotalLabel = new Label();
            this.sixthSaveButton = new Button();
            this.fifthPrintButton = new Button();
            this.fifthResultsGrid = new DataGridView();
            this.sixthTab = new TabPage();
            this.tenthPrintButton = new Button();
            this.ninthPanel = new Panel();
            this.ninthQuantityBox = new TextBox();
            this.ninthSearchButton = new Button();
            this.ninthQuantityLabel = new Label();
            this.ninthMinBox = new TextBox();
            this.ninthFilterButton = new Button();
            this.ninthMinLabel = new Label();
            this.tenthExportButton = new Button();
            this.tenthCashBox = new TextBox();
            this.tenthPanel = new Panel();
            this.tenthSearchButton = new Button();
            this.tenthStartPicker = new DateTimePicker();
            this.tenthStartLabel = new Label();
            this.tenthCategoryBox = new ComboBox();
            this.tenthEndPicker = new DateTimePicker();
            this.tenthEndLabel = new Label();
            this.tenthLabel = new Label();
            this.tenthCashLabel = new Label();
            this.tenthCreditBox = new TextBox();
            this.tenthCreditLabel = new Label();
            this.tenthTotalLabel = new Label();
            this.tenthTotalBox = new TextBox();
            this.sixthResultsGrid = new DataGridView();
            this.seventhTab = new TabPage();
            this.eleventhPrintButton = new Button();
            this.eleventhPanel = new Panel();
            this.seventhPickButton = new Button();
            this.eleventhQuantityLabel = new Label();
            this.eleventhQuantityBox = new TextBox();
            this.eleventhPickButton = new Button();
            this.eleventhSearchButton = new Button();
            this.eleventhStartPicker = new DateTimePicker();
            this.eleventhStartLabel = new Label();
            this.eleventhExportButton = new Button();
            this.eleventhTotalBox = new TextBox();
            this.eleventhTotalLabel = new Label();
            this.seventhResultsGrid = new DataGridView();
            this.eighthTab = new TabPage();
            this.twelfthExportButton = new Button();
            this.eighthResultsGrid = new DataGridView();
            this.eighthPrintButton = new Button();
            this.twelfthPanel = new Panel();
            this.twelfthSearchButton = new Button();
            this.twelfthStartPicker = new DateTimePicker();
            this.twelfthStartLabel = new Label();
            this.twelfthEndPicker = new DateTimePicker();
            this.twelfthEndLabel = new Label();
            this.ninthTab = new TabPage();
            this.fourteenthPanel = new Panel();
            this.fourteenthKeywordBox = new TextBox();
            this.fourteenthSearchButton = new Button();
            this.fourteenthLabel = new Label();
            this.ninthResultsGrid = new DataGridView();
            this.thirteenthPanel = new Panel();
            this.thirteenthSearchButton = new Button();
            this.thirteenthStartPicker = new DateTimePicker();
            this.thirteenthStartLabel = new Label();
            this.thirteenthEndPicker = new DateTimePicker();
            this.thirteenthEndLabel = new Label();
            this.tenthTab = new TabPage();
            this.tenthSaveButton = new Button();
            this.tenthEmailButton = new Button();
            this.sixteenthPanel = new Panel();
            this.eighteenthBox = new TextBox();
            this.sixteenthSearchButton = new Button();
            this.selectedBox = new TextBox();
            this.sixteenthClearButton = new Button();
            this.sixteenthLabel = new Label();
            this.seventeenthSearchButton = new Button();
            this.fromBox = new TextBox();
            this.seventeenthClearButton = new Button();
            this.seventeenthLabel = new Label();
            this.tenthPickButton = new Button();
            this.fifteenthStartPicker = new DateTimePicker();
            this.fifteenthStartLabel = new Label();
            this.eighteenthCategoryBox = new ComboBox();
            this.fifteenthEndPicker = new DateTimePicker();
            this.fifteenthEndLabel = new Label();
            this.eighteenthCategoryLabel = new Label();
            this.fifteenthLabel = new Label();
            this.fifteenthBox = new TextBox();
            this.EntriesGrid = new DataGridView();
            // Layout is suspended on every container and BeginInit is called on every grid before
            // properties are set. This stops each change to Anchor, Size or Location from
            // triggering its own layout pass. Each call here must be matched by a ResumeLayout or
            // EndInit at the end of the method.
            this.mainTabs.SuspendLayout();
            this.searchTab.SuspendLayout();
            this.searchPanel.SuspendLayout();
            this.filterPanelTwo.SuspendLayout();
            ((ISupportInitialize)(this.DetailsGrid)).BeginInit();
            this.linksTab.SuspendLayout();
            this.eighthPanel.SuspendLayout();
            this.thirdPanel.SuspendLayout();
            this.fourthPanel.SuspendLayout();
            ((ISupportInitialize)(this.LinksGrid)).BeginInit();
            this.secondTab.SuspendLayout();
            ((ISupportInitialize)(this.thirdResultsGrid)).BeginInit();
            this.fifthPanel.SuspendLayout();
            this.thirdTab.SuspendLayout();
            ((ISupportInitialize)(this.fourthResultsGrid)).BeginInit();
            this.sixthPanel.SuspendLayout();
            this.fifthTab.SuspendLayout();
            this.seventhPanel.SuspendLayout();
            ((ISupportInitialize)(this.fifthResultsGrid)).BeginInit();
            this.sixthTab.SuspendLayout();
            this.ninthPanel.SuspendLayout();
            this.tenthPanel.SuspendLayout();
            ((ISupportInitialize)(this.sixthResultsGrid)).BeginInit();
            this.seventhTab.SuspendLayout();
            this.eleventhPanel.SuspendLayout();
            ((ISupportInitialize)(this.seventhResultsGrid)).BeginInit();
            this.eighthTab.SuspendLayout();
            ((ISupportInitialize)(this.eighthResultsGrid)).BeginInit();
            this.twelfthPanel.SuspendLayout();
            this.ninthTab.SuspendLayout();
            this.fourteenthPanel.SuspendLayout();
            ((ISupportInitialize)(this.ninthResultsGrid)).BeginInit();
            this.thirteenthPanel.SuspendLayout();
            this.tenthTab.SuspendLayout();
            this.sixteenthPanel.SuspendLayout();
            ((ISupportInitialize)(this.EntriesGrid)).BeginInit();
            // The form itself is suspended last and resumed last, so it lays out once after every
            // child is ready.
            this.SuspendLayout();
            // mainTabs
            this.mainTabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The order of these Add calls sets the left-to-right order of the tab headers. It
            // matches each page's TabIndex, from 0 to 9.
            this.mainTabs.Controls.Add(this.searchTab);
            this.mainTabs.Controls.Add(this.linksTab);
            this.mainTabs.Controls.Add(this.secondTab);
            this.mainTabs.Controls.Add(this.thirdTab);
            this.mainTabs.Controls.Add(this.fifthTab);
            this.mainTabs.Controls.Add(this.sixthTab);
            this.mainTabs.Controls.Add(this.seventhTab);
            this.mainTabs.Controls.Add(this.eighthTab);
            this.mainTabs.Controls.Add(this.ninthTab);
            this.mainTabs.Controls.Add(this.tenthTab);
            // The font comes from the string table rather than a literal, so the face name is
            // whatever GetText6 returns at run time.
            this.mainTabs.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mainTabs.Location = new Point(11, 11);
            this.mainTabs.Margin = new Padding(4);
            // Control names are read from the string table too. Any code that looks a control up
            // by Name has to use the same table entry.
            this.mainTabs.Name = StringTable.GetString1110();
            this.mainTabs.SelectedIndex = 0;
            this.mainTabs.Size = new Size(1065, 522);
            this.mainTabs.TabIndex = 0;
            // searchTab
            this.searchTab.AutoScroll = true;
            this.searchTab.Controls.Add(this.fifthExportButton);
            this.searchTab.Controls.Add(this.searchPanel);
            this.searchTab.Controls.Add(this.saveButton);
            this.searchTab.Controls.Add(this.filterPanelTwo);
            this.searchTab.Controls.Add(this.cashTotalBox);
            this.searchTab.Controls.Add(this.cashTotalLabel);
            this.searchTab.Controls.Add(this.creditTotalBox);
            this.searchTab.Controls.Add(this.totalCaptionLabel);
            this.searchTab.Controls.Add(this.creditTotalLabel);
            this.searchTab.Controls.Add(this.grandTotalBox);
            this.searchTab.Controls.Add(this.DetailsGrid);
            this.searchTab.Location = new Point(4, 29);
            this.searchTab.Margin = new Padding(4);
            this.searchTab.Name = StringTable.GetString1168();
            this.searchTab.Padding = new Padding(4);
            this.searchTab.Size = new Size(1057, 489);
            this.searchTab.TabIndex = 0;
            this.searchTab.Text = StringTable.GetString1145();
            this.searchTab.UseVisualStyleBackColor = true;
            // fifthExportButton
            this.fifthExportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.fifthExportButton.BackColor = Color.FromArgb(248, 188, 56);
            this.fifthExportButton.BackgroundImageLayout = ImageLayout.None;
            this.fifthExportButton.FlatStyle = FlatStyle.Flat;
            this.fifthExportButton.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifthExportButton.ForeColor = Color.Black;
            this.fifthExportButton.Image = ImageResources.ResourceImage100();
            this.fifthExportButton.Location = new Point(109, 393);
            this.fifthExportButton.Margin = new Padding(4);
            this.fifthExportButton.Name = StringTable.GetString879();
            this.fifthExportButton.Size = new Size(88, 75);
            this.fifthExportButton.TabIndex = 210;
            this.fifthExportButton.Text = StringTable.GetString880();
            this.fifthExportButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.fifthExportButton.UseVisualStyleBackColor = false;
            // This button's Click is wired to ExportMainReport. The handler, not the field name,
            // decides which report action runs.
            this.fifthExportButton.Click += new System.EventHandler(this.ExportMainReport);
            // searchPanel
            this.searchPanel.BackColor = Color.White;
            this.searchPanel.BorderStyle = BorderStyle.FixedSingle;
            this.searchPanel.Controls.Add(this.nameFilterBox);
            this.searchPanel.Controls.Add(this.searchButton);
            this.searchPanel.Controls.Add(this.nameFilterLabel);
            this.searchPanel.Controls.Add(this.codeFilterBox);
            this.searchPanel.Controls.Add(this.codeSearchButton);
            this.searchPanel.Controls.Add(this.codeFilterLabel);
            // A single ForeColor on the panel becomes the default for child controls that do not
            // set their own.
            this.searchPanel.ForeColor = SystemColors.ControlDarkDark;
            this.searchPanel.Location = new Point(758, 11);
            this.searchPanel.Margin = new Padding(4);
            this.searchPanel.Name = StringTable.GetText192();
            this.searchPanel.Size = new Size(288, 96);
            this.searchPanel.TabIndex = 202;
            // nameFilterBox
            this.nameFilterBox.Location = new Point(75, 53);
            this.nameFilterBox.Margin = new Padding(4);
            this.nameFilterBox.Name = StringTable.GetString1169();
            this.nameFilterBox.Size = new Size(145, 26);
            this.nameFilterBox.TabIndex = 205;
            // FormatFirstTextBox is shared with codeFilterBox below, so it must work for either
            // text box as sender.
            this.nameFilterBox.Click += new System.EventHandler(this.FormatFirstTextBox);
            // Each filter box has its own KeyPress handler, so keys typed here reach
            // FilterKeyPressName only.
            this.nameFilterBox.KeyPress += new KeyPressEventHandler(this.FilterKeyPressName);
            // searchButton
            this.searchButton.BackColor = Color.FromArgb(248, 188, 56);
            this.searchButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.searchButton.FlatStyle = FlatStyle.Flat;
            this.searchButton.Font = new Font(StringTable.GetText7(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.searchButton.ForeColor = Color.White;
            this.searchButton.Image = ImageResources.ResourceImage048();
            this.searchButton.Location = new Point(228, 50);
            this.searchButton.Margin = new Padding(4);
            this.searchButton.Name = StringTable.GetString1170();
            this.searchButton.Size = new Size(43, 39);
            this.searchButton.TabIndex = 204;
            this.searchButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.searchButton.UseVisualStyleBackColor = false;
            this.searchButton.Click += new System.EventHandler(this.SearchByName);
            // nameFilterLabel
            this.nameFilterLabel.AutoSize = true;
            this.nameFilterLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nameFilterLabel.ForeColor = MainForm.Palette.DeepRed;
            this.nameFilterLabel.Location = new Point(8, 59);
            this.nameFilterLabel.Margin = new Padding(4, 0, 4, 0);
            this.nameFilterLabel.Name = StringTable.GetText69();
            this.nameFilterLabel.Size = new Size(42, 20);
            this.nameFilterLabel.TabIndex = 203;
            this.nameFilterLabel.Text = StringTable.GetString1135();
            // codeFilterBox
            this.codeFilterBox.Location = new Point(75, 7);
            this.codeFilterBox.Margin = new Padding(4);
            this.codeFilterBox.Name = StringTable.GetString1171();
            this.codeFilterBox.Size = new Size(145, 26);
            this.codeFilterBox.TabIndex = 202;
            this.codeFilterBox.Click += new System.EventHandler(this.FormatFirstTextBox);
            // This box uses FilterKeyPressMain while the name box uses FilterKeyPressName, even
            // though both share the same Click handler.
            this.codeFilterBox.KeyPress += new KeyPressEventHandler(this.FilterKeyPressMain);
            // codeSearchButton
            this.codeSearchButton.BackColor = Color.FromArgb(248, 188, 56);
            this.codeSearchButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.codeSearchButton.FlatStyle = FlatStyle.Flat;
            this.codeSearchButton.Font = new Font(StringTable.GetText7(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.codeSearchButton.ForeColor = Color.White;
            this.codeSearchButton.Image = ImageResources.ResourceImage048();
            this.codeSearchButton.ImageAlign = ContentAlignment.TopCenter;
            this.codeSearchButton.Location = new Point(228, 2);
            this.codeSearchButton.Margin = new Padding(4);
            this.codeSearchButton.Name = StringTable.GetString1172();
            this.codeSearchButton.Size = new Size(43, 41);
            this.codeSearchButton.TabIndex = 201;
            this.codeSearchButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.codeSearchButton.UseVisualStyleBackColor = false;
            // The code search and the name search go through separate handlers; each button drives
            // one filter only.
            this.codeSearchButton.Click += new System.EventHandler(this.SearchByCode);
            // codeFilterLabel
            this.codeFilterLabel.AutoSize = true;
            this.codeFilterLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.codeFilterLabel.ForeColor = MainForm.Palette.DeepRed;
            this.codeFilterLabel.Location = new Point(8, 14);
            this.codeFilterLabel.Margin = new Padding(4, 0, 4, 0);
            this.codeFilterLabel.Name = StringTable.GetText72();
            this.codeFilterLabel.Size = new Size(44, 20);
            this.codeFilterLabel.TabIndex = 200;
            this.codeFilterLabel.Text = StringTable.GetString1163();
            // saveButton
            this.saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.saveButton.BackColor = Color.FromArgb(248, 188, 56);
            this.saveButton.BackgroundImageLayout = ImageLayout.None;
            this.saveButton.FlatStyle = FlatStyle.Flat;
            this.saveButton.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.saveButton.ForeColor = Color.Black;
            this.saveButton.Image = ImageResources.ResourceImage097();
            this.saveButton.Location = new Point(13, 393);
            this.saveButton.Margin = new Padding(4);
            this.saveButton.Name = StringTable.GetString881();
            this.saveButton.Size = new Size(88, 75);
            this.saveButton.TabIndex = 209;
            this.saveButton.Text = StringTable.GetString882();
            this.saveButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.saveButton.UseVisualStyleBackColor = false;
            // This button's Click runs PrintMainReport. Together with fifthExportButton it gives
            // the tab one print action and one export action.
            this.saveButton.Click += new System.EventHandler(this.PrintMainReport);
            // filterPanelTwo
            this.filterPanelTwo.BackColor = Color.White;
            this.filterPanelTwo.BorderStyle = BorderStyle.FixedSingle;
            this.filterPanelTwo.Controls.Add(this.filterBox);
            this.filterPanelTwo.Controls.Add(this.remarksLabel);
            this.filterPanelTwo.Controls.Add(this.filterButtonTwo);
            this.filterPanelTwo.Controls.Add(this.startDatePicker);
            this.filterPanelTwo.Controls.Add(this.startDateLabel);
            this.filterPanelTwo.Controls.Add(this.categoryBox);
            this.filterPanelTwo.Controls.Add(this.endDatePicker);
            this.filterPanelTwo.Controls.Add(this.endDateLabel);
            this.filterPanelTwo.Controls.Add(this.grandTotalLabel);
            this.filterPanelTwo.ForeColor = SystemColors.ControlDarkDark;
            this.filterPanelTwo.Location = new Point(13, 11);
            this.filterPanelTwo.Margin = new Padding(4);
            this.filterPanelTwo.Name = StringTable.GetText219();
            this.filterPanelTwo.Size = new Size(743, 96);
            this.filterPanelTwo.TabIndex = 201;
            // filterBox
            this.filterBox.Location = new Point(252, 48);
            this.filterBox.Margin = new Padding(4);
            this.filterBox.Name = StringTable.GetString1173();
            this.filterBox.Size = new Size(136, 26);
            this.filterBox.TabIndex = 207;
            // Clicking the box runs PickFilter, and typing in it runs HandleFilterKeyPress, so the
            // box takes input both ways.
            this.filterBox.Click += new System.EventHandler(this.PickFilter);
            this.filterBox.KeyPress += new KeyPressEventHandler(this.HandleFilterKeyPress);
            // remarksLabel
            this.remarksLabel.AutoSize = true;
            this.remarksLabel.Font = new Font(StringTable.GetText85(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.remarksLabel.ForeColor = MainForm.Palette.DeepRed;
            this.remarksLabel.Location = new Point(195, 53);
            this.remarksLabel.Margin = new Padding(4, 0, 4, 0);
            this.remarksLabel.Name = StringTable.GetString1174();
            this.remarksLabel.Size = new Size(53, 17);
            this.remarksLabel.TabIndex = 206;
            this.remarksLabel.Text = StringTable.GetString1175();
            // filterButtonTwo
            this.filterButtonTwo.BackColor = Color.FromArgb(248, 188, 56);
            this.filterButtonTwo.BackgroundImageLayout = ImageLayout.Stretch;
            this.filterButtonTwo.FlatStyle = FlatStyle.Flat;
            this.filterButtonTwo.Font = new Font(StringTable.GetText7(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.filterButtonTwo.ForeColor = Color.White;
            this.filterButtonTwo.Image = ImageResources.ResourceImage048();
            this.filterButtonTwo.Location = new Point(679, 46);
            this.filterButtonTwo.Margin = new Padding(4);
            this.filterButtonTwo.Name = StringTable.GetString1176();
            this.filterButtonTwo.Size = new Size(48, 41);
            this.filterButtonTwo.TabIndex = 201;
            this.filterButtonTwo.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.filterButtonTwo.UseVisualStyleBackColor = false;
            // This button on the date panel runs RunMainSearch, which is separate from the code
            // and name searches in searchPanel.
            this.filterButtonTwo.Click += new System.EventHandler(this.RunMainSearch);
            // startDatePicker
            this.startDatePicker.CalendarFont = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.startDatePicker.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.startDatePicker.Location = new Point(33, 10);
            this.startDatePicker.Margin = new Padding(4);
            this.startDatePicker.Name = StringTable.GetString1177();
            this.startDatePicker.Size = new Size(328, 22);
            this.startDatePicker.TabIndex = 195;
            // startDateLabel
            this.startDateLabel.AutoSize = true;
            this.startDateLabel.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.startDateLabel.ForeColor = Color.FromArgb(204, 1, 62);
            this.startDateLabel.Location = new Point(368, 14);
            this.startDateLabel.Margin = new Padding(4, 0, 4, 0);
            this.startDateLabel.Name = StringTable.GetText86();
            this.startDateLabel.Size = new Size(20, 16);
            this.startDateLabel.TabIndex = 198;
            this.startDateLabel.Text = StringTable.GetString1178();
            // categoryBox
            this.categoryBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.categoryBox.FormattingEnabled = true;
            this.categoryBox.Location = new Point(48, 47);
            this.categoryBox.Margin = new Padding(4);
            this.categoryBox.Name = StringTable.GetString1179();
            this.categoryBox.Size = new Size(132, 28);
            this.categoryBox.TabIndex = 199;
            // endDatePicker
            this.endDatePicker.CalendarFont = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.endDatePicker.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.endDatePicker.Location = new Point(397, 10);
            this.endDatePicker.Margin = new Padding(4);
            this.endDatePicker.Name = StringTable.GetString1180();
            this.endDatePicker.Size = new Size(328, 22);
            this.endDatePicker.TabIndex = 196;
            // endDateLabel
            this.endDateLabel.AutoSize = true;
            this.endDateLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.endDateLabel.ForeColor = MainForm.Palette.DeepRed;
            this.endDateLabel.Location = new Point(0, 14);
            this.endDateLabel.Margin = new Padding(4, 0, 4, 0);
            this.endDateLabel.Name = StringTable.GetText14();
            this.endDateLabel.Size = new Size(26, 20);
            this.endDateLabel.TabIndex = 197;
            this.endDateLabel.Text = StringTable.GetString1181();
            // grandTotalLabel
            this.grandTotalLabel.AutoSize = true;
            this.grandTotalLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grandTotalLabel.ForeColor = MainForm.Palette.DeepRed;
            // A negative X places the label partly outside the panel's left edge. The panel clips
            // it, so only the visible part is drawn.
            this.grandTotalLabel.Location = new Point(-5, 50);
            this.grandTotalLabel.Margin = new Padding(4, 0, 4, 0);
            this.grandTotalLabel.Name = StringTable.GetText66();
            this.grandTotalLabel.Size = new Size(52, 20);
            this.grandTotalLabel.TabIndex = 200;
            this.grandTotalLabel.Text = StringTable.GetString1182();
            // cashTotalBox
            this.cashTotalBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cashTotalBox.BackColor = Color.White;
            this.cashTotalBox.Font = new Font(StringTable.GetText7(), 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cashTotalBox.Location = new Point(457, 431);
            this.cashTotalBox.Margin = new Padding(4);
            this.cashTotalBox.Name = StringTable.GetString1183();
            // ReadOnly means the user cannot type here, so the value shown can only come from
            // code.
            this.cashTotalBox.ReadOnly = true;
            this.cashTotalBox.Size = new Size(173, 31);
            this.cashTotalBox.TabIndex = 208;
            this.cashTotalBox.TextAlign = HorizontalAlignment.Right;
            // cashTotalLabel
            this.cashTotalLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cashTotalLabel.AutoSize = true;
            this.cashTotalLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cashTotalLabel.ForeColor = MainForm.Palette.DeepRed;
            this.cashTotalLabel.Location = new Point(457, 408);
            this.cashTotalLabel.Margin = new Padding(4, 0, 4, 0);
            this.cashTotalLabel.Name = StringTable.GetText300();
            this.cashTotalLabel.Size = new Size(56, 20);
            this.cashTotalLabel.TabIndex = 207;
            this.cashTotalLabel.Text = StringTable.GetString1184();
            // creditTotalBox
            this.creditTotalBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.creditTotalBox.BackColor = SystemColors.ControlLight;
            this.creditTotalBox.Font = new Font(StringTable.GetText7(), 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.creditTotalBox.Location = new Point(639, 431);
            this.creditTotalBox.Margin = new Padding(4);
            this.creditTotalBox.Name = StringTable.GetString1185();
            this.creditTotalBox.ReadOnly = true;
            this.creditTotalBox.Size = new Size(173, 31);
            this.creditTotalBox.TabIndex = 206;
            this.creditTotalBox.TextAlign = HorizontalAlignment.Right;
            // totalCaptionLabel
            this.totalCaptionLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.totalCaptionLabel.AutoSize = true;
            this.totalCaptionLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.totalCaptionLabel.ForeColor = MainForm.Palette.DeepRed;
            this.totalCaptionLabel.Location = new Point(819, 406);
            this.totalCaptionLabel.Margin = new Padding(4, 0, 4, 0);
            this.totalCaptionLabel.Name = StringTable.GetText87();
            this.totalCaptionLabel.Size = new Size(48, 20);
            this.totalCaptionLabel.TabIndex = 203;
            this.totalCaptionLabel.Text = StringTable.GetString1186();
            // creditTotalLabel
            this.creditTotalLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.creditTotalLabel.AutoSize = true;
            this.creditTotalLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.creditTotalLabel.ForeColor = MainForm.Palette.DeepRed;
            this.creditTotalLabel.Location = new Point(639, 406);
            this.creditTotalLabel.Margin = new Padding(4, 0, 4, 0);
            this.creditTotalLabel.Name = StringTable.GetText305();
            this.creditTotalLabel.Size = new Size(83, 20);
            this.creditTotalLabel.TabIndex = 205;
            this.creditTotalLabel.Text = StringTable.GetString1187();
            // grandTotalBox
            this.grandTotalBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // The grand total box uses the palette's light gray, while the cash box uses white and
            // the credit box uses ControlLight. This sets the three apart visually.
            this.grandTotalBox.BackColor = MainForm.Palette.LightGray;
            this.grandTotalBox.Font = new Font(StringTable.GetText7(), 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grandTotalBox.Location = new Point(822, 431);
            this.grandTotalBox.Margin = new Padding(4);
            this.grandTotalBox.Name = StringTable.GetString1188();
            this.grandTotalBox.ReadOnly = true;
            this.grandTotalBox.Size = new Size(208, 31);
            this.grandTotalBox.TabIndex = 204;
            this.grandTotalBox.TextAlign = HorizontalAlignment.Right;
            // DetailsGrid
            this.DetailsGrid.AllowUserToAddRows = false;
            this.DetailsGrid.AllowUserToDeleteRows = false;
            this.DetailsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Fill mode divides the grid's width among the columns. Widths track the window size,
            // and columns never scroll sideways unless their minimum widths add up to more than
            // the grid.
            this.DetailsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailsGrid.BackgroundColor = Color.White;
            detailsHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            detailsHeaderStyle.BackColor = MainForm.Palette.DeepRed;
            detailsHeaderStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            detailsHeaderStyle.ForeColor = Color.White;
            detailsHeaderStyle.SelectionBackColor = MainForm.Palette.Gold;
            detailsHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            detailsHeaderStyle.WrapMode = DataGridViewTriState.True;
            // The header style only shows because EnableHeadersVisualStyles is set to false below.
            // With visual styles on, the header BackColor is ignored.
            this.DetailsGrid.ColumnHeadersDefaultCellStyle = detailsHeaderStyle;
            this.DetailsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            detailsCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            detailsCellStyle.BackColor = SystemColors.Window;
            detailsCellStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            detailsCellStyle.ForeColor = SystemColors.ControlDarkDark;
            detailsCellStyle.SelectionBackColor = Color.Gold;
            detailsCellStyle.SelectionForeColor = Color.Black;
            detailsCellStyle.WrapMode = DataGridViewTriState.False;
            this.DetailsGrid.DefaultCellStyle = detailsCellStyle;
            // EditProgrammatically combined with ReadOnly means a cell only changes when code sets
            // its value. Clicks and typing never open an editor.
            this.DetailsGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.DetailsGrid.EnableHeadersVisualStyles = false;
            this.DetailsGrid.Location = new Point(13, 127);
            this.DetailsGrid.Margin = new Padding(4);
            this.DetailsGrid.Name = StringTable.GetString1189();
            this.DetailsGrid.ReadOnly = true;
            this.DetailsGrid.RowHeadersVisible = false;
            // RowTemplate.Height applies to rows added after this point, so every result row is 37
            // pixels tall.
            this.DetailsGrid.RowTemplate.Height = 37;
            // FullRowSelect makes any click select the whole row, so handlers can read any column
            // of the current row.
            this.DetailsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DetailsGrid.Size = new Size(1033, 257);
            this.DetailsGrid.TabIndex = 189;
            // CellClick fires for header clicks too, with a RowIndex of -1. OpenDetailsOnClick has
            // to check the index before it reads a row.
            this.DetailsGrid.CellClick += new DataGridViewCellEventHandler(this.OpenDetailsOnClick);
            // linksTab
            this.linksTab.AutoScroll = true;
            this.linksTab.Controls.Add(this.fifthSaveButton);
            this.linksTab.Controls.Add(this.eighthPanel);
            this.linksTab.Controls.Add(this.sixthActionButton);
            this.linksTab.Controls.Add(this.subtotalBox);
            this.linksTab.Controls.Add(this.subtotalLabel);
            this.linksTab.Controls.Add(this.thirdPanel);
            this.linksTab.Controls.Add(this.fourthPanel);
            this.linksTab.Controls.Add(this.LinksGrid);
            this.linksTab.Location = new Point(4, 29);
            this.linksTab.Margin = new Padding(4);
            this.linksTab.Name = StringTable.GetString1190();
            this.linksTab.Padding = new Padding(4);
            this.linksTab.Size = new Size(1057, 489);
            this.linksTab.TabIndex = 1;
            this.linksTab.Text = StringTable.GetString1191();
            this.linksTab.UseVisualStyleBackColor = true;
            // fifthSaveButton
            this.fifthSaveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.fifthSaveButton.BackColor = Color.FromArgb(248, 188, 56);
            this.fifthSaveButton.BackgroundImageLayout = ImageLayout.None;
            this.fifthSaveButton.FlatStyle = FlatStyle.Flat;
            this.fifthSaveButton.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifthSaveButton.ForeColor = Color.Black;
            this.fifthSaveButton.Image = ImageResources.ResourceImage100();
            this.fifthSaveButton.Location = new Point(109, 399);
            this.fifthSaveButton.Margin = new Padding(4);
            this.fifthSaveButton.Name = StringTable.GetString1192();
            this.fifthSaveButton.Size = new Size(88, 75);
            this.fifthSaveButton.TabIndex = 211;
            this.fifthSaveButton.Text = StringTable.GetString880();
            this.fifthSaveButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.fifthSaveButton.UseVisualStyleBackColor = false;
            // The Click wiring, not the field name, decides the action: this "save" button runs
            // ExportSecondReport.
            this.fifthSaveButton.Click += new System.EventHandler(this.ExportSecondReport);
            // eighthPanel
            this.eighthPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.eighthPanel.BackColor = Color.White;
            this.eighthPanel.BorderStyle = BorderStyle.FixedSingle;
            this.eighthPanel.Controls.Add(this.eighthSearchButton);
            this.eighthPanel.Controls.Add(this.eighthLabel);
            this.eighthPanel.ForeColor = SystemColors.ControlDarkDark;
            this.eighthPanel.Location = new Point(826, 11);
            this.eighthPanel.Margin = new Padding(4);
            this.eighthPanel.Name = StringTable.GetString655();
            this.eighthPanel.Size = new Size(165, 87);
            this.eighthPanel.TabIndex = 206;
            // eighthSearchButton
            this.eighthSearchButton.BackColor = Color.FromArgb(248, 188, 56);
            this.eighthSearchButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.eighthSearchButton.FlatStyle = FlatStyle.Flat;
            this.eighthSearchButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.eighthSearchButton.ForeColor = Color.White;
            this.eighthSearchButton.Image = ImageResources.ResourceImage048();
            this.eighthSearchButton.Location = new Point(68, 39);
            this.eighthSearchButton.Margin = new Padding(4);
            this.eighthSearchButton.Name = StringTable.GetString1193();
            this.eighthSearchButton.Size = new Size(44, 34);
            this.eighthSearchButton.TabIndex = 204;
            this.eighthSearchButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.eighthSearchButton.UseVisualStyleBackColor = false;
            // This button reloads the second grid without the panel's date or text filters,
            // through LoadAllSecondResults.
            this.eighthSearchButton.Click += new System.EventHandler(this.LoadAllSecondResults);
            // eighthLabel
            this.eighthLabel.AutoSize = true;
            this.eighthLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.eighthLabel.ForeColor = MainForm.Palette.DeepRed;
            this.eighthLabel.Location = new Point(0, 11);
            this.eighthLabel.Margin = new Padding(4, 0, 4, 0);
            this.eighthLabel.Name = StringTable.GetString703();
            this.eighthLabel.Size = new Size(113, 20);
            this.eighthLabel.TabIndex = 203;
            this.eighthLabel.Text = StringTable.GetString1194();
            // sixthActionButton
            this.sixthActionButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.sixthActionButton.BackColor = Color.FromArgb(248, 188, 56);
            this.sixthActionButton.BackgroundImageLayout = ImageLayout.None;
            this.sixthActionButton.FlatStyle = FlatStyle.Flat;
            this.sixthActionButton.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sixthActionButton.ForeColor = Color.Black;
            this.sixthActionButton.Image = ImageResources.ResourceImage097();
            this.sixthActionButton.Location = new Point(13, 399);
            this.sixthActionButton.Margin = new Padding(4);
            this.sixthActionButton.Name = StringTable.GetText214();
            this.sixthActionButton.Size = new Size(88, 75);
            this.sixthActionButton.TabIndex = 207;
            this.sixthActionButton.Text = StringTable.GetString882();
            this.sixthActionButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.sixthActionButton.UseVisualStyleBackColor = false;
            // This button's Click runs PrintSecondReport.
            this.sixthActionButton.Click += new System.EventHandler(this.PrintSecondReport);
            // subtotalBox
            this.subtotalBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.subtotalBox.Font = new Font(StringTable.GetText7(), 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.subtotalBox.Location = new Point(831, 424);
            this.subtotalBox.Margin = new Padding(4);
            this.subtotalBox.Name = StringTable.GetString1195();
            this.subtotalBox.Size = new Size(208, 31);
            this.subtotalBox.TabIndex = 204;
            this.subtotalBox.TextAlign = HorizontalAlignment.Right;
            // subtotalLabel
            this.subtotalLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.subtotalLabel.AutoSize = true;
            this.subtotalLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.subtotalLabel.ForeColor = MainForm.Palette.DeepRed;
            this.subtotalLabel.Location = new Point(831, 399);
            this.subtotalLabel.Margin = new Padding(4, 0, 4, 0);
            this.subtotalLabel.Name = StringTable.GetText311();
            this.subtotalLabel.Size = new Size(64, 20);
            this.subtotalLabel.TabIndex = 203;
            this.subtotalLabel.Text = StringTable.GetString1196();
            // thirdPanel
            this.thirdPanel.BackColor = Color.White;
            this.thirdPanel.BorderStyle = BorderStyle.FixedSingle;
            this.thirdPanel.Controls.Add(this.thirdFilterBox);
            this.thirdPanel.Controls.Add(this.thirdSearchButton);
            this.thirdPanel.Controls.Add(this.thirdFilterLabel);
            this.thirdPanel.ForeColor = SystemColors.ControlDarkDark;
            this.thirdPanel.Location = new Point(646, 11);
            this.thirdPanel.Margin = new Padding(4);
            this.thirdPanel.Name = StringTable.GetString643();
            this.thirdPanel.Size = new Size(181, 87);
            this.thirdPanel.TabIndex = 203;
            // thirdFilterBox
            this.thirdFilterBox.Location = new Point(17, 39);
            this.thirdFilterBox.Margin = new Padding(4);
            this.thirdFilterBox.Name = StringTable.GetString1197();
            this.thirdFilterBox.Size = new Size(105, 26);
            this.thirdFilterBox.TabIndex = 205;
            // Clicking the box runs FormatSecondTextBox, not the handler used by the first tab's
            // filter boxes.
            this.thirdFilterBox.Click += new System.EventHandler(this.FormatSecondTextBox);
            this.thirdFilterBox.KeyPress += new KeyPressEventHandler(this.FilterKeyPressSixth);
            // thirdSearchButton
            this.thirdSearchButton.BackColor = Color.FromArgb(248, 188, 56);
            this.thirdSearchButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.thirdSearchButton.FlatStyle = FlatStyle.Flat;
            this.thirdSearchButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.thirdSearchButton.ForeColor = Color.White;
            this.thirdSearchButton.Image = ImageResources.ResourceImage048();
            this.thirdSearchButton.Location = new Point(130, 39);
            this.thirdSearchButton.Margin = new Padding(4);
            this.thirdSearchButton.Name = StringTable.GetText208();
            this.thirdSearchButton.Size = new Size(36, 33);
            this.thirdSearchButton.TabIndex = 204;
            this.thirdSearchButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.thirdSearchButton.UseVisualStyleBackColor = false;
            this.thirdSearchButton.Click += new System.EventHandler(this.SearchThirdGrid);
            // thirdFilterLabel
            this.thirdFilterLabel.AutoSize = true;
            this.thirdFilterLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.thirdFilterLabel.ForeColor = MainForm.Palette.DeepRed;
            this.thirdFilterLabel.Location = new Point(12, 11);
            this.thirdFilterLabel.Margin = new Padding(4, 0, 4, 0);
            this.thirdFilterLabel.Name = StringTable.GetText314();
            this.thirdFilterLabel.Size = new Size(42, 20);
            this.thirdFilterLabel.TabIndex = 203;
            this.thirdFilterLabel.Text = StringTable.GetString1135();
            // fourthPanel
            this.fourthPanel.BackColor = Color.White;
            this.fourthPanel.BorderStyle = BorderStyle.FixedSingle;
            this.fourthPanel.Controls.Add(this.sixthLabel);
            this.fourthPanel.Controls.Add(this.fourthSearchButton);
            this.fourthPanel.Controls.Add(this.fourthStartPicker);
            this.fourthPanel.Controls.Add(this.fourthStartLabel);
            this.fourthPanel.Controls.Add(this.fourthCategoryBox);
            this.fourthPanel.Controls.Add(this.fourthEndPicker);
            this.fourthPanel.Controls.Add(this.fourthEndLabel);
            this.fourthPanel.ForeColor = SystemColors.ControlDarkDark;
            this.fourthPanel.Location = new Point(13, 11);
            this.fourthPanel.Margin = new Padding(4);
            this.fourthPanel.Name = StringTable.GetString641();
            this.fourthPanel.Size = new Size(634, 87);
            this.fourthPanel.TabIndex = 202;
            // sixthLabel
            this.sixthLabel.AutoSize = true;
            this.sixthLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sixthLabel.ForeColor = MainForm.Palette.DeepRed;
            this.sixthLabel.Location = new Point(365, 12);
            this.sixthLabel.Margin = new Padding(4, 0, 4, 0);
            this.sixthLabel.Name = StringTable.GetText317();
            this.sixthLabel.Size = new Size(106, 20);
            this.sixthLabel.TabIndex = 202;
            this.sixthLabel.Text = StringTable.GetString1198();
            // fourthSearchButton
            this.fourthSearchButton.BackColor = Color.FromArgb(248, 188, 56);
            this.fourthSearchButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.fourthSearchButton.FlatStyle = FlatStyle.Flat;
            this.fourthSearchButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fourthSearchButton.ForeColor = Color.White;
            this.fourthSearchButton.Image = ImageResources.ResourceImage048();
            this.fourthSearchButton.Location = new Point(573, 39);
            this.fourthSearchButton.Margin = new Padding(4);
            this.fourthSearchButton.Name = StringTable.GetText202();
            this.fourthSearchButton.Size = new Size(37, 36);
            this.fourthSearchButton.TabIndex = 201;
            this.fourthSearchButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.fourthSearchButton.UseVisualStyleBackColor = false;
            // The date range and category search on this tab go through SearchCategoryGrid. The
            // name search next to it goes through SearchThirdGrid.
            this.fourthSearchButton.Click += new System.EventHandler(this.SearchCategoryGrid);
            // fourthStartPicker
            this.fourthStartPicker.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fourthStartPicker.Location = new Point(33, 5);
            this.fourthStartPicker.Margin = new Padding(4);
            this.fourthStartPicker.Name = StringTable.GetString1199();
            this.fourthStartPicker.Size = new Size(328, 22);
            this.fourthStartPicker.TabIndex = 195;
            // fourthStartLabel
            this.fourthStartLabel.AutoSize = true;
            this.fourthStartLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fourthStartLabel.ForeColor = MainForm.Palette.DeepRed;
            this.fourthStartLabel.Location = new Point(3, 50);
            this.fourthStartLabel.Margin = new Padding(4, 0, 4, 0);
            this.fourthStartLabel.Name = StringTable.GetText74();
            this.fourthStartLabel.Size = new Size(21, 20);
            this.fourthStartLabel.TabIndex = 198;
            this.fourthStartLabel.Text = StringTable.GetString1178();
            // fourthCategoryBox
            this.fourthCategoryBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.fourthCategoryBox.FormattingEnabled = true;
            this.fourthCategoryBox.Location = new Point(369, 40);
            this.fourthCategoryBox.Margin = new Padding(4);
            this.fourthCategoryBox.Name = StringTable.GetString1200();
            this.fourthCategoryBox.Size = new Size(200, 28);
            this.fourthCategoryBox.TabIndex = 199;
            // fourthEndPicker
            this.fourthEndPicker.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fourthEndPicker.Location = new Point(33, 47);
            this.fourthEndPicker.Margin = new Padding(4);
            this.fourthEndPicker.Name = StringTable.GetString1201();
            this.fourthEndPicker.Size = new Size(328, 22);
            this.fourthEndPicker.TabIndex = 196;
            // fourthEndLabel
            this.fourthEndLabel.AutoSize = true;
            this.fourthEndLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fourthEndLabel.ForeColor = MainForm.Palette.DeepRed;
            this.fourthEndLabel.Location = new Point(0, 9);
            this.fourthEndLabel.Margin = new Padding(4, 0, 4, 0);
            this.fourthEndLabel.Name = StringTable.GetString453();
            this.fourthEndLabel.Size = new Size(26, 20);
            this.fourthEndLabel.TabIndex = 197;
            this.fourthEndLabel.Text = StringTable.GetString1181();
            // LinksGrid
            this.LinksGrid.AllowUserToAddRows = false;
            this.LinksGrid.AllowUserToDeleteRows = false;
            this.LinksGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.LinksGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.LinksGrid.BackgroundColor = Color.White;
            linksHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            linksHeaderStyle.BackColor = MainForm.Palette.DeepRed;
            linksHeaderStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            linksHeaderStyle.ForeColor = Color.White;
            linksHeaderStyle.SelectionBackColor = MainForm.Palette.Gold;
            linksHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            linksHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.LinksGrid.ColumnHeadersDefaultCellStyle = linksHeaderStyle;
            this.LinksGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            linksCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            linksCellStyle.BackColor = SystemColors.Window;
            linksCellStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            linksCellStyle.ForeColor = SystemColors.ControlDarkDark;
            linksCellStyle.SelectionBackColor = Color.Gold;
            linksCellStyle.SelectionForeColor = Color.Black;
            linksCellStyle.WrapMode = DataGridViewTriState.False;
            this.LinksGrid.DefaultCellStyle = linksCellStyle;
            this.LinksGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.LinksGrid.EnableHeadersVisualStyles = false;
            this.LinksGrid.Location = new Point(13, 106);
            this.LinksGrid.Margin = new Padding(4);
            this.LinksGrid.Name = StringTable.GetString1202();
            this.LinksGrid.ReadOnly = true;
            this.LinksGrid.RowHeadersVisible = false;
            this.LinksGrid.RowTemplate.Height = 37;
            this.LinksGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.LinksGrid.Size = new Size(1026, 278);
            this.LinksGrid.TabIndex = 204;
            // As with DetailsGrid, OpenLinksOnClick also receives header clicks with a row index
            // of -1.
            this.LinksGrid.CellClick += new DataGridViewCellEventHandler(this.OpenLinksOnClick);
            // secondTab
            this.secondTab.AutoScroll = true;
            this.secondTab.Controls.Add(this.sixthPrintButton);
            this.secondTab.Controls.Add(this.printButton);
            this.secondTab.Controls.Add(this.thirdResultsGrid);
            this.secondTab.Controls.Add(this.fifthPanel);
            this.secondTab.Location = new Point(4, 29);
            this.secondTab.Margin = new Padding(4);
            this.secondTab.Name = StringTable.GetString1203();
            this.secondTab.Padding = new Padding(4);
            this.secondTab.Size = new Size(1057, 489);
            this.secondTab.TabIndex = 2;
            this.secondTab.Text = StringTable.GetString1204();
            this.secondTab.UseVisualStyleBackColor = true;
            // sixthPrintButton
            this.sixthPrintButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.sixthPrintButton.BackColor = Color.FromArgb(248, 188, 56);
            this.sixthPrintButton.BackgroundImageLayout = ImageLayout.None;
            this.sixthPrintButton.FlatStyle = FlatStyle.Flat;
            this.sixthPrintButton.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sixthPrintButton.ForeColor = Color.Black;
            this.sixthPrintButton.Image = ImageResources.ResourceImage100();
            this.sixthPrintButton.Location = new Point(109, 395);
            this.sixthPrintButton.Margin = new Padding(4);
            this.sixthPrintButton.Name = StringTable.GetString1205();
            this.sixthPrintButton.Size = new Size(88, 75);
            this.sixthPrintButton.TabIndex = 212;
            this.sixthPrintButton.Text = StringTable.GetString880();
            this.sixthPrintButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.sixthPrintButton.UseVisualStyleBackColor = false;
            // On this tab, the button named sixthPrintButton runs the export handler and
            // printButton runs the print handler.
            this.sixthPrintButton.Click += new System.EventHandler(this.ExportThirdReport);
            // printButton
            this.printButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.printButton.BackColor = Color.FromArgb(248, 188, 56);
            this.printButton.BackgroundImageLayout = ImageLayout.None;
            this.printButton.FlatStyle = FlatStyle.Flat;
            this.printButton.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.printButton.ForeColor = Color.Black;
            this.printButton.Image = ImageResources.ResourceImage097();
            this.printButton.Location = new Point(13, 395);
            this.printButton.Margin = new Padding(4);
            this.printButton.Name = StringTable.GetText198();
            this.printButton.Size = new Size(88, 75);
            this.printButton.TabIndex = 207;
            this.printButton.Text = StringTable.GetString882();
            this.printButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.printButton.UseVisualStyleBackColor = false;
            this.printButton.Click += new System.EventHandler(this.PrintThirdReport);
            // thirdResultsGrid
            this.thirdResultsGrid.AllowUserToAddRows = false;
            this.thirdResultsGrid.AllowUserToDeleteRows = false;
            this.thirdResultsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.thirdResultsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.thirdResultsGrid.BackgroundColor = Color.White;
            thirdHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            thirdHeaderStyle.BackColor = MainForm.Palette.DeepRed;
            thirdHeaderStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            thirdHeaderStyle.ForeColor = Color.White;
            thirdHeaderStyle.SelectionBackColor = MainForm.Palette.Gold;
            thirdHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            thirdHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.thirdResultsGrid.ColumnHeadersDefaultCellStyle = thirdHeaderStyle;
            this.thirdResultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            thirdCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            thirdCellStyle.BackColor = SystemColors.Window;
            thirdCellStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            thirdCellStyle.ForeColor = SystemColors.ControlDarkDark;
            thirdCellStyle.SelectionBackColor = Color.Gold;
            thirdCellStyle.SelectionForeColor = Color.Black;
            thirdCellStyle.WrapMode = DataGridViewTriState.False;
            this.thirdResultsGrid.DefaultCellStyle = thirdCellStyle;
            this.thirdResultsGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.thirdResultsGrid.EnableHeadersVisualStyles = false;
            this.thirdResultsGrid.Location = new Point(13, 155);
            this.thirdResultsGrid.Margin = new Padding(4);
            this.thirdResultsGrid.Name = StringTable.GetString1206();
            this.thirdResultsGrid.ReadOnly = true;
            this.thirdResultsGrid.RowHeadersVisible = false;
            this.thirdResultsGrid.RowTemplate.Height = 37;
            this.thirdResultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.thirdResultsGrid.Size = new Size(1023, 229);
            // This grid has no CellClick handler, so clicking a row here only selects it.
            this.thirdResultsGrid.TabIndex = 205;
            // fifthPanel
            this.fifthPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // AutoScroll on the panel lets its filters scroll inside the panel if the tab becomes
            // narrower than they are.
            this.fifthPanel.AutoScroll = true;
            this.fifthPanel.BackColor = Color.White;
            this.fifthPanel.BorderStyle = BorderStyle.FixedSingle;
            this.fifthPanel.Controls.Add(this.sixthCategoryBox);
            this.fifthPanel.Controls.Add(this.sixthCategoryLabel);
            this.fifthPanel.Controls.Add(this.fifthCategoryBox);
            this.fifthPanel.Controls.Add(this.partyPickButton);
            this.fifthPanel.Controls.Add(this.partyCodeBox);
            this.fifthPanel.Controls.Add(this.partyNameBox);
            this.fifthPanel.Controls.Add(this.partySearchButton);
            this.fifthPanel.Controls.Add(this.fifthSearchButton);
            this.fifthPanel.Controls.Add(this.fifthStartPicker);
            this.fifthPanel.Controls.Add(this.fifthStartLabel);
            this.fifthPanel.Controls.Add(this.fifthEndPicker);
            this.fifthPanel.Controls.Add(this.fifthEndLabel);
            this.fifthPanel.Controls.Add(this.fifthCategoryLabel);
            this.fifthPanel.Controls.Add(this.fifthLabel);
            this.fifthPanel.ForeColor = SystemColors.ControlDarkDark;
            this.fifthPanel.Location = new Point(13, 11);
            this.fifthPanel.Margin = new Padding(4);
            this.fifthPanel.Name = StringTable.GetString648();
            this.fifthPanel.Size = new Size(1023, 136);
            this.fifthPanel.TabIndex = 203;
            // sixthCategoryBox
            this.sixthCategoryBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sixthCategoryBox.FormattingEnabled = true;
            // The items are added in this order, so any code that reads SelectedIndex depends on
            // this sequence; reordering them changes what each index means.
            this.sixthCategoryBox.Items.AddRange(new object[] { StringTable.GetString831(), StringTable.GetString1207(), StringTable.GetString1208(), StringTable.GetString1209(), StringTable.GetString883(), StringTable.GetString1210(), StringTable.GetString1211(), StringTable.GetString1212(), StringTable.GetString872() });
            this.sixthCategoryBox.Location = new Point(639, 86);
            this.sixthCategoryBox.Margin = new Padding(4);
            this.sixthCategoryBox.Name = StringTable.GetString1213();
            this.sixthCategoryBox.Size = new Size(312, 28);
            this.sixthCategoryBox.TabIndex = 213;
            // sixthCategoryLabel
            this.sixthCategoryLabel.AutoSize = true;
            this.sixthCategoryLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sixthCategoryLabel.ForeColor = MainForm.Palette.DeepRed;
            this.sixthCategoryLabel.Location = new Point(476, 90);
            this.sixthCategoryLabel.Margin = new Padding(4, 0, 4, 0);
            this.sixthCategoryLabel.Name = StringTable.GetString652();
            this.sixthCategoryLabel.Size = new Size(108, 20);
            this.sixthCategoryLabel.TabIndex = 214;
            this.sixthCategoryLabel.Text = StringTable.GetString1214();
            // fifthCategoryBox
            this.fifthCategoryBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.fifthCategoryBox.FormattingEnabled = true;
            this.fifthCategoryBox.Location = new Point(167, 86);
            this.fifthCategoryBox.Margin = new Padding(4);
            this.fifthCategoryBox.Name = StringTable.GetString1215();
            this.fifthCategoryBox.Size = new Size(305, 28);
            this.fifthCategoryBox.TabIndex = 211;
            // partyPickButton
            this.partyPickButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.partyPickButton.BackColor = MainForm.Palette.LightGray;
            this.partyPickButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.partyPickButton.FlatStyle = FlatStyle.Flat;
            this.partyPickButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.partyPickButton.ForeColor = Color.White;
            this.partyPickButton.Image = ImageResources.ResourceImage044();
            this.partyPickButton.Location = new Point(697, 4);
            this.partyPickButton.Margin = new Padding(4);
            this.partyPickButton.Name = StringTable.GetString1216();
            this.partyPickButton.Size = new Size(37, 33);
            this.partyPickButton.TabIndex = 210;
            this.partyPickButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.partyPickButton.UseVisualStyleBackColor = false;
            // The button named partyPickButton clears the party fields, while partySearchButton
            // below opens the picker.
            this.partyPickButton.Click += new System.EventHandler(this.ClearPartyFields);
            // partyCodeBox
            this.partyCodeBox.BackColor = Color.WhiteSmoke;
            this.partyCodeBox.Location = new Point(389, 47);
            this.partyCodeBox.Margin = new Padding(4);
            this.partyCodeBox.Name = StringTable.GetString1217();
            this.partyCodeBox.ReadOnly = true;
            this.partyCodeBox.Size = new Size(561, 26);
            this.partyCodeBox.TabIndex = 209;
            // partyNameBox
            this.partyNameBox.BackColor = Color.WhiteSmoke;
            this.partyNameBox.Location = new Point(468, 6);
            this.partyNameBox.Margin = new Padding(4);
            this.partyNameBox.Name = StringTable.GetString1218();
            this.partyNameBox.ReadOnly = true;
            this.partyNameBox.Size = new Size(185, 26);
            this.partyNameBox.TabIndex = 207;
            // partySearchButton
            this.partySearchButton.BackColor = MainForm.Palette.LightGray;
            this.partySearchButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.partySearchButton.FlatStyle = FlatStyle.Flat;
            this.partySearchButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.partySearchButton.ForeColor = Color.White;
            this.partySearchButton.Image = ImageResources.ResourceImage048();
            this.partySearchButton.Location = new Point(657, 4);
            this.partySearchButton.Margin = new Padding(4);
            this.partySearchButton.Name = StringTable.GetText204();
            this.partySearchButton.Size = new Size(40, 33);
            this.partySearchButton.TabIndex = 206;
            this.partySearchButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.partySearchButton.UseVisualStyleBackColor = false;
            this.partySearchButton.Click += new System.EventHandler(this.PickPartyFromDialog);
            // fifthSearchButton
            this.fifthSearchButton.BackColor = Color.FromArgb(248, 188, 56);
            this.fifthSearchButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.fifthSearchButton.FlatStyle = FlatStyle.Flat;
            this.fifthSearchButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifthSearchButton.ForeColor = Color.White;
            this.fifthSearchButton.Image = ImageResources.ResourceImage048();
            this.fifthSearchButton.Location = new Point(960, 86);
            this.fifthSearchButton.Margin = new Padding(4);
            this.fifthSearchButton.Name = StringTable.GetText210();
            this.fifthSearchButton.Size = new Size(43, 34);
            this.fifthSearchButton.TabIndex = 201;
            this.fifthSearchButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.fifthSearchButton.UseVisualStyleBackColor = false;
            // SearchPartyGrid runs the tab's search over the date range, party and both category
            // boxes.
            this.fifthSearchButton.Click += new System.EventHandler(this.SearchPartyGrid);
            // fifthStartPicker
            this.fifthStartPicker.CalendarFont = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifthStartPicker.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifthStartPicker.Location = new Point(37, 7);
            this.fifthStartPicker.Margin = new Padding(4);
            this.fifthStartPicker.Name = StringTable.GetString1219();
            this.fifthStartPicker.Size = new Size(328, 22);
            this.fifthStartPicker.TabIndex = 195;
            // fifthStartLabel
            this.fifthStartLabel.AutoSize = true;
            this.fifthStartLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifthStartLabel.ForeColor = MainForm.Palette.DeepRed;
            this.fifthStartLabel.Location = new Point(3, 50);
            this.fifthStartLabel.Margin = new Padding(4, 0, 4, 0);
            this.fifthStartLabel.Name = StringTable.GetText61();
            this.fifthStartLabel.Size = new Size(21, 20);
            this.fifthStartLabel.TabIndex = 198;
            this.fifthStartLabel.Text = StringTable.GetString1178();
            // fifthEndPicker
            this.fifthEndPicker.CalendarFont = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifthEndPicker.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifthEndPicker.Location = new Point(36, 49);
            this.fifthEndPicker.Margin = new Padding(4);
            this.fifthEndPicker.Name = StringTable.GetString1220();
            this.fifthEndPicker.Size = new Size(328, 22);
            this.fifthEndPicker.TabIndex = 196;
            // fifthEndLabel
            this.fifthEndLabel.AutoSize = true;
            this.fifthEndLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifthEndLabel.ForeColor = MainForm.Palette.DeepRed;
            this.fifthEndLabel.Location = new Point(0, 9);
            this.fifthEndLabel.Margin = new Padding(4, 0, 4, 0);
            this.fifthEndLabel.Name = StringTable.GetText308();
            this.fifthEndLabel.Size = new Size(26, 20);
            this.fifthEndLabel.TabIndex = 197;
            this.fifthEndLabel.Text = StringTable.GetString1181();
            // fifthCategoryLabel
            this.fifthCategoryLabel.AutoSize = true;
            this.fifthCategoryLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifthCategoryLabel.ForeColor = MainForm.Palette.DeepRed;
            this.fifthCategoryLabel.Location = new Point(4, 90);
            this.fifthCategoryLabel.Margin = new Padding(4, 0, 4, 0);
            this.fifthCategoryLabel.Name = StringTable.GetString675();
            this.fifthCategoryLabel.Size = new Size(106, 20);
            this.fifthCategoryLabel.TabIndex = 212;
            this.fifthCategoryLabel.Text = StringTable.GetString1198();
            // fifthLabel
            this.fifthLabel.AutoSize = true;
            this.fifthLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifthLabel.ForeColor = MainForm.Palette.DeepRed;
            this.fifthLabel.Location = new Point(385, 9);
            this.fifthLabel.Margin = new Padding(4, 0, 4, 0);
            this.fifthLabel.Name = StringTable.GetText303();
            this.fifthLabel.Size = new Size(63, 20);
            this.fifthLabel.TabIndex = 208;
            this.fifthLabel.Text = StringTable.GetString1221();
            // thirdTab
            this.thirdTab.AutoScroll = true;
            this.thirdTab.Controls.Add(this.sixthExportButton);
            this.thirdTab.Controls.Add(this.exportButton);
            this.thirdTab.Controls.Add(this.fourthResultsGrid);
            this.thirdTab.Controls.Add(this.sixthPanel);
            this.thirdTab.Location = new Point(4, 29);
            this.thirdTab.Margin = new Padding(4);
            this.thirdTab.Name = StringTable.GetString1079();
            this.thirdTab.Padding = new Padding(4);
            this.thirdTab.Size = new Size(1057, 489);
            this.thirdTab.TabIndex = 3;
            this.thirdTab.Text = StringTable.GetString1222();
            this.thirdTab.UseVisualStyleBackColor = true;
            // sixthExportButton
            this.sixthExportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.sixthExportButton.BackColor = Color.FromArgb(248, 188, 56);
            this.sixthExportButton.BackgroundImageLayout = ImageLayout.None;
            this.sixthExportButton.FlatStyle = FlatStyle.Flat;
            this.sixthExportButton.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sixthExportButton.ForeColor = Color.Black;
            this.sixthExportButton.Image = ImageResources.ResourceImage100();
            this.sixthExportButton.Location = new Point(109, 392);
            this.sixthExportButton.Margin = new Padding(4);
            this.sixthExportButton.Name = StringTable.GetString1223();
            this.sixthExportButton.Size = new Size(88, 75);
            this.sixthExportButton.TabIndex = 213;
            this.sixthExportButton.Text = StringTable.GetString880();
            this.sixthExportButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.sixthExportButton.UseVisualStyleBackColor = false;
            // As on the other tabs, the export button is the second one (x 109) and the print
            // button the first (x 13).
            this.sixthExportButton.Click += new System.EventHandler(this.ExportFourthReport);
            // exportButton
            this.exportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.exportButton.BackColor = Color.FromArgb(248, 188, 56);
            this.exportButton.BackgroundImageLayout = ImageLayout.None;
            this.exportButton.FlatStyle = FlatStyle.Flat;
            this.exportButton.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.exportButton.ForeColor = Color.Black;
            this.exportButton.Image = ImageResources.ResourceImage097();
            this.exportButton.Location = new Point(13, 392);
            this.exportButton.Margin = new Padding(4);
            this.exportButton.Name = StringTable.GetString1224();
            this.exportButton.Size = new Size(88, 75);
            this.exportButton.TabIndex = 207;
            this.exportButton.Text = StringTable.GetString882();
            this.exportButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.exportButton.UseVisualStyleBackColor = false;
            this.exportButton.Click += new System.EventHandler(this.PrintFourthReport);
            // fourthResultsGrid
            this.fourthResultsGrid.AllowUserToAddRows = false;
            this.fourthResultsGrid.AllowUserToDeleteRows = false;
            this.fourthResultsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.fourthResultsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.fourthResultsGrid.BackgroundColor = Color.White;
            fourthHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fourthHeaderStyle.BackColor = MainForm.Palette.DeepRed;
            fourthHeaderStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            fourthHeaderStyle.ForeColor = Color.White;
            fourthHeaderStyle.SelectionBackColor = MainForm.Palette.Gold;
            fourthHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            fourthHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.fourthResultsGrid.ColumnHeadersDefaultCellStyle = fourthHeaderStyle;
            this.fourthResultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            fourthCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fourthCellStyle.BackColor = SystemColors.Window;
            fourthCellStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            fourthCellStyle.ForeColor = SystemColors.ControlDarkDark;
            fourthCellStyle.SelectionBackColor = Color.Gold;
            fourthCellStyle.SelectionForeColor = Color.Black;
            fourthCellStyle.WrapMode = DataGridViewTriState.False;
            this.fourthResultsGrid.DefaultCellStyle = fourthCellStyle;
            this.fourthResultsGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.fourthResultsGrid.EnableHeadersVisualStyles = false;
            this.fourthResultsGrid.Location = new Point(13, 98);
            this.fourthResultsGrid.Margin = new Padding(4);
            this.fourthResultsGrid.Name = StringTable.GetString1225();
            this.fourthResultsGrid.ReadOnly = true;
            this.fourthResultsGrid.RowHeadersVisible = false;
            this.fourthResultsGrid.RowTemplate.Height = 37;
            this.fourthResultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.fourthResultsGrid.Size = new Size(1009, 286);
            this.fourthResultsGrid.TabIndex = 206;
            // sixthPanel
            this.sixthPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.sixthPanel.BackColor = Color.White;
            this.sixthPanel.BorderStyle = BorderStyle.FixedSingle;
            this.sixthPanel.Controls.Add(this.accountBox);
            this.sixthPanel.Controls.Add(this.accountLabel);
            this.sixthPanel.Controls.Add(this.sixthSearchButton);
            this.sixthPanel.ForeColor = SystemColors.ControlDarkDark;
            this.sixthPanel.Location = new Point(13, 11);
            this.sixthPanel.Margin = new Padding(4);
            this.sixthPanel.Name = StringTable.GetString650();
            this.sixthPanel.Size = new Size(1009, 80);
            this.sixthPanel.TabIndex = 204;
            // accountBox
            this.accountBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.accountBox.FormattingEnabled = true;
            this.accountBox.Location = new Point(138, 19);
            this.accountBox.Margin = new Padding(4);
            this.accountBox.Name = StringTable.GetString1226();
            this.accountBox.Size = new Size(267, 28);
            this.accountBox.TabIndex = 204;
            // accountLabel
            this.accountLabel.AutoSize = true;
            this.accountLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.accountLabel.ForeColor = MainForm.Palette.DeepRed;
            this.accountLabel.Location = new Point(4, 22);
            this.accountLabel.Margin = new Padding(4, 0, 4, 0);
            this.accountLabel.Name = StringTable.GetString664();
            this.accountLabel.Size = new Size(92, 20);
            this.accountLabel.TabIndex = 205;
            this.accountLabel.Text = StringTable.GetString864();
            // sixthSearchButton
            this.sixthSearchButton.BackColor = Color.FromArgb(248, 188, 56);
            this.sixthSearchButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.sixthSearchButton.FlatStyle = FlatStyle.Flat;
            this.sixthSearchButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sixthSearchButton.ForeColor = Color.White;
            this.sixthSearchButton.Image = ImageResources.ResourceImage048();
            this.sixthSearchButton.Location = new Point(418, 18);
            this.sixthSearchButton.Margin = new Padding(4);
            this.sixthSearchButton.Name = StringTable.GetText206();
            this.sixthSearchButton.Size = new Size(41, 34);
            this.sixthSearchButton.TabIndex = 201;
            this.sixthSearchButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.sixthSearchButton.UseVisualStyleBackColor = false;
            // SearchAccountGrid is the only search on this tab; there is no date range.
            this.sixthSearchButton.Click += new System.EventHandler(this.SearchAccountGrid);
            // fifthTab
            this.fifthTab.AutoScroll = true;
            this.fifthTab.Controls.Add(this.eighthTotalBox);
            this.fifthTab.Controls.Add(this.seventhPanel);
            this.fifthTab.Controls.Add(this.eighthTotalLabel);
            this.fifthTab.Controls.Add(this.sixthSaveButton);
            this.fifthTab.Controls.Add(this.fifthPrintButton);
            this.fifthTab.Controls.Add(this.fifthResultsGrid);
            this.fifthTab.Location = new Point(4, 29);
            this.fifthTab.Margin = new Padding(4);
            this.fifthTab.Name = StringTable.GetString1227();
            this.fifthTab.Padding = new Padding(4);
            this.fifthTab.Size = new Size(1057, 489);
            this.fifthTab.TabIndex = 4;
            this.fifthTab.Text = StringTable.GetString1228();
            this.fifthTab.UseVisualStyleBackColor = true;
            // eighthTotalBox
            this.eighthTotalBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.eighthTotalBox.BackColor = Color.White;
            this.eighthTotalBox.Font = new Font(StringTable.GetText7(), 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.eighthTotalBox.Location = new Point(813, 427);
            this.eighthTotalBox.Margin = new Padding(4);
            this.eighthTotalBox.Name = StringTable.GetString1229();
            this.eighthTotalBox.ReadOnly = true;
            this.eighthTotalBox.Size = new Size(208, 31);
            this.eighthTotalBox.TabIndex = 216;
            this.eighthTotalBox.TextAlign = HorizontalAlignment.Right;
            // seventhPanel
            this.seventhPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.seventhPanel.BackColor = Color.White;
            this.seventhPanel.BorderStyle = BorderStyle.FixedSingle;
            this.seventhPanel.Controls.Add(this.seventhEndPicker);
            this.seventhPanel.Controls.Add(this.seventhCategoryBox);
            this.seventhPanel.Controls.Add(this.seventhCategoryLabel);
            this.seventhPanel.Controls.Add(this.seventhSearchButton);
            this.seventhPanel.Controls.Add(this.seventhStartPicker);
            this.seventhPanel.Controls.Add(this.seventhStartLabel);
            this.seventhPanel.Controls.Add(this.seventhEndLabel);
            this.seventhPanel.ForeColor = SystemColors.ControlDarkDark;
            this.seventhPanel.Location = new Point(12, 10);
            this.seventhPanel.Margin = new Padding(4);
            this.seventhPanel.Name = StringTable.GetString628();
            this.seventhPanel.Size = new Size(1009, 96);
            this.seventhPanel.TabIndex = 202;
            // seventhEndPicker
            this.seventhEndPicker.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.seventhEndPicker.Location = new Point(412, 11);
            this.seventhEndPicker.Margin = new Padding(4);
            this.seventhEndPicker.Name = StringTable.GetString1230();
            this.seventhEndPicker.Size = new Size(328, 22);
            this.seventhEndPicker.TabIndex = 196;
            // seventhCategoryBox
            this.seventhCategoryBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.seventhCategoryBox.FormattingEnabled = true;
            this.seventhCategoryBox.Location = new Point(164, 49);
            this.seventhCategoryBox.Margin = new Padding(4);
            this.seventhCategoryBox.Name = StringTable.GetString1231();
            this.seventhCategoryBox.Size = new Size(267, 28);
            this.seventhCategoryBox.TabIndex = 206;
            // seventhCategoryLabel
            this.seventhCategoryLabel.AutoSize = true;
            this.seventhCategoryLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.seventhCategoryLabel.ForeColor = MainForm.Palette.DeepRed;
            this.seventhCategoryLabel.Location = new Point(13, 53);
            this.seventhCategoryLabel.Margin = new Padding(4, 0, 4, 0);
            this.seventhCategoryLabel.Name = StringTable.GetString863();
            this.seventhCategoryLabel.Size = new Size(92, 20);
            this.seventhCategoryLabel.TabIndex = 207;
            this.seventhCategoryLabel.Text = StringTable.GetString864();
            // seventhSearchButton
            this.seventhSearchButton.BackColor = Color.FromArgb(248, 188, 56);
            this.seventhSearchButton.BackgroundImageLayout = ImageLayout.None;
            this.seventhSearchButton.FlatStyle = FlatStyle.Flat;
            this.seventhSearchButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.seventhSearchButton.ForeColor = Color.White;
            this.seventhSearchButton.Image = ImageResources.ResourceImage048();
            this.seventhSearchButton.Location = new Point(696, 46);
            this.seventhSearchButton.Margin = new Padding(4);
            this.seventhSearchButton.Name = StringTable.GetText200();
            this.seventhSearchButton.Size = new Size(44, 36);
            this.seventhSearchButton.TabIndex = 201;
            this.seventhSearchButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.seventhSearchButton.UseVisualStyleBackColor = false;
            // The date range and the selection box on this tab feed SearchSeventhGrid.
            this.seventhSearchButton.Click += new System.EventHandler(this.SearchSeventhGrid);
            // seventhStartPicker
            this.seventhStartPicker.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.seventhStartPicker.Location = new Point(51, 11);
            this.seventhStartPicker.Margin = new Padding(4);
            this.seventhStartPicker.Name = StringTable.GetString1232();
            this.seventhStartPicker.Size = new Size(328, 22);
            this.seventhStartPicker.TabIndex = 195;
            // seventhStartLabel
            this.seventhStartLabel.AutoSize = true;
            this.seventhStartLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.seventhStartLabel.ForeColor = MainForm.Palette.DeepRed;
            this.seventhStartLabel.Location = new Point(381, 14);
            this.seventhStartLabel.Margin = new Padding(4, 0, 4, 0);
            this.seventhStartLabel.Name = StringTable.GetString688();
            this.seventhStartLabel.Size = new Size(21, 20);
            this.seventhStartLabel.TabIndex = 198;
            this.seventhStartLabel.Text = StringTable.GetString1178();
            // seventhEndLabel
            this.seventhEndLabel.AutoSize = true;
            this.seventhEndLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.seventhEndLabel.ForeColor = MainForm.Palette.DeepRed;
            this.seventhEndLabel.Location = new Point(13, 14);
            this.seventhEndLabel.Margin = new Padding(4, 0, 4, 0);
            this.seventhEndLabel.Name = StringTable.GetString700();
            this.seventhEndLabel.Size = new Size(26, 20);
            this.seventhEndLabel.TabIndex = 197;
            this.seventhEndLabel.Text = StringTable.GetString1181();
            // eighthTotalLabel
            this.eighthTotalLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.eighthTotalLabel.AutoSize = true;
            // This label uses 10.8 point, not the 12 point of the other total labels, so the total
            // caption reads smaller here.
            this.eighthTotalLabel.Font = new Font(StringTable.GetText6(), 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.eighthTotalLabel.ForeColor = MainForm.Palette.DeepRed;
            this.eighthTotalLabel.Location = new Point(808, 400);
            this.eighthTotalLabel.Margin = new Padding(4, 0, 4, 0);
            this.eighthTotalLabel.Name = StringTable.GetString1233();
            this.eighthTotalLabel.Size = new Size(74, 20);
            this.eighthTotalLabel.TabIndex = 215;
            this.eighthTotalLabel.Text = StringTable.GetString1234();
            // sixthSaveButton
            this.sixthSaveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.sixthSaveButton.BackColor = Color.FromArgb(248, 188, 56);
            this.sixthSaveButton.BackgroundImageLayout = ImageLayout.None;
            this.sixthSaveButton.FlatStyle = FlatStyle.Flat;
            this.sixthSaveButton.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sixthSaveButton.ForeColor = Color.Black;
            this.sixthSaveButton.Image = ImageResources.ResourceImage100();
            this.sixthSaveButton.Location = new Point(108, 400);
            this.sixthSaveButton.Margin = new Padding(4);
            this.sixthSaveButton.Name = StringTable.GetString1235();
            this.sixthSaveButton.Size = new Size(88, 75);
            this.sixthSaveButton.TabIndex = 214;
            this.sixthSaveButton.Text = StringTable.GetString880();
            this.sixthSaveButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.sixthSaveButton.UseVisualStyleBackColor = false;
            // sixthSaveButton runs the export handler for the seventh report.
            this.sixthSaveButton.Click += new System.EventHandler(this.ExportSeventhReport);
            // fifthPrintButton
            this.fifthPrintButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.fifthPrintButton.BackColor = Color.FromArgb(248, 188, 56);
            this.fifthPrintButton.BackgroundImageLayout = ImageLayout.None;
            this.fifthPrintButton.FlatStyle = FlatStyle.Flat;
            this.fifthPrintButton.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifthPrintButton.ForeColor = Color.Black;
            this.fifthPrintButton.Image = ImageResources.ResourceImage097();
            this.fifthPrintButton.Location = new Point(12, 400);
            this.fifthPrintButton.Margin = new Padding(4);
            this.fifthPrintButton.Name = StringTable.GetText196();
            this.fifthPrintButton.Size = new Size(88, 75);
            this.fifthPrintButton.TabIndex = 207;
            this.fifthPrintButton.Text = StringTable.GetString882();
            this.fifthPrintButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.fifthPrintButton.UseVisualStyleBackColor = false;
            this.fifthPrintButton.Click += new System.EventHandler(this.PrintSeventhReport);
            // fifthResultsGrid
            this.fifthResultsGrid.AllowUserToAddRows = false;
            this.fifthResultsGrid.AllowUserToDeleteRows = false;
            this.fifthResultsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.fifthResultsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.fifthResultsGrid.BackgroundColor = Color.White;
            fifthHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fifthHeaderStyle.BackColor = MainForm.Palette.DeepRed;
            fifthHeaderStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            fifthHeaderStyle.ForeColor = Color.White;
            fifthHeaderStyle.SelectionBackColor = MainForm.Palette.Gold;
            fifthHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            fifthHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.fifthResultsGrid.ColumnHeadersDefaultCellStyle = fifthHeaderStyle;
            this.fifthResultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            fifthCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fifthCellStyle.BackColor = SystemColors.Window;
            fifthCellStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            fifthCellStyle.ForeColor = SystemColors.ControlDarkDark;
            fifthCellStyle.SelectionBackColor = Color.Gold;
            fifthCellStyle.SelectionForeColor = Color.Black;
            fifthCellStyle.WrapMode = DataGridViewTriState.False;
            this.fifthResultsGrid.DefaultCellStyle = fifthCellStyle;
            this.fifthResultsGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.fifthResultsGrid.EnableHeadersVisualStyles = false;
            this.fifthResultsGrid.Location = new Point(12, 113);
            this.fifthResultsGrid.Margin = new Padding(4);
            this.fifthResultsGrid.Name = StringTable.GetString1236();
            this.fifthResultsGrid.ReadOnly = true;
            this.fifthResultsGrid.RowHeadersVisible = false;
            this.fifthResultsGrid.RowTemplate.Height = 37;
            this.fifthResultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.fifthResultsGrid.Size = new Size(1009, 271);
            this.fifthResultsGrid.TabIndex = 205;
            // sixthTab
            this.sixthTab.AutoScroll = true;
            this.sixthTab.Controls.Add(this.tenthPrintButton);
            this.sixthTab.Controls.Add(this.ninthPanel);
            this.sixthTab.Controls.Add(this.tenthExportButton);
            this.sixthTab.Controls.Add(this.tenthCashBox);
            this.sixthTab.Controls.Add(this.tenthPanel);
            this.sixthTab.Controls.Add(this.tenthCashLabel);
            this.sixthTab.Controls.Add(this.tenthCreditBox);
            this.sixthTab.Controls.Add(this.tenthCreditLabel);
            this.sixthTab.Controls.Add(this.tenthTotalLabel);
            this.sixthTab.Controls.Add(this.tenthTotalBox);
            this.sixthTab.Controls.Add(this.sixthResultsGrid);
            this.sixthTab.Location = new Point(4, 29);
            this.sixthTab.Margin = new Padding(4);
            this.sixthTab.Name = StringTable.GetString1237();
            this.sixthTab.Padding = new Padding(4);
            this.sixthTab.Size = new Size(1057, 489);
            this.sixthTab.TabIndex = 5;
            this.sixthTab.Text = StringTable.GetString647();
            this.sixthTab.UseVisualStyleBackColor = true;
            // tenthPrintButton
            this.tenthPrintButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.tenthPrintButton.BackColor = Color.FromArgb(248, 188, 56);
            this.tenthPrintButton.BackgroundImageLayout = ImageLayout.None;
            this.tenthPrintButton.FlatStyle = FlatStyle.Flat;
            this.tenthPrintButton.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tenthPrintButton.ForeColor = Color.Black;
            this.tenthPrintButton.Image = ImageResources.ResourceImage100();
            this.tenthPrintButton.Location = new Point(109, 392);
            this.tenthPrintButton.Margin = new Padding(4);
            this.tenthPrintButton.Name = StringTable.GetString1238();
            this.tenthPrintButton.Size = new Size(88, 75);
            this.tenthPrintButton.TabIndex = 210;
            this.tenthPrintButton.Text = StringTable.GetString880();
            this.tenthPrintButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tenthPrintButton.UseVisualStyleBackColor = false;
            this.tenthPrintButton.Click += new System.EventHandler(this.ExportSixthReport);
            // ninthPanel
            this.ninthPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ninthPanel.AutoScroll = true;
            this.ninthPanel.BackColor = Color.White;
            this.ninthPanel.BorderStyle = BorderStyle.FixedSingle;
            // ninthPanel holds two number filters, each with its own box, key filter and search
            // button.
            this.ninthPanel.Controls.Add(this.ninthQuantityBox);
            this.ninthPanel.Controls.Add(this.ninthSearchButton);
            this.ninthPanel.Controls.Add(this.ninthQuantityLabel);
            this.ninthPanel.Controls.Add(this.ninthMinBox);
            this.ninthPanel.Controls.Add(this.ninthFilterButton);
            this.ninthPanel.Controls.Add(this.ninthMinLabel);
            this.ninthPanel.ForeColor = SystemColors.ControlDarkDark;
            this.ninthPanel.Location = new Point(762, 9);
            this.ninthPanel.Margin = new Padding(4);
            this.ninthPanel.Name = StringTable.GetString658();
            this.ninthPanel.Size = new Size(287, 96);
            this.ninthPanel.TabIndex = 206;
            // ninthQuantityBox
            this.ninthQuantityBox.Location = new Point(104, 43);
            this.ninthQuantityBox.Margin = new Padding(4);
            this.ninthQuantityBox.Name = StringTable.GetString1239();
            this.ninthQuantityBox.Size = new Size(116, 26);
            this.ninthQuantityBox.TabIndex = 205;
            // The lower box uses FilterKeyPressNinthMax and its button runs SearchNinthByMax. The
            // upper box pairs with FilterKeyPressNinth and SearchNinthByMin.
            this.ninthQuantityBox.KeyPress += new KeyPressEventHandler(this.FilterKeyPressNinthMax);
            // ninthSearchButton
            this.ninthSearchButton.BackColor = Color.FromArgb(248, 188, 56);
            this.ninthSearchButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.ninthSearchButton.FlatStyle = FlatStyle.Flat;
            this.ninthSearchButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ninthSearchButton.ForeColor = Color.White;
            this.ninthSearchButton.Image = ImageResources.ResourceImage048();
            this.ninthSearchButton.Location = new Point(228, 41);
            this.ninthSearchButton.Margin = new Padding(4);
            this.ninthSearchButton.Name = StringTable.GetString1240();
            this.ninthSearchButton.Size = new Size(48, 37);
            this.ninthSearchButton.TabIndex = 204;
            this.ninthSearchButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.ninthSearchButton.UseVisualStyleBackColor = false;
            this.ninthSearchButton.Click += new System.EventHandler(this.SearchNinthByMax);
            // ninthQuantityLabel
            this.ninthQuantityLabel.AutoSize = true;
            this.ninthQuantityLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ninthQuantityLabel.ForeColor = MainForm.Palette.DeepRed;
            this.ninthQuantityLabel.Location = new Point(8, 49);
            this.ninthQuantityLabel.Margin = new Padding(4, 0, 4, 0);
            this.ninthQuantityLabel.Name = StringTable.GetString1241();
            this.ninthQuantityLabel.Size = new Size(42, 20);
            this.ninthQuantityLabel.TabIndex = 203;
            this.ninthQuantityLabel.Text = StringTable.GetString1135();
            // ninthMinBox
            this.ninthMinBox.Location = new Point(104, 5);
            this.ninthMinBox.Margin = new Padding(4);
            this.ninthMinBox.Name = StringTable.GetString1242();
            this.ninthMinBox.Size = new Size(116, 26);
            this.ninthMinBox.TabIndex = 202;
            this.ninthMinBox.KeyPress += new KeyPressEventHandler(this.FilterKeyPressNinth);
            // ninthFilterButton
            this.ninthFilterButton.BackColor = Color.FromArgb(248, 188, 56);
            this.ninthFilterButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.ninthFilterButton.FlatStyle = FlatStyle.Flat;
            this.ninthFilterButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ninthFilterButton.ForeColor = Color.White;
            this.ninthFilterButton.Image = ImageResources.ResourceImage048();
            this.ninthFilterButton.Location = new Point(228, 2);
            this.ninthFilterButton.Margin = new Padding(4);
            this.ninthFilterButton.Name = StringTable.GetString1243();
            this.ninthFilterButton.Size = new Size(48, 37);
            this.ninthFilterButton.TabIndex = 201;
            this.ninthFilterButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.ninthFilterButton.UseVisualStyleBackColor = false;
            this.ninthFilterButton.Click += new System.EventHandler(this.SearchNinthByMin);
            // ninthMinLabel
            this.ninthMinLabel.AutoSize = true;
            this.ninthMinLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ninthMinLabel.ForeColor = MainForm.Palette.DeepRed;
            this.ninthMinLabel.Location = new Point(8, 11);
            this.ninthMinLabel.Margin = new Padding(4, 0, 4, 0);
            this.ninthMinLabel.Name = StringTable.GetString1244();
            this.ninthMinLabel.Size = new Size(77, 20);
            this.ninthMinLabel.TabIndex = 200;
            this.ninthMinLabel.Text = StringTable.GetString712();
            // tenthExportButton
            this.tenthExportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.tenthExportButton.BackColor = Color.FromArgb(248, 188, 56);
            this.tenthExportButton.BackgroundImageLayout = ImageLayout.None;
            this.tenthExportButton.FlatStyle = FlatStyle.Flat;
            this.tenthExportButton.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tenthExportButton.ForeColor = Color.Black;
            this.tenthExportButton.Image = ImageResources.ResourceImage097();
            this.tenthExportButton.Location = new Point(13, 392);
            this.tenthExportButton.Margin = new Padding(4);
            this.tenthExportButton.Name = StringTable.GetString1245();
            this.tenthExportButton.Size = new Size(88, 75);
            this.tenthExportButton.TabIndex = 209;
            this.tenthExportButton.Text = StringTable.GetString882();
            this.tenthExportButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tenthExportButton.UseVisualStyleBackColor = false;
            // The button named tenthExportButton runs PrintSixthReport, and tenthPrintButton above
            // runs ExportSixthReport.
            this.tenthExportButton.Click += new System.EventHandler(this.PrintSixthReport);
            // tenthCashBox
            this.tenthCashBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tenthCashBox.BackColor = Color.White;
            this.tenthCashBox.Font = new Font(StringTable.GetText7(), 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tenthCashBox.Location = new Point(443, 430);
            this.tenthCashBox.Margin = new Padding(4);
            this.tenthCashBox.Name = StringTable.GetString1246();
            this.tenthCashBox.ReadOnly = true;
            this.tenthCashBox.Size = new Size(173, 31);
            this.tenthCashBox.TabIndex = 208;
            this.tenthCashBox.TextAlign = HorizontalAlignment.Right;
            // tenthPanel
            this.tenthPanel.BackColor = Color.White;
            this.tenthPanel.BorderStyle = BorderStyle.FixedSingle;
            this.tenthPanel.Controls.Add(this.tenthSearchButton);
            this.tenthPanel.Controls.Add(this.tenthStartPicker);
            this.tenthPanel.Controls.Add(this.tenthStartLabel);
            this.tenthPanel.Controls.Add(this.tenthCategoryBox);
            this.tenthPanel.Controls.Add(this.tenthEndPicker);
            this.tenthPanel.Controls.Add(this.tenthEndLabel);
            this.tenthPanel.Controls.Add(this.tenthLabel);
            this.tenthPanel.ForeColor = SystemColors.ControlDarkDark;
            this.tenthPanel.Location = new Point(13, 9);
            this.tenthPanel.Margin = new Padding(4);
            this.tenthPanel.Name = StringTable.GetString660();
            this.tenthPanel.Size = new Size(750, 96);
            this.tenthPanel.TabIndex = 205;
            // tenthSearchButton
            this.tenthSearchButton.BackColor = Color.FromArgb(248, 188, 56);
            this.tenthSearchButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.tenthSearchButton.FlatStyle = FlatStyle.Flat;
            this.tenthSearchButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tenthSearchButton.ForeColor = Color.White;
            this.tenthSearchButton.Image = ImageResources.ResourceImage048();
            this.tenthSearchButton.Location = new Point(687, 34);
            this.tenthSearchButton.Margin = new Padding(4);
            this.tenthSearchButton.Name = StringTable.GetString1247();
            this.tenthSearchButton.Size = new Size(43, 46);
            this.tenthSearchButton.TabIndex = 201;
            this.tenthSearchButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.tenthSearchButton.UseVisualStyleBackColor = false;
            // This tab's date range and category search goes through SearchSixthGrid, separate
            // from the two number searches in ninthPanel.
            this.tenthSearchButton.Click += new System.EventHandler(this.SearchSixthGrid);
            // tenthStartPicker
            this.tenthStartPicker.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tenthStartPicker.Location = new Point(33, 10);
            this.tenthStartPicker.Margin = new Padding(4);
            this.tenthStartPicker.Name = StringTable.GetString1248();
            this.tenthStartPicker.Size = new Size(328, 22);
            this.tenthStartPicker.TabIndex = 195;
            // tenthStartLabel
            this.tenthStartLabel.AutoSize = true;
            this.tenthStartLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tenthStartLabel.ForeColor = MainForm.Palette.DeepRed;
            this.tenthStartLabel.Location = new Point(4, 55);
            this.tenthStartLabel.Margin = new Padding(4, 0, 4, 0);
            this.tenthStartLabel.Name = StringTable.GetString622();
            this.tenthStartLabel.Size = new Size(21, 20);
            this.tenthStartLabel.TabIndex = 198;
            this.tenthStartLabel.Text = StringTable.GetString1178();
            // tenthCategoryBox
            this.tenthCategoryBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tenthCategoryBox.FormattingEnabled = true;
            this.tenthCategoryBox.Location = new Point(392, 43);
            this.tenthCategoryBox.Margin = new Padding(4);
            this.tenthCategoryBox.Name = StringTable.GetString1249();
            this.tenthCategoryBox.Size = new Size(285, 28);
            this.tenthCategoryBox.TabIndex = 199;
            // tenthEndPicker
            this.tenthEndPicker.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tenthEndPicker.Location = new Point(33, 52);
            this.tenthEndPicker.Margin = new Padding(4);
            this.tenthEndPicker.Name = StringTable.GetString1250();
            this.tenthEndPicker.Size = new Size(328, 22);
            this.tenthEndPicker.TabIndex = 196;
            // tenthEndLabel
            this.tenthEndLabel.AutoSize = true;
            this.tenthEndLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tenthEndLabel.ForeColor = MainForm.Palette.DeepRed;
            this.tenthEndLabel.Location = new Point(0, 14);
            this.tenthEndLabel.Margin = new Padding(4, 0, 4, 0);
            this.tenthEndLabel.Name = StringTable.GetString1251();
            this.tenthEndLabel.Size = new Size(26, 20);
            this.tenthEndLabel.TabIndex = 197;
            this.tenthEndLabel.Text = StringTable.GetString1181();
            // tenthLabel
            this.tenthLabel.AutoSize = true;
            this.tenthLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tenthLabel.ForeColor = MainForm.Palette.DeepRed;
            this.tenthLabel.Location = new Point(384, 17);
            this.tenthLabel.Margin = new Padding(4, 0, 4, 0);
            this.tenthLabel.Name = StringTable.GetString626();
            this.tenthLabel.Size = new Size(52, 20);
            this.tenthLabel.TabIndex = 200;
            this.tenthLabel.Text = StringTable.GetString1182();
            // tenthCashLabel
            this.tenthCashLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tenthCashLabel.AutoSize = true;
            this.tenthCashLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tenthCashLabel.ForeColor = MainForm.Palette.DeepRed;
            this.tenthCashLabel.Location = new Point(447, 399);
            this.tenthCashLabel.Margin = new Padding(4, 0, 4, 0);
            this.tenthCashLabel.Name = StringTable.GetString694();
            this.tenthCashLabel.Size = new Size(56, 20);
            this.tenthCashLabel.TabIndex = 207;
            this.tenthCashLabel.Text = StringTable.GetString1184();
            // tenthCreditBox
            this.tenthCreditBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tenthCreditBox.BackColor = SystemColors.ControlLight;
            this.tenthCreditBox.Font = new Font(StringTable.GetText7(), 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tenthCreditBox.Location = new Point(631, 430);
            this.tenthCreditBox.Margin = new Padding(4);
            this.tenthCreditBox.Name = StringTable.GetString1252();
            this.tenthCreditBox.ReadOnly = true;
            this.tenthCreditBox.Size = new Size(173, 31);
            this.tenthCreditBox.TabIndex = 206;
            this.tenthCreditBox.TextAlign = HorizontalAlignment.Right;
            // tenthCreditLabel
            this.tenthCreditLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tenthCreditLabel.AutoSize = true;
            this.tenthCreditLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tenthCreditLabel.ForeColor = MainForm.Palette.DeepRed;
            this.tenthCreditLabel.Location = new Point(631, 399);
            this.tenthCreditLabel.Margin = new Padding(4, 0, 4, 0);
            this.tenthCreditLabel.Name = StringTable.GetString1253();
            this.tenthCreditLabel.Size = new Size(83, 20);
            this.tenthCreditLabel.TabIndex = 205;
            this.tenthCreditLabel.Text = StringTable.GetString1187();
            // tenthTotalLabel
            this.tenthTotalLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tenthTotalLabel.AutoSize = true;
            this.tenthTotalLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tenthTotalLabel.ForeColor = MainForm.Palette.DeepRed;
            this.tenthTotalLabel.Location = new Point(818, 396);
            this.tenthTotalLabel.Margin = new Padding(4, 0, 4, 0);
            this.tenthTotalLabel.Name = StringTable.GetString1254();
            this.tenthTotalLabel.Size = new Size(48, 20);
            this.tenthTotalLabel.TabIndex = 203;
            this.tenthTotalLabel.Text = StringTable.GetString1186();
            // tenthTotalBox
            this.tenthTotalBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tenthTotalBox.BackColor = MainForm.Palette.LightGray;
            this.tenthTotalBox.Font = new Font(StringTable.GetText7(), 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tenthTotalBox.Location = new Point(814, 430);
            this.tenthTotalBox.Margin = new Padding(4);
            this.tenthTotalBox.Name = StringTable.GetString1255();
            this.tenthTotalBox.ReadOnly = true;
            this.tenthTotalBox.Size = new Size(208, 31);
            this.tenthTotalBox.TabIndex = 204;
            this.tenthTotalBox.TextAlign = HorizontalAlignment.Right;
            // sixthResultsGrid
            this.sixthResultsGrid.AllowUserToAddRows = false;
            this.sixthResultsGrid.AllowUserToDeleteRows = false;
            this.sixthResultsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.sixthResultsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.sixthResultsGrid.BackgroundColor = Color.White;
            sixthHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            sixthHeaderStyle.BackColor = MainForm.Palette.DeepRed;
            sixthHeaderStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            sixthHeaderStyle.ForeColor = Color.White;
            sixthHeaderStyle.SelectionBackColor = MainForm.Palette.Gold;
            sixthHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            sixthHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.sixthResultsGrid.ColumnHeadersDefaultCellStyle = sixthHeaderStyle;
            this.sixthResultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            sixthCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            sixthCellStyle.BackColor = SystemColors.Window;
            sixthCellStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            sixthCellStyle.ForeColor = SystemColors.ControlDarkDark;
            sixthCellStyle.SelectionBackColor = Color.Gold;
            sixthCellStyle.SelectionForeColor = Color.Black;
            sixthCellStyle.WrapMode = DataGridViewTriState.False;
            this.sixthResultsGrid.DefaultCellStyle = sixthCellStyle;
            this.sixthResultsGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.sixthResultsGrid.EnableHeadersVisualStyles = false;
            this.sixthResultsGrid.Location = new Point(13, 112);
            this.sixthResultsGrid.Margin = new Padding(4);
            this.sixthResultsGrid.Name = StringTable.GetString1256();
            this.sixthResultsGrid.ReadOnly = true;
            this.sixthResultsGrid.RowHeadersVisible = false;
            this.sixthResultsGrid.RowTemplate.Height = 37;
            this.sixthResultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.sixthResultsGrid.Size = new Size(1036, 261);
            this.sixthResultsGrid.TabIndex = 203;
            // seventhTab
            this.seventhTab.AutoScroll = true;
            this.seventhTab.Controls.Add(this.eleventhPrintButton);
            this.seventhTab.Controls.Add(this.eleventhPanel);
            this.seventhTab.Controls.Add(this.eleventhExportButton);
            this.seventhTab.Controls.Add(this.eleventhTotalBox);
            this.seventhTab.Controls.Add(this.eleventhTotalLabel);
            this.seventhTab.Controls.Add(this.seventhResultsGrid);
            this.seventhTab.Location = new Point(4, 29);
            this.seventhTab.Margin = new Padding(4);
            this.seventhTab.Name = StringTable.GetString1257();
            this.seventhTab.Padding = new Padding(4);
            this.seventhTab.Size = new Size(1057, 489);
            this.seventhTab.TabIndex = 6;
            this.seventhTab.Text = StringTable.GetString1258();
            this.seventhTab.UseVisualStyleBackColor = true;
            // eleventhPrintButton
            this.eleventhPrintButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.eleventhPrintButton.BackColor = Color.FromArgb(248, 188, 56);
            this.eleventhPrintButton.BackgroundImageLayout = ImageLayout.None;
            this.eleventhPrintButton.FlatStyle = FlatStyle.Flat;
            this.eleventhPrintButton.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.eleventhPrintButton.ForeColor = Color.Black;
            this.eleventhPrintButton.Image = ImageResources.ResourceImage100();
            this.eleventhPrintButton.Location = new Point(109, 392);
            this.eleventhPrintButton.Margin = new Padding(4);
            this.eleventhPrintButton.Name = StringTable.GetString1259();
            this.eleventhPrintButton.Size = new Size(88, 75);
            this.eleventhPrintButton.TabIndex = 211;
            this.eleventhPrintButton.Text = StringTable.GetString880();
            this.eleventhPrintButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.eleventhPrintButton.UseVisualStyleBackColor = false;
            this.eleventhPrintButton.Click += new System.EventHandler(this.ExportEighthReport);
            // eleventhPanel
            this.eleventhPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.eleventhPanel.BackColor = Color.White;
            this.eleventhPanel.BorderStyle = BorderStyle.FixedSingle;
            // seventhPickButton picks the quantity value and eleventhPickButton clears it. The
            // read-only box between them only changes through these two handlers.
            this.eleventhPanel.Controls.Add(this.seventhPickButton);
            this.eleventhPanel.Controls.Add(this.eleventhQuantityLabel);
            this.eleventhPanel.Controls.Add(this.eleventhQuantityBox);
            this.eleventhPanel.Controls.Add(this.eleventhPickButton);
            this.eleventhPanel.Controls.Add(this.eleventhSearchButton);
            this.eleventhPanel.Controls.Add(this.eleventhStartPicker);
            this.eleventhPanel.Controls.Add(this.eleventhStartLabel);
            this.eleventhPanel.ForeColor = SystemColors.ControlDarkDark;
            this.eleventhPanel.Location = new Point(13, 7);
            this.eleventhPanel.Margin = new Padding(4);
            this.eleventhPanel.Name = StringTable.GetString671();
            this.eleventhPanel.Size = new Size(1009, 96);
            this.eleventhPanel.TabIndex = 209;
            // seventhPickButton
            this.seventhPickButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.seventhPickButton.BackColor = MainForm.Palette.LightGray;
            this.seventhPickButton.BackgroundImageLayout = ImageLayout.None;
            this.seventhPickButton.FlatStyle = FlatStyle.Flat;
            this.seventhPickButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.seventhPickButton.ForeColor = Color.Black;
            this.seventhPickButton.Image = ImageResources.ResourceImage004();
            this.seventhPickButton.Location = new Point(489, 43);
            this.seventhPickButton.Margin = new Padding(4);
            this.seventhPickButton.Name = StringTable.GetString1260();
            this.seventhPickButton.Size = new Size(51, 36);
            this.seventhPickButton.TabIndex = 214;
            this.seventhPickButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.seventhPickButton.UseVisualStyleBackColor = false;
            this.seventhPickButton.Click += new System.EventHandler(this.PickEleventhQuantity);
            // eleventhQuantityLabel
            this.eleventhQuantityLabel.AutoSize = true;
            this.eleventhQuantityLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.eleventhQuantityLabel.ForeColor = MainForm.Palette.DeepRed;
            this.eleventhQuantityLabel.Location = new Point(359, 17);
            this.eleventhQuantityLabel.Margin = new Padding(4, 0, 4, 0);
            this.eleventhQuantityLabel.Name = StringTable.GetString1261();
            this.eleventhQuantityLabel.Size = new Size(95, 20);
            this.eleventhQuantityLabel.TabIndex = 213;
            this.eleventhQuantityLabel.Text = StringTable.GetString1262();
            // eleventhQuantityBox
            this.eleventhQuantityBox.BackColor = Color.WhiteSmoke;
            this.eleventhQuantityBox.Location = new Point(364, 48);
            this.eleventhQuantityBox.Margin = new Padding(4);
            this.eleventhQuantityBox.Name = StringTable.GetString1263();
            this.eleventhQuantityBox.ReadOnly = true;
            this.eleventhQuantityBox.Size = new Size(120, 26);
            this.eleventhQuantityBox.TabIndex = 212;
            // eleventhPickButton
            this.eleventhPickButton.BackColor = MainForm.Palette.LightGray;
            this.eleventhPickButton.FlatStyle = FlatStyle.Flat;
            this.eleventhPickButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.eleventhPickButton.ForeColor = Color.Black;
            this.eleventhPickButton.Image = ImageResources.ResourceImage044();
            this.eleventhPickButton.Location = new Point(543, 43);
            this.eleventhPickButton.Margin = new Padding(4);
            this.eleventhPickButton.Name = StringTable.GetString1264();
            this.eleventhPickButton.Size = new Size(51, 36);
            this.eleventhPickButton.TabIndex = 211;
            this.eleventhPickButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.eleventhPickButton.UseVisualStyleBackColor = false;
            this.eleventhPickButton.Click += new System.EventHandler(this.ClearEleventhQuantity);
            // eleventhSearchButton
            this.eleventhSearchButton.BackColor = Color.FromArgb(248, 188, 56);
            this.eleventhSearchButton.BackgroundImageLayout = ImageLayout.None;
            this.eleventhSearchButton.FlatStyle = FlatStyle.Flat;
            this.eleventhSearchButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.eleventhSearchButton.ForeColor = Color.White;
            this.eleventhSearchButton.Image = ImageResources.ResourceImage048();
            this.eleventhSearchButton.Location = new Point(631, 40);
            this.eleventhSearchButton.Margin = new Padding(4);
            this.eleventhSearchButton.Name = StringTable.GetString1265();
            this.eleventhSearchButton.Size = new Size(59, 43);
            this.eleventhSearchButton.TabIndex = 201;
            this.eleventhSearchButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.eleventhSearchButton.UseVisualStyleBackColor = false;
            // SearchEighthGrid uses the single date picker and the picked quantity. This tab has
            // no end date.
            this.eleventhSearchButton.Click += new System.EventHandler(this.SearchEighthGrid);
            // eleventhStartPicker
            this.eleventhStartPicker.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.eleventhStartPicker.Location = new Point(24, 49);
            this.eleventhStartPicker.Margin = new Padding(4);
            this.eleventhStartPicker.Name = StringTable.GetString1266();
            this.eleventhStartPicker.Size = new Size(328, 22);
            this.eleventhStartPicker.TabIndex = 195;
            // eleventhStartLabel
            this.eleventhStartLabel.AutoSize = true;
            this.eleventhStartLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.eleventhStartLabel.ForeColor = MainForm.Palette.DeepRed;
            this.eleventhStartLabel.Location = new Point(21, 17);
            this.eleventhStartLabel.Margin = new Padding(4, 0, 4, 0);
            this.eleventhStartLabel.Name = StringTable.GetString1267();
            this.eleventhStartLabel.Size = new Size(102, 20);
            this.eleventhStartLabel.TabIndex = 197;
            this.eleventhStartLabel.Text = StringTable.GetString1268();
            // eleventhExportButton
            this.eleventhExportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.eleventhExportButton.BackColor = Color.FromArgb(248, 188, 56);
            this.eleventhExportButton.BackgroundImageLayout = ImageLayout.None;
            this.eleventhExportButton.FlatStyle = FlatStyle.Flat;
            this.eleventhExportButton.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.eleventhExportButton.ForeColor = Color.Black;
            this.eleventhExportButton.Image = ImageResources.ResourceImage097();
            this.eleventhExportButton.Location = new Point(13, 392);
            this.eleventhExportButton.Margin = new Padding(4);
            this.eleventhExportButton.Name = StringTable.GetString1269();
            this.eleventhExportButton.Size = new Size(88, 75);
            this.eleventhExportButton.TabIndex = 207;
            this.eleventhExportButton.Text = StringTable.GetString882();
            this.eleventhExportButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.eleventhExportButton.UseVisualStyleBackColor = false;
            this.eleventhExportButton.Click += new System.EventHandler(this.PrintEighthReport);
            // eleventhTotalBox
            this.eleventhTotalBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.eleventhTotalBox.Font = new Font(StringTable.GetText7(), 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.eleventhTotalBox.Location = new Point(786, 430);
            this.eleventhTotalBox.Margin = new Padding(4);
            this.eleventhTotalBox.Name = StringTable.GetString1270();
            this.eleventhTotalBox.Size = new Size(236, 31);
            this.eleventhTotalBox.TabIndex = 204;
            this.eleventhTotalBox.TextAlign = HorizontalAlignment.Right;
            // eleventhTotalLabel
            this.eleventhTotalLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.eleventhTotalLabel.AutoSize = true;
            this.eleventhTotalLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.eleventhTotalLabel.ForeColor = MainForm.Palette.DeepRed;
            this.eleventhTotalLabel.Location = new Point(783, 402);
            this.eleventhTotalLabel.Margin = new Padding(4, 0, 4, 0);
            this.eleventhTotalLabel.Name = StringTable.GetString1271();
            this.eleventhTotalLabel.Size = new Size(108, 20);
            this.eleventhTotalLabel.TabIndex = 203;
            this.eleventhTotalLabel.Text = StringTable.GetString1272();
            // seventhResultsGrid
            this.seventhResultsGrid.AllowUserToAddRows = false;
            this.seventhResultsGrid.AllowUserToDeleteRows = false;
            this.seventhResultsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.seventhResultsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.seventhResultsGrid.BackgroundColor = Color.White;
            seventhHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            seventhHeaderStyle.BackColor = MainForm.Palette.DeepRed;
            seventhHeaderStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            seventhHeaderStyle.ForeColor = Color.White;
            seventhHeaderStyle.SelectionBackColor = MainForm.Palette.Gold;
            seventhHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            seventhHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.seventhResultsGrid.ColumnHeadersDefaultCellStyle = seventhHeaderStyle;
            this.seventhResultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            seventhCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            seventhCellStyle.BackColor = SystemColors.Window;
            seventhCellStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            seventhCellStyle.ForeColor = SystemColors.ControlDarkDark;
            seventhCellStyle.SelectionBackColor = Color.Gold;
            seventhCellStyle.SelectionForeColor = Color.Black;
            seventhCellStyle.WrapMode = DataGridViewTriState.False;
            this.seventhResultsGrid.DefaultCellStyle = seventhCellStyle;
            this.seventhResultsGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.seventhResultsGrid.EnableHeadersVisualStyles = false;
            this.seventhResultsGrid.Location = new Point(13, 106);
            this.seventhResultsGrid.Margin = new Padding(4);
            this.seventhResultsGrid.Name = StringTable.GetString1273();
            this.seventhResultsGrid.ReadOnly = true;
            this.seventhResultsGrid.RowHeadersVisible = false;
            this.seventhResultsGrid.RowTemplate.Height = 37;
            this.seventhResultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.seventhResultsGrid.Size = new Size(1009, 278);
            this.seventhResultsGrid.TabIndex = 207;
            // eighthTab
            this.eighthTab.AutoScroll = true;
            this.eighthTab.Controls.Add(this.twelfthExportButton);
            this.eighthTab.Controls.Add(this.eighthResultsGrid);
            this.eighthTab.Controls.Add(this.eighthPrintButton);
            this.eighthTab.Controls.Add(this.twelfthPanel);
            this.eighthTab.Location = new Point(4, 29);
            // This page and the two after it set no Margin and use a Padding of 3 rather than 4,
            // so their inner spacing differs slightly from the earlier pages.
            this.eighthTab.Name = StringTable.GetString1274();
            this.eighthTab.Padding = new Padding(3);
            this.eighthTab.Size = new Size(1057, 489);
            this.eighthTab.TabIndex = 7;
            this.eighthTab.Text = StringTable.GetString1275();
            this.eighthTab.UseVisualStyleBackColor = true;
            // twelfthExportButton
            this.twelfthExportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.twelfthExportButton.BackColor = Color.FromArgb(248, 188, 56);
            this.twelfthExportButton.BackgroundImageLayout = ImageLayout.None;
            this.twelfthExportButton.FlatStyle = FlatStyle.Flat;
            this.twelfthExportButton.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.twelfthExportButton.ForeColor = Color.Black;
            this.twelfthExportButton.Image = ImageResources.ResourceImage100();
            this.twelfthExportButton.Location = new Point(109, 407);
            this.twelfthExportButton.Margin = new Padding(4);
            this.twelfthExportButton.Name = StringTable.GetString1276();
            this.twelfthExportButton.Size = new Size(88, 75);
            this.twelfthExportButton.TabIndex = 212;
            this.twelfthExportButton.Text = StringTable.GetString880();
            this.twelfthExportButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.twelfthExportButton.UseVisualStyleBackColor = false;
            // ExportSummaryReport and PrintSummaryReport act on this tab's grid; SearchSummaryGrid
            // fills it from the two dates.
            this.twelfthExportButton.Click += new System.EventHandler(this.ExportSummaryReport);
            // eighthResultsGrid
            this.eighthResultsGrid.AllowUserToAddRows = false;
            this.eighthResultsGrid.AllowUserToDeleteRows = false;
            this.eighthResultsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.eighthResultsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.eighthResultsGrid.BackgroundColor = Color.White;
            eighthHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            eighthHeaderStyle.BackColor = MainForm.Palette.DeepRed;
            eighthHeaderStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            eighthHeaderStyle.ForeColor = Color.White;
            eighthHeaderStyle.SelectionBackColor = MainForm.Palette.Gold;
            eighthHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            eighthHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.eighthResultsGrid.ColumnHeadersDefaultCellStyle = eighthHeaderStyle;
            this.eighthResultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            eighthCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            eighthCellStyle.BackColor = SystemColors.Window;
            eighthCellStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            eighthCellStyle.ForeColor = SystemColors.ControlDarkDark;
            eighthCellStyle.SelectionBackColor = Color.Gold;
            eighthCellStyle.SelectionForeColor = Color.Black;
            eighthCellStyle.WrapMode = DataGridViewTriState.False;
            this.eighthResultsGrid.DefaultCellStyle = eighthCellStyle;
            this.eighthResultsGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.eighthResultsGrid.EnableHeadersVisualStyles = false;
            this.eighthResultsGrid.Location = new Point(13, 118);
            this.eighthResultsGrid.Margin = new Padding(4);
            this.eighthResultsGrid.Name = StringTable.GetString1277();
            this.eighthResultsGrid.ReadOnly = true;
            this.eighthResultsGrid.RowHeadersVisible = false;
            this.eighthResultsGrid.RowTemplate.Height = 37;
            this.eighthResultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.eighthResultsGrid.Size = new Size(1030, 281);
            this.eighthResultsGrid.TabIndex = 211;
            // eighthPrintButton
            this.eighthPrintButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.eighthPrintButton.BackColor = Color.FromArgb(248, 188, 56);
            this.eighthPrintButton.BackgroundImageLayout = ImageLayout.None;
            this.eighthPrintButton.FlatStyle = FlatStyle.Flat;
            this.eighthPrintButton.Font = new Font(StringTable.GetText6(), 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.eighthPrintButton.ForeColor = Color.Black;
            this.eighthPrintButton.Image = ImageResources.ResourceImage097();
            this.eighthPrintButton.Location = new Point(13, 407);
            this.eighthPrintButton.Margin = new Padding(4);
            this.eighthPrintButton.Name = StringTable.GetString1278();
            this.eighthPrintButton.Size = new Size(88, 75);
            this.eighthPrintButton.TabIndex = 210;
            this.eighthPrintButton.Text = StringTable.GetString882();
            this.eighthPrintButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.eighthPrintButton.UseVisualStyleBackColor = false;
            this.eighthPrintButton.Click += new System.EventHandler(this.PrintSummaryReport);
            // twelfthPanel
            this.twelfthPanel.BackColor = Color.White;
            this.twelfthPanel.BorderStyle = BorderStyle.FixedSingle;
            this.twelfthPanel.Controls.Add(this.twelfthSearchButton);
            this.twelfthPanel.Controls.Add(this.twelfthStartPicker);
            this.twelfthPanel.Controls.Add(this.twelfthStartLabel);
            this.twelfthPanel.Controls.Add(this.twelfthEndPicker);
            this.twelfthPanel.Controls.Add(this.twelfthEndLabel);
            this.twelfthPanel.ForeColor = SystemColors.ControlDarkDark;
            this.twelfthPanel.Location = new Point(13, 11);
            this.twelfthPanel.Margin = new Padding(4);
            this.twelfthPanel.Name = StringTable.GetText218();
            this.twelfthPanel.Size = new Size(743, 96);
            this.twelfthPanel.TabIndex = 202;
            // twelfthSearchButton
            this.twelfthSearchButton.BackColor = Color.FromArgb(248, 188, 56);
            this.twelfthSearchButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.twelfthSearchButton.FlatStyle = FlatStyle.Flat;
            this.twelfthSearchButton.Font = new Font(StringTable.GetText7(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.twelfthSearchButton.ForeColor = Color.White;
            this.twelfthSearchButton.Image = ImageResources.ResourceImage048();
            this.twelfthSearchButton.Location = new Point(679, 46);
            this.twelfthSearchButton.Margin = new Padding(4);
            this.twelfthSearchButton.Name = StringTable.GetString1279();
            this.twelfthSearchButton.Size = new Size(48, 41);
            this.twelfthSearchButton.TabIndex = 201;
            this.twelfthSearchButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.twelfthSearchButton.UseVisualStyleBackColor = false;
            this.twelfthSearchButton.Click += new System.EventHandler(this.SearchSummaryGrid);
            // twelfthStartPicker
            this.twelfthStartPicker.CalendarFont = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.twelfthStartPicker.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.twelfthStartPicker.Location = new Point(33, 10);
            this.twelfthStartPicker.Margin = new Padding(4);
            this.twelfthStartPicker.Name = StringTable.GetString1280();
            this.twelfthStartPicker.Size = new Size(328, 22);
            this.twelfthStartPicker.TabIndex = 195;
            // twelfthStartLabel
            this.twelfthStartLabel.AutoSize = true;
            this.twelfthStartLabel.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.twelfthStartLabel.ForeColor = Color.FromArgb(204, 1, 62);
            this.twelfthStartLabel.Location = new Point(368, 14);
            this.twelfthStartLabel.Margin = new Padding(4, 0, 4, 0);
            this.twelfthStartLabel.Name = StringTable.GetString1281();
            this.twelfthStartLabel.Size = new Size(20, 16);
            this.twelfthStartLabel.TabIndex = 198;
            this.twelfthStartLabel.Text = StringTable.GetString1178();
            // twelfthEndPicker
            this.twelfthEndPicker.CalendarFont = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.twelfthEndPicker.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.twelfthEndPicker.Location = new Point(397, 10);
            this.twelfthEndPicker.Margin = new Padding(4);
            this.twelfthEndPicker.Name = StringTable.GetString1282();
            this.twelfthEndPicker.Size = new Size(328, 22);
            this.twelfthEndPicker.TabIndex = 196;
            // twelfthEndLabel
            this.twelfthEndLabel.AutoSize = true;
            this.twelfthEndLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.twelfthEndLabel.ForeColor = MainForm.Palette.DeepRed;
            this.twelfthEndLabel.Location = new Point(0, 14);
            this.twelfthEndLabel.Margin = new Padding(4, 0, 4, 0);
            this.twelfthEndLabel.Name = StringTable.GetString1283();
            this.twelfthEndLabel.Size = new Size(26, 20);
            this.twelfthEndLabel.TabIndex = 197;
            this.twelfthEndLabel.Text = StringTable.GetString1181();
            // ninthTab
            this.ninthTab.AutoScroll = true;
            // The client tab has no print or export buttons. It offers only the date search and
            // the keyword search.
            this.ninthTab.Controls.Add(this.fourteenthPanel);
            this.ninthTab.Controls.Add(this.ninthResultsGrid);
            this.ninthTab.Controls.Add(this.thirteenthPanel);
            this.ninthTab.Location = new Point(4, 29);
            this.ninthTab.Name = StringTable.GetString1284();
            this.ninthTab.Padding = new Padding(3);
            this.ninthTab.Size = new Size(1057, 489);
            this.ninthTab.TabIndex = 8;
            this.ninthTab.Text = StringTable.GetString872();
            this.ninthTab.UseVisualStyleBackColor = true;
            // fourteenthPanel
            this.fourteenthPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.fourteenthPanel.AutoScroll = true;
            this.fourteenthPanel.BackColor = Color.White;
            this.fourteenthPanel.BorderStyle = BorderStyle.FixedSingle;
            this.fourteenthPanel.Controls.Add(this.fourteenthKeywordBox);
            this.fourteenthPanel.Controls.Add(this.fourteenthSearchButton);
            this.fourteenthPanel.Controls.Add(this.fourteenthLabel);
            this.fourteenthPanel.ForeColor = SystemColors.ControlDarkDark;
            this.fourteenthPanel.Location = new Point(760, 11);
            this.fourteenthPanel.Margin = new Padding(4);
            this.fourteenthPanel.Name = StringTable.GetString618();
            this.fourteenthPanel.Size = new Size(202, 96);
            this.fourteenthPanel.TabIndex = 213;
            // fourteenthKeywordBox
            this.fourteenthKeywordBox.Location = new Point(13, 49);
            this.fourteenthKeywordBox.Margin = new Padding(4);
            this.fourteenthKeywordBox.Name = StringTable.GetString1285();
            this.fourteenthKeywordBox.Size = new Size(116, 26);
            this.fourteenthKeywordBox.TabIndex = 205;
            // FilterKeyPressKeyword receives the keys typed in the keyword box;
            // SearchClientByKeyword runs the search from the button.
            this.fourteenthKeywordBox.KeyPress += new KeyPressEventHandler(this.FilterKeyPressKeyword);
            // fourteenthSearchButton
            this.fourteenthSearchButton.BackColor = Color.FromArgb(248, 188, 56);
            this.fourteenthSearchButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.fourteenthSearchButton.FlatStyle = FlatStyle.Flat;
            this.fourteenthSearchButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fourteenthSearchButton.ForeColor = Color.White;
            this.fourteenthSearchButton.Image = ImageResources.ResourceImage048();
            this.fourteenthSearchButton.Location = new Point(141, 46);
            this.fourteenthSearchButton.Margin = new Padding(4);
            this.fourteenthSearchButton.Name = StringTable.GetString1286();
            this.fourteenthSearchButton.Size = new Size(48, 37);
            this.fourteenthSearchButton.TabIndex = 204;
            this.fourteenthSearchButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.fourteenthSearchButton.UseVisualStyleBackColor = false;
            this.fourteenthSearchButton.Click += new System.EventHandler(this.SearchClientByKeyword);
            // fourteenthLabel
            this.fourteenthLabel.AutoSize = true;
            this.fourteenthLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fourteenthLabel.ForeColor = MainForm.Palette.DeepRed;
            this.fourteenthLabel.Location = new Point(8, 11);
            this.fourteenthLabel.Margin = new Padding(4, 0, 4, 0);
            this.fourteenthLabel.Name = StringTable.GetString1287();
            this.fourteenthLabel.Size = new Size(65, 20);
            this.fourteenthLabel.TabIndex = 200;
            this.fourteenthLabel.Text = StringTable.GetString1288();
            // ninthResultsGrid
            this.ninthResultsGrid.AllowUserToAddRows = false;
            this.ninthResultsGrid.AllowUserToDeleteRows = false;
            this.ninthResultsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ninthResultsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.ninthResultsGrid.BackgroundColor = Color.White;
            ninthHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ninthHeaderStyle.BackColor = MainForm.Palette.DeepRed;
            ninthHeaderStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ninthHeaderStyle.ForeColor = Color.White;
            ninthHeaderStyle.SelectionBackColor = MainForm.Palette.Gold;
            ninthHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            ninthHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.ninthResultsGrid.ColumnHeadersDefaultCellStyle = ninthHeaderStyle;
            this.ninthResultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ninthCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ninthCellStyle.BackColor = SystemColors.Window;
            ninthCellStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ninthCellStyle.ForeColor = SystemColors.ControlDarkDark;
            ninthCellStyle.SelectionBackColor = Color.Gold;
            ninthCellStyle.SelectionForeColor = Color.Black;
            ninthCellStyle.WrapMode = DataGridViewTriState.False;
            this.ninthResultsGrid.DefaultCellStyle = ninthCellStyle;
            this.ninthResultsGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.ninthResultsGrid.EnableHeadersVisualStyles = false;
            this.ninthResultsGrid.Location = new Point(13, 120);
            this.ninthResultsGrid.Margin = new Padding(4);
            this.ninthResultsGrid.Name = StringTable.GetString1289();
            this.ninthResultsGrid.ReadOnly = true;
            this.ninthResultsGrid.RowHeadersVisible = false;
            this.ninthResultsGrid.RowTemplate.Height = 37;
            this.ninthResultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ninthResultsGrid.Size = new Size(1024, 353);
            this.ninthResultsGrid.TabIndex = 212;
            // thirteenthPanel
            this.thirteenthPanel.BackColor = Color.White;
            this.thirteenthPanel.BorderStyle = BorderStyle.FixedSingle;
            this.thirteenthPanel.Controls.Add(this.thirteenthSearchButton);
            this.thirteenthPanel.Controls.Add(this.thirteenthStartPicker);
            this.thirteenthPanel.Controls.Add(this.thirteenthStartLabel);
            this.thirteenthPanel.Controls.Add(this.thirteenthEndPicker);
            this.thirteenthPanel.Controls.Add(this.thirteenthEndLabel);
            this.thirteenthPanel.ForeColor = SystemColors.ControlDarkDark;
            this.thirteenthPanel.Location = new Point(13, 11);
            this.thirteenthPanel.Margin = new Padding(4);
            this.thirteenthPanel.Name = StringTable.GetString645();
            this.thirteenthPanel.Size = new Size(743, 96);
            this.thirteenthPanel.TabIndex = 203;
            // thirteenthSearchButton
            this.thirteenthSearchButton.BackColor = Color.FromArgb(248, 188, 56);
            this.thirteenthSearchButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.thirteenthSearchButton.FlatStyle = FlatStyle.Flat;
            this.thirteenthSearchButton.Font = new Font(StringTable.GetText7(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.thirteenthSearchButton.ForeColor = Color.White;
            this.thirteenthSearchButton.Image = ImageResources.ResourceImage048();
            this.thirteenthSearchButton.Location = new Point(679, 46);
            this.thirteenthSearchButton.Margin = new Padding(4);
            this.thirteenthSearchButton.Name = StringTable.GetString1290();
            this.thirteenthSearchButton.Size = new Size(48, 41);
            this.thirteenthSearchButton.TabIndex = 201;
            this.thirteenthSearchButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.thirteenthSearchButton.UseVisualStyleBackColor = false;
            // SearchClientGrid searches by the date range, independent of the keyword search in
            // the panel beside it.
            this.thirteenthSearchButton.Click += new System.EventHandler(this.SearchClientGrid);
            // thirteenthStartPicker
            this.thirteenthStartPicker.CalendarFont = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.thirteenthStartPicker.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.thirteenthStartPicker.Location = new Point(33, 10);
            this.thirteenthStartPicker.Margin = new Padding(4);
            this.thirteenthStartPicker.Name = StringTable.GetString1291();
            this.thirteenthStartPicker.Size = new Size(328, 22);
            this.thirteenthStartPicker.TabIndex = 195;
            // thirteenthStartLabel
            this.thirteenthStartLabel.AutoSize = true;
            this.thirteenthStartLabel.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.thirteenthStartLabel.ForeColor = Color.FromArgb(204, 1, 62);
            this.thirteenthStartLabel.Location = new Point(368, 14);
            this.thirteenthStartLabel.Margin = new Padding(4, 0, 4, 0);
            this.thirteenthStartLabel.Name = StringTable.GetString1292();
            this.thirteenthStartLabel.Size = new Size(20, 16);
            this.thirteenthStartLabel.TabIndex = 198;
            this.thirteenthStartLabel.Text = StringTable.GetString1178();
            // thirteenthEndPicker
            this.thirteenthEndPicker.CalendarFont = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.thirteenthEndPicker.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.thirteenthEndPicker.Location = new Point(397, 10);
            this.thirteenthEndPicker.Margin = new Padding(4);
            this.thirteenthEndPicker.Name = StringTable.GetString1293();
            this.thirteenthEndPicker.Size = new Size(328, 22);
            this.thirteenthEndPicker.TabIndex = 196;
            // thirteenthEndLabel
            this.thirteenthEndLabel.AutoSize = true;
            this.thirteenthEndLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.thirteenthEndLabel.ForeColor = MainForm.Palette.DeepRed;
            this.thirteenthEndLabel.Location = new Point(0, 14);
            this.thirteenthEndLabel.Margin = new Padding(4, 0, 4, 0);
            this.thirteenthEndLabel.Name = StringTable.GetString459();
            this.thirteenthEndLabel.Size = new Size(26, 20);
            this.thirteenthEndLabel.TabIndex = 197;
            this.thirteenthEndLabel.Text = StringTable.GetString1181();
            // tenthTab
            this.tenthTab.AutoScroll = true;
            this.tenthTab.Controls.Add(this.tenthSaveButton);
            this.tenthTab.Controls.Add(this.tenthEmailButton);
            this.tenthTab.Controls.Add(this.sixteenthPanel);
            this.tenthTab.Controls.Add(this.fifteenthLabel);
            this.tenthTab.Controls.Add(this.fifteenthBox);
            this.tenthTab.Controls.Add(this.EntriesGrid);
            this.tenthTab.Location = new Point(4, 29);
            this.tenthTab.Name = StringTable.GetString1294();
            this.tenthTab.Padding = new Padding(3);
            this.tenthTab.Size = new Size(1057, 489);
            this.tenthTab.TabIndex = 9;
            this.tenthTab.Text = StringTable.GetString1162();
            this.tenthTab.UseVisualStyleBackColor = true;
            // tenthSaveButton
            this.tenthSaveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.tenthSaveButton.BackColor = Color.FromArgb(248, 188, 56);
            this.tenthSaveButton.BackgroundImageLayout = ImageLayout.None;
            this.tenthSaveButton.FlatStyle = FlatStyle.Flat;
            this.tenthSaveButton.Font = new Font(StringTable.GetText83(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tenthSaveButton.ForeColor = Color.Black;
            this.tenthSaveButton.Image = ImageResources.ResourceImage100();
            this.tenthSaveButton.Location = new Point(104, 400);
            this.tenthSaveButton.Margin = new Padding(4);
            this.tenthSaveButton.Name = StringTable.GetString1295();
            this.tenthSaveButton.Size = new Size(88, 75);
            this.tenthSaveButton.TabIndex = 233;
            this.tenthSaveButton.Text = StringTable.GetString880();
            this.tenthSaveButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tenthSaveButton.UseVisualStyleBackColor = false;
            // As on the other tabs, the button at x 104 runs ExportEntries and the one at x 12
            // runs PrintEntries.
            this.tenthSaveButton.Click += new System.EventHandler(this.ExportEntries);
            // tenthEmailButton
            this.tenthEmailButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.tenthEmailButton.BackColor = Color.FromArgb(248, 188, 56);
            this.tenthEmailButton.BackgroundImageLayout = ImageLayout.None;
            this.tenthEmailButton.FlatStyle = FlatStyle.Flat;
            this.tenthEmailButton.Font = new Font(StringTable.GetText83(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tenthEmailButton.ForeColor = Color.Black;
            this.tenthEmailButton.Image = ImageResources.ResourceImage097();
            this.tenthEmailButton.Location = new Point(12, 400);
            this.tenthEmailButton.Margin = new Padding(4);
            this.tenthEmailButton.Name = StringTable.GetString1296();
            this.tenthEmailButton.Size = new Size(88, 75);
            this.tenthEmailButton.TabIndex = 232;
            this.tenthEmailButton.Text = StringTable.GetString882();
            this.tenthEmailButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tenthEmailButton.UseVisualStyleBackColor = false;
            this.tenthEmailButton.Click += new System.EventHandler(this.PrintEntries);
            // sixteenthPanel
            this.sixteenthPanel.AutoScroll = true;
            this.sixteenthPanel.BackColor = Color.White;
            this.sixteenthPanel.BorderStyle = BorderStyle.FixedSingle;
            this.sixteenthPanel.Controls.Add(this.eighteenthBox);
            this.sixteenthPanel.Controls.Add(this.sixteenthSearchButton);
            this.sixteenthPanel.Controls.Add(this.selectedBox);
            this.sixteenthPanel.Controls.Add(this.sixteenthClearButton);
            this.sixteenthPanel.Controls.Add(this.sixteenthLabel);
            this.sixteenthPanel.Controls.Add(this.seventeenthSearchButton);
            this.sixteenthPanel.Controls.Add(this.fromBox);
            this.sixteenthPanel.Controls.Add(this.seventeenthClearButton);
            this.sixteenthPanel.Controls.Add(this.seventeenthLabel);
            this.sixteenthPanel.Controls.Add(this.tenthPickButton);
            this.sixteenthPanel.Controls.Add(this.fifteenthStartPicker);
            this.sixteenthPanel.Controls.Add(this.fifteenthStartLabel);
            this.sixteenthPanel.Controls.Add(this.eighteenthCategoryBox);
            this.sixteenthPanel.Controls.Add(this.fifteenthEndPicker);
            this.sixteenthPanel.Controls.Add(this.fifteenthEndLabel);
            this.sixteenthPanel.Controls.Add(this.eighteenthCategoryLabel);
            this.sixteenthPanel.ForeColor = SystemColors.ControlDarkDark;
            this.sixteenthPanel.Location = new Point(12, 10);
            this.sixteenthPanel.Margin = new Padding(4);
            this.sixteenthPanel.Name = StringTable.GetString620();
            this.sixteenthPanel.Size = new Size(816, 140);
            this.sixteenthPanel.TabIndex = 229;
            // eighteenthBox
            this.eighteenthBox.BackColor = Color.WhiteSmoke;
            this.eighteenthBox.Location = new Point(322, 48);
            this.eighteenthBox.Margin = new Padding(4);
            this.eighteenthBox.Name = StringTable.GetString1297();
            this.eighteenthBox.ReadOnly = true;
            this.eighteenthBox.Size = new Size(401, 26);
            this.eighteenthBox.TabIndex = 223;
            // sixteenthSearchButton
            this.sixteenthSearchButton.BackColor = MainForm.Palette.LightGray;
            this.sixteenthSearchButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.sixteenthSearchButton.FlatStyle = FlatStyle.Flat;
            this.sixteenthSearchButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sixteenthSearchButton.ForeColor = Color.White;
            this.sixteenthSearchButton.Image = ImageResources.ResourceImage044();
            this.sixteenthSearchButton.Location = new Point(686, 88);
            this.sixteenthSearchButton.Margin = new Padding(4);
            this.sixteenthSearchButton.Name = StringTable.GetString1298();
            this.sixteenthSearchButton.Size = new Size(37, 33);
            this.sixteenthSearchButton.TabIndex = 222;
            this.sixteenthSearchButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.sixteenthSearchButton.UseVisualStyleBackColor = false;
            // The names and handlers are crossed here as well: sixteenthSearchButton clears the
            // selection and sixteenthClearButton picks it. Go by the Click wiring.
            this.sixteenthSearchButton.Click += new System.EventHandler(this.ClearSelection);
            // selectedBox
            this.selectedBox.BackColor = Color.WhiteSmoke;
            this.selectedBox.Location = new Point(485, 90);
            this.selectedBox.Margin = new Padding(4);
            this.selectedBox.Name = StringTable.GetString1299();
            this.selectedBox.ReadOnly = true;
            this.selectedBox.Size = new Size(160, 26);
            this.selectedBox.TabIndex = 220;
            // sixteenthClearButton
            this.sixteenthClearButton.BackColor = MainForm.Palette.LightGray;
            this.sixteenthClearButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.sixteenthClearButton.FlatStyle = FlatStyle.Flat;
            this.sixteenthClearButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sixteenthClearButton.ForeColor = Color.White;
            this.sixteenthClearButton.Image = ImageResources.ResourceImage048();
            this.sixteenthClearButton.Location = new Point(644, 88);
            this.sixteenthClearButton.Margin = new Padding(4);
            this.sixteenthClearButton.Name = StringTable.GetString1300();
            this.sixteenthClearButton.Size = new Size(40, 33);
            this.sixteenthClearButton.TabIndex = 219;
            this.sixteenthClearButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.sixteenthClearButton.UseVisualStyleBackColor = false;
            this.sixteenthClearButton.Click += new System.EventHandler(this.PickSelection);
            // sixteenthLabel
            this.sixteenthLabel.AutoSize = true;
            this.sixteenthLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sixteenthLabel.ForeColor = MainForm.Palette.DeepRed;
            this.sixteenthLabel.Location = new Point(394, 91);
            this.sixteenthLabel.Margin = new Padding(4, 0, 4, 0);
            this.sixteenthLabel.Name = StringTable.GetString1301();
            this.sixteenthLabel.Size = new Size(73, 20);
            this.sixteenthLabel.TabIndex = 221;
            this.sixteenthLabel.Text = StringTable.GetString1159();
            // seventeenthSearchButton
            this.seventeenthSearchButton.BackColor = MainForm.Palette.LightGray;
            this.seventeenthSearchButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.seventeenthSearchButton.FlatStyle = FlatStyle.Flat;
            this.seventeenthSearchButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.seventeenthSearchButton.ForeColor = Color.White;
            this.seventeenthSearchButton.Image = ImageResources.ResourceImage044();
            this.seventeenthSearchButton.Location = new Point(283, 46);
            this.seventeenthSearchButton.Margin = new Padding(4);
            this.seventeenthSearchButton.Name = StringTable.GetString1302();
            this.seventeenthSearchButton.Size = new Size(37, 33);
            this.seventeenthSearchButton.TabIndex = 218;
            this.seventeenthSearchButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.seventeenthSearchButton.UseVisualStyleBackColor = false;
            // seventeenthSearchButton runs ClearFilters and seventeenthClearButton runs
            // ApplyFilters. The read-only box beside them changes only through these handlers.
            this.seventeenthSearchButton.Click += new System.EventHandler(this.ClearFilters);
            // fromBox
            this.fromBox.BackColor = Color.WhiteSmoke;
            this.fromBox.Location = new Point(83, 48);
            this.fromBox.Margin = new Padding(4);
            this.fromBox.Name = StringTable.GetString1303();
            this.fromBox.ReadOnly = true;
            this.fromBox.Size = new Size(160, 26);
            this.fromBox.TabIndex = 216;
            // seventeenthClearButton
            this.seventeenthClearButton.BackColor = MainForm.Palette.LightGray;
            this.seventeenthClearButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.seventeenthClearButton.FlatStyle = FlatStyle.Flat;
            this.seventeenthClearButton.Font = new Font(StringTable.GetText85(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.seventeenthClearButton.ForeColor = Color.White;
            this.seventeenthClearButton.Image = ImageResources.ResourceImage048();
            this.seventeenthClearButton.Location = new Point(242, 46);
            this.seventeenthClearButton.Margin = new Padding(4);
            this.seventeenthClearButton.Name = StringTable.GetString1304();
            this.seventeenthClearButton.Size = new Size(40, 33);
            this.seventeenthClearButton.TabIndex = 215;
            this.seventeenthClearButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.seventeenthClearButton.UseVisualStyleBackColor = false;
            this.seventeenthClearButton.Click += new System.EventHandler(this.ApplyFilters);
            // seventeenthLabel
            this.seventeenthLabel.AutoSize = true;
            this.seventeenthLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.seventeenthLabel.ForeColor = MainForm.Palette.DeepRed;
            this.seventeenthLabel.Location = new Point(0, 51);
            this.seventeenthLabel.Margin = new Padding(4, 0, 4, 0);
            this.seventeenthLabel.Name = StringTable.GetString1305();
            this.seventeenthLabel.Size = new Size(63, 20);
            this.seventeenthLabel.TabIndex = 217;
            this.seventeenthLabel.Text = StringTable.GetString1221();
            // tenthPickButton
            this.tenthPickButton.BackColor = Color.FromArgb(248, 188, 56);
            this.tenthPickButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.tenthPickButton.FlatStyle = FlatStyle.Flat;
            this.tenthPickButton.Font = new Font(StringTable.GetText7(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tenthPickButton.ForeColor = Color.White;
            this.tenthPickButton.Image = ImageResources.ResourceImage048();
            this.tenthPickButton.Location = new Point(732, 82);
            this.tenthPickButton.Margin = new Padding(4);
            this.tenthPickButton.Name = StringTable.GetString1306();
            this.tenthPickButton.Size = new Size(48, 41);
            this.tenthPickButton.TabIndex = 201;
            this.tenthPickButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.tenthPickButton.UseVisualStyleBackColor = false;
            // The larger button at the right edge of the panel, tenthPickButton, runs the tab's
            // main search, SearchAccountSummary.
            this.tenthPickButton.Click += new System.EventHandler(this.SearchAccountSummary);
            // fifteenthStartPicker
            this.fifteenthStartPicker.CalendarFont = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifteenthStartPicker.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifteenthStartPicker.Location = new Point(33, 10);
            this.fifteenthStartPicker.Margin = new Padding(4);
            this.fifteenthStartPicker.Name = StringTable.GetString1307();
            this.fifteenthStartPicker.Size = new Size(328, 22);
            this.fifteenthStartPicker.TabIndex = 195;
            // fifteenthStartLabel
            this.fifteenthStartLabel.AutoSize = true;
            this.fifteenthStartLabel.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifteenthStartLabel.ForeColor = Color.FromArgb(204, 1, 62);
            this.fifteenthStartLabel.Location = new Point(368, 14);
            this.fifteenthStartLabel.Margin = new Padding(4, 0, 4, 0);
            this.fifteenthStartLabel.Name = StringTable.GetString1308();
            this.fifteenthStartLabel.Size = new Size(20, 16);
            this.fifteenthStartLabel.TabIndex = 198;
            this.fifteenthStartLabel.Text = StringTable.GetString1178();
            // eighteenthCategoryBox
            this.eighteenthCategoryBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.eighteenthCategoryBox.FormattingEnabled = true;
            this.eighteenthCategoryBox.Location = new Point(83, 88);
            this.eighteenthCategoryBox.Margin = new Padding(4);
            this.eighteenthCategoryBox.Name = StringTable.GetString1309();
            this.eighteenthCategoryBox.Size = new Size(237, 28);
            this.eighteenthCategoryBox.TabIndex = 199;
            // fifteenthEndPicker
            this.fifteenthEndPicker.CalendarFont = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifteenthEndPicker.Font = new Font(StringTable.GetText7(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifteenthEndPicker.Location = new Point(397, 10);
            this.fifteenthEndPicker.Margin = new Padding(4);
            this.fifteenthEndPicker.Name = StringTable.GetString1310();
            this.fifteenthEndPicker.Size = new Size(328, 22);
            this.fifteenthEndPicker.TabIndex = 196;
            // fifteenthEndLabel
            this.fifteenthEndLabel.AutoSize = true;
            this.fifteenthEndLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifteenthEndLabel.ForeColor = MainForm.Palette.DeepRed;
            this.fifteenthEndLabel.Location = new Point(0, 14);
            this.fifteenthEndLabel.Margin = new Padding(4, 0, 4, 0);
            this.fifteenthEndLabel.Name = StringTable.GetString1311();
            this.fifteenthEndLabel.Size = new Size(26, 20);
            this.fifteenthEndLabel.TabIndex = 197;
            this.fifteenthEndLabel.Text = StringTable.GetString1181();
            // eighteenthCategoryLabel
            this.eighteenthCategoryLabel.AutoSize = true;
            this.eighteenthCategoryLabel.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.eighteenthCategoryLabel.ForeColor = MainForm.Palette.DeepRed;
            this.eighteenthCategoryLabel.Location = new Point(0, 91);
            this.eighteenthCategoryLabel.Margin = new Padding(4, 0, 4, 0);
            this.eighteenthCategoryLabel.Name = StringTable.GetString1312();
            this.eighteenthCategoryLabel.Size = new Size(54, 20);
            this.eighteenthCategoryLabel.TabIndex = 200;
            this.eighteenthCategoryLabel.Text = StringTable.GetString1158();
            // fifteenthLabel
            this.fifteenthLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.fifteenthLabel.AutoSize = true;
            this.fifteenthLabel.Font = new Font(StringTable.GetText83(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifteenthLabel.ForeColor = MainForm.Palette.DeepRed;
            this.fifteenthLabel.Location = new Point(828, 406);
            this.fifteenthLabel.Margin = new Padding(4, 0, 4, 0);
            this.fifteenthLabel.Name = StringTable.GetString1313();
            this.fifteenthLabel.Size = new Size(48, 18);
            this.fifteenthLabel.TabIndex = 230;
            this.fifteenthLabel.Text = StringTable.GetString1186();
            // fifteenthBox
            this.fifteenthBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.fifteenthBox.BackColor = MainForm.Palette.LightGray;
            this.fifteenthBox.Font = new Font(StringTable.GetText7(), 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fifteenthBox.Location = new Point(831, 427);
            this.fifteenthBox.Margin = new Padding(4);
            this.fifteenthBox.Name = StringTable.GetString1314();
            this.fifteenthBox.ReadOnly = true;
            this.fifteenthBox.Size = new Size(208, 31);
            this.fifteenthBox.TabIndex = 231;
            this.fifteenthBox.TextAlign = HorizontalAlignment.Right;
            // EntriesGrid
            this.EntriesGrid.AllowUserToAddRows = false;
            this.EntriesGrid.AllowUserToDeleteRows = false;
            this.EntriesGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.EntriesGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.EntriesGrid.BackgroundColor = Color.White;
            entriesHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            entriesHeaderStyle.BackColor = MainForm.Palette.DeepRed;
            entriesHeaderStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            entriesHeaderStyle.ForeColor = Color.White;
            entriesHeaderStyle.SelectionBackColor = MainForm.Palette.Gold;
            entriesHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            entriesHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.EntriesGrid.ColumnHeadersDefaultCellStyle = entriesHeaderStyle;
            this.EntriesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            entriesCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            entriesCellStyle.BackColor = SystemColors.Window;
            entriesCellStyle.Font = new Font(StringTable.GetText6(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            entriesCellStyle.ForeColor = SystemColors.ControlDarkDark;
            entriesCellStyle.SelectionBackColor = Color.Gold;
            entriesCellStyle.SelectionForeColor = Color.Black;
            entriesCellStyle.WrapMode = DataGridViewTriState.False;
            this.EntriesGrid.DefaultCellStyle = entriesCellStyle;
            this.EntriesGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.EntriesGrid.EnableHeadersVisualStyles = false;
            this.EntriesGrid.Location = new Point(12, 158);
            this.EntriesGrid.Margin = new Padding(4);
            this.EntriesGrid.Name = StringTable.GetString1315();
            this.EntriesGrid.ReadOnly = true;
            this.EntriesGrid.RowHeadersVisible = false;
            this.EntriesGrid.RowTemplate.Height = 37;
            this.EntriesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.EntriesGrid.Size = new Size(1027, 234);
            this.EntriesGrid.TabIndex = 228;
            // HandleEntryCellClick also fires for header clicks with a RowIndex of -1, as with the
            // other clickable grids.
            this.EntriesGrid.CellClick += new DataGridViewCellEventHandler(this.HandleEntryCellClick);
            // LedgerForm
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            // The client area is set before the tab control is added, so its anchors are measured
            // against 1089 by 542.
            this.ClientSize = new Size(1089, 542);
            this.Controls.Add(this.mainTabs);
            this.ForeColor = SystemColors.ControlDarkDark;
            // The icon is loaded from the form's resource file under a key taken from the string
            // table. If that key is missing, GetObject returns null and the cast gives the form no
            // icon.
            this.Icon = (Icon)resources.GetObject(StringTable.GetText23());
            this.Margin = new Padding(4);
            this.Name = StringTable.GetString1316();
            this.Text = StringTable.GetString1316();
            // ResumeLayout(false) turns layout back on without running it. The PerformLayout call
            // that follows lays out each container once, after all its children are in place.
            this.mainTabs.ResumeLayout(false);
            this.searchTab.ResumeLayout(false);
            this.searchTab.PerformLayout();
            this.searchPanel.ResumeLayout(false);
            this.searchPanel.PerformLayout();
            this.filterPanelTwo.ResumeLayout(false);
            this.filterPanelTwo.PerformLayout();
            ((ISupportInitialize)(this.DetailsGrid)).EndInit();
            this.linksTab.ResumeLayout(false);
            this.linksTab.PerformLayout();
            this.eighthPanel.ResumeLayout(false);
            this.eighthPanel.PerformLayout();
            this.thirdPanel.ResumeLayout(false);
            this.thirdPanel.PerformLayout();
            this.fourthPanel.ResumeLayout(false);
            this.fourthPanel.PerformLayout();
            ((ISupportInitialize)(this.LinksGrid)).EndInit();
            this.secondTab.ResumeLayout(false);
            ((ISupportInitialize)(this.thirdResultsGrid)).EndInit();
            this.fifthPanel.ResumeLayout(false);
            this.fifthPanel.PerformLayout();
            this.thirdTab.ResumeLayout(false);
            ((ISupportInitialize)(this.fourthResultsGrid)).EndInit();
            this.sixthPanel.ResumeLayout(false);
            this.sixthPanel.PerformLayout();
            this.fifthTab.ResumeLayout(false);
            this.fifthTab.PerformLayout();
            this.seventhPanel.ResumeLayout(false);
            this.seventhPanel.PerformLayout();
            ((ISupportInitialize)(this.fifthResultsGrid)).EndInit();
            this.sixthTab.ResumeLayout(false);
            this.sixthTab.PerformLayout();
            this.ninthPanel.ResumeLayout(false);
            this.ninthPanel.PerformLayout();
            this.tenthPanel.ResumeLayout(false);
            this.tenthPanel.PerformLayout();
            ((ISupportInitialize)(this.sixthResultsGrid)).EndInit();
            this.seventhTab.ResumeLayout(false);
            this.seventhTab.PerformLayout();
            this.eleventhPanel.ResumeLayout(false);
            this.eleventhPanel.PerformLayout();
            ((ISupportInitialize)(this.seventhResultsGrid)).EndInit();
            this.eighthTab.ResumeLayout(false);
            ((ISupportInitialize)(this.eighthResultsGrid)).EndInit();
            this.twelfthPanel.ResumeLayout(false);
            this.twelfthPanel.PerformLayout();
            this.ninthTab.ResumeLayout(false);
            this.fourteenthPanel.ResumeLayout(false);
            this.fourteenthPanel.PerformLayout();
            ((ISupportInitialize)(this.ninthResultsGrid)).EndInit();
            this.thirteenthPanel.ResumeLayout(false);
            this.thirteenthPanel.PerformLayout();
            this.tenthTab.ResumeLayout(false);
            this.tenthTab.PerformLayout();
            this.sixteenthPanel.ResumeLayout(false);
            this.sixteenthPanel.PerformLayout();
            ((ISupportInitialize)(this.EntriesGrid)).EndInit();
            // The form resumes last, once every child container has finished its own layout.
            this.ResumeLayout(false);
        }
    }
}
