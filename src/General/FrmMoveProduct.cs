/*
 * Declares the controls, menu items and state fields of a partial Windows Forms class named
 * frmMoveProduct, and releases its component container when the form is disposed. The controls are
 * grouped into several panels, some holding data grids, each grid with its own table style, plus
 * buttons and labels. The state fields are a static DataTable, an event handler, a row-index
 * integer and two counters. Only the Dispose override has a body; the rest are declarations.
 */
using System;
using System.Data;
using System.Media;
using System.Windows.Forms;
using System.Net.Configuration;
using Newtonsoft.Json;
using Symbol.Barcode;
using System.Runtime.CompilerServices;
namespace NorneZo.General
{
	public partial class frmMoveProduct : Form
	{
		/// <summary>
		/// Starts as null and stays null unless a container is assigned to it, which is why Dispose
		/// checks it for null before disposing.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MenuItem mnuExit;

		private System.Windows.Forms.Label lblConnectionValue;

		private System.Windows.Forms.Label lblNoofSendValue;

		private System.Windows.Forms.Button btnCheck;

		private System.Windows.Forms.MenuItem mnuF9;
        private System.Windows.Forms.Label lblNoofScannedValue;

		private System.Windows.Forms.Label lblNoofSend;

		private System.Windows.Forms.MenuItem menuItem1;

		private System.Windows.Forms.Label lblConnection;

		/// <summary>
		/// Each DataGrid field here has a DataGridTableStyle field with a matching name; a table
		/// style only changes a grid's column layout once it is in that grid's TableStyles
		/// collection and its MappingName matches the name of the bound data source.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dgtsBarcodes;

		private System.Windows.Forms.DataGrid dgBarcodes;

		private System.Windows.Forms.MenuItem mnuReset;

		private System.Windows.Forms.MainMenu mnuMove;

		private System.Windows.Forms.MenuItem mnuF1;

		private System.Windows.Forms.Label lblNoofScanned;

        private System.Windows.Forms.Button btnDelete;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.MenuItem mnuCheckWifi;
        private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlPullParts;
        private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Panel pnlPlaceParts;
		private System.Windows.Forms.Button btnCompleteProcess;
		private System.Windows.Forms.DataGrid dgPlaceParts;
		private System.Windows.Forms.DataGridTableStyle dgtsPlaceParts;		
		private System.Windows.Forms.Button btnRemovePlacePart;
        private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.MenuItem mnuPendingInDevice;
        private System.Windows.Forms.Panel pnlPendingReceipts;
        private System.Windows.Forms.Button btnPendingReceiptDelete;
        private System.Windows.Forms.Button btnPendingReceiptCancel;
        private System.Windows.Forms.Button btnPendingRestore;
        private System.Windows.Forms.DataGrid dgPendingReceipts;
        private System.Windows.Forms.DataGridTableStyle dgtsPendingReceipts;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnlLocation;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlScannedLocation;
        private System.Windows.Forms.Label lblLocationType;
        private System.Windows.Forms.Label lblPPLBarcode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblPPL;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlScannedProduct;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labPOPCode;
        private System.Windows.Forms.Label lblTotalScanQty;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblPN;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblPPLQty;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel pnlPlaceLocations;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblPlacePOP;
        private Label lblPlaceTotalPPLQty;
        private Label label18;
        private Label lblScanstate;
        private Label lblPlacePQ;
        private System.Windows.Forms.DataGrid dgLocation;
        private System.Windows.Forms.DataGridTableStyle dgtsLocations;
        private System.Windows.Forms.Button btnPlaceNext;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblPlaceSQ;
        private System.Windows.Forms.Label lblPlaceProductBarcode;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblPlacePN;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panelSN;
        private System.Windows.Forms.Label lblProductNumber;
        private System.Windows.Forms.Button btnCloseSN;
        private System.Windows.Forms.Button btnNextLocation;
        private System.Windows.Forms.Label lblSQ;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DataGrid dataGridSN;
        private System.Windows.Forms.DataGridTableStyle dgtsSNBarcodes;

		private EventHandler frmMoveProductEventHandler;
		/// <summary>
		/// Static, so a single table is shared by every instance of this form and stays referenced
		/// after a form closes, for as long as the type is loaded; it is null until something
		/// assigns it.
		/// </summary>
		static DataTable dtPendingReceipts;
		/// <summary>
		/// Instance field that starts at 0 for each new form until it is assigned.
		/// </summary>
		int lastRIndex;

		/// <summary>
		/// Like totalSent, this counter starts at 0 on each new form instance, so its value is lost
		/// when the form is recreated, unlike the static table above.
		/// </summary>
		int totalScanned;
		int totalSent;

        /// <summary>
        /// Standard disposal pattern: managed resources are released only on an explicit Dispose,
        /// and the base Form always gets to release its own resources afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from the finalizer, where other managed
            // objects may already be finalized and must not be touched.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // Runs whether or not the container existed, so the window handle and base resources
            // are always released.
            base.Dispose(disposing);
        }
	}
}
