/*
 * Serves as the main menu of the restock area. It shows a banner, a welcome line built from the
 * stored user name and location, and buttons that open the restock, move and multi-product move
 * screens. Each of those screens lives in a static field on CommonFunctions and is created only
 * when that field is null, so repeated clicks bring back the same instance. Change Job clears the
 * shared reference to this menu and closes it. Logout does the same and then also exits the form
 * held in CommonFunctions.objfrmMain.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NorneZo.App_Code;

namespace NorneZo.Hot_Shot
{
    public class frmMain : System.Windows.Forms.Form
    {
        private PictureBox pictureBox1;
        private Button btnMove;
        private Button btnMultiMove;

        #region Class Properties
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set to true by Exit just before the form is disposed and closed.
        /// </summary>
        bool isExit = false;
        #endregion

        #region Constructor
        public frmMain()
        {
            InitializeComponent();
        }
        #endregion

        #region InitializeComponent

        protected override void Dispose(bool disposing)
        {
            // The child components are released only on an explicit dispose (disposing true),
            // never on a finalizer pass.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The banner image is read from the form's resource file under the key
        /// "pictureBox1.Image". The label texts set here are only defaults; LoadText replaces them
        /// at Load. Layout stays suspended while the controls are added, and the form is maximized
        /// and scrolls when content overflows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnHotShotRestock = new System.Windows.Forms.Button();
            this.lblWelcome = new System.Windows.Forms.Label();
            this.btnChangeJob = new System.Windows.Forms.Button();
            this.btnLogout = new System.Windows.Forms.Button();
            this.lblCP3 = new System.Windows.Forms.Label();
            this.lblCP2 = new System.Windows.Forms.Label();
            this.lblCP = new System.Windows.Forms.Label();
            this.lblMain = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnMove = new System.Windows.Forms.Button();
            this.btnMultiMove = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnHotShotRestock
            // 
            
            this.btnHotShotRestock.BackColor = Color.FromArgb(222, 207, 198);
            this.btnHotShotRestock.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnHotShotRestock.ForeColor = Color.FromArgb(74, 56, 49);
            this.btnHotShotRestock.Location = new System.Drawing.Point(13, 165);
            this.btnHotShotRestock.Name = "btnHotShotRestock";
            this.btnHotShotRestock.Size = new System.Drawing.Size(195, 23);
            this.btnHotShotRestock.TabIndex = 142;
            this.btnHotShotRestock.Text = "Restock";
            this.btnHotShotRestock.Click += new System.EventHandler(this.btnHotShotRestock_Click);
           
            // 
            // lblWelcome
            // 
            this.lblWelcome.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblWelcome.Location = new System.Drawing.Point(0, 125);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(213, 34);
            this.lblWelcome.Text = "label1";
            this.lblWelcome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnChangeJob
            // 
            this.btnChangeJob.BackColor = Color.FromArgb(222, 207, 198);
            this.btnChangeJob.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnChangeJob.ForeColor = Color.FromArgb(74, 56, 49);
            this.btnChangeJob.Location = new System.Drawing.Point(13, 251);
            this.btnChangeJob.Name = "btnChangeJob";
            this.btnChangeJob.Size = new System.Drawing.Size(92, 23);
            this.btnChangeJob.TabIndex = 141;
            this.btnChangeJob.Text = "Change Job";
            this.btnChangeJob.Click += new System.EventHandler(this.btnChangeJob_Click);
            // 
            // btnLogout
            // 
            this.btnLogout.BackColor = Color.FromArgb(222, 207, 198);
            this.btnLogout.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnLogout.ForeColor = Color.FromArgb(74, 56, 49);
            this.btnLogout.Location = new System.Drawing.Point(112, 251);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(96, 23);
            this.btnLogout.TabIndex = 140;
            this.btnLogout.Text = "Logout";
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // lblCP3
            // 
            this.lblCP3.Font = new Font("Arial", 8F, System.Drawing.FontStyle.Regular);

            this.lblCP3.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblCP3.Location = new System.Drawing.Point(12, 304);
            this.lblCP3.Name = "lblCP3";
            this.lblCP3.Size = new System.Drawing.Size(100, 15);
            this.lblCP3.Text = "Version: 1.1.3";
            // 
            // lblCP2
            //              
            this.lblCP2.Font = new Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.lblCP2.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblCP2.Location = new System.Drawing.Point(96, 297);
            this.lblCP2.Name = "lblCP2";
            this.lblCP2.Size = new System.Drawing.Size(117, 16);
            this.lblCP2.Text = "All Rights Reserved.";
            this.lblCP2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCP
            // 
            this.lblCP.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.lblCP.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblCP.Location = new System.Drawing.Point(1, 284);
            this.lblCP.Name = "lblCP";
            this.lblCP.Size = new System.Drawing.Size(220, 13);
            this.lblCP.Text = "© Copyright 2012.Contoso Works, Ltd";
            this.lblCP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMain
            // 
            this.lblMain.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.lblMain.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblMain.Location = new System.Drawing.Point(0, 88);
            this.lblMain.Name = "lblMain";
            this.lblMain.Size = new System.Drawing.Size(213, 37);
            this.lblMain.Text = "Scanner";
            this.lblMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor =  Color.FromArgb(255, 249, 238);
            this.pictureBox1.Dock = DockStyle.Top;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(638, 90);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // btnMove 
            // 
            this.btnMove.BackColor = Color.FromArgb(222, 207, 198);
            this.btnMove.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnMove.ForeColor = Color.FromArgb(74, 56, 49);
            this.btnMove.Location = new System.Drawing.Point(13, 222);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(195, 23);
            this.btnMove.TabIndex = 151;
            this.btnMove.Text = "Move";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnMultiMove 
            // 
            this.btnMultiMove.BackColor = Color.FromArgb(222, 207, 198);
            this.btnMultiMove.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnMultiMove.ForeColor = Color.FromArgb(74, 56, 49);
            this.btnMultiMove.Location = new System.Drawing.Point(13, 193);
            this.btnMultiMove.Name = "btnMultiMove";
            this.btnMultiMove.Size = new System.Drawing.Size(195, 23);
            this.btnMultiMove.TabIndex = 153;
            this.btnMultiMove.Text = "Multi Products Move";
            this.btnMultiMove.Click += new System.EventHandler(this.btnMultiMove_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(255, 249, 238);
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.btnMultiMove);
            this.Controls.Add(this.btnMove);
            this.Controls.Add(this.btnHotShotRestock);           
            this.Controls.Add(this.lblWelcome);
            this.Controls.Add(this.btnChangeJob);
            this.Controls.Add(this.btnLogout);          
            this.Controls.Add(this.lblCP3);
            this.Controls.Add(this.lblCP2);
            this.Controls.Add(this.lblCP);
            this.Controls.Add(this.lblMain);
            this.Controls.Add(this.pictureBox1);           
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "Brightfield Brand : Restock";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Repositions the banner and title for the screen shape, scaled from a 320x240 or 240x320
        /// base. Any exception is swallowed, which leaves the designer positions in place.
        /// </summary>
        private void SetControls()
        {
            try
            {
                int ScreenWidthRatio = 1;
                int ScreenHeightRatio = 1;
                this.AutoScaleMode = AutoScaleMode.Dpi;
                
                if (Screen.PrimaryScreen.Bounds.Width > Screen.PrimaryScreen.Bounds.Height) // Landscape mode 
                {
                    // Integer division truncates, so an 800x480 screen gives ratios 2 and 2 (not
                    // 2.5) and puts the banner at x = 140.
                    ScreenWidthRatio = Screen.PrimaryScreen.Bounds.Width / 320;
                    ScreenHeightRatio = Screen.PrimaryScreen.Bounds.Height / 240;
                    pictureBox1.Location = new Point(70 * ScreenWidthRatio, 0);
                }
                else if (Screen.PrimaryScreen.Bounds.Width < Screen.PrimaryScreen.Bounds.Height) // Portrait mode 
                {
                    ScreenWidthRatio = Screen.PrimaryScreen.Bounds.Width / 240;
                    ScreenHeightRatio = Screen.PrimaryScreen.Bounds.Height / 320;
                    pictureBox1.Location = new Point(65 * ScreenWidthRatio, 0);
                    lblMain.Location = new Point(48 * ScreenWidthRatio, 66 * ScreenHeightRatio);
                }
                else
                {
                    // A square screen uses float ratios instead, so 480x480 gives 2.0. The banner
                    // then sits at (130, 0) with size 254x100.
                    float fScreenWidthRatio = Screen.PrimaryScreen.Bounds.Width / 240f;
                    float fScreenHeightRatio = Screen.PrimaryScreen.Bounds.Height / 240f;
                    pictureBox1.Location = new Point((int)(65 * fScreenWidthRatio), (int)(0 * fScreenHeightRatio));
                    pictureBox1.Size = new Size((int)(127 * fScreenWidthRatio), (int)(50 * fScreenHeightRatio));
                    lblMain.Location = new Point(58 * ScreenWidthRatio, 70 * ScreenHeightRatio);
                    lblMain.Size = new Size((int)(135 * fScreenWidthRatio), (int)(33 * fScreenHeightRatio));
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Methods

        private void LoadText()
        {
            lblMain.Text = App_Code.Global.Messages.GetString("frmMainlblMain");
            // Builds the localized greeting, a space and the user name, then a line break and the
            // location in square brackets.
            lblWelcome.Text = App_Code.Global.Messages.GetString("frmMainlblWelcome")+" "+ App_Code.Global.Settings.GetString("UserName") + " \r\n["+App_Code.Global.Settings.GetString("Location")+"]";
            lblCP.Text = App_Code.Global.Messages.GetString("frmMainlblCP");
            lblCP2.Text = App_Code.Global.Messages.GetString("frmMainlblCP2");
            lblCP3.Text = App_Code.Global.Messages.GetString("frmMainlblCP3"); 
        }

        /// <summary>
        /// Clearing the shared reference makes the next open of this menu create a fresh instance
        /// instead of reusing the disposed one.
        /// </summary>
        public void Exit()
        {
            if (CommonFunctions.objfrmHotShotMain != null)
                CommonFunctions.objfrmHotShotMain = null;
            isExit = true;
            Dispose();
            Close();
        }
        /// <summary>
        /// True runs a connection check. False marks the app offline both in CommonFunctions and in
        /// the "Mode" setting, then tells the user there is no connection.
        /// </summary>
        private void ShowHideMore(bool Show)
        {
            if (Show)
            {
                CheckConnection();
            }
            else
            {
                CommonFunctions.blConnection = false;
                App_Code.Global.Settings.SetValue("Mode", "Offline");
                MessageBox.Show(App_Code.Global.Messages.GetString("frmScanmsgNotConnected"), App_Code.Global.Messages.GetString("frmSorterTitle"));
            }
        }

        private void CheckConnection()
        {
            // The cursor is switched on before the blocking check and off after it.
            CommonFunctions.ShowHideCursor(true);
            CommonFunctions.CheckConnection();
            CommonFunctions.ShowHideCursor(false);
        }
        #endregion

        #region EventHandler

        /// <summary>
        /// Refreshes the last-activity time first, then replaces the designer texts with localized
        /// and per-user ones.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            CommonFunctions.UpdateLastActivity(); 
            LoadText();
        }

        private Button btnHotShotRestock;
        private Label lblWelcome;
        private Button btnChangeJob;
        private Button btnLogout;
        private Label lblCP3;
        private Label lblCP2;
        private Label lblCP;
        private Label lblMain;
        private void btnHotShotRestock_Click(object sender, EventArgs e)
        {
            // The restock screen is created once and reused from the shared field on later clicks.
            if (CommonFunctions.objfrmHotShotRestockList == null)                
                CommonFunctions.objfrmHotShotRestockList = new frmHotShotRestock();
            CommonFunctions.objfrmHotShotRestockList.Show();
        }

        private void btnChangeJob_Click(object sender, EventArgs e)
        {
            this.Exit();
        }

        private void btnLogout_Click(object sender, EventArgs e)
        {
            try
            {
                // The shared reference is cleared before closing, so a later open builds a new
                // menu. Any failure is only logged and never shown to the user.
                CommonFunctions.objfrmHotShotMain = null;
                this.Close();
                this.Dispose();
                if (CommonFunctions.objfrmMain != null)
                    CommonFunctions.objfrmMain.Exit();               
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            if (CommonFunctions.objfrmMoveProduct == null)                
                CommonFunctions.objfrmMoveProduct = new General.frmMoveProduct();
            CommonFunctions.objfrmMoveProduct.Show();
        }
        private void btnMultiMove_Click(object sender, EventArgs e)
        {
            // Same reuse pattern as the single move button, with its own shared field.
            if (CommonFunctions.objfrmMultiMoveProduct == null)
                CommonFunctions.objfrmMultiMoveProduct = new PIG.frmMultiMoveProduct();
            CommonFunctions.objfrmMultiMoveProduct.Show();
        }
        #endregion
    }
}
