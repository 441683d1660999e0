namespace daltavik.Controls
{
    /// <summary>
    /// The playback position bar: VideoSecond is the length and CurrentSecond the position (the
    /// program puts frame numbers in both). Clicking or dragging moves the knob there and raises
    /// ScollLactionChange with the new position.
    /// </summary>
    public class ProgressBar : PlanBar
    {
        public delegate void _ScollLactionChange(int currentValue);

        /// <summary>Raised when the user clicks or drags the bar to a position (0..VideoSecond).</summary>
        public event _ScollLactionChange ScollLactionChange;

        private int videoSecond;
        private int currentSecond;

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

        protected override long Position { get { return currentSecond; } }
        protected override long Range { get { return videoSecond; } }

        /// <summary>A press always seeks; a drag only when the position changes.</summary>
        protected override void MoveTo(long position, bool pressed)
        {
            int value = (int)position;
            if (!pressed && value == currentSecond)
                return;
            CurrentSecond = value;
            if (ScollLactionChange != null)
                ScollLactionChange(value);
        }
    }
}
