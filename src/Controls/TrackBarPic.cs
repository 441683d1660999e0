using System;
using System.Drawing;
using System.Windows.Forms;

namespace daltavik.Controls
{
    /// <summary>
    /// A slider from MinNum to MaxNum drawn like ProgressBar. Clicking or dragging sets
    /// CurrentValue, as do the arrow keys and the mouse wheel (by SmallChange); each change by the
    /// user raises TrackValueChange.
    /// </summary>
    public class TrackBarPic : Control
    {
        public delegate void _TrackValueChange(int currentValue);

        /// <summary>Raised when the user changes the value.</summary>
        public event _TrackValueChange TrackValueChange;

        private int minNum;
        private int maxNum = 100;
        private int currentValue;
        private Rectangle btnRect;
        private bool isHover;

        public TrackBarPic()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            SmallChange = 1;
        }

        public int MinNum
        {
            get { return minNum; }
            set { minNum = value; Invalidate(); }
        }

        public int MaxNum
        {
            get { return maxNum; }
            set { maxNum = value; Invalidate(); }
        }

        public int CurrentValue
        {
            get { return currentValue; }
            set { currentValue = value; Invalidate(); }
        }

        /// <summary>The step of one arrow key press or wheel notch.</summary>
        public int SmallChange { get; set; }

        /// <summary>True while the user drags the knob.</summary>
        public bool IsMove { get; set; }

        /// <summary>The knob's top offset and size (X is worked out from the value).</summary>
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

        private void SetByUser(int value)
        {
            value = Math.Max(minNum, Math.Min(maxNum, value));
            if (value == currentValue)
                return;
            CurrentValue = value;
            if (TrackValueChange != null)
                TrackValueChange(value);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Focus();
                IsMove = true;
                SetByUser(minNum + (int)PlainPainter.ValueAt(btnRect, Size, e.X, maxNum - minNum));
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (IsMove)
                SetByUser(minNum + (int)PlainPainter.ValueAt(btnRect, Size, e.X, maxNum - minNum));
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

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            SetByUser(currentValue + (e.Delta > 0 ? SmallChange : -SmallChange));
            base.OnMouseWheel(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Down)
                SetByUser(currentValue - SmallChange);
            else if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Up)
                SetByUser(currentValue + SmallChange);
            base.OnKeyDown(e);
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
            Rectangle knob = PlainPainter.Knob(btnRect, Size, (long)currentValue - minNum, (long)maxNum - minNum);
            PlainPainter.DrawBar(e.Graphics, ClientRectangle, knob, Enabled, isHover, IsMove,
                PlanLeft, PlanMid, PlanMidOn, PlanRight, PlanBtnNol, PlanBtnOn, PlanBtnDown);
            base.OnPaint(e);
        }
    }
}
