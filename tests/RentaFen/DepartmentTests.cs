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
            // This reply names itself under "accion". ADD_DEPARTMENT uses "type" and other
            // handlers use "action", so each test reads the key its action sends.
            Assert.Equal("DEPARTMENTS_LIST", (string)reply["accion"]);
            Assert.Equal("d1", (string)reply["requestId"]);
            Assert.Equal(new[] { "Abarrotes", "Lácteos" }, reply["data"].ToObject<string[]>());
        }

        [Fact]
        public void AddDepartment_InsertsANewName()
        {
            CommandServerFixture.Exec("DELETE FROM departamentos");
            var reply = server.Send(new { action = "ADD_DEPARTMENT", requestId = "d2", name = "Frutas", image = "aW1n" });
            Assert.Equal("ADD_DEPARTMENT_RESULT", (string)reply["type"]);
            Assert.Equal("d2", (string)reply["requestId"]);
            Assert.True((bool)reply["success"]);
            // The image string is stored in imagen exactly as sent.
            Assert.Equal("aW1n", CommandServerFixture.Scalar("SELECT imagen FROM departamentos WHERE departamento = 'Frutas'"));
        }

        /// <summary>
        /// A whitespace-only name counts as blank. Both refusals leave the single seeded row as the
        /// only one.
        /// </summary>
        [Theory]
        [InlineData(" ", "obligatorio")]
        [InlineData("Abarrotes", "ya existe")]
        public void AddDepartment_RefusesABlankOrExistingName(string name, string message)
        {
            CommandServerFixture.Exec("DELETE FROM departamentos");
            CommandServerFixture.Exec("INSERT INTO departamentos (departamento) VALUES ('Abarrotes')");
            var reply = server.Send(new { action = "ADD_DEPARTMENT", requestId = "d3", name });
            Assert.False((bool)reply["success"]);
            Assert.Contains(message, (string)reply["message"]);
            Assert.Equal(1L, CommandServerFixture.Scalar("SELECT COUNT(*) FROM departamentos"));
        }
    }
}
