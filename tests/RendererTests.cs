/*
 * Each test builds one control with an Office 2007 renderer, paints it into a bitmap and checks
 * chosen pixels. It covers tree list selection, header states, plus boxes and sub item alignment,
 * scroll bar colours by state, how far the progress fill reaches, and the text box border colour.
 * The coordinates follow the row and column layout the controls paint with.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FaibClass.Windows.Forms;
using Office2007;
using Xunit;
using ProgressBar = FaibClass.Windows.Forms.ProgressBar;
using ScrollBar = FaibClass.Windows.Forms.ScrollBar;

// One class, so that xunit runs the tests one at a time: Mono's WinForms is not thread-safe.
public class RendererTests
{
    /// <summary>
    /// The caller owns the returned bitmap, and it is not disposed here.
    /// </summary>
    static Bitmap Paint(Control control)
    {
        Bitmap bitmap = new Bitmap(control.Width, control.Height);
        control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
        return bitmap;
    }

    /// <summary>
    /// White, with equal channels, fails this test, and so does any colour where blue or red is at
    /// least as strong as green.
    /// </summary>
    static bool IsGreen(Color color) => color.G > color.R && color.G > color.B;

    [Fact]
    public void TreeListPaintsSelectionHeadersBoxesAndAlignment()
    {
        // The width of 402 is four 100 px columns plus a pixel on each side. The height of 125
        // fits six 20 px rows from y = 1, ending at 121.
        TreeList tree = new TreeList { Renderer = new TreeListOffice2007Renderer(), Size = new Size(402, 125), BackColor = Color.White };
        foreach (HorizontalAlignment align in new[] { HorizontalAlignment.Left, HorizontalAlignment.Right, HorizontalAlignment.Center, HorizontalAlignment.Left })
            tree.Columns.Add(new TreeListColumn("", 100, align));
        // Column 3 is both hot and pressed, and the test expects it to look like column 2, so
        // pressed wins. Together with normal and hot, that makes three header looks.
        tree.Columns[1].Hot = tree.Columns[2].Pressed = tree.Columns[3].Hot = tree.Columns[3].Pressed = true;
        TreeListNode expanded = new TreeListNode("") { Expanded = true, Selected = true, Nodes = { new TreeListNode("") } };
        // "WWW" is wide, dark text, placed in column 1 (right-aligned, x 101 to 200) and column 2
        // (centred, x 201 to 300).
        expanded.SubItems.AddRange(new[] { new TreeListSubItem("WWW"), new TreeListSubItem("WWW") });
        TreeListNode collapsed = new TreeListNode("") { Nodes = { new TreeListNode("") } };
        tree.Groups.Add(new TreeListGroup("") { Expanded = true, Nodes = { expanded, collapsed } });
        tree.Groups.Add(new TreeListGroup("") { Nodes = { new TreeListNode("") } });
        Bitmap bitmap = Paint(tree);
        // True when any pixel with x in [left, right) and y from 41 to 60, the selected node's
        // row, has red below 100, meaning dark text is present there.
        Func<int, int, bool> text = (left, right) => Enumerable.Range(left, right - left).Any(x => Enumerable.Range(41, 20).Any(y => bitmap.GetPixel(x, y).R < 100));

        // Rows of 20 px from y = 1: headers, group, selected node, its child, collapsed node, group.
        Assert.True(bitmap.GetPixel(250, 46).R == 255 && bitmap.GetPixel(250, 46).B < 220);
        // (250, 70) is on the child's unselected row, which keeps the white back colour.
        Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(250, 70).ToArgb());
        // y = 6 lies inside the header row of each column.
        int[] headers = Array.ConvertAll(new[] { 50, 150, 250, 350 }, x => bitmap.GetPixel(x, 6).ToArgb());
        Assert.Equal(3, headers.Distinct().Count());
        Assert.Equal(headers[2], headers[3]);
        // The plus's vertical bar, in the groups' boxes and the nodes'.
        Assert.Equal(new[] { false, false, true, true }, Array.ConvertAll(new[] { new Point(8, 28), new Point(24, 48), new Point(24, 88), new Point(8, 108) },
            p => bitmap.GetPixel(p.X, p.Y).ToArgb() == Color.Gray.ToArgb()));
        // Right alignment puts text at 176 to 200 but not at 101 to 150. Centring puts it at 241
        // to 260 but not at either side.
        Assert.Equal(new[] { false, true, false, true, false }, new[] { text(101, 151), text(176, 201), text(201, 226), text(241, 261), text(276, 301) });
    }

    [Fact]
    public void ScrollBarColoursTheThumbAndArrowButtonsByState()
    {
        // The bar is horizontal at 200 by 17, so it has 17 px arrow buttons and a 166 px track.
        ScrollBar bar = new ScrollBar { Renderer = new ScrollBarOffice2007(), Size = new Size(200, 17), UpButtonState = ScrollBarArrowButtonState.UpPressed };
        // With Value 0 the thumb starts at x = 17 and is 166 * 10 / 101 = 16 px long. That means x
        // = 24 falls inside the thumb.
        Func<ScrollBarState, Color> thumb = state => { bar.ThumbState = state; return Paint(bar).GetPixel(24, 4); };
        // Normal, hover and pressed must each give a different colour.
        Assert.Equal(3, new[] { thumb(ScrollBarState.Normal), thumb(ScrollBarState.Hover), thumb(ScrollBarState.Pressed) }.Distinct().Count());
        // (2, 3) lies inside the up button, which was set to pressed.
        Color arrow = Paint(bar).GetPixel(2, 3);
        Assert.True(arrow.B - arrow.R > 30);
    }

    [Fact]
    public void ProgressBarFillsAsFarAsTheValue()
    {
        // Inside the border the bar is one pixel high, so the fill's upper band has no room.
        ProgressBar bar = new ProgressBar { Renderer = new ProgressBarOffice2007(), Size = new Size(102, 3), BackColor = Color.White };
        // At Value 0 the fill width is 100 * 0 / 100 = 0, so the first inner pixel shows the white
        // background.
        Assert.Equal(Color.White.ToArgb(), Paint(bar).GetPixel(1, 1).ToArgb());
        bar.Value = 1;
        // At Value 1 the width is 1, which covers exactly x = 1.
        Assert.True(IsGreen(Paint(bar).GetPixel(1, 1)));
        bar.Value = 50;
        Bitmap half = Paint(bar);
        // At Value 50 the fill spans x = 1 to 50, so x = 45 is filled and x = 55 is not.
        Assert.True(IsGreen(half.GetPixel(45, 1)) && !IsGreen(half.GetPixel(55, 1)));
    }

    [Fact]
    public void TextBoxDrawsItsBorder()
    {
        Bitmap bitmap = Paint(new FaibClass.Windows.Forms.TextBox { Renderer = new TextBoxOffice2007(), Size = new Size(100, 22) });
        // The left edge column, at mid-height, must be exactly this border colour.
        Assert.Equal(Color.FromArgb(105, 138, 176).ToArgb(), bitmap.GetPixel(0, 10).ToArgb());
    }
}
