using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using daltavik.client;
using daltavik.Utility;
using Xunit;

public class RegistTests
{
    /// <summary>
    /// Program.Main runs on a thread of its own (Application.Run is per thread): the licence check
    /// refuses, the registration window opens in the trial state, and its close button ends the
    /// program.
    /// </summary>
    [Fact]
    public void StartRefusesTheLicenceAndOpensTheRegistrationWindow()
    {
        ParamLists.IsRegist = 0;
        MethodInfo main = typeof(Regist).Assembly.GetType("daltavik.client.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
        // The shared UI thread waits while Main runs a loop of its own: two threads drawing at
        // once now and then crash the native drawing libraries under Mono.
        var quiet = new ManualResetEvent(false);
        var release = new ManualResetEvent(false);
        Ui.Post(() => { quiet.Set(); release.WaitOne(); });
        quiet.WaitOne();
        Exception error = null;
        var program = new Thread(() => { try { main.Invoke(null, null); } catch (Exception e) { error = e; } });
        program.SetApartmentState(ApartmentState.STA);
        program.IsBackground = true;
        program.Start();
        try
        {
            Regist regist = null;
            var end = DateTime.Now.AddSeconds(10);
            while (regist == null && DateTime.Now < end)
            {
                Thread.Sleep(20);
                try { regist = Application.OpenForms.OfType<Regist>().FirstOrDefault(f => f.Visible); }
                catch (InvalidOperationException) { } // the list changed while it was read
            }
            Assert.NotNull(regist);
            Assert.Equal(1, ParamLists.IsRegist);
            Assert.Null(regist.objFrequency);
            regist.Invoke(new Action(() => typeof(Regist).GetMethod("Exit_Btn_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(regist, new object[] { null, EventArgs.Empty })));
            Assert.True(program.Join(10000), "Program.Main did not return after the window closed");
            Assert.Null(error);
        }
        finally
        {
            release.Set();
        }
    }

    [Fact]
    public void ARefusedCodeShowsTheCheckTextAndLeavesTheTrialState()
    {
        ParamLists.IsRegist = 1;
        Regist regist = Ui.Invoke(() => { var r = new Regist { isLoad = true }; r.Show(); return r; });
        Ui.Invoke(() =>
        {
            regist.Controls.Find("UserName_TB", true)[0].Text = "Alice";
            regist.Controls.Find("Code_TB", true)[0].Text = "1234-5678";
        });
        Ui.Post(() => Ui.Call(regist, "Regist_Btn_Click", null, System.EventArgs.Empty));
        Ui.Answer(DialogResult.OK);
        Assert.Equal(1, ParamLists.IsRegist);
        // Only an accepted pair is stored.
        Assert.Null(new RegistryKeys("CURRENT_USER").GetRegVal(ParamLists.KeyPath, ParamLists.KeyName_License, null));
        Ui.Invoke(() => regist.Close());
    }

    /// <summary>An empty (or blank) name or code is refused before the licence check is asked.</summary>
    [Fact]
    public void EmptyFieldsAreRefused()
    {
        ParamLists.IsRegist = 1;
        Regist regist = Ui.Invoke(() => { var r = new Regist { isLoad = true }; r.Show(); return r; });
        foreach (var pair in new[] { new[] { "", "1234-5678" }, new[] { "Alice", "   " } })
        {
            Ui.Invoke(() =>
            {
                regist.Controls.Find("UserName_TB", true)[0].Text = pair[0];
                regist.Controls.Find("Code_TB", true)[0].Text = pair[1];
            });
            Ui.Post(() => Ui.Call(regist, "Regist_Btn_Click", null, EventArgs.Empty));
            Assert.Contains("Enter your user name and licence code", Ui.Answer(DialogResult.OK));
        }
        Assert.Equal(1, ParamLists.IsRegist);
        Assert.True(Ui.Invoke(() => regist.Visible));
        Ui.Invoke(() => regist.Close());
    }

    /// <summary>
    /// Try on the first window opens the main window (faded in) and closing that ends the hidden
    /// first window; Try on the dialog Option shows before a conversion only closes it.
    /// </summary>
    [Fact]
    public void TryOpensTheMainWindowFromTheFirstWindowAndOnlyClosesTheDialog()
    {
        ParamLists.IsRegist = 1;
        Regist first = Ui.Invoke(() => { var r = new Regist(); r.Show(); return r; });
        Ui.Call(first, "Trial_Btn_Click", null, EventArgs.Empty);
        SWFConverter main = Ui.Open<SWFConverter>();
        Ui.WaitFor(() => main.Opacity == 1);
        Assert.False(Ui.Invoke(() => first.Visible));
        Ui.Invoke(() => main.Close());
        Assert.True(Ui.Invoke(() => first.IsDisposed));

        int mains = Ui.Invoke(() => Application.OpenForms.OfType<SWFConverter>().Count());
        Regist dialog = Ui.Invoke(() => new Regist { isLoad = true });
        Ui.Post(() => dialog.ShowDialog());
        Ui.WaitFor(() => dialog.Visible);
        Ui.Call(dialog, "Trial_Btn_Click", null, EventArgs.Empty);
        Ui.WaitFor(() => !dialog.Visible);
        Assert.Equal(mains, Ui.Invoke(() => Application.OpenForms.OfType<SWFConverter>().Count()));
        Ui.Invoke(() => dialog.Dispose());
    }
}
