/*
 * Pairs a tax name with its rate for one invoice line.
 */
namespace Dialogs2
{
    internal class InvoiceTax
    {
        public virtual string TaxName { get; set; }

        public virtual double TaxRate { get; set; }
    }
}
