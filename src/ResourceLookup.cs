/// <summary>
/// The program's hidden string look-ups. Nothing is decoded: ResourceLookup answers an id as its
/// decimal text, so control names stay unique, and each ResourceStrings method answers its own
/// resource name.
/// </summary>
public static class ResourceLookup
{
    /// <summary>
    /// Invariant culture keeps the text to ASCII digits and a hyphen minus under every culture: 42
    /// gives "42", -7 gives "-7". Distinct ids give distinct strings, so names built from them
    /// don't clash.
    /// </summary>
    public static string GetString(int id)
    {
        return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Same result as GetString.
    /// </summary>
    public static string vw(int id)
    {
        return GetString(id);
    }
}

/// <summary>
/// Each method answers its own name less the Get prefix, e.g. GetResourceText071 gives
/// "ResourceText071". All results differ from each other, and since each starts with letters, none
/// equals a text from ResourceLookup.
/// </summary>
public static class ResourceStrings
{
    public static string GetResourceText021() { return "ResourceText021"; }
    public static string GetResourceText071() { return "ResourceText071"; }
    public static string GetResourceText072() { return "ResourceText072"; }
    public static string GetResourceText074() { return "ResourceText074"; }
    public static string GetResourceText078() { return "ResourceText078"; }
    public static string GetResourceText085() { return "ResourceText085"; }
    public static string GetResourceText112() { return "ResourceText112"; }
    public static string GetResourceText115() { return "ResourceText115"; }
    public static string GetResourceText121() { return "ResourceText121"; }
    public static string GetResourceText124() { return "ResourceText124"; }
    public static string GetResourceText126() { return "ResourceText126"; }
    public static string GetResourceText127() { return "ResourceText127"; }
    public static string GetResourceText139() { return "ResourceText139"; }
    public static string GetResourceText142() { return "ResourceText142"; }
    public static string GetResourceText143() { return "ResourceText143"; }
    public static string GetResourceText144() { return "ResourceText144"; }
    public static string GetResourceText145() { return "ResourceText145"; }
    public static string GetResourceText146() { return "ResourceText146"; }
    public static string GetResourceText147() { return "ResourceText147"; }
    public static string GetResourceText148() { return "ResourceText148"; }
    public static string GetResourceText149() { return "ResourceText149"; }
    public static string GetResourceText150() { return "ResourceText150"; }
    public static string GetResourceText151() { return "ResourceText151"; }
    public static string GetResourceText170() { return "ResourceText170"; }
    public static string GetResourceText181() { return "ResourceText181"; }
    public static string GetResourceText199() { return "ResourceText199"; }
    public static string GetResourceText215() { return "ResourceText215"; }
    public static string GetResourceText225() { return "ResourceText225"; }
    public static string GetResourceText234() { return "ResourceText234"; }
    public static string GetResourceText235() { return "ResourceText235"; }
    public static string GetResourceText236() { return "ResourceText236"; }
    public static string GetResourceText237() { return "ResourceText237"; }
    public static string GetResourceText239() { return "ResourceText239"; }
    public static string GetResourceText240() { return "ResourceText240"; }
    public static string GetResourceText243() { return "ResourceText243"; }
    public static string GetResourceText246() { return "ResourceText246"; }
    public static string GetResourceText247() { return "ResourceText247"; }
    public static string GetResourceText248() { return "ResourceText248"; }
    public static string GetResourceText250() { return "ResourceText250"; }
    public static string GetResourceText251() { return "ResourceText251"; }
    public static string GetResourceText252() { return "ResourceText252"; }
    public static string GetResourceText253() { return "ResourceText253"; }
    public static string GetResourceText254() { return "ResourceText254"; }
    public static string GetResourceText255() { return "ResourceText255"; }
    public static string GetResourceText256() { return "ResourceText256"; }
    public static string GetResourceText257() { return "ResourceText257"; }
    public static string GetResourceText258() { return "ResourceText258"; }
    public static string GetResourceText259() { return "ResourceText259"; }
    public static string GetResourceText260() { return "ResourceText260"; }
    public static string GetResourceText262() { return "ResourceText262"; }
    public static string GetResourceText263() { return "ResourceText263"; }
    public static string GetResourceText264() { return "ResourceText264"; }
    public static string GetResourceText265() { return "ResourceText265"; }
    public static string GetResourceText267() { return "ResourceText267"; }
    public static string GetResourceText268() { return "ResourceText268"; }
    public static string GetResourceText269() { return "ResourceText269"; }
    public static string GetResourceText270() { return "ResourceText270"; }
    public static string GetResourceText282() { return "ResourceText282"; }
}
