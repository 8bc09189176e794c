using System.Drawing;
using System.Drawing.Drawing2D;

namespace Office2007
{
    /// <summary>
    /// The two colors of the upper band, the two of the lower band and the two of the border, each
    /// given as red, green and blue.
    /// </summary>
    public class GradientItemColors
    {
        public Color[] Colors = new Color[6];

        public GradientItemColors(params int[] rgb)
        {
            for (int i = 0; i < Colors.Length; i++) Colors[i] = Color.FromArgb(rgb[3 * i], rgb[3 * i + 1], rgb[3 * i + 2]);
        }
    }

    public static class DrawHelper
    {
        public static Color scrollBarBackColor = Color.FromArgb(160, 188, 228);

        public static GradientItemColors itemToolItemSelectedColors = new GradientItemColors(255, 252, 229, 255, 235, 166, 255, 213, 103, 255, 228, 145, 160, 188, 228, 121, 153, 194);
        public static GradientItemColors itemContextItemEnabledColors = new GradientItemColors(255, 252, 229, 255, 235, 166, 255, 213, 103, 255, 228, 145, 217, 203, 150, 192, 167, 118);
        public static GradientItemColors itemDisabledColors = new GradientItemColors(243, 243, 243, 224, 224, 224, 200, 200, 200, 210, 210, 210, 212, 212, 212, 195, 195, 195);
        public static GradientItemColors itemBlueColors = new GradientItemColors(227, 239, 255, 215, 229, 247, 191, 219, 255, 172, 201, 238, 160, 188, 228, 121, 153, 194);
        public static GradientItemColors itemGreenColors = new GradientItemColors(226, 247, 214, 178, 230, 156, 107, 196, 76, 150, 222, 120, 92, 160, 70, 60, 128, 48);
        public static GradientItemColors itemDarkBlueColors = new GradientItemColors(188, 209, 240, 150, 182, 228, 104, 143, 201, 134, 167, 216, 86, 125, 176, 59, 93, 148);

        /// <summary>
        /// Fills rect in two bands, each a gradient at the angle: at 0f the left and right halves,
        /// otherwise the upper and lower halves.
        /// </summary>
        public static void DrawGradientBack(Graphics g, Rectangle rect, GradientItemColors colors, float angle = 90f)
        {
            Rectangle first = rect;
            Rectangle second = rect;
            if (angle == 0f)
            {
                first.Width /= 2;
                second.X += first.Width;
                second.Width -= first.Width;
            }
            else
            {
                first.Height /= 2;
                second.Y += first.Height;
                second.Height -= first.Height;
            }
            // A LinearGradientBrush refuses an empty rectangle, as the first half of a 1 px rect is.
            if (first.Width > 0 && first.Height > 0) FillGradient(g, first, colors.Colors[0], colors.Colors[1], angle);
            FillGradient(g, second, colors.Colors[2], colors.Colors[3], angle);
        }

        /// <summary>
        /// Draws a one-pixel outline just inside rect, a gradient from top to bottom.
        /// </summary>
        public static void DrawGradientBorder(Graphics g, Rectangle rect, GradientItemColors colors)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, colors.Colors[4], colors.Colors[5], 90f))
            {
                using (Pen pen = new Pen(brush)) g.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            }
        }

        private static void FillGradient(Graphics g, Rectangle rect, Color begin, Color end, float angle)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, begin, end, angle))
            {
                g.FillRectangle(brush, rect);
            }
        }
    }
}
