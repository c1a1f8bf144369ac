/*
 * Reads and writes payment details for a ticket. The lookup binds the ticket number as a
 * parameter. The insert splices the amount and ticket into the statement text while binding the
 * payment form and pinAdmin as parameters.
 */
namespace App.Data
{
    using App.Strings;
    using Dialogs;
    using Dialogs2;
    using System.Collections.Generic;
    using System.Data;

    internal class ReceiptTable : TableAccessBase
    {
        private MySqlDatabase db = new MySqlDatabase(MainForm.LastMessage);

        public ReceiptTable()
        {
            base.TableName = StringTable.jel();
            base.KeyColumn = StringTable.jem();
        }

        public DataTable SelectDetails(int ticket)
        {
            List<string[]> listaDeValores = new List<string[]>();
            listaDeValores.Add(new string[] { StringTable.ivu(), ticket.ToString() });
            return this.db.QueryWithParams(StringTable.jen(), listaDeValores);
        }

        /// <summary>
        /// Returns the int result of ExecuteWithParams for the single payment statement.
        /// </summary>
        public int InsertDetail(int ticket, double cantidadAPagar, string formaPago, string pinAdmin)
        {
            List<string[]> listaDeValores = new List<string[]>();
            listaDeValores.Add(new string[] { StringTable.jcj(), formaPago });
            listaDeValores.Add(new string[] { StringTable.GetString378(), pinAdmin });
            // The amount uses invariant formatting, so 150.75 is written as "150.75". It is
            // followed by the GetText42 fragment, the ticket and the closing jep fragment.
            string sqlPago = StringTable.jeo() + cantidadAPagar.ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetText42() + ticket + StringTable.jep();
            return this.db.ExecuteWithParams(sqlPago, listaDeValores);
        }
    }
}
