namespace FuncGen
{
    public class Config
    {
        public string direccion { get; set; }
        public string script { get; set; }
        public string usuario { get; set; }
        public string tipoConexion { get; set; }
        public string impresora { get; set; }
        public int numCaracteresImpresora { get; set; }
        public string bd { get; set; }
        public string usuarioBd { get; set; }
        public string etiqueta { get; set; }
        public string urlActivaciones { get; set; }
        public string correoActivacion { get; set; }
        public string puerto { get; set; }
        public string reg_nombre { get; set; }
        public string reg_email { get; set; }
        public string reg_telefono { get; set; }
        public int pesajeAvanzado { get; set; }
        public bool tecladoEnPantalla { get; set; }
        public bool busquedaModoTouch { get; set; }
        public string passBd { get; set; }
        public int? numCaja { get; set; }


        /// <summary>
        /// numCaja starts at 1 even without llenarObjetoDefault, so a fresh Config never has a null
        /// register number.
        /// </summary>
        public Config()
        {
            this.numCaja = 1;
        }

        /// <summary>
        /// Overwrites every setting, including user-entered registration data, with the shipped
        /// defaults; passBd is set to null rather than left unchanged.
        /// </summary>
        public void llenarObjetoDefault()
        {
            this.bd = "quanero";
            this.busquedaModoTouch = false;
            this.correoActivacion = "activaciones@soporte.example";
            this.direccion = "localhost";
            // Label format pattern kept as a literal string; its characters are read elsewhere, so
            // change it only together with that reader.
            this.etiqueta = "CCC$$$$$$XXXX";
            this.impresora = "";
            // Receipt line width in characters for the printer; 35 is the default.
            this.numCaracteresImpresora = 35;
            this.passBd = null;
            this.pesajeAvanzado = 0;
            // Port is kept as a string, not an int, so callers must parse it before use.
            this.puerto = "3311";
            this.reg_email = "";
            this.reg_nombre = "";
            this.reg_telefono = "";
            this.script = "bascula.pyw";
            this.tecladoEnPantalla = false;
            this.tipoConexion = "Servidor";
            this.urlActivaciones = "http://www.activaciones.example/pv";
            this.usuario = "admin";
            this.usuarioBd = "quanero";
            this.numCaja = 1;
        }
    }
}
