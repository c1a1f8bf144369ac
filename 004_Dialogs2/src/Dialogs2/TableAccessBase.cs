/*
 * Provides generic table access that subclasses configure by setting TableName and KeyColumn in
 * their constructors. It offers select by key, column select with optional trailing SQL, update
 * and insert. Each method builds its statement from fixed fragments, the table and key names, and
 * the column names in the value list, then runs it through Database. Parameter names are derived
 * from the column names. TableName and KeyColumn are read at call time, so they must be set before
 * any call.
 */
namespace Dialogs2
{
    using App.Data;
    using App.Strings;
    using Dialogs;
    using System.Collections.Generic;
    using System.Data;

    internal class TableAccessBase
    {
        public string TableName;
        public string KeyColumn;
        /// <summary>
        /// Created per instance from MainForm.LastMessage and MainForm.SessionTimeout. StockTable
        /// queries through it directly.
        /// </summary>
        public MySqlDatabase Database = new MySqlDatabase(MainForm.LastMessage, MainForm.SessionTimeout);

        /// <summary>
        /// Binds the key under the isk name, so callers pass only the raw value.
        /// </summary>
        public DataTable SelectByKey(string codigo)
        {
            string sql = StringTable.ish() + this.TableName + StringTable.isi() + this.KeyColumn + StringTable.isj();
            List<string[]> listaDeValores = new List<string[]>();
            listaDeValores.Add(new string[] { StringTable.isk(), codigo });
            return this.Database.QueryWithParams(sql, listaDeValores);
        }

        /// <summary>
        /// whatReturn and extraSql go into the text as given and no parameters are sent. The
        /// defaults select every column with no extra clause.
        /// </summary>
        public DataTable SelectColumns(string whatReturn = "*", string extraSql = "")
        {
            string sqlStatement = StringTable.isl() + whatReturn + StringTable.ism() + this.TableName + StringTable.gnt() + extraSql;
            return this.Database.QueryWithParams(sqlStatement, null);
        }

        /// <summary>
        /// Each pair's first element is a column name, written twice with isp between, and pairs
        /// are joined by GetText42. When codigo is not null, the key condition is appended and the
        /// key pair is added to the caller's list, so that list is one longer after the call. When
        /// codigo is null, no key condition is added.
        /// </summary>
        public int UpdateRecord(string codigo, List<string[]> listaDeValores)
        {
            string sqlStatement = StringTable.isn() + this.TableName + StringTable.iso();
            for (int i = 0; i < listaDeValores.Count; i++)
            {
                if (i > 0)
                {
                    sqlStatement = sqlStatement + StringTable.GetText42();
                }
                sqlStatement = string.Concat(new object[] { sqlStatement, listaDeValores[i][0], StringTable.isp(), listaDeValores[i][0] });
            }
            if (codigo != null)
            {
                sqlStatement = sqlStatement + StringTable.isi() + this.KeyColumn + StringTable.isj();
                listaDeValores.Add(new string[] { StringTable.isk(), codigo });
            }
            return this.Database.ExecuteWithParams(sqlStatement, listaDeValores);
        }

        /// <summary>
        /// Lists each pair's first element as a column, then the same names prefixed with iss as
        /// values, so column and parameter order match. Example with columns A and B: A, B after
        /// fzo, then iss A, iss B after isr. With debug false it returns ExecuteInsertGetId; with
        /// debug true it returns the int from ExecuteWithParams, widened to long.
        /// </summary>
        public long InsertRecord(List<string[]> listaDeValores, bool debug = false)
        {
            string sql = StringTable.isq() + this.TableName + StringTable.fzo();
            for (int i = 0; i < listaDeValores.Count; i++)
            {
                if (i > 0)
                {
                    sql = sql + StringTable.GetText42();
                }
                sql = sql + listaDeValores[i][0];
            }
            sql = sql + StringTable.isr();
            for (int j = 0; j < listaDeValores.Count; j++)
            {
                if (j > 0)
                {
                    sql = sql + StringTable.GetText42();
                }
                sql = sql + StringTable.iss() + listaDeValores[j][0];
            }
            sql = sql + StringTable.hrz();
            if (!debug)
            {
                return this.Database.ExecuteInsertGetId(sql, listaDeValores);
            }
            return this.Database.ExecuteWithParams(sql, listaDeValores);
        }
    }
}
