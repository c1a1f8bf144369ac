/*
 * Holds one line of a purchase as exchanged in JSON, tied to its purchase by compraid.
 */
using Newtonsoft.Json;

namespace RentaFen.Objectos
{
    public class CompraProducto
    {
        [JsonProperty("compra_productoid")]
        public int CompraProductoId { get; set; }

        /// <summary>
        /// Matches the compraid key of Compra.
        /// </summary>
        [JsonProperty("compraid")]
        public int CompraId { get; set; }

        [JsonProperty("productoid")]
        public string ProductoId { get; set; }

        [JsonProperty("descripcion")]
        public string Descripcion { get; set; }

        [JsonProperty("cantidad")]
        public decimal Cantidad { get; set; }

        [JsonProperty("costo_unitario")]
        public decimal CostoUnitario { get; set; }

        [JsonProperty("descuento")]
        public decimal Descuento { get; set; }

        /// <summary>
        /// Total is carried as given. Nothing here derives it from quantity, cost or discount.
        /// </summary>
        [JsonProperty("total")]
        public decimal Total { get; set; }
    }
}
