namespace Dialogs2
{
    using System.Windows.Forms;
    using App.Strings;
    using Dialogs;

    public partial class WeighingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.textBox_peso = new System.Windows.Forms.TextBox();
            this.textBox_tara = new System.Windows.Forms.TextBox();
            this.textBox_precioUnidad = new System.Windows.Forms.TextBox();
            this.textBox_importe = new System.Windows.Forms.TextBox();
            this.textBox_pesoEmpaque = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox_detallePeso = new System.Windows.Forms.GroupBox();
            this.textBox_precioTotal = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox_pesoGrid = new System.Windows.Forms.TextBox();
            this.textBox_pesoNetoGrid = new System.Windows.Forms.TextBox();
            this.textBox_pesoGramos = new System.Windows.Forms.TextBox();
            this.ticketDataGridView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBox_unidadMedida = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label3_gramos = new System.Windows.Forms.Label();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label21_unidad = new System.Windows.Forms.Label();
            this.label20_gramos = new System.Windows.Forms.Label();
            this.label5_unidad = new System.Windows.Forms.Label();
            this.button_borrar = new System.Windows.Forms.Button();
            this.confirmButton = new System.Windows.Forms.Button();
            this.button_copiarPrecioUnidad = new System.Windows.Forms.Button();
            this.button_pegarPrecioUnidad = new System.Windows.Forms.Button();
            this.label_pesoInfo = new System.Windows.Forms.Label();
            this.checkBox_modoAvanzado = new System.Windows.Forms.CheckBox();
            this.button6 = new System.Windows.Forms.Button();
            this.groupBox_detallePeso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ticketDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox_peso
            // 
            this.textBox_peso.Font = new System.Drawing.Font(StringTable.GetText7(), 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_peso.Location = new System.Drawing.Point(251, 125);
            this.textBox_peso.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_peso.Name = "textBox_peso";
            this.textBox_peso.Size = new System.Drawing.Size(177, 41);
            this.textBox_peso.TabIndex = 1;
            this.textBox_peso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_peso.Click += new System.EventHandler(this.textBox_Click);
            this.textBox_peso.TextChanged += new System.EventHandler(this.textBox_peso_TextChanged);
            this.textBox_peso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_peso_KeyDown);
            this.textBox_peso.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_peso_KeyPress);
            // 
            // textBox_tara
            // 
            this.textBox_tara.Font = new System.Drawing.Font(StringTable.GetText7(), 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_tara.Location = new System.Drawing.Point(251, 169);
            this.textBox_tara.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_tara.Name = "textBox_tara";
            this.textBox_tara.ReadOnly = true;
            this.textBox_tara.Size = new System.Drawing.Size(177, 41);
            this.textBox_tara.TabIndex = 2;
            this.textBox_tara.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_tara.Click += new System.EventHandler(this.textBox_Click);
            this.textBox_tara.TextChanged += new System.EventHandler(this.textBox_tara_TextChanged);
            this.textBox_tara.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_tara_KeyPress);
            // 
            // textBox_precioUnidad
            // 
            this.textBox_precioUnidad.BackColor = System.Drawing.Color.Black;
            this.textBox_precioUnidad.Font = new System.Drawing.Font(StringTable.GetText7(), 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_precioUnidad.ForeColor = System.Drawing.Color.Yellow;
            this.textBox_precioUnidad.Location = new System.Drawing.Point(242, 334);
            this.textBox_precioUnidad.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_precioUnidad.Name = "textBox_precioUnidad";
            this.textBox_precioUnidad.ReadOnly = true;
            this.textBox_precioUnidad.Size = new System.Drawing.Size(200, 41);
            this.textBox_precioUnidad.TabIndex = 3;
            this.textBox_precioUnidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_importe
            // 
            this.textBox_importe.BackColor = System.Drawing.Color.Black;
            this.textBox_importe.Font = new System.Drawing.Font(StringTable.GetText7(), 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_importe.ForeColor = System.Drawing.Color.Yellow;
            this.textBox_importe.Location = new System.Drawing.Point(242, 376);
            this.textBox_importe.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_importe.Name = "textBox_importe";
            this.textBox_importe.ReadOnly = true;
            this.textBox_importe.Size = new System.Drawing.Size(200, 41);
            this.textBox_importe.TabIndex = 4;
            this.textBox_importe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_pesoEmpaque
            // 
            this.textBox_pesoEmpaque.Font = new System.Drawing.Font(StringTable.GetText7(), 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_pesoEmpaque.Location = new System.Drawing.Point(140, 248);
            this.textBox_pesoEmpaque.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_pesoEmpaque.Name = "textBox_pesoEmpaque";
            this.textBox_pesoEmpaque.Size = new System.Drawing.Size(124, 41);
            this.textBox_pesoEmpaque.TabIndex = 5;
            this.textBox_pesoEmpaque.Text = StringTable.GetText172();
            this.textBox_pesoEmpaque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_pesoEmpaque.Click += new System.EventHandler(this.textBox_Click);
            this.textBox_pesoEmpaque.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_pesoEmpaque_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(425, 134);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = StringTable.GetText86();
            this.label1.Size = new System.Drawing.Size(83, 25);
            this.label1.TabIndex = 7;
            this.label1.Text = "Peso en     ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(425, 175);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = StringTable.GetText66();
            this.label2.Size = new System.Drawing.Size(83, 25);
            this.label2.TabIndex = 8;
            this.label2.Text = "Precio Uni.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(441, 345);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = StringTable.GetText69();
            this.label3.Size = new System.Drawing.Size(39, 25);
            this.label3.TabIndex = 9;
            this.label3.Text = "Total";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(442, 385);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = StringTable.GetText87();
            this.label4.Size = new System.Drawing.Size(77, 25);
            this.label4.TabIndex = 10;
            this.label4.Text = StringTable.GetText11();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(221, 341);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = StringTable.GetText72();
            this.label6.Size = new System.Drawing.Size(23, 25);
            this.label6.TabIndex = 11;
            this.label6.Text = StringTable.GetText127();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(221, 383);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = StringTable.GetText74();
            this.label7.Size = new System.Drawing.Size(23, 25);
            this.label7.TabIndex = 12;
            this.label7.Text = StringTable.GetText127();
            // 
            // groupBox_detallePeso
            // 
            this.groupBox_detallePeso.Controls.Add(this.textBox_precioTotal);
            this.groupBox_detallePeso.Controls.Add(this.label20);
            this.groupBox_detallePeso.Controls.Add(this.textBox_pesoGrid);
            this.groupBox_detallePeso.Controls.Add(this.textBox_pesoNetoGrid);
            this.groupBox_detallePeso.Controls.Add(this.textBox_pesoGramos);
            this.groupBox_detallePeso.Controls.Add(this.ticketDataGridView);
            this.groupBox_detallePeso.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_detallePeso.Location = new System.Drawing.Point(619, 62);
            this.groupBox_detallePeso.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_detallePeso.Name = "groupBox_detallePeso";
            this.groupBox_detallePeso.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_detallePeso.Size = new System.Drawing.Size(487, 458);
            this.groupBox_detallePeso.TabIndex = 13;
            this.groupBox_detallePeso.TabStop = false;
            this.groupBox_detallePeso.Text = "Detalle de Pesaje";
            // 
            // textBox_precioTotal
            // 
            this.textBox_precioTotal.Font = new System.Drawing.Font(StringTable.GetText7(), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_precioTotal.Location = new System.Drawing.Point(323, 368);
            this.textBox_precioTotal.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_precioTotal.Name = "textBox_precioTotal";
            this.textBox_precioTotal.ReadOnly = true;
            this.textBox_precioTotal.Size = new System.Drawing.Size(155, 37);
            this.textBox_precioTotal.TabIndex = 16;
            this.textBox_precioTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(185, 374);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = StringTable.GetString453();
            this.label20.Size = new System.Drawing.Size(126, 25);
            this.label20.TabIndex = 17;
            this.label20.Text = "Precio Total";
            // 
            // textBox_pesoGrid
            // 
            this.textBox_pesoGrid.Font = new System.Drawing.Font(StringTable.GetText7(), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_pesoGrid.Location = new System.Drawing.Point(323, 309);
            this.textBox_pesoGrid.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_pesoGrid.Name = "textBox_pesoGrid";
            this.textBox_pesoGrid.ReadOnly = true;
            this.textBox_pesoGrid.Size = new System.Drawing.Size(155, 37);
            this.textBox_pesoGrid.TabIndex = 6;
            this.textBox_pesoGrid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_pesoNetoGrid
            // 
            this.textBox_pesoNetoGrid.Font = new System.Drawing.Font(StringTable.GetText7(), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_pesoNetoGrid.Location = new System.Drawing.Point(165, 309);
            this.textBox_pesoNetoGrid.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_pesoNetoGrid.Name = "textBox_pesoNetoGrid";
            this.textBox_pesoNetoGrid.ReadOnly = true;
            this.textBox_pesoNetoGrid.Size = new System.Drawing.Size(155, 37);
            this.textBox_pesoNetoGrid.TabIndex = 5;
            this.textBox_pesoNetoGrid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_pesoGramos
            // 
            this.textBox_pesoGramos.Font = new System.Drawing.Font(StringTable.GetText7(), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_pesoGramos.Location = new System.Drawing.Point(8, 309);
            this.textBox_pesoGramos.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_pesoGramos.Name = "textBox_pesoGramos";
            this.textBox_pesoGramos.ReadOnly = true;
            this.textBox_pesoGramos.Size = new System.Drawing.Size(155, 37);
            this.textBox_pesoGramos.TabIndex = 4;
            this.textBox_pesoGramos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ticketDataGridView
            // 
            this.ticketDataGridView.AllowUserToAddRows = false;
            this.ticketDataGridView.AllowUserToDeleteRows = false;
            this.ticketDataGridView.AllowUserToResizeColumns = false;
            this.ticketDataGridView.AllowUserToResizeRows = false;
            this.ticketDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ticketDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.ticketDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ticketDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ticketDataGridView.DefaultCellStyle = dataGridViewCellStyle6;
            this.ticketDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.ticketDataGridView.Location = new System.Drawing.Point(8, 63);
            this.ticketDataGridView.Margin = new System.Windows.Forms.Padding(4);
            this.ticketDataGridView.MultiSelect = false;
            this.ticketDataGridView.Name = StringTable.GetText8();
            this.ticketDataGridView.RowHeadersVisible = false;
            this.ticketDataGridView.RowTemplate.Height = 37;
            this.ticketDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ticketDataGridView.Size = new System.Drawing.Size(471, 244);
            this.ticketDataGridView.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Empaque";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Cantidad";
            this.Column2.Name = StringTable.GetText139();
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Peso neto";
            this.Column3.Name = "Column3";
            // 
            // comboBox_unidadMedida
            // 
            this.comboBox_unidadMedida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_unidadMedida.Font = new System.Drawing.Font(StringTable.GetText7(), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_unidadMedida.FormattingEnabled = true;
            this.comboBox_unidadMedida.ItemHeight = 30;
            this.comboBox_unidadMedida.Items.AddRange(new object[] {
            "Kg",
            "100g",
            "10g",
            "Galon",
            "Litro",
            "Pieza"});
            this.comboBox_unidadMedida.Location = new System.Drawing.Point(8, 249);
            this.comboBox_unidadMedida.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_unidadMedida.MaxLength = 5;
            this.comboBox_unidadMedida.Name = "comboBox_unidadMedida";
            this.comboBox_unidadMedida.Size = new System.Drawing.Size(128, 38);
            this.comboBox_unidadMedida.TabIndex = 254;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label12.Location = new System.Drawing.Point(155, 223);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = StringTable.GetText303();
            this.label12.Size = new System.Drawing.Size(57, 25);
            this.label12.TabIndex = 266;
            this.label12.Text = "Unidad";
            // 
            // label3_gramos
            // 
            this.label3_gramos.AutoSize = true;
            this.label3_gramos.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_gramos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3_gramos.Location = new System.Drawing.Point(21, 224);
            this.label3_gramos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3_gramos.Name = StringTable.GetText311();
            this.label3_gramos.Size = new System.Drawing.Size(64, 25);
            this.label3_gramos.TabIndex = 263;
            this.label3_gramos.Text = "Peso en";
            // 
            // btnAgregar
            // 
            this.btnAgregar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAgregar.Font = new System.Drawing.Font(StringTable.GetText7(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAgregar.Image = ImageResources.ResourceImage053();
            this.btnAgregar.Location = new System.Drawing.Point(104, 150);
            this.btnAgregar.Margin = new System.Windows.Forms.Padding(4);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(88, 41);
            this.btnAgregar.TabIndex = 269;
            this.btnAgregar.Text = " Restar 1";
            this.btnAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font(StringTable.GetText7(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label13.Image = ImageResources.ResourceImage034();
            this.label13.Location = new System.Drawing.Point(235, 226);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = StringTable.GetText61();
            this.label13.Size = new System.Drawing.Size(12, 18);
            this.label13.TabIndex = 268;
            this.label13.Text = "(";
            // 
            // label21_unidad
            // 
            this.label21_unidad.AutoSize = true;
            this.label21_unidad.Font = new System.Drawing.Font(StringTable.GetText7(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21_unidad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label21_unidad.Image = ImageResources.ResourceImage035();
            this.label21_unidad.Location = new System.Drawing.Point(219, 226);
            this.label21_unidad.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21_unidad.Name = StringTable.GetText308();
            this.label21_unidad.Size = new System.Drawing.Size(12, 18);
            this.label21_unidad.TabIndex = 267;
            this.label21_unidad.Text = "(";
            // 
            // label20_gramos
            // 
            this.label20_gramos.AutoSize = true;
            this.label20_gramos.Font = new System.Drawing.Font(StringTable.GetText7(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20_gramos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label20_gramos.Image = ImageResources.ResourceImage034();
            this.label20_gramos.Location = new System.Drawing.Point(101, 226);
            this.label20_gramos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20_gramos.Name = StringTable.GetText314();
            this.label20_gramos.Size = new System.Drawing.Size(12, 18);
            this.label20_gramos.TabIndex = 265;
            this.label20_gramos.Text = "(";
            // 
            // label5_unidad
            // 
            this.label5_unidad.AutoSize = true;
            this.label5_unidad.Font = new System.Drawing.Font(StringTable.GetText7(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_unidad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5_unidad.Image = ImageResources.ResourceImage035();
            this.label5_unidad.Location = new System.Drawing.Point(85, 226);
            this.label5_unidad.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5_unidad.Name = StringTable.GetText317();
            this.label5_unidad.Size = new System.Drawing.Size(12, 18);
            this.label5_unidad.TabIndex = 264;
            this.label5_unidad.Text = "(";
            // 
            // button_borrar
            // 
            this.button_borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_borrar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_borrar.Font = new System.Drawing.Font(StringTable.GetText7(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_borrar.Image = ImageResources.ResourceImage101();
            this.button_borrar.Location = new System.Drawing.Point(8, 150);
            this.button_borrar.Margin = new System.Windows.Forms.Padding(4);
            this.button_borrar.Name = "button_borrar";
            this.button_borrar.Size = new System.Drawing.Size(88, 41);
            this.button_borrar.TabIndex = 255;
            this.button_borrar.Text = " Sumar 1";
            this.button_borrar.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button_borrar.UseVisualStyleBackColor = true;
            this.button_borrar.Click += new System.EventHandler(this.button_borrar_Click);
            // 
            // confirmButton
            // 
            this.confirmButton.BackColor = MainForm.Palette.Gold;
            this.confirmButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.confirmButton.Font = new System.Drawing.Font(StringTable.GetText6(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.confirmButton.ForeColor = System.Drawing.Color.Black;
            this.confirmButton.Image = ImageResources.ResourceImage016();
            this.confirmButton.Location = new System.Drawing.Point(488, 430);
            this.confirmButton.Margin = new System.Windows.Forms.Padding(4);
            this.confirmButton.Name = StringTable.GetText329();
            this.confirmButton.Size = new System.Drawing.Size(123, 90);
            this.confirmButton.TabIndex = 16;
            this.confirmButton.Text = "Aceptar \r\nF12";
            this.confirmButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.confirmButton.UseVisualStyleBackColor = false;
            this.confirmButton.Click += new System.EventHandler(this.confirmButton_Click);
            // 
            // button_copiarPrecioUnidad
            // 
            this.button_copiarPrecioUnidad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_copiarPrecioUnidad.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_copiarPrecioUnidad.Font = new System.Drawing.Font(StringTable.GetText7(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_copiarPrecioUnidad.Image = ImageResources.ResourceImage163();
            this.button_copiarPrecioUnidad.Location = new System.Drawing.Point(541, 252);
            this.button_copiarPrecioUnidad.Margin = new System.Windows.Forms.Padding(4);
            this.button_copiarPrecioUnidad.Name = "button_copiarPrecioUnidad";
            this.button_copiarPrecioUnidad.Size = new System.Drawing.Size(73, 46);
            this.button_copiarPrecioUnidad.TabIndex = 15;
            this.button_copiarPrecioUnidad.Text = "Agregar\r\nAlt + A";
            this.button_copiarPrecioUnidad.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button_copiarPrecioUnidad.UseVisualStyleBackColor = true;
            this.button_copiarPrecioUnidad.Click += new System.EventHandler(this.button_copiarPrecioUnidad_Click);
            // 
            // button_pegarPrecioUnidad
            // 
            this.button_pegarPrecioUnidad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_pegarPrecioUnidad.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_pegarPrecioUnidad.Font = new System.Drawing.Font(StringTable.GetText7(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_pegarPrecioUnidad.Image = ImageResources.ResourceImage021();
            this.button_pegarPrecioUnidad.Location = new System.Drawing.Point(541, 199);
            this.button_pegarPrecioUnidad.Margin = new System.Windows.Forms.Padding(4);
            this.button_pegarPrecioUnidad.Name = "button_pegarPrecioUnidad";
            this.button_pegarPrecioUnidad.Size = new System.Drawing.Size(73, 46);
            this.button_pegarPrecioUnidad.TabIndex = 14;
            this.button_pegarPrecioUnidad.Text = "Borrar\r\nAlt + Q";
            this.button_pegarPrecioUnidad.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button_pegarPrecioUnidad.UseVisualStyleBackColor = true;
            this.button_pegarPrecioUnidad.Click += new System.EventHandler(this.button_pegarPrecioUnidad_Click);
            // 
            // label_pesoInfo
            // 
            this.label_pesoInfo.Image = ImageResources.ResourceImage153();
            this.label_pesoInfo.Location = new System.Drawing.Point(109, 43);
            this.label_pesoInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_pesoInfo.Name = StringTable.GetText14();
            this.label_pesoInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_pesoInfo.Size = new System.Drawing.Size(471, 446);
            this.label_pesoInfo.TabIndex = 0;
            // 
            // checkBox_modoAvanzado
            // 
            this.checkBox_modoAvanzado.AutoSize = true;
            this.checkBox_modoAvanzado.Font = new System.Drawing.Font(StringTable.GetText7(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_modoAvanzado.Location = new System.Drawing.Point(16, 15);
            this.checkBox_modoAvanzado.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_modoAvanzado.Name = "checkBox_modoAvanzado";
            this.checkBox_modoAvanzado.Size = new System.Drawing.Size(301, 24);
            this.checkBox_modoAvanzado.TabIndex = 270;
            this.checkBox_modoAvanzado.Text = "Pesaje Avanzado, activar presionando F2";
            this.checkBox_modoAvanzado.UseVisualStyleBackColor = true;
            this.checkBox_modoAvanzado.CheckedChanged += new System.EventHandler(this.checkBox_modoAvanzado_CheckedChanged);
            // 
            // button6
            // 
            this.button6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button6.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.ForeColor = System.Drawing.Color.White;
            this.button6.Image = ImageResources.ResourceImage066();
            this.button6.Location = new System.Drawing.Point(1061, -1);
            this.button6.Margin = new System.Windows.Forms.Padding(4);
            this.button6.Name = StringTable.GetText20();
            this.button6.Size = new System.Drawing.Size(60, 53);
            this.button6.TabIndex = 271;
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // WeighingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1119, 544);
            this.ControlBox = false;
            this.Controls.Add(this.button6);
            this.Controls.Add(this.checkBox_modoAvanzado);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label21_unidad);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label20_gramos);
            this.Controls.Add(this.label5_unidad);
            this.Controls.Add(this.label3_gramos);
            this.Controls.Add(this.button_borrar);
            this.Controls.Add(this.comboBox_unidadMedida);
            this.Controls.Add(this.confirmButton);
            this.Controls.Add(this.button_copiarPrecioUnidad);
            this.Controls.Add(this.button_pegarPrecioUnidad);
            this.Controls.Add(this.groupBox_detallePeso);
            this.Controls.Add(this.textBox_pesoEmpaque);
            this.Controls.Add(this.textBox_importe);
            this.Controls.Add(this.textBox_precioUnidad);
            this.Controls.Add(this.textBox_tara);
            this.Controls.Add(this.textBox_peso);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label_pesoInfo);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Peso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Peso";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WeighingForm_KeyDown);
            this.groupBox_detallePeso.ResumeLayout(false);
            this.groupBox_detallePeso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ticketDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TextBox textBox_peso;
        private TextBox textBox_tara;
        private TextBox textBox_precioUnidad;
        private TextBox textBox_importe;
        private TextBox textBox_pesoEmpaque;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label6;
        private Label label7;
        private GroupBox groupBox_detallePeso;
        private TextBox textBox_pesoGrid;
        private TextBox textBox_pesoNetoGrid;
        private TextBox textBox_pesoGramos;
        private DataGridView ticketDataGridView;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private Button button_pegarPrecioUnidad;
        private Button button_copiarPrecioUnidad;
        private TextBox textBox_precioTotal;
        private Label label20;
        public Button confirmButton;
        private ComboBox comboBox_unidadMedida;
        private Button button_borrar;
        private Label label13;
        private Label label21_unidad;
        private Label label12;
        private Label label20_gramos;
        private Label label5_unidad;
        private Label label3_gramos;
        private Button btnAgregar;
        private Label label_pesoInfo;
        private CheckBox checkBox_modoAvanzado;
        private Button button6;
    }
}
