using System.Linq;
using Xunit;

namespace Tests.RentaFen
{
    /// <summary>
    /// Tests in this collection run one at a time against the shared fixture, because each one
    /// wipes and reseeds the cortes table.
    /// </summary>
    [Collection("RentaFen")]
    public class TurnTests
    {
        readonly CommandServerFixture server;
        public TurnTests(CommandServerFixture server) { this.server = server; }

        [Fact]
        public void GetTurns_PagesNewestFirstWithTheTotal()
        {
            CommandServerFixture.Exec("DELETE FROM cortes");
            // Three turns opened on successive days. Page 1 of size 2 should hold corteid 3 and 2,
            // and total still counts all 3.
            CommandServerFixture.Exec("INSERT INTO cortes (corteid, fecha_apertura, estado, usuario) VALUES (1, '2024-03-01 08:00', 1, 'ana'), (2, '2024-03-02 08:00', 1, 'ana'), (3, '2024-03-03 08:00', 0, 'beto')");
            var reply = server.Send(new { action = "GET_TURNS", requestId = "t1", page = 1, pageSize = 2 });
            Assert.Equal("TURNS_LIST", (string)reply["accion"]);
            // The requestId sent comes back as reqId, so a caller can match the reply to its
            // request.
            Assert.Equal("t1", (string)reply["reqId"]);
            Assert.Equal(3, (int)reply["total"]);
            Assert.Equal(new[] { 3, 2 }, reply["data"].Select(c => (int)c["corteid"]));
            // Turn 3 has estado 0 and still heads the list, so listing does not depend on estado.
            Assert.Equal("beto", (string)reply["data"][0]["usuario"]);
        }

        [Fact]
        public void GetTurnDetail_SendsTheTurnWithItsStoredSummary()
        {
            CommandServerFixture.Exec("DELETE FROM cortes");
            CommandServerFixture.Exec("DELETE FROM cortes_json");
            CommandServerFixture.Exec("INSERT INTO cortes (corteid, fecha_apertura, estado, usuario, saldo, ventas, cajaid) VALUES (4, '2024-03-04 08:00', 0, 'ana', 150.5, 1200, 2)");
            // The summary is stored as a JSON string. The reply is expected to carry it both
            // parsed (resumen) and verbatim (resumenRaw).
            CommandServerFixture.Exec("INSERT INTO cortes_json (corteid, strJson) VALUES (4, '{\"efectivo\":150.5,\"tickets\":12}')");
            var reply = server.Send(new { action = "GET_TURN_DETAIL", requestId = "t2", corteid = 4 });
            Assert.Equal("TURN_DETAIL", (string)reply["accion"]);
            Assert.Equal("t2", (string)reply["reqId"]);
            Assert.Equal(4, (int)reply["data"]["corteid"]);
            Assert.Equal(1200f, (float)reply["data"]["ventas"]);
            Assert.Equal(12, (int)reply["resumen"]["tickets"]);
            Assert.Equal(150.5m, (decimal)reply["resumen"]["efectivo"]);
            Assert.Equal("{\"efectivo\":150.5,\"tickets\":12}", (string)reply["resumenRaw"]);
        }
    }
}
