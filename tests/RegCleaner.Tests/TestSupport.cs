using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs test code on one long-lived STA thread, as the program's UI runs on one thread (Mono posts
/// every BackgroundWorker callback to the first UI thread), and answers the modal windows it opens.
/// </summary>
internal static class Ui
{
    private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

    static Ui()
    {
        var thread = new Thread(() =>
        {
            foreach (Action action in Work.GetConsumingEnumerable())
                action();
        });
        thread.IsBackground = true;
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }

    public static void Run(Action action)
    {
        Exception failure = null;
        var done = new ManualResetEventSlim();
        Work.Add(() =>
        {
            try { action(); }
            catch (Exception ex) { failure = ex; }
            done.Set();
        });
        if (!done.Wait(TimeSpan.FromMinutes(2)))
            throw new TimeoutException("UI code did not finish");
        if (failure != null)
            throw new Exception("UI code failed", failure);
    }

    /// <summary>
    /// Calls answer with the first open form of type T once it is shown (from a timer on the UI
    /// thread, so it also reaches modal dialogs), then stops.
    /// </summary>
    public static void WhenShown<T>(Action<T> answer) where T : Form
    {
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
            if (form == null) return;
            timer.Stop();
            timer.Dispose();
            answer(form);
        };
        timer.Start();
    }

    /// <summary>
    /// Reads a non-public field of the program's controls, as the tests watch what a window shows.
    /// </summary>
    public static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }

    /// <summary>
    /// Calls a non-public method the way the program's event wiring does.
    /// </summary>
    public static object Call(object target, string name, params object[] args)
    {
        return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
    }
}
