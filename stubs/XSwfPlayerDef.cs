// Stand-in for the interface types of the native Flash player DLL (XSwfPlayer): the player
// settings and the movie header, laid out as the DLL expects them.
using System;
using System.Runtime.InteropServices;

namespace daltavik.Utility.XSwfPlayerDef
{
    /// <summary>Header data of a .swf movie, filled by get_swf_info.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct swfinfo
    {
        public int Version;
        /// <summary>Frame width in pixels.</summary>
        public int FrameXmax;
        /// <summary>Frame height in pixels.</summary>
        public int FrameYmax;
        /// <summary>Whole part of the frame rate.</summary>
        public int FrameRate;
        /// <summary>Tenths of the frame rate (12.5 fps gives 12 and 5).</summary>
        public int FrameRateRemainder;
        public int FrameCount;
    }

    /// <summary>
    /// Player settings handed to flashplayer_new and SwfConvert in unmanaged memory. The paths are
    /// inline character arrays, so StructureToPtr(..., true) on fresh memory frees nothing.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct FLASHPLAYERPARAMS
    {
        public uint cbSize;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string file;
        public swfinfo objInfo;
        public IntPtr hwndParent;
        public int is_unregistered;
        public int logo_deal;
        public int logo_alpha;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string logo_file;
        public int logo_x;
        public int logo_y;
        public int logo_width;
        public int logo_height;
        public int crop_x;
        public int crop_y;
        public int crop_width;
        public int crop_height;
    }
}
