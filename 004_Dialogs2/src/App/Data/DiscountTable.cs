/*
 * Writes and reads adjustment rows tied to a code. Each of the three Add methods builds a
 * statement in which the amount and the current user name are spliced into the text, while the
 * code and comment are sent as named parameters; each returns the int result of ExecuteWithParams.
 * FindDiscounts either binds two filter values as parameters or appends caller-supplied SQL.
 * FindById splices an integer ticket into a fixed query.
 */
namespace App.Data
{
    using App.Strings;
    using Dialogs;
    using Dialogs2;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;

    internal class DiscountTable : TableAccessBase
    {
        private MySqlDatabase db = new MySqlDatabase(MainForm.LastMessage);

        public DiscountTable()
        {
            base.TableName = StringTable.jch();
            base.KeyColumn = StringTable.jci();
        }

        public int AddDiscount(string codigo, double precio, string comentario)
        {
            // The amount is formatted with the invariant culture, so 12.5 is written as "12.5" on
            // every machine, including cultures that use a comma as decimal separator. It appears
            // twice in the text, once after jck and once after jcl.
            string sql = StringTable.jck() + precio.ToString(CultureInfo.InvariantCulture) + StringTable.jcl() + precio.ToString(CultureInfo.InvariantCulture) + StringTable.jcm() + MainForm.CurrentUserName + StringTable.jcn();
            List<string[]> listaDeValores = new List<string[]>();
            listaDeValores.Add(new string[] { StringTable.GetText57(), codigo });
            listaDeValores.Add(new string[] { StringTable.jcj(), comentario });
            return this.db.ExecuteWithParams(sql, listaDeValores);
        }

        public int AddSurcharge(string codigo, double costo, string comentario)
        {
            // Uses the same closing fragments as AddDiscount but a different opening and middle
            // fragment; the cost is again inserted twice with invariant formatting.
            string sql = StringTable.jco() + costo.ToString(CultureInfo.InvariantCulture) + StringTable.jcp() + costo.ToString(CultureInfo.InvariantCulture) + StringTable.jcm() + MainForm.CurrentUserName + StringTable.jcn();
            List<string[]> listaDeValores = new List<string[]>();
            listaDeValores.Add(new string[] { StringTable.GetText57(), codigo });
            listaDeValores.Add(new string[] { StringTable.jcj(), comentario });
            return this.db.ExecuteWithParams(sql, listaDeValores);
        }

        public int AddShipping(string codigo, double unidades, string comentario)
        {
            // Shares its opening fragment with AddSurcharge. Only the fragment after the first
            // amount differs: jcq here, jcp there.
            string sql = StringTable.jco() + unidades.ToString(CultureInfo.InvariantCulture) + StringTable.jcq() + unidades.ToString(CultureInfo.InvariantCulture) + StringTable.jcm() + MainForm.CurrentUserName + StringTable.jcn();
            List<string[]> listaDeValores = new List<string[]>();
            listaDeValores.Add(new string[] { StringTable.GetText57(), codigo });
            listaDeValores.Add(new string[] { StringTable.jcj(), comentario });
            return this.db.ExecuteWithParams(sql, listaDeValores);
        }

        /// <summary>
        /// When sqlExtra is null, servicio_producto and codigo are bound as parameters and the
        /// fixed jcs condition is used. Otherwise the caller's text follows the jct prefix and the
        /// parameter list stays empty. The chosen condition sits between the jcu and jcv fragments.
        /// </summary>
        public DataTable FindDiscounts(string servicio_producto, string codigo, string sqlExtra)
        {
            string mtdGeneran = StringTable.GetText32();
            List<string[]> listaDeValores = new List<string[]>();
            if (sqlExtra == null)
            {
                listaDeValores.Add(new string[] { StringTable.iwc(), servicio_producto });
                listaDeValores.Add(new string[] { StringTable.jcr(), codigo });
                mtdGeneran = StringTable.jcs();
            }
            else
            {
                mtdGeneran = StringTable.jct() + sqlExtra;
            }
            string sql = StringTable.jcu() + mtdGeneran + StringTable.jcv();
            return this.db.QueryWithParams(sql, listaDeValores);
        }

        public DataTable FindById(int ticket)
        {
            // The integer ticket is placed directly in the query text, and no parameters are sent.
            return this.db.Query(StringTable.jcw() + ticket + StringTable.jcx());
        }
    }
}
