/*
 * Maps one corte record to and from JSON with lowercase snake_case keys. CorteId and FechaApertura
 * always hold a value, while FechaCierre, Estado, Saldo, Ventas and CajaId are nullable, and the
 * two amounts use float rather than decimal.
 */
using System;
using Newtonsoft.Json;

namespace RentaFen.Objectos
{
    public class Corte
    {
        [JsonProperty("corteid")]
        public int CorteId { get; set; }

        [JsonProperty("fecha_apertura")]
        public DateTime FechaApertura { get; set; }

        [JsonProperty("fecha_cierre")]
        public DateTime? FechaCierre { get; set; }

        [JsonProperty("estado")]
        public int? Estado { get; set; }

        [JsonProperty("usuario")]
        public string Usuario { get; set; }

        [JsonProperty("usuario_cerro")]
        public string UsuarioCerro { get; set; }

        [JsonProperty("saldo")]
        public float? Saldo { get; set; }

        [JsonProperty("ventas")]
        public float? Ventas { get; set; }

        [JsonProperty("cajaid")]
        public int? CajaId { get; set; }
    }
}
