/*
 * Gives one table the shared key-based helpers plus a lookup by code. The code is bound as a
 * parameter, and the fixed query runs through the inherited Database connection instead of a
 * connection of its own.
 */
namespace App.Data
{
    using App.Strings;
    using Dialogs2;
    using System.Collections.Generic;
    using System.Data;

    internal class StockTable : TableAccessBase
    {
        public StockTable()
        {
            base.TableName = StringTable.jes();
            base.KeyColumn = StringTable.jet();
        }

        public DataTable SelectByCode(string codigo)
        {
            List<string[]> listaDeValores = new List<string[]>();
            listaDeValores.Add(new string[] { StringTable.GetText57(), codigo });
            return base.Database.QueryWithParams(StringTable.fyh(), listaDeValores);
        }
    }
}
