/// <summary>
/// The fixed texts of the startup manager.
/// </summary>
public static class Strings
{
    public static string strRunR() { return @"Software\Microsoft\Windows\CurrentVersion\Run"; }
    public static string strlnk() { return ".lnk"; }
    public static string strurl() { return ".url"; }
    public static string strdis() { return ".dis"; }
    public static string strAll() { return "*"; }
    public static string strComma() { return ","; }
    /// <summary>
    /// ",{0}" with C:\a.exe gives ",C:\a.exe", the off form StartupEntry checks for.
    /// </summary>
    public static string strComma2() { return ",{0}"; }
    public static string strTaskScheduler() { return "Task Scheduler"; }
}
