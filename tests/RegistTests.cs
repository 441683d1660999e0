using System.Windows.Forms;
using daltavik.client;
using daltavik.Utility;
using Xunit;

public class RegistTests
{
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
        string text = Ui.Answer(DialogResult.OK);
        Assert.Contains("not valid", text);
        Assert.Equal(1, ParamLists.IsRegist);
        Ui.Invoke(() => regist.Close());
    }
}
