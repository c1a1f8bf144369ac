/*
 * Turns a numeric string into words. The input is normalized and split on ','. The integer part is
 * routed by size to one of five converters, which call down the chain from millions through
 * thousands, hundreds and tens to units. A suffix built from the second part is then appended. The
 * word tables are arrays indexed by digit, so each converter reads digits by position. Returns
 * null when the iqo pattern finds no match.
 */
namespace Dialogs2
{
    using App.Strings;
    using System;
    using System.Text.RegularExpressions;

    internal class NumberToWords
    {
        /// <summary>
        /// Rebuilt on every ConvertToWords call; no other method reads it.
        /// </summary>
        private Regex regex;
        /// <summary>
        /// Indexed by digit 0-9. Index 0 holds the GetText32 value, which ConvertTens tests to
        /// detect a zero last digit.
        /// </summary>
        private string[] units = new string[] { StringTable.GetText32(), StringTable.iqx(), StringTable.iqy(), StringTable.iqz(), StringTable.ira(), StringTable.irb(), StringTable.irc(), StringTable.ird(), StringTable.ire(), StringTable.irf() };
        /// <summary>
        /// Eighteen entries. Indices 0-9 serve 10 to 19 and are read as num - 10. Indices 10-17
        /// serve 20 to 90 and are read as first digit + 8; for example, 20 gives 2 + 8 = 10.
        /// </summary>
        private string[] tens = new string[] { StringTable.irg(), StringTable.irh(), StringTable.iri(), StringTable.irj(), StringTable.irk(), StringTable.irl(), StringTable.irm(), StringTable.irn(), StringTable.iro(), StringTable.irp(), StringTable.irq(), StringTable.irr(), StringTable.irs(), StringTable.irt(), StringTable.iru(), StringTable.irv(), StringTable.irw(), StringTable.irx() };
        /// <summary>
        /// Indexed by the hundreds digit; index 0 holds the GetText32 value and is used for a
        /// leading zero.
        /// </summary>
        private string[] hundreds = new string[] { StringTable.GetText32(), StringTable.iry(), StringTable.irz(), StringTable.isa(), StringTable.isb(), StringTable.isc(), StringTable.isd(), StringTable.ise(), StringTable.isf(), StringTable.isg() };

        /// <summary>
        /// mayusculas upper-cases the whole result, suffix included.
        /// </summary>
        public string ConvertToWords(string intento, bool mayusculas)
        {
            string str = StringTable.GetText32();
            // Replaces every GetText33 occurrence with GetText42. If GetText42 still does not
            // occur, the iqn suffix is appended before the pattern test.
            intento = intento.Replace(StringTable.GetText33(), StringTable.GetText42());
            if (intento.IndexOf(StringTable.GetText42()) == -1)
            {
                intento = intento + StringTable.iqn();
            }
            this.regex = new Regex(StringTable.iqo());
            if (this.regex.Matches(intento).Count > 0)
            {
                // Only the first two parts are used. partes[1] is wrapped by iqp and iqq to form
                // the suffix, and indexing throws if the split yields one part.
                string[] partes = intento.Split(new char[] { ',' });
                string str2 = StringTable.iqp() + partes[1] + StringTable.iqq();
                // Zero gets the fixed iqr word. Larger values are routed by thresholds; for
                // example, "1500" is over 999 but not over 999999, so it goes to ConvertThousands.
                // Values beyond int range make int.Parse throw OverflowException.
                if (int.Parse(partes[0]) == 0)
                {
                    str = StringTable.iqr();
                }
                else if (int.Parse(partes[0]) > 999999)
                {
                    str = this.ConvertMillions(partes[0]);
                }
                else if (int.Parse(partes[0]) > 999)
                {
                    str = this.ConvertThousands(partes[0]);
                }
                else if (int.Parse(partes[0]) > 99)
                {
                    str = this.ConvertHundreds(partes[0]);
                }
                else if (int.Parse(partes[0]) > 9)
                {
                    str = this.ConvertTens(partes[0]);
                }
                else
                {
                    str = this.ConvertUnits(partes[0]);
                }
                if (mayusculas)
                {
                    return (str + str2).ToUpper();
                }
                return (str + str2);
            }
            return null;
        }

        /// <summary>
        /// Reads only the last character. "45" gives units[5], and a non-digit last character makes
        /// int.Parse throw.
        /// </summary>
        private string ConvertUnits(string numero)
        {
            string str = numero.Substring(numero.Length - 1);
            return this.units[int.Parse(str)];
        }

        /// <summary>
        /// Example 45: the number is over 19, the last digit 5 gives units[5], and the first digit
        /// 4 gives tens[12]; the two are joined by iqs. For 40 the units entry equals the GetText32
        /// value, so tens[12] stands alone. 13 gives tens[3]. Below 10, including "05", the call
        /// passes through to ConvertUnits.
        /// </summary>
        private string ConvertTens(string entrada)
        {
            int num = int.Parse(entrada);
            if (num < 10)
            {
                return this.ConvertUnits(entrada);
            }
            if (num > 19)
            {
                string str = this.ConvertUnits(entrada);
                if (str.Equals(StringTable.GetText32()))
                {
                    return (this.tens[int.Parse(entrada.Substring(0, 1)) + 8]);
                }
                return (this.tens[int.Parse(entrada.Substring(0, 1)) + 8] + StringTable.iqs() + str);
            }
            return this.tens[num - 10];
        }

        /// <summary>
        /// Above 99, the first character picks the hundreds word and the remaining characters go to
        /// ConvertTens. Exactly 100 returns iqt instead. Example 305: hundreds[3] plus
        /// ConvertTens("05"), which gives units[5]. Values of 99 or less are reparsed to drop
        /// leading zeros, so "045" becomes "45".
        /// </summary>
        private string ConvertHundreds(string entrada)
        {
            if (int.Parse(entrada) > 99)
            {
                if (int.Parse(entrada) == 100)
                {
                    return StringTable.iqt();
                }
                return (this.hundreds[int.Parse(entrada.Substring(0, 1))] + this.ConvertTens(entrada.Substring(1)));
            }
            return this.ConvertTens(int.Parse(entrada).ToString());
        }

        /// <summary>
        /// Splits off the last three digits and converts the leading part separately, with iqu
        /// between. Example 12345: ConvertHundreds("12") + iqu + ConvertHundreds("345"). If the
        /// leading part parses to zero, as with "000500" passed from ConvertMillions, only the last
        /// three digits are converted.
        /// </summary>
        private string ConvertThousands(string entrada)
        {
            string str = entrada.Substring(entrada.Length - 3);
            string str2 = entrada.Substring(0, entrada.Length - 3);
            if (int.Parse(str2) > 0)
            {
                return (this.ConvertHundreds(str2) + StringTable.iqu() + this.ConvertHundreds(str));
            }
            return (this.ConvertHundreds(str) ?? StringTable.GetText32());
        }

        /// <summary>
        /// Splits off the last six digits for ConvertThousands. A one-digit leading part goes
        /// through ConvertUnits followed by iqw; a longer one goes through ConvertHundreds followed
        /// by iqv. Example 2500000: units[2] + iqw, then ConvertThousands("500000").
        /// </summary>
        private string ConvertMillions(string entrada)
        {
            string str = entrada.Substring(entrada.Length - 6);
            string str2 = entrada.Substring(0, entrada.Length - 6);
            string str3 = StringTable.GetText32();
            if (str2.Length > 1)
            {
                str3 = this.ConvertHundreds(str2) + StringTable.iqv();
            }
            else
            {
                str3 = this.ConvertUnits(str2) + StringTable.iqw();
            }
            return (str3 + this.ConvertThousands(str));
        }
    }
}
