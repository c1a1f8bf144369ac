/*
 * Runs as a console app or Windows service that loads database settings, reads connection
 * parameters from MySQL, then keeps a WebSocket client connected to a remote server and answers
 * its JSON requests. Startup order matters: CargarConfiguracionBD sets Parametros.connString,
 * which CargarParametrosGenerales then uses to fill token, posCode and serverUrl before the
 * connection loop reads serverUrl. IniciarConexionPersistente reconnects without end after a
 * 5-second pause, and EscucharMensajes reads whole messages and dispatches each by its action
 * field to controller classes or inline database code, one request at a time. Failures go to a
 * daily log file through LogError.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MySql.Data.MySqlClient;
using RentaFen.Controller;
using RentaFen.Objectos;
using System.Data;
using System.ServiceProcess;

namespace RentaFen
{
    class Program
    {
        /// <summary>
        /// In console mode the logic starts on a background task and the main thread blocks on
        /// ReadLine; in service mode ServiceBase.Run takes over and the service's OnStart calls
        /// IniciarLogica instead.
        /// </summary>
        static void Main(string[] args)
        {
            // Mono reports UserInteractive false and has no service control manager here
            if (Environment.UserInteractive || Type.GetType("Mono.Runtime") != null)
            {
                // Se ejecuta como consola/aplicación normal
                IniciarLogica();
                
                // Mantener viva la aplicación en consola
                Console.WriteLine("Presiona ENTER para salir...");
                // This blocking read is what keeps the process alive, since the connection loop
                // runs on a thread-pool thread, which does not hold the process open once Main
                // returns.
                Console.ReadLine();
            }
            else
            {
                // Se ejecuta como Servicio de Windows
                ServiceBase.Run(new QUANEROSocketService());
            }



        }

        /// <summary>
        /// Shared entry point for console and service modes; it returns as soon as the connection
        /// task is queued, so a service start does not wait on the network.
        /// </summary>
        public static void IniciarLogica()
        {
            // Forzar seguridad TLS 1.2
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            
            // Leer la configuración de la base de datos desde config.json
            CargarConfiguracionBD();
            
            // Consultar la tabla parametros_generales para posCode y Token
            CargarParametrosGenerales();

            Console.WriteLine("Iniciando Terminal de Comercio Ejemplo: " + Parametros.posCode);
            // The returned task is discarded, so the reconnect loop runs unobserved in the
            // background for the rest of the process.
            Task.Run(() => IniciarConexionPersistente());
        }


        /// <summary>
        /// Appends one entry to a per-day file in a logs folder beside the executable; an
        /// exception, when given, adds its full ToString text, and every write error is swallowed
        /// so callers inside catch blocks cannot fail again from logging. The service also records
        /// its start and stop here, so those entries carry the ERROR label too.
        /// </summary>
        public static void LogError(string message, Exception ex = null)
        {
            try
            {
                // Obtener la ruta de la carpeta 'logs' junto al ejecutable
                string logsFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs");

                if (!Directory.Exists(logsFolder))
                {
                    Directory.CreateDirectory(logsFolder);
                }

                // Nombre del archivo fijo por día: error_log_yyyyMMdd.txt
                string filePath = Path.Combine(logsFolder, $"error_log_{DateTime.Now:yyyyMMdd}.txt");

                // Formatear la entrada del log
                string logEntry = $"[{DateTime.Now:yyyy-MM-dd HH:mm:ss}] ERROR: {message}";
                if (ex != null)
                {
                    logEntry += $"\nDetalle: {ex.ToString()}";
                }
                logEntry += "\n--------------------------------------------------\n";

                // Escribir en el archivo
                File.AppendAllText(filePath, logEntry);
            }
            catch
            {
                // Omitir si falla la escritura en disco
            }
        }

        /// <summary>
        /// Rebuilds Parametros.connString from the "config" object of user/config.json; when the
        /// file or the key is missing, or reading or parsing fails, the default string stays in
        /// place because the assignment comes last.
        /// </summary>
        private static void CargarConfiguracionBD()
        {
            try
            {
                // Buscar config.json en la carpeta user (ruta relativa al ejecutable)
                string configPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "user", "config.json"));
                if (File.Exists(configPath))
                {
                    string jsonText = File.ReadAllText(configPath);
                    JObject configObj = JObject.Parse(jsonText);
                    
                    // Leer propiedades de config dentro de la llave "config"
                    JToken configData = configObj["config"];
                    if (configData != null)
                    {
                        // Each missing key falls back on its own, so a file with only "bd" still
                        // yields a full connection string for localhost, port 3306 and user root.
                        string server = configData["direccion"]?.ToString() ?? "localhost";
                        string port = configData["puerto"]?.ToString() ?? "3306";
                        string db = configData["bd"]?.ToString() ?? "quanero";
                        string user = configData["usuarioBd"]?.ToString() ?? "root";
                        
                        // Contraseña fija
                        string pwd = "DB_PASSWORD_PLACEHOLDER";
                        
                        // Only server, port, database and user come from the file; the password is
                        // set in code, and SslMode=Preferred is added, which the default string
                        // does not carry.
                        Parametros.connString = $"Server={server};Port={port};Database={db};Uid={user};Pwd={pwd};SslMode=Preferred;";
                        Console.WriteLine($"Configuración BD cargada: Servidor={server}:{port}, BD={db}");
                    }
                }
                else
                {
                    Console.WriteLine("Advertencia: No se encontró el archivo user/config.json, se usará la cadena de conexión por defecto.");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error al leer config.json: " + ex.Message);
                LogError("Error al leer config.json", ex);
            }
        }

        /// <summary>
        /// Reads rows from parametros_generales by key, applies them to Parametros and then
        /// rebuilds serverUrl; it must run after CargarConfiguracionBD because it connects with
        /// Parametros.connString.
        /// </summary>
        private static void CargarParametrosGenerales()
        {
            try
            {
                // Starts from the part of the current URL before the query, so without a row for
                // key 4 the default host is kept and only the query is replaced.
                string overrideUrl = Parametros.serverUrl.Split('?')[0]; // Usa el URL por defecto
                using (MySqlConnection conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();
                    // Solo seleccionamos pk 2, 4, 5, 7
                    using (MySqlCommand cmd = new MySqlCommand("SELECT pk, valor FROM parametros_generales WHERE pk IN (2, 4, 5, 7)", conn))
                    using (MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        // Rows may arrive in any order because serverUrl is composed only after
                        // the loop; a key with no row leaves its field as it was.
                        while (reader.Read())
                        {
                            int pkVal = Convert.ToInt32(reader["pk"]);
                            // A database NULL reads as DBNull, whose text is empty, so such a row
                            // yields an empty string rather than null.
                            string valStr = reader["valor"]?.ToString() ?? "";
                            
                            if (pkVal == 2)
                            {
                                Parametros.token = valStr; // Ligar token
                            }
                            else if (pkVal == 4)
                            {
                                // Trailing slashes are trimmed so the query attaches directly: a
                                // value ending in "x/" becomes "x", and the final URL reads
                                // "x?code=...".
                                overrideUrl = valStr.TrimEnd('/'); // URL Tunnel
                            }
                            else if (pkVal == 5)
                            {
                                if (valStr == "0")
                                {
                                    Console.WriteLine("Parámetro 5 configurado en '0'. Comunicación desactivada. Finalizando programa...");
                                    // Ends the whole process here, before the connection task is
                                    // started; any other value, including an empty one, lets
                                    // startup continue.
                                    Environment.Exit(0);
                                }
                            }
                            else if (pkVal == 7)
                            {
                                Parametros.posCode = valStr; // posCode
                            }
                        }
                    }
                }
                
                // Construir el serverUrl definitivo con los parámetros cargados de tunnel y posCode
                Parametros.serverUrl = $"{overrideUrl}?code={Parametros.posCode}&token={Parametros.token}";
            }
            catch (Exception ex)
            {
                // On a database failure serverUrl keeps its prior value and startup still goes on
                // to connect.
                Console.WriteLine("Advertencia: No se pudieron cargar los parametros_generales de MySQL. " + ex.Message);
                LogError("Error al cargar parametros_generales", ex);
            }
        }

        /// <summary>
        /// Loops without end: each pass creates a fresh ClientWebSocket, since one instance can
        /// connect only once, then connects, listens until the session ends, closes what remains
        /// and waits 5 seconds before the next attempt.
        /// </summary>
        private static async Task IniciarConexionPersistente()
        {
            while (true)
            {
                using (var clientWebSocket = new ClientWebSocket())
                {
                    try
                    {
                        // Mantener viva la conexión en segundo plano (ping/pong)
                        clientWebSocket.Options.KeepAliveInterval = TimeSpan.FromSeconds(30);

                        // Only the part before '?' is printed, so the posCode and token in the
                        // query stay out of the console output.
                        Console.WriteLine($"[{DateTime.Now}] Intentando conectar a: {Parametros.serverUrl.Split('?')[0]}");
                        // A failed connect throws here and lands in the catch below, which logs it
                        // and falls through to the retry delay.
                        await clientWebSocket.ConnectAsync(new Uri(Parametros.serverUrl), CancellationToken.None);

                        Console.WriteLine("¡Conexión establecida con éxito!");

                        // Un solo círculo de escucha constante. No reconectamos de nuevo dentro.
                        await EscucharMensajes(clientWebSocket);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"[{DateTime.Now}] Conexión perdida: {ex.Message}");
                        LogError("Conexión perdida o error al conectar al servidor", ex);
                    }

                    // Limpieza preventiva
                    if (clientWebSocket.State == WebSocketState.Open || clientWebSocket.State == WebSocketState.CloseReceived)
                    {
                        // Sent only while the socket can still send a close, that is Open or
                        // CloseReceived; after EscucharMensajes has answered a remote close the
                        // state is Closed and this is skipped.
                        await clientWebSocket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "Cerrando", CancellationToken.None);
                    }
                }

                Console.WriteLine("Reintentando conexión en 5 segundos...");
                // Fixed delay with no backoff, so an unreachable server is retried every 5 seconds
                // plus the time the failed connect took.
                await Task.Delay(5000);
            }
        }

        /// <summary>
        /// Reads messages one at a time and awaits each handler before reading the next, so a slow
        /// request delays every later one; it returns when the peer closes or the socket fails,
        /// leaving reconnection to the caller.
        /// </summary>
        private static async Task EscucharMensajes(ClientWebSocket socket)
        {
            // Each read takes at most 64 KB; larger messages are not cut off because the inner
            // loop appends every chunk to the MemoryStream until EndOfMessage.
            var buffer = new byte[1024 * 64];

            while (socket.State == WebSocketState.Open || socket.State == WebSocketState.CloseReceived)
            {
                // A new stream per message keeps the bytes of one message from mixing with the
                // next.
                using (var ms = new MemoryStream())
                {
                    try
                    {
                        WebSocketReceiveResult result;
                        do
                        {
                            result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                            if (result.MessageType == WebSocketMessageType.Close)
                            {
                                // Answers the peer's close and returns at once, ending this
                                // session; the caller then cleans up and waits before
                                // reconnecting.
                                await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "Aceptado", CancellationToken.None);
                                return;
                            }
                            ms.Write(buffer, 0, result.Count);
                        } while (!result.EndOfMessage);

                        if (result.MessageType == WebSocketMessageType.Close) break;

                        ms.Seek(0, SeekOrigin.Begin);
                        var mensajeBytes = ms.ToArray();
                        // Text is decoded as UTF-8; a payload that is not a JSON object makes
                        // JObject.Parse throw, and the general catch logs it and moves on to the
                        // next message.
                        string mensajeStr = Encoding.UTF8.GetString(mensajeBytes);
                        
                        JObject messageObj = JObject.Parse(mensajeStr);

                        // Both fields are optional: a missing action matches no branch, so nothing
                        // is sent, and a missing requestId goes back as null in the replies built
                        // here.
                        string action = messageObj["action"]?.ToString();
                        string requestId = messageObj["requestId"]?.ToString();

                        if (action == "KEEP_ALIVE")
                        {
                            continue; // Lo ignoramos, solo sirve para matener el tunel abierto
                        }


                        if (action == "GET_PRODUCTS")
                        {
                            string department = messageObj["department"]?.ToString();
                            string search = messageObj["search"]?.ToString() ?? "";
                            // A missing page or pageSize defaults to 1 and 15; a value that is
                            // present but not a number makes the cast throw, and the request is
                            // logged and dropped without a reply.
                            int page = messageObj["page"] != null ? (int)messageObj["page"] : 1;
                            int pageSize = messageObj["pageSize"] != null ? (int)messageObj["pageSize"] : 15;
                            await RentaFen.Controller.ProductoCtr.EnviarListaProductos(socket, department, search, page, pageSize, requestId);
                        }
                        else if (action == "SEARCH_PRODUCTS_AUTOCOMPLETE")
                        {
                            string searchTerm = messageObj["search"]?.ToString() ?? "";
                            await RentaFen.Controller.ProductoCtr.BuscarProductosAutocomplete(socket, searchTerm, requestId);
                        }
                        else if (action == "SAVE_PRODUCT")
                        {
                            // If data is missing, the first index below throws and the request is
                            // logged without a reply.
                            var data = messageObj["data"];
                            string modo = data["modo"]?.ToString();
                            string productoId = data["productoid"]?.ToString();
                            string descripcion = data["descripcion"]?.ToString();
                            // Here and below, a field that is absent or empty counts as not given:
                            // se_vende_por and stock become null, costo, precio, existencia and
                            // utiliza_inventario become 0, and estatus becomes 1.
                            int? seVendePor = (data["se_vende_por"] != null && !string.IsNullOrWhiteSpace(data["se_vende_por"].ToString())) ? Convert.ToInt32(data["se_vende_por"]) : (int?)null;
                            decimal costo = (data["costo"] != null && data["costo"].ToString() != "") ? Convert.ToDecimal(data["costo"]) : 0;
                            decimal precio = (data["precio"] != null && data["precio"].ToString() != "") ? Convert.ToDecimal(data["precio"]) : 0;
                            int utilizaInventario = (data["utiliza_inventario"] != null && data["utiliza_inventario"].ToString() != "") ? Convert.ToInt32(data["utiliza_inventario"]) : 0;
                            decimal existencia = (data["existencia"] != null && data["existencia"].ToString() != "") ? Convert.ToDecimal(data["existencia"]) : 0;
                            decimal? stock = (data["stock"] != null && !string.IsNullOrWhiteSpace(data["stock"].ToString())) ? Convert.ToDecimal(data["stock"]) : (decimal?)null;
                            string departamento = data["departamento"]?.ToString();
                            int estatus = (data["estatus"] != null && data["estatus"].ToString() != "") ? Convert.ToInt32(data["estatus"]) : 1;
                            DateTime? fechaAlta = null;
                            // A date that fails to parse is treated as absent rather than
                            // rejected, so fechaAlta stays null.
                            if (data["fecha_alta"] != null && !string.IsNullOrWhiteSpace(data["fecha_alta"].ToString()) && DateTime.TryParse(data["fecha_alta"].ToString(), out DateTime parsedDt))
                            {
                                fechaAlta = parsedDt;
                            }
                            string imagen = data["imagen"]?.ToString();

                            // Only mode "new" is checked for a duplicate code; any other mode goes
                            // straight to GuardarProductoMySQL with the same fields.
                            if (modo == "new")
                            {
                                // Validar duplicado en MySQL antes de insertar
                                using (var conn = new MySqlConnection(Parametros.connString))
                                {
                                    conn.Open();
                                    string sqlCheck = "SELECT COUNT(*) FROM productos WHERE productoid = @id";
                                    using (var cmdCheck = new MySqlCommand(sqlCheck, conn))
                                    {
                                        cmdCheck.Parameters.AddWithValue("@id", productoId);
                                        // COUNT(*) always returns one row, so the scalar is a
                                        // number here; a count of 1 or more rejects the insert.
                                        int count = Convert.ToInt32(cmdCheck.ExecuteScalar());
                                        if (count > 0)
                                        {
                                            // Ya existe un producto con este código/SKU en esta rama.
                                            Console.WriteLine($"No se inserta producto nuevo. El código {productoId} ya existe.");
                                            var dupResponse = new
                                            {
                                                type = "SAVE_PRODUCT_RESULT",
                                                requestId = requestId,
                                                success = false,
                                                errorCode = "DUPLICATE_CODE",
                                                error = $"El código {productoId} ya existe en la sucursal."
                                            };
                                            string dupJson = JsonConvert.SerializeObject(dupResponse);
                                            byte[] dupBytes = Encoding.UTF8.GetBytes(dupJson);
                                            await socket.SendAsync(new ArraySegment<byte>(dupBytes), WebSocketMessageType.Text, true, CancellationToken.None);
                                            // Skips the save and the success reply below; continue
                                            // moves on to the next message once the using blocks
                                            // are disposed.
                                            continue;
                                        }
                                    }
                                }
                            }

                            // Called synchronously; if it throws, no reply goes out and the client
                            // gets nothing for this requestId.
                            RentaFen.Controller.ProductoCtr.GuardarProductoMySQL(
                                productoId, descripcion, seVendePor, costo, precio,
                                utilizaInventario, existencia, stock, departamento,
                                estatus, fechaAlta, imagen);
                            
                            // success is true whenever GuardarProductoMySQL returned without
                            // throwing.
                            var response = new
                            {
                                type = "SAVE_PRODUCT_RESULT",
                                requestId = requestId,
                                success = true
                            };
                            string responseJson = JsonConvert.SerializeObject(response);
                            byte[] responseBytes = Encoding.UTF8.GetBytes(responseJson);
                            await socket.SendAsync(new ArraySegment<byte>(responseBytes), WebSocketMessageType.Text, true, CancellationToken.None);
                        }
                        else if (action == "GET_DEPARTMENTS")
                        {
                            await RentaFen.Controller.ProductoCtr.EnviarListaDepartamentos(socket, requestId);
                        }
                        else if (action == "UPDATE_PRODUCT")
                        {
                            // No reply is sent for this action; a missing productId or newStatus
                            // throws and is only logged.
                            RentaFen.Controller.ProductoCtr.ActualizarEstatusProducto(messageObj["productId"].ToString(), (bool)messageObj["newStatus"]);
                        }
                        else if (action == "GET_PRODUCT_BY_ID")
                        {
                            await RentaFen.Controller.ProductoCtr.EnviarProductoIndividual(socket, messageObj["productId"]?.ToString(), requestId);
                        }
                        else if (action == "ADD_DEPARTMENT")
                        {
                            string name = messageObj["name"]?.ToString();
                            string image = messageObj["image"]?.ToString();
                            // On failure the text returned through err becomes the reply message;
                            // on success a fixed confirmation text is sent instead.
                            bool res = RentaFen.Controller.DepartamentoCtr.InsertarDepartamento(name, image, out string err);
                            var response = new
                            {
                                type = "ADD_DEPARTMENT_RESULT",
                                requestId = requestId,
                                success = res,
                                message = res ? "Departamento creado correctamente." : err
                            };
                            string responseJson = JsonConvert.SerializeObject(response);
                            byte[] responseBytes = Encoding.UTF8.GetBytes(responseJson);
                            await socket.SendAsync(new ArraySegment<byte>(responseBytes), WebSocketMessageType.Text, true, CancellationToken.None);
                        }
                        else if (action == "GET_SALES_BY_DATE")
                        {
                            string date = messageObj["date"]?.ToString();
                            await RentaFen.Controller.VentasCtr.EnviarVentasPorFecha(socket, date, requestId);
                        }
                        else if (action == "GET_SALES_BY_DATE_RANGE")
                        {
                            string dateFrom = messageObj["dateFrom"]?.ToString();
                            string dateTo = messageObj["dateTo"]?.ToString();
                            await RentaFen.Controller.VentasCtr.EnviarVentasPorRangoFecha(socket, dateFrom, dateTo, requestId);
                        }
                        else if (action == "GET_SOLD_PRODUCTS_BY_DATE_RANGE")
                        {
                            string dateFrom = messageObj["dateFrom"]?.ToString();
                            string dateTo = messageObj["dateTo"]?.ToString();
                            string searchTerm = messageObj["search"]?.ToString() ?? "";
                            await RentaFen.Controller.VentasCtr.EnviarProductosVendidosPorRangoFecha(socket, dateFrom, dateTo, searchTerm, requestId);
                        }
                        else if (action == "GET_SALE_DETAIL")
                        {
                            int ventaId = 0;
                            if (messageObj["ventaid"] != null)
                            {
                                // A missing or non-numeric ventaid leaves ventaId at 0 (for
                                // example "abc" gives 0), and the controller is still called with
                                // it.
                                int.TryParse(messageObj["ventaid"].ToString(), out ventaId);
                            }
                            await RentaFen.Controller.VentasCtr.EnviarDetalleVenta(socket, ventaId, requestId);
                        }
                        else if (action == "GET_TURNS")
                        {
                            int page = messageObj["page"] != null ? (int)messageObj["page"] : 1;
                            int pageSize = messageObj["pageSize"] != null ? (int)messageObj["pageSize"] : 15;
                            await RentaFen.Controller.TurnosCtr.EnviarListaTurnos(socket, page, pageSize, requestId);
                        }
                        else if (action == "GET_TURN_DETAIL")
                        {
                            int corteId = 0;
                            if (messageObj["corteid"] != null)
                            {
                                int.TryParse(messageObj["corteid"].ToString(), out corteId);
                            }
                            await RentaFen.Controller.TurnosCtr.EnviarDetalleTurno(socket, corteId, requestId);
                        }
                        else if (action == "GET_SUPPLIERS")
                        {
                            await RentaFen.Controller.ProveedoresCtr.EnviarListaProveedores(socket, requestId);
                        }
                        else if (action == "ADD_SUPPLIER")
                        {
                            JObject dataObj = messageObj["data"] as JObject;
                            // Unlike SAVE_CLIENT, a missing data object here throws, so the error
                            // is logged and no reply is sent.
                            if (dataObj == null) throw new Exception("Proveedor inválido");
                            RentaFen.Objectos.Proveedor prov = new RentaFen.Objectos.Proveedor
                            {
                                Nombre = dataObj["nombre"]?.ToString(),
                                Rfc = dataObj["rfc"]?.ToString(),
                                Direccion = dataObj["direccion"]?.ToString(),
                                NombreContacto = dataObj["nombre_contacto"]?.ToString(),
                                Telefono1 = dataObj["telefono1"]?.ToString(),
                                Telefono2 = dataObj["telefono2"]?.ToString(),
                                Email = dataObj["email"]?.ToString(),
                                FechaAlta = DateTime.TryParse(dataObj["fecha_alta"]?.ToString(), out DateTime fechaAltaProv) ? fechaAltaProv : (DateTime?)null,
                                Comentario = dataObj["comentario"]?.ToString()
                            };
                            await RentaFen.Controller.ProveedoresCtr.InsertarProveedor(socket, prov, requestId);
                        }
                        else if (action == "GET_PURCHASES")
                        {
                            int page = messageObj["page"] != null ? (int)messageObj["page"] : 1;
                            int pageSize = messageObj["pageSize"] != null ? (int)messageObj["pageSize"] : 15;
                            int? provedorId = null;
                            // An empty provedorid is treated like a missing one and passes null; a
                            // non-numeric value makes Convert.ToInt32 throw and the request is
                            // logged.
                            if (messageObj["provedorid"] != null && messageObj["provedorid"].ToString() != "")
                            {
                                provedorId = Convert.ToInt32(messageObj["provedorid"]);
                            }
                            string productoId = messageObj["productoid"]?.ToString();
                            string dateFrom = messageObj["dateFrom"]?.ToString();
                            string dateTo = messageObj["dateTo"]?.ToString();
                            await RentaFen.Controller.ComprasCtr.EnviarListaCompras(socket, page, pageSize, provedorId, productoId, dateFrom, dateTo, requestId);
                        }
                        else if (action == "GET_PURCHASE_DETAIL")
                        {
                            int compraId = 0;
                            if (messageObj["compraid"] != null)
                            {
                                int.TryParse(messageObj["compraid"].ToString(), out compraId);
                            }
                            await RentaFen.Controller.ComprasCtr.EnviarDetalleCompra(socket, compraId, requestId);
                        }
                        else if (action == "SAVE_PURCHASE")
                        {
                            JObject dataObj = messageObj["data"] as JObject;
                            if (dataObj == null) throw new Exception("Compra inválida");
                            await RentaFen.Controller.ComprasCtr.GuardarCompra(socket, dataObj, requestId);
                        }
                        else if (action == "GET_CLIENTS")
                        {
                            string search = messageObj["search"]?.ToString() ?? "";
                            int page = messageObj["page"] != null ? (int)messageObj["page"] : 1;
                            int pageSize = messageObj["pageSize"] != null ? (int)messageObj["pageSize"] : 15;
                            await RentaFen.Controller.ClientesCtr.EnviarListaClientes(socket, search, page, pageSize, requestId);
                        }
                        else if (action == "GET_CLIENT_BY_ID")
                        {
                            int clienteId = 0;
                            if (messageObj["clienteid"] != null)
                            {
                                int.TryParse(messageObj["clienteid"].ToString(), out clienteId);
                            }
                            await RentaFen.Controller.ClientesCtr.EnviarClienteIndividual(socket, clienteId, requestId);
                        }
                        else if (action == "SAVE_CLIENT")
                        {
                            JObject dataObj = messageObj["data"] as JObject;
                            // A missing or non-object data is skipped silently, with no reply and
                            // no log entry.
                            if (dataObj == null) continue;
                            await RentaFen.Controller.ClientesCtr.GuardarCliente(socket, dataObj, requestId);
                        }
                        else if (action == "GET_CARTERA")
                        {
                            string fechaCorte = messageObj["fechaCorte"]?.ToString();
                            int clienteId = 0;
                            // An empty or missing clienteid passes 0, as does text that is not a
                            // number.
                            if (messageObj["clienteid"] != null && messageObj["clienteid"].ToString() != "")
                            {
                                int.TryParse(messageObj["clienteid"].ToString(), out clienteId);
                            }
                            await RentaFen.Controller.CarteraCtr.EnviarReporteCartera(socket, fechaCorte, clienteId, requestId);
                        }
                    }
                    catch (WebSocketException)
                    {
                        // Si es un corte abrupto de la conexión, salimos esperando reconectar
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Any other failure in one message is logged and the loop goes on with the
                        // next, so one bad request does not drop the connection.
                        Console.WriteLine("Error al procesar mensaje: " + ex.Message);
                        LogError("Error al procesar mensaje del WebSocket", ex);
                    }
                }
            }
        }
    }
}
