/*
 * Stores delivery log records in a local DeliveryLog table and reads or removes them per user.
 * Records arrive either as a DataRow or as a list of DeliveryLogData objects, and both are mapped
 * to the same ten columns before being passed to LocalStorage.Insert. The list path first looks
 * for a row with the same user and sales order and deletes it before inserting, so repeated syncs
 * replace that order's rows instead of adding to them. Queries and deletes build SQL text from
 * values passed through EscapeSql. Exceptions are logged through CommonFunctions.LogError and
 * reported as false or null instead of being thrown.
 */
using System;
using System.Collections.Generic;
using NorneZo.App_Code;
using NorneZo.App_Code.DataObject;
using System.Data;
using System.Windows.Forms;


namespace NorneZo.App_Code
{
    public class DeliverylogManager
    {
        /// <summary>
        /// Copies one DataRow into DeliveryLog without checking for an existing row for the same
        /// order, unlike AppendDeliveryLog. The column lookups sit outside the try, so a missing
        /// column throws to the caller instead of being logged. Convert.ToString turns a DBNull
        /// value into an empty string.
        /// </summary>
        public static Boolean SaveDataLocally(DataRow dr)
        {
            var connection = new LocalStorage();
            Dictionary<String, String> data = null;
            bool result = false;

                data = new Dictionary<String, String>();
                data.Add("deliverylogid", Convert.ToString(dr["deliverylogid"]));
                data.Add("SalesOrderNo", Convert.ToString(dr["SalesOrderNo"]));
                data.Add("LastName", Convert.ToString(dr["LastName"]));
                data.Add("Signature", Convert.ToString(dr["Signature"]));
                data.Add("DeliveryTime", Convert.ToString(dr["DeliveryTime"]));
                data.Add("Status", Convert.ToString(dr["Status"]));
                data.Add("ReturnedReason", Convert.ToString(dr["ReturnedReason"]));
                data.Add("driverrun", Convert.ToString(dr["driverrun"]));
                data.Add("stoponrun", Convert.ToString(dr["stoponrun"]));
                data.Add("username", Convert.ToString(dr["username"]));
                try
                {
                    result= connection.Insert("DeliveryLog", data);
                }
                catch (Exception ex)
                {
                    CommonFunctions.LogError(ex);
                    result = false;

                }
            return result;
        }

        /// <summary>
        /// Replaces any stored record for each order with the incoming one for this user. The
        /// returned value is true only when every item was stored. An empty list returns false.
        /// </summary>
        public static Boolean AppendDeliveryLog(String userName, List<DeliveryLogData> deliveryLogList)
        {
            var connection = new LocalStorage();
            Dictionary<String, String> data = null;
            // Starting from Count > 0 makes an empty list return false, and the &= below keeps any
            // failure sticky: inserts returning true, true and then false give false.
            bool result = deliveryLogList.Count > 0;
            foreach (DeliveryLogData deliveryLogData in deliveryLogList)
            {
                data = new Dictionary<String, String>();
                data.Add("deliverylogid", deliveryLogData.deliverylogid);
                data.Add("SalesOrderNo", deliveryLogData.salesorderno);
                data.Add("LastName", deliveryLogData.printedname);
                data.Add("Signature", deliveryLogData.signature);
                data.Add("DeliveryTime", deliveryLogData.timedelivered);
                data.Add("Status", deliveryLogData.deliverystatus);
                data.Add("ReturnedReason", deliveryLogData.returnreason);
                data.Add("driverrun", deliveryLogData.driverrun);
                data.Add("stoponrun", deliveryLogData.stoprun);
                data.Add("username", userName);
                try
                {
                    // Any earlier row for this user and order is deleted first. The result of
                    // DeleteData is not checked, so the insert runs either way.
                    if (HasDeliveryLogExists(deliveryLogData.salesorderno, userName))
                    {
                        DeleteData(userName, deliveryLogData.salesorderno);                         
                    }
                    result &= connection.Insert("DeliveryLog", data);
                }
                catch (Exception ex)
                {
                    CommonFunctions.LogError(ex);
                    // An exception for one item makes the whole call return false, but the loop
                    // still goes on to the remaining items.
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true when at least one row matches both the user and the sales order. A query
        /// exception is logged and treated as no match, so AppendDeliveryLog then inserts without
        /// deleting first.
        /// </summary>
        private static bool HasDeliveryLogExists(String salesOrderNo, String userName)
        {
            try
            {
                var connection = new LocalStorage();
                DataTable dataTable;
                String sql = String.Format("SELECT id,deliverylogid,SalesOrderNo,LastName,Signature,DeliveryTime,Status,ReturnedReason,driverrun,stoponrun " +
                                           "FROM DeliveryLog WHERE username='{0}' AND SalesOrderNo = '{1}'", EscapeSql(userName), EscapeSql(salesOrderNo));
                dataTable = connection.GetDataTable(sql);
                if (dataTable.Rows.Count > 0)
                    return true;
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Returns null rather than throwing when the query fails, so callers must check for null.
        /// It uses GetDataTable2, so every column comes back as text.
        /// </summary>
        public static DataTable GetDeliveryLogsData(String userName)
        {
            try
            {
                var connection = new LocalStorage();
                String sql = String.Format("SELECT id,deliverylogid,SalesOrderNo,LastName,Signature,Status,ReturnedReason,driverrun,stoponrun,DeliveryTime " +
                                            "FROM DeliveryLog WHERE username='{0}'", EscapeSql(userName));

                return connection.GetDataTable2(sql);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Removes every row matching the user and order. It returns true whenever Delete does not
        /// throw, whatever Delete returns and even when no row matched.
        /// </summary>
        public static Boolean DeleteData(String userName, String salesOrderNo)
        {
            try
            {
                var connection = new LocalStorage();
                connection.Delete("DeliveryLog", String.Format("username ='{0}' AND SalesOrderNo = '{1}'", EscapeSql(userName), EscapeSql(salesOrderNo)));
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Doubles each single quote so that a value such as O'Neil becomes O''Neil inside the
        /// quoted SQL literal. Null is returned unchanged, and String.Format then renders it as an
        /// empty string, giving ''.
        /// </summary>
        private static String EscapeSql(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
