using System.Collections.Generic;
using System.Data;

namespace NorneZo.App_Code
{
    /// <summary>
    /// The driver's assigned deliveries kept on the device (table Delivery), for offline work.
    /// </summary>
    public static class DeliveryManager
    {
        /// <summary>
        /// Replaces the user's stored deliveries; stopOnRun is the last stop already saved on the run.
        /// </summary>
        public static void SaveDeliveries(string userName, List<Dictionary<string, string>> deliveries, string stopOnRun)
        {
            LocalStorage localStorage = new LocalStorage();
            localStorage.Delete("Delivery", "username = @p0", userName);
            foreach (Dictionary<string, string> delivery in deliveries)
            {
                Dictionary<string, string> data = new Dictionary<string, string>();
                data.Add("username", userName);
                data.Add("deliverylogid", delivery["deliverylogid"]);
                data.Add("salesorderno", delivery["salesorderno"]);
                data.Add("driverrun", delivery["driverrun"]);
                data.Add("accountname", delivery["accountname"]);
                data.Add("stoponrun", stopOnRun);
                localStorage.Insert("Delivery", data);
            }
        }

        public static DataTable GetDeliveries(string userName)
        {
            return new LocalStorage().GetDataTable2("SELECT deliverylogid,salesorderno,driverrun,accountname FROM Delivery WHERE username = @p0", userName);
        }

        public static bool DeleteDelivery(string userName, string salesOrderNo)
        {
            return new LocalStorage().Delete("Delivery", "username = @p0 AND salesorderno = @p1", userName, salesOrderNo);
        }
    }
}
