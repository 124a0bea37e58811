/*
 * Declares the fields of a Windows Forms picking screen: a native window-lookup import and two
 * message constants, thread-control flags, its menu items, grids, panels, buttons and labels, and
 * running counters. It also releases its component container when the form is disposed.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NorneZo.Picker
{
    public partial class frmPickByCODProducts : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds designer-created components; it stays null unless assigned, and Dispose releases
        /// it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region  Variables

        public const uint GW_HWNDFIRST = 0;
        /// <summary>
        /// Standard Windows message that asks a window to close.
        /// </summary>
        public const int WM_CLOSE = 0x10;

        /// <summary>
        /// Imports FindWindowW from coredll.dll, the Windows CE core library, so the call resolves
        /// only on that platform. It returns IntPtr.Zero when no window matches, and SetLastError
        /// lets Marshal.GetLastWin32Error read the failure code afterwards.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint = "FindWindowW", SetLastError = true)]
        public static extern IntPtr FindWindow(String lpClassName, String lpWindowName);

        /// <summary>
        /// Both flags start false and are public, so any caller holding the form can set or read
        /// them.
        /// </summary>
        public bool m_killHim = false;
        public bool m_threadAlive = false;
        public Thread m_killThread;

        private Label lblConnection;
        private Label lblConnectionValue;

        private MenuItem mnuF1;
        private MenuItem mnuSync;
        private MenuItem mnuNotifyShortage;
        private MenuItem mnuChangeZones;
        private MenuItem mnuLocalStorage;
        private MenuItem mnuCheckWifi;
        private MenuItem mnuChangeJob;
        private MenuItem mnuCancel;
        private MenuItem mnuExit;
        private Label lblNoofScanned;
        private Label lblNoofSend;
        private Label lblNoofScannedValue;
        private Label lblNoofSendValue;
        private Panel pnlProducts;
        private CheckBox chkToteRequire;
        private DataGrid dgBarcodes;
        private DataGridTableStyle dgtsBarcodes;
        private Button btnCheck;
        private TextBox txtTote;
        private CheckBox chkLocationScan;
        private MenuItem mnuF9;
        private MenuItem menuItem2;
        private MainMenu mnuPBST;

        private DataGridTableStyle dgtsDiscrepancy;

        private Panel pnlDiscripancyPopup;
        private Button btnNotify;
        private Button btnDescripancyPopupCancel;
        private Button btnNotifySave;
        private DataGrid dgDiscrepancy;
        private DataGridTableStyle dgtsDiscrepancyShortage;

        private Label label5;
        private Panel pnlLoctionpopup;
        private Label lblSTNum;
        private Label label7;
        private Label lblOQ;
        private Label lblTotalScanQty;
        private Label label8;
        private Label label6;
        private Label lblLN;

        private Label label3;
        private Label label2;
        private Label label1;
        private Label label10;
        private Button btnNextBack;
        private DataGrid dgLocation;
        private DataGridTableStyle dgtsLocations;
        private Label lblScanstate;
        private Label label11;
        private Label lblPN;
        private Label lblBarcode;

        private Panel pnlViewNotePopup;
        private Button btnViewNotePopUpOk;
        private Label label4;
        private Label lblTicketNote;
        private MenuItem mnuViewComment;
        private Panel pnlgrp;
        private Label labelProductName;
        private Label lblProductName;
        private Button btnLocationPopupNext;
        private String _stList;

        private EventHandler frmPickBySOEventHandler;
        private MenuItem mnuAvailability;

        /// <summary>
        /// These three counters are int fields and start at zero.
        /// </summary>
        private int lastRIndex;
        private int totalScanned;
        private int totalSent;

        #endregion

        /// <summary>
        /// Releases the component container only on an explicit Dispose call, where disposing is
        /// true, and never on the finalizer path. It then always hands control to the base Form so
        /// the form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }


}
