using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Threading;


namespace NorneZo.Receiver
{
    public partial class frmReceiveByProduct_ST : Form
    {
        /// <summary>
        /// Static, so the search results are shared by every instance of this form and outlive any
        /// one form being closed; a new screen starts with whatever the last one left here.
        /// </summary>
        private static DataTable dtSearchProducts = null;
        /// <summary>
        /// Also static, so pending receipts loaded by one instance stay visible to the next.
        /// </summary>
        private static DataTable dtPendingReceipts = null;
        /// <summary>
        /// Also static; the tote list is not reloaded just because a new form is opened.
        /// </summary>
        private static DataTable dtToteList = null;
        /// <summary>
        /// Per-instance counters start at zero on every new form, even though the static tables
        /// above may still hold earlier data.
        /// </summary>
        private int totalScanned = 0;
        private int totalSent = 0;
        Thread thAnimate;
        EventHandler frmReceiveByProductEventHandler;

        private Label lblConnection;
        private MainMenu mnuRM;
        private MenuItem mnuF1;
        private MenuItem mnuCompleteProcess;
        private MenuItem mnuReceiveTo;
        private MenuItem mnuLocalStorage;
        private MenuItem mnuUpdateBarcode;
        private MenuItem mnuCheckWifi;
        private MenuItem mnuCancel;
        private MenuItem mnuExit;
        private MenuItem mnuF9;
        private Button btnPendingReceiptDelete;
        private Button btnPendingReceiptCancel;
        private Label lblConnectionValue;
        private CheckBox chkShowPopup;
        private Button btnAddNewRow;
        private Button btnPendingRestore;
        private DataGrid dgPendingReceipts;
        private DataGridTableStyle dgtsPendingReceipts;
        private Label lblTote;
        private ListBox lbProductSearch;
        private Panel pnlPendingReceipts;
        private Label label6;
        private Panel pnlMain;
        private TextBox txtReceiptNo;
        private Button btnCheck;
        private Label lblReceipt;
        private Button btnDelete;
        private Label lblNoofSendValue;
        private Label lblNoofScannedValue;
        private Label lblNoofSend;
        private Label lblNoofScanned;
        private DataGrid dgBarcodes;
        private DataGridTableStyle dgtsBarcodes;
        private ComboBox cmbTote;
        private Label label11;
        private Label label10;
        private Button btnToteClose;
        private Panel pnlTotePopup;
        private TextBox txtTote;
        private Button btnToteOK;
        private Label label9;
        private Panel pnlAttachBarcode;
        private ListBox lbProduct;
        private Button btnCancel;
        private Button btnAttach;
        private TextBox txtBarcodeQty;
        private Label label8;
        private ComboBox cbBarcodeType;
        private TextBox txtBarcode;
        private Label label7;
        private Label lblLN;
        private Label lblPN;
        private Label label4;
        private Label label3;
        private TextBox txtProductStripped;
        private Label label1;
        private Label label2;
        private System.Windows.Forms.Timer tm_UpdateDataTable;
        private Label label12;
        private MenuItem mnuLastScanned;
        private Panel pnlDiscripancyPopup;
        private Label lblNote1;
        private Button btnDescripancyPopupCancel;
        private Button btnDescripancyPopupOk;
        private DataGrid dgDiscrepancy;
        private DataGridTableStyle dgtsDiscrepancy;
        private Label label5;
        private RadioButton rdbEP;
        private RadioButton rdbMasterPart;
        private Label lblMasterPart;
        private Label lblMasterPartInfo;
        private MenuItem menuItem2;
        private MenuItem menuItem1;
        private MenuItem mnuAvailability;

        /// <summary>
        /// Releases the designer-created components only on an explicit dispose; when called from
        /// finalization (disposing false) managed objects are left alone. The static tables are not
        /// touched here and remain after the form is gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer added nothing that needs it, so it is
            // checked before disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
