/*
 * Runs a handheld screen for receiving store-transfer products into a tote. Scans from the reader
 * are moved onto the UI thread and passed to the ReceiveList in the receipt field, which holds the
 * lines, the receipt number and the chosen tote. The form shows those lines in a grid with scanned
 * and sent totals. Load must run first: it binds the grid, draws a receipt number, loads totes and
 * transfers, and only then starts the scanner. Popup panels share the form for choosing the tote,
 * attaching unknown barcodes, resolving discrepancies and restoring receipts kept on the device.
 * After each change to the lines, ShowTotals rebinds the grid and refreshes the counters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Threading;
using NorneZo.App_Code;
using NorneZo.App_Code.Global;
using NorneZo.Picker;


namespace NorneZo.Receiver
{
    public partial class frmReceiveByProduct_ST : Form
    {
        /// <summary>
        /// Last product search result. lbProduct is bound to it in row order, so a selected index
        /// in that list is also a row index here. Being static, it is shared by every instance of
        /// the form.
        /// </summary>
        private static DataTable dtSearchProducts = null;
        /// <summary>
        /// Receipts kept on the device, as last listed by Pending in Device; ChosenPendingReceipt
        /// maps the grid's current row to it by index.
        /// </summary>
        private static DataTable dtPendingReceipts = null;
        /// <summary>
        /// Totes from ReceiveList.LoadTotes, bound to cmbTote and searched by barcode when a tote
        /// is confirmed.
        /// </summary>
        private static DataTable dtToteList = null;
        /// <summary>
        /// Copies of the receipt's totals made by ShowTotals for the two counter labels.
        /// </summary>
        private int totalScanned = 0;
        private int totalSent = 0;
        Thread thAnimate;
        /// <summary>
        /// Holds the delegate given to PickScreen.StartScanner at load.
        /// </summary>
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
        /// Disposed in Dispose, and with it the input panel added to it in the constructor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Microsoft.WindowsCE.Forms.InputPanel ipDorvelix;
        /// <summary>
        /// The receipt being built. Every action on this screen reads or changes it, and the shown
        /// code never replaces the object itself.
        /// </summary>
        private ReceiveList receipt = new ReceiveList();

        public frmReceiveByProduct_ST()
        {
            InitializeComponent();
            AppTheme.SetAppTheme(null);
            this.SetTheme();
            // The input panel is created with this container, so disposing the form also releases
            // it.
            components = new System.ComponentModel.Container();
            ipDorvelix = new Microsoft.WindowsCE.Forms.InputPanel(components);
            // Closing stops the scanner that Load started, whichever way the form is closed.
            this.Closed += new EventHandler(this.frmReceiveByProduct_ST_Closed);
        }

        /// <summary>
        /// The mode, a new receipt number, the totes to receive to and the transfer lines still to
        /// receive, then the scanner.
        /// </summary>
        private void frmReceiveByProduct_ST_Load(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
                CommonFunctions.ShowHideCursor(true);
                this.Text = Messages.GetString("frmReceiveBySTDialogTitle");
                PickScreen.ShowMode(lblConnectionValue, btnCheck);
                // Lays the panels out before any popup can be shown.
                frmReceiveByProduct_ST_Resize(sender, e);
                // Binds the grid once to the default view of receipt.Lines; later row changes show
                // through that view.
                PickScreen.SetColumns(dgBarcodes, dgtsBarcodes, receipt.Lines.DefaultView, "PN", "ST#", "TQ", "RQ");
                // The receipt number is drawn before the totes and transfers are loaded.
                NewReceipt();
                dtToteList = ReceiveList.LoadTotes();
                cmbTote.DisplayMember = "totename";
                cmbTote.ValueMember = "totebarcode";
                cmbTote.DataSource = dtToteList;
                receipt.LoadTransfers();
                // The scanner starts last, so no scan arrives before the grid, receipt number,
                // totes and transfers are set up. If an earlier step throws, the scanner is never
                // started.
                frmReceiveByProductEventHandler = new EventHandler(this.Scanner_ReadNotify);
                PickScreen.StartScanner(frmReceiveByProductEventHandler);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                ShowAlert(Messages.GetString("frmMainNofetchdataError"));
            }
            finally
            {
                // The wait cursor is hidden whether loading succeeded or failed.
                CommonFunctions.ShowHideCursor(false);
            }
        }

        private void NewReceipt()
        {
            // A failed number is only reported; the box still shows whatever ReceiptNo holds.
            if (!receipt.NewReceiptNo())
                ShowAlert(Messages.GetString("frmMainReceiptNo"));
            txtReceiptNo.Text = receipt.ReceiptNo;
            ShowTotals();
        }

        private void ShowAlert(string text)
        {
            // The beep plays before the modal box, which blocks until it is dismissed.
            AudioBeepAlert.PlayAlertBeep();
            MessageBox.Show(text, Messages.GetString("frmReceiveBySTDialogTitle"));
        }

        /// <summary>
        /// The rows and totals. The grid is bound again, as rows come and go on this screen:
        /// Mono's DataGrid goes on editing a row it has not laid out, and fails when it loses the
        /// focus.
        /// </summary>
        private void ShowTotals()
        {
            PickScreen.Rebind(dgBarcodes);
            totalScanned = receipt.TotalScanned();
            totalSent = receipt.TotalSent;
            lblNoofScannedValue.Text = totalScanned.ToString();
            lblNoofSendValue.Text = totalSent.ToString();
        }

        private static void ShowPanel(Control panel)
        {
            // BringToFront lifts the popup above pnlMain and the other panels sharing the form.
            panel.Visible = true;
            panel.BringToFront();
        }

        /// <summary>
        /// Raised by the reader off the UI thread; the scan is taken on the UI thread.
        /// </summary>
        private void Scanner_ReadNotify(object sender, EventArgs e)
        {
            // The scan is read on the reader's thread and only the string is passed on.
            // BeginInvoke returns without waiting for the UI to handle it.
            string barcode = PickScreen.NextScan();
            this.BeginInvoke(new MethodInvoker(delegate { TakeScan(barcode); }));
        }

        /// <summary>
        /// A scan is the tote while the Receive To popup is open; else a product: a barcode the
        /// server doesn't know opens Attach Barcode with it.
        /// </summary>
        private void TakeScan(string barcode)
        {
            CommonFunctions.UpdateLastActivity();
            // While the tote popup is open, a scan only fills the tote box. It is not counted, and
            // the tote is not set until OK is pressed.
            if (pnlTotePopup.Visible)
            {
                txtTote.Text = barcode.Trim();
                return;
            }
            bool isUnknown;
            string refusal;
            try
            {
                // An empty refusal means there is nothing to report; isUnknown is set when the
                // barcode is not known.
                refusal = receipt.Scan(barcode, out isUnknown);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                ShowAlert(Messages.GetString("frmMainNofetchdataError"));
                return;
            }
            // An unknown barcode takes precedence over any refusal text. Totals are refreshed
            // after every scan whose Scan call did not throw.
            if (isUnknown)
                OpenAttachBarcode(barcode.Trim());
            else if (refusal != "")
                ShowAlert(refusal);
            ShowTotals();
        }

        private void OpenAttachBarcode(string barcode)
        {
            // Clears the previous search and hides the product list. A selection left over from an
            // earlier search then fails the visibility check in btnAttach_Click.
            txtBarcode.Text = barcode;
            txtProductStripped.Text = "";
            lblPN.Text = "";
            lblLN.Text = "";
            lbProduct.Visible = false;
            ShowPanel(pnlAttachBarcode);
        }

        private void mnuUpdateBarcode_Click(object sender, EventArgs e)
        {
            // Opened from the menu with an empty barcode, for the user to type one.
            OpenAttachBarcode("");
        }

        /// <summary>
        /// Enter searches the products by stripped number.
        /// </summary>
        private void txtProductStripped_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            try
            {
                dtSearchProducts = ReceiveList.SearchProducts(txtProductStripped.Text.Trim());
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                ShowAlert(Messages.GetString("frmMainNofetchdataError"));
                return;
            }
            // When nothing matches, the list keeps whatever it showed before, and the text for
            // status 101 is shown.
            if (dtSearchProducts.Rows.Count == 0)
            {
                ShowAlert(Statuscodes.GetString("101"));
                return;
            }
            lbProduct.DisplayMember = "productnum";
            lbProduct.ValueMember = "productid";
            // DataSource is set after the display and value members, so the list shows productnum
            // from the first bind.
            lbProduct.DataSource = dtSearchProducts;
            lbProduct.Visible = true;
        }

        private void lbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged can fire with -1 while the list is being rebound.
            if (lbProduct.SelectedIndex < 0 || dtSearchProducts == null)
                return;
            DataRow product = dtSearchProducts.Rows[lbProduct.SelectedIndex];
            lblPN.Text = Convert.ToString(product["productnum"]);
            lblLN.Text = Convert.ToString(product["linecode"]);
        }

        /// <summary>
        /// Attaches the barcode to the chosen product; the scan then counts.
        /// </summary>
        private void btnAttach_Click(object sender, EventArgs e)
        {
            try
            {
                // The list must be visible as well as selected, which refuses a choice made before
                // the panel was reopened.
                if (lbProduct.SelectedIndex < 0 || !lbProduct.Visible)
                {
                    ShowAlert(Messages.GetString("frmReceiveAddNewRowWarningMsg"));
                    return;
                }
                // The quantity goes as typed text. The part kind is "MasterPart" or "EP", taken
                // from the radio buttons.
                string status = receipt.AttachBarcode(txtBarcode.Text.Trim(), Convert.ToString(dtSearchProducts.Rows[lbProduct.SelectedIndex]["productid"]),
                    cbBarcodeType.Text, txtBarcodeQty.Text.Trim(), rdbMasterPart.Checked ? "MasterPart" : "EP");
                // "100" is the only status taken as success; any other code is shown through
                // Statuscodes and the panel stays open.
                if (status != "100")
                {
                    ShowAlert(Statuscodes.GetString(status));
                    return;
                }
                pnlAttachBarcode.Visible = false;
                // The scan is replayed now that the barcode is attached, so it counts like a new
                // scan. If Scan still reports it unknown, TakeScan opens the panel again.
                TakeScan(txtBarcode.Text);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                ShowAlert(Messages.GetString("frmMainUnableDataSync"));
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            pnlAttachBarcode.Visible = false;
        }

        /// <summary>
        /// The soft keyboard, as on the login screen.
        /// </summary>
        private void ShowKeyboard(bool value)
        {
            // Only in portrait, where width is less than height; in landscape the input panel is
            // left as it is.
            if (Screen.PrimaryScreen.Bounds.Width < Screen.PrimaryScreen.Bounds.Height)
                ipDorvelix.Enabled = value;
        }

        private void txtBarcodeQty_GotFocus(object sender, EventArgs e)
        {
            ShowKeyboard(true);
        }

        private void txtProductStripped_GotFocus(object sender, EventArgs e)
        {
            ShowKeyboard(true);
        }

        /// <summary>
        /// The transfer products not yet on the receipt, to add one.
        /// </summary>
        private void btnAddNewRow_Click(object sender, EventArgs e)
        {
            // Rebuilt each time it opens, so the list matches ProductsNotOnReceipt at that moment.
            lbProductSearch.Items.Clear();
            foreach (DataRow line in receipt.ProductsNotOnReceipt())
                lbProductSearch.Items.Add(line["productnum"] + " " + line["stnumber"]);
            if (lbProductSearch.Items.Count == 0)
            {
                ShowAlert(Statuscodes.GetString("101"));
                return;
            }
            ShowPanel(lbProductSearch);
        }

        private void lbProductSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbProductSearch.SelectedIndex < 0)
                return;
            // ProductsNotOnReceipt is called again here. Its order must match the list built when
            // the list opened, so that the index picks the same row.
            receipt.AddRow(receipt.ProductsNotOnReceipt()[lbProductSearch.SelectedIndex]);
            lbProductSearch.Visible = false;
            ShowTotals();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The grid's current row is used directly as an index into receipt.Lines.Rows, so this
            // relies on the grid showing Lines in row order.
            if (dgBarcodes.CurrentRowIndex < 0 || dgBarcodes.CurrentRowIndex >= receipt.Lines.Rows.Count)
            {
                ShowAlert(Messages.GetString("frmScanmsgNoToDelete"));
                return;
            }
            // Button2 makes No the default answer.
            if (MessageBox.Show(Messages.GetString("frmScanbtnDeleteConfirmMsg"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                receipt.Lines.Rows.RemoveAt(dgBarcodes.CurrentRowIndex);
            // Totals are refreshed even when the user answers No.
            ShowTotals();
        }

        private void mnuReceiveTo_Click(object sender, EventArgs e)
        {
            ShowPanel(pnlTotePopup);
        }

        private void cmbTote_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a tote only fills the box; OK must still confirm it.
            if (cmbTote.SelectedValue != null)
                txtTote.Text = Convert.ToString(cmbTote.SelectedValue);
        }

        /// <summary>
        /// The chosen or scanned tote becomes the one received to.
        /// </summary>
        private void btnToteOK_Click(object sender, EventArgs e)
        {
            // Single quotes are doubled so that a typed barcode containing a quote stays one
            // string literal in the Select filter.
            DataRow[] totes = dtToteList.Select(string.Format("totebarcode = '{0}'", txtTote.Text.Trim().Replace("'", "''")));
            if (totes.Length == 0)
            {
                ShowAlert(Messages.GetString("frmReceiveToBarcodeNotFoundMsg"));
                return;
            }
            // If barcodes repeat, only the first match is used. Until a tote is set, ToteId stays
            // empty and Save is refused.
            receipt.ToteId = Convert.ToString(totes[0]["toteid"]);
            lblTote.Text = Convert.ToString(totes[0]["totebarcode"]);
            pnlTotePopup.Visible = false;
        }

        private void btnToteClose_Click(object sender, EventArgs e)
        {
            pnlTotePopup.Visible = false;
        }

        private void pnlTotePopup_Paint(object sender, PaintEventArgs e)
        {
            PickScreen.DrawBorder(pnlTotePopup, e);
        }

        /// <summary>
        /// Save: with "Resolve discrapcy's on scanner" ticked, rows whose RQ differs from TQ are
        /// verified first; else the receipt is sent.
        /// </summary>
        private void mnuCompleteProcess_Click(object sender, EventArgs e)
        {
            // Checks run in order: tote, then rows, then discrepancies. Only when all pass, or the
            // popup box is unticked, is the receipt sent.
            if (receipt.ToteId == "")
                ShowAlert(Messages.GetString("frmReceivetoToteWarningMsg"));
            else if (receipt.Lines.Rows.Count == 0)
                ShowAlert(Messages.GetString("frmScanmsgNoToSave"));
            else if (chkShowPopup.Checked && receipt.Discrepancies().Count > 0)
            {
                // Discrepancies is called a second time to fill the popup grid.
                PickScreen.SetColumns(dgDiscrepancy, dgtsDiscrepancy, receipt.Discrepancies(), "PN", "ST#", "TQ", "RQ");
                ShowPanel(pnlDiscripancyPopup);
            }
            else
                SendReceipt();
        }

        /// <summary>
        /// The chosen row's RQ is set to its TQ.
        /// </summary>
        private void dgDescripancy_CurrentCellChanged(object sender, EventArgs e)
        {
            // The popup grid's source is cast to DataView. Tapping any cell of a row copies that
            // row's TQ into its RQ.
            DataView rows = (DataView)dgDiscrepancy.DataSource;
            if (dgDiscrepancy.CurrentRowIndex >= 0 && dgDiscrepancy.CurrentRowIndex < rows.Count)
                rows[dgDiscrepancy.CurrentRowIndex]["RQ"] = rows[dgDiscrepancy.CurrentRowIndex]["TQ"];
            ShowTotals();
        }

        private void btnDescripancyPopupOk_Click(object sender, EventArgs e)
        {
            // Sends without checking again, so rows left unresolved go as they stand.
            SendReceipt();
        }

        private void btnDescripancyPopupCancel_Click(object sender, EventArgs e)
        {
            pnlDiscripancyPopup.Visible = false;
        }

        private void SendReceipt()
        {
            try
            {
                CommonFunctions.ShowHideCursor(true);
                // The number is taken from the text box, so an edited number is the one saved.
                receipt.ReceiptNo = txtReceiptNo.Text.Trim();
                string status = receipt.Save();
                // The cursor is hidden before any message is shown.
                CommonFunctions.ShowHideCursor(false);
                if (status != "100")
                {
                    ShowAlert(Statuscodes.GetString(status));
                    return;
                }
                pnlDiscripancyPopup.Visible = false;
                MessageBox.Show(Messages.GetString("frmSyncmsgCompByProduct"), this.Text);
                // On success the transfers are reloaded and a new number is drawn. On a failed
                // status the receipt is kept for another try.
                receipt.LoadTransfers();
                NewReceipt();
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                // The cursor is also hidden here, because an exception skips the call above.
                CommonFunctions.ShowHideCursor(false);
                ShowAlert(Messages.GetString("frmMainUnableDataSync"));
            }
        }

        private void mnuLocalSave_Click(object sender, EventArgs e)
        {
            // As with Save, the number in the text box is the one stored.
            receipt.ReceiptNo = txtReceiptNo.Text.Trim();
            // A false result is reported with the nothing-to-save message, and the receipt is
            // kept.
            if (!receipt.SaveLocally())
            {
                ShowAlert(Messages.GetString("frmScanmsgNoToSave"));
                return;
            }
            MessageBox.Show(Messages.GetString("frmScanmsgFileSaved"), this.Text);
            NewReceipt();
        }

        /// <summary>
        /// Pending in Device: the receipts kept on the device.
        /// </summary>
        private void mnuLastScanned_Click(object sender, EventArgs e)
        {
            // Reloaded each time the panel opens and after each delete.
            dtPendingReceipts = ReceiveList.PendingReceipts();
            dtPendingReceipts.TableName = "PendingReceipts";
            PickScreen.SetColumns(dgPendingReceipts, dgtsPendingReceipts, dtPendingReceipts.DefaultView, "Receipt", "Saved", "Rows");
            ShowPanel(pnlPendingReceipts);
        }

        private string ChosenPendingReceipt()
        {
            // Returns null when no row is chosen; callers then do nothing.
            if (dgPendingReceipts.CurrentRowIndex < 0 || dgPendingReceipts.CurrentRowIndex >= dtPendingReceipts.Rows.Count)
                return null;
            return Convert.ToString(dtPendingReceipts.Rows[dgPendingReceipts.CurrentRowIndex]["Receipt"]);
        }

        private void btnPendingRestore_Click(object sender, EventArgs e)
        {
            string receiptNo = ChosenPendingReceipt();
            if (receiptNo == null)
                return;
            // Refreshes the number box from the restored receipt.
            receipt.Restore(receiptNo);
            txtReceiptNo.Text = receipt.ReceiptNo;
            pnlPendingReceipts.Visible = false;
            ShowTotals();
        }

        private void btnPendingReceiptDelete_Click(object sender, EventArgs e)
        {
            string receiptNo = ChosenPendingReceipt();
            if (receiptNo == null)
                return;
            if (MessageBox.Show(Messages.GetString("frmDeleteReceiptConfirmMsg"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                ReceiveList.DeleteLocal(receiptNo);
                // Reopening the panel lists the receipts again without the deleted one.
                mnuLastScanned_Click(sender, e);
            }
        }

        private void btnPendingReceiptCancel_Click(object sender, EventArgs e)
        {
            pnlPendingReceipts.Visible = false;
        }

        /// <summary>
        /// The chosen row's product in each location.
        /// </summary>
        private void mnuAvailability_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless a row is chosen.
                if (dgBarcodes.CurrentRowIndex < 0 || dgBarcodes.CurrentRowIndex >= receipt.Lines.Rows.Count)
                    return;
                DataTable locations = PickScreen.Availability(Convert.ToString(receipt.Lines.Rows[dgBarcodes.CurrentRowIndex]["productid"]));
                // A null result from Availability is shown as status 101.
                if (locations == null)
                {
                    ShowAlert(Statuscodes.GetString("101"));
                    return;
                }
                string text = "";
                foreach (DataRow location in locations.Rows)
                    text += location["Location"] + ": " + location["Qty"] + "\r\n";
                MessageBox.Show(text, Messages.GetString("frmReceiveBySTDialogTitle"));
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                ShowAlert(Messages.GetString("frmMainNofetchdataError"));
            }
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            PickScreen.CheckConnection(lblConnectionValue, btnCheck);
        }

        private void mnuCheckWifi_Click(object sender, EventArgs e)
        {
            PickScreen.CheckConnection(lblConnectionValue, btnCheck);
        }

        /// <summary>
        /// Cancel empties the receipt.
        /// </summary>
        private void mnuCancel_Click(object sender, EventArgs e)
        {
            // Only the lines are cleared; the receipt number and tote stay as they are.
            receipt.Lines.Rows.Clear();
            ShowTotals();
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmReceiveByProduct_ST_Closed(object sender, EventArgs e)
        {
            PickScreen.StopScanner();
        }

        private void mnuF9_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Scan the products of the store transfers sent to this location; each scan adds to the product's RQ. " +
                "A barcode that is not known opens Attach Barcode, to attach it to a product.\r\n" +
                "F1 Menu: Save sends the receipt to the tote chosen in Receive To; Save To Local Storage keeps it on the device, " +
                "Pending in Device brings it back; Update Barcode attaches a barcode; Availability shows the product's locations.",
                Messages.GetString("frmMainmenuF9HelpText"));
        }

        private void frmReceiveByProduct_ST_Resize(object sender, EventArgs e)
        {
            PickScreen.SetControls(this, pnlMain, pnlAttachBarcode, pnlPendingReceipts, pnlDiscripancyPopup);
            // The tote popup keeps a fixed position, while PickScreen.SetControls lays out the
            // other panels.
            pnlTotePopup.Location = new System.Drawing.Point(10, 60);
        }

        /// <summary>
        /// Enter in the tote box takes the typed tote.
        /// </summary>
        private void frmReceiveByProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is ignored unless the tote box has focus; then it works like pressing OK.
            if (e.KeyCode == Keys.Enter && txtTote.Focused)
                btnToteOK_Click(sender, e);
        }


        protected override void Dispose(bool disposing)
        {
            // Disposes components, and with it the input panel, only when called with disposing
            // true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
