/*
 * Serves a purchasing screen over a WebSocket by reading and writing purchase records in MySQL and
 * replying with JSON text messages. EnviarListaCompras builds one filter clause, shared by a count
 * query and a paged summary query, and sends the page with the overall match count.
 * EnviarDetalleCompra sends one purchase header with its product lines. GuardarCompra inserts a
 * purchase and its lines in a single transaction, and updates each product's stock and cost
 * according to a mode read by GetCostMode. Each public method echoes the caller's requestId. On
 * any exception it sends a reply of the same type with an error message in place of the data.
 */
using RentaFen.Objectos;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace RentaFen.Controller
{
    /// <summary>
    /// Stateless holder of static handlers; each call opens and disposes its own connection, so
    /// calls share no state beyond the database.
    /// </summary>
    public class ComprasCtr
    {
        /// <summary>
        /// Replies with a PURCHASES_LIST message holding one page of purchase summaries, newest
        /// first, plus the number of purchases that match the filters across all pages. Every
        /// filter is optional and an absent one adds no condition; dateFrom and dateTo are passed
        /// to MySQL as given strings, without trimming or parsing.
        /// </summary>
        public static async Task EnviarListaCompras(
            ClientWebSocket socket,
            int page,
            int pageSize,
            int? provedorId,
            string productId,
            string dateFrom,
            string dateTo,
            string requestId = null)
        {
            // Declared outside the try so the success reply can use what the reader filled; the
            // error path sends a fresh empty list instead.
            var compras = new List<Compra>();
            int total = 0;

            // Out-of-range paging falls back to page 1 and 15 rows, so a request with page 0 and
            // pageSize -5 still returns the first 15 purchases.
            if (page <= 0) page = 1;
            if (pageSize <= 0) pageSize = 15;

            // A blank or whitespace-only product id becomes null, so it adds no product filter; a
            // non-blank one is trimmed before matching.
            productId = string.IsNullOrWhiteSpace(productId) ? null : productId.Trim();

            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();

                    // Conditions are collected once and joined with AND. The same text goes into
                    // both queries, so the count always matches the rows the page is cut from.
                    var where = new List<string>();

                    if (provedorId.HasValue)
                        where.Add("c.provedorid = @provedorid");

                    // EXISTS tests the purchase for a matching line without joining, so a purchase
                    // that holds the product on several lines is still counted once.
                    if (!string.IsNullOrEmpty(productId))
                        where.Add("EXISTS (SELECT 1 FROM compras_productos cp WHERE cp.compraid = c.compraid AND cp.productoid = @productoid)");

                    if (!string.IsNullOrEmpty(dateFrom))
                        where.Add("c.fecha >= @dateFrom");

                    if (!string.IsNullOrEmpty(dateTo))
                        where.Add("c.fecha <= @dateTo");

                    // With no filters the clause is empty and both queries cover every purchase.
                    string whereSql = where.Count > 0 ? "WHERE " + string.Join(" AND ", where) : "";

                    // The count ignores paging, so the client can work out the number of pages.
                    // For example, a total of 47 with pageSize 15 gives 4 pages.
                    using (var countCmd = new MySqlCommand(@"
                        SELECT COUNT(*)
                        FROM compras c
                        " + whereSql, conn))
                    {
                        // Each command keeps its own parameter collection, so the values added
                        // here must be added again to the page query below. Each parameter is
                        // added under the same condition that put its placeholder in the clause.
                        if (provedorId.HasValue)
                            countCmd.Parameters.AddWithValue("@provedorid", provedorId.Value);

                        if (!string.IsNullOrEmpty(productId))
                            countCmd.Parameters.AddWithValue("@productoid", productId);

                        if (!string.IsNullOrEmpty(dateFrom))
                            countCmd.Parameters.AddWithValue("@dateFrom", dateFrom);

                        if (!string.IsNullOrEmpty(dateTo))
                            countCmd.Parameters.AddWithValue("@dateTo", dateTo);

                        total = Convert.ToInt32(countCmd.ExecuteScalar());
                    }

                    // A zero-based row offset. For example, page 3 with pageSize 15 gives offset
                    // 30, so rows 31 through 45 of the ordered result are returned.
                    int offset = (page - 1) * pageSize;

                    // The LEFT JOINs keep purchases that have no supplier row or no product lines.
                    // For such a purchase the SUM is null and becomes importe 0, and the count of
                    // line ids is 0. GROUP BY folds the line rows back to one row per purchase.
                    using (var cmd = new MySqlCommand(@"
                        SELECT
                            c.compraid, c.fecha, c.provedorid, c.usuarioid, c.estatus, c.corteid, c.comentarios,
                            p.nombre AS proveedor,
                            IFNULL(SUM(cp.total), 0) AS importe,
                            IFNULL(COUNT(cp.compra_productoid), 0) AS items
                        FROM compras c
                        LEFT JOIN provedores p ON p.provedorid = c.provedorid
                        LEFT JOIN compras_productos cp ON cp.compraid = c.compraid
                        " + whereSql + @"
                        GROUP BY c.compraid
                        ORDER BY c.compraid DESC
                        LIMIT @limit OFFSET @offset", conn))
                    {
                        // LIMIT and OFFSET are bound as parameters like the filters, and only this
                        // query uses them.
                        cmd.Parameters.AddWithValue("@limit", pageSize);
                        cmd.Parameters.AddWithValue("@offset", offset);

                        if (provedorId.HasValue)
                            cmd.Parameters.AddWithValue("@provedorid", provedorId.Value);

                        if (!string.IsNullOrEmpty(productId))
                            cmd.Parameters.AddWithValue("@productoid", productId);

                        if (!string.IsNullOrEmpty(dateFrom))
                            cmd.Parameters.AddWithValue("@dateFrom", dateFrom);

                        if (!string.IsNullOrEmpty(dateTo))
                            cmd.Parameters.AddWithValue("@dateTo", dateTo);

                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Each column is null-checked before conversion. Non-null fields
                                // fall back to 0, while nullable ones stay null, so a purchase
                                // without a supplier arrives with null ProveedorId and
                                // ProveedorNombre.
                                compras.Add(new Compra
                                {
                                    CompraId = reader["compraid"] != DBNull.Value
                                        ? Convert.ToInt32(reader["compraid"])
                                        : 0,
                                    Fecha = reader["fecha"] != DBNull.Value
                                        ? Convert.ToDateTime(reader["fecha"])
                                        : (DateTime?)null,
                                    ProveedorId = reader["provedorid"] != DBNull.Value
                                        ? Convert.ToInt32(reader["provedorid"])
                                        : (int?)null,
                                    ProveedorNombre = reader["proveedor"] != DBNull.Value
                                        ? reader["proveedor"].ToString()
                                        : null,
                                    UsuarioId = reader["usuarioid"] != DBNull.Value
                                        ? reader["usuarioid"].ToString()
                                        : null,
                                    Estatus = reader["estatus"] != DBNull.Value
                                        ? Convert.ToInt32(reader["estatus"])
                                        : (int?)null,
                                    CorteId = reader["corteid"] != DBNull.Value
                                        ? Convert.ToInt32(reader["corteid"])
                                        : (int?)null,
                                    Comentarios = reader["comentarios"] != DBNull.Value
                                        ? reader["comentarios"].ToString()
                                        : null,
                                    Importe = reader["importe"] != DBNull.Value
                                        ? Convert.ToDecimal(reader["importe"])
                                        : 0,
                                    Items = reader["items"] != DBNull.Value
                                        ? Convert.ToInt32(reader["items"])
                                        : 0
                                });
                            }
                        }
                    }
                }

                // The anonymous object's property names become the JSON keys the client reads. The
                // type tag and the echoed requestId let the client match this reply to its
                // request.
                var response = new
                {
                    type = "PURCHASES_LIST",
                    requestId = requestId,
                    compras = compras,
                    total = total
                };

                var jsonBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(response));
                // The whole payload goes in one text frame, and endOfMessage is true, so the
                // client receives a single complete message.
                await socket.SendAsync(
                    new ArraySegment<byte>(jsonBytes),
                    WebSocketMessageType.Text,
                    true,
                    CancellationToken.None);
            }
            catch (Exception ex)
            {
                // Any failure, whether connecting, querying, converting or sending, ends here, and
                // the client gets an empty list with total 0 and the exception text.
                Console.WriteLine("Error EnviarListaCompras: " + ex.Message);

                var errorResponse = new
                {
                    type = "PURCHASES_LIST",
                    requestId = requestId,
                    compras = new List<Compra>(),
                    total = 0,
                    error = ex.Message
                };

                var jsonBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(errorResponse));

                // The error reply is sent only while the socket is still open, so a send failure
                // caused by a closed socket does not raise a second exception from here.
                if (socket.State == WebSocketState.Open)
                {
                    await socket.SendAsync(
                        new ArraySegment<byte>(jsonBytes),
                        WebSocketMessageType.Text,
                        true,
                        CancellationToken.None);
                }
            }
        }

        /// <summary>
        /// Replies with a PURCHASE_DETAIL message holding one purchase header and its lines in
        /// insertion order. An unknown compraId is not an error: the header stays null, and the
        /// lines query finds no rows.
        /// </summary>
        public static async Task EnviarDetalleCompra(
            ClientWebSocket socket,
            int compraId,
            string requestId = null)
        {
            // Null means no purchase row was found. It is serialized as a JSON null so the client
            // can tell a missing purchase apart from a failure, which carries an error field.
            Compra compra = null;
            var productos = new List<CompraProducto>();

            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();

                    // Same header columns as the list query, but without the line totals. Importe
                    // and Items are left at their defaults on this object.
                    using (var cmd = new MySqlCommand(@"
                        SELECT c.compraid, c.fecha, c.provedorid, c.usuarioid, c.estatus, c.corteid, c.comentarios, p.nombre AS proveedor
                        FROM compras c
                        LEFT JOIN provedores p ON p.provedorid = c.provedorid
                        WHERE c.compraid = @compraid
                        LIMIT 1", conn))
                    {
                        cmd.Parameters.AddWithValue("@compraid", compraId);

                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // The id falls back to the requested compraId rather than 0 when
                                // the column reads as null.
                                compra = new Compra
                                {
                                    CompraId = reader["compraid"] != DBNull.Value
                                        ? Convert.ToInt32(reader["compraid"])
                                        : compraId,
                                    Fecha = reader["fecha"] != DBNull.Value
                                        ? Convert.ToDateTime(reader["fecha"])
                                        : (DateTime?)null,
                                    ProveedorId = reader["provedorid"] != DBNull.Value
                                        ? Convert.ToInt32(reader["provedorid"])
                                        : (int?)null,
                                    ProveedorNombre = reader["proveedor"] != DBNull.Value
                                        ? reader["proveedor"].ToString()
                                        : null,
                                    UsuarioId = reader["usuarioid"] != DBNull.Value
                                        ? reader["usuarioid"].ToString()
                                        : null,
                                    Estatus = reader["estatus"] != DBNull.Value
                                        ? Convert.ToInt32(reader["estatus"])
                                        : (int?)null,
                                    CorteId = reader["corteid"] != DBNull.Value
                                        ? Convert.ToInt32(reader["corteid"])
                                        : (int?)null,
                                    Comentarios = reader["comentarios"] != DBNull.Value
                                        ? reader["comentarios"].ToString()
                                        : null
                                };
                            }
                        }
                    }

                    // The lines query runs on the same open connection after the header reader is
                    // disposed, because only one reader may be open per MySQL connection at a
                    // time. The LEFT JOIN keeps lines whose product row is gone, with a null
                    // Descripcion.
                    using (var cmd = new MySqlCommand(@"
                        SELECT cp.compra_productoid, cp.compraid, cp.productoid, p.descripcion, cp.cantidad, cp.descuento, cp.total
                        FROM compras_productos cp
                        LEFT JOIN productos p ON p.productoid = cp.productoid
                        WHERE cp.compraid = @compraid
                        ORDER BY cp.compra_productoid ASC", conn))
                    {
                        cmd.Parameters.AddWithValue("@compraid", compraId);

                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Quantity and total are read into locals first, because the unit
                                // cost below is derived from both.
                                decimal cantidad = reader["cantidad"] != DBNull.Value ? Convert.ToDecimal(reader["cantidad"]) : 0;
                                decimal total = reader["total"] != DBNull.Value ? Convert.ToDecimal(reader["total"]) : 0;

                                // Only the line total is stored, so the unit cost is rebuilt as
                                // total divided by quantity. For example, quantity 4 with total
                                // 100 gives 25. A zero or missing quantity gives 0, which avoids
                                // division by zero.
                                productos.Add(new CompraProducto
                                {
                                    CompraProductoId = reader["compra_productoid"] != DBNull.Value
                                        ? Convert.ToInt32(reader["compra_productoid"])
                                        : 0,
                                    CompraId = reader["compraid"] != DBNull.Value
                                        ? Convert.ToInt32(reader["compraid"])
                                        : compraId,
                                    ProductoId = reader["productoid"] != DBNull.Value
                                        ? reader["productoid"].ToString()
                                        : null,
                                    Descripcion = reader["descripcion"] != DBNull.Value
                                        ? reader["descripcion"].ToString()
                                        : null,
                                    Cantidad = cantidad,
                                    Descuento = reader["descuento"] != DBNull.Value
                                        ? Convert.ToDecimal(reader["descuento"])
                                        : 0,
                                    Total = total,
                                    CostoUnitario = cantidad > 0 ? total / cantidad : 0
                                });
                            }
                        }
                    }
                }

                // The header and the lines travel in one message, so the client can render the
                // whole purchase from a single reply.
                var response = new
                {
                    type = "PURCHASE_DETAIL",
                    requestId = requestId,
                    compra = compra,
                    productos = productos
                };

                var jsonBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(response));
                await socket.SendAsync(
                    new ArraySegment<byte>(jsonBytes),
                    WebSocketMessageType.Text,
                    true,
                    CancellationToken.None);
            }
            catch (Exception ex)
            {
                // The error reply keeps the same keys, with compra null and an empty product list,
                // plus the error text.
                Console.WriteLine("Error EnviarDetalleCompra: " + ex.Message);

                var errorResponse = new
                {
                    type = "PURCHASE_DETAIL",
                    requestId = requestId,
                    compra = (object)null,
                    productos = new List<CompraProducto>(),
                    error = ex.Message
                };

                var jsonBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(errorResponse));

                if (socket.State == WebSocketState.Open)
                {
                    await socket.SendAsync(
                        new ArraySegment<byte>(jsonBytes),
                        WebSocketMessageType.Text,
                        true,
                        CancellationToken.None);
                }
            }
        }

        /// <summary>
        /// Returns the cost-update mode stored in the parametros_generales row whose pk is 15. A
        /// missing row, a null value or a non-integer value all yield 0. GuardarCompra treats 0 as
        /// replace-with-latest-cost and any other value as a weighted average. The query runs on
        /// the caller's connection and transaction, so it sees that transaction's view of the
        /// table.
        /// </summary>
        private static int GetCostMode(MySqlConnection conn, MySqlTransaction tx)
        {
            using (var cmd = new MySqlCommand("SELECT valor FROM parametros_generales WHERE pk = 15 LIMIT 1", conn, tx))
            {
                object v = cmd.ExecuteScalar();
                int modo = 0;

                if (v != null && v != DBNull.Value)
                {
                    // A failed TryParse leaves modo at 0, so bad configuration quietly selects the
                    // replace mode.
                    int.TryParse(v.ToString(), out modo);
                }

                return modo;
            }
        }

        /// <summary>
        /// Saves a purchase described by a JSON payload, replies with SAVE_PURCHASE_RESULT and, on
        /// success, the new purchase id. The header, every line, and every product stock and cost
        /// update are applied in one transaction. Any exception before the commit leaves the
        /// transaction uncommitted, so none of these writes persist and the client receives success
        /// false with the message.
        /// </summary>
        public static async Task GuardarCompra(
            ClientWebSocket socket,
            JObject payload,
            string requestId = null)
        {
            try
            {
                // A missing or empty provedorid becomes null and is stored as SQL NULL. A
                // non-numeric value throws a FormatException, which reaches the catch as a failed
                // save.
                int? provedorId = payload["provedorid"] != null && payload["provedorid"].ToString() != ""
                    ? Convert.ToInt32(payload["provedorid"])
                    : (int?)null;

                string fecha = payload["fecha"]?.ToString();
                string comentarios = payload["comentarios"]?.ToString();
                string usuarioId = payload["usuarioid"]?.ToString();

                // Items are checked before any connection is opened, so a payload without a
                // non-empty array fails without touching the database.
                JToken itemsToken = payload["items"];
                if (itemsToken == null || itemsToken.Type != JTokenType.Array)
                {
                    throw new Exception("La compra no trae items.");
                }

                JArray items = (JArray)itemsToken;

                if (items.Count == 0)
                {
                    throw new Exception("Agrega al menos un producto.");
                }

                DateTime fechaCompra;
                // A missing or unparsable date falls back to today's date. Only the date part is
                // stored, in yyyy-MM-dd form, so any time of day in the payload is dropped.
                if (!DateTime.TryParse(fecha, out fechaCompra))
                {
                    fechaCompra = DateTime.Today;
                }

                int compraId;

                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();

                    using (var tx = conn.BeginTransaction())
                    {
                        // The new purchase always starts with status 1 and no corteid.
                        // LAST_INSERT_ID runs in the same command on the same connection, so
                        // ExecuteScalar returns the id generated by this insert.
                        using (var cmd = new MySqlCommand(@"
                            INSERT INTO compras (fecha, provedorid, usuarioid, estatus, corteid, comentarios)
                            VALUES (@fecha, @provedorid, @usuarioid, 1, NULL, @comentarios);
                            SELECT LAST_INSERT_ID();", conn, tx))
                        {
                            cmd.Parameters.AddWithValue("@fecha", fechaCompra.ToString("yyyy-MM-dd"));
                            cmd.Parameters.AddWithValue("@provedorid", provedorId.HasValue ? (object)provedorId.Value : DBNull.Value);
                            cmd.Parameters.AddWithValue("@usuarioid", !string.IsNullOrWhiteSpace(usuarioId) ? (object)usuarioId : DBNull.Value);
                            // Absent comments are stored as an empty string, while an absent or
                            // blank user id is stored as NULL.
                            cmd.Parameters.AddWithValue("@comentarios", comentarios ?? "");
                            compraId = Convert.ToInt32(cmd.ExecuteScalar());
                        }

                        // The mode is read once per save, so all lines of one purchase use the
                        // same cost rule.
                        int costMode = GetCostMode(conn, tx);

                        // Lines are processed in array order, each one inserting its purchase line
                        // and then updating its product. If a product appears twice, the second
                        // pass reads the stock and cost that the first pass wrote in this
                        // transaction.
                        foreach (JToken itemToken in items)
                        {
                            string productoId = itemToken["productoid"]?.ToString();

                            if (string.IsNullOrWhiteSpace(productoId))
                            {
                                throw new Exception("Hay un item sin productoid.");
                            }

                            // Numbers are converted with the invariant culture, so a string value
                            // such as "2.5" parses with a dot decimal separator regardless of the
                            // server's locale. A missing field counts as 0.
                            decimal cantidad = itemToken["cantidad"] != null ? Convert.ToDecimal(itemToken["cantidad"], CultureInfo.InvariantCulture) : 0;
                            decimal costoUnitario = itemToken["costo_unitario"] != null ? Convert.ToDecimal(itemToken["costo_unitario"], CultureInfo.InvariantCulture) : 0;
                            decimal descuento = itemToken["descuento"] != null ? Convert.ToDecimal(itemToken["descuento"], CultureInfo.InvariantCulture) : 0;

                            // A zero or negative quantity aborts the whole save. This guarantees a
                            // positive divisor in the unit-cost steps below.
                            if (cantidad <= 0)
                            {
                                throw new Exception("Cantidad inválida para " + productoId);
                            }

                            // Line total is quantity times unit cost minus the discount, floored
                            // at 0. For example, 5 units at 30 with a discount of 20 gives a total
                            // of 130, while a discount of 200 would give 0.
                            decimal total = (cantidad * costoUnitario) - descuento;
                            if (total < 0) total = 0;

                            // The line row is inserted before the product is looked up. A line for
                            // an unknown product is therefore rolled back along with the rest when
                            // the existence check throws.
                            using (var cmd = new MySqlCommand(@"
                                INSERT INTO compras_productos (compraid, productoid, cantidad, descuento, total)
                                VALUES (@compraid, @productoid, @cantidad, @descuento, @total);", conn, tx))
                            {
                                cmd.Parameters.AddWithValue("@compraid", compraId);
                                cmd.Parameters.AddWithValue("@productoid", productoId);
                                cmd.Parameters.AddWithValue("@cantidad", cantidad);
                                cmd.Parameters.AddWithValue("@descuento", descuento);
                                cmd.Parameters.AddWithValue("@total", total);
                                cmd.ExecuteNonQuery();
                            }

                            // Leer datos actuales del producto
                            decimal costoActual = 0;
                            // Defaults apply only to null columns, because a missing product row
                            // throws below.
                            decimal existenciaActual = 0;
                            int utilizaInventario = 0;

                            // FOR UPDATE locks the product row until the transaction ends. Another
                            // transaction that locks or updates the same product waits, so two
                            // concurrent saves cannot both read the same old stock.
                            using (var cmd = new MySqlCommand(@"SELECT costo, existencia, utiliza_inventario
                                                                FROM productos WHERE productoid = @productoid LIMIT 1 FOR UPDATE", conn, tx))
                            {
                                cmd.Parameters.AddWithValue("@productoid", productoId);

                                using (var reader = cmd.ExecuteReader())
                                {
                                    if (!reader.Read())
                                    {
                                        throw new Exception("Producto no existe: " + productoId);
                                    }

                                    costoActual = reader["costo"] != DBNull.Value ? Convert.ToDecimal(reader["costo"]) : 0;
                                    existenciaActual = reader["existencia"] != DBNull.Value ? Convert.ToDecimal(reader["existencia"]) : 0;
                                    utilizaInventario = reader["utiliza_inventario"] != DBNull.Value ? Convert.ToInt32(reader["utiliza_inventario"]) : 0;
                                }
                            }

                            // Stock grows by the purchased quantity only for products flagged
                            // utiliza_inventario = 1. Other products get their current stock
                            // written back unchanged.
                            decimal existenciaNueva = existenciaActual;
                            if (utilizaInventario == 1)
                            {
                                existenciaNueva = existenciaActual + cantidad;
                            }

                            // The net unit cost spreads the discount over the units. Continuing
                            // the earlier example, a total of 130 over 5 units gives 26.
                            decimal unitarioCompraNeto = cantidad > 0 ? (total / cantidad) : costoUnitario;
                            if (unitarioCompraNeto < 0) unitarioCompraNeto = 0;

                            decimal costoNuevo;

                            // Mode 0 overwrites the product cost with the net unit cost of this
                            // purchase, whatever stock was held before.
                            if (costMode == 0)
                            {
                                // REEMPLAZAR
                                costoNuevo = unitarioCompraNeto;
                            }
                            else
                            {
                                // PROMEDIO PONDERADO
                                if (utilizaInventario == 1 && (existenciaActual + cantidad) > 0)
                                {
                                    // Weighted average of old stock at old cost and new units at
                                    // the net cost. For example, 10 units at 20 plus 5 units at 26
                                    // gives (200 + 130) / 15 = 22.
                                    costoNuevo = ((existenciaActual * costoActual) + (cantidad * unitarioCompraNeto)) / (existenciaActual + cantidad);
                                }
                                else
                                {
                                    // Si no usa inventario, mejor dejamos el unitario de compra
                                    costoNuevo = unitarioCompraNeto;
                                }
                            }

                            // Cost and stock are written together for every line, including when
                            // stock is unchanged, so the cost rule applies to every product.
                            using (var cmd = new MySqlCommand(@"UPDATE productos
                                                                SET costo = @costo,
                                                                    existencia = @existencia
                                                                WHERE productoid = @productoid", conn, tx))
                            {
                                cmd.Parameters.AddWithValue("@costo", costoNuevo);
                                cmd.Parameters.AddWithValue("@existencia", existenciaNueva);
                                cmd.Parameters.AddWithValue("@productoid", productoId);
                                cmd.ExecuteNonQuery();
                            }
                        }

                        // The commit is the only point at which the purchase, its lines and the
                        // product changes become visible. compraId is reported to the client only
                        // after the commit succeeds.
                        tx.Commit();
                    }
                }

                // The success reply carries the generated id so the client can, for example,
                // request the detail of the purchase just saved.
                var okResponse = new
                {
                    type = "SAVE_PURCHASE_RESULT",
                    requestId = requestId,
                    success = true,
                    compraId = compraId
                };

                var okJson = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(okResponse));
                await socket.SendAsync(new ArraySegment<byte>(okJson), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch (Exception ex)
            {
                // Validation messages thrown above, such as a missing productoid or an invalid
                // quantity, reach the client verbatim through the error field, as do database
                // errors.
                Console.WriteLine("Error GuardarCompra: " + ex.Message);

                var errorResponse = new
                {
                    type = "SAVE_PURCHASE_RESULT",
                    requestId = requestId,
                    success = false,
                    error = ex.Message
                };

                var errorJson = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(errorResponse));

                // Unlike the success path, the error reply checks that the socket is open first,
                // so a save that fails after the client disconnected is only logged.
                if (socket.State == WebSocketState.Open)
                {
                    await socket.SendAsync(new ArraySegment<byte>(errorJson), WebSocketMessageType.Text, true, CancellationToken.None);
                }
            }
        }
    }
}
