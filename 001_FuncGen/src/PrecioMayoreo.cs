namespace FuncGen
{
    /// <summary>
    /// Wholesale price tier: precio applies when the quantity is more than mas_de.
    /// </summary>
    public class PrecioMayoreo
    {
        public double mas_de { get; set; }
        public double precio { get; set; }

        public PrecioMayoreo(double mas_de, double precio)
        {
            this.mas_de = mas_de;
            this.precio = precio;
        }
    }
}
