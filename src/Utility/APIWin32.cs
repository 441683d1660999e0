using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace daltavik.Utility
{
    /// <summary>The shell calls the program makes, done with .NET so they work without shell32.</summary>
    public static class APIWin32
    {
        public const int SW_NORMAL = 1;

        public enum CSIDL
        {
            CSIDL_PERSONAL = 0x0005,
            CSIDL_MYVIDEO = 0x000e
        }

        public enum SHGFP
        {
            SHGFP_TYPE_CURRENT = 0
        }

        /// <summary>Writes the folder of csidl into path; 0 when found, else non-zero.</summary>
        public static int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, int dwFlags, StringBuilder pszPath)
        {
            string folder = string.Empty;
            if (nFolder == (int)CSIDL.CSIDL_MYVIDEO)
                folder = Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);
            else if (nFolder == (int)CSIDL.CSIDL_PERSONAL)
                folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            pszPath.Length = 0;
            pszPath.Append(folder);
            return string.IsNullOrEmpty(folder) ? 1 : 0;
        }

        /// <summary>
        /// Starts file with parameters in directory ("nil" or empty: none). Returns a value above
        /// 32 on success, as the shell does, else 2.
        /// </summary>
        public static int ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd)
        {
            // Process.Start does not go through MONO_IOMAP: use '/' where the backslash path only
            // exists that way.
            if (Path.DirectorySeparatorChar == '/' && lpFile.Contains("\\") && File.Exists(lpFile.Replace('\\', '/')))
                lpFile = lpFile.Replace('\\', '/');
            ProcessStartInfo info = new ProcessStartInfo(lpFile, lpParameters ?? string.Empty);
            if (!string.IsNullOrEmpty(lpOperation))
                info.Verb = lpOperation;
            if (!string.IsNullOrEmpty(lpDirectory) && lpDirectory != "nil")
                info.WorkingDirectory = lpDirectory;
            try
            {
                Process.Start(info);
                return 33;
            }
            catch (Exception)
            {
                return 2;
            }
        }
    }
}
