/*
 * Runs parameterized statements through one MySqlDatabase object built from MainForm.LastMessage,
 * taking every statement text and parameter name from StringTable. Each method builds a list of
 * two-element name/value string arrays. It passes that list to QueryWithParams for tables,
 * ScalarIntWithParams for counts, or ExecuteWithParams for changes, and returns that call's result
 * unchanged. In every method that binds parameters, the name from GetString378 carries the first
 * string argument.
 */
using System.Collections.Generic;
using System.Data;

using App.Data;
using App.Strings;
using Dialogs;

namespace Dialogs2
{
    class LookupQueries
    {
        /// <summary>
        /// Shared by all methods of the instance. ExistsForKey replaces it, so calls made after
        /// that use the new object.
        /// </summary>
        MySqlDatabase cn = new MySqlDatabase(MainForm.LastMessage);                             //objecto de conexion

        public DataTable SelectByKey(string clave)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString378(), clave });
            return cn.QueryWithParams(StringTable.iwu(), parametros); // ejecutar query en BD
        }

        public int CountByKeyValue(string clave, string valor)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString378(), clave });
            parametros.Add(new string[] { StringTable.iwv(), valor });
            return cn.ScalarIntWithParams(StringTable.iww(), parametros);
        }

        public DataTable SelectAll()
        {
            List<string[]> parametros = new List<string[]>();
            // An empty list is passed, so the statement runs with no bound values.
            return cn.QueryWithParams(StringTable.iwx(), parametros);
        }

        public int InsertRecord(string clave, string nombre, string descripcion, int estado)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString378(), clave });
            parametros.Add(new string[] { StringTable.iwy(), nombre });
            parametros.Add(new string[] { StringTable.iwz(), descripcion });
            // The int is sent as its decimal text, like every other value here.
            parametros.Add(new string[] { StringTable.ixa(), estado.ToString() });
            return cn.ExecuteWithParams(StringTable.ixb(), parametros);
        }

        public int DeleteByKey(string clave)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString378(), clave });
            return cn.ExecuteWithParams(StringTable.ixc(), parametros);
        }

        public int UpdateRecord(string clave, string nombre, string descripcion, int estado)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString378(), clave });
            parametros.Add(new string[] { StringTable.iwy(), nombre });
            parametros.Add(new string[] { StringTable.iwz(), descripcion });
            parametros.Add(new string[] { StringTable.ixa(), estado.ToString() });
            // Sends the same four parameters as InsertRecord; only the statement taken from ixd
            // differs.
            return cn.ExecuteWithParams(StringTable.ixd(), parametros);
        }

        public int DeleteByKeyValue(string clave, string valor)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString378(), clave });
            parametros.Add(new string[] { StringTable.iwv(), valor });
            return cn.ExecuteWithParams(StringTable.ixe(), parametros);
        }

        public DataTable SelectByName(string clave)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString378(), clave });
            return cn.QueryWithParams(StringTable.ixf(), parametros); // ejecutar query en BD
        }

        public int ExecuteCommand(string sql)
        {
            // No parameter list is involved: the given text is the whole statement as sent.
            return cn.Execute(sql);
        }

        public bool ExistsForKey(int idDevicePuesto, string tokenUser)
        {
            // si es administrador
            if (tokenUser == StringTable.hce())
            {
                // A token equal to the hce string returns true without touching the database.
                return true;
            }

            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString378(), tokenUser });
            parametros.Add(new string[] { StringTable.ixg(), idDevicePuesto.ToString() });

            cn = new MySqlDatabase(MainForm.LastMessage);

            // Only a scalar of exactly 1 counts as a match. A result of 0, or any value above 1,
            // returns false.
            if (cn.ScalarIntWithParams(StringTable.ixh(), parametros) == 1)
            {
                return true;
            }

            return false;
        }

        public DataTable SelectByIdAndKey(int deviceId, string tokenUser)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString378(), tokenUser });
            // The device id goes under the ixi name, which is a different parameter name from the
            // ixg one that ExistsForKey uses for its id.
            parametros.Add(new string[] { StringTable.ixi(), deviceId.ToString() }); //set id device
            return cn.QueryWithParams(StringTable.ixj(), parametros); // ejecutar query en BD
        }
    }
}
