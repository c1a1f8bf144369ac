/*
 * Data-access classes over single tables, each deriving from TableAccessBase and setting
 * TableName, and in most cases KeyColumn, from StringTable in its constructor. Their methods take
 * SQL text from StringTable and pass it to a database helper with parameters given as two-element
 * string arrays, name then value. The helper is either the inherited Database or a MySqlDatabase
 * that some classes build from MainForm.LastMessage when the instance is created. UserLookup
 * instead opens its own MySqlConnection, and RemoteRecordFetcher reads connection settings from
 * its table and calls a REST service. Numeric arguments become strings, either as parameter values
 * or, in InsertPayment, written into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using App.Strings;
using Dialogs;
using Dialogs2;
using MySql.Data.MySqlClient;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Serialization.Json;

namespace App.Data
{
    internal class ReportTables : TableAccessBase
    {
        public ReportTables()
        {
            TableName = StringTable.GetString3189();
            KeyColumn = StringTable.GetText174();
        }

        public DataTable LoadTableByKey(string key)
        {
            var sql = StringTable.GetString3190();
            // Each parameter is a two-element array with the name at index 0 and the value at
            // index 1. The by-key, by-code and by-owner loaders all bind under the same name and
            // differ only in their SQL text.
            var parameters = new List<string[]>
            {
                new[]{ StringTable.GetString2867(), key },
            };
            return this.Database.QueryWithParams(sql, parameters);
        }

        public DataTable LoadTableByCode(string key)
        {
            var sql = StringTable.GetString3191();
            var parameters = new List<string[]>
            {
                new[]{ StringTable.GetString2867(), key },
            };
            return this.Database.QueryWithParams(sql, parameters);
        }

        /// <summary>
        /// Builds one multi-row statement: a head wrapped around key, then for each row an opening
        /// piece, that row's parameter names each prefixed and separated, and a closing piece.
        /// Every pair of every row goes into one parameter list in row order, so two rows of three
        /// pairs give six placeholders and six parameters. An empty rows list leaves only the head
        /// and no parameters.
        /// </summary>
        public int ExecuteInsertBatch(string key, List<List<string[]>> rows)
        {
            var parameters = new List<string[]>();

            var sql = new System.Text.StringBuilder(StringTable.GetString3192() + key + StringTable.GetText50());
            foreach (var row in rows)
            {
                // Overwrites the value of each row's first pair with key, changing the caller's
                // lists in place; a row with no pairs makes row[0] throw
                // ArgumentOutOfRangeException.
                row[0][1] = key;
                sql = sql.Append(StringTable.GetString3193());
                for (var index = 0; index < row.Count; index++)
                {
                    if (index > 0)
                        sql = sql.Append(StringTable.GetText42());
                    sql = sql.Append(StringTable.GetString2875() + row[index][0]);
                    parameters.Add(row[index]);
                }

                sql = sql.Append(StringTable.GetText148());
            }

            return (int) this.Database.ExecuteInsertGetId(sql.ToString(), parameters);
        }

        /// <summary>
        /// Uses the same assembly as ExecuteInsertBatch but with its own head and per-row opening
        /// text. It also overwrites each row's first value with key and gets its result from
        /// ExecuteInsertGetId.
        /// </summary>
        public int ExecuteUpdateBatch(string key, List<List<string[]>> rows)
        {
            var parameters = new List<string[]>();

            var sql = new System.Text.StringBuilder(StringTable.GetString3194() + key + StringTable.GetText50());
            foreach (var row in rows)
            {
                row[0][1] = key;
                sql = sql.Append(StringTable.GetString3195());
                for (var index = 0; index < row.Count; index++)
                {
                    if (index > 0)
                        sql = sql.Append(StringTable.GetText42());
                    sql = sql.Append(StringTable.GetString2875() + row[index][0]);
                    parameters.Add(row[index]);
                }

                sql = sql.Append(StringTable.GetText148());
            }

            return (int) this.Database.ExecuteInsertGetId(sql.ToString(), parameters);
        }

        public DataTable LoadTableByOwner(string key)
        {
            var sql = StringTable.GetString3196();
            var parameters = new List<string[]>
            {
                new[]{ StringTable.GetString2867(), key },
            };
            return this.Database.QueryWithParams(sql, parameters);
        }

        public DataTable LoadAllTables()
        {
            string sql = StringTable.GetString3197();
            return this.Database.Query(sql);
        }

        public DataTable LoadTableById(string id)
        {
            var sql = StringTable.GetString3198();
            var parameters = new List<string[]>()
            {
                new[]{StringTable.GetText57(), id}
            };
            return this.Database.QueryWithParams(sql, parameters);
        }
    }

    internal class RemoteRecordFetcher : TableAccessBase
    {
        public RemoteRecordFetcher()
        {
            TableName = StringTable.GetString3199();
            KeyColumn = StringTable.GetString1937();
        }

        /// <summary>
        /// Settings come from the first row that SelectColumns returns for this table: base URL,
        /// basic-auth user and password, and two values bound as URL segments of a JSON GET
        /// request. The result is null when the status is not OK or when the body equals a
        /// StringTable value; otherwise it is the body deserialized into a Shipment. When the
        /// settings query returns no rows, no request is made and a Shipment built from fixed
        /// values is returned.
        /// </summary>
        public Shipment FetchRemoteRecord()
        {
            var settings = this.SelectColumns(StringTable.GetText111(), StringTable.GetText32());
            if (settings.Rows.Count > 0)
            {
                new Shipment();
                var client = new RestClient(settings.Rows[0][StringTable.GetString1668()].ToString())
                {
                    Authenticator = new HttpBasicAuthenticator(settings.Rows[0][StringTable.GetString1132()].ToString(), settings.Rows[0][StringTable.GetString1935()].ToString())
                };
                var request = new RestRequest(StringTable.GetString3200(), Method.GET);
                request.AddUrlSegment(StringTable.GetString3201(), settings.Rows[0][StringTable.GetString1933()].ToString());

                request.AddUrlSegment(StringTable.GetString3202(), settings.Rows[0][StringTable.GetString1934()].ToString());
                request.RequestFormat = DataFormat.Json;
                var response = client.Execute(request);

                // Only status 200 counts as success, so other 2xx codes also show the message box.
                // A failed transport likewise leaves a non-OK status, and its ErrorMessage is
                // appended to the shown text.
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    System.Windows.Forms.MessageBox.Show(response.StatusDescription + StringTable.GetText324() + response.ErrorMessage,
                        StringTable.GetString2915() + response.StatusCode);
                    return null;
                }

                if (response.Content == StringTable.GetText32())
                {
                    return null;
                }

                var json = new JsonDeserializer();
                var result = json.Deserialize<Shipment>(response);
                return result;
            }

            return new Shipment(0, StringTable.GetString3203(), 548752);
        }
    }
    

    internal class InventoryStore : TableAccessBase
    {
        public InventoryStore()
        {
            TableName = StringTable.GetString3204();
            KeyColumn = StringTable.GetString474();
        }

        public DataTable LoadByCode(string code)
        {
            var parameters = new List<string[]>
            {
                new[]{ StringTable.GetString378(), code },
            };
            return this.Database.QueryWithParams(StringTable.GetString3205(), parameters);
        }

        public DataTable LoadAllItems()
        {
            return this.Database.QueryWithParams(StringTable.GetString3206(), null);
        }

        public int InsertItem(int id, string code)
        {
            var parameters = new List<string[]>
            {
                new[] {StringTable.GetString3207(), id.ToString()},
                new[] {StringTable.GetString378(), code},
            };
            return this.Database.ExecuteWithParams(StringTable.GetString3208(), parameters);
        }

        public bool ExistsByName(string name)
        {
            var parameters = new List<string[]>
            {
                new[]{ StringTable.GetString378(), name },
            };
            return this.Database.ScalarIntWithParams(StringTable.GetString3209(), parameters) > 0;
        }

        /// <summary>
        /// Copies rows found by OrderRepository.FindByValues into this table as text lines, one
        /// InsertLine call per row, each with value 1. Because nothing is batched, a failure
        /// partway leaves the earlier lines inserted.
        /// </summary>
        public void ImportRows(List<string> values)
        {
            var repository = new OrderRepository();
            var table = repository.FindByValues(values);
            foreach (DataRow row in table.Rows)
            {
                string quantity;
                if (row[StringTable.GetText29()].ToString() != StringTable.GetText165())
                {
                    quantity = Convert.ToDouble(row[StringTable.GetText122()]).ToString();
                }
                else
                {
                    quantity = Convert.ToInt32(row[StringTable.GetText122()]).ToString();
                }

                InsertLine(StringTable.GetString3210() + row[StringTable.GetString1005()] + StringTable.GetString3211() + row[StringTable.GetText28()] + StringTable.GetString3212() + quantity + StringTable.GetString2180(), 1);
            }
        }

        public int InsertLine(string text, int value)
        {
            var parameters = new List<string[]>
            {
                new[]{ StringTable.GetString3213(), text },
                new[]{ StringTable.GetString3214(), value.ToString() },
            };
            return this.Database.ExecuteWithParams(StringTable.GetString3215(), parameters);
        }
    }

    internal class UserLookup : TableAccessBase
    {
        public UserLookup()
        {
            TableName = StringTable.GetString3216();
            KeyColumn = StringTable.GetString3217();
        }

        /// <summary>
        /// Opens a MySqlConnection of its own, using MainForm.LastMessage as the connection string,
        /// instead of the inherited Database. It returns the first column of the first row as a
        /// string. When no row matches, Read returns false and GetString then throws, as it also
        /// does for a NULL value.
        /// </summary>
        public string LookupUserName(string key)
        {
            var connection = new MySqlConnection {ConnectionString = MainForm.LastMessage};

            connection.Open();
            var command = new MySqlCommand
            {
                Connection = connection,
                CommandText = StringTable.GetString3218()
            };

            command.Parameters.AddWithValue(StringTable.GetString3219(), key);
            var reader = command.ExecuteReader();
            reader.Read();

            var name = reader.GetString(0);
            connection.Close();

            return name;
        }
    }

    internal class ReadOnlyTable : TableAccessBase
    {
        public ReadOnlyTable()
        {
            TableName = StringTable.GetString3220();
        }
    }

    internal class SalesDayStatus : TableAccessBase
    {
        /// <summary>
        /// The field initializer runs for each instance before the constructor body, so every
        /// SalesDayStatus holds its own MySqlDatabase built from MainForm.LastMessage at creation
        /// time.
        /// </summary>
        private MySqlDatabase mySqlDatabase = new MySqlDatabase(MainForm.LastMessage);

        public SalesDayStatus()
        {
            TableName = StringTable.GetString3221();
        }

        /// <summary>
        /// Maps three status codes to their labels by exact, case-sensitive comparison; any other
        /// status, including null, returns fallback.
        /// </summary>
        public string ResolveStatusLabel(string status, string fallback = "")
        {
            if (status == StringTable.GetText177())
            {
                return StringTable.GetString3222();
            }

            if (status == StringTable.GetText176())
            {
                return StringTable.GetString3223();
            }

            return status == StringTable.GetText170() ? StringTable.GetString3224() : fallback;
        }

        /// <summary>
        /// Parses the first row of the server query with DateTime.Parse in the current culture; an
        /// empty result throws IndexOutOfRangeException at Rows[0].
        /// </summary>
        public DateTime GetServerDate()
        {
            return DateTime.Parse(this.mySqlDatabase.QueryWithParams(StringTable.GetString3225(), null).Rows[0][StringTable.GetString509()].ToString());
        }

        /// <summary>
        /// Returns false without querying while MainForm.IsMaintenance is set. Otherwise it counts
        /// rows for the day of MainForm.StartTime and reports true only above 3, so a count of 3
        /// still passes and 4 does not.
        /// </summary>
        public bool HasReachedDailyLimit()
        {
            if (MainForm.IsMaintenance)
            {
                return false;
            }

            // Date parts are joined without zero padding: month 3 and day 5 give "3" and "5", not
            // "03" and "05", so the stored values must match that form.
            var date = MainForm.StartTime.Year + StringTable.GetString837() + MainForm.StartTime.Month + StringTable.GetString837() + MainForm.StartTime.Day;
            var parameters = new List<string[]>
            {
                new[] {StringTable.GetString3226(), date},
            };

            return this.mySqlDatabase.ScalarIntWithParams(StringTable.GetString3227(), parameters) > 3;
        }

        public int InsertVisit(int first, int second)
        {
            var parameters = new List<string[]>
            {
                new[] {StringTable.GetString3228(), first.ToString()},
                new[] {StringTable.GetString3229(), second.ToString()},
            };
            return this.mySqlDatabase.ExecuteWithParams(StringTable.GetString3230(), parameters);
        }
    }

    internal class ConfigTable2 : TableAccessBase
    {
        public ConfigTable2()
        {
            TableName = StringTable.GetString3231();
            KeyColumn = StringTable.GetString3232();
        }
    }
    internal class CustomerSearch : TableAccessBase
    {
        MySqlDatabase mySqlDatabase = new MySqlDatabase(MainForm.LastMessage);

        public CustomerSearch()
        {
            TableName = StringTable.GetString3233();
            KeyColumn = StringTable.GetString474();
        }

        public DataTable SearchCustomers(string text)
        {
            var parameters = new List<string[]>
            {
                new[] {StringTable.GetText57(), text},
            };
            return this.mySqlDatabase.QueryWithParams(StringTable.GetString3234(), parameters);
        }
    }

    internal class ProviderSearch : TableAccessBase
    {
        MySqlDatabase mySqlDatabase = new MySqlDatabase(MainForm.LastMessage);

        public ProviderSearch()
        {
            TableName = StringTable.GetString3235();
            KeyColumn = StringTable.GetString3236();
        }

        public DataTable SearchProviders(string text)
        {
            var parameters = new List<string[]>
            {
                new[] {StringTable.GetString3237(), text},
            };
            return this.mySqlDatabase.QueryWithParams(StringTable.GetString3238(), parameters);
        }
    }

    internal class CodeSearch : TableAccessBase
    {
        public CodeSearch()
        {
            TableName = StringTable.GetString3239();
            KeyColumn = StringTable.GetString2443();
        }

        /// <summary>
        /// Wraps text in the same StringTable piece on both sides and binds it, then picks the
        /// query by whether the whole text parses as an int. "123" and " -7 " take the first query,
        /// while "12a" and "9999999999", which overflows int, take the second. Both queries receive
        /// the same wrapped value.
        /// </summary>
        public DataTable SearchByCode(string text)
        {
            var parameters = new List<string[]>
            {
                new[] {StringTable.GetString3219(), StringTable.GetString1128() + text + StringTable.GetString1128()},
            };
            if (int.TryParse(text, out _))
            {
                return this.Database.QueryWithParams(StringTable.GetString3240(), parameters);
            }

            return this.Database.QueryWithParams(StringTable.GetString3241(), parameters);
        }
    }
    internal class OrderStore : TableAccessBase
    {
        MySqlDatabase mySqlDatabase = new MySqlDatabase(MainForm.LastMessage);

        public OrderStore()
        {
            TableName = StringTable.GetString3242();
            KeyColumn = StringTable.GetString3243();
        }

        public DataTable LoadOrderLines(int orderId)
        {
            var parameters = new List<string[]>
            {
                new[] {StringTable.GetString2955(), orderId.ToString()},
            };
            return this.mySqlDatabase.QueryWithParams(StringTable.GetString3244(), parameters);
        }

        public DataTable LoadOrdersBetween(string from, string to)
        {
            var parameters = new List<string[]>
            {
                new[] {StringTable.GetString2963(), from},
                new[] {StringTable.GetString3134(), to},
            };
            return this.mySqlDatabase.QueryWithParams(StringTable.GetString3245(), parameters);
        }

        /// <summary>
        /// Method and code are bound as parameters, while amount and orderId are written into the
        /// SQL text. Amount is formatted with the invariant culture so the decimal mark is a period
        /// on any machine: 12.5 becomes "12.5" even where the current culture writes "12,5".
        /// </summary>
        public int InsertPayment(int orderId, double amount, string method, string code)
        {
            var parameters = new List<string[]>
            {
                new[] {StringTable.GetString3126(), method},
                new[] {StringTable.GetString378(), code},
            };

            var sql = StringTable.GetString3246() + amount.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetString397() + orderId + StringTable.GetString3247();
            return this.mySqlDatabase.ExecuteWithParams(sql, parameters);
        }
    }
    internal class PlaceholderTable : TableAccessBase
    {
        public PlaceholderTable()
        {
            TableName = StringTable.GetText29();
            KeyColumn = StringTable.GetText29();
        }
    }
}
