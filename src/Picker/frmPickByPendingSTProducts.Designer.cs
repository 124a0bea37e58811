using System;
using System.Windows.Forms;
using NorneZo;

namespace NorneZo.Picker
{
    public partial class frmPickByPendingSTProducts
    {
        private void InitializeComponent()
        {
            menuItem2 = new System.Windows.Forms.MenuItem();
            dgtsLocations = new System.Windows.Forms.DataGridTableStyle();
            pnlLoctionpopup = new System.Windows.Forms.Panel();
            btnLocationPopupNext = new System.Windows.Forms.Button();
            lblProductName = new System.Windows.Forms.Label();
            pnlgrp = new System.Windows.Forms.Panel();
            lblSTNum = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            lblOQ = new System.Windows.Forms.Label();
            lblTotalScanQty = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            lblScanstate = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            btnNextBack = new System.Windows.Forms.Button();
            label8 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            lblLN = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            dgLocation = new System.Windows.Forms.DataGrid();
            lblPN = new System.Windows.Forms.Label();
            lblBarcode = new System.Windows.Forms.Label();
            labelProductName = new System.Windows.Forms.Label();
            mnuF9 = new System.Windows.Forms.MenuItem();
            pnlProducts = new System.Windows.Forms.Panel();
            txtTote = new System.Windows.Forms.TextBox();
            dgBarcodes = new System.Windows.Forms.DataGrid();
            dgtsBarcodes = new System.Windows.Forms.DataGridTableStyle();
            lblNoofScanned = new System.Windows.Forms.Label();
            lblNoofSend = new System.Windows.Forms.Label();
            lblNoofSendValue = new System.Windows.Forms.Label();
            lblConnection = new System.Windows.Forms.Label();
            lblConnectionValue = new System.Windows.Forms.Label();
            btnCheck = new System.Windows.Forms.Button();
            chkToteRequire = new System.Windows.Forms.CheckBox();
            lblNoofScannedValue = new System.Windows.Forms.Label();
            chkLocationScan = new System.Windows.Forms.CheckBox();
            chkCancelAll = new System.Windows.Forms.CheckBox();
            mnuExit = new System.Windows.Forms.MenuItem();
            btnDescripancyPopupCancel = new System.Windows.Forms.Button();
            dgtsDiscrepancy = new System.Windows.Forms.DataGridTableStyle();
            pnlDiscripancyPopup = new System.Windows.Forms.Panel();
            chkAllLeave = new System.Windows.Forms.CheckBox();
            btnDescripancyPopupOk = new System.Windows.Forms.Button();
            dgDiscrepancy = new System.Windows.Forms.DataGrid();
            label5 = new System.Windows.Forms.Label();
            mnuCancel = new System.Windows.Forms.MenuItem();
            mnuChangeJob = new System.Windows.Forms.MenuItem();
            mnuSync = new System.Windows.Forms.MenuItem();
            mnuCheckWifi = new System.Windows.Forms.MenuItem();
            mnuChangeZones = new System.Windows.Forms.MenuItem();
            mnuSaveLocalStorage = new System.Windows.Forms.MenuItem();
            mnuF1 = new System.Windows.Forms.MenuItem();
            mnuViewComment = new System.Windows.Forms.MenuItem();
            mnuAvailability = new System.Windows.Forms.MenuItem();
            mnuPBST = new System.Windows.Forms.MainMenu();
            pnlViewNotePopup = new System.Windows.Forms.Panel();
            btnViewNotePopUpOk = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            lblTicketNote = new System.Windows.Forms.Label();
            pnlLoctionpopup.SuspendLayout();
            pnlgrp.SuspendLayout();
            pnlProducts.SuspendLayout();
            pnlDiscripancyPopup.SuspendLayout();
            pnlViewNotePopup.SuspendLayout();
            SuspendLayout();
            // 
            // menuItem2
            // 
            menuItem2.Enabled = false;
            menuItem2.Text = "|";
            // 
            // pnlLoctionpopup
            // 
            pnlLoctionpopup.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            pnlLoctionpopup.Controls.Add(btnLocationPopupNext);
            pnlLoctionpopup.Controls.Add(lblProductName);
            pnlLoctionpopup.Controls.Add(pnlgrp);
            pnlLoctionpopup.Controls.Add(btnNextBack);
            pnlLoctionpopup.Controls.Add(lblLN);
            pnlLoctionpopup.Controls.Add(label3);
            pnlLoctionpopup.Controls.Add(label8);
            pnlLoctionpopup.Controls.Add(label6);
            pnlLoctionpopup.Controls.Add(label2);
            pnlLoctionpopup.Controls.Add(dgLocation);
            pnlLoctionpopup.Controls.Add(lblPN);
            pnlLoctionpopup.Controls.Add(lblBarcode);
            pnlLoctionpopup.Controls.Add(labelProductName);
            pnlLoctionpopup.Location = new System.Drawing.Point(502, 3);
            pnlLoctionpopup.Name = "pnlLoctionpopup";
            pnlLoctionpopup.Size = new System.Drawing.Size(240, 240);
            pnlLoctionpopup.Visible = false;
            // 
            // btnLocationPopupNext
            // 
            btnLocationPopupNext.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            btnLocationPopupNext.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            btnLocationPopupNext.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            btnLocationPopupNext.Location = new System.Drawing.Point(77, 152);
            btnLocationPopupNext.Name = "btnLocationPopupNext";
            btnLocationPopupNext.Size = new System.Drawing.Size(103, 20);
            btnLocationPopupNext.TabIndex = 90;
            btnLocationPopupNext.Text = "Next Product";
            btnLocationPopupNext.Click += new System.EventHandler(btnLocationPopupNext_Click);
            // 
            // lblProductName
            // 
            lblProductName.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            lblProductName.Location = new System.Drawing.Point(52, 59);
            lblProductName.Name = "lblProductName";
            lblProductName.Size = new System.Drawing.Size(181, 20);
            lblProductName.Text = "xxxxxxxxxx";
            // 
            // pnlgrp
            // 
            pnlgrp.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            pnlgrp.Controls.Add(lblSTNum);
            pnlgrp.Controls.Add(label7);
            pnlgrp.Controls.Add(lblOQ);
            pnlgrp.Controls.Add(lblTotalScanQty);
            pnlgrp.Controls.Add(label1);
            pnlgrp.Controls.Add(label10);
            pnlgrp.Controls.Add(lblScanstate);
            pnlgrp.Controls.Add(label11);
            pnlgrp.Location = new System.Drawing.Point(4, 80);
            pnlgrp.Name = "pnlgrp";
            pnlgrp.Size = new System.Drawing.Size(236, 62);
            // 
            // lblSTNum
            // 
            lblSTNum.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            lblSTNum.Location = new System.Drawing.Point(35, 18);
            lblSTNum.Name = "lblSTNum";
            lblSTNum.Size = new System.Drawing.Size(199, 20);
            lblSTNum.Text = "xxxxxxxxxx";
            // 
            // label7
            // 
            label7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label7.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            label7.Location = new System.Drawing.Point(0, 18);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(39, 20);
            label7.Text = "ST#:";
            // 
            // lblOQ
            // 
            lblOQ.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            lblOQ.Location = new System.Drawing.Point(69, 2);
            lblOQ.Name = "lblOQ";
            lblOQ.Size = new System.Drawing.Size(34, 20);
            lblOQ.Text = "0";
            // 
            // lblTotalScanQty
            // 
            lblTotalScanQty.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            lblTotalScanQty.Location = new System.Drawing.Point(163, 2);
            lblTotalScanQty.Name = "lblTotalScanQty";
            lblTotalScanQty.Size = new System.Drawing.Size(53, 20);
            lblTotalScanQty.Text = "0";
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            label1.Location = new System.Drawing.Point(134, 1);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(36, 20);
            label1.Text = "QS:";
            // 
            // label10
            // 
            label10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label10.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            label10.Location = new System.Drawing.Point(-1, 1);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(94, 20);
            label10.Text = "Total: OQ:";
            // 
            // lblScanstate
            // 
            lblScanstate.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            lblScanstate.ForeColor = System.Drawing.Color.Red;
            lblScanstate.Location = new System.Drawing.Point(106, 37);
            lblScanstate.Name = "lblScanstate";
            lblScanstate.Size = new System.Drawing.Size(121, 20);
            lblScanstate.Text = "Scan Product";
            // 
            // label11
            // 
            label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label11.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            label11.Location = new System.Drawing.Point(0, 36);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(119, 20);
            label11.Text = "Pick Locations:";
            // 
            // btnNextBack
            // 
            btnNextBack.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            btnNextBack.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            btnNextBack.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            btnNextBack.Location = new System.Drawing.Point(5, 152);
            btnNextBack.Name = "btnNextBack";
            btnNextBack.Size = new System.Drawing.Size(65, 20);
            btnNextBack.TabIndex = 80;
            btnNextBack.Text = "Close";
            btnNextBack.Click += new System.EventHandler(btnNextBack_Click);
            // 
            // label8
            // 
            label8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label8.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            label8.Location = new System.Drawing.Point(2, 22);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(73, 20);
            label8.Text = "Barcode:";
            // 
            // label6
            // 
            label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label6.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            label6.Location = new System.Drawing.Point(3, 39);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(39, 20);
            label6.Text = "PN:";
            // 
            // lblLN
            // 
            lblLN.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            lblLN.Location = new System.Drawing.Point(203, 39);
            lblLN.Name = "lblLN";
            lblLN.Size = new System.Drawing.Size(35, 20);
            lblLN.Text = "xxx";
            lblLN.Visible = false;
            // 
            // label3
            // 
            label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label3.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            label3.Location = new System.Drawing.Point(174, 39);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(39, 20);
            label3.Text = "LN:";
            label3.Visible = false;
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label2.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            label2.Location = new System.Drawing.Point(18, 2);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(206, 20);
            label2.Text = "Scan Product / Location";
            label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dgLocation
            // 
            dgLocation.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            dgLocation.BackgroundColor = System.Drawing.Color.FromArgb(255, 249, 238);
            dgLocation.Dock = System.Windows.Forms.DockStyle.Bottom;
            dgLocation.ForeColor = System.Drawing.Color.Black;
            dgLocation.GridLineColor = System.Drawing.Color.FromArgb(146, 126, 84);
            dgLocation.HeaderBackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            dgLocation.HeaderForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            dgLocation.Location = new System.Drawing.Point(0, 178);
            dgLocation.Name = "dgLocation";
            dgLocation.SelectionBackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            dgLocation.SelectionForeColor = System.Drawing.Color.Black;
            dgLocation.Size = new System.Drawing.Size(240, 62);
            dgLocation.TabIndex = 20;
            dgLocation.TableStyles.Add(dgtsLocations);
            dgLocation.CurrentCellChanged += new System.EventHandler(dgLocation_CurrentCellChanged);
            // 
            // lblPN
            // 
            lblPN.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            lblPN.Location = new System.Drawing.Point(44, 39);
            lblPN.Name = "lblPN";
            lblPN.Size = new System.Drawing.Size(128, 20);
            lblPN.Text = "xxxxxx";
            // 
            // lblBarcode
            // 
            lblBarcode.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            lblBarcode.Location = new System.Drawing.Point(77, 23);
            lblBarcode.Name = "lblBarcode";
            lblBarcode.Size = new System.Drawing.Size(160, 20);
            lblBarcode.Text = "xxxxxxxxxx";
            // 
            // labelProductName
            // 
            labelProductName.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelProductName.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            labelProductName.Location = new System.Drawing.Point(3, 60);
            labelProductName.Name = "labelProductName";
            labelProductName.Size = new System.Drawing.Size(50, 20);
            labelProductName.Text = "Name:";
            // 
            // mnuF9
            // 
            mnuF9.Text = "F9 Help";
            // 
            // pnlProducts
            // 
            pnlProducts.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            pnlProducts.Controls.Add(txtTote);
            pnlProducts.Controls.Add(dgBarcodes);
            pnlProducts.Controls.Add(lblNoofScanned);
            pnlProducts.Controls.Add(lblNoofSend);
            pnlProducts.Controls.Add(lblNoofSendValue);
            pnlProducts.Controls.Add(lblConnection);
            pnlProducts.Controls.Add(lblConnectionValue);
            pnlProducts.Controls.Add(btnCheck);
            pnlProducts.Controls.Add(chkToteRequire);
            pnlProducts.Controls.Add(lblNoofScannedValue);
            pnlProducts.Controls.Add(chkLocationScan);
            pnlProducts.Location = new System.Drawing.Point(0, 0);
            pnlProducts.Name = "pnlProducts";
            pnlProducts.Size = new System.Drawing.Size(240, 240);
            // 
            // txtTote
            // 
            txtTote.Location = new System.Drawing.Point(113, 37);
            txtTote.Name = "txtTote";
            txtTote.Size = new System.Drawing.Size(116, 23);
            txtTote.TabIndex = 1;
            // 
            // dgBarcodes
            // 
            dgBarcodes.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            dgBarcodes.BackgroundColor = System.Drawing.Color.FromArgb(255, 249, 238);
            dgBarcodes.ForeColor = System.Drawing.Color.Black;
            dgBarcodes.GridLineColor = System.Drawing.Color.FromArgb(146, 126, 84);
            dgBarcodes.HeaderBackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            dgBarcodes.HeaderForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            dgBarcodes.Location = new System.Drawing.Point(3, 103);
            dgBarcodes.Name = "dgBarcodes";
            dgBarcodes.SelectionBackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            dgBarcodes.SelectionForeColor = System.Drawing.Color.Black;
            dgBarcodes.Size = new System.Drawing.Size(232, 126);
            dgBarcodes.TabIndex = 2;
            dgBarcodes.TableStyles.Add(dgtsBarcodes);
            dgBarcodes.MouseUp += new System.Windows.Forms.MouseEventHandler(dgBarcodes_MouseUp);
            dgBarcodes.CurrentCellChanged += new System.EventHandler(dgBarcodes_CurrentCellChanged);
            // 
            // lblNoofScanned
            // 
            lblNoofScanned.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            lblNoofScanned.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            lblNoofScanned.Location = new System.Drawing.Point(0, 19);
            lblNoofScanned.Name = "lblNoofScanned";
            lblNoofScanned.Size = new System.Drawing.Size(118, 20);
            lblNoofScanned.Text = "Total : Barcodes:";
            // 
            // lblNoofSend
            // 
            lblNoofSend.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            lblNoofSend.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            lblNoofSend.Location = new System.Drawing.Point(134, 19);
            lblNoofSend.Name = "lblNoofSend";
            lblNoofSend.Size = new System.Drawing.Size(39, 20);
            lblNoofSend.Text = "Sent:";
            // 
            // lblNoofSendValue
            // 
            lblNoofSendValue.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            lblNoofSendValue.Location = new System.Drawing.Point(176, 20);
            lblNoofSendValue.Name = "lblNoofSendValue";
            lblNoofSendValue.Size = new System.Drawing.Size(30, 20);
            lblNoofSendValue.Text = "0";
            // 
            // lblConnection
            // 
            lblConnection.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            lblConnection.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            lblConnection.Location = new System.Drawing.Point(2, 0);
            lblConnection.Name = "lblConnection";
            lblConnection.Size = new System.Drawing.Size(50, 21);
            lblConnection.Text = "Mode:";
            // 
            // lblConnectionValue
            // 
            lblConnectionValue.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            lblConnectionValue.Location = new System.Drawing.Point(55, 1);
            lblConnectionValue.Name = "lblConnectionValue";
            lblConnectionValue.Size = new System.Drawing.Size(85, 20);
            lblConnectionValue.Text = "Offline";
            // 
            // btnCheck
            // 
            btnCheck.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            btnCheck.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            btnCheck.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            btnCheck.Location = new System.Drawing.Point(169, 0);
            btnCheck.Name = "btnCheck";
            btnCheck.Size = new System.Drawing.Size(60, 20);
            btnCheck.TabIndex = 71;
            btnCheck.Text = "Check";
            btnCheck.Click += new System.EventHandler(btnCheck_Click);
            // 
            // chkToteRequire
            // 
            chkToteRequire.Checked = true;
            chkToteRequire.CheckState = System.Windows.Forms.CheckState.Checked;
            chkToteRequire.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            chkToteRequire.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            chkToteRequire.Location = new System.Drawing.Point(5, 35);
            chkToteRequire.Name = "chkToteRequire";
            chkToteRequire.Size = new System.Drawing.Size(104, 23);
            chkToteRequire.TabIndex = 95;
            chkToteRequire.Text = "Fill To Tote:";
            chkToteRequire.CheckStateChanged += new System.EventHandler(chkToteRequire_CheckStateChanged);
            // 
            // lblNoofScannedValue
            // 
            lblNoofScannedValue.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            lblNoofScannedValue.Location = new System.Drawing.Point(119, 20);
            lblNoofScannedValue.Name = "lblNoofScannedValue";
            lblNoofScannedValue.Size = new System.Drawing.Size(21, 20);
            lblNoofScannedValue.Text = "0";
            // 
            // chkLocationScan
            // 
            chkLocationScan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            chkLocationScan.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            chkLocationScan.Location = new System.Drawing.Point(4, 63);
            chkLocationScan.Name = "chkLocationScan";
            chkLocationScan.Size = new System.Drawing.Size(220, 23);
            chkLocationScan.TabIndex = 86;
            chkLocationScan.Text = "Check for Location Barcode Scan";
            chkLocationScan.CheckStateChanged += new System.EventHandler(chkLocationScan_CheckStateChanged);
            // 
            // chkCancelAll
            // 
            chkCancelAll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            chkCancelAll.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            chkCancelAll.Location = new System.Drawing.Point(4, 27);
            chkCancelAll.Name = "chkCancelAll";
            chkCancelAll.Size = new System.Drawing.Size(220, 23);
            chkCancelAll.TabIndex = 98;
            chkCancelAll.Text = "Check for All Cancel";
            chkCancelAll.CheckStateChanged += new System.EventHandler(chkCancelAll_CheckStateChanged);
            // 
            // mnuExit
            // 
            mnuExit.Text = "Finish && Exit";
            mnuExit.Click += new System.EventHandler(mnuExit_Click);
            // 
            // btnDescripancyPopupCancel
            // 
            btnDescripancyPopupCancel.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            btnDescripancyPopupCancel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            btnDescripancyPopupCancel.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            btnDescripancyPopupCancel.Location = new System.Drawing.Point(129, 77);
            btnDescripancyPopupCancel.Name = "btnDescripancyPopupCancel";
            btnDescripancyPopupCancel.Size = new System.Drawing.Size(60, 20);
            btnDescripancyPopupCancel.TabIndex = 96;
            btnDescripancyPopupCancel.Text = "Close";
            btnDescripancyPopupCancel.Click += new System.EventHandler(btnDescripancyPopupCancel_Click);
            // 
            // pnlDiscripancyPopup
            // 
            pnlDiscripancyPopup.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            pnlDiscripancyPopup.Controls.Add(chkAllLeave);
            pnlDiscripancyPopup.Controls.Add(chkCancelAll);
            pnlDiscripancyPopup.Controls.Add(btnDescripancyPopupCancel);
            pnlDiscripancyPopup.Controls.Add(btnDescripancyPopupOk);
            pnlDiscripancyPopup.Controls.Add(dgDiscrepancy);
            pnlDiscripancyPopup.Controls.Add(label5);
            pnlDiscripancyPopup.Location = new System.Drawing.Point(256, 3);
            pnlDiscripancyPopup.Name = "pnlDiscripancyPopup";
            pnlDiscripancyPopup.Size = new System.Drawing.Size(240, 240);
            pnlDiscripancyPopup.Visible = false;
            // 
            // chkAllLeave
            // 
            chkAllLeave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            chkAllLeave.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            chkAllLeave.Location = new System.Drawing.Point(4, 46);
            chkAllLeave.Name = "chkAllLeave";
            chkAllLeave.Size = new System.Drawing.Size(220, 23);
            chkAllLeave.TabIndex = 100;
            chkAllLeave.Text = "Check for All Leave";
            chkAllLeave.CheckStateChanged += new System.EventHandler(chkAllLeave_CheckStateChanged);
            // 
            // btnDescripancyPopupOk
            // 
            btnDescripancyPopupOk.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            btnDescripancyPopupOk.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            btnDescripancyPopupOk.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            btnDescripancyPopupOk.Location = new System.Drawing.Point(5, 76);
            btnDescripancyPopupOk.Name = "btnDescripancyPopupOk";
            btnDescripancyPopupOk.Size = new System.Drawing.Size(118, 20);
            btnDescripancyPopupOk.TabIndex = 95;
            btnDescripancyPopupOk.Text = "Save/Finalize";
            btnDescripancyPopupOk.Click += new System.EventHandler(btnDescripancyPopupOk_Click);
            // 
            // dgDiscrepancy
            // 
            dgDiscrepancy.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            dgDiscrepancy.BackgroundColor = System.Drawing.Color.FromArgb(255, 249, 238);
            dgDiscrepancy.Dock = System.Windows.Forms.DockStyle.Bottom;
            dgDiscrepancy.ForeColor = System.Drawing.Color.Black;
            dgDiscrepancy.GridLineColor = System.Drawing.Color.FromArgb(146, 126, 84);
            dgDiscrepancy.HeaderBackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            dgDiscrepancy.HeaderForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            dgDiscrepancy.Location = new System.Drawing.Point(0, 110);
            dgDiscrepancy.Name = "dgDiscrepancy";
            dgDiscrepancy.SelectionBackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            dgDiscrepancy.SelectionForeColor = System.Drawing.Color.Black;
            dgDiscrepancy.Size = new System.Drawing.Size(240, 130);
            dgDiscrepancy.TabIndex = 27;
            dgDiscrepancy.TableStyles.Add(dgtsDiscrepancy);
            dgDiscrepancy.CurrentCellChanged += new System.EventHandler(dgDiscrepancy_CurrentCellChanged);
            // 
            // label5
            // 
            label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label5.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            label5.Location = new System.Drawing.Point(49, 5);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(150, 19);
            label5.Text = "Verify Discrepancy";

            // 
            // mnuCancel
            // 
            mnuCancel.Text = "Cancel";
            mnuCancel.Click += new System.EventHandler(mnuCancel_Click);
            // 
            // mnuChangeJob
            // 
            mnuChangeJob.Text = "Change Job";
            mnuChangeJob.Click += new System.EventHandler(mnuChangeJob_Click);
            // 
            // mnuSync
            // 
            mnuSync.Text = "Complete Process";
            mnuSync.Click += new System.EventHandler(mnuSync_Click);
            // 
            // mnuCheckWifi
            // 
            mnuCheckWifi.Text = "Check Wifi";
            mnuCheckWifi.Click += new System.EventHandler(mnuCheckWifi_Click);
            // 
            // mnuChangeZones
            // 
            mnuChangeZones.Text = "Sort By Zone";
            mnuChangeZones.Click += new System.EventHandler(menuItem1_Click);
            // 
            // mnuSaveLocalStorage
            // 
            mnuSaveLocalStorage.Text = "Save To Local Storage";
            mnuSaveLocalStorage.Click += new System.EventHandler(mnuSaveLocalStorage_Click);
            // 
            // mnuF1
            // 
            mnuF1.MenuItems.Add(mnuSync);
            mnuF1.MenuItems.Add(mnuViewComment);
            mnuF1.MenuItems.Add(mnuAvailability);
            mnuF1.MenuItems.Add(mnuCheckWifi);
            mnuF1.MenuItems.Add(mnuChangeZones);
            mnuF1.MenuItems.Add(mnuSaveLocalStorage);
            mnuF1.MenuItems.Add(mnuChangeJob);
            mnuF1.MenuItems.Add(mnuCancel);
            mnuF1.MenuItems.Add(mnuExit);
            mnuF1.Text = "F1 Menu";
            // 
            // mnuViewComment
            // 
            mnuViewComment.Text = "View Comment";
            mnuViewComment.Click += new System.EventHandler(mnuViewNote_Click);
            // 
            // mnuAvailability
            // 
            mnuAvailability.Text = "Availability";
            mnuAvailability.Click += new System.EventHandler(mnuAvailability_Click);
            // 
            // mnuPBST
            // 
            mnuPBST.MenuItems.Add(mnuF1);
            mnuPBST.MenuItems.Add(menuItem2);
            mnuPBST.MenuItems.Add(mnuF9);
            // 
            // pnlViewNotePopup
            // 
            pnlViewNotePopup.BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            pnlViewNotePopup.Controls.Add(btnViewNotePopUpOk);
            pnlViewNotePopup.Controls.Add(label4);
            pnlViewNotePopup.Controls.Add(lblTicketNote);
            pnlViewNotePopup.Location = new System.Drawing.Point(0, 23);
            pnlViewNotePopup.Name = "pnlViewNotePopup";
            pnlViewNotePopup.Size = new System.Drawing.Size(238, 174);
            pnlViewNotePopup.Visible = false;
            pnlViewNotePopup.Paint += new System.Windows.Forms.PaintEventHandler(pnlViewNotePopup_Paint);
            // 
            // btnViewNotePopUpOk
            // 
            btnViewNotePopUpOk.BackColor = System.Drawing.Color.FromArgb(222, 207, 198);
            btnViewNotePopUpOk.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            btnViewNotePopUpOk.ForeColor = System.Drawing.Color.FromArgb(74, 56, 49);
            btnViewNotePopUpOk.Location = new System.Drawing.Point(79, 139);
            btnViewNotePopUpOk.Name = "btnViewNotePopUpOk";
            btnViewNotePopUpOk.Size = new System.Drawing.Size(65, 20);
            btnViewNotePopUpOk.TabIndex = 85;
            btnViewNotePopUpOk.Text = "OK";
            btnViewNotePopUpOk.Click += new System.EventHandler(btnViewNotePopUpOk_Click);
            // 
            // label4
            // 
            label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label4.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            label4.Location = new System.Drawing.Point(2, 8);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(99, 20);
            label4.Text = "ST Comment:";
            label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTicketNote
            // 
            lblTicketNote.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            lblTicketNote.Location = new System.Drawing.Point(14, 40);
            lblTicketNote.Name = "lblTicketNote";
            lblTicketNote.Size = new System.Drawing.Size(209, 96);
            // 
            // frmPickByPendingSTProducts
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            BackColor = System.Drawing.Color.FromArgb(255, 249, 238);
            ClientSize = new System.Drawing.Size(638, 472);
            Controls.Add(pnlLoctionpopup);
            Controls.Add(pnlProducts);
            Controls.Add(pnlDiscripancyPopup);
            Controls.Add(pnlViewNotePopup);
            KeyPreview = true;
            MaximizeBox = false;
            Menu = mnuPBST;
            MinimizeBox = false;
            Name = "frmPickByPendingSTProducts";
            Text = "Scanner: Pick By Pending ST";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += new System.EventHandler(frmPickerScan_Load);
            Closing += new System.ComponentModel.CancelEventHandler(frmPickByPendingSTProducts_Closing);
            Resize += new System.EventHandler(frmPickBySTPickProducts_Resize);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmPickerPickList_KeyDown);
            pnlLoctionpopup.ResumeLayout(false);
            pnlgrp.ResumeLayout(false);
            pnlProducts.ResumeLayout(false);
            pnlDiscripancyPopup.ResumeLayout(false);
            pnlViewNotePopup.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
