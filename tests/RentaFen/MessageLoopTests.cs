using System;
using System.IO;
using Xunit;

namespace Tests.RentaFen
{
    [Collection("RentaFen")]
    public class MessageLoopTests
    {
        readonly CommandServerFixture server;
        public MessageLoopTests(CommandServerFixture server) { this.server = server; }

        [Fact]
        public void KeepAlive_IsIgnored()
        {
            // KEEP_ALIVE gets no reply at all, not even an empty one.
            Assert.Null(server.SendExpectingNoReply(new { action = "KEEP_ALIVE", requestId = "m1" }));
        }

        [Fact]
        public void UnknownAction_GetsNoReply()
        {
            Assert.Null(server.SendExpectingNoReply(new { action = "NO_SUCH_ACTION", requestId = "m2" }));
        }

        [Fact]
        public void InvalidJson_IsLoggedAndTheLoopGoesOn()
        {
            // The log is per day under logs in the base directory. Only bytes written after the
            // recorded length are read, so earlier entries cannot satisfy the assertion.
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", $"error_log_{DateTime.Now:yyyyMMdd}.txt");
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            // Malformed JSON is logged instead of answered, and the loop keeps serving.
            Assert.Null(server.SendExpectingNoReply("{\"action\": \"GET_DEPARTMENTS\", oops"));
            using (var reader = new StreamReader(File.OpenRead(log)))
            {
                reader.BaseStream.Seek(before, SeekOrigin.Begin);
                Assert.Contains("Error al procesar mensaje del WebSocket", reader.ReadToEnd());
            }
        }
    }
}
