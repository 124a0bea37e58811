/*
 * Defines a Windows CE form for picking products by SO, where the form holds the controls and
 * hands every user action to a PickController. The controller is created last in the constructor
 * with this form and the SO type key. Load then gives it a localized title and a handler bound to
 * its Scanner_ReadNotify method. Grid, checkbox, menu, button, key, paint and closing events each
 * become one controller call, and no handler here keeps state of its own. Resize is the only
 * handler that checks whether the controller exists yet.
 */
namespace NorneZo.Picker
{
    using System;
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
        /// <summary>
        /// GetWindow's constant for the first window at the same level in the window order.
        /// </summary>
        public const uint GW_HWNDFIRST = 0;
        /// <summary>
        /// The standard Windows message that asks a window to close.
        /// </summary>
        public const int WM_CLOSE = 0x10;

        /// <summary>
        /// Binds to FindWindowW in coredll.dll, the Windows CE API that returns the handle of a
        /// top-level window matched by class name and/or title, or IntPtr.Zero if none matches.
        /// SetLastError lets Marshal.GetLastWin32Error report why a call failed.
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
        /// <summary>
        /// Receives every handler call on this form. It stays null until the constructor's last
        /// step.
        /// </summary>
        private PickController pick;

        /// <summary>
        /// The controls are built and themed before the controller is created, so the controller
        /// gets a form whose controls already exist. Events raised during InitializeComponent find
        /// pick still null.
        /// </summary>
        public frmPickBySOPickProducts()
        {
            InitializeComponent();
            App_Code.AppTheme.SetAppTheme(null);
            App_Code.AppTheme.SetTheme(this);
            pick = new PickController(this, App_Code.TypeKeys.SO);
        }

        private void frmPickBySOPickProducts_Load(object sender, EventArgs e)
        {
            // The controller's Scanner_ReadNotify is wrapped in an EventHandler and kept in a
            // field, and that delegate goes to Load with the title text from the resource key
            // frmPickerPickBySO.
            frmPickBySOProductEventHandler = new EventHandler(pick.Scanner_ReadNotify);
            pick.Load(App_Code.Global.Messages.GetString("frmPickerPickBySO"), frmPickBySOProductEventHandler);
        }

        private void dgBarcodes_CurrentCellChanged(object sender, EventArgs e)
        {
            pick.LineChosen();
        }

        private void dgBarcodes_MouseUp(object sender, MouseEventArgs e)
        {
            // The mouse arguments are passed on whole, so the controller gets the click position
            // and button, unlike the cell-change handler above.
            pick.LineClicked(e);
        }

        private void dgLocation_CurrentCellChanged(object sender, EventArgs e)
        {
            pick.LocationChosen();
        }

        private void btnNextBack_Click(object sender, EventArgs e)
        {
            pick.CloseLocations();
        }

        private void btnLocationPopupNext_Click(object sender, EventArgs e)
        {
            pick.NextLine();
        }

        private void chkLocationScan_CheckStateChanged(object sender, EventArgs e)
        {
            pick.LocationScanChanged();
        }

        private void chkToteRequire_CheckStateChanged(object sender, EventArgs e)
        {
            pick.ToteRequireChanged();
        }

        private void frmPickBySOPickProducts_KeyDown(object sender, KeyEventArgs e)
        {
            // The whole KeyEventArgs is passed, so the controller can read the key code and set
            // Handled.
            pick.KeyDown(e);
        }

        private void frmPickBySOPickProducts_Resize(object sender, EventArgs e)
        {
            // Resize is raised while InitializeComponent sizes the form, before the controller exists.
            if (pick != null)
                pick.Resize();
        }

        private void mnuSync_Click(object sender, EventArgs e)
        {
            pick.CompleteProcess();
        }

        private void mnuNotifyShortage_Click(object sender, EventArgs e)
        {
            pick.ShowDiscrepancy();
        }
        /// <summary>
        /// Notify && Picked: the picks go with the shortage reported.
        /// </summary>
        private void btnDescripancyPopupOk_Click(object sender, EventArgs e)
        {
            // Both discrepancy buttons pass true as the second argument. Only the first differs:
            // true here and false in btnNotify_Click.
            pick.Send(true, true);
        }
        /// <summary>
        /// Notify Only: the shortage is reported and nothing is picked.
        /// </summary>
        private void btnNotify_Click(object sender, EventArgs e)
        {
            pick.Send(false, true);
        }

        private void btnDescripancyPopupCancel_Click(object sender, EventArgs e)
        {
            pick.CloseDiscrepancy();
        }

        private void mnuViewComment_Click(object sender, EventArgs e)
        {
            pick.ViewComment();
        }

        private void btnViewNotePopUpOk_Click(object sender, EventArgs e)
        {
            pick.CloseComment();
        }

        private void pnlViewNotePopup_Paint(object sender, PaintEventArgs e)
        {
            // The paint arguments are forwarded so the controller can draw the border with
            // e.Graphics on the note panel.
            pick.PaintCommentBorder(e);
        }

        private void mnuAvailability_Click(object sender, EventArgs e)
        {
            pick.Availability();
        }

        /// <summary>
        /// This handler's name matches no menu field declared here. What it does comes from the
        /// controller's SortByZone.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            pick.SortByZone();
        }

        private void mnuLocalStorage_Click(object sender, EventArgs e)
        {
            pick.SaveLocally();
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // The button and the Wi-Fi menu item run the same connection check.
            pick.CheckConnection();
        }

        private void mnuCheckWifi_Click(object sender, EventArgs e)
        {
            pick.CheckConnection();
        }

        private void mnuChangeJob_Click(object sender, EventArgs e)
        {
            pick.ChangeJob();
        }

        private void mnuCancel_Click(object sender, EventArgs e)
        {
            pick.Cancel();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            pick.Exit();
        }

        private void frmPickBySOPickProducts_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the controller is told about the close. The CancelEventArgs is not handed to
            // it.
            pick.Closing();
        }


        /// <summary>
        /// The designer's component container is disposed only on an explicit Dispose, where
        /// disposing is true, and only if it was created. The base form is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
