using NorneZo.App_Code;
using NorneZo.App_Code.Global;
using NorneZo.Picker;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Symbol.Barcode;
using System.Threading;

namespace NorneZo.Receiver
{
    public partial class frmReceiveByPO : Form
    {
        /// <summary>
        /// The loaded PO's lines: product, ordered (OQ) and received (RQ) quantities, whether the
        /// line is appended, and whether it has no lot number.
        /// </summary>
        private DataTable dtReceivedProducts;

        public frmReceiveByPO()
        {
            InitializeComponent();
            AppTheme.SetAppTheme(null);
            this.SetTheme();
        }

        /// <summary>
        /// Fetches the PO's open lines; an unknown PO or one whose status can't be received is
        /// refused with the server's status text.
        /// </summary>
        private void btnLoadPO_Click(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
                CommonFunctions.ShowHideCursor(true);
                ReceiverJsonRequestSerialize request = new ReceiverJsonRequestSerialize();
                request.data.ponum = txtPONum.Text.Trim();
                Dictionary<string, object> data = ServiceManager.Call("fnGetPOProducts", request);
                CommonFunctions.ShowHideCursor(false);
                string status = Convert.ToString(data["status"]);
                if (status != "100")
                {
                    AudioBeepAlert.PlayAlertBeep();
                    MessageBox.Show(Statuscodes.GetString(status), Messages.GetString("frmReceiveByPODialogTitle"));
                    return;
                }

                dtReceivedProducts = new DataTable("POProducts");
                dtReceivedProducts.Columns.Add("PN", typeof(string));
                dtReceivedProducts.Columns.Add("OQ", typeof(int));
                dtReceivedProducts.Columns.Add("RQ", typeof(int));
                dtReceivedProducts.Columns.Add("Append", typeof(bool));
                dtReceivedProducts.Columns.Add("NoLot", typeof(bool));
                dtReceivedProducts.Columns.Add("productid", typeof(string));
                dtReceivedProducts.Columns.Add("sequence_no", typeof(string));
                foreach (Dictionary<string, object> item in JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(data["products"].ToString()))
                    dtReceivedProducts.Rows.Add(item["productnum"], Convert.ToInt32(item["orderqty"]), Convert.ToInt32(item["receivedqty"]), false, HasNoLotNumber(item), item["productid"], item["sequence_no"]);
                dtReceivedProducts.DefaultView.AllowNew = false;
                dgReceivedProducts.DataSource = dtReceivedProducts;
                BindDiscrepanacyGrid();
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                CommonFunctions.ShowHideCursor(false);
                AudioBeepAlert.PlayAlertBeep();
                MessageBox.Show(Messages.GetString("frmMainNofetchdataError"), Messages.GetString("frmReceiveByPODialogTitle"));
            }
        }

        /// <summary>
        /// A copy of the appended lines whose received quantity differs from the ordered one, by
        /// PN, OQ and RQ; bound again after Append changes. Not a live view: Mono's DataGrid fails
        /// on rows that come into a bound view.
        /// </summary>
        private void BindDiscrepanacyGrid()
        {
            PickScreen.SetColumns(dgDiscrepancy, dgtsDiscrepancy, new DataView(dtReceivedProducts, "Append = true AND RQ <> OQ", "", DataViewRowState.CurrentRows).ToTable().DefaultView, "PN", "OQ", "RQ");
        }

        /// <summary>
        /// The Append box shows the current line's Append.
        /// </summary>
        private void dgReceivedProducts_CurrentCellChanged(object sender, EventArgs e)
        {
            DataRow row = dtReceivedProducts.Rows[dgReceivedProducts.CurrentCell.RowNumber];
            chkAppend.CheckState = (bool)row["Append"] ? CheckState.Checked : CheckState.Unchecked;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkAppend_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                // The row comes from the grid's current cell, not the checkbox itself, so the
                // focused row must be the one whose box was ticked.
                DataRow row = ((DataTable)dgReceivedProducts.DataSource).Rows[dgReceivedProducts.CurrentCell.RowNumber];
                // Ticking appends the row and unticking takes it out again; either way the
                // discrepancy grid is rebuilt.
                row["Append"] = ((CheckBox)sender).CheckState == CheckState.Checked;
                BindDiscrepanacyGrid();
            }
            catch (System.Exception ex)
            {
                AudioBeepAlert.PlayAlertBeep();
                MessageBox.Show(ex.Message);
            }
        }

        private void chkCheckAll_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkCheckAll.Checked == true)
                {
                    // Sets Append on every row of dtReceivedProducts; the discrepancy grid is
                    // bound again below. Errors are swallowed without a beep or message.
                    for (int i = 0; i < dtReceivedProducts.Rows.Count; i++)
                    {
                        dtReceivedProducts.Rows[i]["Append"] = true;
                    }
                }
                else
                {
                    for (int i = 0; i < dtReceivedProducts.Rows.Count; i++)
                    {
                        dtReceivedProducts.Rows[i]["Append"] = false;
                    }
                }
                BindDiscrepanacyGrid();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Static, so these are shared by every instance of the form.
        /// </summary>
        static bool blExecutionCompleted = true;
        static System.Threading.Thread thUpdateDatatable = null;
        delegate void dlBindTotes();
        delegate void dlSetControls();
        delegate void dlEnableScanSyncButtons();
        delegate void dlDisableScanSyncButtons();
        delegate void dlClearProductDetails();
        delegate void dlBindGrid();
        delegate void dlRemoveRow();
        delegate void dlCleardata();
        delegate void dlSetToteText();
        delegate void dlShowMessage();
        delegate void dlOpenAttachBarcodePopup();
        delegate void dlCloseAttachBarcodePopup();
        delegate void dlOpenEnterPOPopup();
        delegate void dlCloseEnterPOPopup();
        delegate void dlUpdateBarcodeofProduct();
        private static bool HasNoLotNumber(Dictionary<string, object> item)
        {
            // True only when the key is present and its value, as a string, is anything but "Yes";
            // a missing key counts as having a lot number, and a null value becomes an empty
            // string, so it counts as none.
            return item.ContainsKey("has_lot_number") && Convert.ToString(item["has_lot_number"]) != "Yes";
        }
    }
}
