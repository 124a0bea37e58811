/*
 * Fills a drop-down from DB_Code.LocationManager after CommonFunctions.UpdateLocations has run,
 * then preselects the location stored in Settings. On OK it stores the chosen name back and shows
 * the shared main form. Both buttons close the form, and closing clears
 * CommonFunctions.objfrmZoneNew.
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
    /// Location choice after login: the location list is refreshed from the server, the chosen
    /// one is stored as the user's Location and the main menu opens.
    /// </summary>
    public class frmZoneNew : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblMain;
        private Label lblLocation;
        private ComboBox cmbLocation;
        private Button btnOk;
        private Button btnBack;

        public frmZoneNew()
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
            this.lblLocation = new System.Windows.Forms.Label();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMain
            // 
            this.lblMain.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular);
            this.lblMain.Location = new System.Drawing.Point(0, 20);
            this.lblMain.Name = "lblMain";
            this.lblMain.Size = new System.Drawing.Size(240, 30);
            this.lblMain.Text = "Scanner";
            this.lblMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLocation
            // 
            this.lblLocation.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblLocation.Location = new System.Drawing.Point(20, 70);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(195, 20);
            this.lblLocation.Text = "Location:";
            // 
            // cmbLocation
            // 
            this.cmbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocation.Location = new System.Drawing.Point(20, 93);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(195, 23);
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnOk.Location = new System.Drawing.Point(20, 130);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(95, 23);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnBack.Location = new System.Drawing.Point(120, 130);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(95, 23);
            this.btnBack.Text = "Logout";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // frmZoneNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cmbLocation);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lblMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmZoneNew";
            this.Text = "Scanner:Location";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmZoneNew_Load);
            this.Closed += new System.EventHandler(this.frmZoneNew_Closed);
            this.ResumeLayout(false);
        }

        private void frmZoneNew_Load(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
                CommonFunctions.ShowHideCursor(true);
                lblMain.Text = Messages.GetString("frmMainlblMain");
                // The refresh runs before the table is read, so the drop-down gets the updated
                // rows. A failure anywhere in this block is only logged, and the finally turns the
                // busy cursor off in every case.
                CommonFunctions.UpdateLocations();
                DataTable dtLocations = DB_Code.LocationManager.GetData();
                // Text and value both come from the LocationName column, so the stored Location
                // setting is matched and saved as a name, not an id.
                cmbLocation.DisplayMember = "LocationName";
                cmbLocation.ValueMember = "LocationName";
                cmbLocation.DataSource = dtLocations;
                // An empty stored Location leaves whatever row the binding selected by default.
                if (Settings.GetString("Location") != "")
                    cmbLocation.SelectedValue = Settings.GetString("Location");
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }
            finally
            {
                CommonFunctions.ShowHideCursor(false);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            CommonFunctions.UpdateLastActivity();
            // With nothing selected, such as an empty list, the previously stored Location is kept
            // and the main form still opens.
            if (cmbLocation.SelectedValue != null)
                Settings.SetValue("Location", cmbLocation.SelectedValue);

            // The main form is kept in CommonFunctions and reused if it already exists.
            if (CommonFunctions.objfrmMain == null)
                CommonFunctions.objfrmMain = new frmMain();
            CommonFunctions.objfrmMain.Show();
            this.Close();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Although the button reads Logout, this handler only closes this form.
            CommonFunctions.UpdateLastActivity();
            this.Close();
        }

        private void frmZoneNew_Closed(object sender, EventArgs e)
        {
            CommonFunctions.objfrmZoneNew = null;
        }
    }
}
