/*
 * Data carriers for vehicle expense log messages. VEMLogJsonRequest holds a VEMLogJsonRequestData
 * under data. That class adds type, status and a string-keyed map of log values to the members it
 * inherits from User. VEMLogData holds the fields of one expense log, and all eight of them are
 * strings.
 */
using System.Collections.Generic;

namespace NorneZo.App_Code
{
    public class VEMLogJsonRequest
    {
        private VEMLogJsonRequestData _data;

        public VEMLogJsonRequestData data
        {
            get { return _data; }
            set { _data = value; }
        }

        public VEMLogJsonRequest()
        {
            // Created up front so callers can assign type, status and the log map straight through
            // data.
            data = new VEMLogJsonRequestData();
        }
    }

    public class VEMLogJsonRequestData : User
    {
        private string _type;
        /// <summary>
        /// The backing field name is singular while its property is vehicleExpenselogs. Values are
        /// typed object, so one map can mix text, numbers and nested objects.
        /// </summary>
        private Dictionary<string, object> _vehicleExpenselog;
        private string _status;

        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        public Dictionary<string, object> vehicleExpenselogs
        {
            get { return _vehicleExpenselog; }
            set { _vehicleExpenselog = value; }
        }
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
    }

    /// <summary>
    /// Cost, date and mileage are kept as text like every other field here, so any parsing into
    /// numbers or dates is left to the code that reads them.
    /// </summary>
    public class VEMLogData
    {
        private string _cost;
        private string _date;
        private string _driver;
        private string _exptype;
        private string _mileage;
        private string _paymentmethod;
        private string _vehiclenumber;
        private string _vendorname;

        public string cost
        {
            get { return _cost; }
            set { _cost = value; }
        }

        public string date
        {
            get { return _date; }
            set { _date = value; }
        }
        public string driver
        {
            get { return _driver; }
            set { _driver = value; }
        }
        public string exptype
        {
            get { return _exptype; }
            set { _exptype = value; }
        }
        public string mileage
        {
            get { return _mileage; }
            set { _mileage = value; }
        }
        public string paymentmethod
        {
            get { return _paymentmethod; }
            set { _paymentmethod = value; }
        }
        public string vehiclenumber
        {
            get { return _vehiclenumber; }
            set { _vehiclenumber = value; }
        }
        public string vendorname
        {
            get { return _vendorname; }
            set { _vendorname = value; }
        }
    }
}
