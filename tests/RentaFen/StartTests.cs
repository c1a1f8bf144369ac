using Xunit;

namespace Tests.RentaFen
{
    [Collection("RentaFen")]
    public class StartTests
    {
        readonly CommandServerFixture server;
        public StartTests(CommandServerFixture server) { this.server = server; }

        [Fact]
        public void IniciarLogica_ConnectsWithCodeAndTokenFromParametrosGenerales()
        {
            // The code and token are the values read from parametros_generales at start-up.
            Assert.Equal("/?code=POS-TEST&token=tok-test", server.RequestTarget);
        }
    }
}
