/*
 * Runs one fixed query taken from StringTable through a MySqlDatabase and returns the resulting
 * rows as a DataTable.
 */
using App.Data;
using App.Strings;
using System.Data;

namespace Dialogs
{
    class RecordDataProvider
    {
        MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);

        public DataTable LoadRecords()
        {
            return database.Query(StringTable.GetText325());
        }
    }
}
