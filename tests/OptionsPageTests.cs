using System.Linq;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;
using Setup;
using Xunit;

public class OptionsPageTests
{
    private static readonly string[] Options =
    {
        "imageSourceOneCheckBox", "imageSourceTwoCheckBox", "imageSourceThreeCheckBox",
        "soundOptionOneCheckBox", "soundOptionTwoCheckBox",
        "videoOptionOneCheckBox", "videoOptionTwoCheckBox", "videoOptionThreeCheckBox", "videoOptionFourCheckBox",
        "documentOptionOneCheckBox", "documentOptionTwoCheckBox", "documentOptionThreeCheckBox"
    };

    private static KryptonCheckBox Box(OptionsPanel panel, string name)
    {
        return Ui.Get<KryptonCheckBox>(panel, name);
    }

    [Fact]
    public void SaveWritesEveryOptionAndLoadSettingsBringsThemBack()
    {
        // Image and sound options cleared, all the others ticked.
        Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + LabelSetup.LabelName, false);
        OptionsPanel panel = new OptionsPanel();
        using (Ui.Host(panel))
        {
            for (int i = 0; i < Options.Length; i++)
            {
                // Indices 0 to 4 are the three image and two sound options, which are cleared; the
                // seven others are ticked.
                Box(panel, Options[i]).Checked = i >= 5;
            }
            Ui.Get<ActionButton>(panel, "saveButton").PerformClick();
        }
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\" + LabelSetup.LabelName))
        {
            // Values are stored as the strings "True" and "False". They are listed here in the
            // order of the value names, not of the boxes.
            Assert.Equal(new[] { "False", "False", "False", "False", "False", "True", "True", "True", "True", "True", "True", "True", "True", "True" },
                new[] { "aix", "aiz", "aja", "ajb", "ajc", "ajd", "aje", "ajf", "ajg", "ais", "ait", "aiu", "ajh", "aji" }.Select(name => key.GetValue(name)));
        }

        OptionsPanel restarted = new OptionsPanel();
        restarted.LoadSettings();
        Assert.Equal(Enumerable.Range(0, Options.Length).Select(i => i >= 5), Options.Select(name => Box(restarted, name).Checked));
        // A group box is ticked when its options are, so image and sound come back cleared.
        Assert.False(Box(restarted, "imageGroupCheckBox").Checked);
        Assert.False(Box(restarted, "soundGroupCheckBox").Checked);
        Assert.True(Box(restarted, "videoGroupCheckBox").Checked);
        Assert.True(Box(restarted, "documentGroupCheckBox").Checked);
    }

    [Fact]
    public void GroupsFollowTheirColumnsAndTickThemWhenTicked()
    {
        OptionsPanel panel = new OptionsPanel();
        KryptonCheckBox group = Box(panel, "soundGroupCheckBox");
        // A group stays ticked while any of its options is ticked, and clears only when the last
        // one is cleared.
        Box(panel, "soundOptionOneCheckBox").Checked = false;
        Assert.True(group.Checked);
        Assert.True(Box(panel, "soundOptionTwoCheckBox").Checked);
        Box(panel, "soundOptionTwoCheckBox").Checked = false;
        Assert.False(group.Checked);

        group.Checked = true;
        Assert.True(Box(panel, "soundOptionOneCheckBox").Checked);
        Assert.True(Box(panel, "soundOptionTwoCheckBox").Checked);
    }

    [Fact]
    public void SelectAllTicksEveryBox()
    {
        OptionsPanel panel = new OptionsPanel();
        using (Ui.Host(panel))
        {
            foreach (string name in new[] { "imageGroupCheckBox", "soundGroupCheckBox", "videoGroupCheckBox", "documentGroupCheckBox" })
            {
                Box(panel, name).Checked = false;
            }
            Ui.Get<ActionButton>(panel, "selectAllButton").PerformClick();
            // Only boxes placed directly on the panel are checked, not those inside child
            // containers.
            Assert.All(panel.Controls.OfType<KryptonCheckBox>(), box => Assert.True(box.Checked));
        }
    }
}
