namespace FuncGen.Recarga
{
    /// <summary>
    /// Top-up product with price; tipoFront selects how the front end shows it.
    /// </summary>
    public class ProductosRec
    {
        public int idProducto { get; set; }
        public string producto { get; set; }
        public double precio { get; set; }
        public int tipoFront { get; set; }

        public ProductosRec(int idProducto, string producto, double precio, int tipoFront)
        {
            this.idProducto = idProducto;
            this.producto = producto;
            this.precio = precio;
            this.tipoFront = tipoFront;
        }


        /// <summary>
        /// Parameterless constructor leaves all fields at defaults, producto null, for
        /// deserializers.
        /// </summary>
        public ProductosRec()
        {
        }
    }
}
