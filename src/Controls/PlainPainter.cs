using System;
using System.Drawing;
using System.Windows.Forms;

namespace daltavik.Controls
{
    /// <summary>
    /// The plain drawing the controls fall back on while their art is missing: a button face with
    /// its caption, and a bar (track, filled part, knob) under the bar's pictures.
    /// </summary>
    internal static class PlainPainter
    {
        /// <summary>
        /// A plain button face: raised, pressed while held down, darker in a toggle's "Change"
        /// state, outlined (in the highlight colour while the mouse is on it).
        /// </summary>
        public static void DrawButton(Graphics g, Rectangle r, bool enabled, bool hover, bool down, bool change)
        {
            ControlPaint.DrawButton(g, r, !enabled ? ButtonState.Inactive : down || change ? ButtonState.Pushed : ButtonState.Normal);
            if (change)
            {
                using (Brush brush = new SolidBrush(SystemColors.ControlDark))
                    g.FillRectangle(brush, r.X + 2, r.Y + 2, r.Width - 4, r.Height - 4);
            }
            using (Pen pen = new Pen(hover && enabled ? SystemColors.Highlight : SystemColors.ControlDarkDark))
                g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        /// <summary>Draws text centred on one line in r.</summary>
        public static void DrawCaption(Graphics g, Rectangle r, string text, Font font, Color color)
        {
            using (StringFormat sf = new StringFormat())
            using (Brush brush = new SolidBrush(color))
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                sf.FormatFlags = StringFormatFlags.NoWrap;
                g.DrawString(text, font, brush, new RectangleF(r.X, r.Y, r.Width, r.Height), sf);
            }
        }

        /// <summary>
        /// Draws a ProgressBar or TrackBarPic: a plain track, its filled part and a knob, then the
        /// pictures over them (PlanLeft, PlanMid, PlanMidOn, PlanRight and the knob pictures), so
        /// the bar shows when the pictures are missing or blank.
        /// </summary>
        public static void DrawBar(Graphics g, Rectangle client, Rectangle knob, bool enabled, bool hover, bool down,
            Bitmap planLeft, Bitmap planMid, Bitmap planMidOn, Bitmap planRight,
            Bitmap planBtnNol, Bitmap planBtnOn, Bitmap planBtnDown)
        {
            if (client.Width <= 0 || client.Height <= 0)
                return;
            int trackHeight = Math.Max(4, client.Height / 3);
            Rectangle track = new Rectangle(client.X, client.Y + (client.Height - trackHeight) / 2, client.Width - 1, trackHeight - 1);
            int filledTo = knob.X + knob.Width / 2;
            using (Brush back = new SolidBrush(Color.FromArgb(215, 215, 215)))
                g.FillRectangle(back, track);
            using (Brush fill = new SolidBrush(enabled ? Color.SteelBlue : Color.DarkGray))
                g.FillRectangle(fill, track.X, track.Y, Math.Max(0, filledTo - track.X), track.Height + 1);
            g.DrawRectangle(Pens.Gray, track);

            int leftWidth = planLeft != null ? planLeft.Width : 0;
            int rightWidth = planRight != null ? planRight.Width : 0;
            if (planMid != null)
                g.DrawImage(planMid, leftWidth, 0, Math.Max(0, client.Width - leftWidth - rightWidth), client.Height);
            if (planMidOn != null && filledTo > leftWidth)
                g.DrawImage(planMidOn, leftWidth, 0, filledTo - leftWidth, client.Height);
            if (planLeft != null)
                g.DrawImage(planLeft, 0, 0, leftWidth, client.Height);
            if (planRight != null)
                g.DrawImage(planRight, client.Width - rightWidth, 0, rightWidth, client.Height);

            ControlPaint.DrawButton(g, knob, !enabled ? ButtonState.Inactive : down ? ButtonState.Pushed : ButtonState.Normal);
            if (hover && enabled && !down)
                ControlPaint.DrawBorder(g, knob, SystemColors.Highlight, ButtonBorderStyle.Solid);
            Bitmap knobImage = down && planBtnDown != null ? planBtnDown : hover && planBtnOn != null ? planBtnOn : planBtnNol;
            if (knobImage != null)
                g.DrawImage(knobImage, knob);
        }

        /// <summary>The knob rectangle: BtnRect's Y and size (the bar's height when unset), X at pos of range.</summary>
        public static Rectangle Knob(Rectangle btnRect, Size size, long pos, long range)
        {
            int w = btnRect.Width > 0 ? btnRect.Width : size.Height;
            int h = btnRect.Height > 0 ? btnRect.Height : size.Height;
            int travel = Math.Max(0, size.Width - w);
            if (pos < 0) pos = 0;
            if (pos > range) pos = range;
            int x = range > 0 ? (int)(pos * travel / range) : 0;
            return new Rectangle(x, btnRect.Y, w, h);
        }

        /// <summary>The position in 0..range for the knob's centre at x.</summary>
        public static long ValueAt(Rectangle btnRect, Size size, int x, long range)
        {
            int w = btnRect.Width > 0 ? btnRect.Width : size.Height;
            int travel = size.Width - w;
            if (travel <= 0 || range <= 0)
                return 0;
            long v = (long)Math.Round((double)(x - w / 2) * range / travel);
            return Math.Max(0, Math.Min(range, v));
        }
    }
}
