namespace NorneZo.Picker
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Web;
    using System.Web.Services;
    using System.Windows.Forms;
    using NorneZo;
    using Microsoft.WindowsCE.Forms;
    using Newtonsoft.Json;
    using Symbol.Barcode;

    public partial class frmPickBySOPickProducts : Form
    {
        public const uint GW_HWNDFIRST = 0;
        /// <summary>
        /// WM_CLOSE asks a window to close through its normal close handling, so it can still
        /// refuse or clean up, unlike destroying it outright.
        /// </summary>
        public const int WM_CLOSE = 0x10;

        /// <summary>
        /// FindWindowW is the Unicode entry point in coredll.dll, which is where Windows CE exposes
        /// window functions instead of user32.dll; SetLastError lets Marshal.GetLastWin32Error
        /// report why a lookup returned IntPtr.Zero.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint="FindWindowW", SetLastError=true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        private System.Windows.Forms.MenuItem mnuF1;
        private System.Windows.Forms.MenuItem mnuChangeZones;
        private System.Windows.Forms.MenuItem mnuCancel;
        private System.Windows.Forms.MenuItem mnuExit;
        private System.Windows.Forms.MainMenu mnuPBST;
        private MenuItem menuItem2;
        private MenuItem mnuF9;
        private TextBox txtTote;
        private DataGrid dgBarcodes;
        private DataGridTableStyle dgtsBarcodes;
        private Button btnCheck;
        private Label lblConnectionValue;
        private Label lblConnection;
        private Label lblNoofSendValue;
        private Label lblNoofScannedValue;
        private Label lblNoofSend;
        private Label lblNoofScanned;
        private MenuItem mnuChangeJob;
        private MenuItem mnuSync;
        private Panel pnlProducts;
        private CheckBox chkLocationScan;
        private CheckBox chkToteRequire;
        /// <summary>
        /// These fields are public, so code outside the form can read or set them.
        /// </summary>
        public bool m_killHim;
        public bool m_threadAlive;
        public Thread m_killThread;
        private MenuItem mnuLocalStorage;
        private MenuItem mnuCheckWifi;
        private Panel pnlDiscripancyPopup;
        private Button btnDescripancyPopupCancel;
        private Button btnNotifySave;
        private DataGrid dgDiscrepancy;
        private DataGridTableStyle dgtsDiscrepancy;
        private Label label5;
        private Button btnNotify;
        private MenuItem mnuNotifyShortage;
        private Panel pnlLoctionpopup;
        private Label label8;
        private Label label6;
        private Label lblLN;
        private Label label3;
        private Label label2;
        private Button btnNextBack;
        private DataGrid dgLocation;
        private DataGridTableStyle dgtsLocations;
        private Label lblPN;
        private Label lblBarcode;
        private Panel pnlViewNotePopup;
        private Button btnViewNotePopUpOk;
        private Label label4;
        private Label lblTicketNote;
        private MenuItem mnuViewComment;
        private Panel pnlgrp;
        private Label lblSTNum;
        private Label label7;
        private Label lblOQ;
        private Label lblTotalScanQty;
        private Label label1;
        private Label label10;
        private Label lblScanstate;
        private Label label11;
        private Label labelProductName;
        private Label lblProductName;
      private string _stList = "";

      private Button btnLocationPopupNext;
        private MenuItem mnuAvailability;
        private EventHandler frmPickBySOProductEventHandler;
        private int lastRIndex;
        private int totalScanned;
        private int totalSent;

        private System.ComponentModel.IContainer components = null;
        private PickList pickList = new PickList(App_Code.TypeKeys.SO);

        public frmPickBySOPickProducts()
        {
            InitializeComponent();
            App_Code.AppTheme.SetAppTheme(null);
            App_Code.AppTheme.SetTheme(this);
        }

        private void frmPickBySOPickProducts_Load(object sender, EventArgs e)
        {
            try
            {
                App_Code.CommonFunctions.UpdateLastActivity();
                App_Code.CommonFunctions.ShowHideCursor(true);
                this.Text = App_Code.Global.Messages.GetString("frmPickerPickBySO");
                PickScreen.ShowMode(lblConnectionValue, btnCheck);
                PickScreen.SetControls(this, pnlProducts, pnlLoctionpopup, pnlDiscripancyPopup, pnlViewNotePopup);
                pickList.ToteRequired = chkToteRequire.Checked;
                string status = pickList.Load(PickList.SelectedZoneIds());
                PickScreen.SetColumns(dgBarcodes, dgtsBarcodes, pickList.Lines, pickList.OrderColumn, "LN", "PN", "OQ", "QS", "Zone");
                if (status != "100")
                    ShowAlert(App_Code.Global.Statuscodes.GetString(status));
                else if (pickList.HasLocalPicks() && MessageBox.Show(App_Code.Global.Messages.GetString("frmScanLoadDatafromLocallyMsg"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    pickList.RestoreLocalPicks();
                ShowTotals();
                frmPickBySOProductEventHandler = new EventHandler(this.Scanner_ReadNotify);
                PickScreen.StartScanner(frmPickBySOProductEventHandler);
            }
            catch (Exception ex)
            {
                App_Code.CommonFunctions.LogError(ex);
                ShowAlert(App_Code.Global.Messages.GetString("frmMainNofetchdataError"));
            }
            finally
            {
                App_Code.CommonFunctions.ShowHideCursor(false);
            }
        }

        /// <summary>
        /// Raised by the reader off the UI thread; the scan is taken on the UI thread.
        /// </summary>
        private void Scanner_ReadNotify(object sender, EventArgs e)
        {
            string barcode = PickScreen.NextScan();
            this.BeginInvoke(new MethodInvoker(delegate { TakeScan(barcode); }));
        }

        public void TakeScan(string barcode)
        {
            App_Code.CommonFunctions.UpdateLastActivity();
            string refusal = pickList.Scan(barcode);
            if (refusal != "")
                ShowAlert(refusal);
            txtTote.Text = pickList.Tote;
            lblScanstate.Text = pickList.LocationScanRequired && pickList.ScannedLocation == "" ? "Scan Location" : "Scan Product";
            ShowTotals();
        }

        private void ShowAlert(string text)
        {
            App_Code.AudioBeepAlert.PlayAlertBeep();
            MessageBox.Show(text, App_Code.Global.Messages.GetString("frmPickerMsgBoxTitle"));
        }

        private void ShowTotals()
        {
            totalScanned = pickList.TotalScanned();
            totalSent = pickList.TotalSent;
            lblNoofScannedValue.Text = totalScanned.ToString();
            lblNoofSendValue.Text = totalSent.ToString();
        }

        private DataRow CurrentLine()
        {
            if (dgBarcodes.CurrentRowIndex < 0 || dgBarcodes.CurrentRowIndex >= pickList.Lines.DefaultView.Count)
                return null;
            return pickList.Lines.DefaultView[dgBarcodes.CurrentRowIndex].Row;
        }

        /// <summary>
        /// The location popup for a line: its details and its pick locations.
        /// </summary>
        private void ShowLine(int index)
        {
            if (index < 0 || index >= pickList.Lines.DefaultView.Count)
                return;
            lastRIndex = index;
            DataRow row = pickList.Lines.DefaultView[index].Row;
            lblSTNum.Text = Convert.ToString(row[pickList.OrderColumn]);
            lblPN.Text = Convert.ToString(row["PN"]);
            lblLN.Text = Convert.ToString(row["LN"]);
            lblBarcode.Text = Convert.ToString(row["barcode"]);
            lblProductName.Text = Convert.ToString(row["productname"]);
            lblOQ.Text = Convert.ToString(row["OQ"]);
            lblTotalScanQty.Text = Convert.ToString(row["QS"]);
            DataTable locations = new DataTable("Locations");
            locations.Columns.Add("Location");
            locations.Columns.Add("Qty");
            locations.Columns.Add("picklocationid");
            foreach (Dictionary<string, string> location in ((Dictionary<string, Dictionary<string, string>>)row["picklocations"]).Values)
                locations.Rows.Add(location["picklocation"], location["pickqty"], location["picklocationid"]);
            ShowLocations(locations);
        }

        private void ShowLocations(DataTable locations)
        {
            PickScreen.SetColumns(dgLocation, dgtsLocations, locations, "Location", "Qty");
            pnlLoctionpopup.Visible = true;
            pnlLoctionpopup.BringToFront();
        }

        private void dgBarcodes_CurrentCellChanged(object sender, EventArgs e)
        {
            ShowLine(dgBarcodes.CurrentRowIndex);
        }

        private void dgBarcodes_MouseUp(object sender, MouseEventArgs e)
        {
            DataGrid.HitTestInfo hit = dgBarcodes.HitTest(e.X, e.Y);
            if (hit.Type == DataGrid.HitTestType.Cell)
                ShowLine(hit.Row);
        }

        private void dgLocation_CurrentCellChanged(object sender, EventArgs e)
        {
            DataTable locations = (DataTable)dgLocation.DataSource;
            if (locations.TableName != "Locations" || dgLocation.CurrentRowIndex < 0 || lastRIndex >= pickList.Lines.DefaultView.Count)
                return;
            PickList.SetLocation(pickList.Lines.DefaultView[lastRIndex].Row, Convert.ToString(locations.Rows[dgLocation.CurrentRowIndex]["picklocationid"]));
        }

        private void btnNextBack_Click(object sender, EventArgs e)
        {
            pnlLoctionpopup.Visible = false;
        }

        private void btnLocationPopupNext_Click(object sender, EventArgs e)
        {
            if (pickList.Lines.DefaultView.Count > 0)
                ShowLine((lastRIndex + 1) % pickList.Lines.DefaultView.Count);
        }

        private void chkLocationScan_CheckStateChanged(object sender, EventArgs e)
        {
            pickList.LocationScanRequired = chkLocationScan.Checked;
            pickList.ScannedLocation = "";
            lblScanstate.Text = chkLocationScan.Checked ? "Scan Location" : "Scan Product";
        }

        private void chkToteRequire_CheckStateChanged(object sender, EventArgs e)
        {
            pickList.ToteRequired = chkToteRequire.Checked;
            txtTote.Enabled = chkToteRequire.Checked;
        }

        private void frmPickBySOPickProducts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtTote.Focused)
                pickList.Tote = txtTote.Text.Trim();
        }

        private void frmPickBySOPickProducts_Resize(object sender, EventArgs e)
        {
            PickScreen.SetControls(this, pnlProducts, pnlLoctionpopup, pnlDiscripancyPopup, pnlViewNotePopup);
        }

        /// <summary>
        /// Complete Process: short lines open the Shortage Alert, else the picks are sent.
        /// </summary>
        private void mnuSync_Click(object sender, EventArgs e)
        {
            if (pickList.ShortLines().Count > 0)
                mnuNotifyShortage_Click(sender, e);
            else
                Send(true, false);
        }

        private void mnuNotifyShortage_Click(object sender, EventArgs e)
        {
            PickScreen.SetColumns(dgDiscrepancy, dgtsDiscrepancy, pickList.Lines, pickList.OrderColumn, "PN", "OQ", "QS");
            dgDiscrepancy.DataSource = pickList.ShortLines();
            pnlDiscripancyPopup.Visible = true;
            pnlDiscripancyPopup.BringToFront();
        }

        private void btnDescripancyPopupOk_Click(object sender, EventArgs e)
        {
            Send(true, true);
        }

        private void btnNotify_Click(object sender, EventArgs e)
        {
            Send(false, true);
        }

        private void btnDescripancyPopupCancel_Click(object sender, EventArgs e)
        {
            pnlDiscripancyPopup.Visible = false;
        }

        private void Send(bool pick, bool reportShortage)
        {
            try
            {
                App_Code.CommonFunctions.ShowHideCursor(true);
                string status = pickList.Send(pick, reportShortage);
                App_Code.CommonFunctions.ShowHideCursor(false);
                pnlDiscripancyPopup.Visible = false;
                if (status == "")
                    ShowAlert(App_Code.Global.Messages.GetString("frmScanmsgNoToSync"));
                else if (status != "100")
                    ShowAlert(App_Code.Global.Statuscodes.GetString(status));
                ShowTotals();
            }
            catch (Exception ex)
            {
                App_Code.CommonFunctions.LogError(ex);
                App_Code.CommonFunctions.ShowHideCursor(false);
                ShowAlert(App_Code.Global.Messages.GetString("frmMainUnableDataSync"));
            }
        }

        private void mnuViewComment_Click(object sender, EventArgs e)
        {
            DataRow row = CurrentLine();
            string comment = row == null ? "" : Convert.ToString(row["comment"]);
            lblTicketNote.Text = comment != "" ? comment : App_Code.Global.Messages.GetString("frmPickTicketNoCommentMsg");
            pnlViewNotePopup.Visible = true;
            pnlViewNotePopup.BringToFront();
        }

        private void btnViewNotePopUpOk_Click(object sender, EventArgs e)
        {
            pnlViewNotePopup.Visible = false;
        }

        private void pnlViewNotePopup_Paint(object sender, PaintEventArgs e)
        {
            PickScreen.DrawBorder(pnlViewNotePopup, e);
        }

        private void mnuAvailability_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow row = CurrentLine();
                if (row == null)
                    return;
                ShowLine(dgBarcodes.CurrentRowIndex);
                DataTable locations = PickScreen.Availability(Convert.ToString(row["productid"]));
                if (locations == null)
                    ShowAlert(App_Code.Global.Statuscodes.GetString("101"));
                else
                    ShowLocations(locations);
            }
            catch (Exception ex)
            {
                App_Code.CommonFunctions.LogError(ex);
                ShowAlert(App_Code.Global.Messages.GetString("frmMainNofetchdataError"));
            }
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            pickList.SortByZone();
        }

        private void mnuLocalStorage_Click(object sender, EventArgs e)
        {
            if (pickList.SaveLocally())
                MessageBox.Show(App_Code.Global.Messages.GetString("frmScanmsgFileSaved"), this.Text);
            else
                ShowAlert(App_Code.Global.Messages.GetString("frmScanmsgNoToSave"));
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            PickScreen.CheckConnection(lblConnectionValue, btnCheck);
        }

        private void mnuCheckWifi_Click(object sender, EventArgs e)
        {
            PickScreen.CheckConnection(lblConnectionValue, btnCheck);
        }

        private void mnuChangeJob_Click(object sender, EventArgs e)
        {
            if (App_Code.CommonFunctions.objfrmZone == null)
                App_Code.CommonFunctions.objfrmZone = new frmZone();
            App_Code.CommonFunctions.objfrmZone.Show();
            this.Close();
        }

        private void mnuCancel_Click(object sender, EventArgs e)
        {
            pickList.Lines.Rows.Clear();
            this.Close();
        }

        /// <summary>
        /// Finish: Complete Process, then the screen closes unless the Shortage Alert is waiting.
        /// </summary>
        private void mnuExit_Click(object sender, EventArgs e)
        {
            mnuSync_Click(sender, e);
            if (!pnlDiscripancyPopup.Visible)
                this.Close();
        }

        private void frmPickBySOPickProducts_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PickScreen.StopScanner();
        }


        /// <summary>
        /// Only managed components are released here, and only when disposing is true; on the
        /// finalizer path (disposing false) they are left to their own finalizers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer added no IContainer-backed component, so the
            // null check keeps Dispose from throwing on such a form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call must run last so the form's window handle and controls are released
            // after the components that may still refer to them.
            base.Dispose(disposing);
        }
    }
}
