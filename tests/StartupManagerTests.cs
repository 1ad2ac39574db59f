using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

public class StartupManagerTests : IDisposable
{
    /// <summary>
    /// A fresh folder per test instance, deleted with all its files in Dispose.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), "startup-" + Guid.NewGuid().ToString("N"));
    // A real program file for the shortcuts to point at.
    private readonly string target = typeof(object).Assembly.Location;

    public StartupManagerTests()
    {
        Directory.CreateDirectory(folder);
    }

    public void Dispose()
    {
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// Writes a shortcut as Windows does: header, a target ID list, link info with the target's
    /// local path in ANSI, and the arguments as Unicode string data.
    /// </summary>
    private static void WriteShortcut(string path, string target, string arguments)
    {
        byte[] basePath = Encoding.Default.GetBytes(target + "\0");
        using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
        {
            // Header of 0x4C = 76 bytes: this size field (4), the GUID (16), flags (4), attributes
            // (4), 32 zero bytes, 4 more bytes, then 12 zero bytes.
            writer.Write(0x4C);
            writer.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
            writer.Write(0x1 | 0x2 | 0x20 | 0x80);
            writer.Write(0x20);
            writer.Write(new byte[24 + 8]);
            writer.Write(1);
            writer.Write(new byte[12]);
            // A 6-byte ID list, preceded by its length as an unsigned 16-bit value.
            writer.Write((ushort)6);
            writer.Write(new byte[] { 4, 0, 0x1F, 0x50, 0, 0 });
            const int volumeIdSize = 17;
            // Header of 0x1C (seven 4-byte fields), 17-byte volume block, the path, and one
            // closing zero byte. For a 20-byte path that is 28 + 17 + 20 + 1 = 66.
            int linkInfoSize = 0x1C + volumeIdSize + basePath.Length + 1;
            writer.Write(linkInfoSize);
            writer.Write(0x1C);
            writer.Write(1);
            writer.Write(0x1C);
            writer.Write(0x1C + volumeIdSize);
            writer.Write(0);
            // Points at the last byte of the block, the zero written after the path.
            writer.Write(linkInfoSize - 1);
            // The volume block is four 4-byte fields and one byte, 17 in all. Its 0x10 field
            // points at that closing byte.
            writer.Write(volumeIdSize);
            writer.Write(3);
            writer.Write(0);
            writer.Write(0x10);
            writer.Write((byte)0);
            writer.Write(basePath);
            writer.Write((byte)0);
            // Argument length in characters, not bytes, followed by the UTF-16 text. The final 4
            // zero bytes end the file.
            writer.Write((ushort)arguments.Length);
            writer.Write(Encoding.Unicode.GetBytes(arguments));
            writer.Write(0);
        }
    }

    [Fact]
    public void ShortcutReaderReadsTargetAndArguments()
    {
        string shortcut = Path.Combine(folder, "Tool.dis");
        WriteShortcut(shortcut, target, "--start \"x y\"");
        using (ShortcutReader reader = new ShortcutReader(shortcut))
        {
            Assert.Equal(target, reader.GetPathExecutableFile());
            Assert.Equal("--start \"x y\"", reader.GetPathArgument());
        }
        // Any file that isn't a shortcut must fail with InvalidDataException rather than give a
        // wrong path.
        File.WriteAllText(shortcut, "not a shortcut");
        Assert.Throws<InvalidDataException>(() => new ShortcutReader(shortcut));
    }

    [Fact]
    public void EntriesTellWhetherTheyAreOnAndWhichFileTheyRun()
    {
        // A Run value starting with a comma is switched off. The file is the quoted part or the
        // text up to the first space.
        StartupEntry value = new StartupEntry(EntryKind.Registry);
        value.SetPath(",\"C:\\Program Files\\Tool\\tool.exe\" /min");
        Assert.False(value.GetChecked());
        Assert.Equal("C:\\Program Files\\Tool\\tool.exe", value.GetPathFile());
        value.SetPath("/usr/bin/tool --min");
        Assert.True(value.GetChecked());
        Assert.Equal("/usr/bin/tool", value.GetPathFile());

        // A startup file is off under ".dis" and on under ".lnk". Its name is the file name
        // without its last extension.
        StartupEntry shortcut = new StartupEntry(EntryKind.File);
        shortcut.SetPath("/startup/Tool.dis");
        Assert.False(shortcut.GetChecked());
        Assert.Equal("/startup/Tool.dis", shortcut.GetPathFile());
        Assert.Equal("Tool", shortcut.GetName());
        shortcut.SetPath("/startup/Tool.lnk");
        Assert.True(shortcut.GetChecked());

        StartupEntry task = new StartupEntry(EntryKind.Task);
        task.SetPath(",tool.exe");
        task.SetChecked(true);
        Assert.True(task.GetChecked());
    }

    private static object RunValue(string name)
    {
        using (RegistryKey run = Registry.CurrentUser.OpenSubKey(Strings.strRunR()))
        {
            return run.GetValue(name);
        }
    }

    [Fact]
    public void EntriesAreListedAndSwitchedOffAndOnAgain()
    {
        // Sends the all-users startup folder to the temp folder, so only the files written here
        // are listed.
        Environment.SetEnvironmentVariable("STARTUP_ALL_USERS_DIR", folder);
        WriteShortcut(Path.Combine(folder, "Alpha.lnk"), target, "--alpha");
        WriteShortcut(Path.Combine(folder, "Beta.lnk"), target, string.Empty);
        // A hidden, read-only shortcut whose name starts with a dot, listed as ".Gamma".
        string hidden = Path.Combine(folder, ".Gamma.lnk");
        WriteShortcut(hidden, target, string.Empty);
        File.SetAttributes(hidden, FileAttributes.ReadOnly | FileAttributes.Hidden);
        File.WriteAllText(Path.Combine(folder, "Site.url"), "[InternetShortcut]\r\nURL=http://localhost/\r\n");
        using (RegistryKey run = Registry.CurrentUser.CreateSubKey(Strings.strRunR()))
        {
            run.SetValue("TestAlpha", "\"/opt/alpha\" -x");
            run.SetValue("TestBeta", "/opt/beta");
        }
        StartupManagerControl control = new StartupManagerControl();
        try
        {
            using (Ui.Host(control))
            {
                ListView list = Ui.Get<ListView>(control, "lvProgramsFound");
                // Column 1 is the entry's name, 2 its command and 3 where it is stored.
                Func<string, ListViewItem> row = name => list.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == name);
                control.RefreshEntries();
                Assert.Equal(new[] { "\"/opt/alpha\" -x", "HKCU" }, new[] { row("TestAlpha").SubItems[2].Text, row("TestAlpha").SubItems[3].Text });
                Assert.Equal(new[] { "/opt/beta", "HKCU" }, new[] { row("TestBeta").SubItems[2].Text, row("TestBeta").SubItems[3].Text });
                Assert.Equal(new[] { target + " --alpha", "Startup All Users" }, new[] { row("Alpha").SubItems[2].Text, row("Alpha").SubItems[3].Text });
                Assert.Equal(new[] { target, "Startup All Users" }, new[] { row("Beta").SubItems[2].Text, row("Beta").SubItems[3].Text });

                row("Alpha").Selected = true;
                Assert.Equal(target, Ui.Get<Label>(control, "lblOriginalFileNameValue").Text);
                Assert.Equal("--alpha", Ui.Get<Label>(control, "lblCommentValue").Text);
                // The values beside the "File Version:" and "Legal Copyright:" titles.
                FileVersionInfo version = FileVersionInfo.GetVersionInfo(target);
                Assert.Equal(version.FileVersion, Ui.Get<Label>(control, "lblFileVersionValue").Text);
                Assert.Equal(version.LegalCopyright, Ui.Get<Label>(control, "lblLegalCopyrightValue").Text);
                // Looking at an entry leaves its file as it is.
                row(".Gamma").Selected = true;
                Assert.Equal(FileAttributes.ReadOnly, File.GetAttributes(hidden) & FileAttributes.ReadOnly);

                row("TestAlpha").Checked = false;
                row("Alpha").Checked = false;
                // The site file is listed as "Site" while on, and as "Site.url" once renamed to
                // "Site.url.dis".
                row("Site").Checked = false;
                Ui.Get<ActionButton>(control, "btnAdvance").PerformClick();
                // Switching a Run value off puts a comma in front; switching it on removes it.
                Assert.Equal(",\"/opt/alpha\" -x", RunValue("TestAlpha"));
                Assert.True(File.Exists(Path.Combine(folder, "Alpha.dis")));
                Assert.True(File.Exists(Path.Combine(folder, "Site.url.dis")));
                Assert.False(row("TestAlpha").Checked || row("Alpha").Checked || row("Site.url").Checked);
                Assert.True(row("TestBeta").Checked && row("Beta").Checked);

                row("TestAlpha").Checked = true;
                row("Alpha").Checked = true;
                row("Site.url").Checked = true;
                Ui.Get<ActionButton>(control, "btnAdvance").PerformClick();
                Assert.Equal("\"/opt/alpha\" -x", RunValue("TestAlpha"));
                Assert.True(File.Exists(Path.Combine(folder, "Alpha.lnk")));
                Assert.True(File.Exists(Path.Combine(folder, "Site.url")));
                Assert.True(row("TestAlpha").Checked && row("Alpha").Checked && row("Site").Checked);
            }
        }
        finally
        {
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey(Strings.strRunR(), true))
            {
                // RegistryKey.DeleteValue throws when the value is missing. Both values are
                // written before the try, so they exist here.
                run.DeleteValue("TestAlpha");
                run.DeleteValue("TestBeta");
            }
            Environment.SetEnvironmentVariable("STARTUP_ALL_USERS_DIR", null);
        }
    }
}
