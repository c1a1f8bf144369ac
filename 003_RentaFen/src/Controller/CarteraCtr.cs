/*
 * Builds a receivables report of credit sales that still have an open balance as of a cutoff date,
 * and sends it over a WebSocket. One query sums each sale's payments dated on or before the cutoff
 * and subtracts them from the sale total. It can be narrowed to a single client. The rows go
 * through a DataTable and JSON into a list of CarteraItem, are wrapped with the action
 * "CARTERA_RESULT" and the caller's requestId, and are sent as one text message. On failure the
 * error is only logged, and the caller gets no reply.
 */
using RentaFen.Objectos;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace RentaFen.Controller
{
    public class CarteraCtr
    {
        public static async Task EnviarReporteCartera(ClientWebSocket socket, string fechaCorte, int noCliente, string requestId = null)
        {
            var lista = new List<CarteraItem>();

            try
            {
                using (var conn = new MySqlConnection(Parametros.connString))
                {
                    conn.Open();

                    string filtroCliente = "";
                    // A noCliente of 0 means every client. The filter text is added here and the
                    // @noCliente parameter is added further down under the same test, so the two
                    // must change together.
                    if (noCliente != 0)
                    {
                        filtroCliente = " AND v.clienteid = @noCliente";
                    }

                    // The subquery groups payments per sale, counting only payments with estatus 0
                    // dated up to the cutoff. Saldo is the sale total minus those payments, or
                    // minus 0 when there are none. Example: a sale of 1000 with payments of 300
                    // and 200 gives Total_Abono 500 and Saldo 500, while a fully paid sale gives
                    // Saldo 0 and is dropped. The outer SELECT is needed because MySQL cannot use
                    // the alias Saldo in the WHERE of the same SELECT. The oldest debts come
                    // first.
                    string query = @"
                        SELECT * FROM(
                            SELECT DATE_FORMAT(v.fecha,'%d/%m/%Y') AS Fecha, v.clienteid AS No_Cliente,
                                   c.nombre as Cliente, v.ventaid AS No_Ticket, v.total AS Importe,
                                   0 as Dias_de_Cred, 
                                   IFNULL(abonosRealizados.total,0) AS Total_Abono,
                                   v.total-IFNULL(abonosRealizados.total,0) AS Saldo,
                                   DATEDIFF(@fechaCorte,v.fecha) AS Dias_transcurridos,
                                   IFNULL(DATE_FORMAT(abonosRealizados.UltimaFecha,'%d/%m/%Y'),'') AS Ultimo_Abono
                            FROM ventas v
                            INNER JOIN clientes c ON v.clienteid=c.clienteid
                            LEFT JOIN
                                (SELECT MAX(a.fecha) as UltimaFecha, av.ventaid, SUM(av.total) AS total
                                 FROM abonos_ventas av 
                                 INNER JOIN abonos a ON av.abonoid=a.abonoid AND a.estatus=0
                                 WHERE DATE(a.fecha) <= @fechaCorte
                                 GROUP BY av.ventaid
                                ) AS abonosRealizados ON v.ventaid=abonosRealizados.ventaid
                            WHERE v.credito=1 AND v.estatus=0 AND DATE(v.fecha) <= @fechaCorte " + filtroCliente + @"
                        ) AS tabla1
                        WHERE Saldo > 0
                        ORDER BY Dias_transcurridos DESC";

                    using (var cmd = new MySqlCommand(query, conn))
                    {
                        // The cutoff string is bound once and used three times: in DATEDIFF and in
                        // both date comparisons.
                        cmd.Parameters.AddWithValue("@fechaCorte", fechaCorte);
                        if (noCliente != 0) cmd.Parameters.AddWithValue("@noCliente", noCliente);

                        using (var rdr = cmd.ExecuteReader())
                        {
                            // Como CarteraItem tiene solo propiedades públicas, podemos usar DataTable
                            string json = "";
                            // The query's column aliases become the JSON keys that are then
                            // deserialized into CarteraItem, so renaming an alias changes what
                            // gets mapped.
                            DataTable dt = new DataTable();
                            dt.Load(rdr);
                            json = JsonConvert.SerializeObject(dt);

                            var respuesta = new
                            {
                                action = "CARTERA_RESULT",
                                requestId = requestId,
                                data = JsonConvert.DeserializeObject<List<CarteraItem>>(json)
                            };

                            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(respuesta));
                            // The whole report goes out as a single complete frame with no
                            // cancellation.
                            await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // No error message is sent, so a caller waiting on requestId receives nothing.
                Console.WriteLine("Error EnviarReporteCartera: " + ex.Message);
            }
        }
    }
}
