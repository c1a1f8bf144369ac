/*
 * Carries invoice header values, including a Sequence series and a Department, plus the
 * InvoiceItem lines in Items. Every property except Items is virtual, and Items is never created
 * here.
 */
namespace Dialogs2
{
    using System.Collections.Generic;

    internal class Invoice
    {
        public virtual Sequence Series { get; set; }

        public virtual int Number { get; set; }

        public virtual double Subtotal { get; set; }

        public virtual long Timestamp { get; set; }

        public virtual int Status { get; set; }

        public virtual Department Department { get; set; }

        public virtual int Units { get; set; }

        public virtual string Remarks { get; set; }

        public List<InvoiceItem> Items { get; set; }
    }
}
