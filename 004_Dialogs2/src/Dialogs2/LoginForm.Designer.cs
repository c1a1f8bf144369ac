using App.Strings;

namespace Dialogs2
{
	partial class LoginForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox grpDatos;
		private System.Windows.Forms.CheckBox chbFacturar;
		private System.Windows.Forms.Label lblCorreo;
		private System.Windows.Forms.TextBox txtCorreo;
		private System.Windows.Forms.Label lblCorreoPF;
		private System.Windows.Forms.TextBox txtCorreoPF;
		private System.Windows.Forms.Label lblRegistro;
		private System.Windows.Forms.TextBox txtRegistro;
		private System.Windows.Forms.Label lblNoRI;
		private System.Windows.Forms.TextBox txtNumeroInterno;
		private System.Windows.Forms.Label lblRazonSocial;
		private System.Windows.Forms.TextBox txtRazonSocial;
		public System.Windows.Forms.Button OkButton;
		private System.Windows.Forms.Label lblNombreComercial;
		private System.Windows.Forms.TextBox txtNombreComercial;
		private System.Windows.Forms.Button cancel;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
			this.grpDatos = new System.Windows.Forms.GroupBox();
			this.lblNombreComercial = new System.Windows.Forms.Label();
			this.txtNombreComercial = new System.Windows.Forms.TextBox();
			this.lblCorreo = new System.Windows.Forms.Label();
			this.txtCorreo = new System.Windows.Forms.TextBox();
			this.lblRegistro = new System.Windows.Forms.Label();
			this.txtRegistro = new System.Windows.Forms.TextBox();
			this.lblNoRI = new System.Windows.Forms.Label();
			this.txtNumeroInterno = new System.Windows.Forms.TextBox();
			this.lblRazonSocial = new System.Windows.Forms.Label();
			this.txtRazonSocial = new System.Windows.Forms.TextBox();
			this.lblCorreoPF = new System.Windows.Forms.Label();
			this.txtCorreoPF = new System.Windows.Forms.TextBox();
			this.chbFacturar = new System.Windows.Forms.CheckBox();
			this.cancel = new System.Windows.Forms.Button();
			this.OkButton = new System.Windows.Forms.Button();
			this.grpDatos.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpDatos
			// 
			this.grpDatos.Controls.Add(this.lblNombreComercial);
			this.grpDatos.Controls.Add(this.txtNombreComercial);
			this.grpDatos.Controls.Add(this.lblCorreo);
			this.grpDatos.Controls.Add(this.txtCorreo);
			this.grpDatos.Controls.Add(this.lblRegistro);
			this.grpDatos.Controls.Add(this.txtRegistro);
			this.grpDatos.Controls.Add(this.lblNoRI);
			this.grpDatos.Controls.Add(this.txtNumeroInterno);
			this.grpDatos.Controls.Add(this.lblRazonSocial);
			this.grpDatos.Controls.Add(this.txtRazonSocial);
			this.grpDatos.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpDatos.Location = new System.Drawing.Point(11, 58);
			this.grpDatos.Name = StringTable.GetText781();
			this.grpDatos.Size = new System.Drawing.Size(541, 257);
			this.grpDatos.TabIndex = 206;
			this.grpDatos.TabStop = false;
			this.grpDatos.Text = StringTable.GetText1698();
			// 
			// lblNombreComercial
			// 
			this.lblNombreComercial.AutoSize = true;
			this.lblNombreComercial.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNombreComercial.ForeColor = System.Drawing.Color.Black;
			this.lblNombreComercial.Location = new System.Drawing.Point(12, 182);
			this.lblNombreComercial.Name = StringTable.GetText72();
			this.lblNombreComercial.Size = new System.Drawing.Size(48, 23);
			this.lblNombreComercial.TabIndex = 215;
			this.lblNombreComercial.Text = StringTable.GetText2228();
			// 
			// txtNombreComercial
			// 
			this.txtNombreComercial.Font = new System.Drawing.Font(StringTable.GetText83(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNombreComercial.Location = new System.Drawing.Point(16, 207);
			this.txtNombreComercial.MaxLength = 200;
			this.txtNombreComercial.Name = StringTable.GetText1946();
			this.txtNombreComercial.Size = new System.Drawing.Size(512, 30);
			this.txtNombreComercial.TabIndex = 4;
			this.txtNombreComercial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblCorreo
			// 
			this.lblCorreo.AutoSize = true;
			this.lblCorreo.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCorreo.ForeColor = System.Drawing.Color.Black;
			this.lblCorreo.Location = new System.Drawing.Point(12, 73);
			this.lblCorreo.Name = StringTable.GetText87();
			this.lblCorreo.Size = new System.Drawing.Size(132, 23);
			this.lblCorreo.TabIndex = 213;
			this.lblCorreo.Text = StringTable.GetText2229();
			// 
			// txtCorreo
			// 
			this.txtCorreo.Font = new System.Drawing.Font(StringTable.GetText83(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCorreo.Location = new System.Drawing.Point(216, 67);
			this.txtCorreo.MaxLength = 200;
			this.txtCorreo.Name = StringTable.GetText2230();
			this.txtCorreo.Size = new System.Drawing.Size(235, 30);
			this.txtCorreo.TabIndex = 1;
			this.txtCorreo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblRegistro
			// 
			this.lblRegistro.AutoSize = true;
			this.lblRegistro.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRegistro.ForeColor = System.Drawing.Color.Black;
			this.lblRegistro.Location = new System.Drawing.Point(12, 151);
			this.lblRegistro.Name = StringTable.GetText69();
			this.lblRegistro.Size = new System.Drawing.Size(98, 23);
			this.lblRegistro.TabIndex = 209;
			this.lblRegistro.Text = StringTable.GetText2231();
			// 
			// txtRegistro
			// 
			this.txtRegistro.Font = new System.Drawing.Font(StringTable.GetText83(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRegistro.Location = new System.Drawing.Point(216, 144);
			this.txtRegistro.MaxLength = 50;
			this.txtRegistro.Name = StringTable.GetText2232();
			this.txtRegistro.PasswordChar = '*';
			this.txtRegistro.Size = new System.Drawing.Size(235, 30);
			this.txtRegistro.TabIndex = 3;
			this.txtRegistro.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblNoRI
			// 
			this.lblNoRI.AutoSize = true;
			this.lblNoRI.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoRI.ForeColor = System.Drawing.Color.Black;
			this.lblNoRI.Location = new System.Drawing.Point(12, 111);
			this.lblNoRI.Name = StringTable.GetText14();
			this.lblNoRI.Size = new System.Drawing.Size(200, 23);
			this.lblNoRI.TabIndex = 207;
			this.lblNoRI.Text = StringTable.GetText2233();
			// 
			// txtNumeroInterno
			// 
			this.txtNumeroInterno.Font = new System.Drawing.Font(StringTable.GetText83(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNumeroInterno.Location = new System.Drawing.Point(216, 104);
			this.txtNumeroInterno.MaxLength = 200;
			this.txtNumeroInterno.Name = StringTable.GetText2234();
			this.txtNumeroInterno.Size = new System.Drawing.Size(235, 30);
			this.txtNumeroInterno.TabIndex = 2;
			this.txtNumeroInterno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblRazonSocial
			// 
			this.lblRazonSocial.AutoSize = true;
			this.lblRazonSocial.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRazonSocial.ForeColor = System.Drawing.Color.Black;
			this.lblRazonSocial.Location = new System.Drawing.Point(12, 37);
			this.lblRazonSocial.Name = StringTable.GetText86();
			this.lblRazonSocial.Size = new System.Drawing.Size(181, 23);
			this.lblRazonSocial.TabIndex = 205;
			this.lblRazonSocial.Text = StringTable.GetText2235();
			// 
			// txtRazonSocial
			// 
			this.txtRazonSocial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtRazonSocial.Font = new System.Drawing.Font(StringTable.GetText83(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRazonSocial.Location = new System.Drawing.Point(216, 30);
			this.txtRazonSocial.MaxLength = 7;
			this.txtRazonSocial.Name = StringTable.GetText2236();
			this.txtRazonSocial.ReadOnly = true;
			this.txtRazonSocial.Size = new System.Drawing.Size(235, 30);
			this.txtRazonSocial.TabIndex = 204;
			this.txtRazonSocial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblCorreoPF
			// 
			this.lblCorreoPF.AutoSize = true;
			this.lblCorreoPF.Font = new System.Drawing.Font(StringTable.GetText85(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCorreoPF.ForeColor = Dialogs.MainForm.Palette.DeepRed;
			this.lblCorreoPF.Location = new System.Drawing.Point(35, 325);
			this.lblCorreoPF.Name = StringTable.GetText66();
			this.lblCorreoPF.Size = new System.Drawing.Size(159, 23);
			this.lblCorreoPF.TabIndex = 211;
			this.lblCorreoPF.Text = StringTable.GetText2237();
			this.lblCorreoPF.Visible = false;
			// 
			// txtCorreoPF
			// 
			this.txtCorreoPF.Font = new System.Drawing.Font(StringTable.GetText83(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCorreoPF.Location = new System.Drawing.Point(189, 322);
			this.txtCorreoPF.MaxLength = 200;
			this.txtCorreoPF.Name = StringTable.GetText2238();
			this.txtCorreoPF.Size = new System.Drawing.Size(76, 30);
			this.txtCorreoPF.TabIndex = 210;
			this.txtCorreoPF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCorreoPF.Visible = false;
			// 
			// chbFacturar
			// 
			this.chbFacturar.AutoSize = true;
			this.chbFacturar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chbFacturar.Font = new System.Drawing.Font(StringTable.GetText7(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chbFacturar.ForeColor = Dialogs.MainForm.Palette.DeepRed;
			this.chbFacturar.Location = new System.Drawing.Point(189, 11);
			this.chbFacturar.Name = StringTable.GetText1948();
			this.chbFacturar.Size = new System.Drawing.Size(192, 29);
			this.chbFacturar.TabIndex = 6;
			this.chbFacturar.Text = StringTable.GetText1949();
			this.chbFacturar.UseVisualStyleBackColor = true;
			// 
			// cancel
			// 
			this.cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(188)))), ((int)(((byte)(56)))));
			this.cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cancel.Font = new System.Drawing.Font(StringTable.GetText19(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cancel.ForeColor = System.Drawing.Color.White;
			this.cancel.Image = ((System.Drawing.Image)(global::Dialogs2.ImageResources.ResourceImage066()));
			this.cancel.Location = new System.Drawing.Point(512, -2);
			this.cancel.Name = StringTable.GetText20();
			this.cancel.Size = new System.Drawing.Size(50, 44);
			this.cancel.TabIndex = 221;
			this.cancel.UseVisualStyleBackColor = false;
			this.cancel.Click += new System.EventHandler(this.cancel_Click);
			// 
			// OkButton
			// 
			this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.OkButton.BackColor = Dialogs.MainForm.Palette.Gold;
			this.OkButton.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.OkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.OkButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OkButton.ForeColor = System.Drawing.Color.Black;
			this.OkButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText821())));
			this.OkButton.Location = new System.Drawing.Point(377, 320);
			this.OkButton.Name = StringTable.GetText21();
			this.OkButton.Size = new System.Drawing.Size(174, 44);
			this.OkButton.TabIndex = 5;
			this.OkButton.Text = StringTable.GetText822();
			this.OkButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.OkButton.UseVisualStyleBackColor = false;
			this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
			// 
			// LoginForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(560, 378);
			this.ControlBox = false;
			this.Controls.Add(this.cancel);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.chbFacturar);
			this.Controls.Add(this.grpDatos);
			this.Controls.Add(this.lblCorreoPF);
			this.Controls.Add(this.txtCorreoPF);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetText23())));
			this.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.KeyPreview = true;
			this.Name = StringTable.GetText2239();
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoginForm_KeyDown);
			this.grpDatos.ResumeLayout(false);
			this.grpDatos.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
