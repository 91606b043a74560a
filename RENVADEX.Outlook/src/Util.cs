/*
 * Helpers for the Outlook add-in that connect Outlook and Word COM objects, WPF rendering and the
 * ticket server behind Globals.CurrentServer. Icon helpers first ask Office for a built-in image
 * through the active window's CommandBars, then fall back to bundled resources or to WPF vector
 * styles rendered into PNG-backed bitmaps. Item helpers find the Outlook item behind a ribbon
 * control's context (explorer, inspector, selection, conversation or contact card) and register
 * each COM wrapper they create with the caller's DisposableTracker so the caller can release it.
 * TagLookup builds a TagContext of lazily computed variables and replaces <...> tags in a
 * Word-edited mail body. It also runs CDATA blocks through a PowerShell runspace, expands tags in
 * the subject and recipients, and bookmarks sensitive values, which MaskSensitiveInformation later
 * overwrites with asterisks. The remaining methods build Office ribbon menu XML, and the dynamic
 * menus are kept in a dictionary cache guarded by a lock.
 */
using RENVADEX.Core;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.SOAP.Remedy.CHG;
using RENVADEX.Core.SOAP.Remedy.HPD;
using RENVADEX.Core.SOAP.Remedy.PBM;
using RENVADEX.Core.SOAP.Remedy.TMS;
using RENVADEX.Core.SOAP.Remedy.WOI;
using RENVADEX.Core.Tags;
using RENVADEX.Office.Utilities;
using RENVADEX.Outlook.Api;
using RENVADEX.Outlook.ViewModel;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Utilities.Logging;
using GalaSoft.MvvmLight.Messaging;
using libMSO;
using NetOffice.OfficeApi;
using NetOffice.OfficeApi.Enums;
using NetOffice.OutlookApi;
using NetOffice.OutlookApi.Enums;
using NetOffice.WordApi;
using PSTaskDialog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using RENVADEX.Shared.Utilities.Logging;
using WdRange = NetOffice.WordApi.Range;
using Size = System.Windows.Size;
using Color = System.Windows.Media.Color;
using ColorConverter = System.Windows.Media.ColorConverter;
using Image = System.Drawing.Image;
using Style = System.Windows.Style;
using ContentControl = System.Windows.Controls.ContentControl;
using MessageBox = System.Windows.Forms.MessageBox;
using Clipboard = System.Windows.Forms.Clipboard;
using Inspector = NetOffice.OutlookApi.Inspector;
using Explorer = NetOffice.OutlookApi.Explorer;
using Selection = NetOffice.OutlookApi.Selection;
using Exception = System.Exception;
using Action = System.Action;
using System.Windows.Media.Animation;
using RENVADEX.Outlook.Properties;

namespace RENVADEX.Outlook
{
    internal class Util
    {
        /// <summary>
        /// Loaded on the first vector-icon render and reused after that; GetFromVectorIcon consults
        /// it only when the WPF application's own resources have no style with the requested name.
        /// </summary>
        public static ResourceDictionary IconResourcesDictionary;
        /// <summary>
        /// Shows the form modally, owned by Outlook's active window so it stays above Outlook. If
        /// there is no add-in, application or active window, the owner stays null and the form is
        /// shown without an owner. The COM window object is disposed in finally, once the
        /// OfficeWin32Window wrapper has been built from it.
        /// </summary>
        public static DialogResult ShowDialog(Form form)
        {
            UI.OfficeWin32Window owner = null;
            object oWindow = null;
            try
            {
                oWindow = Globals.ThisAddIn?.Application?.ActiveWindow();
                if (oWindow != null) {
                    owner = new UI.OfficeWin32Window(oWindow);
                }
            }
            finally
            {
                (oWindow as IDisposable)?.Dispose();
            }
            return form.ShowDialog(owner);
        }

        /// <summary>
        /// Non-modal counterpart of ShowDialog. A form that is already visible is only focused, so
        /// calling this again neither shows nor re-parents it.
        /// </summary>
        public static void Show(Form form)
        {
            if (form.Visible) {
                form.Focus();
            } else {
                UI.OfficeWin32Window owner = null;
                object oWindow = null;
                try
                {
                    oWindow = Globals.ThisAddIn?.Application?.ActiveWindow();
                    if (oWindow != null) {
                        owner = new UI.OfficeWin32Window(oWindow);
                    }
                }
                finally
                {
                    (oWindow as IDisposable)?.Dispose();
                }
                form.Show(owner);
            }
        }

        /// <summary>
        /// Gets a built-in Office icon as an IPictureDisp by calling GetImageMso, late-bound, on
        /// the CommandBars of the active window, falling back to the active explorer and then the
        /// active inspector. Returns null for a blank name, a missing add-in or application, when
        /// no CommandBars object could be built, or on any exception, which is logged at Info
        /// level. The CommandBars wrapper is disposed in finally; the picture itself is returned to
        /// the public overloads, which release it.
        /// </summary>
        private static stdole.IPictureDisp GetImageMsoPictureDisp(string Name, Size Size)
        {
            CommandBars oCommandBar = null;
            try
            {
                if (string.IsNullOrWhiteSpace(Name)) {
                    return null;
                }
                if (Globals.ThisAddIn == null || Globals.ThisAddIn.Application == null) {
                    return null;
                }

                object oWindow = null;
                try
                {
                    oWindow = Globals.ThisAddIn.Application?.ActiveWindow();
                    if (oWindow == null) {
                        oWindow = Globals.ThisAddIn.Application?.ActiveExplorer();
                    }
                    if (oWindow == null) {
                        oWindow = Globals.ThisAddIn.Application?.ActiveInspector();
                    }
                    // oWindow is typed only as object, so CommandBars is read by name through the
                    // NetOffice invoker. A failure here is logged and leaves oCommandBar null, so
                    // the method returns null just below.
                    oCommandBar = new CommandBars(Globals.ThisAddIn.Application, NetOffice.Invoker.Default.PropertyGet(oWindow, "CommandBars"));
                }
                catch (Exception ex)
                {
                    Logger.Info(ex);
                }
                finally
                {
                    (oWindow as IDisposable)?.Dispose();
                }

                if (oCommandBar == null) {
                    return null;
                }
                // Size is the DPI-scaled final size from the public overloads, not the logical
                // size the caller asked for. The result is null-checked and cast, so an unexpected
                // COM type also ends as null.
                object imageObj = NetOffice.Invoker.Default.SingleMethodReturn(oCommandBar, "GetImageMso", new object[] {Name, Size.Width, Size.Height});
                if (imageObj != null) return imageObj as stdole.IPictureDisp;
            }
            catch (Exception ex)
            {
                Logger.Info(ex);
            }
            finally
            {
                oCommandBar?.Dispose();
            }
            return null;
        }

        /// <summary>
        /// The Visual and Form overloads differ only in where DpiScaling takes its DPI context
        /// from. Both pass the scaled FinalSize to the private overload and return the raw picture
        /// without converting it.
        /// </summary>
        public static stdole.IPictureDisp GetImageMsoPictureDisp(Visual Context, string Name, int Width = 16, int Height = 16)
        {
            UI.Dpi.DpiScale Scale = UI.Dpi.ScaledGraphics.DpiScaling(Context, Width, Height);
            return GetImageMsoPictureDisp(Name, Scale.FinalSize);
        }

        public static stdole.IPictureDisp GetImageMsoPictureDisp(Form Context, string Name, int Width = 16, int Height = 16)
        {
            UI.Dpi.DpiScale Scale = UI.Dpi.ScaledGraphics.DpiScaling(Context, Width, Height);
            return GetImageMsoPictureDisp(Name, Scale.FinalSize);
        }

        /// <summary>
        /// Casting null to Form selects the Form overload, so DPI scaling runs with no window as
        /// context.
        /// </summary>
        public static Bitmap GetImageMso(string Name, int Width = 16, int Height = 16)
        {
            return GetImageMso((Form)null, Name, Width, Height);
        }

        /// <summary>
        /// Returns the Office icon as a Bitmap. If Office cannot supply it, looks up a resource
        /// bitmap with the same name at the same scaled size. The COM picture is released in
        /// finally on both paths; by then ConvertMSO has already produced the managed bitmap.
        /// </summary>
        public static Bitmap GetImageMso(Visual Context, string Name, int Width = 16, int Height = 16)
        {
            stdole.IPictureDisp imageObj = null;
            try
            {
                UI.Dpi.DpiScale Scale = UI.Dpi.ScaledGraphics.DpiScaling(Context, Width, Height);
                imageObj = GetImageMsoPictureDisp(Name, Scale.FinalSize);
                if (imageObj == null)
                {
                    return UI.Dpi.ScaledGraphics.GetBitmapFromResources(Name, Scale.FinalSize);
                }
                return IPictureDispConverter.ConvertMSO(imageObj);
            }
            finally
            {
                if (imageObj != null) {
                    Marshal.ReleaseComObject(imageObj);
                }
            }
        }

        /// <summary>
        /// WinForms twin of the Visual overload above, with the same fallback and release order; a
        /// change to one should be made to the other.
        /// </summary>
        public static Bitmap GetImageMso(Form Context, string Name, int Width = 16, int Height = 16)
        {
            stdole.IPictureDisp imageObj = null;
            try
            {
                UI.Dpi.DpiScale Scale = UI.Dpi.ScaledGraphics.DpiScaling(Context, Width, Height);
                imageObj = GetImageMsoPictureDisp(Name, Scale.FinalSize);
                if (imageObj == null)
                {
                    return UI.Dpi.ScaledGraphics.GetBitmapFromResources(Name, Scale.FinalSize);
                }
                return IPictureDispConverter.ConvertMSO(imageObj);
            }
            finally
            {
                if (imageObj != null) {
                    Marshal.ReleaseComObject(imageObj);
                }
            }
        }

        /// <summary>
        /// The converter takes an Image, so the icon is first added to a temporary ImageList and
        /// read back as its first image. Errors are logged and give null.
        /// </summary>
        private static stdole.IPictureDisp GetImage(System.Drawing.Icon icon)
        {
            stdole.IPictureDisp imageObj = null;
            try
            {
                imageObj = AxHostConverter.ImageToPictureDisp(new ImageList() { Images = { icon } }.Images[0]);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }

            return imageObj;

        }

        /// <summary>
        /// Converts a GDI+ image to an IPictureDisp for Office callbacks; on failure the error is
        /// logged and null is returned rather than thrown.
        /// </summary>
        public static stdole.IPictureDisp GetImage(Image image)
        {
            try
            {
                return AxHostConverter.ImageToPictureDisp(image);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return null;
            }

        }

        /// <summary>
        /// The color string is parsed by WPF's ColorConverter, so named colors and hex forms such
        /// as "#FF0080FF" are accepted. An unparseable string throws here, outside the renderer's
        /// try block, so the caller sees the exception.
        /// </summary>
        public static Bitmap GetFromVectorIcon(Visual Context, string Name, int Width = 16, int Height = 16, string color = null, object dataContext = null)
        {
            UI.Dpi.DpiScale Scale = UI.Dpi.ScaledGraphics.DpiScaling(Context, Width, Height);
            Color? c = null;
            if (color != null) {
                c = (Color)ColorConverter.ConvertFromString(color);
            }
            return GetFromVectorIcon(Name, Scale, c, dataContext);
        }

        /// <summary>
        /// Form-context counterpart of the Visual overload: same color parsing, same failure on a
        /// bad color string, and same hand-off to the private renderer.
        /// </summary>
        public static Bitmap GetFromVectorIcon(Form Context, string Name, int Width = 16, int Height = 16, string color = null, object dataContext = null)
        {
            UI.Dpi.DpiScale Scale = UI.Dpi.ScaledGraphics.DpiScaling(Context, Width, Height);
            Color? c = null;
            if (color != null) {
                c = (Color)ColorConverter.ConvertFromString(color);
            }
            return GetFromVectorIcon(Name, Scale, c, dataContext);
        }

        /// <summary>
        /// Renders a WPF icon style into a System.Drawing.Bitmap. Returns null when the pack URI
        /// scheme is not yet registered or when setting up the control throws. A name without a dot
        /// gets the "IconStyle." prefix, so "Save" looks up "IconStyle.Save" while "Custom.Save" is
        /// used as given. The style is looked up in the WPF application's resources first and then
        /// in the Icons.xaml dictionary. An unknown name leaves the style null and renders an
        /// unstyled control.
        /// </summary>
        private static Bitmap GetFromVectorIcon(string Name, UI.Dpi.DpiScale Scale, Color? color, object dataContext)
        {
            // The pack scheme is known only once WPF's packaging support has been loaded; without
            // it the pack Uri for the icon dictionary below could not be resolved, so nothing is
            // rendered.
            if (UriParser.IsKnownScheme("pack"))
            {
                if (IconResourcesDictionary == null)
                {
                    IconResourcesDictionary = new ResourceDictionary() { Source = new Uri("pack://application:,,,/UI;component/Styles/Icons.xaml", UriKind.RelativeOrAbsolute) };
                }

                ContentControl MyContentControl = new ContentControl();
                RenderTargetBitmap MyBitmap;
                BitmapEncoder MyEncoder;
                try
                {
                    if (!Name.Contains(".")) {
                        Name = "IconStyle." + Name;
                    }
                    var style = Globals.ThisAddIn.WpfApplicationInstance.TryFindResource(Name) as Style;
                    if (style == null && IconResourcesDictionary.Contains(Name)) {
                        style = IconResourcesDictionary[Name] as Style;
                    }
                    MyContentControl.Style = style;
                    
                    if (color != null && color.HasValue) {
                        MyContentControl.Foreground = new SolidColorBrush(color.Value);
                    }

                    MyContentControl.Background = new SolidColorBrush(Color.FromArgb(255, 255, 0, 0));
                }
                catch (Exception ex)
                {
                    Logger.Error(ex);
                    return null;
                }
                if (dataContext != null) {
                    MyContentControl.DataContext = dataContext;
                }
                // Layout uses the logical OriginalSize, while the bitmap uses the pixel FinalSize
                // together with the DPI values from the same scale. RenderTargetBitmap maps
                // logical units to pixels through that DPI, so the three values must come from one
                // DpiScale. For example, if FinalSize equals OriginalSize times DpiX/96, a 16x16
                // icon at 144 DPI fills a 24x24 bitmap.
                MyContentControl.Measure(new Size(Scale.OriginalSize.Width, Scale.OriginalSize.Height));
                MyContentControl.Arrange(new Rect(new Size(Scale.OriginalSize.Width, Scale.OriginalSize.Height)));

                MyBitmap = new RenderTargetBitmap((int)Scale.FinalSize.Width, (int)Scale.FinalSize.Height, (double)Scale.DpiX, (double)Scale.DpiY,
                    PixelFormats.Pbgra32);
                MyBitmap.Render(MyContentControl);

                // The WPF bitmap is encoded to PNG in memory and decoded again as a GDI+ Bitmap.
                // This is how the image crosses from WPF to WinForms and Office, and it keeps the
                // alpha channel of the Pbgra32 render.
                MyEncoder = new PngBitmapEncoder();
                MyEncoder.Frames.Add(BitmapFrame.Create(MyBitmap));
                using (var Mymemoryener = new MemoryStream())
                {
                    MyEncoder.Save(Mymemoryener);
                    return new Bitmap(Mymemoryener);
                }
            }
            else return null;
        }

        /// <summary>
        /// Takes a snapshot of an element at device resolution. Returns null for a null element or
        /// one with no layout size yet. The scale comes from the presentation source's
        /// TransformToDevice; a detached element falls back to 96 DPI. Example: a 100.5 x 20
        /// element at 125% has M11 = M22 = 1.25, giving ceil(125.625) x 25 = 126 x 25 pixels at 120
        /// DPI.
        /// </summary>
        public static RenderTargetBitmap RenderBitmap(FrameworkElement element)
        {
            if (element == null || element.ActualWidth <= 0 || element.ActualHeight <= 0)
                return null;

            double dpiX;
            double dpiY;
            double scaleX;
            double scaleY;

            PresentationSource source = PresentationSource.FromVisual(element);
            if (source != null) {
                scaleX = source.CompositionTarget.TransformToDevice.M11;
                scaleY = source.CompositionTarget.TransformToDevice.M22;
                dpiX = 96.0 * source.CompositionTarget.TransformToDevice.M11;
                dpiY = 96.0 * source.CompositionTarget.TransformToDevice.M22;
            } else {
                scaleX = 1.0;
                scaleY = 1.0;
                dpiX = 96.0;
                dpiY = 96.0;
            }

            var bitmap = new RenderTargetBitmap((int)Math.Ceiling(element.ActualWidth * scaleX),
                                                (int)Math.Ceiling(element.ActualHeight * scaleY),
                                                dpiX,
                                                dpiY,
                                                PixelFormats.Pbgra32);

            bitmap.Render(element);
            // A frozen bitmap is read-only and can be used from other threads, for example when it
            // is handed to a different dispatcher.
            if (bitmap.CanFreeze) {
                bitmap.Freeze();
            }

            return bitmap;
        }

        /// <summary>
        /// Returns the text under the cursor of the mail's Word editor. A non-empty selection is
        /// returned trimmed. With a bare caret, the range is first extended by one character. If
        /// that character is a letter, digit, '.', '@' or '-', the range is widened by whole words
        /// on both sides, across those joining marks, so a dotted ID or an e-mail address is picked
        /// up whole. Returns null when there is no inspector, when the inspector is not Word-based,
        /// when the selection is null, or on an exception, which is logged as a warning.
        /// </summary>
        public static string GetSelectedWord(DisposableTracker comTracker, MailItem oMail)
        {
            try
            {
                Inspector oInsp = oMail?.GetInspector as Inspector;
                if (oInsp == null) {
                    return null;
                }

                if (oInsp.IsWordMail())
                {
                    Document WordDoc = oInsp.WordEditor as Document;
                    if (WordDoc.Application.Selection != null)
                    {
                        WdRange MySelection = WordDoc.Application.Selection.Range;
                        // A collapsed Word range has empty Text, so this branch is taken only for
                        // a real selection.
                        if (MySelection != null && !string.IsNullOrEmpty(MySelection.Text)) {
                            return MySelection.Text.Trim();
                        }

                        MySelection.MoveEnd(NetOffice.WordApi.Enums.WdUnits.wdCharacter, 1);
                        if (MySelection != null && !string.IsNullOrWhiteSpace(MySelection.Text) && Regex.IsMatch(MySelection.Text, @"^[a-zA-Z0-9.@-]+$"))
                        {
                            ExpendStartRange(MySelection);
                            ExpendEndRange(MySelection);
                        }

                        return MySelection.Text.Trim(new char[] { '\r', '\n', ' ', '.', '@', ')', '(', '[', ']' }).Trim();

                    }
                }
            } catch (Exception ex){ Logger.Write(LogLevel.Warning, ex); }

            return null;
        }

        /// <summary>
        /// Splits the current line into fields. In a table, returns the cells of the first selected
        /// row. Otherwise takes the first selected paragraph and chooses one separator in this
        /// order: tab, pipe, a comma when there are more than two, a semicolon when there is more
        /// than one, a double space, a single space. For example, "A, B, C" has only two commas, so
        /// it is split on spaces into "A,", "B,", "C". Returns null for a blank paragraph, a
        /// non-Word inspector or on an exception.
        /// </summary>
        public static string[] GetSelectedLine(DisposableTracker comTracker, MailItem oMail)
        {
            try
            {
                Inspector oInsp = oMail.GetInspector as Inspector;
                if (oInsp == null) {
                    return null;
                }

                if (oInsp.IsWordMail())
                {
                    Document WordDoc = oInsp.WordEditor as Document;
                    if (WordDoc.Application.Selection != null)
                    {
                        if (WordDoc.Application.Selection.Tables.Count > 0)
                        {
                            List<string> cells = new List<string>();
                            foreach (Cell cell in WordDoc.Application.Selection.Rows.First.Cells) {
                                if (cell != null && cell.Range != null) {
                                    // A Word cell's Range.Text ends with the two-character
                                    // end-of-cell mark "\r\a". Dropping the last character leaves
                                    // "\r", which Trim then removes, so only the cell's content
                                    // remains.
                                    cells.Add(cell.Range.Text.Substring(0, cell.Range.Text.Length - 1).Trim());
                                } else {
                                    cells.Add(string.Empty);
                                }
                            }
                            return cells.ToArray();
                        }
                        else
                        {
                            string MySelection = WordDoc.Application.Selection.Paragraphs.First.Range.Text;
                            if (!string.IsNullOrWhiteSpace(MySelection))
                            {
                                if (MySelection.Contains('\t')) {
                                    return MySelection.Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToArray();
                                }
                                if (MySelection.Contains('|')) {
                                    return MySelection.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToArray();
                                } if (MySelection.Contains(",") && MySelection.Count(x => x == ',') > 2) {
                                    return MySelection.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToArray();
                                } if (MySelection.Contains(';') && MySelection.Count(x => x == ';') > 1) {
                                    return MySelection.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToArray();
                                } if (MySelection.Contains("  ")) {
                                    return MySelection.Split(new string[] { "  " }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToArray();
                                } if (MySelection.Contains(' ')) {
                                    return MySelection.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToArray();
                                } else {
                                    // This single element is not trimmed, so it still carries the
                                    // paragraph's trailing "\r".
                                    return new string[] { MySelection };
                                }
                            }
                        }
                    }
                }
            } catch (Exception ex) { Logger.Write(LogLevel.Warning, ex); }

            return null;
        }

        /// <summary>
        /// Moves the range start back by words while the text is joined by '.', '@' or '-'. If the
        /// range already begins with a joiner, the next step moves one word back. Otherwise, when
        /// the character before the range is a joiner, it moves two word units back, past the
        /// joiner and the text in front of it. Recursion continues only while the word before the
        /// joiner is non-blank and longer than one character. Example: a range on "def" in
        /// "abc.def" sees '.' before it, then "abc", and so recurses with -2 to start at "abc".
        /// </summary>
        public static void ExpendStartRange(WdRange wdRange, int count = -1)
        {
            wdRange.MoveStart(NetOffice.WordApi.Enums.WdUnits.wdWord, count);
            WdRange NextWdRange;
            int nextCount;
            if (!string.IsNullOrWhiteSpace(wdRange.Text) && (wdRange.Text.StartsWith(".") || wdRange.Text.StartsWith("@") || wdRange.Text.StartsWith("-"))) {
                NextWdRange = wdRange;
                nextCount = -1;
            } else {
                NextWdRange = wdRange.Previous(NetOffice.WordApi.Enums.WdUnits.wdCharacter);
                nextCount = -2;
            }

            if (NextWdRange != null && !string.IsNullOrWhiteSpace(NextWdRange.Text) && (NextWdRange.Text.StartsWith(".") || NextWdRange.Text.StartsWith("@") || NextWdRange.Text.StartsWith("-")))
            {
                NextWdRange = NextWdRange.Previous(NetOffice.WordApi.Enums.WdUnits.wdWord);
                if (NextWdRange != null && !string.IsNullOrWhiteSpace(NextWdRange.Text) && NextWdRange.Text.Length > 1) {
                    ExpendStartRange(wdRange, nextCount);
                }
            }
        }

        /// <summary>
        /// Mirror of ExpendStartRange for the end of the range: it grows forward by words while the
        /// range ends with, or is followed by, '.', '@' or '-', and the word after the joiner is
        /// longer than one character. Called after the start has been widened, so one range ends up
        /// spanning the whole token.
        /// </summary>
        public static void ExpendEndRange(WdRange wdRange, int count = 1)
        {
            wdRange.MoveEnd(NetOffice.WordApi.Enums.WdUnits.wdWord, count);
            WdRange NextWdRange;
            int nextCount;

            if (!string.IsNullOrWhiteSpace(wdRange.Text) && (wdRange.Text.EndsWith(".") || wdRange.Text.EndsWith("@") || wdRange.Text.EndsWith("-"))) {
                NextWdRange = wdRange;
                nextCount = 1;
            } else {
                NextWdRange = wdRange.Next(NetOffice.WordApi.Enums.WdUnits.wdCharacter);
                nextCount = 2;
            }

            if (NextWdRange != null && !string.IsNullOrWhiteSpace(NextWdRange.Text) && (NextWdRange.Text.EndsWith(".") || NextWdRange.Text.EndsWith("@") || NextWdRange.Text.EndsWith("-")))
            {
                NextWdRange = NextWdRange.Next(NetOffice.WordApi.Enums.WdUnits.wdWord);
                if (NextWdRange != null && !string.IsNullOrWhiteSpace(NextWdRange.Text) && NextWdRange.Text.Length > 1) {
                    ExpendEndRange(wdRange, nextCount);
                }
            }
        }

        /// <summary>
        /// Used case-insensitively everywhere in this class. It has no anchors, so it finds an
        /// address inside longer text, and Match returns only the address part.
        /// </summary>
        public static string mailRegexString = "[A-Z0-9._%+-]+@[A-Z0-9.-]+\\.[A-Z]{2,4}";

        /// <summary>
        /// A new Regex is built on each call. A null input makes IsMatch throw, and the catch turns
        /// that into false.
        /// </summary>
        public static bool IsEmailMatch(string input)
        {
            try
            {
                Regex mailRegex = new Regex(mailRegexString, RegexOptions.IgnoreCase);
                return mailRegex.IsMatch(input);
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Returns an empty string when the text has no address, because a failed Match has an
        /// empty Value. Null comes back only when matching throws, as with null input.
        /// </summary>
        public static string EmailMatch(string input)
        {
            try
            {
                Regex mailRegex = new Regex(mailRegexString, RegexOptions.IgnoreCase);
                return mailRegex.Match(input).Value;
            }
            catch { }
            return null;
        }

        /// <summary>
        /// True only for a MailItem whose Sent flag is set. Drafts, other item types and unresolved
        /// contexts give false.
        /// </summary>
        public static bool IsValidMailItem(DisposableTracker comTracker, IRibbonControl control)
        {
            MailItem oMail = GetOlItem(comTracker, control) as MailItem;
            return oMail != null && oMail.Sent;
        }

        /// <summary>
        /// Dispatches on the runtime type; any other object gives null. Only the ribbon-control
        /// path creates wrappers and registers them with comTracker.
        /// </summary>
        public static object GetOlItem(DisposableTracker comTracker, object obj)
        {
            if (obj is Explorer) {
                return GetOlItem((Explorer)obj);
            } if (obj is Inspector) {
                return GetOlItem((Inspector)obj);
            } if (obj is IRibbonControl) {
                return GetOlItem(comTracker, (IRibbonControl)obj);
            }
            return null;
        }

        /// <summary>
        /// Returns null when the explorer has no selection; otherwise the single-item rules of the
        /// Selection overload apply.
        /// </summary>
        public static object GetOlItem(Explorer explorer)
        {
            Selection MySelection = explorer.Selection;
            if (MySelection != null) {
                return GetOlItem(MySelection);
            }
            return null;
        }

        public static object GetOlItem(Inspector oInsp)
        {
            return oInsp.CurrentItem;
        }

        /// <summary>
        /// Resolves a selection only when it holds exactly one entry. Outlook collections start at
        /// index 1. A Conversation entry is replaced by its first root item, so conversation view
        /// still yields a mail. Empty or multiple selections give null.
        /// </summary>
        public static object GetOlItem(Selection selection)
        {
            if (selection.Count == 1)
            {
                if (selection[1] is Conversation) {
                    return GetOlItem(selection[1] as Conversation);
                } 
                return selection[1];
            }

            return null;
        }

        /// <summary>
        /// The loop returns on its first iteration, so the result is the first root item of the
        /// conversation, or null when the conversation is null or has no root items.
        /// </summary>
        public static object GetOlItem(Conversation conv)
        {
            if (conv != null)
            {
                foreach (object item in conv.GetRootItems()) {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Looks up an existing Api.Inspector in Globals.ThisAddIn.Inspectors whose underlying
        /// object has the same hash code as comProxy, and reuses it. Otherwise it creates a new
        /// wrapper around comProxy and registers it with comTracker. This method does not add the
        /// new wrapper to the add-in's Inspectors list, so a later call with the same proxy creates
        /// another wrapper.
        /// </summary>
        public static Api.Inspector GetApiInspector(DisposableTracker comTracker, object comProxy)
        {
            if (comProxy == null) return null;
            var hash = comProxy.GetHashCode();
            Api.Inspector Inspector = Globals.ThisAddIn.Inspectors.Where(i => hash == i.UnderlyingObject.GetHashCode()).FirstOrDefault();
                if (Inspector != null)
                return Inspector;

            Inspector = new Api.Inspector(Globals.ThisAddIn.Application, comProxy);
            comTracker?.Add(Inspector);

            return Inspector;
        }

        /// <summary>
        /// Resolves the Outlook item for a ribbon callback by testing the control's context for an
        /// explorer, an inspector, a selection, a conversation and a contact card, in that order.
        /// Each wrapper built around the context is added to comTracker so the caller disposes it.
        /// Any exception, such as a null control, is logged at Debug level and gives null, as does
        /// an unrecognized context.
        /// </summary>
        public static object GetOlItem(DisposableTracker comTracker, IRibbonControl control)
        {
            try
            {
                if (control.Context.Is(OlObjectClass.olExplorer))
                {
                    Explorer MyOlObj = new Explorer(Globals.ThisAddIn.Application, control.Context);
                    comTracker?.Add(MyOlObj);
                    return GetOlItem(MyOlObj);
                }

                if (control.Context.Is(OlObjectClass.olInspector))
                {
                    Inspector MyOlObj = new Inspector(Globals.ThisAddIn.Application, control.Context);
                    comTracker?.Add(MyOlObj);
                    return GetOlItem(MyOlObj);
                }

                if (control.Context.Is(OlObjectClass.olSelection))
                {
                    Selection MyOlObj = new Selection(Globals.ThisAddIn.Application, control.Context);
                    comTracker?.Add(MyOlObj);
                    return GetOlItem(MyOlObj);
                }

                if (control.Context.Is(OlObjectClass.olConversation))
                {
                    Conversation MyOlObj = new Conversation(Globals.ThisAddIn.Application, control.Context);
                    comTracker?.Add(MyOlObj);
                    return GetOlItem(MyOlObj);
                }

                // A contact-card context carries no Outlook item, so the item is taken from the
                // active window instead. If that window is an Inspector, its current item is used;
                // if it is an Explorer, its single selection is used. The resulting item is also
                // registered for disposal.
                if (control.Context.Is("IMsoContactCard"))
                {
                    object oWindow = Globals.ThisAddIn?.Application?.ActiveWindow();
                    if (oWindow is IDisposable disposableWindow) {
                        comTracker?.Add(disposableWindow);
                    }
                    if (oWindow != null)
                    {
                        if (oWindow is Inspector)
                        {
                            var oFace = GetOlItem(oWindow as Inspector);
                            comTracker?.Add(oFace as IDisposable);
                            return oFace;
                        }
                        if (oWindow is Explorer)
                        {
                            var oFace = GetOlItem(oWindow as Explorer);
                            comTracker?.Add(oFace as IDisposable);
                            return oFace;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Debug(ex);
            }

            return null;
        }

        /// <summary>
        /// Convenience overload that resolves the item through the ribbon context first; it gives
        /// null whenever GetOlItem does.
        /// </summary>
        public static string GetOlItemSubject(DisposableTracker comTracker, IRibbonControl control)
        {
            return GetOlItemSubject(GetOlItem(comTracker, control));
        }

        /// <summary>
        /// Handles mail, appointment, task and report items, tested in that order. Any other item
        /// type, or null, gives null.
        /// </summary>
        public static string GetOlItemSubject(object olItem)
        {
            MailItem oMail = olItem as MailItem;
            if (oMail != null) return oMail.Subject;
            AppointmentItem oApp = olItem as AppointmentItem;
            if (oApp != null) return oApp.Subject;
            TaskItem oTask = olItem as TaskItem;
            if (oTask != null) return oTask.Subject;
            ReportItem oReport = olItem as ReportItem;
            if (oReport != null) return oReport.Subject;
            return null;
        }

        /// <summary>
        /// The return type varies. An SMTP-typed contact card gives its address as a string; any
        /// other address type is treated as an entry ID and resolved to an AddressEntry. A context
        /// that is not a contact card gives null, so callers must check the runtime type of the
        /// result.
        /// </summary>
        public static object GetAddressEntry(DisposableTracker comTracker, IRibbonControl control)
        {
            if (control.Context.Is("IMsoContactCard"))
            {
                IMsoContactCard MyOlObj = new IMsoContactCard(Globals.ThisAddIn.Application, control.Context);
                comTracker?.Add(MyOlObj);
                if (MyOlObj != null)
                {
                    if (MyOlObj.AddressType == MsoContactCardAddressType.msoContactCardAddressTypeSMTP)
                        return MyOlObj.Address;
                    return GetAddressEntryFromID(comTracker, MyOlObj.Address);
                }
            }

            return null;
        }

        /// <summary>
        /// Any failure, for example an address that is not a valid entry ID, gives null; the
        /// exception is swallowed and not logged.
        /// </summary>
        public static AddressEntry GetAddressEntryFromID(DisposableTracker comTracker, string address)
        {
            try
            {
                AddressEntry MyOlObj = Globals.ThisAddIn.Session.GetAddressEntryFromID(address);
                comTracker?.Add(MyOlObj);
                return MyOlObj;
            }
            catch { }

            return null;
        }

        /// <summary>
        /// Finds the ticket ID to use as lookup source for a mail, starting from its "Ticket ID"
        /// user property. Before integration pack 2.2, the ID is taken from the property, then the
        /// subject, then the clipboard; a valid ID is offered for confirmation, and otherwise the
        /// user is asked for an ID by hand. From 2.2 on, a search dialog is always shown,
        /// pre-filtered with IDs found in the subject and on the clipboard, and its result replaces
        /// the property value. When the user cancels, OperationCanceledException is thrown.
        /// </summary>
        public static string GetSourceID(MailItem oMail)
        {
            if (oMail == null)
                return null;
            string value = oMail?.UserProperties.GetPropertyValue<string>("Ticket ID");
            // Integration pack < 2.2
            if (Globals.CurrentServer.GetIntegrationPackVersion() < IntegrationPackVersions.v2_2_0_0) {
                // If property is not set, try to find the ID in the subject (use it only if it's a valid RENVADEX id)
                if (value == null) {
                    // A lookup failure is only logged and leaves value null, so the clipboard is
                    // tried next.
                    try { value = Globals.CurrentServer.GetRecord(oMail.Subject, 0, false, false, false)?.ID; } catch (Exception ex) { Logger.Info(ex); }
                }

                // If property is not set and still no ID found try to find valid id in clippboard
                if (value == null) {
                    try {
                        if (Clipboard.ContainsText()) {
                            // Clipboard access can throw, for instance when another process holds
                            // the clipboard; such failures are ignored and leave value null.
                            value = Globals.CurrentServer.GetRecord(Clipboard.GetText(), 0, false, true, false)?.ID;
                        }
                    } catch { }
                }

                // if id is valid ask confirmation
                if (Globals.CurrentServer.IsValid(value, false, false, false) && MessageBox.Show(string.Format("Do you want to use {0} as Lookup Source? Select 'No' to input another Reference.", value), RENVADEX4Outlook.TitleWithInstanceName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                    value = null;
                }

                // if id is still not valid manually ask the user to input the id
                if (value == null || !Globals.CurrentServer.IsValid(value, false, false, false))
                {
                    AskIdForm AskForm = new AskIdForm(false);
                    if (AskForm.ShowDialog(Helpers.GetOwnerWindow()) == DialogResult.OK) {
                        value = AskForm.getId();
                    } else {
                        // This cancellation reaches the caller unchanged; TagLookup rethrows
                        // OperationCanceledException instead of logging it.
                        throw new OperationCanceledException();
                    }
                }
            }
            // Integration pack v2.2+
            else {
                // Create search filters for TodayItemManager
                IEnumerable<string> filters = Globals.CurrentServer.GetRecords(oMail.Subject, false, true, false).Select(r => "id:" + r.ID);
                // Try to find valid IDs in clippboard
                IEnumerable<string> clipboardIDs = RenvadexUtil.GetClipboardRecordID();
                // Filters are "id:" plus each record ID found in the subject, with the clipboard
                // entries added through Union, which also drops duplicates. They are joined with "
                // or ", so subject IDs A1 and B2 give "id:A1 or id:B2".
                if (clipboardIDs?.Any() == true) {
                    filters = filters.Union(clipboardIDs);
                }

                // Create and configure the dialog
                var d = new SimpleFormDialog();
                // The dialog is described by data sent through the MVVM Messenger. Its OKAction
                // returns the key of the selected list item. With nothing selected it throws
                // cancellation, which surfaces when OkCommandResult is awaited below.
                var data = new SimpleFormData {
                    Type = "SearchDialog",
                    TicketType = "OverviewItem",
                    ViewName = "TagLookup.Search",
                    Title = "Template Lookup",
                    SubTitle = "Select the record you want to use as Lookup Source or search for another one.",
                    Filter = string.Join(" or ", filters),
                    Context = null,
                    Width = 420,
                    Height = 600,
                    OKAction = async (vm) => {
                        var SelectTarget = vm.Fields["SelectTarget"]?.SelectedItem as ListItemViewModel;
                        if (SelectTarget != null && SelectTarget.Key != null) {
                            return SelectTarget.Key;
                        }
                        throw new OperationCanceledException();
                    }
                };

                // Update the SimpleForm dialog
                Messenger.Default.Send(new UpdateViewModelMessage<SimpleFormData>(d, d.Vm, data));

                // Show the Dialog
                d.ShowDialog(Helpers.GetOwnerWindow());
                // Runs after the modal dialog closes and blocks on the OK command's task.
                // GetAwaiter().GetResult() rethrows an exception from OKAction unwrapped, so an
                // OperationCanceledException reaches the caller as it is and not wrapped in an
                // AggregateException.
                value = d.Vm.OkCommandResult.GetAwaiter().GetResult() as string;
            }
            return value;
        }

        /// <summary>
        /// Stores the ticket and parent IDs in the mail's "Ticket ID" and "Parent ID" user
        /// properties. A blank value leaves the matching property untouched, a null property object
        /// is skipped, and any failure is logged as a warning and not thrown.
        /// </summary>
        public static void SetIDProperties(MailItem oMail, string id, string parentID)
        {
            try
            {
                if (oMail != null)
                {
                    if (!string.IsNullOrWhiteSpace(parentID))
                    {
                        UserProperty ParentProperty = oMail?.UserProperties.GetProperty("Parent ID", OlUserPropertyType.olText);
                        if (ParentProperty != null) {
                            ParentProperty.Value = parentID;
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(id))
                    {
                        UserProperty TicketProperty = oMail?.UserProperties.GetProperty("Ticket ID", OlUserPropertyType.olText);
                        if (TicketProperty != null) {
                            TicketProperty.Value = id;
                        }
                    }
                }
            }
            catch (Exception ex) {
                Logger.Warning(ex);
            }
        }

        /// <summary>
        /// Builds the tag context for a template expansion, then runs the main TagLookup. When a
        /// source is passed in, its IDs are stored on the mail right away. Otherwise the "Source"
        /// variable resolves it lazily the first time a tag needs it. Variables that parse the
        /// source's Notes or read the Customer fields also trigger that resolution, while
        /// "NoFetchSource" never does.
        /// </summary>
        public static void TagLookup(DisposableTracker comTracker, ITalreNiaItem source, MailItem oMail, ExchangeUser sender = null, string sourceID = null)
        {
            TagContext Context = new TagContext();
            bool AskIdFlag = true;

            if (source != null) {
                SetIDProperties(oMail, source?.ID, source?.ParentID);
            }

            Context.SetVariable("Source", () =>
            {
                // AskIdFlag limits the prompt to one attempt per lookup, even when it finds
                // nothing; later reads return whatever source holds. A passed sourceID is used
                // only if the server accepts it as valid; otherwise GetSourceID runs. Because the
                // lambda assigns the captured variable, the fetched item is also what
                // NoFetchSource returns afterwards.
                if (AskIdFlag && source == null)
                {
                    AskIdFlag = false;
                    var tmpId = !string.IsNullOrWhiteSpace(sourceID) && Globals.CurrentServer.IsValid(sourceID, false, false, false) ? sourceID : GetSourceID(oMail);
                    if (!string.IsNullOrWhiteSpace(tmpId) && Globals.CurrentServer.IsValid(tmpId, false, false, false))
                    {
                        source = GetTalreNiaItem(tmpId);
                        SetIDProperties(oMail, tmpId, source?.ParentID);
                    }
                }
                return source;
            }, false);

            Context.SetVariable("NoFetchSource", () =>
            {
                return source;
            }, false);

            Context.SetVariable("MailItem", oMail, false);
            Context.SetVariable("Sender", sender, false);
            Context.SetVariable("Password", () =>
            {
                return RandomPassword.Generate(12);
            }, true);
            Context.SetVariable("SimplePassword", () =>
            {
                return RandomPassword.Generate(8, 0, -1, -1, -1);
            }, true);
            Context.SetVariable("DictionaryPassword", () =>
            {
                return RandomPassword.FromDictionary();
            }, true);
            // The Exchange sender wins when there is one. Without it the name comes from the
            // source's customer fields, which forces the Source variable to resolve and may prompt
            // the user.
            Context.SetVariable("FirstName", () =>
            {
                return sender == null ? Context.GetStringValue("<$Source.Customer_FirstName>") : sender.FirstName;
            }, false);
            Context.SetVariable("LastName", () =>
            {
                return sender == null ? Context.GetStringValue("<$Source.Customer_LastName>") : sender.LastName;
            }, false);
            Context.SetVariable("From", () =>
            {
                return string.Join("; ", Regex.Matches(Regex.Match(Context.GetStringValue("<$Source.Notes>"), "^From:.*$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Value, mailRegexString, RegexOptions.IgnoreCase).OfType<Match>().Select(m => m.Groups[0].Value).Distinct());
            }, false);
            Context.SetVariable("To", () =>
            {
                return string.Join("; ", Regex.Matches(Regex.Match(Context.GetStringValue("<$Source.Notes>"), "^To:.*$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Value, mailRegexString, RegexOptions.IgnoreCase).OfType<Match>().Select(m => m.Groups[0].Value).Distinct());
            }, false);
            Context.SetVariable("Cc", () =>
            {
                return string.Join("; ", Regex.Matches(Regex.Match(Context.GetStringValue("<$Source.Notes>"), "^Cc:.*$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Value, mailRegexString, RegexOptions.IgnoreCase).OfType<Match>().Select(m => m.Groups[0].Value).Distinct());
            }, false);
            // Unlike From, To and Cc, this collects every distinct address anywhere in the Notes,
            // not just those on one header line.
            Context.SetVariable("GetAllEmails", () =>
            {
                return string.Join("; ", Regex.Matches(Context.GetStringValue("<$Source.Notes>"), mailRegexString, RegexOptions.IgnoreCase).OfType<Match>().Select(m => m.Groups[0].Value).Distinct());
            }, false);

            TagLookup(comTracker, Context, oMail);
        }

        /// <summary>
        /// Expands a Word-edited mail in place; a plain-text or non-Word inspector does nothing.
        /// Tag ranges are collected before any text is replaced, so replacements cannot disturb the
        /// Find loops. After the body come the PowerShell blocks, then the subject, the recipients
        /// and finally the ID stamp in the subject. A null mail raises an exception that the catch
        /// below only logs, so among exceptions only cancellation reaches the caller.
        /// </summary>
        public static void TagLookup(DisposableTracker comTracker, TagContext Context, MailItem oMail)
        {
            try
            {
                if (oMail == null)
                {
                    throw new Exception("[TagLookup] MailItem Null Exception");
                }
                Inspector oInsp = oMail.GetInspector as Inspector;
                if (oInsp == null) {
                    return;
                }
                if (oInsp.IsWordMail())
                {
                    Document WordDoc = oInsp.WordEditor as Document;
                    List<WdRange> Tags = new List<WdRange>();
                    WdRange MyRange = WordDoc.Content;
                    MyRange.Find.ClearFormatting();
                    MyRange.Find.Forward = true;
                    // With MatchWildcards, "\<" and "\>" are a literal '<' and '>', and '*' stands
                    // for any run of characters between them.
                    MyRange.Find.Text = @"\<*\>";
                    MyRange.Find.MatchWildcards = true;
                    MyRange.Find.Execute(Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    while (MyRange.Find.Found) {
                        // Duplicate keeps an independent copy of each hit, because Find.Execute
                        // moves MyRange onto the next match.
                        Tags.Add(MyRange.Duplicate);
                        MyRange.Find.Execute(Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    }

                    List<WdRange> PowerShellTags = new List<WdRange>();
                    MyRange = WordDoc.Content;
                    MyRange.Find.ClearFormatting();
                    MyRange.Find.Forward = true;
                    // Collects "<![CDATA[ ... ]]>" blocks as PowerShell scripts. Such a block can
                    // also be found by the first search, but only ranges that Tag.GetTag parses as
                    // a SimpleTag are replaced in the loop below.
                    MyRange.Find.Text = @"\<\!\[CDATA\[*\]\]\>";
                    MyRange.Find.MatchWildcards = true;
                    MyRange.Find.Execute(Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    while (MyRange.Find.Found) {
                        PowerShellTags.Add(MyRange.Duplicate);
                        MyRange.Find.Execute(Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    }

                    // Blocks inside the quoted original message are not run.
                    if (WordDoc.Bookmarks.Exists("_MailOriginal")) {
                        // Every PowerShell range at or after the bookmark's start is dropped. The
                        // simple-tag list is not filtered, so <...> tags inside the quoted text
                        // are still expanded.
                        int originalStart = WordDoc.Bookmarks["_MailOriginal"].Range.Start;
                        PowerShellTags.RemoveAll(r => r.Start >= originalStart);
                    }

                    foreach (WdRange wRange in Tags)
                    {
                        if (Tag.GetTag(wRange.Text) is SimpleTag MyTag)
                        {
                            object MyTagValue = MyTag.GetValue(Context);
                            if (MyTagValue != null)
                            {
                                // An array value in a table cell is written down the tag's column,
                                // one element per row from the tag's row, and rows are added when
                                // the table runs out. Example: a three-element value at row 2,
                                // column 3 of a two-row table adds two rows and fills rows 2–4. An
                                // empty array clears the tag, and an array outside a table goes to
                                // the else branch as a single string.
                                if (MyTagValue.GetType().IsArray && wRange.Tables.Count > 0)
                                {
                                    if (((IEnumerable)MyTagValue).Cast<object>().Any())
                                    {
                                        NetOffice.WordApi.Table table = wRange.Tables.First();
                                        int columnIndex = wRange.Columns.First.Index;
                                        int rowIndex = wRange.Rows.First.Index;
                                        foreach (object item in (IEnumerable)MyTagValue) {
                                            if (table.Rows.Count < rowIndex) {
                                                table.Rows.Add();
                                            }

                                            table.Cell(rowIndex, columnIndex).Range.Text = TagContext.ToString(item, MyTag.StringFormat);
                                            rowIndex++;
                                        }
                                    }
                                    else
                                    {
                                        wRange.Text = string.Empty;
                                    }
                                }
                                else
                                {
                                    wRange.Text = TagContext.ToString(MyTagValue, MyTag.StringFormat);
                                    // Sensitive values get bookmarks named SensitiveInformation,
                                    // SensitiveInformation1 and so on, which
                                    // MaskSensitiveInformation later finds by that prefix.
                                    if (MyTag.IsSensitive)
                                    {
                                        object sensitiveRange = wRange;
                                        WordDoc.Bookmarks.Add(GetNextAvailableBookmark(WordDoc.Bookmarks), sensitiveRange);
                                    }
                                }
                            }
                        }
                    }

                    if (PowerShellTags.Count > 0)
                    {
                        try
                        {
                            // MyRange is passed on as the current range, and scripts get an empty
                            // range at its end. A script failure is logged here, so subject and
                            // recipient expansion still runs.
                            PowerShellTagLookup(Context, PowerShellTags, MyRange, oMail, WordDoc);
                        }
                        catch (Exception ex) {
                            Logger.OnError(LogLevel.Error, ex);
                        }
                    }

                    Tags = null;
                    PowerShellTags = null;

                    string MySubject = oMail.Subject;
                    // With override enabled, the expanded original subject is saved in the
                    // "Original Subject" property. The new subject keeps only a leading 1–4 letter
                    // prefix and its colon, followed by the configured template or
                    // "<$Source.Summary>". Example: "RE: printer broken" with a blank override
                    // becomes "RE:<$Source.Summary>" before expansion, while "Printer: broken"
                    // keeps no prefix because "Printer" has seven letters.
                    if (Settings.Default.ReplyWithOverrideSubject)
                    {
                        UserProperty OriginalSubject = oMail?.UserProperties.GetProperty("Original Subject", OlUserPropertyType.olText);
                        if (OriginalSubject != null) {
                            OriginalSubject.Value = Context.ExpandTags(MySubject);
                        }
                        MySubject = Regex.Match(MySubject, @"^([a-zA-Z]{1,4}:)", RegexOptions.IgnoreCase).Value + (string.IsNullOrWhiteSpace(Settings.Default.ReplyWithOverrideSubjectValue) ? "<$Source.Summary>" : Settings.Default.ReplyWithOverrideSubjectValue);
                    }
                    else if (string.IsNullOrWhiteSpace(MySubject)) {
                        MySubject = "<$Source.Summary>";
                    }
                    oMail.Subject = Context.ExpandTags(MySubject);
                    // The expanded To, CC and BCC strings are scanned for addresses, and each
                    // distinct match is added as a recipient of the same type. Existing recipients
                    // stay; ResolveAll and the duplicate pass below run after all additions.
                    string To = Context.ExpandTags(oMail.To);
                    if (To != null)
                        foreach (string Recipient in Regex.Matches(To, mailRegexString, RegexOptions.IgnoreCase).OfType<Match>().Select(m => m.Groups[0].Value).Distinct())
                        {
                            oMail.AddRecipient(Recipient, OlMailRecipientType.olTo);
                        }
                    string CC = Context.ExpandTags(oMail.CC);
                    if (CC != null)
                        foreach (string Recipient in Regex.Matches(CC, mailRegexString, RegexOptions.IgnoreCase).OfType<Match>().Select(m => m.Groups[0].Value).Distinct())
                        {
                            oMail.AddRecipient(Recipient, OlMailRecipientType.olCC);
                        }
                    string BCC = Context.ExpandTags(oMail.BCC);
                    if (BCC != null)
                        foreach (string Recipient in Regex.Matches(BCC, mailRegexString, RegexOptions.IgnoreCase).OfType<Match>().Select(m => m.Groups[0].Value).Distinct())
                        {
                            oMail.AddRecipient(Recipient, OlMailRecipientType.olBCC);
                        }

                    ITalreNiaItem mySource = Context.GetVariable("NoFetchSource") as ITalreNiaItem;
                    if (string.IsNullOrWhiteSpace(oMail.To) && mySource != null) {
                        if (mySource is ICustomer customer) {
                            oMail.AddRecipient(customer.Customer_Email, OlMailRecipientType.olTo);
                        }

                        if (mySource is IRequestedBy RequestedBySource) {
                            if (!string.Equals(RequestedBySource.RequestedBy_Email, (mySource as ICustomer)?.Customer_Email)) {
                                oMail.AddRecipient(RequestedBySource.RequestedBy_Email, OlMailRecipientType.olTo);
                            }
                        }
                    }
                    oMail.Recipients.ResolveAll();
                    oMail.FastRemoveDuplicateRecipients();

                    // The ID stamped into the subject depends on the settings. Both flags on:
                    // FQID. ID only: ID, with ParentID as the last argument. Parent ID only: the
                    // reverse. Neither: two calls with a null first argument, one passing the ID
                    // and one the parent ID.
                    if (mySource != null && mySource.ID != null) {
                        if (Settings.Default.ReplyWithID && Settings.Default.ReplyWithParentID) {
                            oMail.UpdateSubjectWithID(mySource.FQID, false, null, null, null);
                        } else if (Settings.Default.ReplyWithID) {
                            oMail.UpdateSubjectWithID(mySource.ID, false, null, null, mySource.ParentID);
                        } else if (Settings.Default.ReplyWithParentID) {
                            oMail.UpdateSubjectWithID(mySource.ParentID, false, null, null, mySource.ID);
                        } else {
                            oMail.UpdateSubjectWithID(null, false, null, null, mySource.ID);
                            oMail.UpdateSubjectWithID(null, false, null, null, mySource.ParentID);
                        }
                    }
                }
            }
            catch (OperationCanceledException ex) {
                // Cancellation from the Source prompt propagates to the caller. Every other
                // failure is logged and swallowed, which can leave the mail partly expanded.
                throw ex;
            }
            catch (Exception ex) {
                Logger.OnError(LogLevel.Error, ex);
            }
        }

        /// <summary>
        /// Runs every collected CDATA block in one runspace, so variables and functions defined by
        /// one block are visible to later blocks. Before each block, an empty range at the end of
        /// CurrentRange is selected and exposed to the script as $CurrentRange, with Word's
        /// selection as $CurrentSelection. The block's text is then replaced by the script's
        /// output. A failing block is logged and the loop moves on; the runspace is closed after
        /// the last block.
        /// </summary>
        private static void PowerShellTagLookup(TagContext Context, List<WdRange> PowerShellTags, WdRange CurrentRange, MailItem oMail, Document doc)
        {
            Runspace runspace = OpenPowerShell(Context.GetVariable("Source") as ITalreNiaItem, Context.GetVariable("Sender") as ExchangeUser, oMail, doc);
            foreach (WdRange wRange in PowerShellTags)
            {
                if (new PowerShellTag(wRange.Text) is PowerShellTag ps)
                {
                    try
                    {
                        // Document.Range(end, end) is an empty range at that position. Selecting
                        // it moves Word's cursor there, so a script that writes through the
                        // selection inserts text at that point.
                        WdRange MyNewRange = CurrentRange.Document.Range(CurrentRange.End, CurrentRange.End);
                        MyNewRange.Select();
                        runspace.SessionStateProxy.SetVariable("CurrentRange", MyNewRange);
                        runspace.SessionStateProxy.SetVariable("CurrentSelection", CurrentRange.Application.Selection);
                        wRange.Text = ps.Run(runspace);
                    }
                    catch (Exception ex) {
                        Logger.Write(LogLevel.Warning, ex);
                    }
                }
            }

            ClosePowerShell(runspace);
        }

        /// <summary>
        /// Returns the first unused name in the sequence "SensitiveInformation",
        /// "SensitiveInformation1", "SensitiveInformation2" and so on. If the first two names
        /// exist, the result is "SensitiveInformation2".
        /// </summary>
        public static string GetNextAvailableBookmark(Bookmarks Bookmarks)
        {
            return GetNextAvailableBookmark(Bookmarks, 0);
        }

        private static string GetNextAvailableBookmark(Bookmarks Bookmarks, int counter)
        {
            // Counter 0 gives the bare name, so numbered suffixes start at 1.
            string name = "SensitiveInformation" + (counter > 0 ? counter.ToString() : "");
            if (!Bookmarks.Exists(name)) {
                return name;
            } else {
                return GetNextAvailableBookmark(Bookmarks, ++counter);
            }
        }

        /// <summary>
        /// Fetches the full item from the server through LoaderHelper.Load, passing the owner
        /// window and a credential proxy for the owner handle, and returns whatever that call
        /// yields.
        /// </summary>
        public static ITalreNiaItem GetTalreNiaItem(string ID)
        {
            ITalreNiaItem SourceItem = LoaderHelper.Load(Helpers.GetOwnerWindow(), () => {
                return Globals.CurrentServer.GetTalreNiaItem(Helpers.GetCredentialProxy(Helpers.GetOwnerHandle()), ID);
            });
            return SourceItem;
        }

        /// <summary>
        /// Placeholders: {0} is the control id, {1} the label, {2} the tag text and {3} the
        /// imageMso name. The tag is wrapped in &amp;lt; and &amp;gt; so the ribbon XML carries a
        /// literal "&lt;tag&gt;" to OnInsertTagButtonClick. Label and tag are inserted without
        /// escaping.
        /// </summary>
        static string str_Insert_button = "<button id=\"{0}\" label=\"{1}\" tag=\"&lt;{2}&gt;\" onAction=\"OnInsertTagButtonClick\" />";
        static string str_Insert_button_withIcon = "<button id=\"{0}\" label=\"{1}\" tag=\"&lt;{2}&gt;\" onAction=\"OnInsertTagButtonClick\" imageMso=\"{3}\" />";

        /// <summary>
        /// The icon template is used only for a non-blank icon, and every button gets a fresh id.
        /// </summary>
        private static string GetTagButton(string Label, string Tag, string Icon = null)
        {
            if (string.IsNullOrWhiteSpace(Icon)) {
                return string.Format(str_Insert_button, NewGuid(), Label, Tag);
            } else {
                return string.Format(str_Insert_button_withIcon, NewGuid(), Label, Tag, Icon);
            }
        }

        /// <summary>
        /// Builds a submenu with one button per standard .NET date/time format specifier. For a tag
        /// "Source.Created", the first button inserts "&lt;Source.Created.ToString(d)&gt;". The
        /// last button goes to OnHyperlinkClick and carries a documentation address as its tag.
        /// </summary>
        private static string GetTagDateTimeMenu(string Label, string Tag)
        {
            StringBuilder MyStringBuilder = new StringBuilder();
            MyStringBuilder.Append(string.Format("<menu id=\"{0}\" label=\"{1}\" imageMso=\"ArrangeByDate\">", NewGuid(), Label));
            MyStringBuilder.Append(GetTagButton("Short date", Tag + ".ToString(d)"));
            MyStringBuilder.Append(GetTagButton("Long date", Tag + ".ToString(D)"));
            MyStringBuilder.Append(GetTagButton("Full date/time (short time)", Tag + ".ToString(f)"));
            MyStringBuilder.Append(GetTagButton("Full date/time (long time)", Tag + ".ToString(F)"));
            MyStringBuilder.Append(GetTagButton("General date/time (short time)", Tag + ".ToString(g)"));
            MyStringBuilder.Append(GetTagButton("General date/time (long time)", Tag + ".ToString(G)"));
            MyStringBuilder.Append(GetTagButton("Month/day", Tag + ".ToString(m)"));
            MyStringBuilder.Append(GetTagButton("Short time", Tag + ".ToString(t)"));
            MyStringBuilder.Append(GetTagButton("Long time", Tag + ".ToString(T)"));
            MyStringBuilder.Append(GetTagButton("Year month", Tag + ".ToString(Y)"));
            MyStringBuilder.Append(string.Format("<button id=\"{0}\" label=\"More Custom Format...\" tag=\"http://msdn.microsoft.com/en-us/library/8kb3ddd4(v=vs.110).aspx\" onAction=\"OnHyperlinkClick\" />", NewGuid()));
            MyStringBuilder.Append("</menu>");
            return MyStringBuilder.ToString();
        }

        /// <summary>
        /// Fixed fallback menu with a single disabled button. It carries the customUI namespace, so
        /// it can be returned directly as dynamic menu content.
        /// </summary>
        public static string GetErrorContent()
        {
            StringBuilder MyStringBuilder = new StringBuilder("<menu xmlns=\"http://schemas.microsoft.com/office/2006/01/customui\" >");
            MyStringBuilder.Append("<button id=\"error\" imageMso=\"MacroSecurity\" label=\"Error loading menu\" enabled=\"false\" />");
            MyStringBuilder.Append("</menu>");
            return MyStringBuilder.ToString();
        }

        /// <summary>
        /// Builds the tag-insertion menu for a type. Without a label, the menu is a root and
        /// carries the customUI namespace that dynamic menu content needs; with a label, it is a
        /// nested submenu with a fresh id. Members are sorted by name, and a nullable type is
        /// unwrapped first, so int? is treated like int. The member type chooses the control.
        /// Arrays recurse on their element type with a longer base name, for example
        /// "Source.Items.Name". Any error adds a disabled error button, and the menu is still
        /// closed.
        /// </summary>
        public static string GetTagMenuContent(string BaseName, Type contentType, string Label = null, string Icon = null)
        {
            StringBuilder MyStringBuilder = new StringBuilder();
            if (string.IsNullOrWhiteSpace(Label))
            {
                if (string.IsNullOrWhiteSpace(Icon))
                {
                    MyStringBuilder.Append(@"<menu xmlns=""http://schemas.microsoft.com/office/2006/01/customui"">");
                }
                else
                {
                    MyStringBuilder.Append(string.Format(@"<menu xmlns=""http://schemas.microsoft.com/office/2006/01/customui"" imageMso=""{0}"">", Icon));
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(Icon))
                {
                    MyStringBuilder.Append(string.Format("<menu id=\"{0}\" label=\"{1}\">", NewGuid(), Label));
                }
                else
                {
                    MyStringBuilder.Append(string.Format("<menu id=\"{0}\" label=\"{1}\" imageMso=\"{2}\">", NewGuid(), Label, Icon));
                }
            }

            try
            {
                TagMenu MyMenu = new TagMenu();
                // For one of the merged ticket types this lists only members not shared by all of
                // them; for a null type it lists the shared members.
                foreach (TagMenu.TagMenuItem MyTag in MyMenu.GetMergeTags(contentType).OrderBy(T => T.Name))
                {
                    Type realType = MyTag.Type;
                    Type nullableType = Nullable.GetUnderlyingType(realType);
                    if (nullableType != null) {
                        realType = nullableType;
                    }

                    string MyXMLContent;
                    if (realType == typeof(string)) {
                        MyXMLContent = GetTagButton(MyTag.Name, BaseName + "." + MyTag.Name);
                    } else if (realType == typeof(int) || realType == typeof(decimal) || realType == typeof(double)) {
                        MyXMLContent = GetTagButton(MyTag.Name, BaseName + "." + MyTag.Name, "DataTypeNumber");
                    } else if (realType.IsEnum || realType == typeof(Enum)) {
                        MyXMLContent = GetTagButton(MyTag.Name, BaseName + "." + MyTag.Name, "Bullets");
                    } else if (realType == typeof(bool)) {
                        MyXMLContent = GetTagButton(MyTag.Name, BaseName + "." + MyTag.Name, "DataTypeTrueFalse");
                    } else if (realType == typeof(DateTime)) {
                        MyXMLContent = GetTagDateTimeMenu(MyTag.Name, BaseName + "." + MyTag.Name);
                    } else if (realType.IsArray) {
                        MyXMLContent = GetTagMenuContent(BaseName + "." + MyTag.Name, realType.GetElementType(), MyTag.Name, "InsertTable");
                    } else {
                        MyXMLContent = GetTagButton(MyTag.Name, BaseName + "." + MyTag.Name, "MacroSecurity");
                    }

                    MyStringBuilder.Append(MyXMLContent);
                }
            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.Error, ex);
                MyStringBuilder.Append("<button id=\"loadingMenuError\" label=\"Error loading menu\" enabled=\"false\" imageMso=\"MacroSecurity\" />");
            }

            MyStringBuilder.Append("</menu>");
            return MyStringBuilder.ToString();
        }

        /// <summary>
        /// Maps a cache key to finished menu XML. Nothing in this class removes entries, so each
        /// key is built once for the life of the process unless a builder overwrites it. The lock
        /// object guards the dictionary across ribbon callbacks.
        /// </summary>
        private static Dictionary<string, string> DynamicMenuCache = new Dictionary<string, string>();
        private static object DynamicMenuCacheLock = new object();

        /// <summary>
        /// The key combines the server GUID, control id, tag name and template, so connecting to
        /// another server builds new menus. BuildEnumMenu runs while the lock is held, so other
        /// callers wait for the server call. Its own lock on the same object is re-entrant.
        /// </summary>
        public static string GetEnumMenuContent(IRibbonControl control, string Template, string TagName, string form, int fieldId, bool sort)
        {
            var cacheKey = Globals.CurrentServer.GUID + control.Id + TagName + Template;
            lock (DynamicMenuCacheLock) {
                if (!DynamicMenuCache.ContainsKey(cacheKey)) {
                    BuildEnumMenu(control, cacheKey, Template, TagName, form, fieldId, sort);
                }

                return DynamicMenuCache[cacheKey];
            }
        }

        /// <summary>
        /// First looks for a menu whose MenuName matches, ignoring case, and takes the first one's
        /// MenuLabel. Otherwise it needs exactly one item whose Name matches and takes its Label.
        /// Returns false when nothing matches, when several items share the name, or after an
        /// error, which is logged.
        /// </summary>
        public static bool GetMenuLabel(IRibbonControl control, string menuName, Action publishedCallback, out string label)
        {
            label = null;
            try {
                var searchMenuItems = Globals.GetCurrentServer()?.SearchMenuItems(publishedCallback);
                if (searchMenuItems != null && searchMenuItems.Any() == true) {
                    var menus = searchMenuItems.Where(f => string.Compare(menuName, f.MenuName, true) == 0);
                    if (menus.Any() == true) {
                        label = menus.FirstOrDefault()?.MenuLabel;
                        return true;
                    }
                    var items = searchMenuItems.Where(f => string.Compare(menuName, f.Name, true) == 0);
                    if (items.Count() == 1) {
                        label = items.FirstOrDefault()?.Label;
                        return true;
                    }
                }
            } catch (Exception ex) {Logger.Write(LogLevel.Error, ex);}
            return false;
        }

        /// <summary>
        /// Collects insertable tag names by reflection. _CommonTags holds the members, compared by
        /// name, that all five merged ticket types share. It is built once per process by
        /// intersecting the types' lists in order. Intersect keeps elements from its first
        /// sequence, so the shared entries keep the Change type's TargetType and member types.
        /// </summary>
        public class TagMenu
        {
            private static List<TagMenuItem> _CommonTags;
            private static Dictionary<Type, List<TagMenuItem>> _TagsCache = new Dictionary<Type, List<TagMenuItem>>();
            private static TagComparer _Comparer = new TagComparer();
            private Type[] MergedTypes = new Type[] { typeof(RENVADEX.Core.SOAP.Remedy.CHG.Change), typeof(RENVADEX.Core.SOAP.Remedy.HPD.Incident), typeof(RENVADEX.Core.SOAP.Remedy.PBM.Problem), typeof(RENVADEX.Core.SOAP.Remedy.TMS.Task), typeof(WorkOrder) };

            private void BuildTags()
            {
                foreach (Type mergedType in MergedTypes)
                {
                    List<TagMenuItem> tags = GetTags(mergedType);
                    if (_CommonTags == null) {
                        _CommonTags = tags;
                    } else {
                        _CommonTags = _CommonTags.Intersect(tags, _Comparer).ToList();
                    }
                }
            }

            /// <summary>
            /// Builds the shared list on first use. The result is an existing cached list, or a new
            /// list from Except, which compares by name.
            /// </summary>
            public List<TagMenuItem> GetMergeTags(Type contentType)
            {
                if (_CommonTags == null) {
                    BuildTags();
                }

                if (contentType == null) {
                    return _CommonTags;
                }

                if (MergedTypes.Contains(contentType)) {
                    return GetTags(contentType).Except(_CommonTags, _Comparer).ToList();
                }

                return GetTags(contentType);
            }

            /// <summary>
            /// Lists a type's public readable properties and public fields as tags, cached per type
            /// after the first call. Members whose names end in "Specified" are skipped, as are
            /// names listed in the type's TagsIgnoreAttribute and members marked with
            /// TagIgnoreAttribute.
            /// </summary>
            public static List<TagMenuItem> GetTags(Type contentType)
            {
                if (_TagsCache.ContainsKey(contentType)) {
                    return _TagsCache[contentType];
                }

                List<TagMenuItem> tags = new List<TagMenuItem>();
                // A class-level ignore list; a null attribute or null Values list simply means
                // nothing is excluded this way.
                TagsIgnoreAttribute ignoredTags = contentType.GetCustomAttribute(typeof(TagsIgnoreAttribute)) as TagsIgnoreAttribute;

                foreach (PropertyInfo property in contentType.GetProperties())
                {
                    if (!property.CanRead || property.Name.EndsWith("Specified")) {
                        continue;
                    }
                    if (ignoredTags != null && ignoredTags.Values != null && ignoredTags.Values.Contains(property.Name)) {
                        continue;
                    }
                    if (property.GetCustomAttributes(false).Any(a => a is TagIgnoreAttribute)) {
                        continue;
                    }
                    tags.Add(new TagMenuItem(property.Name, contentType, property.PropertyType));
                }

                foreach (FieldInfo field in contentType.GetFields())
                {
                    if (!field.IsPublic || field.Name.EndsWith("Specified")) {
                        continue;
                    }
                    if (ignoredTags != null && ignoredTags.Values != null && ignoredTags.Values.Contains(field.Name)) {
                        continue;
                    }
                    if (field.GetCustomAttributes(false).Any(a => a is TagIgnoreAttribute)) {
                        continue;
                    }
                    tags.Add(new TagMenuItem(field.Name, contentType, field.FieldType));
                }

                _TagsCache.Add(contentType, tags);
                return tags;
            }

            /// <summary>
            /// One insertable member. Its hash uses only Name, which agrees with TagComparer's
            /// name-only equality, so members with the same name on different types count as the
            /// same tag.
            /// </summary>
            internal class TagMenuItem
            {
                public string Name;
                public Type TargetType;
                public Type Type;

                public TagMenuItem(string name, Type targetType, Type type)
                {
                    Name = name;
                    TargetType = targetType;
                    Type = type;
                }

                public override int GetHashCode()
                {
                    return Name.GetHashCode();
                }
            }

            /// <summary>
            /// Compares tags by exact, case-sensitive name, for Intersect and Except in TagMenu.
            /// </summary>
            internal class TagComparer : IEqualityComparer<TagMenuItem>
            {
                public bool Equals(TagMenuItem Tag1, TagMenuItem Tag2)
                {
                    return string.Equals(Tag1.Name, Tag2.Name);
                }

                public int GetHashCode(TagMenuItem Tag)
                {
                    return Tag.GetHashCode();
                }
            }
        }

        /// <summary>
        /// Tree used to build nested search-field menus. The root emits the customUI namespace;
        /// other nodes become submenus with a fresh id and their label. Child nodes are either
        /// further tree items or ready-made XML strings, and ToString joins their string forms in
        /// insertion order.
        /// </summary>
        internal class DynMenuTreeItem
        {
            private readonly List<object> _subNodes = new List<object>();
            private readonly bool _isRoot;
            private string Label { get; set; }
            private string Name { get; set; }
            private int Order { get; set; }

            public DynMenuTreeItem()
            {
                _isRoot = true;
            }

            public DynMenuTreeItem( string name, string label)
            {
                Name = name;
                Label = label;
            }

            public void Add(object node)
            {
                _subNodes.Add(node);
            }

            public override string ToString() {
                StringBuilder _sb = new StringBuilder();
                if (_isRoot) {
                    _sb.Append(@"<menu xmlns=""http://schemas.microsoft.com/office/2006/01/customui"">");
                } else {
                    _sb.Append(string.Format(@"<menu id=""{0}"" label=""{1}"">", NewGuid(), Label));
                }
                _subNodes.ForEach(n=>_sb.Append(n.ToString()));
                _sb.Append("</menu>");
                return _sb.ToString();
            }

            /// <summary>
            /// Walks or creates the submenu path in the item's SubMenus and returns the deepest
            /// node, or this node when there is no path. Nodes are matched by name among direct
            /// children only. Labels come from SubMenuLabels at the same index, with the name given
            /// to TryGetElement as fallback. Example: ["A","B"] creates root→A→B; a later item with
            /// ["A","C"] reuses A and adds C beside B.
            /// </summary>
            internal DynMenuTreeItem GetMenu(SearchMenuItem item) {
                DynMenuTreeItem GetNode(DynMenuTreeItem parentNode, string nodeName, string nodeLabel) {
                    var node = (DynMenuTreeItem)parentNode._subNodes.FirstOrDefault(n => n is DynMenuTreeItem && ((DynMenuTreeItem)n).Name == nodeName);
                    if (node == null) {
                        node = new DynMenuTreeItem(nodeName, nodeLabel);
                        parentNode.Add(node);
                    }
                    return node;
                }

                if (item.SubMenus?.Any() == true) {
                    var parentNode = this;
                    for (int i = 0; i < item.SubMenus.Length; i++) {
                        parentNode = GetNode(parentNode, item.SubMenus[i], item.SubMenuLabels.TryGetElement(i, item.SubMenus[i]));
                    }
                    return parentNode;
                }
                return this;
            }
        }

        /// <summary>
        /// Menu for a local enum. Each value's description is used both as label ({1}) and as value
        /// ({3}), with the tag name at {2}. The key has no server part, since the values do not
        /// come from the server. Sort uses the default string comparison of List.Sort. Whatever is
        /// built, including the error button, is cached.
        /// </summary>
        public static string GetEnumMenuContent(string Template, string TagName, Type EnumType, bool sort)
        {
            string key = EnumType.ToString() + TagName + Template;
            lock (DynamicMenuCacheLock)
            {
                if (!DynamicMenuCache.ContainsKey(key))
                {
                    StringBuilder MyStringBuilder = new StringBuilder();
                    MyStringBuilder.Append(@"<menu xmlns=""http://schemas.microsoft.com/office/2006/01/customui"">");
                    try
                    {
                        var MyEnums = Enum.GetValues(EnumType).Cast<object>().Select(e => CoreUtil.GetEnumDescription(e).ToString()).ToList();
                        if (sort) {
                            MyEnums.Sort();
                        }
                        MyEnums.ForEach(e => { MyStringBuilder.Append(string.Format(Template, NewGuid(), e, TagName, e)); });
                    }
                    catch (Exception ex)
                    {
                        Logger.Write(LogLevel.Error, ex);
                        MyStringBuilder.Append("<button id=\"loadingMenuError\" label=\"Error loading menu\" enabled=\"false\" imageMso=\"MacroSecurity\" />");
                    }
                    MyStringBuilder.Append("</menu>");

                    DynamicMenuCache.Add(key, MyStringBuilder.ToString());
                }

                return DynamicMenuCache[key];
            }
        }

        /// <summary>
        /// Returns false only when BuildSearchFieldMenu stored nothing, which happens when there
        /// are no search menu items or the name matched neither a menu nor a single item with
        /// values. Nothing is cached then, so the next call tries again.
        /// </summary>
        public static bool GetSearchFieldMenu(IRibbonControl control, Dictionary<string, string> templates, string menuName, Action publishedCallback, out string content)
        {
            var cacheKey = Globals.CurrentServer.GUID + control.Id + menuName;
            lock (DynamicMenuCacheLock) {
                if (!DynamicMenuCache.ContainsKey(cacheKey)) {
                    BuildSearchFieldMenu(control, cacheKey, templates, menuName, publishedCallback);
                }

                if (DynamicMenuCache.ContainsKey(cacheKey)) {
                    content = DynamicMenuCache[cacheKey];
                    return true;
                }
                content = null;
                return false;
            }
        }

        /// <summary>
        /// Every call gives a new id, so repeated menus never collide. The "ID" prefix makes the id
        /// start with a letter, which XML ID values require and a bare GUID may not give.
        /// </summary>
        public static string NewGuid()
        {
            return "ID" + Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Builds a search-field menu from the server's items whose MenuName matches, ordered by
        /// SortOrder, each placed in its submenu path. Only items whose ComputedType has a template
        /// are used. Items without values are handled by Type: separators, menu items with a
        /// ViewQual, dateTime fields with an Alias, and other fields with an Alias. A menu item
        /// without a ViewQual, or another type without an Alias, adds nothing. Items with values
        /// become enum submenus. Without a matching menu, a single item with that Name and values
        /// is flattened into the root.
        /// </summary>
        private static void BuildSearchFieldMenu(IRibbonControl control, string cacheKey, Dictionary<string, string> templates, string menuName, Action publishedCallback)
        {
            DynMenuTreeItem rootMenu = new DynMenuTreeItem();
            try
            {
                var MyEnums = Globals.GetCurrentServer()?.SearchMenuItems(publishedCallback);
                if (MyEnums != null && MyEnums.Any())
                {
                    var items = MyEnums.Where(f => string.Compare(menuName, f.MenuName, true) == 0).OrderBy(f => f.SortOrder);
                    if (items.Any())
                    {
                        items.Where(f => f != null && templates.ContainsKey(f.ComputedType)).ToList().ForEach(i =>
                        {
                            var menu = rootMenu.GetMenu(i);
                            if (i.Values == null)
                            {
                                string ID = NewGuid();
                                // Either a complete imageMso attribute string or null. It is
                                // placed verbatim at template position {3}, where null formats as
                                // empty.
                                string MyIcon = string.IsNullOrWhiteSpace(i.ImageMso) ? null : $"imageMso=\"{i.ImageMso}\"";

                                if (string.Compare("menuSeparator", i.Type, true) == 0)
                                {
                                    menu.Add(string.Format(templates[i.ComputedType], ID));
                                    return;
                                }

                                if (string.Compare("menuItem", i.Type, true) == 0)
                                {
                                    if (!string.IsNullOrWhiteSpace(i.ViewQual))
                                    {
                                        menu.Add(string.Format(templates[i.ComputedType], ID, i.Label, i.ViewQual ?.XmlEncode(), MyIcon));
                                        return;
                                    }
                                }
                                else if (!string.IsNullOrWhiteSpace(i.Alias))
                                {
                                    if (string.Compare("dateTime", i.Type, true) == 0)
                                    {
                                        menu.Add(string.Format(templates[i.ComputedType], ID, i.Label, i.Alias, MyIcon ?? "imageMso=\"DateAndTimeInsert\""));
                                        return;
                                    }

                                    string mySearchType = i.Alias;
                                    string myDefaultValue = i.DefaultValue;

                                    if (string.IsNullOrWhiteSpace(myDefaultValue)) {
                                        if (string.Compare("int", i.Type, true) == 0) {
                                            if (MyIcon == null) {
                                                MyIcon = "imageMso=\"DataTypeNumber\"";
                                            }
                                            myDefaultValue = "value";
                                        } else {
                                            myDefaultValue = "keywords";
                                        }
                                    }
                                    // The tag becomes "Alias|default" with an optional
                                    // "|operator". Example: Alias "Status", type int, no default
                                    // and operator ">=" gives "Status|value|>=" with the number
                                    // icon; a non-int type with no default gives
                                    // "Status|keywords".
                                    mySearchType += "|" + myDefaultValue;

                                    if (!string.IsNullOrWhiteSpace(i.DefaultOperator)) {
                                        mySearchType += "|" + i.DefaultOperator;
                                    }

                                    menu.Add(string.Format(templates[i.ComputedType], ID, i.Label, mySearchType, MyIcon));
                                    return;
                                }
                            }
                            else
                            {
                                menu.Add(BuildMenuValues(templates["enum"], i));
                            }
                        });
                    }
                    else
                    {
                        var values = MyEnums.Where(f => string.Compare(menuName, f.Name, true) == 0);
                        if (values.Count() == 1 && values.First().Values != null)
                        {
                            rootMenu.Add(BuildMenuValues(templates["enum"], values.First(), false));
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.Error, ex);
                rootMenu.Add("<button id=\"loadingMenuError\" label=\"Error loading menu\" enabled=\"false\" imageMso=\"MacroSecurity\" />");
            }

            // Called from GetSearchFieldMenu while the lock is already held; Monitor locks are
            // re-entrant, so this does not block. The entry is added if missing and overwritten
            // otherwise.
            lock (DynamicMenuCacheLock)
            {
                if (!DynamicMenuCache.ContainsKey(cacheKey))
                {
                    DynamicMenuCache.Add(cacheKey, rootMenu.ToString());
                }
                else
                {
                    DynamicMenuCache[cacheKey] = rootMenu.ToString();
                }
            }
        }

        /// <summary>
        /// Emits one button per value, with the template getting a fresh id, the value's label, the
        /// item's Alias and the value. Values are ordered by label or by the text form of
        /// SortOrder, depending on SortAlphabetically. With subMenu false the buttons are written
        /// straight into the parent menu instead of a labelled submenu.
        /// </summary>
        private static string BuildMenuValues(string template, SearchMenuItem menuItem, bool subMenu = true)
        {
            StringBuilder MyStringBuilder = new StringBuilder();
            if (subMenu) {
                MyStringBuilder.Append(string.Format("<menu id=\"{0}\" label=\"{1}\">", NewGuid(), menuItem.Label));
            }
            try
            {
                if (menuItem != null && menuItem.Values != null && menuItem.Values.Any())
                {
                    menuItem.Values.OrderBy(i => menuItem.SortAlphabetically ? i.Label : i.SortOrder.ToString()).ToList().ForEach(i => { MyStringBuilder.Append(string.Format(template, NewGuid(), i.Label, menuItem.Alias, i.Value)); });
                }
            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.Error, ex);
                MyStringBuilder.Append("<button id=\"loadingMenuError\" label=\"Error loading menu\" enabled=\"false\" imageMso=\"MacroSecurity\" />");
            }

            if (subMenu) {
                MyStringBuilder.Append("</menu>");
            }
            return MyStringBuilder.ToString();
        }

        /// <summary>
        /// Fetches the values for form and fieldId from the server, using credentials for the
        /// control's owner window, optionally sorted with the default comparer. The finished XML,
        /// including the error button after a failure, is stored under cacheKey, so a failed fetch
        /// is not retried while that entry exists.
        /// </summary>
        private static void BuildEnumMenu(IRibbonControl control, string cacheKey, string template, string tagName, string form, int fieldId, bool sort)
        {
            StringBuilder MyStringBuilder = new StringBuilder();
            MyStringBuilder.Append(@"<menu xmlns=""http://schemas.microsoft.com/office/2006/01/customui"">");
            try
            {
                var enums = Globals.CurrentServer.GetEnumValues(Helpers.GetCredentialProxy(Helpers.GetOwnerHandle(control)), form, fieldId).Select(e => e.Value);

                if (sort) {
                    enums = enums.OrderBy(v => v);
                }

                enums.ToList().ForEach(e => { MyStringBuilder.Append(string.Format(template, NewGuid(), e, tagName, e)); });
            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.Error, ex);
                MyStringBuilder.Append("<button id=\"loadingMenuError\" label=\"Error loading menu\" enabled=\"false\" imageMso=\"MacroSecurity\" />");
            }

            MyStringBuilder.Append("</menu>");

            lock (DynamicMenuCacheLock) {
                if (!DynamicMenuCache.ContainsKey(cacheKey)) {
                    DynamicMenuCache.Add(cacheKey, MyStringBuilder.ToString());
                } else {
                    DynamicMenuCache[cacheKey] = MyStringBuilder.ToString();
                }
            }
        }

        /// <summary>
        /// Built on every call and not cached. Lists the hit list's frequent entries (as many as
        /// Settings.MenuHistory), then its first 20 entries under "Recent Searches". Template
        /// positions: id, label cut to 40 characters with "...", the full entry, and the entry cut
        /// to 1024 characters, all XML-encoded.
        /// </summary>
        public static string GetHitListMenuContent(string Template, string HitListName)
        {
            HitList MyHitList = HitList.getHitList(HitListName, 500);
            StringBuilder MyStringBuilder = new StringBuilder();
            MyStringBuilder.Append(@"<menu xmlns=""http://schemas.microsoft.com/office/2006/01/customui"">");
            try
            {
                MyStringBuilder.Append(string.Format("<menuSeparator id=\"{0}\" title=\"Frequent Searches\"/>", NewGuid()));
                MyHitList.getByOccurrence(Settings.Default.MenuHistory).ToList().ForEach(e => { MyStringBuilder.Append(string.Format(Template, NewGuid(), e.MaxLength(40, "...").XmlEncode(), e.XmlEncode(), e.MaxLength(1024, "...").XmlEncode())); });
                MyStringBuilder.Append(string.Format("<menuSeparator id=\"{0}\" title=\"Recent Searches\"/>", NewGuid()));
                MyHitList.Take(20).ToList().ForEach(e => { MyStringBuilder.Append(string.Format(Template, NewGuid(), e.MaxLength(40, "...").XmlEncode(), e.XmlEncode(), e.MaxLength(1024, "...").XmlEncode())); });

            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.Error, ex);
                MyStringBuilder.Append("<button id=\"loadingMenuError\" label=\"Error loading menu\" enabled=\"false\" imageMso=\"MacroSecurity\" />");
            }
            MyStringBuilder.Append("</menu>");

            return MyStringBuilder.ToString();
        }

        /// <summary>
        /// Opens a runspace that runs scripts on the calling thread instead of a thread of its own,
        /// and exposes $Source, $Sender, $MailItem and $Document. On failure the error is logged as
        /// a warning and null is returned.
        /// </summary>
        private static Runspace OpenPowerShell(ITalreNiaItem Source, ExchangeUser Sender, MailItem oMail, Document doc)
        {
            try
            {
                Runspace runspace = RunspaceFactory.CreateRunspace();
                runspace.ThreadOptions = PSThreadOptions.UseCurrentThread;
                runspace.Open();
                // Variables
                runspace.SessionStateProxy.SetVariable("Source", Source);
                runspace.SessionStateProxy.SetVariable("Sender", Sender);
                runspace.SessionStateProxy.SetVariable("MailItem", oMail);
                runspace.SessionStateProxy.SetVariable("Document", doc);

                return runspace;
            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.Warning, ex);
            }

            return null;
        }

        /// <summary>
        /// Accepts a null runspace. Errors while closing are logged as warnings and not thrown.
        /// </summary>
        private static void ClosePowerShell(Runspace runspace)
        {
            try
            {
                if (runspace != null)
                {
                    runspace.Close();
                    runspace = null;
                }
            }
            catch (Exception ex) {
                Logger.Write(LogLevel.Warning, ex);
            }
        }

        /// <summary>
        /// Overwrites bookmarked sensitive values in a formatted mail with asterisks of the same
        /// length, so "Secret1!" becomes "********". Plain-text, unspecified-format and non-Word
        /// mails are left alone. The first non-blank bookmark also shows the mail minimized and
        /// removes document protection so the body can be edited. If anything was masked, the
        /// subject is marked and the mail is saved and closed.
        /// </summary>
        public static void MaskSensitiveInformation(DisposableTracker comTracker, MailItem oMail)
        {
            try
            {
                if (oMail == null || oMail.BodyFormat == OlBodyFormat.olFormatPlain || oMail.BodyFormat == OlBodyFormat.olFormatUnspecified)
                {
                    return;
                }

                Inspector oInsp = oMail.GetInspector as Inspector;
                bool hasSensitiveInformation = false;
                if (oInsp == null) {
                    return;
                }

                if (oInsp.IsWordMail())
                {
                    Document doc = oInsp.WordEditor as Document;
                    if (doc != null)
                    {
                        foreach (Bookmark bookmark in doc.Bookmarks)
                        {
                            // Matching by prefix covers every name from GetNextAvailableBookmark.
                            // One bookmark that fails is logged and the rest are still processed.
                            if (bookmark.Name.StartsWith("SensitiveInformation"))
                            {
                                try
                                {
                                    if (bookmark.Range != null && !string.IsNullOrWhiteSpace(bookmark.Range.Text))
                                    {
                                        if (!hasSensitiveInformation)
                                        {
                                            oMail.Display(false);
                                            oInsp.WindowState = OlWindowState.olMinimized;
                                            if (doc.ProtectionType != NetOffice.WordApi.Enums.WdProtectionType.wdNoProtection)
                                            {
                                                doc.Unprotect();
                                            }
                                        }

                                        string maskedString = new string('*', bookmark.Range.Text.Length);
                                        bookmark.Range.Duplicate.Text = maskedString;
                                        hasSensitiveInformation = true;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Write(LogLevel.Warning, ex);
                                }
                            }
                        }

                        if (hasSensitiveInformation)
                        {
                            if (oMail.Subject == null) {
                                oMail.Subject = "(Masked)";
                            } else if (!oMail.Subject.EndsWith("(Masked)")) {
                                oMail.Subject += " (Masked)";
                            }

                            oMail.Save();
                            oMail.Close(OlInspectorClose.olSave);
                        }
                    }
                }
            }
            catch (Exception ex) {
                Logger.Write(LogLevel.Warning, ex);
            }
        }
    }
}
