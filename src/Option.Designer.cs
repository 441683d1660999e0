namespace daltavik.client
{
    partial class Option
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Option));
            this.Style_Label = new System.Windows.Forms.Label();
            this.txtOutPutFile = new System.Windows.Forms.TextBox();
            this.OutPut_Label = new System.Windows.Forms.Label();
            this.OutPutForMatSet_Label = new System.Windows.Forms.Label();
            this.Default_Radio = new System.Windows.Forms.RadioButton();
            this.Customize_Radio = new System.Windows.Forms.RadioButton();
            this.AudioEncoder_Label = new System.Windows.Forms.Label();
            this.AudioBitRate_Label = new System.Windows.Forms.Label();
            this.AudioSampleRate_Label = new System.Windows.Forms.Label();
            this.AudioChanner_Label = new System.Windows.Forms.Label();
            this.cbAudioBitRate = new System.Windows.Forms.ComboBox();
            this.cbAudioSamleRate = new System.Windows.Forms.ComboBox();
            this.cbAudioEncoder = new System.Windows.Forms.ComboBox();
            this.cbAudioChannel = new System.Windows.Forms.ComboBox();
            this.txtImportExistFile = new System.Windows.Forms.TextBox();
            this.rdoImport = new System.Windows.Forms.RadioButton();
            this.rdoRecord = new System.Windows.Forms.RadioButton();
            this.rdoNoSound = new System.Windows.Forms.RadioButton();
            this.cbVideoEncoder = new System.Windows.Forms.ComboBox();
            this.VideoEncoder_Label = new System.Windows.Forms.Label();
            this.cbVideoBitRate = new System.Windows.Forms.ComboBox();
            this.VideoBitRate_Label = new System.Windows.Forms.Label();
            this.cbVideoResolution = new System.Windows.Forms.ComboBox();
            this.Resolution_Label = new System.Windows.Forms.Label();
            this.cbVideoFrameRate = new System.Windows.Forms.ComboBox();
            this.VideoFrameRate_Label = new System.Windows.Forms.Label();
            this.OutPath_Lab = new System.Windows.Forms.Label();
            this.Profile_Lab = new System.Windows.Forms.Label();
            this.SelectProfile_Btn = new daltavik.Controls.ImageButton();
            this.ProfileMsg_Lable = new System.Windows.Forms.Label();
            this.ProfileMsg_Pic = new System.Windows.Forms.PictureBox();
            this.timerOpacity = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip_Profile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.txtPictureHeight = new System.Windows.Forms.NumericUpDown();
            this.txtPictureWidth = new System.Windows.Forms.NumericUpDown();
            this.lblFu = new System.Windows.Forms.Label();
            this.cbFrameRate = new System.Windows.Forms.ComboBox();
            this.cbPictureSize = new System.Windows.Forms.ComboBox();
            this.lbFrameRate = new System.Windows.Forms.Label();
            this.cbImageType = new System.Windows.Forms.ComboBox();
            this.lbPictureSize = new System.Windows.Forms.Label();
            this.lbImageType = new System.Windows.Forms.Label();
            this.Import_Btn = new daltavik.Controls.ButtonControl();
            this.Next_Btn = new daltavik.Controls.ImageButton();
            this.Back_Btn = new daltavik.Controls.ImageButton();
            this.Open_Btn = new daltavik.Controls.ImageButton();
            this.proFiles1 = new ProFile.Controls.ProFiles();
            this.Exit_Btn = new daltavik.Controls.ImageButton();
            this.Min_Btn = new daltavik.Controls.ImageButton();
            this.VideoSettings_Lab = new System.Windows.Forms.Label();
            this.AudioSettings_Lab = new System.Windows.Forms.Label();
            this.ImageSettings_Lab = new System.Windows.Forms.Label();
            this.panel_ImageSetting = new System.Windows.Forms.Panel();
            this.panel_chose = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.SelectProfile_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfileMsg_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPictureHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPictureWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Next_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Back_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Open_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Min_Btn)).BeginInit();
            this.panel_ImageSetting.SuspendLayout();
            this.panel_chose.SuspendLayout();
            this.SuspendLayout();
            // 
            // Style_Label
            // 
            this.Style_Label.AutoSize = true;
            this.Style_Label.BackColor = System.Drawing.Color.Transparent;
            this.Style_Label.Location = new System.Drawing.Point(3, 40);
            this.Style_Label.Name = "Style_Label";
            this.Style_Label.Size = new System.Drawing.Size(89, 12);
            this.Style_Label.TabIndex = 11;
            this.Style_Label.Text = "Output Format:";
            // 
            // txtOutPutFile
            // 
            this.txtOutPutFile.BackColor = System.Drawing.Color.White;
            this.txtOutPutFile.Location = new System.Drawing.Point(106, 84);
            this.txtOutPutFile.Name = "txtOutPutFile";
            this.txtOutPutFile.ReadOnly = true;
            this.txtOutPutFile.Size = new System.Drawing.Size(392, 21);
            this.txtOutPutFile.TabIndex = 14;
            // 
            // OutPut_Label
            // 
            this.OutPut_Label.AutoSize = true;
            this.OutPut_Label.BackColor = System.Drawing.Color.Transparent;
            this.OutPut_Label.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OutPut_Label.Location = new System.Drawing.Point(15, 87);
            this.OutPut_Label.Name = "OutPut_Label";
            this.OutPut_Label.Size = new System.Drawing.Size(77, 12);
            this.OutPut_Label.TabIndex = 13;
            this.OutPut_Label.Text = "Output Path:";
            // 
            // OutPutForMatSet_Label
            // 
            this.OutPutForMatSet_Label.AutoSize = true;
            this.OutPutForMatSet_Label.BackColor = System.Drawing.Color.Transparent;
            this.OutPutForMatSet_Label.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OutPutForMatSet_Label.Location = new System.Drawing.Point(15, 162);
            this.OutPutForMatSet_Label.Name = "OutPutForMatSet_Label";
            this.OutPutForMatSet_Label.Size = new System.Drawing.Size(137, 12);
            this.OutPutForMatSet_Label.TabIndex = 13;
            this.OutPutForMatSet_Label.Text = "Output format setting:";
            // 
            // Default_Radio
            // 
            this.Default_Radio.AutoSize = true;
            this.Default_Radio.BackColor = System.Drawing.Color.Transparent;
            this.Default_Radio.Checked = true;
            this.Default_Radio.Location = new System.Drawing.Point(29, 11);
            this.Default_Radio.Name = "Default_Radio";
            this.Default_Radio.Size = new System.Drawing.Size(65, 16);
            this.Default_Radio.TabIndex = 16;
            this.Default_Radio.TabStop = true;
            this.Default_Radio.Text = "Default";
            this.Default_Radio.UseVisualStyleBackColor = false;
            this.Default_Radio.CheckedChanged += new System.EventHandler(this.Default_Radio_CheckedChanged);
            // 
            // Customize_Radio
            // 
            this.Customize_Radio.AutoSize = true;
            this.Customize_Radio.BackColor = System.Drawing.Color.Transparent;
            this.Customize_Radio.Location = new System.Drawing.Point(115, 11);
            this.Customize_Radio.Name = "Customize_Radio";
            this.Customize_Radio.Size = new System.Drawing.Size(77, 16);
            this.Customize_Radio.TabIndex = 16;
            this.Customize_Radio.Text = "Customize";
            this.Customize_Radio.UseVisualStyleBackColor = false;
            this.Customize_Radio.CheckedChanged += new System.EventHandler(this.Customize_Radio_CheckedChanged);
            // 
            // AudioEncoder_Label
            // 
            this.AudioEncoder_Label.AutoSize = true;
            this.AudioEncoder_Label.BackColor = System.Drawing.Color.Transparent;
            this.AudioEncoder_Label.ForeColor = System.Drawing.Color.White;
            this.AudioEncoder_Label.Location = new System.Drawing.Point(598, 367);
            this.AudioEncoder_Label.Name = "AudioEncoder_Label";
            this.AudioEncoder_Label.Size = new System.Drawing.Size(53, 12);
            this.AudioEncoder_Label.TabIndex = 2;
            this.AudioEncoder_Label.Text = "Encoder:";
            // 
            // AudioBitRate_Label
            // 
            this.AudioBitRate_Label.AutoSize = true;
            this.AudioBitRate_Label.BackColor = System.Drawing.Color.Transparent;
            this.AudioBitRate_Label.ForeColor = System.Drawing.Color.White;
            this.AudioBitRate_Label.Location = new System.Drawing.Point(591, 479);
            this.AudioBitRate_Label.Name = "AudioBitRate_Label";
            this.AudioBitRate_Label.Size = new System.Drawing.Size(59, 12);
            this.AudioBitRate_Label.TabIndex = 4;
            this.AudioBitRate_Label.Text = "Bit Rate:";
            // 
            // AudioSampleRate_Label
            // 
            this.AudioSampleRate_Label.AutoSize = true;
            this.AudioSampleRate_Label.BackColor = System.Drawing.Color.Transparent;
            this.AudioSampleRate_Label.ForeColor = System.Drawing.Color.White;
            this.AudioSampleRate_Label.Location = new System.Drawing.Point(574, 403);
            this.AudioSampleRate_Label.Name = "AudioSampleRate_Label";
            this.AudioSampleRate_Label.Size = new System.Drawing.Size(77, 12);
            this.AudioSampleRate_Label.TabIndex = 4;
            this.AudioSampleRate_Label.Text = "Sample Rate:";
            // 
            // AudioChanner_Label
            // 
            this.AudioChanner_Label.AutoSize = true;
            this.AudioChanner_Label.BackColor = System.Drawing.Color.Transparent;
            this.AudioChanner_Label.ForeColor = System.Drawing.Color.White;
            this.AudioChanner_Label.Location = new System.Drawing.Point(598, 440);
            this.AudioChanner_Label.Name = "AudioChanner_Label";
            this.AudioChanner_Label.Size = new System.Drawing.Size(53, 12);
            this.AudioChanner_Label.TabIndex = 4;
            this.AudioChanner_Label.Text = "Channel:";
            // 
            // cbAudioBitRate
            // 
            this.cbAudioBitRate.BackColor = System.Drawing.Color.White;
            this.cbAudioBitRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAudioBitRate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAudioBitRate.FormattingEnabled = true;
            this.cbAudioBitRate.Location = new System.Drawing.Point(663, 476);
            this.cbAudioBitRate.Name = "cbAudioBitRate";
            this.cbAudioBitRate.Size = new System.Drawing.Size(128, 20);
            this.cbAudioBitRate.TabIndex = 31;
            this.cbAudioBitRate.SelectedIndexChanged += new System.EventHandler(this.cbAudioBitRate_SelectedIndexChanged);
            // 
            // cbAudioSamleRate
            // 
            this.cbAudioSamleRate.BackColor = System.Drawing.Color.White;
            this.cbAudioSamleRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAudioSamleRate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAudioSamleRate.FormattingEnabled = true;
            this.cbAudioSamleRate.Location = new System.Drawing.Point(663, 400);
            this.cbAudioSamleRate.Name = "cbAudioSamleRate";
            this.cbAudioSamleRate.Size = new System.Drawing.Size(128, 20);
            this.cbAudioSamleRate.TabIndex = 27;
            this.cbAudioSamleRate.SelectedIndexChanged += new System.EventHandler(this.cbAudioSamleRate_SelectedIndexChanged);
            // 
            // cbAudioEncoder
            // 
            this.cbAudioEncoder.BackColor = System.Drawing.Color.White;
            this.cbAudioEncoder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAudioEncoder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAudioEncoder.FormattingEnabled = true;
            this.cbAudioEncoder.Location = new System.Drawing.Point(663, 364);
            this.cbAudioEncoder.Name = "cbAudioEncoder";
            this.cbAudioEncoder.Size = new System.Drawing.Size(128, 20);
            this.cbAudioEncoder.TabIndex = 25;
            this.cbAudioEncoder.SelectedIndexChanged += new System.EventHandler(this.cbAudioEncoder_SelectedIndexChanged);
            // 
            // cbAudioChannel
            // 
            this.cbAudioChannel.BackColor = System.Drawing.Color.White;
            this.cbAudioChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAudioChannel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAudioChannel.FormattingEnabled = true;
            this.cbAudioChannel.Location = new System.Drawing.Point(663, 437);
            this.cbAudioChannel.Name = "cbAudioChannel";
            this.cbAudioChannel.Size = new System.Drawing.Size(128, 20);
            this.cbAudioChannel.TabIndex = 29;
            this.cbAudioChannel.SelectedIndexChanged += new System.EventHandler(this.cbAudioChannel_SelectedIndexChanged);
            // 
            // txtImportExistFile
            // 
            this.txtImportExistFile.BackColor = System.Drawing.Color.White;
            this.txtImportExistFile.Location = new System.Drawing.Point(74, 131);
            this.txtImportExistFile.Name = "txtImportExistFile";
            this.txtImportExistFile.Size = new System.Drawing.Size(203, 21);
            this.txtImportExistFile.TabIndex = 1;
            this.txtImportExistFile.Visible = false;
            // 
            // rdoImport
            // 
            this.rdoImport.AutoSize = true;
            this.rdoImport.Location = new System.Drawing.Point(74, 108);
            this.rdoImport.Name = "rdoImport";
            this.rdoImport.Size = new System.Drawing.Size(191, 16);
            this.rdoImport.TabIndex = 0;
            this.rdoImport.TabStop = true;
            this.rdoImport.Text = "Import from an existing file";
            this.rdoImport.UseVisualStyleBackColor = true;
            this.rdoImport.Visible = false;
            // 
            // rdoRecord
            // 
            this.rdoRecord.AutoSize = true;
            this.rdoRecord.BackColor = System.Drawing.Color.Transparent;
            this.rdoRecord.Checked = true;
            this.rdoRecord.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdoRecord.ForeColor = System.Drawing.Color.White;
            this.rdoRecord.Location = new System.Drawing.Point(593, 340);
            this.rdoRecord.Name = "rdoRecord";
            this.rdoRecord.Size = new System.Drawing.Size(191, 16);
            this.rdoRecord.TabIndex = 0;
            this.rdoRecord.TabStop = true;
            this.rdoRecord.Text = "Record from current SWF file";
            this.rdoRecord.UseVisualStyleBackColor = false;
            this.rdoRecord.Visible = false;
            this.rdoRecord.CheckedChanged += new System.EventHandler(this.rdoRecord_CheckedChanged);
            // 
            // rdoNoSound
            // 
            this.rdoNoSound.AutoSize = true;
            this.rdoNoSound.BackColor = System.Drawing.Color.Transparent;
            this.rdoNoSound.ForeColor = System.Drawing.Color.White;
            this.rdoNoSound.Location = new System.Drawing.Point(593, 309);
            this.rdoNoSound.Name = "rdoNoSound";
            this.rdoNoSound.Size = new System.Drawing.Size(71, 16);
            this.rdoNoSound.TabIndex = 0;
            this.rdoNoSound.TabStop = true;
            this.rdoNoSound.Text = "No Sound";
            this.rdoNoSound.UseVisualStyleBackColor = false;
            this.rdoNoSound.Visible = false;
            this.rdoNoSound.CheckedChanged += new System.EventHandler(this.rdoNoSound_CheckedChanged);
            // 
            // cbVideoEncoder
            // 
            this.cbVideoEncoder.BackColor = System.Drawing.Color.White;
            this.cbVideoEncoder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoEncoder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbVideoEncoder.FormattingEnabled = true;
            this.cbVideoEncoder.Location = new System.Drawing.Point(679, 120);
            this.cbVideoEncoder.Name = "cbVideoEncoder";
            this.cbVideoEncoder.Size = new System.Drawing.Size(128, 20);
            this.cbVideoEncoder.TabIndex = 17;
            this.cbVideoEncoder.SelectedIndexChanged += new System.EventHandler(this.cbVideoEncoder_SelectedIndexChanged);
            // 
            // VideoEncoder_Label
            // 
            this.VideoEncoder_Label.AutoSize = true;
            this.VideoEncoder_Label.BackColor = System.Drawing.Color.Transparent;
            this.VideoEncoder_Label.ForeColor = System.Drawing.Color.White;
            this.VideoEncoder_Label.Location = new System.Drawing.Point(614, 123);
            this.VideoEncoder_Label.Name = "VideoEncoder_Label";
            this.VideoEncoder_Label.Size = new System.Drawing.Size(53, 12);
            this.VideoEncoder_Label.TabIndex = 2;
            this.VideoEncoder_Label.Text = "Encoder:";
            // 
            // cbVideoBitRate
            // 
            this.cbVideoBitRate.BackColor = System.Drawing.Color.White;
            this.cbVideoBitRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoBitRate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbVideoBitRate.FormattingEnabled = true;
            this.cbVideoBitRate.Location = new System.Drawing.Point(679, 234);
            this.cbVideoBitRate.Name = "cbVideoBitRate";
            this.cbVideoBitRate.Size = new System.Drawing.Size(128, 20);
            this.cbVideoBitRate.TabIndex = 23;
            this.cbVideoBitRate.SelectedIndexChanged += new System.EventHandler(this.cbVideoBitRate_SelectedIndexChanged);
            // 
            // VideoBitRate_Label
            // 
            this.VideoBitRate_Label.AutoSize = true;
            this.VideoBitRate_Label.BackColor = System.Drawing.Color.Transparent;
            this.VideoBitRate_Label.ForeColor = System.Drawing.Color.White;
            this.VideoBitRate_Label.Location = new System.Drawing.Point(608, 239);
            this.VideoBitRate_Label.Name = "VideoBitRate_Label";
            this.VideoBitRate_Label.Size = new System.Drawing.Size(59, 12);
            this.VideoBitRate_Label.TabIndex = 0;
            this.VideoBitRate_Label.Text = "Bit Rate:";
            // 
            // cbVideoResolution
            // 
            this.cbVideoResolution.BackColor = System.Drawing.Color.White;
            this.cbVideoResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoResolution.Enabled = false;
            this.cbVideoResolution.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbVideoResolution.FormattingEnabled = true;
            this.cbVideoResolution.Location = new System.Drawing.Point(679, 158);
            this.cbVideoResolution.Name = "cbVideoResolution";
            this.cbVideoResolution.Size = new System.Drawing.Size(128, 20);
            this.cbVideoResolution.TabIndex = 19;
            this.cbVideoResolution.SelectedIndexChanged += new System.EventHandler(this.cbVideoResolution_SelectedIndexChanged);
            // 
            // Resolution_Label
            // 
            this.Resolution_Label.AutoSize = true;
            this.Resolution_Label.BackColor = System.Drawing.Color.Transparent;
            this.Resolution_Label.ForeColor = System.Drawing.Color.White;
            this.Resolution_Label.Location = new System.Drawing.Point(596, 161);
            this.Resolution_Label.Name = "Resolution_Label";
            this.Resolution_Label.Size = new System.Drawing.Size(71, 12);
            this.Resolution_Label.TabIndex = 0;
            this.Resolution_Label.Text = "Resolution:";
            // 
            // cbVideoFrameRate
            // 
            this.cbVideoFrameRate.BackColor = System.Drawing.Color.White;
            this.cbVideoFrameRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoFrameRate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbVideoFrameRate.FormattingEnabled = true;
            this.cbVideoFrameRate.Location = new System.Drawing.Point(679, 194);
            this.cbVideoFrameRate.Name = "cbVideoFrameRate";
            this.cbVideoFrameRate.Size = new System.Drawing.Size(128, 20);
            this.cbVideoFrameRate.TabIndex = 21;
            this.cbVideoFrameRate.SelectedIndexChanged += new System.EventHandler(this.cbVideoFrameRate_SelectedIndexChanged);
            // 
            // VideoFrameRate_Label
            // 
            this.VideoFrameRate_Label.AutoSize = true;
            this.VideoFrameRate_Label.BackColor = System.Drawing.Color.Transparent;
            this.VideoFrameRate_Label.ForeColor = System.Drawing.Color.White;
            this.VideoFrameRate_Label.Location = new System.Drawing.Point(596, 197);
            this.VideoFrameRate_Label.Name = "VideoFrameRate_Label";
            this.VideoFrameRate_Label.Size = new System.Drawing.Size(71, 12);
            this.VideoFrameRate_Label.TabIndex = 0;
            this.VideoFrameRate_Label.Text = "Frame Rate:";
            // 
            // OutPath_Lab
            // 
            this.OutPath_Lab.AutoSize = true;
            this.OutPath_Lab.BackColor = System.Drawing.Color.Transparent;
            this.OutPath_Lab.Location = new System.Drawing.Point(323, 486);
            this.OutPath_Lab.Name = "OutPath_Lab";
            this.OutPath_Lab.Size = new System.Drawing.Size(41, 12);
            this.OutPath_Lab.TabIndex = 39;
            this.OutPath_Lab.Text = "label1";
            this.OutPath_Lab.Visible = false;
            // 
            // Profile_Lab
            // 
            this.Profile_Lab.BackColor = System.Drawing.Color.Transparent;
            this.Profile_Lab.Location = new System.Drawing.Point(215, 502);
            this.Profile_Lab.Name = "Profile_Lab";
            this.Profile_Lab.Size = new System.Drawing.Size(41, 12);
            this.Profile_Lab.TabIndex = 38;
            this.Profile_Lab.Text = "Option";
            this.Profile_Lab.Visible = false;
            // 
            // SelectProfile_Btn
            // 
            this.SelectProfile_Btn.ButtonState = null;
            this.SelectProfile_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.SelectProfile_Btn.DisabledImage = null;
            this.SelectProfile_Btn.DownImage = null;
            this.SelectProfile_Btn.HoverImage = null;
            this.SelectProfile_Btn.Location = new System.Drawing.Point(100, 12);
            this.SelectProfile_Btn.Name = "SelectProfile_Btn";
            this.SelectProfile_Btn.NormalImage = null;
            this.SelectProfile_Btn.Size = new System.Drawing.Size(330, 64);
            this.SelectProfile_Btn.TabIndex = 44;
            this.SelectProfile_Btn.TabStop = false;
            this.SelectProfile_Btn.UpImage = null;
            this.SelectProfile_Btn.Click += new System.EventHandler(this.SelectProfile_Btn_Click);
            this.SelectProfile_Btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelectProfile_Btn_MouseDown);
            // 
            // ProfileMsg_Lable
            // 
            this.ProfileMsg_Lable.BackColor = System.Drawing.Color.Transparent;
            this.ProfileMsg_Lable.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ProfileMsg_Lable.Location = new System.Drawing.Point(123, 32);
            this.ProfileMsg_Lable.Name = "ProfileMsg_Lable";
            this.ProfileMsg_Lable.Size = new System.Drawing.Size(193, 20);
            this.ProfileMsg_Lable.TabIndex = 1;
            this.ProfileMsg_Lable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProfileMsg_Lable.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelectProfile_Btn_MouseDown);
            // 
            // ProfileMsg_Pic
            // 
            this.ProfileMsg_Pic.BackColor = System.Drawing.Color.Transparent;
            this.ProfileMsg_Pic.Location = new System.Drawing.Point(88, 32);
            this.ProfileMsg_Pic.Name = "ProfileMsg_Pic";
            this.ProfileMsg_Pic.Size = new System.Drawing.Size(44, 36);
            this.ProfileMsg_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ProfileMsg_Pic.TabIndex = 0;
            this.ProfileMsg_Pic.TabStop = false;
            this.ProfileMsg_Pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelectProfile_Btn_MouseDown);
            // 
            // timerOpacity
            // 
            this.timerOpacity.Interval = 1;
            this.timerOpacity.Tick += new System.EventHandler(this.timerOpacity_Tick);
            // 
            // contextMenuStrip_Profile
            // 
            this.contextMenuStrip_Profile.Name = "contextMenuStrip_Profile";
            this.contextMenuStrip_Profile.Size = new System.Drawing.Size(61, 4);
            // 
            // txtPictureHeight
            // 
            this.txtPictureHeight.Location = new System.Drawing.Point(268, 211);
            this.txtPictureHeight.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.txtPictureHeight.Name = "txtPictureHeight";
            this.txtPictureHeight.Size = new System.Drawing.Size(67, 21);
            this.txtPictureHeight.TabIndex = 4;
            this.txtPictureHeight.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.txtPictureHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPictureHeight_KeyPress);
            // 
            // txtPictureWidth
            // 
            this.txtPictureWidth.Location = new System.Drawing.Point(172, 211);
            this.txtPictureWidth.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.txtPictureWidth.Name = "txtPictureWidth";
            this.txtPictureWidth.Size = new System.Drawing.Size(67, 21);
            this.txtPictureWidth.TabIndex = 4;
            this.txtPictureWidth.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.txtPictureWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPictureWidth_KeyPress);
            // 
            // lblFu
            // 
            this.lblFu.AutoSize = true;
            this.lblFu.Location = new System.Drawing.Point(245, 216);
            this.lblFu.Name = "lblFu";
            this.lblFu.Size = new System.Drawing.Size(17, 12);
            this.lblFu.TabIndex = 3;
            this.lblFu.Text = "×";
            this.lblFu.Visible = false;
            // 
            // cbFrameRate
            // 
            this.cbFrameRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrameRate.FormattingEnabled = true;
            this.cbFrameRate.Items.AddRange(new object[] {
            "1 fps",
            "3 fps",
            "5 fps",
            "8 fps",
            "10 fps",
            "12 fps",
            "15 fps",
            "20 fps",
            "24 fps",
            "25 fps",
            "30 fps"});
            this.cbFrameRate.Location = new System.Drawing.Point(175, 122);
            this.cbFrameRate.Name = "cbFrameRate";
            this.cbFrameRate.Size = new System.Drawing.Size(121, 20);
            this.cbFrameRate.TabIndex = 1;
            this.cbFrameRate.SelectedIndexChanged += new System.EventHandler(this.cbFrameRate_SelectedIndexChanged);
            // 
            // cbPictureSize
            // 
            this.cbPictureSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPictureSize.FormattingEnabled = true;
            this.cbPictureSize.Items.AddRange(new object[] {
            "Original",
            "Custom"});
            this.cbPictureSize.Location = new System.Drawing.Point(175, 173);
            this.cbPictureSize.Name = "cbPictureSize";
            this.cbPictureSize.Size = new System.Drawing.Size(121, 20);
            this.cbPictureSize.TabIndex = 1;
            this.cbPictureSize.SelectedIndexChanged += new System.EventHandler(this.cbPictureSize_SelectedIndexChanged);
            // 
            // lbFrameRate
            // 
            this.lbFrameRate.AutoSize = true;
            this.lbFrameRate.BackColor = System.Drawing.Color.Transparent;
            this.lbFrameRate.Location = new System.Drawing.Point(84, 125);
            this.lbFrameRate.Name = "lbFrameRate";
            this.lbFrameRate.Size = new System.Drawing.Size(71, 12);
            this.lbFrameRate.TabIndex = 0;
            this.lbFrameRate.Text = "Frame Rate:";
            // 
            // cbImageType
            // 
            this.cbImageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImageType.FormattingEnabled = true;
            this.cbImageType.Items.AddRange(new object[] {
            "bmp",
            "png",
            "jpg",
            "gif"});
            this.cbImageType.Location = new System.Drawing.Point(175, 71);
            this.cbImageType.Name = "cbImageType";
            this.cbImageType.Size = new System.Drawing.Size(121, 20);
            this.cbImageType.TabIndex = 1;
            this.cbImageType.SelectedIndexChanged += new System.EventHandler(this.cbImageType_SelectedIndexChanged);
            // 
            // lbPictureSize
            // 
            this.lbPictureSize.AutoSize = true;
            this.lbPictureSize.BackColor = System.Drawing.Color.Transparent;
            this.lbPictureSize.Location = new System.Drawing.Point(74, 178);
            this.lbPictureSize.Name = "lbPictureSize";
            this.lbPictureSize.Size = new System.Drawing.Size(83, 12);
            this.lbPictureSize.TabIndex = 0;
            this.lbPictureSize.Text = "Picture Size:";
            // 
            // lbImageType
            // 
            this.lbImageType.AutoSize = true;
            this.lbImageType.BackColor = System.Drawing.Color.Transparent;
            this.lbImageType.Location = new System.Drawing.Point(86, 71);
            this.lbImageType.Name = "lbImageType";
            this.lbImageType.Size = new System.Drawing.Size(71, 12);
            this.lbImageType.TabIndex = 0;
            this.lbImageType.Text = "Image Type:";
            // 
            // Import_Btn
            // 
            this.Import_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Import_Btn.ButtonState = "Normal";
            this.Import_Btn.Caption = "";
            this.Import_Btn.LabHint = false;
            this.Import_Btn.Location = new System.Drawing.Point(512, 116);
            this.Import_Btn.MouDisabled = null;
            this.Import_Btn.MouDisabledChange = null;
            this.Import_Btn.MouMouseDown = null;
            this.Import_Btn.MouMouseDownChange = null;
            this.Import_Btn.MouMouseOn = null;
            this.Import_Btn.MouMouseOnChange = null;
            this.Import_Btn.MouNormal = null;
            this.Import_Btn.MouNormalChange = null;
            this.Import_Btn.Name = "Import_Btn";
            this.Import_Btn.Size = new System.Drawing.Size(21, 24);
            this.Import_Btn.TabIndex = 5;
            // 
            // Next_Btn
            // 
            this.Next_Btn.ButtonState = null;
            this.Next_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Next_Btn.DisabledImage = null;
            this.Next_Btn.DownImage = null;
            this.Next_Btn.ForeColor = System.Drawing.Color.Black;
            this.Next_Btn.HoverImage = null;
            this.Next_Btn.Location = new System.Drawing.Point(663, 502);
            this.Next_Btn.Name = "Next_Btn";
            this.Next_Btn.NormalImage = null;
            this.Next_Btn.Size = new System.Drawing.Size(66, 25);
            this.Next_Btn.TabIndex = 45;
            this.Next_Btn.TabStop = false;
            this.Next_Btn.Text = "Next";
            this.Next_Btn.UpImage = null;
            this.Next_Btn.Click += new System.EventHandler(this.Next_Btn_Click);
            // 
            // Back_Btn
            // 
            this.Back_Btn.ButtonState = null;
            this.Back_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Back_Btn.DisabledImage = null;
            this.Back_Btn.DownImage = null;
            this.Back_Btn.ForeColor = System.Drawing.Color.Black;
            this.Back_Btn.HoverImage = null;
            this.Back_Btn.Location = new System.Drawing.Point(584, 502);
            this.Back_Btn.Name = "Back_Btn";
            this.Back_Btn.NormalImage = null;
            this.Back_Btn.Size = new System.Drawing.Size(66, 25);
            this.Back_Btn.TabIndex = 45;
            this.Back_Btn.TabStop = false;
            this.Back_Btn.Text = "Back";
            this.Back_Btn.UpImage = null;
            this.Back_Btn.Click += new System.EventHandler(this.Back_Btn_Click);
            // 
            // Open_Btn
            // 
            this.Open_Btn.ButtonState = null;
            this.Open_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Open_Btn.DisabledImage = null;
            this.Open_Btn.DownImage = null;
            this.Open_Btn.HoverImage = null;
            this.Open_Btn.Location = new System.Drawing.Point(504, 83);
            this.Open_Btn.Name = "Open_Btn";
            this.Open_Btn.NormalImage = null;
            this.Open_Btn.Size = new System.Drawing.Size(54, 27);
            this.Open_Btn.TabIndex = 44;
            this.Open_Btn.TabStop = false;
            this.Open_Btn.UpImage = null;
            this.Open_Btn.Click += new System.EventHandler(this.Open_Btn_Click);
            // 
            // proFiles1
            // 
            this.proFiles1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.proFiles1.Name = "proFiles1";
            this.proFiles1.Padding = new System.Windows.Forms.Padding(0);
            this.proFiles1.ProIconXMLPath = "";
            this.proFiles1.ProMainXMLPath = "";
            this.proFiles1.ProSubXMLPath = "";
            this.proFiles1.Size = new System.Drawing.Size(500, 416);
            // 
            // Exit_Btn
            // 
            this.Exit_Btn.ButtonState = null;
            this.Exit_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Exit_Btn.DisabledImage = null;
            this.Exit_Btn.DownImage = null;
            this.Exit_Btn.HoverImage = null;
            this.Exit_Btn.Location = new System.Drawing.Point(528, 2);
            this.Exit_Btn.Name = "Exit_Btn";
            this.Exit_Btn.NormalImage = null;
            this.Exit_Btn.Size = new System.Drawing.Size(34, 31);
            this.Exit_Btn.TabIndex = 63;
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
            this.Min_Btn.Location = new System.Drawing.Point(489, 0);
            this.Min_Btn.Name = "Min_Btn";
            this.Min_Btn.NormalImage = null;
            this.Min_Btn.Size = new System.Drawing.Size(33, 33);
            this.Min_Btn.TabIndex = 62;
            this.Min_Btn.TabStop = false;
            this.Min_Btn.UpImage = null;
            this.Min_Btn.Click += new System.EventHandler(this.Min_Btn_Click);
            // 
            // VideoSettings_Lab
            // 
            this.VideoSettings_Lab.AutoSize = true;
            this.VideoSettings_Lab.BackColor = System.Drawing.Color.Transparent;
            this.VideoSettings_Lab.ForeColor = System.Drawing.Color.White;
            this.VideoSettings_Lab.Location = new System.Drawing.Point(614, 93);
            this.VideoSettings_Lab.Name = "VideoSettings_Lab";
            this.VideoSettings_Lab.Size = new System.Drawing.Size(89, 12);
            this.VideoSettings_Lab.TabIndex = 2;
            this.VideoSettings_Lab.Text = "Video Settings";
            // 
            // AudioSettings_Lab
            // 
            this.AudioSettings_Lab.AutoSize = true;
            this.AudioSettings_Lab.BackColor = System.Drawing.Color.Transparent;
            this.AudioSettings_Lab.ForeColor = System.Drawing.Color.White;
            this.AudioSettings_Lab.Location = new System.Drawing.Point(596, 278);
            this.AudioSettings_Lab.Name = "AudioSettings_Lab";
            this.AudioSettings_Lab.Size = new System.Drawing.Size(89, 12);
            this.AudioSettings_Lab.TabIndex = 2;
            this.AudioSettings_Lab.Text = "Audio Settings";
            // 
            // ImageSettings_Lab
            // 
            this.ImageSettings_Lab.AutoSize = true;
            this.ImageSettings_Lab.BackColor = System.Drawing.Color.Transparent;
            this.ImageSettings_Lab.Location = new System.Drawing.Point(86, 28);
            this.ImageSettings_Lab.Name = "ImageSettings_Lab";
            this.ImageSettings_Lab.Size = new System.Drawing.Size(89, 12);
            this.ImageSettings_Lab.TabIndex = 2;
            this.ImageSettings_Lab.Text = "Image Settings";
            // 
            // panel_ImageSetting
            // 
            this.panel_ImageSetting.BackColor = System.Drawing.Color.Transparent;
            this.panel_ImageSetting.BackgroundImage = global::daltavik.client.Properties.Resources.panel_bg;
            this.panel_ImageSetting.Controls.Add(this.txtPictureHeight);
            this.panel_ImageSetting.Controls.Add(this.lbImageType);
            this.panel_ImageSetting.Controls.Add(this.lbPictureSize);
            this.panel_ImageSetting.Controls.Add(this.txtPictureWidth);
            this.panel_ImageSetting.Controls.Add(this.cbImageType);
            this.panel_ImageSetting.Controls.Add(this.lbFrameRate);
            this.panel_ImageSetting.Controls.Add(this.lblFu);
            this.panel_ImageSetting.Controls.Add(this.cbPictureSize);
            this.panel_ImageSetting.Controls.Add(this.ImageSettings_Lab);
            this.panel_ImageSetting.Controls.Add(this.cbFrameRate);
            this.panel_ImageSetting.Location = new System.Drawing.Point(46, 190);
            this.panel_ImageSetting.Name = "panel_ImageSetting";
            this.panel_ImageSetting.Size = new System.Drawing.Size(431, 262);
            this.panel_ImageSetting.TabIndex = 64;
            // 
            // panel_chose
            // 
            this.panel_chose.BackColor = System.Drawing.Color.Transparent;
            this.panel_chose.Controls.Add(this.Customize_Radio);
            this.panel_chose.Controls.Add(this.Default_Radio);
            this.panel_chose.Location = new System.Drawing.Point(314, 123);
            this.panel_chose.Name = "panel_chose";
            this.panel_chose.Size = new System.Drawing.Size(248, 31);
            this.panel_chose.TabIndex = 65;
            // 
            // Option
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(872, 550);
            this.Controls.Add(this.panel_chose);
            this.Controls.Add(this.panel_ImageSetting);
            this.Controls.Add(this.Exit_Btn);
            this.Controls.Add(this.Min_Btn);
            this.Controls.Add(this.SelectProfile_Btn);
            this.Controls.Add(this.AudioSettings_Lab);
            this.Controls.Add(this.VideoSettings_Lab);
            this.Controls.Add(this.AudioEncoder_Label);
            this.Controls.Add(this.VideoEncoder_Label);
            this.Controls.Add(this.AudioBitRate_Label);
            this.Controls.Add(this.cbVideoEncoder);
            this.Controls.Add(this.AudioSampleRate_Label);
            this.Controls.Add(this.cbAudioBitRate);
            this.Controls.Add(this.AudioChanner_Label);
            this.Controls.Add(this.cbAudioSamleRate);
            this.Controls.Add(this.cbAudioEncoder);
            this.Controls.Add(this.cbVideoBitRate);
            this.Controls.Add(this.cbAudioChannel);
            this.Controls.Add(this.VideoBitRate_Label);
            this.Controls.Add(this.ProfileMsg_Pic);
            this.Controls.Add(this.rdoNoSound);
            this.Controls.Add(this.ProfileMsg_Lable);
            this.Controls.Add(this.rdoRecord);
            this.Controls.Add(this.cbVideoResolution);
            this.Controls.Add(this.Next_Btn);
            this.Controls.Add(this.Resolution_Label);
            this.Controls.Add(this.Back_Btn);
            this.Controls.Add(this.cbVideoFrameRate);
            this.Controls.Add(this.VideoFrameRate_Label);
            this.Controls.Add(this.Open_Btn);
            this.Controls.Add(this.Import_Btn);
            this.Controls.Add(this.OutPath_Lab);
            this.Controls.Add(this.Profile_Lab);
            this.Controls.Add(this.txtImportExistFile);
            this.Controls.Add(this.rdoImport);
            this.Controls.Add(this.txtOutPutFile);
            this.Controls.Add(this.OutPutForMatSet_Label);
            this.Controls.Add(this.OutPut_Label);
            this.Controls.Add(this.Style_Label);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Option";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Option";
            this.Load += new System.EventHandler(this.Option_Load);
            this.Shown += new System.EventHandler(this.FrequencyVideo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.SelectProfile_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfileMsg_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPictureHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPictureWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Next_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Back_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Open_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Min_Btn)).EndInit();
            this.panel_ImageSetting.ResumeLayout(false);
            this.panel_ImageSetting.PerformLayout();
            this.panel_chose.ResumeLayout(false);
            this.panel_chose.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Style_Label;
        private System.Windows.Forms.TextBox txtOutPutFile;
        private System.Windows.Forms.Label OutPut_Label;
        private System.Windows.Forms.Label OutPutForMatSet_Label;
        private System.Windows.Forms.RadioButton Default_Radio;
        private System.Windows.Forms.RadioButton Customize_Radio;
        private System.Windows.Forms.TextBox txtImportExistFile;
        private System.Windows.Forms.RadioButton rdoImport;
        private System.Windows.Forms.RadioButton rdoRecord;
        private System.Windows.Forms.Label AudioBitRate_Label;
        private System.Windows.Forms.Label AudioSampleRate_Label;
        private System.Windows.Forms.Label AudioChanner_Label;
        private System.Windows.Forms.RadioButton rdoNoSound;
        private System.Windows.Forms.ComboBox cbAudioBitRate;
        private System.Windows.Forms.ComboBox cbAudioSamleRate;
        private System.Windows.Forms.ComboBox cbAudioChannel;
        private System.Windows.Forms.ComboBox cbAudioEncoder;
        private daltavik.Controls.ButtonControl Import_Btn;
        private System.Windows.Forms.ComboBox cbVideoBitRate;
        private System.Windows.Forms.Label VideoBitRate_Label;
        private System.Windows.Forms.ComboBox cbVideoResolution;
        private System.Windows.Forms.Label Resolution_Label;
        private System.Windows.Forms.ComboBox cbVideoFrameRate;
        private System.Windows.Forms.Label VideoFrameRate_Label;
        private System.Windows.Forms.ComboBox cbVideoEncoder;
        private System.Windows.Forms.Label VideoEncoder_Label;
        private System.Windows.Forms.Label AudioEncoder_Label;
        private System.Windows.Forms.Label OutPath_Lab;
        private System.Windows.Forms.Label Profile_Lab;
        private System.Windows.Forms.PictureBox ProfileMsg_Pic;
        private System.Windows.Forms.Label ProfileMsg_Lable;
        public System.Windows.Forms.Timer timerOpacity;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Profile;
        private daltavik.Controls.ImageButton SelectProfile_Btn;
        private daltavik.Controls.ImageButton Open_Btn;
        private daltavik.Controls.ImageButton Back_Btn;
        private daltavik.Controls.ImageButton Next_Btn;
        private System.Windows.Forms.ComboBox cbImageType;
        private System.Windows.Forms.Label lbImageType;
        private System.Windows.Forms.Label lbPictureSize;
        private System.Windows.Forms.ComboBox cbFrameRate;
        private System.Windows.Forms.ComboBox cbPictureSize;
        private System.Windows.Forms.Label lbFrameRate;
        private System.Windows.Forms.Label lblFu;
        private System.Windows.Forms.NumericUpDown txtPictureHeight;
        private System.Windows.Forms.NumericUpDown txtPictureWidth;
        private ProFile.Controls.ProFiles proFiles1;
        private daltavik.Controls.ImageButton Exit_Btn;
        private daltavik.Controls.ImageButton Min_Btn;
        private System.Windows.Forms.Label VideoSettings_Lab;
        private System.Windows.Forms.Label AudioSettings_Lab;
        private System.Windows.Forms.Label ImageSettings_Lab;
        private System.Windows.Forms.Panel panel_ImageSetting;
        private System.Windows.Forms.Panel panel_chose;
    }
}
