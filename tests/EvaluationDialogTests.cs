using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

public class EvaluationDialogTests
{
    /// <summary>
    /// The given action must close and dispose the form. The result is read only after disposal, so
    /// it has to survive it.
    /// </summary>
    private static ResultForm.ResultAction CloseResultForm(Action<ResultForm> close)
    {
        ResultForm form = new ResultForm(10);
        form.Show();
        close(form);
        Assert.True(form.IsDisposed);
        return form.GetResult();
    }

    private static ResultAction CloseResultForm2(Action<ResultForm2> close)
    {
        ResultForm2 form = new ResultForm2(10);
        form.Show();
        close(form);
        Assert.True(form.IsDisposed);
        return form.GetSelectedAction();
    }

    /// <summary>
    /// The top-right hot-spot, given on a 480x378 layout, scaled to the form's size.
    /// </summary>
    private static void ClickHotSpot(Form form)
    {
        // Multiplying before dividing keeps integer precision. On the 500x414 German layout the
        // point is (480, 19), from 500*461/480 = 480.2 and 414*18/378 = 19.7.
        Ui.Raise(form, "OnMouseClick", Ui.Mouse(MouseButtons.Left, form.Width * 461 / 480, form.Height * 18 / 378));
    }

    private static void ClickLink(LinkLabel link)
    {
        // Raises OnLinkClicked with the first link of the label directly, without a real mouse
        // click on its text.
        Ui.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
    }

    [Fact]
    public void ResultFormReturnsTheControlThatClosedIt()
    {
        StringWriter console = new StringWriter();
        TextWriter original = Console.Out;
        // Captures console output to check the line logged by the Yes button. The finally restores
        // the console even if the assert fails, so later tests don't write into this writer.
        Console.SetOut(console);
        try
        {
            Assert.Equal(ResultForm.ResultAction.Yes, CloseResultForm(f => Ui.Get<Button>(f, "btnYes").PerformClick()));
        }
        finally
        {
            Console.SetOut(original);
        }
        Assert.Contains("BtnRegYesClick " + UserSettings.GetUserId(), console.ToString());
        Assert.Equal(ResultForm.ResultAction.Close, CloseResultForm(f => Ui.Get<Button>(f, "btnClose").PerformClick()));
        Assert.Equal(ResultForm.ResultAction.Restore, CloseResultForm(f => Ui.Get<Button>(f, "btnNo").PerformClick()));
        Assert.Equal(ResultForm.ResultAction.ShareSite, CloseResultForm(f => ClickLink(Ui.Get<LinkLabel>(f, "linkSendReport"))));
        Assert.Equal(ResultForm.ResultAction.Cancel, CloseResultForm(ClickHotSpot));
    }

    [Fact]
    public void ResultForm2ReturnsTheControlThatClosedIt()
    {
        Assert.Equal(ResultAction.Dismiss, CloseResultForm2(f => Ui.Get<Button>(f, "dismissButton").PerformClick()));
        Assert.Equal(ResultAction.Continue, CloseResultForm2(f => Ui.Get<Button>(f, "continueButton").PerformClick()));
        Assert.Equal(ResultAction.MoreInfo, CloseResultForm2(f => ClickLink(Ui.Get<LinkLabel>(f, "moreInfoLinkLabel"))));
        Assert.Equal(ResultAction.Close, CloseResultForm2(ClickHotSpot));
    }

    [Fact]
    public void ResultFormTakesTheGermanLayoutUnderGermanCulture()
    {
        CultureInfo original = Thread.CurrentThread.CurrentUICulture;
        // The culture is set before the form is built, and it is put back in the finally whatever
        // the asserts do.
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
        try
        {
            using (ResultForm form = new ResultForm(10))
            {
                form.Show();
                Assert.Equal(new Point(230, 69), Ui.Get<Control>(form, "btnClose").Location);
                Assert.Equal(new Size(500, 414), form.Size);
            }
        }
        finally
        {
            Thread.CurrentThread.CurrentUICulture = original;
        }
    }

    /// <summary>
    /// Bands: 0 to 29 green, 30 to 59 orange, 60 and up red. Each boundary is tried on both sides.
    /// A negative value is red and shows a caption text in place of the number.
    /// </summary>
    [Theory]
    [InlineData(-1, "Red", "ResourceText072", "ResourceText071")]
    [InlineData(0, "Green", "0", "ResourceText181")]
    [InlineData(29, "Green", "29", "ResourceText181")]
    [InlineData(30, "Orange", "30", "ResourceText139")]
    [InlineData(59, "Orange", "59", "ResourceText139")]
    [InlineData(60, "Red", "60", "ResourceText071")]
    public void BothDialogsColourTheirBandsByTheValue(int value, string colour, string shown, string caption)
    {
        using (ResultForm form = new ResultForm(value))
        {
            Assert.Equal(Color.FromName(colour), Ui.Get<KryptonWrapLabel>(form, "lblRestoreCaption").ForeColor);
            Assert.Equal(Color.FromName(colour), Ui.Get<KryptonWrapLabel>(form, "klDaysLeft").ForeColor);
            Assert.Equal(shown, Ui.Get<KryptonWrapLabel>(form, "klDaysLeft").Text);
            Assert.Equal(caption, Ui.Get<KryptonWrapLabel>(form, "lblRestoreCaption").Text);
        }
        using (ResultForm2 form = new ResultForm2(value))
        {
            Assert.Equal(Color.FromName(colour), Ui.Get<KryptonWrapLabel>(form, "statusLabel").ForeColor);
            Assert.Equal(Color.FromName(colour), Ui.Get<KryptonWrapLabel>(form, "valueLabel").ForeColor);
            Assert.Equal(shown, Ui.Get<KryptonWrapLabel>(form, "valueLabel").Text);
            Assert.Equal(caption, Ui.Get<KryptonWrapLabel>(form, "statusLabel").Text);
        }
    }
}
