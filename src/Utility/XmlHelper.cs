using System;
using System.Runtime.InteropServices;
using System.Xml;

namespace daltavik.Utility
{
    public static class XmlHelper
    {
        /// <summary>Inner text of the first node matching xpath in the file, or defaultValue.</summary>
        public static string Read(string file, string xpath, string defaultValue)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlNode node = doc.SelectSingleNode(xpath);
            return node == null ? defaultValue : node.InnerText;
        }

        /// <summary>
        /// The maker's native profile parser: fills the GroupProfile block at groupProfile from
        /// the profile folder; 0 on success. Not shipped, so calling it fails.
        /// </summary>
        [DllImport("daltavik.ProfileParser.dll")]
        public static extern int praseXMLFolder(string folder, IntPtr groupProfile);
    }
}
