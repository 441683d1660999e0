/*
 * Drives the main window directly. The tests open a written movie, drop one on the player panel,
 * load files that are not movies, use the transport buttons and progress bar, toggle full view and
 * slide the side panel. Handlers are called by name through Ui.Call on the UI thread. After each
 * step the test checks the labels, button visibility and ParamLists flags that the handler set.
 * Each test disposes its window at the end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using daltavik.client;
using daltavik.Utility;
using Xunit;

public class MainWindowTests
{
    static string Temp(string name)
    {
        return Path.Combine(Path.GetTempPath(), "obtarex-tests", name);
    }

    /// <summary>
    /// Builds and shows a main window on the UI thread; a null file leaves it with no movie loaded.
    /// </summary>
    static SWFConverter Open(string file)
    {
        return Ui.Invoke(() =>
        {
            var main = new SWFConverter();
            main.Show();
            if (file != null) main.CreatNewFlash(file);
            return main;
        });
    }

    [Fact]
    public void OpeningAMovieFillsTheHeaderLabelsAndStartsPlayback()
    {
        string file = SwfFile.Write(Path.Combine(Path.GetTempPath(), "obtarex-tests", "open.swf"), true, 9, 550, 400, 24, 0, 120);
        Ui.Invoke(() =>
        {
            var main = new SWFConverter();
            main.Show();
            main.CreatNewFlash(file);
            // The header labels must match the movie written above: 120 frames, 24 fps, version 9,
            // 550 x 400.
            Assert.Equal("120 frame", main.TotalLengthValue_Lable.Text);
            Assert.Equal("24.0 fps", main.FrameRateValue_Lable.Text);
            Assert.Equal("9", main.VersionValue_Lable.Text);
            Assert.Equal("550 x 400 pixel", main.SizeValue_Lable.Text);
            Assert.True(ParamLists.IsFlash);
            Assert.True(main.Pause_Btn.Visible);
            main.Dispose();
        });
    }

    [Fact]
    public void DroppingAMovieOnThePlayerOpensIt()
    {
        string file = SwfFile.Write(Temp("drop.swf"), false, 8, 320, 240, 12, 128, 60);
        SWFConverter main = Open(null);
        Ui.Invoke(() =>
        {
            var movie = new DataObject(DataFormats.FileDrop, new[] { file });
            // Effect starts as None here and as Move for the text file, so each check shows that
            // DragEnter set the value itself: Move for the movie, None for the text file.
            var enter = new DragEventArgs(movie, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Ui.Call(main, "FlashPlayer_Panel_DragEnter", main.FlashPlayer_Panel, enter);
            Assert.Equal(DragDropEffects.Move, enter.Effect);
            var text = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { Temp("notes.txt") }), 0, 0, 0, DragDropEffects.All, DragDropEffects.Move);
            Ui.Call(main, "FlashPlayer_Panel_DragEnter", main.FlashPlayer_Panel, text);
            Assert.Equal(DragDropEffects.None, text.Effect);
            Ui.Call(main, "FlashPlayer_Panel_DragDrop", main.FlashPlayer_Panel, new DragEventArgs(movie, 0, 0, 0, DragDropEffects.All, DragDropEffects.Move));
        });
        // The labels are polled for, and the rest is checked once the frame count shows up.
        Ui.WaitFor(() => main.TotalLengthValue_Lable.Text == "60 frame");
        Ui.Invoke(() =>
        {
            Assert.Equal("12.5 fps", main.FrameRateValue_Lable.Text);
            Assert.Equal("320 x 240 pixel", main.SizeValue_Lable.Text);
            Assert.Equal(file, ParamLists.FlashFileName);
            Assert.True(ParamLists.IsFlash);
            main.Dispose();
        });
    }

    [Fact]
    public void AFileThatIsNoMovieClearsTheLabelsStopsAndShowsTheFailureNotice()
    {
        string good = SwfFile.Write(Temp("good.swf"), true, 9, 550, 400, 24, 0, 120);
        // Two failing inputs are tried: a .swf file holding plain text, and a path deleted
        // beforehand (File.Delete does nothing if the file is already gone).
        string text = Temp("text.swf");
        File.WriteAllText(text, "this is not a flash movie");
        string missing = Temp("missing.swf");
        File.Delete(missing);
        SWFConverter main = Open(good);
        foreach (string file in new[] { text, missing })
        {
            // Each attempt is posted because the failure notice is answered next. Every attempt
            // must clear all four labels (their joined text is empty), turn off IsFlash and
            // disable Play.
            Ui.Post(() => main.CreatNewFlash(file));
            Assert.Equal("Flash failed to play, try again.", Ui.Answer(DialogResult.OK));
            Ui.Invoke(() =>
            {
                Assert.Equal("", main.TotalLengthValue_Lable.Text + main.FrameRateValue_Lable.Text + main.VersionValue_Lable.Text + main.SizeValue_Lable.Text);
                Assert.False(ParamLists.IsFlash);
                Assert.False(main.Play_Btn.Enabled);
            });
        }
        Ui.Invoke(() => main.Dispose());
    }

    [Fact]
    public void PausePlayStopAndTheProgressBarDriveThePlayer()
    {
        string file = SwfFile.Write(Temp("play.swf"), false, 9, 550, 400, 24, 0, 240);
        SWFConverter main = Open(file);
        var bar = Ui.Invoke(() => (daltavik.Controls.ProgressBar)main.Controls.Find("progressBar", true)[0]);
        int seek = 0;
        Ui.Invoke(() =>
        {
            Ui.Call(main, "Pause_Btn_Click", null, EventArgs.Empty);
            Assert.True(main.Play_Btn.Visible);
            Assert.False(main.Pause_Btn.Visible);
            // A click in the middle of the bar seeks there; the player's frame comes back on the next poll.
            Ui.Call(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, bar.Width / 2, bar.Height / 2, 0));
            Ui.Call(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, bar.Width / 2, bar.Height / 2, 0));
            // The click is half way along a 240-frame bar, so the value is expected near 120. It
            // is then zeroed, so the next tick must read it back from the player.
            seek = bar.CurrentSecond;
            Assert.InRange(seek, 60, 180);
            bar.CurrentSecond = 0;
            Ui.Call(main, "Progress_Timer_Tick", null, EventArgs.Empty);
            Assert.Equal(seek, bar.CurrentSecond);
        });
        // While the movie is paused, 300 ms of real time must not move the position.
        Thread.Sleep(300);
        Ui.Invoke(() =>
        {
            Ui.Call(main, "Progress_Timer_Tick", null, EventArgs.Empty);
            Assert.Equal(seek, bar.CurrentSecond);
            Ui.Call(main, "Play_Btn_Click", null, EventArgs.Empty);
            Assert.True(main.Pause_Btn.Visible);
            Assert.False(main.Play_Btn.Visible);
        });
        // After Play, 300 ms must carry the position past the seek point.
        Thread.Sleep(300);
        Ui.Invoke(() =>
        {
            Ui.Call(main, "Progress_Timer_Tick", null, EventArgs.Empty);
            Assert.True(bar.CurrentSecond > seek);
            // Stop turns off IsFlash, resets the bar to 0 and disables Crop.
            Ui.Call(main, "Stop_Btn_Click", null, EventArgs.Empty);
            Assert.False(ParamLists.IsFlash);
            Assert.True(main.Play_Btn.Visible);
            Assert.Equal(0, bar.CurrentSecond);
            Assert.False(main.Controls.Find("Crop_Btn", true)[0].Enabled);
            // Play after Stop starts the movie again from its first frame.
            Ui.Call(main, "Play_Btn_Click", null, EventArgs.Empty);
            Assert.True(ParamLists.IsFlash);
            Assert.False(main.IsStop);
            Ui.Call(main, "Progress_Timer_Tick", null, EventArgs.Empty);
            // The check allows a few frames of slack for the tick after the restart.
            Assert.InRange(bar.CurrentSecond, 0, 5);
            main.Dispose();
        });
    }

    [Fact]
    public void FullViewTogglesBetweenItsTwoStates()
    {
        SWFConverter main = Open(SwfFile.Write(Temp("full.swf"), false, 9, 550, 400, 24, 0, 240));
        Ui.Invoke(() =>
        {
            // Each click swaps both the button's state and its caption.
            Ui.Call(main, "CheckFullView_Btn_Click", null, EventArgs.Empty);
            Assert.Equal("Change", main.CheckFullView_Btn.ButtonState);
            Assert.Equal("On", main.CheckFullView_Btn.Text);
            Ui.Call(main, "CheckFullView_Btn_Click", null, EventArgs.Empty);
            Assert.Equal("Normal", main.CheckFullView_Btn.ButtonState);
            Assert.Equal("Off", main.CheckFullView_Btn.Text);
            main.Dispose();
        });
    }

    /// <summary>
    /// Under Mono no hit test keeps the panel beside a moved main window; the slide must still end
    /// exactly 192 pixels further (six ticks of 32) and come back.
    /// </summary>
    [Fact]
    public void TheSidePanelFoldsOutAndBackOnlyWhileAMovieIsOpen()
    {
        SWFConverter main = Open(SwfFile.Write(Temp("panel.swf"), false, 9, 550, 400, 24, 0, 240));
        FlashMsg panel = main.objFlashMsg;
        // home is the panel's screen X at rest, taken at the point (417, 81) of the moved main
        // window.
        int home = 0, width = 0;
        Ui.Invoke(() =>
        {
            panel.Show();
            main.Location = new Point(main.Left + 40, main.Top + 20);
            home = main.PointToScreen(new Point(417, 81)).X;
            width = panel.PanelMsg.Width;
            // OnClick starts Split_timer, and the test waits for the timer to stop before it
            // measures anything.
            Ui.Call(panel.Split_Btn, "OnClick", EventArgs.Empty);
        });
        Ui.WaitFor(() => !panel.Split_timer.Enabled);
        Ui.Invoke(() =>
        {
            // Once folded out, the panel has moved 192 to the right, PanelMsg is 192 narrower and
            // IsFold is false.
            Assert.Equal(home + 192, panel.Left);
            Assert.Equal(width - 192, panel.PanelMsg.Width);
            Assert.False(main.IsFold);
            Assert.Equal("Change", panel.Split_Btn.ButtonState);
            Ui.Call(panel.Split_Btn, "OnClick", EventArgs.Empty);
        });
        Ui.WaitFor(() => !panel.Split_timer.Enabled);
        Ui.Invoke(() =>
        {
            Assert.Equal(home, panel.Left);
            Assert.Equal(width, panel.PanelMsg.Width);
            Assert.True(main.IsFold);
            Assert.Equal("Normal", panel.Split_Btn.ButtonState);
            // With the movie stopped, a click neither starts the timer nor changes the button
            // state.
            Ui.Call(main, "Stop_Btn_Click", null, EventArgs.Empty);
            Ui.Call(panel.Split_Btn, "OnClick", EventArgs.Empty);
            Assert.False(panel.Split_timer.Enabled);
            Assert.Equal("Normal", panel.Split_Btn.ButtonState);
            panel.Close();
            main.Dispose();
        });
    }
}
