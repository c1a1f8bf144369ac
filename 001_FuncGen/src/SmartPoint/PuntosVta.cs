namespace FuncGen.SmartPoint
{
    /// <summary>
    /// Outlet record with its status and server token.
    /// </summary>
    public class PuntosVta
    {
        public int id { get; set; }
        public string nombreComercial { get; set; }
        public int estatus { get; set; }
        public string tokenServidor { get; set; }
    }
}
