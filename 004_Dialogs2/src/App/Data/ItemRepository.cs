/*
 * Reads and updates rows for one item table through a MySqlDatabase instance that the repository
 * owns. The constructor points the inherited TableName and KeyColumn at the item table. Each
 * method builds query text from StringTable fragments, binds text values as named parameters, and
 * returns a DataTable, a single value or an affected-row count. FindOrCreateId is the only method
 * that can insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using App.Strings;
using Dialogs;
using Dialogs2;

namespace App.Data
{
    class ItemRepository : TableAccessBase
    {
        /// <summary>
        /// Created with MainForm.LastMessage; every method here goes through this instance, not the
        /// Database member that OrderRepository uses.
        /// </summary>
        MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);
        public ItemRepository()
        {
            TableName = StringTable.ItemTableName();
            KeyColumn = StringTable.ItemKeyColumn();
        }
        /// <summary>
        /// A lookup result of 0 means not found. Only when create is true is a row inserted, with
        /// name bound as a parameter, and the id returned by the insert replaces the 0. For
        /// example, a missing item 7 with create false gives 0. name is dereferenced only in the
        /// insert branch.
        /// </summary>
        public int FindOrCreateId(int itemId, string name, bool create = false)
        {
            int id = database.ScalarInt(StringTable.SqlSelectItemIdPrefix() + itemId + StringTable.SqlWhereIdEnd());
            if (id == 0 && create)
            {
                List<String[]> parameters = new List<string[]>();
                parameters.Add(new string[] { StringTable.GetString378(), name.ToString() });
                id = Convert.ToInt32(database.ExecuteInsertGetId(StringTable.SqlInsertItemPrefix() + itemId + StringTable.SqlInsertItemSuffix(), parameters));
            }
            return id;
        }
        /// <summary>
        /// Binds itemId as a string parameter under ItemIdParameter; the Load methods below follow
        /// the same pattern and differ only in the query text.
        /// </summary>
        public DataTable LoadLines(int itemId)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.ItemIdParameter(), itemId.ToString() });
            return database.QueryWithParams(StringTable.SqlSelectItemLines(), parameters);
        }
        public DataTable LoadDetails(int itemId)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.ItemIdParameter(), itemId.ToString() });
            return database.QueryWithParams(StringTable.SqlSelectItemDetails(), parameters);
        }
        public DataTable LoadHistory(int itemId)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.ItemIdParameter(), itemId.ToString() });
            return database.QueryWithParams(StringTable.SqlSelectItemHistory(), parameters);
        }
        public DataTable LoadNotes(int itemId)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.ItemIdParameter(), itemId.ToString() });
            return database.QueryWithParams(StringTable.SqlSelectItemNotes(), parameters);
        }
        public DataTable LoadAttachments(int itemId)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.ItemIdParameter(), itemId.ToString() });
            return database.QueryWithParams(StringTable.SqlSelectItemAttachments(), parameters);
        }
        public DataTable LoadTags(int itemId)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.ItemIdParameter(), itemId.ToString() });
            return database.QueryWithParams(StringTable.SqlSelectItemTags(), parameters);
        }
        /// <summary>
        /// Returns the FirstValueColumn of the first row as text, or null when the query returns no
        /// rows.
        /// </summary>
        public string GetFirstValue(int itemId)
        {
            DataTable table = database.Query(StringTable.SqlSelectFirstValuePrefix() + itemId);
            if (table.Rows.Count > 0)
            {
                return table.Rows[0][StringTable.FirstValueColumn()].ToString();
            }
            return null;
        }
        public int UpdateStock(int itemId, String name, double stock, double minimumStock)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.StockNameParameter(), name });
            // stock and minimumStock are written with the invariant culture, so the decimal
            // separator does not depend on the machine culture: 2.5 stays 2.5, not 2,5. Only name
            // is bound as a parameter, and the affected-row count is returned.
            return database.ExecuteWithParams(StringTable.SqlUpdateStockPrefix() + stock.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.SqlUpdateStockMiddle() + minimumStock.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.SqlUpdateStockWhere() + itemId + StringTable.SqlWhereIdEnd(), parameters);
        }
        public int UpdateName(int itemId, string name)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.NameParameter(), name });
            return database.ExecuteWithParams(StringTable.SqlUpdateNamePrefix() + itemId + StringTable.SqlUpdateNameSuffix(), parameters);
        }
    }
}
