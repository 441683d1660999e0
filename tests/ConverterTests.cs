/*
 * Drives the converter window end to end: each test writes a generated .swf, opens the main window
 * with a Converter over it, invokes its private handlers by name, answers the message boxes and
 * checks the files written. Output settings live in the static ParamLists, so each test sets them
 * before calling Open. Every run works under one shared temp folder.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using daltavik.client;
using daltavik.Utility;
using Xunit;

public class ConverterTests
{
    static readonly string Dir = Path.Combine(Path.GetTempPath(), "obtarex-tests");

    static string Text(Control form, string name)
    {
        return Ui.Invoke(() => form.Controls.Find(name, true)[0].Text);
    }

    /// <summary>
    /// The converter as Option.Next_Btn_Click opens it: the main window has the movie loaded, the
    /// output settings are in ParamLists, and Load hands them to the engine.
    /// </summary>
    static Converter Open(int frames, string outFolder)
    {
        string file = SwfFile.Write(Path.Combine(Dir, "convert.swf"), false, 9, 320, 240, 24, 0, frames);
        string output = Path.Combine(Dir, outFolder);
        // An old output folder is removed so that Single and the exact picture counts below see
        // only this run's files.
        if (Directory.Exists(output))
            Directory.Delete(output, true);
        // ConvertPath ends with a separator, and the tests later look for output under its Video
        // and image subfolders.
        ParamLists.ConvertPath = output + Path.DirectorySeparatorChar;
        return Ui.Invoke(() =>
        {
            var main = new SWFConverter();
            main.Show();
            main.CreatNewFlash(file);
            // The converter gets the main window and that window's option form, which Close
            // disposes later.
            var converter = new Converter { objFrequency = main, objOption = main.objOption };
            converter.Show();
            return converter;
        });
    }

    static void Close(SWFConverter main)
    {
        // By this point each test has already waited for the converter itself to be disposed.
        Ui.Invoke(() => { main.objFlashMsg.Dispose(); main.objOption.Dispose(); main.Dispose(); });
    }

    static void Pictures(string format)
    {
        ParamLists.isPicture = true;
        ParamLists.PicFormat = format;
        // The picture test expects this to give one picture per second.
        ParamLists.PicFrameRate = "1000";
        ParamLists.PicWidth = 100;
        ParamLists.PicHeight = 80;
    }

    [Fact]
    public void StartPauseResumeAndFinishWriteTheVideoWithTheChosenOptions()
    {
        // The AVI profile's defaults, as Option leaves them.
        ParamLists.isPicture = false;
        ParamLists.device = 0;
        ParamLists.Format = "avi";
        ParamLists.ExtName = "avi";
        ParamLists.videodisable = 0;
        ParamLists.audio_source = 1;
        ParamLists.VideoEncoder = "mpeg4";
        ParamLists.VideoResolution = "640x480";
        // This rate is expected to reach the output as frame_den=30000 and frame_num=1001, since
        // 30000 / 1001 ≈ 29.97.
        ParamLists.VideoFrameRate = "29.97";
        ParamLists.VideoBitRate = "1000000";
        ParamLists.AudioEncoder = "libmp3lame";
        ParamLists.AudioSampleRate = "44100";
        ParamLists.AudioChannel = "2";
        ParamLists.AudioBitRate = "128000";
        Converter converter = Open(240, "video");
        SWFConverter main = converter.objFrequency;

        Func<string, bool> shown = name => Ui.Invoke(() => converter.Controls.Find(name, true)[0].Visible);
        Assert.True(shown("StartConverter_Btn") && !shown("Finish_Btn"));
        Ui.Call(converter, "StartConverter_Btn_Click", null, EventArgs.Empty);
        Assert.True(!shown("StartConverter_Btn") && shown("Finish_Btn"));
        Assert.Equal("| Conversion in progress...", Text(converter, "lblMsg"));
        Ui.Call(converter, "PauseBtn_Click", null, EventArgs.Empty);
        Assert.Equal("| Conversion pause.", Text(converter, "lblMsg"));
        Ui.Call(converter, "PlayBtn_Click", null, EventArgs.Empty);
        Assert.Equal("| Conversion in progress...", Text(converter, "lblMsg"));
        // Sleeping past one second lets the progress tick report a duration; the 1 to 3 second
        // range leaves room for a slow machine.
        Thread.Sleep(1200);
        Ui.Call(converter, "Progress_Timer_Tick", null, EventArgs.Empty);
        Assert.Matches(@"^Duration: 00:00:0[1-3]$", Text(converter, "Duration_Lable"));

        // This is posted, not called, because the finish handler shows the completion box before
        // it returns, and the test thread has to answer it.
        Ui.Post(() => Ui.Call(converter, "Finish_Btn_Click", null, EventArgs.Empty));
        Assert.Contains("Conversion is completed", Ui.Answer(DialogResult.OK));
        Ui.WaitFor(() => converter.IsDisposed && main.Visible);
        // For a format other than image2 or gif, the written file is a text listing of the
        // options, one name=value per line.
        string written = File.ReadAllText(Directory.GetFiles(Path.Combine(ParamLists.ConvertPath, "Video"), "convert_*.avi").Single());
        // Each option is matched with its line ending, so width=640 cannot match a longer value
        // such as width=6400.
        foreach (string option in new[] { "format=avi", "vcodec=mpeg4", "width=640", "height=480", "frame_den=30000",
            "frame_num=1001", "video_bitrate=1000000", "video_disable=0", "acodec=libmp3lame", "audio_bitrate=128000",
            "audio_channels=2", "audio_sample_rate=44100", "audio_source=1" })
            Assert.Contains(option + Environment.NewLine, written);
        Close(main);
    }

    [Fact]
    public void TheEndOfMovieMessageAnsweredYesWritesNumberedPicturesAtTheChosenRate()
    {
        // Two seconds of movie at 24 fps, pictures at 1 fps.
        Pictures("png");
        Converter converter = Open(48, "pictures");
        SWFConverter main = converter.objFrequency;
        Ui.Call(converter, "StartConverter_Btn_Click", null, EventArgs.Empty);
        // The end-of-movie question comes once all 48 frames have played, which is two seconds at
        // 24 fps; answering Yes finishes the conversion.
        Assert.Contains("Flash playing will be finished", Ui.Answer(DialogResult.Yes));
        Assert.Contains("Conversion is completed", Ui.Answer(DialogResult.OK));
        Ui.WaitFor(() => converter.IsDisposed && main.Visible);
        string folder = Directory.GetDirectories(Path.Combine(ParamLists.ConvertPath, "image"), "convert_*").Single();
        string[] pictures = Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        // At one picture per second, a converted time of 2000 ms gives floor(2.0) + 1 = 3
        // pictures; a time just short of 2000 ms gives 2.
        Assert.InRange(pictures.Length, 2, 3);
        // Pictures are numbered from 001, filled into the %03d slot of the output name.
        Assert.Equal(Enumerable.Range(1, pictures.Length).Select(i => "image" + i.ToString("000") + ".png"), pictures);
        using (Image first = Image.FromFile(Path.Combine(folder, pictures[0])))
            Assert.Equal(new Size(100, 80), first.Size);
        Close(main);
    }

    [Fact]
    public void AnsweringNoToTheEndMessageKeepsTheConverterAndAGifIsOneFile()
    {
        Pictures("gif");
        Converter converter = Open(12, "gif");
        SWFConverter main = converter.objFrequency;
        Ui.Call(converter, "StartConverter_Btn_Click", null, EventArgs.Empty);
        Ui.Answer(DialogResult.No);
        // Pumping messages for a while lets any close request run before the converter is checked.
        Ui.Pump(300);
        Assert.True(Ui.Invoke(() => !converter.IsDisposed && converter.Visible));

        Ui.Post(() => Ui.Call(converter, "Finish_Btn_Click", null, EventArgs.Empty));
        Assert.Contains("Conversion is completed", Ui.Answer(DialogResult.OK));
        Ui.WaitFor(() => converter.IsDisposed && main.Visible);
        // A gif is a single file whatever the movie length.
        string gif = Directory.GetFiles(Path.Combine(ParamLists.ConvertPath, "image", "Gif")).Single();
        using (Image picture = Image.FromFile(gif))
            Assert.Equal(ImageFormat.Gif.Guid, picture.RawFormat.Guid);
        Close(main);
    }

}
