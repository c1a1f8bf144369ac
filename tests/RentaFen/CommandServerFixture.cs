using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.RentaFen
{
    /// <summary>
    /// Test side of the command server: starts the program once through Program.IniciarLogica(),
    /// with parametros_generales pointing it at a WebSocket listener on 127.0.0.1, and keeps the
    /// connection it opens for every test of the collection.
    /// </summary>
    public class CommandServerFixture : IDisposable
    {
        public const string ConnString = "Server=127.0.0.1;Port=3311;Database=quanero;Uid=quanero;Pwd=DB_PASSWORD_PLACEHOLDER;";
        public string RequestTarget;
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly WebSocket socket;

        public CommandServerFixture()
        {
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Exec("DELETE FROM parametros_generales");
            Exec("INSERT INTO parametros_generales (pk, valor) VALUES (2, 'tok-test'), (4, @url), (7, 'POS-TEST'), (15, '0')",
                "@url", $"ws://127.0.0.1:{port}/");
            global::RentaFen.Program.IniciarLogica();
            var accept = listener.AcceptTcpClientAsync();
            if (!accept.Wait(TimeSpan.FromSeconds(20))) throw new TimeoutException("the program did not connect");
            Stream stream = accept.Result.GetStream();
            string key = null;
            var reader = new StreamReader(stream, Encoding.ASCII, false, 1, true);
            for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
            {
                if (RequestTarget == null) RequestTarget = line.Split(' ')[1];
                if (line.StartsWith("Sec-WebSocket-Key:", StringComparison.OrdinalIgnoreCase)) key = line.Substring(18).Trim();
            }
            string accepted = Convert.ToBase64String(SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
            byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: " + accepted + "\r\n\r\n");
            stream.Write(reply, 0, reply.Length);
            socket = WebSocketProtocol.CreateFromStream(stream, true, null, TimeSpan.FromMinutes(5));
        }

        /// <summary>Sends one message and returns the program's reply, or null when none comes in time.</summary>
        public JObject Send(object message, int waitMs = 5000)
        {
            Post(message);
            return Receive(waitMs);
        }

        /// <summary>
        /// Sends a message and then a GET_DEPARTMENTS probe, and returns the reply the message got
        /// before the probe's, or null when it got none. The program handles messages strictly in
        /// order, so the probe's reply coming first shows the message was handled and answered nothing.
        /// </summary>
        public JObject SendExpectingNoReply(object message)
        {
            Post(message);
            JObject first = Send(new { action = "GET_DEPARTMENTS", requestId = "probe" }) ?? throw new TimeoutException("no reply, not even to the probe");
            if ((string)first["requestId"] == "probe") return null;
            Receive(5000); // the probe's own reply, so the next test starts clean
            return first;
        }

        public void Post(object message)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(message is string s ? s : JsonConvert.SerializeObject(message));
            socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None).Wait();
        }

        // Cancelling a receive aborts the socket, so a receive that times out is kept and the next
        // call goes on waiting for it.
        readonly byte[] buffer = new byte[1 << 16];
        Task<WebSocketReceiveResult> pending;

        public JObject Receive(int waitMs)
        {
            var ms = new MemoryStream();
            WebSocketReceiveResult result;
            do
            {
                if (pending == null) pending = socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                if (!pending.Wait(waitMs)) return null;
                result = pending.Result;
                pending = null;
                ms.Write(buffer, 0, result.Count);
            } while (!result.EndOfMessage);
            return JObject.Parse(Encoding.UTF8.GetString(ms.ToArray()));
        }

        public static void Exec(string sql, params object[] args)
        {
            using (var conn = new MySqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new MySqlCommand(sql, conn);
                for (int i = 0; i < args.Length; i += 2) cmd.Parameters.AddWithValue((string)args[i], args[i + 1]);
                cmd.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql)
        {
            using (var conn = new MySqlConnection(ConnString))
            {
                conn.Open();
                return new MySqlCommand(sql, conn).ExecuteScalar();
            }
        }

        public void Dispose() { listener.Stop(); }
    }

    [CollectionDefinition("RentaFen")]
    public class RentaFenCollection : ICollectionFixture<CommandServerFixture> { }
}
