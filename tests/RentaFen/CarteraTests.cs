using System.Linq;
using Xunit;

namespace Tests.RentaFen
{
    /// <summary>
    /// Tests in one collection never run in parallel, so they can share the server and wipe the
    /// same tables.
    /// </summary>
    [Collection("RentaFen")]
    public class CarteraTests
    {
        readonly CommandServerFixture server;
        public CarteraTests(CommandServerFixture server) { this.server = server; }

        /// <summary>
        /// Empties all four tables so each test starts with only clients 1 and 2.
        /// </summary>
        static void Clear()
        {
            foreach (var table in new[] { "clientes", "ventas", "abonos", "abonos_ventas" }) CommandServerFixture.Exec("DELETE FROM " + table);
            CommandServerFixture.Exec("INSERT INTO clientes (clienteid, nombre) VALUES (1, 'Ana'), (2, 'Beto')");
        }

        static void Sale(int id, int clienteid, decimal total, string fecha, int credito = 1, int estatus = 0)
        {
            CommandServerFixture.Exec("INSERT INTO ventas (ventaid, clienteid, total, fecha, credito, estatus) VALUES (@id, @c, @t, @f, @cr, @e)",
                "@id", id, "@c", clienteid, "@t", total, "@f", fecha, "@cr", credito, "@e", estatus);
        }

        /// <summary>
        /// A payment is one row in abonos plus a link row in abonos_ventas that holds the amount
        /// applied to that sale.
        /// </summary>
        static void Payment(int abonoid, int ventaid, decimal total, string fecha, int estatus = 0)
        {
            CommandServerFixture.Exec("INSERT INTO abonos (abonoid, fecha, estatus) VALUES (@a, @f, @e)", "@a", abonoid, "@f", fecha, "@e", estatus);
            CommandServerFixture.Exec("INSERT INTO abonos_ventas (abonoid, ventaid, total) VALUES (@a, @v, @t)", "@a", abonoid, "@v", ventaid, "@t", total);
        }

        [Fact]
        public void GetCartera_ForOneClient_ListsOnlyThatClientsOpenCreditSales()
        {
            Clear();
            Sale(1, 1, 100, "2024-01-05 10:00:00");
            Sale(2, 2, 200, "2024-01-10 10:00:00");
            // clienteid narrows the list to that client. Without it, every client's sales are
            // listed, as in the next test.
            var reply = server.Send(new { action = "GET_CARTERA", requestId = "k1", fechaCorte = "2024-01-31", clienteid = 2 });
            Assert.Equal("CARTERA_RESULT", (string)reply["action"]);
            Assert.Equal("k1", (string)reply["requestId"]);
            var row = Assert.Single(reply["data"]);
            Assert.Equal(2, (int)row["No_Ticket"]);
            Assert.Equal("Beto", (string)row["Cliente"]);
        }

        [Fact]
        public void GetCartera_SaldoIsTheTotalLessActivePaymentsUpToTheCutOff()
        {
            Clear();
            Sale(10, 1, 500, "2024-01-05 10:00:00");
            Payment(1, 10, 200, "2024-01-10 09:00:00");
            Payment(2, 10, 50, "2024-01-12 09:00:00", estatus: 1);
            Payment(3, 10, 100, "2024-02-10 09:00:00");
            Sale(11, 1, 100, "2024-01-06 10:00:00");
            Payment(4, 11, 100, "2024-01-07 09:00:00");
            Sale(12, 1, 100, "2024-01-06 10:00:00", credito: 0);
            Sale(13, 1, 100, "2024-01-06 10:00:00", estatus: 1);
            Sale(14, 1, 100, "2024-02-01 10:00:00");
            Sale(20, 2, 80, "2024-01-20 10:00:00");
            var reply = server.Send(new { action = "GET_CARTERA", requestId = "k2", fechaCorte = "2024-01-31" });
            // Sale 11 is fully paid (100 − 100 = 0). Sale 12 is not on credit, 13 has estatus 1,
            // and 14 falls after the 31 Jan cut-off, so only 10 and 20 remain.
            Assert.Equal(new[] { 10, 20 }, reply["data"].Select(r => (int)r["No_Ticket"]));
            var row = reply["data"][0];
            Assert.Equal("Ana", (string)row["Cliente"]);
            Assert.Equal("05/01/2024", (string)row["Fecha"]);
            Assert.Equal(500m, (decimal)row["Importe"]);
            // Only payment 1 counts. Payment 2 has estatus 1 and payment 3 is after the cut-off,
            // so 500 − 200 gives a Saldo of 300.
            Assert.Equal(200m, (decimal)row["Total_Abono"]);
            Assert.Equal(300m, (decimal)row["Saldo"]);
            // From the sale on 5 Jan to the cut-off on 31 Jan is 26 days.
            Assert.Equal(26, (int)row["Dias_transcurridos"]);
            Assert.Equal("10/01/2024", (string)row["Ultimo_Abono"]);
        }
    }
}
