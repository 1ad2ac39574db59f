using System;
using System.Drawing;
using System.IO;

public enum EntryKind
{
    Registry,
    File,
    Task
}

/// <summary>
/// One program that starts at logon: a Run value, a shortcut in a Startup folder, or a logon task.
/// </summary>
public sealed class StartupEntry
{
    private readonly EntryKind kind;
    private string path = string.Empty;
    private string name;
    private string location = string.Empty;
    private bool isChecked;

    public StartupEntry(EntryKind kind)
    {
        this.kind = kind;
    }

    /// <summary>
    /// The raw command, or the file's path for a File entry.
    /// </summary>
    public string GetPath()
    {
        return path;
    }

    public void SetPath(string value)
    {
        path = value;
    }

    /// <summary>
    /// A File entry, which gets no name set, is named after its file.
    /// </summary>
    public string GetName()
    {
        return name ?? Path.GetFileNameWithoutExtension(path);
    }

    public void SetName(string value)
    {
        name = value;
    }

    public string GetLocation()
    {
        return location;
    }

    public void SetLocation(string value)
    {
        location = value;
    }

    /// <summary>
    /// A Task entry is on as its caller set it; a Run value is off while its command starts with
    /// Strings.strComma(), and a shortcut while its extension is Strings.strdis().
    /// </summary>
    public bool GetChecked()
    {
        switch (kind)
        {
            case EntryKind.Registry:
                return !path.StartsWith(Strings.strComma());
            case EntryKind.File:
                return Path.GetExtension(path) != Strings.strdis();
            default:
                return isChecked;
        }
    }

    public void SetChecked(bool value)
    {
        isChecked = value;
    }

    /// <summary>
    /// The file itself for a File entry; for a command, the program's path without a leading
    /// Strings.strComma(), quotes and arguments.
    /// </summary>
    public string GetPathFile()
    {
        if (kind == EntryKind.File)
        {
            return path;
        }
        string command = path.StartsWith(Strings.strComma()) ? path.Substring(1) : path;
        command = command.Trim();
        if (command.StartsWith("\""))
        {
            int end = command.IndexOf('"', 1);
            return end < 0 ? command.Substring(1) : command.Substring(1, end - 1);
        }
        int space = command.IndexOf(' ');
        return space < 0 ? command : command.Substring(0, space);
    }

    /// <summary>
    /// The command shown in the list: for a shortcut, its target and arguments.
    /// </summary>
    public string GetCommand()
    {
        if (kind != EntryKind.File || Path.GetExtension(path) == Strings.strurl())
        {
            return path;
        }
        try
        {
            using (ShortcutReader reader = new ShortcutReader(path))
            {
                return (reader.GetPathExecutableFile() + " " + reader.GetPathArgument()).Trim();
            }
        }
        catch (Exception)
        {
            return path;
        }
    }

    /// <summary>
    /// The program's icon, or null where it has none that can be read.
    /// </summary>
    public Image Image()
    {
        try
        {
            return Icon.ExtractAssociatedIcon(GetPathFile()).ToBitmap();
        }
        catch (Exception)
        {
            return null;
        }
    }
}
