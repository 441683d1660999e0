/*
 * Checks the main window's menu and button handlers that start other programs or open windows. The
 * first test prepends the stubs folder to PATH and reads the log that the started programs write,
 * one line per call in call order. The other tests open About, Regist and the exit question,
 * answer them, and check that the main window is still there afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using daltavik.client;
using daltavik.Utility;
using Xunit;

public class MenuTests
{
    /// <summary>
    /// Puts the repository's stubs/ folder (Iexplore.exe) on PATH and points the stand-ins at a
    /// fresh log of their own, which is returned.
    /// </summary>
    static string HostsLog()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        // Walks up from the test binaries' folder until it finds a folder that holds stubs.
        while (!Directory.Exists(Path.Combine(dir, "stubs")))
            dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
        // The stubs folder is prepended so its executables are found before any others with the
        // same name.
        Environment.SetEnvironmentVariable("PATH", Path.Combine(dir, "stubs") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        string log = Path.Combine(Path.GetTempPath(), "obtarex-tests", "hosts.log");
        Directory.CreateDirectory(Path.GetDirectoryName(log));
        // The old log is deleted so the line count starts at zero for this run.
        File.Delete(log);
        Environment.SetEnvironmentVariable("OBTAREX_HOSTS_LOG", log);
        return log;
    }

    [Fact]
    public void HelpSupportHomepageBuyAndUpdateHandTheirAddressesToTheBrowserAndTheUpdater()
    {
        string log = HostsLog();
        // Each pair holds a handler and the end of the line its started program must log: the
        // program name followed by the address it was given. The purchase item and the Buy button
        // log the same address.
        var calls = new[]
        {
            new[] { "helpToolStripMenuItem1_Click", "Iexplore.exe http://www.obtarex.example/swf-converter/user-guide.html#from=swfconverter" },
            new[] { "supportToolStripMenuItem1_Click", "Iexplore.exe http://www.obtarex.example/support/#from=swfconverter" },
            new[] { "homepageToolStripMenuItem_Click", "Iexplore.exe http://www.obtarex.example/swf-converter.html#from=swfconverter" },
            new[] { "updateProductToolStripMenuItem1_Click", "daltavik.Update.exe http://www.obtarex.example/release/swf-converter.html" },
            new[] { "purchaseToolStripMenuItem_Click", "Iexplore.exe http://www.obtarex.example/buy/swf-converter.html#from=swfconverter" },
            new[] { "Buy_IB_Click", "Iexplore.exe http://www.obtarex.example/buy/swf-converter.html#from=swfconverter" },
        };
        SWFConverter main = Ui.Invoke(() => new SWFConverter());
        for (int i = 0; i < calls.Length; i++)
        {
            Ui.Call(main, calls[i][0], null, EventArgs.Empty);
            // count is a fresh local on each pass, so the lambda waits for exactly i + 1 lines.
            // The new line must be line i, so the order of the calls matters.
            int count = i + 1;
            Ui.WaitFor(() => File.Exists(log) && File.ReadAllLines(log).Length == count);
            Assert.EndsWith(calls[i][1], File.ReadAllLines(log)[i]);
        }
        Ui.Invoke(() => main.Dispose());
    }

    [Fact]
    public void AboutShowsTheVersionAndClosesOnOK()
    {
        // These are known values for About to show. The texts of its top-level controls are joined
        // with | and both values must appear among them.
        ParamLists.Version = "2.3.4.5";
        ParamLists.CreateTime = "2011-02-03";
        SWFConverter main = Ui.Invoke(() => new SWFConverter());
        Ui.Post(() => Ui.Call(main, "aboutToolStripMenuItem1_Click", null, EventArgs.Empty));
        About about = Ui.Open<About>();
        string texts = Ui.Invoke(() => string.Join("|", about.Controls.Cast<Control>().Select(c => c.Text)));
        Assert.Contains("2.3.4.5", texts);
        Assert.Contains("2011-02-03", texts);
        Ui.Call(about, "OK_Btn_Click", null, EventArgs.Empty);
        Ui.WaitFor(() => !about.Visible);
        Ui.Invoke(() => main.Dispose());
    }

    /// <summary>The Register item and button show the registration window as a dialog of the main window.</summary>
    [Fact]
    public void RegisterOpensTheRegistrationDialogOverTheMainWindow()
    {
        ParamLists.IsRegist = 1;
        SWFConverter main = Ui.Invoke(() => { var m = new SWFConverter(); m.Show(); return m; });
        // The main windows are counted first, so closing Regist must not leave a second main
        // window behind.
        int mains = Ui.Invoke(() => Application.OpenForms.OfType<SWFConverter>().Count());
        foreach (string handler in new[] { "registToolStripMenuItem_Click", "Regeist_IB_Click" })
        {
            Ui.Post(() => Ui.Call(main, handler, null, EventArgs.Empty));
            Regist regist = Ui.Open<Regist>();
            // objFrequency must be this same main window, and Modal shows that Regist was shown as
            // a dialog.
            Assert.Same(main, regist.objFrequency);
            Assert.True(Ui.Invoke(() => regist.Modal));
            Ui.Call(regist, "Exit_Btn_Click", null, EventArgs.Empty);
            Ui.WaitFor(() => !regist.Visible);
            Assert.True(Ui.Invoke(() => main.Visible));
            Assert.Equal(mains, Ui.Invoke(() => Application.OpenForms.OfType<SWFConverter>().Count()));
        }
        Ui.Invoke(() => main.Dispose());
    }

    /// <summary>Exit (menu item and close button) asks Yes/No; No keeps the program running. Yes would run Application.Exit, so it is not answered here.</summary>
    [Fact]
    public void ExitAsksYesOrNoAndNoKeepsTheMainWindow()
    {
        SWFConverter main = Ui.Invoke(() => { var m = new SWFConverter(); m.Show(); return m; });
        foreach (string handler in new[] { "exitToolStripMenuItem_Click", "Exit_Btn_Click" })
        {
            Ui.Post(() => Ui.Call(main, handler, null, EventArgs.Empty));
            Form box = null;
            // The box is found by its type name, and its private msgbox_buttons field is read
            // through reflection to check that it offers Yes and No.
            Ui.WaitFor(() => (box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible)) != null);
            object buttons = Ui.Invoke(() => box.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
            Assert.Equal(MessageBoxButtons.YesNo, buttons);
            Assert.Contains("Quit program?", Ui.Answer(DialogResult.No));
            // Messages are pumped briefly so that any close caused by No would have happened
            // before the check.
            Ui.Pump(100);
            Assert.True(Ui.Invoke(() => main.Visible && !main.IsDisposed));
        }
        Ui.Invoke(() => main.Dispose());
    }
}
