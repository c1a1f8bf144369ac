/*
 * Builds receipts, invoices, bills, lists and reports as one text string each, then hands it to
 * the inherited PrintLine, usually followed by PrintFooter. Most print methods first call
 * LoadSections, which rereads the section table through QueryItemsTable into the four header and
 * footer fields. They then append the logo, the header, the body and one footer, in that order.
 * Nearly every line branches on MainForm.PrinterLineWidth: at 32 the Dialogs2 formatter field does
 * the alignment, and at any other width the inherited helpers such as FormatTwoColumns, FormatRow,
 * WrapText and PadText do it. Bill and summary invoice items are first collected as ReceiptLine
 * objects, so the code can see every line before deciding whether discounts print per line or once
 * as a summary block.
 */
using App.Strings;
using Dialogs;
using Dialogs2;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading;

namespace App.Data
{
    /// <summary>
    /// Width checks compare PrinterLineWidth with 32 alone, so every other value takes the wide
    /// branch. In that branch the fixed Substring(0, 39) cuts need at least 39 characters of joined
    /// text.
    /// </summary>
    internal class ReceiptPrinter : ReceiptFormatter
    {
        /// <summary>
        /// These fields hold the text for section numbers 1 to 4 of the section table, rebuilt on
        /// every LoadSections call. headerText follows the logo in most documents and
        /// thirdFooterText closes PrintInvoice. secondFooterText or fourthFooterText closes
        /// PrintSummaryInvoice, depending on the invoice's GetString496 column.
        /// </summary>
        private string headerText;
        private string secondFooterText;
        private string thirdFooterText;
        private string fourthFooterText;
        /// <summary>
        /// This formatter is used only on the 32-column path, where it supplies FormatLeftRight,
        /// FormatItemLine, FormatLine, FormatAmountLine and RightAlignLine. At other widths the
        /// same jobs fall to inherited helpers or to this class's own FormatAmountLine.
        /// </summary>
        private Dialogs2.ReceiptFormatter formatter = new Dialogs2.ReceiptFormatter();
        /// <summary>
        /// The provider is asked for the logo on every GetLogoText call. Its text is placed before
        /// the header in each print method that shows a logo.
        /// </summary>
        private LogoLibPv.LogoProvider logoProvider = new LogoLibPv.LogoProvider();

        /// <summary>
        /// Holds one item of a bill or summary invoice until all items are read. mainText gets the
        /// wrapped description plus the quantity, price and total line, and discountText is set
        /// only for a discounted item. extraText is filled only by PrintSummaryInvoice. amount
        /// stores the rounded discount percent and stays 0.0 for items without a discount, which
        /// matters when callers compare percents across lines.
        /// </summary>
        private class ReceiptLine
        {
			#region
			/// <summary>
			/// Unset strings stay null. Callers append them with +, which treats null as empty, so
			/// an item without discount or extra text adds nothing to the output.
			/// </summary>
			private string mainText;
            private string discountText;
            private string extraText;
            private double amount;
			#endregion

			#region Get/Set
            public string GetMainText()
            {
                return mainText;
            }

            /// <summary>
            /// The setters replace the stored value. Callers build text by passing the getter's
            /// result plus the new part; on the first call that result is null, which concatenation
            /// treats as empty.
            /// </summary>
            public void SetMainText(string value)
            {
                mainText = value;
            }

            public string GetDiscountText()
            {
                return discountText;
            }

            public void SetDiscountText(string value)
            {
                discountText = value;
            }

            public string GetExtraText()
            {
                return extraText;
            }

            public void SetExtraText(string value)
            {
                extraText = value;
            }

            public double GetAmount()
            {
                return amount;
            }

            public void SetAmount(double value)
            {
                amount = value;
            }
			#endregion
		}

        /// <summary>
        /// The inherited printerName is assigned once from MainForm.DefaultLanguage when the
        /// instance is created. Later changes to that setting do not reach an existing instance.
        /// </summary>
        public ReceiptPrinter()
        {
            printerName = MainForm.DefaultLanguage;
        }

        /// <summary>
        /// Lays out one quantity, price and total row for wide printers, ahead of the trailing
        /// GetText324 text. The quantity is right-aligned in 9 columns, the price in 15 and the
        /// total in 16, 40 characters in all. PadLeft only pads, so a value wider than its column
        /// pushes later columns right instead of being cut. Example: a quantity rendered as three
        /// characters gets six leading spaces. PrintDetailedBill and PrintSummaryInvoice call this
        /// only when the width is not 32.
        /// </summary>
        public string FormatAmountLine(double quantity, double price, double total)
        {
            // The quantity format string comes from MainForm.QuantityFormat and the money format
            // from the string table. Changing either changes the widths the PadLeft calls have to
            // absorb.
            return quantity.ToString(MainForm.QuantityFormat, CultureInfo.InvariantCulture).PadLeft(9, ' ') + price.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture).PadLeft(15, ' ') + total.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture).PadLeft(16, ' ') + StringTable.GetText324();
        }

        /// <summary>
        /// Rebuilds the four section fields on every call, so each print reflects the current
        /// table. Each field is reset to the GetText32 value first; without the reset, repeated
        /// prints on the same instance would keep appending the same rows. Each row's GetString523
        /// column picks section 1 to 4, and its GetString1680 column is appended with GetText324,
        /// in row order. Rows with any other section number are dropped.
        /// </summary>
        public void LoadSections()
        {
            DataTable sections = QueryItemsTable();
            headerText = StringTable.GetText32();
            secondFooterText = StringTable.GetText32();
            thirdFooterText = StringTable.GetText32();
            fourthFooterText = StringTable.GetText32();
            foreach (DataRow row in sections.Rows)
            {
                // Convert.ToInt32 runs again in each else-if branch. A section column that cannot
                // convert, such as DBNull, throws InvalidCastException here and aborts the whole
                // print.
                if (Convert.ToInt32(row[StringTable.GetString523()]) == 1)
                {
                    headerText = headerText + row[StringTable.GetString1680()] + StringTable.GetText324();
                }
                else if (Convert.ToInt32(row[StringTable.GetString523()]) == 2)
                {
                    secondFooterText = secondFooterText + row[StringTable.GetString1680()] + StringTable.GetText324();
                }
                else if (Convert.ToInt32(row[StringTable.GetString523()]) == 3)
                {
                    thirdFooterText = thirdFooterText + row[StringTable.GetString1680()] + StringTable.GetText324();
                }
                else if (Convert.ToInt32(row[StringTable.GetString523()]) == 4)
                {
                    fourthFooterText = fourthFooterText + row[StringTable.GetString1680()] + StringTable.GetText324();
                }
            }
        }

        /// <summary>
        /// Prints a short slip for one movement: logo, header, a line with the movement id and the
        /// movement's GetText153 column, then the balance section looked up with the same id, and a
        /// closing GetString3331 text. Unlike the invoice methods, it sends no title and calls no
        /// PrintFooter.
        /// </summary>
        public void PrintTicket(int movementId)
        {
            MovementRepository repository = new MovementRepository();
            // Rows[0] throws IndexOutOfRangeException when SelectByKey finds no row, so nothing at
            // all is printed for an unknown id.
            DataRow movement = repository.SelectByKey(movementId.ToString()).Rows[0];
            // LoadSections must run before headerText is read. Otherwise the header would hold
            // what the previous call left, or nothing on a new instance.
            LoadSections();
            string text = StringTable.GetText32();
            text += GetLogoText();
            text += headerText;
            // The movement id and the GetText153 column share one line, joined by GetString1810.
            text = text + StringTable.GetString3330() + movementId + StringTable.GetString1810() + movement[StringTable.GetText153()];
            text += BuildBalanceSection(movementId);
            text += StringTable.GetString3331();
            PrintLine(text);
        }

        /// <summary>
        /// Prints a cash box document: title, logo, header, box header lines, one row per summary
        /// item, totals taken from the box row, the third footer and, if includeBalance is set, the
        /// balance section for the box's customer. box.Rows[0] must exist, or the method throws
        /// before printing anything. printCopyNote adds a fixed note line after the totals, with
        /// different text per width.
        /// </summary>
        public void PrintInvoice(int boxId, bool printCopyNote, bool includeBalance = false)
        {
            LoadSections();
            CashBoxService service = new CashBoxService();
            DataTable box = service.LoadBoxes(boxId);
            DataTable summary = service.LoadSummary(boxId);
            string text = StringTable.GetText32();
            double total = 0.0;
            // customerId is read once from the box row. It feeds both the 32-column customer line
            // and the balance section at the end.
            int customerId = Convert.ToInt32(box.Rows[0][StringTable.GetText152()]);
            // PrintTitle is sent before the body is built, so the title comes out ahead of the
            // PrintLine output below.
            PrintTitle();
            text += GetLogoText();
            text += headerText;
            // At 32 columns the header uses the Dialogs2 formatter and cuts the customer line to
            // 31 characters, one less than the width. Other widths use FormatTwoColumns and a
            // 39-character cut.
            if (MainForm.PrinterLineWidth == 32)
            {
                text += formatter.FormatLeftRight(StringTable.GetString1394(), box.Rows[0][StringTable.GetString509()].ToString());
                text += formatter.FormatLeftRight(StringTable.GetString3332() + boxId, StringTable.GetString3333() + box.Rows[0][StringTable.GetString488()]);
                // Substring(0, 31) keeps the first 31 characters of the customer line. It throws
                // ArgumentOutOfRangeException if the joined text is shorter, so the GetString3335
                // text appended last has to bring the line to at least that length.
                text = text + (StringTable.GetString3334() + customerId + StringTable.GetString1394() + box.Rows[0][StringTable.GetString1374()] + StringTable.GetString3335()).Substring(0, 31) + StringTable.GetText324();
                // The same GetString3336 text is printed before and after the GetString3337
                // heading. GetString3338 and GetString3339 play those roles on wider printers.
                text += StringTable.GetString3336();
                text += StringTable.GetString3337();
                text += StringTable.GetString3336();
            }
            else
            {
                text += FormatTwoColumns(StringTable.GetString1394(), box.Rows[0][StringTable.GetString509()].ToString());
                text += FormatTwoColumns(StringTable.GetString3332() + boxId, StringTable.GetString3333() + box.Rows[0][StringTable.GetString488()]);
                text = text + (StringTable.GetString3334() + box.Rows[0][StringTable.GetText152()] + StringTable.GetString1394() + box.Rows[0][StringTable.GetString1374()] + StringTable.GetString3335()).Substring(0, 39) + StringTable.GetText324();
                text += StringTable.GetString3338();
                text += StringTable.GetString3339();
                text += StringTable.GetString3338();
            }

            // Each summary row yields one item line built from its GetString506, GetString1458,
            // GetString1459 and GetString3340 columns, converted to int and doubles. A DBNull in
            // any of them throws InvalidCastException.
            foreach (DataRow row in summary.Rows)
            {
                total += Convert.ToDouble(row[StringTable.GetString3340()]);
                if (MainForm.PrinterLineWidth == 32)
                {
                    text += formatter.FormatItemLine(Convert.ToInt32(row[StringTable.GetString506()]), Convert.ToDouble(row[StringTable.GetString1458()]), Convert.ToDouble(row[StringTable.GetString1459()]), Convert.ToDouble(row[StringTable.GetString3340()]));
                }
                else
                {
                    text += FormatRow(Convert.ToInt32(row[StringTable.GetString506()]), Convert.ToDouble(row[StringTable.GetString1458()]), Convert.ToDouble(row[StringTable.GetString1459()]), Convert.ToDouble(row[StringTable.GetString3340()]));
                }
            }

            // The totals block prints three box columns as text, exactly as the row stores them.
            // They are not recomputed from the item lines above.
            if (MainForm.PrinterLineWidth == 32)
            {
                text += StringTable.GetString3336();
                text += formatter.FormatLeftRight(StringTable.GetString3341(), box.Rows[0][StringTable.GetString497()].ToString());
                text += formatter.FormatLeftRight(StringTable.GetString3342(), box.Rows[0][StringTable.GetString1457()].ToString());
                text += formatter.FormatLeftRight(StringTable.GetString3343(), box.Rows[0][StringTable.GetString1953()].ToString());
                if (printCopyNote)
                {
                    text += StringTable.GetString3344();
                }
            }
            else
            {
                text += StringTable.GetString3338();
                text += FormatTwoColumns(StringTable.GetString3341(), box.Rows[0][StringTable.GetString497()].ToString());
                text += FormatTwoColumns(StringTable.GetString3342(), box.Rows[0][StringTable.GetString1457()].ToString());
                text += FormatTwoColumns(StringTable.GetString3343(), box.Rows[0][StringTable.GetString1953()].ToString());
                if (printCopyNote)
                {
                    text += StringTable.GetString3345();
                }
            }
            // thirdFooterText comes from section 3 rows. It lands after the copy note and before
            // any balance section.
            text += thirdFooterText;
            // includeBalance defaults to false, so two-argument callers never query the ledger.
            if (includeBalance)
            {
                text += BuildBalanceSection(customerId);
            }
            // The first copy is printed and footed before the manager copy. It is therefore
            // complete even while the thread sleeps below.
            PrintLine(text);
            PrintFooter();
            // When MainForm.IsManager is set, a second copy follows, prefixed by GetString3331. A
            // positive AccessLevel delays it by that many seconds on the calling thread; for
            // example, 3 gives Thread.Sleep(3000). Zero or a negative level skips the wait.
            if (MainForm.IsManager)
            {
                if (MainForm.AccessLevel > 0)
                {
                    Thread.Sleep(MainForm.AccessLevel * 1000);
                }
                PrintLine(StringTable.GetString3331() + text);
                PrintFooter();
            }
        }

        /// <summary>
        /// Returns an open-balance table for the id passed, or only the GetText32 value when
        /// GetDocumentsByYear finds no rows, so callers can append the result unconditionally. Each
        /// document row prints its GetString509 column on its own line. An item line follows with
        /// the GetString506 number, the GetString497 amount, the GetString1355 amount and their
        /// difference. The differences add up to the closing total line.
        /// </summary>
        private string BuildBalanceSection(int customerId)
        {
            LedgerQueries ledger = new LedgerQueries();
            DataTable documents = ledger.GetDocumentsByYear(customerId);
            string text = StringTable.GetText32();
            if (documents.Rows.Count > 0)
            {
                text += StringTable.GetString3346();
                if (MainForm.PrinterLineWidth == 32)
                {
                    text += StringTable.GetString3347();
                    text += StringTable.GetString3348();
                    text += StringTable.GetString3349();
                    text += StringTable.GetString3336();
                }
                else
                {
                    text += StringTable.GetString3350();
                    text += StringTable.GetString3351();
                    text += StringTable.GetString3352();
                    text += StringTable.GetString3338();
                }
                double balance = 0.0;
                foreach (DataRow row in documents.Rows)
                {
                    // pending is the GetString497 column minus the GetString1355 column. Example:
                    // rows of 100 minus 30 and 50 minus 50 give pending values of 70 and 0. The
                    // closing line then shows 70, formatted with GetText124 after the GetString499
                    // prefix.
                    double pending = Convert.ToDouble(row[StringTable.GetString497()]) - Convert.ToDouble(row[StringTable.GetString1355()]);
                    balance += pending;
                    if (MainForm.PrinterLineWidth == 32)
                    {
                        text = text + row[StringTable.GetString509()] + StringTable.GetText324();
                        text += formatter.FormatItemLine(Convert.ToInt32(row[StringTable.GetString506()]), Convert.ToDouble(row[StringTable.GetString497()]), Convert.ToDouble(row[StringTable.GetString1355()]), pending);
                    }
                    else
                    {
                        text = text + row[StringTable.GetString509()] + StringTable.GetText324();
                        text += FormatRow(Convert.ToInt32(row[StringTable.GetString506()]), Convert.ToDouble(row[StringTable.GetString497()]), Convert.ToDouble(row[StringTable.GetString1355()]), pending);
                    }
                }
                if (MainForm.PrinterLineWidth == 32)
                {
                    text += StringTable.GetString3336();
                    // The balance is formatted with InvariantCulture, so its decimal separator
                    // does not follow the machine's regional settings.
                    text += formatter.FormatLeftRight(StringTable.GetString3353(), StringTable.GetString499() + balance.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture));
                }
                else
                {
                    text += StringTable.GetString3338();
                    text += FormatTwoColumns(StringTable.GetString3353(), StringTable.GetString499() + balance.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture));
                }
            }
            return text;
        }

        /// <summary>
        /// Prints the logo and the fixed GetString3354 text, then the inherited footer.
        /// </summary>
        public void PrintFooter2()
        {
            LoadSections();
            string text = GetLogoText();
            text += StringTable.GetString3354();
            PrintLine(text);
            PrintFooter();
        }

        /// <summary>
        /// Prints a numbered list document: logo, header, a title block built from number, title,
        /// fromText, toText and note, one entry per items row, then a closing line holding footer.
        /// Every row must have the GetString706, GetString1112 and GetText11 columns. note and
        /// footer are appended as given, so a null value adds nothing.
        /// </summary>
        public void PrintItemizedList(string number, string title, string fromText, string toText, string note, string footer, DataTable items)
        {
            LoadSections();
            string text = StringTable.GetText32();
            text += GetLogoText();
            text += headerText;
            if (MainForm.PrinterLineWidth == 32)
            {
                text += StringTable.GetString3355();
                // This uses the same 31-character cut as PrintInvoice. It throws when the number
                // and title leave the joined line shorter than 31 characters.
                text = text + (StringTable.GetString3356() + number + StringTable.GetString1394() + title + StringTable.GetString3335()).Substring(0, 31) + StringTable.GetText324();
                text = text + StringTable.GetString3357() + fromText + StringTable.GetString3358() + toText + StringTable.GetText324();
                text += StringTable.GetString3336();
                text += formatter.RightAlignLine(StringTable.GetString3359() + note);
                text += StringTable.GetString3360();
            }
            else
            {
                text += StringTable.GetString3361();
                text = text + (StringTable.GetString3362() + number + StringTable.GetString1810() + title + StringTable.GetString3335()).Substring(0, 39) + StringTable.GetText324();
                text = text + StringTable.GetString3357() + fromText + StringTable.GetString3358() + toText + StringTable.GetText324();
                text += StringTable.GetString3338();
                text += PadText(StringTable.GetString3359() + note);
                text += StringTable.GetString3363();
            }
            // At 32 columns each entry takes two lines: the GetString706 value right-aligned in 11
            // columns with the GetString1112 text, then GetText11 right-aligned by the formatter.
            // Wider printers fit the entry on one line: 11 columns, the separator, 17 columns
            // padded right and 11 columns padded left. Padding never truncates, so a GetString1112
            // value over 17 characters shifts the last column.
            for (int index = 0; index < items.Rows.Count; index++)
            {
                if (MainForm.PrinterLineWidth == 32)
                {
                    text = text + items.Rows[index][StringTable.GetString706()].ToString().PadLeft(11, ' ') + StringTable.GetString1394() + items.Rows[index][StringTable.GetString1112()] + StringTable.GetText324();
                    text += formatter.RightAlignLine(items.Rows[index][StringTable.GetText11()].ToString());
                }
                else
                {
                    text = text + items.Rows[index][StringTable.GetString706()].ToString().PadLeft(11, ' ') + StringTable.GetString1394() + items.Rows[index][StringTable.GetString1112()].ToString().PadRight(17, ' ') + items.Rows[index][StringTable.GetText11()].ToString().PadLeft(11, ' ') + StringTable.GetText324();
                }
            }
            if (MainForm.PrinterLineWidth == 32)
            {
                text += formatter.RightAlignLine(StringTable.GetString3364() + footer);
            }
            else
            {
                text += PadText(StringTable.GetString3364() + footer);
            }
            PrintLine(text);
            PrintFooter();
        }

        /// <summary>
        /// Returns whatever the provider's getLogo yields on each call. This class keeps no copy,
        /// so a changed logo appears on the next print.
        /// </summary>
        public string GetLogoText()
        {
            return logoProvider.getLogo();
        }

        /// <summary>
        /// Prints one bill with per-item lines and discounts. It runs two queries on a new
        /// MySqlDatabase, one for the bill row and one for its lines, with billId appended to each
        /// query text. Each line becomes a ReceiptLine. After all lines are read, the method
        /// decides whether to show each item's discount or a single summary block, then prints the
        /// grand total.
        /// </summary>
        public void PrintDetailedBill(int billId)
        {
            MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);
            LoadSections();
            DataTable bill = database.Query(StringTable.GetString3365() + billId);
            DataTable billLines = database.Query(StringTable.GetString3366() + billId + StringTable.GetText155());
            string text = StringTable.GetText32();
            text += GetLogoText();
            text += headerText;
            // The GetText2 column of the first bill row supplies the client name. Rows[0] throws
            // if the bill query returns no row.
            string clientName = bill.Rows[0][StringTable.GetText2()].ToString();
            if (MainForm.PrinterLineWidth == 32)
            {
                text += StringTable.GetString3367();
                text = text + StringTable.GetString3368() + billId + StringTable.GetText324();
                text = text + StringTable.GetString3369() + bill.Rows[0][StringTable.GetString509()] + StringTable.GetText324();
                text = text + StringTable.GetString3370() + clientName + StringTable.GetText324();
            }
            else
            {
                text += StringTable.GetString3371();
                // On wide printers the bill number is padded to 18 columns, with the GetString509
                // column following on the same line. At 32 columns they take separate lines.
                text = text + (StringTable.GetString3368() + billId).PadRight(18, ' ') + bill.Rows[0][StringTable.GetString509()] + StringTable.GetText324();
                text = text + StringTable.GetString3370() + clientName + StringTable.GetText324();
            }
            if (MainForm.PrinterLineWidth == 32)
            {
                text += StringTable.GetString3336();
                text += StringTable.GetString3372();
                text += StringTable.GetString3336();
            }
            else
            {
                text += StringTable.GetString3338();
                text += StringTable.GetString3373();
                text += StringTable.GetString3338();
            }
            double discountTotal = 0.0;
            // Lines are buffered rather than printed directly, because the choice between per-line
            // and summary discounts depends on every line's percent.
            List<ReceiptLine> lines = new List<ReceiptLine>();
            double grandTotal = 0.0;
            foreach (DataRow dataRow in billLines.Rows)
            {
                ReceiptLine line = new ReceiptLine();
                string description = dataRow[StringTable.GetText28()].ToString();
                if (MainForm.PrinterLineWidth == 32)
                {
                	// At 32 columns the formatter lays out the description, and wider printers use
                	// the inherited WrapText. mainText starts null, so this first append yields
                	// just the description text.
                	line.SetMainText(line.GetMainText() + formatter.FormatLine(description));
                }
                else
                {
                	line.SetMainText(line.GetMainText() + WrapText(description));
                }
                // grandTotal adds unitPrice times quantity and leaves the discount column out of
                // the sum.
                double quantity = Convert.ToDouble(dataRow[StringTable.GetText47()]);
                double unitPrice = Convert.ToDouble(dataRow[StringTable.GetText27()]);
                grandTotal += unitPrice * quantity;
                // The GetText158 column is divided by quantity here to get a per-unit amount. With
                // quantity 0 the double division yields infinity or NaN instead of throwing.
                // lineTotal adds that amount back: quantity 3, unitPrice 80 and a column value of
                // 60 give unitDiscount 20 and lineTotal 300, while grandTotal grows by 240.
                double unitDiscount = Convert.ToDouble(dataRow[StringTable.GetText158()]) / quantity;
                double lineTotal = quantity * (unitPrice + unitDiscount);
                double shownPrice = 0.0;
                // shownPrice stays 0.0 unless MainForm.ShowTooltips is set. With that flag off,
                // the printed price column is zero, while lineTotal still includes the discount.
                if (MainForm.ShowTooltips)
                {
                    shownPrice = unitPrice + unitDiscount;
                }
                if (MainForm.PrinterLineWidth == 32)
                {
                	// The 32-column layout uses the formatter's FormatAmountLine and the wide
                	// layout uses this class's own. Both receive the same quantity, shownPrice and
                	// lineTotal.
                	line.SetMainText(line.GetMainText() + formatter.FormatAmountLine(quantity, shownPrice, lineTotal));
                }
                else
                {
                	line.SetMainText(line.GetMainText() + FormatAmountLine(quantity, shownPrice, lineTotal));
                }
                // This branch also requires ShowTooltips, which guarantees shownPrice equals
                // unitPrice plus unitDiscount here. The percent comes out negative and is flipped:
                // 80 * 100 / 100 - 100 = -20, rounded to one decimal and multiplied by -1, gives
                // 20, stored as the line's amount. discountAmount is -60 in this example and is
                // summed into discountTotal. A negative discountTotal therefore means at least one
                // discounted line.
                if (unitDiscount > 0.0 && MainForm.ShowTooltips)
                {
                    double percent = unitPrice * 100.0 / shownPrice - 100.0;
                    percent = Math.Round(percent, 1) * -1.0;
                    line.SetAmount(percent);
                    double discountAmount = unitDiscount * quantity * -1.0;
                    discountTotal += discountAmount;
                    if (MainForm.PrinterLineWidth == 32)
                    {
                    	// The percent is formatted with GetString1052 and padded right to 3
                    	// columns, and the amount is padded left to 15. Only the leading label
                    	// differs between the two widths.
                    	line.SetDiscountText(StringTable.GetString3374() + percent.ToString(StringTable.GetString1052(), CultureInfo.InvariantCulture).PadRight(3, ' ') + StringTable.GetString1128() + discountAmount.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture).PadLeft(15, ' ') + StringTable.GetText324());
                    }
                    else
                    {
                    	line.SetDiscountText(StringTable.GetString3375() + percent.ToString(StringTable.GetString1052(), CultureInfo.InvariantCulture).PadRight(3, ' ') + StringTable.GetString1128() + discountAmount.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture).PadLeft(15, ' ') + StringTable.GetText324());
                    }
                }
                lines.Add(line);
            }
            // sameDiscount starts true and turns false when any later line's stored percent
            // differs from the first line's. lines[0] is read only when discountTotal is negative,
            // which needs at least one line, so the list is never empty there. A line without a
            // discount keeps amount 0.0, so mixing discounted and undiscounted lines also counts
            // as different. The comparison is exact, on the rounded values.
            bool sameDiscount = true;
            double discountPercent = 0.0;
            if (discountTotal < 0.0)
            {
                discountPercent = lines[0].GetAmount();
                for (int j = 1; j < lines.Count; j++)
                {
                    if (discountPercent != lines[j].GetAmount())
                    {
                        sameDiscount = false;
                    }
                }
            }
            // Per-line discount text prints only when the percents differ. With one shared percent
            // it is left out, and the summary block below shows it once. GetExtraText is never set
            // in this method, so that append adds nothing.
            foreach (ReceiptLine printedLine in lines)
            {
                text += printedLine.GetMainText();
                if (discountTotal < 0.0 && !sameDiscount)
                {
                    text += printedLine.GetDiscountText();
                }
                text += printedLine.GetExtraText();
            }
            // subtotal is grandTotal minus the negative discountTotal, which gives the amount
            // including the discount: grandTotal 240 and discountTotal -60 give 300. The percent
            // in the middle line is the first line's shared value. It is joined by plain
            // concatenation, so it follows the current culture's default double formatting rather
            // than GetText124.
            if (discountTotal < 0.0 && sameDiscount)
            {
                double subtotal = grandTotal - discountTotal;
                if (MainForm.PrinterLineWidth == 32)
                {
                    text += StringTable.GetString3336();
                    text += formatter.FormatLeftRight(StringTable.GetString3376(), subtotal.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture));
                    text += formatter.FormatLeftRight(StringTable.GetString3377() + discountPercent + StringTable.GetString3378(), discountTotal.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture));
                    text += formatter.FormatLeftRight(StringTable.GetString3379(), grandTotal.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture));
                }
                else
                {
                    text += StringTable.GetString3338();
                    text += FormatTwoColumns(StringTable.GetString3376(), subtotal.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture));
                    text += FormatTwoColumns(StringTable.GetString3377() + discountPercent + StringTable.GetString3378(), discountTotal.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture));
                    text += FormatTwoColumns(StringTable.GetString3379(), grandTotal.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture));
                }
            }
            else if (MainForm.PrinterLineWidth == 32)
            {
                text += StringTable.GetString3336();
                text += formatter.FormatLeftRight(StringTable.GetString3379(), grandTotal.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture));
            }
            else
            {
                text += StringTable.GetString3338();
                text += FormatTwoColumns(StringTable.GetString3379(), grandTotal.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture));
            }
            PrintLine(text);
            PrintFooter();
        }

        /// <summary>
        /// Prints a full invoice: title, logo, header and invoice header lines, an optional
        /// customer line, item lines with discount and extra detail, and totals. Payment lines
        /// follow, then a closing block and footer chosen by the GetString496 column, an optional
        /// block from RemoteRecordFetcher and an optional balance section. A manager copy follows
        /// as in PrintInvoice. The invoice row comes from SelectByCategoryId and the items from
        /// SelectByTypeId, both keyed by invoiceId, and invoice.Rows[0] must exist.
        /// </summary>
        public void PrintSummaryInvoice(int invoiceId, bool printCopyNote, bool includeBalance = false)
        {
            LoadSections();
            RecordQueries queries = new RecordQueries();
            ProductRepository products = new ProductRepository();
            DataTable invoice = queries.SelectByCategoryId(invoiceId);
            DataTable items = queries.SelectByTypeId(invoiceId);
            string text = StringTable.GetText32();
            PrintTitle();
            text += GetLogoText();
            text += headerText;
            if (MainForm.PrinterLineWidth == 32)
            {
                text += formatter.FormatLeftRight(StringTable.GetString1394(), invoice.Rows[0][StringTable.GetString509()].ToString());
                text += formatter.FormatLeftRight(StringTable.GetString3380() + invoiceId, StringTable.GetString3333() + invoice.Rows[0][StringTable.GetString488()]);
            }
            else
            {
                text += FormatTwoColumns(StringTable.GetString1394(), invoice.Rows[0][StringTable.GetString509()].ToString());
                text += FormatTwoColumns(StringTable.GetString3380() + invoiceId, StringTable.GetString3333() + invoice.Rows[0][StringTable.GetString488()]);
            }
            // The customer line prints only when column GetString3381 differs from the GetText32
            // value. Its cut uses PrinterLineWidth - 1, which is 31 at 32 columns and 39 at 40,
            // and throws when the joined text is shorter.
            if (invoice.Rows[0][StringTable.GetString3381()].ToString() != StringTable.GetText32())
            {
                text = text + (StringTable.GetString3334() + invoice.Rows[0][StringTable.GetString3381()] + StringTable.GetString1394() + invoice.Rows[0][StringTable.GetString1374()] + StringTable.GetString3335()).Substring(0, MainForm.PrinterLineWidth - 1) + StringTable.GetText324();
            }
            if (MainForm.PrinterLineWidth == 32)
            {
                text += StringTable.GetString3336();
                text += StringTable.GetString3372();
                text += StringTable.GetString3336();
            }
            else
            {
                text += StringTable.GetString3338();
                text += StringTable.GetString3373();
                text += StringTable.GetString3338();
            }
            double discountTotal = 0.0;
            List<ReceiptLine> lines = new List<ReceiptLine>();
            foreach (DataRow row in items.Rows)
            {
                ReceiptLine line = new ReceiptLine();
                string description = row[StringTable.GetText28()].ToString();
                // When column GetString1380 differs from the GetText32 value, the description is
                // replaced by text built from columns GetString1380 and GetString1382. The same
                // test later adds the extra lines for this item.
                if (row[StringTable.GetString1380()].ToString() != StringTable.GetText32())
                {
                    description = row[StringTable.GetString1380()] + StringTable.GetString1381() + row[StringTable.GetString1382()] + StringTable.GetString2180();
                }
                if (MainForm.PrinterLineWidth == 32)
                {
                	line.SetMainText(line.GetMainText() + formatter.FormatLine(description));
                }
                else
                {
                	line.SetMainText(line.GetMainText() + WrapText(description));
                }
                double quantity = Convert.ToDouble(row[StringTable.GetText47()]);
                double price = Convert.ToDouble(row[StringTable.GetText27()]);
                // Unlike PrintDetailedBill, this method uses the GetText158 column as a per-unit
                // amount and does not divide it by quantity. With ShowTooltips on and a positive
                // discount, both the shown price and lineTotal include it; otherwise both use the
                // plain price. Example: quantity 3, price 80 and discount 20 give shownPrice 100
                // and lineTotal 300.
                double discount = Convert.ToDouble(row[StringTable.GetText158()]);
                double lineTotal = 0.0;
                double shownPrice = 0.0;
                if (MainForm.ShowTooltips && discount > 0.0)
                {
                    lineTotal = quantity * (price + discount);
                    shownPrice = price + discount;
                }
                else
                {
                    lineTotal = quantity * price;
                    shownPrice = price;
                }
                if (MainForm.PrinterLineWidth == 32)
                {
                	line.SetMainText(line.GetMainText() + formatter.FormatAmountLine(quantity, shownPrice, lineTotal));
                }
                else
                {
                	line.SetMainText(line.GetMainText() + FormatAmountLine(quantity, shownPrice, lineTotal));
                }
                double unitFactor;
                if (discount > 0.0 && MainForm.ShowTooltips)
                {
                    // The percent is computed directly as a positive number: 100 - 100 / 100 * 80
                    // = 20, then rounded to one decimal. discountAmount is 20 * 3 * -1 = -60, and
                    // it is added to discountTotal.
                    double percent = 100.0 - 100.0 / shownPrice * price;
                    percent = Math.Round(percent, 1);
                    line.SetAmount(percent);
                    double discountAmount = discount * quantity * -1.0;
                    discountTotal += discountAmount;
                    if (MainForm.PrinterLineWidth == 32)
                    {
                    	line.SetDiscountText(StringTable.GetString3382() + percent.ToString(StringTable.GetString1052(), CultureInfo.InvariantCulture).PadRight(3, ' ') + StringTable.GetString1128() + discountAmount.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture).PadLeft(15, ' ') + StringTable.GetText324());
                    }
                    else
                    {
                    	line.SetDiscountText(StringTable.GetString3383() + percent.ToString(StringTable.GetString1052(), CultureInfo.InvariantCulture).PadRight(3, ' ') + StringTable.GetString1128() + discountAmount.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture).PadLeft(15, ' ') + StringTable.GetText324());
                    }
                }
                // The extra lines print the GetString1385 and GetString1387 columns. When GetText2
                // also differs from the GetText32 value, the GetText2 and GetString1390 columns
                // follow, with a balance of lineTotal minus GetString1390; otherwise only the
                // GetText354 column prints. Example: lineTotal 300 and GetString1390 120 print
                // 180.
                if (row[StringTable.GetString1380()].ToString() != StringTable.GetText32())
                {
                	line.SetExtraText(line.GetExtraText() + StringTable.GetString1384() + row[StringTable.GetString1385()] + StringTable.GetText324());
                	line.SetExtraText(line.GetExtraText() + StringTable.GetString1386() + row[StringTable.GetString1387()] + StringTable.GetText324());
                    if (row[StringTable.GetText2()].ToString() != StringTable.GetText32())
                    {
                    	line.SetExtraText(line.GetExtraText() + StringTable.GetString3384() + row[StringTable.GetText2()] + StringTable.GetText324());
                    	line.SetExtraText(line.GetExtraText() + StringTable.GetString3385() + row[StringTable.GetString1390()] + StringTable.GetText324());
                        double balance = lineTotal - Convert.ToDouble(row[StringTable.GetString1390()]);
                    	line.SetExtraText(line.GetExtraText() + StringTable.GetString3386() + balance.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture) + StringTable.GetText324());
                    }
                    else
                    {
                    	line.SetExtraText(line.GetExtraText() + StringTable.GetString3387() + row[StringTable.GetText354()] + StringTable.GetText324());
                    }
                }
                // A zero GetText156 factor skips the whole unit block. With a non-zero factor and
                // a non-zero GetText161 value, three quantities print: quantity plus extraUnits,
                // extraUnits prefixed by GetString837, and quantity alone. For example, quantity
                // 10 with 2 extra units prints 12, 2 and 10. With no extra units, a single line
                // shows the GetText160 column padded with dots to 11 or 16 columns, followed by
                // the factor.
                unitFactor = Convert.ToDouble(row[StringTable.GetText156()]);
                if (unitFactor != 0.0)
                {
                    double extraUnits = Convert.ToDouble(row[StringTable.GetText161()]);
                    if (extraUnits != 0.0)
                    {
                    	line.SetExtraText(line.GetExtraText() + StringTable.GetString3388() + row[StringTable.GetText160()] + StringTable.GetString1394() + unitFactor.ToString(StringTable.GetText165(), CultureInfo.InvariantCulture) + StringTable.GetString1395());
                        if (MainForm.PrinterLineWidth == 32)
                        {
                        	line.SetExtraText(line.GetExtraText() + StringTable.GetString3389());
                        }
                        else
                        {
                        	line.SetExtraText(line.GetExtraText() + StringTable.GetString3390());
                        }
                    	// The combined count uses MainForm.QuantityFormat in invariant culture and
                    	// is right-aligned in 9 columns, the same width as the quantity column of
                    	// FormatAmountLine.
                    	line.SetExtraText(line.GetExtraText() + (quantity + extraUnits).ToString(MainForm.QuantityFormat, CultureInfo.InvariantCulture).PadLeft(9, ' ') + StringTable.GetText324());
                        if (MainForm.PrinterLineWidth == 32)
                        {
                        	line.SetExtraText(line.GetExtraText() + StringTable.GetString3391());
                        	line.SetExtraText(line.GetExtraText() + (StringTable.GetString837() + extraUnits.ToString(MainForm.QuantityFormat, CultureInfo.InvariantCulture)).PadLeft(9, ' ') + StringTable.GetText324());
                        	line.SetExtraText(line.GetExtraText() + StringTable.GetString3392());
                        	line.SetExtraText(line.GetExtraText() + StringTable.GetString1398() + quantity.ToString(MainForm.QuantityFormat, CultureInfo.InvariantCulture).PadLeft(9, ' ') + StringTable.GetText324());
                        }
                        else
                        {
                        	line.SetExtraText(line.GetExtraText() + StringTable.GetString3393());
                        	line.SetExtraText(line.GetExtraText() + (StringTable.GetString837() + extraUnits.ToString(MainForm.QuantityFormat, CultureInfo.InvariantCulture)).PadLeft(9, ' ') + StringTable.GetText324());
                        	line.SetExtraText(line.GetExtraText() + StringTable.GetString3394());
                        	line.SetExtraText(line.GetExtraText() + StringTable.GetString3395() + quantity.ToString(MainForm.QuantityFormat, CultureInfo.InvariantCulture).PadLeft(9, ' ') + StringTable.GetText324());
                        }
                    	// A bare GetText324 ends the unit block for this item.
                    	line.SetExtraText(line.GetExtraText() + StringTable.GetText324());
                    }
                    else if (MainForm.PrinterLineWidth == 32)
                    {
                    	// Here unitFactor is joined by plain concatenation, so it follows the
                    	// current culture, unlike the invariant GetText165 format used in the
                    	// extra-units branch.
                    	line.SetExtraText(line.GetExtraText() + StringTable.GetString3396() + row[StringTable.GetText160()].ToString().PadRight(11, '.') + StringTable.GetString3397() + unitFactor + StringTable.GetString3331());
                    }
                    else
                    {
                    	line.SetExtraText(line.GetExtraText() + StringTable.GetString3396() + row[StringTable.GetText160()].ToString().PadRight(16, '.') + StringTable.GetString3397() + unitFactor + StringTable.GetString3331());
                    }
                }
                lines.Add(line);
            }
            // This is the same shared-percent test as in PrintDetailedBill; here the stored
            // percents come out positive.
            bool sameDiscount = true;
            double discountPercent = 0.0;
            if (discountTotal < 0.0)
            {
                discountPercent = lines[0].GetAmount();
                for (int i = 1; i < lines.Count; i++)
                {
                    if (discountPercent != lines[i].GetAmount())
                    {
                        sameDiscount = false;
                    }
                }
            }
            foreach (ReceiptLine printedLine in lines)
            {
                text += printedLine.GetMainText();
                if (discountTotal < 0.0 && !sameDiscount)
                {
                    text += printedLine.GetDiscountText();
                }
                text += printedLine.GetExtraText();
            }
            // subtotal starts from the invoice row's GetString497 total, not from the summed
            // items: a stored total of 240 and discountTotal -60 give 300. The final line repeats
            // that stored total as text. The wide branch labels it with GetString3398 and the
            // 32-column branch with GetString3379.
            if (discountTotal < 0.0 && sameDiscount)
            {
                double subtotal = Convert.ToDouble(invoice.Rows[0][StringTable.GetString497()]) - discountTotal;
                if (MainForm.PrinterLineWidth == 32)
                {
                    text += StringTable.GetString3336();
                    text += formatter.FormatLeftRight(StringTable.GetString3376(), subtotal.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture));
                    text += formatter.FormatLeftRight(StringTable.GetString3377() + discountPercent + StringTable.GetString3378(), discountTotal.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture));
                    text += formatter.FormatLeftRight(StringTable.GetString3379(), invoice.Rows[0][StringTable.GetString497()].ToString());
                }
                else
                {
                    text += StringTable.GetString3338();
                    text += FormatTwoColumns(StringTable.GetString3376(), subtotal.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture));
                    text += FormatTwoColumns(StringTable.GetString3377() + discountPercent + StringTable.GetString3378(), discountTotal.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture));
                    text += FormatTwoColumns(StringTable.GetString3398(), invoice.Rows[0][StringTable.GetString497()].ToString());
                }
            }
            else if (MainForm.PrinterLineWidth == 32)
            {
                text += StringTable.GetString3336();
                text += formatter.FormatLeftRight(StringTable.GetString3398(), invoice.Rows[0][StringTable.GetString497()].ToString());
            }
            else
            {
                text += StringTable.GetString3338();
                text += FormatTwoColumns(StringTable.GetString3398(), invoice.Rows[0][StringTable.GetString497()].ToString());
            }
            // Payment lines come from ProductRepository.QueryByKey with the same invoiceId. Each
            // row prints its GetText28 column with the GetString3399 suffix and its GetString497
            // amount. One GetText324 follows even when there are no payment rows.
            DataTable payments = products.QueryByKey(invoiceId);
            if (MainForm.PrinterLineWidth == 32)
            {
                foreach (DataRow paymentRow in payments.Rows)
                {
                    text += formatter.FormatLeftRight(paymentRow[StringTable.GetText28()] + StringTable.GetString3399(), paymentRow[StringTable.GetString497()].ToString());
                }
                text += StringTable.GetText324();
            }
            else
            {
                foreach (DataRow paymentRow in payments.Rows)
                {
                    text += FormatTwoColumns(paymentRow[StringTable.GetText28()] + StringTable.GetString3399(), paymentRow[StringTable.GetString497()].ToString());
                }
                text += StringTable.GetText324();
            }
            // A GetString496 value of 1 prints the total under GetString3400, followed by the
            // fourth footer. Any other value prints amountDue (the total plus the GetString1953
            // column), then that column itself, then the second footer; a total of 100 and a
            // column value of 25 give 125. A DBNull or non-numeric flag makes Convert.ToInt32
            // throw.
            if (Convert.ToInt32(invoice.Rows[0][StringTable.GetString496()]) == 1)
            {
                if (MainForm.PrinterLineWidth == 32)
                {
                    text += formatter.FormatLeftRight(StringTable.GetString3400(), invoice.Rows[0][StringTable.GetString497()].ToString());
                    if (printCopyNote)
                    {
                        text += StringTable.GetString3344();
                    }
                }
                else
                {
                    text += FormatTwoColumns(StringTable.GetString3400(), invoice.Rows[0][StringTable.GetString497()].ToString());
                    if (printCopyNote)
                    {
                        text += StringTable.GetString3345();
                    }
                }
                text += fourthFooterText;
            }
            else
            {
                double amountDue = Convert.ToDouble(invoice.Rows[0][StringTable.GetString497()]) + Convert.ToDouble(invoice.Rows[0][StringTable.GetString1953()]);
                if (MainForm.PrinterLineWidth == 32)
                {
                    text += formatter.FormatLeftRight(StringTable.GetString3342(), amountDue.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture));
                    text += formatter.FormatLeftRight(StringTable.GetString3343(), invoice.Rows[0][StringTable.GetString1953()].ToString());
                    if (printCopyNote)
                    {
                        text += StringTable.GetString3344();
                    }
                }
                else
                {
                    text += FormatTwoColumns(StringTable.GetString3342(), amountDue.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture));
                    text += FormatTwoColumns(StringTable.GetString3343(), invoice.Rows[0][StringTable.GetString1953()].ToString());
                    if (printCopyNote)
                    {
                        text += StringTable.GetString3345();
                    }
                }
                text += secondFooterText;
            }
            // This block needs both MainForm.IsSoundEnabled and MainForm.HasStarted. It takes the
            // first row from RemoteRecordFetcher.SelectColumns and prints its GetString1668,
            // GetString1933 and GetString1934 columns, throwing if no row comes back.
            if (MainForm.IsSoundEnabled && MainForm.HasStarted)
            {
                RemoteRecordFetcher fetcher = new RemoteRecordFetcher();
                DataRow record = fetcher.SelectColumns(StringTable.GetText111(), StringTable.GetText32()).Rows[0];
                text += StringTable.GetText324();
                if (MainForm.PrinterLineWidth == 32)
                {
                    text += StringTable.GetString3401();
                    text += StringTable.GetString3402();
                    text = text + record[StringTable.GetString1668()] + StringTable.GetText324();
                    text = text + StringTable.GetString3403() + record[StringTable.GetString1933()] + StringTable.GetText324();
                    text = text + StringTable.GetString3404() + record[StringTable.GetString1934()] + StringTable.GetText324();
                }
                else
                {
                    text += StringTable.GetString3405();
                    text += StringTable.GetString3406();
                    text = text + record[StringTable.GetString1668()] + StringTable.GetText324();
                    text = text + StringTable.GetString3403() + record[StringTable.GetString1933()] + StringTable.GetText324();
                    text = text + StringTable.GetString3404() + record[StringTable.GetString1934()] + StringTable.GetText324();
                }
            }
            // The balance section needs includeBalance, a GetString496 value of 1 and a
            // GetString3381 value that differs from GetText32. That value is then converted to an
            // int id, so a non-numeric value throws FormatException here.
            if (includeBalance && Convert.ToInt32(invoice.Rows[0][StringTable.GetString496()]) == 1 && invoice.Rows[0][StringTable.GetString3381()].ToString() != StringTable.GetText32())
            {
                text += BuildBalanceSection(Convert.ToInt32(invoice.Rows[0][StringTable.GetString3381()]));
            }
            PrintLine(text);
            PrintFooter();
            if (MainForm.IsManager)
            {
                if (MainForm.AccessLevel > 0)
                {
                    Thread.Sleep(MainForm.AccessLevel * 1000);
                }
                PrintLine(StringTable.GetString3331() + text);
                PrintFooter();
            }
        }

        /// <summary>
        /// Writes a list of items for one owner in a single parameterized command, where each
        /// string[] pair holds a parameter name and its value. The first pair carries ownerId under
        /// GetString3407. Each item gets a name from GetString3408 plus its 1-based index, and a
        /// matching fragment of GetString3409, the index and GetText148 is added to the command
        /// text. Two items yield parameters suffixed 1 and 2. With an empty list, only the owner
        /// pair is sent and the fragment text stays at its GetText32 start.
        /// </summary>
        public int SaveItems(int ownerId, List<string> items)
        {
            MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);
            List<string[]> parameters = new List<string[]>();
            parameters.Add(new string[]
            {
                StringTable.GetString3407(),
                ownerId.ToString()
            });
            string values = StringTable.GetText32();
            int index = 1;
            foreach (string item in items)
            {
                parameters.Add(new string[]
                {
                    StringTable.GetString3408() + index,
                    item
                });
                values = values + StringTable.GetString3409() + index + StringTable.GetText148();
                index++;
            }
            // The command is GetString3410 followed by every fragment in item order, so fragment
            // and parameter numbering stay aligned. The int from ExecuteWithParams is returned
            // unchanged.
            return database.ExecuteWithParams(StringTable.GetString3410() + values, parameters);
        }

        /// <summary>
        /// Reads the section table that LoadSections splits into header and footers, with an empty
        /// parameter list. A new MySqlDatabase is created on each call, and so on each print.
        /// </summary>
        public DataTable QueryItemsTable()
        {
            MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);
            List<string[]> parameters = new List<string[]>();
            return database.QueryWithParams(StringTable.GetString3411(), parameters);
        }

        /// <summary>
        /// Prints a three-group report from caller-supplied strings and up to three detail tables.
        /// Parameters arrive as group three, group two, then group one, but print as group one,
        /// two, three. Each item sits beside a fixed label, and each group ends with a
        /// GetString3422 or GetString3433 line and its total under a GetText32 label. fourthLine
        /// prints right after firstLine, before secondLine. The method calls neither LoadSections
        /// nor GetLogoText, so no logo or section text appears.
        /// </summary>
        public void PrintLetterhead(string number, string title, string firstLine, string secondLine, string thirdLine, string groupThreeItem1, string groupThreeItem2, string groupThreeItem3, string groupThreeItem4, string groupThreeTotal, string groupTwoItem1, string groupTwoItem2, string groupTwoItem3, string groupTwoItem4, string groupTwoItem5, string groupTwoItem6, string groupTwoItem7, string groupTwoItem8, string groupTwoTotal, string fourthLine, string groupOneTotal, string groupOneItem1, string groupOneItem2, string groupOneItem3, DataTable firstDetails, DataTable secondDetails, DataTable thirdDetails)
        {
            // This initial value is replaced in both branches, since each width starts from its
            // own heading string.
            string text = StringTable.GetText32();
            if (MainForm.PrinterLineWidth == 32)
            {
                text = StringTable.GetString3412();
                text += formatter.FormatLeftRight(StringTable.GetString3413() + title, StringTable.GetString3414() + number);
            }
            else
            {
                text = StringTable.GetString3415();
                text += FormatTwoColumns(StringTable.GetString3413() + title, StringTable.GetString3333() + number);
            }
            text = text + StringTable.GetString3416() + firstLine + StringTable.GetText324();
            text = text + StringTable.GetString3417() + fourthLine + StringTable.GetText324();
            if (MainForm.PrinterLineWidth == 32)
            {
                text += StringTable.GetString3336();
            }
            else
            {
                text += StringTable.GetString3338();
            }
            text = text + StringTable.GetString3418() + secondLine + StringTable.GetText324();
            text = text + StringTable.GetString3419() + thirdLine + StringTable.GetString3331();
            // The two widths use different labels for groupTwoItem1, groupTwoItem5 to 8 and
            // groupThreeItem2 to 4, and the group two heading differs too. A label change
            // therefore has to be made in both branches.
            if (MainForm.PrinterLineWidth == 32)
            {
                text += StringTable.GetString3420();
                text += formatter.FormatLeftRight(StringTable.GetString424(), groupOneItem1);
                text += formatter.FormatLeftRight(StringTable.GetString3421(), groupOneItem2);
                text += formatter.FormatLeftRight(StringTable.GetString457(), groupOneItem3);
                text += StringTable.GetString3422();
                text += formatter.FormatLeftRight(StringTable.GetText32(), groupOneTotal);
                text += StringTable.GetString3423();
                text += formatter.FormatLeftRight(StringTable.GetString3424(), groupTwoItem1);
                text += formatter.FormatLeftRight(StringTable.GetString3425(), groupTwoItem2);
                text += formatter.FormatLeftRight(StringTable.GetString3426(), groupTwoItem3);
                text += formatter.FormatLeftRight(StringTable.GetString647(), groupTwoItem4);
                text += formatter.FormatLeftRight(StringTable.GetString3427(), groupTwoItem5);
                text += formatter.FormatLeftRight(StringTable.GetString3428(), groupTwoItem6);
                text += formatter.FormatLeftRight(StringTable.GetString3429(), groupTwoItem7);
                text += formatter.FormatLeftRight(StringTable.GetString3430(), groupTwoItem8);
                text += StringTable.GetString3422();
                text += formatter.FormatLeftRight(StringTable.GetText32(), groupTwoTotal);
                text += StringTable.GetString3431();
                text += formatter.FormatLeftRight(StringTable.GetString657(), groupThreeItem1);
                text += formatter.FormatLeftRight(StringTable.GetString3432(), groupThreeItem2);
                text += formatter.FormatLeftRight(StringTable.GetString623(), groupThreeItem3);
                text += formatter.FormatLeftRight(StringTable.GetString633(), groupThreeItem4);
                text += StringTable.GetString3422();
                text += formatter.FormatLeftRight(StringTable.GetText32(), groupThreeTotal);
            }
            else
            {
                text += StringTable.GetString3420();
                text += FormatTwoColumns(StringTable.GetString424(), groupOneItem1);
                text += FormatTwoColumns(StringTable.GetString3421(), groupOneItem2);
                text += FormatTwoColumns(StringTable.GetString457(), groupOneItem3);
                text += StringTable.GetString3433();
                text += FormatTwoColumns(StringTable.GetText32(), groupOneTotal);
                text += StringTable.GetString3434();
                text += FormatTwoColumns(StringTable.GetString3435(), groupTwoItem1);
                text += FormatTwoColumns(StringTable.GetString3425(), groupTwoItem2);
                text += FormatTwoColumns(StringTable.GetString3426(), groupTwoItem3);
                text += FormatTwoColumns(StringTable.GetString647(), groupTwoItem4);
                text += FormatTwoColumns(StringTable.GetString640(), groupTwoItem5);
                text += FormatTwoColumns(StringTable.GetString3436(), groupTwoItem6);
                text += FormatTwoColumns(StringTable.GetString3437(), groupTwoItem7);
                text += FormatTwoColumns(StringTable.GetString3438(), groupTwoItem8);
                text += StringTable.GetString3433();
                text += FormatTwoColumns(StringTable.GetText32(), groupTwoTotal);
                text += StringTable.GetString3431();
                text += FormatTwoColumns(StringTable.GetString657(), groupThreeItem1);
                text += FormatTwoColumns(StringTable.GetString3439(), groupThreeItem2);
                text += FormatTwoColumns(StringTable.GetString3440(), groupThreeItem3);
                text += FormatTwoColumns(StringTable.GetString3441(), groupThreeItem4);
                text += StringTable.GetString3433();
                text += FormatTwoColumns(StringTable.GetText32(), groupThreeTotal);
            }
            // Each detail table prints only when it has rows. The first two print the GetString521
            // column after a GetText111 prefix, then columns GetString509 and GetText47 as a
            // two-column line. The third prints GetText243 beside GetText3, one line per row.
            if (firstDetails.Rows.Count > 0)
            {
                text += StringTable.GetString3442();
                foreach (DataRow row in firstDetails.Rows)
                {
                    text = text + StringTable.GetText111() + row[StringTable.GetString521()] + StringTable.GetText324();
                    if (MainForm.PrinterLineWidth == 32)
                    {
                        text += formatter.FormatLeftRight(row[StringTable.GetString509()].ToString(), row[StringTable.GetText47()].ToString());
                    }
                    else
                    {
                        text += FormatTwoColumns(row[StringTable.GetString509()].ToString(), row[StringTable.GetText47()].ToString());
                    }
                }
            }
            if (secondDetails.Rows.Count > 0)
            {
                text += StringTable.GetString3443();
                foreach (DataRow row in secondDetails.Rows)
                {
                    text = text + StringTable.GetText111() + row[StringTable.GetString521()] + StringTable.GetText324();
                    if (MainForm.PrinterLineWidth == 32)
                    {
                        text += formatter.FormatLeftRight(row[StringTable.GetString509()].ToString(), row[StringTable.GetText47()].ToString());
                    }
                    else
                    {
                        text += FormatTwoColumns(row[StringTable.GetString509()].ToString(), row[StringTable.GetText47()].ToString());
                    }
                }
            }
            if (thirdDetails.Rows.Count > 0)
            {
                text += StringTable.GetString3444();
                foreach (DataRow row in thirdDetails.Rows)
                {
                    if (MainForm.PrinterLineWidth == 32)
                    {
                        text += formatter.FormatLeftRight(row[StringTable.GetText243()].ToString(), row[StringTable.GetText3()].ToString());
                    }
                    else
                    {
                        text += FormatTwoColumns(row[StringTable.GetText243()].ToString(), row[StringTable.GetText3()].ToString());
                    }
                }
            }
            PrintLine(text);
            PrintFooter();
        }
    }
}
