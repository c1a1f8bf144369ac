/*
 * Carries one row of the cartera report as JSON, with each property bound by JsonProperty to a
 * fixed key such as No_Ticket or Dias_de_Cred. Fecha and Ultimo_Abono stay as plain strings, the
 * money amounts are decimal and the day counts are int.
 */
using Newtonsoft.Json;

namespace RentaFen.Objectos
{
    public class CarteraItem
    {
        [JsonProperty("Fecha")]
        public string Fecha { get; set; }

        [JsonProperty("No_Cliente")]
        public int NoCliente { get; set; }

        [JsonProperty("Cliente")]
        public string Cliente { get; set; }

        [JsonProperty("No_Ticket")]
        public int NoTicket { get; set; }

        [JsonProperty("Importe")]
        public decimal Importe { get; set; }

        [JsonProperty("Dias_de_Cred")]
        public int DiasDeCred { get; set; }

        [JsonProperty("Total_Abono")]
        public decimal TotalAbono { get; set; }

        [JsonProperty("Saldo")]
        public decimal Saldo { get; set; }

        [JsonProperty("Dias_transcurridos")]
        public int DiasTranscurridos { get; set; }

        [JsonProperty("Ultimo_Abono")]
        public string UltimoAbono { get; set; }
    }
}
