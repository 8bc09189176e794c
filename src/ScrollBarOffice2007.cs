/*
 * Paints a scroll bar. The background and both tracks get one flat fill, and the thumb and arrow
 * buttons get gradient backs and borders whose colour set follows the pressed or hover state.
 * Pressed parts use the dark blue set for both fill and border. Hovered parts change only the
 * fill, so their border matches the idle one. Arrow buttons then draw a glyph in the Marlett
 * symbol font over the gradient.
 */
using FaibClass.Windows.Forms;
using System.Windows.Forms;
using System.Drawing;
namespace Office2007
{
    public class ScrollBarOffice2007 : FaibClass.Windows.Forms.ScrollBarRenderer
    {
        protected override void OnDrawBackground(DrawScrollBarEventArgs e)
        {
            // A brush is built on each call from the shared scroll bar colour, and the using block
            // disposes it.
            using (SolidBrush brush = new SolidBrush(DrawHelper.scrollBarBackColor)) e.Graphics.FillRectangle(brush, e.Bounds);

        }
        /// <summary>
        /// Both tracks use the same flat colour as the background, so a track is not set apart from
        /// the rest of the bar.
        /// </summary>
        protected override void OnDrawVerticalTrack(DrawScrollBarEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(DrawHelper.scrollBarBackColor)) e.Graphics.FillRectangle(brush, e.Bounds);
        }
        protected override void OnDrawHorizontalTrack(DrawScrollBarEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(DrawHelper.scrollBarBackColor)) e.Graphics.FillRectangle(brush, e.Bounds);
        }
        

        protected override void OnDrawHorizontalThumb(DrawScrollBarEventArgs e)
        {
            // Pressed is checked before Hover, and any other state, including normal, falls to the
            // disabled colour set. No angle is passed here, while the vertical thumb passes 0f.
            DrawHelper.DrawGradientBack(e.Graphics, e.Bounds, e.BarState == ScrollBarState.Pressed ? DrawHelper.itemDarkBlueColors : e.BarState == ScrollBarState.Hover ? DrawHelper.itemToolItemSelectedColors : DrawHelper.itemDisabledColors);
            DrawHelper.DrawGradientBorder(e.Graphics, e.Bounds, e.BarState == ScrollBarState.Pressed ? DrawHelper.itemDarkBlueColors : DrawHelper.itemDisabledColors);
        }
        protected override void OnDrawVerticalThumb(DrawScrollBarEventArgs e)
        {
            DrawHelper.DrawGradientBack(e.Graphics, e.Bounds, e.BarState == ScrollBarState.Pressed ? DrawHelper.itemDarkBlueColors : e.BarState == ScrollBarState.Hover ? DrawHelper.itemToolItemSelectedColors : DrawHelper.itemDisabledColors, 0f);
            DrawHelper.DrawGradientBorder(e.Graphics, e.Bounds, e.BarState == ScrollBarState.Pressed ? DrawHelper.itemDarkBlueColors : DrawHelper.itemDisabledColors);
        }
        protected override void OnDrawArrowButton(DrawScrollBarEventArgs e)
        {
            // The angle is 0f for horizontal bars and 90f for vertical ones, so the gradient runs
            // along the bar's length, unlike the thumb's.
            DrawHelper.DrawGradientBack(e.Graphics, e.Bounds, e.ArrowButtonState == ScrollBarArrowButtonState.DownPressed || e.ArrowButtonState == ScrollBarArrowButtonState.UpPressed ? DrawHelper.itemDarkBlueColors : e.ArrowButtonState == ScrollBarArrowButtonState.DownHot || e.ArrowButtonState == ScrollBarArrowButtonState.UpHot ? DrawHelper.itemToolItemSelectedColors : DrawHelper.itemDisabledColors, e.ScrollBar.Orientation == ScrollBarOrientation.Horizontal ? 0f : 90f);
            // The border is the dark blue set when pressed and the tool-item set otherwise, so
            // arrow buttons always show a coloured border, unlike the thumb.
            DrawHelper.DrawGradientBorder(e.Graphics, e.Bounds, e.ArrowButtonState == ScrollBarArrowButtonState.DownPressed || e.ArrowButtonState == ScrollBarArrowButtonState.UpPressed ? DrawHelper.itemDarkBlueColors : DrawHelper.itemToolItemSelectedColors);

            // The string starts empty, so a state outside the listed cases draws no glyph.
            string marlettChar = "";
            switch (e.ArrowButtonState)
            {
                // None is grouped with the up states and OutSourced with the down states, and the
                // orientation then picks one of two characters for each group.
                case ScrollBarArrowButtonState.None:
                case ScrollBarArrowButtonState.UpNormal:
                case ScrollBarArrowButtonState.UpHot:
                case ScrollBarArrowButtonState.UpPressed:
                    marlettChar = e.ScrollBar.Orientation == ScrollBarOrientation.Horizontal ? "3" : "5";
                    break;
                case ScrollBarArrowButtonState.DownNormal:
                case ScrollBarArrowButtonState.DownHot:
                case ScrollBarArrowButtonState.DownPressed:
                case ScrollBarArrowButtonState.OutSourced:
                    marlettChar = e.ScrollBar.Orientation == ScrollBarOrientation.Horizontal ? "4" : "6";
                    break;
            }

            Rectangle rect = e.Bounds;
            // The text rectangle is moved one pixel down, so the glyph sits one pixel below the
            // button's centre.
            rect.Offset(0, 1);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter;
            // A new 9-point font is created and disposed on every paint of an arrow button.
            using (Font font = new Font("Marlett", 9)) TextRenderer.DrawText(e.Graphics, marlettChar, font, rect, SystemColors.WindowText, flags);
        }

    }
}
