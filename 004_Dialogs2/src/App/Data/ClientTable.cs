/*
 * Gives one table the shared key-based helpers, plus a query that returns every row and an upsert
 * that stores one integer value per code.
 */
namespace App.Data
{
    using App.Strings;
    using Dialogs;
    using Dialogs2;
    using System.Collections.Generic;
    using System.Data;

    internal class ClientTable : TableAccessBase
    {
        private MySqlDatabase db = new MySqlDatabase(MainForm.LastMessage);

        public ClientTable()
        {
            base.TableName = StringTable.jbz();
            base.KeyColumn = StringTable.GetString488();
        }

        public DataTable SelectAll()
        {
            return this.db.Query(StringTable.jca());
        }

        /// <summary>
        /// Works as an upsert. It looks the code up first, then updates the matching row or inserts
        /// a new one. The integer is formatted with ToString and sent as a parameter either way.
        /// </summary>
        public void SaveEntry(string codigo, int imprimir)
        {
            List<string[]> listaDeValores = new List<string[]>();
            DataTable info = this.SelectByKey(codigo);
            listaDeValores.Add(new string[] { StringTable.fsr(), imprimir.ToString() });
            if (info.Rows.Count > 0)
            {
                this.UpdateRecord(codigo, listaDeValores);
            }
            else
            {
                // The key pair is added only for the insert, because UpdateRecord appends its own
                // key condition and key parameter when codigo is not null.
                listaDeValores.Add(new string[] { StringTable.GetString488(), codigo });
                this.InsertRecord(listaDeValores, false);
            }
        }
    }
}
