/*
 * Builds a small WinForms control with a 16-pixel icon at its left edge and a white Krypton link
 * label beside it, and keeps an IPanelHost that callers set and read back.
 */
using ComponentFactory.Krypton.Toolkit;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class LinkIconPanel : UserControl
{
    private IContainer components;

    private KryptonLinkLabel linkLabel;

    private PictureBox iconPictureBox;

    /// <summary>
    /// Stays null until SetTarget is called; within this control it is only returned by GetTarget.
    /// </summary>
    private IPanelHost target;

    public LinkIconPanel()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended while the child controls are positioned and resumed only after both are
    /// added.
    /// </summary>
    private void InitializeComponent()
    {
        linkLabel = new KryptonLinkLabel();
        iconPictureBox = new PictureBox();

        ((System.ComponentModel.ISupportInitialize)iconPictureBox).BeginInit();
        SuspendLayout();

        linkLabel.Location = new Point(20, 0);
        linkLabel.Name = ResourceLookup.vw(1766432510);
        linkLabel.OverrideNotVisited.ShortText.Color1 = Color.White;
        linkLabel.OverrideVisited.ShortText.Color1 = Color.White;
        linkLabel.Size = new Size(36, 20);
        linkLabel.StateCommon.DrawFocus = InheritBool.False;
        linkLabel.StateCommon.ShortText.Color1 = Color.White;
        linkLabel.StateCommon.ShortText.Color2 = Color.White;
        linkLabel.TabIndex = 107;
        linkLabel.Values.Text = ResourceStrings.GetResourceText021();

        iconPictureBox.Image = ImageResources.GetHelpIcon();
        iconPictureBox.Location = new Point(1, 2);
        iconPictureBox.Margin = new Padding(0);
        iconPictureBox.Name = ResourceLookup.vw(1766432485);
        iconPictureBox.Size = new Size(16, 16);
        iconPictureBox.TabIndex = 108;
        iconPictureBox.TabStop = false;

        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(iconPictureBox);
        Controls.Add(linkLabel);
        Margin = new Padding(0);
        Name = ResourceLookup.vw(1766439653);
        Size = new Size(54, 20);

        ((System.ComponentModel.ISupportInitialize)iconPictureBox).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    public IPanelHost GetTarget()
    {
        return target;
    }

    public void SetTarget(IPanelHost value)
    {
        target = value;
    }
}
