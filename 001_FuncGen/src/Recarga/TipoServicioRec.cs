using System.Collections.Generic;

namespace FuncGen.Recarga
{
    /// <summary>
    /// Groups top-up services by type; the parameterless constructor leaves listServiciosRec null.
    /// </summary>
    public class TipoServicioRec
    {
        public int id { get; set; }
        public string descripcion { get; set; }
        public List<ServiciosRec> listServiciosRec { get; set; }

        public TipoServicioRec(int id, string descripcion, List<ServiciosRec> listServiciosRec)
        {
            this.id = id;
            this.descripcion = descripcion;
            this.listServiciosRec = listServiciosRec;
        }

        public TipoServicioRec()
        {
        }
    }
}
