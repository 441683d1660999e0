using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;

namespace daltavik.Utility
{
    public static class ImageHelper
    {
        /// <summary>A new bitmap of the (x, y, width, height) part of image; parts outside it stay transparent.</summary>
        public static Bitmap getImageFromImageFile(Bitmap image, int x, int y, int width, int height)
        {
            Bitmap part = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(part))
            {
                g.DrawImage(image, new Rectangle(0, 0, width, height), new Rectangle(x, y, width, height), GraphicsUnit.Pixel);
            }
            return part;
        }

        /// <summary>
        /// Reads the icon rectangles of one section of an icon map file, keyed by name, and gives
        /// the name of the image they are cut from (beside the XML file). The format:
        /// <code>
        /// &lt;ProfileIcons image="ProfileIcons.png"&gt;
        ///   &lt;ProfileCategoryIcons&gt;
        ///     &lt;Icon name="1" x="0" y="0" width="16" height="16"/&gt;
        ///   &lt;/ProfileCategoryIcons&gt;
        ///   &lt;ProfileListIcons&gt;
        ///     &lt;Icon name="2_5_mp4" x="16" y="0" width="16" height="16"/&gt;
        ///   &lt;/ProfileListIcons&gt;
        /// &lt;/ProfileIcons&gt;
        /// </code>
        /// The root element's name is free; a missing section gives an empty dictionary.
        /// </summary>
        public static Dictionary<string, Rectangle> getImageScopeFromXML(string xmlPath, out string imageName, string sectionName)
        {
            Dictionary<string, Rectangle> icons = new Dictionary<string, Rectangle>();
            XmlDocument doc = new XmlDocument();
            // Read through a FileStream so backslash paths are mapped like other file access.
            using (FileStream fs = File.OpenRead(xmlPath))
                doc.Load(fs);
            XmlElement root = doc.DocumentElement;
            imageName = root.GetAttribute("image");
            XmlNode section = root.SelectSingleNode(sectionName);
            if (section != null)
            {
                foreach (XmlNode node in section.SelectNodes("Icon"))
                {
                    XmlElement icon = (XmlElement)node;
                    icons[icon.GetAttribute("name")] = new Rectangle(
                        int.Parse(icon.GetAttribute("x")), int.Parse(icon.GetAttribute("y")),
                        int.Parse(icon.GetAttribute("width")), int.Parse(icon.GetAttribute("height")));
                }
            }
            return icons;
        }
    }
}
