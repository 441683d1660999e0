using System;

namespace daltavik.Controls
{
    /// <summary>
    /// A slider from MinNum to MaxNum drawn like ProgressBar. Clicking or dragging sets
    /// CurrentValue; each change by the user raises TrackValueChange.
    /// </summary>
    public class TrackBarPic : PlanBar
    {
        public delegate void _TrackValueChange(int currentValue);

        /// <summary>Raised when the user changes the value.</summary>
        public event _TrackValueChange TrackValueChange;

        private int minNum;
        private int maxNum = 100;
        private int currentValue;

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

        public int SmallChange { get; set; }

        protected override long Position { get { return (long)currentValue - minNum; } }
        protected override long Range { get { return (long)maxNum - minNum; } }

        protected override void MoveTo(long position, bool pressed)
        {
            SetByUser(minNum + (int)position);
        }

        private void SetByUser(int value)
        {
            value = Math.Max(minNum, Math.Min(maxNum, value));
            if (value == currentValue)
                return;
            CurrentValue = value;
            if (TrackValueChange != null)
                TrackValueChange(value);
        }
    }
}
