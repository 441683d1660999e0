/*
 * Grab window. SWFConverter.CrapFile_Btn_Click hides the main window, starts timerOpacity and
 * shows this form modally. The user types the address of a .swf (http, https or file URL, or a
 * path); Grab saves it into ParamLists.DownLoadFilePath and opens it in the main window through
 * objFrequency.CreatNewFlash. Every way out makes the main window visible again and starts its
 * Scoll_timer, as Crop does, so its opacity comes back after the dialog returns.
 */
namespace daltavik.client
{
    using daltavik.Controls;
    using daltavik.Utility;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;

    /// <summary>
    /// Borderless form kept by the main window and shown again on each grab. It starts at zero
    /// opacity; the caller starts timerOpacity, whose first tick makes it opaque.
    /// </summary>
    public class Grab : SkinDialog
    {
        /// <summary>
        /// The main window, set by SWFConverter before each ShowDialog.
        /// </summary>
        public SWFConverter objFrequency;
        /// <summary>
        /// 1 ms one-shot timer that makes the form opaque; SWFConverter starts it.
        /// </summary>
        public Timer timerOpacity;

        private System.ComponentModel.IContainer components = null;
        private Label Title_Lable;
        private Label Address_Lable;
        private TextBox Address_TB;
        private ImageButton Grab_Btn;
        private ImageButton Cancel_Btn;
        private ImageButton Min_Btn;
        private ImageButton Exit_Btn;

        public Grab()
        {
            this.InitializeComponent();
            this.Join(this.Title_Lable);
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
            this.timerOpacity = new System.Windows.Forms.Timer(this.components);
            this.Title_Lable = new System.Windows.Forms.Label();
            this.Address_Lable = new System.Windows.Forms.Label();
            this.Address_TB = new System.Windows.Forms.TextBox();
            this.Grab_Btn = new daltavik.Controls.ImageButton();
            this.Cancel_Btn = new daltavik.Controls.ImageButton();
            this.Min_Btn = new daltavik.Controls.ImageButton();
            this.Exit_Btn = new daltavik.Controls.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.Grab_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cancel_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Min_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit_Btn)).BeginInit();
            this.SuspendLayout();
            // 
            // timerOpacity
            // 
            this.timerOpacity.Interval = 1;
            this.timerOpacity.Tick += new System.EventHandler(this.timerOpacity_Tick);
            // 
            // Title_Lable
            // 
            this.Title_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Title_Lable.Location = new System.Drawing.Point(12, 9);
            this.Title_Lable.Name = "Title_Lable";
            this.Title_Lable.Size = new System.Drawing.Size(250, 18);
            this.Title_Lable.Text = "Grab Flash File";
            // 
            // Address_Lable
            // 
            this.Address_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Address_Lable.Location = new System.Drawing.Point(20, 48);
            this.Address_Lable.Name = "Address_Lable";
            this.Address_Lable.Size = new System.Drawing.Size(400, 18);
            this.Address_Lable.Text = "Address of the flash file (.swf):";
            // 
            // Address_TB
            // 
            this.Address_TB.Location = new System.Drawing.Point(20, 70);
            this.Address_TB.Name = "Address_TB";
            this.Address_TB.Size = new System.Drawing.Size(400, 21);
            this.Address_TB.TabIndex = 0;
            // 
            // Grab_Btn
            // 
            this.Grab_Btn.ButtonState = null;
            this.Grab_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Grab_Btn.Location = new System.Drawing.Point(210, 110);
            this.Grab_Btn.Name = "Grab_Btn";
            this.Grab_Btn.Size = new System.Drawing.Size(100, 26);
            this.Grab_Btn.TabStop = false;
            this.Grab_Btn.Text = "Grab";
            this.Grab_Btn.Click += new System.EventHandler(this.Grab_Btn_Click);
            // 
            // Cancel_Btn
            // 
            this.Cancel_Btn.ButtonState = null;
            this.Cancel_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Cancel_Btn.Location = new System.Drawing.Point(320, 110);
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(100, 26);
            this.Cancel_Btn.TabStop = false;
            this.Cancel_Btn.Text = "Back";
            this.Cancel_Btn.Click += new System.EventHandler(this.Cancel_Btn_Click);
            // 
            // Min_Btn
            // 
            this.Min_Btn.ButtonState = null;
            this.Min_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Min_Btn.Location = new System.Drawing.Point(380, 6);
            this.Min_Btn.Name = "Min_Btn";
            this.Min_Btn.Size = new System.Drawing.Size(24, 20);
            this.Min_Btn.TabStop = false;
            this.Min_Btn.Text = "_";
            this.Min_Btn.Click += new System.EventHandler(this.Min_Btn_Click);
            // 
            // Exit_Btn
            // 
            this.Exit_Btn.ButtonState = null;
            this.Exit_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Exit_Btn.Location = new System.Drawing.Point(408, 6);
            this.Exit_Btn.Name = "Exit_Btn";
            this.Exit_Btn.Size = new System.Drawing.Size(24, 20);
            this.Exit_Btn.TabStop = false;
            this.Exit_Btn.Text = "X";
            this.Exit_Btn.Click += new System.EventHandler(this.Cancel_Btn_Click);
            // 
            // Grab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 156);
            this.Controls.Add(this.Title_Lable);
            this.Controls.Add(this.Address_Lable);
            this.Controls.Add(this.Address_TB);
            this.Controls.Add(this.Grab_Btn);
            this.Controls.Add(this.Cancel_Btn);
            this.Controls.Add(this.Min_Btn);
            this.Controls.Add(this.Exit_Btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Grab";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grab";
            ((System.ComponentModel.ISupportInitialize)(this.Grab_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cancel_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Min_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit_Btn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Saves the movie under its own file name (with a .swf extension) in the DownLoadSWF
        /// folder, then returns to the main window and opens it there. On failure the form stays
        /// open with a notice.
        /// </summary>
        private void Grab_Btn_Click(object sender, EventArgs e)
        {
            string address = this.Address_TB.Text.Trim();
            if (address.Length == 0)
            {
                MsgBox.Show("Information", "Enter the address of a flash file please.", 1);
                return;
            }

            string savedPath;
            try
            {
                Uri uri;
                if (!Uri.TryCreate(address, UriKind.Absolute, out uri))
                {
                    uri = new Uri(Path.GetFullPath(address));
                }
                string fileName = Uri.UnescapeDataString(uri.Segments[uri.Segments.Length - 1]).Trim('/');
                if (fileName.Length == 0)
                {
                    fileName = "download.swf";
                }
                if (!fileName.EndsWith(".swf", StringComparison.OrdinalIgnoreCase))
                {
                    fileName += ".swf";
                }
                savedPath = ParamLists.DownLoadFilePath + fileName;
                this.Cursor = Cursors.WaitCursor;
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(uri, savedPath);
                }
            }
            catch (Exception)
            {
                MsgBox.Show("Information", "Failed to grab the flash file, check the address please.", 1);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // The movie is opened before Scoll_timer starts: a failure notice shown by
            // CreatNewFlash would otherwise let the timer tick before CrapFile_Btn_Click zeroes the
            // opacity, and the main window would stay transparent.
            this.Opacity = 0;
            this.Hide();
            this.objFrequency.Visible = true;
            this.objFrequency.CreatNewFlash(savedPath);
            this.objFrequency.Scoll_timer.Start();
            this.Close();
        }

        /// <summary>
        /// Back and the close button: the main window comes back the way Crop's Cancel does,
        /// visible again, and its Scoll_timer restores the opacity that CrapFile_Btn_Click zeroes
        /// after the dialog.
        /// </summary>
        private void Cancel_Btn_Click(object sender, EventArgs e)
        {
            this.Opacity = 0;
            this.Hide();
            this.objFrequency.Visible = true;
            this.objFrequency.Scoll_timer.Start();
            this.Close();
        }

        private void Min_Btn_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
    }
}
