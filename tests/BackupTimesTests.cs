using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

public class BackupTimesTests
{
    private static string[] Listed(ItemManagerPanel panel)
    {
        return Ui.Get<KryptonListBox>(panel, "timesListBox").Items.Cast<KryptonListItem>().Select(i => i.ShortText).ToArray();
    }

    private static void AddTime(ItemManagerPanel panel, int hour, int minute)
    {
        // The answer has to be armed before the click, because the click opens a modal dialog and
        // does not return until that dialog is closed.
        Ui.Answer("AddItemDialog", dialog =>
        {
            Ui.Get<DateTimePicker>(dialog, "timePicker").Value = DateTime.Today.AddHours(hour).AddMinutes(minute);
            Ui.Get<Button>(dialog, "okButton").PerformClick();
        });
        Ui.Get<ActionButton>(panel, "addTimeButton").PerformClick();
    }

    [Fact]
    public void TimesAreAddedDeletedAndReset()
    {
        // Starts from an empty stored list, so the expected lists hold only the times this test
        // adds.
        UserSettings.ResetTimesToClean();
        ItemManagerPanel panel = new ItemManagerPanel();
        using (Ui.Host(panel))
        {
            panel.RefreshState();
            AddTime(panel, 8, 30);
            AddTime(panel, 21, 5);
            // Each time is listed as two-digit hour and minute: 8 and 30 give "08:30", 21 and 5
            // give "21:05".
            Assert.Equal(new[] { "08:30", "21:05" }, Listed(panel));

            Ui.Get<KryptonListBox>(panel, "timesListBox").SelectedIndex = 0;
            Ui.Answer("MessageBoxForm", box => box.DialogResult = DialogResult.Yes);
            Ui.Get<ActionButton>(panel, "deleteTimeButton").PerformClick();
            Assert.Equal(new[] { "21:05" }, Listed(panel));
            // A new panel reads the list back from UserSettings, so the deletion must already be
            // stored.
            Assert.Equal(new[] { "21:05" }, Listed(RestartedPanel()));

            Ui.Get<ActionButton>(panel, "resetTimesButton").PerformClick();
            Assert.Empty(Listed(panel));
            Assert.Equal(string.Empty, UserSettings.GetTimesToClean());
        }
    }

    [Fact]
    public void DeleteWithNothingChosenAsksForATimeAndDeletesNothing()
    {
        UserSettings.ResetTimesToClean();
        UserSettings.AddTimeInList("07:00");
        ItemManagerPanel panel = new ItemManagerPanel();
        using (Ui.Host(panel))
        {
            panel.RefreshState();
            string message = null;
            Ui.Answer("MessageBoxForm", box =>
            {
                message = Ui.Get<string>(box, "msgbox_text");
                box.Close();
            });
            Ui.Get<ActionButton>(panel, "deleteTimeButton").PerformClick();
            Assert.Equal("Please choose a time to delete.", message);
            Assert.Equal(new[] { "07:00" }, Listed(panel));
        }
    }

    [Fact]
    public void TheTwoCheckBoxesKeepTheirStateAcrossARestart()
    {
        // The panel is never hosted and nothing is saved by a button, so a change of either box
        // must be stored at once.
        ItemManagerPanel panel = new ItemManagerPanel();
        panel.RefreshState();
        Ui.Get<KryptonCheckBox>(panel, "performanceModeCheckBox").Checked = false;
        Ui.Get<KryptonCheckBox>(panel, "deleteBackUpAfter60DayCheckBox").Checked = true;

        ItemManagerPanel restarted = RestartedPanel();
        Assert.False(Ui.Get<KryptonCheckBox>(restarted, "performanceModeCheckBox").Checked);
        Assert.True(Ui.Get<KryptonCheckBox>(restarted, "deleteBackUpAfter60DayCheckBox").Checked);
        // Puts both settings back, because the stored values outlast this test.
        UserSettings.SetPerformanceMode(true);
        UserSettings.SetDeleteBackUpAfter60Day(false);
    }

    private static ItemManagerPanel RestartedPanel()
    {
        ItemManagerPanel panel = new ItemManagerPanel();
        panel.RefreshState();
        return panel;
    }
}
