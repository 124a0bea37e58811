using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using NorneZo.App_Code.Global;
using NorneZo.PHPServer;

namespace NorneZo.App_Code
{
    /// <summary>
    /// Calls to the server's one operation: {"&lt;function&gt;": request} in, the reply's JSON out.
    /// </summary>
    public class ServiceManager : IDisposable
    {
        public static string Request(string function, object request)
        {
            using (fuse5ConnectService serv = new fuse5ConnectService())
            {
                serv.Timeout = Convert.ToInt32(Settings.GetString("RequestTimeout"));
                Hashtable finalRequest = new Hashtable();
                finalRequest.Add(function, request);
                return serv.fuse5ConnectOperations(JsonConvert.SerializeObject(finalRequest)).Trim();
            }
        }

        /// <summary>
        /// The reply's data of a function ({"status":..., ...}).
        /// </summary>
        public static Dictionary<string, object> Call(string function, object request)
        {
            return JsonConvert.DeserializeObject<Dictionary<string, ResponseDeserializeJSONDataObject>>(Request(function, request))[function].response.data;
        }

        /// <summary>
        /// The latest scanner version the server knows; "" when it can't be had.
        /// </summary>
        public string GetUpdateVersion()
        {
            try
            {
                string strRes = Request("fnGetLatestVersion", new DataObject.DeliveryListJsonRequest());
                Dictionary<string, object> data = JsonConvert.DeserializeObject<ResponseDeserializeJSON>(strRes).fnGetLatestVersion.response.data;
                if (Convert.ToString(data["status"]) == "100")
                    return Convert.ToString(data["version"]);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }
            return "";
        }

        /// <summary>
        /// Each call opens and disposes its own proxy, so nothing is held between calls.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
