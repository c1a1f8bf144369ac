/*
 * Plain data holder for a client record: identity and contact fields, a decimal credit limit and
 * balance, and a second block of fiscal address fields plus Regimen. It has no JSON attributes, so
 * Newtonsoft serializes it under the property names as written.
 */
namespace RentaFen.Objectos
{
    public class Cliente
    {
        public int ClienteId { get; set; }
        public string Nombre { get; set; }
        public string Direccion { get; set; }
        public string Rfc { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Email { get; set; }
        public decimal LimiteCredito { get; set; }
        public decimal Saldo { get; set; }

        public string NombreFiscal { get; set; }
        public string NoExtFiscal { get; set; }
        public string ColoniaFiscal { get; set; }
        public string LocalidadFiscal { get; set; }
        public string MunicipioFiscal { get; set; }
        public string EstadoFiscal { get; set; }
        public string PaisFiscal { get; set; }
        public string CpFiscal { get; set; }
        public string Regimen { get; set; }
    }
}
