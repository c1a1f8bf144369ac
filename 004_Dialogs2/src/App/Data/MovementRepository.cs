/*
 * Reads and changes rows tied to a cut id through one MySqlDatabase per instance. The constructor
 * sets TableName and KeyColumn, which TableAccessBase holds. SumAmounts builds on LoadPeriodRows
 * and adds up one column of every row it returns. The other methods pass their values as
 * name/value pairs to QueryWithParams or ExecuteWithParams. GetBalance reduces its query result to
 * one number.
 */
using App.Strings;
using Dialogs;
using Dialogs2;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace App.Data
{
    class MovementRepository : TableAccessBase
    {
        /**
         * Esta clase se encarga de controlar los gastos capturados en los cortes de caja
         * */
        MySqlDatabase objConsulta = new MySqlDatabase(MainForm.LastMessage);
        public MovementRepository()
        {
            this.TableName =  StringTable.GetString2689();
            this.KeyColumn = StringTable.GetText152();
        }

        /**
         *Recibe como parametro el id del corte de caja
         * regresa la suma de todos los gastos capturados que pertenezcan a ese corte
         * **/
        public double SumAmounts(int idCorte)
        {
            DataTable gastosTemp = LoadPeriodRows(idCorte);
            double gastos = 0;
            foreach (DataRow fila in gastosTemp.Rows)
            {
                gastos = gastos + Convert.ToDouble(fila[StringTable.GetText360()]);
            }
            return gastos;
        }

        /**Recibe como parametro el id del corte de caja
         * regresa un DataTable con todos los gastos capturados en cierto corte de caja
         * **/
        public DataTable LoadPeriodRows(int idCorte)
        {
            // idCorte is concatenated into the query text at two places, between three StringTable
            // fragments.
            return objConsulta.Query(StringTable.GetString3261()+idCorte+StringTable.GetString3262()+idCorte);
        }

        public int ExecuteCommand(int idcorte)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString3263(), idcorte.ToString() });
            // Returns whatever int ExecuteWithParams gives back for the single idcorte parameter.
            return objConsulta.ExecuteWithParams(StringTable.GetString3264(), parametros);
            
        }

        public DataTable LoadFilteredRows(string query, int idCorte)
        {
            string addQuery = StringTable.GetText32();
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString3265(), query});
            // With idCorte 0 neither the extra fragment nor the id parameter is added, so the
            // query is the fixed head and tail with only the query value bound.
            if (idCorte != 0) {
                addQuery = StringTable.GetString3266();
                parametros.Add(new string[] { StringTable.GetString3263(), idCorte.ToString() });
            }
            return objConsulta.QueryWithParams(StringTable.GetString3267() + addQuery + StringTable.GetString3268(),parametros);
        }

        public DataTable LoadByCodeAndCount(string strUsuario, string strFechaDia, int idCajon)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString2963(), strUsuario });
            parametros.Add(new string[] { StringTable.GetString3134(), strFechaDia });
            // idCajon is bound under StringTable.GetString3263(), the same parameter name the
            // other methods use for the cut id.
            parametros.Add(new string[] { StringTable.GetString3263(), idCajon.ToString() });

            return objConsulta.QueryWithParams(StringTable.GetString3269(), parametros);
        }

        public double GetBalance(string str, int id)
        {
            List<string[]> lsParametros = new List<string[]>();
            lsParametros.Add(new string[] { StringTable.GetString3270(), str });
            lsParametros.Add(new string[] { StringTable.GetString3263(), id.ToString() });
            DataTable dtResult = objConsulta.QueryWithParams(StringTable.GetString3271(), lsParametros);

            double stotal = 0;
            // Only the first row is read, and no rows gives 0.
            if (dtResult.Rows.Count > 0)
            {
                stotal = Convert.ToDouble(dtResult.Rows[0][StringTable.GetText211()]);
            }
            return stotal;
        }

    }
}
