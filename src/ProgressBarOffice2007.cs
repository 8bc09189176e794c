/*
 * Paints a progress bar with a blue gradient border, a green gradient fill over the bounds it is
 * given and the control's text centred on top. Each override draws only into the Graphics and
 * Bounds that its event arguments supply.
 */
using FaibClass.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Office2007
{
    public class ProgressBarOffice2007 : ProgressBarRenderer
    {
        protected override void OnDrawBorder(DrawProgressBarEventArgs e)
        {
                DrawHelper.DrawGradientBorder(e.Graphics, e.Bounds, DrawHelper.itemBlueColors);
        }
        protected override void OnDrawProgres(DrawProgressBarEventArgs e)
        {
            // Zero or negative widths skip the fill, so a bar with nothing filled gets no
            // gradient.
            if (e.Bounds.Width > 0)
            {
                DrawHelper.DrawGradientBack(e.Graphics, e.Bounds, DrawHelper.itemGreenColors);
            }
        }
        protected override void OnDrawValue(DrawProgressBarEventArgs e)
        {
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = StringAlignment.Center;
            // NoWrap keeps the text on one line even when it is wider than the bounds.
            format.FormatFlags = StringFormatFlags.NoWrap;

            e.Graphics.DrawString(e.ProgressBar.Text, e.ProgressBar.Font, SystemBrushes.WindowText, e.Bounds, format);
            // The format object is disposed by hand after the draw call instead of by a using
            // block.
            format.Dispose();
        }
    }
}
