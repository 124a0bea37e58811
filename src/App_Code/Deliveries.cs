/*
 * Sends signed-off deliveries to the server and loads the driver's assigned deliveries into the
 * shared table the screens use. Both go through ServiceManager.Request and read "status" from the
 * reply's data, where "100" means success. Loading first refreshes the device's Delivery table
 * when online. It then builds dtDeliveries and strDriverRun from that table in either mode, so
 * offline work sees the list as last saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using NorneZo.App_Code.DataObject;
using NorneZo.App_Code.Global;

namespace NorneZo.App_Code
{
    /// <summary>
    /// The driver's deliveries at the server.
    /// </summary>
    public static class Deliveries
    {
        /// <summary>
        /// Sends the signed-off deliveries; true when the server stored them.
        /// </summary>
        public static bool SyncDeliveryLog(List<DeliveryLogData> deliveryLogList)
        {
            DeliveryLogJsonRequest request = new DeliveryLogJsonRequest();
            request.data.deliverylogs = deliveryLogList;
            // Nothing is caught in this method, so a request or parse that throws reaches the
            // caller instead of returning false.
            string strRes = ServiceManager.Request("fnSaveDeliveryLog", request);
            Dictionary<string, object> data = JsonConvert.DeserializeObject<ResponseDeserializeJSON>(strRes).fnSaveDeliveryLog.response.data;
            return Convert.ToString(data["status"]) == "100";
        }

        /// <summary>
        /// Fills dtDeliveries (key salesorderno, every row checked) and strDriverRun with the
        /// user's assigned deliveries: online, the server's list, kept in the device's Delivery
        /// table; offline, that table as it was last kept.
        /// </summary>
        public static void LoadAssignedDeliveries()
        {
            string userName = Settings.GetString("UserName");
            // In offline mode, or with no connection, the server is skipped and only the stored
            // table is read.
            if (Settings.GetString("Mode") == "Online" && CommonFunctions.blConnection)
            {
                string strRes = ServiceManager.Request("fnGetAssignedDeliveries", new DeliveryListJsonRequest());
                Dictionary<string, object> data = JsonConvert.DeserializeObject<DeliveryListJSONResp>(strRes).fnGetAssignedDeliveries.response.data;
                string status = Convert.ToString(data["status"]);
                // Status 101 clears the user's stored list, as an empty delivery list. Any other
                // status leaves the stored list as it was.
                if (status == "100")
                    DeliveryManager.SaveDeliveries(userName, JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(data["deliveries"].ToString()), Convert.ToString(data["stoponrun"]));
                else if (status == "101")
                    DeliveryManager.SaveDeliveries(userName, new List<Dictionary<string, string>>(), "");
            }

            DataTable dtStored = DeliveryManager.GetDeliveries(userName);
            CommonFunctions.dtDeliveries = new DataTable();
            CommonFunctions.dtDeliveries.Columns.Add("deliverylogid", typeof(string));
            DataColumn dcKey = CommonFunctions.dtDeliveries.Columns.Add("salesorderno", typeof(string));
            CommonFunctions.dtDeliveries.Columns.Add("accountname", typeof(string));
            CommonFunctions.dtDeliveries.Columns.Add("checked", typeof(bool));
            // With salesorderno as the primary key, a stored row repeating an order number makes
            // Rows.Add throw.
            CommonFunctions.dtDeliveries.PrimaryKey = new DataColumn[] { dcKey };
            CommonFunctions.strDriverRun = "";
            foreach (DataRow dr in dtStored.Rows)
            {
                CommonFunctions.dtDeliveries.Rows.Add(dr["deliverylogid"], dr["salesorderno"], dr["accountname"], true);
                // strDriverRun ends as the last row's driverrun, and stays "" when nothing is
                // stored; GetStopRun filters the stops by it.
                CommonFunctions.strDriverRun = Convert.ToString(dr["driverrun"]);
            }
        }
    }
}
