/*
 * Drives the Crop window from the main window. Helpers post the Crop button click, wait for the
 * window, feed mouse events to the PicShow handlers and answer the open-file dialog. The first
 * test sets the area and a watermark in the number boxes. It then checks that OK passes them,
 * scaled to movie pixels, to a restarted player that logs them. The second test moves and resizes
 * the area with the step buttons and with the mouse under the ratio lock, and checks that Cancel
 * keeps the old player. Handlers are reached by name through Ui.Call, and a click that opens a
 * window or message box goes through Ui.Post so the test can then find or answer it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using daltavik.client;
using daltavik.Controls;
using daltavik.Utility;
using Xunit;

public class CropTests
{
    /// <summary>
    /// Every file a test writes goes under one shared folder in the system temp directory.
    /// </summary>
    static string Temp(string name)
    {
        return Path.Combine(Path.GetTempPath(), "obtarex-tests", name);
    }

    /// <summary>
    /// Finds a control by name anywhere in the window's control tree and takes the first match. A
    /// missing name throws on the [0] index, which fails the test.
    /// </summary>
    static NumericUpDown Box(Crop crop, string name)
    {
        return (NumericUpDown)crop.Controls.Find(name, true)[0];
    }

    static Crop OpenCrop(SWFConverter main)
    {
        Ui.Post(() => Ui.Call(main, "Crop_Btn_Click", null, EventArgs.Empty));
        Crop crop = Ui.Open<Crop>();
        // The picture is painted once, which makes the selection ready for the mouse.
        Ui.WaitFor(() => Box(crop, "txtAreaWidth").Value == crop.imageWidth);
        return crop;
    }

    /// <summary>Answers the open-file dialog with a path, as the user types it and presses Open.</summary>
    static void AnswerFileDialog(string path)
    {
        // The dialog is found among the open forms by its type name. LastOrDefault takes the
        // newest visible one, and WaitFor polls until it appears.
        Form dialog = null;
        Ui.WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible)) != null);
        Ui.Invoke(() =>
        {
            // Of the combo boxes, only the one whose exact type is ComboBox and whose style is
            // DropDown takes the path. The path goes into its text before Open is clicked.
            dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
        });
    }

    static void Mouse(Crop crop, string handler, MouseButtons button, int x, int y)
    {
        // Each handler gets PicShow as the sender and a single-click event at (x, y) with no wheel
        // delta.
        Ui.Call(crop, handler, crop.Controls.Find("PicShow", true)[0], new MouseEventArgs(button, 1, x, y, 0));
    }

    /// <summary>Points at (fromX, fromY), presses and drags to (toX, toY), as the mouse does.</summary>
    static void Drag(Crop crop, int fromX, int fromY, int toX, int toY)
    {
        // The move with no button comes first, so the handler knows where the pointer rests before
        // the press.
        Mouse(crop, "PicShow_MouseMove", MouseButtons.None, fromX, fromY);
        Mouse(crop, "PicShow_MouseDown", MouseButtons.Left, fromX, fromY);
        Mouse(crop, "PicShow_MouseMove", MouseButtons.Left, toX, toY);
        Mouse(crop, "PicShow_MouseUp", MouseButtons.Left, toX, toY);
    }

    [Fact]
    public void OkRestartsThePlayerWithTheChosenAreaAndWatermark()
    {
        // The movie is 550 x 400, as the picture size check below confirms, so every movie-pixel
        // value later is a box value scaled by 550/w or 400/h.
        string file = SwfFile.Write(Temp("crop.swf"), false, 9, 550, 400, 24, 0, 240);
        string logo = Temp("logo.png");
        // A blank 40 x 20 PNG serves as the watermark picture, and the using statement disposes
        // the bitmap once it is saved.
        using (var picture = new Bitmap(40, 20)) picture.Save(logo, ImageFormat.Png);
        SWFConverter main = Ui.Invoke(() => { var m = new SWFConverter(); m.Show(); m.CreatNewFlash(file); return m; });
        Crop crop = OpenCrop(main);
        var trans = Ui.Invoke(() => (TrackBarPic)crop.Controls.Find("Trans_trackBarEx", true)[0]);
        Ui.Invoke(() =>
        {
            // While Crop is open the main window is hidden, and the picture keeps the movie's 550
            // x 400 size.
            Assert.False(main.Visible);
            Assert.Equal(new Size(550, 400), crop.CropImage.Size);
            Box(crop, "txtAreaWidth").Value = 100;
            Box(crop, "txtAreaHeight").Value = 80;
            Box(crop, "txtAreaX").Value = 20;
            Box(crop, "txtAreaY").Value = 10;
            // The watermark switch and its Add button are clicked first. The click that opens the
            // file dialog is posted afterwards, outside this Invoke, so that AnswerFileDialog can
            // fill the dialog in.
            Ui.Call(crop, "WaterMaker_IB_Click", null, EventArgs.Empty);
            Ui.Call(crop, "AddWaterMark_Btn_Click", null, EventArgs.Empty);
        });
        Ui.Post(() => Ui.Call(crop, "btnAddWater_Click", null, EventArgs.Empty));
        AnswerFileDialog(logo);
        // The test polls until the chosen path reaches ParamLists before it touches the watermark
        // boxes.
        Ui.WaitFor(() => ParamLists.ImageWaterMarkPath == logo);
        Ui.Invoke(() =>
        {
            Box(crop, "txtWaterMarkWidth").Value = 40;
            Box(crop, "txtWaterMarkHeight").Value = 20;
            Box(crop, "txtWaterMarkX").Value = 10;
            Box(crop, "txtWaterMarkY").Value = 5;
            // A press and release half way along the transparency bar sets a value near the middle
            // of its range, so the check below accepts anything from 60 to 200.
            Ui.Call(trans, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, trans.Width / 2, 5, 0));
            Ui.Call(trans, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, trans.Width / 2, 5, 0));
        });
        int alpha = trans.CurrentValue;
        Assert.InRange(alpha, 60, 200);
        // The transparency is kept as a fraction. For example, a bar value of 128 gives 128/255f,
        // about 0.502.
        Assert.Equal(alpha / 255f, ParamLists.ImageWaterMarkTrans);
        int w = crop.imageWidth, h = crop.imageHeight;
        // Painting the picture works the boxes out in movie pixels.
        Ui.WaitFor(() => ParamLists.CropAreaWidth == 100 * 550 / w && ParamLists.ImageWaterMarkWidth == 40 * 550 / w);
        Ui.InDispatchedMessage(crop, "OK_Btn_Click");
        Ui.WaitFor(() => main.Visible && main.Enabled && !crop.Visible && main.Opacity == 1);
        // The player restarted with them writes what it was given to the engine log.
        string given = File.ReadAllLines(Path.Combine(Path.GetTempPath(), "daltavik.Engine.log")).Last(l => l.Contains(" player file="));
        // The expected values use integer division. For w = 440 and h = 320, crop x is 20 * 550 /
        // 440 - 1 = 24, y is 12 and the size is 125 x 100. The logo sits at 30 and 15 picture
        // pixels, which is the area's 20 and 10 plus the logo's own 10 and 5; that gives 37, 18
        // and a size of 50 x 25. The trailing space ends logo_alpha so that a longer number cannot
        // match.
        Assert.Contains(string.Format("player file={0} crop={1},{2} {3}x{4} logo_deal=1 logo_file={5} logo={6},{7} {8}x{9} logo_alpha={10} ",
            file, 20 * 550 / w - 1, 10 * 400 / h, 100 * 550 / w, 80 * 400 / h, logo, 30 * 550 / w, 15 * 400 / h, 40 * 550 / w, 20 * 400 / h, alpha), given);
        Ui.Invoke(() =>
        {
            // After OK the main window's player handle equals ParamLists.flashPtr, IsNewCrop is
            // set and playback runs with Pause showing.
            Assert.Equal(ParamLists.flashPtr, main.NewFlashPley);
            Assert.True(main.IsNewCrop);
            Assert.True(main.Pause_Btn.Visible);
            main.Dispose();
        });
    }

    [Fact]
    public void TheMouseMovesAndResizesTheAreaWithTheRatioLockAndCancelLeavesThePlayer()
    {
        // The window is opened without a movie, so the first Crop click only shows a notice.
        SWFConverter main = Ui.Invoke(() => { var m = new SWFConverter(); m.Show(); return m; });
        Ui.Post(() => Ui.Call(main, "Crop_Btn_Click", null, EventArgs.Empty));
        // Ui.Answer closes the box with OK and returns its text, which must match exactly.
        Assert.Equal("Please choose to should of swf document!", Ui.Answer(DialogResult.OK));
        string file = SwfFile.Write(Temp("mouse.swf"), false, 9, 550, 400, 24, 0, 240);
        // The handle is kept so the end of the test can show that Cancel leaves this same player
        // in place.
        IntPtr player = Ui.Invoke(() => { main.CreatNewFlash(file); return main.NewFlashPley; });
        Crop crop = OpenCrop(main);
        // Every mouse point below adds imageX and imageY, so the offsets in the drags are relative
        // to the picture.
        int x = crop.imageX, y = crop.imageY;
        Ui.Invoke(() =>
        {
            Box(crop, "txtAreaWidth").Value = 60;
            Box(crop, "txtAreaHeight").Value = 120;
            // The step buttons move the area by one pixel.
            Ui.Call(crop, "CropXUp_Btn_Click", null, EventArgs.Empty);
        });
        Ui.Pump(100);
        // The X box is read after messages are pumped, and the Down button then brings it back to
        // 0 inside the next Invoke.
        Assert.Equal(1, Box(crop, "txtAreaX").Value);
        Ui.Invoke(() =>
        {
            Ui.Call(crop, "CropXDown_Btn_Click", null, EventArgs.Empty);
            Assert.Equal(0, Box(crop, "txtAreaX").Value);
            // SuoDing_Btn_Click turns on the lock that makes the next drag keep the 60:120 ratio.
            Ui.Call(crop, "SuoDing_Btn_Click", null, EventArgs.Empty);
            // Drag the bottom-right corner 20 pixels left: the height follows at 1:2.
            Drag(crop, x + 60, y + 120, x + 40, y + 120);
        });
        Ui.WaitFor(() => Box(crop, "txtAreaWidth").Value == 40);
        Assert.Equal(80, Box(crop, "txtAreaHeight").Value);
        Ui.Invoke(() =>
        {
            // Drag from inside 30 pixels right, then far past the picture: the area stops inside.
            Drag(crop, x + 20, y + 20, x + 50, y + 20);
            // The first drag moves the area from X 0 to X 30. The second starts inside the area
            // and would end 1020 pixels further right, yet X stays 30 and the width stays 40, so
            // the area stays where the first drag left it.
            Drag(crop, x + 30, y + 20, x + 1050, y + 20);
        });
        Ui.WaitFor(() => Box(crop, "txtAreaX").Value == 30);
        Assert.Equal(40, Box(crop, "txtAreaWidth").Value);
        Ui.Invoke(() =>
        {
            // Drag the corner to the right edge: the locked area stops at the bottom of the picture.
            Drag(crop, x + 70, y + 80, x + crop.imageWidth - 1, y + 80);
        });
        Ui.WaitFor(() => Box(crop, "txtAreaHeight").Value == crop.imageHeight);
        Assert.Equal(crop.imageHeight / 2, Box(crop, "txtAreaWidth").Value);
        // Cancel returns to the same player with no crop: crop_width stays 0 and IsNewCrop is
        // false, unlike after OK.
        Ui.Invoke(() => Ui.Call(crop, "Cancel_Btn_Click", null, EventArgs.Empty));
        Ui.WaitFor(() => main.Visible && main.Enabled && !crop.Visible);
        Ui.Invoke(() =>
        {
            Assert.Equal(player, main.NewFlashPley);
            Assert.Equal(0, ParamLists.flashplayerParams.crop_width);
            Assert.False(main.IsNewCrop);
            main.Dispose();
        });
    }
}
