namespace NorneZo.App_Code
{
    /// <summary>
    /// A server reply, {"&lt;function&gt;":{"response":{...}}}: one property per function read this way.
    /// </summary>
    public class ResponseDeserializeJSON
    {
        public ResponseDeserializeJSONDataObject fnAuthenticateUser { get; set; }
        public ResponseDeserializeJSONDataObject fnGetLatestVersion { get; set; }
        public ResponseDeserializeJSONDataObject fnGetLocations { get; set; }
        public ResponseDeserializeJSONDataObject fnGetWMSChildNode { get; set; }
        public ResponseDeserializeJSONDataObject fnSaveDeliveryLog { get; set; }
    }
}
