/*
 * Builds parameterised lookups and batched write statements for documents, customers and products,
 * all sent through one MySqlDatabase instance created with MainForm.LastMessage. The read methods
 * each pair a single StringTable query with one or two name/value parameters and return the
 * DataTable unchanged. SaveNewDocument and SaveAdjustment follow the same path: an existence check
 * keyed on varbencc, then one long statement text plus a parameter list built in step, run once
 * through ExecuteWithParams. Their int result is 2 when the check finds rows, 1 when the batch
 * affected rows, and 0 otherwise.
 */
using System;
using System.Collections.Generic;
using App.Strings;
using System.Data;
using App.Data;
namespace Dialogs
{
    class LedgerQueries
    {
        #region Variables
        MySqlDatabase cndb = new MySqlDatabase(MainForm.LastMessage);
        /// <summary>
        /// Used only to obtain idcartera through FindOrCreateId, keyed on the current cash register
        /// and user.
        /// </summary>
        ItemRepository varcom = new ItemRepository();
        
        #endregion
        #region Metodos
        /// <summary>
        /// Both lookups here share the parameter name GetString1317 for id, which
        /// GetOrdersByCustomer also uses; only the first parameter and the query text differ.
        /// </summary>
        public DataTable  GetDocumentLines(string numcc,string id)
        {
            List<string[]> parametros=new List<string[]>();
            parametros.Add(new string[] {StringTable.GetString378(), numcc });
            parametros.Add(new string[] { StringTable.GetString1317(), id });
            return cndb.QueryWithParams(StringTable.GetString1318(), parametros);
        }
        public DataTable GetDocumentLinesByNumber(string acre, string id)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString1319(), acre });
            parametros.Add(new string[] { StringTable.GetString1317(), id });
            return cndb.QueryWithParams(StringTable.GetString1320(), parametros);
        }
        public DataTable GetCustomersByName(string numcc)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString1321(), numcc });
            return cndb.QueryWithParams(StringTable.GetString1322(), parametros);
        }
        /// <summary>
        /// GetProductsByCode and GetProductsByName bind the same parameter name GetString1323 and
        /// differ only in the query text they run.
        /// </summary>
        public DataTable GetProductsByCode (string acre)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString1323(), acre });
            return cndb.QueryWithParams(StringTable.GetString1324(), parametros);
        }
        public DataTable GetProductsByName(string numcc)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString1323(), numcc });
            return cndb.QueryWithParams(StringTable.GetString1325(), parametros);
        }

        public int SaveNewDocument(string varbencc,string varcli)
        {
            OrderRepository al = new OrderRepository();
            CustomerSearch al2 = new CustomerSearch();
            // Called before the existence check, so it also runs when the method goes on to return
            // 2.
            int idcartera = varcom.FindOrCreateId(MainForm.CashRegisterNumber, MainForm.CurrentUserName, true);
            // varbencc is appended straight into the query text rather than bound; any rows found
            // make the method stop with 2 before anything is written.
            if (cndb.Query(StringTable.GetString1326() + varbencc).Rows.Count > 0)
            {
                return 2;
            }
            System.Data.DataTable dtfac=cndb.Query (StringTable.GetString1327() + varbencc);
            // vquery and lst grow together: every placeholder name appended to the text has a
            // matching name/value pair added to lst, and the whole batch runs in one call at the
            // end.
            string vquery = StringTable.GetText36();
            List<string[]> lst = new List<string[]>();
            // contador numbers the placeholders of plain rows, and kitcont those of kit
            // components; the two counters are independent, so each sequence starts at 0.
            int contador = 0;
            int kitcont = 0;
            foreach (DataRow row in dtfac.Rows)
            {
                DataTable procod = al.GetByName(row[StringTable.GetString1005()].ToString());
                // Rows[0] is read without a count check, so GetByName must return at least one row
                // for every product key in dtfac.
                if (Convert.ToInt32(procod.Rows[0][StringTable.GetText29()]) == 2)
                {
                    DataTable dtkit = al2.SearchCustomers(row[StringTable.GetString1005()].ToString());
                    // Component placeholders continue across kits: if the first kit has 2
                    // components it uses indexes 0 and 1, and the next kit starts at 2 because
                    // kitcont carries m forward.
                    int m = kitcont;
                    foreach (DataRow row2 in dtkit.Rows)
                    {
                        // Each component's amount is the row's GetText47 value times the
                        // component's own GetText47 value; for example 3 × 2 = 6. It is written
                        // with InvariantCulture so the decimal separator does not depend on the
                        // machine's locale.
                        double re = Convert.ToDouble(row[StringTable.GetText47()]) * Convert.ToDouble(row2[StringTable.GetText47()]);
                        vquery += StringTable.GetString1328() + re.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetString1329() + m + StringTable.GetText50();
                        lst.Add(new string[] { StringTable.GetString1330() + m, row2[StringTable.GetText46()].ToString() });
                        m++;
                    }
                    kitcont = m;
                }
                else if (procod.Rows[0][StringTable.GetText168()].ToString()!=StringTable.GetText32())
                {
                    // This branch binds the fixed name GetString1332 with no index, unlike the
                    // other two branches, and it takes the amount from the row's GetText156 column
                    // instead of GetText47.
                    vquery += StringTable.GetString1328() + Convert.ToString(row[StringTable.GetText156()], System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetString1331();
                    lst.Add(new string[] { StringTable.GetString1332(), procod.Rows[0][StringTable.GetText168()].ToString() });
                }
                else
                {
                    vquery += StringTable.GetString1328() + Convert.ToString(row[StringTable.GetText47()], System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetString1333() + contador + StringTable.GetText50();
                    lst.Add(new string[] { StringTable.GetString1334() + contador, row[StringTable.GetString1005()].ToString() });
                    contador++;
                }
                
            }
            // The trailer embeds varbencc and idcartera in the text, while the only value added to
            // lst here is varcli under GetString378.
            vquery += StringTable.GetString1335() + varbencc + StringTable.GetString1336() + idcartera + StringTable.GetText148();
            lst.Add(new string[] { StringTable.GetString378(), varcli });
            vquery += StringTable.GetString1337() + varbencc + StringTable.GetText50();
            vquery += StringTable.GetText149();
            // Any positive affected-row count returns 1, and a count of zero returns 0.
            if (cndb.ExecuteWithParams(vquery, lst) > 0)
            {


                return 1;//no existe
            }
            return 0;
        }
        public int SaveAdjustment(string varbencc, string varcli, string facturarece, double vkilo, double vimpab, double vtotrecv)
        {
            OrderRepository al = new OrderRepository();
            CustomerSearch al2 = new CustomerSearch();
            new StockTable2();
            // This is the same existence check on varbencc as in SaveNewDocument, with the same
            // result of 2.
            if(cndb.Query(StringTable.GetString1326() + varbencc).Rows.Count > 0)
            {
                return 2;//existe factura
            }
            // vquery starts from GetText32 here, not from the GetText36 prefix that
            // SaveNewDocument uses.
            string vquery = StringTable.GetText32();
            List<string[]> lst = new List<string[]>();
            // facturarece is bound under GetString1338 twice: once in lst for the final batch, and
            // once in parametr for the productob lookup just below.
            lst.Add(new string[] {StringTable.GetString1338(),facturarece });
            List<string[]> parametr = new List<string[]>();
            parametr.Add(new string[] { StringTable.GetString1338(), facturarece });
            // productob is the first row of a query built from varbencc, vimpab and vkilo; Rows[0]
            // assumes that query returns a row.
            DataRow productob= cndb.QueryWithParams(StringTable.GetString1339()+varbencc+StringTable.GetString1340()+vimpab.ToString(System.Globalization.CultureInfo.InvariantCulture)+StringTable.GetString1341()+vkilo.ToString(System.Globalization.CultureInfo.InvariantCulture)+StringTable.GetText50(),parametr).Rows[0];            
            // vimpab and vtotrecv pick the extra statement. When they are equal, only productob's
            // GetString1343 value is used; when vimpab is larger (for example 50 against 30),
            // vtotrecv is embedded as well; when vimpab is smaller, nothing is added here.
            if (vimpab==vtotrecv)
            {
                vquery +=StringTable.GetString1342()+ productob[StringTable.GetString1343()] + StringTable.GetText50();
            }
            else if (vimpab > vtotrecv)
            {
                vquery += StringTable.GetString1344() + vtotrecv.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetString1345() + productob[StringTable.GetString1343()] + StringTable.GetText50();

            }
            // This statement is appended in every case, whichever branch ran above.
            vquery += StringTable.GetString1346()+ vtotrecv.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetText111() + vkilo.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetString1347() +varbencc+ StringTable.GetText50();
            DataTable procod = al.GetByName(facturarece);
            if (Convert.ToInt32(procod.Rows[0][StringTable.GetText29()]) == 2)
            {
                DataTable dtkit = al2.SearchCustomers(facturarece);
                int m = 0;
                foreach (DataRow row2 in dtkit.Rows)
                {
                    // Kit components are scaled by vtotrecv rather than by a row quantity, and m
                    // restarts at 0 because this method handles a single product.
                    double re = vtotrecv * Convert.ToDouble(row2[StringTable.GetText47()]);
                    vquery += StringTable.GetString1328() + re.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetString1329() + m + StringTable.GetText50();
                    lst.Add(new string[] { StringTable.GetString1330() + m, row2[StringTable.GetText46()].ToString() });
                    m++;
                }
            }else if (procod.Rows[0][StringTable.GetText168()].ToString() != StringTable.GetText32())
            {
                vquery += StringTable.GetString1328() + Convert.ToString(productob[StringTable.GetText156()], System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetString1331();
                lst.Add(new string[] { StringTable.GetString1332(), procod.Rows[0][StringTable.GetText168()].ToString()});
            }
            else
            {
                // The plain-product branch embeds vtotrecv directly and adds no parameter to lst.
                vquery += StringTable.GetText48() + vtotrecv.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetString1348();
            }
            int idcartera = varcom.FindOrCreateId(MainForm.CashRegisterNumber, MainForm.CurrentUserName,true);
           
            lst.Add(new string[] { StringTable.GetString378(), varcli });
            vquery += StringTable.GetString1349() + varbencc + StringTable.GetString1350() + vkilo.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetText42() + vtotrecv.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetString1351() + idcartera + StringTable.GetText148();
            if (cndb.ExecuteWithParams(vquery, lst)>0)
            {
               

                return 1;//no existe
            }
            return 0;
        }
        /// <summary>
        /// varbencc is bound under GetString1317, the same parameter name the document-line lookups
        /// use.
        /// </summary>
        public DataTable GetOrdersByCustomer(string  varbencc)
        {
            List<string[]> parametros = new List<string[]>();
            parametros.Add(new string[] { StringTable.GetString1317(), varbencc });
            return cndb.QueryWithParams(StringTable.GetString1352(), parametros);
        }
        public DataTable GetDocumentsByYear(int num)
        {
            List<string[]> parametros = new List<string[]>();
            // The int is bound as its string form, because every parameter value in this class is
            // a string.
            parametros.Add(new string[] { StringTable.GetString1353(), num.ToString() });
            return cndb.QueryWithParams(StringTable.GetString1354(), parametros);
        }
        #endregion
    }
}
