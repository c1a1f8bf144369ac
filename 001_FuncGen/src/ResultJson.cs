namespace FuncGen
{
    /// <summary>
    /// Generic result for a JSON reply; valorAux is null when there is no extra value to return.
    /// </summary>
    public class ResultJson
    {
        public int result { get; set; }
        public string descripcion { get; set; }
        public int? valorAux { get; set; }

        public ResultJson(int result, string descripcion, int? valorAux = null)
        {
            this.result = result;
            this.descripcion = descripcion;
            this.valorAux = valorAux;
        }
    }
}
