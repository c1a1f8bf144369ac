using System;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;

namespace Dialogs2
{
    class EmbeddedFont
    {

        public FontFamily Family;
        private Font font;

        public EmbeddedFont()
        {
            byte[] fontArray = ImageResources.ResourceBytes();

            int dataLength = ImageResources.ResourceBytes().Length;
            IntPtr ptrData = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(dataLength);
            System.Runtime.InteropServices.Marshal.Copy(fontArray, 0, ptrData, dataLength);

            uint cFonts = 0;

            //private collection
            AddFontMemResourceEx(ptrData, (System.UInt32)fontArray.Length, IntPtr.Zero, ref cFonts);

            PrivateFontCollection pfc = new PrivateFontCollection();

            pfc.AddMemoryFont(ptrData, dataLength);
            System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ptrData);
            Family = pfc.Families[0];
            font = new System.Drawing.Font(Family, 15, System.Drawing.FontStyle.Bold);
        }

        [DllImport("gdi32.dll")]
        private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, UInt32 cbFont, IntPtr pdv, [System.Runtime.InteropServices.In] ref uint pcFonts);
    }
}
