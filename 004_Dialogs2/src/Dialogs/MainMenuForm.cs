using App.Data;

namespace Dialogs
{
    /// <summary>
    /// Read-only list of the active menus, as DatabaseGateway.LoadActive returns them for the
    /// assignment of their options (CodeAssignmentForm).
    /// </summary>
    public class MainMenuForm : DataTableForm
    {
        public MainMenuForm() : base(new DatabaseGateway(MainForm.LastMessage).LoadActive())
        {
        }
    }
}
