using System.Drawing;
using System.Windows.Forms;

namespace Setup
{
    /// <summary>
    /// The program's name for captions, and the ratios that scale a layout made for a reference
    /// size to the current size.
    /// </summary>
    public sealed class LabelSetup
    {
        public LabelSetup(Size current, Size reference)
        {
            RelativeX = (float)current.Width / reference.Width;
            RelativeY = (float)current.Height / reference.Height;
        }

        public static string LabelName
        {
            get { return Application.ProductName; }
        }

        public float RelativeX { get; private set; }

        public float RelativeY { get; private set; }
    }
}
