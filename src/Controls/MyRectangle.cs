using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace daltavik.Controls
{
    /// <summary>
    /// A selection box drawn over a picture (the crop area and the watermark box of the Crop form).
    /// CheckMouseLocation works out from the mouse what a drag would do: a corner or an edge resizes,
    /// the inside moves. While the left button is up it only sets MyCursor and the MouseOn... flags;
    /// while it is held, the part grabbed at the press turns on ChangeSizeMode or MoveMode, which the
    /// form acts on (moving itself, resizing through ChangeSizeRadio).
    /// </summary>
    public class MyRectangle
    {
        /// <summary>How near (in pixels) to an edge or corner the mouse grabs it.</summary>
        private const int Grip = 4;
        /// <summary>Side of the square handles drawn on the corners.</summary>
        private const int HandleSize = 6;

        private enum Part { None, Inside, Left, Right, Top, Bottom, LeftTop, RightTop, LeftBottom, RightBottom }

        private Part part = Part.None;

        public MyRectangle()
        {
            MyCursor = Cursors.Default;
        }

        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }

        public Rectangle Rect
        {
            get { return new Rectangle(X, Y, Width, Height); }
        }

        /// <summary>Cursor for the part under the mouse: SizeNWSE, SizeNESW, SizeWE, SizeNS, SizeAll or Default.</summary>
        public Cursor MyCursor { get; private set; }

        /// <summary>Resizing never makes the box narrower or lower than these.</summary>
        public int MinWidth { get; set; }
        public int MinHeight { get; set; }

        /// <summary>Where the mouse went down to start a new box.</summary>
        public int DownPointX { get; set; }
        public int DownPointY { get; set; }

        /// <summary>When set, resizing keeps Width / Height equal to RadioScaling.</summary>
        public bool IsRadioPaint { get; set; }
        public double RadioScaling { get; set; }

        /// <summary>The left button is held on the inside of the box.</summary>
        public bool MoveMode { get; private set; }
        /// <summary>The left button is held on a corner or an edge.</summary>
        public bool ChangeSizeMode { get; private set; }

        public bool MouseOnLeftTop { get { return part == Part.LeftTop; } }
        public bool MouseOnLeftBottom { get { return part == Part.LeftBottom; } }
        public bool MouseOnRightTop { get { return part == Part.RightTop; } }
        public bool MouseOnRightBottom { get { return part == Part.RightBottom; } }

        public void Initialize(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public bool Contains(int x, int y)
        {
            return Rect.Contains(x, y);
        }

        /// <summary>Clears the modes and the grabbed part.</summary>
        public void setAllModeFalse()
        {
            part = Part.None;
            MoveMode = false;
            ChangeSizeMode = false;
            MyCursor = Cursors.Default;
        }

        /// <summary>The crop box: a solid outline with corner handles.</summary>
        public void Draw(PaintEventArgs e, Color color)
        {
            DrawBox(e.Graphics, color, DashStyle.Solid);
        }

        /// <summary>The watermark box: a dashed outline with corner handles.</summary>
        public void DrawLittle(PaintEventArgs e, Color color)
        {
            DrawBox(e.Graphics, color, DashStyle.Dash);
        }

        private void DrawBox(Graphics g, Color color, DashStyle style)
        {
            if (Width <= 0 || Height <= 0)
                return;
            using (Pen pen = new Pen(color))
            {
                pen.DashStyle = style;
                g.DrawRectangle(pen, X, Y, Width, Height);
            }
            using (Brush brush = new SolidBrush(color))
            {
                foreach (Point p in new[] { new Point(X, Y), new Point(X + Width, Y), new Point(X, Y + Height), new Point(X + Width, Y + Height) })
                {
                    Rectangle handle = new Rectangle(p.X - HandleSize / 2, p.Y - HandleSize / 2, HandleSize, HandleSize);
                    g.FillRectangle(brush, handle);
                    g.DrawRectangle(Pens.White, handle);
                }
            }
        }

        /// <summary>
        /// With no button held, finds the part of the box under the mouse and sets MyCursor; with
        /// the left button held, keeps the part grabbed at the press and turns on MoveMode or
        /// ChangeSizeMode for it.
        /// </summary>
        public void CheckMouseLocation(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                part = PartAt(e.X, e.Y);
                MoveMode = false;
                ChangeSizeMode = false;
            }
            else
            {
                MoveMode = part == Part.Inside;
                ChangeSizeMode = part != Part.None && part != Part.Inside;
            }
            switch (part)
            {
                case Part.LeftTop:
                case Part.RightBottom:
                    MyCursor = Cursors.SizeNWSE;
                    break;
                case Part.RightTop:
                case Part.LeftBottom:
                    MyCursor = Cursors.SizeNESW;
                    break;
                case Part.Left:
                case Part.Right:
                    MyCursor = Cursors.SizeWE;
                    break;
                case Part.Top:
                case Part.Bottom:
                    MyCursor = Cursors.SizeNS;
                    break;
                case Part.Inside:
                    MyCursor = Cursors.SizeAll;
                    break;
                default:
                    MyCursor = Cursors.Default;
                    break;
            }
        }

        private Part PartAt(int x, int y)
        {
            if (Width <= 0 || Height <= 0)
                return Part.None;
            int right = X + Width;
            int bottom = Y + Height;
            bool nearLeft = Math.Abs(x - X) <= Grip;
            bool nearRight = Math.Abs(x - right) <= Grip;
            bool nearTop = Math.Abs(y - Y) <= Grip;
            bool nearBottom = Math.Abs(y - bottom) <= Grip;
            bool withinX = x >= X - Grip && x <= right + Grip;
            bool withinY = y >= Y - Grip && y <= bottom + Grip;
            if (nearLeft && nearTop) return Part.LeftTop;
            if (nearRight && nearTop) return Part.RightTop;
            if (nearLeft && nearBottom) return Part.LeftBottom;
            if (nearRight && nearBottom) return Part.RightBottom;
            if (nearLeft && withinY) return Part.Left;
            if (nearRight && withinY) return Part.Right;
            if (nearTop && withinX) return Part.Top;
            if (nearBottom && withinX) return Part.Bottom;
            if (Rect.Contains(x, y)) return Part.Inside;
            return Part.None;
        }

        /// <summary>
        /// Resizes the grabbed corner or edge to the mouse, inside bounds, never below
        /// MinWidth x MinHeight, keeping RadioScaling when IsRadioPaint is set. The opposite side
        /// stays where it is.
        /// </summary>
        public void ChangeSizeRadio(MouseEventArgs e, Rectangle bounds)
        {
            bool left = part == Part.Left || part == Part.LeftTop || part == Part.LeftBottom;
            bool right = part == Part.Right || part == Part.RightTop || part == Part.RightBottom;
            bool top = part == Part.Top || part == Part.LeftTop || part == Part.RightTop;
            bool bottom = part == Part.Bottom || part == Part.LeftBottom || part == Part.RightBottom;
            if (!left && !right && !top && !bottom)
                return;
            int mx = Math.Max(bounds.Left, Math.Min(bounds.Right, e.X));
            int my = Math.Max(bounds.Top, Math.Min(bounds.Bottom, e.Y));
            int r = X + Width;
            int b = Y + Height;
            int minW = Math.Max(1, MinWidth);
            int minH = Math.Max(1, MinHeight);
            // Room from the fixed side to the bounds.
            int maxW = left ? r - bounds.Left : bounds.Right - X;
            int maxH = top ? b - bounds.Top : bounds.Bottom - Y;

            int w = left ? r - mx : right ? mx - X : Width;
            int h = top ? b - my : bottom ? my - Y : Height;
            if (IsRadioPaint && RadioScaling > 0)
            {
                double ratio = RadioScaling;
                // An edge on top or bottom drives the height, anything else the width.
                double dw = (left || right) ? w : h * ratio;
                dw = Math.Min(dw, Math.Min(maxW, maxH * ratio));
                dw = Math.Max(dw, Math.Max(minW, minH * ratio));
                w = (int)Math.Round(dw);
                h = (int)Math.Round(dw / ratio);
            }
            else
            {
                w = Math.Max(minW, Math.Min(maxW, w));
                h = Math.Max(minH, Math.Min(maxH, h));
            }
            X = left ? r - w : X;
            Y = top ? b - h : Y;
            Width = w;
            Height = h;
        }

        /// <summary>
        /// Resizes the box like ChangeSizeRadio when it is drawn inside box (mouse in box's
        /// coordinates), bounded by the client area of box's parent.
        /// </summary>
        public void ChangeLittleSize(MouseEventArgs e, Control box)
        {
            Rectangle bounds = box.Parent == null
                ? new Rectangle(0, 0, box.Width, box.Height)
                : new Rectangle(-box.Left, -box.Top, box.Parent.ClientSize.Width, box.Parent.ClientSize.Height);
            ChangeSizeRadio(e, bounds);
        }
    }
}
