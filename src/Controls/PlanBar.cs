using System.Drawing;
using System.Windows.Forms;

namespace daltavik.Controls
{
    /// <summary>
    /// What ProgressBar and TrackBarPic share: a track with a knob at Position in 0..Range, drawn
    /// from the Plan images (or plainly without them), moved by clicking and dragging.
    /// </summary>
    public abstract class PlanBar : Control
    {
        private Rectangle btnRect;
        private bool isHover;

        protected PlanBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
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

        protected abstract long Position { get; }
        protected abstract long Range { get; }

        /// <summary>Moves the knob to a position the user chose; pressed is true on the mouse press.</summary>
        protected abstract void MoveTo(long position, bool pressed);

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsMove = true;
                MoveTo(PlainPainter.ValueAt(btnRect, Size, e.X, Range), true);
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (IsMove)
                MoveTo(PlainPainter.ValueAt(btnRect, Size, e.X, Range), false);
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

        protected override void OnMouseEnter(System.EventArgs e)
        {
            isHover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            isHover = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle knob = PlainPainter.Knob(btnRect, Size, Position, Range);
            PlainPainter.DrawBar(e.Graphics, ClientRectangle, knob, Enabled, isHover, IsMove,
                PlanLeft, PlanMid, PlanMidOn, PlanRight, PlanBtnNol, PlanBtnOn, PlanBtnDown);
            base.OnPaint(e);
        }
    }
}
