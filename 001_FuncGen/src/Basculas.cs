using System.Collections.Generic;

namespace FuncGen
{
    /// <summary>
    /// One weighing-scale model the shop can choose; modeloid identifies it in the default list
    /// built by Json.llenarDefault.
    /// </summary>
    public class Basculas
    {
        public int modeloid { get; set; }
        public string modelo { get; set; }
        public List<ItemBascula> listItem { get; set; }
    }

    public class ItemBascula
    {
        public int puerto { get; set; }
        public string nombre { get; set; }
    }
}
