/*
 * Loads a font from a resource byte array into unmanaged memory. It registers that memory both
 * with GDI through AddFontMemResourceEx and with a GDI+ PrivateFontCollection, and exposes the
 * first loaded family through Family. The finalizer frees the unmanaged block.
 */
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
        private PrivateFontCollection pfc;
        private IntPtr fontData;

        public EmbeddedFont()
        {
            byte[] fontArray = ImageResources.ResourceBytes();

            int dataLength = ImageResources.ResourceBytes().Length;
            // The bytes are copied into CoTaskMem so that both font APIs get a fixed native
            // address. This object owns the block until its finalizer frees it.
            IntPtr ptrData = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(dataLength);
            System.Runtime.InteropServices.Marshal.Copy(fontArray, 0, ptrData, dataLength);

            uint cFonts = 0;

            //private collection
            AddFontMemResourceEx(ptrData, (System.UInt32)fontArray.Length, IntPtr.Zero, ref cFonts);

            pfc = new PrivateFontCollection();

            pfc.AddMemoryFont(ptrData, dataLength);
            fontData = ptrData;
            // Only the first family is exposed. A resource that holds several faces leaves the
            // rest reachable only through pfc.
            Family = pfc.Families[0];
            font = new System.Drawing.Font(Family, 15, System.Drawing.FontStyle.Bold);
        }

        ~EmbeddedFont()
        {
            if (fontData != IntPtr.Zero)
            {
                System.Runtime.InteropServices.Marshal.FreeCoTaskMem(fontData);
                fontData = IntPtr.Zero;
            }
        }

        [DllImport("gdi32.dll")]
        private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, UInt32 cbFont, IntPtr pdv, [System.Runtime.InteropServices.In] ref uint pcFonts);
    }
}
