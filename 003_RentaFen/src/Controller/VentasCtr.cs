/*
 * Answers websocket requests for sales data by querying a MySQL database and sending one JSON text
 * message back on the given socket. Each public method opens its own connection from
 * Parametros.connString, reads rows into Venta, VentaProducto or anonymous objects, and wraps them
 * in an envelope with an action tag and the caller's requestId so the client can match the reply
 * to its request. If anything throws, the method logs the message to the console and, when the
 * socket is still open, sends the same envelope with an empty list and an error text. Nothing is
 * shared between calls except the connection string.
 */
using MySql.Data.MySqlClient;
using RentaFen.Objectos;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace RentaFen.Controller
{
    /// <summary>
    /// Holds only static methods and no fields, so calls keep no state between requests and can run
    /// side by side, each on its own connection.
    /// </summary>
    public class VentasCtr
    {
        // Envía ventas filtradas por fecha exacta (DATE(fecha) = @fecha)
        // Formato de fecha esperado: yyyy-MM-dd (ej: 2026-02-27)
        public static async Task EnviarVentasPorFecha(ClientWebSocket socket, string date, string requestId = null)
        {
            // Filled only by the read loop below; if no row matches, the client still receives an
            // envelope with an empty sales array.
            var response = new List<Venta>();

            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    // The connection is opened synchronously, so the database round trip runs on
                    // the calling thread before the method reaches its first await.
                    conn.Open();

                    // DATE(fecha) drops the time part, so a sale stamped late in the day still
                    // matches that day's yyyy-MM-dd string; rows come back newest first.
                    var query = @"
                        SELECT ventaid, clienteid, total, cambio, fecha, credito, pagada, corteid, estatus, factura, usuario
                        FROM ventas
                        WHERE DATE(fecha) = @fecha
                        ORDER BY fecha DESC";

                    using (var cmd = new MySqlCommand(query, conn))
                    {
                        // The date goes in as a string parameter and MySQL compares it against the
                        // DATE value, so the text stays out of the SQL itself.
                        cmd.Parameters.AddWithValue("@fecha", date);

                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // A NULL column becomes 0 for the ids and amounts, null for
                                // ClienteId, Fecha, Pagada and Usuario, and false for Credito and
                                // Estatus because && stops before Convert runs; the client
                                // therefore cannot tell a NULL corteid or factura from 0.
                                response.Add(new Venta
                                {
                                    VentaId = reader["ventaid"] != DBNull.Value ? Convert.ToInt32(reader["ventaid"]) : 0,
                                    ClienteId = reader["clienteid"] != DBNull.Value ? (int?)Convert.ToInt32(reader["clienteid"]) : null,
                                    Total = reader["total"] != DBNull.Value ? Convert.ToDecimal(reader["total"]) : 0,
                                    Cambio = reader["cambio"] != DBNull.Value ? Convert.ToDecimal(reader["cambio"]) : 0,
                                    Fecha = reader["fecha"] != DBNull.Value ? (DateTime?)Convert.ToDateTime(reader["fecha"]) : null,
                                    Credito = reader["credito"] != DBNull.Value && Convert.ToBoolean(reader["credito"]),
                                    Pagada = reader["pagada"] != DBNull.Value ? (bool?)Convert.ToBoolean(reader["pagada"]) : null,
                                    CorteId = reader["corteid"] != DBNull.Value ? Convert.ToInt32(reader["corteid"]) : 0,
                                    Estatus = reader["estatus"] != DBNull.Value && Convert.ToBoolean(reader["estatus"]),
                                    Factura = reader["factura"] != DBNull.Value ? Convert.ToInt32(reader["factura"]) : 0,
                                    Usuario = reader["usuario"] != DBNull.Value ? reader["usuario"].ToString() : null
                                });
                            }
                        }
                    }
                }

                // The anonymous property names become the JSON keys action, requestId and sales;
                // requestId is echoed back as given, null included.
                var result = new { action = "SALES_BY_DATE", requestId, sales = response };
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(result));
                // The whole payload goes out as one text frame with endOfMessage true; if this
                // send throws, the catch below tries once to send the error envelope instead.
                await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch (Exception ex)
            {
                // Only the exception message is written, not the stack trace.
                Console.WriteLine("Error EnviarVentasPorFecha: " + ex.Message);
                // The @ only lets the identifier be written as a keyword-safe name; the JSON key
                // is plain "error", and the empty sales list keeps the reply shaped like a
                // success.
                var error = new { action = "SALES_BY_DATE", requestId, sales = new List<Venta>(), @error = ex.Message };
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(error));
                // Checking State keeps the catch from sending on a closed socket; in that case the
                // error is only logged, and an exception from this send still reaches the caller.
                if (socket.State == WebSocketState.Open)
                    await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
        }
        // Envía ventas filtradas por rango de fecha
        // Formato de fecha esperado: yyyy-MM-dd (ej: 2026-02-27)
        public static async Task EnviarVentasPorRangoFecha(ClientWebSocket socket, string dateFrom, string dateTo, string requestId = null)
        {
            // Stays empty when the range matches nothing, including when dateFrom is later than
            // dateTo.
            var response = new List<Venta>();

            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();

                    // Both ends are inclusive whole days, so passing the same day as dateFrom and
                    // dateTo returns the same rows as EnviarVentasPorFecha.
                    var query = @"
                        SELECT ventaid, clienteid, total, cambio, fecha, credito, pagada, corteid, estatus, factura, usuario
                        FROM ventas
                        WHERE DATE(fecha) >= @dateFrom AND DATE(fecha) <= @dateTo
                        ORDER BY fecha DESC";

                    using (var cmd = new MySqlCommand(query, conn))
                    {
                        // Both bounds are yyyy-MM-dd strings compared against DATE(fecha), the
                        // same as the single-date query.
                        cmd.Parameters.AddWithValue("@dateFrom", dateFrom);
                        cmd.Parameters.AddWithValue("@dateTo", dateTo);

                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Same NULL-to-default mapping as in EnviarVentasPorFecha, so the
                                // two replies carry sales in one shape.
                                response.Add(new Venta
                                {
                                    VentaId = reader["ventaid"] != DBNull.Value ? Convert.ToInt32(reader["ventaid"]) : 0,
                                    ClienteId = reader["clienteid"] != DBNull.Value ? (int?)Convert.ToInt32(reader["clienteid"]) : null,
                                    Total = reader["total"] != DBNull.Value ? Convert.ToDecimal(reader["total"]) : 0,
                                    Cambio = reader["cambio"] != DBNull.Value ? Convert.ToDecimal(reader["cambio"]) : 0,
                                    Fecha = reader["fecha"] != DBNull.Value ? (DateTime?)Convert.ToDateTime(reader["fecha"]) : null,
                                    Credito = reader["credito"] != DBNull.Value && Convert.ToBoolean(reader["credito"]),
                                    Pagada = reader["pagada"] != DBNull.Value ? (bool?)Convert.ToBoolean(reader["pagada"]) : null,
                                    CorteId = reader["corteid"] != DBNull.Value ? Convert.ToInt32(reader["corteid"]) : 0,
                                    Estatus = reader["estatus"] != DBNull.Value && Convert.ToBoolean(reader["estatus"]),
                                    Factura = reader["factura"] != DBNull.Value ? Convert.ToInt32(reader["factura"]) : 0,
                                    Usuario = reader["usuario"] != DBNull.Value ? reader["usuario"].ToString() : null
                                });
                            }
                        }
                    }
                }

                // Only the action tag tells this reply apart from the single-date one; the sales
                // array has the same layout.
                var result = new { action = "SALES_BY_DATE_RANGE", requestId, sales = response };
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(result));
                await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error EnviarVentasPorRangoFecha: " + ex.Message);
                var error = new { action = "SALES_BY_DATE_RANGE", requestId, sales = new List<Venta>(), @error = ex.Message };
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(error));
                // As above, a closed socket means the error reaches only the console.
                if (socket.State == WebSocketState.Open)
                    await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
        }
        /// <summary>
        /// Lists each product line sold in a date range, only from sales whose estatus is 0, with
        /// an optional text filter on product description or id.
        /// </summary>
        public static async Task EnviarProductosVendidosPorRangoFecha(ClientWebSocket socket, string dateFrom, string dateTo, string search, string requestId = null)
        {
            // Rows are anonymous objects, so the list is typed as object; Newtonsoft serializes
            // them by their property names.
            var response = new List<object>();
            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();

                    // The LEFT JOIN keeps lines whose product is missing from productos, and
                    // IFNULL then shows the product id as the description; total is the line
                    // subtotal minus descuento as a flat amount, for example 3 × 10.50 − 2 =
                    // 29.50.
                    string query = @"
                        SELECT 
                            vp.productoid,
                            IFNULL(p.descripcion, vp.productoid) as descripcion,
                            vp.cantidad as cantidad,
                            ((vp.cantidad * vp.precio) - vp.descuento) as total,
                            v.ventaid as ticket,
                            v.fecha,
                            v.usuario
                        FROM ventas_productos vp
                        INNER JOIN ventas v ON vp.ventaid = v.ventaid
                        LEFT JOIN productos p ON vp.productoid = p.productoid
                        WHERE DATE(v.fecha) >= @dateFrom AND DATE(v.fecha) <= @dateTo
                        AND v.estatus = 0";

                    // The search clause is added only for a non-empty string, so null and "" both
                    // return every product line in the range.
                    if (!string.IsNullOrEmpty(search))
                    {
                        // For a line with no matching product p.descripcion is NULL, so that LIKE
                        // never matches and the line is found only through its productoid.
                        query += " AND (p.descripcion LIKE @search OR vp.productoid LIKE @search)";
                    }
                    // ORDER BY has to follow the optional filter, so it is appended last.
                    query += " ORDER BY v.fecha DESC";

                    using (var cmd = new MySqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@dateFrom", dateFrom);
                        cmd.Parameters.AddWithValue("@dateTo", dateTo);
                        // This uses the same test as the query builder above, so the @search
                        // placeholder and its parameter are added together or not at all.
                        if (!string.IsNullOrEmpty(search))
                        {
                            // Wrapping the term in % makes it a substring match; any % or _ typed
                            // in search also act as LIKE wildcards.
                            cmd.Parameters.AddWithValue("@search", $"%{search}%");
                        }

                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // ticket is the sale id sent as a string, and fecha is
                                // preformatted as day/month/year hours:minutes, where the slash
                                // comes from the current culture's date separator.
                                response.Add(new {
                                    productoid = reader["productoid"] != DBNull.Value ? reader["productoid"].ToString() : null,
                                    descripcion = reader["descripcion"] != DBNull.Value ? reader["descripcion"].ToString() : null,
                                    cantidad = reader["cantidad"] != DBNull.Value ? Convert.ToDecimal(reader["cantidad"]) : 0,
                                    total = reader["total"] != DBNull.Value ? Convert.ToDecimal(reader["total"]) : 0,
                                    ticket = reader["ticket"] != DBNull.Value ? reader["ticket"].ToString() : null,
                                    fecha = reader["fecha"] != DBNull.Value ? Convert.ToDateTime(reader["fecha"]).ToString("dd/MM/yyyy HH:mm") : null,
                                    usuario = reader["usuario"] != DBNull.Value ? reader["usuario"].ToString() : null
                                });
                            }
                        }
                    }
                }

                // This reply carries its rows under products instead of sales.
                var result = new { action = "SOLD_PRODUCTS_BY_DATE_RANGE", requestId, products = response };
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(result));
                await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error EnviarProductosVendidos: " + ex.Message);
                // Written without @, but it produces the same "error" key as the other methods.
                var error = new { action = "SOLD_PRODUCTS_BY_DATE_RANGE", requestId, products = new List<object>(), error = ex.Message };
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(error));
                if (socket.State == WebSocketState.Open)
                    await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
        }
        /// <summary>
        /// Sends one sale's header and its product lines, read in two queries over a single
        /// connection.
        /// </summary>
        public static async Task EnviarDetalleVenta(ClientWebSocket socket, int ventaId, string requestId = null)
        {
            // Stays null when no sale has this id, which the client receives as sale: null with no
            // error.
            Venta ventaInfo = null;
            // Starts empty so the reply has an empty products array when the sale has no lines.
            List<VentaProducto> products = new List<VentaProducto>();

            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();

                    // 1) Información de cabecera de la venta
                    var ventaQuery = @"
                        SELECT ventaid, clienteid, total, cambio, fecha, credito, pagada, corteid, estatus, factura, usuario
                        FROM ventas
                        WHERE ventaid = @ventaid
                        LIMIT 1";
                    using (var cmd = new MySqlCommand(ventaQuery, conn))
                    {
                        cmd.Parameters.AddWithValue("@ventaid", ventaId);
                        // LIMIT 1 together with if instead of while reads at most one header row.
                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // VentaId falls back to the requested id when the column is NULL,
                                // unlike the list methods, which use 0.
                                ventaInfo = new Venta
                                {
                                    VentaId = reader["ventaid"] != DBNull.Value ? Convert.ToInt32(reader["ventaid"]) : ventaId,
                                    ClienteId = reader["clienteid"] != DBNull.Value ? (int?)Convert.ToInt32(reader["clienteid"]) : null,
                                    Total = reader["total"] != DBNull.Value ? Convert.ToDecimal(reader["total"]) : 0,
                                    Cambio = reader["cambio"] != DBNull.Value ? Convert.ToDecimal(reader["cambio"]) : 0,
                                    Fecha = reader["fecha"] != DBNull.Value ? (DateTime?)Convert.ToDateTime(reader["fecha"]) : null,
                                    Credito = reader["credito"] != DBNull.Value && Convert.ToBoolean(reader["credito"]),
                                    Pagada = reader["pagada"] != DBNull.Value ? (bool?)Convert.ToBoolean(reader["pagada"]) : null,
                                    CorteId = reader["corteid"] != DBNull.Value ? Convert.ToInt32(reader["corteid"]) : 0,
                                    Estatus = reader["estatus"] != DBNull.Value && Convert.ToBoolean(reader["estatus"]),
                                    Factura = reader["factura"] != DBNull.Value ? Convert.ToInt32(reader["factura"]) : 0,
                                    Usuario = reader["usuario"] != DBNull.Value ? reader["usuario"].ToString() : null
                                };
                            }
                        }
                    }

                    // 2) Listado de productos de la venta
                    var productsQuery = @"
                        SELECT
                               vp.venta_productoid, vp.ventaid, vp.productoid,
                               p.descripcion,
                               vp.cantidad, vp.precio, vp.descuento, vp.pz, vp.peso_tara, vp.tipo_unidad,
                               vp.compania, vp.telefono, vp.tipo_desc
                        FROM ventas_productos vp
                        LEFT JOIN productos p ON p.productoid = vp.productoid
                        WHERE vp.ventaid = @ventaid
                        ORDER BY venta_productoid ASC";

                    // The header reader has already been disposed by its using block; a
                    // MySqlConnection allows only one open reader at a time, so this second
                    // command needs that order.
                    using (var cmd = new MySqlCommand(productsQuery, conn))
                    {
                        // The product query runs even when no header was found, so lines for a
                        // missing header could still come back next to sale: null.
                        cmd.Parameters.AddWithValue("@ventaid", ventaId);
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Numeric columns default to 0 and text columns to null; Compania
                                // is the only nullable number here, so NULL stays null instead of
                                // 0.
                                products.Add(new VentaProducto
                                {
                                    VentaProductoId = reader["venta_productoid"] != DBNull.Value ? Convert.ToInt32(reader["venta_productoid"]) : 0,
                                    VentaId = reader["ventaid"] != DBNull.Value ? Convert.ToInt32(reader["ventaid"]) : ventaId,
                                    ProductoId = reader["productoid"] != DBNull.Value ? reader["productoid"].ToString() : null,
                                    Descripcion = reader["descripcion"] != DBNull.Value ? reader["descripcion"].ToString() : null,
                                    Cantidad = reader["cantidad"] != DBNull.Value ? Convert.ToDecimal(reader["cantidad"]) : 0,
                                    Precio = reader["precio"] != DBNull.Value ? Convert.ToDecimal(reader["precio"]) : 0,
                                    Descuento = reader["descuento"] != DBNull.Value ? Convert.ToDecimal(reader["descuento"]) : 0,
                                    Pz = reader["pz"] != DBNull.Value ? Convert.ToDecimal(reader["pz"]) : 0,
                                    PesoTara = reader["peso_tara"] != DBNull.Value ? Convert.ToDecimal(reader["peso_tara"]) : 0,
                                    TipoUnidad = reader["tipo_unidad"] != DBNull.Value ? reader["tipo_unidad"].ToString() : null,
                                    Compania = reader["compania"] != DBNull.Value ? (int?)Convert.ToInt32(reader["compania"]) : null,
                                    Telefono = reader["telefono"] != DBNull.Value ? reader["telefono"].ToString() : null,
                                    TipoDesc = reader["tipo_desc"] != DBNull.Value ? reader["tipo_desc"].ToString() : null
                                });
                            }
                        }
                    }
                }

                // A null ventaInfo is serialized as JSON null, and products is sent as an array
                // even when empty.
                var result = new
                {
                    action = "SALE_DETAIL",
                    requestId,
                    sale = ventaInfo,
                    products = products
                };
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(result));
                await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error EnviarDetalleVenta: " + ex.Message);
                // The cast to object is needed because an anonymous type member cannot be given a
                // bare null; it keeps the same keys as the success reply.
                var error = new
                {
                    action = "SALE_DETAIL",
                    requestId,
                    sale = (object)null,
                    products = new List<VentaProducto>(),
                    @error = ex.Message
                };
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(error));
                if (socket.State == WebSocketState.Open)
                    await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
        }
    }
}
