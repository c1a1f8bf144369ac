/*
 * Serves product and department data from MySQL to WebSocket clients and saves product edits. Each
 * method opens its own connection from Parametros.connString and runs parameterized queries. The
 * sending methods serialize an anonymous object holding accion, the caller's requestId and the
 * data into a single UTF-8 text frame, so the client can match each reply to its request by
 * requestId. ActualizarEstatusProducto and GuardarProductoMySQL write, GuardarProductoMySQL also
 * logging each price or stock edit to compensaciones, and the rest only read. Errors are printed
 * to the console; only GuardarProductoMySQL rethrows, and only the autocomplete search reports an
 * error back over the socket.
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
    /// Has only static methods and no fields, so calls share nothing but the connection string;
    /// each call opens and disposes its own MySqlConnection.
    /// </summary>
    public class ProductoCtr
    {
        /// <summary>
        /// Sets estatus to 1 for true and 0 for false on the row whose productoid equals id. An
        /// unknown id updates zero rows and the console line still prints. Any exception, including
        /// a failed Open, is only logged, so callers cannot tell success from failure.
        /// </summary>
        public static void ActualizarEstatusProducto(string id, bool status)
        {
            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();
                    int estatus = status ? 1 : 0;
                    var cmd = new MySqlCommand("UPDATE productos SET estatus = @estatus WHERE productoid = @id", conn);
                    cmd.Parameters.AddWithValue("@estatus", estatus);
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.ExecuteNonQuery();
                    Console.WriteLine($"MySQL: {id} actualizado a {estatus}");
                }
            }
            catch (Exception ex) { Console.WriteLine("Error UPDATE: " + ex.Message); }
        }

        /// <summary>
        /// Sends every distinct non-empty department name from the departamentos table as
        /// DEPARTMENTS_LIST. The list is built fully before sending; if the query or the send
        /// throws, the error is only printed and the client gets no reply for its requestId.
        /// </summary>
        public static async Task EnviarListaDepartamentos(ClientWebSocket socket, string requestId = null)
        {
            var lista = new List<string>();
            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();
                    // DISTINCT with the NULL and empty-string filters makes each name appear once
                    // and drops blanks; there is no ORDER BY, so the names come in whatever order
                    // MySQL returns.
                    using (var reader = new MySqlCommand("SELECT DISTINCT departamento FROM departamentos WHERE departamento IS NOT NULL AND departamento != ''", conn).ExecuteReader())
                    {
                        while (reader.Read()) lista.Add(reader["departamento"].ToString());
                    }
                }

                var response = new { accion = "DEPARTMENTS_LIST", requestId = requestId, data = lista };
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(response));
                // endOfMessage true sends the whole JSON as one frame; the socket state is not
                // checked first, so a closed socket makes SendAsync throw into the catch.
                await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch (Exception ex) { Console.WriteLine("Error Deptos: " + ex.Message); }
        }

        /// <summary>
        /// Upserts a product and, when an existing row's price or stock changes, writes one
        /// adjustment row to compensaciones; both writes share one transaction, so an error before
        /// Commit leaves neither in place. Any failure is printed and rethrown to the caller.
        /// </summary>
        public static void GuardarProductoMySQL(string id, string desc, int? seVendePor, decimal costo, decimal precio, int utilizaInventario, decimal existencia, decimal? stock, string departamento, int estatus, DateTime? fechaAlta, string imagenBase64)
        {
            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();

                    // 1. Verificamos si existe y sacamos sus datos viejos
                    bool existe = false;
                    decimal oldPrecio = 0;
                    decimal oldExistencia = 0;

                    // Runs before BeginTransaction, so the old price and stock are read outside
                    // the transaction that later overwrites them; these old values drive the
                    // change detector below.
                    using (var cmd = new MySqlCommand("SELECT precio, existencia FROM productos WHERE productoid = @id", conn))
                    {
                        // A null id is looked up as an empty string here, whereas the insert below
                        // binds it as NULL.
                        cmd.Parameters.AddWithValue("@id", id ?? "");
                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                existe = true;
                                // A NULL price or stock reads as 0, so a product stored with NULL
                                // existencia and saved with existencia 0 counts as unchanged and
                                // gets no compensaciones row.
                                oldPrecio = reader["precio"] != DBNull.Value ? Convert.ToDecimal(reader["precio"]) : 0;
                                oldExistencia = reader["existencia"] != DBNull.Value ? Convert.ToDecimal(reader["existencia"]) : 0;
                            }
                        }
                    }

                    // Each command below must be given this transaction object to join it; the
                    // initial SELECT above is not part of it.
                    using (var transaction = conn.BeginTransaction())
                    {
                        // 2. Guardar el Producto
                        MySqlCommand command = new MySqlCommand(@"
                            INSERT INTO productos
                            (productoid, descripcion, se_vende_por, costo, precio, utiliza_inventario, existencia, stock, departamento, estatus, fecha_alta, imagen)
                            VALUES
                            (@id, @desc, @seVendePor, @costo, @precio, @utilizaInv, @existencia, @stock, @depto, @estatus, @fechaAlta, @img)
                            ON DUPLICATE KEY UPDATE
                            descripcion = @desc,
                            se_vende_por = @seVendePor,
                            costo = @costo,
                            precio = @precio,
                            utiliza_inventario = @utilizaInv,
                            existencia = @existencia,
                            stock = @stock,
                            departamento = @depto,
                            estatus = @estatus,
                            fecha_alta = @fechaAlta,
                            imagen = @img", conn, transaction);

                        // Nullable inputs become DBNull so MySQL stores NULL; the ON DUPLICATE KEY
                        // branch reuses the same named parameters, so insert and update write
                        // identical values.
                        command.Parameters.AddWithValue("@id", (object)id ?? DBNull.Value);
                        command.Parameters.AddWithValue("@desc", (object)desc ?? DBNull.Value);
                        command.Parameters.AddWithValue("@seVendePor", seVendePor.HasValue ? (object)seVendePor.Value : DBNull.Value);
                        command.Parameters.AddWithValue("@stock", stock.HasValue ? (object)stock.Value : DBNull.Value);
                        command.Parameters.AddWithValue("@fechaAlta", fechaAlta.HasValue ? (object)fechaAlta.Value : DBNull.Value);
                        command.Parameters.AddWithValue("@costo", costo);
                        command.Parameters.AddWithValue("@precio", precio);
                        command.Parameters.AddWithValue("@utilizaInv", utilizaInventario);
                        command.Parameters.AddWithValue("@existencia", existencia);
                        // A whitespace-only department becomes NULL, but the image uses
                        // IsNullOrEmpty, so an image of only spaces is stored as given.
                        command.Parameters.AddWithValue("@depto", !string.IsNullOrWhiteSpace(departamento) ? (object)departamento : DBNull.Value);
                        command.Parameters.AddWithValue("@img", !string.IsNullOrEmpty(imagenBase64) ? (object)imagenBase64 : DBNull.Value);
                        command.Parameters.AddWithValue("@estatus", estatus);
                        // For an existing productoid this overwrites every column, including
                        // fecha_alta and imagen, so passing null for them stores NULL over the old
                        // values.
                        command.ExecuteNonQuery();

                        // 3. DETECTOR DE CAMBIOS E INSERCIÓN EN COMPENSACIONES
                        if (existe)
                        {
                            // Verificamos si el precio cambió O si el stock físico cambió
                            if (oldPrecio != precio || oldExistencia != existencia)
                            {
                                // seAgrego is 1 when stock rose or stayed equal and 0 when it
                                // fell; e.g. old 10, new 7 gives seAgrego 0 and diferencia 3,
                                // while a price-only change gives seAgrego 1 and cantidad 0.
                                int seAgrego = (existencia >= oldExistencia) ? 1 : 0;
                                decimal diferencia = Math.Abs(existencia - oldExistencia);

                                // comentario names only what changed: a new price of 12.5 yields
                                // "Nuevo precio ajustado: $12.50", and if stock also moved a comma
                                // and newline join the stock text after it.
                                string comentario = "";
                                if (oldPrecio != precio)
                                {
                                    comentario += $"Nuevo precio ajustado: ${precio.ToString("0.00")}";
                                }
                                if (oldExistencia != existencia)
                                {
                                    if (comentario != "") comentario += ",\n ";
                                    comentario += $"Ajuste de existencia. Anterior: {oldExistencia} Nueva: {existencia}";
                                }

                                // tipo_movimientoid 2 and usuario 'admin' are fixed literals and
                                // fecha comes from the server's NOW(), so every row written here
                                // has the same type and user.
                                string sqlComp = @"
                                    INSERT INTO compensaciones (tipo_movimientoid, productoid, se_agrego, cantidad, costo, fecha, comentario, usuario)
                                    VALUES (2, @id, @seAgrego, @cantidad, @costo, NOW(), @comentario, 'admin')";

                                using (MySqlCommand cmdComp = new MySqlCommand(sqlComp, conn, transaction))
                                {
                                    cmdComp.Parameters.AddWithValue("@id", id);
                                    cmdComp.Parameters.AddWithValue("@seAgrego", seAgrego); // 1 = Sumó, 0 = Restó
                                    cmdComp.Parameters.AddWithValue("@cantidad", diferencia); // Convertimos a positivo
                                    // Records the new costo passed in, not the value stored before
                                    // the upsert.
                                    cmdComp.Parameters.AddWithValue("@costo", costo);
                                    cmdComp.Parameters.AddWithValue("@comentario", comentario);
                                    cmdComp.ExecuteNonQuery();
                                }
                            }
                        }

                        // Only at Commit do the product row and its compensaciones row become
                        // visible together; a throw before this line skips it.
                        transaction.Commit();
                    }
                }
            }
            catch (Exception ex) { Console.WriteLine("Error GuardarProductoMySQL: " + ex.Message); throw; }
        }

        /// <summary>
        /// Returns up to 20 active products (estatus = 1) whose description or id contains search,
        /// sorted by description, as SEARCH_PRODUCTS_AUTOCOMPLETE_RESULT. On failure it still
        /// answers the client with an empty data list and the error text.
        /// </summary>
        public static async Task BuscarProductosAutocomplete(ClientWebSocket socket, string search, string requestId = null)
        {
            var lista = new List<object>();
            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();
                    // Ids '/' and 'REC' are excluded here, as in both queries of
                    // EnviarListaProductos.
                    var sql = @"SELECT productoid, descripcion, costo FROM productos WHERE productoid not in('/','REC') AND (descripcion LIKE @search OR productoid LIKE @search) AND estatus = 1 ORDER BY descripcion ASC LIMIT 20";

                    using (var cmd = new MySqlCommand(sql, conn))
                    {
                        // Wrapping in % gives a substring match; a null search becomes "%%" and
                        // matches every row, and a % or _ in the input acts as a LIKE wildcard.
                        cmd.Parameters.AddWithValue("@search", "%" + search + "%");
                        using (var rdr = cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                // The Precio field of these results carries the costo column, not
                                // precio; a NULL cost becomes 0.
                                lista.Add(new
                                {
                                    Id = rdr["productoid"].ToString(),
                                    Nombre = rdr["descripcion"].ToString(),
                                    Precio = rdr["costo"] != DBNull.Value ? Convert.ToDecimal(rdr["costo"]) : 0
                                });
                            }
                        }
                    }
                }
                var response = new { accion = "SEARCH_PRODUCTS_AUTOCOMPLETE_RESULT", requestId = requestId, data = lista };
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(response));
                await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error BuscarProductosAutocomplete: " + ex.Message);
                var errorResponse = new { accion = "SEARCH_PRODUCTS_AUTOCOMPLETE_RESULT", requestId = requestId, data = new List<object>(), error = ex.Message };
                byte[] errBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(errorResponse));
                // The error reply goes out only if the socket is still open, because the failure
                // being handled may itself have come from a closed socket.
                if (socket.State == WebSocketState.Open) await socket.SendAsync(new ArraySegment<byte>(errBytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
        }

        /// <summary>
        /// Loads every column of one product into a Producto and sends it as SINGLE_PRODUCT. When
        /// no row matches, nothing is sent, so the client gets no reply for that requestId; errors
        /// are only printed.
        /// </summary>
        public static async Task EnviarProductoIndividual(ClientWebSocket socket, string id, string requestId = null)
        {
            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();
                    var cmd = new MySqlCommand(@"SELECT productoid,descripcion,se_vende_por,costo,precio,utiliza_inventario, existencia, stock, departamento,
                        estatus, fecha_alta, imagen
                        FROM productos WHERE productoid = @id", conn);
                    cmd.Parameters.AddWithValue("@id", id);

                    using (var rdr = cmd.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            // Precio falls back to 0 while the nullable fields below stay null, so
                            // the client cannot tell a NULL price from zero but can for cost,
                            // stock and the rest.
                            var producto = new Producto
                            {
                                Id = rdr["productoid"].ToString(),
                                Nombre = rdr["descripcion"].ToString(),
                                Precio = (rdr["precio"] != DBNull.Value) ? Convert.ToDecimal(rdr["precio"]) : 0,
                                Activo = rdr["estatus"].ToString() == "1",
                                Imagen = rdr["imagen"] != DBNull.Value ? rdr["imagen"].ToString() : null
                            };

                            producto.SeVendePor = (rdr["se_vende_por"] == DBNull.Value) ? (int?)null : Convert.ToInt32(rdr["se_vende_por"]);
                            producto.Costo = (rdr["costo"] == DBNull.Value) ? (decimal?)null : Convert.ToDecimal(rdr["costo"]);
                            producto.UtilizaInventario = (rdr["utiliza_inventario"] == DBNull.Value) ? (int?)null : Convert.ToInt32(rdr["utiliza_inventario"]);
                            producto.Existencia = (rdr["existencia"] == DBNull.Value) ? (decimal?)null : Convert.ToDecimal(rdr["existencia"]);
                            producto.Stock = (rdr["stock"] == DBNull.Value) ? (decimal?)null : Convert.ToDecimal(rdr["stock"]);
                            producto.Departamento = rdr["departamento"] != DBNull.Value ? rdr["departamento"].ToString() : null;
                            producto.FechaAlta = (rdr["fecha_alta"] == DBNull.Value) ? (DateTime?)null : Convert.ToDateTime(rdr["fecha_alta"]);

                            var response = new { accion = "SINGLE_PRODUCT", requestId = requestId, data = producto };
                            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(response));
                            // The send runs while the reader and connection are still open, so the
                            // database connection stays held for the whole network write.
                            await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
                        }
                    }
                }
            }
            catch (Exception ex) { Console.WriteLine("Error SINGLE: " + ex.Message); }
        }

        /// <summary>
        /// Sends one page of products, optionally filtered by exact department and by substring
        /// search, with the total count of matching rows so the client can work out the number of
        /// pages. Unlike the autocomplete search, inactive products are included.
        /// </summary>
        public static async Task EnviarListaProductos(ClientWebSocket socket, string departamento, string search = "", int page = 1, int pageSize = 15, string requestId = null)
        {
            List<Producto> productos = new List<Producto>();
            int totalRegistros = 0;

            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();

                    // 1. CONTAR TOTAL DE REGISTROS (Para saber cuántas páginas hay)
                    string sqlCount = "SELECT COUNT(*) FROM productos WHERE productoid not in('/','REC')";
                    // The count query and the page query must add the same filters in the same
                    // way, or total would not match the rows that paging walks through.
                    if (!string.IsNullOrEmpty(departamento)) sqlCount += " AND departamento = @depto";
                    if (!string.IsNullOrEmpty(search)) sqlCount += " AND (descripcion LIKE @search OR productoid LIKE @search)";

                    using (var cmdCount = new MySqlCommand(sqlCount, conn))
                    {
                        if (!string.IsNullOrEmpty(departamento)) cmdCount.Parameters.AddWithValue("@depto", departamento);
                        if (!string.IsNullOrEmpty(search)) cmdCount.Parameters.AddWithValue("@search", "%" + search + "%");
                        totalRegistros = Convert.ToInt32(cmdCount.ExecuteScalar());
                    }

                    // 2. OBTENER SOLO LOS DEL RANGO (RID)
                    int offset = (page - 1) * pageSize;

                    string sql = @"SELECT productoid, descripcion, precio, estatus, existencia, departamento FROM productos WHERE productoid not in('/','REC')";
                    if (!string.IsNullOrEmpty(departamento)) sql += " AND departamento = @depto";
                    if (!string.IsNullOrEmpty(search)) sql += " AND (descripcion LIKE @search OR productoid LIKE @search)";

                    // Equal descripcion values have no secondary sort key, so their relative order
                    // across pages is left to MySQL.
                    sql += " ORDER BY descripcion ASC LIMIT @limit OFFSET @offset";

                    using (var cmd = new MySqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@limit", pageSize);
                        cmd.Parameters.AddWithValue("@offset", offset);
                        if (!string.IsNullOrEmpty(departamento)) cmd.Parameters.AddWithValue("@depto", departamento);
                        if (!string.IsNullOrEmpty(search)) cmd.Parameters.AddWithValue("@search", "%" + search + "%");

                        using (var rdr = cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                // NULL precio and existencia become 0 and NULL departamento
                                // becomes an empty string here, whereas EnviarProductoIndividual
                                // leaves existencia and departamento null.
                                productos.Add(new Producto
                                {
                                    Id = rdr["productoid"].ToString(),
                                    Nombre = rdr["descripcion"].ToString(),
                                    Precio = (rdr["precio"] != DBNull.Value) ? Convert.ToDecimal(rdr["precio"]) : 0.00m,
                                    Activo = rdr["estatus"].ToString() == "1",
                                    Existencia = (rdr["existencia"] != DBNull.Value) ? Convert.ToDecimal(rdr["existencia"]) : 0,
                                    Departamento = rdr["departamento"] != DBNull.Value ? rdr["departamento"].ToString() : ""
                                });
                            }
                        }
                    }
                }

                // 3. ENVIAR CON PAGINACIÓN
                var response = new
                {
                    accion = "PRODUCTS_LIST",
                    requestId = requestId,
                    data = productos,
                    total = totalRegistros
                };

                var jsonFull = JsonConvert.SerializeObject(response);
                var bytes = Encoding.UTF8.GetBytes(jsonFull);

                // If the socket closed while the queries ran, the page is dropped without sending
                // or logging.
                if (socket.State == WebSocketState.Open)
                {
                    await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
                    Console.WriteLine($"Enviados {productos.Count} de {totalRegistros} (Pág: {page})");
                }
            }
            catch (Exception ex) { Console.WriteLine("Error en EnviarListaProductos: " + ex.Message); }
        }
    }
}
