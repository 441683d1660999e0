/*
 * Tests the Grab window opened from the main window's CrapFile button. Grab_Btn_Click fetches the
 * address typed into Address_TB into the download folder and opens it in the main window, or shows
 * a notice and keeps the window open. Each test resets the download folder first and uses file
 * URIs built from temp paths as addresses.
 */
using System;
using System.IO;
using System.Windows.Forms;
using daltavik.client;
using daltavik.Utility;
using Xunit;

public class GrabTests
{
    static string Temp(string name)
    {
        return Path.Combine(Path.GetTempPath(), "obtarex-tests", name);
    }

    static string DownloadFolder()
    {
        // The folder is emptied and recreated so that checks on its contents see only this test's
        // files. It keeps a trailing separator because the saved path is built by appending the
        // file name.
        string folder = Temp("DownLoadSWF") + Path.DirectorySeparatorChar;
        if (Directory.Exists(folder)) Directory.Delete(folder, true);
        Directory.CreateDirectory(folder);
        ParamLists.DownLoadFilePath = folder;
        return folder;
    }

    static Grab OpenGrab(SWFConverter main)
    {
        // The click is posted, and the Grab window is then fetched with Ui.Open.
        Ui.Post(() => Ui.Call(main, "CrapFile_Btn_Click", null, EventArgs.Empty));
        return Ui.Open<Grab>();
    }

    [Fact]
    public void AFileAddressIsSavedInTheDownloadFolderAndOpened()
    {
        string folder = DownloadFolder();
        string source = SwfFile.Write(Temp("site/remote.swf"), true, 10, 640, 480, 30, 0, 90);
        SWFConverter main = Ui.Invoke(() => { var m = new SWFConverter(); m.Show(); return m; });
        Grab grab = OpenGrab(main);
        Ui.Invoke(() =>
        {
            Assert.False(main.Visible);
            // A file URI of the written movie serves as the address.
            grab.Controls.Find("Address_TB", true)[0].Text = new Uri(source).AbsoluteUri;
        });
        Ui.InDispatchedMessage(grab, "Grab_Btn_Click");
        Ui.WaitFor(() => main.Visible && main.Enabled && !grab.Visible && main.Opacity == 1);
        string saved = folder + "remote.swf";
        // The saved copy must equal the source byte for byte, and the labels must show the header
        // read from that copy.
        Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(saved));
        Ui.Invoke(() =>
        {
            Assert.Equal(saved, ParamLists.FlashFileName);
            Assert.Equal("90 frame", main.TotalLengthValue_Lable.Text);
            Assert.Equal("640 x 480 pixel", main.SizeValue_Lable.Text);
            Assert.True(ParamLists.IsFlash);
            main.Dispose();
        });
    }

    [Fact]
    public void AnAddressThatGivesNothingKeepsTheGrabWindowAndBackReturnsPaused()
    {
        string folder = DownloadFolder();
        string file = SwfFile.Write(Temp("playing.swf"), false, 9, 550, 400, 24, 0, 240);
        SWFConverter main = Ui.Invoke(() => { var m = new SWFConverter(); m.Show(); m.CreatNewFlash(file); return m; });
        Grab grab = OpenGrab(main);
        // An empty address gives one notice, and an address to a file that does not exist gives
        // another; in neither case is anything written to the folder.
        Ui.Post(() => Ui.Call(grab, "Grab_Btn_Click", null, EventArgs.Empty));
        Assert.Equal("Enter the address of a flash file please.", Ui.Answer(DialogResult.OK));
        Ui.Invoke(() => grab.Controls.Find("Address_TB", true)[0].Text = new Uri(Temp("nowhere/gone.swf")).AbsoluteUri);
        Ui.Post(() => Ui.Call(grab, "Grab_Btn_Click", null, EventArgs.Empty));
        Assert.Equal("Failed to grab the flash file, check the address please.", Ui.Answer(DialogResult.OK));
        Ui.Invoke(() =>
        {
            Assert.True(grab.Visible);
            Assert.Empty(Directory.GetFiles(folder));
            // Cancel brings back the main window with the earlier movie, paused with Play showing.
            Ui.Call(grab, "Cancel_Btn_Click", null, EventArgs.Empty);
        });
        Ui.WaitFor(() => main.Visible && main.Enabled && !grab.Visible);
        Ui.Invoke(() =>
        {
            Assert.Equal(file, ParamLists.FlashFileName);
            Assert.True(main.Play_Btn.Visible);
            main.Dispose();
        });
    }
}
