/*
 * Carries a code, label and quantity, set either through the three-argument constructor, which
 * maps id, nombre and imprimir in that order, or one by one after the parameterless constructor.
 */
namespace Dialogs2
{
    public class Shipment
    {
        public Shipment()
        {
        }

        public Shipment(int id, string nombre, int imprimir)
        {
            this.Code = id;
            this.Label = nombre;
            this.Quantity = imprimir;
        }

        public virtual int Code { get; set; }

        public virtual string Label { get; set; }

        public virtual int Quantity { get; set; }
    }
}
