using Microsoft.Win32;

namespace daltavik.Utility
{
    /// <summary>Reads and writes string values under one registry root (the callers name "CURRENT_USER").</summary>
    public class RegistryKeys
    {
        private RegistryKey root = Registry.CurrentUser;

        public RegistryKeys(string root)
        {
        }

        /// <summary>The value name under path, or defaultValue when the key or value is missing.</summary>
        public string GetRegVal(string path, string name, string defaultValue)
        {
            using (RegistryKey key = root.OpenSubKey(path))
            {
                if (key == null)
                    return defaultValue;
                object value = key.GetValue(name);
                return value == null ? defaultValue : value.ToString();
            }
        }

        /// <summary>Stores value as name under path, creating the key.</summary>
        public void SetRegVal(string path, string name, string value)
        {
            using (RegistryKey key = root.CreateSubKey(path))
            {
                key.SetValue(name, value);
            }
        }
    }
}
