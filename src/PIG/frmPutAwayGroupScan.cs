/*
 * Declares the fields of one partial Windows Forms screen: its main grid, labels, buttons and
 * menu, three popup panels (tote selection, allocated products, serial numbers), per-instance scan
 * counters, a static tote table, thread-control flags and a Win32 window lookup. Dispose releases
 * the components container before the base form cleans up.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Data;

using Symbol.Barcode;
using System.Web;
using Symbol;

using System.Runtime.InteropServices;



namespace NorneZo.PIG
{
    public partial class frmPutAwayGroupScan : Form
    {
        #region Private Fields ========================================================
        /// <summary>
        /// GW_HWNDFIRST is the Win32 GetWindow flag for the first window in Z order, and 16 is the
        /// value of the Windows WM_CLOSE message, which asks a window to close.
        /// </summary>
        public const uint GW_HWNDFIRST = 0;
        public const int WM_CLOSE = 16;
        System.Windows.Forms.Panel pnlMain;
        System.Windows.Forms.DataGrid dgBarcodes;
        System.Windows.Forms.DataGridTableStyle dgtsBarcodes;
        System.Windows.Forms.Label lblConnectionValue;
        System.Windows.Forms.Label lblConnection;
        System.Windows.Forms.Label lblNoofSend;
        System.Windows.Forms.Label lblNoofSendValue;
        System.Windows.Forms.TextBox txtTote;
        System.Windows.Forms.Label lblNoofScannedValue;
        System.Windows.Forms.Button btnCheck;
        System.Windows.Forms.Label lblNoofScanned;
        System.Windows.Forms.Label lblReceipt;
        System.Windows.Forms.MainMenu mnuRM;
        System.Windows.Forms.MenuItem mnuF1;
        System.Windows.Forms.MenuItem mnuSync;
        System.Windows.Forms.MenuItem mnuCheckWifi;
        System.Windows.Forms.MenuItem mnuDisplayLastScanned;
        System.Windows.Forms.MenuItem mnuExit;
        System.Windows.Forms.MenuItem menuItem1;
        System.Windows.Forms.MenuItem mnuF9;
        System.Windows.Forms.MenuItem mnuCancel;
        System.Windows.Forms.Label label14;
        System.Windows.Forms.Label lblLocationType;
        System.Windows.Forms.Label label12;
        System.Windows.Forms.Label lblPPL;
        System.Windows.Forms.MenuItem mnuChekcAvailability;

        /// <summary>
        /// Public, so code outside this form can read or set these flags and the thread reference.
        /// </summary>
        public bool m_killHim = false;
        public bool m_threadAlive = false;
        public System.Threading.Thread m_killThread = null;
        System.Windows.Forms.Panel pnlAllocatedPopup;
        System.Windows.Forms.Button btnAllocatedPopupBack;
        System.Windows.Forms.Label lblBackorderTitle;
        System.Windows.Forms.DataGrid dgAllocatedProducts;
        System.Windows.Forms.DataGridTableStyle dgtsAllocatedProducts;
        System.Windows.Forms.Panel pnlTotePopup;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.ComboBox cmbTote;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.Button btnToteClose;
        System.Windows.Forms.TextBox txtScanTote;
        System.Windows.Forms.Button btnToteOK;
        System.Windows.Forms.Label label15;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.MenuItem mnuPutAwayAll;
        System.Windows.Forms.Button btnResetLocation;
        System.Windows.Forms.Button btnPutAwayAll;
        System.Windows.Forms.Button btnPutAway;
        System.Windows.Forms.Label lblSelectedTote;
        /// <summary>
        /// Static, so one table is shared by every instance of this form and keeps its rows after
        /// an instance is closed.
        /// </summary>
        private static System.Data.DataTable dtToteList;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Panel panelSN;
        System.Windows.Forms.Label lblProductNumber;
        System.Windows.Forms.Button btnCloseSN;
        System.Windows.Forms.Button btnNextProduct;
        System.Windows.Forms.Label lblSQ;
        System.Windows.Forms.Label label16;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.DataGrid dataGridSN;
        System.Windows.Forms.DataGridTableStyle dgtsSNBarcodes;
        private EventHandler frmPutAwayScanEventHandler;

        /// <summary>
        /// These index and counter fields start at zero for each new form instance, unlike the
        /// static tote table.
        /// </summary>
        int lastCIndex = 0;
        int lastRIndex = 0;
        int totalScanned = 0;
        int totalSent = 0;


        System.Data.DataView dvAllocatedProducts;

        #endregion
        /// <summary>
        /// Binds to FindWindowW in coredll.dll, the Windows CE system library; it returns
        /// IntPtr.Zero when no window matches, and SetLastError lets Marshal.GetLastWin32Error read
        /// the failure code afterwards.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint = "FindWindowW", SetLastError = true)]
        public static extern IntPtr FindWindow(String lpClassName, String lpWindowName);
        /// <summary>
        /// May be null, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose; when disposing is
            // false, other managed objects may already be finalized.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs last so the base form releases its own resources in either case.
            base.Dispose(disposing);
        }
    }
}
