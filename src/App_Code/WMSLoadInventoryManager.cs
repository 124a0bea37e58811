/*
 * Keeps scanned load-inventory batches in the LoadInventory table of local storage.
 * SaveDataLocally copies the rows of the shared CommonFunctions.dtBarCodes table into storage, all
 * under one new sortorder equal to GetMaxRecord plus one. GetLastPendings lists the three highest
 * sortorder groups for the current server setting. GetReceiptById reads one group's rows back, and
 * DeleteData removes a group. Each method opens its own LocalStorage, and the sortorder number is
 * the key that ties the save, read and delete calls together.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

namespace NorneZo.App_Code
{
    public class WMSLoadInventoryManager : IDisposable
    {

        #region IDisposable Members

        /// <summary>
        /// Nothing is released because the class holds no instance state; implementing IDisposable
        /// only lets instances sit in a using block.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

        /// <summary>
        /// Every row of CommonFunctions.dtBarCodes is stored with the same wmsid, address, location
        /// barcode, user, location and server. They share one sortorder, so one call makes one
        /// group. An empty dtBarCodes inserts nothing and returns false. A failed insert is logged,
        /// the loop goes on and false is returned.
        /// </summary>
        public static bool SaveDataLocally(string wmsid, string address, string locationbarcode)
        {
            LocalStorage local = new LocalStorage();
            Dictionary<string, string> data = null; DataRow drBarcode = null;
            // sortOrder is computed once, before the loop, so every row of this call shares it.
            // For example, if the highest stored sortorder is 7, all rows saved here get 8.
            bool result = CommonFunctions.dtBarCodes.Rows.Count > 0; int sortOrder = GetMaxRecord() + 1;
            for (int i = 0; i < CommonFunctions.dtBarCodes.Rows.Count; i++)
            {
                drBarcode = CommonFunctions.dtBarCodes.Rows[i];
                data = new Dictionary<string, string>();

                data.Add("wmsid", wmsid);
                data.Add("wmsaddress", address);
                data.Add("productid", Convert.ToString(drBarcode["ProductId"]));
                data.Add("productbarcode", Convert.ToString(drBarcode["Barcode"]));
                data.Add("productnum", Convert.ToString(drBarcode["PN"]));
                data.Add("linecode", Convert.ToString(drBarcode["LN"]));
                data.Add("scanqty", Convert.ToString(drBarcode["ScanQty"]));
                data.Add("locationbarcode", locationbarcode);
                data.Add("wmsidforbarcode", wmsid);
                data.Add("sortorder", sortOrder.ToString());     // Grouping of Scans so user can easily figure out how many tote he scanned and keep track of receipt number, it should be incrementing by one (globally) 
                data.Add("username", Global.Settings.GetString("UserName"));
                data.Add("userlocation", Global.Settings.GetString("Location"));
                data.Add("sub", Global.Settings.GetString("ServerIpAddress"));

                try
                {
                    // The &= keeps result false once any insert has returned false, while the
                    // remaining rows are still attempted.
                    result &= local.Insert("LoadInventory", data);
                }
                catch (Exception ex)
                {
                    CommonFunctions.LogError(ex);
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the highest stored sortorder, or 0 when the scalar comes back null or empty or
        /// when anything throws. A value that is not a number fails in Convert.ToInt32 and also
        /// falls to 0, so the next group saved gets 1.
        /// </summary>
        public static int GetMaxRecord()
        {
            try
            {
                LocalStorage local = new LocalStorage();

                // to remove sortorder reset after 999 for Omnnalog#72
                string strQuery = "Select Max(sortorder) FROM  LoadInventory";
                string count = local.ExecuteScalar(strQuery);
                if (!string.IsNullOrEmpty(count))
                    return Convert.ToInt32(count);
                else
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
                LocalStorage local = new LocalStorage();
                // Single quotes are doubled so the setting can sit inside the quoted literal of
                // the query below.
                string serverAddress = Global.Settings.GetString("ServerIpAddress").Replace("'", "''");
                // Rows are grouped by sortorder with the highest numbers first, and at most three
                // groups are returned. createddate is not aggregated, so its value comes from one
                // row within each group.
                string strQuery = string.Format("SELECT sortorder,createddate FROM LoadInventory WHERE sub LIKE '{0}' GROUP BY sortorder ORDER BY sortorder DESC LIMIT 3", serverAddress);
                return local.GetDataTable(strQuery);
            }
            catch (Exception ex)
            {
                // A failure yields null rather than an empty table, so callers must check for null
                // before reading Rows.
                return null;
            }
        }  

        public static DataTable GetReceiptById(int sortOrderid)
        {
            try
            {
                LocalStorage local = new LocalStorage();
                // sortOrderid is an int, so formatting it into the WHERE clause always gives a
                // plain number. The columns match those SaveDataLocally writes, plus id.
                string strQuery = string.Format("SELECT id,wmsid,wmsaddress,productid,productbarcode,productnum,linecode,scanqty,locationbarcode,wmsidforbarcode FROM LoadInventory WHERE sortorder = {0}", sortOrderid);
                return local.GetDataTable(strQuery);
            }
            catch (Exception ex)
            {
                // Null on failure, as in GetLastPendings.
                return null;
            }
        }
        
        /// <summary>
        /// Removes every row of one sortorder group. It returns false only when Delete throws, and
        /// true whenever Delete returns.
        /// </summary>
        public static bool DeleteData(int sortOrder)
        {
            try
            {
                LocalStorage local = new LocalStorage();
                local.Delete("LoadInventory", string.Format("sortorder = {0}", sortOrder));
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }



    }



}
