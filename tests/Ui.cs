using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Reaches the controls the program keeps private, and answers the modal dialogs it opens.
/// </summary>
internal static class Ui
{
    private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public static T Get<T>(object owner, string field)
    {
        return (T)owner.GetType().GetField(field, Members).GetValue(owner);
    }

    /// <summary>
    /// Calls a control's own event raiser, such as OnMouseClick, as a user's click would.
    /// </summary>
    public static void Raise(object control, string method, EventArgs e)
    {
        control.GetType().GetMethod(method, Members, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
    }

    public static MouseEventArgs Mouse(MouseButtons button, int x, int y)
    {
        return new MouseEventArgs(button, 1, x, y, 0);
    }

    /// <summary>
    /// Shows a control on a form of its own, so that its buttons can be clicked.
    /// </summary>
    public static Form Host(Control control)
    {
        Form form = new Form { ClientSize = control.Size };
        form.Controls.Add(control);
        form.Show();
        return form;
    }

    /// <summary>
    /// Answers the next modal dialog whose type is named typeName, from within its own message loop.
    /// </summary>
    public static void Answer(string typeName, Action<Form> answer)
    {
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible);
            if (dialog != null)
            {
                timer.Dispose();
                answer(dialog);
            }
        };
        timer.Start();
    }
}
