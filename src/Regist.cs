/*
 * Registration window. Program.Main runs it as the first window for an unregistered user; the
 * main window's Register items and Option's Next show it as a dialog. Register checks the name and
 * the MD5 of the licence code through the licence check the way Program.Main does, and only an
 * accepted pair is stored under ParamLists.KeyPath. Try goes on in trial mode.
 */
namespace daltavik.client
{
    using daltavik.Controls;
    using daltavik.Utility;
    using daltavik.Utility.RegistInfo;
    using System;
    using System.Drawing;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Borderless registration form. It starts at zero opacity and timerOpacity, started on Load,
    /// makes it opaque.
    /// </summary>
    public class Regist : SkinDialog
    {
        /// <summary>
        /// The main window when shown from its menu or Register button; null when this is the
        /// first window of the program.
        /// </summary>
        public SWFConverter objFrequency;
        /// <summary>
        /// Set by Option when it shows this form as a dialog before a conversion.
        /// </summary>
        public bool isLoad;


        private System.ComponentModel.IContainer components = null;
        private Timer timerOpacity;
        private Label Title_Lable;
        private Label Info_Lable;
        private Label UserName_Lable;
        private Label Code_Lable;
        private TextBox UserName_TB;
        private TextBox Code_TB;
        private ImageButton Regist_Btn;
        private ImageButton Trial_Btn;
        private ImageButton Buy_Btn;
        private ImageButton Min_Btn;
        private ImageButton Exit_Btn;

        public Regist()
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
            this.Info_Lable = new System.Windows.Forms.Label();
            this.UserName_Lable = new System.Windows.Forms.Label();
            this.Code_Lable = new System.Windows.Forms.Label();
            this.UserName_TB = new System.Windows.Forms.TextBox();
            this.Code_TB = new System.Windows.Forms.TextBox();
            this.Regist_Btn = new daltavik.Controls.ImageButton();
            this.Trial_Btn = new daltavik.Controls.ImageButton();
            this.Buy_Btn = new daltavik.Controls.ImageButton();
            this.Min_Btn = new daltavik.Controls.ImageButton();
            this.Exit_Btn = new daltavik.Controls.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.Regist_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trial_Btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Buy_Btn)).BeginInit();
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
            this.Title_Lable.Text = "Register Obtarex SWF Converter";
            // 
            // Info_Lable
            // 
            this.Info_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Info_Lable.Location = new System.Drawing.Point(20, 44);
            this.Info_Lable.Name = "Info_Lable";
            this.Info_Lable.Size = new System.Drawing.Size(370, 30);
            this.Info_Lable.Text = "Enter the user name and licence code you received after the purchase.";
            // 
            // UserName_Lable
            // 
            this.UserName_Lable.BackColor = System.Drawing.Color.Transparent;
            this.UserName_Lable.Location = new System.Drawing.Point(20, 86);
            this.UserName_Lable.Name = "UserName_Lable";
            this.UserName_Lable.Size = new System.Drawing.Size(90, 18);
            this.UserName_Lable.Text = "User Name:";
            // 
            // UserName_TB
            // 
            this.UserName_TB.Location = new System.Drawing.Point(115, 83);
            this.UserName_TB.Name = "UserName_TB";
            this.UserName_TB.Size = new System.Drawing.Size(270, 21);
            this.UserName_TB.TabIndex = 0;
            // 
            // Code_Lable
            // 
            this.Code_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Code_Lable.Location = new System.Drawing.Point(20, 119);
            this.Code_Lable.Name = "Code_Lable";
            this.Code_Lable.Size = new System.Drawing.Size(90, 18);
            this.Code_Lable.Text = "Licence Code:";
            // 
            // Code_TB
            // 
            this.Code_TB.Location = new System.Drawing.Point(115, 116);
            this.Code_TB.Name = "Code_TB";
            this.Code_TB.Size = new System.Drawing.Size(270, 21);
            this.Code_TB.TabIndex = 1;
            // 
            // Regist_Btn
            // 
            this.Regist_Btn.ButtonState = null;
            this.Regist_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Regist_Btn.Location = new System.Drawing.Point(40, 160);
            this.Regist_Btn.Name = "Regist_Btn";
            this.Regist_Btn.Size = new System.Drawing.Size(100, 26);
            this.Regist_Btn.TabStop = false;
            this.Regist_Btn.Text = "Register";
            this.Regist_Btn.Click += new System.EventHandler(this.Regist_Btn_Click);
            // 
            // Trial_Btn
            // 
            this.Trial_Btn.ButtonState = null;
            this.Trial_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Trial_Btn.Location = new System.Drawing.Point(150, 160);
            this.Trial_Btn.Name = "Trial_Btn";
            this.Trial_Btn.Size = new System.Drawing.Size(100, 26);
            this.Trial_Btn.TabStop = false;
            this.Trial_Btn.Text = "Try";
            this.Trial_Btn.Click += new System.EventHandler(this.Trial_Btn_Click);
            // 
            // Buy_Btn
            // 
            this.Buy_Btn.ButtonState = null;
            this.Buy_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Buy_Btn.Location = new System.Drawing.Point(260, 160);
            this.Buy_Btn.Name = "Buy_Btn";
            this.Buy_Btn.Size = new System.Drawing.Size(100, 26);
            this.Buy_Btn.TabStop = false;
            this.Buy_Btn.Text = "Buy Now";
            this.Buy_Btn.Click += new System.EventHandler(this.Buy_Btn_Click);
            // 
            // Min_Btn
            // 
            this.Min_Btn.ButtonState = null;
            this.Min_Btn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Min_Btn.Location = new System.Drawing.Point(340, 6);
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
            this.Exit_Btn.Location = new System.Drawing.Point(368, 6);
            this.Exit_Btn.Name = "Exit_Btn";
            this.Exit_Btn.Size = new System.Drawing.Size(24, 20);
            this.Exit_Btn.TabStop = false;
            this.Exit_Btn.Text = "X";
            this.Exit_Btn.Click += new System.EventHandler(this.Exit_Btn_Click);
            // 
            // Regist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 206);
            this.Controls.Add(this.Title_Lable);
            this.Controls.Add(this.Info_Lable);
            this.Controls.Add(this.UserName_Lable);
            this.Controls.Add(this.UserName_TB);
            this.Controls.Add(this.Code_Lable);
            this.Controls.Add(this.Code_TB);
            this.Controls.Add(this.Regist_Btn);
            this.Controls.Add(this.Trial_Btn);
            this.Controls.Add(this.Buy_Btn);
            this.Controls.Add(this.Min_Btn);
            this.Controls.Add(this.Exit_Btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Regist";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register";
            this.Load += new System.EventHandler(this.Regist_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Regist_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trial_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Buy_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Min_Btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Exit_Btn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// True when Program.Main runs this form: nobody set objFrequency or isLoad.
        /// </summary>
        private bool IsFirstWindow
        {
            get { return this.objFrequency == null && !this.isLoad; }
        }

        private void Regist_Load(object sender, EventArgs e)
        {
            this.timerOpacity.Start();
        }

        /// <summary>
        /// Empty fields are refused. Otherwise the name and the MD5 of the code go through the
        /// licence check exactly as Program.Main sends them; a refused pair shows the check's error
        /// text, and only an accepted one is stored and clears the trial state.
        /// </summary>
        private void Regist_Btn_Click(object sender, EventArgs e)
        {
            string userName = this.UserName_TB.Text.Trim();
            string code = this.Code_TB.Text.Trim();
            if (userName.Length == 0 || code.Length == 0)
            {
                MsgBox.Show("Information", "Enter your user name and licence code please.", 1);
                return;
            }

            RegistrationInfo registInfo = new RegistrationInfo();
            registInfo.companyName = ParamLists.RegistCompanyMD5;
            registInfo.productName = ParamLists.RegistProductNameMD5;
            registInfo.userName = userName;
            registInfo.md5LicenseCode = GetMD5(code);

            int check = NativeMethods.checkRegCode(ref registInfo);
            if (check != 0)
            {
                MsgBox.Show("Information", NativeMethods.getErrorInfo(check, string.Empty, 0), 1);
                return;
            }

            RegistryKeys myKey = new RegistryKeys("CURRENT_USER");
            myKey.SetRegVal(ParamLists.KeyPath, ParamLists.KeyName_Regname, userName);
            myKey.SetRegVal(ParamLists.KeyPath, ParamLists.KeyName_License, registInfo.md5LicenseCode);
            ParamLists.IsRegist = 0;
            MsgBox.Show("Information", "Thank you for registering Obtarex SWF Converter!", 1);
            if (this.IsFirstWindow)
            {
                this.OpenMainWindow();
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Lowercase hex MD5 of the typed licence code, the form the registry keeps it in.
        /// </summary>
        private static string GetMD5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// As the first window it opens the main window in trial mode; as a dialog it closes.
        /// </summary>
        private void Trial_Btn_Click(object sender, EventArgs e)
        {
            if (this.IsFirstWindow)
            {
                this.OpenMainWindow();
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// This form stays the application's main form, hidden; closing the main window closes it
        /// and so ends the program. Scoll_timer brings the main window's opacity up, as the other
        /// forms do when they return to it.
        /// </summary>
        private void OpenMainWindow()
        {
            this.Hide();
            SWFConverter main = new SWFConverter();
            main.FormClosed += delegate { this.Close(); };
            main.Show();
            main.Scoll_timer.Start();
        }

        private void Buy_Btn_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("Iexplore.exe", BuyInfo.getBuyNowUrl(false));
        }

        private void Min_Btn_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// As the first window this ends the program; as a dialog it only closes.
        /// </summary>
        private void Exit_Btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
