/*
 * Holds one purchase header as exchanged in JSON. Each property is bound by JsonProperty to a
 * lowercase key, so the wire names differ from the C# names.
 */
using Newtonsoft.Json;
using System;

namespace RentaFen.Objectos
{
    public class Compra
    {
        [JsonProperty("compraid")]
        public int CompraId { get; set; }

        [JsonProperty("fecha")]
        public DateTime? Fecha { get; set; }

        /// <summary>
        /// The JSON key is "provedorid", so renaming this attribute changes the wire format.
        /// </summary>
        [JsonProperty("provedorid")]
        public int? ProveedorId { get; set; }

        [JsonProperty("proveedor")]
        public string ProveedorNombre { get; set; }

        [JsonProperty("usuarioid")]
        public string UsuarioId { get; set; }

        [JsonProperty("estatus")]
        public int? Estatus { get; set; }

        [JsonProperty("corteid")]
        public int? CorteId { get; set; }

        [JsonProperty("comentarios")]
        public string Comentarios { get; set; }

        /// <summary>
        /// Importe and Items are not nullable, so they stay 0 when their keys are absent.
        /// </summary>
        [JsonProperty("importe")]
        public decimal Importe { get; set; }

        [JsonProperty("items")]
        public int Items { get; set; }
    }
}
