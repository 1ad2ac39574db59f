/// <summary>
/// What closed ResultForm2.
/// </summary>
public enum ResultAction
{
    Close,
    Dismiss,
    Continue,
    MoreInfo
}
