/*
 * Reads shift records from the MySQL cortes table and sends them to a client over an already-open
 * WebSocket, each reply being one UTF-8 JSON text message. EnviarListaTurnos counts every row,
 * reads one page newest-first and replies with accion "TURNS_LIST" plus the total, so the client
 * can work out the page count. EnviarDetalleTurno reads one row by id, then the stored summary
 * from cortes_json, which it parses when it can, and replies with "TURN_DETAIL". Each call opens
 * its own connection and echoes the caller's requestId as reqId so the client can match the reply
 * to its request. On an exception it sends an empty reply carrying the error message instead of
 * letting the exception escape.
 */
using System;
using System.Collections.Generic;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RentaFen.Objectos;

namespace RentaFen.Controller
{
    /// <summary>
    /// Módulo de Turnos (tabla cortes) – listado y detalle (cortes + cortes_json)
    /// </summary>
    public class TurnosCtr
    {
        // Enviar lista paginada de turnos (cortes)
        public static async Task EnviarListaTurnos(ClientWebSocket socket, int page, int pageSize, string requestId = null)
        {
            var turnos = new List<Corte>();
            int totalCount = 0;

            // Non-positive inputs are replaced: page 0 or -3 becomes 1, and pageSize 0 becomes 15.
            // Larger values are not capped.
            if (page <= 0) page = 1;
            if (pageSize <= 0) pageSize = 15;

            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();

                    // The total covers the whole table, not just the requested page, and is read
                    // first on the same connection.
                    using (var countCmd = new MySqlCommand("SELECT COUNT(*) FROM cortes", conn))
                    {
                        totalCount = Convert.ToInt32(countCmd.ExecuteScalar());
                    }

                    // Worked example: page 3 with pageSize 15 gives offset 30, so rows 31 to 45 in
                    // descending id order are returned. A page past the end yields empty data but
                    // still the full total.
                    int offset = (page - 1) * pageSize;

                    // Descending corteid puts the highest ids, the newest shifts, on page 1.
                    string sql = @"
                        SELECT corteid, fecha_apertura, fecha_cierre, estado, usuario, usuario_cerro, saldo, ventas, cajaid
                        FROM cortes
                        ORDER BY corteid DESC
                        LIMIT @limit OFFSET @offset";

                    using (var cmd = new MySqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@limit", pageSize);
                        cmd.Parameters.AddWithValue("@offset", offset);

                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Null columns get fixed fallbacks: CorteId 0 and FechaApertura
                                // DateTime.MinValue, while the remaining fields stay null. Saldo
                                // and Ventas are converted to single-precision float.
                                turnos.Add(new Corte
                                {
                                    CorteId = reader["corteid"] != DBNull.Value
                                        ? Convert.ToInt32(reader["corteid"])
                                        : 0,

                                    FechaApertura = reader["fecha_apertura"] != DBNull.Value
                                        ? Convert.ToDateTime(reader["fecha_apertura"])
                                        : DateTime.MinValue,

                                    FechaCierre = reader["fecha_cierre"] != DBNull.Value
                                        ? Convert.ToDateTime(reader["fecha_cierre"])
                                        : (DateTime?)null,

                                    Estado = reader["estado"] != DBNull.Value
                                        ? Convert.ToInt32(reader["estado"])
                                        : (int?)null,

                                    Usuario = reader["usuario"] != DBNull.Value ? reader["usuario"].ToString() : null,
                                    UsuarioCerro = reader["usuario_cerro"] != DBNull.Value ? reader["usuario_cerro"].ToString() : null,

                                    Saldo = reader["saldo"] != DBNull.Value
                                        ? (float?)Convert.ToSingle(reader["saldo"])
                                        : null,

                                    Ventas = reader["ventas"] != DBNull.Value
                                        ? (float?)Convert.ToSingle(reader["ventas"])
                                        : null,

                                    CajaId = reader["cajaid"] != DBNull.Value
                                        ? (int?)Convert.ToInt32(reader["cajaid"])
                                        : null
                                });
                            }
                        }
                    }
                }

                // Newtonsoft serializes the anonymous object's property names as the JSON keys
                // (accion, reqId, data, total), so the client depends on these exact spellings. A
                // null requestId is written as null.
                var respuesta = new
                {
                    accion = "TURNS_LIST",
                    reqId = requestId,
                    data = turnos,
                    total = totalCount
                };

                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(respuesta));
                // endOfMessage true sends the whole payload as one complete text message.
                await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error EnviarListaTurnos: " + ex.Message);

                // The error reply keeps the same accion and reqId so the client can settle the
                // same pending request, with an empty list, total 0 and the exception text in
                // error.
                var error = new
                {
                    accion = "TURNS_LIST",
                    reqId = requestId,
                    data = new List<Corte>(),
                    total = 0,
                    error = ex.Message
                };

                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(error));
                // The send is skipped when the socket is no longer open, for example when the
                // failure came from the socket itself.
                if (socket.State == WebSocketState.Open)
                {
                    await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
                }
            }
        }

        // Enviar detalle de un turno (cortes) + resumen desde cortes_json.strJson
        public static async Task EnviarDetalleTurno(ClientWebSocket socket, int corteId, string requestId = null)
        {
            // corte stays null when no row matches, and the reply then carries data null rather
            // than an error.
            Corte corte = null;
            JObject jsonResumen = null;
            string jsonRaw = null;

            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();

                    // 1) Datos del corte
                    string sqlCorte = @"
                        SELECT corteid, fecha_apertura, fecha_cierre, estado, usuario, usuario_cerro, saldo, ventas, cajaid
                        FROM cortes
                        WHERE corteid = @corteid
                        LIMIT 1";

                    using (var cmd = new MySqlCommand(sqlCorte, conn))
                    {
                        cmd.Parameters.AddWithValue("@corteid", corteId);

                        using (var reader = cmd.ExecuteReader())
                        {
                            // With LIMIT 1 at most one row is read, and a missing row leaves corte
                            // null.
                            if (reader.Read())
                            {
                                // Same mapping as in the list, except that a null corteid falls
                                // back to the requested id instead of 0.
                                corte = new Corte
                                {
                                    CorteId = reader["corteid"] != DBNull.Value
                                        ? Convert.ToInt32(reader["corteid"])
                                        : corteId,

                                    FechaApertura = reader["fecha_apertura"] != DBNull.Value
                                        ? Convert.ToDateTime(reader["fecha_apertura"])
                                        : DateTime.MinValue,

                                    FechaCierre = reader["fecha_cierre"] != DBNull.Value
                                        ? Convert.ToDateTime(reader["fecha_cierre"])
                                        : (DateTime?)null,

                                    Estado = reader["estado"] != DBNull.Value
                                        ? Convert.ToInt32(reader["estado"])
                                        : (int?)null,

                                    Usuario = reader["usuario"] != DBNull.Value ? reader["usuario"].ToString() : null,
                                    UsuarioCerro = reader["usuario_cerro"] != DBNull.Value ? reader["usuario_cerro"].ToString() : null,

                                    Saldo = reader["saldo"] != DBNull.Value
                                        ? (float?)Convert.ToSingle(reader["saldo"])
                                        : null,

                                    Ventas = reader["ventas"] != DBNull.Value
                                        ? (float?)Convert.ToSingle(reader["ventas"])
                                        : null,

                                    CajaId = reader["cajaid"] != DBNull.Value
                                        ? (int?)Convert.ToInt32(reader["cajaid"])
                                        : null
                                };
                            }
                        }
                    }

                    // 2) Resumen JSON
                    string sqlJson = @"SELECT strJson FROM cortes_json WHERE corteid = @corteid LIMIT 1";

                    // The summary query runs whether or not the cortes row was found, so a reply
                    // can hold a summary with data null.
                    using (var cmd = new MySqlCommand(sqlJson, conn))
                    {
                        cmd.Parameters.AddWithValue("@corteid", corteId);
                        object res = cmd.ExecuteScalar();
                        // ExecuteScalar gives null when there is no row and DBNull when strJson is
                        // NULL; both become a null jsonRaw.
                        jsonRaw = res != null && res != DBNull.Value ? res.ToString() : null;
                    }
                }

                // Empty or whitespace-only text skips parsing, leaving both resumen fields null or
                // blank.
                if (!string.IsNullOrWhiteSpace(jsonRaw))
                {
                    // A parse failure, whether from invalid JSON or from valid JSON that is not an
                    // object, such as an array, is swallowed here. resumen becomes null while
                    // resumenRaw still carries the text.
                    try
                    {
                        jsonResumen = JObject.Parse(jsonRaw);
                    }
                    catch
                    {
                        jsonResumen = null;
                    }
                }

                // resumen is serialized as a nested JSON object and resumenRaw as the same content
                // in string form.
                var respuesta = new
                {
                    accion = "TURN_DETAIL",
                    reqId = requestId,
                    data = corte,
                    resumen = jsonResumen,   // objeto JSON anidado
                    resumenRaw = jsonRaw     // string crudo por si quieres
                };

                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(respuesta));
                await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error EnviarDetalleTurno: " + ex.Message);

                // The casts give the anonymous properties a type so that null can be assigned. The
                // shape matches the success reply, with the added error field.
                var error = new
                {
                    accion = "TURN_DETAIL",
                    reqId = requestId,
                    data = (object)null,
                    resumen = (object)null,
                    resumenRaw = (string)null,
                    error = ex.Message
                };

                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(error));
                // The same open-state check as in the list error path avoids writing to a closed
                // socket.
                if (socket.State == WebSocketState.Open)
                {
                    await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
                }
            }
        }
    }
}
