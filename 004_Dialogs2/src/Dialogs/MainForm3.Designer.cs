using App.Strings;
using Dialogs2;

namespace Dialogs
{
    partial class MainForm3
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm3));
            this.CodeTextBox = new System.Windows.Forms.TextBox();
            this.salesGrid = new System.Windows.Forms.DataGridView();
            this.totalTextBox = new System.Windows.Forms.TextBox();
            this.scaleComboBox = new System.Windows.Forms.ComboBox();
            this.warningLabel = new System.Windows.Forms.Label();
            this.scriptBrowser = new System.Windows.Forms.WebBrowser();
            this.saleLabel = new System.Windows.Forms.Label();
            this.saleNumberLabel = new System.Windows.Forms.Label();
            this.CustomerCodeTextBox = new System.Windows.Forms.TextBox();
            this.CustomerNameTextBox = new System.Windows.Forms.TextBox();
            this.customerLabel = new System.Windows.Forms.Label();
            this.CustomerBalanceButton = new System.Windows.Forms.Button();
            this.ClearCustomerButton = new System.Windows.Forms.Button();
            this.customerPanel = new System.Windows.Forms.Panel();
            this.productPictureBox = new System.Windows.Forms.PictureBox();
            this.CustomerSearchButton = new System.Windows.Forms.Button();
            this.DiscountButton = new System.Windows.Forms.Button();
            this.EditButton = new System.Windows.Forms.Button();
            this.SettingsButton = new System.Windows.Forms.Button();
            this.WeighButton = new System.Windows.Forms.Button();
            this.CustomerButton = new System.Windows.Forms.Button();
            this.SendButton = new System.Windows.Forms.Button();
            this.CheckoutButton = new System.Windows.Forms.Button();
            this.LoadButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.ClearButton = new System.Windows.Forms.Button();
            this.SearchButton = new System.Windows.Forms.Button();
            this.scalePanel = new System.Windows.Forms.Panel();
            this.codePanel = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.extraQuantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraUnitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraPriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraPriceSourceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraSavingsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraTotalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraDescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraLocationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraSecondaryColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraNoteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceSourceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.savingsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.secondaryColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.salesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CodeTextBox.Font = new System.Drawing.Font(StringTable.GetText85(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodeTextBox.Location = new System.Drawing.Point(278, 152);
            this.CodeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.CodeTextBox.Name = StringTable.GetText60();
            this.CodeTextBox.Size = new System.Drawing.Size(361, 29);
            this.CodeTextBox.TabIndex = 185;
            this.CodeTextBox.Click += new System.EventHandler(this.CodeTextBox_Click);
            this.CodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CodeTextBox_KeyDown);
            // 
            // salesGrid
            // 
            this.salesGrid.AllowUserToAddRows = false;
            this.salesGrid.AllowUserToDeleteRows = false;
            this.salesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.salesGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.salesGrid.BackgroundColor = System.Drawing.Color.White;
            this.salesGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(186)))), ((int)(((byte)(8)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.salesGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.salesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.salesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.quantityColumn,
            this.unitColumn,
            this.priceColumn,
            this.priceSourceColumn,
            this.savingsColumn,
            this.totalColumn,
            this.codeColumn,
            this.descriptionColumn,
            this.locationColumn,
            this.secondaryColumn,
            this.noteColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.GetText7(), 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.salesGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.salesGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.salesGrid.EnableHeadersVisualStyles = false;
            this.salesGrid.GridColor = System.Drawing.SystemColors.Control;
            this.salesGrid.Location = new System.Drawing.Point(13, 195);
            this.salesGrid.Margin = new System.Windows.Forms.Padding(4);
            this.salesGrid.MultiSelect = false;
            this.salesGrid.Name = StringTable.GetText8();
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.WindowFrame;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.salesGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.salesGrid.RowHeadersVisible = false;
            this.salesGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.salesGrid.RowTemplate.Height = 37;
            this.salesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.salesGrid.Size = new System.Drawing.Size(870, 316);
            this.salesGrid.TabIndex = 187;
            this.salesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SalesGrid_CellClick);
            this.salesGrid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.SalesGrid_CellMouseEnter);
            // 
            // totalTextBox
            // 
            this.totalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.totalTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.totalTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.totalTextBox.Font = new System.Drawing.Font(StringTable.GetText7(), 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalTextBox.ForeColor = System.Drawing.Color.White;
            this.totalTextBox.Location = new System.Drawing.Point(573, 519);
            this.totalTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.totalTextBox.Name = StringTable.GetText178();
            this.totalTextBox.ReadOnly = true;
            this.totalTextBox.Size = new System.Drawing.Size(406, 80);
            this.totalTextBox.TabIndex = 189;
            this.totalTextBox.Text = StringTable.GetText129();
            this.totalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // scaleComboBox
            // 
            this.scaleComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.scaleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scaleComboBox.Font = new System.Drawing.Font(StringTable.GetText85(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scaleComboBox.FormattingEnabled = true;
            this.scaleComboBox.Location = new System.Drawing.Point(274, 59);
            this.scaleComboBox.Margin = new System.Windows.Forms.Padding(4);
            this.scaleComboBox.Name = StringTable.GetText84();
            this.scaleComboBox.Size = new System.Drawing.Size(186, 24);
            this.scaleComboBox.TabIndex = 196;
            // 
            // warningLabel
            // 
            this.warningLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.warningLabel.AutoSize = true;
            this.warningLabel.BackColor = System.Drawing.Color.Transparent;
            this.warningLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.warningLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.warningLabel.Location = new System.Drawing.Point(267, 278);
            this.warningLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.warningLabel.Name = StringTable.GetText179();
            this.warningLabel.Size = new System.Drawing.Size(307, 39);
            this.warningLabel.TabIndex = 197;
            this.warningLabel.Text = StringTable.GetText180();
            this.warningLabel.Visible = false;
            // 
            // scriptBrowser
            // 
            this.scriptBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scriptBrowser.Location = new System.Drawing.Point(364, 356);
            this.scriptBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.scriptBrowser.Name = StringTable.GetText181();
            this.scriptBrowser.Size = new System.Drawing.Size(60, 80);
            this.scriptBrowser.TabIndex = 269;
            this.scriptBrowser.Url = new System.Uri(StringTable.GetText32(), System.UriKind.Relative);
            // 
            // saleLabel
            // 
            this.saleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saleLabel.AutoSize = true;
            this.saleLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saleLabel.ForeColor = System.Drawing.Color.Black;
            this.saleLabel.Location = new System.Drawing.Point(682, 155);
            this.saleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.saleLabel.Name = StringTable.GetText182();
            this.saleLabel.Size = new System.Drawing.Size(116, 20);
            this.saleLabel.TabIndex = 270;
            this.saleLabel.Text = StringTable.GetText183();
            this.saleLabel.Visible = false;
            // 
            // saleNumberLabel
            // 
            this.saleNumberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saleNumberLabel.AutoSize = true;
            this.saleNumberLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saleNumberLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(4)))), ((int)(((byte)(15)))));
            this.saleNumberLabel.Location = new System.Drawing.Point(818, 155);
            this.saleNumberLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.saleNumberLabel.Name = StringTable.GetText184();
            this.saleNumberLabel.Size = new System.Drawing.Size(49, 20);
            this.saleNumberLabel.TabIndex = 271;
            this.saleNumberLabel.Text = StringTable.GetText185();
            this.saleNumberLabel.Visible = false;
            // 
            // CustomerCodeTextBox
            // 
            this.CustomerCodeTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CustomerCodeTextBox.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomerCodeTextBox.Location = new System.Drawing.Point(278, 109);
            this.CustomerCodeTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.CustomerCodeTextBox.Name = StringTable.GetText186();
            this.CustomerCodeTextBox.ReadOnly = true;
            this.CustomerCodeTextBox.Size = new System.Drawing.Size(60, 23);
            this.CustomerCodeTextBox.TabIndex = 275;
            this.CustomerCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CustomerCodeTextBox.Click += new System.EventHandler(this.CustomerCodeTextBox_Click);
            // 
            // CustomerNameTextBox
            // 
            this.CustomerNameTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CustomerNameTextBox.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomerNameTextBox.Location = new System.Drawing.Point(340, 109);
            this.CustomerNameTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.CustomerNameTextBox.Name = StringTable.GetText187();
            this.CustomerNameTextBox.ReadOnly = true;
            this.CustomerNameTextBox.Size = new System.Drawing.Size(264, 23);
            this.CustomerNameTextBox.TabIndex = 277;
            this.CustomerNameTextBox.Text = StringTable.GetText130();
            this.CustomerNameTextBox.Click += new System.EventHandler(this.CustomerNameTextBox_Click);
            // 
            // customerLabel
            // 
            this.customerLabel.AutoSize = true;
            this.customerLabel.BackColor = System.Drawing.Color.Transparent;
            this.customerLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customerLabel.ForeColor = System.Drawing.Color.Black;
            this.customerLabel.Location = new System.Drawing.Point(212, 109);
            this.customerLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.customerLabel.Name = StringTable.GetText14();
            this.customerLabel.Size = new System.Drawing.Size(24, 20);
            this.customerLabel.TabIndex = 278;
            this.customerLabel.Text = StringTable.GetText188();
            // 
            // CustomerBalanceButton
            // 
            this.CustomerBalanceButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.CustomerBalanceButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CustomerBalanceButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CustomerBalanceButton.Font = new System.Drawing.Font(StringTable.GetText7(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomerBalanceButton.ForeColor = System.Drawing.Color.Black;
            this.CustomerBalanceButton.Image = ImageResources.ResourceImage152();
            this.CustomerBalanceButton.Location = new System.Drawing.Point(647, 96);
            this.CustomerBalanceButton.Margin = new System.Windows.Forms.Padding(4);
            this.CustomerBalanceButton.Name = StringTable.GetText189();
            this.CustomerBalanceButton.Size = new System.Drawing.Size(166, 38);
            this.CustomerBalanceButton.TabIndex = 280;
            this.CustomerBalanceButton.Text = StringTable.GetText190();
            this.CustomerBalanceButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CustomerBalanceButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CustomerBalanceButton.UseVisualStyleBackColor = false;
            this.CustomerBalanceButton.Visible = false;
            this.CustomerBalanceButton.Click += new System.EventHandler(this.CustomerBalanceButton_Click);
            // 
            // ClearCustomerButton
            // 
            this.ClearCustomerButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClearCustomerButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClearCustomerButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ClearCustomerButton.ForeColor = System.Drawing.Color.White;
            this.ClearCustomerButton.Image = ImageResources.ResourceImage162();
            this.ClearCustomerButton.Location = new System.Drawing.Point(605, 107);
            this.ClearCustomerButton.Margin = new System.Windows.Forms.Padding(4);
            this.ClearCustomerButton.Name = StringTable.GetText191();
            this.ClearCustomerButton.Size = new System.Drawing.Size(34, 27);
            this.ClearCustomerButton.TabIndex = 279;
            this.ClearCustomerButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ClearCustomerButton.UseVisualStyleBackColor = false;
            this.ClearCustomerButton.Click += new System.EventHandler(this.ClearCustomerButton_Click);
            // 
            // customerPanel
            // 
            this.customerPanel.BackgroundImage = ImageResources.ResourceImage080();
            this.customerPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.customerPanel.Location = new System.Drawing.Point(233, 107);
            this.customerPanel.Name = StringTable.GetText192();
            this.customerPanel.Size = new System.Drawing.Size(44, 35);
            this.customerPanel.TabIndex = 276;
            // 
            // productPictureBox
            // 
            this.productPictureBox.BackColor = System.Drawing.Color.White;
            this.productPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.productPictureBox.Location = new System.Drawing.Point(10, 9);
            this.productPictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.productPictureBox.Name = StringTable.GetText193();
            this.productPictureBox.Size = new System.Drawing.Size(200, 174);
            this.productPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.productPictureBox.TabIndex = 274;
            this.productPictureBox.TabStop = false;
            // 
            // CustomerSearchButton
            // 
            this.CustomerSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomerSearchButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(188)))), ((int)(((byte)(49)))));
            this.CustomerSearchButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CustomerSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CustomerSearchButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomerSearchButton.ForeColor = System.Drawing.Color.Black;
            this.CustomerSearchButton.Image = ImageResources.ResourceImage150();
            this.CustomerSearchButton.Location = new System.Drawing.Point(609, 9);
            this.CustomerSearchButton.Margin = new System.Windows.Forms.Padding(4);
            this.CustomerSearchButton.Name = StringTable.GetText194();
            this.CustomerSearchButton.Size = new System.Drawing.Size(88, 75);
            this.CustomerSearchButton.TabIndex = 210;
            this.CustomerSearchButton.Text = StringTable.GetText195();
            this.CustomerSearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CustomerSearchButton.UseVisualStyleBackColor = false;
            this.CustomerSearchButton.Click += new System.EventHandler(this.CustomerSearchButton_Click);
            // 
            // DiscountButton
            // 
            this.DiscountButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DiscountButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(188)))), ((int)(((byte)(49)))));
            this.DiscountButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.DiscountButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DiscountButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DiscountButton.ForeColor = System.Drawing.Color.Black;
            this.DiscountButton.Image = ImageResources.ResourceImage068();
            this.DiscountButton.Location = new System.Drawing.Point(477, 519);
            this.DiscountButton.Margin = new System.Windows.Forms.Padding(4);
            this.DiscountButton.Name = StringTable.GetText196();
            this.DiscountButton.Size = new System.Drawing.Size(88, 75);
            this.DiscountButton.TabIndex = 209;
            this.DiscountButton.Text = StringTable.GetText197();
            this.DiscountButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DiscountButton.UseVisualStyleBackColor = false;
            this.DiscountButton.Click += new System.EventHandler(this.DiscountButton_Click);
            // 
            // EditButton
            // 
            this.EditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EditButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(188)))), ((int)(((byte)(49)))));
            this.EditButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.EditButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EditButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditButton.ForeColor = System.Drawing.Color.Black;
            this.EditButton.Image = ImageResources.ResourceImage102();
            this.EditButton.Location = new System.Drawing.Point(13, 519);
            this.EditButton.Margin = new System.Windows.Forms.Padding(4);
            this.EditButton.Name = StringTable.GetText198();
            this.EditButton.Size = new System.Drawing.Size(88, 75);
            this.EditButton.TabIndex = 208;
            this.EditButton.Text = StringTable.GetText199();
            this.EditButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.EditButton.UseVisualStyleBackColor = false;
            this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
            // 
            // SettingsButton
            // 
            this.SettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SettingsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(188)))), ((int)(((byte)(49)))));
            this.SettingsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SettingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsButton.ForeColor = System.Drawing.Color.Black;
            this.SettingsButton.Image = ImageResources.ResourceImage108();
            this.SettingsButton.Location = new System.Drawing.Point(107, 519);
            this.SettingsButton.Margin = new System.Windows.Forms.Padding(4);
            this.SettingsButton.Name = StringTable.GetText200();
            this.SettingsButton.Size = new System.Drawing.Size(88, 75);
            this.SettingsButton.TabIndex = 207;
            this.SettingsButton.Text = StringTable.GetText201();
            this.SettingsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SettingsButton.UseVisualStyleBackColor = false;
            this.SettingsButton.Click += new System.EventHandler(this.SettingsButton_Click);
            // 
            // WeighButton
            // 
            this.WeighButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.WeighButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(188)))), ((int)(((byte)(49)))));
            this.WeighButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.WeighButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WeighButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WeighButton.ForeColor = System.Drawing.Color.Black;
            this.WeighButton.Image = ImageResources.ResourceImage117();
            this.WeighButton.Location = new System.Drawing.Point(200, 519);
            this.WeighButton.Margin = new System.Windows.Forms.Padding(4);
            this.WeighButton.Name = StringTable.GetText202();
            this.WeighButton.Size = new System.Drawing.Size(88, 75);
            this.WeighButton.TabIndex = 206;
            this.WeighButton.Text = StringTable.GetText203();
            this.WeighButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.WeighButton.UseVisualStyleBackColor = false;
            this.WeighButton.Click += new System.EventHandler(this.WeighButton_Click);
            // 
            // CustomerButton
            // 
            this.CustomerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomerButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.CustomerButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CustomerButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CustomerButton.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomerButton.ForeColor = System.Drawing.Color.Black;
            this.CustomerButton.Image = ImageResources.ResourceImage095();
            this.CustomerButton.Location = new System.Drawing.Point(891, 358);
            this.CustomerButton.Margin = new System.Windows.Forms.Padding(4);
            this.CustomerButton.Name = StringTable.GetText204();
            this.CustomerButton.Size = new System.Drawing.Size(88, 75);
            this.CustomerButton.TabIndex = 205;
            this.CustomerButton.Text = StringTable.GetText205();
            this.CustomerButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CustomerButton.UseVisualStyleBackColor = false;
            this.CustomerButton.Click += new System.EventHandler(this.CustomerButton_Click);
            // 
            // SendButton
            // 
            this.SendButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SendButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.SendButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SendButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendButton.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SendButton.ForeColor = System.Drawing.Color.Black;
            this.SendButton.Image = ImageResources.ResourceImage151();
            this.SendButton.Location = new System.Drawing.Point(891, 277);
            this.SendButton.Margin = new System.Windows.Forms.Padding(4);
            this.SendButton.Name = StringTable.GetText206();
            this.SendButton.Size = new System.Drawing.Size(88, 75);
            this.SendButton.TabIndex = 204;
            this.SendButton.Text = StringTable.GetText207();
            this.SendButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SendButton.UseVisualStyleBackColor = false;
            this.SendButton.Click += new System.EventHandler(this.SendButton_Click);
            // 
            // CheckoutButton
            // 
            this.CheckoutButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckoutButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.CheckoutButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CheckoutButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CheckoutButton.Font = new System.Drawing.Font(StringTable.GetText85(), 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckoutButton.ForeColor = System.Drawing.Color.Black;
            this.CheckoutButton.Image = ImageResources.ResourceImage055();
            this.CheckoutButton.Location = new System.Drawing.Point(891, 195);
            this.CheckoutButton.Margin = new System.Windows.Forms.Padding(4);
            this.CheckoutButton.Name = StringTable.GetText208();
            this.CheckoutButton.Size = new System.Drawing.Size(88, 75);
            this.CheckoutButton.TabIndex = 203;
            this.CheckoutButton.Text = StringTable.GetText209();
            this.CheckoutButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CheckoutButton.UseVisualStyleBackColor = false;
            this.CheckoutButton.Click += new System.EventHandler(this.CheckoutButton_Click);
            // 
            // LoadButton
            // 
            this.LoadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LoadButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(188)))), ((int)(((byte)(49)))));
            this.LoadButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.LoadButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LoadButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadButton.ForeColor = System.Drawing.Color.Black;
            this.LoadButton.Image = ImageResources.ResourceImage077();
            this.LoadButton.Location = new System.Drawing.Point(891, 9);
            this.LoadButton.Margin = new System.Windows.Forms.Padding(4);
            this.LoadButton.Name = StringTable.GetText210();
            this.LoadButton.Size = new System.Drawing.Size(88, 75);
            this.LoadButton.TabIndex = 202;
            this.LoadButton.Text = StringTable.GetText211();
            this.LoadButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.LoadButton.UseVisualStyleBackColor = false;
            this.LoadButton.Click += new System.EventHandler(this.LoadButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(188)))), ((int)(((byte)(49)))));
            this.SaveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveButton.ForeColor = System.Drawing.Color.Black;
            this.SaveButton.Image = ImageResources.ResourceImage043();
            this.SaveButton.Location = new System.Drawing.Point(797, 9);
            this.SaveButton.Margin = new System.Windows.Forms.Padding(4);
            this.SaveButton.Name = StringTable.GetText212();
            this.SaveButton.Size = new System.Drawing.Size(88, 75);
            this.SaveButton.TabIndex = 201;
            this.SaveButton.Text = StringTable.GetText213();
            this.SaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SaveButton.UseVisualStyleBackColor = false;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(188)))), ((int)(((byte)(49)))));
            this.ClearButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClearButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClearButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClearButton.ForeColor = System.Drawing.Color.Black;
            this.ClearButton.Image = ImageResources.ResourceImage083();
            this.ClearButton.Location = new System.Drawing.Point(703, 9);
            this.ClearButton.Margin = new System.Windows.Forms.Padding(4);
            this.ClearButton.Name = StringTable.GetText214();
            this.ClearButton.Size = new System.Drawing.Size(88, 75);
            this.ClearButton.TabIndex = 200;
            this.ClearButton.Text = StringTable.GetText215();
            this.ClearButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ClearButton.UseVisualStyleBackColor = false;
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(188)))), ((int)(((byte)(49)))));
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchButton.ForeColor = System.Drawing.Color.Black;
            this.SearchButton.Image = ImageResources.ResourceImage049();
            this.SearchButton.Location = new System.Drawing.Point(515, 9);
            this.SearchButton.Margin = new System.Windows.Forms.Padding(4);
            this.SearchButton.Name = StringTable.GetText216();
            this.SearchButton.Size = new System.Drawing.Size(88, 75);
            this.SearchButton.TabIndex = 193;
            this.SearchButton.Text = StringTable.GetText217();
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SearchButton.UseVisualStyleBackColor = false;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // scalePanel
            // 
            this.scalePanel.BackgroundImage = ImageResources.ResourceImage172();
            this.scalePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.scalePanel.Location = new System.Drawing.Point(238, 55);
            this.scalePanel.Name = StringTable.GetText218();
            this.scalePanel.Size = new System.Drawing.Size(34, 32);
            this.scalePanel.TabIndex = 272;
            // 
            // codePanel
            // 
            this.codePanel.BackgroundImage = ImageResources.ResourceImage040();
            this.codePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.codePanel.Location = new System.Drawing.Point(233, 153);
            this.codePanel.Name = StringTable.GetText219();
            this.codePanel.Size = new System.Drawing.Size(44, 35);
            this.codePanel.TabIndex = 273;
            // 
            // extraQuantityColumn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Cornsilk;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.extraQuantityColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.extraQuantityColumn.FillWeight = 50F;
            this.extraQuantityColumn.HeaderText = StringTable.GetText209();
            this.extraQuantityColumn.Name = StringTable.GetText220();
            this.extraQuantityColumn.ReadOnly = true;
            this.extraQuantityColumn.Width = 72;
            // 
            // extraUnitColumn
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.extraUnitColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.extraUnitColumn.FillWeight = 40F;
            this.extraUnitColumn.HeaderText = StringTable.GetText221();
            this.extraUnitColumn.Name = StringTable.GetText222();
            this.extraUnitColumn.ReadOnly = true;
            this.extraUnitColumn.Width = 58;
            // 
            // extraPriceColumn
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.extraPriceColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.extraPriceColumn.FillWeight = 50F;
            this.extraPriceColumn.HeaderText = StringTable.GetText223();
            this.extraPriceColumn.Name = StringTable.GetText224();
            this.extraPriceColumn.ReadOnly = true;
            this.extraPriceColumn.Width = 73;
            // 
            // extraPriceSourceColumn
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.extraPriceSourceColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.extraPriceSourceColumn.FillWeight = 20F;
            this.extraPriceSourceColumn.HeaderText = StringTable.GetText225();
            this.extraPriceSourceColumn.Name = StringTable.GetText226();
            this.extraPriceSourceColumn.ReadOnly = true;
            this.extraPriceSourceColumn.Width = 28;
            // 
            // extraSavingsColumn
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F);
            this.extraSavingsColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.extraSavingsColumn.FillWeight = 40F;
            this.extraSavingsColumn.HeaderText = StringTable.GetText227();
            this.extraSavingsColumn.Name = StringTable.GetText228();
            this.extraSavingsColumn.ReadOnly = true;
            this.extraSavingsColumn.Width = 58;
            // 
            // extraTotalColumn
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Honeydew;
            dataGridViewCellStyle9.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.extraTotalColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.extraTotalColumn.FillWeight = 50F;
            this.extraTotalColumn.HeaderText = StringTable.GetText11();
            this.extraTotalColumn.Name = StringTable.GetText229();
            this.extraTotalColumn.ReadOnly = true;
            this.extraTotalColumn.Width = 73;
            // 
            // extraCodeColumn
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.extraCodeColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.extraCodeColumn.FillWeight = 75F;
            this.extraCodeColumn.HeaderText = StringTable.GetText230();
            this.extraCodeColumn.Name = StringTable.GetText231();
            this.extraCodeColumn.ReadOnly = true;
            this.extraCodeColumn.Width = 108;
            // 
            // extraDescriptionColumn
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.extraDescriptionColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.extraDescriptionColumn.FillWeight = 275F;
            this.extraDescriptionColumn.HeaderText = StringTable.GetText232();
            this.extraDescriptionColumn.Name = StringTable.GetText233();
            this.extraDescriptionColumn.ReadOnly = true;
            this.extraDescriptionColumn.Width = 398;
            // 
            // extraLocationColumn
            // 
            this.extraLocationColumn.HeaderText = StringTable.GetText234();
            this.extraLocationColumn.Name = StringTable.GetText235();
            this.extraLocationColumn.ReadOnly = true;
            this.extraLocationColumn.Visible = false;
            // 
            // extraSecondaryColumn
            // 
            this.extraSecondaryColumn.HeaderText = StringTable.GetText236();
            this.extraSecondaryColumn.Name = StringTable.GetText237();
            this.extraSecondaryColumn.ReadOnly = true;
            this.extraSecondaryColumn.Visible = false;
            // 
            // extraNoteColumn
            // 
            this.extraNoteColumn.HeaderText = StringTable.GetText238();
            this.extraNoteColumn.Name = StringTable.GetText239();
            this.extraNoteColumn.Visible = false;
            // 
            // quantityColumn
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Cornsilk;
            dataGridViewCellStyle12.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            this.quantityColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.quantityColumn.FillWeight = 50F;
            this.quantityColumn.HeaderText = StringTable.GetText209();
            this.quantityColumn.Name = StringTable.GetText118();
            this.quantityColumn.ReadOnly = true;
            // 
            // unitColumn
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.unitColumn.FillWeight = 40F;
            this.unitColumn.HeaderText = StringTable.GetText221();
            this.unitColumn.Name = StringTable.GetText138();
            this.unitColumn.ReadOnly = true;
            // 
            // priceColumn
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.priceColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.priceColumn.FillWeight = 50F;
            this.priceColumn.HeaderText = StringTable.GetText223();
            this.priceColumn.Name = StringTable.GetText141();
            this.priceColumn.ReadOnly = true;
            // 
            // priceSourceColumn
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.priceSourceColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.priceSourceColumn.FillWeight = 20F;
            this.priceSourceColumn.HeaderText = StringTable.GetText225();
            this.priceSourceColumn.Name = StringTable.GetText146();
            this.priceSourceColumn.ReadOnly = true;
            // 
            // savingsColumn
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F);
            this.savingsColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.savingsColumn.FillWeight = 40F;
            this.savingsColumn.HeaderText = StringTable.GetText227();
            this.savingsColumn.Name = StringTable.GetText142();
            this.savingsColumn.ReadOnly = true;
            // 
            // totalColumn
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.Honeydew;
            dataGridViewCellStyle17.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalColumn.DefaultCellStyle = dataGridViewCellStyle17;
            this.totalColumn.FillWeight = 50F;
            this.totalColumn.HeaderText = StringTable.GetText11();
            this.totalColumn.Name = StringTable.GetText126();
            this.totalColumn.ReadOnly = true;
            // 
            // codeColumn
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codeColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.codeColumn.FillWeight = 75F;
            this.codeColumn.HeaderText = StringTable.GetText230();
            this.codeColumn.Name = StringTable.GetText117();
            this.codeColumn.ReadOnly = true;
            // 
            // descriptionColumn
            // 
            dataGridViewCellStyle19.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descriptionColumn.DefaultCellStyle = dataGridViewCellStyle19;
            this.descriptionColumn.FillWeight = 275F;
            this.descriptionColumn.HeaderText = StringTable.GetText232();
            this.descriptionColumn.Name = StringTable.GetText240();
            this.descriptionColumn.ReadOnly = true;
            // 
            // locationColumn
            // 
            this.locationColumn.HeaderText = StringTable.GetText234();
            this.locationColumn.Name = StringTable.GetText144();
            this.locationColumn.ReadOnly = true;
            this.locationColumn.Visible = false;
            // 
            // secondaryColumn
            // 
            this.secondaryColumn.HeaderText = StringTable.GetText236();
            this.secondaryColumn.Name = StringTable.GetText139();
            this.secondaryColumn.ReadOnly = true;
            this.secondaryColumn.Visible = false;
            // 
            // noteColumn
            // 
            this.noteColumn.HeaderText = StringTable.GetText238();
            this.noteColumn.Name = StringTable.GetText137();
            this.noteColumn.Visible = false;
            // 
            // MainForm3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(992, 630);
            this.Controls.Add(this.CustomerBalanceButton);
            this.Controls.Add(this.ClearCustomerButton);
            this.Controls.Add(this.CustomerCodeTextBox);
            this.Controls.Add(this.CustomerNameTextBox);
            this.Controls.Add(this.customerPanel);
            this.Controls.Add(this.CodeTextBox);
            this.Controls.Add(this.productPictureBox);
            this.Controls.Add(this.saleNumberLabel);
            this.Controls.Add(this.CustomerSearchButton);
            this.Controls.Add(this.DiscountButton);
            this.Controls.Add(this.EditButton);
            this.Controls.Add(this.SettingsButton);
            this.Controls.Add(this.WeighButton);
            this.Controls.Add(this.CustomerButton);
            this.Controls.Add(this.SendButton);
            this.Controls.Add(this.CheckoutButton);
            this.Controls.Add(this.LoadButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.warningLabel);
            this.Controls.Add(this.SearchButton);
            this.Controls.Add(this.scaleComboBox);
            this.Controls.Add(this.totalTextBox);
            this.Controls.Add(this.salesGrid);
            this.Controls.Add(this.scalePanel);
            this.Controls.Add(this.codePanel);
            this.Controls.Add(this.saleLabel);
            this.Controls.Add(this.customerLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetText23())));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = StringTable.GetText241();
            this.Text = StringTable.GetText241();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm3_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.salesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.TextBox CodeTextBox;
        private System.Windows.Forms.DataGridView salesGrid;
        private System.Windows.Forms.TextBox totalTextBox;
        private System.Windows.Forms.ComboBox scaleComboBox;
        private System.Windows.Forms.Label warningLabel;
        private System.Windows.Forms.WebBrowser scriptBrowser;
        private System.Windows.Forms.Label saleLabel;
        private System.Windows.Forms.Label saleNumberLabel;
        private System.Windows.Forms.Panel scalePanel;
        private System.Windows.Forms.Panel codePanel;
        private System.Windows.Forms.PictureBox productPictureBox;
        public System.Windows.Forms.TextBox CustomerCodeTextBox;
        public System.Windows.Forms.TextBox CustomerNameTextBox;
        private System.Windows.Forms.Panel customerPanel;
        private System.Windows.Forms.Label customerLabel;
        public System.Windows.Forms.Button ClearCustomerButton;
        public System.Windows.Forms.Button CustomerBalanceButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceSourceColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn savingsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn locationColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secondaryColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noteColumn;
        public System.Windows.Forms.Button CustomerSearchButton;
        public System.Windows.Forms.Button DiscountButton;
        public System.Windows.Forms.Button EditButton;
        public System.Windows.Forms.Button SettingsButton;
        public System.Windows.Forms.Button WeighButton;
        public System.Windows.Forms.Button CustomerButton;
        public System.Windows.Forms.Button SendButton;
        public System.Windows.Forms.Button CheckoutButton;
        public System.Windows.Forms.Button LoadButton;
        public System.Windows.Forms.Button SaveButton;
        public System.Windows.Forms.Button ClearButton;
        public System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraQuantityColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraUnitColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraPriceColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraPriceSourceColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraSavingsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraTotalColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraDescriptionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraLocationColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraSecondaryColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraNoteColumn;
        private System.Windows.Forms.ToolTip toolTip;

    }
}
