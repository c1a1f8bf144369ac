using System;
using System.Windows.Forms;

namespace Dialogs
{
    /// <summary>
    /// The on-screen keyboard for a grid cell: it types into a box of its own and copies every
    /// change into the cell.
    /// </summary>
    public class KeypadForm : Dialogs2.KeyboardForm
    {
        public KeypadForm(DataGridViewCell cell) : this(cell, new TextBox { Text = Convert.ToString(cell.Value) })
        {
        }

        private KeypadForm(DataGridViewCell cell, TextBox box) : base(box)
        {
            box.TextChanged += delegate { cell.Value = box.Text; };
            Disposed += delegate { box.Dispose(); };
        }
    }
}
