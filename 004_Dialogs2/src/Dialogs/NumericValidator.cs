/*
 * Provides numeric helpers for text input. Two checks use TryParse with invariant culture and
 * NumberStyles.Any. Three KeyPress filters accept or reject a character by setting Handled. Each
 * filter accepts digits. The decimal filters also accept one separator, refusing it when the
 * current text already contains StringTable.GetText33.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using App.Strings;
using Dialogs2;

namespace Dialogs
{
	internal class NumericValidator
	{
		public bool IsNumeric(object value)
		{
			double result;
			// Convert.ToString(null) gives an empty string, which fails to parse, so null yields
			// false.
			return double.TryParse(System.Convert.ToString(value), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out result);
		}

		public bool IsInteger(object value)
		{
			int result;
			return int.TryParse(System.Convert.ToString(value), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out result);
		}

		public void FilterDecimalKey(object sender, System.Windows.Forms.KeyPressEventArgs e, string currentText)
		{
			// Handled = false lets the keystroke through, and true swallows it.
			if (char.IsDigit(e.KeyChar))
			{
				e.Handled = false;
			}
			else if (char.IsControl(e.KeyChar))
			{
				// All control characters pass here, including backspace and clipboard shortcuts.
				e.Handled = false;
			}
			else if (char.IsSeparator(e.KeyChar))
			{
				e.Handled = true;
			}
			else if (e.KeyChar.ToString() == StringTable.GetText33() && currentText.IndexOf(StringTable.GetText33()) == -1)
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		public void FilterIntegerKey(object sender, System.Windows.Forms.KeyPressEventArgs e, string currentText)
		{
			if (char.IsDigit(e.KeyChar))
			{
				e.Handled = false;
			}
			else if (char.IsControl(e.KeyChar))
			{
				e.Handled = false;
			}
			else if (char.IsSeparator(e.KeyChar))
			{
				e.Handled = true;
			}
			else
			{
				e.Handled = true;
			}
		}

		public void FilterDecimalTextBox(object sender, System.EventArgs e)
		{
			// Casts e to KeyPressEventArgs, so this must be wired to a KeyPress event. Of the
			// control characters, only backspace passes here.
			char keyChar = ((System.Windows.Forms.KeyPressEventArgs)e).KeyChar;
			System.Windows.Forms.TextBox textBox = (System.Windows.Forms.TextBox)sender;
			if (char.IsDigit(keyChar))
			{
				((System.Windows.Forms.KeyPressEventArgs)e).Handled = false;
			}
			else if (keyChar == '\b')
			{
				((System.Windows.Forms.KeyPressEventArgs)e).Handled = false;
			}
			else if (keyChar == '.' && textBox.Text.IndexOf(StringTable.GetText33()) == -1)
			{
				((System.Windows.Forms.KeyPressEventArgs)e).Handled = false;
			}
			else
			{
				((System.Windows.Forms.KeyPressEventArgs)e).Handled = true;
			}
		}
	}
}
