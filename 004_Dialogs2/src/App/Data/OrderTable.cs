/*
 * Builds and runs order-related queries against one table. These are a parameterized lookup by
 * ticket, two searches assembled from fixed fragments and caller values, a status update with one
 * bound value, and a save routine. The save routine concatenates one batch covering every
 * purchased item. The batch is sent through QueryWithParams so that a row can come back, and the
 * first cell of that row becomes the returned id, or -1 when there is none.
 */
namespace App.Data
{
    using App.Strings;
    using Dialogs;
    using Dialogs2;
    using FuncGen;
    using System;
    using System.Collections.Generic;
    using System.Data;

    internal class OrderTable : TableAccessBase
    {
        private MySqlDatabase db = new MySqlDatabase(MainForm.LastMessage);
        private OrderRepository repository = new OrderRepository();

        public OrderTable()
        {
            base.TableName = StringTable.jcy();
            base.KeyColumn = StringTable.jcz();
        }

        public DataTable SelectByCustomer(int ticket)
        {
            List<string[]> listaDeValores = new List<string[]>();
            listaDeValores.Add(new string[] { StringTable.ivu(), ticket.ToString() });
            return this.db.QueryWithParams(StringTable.jda(), listaDeValores);
        }

        /// <summary>
        /// The date picks between two forms. If it equals the GetText32 value, the fixed jdb
        /// fragment is used; otherwise the date follows the jdc prefix. categoriaId and
        /// ticketIdInicial are concatenated into the text with their default string conversion, and
        /// no parameters are bound.
        /// </summary>
        public DataTable SearchOrders(string fecha, int categoriaId, double ticketIdInicial)
        {
            if (fecha == StringTable.GetText32())
            {
                fecha = StringTable.jdb();
            }
            else
            {
                fecha = StringTable.jdc() + fecha;
            }
            string sql = StringTable.jdd() + fecha + StringTable.jde() + categoriaId + StringTable.jdf() + ticketIdInicial;
            return this.db.Query(sql);
        }

        /// <summary>
        /// Always binds the date and the weekday value. A user filter parameter is added only when
        /// usuarioId differs from the fsc value. A cash-cut condition with the id spliced in is
        /// added only when corte_cajaId differs from the GetText32 value. Four wrapping fragments
        /// are filled only when tipo_caja differs from the GetText32 value.
        /// </summary>
        public DataTable SearchFiltered(string fecha, string mysqlDiaDeLaSemanaHoy, string usuarioId, string tipo_caja, string corte_cajaId)
        {
            List<string[]> listaDeValores = new List<string[]>();
            listaDeValores.Add(new string[] { StringTable.iwc(), fecha });
            listaDeValores.Add(new string[] { StringTable.iwd(), mysqlDiaDeLaSemanaHoy });
            string sql = StringTable.jdg();
            if (usuarioId != StringTable.fsc())
            {
                listaDeValores.Add(new string[] { StringTable.GetString378(), usuarioId });
                sql = sql + StringTable.jdh();
            }
            if (corte_cajaId != StringTable.GetText32())
            {
                sql = sql + StringTable.jdi() + corte_cajaId;
            }
            string min = StringTable.GetText32();
            string wherep = StringTable.GetText32();
            string saoWhere = StringTable.GetText32();
            string saoMin = StringTable.GetText32();
            if (tipo_caja != StringTable.GetText32())
            {
                listaDeValores.Add(new string[] { StringTable.glp(), tipo_caja });
                min = StringTable.jdj();
                wherep = StringTable.jdk();
                saoWhere = StringTable.jdl();
                saoMin = StringTable.jdm();
            }
            // Order of assembly matters. saoWhere and min open the statement, the filtered core
            // built above sits between jdo and jdp, and wherep and saoMin close it. When tipo_caja
            // equals the GetText32 value, all four wrappers keep that value.
            string sqlFinal = saoWhere + StringTable.jdn() + min + StringTable.jdo() + sql + StringTable.jdp() + wherep + saoMin;
            return this.db.QueryWithParams(sqlFinal, listaDeValores);
        }

        /// <summary>
        /// Binds pinAdmin as a parameter, while the ticket is spliced into the text between jdq and
        /// jdr after the hbz base statement.
        /// </summary>
        public int SetStatus(int ticket, string pinAdmin)
        {
            List<string[]> listaDeValores = new List<string[]>();
            listaDeValores.Add(new string[] { StringTable.GetString378(), pinAdmin });
            string sql = StringTable.hbz();
            sql = sql + StringTable.jdq() + ticket + StringTable.jdr();
            return this.db.ExecuteWithParams(sql, listaDeValores);
        }

        /// <summary>
        /// Produces one batch for the whole order and returns the first cell of its result as an
        /// int, or -1.
        /// </summary>
        public int SaveOrder(string ticketId, string tratoDePrecio, List<FuncGen.SmartPoint.Compra> productos, int totalDeProductos, bool incluyePreciosMayoreo = false)
        {
            List<string[]> listaDeValores = new List<string[]>();
            // tratoDePrecio is the only parameter shared by every item.
            listaDeValores.Add(new string[] { StringTable.jds(), tratoDePrecio });
            // indice starts at 1 and numbers each item's parameter names and statements. For
            // example, the second product binds names ending in 2.
            int indice = 1;
            // The batch opens with the ticket id and the current user name spliced into the text.
            string extraSql = StringTable.jdt() + ticketId + StringTable.jdu() + MainForm.CurrentUserName + StringTable.jdv();
            foreach (FuncGen.SmartPoint.Compra producto in productos)
            {
                string idAUsar = producto.productoid;
                // The product id and comment are bound under the GetText57 and jcj names suffixed
                // with indice, which keeps parameter names distinct across items.
                listaDeValores.Add(new string[] { StringTable.GetText57() + indice, idAUsar });
                listaDeValores.Add(new string[] { StringTable.jcj() + indice, producto.comentarioIndividual });
                // Quantity and cost use invariant formatting, so a quantity of 2.5 is written as
                // "2.5" whatever the machine culture.
                extraSql = extraSql + StringTable.jdw() + indice + StringTable.GetText53() + Convert.ToString(producto.cantidad, System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetText42() + Convert.ToString(producto.costo, System.Globalization.CultureInfo.InvariantCulture) + StringTable.jdx() + MainForm.CurrentUserName + StringTable.jdy() + indice + StringTable.GetText148();
                string prefijo = StringTable.GetText32();
                // With wholesale data, prefijo becomes the GetText39 fragment followed by the sale
                // price. The loops below then add one statement per PrecioMayoreo entry, carrying
                // its threshold and price, and one per ListaPreciosProducto entry, carrying its
                // list id and price. Without wholesale data, prefijo keeps the GetText32 value.
                if (incluyePreciosMayoreo)
                {
                    prefijo = StringTable.GetText39() + Convert.ToString(producto.precioVenta, System.Globalization.CultureInfo.InvariantCulture);
                    extraSql = extraSql + StringTable.jdz() + indice + StringTable.GetText50();
                    foreach (PrecioMayoreo item in producto.listPrecioMayoreo)
                    {
                        extraSql = extraSql + StringTable.jea() + indice + StringTable.GetText42() + Convert.ToString(item.mas_de, System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetText42() + Convert.ToString(item.precio, System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetText148();
                    }
                    extraSql = extraSql + StringTable.jeb() + indice + StringTable.GetText50();
                    foreach (ListaPreciosProducto product in producto.listListaPreciosProducto)
                    {
                        extraSql = extraSql + StringTable.jec() + product.lista_preciosid + StringTable.jed() + indice + StringTable.GetText42() + Convert.ToString(product.precio, System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetText148();
                    }
                }
                // totalDeProductos is the caller's count, not productos.Count. A value of 1
                // selects the fragment that uses the quantity three times and the cost once; any
                // other value selects the shorter fragment that uses each once. Both end with
                // prefijo and the item number.
                if (totalDeProductos == 1)
                {
                    extraSql = extraSql + StringTable.jee() + Convert.ToString(producto.cantidad, System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetText111() + Convert.ToString(producto.costo, System.Globalization.CultureInfo.InvariantCulture) + StringTable.jef() + Convert.ToString(producto.cantidad, System.Globalization.CultureInfo.InvariantCulture) + StringTable.jeg() + Convert.ToString(producto.cantidad, System.Globalization.CultureInfo.InvariantCulture) + prefijo + StringTable.jeh() + indice + StringTable.GetText50();
                }
                else
                {
                    extraSql = extraSql + StringTable.jei() + Convert.ToString(producto.costo, System.Globalization.CultureInfo.InvariantCulture) + StringTable.jej() + Convert.ToString(producto.cantidad, System.Globalization.CultureInfo.InvariantCulture) + prefijo + StringTable.jeh() + indice + StringTable.GetText50();
                }
                indice++;
            }
            // Closes the batch after all items are appended.
            extraSql = extraSql + StringTable.jek();
            // Runs as a query rather than an execute so that the batch's result can be read back
            // as a row.
            DataTable ticketData = this.db.QueryWithParams(extraSql, listaDeValores);
            // Returns -1 when there are no rows or when the first cell prints as the GetText32
            // value. Otherwise the cell goes through Convert.ToInt32, which throws on a
            // non-numeric value.
            if ((ticketData.Rows.Count == 0) || (ticketData.Rows[0][0].ToString() == StringTable.GetText32()))
            {
                return -1;
            }
            return Convert.ToInt32(ticketData.Rows[0][0]);
        }
    }
}
