/*
 * Saves the rows of the shared CommonFunctions.dtBarCodes table into the local StockCheck table as
 * one numbered batch, then lets later code list, read and delete those batches by that number.
 * SaveDataLocally gives every row of a save the same SortOrder, one above the current maximum from
 * GetMaxRecord, so a sort order identifies a batch. GetLastPendings lists the newest batches for
 * the configured server address, and its sort orders are the keys that GetData and DeleteData
 * take. Each method opens its own LocalStorage and logs failures instead of throwing them.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace NorneZo.App_Code
{
    public class StockcheckManager : IDisposable
    {
        #region StockCheck
        /// <summary>
        /// Returns true only when the table had rows and every insert succeeded; an empty table
        /// returns false without touching storage.
        /// </summary>
        public static bool SaveDataLocally(string userName)
        {
            LocalStorage localStorage = new LocalStorage();
            Dictionary<string, string> sc_records = null;
            DataRow dataRow = null;
            bool status = CommonFunctions.dtBarCodes.Rows.Count > 0;
            // Computed once before the loop so all rows share it; with an existing maximum of 4,
            // every row of this save gets SortOrder 5.
            int maxRecord = StockcheckManager.GetMaxRecord() + 1;
            for (int i = 0; i < CommonFunctions.dtBarCodes.Rows.Count; i++)
            {
                dataRow = CommonFunctions.dtBarCodes.Rows[i];
                sc_records = new Dictionary<string, string>();

                sc_records.Add("ProductId", Convert.ToString(dataRow["ProductId"]));
                sc_records.Add("ProductNumber", Convert.ToString(dataRow["PN"]));
                sc_records.Add("Linecode", Convert.ToString(dataRow["LN"]));
                sc_records.Add("Barcode", Convert.ToString(dataRow["Barcode"]));
                sc_records.Add("QoH", Convert.ToString(dataRow["QoH"]));
                sc_records.Add("NewQoH", Convert.ToString(dataRow["SQ"]));
                sc_records.Add("username", userName);
                sc_records.Add("Location", Global.Settings.GetString("Location"));
                sc_records.Add("SortOrder", maxRecord.ToString());
                // The server address is stored on each row so GetLastPendings can show only the
                // batches saved against the current server.
                sc_records.Add("sub", Global.Settings.GetString("ServerIpAddress"));

                try
                {
                    // A failed row leaves the whole save false, whatever the later rows do.
                    status &= localStorage.Insert("StockCheck", sc_records);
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
                string strSQL = "Select Max(SortOrder) FROM  StockCheck";
                string strMaxSortord = localStorage.ExecuteScalar(strSQL);

                // An empty table makes Max return nothing, so the first batch numbers from 0 + 1 =
                // 1; a read or parse error also yields 0.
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
                // Single quotes are doubled so the address stays inside the SQL string literal
                // below.
                string serverAddress = Global.Settings.GetString("ServerIpAddress").Replace("'", "''");
                // Grouping by sortorder gives one row per batch, newest first and capped at three.
                string strSQL = string.Format("SELECT sortorder,CreatedOn FROM StockCheck WHERE sub LIKE '{0}' GROUP BY sortorder ORDER BY sortorder DESC LIMIT 3", serverAddress);
                return localStorage.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return null;
            }

        }

        public static DataTable GetData(int sortOrder)
        {
            try
            {
                LocalStorage localStorage = new LocalStorage();
                string strSQL = "SELECT Id,ProductId,ProductNumber,Linecode,Barcode,QoH,NewQoH,Location FROM StockCheck WHERE sortorder='" + sortOrder + "';";
                return localStorage.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return null;
            }

        }

        public static bool DeleteData(int sortOrder)
        {
            try
            {
                LocalStorage localStorage = new LocalStorage();
                localStorage.Delete("StockCheck", String.Format("StockCheck.sortorder = '{0}'", sortOrder));
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return false;
            }

            return true;
        }

        #endregion
        public void Dispose()
        {

        }
    }
}
