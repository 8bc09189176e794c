/*
 * Paints a tree-list control. It draws a solid border, a gradient highlight behind selected nodes,
 * ellipsised text for nodes and sub-items, shaded column headers and expander boxes for nodes and
 * groups. Column headers take their resting colours and separator pens from an
 * Office2007ColorTable and replace only the gradient ends when pressed or hot. Node and group
 * expander boxes follow the same steps and differ only in which object supplies the Expanded flag.
 */
using FaibClass.Windows.Forms;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Office2007
{
    public class TreeListOffice2007Renderer : TreeListRenderer
    {
        protected override void OnDrawBorder(DrawListTreeEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, e.Bounds, Color.FromArgb(105, 138, 176), ButtonBorderStyle.Solid);
        }

        protected override void OnDrawNodeBackground(DrawNodeEventArgs e)
        {
            // Unselected nodes draw nothing in this method.
            if (e.Node.Selected)
            {
                DrawHelper.DrawGradientBack(e.Graphics, e.Bounds, DrawHelper.itemContextItemEnabledColors);
                DrawHelper.DrawGradientBorder(e.Graphics, e.Bounds, DrawHelper.itemContextItemEnabledColors);
            }
        }

        protected override void OnDrawNodeText(DrawNodeEventArgs e)
        {
            // WordEllipsis trims text that overflows the bounds and adds an ellipsis. With no
            // horizontal flag, the text is left-aligned.
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis;
            TextRenderer.DrawText(e.Graphics, e.Node.Text, e.Node.Font, e.Bounds, e.Node.ForeColor, flags);
        }


        protected override void OnDrawSubItemText(DrawSubItemEventArgs e)
        {
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis;

            // Left alignment adds no flag, because left is TextRenderer's default placement.
            if (e.SubItem.Column.TextAlign == HorizontalAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            else if (e.SubItem.Column.TextAlign == HorizontalAlignment.Right) flags |= TextFormatFlags.Right;


            // The font comes from the owning node, while the colour comes from the sub-item
            // itself.
            TextRenderer.DrawText(e.Graphics, e.SubItem.Text, e.SubItem.Node.Font, e.Bounds, e.SubItem.ForeColor, flags);
        }

        protected override void OnDrawColumnHeaderBackground(DrawColumnHanderEventArgs e)
        {
            // A new colour table is built every time a header is painted.
            Office2007ColorTable colors = new Office2007ColorTable();
            Color backColorBegin = colors.StatusStripGradientBegin;
            Color backColorEnd = colors.StatusStripGradientEnd;
            // Pressed is checked before Hot, so a header that is both uses the pressed colours.
            if (e.Pressed)
            {
                backColorBegin = Color.FromArgb(164, 174, 188);
                backColorEnd = Color.FromArgb(131, 153, 181);
            }
            else if (e.Hot)
            {
                backColorBegin = Color.FromArgb(238, 244, 252);
                backColorEnd = Color.FromArgb(219, 232, 248);
            }

            Blend blend = new Blend();
            // Each factor is the share of the end colour at that position. Position 0.25 appears
            // twice, with factors 0.6 and 1, which gives a sharp step a quarter of the way down.
            // The factor then falls to 0 at 0.86 and rises to 0.95 at the bottom edge.
            blend.Positions = new float[] { 0f, 0.25f, 0.25f, 0.57f, 0.86f, 1f };
            blend.Factors = new float[] { 0.1f, 0.6f, 1f, 0.4f, 0f, 0.95f };
            // The 90f angle runs the gradient from top to bottom, matching the vertical blend
            // positions.
            using (LinearGradientBrush brush = new LinearGradientBrush(e.Bounds, backColorBegin, backColorEnd, 90f))
            {
                brush.Blend = blend;
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            using (Pen light = new Pen(colors.SeparatorLight, 1), dark = new Pen(colors.SeparatorDark, 1))
            {
                // A light line on the left edge and a dark line on the right, each inset 2 pixels
                // from the top and 4 from the bottom, separate adjacent headers.
                e.Graphics.DrawLine(light, e.Bounds.X, e.Bounds.Y + 2, e.Bounds.X, e.Bounds.Bottom - 4);
                // Right - 1 keeps the line inside the bounds, because Right is one past the last
                // pixel column.
                e.Graphics.DrawLine(dark, e.Bounds.Right - 1, e.Bounds.Y + 2, e.Bounds.Right - 1, e.Bounds.Bottom - 4);
            }
        }

        protected override void OnDrawNodePlusMins(DrawNodeEventArgs e)
        {
            Rectangle rectangles = e.Bounds;
            // Shrinking by one on each side and then one more in width and height leaves room for
            // DrawRectangle, which reaches one pixel past the right and bottom. For example, 11x11
            // bounds become an 8x8 box at offset (1,1).
            rectangles.Inflate(-1, -1);
            rectangles.Width -= 1;
            rectangles.Height -= 1;
            using (LinearGradientBrush brush = new LinearGradientBrush(rectangles, Color.FromArgb(255, 255, 255), Color.FromArgb(196, 196, 196), 90f))
            {
                e.Graphics.FillRectangle(brush, rectangles);
            }
            e.Graphics.DrawRectangle(Pens.Gray, rectangles);
            // The strokes use fixed offsets of 4, so with the 8x8 box above they cross at its
            // centre and do not scale with larger bounds.
            e.Graphics.DrawLine(Pens.Gray, rectangles.X + 2, rectangles.Y + 4, rectangles.Right - 2, rectangles.Y + 4);
            // The vertical stroke is added only while the node is collapsed, which turns the minus
            // into a plus.
            if (!e.Node.Expanded) e.Graphics.DrawLine(Pens.Gray, rectangles.X + 4, rectangles.Y + 2, rectangles.X + 4, rectangles.Bottom - 2);
        }
        /// <summary>
        /// This repeats the node expander drawing but reads Expanded from the group instead of the
        /// node.
        /// </summary>
        protected override void OnDrawGroupPlusMinus(DrawGroupEventArgs e)
        {
            Rectangle rectangles = e.Bounds;
            rectangles.Inflate(-1, -1);
            rectangles.Width -= 1;
            rectangles.Height -= 1;
            using (LinearGradientBrush brush = new LinearGradientBrush(rectangles, Color.FromArgb(255, 255, 255), Color.FromArgb(196, 196, 196), 90f))
            {
                e.Graphics.FillRectangle(brush, rectangles);
            }
            e.Graphics.DrawRectangle(Pens.Gray, rectangles);
            e.Graphics.DrawLine(Pens.Gray, rectangles.X + 2, rectangles.Y + 4, rectangles.Right - 2, rectangles.Y + 4);
            if (!e.Group.Expanded) e.Graphics.DrawLine(Pens.Gray, rectangles.X + 4, rectangles.Y + 2, rectangles.X + 4, rectangles.Bottom - 2);
        }
    }
}
