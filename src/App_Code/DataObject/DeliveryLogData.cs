using System.Collections.Generic;

namespace NorneZo.App_Code.DataObject
{
    /// <summary>
    /// One signed-off delivery, as stored on the device and sent to the server.
    /// </summary>
    public class DeliveryLogData
    {
        public string deliverylogid { get; set; }
        public string salesorderno { get; set; }
        public string deliverystatus { get; set; }
        public string printedname { get; set; }
        public string signature { get; set; }
        public string timedelivered { get; set; }
        public string returnreason { get; set; }
        public string driverrun { get; set; }
        public string stoprun { get; set; }
    }

    /// <summary>
    /// The fnSaveDeliveryLog request: {"data":{User fields,"deliverylogs":[...]}}.
    /// </summary>
    public class DeliveryLogJsonRequest
    {
        public DeliveryLogJsonRequestData data { get; set; }

        public DeliveryLogJsonRequest()
        {
            data = new DeliveryLogJsonRequestData();
        }
    }

    public class DeliveryLogJsonRequestData : User
    {
        public List<DeliveryLogData> deliverylogs { get; set; }
    }
}
