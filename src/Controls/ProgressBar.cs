using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace daltavik.Controls
{
    /// <summary>
    /// The playback position bar: VideoSecond is the length and CurrentSecond the position (the
    /// program puts frame numbers in both). Clicking or dragging moves the knob there and raises
    /// ScollLactionChange with the new position.
    /// </summary>
    public class ProgressBar : Control
    {
        public delegate void _ScollLactionChange(int currentValue);

        /// <summary>Raised when the user clicks or drags the bar to a position (0..VideoSecond).</summary>
        public event _ScollLactionChange ScollLactionChange;

        private int videoSecond;
        private int currentSecond;
        private Rectangle btnRect;
        private bool isHover;

        public ProgressBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>The length of the bar's range.</summary>
        public int VideoSecond
        {
            get { return videoSecond; }
            set { videoSecond = value; Invalidate(); }
        }

        /// <summary>The knob's position in 0..VideoSecond.</summary>
        public int CurrentSecond
        {
            get { return currentSecond; }
            set { currentSecond = value; Invalidate(); }
        }

        /// <summary>True while the user drags the knob.</summary>
        public bool IsMove { get; set; }

        /// <summary>The knob's top offset and size (X is worked out from the position).</summary>
        public Rectangle BtnRect
        {
            get { return btnRect; }
            set { btnRect = value; Invalidate(); }
        }

        public Bitmap PlanLeft { get; set; }
        public Bitmap PlanMid { get; set; }
        public Bitmap PlanMidOn { get; set; }
        public Bitmap PlanRight { get; set; }
        public Bitmap PlanBtnNol { get; set; }
        public Bitmap PlanBtnOn { get; set; }
        public Bitmap PlanBtnDown { get; set; }

        private void MoveTo(int x, bool always)
        {
            int value = (int)PlainPainter.ValueAt(btnRect, Size, x, videoSecond);
            if (!always && value == currentSecond)
                return;
            CurrentSecond = value;
            if (ScollLactionChange != null)
                ScollLactionChange(value);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsMove = true;
                MoveTo(e.X, true);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (IsMove)
                MoveTo(e.X, false);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsMove = false;
                Invalidate();
            }
            base.OnMouseUp(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            isHover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            isHover = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle knob = PlainPainter.Knob(btnRect, Size, currentSecond, videoSecond);
            PlainPainter.DrawBar(e.Graphics, ClientRectangle, knob, Enabled, isHover, IsMove,
                PlanLeft, PlanMid, PlanMidOn, PlanRight, PlanBtnNol, PlanBtnOn, PlanBtnDown);
            base.OnPaint(e);
        }
    }
}
