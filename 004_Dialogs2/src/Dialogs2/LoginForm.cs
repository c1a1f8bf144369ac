/*
 * Fills the dialog from the first row of a table and, on OK or F12, writes the edited values back.
 * When the checkbox is set, the values are also posted through the REST gateway. If that post
 * fails, the checkbox is cleared and the row is written again with the flag at 0. Escape disposes
 * the form and the cancel button closes it.
 */
using System.Windows.Forms;
using System;
using System.Data;
using App.Data;
using App.Strings;


namespace Dialogs2
{
	public partial class LoginForm : Form
	{
		ReadOnlyTable inicio = new ReadOnlyTable();
		RestGateway system = new RestGateway();
		private System.Data.DataTable dt;
		public LoginForm()
		{
			InitializeComponent();
			// dt must be filled before cargarDatos runs, because that method reads dt.Rows[0] and
			// would throw on an empty result.
			dt = inicio.SelectColumns(StringTable.GetText111(), StringTable.GetText32());
			
			cargarDatos();
		}

		void cargarDatos()
		{
			// A stored value of 1 checks the box; any other number leaves the designer's unchecked
			// state.
			if (System.Convert.ToInt32(dt.Rows[0][StringTable.GetText1665()]) == 1)
				chbFacturar.Checked = true;
			txtRazonSocial.Text = dt.Rows[0][StringTable.GetText1666()].ToString();
			txtNumeroInterno.Text = dt.Rows[0][StringTable.GetText2223()].ToString();
			txtRegistro.Text = dt.Rows[0][StringTable.GetText1935()].ToString();
			txtCorreoPF.Text = dt.Rows[0][StringTable.GetText2224()].ToString();
			txtCorreo.Text = dt.Rows[0][StringTable.GetText2225()].ToString();
			txtNombreComercial.Text = dt.Rows[0][StringTable.GetText2226()].ToString();

		}

		/// <summary>
		/// Builds column/value pairs for the update. txtRazonSocial is read-only and is not
		/// included, so it is never written back.
		/// </summary>
		private System.Collections.Generic.List<string[]> lstCampos()
		{
			int tipo = 0;

			if (chbFacturar.Checked)
				tipo = 1;

			System.Collections.Generic.List<string[]> dato = new System.Collections.Generic.List<string[]>();
			dato.Add(new string[] { StringTable.GetText1665(), tipo.ToString() });
			dato.Add(new string[] { StringTable.GetText2223(), txtNumeroInterno.Text });
			dato.Add(new string[] { StringTable.GetText1935(), txtRegistro.Text });
			dato.Add(new string[] { StringTable.GetText2224(), txtCorreoPF.Text });
			dato.Add(new string[] { StringTable.GetText2225(), txtCorreo.Text });
			dato.Add(new string[] { StringTable.GetText2226(), txtNombreComercial.Text });
			return dato;
		}

		private void actualizar()
		{
			int tipo = 0;

			if (chbFacturar.Checked)
				tipo = 1;

			System.Collections.Generic.List<string[]> dato = lstCampos();
			// A count of zero or less means nothing was written, so the form stays open and shows
			// a message.
			if (inicio.UpdateRecord(null, dato) > 0)
			{
				if (tipo == 1)
				{
					if (system.PostFormAndShowItems(txtNumeroInterno.Text, txtRegistro.Text, txtCorreoPF.Text, txtCorreo.Text, txtNombreComercial.Text))
					{
						Dialogs.MainForm.IsUpdateAvailable = true;
					}
					else
					{
                        Dialogs.MainForm.IsUpdateAvailable = false;
						// Clearing the box before rebuilding the list makes the second update
						// store 0. For example, flag 1 is saved, the post fails, and the flag is
						// saved again as 0.
						chbFacturar.Checked = false;
						dato = lstCampos();
						inicio.UpdateRecord(null, dato);
					}
				}
				else
				{
                    Dialogs.MainForm.IsUpdateAvailable = false;
				}

                Dialogs.MainForm.ProcessName = txtRazonSocial.Text;
				Dispose();
			}
			else
			{
				MessageBox.Show(StringTable.GetText2227(), StringTable.GetText1740());
                Dialogs.MainForm.IsUpdateAvailable = false;
			}
		}

		void LoginForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				Dispose();
			else if (e.KeyCode == Keys.F12)
				actualizar();
		}

		void OkButton_Click(object sender, EventArgs e)
		{
            actualizar();
        }
		

		void cancel_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
