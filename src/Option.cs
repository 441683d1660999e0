using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Threading;
using System.IO;
using ProFile.Controls;
using daltavik.Controls;
using System.Drawing.Imaging;
using daltavik.Utility;

namespace daltavik.client
{
    public partial class Option : Form
    {
        #region private members
        /// <summary>
        /// Profiles read from the profile folder by addRadApplicationMenuItem; it is replaced
        /// wholesale on each successful parse and then walked once per group id.
        /// </summary>
        List<UtilityHelper.tagProfile> lProfile = new List<UtilityHelper.tagProfile>();
        /// <summary>
        /// Icon rectangles inside BigImage for the group roots of the context menu, keyed by the
        /// group id as a string, e.g. "3".
        /// </summary>
        Dictionary<string, Rectangle> dicImageIcon = new Dictionary<string, Rectangle>();
        /// <summary>
        /// Icon rectangles for single profiles, keyed "groupId_device_extName", with a fallback
        /// entry keyed by the bare group id; CreateRadApplicationMenuItem tries the long key first.
        /// </summary>
        Dictionary<string, Rectangle> dicImageIconList = new Dictionary<string, Rectangle>();
        /// <summary>
        /// One shared image holding every context-menu icon; the rectangles in the two dictionaries
        /// cut pieces out of it through ImageHelper.getImageFromImageFile.
        /// </summary>
        Bitmap BigImage;
        /// <summary>
        /// bDefault and bCustomize are copied from Default_Radio and Customize_Radio in both radio
        /// handlers; the enable methods read these flags, not the radios, so the flags must be
        /// refreshed before SetControlEnble or SetPictureEnble runs.
        /// </summary>
        private bool bDefault = true;
        private bool bCustomize = false;
        /// <summary>
        /// bNoSound and bCurrent are copied from rdoNoSound and rdoRecord; bCurrent starts true to
        /// match rdoRecord, which the designer checks.
        /// </summary>
        private bool bNoSound = false;
        private bool bCurrent = true;
        /// <summary>
        /// MovePos is the mouse offset inside the drag surface at button-down; IsMoveMouseDown is
        /// true only between MainImg_MouseDown and MainImg_MouseUp.
        /// </summary>
        Point MovePos;
        bool IsMoveMouseDown = false;
        bool isSelect = false;
        /// <summary>
        /// Set by bindControlList after its first non-empty bind; until then
        /// Default_Radio_CheckedChanged does not restore combo defaults, because no combo has a
        /// default index in its Tag yet.
        /// </summary>
        bool isBound = false;
        /// <summary>
        /// Ini file under the all-users application data folder; FrequencyVideo_Shown reads the
        /// saved profile id from section OptionsProfile and Next_Btn_Click writes it back.
        /// </summary>
        private string myFile = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) +
                            "\\ObtarexSwfConverterSetting.ini";
        /// <summary>
        /// Back-reference to the window that returns the user to playback, assigned from outside;
        /// Exit, Back and Next all dereference it, so it must be set before the user can press
        /// them.
        /// </summary>
        public SWFConverter objFrequency;
        private Thread tProfile;
        /// <summary>
        /// Guards FrequencyVideo_Shown so the profile control is configured and its events are
        /// subscribed at most once.
        /// </summary>
        private bool isCreate;
        private int gID;
        /// <summary>
        /// Read by WM_NCHITTEST to choose between edge zones and a single code for the whole form.
        /// </summary>
        private bool _IsResize;
        #endregion
        /// <summary>
        /// Video profile last applied from the proFiles1 list by FrequencyVideo_Shown or
        /// Profilesform_SubClick.
        /// </summary>
        public ProfilesForm.ProfileIcon CustPro = new ProfilesForm.ProfileIcon();
        /// <summary>
        /// Backing list for CusConfig; its items come from the selected profile's CusConfigList,
        /// and ShowProfileConfirmInfo turns each item into the choices of one combo box.
        /// </summary>
        List<ProfilesForm.TagConfigItem> _CusConfig = new List<ProfilesForm.TagConfigItem>();
        /// <summary>
        /// The setter swaps the list object that ShowProfileConfirmInfo iterates, so a replacement
        /// takes effect on the next bind.
        /// </summary>
        public List<ProfilesForm.TagConfigItem> CusConfig
        {
            get { return _CusConfig; }
            set { _CusConfig = value; }
        }

        /// <summary>
        /// Id of the currently chosen profile in proFiles1, with 1041 as the fallback when no ini
        /// file exists; it is saved under the ini key "gID", which is separate from the gID field.
        /// </summary>
        private int VideoConverterTypeId = 1041;
        /// <summary>
        /// Loads the icon map and sprite, sets the window icon, hooks right-click forwarding and
        /// applies the language setup. It then shows the saved output path, with every option
        /// control still in its no-profile state.
        /// </summary>
        public Option()
        {
            InitializeComponent();
            // The form starts fully transparent and becomes visible only when timerOpacity_Tick
            // sets Opacity to 1, which WndProc triggers.
            this.Opacity = 0;
            try
            {
                // Both dictionaries come from the same XML file, from the sections
                // "ProfileCategoryIcons" and "ProfileListIcons"; each call also returns the sprite
                // file name through imageName, and the name left by the second call is the one
                // loaded below.
                string xmlPath = Application.StartupPath + "\\skins\\default\\ProfileIcons.xml";
                string imageName = string.Empty;
                dicImageIcon = ImageHelper.getImageScopeFromXML(xmlPath, out imageName, "ProfileCategoryIcons");
                dicImageIconList = ImageHelper.getImageScopeFromXML(xmlPath, out imageName, "ProfileListIcons");
                BigImage = (Bitmap)Bitmap.FromFile(Path.Combine(Application.StartupPath, "skins", "default", imageName));

            }
            catch (Exception ex)
            {
                // Any failure while reading the icon XML or the sprite propagates out of the
                // constructor.
                throw ex;
            }
            // Replaces the designer icon with the first icon extracted from the running
            // executable.
            this.Icon = System.Drawing.Icon.FromHandle(daltavik.Utility.ParamLists.ExtractIcon(0, Application.ExecutablePath, 0));

            // Hooks c_MouseDown on every top-level control and on each of their direct children,
            // such as the radios inside panel_chose and the combos inside panel_ImageSetting;
            // controls nested deeper get no hook.
            foreach (Control con in this.Controls)
            {
                con.MouseDown += new MouseEventHandler(c_MouseDown);
                if (con.HasChildren)
                {
                    foreach (Control child in con.Controls)
                    {
                        child.MouseDown += new MouseEventHandler(c_MouseDown);
                    }
                }
            }
            // Right clicks on the bare form go to From_MouseDown, which sends the same message
            // with no control name.
            this.MouseDown += new MouseEventHandler(From_MouseDown); 
            this.MouseDown += new MouseEventHandler(MainImg_MouseDown);
            this.MouseMove += new MouseEventHandler(MainImg_MouseMove);
            this.MouseUp += new MouseEventHandler(MainImg_MouseUp);

            // Runs the language setup through Fun with "en_us" as the current language string;
            // WndProc repeats these exact steps when message 0x608 arrives.
            Fun aFun = new Fun();
            aFun.SetRangFrm(this);
            ElementObject aElementObject = new ElementObject();
            aElementObject.CurrLangStr = "en_us";
            aElementObject.ActiveFrm = this;
            aFun.ChangLang(this, "");
            // Reparenting puts the label and picture inside SelectProfile_Btn, so their Location
            // values become offsets within the button; their MouseDown, wired in the designer,
            // still opens the profile list.
            ProfileMsg_Pic.Parent = SelectProfile_Btn;
            ProfileMsg_Lable.Parent = SelectProfile_Btn;
            
            // Starts from the shared output folder; Open_Btn_Click updates this box and
            // ParamLists.ConvertPath together.
            txtOutPutFile.Text = ParamLists.ConvertPath;
            // With no profile label yet, the two enable methods disable Default, Customize, Next
            // and every setting combo.
            SetControlEnble();
            SetPictureEnble();

         }

        /// <summary>
        /// Fills contextMenuStrip_Profile with one submenu per profile group, ordered by group id,
        /// followed by a fixed "Picture" item. The profiles come from a native parse of the profile
        /// folder into an unmanaged GroupProfile block.
        /// </summary>
        public void addRadApplicationMenuItem()
        {
            System.IntPtr structPtr = System.IntPtr.Zero;
            try
            {
                UtilityHelper.tagProfile tagProfile = new UtilityHelper.tagProfile();
                UtilityHelper.GroupProfile groupProfile = new UtilityHelper.GroupProfile();
                UtilityHelper.tagConfigItem configItem = new UtilityHelper.tagConfigItem();
                // The unmanaged block is sized for one GroupProfile and seeded with an empty one,
                // so XmlHelper.praseXMLFolder has a buffer to fill through the pointer.
                structPtr = Marshal.AllocHGlobal(
                                                Marshal.SizeOf(typeof(UtilityHelper.GroupProfile))
                                            );
                Marshal.StructureToPtr(groupProfile, structPtr, true);
                // A return of 0 is the only case in which the block is read back and the menu is
                // built; any other value shows the folder path in a message box. The block is
                // freed in every case, in the finally below.
                int parseResult = XmlHelper.praseXMLFolder(Application.StartupPath + "\\profile", structPtr);
                if (parseResult == 0)
                {
                    UtilityHelper.GroupProfile tmpGroupProfile =
                                            (UtilityHelper.GroupProfile)Marshal.PtrToStructure
                                            (structPtr, typeof(UtilityHelper.GroupProfile));
                    // The struct's profile pointer and profileNum describe a native array, which
                    // is copied into a managed list of tagProfile values.
                    lProfile = UtilityHelper.MarshalPtrToStructArray
                                        <UtilityHelper.tagProfile>
                                        (tmpGroupProfile.profile, tmpGroupProfile.profileNum);
                    List<UtilityHelper.tagProfile> lItemProfile = new List<UtilityHelper.tagProfile>();
                    List<int> lsGroupID = new List<int>();
                    // Collects each distinct groupId once, in first-seen order.
                    for (int i = 0; i < lProfile.Count; i++)
                    {
                        tagProfile = lProfile[i];
                        if (lsGroupID.Count == 0)
                            lsGroupID.Add(tagProfile.groupId);
                        else
                            if (!lsGroupID.Contains(tagProfile.groupId))
                                lsGroupID.Add(tagProfile.groupId);
                    }
                    int iCount = lsGroupID.Count;
                    // Sorting makes the submenus appear in ascending group order; ids seen as 3,
                    // 1, 3, 2 become 1, 2, 3.
                    lsGroupID.Sort();
                    // j stays 0: each pass handles lsGroupID[0], removes it and shrinks iCount, so
                    // the loop ends when the list is empty; with 1, 2, 3 it runs three passes.
                    for (int j = 0; j < iCount; )
                    {
                        // Gathers every profile of the current group in parse order; lItemProfile
                        // is cleared after each group so groups never mix.
                        for (int s = 0; s < lProfile.Count; s++)
                        {
                            tagProfile = lProfile[s];
                            if (lsGroupID[j] == tagProfile.groupId)
                            {
                                lItemProfile.Add(tagProfile);
                                
                            }
                        }
                        lsGroupID.Remove(lsGroupID[j]);
                        iCount = lsGroupID.Count;
                        CreateRadApplicationMenuItem(lItemProfile);
                        lItemProfile.Clear();
                    }
                    // Added after all group submenus, so it always sits last; its Tag 21 becomes
                    // gID in PicToolStripMenuItem_Click.
                    ToolStripMenuItem PicToolStripMenuItem = new ToolStripMenuItem
                    {
                        Image = global::daltavik.client.Properties.Resources._1image,
                        Name = "Picture",
                        Text = "Picture",
                        Tag = 21,
                        Overflow = ToolStripItemOverflow.Always
                    };
                    PicToolStripMenuItem.Click += new System.EventHandler(this.PicToolStripMenuItem_Click);
                    contextMenuStrip_Profile.Items.AddRange(new ToolStripItem[] { PicToolStripMenuItem });
                }
                else
                {
                    MsgBox.Show("Information", Application.StartupPath + "\\profile",1);
                }
            }
            catch (Exception ex)
            {
                // Any exception during the build is shown with its full text, and the menu keeps
                // whatever items were already added.
                MessageBox.Show("错误:" + ex.ToString());
            }
            finally
            {
                // DestroyStructure releases memory referenced by the struct's fields, and must
                // run before FreeHGlobal frees the block itself.
                if (structPtr != System.IntPtr.Zero)
                {
                    Marshal.DestroyStructure(structPtr, typeof(UtilityHelper.GroupProfile));
                    Marshal.FreeHGlobal(structPtr);
                }
            }
        }

        /// <summary>
        /// 用列表创建右键菜单
        /// </summary>
        /// <param name="listProfile"></param>
        public void CreateRadApplicationMenuItem(List<UtilityHelper.tagProfile> listProfile)
        {
            // An empty group adds nothing; every later line indexes listProfile[0].
            if (listProfile.Count == 0)
                return;
            ToolStripMenuItem rootItem = new ToolStripMenuItem();

            // All entries in the list share one groupId, so the first entry's groupName, read as
            // an ANSI string from its first pointer, names the whole submenu.
            rootItem.AccessibleDescription = Marshal.PtrToStringAnsi(listProfile[0].groupName[0]);
            rootItem.AccessibleName = Marshal.PtrToStringAnsi(listProfile[0].groupName[0]);
            // A group id missing from dicImageIcon throws KeyNotFoundException, which ends the
            // whole build in the catch of addRadApplicationMenuItem.
            Rectangle rect = dicImageIcon[listProfile[0].groupId + ""];
            rootItem.Image = ImageHelper.getImageFromImageFile(BigImage, rect.X, rect.Y, rect.Width, rect.Height);
            rootItem.Name = "NewRadMenuItem_0";
            rootItem.Text = Marshal.PtrToStringAnsi(listProfile[0].groupName[0]);
            rootItem.Overflow = ToolStripItemOverflow.Always;
            rootItem.Tag = listProfile[0].groupId;
            for (int i = 0; i < listProfile.Count; i++)
            {
                ToolStripMenuItem childItem = new ToolStripMenuItem();
                childItem.ImageScaling = ToolStripItemImageScaling.None;
                childItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                // Format, extName, device and groupId are parked in AccessibleDescription,
                // AccessibleDefaultActionDescription, Tag and MergeIndex;
                // RightNewRadMenuItem_Click reads them back from these same properties, so both
                // methods must change together.
                childItem.AccessibleDescription = listProfile[i].format.ToString();
                childItem.AccessibleDefaultActionDescription = listProfile[i].extName.ToString();
                childItem.AccessibleName = Marshal.PtrToStringAnsi(listProfile[i].displayName[0]);
                childItem.Tag = listProfile[i].device.ToString();
                childItem.Text = Marshal.PtrToStringAnsi(listProfile[i].displayName[0]);
                childItem.MergeIndex = listProfile[i].groupId;
                childItem.Overflow = ToolStripItemOverflow.Always;
                // With groupId 2, device 5 and an extName printing as mp4, the key is "2_5_mp4";
                // when that key is absent the group entry "2" is used, and if that is missing too
                // the lookup throws.
                string iconKey = listProfile[i].groupId + "_" + listProfile[i].device + "_" + listProfile[i].extName;
                Rectangle recti;
                if (dicImageIconList.ContainsKey(iconKey))
                    recti = dicImageIconList[iconKey];
                else
                    recti = dicImageIconList[listProfile[i].groupId + ""];
                childItem.Image = ImageHelper.getImageFromImageFile(BigImage, recti.X, recti.Y, recti.Width, recti.Height);
                childItem.Name = "RightNewToolStripMenuItem_" + (i + 1);
                // The profile description becomes the hover text.
                childItem.ToolTipText = Marshal.PtrToStringAnsi(listProfile[i].desc[0]);
                childItem.Click += new System.EventHandler(this.RightNewRadMenuItem_Click);
                rootItem.DropDownItems.AddRange(new ToolStripItem[] { childItem });
            }
            // Groups arrive in the order addRadApplicationMenuItem passes them, which is ascending
            // group id.
            contextMenuStrip_Profile.Items.AddRange(new ToolStripItem[] { rootItem });
        }

        #region  右键默认选项菜单  点击函数
        /// <summary>
        /// 右键图片类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Puts the shared flag into picture mode; the radio handlers and FrequencyVideo_Shown
            // read it to choose between SetPictureEnble and SetControlEnble.
            daltavik.Utility.ParamLists.isPicture = true;

            setSettingsControl(true);

            // Each assignment that changes a selection fires that combo's handler: "1 fps" sets
            // PicFrameRate to "1000", the image type handler runs for "bmp", and "Original" copies
            // the SWF frame size into ParamLists.
            cbFrameRate.SelectedIndex = 0;
            cbImageType.SelectedIndex = 0;
            cbPictureSize.SelectedIndex = 0;
            // Must come after the image type reset, whose handler may overwrite the label with a
            // profile name from proFiles1.
            ProfileMsg_Lable.Text = ((ToolStripMenuItem)sender).Text;
            ProfileMsg_Pic.Image = global::daltavik.client.Properties.Resources._1image;
            // Next is enabled here directly, because SetPictureEnble does not touch Next_Btn.
            Next_Btn.Enabled = !string.IsNullOrEmpty(ProfileMsg_Lable.Text);
            // The Picture item's Tag is 21, set in addRadApplicationMenuItem.
            gID = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
            Default_Radio.Checked = true; SetPictureEnble();
        }
        /// <summary>
        /// 右击菜单项的其它选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RightNewRadMenuItem_Click(object sender, EventArgs e)
        {
            // Applies a video or audio profile picked from the context menu, reading back the
            // fields CreateRadApplicationMenuItem stored on the item.
            daltavik.Utility.ParamLists.isPicture = false;
            setSettingsControl(false);
            ProfileMsg_Lable.Text = ((ToolStripMenuItem)sender).AccessibleName;
            ProfileMsg_Pic.Image = ((ToolStripMenuItem)sender).Image;
            // Cleared before ShowProfileConfirmInfo, which sets it to 1 if any of the four video
            // lists of the current configuration is empty.
            ParamLists.videodisable = 0;
            ParamLists.ExtName = ((ToolStripMenuItem)sender).AccessibleDefaultActionDescription;
            ParamLists.Format = ((ToolStripMenuItem)sender).AccessibleDescription;
            ParamLists.device = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
            // MergeIndex holds the group id.
            gID = ((ToolStripMenuItem)sender).MergeIndex;
            // Rebinds the combos from CusConfig, which this handler leaves unchanged, so the lists
            // come from the configuration last copied by FrequencyVideo_Shown or
            // Profilesform_SubClick.
            ShowProfileConfirmInfo();
            // Setting Default fires Default_Radio_CheckedChanged only if Default was unchecked;
            // SetControlEnble then runs in every case so the enables match the new label.
            Default_Radio.Checked = true; SetControlEnble();
        }

        #endregion


        #region 最小化按钮
        private void Min_Btn_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }
        #endregion


        #region 关闭按钮
        /// <summary>
        /// Hides this window and returns to objFrequency, restarting its scroll timer and showing
        /// Play instead of Pause; Back_Btn_Click performs the same steps.
        /// </summary>
        private void Exit_Btn_Click(object sender, EventArgs e)
        {
            // Opacity is zeroed before hiding, so the window reappears transparent until
            // timerOpacity brings it back.
            this.Opacity =0;
            objFrequency.Scoll_timer.Start();
            // The form referenced by objFrequency.objOption is hidden rather than closed, so its
            // current selections remain for the next visit.
            objFrequency.objOption.Hide();
            objFrequency.Visible = true;
            objFrequency.Play_Btn.Visible = true;
            objFrequency.Pause_Btn.Visible = false;
            objFrequency.Play_Btn.Enabled = true;
            // isEnble on objFrequency runs only when its isNewBack flag is set.
            if (objFrequency.isNewBack) objFrequency.isEnble();
        }
        #endregion

        #region  Form事件
        /// <summary>
        /// Runs when the form is shown: the first time, it wires the profile dropdown, restores the
        /// saved profile id from the ini file and applies that profile. It then forces Default mode
        /// and refreshes the enables.
        /// </summary>
        private void FrequencyVideo_Shown(object sender, EventArgs e)
        {
            if (!isCreate)
            {
                // The paths must be set before IniPro, which loads profiles and icons from them.
                proFiles1.ProIconXMLPath = Application.StartupPath + "\\skins\\ProfileIcons.xml";
                proFiles1.ProMainXMLPath = Application.StartupPath + "\\Group.xml";
                proFiles1.ProSubXMLPath = Application.StartupPath + "\\profile";
                proFiles1.Profilesform.MouOn = new Bitmap(global::daltavik.client.Properties.Resources.MouOn);
                proFiles1.Profilesform.PitchOn = new Bitmap(global::daltavik.client.Properties.Resources.PitchOn);
                proFiles1.IniPro();
                // SubClick fires when the user picks a profile in the dropdown, and CustBtn opens
                // the Customize dialog through CustBtn_Click.
                proFiles1.Profilesform.SubClick+=new ProfilesForm.SubClickDel(Profilesform_SubClick);
                proFiles1.Profilesform.CustBtn.Click += new EventHandler(CustBtn_Click);
                isCreate = true;
                if (File.Exists(myFile))
                {
                    daltavik.Utility.ReaderIni Ini = new daltavik.Utility.ReaderIni(myFile);
                    // The key gID holds VideoConverterTypeId as written by Next_Btn_Click, with
                    // 1041 passed as the fallback.
                    VideoConverterTypeId = Convert.ToInt32(Ini.GetIniString("OptionsProfile", "gID", "", 1041));
                    Ini.UpdateFile();
                }
                else
                {
                    VideoConverterTypeId = 1041;
                }
                // Only the first profile whose Id matches is applied; with no match the label
                // stays empty and Next stays disabled.
                foreach (ProfilesForm.ProfileIcon item in proFiles1.PorFileSubRList)
                {
                    if (item.Id == VideoConverterTypeId)
                    {
                        // The icon rectangle is looked up by the profile's Icon key and cut from
                        // the shared image with this class's getImageFromImageFile.
                        Rectangle rect = proFiles1.ProfileIconsExList[item.Icon];
                        Bitmap result = getImageFromImageFile(proFiles1.ProfileIconsExImage, rect.X, rect.Y, rect.Width, rect.Height);
                        // A display name containing "Picture" selects picture mode; every other
                        // profile is treated as video or audio.
                        if (!item.DisplayName.Contains("Picture"))
                        {
                            // Items are copied one by one, so later edits to CusConfig leave the
                            // profile's own CusConfigList intact.
                            CusConfig.Clear();
                            foreach(var i in item.CusConfigList){
                                CusConfig.Add(i);
                            }
                            CustPro = item;
                            ProfileMsg_Pic.Image = result;
                            // Name "Phone" with Format "mp4" gives the label "Phone(*.mp4)".
                            ProfileMsg_Lable.Text = item.Name + "(*." + item.Format + ")";
                            daltavik.Utility.ParamLists.videodisable = 0;
                            daltavik.Utility.ParamLists.ExtName = item.ExtName;
                            daltavik.Utility.ParamLists.Format = item.Format;
                            daltavik.Utility.ParamLists.device = Convert.ToInt32(item.Device);
                            daltavik.Utility.ParamLists.isPicture = false;
                            // Order matters: the video controls are shown first,
                            // ShowProfileConfirmInfo fills them and applies each item's enabled
                            // state, and SetControlEnble runs last so its rules win.
                            setSettingsControl(false);
                            ShowProfileConfirmInfo();
                            SetControlEnble();
                        }
                        else
                        {
                            daltavik.Utility.ParamLists.isPicture = true;
                            setSettingsControl(true);
                            cbFrameRate.SelectedIndex = 0;
                            // The combo is a drop-down list, so assigning Text selects the item
                            // with that text and fires cbImageType_SelectedIndexChanged; that
                            // handler may replace the label before the lines below set it.
                            cbImageType.Text = item.Format;
                            cbPictureSize.SelectedIndex = 0;
                            ProfileMsg_Lable.Text = item.Name;
                            ProfileMsg_Pic.Image = result;
                            Next_Btn.Enabled = !string.IsNullOrEmpty(ProfileMsg_Lable.Text);
                        }
                        break;

                    }
                }



            }

            // The handler ends in Default mode, which through Default_Radio_CheckedChanged
            // restores each combo's bound default once binding has happened.
            Default_Radio.Checked = true;
            if (!daltavik.Utility.ParamLists.isPicture) { SetControlEnble(); } else SetPictureEnble();
        }
        #endregion

        #region 移动窗体
        /// <summary>
        /// Starts a manual drag of the borderless window with the left button, remembering the grab
        /// point.
        /// </summary>
        private void MainImg_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (e.Y > -1)
                {
                    IsMoveMouseDown = true;
                    MovePos.X = e.X;
                    MovePos.Y = e.Y;
                }
            }
        }
        private void MainImg_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMoveMouseDown)
            {
                // Moves the form by the cursor's displacement from the grab point; grabbed at
                // (10,5) and now at (25,5), the form moves 15 pixels right.
                this.Left = this.Left + (e.X - MovePos.X);
                this.Top = this.Top + (e.Y - MovePos.Y);
            }
        }
        private void MainImg_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag on any button release.
            IsMoveMouseDown = false;
        }
        #endregion

        #region 返回按钮
        /// <summary>
        /// Hides this window and brings objFrequency back in a playable state, using the same steps
        /// as Exit_Btn_Click.
        /// </summary>
        private void Back_Btn_Click(object sender, EventArgs e)
        {
            this.Opacity = 0;
            objFrequency.Scoll_timer.Start();
            objFrequency.objOption.Hide();
            objFrequency.Visible = true;
            objFrequency.Play_Btn.Visible = true;
            objFrequency.Pause_Btn.Visible = false;
            objFrequency.Play_Btn.Enabled = true;
            if (objFrequency.isNewBack) objFrequency.isEnble();
            
        }
        #endregion

        #region 下一步按钮
        /// <summary>
        /// Requires a chosen profile and shows registration if needed, then saves the profile to
        /// the ini file and publishes the picture size. Finally it hides this window and runs
        /// Converter modally.
        /// </summary>
        private void Next_Btn_Click(object sender, EventArgs e)
        {
            // The label is empty only while no profile has been applied.
            if (string.IsNullOrEmpty(ProfileMsg_Lable.Text))
            { MsgBox.Show("Information", "Select a device format please.", 1); }
            else
            {
                // When IsRegist is 1 the registration dialog is shown modally first, and the steps
                // below run whatever it returns.
                if (daltavik.Utility.ParamLists.IsRegist == 1)
                {
                    Regist aRegst = new Regist();
                    aRegst.isLoad = true;
                    aRegst.ShowDialog();
                    aRegst.Dispose();
                }
                if (File.Exists(myFile))
                {
                    System.IO.FileStream Fs = System.IO.File.Create(myFile);
                    Fs.Close();
                }
                // Saves the profile id under "gID" and the label under "ProfileText"; of the two,
                // only gID is read back, by FrequencyVideo_Shown.
                daltavik.Utility.ReaderIni Ini = new daltavik.Utility.ReaderIni(myFile);
                Ini.WriteIniString("OptionsProfile", "gID", VideoConverterTypeId.ToString());
                Ini.WriteIniString("OptionsProfile", "ProfileText", ProfileMsg_Lable.Text);
                Ini.UpdateFile();
                // The picture size sent on is the text of the two number boxes. Option_Load fills
                // them with the SWF frame size, and the Custom branch of cbPictureSize refreshes
                // them.
                daltavik.Utility.ParamLists.PicWidth = Convert.ToInt32(txtPictureWidth.Text);
                daltavik.Utility.ParamLists.PicHeight = Convert.ToInt32(txtPictureHeight.Text);
                this.Hide();
                this.Opacity = 0;
                // Converter gets this form and objFrequency so it can return to either; ShowDialog
                // blocks here until it closes.
                Converter aConverter = new Converter();
                aConverter.objOption = this;
                aConverter.objFrequency = this.objFrequency;
                aConverter.ShowDialog();
                aConverter.Dispose();
            }

        }
        #endregion

        #region  右键弹出函数
        /// <summary>
        /// 右击菜单项函数
        /// </summary>
        /// <param name="sender">事件来源</param>
        /// <param name="e">事件参数</param>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click on any hooked control sends the control's name and type, this form's
            // caption and a window handle, as copy data, to the window titled "SetSkinMainFrm".
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The runtime type name, e.g. "ComboBox", is passed with sender to
                // Fun.getControlInfo, which fills ControlName.
                string ControlType = sender.GetType().Name;
                string ControlName = string.Empty;
                //获取右键控件的名称
                Fun.getControlInfo(ControlType, sender, out ControlName);
                //构建结构体
                WindowsSendMessage.TAGWINDOWSMESSAGE WindowsMessage = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                WindowsMessage.ControlName = ControlName;
                WindowsMessage.ControlType = ControlType;
                // FormHandle is looked up by this form's caption rather than taken from Handle.
                WindowsMessage.FormName = this.Text;
                //获取除设置皮肤 窗体的窗体句柄
                WindowsMessage.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                //发送确认信息 至 设置皮肤
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(WindowsMessage));
            }
        }

        /// <summary>
        /// 窗体右键函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void From_MouseDown(object sender, MouseEventArgs e)
        {
            // Sends the same message as c_MouseDown for right clicks on the form background.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                //构建结构体
                WindowsSendMessage.TAGWINDOWSMESSAGE WindowsMessage = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                // A null name and type tell the receiver the click was on the form itself.
                WindowsMessage.ControlName = null;
                WindowsMessage.ControlType = null;
                WindowsMessage.FormName = this.Text;
                //本窗体句柄
                WindowsMessage.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                //发送确认信息 至 转换皮肤成功窗体
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(WindowsMessage));
            }
        }

        #endregion

        #region   重载窗体消息函数
        /// <summary>
        /// 重载函数
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Handles window messages for the borderless form: several non-client messages are
            // consumed here without reaching base.WndProc, and hit testing is done by WM_NCHITTEST
            // below.
            switch (m.Msg)
            {
                // WM_NCPAINT here and WM_NCCALCSIZE below end without base.WndProc, so their
                // default handling never runs.
                case 0x85: // WM_NCPAINT,
                    break;
                // Double clicks on the non-client area get result 0 without default handling.
                case 0xa3: // WM_NCLBUTTONDBLCLK, 
                    m.Result = IntPtr.Zero;
                    break;
                case 0x86: // WM_NCACTIVATE
                    // When wParam is 0 the result is 1; in neither case does the message reach
                    // base.WndProc.
                    if ((int)m.WParam == 0)
                    {
                        m.Result = (IntPtr)1;
                        return;
                    }
                    break;
                case 0x83: // WM_NCCALCSIZE
                    break;
                // The code set by WM_NCHITTEST is returned as is, without default handling.
                case 0x84: // WM_NCHITTEST:
                    this.WM_NCHITTEST(ref m);
                    break;

                // Message 0x608 repeats the language setup from the constructor.
                case 0x608:
                    Fun tmpFun = new Fun();
                    tmpFun.SetRangFrm(this);
                    ElementObject tmpelementObject = new ElementObject();
                    tmpelementObject.CurrLangStr = "en_us";
                    tmpelementObject.ActiveFrm = this;
                    tmpFun.ChangLang(this, "");
                    break;
                case 5:
                    // Message 5 with WParam 1 makes the form transparent, and any other WParam
                    // starts timerOpacity, whose first tick restores full opacity; base handling
                    // is skipped in both cases.
                    int size = m.WParam.ToInt32();
                    if (size == 1)
                    {
                        this.Opacity = 0;
                    }
                    else
                        this.timerOpacity.Start();
                    break;
                default:
                    // All other messages take the normal path.
                    base.WndProc(ref m);
                    break;
            }
        }
        #endregion

        #region  生成最大化大小
        /// <summary>
        /// 测试函数
        /// </summary>
        /// <param name="m"></param>
        private void WM_NCHITTEST(ref Message m)
        {
            // LParam packs screen coordinates, with LOWORD giving x and HIWORD giving y;
            // PointToClient converts them to form coordinates.
            int pos = m.LParam.ToInt32();
            Point point = new System.Drawing.Point(Win32.LOWORD(pos), Win32.HIWORD(pos));
            point = this.PointToClient(point);
            // With _IsResize set, the form is split into a 3 by 3 grid by 8-pixel bands at the
            // edges, and each zone returns its own code.
            if (_IsResize)
            {
                // Left band: the top corner gives TopLeft, the bottom corner BottomLeft and the
                // rest Left; on an 872×550 form, (4,300) gives Left.
                if (point.X <= 8)
                {
                    if (point.Y <= 8)
                        m.Result = new IntPtr((int)Win32.HitTest.TopLeft);
                    else if (point.Y >= this.Height - 8)
                        m.Result = new IntPtr((int)Win32.HitTest.BottomLeft);
                    else
                        m.Result = new IntPtr((int)Win32.HitTest.Left);

                }
                else if (point.X < this.Width - 8)
                {
                    // Middle column: the top band gives Top, the bottom band Bottom and the interior
                    // Caption; on an 872×550 form, (400,546) gives Bottom.
                    if (point.Y <= 8)
                        m.Result = new IntPtr((int)Win32.HitTest.Top);
                    else if (point.Y >= this.Height - 8)
                        m.Result = new IntPtr((int)Win32.HitTest.Bottom);
                    else
                        m.Result = new IntPtr((int)Win32.HitTest.Caption);

                }
                else
                {
                    // Right band: the top corner gives TopRight, the bottom corner BottomRight and
                    // the rest Right.
                    if (point.Y <= 8)
                        m.Result = new IntPtr((int)Win32.HitTest.TopRight);
                    else if (point.Y >= this.Height - 8)
                        m.Result = new IntPtr((int)Win32.HitTest.BottomRight);
                    else
                        m.Result = new IntPtr((int)Win32.HitTest.Right);

                }

            }
            else
            {
                // Without _IsResize every point gets Caption, whatever its position.
                m.Result = new IntPtr((int)Win32.HitTest.Caption);
            }

        }
        #endregion

        /// <summary>
        /// “默认”选项改变事件，
        /// 选中时恢复各列表框的默认选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Default_Radio_CheckedChanged(object sender, EventArgs e)
        {
            // Fires on both check and uncheck, so it also runs when Customize is picked; the flags
            // are refreshed first so the enable method sees the new mode.
            bDefault = Default_Radio.Checked;
            bCustomize = Customize_Radio.Checked;
            if (!daltavik.Utility.ParamLists.isPicture) { SetControlEnble(); } else SetPictureEnble();
            // Restores defaults only when entering Default mode after a bind: each combo with
            // items returns to the index bindControlList saved in its Tag, and each change fires
            // that combo's handler, rewriting ParamLists.
            if (bDefault && isBound)
            {
                // A frame-rate list bound with default 1 and then changed to 3 in Customize mode
                // returns to 1 here.
                if (cbVideoFrameRate.Tag != null && cbVideoFrameRate.Items.Count != 0) { cbVideoFrameRate.SelectedIndex = Convert.ToInt32(cbVideoFrameRate.Tag); }
                if (cbVideoResolution.Tag != null && cbVideoResolution.Items.Count != 0) { cbVideoResolution.SelectedIndex = Convert.ToInt32(cbVideoResolution.Tag); }
                if (cbVideoEncoder.Tag != null && cbVideoEncoder.Items.Count != 0) { cbVideoEncoder.SelectedIndex = Convert.ToInt32(cbVideoEncoder.Tag); }
                if (cbVideoBitRate.Tag != null && cbVideoBitRate.Items.Count != 0) { cbVideoBitRate.SelectedIndex = Convert.ToInt32(cbVideoBitRate.Tag); }
                if (cbAudioSamleRate.Tag != null && cbAudioSamleRate.Items.Count != 0) { cbAudioSamleRate.SelectedIndex = Convert.ToInt32(cbAudioSamleRate.Tag); }
                if (cbAudioChannel.Tag != null && cbAudioChannel.Items.Count != 0) { cbAudioChannel.SelectedIndex = Convert.ToInt32(cbAudioChannel.Tag); }
                if (cbAudioEncoder.Tag != null && cbAudioEncoder.Items.Count != 0) { cbAudioEncoder.SelectedIndex = Convert.ToInt32(cbAudioEncoder.Tag); }
                if (cbAudioBitRate.Tag != null && cbAudioBitRate.Items.Count != 0) { cbAudioBitRate.SelectedIndex = Convert.ToInt32(cbAudioBitRate.Tag); }
                // Default mode always records audio; if rdoRecord was unchecked, this fires the
                // audio radio handlers and sets audio_source to 1.
                rdoRecord.Checked = true;
            }
        }

        /// <summary>
        /// “自定义”选项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void Customize_Radio_CheckedChanged(object sender, EventArgs e)
        {
            // Works like Default_Radio_CheckedChanged without the default restore, so customizing
            // keeps the current combo choices.
            bDefault = Default_Radio.Checked;
            bCustomize = Customize_Radio.Checked;
            if (!daltavik.Utility.ParamLists.isPicture) { SetControlEnble(); } else SetPictureEnble();

        }

        /// <summary>
        /// “无声”选项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void rdoNoSound_CheckedChanged(object sender, EventArgs e)
        {
            // audio_source is 0 for no sound and 1 for recording from the SWF; both audio radio
            // handlers compute it the same way from the fresh flags.
            bNoSound = rdoNoSound.Checked;
            bCurrent = rdoRecord.Checked;
            ParamLists.audio_source = bNoSound ? 0 : 1;
            // Focus moves to Next after either audio radio changes, and SetControlEnble then
            // enables or disables the audio combos.
            Next_Btn.Select();
            SetControlEnble();
        }

        /// <summary>
        /// “录制SWF中的当前音频”选项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void rdoRecord_CheckedChanged(object sender, EventArgs e)
        {
            // Same computation as rdoNoSound_CheckedChanged, since switching between the two
            // radios fires both handlers.
            bNoSound = rdoNoSound.Checked;
            bCurrent = rdoRecord.Checked;
            ParamLists.audio_source = bNoSound ? 0 : 1;
            Next_Btn.Select();
            SetControlEnble();
        }

        /// <summary>
        ///根据标志位设置“视频编码设置、视频比特率、主设置、视频分辨率、视频帧率”等控件的可用性 
        /// </summary>

        public void SetControlEnble()
        {
            // A non-empty profile label is the precondition for the mode radios and Next.
            Customize_Radio.Enabled = !string.IsNullOrEmpty(ProfileMsg_Lable.Text);
            Default_Radio.Enabled = !string.IsNullOrEmpty(ProfileMsg_Lable.Text);
            Next_Btn.Enabled = !string.IsNullOrEmpty(ProfileMsg_Lable.Text);
            // The video combos and audio radios need Customize mode and a non-empty video encoder;
            // the encoder is empty when the profile has no vcodec items, because
            // ShowProfileConfirmInfo then clears it. These rules override the enabled state
            // bindControlList set from readyOnly.
            rdoNoSound.Enabled = (bCustomize) && (!string.IsNullOrEmpty(cbVideoEncoder.Text));
            rdoRecord.Enabled = (bCustomize) && (!string.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoBitRate.Enabled = (bCustomize) && (!string.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoEncoder.Enabled = (bCustomize) && (!string.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoFrameRate.Enabled = (bCustomize) && (!string.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoResolution.Enabled = (bCustomize) && (!string.IsNullOrEmpty(cbVideoEncoder.Text));

            // The audio combos need Customize mode and the record radio, so choosing No Sound
            // disables all four.
            cbAudioBitRate.Enabled = bCurrent && bCustomize;
            cbAudioChannel.Enabled = bCurrent && bCustomize;
            cbAudioEncoder.Enabled = bCurrent && bCustomize;
            cbAudioSamleRate.Enabled = bCurrent && bCustomize;
        }

        /// <summary>
        ///根据标志位设置图片设置控件的可用性
        /// </summary>
        private void SetPictureEnble()
        {
            // In picture mode the radios need a profile label and the three picture combos need
            // Customize mode; Next_Btn is left unchanged.
            Default_Radio.Enabled = !string.IsNullOrEmpty(ProfileMsg_Lable.Text);
            Customize_Radio.Enabled = !string.IsNullOrEmpty(ProfileMsg_Lable.Text);

            cbImageType.Enabled = bCustomize;
            cbPictureSize.Enabled = bCustomize;
            cbFrameRate.Enabled = bCustomize;
        }

        #region  所有列表框的弹出按钮事件
        /// <summary>
        /// 视频编码设置弹出下拉按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbVideoEncoderXiaLa_Btn_Click(object sender, EventArgs e)
        {
            // Opens the combo's list and focuses it; each arrow-button handler below does the same
            // for its own combo.
            cbVideoEncoder.DroppedDown = true;
            cbVideoEncoder.Focus();
        }

        /// <summary>
        /// 视频分辨率弹出下拉按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbVideoResolutionXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbVideoResolution.DroppedDown = true;
            cbVideoResolution.Focus();
        }

        /// <summary>
        /// 视频帧率弹出下拉按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbVideoFrameRateXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbVideoFrameRate.DroppedDown = true;
            cbVideoFrameRate.Focus();

        }

        /// <summary>
        ///视频比特率弹出下拉按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbVideoBitRateXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbVideoBitRate.DroppedDown = true;
            cbVideoBitRate.Focus();
        }

        /// <summary>
        /// 音频编码设置弹出下拉按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAudioEncoderXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbAudioEncoder.DroppedDown = true;
            cbAudioEncoder.Focus();
        }


        /// <summary>
        /// 音频频率弹出下拉按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAudioSamleRateXiaLa_Btn_Click(object sender, EventArgs e)
        {

            cbAudioSamleRate.DroppedDown = true;
            cbAudioSamleRate.Focus();
        }

        /// <summary>
        /// 音频通道设置弹出下拉按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAudioChannelXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbAudioChannel.DroppedDown = true;
            cbAudioChannel.Focus();
        }

        /// <summary>
        /// 音频比特率弹出下拉按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAudioBitRateXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbAudioBitRate.DroppedDown = true;
            cbAudioBitRate.Focus();
        }
        #endregion

        #region   所有列表框选项改变事件
        /// <summary>
        ///视频编码设置选项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbVideoEncoder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each combo holds ListItem objects built by bindControlList; the selected item's
            // Value, the second column of the profile entry, goes to ParamLists, while the first
            // column is only displayed.
            ListItem aList = (ListItem)cbVideoEncoder.SelectedItem;

            ParamLists.VideoEncoder = aList.Value.ToString();

        }

        /// <summary>
        ///视频分辨率选项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbVideoResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem aList = (ListItem)cbVideoResolution.SelectedItem;

            ParamLists.VideoResolution = aList.Value.ToString();
        }

        /// <summary>
        ///视频帧频选项改变事件
        /// </summary>
        /// <param name="sender">事件来源</param>
        /// <param name="e">事件参数</param>
        private void cbVideoFrameRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem aList = (ListItem)cbVideoFrameRate.SelectedItem;

            ParamLists.VideoFrameRate = aList.Value.ToString();
        }

        /// <summary>
        ///视频比特率选项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbVideoBitRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem aList = (ListItem)cbVideoBitRate.SelectedItem;

            ParamLists.VideoBitRate = aList.Value.ToString();
        }

        /// <summary>
        ///音频编码设置选项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAudioEncoder_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem aList = (ListItem)cbAudioEncoder.SelectedItem;

            ParamLists.AudioEncoder = aList.Value.ToString();
        }

        /// <summary>
        ///音频频率选项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAudioSamleRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem aList = (ListItem)cbAudioSamleRate.SelectedItem;

            ParamLists.AudioSampleRate = aList.Value.ToString();
        }

        /// <summary>
        ///音频通道选项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAudioChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem aList = (ListItem)cbAudioChannel.SelectedItem;

            ParamLists.AudioChannel = aList.Value.ToString();
        }

        /// <summary>
        ///音频比特率选项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAudioBitRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem aList = (ListItem)cbAudioBitRate.SelectedItem;

            ParamLists.AudioBitRate = aList.Value.ToString();
        }


        /// <summary>
        ///图片大小选项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbPictureSize_SelectedIndexChanged(object sender, EventArgs e)
        {

            // "Original" hides the size boxes and takes the SWF frame size; "Custom" preloads the
            // boxes with that size and shows them for editing.
            if (cbPictureSize.Text == "Original")
            {
                txtPictureHeight.Visible = false;
                txtPictureWidth.Visible = false;
                lblFu.Visible = false;
                // A 550×400 frame gives PicWidth 550 and PicHeight 400.
                ParamLists.PicWidth = ParamLists.swfInfo.FrameXmax;
                ParamLists.PicHeight = ParamLists.swfInfo.FrameYmax;
            }
            else
            {
                // The boxes are written first and read back at once, so both ParamLists values
                // equal the frame size until the user edits them; Next_Btn_Click reads the boxes
                // again.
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
        /// 图片类型选项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbImageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty text, as before any selection, leaves everything unchanged.
            if (cbImageType.Text != "")
            {
                ParamLists.PicFormat = cbImageType.Text;
                // The first profile in proFiles1 whose Format equals the chosen type becomes the
                // current profile, so its Id is what Next_Btn_Click saves; with no match only
                // PicFormat changes.
                foreach (ProfilesForm.ProfileIcon item in proFiles1.PorFileSubRList)
                {
                    if (item.Format == cbImageType.Text)
                    {
                        VideoConverterTypeId = item.Id;
                        Rectangle rect = proFiles1.ProfileIconsExList[item.Icon];
                        Bitmap result = getImageFromImageFile(proFiles1.ProfileIconsExImage, rect.X, rect.Y, rect.Width, rect.Height);
                        ProfileMsg_Lable.Text = item.Name;
                        ProfileMsg_Pic.Image = result;
                        break;
                    }
                }
            }
        }

        /// <summary>
        ///图片帧率选项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbFrameRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbFrameRate.Text != "")
            {
                // Takes the number before the first space and multiplies it by 1000, so "25 fps"
                // gives "25000"; every item in the designer list contains that space.
                ParamLists.PicFrameRate = (Convert.ToInt32(cbFrameRate.Text.Remove(cbFrameRate.Text.IndexOf(" "))) * 1000).ToString();
            }
        }

        /// <summary>
        ///图片宽度输入只允许数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPictureWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only characters for which char.IsNumber is true reach the box; every other typed
            // character is marked handled and dropped.
            if (char.IsNumber(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        ///图片高度输入只允许数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPictureHeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same filter as the width box.
            if (char.IsNumber(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }
        #endregion

        private void Open_Btn_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog ofdPic = new FolderBrowserDialog();
            // Cancel leaves both the text box and ParamLists.ConvertPath untouched.
            if (ofdPic.ShowDialog() == DialogResult.OK)
            {
                txtOutPutFile.Text = ofdPic.SelectedPath;
                ParamLists.ConvertPath = ofdPic.SelectedPath;
            }

        }

        /// <summary>
        /// Empty; the profile list opens from SelectProfile_Btn_MouseDown, which the designer also
        /// wires to the profile label and picture.
        /// </summary>
        private void SelectProfile_Btn_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 左键弹出Profile选择列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectProfile_Btn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Opens the profile dropdown right below the button and passes it the current
                // profile id.
                proFiles1.ShowE(SelectProfile_Btn, new Point(0, SelectProfile_Btn.Height), VideoConverterTypeId);
            }
        }

        /// <summary>
        /// 改变渐变效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerOpacity_Tick(object sender, EventArgs e)
        {
            // Runs once per start: timerOpacity has a 1 ms interval in the designer, so the form
            // turns opaque on the first tick and the timer stays stopped until WndProc starts it
            // again.
            this.Opacity = 1;
            timerOpacity.Stop();
        }
        /// <summary>
        /// 设置图片宽高的最大值和初始值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Option_Load(object sender, EventArgs e)
        {
            // Maximum must be raised before Value is assigned, because NumericUpDown throws
            // ArgumentOutOfRangeException for values outside Minimum (16 in the designer) to
            // Maximum; the SWF frame size must therefore lie within 16 to 2048.
            txtPictureWidth.Maximum = 2048;
            txtPictureHeight.Maximum = 2048;
            txtPictureWidth.Value = ParamLists.swfInfo.FrameXmax;
            txtPictureHeight.Value = ParamLists.swfInfo.FrameYmax;
        }
        /// <summary>
        /// Profile改变事件
        /// </summary>
        /// <param name="pfi"></param>
        private void Profilesform_SubClick(ProfilesForm.ProfileIcon pfi)
        {
            // Applies a profile picked in the dropdown, with the same two branches as
            // FrequencyVideo_Shown; the id is stored first so later saves and ShowE use it.
            VideoConverterTypeId = pfi.Id;
            foreach (ProfilesForm.ProfileIcon item in proFiles1.PorFileSubRList)
            {
                if (item.Id == VideoConverterTypeId)
                {
                    Rectangle rect = proFiles1.ProfileIconsExList[item.Icon];
                    Bitmap result = getImageFromImageFile(proFiles1.ProfileIconsExImage, rect.X, rect.Y, rect.Width, rect.Height);
                    // Default mode is set before the profile's lists are bound, and if Default was
                    // already checked no restore runs here.
                    Default_Radio.Checked = true;
                    if (!item.DisplayName.Contains("Picture"))
                    {
                        CusConfig.Clear();
                        foreach(var i in item.CusConfigList)
                        {
                            CusConfig.Add(i);
                        }
                        CustPro = item;
                        ProfileMsg_Pic.Image = result;
                        ProfileMsg_Lable.Text = item.Name + "(*." + item.Format + ")";
                        daltavik.Utility.ParamLists.videodisable = 0;
                        daltavik.Utility.ParamLists.ExtName = item.ExtName;
                        daltavik.Utility.ParamLists.Format = item.Format;
                        daltavik.Utility.ParamLists.device = Convert.ToInt32(item.Device);

                        daltavik.Utility.ParamLists.isPicture = false;
                        // Same order as in FrequencyVideo_Shown: show the video controls, bind the
                        // lists, then apply the rules of SetControlEnble.
                        setSettingsControl(false);
                        ShowProfileConfirmInfo();
                        SetControlEnble();
                    }
                    else
                    {
                        daltavik.Utility.ParamLists.isPicture = true;

                        setSettingsControl(true);
                        cbFrameRate.SelectedIndex = 0;
                        cbImageType.Text = item.Format;
                        cbPictureSize.SelectedIndex = 0;
                        ProfileMsg_Lable.Text = item.Name;
                        ProfileMsg_Pic.Image = result;
                        Next_Btn.Enabled = !string.IsNullOrEmpty(ProfileMsg_Lable.Text);
                    }
                    break;

                }
            }

        }
      
        /// <summary>
        /// Cuts the rectangle (StartX, StartY, iWidth, iHeight) out of AllBitmap into a new bitmap
        /// with the same pixel format. Returns null when AllBitmap is null or the start lies at or
        /// past the right or bottom edge.
        /// </summary>
        public static Bitmap getImageFromImageFile(Bitmap AllBitmap, int StartX, int StartY, int iWidth, int iHeight)
        {
            if (AllBitmap == null)
                return null;
            int fWidth = AllBitmap.Width;
            int fHeight = AllBitmap.Height;
            if (StartX >= fWidth || StartY >= fHeight)
                return null;
            // Width and height are clipped to the source: a 100×50 bitmap with start (90,40) and
            // size 20×20 yields a 10×10 result.
            if (StartX + iWidth > fWidth)
                iWidth = fWidth - StartX;
            if (StartY + iHeight > fHeight)
                iHeight = fHeight - StartY;
            // Graphics.FromImage cannot draw into an indexed pixel format, so such a source makes
            // this method throw.
            Bitmap piece = new Bitmap(iWidth, iHeight, AllBitmap.PixelFormat);
            Graphics graphic = Graphics.FromImage(piece);
            graphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphic.SmoothingMode = SmoothingMode.HighQuality;
            graphic.DrawImage(AllBitmap, new Rectangle(0, 0, iWidth,
                iHeight), new Rectangle(StartX, StartY, iWidth,
                iHeight), GraphicsUnit.Pixel);
            // The returned bitmap is new and belongs to the caller.
            graphic.Dispose();
            return piece;
        }

        /// <summary>
        /// 生成指定大小的缩略图
        /// </summary>
        /// <param name="OriginImage">源图片</param>
        /// <param name="DestWidth">缩略图宽度</param> 
        /// <param name="DestHeight">缩略图高度</param>
        /// <returns>缩略图</returns>
        public Bitmap ThumbAsJPG(System.Drawing.Image OriginImage, int DestWidth, int DestHeight)
        {
            ImageFormat thisFormat = OriginImage.RawFormat;
            int TargetWidth = 0;
            int TargetHeight = 0;
            //原始图片的宽和高  
            int orgWidth = OriginImage.Width;
            int orgHeight = OriginImage.Height;

            if (orgWidth > DestWidth || orgHeight > DestHeight)
            {
                //根据源图片的宽度和要生成的缩略图宽度的比 和 源图片的高度和要生成的缩略图高度的比 来确定按那个比率来缩放  
                if (orgWidth * DestWidth > orgHeight * DestHeight)
                {
                    TargetWidth = DestWidth;
                    TargetHeight = DestHeight * orgHeight / orgWidth;
                }
                else
                {
                    TargetHeight = DestHeight;
                    TargetWidth = DestWidth * orgWidth / orgHeight;
                }
            }
            else
            {
                TargetWidth = orgWidth;
                TargetHeight = orgHeight;
            }
            //创建画布  
            Bitmap MyBitMap = new System.Drawing.Bitmap(DestWidth, DestHeight);
            //创建Graphics对象  
            using (Graphics gr = Graphics.FromImage(MyBitMap))
            {
                gr.Clear(Color.Black);
                gr.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                gr.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // The source is drawn stretched over the whole DestWidth×DestHeight canvas, which
                // was cleared to black, so the result always has exactly the requested size.
                gr.DrawImage(OriginImage,
                    new System.Drawing.Rectangle(0, 0, DestWidth, DestHeight)
                    );
                gr.Dispose();
            }
            return MyBitMap;
        }

        /// <summary>
        /// Custom按钮按键操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustBtn_Click(object sender, EventArgs e)
        {

            // Fills the Customize dialog's tree from proFiles1, with one node per menu group and
            // one child per profile; children already in TempPorFileSubRList and the profile whose
            // Id equals SubTag start checked. On OK the temp lists are rebuilt from the checks and
            // the dropdown is refreshed.
            Customize customizeDialog = new Customize(proFiles1.Profilesform.OldSubTag);
            customizeDialog.treeView1.Nodes.Clear();
            customizeDialog.imageList1.Images.Clear();
            // i counts groups, so each group's image index in imageList1 matches its node's image
            // index; both are added in the same order.
            int i = 0;
            foreach (ProFiles.PorFileMenu pfm in proFiles1.PorFileMenuRList)
            {
                // Group icons come from proFiles1.MenuIconsImage through ImageHelper, while
                // profile icons elsewhere use this class's own cropper.
                Rectangle rect = proFiles1.MenuIconsList[pfm.icon];
                Bitmap result = ImageHelper.getImageFromImageFile((Bitmap)proFiles1.MenuIconsImage, rect.X, rect.Y, rect.Width, rect.Height);
                customizeDialog.imageList1.Images.Add(pfm.id.ToString(),
                    result
                    );
                // The node key is the group id, and its Tag keeps the PorFileMenu so the OK branch
                // can read it back.
                TreeNode tnode = customizeDialog.treeView1.Nodes.Add(pfm.id.ToString(),
                    pfm.title,
                    i);
                tnode.Tag = pfm;
                tnode.SelectedImageIndex = i;
                tnode.StateImageIndex = StateImageMod.StateImage_0_UnSelect;
                i++;
                foreach (ProfilesForm.ProfileIcon item in proFiles1.FileSubRList(pfm.id))
                {
                    // Child nodes get image index -2, and their Tag holds the ProfileIcon that the
                    // OK branch casts back.
                    TreeNode childNode = tnode.Nodes.Add("",
                        item.Name,
                        -2);
                    childNode.Tag = item;
                    childNode.ImageKey = "无";
                    childNode.SelectedImageKey = "无"; 
                    childNode.StateImageIndex = StateImageMod.StateImage_0_UnSelect;
                    if (item.Id == customizeDialog.SubTag)
                    {
                        childNode.Checked = true;
                        childNode.StateImageIndex = StateImageMod.StateImage_1_SelectedAll;
                        tnode.StateImageIndex = StateImageMod.StateImage_1_SelectedAll;
                        customizeDialog.CheckNodes(childNode);
                    }
                    // CheckNodes on the dialog runs for every child, whether it ends up checked or
                    // not.
                    if (proFiles1.TempPorFileSubRList.Contains(item) || item.Id == customizeDialog.SubTag)
                    {
                        childNode.Checked = true;
                        childNode.StateImageIndex = StateImageMod.StateImage_1_SelectedAll;
                        tnode.StateImageIndex = StateImageMod.StateImage_1_SelectedAll;

                        customizeDialog.CheckNodes(childNode);
                    }
                    else
                    {
                        childNode.Checked = false;
                        childNode.StateImageIndex = StateImageMod.StateImage_0_UnSelect;
                        tnode.StateImageIndex = StateImageMod.StateImage_0_UnSelect;
                        customizeDialog.CheckNodes(childNode);
                    }
                }
            }
            // The dialog is modal, and the lists change only when it returns OK.
            customizeDialog.ShowDialog();
            if (customizeDialog.DialogResult == DialogResult.OK)
            {
                // Both temp lists are rebuilt from scratch, so anything left unchecked in the
                // dialog is dropped.
                proFiles1.TempPorFileMenuRList.Clear();
                proFiles1.TempPorFileSubRList.Clear();
                foreach (TreeNode tnode in customizeDialog.treeView1.Nodes)
                {
                    // A group is kept when its node is checked or its state image is
                    // StateImage_2_SelectedPart.
                    if (tnode.Checked || tnode.StateImageIndex == StateImageMod.StateImage_2_SelectedPart)
                        proFiles1.TempPorFileMenuRList.Add((ProFiles.PorFileMenu)tnode.Tag);
                    foreach (TreeNode node in tnode.Nodes)
                    {

                        ProfilesForm.ProfileIcon item = (ProfilesForm.ProfileIcon)node.Tag;
                        // The SubTag profile is always kept, and its group is added even when the
                        // group node itself qualified neither way.
                        if (node.Checked || item.Id == customizeDialog.SubTag)
                        {
                            proFiles1.TempPorFileSubRList.Add(item);
                            if (item.Id == customizeDialog.SubTag)
                            {
                                if (!proFiles1.TempPorFileMenuRList.Contains((ProFiles.PorFileMenu)tnode.Tag))
                                    proFiles1.TempPorFileMenuRList.Add((ProFiles.PorFileMenu)tnode.Tag);
                            }
                        }
                    }
                }


                // Clears the dropdown and rebuilds it from the new temp lists.
                proFiles1.Profilesform.ItesClear();
                proFiles1.AddProMain();
                proFiles1.AddSub();
            }
            customizeDialog.Dispose();

        }

        #region  Profile转换展示项函数
        /// <summary>
        ///展示转换配置信息
        /// </summary>
        private void ShowProfileConfirmInfo()
        {
            // For each configuration item of the current profile, builds a two-column table of
            // name/value pairs and hands it to bindControlList for the combo that the item's name
            // selects.
            string proName = ProfileMsg_Lable.Text;
            for (int i = 0; i < CusConfig.Count; i++)
            {
                // A fresh table is made per item; its columns are named Key and Value, which
                // bindControlList reads back.
                DataTable dt = new DataTable();
                DataColumn c1 = new DataColumn("Key", typeof(string));
                DataColumn c2 = new DataColumn("Value", typeof(string));
                dt.Columns.Add(c1);
                dt.Columns.Add(c2);
                foreach (ProfilesForm.TListItem tmp in CusConfig[i].ListItems)
                {

                    string key = tmp.m_strName;
                    string value = tmp.m_strValue;
                    // Entries with an empty name or value are skipped, so an item whose entries
                    // are all incomplete yields an empty table.
                    if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
                    {
                        DataRow row1 = dt.NewRow();
                        row1.BeginEdit();
                        row1["Key"] = key;
                        row1["Value"] = value;
                        row1.EndEdit();
                        dt.Rows.Add(row1);
                        row1.AcceptChanges();
                    }

                    dt.AcceptChanges();
                }
                // Names map to combos: "s" resolution, "r" frame rate, "vcodec" video encoder, "b"
                // video bit rate, "ar" sample rate, "ac" channel, "acodec" audio encoder and "ab"
                // audio bit rate; any other name is ignored.
                switch (CusConfig[i].name)
                {
                    case "s":
                        if (dt.Rows.Count != 0)
                        {
                            // defaultValue becomes the selected index, and readyOnly 0 enables the
                            // combo; an "r" item with two entries and defaultValue 1 selects the
                            // second entry, whose value then lands in ParamLists.VideoFrameRate.
                            bindControlList(proName, "s", dt, Convert.ToInt32(CusConfig[i].defaultValue), CusConfig[i].readyOnly == 0);
                            break;
                        }

                        // An empty video list sets videodisable to 1 and empties its combo; an
                        // empty video encoder also makes SetControlEnble disable all video combos
                        // and the audio radios.
                        ParamLists.videodisable = 1;
                        cbVideoResolution.Items.Clear();
                        cbVideoResolution.Text = string.Empty;
                        break;
                    case "r":
                        if (dt.Rows.Count != 0)
                        {
                            bindControlList(proName, "r", dt, Convert.ToInt32(CusConfig[i].defaultValue), CusConfig[i].readyOnly == 0);
                            break;
                        }
                        ParamLists.videodisable = 1;
                        cbVideoFrameRate.Items.Clear();
                        cbVideoFrameRate.Text = string.Empty;
                        break;
                    case "vcodec":
                        if (dt.Rows.Count != 0)
                        {
                            bindControlList(proName, "vcodec", dt, Convert.ToInt32(CusConfig[i].defaultValue), CusConfig[i].readyOnly == 0);
                            break;
                        }
                        ParamLists.videodisable = 1;
                        cbVideoEncoder.Items.Clear();
                        cbVideoEncoder.Text = string.Empty;
                        break;
                    case "b":
                        if (dt.Rows.Count != 0)
                        {
                            bindControlList(proName, "b", dt, Convert.ToInt32(CusConfig[i].defaultValue), CusConfig[i].readyOnly == 0);
                            break;
                        }
                        ParamLists.videodisable = 1;
                        cbVideoBitRate.Items.Clear();
                        cbVideoBitRate.Text = string.Empty;
                        break;
                    case "ar":
                        // The audio cases skip the empty check; bindControlList returns early on
                        // an empty table, so that audio combo keeps its previous items.
                        bindControlList(proName, "ar", dt, Convert.ToInt32(CusConfig[i].defaultValue), CusConfig[i].readyOnly == 0);
                        break;
                    case "ac":
                        bindControlList(proName, "ac", dt, Convert.ToInt32(CusConfig[i].defaultValue), CusConfig[i].readyOnly == 0);
                        break;
                    case "acodec":
                        bindControlList(proName, "acodec", dt, Convert.ToInt32(CusConfig[i].defaultValue), CusConfig[i].readyOnly == 0);
                        break;
                    case "ab":
                        bindControlList(proName, "ab", dt, Convert.ToInt32(CusConfig[i].defaultValue), CusConfig[i].readyOnly == 0);
                        break;
                }
            }
        }
        #endregion

        #region  配置项进行绑定功能函数
        /// <summary>
        /// 配置项进行绑定功能函数
        /// </summary>
        /// <param name="profileName"></param>
        /// <param name="Type"></param>
        /// <param name="ItemList"></param>
        private void bindControlList(string profileName, string Type, DataTable ItemList, int defaultIndex, bool isEnble)
        {
            // An empty table changes nothing, not even isBound.
            if (ItemList.Rows.Count == 0)
                return;
            //视频帧率
            if (Type.Equals("r"))
            {
                // Each branch clears and refills one combo, selects defaultIndex, stores it in Tag
                // for Default_Radio_CheckedChanged and sets Enabled from isEnble.
                cbVideoFrameRate.Items.Clear();
                if (ItemList.Rows.Count != 0)
                {
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        // "key" finds the Key column because DataTable column lookup falls back to
                        // a case-insensitive match; the first argument is the displayed text, the
                        // second the value.
                        ListItem aList = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());
                        cbVideoFrameRate.Items.Add(aList);
                        cbVideoFrameRate.DisplayMember = "key";
                        cbVideoFrameRate.ValueMember = "value";

                    }
                }
                // Selecting fires the combo's SelectedIndexChanged, which writes the value to
                // ParamLists; defaultIndex must lie between -1 and the row count minus 1, or
                // ComboBox throws ArgumentOutOfRangeException.
                cbVideoFrameRate.SelectedIndex = defaultIndex;
                cbVideoFrameRate.Tag = defaultIndex;
                cbVideoFrameRate.Enabled = isEnble;
            }
            //视频分辨率
            if (Type.Equals("s"))
            {
                cbVideoResolution.Items.Clear();
                if (ItemList.Rows.Count != 0)
                {
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem aList = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());

                        cbVideoResolution.Items.Add(aList);
                        cbVideoResolution.DisplayMember = "key";
                        cbVideoResolution.ValueMember = "value";
                    }
                }
                cbVideoResolution.SelectedIndex = defaultIndex;
                cbVideoResolution.Enabled = isEnble;
                cbVideoResolution.Tag = defaultIndex;
            }
            //视频编码设置
            if (Type.Equals("vcodec"))
            {
                cbVideoEncoder.Items.Clear();
                if (ItemList.Rows.Count != 0)
                {
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem aList = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());

                        cbVideoEncoder.Items.Add(aList);
                        cbVideoEncoder.DisplayMember = "key";
                        cbVideoEncoder.ValueMember = "value";
                    }
                }
                cbVideoEncoder.SelectedIndex = defaultIndex;
                cbVideoEncoder.Enabled = isEnble;
                cbVideoEncoder.Tag = defaultIndex;
            }
            //视频的比特率
            if (Type.Equals("b"))
            {
                cbVideoBitRate.Items.Clear();
                if (ItemList.Rows.Count != 0)
                {
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem aList = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());

                        cbVideoBitRate.Items.Add(aList);
                        cbVideoBitRate.DisplayMember = "key";
                        cbVideoBitRate.ValueMember = "value";

                    }
                }
                cbVideoBitRate.SelectedIndex = defaultIndex;
                cbVideoBitRate.Enabled = isEnble;
                cbVideoBitRate.Tag = defaultIndex;
            }
            //音频频率
            if (Type.Equals("ar"))
            {

                cbAudioSamleRate.Items.Clear();
                if (ItemList.Rows.Count != 0)
                {
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem aList = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());

                        cbAudioSamleRate.Items.Add(aList);
                        cbAudioSamleRate.DisplayMember = "key";
                        cbAudioSamleRate.ValueMember = "value";
                    }
                }
                cbAudioSamleRate.SelectedIndex = defaultIndex;
                cbAudioSamleRate.Enabled = isEnble;
                cbAudioSamleRate.Tag = defaultIndex;
            }

            //音频通道
            if (Type.Equals("ac"))
            {
                cbAudioChannel.Items.Clear();
                if (ItemList.Rows.Count != 0)
                {
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem aList = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());

                        cbAudioChannel.Items.Add(aList);
                        cbAudioChannel.DisplayMember = "key";
                        cbAudioChannel.ValueMember = "value";
                    }
                }
                cbAudioChannel.SelectedIndex = defaultIndex;
                cbAudioChannel.Enabled = isEnble;
                cbAudioChannel.Tag = defaultIndex;

            }
            //音频编码
            if (Type.Equals("acodec"))
            {

                if (ItemList.Rows.Count != 0)
                {
                    cbAudioEncoder.Items.Clear();
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem aList = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());

                        cbAudioEncoder.Items.Add(aList);
                        cbAudioEncoder.DisplayMember = "key";
                        cbAudioEncoder.ValueMember = "value";
                    }
                }
                cbAudioEncoder.SelectedIndex = defaultIndex;
                cbAudioEncoder.Enabled = isEnble;
                cbAudioEncoder.Tag = defaultIndex;
            }

            //音频比特率
            if (Type.Equals("ab"))
            {

                cbAudioBitRate.Items.Clear();
                if (ItemList.Rows.Count != 0)
                {
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem aList = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());

                        cbAudioBitRate.Items.Add(aList);
                        cbAudioBitRate.DisplayMember = "key";
                        cbAudioBitRate.ValueMember = "value";
                    }
                }
                cbAudioBitRate.SelectedIndex = defaultIndex;
                cbAudioBitRate.Enabled = isEnble;
                cbAudioBitRate.Tag = defaultIndex;
            }
            // Records that at least one combo now has a default index stored in its Tag.
            isBound = true;

        }
        #endregion
        #region 显示图片视频设置
        private void setSettingsControl(bool isImage)
        {
            // Shows either the image panel or the full set of video and audio labels and combos,
            // never both at once.
            if (isImage)
            {
                panel_ImageSetting.Visible = true;
                VideoSettings_Lab.Visible = false;
                VideoEncoder_Label.Visible = false;
                this.cbVideoEncoder.Visible = false;
                Resolution_Label.Visible = false;
                this.cbVideoResolution.Visible = false;
                VideoFrameRate_Label.Visible = false;
                this.cbVideoFrameRate.Visible = false;
                VideoBitRate_Label.Visible = false;
                this.cbVideoBitRate.Visible = false;
                AudioSettings_Lab.Visible = false;
                rdoNoSound.Visible = false;
                rdoRecord.Visible = false;
                AudioEncoder_Label.Visible = false;
                this.cbAudioEncoder.Visible = false;
                AudioSampleRate_Label.Visible = false;
                this.cbAudioSamleRate.Visible = false;
                AudioChanner_Label.Visible = false;
                this.cbAudioChannel.Visible = false;
                AudioBitRate_Label.Visible = false;
                this.cbAudioBitRate.Visible = false;

            }
            else
            {
                panel_ImageSetting.Visible = false;
                VideoSettings_Lab.Visible = true;
                VideoEncoder_Label.Visible = true;
                this.cbVideoEncoder.Visible = true;
                Resolution_Label.Visible = true;
                this.cbVideoResolution.Visible = true;
                VideoFrameRate_Label.Visible = true;
                this.cbVideoFrameRate.Visible = true;
                VideoBitRate_Label.Visible = true;
                this.cbVideoBitRate.Visible = true;
                AudioSettings_Lab.Visible = true;
                rdoNoSound.Visible = true;
                rdoRecord.Visible = true;
                AudioEncoder_Label.Visible = true;
                this.cbAudioEncoder.Visible = true;
                AudioSampleRate_Label.Visible = true;
                this.cbAudioSamleRate.Visible = true;
                AudioChanner_Label.Visible = true;
                this.cbAudioChannel.Visible = true;
                AudioBitRate_Label.Visible = true;
                this.cbAudioBitRate.Visible = true;
            }
        }
        #endregion

    }
}
