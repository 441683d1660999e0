/*
 * Side panel beside the main window. SWFConverter owns one (objFlashMsg), shows it when a
 * conversion ends, wires Split_Btn.Click and Split_timer.Tick to its own handlers and slides the
 * form 32 pixels per tick while PanelMsg's width changes by the same amount: while its IsFold is
 * true the form sits at FlashPoint with PanelMsg at full width; the slide moves it 192 pixels right
 * and narrows PanelMsg by 192, and back. The form follows PanelMsg's width, so moved right it is a
 * narrow tab with Split_Btn just beyond the main window's right edge.
 */
namespace daltavik.client
{
    using daltavik.Controls;
    using daltavik.Utility;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Borderless panel window with no taskbar entry and no caption drag: its place is set by the
    /// main window.
    /// </summary>
    public class FlashMsg : SkinDialog
    {
        /// <summary>
        /// SWFConverter's FlashPoint: the client point of the main window where this form sits
        /// while the main window's IsFold is true; otherwise it sits 192 pixels further right.
        /// </summary>
        private static readonly Point FlashPoint = new Point(417, 81);

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The content; the main window's Split_timer_Tick changes its width.
        /// </summary>
        public Panel PanelMsg;
        /// <summary>
        /// Fold/unfold toggle; its ButtonState (null at start) is switched by the main window.
        /// </summary>
        public ImageButton Split_Btn;
        /// <summary>
        /// Slide timer, started by the main window's Split_Btn_Click.
        /// </summary>
        public Timer Split_timer;
        private Label OutPath_Lable;
        private Label OutPathValue_Lable;
        /// <summary>
        /// Where the form stood before its last move or resize, on screen.
        /// </summary>
        private Rectangle lastBounds;

        /// <summary>
        /// No caption drag: the form is placed by the main window.
        /// </summary>
        protected override bool HasCaption
        {
            get { return false; }
        }

        public FlashMsg()
        {
            this.InitializeComponent();
            foreach (Control c in this.Controls)
            {
                c.MouseDown += new MouseEventHandler(this.c_MouseDown);
                foreach (Control child in c.Controls)
                {
                    child.MouseDown += new MouseEventHandler(this.c_MouseDown);
                }
            }
            this.MouseDown += new MouseEventHandler(this.From_MouseDown);
            // Subscribed before the main window's handler, so the form stands on its exact start
            // point when the slide begins.
            this.Split_Btn.Click += new EventHandler(this.Split_Btn_Click);
            this.ApplyLang();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Split_timer = new System.Windows.Forms.Timer(this.components);
            this.PanelMsg = new System.Windows.Forms.Panel();
            this.OutPath_Lable = new System.Windows.Forms.Label();
            this.OutPathValue_Lable = new System.Windows.Forms.Label();
            this.Split_Btn = new daltavik.Controls.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.Split_Btn)).BeginInit();
            this.PanelMsg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Split_timer
            // 
            this.Split_timer.Interval = 30;
            // 
            // Split_Btn
            // 
            this.Split_Btn.ButtonState = null;
            this.Split_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Split_Btn.Location = new System.Drawing.Point(0, 0);
            this.Split_Btn.Name = "Split_Btn";
            this.Split_Btn.Size = new System.Drawing.Size(16, 300);
            this.Split_Btn.TabStop = false;
            this.Split_Btn.Text = "\u00bb";
            // 
            // OutPath_Lable
            // 
            this.OutPath_Lable.BackColor = System.Drawing.Color.Transparent;
            this.OutPath_Lable.Location = new System.Drawing.Point(8, 12);
            this.OutPath_Lable.Name = "OutPath_Lable";
            this.OutPath_Lable.Size = new System.Drawing.Size(184, 18);
            this.OutPath_Lable.Text = "Output folder:";
            // 
            // OutPathValue_Lable
            // 
            this.OutPathValue_Lable.BackColor = System.Drawing.Color.Transparent;
            this.OutPathValue_Lable.Location = new System.Drawing.Point(8, 34);
            this.OutPathValue_Lable.Name = "OutPathValue_Lable";
            this.OutPathValue_Lable.Size = new System.Drawing.Size(184, 120);
            // 
            // PanelMsg
            // 
            this.PanelMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelMsg.Controls.Add(this.OutPath_Lable);
            this.PanelMsg.Controls.Add(this.OutPathValue_Lable);
            this.PanelMsg.Location = new System.Drawing.Point(16, 0);
            this.PanelMsg.Name = "PanelMsg";
            this.PanelMsg.Size = new System.Drawing.Size(200, 300);
            this.PanelMsg.SizeChanged += new System.EventHandler(this.PanelMsg_SizeChanged);
            // 
            // FlashMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(216, 300);
            this.Controls.Add(this.Split_Btn);
            this.Controls.Add(this.PanelMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FlashMsg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FlashMsg";
            this.VisibleChanged += new System.EventHandler(this.FlashMsg_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.Split_Btn)).EndInit();
            this.PanelMsg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The form keeps its right edge: it is as wide as Split_Btn plus PanelMsg.
        /// </summary>
        private void PanelMsg_SizeChanged(object sender, EventArgs e)
        {
            this.Width = this.PanelMsg.Right;
        }

        /// <summary>
        /// Shown when a conversion ends: the output folder is refreshed and the form stands beside
        /// the main window.
        /// </summary>
        private void FlashMsg_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.OutPathValue_Lable.Text = ParamLists.ConvertPath;
                this.SnapToMain();
            }
        }

        private void Split_Btn_Click(object sender, EventArgs e)
        {
            this.SnapToMain();
        }

        /// <summary>
        /// The main window does not repaint what this form uncovers as it slides under Mono: its
        /// message handler swallows WM_NCPAINT, and Mono then holds back its WM_PAINT. So the place
        /// the form left is invalidated and painted at once.
        /// </summary>
        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            this.Uncover();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Uncover();
        }

        private void Uncover()
        {
            SWFConverter main = this.Main();
            if (main != null && !this.lastBounds.IsEmpty)
            {
                main.Invalidate(main.RectangleToClient(this.lastBounds), true);
                main.BeginInvoke(new MethodInvoker(main.Update));
            }
            this.lastBounds = this.Bounds;
        }

        private SWFConverter Main()
        {
            foreach (Form f in Application.OpenForms)
            {
                SWFConverter main = f as SWFConverter;
                if (main != null && main.objFlashMsg == this)
                    return main;
            }
            return null;
        }

        /// <summary>
        /// Puts the form on the point the main window's hit-test handler keeps it at (FlashPoint
        /// while IsFold, else 192 pixels right of it). That handler runs only where the system sends
        /// WM_NCHITTEST (not under Mono), and the slide stops only on that exact point.
        /// </summary>
        private void SnapToMain()
        {
            SWFConverter main = this.Main();
            if (main != null)
            {
                Point p = main.PointToScreen(FlashPoint);
                this.Location = new Point(main.IsFold ? p.X : p.X + 192, p.Y);
            }
        }
    }
}
