/*
 * Queries and updates order and product rows through the inherited Database member, with the order
 * table and key column set in the constructor. Query text comes from StringTable fragments. Text
 * values are mostly bound as named parameters, while numbers, column names, sort text and limits
 * are spliced into the text. Bulk methods such as InsertOrderLines and FindByValues number their
 * parameters with a running index, so each generated placeholder matches one bound value.
 * SaveProductChange pairs a product update with a follow-up movement insert that depends on values
 * read before the update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using App.Strings;
using Dialogs;
using Dialogs2;
using FuncGen.SmartPoint;

namespace App.Data
{
    class OrderRepository : TableAccessBase
    {
        public OrderRepository()
        {
            TableName = StringTable.OrderTableName();
            KeyColumn = StringTable.OrderKeyColumn();
        }
        /// <summary>
        /// Builds one statement with a fragment per line. The line code is bound under a name made
        /// by appending the index to GetText57(), and the quantity is written into the text twice
        /// with the invariant culture. For two lines the parameters are the reference plus indexed
        /// names 0 and 1. An empty list yields just the start and end fragments.
        /// </summary>
        public FuncGen.ResultJson InsertOrderLines(int orderId, string reference, List<ObjSurtir> lines)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.InsertLinesParameter(), reference });
            string sql = StringTable.SqlOrderLinesStart();
            int index = 0;
            foreach (ObjSurtir line in lines)
            {
                parameters.Add(new string[] { StringTable.GetText57() + index, line.codigo });
                sql += StringTable.GetText48() + Convert.ToString(line.cantidad, System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetString385() + index + StringTable.SqlLineCodeMiddle() + index + StringTable.GetText53() + Convert.ToString(line.cantidad, System.Globalization.CultureInfo.InvariantCulture) + StringTable.SqlInsertLineEnd();
                index++;
            }
            sql = sql + StringTable.GetText149();
            // All lines go through a single ExecuteWithParams call. Any affected row gives
            // ResultJson(1, count, 0); none gives ResultJson(0, count, 101).
            int affected = Database.ExecuteWithParams(sql, parameters);
            if (affected > 0)
                return new FuncGen.ResultJson(1, affected.ToString(), 0);
            return new FuncGen.ResultJson(0, affected.ToString(), 101);
        }
        /// <summary>
        /// Same construction as InsertOrderLines, with the update fragments and
        /// UpdateLinesParameter. The index keeps each code placeholder aligned with its bound
        /// value, and the same 1/0 and 101 result codes apply.
        /// </summary>
        public FuncGen.ResultJson UpdateOrderLines(int orderId, string reference, List<ObjSurtir> lines)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.UpdateLinesParameter(), reference });
            string sql = StringTable.SqlOrderLinesStart();
            int index = 0;
            foreach (ObjSurtir line in lines)
            {
                parameters.Add(new string[] { StringTable.GetText57() + index, line.codigo });
                sql += StringTable.GetString380() + Convert.ToString(line.cantidad, System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetString385() + index + StringTable.SqlLineCodeMiddle() + index + StringTable.SqlMiddleSeparator() + Convert.ToString(line.cantidad, System.Globalization.CultureInfo.InvariantCulture) + StringTable.SqlUpdateLineEnd();
                index++;
            }
            sql = sql + StringTable.GetText149();
            int affected = Database.ExecuteWithParams(sql, parameters);
            if (affected > 0)
                return new FuncGen.ResultJson(1, affected.ToString(), 0);
            return new FuncGen.ResultJson(0, affected.ToString(), 101);
        }
        /// <summary>
        /// changes holds [column, value] pairs. Each column name goes into the assignment text and
        /// also names its parameter, so the pair itself is the binding. The method appends the key
        /// pair, reads the current row, runs the update, and on success may insert one movement
        /// row. It returns 1 if the update touched a row, else 0; the count from the movement
        /// insert does not affect the result.
        /// </summary>
        public int SaveProductChange(string code, List<string[]> changes, string reason)
        {
            string sql = StringTable.SqlUpdateProductPrefix();
            double? newStock = null;
            double? newCost = null;
            double? newPrice = null;
            for (int i = 0; i < changes.Count; i++)
            {
                if (i > 0)
                    sql += StringTable.GetText42();
                sql = sql + changes[i][0] + StringTable.SqlAssignParameter() + changes[i][0];
                if (changes[i][0].ToString() == StringTable.GetText122())
                    newStock = Convert.ToDouble(changes[i][1]);
                else if (changes[i][0].ToString() == StringTable.GetText26())
                    newCost = Convert.ToDouble(changes[i][1]);
                else if (changes[i][0].ToString() == StringTable.GetText27())
                    newPrice = Convert.ToDouble(changes[i][1]);
            }
            sql = sql + StringTable.SqlWhereKeyPrefix() + KeyColumn + StringTable.SqlWhereKeySuffix();
            // Added after the loop, so the key is bound but does not appear in the assignment
            // list; this adds an entry to the list the caller passed in.
            changes.Add(new string[] { StringTable.KeyParameter(), code });
            // Read before the update, so currentStock, currentPrice and the fallback cost hold the
            // old values that the comparisons below need. Rows[0] throws if no row matches code.
            DataTable current = SelectByKey(code);
            double currentStock = Convert.ToDouble(current.Rows[0][StringTable.GetText122()]);
            double currentPrice = Convert.ToDouble(current.Rows[0][StringTable.GetText27()]);
            if (Database.ExecuteWithParams(sql, changes) > 0)
            {
                // A movement row is considered only when the stock column was among the changes; a
                // price change without stock in the list writes no movement.
                if (newStock != null)
                {
                    if (newStock != currentStock)
                    {
                        int movementType = 0; double? difference = null;
                        // An increase gives type 1, a decrease type 0, with a positive difference
                        // either way: current 10 and new 14 give type 1 and 4; new 7 gives type 0
                        // and 3.
                        if (newStock > currentStock)
                        {
                            movementType = 1; difference = newStock - currentStock;
                        }
                        else
                        {
                            movementType = 0; difference = currentStock - newStock;
                        }
                        // When the price also changed, the reason is prefixed with GetText37, the
                        // new price and SuffixText before it is bound.
                        if (newPrice != null && currentPrice != newPrice)
                           reason = StringTable.GetText37() + newPrice + StringTable.SuffixText() + reason;
                        // Falls back to the cost from the row read before the update when cost was
                        // not among the changes.
                        if (newCost == null)
                            newCost = Convert.ToDouble(current.Rows[0][StringTable.GetText26()]);
                        // Type, difference and cost are spliced into the text with the invariant
                        // culture, followed by MainForm.CurrentUserName; code and reason are bound
                        // as parameters.
                        string _sql = StringTable.SqlInsertMovementPrefix() + movementType + StringTable.GetText42() + difference.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetText42() + newCost.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.SqlInsertMovementUser() + MainForm.CurrentUserName + StringTable.GetText45();
                        List<string[]> fooArgs = new List<string[]>();
                        fooArgs.Add(new string[] { StringTable.GetText57(), code });
                        fooArgs.Add(new string[] { StringTable.ReasonParameter(), reason });
                        Database.ExecuteWithParams(_sql, fooArgs);
                    }
                    else
                    {
                        // Stock unchanged but price changed: writes a movement with type 1 and
                        // SqlMiddleSeparator in place of a difference, carrying the prefixed
                        // reason and the cost.
                        if (newPrice != null && currentPrice != newPrice)
                        {
                            reason = StringTable.GetText37() + newPrice + StringTable.SuffixText() + reason;
                            if (newCost == null)
                                newCost = Convert.ToDouble(current.Rows[0][StringTable.GetText26()]);
                            string _sql = StringTable.SqlInsertMovementPrefix() + 1 + StringTable.SqlMiddleSeparator() + newCost.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.SqlInsertMovementUser() + MainForm.CurrentUserName + StringTable.GetText45();
                            List<string[]> fooArgs = new List<string[]>();
                            fooArgs.Add(new string[] { StringTable.GetText57(), code });
                            fooArgs.Add(new string[] { StringTable.ReasonParameter(), reason });
                            Database.ExecuteWithParams(_sql, fooArgs);
                        }
                    }
                }
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Values equal to MainForm.ProcessName are skipped, and index advances only for kept
        /// values, so placeholder names stay consecutive. For [a, ProcessName, b], a gets index 0
        /// and b gets 1. If every value is skipped, the placeholder text keeps its starting value
        /// and no parameters are bound.
        /// </summary>
        public DataTable FindByValues(List<string> values)
        {
            string placeholders = StringTable.GetText32();
            List<string[]> parameters = new List<string[]>();
            int index = 0;
            foreach (string value in values)
            {
                if (value != MainForm.ProcessName)
                {
                    // Compared against its starting value to tell whether this is the first kept
                    // value, so a separator goes only before the later ones.
                    if (placeholders != StringTable.GetText32())
                        placeholders = placeholders + StringTable.GetText42();
                    placeholders = placeholders + StringTable.GetText57() + index;
                    parameters.Add(new string[] { StringTable.GetText57() + index, value });
                    index++;
                }
            }
            return Database.QueryWithParams(StringTable.SqlSelectByValuesPrefix() + placeholders + StringTable.SqlSelectByValuesSuffix(), parameters);
        }
        /// <summary>
        /// Passing AllCodesValue leaves out the code parameter and its condition. detailed adds the
        /// optional column, join and group fragments at fixed slots in the assembled text.
        /// </summary>
        public DataTable SearchByCode(string code, bool detailed = true)
        {
            List<String[]> parameters = new List<string[]>();
            string condition = StringTable.GetText32();
            if (code != StringTable.AllCodesValue())
            {
                parameters.Add(new string[] { StringTable.CodeParameter(), code });
                condition += StringTable.SqlCodeCondition();
            }
            string extraColumns = StringTable.GetText32();
            string extraJoin = StringTable.GetText32();
            string extraGroup = StringTable.GetText32();
            if (detailed)
            {
                extraColumns = StringTable.SqlSearchOptionalColumns();
                extraJoin = StringTable.SqlSearchOptionalJoin();
                extraGroup = StringTable.SqlSearchOptionalGroup();
            }
            string sql = extraColumns + StringTable.SqlSearchPart1() + extraJoin + StringTable.SqlSearchPart2() + extraGroup + StringTable.SqlSearchPart3() + condition;
            return Database.QueryWithParams(sql, parameters);
        }
        public DataTable GetAll()
        {
            List<String[]> parameters = new List<string[]>();
            return Database.QueryWithParams(StringTable.SqlSelectAllOrders(), parameters);
        }
        public DataTable GetByName(string name)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.GetText57(), name });
            return Database.QueryWithParams(StringTable.SqlSelectOrderByName(), parameters);
        }
        public DataTable SearchByText(string text, bool byWords = false)
        {
            if (byWords)
            {
                // Splits on single spaces. Words equal to GetText32 are skipped. Each parameter
                // and its condition use the same position i, so names can skip numbers but always
                // match. Each value is wrapped in LikeWildcard on both sides, and conditions are
                // joined with SqlAndOperator.
                string[] words = text.Split(' ');
                List<String[]> parameters = new List<string[]>();
                string conditions = StringTable.GetText32();
                for (int i = 0; i < words.Length; i++)
                {
                    if (words[i] != StringTable.GetText32())
                    {
                        parameters.Add(new string[] { StringTable.TextParameter() + i, StringTable.LikeWildcard() + words[i] + StringTable.LikeWildcard() });
                        if (conditions != StringTable.GetText32())
                            conditions += StringTable.SqlAndOperator();
                        conditions = conditions + StringTable.SqlWordCondition() + i;
                    }
                }
                return Database.QueryWithParams(StringTable.SqlSearchWordsPrefix() + conditions + StringTable.SqlSearchWordsSuffix(), parameters);
            }
            else
            {
                List<String[]> parameters = new List<string[]>();
                parameters.Add(new string[] { StringTable.TextParameter(), StringTable.LikeWildcard() + text + StringTable.LikeWildcard() });
                int number;
                // Both queries get the same wrapped parameter; text that parses as an int picks
                // the numeric query. For example, 42 uses SqlSearchNumeric and 42a uses
                // SqlSearchText.
                if (int.TryParse(text, out number))
                    return Database.QueryWithParams(StringTable.SqlSearchNumeric(), parameters);
                return Database.QueryWithParams(StringTable.SqlSearchText(), parameters);
            }
        }
        public DataTable GetByNumber(string number)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.NumberParameter(), number });
            return Database.QueryWithParams(StringTable.SqlSelectByNumber(), parameters);
        }
        public DataTable GetByCodeAndLimit(string code, int quantity, int? limit = null)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.CodeParameter(), code });
            parameters.Add(new string[] { StringTable.QuantityParameter(), quantity.ToString() });
            string limitClause = StringTable.GetText32();
            // A given limit is written into the text, so 20 gives SqlLimitPrefix, 20, SuffixText.
            // null leaves the clause at its starting value.
            if (limit != null)
                limitClause = StringTable.SqlLimitPrefix() + limit + StringTable.SuffixText();
            string sql = StringTable.SqlSelectByCodeAndQuantity() + limitClause;
            return Database.QueryWithParams(sql, parameters);
        }
        public int UpdateQuantity(string code, int quantity)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.GetText57(), code });
            parameters.Add(new string[] { StringTable.QuantityParameter(), quantity.ToString() });
            return Database.ExecuteWithParams(StringTable.SqlUpdateQuantity(), parameters);
        }
        public DataTable FindByAmount(string code, double amount)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.GetText57(), code });
            // amount.ToString() uses the current culture, so the bound text follows the machine's
            // decimal separator.
            parameters.Add(new string[] { StringTable.AmountParameter(), amount.ToString() });
            return Database.QueryWithParams(StringTable.SqlSelectByAmount(), parameters);
        }
        public int CountRecords()
        {
            return Database.ScalarInt(StringTable.SqlCountRecords());
        }
        public DataTable GetByCategory(string category)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.GetText57(), category });
            return Database.QueryWithParams(StringTable.SqlSelectByCategory(), parameters);
        }
        public DataTable GetByFilter(string code, string columns)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.GetText57(), code });
            // columns is spliced into the query text between the prefix and the suffix, so it must
            // be column syntax; only code is bound.
            return Database.QueryWithParams(StringTable.SqlFilterPrefix() + columns + StringTable.SqlFilterSuffix(), parameters);
        }
        public DataTable GetByFilterWithSort(string code, string sort)
        {
            List<String[]> parameters = new List<string[]>();
            parameters.Add(new string[] { StringTable.GetText57(), code });
            string orderClause = StringTable.GetText32();
            // The ordering fragment is added only when sort differs from the starting value; sort
            // itself is spliced into the text.
            if (sort != StringTable.GetText32())
            {
                orderClause = StringTable.SqlOrderByPrefix() + sort;
            }
            return Database.QueryWithParams(StringTable.SqlSortedFilterPrefix() + orderClause + StringTable.SqlSortedFilterSuffix(), parameters);
        }
    }
}
