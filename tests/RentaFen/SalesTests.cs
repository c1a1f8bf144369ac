using System;
using System.Linq;
using Xunit;

namespace Tests.RentaFen
{
    [Collection("RentaFen")]
    public class SalesTests
    {
        readonly CommandServerFixture server;
        public SalesTests(CommandServerFixture server) { this.server = server; }

        static void Sale(int id, string fecha, decimal total = 100, int estatus = 0)
        {
            // Every sale has clienteid 7, corteid 3 and user caja1. Estatus 0 is the default.
            CommandServerFixture.Exec("INSERT INTO ventas (ventaid, clienteid, total, cambio, fecha, credito, pagada, corteid, estatus, factura, usuario) VALUES (@id, 7, @t, 0, @f, 0, 1, 3, @e, 0, 'caja1')",
                "@id", id, "@t", total, "@f", fecha, "@e", estatus);
        }

        static void Line(int ventaid, string productoid, decimal cantidad, decimal precio, decimal descuento = 0)
        {
            CommandServerFixture.Exec("INSERT INTO ventas_productos (ventaid, productoid, cantidad, precio, descuento, pz, peso_tara, tipo_unidad) VALUES (@v, @p, @c, @pr, @d, 1, 0, 'PZ')",
                "@v", ventaid, "@p", productoid, "@c", cantidad, "@pr", precio, "@d", descuento);
        }

        static void Clear()
        {
            CommandServerFixture.Exec("DELETE FROM ventas");
            CommandServerFixture.Exec("DELETE FROM ventas_productos");
            CommandServerFixture.Exec("DELETE FROM productos");
        }

        [Fact]
        public void GetSalesByDate_ListsThatDaysSalesNewestFirst()
        {
            Clear();
            Sale(1, "2024-03-10 09:00:00");
            Sale(2, "2024-03-10 18:30:00", total: 45.5m);
            Sale(3, "2024-03-11 08:00:00");
            // Only sales of 2024-03-10 are listed, the later one first.
            var reply = server.Send(new { action = "GET_SALES_BY_DATE", requestId = "v1", date = "2024-03-10" });
            Assert.Equal("SALES_BY_DATE", (string)reply["action"]);
            Assert.Equal("v1", (string)reply["requestId"]);
            Assert.Equal(new[] { 2, 1 }, reply["sales"].Select(s => (int)s["ventaid"]));
            var sale = reply["sales"][0];
            Assert.Equal(45.5m, (decimal)sale["total"]);
            Assert.Equal(new DateTime(2024, 3, 10, 18, 30, 0), (DateTime)sale["fecha"]);
            Assert.Equal("caja1", (string)sale["usuario"]);
        }

        [Fact]
        public void GetSalesByDateRange_IncludesBothEndDays()
        {
            Clear();
            // These times bracket both ends. 23:59 the day before is out, 00:00 of dateFrom is in,
            // 23:59 of dateTo is in, and 00:00 the next day is out.
            Sale(1, "2024-03-09 23:59:00");
            Sale(2, "2024-03-10 00:00:00");
            Sale(3, "2024-03-11 23:59:00");
            Sale(4, "2024-03-12 00:00:00");
            var reply = server.Send(new { action = "GET_SALES_BY_DATE_RANGE", requestId = "v2", dateFrom = "2024-03-10", dateTo = "2024-03-11" });
            Assert.Equal("SALES_BY_DATE_RANGE", (string)reply["action"]);
            Assert.Equal("v2", (string)reply["requestId"]);
            Assert.Equal(new[] { 3, 2 }, reply["sales"].Select(s => (int)s["ventaid"]));
        }

        [Fact]
        public void GetSoldProductsByDateRange_ListsMatchingLinesOfValidSales()
        {
            Clear();
            CommandServerFixture.Exec("INSERT INTO productos (productoid, descripcion) VALUES ('L1', 'Leche entera'), ('P1', 'Pan')");
            Sale(1, "2024-03-10 12:15:00");
            // Sale 2 has estatus 1, so its L1 line must not be listed.
            Sale(2, "2024-03-10 13:00:00", estatus: 1);
            Line(1, "L1", 3, 20, 5);
            Line(1, "P1", 1, 10);
            Line(2, "L1", 1, 20);
            // Lowercase "leche" must still match "Leche entera". "Pan" is filtered out.
            var reply = server.Send(new { action = "GET_SOLD_PRODUCTS_BY_DATE_RANGE", requestId = "v3", dateFrom = "2024-03-10", dateTo = "2024-03-10", search = "leche" });
            Assert.Equal("SOLD_PRODUCTS_BY_DATE_RANGE", (string)reply["action"]);
            Assert.Equal("v3", (string)reply["requestId"]);
            var p = Assert.Single(reply["products"]);
            Assert.Equal("L1", (string)p["productoid"]);
            Assert.Equal("Leche entera", (string)p["descripcion"]);
            Assert.Equal(3m, (decimal)p["cantidad"]);
            // 55 = 3 * 20 - 5, so the line discount is subtracted.
            Assert.Equal(55m, (decimal)p["total"]);
            Assert.Equal("1", (string)p["ticket"]);
            // The ticket is the ventaid as a string, and the date is formatted dd/MM/yyyy HH:mm.
            Assert.Equal("10/03/2024 12:15", (string)p["fecha"]);
        }

        [Fact]
        public void GetSaleDetail_SendsTheSaleAndItsLines()
        {
            Clear();
            CommandServerFixture.Exec("INSERT INTO productos (productoid, descripcion) VALUES ('L1', 'Leche entera')");
            Sale(5, "2024-03-10 12:15:00", total: 60);
            Line(5, "L1", 3, 20);
            // This line belongs to ventaid 6, which has no sale. The detail must only return lines
            // of ventaid 5.
            Line(6, "L1", 9, 20);
            var reply = server.Send(new { action = "GET_SALE_DETAIL", requestId = "v4", ventaid = 5 });
            Assert.Equal("SALE_DETAIL", (string)reply["action"]);
            Assert.Equal("v4", (string)reply["requestId"]);
            Assert.Equal(5, (int)reply["sale"]["ventaid"]);
            Assert.Equal(60m, (decimal)reply["sale"]["total"]);
            var line = Assert.Single(reply["products"]);
            Assert.Equal("Leche entera", (string)line["descripcion"]);
            Assert.Equal(3m, (decimal)line["cantidad"]);
            Assert.Equal("PZ", (string)line["tipo_unidad"]);
        }
    }
}
