/*
 * Shows a WMS menu with two buttons that each open another screen while keeping this menu open,
 * and a Back button that closes it. Closing clears CommonFunctions.objfrmWMSNewMain, so that
 * shared reference stops pointing at a disposed form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorneZo.App_Code;

namespace NorneZo.WMS_New
{
    /// <summary>
    /// WMS menu: WMS Locations and Put Away.
    /// </summary>
    public class frmMain : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblMain;
        private Button btnWMSLocations;
        private Button btnPutAway;
        private Button btnBack;

        public frmMain()
        {
            InitializeComponent();
            AppTheme.SetAppTheme(null);
            this.SetTheme();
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
            this.lblMain = new System.Windows.Forms.Label();
            this.btnWMSLocations = new System.Windows.Forms.Button();
            this.btnPutAway = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMain
            // 
            this.lblMain.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular);
            this.lblMain.Location = new System.Drawing.Point(0, 40);
            this.lblMain.Name = "lblMain";
            this.lblMain.Size = new System.Drawing.Size(240, 30);
            this.lblMain.Text = "WMS";
            this.lblMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnWMSLocations
            // 
            this.btnWMSLocations.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnWMSLocations.Location = new System.Drawing.Point(20, 90);
            this.btnWMSLocations.Name = "btnWMSLocations";
            this.btnWMSLocations.Size = new System.Drawing.Size(195, 23);
            this.btnWMSLocations.Text = "WMS Locations";
            this.btnWMSLocations.Click += new System.EventHandler(this.btnWMSLocations_Click);
            // 
            // btnPutAway
            // 
            this.btnPutAway.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnPutAway.Location = new System.Drawing.Point(20, 117);
            this.btnPutAway.Name = "btnPutAway";
            this.btnPutAway.Size = new System.Drawing.Size(195, 23);
            this.btnPutAway.Text = "Put Away";
            this.btnPutAway.Click += new System.EventHandler(this.btnPutAway_Click);
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnBack.Location = new System.Drawing.Point(20, 144);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(195, 23);
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnPutAway);
            this.Controls.Add(this.btnWMSLocations);
            this.Controls.Add(this.lblMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "Scanner: WMS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closed += new System.EventHandler(this.frmMain_Closed);
            this.ResumeLayout(false);
        }

        private void btnWMSLocations_Click(object sender, EventArgs e)
        {
            CommonFunctions.UpdateLastActivity();
            // Show is modeless, so this menu stays open beneath the new screen, and every click
            // opens another instance.
            new WMS.frmTest().Show();
        }

        private void btnPutAway_Click(object sender, EventArgs e)
        {
            CommonFunctions.UpdateLastActivity();
            new PIG.frmPutAwayGroupScan().Show();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmMain_Closed(object sender, EventArgs e)
        {
            // Runs on any close, Back included, so the shared reference is dropped however the
            // form ends.
            CommonFunctions.objfrmWMSNewMain = null;
        }
    }
}
