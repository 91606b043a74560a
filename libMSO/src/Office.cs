/*
 * Moves data between Office COM objects and .NET types. IPictureDispConverter reads the bitmap
 * behind an IPictureDisp handle into a DIBSECTION through GDI's GetObject and builds a 32bpp ARGB
 * Bitmap from it, either by alpha-blending through device contexts or by copying pixels one at a
 * time. AxHostConverter reaches AxHost's protected picture helpers from a subclass that cannot be
 * instantiated. NetOfficeExtentions tests a late-bound proxy's Outlook class, climbs the Parent
 * chain to find an object of a given class, wraps raw windows as Explorer or Inspector, and reads
 * NetOffice's private proxy lists by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NetOffice.OutlookApi.Enums;
using RENVADEX.Shared.Utilities.Logging;
using NetOffice.OutlookApi;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;

namespace libMSO
{
    public class IPictureDispConverter
    {
        /// <summary>
        /// Mirrors the Win32 BLENDFUNCTION layout; the field order is the byte order that
        /// GdiAlphaBlend reads, so it must not change.
        /// </summary>
        public struct BLENDFUNCTION
        {
            public BLENDFUNCTION(byte op, byte flags, byte alpha, byte format)
            {
                BlendOp = op;
                BlendFlags = flags;
                SourceConstantAlpha = alpha;
                AlphaFormat = format;
            }
            public byte BlendOp;
            public byte BlendFlags;
            public byte SourceConstantAlpha;
            public byte AlphaFormat;
        }
        public const byte AC_SRC_OVER = 0x00;
        public const byte AC_SRC_ALPHA = 0x01;
        [DllImport("gdi32.dll", EntryPoint = "GdiAlphaBlend")]

        // ReSharper disable once InconsistentNaming
        public static extern bool AlphaBlend(IntPtr hdcDest, int nXOriginDest, int nYOriginDest, int nWidthDest, int nHeightDest, IntPtr hdcSrc, int nXOriginSrc, int nYOriginSrc, int nWidthSrc, int nHeightSrc, BLENDFUNCTION blendFunction);
        [DllImport("gdi32.dll", SetLastError = true, EntryPoint = "CreateCompatibleDC", ExactSpelling = true)]

        // ReSharper disable once InconsistentNaming
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc);
        [DllImport("gdi32.dll", SetLastError = true, EntryPoint = "DeleteDC", ExactSpelling = true)]

        // ReSharper disable once InconsistentNaming
        public static extern bool DeleteDC(IntPtr hdc);
        /// <summary>
        /// Field order and sizes must match the Win32 header, because GetObject fills the enclosing
        /// DIBSECTION byte by byte up to the size passed to it.
        /// </summary>
        public struct BITMAPINFOHEADER
        {
            public Int32 biSize;
            public Int32 biWidth;
            public Int32 biHeight;
            public Int16 biPlanes;
            public Int16 biBitCount;
            public Int32 biCompression;
            public Int32 biSizeImage;
            public Int32 biXPelsPerMeter;
            public Int32 biYPelsPerMeter;
            public Int32 biClrUsed;
            public Int32 bitClrImportant;
        }
        public struct BITMAP
        {
            public Int32 bmType;
            public Int32 bmWidth;
            public Int32 bmHeight;
            public Int32 bmWidthBytes;
            public Int16 bmPlanes;
            public Int16 bmBitsPixel;
            public IntPtr bmBits;
        }
        public struct DIBSECTION
        {
            public BITMAP dsBm;
            public BITMAPINFOHEADER dsBmih;
            public Int32 dsBitField1;
            public Int32 dsBitField2;
            public Int32 dsBitField3;
            public IntPtr dshSection;
            public Int32 dsOffset;
        }
        /// <summary>
        /// The byte order blue, green, red, reserved matches a 32-bit DIB pixel in memory; both
        /// converters read the reserved byte as alpha.
        /// </summary>
        public struct RGBQUAD
        {
            public Byte rgbBlue;
            public Byte rgbGreen;
            public Byte rgbRed;
            public Byte rgbReserved;
        }
        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]

        // ReSharper disable once InconsistentNaming
        public static extern bool DeleteObject(IntPtr hObject);

        [DllImport("gdiplus.dll", ExactSpelling = true, CharSet = CharSet.Unicode)]
        public static extern int GdipCreateBitmapFromHBITMAP(IntPtr hbitmap, IntPtr hpalette, out IntPtr bitmap);
        /// <summary>
        /// The Win32 GetObject, bound to a DIBSECTION out-parameter; nCount is the buffer size,
        /// taken from Marshal.SizeOf.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "GetObject")]

        // ReSharper disable once InconsistentNaming
        public static extern int GetObjectDIBSection(IntPtr hObject, int nCount, ref DIBSECTION lpObject);

        /// <summary>
        /// Works in two steps: it zeroes the colour of every pixel whose alpha is 0, directly in
        /// the picture's own DIB memory, so the source picture is changed; it then blends the whole
        /// DIB onto a new transparent ARGB bitmap with per-pixel alpha. AC_SRC_ALPHA adds source
        /// colour regardless of alpha, so a pixel with alpha 0 but leftover colour would otherwise
        /// show up.
        /// </summary>
        public static Bitmap ConvertWithAlphaBlend(stdole.IPictureDisp ipd)
        {
            DIBSECTION dibSection = new DIBSECTION();

            GetObjectDIBSection(new IntPtr(ipd.Handle), Marshal.SizeOf(dibSection), ref dibSection);

            int bitmapWidth = dibSection.dsBm.bmWidth;
            int bitmapHeight = dibSection.dsBm.bmHeight;
            unsafe
            {
                RGBQUAD* pRGBQUAD = (RGBQUAD*)dibSection.dsBm.bmBits;

                // The 32-bit test sits in the loop condition, so other depths skip the loop
                // entirely. The index j * width + i is valid because a 32-bit row is exactly width
                // RGBQUADs with no padding; with width 16, pixel (3, 2) is at 2 * 16 + 3 = 35.
                for (int i = 0; dibSection.dsBmih.biBitCount == 32 && i < dibSection.dsBmih.biWidth; i++)
                {
                    for (int j = 0; j < dibSection.dsBmih.biHeight; j++)
                    {

                        int idx = j * dibSection.dsBmih.biWidth + i;
                        if (pRGBQUAD[idx].rgbReserved != 0) continue;
                        pRGBQUAD[idx].rgbRed = 0;
                        pRGBQUAD[idx].rgbGreen = 0;
                        pRGBQUAD[idx].rgbBlue = 0;
                    }
                }
            }

            Bitmap bm = new Bitmap(bitmapWidth, bitmapHeight, PixelFormat.Format32bppArgb);

            Graphics g = Graphics.FromImage(bm);
            {
                // GetHdc locks the Graphics until ReleaseHdc further down, so nothing may draw
                // through g in between.
                IntPtr hdcDest = g.GetHdc();
                IntPtr hdcSrc = CreateCompatibleDC(hdcDest);

                // ReSharper disable once InconsistentNaming
                IntPtr hOld = SelectObject(hdcSrc, new IntPtr(ipd.Handle));

                // A constant alpha of 0xff adds no overall fade, so only each pixel's own alpha
                // byte takes effect.
                BLENDFUNCTION blend = new BLENDFUNCTION(0, 0, 0xff, AC_SRC_ALPHA);
                AlphaBlend(hdcDest, 0, 0,
                           bitmapWidth,
                           bitmapHeight,
                           hdcSrc, 0, 0,
                           bitmapWidth,
                           bitmapHeight,
                           blend);

                SelectObject(hdcSrc, hOld);
                DeleteDC(hdcSrc);

                g.ReleaseHdc(hdcDest);
            }
            g.Dispose();
            return bm;
        }
        /// <summary>
        /// Builds the ARGB bitmap with SetPixel and leaves the source DIB untouched. Pixels whose
        /// alpha is 0 are skipped, so they keep the new bitmap's initial transparent black. For a
        /// picture that is not 32-bit, the result is an empty bitmap of the picture's size.
        /// </summary>
        public static Bitmap ConvertMSO(stdole.IPictureDisp ipd)
        {
            DIBSECTION dibSection = new DIBSECTION();

            GetObjectDIBSection(new IntPtr(ipd.Handle), Marshal.SizeOf(dibSection), ref dibSection);

            Int32 bitmapWidth = dibSection.dsBm.bmWidth;
            Int32 bitmapHeight = dibSection.dsBm.bmHeight;

            Bitmap bm = new Bitmap(bitmapWidth, bitmapHeight, PixelFormat.Format32bppArgb);


            unsafe
            {
                // DIB rows are usually stored bottom-up when biHeight is positive, so source row j
                // goes to target row biHeight - 1 - j.
                RGBQUAD* pRGBQUAD = (RGBQUAD*)dibSection.dsBm.bmBits;

                for (int i = 0; dibSection.dsBmih.biBitCount == 32 && i < dibSection.dsBmih.biWidth; i++)
                {
                    for (int j = 0; j < dibSection.dsBmih.biHeight; j++)
                    {
                        int idx = j * dibSection.dsBmih.biWidth + i;

                        if (pRGBQUAD[idx].rgbReserved == 0) continue;

                        // The colour bytes are copied as stored, next to the reserved byte, which
                        // becomes the alpha value.
                        bm.SetPixel(i, dibSection.dsBmih.biHeight - 1 - j, Color.FromArgb(pRGBQUAD[idx].rgbReserved,
                                                        pRGBQUAD[idx].rgbRed,
                                                        pRGBQUAD[idx].rgbGreen,
                                                        pRGBQUAD[idx].rgbBlue));

                    }
                }
            }

            return bm;
        }

    }
    /// <summary>
    /// Subclassing gives access to AxHost's protected static conversion helpers; the private
    /// constructor, which passes an empty CLSID string, keeps anyone from creating an instance.
    /// </summary>
    public class AxHostConverter : AxHost
    {
        private AxHostConverter() : base("") { }
        public static stdole.IPictureDisp ImageToPictureDisp(Image image)
        {
            return (stdole.IPictureDisp)GetIPictureDispFromPicture(image);
        }
        public static Image PictureDispToImage(stdole.IPictureDisp pictureDisp)
        {
            return AxHost.GetPictureFromIPicture(pictureDisp);
        }
        public static Bitmap PictureDispToBitmap(stdole.IPictureDisp pictureDisp)
        {
            // Copying into a new Bitmap gives a Bitmap result even when the converted Image is of
            // another Image type.
            return new Bitmap(AxHost.GetPictureFromIPicture(pictureDisp));
        }

    }
    public static class NetOfficeExtentions
    {
        /// <summary>
        /// Returns false for null and throws for anything that is not a MarshalByRefObject.
        /// Otherwise it reads the late-bound Class property, and any failure, such as an object
        /// without Class, counts as no match.
        /// </summary>
        public static bool Is(this object comProxy, OlObjectClass Type)
        {
            if (comProxy == null) return false;
            if (!(comProxy is MarshalByRefObject))
                throw new ArgumentException("Argument is not a COM proxy." + (comProxy != null ? "(" + comProxy.ToString() + ")" : ""));
            try
            {
                return ((OlObjectClass)NetOffice.Invoker.Default.PropertyGet(comProxy, "Class") == Type);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Compares the class name TypeDescriptor reports for the object with Type using
        /// String.Equals, which is ordinal and case-sensitive.
        /// </summary>
        public static bool Is(this object comProxy, String Type)
        {
            if (comProxy == null) return false;
            if (!(comProxy is MarshalByRefObject))
                throw new ArgumentException("Argument is not a COM proxy." + (comProxy != null ? "(" + comProxy.ToString() + ")" : ""));
            try
            {
                return String.Equals(TypeDescriptor.GetClassName(comProxy), Type);
            }
            catch
            {
                return false;
            }
        }
        public static object GetOlObject(this object comProxy, params OlObjectClass[] objectClass)
        {
            object obj = null;

            try
            {
                if (comProxy != null && objectClass != null)
                {
                    if (Marshal.IsComObject(comProxy))
                    {
                        // Any stops at the first class that matches.
                        if (objectClass.Where(c => comProxy.Is(c)).Any())
                        {
                            return comProxy;
                        }
                        else
                        {
                            obj = NetOffice.Invoker.Default.PropertyGet(comProxy, "Parent");
                            object result = GetOlObject(obj, objectClass);
                            if (ReferenceEquals(result, obj)) obj = null;
                            return result;
                        }

                    }


                }
                return null;
            }
            catch (Exception e)
            {
                Logger.Error(e);
                return null;
            }
            finally
            {
                if (obj != null && Marshal.IsComObject(obj))
                {
                    Marshal.ReleaseComObject(obj);
                }

            }
        }

        /// <summary>
        /// Returns window unchanged when it is already an Explorer wrapper, wraps it under parent
        /// when its Class is olExplorer, and otherwise returns null; a null window gives null.
        /// CastAsInspector follows the same steps for olInspector.
        /// </summary>
        public static Explorer CastAsExplorer(NetOffice.ICOMObject parent, object window)
        {
            Explorer explorer = default;
            explorer = window as Explorer;
            if (explorer == null && window.Is(OlObjectClass.olExplorer))
            {
                explorer = new Explorer(parent, window);
            }
            return explorer;
        }
        public static Inspector CastAsInspector(NetOffice.ICOMObject parent, object window)
        {
            Inspector inspector = default;
            inspector = window as Inspector;
            if (inspector == null && window.Is(OlObjectClass.olInspector))
            {
                inspector = new Inspector(parent, window);
            }
            return inspector;
        }
        /// <summary>
        /// Reads NetOffice.COMObject's private child list by reflection and returns that list
        /// object itself, not a copy. If the field is not found, the null-conditional returns null;
        /// obj is expected to derive from COMObject.
        /// </summary>
        public static List<NetOffice.ICOMObject> GetChildObjects(this NetOffice.ICOMObject obj)
        {
            if (obj != null)
            {
                Type type = typeof(NetOffice.COMObject);

                var field = type.GetField("_listChildObjects", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetField);
                return (List<NetOffice.ICOMObject>)field?.GetValue(obj);
            }
            return null;
        }
        /// <summary>
        /// Follows the same reflection steps on NetOffice.Core to return its private list of every
        /// proxy it tracks, or null when the field is not found.
        /// </summary>
        public static List<NetOffice.ICOMObject> GetGlobalProxyList(this NetOffice.Core Factory)
        {
            if (Factory != null)
            {
                Type type = typeof(NetOffice.Core);

                var field = type.GetField("_globalObjectList", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetField);


                return (List<NetOffice.ICOMObject>)field?.GetValue(Factory);
            }
            return null;
        }

    }
}
