/*
 * Loads the stored settings into the dialog's controls and writes them back. The constructor reads
 * one settings row through salesDayStatus, and LoadSettings turns its numeric flags into checkbox
 * and combo states, where 1 means checked or the half-letter format. SaveSettings converts the
 * controls back into those flags, the exchange rate and a payables index. The payables choice is
 * read and written separately through userLookup. A successful save copies the new values into
 * static MainForm fields and disposes the form.
 */
using App.Data;
using App.Strings;

namespace Dialogs
{
    public partial class OptionsForm : System.Windows.Forms.Form
    {
        NumericValidator numericValidator = new NumericValidator();
        public OptionsForm()
        {
            InitializeComponent();
            // settingsTable must be filled before LoadSettings runs, because every read there
            // indexes Rows[0]; an empty result throws at the first read.
            settingsTable = salesDayStatus.SelectColumns(StringTable.GetText111(), StringTable.GetText32());
            LoadSettings();
        }

        private void LoadSettings()
        {
            // Only the stored value 1 checks the box; any other number leaves the designer
            // default, which is unchecked.
            if (System.Convert.ToInt32(settingsTable.Rows[0][StringTable.ChargeAtEndKey()]) == 1)
            {
                chargeAtEndCheckBox.Checked = true;
            }

            exchangeRateTextBox.Text = settingsTable.Rows[0][StringTable.ExchangeRateKey()].ToString();


            // 1 selects the half-letter item and any other value the letter item; SaveSettings
            // writes 1 back only when the half-letter text is selected.
            if (System.Convert.ToInt32(settingsTable.Rows[0][StringTable.PrintFormatKey()]) == 1)
            {
                printFormatComboBox.SelectedItem = StringTable.HalfLetterText();
            }
            else
            {
                printFormatComboBox.SelectedItem = StringTable.LetterText();
            }

            if (System.Convert.ToInt32(settingsTable.Rows[0][StringTable.BoldFontKey()]) == 1)
            {
                boldCheckBox.Checked = true;
            }
            else
            {
                boldCheckBox.Checked = false;
            }


            // The payables record is compared with a StringTable value: a match picks index 1,
            // anything else index 0. SaveSettings stores the selected index itself, not the item
            // text.
            if (userLookup.SelectByKey(StringTable.PayablesLotKey()).Rows[0][StringTable.SettingValueKey()].ToString() == StringTable.GetText172())
            {
                payablesComboBox.SelectedIndex = 1;
            }
            else
            {
                payablesComboBox.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form even while a child
        /// control has focus. Escape disposes the form without saving.
        /// </summary>
        private void OptionsForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                Dispose();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                SaveSettings();
            }
        }

        private void ExchangeRateTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            numericValidator.FilterDecimalKey(sender, e, exchangeRateTextBox.Text);
        }
        private void SaveButton_Click(object sender, System.EventArgs e)
        {
            SaveSettings();
        }



        private void SaveSettings()
        {
            int isValorPctCifLobIva = 0;

            if (chargeAtEndCheckBox.Checked)
            {
                isValorPctCifLobIva = 1;
            }
            else
            {
                isValorPctCifLobIva = 0;
            }

            // Text equal to GetText33 stops the whole save before anything is written and leaves
            // focus in the rate box.
            if (exchangeRateTextBox.Text == StringTable.GetText33())
            {
                exchangeRateTextBox.Focus();

                return;
            }

            double exchangeRate = 0;
            if (exchangeRateTextBox.Text != StringTable.GetText32())
            {
                exchangeRate = System.Convert.ToDouble(exchangeRateTextBox.Text);
            }

            int condicionFacturar = 0;

            if (printFormatComboBox.SelectedItem.ToString() == StringTable.HalfLetterText())
            {
                condicionFacturar = 1;
            }

            int isControlPorcentaje = 0;
            if (boldCheckBox.Checked)
            {
                isControlPorcentaje = 1;
            }

            // The payables record is written first, and its result is not checked, so it is stored
            // even when the settings update below reports no rows.
            System.Collections.Generic.List<string[]> payablesValues = new System.Collections.Generic.List<string[]>();

            payablesValues.Add(new string[] { StringTable.SettingValueKey(), payablesComboBox.SelectedIndex.ToString() });

            userLookup.UpdateRecord(StringTable.PayablesLotKey(), payablesValues);

            System.Collections.Generic.List<string[]> settingsValues = new System.Collections.Generic.List<string[]>
            {
                new string[] { StringTable.ChargeAtEndKey(),isValorPctCifLobIva.ToString() },
                new string[] { StringTable.ExchangeRateKey(),exchangeRate.ToString() },
                new string[] { StringTable.PrintFormatKey(),condicionFacturar.ToString() },
                new string[] { StringTable.BoldFontKey(),isControlPorcentaje.ToString() }
            };

            // A count above 0 is success: the static MainForm fields take the new values, with
            // condicionFacturar 1 choosing HalfLetterFormat, and the form is disposed. On 0 the
            // form stays open with its edits after the message.
            if (salesDayStatus.UpdateRecord(null, settingsValues) > 0)
            {
                MainForm.ShowTooltips = chargeAtEndCheckBox.Checked;

                if (condicionFacturar == 1)
                {
                    MainForm.QuantityFormat = StringTable.HalfLetterFormat();
                }
                else
                {
                    MainForm.QuantityFormat = StringTable.GetText124();
                }

                MainForm.IsDemoMode = boldCheckBox.Checked;

                Dispose();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(StringTable.SaveErrorText(), StringTable.SaveErrorCaption());
            }
        }

        private void ExchangeRateTextBox_Click(object sender, System.EventArgs e)
        {
            TextBoxPopup.ShowTextPopup((System.Windows.Forms.TextBox)sender);
        }

        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
