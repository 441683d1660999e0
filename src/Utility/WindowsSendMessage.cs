using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace daltavik.Utility
{
    /// <summary>
    /// Finding a window by its title and sending it WM_COPYDATA, done among the forms of this
    /// process (no user32 here).
    /// </summary>
    public static class WindowsSendMessage
    {
        public const int WM_COPYDATA = 0x4A;

        /// <summary>What a right click hit: sent to the skin editor window.</summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct TAGWINDOWSMESSAGE
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string ControlName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string ControlType;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string FormName;
            public IntPtr FormHandle;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        /// <summary>Handle of the open form whose Text is windowName, IntPtr.Zero when none.</summary>
        public static IntPtr FindWindow(string className, string windowName)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Text == windowName)
                    return form.Handle;
            }
            return IntPtr.Zero;
        }

        /// <summary>Delivers WM_COPYDATA with data and code dwData to the form hwnd; nothing when hwnd is zero.</summary>
        public static void SendCopyData(IntPtr hwnd, int dwData, byte[] data)
        {
            if (hwnd == IntPtr.Zero)
                return;
            Control target = Control.FromHandle(hwnd);
            if (target == null)
                return;
            COPYDATASTRUCT cds = new COPYDATASTRUCT();
            cds.dwData = new IntPtr(dwData);
            cds.cbData = data.Length;
            cds.lpData = Marshal.AllocHGlobal(data.Length);
            Marshal.Copy(data, 0, cds.lpData, data.Length);
            IntPtr cdsPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(COPYDATASTRUCT)));
            try
            {
                Marshal.StructureToPtr(cds, cdsPtr, false);
                Message m = Message.Create(hwnd, WM_COPYDATA, IntPtr.Zero, cdsPtr);
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                wndProc.Invoke(target, new object[] { m });
            }
            finally
            {
                Marshal.FreeHGlobal(cdsPtr);
                Marshal.FreeHGlobal(cds.lpData);
            }
        }
    }
}
