/*
 * Wraps queries on boxes and movements. Most methods pack their arguments into name/value pairs
 * and pass them to ObjConsultas with a query text from StringTable. UpdateBoxState first reads
 * rows through RecordQueries, builds a multi-part statement with ids written into its text, and
 * binds only the alias. SearchBoxes picks one of three filters by priority.
 */
using App.Data;
using App.Strings;
using Dialogs;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Dialogs2
{
    internal class CashBoxService
    {
        MySqlDatabase ObjConsultas = new MySqlDatabase(MainForm.LastMessage);
        /// <summary>
        /// Used only by UpdateBoxState to read the rows that shape its statement.
        /// </summary>
        RecordQueries objConsulta = new RecordQueries();

        public DataTable LoadBoxes(int lista)
        {
            List<string[]> parametrosDb = new List<string[]>();
            parametrosDb.Add(new string[] { StringTable.GetString2945(), lista.ToString() });
            return ObjConsultas.QueryWithParams(StringTable.GetString2946(), parametrosDb);
        }

        public DataTable LoadDetails(int idHijo)
        {
            List<string[]> parametrosDb = new List<string[]>();
            parametrosDb.Add(new string[] { StringTable.GetString1323(), idHijo.ToString() });
            return ObjConsultas.QueryWithParams(StringTable.GetString2947(), parametrosDb);
        }

        /**
         * esta funcion es por MYSQL
         * */
        public DataTable LoadSummary(int lista)
        {
            List<string[]> parametrosDb = new List<string[]>();
            parametrosDb.Add(new string[] { StringTable.GetString2945(), lista.ToString() });
            return ObjConsultas.QueryWithParams(StringTable.GetString2948(), parametrosDb);
        }

        public int UpdateBoxState(int id, string alias, int lista)
        {
            DataTable dtDatosCaja = objConsulta.SelectTopRows(id);
            // id appears twice and lista once in the statement text itself.
            string query = StringTable.GetString2949() + id + StringTable.GetString1336() + lista + StringTable.GetString2950() + id + StringTable.GetText50();
            // One fragment is appended per row that SelectTopRows(id) returns, each carrying that
            // row's GetString506 value. Two rows give head, two fragments, tail; no rows give head
            // and tail only.
            foreach (DataRow dr in dtDatosCaja.Rows)
            {
                query = query + StringTable.GetString2951() + dr[StringTable.GetString506()] + StringTable.GetText50();
            }
            query += StringTable.GetString2952();

            List<string[]> parametrosDb = new List<string[]>();
            parametrosDb.Add(new string[] { StringTable.GetString378(), alias });
            // ScalarIntWithParams returns the int that the combined statement yields.
            return ObjConsultas.ScalarIntWithParams(query, parametrosDb);
        }

        public int InsertMovement(int id, int idData, double comida, string alias, int tipo)
        {
            List<string[]> parametrosDb = new List<string[]>();
            parametrosDb.Add(new string[] { StringTable.GetString2945(), id.ToString() });
            parametrosDb.Add(new string[] { StringTable.GetString2953(), idData.ToString() });
            // comida is formatted with the invariant culture, so the decimal separator does not
            // depend on the machine's settings.
            parametrosDb.Add(new string[] { StringTable.GetString2954(), comida.ToString(System.Globalization.CultureInfo.InvariantCulture) });
            parametrosDb.Add(new string[] { StringTable.GetString378(), alias });
            parametrosDb.Add(new string[] { StringTable.GetString2955(), tipo.ToString() });
            return ObjConsultas.ScalarIntWithParams(StringTable.GetString2956(), parametrosDb);
        }

        public System.Data.DataTable LoadByUserAndKey(string nombre, string abre)
        {
            List<string[]> lsParametrosBus = new List<string[]>();
            // GetString378 is the parameter name here, for alias in UpdateBoxState and
            // InsertMovement, and for strColor in SearchBoxes. LoadByName binds the same kind of
            // value under GetString1319 instead.
            lsParametrosBus.Add(new string[] { StringTable.GetString378(), nombre});
            lsParametrosBus.Add(new string[] { StringTable.GetString1317(), abre });
            return ObjConsultas.QueryWithParams(StringTable.GetString2957(), lsParametrosBus);
        }

        public System.Data.DataTable LoadByName(string nombre, string abre)
        {
            List<string[]> lsParametrosBus = new List<string[]>();
            lsParametrosBus.Add(new string[] { StringTable.GetString1319(), nombre });
            lsParametrosBus.Add(new string[] { StringTable.GetString1317(), abre });
            return ObjConsultas.QueryWithParams(StringTable.GetString2958(), lsParametrosBus);
        }


        public DataTable SearchBoxes(string stringTeclaEstandar, string stringTeclaCat, string strColor, int intIdProd, int idProdFavorito)
        {
            string str = StringTable.GetText32();
            List<string[]> lsParametros = new List<string[]>();
            // Priority order: a non-zero idProdFavorito first, then a non-zero intIdProd, then the
            // two key strings. For example, idProdFavorito 0 with intIdProd 12 binds only 12, adds
            // the GetString2962 fragment, and ignores the keys and the colour.
            if (idProdFavorito != 0)
            {
                lsParametros.Add(new string[] { StringTable.GetString2959(), idProdFavorito.ToString() });
                str = StringTable.GetString2960();
            }
            else if (intIdProd != 0)
            {
                lsParametros.Add(new string[] { StringTable.GetString2961(), intIdProd.ToString() });
                str = StringTable.GetString2962();
            }
            else
            {
                string strQuerywhere = StringTable.GetText32();
                lsParametros.Add(new string[] { StringTable.GetString2963(), stringTeclaEstandar });
                lsParametros.Add(new string[] { StringTable.GetString2964(), stringTeclaCat });
                // The colour parameter and its fragment are added only when strColor differs from
                // GetString831. Otherwise strQuerywhere stays GetText32 after the GetString2966
                // fragment.
                if (strColor != StringTable.GetString831())
                {
                    lsParametros.Add(new string[] { StringTable.GetString378(), strColor });
                    strQuerywhere = StringTable.GetString2965();
                }
                str = StringTable.GetString2966() + strQuerywhere;
            }
            // The final text is the GetString2967 head followed by the chosen fragment.
            return ObjConsultas.QueryWithParams(StringTable.GetString2967() + str, lsParametros);
        }
    }
}
