/*
 * Reads an ini file into a dictionary of sections, each a dictionary of keys, when constructed,
 * with names compared without case. Reads and writes then work only on memory. UpdateFile rewrites
 * the whole file from that memory. A missing file gives no sections, but the path is kept, so
 * UpdateFile creates the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace daltavik.Utility
{
    /// <summary>
    /// An ini file ([section] lines and key=value lines) read into memory on construction;
    /// changes are written back by UpdateFile. Section and key names ignore case.
    /// </summary>
    public class ReaderIni
    {
        private string path;
        private Dictionary<string, Dictionary<string, string>> sections =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public ReaderIni(string path)
        {
            this.path = path;
            if (!File.Exists(path))
                return;
            // Lines before the first [section] header have no section and are dropped, as are
            // blank lines and lines starting with ";".
            Dictionary<string, string> current = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // A repeated header reopens the same section through GetSection, so its keys
                    // merge; a repeated key keeps the last value read.
                    current = GetSection(line.Substring(1, line.Length - 2).Trim());
                }
                else if (current != null && line.Length > 0 && !line.StartsWith(";"))
                {
                    int eq = line.IndexOf('=');
                    // eq > 0 skips lines with no '=' and lines with an empty key such as "=x"; the
                    // value may be empty.
                    if (eq > 0)
                        current[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
        }

        private Dictionary<string, string> GetSection(string section)
        {
            Dictionary<string, string> keys;
            if (!sections.TryGetValue(section, out keys))
            {
                keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                sections[section] = keys;
            }
            return keys;
        }

        /// <summary>The value of key in section, or defaultValue; at most size - 1 characters.</summary>
        public string GetIniString(string section, string key, string defaultValue, int size)
        {
            Dictionary<string, string> keys;
            string value;
            if (!sections.TryGetValue(section, out keys) || !keys.TryGetValue(key, out value))
                value = defaultValue;
            // For example, size 4 and value "abcdef" give "abc"; a size of 0 or less returns the
            // whole value.
            if (value != null && size > 0 && value.Length > size - 1)
                value = value.Substring(0, size - 1);
            return value;
        }

        public void WriteIniString(string section, string key, string value)
        {
            // Creates the section if needed; the change stays in memory until UpdateFile.
            GetSection(section)[key] = value;
        }

        /// <summary>Writes the sections and keys to the file.</summary>
        public void UpdateFile()
        {
            // Lines dropped while reading, comments included, are lost on write; a section with no
            // keys still gets its header.
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<string, Dictionary<string, string>> section in sections)
            {
                text.Append('[').Append(section.Key).Append(']').AppendLine();
                foreach (KeyValuePair<string, string> pair in section.Value)
                    text.Append(pair.Key).Append('=').Append(pair.Value).AppendLine();
                text.AppendLine();
            }
            File.WriteAllText(path, text.ToString());
        }
    }
}
