/*
 * Main menu screen of the scanner app. On load it records activity, refreshes the location list,
 * and picks the first stored location when none is set. It then either shows the status message
 * for a "405" result from UpdateLocations, or builds the shared zone table, fills the label text
 * and loads zones for the current location. Its buttons open other screens through single
 * instances kept as static fields on CommonFunctions, creating each one on first use. Logout
 * clears the WMS screen reference and closes this form, while Change Location opens the location
 * screen and then closes and disposes this form.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using NorneZo.App_Code;
using Global = NorneZo.App_Code.Global;
using Microsoft.WindowsCE.Forms;

namespace NorneZo
{
    public class frmMain : Form
    {

        #region Form Events

        /// <summary>
        /// The theme is applied after InitializeComponent, once the controls exist.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            AppTheme.SetAppTheme(null);
            this.SetTheme();
        }

        /// <summary>
        /// Set to true by Exit just before the form closes.
        /// </summary>
        private bool isExit = false;
  
        private string screenOrientation = "Angle0";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region  InitializeComponent

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnInventory = new System.Windows.Forms.Button();
            this.btnWMS = new System.Windows.Forms.Button();
            this.lblWelcome = new System.Windows.Forms.Label();
            this.btnLogout = new System.Windows.Forms.Button();
            this.lblCP3 = new System.Windows.Forms.Label();
            this.lblCP2 = new System.Windows.Forms.Label();
            this.lblCP = new System.Windows.Forms.Label();
            this.lblMain = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnAllJobs = new System.Windows.Forms.Button();
            this.btnChangeLocation = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnInventory
            // 
            this.btnInventory.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            this.btnInventory.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnInventory.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.btnInventory.Location = new System.Drawing.Point(20, 176);
            this.btnInventory.Name = "btnInventory";
            this.btnInventory.Size = new System.Drawing.Size(195, 23);
            this.btnInventory.TabIndex = 164;
            this.btnInventory.Text = "Inventory";
            this.btnInventory.Click += new System.EventHandler(this.btnInventory_Click);
            // 
            // btnWMS
            // 
            this.btnWMS.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            this.btnWMS.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnWMS.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.btnWMS.Location = new System.Drawing.Point(20, 149);
            this.btnWMS.Name = "btnWMS";
            this.btnWMS.Size = new System.Drawing.Size(195, 23);
            this.btnWMS.TabIndex = 162;
            this.btnWMS.Text = "WMS";
            this.btnWMS.Click += new System.EventHandler(this.btnWMS_Click);
            // 
            // lblWelcome
            // 
            this.lblWelcome.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblWelcome.Location = new System.Drawing.Point(0, 113);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(213, 34);
            this.lblWelcome.Text = "label1";
            this.lblWelcome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLogout
            // 
            this.btnLogout.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            this.btnLogout.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnLogout.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.btnLogout.Location = new System.Drawing.Point(19, 255);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(195, 23);
            this.btnLogout.TabIndex = 160;
            this.btnLogout.Text = "Logout";
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // lblCP3
            // 
            this.lblCP3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.lblCP3.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblCP3.Location = new System.Drawing.Point(14, 298);
            this.lblCP3.Name = "lblCP3";
            this.lblCP3.Size = new System.Drawing.Size(100, 15);
            this.lblCP3.Text = "Version: 1.1.3";
            // 
            // lblCP2
            // 
            this.lblCP2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.lblCP2.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblCP2.Location = new System.Drawing.Point(98, 298);
            this.lblCP2.Name = "lblCP2";
            this.lblCP2.Size = new System.Drawing.Size(117, 16);
            this.lblCP2.Text = "All Rights Reserved.";
            this.lblCP2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCP
            // 
            this.lblCP.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.lblCP.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblCP.Location = new System.Drawing.Point(3, 278);
            this.lblCP.Name = "lblCP";
            this.lblCP.Size = new System.Drawing.Size(220, 13);
            this.lblCP.Text = "© Copyright 2012.Example Vendor Inc";
            this.lblCP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMain
            // 
            this.lblMain.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular);
            this.lblMain.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblMain.Location = new System.Drawing.Point(0, 88);
            this.lblMain.Name = "lblMain";
            this.lblMain.Size = new System.Drawing.Size(213, 28);
            this.lblMain.Text = "Scanner";
            this.lblMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(638, 90);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // btnAllJobs
            // 
            this.btnAllJobs.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            this.btnAllJobs.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnAllJobs.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.btnAllJobs.Location = new System.Drawing.Point(19, 203);
            this.btnAllJobs.Name = "btnAllJobs";
            this.btnAllJobs.Size = new System.Drawing.Size(195, 23);
            this.btnAllJobs.TabIndex = 171;
            this.btnAllJobs.Text = "All Jobs";
            this.btnAllJobs.Click += new System.EventHandler(this.btnAllJobs_Click);
            // 
            // btnChangeLocation
            // 
            this.btnChangeLocation.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            this.btnChangeLocation.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnChangeLocation.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.btnChangeLocation.Location = new System.Drawing.Point(19, 229);
            this.btnChangeLocation.Name = "btnChangeLocation";
            this.btnChangeLocation.Size = new System.Drawing.Size(195, 23);
            this.btnChangeLocation.TabIndex = 178;
            this.btnChangeLocation.Text = "Change Location";
            this.btnChangeLocation.Click += new System.EventHandler(this.btnChangeLocation_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.btnChangeLocation);
            this.Controls.Add(this.btnAllJobs);
            this.Controls.Add(this.btnInventory);
            this.Controls.Add(this.btnWMS);
            this.Controls.Add(this.lblWelcome);
            this.Controls.Add(this.btnLogout);
            this.Controls.Add(this.lblCP3);
            this.Controls.Add(this.lblCP2);
            this.Controls.Add(this.lblCP);
            this.Controls.Add(this.lblMain);
            this.Controls.Add(this.pictureBox1);
            this.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "Solbevo Brand: Main";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);

        }

        #endregion


        #endregion


        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnInventory;
        private System.Windows.Forms.Button btnWMS;
        private System.Windows.Forms.Label lblWelcome;
        private System.Windows.Forms.Button btnLogout;
        private System.Windows.Forms.Label lblCP3;
        private System.Windows.Forms.Label lblCP2;
        private System.Windows.Forms.Label lblCP;
        private System.Windows.Forms.Label lblMain;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnAllJobs;
        private System.Windows.Forms.Button btnChangeLocation;

        private void frmMain_Load(object sender, EventArgs e)
        {
            CommonFunctions.UpdateLastActivity();

            try
            {
                CommonFunctions.ShowHideCursor(true);
                
                this.Text = Global.Messages.GetString("frmZoneTitle");

                // The result code is kept for the "405" check below, which runs after the location
                // fallback.
                string res = CommonFunctions.UpdateLocations();

                // if user location is empty then assign the first location
                if (string.IsNullOrEmpty(Global.Settings.GetString("Location")))
                {
                    DataTable dtlocation = DB_Code.LocationManager.GetData();

                    // When no locations are stored, the Location setting stays empty.
                    if (dtlocation.Rows.Count > 0)
                    {
                        Global.Settings.SetValue("Location", Convert.ToString(dtlocation.Rows[0]["LocationName"]));
                    }
                }


                // On "405" the zone table, label text and zones are not set up; the user only gets
                // a beep and the status text looked up by that code.
                if (res == "405")
                {
                    CommonFunctions.ShowHideCursor(false);
                    App_Code.AudioBeepAlert.PlayAlertBeep();
                    MessageBox.Show(Global.Statuscodes.GetString(res), Global.Messages.GetString("frmPickerMsgBoxTitle"));
                }
                else
                {
                    // A fresh, empty dtZones replaces any earlier one before zones for the current
                    // location are loaded.
                    CreateDataTable();
                    LoadText();
                    CommonFunctions.GetAvalilableZones(NorneZo.App_Code.Global.Settings.GetString("Location"));
                    CommonFunctions.ShowHideCursor(false);
                }
            }
            catch (Exception exError)
            {
                // Errors are logged and the cursor is reset, and the form stays open.
                CommonFunctions.LogError(exError);
                CommonFunctions.ShowHideCursor(false);
            }

        }

        /// <summary>
        /// The welcome line joins the greeting and the user name, then puts the location in
        /// brackets on a second line. For example, user "user1" at "A1" gives the greeting, "
        /// user1", a line break, then "[A1]".
        /// </summary>
        private void LoadText()
        {
            lblMain.Text = Global.Messages.GetString("frmMainlblMain");
            lblWelcome.Text = Global.Messages.GetString("frmMainlblWelcome") + " " + Global.Settings.GetString("UserName") +
            " \r\n[" + Global.Settings.GetString("Location") + "]";
            lblCP.Text = Global.Messages.GetString("frmMainlblCP");
            lblCP2.Text = Global.Messages.GetString("frmMainlblCP2");

            lblCP3.Text = Global.Messages.GetString("frmMainlblCP3");
        }

        /// <summary>
        /// Columns are zoneid, zonename and zonebarcode as strings and isselect as bool. The
        /// previous table and its rows are dropped.
        /// </summary>
        private static void CreateDataTable()
        {
            CommonFunctions.dtZones = new DataTable();
            DataColumn dc = new DataColumn("zoneid", typeof(String));
            CommonFunctions.dtZones.Columns.Add(dc);

            dc = new DataColumn("zonename", typeof(string));
            CommonFunctions.dtZones.Columns.Add(dc);

            dc = new DataColumn("isselect", typeof(bool));
            CommonFunctions.dtZones.Columns.Add(dc);

            dc = new DataColumn("zonebarcode", typeof(string));
            CommonFunctions.dtZones.Columns.Add(dc);
        }

        /// <summary>
        /// Only the WMS screen reference is cleared here; the inventory and zone screen references
        /// in CommonFunctions are left as they are. An error during Close is logged, not rethrown.
        /// </summary>
        public void Exit()
        {
            try
            {
                if (CommonFunctions.objfrmWMSNewMain != null)
                    CommonFunctions.objfrmWMSNewMain = null;

                isExit = true;
                this.Close();
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }
        }

        #region btnLogout_Click

        private void btnLogout_Click(object sender, EventArgs e)
        {
           
            CommonFunctions.UpdateLastActivity();
            this.Exit();
        }
        #endregion


        #region btnWMS_Click

        /// <summary>
        /// Reuses the single WMS screen held in CommonFunctions and creates it only while that
        /// reference is null, which Exit restores.
        /// </summary>
        private void btnWMS_Click(object sender, EventArgs e)
        {
            if (CommonFunctions.objfrmWMSNewMain == null)
                CommonFunctions.objfrmWMSNewMain = new WMS_New.frmMain();

            CommonFunctions.objfrmWMSNewMain.Show();
        }
        #endregion


        #region btnInventory_Click

        /// <summary>
        /// Same reuse pattern for the inventory screen; nothing in this form clears that reference.
        /// </summary>
        private void btnInventory_Click(object sender, EventArgs e)
        {
            
            if (CommonFunctions.objfrmInventoryMain == null)
                CommonFunctions.objfrmInventoryMain = new Inventory.frmMain();

            CommonFunctions.objfrmInventoryMain.Show();
        }
        #endregion
 
        #region btnAllJobs_Click

        /// <summary>
        /// Same reuse pattern for the zone screen opened by All Jobs.
        /// </summary>
        private void btnAllJobs_Click(object sender, EventArgs e)
        {
            if(CommonFunctions.objfrmZone == null)
                CommonFunctions.objfrmZone = new frmZone();

            CommonFunctions.objfrmZone.Show();
        }
        #endregion

        #region btnChangeLocation_Click
        /// <summary>
        /// The location screen is shown before this form closes. CommonFunctions.objfrmMain is
        /// cleared so it no longer points at a form that is disposed right after.
        /// </summary>
        private void btnChangeLocation_Click(object sender, EventArgs e)
        {
            if(CommonFunctions.objfrmZoneNew == null)
                CommonFunctions.objfrmZoneNew = new frmZoneNew();
            
            CommonFunctions.objfrmZoneNew.Show();

            CommonFunctions.objfrmMain = null;
            this.Close();
            this.Dispose();  
        }
        #endregion

    }
}
