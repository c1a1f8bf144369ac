/*
 * Binds the shared key-based table helpers to one table name and key column, both set in the
 * constructor.
 */
namespace App.Data
{
    using App.Strings;
    using Dialogs;
    using Dialogs2;

    internal class UnitTable : TableAccessBase
    {
        private MySqlDatabase db = new MySqlDatabase(MainForm.LastMessage);

        public UnitTable()
        {
            base.TableName = StringTable.ita();
            base.KeyColumn = StringTable.GetText243();
        }
    }
}
