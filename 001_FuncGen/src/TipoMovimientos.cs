namespace FuncGen
{
    /// <summary>
    /// Id and description pair for one stock movement type.
    /// </summary>
    public class TipoMovimientos
    {
        public int id { get; set; }
        public string descripcion { get; set; }

        public TipoMovimientos(int id, string descripcion)
        {
            this.id = id;
            this.descripcion = descripcion;
        }
    }
}
