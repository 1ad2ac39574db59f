using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Win32;
using Setup;

/// <summary>
/// The user's settings, kept in the registry under HKCU\Software\(the program's name).
/// </summary>
public static class UserSettings
{
    /// <summary>
    /// No HH:mm time contains ";", so splitting on it never cuts a time.
    /// </summary>
    private const string TimeSplit = ";";

    private static RegistryKey OpenKey()
    {
        // CreateSubKey opens the key or makes it, so a first run reads defaults instead of
        // failing; each call opens it anew.
        return Registry.CurrentUser.CreateSubKey(@"Software\" + LabelSetup.LabelName);
    }

    private static object Read(string name, object defaultValue)
    {
        using (RegistryKey key = OpenKey())
        {
            return key.GetValue(name, defaultValue);
        }
    }

    private static void Write(string name, object value)
    {
        using (RegistryKey key = OpenKey())
        {
            key.SetValue(name, value);
        }
    }

    private static bool ReadBool(string name, bool defaultValue)
    {
        // Kept as the text True or False; an absent value reads as the default's text, and other
        // text throws FormatException.
        return Convert.ToBoolean(Read(name, defaultValue.ToString()), CultureInfo.InvariantCulture);
    }

    private static void WriteBool(string name, bool value)
    {
        Write(name, value.ToString());
    }

    #region options

    // The registry value names are the ones the settings are already stored under.
    public static bool GetImageSourceOne() { return ReadBool("aix", true); }
    public static void SetImageSourceOne(bool value) { WriteBool("aix", value); }
    public static bool GetImageSourceTwo() { return ReadBool("aiz", true); }
    public static void SetImageSourceTwo(bool value) { WriteBool("aiz", value); }
    public static bool GetImageSourceThree() { return ReadBool("aja", true); }
    public static void SetImageSourceThree(bool value) { WriteBool("aja", value); }
    public static bool GetSoundOptionOne() { return ReadBool("ajb", true); }
    public static void SetSoundOptionOne(bool value) { WriteBool("ajb", value); }
    public static bool GetSoundOptionTwo() { return ReadBool("ajc", true); }
    public static void SetSoundOptionTwo(bool value) { WriteBool("ajc", value); }
    public static bool GetVideoOptionOne() { return ReadBool("ajd", true); }
    public static void SetVideoOptionOne(bool value) { WriteBool("ajd", value); }
    public static bool GetVideoOptionTwo() { return ReadBool("aje", true); }
    public static void SetVideoOptionTwo(bool value) { WriteBool("aje", value); }
    public static bool GetVideoOptionThree() { return ReadBool("ajf", true); }
    public static void SetVideoOptionThree(bool value) { WriteBool("ajf", value); }
    public static bool GetVideoOptionFour() { return ReadBool("ajg", true); }
    public static void SetVideoOptionFour(bool value) { WriteBool("ajg", value); }
    public static void SetDocumentOptionOneCopy(bool value) { WriteBool("ajh", value); }
    public static void SetDocumentOptionTwoCopy(bool value) { WriteBool("aji", value); }
    public static bool GetDocumentOptionOne() { return ReadBool("ais", true); }
    public static void SetDocumentOptionOne(bool value) { WriteBool("ais", value); }
    public static bool GetDocumentOptionTwo() { return ReadBool("ait", true); }
    public static void SetDocumentOptionTwo(bool value) { WriteBool("ait", value); }
    public static bool GetDocumentOptionThree() { return ReadBool("aiu", true); }
    public static void SetDocumentOptionThree(bool value) { WriteBool("aiu", value); }

    #endregion

    public static bool GetPerformanceMode()
    {
        return ReadBool("PerformanceMode", true);
    }

    public static void SetPerformanceMode(bool value)
    {
        WriteBool("PerformanceMode", value);
    }

    public static bool GetDeleteBackUpAfter60Day()
    {
        return ReadBool("DeleteBackUpAfter60Day", false);
    }

    public static void SetDeleteBackUpAfter60Day(bool value)
    {
        WriteBool("DeleteBackUpAfter60Day", value);
    }

    #region backup times

    public static string GetTimeSplit()
    {
        return TimeSplit;
    }

    /// <summary>
    /// The stored times of day, joined by GetTimeSplit().
    /// </summary>
    public static string GetTimesToClean()
    {
        // Each time ends with the separator, e.g. "07:05;19:30;"; a non-string value here throws
        // InvalidCastException.
        return (string)Read("TimesToClean", string.Empty);
    }

    public static void AddTimeInList(string time)
    {
        // Appends without a check, so the same time can be stored twice.
        Write("TimesToClean", GetTimesToClean() + time + TimeSplit);
    }

    /// <summary>
    /// Removes the first stored time equal to the given text.
    /// </summary>
    public static void RemoveTimeInList(string time)
    {
        // E.g. "07:05;19:30;07:05;" less "07:05" leaves "19:30;07:05;"; an emptied list is stored
        // as "", not ";".
        List<string> times = new List<string>(GetTimesToClean().Split(new string[] { TimeSplit }, StringSplitOptions.RemoveEmptyEntries));
        times.Remove(time);
        Write("TimesToClean", times.Count == 0 ? string.Empty : string.Join(TimeSplit, times) + TimeSplit);
    }

    public static void ResetTimesToClean()
    {
        Write("TimesToClean", string.Empty);
    }

    #endregion

    /// <summary>
    /// The user's id, made on first use and kept.
    /// </summary>
    public static string GetUserId()
    {
        // A non-string value throws InvalidCastException; when absent, a new GUID is written and
        // kept.
        string id = (string)Read("UserId", null);
        if (id == null)
        {
            id = Guid.NewGuid().ToString();
            Write("UserId", id);
        }
        return id;
    }

    /// <summary>
    /// The date of the program's first start, kept from the first call on.
    /// </summary>
    public static DateTime GetFirstStart()
    {
        string stored = (string)Read("FirstStart", null);
        if (stored == null)
        {
            // The round-trip "o" text keeps the local offset, and RoundtripKind parses it back as
            // local time with full precision.
            stored = DateTime.Now.ToString("o", CultureInfo.InvariantCulture);
            Write("FirstStart", stored);
        }
        return DateTime.Parse(stored, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
    }

    /// <summary>
    /// The help-icon value kept for a page, 0 where none is kept.
    /// </summary>
    public static int GetQuestionIcon(string page)
    {
        // The value must be a DWORD: absent gives 0, and a text value throws InvalidCastException.
        return (int)Read("QuestionIcon" + page, 0);
    }
}
