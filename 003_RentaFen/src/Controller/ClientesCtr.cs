/*
 * Serves client records over a WebSocket: a searchable paged list, a lookup by id, and insert or
 * update from a JSON object. Each method opens its own MySQL connection and runs parameterized
 * commands. Each replies with a JSON message that carries an action name and echoes requestId, so
 * the caller can match replies to requests. MapCliente turns a row into a Cliente for both the
 * list and the single lookup. The list and save methods reply with an error text on failure if the
 * socket is still open, while the single lookup only logs.
 */
using RentaFen.Objectos;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace RentaFen.Controller
{
    public class ClientesCtr
    {
        /// <summary>
        /// Lista clientes con filtro de búsqueda y paginación
        /// </summary>
        public static async Task EnviarListaClientes(ClientWebSocket socket, string search, int page, int pageSize, string requestId = null)
        {
            var lista = new List<Cliente>();
            int totalCount = 0;

            // Valores por defecto si no vienen definidos
            if (page <= 0) page = 1;
            // Example: page 0 with pageSize -3 becomes page 1 with pageSize 15.
            if (pageSize <= 0) pageSize = 15;

            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();

                    // 1. OBTENER TOTAL DE REGISTROS
                    // Sin LIMIT, solo WHERE
                    string countQuery = "SELECT COUNT(*) FROM clientes WHERE 1=1";
                    // The count query and the page query must build the same WHERE clause, so that
                    // totalCount describes the same filtered set that is paged. The search matches
                    // any substring of nombre or rfc, and % or _ typed by the user act as LIKE
                    // wildcards.
                    if (!string.IsNullOrEmpty(search))
                        countQuery += " AND (nombre LIKE @search OR rfc LIKE @search)";

                    using (var cmdCount = new MySqlCommand(countQuery, conn))
                    {
                        if (!string.IsNullOrEmpty(search))
                            cmdCount.Parameters.AddWithValue("@search", $"%{search}%");

                        // ExecuteScalar devuelve un objeto, hay que convertirlo
                        totalCount = Convert.ToInt32(cmdCount.ExecuteScalar());
                    }

                    // 2. OBTENER DATOS PAGINADOS
                    int offset = (page - 1) * pageSize;

                    // The offset is (page - 1) * pageSize. Example: page 3 with pageSize 15 gives
                    // offset 30, so rows 31 to 45 are returned.
                    string query = "SELECT * FROM clientes WHERE 1=1";
                    if (!string.IsNullOrEmpty(search))
                        query += " AND (nombre LIKE @search OR rfc LIKE @search)";

                    // Sorting by name keeps the page boundaries consistent between successive
                    // requests.
                    query += " ORDER BY nombre ASC LIMIT @limit OFFSET @offset";

                    using (var cmd = new MySqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@limit", pageSize);
                        cmd.Parameters.AddWithValue("@offset", offset);
                        if (!string.IsNullOrEmpty(search))
                            cmd.Parameters.AddWithValue("@search", $"%{search}%");

                        using (var rdr = cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                // Every row of the page is mapped by the shared helper, so column
                                // handling stays the same as in the single lookup.
                                lista.Add(MapCliente(rdr));
                            }
                        }
                    }
                }

                // 3. ENVÍO DE RESPUESTA (Incluyendo totalCount)
                var respuesta = new
                {
                    action = "CLIENTS_LIST",
                    requestId = requestId,
                    data = lista,
                    totalCount = totalCount // <--- IMPORTANTE para la paginación
                };

                // totalCount is sent alongside the page so the caller can work out the page count.
                // Example: 47 matches at 15 per page gives 4 pages.
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(respuesta));
                await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch (Exception ex)
            {
                // The failure reply keeps the same shape as a normal reply, with an empty list and
                // a count of 0, and adds the error text.
                Console.WriteLine("Error EnviarListaClientes: " + ex.Message);

                // Enviar error controlado
                var errorResp = new
                {
                    action = "CLIENTS_LIST",
                    requestId = requestId,
                    data = new List<Cliente>(),
                    totalCount = 0,
                    error = ex.Message
                };
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(errorResp));
                // Sending on a socket that is not open would throw again from inside the catch
                // block.
                if (socket.State == WebSocketState.Open)
                    await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
        }

        /// <summary>
        /// Looks up one client by id. When no row matches, the reply still goes out, with data
        /// serialized as null.
        /// </summary>
        public static async Task EnviarClienteIndividual(ClientWebSocket socket, int id, string requestId = null)
        {
            Cliente cliente = null;

            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();

                    string query = "SELECT * FROM clientes WHERE clienteid = @id";

                    using (var cmd = new MySqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@id", id);

                        using (var rdr = cmd.ExecuteReader())
                        {
                            if (rdr.Read())
                            {
                                cliente = MapCliente(rdr);
                            }
                        }
                    }
                }

                var respuesta = new
                {
                    action = "SINGLE_CLIENT",
                    requestId = requestId,
                    data = cliente
                };

                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(respuesta));
                await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch (Exception ex)
            {
                // Only logged, so a caller waiting on this requestId gets no answer.
                Console.WriteLine("Error EnviarClienteIndividual: " + ex.Message);
            }
        }

        /// <summary>
        /// A modo of "new" inserts. Any other value, including a missing one, updates the row
        /// identified by clienteid. The reply reports success or carries the exception text.
        /// </summary>
        public static async Task GuardarCliente(ClientWebSocket socket, JObject data, string requestId = null)
        {
            try
            {
                string modo = data["modo"]?.ToString();
                int clienteid = 0;

                // A missing or empty clienteid stays 0. Non-numeric text makes Convert.ToInt32
                // throw, which ends in the error reply.
                if (data["clienteid"] != null && data["clienteid"].ToString() != "")
                    clienteid = Convert.ToInt32(data["clienteid"]);

                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();

                    // The name is checked for duplicates before any write, so it is read first.
                    string nombre = data["nombre"]?.ToString() ?? "";

                    //Verificación de duplicados
                    using (var cmdCheck = new MySqlCommand("SELECT clienteid FROM clientes WHERE nombre = @nombre", conn))
                    {
                        cmdCheck.Parameters.AddWithValue("@nombre", nombre);
                        // ExecuteScalar returns the id from the first row that has this exact
                        // name, or null when no row has it.
                        object existingId = cmdCheck.ExecuteScalar();

                        if (existingId != null && existingId != DBNull.Value)
                        {
                            // Example: a new client named like an existing one is rejected.
                            // Renaming client 5 to a name held by client 8 fails because 8 differs
                            // from 5. Saving client 5 under its own name passes because 5 equals
                            // 5.
                            if (modo == "new" || Convert.ToInt32(existingId) != clienteid)
                            {
                                throw new Exception("El nombre del cliente ya existe en la base de datos.");
                            }
                        }
                    }


                    // Success is reported whenever no exception occurs. The count of affected rows
                    // is not read.
                    string query = (modo == "new")
                        ? @"INSERT INTO clientes (nombre, direccion, rfc, telefono_fijo, telefono_movil, email, limite_credito, saldo, nombre_fiscal, no_ext_fiscal, colonia_fiscal, localidad_fiscal, municipio_fiscal, estado_fiscal, pais_fiscal, cp_fiscal, regimen) 
                            VALUES (@nombre, @direccion, @rfc, @telefono_fijo, @telefono_movil, @email, @limite_credito, @saldo, @nombre_fiscal, @no_ext_fiscal, @colonia_fiscal, @localidad_fiscal, @municipio_fiscal, @estado_fiscal, @pais_fiscal, @cp_fiscal, @regimen)"
                        : @"UPDATE clientes SET nombre=@nombre, direccion=@direccion, rfc=@rfc, telefono_fijo=@telefono_fijo, telefono_movil=@telefono_movil, email=@email, limite_credito=@limite_credito, saldo=@saldo, nombre_fiscal=@nombre_fiscal, no_ext_fiscal=@no_ext_fiscal, colonia_fiscal=@colonia_fiscal, localidad_fiscal=@localidad_fiscal, municipio_fiscal=@municipio_fiscal, estado_fiscal=@estado_fiscal, pais_fiscal=@pais_fiscal, cp_fiscal=@cp_fiscal, regimen=@regimen WHERE clienteid=@clienteid";

                    using (var cmd = new MySqlCommand(query, conn))
                    {
                        // Only the UPDATE text has a @clienteid placeholder.
                        if (modo != "new") cmd.Parameters.AddWithValue("@clienteid", clienteid);

                        cmd.Parameters.AddWithValue("@nombre", nombre);
                        cmd.Parameters.AddWithValue("@direccion", data["direccion"]?.ToString() ?? "");
                        cmd.Parameters.AddWithValue("@rfc", data["rfc"]?.ToString() ?? "");
                        cmd.Parameters.AddWithValue("@telefono_fijo", data["telefono_fijo"]?.ToString() ?? "");
                        cmd.Parameters.AddWithValue("@telefono_movil", data["telefono_movil"]?.ToString() ?? "");
                        cmd.Parameters.AddWithValue("@email", data["email"]?.ToString() ?? "");

                        // Conversiones seguras
                        cmd.Parameters.AddWithValue("@limite_credito", (data["limite_credito"] != null && data["limite_credito"].ToString() != "") ? Convert.ToDecimal(data["limite_credito"]) : 0);
                        // A missing or empty value for either amount becomes 0. Non-numeric text
                        // makes Convert.ToDecimal throw, which ends in the error reply.
                        cmd.Parameters.AddWithValue("@saldo", (data["saldo"] != null && data["saldo"].ToString() != "") ? Convert.ToDecimal(data["saldo"]) : 0);

                        // Missing text fields are stored as empty strings rather than NULL.
                        cmd.Parameters.AddWithValue("@nombre_fiscal", data["nombre_fiscal"]?.ToString() ?? "");
                        cmd.Parameters.AddWithValue("@no_ext_fiscal", data["no_ext_fiscal"]?.ToString() ?? "");
                        cmd.Parameters.AddWithValue("@colonia_fiscal", data["colonia_fiscal"]?.ToString() ?? "");
                        cmd.Parameters.AddWithValue("@localidad_fiscal", data["localidad_fiscal"]?.ToString() ?? "");
                        cmd.Parameters.AddWithValue("@municipio_fiscal", data["municipio_fiscal"]?.ToString() ?? "");
                        cmd.Parameters.AddWithValue("@estado_fiscal", data["estado_fiscal"]?.ToString() ?? "");
                        cmd.Parameters.AddWithValue("@pais_fiscal", data["pais_fiscal"]?.ToString() ?? "");
                        cmd.Parameters.AddWithValue("@cp_fiscal", data["cp_fiscal"]?.ToString() ?? "");
                        cmd.Parameters.AddWithValue("@regimen", data["regimen"]?.ToString() ?? "");

                        cmd.ExecuteNonQuery();
                    }
                }

                // Respuesta de Éxito
                var response = new
                {
                    action = "SAVE_CLIENT_RESULT",
                    requestId = requestId,
                    success = true
                };
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(response));
                await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch (Exception ex)
            {
                // Respuesta de Error
                var errorResp = new
                {
                    action = "SAVE_CLIENT_RESULT",
                    requestId = requestId,
                    success = false,
                    error = ex.Message
                };
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(errorResp));
                // The error text sent back includes the duplicate-name message thrown above.
                if (socket.State == WebSocketState.Open)
                    await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
        }

        // --- HELPER PARA MAPEO DE OBJETOS ---
        private static Cliente MapCliente(MySqlDataReader rdr)
        {
            // Reads columns by name, so the result set must contain every listed column, as SELECT
            // * does here. NULL numeric columns become 0. NULL text columns come back as empty
            // strings because DBNull.ToString() returns an empty string.
            return new Cliente
            {
                ClienteId = rdr["clienteid"] != DBNull.Value ? Convert.ToInt32(rdr["clienteid"]) : 0,
                Nombre = rdr["nombre"]?.ToString(),
                Direccion = rdr["direccion"]?.ToString(),
                Rfc = rdr["rfc"]?.ToString(),
                TelefonoFijo = rdr["telefono_fijo"]?.ToString(),
                TelefonoMovil = rdr["telefono_movil"]?.ToString(),
                Email = rdr["email"]?.ToString(),
                LimiteCredito = rdr["limite_credito"] != DBNull.Value ? Convert.ToDecimal(rdr["limite_credito"]) : 0,
                Saldo = rdr["saldo"] != DBNull.Value ? Convert.ToDecimal(rdr["saldo"]) : 0,
                NombreFiscal = rdr["nombre_fiscal"]?.ToString(),
                NoExtFiscal = rdr["no_ext_fiscal"]?.ToString(),
                ColoniaFiscal = rdr["colonia_fiscal"]?.ToString(),
                LocalidadFiscal = rdr["localidad_fiscal"]?.ToString(),
                MunicipioFiscal = rdr["municipio_fiscal"]?.ToString(),
                EstadoFiscal = rdr["estado_fiscal"]?.ToString(),
                PaisFiscal = rdr["pais_fiscal"]?.ToString(),
                CpFiscal = rdr["cp_fiscal"]?.ToString(),
                Regimen = rdr["regimen"]?.ToString()
            };
        }
    }
}
