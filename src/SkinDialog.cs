/*
 * What the small borderless windows (Regist, Grab, About, FlashMsg) share: the language texts,
 * right-click reports to the skin editor, and the caption behaviour.
 */
namespace daltavik.client
{
    using daltavik.Utility;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class SkinDialog : Form
    {
        private Point MovePos;
        private bool IsMoveMouseDown;

        /// <summary>
        /// True for a window dragged by its caption strip; FlashMsg is placed by the main window.
        /// </summary>
        protected virtual bool HasCaption
        {
            get { return true; }
        }

        /// <summary>
        /// Called by a captioned window after InitializeComponent: starts transparent (Load or
        /// the opener starts timerOpacity), takes the program's icon, reports right clicks,
        /// drags by the form and its title, and binds the language texts.
        /// </summary>
        protected void Join(Control title)
        {
            this.Opacity = 0;
            this.Icon = Icon.FromHandle(ParamLists.ExtractIcon(0, Application.ExecutablePath, 0));
            foreach (Control c in this.Controls)
            {
                c.MouseDown += new MouseEventHandler(this.c_MouseDown);
            }
            this.MouseDown += new MouseEventHandler(this.From_MouseDown);
            foreach (Control c in new Control[] { this, title })
            {
                c.MouseDown += new MouseEventHandler(this.Move_MouseDown);
                c.MouseMove += new MouseEventHandler(this.Move_MouseMove);
                c.MouseUp += new MouseEventHandler(this.Move_MouseUp);
            }
            this.ApplyLang();
        }

        /// <summary>The fade-in: one tick of timerOpacity makes the window opaque.</summary>
        protected void timerOpacity_Tick(object sender, EventArgs e)
        {
            this.Opacity = 1;
            ((Timer)sender).Stop();
        }

        protected void ApplyLang()
        {
            Fun fun = new Fun();
            fun.SetRangFrm(this);
            ElementObject ele = new ElementObject();
            ele.CurrLangStr = "en_us";
            ele.ActiveFrm = this;
            fun.ChangLang(this, "");
        }

        /// <summary>
        /// Draws a caption strip and a frame, as the form has no border and no art.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!this.HasCaption)
                return;
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, 0, 0, this.Width, 32);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, this.Width - 1, this.Height - 1);
        }

        /// <summary>
        /// A right click on the form tells the skin editor window "SetSkinMainFrm" which form it
        /// was.
        /// </summary>
        protected void From_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                ReportToSkinEditor(null, null);
        }

        /// <summary>
        /// Same message as From_MouseDown, naming the clicked control too.
        /// </summary>
        protected void c_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                string controlType = sender.GetType().Name;
                string controlName = string.Empty;
                Fun.getControlInfo(controlType, sender, out controlName);
                ReportToSkinEditor(controlName, controlType);
            }
        }

        private void ReportToSkinEditor(string controlName, string controlType)
        {
            WindowsSendMessage.TAGWINDOWSMESSAGE msg;
            msg.ControlName = controlName;
            msg.ControlType = controlType;
            msg.FormName = this.Text;
            msg.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
            WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(msg));
        }

        /// <summary>
        /// 132 (WM_NCHITTEST): a window with a caption drags from any point, as it is not
        /// resizable. 163 (double click on the caption) is swallowed so it does not maximize. 1544
        /// applies the language again.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 132:
                    if (this.HasCaption)
                        m.Result = new IntPtr((int)Win32.HitTest.Caption);
                    else
                        base.WndProc(ref m);
                    break;
                case 163:
                    m.Result = IntPtr.Zero;
                    break;
                case 1544:
                    this.ApplyLang();
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// Left-button drag of the form and its title, for systems that send no WM_NCHITTEST
        /// (Mono); where the hit test works these events never reach the form.
        /// </summary>
        protected void Move_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.IsMoveMouseDown = true;
                this.MovePos = e.Location;
            }
        }

        protected void Move_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.IsMoveMouseDown)
            {
                this.Left += e.X - this.MovePos.X;
                this.Top += e.Y - this.MovePos.Y;
            }
        }

        protected void Move_MouseUp(object sender, MouseEventArgs e)
        {
            this.IsMoveMouseDown = false;
        }
    }
}
