/*
 * Collects contact details and asks for product activation. The constructor loads the stored
 * config before it builds the controls. It fills the hidden serial box from the gateway, checks
 * whether the activation host resolves, and fills in name, phone and email from config. On click,
 * the action button checks two fields, saves the contact info and requests activation. A result of
 * 1 opens a verification dialog, and OK there closes this form with OK. If the host does not
 * resolve, a support message is shown instead.
 */
using FuncGen;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Dialogs2
{
	public class ActivationForm : Form
	{
		private App.Data.DatabaseGateway gateway = new App.Data.DatabaseGateway(Dialogs.MainForm.LastMessage);
		private SettingsStore settingsStore = new SettingsStore();
		private ActivationService activationService = new ActivationService();
		private Config config;
		private IContainer components;
		private Label phoneLabel;
		private Label emailLabel;
		private Label nameLabel;
		private TextBox texr;
		private TextBox tetel;
		private TextBox tecor;
		private Button boac;
		private Label serialLabel;
		private TextBox tbSerie;
		private Panel logoPanel;
		public ActivationForm()
		{
			// Config must be loaded first, because the connection check and the fields filled in
			// below read it.
			this.config = this.settingsStore.GetConfig();
			this.InitializeComponent();
			this.tbSerie.Text = this.gateway.GetRegisteredKey();
			this.Valida_Conexion();
			this.texr.Text = this.config.reg_nombre;
			this.tetel.Text = this.config.reg_telefono;
			this.tecor.Text = this.config.reg_email;
		}
		/// <summary>
		/// Returns true at once if the host resolves. Otherwise it starts a worker that shows the
		/// support message after a one-second pause, and returns false.
		/// </summary>
		private bool Valida_Conexion()
		{
			if (this.activationService.CanResolveHost(this.config.urlActivaciones))
			{
				return true;
			}
			BackgroundWorker backgroundWorker = new BackgroundWorker();
			backgroundWorker.DoWork += new DoWorkEventHandler(this.Valida_Conexion);
			backgroundWorker.RunWorkerAsync();
			return false;
		}
		private void Valida_Conexion(object sender, DoWorkEventArgs e)
		{
			System.Threading.Thread.Sleep(1000);
			this.Mostrar_Soporte();
		}
		private void Mostrar_Soporte()
		{
			MessageBox.Show(App.Strings.StringTable.GetText1844() + this.config.correoActivacion + App.Strings.StringTable.GetText1845(), App.Strings.StringTable.GetText120());
		}
		private void boac_Click(object sender, EventArgs e)
		{
			this.boac.Text = App.Strings.StringTable.GetText1846();
			// Name and email must not equal the GetText32 entry. If one does, focus moves to the
			// first such field and nothing else runs.
			if (this.texr.Text == App.Strings.StringTable.GetText32())
			{
				this.texr.Focus();
				return;
			}
			if (this.tecor.Text == App.Strings.StringTable.GetText32())
			{
				this.tecor.Focus();
				return;
			}
			if (this.activationService.CanResolveHost(this.config.urlActivaciones))
			{
				this.Crear_Cliente();
				// Contact info is saved before activation is tried. Any other result, or a non-OK
				// verification dialog, leaves this form open.
				if (this.activationService.ActivateWithCode(App.Strings.StringTable.GetText32()) == 1 && new VerificationForm().ShowDialog() == DialogResult.OK)
				{
					base.DialogResult = DialogResult.OK;
					return;
				}
			}
			else
			{
				this.Mostrar_Soporte();
			}
		}
		private void Crear_Cliente()
		{
			this.settingsStore.SaveContactInfo(this.texr.Text, this.tecor.Text, this.tetel.Text);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.phoneLabel = new Label();
			this.emailLabel = new Label();
			this.nameLabel = new Label();
			this.texr = new TextBox();
			this.tetel = new TextBox();
			this.tecor = new TextBox();
			this.boac = new Button();
			this.serialLabel = new Label();
			this.tbSerie = new TextBox();
			this.logoPanel = new Panel();
			base.SuspendLayout();
			this.phoneLabel.AutoSize = true;
			this.phoneLabel.Font = new System.Drawing.Font(App.Strings.StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.phoneLabel.ForeColor = Dialogs.MainForm.Palette.DeepRed;
			this.phoneLabel.Location = new Point(219, 84);
			this.phoneLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.phoneLabel.Name = App.Strings.StringTable.GetText1847();
			this.phoneLabel.Size = new System.Drawing.Size(73, 24);
			this.phoneLabel.TabIndex = 26;
			this.phoneLabel.Text = App.Strings.StringTable.GetText289();
			this.emailLabel.AutoSize = true;
			this.emailLabel.Font = new System.Drawing.Font(App.Strings.StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.emailLabel.ForeColor = Dialogs.MainForm.Palette.DeepRed;
			this.emailLabel.Location = new Point(219, 166);
			this.emailLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.emailLabel.Name = App.Strings.StringTable.GetText1848();
			this.emailLabel.Size = new System.Drawing.Size(464, 24);
			this.emailLabel.TabIndex = 25;
			this.emailLabel.Text = App.Strings.StringTable.GetText1849();
			this.nameLabel.AutoSize = true;
			this.nameLabel.Font = new System.Drawing.Font(App.Strings.StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.nameLabel.ForeColor = Dialogs.MainForm.Palette.DeepRed;
			this.nameLabel.Location = new Point(219, 11);
			this.nameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.nameLabel.Name = App.Strings.StringTable.GetText1850();
			this.nameLabel.Size = new System.Drawing.Size(91, 24);
			this.nameLabel.TabIndex = 24;
			this.nameLabel.Text = App.Strings.StringTable.GetText1851();
			this.texr.Font = new System.Drawing.Font(App.Strings.StringTable.GetText85(), 12f);
			this.texr.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.texr.Location = new Point(223, 37);
			this.texr.Margin = new System.Windows.Forms.Padding(4);
			this.texr.Name = App.Strings.StringTable.GetText1852();
			this.texr.Size = new System.Drawing.Size(477, 30);
			this.texr.TabIndex = 0;
			this.tetel.Font = new System.Drawing.Font(App.Strings.StringTable.GetText85(), 12f);
			this.tetel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.tetel.Location = new Point(223, 112);
			this.tetel.Margin = new System.Windows.Forms.Padding(4);
			this.tetel.Name = App.Strings.StringTable.GetText1853();
			this.tetel.Size = new System.Drawing.Size(335, 30);
			this.tetel.TabIndex = 1;
			this.tecor.Font = new System.Drawing.Font(App.Strings.StringTable.GetText85(), 12f);
			this.tecor.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.tecor.Location = new Point(223, 194);
			this.tecor.Margin = new System.Windows.Forms.Padding(4);
			this.tecor.Name = App.Strings.StringTable.GetText1854();
			this.tecor.Size = new System.Drawing.Size(477, 30);
			this.tecor.TabIndex = 2;
			this.boac.BackColor = System.Drawing.Color.FromArgb(251, 188, 56);
			this.boac.FlatStyle = FlatStyle.Flat;
			this.boac.Font = new System.Drawing.Font(App.Strings.StringTable.GetText85(), 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.boac.Location = new Point(511, 232);
			this.boac.Margin = new System.Windows.Forms.Padding(4);
			this.boac.Name = App.Strings.StringTable.GetText1855();
			this.boac.Size = new System.Drawing.Size(189, 52);
			this.boac.TabIndex = 3;
			this.boac.Text = App.Strings.StringTable.GetText1856();
			this.boac.UseVisualStyleBackColor = false;
			this.boac.Click += new System.EventHandler(this.boac_Click);
			this.serialLabel.AutoSize = true;
			this.serialLabel.Font = new System.Drawing.Font(App.Strings.StringTable.GetText6(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.serialLabel.ForeColor = Dialogs.MainForm.Palette.DeepRed;
			this.serialLabel.Location = new Point(13, 225);
			this.serialLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.serialLabel.Name = App.Strings.StringTable.GetText14();
			this.serialLabel.Size = new System.Drawing.Size(140, 24);
			this.serialLabel.TabIndex = 29;
			this.serialLabel.Text = App.Strings.StringTable.GetText1857();
			this.serialLabel.Visible = false;
			this.tbSerie.Font = new System.Drawing.Font(App.Strings.StringTable.GetText85(), 12f);
			this.tbSerie.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.tbSerie.Location = new Point(17, 253);
			this.tbSerie.Margin = new System.Windows.Forms.Padding(4);
			this.tbSerie.Name = App.Strings.StringTable.GetText1858();
			this.tbSerie.ReadOnly = true;
			this.tbSerie.Size = new System.Drawing.Size(258, 30);
			this.tbSerie.TabIndex = 28;
			this.tbSerie.Visible = false;
			this.logoPanel.BackgroundImage = ImageResources.ResourceImage122();
			this.logoPanel.BackgroundImageLayout = ImageLayout.Zoom;
			this.logoPanel.Location = new Point(-5, 11);
			this.logoPanel.Margin = new System.Windows.Forms.Padding(4);
			this.logoPanel.Name = App.Strings.StringTable.GetText192();
			this.logoPanel.Size = new System.Drawing.Size(252, 225);
			this.logoPanel.TabIndex = 225;
			base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(762, 292);
			base.Controls.Add(this.serialLabel);
			base.Controls.Add(this.tbSerie);
			base.Controls.Add(this.boac);
			base.Controls.Add(this.phoneLabel);
			base.Controls.Add(this.emailLabel);
			base.Controls.Add(this.nameLabel);
			base.Controls.Add(this.texr);
			base.Controls.Add(this.tetel);
			base.Controls.Add(this.tecor);
			base.Controls.Add(this.logoPanel);
			base.Margin = new System.Windows.Forms.Padding(4);
			base.Name = App.Strings.StringTable.GetText1859();
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = App.Strings.StringTable.GetText1860();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
