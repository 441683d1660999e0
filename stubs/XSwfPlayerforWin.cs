// Stand-in for the native Flash player DLL (XSwfPlayerforWin): it reads real .swf headers but
// renders nothing. The "player" is a clock that runs at the movie's frame rate; the frame it has
// reached is what get_status reports and what a conversion counts.
using System;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using daltavik.Utility.XSwfPlayerDef;

namespace daltavik.Utility.XSwfPlayerforWin
{
    /// <summary>Playback state written by flashplayer_get_status.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FlashStatus
    {
        public int lFrameNum;
    }

    public static class NativeMethods
    {
        private static bool loaded;
        private static swfinfo movie;
        private static double rate;
        private static double startFrame;
        private static readonly Stopwatch clock = new Stopwatch();
        private static bool converting;
        private static readonly Stopwatch convertClock = new Stopwatch();
        private static IntPtr bitmap;
        private static int bitmapSize;

        /// <summary>Reads the header of the .swf whose UTF-16 path is given. 0 on success.</summary>
        public static int get_swf_info(IntPtr utf16Path, ref swfinfo info)
        {
            return ReadHeader(Marshal.PtrToStringUni(utf16Path), ref info);
        }

        /// <summary>1 for a missing file, 2 for one that is not an FWS/CWS movie.</summary>
        internal static int ReadHeader(string path, ref swfinfo info)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return 1;
            byte[] head = new byte[8];
            byte[] body = new byte[32];
            using (FileStream fs = File.OpenRead(path))
            {
                if (fs.Read(head, 0, 8) < 8 || head[1] != 'W' || head[2] != 'S')
                    return 2;
                Stream s = fs;
                if (head[0] == 'C')
                {
                    fs.ReadByte(); fs.ReadByte(); // zlib header
                    s = new DeflateStream(fs, CompressionMode.Decompress);
                }
                else if (head[0] != 'F')
                    return 2;
                int n = 0, r;
                try
                {
                    while (n < body.Length && (r = s.Read(body, n, body.Length - n)) > 0)
                        n += r;
                }
                catch (InvalidDataException)
                {
                    return 2;
                }
                // RECT: 5 bits giving the field size, then Xmin, Xmax, Ymin, Ymax in twips.
                int nbits = body[0] >> 3;
                int rectBytes = (5 + 4 * nbits + 7) / 8;
                if (n < rectBytes + 4)
                    return 2;
                int[] v = new int[4];
                int bit = 5;
                for (int i = 0; i < 4; i++)
                {
                    int x = 0;
                    for (int b = 0; b < nbits; b++, bit++)
                        x = (x << 1) | ((body[bit >> 3] >> (7 - (bit & 7))) & 1);
                    if (nbits > 0 && (x & (1 << (nbits - 1))) != 0)
                        x -= 1 << nbits;
                    v[i] = x;
                }
                info.Version = head[3];
                info.FrameXmax = (v[1] - v[0]) / 20;
                info.FrameYmax = (v[3] - v[2]) / 20;
                // Frame rate is 8.8 fixed point, little-endian: fraction byte first.
                info.FrameRate = body[rectBytes + 1];
                info.FrameRateRemainder = body[rectBytes] * 10 / 256;
                info.FrameCount = body[rectBytes + 2] | (body[rectBytes + 3] << 8);
            }
            return 0;
        }

        /// <summary>Starts a player at frame 0 from the FLASHPLAYERPARAMS at p. Non-zero when the file cannot be read.</summary>
        public static int flashplayer_new(IntPtr p)
        {
            if (Open(p) != 0)
                return 1;
            clock.Start();
            return 0;
        }

        /// <summary>Sets up a paused player at frame 0 for the movie named in the params.</summary>
        internal static int Open(IntPtr p)
        {
            FLASHPLAYERPARAMS prm = (FLASHPLAYERPARAMS)Marshal.PtrToStructure(p, typeof(FLASHPLAYERPARAMS));
            swfinfo info = new swfinfo();
            if (ReadHeader(prm.file, ref info) != 0)
                return 1;
            LogParams(prm);
            movie = info;
            rate = info.FrameRate + info.FrameRateRemainder / 10.0;
            startFrame = 0;
            clock.Reset();
            converting = false;
            convertClock.Reset();
            loaded = true;
            return 0;
        }

        /// <summary>The stand-in draws nothing: the engine log records what the player was given.</summary>
        private static void LogParams(FLASHPLAYERPARAMS p)
        {
            LogFile.Write(string.Format("player file={0} crop={1},{2} {3}x{4} logo_deal={5} logo_file={6} logo={7},{8} {9}x{10} logo_alpha={11} is_unregistered={12}",
                p.file, p.crop_x, p.crop_y, p.crop_width, p.crop_height, p.logo_deal, p.logo_file, p.logo_x, p.logo_y, p.logo_width, p.logo_height, p.logo_alpha, p.is_unregistered));
        }

        private static double Position()
        {
            return Math.Min(startFrame + clock.Elapsed.TotalSeconds * rate, movie.FrameCount);
        }

        /// <summary>True while a started conversion has played past the last frame.</summary>
        internal static bool ConvertAtEnd
        {
            get { return loaded && converting && Position() >= movie.FrameCount; }
        }

        public static void flashplayer_pause()
        {
            if (!loaded) return;
            startFrame = Position();
            clock.Reset();
            convertClock.Stop();
        }

        public static void flashplayer_resume()
        {
            if (!loaded) return;
            clock.Start();
            if (converting) convertClock.Start();
        }

        public static void flashplayer_goto_frame(int frame)
        {
            if (!loaded) return;
            startFrame = Math.Max(0, Math.Min(frame, movie.FrameCount));
            if (clock.IsRunning) clock.Restart();
        }

        /// <summary>The stand-in draws nothing, so full view and resize change nothing.</summary>
        public static void flashplayer_set_fullview(int full) { }

        public static void flashplayer_resize() { }

        /// <summary>Ends the player; a conversion that was started writes its output now.</summary>
        public static void flashplayer_release()
        {
            if (loaded && converting)
                XSwfConvert.WriteOutput(flashplayer_get_convert_time(), rate, movie);
            XSwfConvert.StopWatching();
            loaded = false;
            converting = false;
            clock.Reset();
            convertClock.Reset();
        }

        /// <summary>Writes a FlashStatus at p with the frame the clock has reached (0 when no player).</summary>
        public static int flashplayer_get_status(ref IntPtr p)
        {
            FlashStatus st = new FlashStatus();
            st.lFrameNum = loaded ? (int)Position() : 0;
            Marshal.StructureToPtr(st, p, false);
            return 0;
        }

        /// <summary>
        /// Hands out a blank (opaque black) 32bpp ARGB frame of the movie's size. The buffer is the
        /// player's: it stays valid and is reused for the next frame of the same size.
        /// </summary>
        public static int flashplayer_get_current_bitmap(ref IntPtr buffer, ref int width, ref int height, ref int stride, ref int format)
        {
            width = Math.Max(1, movie.FrameXmax);
            height = Math.Max(1, movie.FrameYmax);
            stride = width * 4;
            format = (int)PixelFormat.Format32bppArgb;
            int size = stride * height;
            if (bitmap == IntPtr.Zero || bitmapSize != size)
            {
                bitmap = Marshal.AllocHGlobal(size);
                bitmapSize = size;
            }
            int[] row = new int[width];
            for (int i = 0; i < width; i++)
                row[i] = unchecked((int)0xFF000000);
            for (int y = 0; y < height; y++)
                Marshal.Copy(row, 0, bitmap + y * stride, width);
            buffer = bitmap;
            return 0;
        }

        public static void flashplayer_start_convert()
        {
            if (!loaded) return;
            converting = true;
            convertClock.Reset();
            if (clock.IsRunning) convertClock.Start();
        }

        /// <summary>Milliseconds of the movie converted so far (no more than its length).</summary>
        public static int flashplayer_get_convert_time()
        {
            double length = rate > 0 ? movie.FrameCount / rate * 1000 : double.MaxValue;
            return (int)Math.Min(convertClock.ElapsedMilliseconds, length);
        }
    }
}
