using System;
using System.Drawing;
using System.Windows.Forms;
using Dialogs;
using Dialogs2;

/// <summary>
/// Opens the on-screen keyboard for a text box, or the keypad for a grid cell, when
/// MainForm.UseOnScreenKeyboard is on. While one is open, isPopupOpen is set and lastPopupControl
/// names the box it types into, so a form can tell the keyboard's edits from its own. It sits in
/// the global namespace because it is called from both Dialogs and Dialogs2.
/// </summary>
public static class TextBoxPopup
{
    public static bool isPopupOpen;
    public static string lastPopupControl;

    /// <summary>
    /// Opens the keyboard just below the box.
    /// </summary>
    public static void ShowTextPopup(TextBox box)
    {
        if (MainForm.UseOnScreenKeyboard)
        {
            Open(new KeyboardForm(box), box.Name, box.PointToScreen(new Point(0, box.Height)));
        }
    }

    /// <summary>
    /// As ShowTextPopup, but moved back inside the screen where it would cross an edge.
    /// </summary>
    public static void ShowPopupClamped(TextBox box)
    {
        if (MainForm.UseOnScreenKeyboard)
        {
            KeyboardForm keyboard = new KeyboardForm(box);
            Rectangle screen = Screen.FromControl(box).WorkingArea;
            Point location = box.PointToScreen(new Point(0, box.Height));
            location.X = Math.Max(screen.Left, Math.Min(location.X, screen.Right - keyboard.Width));
            location.Y = Math.Max(screen.Top, Math.Min(location.Y, screen.Bottom - keyboard.Height));
            Open(keyboard, box.Name, location);
        }
    }

    /// <summary>
    /// Opens the keypad for a grid cell at a screen position.
    /// </summary>
    public static void ShowCellPopup(DataGridViewCell cell, int x, int y)
    {
        if (MainForm.UseOnScreenKeyboard)
        {
            Open(new KeypadForm(cell), cell.OwningColumn.Name, new Point(x, y));
        }
    }

    private static void Open(Form keyboard, string controlName, Point location)
    {
        keyboard.StartPosition = FormStartPosition.Manual;
        keyboard.Location = location;
        isPopupOpen = true;
        lastPopupControl = controlName;
        keyboard.FormClosed += delegate { isPopupOpen = false; };
        keyboard.Show();
    }
}
