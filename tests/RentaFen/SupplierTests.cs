using System;
using System.Linq;
using Xunit;

namespace Tests.RentaFen
{
    [Collection("RentaFen")]
    public class SupplierTests
    {
        readonly CommandServerFixture server;
        public SupplierTests(CommandServerFixture server) { this.server = server; }

        [Fact]
        public void GetSuppliers_ListsEverySupplierByName()
        {
            CommandServerFixture.Exec("DELETE FROM provedores");
            // Bimbo has no RFC and no fecha_alta but must still be listed.
            CommandServerFixture.Exec("INSERT INTO provedores (provedorid, nombre, rfc, fecha_alta) VALUES (1, 'Lala', 'LAL010101AAA', '2024-01-02'), (2, 'Bimbo', NULL, NULL)");
            var reply = server.Send(new { action = "GET_SUPPLIERS", requestId = "r1" });
            Assert.Equal("SUPPLIERS_LIST", (string)reply["accion"]);
            Assert.Equal("r1", (string)reply["requestId"]);
            // Sorted by name, so Bimbo comes before Lala despite having the higher id.
            Assert.Equal(new[] { "Bimbo", "Lala" }, reply["data"].Select(p => (string)p["nombre"]));
            Assert.Equal("LAL010101AAA", (string)reply["data"][1]["rfc"]);
            Assert.Equal(new DateTime(2024, 1, 2), (DateTime)reply["data"][1]["fecha_alta"]);
        }

        [Fact]
        public void AddSupplier_InsertsTheSupplierAndRepliesItsId()
        {
            CommandServerFixture.Exec("DELETE FROM provedores");
            var reply = server.Send(new { action = "ADD_SUPPLIER", requestId = "r2", data = new { nombre = "Sabritas", telefono1 = "555-0101", comentario = "martes" } });
            Assert.Equal("ADD_SUPPLIER_RESULT", (string)reply["accion"]);
            Assert.Equal("r2", (string)reply["requestId"]);
            Assert.True((bool)reply["success"]);
            // The reply's id is the new provedorid, used to find the row just written.
            Assert.Equal("Sabritas|555-0101|martes", CommandServerFixture.Scalar($"SELECT CONCAT_WS('|', nombre, telefono1, comentario) FROM provedores WHERE provedorid = {(int)reply["id"]}"));
        }

        [Fact]
        public void AddSupplier_StoresTheRequestsFechaAlta()
        {
            CommandServerFixture.Exec("DELETE FROM provedores");
            var reply = server.Send(new { action = "ADD_SUPPLIER", requestId = "r3", data = new { nombre = "Coca", fecha_alta = "2024-06-15" } });
            Assert.True((bool)reply["success"]);
            // The fecha_alta sent in the request is stored as given, not replaced.
            Assert.Equal(new DateTime(2024, 6, 15), CommandServerFixture.Scalar("SELECT fecha_alta FROM provedores"));
        }
    }
}
