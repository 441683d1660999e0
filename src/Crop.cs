using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using daltavik.client.Properties;
using daltavik.Controls;
using daltavik.Utility;
using daltavik.Utility.XSwfPlayerforWin;
using ProFile.Controls;

namespace daltavik.client
{
    public partial class Crop : Form
    {
        #region 变量声明
        #region AVC变量
        public bool isScoll = false;
        Point ScollStart = new Point(134, 369);
        Point ScollEnd = new Point(226, 369);

        int X = 174;

        double TranValue = 5;

        bool IsAddWaterMark = false;
        #endregion

        Point MovePos;
        bool IsMoveMouseDown;

        public SWFConverter objFrequency;

        /// <summary>
        /// 移动信息
        /// </summary>
        public string MouseDes;

        public bool isMoveLitle = true;

        private bool IsMoveLittleRectangle;

        int ScollMouseUpPointX;
        int ScollMouseUpPointXSbilt;

        /// <summary>
        /// 标记当前是否可以拉伸了
        /// </summary>
        private bool _IsResize;

        private Graphics MainPainter;
        private bool isDowned;
        private bool isDownedLittle;
        private bool RectReady;
        private bool RectReadyLittle;
        private Image baseImage;
        private Point moveModeDownPoint;
        private Point moveModeDownPointLittle;
        private MyRectangle myRectangle;
        private MyRectangle myLittleRectangle;

        private bool moveMode;
        private bool changeSizeMode;
        private bool moveModeLittle;
        private bool changeSizeModeLittle;


        public Image CropImage;
        public int imageX, imageY, imageHeight, imageWidth;
        private Rectangle imageRect;
        private Rectangle imageRectLittle;

        private Image ImageWater;
        #endregion
        #region 初始化和默认值
        public Crop()
        {
            InitializeComponent();

            Opacity = 0;
            // 初始化Icon
            Icon = System.Drawing.Icon.FromHandle(ParamLists.ExtractIcon(0,
                System.Windows.Forms.Application.ExecutablePath, 0));

            // 设置控件的样式,用法为将相应的枚举类型设置为true
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            myRectangle = new MyRectangle();
            myLittleRectangle = new MyRectangle();
            moveModeDownPoint = new Point();

            ParamLists.ImageWaterMarkTrans = 1;
            ParamLists.ImageWaterMarkPath = null;

            Cursor = myRectangle.MyCursor;

            #region 注册事件：为了单击窗体上的控件有右键菜单
            foreach (Control ctl in Controls)
            {
                ctl.MouseDown += new MouseEventHandler(c_MouseDown);
                if (ctl.HasChildren)
                {
                    foreach (Control subCtl in ctl.Controls)
                    {
                        subCtl.MouseDown += new MouseEventHandler(c_MouseDown);
                    }
                }
            }
            #endregion
            MouseDown += new MouseEventHandler(From_MouseDown);

            Fun fun = new Fun();
            fun.SetRangFrm(this);
            ElementObject ele = new ElementObject();
            ele.CurrLangStr = "en_us";
            ele.ActiveFrm = this;
            Trans_trackBarEx.CurrentValue = 255;
            setCropOrWatermark(true);
        }

        private void Crop_Load(object sender, EventArgs e)
        {
            MainPainter = PicShow.CreateGraphics();

            //初识化画图参数
            isDowned = isDownedLittle = false;
            baseImage = BackgroundImage;
            RectReady = RectReadyLittle = false;
            changeSizeMode = changeSizeModeLittle = false;
            moveMode = moveModeLittle = false;

            if (CropImage != null)
            {
                //用这个图片初始化:基本原则,图片要尽可能大
                if (PicShow.Width - 20 < CropImage.Width && PicShow.Height - 20 > CropImage.Height)
                {
                    imageWidth = PicShow.Width - 20;
                    imageHeight = CropImage.Height;
                    imageX = 10;
                    imageY = Math.Abs(PicShow.Height - CropImage.Height) / 2;
                }
                else if (PicShow.Width - 20 > CropImage.Width && PicShow.Height - 20 < CropImage.Height)
                {
                    imageWidth = CropImage.Width;
                    imageHeight = PicShow.Height - 20;
                    imageX = Math.Abs(PicShow.Width - CropImage.Width) / 2;
                    imageY = 10;
                }
                else if (PicShow.Width - 20 > CropImage.Width && PicShow.Height - 20 > CropImage.Height)
                {
                    imageX = Math.Abs(PicShow.Width - CropImage.Width) / 2;
                    imageY = Math.Abs(PicShow.Height - CropImage.Height) / 2;
                    imageWidth = CropImage.Width;
                    imageHeight = CropImage.Height;
                }
                else
                {
                    imageWidth = PicShow.Width - 20;
                    imageHeight = PicShow.Height - 20;
                    imageX = 10;
                    imageY = 10;
                }
            }
            if (objFrequency.IsNewCrop)
            {
                if (!string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath)) cbAddWaterMark.Checked = true;
                objFrequency.IsNewCrop = false;
            }
            else
            {
                myRectangle.Initialize(imageX, imageY, imageWidth, imageHeight);
                myRectangle.IsRadioPaint = false;
                myLittleRectangle.IsRadioPaint = false;
                IsAddWaterMark = false;
                cbAddWaterMark.Checked = false;

                txtWaterMark.Text = string.Empty;

                ParamLists.ImageWaterMarkPath = string.Empty;
                Trans_trackBarEx.CurrentValue = 255;
                ParamLists.ImageWaterMarkTrans = (float)Math.Abs(Trans_trackBarEx.CurrentValue) / 255;

                myLittleRectangle.Initialize(myRectangle.X, myRectangle.Y, 0, 0);
                txtWaterMarkX.Value = 0;
                txtWaterMarkY.Value = 0;
                txtWaterMarkWidth.Value = 0;
                txtWaterMarkHeight.Value = 0;
                txtWaterMarkHeight.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
                txtWaterMarkWidth.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
                txtWaterMarkX.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
                txtWaterMarkY.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
                SuoDingWater_Btn.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
                Trans_trackBarEx.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
                SuoDing_Btn.ButtonState = "Change"; SuoDing_Btn_Click(null, null);
                SuoDingWater_Btn.ButtonState = "Change"; SuoDingWater_Btn_Click(null, null);
            }
            //给一个区域，去可靠的判断选择框是在图片区域内
            imageRect = new Rectangle(imageX, imageY, imageWidth, imageHeight);
            imageRectLittle = new Rectangle(myRectangle.X, myRectangle.Y, 80, 80);
        }
        #endregion
        #region 最小化Min_Btn按钮
        private void Min_Btn_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        #endregion
        #region 关闭Exit_Btn按钮
        private void Exit_Btn_Click(object sender, EventArgs e)
        {
            objFrequency.Scoll_timer.Start();
            objFrequency.Visible = true;
            objFrequency.Show();

            this.Close();
        }
        #endregion

        #region 选区事件
#if true
        private void PicShow_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.DrawImage(CropImage, imageX, imageY, imageWidth, imageHeight);
            myRectangle.Draw(e, Color.Black);
            if (!string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath) && IsAddWaterMark)
            {
                myLittleRectangle.DrawLittle(e, Color.Blue);
                getLittleSelectImagePoint();
                DrawAlpha(e.Graphics, ImageWater,
                    new Rectangle(myLittleRectangle.X, myLittleRectangle.Y, myLittleRectangle.Width, myLittleRectangle.Height)
                    , ParamLists.ImageWaterMarkTrans);
            }
            RectReady = RectReadyLittle = true;
            getSelectImagePoint();
        }

        private void PicShow_MouseMove(object sender, MouseEventArgs e)
        {
            myRectangle.CheckMouseLocation(e);
            myLittleRectangle.CheckMouseLocation(e);

            if (IsLittleRect())
            {
                Cursor = myLittleRectangle.MyCursor;
                changeSizeModeLittle = myLittleRectangle.ChangeSizeMode;
                moveModeLittle = myLittleRectangle.MoveMode && myLittleRectangle.Contains(moveModeDownPointLittle.X, moveModeDownPointLittle.Y);

                if (changeSizeModeLittle)
                {
                    Rectangle tempRectangle = new Rectangle(myRectangle.X, myRectangle.Y, myRectangle.Width, myRectangle.Height);

                    if (tempRectangle.Contains(e.X, e.Y))
                    {
                        moveModeLittle = false;
                        myLittleRectangle.MinHeight = 4;
                        myLittleRectangle.MinWidth = 4;
                        myLittleRectangle.ChangeSizeRadio(e, tempRectangle);
                        PicShow.Invalidate();
                    }
                    else return;
                }

                if (moveModeLittle)
                {
                    if (CheckSelectImageScopeLittle(e))
                    {
                        changeSizeModeLittle = false;
                        moveModeDownPointLittle.X = e.X;
                        moveModeDownPointLittle.Y = e.Y;
                        PicShow.Invalidate();
                    }
                    else
                    {
                        changeSizeModeLittle = false;
                        moveModeDownPointLittle.X = e.X;
                        moveModeDownPointLittle.Y = e.Y;

                        PicShow.Invalidate();
                    }
                }
            }
            else
            {
                Cursor = myRectangle.MyCursor;
                changeSizeMode = myRectangle.ChangeSizeMode;
                moveMode = myRectangle.MoveMode && myRectangle.Contains(moveModeDownPoint.X, moveModeDownPoint.Y);
                if (changeSizeMode)
                {
                    if (imageRect.Contains(e.X, e.Y))
                    {
                        moveMode = false;
                        myRectangle.MinHeight = myLittleRectangle.Height;
                        myRectangle.MinWidth = myLittleRectangle.Width;
                        Rectangle temRect = new Rectangle(myRectangle.X, myRectangle.Y, myRectangle.Width, myRectangle.Height);
                        Rectangle temRectLittle = new Rectangle(myLittleRectangle.X, myLittleRectangle.Y, myLittleRectangle.Width, myLittleRectangle.Height);
                        if (ParamLists.ImageWaterMarkPath != null && !temRect.Contains(temRectLittle)) return;
                        int beforeWidth = myRectangle.Width;
                        int beforeHeight = myRectangle.Height;
                        myRectangle.ChangeSizeRadio(e, imageRect);
                        if (myLittleRectangle.X > myRectangle.X) { }
                        else myLittleRectangle.X = myRectangle.X;

                        if (myLittleRectangle.Y > myRectangle.Y) { }
                        else myLittleRectangle.Y = myRectangle.Y;

                        if (myLittleRectangle.X + myLittleRectangle.Width < myRectangle.X + myRectangle.Width) { }
                        else myRectangle.Width = beforeWidth;

                        if (myLittleRectangle.Y + myLittleRectangle.Height < myRectangle.Y + myRectangle.Height) { }
                        else myRectangle.Height = beforeHeight;
                        PicShow.Invalidate();
                    }
                    else return;
                }

                if (moveMode)
                {
                    if (CheckSelectImageScope(e))
                    {
                        changeSizeMode = false;
                        moveModeDownPoint.X = e.X;
                        moveModeDownPoint.Y = e.Y;
                        PicShow.Invalidate();
                    }
                    else
                    {
                        changeSizeMode = false;
                        moveModeDownPoint.X = e.X;
                        moveModeDownPoint.Y = e.Y;
                        PicShow.Invalidate();
                    }
                }
            }
        }

        private void PicShow_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDowned = false;
                isDownedLittle = false;
                RectReady = true;
                RectReadyLittle = true;
            }
        }

        private void PicShow_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDowned = true;
                isDownedLittle = true;
                if (!RectReady)
                {
                    myRectangle.DownPointX = e.X;
                    myRectangle.DownPointY = e.Y;
                }
                if (RectReady)
                {
                    moveModeDownPoint = new Point(e.X, e.Y);
                }
                if (!RectReadyLittle)
                {
                    myLittleRectangle.DownPointX = e.X;
                    myLittleRectangle.DownPointY = e.Y;
                }
                if (RectReadyLittle)
                {
                    moveModeDownPointLittle = new Point(e.X, e.Y);
                }
            }
        }
#endif
        #endregion

        #region 水印事件
#if true
        private void picWater_Paint(object sender, PaintEventArgs e)
        {
            myLittleRectangle.DrawLittle(e, Color.Black);
            getLittleSelectImagePoint();
        }

        private void PicImage_MouseMove(object sender, MouseEventArgs e)
        {
            myLittleRectangle.CheckMouseLocation(e);
            Cursor = myLittleRectangle.MyCursor;

            changeSizeMode = myLittleRectangle.ChangeSizeMode;
            moveMode = myLittleRectangle.MoveMode && myLittleRectangle.Contains(moveModeDownPoint.X, moveModeDownPoint.Y);

            if (changeSizeMode)
            {
                //判读选框在图片区域内
                if (imageRect.Contains(picWater.Location.X + e.X, picWater.Location.Y + e.Y))
                {
                    moveMode = false;
                    myLittleRectangle.ChangeLittleSize(e, picWater);
                    picWater.Width = myLittleRectangle.Width + 1;
                    picWater.Height = myLittleRectangle.Height + 1;
                    picWater.Invalidate();
                }
                else return;
            }

            if (moveMode)
            {
                if (myRectangle.Rect.Contains(picWater.Location))
                {
                    changeSizeMode = false;
                    picWater.Location = new System.Drawing.Point(myLittleRectangle.X + e.X - moveModeDownPoint.X + picWater.Location.X, myLittleRectangle.Y + e.Y - moveModeDownPoint.Y + picWater.Location.Y);

                    moveModeDownPoint.X = e.X;
                    moveModeDownPoint.Y = e.Y;
                    picWater.Invalidate();
                }
                else return;

            }
        }

        private void PicImage_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDowned = false;
                RectReady = true;
                PicShow.Invalidate();
                picWater.Invalidate();
            }
        }

        private void PicImage_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDowned = true;

                if (!RectReady)
                {
                    myLittleRectangle.DownPointX = e.X;
                    myLittleRectangle.DownPointY = e.Y;
                    myLittleRectangle.X = e.X;
                    myLittleRectangle.Y = e.Y;
                }
                if (RectReady)
                {
                    moveModeDownPoint = new Point(e.X, e.Y);
                }
                PicShow.Invalidate();
            }
            if (e.Button == MouseButtons.Right)
            {
                if (!RectReady)
                {
                    Close();
                }
                else
                {
                    myLittleRectangle.Initialize(0, 0, 0, 0);
                    myLittleRectangle.setAllModeFalse();
                    Cursor = myLittleRectangle.MyCursor;
                    RectReady = false;
                }
            }
        }
#endif
        #endregion

        #region 处理用户键盘输入的函数
        private void btnFullArea_Click(object sender, EventArgs e)
        {
            myRectangle.Initialize(imageX, imageY, imageWidth, imageHeight);
            PicShow.Invalidate();
        }

        private void getSelectImagePoint()
        {
            txtAreaX.Value = Math.Abs(myRectangle.Rect.X - imageX);
            ParamLists.CropAreaX = (myRectangle.Rect.X - imageX)
                * ParamLists.swfInfo.FrameXmax / imageWidth;
            txtAreaY.Value = Math.Abs(myRectangle.Rect.Y - imageY);
            ParamLists.CropAreaY = (myRectangle.Rect.Y - imageY)
                * ParamLists.swfInfo.FrameYmax / imageHeight;
            txtAreaWidth.Value = myRectangle.Rect.Width;
            ParamLists.CropAreaWidth = myRectangle.Rect.Width
                * ParamLists.swfInfo.FrameXmax / imageWidth;
            txtAreaHeight.Value = myRectangle.Rect.Height;
            ParamLists.CropAreaHeight = myRectangle.Rect.Height
                * ParamLists.swfInfo.FrameYmax / imageHeight;
        }

        private void getLittleSelectImagePoint()
        {
            txtWaterMarkX.Value = Math.Abs(myLittleRectangle.X - myRectangle.X);
            ParamLists.ImageWaterMarkX = Math.Abs(myLittleRectangle.Rect.X - imageX)
                * ParamLists.swfInfo.FrameXmax / imageWidth;
            txtWaterMarkY.Value = Math.Abs(myLittleRectangle.Y - myRectangle.Y);
            ParamLists.ImageWaterMarkY = Math.Abs(myLittleRectangle.Rect.Y - imageY)
                * ParamLists.swfInfo.FrameYmax / imageHeight;
            txtWaterMarkWidth.Value = myLittleRectangle.Width;
            ParamLists.ImageWaterMarkWidth = myLittleRectangle.Rect.Width
                * ParamLists.swfInfo.FrameXmax / imageWidth;
            txtWaterMarkHeight.Value = myLittleRectangle.Height;
            ParamLists.ImageWaterMarkHeight = myLittleRectangle.Rect.Height
                * ParamLists.swfInfo.FrameYmax / imageHeight;
        }
        #region 按钮变动
        private void btnAddWater_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.AddExtension = true;
            fileDialog.CheckFileExists = true;
            fileDialog.CheckPathExists = true;
            fileDialog.Filter = "Image Files(*.png;*.jpg;*.bmp;*.gif)|*.png;*.jpg;*.bmp;*.gif";
            fileDialog.FilterIndex = 5;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                txtWaterMark.Text = fileDialog.FileName;
                ParamLists.ImageWaterMarkPath = fileDialog.FileName;

                Trans_trackBarEx.CurrentValue = 255;
                ParamLists.ImageWaterMarkTrans = (float)Math.Abs(Trans_trackBarEx.CurrentValue) / 255;
                int tempWidth = myRectangle.Width > 80 ? 80 : myRectangle.Width;
                int tempHeight = myRectangle.Height > 80 ? 80 : myRectangle.Height;
                myLittleRectangle.Initialize(myRectangle.X, myRectangle.Y, tempWidth, tempHeight);
                myRectangle.MinWidth = tempWidth;
                myRectangle.MinHeight = tempHeight;

                if (ImageWater != null) ImageWater.Dispose();
                ImageWater = Image.FromFile(ParamLists.ImageWaterMarkPath);

                txtWaterMarkHeight.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
                txtWaterMarkWidth.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
                txtWaterMarkX.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
                txtWaterMarkY.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
                SuoDingWater_Btn.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
                Trans_trackBarEx.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
                SuoDingWater_Btn.ButtonState = "Change"; SuoDingWater_Btn_Click(null, null);
                PicShow.Invalidate();
            }
        }
        private void AddWaterMark_Btn_Click(object sender, EventArgs e)
        {
            if (AddWaterMark_Btn.ButtonState == "Normal" || AddWaterMark_Btn.ButtonState == null)
            {
                AddWaterMark_Btn.ButtonState = "Change";
                ElementObject element = new ElementObject();
                element.IsChange = true;
                element.ActiveFrm = this;
                element.SetConSkinProChange(AddWaterMark_Btn);
                IsAddWaterMark = true;
            }
            else
            {
                AddWaterMark_Btn.ButtonState = "Normal";
                ElementObject element = new ElementObject();
                element.IsChange = true;
                element.ActiveFrm = this;
                element.SetConSkinProChange(AddWaterMark_Btn);
                IsAddWaterMark = false;
                ParamLists.flashplayerParams.logo_deal = 0;
            }
            PicShow.Invalidate();
            #region 与水印相关
            txtWaterMark.Enabled = IsAddWaterMark;
            txtWaterMarkHeight.Enabled = IsAddWaterMark;
            txtWaterMarkWidth.Enabled = IsAddWaterMark;
            txtWaterMarkX.Enabled = IsAddWaterMark;
            txtWaterMarkY.Enabled = IsAddWaterMark;
            WaterX_Btn.Enabled = IsAddWaterMark;
            WaterXDown_btn.Enabled = IsAddWaterMark;
            WaterYDown_Btn.Enabled = IsAddWaterMark;
            WaterYUp_Btn.Enabled = IsAddWaterMark;
            WaterHDown_Btn.Enabled = IsAddWaterMark;
            WaterHUp_Btn.Enabled = IsAddWaterMark;
            WaterWUp_Btn.Enabled = IsAddWaterMark;
            WaterWDown_Btn.Enabled = IsAddWaterMark;
            Improt_Btn.Enabled = IsAddWaterMark;

            SuoDingWater_Btn.Enabled = IsAddWaterMark;
            Trans_trackBarEx.Enabled = IsAddWaterMark;
            #endregion
        }
        private void cbAddWaterMark_CheckedChanged(object sender, EventArgs e)
        {
            IsAddWaterMark = cbAddWaterMark.Checked;
            if (!IsAddWaterMark)
            {
                ParamLists.flashplayerParams.logo_deal = 0;

                ParamLists.ImageWaterMarkPath = string.Empty;
                Trans_trackBarEx.CurrentValue = 255;
                ParamLists.ImageWaterMarkTrans = (float)Math.Abs(Trans_trackBarEx.CurrentValue) / 255;
                txtWaterMark.Text = string.Empty;
                myLittleRectangle.Initialize(myRectangle.X, myRectangle.Y, 0, 0);
                txtWaterMarkX.Value = 0;
                txtWaterMarkY.Value = 0;
                txtWaterMarkWidth.Value = 0;
                txtWaterMarkHeight.Value = 0;
            }
            PicShow.Invalidate();
            #region 与水印相关
            txtWaterMark.Enabled = IsAddWaterMark;
            Improt_Btn.Enabled = IsAddWaterMark;
            txtWaterMarkHeight.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
            txtWaterMarkWidth.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
            txtWaterMarkX.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
            txtWaterMarkY.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
            SuoDingWater_Btn.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
            Trans_trackBarEx.Enabled = !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
            #endregion
        }
        #endregion
        #region 索选的效验函数
        /// <summary>
        /// 小的选区选区范围校验
        /// </summary>
        /// <param name="e"></param>
        private bool CheckSelectImageScopeLittle(MouseEventArgs e)
        {
            bool isOk = true;
            int curX = myLittleRectangle.X + e.X - moveModeDownPointLittle.X;
            int curY = myLittleRectangle.Y + e.Y - moveModeDownPointLittle.Y;
            Rectangle rect = new Rectangle(curX, curY, myLittleRectangle.Width, myLittleRectangle.Height);
            if (myLittleRectangle.X == myRectangle.X &&
                myLittleRectangle.Y == myRectangle.Y &&
                myLittleRectangle.Width == myRectangle.Width &&
                myLittleRectangle.Height == myRectangle.Height)
            {
                isOk = false;
                return isOk;
            }
            if (!myRectangle.Rect.Contains(rect))
            {
                isOk = false;
                return isOk;
            }
            myLittleRectangle.X = myLittleRectangle.X + e.X - moveModeDownPointLittle.X;
            myLittleRectangle.Y = myLittleRectangle.Y + e.Y - moveModeDownPointLittle.Y;
            return isOk;
        }
        /// <summary>
        /// 选区范围校验
        /// </summary>
        /// <param name="e"></param>
        private bool CheckSelectImageScope(MouseEventArgs e)
        {
            bool isOk = true;
            int curX = myRectangle.X + e.X - moveModeDownPoint.X;
            int curY = myRectangle.Y + e.Y - moveModeDownPoint.Y;
            Rectangle rect = new Rectangle(curX, curY, myRectangle.Width, myRectangle.Height);
            if (myRectangle.X == imageX &&
                myRectangle.Y == imageY &&
                myRectangle.Width == imageWidth &&
                myRectangle.Height == imageHeight)
            {
                isOk = false;
                return isOk;
            }
            if (!imageRect.Contains(rect))
            {
                isOk = false;
                return isOk;
            }
            myRectangle.X = myRectangle.X + e.X - moveModeDownPoint.X;
            myRectangle.Y = myRectangle.Y + e.Y - moveModeDownPoint.Y;

            myLittleRectangle.X = myLittleRectangle.X + e.X - moveModeDownPoint.X;
            myLittleRectangle.Y = myLittleRectangle.Y + e.Y - moveModeDownPoint.Y;
            return isOk;
        }

        /// <summary>
        /// 小图生成区的选区范围校验
        /// </summary>
        /// <param name="e"></param>
        private bool CheckLittlesSelectImageScope(MouseEventArgs e)
        {
            bool isOk = true;
            if (picWater.Location.X == myRectangle.X &&
                picWater.Location.Y == myRectangle.Y &&
                picWater.Width == myRectangle.Width &&
                picWater.Height == myRectangle.Height)
            {
                isOk = false;
                return isOk;
            }
            if (picWater.Location.X < myRectangle.X || picWater.Location.Y < myRectangle.Y)
            {
                picWater.Location = new Point(picWater.Location.X < myRectangle.X ? myRectangle.X : picWater.Location.X, picWater.Location.Y < myRectangle.Y ? myRectangle.Y : picWater.Location.Y);
            }
            else if (picWater.Location.X + picWater.Width > myRectangle.X + myRectangle.Width || picWater.Location.Y < myRectangle.Y)
            {
                picWater.Location = new Point(picWater.Location.X + picWater.Width > myRectangle.X + myRectangle.Width ? Math.Abs(myRectangle.X + myRectangle.Width - picWater.Width) : picWater.Location.X, picWater.Location.Y < myRectangle.Y ? myRectangle.Y : picWater.Location.Y);
            }
            else if (picWater.Location.X < myRectangle.X || picWater.Location.Y + picWater.Height > myRectangle.Y + myRectangle.Height)
            {
                picWater.Location = new Point(picWater.Location.X < myRectangle.X ? myRectangle.X : picWater.Location.X, picWater.Location.Y + picWater.Height > myRectangle.Y + myRectangle.Height ? Math.Abs(myRectangle.Y + myRectangle.Height - picWater.Height) : picWater.Location.Y);
            }
            else if (picWater.Location.X + picWater.Width > myRectangle.X + myRectangle.Width || picWater.Location.Y + picWater.Height > myRectangle.Y + myRectangle.Height)
            {
                picWater.Location = new Point(picWater.Location.X + picWater.Width > myRectangle.X + myRectangle.Width ? Math.Abs(myRectangle.X + myRectangle.Width - picWater.Width) : picWater.Location.X, picWater.Location.Y + picWater.Height > myRectangle.Y + myRectangle.Height ? Math.Abs(myRectangle.Y + myRectangle.Height - picWater.Height) : picWater.Location.Y);
            }
            else
                picWater.Location = new System.Drawing.Point(myLittleRectangle.X + e.X - moveModeDownPoint.X + picWater.Location.X, myLittleRectangle.Y + e.Y - moveModeDownPoint.Y + picWater.Location.Y);
            return isOk;
        }

        private void setWaterMarkWidthAndHeight()
        {
            if (picWater.Width > ParamLists.CropAreaWidth)
            {
                picWater.Width = ParamLists.CropAreaWidth;
            }
            if (picWater.Height > ParamLists.CropAreaHeight)
            {
                picWater.Height = ParamLists.CropAreaHeight;
            }
        }
        private void trackBarPic1_TrackValueChange(int currentValue)
        {
            ParamLists.ImageWaterMarkTrans = (float)Math.Abs(currentValue) / 255;
            PicShow.Invalidate();
        }

        private void DrawAlpha(Graphics g, System.Drawing.Image barImage,
            Rectangle rect, float transp)
        {
            System.Drawing.Imaging.ImageAttributes imageAttributes =
                  new System.Drawing.Imaging.ImageAttributes();
            System.Drawing.Imaging.ColorMap colorMap =
                  new System.Drawing.Imaging.ColorMap();
            colorMap.OldColor = Color.FromArgb(255, 0, 255, 0);
            colorMap.NewColor = ParamLists.ImageWaterMarkBack;
            System.Drawing.Imaging.ColorMap[] remapTable = {colorMap};
            imageAttributes.SetRemapTable(remapTable,
                  System.Drawing.Imaging.ColorAdjustType.Bitmap);
            float[][] colorMatrixElements = {
                    new float[] {1, 0, 0 , 0, 0},
                    new float[] {0, 1, 0 , 0, 0},
                    new float[] {0, 0, 1, 0, 0},
                    new float[] {0, 0, 0, transp, 0},
                    new float[] {0, 0, 0, 0, 1}};
            System.Drawing.Imaging.ColorMatrix wmColorMatrix =
                  new System.Drawing.Imaging.ColorMatrix(colorMatrixElements);
            imageAttributes.SetColorMatrix(wmColorMatrix,
                  System.Drawing.Imaging.ColorMatrixFlag.Default,
                  System.Drawing.Imaging.ColorAdjustType.Bitmap);
            // Draw the watermark using the  ImageAttributes.
            g.DrawImage(barImage, rect, 0, 0, barImage.Width, barImage.Height,
                  GraphicsUnit.Pixel, imageAttributes);
        }
        #endregion
        #endregion
        #region 处理消息
   /// <summary>
        /// 使窗体右键事件可应用到自身和子窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void From_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                WindowsSendMessage.TAGWINDOWSMESSAGE sendMessage = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                sendMessage.ControlName = null;
                sendMessage.ControlType = null;
                sendMessage.FormName = Text;
                sendMessage.FormHandle = WindowsSendMessage.FindWindow(null, Text);
                WindowsSendMessage.SendCopyData(
                WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"),
                1900,
                UtilityHelper.StructToBytes(sendMessage));
            }
        }

        /// <summary>
        /// 使窗体上的控件右键事件可应用到自身和子窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                string controlType = sender.GetType().Name;
                string controlName = string.Empty;

                Fun.getControlInfo(controlType, sender, out controlName);

                WindowsSendMessage.TAGWINDOWSMESSAGE sendMessage = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                sendMessage.ControlName = controlName;
                sendMessage.ControlType = controlType;
                sendMessage.FormName = Text;
                sendMessage.FormHandle = WindowsSendMessage.FindWindow(null, Text);
                WindowsSendMessage.SendCopyData(
                 WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"),
                 1900,
                 UtilityHelper.StructToBytes(sendMessage));
            }
        }
        /// <summary>
        /// 捕捉窗体所有消息处理
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x0085: // WM_NCPAINT
                    break;
                case 0x00A3: // WM_NCLBUTTONDBLCLK
                    m.Result = IntPtr.Zero;
                    break;
                case 0x0086: // WM_NCACTIVATE
                    if (m.WParam == IntPtr.Zero)
                    {
                        m.Result = new IntPtr(1);
                    }
                    break;
                case 0x0083: // WM_NCCALCSIZE
                    break;
                case 0x0084: // WM_NCHITTEST
                    WM_NCHITTEST(ref m);
                    break;
                case 1544: // 切换语言
                    Fun fun = new Fun();//多语言函数
                    fun.SetRangFrm(this);
                    ElementObject ele = new ElementObject();
                    ele.CurrLangStr = "en_us";
                    ele.ActiveFrm = this;
                    fun.ChangLang(this, "");
                    break;
                case 0x0005: // WM_SIZE
                    if (m.WParam.ToInt32() == 1) // SIZE_MINIMIZED
                    {
                        Opacity = 0;
                    }
                    else
                    {
                        timerOpacity.Start();
                    }
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }
        /// <summary>
        /// 重创窗口响应函数
        /// </summary>
        /// <param name="m"> 窗口的消息.</param>
        private void WM_NCHITTEST(ref Message m)
        {
            int lparam = m.LParam.ToInt32();

            Point p = new Point(Win32.LOWORD(lparam), Win32.HIWORD(lparam));
            p = PointToClient(p);

            if (_IsResize)
            {
                if (p.X <= 8)
                {
                    if (p.Y <= 8)
                    {
                        m.Result = new IntPtr((int)Win32.HitTest.TopLeft);
                    }
                    else if (p.Y >= Height - 8)
                    {
                        m.Result = new IntPtr((int)Win32.HitTest.BottomLeft);
                    }
                    else
                    {
                        m.Result = new IntPtr((int)Win32.HitTest.Left);
                    }
                }
                else if (p.X >= Width - 8)
                {
                    if (p.Y <= 8)
                    {
                        m.Result = new IntPtr((int)Win32.HitTest.TopRight);
                    }
                    else if (p.Y >= Height - 8)
                    {
                        m.Result = new IntPtr((int)Win32.HitTest.BottomRight);
                    }
                    else
                    {
                        m.Result = new IntPtr((int)Win32.HitTest.Right);
                    }
                }
                else if (p.Y <= 8)
                {
                    m.Result = new IntPtr((int)Win32.HitTest.Top);
                }
                else if (p.Y >= Height - 8)
                {
                    m.Result = new IntPtr((int)Win32.HitTest.Bottom);
                }
                else
                {
                    m.Result = new IntPtr((int)Win32.HitTest.Caption);
                }
            }
            else
            {
                m.Result = new IntPtr((int)Win32.HitTest.Caption);
            }
        }
        #endregion

        #region 确认OK_Btn
        /// <summary>
        /// 裁剪窗体的 确定按钮（给objframequency传XY坐标，)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OK_Btn_Click(object sender, EventArgs e)
        {
            ParamLists.CropAreaX = ParamLists.CropAreaX == 0 ? 0 : ParamLists.CropAreaX - 1;
            //给avcPlaySWF_Pro全局变量传入需要裁剪的值
            ParamLists.flashplayerParams.crop_x = ParamLists.CropAreaX;
            ParamLists.flashplayerParams.crop_y = ParamLists.CropAreaY;
            ParamLists.flashplayerParams.crop_width = ParamLists.CropAreaWidth;
            ParamLists.flashplayerParams.crop_height = ParamLists.CropAreaHeight;
            ParamLists.flashplayerParams.hwndParent = objFrequency.FlashPlayer_Panel.Handle;
            if (!string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath) && IsAddWaterMark)
            {
                ParamLists.flashplayerParams.logo_alpha = Trans_trackBarEx.CurrentValue;
                ParamLists.flashplayerParams.logo_deal = 1;
                ParamLists.flashplayerParams.logo_file = ParamLists.ImageWaterMarkPath;
                ParamLists.flashplayerParams.logo_height = ParamLists.ImageWaterMarkHeight;
                ParamLists.flashplayerParams.logo_width = ParamLists.ImageWaterMarkWidth;
                ParamLists.flashplayerParams.logo_x = ParamLists.ImageWaterMarkX;
                ParamLists.flashplayerParams.logo_y = ParamLists.ImageWaterMarkY;
            }

            int iSize = System.Runtime.InteropServices.Marshal.SizeOf(ParamLists.flashplayerParams);

            //封装播放参数
            IntPtr paramsPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(iSize);
            System.Runtime.InteropServices.Marshal.StructureToPtr(ParamLists.flashplayerParams, paramsPtr, false);

            #region 重新播放该swf
            //释放之前的
            NativeMethods.flashplayer_release();

            int iRet = NativeMethods.flashplayer_new(paramsPtr);
            if (iRet != 0)
            {
                MsgBox.Show("Information", "Flash failed to play, try again.", 1);
            }
            objFrequency.IsNewCrop = true;
            UtilityHelper.FreeStructure(ParamLists.flashPtr, typeof(daltavik.Utility.XSwfPlayerDef.FLASHPLAYERPARAMS));
            ParamLists.flashPtr = paramsPtr;
            objFrequency.objcrop.Close();
            objFrequency.Show();
            objFrequency.Scoll_timer.Start();
            objFrequency.Play_Btn.Visible = false;
            objFrequency.Pause_Btn.Visible = true;
            objFrequency.NewFlashPley = paramsPtr;
            #endregion
        }
        #endregion
        #region 取消Cancel_Btn按钮
        private void Cancel_Btn_Click(object sender, EventArgs e)
        {
            objFrequency.objcrop.Close();
            Opacity = 0;
            objFrequency.Visible = true;
            objFrequency.Scoll_timer.Start();
        }
        #endregion
        #region 区域事件
        #region 更新Value值
        private void txtAreaX_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtAreaX.Value) + imageX + myRectangle.Width >= imageX + imageWidth)
            { txtAreaX.Value = myRectangle.X - imageX; return; }
            myRectangle.X = Convert.ToInt32(txtAreaX.Value) + imageX;
            PicShow.Invalidate();
        }
        private void txtAreaY_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtAreaY.Value) + imageY + myRectangle.Height >= imageY + imageHeight)
            { txtAreaY.Value = myRectangle.Y - imageY; return; }
            myRectangle.Y = Convert.ToInt32(txtAreaY.Value) + imageY;
            PicShow.Invalidate();
        }
        private void txtAreaWidth_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtAreaX.Value) + Convert.ToInt32(txtAreaWidth.Value) > imageWidth
                || (myRectangle.IsRadioPaint && myRectangle.Y + Convert.ToInt32(txtAreaWidth.Value) / myRectangle.RadioScaling > imageY + imageHeight)
                || (IsAddWaterMark && myRectangle.X + Convert.ToInt32(txtAreaWidth.Value) <= myLittleRectangle.X + myLittleRectangle.Width
                || (IsAddWaterMark && myRectangle.IsRadioPaint && myRectangle.Y + Convert.ToInt32(txtAreaWidth.Value) / myRectangle.RadioScaling <= myLittleRectangle.Y + myLittleRectangle.Height)))
            { txtAreaWidth.Value = myRectangle.Width; return; }
            myRectangle.Width = Convert.ToInt32(txtAreaWidth.Value);
            if (myRectangle.IsRadioPaint
                && !myRectangle.MouseOnLeftTop
                && !myRectangle.MouseOnLeftBottom
                && !myRectangle.MouseOnRightBottom
                && !myRectangle.MouseOnRightTop)
            {
                myRectangle.Height = Convert.ToInt32(myRectangle.Width / myRectangle.RadioScaling);
                txtAreaHeight.Value = myRectangle.Height;
            }
            PicShow.Invalidate();
        }
        private void txtAreaHeight_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtAreaY.Value) + Convert.ToInt32(txtAreaHeight.Value) > imageHeight
                || (myRectangle.IsRadioPaint && myRectangle.X + Convert.ToInt32(txtAreaHeight.Value) * myRectangle.RadioScaling > imageX + imageWidth)
                || (IsAddWaterMark && myRectangle.Y + Convert.ToInt32(txtAreaHeight.Value) <= myLittleRectangle.Y + myLittleRectangle.Height
                || (IsAddWaterMark && myRectangle.IsRadioPaint && myRectangle.X + Convert.ToInt32(txtAreaHeight.Value) * myRectangle.RadioScaling <= myLittleRectangle.X + myLittleRectangle.Width)))
            { txtAreaHeight.Value = myRectangle.Height; return; }
            myRectangle.Height = Convert.ToInt32(txtAreaHeight.Value);
            if (myRectangle.IsRadioPaint
                && !myRectangle.MouseOnLeftTop
                && !myRectangle.MouseOnLeftBottom
                && !myRectangle.MouseOnRightBottom
                && !myRectangle.MouseOnRightTop)
            {
                myRectangle.Width = Convert.ToInt32(myRectangle.Height * myRectangle.RadioScaling);
                txtAreaWidth.Value = myRectangle.Width;
            }
            PicShow.Invalidate();
        }
        private void txtWaterMarkX_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtWaterMarkX.Value) + myLittleRectangle.Width >= myRectangle.Width)
            { txtWaterMarkX.Value = myLittleRectangle.X - myRectangle.X; return; }
            myLittleRectangle.X = Convert.ToInt32(txtWaterMarkX.Value) + myRectangle.X;
            PicShow.Invalidate();
        }
        private void txtWaterMarkY_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtWaterMarkY.Value) + myLittleRectangle.Height >= myRectangle.Height)
            { txtWaterMarkY.Value = myLittleRectangle.Y - myRectangle.Y; return; }
            myLittleRectangle.Y = Convert.ToInt32(txtWaterMarkY.Value) + myRectangle.Y;
            PicShow.Invalidate();
        }
        private void txtWaterMarkWidth_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtWaterMarkX.Value) + Convert.ToInt32(txtWaterMarkWidth.Value) > myRectangle.Width
                || (myLittleRectangle.IsRadioPaint && myLittleRectangle.Y + Convert.ToInt32(txtWaterMarkWidth.Value) / myLittleRectangle.RadioScaling > myRectangle.Y + myRectangle.Height))
            { txtWaterMarkWidth.Value = myLittleRectangle.Width; return; }
            myLittleRectangle.Width = Convert.ToInt32(txtWaterMarkWidth.Value);
            if (myLittleRectangle.IsRadioPaint
                && !myLittleRectangle.MouseOnLeftTop
                && !myLittleRectangle.MouseOnLeftBottom
                && !myLittleRectangle.MouseOnRightBottom
                && !myLittleRectangle.MouseOnRightTop)
            {
                myLittleRectangle.Height = Convert.ToInt32(myLittleRectangle.Width / myLittleRectangle.RadioScaling);
                txtWaterMarkHeight.Value = myLittleRectangle.Height;
            }
            PicShow.Invalidate();
        }
        private void txtWaterMarkHeight_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtWaterMarkY.Value) + Convert.ToInt32(txtWaterMarkHeight.Value) > myRectangle.Height
                || (myLittleRectangle.IsRadioPaint && myLittleRectangle.X + Convert.ToInt32(txtWaterMarkHeight.Value) * myLittleRectangle.RadioScaling > myRectangle.X + myRectangle.Width))
            { txtWaterMarkHeight.Value = myLittleRectangle.Height; return; }
            myLittleRectangle.Height = Convert.ToInt32(txtWaterMarkHeight.Value);
            if (myLittleRectangle.IsRadioPaint
                && !myLittleRectangle.MouseOnLeftTop
                && !myLittleRectangle.MouseOnLeftBottom
                && !myLittleRectangle.MouseOnRightBottom
                && !myLittleRectangle.MouseOnRightTop)
            {
                myLittleRectangle.Width = Convert.ToInt32(myLittleRectangle.Height * myLittleRectangle.RadioScaling);
                txtWaterMarkWidth.Value = myLittleRectangle.Width;
            }
            PicShow.Invalidate();
        }
        #endregion
        #region 添加减去事件
        private void CropXUp_Btn_Click(object sender, EventArgs e)
        {
            if (myRectangle.X + myRectangle.Width == imageX + imageWidth) return;
            txtAreaX.UpButton();
            PicShow.Invalidate();
        }

        private void CropXDown_Btn_Click(object sender, EventArgs e)
        {
            if (myRectangle.X == imageX) return;
            txtAreaX.DownButton();
            PicShow.Invalidate();
        }

        private void CropYUp_Btn_Click(object sender, EventArgs e)
        {
            if (myRectangle.Y + myRectangle.Height == imageY + imageHeight) return;
            txtAreaY.UpButton();
            PicShow.Invalidate();
        }

        private void CropYDown_Btn_Click(object sender, EventArgs e)
        {
            if (myRectangle.Y == imageY) return;
            txtAreaY.DownButton();
            PicShow.Invalidate();
        }

        private void CropWUp_Btn_Click(object sender, EventArgs e)
        {
            if (myRectangle.X + myRectangle.Width == imageX + imageWidth) return;
            txtAreaWidth.UpButton();
            PicShow.Invalidate();
        }

        private void CropWDown_Btn_Click(object sender, EventArgs e)
        {
            if (myRectangle.X == imageX) return;
            txtAreaWidth.DownButton();
            PicShow.Invalidate();
        }

        private void CropHUp_Btn_Click(object sender, EventArgs e)
        {
            if (myRectangle.Y + myRectangle.Height == imageY + imageHeight) return;
            txtAreaHeight.UpButton();
            PicShow.Invalidate();
        }

        private void CropHDown_Btn_Click(object sender, EventArgs e)
        {
            if (myRectangle.Y == imageY) return;
            txtAreaHeight.DownButton();
            PicShow.Invalidate();
        }

        private void WaterXDown_btn_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtWaterMarkX.Text) + myRectangle.X == myRectangle.X) return;
            txtWaterMarkX.DownButton();
            PicShow.Invalidate();
        }

        private void WaterX_Btn_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtWaterMarkX.Text) + myRectangle.X + myLittleRectangle.Width == myRectangle.X + myRectangle.Width) return;
            txtWaterMarkX.UpButton();
            PicShow.Invalidate();
        }

        private void WaterYUp_Btn_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtWaterMarkY.Text) + myRectangle.Y + myLittleRectangle.Height == myRectangle.Y + myRectangle.Height) return;
            txtWaterMarkY.UpButton();
            PicShow.Invalidate();
        }

        private void WaterYDown_Btn_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtWaterMarkY.Text) + myRectangle.Y == myRectangle.Y) return;
            txtWaterMarkY.DownButton();
            PicShow.Invalidate();
        }

        private void WaterWUp_Btn_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtWaterMarkX.Text) + myLittleRectangle.Width == myRectangle.Width) return;
            txtWaterMarkWidth.UpButton();
            PicShow.Invalidate();
        }

        private void WaterWDown_Btn_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtWaterMarkX.Text) + myLittleRectangle.Width == myRectangle.Width) return;
            txtWaterMarkWidth.DownButton();
            PicShow.Invalidate();
        }

        private void WaterHUp_Btn_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtWaterMarkY.Text) + myLittleRectangle.Height == myRectangle.Height) return;
            txtWaterMarkHeight.UpButton();
            PicShow.Invalidate();
        }

        private void WaterHDown_Btn_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtWaterMarkY.Text) + myLittleRectangle.Height == myRectangle.Height) return;
            txtWaterMarkHeight.DownButton();
            PicShow.Invalidate();
        }
        private void AddText(TextBox txt)
        {
            if (!string.IsNullOrEmpty(txt.Text))
            {
                txt.Text = Convert.ToString(Convert.ToInt32(txt.Text) + 1);
            }
        }
        private void MinText(TextBox txt)
        {
            if (!string.IsNullOrEmpty(txt.Text))
            {

                txt.Text = Convert.ToString(Convert.ToInt32(txt.Text) - 1);
            }
        }
        #endregion
        #region 锁定事件
        private void SuoDing_Btn_Click(object sender, EventArgs e)
        {
            if (SuoDing_Btn.ButtonState == "Normal" || SuoDing_Btn.ButtonState == null)
            {
                SuoDing_Btn.ButtonState = "Change";
                ElementObject element = new ElementObject();
                element.IsChange = true;
                element.ActiveFrm = this;
                element.SetConSkinProChange(SuoDing_Btn);
                myRectangle.IsRadioPaint = true;
                myRectangle.RadioScaling = Convert.ToDouble(txtAreaWidth.Text) / Convert.ToDouble(txtAreaHeight.Text);
            }
            else
            {
                SuoDing_Btn.ButtonState = "Normal";
                ElementObject element = new ElementObject();
                element.IsChange = true;
                element.ActiveFrm = this;
                element.SetConSkinProChange(SuoDing_Btn);
                myRectangle.IsRadioPaint = false;
            }
        }
        private void SuoDingWater_Btn_Click(object sender, EventArgs e)
        {
            if (SuoDingWater_Btn.ButtonState == "Normal" || SuoDingWater_Btn.ButtonState == null)
            {
                SuoDingWater_Btn.ButtonState = "Change";
                ElementObject element = new ElementObject();
                element.IsChange = true;
                element.ActiveFrm = this;
                element.SetConSkinProChange(SuoDingWater_Btn);
                myLittleRectangle.IsRadioPaint = true;
                if (!string.IsNullOrEmpty(txtWaterMarkWidth.Text))
                {
                    myLittleRectangle.RadioScaling = Convert.ToDouble(txtWaterMarkWidth.Text) / Convert.ToDouble(txtWaterMarkHeight.Text);
                }
            }
            else
            {
                SuoDingWater_Btn.ButtonState = "Normal";
                ElementObject element = new ElementObject();
                element.IsChange = true;
                element.ActiveFrm = this;
                element.SetConSkinProChange(SuoDingWater_Btn);
                myLittleRectangle.IsRadioPaint = false;
            }
        }
        #endregion

        private void timerOpacity_Tick(object sender, EventArgs e)
        {
            Opacity = 1;
            timerOpacity.Stop();
        }
        #endregion

        /// <summary>
        /// 判断是否有拉伸
        /// </summary>
        /// <returns></returns>
        private bool IsLittleRect()
        {
            bool result = false;
            if (myLittleRectangle.MyCursor == Cursors.SizeAll
                && myRectangle.MyCursor == Cursors.SizeAll)
            {
                result = true;
            }
            if (myLittleRectangle.MyCursor == Cursors.SizeNWSE
                || myLittleRectangle.MyCursor == Cursors.SizeWE
                || myLittleRectangle.MyCursor == Cursors.SizeNESW
                || myLittleRectangle.MyCursor == Cursors.SizeNS)
            {
                result = true;
            }
            return result;
        }

        #region 这些是切换显示的
        private void Crop_IB_Click(object sender, EventArgs e)
        {
            setCropOrWatermark(true);

        }
        private void WaterMaker_IB_Click(object sender, EventArgs e)
        {
            setCropOrWatermark(false);

        }
        private void Crop_IB_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Crop_IB_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
        private void setCropOrWatermark(bool isCrop)
        {
            if (isCrop)
            {
                Crop_IB.NormalImage = Resources.tabCrop_03;
                Crop_IB.HoverImage = Resources.tabCrop_03;
                Crop_IB.UpImage = Resources.tabCrop_03;
                Crop_IB.DownImage = Resources.tabCrop_03;

                WaterMaker_IB.NormalImage = Resources.tabWater_01;
                WaterMaker_IB.HoverImage = Resources.tabWater_01;
                WaterMaker_IB.UpImage = Resources.tabWater_01;
                WaterMaker_IB.DownImage = Resources.tabWater_01;

                AreaX_Label.Visible = true;
                AreaY_Label.Visible = true;
                AreaWidth_Label.Visible = true;
                AreaHeight_Label.Visible = true;

                txtAreaX.Visible = true;
                txtAreaY.Visible = true;
                txtAreaWidth.Visible = true;
                txtAreaHeight.Visible = true;

                pictureBox_Crop.Visible = true;
                SuoDing_Btn.Visible = true;

                FullArea_Btn.Visible = true;

                cbAddWaterMark.Visible = false;
                Transparency_Lable.Visible = false;
                txtWaterMark.Visible = false;
                Improt_Btn.Visible = false;
                Destination_Lable.Visible = false;
                Trans_trackBarEx.Visible = false;

                txtWaterMarkX.Visible = false;
                txtWaterMarkY.Visible = false;
                txtWaterMarkWidth.Visible = false;
                txtWaterMarkHeight.Visible = false;

                WaterMarkX_Label.Visible = false;
                WaterMarkY_Label.Visible = false;
                WaterMarkWidth_Label.Visible = false;
                WaterMarkHeight_Label.Visible = false;

                pictureBox_Water.Visible = false;
                SuoDingWater_Btn.Visible = false;

                Trans_trackBarEx.Visible = false;
            }
            else
            {
                Crop_IB.NormalImage = Resources.tabCrop_01;
                Crop_IB.HoverImage = Resources.tabCrop_01;
                Crop_IB.UpImage = Resources.tabCrop_01;
                Crop_IB.DownImage = Resources.tabCrop_01;

                WaterMaker_IB.NormalImage = Resources.tabWater_03;
                WaterMaker_IB.HoverImage = Resources.tabWater_03;
                WaterMaker_IB.UpImage = Resources.tabWater_03;
                WaterMaker_IB.DownImage = Resources.tabWater_03;

                AreaX_Label.Visible = false;
                AreaY_Label.Visible = false;
                AreaWidth_Label.Visible = false;
                AreaHeight_Label.Visible = false;

                txtAreaX.Visible = false;
                txtAreaY.Visible = false;
                txtAreaWidth.Visible = false;
                txtAreaHeight.Visible = false;

                pictureBox_Crop.Visible = false;
                SuoDing_Btn.Visible = false;

                FullArea_Btn.Visible = false;

                cbAddWaterMark.Visible = true;
                Transparency_Lable.Visible = true;
                txtWaterMark.Visible = true;
                Improt_Btn.Visible = true;
                Destination_Lable.Visible = true;
                Trans_trackBarEx.Visible = true;

                txtWaterMarkX.Visible = true;
                txtWaterMarkY.Visible = true;
                txtWaterMarkWidth.Visible = true;
                txtWaterMarkHeight.Visible = true;

                WaterMarkX_Label.Visible = true;
                WaterMarkY_Label.Visible = true;
                WaterMarkWidth_Label.Visible = true;
                WaterMarkHeight_Label.Visible = true;

                pictureBox_Water.Visible = true;
                SuoDingWater_Btn.Visible = true;

                Trans_trackBarEx.Visible = true;
            }
        }
        #endregion
    }
}
