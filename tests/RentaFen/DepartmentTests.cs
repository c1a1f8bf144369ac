using Xunit;

namespace Tests.RentaFen
{
    [Collection("RentaFen")]
    public class DepartmentTests
    {
        readonly CommandServerFixture server;
        public DepartmentTests(CommandServerFixture server) { this.server = server; }

        [Fact]
        public void GetDepartments_ListsEveryDepartment()
        {
            CommandServerFixture.Exec("DELETE FROM departamentos");
            CommandServerFixture.Exec("INSERT INTO departamentos (departamento) VALUES ('Abarrotes'), ('Lácteos')");
            var reply = server.Send(new { action = "GET_DEPARTMENTS", requestId = "d1" });
            Assert.Equal("DEPARTMENTS_LIST", (string)reply["accion"]);
            Assert.Equal("d1", (string)reply["requestId"]);
            Assert.Equal(new[] { "Abarrotes", "Lácteos" }, reply["data"].ToObject<string[]>());
        }
    }
}
