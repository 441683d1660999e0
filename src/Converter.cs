/*
 * Hosts a native Flash player inside a panel and drives its conversion into a video file or a set
 * of images. Play, pause, seek and full view all go through the player. When the form loads,
 * ConvertParam builds a conversion options struct from the shared ParamLists settings. It copies
 * the player parameters into unmanaged memory and calls SwfConvert with this form's handle.
 * WndProc then answers custom messages, and one of them ends the run. A one-second timer polls
 * player status to move the progress bar and show the encode time. The form draws its own border,
 * clips itself to a stepped polygon and does its own hit testing. objFrequency must be set before
 * Load, and objOption before Exit is clicked.
 */
using daltavik.Utility;
using XSwfPlayerforWin = daltavik.Utility.XSwfPlayerforWin;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace daltavik.client
{
    /// <summary>
    /// Borderless form whose frame, resizing and dragging are all handled in code rather than by
    /// the system.
    /// </summary>
    public class Converter : Form
    {
        private bool IsMoveMouseDown = false;// 鼠标拖动
        /// <summary>
        /// Form this window hands control back to when it finishes. ConvertParam sets IsStop on it
        /// during Load, so it must not be null by then.
        /// </summary>
        public SWFConverter objFrequency;
        /// <summary>
        /// Form shown again when Exit is clicked; its timerOpacity is started just before it is
        /// shown.
        /// </summary>
        public Option objOption;

        /// <summary>
        /// Unmanaged copy of ParamLists.flashplayerParams that is passed to SwfConvert.
        /// ConvertParam allocates it and Dispose frees it.
        /// </summary>
        private IntPtr flashplayerParamsPtr = new IntPtr();
        /// <summary>
        /// Toggled by CheckFullView_Btn. true sends 0 to flashplayer_set_fullview and false sends
        /// 1.
        /// </summary>
        private bool isShowFullView = false;
        public Label CheckFullView_Label;
        public Panel FlashPlayer_Panel;

        /// <summary>
        /// When true, WM_NCHITTEST reports edges and corners so the border can resize the window;
        /// the constructor sets it to true.
        /// </summary>
        private bool _IsResize = false;
        private bool IsConverter = false;
        private bool IsFinish = false;
        /// <summary>
        /// Client-relative point where the left button went down; each mouse move shifts the form
        /// by the pointer's offset from it.
        /// </summary>
        private Point MovePos;  // 鼠标位置

        /// <summary>
        /// Options struct that ConvertParam fills and passes by ref to SwfConvert.
        /// </summary>
        private XSwfConvert.SwfConvertOpts FlashConvert = new XSwfConvert.SwfConvertOpts();
        private IntPtr flashPlayPtr = new IntPtr();
        private Random r = new Random();
        /// <summary>
        /// Set once StartConvert succeeds. After that the progress tick shows the encode duration,
        /// and Play and Pause update lblMsg.
        /// </summary>
        private bool isConverter = false;
        /// <summary>
        /// Set by Pause. PlayBtn_Click uses it to choose between the first-start path, which sets
        /// the progress range, and a plain resume.
        /// </summary>
        private bool isPausePlayer = false;
        private bool isPauseConverter = false;

        protected int formTitleMarginLeft = 0;
        protected int formTitleMarginRight = 0;
        /// <summary>
        /// Order matters here: MinimumSize is set before the resolution-based Width and Height, so
        /// small resolutions are clamped up to 548x425.
        /// </summary>
        public Converter()
        {
            InitializeComponent();
            // Double buffering reduces flicker from the custom border painting in OnPaint.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            // The form starts fully transparent. WndProc message 5 with WParam 0 starts
            // timerOpacity, and its first tick makes the form opaque.
            Opacity = 0;
            // The right-click reporter is hooked on top-level controls and their direct children
            // only; deeper descendants are not hooked.
            foreach (Control c in Controls)
            {
                c.MouseDown += c_MouseDown;
                if (c.HasChildren == true)
                {
                    foreach (Control cc in c.Controls)
                    {
                        cc.MouseDown += c_MouseDown;
                    }
                }
            }
            // The form's own MouseDown drives both right-click reporting and the left-button drag.
            MouseDown += new MouseEventHandler(From_MouseDown);
            MouseDown += new MouseEventHandler(MainImg_MouseDown);
            MouseMove += new MouseEventHandler(MainImg_MouseMove);
            MouseUp += new MouseEventHandler(MainImg_MouseUp);
            // The maximum size is the primary screen's working area, so maximizing never covers
            // the taskbar.
            MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width,
                Screen.PrimaryScreen.WorkingArea.Height);
            MinimumSize = new Size(548, 425);
            Width = 548;
            Height = 425;
            ElementObject objEle = new ElementObject();
            objEle.CurrLangStr = "en_us";
            objEle.ActiveFrm = this;
            // The panel is anchored on all sides, so it grows with the form while keeping the
            // default 548x425 to 546x307 margins.
            FlashPlayer_Panel.Visible = true;
            FlashPlayer_Panel.Size = new Size(546, 307);
            FlashPlayer_Panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom |
                AnchorStyles.Left | AnchorStyles.Right;
            Min_Btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Max_Btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Exit_Btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CheckFullView_Btn.Visible = false;
            CheckFullView_Label.Visible = false;
            _IsResize = true;
            // Scales the form by the default form-to-panel ratio so the panel roughly matches the
            // output resolution. VideoResolution must be numeric "WxH" here, or Split and ToInt32
            // throw. Example for 640x480: the width is 640*548/546 = 642 and the height is
            // 480*425/307 = 664, using integer division after multiplying. A value such as 320x240
            // gives 321x332, which MinimumSize raises to 548x425.
            if ((ParamLists.IsFlash == true) && (ParamLists.isPicture == false))
            {
                string[] resolution = ParamLists.VideoResolution.Split('x');
                Width = (Convert.ToInt32(resolution[0]) * 548 / 546);
                Height = (Convert.ToInt32(resolution[1]) * 425 / 307);
            }
            // pictureBox1 is reparented into the panel and centered. Its size comes from its image
            // because SizeMode is AutoSize.
            pictureBox1.Parent = FlashPlayer_Panel;
            pictureBox1.Location = new Point((FlashPlayer_Panel.Width - pictureBox1.Width) / 2,
                (FlashPlayer_Panel.Height - pictureBox1.Height) / 2);
        }

        /// <summary>
        /// 最小化按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Min_Btn_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 最大化按钮
        /// </summary>
        private void Max_Btn_Click(object sender, EventArgs e)
        {
            // A null ButtonState counts as Normal, so the first click always maximizes. The state
            // string then alternates between Normal and Change.
            if (Max_Btn.ButtonState == "Normal" || Max_Btn.ButtonState == null)
            {
                Max_Btn.ButtonState = "Change";
                ElementObject objEle = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(Max_Btn);
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                Max_Btn.ButtonState = "Normal";
                ElementObject objEle = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(Max_Btn);
                WindowState = FormWindowState.Normal;
            }
        }



        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Exit_Btn_Click(object sender, EventArgs e)
        {
            // The native player is released before the form closes. Control then returns to
            // objOption, and objFrequency.isNewBack is set.
            daltavik.Utility.XSwfPlayerforWin.NativeMethods.flashplayer_release();
            Close();
            Opacity = 0;
            objOption.timerOpacity.Start();
            objOption.Show();
            objFrequency.isNewBack = true;
        }

        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainImg_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // This check excludes only negative Y values; any left press at Y 0 or below the
                // top starts a drag.
                if (e.Y > -1)
                {
                    IsMoveMouseDown = true;
                    MovePos.X = e.X;
                    MovePos.Y = e.Y;
                }
            }
        }

        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainImg_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMoveMouseDown)
            {
                // The form moves under the pointer, so later e.X and e.Y stay relative to the grab
                // point. Example: a press at (100,20) followed by a move to (105,22) shifts the
                // form 5 right and 2 down.
                Left += (e.X - MovePos.X);
                Top += (e.Y - MovePos.Y);
            }
        }

        /// <summary>
        /// 鼠标释放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainImg_MouseUp(object sender, MouseEventArgs e)
        {
            IsMoveMouseDown = false;
        }
        /// <summary>
        /// On a right click, this reports the clicked control to the window titled SetSkinMainFrm.
        /// Fun.getControlInfo supplies the control name. The name, type, form title and form handle
        /// are packed with StructToBytes and sent as copy data with id 1900.
        /// </summary>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                string controlType = sender.GetType().Name;
                string controlName = string.Empty;
                Fun.getControlInfo(controlType, sender, out controlName);
                WindowsSendMessage.TAGWINDOWSMESSAGE msg = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                msg.ControlName = controlName;
                msg.ControlType = controlType;
                msg.FormName = this.Text;
                // The form handle is looked up by window title through FindWindow rather than read
                // from Handle.
                msg.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900,
                       UtilityHelper.StructToBytes(msg));
            }
        }

        /// <summary>
        /// Same report as c_MouseDown, but the control name and type are null, which marks the form
        /// itself as the target.
        /// </summary>
        private void From_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                WindowsSendMessage.TAGWINDOWSMESSAGE msg = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                msg.ControlName = null;
                msg.ControlType = null;
                msg.FormName = this.Text;
                msg.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(msg));
            }
        }

        /// <summary>
        /// 重写消息系统弹出关闭对话框
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Win32 message numbers are matched directly. Only the default branch calls
            // base.WndProc, so each listed message skips the standard Form handling.
            switch (m.Msg)
            {
                // For WM_NCACTIVATE, the base handler is skipped so the system never repaints a
                // frame on activation changes. A deactivation (WParam 0) answers 1.
                case 134: // WM_NCACTIVATE
                    if (m.WParam == (IntPtr)0) m.Result = (IntPtr)1;
                    break;
                // Swallowing WM_NCPAINT and WM_NCCALCSIZE leaves no non-client area. The client
                // rectangle then equals the window rectangle, which is why other code can compare
                // client points against Width and Height.
                case 133: // WM_NCPAINT
                    break;
                case 131: // WM_NCCALCSIZE
                    break;
                case 132: // WM_NCHITTEST
                    WM_NCHITTEST(ref m);
                    break;
                // Custom message 1544 reapplies the skin through Fun.SetRangFrm and the language
                // through Fun.ChangLang on this form.
                case 1544:
                    //根据传过来的参数改变皮肤
                    Fun fun = new Fun();
                    fun.SetRangFrm(this);
                    ElementObject objEle = new ElementObject();
                    objEle.CurrLangStr = "en_us";
                    objEle.ActiveFrm = this;
                    fun.ChangLang(this, "");
                    break;
                // Message 5 is WM_SIZE. WParam 0 (restored) starts the fade-in timer, WParam 1
                // (minimized) hides the form through Opacity, and other values do nothing.
                case 5:
                    int value = m.WParam.ToInt32();
                    switch (value)
                    {
                        case 0:
                            timerOpacity.Start();
                            break;
                        case 1:
                            Opacity = 0;
                            break;
                    }
                    break;
                // Message 1025 (WM_USER + 1) asks the user whether to finish encoding. A true
                // answer releases the player, closes and disposes this form, and brings
                // objFrequency back. Otherwise Result 1 is returned to the sender.
                case 1025:
                    if (MsgBox.Show("Information", "Flash playing will be finished, complete encoding?  [" + "Yes" + "] " + "[" + "No" + "]", 2) == true)
                    {
                        //flash播放结束时可以关闭
                        m.Result = new IntPtr(0);
                        daltavik.Utility.XSwfPlayerforWin.NativeMethods.flashplayer_release();
                        // Clears two fields on the shared ParamLists.flashplayerParams.
                        // ConvertParam sets is_unregistered again from IsRegist on the next run,
                        // but this method does not restore logo_deal.
                        ParamLists.flashplayerParams.is_unregistered = 0;
                        ParamLists.flashplayerParams.logo_deal = 0;
                        MsgBox.Show("Information", "Conversion is completed!", 4);
                        // After Dispose, only managed members are touched, such as objFrequency;
                        // the native parameter block is already freed by then.
                        Close();
                        Dispose();
                        objFrequency.Visible = true;
                        objFrequency.Scoll_timer.Start();
                        objFrequency.isNewConvert = true;
                        objFrequency.Show();
                        objFrequency.objFlashMsg.Show();
                        objFrequency.isEnble();
                    }
                    else
                    {
                        m.Result = new IntPtr(1);
                    }
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// 修改位置信息  去除原来的边框
        /// </summary>
        /// <param name="m"></param>
        private void WM_NCHITTEST(ref Message m)
        {
            // For WM_NCHITTEST, the screen X comes in the low word of LParam and Y in the high
            // word, and they are converted to client coordinates below.
            int lParam = m.LParam.ToInt32();
            Point vPoint = new Point(Win32.LOWORD(lParam), Win32.HIWORD(lParam));
            vPoint = PointToClient(vPoint); //转换屏幕坐标为客户区坐标
            // Corners are tested before edges, so each 8-pixel square in a corner gives a diagonal
            // resize. A Caption result lets a drag anywhere else inside the form move it.
            if (_IsResize)
            {
                // Uses an 8-pixel band on each side. Example with Height 425: a point at client Y
                // 420 is at least 417, so it is reported as bottom, or as bottom-left when X is
                // also 8 or less.
                if (vPoint.X <= 8)
                {
                    if (vPoint.Y <= 8)
                        m.Result = new IntPtr((int)Win32.HitTest.TopLeft); //左上角
                    else if (vPoint.Y >= Height - 8 || vPoint.Y > Height - 5)
                        m.Result = new IntPtr((int)Win32.HitTest.BottomLeft); //左下角
                    else
                        m.Result = new IntPtr((int)Win32.HitTest.Left); //左边框
                }
                else if (vPoint.X >= Width - 8)
                {
                    if (vPoint.Y <= 8)
                        m.Result = new IntPtr((int)Win32.HitTest.TopRight); //右上角
                    else if (vPoint.Y >= Height - 8)
                        m.Result = new IntPtr((int)Win32.HitTest.BottomRight); //右下角
                    else
                        m.Result = new IntPtr((int)Win32.HitTest.Right); //右边框
                }
                else if (vPoint.Y <= 8)
                {
                    m.Result = new IntPtr((int)Win32.HitTest.Top); //上边框
                }
                else if (vPoint.Y >= Height - 8)
                    m.Result = new IntPtr((int)Win32.HitTest.Bottom); //下边框
                else
                    m.Result = new IntPtr((int)Win32.HitTest.Caption);
            }
            else
            {
                // With resizing off, the whole window acts as a caption, so any drag moves it.
                m.Result = new IntPtr((int)Win32.HitTest.Caption);
            }

        }

        /// <summary>
        /// 完成转化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Finish_Btn_Click(object sender, EventArgs e)
        {
            // Follows the Yes path of message 1025. The difference is that it also stops
            // Progress_Timer and does not clear is_unregistered or logo_deal.
            XSwfPlayerforWin.NativeMethods.flashplayer_release();
            Progress_Timer.Stop();
            MsgBox.Show("Information", "Conversion is completed!", 4);
            pictureBox1.Visible = true;
            Close();
            Dispose();
            objFrequency.Visible = true;
            objFrequency.isNewConvert = true;
            objFrequency.Scoll_timer.Start();
            objFrequency.Show();
            objFrequency.objFlashMsg.Show();
            objFrequency.isEnble();
            // Runs after Dispose, so it only resets the progress bar object's counter.
            progressBar.CurrentSecond = 0;
        }

        private void StartConverter_Btn_Click(object sender, EventArgs e)
        {
            // Invoke from the UI thread runs StartConvert synchronously before the click handler
            // returns.
            Invoke(new dlStartConvert(StartConvert));
        }
        delegate void dlStartConvert();
        private void StartConvert()
        {
            string errorMsg = string.Empty;
            try
            {
                // Conversion is started before playback resumes, so encoding begins as the content
                // plays. Any exception is caught and shown through MsgBox in finally, and the UI
                // switch below is then skipped.
                XSwfPlayerforWin.NativeMethods.flashplayer_start_convert();
                XSwfPlayerforWin.NativeMethods.flashplayer_resume();
                Exit_Btn.Enabled = false;
                StartConverter_Btn.Visible = false;
                Finish_Btn.Visible = true;
                Duration_Lable.Visible = true;
                pictureBox1.Visible = false;
                isConverter = true;
                lblMsg.Visible = true;
                PlayBtn.Visible = false;
                PauseBtn.Visible = true;
                // The progress bar range is the SWF frame count, so its positions are frame
                // numbers, not seconds.
                progressBar.VideoSecond = ParamLists.swfInfo.FrameCount;
                Progress_Timer.Start();
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
            }
            finally
            {
                if (!string.IsNullOrEmpty(errorMsg))
                    MsgBox.Show("Information", errorMsg, 1);
            }
        }

        /// <summary>
        /// One-shot fade-in: it makes the form opaque on its first tick and then stops itself.
        /// </summary>
        private void timerOpacity_Tick(object sender, EventArgs e)
        {
            Opacity = 1;
            timerOpacity.Stop();
        }

        private void CheckFullView_Btn_Click(object sender, EventArgs e)
        {
            // The first click (null state) sets isShowFullView to false and sends 1 to
            // flashplayer_set_fullview. The next click sets it to true and sends 0.
            if (CheckFullView_Btn.ButtonState == "Normal" || CheckFullView_Btn.ButtonState == null)
            {
                CheckFullView_Btn.ButtonState = "Change";
                ElementObject objEle = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(CheckFullView_Btn);
                isShowFullView = false;
            }
            else
            {
                CheckFullView_Btn.ButtonState = "Normal";
                ElementObject objEle = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(CheckFullView_Btn);
                isShowFullView = true;
            }
            if (isShowFullView)
                XSwfPlayerforWin.NativeMethods.flashplayer_set_fullview(0);
            else
                XSwfPlayerforWin.NativeMethods.flashplayer_set_fullview(1);
        }

        /// <summary>
        /// Dragging the progress bar seeks the player. currentValue is a frame number because
        /// VideoSecond holds the frame count.
        /// </summary>
        private void progressBar_ScollLactionChange(int currentValue)
        {
            XSwfPlayerforWin.NativeMethods.flashplayer_goto_frame(currentValue);
        }

        /// <summary>
        /// Runs every 1000 ms while playing or converting, and stops on Pause or Finish.
        /// </summary>
        private void Progress_Timer_Tick(object sender, EventArgs e)//进度条
        {
            XSwfPlayerforWin.FlashStatus status = new XSwfPlayerforWin.FlashStatus();
            // FlashStatus is marshalled into an unmanaged block whose address is passed by ref.
            // The native call may replace p, so the status is read from p only when the call
            // returns 0 and p is non-zero; the block allocated here is freed through its own copy.
            int size = Marshal.SizeOf(typeof(XSwfPlayerforWin.FlashStatus));
            IntPtr p = Marshal.AllocHGlobal(size);
            IntPtr block = p;
            Marshal.StructureToPtr(status, p, true);
            int result = XSwfPlayerforWin.NativeMethods.flashplayer_get_status(ref p);
            if (result == 0 && p != IntPtr.Zero)
            {
                XSwfPlayerforWin.FlashStatus st = (XSwfPlayerforWin.FlashStatus)Marshal.PtrToStructure(p, typeof(XSwfPlayerforWin.FlashStatus));
                // CurrentSecond receives the current frame number, which matches the frame-count
                // range set in Play and StartConvert.
                progressBar.CurrentSecond = st.lFrameNum;
                if (isConverter)
                {
                    // Integer division by 1000 drops the remainder before returnFullTimes formats
                    // the value. For example, 65400 becomes 65.
                    Duration_Lable.Text = "Duration: " + ParamLists.returnFullTimes(XSwfPlayerforWin.NativeMethods.flashplayer_get_convert_time() / 1000) + "";
                }
            }
            // The block allocated here is freed whether or not the status call succeeded.
            Marshal.FreeHGlobal(block);

        }

        /// <summary>
        /// Rebuilds the window region as a polygon whose corners are 5-pixel staircases. The
        /// top-left steps run (0,5), (1,5), (1,3), (2,3), (2,2), (3,2), (3,1), (5,1), (5,0), which
        /// trims the corner pixels to give a rounded look. It uses Width and Height because the
        /// window has no non-client area.
        /// </summary>
        private void Converter_ClientSizeChanged(object sender, EventArgs e)
        {
            Invalidate();
            List<Point> listPoint = new List<Point>();
            int w = Width;
            int h = Height;
            listPoint.Add(new Point(0, 5));
            listPoint.Add(new Point(1, 5));
            listPoint.Add(new Point(1, 3));
            listPoint.Add(new Point(2, 3));
            listPoint.Add(new Point(2, 2));
            listPoint.Add(new Point(3, 2));
            listPoint.Add(new Point(3, 1));
            listPoint.Add(new Point(5, 1));
            listPoint.Add(new Point(5, 0));

            listPoint.Add(new Point(w - 5, 0));
            listPoint.Add(new Point(w - 5, 1));
            listPoint.Add(new Point(w - 3, 1));
            listPoint.Add(new Point(w - 3, 2));
            listPoint.Add(new Point(w - 2, 2));
            listPoint.Add(new Point(w - 2, 3));
            listPoint.Add(new Point(w - 1, 3));
            listPoint.Add(new Point(w - 1, 5));
            listPoint.Add(new Point(w, 5));

            listPoint.Add(new Point(w, h - 5));
            listPoint.Add(new Point(w - 1, h - 5));
            listPoint.Add(new Point(w - 1, h - 3));
            listPoint.Add(new Point(w - 2, h - 3));
            listPoint.Add(new Point(w - 2, h - 2));
            listPoint.Add(new Point(w - 3, h - 2));
            listPoint.Add(new Point(w - 3, h - 1));
            listPoint.Add(new Point(w - 5, h - 1));
            listPoint.Add(new Point(w - 5, h));

            listPoint.Add(new Point(5, h));
            listPoint.Add(new Point(5, h - 1));
            listPoint.Add(new Point(3, h - 1));
            listPoint.Add(new Point(3, h - 2));
            listPoint.Add(new Point(2, h - 2));
            listPoint.Add(new Point(2, h - 3));
            listPoint.Add(new Point(1, h - 3));
            listPoint.Add(new Point(1, h - 5));
            listPoint.Add(new Point(0, h - 5));
            Point[] polygonArray = listPoint.ToArray();
            GraphicsPath gp = new GraphicsPath();
            gp.AddPolygon(polygonArray);
            // The previous region is disposed only after the new one is assigned, so the form
            // always has a valid region.
            Region oldRegion = Region;
            Region = new Region(gp);
            gp.Dispose();
            if (oldRegion != null) oldRegion.Dispose();
            // Every size change recenters the form on the primary screen's working area, which
            // resets any position the user chose by dragging.
            Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            pictureBox1.Location = new Point((FlashPlayer_Panel.Width - pictureBox1.Width) / 2, (FlashPlayer_Panel.Height - pictureBox1.Height) / 2);
            // These controls are placed at fixed offsets from the bottom and right instead of
            // through anchors. At Height 425, the progress bar sits at Y 351 and Finish and Start
            // sit at Y 391. At Width 548, Finish and Start sit at X 443.
            progressBar.Location = new Point(progressBar.Location.X, this.Height - 74);
            progressBar.Size = new Size(this.Width - 6, progressBar.Height);
            Finish_Btn.Location = new Point(this.Width - 105, this.Height - 34);
            StartConverter_Btn.Location = new Point(this.Width - 105, this.Height - 34);
            PlayBtn.Location = new Point(PlayBtn.Location.X, this.Height - 48);
            PauseBtn.Location = new Point(PauseBtn.Location.X, this.Height - 48);
            CheckFullView_Btn.Location = new Point(CheckFullView_Btn.Location.X, this.Height - 30);
            CheckFullView_Label.Location = new Point(CheckFullView_Label.Location.X, this.Height - 30);
            Duration_Lable.Location = new Point(83, this.Height - 37);
            lblMsg.Location = new Point(190, this.Height - 37);
            // The native player is told to resize only while its host panel is visible, which the
            // constructor ensures.
            if (FlashPlayer_Panel.Visible == true)
            {
                XSwfPlayerforWin.NativeMethods.flashplayer_resize();
                FlashPlayer_Panel.Refresh();
            }
        }
        /// <summary>
        /// Paints the skin border. The left and right strips are drawn at their own image height,
        /// not stretched. The four corners are drawn at their native size. The top and bottom
        /// strips are tiled with a TextureBrush into a temporary bitmap that spans the width
        /// between the corners.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            Image topLeftImage = daltavik.client.Properties.Resources.leftTop;
            Image topRightImage = daltavik.client.Properties.Resources.rightTop;
            Image topImage = daltavik.client.Properties.Resources.top;

            Image bottomLeftImage = daltavik.client.Properties.Resources.leftButtom;
            Image bottomRightImage = daltavik.client.Properties.Resources.rightButtom;
            Image bottomImage = daltavik.client.Properties.Resources.buttom;

            Image leftImage = daltavik.client.Properties.Resources.left;
            Image rightImage = daltavik.client.Properties.Resources.right;
            g.DrawImage(leftImage, 0, topLeftImage.Height, leftImage.Width, leftImage.Height);//left
            g.DrawImage(rightImage, this.Width - rightImage.Width, topRightImage.Height, rightImage.Width, rightImage.Height);//right

            g.DrawImage(topLeftImage, 0, 0, topLeftImage.Width, topLeftImage.Height);
            int x = this.Width - topRightImage.Width;
            g.DrawImage(topRightImage, x, 0, topRightImage.Width, topRightImage.Height);
            TextureBrush topBrush = new TextureBrush(topImage);
            // The strip width is Width minus both corner widths, and new Bitmap needs a positive
            // width. MinimumSize keeps it positive only while the two corner images together are
            // narrower than 548.
            Rectangle topRect = new Rectangle(topLeftImage.Width, 0, this.Width - topRightImage.Width - topLeftImage.Width, topImage.Height);
            Bitmap topBitmap = new Bitmap(topRect.Width, topRect.Height);
            System.Drawing.Graphics topG = System.Drawing.Graphics.FromImage(topBitmap);
            topG.FillRectangle(topBrush, new Rectangle(0, 0, topBitmap.Width, topBitmap.Height));
            g.DrawImage(topBitmap, topRect, new Rectangle(0, 0, topBitmap.Width, topBitmap.Height), GraphicsUnit.Pixel);
            topG.Dispose();
            topBitmap.Dispose();
            topBrush.Dispose();

            g.DrawImage(bottomLeftImage, 0, this.Height - bottomLeftImage.Height, bottomLeftImage.Width, bottomLeftImage.Height);
            g.DrawImage(bottomRightImage, this.Width - bottomRightImage.Width, this.Height - bottomRightImage.Height, bottomRightImage.Width, bottomRightImage.Height);
            TextureBrush bottomBrush = new TextureBrush(bottomImage);
            Rectangle bottomRect = new Rectangle(bottomLeftImage.Width, this.Height - bottomImage.Height, this.Width - bottomRightImage.Width - bottomLeftImage.Width, bottomImage.Height);
            Bitmap bottomBitmap = new Bitmap(bottomRect.Width, bottomRect.Height);
            System.Drawing.Graphics bottomG = System.Drawing.Graphics.FromImage(bottomBitmap);
            bottomG.FillRectangle(bottomBrush, new Rectangle(0, 0, bottomBitmap.Width, bottomBitmap.Height));
            g.DrawImage(bottomBitmap, bottomRect, new Rectangle(0, 0, bottomBitmap.Width, bottomBitmap.Height), GraphicsUnit.Pixel);
            bottomG.Dispose();
            bottomBitmap.Dispose();
            bottomBrush.Dispose();
            // All eight images read from Resources during this paint are disposed here, after the
            // last draw that uses them.
            foreach (Image image in new[] { topLeftImage, topRightImage, topImage, bottomLeftImage, bottomRightImage, bottomImage, leftImage, rightImage })
                image.Dispose();


        }

        /// <summary>
        /// The first click after load takes the non-paused path. That path hides the placeholder
        /// picture and sets the progress range before starting the timer. After a Pause, the click
        /// only resumes, restarts the timer and restores the progress message if converting.
        /// </summary>
        private void PlayBtn_Click(object sender, EventArgs e)
        {
            if (isPausePlayer == false)
            {
                XSwfPlayerforWin.NativeMethods.flashplayer_resume();
                pictureBox1.Visible = false;
                progressBar.VideoSecond = ParamLists.swfInfo.FrameCount;
                Progress_Timer.Start();
            }
            else
            {
                XSwfPlayerforWin.NativeMethods.flashplayer_resume();
                Progress_Timer.Start();
                isPausePlayer = false;
                if (isConverter)
                    lblMsg.Text = "| Conversion in progress...";
            }
            PlayBtn.Visible = false;
            PauseBtn.Visible = true;
        }

        /// <summary>
        /// Pauses the player and stops status polling, so the progress bar and duration freeze
        /// until Play.
        /// </summary>
        private void PauseBtn_Click(object sender, EventArgs e)
        {
            XSwfPlayerforWin.NativeMethods.flashplayer_pause();
            isPausePlayer = true;
            Progress_Timer.Stop();
            PlayBtn.Visible = true;
            PauseBtn.Visible = false;
            if (isConverter)
                lblMsg.Text = "| Conversion pause.";
        }

        /// <summary>
        /// Fills FlashConvert in one of two ways. The video branch uses the audio and video
        /// settings and writes one file under Video. The picture branch writes either one GIF under
        /// image\Gif or numbered frames in a new folder under image. Any exception, such as a
        /// non-numeric setting, is shown with MessageBox, and SwfConvert is then not called.
        /// </summary>
        private void ConvertParam()
        {
            try
            {
                string outputFolder;
                if (ParamLists.isPicture == false)
                {
                    FlashConvert.cbSize = Marshal.SizeOf(typeof(XSwfConvert.SwfConvertOpts));
                    FlashConvert.device = ParamLists.device;
                    FlashConvert.acodec = ParamLists.AudioEncoder;
                    FlashConvert.audio_bitrate = Convert.ToInt32(ParamLists.AudioBitRate);
                    FlashConvert.audio_channels = Convert.ToInt32(ParamLists.AudioChannel);
                    FlashConvert.audio_sample_rate = Convert.ToInt32(ParamLists.AudioSampleRate);
                    // Audio sample depth is fixed at 16 bits whatever the other audio settings
                    // are.
                    FlashConvert.audio_sample_bits = 16;
                    FlashConvert.format = ParamLists.Format;
                    FlashConvert.audio_source = ParamLists.audio_source;
                    outputFolder = ParamLists.ConvertPath + "\\Video\\";
                    if (!Directory.Exists(outputFolder))
                        Directory.CreateDirectory(outputFolder);
                    // The file name is FlashName, then a timestamp down to the second, then
                    // ExtName. Two runs in the same second produce the same name.
                    FlashConvert.outfile = outputFolder + ParamLists.FlashName + "_" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + "." + ParamLists.ExtName;
                    if (ParamLists.videodisable == 0)
                    {
                        // Without an x in VideoResolution, width, height and aspect keep their
                        // current values in FlashConvert.
                        if (ParamLists.VideoResolution.Contains("x"))
                        {
                            FlashConvert.aspect_height = 1;
                            FlashConvert.aspect_width = 1;
                            string[] resolution = ParamLists.VideoResolution.Split('x');
                            FlashConvert.width = Convert.ToInt32(resolution[0]);
                            FlashConvert.height = Convert.ToInt32(resolution[1]);
                        }
                        // The frame rate is stored as frame_den over frame_num. "29.97" becomes
                        // 30000/1001 (about 29.97), and "23.97" becomes 24000/1001. Any other
                        // value must be an integer string such as "25", which gives 25/1. A value
                        // like "12.5" throws in ToInt32.
                        if (ParamLists.VideoFrameRate == "29.97")
                        {
                            FlashConvert.frame_den = 30000;
                            FlashConvert.frame_num = 1001;
                        }
                        else if (ParamLists.VideoFrameRate == "23.97")
                        {
                            FlashConvert.frame_den = 24000;
                            FlashConvert.frame_num = 1001;
                        }
                        else if (ParamLists.VideoFrameRate == "14.98")
                        {
                            FlashConvert.frame_den = 15000;
                            FlashConvert.frame_num = 1001;
                        }
                        else
                        {
                            FlashConvert.frame_den = Convert.ToInt32(ParamLists.VideoFrameRate);
                            FlashConvert.frame_num = 1;
                        }
                        FlashConvert.vcodec = ParamLists.VideoEncoder;
                        FlashConvert.video_bitrate = Convert.ToInt32(ParamLists.VideoBitRate);
                    }
                    else
                    {
                        // Audio-only output: the video fields are left unset and video_disable is
                        // turned on.
                        FlashConvert.video_disable = 1;
                    }
                }
                else
                {
                    FlashConvert.cbSize = Marshal.SizeOf(typeof(XSwfConvert.SwfConvertOpts));
                    // frame_den takes PicFrameRate and frame_num is fixed at 1001. For example, a
                    // PicFrameRate of 10 gives the pair 10 and 1001.
                    FlashConvert.frame_den = Convert.ToInt32(ParamLists.PicFrameRate);
                    FlashConvert.frame_num = 1001;
                    FlashConvert.vcodec = ParamLists.PicFormat;
                    FlashConvert.width = ParamLists.PicWidth;
                    FlashConvert.height = ParamLists.PicHeight;
                    FlashConvert.audio_source = 0;
                    if (ParamLists.PicFormat.Equals("gif"))
                    {
                        FlashConvert.format = "gif";
                        outputFolder = ParamLists.ConvertPath + "\\image\\Gif\\";
                        if (!Directory.Exists(outputFolder))
                            Directory.CreateDirectory(outputFolder);
                        FlashConvert.outfile = outputFolder + Path.GetFileNameWithoutExtension(ParamLists.FlashFileName) + "_" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + "." + ParamLists.PicFormat;
                    }
                    else
                    {
                        // Other picture formats use the image2 format with a %03d pattern. Frames
                        // are named image001, image002 and so on, inside a folder stamped with the
                        // SWF name and time.
                        FlashConvert.format = "image2";
                        outputFolder = ParamLists.ConvertPath + "\\image\\" + Path.GetFileNameWithoutExtension(ParamLists.FlashFileName) + "_" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss");
                        if (!Directory.Exists(outputFolder))
                            Directory.CreateDirectory(outputFolder);
                        FlashConvert.outfile = outputFolder + "\\image%03d." + ParamLists.PicFormat;
                    }
                }
                // The player is parented to FlashPlayer_Panel's handle. The params are copied into
                // unmanaged memory that flashplayerParamsPtr keeps until the form is disposed.
                ParamLists.flashplayerParams.hwndParent = FlashPlayer_Panel.Handle;
                ParamLists.flashplayerParams.is_unregistered = ParamLists.IsRegist;
                // The size is taken from the struct instance. fDeleteOld is false because the
                // freshly allocated block holds nothing to release.
                int size = Marshal.SizeOf(ParamLists.flashplayerParams);
                flashplayerParamsPtr = Marshal.AllocHGlobal(size);
                Marshal.StructureToPtr(ParamLists.flashplayerParams, flashplayerParamsPtr, false);

                // Any running player is released before SwfConvert starts a new session on
                // FlashPlayer_Panel.
                XSwfPlayerforWin.NativeMethods.flashplayer_release();
                objFrequency.IsStop = true;
                // A non-zero result shows a generic error. The form stays open with the
                // placeholder picture hidden.
                int result = XSwfConvert.SwfConvert(flashplayerParamsPtr, ref FlashConvert, Handle);
                pictureBox1.Visible = false;
                if (result != 0)
                {
                    MsgBox.Show("Information", "Code mistake", 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// All conversion setup runs on the first Load, after the constructor has sized the form
        /// and panel. This means FlashPlayer_Panel.Handle already reflects the final layout.
        /// </summary>
        private void Converter_Load(object sender, EventArgs e)
        {
            ConvertParam();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The parameter block is freed whether or not disposing is true. It is zeroed so that a
        /// later Dispose passes IntPtr.Zero instead of a freed address.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            UtilityHelper.FreeStructure(flashplayerParamsPtr, typeof(daltavik.Utility.XSwfPlayerDef.FLASHPLAYERPARAMS));
            flashplayerParamsPtr = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Many of these positions and sizes are overwritten: the constructor
        /// resizes FlashPlayer_Panel from 134x103 and makes it visible, and ClientSizeChanged
        /// repositions the bottom controls. timerOpacity ticks every 1 ms and Progress_Timer every
        /// 1000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Converter));
            this.Duration_Lable = new System.Windows.Forms.Label();
            this.Profile_Lab = new System.Windows.Forms.Label();
            this.FlashPlayer_Panel = new System.Windows.Forms.Panel();
            this.timerOpacity = new System.Windows.Forms.Timer(this.components);
            this.CheckFullView_Label = new System.Windows.Forms.Label();
            this.Progress_Timer = new System.Windows.Forms.Timer(this.components);
            this.PauseBtn = new daltavik.Controls.ImageButton();
            this.PlayBtn = new daltavik.Controls.ImageButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Finish_Btn = new daltavik.Controls.ImageButton();
            this.Max_Btn = new daltavik.Controls.ImageButton();
            this.Exit_Btn = new daltavik.Controls.ImageButton();
            this.StartConverter_Btn = new daltavik.Controls.ImageButton();
            this.progressBar = new daltavik.Controls.ProgressBar();
            this.Min_Btn = new daltavik.Controls.ImageButton();
            this.CheckFullView_Btn = new daltavik.Controls.ImageButton();
            this.lblMsg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PauseBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlayBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Finish_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Max_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartConverter_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Min_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckFullView_Btn)).BeginInit();
            this.SuspendLayout();
            // 
            // Duration_Lable
            // 
            this.Duration_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Duration_Lable.Location = new System.Drawing.Point(22, 230);
            this.Duration_Lable.Name = "Duration_Lable";
            this.Duration_Lable.Size = new System.Drawing.Size(124, 12);
            this.Duration_Lable.TabIndex = 20;
            this.Duration_Lable.Text = "Duration: 00:00:00";
            // 
            // Profile_Lab
            // 
            this.Profile_Lab.AutoSize = true;
            this.Profile_Lab.BackColor = System.Drawing.Color.Transparent;
            this.Profile_Lab.Location = new System.Drawing.Point(10, 9);
            this.Profile_Lab.Name = "Profile_Lab";
            this.Profile_Lab.Size = new System.Drawing.Size(65, 12);
            this.Profile_Lab.TabIndex = 41;
            this.Profile_Lab.Text = "Conversion";
            this.Profile_Lab.Visible = false;
            // 
            // FlashPlayer_Panel
            // 
            this.FlashPlayer_Panel.BackColor = System.Drawing.Color.Black;
            this.FlashPlayer_Panel.Location = new System.Drawing.Point(35, 69);
            this.FlashPlayer_Panel.Name = "FlashPlayer_Panel";
            this.FlashPlayer_Panel.Size = new System.Drawing.Size(134, 103);
            this.FlashPlayer_Panel.TabIndex = 44;
            this.FlashPlayer_Panel.Visible = false;
            // 
            // timerOpacity
            // 
            this.timerOpacity.Interval = 1;
            this.timerOpacity.Tick += new System.EventHandler(this.timerOpacity_Tick);
            // 
            // CheckFullView_Label
            // 
            this.CheckFullView_Label.BackColor = System.Drawing.Color.Transparent;
            this.CheckFullView_Label.Location = new System.Drawing.Point(56, 209);
            this.CheckFullView_Label.Name = "CheckFullView_Label";
            this.CheckFullView_Label.Size = new System.Drawing.Size(147, 21);
            this.CheckFullView_Label.TabIndex = 46;
            this.CheckFullView_Label.Text = "Preview original effect";
            this.CheckFullView_Label.Click += new System.EventHandler(this.CheckFullView_Btn_Click);
            // 
            // Progress_Timer
            // 
            this.Progress_Timer.Interval = 1000;
            this.Progress_Timer.Tick += new System.EventHandler(this.Progress_Timer_Tick);
            // 
            // PauseBtn
            // 
            this.PauseBtn.BackColor = System.Drawing.Color.Transparent;
            this.PauseBtn.ButtonState = null;
            this.PauseBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.PauseBtn.DisabledImage = null;
            this.PauseBtn.DownImage = null;
            this.PauseBtn.ForeColor = System.Drawing.Color.Black;
            this.PauseBtn.HoverImage = null;
            this.PauseBtn.Location = new System.Drawing.Point(18, 273);
            this.PauseBtn.Name = "PauseBtn";
            this.PauseBtn.NormalImage = null;
            this.PauseBtn.Size = new System.Drawing.Size(57, 33);
            this.PauseBtn.TabIndex = 60;
            this.PauseBtn.TabStop = false;
            this.PauseBtn.UpImage = null;
            this.PauseBtn.Visible = false;
            this.PauseBtn.Click += new System.EventHandler(this.PauseBtn_Click);
            // 
            // PlayBtn
            // 
            this.PlayBtn.BackColor = System.Drawing.Color.Transparent;
            this.PlayBtn.ButtonState = null;
            this.PlayBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.PlayBtn.DisabledImage = null;
            this.PlayBtn.DownImage = null;
            this.PlayBtn.ForeColor = System.Drawing.Color.Black;
            this.PlayBtn.HoverImage = null;
            this.PlayBtn.Location = new System.Drawing.Point(18, 273);
            this.PlayBtn.Name = "PlayBtn";
            this.PlayBtn.NormalImage = null;
            this.PlayBtn.Size = new System.Drawing.Size(57, 33);
            this.PlayBtn.TabIndex = 60;
            this.PlayBtn.TabStop = false;
            this.PlayBtn.UpImage = null;
            this.PlayBtn.Click += new System.EventHandler(this.PlayBtn_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = daltavik.client.Properties.Resources.m;
            this.pictureBox1.Location = new System.Drawing.Point(209, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(421, 237);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 59;
            this.pictureBox1.TabStop = false;
            // 
            // Finish_Btn
            // 
            this.Finish_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Finish_Btn.ButtonState = null;
            this.Finish_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Finish_Btn.DisabledImage = null;
            this.Finish_Btn.DownImage = null;
            this.Finish_Btn.ForeColor = System.Drawing.Color.Black;
            this.Finish_Btn.HoverImage = null;
            this.Finish_Btn.Location = new System.Drawing.Point(312, 300);
            this.Finish_Btn.Name = "Finish_Btn";
            this.Finish_Btn.NormalImage = null;
            this.Finish_Btn.Size = new System.Drawing.Size(74, 18);
            this.Finish_Btn.TabIndex = 49;
            this.Finish_Btn.TabStop = false;
            this.Finish_Btn.UpImage = null;
            this.Finish_Btn.Visible = false;
            this.Finish_Btn.Click += new System.EventHandler(this.Finish_Btn_Click);
            // 
            // Max_Btn
            // 
            this.Max_Btn.ButtonState = null;
            this.Max_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Max_Btn.DisabledImage = null;
            this.Max_Btn.DownImage = null;
            this.Max_Btn.ForeColor = System.Drawing.Color.Black;
            this.Max_Btn.HoverImage = null;
            this.Max_Btn.Location = new System.Drawing.Point(402, 12);
            this.Max_Btn.Name = "Max_Btn";
            this.Max_Btn.NormalImage = null;
            this.Max_Btn.Size = new System.Drawing.Size(21, 20);
            this.Max_Btn.TabIndex = 58;
            this.Max_Btn.TabStop = false;
            this.Max_Btn.UpImage = null;
            this.Max_Btn.Click += new System.EventHandler(this.Max_Btn_Click);
            // 
            // Exit_Btn
            // 
            this.Exit_Btn.ButtonState = null;
            this.Exit_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Exit_Btn.DisabledImage = null;
            this.Exit_Btn.DownImage = null;
            this.Exit_Btn.HoverImage = null;
            this.Exit_Btn.Location = new System.Drawing.Point(462, 12);
            this.Exit_Btn.Name = "Exit_Btn";
            this.Exit_Btn.NormalImage = null;
            this.Exit_Btn.Size = new System.Drawing.Size(27, 18);
            this.Exit_Btn.TabIndex = 49;
            this.Exit_Btn.TabStop = false;
            this.Exit_Btn.UpImage = null;
            this.Exit_Btn.Click += new System.EventHandler(this.Exit_Btn_Click);
            // 
            // StartConverter_Btn
            // 
            this.StartConverter_Btn.ButtonState = null;
            this.StartConverter_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.StartConverter_Btn.DisabledImage = null;
            this.StartConverter_Btn.DownImage = null;
            this.StartConverter_Btn.HoverImage = null;
            this.StartConverter_Btn.Location = new System.Drawing.Point(270, 297);
            this.StartConverter_Btn.Name = "StartConverter_Btn";
            this.StartConverter_Btn.NormalImage = null;
            this.StartConverter_Btn.Size = new System.Drawing.Size(27, 21);
            this.StartConverter_Btn.TabIndex = 49;
            this.StartConverter_Btn.TabStop = false;
            this.StartConverter_Btn.UpImage = null;
            this.StartConverter_Btn.Click += new System.EventHandler(this.StartConverter_Btn_Click);
            // 
            // progressBar
            // 
            this.progressBar.BtnRect = new System.Drawing.Rectangle(0, 3, 22, 11);
            this.progressBar.CurrentSecond = 0;
            this.progressBar.IsMove = false;
            this.progressBar.Location = new System.Drawing.Point(72, 182);
            this.progressBar.Name = "progressBar";
            this.progressBar.PlanBtnDown = ((System.Drawing.Bitmap)(resources.GetObject("progressBar.PlanBtnDown")));
            this.progressBar.PlanBtnNol = ((System.Drawing.Bitmap)(resources.GetObject("progressBar.PlanBtnNol")));
            this.progressBar.PlanBtnOn = ((System.Drawing.Bitmap)(resources.GetObject("progressBar.PlanBtnOn")));
            this.progressBar.PlanLeft = ((System.Drawing.Bitmap)(resources.GetObject("progressBar.PlanLeft")));
            this.progressBar.PlanMid = ((System.Drawing.Bitmap)(resources.GetObject("progressBar.PlanMid")));
            this.progressBar.PlanMidOn = ((System.Drawing.Bitmap)(resources.GetObject("progressBar.PlanMidOn")));
            this.progressBar.PlanRight = ((System.Drawing.Bitmap)(resources.GetObject("progressBar.PlanRight")));
            this.progressBar.Size = new System.Drawing.Size(93, 18);
            this.progressBar.TabIndex = 50;
            this.progressBar.VideoSecond = 0;
            this.progressBar.ScollLactionChange += new daltavik.Controls.ProgressBar._ScollLactionChange(this.progressBar_ScollLactionChange);
            // 
            // Min_Btn
            // 
            this.Min_Btn.ButtonState = null;
            this.Min_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Min_Btn.DisabledImage = null;
            this.Min_Btn.DownImage = null;
            this.Min_Btn.HoverImage = null;
            this.Min_Btn.Location = new System.Drawing.Point(429, 12);
            this.Min_Btn.Name = "Min_Btn";
            this.Min_Btn.NormalImage = null;
            this.Min_Btn.Size = new System.Drawing.Size(27, 18);
            this.Min_Btn.TabIndex = 49;
            this.Min_Btn.TabStop = false;
            this.Min_Btn.UpImage = null;
            this.Min_Btn.Click += new System.EventHandler(this.Min_Btn_Click);
            // 
            // CheckFullView_Btn
            // 
            this.CheckFullView_Btn.ButtonState = null;
            this.CheckFullView_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.CheckFullView_Btn.DisabledImage = null;
            this.CheckFullView_Btn.DownImage = null;
            this.CheckFullView_Btn.HoverImage = null;
            this.CheckFullView_Btn.Location = new System.Drawing.Point(18, 209);
            this.CheckFullView_Btn.Name = "CheckFullView_Btn";
            this.CheckFullView_Btn.NormalImage = null;
            this.CheckFullView_Btn.Size = new System.Drawing.Size(27, 18);
            this.CheckFullView_Btn.TabIndex = 49;
            this.CheckFullView_Btn.TabStop = false;
            this.CheckFullView_Btn.UpImage = null;
            this.CheckFullView_Btn.Click += new System.EventHandler(this.CheckFullView_Btn_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Location = new System.Drawing.Point(87, 255);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(167, 12);
            this.lblMsg.TabIndex = 61;
            this.lblMsg.Text = "| Conversion in progress...";
            // 
            // Converter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(508, 318);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.PauseBtn);
            this.Controls.Add(this.PlayBtn);
            this.Controls.Add(this.Finish_Btn);
            this.Controls.Add(this.CheckFullView_Label);
            this.Controls.Add(this.Max_Btn);
            this.Controls.Add(this.Exit_Btn);
            this.Controls.Add(this.StartConverter_Btn);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.Min_Btn);
            this.Controls.Add(this.FlashPlayer_Panel);
            this.Controls.Add(this.Profile_Lab);
            this.Controls.Add(this.Duration_Lable);
            this.Controls.Add(this.CheckFullView_Btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Converter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Converter";
            this.Load += new System.EventHandler(this.Converter_Load);
            this.ClientSizeChanged += new System.EventHandler(this.Converter_ClientSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.PauseBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlayBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Finish_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Max_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartConverter_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Min_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckFullView_Btn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Duration_Lable;
        private System.Windows.Forms.Label Profile_Lab;
        private System.Windows.Forms.Timer timerOpacity;
        private daltavik.Controls.ImageButton Min_Btn;
        private daltavik.Controls.ImageButton Exit_Btn;
        private daltavik.Controls.ImageButton CheckFullView_Btn;
        private daltavik.Controls.ImageButton Finish_Btn;
        private daltavik.Controls.ImageButton StartConverter_Btn;
        /// <summary>
        /// Its range and position are in SWF frames, set from swfInfo.FrameCount and from the
        /// player's current frame number.
        /// </summary>
        private daltavik.Controls.ProgressBar progressBar;
        private System.Windows.Forms.Timer Progress_Timer;
        private daltavik.Controls.ImageButton Max_Btn;
        /// <summary>
        /// Centered in the player panel and hidden when playback or conversion starts; Finish shows
        /// it again just before closing.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private daltavik.Controls.ImageButton PlayBtn;
        private daltavik.Controls.ImageButton PauseBtn;
        private System.Windows.Forms.Label lblMsg;
    }
}
