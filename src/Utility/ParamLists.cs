using System;
using System.Collections.Generic;
using System.Drawing;
using daltavik.Utility.XSwfPlayerDef;

namespace daltavik.Utility
{
    /// <summary>
    /// Settings shared by all forms of the program: the loaded movie, the crop and watermark
    /// choices, the output profile and the licence state.
    /// </summary>
    public static class ParamLists
    {
        /// <summary>Registry path (under HKEY_CURRENT_USER) of the registration values.</summary>
        public const string KeyPath = "Software\\Obtarex\\SWF Converter";
        public const string KeyName_Regname = "RegName";
        public const string KeyName_License = "LicenseCode";
        /// <summary>MD5 of "Obtarex".</summary>
        public const string RegistCompanyMD5 = "af3be3cd2113c2056deb819ac0e4e01f";
        /// <summary>MD5 of "Obtarex SWF Converter".</summary>
        public const string RegistProductNameMD5 = "d2ef518e2dd1a7729d1249507123a95e";
        /// <summary>Tag appended to the web addresses the program opens.</summary>
        public const string LinkID = "swfconverter";

        // Program and licence
        public static string Version = "1.0";
        public static string CreateTime = string.Empty;
        public static string VersionType = "Trial";
        public static string ProductType = "Pro";
        /// <summary>0 registered, 1 unregistered (trial).</summary>
        public static int IsRegist = 1;

        // Folders
        public static string ConvertPath = string.Empty;
        public static string DownLoadFilePath = string.Empty;

        // The loaded movie
        public static bool IsFlash = false;
        public static string FlashFileName = string.Empty;
        public static string FlashName = string.Empty;
        public static FLASHPLAYERPARAMS flashplayerParams;
        public static swfinfo swfInfo;
        public static IntPtr flashPtr = IntPtr.Zero;

        // Crop area, in movie pixels
        public static int CropAreaX;
        public static int CropAreaY;
        public static int CropAreaWidth;
        public static int CropAreaHeight;

        // Image watermark, in movie pixels
        public static string ImageWaterMarkPath;
        public static int ImageWaterMarkX;
        public static int ImageWaterMarkY;
        public static int ImageWaterMarkWidth;
        public static int ImageWaterMarkHeight;
        /// <summary>Opacity of the watermark, 0 to 1.</summary>
        public static float ImageWaterMarkTrans = 1;
        /// <summary>Colour that replaces the pure green of a watermark image.</summary>
        public static Color ImageWaterMarkBack = Color.Transparent;

        // Video / audio output
        public static int device;
        public static string Format = string.Empty;
        public static string ExtName = string.Empty;
        public static int videodisable;
        /// <summary>0 no sound, 1 record the movie's sound.</summary>
        public static int audio_source = 1;
        public static string VideoEncoder = "mpeg4";
        /// <summary>"WxH".</summary>
        public static string VideoResolution = "320x240";
        public static string VideoFrameRate = "25";
        public static string VideoBitRate = "768";
        public static string AudioEncoder = "mp3";
        public static string AudioSampleRate = "44100";
        public static string AudioChannel = "2";
        public static string AudioBitRate = "128";

        // Picture output
        public static bool isPicture = false;
        public static string PicFormat = "bmp";
        /// <summary>Frames per second times 1000, e.g. "1000".</summary>
        public static string PicFrameRate = "1000";
        public static int PicWidth;
        public static int PicHeight;

        private static Dictionary<string, Icon> extractedIcons = new Dictionary<string, Icon>();

        /// <summary>
        /// Icon handle of the given file, for Icon.FromHandle (the application icon when the file
        /// has none). The icon is kept so its handle stays valid.
        /// </summary>
        public static IntPtr ExtractIcon(int hInst, string file, int index)
        {
            try
            {
                Icon icon;
                if (!extractedIcons.TryGetValue(file, out icon))
                {
                    icon = Icon.ExtractAssociatedIcon(file);
                    extractedIcons[file] = icon;
                }
                if (icon != null)
                    return icon.Handle;
            }
            catch (Exception)
            {
            }
            return SystemIcons.Application.Handle;
        }

        /// <summary>Seconds as "hh:mm:ss".</summary>
        public static string returnFullTimes(int seconds)
        {
            return string.Format("{0:00}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
        }
    }
}
