/*
 * Holds a product as exchanged in JSON, with keys spelled exactly like the property names. Most
 * numeric fields and the date are nullable, so they can come as null.
 */
using Newtonsoft.Json;
using System;

namespace RentaFen.Objectos
{
    public class Producto
    {
        /// <summary>
        /// The identifier is a string, like the productoid of the purchase and sale lines.
        /// </summary>
        [JsonProperty("Id")]
        public string Id { get; set; }

        [JsonProperty("Nombre")]
        public string Nombre { get; set; }

        [JsonProperty("Precio")]
        public decimal Precio { get; set; }

        [JsonProperty("Activo")]
        public bool Activo { get; set; }

        [JsonProperty("Imagen")]
        public string Imagen { get; set; }

        [JsonProperty("SeVendePor")]
        public int? SeVendePor { get; set; }

        [JsonProperty("Costo")]
        public decimal? Costo { get; set; }

        [JsonProperty("UtilizaInventario")]
        public int? UtilizaInventario { get; set; }

        /// <summary>
        /// Existencia and Stock are separate nullable keys, so either can be sent without the
        /// other.
        /// </summary>
        [JsonProperty("Existencia")]
        public decimal? Existencia { get; set; }

        [JsonProperty("Stock")]
        public decimal? Stock { get; set; }

        [JsonProperty("Departamento")]
        public string Departamento { get; set; }

        [JsonProperty("FechaAlta")]
        public DateTime? FechaAlta { get; set; }
    }
}
