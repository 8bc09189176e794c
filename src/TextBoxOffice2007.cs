/*
 * Replaces the text box border with a one-pixel solid line in a fixed RGB colour around the given
 * bounds.
 */
using FaibClass.Windows.Forms;
using System.Windows.Forms;
using System.Drawing;

namespace Office2007
{
    public class TextBoxOffice2007 :FaibClass.Windows.Forms.TextBoxRenderer
    {
        protected override void OnDrawBorder(DrawTextBoxEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, e.Bounds, Color.FromArgb(105, 138, 176), ButtonBorderStyle.Solid);
        }
    }
}
