/*
 * Key-press filters and text-box helpers for Windows Forms inputs, plus a delimited-text writer
 * for a DataTable. The filter methods take a KeyPress event's arguments and set Handled to true to
 * reject a character or false to let it through, so they belong in a KeyPress handler that runs
 * before the character reaches the box. ApplyWatermark keeps its placeholder alive through focus
 * handlers it attaches to the box. ExportTableToCsv builds the whole output in memory before
 * writing it in one go.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using App.Strings;

namespace Dialogs
{
    class TextInputHelpers
    {
        /// <summary>
        /// Accepts digits, control keys and at most one separator; the separator count is checked
        /// against containerName, so that argument must hold the field's current text for the
        /// one-separator rule to hold.
        /// </summary>
        public void FilterSingleDecimalKeyPress(object sender, KeyPressEventArgs e, string containerName)
        {
            if (char.IsDigit(e.KeyChar))
            {   // Check if it is a number
                e.Handled = false;
                return;
            }
            if (char.IsControl(e.KeyChar))
            {   // Check if it is a control character (backspace, tab, etc..)
                e.Handled = false;
                return;
            }
            if (char.IsSeparator(e.KeyChar))
            {   // Do not allow separators (spaces)
                e.Handled = true;
                return;
            }
            if (e.KeyChar.ToString() == StringTable.GetText33() && containerName.IndexOf(StringTable.GetText33()) == -1)
            {    // Allow the separator only if the input field doesn't already contain it
                e.Handled = false;
                return;
            }

            // Not a Number nor the separator
            e.Handled = true;
        }

        /// <summary>
        /// Same checks as FilterSingleDecimalKeyPress without the separator branch, so only digits
        /// and control characters pass; containerName is never read.
        /// </summary>
        public void FilterDigitsKeyPress(object sender, KeyPressEventArgs e, string containerName)
        {
            if (char.IsDigit(e.KeyChar))
            {   // Check if it is a number
                e.Handled = false;
                return;
            }
            if (char.IsControl(e.KeyChar))
            {   // Check if it is a control character (backspace, tab, etc..)
                e.Handled = false;
                return;
            }
            if (char.IsSeparator(e.KeyChar))
            {   // Do not allow separators (spaces)
                e.Handled = true;
                return;
            }

            // Not a Number
            e.Handled = true;
        }

        /// <summary>
        /// Casts both arguments, so it must be wired to a TextBox's KeyPress event; any other
        /// sender or event args throws InvalidCastException.
        /// </summary>
        public void FilterDecimalKeyPress(object sender, EventArgs e)
        {
            char c = ((KeyPressEventArgs)e).KeyChar;
            TextBox tb = (TextBox)sender;
            if (char.IsDigit(c))
            {   // Check if it is a number
                ((KeyPressEventArgs)e).Handled = false;
                return;
            }
            if (c == (char)Keys.Back)
            {   // Allow backspace
                ((KeyPressEventArgs)e).Handled = false;
                return;
            }
            // A '.' passes only while the current text lacks the StringTable.GetText33() string;
            // control keys other than backspace have no branch here and are rejected below.
            if (c == '.' && tb.Text.IndexOf(StringTable.GetText33()) == -1)
            {    // Allow a point if the input field doesn't already contain the separator
                ((KeyPressEventArgs)e).Handled = false;
                return;
            }

            // Not a Number nor the separator
            ((KeyPressEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Blocks every key except backspace once the text has reached maxLenght characters; with
        /// maxLenght 5 and five characters typed, the sixth key press is dropped while backspace
        /// still works.
        /// </summary>
        public void LimitLengthKeyPress(object sender, EventArgs e, int maxLenght)
        {
            char c = ((KeyPressEventArgs)e).KeyChar;
            TextBox tb = (TextBox)sender;
            if (c == (char)Keys.Back)
            {   // Allow backspace
                ((KeyPressEventArgs)e).Handled = false;
                return;
            }

            // Below the limit Handled is left untouched, so a filter that ran earlier on the same
            // event keeps its verdict.
            if (tb.Text.Length >= maxLenght) { ((KeyPressEventArgs)e).Handled = true; }

        }

        /// <summary>
        /// Each call attaches another pair of focus handlers, and both closures capture
        /// textoOriginal to recognise and restore the placeholder.
        /// </summary>
        public void ApplyWatermark(TextBox textBox, string textoOriginal)
        {
            textBox.ForeColor = System.Drawing.Color.LightGray;
            textBox.Font = new System.Drawing.Font(StringTable.GetText85(), 12, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textBox.Text = textoOriginal;
            textBox.SelectAll();

            // The swap happens only while the text still equals textoOriginal, so typed content
            // that matches the placeholder exactly is cleared too.
            EventHandler gfocus = new EventHandler((s, e) =>
            {
                if (((TextBox)s).Text.Equals(textoOriginal))
                {
                    ((TextBox)s).ForeColor = System.Drawing.SystemColors.GrayText;
                    ((TextBox)s).Font = new System.Drawing.Font(StringTable.GetText85(), 12);
                    ((TextBox)s).Text = StringTable.GetText32();
                }
            });

            // Text that is null, empty or whitespace only is replaced by the placeholder again;
            // three spaces become textoOriginal.
            EventHandler lfocus = new EventHandler((s, e) =>
            {
                if (string.IsNullOrWhiteSpace(((TextBox)s).Text))
                {
                    ((TextBox)s).ForeColor = System.Drawing.Color.LightGray;
                    ((TextBox)s).Font = new System.Drawing.Font(StringTable.GetText85(), 12, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    ((TextBox)s).Text = textoOriginal;
                }
            });

            textBox.GotFocus += gfocus;
            textBox.LostFocus += lfocus;
        }

        /// <summary>
        /// Every field, header names included, is followed by StringTable.GetText323() and every
        /// line ends with StringTable.GetText324(), so each line also carries a trailing delimiter.
        /// </summary>
        public void ExportTableToCsv(DataTable dt, string filePath)
        {
            StringBuilder sb = new StringBuilder();

            foreach (DataColumn dc in dt.Columns)
            {
                sb.Append(dc.ColumnName);
                sb.Append(StringTable.GetText323());
            }
            sb.Append(StringTable.GetText324());

            foreach (DataRow dr in dt.Rows)
            {
                foreach (var item in dr.ItemArray)
                {
                    // Line breaks become spaces so each record stays on one line, and in decimal
                    // values every '.' becomes ','.
                    string text = item.ToString().Replace('\n', ' ')
                                            .Replace('\r', ' ');
                    if (item is double || item is float || item is decimal)
                        text = text.Replace('.', ',');
                    // Quoting runs after the rewrites above; a field holding the delimiter or a
                    // quote is wrapped in quotes with inner quotes doubled, so say "hi" becomes
                    // "say ""hi""".
                    if (text.Contains(StringTable.GetText323()) || text.Contains("\""))
                        text = "\"" + text.Replace("\"", "\"\"") + "\"";
                    sb.Append(text);
                    sb.Append(StringTable.GetText323());
                }
                sb.Append(StringTable.GetText324());
            }

            // The path constructor overwrites an existing file and writes UTF-8 without a byte
            // order mark; Close flushes the buffered text and releases the file.
            System.IO.StreamWriter sw = new System.IO.StreamWriter($"{filePath}");
            sw.Write(sb.ToString());
            sw.Close();
        }

    }
}
