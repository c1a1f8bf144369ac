/*
 * Holds static connection defaults; serverUrl is assembled once from the initial posCode and
 * token, and Program may reassign all four at startup.
 */
namespace RentaFen{
  class Parametros{
    public Parametros ()
    {
    }

        //Variables globales de configuracion

      public static string posCode = "POS-MEX-01";
      public static string token = "tok_abc123";

      public static string serverUrl = "ws://localhost:3000?code="+posCode+"&token="+token;

        public static string connString = "Server=localhost;Port=3311;Database=quanero;Uid=quanero;Pwd=DB_PASSWORD_PLACEHOLDER;";

  }

}
