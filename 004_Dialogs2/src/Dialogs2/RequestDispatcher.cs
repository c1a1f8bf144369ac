/*
 * Answers JSON requests. HandleRequest parses the text, reads an action name and hands the parsed
 * object to one private handler, which queries the data classes held in its fields and returns a
 * string. Those instances are created with the dispatcher and reused by every call. Most handlers
 * reply with a table turned to JSON by MiscUtilities.SerializeTable or JsonConvert, or with a
 * serialized ResultJson carrying a code and message. Any exception thrown while parsing or
 * handling is swallowed, and the caller gets the same fixed StringTable reply as for an unknown
 * action.
 */
using System;
using System.Collections.Generic;
using FuncGen;
using FuncGen.SmartPoint;
using App.Strings;
using App.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Dialogs2
{
    internal class RequestDispatcher
    {
        /// <summary>
        /// These objects are created once per dispatcher and shared by all handlers and requests.
        /// </summary>
        private RecordQueries recordQueries = new RecordQueries();
        private OrderRepository orderRepository = new OrderRepository();
        private UnitTable unitTable = new UnitTable();
        private ItemRepository itemRepository = new ItemRepository();
        private CodeSearch codeSearch = new CodeSearch();
        private OrderTable orderTable = new OrderTable();
        private UserLookup userLookup = new UserLookup();

        public string HandleRequest(string json)
        {
            try
            {
                var request = JObject.Parse(json);
                // If the action property is missing, the indexer returns null and ToString throws;
                // the catch below turns that into the fallback reply.
                var action = request[StringTable.GetString2876()].ToString();
                // Switches on a 32-bit hash of the action and then compares the full string, so an
                // action whose hash collides with a case but whose text differs falls through to
                // the fallback. A new action needs both its hash constant from the same function
                // and the equality check.
                switch (Fnv1aHasher.ComputeFnv1aHash(action))
                {
                    case 2941032496u:
                        if (action == StringTable.GetString2878())
                        {
                            return GetRecordsByText();
                        }

                        break;
                    case 3632715958u:
                        if (action == StringTable.GetString2880())
                        {
                            return GetRecordByKey(request);
                        }

                        break;
                    case 683175107u:
                        if (action == StringTable.GetString2879())
                        {
                            return GetRecordCount();
                        }

                        break;
                    case 258276491u:
                        if (action == StringTable.GetString2890())
                        {
                            return SavePurchase(request);
                        }

                        break;
                    case 1410540258u:
                        if (action == StringTable.GetString2881())
                        {
                            return GetConfiguredRecords();
                        }

                        break;
                    case 1530900662u:
                        if (action == StringTable.GetString2882())
                        {
                            return SaveProduct(request);
                        }

                        break;
                    case 967221032u:
                        if (action == StringTable.GetString2883())
                        {
                            return GetUnits();
                        }

                        break;
                    case 181521798u:
                        if (action == StringTable.GetString2884())
                        {
                            return SearchProductsByText(request);
                        }

                        break;
                    case 2696650699u:
                        if (action == StringTable.GetString2885())
                        {
                            return SearchProductsByCode(request);
                        }

                        break;
                    case 3915503668u:
                        if (action == StringTable.GetString2886())
                        {
                            return GetRecentRecords();
                        }

                        break;
                    case 3268970378u:
                        if (action == StringTable.GetString2887())
                        {
                            return GetProductsByCode();
                        }

                        break;
                    case 3335371391u:
                        if (action == StringTable.GetString2888())
                        {
                            return GetOlderRecords();
                        }

                        break;
                    case 2365466884u:
                        if (action == StringTable.GetString2889())
                        {
                            return CreateRestockOrder(request);
                        }

                        break;
                    case 1656478124u:
                        if (action == StringTable.GetString2702())
                        {
                            return GetItemValue(request);
                        }

                        break;
                    case 3816138989u:
                        if (action == StringTable.GetString2877())
                        {
                            return GetStatus();
                        }

                        break;
                }
            }
            catch (Exception)
            {
            }

            // Reached for an unknown action, for a hash match with different text, or after any
            // exception from parsing or from a handler.
            return StringTable.GetString2248();
        }


        private string GetStatus()
        {
            return JsonConvert.SerializeObject(new ResultJson(1, StringTable.GetText32()));
        }

        /// <summary>
        /// Passes true to SerializeTable, whereas every other table reply in this class passes
        /// false.
        /// </summary>
        private string GetRecordByKey(JObject request)
        {
            var key = request[StringTable.GetText159()].ToString();
            return MiscUtilities.SerializeTable(this.orderRepository.SelectByKey(key), true);
        }

        /// <summary>
        /// A non-empty result is sent as a table; an empty one becomes ResultJson code 0 with a
        /// StringTable message and third argument 1.
        /// </summary>
        private string GetConfiguredRecords()
        {
            var table = this.orderRepository.SelectColumns(StringTable.GetString2891(), StringTable.GetString2892());
            return table.Rows.Count > 0
                ? MiscUtilities.SerializeTable(table, false)
                : JsonConvert.SerializeObject(new ResultJson(0, StringTable.GetString2893(), 1));
        }

        /// <summary>
        /// The DataTable goes straight to JsonConvert, which Newtonsoft writes as an array of row
        /// objects, rather than through MiscUtilities.SerializeTable.
        /// </summary>
        private string SearchProductsByText(JObject request)
        {
            var text = request[StringTable.GetString1681()].ToString();
            return JsonConvert.SerializeObject(this.orderRepository.SearchByText(text, false));
        }

        private string SearchProductsByCode(JObject request)
        {
            var text = request[StringTable.GetString1681()].ToString();
            return JsonConvert.SerializeObject(this.codeSearch.SearchByCode(text));
        }

        /// <summary>
        /// Validates every item before writing anything. An item is accepted only if its codigo
        /// finds a row whose flag column equals 1 and whose type is 0, 1 or 3, and if its cantidad
        /// is above 0; the first failed check adds one message for that item. Any message stops the
        /// whole order, so with three items and the second unknown nothing is inserted and code 0
        /// comes back with third argument 100. An empty items array passes an empty list to
        /// InsertOrderLines.
        /// </summary>
        private string CreateRestockOrder(JObject request)
        {
            var errors = new List<string>();

            // Convert.ToInt32 on non-numeric text throws, so the request ends in the fallback
            // reply through HandleRequest's catch.
            int branchId = Convert.ToInt32(request[StringTable.GetString2894()].ToString());
            string note = request[StringTable.GetString2895()].ToString();

            var items = (JArray) request[StringTable.GetString2896()];
            var accepted = new List<ObjSurtir>();
            foreach (var token in items)
            {
                // Each token must be a JSON object or the cast throws; its properties map onto
                // ObjSurtir by name, and only the first row found for its codigo is checked.
                var item = ((JObject) token).ToObject<ObjSurtir>();

                var found = this.orderRepository.SelectByKey(item.codigo);
                if (found.Rows.Count <= 0)
                {
                    errors.Add(item.codigo + StringTable.GetString2897());
                }
                else
                {
                    var row = found.Rows[0];
                    if (Convert.ToInt32(row[StringTable.GetString846()]) != 1)
                    {
                        errors.Add(item.codigo + StringTable.GetString2898());
                    }
                    else
                    {
                        int type = Convert.ToInt32(row[StringTable.GetText29()]);
                        if (type != 0 && type != 1 && type != 3)
                        {
                            errors.Add(item.codigo + StringTable.GetString2899());
                        }
                        else if (item.cantidad <= 0)
                        {
                            errors.Add(item.codigo + StringTable.GetString2900());
                        }
                        else
                        {
                            accepted.Add(item);
                        }
                    }
                }
            }

            // The error list is serialized to JSON text and then placed in a ResultJson that is
            // serialized again, so the client receives JSON nested inside a string.
            return errors.Count > 0
                ? JsonConvert.SerializeObject(new ResultJson(0, JsonConvert.SerializeObject(errors), 100))
                : JsonConvert.SerializeObject(this.orderRepository.InsertOrderLines(branchId, note, accepted));
        }

        private string GetItemValue(JObject request)
        {
            var id = request[StringTable.GetString2901()].ToString();
            // Returns the repository's string unchanged, without serialization; a non-numeric id
            // throws and yields the fallback reply.
            return this.itemRepository.GetFirstValue(Convert.ToInt32(id));
        }

        /// <summary>
        /// Updates when GetByName finds rows for the name and inserts otherwise. In both branches
        /// the fields object becomes name/value pairs through JToken.ToString, which gives a
        /// string's text without quotes and a nested object as JSON text. The insert list starts
        /// with the name under its own column, and the reply code is the update result or the
        /// insert result converted to int.
        /// </summary>
        private string SaveProduct(JObject request)
        {
            var name = request[StringTable.GetText159()].ToString();
            if (this.orderRepository.GetByName(name).Rows.Count > 0)
            {
                var fields = (JObject) request[StringTable.GetString2902()];


                var values = new List<string[]>();

                foreach (var JProperty in fields.Properties())
                {
                    values.Add(new[] {JProperty.Name, JProperty.Value.ToString()});
                }

                return JsonConvert.SerializeObject(new ResultJson(this.orderRepository.SaveProductChange(name, values, StringTable.GetString2903()), StringTable.GetText32()));
            }

            var newFields = (JObject) request[StringTable.GetString2902()];

            var newValues = new List<string[]> {new[] {StringTable.GetString1005(), name}};
            foreach (var JProperty2 in newFields.Properties())
            {
                newValues.Add(new[] {JProperty2.Name, JProperty2.Value.ToString()});
            }

            return JsonConvert.SerializeObject(new ResultJson(Convert.ToInt32(this.orderRepository.InsertRecord(newValues, true)), StringTable.GetText32()));
        }

        private string GetRecordsByText()
        {
            return MiscUtilities.SerializeTable(this.recordQueries.SelectByText(StringTable.GetString2904()), false);
        }

        private string GetUnits()
        {
            return MiscUtilities.SerializeTable(this.unitTable.SelectColumns(StringTable.GetText243(), StringTable.GetText32()), false);
        }

        /// <summary>
        /// Covers the 60 days up to DateTime.Now in local time, with both ends formatted by the
        /// same StringTable pattern; GetOlderRecords uses 120 days and another query.
        /// </summary>
        private string GetRecentRecords()
        {
            return MiscUtilities.SerializeTable(this.recordQueries.SearchByType(1, DateTime.Now.AddDays(-60.0).ToString(StringTable.GetText0()),
                DateTime.Now.ToString(StringTable.GetText0()), StringTable.GetString831(), StringTable.GetText32()), false);
        }

        private string GetOlderRecords()
        {
            return MiscUtilities.SerializeTable(this.recordQueries.SelectByKeyValue(DateTime.Now.AddDays(-120.0).ToString(StringTable.GetText0()),
                DateTime.Now.ToString(StringTable.GetText0())), false);
        }

        private string GetProductsByCode()
        {
            return MiscUtilities.SerializeTable(this.orderRepository.SearchByCode(StringTable.GetString831(), false), false);
        }

        private string GetRecordCount()
        {
            return JsonConvert.SerializeObject(
                new ResultJson(this.orderRepository.CountRecords(), StringTable.GetText32()));
        }

        private string SavePurchase(JObject request)
        {
            // The user id comes from the first UserLookup row for a fixed key, so if that row is
            // missing the code throws and the fallback reply is sent.
            int userId = Convert.ToInt32(this.userLookup.SelectByKey(StringTable.GetString1738()).Rows[0][StringTable.GetString889()]);
            string doc = request[StringTable.GetString2905()].ToString();

            // A doc equal to one StringTable value is replaced with another. In the lines below,
            // prov is then doc, unless doc equals that replacement, in which case prov keeps the
            // first value.
            if (doc == StringTable.GetText32())
            {
                doc = StringTable.GetText131();
            }

            var purchases = ((JArray) request[StringTable.GetString2906()]).ToObject<List<Compra>>();

            int count = 0;
            double total = 0;
            // Count and total skip items whose productoid equals the StringTable value. For
            // example, (costo 10, cantidad 2) and (costo 5.5, cantidad 4) plus one skipped item
            // give count 2 and total 20 + 22 = 42.
            foreach (var v in purchases)
            {
                if (v.productoid != StringTable.GetText32())
                {
                    count += 1;
                    total += (v.costo * v.cantidad);
                }
            }

            string prov = StringTable.GetText32();
            if (doc != StringTable.GetText131())
                prov = doc;

            // If an order with the same prov, count and total already exists, the reply is code 0
            // with third argument 1 and nothing is saved.
            if (this.orderTable.SearchOrders(prov, count, total).Rows.Count > 0)
            {
                return JsonConvert.SerializeObject(new ResultJson(0, StringTable.GetString2907(), 1));
            }

            // SaveOrder receives doc rather than prov, together with the full purchases list,
            // including items left out of count and total.
            return JsonConvert.SerializeObject(
                new ResultJson(
                    this.orderTable.SaveOrder(doc, StringTable.GetText32(), purchases, userId, false),
                    StringTable.GetText32()));
        }
    }
}
