/*
 * Static image helpers. They scale an image into a 174-pixel-high box (or a 200-pixel width),
 * flatten it onto white, and convert images to JPEG bytes and back. ResizeToMaxHeight calls
 * FillBackground after drawing the scaled copy.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Drawing.Imaging;

namespace Dialogs2
{
    internal class ImageProcessor
    {
        //*******************METODO PARA REDIMCENSIONAR LA IMAGEN******************
        public static Image ResizeToMaxHeight(Image image)
        {
            int h = image.Height;
            int w = image.Width;
            int _h, _w;
            // An image under 174 pixels high keeps its size. Otherwise the height becomes 174 and
            // the width is scaled to match. The exception is the last branch when the integer w /
            // h is 0, where the width becomes 200 instead. Example: 600x300 gives w / h = 2, so
            // the result is 348x174.
            if (h < 174)
            {
                _h = h;
                _w = w;
            }
            else if (h >= w && h > 174)
            {
                _h = 174;
                _w = w * 174 / h;
            }
            else
            {
                if (1 <= (w / h))//DIMENSIONES DE FOTO    
                {
                    _h = 174;
                    _w = w * 174 / h;
                }
                else
                {
                    _w = 200;
                    _h = h * 200 / w;
                }
            }
            // A new bitmap is made only when both dimensions change. A 174x174 image maps to
            // itself and the same object is returned.
            if ((h != _h) && (w != _w))
            {
                Bitmap newImage = new Bitmap(image, _w, _h);
                // Creates a graphics object from the bitmap.
                Graphics g = Graphics.FromImage(newImage);
                g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                g.DrawImage(image, 0, 0, newImage.Width, newImage.Height);
                // Draws the scaled copy onto a white canvas, so transparent pixels come out white.
                newImage = FillBackground(newImage, Color.White);
                return newImage;
            }
            return image;
        }
        //*******************METODO PARA CONVERTIR LA IMAGEN A ARREGLO DE BYTES******************
        public static byte[] ImageToJpegBytes(Image image1)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            image1.Save(stream, ImageFormat.Jpeg);
            return stream.ToArray();
        }
        //******************************METODO PARA CONVERTIR BYTEA A IMAGEN**********************
        public static Image BytesToImage(byte[] image2)
        {
            // The MemoryStream is left open because GDI+ reads from it for the whole life of the
            // returned Image.
            return Image.FromStream(new MemoryStream(image2));
        }

        public static Bitmap FillBackground(Bitmap image, Color canvasColor)
        {
            Bitmap product = new Bitmap(image.Width, image.Height);
            Rectangle imageSize = new Rectangle(Point.Empty, image.Size);
            using (Graphics graphics = Graphics.FromImage(product))
            {
                graphics.Clear(canvasColor);
                graphics.DrawImageUnscaledAndClipped(image, imageSize);
            }
            return product;
        }
    }
}
