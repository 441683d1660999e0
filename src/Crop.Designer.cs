namespace daltavik.client
{
    partial class Crop
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Crop));
            this.AreaHeight_Label = new System.Windows.Forms.Label();
            this.AreaWidth_Label = new System.Windows.Forms.Label();
            this.AreaY_Label = new System.Windows.Forms.Label();
            this.AreaX_Label = new System.Windows.Forms.Label();
            this.CroppedArea_Label = new System.Windows.Forms.Label();
            this.WaterMarkHeight_Label = new System.Windows.Forms.Label();
            this.WaterMarkWidth_Label = new System.Windows.Forms.Label();
            this.WaterMarkY_Label = new System.Windows.Forms.Label();
            this.WaterMarkX_Label = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.txtWaterMark = new System.Windows.Forms.TextBox();
            this.OutPath_Lab = new System.Windows.Forms.Label();
            this.Profile_Lab = new System.Windows.Forms.Label();
            this.cbAddWaterMark = new System.Windows.Forms.CheckBox();
            this.Destination_Lable = new System.Windows.Forms.Label();
            this.AddWaterMark_Lable = new System.Windows.Forms.Label();
            this.Transparency_Lable = new System.Windows.Forms.Label();
            this.WaterWUp_Btn = new daltavik.Controls.ButtonControl();
            this.WaterHUp_Btn = new daltavik.Controls.ButtonControl();
            this.WaterYUp_Btn = new daltavik.Controls.ButtonControl();
            this.WaterX_Btn = new daltavik.Controls.ButtonControl();
            this.CropHUp_Btn = new daltavik.Controls.ButtonControl();
            this.WaterWDown_Btn = new daltavik.Controls.ButtonControl();
            this.WaterHDown_Btn = new daltavik.Controls.ButtonControl();
            this.WaterYDown_Btn = new daltavik.Controls.ButtonControl();
            this.WaterXDown_btn = new daltavik.Controls.ButtonControl();
            this.CropHDown_Btn = new daltavik.Controls.ButtonControl();
            this.CropWUp_Btn = new daltavik.Controls.ButtonControl();
            this.CropWDown_Btn = new daltavik.Controls.ButtonControl();
            this.CropYUp_Btn = new daltavik.Controls.ButtonControl();
            this.CropYDown_Btn = new daltavik.Controls.ButtonControl();
            this.CropXUp_Btn = new daltavik.Controls.ButtonControl();
            this.CropXDown_Btn = new daltavik.Controls.ButtonControl();
            this.timerOpacity = new System.Windows.Forms.Timer(this.components);
            this.pictureBox_Water = new System.Windows.Forms.PictureBox();
            this.pictureBox_Crop = new System.Windows.Forms.PictureBox();
            this.AddWaterMark_Btn = new daltavik.Controls.ImageButton();
            this.FullArea_Btn = new daltavik.Controls.ImageButton();
            this.Improt_Btn = new daltavik.Controls.ImageButton();
            this.SuoDingWater_Btn = new daltavik.Controls.ImageButton();
            this.WaterMaker_IB = new daltavik.Controls.ImageButton();
            this.Crop_IB = new daltavik.Controls.ImageButton();
            this.SuoDing_Btn = new daltavik.Controls.ImageButton();
            this.Exit_Btn = new daltavik.Controls.ImageButton();
            this.Min_Btn = new daltavik.Controls.ImageButton();
            this.Cancel_Btn = new daltavik.Controls.ImageButton();
            this.OK_Btn = new daltavik.Controls.ImageButton();
            this.PicShow = new System.Windows.Forms.PictureBox();
            this.picWater = new System.Windows.Forms.PictureBox();
            this.Trans_trackBarEx = new daltavik.Controls.TrackBarPic();
            this.txtAreaX = new System.Windows.Forms.NumericUpDown();
            this.txtAreaY = new System.Windows.Forms.NumericUpDown();
            this.txtAreaWidth = new System.Windows.Forms.NumericUpDown();
            this.txtAreaHeight = new System.Windows.Forms.NumericUpDown();
            this.txtWaterMarkWidth = new System.Windows.Forms.NumericUpDown();
            this.txtWaterMarkY = new System.Windows.Forms.NumericUpDown();
            this.txtWaterMarkHeight = new System.Windows.Forms.NumericUpDown();
            this.txtWaterMarkX = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Water)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Crop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddWaterMark_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FullArea_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Improt_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuoDingWater_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WaterMaker_IB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Crop_IB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuoDing_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Min_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cancel_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OK_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterMarkWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterMarkY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterMarkHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterMarkX)).BeginInit();
            this.SuspendLayout();
            // 
            // AreaHeight_Label
            // 
            this.AreaHeight_Label.BackColor = System.Drawing.Color.Transparent;
            this.AreaHeight_Label.Location = new System.Drawing.Point(303, 172);
            this.AreaHeight_Label.Name = "AreaHeight_Label";
            this.AreaHeight_Label.Size = new System.Drawing.Size(53, 12);
            this.AreaHeight_Label.TabIndex = 20;
            this.AreaHeight_Label.Text = "Height:";
            // 
            // AreaWidth_Label
            // 
            this.AreaWidth_Label.BackColor = System.Drawing.Color.Transparent;
            this.AreaWidth_Label.Location = new System.Drawing.Point(303, 131);
            this.AreaWidth_Label.Name = "AreaWidth_Label";
            this.AreaWidth_Label.Size = new System.Drawing.Size(47, 12);
            this.AreaWidth_Label.TabIndex = 17;
            this.AreaWidth_Label.Text = "Width:";
            // 
            // AreaY_Label
            // 
            this.AreaY_Label.BackColor = System.Drawing.Color.Transparent;
            this.AreaY_Label.Location = new System.Drawing.Point(303, 94);
            this.AreaY_Label.Name = "AreaY_Label";
            this.AreaY_Label.Size = new System.Drawing.Size(47, 12);
            this.AreaY_Label.TabIndex = 18;
            this.AreaY_Label.Text = "Top:";
            // 
            // AreaX_Label
            // 
            this.AreaX_Label.BackColor = System.Drawing.Color.Transparent;
            this.AreaX_Label.Location = new System.Drawing.Point(303, 58);
            this.AreaX_Label.Name = "AreaX_Label";
            this.AreaX_Label.Size = new System.Drawing.Size(47, 12);
            this.AreaX_Label.TabIndex = 19;
            this.AreaX_Label.Text = "Left:";
            // 
            // CroppedArea_Label
            // 
            this.CroppedArea_Label.BackColor = System.Drawing.Color.Transparent;
            this.CroppedArea_Label.Location = new System.Drawing.Point(303, 31);
            this.CroppedArea_Label.Name = "CroppedArea_Label";
            this.CroppedArea_Label.Size = new System.Drawing.Size(89, 12);
            this.CroppedArea_Label.TabIndex = 16;
            this.CroppedArea_Label.Text = "Resoltion";
            // 
            // WaterMarkHeight_Label
            // 
            this.WaterMarkHeight_Label.BackColor = System.Drawing.Color.Transparent;
            this.WaterMarkHeight_Label.Location = new System.Drawing.Point(440, 341);
            this.WaterMarkHeight_Label.Name = "WaterMarkHeight_Label";
            this.WaterMarkHeight_Label.Size = new System.Drawing.Size(19, 12);
            this.WaterMarkHeight_Label.TabIndex = 15;
            this.WaterMarkHeight_Label.Text = "Height:";
            // 
            // WaterMarkWidth_Label
            // 
            this.WaterMarkWidth_Label.BackColor = System.Drawing.Color.Transparent;
            this.WaterMarkWidth_Label.Location = new System.Drawing.Point(440, 310);
            this.WaterMarkWidth_Label.Name = "WaterMarkWidth_Label";
            this.WaterMarkWidth_Label.Size = new System.Drawing.Size(26, 12);
            this.WaterMarkWidth_Label.TabIndex = 16;
            this.WaterMarkWidth_Label.Text = "Width:";
            // 
            // WaterMarkY_Label
            // 
            this.WaterMarkY_Label.BackColor = System.Drawing.Color.Transparent;
            this.WaterMarkY_Label.Location = new System.Drawing.Point(314, 344);
            this.WaterMarkY_Label.Name = "WaterMarkY_Label";
            this.WaterMarkY_Label.Size = new System.Drawing.Size(23, 12);
            this.WaterMarkY_Label.TabIndex = 13;
            this.WaterMarkY_Label.Text = "Top:";
            // 
            // WaterMarkX_Label
            // 
            this.WaterMarkX_Label.BackColor = System.Drawing.Color.Transparent;
            this.WaterMarkX_Label.Location = new System.Drawing.Point(314, 310);
            this.WaterMarkX_Label.Name = "WaterMarkX_Label";
            this.WaterMarkX_Label.Size = new System.Drawing.Size(23, 12);
            this.WaterMarkX_Label.TabIndex = 14;
            this.WaterMarkX_Label.Text = "Left:";
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.Enabled = false;
            this.trackBar1.Location = new System.Drawing.Point(39, 218);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(159, 24);
            this.trackBar1.TabIndex = 11;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Value = 5;
            // 
            // txtWaterMark
            // 
            this.txtWaterMark.BackColor = System.Drawing.Color.White;
            this.txtWaterMark.Enabled = false;
            this.txtWaterMark.Location = new System.Drawing.Point(108, 307);
            this.txtWaterMark.Name = "txtWaterMark";
            this.txtWaterMark.ReadOnly = true;
            this.txtWaterMark.Size = new System.Drawing.Size(148, 21);
            this.txtWaterMark.TabIndex = 110;
            // 
            // OutPath_Lab
            // 
            this.OutPath_Lab.BackColor = System.Drawing.Color.Transparent;
            this.OutPath_Lab.Location = new System.Drawing.Point(279, 394);
            this.OutPath_Lab.Name = "OutPath_Lab";
            this.OutPath_Lab.Size = new System.Drawing.Size(41, 12);
            this.OutPath_Lab.TabIndex = 42;
            this.OutPath_Lab.Text = "label1";
            this.OutPath_Lab.Visible = false;
            // 
            // Profile_Lab
            // 
            this.Profile_Lab.BackColor = System.Drawing.Color.Transparent;
            this.Profile_Lab.Location = new System.Drawing.Point(279, 424);
            this.Profile_Lab.Name = "Profile_Lab";
            this.Profile_Lab.Size = new System.Drawing.Size(41, 12);
            this.Profile_Lab.TabIndex = 41;
            this.Profile_Lab.Text = "Crop";
            this.Profile_Lab.Visible = false;
            // 
            // cbAddWaterMark
            // 
            this.cbAddWaterMark.AutoSize = true;
            this.cbAddWaterMark.BackColor = System.Drawing.Color.Transparent;
            this.cbAddWaterMark.Enabled = false;
            this.cbAddWaterMark.Location = new System.Drawing.Point(19, 196);
            this.cbAddWaterMark.Name = "cbAddWaterMark";
            this.cbAddWaterMark.Size = new System.Drawing.Size(102, 16);
            this.cbAddWaterMark.TabIndex = 10;
            this.cbAddWaterMark.Text = "Add WaterMark";
            this.cbAddWaterMark.UseVisualStyleBackColor = false;
            this.cbAddWaterMark.CheckedChanged += new System.EventHandler(this.cbAddWaterMark_CheckedChanged);
            // 
            // Destination_Lable
            // 
            this.Destination_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Destination_Lable.Location = new System.Drawing.Point(12, 307);
            this.Destination_Lable.Name = "Destination_Lable";
            this.Destination_Lable.Size = new System.Drawing.Size(90, 23);
            this.Destination_Lable.TabIndex = 46;
            this.Destination_Lable.Text = "Destination:";
            // 
            // AddWaterMark_Lable
            // 
            this.AddWaterMark_Lable.BackColor = System.Drawing.Color.Transparent;
            this.AddWaterMark_Lable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AddWaterMark_Lable.Location = new System.Drawing.Point(94, 262);
            this.AddWaterMark_Lable.Name = "AddWaterMark_Lable";
            this.AddWaterMark_Lable.Size = new System.Drawing.Size(100, 12);
            this.AddWaterMark_Lable.TabIndex = 53;
            this.AddWaterMark_Lable.Text = "Add Watermark";
            this.AddWaterMark_Lable.Click += new System.EventHandler(this.AddWaterMark_Btn_Click);
            // 
            // Transparency_Lable
            // 
            this.Transparency_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Transparency_Lable.Location = new System.Drawing.Point(94, 335);
            this.Transparency_Lable.Name = "Transparency_Lable";
            this.Transparency_Lable.Size = new System.Drawing.Size(104, 12);
            this.Transparency_Lable.TabIndex = 53;
            this.Transparency_Lable.Text = "Transparency:";
            // 
            // WaterWUp_Btn
            // 
            this.WaterWUp_Btn.BackColor = System.Drawing.Color.Transparent;
            this.WaterWUp_Btn.ButtonState = null;
            this.WaterWUp_Btn.Caption = null;
            this.WaterWUp_Btn.LabHint = false;
            this.WaterWUp_Btn.Location = new System.Drawing.Point(524, 289);
            this.WaterWUp_Btn.MouDisabled = null;
            this.WaterWUp_Btn.MouDisabledChange = null;
            this.WaterWUp_Btn.MouMouseDown = null;
            this.WaterWUp_Btn.MouMouseDownChange = null;
            this.WaterWUp_Btn.MouMouseOn = null;
            this.WaterWUp_Btn.MouMouseOnChange = null;
            this.WaterWUp_Btn.MouNormal = null;
            this.WaterWUp_Btn.MouNormalChange = null;
            this.WaterWUp_Btn.Name = "WaterWUp_Btn";
            this.WaterWUp_Btn.Size = new System.Drawing.Size(14, 12);
            this.WaterWUp_Btn.TabIndex = 51;
            this.WaterWUp_Btn.Click += new System.EventHandler(this.WaterWUp_Btn_Click);
            // 
            // WaterHUp_Btn
            // 
            this.WaterHUp_Btn.BackColor = System.Drawing.Color.Transparent;
            this.WaterHUp_Btn.ButtonState = null;
            this.WaterHUp_Btn.Caption = null;
            this.WaterHUp_Btn.LabHint = false;
            this.WaterHUp_Btn.Location = new System.Drawing.Point(524, 335);
            this.WaterHUp_Btn.MouDisabled = null;
            this.WaterHUp_Btn.MouDisabledChange = null;
            this.WaterHUp_Btn.MouMouseDown = null;
            this.WaterHUp_Btn.MouMouseDownChange = null;
            this.WaterHUp_Btn.MouMouseOn = null;
            this.WaterHUp_Btn.MouMouseOnChange = null;
            this.WaterHUp_Btn.MouNormal = null;
            this.WaterHUp_Btn.MouNormalChange = null;
            this.WaterHUp_Btn.Name = "WaterHUp_Btn";
            this.WaterHUp_Btn.Size = new System.Drawing.Size(14, 12);
            this.WaterHUp_Btn.TabIndex = 51;
            this.WaterHUp_Btn.Click += new System.EventHandler(this.WaterHUp_Btn_Click);
            // 
            // WaterYUp_Btn
            // 
            this.WaterYUp_Btn.BackColor = System.Drawing.Color.Transparent;
            this.WaterYUp_Btn.ButtonState = null;
            this.WaterYUp_Btn.Caption = null;
            this.WaterYUp_Btn.LabHint = false;
            this.WaterYUp_Btn.Location = new System.Drawing.Point(398, 347);
            this.WaterYUp_Btn.MouDisabled = null;
            this.WaterYUp_Btn.MouDisabledChange = null;
            this.WaterYUp_Btn.MouMouseDown = null;
            this.WaterYUp_Btn.MouMouseDownChange = null;
            this.WaterYUp_Btn.MouMouseOn = null;
            this.WaterYUp_Btn.MouMouseOnChange = null;
            this.WaterYUp_Btn.MouNormal = null;
            this.WaterYUp_Btn.MouNormalChange = null;
            this.WaterYUp_Btn.Name = "WaterYUp_Btn";
            this.WaterYUp_Btn.Size = new System.Drawing.Size(14, 12);
            this.WaterYUp_Btn.TabIndex = 51;
            this.WaterYUp_Btn.Click += new System.EventHandler(this.WaterYUp_Btn_Click);
            // 
            // WaterX_Btn
            // 
            this.WaterX_Btn.BackColor = System.Drawing.Color.Transparent;
            this.WaterX_Btn.ButtonState = null;
            this.WaterX_Btn.Caption = null;
            this.WaterX_Btn.LabHint = false;
            this.WaterX_Btn.Location = new System.Drawing.Point(398, 292);
            this.WaterX_Btn.MouDisabled = null;
            this.WaterX_Btn.MouDisabledChange = null;
            this.WaterX_Btn.MouMouseDown = null;
            this.WaterX_Btn.MouMouseDownChange = null;
            this.WaterX_Btn.MouMouseOn = null;
            this.WaterX_Btn.MouMouseOnChange = null;
            this.WaterX_Btn.MouNormal = null;
            this.WaterX_Btn.MouNormalChange = null;
            this.WaterX_Btn.Name = "WaterX_Btn";
            this.WaterX_Btn.Size = new System.Drawing.Size(14, 12);
            this.WaterX_Btn.TabIndex = 51;
            this.WaterX_Btn.Click += new System.EventHandler(this.WaterX_Btn_Click);
            // 
            // CropHUp_Btn
            // 
            this.CropHUp_Btn.BackColor = System.Drawing.Color.Transparent;
            this.CropHUp_Btn.ButtonState = null;
            this.CropHUp_Btn.Caption = null;
            this.CropHUp_Btn.LabHint = false;
            this.CropHUp_Btn.Location = new System.Drawing.Point(450, 163);
            this.CropHUp_Btn.MouDisabled = null;
            this.CropHUp_Btn.MouDisabledChange = null;
            this.CropHUp_Btn.MouMouseDown = null;
            this.CropHUp_Btn.MouMouseDownChange = null;
            this.CropHUp_Btn.MouMouseOn = null;
            this.CropHUp_Btn.MouMouseOnChange = null;
            this.CropHUp_Btn.MouNormal = null;
            this.CropHUp_Btn.MouNormalChange = null;
            this.CropHUp_Btn.Name = "CropHUp_Btn";
            this.CropHUp_Btn.Size = new System.Drawing.Size(14, 12);
            this.CropHUp_Btn.TabIndex = 51;
            this.CropHUp_Btn.Click += new System.EventHandler(this.CropHUp_Btn_Click);
            // 
            // WaterWDown_Btn
            // 
            this.WaterWDown_Btn.BackColor = System.Drawing.Color.Transparent;
            this.WaterWDown_Btn.ButtonState = null;
            this.WaterWDown_Btn.Caption = null;
            this.WaterWDown_Btn.LabHint = false;
            this.WaterWDown_Btn.Location = new System.Drawing.Point(524, 307);
            this.WaterWDown_Btn.MouDisabled = null;
            this.WaterWDown_Btn.MouDisabledChange = null;
            this.WaterWDown_Btn.MouMouseDown = null;
            this.WaterWDown_Btn.MouMouseDownChange = null;
            this.WaterWDown_Btn.MouMouseOn = null;
            this.WaterWDown_Btn.MouMouseOnChange = null;
            this.WaterWDown_Btn.MouNormal = null;
            this.WaterWDown_Btn.MouNormalChange = null;
            this.WaterWDown_Btn.Name = "WaterWDown_Btn";
            this.WaterWDown_Btn.Size = new System.Drawing.Size(14, 12);
            this.WaterWDown_Btn.TabIndex = 50;
            this.WaterWDown_Btn.Click += new System.EventHandler(this.WaterWDown_Btn_Click);
            // 
            // WaterHDown_Btn
            // 
            this.WaterHDown_Btn.BackColor = System.Drawing.Color.Transparent;
            this.WaterHDown_Btn.ButtonState = null;
            this.WaterHDown_Btn.Caption = null;
            this.WaterHDown_Btn.LabHint = false;
            this.WaterHDown_Btn.Location = new System.Drawing.Point(524, 353);
            this.WaterHDown_Btn.MouDisabled = null;
            this.WaterHDown_Btn.MouDisabledChange = null;
            this.WaterHDown_Btn.MouMouseDown = null;
            this.WaterHDown_Btn.MouMouseDownChange = null;
            this.WaterHDown_Btn.MouMouseOn = null;
            this.WaterHDown_Btn.MouMouseOnChange = null;
            this.WaterHDown_Btn.MouNormal = null;
            this.WaterHDown_Btn.MouNormalChange = null;
            this.WaterHDown_Btn.Name = "WaterHDown_Btn";
            this.WaterHDown_Btn.Size = new System.Drawing.Size(14, 12);
            this.WaterHDown_Btn.TabIndex = 50;
            this.WaterHDown_Btn.Click += new System.EventHandler(this.WaterHDown_Btn_Click);
            // 
            // WaterYDown_Btn
            // 
            this.WaterYDown_Btn.BackColor = System.Drawing.Color.Transparent;
            this.WaterYDown_Btn.ButtonState = null;
            this.WaterYDown_Btn.Caption = null;
            this.WaterYDown_Btn.LabHint = false;
            this.WaterYDown_Btn.Location = new System.Drawing.Point(398, 365);
            this.WaterYDown_Btn.MouDisabled = null;
            this.WaterYDown_Btn.MouDisabledChange = null;
            this.WaterYDown_Btn.MouMouseDown = null;
            this.WaterYDown_Btn.MouMouseDownChange = null;
            this.WaterYDown_Btn.MouMouseOn = null;
            this.WaterYDown_Btn.MouMouseOnChange = null;
            this.WaterYDown_Btn.MouNormal = null;
            this.WaterYDown_Btn.MouNormalChange = null;
            this.WaterYDown_Btn.Name = "WaterYDown_Btn";
            this.WaterYDown_Btn.Size = new System.Drawing.Size(14, 12);
            this.WaterYDown_Btn.TabIndex = 50;
            this.WaterYDown_Btn.Click += new System.EventHandler(this.WaterYDown_Btn_Click);
            // 
            // WaterXDown_btn
            // 
            this.WaterXDown_btn.BackColor = System.Drawing.Color.Transparent;
            this.WaterXDown_btn.ButtonState = null;
            this.WaterXDown_btn.Caption = null;
            this.WaterXDown_btn.LabHint = false;
            this.WaterXDown_btn.Location = new System.Drawing.Point(398, 310);
            this.WaterXDown_btn.MouDisabled = null;
            this.WaterXDown_btn.MouDisabledChange = null;
            this.WaterXDown_btn.MouMouseDown = null;
            this.WaterXDown_btn.MouMouseDownChange = null;
            this.WaterXDown_btn.MouMouseOn = null;
            this.WaterXDown_btn.MouMouseOnChange = null;
            this.WaterXDown_btn.MouNormal = null;
            this.WaterXDown_btn.MouNormalChange = null;
            this.WaterXDown_btn.Name = "WaterXDown_btn";
            this.WaterXDown_btn.Size = new System.Drawing.Size(14, 12);
            this.WaterXDown_btn.TabIndex = 50;
            this.WaterXDown_btn.Click += new System.EventHandler(this.WaterXDown_btn_Click);
            // 
            // CropHDown_Btn
            // 
            this.CropHDown_Btn.BackColor = System.Drawing.Color.Transparent;
            this.CropHDown_Btn.ButtonState = null;
            this.CropHDown_Btn.Caption = null;
            this.CropHDown_Btn.LabHint = false;
            this.CropHDown_Btn.Location = new System.Drawing.Point(450, 181);
            this.CropHDown_Btn.MouDisabled = null;
            this.CropHDown_Btn.MouDisabledChange = null;
            this.CropHDown_Btn.MouMouseDown = null;
            this.CropHDown_Btn.MouMouseDownChange = null;
            this.CropHDown_Btn.MouMouseOn = null;
            this.CropHDown_Btn.MouMouseOnChange = null;
            this.CropHDown_Btn.MouNormal = null;
            this.CropHDown_Btn.MouNormalChange = null;
            this.CropHDown_Btn.Name = "CropHDown_Btn";
            this.CropHDown_Btn.Size = new System.Drawing.Size(14, 12);
            this.CropHDown_Btn.TabIndex = 50;
            this.CropHDown_Btn.Click += new System.EventHandler(this.CropHDown_Btn_Click);
            // 
            // CropWUp_Btn
            // 
            this.CropWUp_Btn.BackColor = System.Drawing.Color.Transparent;
            this.CropWUp_Btn.ButtonState = null;
            this.CropWUp_Btn.Caption = null;
            this.CropWUp_Btn.LabHint = false;
            this.CropWUp_Btn.Location = new System.Drawing.Point(451, 127);
            this.CropWUp_Btn.MouDisabled = null;
            this.CropWUp_Btn.MouDisabledChange = null;
            this.CropWUp_Btn.MouMouseDown = null;
            this.CropWUp_Btn.MouMouseDownChange = null;
            this.CropWUp_Btn.MouMouseOn = null;
            this.CropWUp_Btn.MouMouseOnChange = null;
            this.CropWUp_Btn.MouNormal = null;
            this.CropWUp_Btn.MouNormalChange = null;
            this.CropWUp_Btn.Name = "CropWUp_Btn";
            this.CropWUp_Btn.Size = new System.Drawing.Size(14, 12);
            this.CropWUp_Btn.TabIndex = 51;
            this.CropWUp_Btn.Click += new System.EventHandler(this.CropWUp_Btn_Click);
            // 
            // CropWDown_Btn
            // 
            this.CropWDown_Btn.BackColor = System.Drawing.Color.Transparent;
            this.CropWDown_Btn.ButtonState = null;
            this.CropWDown_Btn.Caption = null;
            this.CropWDown_Btn.LabHint = false;
            this.CropWDown_Btn.Location = new System.Drawing.Point(451, 145);
            this.CropWDown_Btn.MouDisabled = null;
            this.CropWDown_Btn.MouDisabledChange = null;
            this.CropWDown_Btn.MouMouseDown = null;
            this.CropWDown_Btn.MouMouseDownChange = null;
            this.CropWDown_Btn.MouMouseOn = null;
            this.CropWDown_Btn.MouMouseOnChange = null;
            this.CropWDown_Btn.MouNormal = null;
            this.CropWDown_Btn.MouNormalChange = null;
            this.CropWDown_Btn.Name = "CropWDown_Btn";
            this.CropWDown_Btn.Size = new System.Drawing.Size(14, 12);
            this.CropWDown_Btn.TabIndex = 50;
            this.CropWDown_Btn.Click += new System.EventHandler(this.CropWDown_Btn_Click);
            // 
            // CropYUp_Btn
            // 
            this.CropYUp_Btn.BackColor = System.Drawing.Color.Transparent;
            this.CropYUp_Btn.ButtonState = null;
            this.CropYUp_Btn.Caption = null;
            this.CropYUp_Btn.LabHint = false;
            this.CropYUp_Btn.Location = new System.Drawing.Point(451, 91);
            this.CropYUp_Btn.MouDisabled = null;
            this.CropYUp_Btn.MouDisabledChange = null;
            this.CropYUp_Btn.MouMouseDown = null;
            this.CropYUp_Btn.MouMouseDownChange = null;
            this.CropYUp_Btn.MouMouseOn = null;
            this.CropYUp_Btn.MouMouseOnChange = null;
            this.CropYUp_Btn.MouNormal = null;
            this.CropYUp_Btn.MouNormalChange = null;
            this.CropYUp_Btn.Name = "CropYUp_Btn";
            this.CropYUp_Btn.Size = new System.Drawing.Size(14, 12);
            this.CropYUp_Btn.TabIndex = 51;
            this.CropYUp_Btn.Click += new System.EventHandler(this.CropYUp_Btn_Click);
            // 
            // CropYDown_Btn
            // 
            this.CropYDown_Btn.BackColor = System.Drawing.Color.Transparent;
            this.CropYDown_Btn.ButtonState = null;
            this.CropYDown_Btn.Caption = null;
            this.CropYDown_Btn.LabHint = false;
            this.CropYDown_Btn.Location = new System.Drawing.Point(451, 109);
            this.CropYDown_Btn.MouDisabled = null;
            this.CropYDown_Btn.MouDisabledChange = null;
            this.CropYDown_Btn.MouMouseDown = null;
            this.CropYDown_Btn.MouMouseDownChange = null;
            this.CropYDown_Btn.MouMouseOn = null;
            this.CropYDown_Btn.MouMouseOnChange = null;
            this.CropYDown_Btn.MouNormal = null;
            this.CropYDown_Btn.MouNormalChange = null;
            this.CropYDown_Btn.Name = "CropYDown_Btn";
            this.CropYDown_Btn.Size = new System.Drawing.Size(14, 12);
            this.CropYDown_Btn.TabIndex = 50;
            this.CropYDown_Btn.Click += new System.EventHandler(this.CropYDown_Btn_Click);
            // 
            // CropXUp_Btn
            // 
            this.CropXUp_Btn.BackColor = System.Drawing.Color.Transparent;
            this.CropXUp_Btn.ButtonState = null;
            this.CropXUp_Btn.Caption = null;
            this.CropXUp_Btn.LabHint = false;
            this.CropXUp_Btn.Location = new System.Drawing.Point(450, 46);
            this.CropXUp_Btn.MouDisabled = null;
            this.CropXUp_Btn.MouDisabledChange = null;
            this.CropXUp_Btn.MouMouseDown = null;
            this.CropXUp_Btn.MouMouseDownChange = null;
            this.CropXUp_Btn.MouMouseOn = null;
            this.CropXUp_Btn.MouMouseOnChange = null;
            this.CropXUp_Btn.MouNormal = null;
            this.CropXUp_Btn.MouNormalChange = null;
            this.CropXUp_Btn.Name = "CropXUp_Btn";
            this.CropXUp_Btn.Size = new System.Drawing.Size(14, 12);
            this.CropXUp_Btn.TabIndex = 49;
            this.CropXUp_Btn.Click += new System.EventHandler(this.CropXUp_Btn_Click);
            // 
            // CropXDown_Btn
            // 
            this.CropXDown_Btn.BackColor = System.Drawing.Color.Transparent;
            this.CropXDown_Btn.ButtonState = null;
            this.CropXDown_Btn.Caption = null;
            this.CropXDown_Btn.LabHint = false;
            this.CropXDown_Btn.Location = new System.Drawing.Point(450, 64);
            this.CropXDown_Btn.MouDisabled = null;
            this.CropXDown_Btn.MouDisabledChange = null;
            this.CropXDown_Btn.MouMouseDown = null;
            this.CropXDown_Btn.MouMouseDownChange = null;
            this.CropXDown_Btn.MouMouseOn = null;
            this.CropXDown_Btn.MouMouseOnChange = null;
            this.CropXDown_Btn.MouNormal = null;
            this.CropXDown_Btn.MouNormalChange = null;
            this.CropXDown_Btn.Name = "CropXDown_Btn";
            this.CropXDown_Btn.Size = new System.Drawing.Size(14, 12);
            this.CropXDown_Btn.TabIndex = 49;
            this.CropXDown_Btn.Click += new System.EventHandler(this.CropXDown_Btn_Click);
            // 
            // timerOpacity
            // 
            this.timerOpacity.Interval = 1;
            this.timerOpacity.Tick += new System.EventHandler(this.timerOpacity_Tick);
            // 
            // pictureBox_Water
            // 
            this.pictureBox_Water.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Water.Image = global::daltavik.client.Properties.Resources.winCrop_103;
            this.pictureBox_Water.Location = new System.Drawing.Point(515, 371);
            this.pictureBox_Water.Name = "pictureBox_Water";
            this.pictureBox_Water.Size = new System.Drawing.Size(9, 35);
            this.pictureBox_Water.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Water.TabIndex = 115;
            this.pictureBox_Water.TabStop = false;
            // 
            // pictureBox_Crop
            // 
            this.pictureBox_Crop.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Crop.Image = global::daltavik.client.Properties.Resources.winCrop_103;
            this.pictureBox_Crop.Location = new System.Drawing.Point(470, 140);
            this.pictureBox_Crop.Name = "pictureBox_Crop";
            this.pictureBox_Crop.Size = new System.Drawing.Size(9, 35);
            this.pictureBox_Crop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Crop.TabIndex = 115;
            this.pictureBox_Crop.TabStop = false;
            // 
            // AddWaterMark_Btn
            // 
            this.AddWaterMark_Btn.ButtonState = null;
            this.AddWaterMark_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.AddWaterMark_Btn.DisabledImage = null;
            this.AddWaterMark_Btn.DownImage = null;
            this.AddWaterMark_Btn.HoverImage = null;
            this.AddWaterMark_Btn.Location = new System.Drawing.Point(39, 253);
            this.AddWaterMark_Btn.Name = "AddWaterMark_Btn";
            this.AddWaterMark_Btn.NormalImage = null;
            this.AddWaterMark_Btn.Size = new System.Drawing.Size(25, 21);
            this.AddWaterMark_Btn.TabIndex = 114;
            this.AddWaterMark_Btn.TabStop = false;
            this.AddWaterMark_Btn.UpImage = null;
            this.AddWaterMark_Btn.Click += new System.EventHandler(this.AddWaterMark_Btn_Click);
            // 
            // FullArea_Btn
            // 
            this.FullArea_Btn.ButtonState = null;
            this.FullArea_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FullArea_Btn.DisabledImage = null;
            this.FullArea_Btn.DownImage = null;
            this.FullArea_Btn.HoverImage = null;
            this.FullArea_Btn.Location = new System.Drawing.Point(343, 218);
            this.FullArea_Btn.Name = "FullArea_Btn";
            this.FullArea_Btn.NormalImage = null;
            this.FullArea_Btn.Size = new System.Drawing.Size(73, 18);
            this.FullArea_Btn.TabIndex = 113;
            this.FullArea_Btn.TabStop = false;
            this.FullArea_Btn.UpImage = null;
            this.FullArea_Btn.Click += new System.EventHandler(this.btnFullArea_Click);
            // 
            // Improt_Btn
            // 
            this.Improt_Btn.ButtonState = null;
            this.Improt_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Improt_Btn.DisabledImage = null;
            this.Improt_Btn.DownImage = null;
            this.Improt_Btn.HoverImage = null;
            this.Improt_Btn.Location = new System.Drawing.Point(262, 307);
            this.Improt_Btn.Name = "Improt_Btn";
            this.Improt_Btn.NormalImage = null;
            this.Improt_Btn.Size = new System.Drawing.Size(23, 18);
            this.Improt_Btn.TabIndex = 113;
            this.Improt_Btn.TabStop = false;
            this.Improt_Btn.UpImage = null;
            this.Improt_Btn.Click += new System.EventHandler(this.btnAddWater_Click);
            // 
            // SuoDingWater_Btn
            // 
            this.SuoDingWater_Btn.ButtonState = null;
            this.SuoDingWater_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.SuoDingWater_Btn.DisabledImage = null;
            this.SuoDingWater_Btn.DownImage = null;
            this.SuoDingWater_Btn.HoverImage = null;
            this.SuoDingWater_Btn.Location = new System.Drawing.Point(524, 325);
            this.SuoDingWater_Btn.Name = "SuoDingWater_Btn";
            this.SuoDingWater_Btn.NormalImage = null;
            this.SuoDingWater_Btn.Size = new System.Drawing.Size(23, 18);
            this.SuoDingWater_Btn.TabIndex = 113;
            this.SuoDingWater_Btn.TabStop = false;
            this.SuoDingWater_Btn.UpImage = null;
            this.SuoDingWater_Btn.Click += new System.EventHandler(this.SuoDingWater_Btn_Click);
            // 
            // WaterMaker_IB
            // 
            this.WaterMaker_IB.ButtonState = null;
            this.WaterMaker_IB.DialogResult = System.Windows.Forms.DialogResult.None;
            this.WaterMaker_IB.DisabledImage = null;
            this.WaterMaker_IB.DownImage = null;
            this.WaterMaker_IB.HoverImage = null;
            this.WaterMaker_IB.Location = new System.Drawing.Point(343, 262);
            this.WaterMaker_IB.Name = "WaterMaker_IB";
            this.WaterMaker_IB.NormalImage = null;
            this.WaterMaker_IB.Size = new System.Drawing.Size(73, 18);
            this.WaterMaker_IB.TabIndex = 113;
            this.WaterMaker_IB.TabStop = false;
            this.WaterMaker_IB.Text = "Watermark";
            this.WaterMaker_IB.UpImage = null;
            this.WaterMaker_IB.Click += new System.EventHandler(this.WaterMaker_IB_Click);
            this.WaterMaker_IB.MouseEnter += new System.EventHandler(this.Crop_IB_MouseEnter);
            this.WaterMaker_IB.MouseLeave += new System.EventHandler(this.Crop_IB_MouseLeave);
            // 
            // Crop_IB
            // 
            this.Crop_IB.ButtonState = null;
            this.Crop_IB.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Crop_IB.DisabledImage = null;
            this.Crop_IB.DownImage = null;
            this.Crop_IB.HoverImage = null;
            this.Crop_IB.Location = new System.Drawing.Point(281, 262);
            this.Crop_IB.Name = "Crop_IB";
            this.Crop_IB.NormalImage = null;
            this.Crop_IB.Size = new System.Drawing.Size(39, 18);
            this.Crop_IB.TabIndex = 113;
            this.Crop_IB.TabStop = false;
            this.Crop_IB.Text = "Crop";
            this.Crop_IB.UpImage = null;
            this.Crop_IB.Click += new System.EventHandler(this.Crop_IB_Click);
            this.Crop_IB.MouseEnter += new System.EventHandler(this.Crop_IB_MouseEnter);
            this.Crop_IB.MouseLeave += new System.EventHandler(this.Crop_IB_MouseLeave);
            // 
            // SuoDing_Btn
            // 
            this.SuoDing_Btn.ButtonState = null;
            this.SuoDing_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.SuoDing_Btn.DisabledImage = null;
            this.SuoDing_Btn.DownImage = null;
            this.SuoDing_Btn.HoverImage = null;
            this.SuoDing_Btn.Location = new System.Drawing.Point(515, 157);
            this.SuoDing_Btn.Name = "SuoDing_Btn";
            this.SuoDing_Btn.NormalImage = null;
            this.SuoDing_Btn.Size = new System.Drawing.Size(23, 18);
            this.SuoDing_Btn.TabIndex = 113;
            this.SuoDing_Btn.TabStop = false;
            this.SuoDing_Btn.UpImage = null;
            this.SuoDing_Btn.Click += new System.EventHandler(this.SuoDing_Btn_Click);
            // 
            // Exit_Btn
            // 
            this.Exit_Btn.ButtonState = null;
            this.Exit_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Exit_Btn.DisabledImage = null;
            this.Exit_Btn.DownImage = null;
            this.Exit_Btn.HoverImage = null;
            this.Exit_Btn.Location = new System.Drawing.Point(524, 12);
            this.Exit_Btn.Name = "Exit_Btn";
            this.Exit_Btn.NormalImage = null;
            this.Exit_Btn.Size = new System.Drawing.Size(23, 18);
            this.Exit_Btn.TabIndex = 113;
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
            this.Min_Btn.Location = new System.Drawing.Point(495, 12);
            this.Min_Btn.Name = "Min_Btn";
            this.Min_Btn.NormalImage = null;
            this.Min_Btn.Size = new System.Drawing.Size(23, 18);
            this.Min_Btn.TabIndex = 113;
            this.Min_Btn.TabStop = false;
            this.Min_Btn.UpImage = null;
            this.Min_Btn.Click += new System.EventHandler(this.Min_Btn_Click);
            // 
            // Cancel_Btn
            // 
            this.Cancel_Btn.ButtonState = null;
            this.Cancel_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Cancel_Btn.DisabledImage = null;
            this.Cancel_Btn.DownImage = null;
            this.Cancel_Btn.HoverImage = null;
            this.Cancel_Btn.Location = new System.Drawing.Point(401, 424);
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.NormalImage = null;
            this.Cancel_Btn.Size = new System.Drawing.Size(44, 25);
            this.Cancel_Btn.TabIndex = 112;
            this.Cancel_Btn.TabStop = false;
            this.Cancel_Btn.Text = "Cancel";
            this.Cancel_Btn.UpImage = null;
            this.Cancel_Btn.Click += new System.EventHandler(this.Cancel_Btn_Click);
            // 
            // OK_Btn
            // 
            this.OK_Btn.ButtonState = null;
            this.OK_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.OK_Btn.DisabledImage = null;
            this.OK_Btn.DownImage = null;
            this.OK_Btn.HoverImage = null;
            this.OK_Btn.Location = new System.Drawing.Point(343, 424);
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.NormalImage = null;
            this.OK_Btn.Size = new System.Drawing.Size(44, 25);
            this.OK_Btn.TabIndex = 112;
            this.OK_Btn.TabStop = false;
            this.OK_Btn.Text = "OK";
            this.OK_Btn.UpImage = null;
            this.OK_Btn.Click += new System.EventHandler(this.OK_Btn_Click);
            // 
            // PicShow
            // 
            this.PicShow.BackColor = System.Drawing.Color.DarkGray;
            this.PicShow.Location = new System.Drawing.Point(19, 12);
            this.PicShow.Name = "PicShow";
            this.PicShow.Size = new System.Drawing.Size(218, 178);
            this.PicShow.TabIndex = 44;
            this.PicShow.TabStop = false;
            this.PicShow.Paint += new System.Windows.Forms.PaintEventHandler(this.PicShow_Paint);
            this.PicShow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicShow_MouseDown);
            this.PicShow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PicShow_MouseMove);
            this.PicShow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PicShow_MouseUp);
            // 
            // picWater
            // 
            this.picWater.BackColor = System.Drawing.Color.Transparent;
            this.picWater.Location = new System.Drawing.Point(35, 28);
            this.picWater.Name = "picWater";
            this.picWater.Size = new System.Drawing.Size(80, 79);
            this.picWater.TabIndex = 45;
            this.picWater.TabStop = false;
            this.picWater.Visible = false;
            this.picWater.Paint += new System.Windows.Forms.PaintEventHandler(this.picWater_Paint);
            this.picWater.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicImage_MouseDown);
            this.picWater.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PicImage_MouseMove);
            this.picWater.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PicImage_MouseUp);
            // 
            // Trans_trackBarEx
            // 
            this.Trans_trackBarEx.BackColor = System.Drawing.Color.Transparent;
            this.Trans_trackBarEx.BtnRect = new System.Drawing.Rectangle(0, 0, 10, 19);
            this.Trans_trackBarEx.CurrentValue = 0;
            this.Trans_trackBarEx.IsMove = false;
            this.Trans_trackBarEx.Location = new System.Drawing.Point(87, 358);
            this.Trans_trackBarEx.MaxNum = 255;
            this.Trans_trackBarEx.MinNum = 1;
            this.Trans_trackBarEx.Name = "Trans_trackBarEx";
            this.Trans_trackBarEx.PlanBtnDown = ((System.Drawing.Bitmap)(resources.GetObject("Trans_trackBarEx.PlanBtnDown")));
            this.Trans_trackBarEx.PlanBtnNol = ((System.Drawing.Bitmap)(resources.GetObject("Trans_trackBarEx.PlanBtnNol")));
            this.Trans_trackBarEx.PlanBtnOn = ((System.Drawing.Bitmap)(resources.GetObject("Trans_trackBarEx.PlanBtnOn")));
            this.Trans_trackBarEx.PlanLeft = ((System.Drawing.Bitmap)(resources.GetObject("Trans_trackBarEx.PlanLeft")));
            this.Trans_trackBarEx.PlanMid = ((System.Drawing.Bitmap)(resources.GetObject("Trans_trackBarEx.PlanMid")));
            this.Trans_trackBarEx.PlanMidOn = ((System.Drawing.Bitmap)(resources.GetObject("Trans_trackBarEx.PlanMidOn")));
            this.Trans_trackBarEx.PlanRight = ((System.Drawing.Bitmap)(resources.GetObject("Trans_trackBarEx.PlanRight")));
            this.Trans_trackBarEx.Size = new System.Drawing.Size(141, 19);
            this.Trans_trackBarEx.SmallChange = 1;
            this.Trans_trackBarEx.TabIndex = 117;
            this.Trans_trackBarEx.TrackValueChange += new daltavik.Controls.TrackBarPic._TrackValueChange(this.trackBarPic1_TrackValueChange);
            // 
            // txtAreaX
            // 
            this.txtAreaX.Location = new System.Drawing.Point(355, 46);
            this.txtAreaX.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtAreaX.Name = "txtAreaX";
            this.txtAreaX.Size = new System.Drawing.Size(67, 21);
            this.txtAreaX.TabIndex = 118;
            this.txtAreaX.ValueChanged += new System.EventHandler(this.txtAreaX_ValueChanged);
            // 
            // txtAreaY
            // 
            this.txtAreaY.Location = new System.Drawing.Point(355, 82);
            this.txtAreaY.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtAreaY.Name = "txtAreaY";
            this.txtAreaY.Size = new System.Drawing.Size(67, 21);
            this.txtAreaY.TabIndex = 118;
            this.txtAreaY.ValueChanged += new System.EventHandler(this.txtAreaY_ValueChanged);
            // 
            // txtAreaWidth
            // 
            this.txtAreaWidth.Location = new System.Drawing.Point(356, 109);
            this.txtAreaWidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtAreaWidth.Name = "txtAreaWidth";
            this.txtAreaWidth.Size = new System.Drawing.Size(67, 21);
            this.txtAreaWidth.TabIndex = 118;
            this.txtAreaWidth.ValueChanged += new System.EventHandler(this.txtAreaWidth_ValueChanged);
            // 
            // txtAreaHeight
            // 
            this.txtAreaHeight.Location = new System.Drawing.Point(355, 136);
            this.txtAreaHeight.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtAreaHeight.Name = "txtAreaHeight";
            this.txtAreaHeight.Size = new System.Drawing.Size(67, 21);
            this.txtAreaHeight.TabIndex = 118;
            this.txtAreaHeight.ValueChanged += new System.EventHandler(this.txtAreaHeight_ValueChanged);
            // 
            // txtWaterMarkWidth
            // 
            this.txtWaterMarkWidth.Location = new System.Drawing.Point(472, 304);
            this.txtWaterMarkWidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtWaterMarkWidth.Name = "txtWaterMarkWidth";
            this.txtWaterMarkWidth.Size = new System.Drawing.Size(46, 21);
            this.txtWaterMarkWidth.TabIndex = 118;
            this.txtWaterMarkWidth.ValueChanged += new System.EventHandler(this.txtWaterMarkWidth_ValueChanged);
            // 
            // txtWaterMarkY
            // 
            this.txtWaterMarkY.Location = new System.Drawing.Point(345, 339);
            this.txtWaterMarkY.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtWaterMarkY.Name = "txtWaterMarkY";
            this.txtWaterMarkY.Size = new System.Drawing.Size(67, 21);
            this.txtWaterMarkY.TabIndex = 118;
            this.txtWaterMarkY.ValueChanged += new System.EventHandler(this.txtWaterMarkY_ValueChanged);
            // 
            // txtWaterMarkHeight
            // 
            this.txtWaterMarkHeight.Location = new System.Drawing.Point(472, 341);
            this.txtWaterMarkHeight.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtWaterMarkHeight.Name = "txtWaterMarkHeight";
            this.txtWaterMarkHeight.Size = new System.Drawing.Size(46, 21);
            this.txtWaterMarkHeight.TabIndex = 118;
            this.txtWaterMarkHeight.ValueChanged += new System.EventHandler(this.txtWaterMarkHeight_ValueChanged);
            // 
            // txtWaterMarkX
            // 
            this.txtWaterMarkX.Location = new System.Drawing.Point(345, 310);
            this.txtWaterMarkX.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtWaterMarkX.Name = "txtWaterMarkX";
            this.txtWaterMarkX.Size = new System.Drawing.Size(67, 21);
            this.txtWaterMarkX.TabIndex = 118;
            this.txtWaterMarkX.ValueChanged += new System.EventHandler(this.txtWaterMarkX_ValueChanged);
            // 
            // Crop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(559, 473);
            this.Controls.Add(this.txtWaterMarkX);
            this.Controls.Add(this.txtWaterMarkY);
            this.Controls.Add(this.txtWaterMarkHeight);
            this.Controls.Add(this.txtWaterMarkWidth);
            this.Controls.Add(this.txtAreaHeight);
            this.Controls.Add(this.txtAreaWidth);
            this.Controls.Add(this.txtAreaY);
            this.Controls.Add(this.txtAreaX);
            this.Controls.Add(this.Trans_trackBarEx);
            this.Controls.Add(this.pictureBox_Water);
            this.Controls.Add(this.pictureBox_Crop);
            this.Controls.Add(this.AddWaterMark_Btn);
            this.Controls.Add(this.FullArea_Btn);
            this.Controls.Add(this.Improt_Btn);
            this.Controls.Add(this.SuoDingWater_Btn);
            this.Controls.Add(this.WaterMaker_IB);
            this.Controls.Add(this.Crop_IB);
            this.Controls.Add(this.SuoDing_Btn);
            this.Controls.Add(this.Exit_Btn);
            this.Controls.Add(this.Min_Btn);
            this.Controls.Add(this.Cancel_Btn);
            this.Controls.Add(this.OK_Btn);
            this.Controls.Add(this.Transparency_Lable);
            this.Controls.Add(this.AddWaterMark_Lable);
            this.Controls.Add(this.WaterWUp_Btn);
            this.Controls.Add(this.WaterHUp_Btn);
            this.Controls.Add(this.WaterYUp_Btn);
            this.Controls.Add(this.WaterX_Btn);
            this.Controls.Add(this.CropHUp_Btn);
            this.Controls.Add(this.WaterWDown_Btn);
            this.Controls.Add(this.WaterHDown_Btn);
            this.Controls.Add(this.WaterYDown_Btn);
            this.Controls.Add(this.WaterXDown_btn);
            this.Controls.Add(this.CropHDown_Btn);
            this.Controls.Add(this.CropWUp_Btn);
            this.Controls.Add(this.CropWDown_Btn);
            this.Controls.Add(this.CropYUp_Btn);
            this.Controls.Add(this.CropYDown_Btn);
            this.Controls.Add(this.CropXUp_Btn);
            this.Controls.Add(this.CropXDown_Btn);
            this.Controls.Add(this.Destination_Lable);
            this.Controls.Add(this.picWater);
            this.Controls.Add(this.PicShow);
            this.Controls.Add(this.OutPath_Lab);
            this.Controls.Add(this.Profile_Lab);
            this.Controls.Add(this.WaterMarkHeight_Label);
            this.Controls.Add(this.WaterMarkWidth_Label);
            this.Controls.Add(this.WaterMarkY_Label);
            this.Controls.Add(this.WaterMarkX_Label);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.cbAddWaterMark);
            this.Controls.Add(this.txtWaterMark);
            this.Controls.Add(this.AreaHeight_Label);
            this.Controls.Add(this.AreaWidth_Label);
            this.Controls.Add(this.AreaY_Label);
            this.Controls.Add(this.AreaX_Label);
            this.Controls.Add(this.CroppedArea_Label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Crop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Crop";
            this.Load += new System.EventHandler(this.Crop_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Water)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Crop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddWaterMark_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FullArea_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Improt_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuoDingWater_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WaterMaker_IB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Crop_IB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuoDing_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Min_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cancel_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OK_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterMarkWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterMarkY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterMarkHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaterMarkX)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label AreaHeight_Label;
        private System.Windows.Forms.Label AreaWidth_Label;
        private System.Windows.Forms.Label AreaY_Label;
        private System.Windows.Forms.Label AreaX_Label;
        private System.Windows.Forms.Label CroppedArea_Label;
        private System.Windows.Forms.Label WaterMarkHeight_Label;
        private System.Windows.Forms.Label WaterMarkWidth_Label;
        private System.Windows.Forms.Label WaterMarkY_Label;
        private System.Windows.Forms.Label WaterMarkX_Label;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.TextBox txtWaterMark;
        private System.Windows.Forms.Label OutPath_Lab;
        private System.Windows.Forms.Label Profile_Lab;
        private System.Windows.Forms.PictureBox picWater;
        private System.Windows.Forms.PictureBox PicShow;
        private System.Windows.Forms.CheckBox cbAddWaterMark;
        private System.Windows.Forms.Label Destination_Lable;
        private daltavik.Controls.ButtonControl CropXDown_Btn;
        private daltavik.Controls.ButtonControl CropXUp_Btn;
        private daltavik.Controls.ButtonControl CropYUp_Btn;
        private daltavik.Controls.ButtonControl CropYDown_Btn;
        private daltavik.Controls.ButtonControl CropWDown_Btn;
        private daltavik.Controls.ButtonControl CropWUp_Btn;
        private daltavik.Controls.ButtonControl CropHDown_Btn;
        private daltavik.Controls.ButtonControl CropHUp_Btn;
        private daltavik.Controls.ButtonControl WaterXDown_btn;
        private daltavik.Controls.ButtonControl WaterX_Btn;
        private daltavik.Controls.ButtonControl WaterYDown_Btn;
        private daltavik.Controls.ButtonControl WaterYUp_Btn;
        private daltavik.Controls.ButtonControl WaterHDown_Btn;
        private daltavik.Controls.ButtonControl WaterHUp_Btn;
        private daltavik.Controls.ButtonControl WaterWDown_Btn;
        private daltavik.Controls.ButtonControl WaterWUp_Btn;
        private System.Windows.Forms.Label AddWaterMark_Lable;
        private System.Windows.Forms.Label Transparency_Lable;
        public System.Windows.Forms.Timer timerOpacity;
        private daltavik.Controls.ImageButton OK_Btn;
        private daltavik.Controls.ImageButton Cancel_Btn;
        private daltavik.Controls.ImageButton Min_Btn;
        private daltavik.Controls.ImageButton Exit_Btn;
        private daltavik.Controls.ImageButton SuoDing_Btn;
        private daltavik.Controls.ImageButton FullArea_Btn;
        private daltavik.Controls.ImageButton AddWaterMark_Btn;
        private daltavik.Controls.ImageButton SuoDingWater_Btn;
        private daltavik.Controls.ImageButton Improt_Btn;
        private daltavik.Controls.ImageButton Crop_IB;
        private daltavik.Controls.ImageButton WaterMaker_IB;
        private System.Windows.Forms.PictureBox pictureBox_Crop;
        private System.Windows.Forms.PictureBox pictureBox_Water;
        private daltavik.Controls.TrackBarPic Trans_trackBarEx;
        private System.Windows.Forms.NumericUpDown txtAreaX;
        private System.Windows.Forms.NumericUpDown txtAreaY;
        private System.Windows.Forms.NumericUpDown txtAreaWidth;
        private System.Windows.Forms.NumericUpDown txtAreaHeight;
        private System.Windows.Forms.NumericUpDown txtWaterMarkWidth;
        private System.Windows.Forms.NumericUpDown txtWaterMarkY;
        private System.Windows.Forms.NumericUpDown txtWaterMarkHeight;
        private System.Windows.Forms.NumericUpDown txtWaterMarkX;
    }
}
