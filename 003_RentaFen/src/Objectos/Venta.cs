/*
 * Holds a sale header as exchanged in JSON, with each property bound to a lowercase key through
 * JsonProperty.
 */
using Newtonsoft.Json;
using System;

namespace RentaFen.Objectos
{
    public class Venta
    {
        [JsonProperty("ventaid")]
        public int VentaId { get; set; }

        /// <summary>
        /// Nullable, so a sale can carry no client.
        /// </summary>
        [JsonProperty("clienteid")]
        public int? ClienteId { get; set; }

        [JsonProperty("total")]
        public decimal Total { get; set; }

        [JsonProperty("cambio")]
        public decimal Cambio { get; set; }

        [JsonProperty("fecha")]
        public DateTime? Fecha { get; set; }

        /// <summary>
        /// The receivables report selects sale rows whose credito column is 1 and whose estatus
        /// column is 0.
        /// </summary>
        [JsonProperty("credito")]
        public bool Credito { get; set; }

        [JsonProperty("pagada")]
        public bool? Pagada { get; set; }

        [JsonProperty("corteid")]
        public int CorteId { get; set; }

        /// <summary>
        /// Held as a bool here, although that query compares the estatus column with 0.
        /// </summary>
        [JsonProperty("estatus")]
        public bool Estatus { get; set; }

        [JsonProperty("factura")]
        public int Factura { get; set; }

        [JsonProperty("usuario")]
        public string Usuario { get; set; }
    }
}
