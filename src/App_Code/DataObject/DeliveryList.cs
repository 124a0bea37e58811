/*
 * Request and response shapes for fetching assigned deliveries: the request carries a User under
 * data, and the response nests a DeliveryListRespose at fnGetAssignedDeliveries.response, so
 * property names follow the message keys.
 */
namespace NorneZo.App_Code.DataObject
{
    public class DeliveryListJsonRequest
    {
        private User _data;

        public User data
        {
            get { return _data; }
            set { _data = value; }
        }

        public DeliveryListJsonRequest()
        {
            // Filled here so callers can set user fields through data with no null check.
            data = new User();

        }
    }

    public class DeliveryListJSONResp
    {
        DeliveryListJSONRespData _fnGetAssignedDeliveries;

        public DeliveryListJSONRespData fnGetAssignedDeliveries
        {
            get { return _fnGetAssignedDeliveries; }
            set { _fnGetAssignedDeliveries = value; }
        }
    }


    public class DeliveryListJSONRespData
    {
        DeliveryListRespose _response;

        public DeliveryListRespose response
        {
            get { return _response; }
            set { _response = value; }
        }
    }
}
