using System;
using System.Linq;
using System.Threading;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests.RentaFen
{
    [Collection("RentaFen")]
    public class PurchaseTests
    {
        readonly CommandServerFixture server;
        public PurchaseTests(CommandServerFixture server) { this.server = server; }

        static void Clear()
        {
            // Purchases, their lines, suppliers and products are cleared together. Supplier 1 is
            // Lala and 2 is Bimbo.
            foreach (var table in new[] { "compras", "compras_productos", "provedores", "productos" }) CommandServerFixture.Exec("DELETE FROM " + table);
            CommandServerFixture.Exec("INSERT INTO provedores (provedorid, nombre) VALUES (1, 'Lala'), (2, 'Bimbo')");
        }

        static void Purchase(int id, int provedorid, string fecha, string productoid, decimal cantidad, decimal total)
        {
            // Each purchase gets exactly one line. Extra lines are inserted directly.
            CommandServerFixture.Exec("INSERT INTO compras (compraid, fecha, provedorid, usuarioid, estatus, comentarios) VALUES (@id, @f, @p, 'ana', 1, 'nota')", "@id", id, "@f", fecha, "@p", provedorid);
            CommandServerFixture.Exec("INSERT INTO compras_productos (compraid, productoid, cantidad, descuento, total) VALUES (@id, @pr, @c, 0, @t)", "@id", id, "@pr", productoid, "@c", cantidad, "@t", total);
        }

        static void Product(string id, decimal costo, decimal existencia, int utilizaInventario = 1)
        {
            CommandServerFixture.Exec("INSERT INTO productos (productoid, descripcion, costo, existencia, utiliza_inventario, estatus) VALUES (@id, @id, @c, @x, @u, 1)",
                "@id", id, "@c", costo, "@x", existencia, "@u", utilizaInventario);
        }

        [Fact]
        public void GetPurchases_FiltersBySupplierProductAndDates()
        {
            Clear();
            Purchase(1, 1, "2024-01-10", "A", 2, 30);
            // A second line on purchase 1 for product B. The importe then sums both lines (30 + 12
            // = 42) and items counts 2, even though the filter is on product A.
            CommandServerFixture.Exec("INSERT INTO compras_productos (compraid, productoid, cantidad, descuento, total) VALUES (1, 'B', 1, 0, 12)");
            Purchase(2, 1, "2024-02-10", "A", 1, 10);
            Purchase(3, 2, "2024-01-15", "A", 1, 10);
            Purchase(4, 1, "2024-01-20", "B", 1, 10);
            Purchase(5, 1, "2024-01-31", "A", 1, 10);
            // Purchase 2 falls in February, 3 belongs to supplier 2, and 4 only has B. That leaves
            // 1 and 5: the 31st is inside the range, and the newest comes first.
            var reply = server.Send(new { action = "GET_PURCHASES", requestId = "c1", provedorid = 1, productoid = "A", dateFrom = "2024-01-01", dateTo = "2024-01-31" });
            Assert.Equal("PURCHASES_LIST", (string)reply["type"]);
            Assert.Equal("c1", (string)reply["requestId"]);
            Assert.Equal(2, (int)reply["total"]);
            Assert.Equal(new[] { 5, 1 }, reply["compras"].Select(c => (int)c["compraid"]));
            var c1 = reply["compras"][1];
            Assert.Equal("Lala", (string)c1["proveedor"]);
            Assert.Equal(42m, (decimal)c1["importe"]);
            Assert.Equal(2, (int)c1["items"]);
        }

        [Fact]
        public void GetPurchaseDetail_SendsThePurchaseAndItsLinesWithUnitCost()
        {
            Clear();
            // The helper uses the id as the description, hence "A" below. Product cost 0 shows
            // costo_unitario comes from the line.
            Product("A", 0, 0);
            Purchase(7, 2, "2024-01-15", "A", 4, 30);
            var reply = server.Send(new { action = "GET_PURCHASE_DETAIL", requestId = "c2", compraid = 7 });
            Assert.Equal("PURCHASE_DETAIL", (string)reply["type"]);
            Assert.Equal("c2", (string)reply["requestId"]);
            Assert.Equal("Bimbo", (string)reply["compra"]["proveedor"]);
            Assert.Equal(new DateTime(2024, 1, 15), (DateTime)reply["compra"]["fecha"]);
            Assert.Equal("nota", (string)reply["compra"]["comentarios"]);
            var line = Assert.Single(reply["productos"]);
            Assert.Equal("A", (string)line["descripcion"]);
            Assert.Equal(30m, (decimal)line["total"]);
            // 7.5 = line total 30 / cantidad 4.
            Assert.Equal(7.5m, (decimal)line["costo_unitario"]);
        }

        [Fact]
        public void SavePurchase_StoresThePurchaseAndRaisesStockOfInventoryProducts()
        {
            Clear();
            Product("A", 5, 10);
            // S does not use inventory, so its stock must not move.
            Product("S", 5, 10, utilizaInventario: 0);
            var reply = server.Send(new
            {
                action = "SAVE_PURCHASE", requestId = "c3",
                data = new
                {
                    provedorid = 1, fecha = "2024-04-02", comentarios = "factura 9", usuarioid = "ana",
                    items = new object[] { new { productoid = "A", cantidad = 4, costo_unitario = 6, descuento = 2 }, new { productoid = "S", cantidad = 3, costo_unitario = 5 } }
                }
            });
            Assert.Equal("SAVE_PURCHASE_RESULT", (string)reply["type"]);
            Assert.Equal("c3", (string)reply["requestId"]);
            Assert.True((bool)reply["success"]);
            int id = (int)reply["compraId"];
            Assert.Equal("2024-04-02|1|ana|1|factura 9", CommandServerFixture.Scalar($"SELECT CONCAT_WS('|', fecha, provedorid, usuarioid, estatus, comentarios) FROM compras WHERE compraid = {id}"));
            // A's line total is 4 * 6 - 2 = 22, with the discount taken off the line. S is 3 * 5 =
            // 15.
            Assert.Equal("A 4.000 22.00,S 3.000 15.00", CommandServerFixture.Scalar($"SELECT GROUP_CONCAT(CONCAT_WS(' ', productoid, cantidad, total) ORDER BY productoid) FROM compras_productos WHERE compraid = {id}"));
            // A goes from 10 to 10 + 4 = 14. S stays at 10.
            Assert.Equal(14m, CommandServerFixture.Scalar("SELECT existencia FROM productos WHERE productoid = 'A'"));
            Assert.Equal(10m, CommandServerFixture.Scalar("SELECT existencia FROM productos WHERE productoid = 'S'"));
        }

        [Theory]
        [InlineData("NOPE", 1, "Producto no existe")]
        [InlineData("A", 0, "Cantidad inválida")]
        public void SavePurchase_WithABadItem_KeepsNothingOfThePurchase(string productoid, int cantidad, string error)
        {
            Clear();
            Product("A", 5, 10);
            var reply = server.Send(new
            {
                action = "SAVE_PURCHASE", requestId = "c4",
                data = new { provedorid = 1, items = new object[] { new { productoid = "A", cantidad = 2, costo_unitario = 6 }, new { productoid, cantidad, costo_unitario = 6 } } }
            });
            Assert.Equal("SAVE_PURCHASE_RESULT", (string)reply["type"]);
            Assert.False((bool)reply["success"]);
            Assert.Contains(error, (string)reply["error"]);
            Assert.Equal(0L, CommandServerFixture.Scalar("SELECT COUNT(*) FROM compras"));
            Assert.Equal(0L, CommandServerFixture.Scalar("SELECT COUNT(*) FROM compras_productos"));
            // Cost and stock of A are unchanged, so nothing of the purchase was applied.
            Assert.Equal("5.0000 10.000", CommandServerFixture.Scalar("SELECT CONCAT_WS(' ', costo, existencia) FROM productos WHERE productoid = 'A'"));
        }

        [Theory]
        [InlineData("0", 8)]    // replaced by the net unit cost: (4*10 - 8) / 4
        [InlineData("1", 5.75)] // weighted: (12*5 + 4*8) / 16
        public void SavePurchase_CostModeReplacesOrAveragesTheCost(string mode, double expected)
        {
            Clear();
            Product("A", 5, 12);
            // pk 15 of parametros_generales picks the cost mode. It is reset to '0' in finally so
            // later tests on the shared database see mode 0 even when the save fails.
            CommandServerFixture.Exec("UPDATE parametros_generales SET valor = @v WHERE pk = 15", "@v", mode);
            try
            {
                var reply = server.Send(new
                {
                    action = "SAVE_PURCHASE", requestId = "c5",
                    data = new { items = new object[] { new { productoid = "A", cantidad = 4, costo_unitario = 10, descuento = 8 } } }
                });
                Assert.True((bool)reply["success"]);
            }
            finally { CommandServerFixture.Exec("UPDATE parametros_generales SET valor = '0' WHERE pk = 15"); }
            Assert.Equal((decimal)expected, CommandServerFixture.Scalar("SELECT costo FROM productos WHERE productoid = 'A'"));
        }

        [Fact]
        public void SavePurchase_ReadsTheStockAnotherWriterIsChanging()
        {
            Clear();
            Product("A", 5, 10);
            // Another connection updates A and holds the uncommitted change for a second.
            using (var conn = new MySqlConnection(CommandServerFixture.ConnString))
            {
                conn.Open();
                using (var tx = conn.BeginTransaction())
                {
                    new MySqlCommand("UPDATE productos SET existencia = existencia + 5 WHERE productoid = 'A'", conn, tx).ExecuteNonQuery();
                    // Post rather than Send, because the reply can only come after the commit
                    // below. The server must wait for the row and add to the committed 15: 15 + 4
                    // = 19. Reading the old 10 would end at 14 and lose the other writer's 5.
                    server.Post(new { action = "SAVE_PURCHASE", requestId = "c6", data = new { items = new object[] { new { productoid = "A", cantidad = 4, costo_unitario = 5 } } } });
                    Thread.Sleep(1000);
                    tx.Commit();
                }
            }
            Assert.True((bool)server.Receive(10000)["success"]);
            Assert.Equal(19m, CommandServerFixture.Scalar("SELECT existencia FROM productos WHERE productoid = 'A'"));
        }
    }
}
