/*
 * Holds a status string, a data_found string and a string-keyed dictionary of untyped values
 * behind plain get/set properties, with no checks or defaults.
 */
namespace NorneZo.App_Code.DataObject
{
    using System.Collections.Generic;

    public class DeliveryListRespose
    {
        private string statusField;

        private string dataFoundField;

        /// <summary>
        /// Stays null until the data setter runs, so readers must check before indexing; its values
        /// are typed object and need a cast.
        /// </summary>
        private Dictionary<string, object> dataField;

        public string status
        {
            get
            {
                return statusField;
            }
            set
            {
                statusField = value;
            }
        }

        /// <summary>
        /// Typed as a string rather than a bool, so any text can be stored here.
        /// </summary>
        public string data_found
        {
            get
            {
                return dataFoundField;
            }
            set
            {
                dataFoundField = value;
            }
        }

        public Dictionary<string, object> data
        {
            get
            {
                return dataField;
            }
            set
            {
                dataField = value;
            }
        }
    }
}
