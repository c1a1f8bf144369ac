/*
 * Shows one account's movements between two picked dates and lets the user export or print them.
 * SearchButton_Click is the entry point: it validates the range and stores the formatted dates in
 * fromDate and toDate. It then loads resultTable from the repository, fills the grid and sets both
 * balance boxes. The export and print handlers reuse resultTable, the stored date strings and the
 * balance text, so they reflect the last search rather than the current picker values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using App.Data;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
    public class ReportForm : Form
    {
        int accountId;
        DataTable resultTable = new DataTable();
        FileExporter exporter = new FileExporter();
        ReceiptPrinter printer = new ReceiptPrinter();

        /// <summary>
        /// Both start with StringTable.GetText32() and are replaced only by a search that passes
        /// validation; printing uses these, not the pickers.
        /// </summary>
        string fromDate = StringTable.GetText32();
        string toDate = StringTable.GetText32();

        private IContainer components;
        private Panel filterPanel;
        public Button SearchButton;
        private DateTimePicker fromPicker;
        private Label toLabel;
        private DateTimePicker toPicker;
        private Label fromLabel;
        private TextBox nameTextBox;
        private Label nameLabel;
        private DataGridView movementsGrid;
        private TextBox openingBalanceTextBox;
        private Label openingBalanceLabel;
        private TextBox closingBalanceTextBox;
        private Label closingBalanceLabel;
        private DataGridViewTextBoxColumn dateColumn;
        private DataGridViewTextBoxColumn descriptionColumn;
        private DataGridViewTextBoxColumn amountColumn;
        private Button textExportButton;
        private Button csvExportButton;
        private Button printButton;
        private Button closeButton;

        public ReportForm(int id, string name)
		{
            accountId = id;
            InitializeComponent();
            // Set after InitializeComponent, which creates the text box.
            nameTextBox.Text = name;
        }

        void SearchButton_Click(object sender, EventArgs e)
        {
            MovementRepository repository = new MovementRepository();
            if (!exporter.ValidateDateRange(fromPicker, toPicker))
            {
                return;
            }
            fromDate = fromPicker.Value.ToString(StringTable.GetText0());
            toDate = toPicker.Value.ToString(StringTable.GetText0());

            resultTable = repository.LoadByCodeAndCount(fromDate, toDate, accountId);
            // Cleared first so a repeated search replaces rather than appends rows.
            movementsGrid.Rows.Clear();
            foreach (DataRow row in resultTable.Rows)
            {
                movementsGrid.Rows.Add(row[StringTable.GetString706()], row[StringTable.GetString1112()],row[StringTable.GetText11()]);
            }
            int count = resultTable.Rows.Count;
            if (count > 0)
            {
				// Opening balance is the first row's GetText211 column minus its GetString497
				// column; for example 150 and 50 give 100. The closing balance is the last row's
				// GetText211 value as stored, without the invariant-culture format.
				double openingBalance = Convert.ToDouble(resultTable.Rows[0][StringTable.GetText211()]) - Convert.ToDouble(resultTable.Rows[0][StringTable.GetString497()]);
				openingBalanceTextBox.Text = openingBalance.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
                closingBalanceTextBox.Text = resultTable.Rows[count - 1][StringTable.GetText211()].ToString();
                return;
            }
            // With no rows, both boxes show the repository balance at the end date.
            openingBalanceTextBox.Text = repository.GetBalance(toPicker.Value.ToString(StringTable.GetText0()), accountId).ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            closingBalanceTextBox.Text = openingBalanceTextBox.Text;
        }
        void CsvExportButton_Click(object sender, EventArgs e)
        {
            // CSV export needs at least one row, whereas text export and print only check the
            // opening balance box against StringTable.GetText32().
            if (resultTable.Rows.Count > 0)
            {
                exporter.ExportToCsv(resultTable, StringTable.GetString1535(), StringTable.GetString611());
            }
        }
        void TextExportButton_Click(object sender, EventArgs e)
        {
            if (openingBalanceTextBox.Text != StringTable.GetText32())
            {
                exporter.ExportTableAsText(resultTable, StringTable.GetString1535(), StringTable.GetString611());
            }
        }
        void ReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape reaches the form first because KeyPreview is set; the form is disposed
                // directly rather than closed.
                Dispose();
                return;
            }
        }
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (openingBalanceTextBox.Text == StringTable.GetText32())
            {
                return;
            }
            printer.PrintItemizedList(accountId.ToString(), nameTextBox.Text, fromDate, toDate, openingBalanceTextBox.Text, closingBalanceTextBox.Text, resultTable);
        }
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportForm));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle leftStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rightStyle = new DataGridViewCellStyle();
            filterPanel = new Panel();
            printButton = new Button();
            textExportButton = new Button();
            csvExportButton = new Button();
            SearchButton = new Button();
            fromPicker = new DateTimePicker();
            toLabel = new Label();
            toPicker = new DateTimePicker();
            fromLabel = new Label();
            nameTextBox = new TextBox();
            nameLabel = new Label();
            movementsGrid = new DataGridView();
            dateColumn = new DataGridViewTextBoxColumn();
            descriptionColumn = new DataGridViewTextBoxColumn();
            amountColumn = new DataGridViewTextBoxColumn();
            openingBalanceTextBox = new TextBox();
            openingBalanceLabel = new Label();
            closingBalanceTextBox = new TextBox();
            closingBalanceLabel = new Label();
            closeButton = new Button();
            filterPanel.SuspendLayout();
            ((ISupportInitialize)movementsGrid).BeginInit();
            SuspendLayout();
            filterPanel.BackColor = SystemColors.Control;
            filterPanel.BorderStyle = BorderStyle.FixedSingle;
            filterPanel.Controls.Add(printButton);
            filterPanel.Controls.Add(textExportButton);
            filterPanel.Controls.Add(csvExportButton);
            filterPanel.Controls.Add(SearchButton);
            filterPanel.Controls.Add(fromPicker);
            filterPanel.Controls.Add(toLabel);
            filterPanel.Controls.Add(toPicker);
            filterPanel.Controls.Add(fromLabel);
            filterPanel.Location = new Point(522, 68);
            filterPanel.Margin = new Padding(2, 3, 2, 3);
            filterPanel.Name = StringTable.GetText219();
            filterPanel.Size = new Size(380, 314);
            filterPanel.TabIndex = 202;
            printButton.BackColor = MainForm.Palette.Gold;
            printButton.FlatStyle = FlatStyle.Flat;
            printButton.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            printButton.Image = ImageResources.ResourceImage159();
            printButton.Location = new Point(2, 250);
            printButton.Margin = new Padding(2, 3, 2, 3);
            printButton.Name = StringTable.GetString731();
            printButton.Size = new Size(121, 59);
            printButton.TabIndex = 213;
            printButton.Text = StringTable.GetText18();
            printButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            printButton.UseVisualStyleBackColor = false;
            printButton.Click += new EventHandler(PrintButton_Click);
            textExportButton.BackColor = MainForm.Palette.Gold;
            textExportButton.FlatStyle = FlatStyle.Flat;
            textExportButton.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textExportButton.Image = ImageResources.ResourceImage164();
            textExportButton.Location = new Point(230, 250);
            textExportButton.Margin = new Padding(2, 3, 2, 3);
            textExportButton.Name = StringTable.GetString879();
            textExportButton.Size = new Size(66, 59);
            textExportButton.TabIndex = 212;
            textExportButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            textExportButton.UseVisualStyleBackColor = false;
            textExportButton.Click += new EventHandler(TextExportButton_Click);
            csvExportButton.BackColor = MainForm.Palette.Gold;
            csvExportButton.FlatStyle = FlatStyle.Flat;
            csvExportButton.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            csvExportButton.Image = (Image)resources.GetObject(StringTable.GetString1536());
            csvExportButton.Location = new Point(152, 250);
            csvExportButton.Margin = new Padding(2, 3, 2, 3);
            csvExportButton.Name = StringTable.GetString881();
            csvExportButton.Size = new Size(74, 59);
            csvExportButton.TabIndex = 211;
            csvExportButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            csvExportButton.UseVisualStyleBackColor = false;
            csvExportButton.Click += new EventHandler(CsvExportButton_Click);
            SearchButton.BackColor = MainForm.Palette.Gold;
            SearchButton.FlatStyle = FlatStyle.Flat;
            SearchButton.Font = new Font(StringTable.GetText85(),9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            SearchButton.ForeColor = Color.SteelBlue;
            SearchButton.Image = (Image)resources.GetObject(StringTable.GetString1537());
            SearchButton.Location = new Point(304, 133);
            SearchButton.Margin = new Padding(2, 3, 2, 3);
            SearchButton.Name = StringTable.GetString1176();
            SearchButton.Size = new Size(72, 59);
            SearchButton.TabIndex = 201;
            SearchButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            SearchButton.UseVisualStyleBackColor = false;
            SearchButton.Click += new EventHandler(SearchButton_Click);
            fromPicker.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            fromPicker.Location = new Point(6, 36);
            fromPicker.Margin = new Padding(2, 3, 2, 3);
            fromPicker.Name = StringTable.GetText16();
            fromPicker.Size = new Size(370, 30);
            fromPicker.TabIndex = 195;
            toLabel.AutoSize = true;
            toLabel.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            toLabel.Location = new Point(8, 71);
            toLabel.Margin = new Padding(2, 0, 2, 0);
            toLabel.Name = StringTable.GetText86();
            toLabel.Size = new Size(24, 24);
            toLabel.TabIndex = 198;
            toLabel.Text = StringTable.GetString1178();
            toPicker.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            toPicker.Location = new Point(7, 97);
            toPicker.Margin = new Padding(2, 3, 2, 3);
            toPicker.Name = StringTable.GetString1538();
            toPicker.Size = new Size(369, 30);
            toPicker.TabIndex = 196;
            fromLabel.AutoSize = true;
            fromLabel.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            fromLabel.Location = new Point(8, 12);
            fromLabel.Margin = new Padding(2, 0, 2, 0);
            fromLabel.Name = StringTable.GetText14();
            fromLabel.Size = new Size(31, 24);
            fromLabel.TabIndex = 197;
            fromLabel.Text = StringTable.GetString1181();
            nameTextBox.BackColor = Color.White;
            nameTextBox.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            nameTextBox.Location = new Point(100, 5);
            nameTextBox.Margin = new Padding(2, 3, 2, 3);
            nameTextBox.Name = StringTable.GetString428();
            nameTextBox.ReadOnly = true;
            nameTextBox.Size = new Size(339, 30);
            nameTextBox.TabIndex = 210;
            nameLabel.AutoSize = true;
            nameLabel.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            nameLabel.Location = new Point(8, 9);
            nameLabel.Margin = new Padding(2, 0, 2, 0);
            nameLabel.Name = StringTable.GetString694();
            nameLabel.Size = new Size(80, 24);
            nameLabel.TabIndex = 209;
            nameLabel.Text = StringTable.GetString1539();
            movementsGrid.AllowUserToAddRows = false;
            movementsGrid.AllowUserToDeleteRows = false;
            movementsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            movementsGrid.BackgroundColor = Color.White;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = SystemColors.ControlDarkDark;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            movementsGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            movementsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            movementsGrid.Columns.AddRange(new DataGridViewColumn[] { dateColumn, descriptionColumn, amountColumn });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = Color.Gold;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            movementsGrid.DefaultCellStyle = cellStyle;
            movementsGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            movementsGrid.Location = new Point(6, 68);
            movementsGrid.Margin = new Padding(2, 3, 2, 3);
            movementsGrid.MultiSelect = false;
            movementsGrid.Name = StringTable.GetText8();
            movementsGrid.RowHeadersVisible = false;
            movementsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            movementsGrid.Size = new Size(512, 374);
            movementsGrid.TabIndex = 211;
            dateColumn.FillWeight = 70f;
            dateColumn.HeaderText = StringTable.GetString706();
            dateColumn.Name = StringTable.GetString509();
            leftStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            descriptionColumn.DefaultCellStyle = leftStyle;
            descriptionColumn.FillWeight = 160f;
            descriptionColumn.HeaderText = StringTable.GetString1112();
            descriptionColumn.Name = StringTable.GetString1540();
            rightStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            amountColumn.DefaultCellStyle = rightStyle;
            amountColumn.FillWeight = 70f;
            amountColumn.HeaderText = StringTable.GetText11();
            amountColumn.Name = StringTable.GetText3();
            openingBalanceTextBox.BackColor = Color.White;
            openingBalanceTextBox.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            openingBalanceTextBox.Location = new Point(258, 36);
            openingBalanceTextBox.Margin = new Padding(2, 3, 2, 3);
            openingBalanceTextBox.Name = StringTable.GetString1541();
            openingBalanceTextBox.ReadOnly = true;
            openingBalanceTextBox.Size = new Size(180, 30);
            openingBalanceTextBox.TabIndex = 213;
            openingBalanceTextBox.TextAlign = HorizontalAlignment.Right;
            openingBalanceLabel.AutoSize = true;
            openingBalanceLabel.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            openingBalanceLabel.Location = new Point(86, 40);
            openingBalanceLabel.Margin = new Padding(2, 0, 2, 0);
            openingBalanceLabel.Name = StringTable.GetText66();
            openingBalanceLabel.Size = new Size(157, 24);
            openingBalanceLabel.TabIndex = 212;
            openingBalanceLabel.Text = StringTable.GetString1542();
            closingBalanceTextBox.BackColor = Color.White;
            closingBalanceTextBox.Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            closingBalanceTextBox.Location = new Point(338, 446);
            closingBalanceTextBox.Margin = new Padding(2, 3, 2, 3);
            closingBalanceTextBox.Name = StringTable.GetString1543();
            closingBalanceTextBox.ReadOnly = true;
            closingBalanceTextBox.Size = new Size(180, 30);
            closingBalanceTextBox.TabIndex = 215;
            closingBalanceTextBox.TextAlign = HorizontalAlignment.Right;
            closingBalanceLabel.AutoSize = true;
            closingBalanceLabel.Font = new Font(StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            closingBalanceLabel.Location = new Point(164, 449);
            closingBalanceLabel.Margin = new Padding(2, 0, 2, 0);
            closingBalanceLabel.Name = StringTable.GetText69();
            closingBalanceLabel.Size = new Size(166, 24);
            closingBalanceLabel.TabIndex = 214;
            closingBalanceLabel.Text = StringTable.GetString1544();
            closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            closeButton.BackColor = Color.FromArgb(248, 188, 56);
            closeButton.BackgroundImageLayout = ImageLayout.Zoom;
            closeButton.DialogResult = DialogResult.Cancel;
            closeButton.FlatStyle = FlatStyle.Flat;
            closeButton.Font = new Font(StringTable.GetText19(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            closeButton.ForeColor = Color.White;
            closeButton.Image = (Image)ImageResources.ResourceImage066();
            closeButton.Location = new Point(854, -2);
            closeButton.Margin = new Padding(4);
            closeButton.Name = StringTable.GetText20();
            closeButton.Size = new Size(60, 53);
            closeButton.TabIndex = 221;
            closeButton.UseVisualStyleBackColor = false;
            closeButton.Click += new EventHandler(CloseButton_Click);
            AutoScaleDimensions = new SizeF(12f, 25f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(912, 507);
            ControlBox = false;
            Controls.Add(closeButton);
            Controls.Add(closingBalanceTextBox);
            Controls.Add(closingBalanceLabel);
            Controls.Add(openingBalanceTextBox);
            Controls.Add(openingBalanceLabel);
            Controls.Add(movementsGrid);
            Controls.Add(nameTextBox);
            Controls.Add(nameLabel);
            Controls.Add(filterPanel);
            Font = new Font(StringTable.GetText7(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject(StringTable.GetText23());
            KeyPreview = true;
            Margin = new Padding(4, 5, 4, 5);
            Name = StringTable.GetString1545();
            StartPosition = FormStartPosition.CenterScreen;
            Text = StringTable.GetString1535();
            KeyDown += new KeyEventHandler(ReportForm_KeyDown);
            filterPanel.ResumeLayout(false);
            filterPanel.PerformLayout();
            ((ISupportInitialize)movementsGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
