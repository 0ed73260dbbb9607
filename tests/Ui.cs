using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Plays the user for the tests: answers the next modal window from a WinForms timer, and
/// finds the designer's private controls by name.
/// </summary>
static class Ui
{
    public static Timer Answer(Func<Form, bool> which, Action<Form> act)
    {
        var timer = new Timer { Interval = 20 };
        timer.Tick += (s, e) =>
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && which(f));
            if (form == null) return;
            timer.Dispose();
            act(form);
        };
        timer.Start();
        return timer;
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true).First(c => c is T);
    }

    public static void Click(Form form, string buttonText)
    {
        All(form).OfType<Button>().First(b => b.Text == buttonText).PerformClick();
    }

    static System.Collections.Generic.IEnumerable<Control> All(Control c)
    {
        return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
    }

    /// <summary>Raises ResizeEnd as a drag of the window's border does.</summary>
    public static void ResizeTo(Form form, int width, int height)
    {
        form.Size = new System.Drawing.Size(width, height);
        typeof(Form).GetMethod("OnResizeEnd", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
    }
}
