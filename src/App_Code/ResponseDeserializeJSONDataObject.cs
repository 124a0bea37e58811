using System.Collections.Generic;


namespace NorneZo.App_Code
{
    /// <summary>
    /// Wrapper for a generic reply; the payload is expected under a "response" key and stays null
    /// when that key is absent.
    /// </summary>
    public class ResponseDeserializeJSONDataObject
    {
        private ResponseDeserializeJSONData _r;
        public ResponseDeserializeJSONData response
        {
            get { return this._r; }
            set { this._r = value; }
        }
    }
    public class ResponseDeserializeJSONData
    {
        private string _s;
        private string _d;
        private Dictionary<string, object> _d1;
        public string status { get { return this._s; } set { this._s = value; } }
        /// <summary>
        /// Read as text here, unlike Response.DataFound, which binds it as a bool.
        /// </summary>
        public string data_found { get { return this._d; } set { this._d = value; } }
        public Dictionary<string, object> data { get { return this._d1; } set { this._d1 = value; } }
    }
}
