using App.Data;
using MySql.Data.MySqlClient;
using Tests.RentaFen;
using Xunit;

namespace Tests.Till
{
    public class DatabaseTests
    {
        [Fact]
        public void AFailedQuery_LeavesTheSharedConnectionUsable()
        {
            // The same instance is used for all three calls, so the last call runs after two
            // failures on it.
            var database = new MySqlDatabase(CommandServerFixture.ConnString);
            Assert.Throws<MySqlException>(() => database.Query("SELECT * FROM no_such_table"));
            Assert.Throws<MySqlException>(() => database.QueryWithParams("SELECT * FROM no_such_table", null));
            // SELECT 1 yields exactly one row only if the instance recovered from both failed
            // calls.
            Assert.Single(database.Query("SELECT 1").Rows);
        }
    }
}
