/*
 * Three more table-access classes on TableAccessBase, each setting TableName and KeyColumn from
 * StringTable. SessionTable and StockTable2 build their own MySqlDatabase from
 * MainForm.LastMessage when created, while BranchTable queries through the inherited Database.
 */
using System.Collections.Generic;
using System.Data;
using App.Strings;
using Dialogs;
using Dialogs2;

namespace App.Data
{
    internal class SessionTable : TableAccessBase
    {
        MySqlDatabase mySqlDatabase = new MySqlDatabase(MainForm.LastMessage);

        public SessionTable()
        {
            TableName = StringTable.GetString3248();
            KeyColumn = StringTable.GetString3249();
        }
    }

    internal class BranchTable : TableAccessBase
    {
        public BranchTable()
        {
            TableName = StringTable.GetString3250();
            KeyColumn = StringTable.GetText1();
        }

        public DataTable LoadBranchRecords(string code, int branchId)
        {
            var parameters = new List<string[]>
            {
                new[] {StringTable.GetText135(), code},
            };
            // Code is bound as a parameter, while branchId is written into the SQL text between
            // two StringTable pieces.
            return this.Database.QueryWithParams(StringTable.GetString3251() + branchId + StringTable.GetString3252(), parameters);
        }
    }

    internal class StockTable2 : TableAccessBase
    {
        MySqlDatabase mySqlDatabase = new MySqlDatabase(MainForm.LastMessage);

        public StockTable2()
        {
            TableName = StringTable.GetString3253();
            KeyColumn = StringTable.GetString1343();
        }

        public DataTable LoadStockByBranch(int branchId)
        {
            var parameters = new List<string[]>
            {
                new[] {StringTable.GetString2953(), branchId.ToString()},
            };
            // The branch id is sent as its decimal string.
            return this.mySqlDatabase.QueryWithParams(StringTable.GetString3254(), parameters);
        }
    }
}
