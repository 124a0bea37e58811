using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using Newtonsoft.Json;
using NorneZo.App_Code.Global;
using NorneZo.DB_Code;

namespace NorneZo.App_Code
{
    /// <summary>
    /// State the screens share (the forms in use, the scanned and loaded tables) and the helpers
    /// they all call.
    /// </summary>
    public static class CommonFunctions
    {
        public static string strcurFolder = AppDomain.CurrentDomain.BaseDirectory;
        public static uint uintFrameId;
        public static bool blConnection;
        public static DateTime dtLastActivity;
        public static string strDriverRun = "";

        public static DataTable dtBarCodes;
        public static DataTable dtZones;
        public static DataTable dtDeliveries;

        public static frmLogin objfrmLogin;
        public static frmMain objfrmMain;
        public static frmZoneNew objfrmZoneNew;
        public static frmZone objfrmZone;
        public static WMS_New.frmMain objfrmWMSNewMain;
        public static Inventory.frmMain objfrmInventoryMain;
        public static Hot_Shot.frmMain objfrmHotShotMain;
        public static Hot_Shot.frmHotShotRestock objfrmHotShotRestockList;
        public static General.frmMoveProduct objfrmMoveProduct;
        public static PIG.frmMultiMoveProduct objfrmMultiMoveProduct;
        public static Driver.frmDeliver objfrmDeliver;

        private static AnimatedWaitCursor waitCursor;

        public static void LogError(Exception ex)
        {
            try
            {
                File.AppendAllText(Path.Combine(strcurFolder, "ErrorLog.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + ex + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// Shows the device's animated wait cursor (frame set uintFrameId) while true, the old
        /// cursor again when false.
        /// </summary>
        public static void ShowHideCursor(bool isShow)
        {
            try
            {
                if (isShow && waitCursor == null)
                    waitCursor = new AnimatedWaitCursor("WaitCursor.dll", uintFrameId, 8, 100);
                else if (!isShow && waitCursor != null)
                {
                    waitCursor.Dispose();
                    waitCursor = null;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        public static void UpdateLastActivity()
        {
            dtLastActivity = DateTime.Now;
        }

        /// <summary>
        /// The server is reachable when it answers a request.
        /// </summary>
        public static void CheckConnection()
        {
            using (ServiceManager objSync = new ServiceManager())
                blConnection = objSync.GetUpdateVersion() != "";
        }

        /// <summary>
        /// Replaces the device's Locations table with the server's list and returns the status;
        /// "" when the server can't be reached, leaving the stored list as it was.
        /// </summary>
        public static string UpdateLocations()
        {
            try
            {
                string strRes = ServiceManager.Request("fnGetLocations", new DataObject.DeliveryListJsonRequest());
                Dictionary<string, object> data = JsonConvert.DeserializeObject<ResponseDeserializeJSON>(strRes).fnGetLocations.response.data;
                string status = Convert.ToString(data["status"]);
                if (status == "100")
                    LocationManager.SaveData(JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(data["locations"].ToString()));
                return status;
            }
            catch (Exception ex)
            {
                LogError(ex);
                return "";
            }
        }

        /// <summary>
        /// Adds the zones of the location to dtZones, none ticked.
        /// </summary>
        public static void GetAvalilableZones(string location)
        {
            try
            {
                DataObject.DeliveryListJsonRequest request = new DataObject.DeliveryListJsonRequest();
                request.data.location = location;
                string strRes = ServiceManager.Request("fnGetZones", request);
                Dictionary<string, object> data = JsonConvert.DeserializeObject<ZoneJSONResp>(strRes).fnGetZones.response.data;
                if (Convert.ToString(data["status"]) != "100")
                    return;
                foreach (Zone zone in JsonConvert.DeserializeObject<List<Zone>>(data["zone"].ToString()))
                    dtZones.Rows.Add(zone.zoneid, zone.zonename, false, zone.zonebarcode);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        public static Bitmap LoadImage(string name)
        {
            return new Bitmap(Path.Combine(Path.Combine(strcurFolder, "Images"), name));
        }

        /// <summary>
        /// The next stop on the driver's run: one more than the last stop saved on it, on the
        /// server (as told with the deliveries) or on the device.
        /// </summary>
        public static int GetStopRun()
        {
            string last = new LocalStorage().ExecuteScalar(
                "SELECT MAX(CAST(stoponrun AS INTEGER)) FROM (SELECT stoponrun FROM DeliveryLog WHERE driverrun = @p0 UNION ALL SELECT stoponrun FROM Delivery WHERE driverrun = @p0)",
                strDriverRun);
            return (last == "" ? 0 : Convert.ToInt32(last)) + 1;
        }
    }
}
