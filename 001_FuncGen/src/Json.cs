using System.Collections.Generic;

namespace FuncGen
{
    public class Json
    {
        public Config config { get; set; }
        public List<Basculas> listBasculas { get; set; }

        /// <summary>
        /// Replaces config and listBasculas entirely; anything loaded before is lost.
        /// </summary>
        public void llenarDefault()
        {
            this.config = new Config();
            config.llenarObjetoDefault();
            this.listBasculas = new List<Basculas>();
            // Models get ids 1 to 4 in this order, each with an empty, non-null port list, so
            // callers can add items without a null check.
            Basculas bm1 = new Basculas();
            bm1.modeloid = 1;
            bm1.modelo = "Torrey / Tecnocor PPR, IPPR";
            bm1.listItem = new List<ItemBascula>();
            listBasculas.Add(bm1);
            Basculas bm2 = new Basculas();
            bm2.modeloid = 2;
            bm2.modelo = "Tecnocor PEN, IPEN";
            bm2.listItem = new List<ItemBascula>();
            listBasculas.Add(bm2);
            Basculas bm3 = new Basculas();
            bm3.modeloid = 3;
            bm3.modelo = "Metrology BPP-40";
            bm3.listItem = new List<ItemBascula>();
            listBasculas.Add(bm3);
            Basculas bm4 = new Basculas();
            bm4.modeloid = 4;
            bm4.modelo = "Rhino bar8";
            bm4.listItem = new List<ItemBascula>();
            listBasculas.Add(bm4);
        }
    }
}
