namespace FuncGen.SmartPoint
{
    /// <summary>
    /// Code and quantity of one item to supply in a stock transfer.
    /// </summary>
    public class ObjSurtir
    {
        public string codigo { get; set; }
        public double cantidad { get; set; }
    }
}
