using System.Linq;
using Xunit;

namespace Tests.RentaFen
{
    /// <summary>
    /// All test classes share the "RentaFen" collection, so xUnit runs them one at a time against
    /// one server and one database. This matters because each test empties and reseeds tables.
    /// </summary>
    [Collection("RentaFen")]
    public class ClientTests
    {
        readonly CommandServerFixture server;
        public ClientTests(CommandServerFixture server) { this.server = server; }

        /// <summary>
        /// Resets clientes to three fixed rows. The tests below rely on these ids, names and RFCs.
        /// </summary>
        static void Clear()
        {
            CommandServerFixture.Exec("DELETE FROM clientes");
            CommandServerFixture.Exec("INSERT INTO clientes (clienteid, nombre, rfc, telefono_fijo, limite_credito) VALUES (1, 'Ana López', 'LOAA800101', '555-1', 1000), (2, 'Beto', 'ANAB900101', NULL, 0), (3, 'Carla', 'XXXX', NULL, 0)");
        }

        [Fact]
        public void GetClients_SearchesNameOrRfcAndPagesWithTotalCount()
        {
            Clear();
            // "ana" matches Ana López by name and Beto by RFC "ANAB900101", but not Carla. Page 2
            // of size 1 is the second of the two matches. totalCount counts every match, not just
            // the page.
            var reply = server.Send(new { action = "GET_CLIENTS", requestId = "k1", search = "ana", page = 2, pageSize = 1 });
            Assert.Equal("CLIENTS_LIST", (string)reply["action"]);
            Assert.Equal("k1", (string)reply["requestId"]);
            Assert.Equal(2, (int)reply["totalCount"]);
            Assert.Equal(new[] { "Beto" }, reply["data"].Select(c => (string)c["Nombre"]));
        }

        [Fact]
        public void GetClientById_SendsTheClient()
        {
            Clear();
            var reply = server.Send(new { action = "GET_CLIENT_BY_ID", requestId = "k2", clienteid = 1 });
            Assert.Equal("SINGLE_CLIENT", (string)reply["action"]);
            Assert.Equal("k2", (string)reply["requestId"]);
            Assert.Equal("Ana López", (string)reply["data"]["Nombre"]);
            Assert.Equal("555-1", (string)reply["data"]["TelefonoFijo"]);
            Assert.Equal(1000m, (decimal)reply["data"]["LimiteCredito"]);
        }

        [Fact]
        public void SaveClient_New_InsertsTheClient()
        {
            Clear();
            var reply = server.Send(new { action = "SAVE_CLIENT", requestId = "k3", data = new { modo = "new", nombre = "Diana", telefono_movil = "555-9", limite_credito = 250.5 } });
            Assert.Equal("SAVE_CLIENT_RESULT", (string)reply["action"]);
            Assert.Equal("k3", (string)reply["requestId"]);
            Assert.True((bool)reply["success"]);
            // 250.5 reads back as "250.50", so limite_credito keeps two decimals.
            Assert.Equal("555-9|250.50", CommandServerFixture.Scalar("SELECT CONCAT_WS('|', telefono_movil, limite_credito) FROM clientes WHERE nombre = 'Diana'"));
        }

        [Fact]
        public void SaveClient_Edit_UpdatesTheRowKeepingItsOwnName()
        {
            Clear();
            // An edit that keeps the row's own name must not count as a duplicate. The row count
            // staying at 3 shows the edit did not insert.
            var reply = server.Send(new { action = "SAVE_CLIENT", requestId = "k4", data = new { modo = "edit", clienteid = 2, nombre = "Beto", rfc = "BETO010101" } });
            Assert.True((bool)reply["success"]);
            Assert.Equal("BETO010101", CommandServerFixture.Scalar("SELECT rfc FROM clientes WHERE clienteid = 2"));
            Assert.Equal(3L, CommandServerFixture.Scalar("SELECT COUNT(*) FROM clientes"));
        }

        [Fact]
        public void SaveClient_WithAnotherClientsName_Fails()
        {
            Clear();
            // "Carla" already belongs to clienteid 3. The save fails with "ya existe" and no
            // second Carla is written.
            var reply = server.Send(new { action = "SAVE_CLIENT", requestId = "k5", data = new { modo = "new", nombre = "Carla" } });
            Assert.Equal("SAVE_CLIENT_RESULT", (string)reply["action"]);
            Assert.False((bool)reply["success"]);
            Assert.Contains("ya existe", (string)reply["error"]);
            Assert.Equal(1L, CommandServerFixture.Scalar("SELECT COUNT(*) FROM clientes WHERE nombre = 'Carla'"));
        }
    }
}
