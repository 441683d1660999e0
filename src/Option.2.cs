/*
 * Reads conversion profiles through a native XML parser into a two-level context menu, shows the
 * chosen profile's video, audio or picture options in combo boxes, and writes every choice into
 * the static ParamLists settings. The Shown handler builds the menu once and reselects the profile
 * saved in Setting.ini. Picking a menu item fills the combo boxes, whose SelectedIndexChanged
 * handlers copy the values into ParamLists. Paired image-button toggles switch between default and
 * custom mode and between no sound and recorded sound, and SetControlEnble or SetPictureEnble
 * recomputes which controls are enabled from those flags. Next saves the choice and opens the
 * Converter form, Back returns to the SWFConverter held in objFrequency, and WndProc supplies hit
 * testing and opacity-based hiding for the borderless window.
 */
namespace daltavik.client
{
    #region using
    using CSharpWin;
    using daltavik.Controls;
    using daltavik.Utility;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    #endregion

    public class Option : Form
    {
        /// <summary>
        /// 加载大图
        /// </summary>
        Bitmap BigImage;

        //用来记录鼠标拖动坐标
        Point MovePos;

        //记录鼠标是否按下
        bool IsMoveMouseDown = false;

        /// <summary>
        /// The owning SWFConverter form; Back_Btn_Click and Next_Btn_Click dereference it, so it
        /// must be assigned before either button is used.
        /// </summary>
        public SWFConverter objFrequency;

        Thread tProfile;

        /// <summary>
        /// Every profile returned by the native parser, in parser order; addRadApplicationMenuItem
        /// replaces it and ShowProfileConfirmInfo searches it by display name.
        /// </summary>
        List<UtilityHelper.tagProfile> lProfile = new List<UtilityHelper.tagProfile>();

        /// <summary>
        /// Maps a group id, written as a decimal string, to the rectangle of that group's icon
        /// inside BigImage; filled from the ProfileCategoryIcons section of ProfileIcons.xml.
        /// </summary>
        Dictionary<string, Rectangle> dicImageIcon = new Dictionary<string, Rectangle>();

        /// <summary>
        /// Maps either a "groupId_device_extName" key or a bare group id to a profile icon
        /// rectangle in BigImage; CreateRadApplicationMenuItem tries the long key first and falls
        /// back to the group id.
        /// </summary>
        Dictionary<string, Rectangle> dicImageIconList = new Dictionary<string, Rectangle>();

        /// <summary>
        /// Set after the first Shown event, so the profile menu is built and the saved profile
        /// restored once per form instance.
        /// </summary>
        bool isCreate = false;

        /// <summary>
        /// Written true in default mode and false in custom mode by the two mode toggle handlers,
        /// which keep it the opposite of bCustomize.
        /// </summary>
        bool bDefault = true;

        /// <summary>
        /// True while custom mode is active; SetControlEnble and SetPictureEnble enable the
        /// editable combo boxes only when it is set.
        /// </summary>
        bool bCustomize = false;

        /// <summary>
        /// True while no sound is chosen; the two sound toggle handlers keep it the opposite of
        /// bCurrent.
        /// </summary>
        bool bNoSound = false;

        /// <summary>
        /// True when sound is taken from the current SWF; combined with bCustomize it enables the
        /// audio combo boxes in SetControlEnble.
        /// </summary>
        bool bCurrent = true;

        //当前的profie的ID
        private int gID = 0;

        #region 是否改变窗体大小

        /// <summary>
        /// When true, WM_NCHITTEST reports an 8-pixel resize band along every edge; when false the
        /// whole form reports Caption.
        /// </summary>
        bool _IsResize = true;

        #endregion
        bool isSelect = false;

        /// <summary>
        /// Settings file under the common application data folder, read in FrequencyVideo_Shown and
        /// rewritten in Next_Btn_Click, holding the OptionsProfile section keys gID and
        /// ProfileText.
        /// </summary>
        private string myFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Setting.ini";

        /// <summary>
        /// Loads the icon sprite and its rectangle maps, hooks right-click reporting on the form
        /// and on child controls, applies skin and language, then moves and sizes the setting
        /// controls over the designer layout. The profile menu is not built here;
        /// FrequencyVideo_Shown does that on the first show. A failure while reading the icon XML
        /// or the image is rethrown, so the form cannot be constructed without them.
        /// </summary>
        public Option()
        {
            InitializeComponent();

            // The form starts fully transparent; timerOpacity_Tick sets Opacity to 1 after WndProc
            // starts timerOpacity on a restore-type WM_SIZE.
            this.Opacity = 0;

            try
            {
                string strFilePath = Application.StartupPath + "\\skins\\default\\ProfileIcons.xml";
                string imageName = string.Empty;

                // Both calls read the same file and imageName is an out parameter, so the sprite
                // named by the second, ProfileListIcons, call is the one loaded below.
                dicImageIcon = ImageHelper.getImageScopeFromXML(strFilePath, out imageName, "ProfileCategoryIcons");
                dicImageIconList = ImageHelper.getImageScopeFromXML(strFilePath, out imageName, "ProfileListIcons");

                // BigImage is cropped into every menu icon later, so a missing or unreadable file
                // ends construction through the rethrowing catch below.
                BigImage = (Bitmap)Image.FromFile(Application.StartupPath + "\\Skins\\Default\\" + imageName);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Only top-level controls and their direct children get c_MouseDown; a control nested
            // inside a child container's own children is not hooked.
            foreach (Control c in this.Controls)// 全部控件访问
            {
                c.MouseDown += new MouseEventHandler(c_MouseDown);

                if (c.HasChildren)
                {
                    foreach (Control c1 in c.Controls)
                    {
                        c1.MouseDown += new MouseEventHandler(c_MouseDown);
                    }
                }
            }

            //增加右击菜单
            this.MouseDown += new MouseEventHandler(From_MouseDown);

            //系统分辨率自动适应
            Fun FunObj = new Fun();
            FunObj.SetRangFrm(this);
            //获取语言内容
            ElementObject ele = new ElementObject();
            ele.CurrLangStr = "en_us";
            ele.ActiveFrm = this;
            //开始绑定语言string值
            FunObj.ChangLang(this, "");

            // Shows the output folder already held in ParamLists.ConvertPath; Open_Btn_Click
            // changes the text box and that value together.
            this.txtOutPutFile.Text = ParamLists.ConvertPath;

            // Video and audio boxes sit side by side at y 273 and the image box spans both: 31 +
            // 512 and 279 + 264 both end at x 543, so switching panels keeps the same outer edges.
            gbVideoSettings.Location = new Point(31, 273);
            gbVideoSettings.Size = new Size(234, 235);
            gbAudioSetting.Location = new Point(279, 273);
            gbAudioSetting.Size = new Size(264, 235);
            gbImageSetting.Location = new Point(31, 273);
            gbImageSetting.Size = new Size(512, 235);

            //Audio的位置设置
            AudioEncoder_Label.Location = new Point(12, cbAudioEncoder.Location.Y + 3);
            AudioEncoder_Label.Size = new Size(59, 12);
            // Each label is placed 3 pixels below the top of its combo box to line up with the
            // combo text; with cbAudioBitRate at the designer y of 186 its label lands at y 189.
            AudioBitRate_Label.Location = new Point(12, cbAudioBitRate.Location.Y + 3);
            AudioBitRate_Label.Size = new Size(65, 12);
            AudioChanner_Label.Size = new Size(59, 12);
            AudioChanner_Label.Location = new Point(12, cbAudioChannel.Location.Y + 3);
            AudioSampleRate_Label.Location = new Point(12, cbAudioSamleRate.Location.Y + 3);
            AudioSampleRate_Label.Size = new Size(83, 12);

            //Video的位置设置
            VideoEncoder_Label.Location = new Point(15, cbVideoEncoder.Location.Y + 3);
            VideoEncoder_Label.Size = new Size(59, 12);
            VideoBitRate_Label.Location = new Point(15, cbVideoBitRate.Location.Y + 3);
            VideoBitRate_Label.Size = new Size(65, 12);
            VideoFrameRate_Label.Location = new Point(15, cbVideoFrameRate.Location.Y + 3);
            VideoFrameRate_Label.Size = new Size(77, 12);
            Resolution_Label.Location = new Point(15, cbVideoResolution.Location.Y + 3);
            Resolution_Label.Size = new Size(77, 12);

            //Image的位置设置
            lbImageType.Location = new Point(82, 38);
            lbImageType.Size = new Size(71, 12);
            cbImageType.Location = new Point(175, 38);
            cbImageType.Size = new Size(121, 20);

            // The image panel controls get fixed positions here that replace the designer ones,
            // with the three rows at y 38, 89 and 140 and the custom size row below them.
            lbFrameRate.Location = new Point(82, 92);
            lbFrameRate.Size = new Size(71, 12);
            cbFrameRate.Location = new Point(175, 89);
            cbFrameRate.Size = new Size(121, 20);


            lbPictureSize.Location = new Point(80, 145);
            lbPictureSize.Size = new Size(83, 12);
            cbPictureSize.Location = new Point(175, 140);
            cbPictureSize.Size = new Size(121, 20);

            // The width box ends at 174 + 65 = 239, lblFu runs from 245 to 262, and the height box
            // starts at 268, leaving 6-pixel gaps on both sides of lblFu.
            txtPictureWidth.Location = new Point(174, 178);
            txtPictureWidth.Size = new Size(65, 21);
            lblFu.Location = new Point(245, 183);
            lblFu.Size = new Size(17, 12);
            txtPictureHeight.Location = new Point(268, 178);
            txtPictureHeight.Size = new Size(65, 21);

            //Video下拉图标处理
            cbVideoEncoderXiaLa_Btn.Location = new Point(cbVideoEncoder.Location.X + cbVideoEncoder.Width - cbVideoEncoderXiaLa_Btn.Width, cbVideoEncoder.Location.Y);
            // Each drop-down button is aligned to the right end of its combo box as combo X +
            // combo width − button width; with the designer values x 93, width 128 and an 18-pixel
            // button this gives x 203.
            cbVideoResolutionXiaLa_Btn.Location = new Point(cbVideoResolution.Location.X + cbVideoResolution.Width - cbVideoResolutionXiaLa_Btn.Width, cbVideoResolution.Location.Y);
            cbVideoFrameRateXiaLa_Btn.Location = new Point(cbVideoFrameRate.Location.X + cbVideoFrameRate.Width - cbVideoFrameRateXiaLa_Btn.Width, cbVideoFrameRate.Location.Y);
            cbVideoBitRateXiaLa_Btn.Location = new Point(cbVideoBitRate.Location.X + cbVideoBitRate.Width - cbVideoBitRateXiaLa_Btn.Width, cbVideoBitRate.Location.Y);

            //Audio下拉图标处理
            cbAudioEncoderXiaLa_Btn.Location = new Point(cbAudioEncoder.Location.X + cbAudioEncoder.Width - cbAudioEncoderXiaLa_Btn.Width, cbAudioEncoder.Location.Y);
            cbAudioSamleRateXiaLa_Btn.Location = new Point(cbAudioSamleRate.Location.X + cbAudioSamleRate.Width - cbAudioSamleRateXiaLa_Btn.Width, cbAudioSamleRate.Location.Y);
            cbAudioChannelXiaLa_Btn.Location = new Point(cbAudioChannel.Location.X + cbAudioChannel.Width - cbAudioChannelXiaLa_Btn.Width, cbAudioChannel.Location.Y);
            cbAudioBitRateXiaLa_Btn.Location = new Point(cbAudioBitRate.Location.X + cbAudioBitRate.Width - cbAudioBitRateXiaLa_Btn.Width, cbAudioBitRate.Location.Y);

            // All eight drop-down buttons are hidden, so the combo boxes open through their own
            // arrows; the enable methods still set the buttons' Enabled flags.
            cbVideoEncoderXiaLa_Btn.Visible = false;
            cbVideoResolutionXiaLa_Btn.Visible = false;
            cbVideoFrameRateXiaLa_Btn.Visible = false;
            cbVideoBitRateXiaLa_Btn.Visible = false;

            cbAudioEncoderXiaLa_Btn.Visible = false;
            cbAudioChannelXiaLa_Btn.Visible = false;
            cbAudioSamleRateXiaLa_Btn.Visible = false;
            cbAudioBitRateXiaLa_Btn.Visible = false;
            contextMenuStrip_Profile.Renderer = new ProfessionalToolStripRendererEx();
            //为控件设置可用性
            SetControlEnble();

            //为控件设置可用性
            SetPictureEnble();
        }

        /// <summary>
        /// 动态加载RadApplicationMenuItem菜单
        /// </summary>
        public void addRadApplicationMenuItem()
        {
            // Has the native XmlHelper.praseXMLFolder parse the profile folder into an unmanaged
            // GroupProfile, copies its profile array into lProfile, and adds one top-level menu
            // item per distinct groupId in ascending id order, followed by a fixed Picture item.
            // Exceptions are shown in a message box instead of propagating. It appends to
            // contextMenuStrip_Profile without clearing it and is called from FrequencyVideo_Shown
            // behind the isCreate flag.
            IntPtr hHeapPtr = IntPtr.Zero;
            try
            {
                UtilityHelper.tagProfile structProfile = new UtilityHelper.tagProfile();
                UtilityHelper.GroupProfile structGroupProfile = new UtilityHelper.GroupProfile();
                UtilityHelper.tagConfigItem structConfigItem = new UtilityHelper.tagConfigItem();

                // This unmanaged block is sized for one GroupProfile. The native parser fills it
                // in place, and it is read back only when the parser returns 0; the finally below
                // frees it in every case.
                hHeapPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(UtilityHelper.GroupProfile)));
                Marshal.StructureToPtr(structGroupProfile, hHeapPtr, true);
                // A return of 0 means the structure was filled; any other value shows the profile
                // folder path in a message box and leaves lProfile and the menu unchanged.
                int result = XmlHelper.praseXMLFolder(Application.StartupPath + "\\profile", hHeapPtr);
                if (result == 0)
                {
                    UtilityHelper.GroupProfile groupProfile = (UtilityHelper.GroupProfile)Marshal.PtrToStructure(hHeapPtr, typeof(UtilityHelper.GroupProfile));
                    //将结构体GroupProfile中的profile数组转换到List中
                    lProfile = UtilityHelper.MarshalPtrToStructArray<UtilityHelper.tagProfile>(groupProfile.profile, groupProfile.profileNum);

                    List<UtilityHelper.tagProfile> groupProfiles = new List<UtilityHelper.tagProfile>();
                    List<int> listId = new List<int>();

                    //遍历保存所以的groupid
                    UtilityHelper.tagProfile prifile;
                    // Collects each distinct groupId once, in order of first appearance; the groupProfiles
                    // is sorted afterwards.
                    for (int i = 0; i < lProfile.Count; i++)
                    {
                        prifile = lProfile[i];
                        if (listId.Count == 0)
                        {
                            listId.Add(prifile.groupId);
                        }
                        else
                        {
                            if (listId.Contains(prifile.groupId))
                            {
                                continue;
                            }
                            listId.Add(prifile.groupId);
                        }
                    }

                    // listId is sorted ascending, so groups appear in group id order whatever
                    // order the parser returned them; ids seen as 3, 1, 3, 2 give the list 1, 2,
                    // 3.
                    int count = listId.Count;
                    listId.Sort();

                    // j never advances: each pass works on listId[0], the smallest remaining id,
                    // gathers its profiles in lProfile order, removes that id and builds its menu,
                    // and the loop ends when count reaches 0.
                    for (int j = 0; j < count; )
                    {
                        for (int i = 0; i < lProfile.Count; i++)
                        {
                            prifile = lProfile[i];
                            if (listId[j] == prifile.groupId)
                            {
                                groupProfiles.Add(prifile);
                            }
                        }
                        listId.Remove(listId[j]);
                        count = listId.Count;
                        CreateRadApplicationMenuItem(groupProfiles);

                        // The buffer is reused for the next group, so it is emptied once
                        // CreateRadApplicationMenuItem has copied what it needs into menu items.
                        groupProfiles.Clear();
                    }


                    //产生一个图片配置profile
                    ToolStripMenuItem pictureItem = new ToolStripMenuItem();
                    // The Picture entry has Tag 21 and no drop-down items; FrequencyVideo_Shown
                    // routes a saved gID matching an item without children to
                    // PicToolStripMenuItem_Click, which copies the Tag into gID.
                    pictureItem.Image = global::daltavik.client.Properties.Resources._1image;
                    pictureItem.Name = "Picture";
                    pictureItem.Text = "Picture";
                    pictureItem.Tag = 21;
                    pictureItem.Overflow = ToolStripItemOverflow.Always;
                    pictureItem.Click += new EventHandler(PicToolStripMenuItem_Click);
                    contextMenuStrip_Profile.Items.AddRange(new ToolStripItem[] { pictureItem });
                }
                else
                {
                    MsgBox.Show("Information", Application.StartupPath + "\\profile", 1);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("错误:" + ex.ToString());
            }
            finally
            {
                if (hHeapPtr != IntPtr.Zero)
                {
                    // DestroyStructure runs the marshaller's cleanup for the GroupProfile fields
                    // before FreeHGlobal releases the block; both run whether parsing succeeded,
                    // failed or threw.
                    Marshal.DestroyStructure(hHeapPtr, typeof(UtilityHelper.GroupProfile));
                    Marshal.FreeHGlobal(hHeapPtr);
                }
            }
        }

        /// <summary>
        /// 动态添加RadApplicationMenuItem下拉菜单
        /// </summary>
        /// <param name="listProfile"></param>
        public void CreateRadApplicationMenuItem(List<UtilityHelper.tagProfile> listProfile)
        {
            // Builds one top-level item for a group whose name, icon and Tag come from the first
            // profile in listProfile, then one child per profile; an empty list adds nothing. Each
            // child carries what RightNewRadMenuItem_Click reads back: format in
            // AccessibleDescription, extName in AccessibleDefaultActionDescription, displayName in
            // AccessibleName, device in Tag and groupId in MergeIndex.
            if (listProfile.Count == 0)
                return;
            ToolStripMenuItem radMenuItem = new ToolStripMenuItem();
            // groupName, displayName and desc hold pointers to ANSI strings, and element 0 of each
            // is converted with PtrToStringAnsi.
            radMenuItem.AccessibleDescription = Marshal.PtrToStringAnsi(listProfile[0].groupName[0]);

            radMenuItem.AccessibleName = Marshal.PtrToStringAnsi(listProfile[0].groupName[0]);
            // The group id must exist in dicImageIcon; otherwise the dictionary indexer throws
            // KeyNotFoundException, which ends menu building in addRadApplicationMenuItem's catch.
            Rectangle groupIconRect = dicImageIcon[listProfile[0].groupId + ""];

            radMenuItem.Image = ImageHelper.getImageFromImageFile(BigImage, groupIconRect.X, groupIconRect.Y, groupIconRect.Width, groupIconRect.Height);

            // Every group item gets the same Name and child names restart at 1 in each group, so
            // Name does not identify an item; lookups elsewhere use Tag, MergeIndex and
            // AccessibleName.
            radMenuItem.Name = "NewRadMenuItem_0";
            radMenuItem.Text = Marshal.PtrToStringAnsi(listProfile[0].groupName[0]);

            radMenuItem.Overflow = ToolStripItemOverflow.Always;
            radMenuItem.Tag = listProfile[0].groupId;
            //遍历List<tagProfile>产生二级菜单Item
            string strKey = null;
            Rectangle itemIconRect = new Rectangle();
            for (int i = 0; i < listProfile.Count; i++)
            {
                ToolStripMenuItem childMenuItem = new ToolStripMenuItem();
                childMenuItem.ImageScaling = ToolStripItemImageScaling.None;
                childMenuItem.TextAlign = ContentAlignment.MiddleLeft;//设置文字靠左
                childMenuItem.AccessibleDescription = listProfile[i].format.ToString();
                childMenuItem.AccessibleDefaultActionDescription = listProfile[i].extName.ToString();
                childMenuItem.AccessibleName = Marshal.PtrToStringAnsi(listProfile[i].displayName[0]);
                childMenuItem.Tag = listProfile[i].device.ToString();

                childMenuItem.Text = Marshal.PtrToStringAnsi(listProfile[i].displayName[0]);
                // MergeIndex carries the group id, which RightNewRadMenuItem_Click copies into
                // gID.
                childMenuItem.MergeIndex = listProfile[i].groupId;
                childMenuItem.Overflow = ToolStripItemOverflow.Always;
                // For group 2 and device 1 the key is "2_1_" followed by extName's text; if that
                // key is absent the bare "2" entry is used, and if that is absent too the indexer
                // throws.
                strKey = listProfile[i].groupId + "_" + listProfile[i].device + "_" + listProfile[i].extName;//配置文件组ID_进制标示
                if (dicImageIconList.ContainsKey(strKey))
                {
                    itemIconRect = dicImageIconList[strKey];
                }
                else
                {
                    itemIconRect = dicImageIconList[listProfile[i].groupId + ""];
                }
                childMenuItem.Image = ImageHelper.getImageFromImageFile(BigImage, itemIconRect.X, itemIconRect.Y, itemIconRect.Width, itemIconRect.Height);
                childMenuItem.Name = "RightNewToolStripMenuItem_" + (i + 1);
                childMenuItem.ToolTipText = Marshal.PtrToStringAnsi(listProfile[i].desc[0]);
                childMenuItem.Click += new EventHandler(RightNewRadMenuItem_Click);
                radMenuItem.DropDownItems.AddRange(new ToolStripItem[] { childMenuItem });
            }

            //添加到配置文件菜单中
            contextMenuStrip_Profile.Items.AddRange(new ToolStripItem[] { radMenuItem });
        }

        /// <summary>
        /// Switches the form to picture output: sets ParamLists.isPicture, shows the image panel
        /// only, labels the profile with the clicked item's text and stores its Tag, 21 for the
        /// Picture item, in gID. Setting DefaultRedio_Btn to "Change" before calling
        /// DefaultRedio_Btn_Click makes that handler take its second branch, so both mode buttons
        /// end "Normal" and default mode is forced. SetPictureEnble then leaves the frame rate at
        /// index 6 although index 0 is chosen a few lines earlier.
        /// </summary>
        private void PicToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ParamLists.isPicture = true;
            gbAudioSetting.Visible = false; ;
            gbVideoSettings.Visible = false;
            gbImageSetting.Visible = true;
            cbFrameRate.SelectedIndex = 0;
            cbImageType.SelectedIndex = 0;
            cbPictureSize.SelectedIndex = 0;
            ProfileMsg_Lable.Text = ((ToolStripMenuItem)sender).Text;
            ProfileMsg_Pic.Image = global::daltavik.client.Properties.Resources._1image; ;


            Next_Btn.Enabled = !string.IsNullOrEmpty(ProfileMsg_Lable.Text);

            //当前配置文件
            gID = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
            DefaultRedio_Btn.ButtonState = "Change";
            //为控件设置可用性
            DefaultRedio_Btn_Click(null, null);
            //为控件设置可用性
            SetPictureEnble();
        }

        /// <summary>
        /// Switches to video and audio output for the clicked profile: reads the values
        /// CreateRadApplicationMenuItem stored on the child item into ParamLists and gID, fills the
        /// combos through ShowProfileConfirmInfo, and forces default mode the same way
        /// PicToolStripMenuItem_Click does.
        /// </summary>
        private void RightNewRadMenuItem_Click(object sender, EventArgs e)
        {
            ParamLists.isPicture = false;
            gbAudioSetting.Visible = true; ;
            gbVideoSettings.Visible = true;
            gbImageSetting.Visible = false;
            // ShowProfileConfirmInfo finds the profile by comparing this label text with each
            // display name, so the label must be set before it runs.
            ProfileMsg_Lable.Text = ((ToolStripMenuItem)sender).AccessibleName;
            ProfileMsg_Pic.Image = ((ToolStripMenuItem)sender).Image;
            // videodisable is cleared before ShowProfileConfirmInfo because that method sets it to
            // 1 whenever one of the profile's video option lists is empty and never resets it.
            ParamLists.videodisable = 0;
            ParamLists.ExtName = ((ToolStripMenuItem)sender).AccessibleDefaultActionDescription;
            ParamLists.Format = ((ToolStripMenuItem)sender).AccessibleDescription;
            ParamLists.device = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
            this.gID = Convert.ToInt32(((ToolStripMenuItem)sender).MergeIndex);

            //初始化菜单配置项
            ShowProfileConfirmInfo();
            DefaultRedio_Btn.ButtonState = "Change";
            //为控件设置可用性
            DefaultRedio_Btn_Click(null, null);
            SetControlEnble();
        }

        //展示配置项可用值
        private void ShowProfileConfirmInfo()
        {
            // For each profile in lProfile whose display name equals the label text, every config
            // item's list entries become a Key/Value DataTable that is handed to bindControlList
            // by config name; names other than the eight in the switch are ignored. There is no
            // break after a match, so a second profile with the same display name binds the combos
            // again.
            string profileName = ProfileMsg_Lable.Text;
            for (int i = 0; i < lProfile.Count; i++)
            {
                UtilityHelper.tagProfile profile = lProfile[i];
                if (Marshal.PtrToStringAnsi(profile.displayName[0]).Equals(profileName))
                {

                    List<UtilityHelper.tagConfigItem> listConfigItem = UtilityHelper.MarshalPtrToStructArray<UtilityHelper.tagConfigItem>(profile.configItems, profile.configItemsNum);

                    for (int j = 0; j < listConfigItem.Count; j++)
                    {
                        UtilityHelper.tagConfigItem configItem = listConfigItem[j];

                        List<UtilityHelper.ListItem> listItems = UtilityHelper.MarshalPtrToStructArray<UtilityHelper.ListItem>(configItem.listItems, configItem.listItemNum);

                        DataTable dt = new DataTable();
                        DataColumn dtColKey = new DataColumn("Key", typeof(String));
                        DataColumn dtColValue = new DataColumn("Value", typeof(string));
                        dt.Columns.Add(dtColKey);
                        dt.Columns.Add(dtColValue);
                        DataRow dr;
                        for (int n = 0; n < listItems.Count; n++)
                        {

                            UtilityHelper.ListItem listItemItem = listItems[n];
                            string itemName = Marshal.PtrToStringAnsi(listItemItem.m_strName[0]);
                            string val = listItemItem.m_strValue.ToString();
                            // Entries with a null or empty name or value are skipped; names or
                            // values made only of spaces pass this check and are replaced below,
                            // the name by "0 kbps" and the value by "0".
                            if (!String.IsNullOrEmpty(itemName) && !String.IsNullOrEmpty(val))
                            {
                                // A "Keep original frame rate" entry is shown with the SWF's own
                                // rate, for example "24 fps" when ParamLists.swfInfo.FrameRate is
                                // 24, and a value of 原始帧率 is likewise replaced by that rate.
                                if (Marshal.PtrToStringAnsi(listItemItem.m_strName[0]).Equals("Keep original frame rate"))
                                {
                                    itemName = ParamLists.swfInfo.FrameRate.ToString() + " fps";
                                }
                                if (String.IsNullOrEmpty(Marshal.PtrToStringAnsi(listItemItem.m_strName[0]).Trim()))
                                {
                                    itemName = "0 kbps";
                                }
                                if (listItemItem.m_strValue.ToString().Equals("原始帧率"))
                                {
                                    val = ParamLists.swfInfo.FrameRate.ToString();
                                }
                                if (String.IsNullOrEmpty(listItemItem.m_strValue.ToString().Trim()))
                                {
                                    val = "0";
                                }
                                dr = dt.NewRow();
                                dr.BeginEdit();
                                dr["Key"] = itemName;
                                dr["Value"] = val;
                                dr.EndEdit();
                                dt.Rows.Add(dr);
                                dr.AcceptChanges();
                            }
                        }
                        dt.AcceptChanges();
                        // The video keys s, r, vcodec and b with no usable rows set
                        // ParamLists.videodisable to 1 and blank their combo; the audio keys ar,
                        // ac, acodec and ab are passed to bindControlList whatever the row count.
                        switch (configItem.name)
                        {
                            //视频尺寸
                            case "s":
                                if ((dt.Rows.Count != 0))
                                {
                                    // A readyOnly of 0 means editable; the Enabled value passed
                                    // here is overwritten by SetControlEnble, which
                                    // RightNewRadMenuItem_Click runs after this method.
                                    bindControlList(profileName, "s", dt, configItem.defaultListIndex, configItem.readyOnly == 0);
                                }
                                else
                                {
                                    ParamLists.videodisable = 1;
                                    cbVideoResolution.Items.Clear();
                                    cbVideoResolution.Text = String.Empty;
                                }
                                break;
                            //视频帧率
                            case "r":
                                if ((dt.Rows.Count != 0))
                                {
                                    bindControlList(profileName, "r", dt, configItem.defaultListIndex, configItem.readyOnly == 0);
                                }
                                else
                                {
                                    ParamLists.videodisable = 1;
                                    cbVideoFrameRate.Items.Clear();
                                    cbVideoFrameRate.Text = String.Empty;
                                }
                                break;
                            //视频编码器
                            case "vcodec":
                                if ((dt.Rows.Count != 0))
                                {
                                    bindControlList(profileName, "vcodec", dt, configItem.defaultListIndex, configItem.readyOnly == 0);
                                }
                                else
                                {
                                    ParamLists.videodisable = 1;
                                    cbVideoEncoder.Items.Clear();
                                    cbVideoEncoder.Text = String.Empty;
                                }
                                break;
                            //视频码率
                            case "b":
                                if ((dt.Rows.Count != 0))
                                {
                                    bindControlList(profileName, "b", dt, configItem.defaultListIndex, configItem.readyOnly == 0);
                                }
                                else
                                {
                                    ParamLists.videodisable = 1;
                                    cbVideoBitRate.Items.Clear();
                                    cbVideoBitRate.Text = String.Empty;
                                }
                                break;
                            //音频采样频率
                            case "ar":
                                bindControlList(profileName, "ar", dt, configItem.defaultListIndex, configItem.readyOnly == 0);
                                break;
                            //音频声道
                            case "ac":
                                bindControlList(profileName, "ac", dt, configItem.defaultListIndex, configItem.readyOnly == 0);
                                break;
                            //音频编码器
                            case "acodec":
                                bindControlList(profileName, "acodec", dt, configItem.defaultListIndex, configItem.readyOnly == 0);
                                break;
                            //音频码率
                            case "ab":
                                bindControlList(profileName, "ab", dt, configItem.defaultListIndex, configItem.readyOnly == 0);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refills the combo chosen by Type (r, s, vcodec, b, ar, ac, acodec or ab) with one
        /// ListItem per table row, selects defaultIndex and sets Enabled from isEnble; an empty
        /// table or unknown Type changes nothing. Setting SelectedIndex raises that combo's
        /// SelectedIndexChanged handler, which writes the chosen value into ParamLists, so binding
        /// also updates the conversion settings.
        /// </summary>
        private void bindControlList(string profileName, string Type, DataTable ItemList, int defaultIndex, bool isEnble)
        {
            if (ItemList.Rows.Count == 0)
                return;
            if (Type.Equals("r"))
            {
                cbVideoFrameRate.Items.Clear();
                if (ItemList.Rows.Count != 0)
                {
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem listItem;
                        // The indexer name "key" finds the "Key" column because DataTable column
                        // lookup falls back to a case-insensitive match.
                        listItem = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());
                        cbVideoFrameRate.Items.Add(listItem);
                        cbVideoFrameRate.DisplayMember = "key";
                        cbVideoFrameRate.ValueMember = "value";
                    }
                }
                // defaultIndex must be -1 or below the number of rows; any other value makes
                // ComboBox.SelectedIndex throw ArgumentOutOfRangeException.
                cbVideoFrameRate.SelectedIndex = defaultIndex;

                cbVideoFrameRate.Enabled = isEnble;

            }
            if (Type.Equals("s"))
            {
                cbVideoResolution.Items.Clear();
                if (ItemList.Rows.Count != 0)
                {

                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem listItem;
                        listItem = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());
                        cbVideoResolution.Items.Add(listItem);
                        cbVideoResolution.DisplayMember = "key";
                        cbVideoResolution.ValueMember = "value";
                    }
                }
                cbVideoResolution.SelectedIndex = defaultIndex;
                cbVideoResolution.Enabled = isEnble;
            }
            if (Type.Equals("vcodec"))
            {
                cbVideoEncoder.Items.Clear();

                if (ItemList.Rows.Count != 0)
                {
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem listItem;
                        listItem = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());
                        cbVideoEncoder.Items.Add(listItem);
                        cbVideoEncoder.DisplayMember = "key";
                        cbVideoEncoder.ValueMember = "value";
                    }
                }

                cbVideoEncoder.SelectedIndex = defaultIndex;
                cbVideoEncoder.Enabled = isEnble;
            }
            if (Type.Equals("b"))
            {
                cbVideoBitRate.Items.Clear();
                if (ItemList.Rows.Count != 0)
                {

                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem listItem;
                        listItem = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());
                        cbVideoBitRate.Items.Add(listItem);
                        cbVideoBitRate.DisplayMember = "key";
                        cbVideoBitRate.ValueMember = "value";
                    }
                }

                cbVideoBitRate.SelectedIndex = defaultIndex;
                cbVideoBitRate.Enabled = isEnble;
            }
            if (Type.Equals("ar"))
            {
                cbAudioSamleRate.Items.Clear();
                if (ItemList.Rows.Count != 0)
                {

                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem listItem;
                        listItem = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());
                        cbAudioSamleRate.Items.Add(listItem);
                        cbAudioSamleRate.DisplayMember = "key";
                        cbAudioSamleRate.ValueMember = "value";
                    }
                }
                cbAudioSamleRate.SelectedIndex = defaultIndex;
                cbAudioSamleRate.Enabled = isEnble;
            }
            if (Type.Equals("ac"))
            {
                cbAudioChannel.Items.Clear();
                if (ItemList.Rows.Count != 0)
                {
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem listItem;
                        listItem = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());
                        cbAudioChannel.Items.Add(listItem);
                        cbAudioChannel.DisplayMember = "key";
                        cbAudioChannel.ValueMember = "value";
                    }
                }
                cbAudioChannel.SelectedIndex = defaultIndex;
                cbAudioChannel.Enabled = isEnble;
            }
            if (Type.Equals("acodec"))
            {
                if (ItemList.Rows.Count != 0)
                {
                    cbAudioEncoder.Items.Clear();
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem listItem;
                        listItem = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());
                        cbAudioEncoder.Items.Add(listItem);
                        cbAudioEncoder.DisplayMember = "key";
                        cbAudioEncoder.ValueMember = "value";
                    }
                }

                cbAudioEncoder.SelectedIndex = defaultIndex;
                cbAudioEncoder.Enabled = isEnble;
            }
            if (Type.Equals("ab"))
            {
                cbAudioBitRate.Items.Clear();

                if (ItemList.Rows.Count != 0)
                {

                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem listItem;
                        listItem = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());
                        cbAudioBitRate.Items.Add(listItem);
                        cbAudioBitRate.DisplayMember = "key";
                        cbAudioBitRate.ValueMember = "value";
                    }
                }

                cbAudioBitRate.SelectedIndex = defaultIndex;
                cbAudioBitRate.Enabled = isEnble;
            }
        }

        private void Min_Btn_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The application exits only when MsgBox.Show returns true for the quit question.
        /// </summary>
        private void Exit_Btn_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show("Information", "Quit program? [Yes] [No]", 2))
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// On the first show it builds the profile menu and reselects a profile: the one saved in
        /// Setting.ini, or group 2 with the MKV display name when the file is absent. Reselection
        /// finds the top-level item whose Tag equals gID; an item without children goes to
        /// PicToolStripMenuItem_Click, otherwise each child whose AccessibleName equals the label
        /// text goes to RightNewRadMenuItem_Click. On every show it ends by forcing default mode
        /// through the "Change" state.
        /// </summary>
        private void FrequencyVideo_Shown(object sender, EventArgs e)
        {

            if (!isCreate)
            {
                addRadApplicationMenuItem();
                isCreate = true;

                if (File.Exists(myFile))
                {
                    Utility.ReaderIni reader = new ReaderIni(myFile);
                    // 读出保存的配置
                    gID = Convert.ToInt32(reader.GetIniString("OptionsProfile", "gID", "", 1000));
                    ProfileMsg_Lable.Text = reader.GetIniString("OptionsProfile", "ProfileText", "", 1000);
                    reader.UpdateFile();
                    for (int i = 0; i < contextMenuStrip_Profile.Items.Count; i++)
                    {
                        // The cast relies on every menu entry being a ToolStripMenuItem, which
                        // holds for the items addRadApplicationMenuItem adds.
                        ToolStripMenuItem item = (ToolStripMenuItem)contextMenuStrip_Profile.Items[i];
                        if (Convert.ToInt32(item.Tag) == gID)
                        {
                            if(item.DropDownItems.Count==0)
                            PicToolStripMenuItem_Click(item, null);
                            else
                            {
                                for (int j = 0; j < item.DropDownItems.Count; j++)
                                {
                                    ToolStripMenuItem itemChild = (ToolStripMenuItem)item.DropDownItems[j];
                                    if (itemChild.AccessibleName == ProfileMsg_Lable.Text)
                                        RightNewRadMenuItem_Click(itemChild, null);

                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without a saved file the choice is group 2 with this display name; if no
                    // child carries that name, only the label text is set and no profile handler
                    // runs.
                    gID = 2;
                    ProfileMsg_Lable.Text = "MKV(Matroska) Video(*.mkv)";
                    for (int i = 0; i < contextMenuStrip_Profile.Items.Count; i++)
                    {
                        ToolStripMenuItem item = (ToolStripMenuItem)contextMenuStrip_Profile.Items[i];
                        if (Convert.ToInt32(item.Tag) == gID)
                        {
                            if (item.DropDownItems.Count == 0)
                                PicToolStripMenuItem_Click(item, null);
                            else
                            {
                                for (int j = 0; j < item.DropDownItems.Count; j++)
                                {
                                    ToolStripMenuItem itemChild = (ToolStripMenuItem)item.DropDownItems[j];
                                    if (itemChild.AccessibleName == ProfileMsg_Lable.Text)
                                        RightNewRadMenuItem_Click(itemChild, null);
                                }
                            }
                        }
                    }
                }
            }

            DefaultRedio_Btn.ButtonState = "Change";
            //为控件设置可用性
            DefaultRedio_Btn_Click(null, null);

        }

        /// <summary>
        /// A left press records the cursor offset inside the pressed control, which
        /// MainImg_MouseMove uses to move the form.
        /// </summary>
        private void MainImg_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.Y > -1)
                {
                    this.IsMoveMouseDown = true;
                    this.MovePos.X = e.X;
                    this.MovePos.Y = e.Y;
                }
            }
        }

        private void MainImg_MouseMove(object sender, MouseEventArgs e)
        {
            //如果鼠标按下，那么实现窗体移动  
            if (this.IsMoveMouseDown)
            {
                // Because the control moves with the form, the cursor's offset from MovePos is the
                // drag step: pressing at x 10 and moving to x 15 shifts the form 5 pixels right,
                // after which the cursor is again at x 10 inside the control.
                this.Left += (e.X - MovePos.X);
                this.Top += (e.Y - MovePos.Y);

            }

        }

        /// <summary>
        /// Releasing the button clears the flag, so later moves no longer shift the form.
        /// </summary>
        private void MainImg_MouseUp(object sender, MouseEventArgs e)
        {

            //鼠标放开，不需要移动窗体  
            this.IsMoveMouseDown = false;

        }

        /// <summary>
        /// Returns to the SWFConverter form: makes this form transparent, hides the form referenced
        /// by objFrequency.objOption, restarts the converter's scroll timer and shows its play
        /// button and flash message; isEnble runs only when objFrequency.isNewBack is set.
        /// </summary>
        private void Back_Btn_Click(object sender, EventArgs e)
        {
            this.Opacity = 0;
            objFrequency.Scoll_timer.Start();
            this.objFrequency.objOption.Hide();
            this.objFrequency.Visible = true;
            this.objFrequency.Play_Btn.Visible = true;
            this.objFrequency.Pause_Btn.Visible = false;
            this.objFrequency.Play_Btn.Enabled = true;
            this.objFrequency.objFlashMsg.Visible = true;
            if (objFrequency.isNewBack)
                objFrequency.isEnble();
        }

        /// <summary>
        /// Stops with a message when no profile is chosen, shows the Regist dialog first when
        /// ParamLists.IsRegist is 1, saves gID and the profile text to Setting.ini, copies the
        /// picture size boxes into ParamLists, then hides this form and runs Converter modally with
        /// references to this form and objFrequency.
        /// </summary>
        private void Next_Btn_Click(object sender, EventArgs e)
        {
            if(String.IsNullOrEmpty(ProfileMsg_Lable.Text))
            {
                MsgBox.Show("Information", "Select a device format please.", 1);
                return;
            }
            
            
            if (ParamLists.IsRegist == 1)
            {
                Regist regist = new Regist();
                regist.isLoad = true;
                regist.ShowDialog();
                regist.Dispose();
            }

            if (File.Exists(myFile))
            {
                // An existing settings file is truncated to zero bytes here, so its content is
                // rebuilt from what ReaderIni writes below.
                FileStream FS = File.Create(myFile);
                FS.Close();
            }



            
            Utility.ReaderIni reader = new ReaderIni(myFile);

            reader.WriteIniString("OptionsProfile", "gID", gID.ToString());
            reader.WriteIniString("OptionsProfile", "ProfileText", ProfileMsg_Lable.Text);
            reader.UpdateFile();

           

            // The picture size is read from the two NumericUpDown boxes' text even when a video
            // profile is selected.
            ParamLists.PicWidth = Convert.ToInt32(txtPictureWidth.Text);
            ParamLists.PicHeight = Convert.ToInt32(txtPictureHeight.Text);

            this.Hide();
            this.Opacity = 0;
            Converter aConverter = new Converter();
            aConverter.objOption = this;
            aConverter.objFrequency = objFrequency;
            // ShowDialog blocks until Converter closes, and the converter is disposed as soon as
            // it returns.
            aConverter.ShowDialog();
            aConverter.Dispose();
            
        }

        /// <summary>
        /// On a right click it asks Fun.getControlInfo for the control's id name from its type
        /// name, packs that name, the type, the form title and this window's handle into a
        /// TAGWINDOWSMESSAGE, serializes it with UtilityHelper.StructToBytes and passes it to
        /// WindowsSendMessage.SendCopyData for the window titled SetSkinMainFrm with the value
        /// 1900. Other buttons are ignored.
        /// </summary>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                string strConType = sender.GetType().Name;
                string strControlIdName = string.Empty;
                Fun.getControlInfo(strConType, sender, out strControlIdName);

                WindowsSendMessage.TAGWINDOWSMESSAGE tagMSGPackage = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                tagMSGPackage.ControlName = strControlIdName;
                tagMSGPackage.ControlType = strConType;
                tagMSGPackage.FormName = this.Text;
                // Both handles are found by window title, so this form's Text and the receiver's
                // title SetSkinMainFrm both take part in the lookup.
                tagMSGPackage.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(tagMSGPackage));
            }
        }

        /// <summary>
        /// Sends the same package as c_MouseDown for a right click on the form itself, with the
        /// control name and type left null.
        /// </summary>
        private void From_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                WindowsSendMessage.TAGWINDOWSMESSAGE tagMSGPackage = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                tagMSGPackage.ControlName = null;
                tagMSGPackage.ControlType = null;
                tagMSGPackage.FormName = this.Text;
                tagMSGPackage.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(tagMSGPackage));
            }
        }

        /// <summary>
        /// Handles a few non-client and size messages itself and sends every other message to
        /// base.WndProc; the handled ones never reach the base handler. WM_NCPAINT and
        /// WM_NCCALCSIZE are dropped, message 0xA3 is answered with 0, WM_NCHITTEST goes to the
        /// local hit test, 1544 reapplies skin and language, and WM_SIZE toggles opacity for
        /// minimize and restore.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_NCPAINT = 0x85;  //Non-Client区即是Title区域绘制信息的消息号。  
            const int WM_NCACTIVATE = 0x86;
            const int WM_NCCALCSIZE = 0x83;
            ///<summary>窗口处理鼠标命中测试的消息</summary>
            const int WM_NCHITTEST_MSG = 0x84;

            const int WM_SIZE = 0x05;
            const int SIZE_RESTORED = 0;
            const int SIZE_MINIMIZED = 1;


            //消息返回值   
            int sizeType;

            switch (m.Msg)
            {
                case WM_NCPAINT:
                    break;
                case 0xA3:
                    m.Result = new IntPtr(0);
                    break;
                case WM_NCACTIVATE://鼠标点击其他界面窗口在返回激活本窗口时的处理
                    // With WParam 0 the result is set to 1; other WM_NCACTIVATE values also stop
                    // here and keep the default result.
                    if (m.WParam == (IntPtr)0)
                    {
                        m.Result = new IntPtr(1);
                    }
                    break;
                case WM_NCCALCSIZE://窗口位置改变时的处理                           
                    break;
                case WM_NCHITTEST_MSG://根据鼠标位置确定窗体边框区域                      
                    WM_NCHITTEST(ref m);
                    break;
                case 1544:
                    //重新获取对象的皮肤配置文件
                    Fun objSk = new Fun();
                    // Repeats the constructor's SetRangFrm and ChangLang steps for this form.
                    objSk.SetRangFrm(this);
                    //获取语言内容
                    ElementObject objEle = new ElementObject();
                    objEle.CurrLangStr = "en_us";
                    objEle.ActiveFrm = this;
                    //开始绑定语言string值
                    objSk.ChangLang(this, "");
                    break;
                case WM_SIZE:
                    sizeType = m.WParam.ToInt32();
                    switch (sizeType)
                    {
                        case SIZE_RESTORED://窗体还原时恢复显示
                            // timerOpacity has a 1 ms interval, so Opacity returns to 1 on its
                            // first tick after the restore.
                            timerOpacity.Start();
                            
                            break;

                        case SIZE_MINIMIZED://窗体最小化时隐藏
                            // Minimizing makes the form transparent; the restore branch above
                            // brings it back through timerOpacity.
                            Opacity = 0;
                            break;
                    }
                    break;
                default:
                    base.WndProc(ref m); //调用基类的消息处理函数
                    break;
            }
        }

        /// <summary>
        /// Converts the cursor position packed in LParam (x in the low word, y in the high word,
        /// screen coordinates) to client coordinates and maps it to a hit-test code: an 8-pixel
        /// band on each edge gives the matching edge or corner, and everything else reports
        /// Caption. With the designer size of 581 by 461 and no border, client point (576, 4) gives
        /// TopRight and (300, 458) gives Bottom.
        /// </summary>
        private void WM_NCHITTEST(ref Message m)
        {
            int pos = m.LParam.ToInt32();
            Point pt = new Point(Win32.LOWORD(pos), Win32.HIWORD(pos));
            pt = base.PointToClient(pt);
            if (this._IsResize)
            {
                if (pt.X <= 8)
                {
                    if (pt.Y <= 8)
                    {
                        m.Result = new IntPtr((int)Win32.HitTest.TopLeft);
                    }
                    else if (pt.Y >= (base.Height - 8))
                    {
                        m.Result = new IntPtr((int)Win32.HitTest.BottomLeft);
                    }
                    else
                    {
                        m.Result = new IntPtr((int)Win32.HitTest.Left);
                    }
                }
                else if (pt.X >= (base.Width - 8))
                {
                    if (pt.Y <= 8)
                    {
                        m.Result = new IntPtr((int)Win32.HitTest.TopRight);
                    }
                    else if (pt.Y >= (base.Height - 8))
                    {
                        m.Result = new IntPtr((int)Win32.HitTest.BottomRight);
                    }
                    else
                    {
                        m.Result = new IntPtr((int)Win32.HitTest.Right);
                    }
                }
                else if (pt.Y <= 8)
                {
                    m.Result = new IntPtr((int)Win32.HitTest.Top);
                }
                else if (pt.Y >= (base.Height - 8))
                {
                    m.Result = new IntPtr((int)Win32.HitTest.Bottom);
                }
                else
                {
                    // Reporting Caption for interior points is what lets the user drag the
                    // borderless form from any empty area.
                    m.Result = new IntPtr((int)Win32.HitTest.Caption);
                }
            }
            else
            {
                m.Result = new IntPtr((int)Win32.HitTest.Caption);
            }
        }

        /// <summary>
        /// Default and Custom share one state: both buttons are "Normal" in default mode and both
        /// "Change" in custom mode, so a click on either button or label flips the mode. A "Normal"
        /// or null state switches to custom (bCustomize true), any other state back to default.
        /// Callers that set DefaultRedio_Btn to "Change" and then call this force default mode, and
        /// enabling is refreshed for the panel ParamLists.isPicture selects.
        /// </summary>
        private void DefaultRedio_Btn_Click(object sender, EventArgs e)
        {
            if ((DefaultRedio_Btn.ButtonState == "Normal") || (DefaultRedio_Btn.ButtonState == null))
            {
                DefaultRedio_Btn.ButtonState = "Change";
                ElementObject ele = new ElementObject();
                ele.IsChange = true;
                ele.ActiveFrm = this;
                ele.SetConSkinProChange(DefaultRedio_Btn);
                bDefault = false;

                CustomRedio_Btn.ButtonState = "Change";
                ele.IsChange = true;
                ele.ActiveFrm = this;
                ele.SetConSkinProChange(CustomRedio_Btn);
                bCustomize = true;
            }
            else
            {
                DefaultRedio_Btn.ButtonState = "Normal";
                ElementObject ele = new ElementObject();
                ele.IsChange = true;
                ele.ActiveFrm = this;
                ele.SetConSkinProChange(DefaultRedio_Btn);
                bDefault = true;
                CustomRedio_Btn.ButtonState = "Normal";
                ele.IsChange = true;
                ele.ActiveFrm = this;
                ele.SetConSkinProChange(CustomRedio_Btn);
                bCustomize = false;
            }

            ///为控件设置可用性
            if (!ParamLists.isPicture)
            {
                SetControlEnble();
            }
            else
            {
                SetPictureEnble();
            }
        }

        /// <summary>
        /// Mirror of DefaultRedio_Btn_Click that starts from CustomRedio_Btn's state; both handlers
        /// give the two buttons the same state, so clicking Custom flips the mode just as clicking
        /// Default does.
        /// </summary>
        private void CustomRedio_Btn_Click(object sender, EventArgs e)
        {
            if ((CustomRedio_Btn.ButtonState == "Normal") || (CustomRedio_Btn.ButtonState == null))
            {
                CustomRedio_Btn.ButtonState = "Change";
                ElementObject ele = new ElementObject();
                ele.IsChange = true;
                ele.ActiveFrm = this;
                ele.SetConSkinProChange(CustomRedio_Btn);
                bCustomize = true;

                DefaultRedio_Btn.ButtonState = "Change";
                ele.IsChange = true;
                ele.ActiveFrm = this;
                ele.SetConSkinProChange(DefaultRedio_Btn);
                bDefault = false;
            }
            else
            {
                CustomRedio_Btn.ButtonState = "Normal";
                ElementObject ele = new ElementObject();
                ele.IsChange = true;
                ele.ActiveFrm = this;
                ele.SetConSkinProChange(CustomRedio_Btn);
                bCustomize = false;
                DefaultRedio_Btn.ButtonState = "Normal";
                ele.IsChange = true;
                ele.ActiveFrm = this;
                ele.SetConSkinProChange(DefaultRedio_Btn);
                bDefault = true;
            }

            ///为控件设置可用性
            if (!ParamLists.isPicture)
            {
                SetControlEnble();
            }
            else
            {
                SetPictureEnble();
            }

        }

        /// <summary>
        /// NoSound and RecordCurrent also move together: "Change" on both means no sound
        /// (ParamLists.audio_source 0, bCurrent false) and "Normal" means sound from the current
        /// SWF (audio_source 1, bCurrent true); a "Normal" or null NoSound state switches to no
        /// sound. Focus then moves to Next_Btn and SetControlEnble disables the audio combos while
        /// no sound is chosen.
        /// </summary>
        private void NoSound_Btn_Click(object sender, EventArgs e)
        {
            if ((NoSound_Btn.ButtonState == "Normal") || (NoSound_Btn.ButtonState == null))
            {
                NoSound_Btn.ButtonState = "Change";
                ElementObject ele = new ElementObject();
                ele.IsChange = true;
                ele.ActiveFrm = this;
                ele.SetConSkinProChange(NoSound_Btn);
                bNoSound = true;

                ParamLists.audio_source = 0;

                RecordCurrent_Btn.ButtonState = "Change";
                ele.IsChange = true;
                ele.ActiveFrm = this;
                ele.SetConSkinProChange(RecordCurrent_Btn);
                bCurrent = false;
            }
            else
            {
                NoSound_Btn.ButtonState = "Normal";
                ElementObject ele = new ElementObject();
                ele.IsChange = true;
                ele.ActiveFrm = this;
                ele.SetConSkinProChange(NoSound_Btn);
                bNoSound = false;

                ParamLists.audio_source = 1;
                RecordCurrent_Btn.ButtonState = "Normal";
                ele.IsChange = true;
                ele.ActiveFrm = this;
                ele.SetConSkinProChange(RecordCurrent_Btn);
                bCurrent = true;
            }
            Next_Btn.Select();
            ///为控件设置可用性
            SetControlEnble();
        }

        /// <summary>
        /// Flips between sound from the SWF and no sound starting from RecordCurrent_Btn's state,
        /// then refreshes the video and audio enabling.
        /// </summary>
        private void RecordCurrent_Btn_Click(object sender, EventArgs e)
        {
            // Same paired toggle as NoSound_Btn_Click, entered from the other button or its label;
            // it writes ParamLists.audio_source the same way.
            if ((RecordCurrent_Btn.ButtonState == "Normal") || (RecordCurrent_Btn.ButtonState == null))
            {
                RecordCurrent_Btn.ButtonState = "Change";
                ElementObject ele = new ElementObject();
                ele.IsChange = true;
                ele.ActiveFrm = this;
                ele.SetConSkinProChange(RecordCurrent_Btn);
                bCurrent = false;

                NoSound_Btn.ButtonState = "Change";
                ele.IsChange = true;
                ele.ActiveFrm = this;
                ele.SetConSkinProChange(NoSound_Btn);
                bNoSound = true;
                ParamLists.audio_source = 0;
            }
            else
            {
                RecordCurrent_Btn.ButtonState = "Normal";
                ElementObject ele = new ElementObject();
                ele.IsChange = true;
                ele.ActiveFrm = this;
                ele.SetConSkinProChange(RecordCurrent_Btn);
                bCurrent = true;

                NoSound_Btn.ButtonState = "Normal";
                ele.IsChange = true;
                ele.ActiveFrm = this;
                ele.SetConSkinProChange(NoSound_Btn);
                bNoSound = false;
                ParamLists.audio_source = 1;
            }
            Next_Btn.Select();
            ///为控件设置可用性
            SetControlEnble();
        }

        //为控件设置可用性
        public void SetControlEnble()
        {
            // Enabling follows three inputs: a non-empty profile label enables the mode buttons
            // and Next; custom mode plus non-empty encoder text enables the video combos and the
            // sound choice; custom mode plus bCurrent enables the audio combos. In custom mode
            // with no sound chosen and an encoder shown, the video combos stay enabled and all
            // four audio combos are disabled.
            DefaultRedio_Btn.Enabled = !String.IsNullOrEmpty(ProfileMsg_Lable.Text);
            DefaultRedio_Lable.Enabled = !String.IsNullOrEmpty(ProfileMsg_Lable.Text);
            CustomRedio_Btn.Enabled = !String.IsNullOrEmpty(ProfileMsg_Lable.Text);
            CustomRedio_Lable.Enabled = !String.IsNullOrEmpty(ProfileMsg_Lable.Text);
            Next_Btn.Enabled = !String.IsNullOrEmpty(ProfileMsg_Lable.Text);
            NoSound_Btn.Enabled = (bCustomize && !String.IsNullOrEmpty(cbVideoEncoder.Text));
            NoSound_Lable.Enabled = (bCustomize && !String.IsNullOrEmpty(cbVideoEncoder.Text));
            RecordCurrent_Btn.Enabled = (bCustomize && !String.IsNullOrEmpty(cbVideoEncoder.Text));
            RecordCurrent_Lable.Enabled = (bCustomize && !String.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoBitRate.Enabled = (bCustomize && !String.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoEncoder.Enabled = (bCustomize && !String.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoFrameRate.Enabled = (bCustomize && !String.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoResolution.Enabled = (bCustomize && !String.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoBitRateXiaLa_Btn.Enabled = (bCustomize && !String.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoEncoderXiaLa_Btn.Enabled = (bCustomize && !String.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoFrameRateXiaLa_Btn.Enabled = (bCustomize && !String.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoResolutionXiaLa_Btn.Enabled = (bCustomize && !String.IsNullOrEmpty(cbVideoEncoder.Text));
            cbAudioBitRate.Enabled = bCurrent && bCustomize;
            cbAudioChannel.Enabled = bCurrent && bCustomize;
            cbAudioEncoder.Enabled = bCurrent && bCustomize;
            cbAudioSamleRate.Enabled = bCurrent && bCustomize;

            cbAudioBitRateXiaLa_Btn.Enabled = bCurrent && bCustomize;
            cbAudioChannelXiaLa_Btn.Enabled = bCurrent && bCustomize;
            cbAudioEncoderXiaLa_Btn.Enabled = bCurrent && bCustomize;
            cbAudioSamleRateXiaLa_Btn.Enabled = bCurrent && bCustomize;
        }

        //为控件设置可用性
        private void SetPictureEnble()
        {
            // Besides enabling, this resets the picture settings on every call: type index 0
            // (bmp), frame rate index 6 (15 fps, stored as 15 × 1000 = "15000") and size index 0
            // (Original), with width and height taken from the SWF frame size. Image choices are
            // therefore lost whenever the mode is toggled on a picture profile.
            DefaultRedio_Btn.Enabled = !String.IsNullOrEmpty(ProfileMsg_Lable.Text);
            DefaultRedio_Lable.Enabled = !String.IsNullOrEmpty(ProfileMsg_Lable.Text);
            CustomRedio_Btn.Enabled = !String.IsNullOrEmpty(ProfileMsg_Lable.Text);
            CustomRedio_Lable.Enabled = !String.IsNullOrEmpty(ProfileMsg_Lable.Text);
            cbImageType.Enabled = bCustomize;
            cbPictureSize.Enabled = bCustomize;
            cbFrameRate.Enabled = bCustomize;
            // Changing SelectedIndex raises the combo handlers, which write the same ParamLists
            // values that are also assigned directly below.
            cbImageType.SelectedIndex = 0;
            cbFrameRate.SelectedIndex = 6;
            cbPictureSize.SelectedIndex = 0;
            ParamLists.PicFormat = "bmp";
            ParamLists.PicFrameRate = Convert.ToString(15 * 1000);
            ParamLists.PicWidth = ParamLists.swfInfo.FrameXmax;
            ParamLists.PicHeight = ParamLists.swfInfo.FrameYmax;

        }

        #region 下拉图标事件
        /// <summary>
        /// Opens the matching combo box list and focuses it; the other seven drop-down button
        /// handlers follow the same pattern.
        /// </summary>
        private void cbVideoEncoderXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbVideoEncoder.DroppedDown = true;
            cbVideoEncoder.Focus();
        }
        private void cbVideoResolutionXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbVideoResolution.DroppedDown = true;
            cbVideoResolution.Focus();
        }
        private void cbVideoFrameRateXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbVideoFrameRate.DroppedDown = true;
            cbVideoFrameRate.Focus();
        }
        private void cbVideoBitRateXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbVideoBitRate.DroppedDown = true;
            cbVideoBitRate.Focus();
        }

        private void cbAudioEncoderXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbAudioEncoder.DroppedDown = true;
            cbAudioEncoder.Focus();
        }
        private void cbAudioSamleRateXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbAudioSamleRate.DroppedDown = true;
            cbAudioSamleRate.Focus();
        }
        private void cbAudioChannelXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbAudioChannel.DroppedDown = true;
            cbAudioChannel.Focus();
        }
        private void cbAudioBitRateXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbAudioBitRate.DroppedDown = true;
            cbAudioBitRate.Focus();
        }
        #endregion

        /// <summary>
        /// Copies the selected ListItem's Value into ParamLists.VideoEncoder; the handlers below do
        /// the same for the other combos. They run when bindControlList sets SelectedIndex as well
        /// as on user choice, and the cast expects each item to be a ListItem.
        /// </summary>
        private void cbVideoEncoder_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem item = (ListItem)cbVideoEncoder.SelectedItem;
            ParamLists.VideoEncoder = item.Value.ToString();
        }

        private void cbVideoResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem item = (ListItem)cbVideoResolution.SelectedItem;
            ParamLists.VideoResolution = item.Value.ToString();
        }

        private void cbVideoFrameRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem item = (ListItem)cbVideoFrameRate.SelectedItem;
            ParamLists.VideoFrameRate = item.Value.ToString();
        }

        private void cbVideoBitRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem item = (ListItem)cbVideoBitRate.SelectedItem;
            ParamLists.VideoBitRate = item.Value.ToString();
        }

        private void cbAudioEncoder_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem item = (ListItem)cbAudioEncoder.SelectedItem;
            ParamLists.AudioEncoder = item.Value.ToString();
        }

        private void cbAudioSamleRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem item = (ListItem)cbAudioSamleRate.SelectedItem;
            ParamLists.AudioSampleRate = item.Value.ToString();
        }

        private void cbAudioChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem item = (ListItem)cbAudioChannel.SelectedItem;
            ParamLists.AudioChannel = item.Value.ToString();
        }

        private void cbAudioBitRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem item = (ListItem)cbAudioBitRate.SelectedItem;
            ParamLists.AudioBitRate = item.Value.ToString();
        }

        /// <summary>
        /// "Original" uses the SWF frame size and hides the custom boxes; any other choice shows
        /// them prefilled with the SWF frame size and reads them back, so a 550 by 400 SWF gives
        /// PicWidth 550 and PicHeight 400 on either path at the moment of selection.
        /// </summary>
        private void cbPictureSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPictureSize.Text == "Original")
            {
                txtPictureHeight.Visible = false;
                txtPictureWidth.Visible = false;
                lblFu.Visible = false;
                ParamLists.PicWidth = ParamLists.swfInfo.FrameXmax;
                ParamLists.PicHeight = ParamLists.swfInfo.FrameYmax;
            }
            else
            {
                txtPictureWidth.Text = ParamLists.swfInfo.FrameXmax.ToString();
                txtPictureHeight.Text = ParamLists.swfInfo.FrameYmax.ToString();
                txtPictureHeight.Visible = true;
                txtPictureWidth.Visible = true;
                lblFu.Visible = true;
                ParamLists.PicWidth = Convert.ToInt32(txtPictureWidth.Text);
                ParamLists.PicHeight = Convert.ToInt32(txtPictureHeight.Text);
            }

        }

        /// <summary>
        /// Stores the selected type text, such as png, as ParamLists.PicFormat; an empty text keeps
        /// the previous format.
        /// </summary>
        private void cbImageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbImageType.Text != "")
            {
                ParamLists.PicFormat = cbImageType.Text;
            }
        }

        /// <summary>
        /// Takes the number before the first space and multiplies it by 1000: "24 fps" becomes 24
        /// and then "24000"; every item in the designer list has the form number, space, fps.
        /// </summary>
        private void cbFrameRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbFrameRate.Text != "")
            {
                ParamLists.PicFrameRate = (Convert.ToInt32(cbFrameRate.Text.Remove(cbFrameRate.Text.IndexOf(" "))) * 1000).ToString();
            }
        }

        /// <summary>
        /// Keys for which Char.IsNumber is false are marked handled, so the size box does not
        /// receive them; the height box below uses the same rule.
        /// </summary>
        private void txtPictureWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtPictureHeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// The chosen folder gets a trailing backslash in both the text box and
        /// ParamLists.ConvertPath, so C:\Out becomes C:\Out\; cancelling leaves both unchanged.
        /// </summary>
        private void Open_Btn_Click(object sender, EventArgs e)
        {

            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtOutPutFile.Text = folderBrowserDialog.SelectedPath + "\\";
                ParamLists.ConvertPath = folderBrowserDialog.SelectedPath + "\\";
            }
        }

        private void SelectProfile_Btn_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A left press opens the profile menu just below SelectProfile_Panel, by converting the
        /// panel's position to screen coordinates and adding its height, unless the menu is empty.
        /// With a profile chosen, the group whose Tag equals gID is opened and the child carrying
        /// the label text highlighted; otherwise the first entry and its first child are
        /// highlighted, which needs that entry to have at least one child.
        /// </summary>
        private void SelectProfile_Btn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (contextMenuStrip_Profile.Items.Count == 0)
                { return; }
                contextMenuStrip_Profile.Show(this.PointToScreen(SelectProfile_Panel.Location).X, this.PointToScreen(SelectProfile_Panel.Location).Y + SelectProfile_Panel.Height);
                if (!String.IsNullOrEmpty(ProfileMsg_Lable.Text))
                {
                    for (int i = 0; i < contextMenuStrip_Profile.Items.Count; i++)
                    {
                        ToolStripMenuItem item = (ToolStripMenuItem)contextMenuStrip_Profile.Items[i];
                        if (Convert.ToInt32(item.Tag) == this.gID)
                        {
                            item.Select();
                            item.ShowDropDown();
                            for (int j = 0; j < item.DropDownItems.Count; j++)
                            {
                                ToolStripMenuItem itemChild = (ToolStripMenuItem)item.DropDownItems[j];
                                if (itemChild.AccessibleName == ProfileMsg_Lable.Text)
                                    itemChild.Select();

                            }
                        }
                    }
                }
                else
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)contextMenuStrip_Profile.Items[0];
                    item.Select();
                    item.ShowDropDown();
                    ToolStripMenuItem itemChild = (ToolStripMenuItem)item.DropDownItems[0];
                    itemChild.Select();
                }

            }
        }

        /// <summary>
        /// One-shot: the first tick makes the form opaque and stops the timer until WndProc starts
        /// it again.
        /// </summary>
        private void timerOpacity_Tick(object sender, EventArgs e)
        {
            Opacity = 1;
            timerOpacity.Stop();
        }

        /// <summary>
        /// Maximum is raised to 2048 before Value is set because NumericUpDown throws
        /// ArgumentOutOfRangeException for a value outside Minimum and Maximum, and its default
        /// Maximum of 100 would reject most frame sizes; a SWF frame side below the designer
        /// Minimum of 16 or above 2048 still throws here.
        /// </summary>
        private void Option_Load(object sender, EventArgs e)
        {

            this.txtPictureWidth.Maximum = 2048;
            this.txtPictureHeight.Maximum = 2048;
            this.txtPictureWidth.Value = ParamLists.swfInfo.FrameXmax;
            this.txtPictureHeight.Value = ParamLists.swfInfo.FrameYmax;
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, which owns timerOpacity and
        /// contextMenuStrip_Profile, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built control tree for a borderless 581 by 461 form whose Load and Shown events
        /// run Option_Load and FrequencyVideo_Shown. The video, audio and image group boxes overlap
        /// and are shown or hidden by the profile handlers; the frame rate list holds eleven "N
        /// fps" entries with 15 fps at index 6, and both size boxes have a Minimum of 16.
        /// rdoImport, rdoRecord, rdoNoSound and txtImportExistFile are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Option));
            this.Style_Label = new Label();
            this.txtOutPutFile = new TextBox();
            this.OutPut_Label = new Label();
            this.OutPutForMatSet_Label = new Label();
            this.Default_Radio = new RadioButton();
            this.Customize_Radio = new RadioButton();
            this.gbAudioSetting = new GroupBox();
            this.RecordCurrent_Btn = new ImageButton();
            this.NoSound_Btn = new ImageButton();
            this.cbAudioEncoderXiaLa_Btn = new ButtonControl();
            this.cbAudioSamleRateXiaLa_Btn = new ButtonControl();
            this.cbAudioChannelXiaLa_Btn = new ButtonControl();
            this.cbAudioBitRateXiaLa_Btn = new ButtonControl();
            this.AudioEncoder_Label = new Label();
            this.AudioBitRate_Label = new Label();
            this.RecordCurrent_Lable = new Label();
            this.NoSound_Lable = new Label();
            this.AudioSampleRate_Label = new Label();
            this.AudioChanner_Label = new Label();
            this.cbAudioBitRate = new ComboBox();
            this.cbAudioSamleRate = new ComboBox();
            this.cbAudioEncoder = new ComboBox();
            this.cbAudioChannel = new ComboBox();
            this.txtImportExistFile = new TextBox();
            this.rdoImport = new RadioButton();
            this.rdoRecord = new RadioButton();
            this.rdoNoSound = new RadioButton();
            this.gbVideoSettings = new GroupBox();
            this.cbVideoBitRateXiaLa_Btn = new ButtonControl();
            this.cbVideoFrameRateXiaLa_Btn = new ButtonControl();
            this.cbVideoResolutionXiaLa_Btn = new ButtonControl();
            this.cbVideoEncoderXiaLa_Btn = new ButtonControl();
            this.cbVideoEncoder = new ComboBox();
            this.VideoEncoder_Label = new Label();
            this.cbVideoBitRate = new ComboBox();
            this.VideoBitRate_Label = new Label();
            this.cbVideoResolution = new ComboBox();
            this.Resolution_Label = new Label();
            this.cbVideoFrameRate = new ComboBox();
            this.VideoFrameRate_Label = new Label();
            this.OutPath_Lab = new Label();
            this.Profile_Lab = new Label();
            this.DefaultRedio_Lable = new Label();
            this.CustomRedio_Lable = new Label();
            this.SelectProfile_Panel = new Panel();
            this.SelectProfile_Btn = new ImageButton();
            this.ProfileMsg_Lable = new Label();
            this.ProfileMsg_Pic = new PictureBox();
            this.timerOpacity = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip_Profile = new ContextMenuStrip(this.components);
            this.Import_Btn = new ButtonControl();
            this.Exit_Btn = new ButtonControl();
            this.Min_Btn = new ButtonControl();
            this.gbImageSetting = new GroupBox();
            this.txtPictureHeight = new NumericUpDown();
            this.txtPictureWidth = new NumericUpDown();
            this.lblFu = new Label();
            this.cbFrameRate = new ComboBox();
            this.cbPictureSize = new ComboBox();
            this.lbFrameRate = new Label();
            this.cbImageType = new ComboBox();
            this.lbPictureSize = new Label();
            this.lbImageType = new Label();
            this.Next_Btn = new ImageButton();
            this.Back_Btn = new ImageButton();
            this.CustomRedio_Btn = new ImageButton();
            this.DefaultRedio_Btn = new ImageButton();
            this.Open_Btn = new ImageButton();
            this.gbAudioSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordCurrent_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoSound_Btn)).BeginInit();
            this.gbVideoSettings.SuspendLayout();
            this.SelectProfile_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectProfile_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfileMsg_Pic)).BeginInit();
            this.gbImageSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPictureHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPictureWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Next_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Back_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomRedio_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultRedio_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Open_Btn)).BeginInit();
            this.SuspendLayout();

            this.Style_Label.AutoSize = true;
            this.Style_Label.BackColor = Color.Transparent;
            this.Style_Label.Location = new Point(21, 40);
            this.Style_Label.Name = "Style_Label";
            this.Style_Label.Size = new Size(53, 12);
            this.Style_Label.TabIndex = 11;
            this.Style_Label.Text = "Profile:";

            this.txtOutPutFile.BackColor = Color.White;
            this.txtOutPutFile.Location = new Point(74, 84);
            this.txtOutPutFile.Name = "txtOutPutFile";
            this.txtOutPutFile.ReadOnly = true;
            this.txtOutPutFile.Size = new Size(424, 21);
            this.txtOutPutFile.TabIndex = 14;

            this.OutPut_Label.AutoSize = true;
            this.OutPut_Label.BackColor = Color.Transparent;
            this.OutPut_Label.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.OutPut_Label.Location = new Point(15, 87);
            this.OutPut_Label.Name = "OutPut_Label";
            this.OutPut_Label.Size = new Size(77, 12);
            this.OutPut_Label.TabIndex = 13;
            this.OutPut_Label.Text = "Output Path:";

            this.OutPutForMatSet_Label.AutoSize = true;
            this.OutPutForMatSet_Label.BackColor = Color.Transparent;
            this.OutPutForMatSet_Label.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.OutPutForMatSet_Label.Location = new Point(15, 162);
            this.OutPutForMatSet_Label.Name = "OutPutForMatSet_Label";
            this.OutPutForMatSet_Label.Size = new Size(137, 12);
            this.OutPutForMatSet_Label.TabIndex = 13;
            this.OutPutForMatSet_Label.Text = "Output format setting:";

            this.Default_Radio.AutoSize = true;
            this.Default_Radio.Checked = true;
            this.Default_Radio.Location = new Point(383, 141);
            this.Default_Radio.Name = "Default_Radio";
            this.Default_Radio.Size = new Size(65, 16);
            this.Default_Radio.TabIndex = 16;
            this.Default_Radio.TabStop = true;
            this.Default_Radio.Text = "Default";
            this.Default_Radio.UseVisualStyleBackColor = true;

            this.Customize_Radio.AutoSize = true;
            this.Customize_Radio.Location = new Point(469, 141);
            this.Customize_Radio.Name = "Customize_Radio";
            this.Customize_Radio.Size = new Size(77, 16);
            this.Customize_Radio.TabIndex = 16;
            this.Customize_Radio.Text = "Customize";
            this.Customize_Radio.UseVisualStyleBackColor = true;

            this.gbAudioSetting.BackColor = Color.Transparent;
            this.gbAudioSetting.Controls.Add(this.RecordCurrent_Btn);
            this.gbAudioSetting.Controls.Add(this.NoSound_Btn);
            this.gbAudioSetting.Controls.Add(this.cbAudioEncoderXiaLa_Btn);
            this.gbAudioSetting.Controls.Add(this.cbAudioSamleRateXiaLa_Btn);
            this.gbAudioSetting.Controls.Add(this.cbAudioChannelXiaLa_Btn);
            this.gbAudioSetting.Controls.Add(this.cbAudioBitRateXiaLa_Btn);
            this.gbAudioSetting.Controls.Add(this.AudioEncoder_Label);
            this.gbAudioSetting.Controls.Add(this.AudioBitRate_Label);
            this.gbAudioSetting.Controls.Add(this.RecordCurrent_Lable);
            this.gbAudioSetting.Controls.Add(this.NoSound_Lable);
            this.gbAudioSetting.Controls.Add(this.AudioSampleRate_Label);
            this.gbAudioSetting.Controls.Add(this.AudioChanner_Label);
            this.gbAudioSetting.Controls.Add(this.cbAudioBitRate);
            this.gbAudioSetting.Controls.Add(this.cbAudioSamleRate);
            this.gbAudioSetting.Controls.Add(this.cbAudioEncoder);
            this.gbAudioSetting.Controls.Add(this.cbAudioChannel);
            this.gbAudioSetting.FlatStyle = FlatStyle.Popup;
            this.gbAudioSetting.Location = new Point(302, 184);
            this.gbAudioSetting.Name = "gbAudioSetting";
            this.gbAudioSetting.Size = new Size(264, 235);
            this.gbAudioSetting.TabIndex = 18;
            this.gbAudioSetting.TabStop = false;
            this.gbAudioSetting.Text = "Audio Settings";

            this.RecordCurrent_Btn.ButtonState = null;
            this.RecordCurrent_Btn.DialogResult = DialogResult.None;
            this.RecordCurrent_Btn.DisabledImage = null;
            this.RecordCurrent_Btn.DownImage = null;
            this.RecordCurrent_Btn.HoverImage = null;
            this.RecordCurrent_Btn.Location = new Point(7, 49);
            this.RecordCurrent_Btn.Name = "RecordCurrent_Btn";
            this.RecordCurrent_Btn.NormalImage = null;
            this.RecordCurrent_Btn.Size = new Size(21, 16);
            this.RecordCurrent_Btn.TabIndex = 45;
            this.RecordCurrent_Btn.TabStop = false;
            this.RecordCurrent_Btn.UpImage = null;
            this.RecordCurrent_Btn.Click += new EventHandler(this.RecordCurrent_Btn_Click);

            this.NoSound_Btn.ButtonState = null;
            this.NoSound_Btn.DialogResult = DialogResult.None;
            this.NoSound_Btn.DisabledImage = null;
            this.NoSound_Btn.DownImage = null;
            this.NoSound_Btn.HoverImage = null;
            this.NoSound_Btn.Location = new Point(7, 24);
            this.NoSound_Btn.Name = "NoSound_Btn";
            this.NoSound_Btn.NormalImage = null;
            this.NoSound_Btn.Size = new Size(21, 16);
            this.NoSound_Btn.TabIndex = 45;
            this.NoSound_Btn.TabStop = false;
            this.NoSound_Btn.UpImage = null;
            this.NoSound_Btn.Click += new EventHandler(this.NoSound_Btn_Click);

            this.cbAudioEncoderXiaLa_Btn.BackColor = Color.Transparent;
            this.cbAudioEncoderXiaLa_Btn.ButtonState = "Normal";
            this.cbAudioEncoderXiaLa_Btn.Caption = null;
            this.cbAudioEncoderXiaLa_Btn.LabHint = false;
            this.cbAudioEncoderXiaLa_Btn.Location = new Point(242, 77);
            this.cbAudioEncoderXiaLa_Btn.MouDisabled = null;
            this.cbAudioEncoderXiaLa_Btn.MouDisabledChange = null;
            this.cbAudioEncoderXiaLa_Btn.MouMouseDown = null;
            this.cbAudioEncoderXiaLa_Btn.MouMouseDownChange = null;
            this.cbAudioEncoderXiaLa_Btn.MouMouseOn = null;
            this.cbAudioEncoderXiaLa_Btn.MouMouseOnChange = null;
            this.cbAudioEncoderXiaLa_Btn.MouNormal = null;
            this.cbAudioEncoderXiaLa_Btn.MouNormalChange = null;
            this.cbAudioEncoderXiaLa_Btn.Name = "cbAudioEncoderXiaLa_Btn";
            this.cbAudioEncoderXiaLa_Btn.Size = new Size(18, 16);
            this.cbAudioEncoderXiaLa_Btn.TabIndex = 26;
            this.cbAudioEncoderXiaLa_Btn.Click += new EventHandler(this.cbAudioEncoderXiaLa_Btn_Click);

            this.cbAudioSamleRateXiaLa_Btn.BackColor = Color.Transparent;
            this.cbAudioSamleRateXiaLa_Btn.ButtonState = "Normal";
            this.cbAudioSamleRateXiaLa_Btn.Caption = null;
            this.cbAudioSamleRateXiaLa_Btn.LabHint = false;
            this.cbAudioSamleRateXiaLa_Btn.Location = new Point(242, 113);
            this.cbAudioSamleRateXiaLa_Btn.MouDisabled = null;
            this.cbAudioSamleRateXiaLa_Btn.MouDisabledChange = null;
            this.cbAudioSamleRateXiaLa_Btn.MouMouseDown = null;
            this.cbAudioSamleRateXiaLa_Btn.MouMouseDownChange = null;
            this.cbAudioSamleRateXiaLa_Btn.MouMouseOn = null;
            this.cbAudioSamleRateXiaLa_Btn.MouMouseOnChange = null;
            this.cbAudioSamleRateXiaLa_Btn.MouNormal = null;
            this.cbAudioSamleRateXiaLa_Btn.MouNormalChange = null;
            this.cbAudioSamleRateXiaLa_Btn.Name = "cbAudioSamleRateXiaLa_Btn";
            this.cbAudioSamleRateXiaLa_Btn.Size = new Size(18, 16);
            this.cbAudioSamleRateXiaLa_Btn.TabIndex = 28;
            this.cbAudioSamleRateXiaLa_Btn.Click += new EventHandler(this.cbAudioSamleRateXiaLa_Btn_Click);

            this.cbAudioChannelXiaLa_Btn.BackColor = Color.Transparent;
            this.cbAudioChannelXiaLa_Btn.ButtonState = "Normal";
            this.cbAudioChannelXiaLa_Btn.Caption = null;
            this.cbAudioChannelXiaLa_Btn.LabHint = false;
            this.cbAudioChannelXiaLa_Btn.Location = new Point(242, 150);
            this.cbAudioChannelXiaLa_Btn.MouDisabled = null;
            this.cbAudioChannelXiaLa_Btn.MouDisabledChange = null;
            this.cbAudioChannelXiaLa_Btn.MouMouseDown = null;
            this.cbAudioChannelXiaLa_Btn.MouMouseDownChange = null;
            this.cbAudioChannelXiaLa_Btn.MouMouseOn = null;
            this.cbAudioChannelXiaLa_Btn.MouMouseOnChange = null;
            this.cbAudioChannelXiaLa_Btn.MouNormal = null;
            this.cbAudioChannelXiaLa_Btn.MouNormalChange = null;
            this.cbAudioChannelXiaLa_Btn.Name = "cbAudioChannelXiaLa_Btn";
            this.cbAudioChannelXiaLa_Btn.Size = new Size(18, 16);
            this.cbAudioChannelXiaLa_Btn.TabIndex = 30;
            this.cbAudioChannelXiaLa_Btn.Click += new EventHandler(this.cbAudioChannelXiaLa_Btn_Click);

            this.cbAudioBitRateXiaLa_Btn.BackColor = Color.Transparent;
            this.cbAudioBitRateXiaLa_Btn.ButtonState = "Normal";
            this.cbAudioBitRateXiaLa_Btn.Caption = null;
            this.cbAudioBitRateXiaLa_Btn.LabHint = false;
            this.cbAudioBitRateXiaLa_Btn.Location = new Point(242, 185);
            this.cbAudioBitRateXiaLa_Btn.MouDisabled = null;
            this.cbAudioBitRateXiaLa_Btn.MouDisabledChange = null;
            this.cbAudioBitRateXiaLa_Btn.MouMouseDown = null;
            this.cbAudioBitRateXiaLa_Btn.MouMouseDownChange = null;
            this.cbAudioBitRateXiaLa_Btn.MouMouseOn = null;
            this.cbAudioBitRateXiaLa_Btn.MouMouseOnChange = null;
            this.cbAudioBitRateXiaLa_Btn.MouNormal = null;
            this.cbAudioBitRateXiaLa_Btn.MouNormalChange = null;
            this.cbAudioBitRateXiaLa_Btn.Name = "cbAudioBitRateXiaLa_Btn";
            this.cbAudioBitRateXiaLa_Btn.Size = new Size(18, 16);
            this.cbAudioBitRateXiaLa_Btn.TabIndex = 32;
            this.cbAudioBitRateXiaLa_Btn.Click += new EventHandler(this.cbAudioBitRateXiaLa_Btn_Click);

            this.AudioEncoder_Label.AutoSize = true;
            this.AudioEncoder_Label.BackColor = Color.Transparent;
            this.AudioEncoder_Label.Location = new Point(28, 77);
            this.AudioEncoder_Label.Name = "AudioEncoder_Label";
            this.AudioEncoder_Label.Size = new Size(53, 12);
            this.AudioEncoder_Label.TabIndex = 2;
            this.AudioEncoder_Label.Text = "Encoder:";

            this.AudioBitRate_Label.AutoSize = true;
            this.AudioBitRate_Label.BackColor = Color.Transparent;
            this.AudioBitRate_Label.Location = new Point(21, 189);
            this.AudioBitRate_Label.Name = "AudioBitRate_Label";
            this.AudioBitRate_Label.Size = new Size(59, 12);
            this.AudioBitRate_Label.TabIndex = 4;
            this.AudioBitRate_Label.Text = "Bit Rate:";

            this.RecordCurrent_Lable.AutoSize = true;
            this.RecordCurrent_Lable.BackColor = Color.Transparent;
            this.RecordCurrent_Lable.Location = new Point(34, 49);
            this.RecordCurrent_Lable.Name = "RecordCurrent_Lable";
            this.RecordCurrent_Lable.Size = new Size(215, 12);
            this.RecordCurrent_Lable.TabIndex = 44;
            this.RecordCurrent_Lable.Text = "Admit from the current SWF document";
            this.RecordCurrent_Lable.Click += new EventHandler(this.RecordCurrent_Btn_Click);

            this.NoSound_Lable.AutoSize = true;
            this.NoSound_Lable.BackColor = Color.Transparent;
            this.NoSound_Lable.Location = new Point(34, 28);
            this.NoSound_Lable.Name = "NoSound_Lable";
            this.NoSound_Lable.Size = new Size(53, 12);
            this.NoSound_Lable.TabIndex = 42;
            this.NoSound_Lable.Text = "No Sound";
            this.NoSound_Lable.Click += new EventHandler(this.NoSound_Btn_Click);

            this.AudioSampleRate_Label.AutoSize = true;
            this.AudioSampleRate_Label.BackColor = Color.Transparent;
            this.AudioSampleRate_Label.Location = new Point(4, 113);
            this.AudioSampleRate_Label.Name = "AudioSampleRate_Label";
            this.AudioSampleRate_Label.Size = new Size(77, 12);
            this.AudioSampleRate_Label.TabIndex = 4;
            this.AudioSampleRate_Label.Text = "Sample Rate:";

            this.AudioChanner_Label.AutoSize = true;
            this.AudioChanner_Label.BackColor = Color.Transparent;
            this.AudioChanner_Label.Location = new Point(28, 150);
            this.AudioChanner_Label.Name = "AudioChanner_Label";
            this.AudioChanner_Label.Size = new Size(53, 12);
            this.AudioChanner_Label.TabIndex = 4;
            this.AudioChanner_Label.Text = "Channel:";

            this.cbAudioBitRate.BackColor = Color.White;
            this.cbAudioBitRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAudioBitRate.FormattingEnabled = true;
            this.cbAudioBitRate.Location = new Point(93, 186);
            this.cbAudioBitRate.Name = "cbAudioBitRate";
            this.cbAudioBitRate.Size = new Size(128, 20);
            this.cbAudioBitRate.TabIndex = 31;
            this.cbAudioBitRate.SelectedIndexChanged += new EventHandler(this.cbAudioBitRate_SelectedIndexChanged);

            this.cbAudioSamleRate.BackColor = Color.White;
            this.cbAudioSamleRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAudioSamleRate.FormattingEnabled = true;
            this.cbAudioSamleRate.Location = new Point(93, 110);
            this.cbAudioSamleRate.Name = "cbAudioSamleRate";
            this.cbAudioSamleRate.Size = new Size(128, 20);
            this.cbAudioSamleRate.TabIndex = 27;
            this.cbAudioSamleRate.SelectedIndexChanged += new EventHandler(this.cbAudioSamleRate_SelectedIndexChanged);

            this.cbAudioEncoder.BackColor = Color.White;
            this.cbAudioEncoder.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAudioEncoder.FormattingEnabled = true;
            this.cbAudioEncoder.Location = new Point(93, 74);
            this.cbAudioEncoder.Name = "cbAudioEncoder";
            this.cbAudioEncoder.Size = new Size(128, 20);
            this.cbAudioEncoder.TabIndex = 25;
            this.cbAudioEncoder.SelectedIndexChanged += new EventHandler(this.cbAudioEncoder_SelectedIndexChanged);

            this.cbAudioChannel.BackColor = Color.White;
            this.cbAudioChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAudioChannel.FormattingEnabled = true;
            this.cbAudioChannel.Location = new Point(93, 147);
            this.cbAudioChannel.Name = "cbAudioChannel";
            this.cbAudioChannel.Size = new Size(128, 20);
            this.cbAudioChannel.TabIndex = 29;
            this.cbAudioChannel.SelectedIndexChanged += new EventHandler(this.cbAudioChannel_SelectedIndexChanged);

            this.txtImportExistFile.BackColor = Color.White;
            this.txtImportExistFile.Location = new Point(74, 131);
            this.txtImportExistFile.Name = "txtImportExistFile";
            this.txtImportExistFile.Size = new Size(203, 21);
            this.txtImportExistFile.TabIndex = 1;
            this.txtImportExistFile.Visible = false;

            this.rdoImport.AutoSize = true;
            this.rdoImport.Location = new Point(74, 108);
            this.rdoImport.Name = "rdoImport";
            this.rdoImport.Size = new Size(191, 16);
            this.rdoImport.TabIndex = 0;
            this.rdoImport.TabStop = true;
            this.rdoImport.Text = "Import from an existing file";
            this.rdoImport.UseVisualStyleBackColor = true;
            this.rdoImport.Visible = false;

            this.rdoRecord.AutoSize = true;
            this.rdoRecord.Checked = true;
            this.rdoRecord.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rdoRecord.Location = new Point(302, 124);
            this.rdoRecord.Name = "rdoRecord";
            this.rdoRecord.Size = new Size(191, 16);
            this.rdoRecord.TabIndex = 0;
            this.rdoRecord.TabStop = true;
            this.rdoRecord.Text = "Record from current SWF file";
            this.rdoRecord.UseVisualStyleBackColor = true;
            this.rdoRecord.Visible = false;

            this.rdoNoSound.AutoSize = true;
            this.rdoNoSound.Location = new Point(383, 111);
            this.rdoNoSound.Name = "rdoNoSound";
            this.rdoNoSound.Size = new Size(71, 16);
            this.rdoNoSound.TabIndex = 0;
            this.rdoNoSound.TabStop = true;
            this.rdoNoSound.Text = "No Sound";
            this.rdoNoSound.UseVisualStyleBackColor = true;
            this.rdoNoSound.Visible = false;

            this.gbVideoSettings.BackColor = Color.Transparent;
            this.gbVideoSettings.Controls.Add(this.cbVideoBitRateXiaLa_Btn);
            this.gbVideoSettings.Controls.Add(this.cbVideoFrameRateXiaLa_Btn);
            this.gbVideoSettings.Controls.Add(this.cbVideoResolutionXiaLa_Btn);
            this.gbVideoSettings.Controls.Add(this.cbVideoEncoderXiaLa_Btn);
            this.gbVideoSettings.Controls.Add(this.cbVideoEncoder);
            this.gbVideoSettings.Controls.Add(this.VideoEncoder_Label);
            this.gbVideoSettings.Controls.Add(this.cbVideoBitRate);
            this.gbVideoSettings.Controls.Add(this.VideoBitRate_Label);
            this.gbVideoSettings.Controls.Add(this.cbVideoResolution);
            this.gbVideoSettings.Controls.Add(this.Resolution_Label);
            this.gbVideoSettings.Controls.Add(this.cbVideoFrameRate);
            this.gbVideoSettings.Controls.Add(this.VideoFrameRate_Label);
            this.gbVideoSettings.FlatStyle = FlatStyle.Popup;
            this.gbVideoSettings.Location = new Point(17, 184);
            this.gbVideoSettings.Name = "gbVideoSettings";
            this.gbVideoSettings.Size = new Size(266, 235);
            this.gbVideoSettings.TabIndex = 19;
            this.gbVideoSettings.TabStop = false;
            this.gbVideoSettings.Text = "Video Settings";

            this.cbVideoBitRateXiaLa_Btn.BackColor = Color.Transparent;
            this.cbVideoBitRateXiaLa_Btn.ButtonState = "Normal";
            this.cbVideoBitRateXiaLa_Btn.Caption = null;
            this.cbVideoBitRateXiaLa_Btn.LabHint = false;
            this.cbVideoBitRateXiaLa_Btn.Location = new Point(238, 159);
            this.cbVideoBitRateXiaLa_Btn.MouDisabled = null;
            this.cbVideoBitRateXiaLa_Btn.MouDisabledChange = null;
            this.cbVideoBitRateXiaLa_Btn.MouMouseDown = null;
            this.cbVideoBitRateXiaLa_Btn.MouMouseDownChange = null;
            this.cbVideoBitRateXiaLa_Btn.MouMouseOn = null;
            this.cbVideoBitRateXiaLa_Btn.MouMouseOnChange = null;
            this.cbVideoBitRateXiaLa_Btn.MouNormal = null;
            this.cbVideoBitRateXiaLa_Btn.MouNormalChange = null;
            this.cbVideoBitRateXiaLa_Btn.Name = "cbVideoBitRateXiaLa_Btn";
            this.cbVideoBitRateXiaLa_Btn.Size = new Size(18, 16);
            this.cbVideoBitRateXiaLa_Btn.TabIndex = 24;
            this.cbVideoBitRateXiaLa_Btn.Click += new EventHandler(this.cbVideoBitRateXiaLa_Btn_Click);

            this.cbVideoFrameRateXiaLa_Btn.BackColor = Color.Transparent;
            this.cbVideoFrameRateXiaLa_Btn.ButtonState = "Normal";
            this.cbVideoFrameRateXiaLa_Btn.Caption = null;
            this.cbVideoFrameRateXiaLa_Btn.LabHint = false;
            this.cbVideoFrameRateXiaLa_Btn.Location = new Point(238, 122);
            this.cbVideoFrameRateXiaLa_Btn.MouDisabled = null;
            this.cbVideoFrameRateXiaLa_Btn.MouDisabledChange = null;
            this.cbVideoFrameRateXiaLa_Btn.MouMouseDown = null;
            this.cbVideoFrameRateXiaLa_Btn.MouMouseDownChange = null;
            this.cbVideoFrameRateXiaLa_Btn.MouMouseOn = null;
            this.cbVideoFrameRateXiaLa_Btn.MouMouseOnChange = null;
            this.cbVideoFrameRateXiaLa_Btn.MouNormal = null;
            this.cbVideoFrameRateXiaLa_Btn.MouNormalChange = null;
            this.cbVideoFrameRateXiaLa_Btn.Name = "cbVideoFrameRateXiaLa_Btn";
            this.cbVideoFrameRateXiaLa_Btn.Size = new Size(18, 16);
            this.cbVideoFrameRateXiaLa_Btn.TabIndex = 22;
            this.cbVideoFrameRateXiaLa_Btn.Click += new EventHandler(this.cbVideoFrameRateXiaLa_Btn_Click);

            this.cbVideoResolutionXiaLa_Btn.BackColor = Color.Transparent;
            this.cbVideoResolutionXiaLa_Btn.ButtonState = "Normal";
            this.cbVideoResolutionXiaLa_Btn.Caption = null;
            this.cbVideoResolutionXiaLa_Btn.LabHint = false;
            this.cbVideoResolutionXiaLa_Btn.Location = new Point(238, 86);
            this.cbVideoResolutionXiaLa_Btn.MouDisabled = null;
            this.cbVideoResolutionXiaLa_Btn.MouDisabledChange = null;
            this.cbVideoResolutionXiaLa_Btn.MouMouseDown = null;
            this.cbVideoResolutionXiaLa_Btn.MouMouseDownChange = null;
            this.cbVideoResolutionXiaLa_Btn.MouMouseOn = null;
            this.cbVideoResolutionXiaLa_Btn.MouMouseOnChange = null;
            this.cbVideoResolutionXiaLa_Btn.MouNormal = null;
            this.cbVideoResolutionXiaLa_Btn.MouNormalChange = null;
            this.cbVideoResolutionXiaLa_Btn.Name = "cbVideoResolutionXiaLa_Btn";
            this.cbVideoResolutionXiaLa_Btn.Size = new Size(18, 16);
            this.cbVideoResolutionXiaLa_Btn.TabIndex = 20;
            this.cbVideoResolutionXiaLa_Btn.Click += new EventHandler(this.cbVideoResolutionXiaLa_Btn_Click);

            this.cbVideoEncoderXiaLa_Btn.BackColor = Color.Transparent;
            this.cbVideoEncoderXiaLa_Btn.ButtonState = "Normal";
            this.cbVideoEncoderXiaLa_Btn.Caption = null;
            this.cbVideoEncoderXiaLa_Btn.LabHint = false;
            this.cbVideoEncoderXiaLa_Btn.Location = new Point(227, 47);
            this.cbVideoEncoderXiaLa_Btn.MouDisabled = null;
            this.cbVideoEncoderXiaLa_Btn.MouDisabledChange = null;
            this.cbVideoEncoderXiaLa_Btn.MouMouseDown = null;
            this.cbVideoEncoderXiaLa_Btn.MouMouseDownChange = null;
            this.cbVideoEncoderXiaLa_Btn.MouMouseOn = null;
            this.cbVideoEncoderXiaLa_Btn.MouMouseOnChange = null;
            this.cbVideoEncoderXiaLa_Btn.MouNormal = null;
            this.cbVideoEncoderXiaLa_Btn.MouNormalChange = null;
            this.cbVideoEncoderXiaLa_Btn.Name = "cbVideoEncoderXiaLa_Btn";
            this.cbVideoEncoderXiaLa_Btn.Size = new Size(15, 15);
            this.cbVideoEncoderXiaLa_Btn.TabIndex = 18;
            this.cbVideoEncoderXiaLa_Btn.Click += new EventHandler(this.cbVideoEncoderXiaLa_Btn_Click);

            this.cbVideoEncoder.BackColor = Color.White;
            this.cbVideoEncoder.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbVideoEncoder.FormattingEnabled = true;
            this.cbVideoEncoder.Location = new Point(93, 44);
            this.cbVideoEncoder.Name = "cbVideoEncoder";
            this.cbVideoEncoder.Size = new Size(128, 20);
            this.cbVideoEncoder.TabIndex = 17;
            this.cbVideoEncoder.SelectedIndexChanged += new EventHandler(this.cbVideoEncoder_SelectedIndexChanged);

            this.VideoEncoder_Label.AutoSize = true;
            this.VideoEncoder_Label.BackColor = Color.Transparent;
            this.VideoEncoder_Label.Location = new Point(28, 47);
            this.VideoEncoder_Label.Name = "VideoEncoder_Label";
            this.VideoEncoder_Label.Size = new Size(53, 12);
            this.VideoEncoder_Label.TabIndex = 2;
            this.VideoEncoder_Label.Text = "Encoder:";

            this.cbVideoBitRate.BackColor = Color.White;
            this.cbVideoBitRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbVideoBitRate.FormattingEnabled = true;
            this.cbVideoBitRate.Location = new Point(93, 158);
            this.cbVideoBitRate.Name = "cbVideoBitRate";
            this.cbVideoBitRate.Size = new Size(128, 20);
            this.cbVideoBitRate.TabIndex = 23;
            this.cbVideoBitRate.SelectedIndexChanged += new EventHandler(this.cbVideoBitRate_SelectedIndexChanged);

            this.VideoBitRate_Label.AutoSize = true;
            this.VideoBitRate_Label.BackColor = Color.Transparent;
            this.VideoBitRate_Label.Location = new Point(22, 163);
            this.VideoBitRate_Label.Name = "VideoBitRate_Label";
            this.VideoBitRate_Label.Size = new Size(59, 12);
            this.VideoBitRate_Label.TabIndex = 0;
            this.VideoBitRate_Label.Text = "Bit Rate:";

            this.cbVideoResolution.BackColor = Color.White;
            this.cbVideoResolution.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbVideoResolution.Enabled = false;
            this.cbVideoResolution.FormattingEnabled = true;
            this.cbVideoResolution.Location = new Point(93, 82);
            this.cbVideoResolution.Name = "cbVideoResolution";
            this.cbVideoResolution.Size = new Size(128, 20);
            this.cbVideoResolution.TabIndex = 19;
            this.cbVideoResolution.SelectedIndexChanged += new EventHandler(this.cbVideoResolution_SelectedIndexChanged);

            this.Resolution_Label.AutoSize = true;
            this.Resolution_Label.BackColor = Color.Transparent;
            this.Resolution_Label.Location = new Point(10, 85);
            this.Resolution_Label.Name = "Resolution_Label";
            this.Resolution_Label.Size = new Size(71, 12);
            this.Resolution_Label.TabIndex = 0;
            this.Resolution_Label.Text = "Resolution:";

            this.cbVideoFrameRate.BackColor = Color.White;
            this.cbVideoFrameRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbVideoFrameRate.FormattingEnabled = true;
            this.cbVideoFrameRate.Location = new Point(93, 118);
            this.cbVideoFrameRate.Name = "cbVideoFrameRate";
            this.cbVideoFrameRate.Size = new Size(128, 20);
            this.cbVideoFrameRate.TabIndex = 21;
            this.cbVideoFrameRate.SelectedIndexChanged += new EventHandler(this.cbVideoFrameRate_SelectedIndexChanged);

            this.VideoFrameRate_Label.AutoSize = true;
            this.VideoFrameRate_Label.BackColor = Color.Transparent;
            this.VideoFrameRate_Label.Location = new Point(10, 121);
            this.VideoFrameRate_Label.Name = "VideoFrameRate_Label";
            this.VideoFrameRate_Label.Size = new Size(71, 12);
            this.VideoFrameRate_Label.TabIndex = 0;
            this.VideoFrameRate_Label.Text = "Frame Rate:";

            this.OutPath_Lab.AutoSize = true;
            this.OutPath_Lab.BackColor = Color.Transparent;
            this.OutPath_Lab.Location = new Point(306, 422);
            this.OutPath_Lab.Name = "OutPath_Lab";
            this.OutPath_Lab.Size = new Size(41, 12);
            this.OutPath_Lab.TabIndex = 39;
            this.OutPath_Lab.Text = "label1";
            this.OutPath_Lab.Visible = false;

            this.Profile_Lab.BackColor = Color.Transparent;
            this.Profile_Lab.Location = new Point(198, 438);
            this.Profile_Lab.Name = "Profile_Lab";
            this.Profile_Lab.Size = new Size(41, 12);
            this.Profile_Lab.TabIndex = 38;
            this.Profile_Lab.Text = "Option";
            this.Profile_Lab.Visible = false;

            this.DefaultRedio_Lable.AutoSize = true;
            this.DefaultRedio_Lable.BackColor = Color.Transparent;
            this.DefaultRedio_Lable.Location = new Point(192, 158);
            this.DefaultRedio_Lable.Name = "DefaultRedio_Lable";
            this.DefaultRedio_Lable.Size = new Size(47, 12);
            this.DefaultRedio_Lable.TabIndex = 42;
            this.DefaultRedio_Lable.Text = "Default";
            this.DefaultRedio_Lable.Click += new EventHandler(this.DefaultRedio_Btn_Click);

            this.CustomRedio_Lable.AutoSize = true;
            this.CustomRedio_Lable.BackColor = Color.Transparent;
            this.CustomRedio_Lable.Location = new Point(306, 158);
            this.CustomRedio_Lable.Name = "CustomRedio_Lable";
            this.CustomRedio_Lable.Size = new Size(59, 12);
            this.CustomRedio_Lable.TabIndex = 42;
            this.CustomRedio_Lable.Text = "Customize";
            this.CustomRedio_Lable.Click += new EventHandler(this.CustomRedio_Btn_Click);

            this.SelectProfile_Panel.BackColor = Color.White;
            this.SelectProfile_Panel.BorderStyle = BorderStyle.Fixed3D;
            this.SelectProfile_Panel.Controls.Add(this.SelectProfile_Btn);
            this.SelectProfile_Panel.Controls.Add(this.ProfileMsg_Lable);
            this.SelectProfile_Panel.Controls.Add(this.ProfileMsg_Pic);
            this.SelectProfile_Panel.Location = new Point(73, 34);
            this.SelectProfile_Panel.Name = "SelectProfile_Panel";
            this.SelectProfile_Panel.Size = new Size(425, 40);
            this.SelectProfile_Panel.TabIndex = 43;

            this.SelectProfile_Btn.ButtonState = null;
            this.SelectProfile_Btn.DialogResult = DialogResult.None;
            this.SelectProfile_Btn.DisabledImage = null;
            this.SelectProfile_Btn.Dock = DockStyle.Right;
            this.SelectProfile_Btn.DownImage = null;
            this.SelectProfile_Btn.HoverImage = null;
            this.SelectProfile_Btn.Location = new Point(387, 0);
            this.SelectProfile_Btn.Name = "SelectProfile_Btn";
            this.SelectProfile_Btn.NormalImage = null;
            this.SelectProfile_Btn.Size = new Size(34, 36);
            this.SelectProfile_Btn.TabIndex = 44;
            this.SelectProfile_Btn.TabStop = false;
            this.SelectProfile_Btn.UpImage = null;
            this.SelectProfile_Btn.Click += new EventHandler(this.SelectProfile_Btn_Click);
            this.SelectProfile_Btn.MouseDown += new MouseEventHandler(this.SelectProfile_Btn_MouseDown);

            this.ProfileMsg_Lable.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.ProfileMsg_Lable.BackColor = Color.Transparent;
            this.ProfileMsg_Lable.Location = new Point(50, 6);
            this.ProfileMsg_Lable.Name = "ProfileMsg_Lable";
            this.ProfileMsg_Lable.Size = new Size(346, 23);
            this.ProfileMsg_Lable.TabIndex = 1;
            this.ProfileMsg_Lable.TextAlign = ContentAlignment.MiddleLeft;

            this.ProfileMsg_Pic.BackColor = Color.Transparent;
            this.ProfileMsg_Pic.Dock = DockStyle.Left;
            this.ProfileMsg_Pic.Location = new Point(0, 0);
            this.ProfileMsg_Pic.Name = "ProfileMsg_Pic";
            this.ProfileMsg_Pic.Size = new Size(44, 36);
            this.ProfileMsg_Pic.SizeMode = PictureBoxSizeMode.CenterImage;
            this.ProfileMsg_Pic.TabIndex = 0;
            this.ProfileMsg_Pic.TabStop = false;

            this.timerOpacity.Interval = 1;
            this.timerOpacity.Tick += new EventHandler(this.timerOpacity_Tick);

            this.contextMenuStrip_Profile.Name = "contextMenuStrip_Profile";
            this.contextMenuStrip_Profile.Size = new Size(61, 4);

            this.Import_Btn.BackColor = Color.Transparent;
            this.Import_Btn.ButtonState = "Normal";
            this.Import_Btn.Caption = "";
            this.Import_Btn.LabHint = false;
            this.Import_Btn.Location = new Point(512, 116);
            this.Import_Btn.MouDisabled = null;
            this.Import_Btn.MouDisabledChange = null;
            this.Import_Btn.MouMouseDown = null;
            this.Import_Btn.MouMouseDownChange = null;
            this.Import_Btn.MouMouseOn = null;
            this.Import_Btn.MouMouseOnChange = null;
            this.Import_Btn.MouNormal = null;
            this.Import_Btn.MouNormalChange = null;
            this.Import_Btn.Name = "Import_Btn";
            this.Import_Btn.Size = new Size(21, 24);
            this.Import_Btn.TabIndex = 5;

            this.Exit_Btn.BackColor = Color.Transparent;
            this.Exit_Btn.ButtonState = "Normal";
            this.Exit_Btn.Caption = "";
            this.Exit_Btn.LabHint = false;
            this.Exit_Btn.Location = new Point(529, 12);
            this.Exit_Btn.MouDisabled = null;
            this.Exit_Btn.MouDisabledChange = null;
            this.Exit_Btn.MouMouseDown = null;
            this.Exit_Btn.MouMouseDownChange = null;
            this.Exit_Btn.MouMouseOn = null;
            this.Exit_Btn.MouMouseOnChange = null;
            this.Exit_Btn.MouNormal = null;
            this.Exit_Btn.MouNormalChange = null;
            this.Exit_Btn.Name = "Exit_Btn";
            this.Exit_Btn.Size = new Size(33, 25);
            this.Exit_Btn.TabIndex = 36;
            this.Exit_Btn.Click += new EventHandler(this.Exit_Btn_Click);

            this.Min_Btn.BackColor = Color.Transparent;
            this.Min_Btn.ButtonState = "Normal";
            this.Min_Btn.Caption = "";
            this.Min_Btn.LabHint = false;
            this.Min_Btn.Location = new Point(492, 12);
            this.Min_Btn.MouDisabled = null;
            this.Min_Btn.MouDisabledChange = null;
            this.Min_Btn.MouMouseDown = null;
            this.Min_Btn.MouMouseDownChange = null;
            this.Min_Btn.MouMouseOn = null;
            this.Min_Btn.MouMouseOnChange = null;
            this.Min_Btn.MouNormal = null;
            this.Min_Btn.MouNormalChange = null;
            this.Min_Btn.Name = "Min_Btn";
            this.Min_Btn.Size = new Size(31, 25);
            this.Min_Btn.TabIndex = 37;
            this.Min_Btn.Click += new EventHandler(this.Min_Btn_Click);

            this.gbImageSetting.BackColor = Color.Transparent;
            this.gbImageSetting.Controls.Add(this.txtPictureHeight);
            this.gbImageSetting.Controls.Add(this.txtPictureWidth);
            this.gbImageSetting.Controls.Add(this.lblFu);
            this.gbImageSetting.Controls.Add(this.cbFrameRate);
            this.gbImageSetting.Controls.Add(this.cbPictureSize);
            this.gbImageSetting.Controls.Add(this.lbFrameRate);
            this.gbImageSetting.Controls.Add(this.cbImageType);
            this.gbImageSetting.Controls.Add(this.lbPictureSize);
            this.gbImageSetting.Controls.Add(this.lbImageType);
            this.gbImageSetting.Location = new Point(20, 186);
            this.gbImageSetting.Name = "gbImageSetting";
            this.gbImageSetting.Size = new Size(549, 233);
            this.gbImageSetting.TabIndex = 46;
            this.gbImageSetting.TabStop = false;
            this.gbImageSetting.Text = "Image Settings";
            this.gbImageSetting.Visible = false;

            this.txtPictureHeight.Location = new Point(268, 178);
            this.txtPictureHeight.Minimum = new decimal(new int[] { 16, 0, 0, 0 });
            this.txtPictureHeight.Name = "txtPictureHeight";
            this.txtPictureHeight.Size = new Size(67, 21);
            this.txtPictureHeight.TabIndex = 4;
            this.txtPictureHeight.Value = new decimal(new int[] { 16, 0, 0, 0 });
            this.txtPictureHeight.KeyPress += new KeyPressEventHandler(this.txtPictureHeight_KeyPress);

            this.txtPictureWidth.Location = new Point(172, 178);
            this.txtPictureWidth.Minimum = new decimal(new int[] { 16, 0, 0, 0 });
            this.txtPictureWidth.Name = "txtPictureWidth";
            this.txtPictureWidth.Size = new Size(67, 21);
            this.txtPictureWidth.TabIndex = 4;
            this.txtPictureWidth.Value = new decimal(new int[] { 16, 0, 0, 0 });
            this.txtPictureWidth.KeyPress += new KeyPressEventHandler(this.txtPictureWidth_KeyPress);

            this.lblFu.AutoSize = true;
            this.lblFu.Location = new Point(245, 183);
            this.lblFu.Name = "lblFu";
            this.lblFu.Size = new Size(17, 12);
            this.lblFu.TabIndex = 3;
            this.lblFu.Text = "×";
            this.lblFu.Visible = false;

            this.cbFrameRate.DropDownStyle = ComboBoxStyle.DropDownList;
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
            this.cbFrameRate.Location = new Point(175, 89);
            this.cbFrameRate.Name = "cbFrameRate";
            this.cbFrameRate.Size = new Size(121, 20);
            this.cbFrameRate.TabIndex = 1;
            this.cbFrameRate.SelectedIndexChanged += new EventHandler(this.cbFrameRate_SelectedIndexChanged);

            this.cbPictureSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPictureSize.FormattingEnabled = true;
            this.cbPictureSize.Items.AddRange(new object[] {
            "Original",
            "Custom"});
            this.cbPictureSize.Location = new Point(175, 140);
            this.cbPictureSize.Name = "cbPictureSize";
            this.cbPictureSize.Size = new Size(121, 20);
            this.cbPictureSize.TabIndex = 1;
            this.cbPictureSize.SelectedIndexChanged += new EventHandler(this.cbPictureSize_SelectedIndexChanged);

            this.lbFrameRate.AutoSize = true;
            this.lbFrameRate.BackColor = Color.Transparent;
            this.lbFrameRate.Location = new Point(84, 92);
            this.lbFrameRate.Name = "lbFrameRate";
            this.lbFrameRate.Size = new Size(71, 12);
            this.lbFrameRate.TabIndex = 0;
            this.lbFrameRate.Text = "Frame Rate:";

            this.cbImageType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbImageType.FormattingEnabled = true;
            this.cbImageType.Items.AddRange(new object[] {
            "bmp",
            "png",
            "jpg",
            "gif"});
            this.cbImageType.Location = new Point(175, 38);
            this.cbImageType.Name = "cbImageType";
            this.cbImageType.Size = new Size(121, 20);
            this.cbImageType.TabIndex = 1;
            this.cbImageType.SelectedIndexChanged += new EventHandler(this.cbImageType_SelectedIndexChanged);

            this.lbPictureSize.AutoSize = true;
            this.lbPictureSize.BackColor = Color.Transparent;
            this.lbPictureSize.Location = new Point(74, 145);
            this.lbPictureSize.Name = "lbPictureSize";
            this.lbPictureSize.Size = new Size(83, 12);
            this.lbPictureSize.TabIndex = 0;
            this.lbPictureSize.Text = "Picture Size:";

            this.lbImageType.AutoSize = true;
            this.lbImageType.BackColor = Color.Transparent;
            this.lbImageType.Location = new Point(86, 38);
            this.lbImageType.Name = "lbImageType";
            this.lbImageType.Size = new Size(71, 12);
            this.lbImageType.TabIndex = 0;
            this.lbImageType.Text = "Image Type:";

            this.Next_Btn.ButtonState = null;
            this.Next_Btn.DialogResult = DialogResult.None;
            this.Next_Btn.DisabledImage = null;
            this.Next_Btn.DownImage = null;
            this.Next_Btn.ForeColor = Color.Black;
            this.Next_Btn.HoverImage = null;
            this.Next_Btn.Location = new Point(492, 438);
            this.Next_Btn.Name = "Next_Btn";
            this.Next_Btn.NormalImage = null;
            this.Next_Btn.Size = new Size(66, 25);
            this.Next_Btn.TabIndex = 45;
            this.Next_Btn.TabStop = false;
            this.Next_Btn.Text = "Next";
            this.Next_Btn.UpImage = null;
            this.Next_Btn.Click += new EventHandler(this.Next_Btn_Click);

            this.Back_Btn.ButtonState = null;
            this.Back_Btn.DialogResult = DialogResult.None;
            this.Back_Btn.DisabledImage = null;
            this.Back_Btn.DownImage = null;
            this.Back_Btn.ForeColor = Color.Black;
            this.Back_Btn.HoverImage = null;
            this.Back_Btn.Location = new Point(413, 438);
            this.Back_Btn.Name = "Back_Btn";
            this.Back_Btn.NormalImage = null;
            this.Back_Btn.Size = new Size(66, 25);
            this.Back_Btn.TabIndex = 45;
            this.Back_Btn.TabStop = false;
            this.Back_Btn.Text = "Back";
            this.Back_Btn.UpImage = null;
            this.Back_Btn.Click += new EventHandler(this.Back_Btn_Click);

            this.CustomRedio_Btn.ButtonState = null;
            this.CustomRedio_Btn.DialogResult = DialogResult.None;
            this.CustomRedio_Btn.DisabledImage = null;
            this.CustomRedio_Btn.DownImage = null;
            this.CustomRedio_Btn.HoverImage = null;
            this.CustomRedio_Btn.Location = new Point(279, 158);
            this.CustomRedio_Btn.Name = "CustomRedio_Btn";
            this.CustomRedio_Btn.NormalImage = null;
            this.CustomRedio_Btn.Size = new Size(21, 16);
            this.CustomRedio_Btn.TabIndex = 45;
            this.CustomRedio_Btn.TabStop = false;
            this.CustomRedio_Btn.UpImage = null;
            this.CustomRedio_Btn.Click += new EventHandler(this.CustomRedio_Btn_Click);

            this.DefaultRedio_Btn.ButtonState = null;
            this.DefaultRedio_Btn.DialogResult = DialogResult.None;
            this.DefaultRedio_Btn.DisabledImage = null;
            this.DefaultRedio_Btn.DownImage = null;
            this.DefaultRedio_Btn.HoverImage = null;
            this.DefaultRedio_Btn.Location = new Point(165, 158);
            this.DefaultRedio_Btn.Name = "DefaultRedio_Btn";
            this.DefaultRedio_Btn.NormalImage = null;
            this.DefaultRedio_Btn.Size = new Size(21, 16);
            this.DefaultRedio_Btn.TabIndex = 45;
            this.DefaultRedio_Btn.TabStop = false;
            this.DefaultRedio_Btn.UpImage = null;
            this.DefaultRedio_Btn.Click += new EventHandler(this.DefaultRedio_Btn_Click);

            this.Open_Btn.ButtonState = null;
            this.Open_Btn.DialogResult = DialogResult.None;
            this.Open_Btn.DisabledImage = null;
            this.Open_Btn.DownImage = null;
            this.Open_Btn.HoverImage = null;
            this.Open_Btn.Location = new Point(504, 83);
            this.Open_Btn.Name = "Open_Btn";
            this.Open_Btn.NormalImage = null;
            this.Open_Btn.Size = new Size(54, 27);
            this.Open_Btn.TabIndex = 44;
            this.Open_Btn.TabStop = false;
            this.Open_Btn.UpImage = null;
            this.Open_Btn.Click += new EventHandler(this.Open_Btn_Click);

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(581, 461);
            this.Controls.Add(this.gbImageSetting);
            this.Controls.Add(this.Next_Btn);
            this.Controls.Add(this.Back_Btn);
            this.Controls.Add(this.CustomRedio_Btn);
            this.Controls.Add(this.DefaultRedio_Btn);
            this.Controls.Add(this.Open_Btn);
            this.Controls.Add(this.gbVideoSettings);
            this.Controls.Add(this.SelectProfile_Panel);
            this.Controls.Add(this.Import_Btn);
            this.Controls.Add(this.CustomRedio_Lable);
            this.Controls.Add(this.rdoRecord);
            this.Controls.Add(this.DefaultRedio_Lable);
            this.Controls.Add(this.rdoNoSound);
            this.Controls.Add(this.OutPath_Lab);
            this.Controls.Add(this.Profile_Lab);
            this.Controls.Add(this.Exit_Btn);
            this.Controls.Add(this.Min_Btn);
            this.Controls.Add(this.txtImportExistFile);
            this.Controls.Add(this.rdoImport);
            this.Controls.Add(this.gbAudioSetting);
            this.Controls.Add(this.Customize_Radio);
            this.Controls.Add(this.Default_Radio);
            this.Controls.Add(this.txtOutPutFile);
            this.Controls.Add(this.OutPutForMatSet_Label);
            this.Controls.Add(this.OutPut_Label);
            this.Controls.Add(this.Style_Label);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Option";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Option";
            this.Load += new EventHandler(this.Option_Load);
            this.Shown += new EventHandler(this.FrequencyVideo_Shown);
            this.gbAudioSetting.ResumeLayout(false);
            this.gbAudioSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordCurrent_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoSound_Btn)).EndInit();
            this.gbVideoSettings.ResumeLayout(false);
            this.gbVideoSettings.PerformLayout();
            this.SelectProfile_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SelectProfile_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfileMsg_Pic)).EndInit();
            this.gbImageSetting.ResumeLayout(false);
            this.gbImageSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPictureHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPictureWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Next_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Back_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomRedio_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultRedio_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Open_Btn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label Style_Label;
        private TextBox txtOutPutFile;
        private Label OutPut_Label;
        private Label OutPutForMatSet_Label;
        private RadioButton Default_Radio;
        private RadioButton Customize_Radio;
        private GroupBox gbAudioSetting;
        private TextBox txtImportExistFile;
        private RadioButton rdoImport;
        private RadioButton rdoRecord;
        private Label AudioBitRate_Label;
        private Label AudioSampleRate_Label;
        private Label AudioChanner_Label;
        private RadioButton rdoNoSound;
        private ComboBox cbAudioBitRate;
        private ComboBox cbAudioSamleRate;
        private ComboBox cbAudioChannel;
        private ComboBox cbAudioEncoder;
        private ButtonControl Import_Btn;
        private GroupBox gbVideoSettings;
        private ComboBox cbVideoBitRate;
        private Label VideoBitRate_Label;
        private ComboBox cbVideoResolution;
        private Label Resolution_Label;
        private ComboBox cbVideoFrameRate;
        private Label VideoFrameRate_Label;
        private ComboBox cbVideoEncoder;
        private Label VideoEncoder_Label;
        private Label AudioEncoder_Label;
        private Label OutPath_Lab;
        private Label Profile_Lab;
        private ButtonControl Exit_Btn;
        private ButtonControl Min_Btn;
        private Label DefaultRedio_Lable;
        private Label CustomRedio_Lable;
        private Label RecordCurrent_Lable;
        private Label NoSound_Lable;
        private ButtonControl cbVideoEncoderXiaLa_Btn;
        private ButtonControl cbAudioEncoderXiaLa_Btn;
        private ButtonControl cbAudioSamleRateXiaLa_Btn;
        private ButtonControl cbAudioChannelXiaLa_Btn;
        private ButtonControl cbAudioBitRateXiaLa_Btn;
        private ButtonControl cbVideoBitRateXiaLa_Btn;
        private ButtonControl cbVideoFrameRateXiaLa_Btn;
        private ButtonControl cbVideoResolutionXiaLa_Btn;
        private Panel SelectProfile_Panel;
        private PictureBox ProfileMsg_Pic;
        /// <summary>
        /// Holds the selected profile's display name; menu reselection, the Next check, the enable
        /// methods and ShowProfileConfirmInfo all compare against this text.
        /// </summary>
        private Label ProfileMsg_Lable;
        public System.Windows.Forms.Timer timerOpacity;
        /// <summary>
        /// Two-level profile menu filled by addRadApplicationMenuItem; a top-level item's Tag holds
        /// its group id, and the children carry the profile data.
        /// </summary>
        private ContextMenuStrip contextMenuStrip_Profile;
        private ImageButton RecordCurrent_Btn;
        private ImageButton NoSound_Btn;
        private ImageButton SelectProfile_Btn;
        private ImageButton Open_Btn;
        private ImageButton DefaultRedio_Btn;
        private ImageButton CustomRedio_Btn;
        private ImageButton Back_Btn;
        private ImageButton Next_Btn;
        /// <summary>
        /// Shown instead of the video and audio boxes when ParamLists.isPicture is set by the
        /// Picture menu entry.
        /// </summary>
        private GroupBox gbImageSetting;
        private ComboBox cbImageType;
        private Label lbImageType;
        private Label lbPictureSize;
        private ComboBox cbFrameRate;
        private ComboBox cbPictureSize;
        private Label lbFrameRate;
        private Label lblFu;
        private NumericUpDown txtPictureHeight;
        private NumericUpDown txtPictureWidth;

        #endregion
    }
}
