namespace FuncGen
{
    /// <summary>
    /// Outcome of a mobile top-up request.
    /// </summary>
    public class ResultRecargaPojo
    {

        /// <summary>
        /// error and comision are public fields, not properties, so serializers that read only
        /// properties skip them.
        /// </summary>
        public bool error;
        public int codigo { get; set; }
        public string idTx { get; set; }
        public string noAutorizacion { get; set; }
        public string texto { get; set; }
        public decimal comision;

        /// <summary>
        /// Short form for failures: idTx and noAutorizacion stay null and comision stays 0.
        /// </summary>
        public ResultRecargaPojo(bool error, string texto, int codigo)
        {
            this.error = error;
            this.texto = texto;
            this.codigo = codigo;
        }

        public ResultRecargaPojo(bool error, string texto, int codigo, string idTx, string noAutorizacion, decimal comision)
        {
            this.error = error;
            this.texto = texto;
            this.codigo = codigo;
            this.idTx = idTx;
            this.noAutorizacion = noAutorizacion;
            this.comision = comision;
        }

    }
}
