/*
 * Edits a single record in a dialog. The key-taking constructor puts the key into KeyBox and fills
 * the other boxes from a database query. Save or F12 then inserts when KeyBox equals
 * StringTable.GetText32(), and updates by key otherwise. Both save paths check lookup 18 for the
 * current user and require IsValid. They send the same ordered list of column/value pairs to
 * MovementRepository, and set DialogResult to OK only when it reports more than zero rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using App.Data;
using Dialogs2;
using App.Strings;
namespace Dialogs
{
	public partial class RecordEditForm : Form
    {
        NumericValidator validator = new NumericValidator();
        private MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);
        public long SavedRowCount = 0; //Se usa para enviarlo a la clase que manda a llamar esta pantalla
        private LookupQueries lookups = new LookupQueries();
        private MovementRepository movements = new MovementRepository();
        private ConfigTable config = new ConfigTable();
        public RecordEditForm()
        {
            this.InitializeComponent();
            // CodeBox starts read-only from the designer; it becomes editable only when the lookup
            // for key 19 succeeds for the current user.
            if (lookups.ExistsForKey(19, MainForm.CurrentUserName))
            {
                CodeBox.ReadOnly = false;
            }
        }
        /// <summary>
        /// Chaining to this() runs InitializeComponent and the CodeBox unlock before LoadRecord
        /// writes into the boxes.
        /// </summary>
        public RecordEditForm(string _Registro) : this()
        {
            LoadRecord(_Registro);
        }
		void OnCodeKeyPress(object sender,KeyPressEventArgs e)
		{
			// The filtering rule is left to the validator, which is given the box's current text
			// as well as the key event.
			validator.FilterDecimalKey(sender, e, CodeBox.Text);
		}
		void OnSaveClick(object sender,EventArgs e)
		{
			// KeyBox is read-only and is set only by LoadRecord, so a form built without a key
			// goes to SaveNew, and a loaded form goes to SaveChanges.
			if (KeyBox.Text == StringTable.GetText32()) {
				SaveNew();
				return;
			}
			SaveChanges();
		}
	
		/// <summary>
		/// Access is checked before validation, so a user who fails lookup 18 sees the access
		/// message even with an empty name.
		/// </summary>
		void SaveNew() {
            if (lookups.ExistsForKey(18, MainForm.CurrentUserName))
            {
                if (IsValid())
                {
                    List<string[]> lis = new List<string[]>();
                    // Each pair is column name then value; NameBox.Text is sent under two names,
                    // GetText153 and GetText274.
                    lis.Add(new string[] { StringTable.GetText153(), NameBox.Text });
                    lis.Add(new string[] { StringTable.GetText268(), ContactBox.Text });
                    lis.Add(new string[] { StringTable.GetText269(), FirstNameBox.Text });
                    lis.Add(new string[] { StringTable.GetText270(), NoteOneBox.Text });
                    lis.Add(new string[] { StringTable.GetText271(), NoteTwoBox.Text });
                    lis.Add(new string[] { StringTable.GetText272(), NoteThreeBox.Text });
                    lis.Add(new string[] { StringTable.GetText273(), CodeBox.Text });
                    lis.Add(new string[] { StringTable.GetText274(), NameBox.Text });
                    lis.Add(new string[] { StringTable.GetText275(), SecondaryBox.Text });
                    lis.Add(new string[] { StringTable.GetText276(), AddressBox.Text });
                    lis.Add(new string[] { StringTable.GetText277(), CityBox.Text });
                    lis.Add(new string[] { StringTable.GetText278(), ZipBox.Text });
                    lis.Add(new string[] { StringTable.GetText279(), CountryBox.Text });
                    lis.Add(new string[] { StringTable.GetText280(), EmailBox.Text });
                    // The insert's return value is stored before it is tested, so the caller reads
                    // 0 or less here when the insert fails.
                    SavedRowCount = movements.InsertRecord(lis, false);
                    if (SavedRowCount > 0)
                    {
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show(StringTable.GetText281(), StringTable.GetText35());
                    }
                }
            }
            else
                MainForm.ShowAccessDenied();
        }
		/// <summary>
		/// Only NameBox is checked; on failure it gets focus and the caller returns without showing
		/// a message.
		/// </summary>
		bool IsValid() {
			if (NameBox.Text == StringTable.GetText32()) {
				NameBox.Focus();
				return false;
			}
			return true;
		}
        void OnCodeValidating(object sender, CancelEventArgs e)
        {
            // When the text equals either table string, it is replaced with GetText124, the same
            // value the designer gives CodeBox; e.Cancel is left false, so focus can still leave.
            if (CodeBox.Text == StringTable.GetText33() || CodeBox.Text == StringTable.GetText32())
            {
                CodeBox.Text = StringTable.GetText124();
            }
        }
		private void LoadRecord(string _Registro)
		{
            KeyBox.Text = _Registro;
			// The key is escaped with MySqlHelper.EscapeString and appended to the query prefix; a
			// null key becomes an empty string. Only the first returned row is read.
			System.Data.DataTable dat = database.Query(StringTable.GetText282() + MySqlHelper.EscapeString(_Registro ?? string.Empty));
			if (dat.Rows.Count> 0 )
			{
				NameBox.Text = dat.Rows[0][StringTable.GetText153()].ToString();
				ContactBox.Text = dat.Rows[0][StringTable.GetText268()].ToString();
				FirstNameBox.Text = dat.Rows[0][StringTable.GetText269()].ToString();
				SecondaryBox.Text = dat.Rows[0][StringTable.GetText275()].ToString();
				EmailBox.Text = dat.Rows[0][StringTable.GetText280()].ToString();
				AddressBox.Text = dat.Rows[0][StringTable.GetText276()].ToString();
				CityBox.Text = dat.Rows[0][StringTable.GetText277()].ToString();
				ZipBox.Text = dat.Rows[0][StringTable.GetText278()].ToString();
				CountryBox.Text = dat.Rows[0][StringTable.GetText279()].ToString();
				NoteOneBox.Text = dat.Rows[0][StringTable.GetText270()].ToString();
				NoteTwoBox.Text = dat.Rows[0][StringTable.GetText271()].ToString();
				NoteThreeBox.Text = dat.Rows[0][StringTable.GetText272()].ToString();
				CodeBox.Text = dat.Rows[0][StringTable.GetText273()].ToString();
				
			}
			else
			{
				// With no row, the boxes keep their designer values while KeyBox still holds the
				// key, so a later save takes the update path.
				MessageBox.Show(StringTable.GetText283(), StringTable.GetText284());
			}
		}

		void SaveChanges() {
            if (lookups.ExistsForKey(18, MainForm.CurrentUserName))
            {
                if (!IsValid())
                    return;
                List<string[]> lis = new List<string[]>();
                lis.Add(new string[] { StringTable.GetText153(), NameBox.Text });
                lis.Add(new string[] { StringTable.GetText268(), ContactBox.Text });
                lis.Add(new string[] { StringTable.GetText269(), FirstNameBox.Text });
                lis.Add(new string[] { StringTable.GetText270(), NoteOneBox.Text });
                lis.Add(new string[] { StringTable.GetText271(), NoteTwoBox.Text });
                lis.Add(new string[] { StringTable.GetText272(), NoteThreeBox.Text });
                lis.Add(new string[] { StringTable.GetText273(), CodeBox.Text });
                lis.Add(new string[] { StringTable.GetText274(), NameBox.Text });
                lis.Add(new string[] { StringTable.GetText275(), SecondaryBox.Text });
                lis.Add(new string[] { StringTable.GetText276(), AddressBox.Text });
                lis.Add(new string[] { StringTable.GetText277(), CityBox.Text });
                lis.Add(new string[] { StringTable.GetText278(), ZipBox.Text });
                lis.Add(new string[] { StringTable.GetText279(), CountryBox.Text });
                lis.Add(new string[] { StringTable.GetText280(), EmailBox.Text });
                // The update is keyed by KeyBox.Text, and the dialog closes with OK only when more
                // than zero rows are reported.
                if (movements.UpdateRecord(KeyBox.Text, lis) > 0)
                {
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(StringTable.GetText285(), StringTable.GetText286());
                }
            }
            else
                MainForm.ShowAccessDenied();
		}

		void OnFormKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape) {
				// KeyPreview is true in the designer, so Escape reaches the form from any box. The
				// form is disposed directly, with no DialogResult set.
				Dispose();
				return;
			}
			if (e.KeyCode == Keys.F12) {
				// Uses the same insert-or-update choice as OnSaveClick.
				if (KeyBox.Text == StringTable.GetText32()) {
					SaveNew();
					return;
				}
				SaveChanges();
                return;
			}
		}

        void OnTextBoxClick(object sender, EventArgs e)
        {
            // The cast holds because the designer attaches this handler only to TextBox controls.
            TextBoxPopup.ShowPopupClamped((TextBox)sender);
        }

        public static void OnLettersOnlyKeyPress(object sender, KeyPressEventArgs e)
        {
            // Any character that is not a letter or backspace (code 8) is marked handled, so the
            // TextBox drops it.
            if (!char.IsLetter(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// The designer wires this handler and the next two; their bodies are empty, so keystrokes
        /// pass through unchanged.
        /// </summary>
        void OnNameKeyPress(object sender, KeyPressEventArgs e)
        {
        }
        void OnFirstNameKeyPress(object sender, KeyPressEventArgs e)
        {
        }
        void OnZipKeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
