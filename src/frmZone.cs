/*
 * Shows the rows of the shared table CommonFunctions.dtZones as a checked list and writes each
 * tick straight back into that row's isselect column. It also opens the job screens from buttons.
 * The list and the table are tied by position only: item i is filled from row i on load, and the
 * check handler writes to row i. The Hot Shot and Deliver screens are kept in shared fields of
 * CommonFunctions and reused while set, while the pick and receive screens are built anew on every
 * click.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorneZo.App_Code;
using NorneZo.App_Code.Global;

namespace NorneZo
{
    /// <summary>
    /// All Jobs: the zones of CommonFunctions.dtZones to tick (isselect) and a button for each job.
    /// </summary>
    public class frmZone : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblZones;
        private CheckedListBox lstZones;
        private Button btnHotShot;
        private Button btnPickBySO;
        private Button btnPickByST;
        private Button btnReceiveByST;
        private Button btnReceiveByPO;
        private Button btnDeliver;
        private Button btnBack;

        public frmZone()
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
            this.lblZones = new System.Windows.Forms.Label();
            this.lstZones = new System.Windows.Forms.CheckedListBox();
            this.btnHotShot = new System.Windows.Forms.Button();
            this.btnPickBySO = new System.Windows.Forms.Button();
            this.btnPickByST = new System.Windows.Forms.Button();
            this.btnReceiveByST = new System.Windows.Forms.Button();
            this.btnReceiveByPO = new System.Windows.Forms.Button();
            this.btnDeliver = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblZones
            // 
            this.lblZones.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblZones.Location = new System.Drawing.Point(20, 10);
            this.lblZones.Name = "lblZones";
            this.lblZones.Size = new System.Drawing.Size(195, 20);
            this.lblZones.Text = "Zones:";
            // 
            // lstZones
            // 
            this.lstZones.CheckOnClick = true;
            this.lstZones.Location = new System.Drawing.Point(20, 33);
            this.lstZones.Name = "lstZones";
            this.lstZones.Size = new System.Drawing.Size(195, 110);
            this.lstZones.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstZones_ItemCheck);
            // 
            // btnHotShot
            // 
            this.btnHotShot.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnHotShot.Location = new System.Drawing.Point(20, 150);
            this.btnHotShot.Name = "btnHotShot";
            this.btnHotShot.Size = new System.Drawing.Size(195, 23);
            this.btnHotShot.Text = "Hot Shot";
            this.btnHotShot.Click += new System.EventHandler(this.btnHotShot_Click);
            // 
            // btnPickBySO
            // 
            this.btnPickBySO.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnPickBySO.Location = new System.Drawing.Point(20, 204);
            this.btnPickBySO.Name = "btnPickBySO";
            this.btnPickBySO.Size = new System.Drawing.Size(195, 23);
            this.btnPickBySO.Text = "Pick By SO";
            this.btnPickBySO.Click += new System.EventHandler(this.btnPickBySO_Click);
            // 
            // btnPickByST
            // 
            this.btnPickByST.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnPickByST.Location = new System.Drawing.Point(20, 231);
            this.btnPickByST.Name = "btnPickByST";
            this.btnPickByST.Size = new System.Drawing.Size(195, 23);
            this.btnPickByST.Text = "Pick By ST";
            this.btnPickByST.Click += new System.EventHandler(this.btnPickByST_Click);
            // 
            // btnReceiveByST
            // 
            this.btnReceiveByST.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnReceiveByST.Location = new System.Drawing.Point(20, 258);
            this.btnReceiveByST.Name = "btnReceiveByST";
            this.btnReceiveByST.Size = new System.Drawing.Size(195, 23);
            this.btnReceiveByST.Text = "Receive By ST";
            this.btnReceiveByST.Click += new System.EventHandler(this.btnReceiveByST_Click);
            // 
            // btnReceiveByPO
            // 
            this.btnReceiveByPO.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnReceiveByPO.Location = new System.Drawing.Point(20, 285);
            this.btnReceiveByPO.Name = "btnReceiveByPO";
            this.btnReceiveByPO.Size = new System.Drawing.Size(195, 23);
            this.btnReceiveByPO.Text = "Receive By PO";
            this.btnReceiveByPO.Click += new System.EventHandler(this.btnReceiveByPO_Click);
            // 
            // btnDeliver
            // 
            this.btnDeliver.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnDeliver.Location = new System.Drawing.Point(20, 177);
            this.btnDeliver.Name = "btnDeliver";
            this.btnDeliver.Size = new System.Drawing.Size(195, 23);
            this.btnDeliver.Text = "Deliver";
            this.btnDeliver.Click += new System.EventHandler(this.btnDeliver_Click);
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnBack.Location = new System.Drawing.Point(20, 312);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(195, 23);
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // frmZone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnDeliver);
            this.Controls.Add(this.btnHotShot);
            this.Controls.Add(this.btnPickBySO);
            this.Controls.Add(this.btnPickByST);
            this.Controls.Add(this.btnReceiveByST);
            this.Controls.Add(this.btnReceiveByPO);
            this.Controls.Add(this.lstZones);
            this.Controls.Add(this.lblZones);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmZone";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmZone_Load);
            this.Closed += new System.EventHandler(this.frmZone_Closed);
            this.ResumeLayout(false);
        }

        private void frmZone_Load(object sender, EventArgs e)
        {
            CommonFunctions.UpdateLastActivity();
            this.Text = Messages.GetString("frmZoneTitle");
            // With no zone table the list stays empty, so the check handler never runs against a
            // missing table.
            if (CommonFunctions.dtZones == null)
                return;
            // Only a value that is a bool and true ticks an item; DBNull or any other type leaves
            // it unticked. Items go in row order, which the check handler depends on.
            foreach (DataRow dr in CommonFunctions.dtZones.Rows)
                lstZones.Items.Add(Convert.ToString(dr["zonename"]), dr["isselect"] is bool && (bool)dr["isselect"]);
        }

        private void lstZones_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck is raised before the list applies the change, so the new state must come
            // from e.NewValue. e.Index is used as the row index, which holds only while the items
            // keep their load order.
            CommonFunctions.dtZones.Rows[e.Index]["isselect"] = e.NewValue == CheckState.Checked;
        }

        private void btnHotShot_Click(object sender, EventArgs e)
        {
            // Created once and kept in CommonFunctions, so later clicks show the same instance.
            if (CommonFunctions.objfrmHotShotMain == null)
                CommonFunctions.objfrmHotShotMain = new Hot_Shot.frmMain();
            CommonFunctions.objfrmHotShotMain.Show();
        }

        private void btnPickBySO_Click(object sender, EventArgs e)
        {
            CommonFunctions.UpdateLastActivity();
            // A new screen on every click; no reference to it is kept here.
            new Picker.frmPickBySOPickProducts().Show();
        }

        private void btnPickByST_Click(object sender, EventArgs e)
        {
            CommonFunctions.UpdateLastActivity();
            new Picker.frmPickByPendingSTProducts().Show();
        }

        private void btnReceiveByST_Click(object sender, EventArgs e)
        {
            CommonFunctions.UpdateLastActivity();
            new Receiver.frmReceiveByProduct_ST().Show();
        }

        private void btnReceiveByPO_Click(object sender, EventArgs e)
        {
            CommonFunctions.UpdateLastActivity();
            new Receiver.frmReceiveByPO().Show();
        }

        /// <summary>
        /// Loads the driver's assigned deliveries, every one ticked, and opens the sign-off screen.
        /// </summary>
        private void btnDeliver_Click(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
                // Busy cursor while the deliveries load. It is turned off on the next line on
                // success, and in the catch on failure.
                CommonFunctions.ShowHideCursor(true);
                Deliveries.LoadAssignedDeliveries();
                CommonFunctions.ShowHideCursor(false);

                // Reached only if loading succeeded. An exception from building or showing the
                // form also ends in the catch below, with the fetch-data message.
                if (CommonFunctions.objfrmDeliver == null)
                    CommonFunctions.objfrmDeliver = new Driver.frmDeliver();
                CommonFunctions.objfrmDeliver.Show();
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                CommonFunctions.ShowHideCursor(false);
                AudioBeepAlert.PlayAlertBeep();
                MessageBox.Show(Messages.GetString("frmMainNofetchdataError"), Messages.GetString("frmZoneTitle"));
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmZone_Closed(object sender, EventArgs e)
        {
            // Clears the shared reference to this form once it has closed.
            CommonFunctions.objfrmZone = null;
        }
    }
}
