/*
 * Describes one invoice line with code, price, discount, tax amount and unit, and holds its
 * InvoiceTax entries in Taxes, which starts null.
 */
namespace Dialogs2
{
    using System.Collections.Generic;

    internal class InvoiceItem
    {
        public virtual int LineNumber { get; set; }

        public virtual string ProductCode { get; set; }

        public virtual string Description { get; set; }

        public virtual double UnitPrice { get; set; }

        public virtual double Discount { get; set; }

        public virtual double TaxAmount { get; set; }

        public virtual string Unit { get; set; }

        public List<InvoiceTax> Taxes { get; set; }
    }
}
