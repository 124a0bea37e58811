/*
 * Declares the fields and cleanup of the Windows Forms screen used to pick pending sales order
 * products. It holds the screen's controls, menu items and popup panels, a native FindWindowW
 * import from coredll.dll with two window constants, and shared thread, tote and counter state.
 * Dispose releases the components container and then hands cleanup to the base form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using Symbol.Barcode;
using System.Net.NetworkInformation;
using System.Data.SQLite;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;


namespace NorneZo.Picker 
{
    /// <summary>
    /// frmPickByPendingSOProducts class inherits Form containing all the components like buttons, labels, textboxes and functions
    /// to initialize Picking Process and handle Pick By Pending Sales Order Products. 
    /// </summary>
    public partial class frmPickByPendingSOProducts : System.Windows.Forms.Form
    {
        /// <summary>
        /// Container for the screen's non-control components; Dispose releases it only when it is
        /// not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region InteropServices
        // GetWindow Constants
        // http://msdn.microsoft.com/library/en-us/winui/winui/windowsuserinterface/windowing/windows/windowreference/windowfunctions/getwindow.asp
        public const uint GW_HWNDFIRST = 0;
        /// <summary>
        /// Standard Windows message number that asks a window to close when sent or posted to its
        /// handle.
        /// </summary>
        public const int WM_CLOSE = 0x0010;

        /// <summary>
        /// Imported from coredll.dll, the Windows CE system library; with SetLastError set, a
        /// failed lookup can be read through Marshal.GetLastWin32Error, and FindWindowW returns
        /// IntPtr.Zero when no window matches the class or title.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint = "FindWindowW", SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        #endregion

        #region Datamembers
        private System.Windows.Forms.CheckBox chkAllLeave;
        private System.Windows.Forms.CheckBox chkCancelAll;
        private System.Windows.Forms.Button btnDescripancyPopupCancel;
        private System.Windows.Forms.Panel pnlDiscripancyPopup;
        private System.Windows.Forms.Button btnDescripancyPopupOk;
        private System.Windows.Forms.DataGrid dgDiscrepancy;
        private System.Windows.Forms.DataGridTableStyle dgtsDiscrepancy;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.DataGrid dgBarcodes;
        private System.Windows.Forms.DataGridTableStyle dgtsBarcodes;
        private System.Windows.Forms.MenuItem mnuExit;
        private System.Windows.Forms.Label lblNoofScanned;
        private System.Windows.Forms.MenuItem mnuCancel;
        private System.Windows.Forms.MainMenu mnuPBST;
        private System.Windows.Forms.MenuItem mnuF1;
        private System.Windows.Forms.MenuItem mnuSync;
        private System.Windows.Forms.MenuItem mnuCheckWifi;
        private System.Windows.Forms.MenuItem mnuChangeZones;
        private System.Windows.Forms.MenuItem mnuSaveLocalStorage;
        private System.Windows.Forms.MenuItem mnuChangeJob;
        private System.Windows.Forms.MenuItem mnuF9;
        private System.Windows.Forms.TextBox txtTote;
        private System.Windows.Forms.Panel pnlProducts;
        private System.Windows.Forms.Label lblNoofSend;
        private System.Windows.Forms.Label lblNoofSendValue;
        private System.Windows.Forms.Label lblConnection;
        private System.Windows.Forms.Label lblConnectionValue;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.CheckBox chkToteRequire;
        private System.Windows.Forms.Label lblNoofScannedValue;
        private System.Windows.Forms.CheckBox chkLocationScan;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblOQ;
        private System.Windows.Forms.Button btnNextBack;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblSTNum;
        private System.Windows.Forms.Label lblTotalScanQty;
        private System.Windows.Forms.Panel pnlgrp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblScanstate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlLoctionpopup;
        private System.Windows.Forms.Button btnLocationPopupNext;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblLN;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGrid dgLocation;
        private System.Windows.Forms.DataGridTableStyle dgtsLocations;
        private System.Windows.Forms.Label lblPN;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.MenuItem mnuMoveToStaging;
        private System.Windows.Forms.Panel pnlStagingAreaPopup;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbTote;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnToteClose;
        private System.Windows.Forms.TextBox txtStagingArea;
        private System.Windows.Forms.Button btnToteOK;
        /// <summary>
        /// Public thread flags and thread reference, so code outside the form can read or set them;
        /// both flags start false.
        /// </summary>
        public bool m_killHim = false;
        public bool m_threadAlive = false;
        public System.Threading.Thread m_killThread;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblSelectedStagingArea;
        private System.Windows.Forms.Label lblStagingArea;
        /// <summary>
        /// Sales order id for the screen; it stays null until assigned.
        /// </summary>
        private string _soId;
        private System.EventHandler frmPickBySTEventHandler;
        /// <summary>
        /// Static, so one tote table is shared by every instance of this form rather than held per
        /// screen.
        /// </summary>
        private static DataTable dtToteList;
        /// <summary>
        /// Running counts of scanned and sent items, both starting at zero.
        /// </summary>
        private int totalScanned;
        private int totalSent;
        /// <summary>
        /// Holds the four-letter text "null", not a null reference, so comparisons against it match
        /// only that literal string.
        /// </summary>
        string nu = "null";
        #endregion

        #region Methods

        /// <summary>
        /// Clearing all the controls on form dispose
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // True only on an explicit Dispose call; when run from the finalizer, managed objects
            // such as components must not be touched, so this branch is skipped.
            if( disposing )
            {
                // The container can be null when the screen holds no designer components, so the
                // check avoids a NullReferenceException.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Always runs, even when disposing is false, so the base Form can release its window
            // handle and its own resources.
            base.Dispose (disposing);
        }
        #endregion
    }

}
