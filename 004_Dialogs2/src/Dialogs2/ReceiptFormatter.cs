/*
 * Produces printer command text. The static methods turn a bitmap, optionally loaded from a file
 * and rotated first, into a 1-bit raster command string. The instance methods build fixed
 * 32-column text lines by truncating and padding, each ending with the GetText324 string.
 */
using System.Text;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System;
using App.Strings;
using Dialogs;

namespace Dialogs2
{
    class ReceiptFormatter
    {

        #region comandosEPL

        //Agregar imagen
        public static String BitmapToRasterText(int x, int y, Bitmap image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms, Encoding.ASCII))
                {
                    //Dimensiones de la imagen
                    int widthInBytes = (int)Math.Ceiling(image.Width / 8.0f); //calcula los bytes de ancho de la imagen
                    // The header is built from the ixx format string with x, y, bytes per row and
                    // height. The raw row bytes follow it.
                    bw.Write(Encoding.ASCII.GetBytes(String.Format(StringTable.ixx(), x, y, widthInBytes, image.Height))); //crea la linea de el EPL

                    //inicializar datos
                    int maximumByteWidth = widthInBytes * 8;
                    // Each row is packed 8 pixels per byte, most significant bit first. Example: a
                    // 100-pixel-wide image needs 13 bytes per row, which is 104 bits.
                    for (int g_y = 0; g_y < image.Height; g_y++)
                    {
                        for (int g_x = 0; g_x < maximumByteWidth;)
                        {
                            byte currentByte = 0;
                            for (int bit = 0; bit < 8; bit++, g_x++)
                            {
                                //revisar las dimensiones del cord de la imagen
                                int intensity = 1;
                                // Bits past the image edge keep intensity 1, so the 4 padding bits
                                // of a 100-pixel row are set.
                                if (g_x < image.Width)
                                {
                                    // Uses the weighted luminance 0.30 R + 0.59 G + 0.11 B, where
                                    // a value above 127 sets the bit. White (255) therefore gives
                                    // 1, while black and mid gray (127) give 0.
                                    Color c = image.GetPixel(g_x, g_y);
                                    //obtener monocromatico y limite de 127
                                    intensity = ((int)(c.R * .30 + c.G * .59 + c.B * .11) > 127 ? 1 : 0);
                                }
                                currentByte |= (byte)(intensity << (7 - bit));
                            }
                            bw.Write(currentByte);
                        }
                    }
                    bw.Write(Encoding.ASCII.GetBytes(StringTable.GetText324()));
                    bw.Flush();
                    ms.Position = 0;
                    // Code page 1252 turns the raw bytes into a string of single-byte characters.
                    // Encoding it back with the same code page is what recovers the same bytes.
                    return Encoding.GetEncoding(1252).GetString(ms.ToArray());
                }
            }
        }


        private static Bitmap RotateImage(Bitmap bmp, float angle)
        {
            // Reduces the angle with %, then shifts values above 180 down by 360, so 270 becomes
            // -90. Values below -180 are left as they are.
            angle = angle % 360;
            if (angle > 180)
                angle -= 360;

            //Calculate our anchor and center Point
            System.Single sin = (System.Single)Math.Abs(Math.Sin(angle * Math.PI / 180.0));
            System.Single cos = (System.Single)Math.Abs(Math.Cos(angle * Math.PI / 180.0));
            // Bounding box of the rotated image: width = |sin| h + |cos| w, height = |sin| w +
            // |cos| h. Example: 100x50 at 90 degrees gives 50x100.
            System.Single HolyLeech = sin * bmp.Height + cos * bmp.Width;
            System.Single HolyLand = sin * bmp.Width + cos * bmp.Height;

            // The translation moves the origin so the whole rotated image lands inside the box,
            // since GDI+ rotates clockwise for positive angles. For 90 degrees on 100x50, trX = 50
            // brings back the corner that would otherwise fall at x = -50.
            System.Single trX = 0;
            System.Single trY = 0;

            //Translations
            if (angle > 0)
            {
                if (angle <= 90)
                {
                    trX = sin * bmp.Height;
                }
                else //angle > 90
                {
                    trX = HolyLeech;
                    trY = HolyLand - sin * bmp.Width;
                }
            }
            else
            {
                if (angle >= -90)
                    trY = sin * bmp.Width;
                else //angle < -90
                {
                    trX = HolyLeech - sin * bmp.Height;
                    trY = HolyLand;
                }
            }

            //We can create our rotated image now
            Bitmap returnBitmap = new Bitmap((int)HolyLeech, (int)HolyLand);
            Graphics graphics = Graphics.FromImage(returnBitmap);
            // White fills the corners the rotated image leaves uncovered, and these become set
            // bits in the raster.
            graphics.Clear(Color.White);
            graphics.TranslateTransform(trX, trY);
            graphics.RotateTransform(angle);
            graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
            graphics.DrawImageUnscaled(bmp, 0, 0);
            graphics.Dispose();

            return returnBitmap;
        }

        public static String RotatedImageToRasterText(int x, int y, String strImage, float angle)
        {
            // Loads the file, rotates it, then packs it like any other bitmap.
            Bitmap image = RotateImage((Bitmap)Bitmap.FromFile(strImage), angle);

            return BitmapToRasterText(x, y, image);
        }


        public static String ImageFileToRasterText(int x, int y, String strImage)
        {
            Bitmap image = (Bitmap)Bitmap.FromFile(strImage);
            return BitmapToRasterText(x, y, image);
        }

        #endregion

        #region comandosZPL

        public String FormatLeftRight(String digitalSerie, String activationCode)
        {
            String tmp = StringTable.GetText32();


            int longActivation = digitalSerie.Length;
            int longCode = activationCode.Length;
            String old;
            // The first text is cut to 15 characters and the second to 16, so together they take
            // at most 31 columns. At least one gnt is therefore inserted between them to reach 32.
            // Example: lengths 6 and 3 get 23 gnt strings between them.
            if (longActivation > 15)
            {
                int long_remove = longActivation - 15;
                old = digitalSerie.Remove(15, long_remove);
            }
            else
            {
                old = digitalSerie;
            }

            tmp = old;

            longActivation = activationCode.Length;
            String actCode;
            if (longCode > 16)
            {
                int long_remove = longCode - 16;
                actCode = activationCode.Remove(16, long_remove);
            }
            else
            {
                actCode = activationCode;
            }

            longActivation = 32 - (old.Length + actCode.Length);

            for (int j = 0; j < longActivation; j++)
            {
                tmp = tmp + StringTable.gnt();
            }

            tmp = tmp + actCode;

            return tmp + StringTable.GetText324();
        }

        public String FormatLine(String serie)
        {
            String ka;

            // Lines over 32 characters are rebuilt from their space-separated words, each cut to
            // its first 4 characters and followed by gnt. The result is then cut to 32. A word
            // such as Printer contributes Prin.
            if (serie.Length > 32)
            {
                ka = StringTable.GetText32();
                foreach (String sustring in serie.Split(' '))
                {
                    String subs;
                    if (sustring.Length > 4)
                    {
                        subs = sustring.Remove(4);
                    }
                    else
                    {
                        subs = sustring;
                    }

                    ka = ka + subs + StringTable.gnt();
                }
                if (ka.Length > 32)
                {
                    ka = ka.Remove(32);
                }
            }
            else
            {
                ka = serie;
            }
            return ka + StringTable.GetText324();
        }

        /// <param name="totalConteo">totalConteo</param>
        /// <param name="totalCopias">totalCopias</param>
        /// <param name="totalHojas">totalHojas</param>
        /// <returns></returns>
        public String FormatAmountLine(double totalConteo, double totalCopias, double totalHojas)
        {
            // Field widths 9, 11 and 12 add up to 32 columns. PadLeft never shortens, so a longer
            // value widens the line.
            String caracteres = totalConteo.ToString(MainForm.QuantityFormat, CultureInfo.InvariantCulture).PadLeft(9, ' ') + totalCopias.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture).PadLeft(11, ' ');
            // The console output is diagnostic only and does not change the returned line.
            Console.WriteLine(StringTable.ixy() + totalHojas);
            Console.WriteLine(StringTable.ixz() + totalHojas.ToString(StringTable.fst()));
            // The sheet count is truncated, not rounded, to two decimals. Example: 12.349 becomes
            // 1234.9, Truncate gives 1234, and dividing back gives 12.34.
            return caracteres + (Math.Truncate(totalHojas * 100) / 100).ToString(StringTable.GetText124(), CultureInfo.InvariantCulture).PadLeft(12, ' ') + StringTable.GetText324();
        }

        public String FormatItemLine(int numero, double totalConteo,double totalCopias, double totalHojas)
        {
            String caracteres = numero.ToString().PadLeft(6, ' ');
            caracteres += totalConteo.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture).PadLeft(9, ' ');
            
            // Copy counts above 99999 use the gap format instead of GetText124. Field widths 6, 9,
            // 8 and 9 add up to 32 columns.
            if (totalCopias > 99999)
            {
                caracteres += totalCopias.ToString(StringTable.gap(), CultureInfo.InvariantCulture).PadLeft(8, ' ');
            }
            else
            {
                caracteres += totalCopias.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture).PadLeft(8, ' ');
            }

            caracteres += totalHojas.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture).PadLeft(9, ' ');

            return caracteres + StringTable.GetText324();
        }


        public String RightAlignLine(String nombre)
        {
            int long_dato = nombre.Length;
            // A name over 32 characters is cut to 32, and one of exactly 32 passes as is. A
            // shorter name gets one gnt prepended per missing column, so a 5-character name gets
            // 27.
            if (nombre.Length > 32)
            {
                return nombre.Remove(32, long_dato - 32) + StringTable.GetText324();
            }
            if (nombre.Length == 32)
            {
                return nombre + StringTable.GetText324();
            }
            int longfrase = 32 - nombre.Length; ;
            for (int j = 0; j < longfrase; j++)
            {
                nombre = StringTable.gnt() + nombre;
            }
            return nombre + StringTable.GetText324();
        }

        #endregion
    }
}
