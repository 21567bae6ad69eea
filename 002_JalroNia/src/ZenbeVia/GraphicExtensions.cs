/*
 * Extension methods on Graphics convert a twip count to whole pixels using the surface's
 * horizontal or vertical DPI.
 */
using System.Drawing;

namespace ZenbeVia
{
    internal static class GraphicExtensions
    {
        public static int ConvertTwipsToXPixels(this Graphics source, int twips)
        {
            // For example, 1440 twips at 96 DPI gives 96 pixels; the int cast truncates any
            // fraction.
            return (int)(twips * 0.00069444444444444444444444444444444 * source.DpiX);
        }

        public static int ConvertTwipsToYPixels(this Graphics source, int twips)
        {
            return (int)(twips * 0.00069444444444444444444444444444444 * source.DpiY);
        }
    }
}
