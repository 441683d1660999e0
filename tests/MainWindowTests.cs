using System.IO;
using System.Windows.Forms;
using daltavik.client;
using daltavik.Utility;
using Xunit;

public class MainWindowTests
{
    [Fact]
    public void OpeningAMovieFillsTheHeaderLabelsAndStartsPlayback()
    {
        string file = SwfFile.Write(Path.Combine(Path.GetTempPath(), "obtarex-tests", "open.swf"), true, 9, 550, 400, 24, 0, 120);
        Ui.Invoke(() =>
        {
            var main = new SWFConverter();
            main.Show();
            main.CreatNewFlash(file);
            Assert.Equal("120 frame", main.TotalLengthValue_Lable.Text);
            Assert.Equal("24.0 fps", main.FrameRateValue_Lable.Text);
            Assert.Equal("9", main.VersionValue_Lable.Text);
            Assert.Equal("550 x 400 pixel", main.SizeValue_Lable.Text);
            Assert.True(ParamLists.IsFlash);
            Assert.True(main.Pause_Btn.Visible);
            main.Dispose();
        });
    }
}
