/*
 * Loads a Flash movie chosen by the user into a native player that renders inside
 * FlashPlayer_Panel, shows the movie's header data, and drives play, pause, stop and seeking on
 * it. CreatNewFlash reads the header with get_swf_info, packs the player settings into unmanaged
 * memory and keeps that pointer, so Play_Btn_Click and isEnble can start the player again after a
 * stop or after returning from another form. A one-second timer polls the player's frame number
 * into the progress bar, and dragging the bar seeks to a frame. The crop, grab and option forms
 * are shown modally while this form is hidden and left at zero opacity; the message handler brings
 * the opacity back. A side panel owned by objFlashMsg slides 32 pixels per tick, and the hit-test
 * handler keeps it fixed to the form while the form is dragged.
 */
namespace daltavik.client
{
    using daltavik.Controls;
    using daltavik.Utility;
    using daltavik.Utility.XSwfPlayerDef;
    using daltavik.Utility.XSwfPlayerforWin;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Borderless main form. Its shape comes from a polygon region set when it is first shown. The
    /// whole client area acts as a caption, so the window can be dragged from any point that no
    /// control covers.
    /// </summary>
    public class SWFConverter : Form
    {
        /// <summary>
        /// Hit-test codes returned from WM_NCHITTEST, which tell Windows which part of the
        /// borderless window is under the cursor.
        /// </summary>
        private const int HTCAPTION = 2;
        private const int HTLEFT = 10;
        private const int HTRIGHT = 11;
        private const int HTTOP = 12;
        private const int HTTOPLEFT = 13;
        private const int HTTOPRIGHT = 14;
        private const int HTBOTTOM = 15;
        private const int HTBOTTOMLEFT = 16;
        private const int HTBOTTOMRIGHT = 17;

        private System.ComponentModel.IContainer components = null;
        public Option objOption = new Option();
        public Grab objGrab = new Grab();
        public Crop objcrop = new Crop();
        private int ScollWidth = 0;
        private string ScollDirection = "Right";
        public FlashMsg objFlashMsg = new FlashMsg();
        private Point MovePos;
        private bool IsMoveMouseDown;
        private int WindowsMoveW;
        private int WindowsMoveH;
        private string FileName = string.Empty;
        /// <summary>
        /// True while the objFlashMsg panel sits at FlashPoint. False once Split_timer_Tick has
        /// moved the panel 192 pixels to the right.
        /// </summary>
        public bool IsFold = true;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// When set, Play_Btn_Click and isEnble start a fresh player from the stored settings
        /// pointer instead of resuming. A successful start clears it.
        /// </summary>
        public bool isNewConvert;
        private Label FileName_Lable;
        private Label OutPath_Lab;
        private Label Profile_Lab;
        /// <summary>
        /// Set by Stop_Btn_Click after the native player has been released. Play_Btn_Click then has
        /// to call flashplayer_new again, because resuming no longer works.
        /// </summary>
        public bool IsStop;
        private bool isFullViewOff;
        /// <summary>
        /// Unmanaged copy of FLASHPLAYERPARAMS built in CreatNewFlash. NewFlashPley holds the same
        /// pointer, and both are passed to flashplayer_new on every restart.
        /// </summary>
        private IntPtr flashplayerParamsPtr;
        public IntPtr NewFlashPley;
        public Panel FlashPlayer_Panel;
        /// <summary>
        /// Read only by WM_NCHITTEST. When false, every point reports HTCAPTION and the edge-resize
        /// codes are never returned.
        /// </summary>
        private bool _IsResize;
        public Label FileNameValue_Lable;
        public System.Windows.Forms.Timer Scoll_timer;
        private IntPtr swfInt;
        public Label CheckFullView_Label;
        public bool IsNewCrop = false;
        public System.Windows.Forms.Timer Split_timer;
        public bool isNewBack = false;
        public ToolStripMenuItem registToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private ToolStripMenuItem supportToolStripMenuItem1;
        private ToolStripMenuItem homepageToolStripMenuItem;
        private ToolStripMenuItem updateProductToolStripMenuItem1;
        private ToolStripMenuItem aboutToolStripMenuItem1;
        private ToolStripMenuItem purchaseToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ImageButton GrapFile_Btn;
        private ImageButton AddFile_Btn;
        private ImageButton Menu_Btn;
        private ImageButton Min_Btn;
        private ImageButton Exit_Btn;
        private ImageButton Crop_Btn;
        public ImageButton Play_Btn;
        public ImageButton Pause_Btn;
        public ImageButton Stop_Btn;
        private ImageButton Next_Btn;
        public ImageButton CheckFullView_Btn;
        private System.Windows.Forms.Timer Progress_Timer;
        private daltavik.Controls.ProgressBar progressBar;
        public Label FrameRateValue_Lable;
        private Label FrameRate_Lable;
        public Label TotalLengthValue_Lable;
        public Label SizeValue_Lable;
        private Label TotalLength_Lable;
        private Label Size_Lable;
        public Label VersionValue_Lable;
        private Label Version_Lable;
        private ImageButton Regeist_IB;
        private ImageButton Buy_IB;
        /// <summary>
        /// Client point where objFlashMsg is placed while folded. Unfolded, it sits 192 pixels to
        /// the right of this point on screen.
        /// </summary>
        private Point FlashPoint = new Point(417, 81);

        /// <summary>
        /// The order matters: the designer builds the controls first, then styles, language and
        /// layout are applied, and isEnble runs last, once every button it touches exists.
        /// </summary>
        public SWFConverter()
        {
            this.InitializeComponent();
            // Keeps the window invisible until the message handler's Scoll_timer path sets Opacity
            // back to 1.
            base.Opacity = 0.0;
            base.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            base.SetStyle(ControlStyles.DoubleBuffer, true);
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            base.UpdateStyles();
            // Takes icon index 0 from the running executable, so the window icon matches the
            // file's icon.
            base.Icon = System.Drawing.Icon.FromHandle(ParamLists.ExtractIcon(0, Application.ExecutablePath, 0));
            Fun fun = new Fun();
            this.MouseDown += this.From_MouseDown;
            foreach (Control c in this.Controls)
            {
                c.MouseDown += this.c_MouseDown;
            }
            fun.SetRangFrm(this);
            ElementObject ele = new ElementObject();
            ele.CurrLangStr = "en_us";
            ele.ActiveFrm = this;
            fun.ChangLang(this, "");
            this.FlashPlayer_Panel.BringToFront();
            // Overrides the designer's 7,118 position and 123x156 size with the fixed 584x360
            // playback area.
            this.FlashPlayer_Panel.Location = new Point(17, 115);
            this.FlashPlayer_Panel.Width = 584;
            this.FlashPlayer_Panel.Height = 360;
            this.CheckFullView_Btn.Visible = false;
            this.CheckFullView_Label.Visible = false;
            // This form drives objFlashMsg's slide, so the other form's timer and button are wired
            // to handlers here.
            this.objFlashMsg.Split_timer.Tick += new EventHandler(this.Split_timer_Tick);
            this.objFlashMsg.Split_Btn.Click += new EventHandler(this.Split_Btn_Click);
            this.progressBar.Enabled = false;
            // On a new instance isNewConvert and isNewBack are both false, so this puts the form
            // in its idle state with playback controls disabled.
            this.isEnble();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Flash panel accepts dropped files, Scoll_timer ticks after 1 ms,
        /// Progress_Timer ticks every 1000 ms, and the form starts borderless at zero opacity with
        /// its region applied in the Shown handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SWFConverter));
            this.FileName_Lable = new System.Windows.Forms.Label();
            this.OutPath_Lab = new System.Windows.Forms.Label();
            this.Profile_Lab = new System.Windows.Forms.Label();
            this.FileNameValue_Lable = new System.Windows.Forms.Label();
            this.Split_timer = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.homepageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateProductToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.purchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlashPlayer_Panel = new System.Windows.Forms.Panel();
            this.Scoll_timer = new System.Windows.Forms.Timer(this.components);
            this.CheckFullView_Label = new System.Windows.Forms.Label();
            this.Progress_Timer = new System.Windows.Forms.Timer(this.components);
            this.FrameRateValue_Lable = new System.Windows.Forms.Label();
            this.FrameRate_Lable = new System.Windows.Forms.Label();
            this.TotalLengthValue_Lable = new System.Windows.Forms.Label();
            this.SizeValue_Lable = new System.Windows.Forms.Label();
            this.TotalLength_Lable = new System.Windows.Forms.Label();
            this.Size_Lable = new System.Windows.Forms.Label();
            this.VersionValue_Lable = new System.Windows.Forms.Label();
            this.Version_Lable = new System.Windows.Forms.Label();
            this.Stop_Btn = new daltavik.Controls.ImageButton();
            this.progressBar = new daltavik.Controls.ProgressBar();
            this.CheckFullView_Btn = new daltavik.Controls.ImageButton();
            this.Next_Btn = new daltavik.Controls.ImageButton();
            this.Pause_Btn = new daltavik.Controls.ImageButton();
            this.Play_Btn = new daltavik.Controls.ImageButton();
            this.Crop_Btn = new daltavik.Controls.ImageButton();
            this.Exit_Btn = new daltavik.Controls.ImageButton();
            this.Min_Btn = new daltavik.Controls.ImageButton();
            this.Menu_Btn = new daltavik.Controls.ImageButton();
            this.AddFile_Btn = new daltavik.Controls.ImageButton();
            this.GrapFile_Btn = new daltavik.Controls.ImageButton();
            this.Regeist_IB = new daltavik.Controls.ImageButton();
            this.Buy_IB = new daltavik.Controls.ImageButton();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Stop_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckFullView_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Next_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pause_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Play_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Crop_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Min_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddFile_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrapFile_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Regeist_IB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Buy_IB)).BeginInit();
            this.SuspendLayout();
            // 
            // FileName_Lable
            // 
            this.FileName_Lable.AutoSize = true;
            this.FileName_Lable.BackColor = System.Drawing.Color.Transparent;
            this.FileName_Lable.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FileName_Lable.ForeColor = System.Drawing.Color.White;
            this.FileName_Lable.Location = new System.Drawing.Point(14, 57);
            this.FileName_Lable.Name = "FileName_Lable";
            this.FileName_Lable.Size = new System.Drawing.Size(65, 12);
            this.FileName_Lable.TabIndex = 2;
            this.FileName_Lable.Text = "File Name:";
            // 
            // OutPath_Lab
            // 
            this.OutPath_Lab.AutoSize = true;
            this.OutPath_Lab.BackColor = System.Drawing.Color.Transparent;
            this.OutPath_Lab.Location = new System.Drawing.Point(167, 315);
            this.OutPath_Lab.Name = "OutPath_Lab";
            this.OutPath_Lab.Size = new System.Drawing.Size(41, 12);
            this.OutPath_Lab.TabIndex = 34;
            this.OutPath_Lab.Text = "label1";
            this.OutPath_Lab.Visible = false;
            // 
            // Profile_Lab
            // 
            this.Profile_Lab.BackColor = System.Drawing.Color.Transparent;
            this.Profile_Lab.Location = new System.Drawing.Point(155, 215);
            this.Profile_Lab.Name = "Profile_Lab";
            this.Profile_Lab.Size = new System.Drawing.Size(150, 24);
            this.Profile_Lab.TabIndex = 33;
            this.Profile_Lab.Text = "Obtarex SWF Converter";
            this.Profile_Lab.Visible = false;
            // 
            // FileNameValue_Lable
            // 
            this.FileNameValue_Lable.AutoEllipsis = true;
            this.FileNameValue_Lable.BackColor = System.Drawing.Color.Transparent;
            this.FileNameValue_Lable.ForeColor = System.Drawing.Color.White;
            this.FileNameValue_Lable.Location = new System.Drawing.Point(91, 57);
            this.FileNameValue_Lable.Name = "FileNameValue_Lable";
            this.FileNameValue_Lable.Size = new System.Drawing.Size(33, 21);
            this.FileNameValue_Lable.TabIndex = 2;
            // 
            // Split_timer
            // 
            this.Split_timer.Interval = 2000;
            this.Split_timer.Tick += new System.EventHandler(this.Split_timer_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.toolStripSeparator1,
            this.purchaseToolStripMenuItem,
            this.registToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(128, 126);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.supportToolStripMenuItem1,
            this.toolStripSeparator3,
            this.homepageToolStripMenuItem,
            this.updateProductToolStripMenuItem1,
            this.aboutToolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // supportToolStripMenuItem1
            // 
            this.supportToolStripMenuItem1.Name = "supportToolStripMenuItem1";
            this.supportToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.supportToolStripMenuItem1.Text = "Support";
            this.supportToolStripMenuItem1.Click += new System.EventHandler(this.supportToolStripMenuItem1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(165, 6);
            // 
            // homepageToolStripMenuItem
            // 
            this.homepageToolStripMenuItem.Name = "homepageToolStripMenuItem";
            this.homepageToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.homepageToolStripMenuItem.Text = "Homepage";
            this.homepageToolStripMenuItem.Click += new System.EventHandler(this.homepageToolStripMenuItem_Click);
            // 
            // updateProductToolStripMenuItem1
            // 
            this.updateProductToolStripMenuItem1.Name = "updateProductToolStripMenuItem1";
            this.updateProductToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.updateProductToolStripMenuItem1.Text = "Update Product";
            this.updateProductToolStripMenuItem1.Click += new System.EventHandler(this.updateProductToolStripMenuItem1_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(124, 6);
            // 
            // purchaseToolStripMenuItem
            // 
            this.purchaseToolStripMenuItem.Name = "purchaseToolStripMenuItem";
            this.purchaseToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.purchaseToolStripMenuItem.Text = "Purchase";
            this.purchaseToolStripMenuItem.Click += new System.EventHandler(this.purchaseToolStripMenuItem_Click);
            // 
            // registToolStripMenuItem
            // 
            this.registToolStripMenuItem.Name = "registToolStripMenuItem";
            this.registToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.registToolStripMenuItem.Text = "Register";
            this.registToolStripMenuItem.Click += new System.EventHandler(this.registToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(124, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // FlashPlayer_Panel
            // 
            this.FlashPlayer_Panel.AllowDrop = true;
            this.FlashPlayer_Panel.BackColor = System.Drawing.Color.Black;
            this.FlashPlayer_Panel.Location = new System.Drawing.Point(7, 118);
            this.FlashPlayer_Panel.Name = "FlashPlayer_Panel";
            this.FlashPlayer_Panel.Size = new System.Drawing.Size(123, 156);
            this.FlashPlayer_Panel.TabIndex = 40;
            this.FlashPlayer_Panel.Visible = false;
            this.FlashPlayer_Panel.DragDrop += new System.Windows.Forms.DragEventHandler(this.FlashPlayer_Panel_DragDrop);
            this.FlashPlayer_Panel.DragEnter += new System.Windows.Forms.DragEventHandler(this.FlashPlayer_Panel_DragEnter);
            // 
            // Scoll_timer
            // 
            this.Scoll_timer.Interval = 1;
            this.Scoll_timer.Tick += new System.EventHandler(this.Scoll_timer_Tick);
            // 
            // CheckFullView_Label
            // 
            this.CheckFullView_Label.BackColor = System.Drawing.Color.Transparent;
            this.CheckFullView_Label.Location = new System.Drawing.Point(466, 517);
            this.CheckFullView_Label.Name = "CheckFullView_Label";
            this.CheckFullView_Label.Size = new System.Drawing.Size(160, 21);
            this.CheckFullView_Label.TabIndex = 44;
            this.CheckFullView_Label.Text = "Preview watermark effect";
            this.CheckFullView_Label.Click += new System.EventHandler(this.CheckFullView_Btn_Click);
            // 
            // Progress_Timer
            // 
            this.Progress_Timer.Interval = 1000;
            this.Progress_Timer.Tick += new System.EventHandler(this.Progress_Timer_Tick);
            // 
            // FrameRateValue_Lable
            // 
            this.FrameRateValue_Lable.BackColor = System.Drawing.Color.Transparent;
            this.FrameRateValue_Lable.ForeColor = System.Drawing.Color.White;
            this.FrameRateValue_Lable.Location = new System.Drawing.Point(115, 545);
            this.FrameRateValue_Lable.Name = "FrameRateValue_Lable";
            this.FrameRateValue_Lable.Size = new System.Drawing.Size(77, 12);
            this.FrameRateValue_Lable.TabIndex = 60;
            // 
            // FrameRate_Lable
            // 
            this.FrameRate_Lable.BackColor = System.Drawing.Color.Transparent;
            this.FrameRate_Lable.ForeColor = System.Drawing.Color.White;
            this.FrameRate_Lable.Location = new System.Drawing.Point(17, 545);
            this.FrameRate_Lable.Name = "FrameRate_Lable";
            this.FrameRate_Lable.Size = new System.Drawing.Size(77, 12);
            this.FrameRate_Lable.TabIndex = 61;
            this.FrameRate_Lable.Text = "Frame Rate:";
            // 
            // TotalLengthValue_Lable
            // 
            this.TotalLengthValue_Lable.BackColor = System.Drawing.Color.Transparent;
            this.TotalLengthValue_Lable.ForeColor = System.Drawing.Color.White;
            this.TotalLengthValue_Lable.Location = new System.Drawing.Point(320, 517);
            this.TotalLengthValue_Lable.Name = "TotalLengthValue_Lable";
            this.TotalLengthValue_Lable.Size = new System.Drawing.Size(89, 12);
            this.TotalLengthValue_Lable.TabIndex = 63;
            // 
            // SizeValue_Lable
            // 
            this.SizeValue_Lable.BackColor = System.Drawing.Color.Transparent;
            this.SizeValue_Lable.ForeColor = System.Drawing.Color.White;
            this.SizeValue_Lable.Location = new System.Drawing.Point(320, 545);
            this.SizeValue_Lable.Name = "SizeValue_Lable";
            this.SizeValue_Lable.Size = new System.Drawing.Size(77, 15);
            this.SizeValue_Lable.TabIndex = 64;
            // 
            // TotalLength_Lable
            // 
            this.TotalLength_Lable.BackColor = System.Drawing.Color.Transparent;
            this.TotalLength_Lable.ForeColor = System.Drawing.Color.White;
            this.TotalLength_Lable.Location = new System.Drawing.Point(230, 517);
            this.TotalLength_Lable.Name = "TotalLength_Lable";
            this.TotalLength_Lable.Size = new System.Drawing.Size(89, 12);
            this.TotalLength_Lable.TabIndex = 62;
            this.TotalLength_Lable.Text = "Total Frames:";
            // 
            // Size_Lable
            // 
            this.Size_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Size_Lable.ForeColor = System.Drawing.Color.White;
            this.Size_Lable.Location = new System.Drawing.Point(230, 545);
            this.Size_Lable.Name = "Size_Lable";
            this.Size_Lable.Size = new System.Drawing.Size(77, 12);
            this.Size_Lable.TabIndex = 65;
            this.Size_Lable.Text = "Flash Size:";
            // 
            // VersionValue_Lable
            // 
            this.VersionValue_Lable.BackColor = System.Drawing.Color.Transparent;
            this.VersionValue_Lable.ForeColor = System.Drawing.Color.White;
            this.VersionValue_Lable.Location = new System.Drawing.Point(115, 517);
            this.VersionValue_Lable.Name = "VersionValue_Lable";
            this.VersionValue_Lable.Size = new System.Drawing.Size(93, 17);
            this.VersionValue_Lable.TabIndex = 58;
            // 
            // Version_Lable
            // 
            this.Version_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Version_Lable.ForeColor = System.Drawing.Color.White;
            this.Version_Lable.Location = new System.Drawing.Point(17, 517);
            this.Version_Lable.Name = "Version_Lable";
            this.Version_Lable.Size = new System.Drawing.Size(98, 17);
            this.Version_Lable.TabIndex = 59;
            this.Version_Lable.Text = "Flash Version:";
            // 
            // Stop_Btn
            // 
            this.Stop_Btn.ButtonState = null;
            this.Stop_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Stop_Btn.DisabledImage = null;
            this.Stop_Btn.DownImage = null;
            this.Stop_Btn.HoverImage = null;
            this.Stop_Btn.Location = new System.Drawing.Point(88, 482);
            this.Stop_Btn.Name = "Stop_Btn";
            this.Stop_Btn.NormalImage = null;
            this.Stop_Btn.Size = new System.Drawing.Size(34, 28);
            this.Stop_Btn.TabIndex = 53;
            this.Stop_Btn.TabStop = false;
            this.Stop_Btn.UpImage = null;
            this.Stop_Btn.Click += new System.EventHandler(this.Stop_Btn_Click);
            // 
            // progressBar
            // 
            this.progressBar.BackColor = System.Drawing.Color.Transparent;
            this.progressBar.BtnRect = new System.Drawing.Rectangle(0, 0, 12, 12);
            this.progressBar.CurrentSecond = 0;
            this.progressBar.IsMove = false;
            this.progressBar.Location = new System.Drawing.Point(130, 490);
            this.progressBar.Name = "progressBar";
            this.progressBar.PlanBtnDown = ((System.Drawing.Bitmap)(resources.GetObject("progressBar.PlanBtnDown")));
            this.progressBar.PlanBtnNol = ((System.Drawing.Bitmap)(resources.GetObject("progressBar.PlanBtnNol")));
            this.progressBar.PlanBtnOn = ((System.Drawing.Bitmap)(resources.GetObject("progressBar.PlanBtnOn")));
            this.progressBar.PlanLeft = ((System.Drawing.Bitmap)(resources.GetObject("progressBar.PlanLeft")));
            this.progressBar.PlanMid = ((System.Drawing.Bitmap)(resources.GetObject("progressBar.PlanMid")));
            this.progressBar.PlanMidOn = ((System.Drawing.Bitmap)(resources.GetObject("progressBar.PlanMidOn")));
            this.progressBar.PlanRight = ((System.Drawing.Bitmap)(resources.GetObject("progressBar.PlanRight")));
            this.progressBar.Size = new System.Drawing.Size(470, 12);
            this.progressBar.TabIndex = 57;
            this.progressBar.VideoSecond = 0;
            this.progressBar.ScollLactionChange += new daltavik.Controls.ProgressBar._ScollLactionChange(this.progressBar_ScollLactionChange);
            // 
            // CheckFullView_Btn
            // 
            this.CheckFullView_Btn.ButtonState = null;
            this.CheckFullView_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.CheckFullView_Btn.DisabledImage = null;
            this.CheckFullView_Btn.DownImage = null;
            this.CheckFullView_Btn.HoverImage = null;
            this.CheckFullView_Btn.Location = new System.Drawing.Point(430, 512);
            this.CheckFullView_Btn.Name = "CheckFullView_Btn";
            this.CheckFullView_Btn.NormalImage = null;
            this.CheckFullView_Btn.Size = new System.Drawing.Size(33, 23);
            this.CheckFullView_Btn.TabIndex = 55;
            this.CheckFullView_Btn.TabStop = false;
            this.CheckFullView_Btn.UpImage = null;
            this.CheckFullView_Btn.Click += new System.EventHandler(this.CheckFullView_Btn_Click);
            // 
            // Next_Btn
            // 
            this.Next_Btn.ButtonState = null;
            this.Next_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Next_Btn.DisabledImage = null;
            this.Next_Btn.DownImage = null;
            this.Next_Btn.ForeColor = System.Drawing.Color.Black;
            this.Next_Btn.HoverImage = null;
            this.Next_Btn.Location = new System.Drawing.Point(540, 540);
            this.Next_Btn.Name = "Next_Btn";
            this.Next_Btn.NormalImage = null;
            this.Next_Btn.Size = new System.Drawing.Size(62, 24);
            this.Next_Btn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Next_Btn.TabIndex = 54;
            this.Next_Btn.TabStop = false;
            this.Next_Btn.UpImage = null;
            this.Next_Btn.Click += new System.EventHandler(this.Next_Btn_Click);
            // 
            // Pause_Btn
            // 
            this.Pause_Btn.ButtonState = null;
            this.Pause_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Pause_Btn.DisabledImage = null;
            this.Pause_Btn.DownImage = null;
            this.Pause_Btn.HoverImage = null;
            this.Pause_Btn.Location = new System.Drawing.Point(52, 482);
            this.Pause_Btn.Name = "Pause_Btn";
            this.Pause_Btn.NormalImage = null;
            this.Pause_Btn.Size = new System.Drawing.Size(30, 28);
            this.Pause_Btn.TabIndex = 52;
            this.Pause_Btn.TabStop = false;
            this.Pause_Btn.UpImage = null;
            this.Pause_Btn.Click += new System.EventHandler(this.Pause_Btn_Click);
            // 
            // Play_Btn
            // 
            this.Play_Btn.ButtonState = null;
            this.Play_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Play_Btn.DisabledImage = null;
            this.Play_Btn.DownImage = null;
            this.Play_Btn.HoverImage = null;
            this.Play_Btn.Location = new System.Drawing.Point(17, 482);
            this.Play_Btn.Name = "Play_Btn";
            this.Play_Btn.NormalImage = null;
            this.Play_Btn.Size = new System.Drawing.Size(31, 28);
            this.Play_Btn.TabIndex = 51;
            this.Play_Btn.TabStop = false;
            this.Play_Btn.UpImage = null;
            this.Play_Btn.Click += new System.EventHandler(this.Play_Btn_Click);
            // 
            // Crop_Btn
            // 
            this.Crop_Btn.ButtonState = null;
            this.Crop_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Crop_Btn.DisabledImage = null;
            this.Crop_Btn.DownImage = null;
            this.Crop_Btn.HoverImage = null;
            this.Crop_Btn.Location = new System.Drawing.Point(209, 20);
            this.Crop_Btn.Name = "Crop_Btn";
            this.Crop_Btn.NormalImage = null;
            this.Crop_Btn.Size = new System.Drawing.Size(36, 34);
            this.Crop_Btn.TabIndex = 50;
            this.Crop_Btn.TabStop = false;
            this.Crop_Btn.UpImage = null;
            this.Crop_Btn.Click += new System.EventHandler(this.Crop_Btn_Click);
            // 
            // Exit_Btn
            // 
            this.Exit_Btn.ButtonState = null;
            this.Exit_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Exit_Btn.DisabledImage = null;
            this.Exit_Btn.DownImage = null;
            this.Exit_Btn.HoverImage = null;
            this.Exit_Btn.Location = new System.Drawing.Point(407, 20);
            this.Exit_Btn.Name = "Exit_Btn";
            this.Exit_Btn.NormalImage = null;
            this.Exit_Btn.Size = new System.Drawing.Size(34, 31);
            this.Exit_Btn.TabIndex = 49;
            this.Exit_Btn.TabStop = false;
            this.Exit_Btn.UpImage = null;
            this.Exit_Btn.Click += new System.EventHandler(this.Exit_Btn_Click);
            // 
            // Min_Btn
            // 
            this.Min_Btn.ButtonState = null;
            this.Min_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Min_Btn.DisabledImage = null;
            this.Min_Btn.DownImage = null;
            this.Min_Btn.HoverImage = null;
            this.Min_Btn.Location = new System.Drawing.Point(368, 20);
            this.Min_Btn.Name = "Min_Btn";
            this.Min_Btn.NormalImage = null;
            this.Min_Btn.Size = new System.Drawing.Size(33, 33);
            this.Min_Btn.TabIndex = 48;
            this.Min_Btn.TabStop = false;
            this.Min_Btn.UpImage = null;
            this.Min_Btn.Click += new System.EventHandler(this.Min_Btn_Click);
            // 
            // Menu_Btn
            // 
            this.Menu_Btn.ButtonState = null;
            this.Menu_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Menu_Btn.DisabledImage = null;
            this.Menu_Btn.DownImage = null;
            this.Menu_Btn.HoverImage = null;
            this.Menu_Btn.Location = new System.Drawing.Point(325, 20);
            this.Menu_Btn.Name = "Menu_Btn";
            this.Menu_Btn.NormalImage = null;
            this.Menu_Btn.Size = new System.Drawing.Size(37, 33);
            this.Menu_Btn.TabIndex = 47;
            this.Menu_Btn.TabStop = false;
            this.Menu_Btn.UpImage = null;
            this.Menu_Btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_Btn_MouseDown);
            // 
            // AddFile_Btn
            // 
            this.AddFile_Btn.ButtonState = null;
            this.AddFile_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.AddFile_Btn.DisabledImage = null;
            this.AddFile_Btn.DownImage = null;
            this.AddFile_Btn.HoverImage = null;
            this.AddFile_Btn.Location = new System.Drawing.Point(94, 20);
            this.AddFile_Btn.Name = "AddFile_Btn";
            this.AddFile_Btn.NormalImage = null;
            this.AddFile_Btn.Size = new System.Drawing.Size(47, 29);
            this.AddFile_Btn.TabIndex = 46;
            this.AddFile_Btn.TabStop = false;
            this.AddFile_Btn.UpImage = null;
            this.AddFile_Btn.Click += new System.EventHandler(this.AddFile_Btn_Click);
            // 
            // GrapFile_Btn
            // 
            this.GrapFile_Btn.ButtonState = null;
            this.GrapFile_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.GrapFile_Btn.DisabledImage = null;
            this.GrapFile_Btn.DownImage = null;
            this.GrapFile_Btn.HoverImage = null;
            this.GrapFile_Btn.Location = new System.Drawing.Point(147, 20);
            this.GrapFile_Btn.Name = "GrapFile_Btn";
            this.GrapFile_Btn.NormalImage = null;
            this.GrapFile_Btn.Size = new System.Drawing.Size(47, 29);
            this.GrapFile_Btn.TabIndex = 45;
            this.GrapFile_Btn.TabStop = false;
            this.GrapFile_Btn.UpImage = null;
            this.GrapFile_Btn.Click += new System.EventHandler(this.CrapFile_Btn_Click);
            // 
            // Regeist_IB
            // 
            this.Regeist_IB.ButtonState = null;
            this.Regeist_IB.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Regeist_IB.DisabledImage = null;
            this.Regeist_IB.DownImage = null;
            this.Regeist_IB.HoverImage = null;
            this.Regeist_IB.Location = new System.Drawing.Point(464, 20);
            this.Regeist_IB.Name = "Regeist_IB";
            this.Regeist_IB.NormalImage = null;
            this.Regeist_IB.Size = new System.Drawing.Size(34, 31);
            this.Regeist_IB.TabIndex = 49;
            this.Regeist_IB.TabStop = false;
            this.Regeist_IB.UpImage = null;
            this.Regeist_IB.Click += new System.EventHandler(this.Regeist_IB_Click);
            // 
            // Buy_IB
            // 
            this.Buy_IB.ButtonState = null;
            this.Buy_IB.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Buy_IB.DisabledImage = null;
            this.Buy_IB.DownImage = null;
            this.Buy_IB.HoverImage = null;
            this.Buy_IB.Location = new System.Drawing.Point(504, 20);
            this.Buy_IB.Name = "Buy_IB";
            this.Buy_IB.NormalImage = null;
            this.Buy_IB.Size = new System.Drawing.Size(34, 31);
            this.Buy_IB.TabIndex = 49;
            this.Buy_IB.TabStop = false;
            this.Buy_IB.UpImage = null;
            this.Buy_IB.Click += new System.EventHandler(this.Buy_IB_Click);
            // 
            // SWFConverter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(618, 575);
            this.Controls.Add(this.FrameRateValue_Lable);
            this.Controls.Add(this.FrameRate_Lable);
            this.Controls.Add(this.TotalLengthValue_Lable);
            this.Controls.Add(this.SizeValue_Lable);
            this.Controls.Add(this.TotalLength_Lable);
            this.Controls.Add(this.Size_Lable);
            this.Controls.Add(this.VersionValue_Lable);
            this.Controls.Add(this.Version_Lable);
            this.Controls.Add(this.Stop_Btn);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.CheckFullView_Btn);
            this.Controls.Add(this.Next_Btn);
            this.Controls.Add(this.Pause_Btn);
            this.Controls.Add(this.Play_Btn);
            this.Controls.Add(this.Crop_Btn);
            this.Controls.Add(this.Exit_Btn);
            this.Controls.Add(this.Regeist_IB);
            this.Controls.Add(this.Buy_IB);
            this.Controls.Add(this.Min_Btn);
            this.Controls.Add(this.Menu_Btn);
            this.Controls.Add(this.AddFile_Btn);
            this.Controls.Add(this.GrapFile_Btn);
            this.Controls.Add(this.FlashPlayer_Panel);
            this.Controls.Add(this.FileNameValue_Lable);
            this.Controls.Add(this.CheckFullView_Label);
            this.Controls.Add(this.OutPath_Lab);
            this.Controls.Add(this.FileName_Lable);
            this.Controls.Add(this.Profile_Lab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SWFConverter";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Obtarex SWF Converter";
            this.Shown += new System.EventHandler(this.FrequencyVideo_Shown);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Stop_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckFullView_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Next_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pause_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Play_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Crop_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Min_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddFile_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrapFile_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Regeist_IB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Buy_IB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Decides the drag cursor. The effect is set once for each file in the dropped list, and
        /// it allows a move only for a file whose extension is .swf, in any letter case.
        /// </summary>
        private void FlashPlayer_Panel_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                Array data = (Array)e.Data.GetData(DataFormats.FileDrop);
                foreach (string filepath in data)
                {
                    string ext = Path.GetExtension(filepath);
                    if (string.Equals(ext, ".swf", StringComparison.OrdinalIgnoreCase))
                    {
                        e.Effect = DragDropEffects.Move;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
            }
        }
        /// <summary>
        /// Every dropped .swf path is queued through BeginInvoke. Dropping several movies loads each
        /// in turn, so the last one stays loaded and ends up in FileName; other files are skipped.
        /// </summary>
        private void FlashPlayer_Panel_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                Array data = (Array)e.Data.GetData(DataFormats.FileDrop);
                foreach (string filepath in data)
                {
                    if (!string.Equals(Path.GetExtension(filepath), ".swf", StringComparison.OrdinalIgnoreCase)) continue;
                    FileName = filepath;
                    this.BeginInvoke(new dlCreateNewFlash(CreatNewFlash), new object[] { filepath });
                }
            }
        }

        /// <summary>
        /// The file dialog runs on its own thread with a single-threaded apartment, which Windows
        /// common dialogs need. The UI thread keeps pumping messages while the dialog is open.
        /// </summary>
        private void AddFile_Btn_Click(object sender, EventArgs e)
        {
            Thread td = new Thread(new ParameterizedThreadStart(OpenFile));
            td.SetApartmentState(ApartmentState.STA);
            td.Start();
        }
        /// <summary>
        /// Runs on the worker thread started above. It does not touch controls itself; it hands the
        /// chosen path to the UI thread through BeginInvoke.
        /// </summary>
        [STAThread]
        public void OpenFile(object o)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.ValidateNames = true;
            openFile.AddExtension = true;
            openFile.CheckFileExists = true;
            openFile.Filter = "SWF文件 (*.swf)|*.swf";
            openFile.FilterIndex = 4;
            openFile.RestoreDirectory = true;
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                FileName = openFile.FileName;
                this.BeginInvoke(new dlCreateNewFlash(CreatNewFlash), new object[] { openFile.FileName });
            }
        }

        /// <summary>
        /// Loads one movie. The steps are: release any previous player, read the header, fill the
        /// info labels, build the player settings in unmanaged memory, then start the player. The
        /// player can only start after the header read, because the settings embed swfInfo.
        /// </summary>
        public void CreatNewFlash(string FileName)
        {
            this.FlashPlayer_Panel.Visible = true;
            this.FlashPlayer_Panel.BackColor = Color.Black;
            // ParamLists.FlashFileName is the shared copy of the path, and the player settings
            // below read it.
            ParamLists.FlashFileName = FileName;
            this.CheckFullView_Btn.Visible = false;
            this.CheckFullView_Label.Visible = false;
            this.Crop_Btn.Enabled = true;
            this.Next_Btn.Enabled = true;
            this.IsNewCrop = false;
            this.FileNameValue_Lable.Text = Path.GetFileName(FileName);
            ParamLists.FlashName = Path.GetFileNameWithoutExtension(FileName);
            LogFile.NativeMethods.CreateLogFile();
            // Releases the player left from a previous file before new settings are built, so two
            // players never draw into the panel at once.
            NativeMethods.flashplayer_release();
            ParamLists.flashplayerParams = new FLASHPLAYERPARAMS();
            ParamLists.swfInfo = new swfinfo();
            // The native header reader takes a UTF-16 path in unmanaged memory. That is why the
            // string is copied to the HGlobal heap.
            IntPtr pathPtr = Marshal.StringToHGlobalUni(FileName);
            int chk = NativeMethods.get_swf_info(pathPtr, ref ParamLists.swfInfo);
            Marshal.FreeHGlobal(pathPtr);
            // A return of 0 means the header was read. Otherwise the labels are cleared, the
            // form stops as after Stop with Play disabled, and no player is started.
            if (chk == 0)
            {
                this.TotalLengthValue_Lable.Text = ParamLists.swfInfo.FrameCount.ToString() + " frame";
                // The rate is shown as whole part, a dot, then FrameRateRemainder. For example, 24
                // and 0 give "24.0 fps", and 12 and 5 give "12.5 fps".
                this.FrameRateValue_Lable.Text = ParamLists.swfInfo.FrameRate.ToString() + "." + ParamLists.swfInfo.FrameRateRemainder.ToString() + " fps";
                this.VersionValue_Lable.Text = ParamLists.swfInfo.Version.ToString();
                this.SizeValue_Lable.Text = ParamLists.swfInfo.FrameXmax.ToString() + " x " + ParamLists.swfInfo.FrameYmax.ToString() + " pixel";
            }
            else
            {
                this.TotalLengthValue_Lable.Text = this.FrameRateValue_Lable.Text = this.VersionValue_Lable.Text = this.SizeValue_Lable.Text = string.Empty;
                this.Stop_Btn_Click(null, null);
                this.Play_Btn.Enabled = false;
                MsgBox.Show("Information", "Flash failed to play, try again.", 1);
                return;
            }

            try
            {

                //play
                ParamLists.flashplayerParams.cbSize = Convert.ToUInt32(Marshal.SizeOf(typeof(FLASHPLAYERPARAMS)));
                ParamLists.flashplayerParams.file = ParamLists.FlashFileName;
                ParamLists.flashplayerParams.objInfo = ParamLists.swfInfo;
                // The panel's window handle is the parent the native player draws into. This is
                // why the panel is made visible before this point.
                ParamLists.flashplayerParams.hwndParent = this.FlashPlayer_Panel.Handle;

                int FlashLen = Marshal.SizeOf(ParamLists.flashplayerParams);
                // The settings are copied into one unmanaged block that outlives this call. The
                // restart paths in Play_Btn_Click and isEnble reuse this same pointer.
                UtilityHelper.FreeStructure(flashplayerParamsPtr, typeof(FLASHPLAYERPARAMS));
                flashplayerParamsPtr = Marshal.AllocHGlobal(FlashLen);
                Marshal.StructureToPtr(ParamLists.flashplayerParams, flashplayerParamsPtr, false);
                this.NewFlashPley = flashplayerParamsPtr;
                int result = NativeMethods.flashplayer_new(flashplayerParamsPtr);
                // flashplayer_new returns 0 on success. Only then is the progress bar enabled and
                // sized to the movie's frame count, so its values are frames, not seconds.
                if (result != 0)
                {
                    MsgBox.Show("Information", "Flash failed to play, try again.", 1);
                }
                else
                {
                    ParamLists.IsFlash = true;
                    this.progressBar.CurrentSecond = 0;
                    this.progressBar.Enabled = true;
                    this.progressBar.VideoSecond = ParamLists.swfInfo.FrameCount;
                    this.Progress_Timer.Start();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // The Pause button is shown whether or not the player started.
            this.Play_Btn.Visible = false;
            this.Pause_Btn.Visible = true;
            this.Pause_Btn.Enabled = true;
            this.Stop_Btn.Enabled = true;

        }

        /// <summary>
        /// Two paths. After a stop or a new conversion the player was released, so it is created
        /// again from flashplayerParamsPtr and the progress bar restarts at frame 0. Otherwise the
        /// paused player is resumed. The progress timer restarts in both cases.
        /// </summary>
        private void Play_Btn_Click(object sender, EventArgs e)
        {
            this.Play_Btn.Visible = false;
            this.Pause_Btn.Visible = true;
            this.Pause_Btn.Enabled = true;
            if (this.IsStop || this.isNewConvert)
            {
                this.FlashPlayer_Panel.BringToFront();
                this.FlashPlayer_Panel.Location = new Point(17, 115);
                this.FlashPlayer_Panel.Width = 584;
                this.FlashPlayer_Panel.Height = 360;
                this.FlashPlayer_Panel.Visible = true;
                this.FlashPlayer_Panel.BackColor = Color.Black;

                this.Crop_Btn.Enabled = true;
                this.Next_Btn.Enabled = true;
                this.Stop_Btn.Enabled = true;
                int result = NativeMethods.flashplayer_new(flashplayerParamsPtr);
                if (result != 0)
                {
                    MsgBox.Show("Information", "Flash failed to play, try again.", 1);
                }
                else
                {
                    ParamLists.IsFlash = true;
                    this.IsStop = false;
                    this.isNewConvert = false;
                    this.Pause_Btn.BringToFront();
                    this.Play_Btn.SendToBack();
                    this.progressBar.CurrentSecond = 0;
                    this.progressBar.VideoSecond = ParamLists.swfInfo.FrameCount;
                }
            }
            else
            {
                NativeMethods.flashplayer_resume();
            }
            
            this.Progress_Timer.Start();
        }

        /// <summary>
        /// Stopping Progress_Timer freezes the bar at the last polled frame until play resumes.
        /// </summary>
        private void Pause_Btn_Click(object sender, EventArgs e)
        {
            NativeMethods.flashplayer_pause();
            this.Play_Btn.Visible = true;
            this.Pause_Btn.Visible = false;
            this.Play_Btn.Enabled = true;
            this.Progress_Timer.Stop();
        }

        /// <summary>
        /// Releases the native player and sets IsStop, so the next Play click rebuilds the player
        /// rather than resuming it. With IsFlash false, Crop, Next and Split refuse to run until a
        /// movie plays again.
        /// </summary>
        private void Stop_Btn_Click(object sender, EventArgs e)
        {
            NativeMethods.flashplayer_release();
            ParamLists.IsFlash = false;
            this.FlashPlayer_Panel.Visible = true;
            this.FlashPlayer_Panel.BackColor = Color.Transparent;
            this.Play_Btn.Visible = true;
            this.Pause_Btn.Visible = false;
            this.Play_Btn.Enabled = true;
            this.CheckFullView_Btn.Visible = false;
            this.CheckFullView_Label.Visible = false;
            this.Crop_Btn.Enabled = false;
            this.Next_Btn.Enabled = false;
            this.progressBar.CurrentSecond = 0;
            this.Progress_Timer.Stop();
            this.IsStop = true;

        }

        private void Scoll_Btn_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Needs a loaded movie. It pauses playback before the option form takes over.
        /// </summary>
        private void Next_Btn_Click(object sender, EventArgs e)
        {
            if (!ParamLists.IsFlash)
            {
                MsgBox.Show("Information", "Select a flash file please.", 1);
                return;
            }

            NativeMethods.flashplayer_pause();
            ShowOption();
        }
        /// <summary>
        /// Passes this form to the option form, which is shown modally while this one is hidden.
        /// After the dialog closes, opacity is set to 0, so the form reappears only through the
        /// message handler's fade-in path.
        /// </summary>
        private void ShowOption()
        {
            this.objOption.objFrequency = this;
            this.Visible = false;
            this.objOption.timerOpacity.Start();
            this.objOption.ShowDialog();
            this.Enabled = true;
            base.Opacity = 0.0;
        }

        private void Min_Btn_Click(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// MsgBox.Show with mode 2 returns true on Yes. Application.Exit then closes every open
        /// form.
        /// </summary>
        private void Exit_Btn_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show("Information", "Quit program? [Yes] [No]", 2))
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Builds the window outline as a polygon in form coordinates and clips the form to it. The
        /// points trace small five-pixel stepped corners at the top-left, top-right and
        /// bottom-left, and a long staircase at the bottom-right. With the designer size of
        /// 618x575, that staircase runs from (618,536) down to (579,575). The polygon uses the size
        /// at the time the form is shown, so a later resize does not reshape the region.
        /// </summary>
        private void FrequencyVideo_Shown(object sender, EventArgs e)
        {
            this.objFlashMsg.ShowInTaskbar = false;
            this.objFlashMsg.StartPosition = FormStartPosition.Manual;
            List<Point> list = new List<Point>();
            int width = ((Form)sender).Width;
            int height = ((Form)sender).Height;
            list.Add(new Point(0, 5));
            list.Add(new Point(1, 5));
            list.Add(new Point(1, 4));
            list.Add(new Point(1, 3));
            list.Add(new Point(2, 3));
            list.Add(new Point(2, 2));
            list.Add(new Point(3, 2));
            list.Add(new Point(3, 1));
            list.Add(new Point(4, 1));
            list.Add(new Point(5, 1));
            list.Add(new Point(5, 0));
            list.Add(new Point(width - 5, 0));
            list.Add(new Point(width - 5, 1));
            list.Add(new Point(width - 4, 1));
            list.Add(new Point(width - 3, 1));
            list.Add(new Point(width - 3, 2));
            list.Add(new Point(width - 2, 2));
            list.Add(new Point(width - 2, 3));
            list.Add(new Point(width - 1, 3));
            list.Add(new Point(width - 1, 4));
            list.Add(new Point(width - 1, 5));
            list.Add(new Point(width, 5));
            list.Add(new Point(width, height - 39));
            list.Add(new Point(width - 1, height - 39));
            list.Add(new Point(width - 1, height - 36));
            list.Add(new Point(width - 1, height - 35));
            list.Add(new Point(width - 1, height - 34));
            list.Add(new Point(width - 2, height - 34));
            list.Add(new Point(width - 2, height - 32));
            list.Add(new Point(width - 2, height - 31));
            list.Add(new Point(width - 3, height - 31));
            list.Add(new Point(width - 3, height - 29));
            list.Add(new Point(width - 3, height - 28));
            list.Add(new Point(width - 4, height - 28));
            list.Add(new Point(width - 4, height - 27));
            list.Add(new Point(width - 4, height - 26));
            list.Add(new Point(width - 5, height - 26));
            list.Add(new Point(width - 5, height - 24));
            list.Add(new Point(width - 6, height - 24));
            list.Add(new Point(width - 6, height - 23));
            list.Add(new Point(width - 6, height - 22));
            list.Add(new Point(width - 7, height - 22));
            list.Add(new Point(width - 7, height - 21));
            list.Add(new Point(width - 7, height - 20));
            list.Add(new Point(width - 8, height - 20));
            list.Add(new Point(width - 8, height - 19));
            list.Add(new Point(width - 9, height - 19));
            list.Add(new Point(width - 9, height - 18));
            list.Add(new Point(width - 10, height - 18));
            list.Add(new Point(width - 10, height - 16));
            list.Add(new Point(width - 11, height - 16));
            list.Add(new Point(width - 11, height - 15));
            list.Add(new Point(width - 12, height - 15));
            list.Add(new Point(width - 12, height - 14));
            list.Add(new Point(width - 13, height - 14));
            list.Add(new Point(width - 13, height - 13));
            list.Add(new Point(width - 14, height - 13));
            list.Add(new Point(width - 14, height - 12));
            list.Add(new Point(width - 15, height - 12));
            list.Add(new Point(width - 15, height - 11));
            list.Add(new Point(width - 16, height - 11));
            list.Add(new Point(width - 16, height - 10));
            list.Add(new Point(width - 17, height - 10));
            list.Add(new Point(width - 18, height - 10));
            list.Add(new Point(width - 18, height - 9));
            list.Add(new Point(width - 19, height - 9));
            list.Add(new Point(width - 19, height - 8));
            list.Add(new Point(width - 20, height - 8));
            list.Add(new Point(width - 21, height - 8));
            list.Add(new Point(width - 21, height - 7));
            list.Add(new Point(width - 22, height - 7));
            list.Add(new Point(width - 22, height - 6));
            list.Add(new Point(width - 23, height - 6));
            list.Add(new Point(width - 23, height - 5));
            list.Add(new Point(width - 23, height - 6));
            list.Add(new Point(width - 24, height - 6));
            list.Add(new Point(width - 24, height - 5));
            list.Add(new Point(width - 24, height - 5));
            list.Add(new Point(width - 25, height - 5));
            list.Add(new Point(width - 26, height - 5));
            list.Add(new Point(width - 26, height - 4));
            list.Add(new Point(width - 27, height - 4));
            list.Add(new Point(width - 28, height - 4));
            list.Add(new Point(width - 28, height - 3));
            list.Add(new Point(width - 29, height - 3));
            list.Add(new Point(width - 30, height - 3));
            list.Add(new Point(width - 31, height - 3));
            list.Add(new Point(width - 31, height - 2));
            list.Add(new Point(width - 32, height - 2));
            list.Add(new Point(width - 34, height - 2));
            list.Add(new Point(width - 34, height - 1));
            list.Add(new Point(width - 35, height - 1));
            list.Add(new Point(width - 36, height - 1));
            list.Add(new Point(width - 39, height - 1));
            list.Add(new Point(width - 39, height));
            list.Add(new Point(5, height));
            list.Add(new Point(5, height - 1));
            list.Add(new Point(4, height - 1));
            list.Add(new Point(3, height - 1));
            list.Add(new Point(3, height - 2));
            list.Add(new Point(2, height - 2));
            list.Add(new Point(2, height - 3));
            list.Add(new Point(1, height - 3));
            list.Add(new Point(1, height - 4));
            list.Add(new Point(1, height - 5));
            list.Add(new Point(0, height - 5));
            Point[] points = list.ToArray();
            GraphicsPath path = new GraphicsPath();
            path.AddPolygon(points);
            ((Form)sender).Region = new Region(path);
        }

        /// <summary>
        /// Makes the two hidden labels children of the given picture box, so their transparent
        /// backgrounds show that image.
        /// </summary>
        private void setLabeT(PictureBox MainImg)
        {
            this.Profile_Lab.Parent = MainImg;
            this.OutPath_Lab.Parent = MainImg;
        }

        /// <summary>
        /// On a right click, describes this form (its title and the handle found by that title) in
        /// a struct. The struct is sent as copy data with code 1900 to the window titled
        /// SetSkinMainFrm. FindWindow matches on the exact window title.
        /// </summary>
        private void From_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button.ToString() == "Right")
            {
                WindowsSendMessage.TAGWINDOWSMESSAGE msg;
                msg.ControlName = null;
                msg.ControlType = null;
                msg.FormName = this.Text;
                msg.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(msg));
            }
        }

        /// <summary>
        /// Grabs the frame currently shown, then pauses and hands it to the crop form. The native
        /// call fills in the buffer pointer, width, height, row stride and format, and these are
        /// wrapped in a Bitmap.
        /// </summary>
        private void Crop_Btn_Click(object sender, EventArgs e)
        {
            if (!ParamLists.IsFlash)
            {
                MsgBox.Show("Information", "Please choose to should of swf document!", 1);
                return;
            }
            this.Play_Btn.Visible = true;
            this.Pause_Btn.Visible = false;
            this.Play_Btn.Enabled = true;
            IntPtr pFrameBitmap = new IntPtr();
            int nWidth = 0;
            int nHeight = 0;
            int nBpp = 0;
            int nFormat = 0;
            NativeMethods.flashplayer_get_current_bitmap(ref pFrameBitmap, ref  nWidth, ref  nHeight, ref  nBpp, ref  nFormat);
            NativeMethods.flashplayer_pause();
            // This Bitmap constructor wraps the native buffer rather than copying it, so CropImage
            // depends on that memory while it is in use.
            Bitmap CurrentImg = new Bitmap(nWidth, nHeight, nBpp, (PixelFormat)nFormat, pFrameBitmap);
            this.objcrop.CropImage = CurrentImg;
            this.objcrop.objFrequency = this;
            this.Visible = false;
            this.objcrop.timerOpacity.Start();
            this.objcrop.ShowDialog();
            base.Opacity = 0.0;
        }


        /// <summary>
        /// Opens the grab form even when no movie is loaded. Playback is paused first only if a
        /// movie is playing.
        /// </summary>
        private void CrapFile_Btn_Click(object sender, EventArgs e)
        {
            if (ParamLists.IsFlash)
            {
                NativeMethods.flashplayer_pause();
                this.Play_Btn.Visible = true;
                this.Pause_Btn.Visible = false;
                this.Play_Btn.Enabled = true;
            }
            this.objGrab.objFrequency = this;
            this.Visible = false;
            this.objGrab.timerOpacity.Start();
            this.objGrab.ShowDialog();
            base.Opacity = 0.0;
        }

        /// <summary>
        /// Same message as From_MouseDown, but it also names the clicked control.
        /// Fun.getControlInfo derives that name from the control's type.
        /// </summary>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button.ToString() == "Right")
            { 
                string controlType = sender.GetType().Name;
                string controlName = string.Empty;
                Fun.getControlInfo(controlType, sender, out controlName);
                WindowsSendMessage.TAGWINDOWSMESSAGE msg;
                msg.ControlName = controlName;
                msg.ControlType = controlType;
                msg.FormName = this.Text;
                msg.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(msg));
            }
        }

        /// <summary>
        /// Handles the window messages that make the borderless form behave. Any message not listed
        /// goes to the base handler.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                // When wParam is 1 the form is made fully transparent. Any other value starts
                // Scoll_timer, whose first tick sets opacity to 1. This is how the form becomes
                // visible again after it has been hidden.
                case 5:
                    {
                        int wp = (int)m.WParam;
                        if (wp != 1)
                        {
                            this.Scoll_timer.Start();
                        }
                        else
                        {
                            this.Opacity = 0;
                        }
                    }
                    break;

                // These messages return without reaching base.WndProc, so Windows' default
                // handling never runs for them.
                case 131:
                    break;
                case 132:
                    {
                        this.WM_NCHITTEST(ref m);
                    }
                    break;
                // Handled with a zero result and not passed on.
                case 163:
                    {
                        m.Result = System.IntPtr.Zero;
                    }
                    break;
                case 133:
                    break;
                // When wParam is 0 the result is set to 1. The message is never passed to the base
                // handler.
                case 134:
                    {
                        if (m.WParam == (System.IntPtr)0)
                        {
                            m.Result = (System.IntPtr)1;
                        }
                    }
                    break;
                case 1544:
                    {
                        //WClientApp中使用到的语言控件重新加载语言，用到此消息
                        Fun fun = new Fun();
                        fun.SetRangFrm(this);
                        ElementObject ele = new ElementObject();
                        ele.CurrLangStr = "en_us";
                        ele.ActiveFrm = this;
                        fun.ChangLang(this, "");
                    }
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// The cursor position arrives in screen coordinates packed into lParam, low word X and
        /// high word Y, and is converted to client coordinates. With _IsResize set, an 8-pixel band
        /// at each edge maps to a resize code: for example, (3,3) gives HTTOPLEFT and (300,3) gives
        /// HTTOP. Every other point reports HTCAPTION, so the borderless window drags from
        /// anywhere.
        /// </summary>
        private void WM_NCHITTEST(ref System.Windows.Forms.Message m)
        {
            int lParam = m.LParam.ToInt32();
            Point pt = new Point(Win32.LOWORD(lParam), Win32.HIWORD(lParam));
            pt = this.PointToClient(pt);
            if (this._IsResize)
            {
                if (pt.X <= 8)
                {
                    if (pt.Y <= 8)
                        m.Result = (IntPtr)HTTOPLEFT;
                    else if (pt.Y >= (this.Height - 8))
                        m.Result = (IntPtr)HTBOTTOMLEFT;
                    else
                        m.Result = (IntPtr)HTLEFT;
                }
                else if (pt.X >= (this.Width - 8))
                {
                    if (pt.Y <= 8)
                        m.Result = (IntPtr)HTTOPRIGHT;
                    else if (pt.Y >= (this.Height - 8))
                        m.Result = (IntPtr)HTBOTTOMRIGHT;
                    else
                        m.Result = (IntPtr)HTRIGHT;
                }
                else if (pt.Y <= 8)
                {
                    m.Result = (IntPtr)HTTOP;
                }
                else if (pt.Y >= (this.Height - 8))
                    m.Result = (IntPtr)HTBOTTOM;
                else
                    m.Result = (IntPtr)HTCAPTION;
            }
            else
            {
                m.Result = (IntPtr)HTCAPTION;
            }
            // Runs on every hit test, so objFlashMsg follows the form while it is dragged. It
            // snaps to FlashPoint on screen, plus 192 pixels when unfolded.
            if (!IsFold)
            {
                this.objFlashMsg.Location = new Point(this.PointToScreen(FlashPoint).X + 192, this.PointToScreen(FlashPoint).Y);
            }
            else
            {
                this.objFlashMsg.Location = new Point(this.PointToScreen(FlashPoint).X, this.PointToScreen(FlashPoint).Y);
            }
        }

        /// <summary>
        /// Ignored unless a movie is playing. A null ButtonState counts as Normal. Each click flips
        /// the button between Normal and Change, refreshes its skin through SetConSkinProChange,
        /// and starts the slide.
        /// </summary>
        private void Split_Btn_Click(object sender, EventArgs e)
        {
            if (!ParamLists.IsFlash)
                return;
            if ((objFlashMsg.Split_Btn.ButtonState == "Normal" || objFlashMsg.Split_Btn.ButtonState == null))
            {
                objFlashMsg.Split_Btn.ButtonState = "Change";
                ElementObject es = new ElementObject();
                es.IsChange = true;
                es.ActiveFrm = objFlashMsg;
                es.SetConSkinProChange(objFlashMsg.Split_Btn);
            }
            else
            {

                objFlashMsg.Split_Btn.ButtonState = "Normal";
                ElementObject es = new ElementObject();
                es.IsChange = true;
                es.ActiveFrm = objFlashMsg;
                es.SetConSkinProChange(objFlashMsg.Split_Btn);
            }
            this.objFlashMsg.Split_timer.Start();
        }

        /// <summary>
        /// Each tick moves the panel 32 pixels and changes PanelMsg's width by the same amount in
        /// the opposite direction. The slide stops only when X exactly matches the target. Starting
        /// from FlashPoint, 192/32 gives six ticks to unfold and six to fold back. The exact match
        /// holds because the hit-test handler always places the panel exactly on one of the two
        /// positions.
        /// </summary>
        private void Split_timer_Tick(object sender, EventArgs e)
        {
            if (IsFold)
            {
                objFlashMsg.Location = new Point(objFlashMsg.Location.X + 32, objFlashMsg.Location.Y);
                objFlashMsg.PanelMsg.Width -= 32;
                if (objFlashMsg.Location.X == this.PointToScreen(FlashPoint).X + 192)
                {
                    objFlashMsg.Split_timer.Stop();
                    IsFold = false;
                }
            }
            else
            {
                objFlashMsg.Location = new Point(objFlashMsg.Location.X - 32, objFlashMsg.Location.Y);
                objFlashMsg.PanelMsg.Width += 32;
                if (objFlashMsg.Location.X == this.PointToScreen(FlashPoint).X)
                {
                    objFlashMsg.Split_timer.Stop();
                    IsFold = true;
                }
            }
        }

        /// <summary>
        /// PointToScreen of the button's client location gives its top-left corner on screen, and
        /// adding the height drops the menu just below it. At the designer spot (325,20) with a
        /// height of 33, the menu opens at client point (325,53).
        /// </summary>
        private void Menu_Btn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                contextMenuStrip1.Show(this.PointToScreen(this.Menu_Btn.Location).X, this.PointToScreen(this.Menu_Btn.Location).Y + this.Menu_Btn.Height);
            }
        }

        /// <summary>
        /// After the modal registration form closes, the registration state is applied again. For
        /// the Std version type, an IsRegist of 0 hides the register and purchase menu items, the
        /// separator and both image buttons; any other value shows them. Regeist_IB_Click and
        /// isEnble repeat the same rule.
        /// </summary>
        private void registToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Regist regist = new Regist();
            regist.objFrequency = this;
            regist.ShowDialog();
            if (ParamLists.VersionType.Equals("Std"))
            {
                this.registToolStripMenuItem.Visible = ParamLists.IsRegist == 0 ? false : true;
                this.purchaseToolStripMenuItem.Visible = ParamLists.IsRegist == 0 ? false : true;
                this.toolStripSeparator1.Visible = ParamLists.IsRegist == 0 ? false : true;
                this.Buy_IB.Visible = ParamLists.IsRegist == 0 ? false : true;
                this.Regeist_IB.Visible = ParamLists.IsRegist == 0 ? false : true;
            }
        }
        private void Regeist_IB_Click(object sender, EventArgs e)
        {
            Regist regist = new Regist();
            regist.objFrequency = this;
            regist.ShowDialog();
            if (ParamLists.VersionType.Equals("Std"))
            {
                this.registToolStripMenuItem.Visible = ParamLists.IsRegist == 0 ? false : true;
                this.purchaseToolStripMenuItem.Visible = ParamLists.IsRegist == 0 ? false : true;
                this.toolStripSeparator1.Visible = ParamLists.IsRegist == 0 ? false : true;
                this.Buy_IB.Visible = ParamLists.IsRegist == 0 ? false : true;
                this.Regeist_IB.Visible = ParamLists.IsRegist == 0 ? false : true;
            }
        }
        /// <summary>
        /// One-shot timer: it makes the form opaque on its first tick and stops itself, so opacity
        /// returns just after the triggering message.
        /// </summary>
        private void Scoll_timer_Tick(object sender, EventArgs e)
        {
            this.Opacity = 1;
            this.Scoll_timer.Stop();
        }

        /// <summary>
        /// The label's click runs here too. A Normal or null state turns into Change and calls
        /// flashplayer_set_fullview(1). The Change state turns back to Normal and calls
        /// flashplayer_set_fullview(0).
        /// </summary>
        private void CheckFullView_Btn_Click(object sender, EventArgs e)
        {
            if ((CheckFullView_Btn.ButtonState == "Normal" || CheckFullView_Btn.ButtonState == null))
            {
                CheckFullView_Btn.ButtonState = "Change";
                ElementObject es = new ElementObject();
                es.IsChange = true;
                es.ActiveFrm = this;
                es.SetConSkinProChange(CheckFullView_Btn);
                isFullViewOff = false;
            }
            else
            {
                CheckFullView_Btn.ButtonState = "Normal";
                ElementObject es = new ElementObject();
                es.IsChange = true;
                es.ActiveFrm = this;
                es.SetConSkinProChange(CheckFullView_Btn);
                isFullViewOff = true;
            }
            if (isFullViewOff)
                NativeMethods.flashplayer_set_fullview(0);
            else
                NativeMethods.flashplayer_set_fullview(1);
        }

        /// <summary>
        /// Sets the form's state when it is built and whenever this method is called again. When
        /// isNewConvert or isNewBack is set, the current player is released and started again from
        /// NewFlashPley, so playback continues with the stored settings. Otherwise the form goes
        /// idle: play, stop, crop and next are disabled and IsFlash is cleared.
        /// </summary>
        public void isEnble()
        {
            if (ParamLists.VersionType.Equals("Std"))
            {
                this.registToolStripMenuItem.Visible = ParamLists.IsRegist == 0 ? false : true;
                this.purchaseToolStripMenuItem.Visible = ParamLists.IsRegist == 0 ? false : true;
                this.toolStripSeparator1.Visible = ParamLists.IsRegist == 0 ? false : true;
                this.Buy_IB.Visible = ParamLists.IsRegist == 0 ? false : true;
                this.Regeist_IB.Visible = ParamLists.IsRegist == 0 ? false : true;
            }
            if (this.isNewConvert || this.isNewBack)
            {

                this.FlashPlayer_Panel.BringToFront();
                this.FlashPlayer_Panel.Location = new Point(17, 115);
                this.FlashPlayer_Panel.Width = 584;
                this.FlashPlayer_Panel.Height = 360;
                this.FlashPlayer_Panel.Visible = true;
                this.FlashPlayer_Panel.BackColor = Color.Black;
                this.Play_Btn.Visible = false;
                this.Pause_Btn.Visible = true;
                this.Pause_Btn.Enabled = true;    
                
                this.CheckFullView_Btn.Visible = false;
                this.CheckFullView_Label.Visible = false;
                // The release must come before flashplayer_new, so the old player is gone before
                // the new one draws into the panel.
                NativeMethods.flashplayer_release();

                int result = NativeMethods.flashplayer_new(NewFlashPley);
                if (result != 0)
                {
                    MsgBox.Show("Information", "Flash failed to play, try again.", 1);
                }
                else
                {
                    ParamLists.IsFlash = true;
                    this.IsStop = false;
                    this.isNewConvert = false;
                    this.Pause_Btn.BringToFront();
                    this.Play_Btn.SendToBack();
                }
 
              
            }
            else
            {
                this.FlashPlayer_Panel.Visible = true;
                this.FlashPlayer_Panel.BackColor = Color.Transparent;

                this.Play_Btn.Enabled = false;
                this.Play_Btn.Visible = true;
                this.Pause_Btn.Visible = false;
                this.Stop_Btn.Enabled = false;
                ParamLists.IsFlash = false;
                this.CheckFullView_Btn.Visible = false;
                this.CheckFullView_Label.Visible = false;
                this.Crop_Btn.Enabled = false;
                this.Next_Btn.Enabled = false;
            }


        }

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            About about = new About();
            about.ShowDialog();
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Each help link opens Internet Explorer on a page whose fragment carries
            // ParamLists.LinkID.
            System.Diagnostics.Process.Start("Iexplore.exe", "http://www.obtarex.example/swf-converter/user-guide.html#from="+ParamLists.LinkID);
        }

        private void supportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("Iexplore.exe", "http://www.obtarex.example/support/#from=" + ParamLists.LinkID); 
        }

        private void homepageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("Iexplore.exe", "http://www.obtarex.example/swf-converter.html#from="+ParamLists.LinkID);
        }

        private void updateProductToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Starts the updater expected in the application folder and passes the release page as
            // its argument through ShellExecute.
            APIWin32.ShellExecute(this.Handle, "open", Application.StartupPath + @"\daltavik.Update.exe", "http://www.obtarex.example/release/swf-converter.html", "nil", APIWin32.SW_NORMAL);
        }



        private void purchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The purchase address comes from BuyInfo.getBuyNowUrl, and Buy_IB_Click opens the
            // same address.
            System.Diagnostics.Process.Start("Iexplore.exe", BuyInfo.getBuyNowUrl(false));
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show("Information", "Quit program? [Yes] [No]", 2))
            {
                Application.Exit();
            }
        }

        private void Buy_IB_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("Iexplore.exe", BuyInfo.getBuyNowUrl(false));
        }

        /// <summary>
        /// Each second it copies an empty FlashStatus into unmanaged memory and asks the player to
        /// fill it in. When the call returns 0 and the pointer is non-null, it reads lFrameNum back
        /// into the progress bar. The bar's CurrentSecond therefore holds a frame number, matching
        /// VideoSecond, which was set to the frame count.
        /// </summary>
        private void Progress_Timer_Tick(object sender, EventArgs e)
        {
            FlashStatus flashStatus = new FlashStatus();
            IntPtr pStatus = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(FlashStatus)));
            IntPtr pStatusBlock = pStatus;
            Marshal.StructureToPtr(flashStatus, pStatus, true);
            int chk = NativeMethods.flashplayer_get_status(ref pStatus);
            if (chk == 0 && pStatus != IntPtr.Zero)
            {
                FlashStatus status = (FlashStatus)Marshal.PtrToStructure(pStatus, typeof(FlashStatus));
                this.progressBar.CurrentSecond = status.lFrameNum;
            }
            Marshal.FreeHGlobal(pStatusBlock);
        }
        /// <summary>
        /// The bar reports its value in frames because its range was set to FrameCount, so the
        /// value goes straight to flashplayer_goto_frame.
        /// </summary>
        private void progressBar_ScollLactionChange(int currentValue)
        {
            NativeMethods.flashplayer_goto_frame(currentValue);
        }

        private delegate void MyInvokeDelegate();
        /// <summary>
        /// Signature used with BeginInvoke to run CreatNewFlash on the UI thread when a path comes
        /// from the dialog thread or from a drop.
        /// </summary>
        private delegate void dlCreateNewFlash(string FileName);
        private delegate void dlOpenFileDialog();
    }
}
