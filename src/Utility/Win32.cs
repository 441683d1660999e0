/*
 * Holds the window hit-test codes and helpers that split a 32-bit message value into its two
 * signed 16-bit halves.
 */
namespace daltavik.Utility
{
    public static class Win32
    {
        /// <summary>Hit-test codes (WM_NCHITTEST results).</summary>
        public enum HitTest
        {
            Caption = 2,
            Left = 10,
            Right = 11,
            Top = 12,
            TopLeft = 13,
            TopRight = 14,
            Bottom = 15,
            BottomLeft = 16,
            BottomRight = 17
        }

        /// <summary>Low 16 bits, signed.</summary>
        public static int LOWORD(int value)
        {
            // The cast to short sign-extends, so 0xFFFF comes back as -1 and negative coordinates
            // keep their sign.
            return (short)(value & 0xFFFF);
        }

        /// <summary>High 16 bits, signed.</summary>
        public static int HIWORD(int value)
        {
            return (short)((value >> 16) & 0xFFFF);
        }
    }
}
