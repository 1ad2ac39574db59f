using System;
using System.Windows.Forms;

public abstract class Step
{
    public abstract void Execute(StepContext context);
}

/// <summary>
/// What the steps hand on to each other.
/// </summary>
public sealed class StepContext
{
    public MainWindow MainWindow { get; set; }
}

/// <summary>
/// The application's Windows Forms setup.
/// </summary>
public sealed class InitialStep : Step
{
    public override void Execute(StepContext context)
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
    }
}

/// <summary>
/// Shows the evaluation dialog with the whole days since the first start; the start goes on
/// whatever it returns.
/// </summary>
public sealed class SecondStep : Step
{
    public override void Execute(StepContext context)
    {
        int days = (DateTime.Now - UserSettings.GetFirstStart()).Days;
        using (ResultForm form = new ResultForm(days))
        {
            form.ShowDialog();
        }
    }
}

public sealed class ThirdStep : Step
{
    public override void Execute(StepContext context)
    {
        context.MainWindow = new MainWindow();
    }
}

public sealed class FinalStep : Step
{
    public override void Execute(StepContext context)
    {
        Application.Run(context.MainWindow);
    }
}
