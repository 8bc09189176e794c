using System.Drawing;
using System.Windows.Forms;

namespace Office2007
{
    /// <summary>
    /// The Office 2007 blue colors that the tree list's column headers read.
    /// </summary>
    public class Office2007ColorTable : ProfessionalColorTable
    {
        public override Color StatusStripGradientBegin { get { return Color.FromArgb(215, 229, 247); } }
        public override Color StatusStripGradientEnd { get { return Color.FromArgb(172, 201, 238); } }
        public override Color SeparatorLight { get { return Color.FromArgb(255, 255, 255); } }
        public override Color SeparatorDark { get { return Color.FromArgb(154, 198, 255); } }
    }
}
