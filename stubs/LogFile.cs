// Stand-in for the native engine's log-file DLL (LogFile): a text file in the temp folder.
using System;
using System.IO;

namespace daltavik.Utility
{
    public static class LogFile
    {
        private static readonly string path = Path.Combine(Path.GetTempPath(), "daltavik.Engine.log");

        public static class NativeMethods
        {
            /// <summary>Starts a log: appends a start line to the engine's log file.</summary>
            public static void CreateLogFile()
            {
                Write("log started");
            }
        }

        internal static void Write(string line)
        {
            File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + line + Environment.NewLine);
        }
    }
}
