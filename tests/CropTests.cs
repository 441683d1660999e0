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
    static string Temp(string name)
    {
        return Path.Combine(Path.GetTempPath(), "obtarex-tests", name);
    }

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
        Form dialog = null;
        Ui.WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible)) != null);
        Ui.Invoke(() =>
        {
            dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
        });
    }

    static void Mouse(Crop crop, string handler, MouseButtons button, int x, int y)
    {
        Ui.Call(crop, handler, crop.Controls.Find("PicShow", true)[0], new MouseEventArgs(button, 1, x, y, 0));
    }

    [Fact]
    public void OkRestartsThePlayerWithTheChosenAreaAndWatermark()
    {
        string file = SwfFile.Write(Temp("crop.swf"), false, 9, 550, 400, 24, 0, 240);
        string logo = Temp("logo.png");
        using (var picture = new Bitmap(40, 20)) picture.Save(logo, ImageFormat.Png);
        SWFConverter main = Ui.Invoke(() => { var m = new SWFConverter(); m.Show(); m.CreatNewFlash(file); return m; });
        Crop crop = OpenCrop(main);
        var trans = Ui.Invoke(() => (TrackBarPic)crop.Controls.Find("Trans_trackBarEx", true)[0]);
        Ui.Invoke(() =>
        {
            Assert.False(main.Visible);
            Assert.Equal(new Size(550, 400), crop.CropImage.Size);
            Box(crop, "txtAreaWidth").Value = 100;
            Box(crop, "txtAreaHeight").Value = 80;
            Box(crop, "txtAreaX").Value = 20;
            Box(crop, "txtAreaY").Value = 10;
            Ui.Call(crop, "WaterMaker_IB_Click", null, EventArgs.Empty);
            Ui.Call(crop, "AddWaterMark_Btn_Click", null, EventArgs.Empty);
        });
        Ui.Post(() => Ui.Call(crop, "btnAddWater_Click", null, EventArgs.Empty));
        AnswerFileDialog(logo);
        Ui.WaitFor(() => ParamLists.ImageWaterMarkPath == logo);
        Ui.Invoke(() =>
        {
            Box(crop, "txtWaterMarkWidth").Value = 40;
            Box(crop, "txtWaterMarkHeight").Value = 20;
            Box(crop, "txtWaterMarkX").Value = 10;
            Box(crop, "txtWaterMarkY").Value = 5;
            Ui.Call(trans, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, trans.Width / 2, 5, 0));
            Ui.Call(trans, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, trans.Width / 2, 5, 0));
        });
        int alpha = trans.CurrentValue;
        Assert.InRange(alpha, 60, 200);
        Assert.Equal(alpha / 255f, ParamLists.ImageWaterMarkTrans);
        int w = crop.imageWidth, h = crop.imageHeight;
        // Painting the picture works the boxes out in movie pixels.
        Ui.WaitFor(() => ParamLists.CropAreaWidth == 100 * 550 / w && ParamLists.ImageWaterMarkWidth == 40 * 550 / w);
        Ui.InDispatchedMessage(crop, "OK_Btn_Click");
        Ui.WaitFor(() => main.Visible && main.Enabled && !crop.Visible && main.Opacity == 1);
        // The player restarted with them writes what it was given to the engine log.
        string given = File.ReadAllLines(Path.Combine(Path.GetTempPath(), "daltavik.Engine.log")).Last(l => l.Contains(" player file="));
        Assert.Contains(string.Format("player file={0} crop={1},{2} {3}x{4} logo_deal=1 logo_file={5} logo={6},{7} {8}x{9} logo_alpha={10} ",
            file, 20 * 550 / w - 1, 10 * 400 / h, 100 * 550 / w, 80 * 400 / h, logo, 30 * 550 / w, 15 * 400 / h, 40 * 550 / w, 20 * 400 / h, alpha), given);
        Ui.Invoke(() =>
        {
            Assert.Equal(ParamLists.flashPtr, main.NewFlashPley);
            Assert.True(main.IsNewCrop);
            Assert.True(main.Pause_Btn.Visible);
            main.Dispose();
        });
    }

    [Fact]
    public void TheMouseMovesAndResizesTheAreaWithTheRatioLockAndCancelLeavesThePlayer()
    {
        SWFConverter main = Ui.Invoke(() => { var m = new SWFConverter(); m.Show(); return m; });
        Ui.Post(() => Ui.Call(main, "Crop_Btn_Click", null, EventArgs.Empty));
        Assert.Equal("Please choose to should of swf document!", Ui.Answer(DialogResult.OK));
        string file = SwfFile.Write(Temp("mouse.swf"), false, 9, 550, 400, 24, 0, 240);
        IntPtr player = Ui.Invoke(() => { main.CreatNewFlash(file); return main.NewFlashPley; });
        Crop crop = OpenCrop(main);
        int x = crop.imageX, y = crop.imageY;
        Ui.Invoke(() =>
        {
            Box(crop, "txtAreaWidth").Value = 120;
            Box(crop, "txtAreaHeight").Value = 60;
            Ui.Call(crop, "SuoDing_Btn_Click", null, EventArgs.Empty);
            // Drag the bottom-right corner 40 pixels left: the height follows at 2:1.
            Mouse(crop, "PicShow_MouseMove", MouseButtons.None, x + 120, y + 60);
            Mouse(crop, "PicShow_MouseDown", MouseButtons.Left, x + 120, y + 60);
            Mouse(crop, "PicShow_MouseMove", MouseButtons.Left, x + 80, y + 60);
            Mouse(crop, "PicShow_MouseUp", MouseButtons.Left, x + 80, y + 60);
        });
        Ui.WaitFor(() => Box(crop, "txtAreaWidth").Value == 80);
        Assert.Equal(40, Box(crop, "txtAreaHeight").Value);
        Ui.Invoke(() =>
        {
            // Drag from inside 30 pixels right, then far past the picture: the area stops inside.
            Mouse(crop, "PicShow_MouseMove", MouseButtons.None, x + 20, y + 20);
            Mouse(crop, "PicShow_MouseDown", MouseButtons.Left, x + 20, y + 20);
            Mouse(crop, "PicShow_MouseMove", MouseButtons.Left, x + 50, y + 20);
            Mouse(crop, "PicShow_MouseMove", MouseButtons.Left, x + 1050, y + 20);
            Mouse(crop, "PicShow_MouseUp", MouseButtons.Left, x + 1050, y + 20);
        });
        Ui.WaitFor(() => Box(crop, "txtAreaX").Value == 30);
        Assert.Equal(80, Box(crop, "txtAreaWidth").Value);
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

    /// <summary>Grabs the bottom-right corner of the box as the mouse does.</summary>
    static MyRectangle Box(int x, int y, int width, int height)
    {
        var box = new MyRectangle();
        box.Initialize(x, y, width, height);
        box.CheckMouseLocation(new MouseEventArgs(MouseButtons.None, 0, x + width, y + height, 0));
        box.CheckMouseLocation(new MouseEventArgs(MouseButtons.Left, 0, x + width, y + height, 0));
        Assert.True(box.ChangeSizeMode);
        return box;
    }

    static void Drag(MyRectangle box, int x, int y, Rectangle bounds)
    {
        box.ChangeSizeRadio(new MouseEventArgs(MouseButtons.Left, 0, x, y, 0), bounds);
    }

    [Fact]
    public void TheSelectionBoxKeepsItsRatioWhileResized()
    {
        var bounds = new Rectangle(0, 0, 400, 300);
        MyRectangle box = Box(20, 20, 80, 40);
        box.IsRadioPaint = true;
        box.RadioScaling = 2;
        Drag(box, 160, 50, bounds);
        Assert.Equal(new Rectangle(20, 20, 140, 70), box.Rect);
        Drag(box, 60, 200, bounds);
        Assert.Equal(new Rectangle(20, 20, 40, 20), box.Rect);
    }

    [Fact]
    public void TheSelectionBoxStaysInsideItsBoundsAndAboveItsMinimum()
    {
        var bounds = new Rectangle(10, 10, 200, 100);
        MyRectangle free = Box(20, 20, 80, 40);
        free.MinWidth = 30;
        free.MinHeight = 20;
        Drag(free, 500, 500, bounds);
        Assert.Equal(new Rectangle(20, 20, 190, 90), free.Rect);
        Drag(free, 0, 0, bounds);
        Assert.Equal(new Rectangle(20, 20, 30, 20), free.Rect);

        MyRectangle locked = Box(20, 20, 80, 40);
        locked.IsRadioPaint = true;
        locked.RadioScaling = 2;
        locked.MinWidth = 30;
        locked.MinHeight = 20;
        Drag(locked, 500, 500, bounds);
        Assert.Equal(new Rectangle(20, 20, 180, 90), locked.Rect);
        Drag(locked, 0, 0, bounds);
        Assert.Equal(new Rectangle(20, 20, 40, 20), locked.Rect);
    }
}
