/*
 * Stores a focused physical inventory count from the shared CommonFunctions.dtBarCodes table into
 * the local FocusedPhysicalInventory table as one batch, numbered one above the current highest
 * SortOrder. The saved rows carry the inventory name, the user and location from settings, and the
 * server address, which GetLastPendings uses to list the newest batches for the current server. A
 * batch's SortOrder is then the key for reading it back with GetFocusedPhysicalInventoryBySort or
 * removing it with DeleteData. Failures are caught and turned into false, 0 or null return values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NorneZo.App_Code;
using Global = NorneZo.App_Code.Global;

namespace NorneZo.DB_Code
{
    public static class FocusedPhysicalInventoryManager
    {
        /// <summary>
        /// Returns true only if dtBarCodes has rows and every insert succeeds; piName is stored on
        /// each row of the batch.
        /// </summary>
        public static bool SaveDataLocally(DataTable dtProductLocations, string piName)
        {
            LocalStorage localStorage = new LocalStorage();
            Dictionary<string, string> fpi_records = null;
            DataRow dataRow = null;
            bool status = CommonFunctions.dtBarCodes.Rows.Count > 0;
            // Read once so the whole save shares one batch number; for example, an existing
            // maximum of 7 and three scanned rows store three rows with SortOrder 8.
            int maxRecord = FocusedPhysicalInventoryManager.GetMaxRecord() + 1;

            for (int i = 0; i < CommonFunctions.dtBarCodes.Rows.Count; i++)
            {
                dataRow = CommonFunctions.dtBarCodes.Rows[i];
                fpi_records = new Dictionary<string, string>();

                fpi_records.Add("productid", Convert.ToString(dataRow["ProductId"]));
                // Falls back to the unit barcode when the row's Barcode is empty or DBNull, since
                // Convert.ToString turns DBNull into an empty string.
                fpi_records.Add("productbarcode", string.IsNullOrEmpty(Convert.ToString(dataRow["Barcode"])) ? Convert.ToString(dataRow["UnitBarcode"]) : Convert.ToString(dataRow["Barcode"]));
                fpi_records.Add("linecode", Convert.ToString(dataRow["LN"]));
                fpi_records.Add("productnumber", Convert.ToString(dataRow["PN"]));
                fpi_records.Add("pplqty", Convert.ToString(dataRow["PPLQty"]));
                fpi_records.Add("locationid", Convert.ToString(dataRow["LocationId"]));
                fpi_records.Add("location", Convert.ToString(dataRow["PL"]));
                fpi_records.Add("locationbarcode", Convert.ToString(dataRow["Locationbarcode"]));
                fpi_records.Add("scanqty", Convert.ToString(dataRow["QS"]));
                fpi_records.Add("SortOrder", maxRecord.ToString());
                fpi_records.Add("username", Global.Settings.GetString("UserName"));
                fpi_records.Add("userlocation", Global.Settings.GetString("Location"));
                // suburl is the column that GetLastPendings filters on.
                fpi_records.Add("suburl", Global.Settings.GetString("ServerIpAddress"));
                fpi_records.Add("piname", piName);
                fpi_records.Add("reconcileid", Convert.ToString(dataRow["ReconcileId"]));
                fpi_records.Add("pplzone", Convert.ToString(dataRow["Zone"]));

                try
                {
                    // A failed row leaves the whole save false, whatever the later rows do.
                    status &= localStorage.Insert("FocusedPhysicalInventory", fpi_records);
                }
                catch (Exception ex)
                {
                    CommonFunctions.LogError(ex);
                    status = false;
                }
            }

            return status;
        }

        public static int GetMaxRecord()
        {
            try
            {
                LocalStorage localStorage = new LocalStorage();
                string strSQL = "Select Max(SortOrder) FROM  FocusedPhysicalInventory";
                string strMaxSortord = localStorage.ExecuteScalar(strSQL);

                // No rows means Max yields nothing, so the first batch becomes 1; conversion or
                // query errors also return 0.
                if (!string.IsNullOrEmpty(strMaxSortord))
                    return Convert.ToInt32(strMaxSortord);

                return 0;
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
                LocalStorage localStorage = new LocalStorage();
                // Doubling single quotes keeps the address inside the quoted LIKE pattern.
                string serverAddress = Global.Settings.GetString("ServerIpAddress").Replace("'", "''");
                // One row per SortOrder, newest first, at most three; on any failure the caller
                // gets null.
                string strSQL = string.Format("SELECT SortOrder,Createddate,piname FROM FocusedPhysicalInventory WHERE suburl LIKE '{0}' GROUP BY SortOrder ORDER BY SortOrder DESC LIMIT 3", serverAddress);
                return localStorage.GetDataTable(strSQL);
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
                LocalStorage localStorage = new LocalStorage();
                // SortOrder is compared as an unquoted integer; the int parameter keeps the
                // condition purely numeric.
                localStorage.Delete("FocusedPhysicalInventory", String.Format("SortOrder = {0}", sortOrder));
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return false;
            }

            return true;
        }

        #region SyncFocusedPhysicalInventory

        public static DataTable GetFocusedPhysicalInventoryBySort(int sortOrder)
        {
            try
            {
                LocalStorage localStorage = new LocalStorage();
                // The IN list holds just the one sort order, so this returns every row of that
                // single batch, or null after a logged error.
                string strSQL = string.Format("SELECT id,productid,productbarcode,linecode,productnumber,pplqty,locationid,location,locationbarcode,scanqty,reconcileid,pplzone FROM FocusedPhysicalInventory WHERE SortOrder IN ({0})", sortOrder);
                return localStorage.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return null;
            }
        }
        #endregion
    }
}
