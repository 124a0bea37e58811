using NorneZo.App_Code;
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
        private void dgLocationCheckbox_checkChanged(object sender, EventArgs e)
        {
            try
            {
                // The row comes from the grid's current cell, not the checkbox itself, so the
                // focused row must be the one whose box was ticked.
                DataRow row = ((DataTable)dgReceivedProducts.DataSource).Rows[dgReceivedProducts.CurrentCell.RowNumber];
                // Unticking does nothing here; Append stays true and the discrepancy grid is not
                // rebuilt.
                if (((CheckBox)sender).CheckState == CheckState.Checked)
                {
                    row["Append"] = true;
                    BindDiscrepanacyGrid();
                }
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
                    // Sets Append on every row of dtReceivedProducts but does not refresh the
                    // discrepancy grid. Errors are swallowed without a beep or message.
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
