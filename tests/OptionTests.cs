/*
 * Tests the Option window reached from Next in the main window. The tests cover which profile it
 * applies, from the ini file or by default, how picking a profile changes the lists and
 * ParamLists, and how Next, Back and the Customize dialog behave. Helpers read control text on the
 * UI thread and reach the private proFiles1 dropdown through reflection. They build either a main
 * window with a movie or an Option form on its own with a 320 x 240 swfInfo. Tests that depend on
 * a saved choice delete the ini first.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using daltavik.client;
using daltavik.Utility;
using daltavik.Utility.XSwfPlayerDef;
using ProFile.Controls;
using Xunit;

public class OptionTests
{
    static readonly string Dir = Path.Combine(Path.GetTempPath(), "obtarex-tests");
    /// <summary>Where Option keeps the chosen profile (CommonApplicationData).</summary>
    static readonly string IniFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ObtarexSwfConverterSetting.ini");

    static string Text(Control form, string name)
    {
        // Runs on the UI thread and takes the first control with that name at any depth.
        return Ui.Invoke(() => form.Controls.Find(name, true)[0].Text);
    }

    static ProFiles Dropdown(Option option)
    {
        // The dropdown is a private field, so it is read through reflection, and the name must
        // match the field exactly.
        return (ProFiles)typeof(Option).GetField("proFiles1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(option);
    }

    /// <summary>The main window with a movie loaded, as after Add File.</summary>
    static SWFConverter MainWithMovie()
    {
        string file = SwfFile.Write(Path.Combine(Dir, "option.swf"), false, 9, 320, 240, 24, 0, 240);
        // Conversion output goes to its own folder under the test directory.
        ParamLists.ConvertPath = Path.Combine(Dir, "option-out") + Path.DirectorySeparatorChar;
        return Ui.Invoke(() => { var main = new SWFConverter(); main.Show(); main.CreatNewFlash(file); return main; });
    }

    /// <summary>An option form on its own, shown, with its profiles loaded.</summary>
    static Option ShownOption()
    {
        // No main window has read a movie here, so swfInfo is given the frame size directly.
        ParamLists.swfInfo = new swfinfo { FrameXmax = 320, FrameYmax = 240 };
        Option option = Ui.Invoke(() => { var o = new Option(); o.Show(); return o; });
        // The helper waits until the profile list is filled before it returns.
        Ui.WaitFor(() => Dropdown(option).PorFileSubRList.Count > 0);
        return option;
    }

    [Fact]
    public void NextSavesTheChosenProfileRemindsTheTrialUserAndOpensTheConverter()
    {
        File.Delete(IniFile);
        // With IsRegist at 1, Next shows the Regist reminder before the Converter.
        ParamLists.IsRegist = 1;
        SWFConverter main = MainWithMovie();
        Ui.Post(() => Ui.Call(main, "Next_Btn_Click", null, EventArgs.Empty));
        Option option = Ui.Open<Option>();
        // No saved choice: the default profile 1041 is applied.
        Ui.WaitFor(() => Text(option, "ProfileMsg_Lable") != "");
        Assert.Equal("AVI(*.avi)", Text(option, "ProfileMsg_Lable"));
        // The label sits inside the profile button and shows there.
        Assert.True(Ui.Invoke(() =>
        {
            Control label = option.Controls.Find("ProfileMsg_Lable", true)[0];
            // The label's bounds must lie inside its parent's client area; otherwise part of it
            // would not show.
            return label.Parent.ClientRectangle.Contains(label.Bounds);
        }));
        Assert.Equal("MPEG-4", Text(option, "cbVideoEncoder"));

        // An audio-only profile picked in the dropdown empties the video lists.
        ProfilesForm.ProfileIcon mp3 = Dropdown(option).PorFileSubRList.First(p => p.Id == 1061);
        // The handler is given the 1061 icon itself.
        Ui.Call(option, "Profilesform_SubClick", mp3);
        Assert.Equal("MP3(*.mp3)", Text(option, "ProfileMsg_Lable"));
        Assert.Equal("", Text(option, "cbVideoEncoder"));
        Assert.Equal(1, ParamLists.videodisable);
        Assert.Equal("mp3", ParamLists.Format);
        Assert.Equal("libmp3lame", ParamLists.AudioEncoder);

        Ui.Post(() => Ui.Call(option, "Next_Btn_Click", null, EventArgs.Empty));
        // Regist comes up with isLoad set, and closing it lets the Converter open.
        Regist reminder = Ui.Open<Regist>();
        Assert.True(reminder.isLoad);
        Ui.Call(reminder, "Exit_Btn_Click", null, EventArgs.Empty);
        Converter converter = Ui.Open<Converter>();
        // Next saved the choice as gID 1061 in the OptionsProfile section and hid the Option
        // window.
        Assert.Equal("1061", new ReaderIni(IniFile).GetIniString("OptionsProfile", "gID", "", 1041));
        Assert.False(Ui.Invoke(() => option.Visible));

        // Finish shows a completion notice and returns to an enabled main window.
        Ui.Post(() => Ui.Call(converter, "Finish_Btn_Click", null, EventArgs.Empty));
        Assert.Contains("Conversion is completed", Ui.Answer(DialogResult.OK));
        Ui.WaitFor(() => main.Visible && main.Enabled);
        Ui.Invoke(() => { main.objFlashMsg.Dispose(); option.Dispose(); main.Dispose(); });
    }

    [Fact]
    public void BackReturnsToAMainWindowThatTakesInputAgain()
    {
        SWFConverter main = MainWithMovie();
        Ui.Post(() => Ui.Call(main, "Next_Btn_Click", null, EventArgs.Empty));
        Option option = Ui.Open<Option>();
        Ui.Call(option, "Back_Btn_Click", null, EventArgs.Empty);
        Ui.WaitFor(() => !option.Visible && main.Visible && main.Enabled);
        // Back leaves the movie paused, with Play visible and Pause hidden.
        Assert.True(Ui.Invoke(() => main.Play_Btn.Visible && !main.Pause_Btn.Visible));
        Ui.Invoke(() => { option.Dispose(); main.Dispose(); });
    }

    [Fact]
    public void AProfileSavedInTheIniIsAppliedWhenTheOptionsOpen()
    {
        File.Delete(IniFile);
        ReaderIni ini = new ReaderIni(IniFile);
        // UpdateFile writes the change to disk before the form reads it.
        ini.WriteIniString("OptionsProfile", "gID", "2004");
        ini.UpdateFile();
        Option option = ShownOption();
        Ui.WaitFor(() => Text(option, "ProfileMsg_Lable") != "");
        // Profile 2004 is a picture format: isPicture is set, gif is chosen and the image settings
        // panel is shown.
        Assert.Equal("GIF Picture", Text(option, "ProfileMsg_Lable"));
        Assert.True(ParamLists.isPicture);
        Assert.Equal("gif", ParamLists.PicFormat);
        Assert.True(Ui.Invoke(() => option.Controls.Find("panel_ImageSetting", true)[0].Visible));
        Ui.Invoke(() => option.Dispose());
        // The ini is deleted again so later tests start without a saved choice.
        File.Delete(IniFile);
    }

    [Fact]
    public void TheDropdownListsTheShippedProfilesAndTheCustomizeChoiceNarrowsIt()
    {
        Option option = ShownOption();
        ProFiles dropdown = Dropdown(option);
        Assert.Contains(dropdown.PorFileSubRList, p => p.Id == 1041);
        // There are four groups, each with at least one profile, and before any customizing the
        // filtered Temp lists equal the full ones.
        Assert.Equal(new[] { 1, 2, 3, 4 }, dropdown.PorFileMenuRList.Select(g => g.id));
        foreach (ProFiles.PorFileMenu group in dropdown.PorFileMenuRList)
            Assert.NotEmpty(dropdown.FileSubRList(group.id));
        Assert.Equal(dropdown.PorFileSubRList, dropdown.TempPorFileSubRList);

        // 1052 (group 2) is the current profile: it stays listed when its group is unchecked.
        dropdown.Profilesform.OldSubTag = 1052;
        Ui.Post(() => Ui.Call(option, "CustBtn_Click", null, EventArgs.Empty));
        Customize dialog = Ui.Open<Customize>();
        Ui.Invoke(() =>
        {
            // Groups 2 and 4, and profile 1062 in group 3, are unchecked, and each is passed to
            // CheckNodes; setting DialogResult then closes the dialog.
            foreach (string group in new[] { "2", "4" })
            {
                TreeNode node = dialog.treeView1.Nodes[group];
                node.Checked = false;
                dialog.CheckNodes(node);
            }
            TreeNode wav = dialog.treeView1.Nodes["3"].Nodes.Cast<TreeNode>().First(n => ((ProfilesForm.ProfileIcon)n.Tag).Id == 1062);
            wav.Checked = false;
            dialog.CheckNodes(wav);
            dialog.DialogResult = DialogResult.OK;
        });
        Ui.WaitFor(() => dialog.IsDisposed);
        // Group 4 is gone, but group 2 stays with only 1052, the current profile. Group 3 keeps
        // 1061 without 1062, and group 1 keeps 1041 to 1043.
        Assert.Equal(new[] { 1, 2, 3 }, dropdown.TempPorFileMenuRList.Select(g => g.id));
        Assert.Equal(new[] { 1041, 1042, 1043, 1052, 1061 }, dropdown.TempPorFileSubRList.Select(p => p.Id));
        Ui.Invoke(() => option.Dispose());
    }

}
