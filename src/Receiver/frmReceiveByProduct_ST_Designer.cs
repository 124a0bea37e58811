/*
 * Builds a receiving form: a main panel plus four hidden popup panels.
 */
namespace NorneZo.Receiver
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmReceiveByProduct_ST : Form
    {
        /// <summary>
        /// Layout is suspended until every control is added, then resumed once.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblConnection = new System.Windows.Forms.Label();
            this.mnuRM = new System.Windows.Forms.MainMenu();
            this.mnuF1 = new System.Windows.Forms.MenuItem();
            this.mnuCompleteProcess = new System.Windows.Forms.MenuItem();
            this.mnuReceiveTo = new System.Windows.Forms.MenuItem();
            this.mnuLocalStorage = new System.Windows.Forms.MenuItem();
            this.mnuLastScanned = new System.Windows.Forms.MenuItem();
            this.mnuUpdateBarcode = new System.Windows.Forms.MenuItem();
            this.mnuAvailability = new System.Windows.Forms.MenuItem();
            this.mnuCheckWifi = new System.Windows.Forms.MenuItem();
            this.mnuCancel = new System.Windows.Forms.MenuItem();
            this.mnuExit = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnuF9 = new System.Windows.Forms.MenuItem();
            this.btnPendingReceiptDelete = new System.Windows.Forms.Button();
            this.btnPendingReceiptCancel = new System.Windows.Forms.Button();
            this.lblConnectionValue = new System.Windows.Forms.Label();
            this.chkShowPopup = new System.Windows.Forms.CheckBox();
            this.btnAddNewRow = new System.Windows.Forms.Button();
            this.btnPendingRestore = new System.Windows.Forms.Button();
            this.dgPendingReceipts = new System.Windows.Forms.DataGrid();
            this.dgtsPendingReceipts = new System.Windows.Forms.DataGridTableStyle();
            this.lblTote = new System.Windows.Forms.Label();
            this.lbProductSearch = new System.Windows.Forms.ListBox();
            this.pnlPendingReceipts = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.txtReceiptNo = new System.Windows.Forms.TextBox();
            this.btnCheck = new System.Windows.Forms.Button();
            this.lblReceipt = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblNoofSendValue = new System.Windows.Forms.Label();
            this.lblNoofScannedValue = new System.Windows.Forms.Label();
            this.lblNoofSend = new System.Windows.Forms.Label();
            this.lblNoofScanned = new System.Windows.Forms.Label();
            this.dgBarcodes = new System.Windows.Forms.DataGrid();
            this.dgtsBarcodes = new System.Windows.Forms.DataGridTableStyle();
            this.cmbTote = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnToteClose = new System.Windows.Forms.Button();
            this.pnlTotePopup = new System.Windows.Forms.Panel();
            this.txtTote = new System.Windows.Forms.TextBox();
            this.btnToteOK = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlAttachBarcode = new System.Windows.Forms.Panel();
            this.lbProduct = new System.Windows.Forms.ListBox();
            this.lblMasterPart = new System.Windows.Forms.Label();
            this.lblMasterPartInfo = new System.Windows.Forms.Label();
            this.rdbEP = new System.Windows.Forms.RadioButton();
            this.rdbMasterPart = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAttach = new System.Windows.Forms.Button();
            this.txtBarcodeQty = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbBarcodeType = new System.Windows.Forms.ComboBox();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblLN = new System.Windows.Forms.Label();
            this.lblPN = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtProductStripped = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tm_UpdateDataTable = new System.Windows.Forms.Timer();
            this.pnlDiscripancyPopup = new System.Windows.Forms.Panel();
            this.btnDescripancyPopupCancel = new System.Windows.Forms.Button();
            this.btnDescripancyPopupOk = new System.Windows.Forms.Button();
            this.dgDiscrepancy = new System.Windows.Forms.DataGrid();
            this.dgtsDiscrepancy = new System.Windows.Forms.DataGridTableStyle();
            this.label5 = new System.Windows.Forms.Label();
            this.lblNote1 = new System.Windows.Forms.Label();
            this.pnlPendingReceipts.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlTotePopup.SuspendLayout();
            this.pnlAttachBarcode.SuspendLayout();
            this.pnlDiscripancyPopup.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblConnection
            // 
            this.lblConnection.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblConnection.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblConnection.Location = new System.Drawing.Point(11, 4);
            this.lblConnection.Name = "lblConnection";
            this.lblConnection.Size = new System.Drawing.Size(54, 20);
            this.lblConnection.Text = "Mode:";
            // 
            // mnuRM
            // 
            this.mnuRM.MenuItems.Add(this.mnuF1);
            this.mnuRM.MenuItems.Add(this.menuItem2);
            this.mnuRM.MenuItems.Add(this.menuItem1);
            this.mnuRM.MenuItems.Add(this.mnuF9);
            // 
            // mnuF1
            // 
            this.mnuF1.MenuItems.Add(this.mnuCompleteProcess);
            this.mnuF1.MenuItems.Add(this.mnuReceiveTo);
            this.mnuF1.MenuItems.Add(this.mnuLocalStorage);
            this.mnuF1.MenuItems.Add(this.mnuLastScanned);
            this.mnuF1.MenuItems.Add(this.mnuUpdateBarcode);
            this.mnuF1.MenuItems.Add(this.mnuAvailability);
            this.mnuF1.MenuItems.Add(this.mnuCheckWifi);
            this.mnuF1.MenuItems.Add(this.mnuCancel);
            this.mnuF1.MenuItems.Add(this.mnuExit);
            this.mnuF1.Text = "F1 Menu";
            // 
            // mnuCompleteProcess
            // 
            this.mnuCompleteProcess.Text = "Save";
            this.mnuCompleteProcess.Click += new System.EventHandler(this.mnuCompleteProcess_Click);
            // 
            // mnuReceiveTo
            // 
            this.mnuReceiveTo.Text = "Receive To";
            this.mnuReceiveTo.Click += new System.EventHandler(this.mnuReceiveTo_Click);
            // 
            // mnuLocalStorage
            // 
            this.mnuLocalStorage.Text = "Save To Local Storage";
            this.mnuLocalStorage.Click += new System.EventHandler(this.mnuLocalSave_Click);
            // 
            // mnuLastScanned
            // 
            this.mnuLastScanned.Text = "Pending in Device";
            this.mnuLastScanned.Click += new System.EventHandler(this.mnuLastScanned_Click);
            // 
            // mnuUpdateBarcode
            // 
            this.mnuUpdateBarcode.Text = "Update Barcode";
            this.mnuUpdateBarcode.Click += new System.EventHandler(this.mnuUpdateBarcode_Click);
            // 
            // mnuAvailability
            // 
            this.mnuAvailability.Text = "Availability";
            this.mnuAvailability.Click += new System.EventHandler(this.mnuAvailability_Click);
            // 
            // mnuCheckWifi
            // 
            this.mnuCheckWifi.Text = "Check Wifi";
            this.mnuCheckWifi.Click += new System.EventHandler(this.mnuCheckWifi_Click);
            // 
            // mnuCancel
            // 
            this.mnuCancel.Text = "Cancel";
            this.mnuCancel.Click += new System.EventHandler(this.mnuCancel_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Enabled = false;
            this.menuItem2.Text = "|";
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "";
            // 
            // mnuF9
            // 
            this.mnuF9.Text = "F9 Help";
            this.mnuF9.Click += new System.EventHandler(this.mnuF9_Click);
            // 
            // btnPendingReceiptDelete
            // 
            this.btnPendingReceiptDelete.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            this.btnPendingReceiptDelete.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnPendingReceiptDelete.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.btnPendingReceiptDelete.Location = new System.Drawing.Point(79, 156);
            this.btnPendingReceiptDelete.Name = "btnPendingReceiptDelete";
            this.btnPendingReceiptDelete.Size = new System.Drawing.Size(75, 20);
            this.btnPendingReceiptDelete.TabIndex = 98;
            this.btnPendingReceiptDelete.Text = "Delete";
            this.btnPendingReceiptDelete.Click += new System.EventHandler(this.btnPendingReceiptDelete_Click);
            // 
            // btnPendingReceiptCancel
            // 
            this.btnPendingReceiptCancel.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            this.btnPendingReceiptCancel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnPendingReceiptCancel.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.btnPendingReceiptCancel.Location = new System.Drawing.Point(160, 156);
            this.btnPendingReceiptCancel.Name = "btnPendingReceiptCancel";
            this.btnPendingReceiptCancel.Size = new System.Drawing.Size(60, 20);
            this.btnPendingReceiptCancel.TabIndex = 96;
            this.btnPendingReceiptCancel.Text = "Cancel";
            this.btnPendingReceiptCancel.Click += new System.EventHandler(this.btnPendingReceiptCancel_Click);
            // 
            // lblConnectionValue
            // 
            this.lblConnectionValue.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblConnectionValue.Location = new System.Drawing.Point(71, 4);
            this.lblConnectionValue.Name = "lblConnectionValue";
            this.lblConnectionValue.Size = new System.Drawing.Size(81, 20);
            this.lblConnectionValue.Text = "Offline";
            // 
            // chkShowPopup
            // 
            this.chkShowPopup.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.chkShowPopup.Location = new System.Drawing.Point(2, 72);
            this.chkShowPopup.Name = "chkShowPopup";
            this.chkShowPopup.Size = new System.Drawing.Size(228, 23);
            this.chkShowPopup.TabIndex = 117;
            this.chkShowPopup.Text = "Resolve discrapcy's on scanner";
            // 
            // btnAddNewRow
            // 
            this.btnAddNewRow.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            this.btnAddNewRow.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnAddNewRow.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.btnAddNewRow.Location = new System.Drawing.Point(6, 120);
            this.btnAddNewRow.Name = "btnAddNewRow";
            this.btnAddNewRow.Size = new System.Drawing.Size(68, 20);
            this.btnAddNewRow.TabIndex = 119;
            this.btnAddNewRow.Text = "Add Row";
            this.btnAddNewRow.Click += new System.EventHandler(this.btnAddNewRow_Click);
            // 
            // btnPendingRestore
            // 
            this.btnPendingRestore.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            this.btnPendingRestore.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnPendingRestore.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.btnPendingRestore.Location = new System.Drawing.Point(4, 156);
            this.btnPendingRestore.Name = "btnPendingRestore";
            this.btnPendingRestore.Size = new System.Drawing.Size(69, 20);
            this.btnPendingRestore.TabIndex = 95;
            this.btnPendingRestore.Text = "Restore";
            this.btnPendingRestore.Click += new System.EventHandler(this.btnPendingRestore_Click);
            // 
            // dgPendingReceipts
            // 
            this.dgPendingReceipts.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.dgPendingReceipts.BackgroundColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.dgPendingReceipts.ForeColor = System.Drawing.Color.Black;
            this.dgPendingReceipts.GridLineColor = System.Drawing.Color.FromArgb(146, 126, 84);
            this.dgPendingReceipts.HeaderBackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.dgPendingReceipts.HeaderForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.dgPendingReceipts.Location = new System.Drawing.Point(4, 29);
            this.dgPendingReceipts.Name = "dgPendingReceipts";
            this.dgPendingReceipts.SelectionBackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.dgPendingReceipts.SelectionForeColor = System.Drawing.Color.Black;
            this.dgPendingReceipts.Size = new System.Drawing.Size(229, 114);
            this.dgPendingReceipts.TabIndex = 27;
            this.dgPendingReceipts.TableStyles.Add(this.dgtsPendingReceipts);
            // 
            // lblTote
            // 
            this.lblTote.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTote.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblTote.Location = new System.Drawing.Point(60, 94);
            this.lblTote.Name = "lblTote";
            this.lblTote.Size = new System.Drawing.Size(55, 26);
            // 
            // lbProductSearch
            // 
            this.lbProductSearch.Location = new System.Drawing.Point(14, 166);
            this.lbProductSearch.Name = "lbProductSearch";
            this.lbProductSearch.Size = new System.Drawing.Size(205, 98);
            this.lbProductSearch.TabIndex = 126;
            this.lbProductSearch.Visible = false;
            this.lbProductSearch.SelectedIndexChanged += new System.EventHandler(this.lbProductSearch_SelectedIndexChanged);
            // 
            // pnlPendingReceipts
            // 
            this.pnlPendingReceipts.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.pnlPendingReceipts.Controls.Add(this.btnPendingReceiptDelete);
            this.pnlPendingReceipts.Controls.Add(this.btnPendingReceiptCancel);
            this.pnlPendingReceipts.Controls.Add(this.btnPendingRestore);
            this.pnlPendingReceipts.Controls.Add(this.dgPendingReceipts);
            this.pnlPendingReceipts.Controls.Add(this.label6);
            this.pnlPendingReceipts.Location = new System.Drawing.Point(492, 13);
            this.pnlPendingReceipts.Name = "pnlPendingReceipts";
            this.pnlPendingReceipts.Size = new System.Drawing.Size(236, 292);
            this.pnlPendingReceipts.Visible = false;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.label6.Location = new System.Drawing.Point(13, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(207, 19);
            this.label6.Text = "Pending Receipts In Device";
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.pnlMain.Controls.Add(this.label12);
            this.pnlMain.Controls.Add(this.lbProductSearch);
            this.pnlMain.Controls.Add(this.lblTote);
            this.pnlMain.Controls.Add(this.lblConnectionValue);
            this.pnlMain.Controls.Add(this.lblConnection);
            this.pnlMain.Controls.Add(this.chkShowPopup);
            this.pnlMain.Controls.Add(this.btnAddNewRow);
            this.pnlMain.Controls.Add(this.txtReceiptNo);
            this.pnlMain.Controls.Add(this.btnCheck);
            this.pnlMain.Controls.Add(this.lblReceipt);
            this.pnlMain.Controls.Add(this.btnDelete);
            this.pnlMain.Controls.Add(this.lblNoofSendValue);
            this.pnlMain.Controls.Add(this.lblNoofScannedValue);
            this.pnlMain.Controls.Add(this.lblNoofSend);
            this.pnlMain.Controls.Add(this.lblNoofScanned);
            this.pnlMain.Controls.Add(this.dgBarcodes);
            this.pnlMain.Location = new System.Drawing.Point(-4, 11);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(235, 277);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.label12.Location = new System.Drawing.Point(4, 94);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 20);
            this.label12.Text = "Tote: ";
            // 
            // txtReceiptNo
            // 
            this.txtReceiptNo.Location = new System.Drawing.Point(77, 50);
            this.txtReceiptNo.Name = "txtReceiptNo";
            this.txtReceiptNo.Size = new System.Drawing.Size(87, 23);
            this.txtReceiptNo.TabIndex = 116;
            // 
            // btnCheck
            // 
            this.btnCheck.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            this.btnCheck.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnCheck.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.btnCheck.Location = new System.Drawing.Point(159, 5);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(60, 20);
            this.btnCheck.TabIndex = 66;
            this.btnCheck.Text = "Check";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // lblReceipt
            // 
            this.lblReceipt.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblReceipt.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblReceipt.Location = new System.Drawing.Point(3, 53);
            this.lblReceipt.Name = "lblReceipt";
            this.lblReceipt.Size = new System.Drawing.Size(75, 17);
            this.lblReceipt.Text = "Receipt #:";
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.btnDelete.Location = new System.Drawing.Point(81, 120);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(96, 20);
            this.btnDelete.TabIndex = 118;
            this.btnDelete.Text = "Remove Part";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblNoofSendValue
            // 
            this.lblNoofSendValue.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblNoofSendValue.Location = new System.Drawing.Point(183, 32);
            this.lblNoofSendValue.Name = "lblNoofSendValue";
            this.lblNoofSendValue.Size = new System.Drawing.Size(30, 20);
            this.lblNoofSendValue.Text = "0";
            // 
            // lblNoofScannedValue
            // 
            this.lblNoofScannedValue.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblNoofScannedValue.Location = new System.Drawing.Point(122, 31);
            this.lblNoofScannedValue.Name = "lblNoofScannedValue";
            this.lblNoofScannedValue.Size = new System.Drawing.Size(21, 20);
            this.lblNoofScannedValue.Text = "0";
            // 
            // lblNoofSend
            // 
            this.lblNoofSend.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblNoofSend.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblNoofSend.Location = new System.Drawing.Point(141, 31);
            this.lblNoofSend.Name = "lblNoofSend";
            this.lblNoofSend.Size = new System.Drawing.Size(39, 20);
            this.lblNoofSend.Text = "Sent:";
            // 
            // lblNoofScanned
            // 
            this.lblNoofScanned.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblNoofScanned.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblNoofScanned.Location = new System.Drawing.Point(3, 31);
            this.lblNoofScanned.Name = "lblNoofScanned";
            this.lblNoofScanned.Size = new System.Drawing.Size(113, 20);
            this.lblNoofScanned.Text = "Total : Barcodes:";
            // 
            // dgBarcodes
            // 
            this.dgBarcodes.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.dgBarcodes.BackgroundColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.dgBarcodes.ForeColor = System.Drawing.Color.Black;
            this.dgBarcodes.GridLineColor = System.Drawing.Color.FromArgb(146, 126, 84);
            this.dgBarcodes.HeaderBackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.dgBarcodes.HeaderForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.dgBarcodes.Location = new System.Drawing.Point(3, 142);
            this.dgBarcodes.Name = "dgBarcodes";
            this.dgBarcodes.SelectionBackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.dgBarcodes.SelectionForeColor = System.Drawing.Color.Black;
            this.dgBarcodes.Size = new System.Drawing.Size(229, 137);
            this.dgBarcodes.TabIndex = 115;
            this.dgBarcodes.TableStyles.Add(this.dgtsBarcodes);
            // 
            // cmbTote
            // 
            this.cmbTote.Location = new System.Drawing.Point(95, 61);
            this.cmbTote.Name = "cmbTote";
            this.cmbTote.Size = new System.Drawing.Size(105, 23);
            this.cmbTote.TabIndex = 105;
            this.cmbTote.SelectedIndexChanged += new System.EventHandler(this.cmbTote_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.label11.Location = new System.Drawing.Point(11, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 19);
            this.label11.Text = "Select Tote:";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.label10.Location = new System.Drawing.Point(68, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 19);
            this.label10.Text = "--- OR ---";
            // 
            // btnToteClose
            // 
            this.btnToteClose.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            this.btnToteClose.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnToteClose.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.btnToteClose.Location = new System.Drawing.Point(114, 112);
            this.btnToteClose.Name = "btnToteClose";
            this.btnToteClose.Size = new System.Drawing.Size(60, 20);
            this.btnToteClose.TabIndex = 99;
            this.btnToteClose.Text = "Close";
            this.btnToteClose.Click += new System.EventHandler(this.btnToteClose_Click);
            // 
            // pnlTotePopup
            // 
            this.pnlTotePopup.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.pnlTotePopup.Controls.Add(this.cmbTote);
            this.pnlTotePopup.Controls.Add(this.label11);
            this.pnlTotePopup.Controls.Add(this.label10);
            this.pnlTotePopup.Controls.Add(this.btnToteClose);
            this.pnlTotePopup.Controls.Add(this.txtTote);
            this.pnlTotePopup.Controls.Add(this.btnToteOK);
            this.pnlTotePopup.Controls.Add(this.label9);
            this.pnlTotePopup.Location = new System.Drawing.Point(3, 294);
            this.pnlTotePopup.Name = "pnlTotePopup";
            this.pnlTotePopup.Size = new System.Drawing.Size(217, 150);
            this.pnlTotePopup.Visible = false;
            this.pnlTotePopup.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTotePopup_Paint);
            // 
            // txtTote
            // 
            this.txtTote.Location = new System.Drawing.Point(95, 9);
            this.txtTote.Name = "txtTote";
            this.txtTote.Size = new System.Drawing.Size(105, 23);
            this.txtTote.TabIndex = 97;
            // 
            // btnToteOK
            // 
            this.btnToteOK.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            this.btnToteOK.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnToteOK.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.btnToteOK.Location = new System.Drawing.Point(48, 112);
            this.btnToteOK.Name = "btnToteOK";
            this.btnToteOK.Size = new System.Drawing.Size(60, 20);
            this.btnToteOK.TabIndex = 95;
            this.btnToteOK.Text = "Ok";
            this.btnToteOK.Click += new System.EventHandler(this.btnToteOK_Click);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.label9.Location = new System.Drawing.Point(11, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 19);
            this.label9.Text = "Scan Tote:";
            // 
            // pnlAttachBarcode
            // 
            this.pnlAttachBarcode.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.pnlAttachBarcode.Controls.Add(this.lbProduct);
            this.pnlAttachBarcode.Controls.Add(this.lblMasterPart);
            this.pnlAttachBarcode.Controls.Add(this.lblMasterPartInfo);
            this.pnlAttachBarcode.Controls.Add(this.rdbEP);
            this.pnlAttachBarcode.Controls.Add(this.rdbMasterPart);
            this.pnlAttachBarcode.Controls.Add(this.btnCancel);
            this.pnlAttachBarcode.Controls.Add(this.btnAttach);
            this.pnlAttachBarcode.Controls.Add(this.txtBarcodeQty);
            this.pnlAttachBarcode.Controls.Add(this.label8);
            this.pnlAttachBarcode.Controls.Add(this.cbBarcodeType);
            this.pnlAttachBarcode.Controls.Add(this.txtBarcode);
            this.pnlAttachBarcode.Controls.Add(this.label7);
            this.pnlAttachBarcode.Controls.Add(this.lblLN);
            this.pnlAttachBarcode.Controls.Add(this.lblPN);
            this.pnlAttachBarcode.Controls.Add(this.label4);
            this.pnlAttachBarcode.Controls.Add(this.label3);
            this.pnlAttachBarcode.Controls.Add(this.txtProductStripped);
            this.pnlAttachBarcode.Controls.Add(this.label1);
            this.pnlAttachBarcode.Controls.Add(this.label2);
            this.pnlAttachBarcode.Location = new System.Drawing.Point(251, 11);
            this.pnlAttachBarcode.Name = "pnlAttachBarcode";
            this.pnlAttachBarcode.Size = new System.Drawing.Size(236, 292);
            this.pnlAttachBarcode.Visible = false;
            // 
            // lbProduct
            // 
            this.lbProduct.Location = new System.Drawing.Point(3, 82);
            this.lbProduct.Name = "lbProduct";
            this.lbProduct.Size = new System.Drawing.Size(228, 98);
            this.lbProduct.TabIndex = 77;
            this.lbProduct.Visible = false;
            this.lbProduct.SelectedIndexChanged += new System.EventHandler(this.lbProduct_SelectedIndexChanged);
            // 
            // lblMasterPart
            // 
            this.lblMasterPart.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblMasterPart.Location = new System.Drawing.Point(119, 196);
            this.lblMasterPart.Name = "lblMasterPart";
            this.lblMasterPart.Size = new System.Drawing.Size(111, 20);
            // 
            // lblMasterPartInfo
            // 
            this.lblMasterPartInfo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblMasterPartInfo.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblMasterPartInfo.Location = new System.Drawing.Point(3, 196);
            this.lblMasterPartInfo.Name = "lblMasterPartInfo";
            this.lblMasterPartInfo.Size = new System.Drawing.Size(124, 19);
            this.lblMasterPartInfo.Text = "Master Part Info:";
            // 
            // rdbEP
            // 
            this.rdbEP.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.rdbEP.Location = new System.Drawing.Point(103, 30);
            this.rdbEP.Name = "rdbEP";
            this.rdbEP.Size = new System.Drawing.Size(64, 20);
            this.rdbEP.TabIndex = 110;
            this.rdbEP.TabStop = false;
            this.rdbEP.Text = "EP";
            // 
            // rdbMasterPart
            // 
            this.rdbMasterPart.Checked = true;
            this.rdbMasterPart.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.rdbMasterPart.Location = new System.Drawing.Point(4, 30);
            this.rdbMasterPart.Name = "rdbMasterPart";
            this.rdbMasterPart.Size = new System.Drawing.Size(96, 20);
            this.rdbMasterPart.TabIndex = 109;
            this.rdbMasterPart.Text = "Master Part";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.btnCancel.Location = new System.Drawing.Point(116, 225);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 20);
            this.btnCancel.TabIndex = 94;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAttach
            // 
            this.btnAttach.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            this.btnAttach.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnAttach.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.btnAttach.Location = new System.Drawing.Point(50, 225);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(60, 20);
            this.btnAttach.TabIndex = 93;
            this.btnAttach.Text = "Attach";
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // txtBarcodeQty
            // 
            this.txtBarcodeQty.Location = new System.Drawing.Point(120, 167);
            this.txtBarcodeQty.Name = "txtBarcodeQty";
            this.txtBarcodeQty.Size = new System.Drawing.Size(111, 23);
            this.txtBarcodeQty.TabIndex = 92;
            this.txtBarcodeQty.GotFocus += new System.EventHandler(this.txtBarcodeQty_GotFocus);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.label8.Location = new System.Drawing.Point(3, 167);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 19);
            this.label8.Text = "Barcode Qty";
            // 
            // cbBarcodeType
            // 
            this.cbBarcodeType.Items.Add("Unit Barcode");
            this.cbBarcodeType.Items.Add("Inner Case Barcode");
            this.cbBarcodeType.Items.Add("Case Barcode");
            this.cbBarcodeType.Location = new System.Drawing.Point(120, 139);
            this.cbBarcodeType.Name = "cbBarcodeType";
            this.cbBarcodeType.Size = new System.Drawing.Size(114, 23);
            this.cbBarcodeType.TabIndex = 89;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(120, 113);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.ReadOnly = true;
            this.txtBarcode.Size = new System.Drawing.Size(111, 23);
            this.txtBarcode.TabIndex = 88;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.label7.Location = new System.Drawing.Point(5, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 19);
            this.label7.Text = "Barcode";
            // 
            // lblLN
            // 
            this.lblLN.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblLN.Location = new System.Drawing.Point(122, 266);
            this.lblLN.Name = "lblLN";
            this.lblLN.Size = new System.Drawing.Size(111, 20);
            this.lblLN.Visible = false;
            // 
            // lblPN
            // 
            this.lblPN.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblPN.Location = new System.Drawing.Point(120, 89);
            this.lblPN.Name = "lblPN";
            this.lblPN.Size = new System.Drawing.Size(111, 20);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.label4.Location = new System.Drawing.Point(7, 266);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 19);
            this.label4.Text = "Line code";
            this.label4.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.label3.Location = new System.Drawing.Point(4, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 19);
            this.label3.Text = "Product Number";
            // 
            // txtProductStripped
            // 
            this.txtProductStripped.Location = new System.Drawing.Point(120, 57);
            this.txtProductStripped.Name = "txtProductStripped";
            this.txtProductStripped.Size = new System.Drawing.Size(111, 23);
            this.txtProductStripped.TabIndex = 74;
            this.txtProductStripped.GotFocus += new System.EventHandler(this.txtProductStripped_GotFocus);
            this.txtProductStripped.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductStripped_KeyDown);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.label1.Location = new System.Drawing.Point(51, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 19);
            this.label1.Text = "Attach Barcode";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.label2.Location = new System.Drawing.Point(4, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 19);
            this.label2.Text = "Product Stripped";
            // 
            // tm_UpdateDataTable
            // 
            this.tm_UpdateDataTable.Interval = 5000;
            // 
            // pnlDiscripancyPopup
            // 
            this.pnlDiscripancyPopup.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.pnlDiscripancyPopup.Controls.Add(this.btnDescripancyPopupCancel);
            this.pnlDiscripancyPopup.Controls.Add(this.btnDescripancyPopupOk);
            this.pnlDiscripancyPopup.Controls.Add(this.dgDiscrepancy);
            this.pnlDiscripancyPopup.Controls.Add(this.label5);
            this.pnlDiscripancyPopup.Controls.Add(this.lblNote1);
            this.pnlDiscripancyPopup.Location = new System.Drawing.Point(731, 13);
            this.pnlDiscripancyPopup.Name = "pnlDiscripancyPopup";
            this.pnlDiscripancyPopup.Size = new System.Drawing.Size(236, 292);
            this.pnlDiscripancyPopup.Visible = false;
            // 
            // btnDescripancyPopupCancel
            // 
            this.btnDescripancyPopupCancel.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            this.btnDescripancyPopupCancel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnDescripancyPopupCancel.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.btnDescripancyPopupCancel.Location = new System.Drawing.Point(112, 213);
            this.btnDescripancyPopupCancel.Name = "btnDescripancyPopupCancel";
            this.btnDescripancyPopupCancel.Size = new System.Drawing.Size(60, 20);
            this.btnDescripancyPopupCancel.TabIndex = 96;
            this.btnDescripancyPopupCancel.Text = "Cancel";
            this.btnDescripancyPopupCancel.Click += new System.EventHandler(this.btnDescripancyPopupCancel_Click);
            // 
            // btnDescripancyPopupOk
            // 
            this.btnDescripancyPopupOk.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            this.btnDescripancyPopupOk.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnDescripancyPopupOk.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            this.btnDescripancyPopupOk.Location = new System.Drawing.Point(46, 213);
            this.btnDescripancyPopupOk.Name = "btnDescripancyPopupOk";
            this.btnDescripancyPopupOk.Size = new System.Drawing.Size(60, 20);
            this.btnDescripancyPopupOk.TabIndex = 95;
            this.btnDescripancyPopupOk.Text = "Ok";
            this.btnDescripancyPopupOk.Click += new System.EventHandler(this.btnDescripancyPopupOk_Click);
            // 
            // dgDiscrepancy
            // 
            this.dgDiscrepancy.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.dgDiscrepancy.BackgroundColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.dgDiscrepancy.ForeColor = System.Drawing.Color.Black;
            this.dgDiscrepancy.GridLineColor = System.Drawing.Color.FromArgb(146, 126, 84);
            this.dgDiscrepancy.HeaderBackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.dgDiscrepancy.HeaderForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.dgDiscrepancy.Location = new System.Drawing.Point(4, 89);
            this.dgDiscrepancy.Name = "dgDiscrepancy";
            this.dgDiscrepancy.SelectionBackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.dgDiscrepancy.SelectionForeColor = System.Drawing.Color.Black;
            this.dgDiscrepancy.Size = new System.Drawing.Size(229, 118);
            this.dgDiscrepancy.TabIndex = 27;
            this.dgDiscrepancy.TableStyles.Add(this.dgtsDiscrepancy);
            this.dgDiscrepancy.CurrentCellChanged += new System.EventHandler(this.dgDescripancy_CurrentCellChanged);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.label5.Location = new System.Drawing.Point(49, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 19);
            this.label5.Text = "Verify Discrepancy";
            // 
            // lblNote1
            // 
            this.lblNote1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblNote1.ForeColor = System.Drawing.Color.Red;
            this.lblNote1.Location = new System.Drawing.Point(3, 47);
            this.lblNote1.Name = "lblNote1";
            this.lblNote1.Size = new System.Drawing.Size(229, 42);
            this.lblNote1.Text = "1) Change RQ or Check  to equal to TQ";
            // 
            // frmReceiveByProduct_ST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.pnlDiscripancyPopup);
            this.Controls.Add(this.pnlPendingReceipts);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlTotePopup);
            this.Controls.Add(this.pnlAttachBarcode);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Menu = this.mnuRM;
            this.MinimizeBox = false;
            this.Name = "frmReceiveByProduct_ST";
            this.Text = "Solbevo Brand : Receive By Product (ST)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmReceiveByProduct_ST_Load);
            this.Resize += new System.EventHandler(this.frmReceiveByProduct_ST_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReceiveByProduct_KeyDown);
            this.pnlPendingReceipts.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlTotePopup.ResumeLayout(false);
            this.pnlAttachBarcode.ResumeLayout(false);
            this.pnlDiscripancyPopup.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
