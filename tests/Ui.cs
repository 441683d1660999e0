using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// One UI thread with a message loop that every test which makes forms shares. Modal dialogs
/// opened with Post keep pumping, so later Invoke calls reach them.
/// </summary>
static class Ui
{
    static readonly Form host;

    static Ui()
    {
        ShipData();
        var ready = new ManualResetEvent(false);
        Form made = null;
        var thread = new Thread(() =>
        {
            made = new Form();
            IntPtr handle = made.Handle;
            ready.Set();
            Application.Run();
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.Start();
        ready.WaitOne();
        host = made;
    }

    /// <summary>
    /// The program reads its data beside Application.StartupPath, which under the test host is the
    /// host's folder: the data the build put beside the tests is copied there.
    /// </summary>
    static void ShipData()
    {
        string from = AppDomain.CurrentDomain.BaseDirectory;
        string to = Application.StartupPath;
        if (Path.GetFullPath(from).TrimEnd('/') == Path.GetFullPath(to).TrimEnd('/')) return;
        foreach (string name in new[] { "Group.xml", "UpdateList.xml", "daltavik.Update.exe", "profile", "skins", "Language" })
            Copy(Path.Combine(from, name), Path.Combine(to, name));
    }

    static void Copy(string from, string to)
    {
        if (File.Exists(from)) { File.Copy(from, to, true); return; }
        Directory.CreateDirectory(to);
        foreach (string entry in Directory.GetFileSystemEntries(from))
            Copy(entry, Path.Combine(to, Path.GetFileName(entry)));
    }

    public static T Invoke<T>(Func<T> f) { return (T)host.Invoke(f); }

    public static void Invoke(Action a) { host.Invoke(a); }

    /// <summary>Runs an action that may block in a modal loop (ShowDialog, MessageBox).</summary>
    public static void Post(Action a) { host.BeginInvoke(a); }

    /// <summary>Lets the UI thread run its timers and queued work for a while.</summary>
    public static void Pump(int ms)
    {
        Thread.Sleep(ms);
        Invoke(() => Application.DoEvents());
    }

    public static void WaitFor(Func<bool> condition, int ms = 10000)
    {
        var end = DateTime.Now.AddMilliseconds(ms);
        while (!Invoke(condition))
        {
            if (DateTime.Now > end) throw new TimeoutException("condition not met");
            Thread.Sleep(20);
        }
    }

    public static T Open<T>() where T : Form
    {
        T form = null;
        WaitFor(() => (form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible)) != null);
        return form;
    }

    /// <summary>Waits for the message box that MsgBox shows, answers it and returns its text.</summary>
    public static string Answer(DialogResult answer)
    {
        Form box = null;
        WaitFor(() => (box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible)) != null);
        return Invoke(() =>
        {
            var field = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            string text = field != null ? (string)field.GetValue(box) : box.Text;
            box.DialogResult = answer;
            box.Close();
            return text;
        });
    }

    /// <summary>
    /// Runs a form's handler from inside a message the form dispatches, as a click is run, so a
    /// handler that ends a modal dialog returns from ShowDialog before any timer ticks.
    /// </summary>
    public static void InDispatchedMessage(Form f, string handler)
    {
        Invoke(() =>
        {
            PaintEventHandler once = null;
            once = (s, e) => { f.Paint -= once; Call(f, handler, null, EventArgs.Empty); };
            f.Paint += once;
            f.Invalidate();
        });
    }

    public static void Call(object target, string method, params object[] args)
    {
        Invoke(() => target.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Invoke(target, args));
    }
}
