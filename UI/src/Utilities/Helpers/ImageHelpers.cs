using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace UI.Utilities.Helpers
{
    public static class ImageHelpers
    {
        /// <summary>
        /// A copy of the image in which the pixels of colour from (e.g. "#FF808080") take colour
        /// to.
        /// </summary>
        public static BitmapSource ReplaceColor(this BitmapSource image, string from, string to)
        {
            var source = ToBgra32((Color)ColorConverter.ConvertFromString(from));
            var target = ToBgra32((Color)ColorConverter.ConvertFromString(to));
            return MapPixels(image, pixel =>
                pixel.Blue == source.Blue && pixel.Green == source.Green && pixel.Red == source.Red && pixel.Alpha == source.Alpha ? target : pixel);
        }

        /// <summary>
        /// A copy of the image drawn in colour to alone: every pixel takes that colour and keeps
        /// its own opacity, scaled by the colour's.
        /// </summary>
        public static BitmapSource ReplaceColor(this BitmapSource image, string to)
        {
            var target = ToBgra32((Color)ColorConverter.ConvertFromString(to));
            return MapPixels(image, pixel =>
            {
                var result = target;
                result.Alpha = (byte)(pixel.Alpha * target.Alpha / 255);
                return result;
            });
        }

        private delegate Bgra32 PixelMap(Bgra32 pixel);

        private static Bgra32 ToBgra32(Color color)
        {
            return new Bgra32 { Blue = color.B, Green = color.G, Red = color.R, Alpha = color.A };
        }

        private static unsafe BitmapSource MapPixels(BitmapSource image, PixelMap map)
        {
            var converted = new FormatConvertedBitmap(image, PixelFormats.Bgra32, null, 0);
            int width = converted.PixelWidth;
            int height = converted.PixelHeight;
            int stride = width * 4;
            var bytes = new byte[stride * height];
            converted.CopyPixels(bytes, stride, 0);

            // Bgra32's fields are laid out in the byte order of the Bgra32 pixel format.
            fixed (byte* start = bytes)
            {
                var pixels = (Bgra32*)start;
                for (int i = 0; i < width * height; i++)
                    pixels[i] = map(pixels[i]);
            }

            var result = BitmapSource.Create(width, height, converted.DpiX, converted.DpiY, PixelFormats.Bgra32, null, bytes, stride);
            result.Freeze();
            return result;
        }
    }
}
