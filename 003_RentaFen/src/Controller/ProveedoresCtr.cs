/*
 * Lists suppliers from the provedores table and inserts new ones on behalf of a WebSocket client,
 * replying with JSON text messages tagged by accion and the caller's requestId. Each method opens
 * its own MySQL connection from Parametros.connString. On failure both methods print the error
 * and, if the socket is still open, send a reply under the same accion carrying the error message,
 * with an empty list or success false, so an open socket still receives an answer.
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
    public class ProveedoresCtr
    {
        /// <summary>
        /// Sends all suppliers sorted by name as SUPPLIERS_LIST; there is no filter or paging, so
        /// the whole table goes out in one message.
        /// </summary>
        public static async Task EnviarListaProveedores(ClientWebSocket socket, string requestId = null)
        {
            var lista = new List<Proveedor>();
            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();
                    var sql = @"SELECT provedorid, nombre, rfc, direccion, nombre_contacto, telefono1, telefono2, email, fecha_alta, comentario
                                         FROM provedores
                                         ORDER BY nombre ASC";

                    using (var cmd = new MySqlCommand(sql, conn))
                    using (var rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            lista.Add(new Proveedor
                            {
                                ProveedorId = rdr["provedorid"] != DBNull.Value ? Convert.ToInt32(rdr["provedorid"]) : 0,
                                Nombre = rdr["nombre"] != DBNull.Value ? rdr["nombre"].ToString() : null,
                                Rfc = rdr["rfc"] != DBNull.Value ? rdr["rfc"].ToString() : null,
                                Direccion = rdr["direccion"] != DBNull.Value ? rdr["direccion"].ToString() : null,
                                NombreContacto = rdr["nombre_contacto"] != DBNull.Value ? rdr["nombre_contacto"].ToString() : null,
                                Telefono1 = rdr["telefono1"] != DBNull.Value ? rdr["telefono1"].ToString() : null,
                                Telefono2 = rdr["telefono2"] != DBNull.Value ? rdr["telefono2"].ToString() : null,
                                Email = rdr["email"] != DBNull.Value ? rdr["email"].ToString() : null,
                                FechaAlta = (rdr["fecha_alta"] == DBNull.Value) ? (DateTime?)null : Convert.ToDateTime(rdr["fecha_alta"]),
                                Comentario = rdr["comentario"] != DBNull.Value ? rdr["comentario"].ToString() : null
                            });
                        }
                    }
                }

                // The send does not check socket state, so a closed socket throws here and falls
                // into the catch, whose own send then checks State.
                var response = new { accion = "SUPPLIERS_LIST", requestId = requestId, data = lista };
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(response));
                await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error EnviarListaProveedores: " + ex.Message);
                var errorResponse = new { accion = "SUPPLIERS_LIST", requestId = requestId, data = new List<Proveedor>(), error = ex.Message };
                byte[] errBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(errorResponse));
                if (socket.State == WebSocketState.Open) await socket.SendAsync(new ArraySegment<byte>(errBytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
        }

        /// <summary>
        /// Inserts p as a new supplier and replies ADD_SUPPLIER_RESULT with success true and the
        /// generated id; provedorid is not written, so the database assigns it.
        /// </summary>
        public static async Task InsertarProveedor(ClientWebSocket socket, Proveedor p, string requestId = null)
        {
            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();
                    // Both statements run in one command on one connection; ExecuteScalar reads
                    // the LAST_INSERT_ID() result, which MySQL tracks per connection, so inserts
                    // from other connections cannot change it.
                    using (var cmd = new MySqlCommand(@"
                        INSERT INTO provedores (nombre, rfc, direccion, nombre_contacto, telefono1, telefono2, email, fecha_alta, comentario)
                        VALUES (@nombre, @rfc, @direccion, @contacto, @tel1, @tel2, @email, @fecha, @comentario);
                        SELECT LAST_INSERT_ID();", conn))
                    {
                        // A null name is stored as an empty string, while every other missing
                        // field is stored as NULL.
                        cmd.Parameters.AddWithValue("@nombre", p.Nombre ?? "");
                        cmd.Parameters.AddWithValue("@rfc", p.Rfc ?? (object)DBNull.Value);
                        cmd.Parameters.AddWithValue("@direccion", p.Direccion ?? (object)DBNull.Value);
                        cmd.Parameters.AddWithValue("@contacto", p.NombreContacto ?? (object)DBNull.Value);
                        cmd.Parameters.AddWithValue("@tel1", p.Telefono1 ?? (object)DBNull.Value);
                        cmd.Parameters.AddWithValue("@tel2", p.Telefono2 ?? (object)DBNull.Value);
                        cmd.Parameters.AddWithValue("@email", p.Email ?? (object)DBNull.Value);
                        cmd.Parameters.AddWithValue("@fecha", p.FechaAlta.HasValue ? (object)p.FechaAlta.Value : DBNull.Value);
                        cmd.Parameters.AddWithValue("@comentario", p.Comentario ?? (object)DBNull.Value);

                        // The id comes back from MySQL as an unsigned 64-bit value and is narrowed
                        // to int here.
                        int nuevoId = Convert.ToInt32(cmd.ExecuteScalar());

                        var response = new { accion = "ADD_SUPPLIER_RESULT", requestId = requestId, success = true, id = nuevoId };
                        byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(response));
                        await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error InsertarProveedor: " + ex.Message);
                var errResp = new { accion = "ADD_SUPPLIER_RESULT", requestId = requestId, success = false, error = ex.Message };
                byte[] errBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(errResp));
                // Unlike the success reply, this one has no id field, so the client must read
                // success before id.
                if (socket.State == WebSocketState.Open) await socket.SendAsync(new ArraySegment<byte>(errBytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
        }
    }
}
