/*
 * Runs a fixed chain of four steps in list order, handing each the same context, so every step
 * sees whatever earlier steps left in it.
 */
#region

using System.Collections.Generic;

#endregion

public sealed class StepSequence : Step
{
    #region variables

    private List<Step> steps = new List<Step>
        {
            new InitialStep(),
            new SecondStep(),
            new ThirdStep(),
            new FinalStep()
        };

    #endregion

    #region constructor

    public StepSequence()
    {
    }

    #endregion


    #region methods

    public override void Execute(StepContext context)
    {
        foreach (Step step in steps)
        {
            step.Execute(context);
        }
    }

    #endregion
}
