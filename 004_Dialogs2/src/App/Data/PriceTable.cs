/*
 * Gives one table the shared key-based helpers plus a method that runs one fixed query without
 * parameters and returns all its rows.
 */
namespace App.Data
{
    using App.Strings;
    using Dialogs;
    using Dialogs2;
    using System.Data;

    internal class PriceTable : TableAccessBase
    {
        private MySqlDatabase db = new MySqlDatabase(MainForm.LastMessage);

        public PriceTable()
        {
            base.TableName = StringTable.jcc();
            base.KeyColumn = StringTable.jcd();
        }

        public DataTable SelectAll()
        {
            return this.db.Query(StringTable.jce());
        }
    }
}
