// The 40-column receipt helpers and the printing that ReceiptPrinter inherits. The 32-column
// twins of the helpers are in Dialogs2.ReceiptFormatter.
using App.Strings;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;

namespace App.Data
{
    internal class ReceiptFormatter
    {
        /// <summary>
        /// The printer the receipts go to. An empty name means the system's default printer.
        /// </summary>
        protected string printerName;

        /// <summary>
        /// The 40-column FormatLeftRight. The right text is cut to 16 columns, the width of the
        /// total column in the 40-column lines, and the left text to 23, so at least one space
        /// always separates them.
        /// </summary>
        public string FormatTwoColumns(string left, string right)
        {
            string leftText = left.Length > 23 ? left.Remove(23) : left;
            string rightText = right.Length > 16 ? right.Remove(16) : right;
            string text = leftText;
            for (int j = 0; j < 40 - (leftText.Length + rightText.Length); j++)
            {
                text = text + StringTable.gnt();
            }
            return text + rightText + StringTable.GetText324();
        }

        /// <summary>
        /// The 40-column FormatItemLine: the 6 + 9 + 8 + 9 columns scaled to 8 + 11 + 10 + 11.
        /// </summary>
        public string FormatRow(int number, double first, double second, double third)
        {
            string text = number.ToString().PadLeft(8, ' ');
            text += first.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture).PadLeft(11, ' ');
            if (second > 99999)
            {
                text += second.ToString(StringTable.gap(), CultureInfo.InvariantCulture).PadLeft(10, ' ');
            }
            else
            {
                text += second.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture).PadLeft(10, ' ');
            }
            text += third.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture).PadLeft(11, ' ');
            return text + StringTable.GetText324();
        }

        /// <summary>
        /// The 40-column RightAlignLine: right-aligns the text, cutting it at 40 columns.
        /// </summary>
        public string PadText(string text)
        {
            if (text.Length > 40)
            {
                return text.Remove(40) + StringTable.GetText324();
            }
            for (int j = text.Length; j < 40; j++)
            {
                text = StringTable.gnt() + text;
            }
            return text + StringTable.GetText324();
        }

        /// <summary>
        /// The 40-column FormatLine. A text longer than 40 columns is not wrapped: each word is cut
        /// to 4 characters and the result cut at 40 columns.
        /// </summary>
        public string WrapText(string text)
        {
            if (text.Length <= 40)
            {
                return text + StringTable.GetText324();
            }
            string line = StringTable.GetText32();
            foreach (string word in text.Split(' '))
            {
                line = line + (word.Length > 4 ? word.Remove(4) : word) + StringTable.gnt();
            }
            if (line.Length > 40)
            {
                line = line.Remove(40);
            }
            return line + StringTable.GetText324();
        }

        /// <summary>
        /// Prints the composed text as one print job on printerName, one printed line per text
        /// line, in a monospaced font, on as many pages as it needs.
        /// </summary>
        public void PrintLine(string text)
        {
            string[] lines = text.Split(new string[] { StringTable.GetText324(), "\r\n", "\n" }, StringSplitOptions.None);
            int next = 0;
            using (Font font = new Font(FontFamily.GenericMonospace, 8))
            using (PrintDocument document = new PrintDocument())
            {
                document.PrinterSettings.PrinterName = printerName;
                document.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                // No "printing page" dialog at the till.
                document.PrintController = new StandardPrintController();
                document.PrintPage += (sender, e) =>
                {
                    float lineHeight = font.GetHeight(e.Graphics);
                    float y = e.MarginBounds.Top;
                    // At least one line goes on each page, so a page shorter than a line cannot
                    // loop forever.
                    do
                    {
                        e.Graphics.DrawString(lines[next], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += lineHeight;
                        next++;
                    }
                    while (next < lines.Length && y + lineHeight <= e.MarginBounds.Bottom);
                    e.HasMorePages = next < lines.Length;
                };
                document.Print();
            }
        }

        /// <summary>
        /// Ends a receipt after its body. Each PrintLine call is already a whole print job, so the
        /// receipt ends with it; feeding and cutting at the end of a job is the printer driver's
        /// setting.
        /// </summary>
        public void PrintFooter()
        {
            // The cut is a printer command, which PrintDocument cannot send, so nothing is sent here.
        }

        /// <summary>
        /// Opens the cash drawer: it is called when a sale is completed, with or without a receipt,
        /// after a cash in or out, and before an invoice is printed.
        /// </summary>
        public void PrintTitle()
        {
            // The drawer is opened by a printer command, which PrintDocument cannot send, so nothing is sent here.
        }
    }
}
