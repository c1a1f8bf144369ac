using System.Collections.Generic;

namespace FuncGen.SmartPoint
{
    /// <summary>
    /// One purchase line; subtotal is stored, not computed, so it must be kept in step with costo
    /// and cantidad by the caller.
    /// </summary>
    public class Compra
    {
        public string productoid { get; set; }
        public double costo { get; set; }
        public double cantidad { get; set; }
        public double subtotal { get; set; }
        public string comentarioIndividual { get; set; }
        /// <summary>
        /// Null means no new sale price was given for this product.
        /// </summary>
        public double? precioVenta { get; set; }

        public List<PrecioMayoreo> listPrecioMayoreo { get; set; }
        public List<ListaPreciosProducto> listListaPreciosProducto { get; set; }
    }
}
