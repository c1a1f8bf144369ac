using System;
using System.Drawing;
using System.Windows.Forms;
using App.Strings;

namespace Dialogs
{
    /// <summary>
    /// The touch-mode product search (MainForm.IsDirty): the on-screen keyboard types the code into
    /// the caller's box from the foot of the calling window, whose width and height it is given.
    /// When it closes with a code typed, the caller's callback, if any, takes the code.
    /// </summary>
    public class ProductPickerForm : Dialogs2.KeyboardForm
    {
        public delegate void SelectionCallback();

        /// <param name="flag">false only from the sales screen; the keyboard is the same for both.</param>
        public ProductPickerForm(TextBox target, SelectionCallback callback, int width, int height, bool flag) : base(target)
        {
            StartPosition = FormStartPosition.Manual;
            Location = new Point(Math.Max(0, (width - Width) / 2), Math.Max(0, height - Height));
            FormClosed += delegate
            {
                if (callback != null && target.Text != StringTable.GetText32())
                {
                    callback();
                }
            };
        }
    }
}
