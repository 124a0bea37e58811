/*
 * Stores inventory edits in the local EditInventory table and reads them back in batches.
 * SaveDataLocally writes one batch from CommonFunctions.dtBarCodes and tags every row with a
 * sortorder one above the current maximum from GetMaxRecord. GetLastPendings lists the newest
 * batch numbers for the configured server address, GetReceiptById loads the rows of one batch, and
 * DeleteData removes that batch. Each data method opens its own LocalStorage, so the only state
 * shared between calls is the table itself and the settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace NorneZo.App_Code
{
    public class WMSEditInventoryManager : IDisposable
    {
        /// <summary>
        /// Writes one row per entry in CommonFunctions.dtBarCodes, all with the same product data
        /// and batch number. Returns true only when every row was stored; with no rows it returns
        /// false.
        /// </summary>
        public static bool SaveDataLocally(string productId, string barcode, string ln, string pn, int qoh)
        {
            LocalStorage localStorage = new LocalStorage();
            Dictionary<string, string> dicValues = null;
            DataRow row = null;
            // As an example with three rows where the second insert returns false, OK turns false
            // and stays false, but the third row is still written.
            bool OK = CommonFunctions.dtBarCodes.Rows.Count > 0;
            // This is computed once, before the loop, so every row from this call shares one batch
            // number. An existing maximum of 4 gives 5, and an empty table gives 1.
            int maxSortOrder = GetMaxRecord() + 1;

            for (int i = 0; i < CommonFunctions.dtBarCodes.Rows.Count; i++)
            {
                row = CommonFunctions.dtBarCodes.Rows[i];
                dicValues = new Dictionary<string, string>();
                dicValues.Add("productid", productId);
                dicValues.Add("linecode", ln);
                dicValues.Add("productnum", pn);
                dicValues.Add("productbarcode", barcode);
                dicValues.Add("qoh", qoh.ToString());
                dicValues.Add("locationid", Convert.ToString(row["LocationId"]));
                dicValues.Add("location", Convert.ToString(row["Location"]));
                dicValues.Add("locationqty", Convert.ToString(row["Qty"]));
                dicValues.Add("locationbarcode", Convert.ToString(row["LocationBarcode"]));
                dicValues.Add("movelocationid", Convert.ToString(row["MoveLocationId"]));
                dicValues.Add("movelocation", Convert.ToString(row["MoveLocation"]));
                dicValues.Add("movelocationqty", Convert.ToString(row["MoveQty"]));
                dicValues.Add("movelocationbarcode", Convert.ToString(row["MoveLocationBarcode"]));
                dicValues.Add("sortorder", maxSortOrder.ToString());
                dicValues.Add("username", Global.Settings.GetString("UserName"));
                dicValues.Add("userlocation", Global.Settings.GetString("Location"));
                // The server address stored in sub is the value GetLastPendings filters on.
                dicValues.Add("sub", Global.Settings.GetString("ServerIpAddress"));
                
                try
                {
                    // A thrown exception is logged and marks the result as failed, but the loop
                    // goes on with the remaining rows.
                    OK &= localStorage.Insert("EditInventory", dicValues);
                }
                catch (Exception ex)
                {
                    CommonFunctions.LogError(ex);
                    OK = false;
                }
            }
            return OK;
        }

        public static Int32 GetMaxRecord()
        {
            try
            {
                LocalStorage ls = new LocalStorage();
                string strSQL = "Select Max(sortorder) FROM  EditInventory";
                
                string strReturn = ls.ExecuteScalar(strSQL);
                // A null or empty result, as from Max over an empty table, maps to 0. A value that
                // fails to convert falls into the catch and also gives 0.
                if (!string.IsNullOrEmpty(strReturn)) return Convert.ToInt32(strReturn);
                else return 0;
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return 0;
            }
        }

        public static DataTable GetLastPendings()
        {
            try
            {
                LocalStorage ls = new LocalStorage();
                string serverIpAddress = Global.Settings.GetString("ServerIpAddress");
                // Single quotes are doubled so the address can sit inside the quoted SQL literal.
                if (serverIpAddress != null) serverIpAddress = serverIpAddress.Replace("'", "''");
                // Grouping by sortorder yields one row per batch, and descending order with LIMIT
                // 3 keeps the three newest batches.
                string strSQL = String.Format("SELECT sortorder,createddate FROM EditInventory WHERE sub LIKE '{0}' GROUP BY sortorder ORDER BY sortorder DESC LIMIT 3", serverIpAddress);
                return ls.GetDataTable(strSQL);
            }
            catch (Exception)
            {
                // Any failure returns null rather than an empty table, so callers must check for
                // null.
                return null;
            }
        }

        public static DataTable GetReceiptById(int sortOrderid)
        {
            try
            {
                LocalStorage ls = new LocalStorage();
                // Returns every row that SaveDataLocally wrote under this batch number.
                string strSQL = String.Format(
                    "SELECT id,productid,productnum,productbarcode,linecode,qoh,locationid,location,locationbarcode,locationqty,movelocationid,movelocation,movelocationqty,movelocationbarcode " +
                    "FROM EditInventory WHERE sortorder = {0}", sortOrderid);
                return ls.GetDataTable(strSQL);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static bool DeleteData(int sortOrder)
        {
            try
            {
                LocalStorage ls = new LocalStorage();
                // Removes all rows of the batch. The result is true even when no row matched;
                // false comes only from an exception.
                ls.Delete("EditInventory", string.Format("sortorder = {0}", sortOrder));
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        #region IDisposable Members

        /// <summary>
        /// There is nothing to release, because every method creates its own LocalStorage.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
