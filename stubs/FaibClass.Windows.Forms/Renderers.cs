// Stand-in for the FaibClass.Windows.Forms control library, which can't be had: the renderer bases,
// which draw nothing until overridden, and what the controls hand them.
using System;
using System.Drawing;

namespace FaibClass.Windows.Forms
{
    public class ProgressBarRenderer
    {
        protected internal virtual void OnDrawBorder(DrawProgressBarEventArgs e) { }
        protected internal virtual void OnDrawProgres(DrawProgressBarEventArgs e) { }
        protected internal virtual void OnDrawValue(DrawProgressBarEventArgs e) { }
    }

    public class ScrollBarRenderer
    {
        protected internal virtual void OnDrawBackground(DrawScrollBarEventArgs e) { }
        protected internal virtual void OnDrawVerticalTrack(DrawScrollBarEventArgs e) { }
        protected internal virtual void OnDrawHorizontalTrack(DrawScrollBarEventArgs e) { }
        protected internal virtual void OnDrawHorizontalThumb(DrawScrollBarEventArgs e) { }
        protected internal virtual void OnDrawVerticalThumb(DrawScrollBarEventArgs e) { }
        protected internal virtual void OnDrawArrowButton(DrawScrollBarEventArgs e) { }
    }

    public class TextBoxRenderer
    {
        protected internal virtual void OnDrawBorder(DrawTextBoxEventArgs e) { }
    }

    public class TreeListRenderer
    {
        protected internal virtual void OnDrawBorder(DrawListTreeEventArgs e) { }
        protected internal virtual void OnDrawNodeBackground(DrawNodeEventArgs e) { }
        protected internal virtual void OnDrawNodeText(DrawNodeEventArgs e) { }
        protected internal virtual void OnDrawSubItemText(DrawSubItemEventArgs e) { }
        protected internal virtual void OnDrawColumnHeaderBackground(DrawColumnHanderEventArgs e) { }
        protected internal virtual void OnDrawNodePlusMins(DrawNodeEventArgs e) { }
        protected internal virtual void OnDrawGroupPlusMinus(DrawGroupEventArgs e) { }
    }

    public enum ScrollBarOrientation { Horizontal, Vertical }

    public enum ScrollBarState { Normal, Hover, Pressed }

    public enum ScrollBarArrowButtonState { None, UpNormal, UpHot, UpPressed, DownNormal, DownHot, DownPressed, OutSourced }

    public class DrawEventArgs(Graphics graphics, Rectangle bounds) : EventArgs
    {
        public Graphics Graphics { get; } = graphics;
        public Rectangle Bounds { get; } = bounds;
    }

    public class DrawTextBoxEventArgs(Graphics graphics, Rectangle bounds) : DrawEventArgs(graphics, bounds) { }

    public class DrawListTreeEventArgs(Graphics graphics, Rectangle bounds) : DrawEventArgs(graphics, bounds) { }

    public class DrawProgressBarEventArgs(Graphics graphics, Rectangle bounds, ProgressBar progressBar) : DrawEventArgs(graphics, bounds)
    {
        public ProgressBar ProgressBar { get; } = progressBar;
    }

    public class DrawScrollBarEventArgs(Graphics graphics, Rectangle bounds, ScrollBar scrollBar, ScrollBarArrowButtonState arrowButtonState) : DrawEventArgs(graphics, bounds)
    {
        public ScrollBar ScrollBar { get; } = scrollBar;
        public ScrollBarState BarState { get; } = scrollBar.ThumbState;
        public ScrollBarArrowButtonState ArrowButtonState { get; } = arrowButtonState;
    }

    public class DrawNodeEventArgs(Graphics graphics, Rectangle bounds, TreeListNode node) : DrawEventArgs(graphics, bounds)
    {
        public TreeListNode Node { get; } = node;
    }

    public class DrawSubItemEventArgs(Graphics graphics, Rectangle bounds, TreeListSubItem subItem) : DrawEventArgs(graphics, bounds)
    {
        public TreeListSubItem SubItem { get; } = subItem;
    }

    public class DrawColumnHanderEventArgs(Graphics graphics, Rectangle bounds, TreeListColumn column) : DrawEventArgs(graphics, bounds)
    {
        public bool Hot { get; } = column.Hot;
        public bool Pressed { get; } = column.Pressed;
    }

    public class DrawGroupEventArgs(Graphics graphics, Rectangle bounds, TreeListGroup group) : DrawEventArgs(graphics, bounds)
    {
        public TreeListGroup Group { get; } = group;
    }
}
