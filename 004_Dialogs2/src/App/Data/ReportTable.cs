/*
 * Binds the shared key-based table helpers to one table name and key column.
 */
namespace App.Data
{
    using App.Strings;
    using Dialogs2;

    internal class ReportTable : TableAccessBase
    {
        public ReportTable()
        {
            base.TableName = StringTable.jeq();
            base.KeyColumn = StringTable.jer();
        }
    }
}
