using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace daltavik.Controls
{
    /// <summary>
    /// A picture box that acts as a button: it shows NormalImage, HoverImage, DownImage, UpImage or
    /// DisabledImage as the mouse and Enabled change, and draws its Text centred over the picture.
    /// With no picture at all it draws a plain button face (pressed while held down or in the
    /// "Change" state of a toggle), so it stays visible and usable.
    /// PictureBox already implements ISupportInitialize, which the designer code calls.
    /// </summary>
    public class ImageButton : PictureBox
    {
        private Image normalImage;
        private Image hoverImage;
        private Image downImage;
        private Image upImage;
        private Image disabledImage;
        private bool isHover;
        private bool isDown;
        private bool isUp;

        public ImageButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>"Normal" (or null) and "Change": the state of a toggle button, read by the skin engine.</summary>
        [DefaultValue(null)]
        public string ButtonState { get; set; }

        /// <summary>When not None, a click sets it on the modal form that holds the button.</summary>
        [DefaultValue(DialogResult.None)]
        public DialogResult DialogResult { get; set; }

        public Image NormalImage { get { return normalImage; } set { normalImage = value; ShowStateImage(); } }
        public Image HoverImage { get { return hoverImage; } set { hoverImage = value; ShowStateImage(); } }
        public Image DownImage { get { return downImage; } set { downImage = value; ShowStateImage(); } }
        public Image UpImage { get { return upImage; } set { upImage = value; ShowStateImage(); } }
        public Image DisabledImage { get { return disabledImage; } set { disabledImage = value; ShowStateImage(); } }

        /// <summary>The caption drawn centred on the button.</summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        /// <summary>Puts the image for the current mouse and Enabled state into Image.</summary>
        private void ShowStateImage()
        {
            Image img;
            if (!Enabled)
                img = disabledImage;
            else if (isDown)
                img = downImage;
            else if (isUp)
                img = upImage ?? hoverImage;
            else if (isHover)
                img = hoverImage;
            else
                img = null;
            Image = img ?? normalImage;
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            isHover = true;
            ShowStateImage();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            isHover = false;
            isDown = false;
            isUp = false;
            ShowStateImage();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDown = true;
                isUp = false;
                ShowStateImage();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDown = false;
                isUp = isHover;
                ShowStateImage();
            }
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            isDown = false;
            ShowStateImage();
            base.OnEnabledChanged(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // A right click belongs to the skin editor, not to the button's action.
            MouseEventArgs me = e as MouseEventArgs;
            if (me != null && me.Button != MouseButtons.Left)
                return;
            Form form = FindForm();
            if (DialogResult != DialogResult.None && form != null && form.Modal)
                form.DialogResult = DialogResult;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            Rectangle r = ClientRectangle;
            bool plain = Image == null;
            if (plain && r.Width > 0 && r.Height > 0)
                PlainPainter.DrawButton(pe.Graphics, r, Enabled, isHover, isDown, ButtonState == "Change");
            base.OnPaint(pe);
            if (!string.IsNullOrEmpty(Text))
                PlainPainter.DrawCaption(pe.Graphics, r, Text, Font,
                    !Enabled ? SystemColors.GrayText : plain ? SystemColors.ControlText : ForeColor);
        }
    }
}
