using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace daltavik.Controls
{
    /// <summary>
    /// A small skinned button with two image sets: MouNormal, MouMouseOn, MouMouseDown, MouDisabled
    /// for the Normal state and their ...Change twins for ButtonState "Change". It draws Caption
    /// centred; with no image for the current state it draws a plain button face (pressed while
    /// held down or in the "Change" state).
    /// </summary>
    public class ButtonControl : Control
    {
        private string caption;
        private bool isHover;
        private bool isDown;

        public ButtonControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>"Normal" (or null) uses the Mou... images, "Change" the Mou...Change images.</summary>
        [DefaultValue(null)]
        public string ButtonState { get; set; }

        /// <summary>The text drawn centred on the button.</summary>
        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                Invalidate();
            }
        }

        public bool LabHint { get; set; }

        public Image MouNormal { get; set; }
        public Image MouMouseOn { get; set; }
        public Image MouMouseDown { get; set; }
        public Image MouDisabled { get; set; }
        public Image MouNormalChange { get; set; }
        public Image MouMouseOnChange { get; set; }
        public Image MouMouseDownChange { get; set; }
        public Image MouDisabledChange { get; set; }

        /// <summary>The image for the current ButtonState, mouse and Enabled state, or null.</summary>
        private Image CurrentImage()
        {
            bool change = ButtonState == "Change";
            Image normal = change ? MouNormalChange : MouNormal;
            Image img;
            if (!Enabled)
                img = change ? MouDisabledChange : MouDisabled;
            else if (isDown)
                img = change ? MouMouseDownChange : MouMouseDown;
            else if (isHover)
                img = change ? MouMouseOnChange : MouMouseOn;
            else
                img = null;
            return img ?? normal;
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
            isDown = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDown = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDown = false;
                Invalidate();
            }
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            isDown = false;
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0)
                return;
            Image img = CurrentImage();
            if (img == null)
                PlainPainter.DrawButton(e.Graphics, r, Enabled, isHover, isDown, ButtonState == "Change");
            else
                e.Graphics.DrawImage(img, r);
            if (!string.IsNullOrEmpty(caption))
                PlainPainter.DrawCaption(e.Graphics, r, caption, Font,
                    !Enabled ? SystemColors.GrayText : img == null ? SystemColors.ControlText : ForeColor);
            base.OnPaint(e);
        }
    }
}
