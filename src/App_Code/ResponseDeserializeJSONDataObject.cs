/*
 * Defines the shape of a JSON reply of the form {"response": {"status", "data_found", "data"}}.
 * Every value stays loosely typed: data_found is a string, and data is a free string-to-object
 * dictionary that callers read by key.
 */
using System.Collections.Generic;


namespace NorneZo.App_Code
{
    public class ResponseDeserializeJSONDataObject
    {
        private ResponseDeserializeJSONData _response;
        public ResponseDeserializeJSONData response
        {
            get { return this._response; }
            set { this._response = value; }
        }
    }
    public class ResponseDeserializeJSONData
    {
        private string _status;
        private string _data_found;
        private Dictionary<string, object> _data;
        public string status { get { return this._status; } set { this._status = value; } }
        public string data_found { get { return this._data_found; } set { this._data_found = value; } }
        public Dictionary<string, object> data { get { return this._data; } set { this._data = value; } }
    }
}
