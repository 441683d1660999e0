using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using daltavik.Utility;

namespace ProFile.Controls
{
    /// <summary>
    /// Dropdown that lets the user pick an output profile. IniPro reads the groups from
    /// ProMainXMLPath, the profiles from the xml files in the ProSubXMLPath folder and the icons
    /// from ProIconXMLPath, and fills Profilesform with them.
    /// </summary>
    public class ProFiles : ToolStripDropDown
    {
        /// <summary>
        /// One profile group: its id (the GroupId of its profiles), icon key in MenuIconsList and
        /// title.
        /// </summary>
        public class PorFileMenu
        {
            public int id;
            public string icon;
            public string title;
        }

        ToolStripControlHost host;

        /// <summary>Icon xml (sections MenuIcons and ProfileIconsEx, attribute image).</summary>
        public string ProIconXMLPath { get; set; }
        /// <summary>Group xml (Group.xml).</summary>
        public string ProMainXMLPath { get; set; }
        /// <summary>Folder holding the profile xml files.</summary>
        public string ProSubXMLPath { get; set; }

        public ProfilesForm Profilesform { get; private set; }

        /// <summary>Every group read by IniPro.</summary>
        public List<PorFileMenu> PorFileMenuRList = new List<PorFileMenu>();
        /// <summary>Every profile read by IniPro.</summary>
        public List<ProfilesForm.ProfileIcon> PorFileSubRList = new List<ProfilesForm.ProfileIcon>();
        /// <summary>Groups the dropdown lists (all of them until the Customize dialog narrows them).</summary>
        public List<PorFileMenu> TempPorFileMenuRList = new List<PorFileMenu>();
        /// <summary>Profiles the dropdown lists.</summary>
        public List<ProfilesForm.ProfileIcon> TempPorFileSubRList = new List<ProfilesForm.ProfileIcon>();

        /// <summary>Group icon rectangles inside MenuIconsImage, by icon key.</summary>
        public Dictionary<string, Rectangle> MenuIconsList = new Dictionary<string, Rectangle>();
        public Image MenuIconsImage;
        /// <summary>Profile icon rectangles inside ProfileIconsExImage, by icon key.</summary>
        public Dictionary<string, Rectangle> ProfileIconsExList = new Dictionary<string, Rectangle>();
        public Bitmap ProfileIconsExImage;

        public ProFiles()
        {
            ProIconXMLPath = string.Empty;
            ProMainXMLPath = string.Empty;
            ProSubXMLPath = string.Empty;
            Profilesform = new ProfilesForm();
            host = new ToolStripControlHost(Profilesform);
            host.AutoSize = false;
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.Size = Profilesform.Size;
            this.Items.Add(host);
            // A pick or the Customize button closes the dropdown.
            Profilesform.SubClick += delegate { Close(); };
            Profilesform.CustBtn.Click += delegate { Close(); };
        }

        /// <summary>
        /// Profiles of one group, in the order they were read.
        /// </summary>
        public List<ProfilesForm.ProfileIcon> FileSubRList(int groupId)
        {
            return PorFileSubRList.FindAll(p => p.GroupId == groupId);
        }

        /// <summary>
        /// Loads groups, profiles and icons, lists them all, and fills the dropdown.
        /// </summary>
        public void IniPro()
        {
            PorFileMenuRList.Clear();
            PorFileSubRList.Clear();

            XmlDocument doc = LoadXml(ProMainXMLPath);
            foreach (XmlElement g in doc.SelectNodes("/Groups/Group"))
            {
                PorFileMenu pfm = new PorFileMenu();
                pfm.id = Convert.ToInt32(g.GetAttribute("id"));
                pfm.icon = g.GetAttribute("icon");
                pfm.title = g.GetAttribute("title");
                PorFileMenuRList.Add(pfm);
            }

            string[] files = Directory.GetFiles(ProSubXMLPath, "*.xml");
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            foreach (string file in files)
            {
                foreach (XmlElement p in LoadXml(file).SelectNodes("/Profiles/Profile"))
                {
                    ProfilesForm.ProfileIcon pfi = new ProfilesForm.ProfileIcon();
                    pfi.Id = Convert.ToInt32(p.GetAttribute("id"));
                    pfi.GroupId = Convert.ToInt32(p.GetAttribute("groupId"));
                    pfi.Icon = p.GetAttribute("icon");
                    pfi.Name = p.GetAttribute("name");
                    pfi.DisplayName = p.GetAttribute("displayName");
                    pfi.Format = p.GetAttribute("format");
                    pfi.ExtName = p.GetAttribute("extName");
                    pfi.Device = p.GetAttribute("device");
                    foreach (XmlElement c in p.SelectNodes("Config"))
                    {
                        ProfilesForm.TagConfigItem item = new ProfilesForm.TagConfigItem();
                        item.name = c.GetAttribute("name");
                        item.defaultValue = c.GetAttribute("defaultValue");
                        item.readyOnly = Convert.ToInt32(c.GetAttribute("readyOnly"));
                        foreach (XmlElement i in c.SelectNodes("Item"))
                        {
                            ProfilesForm.TListItem li = new ProfilesForm.TListItem();
                            li.m_strName = i.GetAttribute("name");
                            li.m_strValue = i.GetAttribute("value");
                            item.ListItems.Add(li);
                        }
                        pfi.CusConfigList.Add(item);
                    }
                    PorFileSubRList.Add(pfi);
                }
            }

            Bitmap image;
            MenuIconsList = LoadIcons(ProIconXMLPath, "MenuIcons", out image);
            MenuIconsImage = image;
            ProfileIconsExList = LoadIcons(ProIconXMLPath, "ProfileIconsEx", out image);
            ProfileIconsExImage = image;

            TempPorFileMenuRList.Clear();
            TempPorFileMenuRList.AddRange(PorFileMenuRList);
            TempPorFileSubRList.Clear();
            TempPorFileSubRList.AddRange(PorFileSubRList);

            Profilesform.ItesClear();
            AddProMain();
            AddSub();
        }

        /// <summary>
        /// Adds the groups of TempPorFileMenuRList to the dropdown.
        /// </summary>
        public void AddProMain()
        {
            foreach (PorFileMenu pfm in TempPorFileMenuRList)
                Profilesform.AddMain(pfm.id, pfm.title, Cut(MenuIconsImage, MenuIconsList, pfm.icon));
        }

        /// <summary>
        /// Adds the profiles of TempPorFileSubRList to the dropdown.
        /// </summary>
        public void AddSub()
        {
            foreach (ProfilesForm.ProfileIcon pfi in TempPorFileSubRList)
                Profilesform.AddSub(pfi, Cut(ProfileIconsExImage, ProfileIconsExList, pfi.Icon));
        }

        /// <summary>
        /// Opens the dropdown at point (in control's coordinates) with selectedId as the current
        /// profile.
        /// </summary>
        public void ShowE(Control control, Point point, int selectedId)
        {
            Profilesform.SelectSub(selectedId);
            Show(control, point);
        }

        static XmlDocument LoadXml(string path)
        {
            XmlDocument doc = new XmlDocument();
            // Read through a FileStream so backslash paths are mapped like other file access.
            using (FileStream fs = File.OpenRead(path))
                doc.Load(fs);
            return doc;
        }

        /// <summary>
        /// Reads the icon rectangles of one section and the image named by the root's image
        /// attribute, which lies beside the xml file.
        /// </summary>
        static Dictionary<string, Rectangle> LoadIcons(string xmlPath, string section, out Bitmap image)
        {
            string imageName;
            Dictionary<string, Rectangle> icons = ImageHelper.getImageScopeFromXML(xmlPath, out imageName, section);
            string folder = xmlPath.Substring(0, xmlPath.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            // A 32bpp copy, so callers can draw on pieces of it.
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(folder + imageName)))
            using (Bitmap loaded = new Bitmap(ms))
                image = new Bitmap(loaded);
            return icons;
        }

        /// <summary>
        /// The piece of image named by key, or null when there is none.
        /// </summary>
        static Image Cut(Image image, Dictionary<string, Rectangle> icons, string key)
        {
            Rectangle r;
            if (image == null || key == null || !icons.TryGetValue(key, out r))
                return null;
            return ImageHelper.getImageFromImageFile((Bitmap)image, r.X, r.Y, r.Width, r.Height);
        }
    }
}
