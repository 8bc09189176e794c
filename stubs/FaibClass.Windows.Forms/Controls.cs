// Stand-in for the FaibClass.Windows.Forms control library, which can't be had: controls that paint
// only through their renderers, with no input; the caller sets the state the mouse would give them.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FaibClass.Windows.Forms
{
    public class ProgressBar : Control
    {
        public ProgressBarRenderer Renderer { get; set; } = new();
        public int Maximum { get; set; } = 100;
        public int Value { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle progress = Rectangle.Inflate(ClientRectangle, -1, -1);
            progress.Width = progress.Width * Value / Maximum;
            Renderer.OnDrawBorder(new(e.Graphics, ClientRectangle, this));
            Renderer.OnDrawProgres(new(e.Graphics, progress, this));
            Renderer.OnDrawValue(new(e.Graphics, ClientRectangle, this));
        }
    }

    public class ScrollBar : Control
    {
        public ScrollBarRenderer Renderer { get; set; } = new();
        public ScrollBarOrientation Orientation { get; set; }
        public int Maximum { get; set; } = 100;
        public int Value { get; set; }
        public int LargeChange { get; set; } = 10;
        public ScrollBarState ThumbState { get; set; }
        public ScrollBarArrowButtonState UpButtonState { get; set; } = ScrollBarArrowButtonState.UpNormal;
        public ScrollBarArrowButtonState DownButtonState { get; set; } = ScrollBarArrowButtonState.DownNormal;

        protected override void OnPaint(PaintEventArgs e)
        {
            bool horizontal = Orientation == ScrollBarOrientation.Horizontal;
            // Square arrow buttons at both ends, the track between them.
            int button = horizontal ? Height : Width, track = (horizontal ? Width : Height) - 2 * button, span = Maximum + 1;
            DrawScrollBarEventArgs Part(int start, int length, ScrollBarArrowButtonState state) =>
                new(e.Graphics, horizontal ? new(start, 0, length, button) : new(0, start, button, length), this, state);

            Renderer.OnDrawBackground(new(e.Graphics, ClientRectangle, this, ScrollBarArrowButtonState.None));
            DrawScrollBarEventArgs trackArgs = Part(button, track, ScrollBarArrowButtonState.None);
            DrawScrollBarEventArgs thumbArgs = Part(button + track * Value / span, track * LargeChange / span, ScrollBarArrowButtonState.None);
            if (horizontal) Renderer.OnDrawHorizontalTrack(trackArgs); else Renderer.OnDrawVerticalTrack(trackArgs);
            Renderer.OnDrawArrowButton(Part(0, button, UpButtonState));
            Renderer.OnDrawArrowButton(Part(button + track, button, DownButtonState));
            if (horizontal) Renderer.OnDrawHorizontalThumb(thumbArgs); else Renderer.OnDrawVerticalThumb(thumbArgs);
        }
    }

    public class TextBox : Control
    {
        readonly System.Windows.Forms.TextBox box = new() { BorderStyle = BorderStyle.None };

        public TextBox() { Controls.Add(box); }

        public TextBoxRenderer Renderer { get; set; } = new();
        public override string Text { get => box.Text; set => box.Text = value; }

        // Inset so that the border shows.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            box.SetBounds(3, (Height - box.Height) / 2, Width - 6, box.Height);
        }

        protected override void OnPaint(PaintEventArgs e) => Renderer.OnDrawBorder(new(e.Graphics, ClientRectangle));
    }

    public class TreeListNode(string text)
    {
        public string Text = text;
        public Font Font = Control.DefaultFont;
        public Color ForeColor = SystemColors.WindowText;
        public bool Selected;
        public bool Expanded;
        public List<TreeListNode> Nodes = [];
        public List<TreeListSubItem> SubItems = [];
    }

    public class TreeListSubItem(string text)
    {
        public string Text = text;
        public Color ForeColor = SystemColors.WindowText;
        public TreeListNode Node;
        public TreeListColumn Column;
    }

    public class TreeListColumn(string text, int width, HorizontalAlignment textAlign)
    {
        public string Text = text;
        public int Width = width;
        public HorizontalAlignment TextAlign = textAlign;
        public bool Hot;
        public bool Pressed;
    }

    public class TreeListGroup(string text)
    {
        public string Text = text;
        public bool Expanded;
        public List<TreeListNode> Nodes = [];
    }

    public class TreeList : Control
    {
        const int RowHeight = 20, Indent = 16;

        public TreeListRenderer Renderer { get; set; } = new();
        public List<TreeListColumn> Columns { get; } = [];
        public List<TreeListGroup> Groups { get; } = [];

        protected override void OnPaint(PaintEventArgs e)
        {
            int x = 1, y = 1 + RowHeight;
            foreach (TreeListColumn column in Columns)
            {
                Rectangle header = new(x, 1, column.Width, RowHeight);
                Renderer.OnDrawColumnHeaderBackground(new(e.Graphics, header, column));
                TextRenderer.DrawText(e.Graphics, column.Text, Font, header, ForeColor, TextFormatFlags.VerticalCenter);
                x += column.Width;
            }
            foreach (TreeListGroup group in Groups)
            {
                Renderer.OnDrawGroupPlusMinus(new(e.Graphics, PlusMinusBounds(1, y), group));
                TextRenderer.DrawText(e.Graphics, group.Text, Font, new Rectangle(1 + Indent, y, Width, RowHeight), ForeColor, TextFormatFlags.VerticalCenter);
                y += RowHeight;
                if (group.Expanded) y = PaintNodes(e.Graphics, group.Nodes, 1, y);
            }
            Renderer.OnDrawBorder(new(e.Graphics, ClientRectangle));
        }

        // Paints the rows from y, with an expanded node's children below it, and returns the next y.
        int PaintNodes(Graphics graphics, List<TreeListNode> nodes, int depth, int y)
        {
            foreach (TreeListNode node in nodes)
            {
                int indent = 1 + depth * Indent, x = 1 + Columns[0].Width;
                Renderer.OnDrawNodeBackground(new(graphics, new(1, y, Width - 2, RowHeight), node));
                if (node.Nodes.Count > 0) Renderer.OnDrawNodePlusMins(new(graphics, PlusMinusBounds(indent, y), node));
                Renderer.OnDrawNodeText(new(graphics, new(indent + Indent, y, x - indent - Indent, RowHeight), node));
                for (int i = 0; i < node.SubItems.Count; i++)
                {
                    TreeListSubItem subItem = node.SubItems[i];
                    subItem.Node = node;
                    subItem.Column = Columns[i + 1];
                    Renderer.OnDrawSubItemText(new(graphics, new(x, y, subItem.Column.Width, RowHeight), subItem));
                    x += subItem.Column.Width;
                }
                y += RowHeight;
                if (node.Expanded) y = PaintNodes(graphics, node.Nodes, depth + 1, y);
            }
            return y;
        }

        static Rectangle PlusMinusBounds(int x, int y) => new(x + 2, y + 4, 11, 11);
    }
}
