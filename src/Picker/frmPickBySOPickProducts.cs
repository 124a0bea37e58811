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
