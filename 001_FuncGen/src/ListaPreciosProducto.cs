namespace FuncGen
{
    /// <summary>
    /// Price of a product in one price list, keyed by lista_preciosid.
    /// </summary>
    public class ListaPreciosProducto
    {
        public int lista_preciosid { get; set; }
        public double precio { get; set; }

        public ListaPreciosProducto(int lista_preciosid, double precio)
        {
            this.lista_preciosid = lista_preciosid;
            this.precio = precio;
        }
    }
}
