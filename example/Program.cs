/*
 * Builds a form with a tree list, two scroll bars, two progress bars and a text box, each given an
 * Office 2007 renderer, then runs it. The mouse-driven states are set directly as properties (hot
 * and pressed headers, a selected node, expanded and collapsed rows, thumb and arrow states), so
 * each look is visible at once without any input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FaibClass.Windows.Forms;
using Office2007;

// One window showing each control in its Office 2007 look, in enough states to show every look.
static class Program
{
    /// <summary>
    /// Windows Forms needs its UI thread to be single-threaded apartment, so Main carries this
    /// attribute.
    /// </summary>
    [STAThread]
    static void Main()
    {
        // The three column widths below add up to 378, two pixels less than the control's 380.
        TreeList treeList = new TreeList { Renderer = new TreeListOffice2007Renderer(), Bounds = new Rectangle(10, 10, 380, 170), BackColor = Color.White };
        treeList.Columns.Add(new TreeListColumn("Name", 180, HorizontalAlignment.Left));
        // Hot and Pressed are set by hand, so the Size and Kind headers show those looks next to
        // the plain Name header.
        treeList.Columns.Add(new TreeListColumn("Size", 100, HorizontalAlignment.Right) { Hot = true });
        treeList.Columns.Add(new TreeListColumn("Kind", 98, HorizontalAlignment.Center) { Pressed = true });
        // The two sub items fill the Size and Kind columns of this row, in column order.
        TreeListNode report = new TreeListNode("Report.docx") { Selected = true, SubItems = { new TreeListSubItem("24 KB"), new TreeListSubItem("Document") } };
        // Documents is expanded, so its two children get rows. Pictures stays collapsed and keeps
        // its child hidden.
        TreeListNode documents = new TreeListNode("Documents") { Expanded = true, Nodes = { report, new TreeListNode("Notes.txt") } };
        TreeListNode pictures = new TreeListNode("Pictures") { Nodes = { new TreeListNode("Photo.jpg") } };
        // Home is expanded and Archive is collapsed, so both group states appear.
        treeList.Groups.Add(new TreeListGroup("Home") { Expanded = true, Nodes = { documents, pictures } });
        treeList.Groups.Add(new TreeListGroup("Archive") { Nodes = { new TreeListNode("Old.zip") } });

        Form form = new Form { Text = "Office 2007 renderers", ClientSize = new Size(430, 330) };
        // The horizontal bar shows a hover thumb with a pressed up arrow, and the vertical bar
        // shows a pressed thumb with a hot down arrow. The progress bars are at 0 and 40, with
        // Text set by hand to match each Value.
        form.Controls.AddRange(new Control[]
        {
            treeList,
            new FaibClass.Windows.Forms.ScrollBar { Renderer = new ScrollBarOffice2007(), Bounds = new Rectangle(10, 190, 380, 17), Value = 30, ThumbState = ScrollBarState.Hover, UpButtonState = ScrollBarArrowButtonState.UpPressed },
            new FaibClass.Windows.Forms.ScrollBar { Renderer = new ScrollBarOffice2007(), Bounds = new Rectangle(400, 10, 17, 310), Orientation = ScrollBarOrientation.Vertical, Value = 60, ThumbState = ScrollBarState.Pressed, DownButtonState = ScrollBarArrowButtonState.DownHot },
            new FaibClass.Windows.Forms.ProgressBar { Renderer = new ProgressBarOffice2007(), Bounds = new Rectangle(10, 220, 380, 22), Text = "0%" },
            new FaibClass.Windows.Forms.ProgressBar { Renderer = new ProgressBarOffice2007(), Bounds = new Rectangle(10, 250, 380, 22), Value = 40, Text = "40%" },
            new FaibClass.Windows.Forms.TextBox { Renderer = new TextBoxOffice2007(), Bounds = new Rectangle(10, 285, 380, 22), Text = "Some text" },
        });
        // Shows the form and blocks until it is closed.
        Application.Run(form);
    }
}
