using System;

public static class Program
{
    /// <summary>
    /// Windows Forms needs a single-threaded apartment on the UI thread.
    /// </summary>
    [STAThread]
    public static void Main()
    {
        new StepSequence().Execute(new StepContext());
    }
}
