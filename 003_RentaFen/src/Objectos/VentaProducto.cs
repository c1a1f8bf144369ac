/*
 * Holds one line of a sale as exchanged in JSON, tied to its sale by ventaid, with each property
 * bound to a snake-case key.
 */
using Newtonsoft.Json;

namespace RentaFen.Objectos
{
    public class VentaProducto
    {
        [JsonProperty("venta_productoid")]
        public int VentaProductoId { get; set; }

        /// <summary>
        /// Matches the ventaid key of Venta.
        /// </summary>
        [JsonProperty("ventaid")]
        public int VentaId { get; set; }

        /// <summary>
        /// A string, like Producto.Id.
        /// </summary>
        [JsonProperty("productoid")]
        public string ProductoId { get; set; }

        [JsonProperty("descripcion")]
        public string Descripcion { get; set; }

        /// <summary>
        /// Cantidad and Pz are decimals, so fractional values are allowed.
        /// </summary>
        [JsonProperty("cantidad")]
        public decimal Cantidad { get; set; }

        [JsonProperty("precio")]
        public decimal Precio { get; set; }

        [JsonProperty("descuento")]
        public decimal Descuento { get; set; }

        [JsonProperty("pz")]
        public decimal Pz { get; set; }

        /// <summary>
        /// Sent under the key "peso_tara".
        /// </summary>
        [JsonProperty("peso_tara")]
        public decimal PesoTara { get; set; }

        [JsonProperty("tipo_unidad")]
        public string TipoUnidad { get; set; }

        /// <summary>
        /// Compania is nullable, so it may be absent or null.
        /// </summary>
        [JsonProperty("compania")]
        public int? Compania { get; set; }

        [JsonProperty("telefono")]
        public string Telefono { get; set; }

        [JsonProperty("tipo_desc")]
        public string TipoDesc { get; set; }
    }
}
