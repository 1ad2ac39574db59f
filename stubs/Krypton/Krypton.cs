// Stand-in for the Krypton toolkit, which is not served here: only the types and members that the
// program calls, built on Windows Forms controls. Text, colours and fonts set through the palette
// objects reach the control underneath; the other palette values are only held.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum InheritBool { Inherit, True, False }

    public enum PaletteRelativeAlign { Inherit, Near, Center, Far }

    [Flags]
    public enum PaletteDrawBorders { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8 }

    public enum LabelStyle { NormalControl }

    public sealed class LabelValues
    {
        private readonly Control owner;

        public LabelValues(Control owner)
        {
            this.owner = owner;
        }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }

    /// <summary>
    /// Text palette; with an owner, Color1 and Font go to the owner's ForeColor and Font.
    /// </summary>
    public sealed class PaletteText
    {
        private readonly Control owner;
        private Color color1;
        private Font font;

        public PaletteText(Control owner)
        {
            this.owner = owner;
        }

        public Color Color1
        {
            get { return color1; }
            set { color1 = value; if (owner != null) owner.ForeColor = value; }
        }

        public Font Font
        {
            get { return font; }
            set { font = value; if (owner != null) owner.Font = value; }
        }

        public Color Color2 { get; set; }
        public InheritBool MultiLine { get; set; }
        public PaletteRelativeAlign MultiLineH { get; set; }
        public PaletteRelativeAlign TextH { get; set; }
        public PaletteRelativeAlign TextV { get; set; }
    }

    public sealed class PaletteImage
    {
        public PaletteRelativeAlign ImageV { get; set; }
    }

    public sealed class PaletteBorder
    {
        public InheritBool Draw { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
    }

    /// <summary>
    /// One state's palette: ShortText for labels and check boxes, Font and TextColor for wrap labels.
    /// </summary>
    public sealed class PaletteState
    {
        private readonly Control owner;

        public PaletteState(Control owner)
        {
            this.owner = owner;
            ShortText = new PaletteText(owner);
            Image = new PaletteImage();
            Border = new PaletteBorder();
        }

        public PaletteText ShortText { get; private set; }
        public PaletteImage Image { get; private set; }
        public PaletteBorder Border { get; private set; }
        public InheritBool DrawFocus { get; set; }

        public Font Font
        {
            get { return ShortText.Font; }
            set { ShortText.Font = value; }
        }

        public Color TextColor
        {
            get { return ShortText.Color1; }
            set { ShortText.Color1 = value; }
        }
    }

    public sealed class CheckBoxImages
    {
        public Image CheckedNormal { get; set; }
        public Image CheckedPressed { get; set; }
        public Image CheckedTracking { get; set; }
        public Image UncheckedNormal { get; set; }
        public Image UncheckedPressed { get; set; }
        public Image UncheckedTracking { get; set; }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Values = new LabelValues(this);
            StateCommon = new PaletteState(this);
        }

        public LabelValues Values { get; private set; }
        public PaletteState StateCommon { get; private set; }
    }

    public class KryptonWrapLabel : Label
    {
        public KryptonWrapLabel()
        {
            BackColor = Color.Transparent;
            StateCommon = new PaletteState(this);
        }

        public PaletteState StateCommon { get; private set; }
    }

    /// <summary>
    /// A label drawn as a link; a click raises LinkClicked. The per-state overrides are only held.
    /// </summary>
    public class KryptonLinkLabel : KryptonLabel
    {
        public KryptonLinkLabel()
        {
            Cursor = Cursors.Hand;
            Font = new Font(Font, FontStyle.Underline);
            OverrideFocus = new PaletteState(null);
            OverrideNotVisited = new PaletteState(null);
            OverridePressed = new PaletteState(null);
            OverrideVisited = new PaletteState(null);
        }

        public event EventHandler LinkClicked;

        public PaletteState OverrideFocus { get; private set; }
        public PaletteState OverrideNotVisited { get; private set; }
        public PaletteState OverridePressed { get; private set; }
        public PaletteState OverrideVisited { get; private set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (LinkClicked != null)
            {
                LinkClicked(this, e);
            }
        }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            BackColor = Color.Transparent;
            Values = new LabelValues(this);
            StateCommon = new PaletteState(this);
            Images = new CheckBoxImages();
        }

        public LabelValues Values { get; private set; }
        public PaletteState StateCommon { get; private set; }
        public CheckBoxImages Images { get; private set; }
        public LabelStyle LabelStyle { get; set; }
    }

    /// <summary>
    /// A list item; the list shows its ShortText.
    /// </summary>
    public class KryptonListItem
    {
        public KryptonListItem(string shortText)
        {
            ShortText = shortText;
        }

        public string ShortText { get; set; }

        public override string ToString()
        {
            return ShortText;
        }
    }

    public class KryptonListBox : ListBox
    {
        public KryptonListBox()
        {
            StateCommon = new PaletteState(this);
        }

        public PaletteState StateCommon { get; private set; }
    }

    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }
    }

    /// <summary>
    /// Shows the standard Windows Forms message box, unlike Krypton, which shows a message box form
    /// of its own. So a test that waits for a dialog by its form type sees the Windows box here.
    /// </summary>
    public static class KryptonMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
