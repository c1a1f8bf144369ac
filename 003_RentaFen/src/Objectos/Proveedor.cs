/*
 * Holds a supplier as exchanged in JSON, with each property bound to a lowercase key through
 * JsonProperty.
 */
using Newtonsoft.Json;
using System;

namespace RentaFen.Objectos
{
    public class Proveedor
    {
        /// <summary>
        /// Uses the same "provedorid" key as Compra.ProveedorId, so both serialize that id under
        /// the same name.
        /// </summary>
        [JsonProperty("provedorid")]
        public int ProveedorId { get; set; }

        [JsonProperty("nombre")]
        public string Nombre { get; set; }

        [JsonProperty("rfc")]
        public string Rfc { get; set; }

        [JsonProperty("direccion")]
        public string Direccion { get; set; }

        [JsonProperty("nombre_contacto")]
        public string NombreContacto { get; set; }

        [JsonProperty("telefono1")]
        public string Telefono1 { get; set; }

        [JsonProperty("telefono2")]
        public string Telefono2 { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        /// <summary>
        /// Nullable, so a supplier without a registration date serializes the value as null.
        /// </summary>
        [JsonProperty("fecha_alta")]
        public DateTime? FechaAlta { get; set; }

        [JsonProperty("comentario")]
        public string Comentario { get; set; }
    }
}
