using System;
using System.Linq;
using Xunit;

namespace Tests.RentaFen
{
    [Collection("RentaFen")]
    public class ProductTests
    {
        readonly CommandServerFixture server;
        public ProductTests(CommandServerFixture server) { this.server = server; }

        /// <summary>
        /// Every product inserted here uses inventory. The defaults give an active row with costo
        /// 4, precio 5 and existencia 10.
        /// </summary>
        static void Product(string id, string name, string depto = "Abarrotes", int estatus = 1, decimal costo = 4, decimal precio = 5, decimal existencia = 10)
        {
            CommandServerFixture.Exec("INSERT INTO productos (productoid, descripcion, departamento, estatus, costo, precio, existencia, utiliza_inventario) VALUES (@id, @n, @d, @e, @c, @p, @x, 1)",
                "@id", id, "@n", name, "@d", depto, "@e", estatus, "@c", costo, "@p", precio, "@x", existencia);
        }

        [Fact]
        public void GetProducts_FiltersByDepartmentAndSearch_PagesAndCounts()
        {
            CommandServerFixture.Exec("DELETE FROM productos");
            Product("L1", "Leche entera", "Lácteos");
            Product("L2", "Leche light", "Lácteos", estatus: 0, precio: 21.5m, existencia: 3);
            Product("L3", "Leche de soya", "Abarrotes");
            Product("Q1", "Queso", "Lácteos");
            // Department and search together leave L1 and L2. L3 is in another department and Q1
            // does not match. Page 2 of size 1 is L2, and total still counts both.
            var reply = server.Send(new { action = "GET_PRODUCTS", requestId = "p1", department = "Lácteos", search = "Leche", page = 2, pageSize = 1 });
            Assert.Equal("PRODUCTS_LIST", (string)reply["accion"]);
            Assert.Equal("p1", (string)reply["requestId"]);
            Assert.Equal(2, (int)reply["total"]);
            var p = Assert.Single(reply["data"]);
            Assert.Equal("L2", (string)p["Id"]);
            Assert.Equal("Leche light", (string)p["Nombre"]);
            Assert.Equal(21.5m, (decimal)p["Precio"]);
            // L2 has estatus 0 yet is listed, so GET_PRODUCTS does not filter on status. Activo
            // mirrors estatus.
            Assert.False((bool)p["Activo"]);
            Assert.Equal(3m, (decimal)p["Existencia"]);
            Assert.Equal("Lácteos", (string)p["Departamento"]);
        }

        [Fact]
        public void GetProducts_TotalLeavesOutSlashAndRecRows()
        {
            CommandServerFixture.Exec("DELETE FROM productos");
            Product("/", "Varios");
            Product("REC", "Recarga");
            Product("A1", "Arroz");
            Product("F1", "Frijol");
            // The "/" and "REC" rows are left out of both the page and the total.
            var reply = server.Send(new { action = "GET_PRODUCTS", requestId = "p2" });
            Assert.Equal(new[] { "A1", "F1" }, reply["data"].Select(p => (string)p["Id"]));
            Assert.Equal(2, (int)reply["total"]);
        }

        [Fact]
        public void SearchProductsAutocomplete_ListsActiveMatchesWithTheirCost()
        {
            CommandServerFixture.Exec("DELETE FROM productos");
            Product("C1", "Café molido", costo: 38.5m, precio: 55);
            Product("C2", "Café soluble", estatus: 0);
            Product("T1", "Té verde");
            // "Caf" matches C1 and C2, but C2 is inactive and must be skipped.
            var reply = server.Send(new { action = "SEARCH_PRODUCTS_AUTOCOMPLETE", requestId = "a1", search = "Caf" });
            Assert.Equal("SEARCH_PRODUCTS_AUTOCOMPLETE_RESULT", (string)reply["accion"]);
            Assert.Equal("a1", (string)reply["requestId"]);
            var p = Assert.Single(reply["data"]);
            Assert.Equal("C1", (string)p["Id"]);
            Assert.Equal("Café molido", (string)p["Nombre"]);
            // Precio here carries the product's costo (38.5), not its precio (55).
            Assert.Equal(38.5m, (decimal)p["Precio"]);
        }

        [Fact]
        public void GetProductById_SendsEveryField()
        {
            CommandServerFixture.Exec("DELETE FROM productos");
            // This positional insert follows the table's column order. The assertions below map
            // each value to its field.
            CommandServerFixture.Exec(@"INSERT INTO productos VALUES
                ('B1', 'Bolillo', 2, 1.25, 2.50, 1, 40, 10, 'Panadería', 1, '2024-05-01 08:30:00', 'aW1n')");
            var reply = server.Send(new { action = "GET_PRODUCT_BY_ID", requestId = "g1", productId = "B1" });
            Assert.Equal("SINGLE_PRODUCT", (string)reply["accion"]);
            Assert.Equal("g1", (string)reply["requestId"]);
            var p = reply["data"];
            Assert.Equal("B1", (string)p["Id"]);
            Assert.Equal("Bolillo", (string)p["Nombre"]);
            Assert.Equal(2, (int)p["SeVendePor"]);
            Assert.Equal(1.25m, (decimal)p["Costo"]);
            Assert.Equal(2.5m, (decimal)p["Precio"]);
            Assert.Equal(1, (int)p["UtilizaInventario"]);
            Assert.Equal(40m, (decimal)p["Existencia"]);
            Assert.Equal(10m, (decimal)p["Stock"]);
            Assert.Equal("Panadería", (string)p["Departamento"]);
            Assert.True((bool)p["Activo"]);
            Assert.Equal(new DateTime(2024, 5, 1, 8, 30, 0), (DateTime)p["FechaAlta"]);
            Assert.Equal("aW1n", (string)p["Imagen"]);
        }

        [Fact]
        public void SaveProduct_New_InsertsTheProduct()
        {
            CommandServerFixture.Exec("DELETE FROM productos");
            CommandServerFixture.Exec("DELETE FROM compensaciones");
            var reply = server.Send(new
            {
                action = "SAVE_PRODUCT", requestId = "s1",
                data = new { modo = "new", productoid = "N1", descripcion = "Azúcar", costo = 20, precio = 26.5, existencia = 12, departamento = "Abarrotes", estatus = 1 }
            });
            Assert.Equal("SAVE_PRODUCT_RESULT", (string)reply["type"]);
            Assert.Equal("s1", (string)reply["requestId"]);
            Assert.True((bool)reply["success"]);
            Assert.Equal("Azúcar", CommandServerFixture.Scalar("SELECT descripcion FROM productos WHERE productoid = 'N1'"));
            Assert.Equal(26.5m, CommandServerFixture.Scalar("SELECT precio FROM productos WHERE productoid = 'N1'"));
            // Creating a product writes no compensaciones row.
            Assert.Equal(0L, CommandServerFixture.Scalar("SELECT COUNT(*) FROM compensaciones"));
        }

        /// <summary>
        /// Any modo other than "new" takes the update path.
        /// </summary>
        [Fact]
        public void SaveProduct_OtherModo_UpdatesAndLogsTheStockChange()
        {
            CommandServerFixture.Exec("DELETE FROM productos");
            CommandServerFixture.Exec("DELETE FROM compensaciones");
            Product("E1", "Aceite", existencia: 10);
            var reply = server.Send(new
            {
                action = "SAVE_PRODUCT", requestId = "s2",
                data = new { modo = "edit", productoid = "E1", descripcion = "Aceite 1L", costo = 4, precio = 5, existencia = 7 }
            });
            Assert.True((bool)reply["success"]);
            Assert.Equal("Aceite 1L", CommandServerFixture.Scalar("SELECT descripcion FROM productos WHERE productoid = 'E1'"));
            // Stock going from 10 to 7 logs the difference 3 with se_agrego 0 and
            // tipo_movimientoid 2.
            Assert.Equal("E1|0|3.000|2", CommandServerFixture.Scalar("SELECT CONCAT_WS('|', productoid, se_agrego, cantidad, tipo_movimientoid) FROM compensaciones"));
        }

        [Fact]
        public void SaveProduct_NewWithAnExistingCode_RepliesDuplicateCodeAndKeepsTheRow()
        {
            CommandServerFixture.Exec("DELETE FROM productos");
            Product("D1", "Harina");
            var reply = server.Send(new { action = "SAVE_PRODUCT", requestId = "s3", data = new { modo = "new", productoid = "D1", descripcion = "Otra" } });
            Assert.Equal("SAVE_PRODUCT_RESULT", (string)reply["type"]);
            Assert.Equal("s3", (string)reply["requestId"]);
            Assert.False((bool)reply["success"]);
            // A "new" save with an existing code is refused with errorCode DUPLICATE_CODE, and the
            // old description survives.
            Assert.Equal("DUPLICATE_CODE", (string)reply["errorCode"]);
            Assert.Equal("Harina", CommandServerFixture.Scalar("SELECT descripcion FROM productos WHERE productoid = 'D1'"));
        }

        [Fact]
        public void SaveProduct_WhenTheWriteFails_SendsNoResult()
        {
            CommandServerFixture.Exec("DELETE FROM productos");
            // no productoid: "Column 'productoid' cannot be null"
            Assert.Null(server.SendExpectingNoReply(new { action = "SAVE_PRODUCT", requestId = "s4", data = new { modo = "edit", descripcion = "Sin código" } }));
            Assert.Equal(0L, CommandServerFixture.Scalar("SELECT COUNT(*) FROM productos"));
        }

        [Fact]
        public void UpdateProduct_SetsTheActiveFlagWithoutReplying()
        {
            CommandServerFixture.Exec("DELETE FROM productos");
            Product("U1", "Sal", estatus: 1);
            // newStatus false must store estatus 0, and the handler sends nothing back.
            Assert.Null(server.SendExpectingNoReply(new { action = "UPDATE_PRODUCT", requestId = "u1", productId = "U1", newStatus = false }));
            Assert.Equal(0, CommandServerFixture.Scalar("SELECT estatus FROM productos WHERE productoid = 'U1'"));
        }
    }
}
