using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The pages' and dialogs' push button.
/// </summary>
public class ActionButton : Button
{
    public void SetForeColor(Color color)
    {
        ForeColor = color;
    }

    public void AddClickHandler(EventHandler handler)
    {
        Click += handler;
    }
}

/// <summary>
/// The sealed subclasses add no members; each only gives one kind of button its own type.
/// </summary>
public sealed class ExitButton : ActionButton
{
}

public sealed class ApplyButton : ActionButton
{
}

public sealed class DismissButton : ActionButton
{
}

public sealed class ShareButton : ActionButton
{
}

public sealed class ContinueButton : ActionButton
{
}
