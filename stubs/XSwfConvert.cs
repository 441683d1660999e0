// Stand-in for the native converter DLL (XSwfConvert). It cannot encode: when a conversion ends it
// writes blank pictures of the asked size (image2: one per output frame at the output rate; gif:
// one file), or for any other format a text file listing the options it was given. It sends the
// engine's end-of-movie message 1025 to the window it was given when the movie has played to its
// end during a conversion. Under Mono the toolkit uses the same number (WM_USER + 1) for its own
// mouse-enter notice; that one is kept from the window from the time the conversion is set up (also
// after it ends, while the window asks its last questions), so only the engine's 1025 reaches it.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using daltavik.Utility.XSwfPlayerDef;
using daltavik.Utility.XSwfPlayerforWin;

namespace daltavik.Utility
{
    public static class XSwfConvert
    {
        /// <summary>Output settings. Rates are frame_den / frame_num frames per second.</summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct SwfConvertOpts
        {
            public int cbSize;
            public int device;
            [MarshalAs(UnmanagedType.LPWStr)] public string acodec;
            public int audio_bitrate;
            public int audio_channels;
            public int audio_sample_rate;
            public int audio_sample_bits;
            [MarshalAs(UnmanagedType.LPWStr)] public string format;
            public int audio_source;
            [MarshalAs(UnmanagedType.LPWStr)] public string outfile;
            public int aspect_width;
            public int aspect_height;
            public int width;
            public int height;
            public int frame_den;
            public int frame_num;
            [MarshalAs(UnmanagedType.LPWStr)] public string vcodec;
            public int video_bitrate;
            public int video_disable;
        }

        private const int WM_FLASH_END = 1025;
        private static SwfConvertOpts opts;
        private static IntPtr target;
        private static Timer watch;
        private static MouseEnterFilter filter;

        /// <summary>
        /// Sets up a paused player on the params at p for a conversion with the given options;
        /// flashplayer_start_convert starts it. Call on the UI thread. 0 on success.
        /// </summary>
        public static int SwfConvert(IntPtr p, ref SwfConvertOpts options, IntPtr hwnd)
        {
            if (NativeMethods.Open(p) != 0)
                return 1;
            opts = options;
            target = hwnd;
            if (watch == null)
            {
                watch = new Timer();
                watch.Interval = 200;
                watch.Tick += Watch_Tick;
            }
            watch.Start();
            if (filter == null)
            {
                filter = new MouseEnterFilter();
                Application.AddMessageFilter(filter);
            }
            LogFile.Write("convert to " + opts.outfile);
            return 0;
        }

        internal static void StopWatching()
        {
            if (watch != null)
                watch.Stop();
        }

        /// <summary>Drops the toolkit's own message 1025 (Mono's mouse-enter) to the conversion window.</summary>
        private class MouseEnterFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                return m.Msg == WM_FLASH_END && m.HWnd == target;
            }
        }

        /// <summary>
        /// Once the movie has played to its end, sends 1025 to the window's own WndProc (there is
        /// no SendMessage here), as the engine does.
        /// </summary>
        private static void Watch_Tick(object sender, EventArgs e)
        {
            if (!NativeMethods.ConvertAtEnd)
                return;
            watch.Stop();
            Control c = Control.FromHandle(target);
            if (c == null || c.IsDisposed)
                return;
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(Message).MakeByRefType() }, null);
            object[] args = { Message.Create(target, WM_FLASH_END, IntPtr.Zero, IntPtr.Zero) };
            wndProc.Invoke(c, args);
        }

        /// <summary>
        /// Writes the output of a finished conversion of ms milliseconds of a movie playing at the
        /// given rate: pictures at the output rate frame_den / frame_num.
        /// </summary>
        internal static void WriteOutput(int ms, double rate, swfinfo movie)
        {
            int frames = opts.format == "image2"
                ? (int)Math.Floor(ms / 1000.0 * opts.frame_den / Math.Max(1, opts.frame_num)) + 1
                : (int)Math.Min(movie.FrameCount, Math.Floor(ms / 1000.0 * rate) + 1);
            int w = opts.width > 0 ? opts.width : movie.FrameXmax;
            int h = opts.height > 0 ? opts.height : movie.FrameYmax;
            if (opts.format == "image2")
            {
                for (int i = 1; i <= frames; i++)
                    SaveBlank(opts.outfile.Replace("%03d", i.ToString("000")), w, h);
            }
            else if (opts.format == "gif")
            {
                SaveBlank(opts.outfile, w, h);
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Engine stand-in: no video encoder here. Conversion asked for:");
                foreach (FieldInfo f in typeof(SwfConvertOpts).GetFields())
                    sb.AppendLine(f.Name + "=" + f.GetValue(opts));
                sb.AppendLine("converted_frames=" + frames);
                File.WriteAllText(opts.outfile, sb.ToString());
                LogFile.Write("wrote " + opts.outfile);
                return;
            }
            LogFile.Write("wrote " + opts.outfile + " (" + (opts.format == "gif" ? 1 : frames) + " picture(s))");
        }

        private static void SaveBlank(string file, int w, int h)
        {
            ImageFormat format;
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".bmp": format = ImageFormat.Bmp; break;
                case ".jpg":
                case ".jpeg": format = ImageFormat.Jpeg; break;
                case ".gif": format = ImageFormat.Gif; break;
                default: format = ImageFormat.Png; break;
            }
            // Saved through a managed stream, so the program's backslash paths are mapped as for
            // its other files.
            using (Bitmap bmp = new Bitmap(Math.Max(1, w), Math.Max(1, h)))
            using (FileStream fs = new FileStream(file, FileMode.Create))
                bmp.Save(fs, format);
        }
    }
}
