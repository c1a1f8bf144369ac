/*
 * Reads records from a MySQL database through one MySqlDatabase connection per instance, and posts
 * an Invoice to a remote HTTP endpoint. Query text and parameter names all come from StringTable.
 * Most methods build a list of name/value string pairs and pass it with the query text to
 * QueryWithParams; a few append a number or text straight onto the query and call Query. The
 * search methods pick a condition by an option number, or by which filter values differ from
 * StringTable sentinels, and put it between a fixed prefix and suffix. SendRequest reads a URL and
 * credentials through RemoteRecordFetcher, posts JSON with RestSharp and turns the reply into a
 * Shipment.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Serialization.Json;

using App.Strings;
using Dialogs;
using Dialogs2;

namespace App.Data
{
    class RecordQueries : TableAccessBase
    {
        /// <summary>
        /// Created when the object is built, from MainForm.LastMessage, and shared by every query
        /// method on this instance.
        /// </summary>
        MySqlDatabase cn = new MySqlDatabase(MainForm.LastMessage);                             //objecto de conexion

        public RecordQueries() : base()
        {
            // Sets the table name and key column held by the base class, both taken from
            // StringTable.
            TableName = StringTable.joq();
            KeyColumn = StringTable.GetString506();
        }

        #region consultas

        public DataTable SelectByCode(int idCliente)
        {
            // The id is appended to the query text in decimal form, so this call runs without
            // parameters; for example, id 42 adds "42" to the end.
            string query = StringTable.jor() + idCliente;
            return cn.Query(query);
        }

        public DataTable SelectByOwnerId(int idPropietario)
        {
            // Each parameter is a two-element array with the name first and the value second. The
            // four methods from here down use the same name and value and differ only in the query
            // text.
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.ivu(), idPropietario.ToString() });
            return cn.QueryWithParams(StringTable.jos(), parametros); // ejecutar query en BD
        }

        public DataTable SelectByGroupId(int idPropietario)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.ivu(), idPropietario.ToString() });
            return cn.QueryWithParams(StringTable.jot(), parametros); // ejecutar query en BD
        }

        public DataTable SelectByDepartmentId(int idPropietario)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.ivu(), idPropietario.ToString() });
            return cn.QueryWithParams(StringTable.jou(), parametros); // ejecutar query en BD
        }

        public DataTable SelectByStatusId(int idPropietario)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.ivu(), idPropietario.ToString() });
            return cn.QueryWithParams(StringTable.jov(), parametros); // ejecutar query en BD
        }

        /// <summary>
        /// opt picks the filter: 1 is a date range plus an optional client and report filter, 2 is
        /// a category and 3 is an owner. Any other value keeps sql at GetText32 with no parameters,
        /// so only the prefix and suffix run. Arguments that the chosen branch does not use are
        /// ignored.
        /// </summary>
        public DataTable SearchRecords(int opt, string fechaIni, string fechaFin, string idCliente, string idCategoria, string idPropietario, string newReport)
        {
            string sql = StringTable.GetText32();

            List<string[]> parametros = new List<string[]>();

            if (opt == 1)
            {
                string trabajoSQL = StringTable.GetText32();

                parametros.Add(new string[] { StringTable.iwc(), fechaIni });
                parametros.Add(new string[] { StringTable.iwd(), fechaFin });

                // fsc() acts as the "no client" sentinel. Any other value adds the client
                // parameter and replaces the working condition with iwe().
                if (idCliente != StringTable.fsc())
                {
                    parametros.Add(new string[] { StringTable.GetString378(), idCliente });
                    trabajoSQL = StringTable.iwe();
                }

                if (newReport != StringTable.GetText32())
                {
                    parametros.Add(new string[] { "@newReport", newReport });
                    // The literal "@newReport" is both the parameter name and the placeholder in
                    // the SQL, so the two must stay the same.
                    trabajoSQL = trabajoSQL + StringTable.jow() + "@newReport";
                }

                // With no client or report filter, only the jox() text reaches sql, followed by
                // the unchanged GetText32 value.
                sql = StringTable.jox() + trabajoSQL;
            }

            else if (opt == 2)
            {
                parametros.Add(new string[] { StringTable.ivs(), idCategoria });
                sql = StringTable.joy();
            }

            else if (opt == 3)
            {
                parametros.Add(new string[] { StringTable.ivu(), idPropietario });
                sql = StringTable.joz();
            }

            return cn.QueryWithParams(StringTable.jpa() + sql + StringTable.jpb(), parametros);
        }

        /// <summary>
        /// Option 3 adds a condition that takes no parameters. An unknown opt keeps condicion at
        /// GetText32, so only the jpf() and jpg() text is sent.
        /// </summary>
        public DataTable SearchByType(int opt, string fechaIni, string fechaFin, string idCliente, string idPropietario)
        {
            List<string[]> parametros = new List<string[]>();
            string condicion = StringTable.GetText32();
            string sql;

            if (opt == 1)
            {
                string trabajoSQL = StringTable.GetText32();
                parametros.Add(new string[] { StringTable.iwc(), fechaIni });
                parametros.Add(new string[] { StringTable.iwd(), fechaFin });

                if (idCliente != StringTable.fsc())
                {
                    parametros.Add(new string[] { StringTable.GetString378(), idCliente });
                    // Here the client condition is appended to the working text, where
                    // SearchRecords replaces it.
                    trabajoSQL += StringTable.iwe();
                }

                condicion = StringTable.jpc() + trabajoSQL;
            }
            else if (opt == 2)
            {
                parametros.Add(new string[] { StringTable.ivu(), idPropietario });
                condicion = StringTable.jpd();
            }
            else if (opt == 3)
            {
                condicion = StringTable.jpe();
            }

            sql = StringTable.jpf() + condicion + StringTable.jpg();
            return cn.QueryWithParams(sql, parametros);
        }

        /// <summary>
        /// Each optional filter that differs from its sentinel adds a parameter and a condition
        /// piece. The piece is joined with jjm() when a condition already exists and with isi()
        /// when it is the first. Example: clave left at the sentinel, with client and estado set,
        /// gives isi()+jpi()+jjm()+jpk().
        /// </summary>
        public DataTable SearchByFilters(string clave, string fechaIni, string fechaFin, string idCliente, string estado)
        {
            List<string[]> parametros = new List<string[]>();
            string condicion = StringTable.GetText32();

            if (clave != StringTable.GetText32())
            {
                parametros.Add(new string[] { StringTable.glp(), clave });
                condicion = StringTable.jph();
            }

            if (idCliente != StringTable.fsc())
            {
                parametros.Add(new string[] { StringTable.GetString378(), idCliente });

                if (condicion != StringTable.GetText32())
                {
                    condicion += StringTable.jjm();
                }
                else
                {
                    condicion += StringTable.isi();
                }

                condicion += StringTable.jpi();
            }

            if (estado != StringTable.fsc())
            {
                parametros.Add(new string[] { StringTable.jpj(), estado });

                if (condicion != StringTable.GetText32())
                {
                    condicion += StringTable.jjm();
                }
                else
                {
                    condicion += StringTable.isi();
                }

                condicion += StringTable.jpk();
            }

            // The date parameters are added whatever filters are set. The end date uses the name
            // jcr(), not the iwd() used in the searches above.
            parametros.Add(new string[] { StringTable.iwc(), fechaIni });
            parametros.Add(new string[] { StringTable.jcr(), fechaFin });

            return cn.QueryWithParams(StringTable.jpl() + condicion + StringTable.jpm(), parametros);
        }

        public DataTable SelectByCategoryId(int idCategoria)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.ivs(), idCategoria.ToString() });
            return cn.QueryWithParams(StringTable.jpn(), parametros); // ejecutar query en BD
        }

        public DataTable SelectByTypeId(int idCategoria)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.ivs(), idCategoria.ToString() });
            return cn.QueryWithParams(StringTable.jpo(), parametros); // ejecutar query en BD
        }

        public DataTable SelectByNameAndCode(string fechaIni, string fechaFin, string codigo)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.iwc(), fechaIni });
            parametros.Add(new string[] { StringTable.jcr(), fechaFin });

            string condicion = StringTable.GetText32();

            // The code condition and its parameter are added only when codigo differs from the
            // fsc() sentinel, so the date range alone is the default filter.
            if (codigo != StringTable.fsc())
            {
                parametros.Add(new string[] { StringTable.gun(), codigo });
                condicion += StringTable.jjd();
            }

            return cn.QueryWithParams(StringTable.jpp() + condicion + StringTable.jpq(), parametros);
        }

        #endregion

        /// <summary>
        /// Joins the first element of each pair with GetString397() as the separator, and a null
        /// name counts as GetText32. The same list is then sent as the parameters, so each name is
        /// both SQL text and a parameter name. Entries a, b, c give a+sep+b+sep+c, while an empty
        /// list leaves sql at GetText32.
        /// </summary>
        public DataTable SelectByConditions(List<string[]> lstParameters)
        {
            string sql = StringTable.GetText32();

            for (int i = 0; i < lstParameters.Count; i++)
            {
                string field = lstParameters.ElementAt(i)[0] ?? StringTable.GetText32();

                if (i == 0)
                {
                    sql = field;
                } else {
                    sql = sql + StringTable.GetString397() + field;
                }
            }

            return cn.QueryWithParams(StringTable.jpr() + sql + StringTable.jps(), lstParameters);
        }

        /// <summary>
        /// Builds the same joined list as SelectByConditions, wrapped in jpt() and jpu() instead.
        /// </summary>
        public DataTable SelectByFilterList(List<string[]> lstParameters)
        {
            string sql = StringTable.GetText32();

            for (int i = 0; i < lstParameters.Count; i++)
            {
                string field = lstParameters.ElementAt(i)[0] ?? StringTable.GetText32();

                if (i == 0)
                {
                    sql = field;
                }
                else {
                    sql = sql + StringTable.GetString397() + field;
                }
            }
            return cn.QueryWithParams(StringTable.jpt() + sql + StringTable.jpu(), lstParameters);
        }

        public Shipment SendRequest(Invoice jsonClass)
        {
            RemoteRecordFetcher cnJSON = new RemoteRecordFetcher();
            // Only the first row of this table is read; it holds the base URL and the basic-auth
            // credentials.
            DataTable dt = cnJSON.SelectColumns(StringTable.GetText111(), StringTable.GetText32());

            // With no rows, no network call is made and a fixed Shipment with code 0 is returned.
            if (dt.Rows.Count > 0)
            {
                
                //Send data to URL
                var client = new RestClient(dt.Rows[0][StringTable.gyh()].ToString());

                //basic Auth
                client.Authenticator = new HttpBasicAuthenticator(dt.Rows[0][StringTable.gdr()].ToString(), dt.Rows[0][StringTable.hio()].ToString());

                RestRequest request = new RestRequest(StringTable.jpv(), Method.POST);
                request.RequestFormat = DataFormat.Json;
                // The Invoice is serialized with the request's own JSON serializer and sent as the
                // raw request body.
                request.AddParameter(StringTable.ixk(), request.JsonSerializer.Serialize(jsonClass), ParameterType.RequestBody);


                // Execute runs synchronously and blocks until the reply or a failure.
                IRestResponse response = client.Execute(request);

                Shipment result = new Shipment();

                // Any status other than 200 OK, including a failed connection, gives Code 0 and a
                // label ending with the response's ErrorMessage.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    result.Code = 0;
                    result.Label = StringTable.jpw() + response.ErrorMessage;
                }
                else
                {
                    JsonDeserializer deserial = new JsonDeserializer();
                    // On success, the reply body is deserialized into a new Shipment that replaces
                    // the one created above.
                    result = deserial.Deserialize<Shipment>(response);
                }

                return result;

            } else {
                return new Shipment(0, StringTable.jpx(), 84125);
            }
        }

        public DataTable SelectByText(string texto)
        {
            // texto is appended directly to the query text and run without parameters.
            return cn.Query(StringTable.jpz() + texto);
        }

        public DataTable SelectByKeyValue(string fechaIni, string fechaFin)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.iwc(), fechaIni });
            parametros.Add(new string[] { StringTable.jcr(), fechaFin });
            // The query is fixed; the only inputs are the start and end dates, under the same
            // names that SearchByFilters uses.
            return cn.QueryWithParams(StringTable.jqa(), parametros); // ejecutar query en BD
        }

        public DataTable SelectTopRows(int rol)
        {
            // rol is appended to the query text in decimal form and run without parameters, as in
            // SelectByCode.
            return cn.Query(StringTable.jqb() + rol);
        }

    }
}
