using System;
using System.Collections.Generic;

namespace NorneZo.App_Code
{
    /// <summary>
    /// This class represents the structure of the JSON document that carries 
    /// RGN log request data for the NorneZo API service.
    /// </summary>
    public class RGNLogJsonRequestData : User
    {
        /// <summary>
        /// Every field starts null and no setter validates, so a request can carry any of them
        /// unset.
        /// </summary>
        private string _type;
        /// <summary>
        /// Values are typed object, so nothing here ties them to RGNLogData. A reader must convert
        /// or cast each entry and handle other shapes.
        /// </summary>
        private Dictionary<String, object> _rgnlogs;
        private string _status;
        private string _accountsearchtext;
        private string _vendorsearchtext;

        /// <summary>
        /// Gets or sets the  type.
        /// </summary>
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Get or set the  rgnlogs
        /// </summary>
        public Dictionary<string, object> rgnlogs
        {
            get { return _rgnlogs; }
            // The setter keeps the caller's dictionary reference, not a copy, so later changes to
            // that dictionary show through this property.
            set { _rgnlogs = value; }
        }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Gets or sets the SearchAccount.
        /// </summary>
        public string accountsearchtext
        {
            get { return _accountsearchtext; }
            set { _accountsearchtext = value; }
        }

        /// <summary>
        /// Gets or sets the SearchVendor.
        /// </summary>
        public string vendorsearchtext
        {
            get { return _vendorsearchtext; }
            set { _vendorsearchtext = value; }
        }

    }

    /// <summary>
    /// This class represents the structure of a single RGN log entry 
    /// exchanged with the NorneZo API service.
    /// </summary>
    public class RGNLogData
    {
        private string _rgnno;
        private string _accountname;
        private string _accountnumber;
        /// <summary>
        /// As with rgnlogs, entries are plain objects and the dictionary is stored by reference. It
        /// stays null unless a product list is set.
        /// </summary>
        private Dictionary<string, object> _productlist;
        /// <summary>
        /// Gets or sets the  rgnno.
        /// </summary>
        public string rgnno
        {
            get { return _rgnno; }
            set { _rgnno = value; }
        }

        /// <summary>
        /// Gets or sets the  accountname.
        /// </summary>
        public string accountname
        {
            get { return _accountname; }
            set { _accountname = value; }
        }

        /// <summary>
        /// Gets or sets the accountnumber.
        /// </summary>
        public string accountnumber
        {
            get { return _accountnumber; }
            set { _accountnumber = value; }

        }

        /// <summary>
        /// Gets or sets the private productlist
        /// </summary>
        public Dictionary<string, object> productlist
        {
            get { return _productlist; }
            set { _productlist = value; }
        }
    }

    /// <summary>
    /// Shape of one product within a log. Every field is text and stays null until set.
    /// </summary>
    public class RGNLogproduct
    {
        private string _purchaseso;
        private string _linecode;
        private string _productnumber;
        /// <summary>
        /// The quantity is kept as text with no parsing or range check here. A consumer must parse
        /// it and handle empty, null or non-numeric values.
        /// </summary>
        private string _returnqty;
        private string _returntype;
        private string _description;

        /// <summary>
        /// Gets or sets the  purchaseso.
        /// </summary>
        public string purchaseso
        {
            get { return _purchaseso; }
            set { _purchaseso = value; }
        }

        /// <summary>
        /// Gets or sets the  linecode.
        /// </summary>
        public string linecode
        {
            get { return _linecode; }
            set { _linecode = value; }
        }

        /// <summary>
        /// Gets or sets the  productnumber.
        /// </summary>
        public string productnumber
        {
            get { return _productnumber; }
            set { _productnumber = value; }
        }

        /// <summary>
        /// Gets or sets the  returnqty.
        /// </summary>
        public string returnqty
        {
            get { return _returnqty; }
            set { _returnqty = value; }
        }

        /// <summary>
        /// Gets or sets the  returntype.
        /// </summary>
        public string returntype
        {
            get { return _returntype; }
            set { _returntype = value; }
        }

        /// <summary>
        /// Gets or sets the  description.
        /// </summary>
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
