using System;
using System.Windows.Forms;

namespace Dialogs
{
    static class Program
    {
        /// <summary>
        /// The login window is the till's entry: it reads the saved settings, builds the
        /// connection and opens the main window. On a first run it writes the missing settings
        /// file with defaults and closes itself, so it is built again from the new file.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CashierLoginForm login = new CashierLoginForm();
            if (login.IsDisposed)
            {
                login = new CashierLoginForm();
            }
            Application.Run(login);
        }
    }
}
