using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

public class MainWindowTests
{
    private static void ClickLabel(Control page, string label)
    {
        // Tabs answer OnMouseClick, not Click. The point (5, 5) lies inside any of the labels.
        Ui.Raise(Ui.Get<KryptonLabel>(page, label), "OnMouseClick", Ui.Mouse(MouseButtons.Left, 5, 5));
    }

    [Fact]
    public void ThePagesTabsAndTheMenuReachEveryPage()
    {
        using (MainWindow window = new MainWindow())
        {
            window.Show();
            OptionsPanel options = Ui.Get<OptionsPanel>(window, "optionsPanel");
            ItemManagerPanel backupTimes = Ui.Get<ItemManagerPanel>(window, "itemManagerPanel");
            StartupManagerControl startup = Ui.Get<StartupManagerControl>(window, "startupManagerControl");
            Assert.True(options.Visible);

            ClickLabel(options, "ColumnHeaderTwo");
            Assert.True(backupTimes.Visible);
            Assert.False(options.Visible);
            ClickLabel(backupTimes, "FirstTabLabel");
            Assert.True(options.Visible);
            ClickLabel(options, "ColumnHeaderFour");
            Assert.True(startup.Visible);
            // Menu item 1 opens the backup times page and item 0 the options page, so the item
            // order matters.
            window.backContextMenu.Items[1].PerformClick();
            Assert.True(backupTimes.Visible);
            ClickLabel(backupTimes, "FourthTabLabel");
            Assert.True(startup.Visible);
            window.backContextMenu.Items[0].PerformClick();
            Assert.True(options.Visible);
            Assert.False(startup.Visible);
        }
    }

    [Fact]
    public void TheExitButtonClosesTheMainWindow()
    {
        // Not in a using block, because the exit button itself must dispose the window.
        MainWindow window = new MainWindow();
        window.Show();
        Ui.Get<ActionButton>(Ui.Get<OptionsPanel>(window, "optionsPanel"), "exitButton").PerformClick();
        Assert.True(window.IsDisposed);
    }
}
