/*
 * Scales logical pixel sizes to the current display DPI and uses the result to pick bitmaps from
 * the project resources by names of the form Name_WidthxHeight. It also converts GDI+ bitmaps and
 * packaged resource files into frozen WPF image sources, stores them in resource dictionaries, and
 * fetches shell icons for file paths. Size lookups flow from the DpiScaling overloads, which fill
 * a DpiScale, into GetBitmapFromResources(string, Size), which does the actual resource search.
 * Image conversion and icon failures are logged and yield null or leave the dictionary untouched
 * rather than throwing.
 */
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace UI.Dpi
{
    public static class ScaledGraphics
    {
        private static DpiScale DpiScaling(int Width, int Height)
        {
            return DpiScalingInternal(null, Width, Height);
        }
        public static DpiScale DpiScaling(this System.Windows.Forms.Form Context, int Width, int Height)
        { 
            return DpiScalingInternal(null, Width, Height);
        }
        /// <summary>
        /// 96 DPI is the 100% baseline, so at 144 DPI a 16x16 request becomes 24x24. Without a
        /// form, the DPI is read from a Graphics created for the desktop handle IntPtr.Zero.
        /// </summary>
        private static DpiScale DpiScalingInternal(System.Windows.Forms.Form Context, double Width, double Height)
        {
            var result = new DpiScale(Width, Height);
            float actualScaleX, actualScaleY;
            int defaultScale = 96;
            actualScaleX = actualScaleY = defaultScale;
            if (Context != null)
            {
                using (var gr = Context.CreateGraphics())
                {
                    actualScaleX = gr.DpiX;
                    actualScaleY = gr.DpiY;
                }
            }
            else
            {
                using (var gr = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
                {
                    actualScaleX = gr.DpiX;
                    actualScaleY = gr.DpiY;
                }
            }
            result.DpiX = actualScaleX;
            result.DpiY = actualScaleY;
            result.FinalSize = new System.Windows.Size(Width * actualScaleX / defaultScale, Height * actualScaleY / defaultScale);
            return result;
        }
        public static DpiScale DpiScaling(this System.Windows.Media.Visual Context, double Width, double Height)
        {
            // PresentationSource is null for a visual not connected to a presentation source, so
            // that case and a null visual fall back to the screen DPI.
            PresentationSource source = (Context != null) ? PresentationSource.FromVisual(Context) : null;
            if (source != null)
            {
                // TransformToDevice holds the device-pixel scale factor per axis; at 1.5 this
                // gives DpiX 144 and turns 16x16 into 24x24.
                return new DpiScale(Width, Height)
                {
                    DpiX = 96.0 * source.CompositionTarget.TransformToDevice.M11,
                    DpiY = 96.0 * source.CompositionTarget.TransformToDevice.M22,
                    FinalSize = new System.Windows.Size(Width * source.CompositionTarget.TransformToDevice.M11, Height * source.CompositionTarget.TransformToDevice.M22)
                };
            }
            return DpiScalingInternal(null, Width, Height);
        }
        public static Bitmap GetBitmapFromResources(this System.Windows.Media.Visual Context,
            string Name, int Width = 16, int Height = 16)
        {
            var scale = DpiScaling(Context, Width, Height);
            return GetBitmapFromResources(Name, scale.FinalSize);
        }
        public static Bitmap GetBitmapFromResources(this System.Windows.Forms.Form Context,
            string Name, int Width = 16, int Height = 16)
        {
            var scale = DpiScaling(Context, Width, Height);
            return GetBitmapFromResources(Name, scale.FinalSize);
        }
        public static Bitmap GetBitmapFromResources(string Name, int Width = 16, int Height = 16)
        {
            var scale = DpiScalingInternal(null, Width, Height);
            return GetBitmapFromResources(Name, scale.FinalSize);
        }
        public static Bitmap GetBitmapFromResources(string Name, System.Windows.Size Size)
        {
            // Tries the exact name first, e.g. "save_24x24". The size is formatted as a double, so
            // a fractional scaled size yields a name with a decimal part and falls to the search
            // below.
            if (Properties.Resources.ResourceManager.GetObject(string.Format("{0}_{1}x{2}", Name, Size.Width, Size.Height)) is Bitmap bmp)
                return bmp;

            var appropriats = new Dictionary<string, Bitmap>();
            var culture = System.Globalization.CultureInfo.CurrentUICulture;
            // Collects every bitmap in the UI-culture resource set, falling back to parent
            // cultures, whose key starts with Name and an underscore.
            foreach (System.Collections.DictionaryEntry res in Properties.Resources.ResourceManager.GetResourceSet(culture, true, true))
            {
                if (res.Key is string key && key.StartsWith(Name + "_"))
                {
                    if (res.Value is Bitmap val)
                    {
                        appropriats.Add(key, val);
                    }
                }
            }
            if (appropriats.Any())
            {
                // A single candidate is returned whatever its size.
                if (appropriats.Count() == 1)
                {
                    var f = appropriats.First();
                    return f.Value;
                }
                // Keys are sorted by their numeric width, largest first, so "save_32x32" sorts
                // before "save_8x8".
                var sorted = appropriats.OrderByDescending(e => ResourceWidth(e.Key));
                var first = sorted.First();
                Bitmap result = first.Value;
                int wi, he;
                // Walking from largest to smallest, the first entry narrower or shorter than the
                // request is returned; if none is, the loop ends on the smallest. With 32x32,
                // 16x16 and 8x8, a 24x24 request skips 32 and returns 16x16, while an 8x8 request
                // gets 8x8.
                foreach (var item in sorted)
                {
                    try
                    {
                        // Width is the text between the first underscore and the next x. A key
                        // with no x gives a negative length, so Substring throws; the empty catch
                        // swallows it, and the entry still becomes the current result.
                        var _i = item.Key.IndexOf('_') + 1;
                        var _l = item.Key.IndexOf('x', _i) - _i;
                        if (int.TryParse(item.Key.Substring(_i, _l), out wi))
                        {
                            if (wi < Size.Width) return item.Value;
                        }
                        // Height is the text after that x up to the end of the key.
                        var __i = item.Key.IndexOf('x', _i) + 1;
                        var __l = item.Key.Length - __i;
                        if (int.TryParse(item.Key.Substring(__i, __l), out he))
                        {
                            if (he < Size.Height) return item.Value;
                        }
                    }
                    catch { }
                    result = item.Value;
                }
                return result;
            }

            return null;
        }
        private static int ResourceWidth(string key)
        {
            var i = key.IndexOf('_') + 1;
            var x = key.IndexOf('x', i);
            // Keys without a parsable width sort as 0, that is, last.
            return x > i && int.TryParse(key.Substring(i, x - i), out int w) ? w : 0;
        }
        public static void SetResourceImage(this System.Windows.FrameworkElement element, string name, string fileName)
        {
            element.Resources.SetResourceImage(name, fileName);
        }
        public static void SetResourceImage(this ResourceDictionary resources, string name, string fileName)
        {
            try
            {
                BitmapImage bi = new BitmapImage();
                bi.BeginInit();
                // Pack URI into the Resources folder of the UI assembly; any exception is logged,
                // and the dictionary then keeps its previous entry.
                bi.UriSource = new Uri("pack://application:,,,/UI;component/Resources/" + fileName);
                bi.EndInit();
                resources[name] = bi;
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.Error, ex);
            }
        }
        public static void SetResourceImage(this System.Windows.FrameworkElement element, string name, Bitmap bitmap)
        {
            element.Resources.SetResourceImage(name, bitmap);
        }
        public static void SetResourceImage(this ResourceDictionary resources, string name, Bitmap bitmap)
        {
            try
            {
                // A null bitmap leaves any existing entry under name untouched.
                if (bitmap == null) return;
                using (MemoryStream stream = new MemoryStream())
                {
                    bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);

                    BitmapImage img = new BitmapImage();
                    stream.Position = 0;
                    img.BeginInit();
                    img.StreamSource = stream;
                    // OnLoad decodes the whole image during EndInit, so the stream can be disposed
                    // when the using block ends. Freezing then makes the image read-only and
                    // usable from other threads.
                    img.CacheOption = BitmapCacheOption.OnLoad;
                    img.EndInit();
                    if (img.CanFreeze)
                        img.Freeze();

                    resources[name] = img;
                }
            }
            catch(Exception ex)
            {
                Logger.OnError(LogLevel.Error, ex);
            }
        }
        public static BitmapSource GetImageSource(Bitmap bitmap)
        {
            // Uses the same PNG round-trip as SetResourceImage but returns the frozen image
            // instead of storing it; errors are logged as warnings and give null.
            if (bitmap == null) return null;
            try
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);

                    BitmapImage img = new BitmapImage();
                    stream.Position = 0;
                    img.BeginInit();
                    img.StreamSource = stream;
                    img.CacheOption = BitmapCacheOption.OnLoad;
                    img.EndInit();
                    if (img.CanFreeze)
                        img.Freeze();
                    return img;
                }
            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.Warning, ex);
            }
            return null;
        }
        public static BitmapSource GetImageSource(string FileName)
        {
            try
            {
                // Loads from the UI assembly's Resources folder by pack URI and freezes the result
                // when possible; failures are logged as warnings and give null.
                BitmapImage bi = new BitmapImage();
                bi.BeginInit();
                bi.CacheOption = BitmapCacheOption.Default;
                bi.UriSource = new Uri("pack://application:,,,/UI;component/Resources/" + FileName);
                bi.EndInit();
                if (bi.CanFreeze)
                    bi.Freeze();
                return bi;
            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.Warning, ex);
            }
            return null;
        }
        public static BitmapSource GetIcon(string strPath, bool bSmall)
        {
            IntPtr icon = IntPtr.Zero;
            try
            {
                var info = new Interop.SHFILEINFO(true);
                int cbFileInfo = System.Runtime.InteropServices.Marshal.SizeOf(info);
                Interop.SHGFI flags;
                // UseFileAttributes lets the shell choose the icon from the path and the given
                // attributes without the file having to exist; SmallIcon selects the small size.
                if (bSmall)
                    flags = Interop.SHGFI.Icon | Interop.SHGFI.SmallIcon | Interop.SHGFI.UseFileAttributes;
                else
                    flags = Interop.SHGFI.Icon | Interop.SHGFI.UseFileAttributes;

                Interop.SHGetFileInfo(strPath, 256, out info, (uint)cbFileInfo, flags);
                icon = info.hIcon;

                // No icon handle means null is returned; the finally block still runs.
                if (IntPtr.Zero == icon)
                    return null;

                return Imaging.CreateBitmapSourceFromHIcon(icon,
                    Int32Rect.Empty,
                    BitmapSizeOptions.FromEmptyOptions());
            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.Warning, ex);
            }
            finally
            {
                // Releases the icon handle on every exit path, including the early return and
                // exceptions.
                Interop.DestroyIcon(icon);
            }
            return null;
        }
    }
    /// <summary>
    /// Holds the result of a DPI calculation: the constructor records the requested size, and the
    /// DpiScaling methods fill in the measured DPI and the scaled FinalSize.
    /// </summary>
    public class DpiScale
    {
        public System.Windows.Size OriginalSize;
        public System.Windows.Size FinalSize;
        public double DpiX;
        public double DpiY;

        public DpiScale(double Width, double Height)
        {
            OriginalSize = new System.Windows.Size(Width, Height);
        }
    }
}
