/*
 * Queries one table through a MySqlDatabase created per instance, with TableName and KeyColumn set
 * in the constructor for TableAccessBase. QueryById and QueryByKey each bind idLista under a
 * different parameter name to a different query. QueryByFilters forwards the caller's name/value
 * pairs unchanged.
 */
using App.Strings;
using Dialogs;
using Dialogs2;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace App.Data
{
    class ProductRepository : TableAccessBase
    {
        MySqlDatabase objConsultas = new MySqlDatabase(MainForm.LastMessage);

        public ProductRepository()
        {
            TableName = StringTable.GetString3255();
            KeyColumn = StringTable.GetString3256();
        }

        public DataTable QueryById(int idLista)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add( new string[]{StringTable.GetString3257(), idLista.ToString()});
            return objConsultas.QueryWithParams(StringTable.GetString3258(), parametros);
        }

        public DataTable QueryByFilters(List<string[]> parametros)
        {
            // The caller's list must hold every parameter the query text names.
            return objConsultas.QueryWithParams(StringTable.GetString3259(), parametros);
        }

        public DataTable QueryByKey(int idLista)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString1323(), idLista.ToString() });
            return objConsultas.QueryWithParams(StringTable.GetString3260(), parametros);
        }
    }
}
