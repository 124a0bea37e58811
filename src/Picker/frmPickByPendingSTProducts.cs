/*
 * Implements the screen for picking products of pending transfers, handing almost every event to a
 * PickController built with this form and the mode "ST". The constructor applies the theme after
 * the controls exist and creates the controller last. Load then passes the controller the
 * localized title and the controller's own scanner read handler. The form itself handles only the
 * discrepancy popup. There the user toggles a "Cancel" flag per short line in the DataView bound
 * to dgDiscrepancy, or sets every line at once through two mutually exclusive check boxes, and
 * then either sends or closes the popup.
 */
using System;
using System.Data;
using Microsoft.WindowsCE.Forms;
using System.Windows.Forms;
using System.Threading;
using System.Net.NetworkInformation;

namespace NorneZo.Picker
{
    public partial class frmPickByPendingSTProducts : System.Windows.Forms.Form
    {
        private delegate void dlGetLocationCheckboxValue();
        private delegate void dlEnableScanSyncButtons();
        private delegate void dlDisableScanSyncButtons();
        private delegate void dlScanningState();
        private delegate void dlCleardata();
        private delegate void dlOpenLocationPopup();
        private delegate void dlSetLocationGridCursor();
        private delegate void dlSetControls();
        private delegate void dlSetToteText();
        private delegate void dlClearProductDetails();
        private delegate void dlShowMessage();
        private delegate void dlBindGrid();
        private delegate void dlSetCurrentRowData(); 
        /// <summary>
        /// Static, so this table is shared by every instance of the form, not held per window.
        /// </summary>
        private static DataTable dtProductLocations = null;
        /// <summary>
        /// Also static and starts as true, so a new instance sees whatever value an earlier one
        /// left.
        /// </summary>
        private static Boolean blExecutionCompleted = true;
        private static Thread thUpdateDatatable = null;

        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.DataGridTableStyle dgtsLocations;
        private System.Windows.Forms.Panel pnlLoctionpopup;
        private System.Windows.Forms.Button btnLocationPopupNext;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Panel pnlgrp;
        private System.Windows.Forms.Label lblSTNum;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblOQ;
        private System.Windows.Forms.Label lblTotalScanQty;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblScanstate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnNextBack;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblLN;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGrid dgLocation;
        private System.Windows.Forms.Label lblPN;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.MenuItem mnuF9;
        private System.Windows.Forms.Panel pnlProducts;
        private System.Windows.Forms.TextBox txtTote;
        private System.Windows.Forms.DataGrid dgBarcodes;
        private System.Windows.Forms.DataGridTableStyle dgtsBarcodes;
        private System.Windows.Forms.Label lblNoofScanned;
        private System.Windows.Forms.Label lblNoofSend;
        private System.Windows.Forms.Label lblNoofSendValue;
        private System.Windows.Forms.Label lblConnection;
        private System.Windows.Forms.Label lblConnectionValue;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.CheckBox chkToteRequire;
        private System.Windows.Forms.Label lblNoofScannedValue;
        private System.Windows.Forms.CheckBox chkLocationScan;
        private System.Windows.Forms.CheckBox chkCancelAll;
        private System.Windows.Forms.MenuItem mnuExit;
        private System.Windows.Forms.Button btnDescripancyPopupCancel;
        private System.Windows.Forms.DataGridTableStyle dgtsDiscrepancy;
        private System.Windows.Forms.Panel pnlDiscripancyPopup;
        private System.Windows.Forms.CheckBox chkAllLeave;
        private System.Windows.Forms.Button btnDescripancyPopupOk;
        private System.Windows.Forms.DataGrid dgDiscrepancy;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MenuItem mnuCancel;
        private System.Windows.Forms.MenuItem mnuChangeJob;
        private System.Windows.Forms.MenuItem mnuSync;
        private System.Windows.Forms.MenuItem mnuCheckWifi;
        private System.Windows.Forms.MenuItem mnuChangeZones;
        private System.Windows.Forms.MenuItem mnuSaveLocalStorage;
        private System.Windows.Forms.MenuItem mnuF1;
        private System.Windows.Forms.MenuItem mnuViewComment;
        private System.Windows.Forms.MenuItem mnuAvailability;
        private System.Windows.Forms.MainMenu mnuPBST;
        private System.Windows.Forms.Panel pnlViewNotePopup;
        private System.Windows.Forms.Button btnViewNotePopUpOk;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTicketNote;

        /// <summary>
        /// Holds the picking logic and state for this form; every forwarded handler depends on it
        /// being set.
        /// </summary>
        private PickController pick;

        /// <summary>
        /// Order matters here. The controls must exist before theming and before the controller,
        /// which receives this form and reaches into it. SetAppTheme(null) runs before
        /// SetTheme(this).
        /// </summary>
        public frmPickByPendingSTProducts()
        {
            InitializeComponent();
            App_Code.AppTheme.SetAppTheme(null);
            App_Code.AppTheme.SetTheme(this);
            pick = new PickController(this, "ST");
        }

        private void frmPickerScan_Load(object sender, EventArgs e)
        {
            // The scanner read handler belongs to the controller, so scans go straight to it and
            // bypass this form.
            pick.Load(App_Code.Global.Messages.GetString("frmPickerPickByST"), new EventHandler(pick.Scanner_ReadNotify));
        }

        private void frmPickerPickList_KeyDown(object sender, KeyEventArgs e)
        {
            pick.KeyDown(e);
        }

        private void frmPickBySTPickProducts_Resize(object sender, EventArgs e)
        {
            // Resize is raised while InitializeComponent sizes the form, before the controller exists.
            if (pick != null)
                pick.Resize();
        }

        /// <summary>
        /// The controller does not receive e, so it cannot set Cancel from here and the close goes
        /// ahead.
        /// </summary>
        private void frmPickByPendingSTProducts_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            pick.Closing();
        }

        /// <summary>
        /// The button and the menu item (next handler) run the same connection check.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            pick.CheckConnection();
        }

        private void mnuCheckWifi_Click(object sender, EventArgs e)
        {
            pick.CheckConnection();
        }

        /// <summary>
        /// Moving the current cell and releasing the mouse on the grid are separate paths. Only the
        /// mouse path gets the click position.
        /// </summary>
        private void dgBarcodes_CurrentCellChanged(object sender, EventArgs e)
        {
            pick.LineChosen();
        }

        private void dgBarcodes_MouseUp(object sender, MouseEventArgs e)
        {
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

        private void mnuViewNote_Click(object sender, EventArgs e)
        {
            pick.ViewComment();
        }

        private void btnViewNotePopUpOk_Click(object sender, EventArgs e)
        {
            pick.CloseComment();
        }

        private void pnlViewNotePopup_Paint(object sender, PaintEventArgs e)
        {
            pick.PaintCommentBorder(e);
        }

        private void mnuAvailability_Click(object sender, EventArgs e)
        {
            pick.Availability();
        }

        /// <summary>
        /// The handler name is generic, but it sorts the lines by zone.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            pick.SortByZone();
        }

        private void mnuSaveLocalStorage_Click(object sender, EventArgs e)
        {
            pick.SaveLocally();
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

        /// <summary>
        /// The sync menu item completes the whole process rather than only syncing.
        /// </summary>
        private void mnuSync_Click(object sender, EventArgs e)
        {
            pick.CompleteProcess();
        }

        /// <summary>
        /// Switches the current short line between cancelled and left open on the transfer; the
        /// grid is bound again to show it.
        /// </summary>
        private void dgDiscrepancy_CurrentCellChanged(object sender, EventArgs e)
        {
            // This assumes the controller bound a DataView with a bool "Cancel" column; any other
            // source makes the cast throw.
            DataView lines = (DataView)dgDiscrepancy.DataSource;
            // CurrentRowIndex is -1 when no row is current, and out-of-range indexes are ignored.
            // For example, row 2 with Cancel false becomes true, and selecting it again switches
            // it back.
            if (dgDiscrepancy.CurrentRowIndex >= 0 && dgDiscrepancy.CurrentRowIndex < lines.Count)
                lines[dgDiscrepancy.CurrentRowIndex]["Cancel"] = !(bool)lines[dgDiscrepancy.CurrentRowIndex]["Cancel"];
            PickScreen.Rebind(dgDiscrepancy);
        }

        /// <summary>
        /// Only checking acts. Unchecking changes no lines, so both boxes may end up clear while
        /// the lines keep their last values.
        /// </summary>
        private void chkCancelAll_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkCancelAll.Checked)
                SetAllShortLines(true, chkAllLeave);
        }

        private void chkAllLeave_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkAllLeave.Checked)
                SetAllShortLines(false, chkCancelAll);
        }

        /// <summary>
        /// Sets every short line to the same choice and redraws the grid. It then clears the
        /// opposite box, whose handler runs but does nothing because that box is now unchecked, so
        /// the two boxes never stay checked together.
        /// </summary>
        private void SetAllShortLines(bool isCancel, CheckBox other)
        {
            foreach (DataRowView line in (DataView)dgDiscrepancy.DataSource)
                line["Cancel"] = isCancel;
            PickScreen.Rebind(dgDiscrepancy);
            other.CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// Save/Finalize: the picks go with each short line's choice and the transfers are
        /// finalized.
        /// </summary>
        private void btnDescripancyPopupOk_Click(object sender, EventArgs e)
        {
            // The flags are fixed for this path, and the "Cancel" values already stored in the
            // bound view carry each line's choice.
            pick.Send(true, false, true);
        }

        private void btnDescripancyPopupCancel_Click(object sender, EventArgs e)
        {
            // This only closes the popup; nothing is sent from this handler.
            pick.CloseDiscrepancy();
        }
    }
}
