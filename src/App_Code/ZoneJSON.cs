/*
 * Declares a nested chain for zone lookup results: ZoneJSONResp.fnGetZones holds a
 * ZoneJSONRespSubData, whose response holds a ZoneRespose with status, data_found and a data
 * dictionary. No class here has a constructor, so each level starts null and a reader must check
 * every step of resp.fnGetZones.response.data.
 */
using System.Collections.Generic;

namespace NorneZo.App_Code
{
    // Zone response json start
    public class ZoneJSONResp
    {
        private ZoneJSONRespSubData _fnGetZones;

        public ZoneJSONRespSubData fnGetZones
        {
            get { return _fnGetZones; }
            set { _fnGetZones = value; }
        }
    }

    public class ZoneJSONRespSubData
    {
        private ZoneRespose _response;

        public ZoneRespose response
        {
            get { return _response; }
            set { _response = value; }
        }
    }

    public class ZoneRespose
    {
        private string _status;

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// status and data_found are strings, so the reader compares text values rather than
        /// testing a bool.
        /// </summary>
        private string _data_found;

        public string data_found
        {
            get { return _data_found; }
            set { _data_found = value; }
        }

        private Dictionary<string, object> _data;

        public Dictionary<string, object> data
        {
            get { return _data; }
            set { _data = value; }
        }
    }

    public class ZoneResponseData
    {
        private string _id;

        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Starts null rather than empty, so a loop over zone needs a null check first.
        /// </summary>
        private List<Zone> _zone;

        public List<Zone> zone
        {
            get { return _zone; }
            set { _zone = value; }
        }
    }

    public class Zone
    {
        private string _zoneid;

        public string zoneid
        {
            get { return _zoneid; }
            set { _zoneid = value; }
        }

        private string _zonename;

        public string zonename
        {
            get { return _zonename; }
            set { _zonename = value; }
        }

        private string _zonebarcode;

        public string zonebarcode
        {
            get { return _zonebarcode; }
            set { _zonebarcode = value; }
        }
    }
    // Zone response json end

}
