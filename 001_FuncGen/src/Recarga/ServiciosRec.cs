using System.Collections.Generic;

namespace FuncGen.Recarga
{
    /// <summary>
    /// Top-up service with its products; the list is stored as given, so a null list stays null.
    /// </summary>
    public class ServiciosRec
    {
        public int idServicio { get; set; }
        public string servicio { get; set; }

        public List<ProductosRec> listProductos { get; set; }

        public ServiciosRec(int idServicio, string servicio, List<ProductosRec> listProductos)
        {
            this.idServicio = idServicio;
            this.servicio = servicio;
            this.listProductos = listProductos;
        }
    }
}
