using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ProFile.Controls
{
    /// <summary>
    /// Content of the profile dropdown: the groups on the left, the profiles of the hovered or
    /// chosen group on the right, and the Customize button at the bottom. A click on a profile
    /// raises SubClick with it.
    /// </summary>
    public class ProfilesForm : UserControl
    {
        #region nested types
        /// <summary>
        /// One output profile read from the profile folder.
        /// </summary>
        public class ProfileIcon
        {
            public int Id { get; set; }
            /// <summary>Group the profile is listed under (a PorFileMenu id).</summary>
            public int GroupId { get; set; }
            /// <summary>Key of its icon in ProFiles.ProfileIconsExList.</summary>
            public string Icon { get; set; }
            public string Name { get; set; }
            public string DisplayName { get; set; }
            public string Format { get; set; }
            public string ExtName { get; set; }
            public string Device { get; set; }
            public List<TagConfigItem> CusConfigList { get; set; }

            public ProfileIcon()
            {
                Icon = string.Empty;
                Name = string.Empty;
                DisplayName = string.Empty;
                Format = string.Empty;
                ExtName = string.Empty;
                Device = "0";
                CusConfigList = new List<TagConfigItem>();
            }
        }

        /// <summary>
        /// One setting of a profile (s, r, vcodec, b, ar, ac, acodec, ab): its choices, the index
        /// chosen by default, and readyOnly 1 when the user may not change it.
        /// </summary>
        public class TagConfigItem
        {
            public string name;
            public string defaultValue;
            public int readyOnly;
            public List<TListItem> ListItems = new List<TListItem>();
        }

        /// <summary>
        /// One choice of a setting: the text shown and the value handed to the engine.
        /// </summary>
        public class TListItem
        {
            public string m_strName;
            public string m_strValue;
        }

        public delegate void SubClickDel(ProfileIcon pfi);

        class MainItem
        {
            public int Id;
            public string Title;
            public Image Icon;
        }

        class SubItem
        {
            public ProfileIcon Profile;
            public Image Icon;
        }
        #endregion

        const int LeftWidth = 160;
        const int MainHeight = 36;
        const int SubHeight = 40;
        const int BottomHeight = 40;

        List<MainItem> mains = new List<MainItem>();
        List<SubItem> subs = new List<SubItem>();
        /// <summary>Group whose profiles are shown on the right.</summary>
        int curGroup = -1;
        int hoverMain = -1;
        int hoverSub = -1;

        /// <summary>Drawn behind the item under the mouse.</summary>
        public Image MouOn;
        /// <summary>Drawn behind the chosen group and the current profile.</summary>
        public Image PitchOn;
        /// <summary>Opens the Customize dialog (the owner wires its Click).</summary>
        public Button CustBtn;
        /// <summary>Id of the current profile, set by ProFiles.ShowE and by a click.</summary>
        public int OldSubTag;

        public event SubClickDel SubClick;

        public ProfilesForm()
        {
            this.DoubleBuffered = true;
            this.BackColor = Color.White;
            this.Size = new Size(500, 416);
            CustBtn = new Button();
            CustBtn.Text = "Customize...";
            CustBtn.Size = new Size(110, 26);
            CustBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CustBtn.Location = new Point(this.Width - CustBtn.Width - 8, this.Height - BottomHeight + 7);
            CustBtn.UseVisualStyleBackColor = true;
            this.Controls.Add(CustBtn);
        }

        /// <summary>
        /// Empties both lists.
        /// </summary>
        public void ItesClear()
        {
            mains.Clear();
            subs.Clear();
            curGroup = -1;
            hoverMain = -1;
            hoverSub = -1;
            Invalidate();
        }

        /// <summary>
        /// Adds a group to the left list.
        /// </summary>
        public void AddMain(int id, string title, Image icon)
        {
            mains.Add(new MainItem { Id = id, Title = title, Icon = icon });
            if (curGroup == -1)
                curGroup = id;
            Invalidate();
        }

        /// <summary>
        /// Adds a profile; it is listed on the right when its group is shown.
        /// </summary>
        public void AddSub(ProfileIcon pfi, Image icon)
        {
            subs.Add(new SubItem { Profile = pfi, Icon = icon });
            Invalidate();
        }

        /// <summary>
        /// Makes subId the current profile and shows its group (or the first group).
        /// </summary>
        public void SelectSub(int subId)
        {
            OldSubTag = subId;
            curGroup = mains.Count > 0 ? mains[0].Id : -1;
            foreach (SubItem s in subs)
            {
                if (s.Profile.Id == subId && mains.Exists(m => m.Id == s.Profile.GroupId))
                {
                    curGroup = s.Profile.GroupId;
                    break;
                }
            }
            hoverMain = -1;
            hoverSub = -1;
            Invalidate();
        }

        List<SubItem> ShownSubs()
        {
            return subs.FindAll(s => s.Profile.GroupId == curGroup);
        }

        Rectangle MainRect(int i)
        {
            return new Rectangle(0, i * MainHeight, LeftWidth, MainHeight);
        }

        Rectangle SubRect(int i)
        {
            return new Rectangle(LeftWidth, i * SubHeight, Width - LeftWidth, SubHeight);
        }

        void DrawBack(Graphics g, Rectangle r, Image img, Color color)
        {
            // The image when there is one, and a plain frame in any case so art is not needed.
            using (Brush b = new SolidBrush(Color.FromArgb(60, color)))
                g.FillRectangle(b, r);
            if (img != null)
                g.DrawImage(img, r);
            using (Pen p = new Pen(color))
                g.DrawRectangle(p, r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int listHeight = Height - BottomHeight;
            g.FillRectangle(SystemBrushes.Control, 0, 0, LeftWidth, listHeight);
            g.DrawLine(SystemPens.ControlDark, 0, listHeight, Width, listHeight);
            g.DrawLine(SystemPens.ControlDark, LeftWidth, 0, LeftWidth, listHeight);
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            for (int i = 0; i < mains.Count; i++)
            {
                Rectangle r = MainRect(i);
                if (mains[i].Id == curGroup)
                    DrawBack(g, r, PitchOn, SystemColors.Highlight);
                else if (i == hoverMain)
                    DrawBack(g, r, MouOn, SystemColors.HotTrack);
                if (mains[i].Icon != null)
                    g.DrawImage(mains[i].Icon, r.X + 4, r.Y + 4, 28, 28);
                TextRenderer.DrawText(g, mains[i].Title, Font, new Rectangle(r.X + 36, r.Y, r.Width - 40, r.Height),
                    ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            List<SubItem> shown = ShownSubs();
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                for (int i = 0; i < shown.Count; i++)
                {
                    Rectangle r = SubRect(i);
                    if (shown[i].Profile.Id == OldSubTag)
                        DrawBack(g, r, PitchOn, SystemColors.Highlight);
                    if (i == hoverSub)
                        DrawBack(g, r, MouOn, SystemColors.HotTrack);
                    if (shown[i].Icon != null)
                        g.DrawImage(shown[i].Icon, r.X + 4, r.Y + 4, 32, 32);
                    ProfileIcon p = shown[i].Profile;
                    TextRenderer.DrawText(g, p.Name, bold, new Rectangle(r.X + 42, r.Y + 3, r.Width - 46, 17),
                        ForeColor, TextFormatFlags.EndEllipsis);
                    TextRenderer.DrawText(g, p.DisplayName, Font, new Rectangle(r.X + 42, r.Y + 20, r.Width - 46, 17),
                        SystemColors.GrayText, TextFormatFlags.EndEllipsis);
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int main = -1, sub = -1;
            if (e.Y < Height - BottomHeight)
            {
                if (e.X < LeftWidth)
                {
                    if (e.Y / MainHeight < mains.Count)
                        main = e.Y / MainHeight;
                }
                else if (e.Y / SubHeight < ShownSubs().Count)
                    sub = e.Y / SubHeight;
            }
            // Hovering a group shows its profiles.
            if (main != -1)
                curGroup = mains[main].Id;
            if (main != hoverMain || sub != hoverSub)
            {
                hoverMain = main;
                hoverSub = sub;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hoverMain = -1;
            hoverSub = -1;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left || e.Y >= Height - BottomHeight)
                return;
            if (e.X < LeftWidth)
            {
                int i = e.Y / MainHeight;
                if (i < mains.Count)
                {
                    curGroup = mains[i].Id;
                    Invalidate();
                }
                return;
            }
            List<SubItem> shown = ShownSubs();
            int j = e.Y / SubHeight;
            if (j < shown.Count)
            {
                OldSubTag = shown[j].Profile.Id;
                Invalidate();
                if (SubClick != null)
                    SubClick(shown[j].Profile);
            }
        }
    }
}
