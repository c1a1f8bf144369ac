/*
 * Adds or edits one record through LookupQueries. The keyed constructor loads an existing record
 * and marks the form as editing; the parameterless one starts blank with the contributor
 * condition. SaveButton_Click sends the save to SaveExisting or SaveNew by isEditing. Both
 * validate the text boxes, map the combo to condition 0 or 1, and report success only when exactly
 * one row is affected.
 */
using System;
using System.Windows.Forms;
using App.Data;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
    public partial class RecordForm : Form
    {
        /// <summary>
        /// Set only by the keyed constructor; it decides whether saving updates or inserts.
        /// </summary>
        private bool isEditing;
        private LookupQueries lookupQueries = new LookupQueries();
        public RecordForm(string key) 
        {
            InitializeComponent(); 
            // A key equal to GetText32 leaves the form blank like the parameterless constructor,
            // but with no condition preselected.
            if (key != StringTable.GetText32()) 
            {
                isEditing = true;
                System.Data.DataTable table = lookupQueries.SelectByKey(key);
                // isEditing is already true here, so when the lookup does not return exactly one
                // row the fields stay empty and saving still goes through UpdateRecord.
                if (table.Rows.Count == 1) 
                {
                    codeTextBox.ReadOnly = true;
                    codeTextBox.Text = key;
                    nameTextBox.Text = table.Rows[0][StringTable.GetText153()].ToString();
                    // Stored 0 shows the contributor item and any other number the formal item;
                    // saving writes 1 only for the formal item.
                    if (Convert.ToInt32(table.Rows[0][StringTable.ConditionKey()]) == 0) 
                    {
                        conditionComboBox.Text = StringTable.ContributorText();
                    }
                    else 
                    {
                            conditionComboBox.Text = StringTable.FormalContributorText();
                        }
                    }
                }
            }
        public RecordForm() 
        { 
            InitializeComponent(); 
            conditionComboBox.Text = StringTable.ContributorText(); 
        }
        private void SaveButton_Click(object sender, System.EventArgs e) 
        {
            if (isEditing)
            {
                SaveExisting(); 
            }
            else
            {
                SaveNew();
            }
        }
        private void SaveNew() 
        {
            if (!ValidateFields()) 
            {
                return; 
            }

            int condition = 0;
            if (conditionComboBox.Text == StringTable.FormalContributorText())
            {
                condition = 1; 
            }

            // Success means exactly one inserted row. Setting DialogResult on a form shown with
            // ShowDialog closes it for the caller; on failure the form stays open behind the
            // message.
            if (lookupQueries.InsertRecord(codeTextBox.Text, nameTextBox.Text, StringTable.GetText32(), condition) == 1) 
            {
                DialogResult = System.Windows.Forms.DialogResult.OK; 
            } 
            else 
            { 
                System.Windows.Forms.MessageBox.Show(StringTable.SaveNewErrorText(), StringTable.GetText35()); 
            }
        }
        private bool ValidateFields() 
        {
            // The code is checked before the name, and focus goes to the first empty box.
            if (codeTextBox.Text != StringTable.GetText32()) 
            {
                if (nameTextBox.Text != StringTable.GetText32())
                {
                    return true;
                }
                else 
                { 
                    nameTextBox.Focus(); 
                } 
            }
            else 
            { 
                codeTextBox.Focus(); 
            }
            return false; 
        }
        private void SaveExisting() 
        {
            if (!ValidateFields())
                return;
            int condition = 0;
            if (conditionComboBox.Text == StringTable.FormalContributorText())
                condition = 1;
            // The key comes from the read-only code box, and as with the insert only one affected
            // row counts as success.
            if (lookupQueries.UpdateRecord(codeTextBox.Text, nameTextBox.Text, StringTable.GetText32(), condition) == 1) 
            {
                DialogResult = System.Windows.Forms.DialogResult.OK; 
            } 
            else 
            { 
                System.Windows.Forms.MessageBox.Show(StringTable.SaveExistingErrorText(), StringTable.GetText35()); 
            }
        }

        private void RecordForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) 
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape) 
            {
                // Escape disposes the form without saving and without setting a DialogResult.
                Dispose(); 
            } 
        }
        private void TextBox_Click(object sender, System.EventArgs e) 
        { 
            TextBoxPopup.ShowPopupClamped((System.Windows.Forms.TextBox)sender);
        }
        private void CancelButton_Click(object sender, System.EventArgs e) 
        { 
            Close(); 
        }
    }
}
