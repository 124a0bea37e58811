using System;
using System.Windows.Forms;
using System.Drawing;

namespace NorneZo.Picker
{
    public partial class frmPickBySOPickProducts : Form
    {
        #region Windows Form Designer generated code
        // It is necessary that the event handlers are
        // not created using the Form Designer's Properties window,
        // since all design changes will cause the InitializeComponent
        // function to be regenerated, which will undo any change.

        private void InitializeComponent()
        {
            this.mnuF1 = new System.Windows.Forms.MenuItem();
            this.mnuSync = new System.Windows.Forms.MenuItem();
            this.mnuNotifyShortage = new System.Windows.Forms.MenuItem();
            this.mnuViewComment = new System.Windows.Forms.MenuItem();
            this.mnuAvailability = new System.Windows.Forms.MenuItem();
            this.mnuChangeZones = new System.Windows.Forms.MenuItem();
            this.mnuLocalStorage = new System.Windows.Forms.MenuItem();
            this.mnuCheckWifi = new System.Windows.Forms.MenuItem();
            this.mnuChangeJob = new System.Windows.Forms.MenuItem();
            this.mnuCancel = new System.Windows.Forms.MenuItem();
            this.mnuExit = new System.Windows.Forms.MenuItem();
            this.mnuPBST = new System.Windows.Forms.MainMenu();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mnuF9 = new System.Windows.Forms.MenuItem();
            this.txtTote = new System.Windows.Forms.TextBox();
            this.dgBarcodes = new System.Windows.Forms.DataGrid();
            this.dgtsBarcodes = new System.Windows.Forms.DataGridTableStyle();
            this.btnCheck = new System.Windows.Forms.Button();
            this.lblConnectionValue = new System.Windows.Forms.Label();
            this.lblConnection = new System.Windows.Forms.Label();
            this.lblNoofSendValue = new System.Windows.Forms.Label();
            this.lblNoofScannedValue = new System.Windows.Forms.Label();
            this.lblNoofSend = new System.Windows.Forms.Label();
            this.lblNoofScanned = new System.Windows.Forms.Label();
            this.pnlProducts = new System.Windows.Forms.Panel();
            this.chkToteRequire = new System.Windows.Forms.CheckBox();
            this.chkLocationScan = new System.Windows.Forms.CheckBox();
            this.pnlDiscripancyPopup = new System.Windows.Forms.Panel();
            this.btnNotify = new System.Windows.Forms.Button();
            this.btnDescripancyPopupCancel = new System.Windows.Forms.Button();
            this.btnNotifySave = new System.Windows.Forms.Button();
            this.dgDiscrepancy = new System.Windows.Forms.DataGrid();
            this.dgtsDiscrepancy = new System.Windows.Forms.DataGridTableStyle();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlLoctionpopup = new System.Windows.Forms.Panel();
            this.btnLocationPopupNext = new System.Windows.Forms.Button();
            this.lblProductName = new System.Windows.Forms.Label();
            this.pnlgrp = new System.Windows.Forms.Panel();
            this.lblSTNum = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblOQ = new System.Windows.Forms.Label();
            this.lblTotalScanQty = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblScanstate = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnNextBack = new System.Windows.Forms.Button();
            this.lblLN = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dgLocation = new System.Windows.Forms.DataGrid();
            this.dgtsLocations = new System.Windows.Forms.DataGridTableStyle();
            this.lblPN = new System.Windows.Forms.Label();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.labelProductName = new System.Windows.Forms.Label();
            this.pnlViewNotePopup = new System.Windows.Forms.Panel();
            this.btnViewNotePopUpOk = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTicketNote = new System.Windows.Forms.Label();
            this.pnlProducts.SuspendLayout();
            this.pnlDiscripancyPopup.SuspendLayout();
            this.pnlLoctionpopup.SuspendLayout();
            this.pnlgrp.SuspendLayout();
            this.pnlViewNotePopup.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuF1
            // 
            this.mnuF1.MenuItems.Add(this.mnuSync);
            this.mnuF1.MenuItems.Add(this.mnuNotifyShortage);
            this.mnuF1.MenuItems.Add(this.mnuViewComment);
            this.mnuF1.MenuItems.Add(this.mnuAvailability);
            this.mnuF1.MenuItems.Add(this.mnuChangeZones);
            this.mnuF1.MenuItems.Add(this.mnuLocalStorage);
            this.mnuF1.MenuItems.Add(this.mnuCheckWifi);
            this.mnuF1.MenuItems.Add(this.mnuChangeJob);
            this.mnuF1.MenuItems.Add(this.mnuCancel);
            this.mnuF1.MenuItems.Add(this.mnuExit);
            this.mnuF1.Text = "F1 Menu";
            // 
            // mnuSync
            // 
            this.mnuSync.Text = "Complete Process";
            this.mnuSync.Click += new System.EventHandler(this.mnuSync_Click);
            // 
            // mnuNotifyShortage
            // 
            this.mnuNotifyShortage.Text = "Notify Shortage";
            this.mnuNotifyShortage.Click += new System.EventHandler(this.mnuNotifyShortage_Click);
            // 
            // mnuViewComment
            // 
            this.mnuViewComment.Text = "View Comment";
            this.mnuViewComment.Click += new System.EventHandler(this.mnuViewComment_Click);
            // 
            // mnuAvailability
            // 
            this.mnuAvailability.Text = "Availability";
            this.mnuAvailability.Click += new System.EventHandler(this.mnuAvailability_Click);
            // 
            // mnuChangeZones
            // 
            this.mnuChangeZones.Text = "Sort By Zone";
            this.mnuChangeZones.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // mnuLocalStorage
            // 
            this.mnuLocalStorage.Text = "Save To Local Storage";
            this.mnuLocalStorage.Click += new System.EventHandler(this.mnuLocalStorage_Click);
            // 
            // mnuCheckWifi
            // 
            this.mnuCheckWifi.Text = "Check Wifi";
            this.mnuCheckWifi.Click += new System.EventHandler(this.mnuCheckWifi_Click);
            // 
            // mnuChangeJob
            // 
            this.mnuChangeJob.Text = "Change Job";
            this.mnuChangeJob.Click += new System.EventHandler(this.mnuChangeJob_Click);
            // 
            // mnuCancel
            // 
            this.mnuCancel.Text = "Cancel";
            this.mnuCancel.Click += new System.EventHandler(this.mnuCancel_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Text = "Finish && Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuPBST
            // 
            this.mnuPBST.MenuItems.Add(this.mnuF1);
            this.mnuPBST.MenuItems.Add(this.menuItem2);
            this.mnuPBST.MenuItems.Add(this.mnuF9);
            // 
            // menuItem2
            // 
            this.menuItem2.Enabled = false;
            this.menuItem2.Text = "|";
            // 
            // mnuF9
            // 
            this.mnuF9.Text = "F9 Help";
            // 
            // txtTote
            // 
            this.txtTote.Location = new System.Drawing.Point(108, 47);
            this.txtTote.Name = "txtTote";
            this.txtTote.Size = new System.Drawing.Size(116, 23);
            this.txtTote.TabIndex = 0;
            // 
            // dgBarcodes
            // 
            this.dgBarcodes.BackColor = Color.FromArgb(255, 249, 238);
            this.dgBarcodes.BackgroundColor = Color.FromArgb(255, 249, 238);
            this.dgBarcodes.ForeColor = Color.Black;
            this.dgBarcodes.GridLineColor = Color.FromArgb(146, 126, 84);
            this.dgBarcodes.HeaderBackColor = Color.FromArgb(255, 249, 238);
            this.dgBarcodes.HeaderForeColor = Color.FromArgb(245, 127, 32);
            this.dgBarcodes.Location = new System.Drawing.Point(2, 94);
            this.dgBarcodes.Name = "dgBarcodes";
            this.dgBarcodes.SelectionBackColor = Color.FromArgb(255, 249, 238);
            this.dgBarcodes.SelectionForeColor = Color.Black;
            this.dgBarcodes.Size = new System.Drawing.Size(235, 114);
            this.dgBarcodes.TabIndex = 3;
            this.dgBarcodes.TableStyles.Add(this.dgtsBarcodes);
            this.dgBarcodes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgBarcodes_MouseUp);
            this.dgBarcodes.CurrentCellChanged += new System.EventHandler(this.dgBarcodes_CurrentCellChanged);
            // 
            // btnCheck
            // 
            this.btnCheck.BackColor = Color.FromArgb(222, 207, 198);
            this.btnCheck.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.btnCheck.ForeColor = Color.FromArgb(74, 56, 49);
            this.btnCheck.Location = new System.Drawing.Point(162, 5);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(60, 20);
            this.btnCheck.TabIndex = 107;
            this.btnCheck.Text = "Check";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // lblConnectionValue
            // 
            this.lblConnectionValue.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblConnectionValue.Location = new System.Drawing.Point(55, 5);
            this.lblConnectionValue.Name = "lblConnectionValue";
            this.lblConnectionValue.Size = new System.Drawing.Size(80, 20);
            this.lblConnectionValue.Text = "Offline";
            // 
            // lblConnection
            // 
            this.lblConnection.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lblConnection.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblConnection.Location = new System.Drawing.Point(5, 5);
            this.lblConnection.Name = "lblConnection";
            this.lblConnection.Size = new System.Drawing.Size(49, 20);
            this.lblConnection.Text = "Mode:";
            // 
            // lblNoofSendValue
            // 
            this.lblNoofSendValue.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblNoofSendValue.Location = new System.Drawing.Point(179, 28);
            this.lblNoofSendValue.Name = "lblNoofSendValue";
            this.lblNoofSendValue.Size = new System.Drawing.Size(30, 20);
            this.lblNoofSendValue.Text = "0";
            // 
            // lblNoofScannedValue
            // 
            this.lblNoofScannedValue.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblNoofScannedValue.Location = new System.Drawing.Point(120, 27);
            this.lblNoofScannedValue.Name = "lblNoofScannedValue";
            this.lblNoofScannedValue.Size = new System.Drawing.Size(21, 20);
            this.lblNoofScannedValue.Text = "0";
            // 
            // lblNoofSend
            // 
            this.lblNoofSend.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lblNoofSend.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblNoofSend.Location = new System.Drawing.Point(137, 27);
            this.lblNoofSend.Name = "lblNoofSend";
            this.lblNoofSend.Size = new System.Drawing.Size(39, 20);
            this.lblNoofSend.Text = "Sent:";
            // 
            // lblNoofScanned
            // 
            this.lblNoofScanned.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lblNoofScanned.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblNoofScanned.Location = new System.Drawing.Point(3, 27);
            this.lblNoofScanned.Name = "lblNoofScanned";
            this.lblNoofScanned.Size = new System.Drawing.Size(118, 20);
            this.lblNoofScanned.Text = "Total : Barcodes:";
            // 
            // pnlProducts
            // 
            this.pnlProducts.BackColor = Color.FromArgb(255, 249, 238);
            this.pnlProducts.Controls.Add(this.chkToteRequire);
            this.pnlProducts.Controls.Add(this.dgBarcodes);
            this.pnlProducts.Controls.Add(this.lblConnection);
            this.pnlProducts.Controls.Add(this.lblConnectionValue);
            this.pnlProducts.Controls.Add(this.btnCheck);
            this.pnlProducts.Controls.Add(this.lblNoofScanned);
            this.pnlProducts.Controls.Add(this.lblNoofSend);
            this.pnlProducts.Controls.Add(this.txtTote);
            this.pnlProducts.Controls.Add(this.lblNoofScannedValue);
            this.pnlProducts.Controls.Add(this.lblNoofSendValue);
            this.pnlProducts.Controls.Add(this.chkLocationScan);
            this.pnlProducts.Location = new System.Drawing.Point(0, 0);
            this.pnlProducts.Name = "pnlProducts";
            this.pnlProducts.Size = new System.Drawing.Size(240, 240);
            // 
            // chkToteRequire
            // 
            this.chkToteRequire.Checked = true;
            this.chkToteRequire.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkToteRequire.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.chkToteRequire.ForeColor = Color.FromArgb(245, 127, 32);
            this.chkToteRequire.Location = new System.Drawing.Point(2, 46);
            this.chkToteRequire.Name = "chkToteRequire";
            this.chkToteRequire.Size = new System.Drawing.Size(104, 23);
            this.chkToteRequire.TabIndex = 123;
            this.chkToteRequire.Text = "Fill To Tote:";
            this.chkToteRequire.CheckStateChanged += new System.EventHandler(this.chkToteRequire_CheckStateChanged);
            // 
            // chkLocationScan
            // 
            this.chkLocationScan.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.chkLocationScan.ForeColor = Color.FromArgb(245, 127, 32);
            this.chkLocationScan.Location = new System.Drawing.Point(3, 67);
            this.chkLocationScan.Name = "chkLocationScan";
            this.chkLocationScan.Size = new System.Drawing.Size(220, 23);
            this.chkLocationScan.TabIndex = 114;
            this.chkLocationScan.Text = "Check for Location Barcode Scan";
            this.chkLocationScan.CheckStateChanged += new System.EventHandler(this.chkLocationScan_CheckStateChanged);
            // 
            // pnlDiscripancyPopup
            // 
            this.pnlDiscripancyPopup.BackColor = Color.FromArgb(255, 249, 238);
            this.pnlDiscripancyPopup.Controls.Add(this.btnNotify);
            this.pnlDiscripancyPopup.Controls.Add(this.btnDescripancyPopupCancel);
            this.pnlDiscripancyPopup.Controls.Add(this.btnNotifySave);
            this.pnlDiscripancyPopup.Controls.Add(this.dgDiscrepancy);
            this.pnlDiscripancyPopup.Controls.Add(this.label5);
            this.pnlDiscripancyPopup.Location = new System.Drawing.Point(258, 5);
            this.pnlDiscripancyPopup.Name = "pnlDiscripancyPopup";
            this.pnlDiscripancyPopup.Size = new System.Drawing.Size(240, 240);
            this.pnlDiscripancyPopup.Visible = false;
            // 
            // btnNotify
            // 
            this.btnNotify.BackColor = Color.FromArgb(222, 207, 198);
            this.btnNotify.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.btnNotify.ForeColor = Color.FromArgb(74, 56, 49);
            this.btnNotify.Location = new System.Drawing.Point(4, 181);
            this.btnNotify.Name = "btnNotify";
            this.btnNotify.Size = new System.Drawing.Size(108, 20);
            this.btnNotify.TabIndex = 98;
            this.btnNotify.Text = "Notify Only";
            this.btnNotify.Click += new System.EventHandler(this.btnNotify_Click);
            // 
            // btnDescripancyPopupCancel
            // 
            this.btnDescripancyPopupCancel.BackColor = Color.FromArgb(222, 207, 198);
            this.btnDescripancyPopupCancel.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.btnDescripancyPopupCancel.ForeColor = Color.FromArgb(74, 56, 49);
            this.btnDescripancyPopupCancel.Location = new System.Drawing.Point(117, 181);
            this.btnDescripancyPopupCancel.Name = "btnDescripancyPopupCancel";
            this.btnDescripancyPopupCancel.Size = new System.Drawing.Size(114, 20);
            this.btnDescripancyPopupCancel.TabIndex = 96;
            this.btnDescripancyPopupCancel.Text = "Cancel";
            this.btnDescripancyPopupCancel.Click += new System.EventHandler(this.btnDescripancyPopupCancel_Click);
            // 
            // btnNotifySave
            // 
            this.btnNotifySave.BackColor = Color.FromArgb(222, 207, 198);
            this.btnNotifySave.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.btnNotifySave.ForeColor = Color.FromArgb(74, 56, 49);
            this.btnNotifySave.Location = new System.Drawing.Point(4, 155);
            this.btnNotifySave.Name = "btnNotifySave";
            this.btnNotifySave.Size = new System.Drawing.Size(228, 20);
            this.btnNotifySave.TabIndex = 95;
            this.btnNotifySave.Text = "Notify && Picked";
            this.btnNotifySave.Click += new System.EventHandler(this.btnDescripancyPopupOk_Click);
            // 
            // dgDiscrepancy
            // 
            this.dgDiscrepancy.BackColor = Color.FromArgb(255, 249, 238);
            this.dgDiscrepancy.BackgroundColor = Color.FromArgb(255, 249, 238);
            this.dgDiscrepancy.ForeColor = Color.Black;
            this.dgDiscrepancy.GridLineColor = Color.FromArgb(146, 126, 84);
            this.dgDiscrepancy.HeaderBackColor = Color.FromArgb(255, 249, 238);
            this.dgDiscrepancy.HeaderForeColor = Color.FromArgb(245, 127, 32);
            this.dgDiscrepancy.Location = new System.Drawing.Point(3, 29);
            this.dgDiscrepancy.Name = "dgDiscrepancy";
            this.dgDiscrepancy.SelectionBackColor = Color.FromArgb(255, 249, 238);
            this.dgDiscrepancy.SelectionForeColor = Color.Black;
            this.dgDiscrepancy.Size = new System.Drawing.Size(229, 120);
            this.dgDiscrepancy.TabIndex = 27;
            this.dgDiscrepancy.TableStyles.Add(this.dgtsDiscrepancy);
            // 
            // label5
            // 
            this.label5.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label5.ForeColor = Color.FromArgb(245, 127, 32);
            this.label5.Location = new Point(49, 5);
            this.label5.Name = "label5";
            this.label5.Size = new Size(150, 19);
            this.label5.Text = "Shortage Alert";
            // 
            // pnlLoctionpopup
            // 
            this.pnlLoctionpopup.BackColor = Color.FromArgb(255, 249, 238);
            this.pnlLoctionpopup.Controls.Add(this.btnLocationPopupNext);
            this.pnlLoctionpopup.Controls.Add(this.lblProductName);
            this.pnlLoctionpopup.Controls.Add(this.pnlgrp);
            this.pnlLoctionpopup.Controls.Add(this.btnNextBack);
            this.pnlLoctionpopup.Controls.Add(this.lblLN);
            this.pnlLoctionpopup.Controls.Add(this.label3);
            this.pnlLoctionpopup.Controls.Add(this.label8);
            this.pnlLoctionpopup.Controls.Add(this.label6);
            this.pnlLoctionpopup.Controls.Add(this.label2);
            this.pnlLoctionpopup.Controls.Add(this.dgLocation);
            this.pnlLoctionpopup.Controls.Add(this.lblPN);
            this.pnlLoctionpopup.Controls.Add(this.lblBarcode);
            this.pnlLoctionpopup.Controls.Add(this.labelProductName);
            this.pnlLoctionpopup.Location = new System.Drawing.Point(504, 3);
            this.pnlLoctionpopup.Name = "pnlLoctionpopup";
            this.pnlLoctionpopup.Size = new System.Drawing.Size(240, 240);
            this.pnlLoctionpopup.Visible = false;
            // 
            // btnLocationPopupNext
            // 
            this.btnLocationPopupNext.BackColor = Color.FromArgb(222, 207, 198);
            this.btnLocationPopupNext.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.btnLocationPopupNext.ForeColor = Color.FromArgb(74, 56, 49);
            this.btnLocationPopupNext.Location = new System.Drawing.Point(77, 151);
            this.btnLocationPopupNext.Name = "btnLocationPopupNext";
            this.btnLocationPopupNext.Size = new System.Drawing.Size(103, 20);
            this.btnLocationPopupNext.TabIndex = 90;
            this.btnLocationPopupNext.Text = "Next Product";
            this.btnLocationPopupNext.Click += new System.EventHandler(this.btnLocationPopupNext_Click);
            // 
            // lblProductName
            // 
            this.lblProductName.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblProductName.Location = new System.Drawing.Point(51, 58);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(186, 18);
            this.lblProductName.Text = "xxxxxxxxxx";
            // 
            // pnlgrp
            // 
            this.pnlgrp.BackColor = Color.FromArgb(255, 249, 238);
            this.pnlgrp.Controls.Add(this.lblSTNum);
            this.pnlgrp.Controls.Add(this.label7);
            this.pnlgrp.Controls.Add(this.lblOQ);
            this.pnlgrp.Controls.Add(this.lblTotalScanQty);
            this.pnlgrp.Controls.Add(this.label1);
            this.pnlgrp.Controls.Add(this.label10);
            this.pnlgrp.Controls.Add(this.lblScanstate);
            this.pnlgrp.Controls.Add(this.label11);
            this.pnlgrp.Location = new System.Drawing.Point(2, 75);
            this.pnlgrp.Name = "pnlgrp";
            this.pnlgrp.Size = new System.Drawing.Size(237, 76);
            // 
            // lblSTNum
            // 
            this.lblSTNum.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblSTNum.Location = new System.Drawing.Point(37, 20);
            this.lblSTNum.Name = "lblSTNum";
            this.lblSTNum.Size = new System.Drawing.Size(199, 20);
            this.lblSTNum.Text = "xxxxxxxxxx";
            // 
            // label7
            // 
            this.label7.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label7.ForeColor = Color.FromArgb(245, 127, 32);
            this.label7.Location = new System.Drawing.Point(2, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 20);
            this.label7.Text = "SO#:";
            // 
            // lblOQ
            // 
            this.lblOQ.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblOQ.Location = new System.Drawing.Point(74, 2);
            this.lblOQ.Name = "lblOQ";
            this.lblOQ.Size = new System.Drawing.Size(34, 20);
            this.lblOQ.Text = "0";
            // 
            // lblTotalScanQty
            // 
            this.lblTotalScanQty.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblTotalScanQty.Location = new System.Drawing.Point(165, 1);
            this.lblTotalScanQty.Name = "lblTotalScanQty";
            this.lblTotalScanQty.Size = new System.Drawing.Size(53, 20);
            this.lblTotalScanQty.Text = "0";
            // 
            // label1
            // 
            this.label1.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label1.ForeColor = Color.FromArgb(245, 127, 32);
            this.label1.Location = new System.Drawing.Point(136, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 20);
            this.label1.Text = "QS:";
            // 
            // label10
            // 
            this.label10.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label10.ForeColor = Color.FromArgb(245, 127, 32);
            this.label10.Location = new System.Drawing.Point(2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 20);
            this.label10.Text = "Total: OQ:";
            // 
            // lblScanstate
            // 
            this.lblScanstate.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lblScanstate.ForeColor = Color.Red;
            this.lblScanstate.Location = new System.Drawing.Point(108, 39);
            this.lblScanstate.Name = "lblScanstate";
            this.lblScanstate.Size = new System.Drawing.Size(121, 32);
            this.lblScanstate.Text = "Scan Product";
            // 
            // label11
            // 
            this.label11.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label11.ForeColor = Color.FromArgb(245, 127, 32);
            this.label11.Location = new System.Drawing.Point(2, 39);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 20);
            this.label11.Text = "Pick Locations:";
            // 
            // btnNextBack
            // 
            this.btnNextBack.BackColor = Color.FromArgb(222, 207, 198);
            this.btnNextBack.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.btnNextBack.ForeColor = Color.FromArgb(74, 56, 49);
            this.btnNextBack.Location = new System.Drawing.Point(4, 151);
            this.btnNextBack.Name = "btnNextBack";
            this.btnNextBack.Size = new System.Drawing.Size(68, 20);
            this.btnNextBack.TabIndex = 80;
            this.btnNextBack.Text = "Close";
            this.btnNextBack.Click += new System.EventHandler(this.btnNextBack_Click);
            // 
            // lblLN
            // 
            this.lblLN.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblLN.Location = new System.Drawing.Point(204, 39);
            this.lblLN.Name = "lblLN";
            this.lblLN.Size = new System.Drawing.Size(35, 20);
            this.lblLN.Text = "xxx";
            this.lblLN.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label3.ForeColor = Color.FromArgb(245, 127, 32);
            this.label3.Location = new System.Drawing.Point(174, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 20);
            this.label3.Text = "LN:";
            this.label3.Visible = false;
            // 
            // label8
            // 
            this.label8.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label8.ForeColor = Color.FromArgb(245, 127, 32);
            this.label8.Location = new System.Drawing.Point(2, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 20);
            this.label8.Text = "Barcode:";
            // 
            // label6
            // 
            this.label6.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label6.ForeColor = Color.FromArgb(245, 127, 32);
            this.label6.Location = new System.Drawing.Point(2, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 20);
            this.label6.Text = "PN:";
            // 
            // label2
            // 
            this.label2.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label2.ForeColor = Color.FromArgb(245, 127, 32);
            this.label2.Location = new System.Drawing.Point(18, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(206, 20);
            this.label2.Text = "Scan Product / Location";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dgLocation
            // 
            this.dgLocation.BackColor = Color.FromArgb(255, 249, 238);
            this.dgLocation.BackgroundColor = Color.FromArgb(255, 249, 238);
            this.dgLocation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgLocation.ForeColor = Color.Black;
            this.dgLocation.GridLineColor = Color.FromArgb(146, 126, 84);
            this.dgLocation.HeaderBackColor = Color.FromArgb(255, 249, 238);
            this.dgLocation.HeaderForeColor = Color.FromArgb(245, 127, 32);
            this.dgLocation.Location = new System.Drawing.Point(0, 174);
            this.dgLocation.Name = "dgLocation";
            this.dgLocation.SelectionBackColor = Color.FromArgb(255, 249, 238);
            this.dgLocation.SelectionForeColor = Color.Black;
            this.dgLocation.Size = new System.Drawing.Size(240, 66);
            this.dgLocation.TabIndex = 20;
            this.dgLocation.TableStyles.Add(this.dgtsLocations);
            this.dgLocation.CurrentCellChanged += new System.EventHandler(this.dgLocation_CurrentCellChanged);
            // 
            // lblPN
            // 
            this.lblPN.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblPN.Location = new System.Drawing.Point(43, 39);
            this.lblPN.Name = "lblPN";
            this.lblPN.Size = new System.Drawing.Size(128, 20);
            this.lblPN.Text = "xxxxxx";
            // 
            // lblBarcode
            // 
            this.lblBarcode.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblBarcode.Location = new System.Drawing.Point(77, 23);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(160, 20);
            this.lblBarcode.Text = "xxxxxxxxxx";
            // 
            // labelProductName
            // 
            this.labelProductName.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.labelProductName.ForeColor = Color.FromArgb(245, 127, 32);
            this.labelProductName.Location = new System.Drawing.Point(2, 58);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(50, 20);
            this.labelProductName.Text = "Name:";
            // 
            // pnlViewNotePopup
            // 
            this.pnlViewNotePopup.BackColor = Color.FromArgb(255, 249, 238);
            this.pnlViewNotePopup.Controls.Add(this.btnViewNotePopUpOk);
            this.pnlViewNotePopup.Controls.Add(this.label4);
            this.pnlViewNotePopup.Controls.Add(this.lblTicketNote);
            this.pnlViewNotePopup.Location = new System.Drawing.Point(0, 23);
            this.pnlViewNotePopup.Name = "pnlViewNotePopup";
            this.pnlViewNotePopup.Size = new System.Drawing.Size(238, 174);
            this.pnlViewNotePopup.Visible = false;
            this.pnlViewNotePopup.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlViewNotePopup_Paint);
            // 
            // btnViewNotePopUpOk
            // 
            this.btnViewNotePopUpOk.BackColor = Color.FromArgb(222, 207, 198);
            this.btnViewNotePopUpOk.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.btnViewNotePopUpOk.ForeColor = Color.FromArgb(74, 56, 49);
            this.btnViewNotePopUpOk.Location = new System.Drawing.Point(79, 139);
            this.btnViewNotePopUpOk.Name = "btnViewNotePopUpOk";
            this.btnViewNotePopUpOk.Size = new System.Drawing.Size(65, 20);
            this.btnViewNotePopUpOk.TabIndex = 85;
            this.btnViewNotePopUpOk.Text = "OK";
            this.btnViewNotePopUpOk.Click += new System.EventHandler(this.btnViewNotePopUpOk_Click);
            // 
            // label4
            // 
            this.label4.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label4.ForeColor = Color.FromArgb(245, 127, 32);
            this.label4.Location = new System.Drawing.Point(2, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(168, 20);
            this.label4.Text = "Pick Ticket Comment:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTicketNote
            // 
            this.lblTicketNote.ForeColor = Color.FromArgb(245, 127, 32);
            this.lblTicketNote.Location = new System.Drawing.Point(14, 40);
            this.lblTicketNote.Name = "lblTicketNote";
            this.lblTicketNote.Size = new System.Drawing.Size(209, 96);
            // 
            // frmPickBySOPickProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(255, 249, 238);
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.pnlLoctionpopup);
            this.Controls.Add(this.pnlDiscripancyPopup);
            this.Controls.Add(this.pnlProducts);
            this.Controls.Add(this.pnlViewNotePopup);
            this.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Menu = this.mnuPBST;
            this.MinimizeBox = false;
            this.Name = "frmPickBySOPickProducts";
            this.Text = "Solbevo Brand: Pick List";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPickBySOPickProducts_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmPickBySOPickProducts_Closing);
            this.Resize += new System.EventHandler(this.frmPickBySOPickProducts_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPickBySOPickProducts_KeyDown);
            this.pnlProducts.ResumeLayout(false);
            this.pnlDiscripancyPopup.ResumeLayout(false);
            this.pnlLoctionpopup.ResumeLayout(false);
            this.pnlgrp.ResumeLayout(false);
            this.pnlViewNotePopup.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
