/*
 * Plain property bags that carry tote and location scan and save payloads, with no logic beyond
 * get and set. Each of the three wrapper classes exposes one data property, and its constructor
 * fills it with a new inner request, so a freshly built wrapper has a non-null data until a caller
 * assigns another. The two inner request classes extend User and add their own fields. SaveTote,
 * SaveToteProduct and SaveToteReceipt describe nested records whose fields are mostly strings.
 */
using System.Collections.Generic;

namespace NorneZo.App_Code
{
    /// <summary>
    /// Wraps the scan payload under a data member, so callers reach each field one level down, as
    /// data.barcode.
    /// </summary>
    public class ToteBarcodeScanRequest
    {
        private ToteBarcodeJsonRequest _data;

        public ToteBarcodeJsonRequest data
        {
            get { return _data; }
            set { _data = value; }
        }

        public ToteBarcodeScanRequest()
        {
            // Filling data here means reading data.barcode right after construction yields a null
            // string rather than throwing a NullReferenceException.
            data = new ToteBarcodeJsonRequest();
        }
    }

    /// <summary>
    /// Every field is a string, including number, plid and need_product_location, so this class
    /// does no numeric or boolean conversion, and an unset field stays null.
    /// </summary>
    public class ToteBarcodeJsonRequest : User
    {
        private string _barcode;
        private string _number;
        private string _totebarcode;
        private string _plnumber;
        private string _plid;
        private string _need_product_location;
        /// <summary>
        /// Holds all the zone filter ids in one string, and this class neither splits nor validates
        /// it.
        /// </summary>
        private string _zonefilterids;

        public string barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }

        public string number
        {
            get { return _number; }
            set { _number = value; }
        }

        public string totebarcode
        {
            get { return _totebarcode; }
            set { _totebarcode = value; }
        }

        public string plnumber
        {
            get { return _plnumber; }
            set { _plnumber = value; }
        }

        public string plid
        {
            get { return _plid; }
            set { _plid = value; }
        }

        public string need_product_location
        {
            get { return _need_product_location; }
            set { _need_product_location = value; }
        }

        public string zonefilterids
        {
            get { return _zonefilterids; }
            set { _zonefilterids = value; }
        }
    }

    public class SaveToteRequestData
    {
        private SaveToteJsonRequest _data;

        public SaveToteJsonRequest data
        {
            get { return _data; }
            set { _data = value; }
        }

        public SaveToteRequestData()
        {
            data = new SaveToteJsonRequest();
        }

    }

    /// <summary>
    /// Neither totelist nor status has an initializer, so both stay null until assigned; unlike the
    /// wrapper's data, no empty dictionary is created here.
    /// </summary>
    public class SaveToteJsonRequest : User
    {
        /// <summary>
        /// Values are typed as object, so each string key carries whatever value was stored, and no
        /// cast to SaveTote is done here.
        /// </summary>
        private Dictionary<string, object> _totelist;
        private string _status;

        public Dictionary<string, object> totelist
        {
            get { return _totelist; }
            set { _totelist = value; }
        }

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
    }

    public class SaveTote
    {
        private string _totebarcode;
        private string _plid;
        private string _plnumber;
        /// <summary>
        /// Both products and receiptlist are untyped string-keyed maps that start null, so reading
        /// Count on either before it is assigned throws.
        /// </summary>
        private Dictionary<string, object> _products;
        private Dictionary<string, object> _receiptlist;

        public string totebarcode
        {
            get { return _totebarcode; }
            set { _totebarcode = value; }
        }

        public string plid
        {
            get { return _plid; }
            set { _plid = value; }
        }

        public string plnumber
        {
            get { return _plnumber; }
            set { _plnumber = value; }
        }

        public Dictionary<string, object> products
        {
            get { return _products; }
            set { _products = value; }
        }

        public Dictionary<string, object> receiptlist
        {
            get { return _receiptlist; }
            set { _receiptlist = value; }
        }
    }

    public class SaveToteProduct
    {
        private string _productid;
        private string _barcode;
        private string _linecode;
        private string _productnum;
        /// <summary>
        /// Quantity is the only int field in this file, so an unset quantity reads as 0 rather than
        /// null.
        /// </summary>
        private int _quantity;
        private string _location;

        public string productid
        {
            get { return _productid; }
            set { _productid = value; }
        }

        public string barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }

        public string linecode
        {
            get { return _linecode; }
            set { _linecode = value; }
        }

        public string productnum
        {
            get { return _productnum; }
            set { _productnum = value; }
        }

        public int quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        public string location
        {
            get { return _location; }
            set { _location = value; }
        }
    }

    public class SaveToteReceipt
    {
        private string _receiptnum;
        /// <summary>
        /// Because totalproduct is a string, any count it holds is neither summed nor checked here.
        /// </summary>
        private string _totalproduct;
        private string _module;
        private string _postnumber;

        public string receiptnum
        {
            get { return _receiptnum; }
            set { _receiptnum = value; }
        }

        public string totalproduct
        {
            get { return _totalproduct; }
            set { _totalproduct = value; }
        }

        public string module
        {
            get { return _module; }
            set { _module = value; }
        }

        public string postnumber
        {
            get { return _postnumber; }
            set { _postnumber = value; }
        }
    }

    public class LocationBarcodeScanRequest
    {
        private LocationBarcodeJsonRequest _data;

        public LocationBarcodeJsonRequest data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// As with the other wrappers, the constructor creates the inner request so that data
        /// starts non-null.
        /// </summary>
        public LocationBarcodeScanRequest()
        {
            data = new LocationBarcodeJsonRequest();
        }
    }
}
