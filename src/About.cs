/*
 * About window, shown modally from the main window's Help > About item: product name, the version
 * and date Program.Main reads from UpdateList.xml into ParamLists, and OK.
 */
namespace daltavik.client
{
    using daltavik.Controls;
    using daltavik.Utility;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Borderless form. It starts at zero opacity and timerOpacity, started on Load, makes it
    /// opaque.
    /// </summary>
    public class About : SkinDialog
    {
        private System.ComponentModel.IContainer components = null;
        private Timer timerOpacity;
        private Label Title_Lable;
        private Label Product_Lable;
        private Label Version_Lable;
        private Label CreateTime_Lable;
        private ImageButton OK_Btn;
        private ImageButton Exit_Btn;

        public About()
        {
            this.InitializeComponent();
            // ParamLists is read only once, here, so the labels keep the version and date they had
            // when the form was built.
            this.Version_Lable.Text = "Version " + ParamLists.Version;
            this.CreateTime_Lable.Text = ParamLists.CreateTime;
            this.Join(this.Title_Lable);
        }

        /// <summary>
        /// Disposing components also disposes timerOpacity, which InitializeComponent created
        /// inside that container, so the timer cannot tick after the form is gone.
        /// </summary>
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
            this.Product_Lable = new System.Windows.Forms.Label();
            this.Version_Lable = new System.Windows.Forms.Label();
            this.CreateTime_Lable = new System.Windows.Forms.Label();
            this.OK_Btn = new daltavik.Controls.ImageButton();
            this.Exit_Btn = new daltavik.Controls.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.OK_Btn)).BeginInit();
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
            this.Title_Lable.Size = new System.Drawing.Size(200, 18);
            this.Title_Lable.Text = "About";
            // 
            // Product_Lable
            // 
            this.Product_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Product_Lable.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Bold);
            this.Product_Lable.Location = new System.Drawing.Point(20, 48);
            this.Product_Lable.Name = "Product_Lable";
            this.Product_Lable.Size = new System.Drawing.Size(280, 24);
            this.Product_Lable.Text = "Obtarex SWF Converter";
            // 
            // Version_Lable
            // 
            this.Version_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Version_Lable.Location = new System.Drawing.Point(20, 82);
            this.Version_Lable.Name = "Version_Lable";
            this.Version_Lable.Size = new System.Drawing.Size(280, 18);
            // 
            // CreateTime_Lable
            // 
            this.CreateTime_Lable.BackColor = System.Drawing.Color.Transparent;
            this.CreateTime_Lable.Location = new System.Drawing.Point(20, 104);
            this.CreateTime_Lable.Name = "CreateTime_Lable";
            this.CreateTime_Lable.Size = new System.Drawing.Size(280, 18);
            // 
            // OK_Btn
            // 
            this.OK_Btn.ButtonState = null;
            this.OK_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.OK_Btn.Location = new System.Drawing.Point(210, 136);
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new System.Drawing.Size(90, 26);
            this.OK_Btn.TabStop = false;
            this.OK_Btn.Text = "OK";
            this.OK_Btn.Click += new System.EventHandler(this.OK_Btn_Click);
            // 
            // Exit_Btn
            // 
            this.Exit_Btn.ButtonState = null;
            this.Exit_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Exit_Btn.Location = new System.Drawing.Point(288, 6);
            this.Exit_Btn.Name = "Exit_Btn";
            this.Exit_Btn.Size = new System.Drawing.Size(24, 20);
            this.Exit_Btn.TabStop = false;
            this.Exit_Btn.Text = "X";
            this.Exit_Btn.Click += new System.EventHandler(this.OK_Btn_Click);
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 180);
            this.Controls.Add(this.Title_Lable);
            this.Controls.Add(this.Product_Lable);
            this.Controls.Add(this.Version_Lable);
            this.Controls.Add(this.CreateTime_Lable);
            this.Controls.Add(this.OK_Btn);
            this.Controls.Add(this.Exit_Btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "About";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.Load += new System.EventHandler(this.About_Load);
            ((System.ComponentModel.ISupportInitialize)(this.OK_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit_Btn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Opacity starts at 0 and rises only through the timer's ticks, so the timer must be
        /// running by the time the form is shown.
        /// </summary>
        private void About_Load(object sender, EventArgs e)
        {
            this.timerOpacity.Start();
        }

        /// <summary>
        /// Both OK_Btn and Exit_Btn are wired to this handler, so either one closes the dialog.
        /// </summary>
        private void OK_Btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
