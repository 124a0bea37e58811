/*
 * Request bodies for the server: each carries the User fields read from Settings plus what its
 * call needs.
 */
using NorneZo.App_Code.DataObject;

namespace NorneZo.App_Code
{
    /// <summary>
    /// The login request: {"fnAuthenticateUser":{"data":{User fields}}}.
    /// </summary>
    public class JSONRequest
    {
        /// <summary>
        /// The login data sits under the key fnAuthenticateUser.
        /// </summary>
        public DeliveryListJsonRequest fnAuthenticateUser { get; set; }

        public JSONRequest()
        {
            fnAuthenticateUser = new DeliveryListJsonRequest();
        }
    }

    /// <summary>
    /// The WMS node request: {"data":{User fields,"wmsid":...}}.
    /// </summary>
    public class PPLListJsonRequest
    {
        public PPLListJsonRequestData data { get; set; }

        public PPLListJsonRequest()
        {
            data = new PPLListJsonRequestData();
        }
    }

    public class PPLListJsonRequestData : User
    {
        public string wmsid { get; set; }
    }

    /// <summary>
    /// Serialises flat, with locationbarcode beside the User fields and no data wrapper.
    /// </summary>
    public class LocationBarcodeJsonRequest : User
    {
        public string locationbarcode { get; set; }
    }
}
