/*
 * Declares plain data holders for pick requests and pick records, with no logic beyond
 * field-backed getters and setters and no validation. Four envelope classes (PickListJsonRequest,
 * PickProductLineJsonRequestData, PickProductUpdateRequestData, PickCompletedRemoveJsonRequest)
 * each wrap one payload in a data property that their constructor fills. Each of those payloads
 * inherits from User. The remaining classes stand alone and describe single items such as pick
 * lines, locations and orders. Nested collections are typed Dictionary<string, object>, so their
 * values need a cast or conversion when read. Every reference member declared here starts out
 * null, except the envelope data properties.
 */
using System.Collections.Generic;

namespace NorneZo.App_Code
{
    /// <summary>
    /// Envelope whose only member is the list payload, so the filters are reached through data, for
    /// example request.data.currentpage.
    /// </summary>
    public class PickListJsonRequest
    {
        private PickListJsonRequestData _data;

        public PickListJsonRequestData data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// Creating the payload here means request.data.type can be set right after construction
        /// without a null check. The setter accepts any value, so assigning null to data afterwards
        /// removes that guarantee.
        /// </summary>
        public PickListJsonRequest()
        {
            data = new PickListJsonRequestData();
        }
    }

    //PickListRequest data
    public class PickListJsonRequestData : User
    {
        /// <summary>
        /// Besides the members below, an instance carries everything it inherits from User. No
        /// allowed values for type are fixed here, so any string, including null, is accepted.
        /// </summary>
        private string _type;

        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// currentpage and recordperpage are ints that read 0 until set. No range is enforced, so
        /// the code reading them decides what a page size of 0 or a negative page means.
        /// </summary>
        private int _currentpage;

        public int currentpage
        {
            get { return _currentpage; }
            set { _currentpage = value; }
        }

        private int _recordperpage;

        public int recordperpage
        {
            get { return _recordperpage; }
            set { _recordperpage = value; }
        }

        private string _totefor;

        public string totefor
        {
            get { return _totefor; }
            set { _totefor = value; }
        }

        /// <summary>
        /// The date, location, account and vendor filters are all text, so the date format is
        /// whatever sender and reader agree on. Null means the filter was never set.
        /// </summary>
        private string _filterdate;

        public string filterdate
        {
            get { return _filterdate; }
            set { _filterdate = value; }
        }

        private string _filterlocation;

        public string filterlocation
        {
            get { return _filterlocation; }
            set { _filterlocation = value; }
        }

        private string _filteraccountid;

        public string filteraccountid
        {
            get { return _filteraccountid; }
            set { _filteraccountid = value; }
        }

        private string _filtervendorid;

        public string filtervendorid
        {
            get { return _filtervendorid; }
            set { _filtervendorid = value; }
        }

        private string _sotype;

        public string sotype
        {
            get { return _sotype; }
            set { _sotype = value; }
        }

        /// <summary>
        /// A double, so fractional minutes such as 0.5 can be held; it reads 0 when unset.
        /// </summary>
        private double _auto_refresh_minute;

        public double auto_refresh_minute
        {
            get { return _auto_refresh_minute; }
            set { _auto_refresh_minute = value; }
        }

        private string _zoneid;

        public string zoneid
        {
            get { return _zoneid; }
            set { _zoneid = value; }
        }

        /// <summary>
        /// Stored as a string here and in PickProductLineJsonRequest, whereas
        /// PickProductUpdateJsonRequest has a bool named iswithoutppl, so moving a value between
        /// them needs a conversion.
        /// </summary>
        private string _withoutppl;

        public string withoutppl
        {
            get { return _withoutppl; }
            set { _withoutppl = value; }
        }

        private string _filtersonumber;

        public string filtersonumber
        {
            get { return _filtersonumber; }
            set { _filtersonumber = value; }
        }

    }

    /// <summary>
    /// Envelope for the product line payload. The naming runs opposite to PickListJsonRequest: here
    /// the wrapper carries the Data suffix and the payload does not.
    /// </summary>
    public class PickProductLineJsonRequestData
    {
        private PickProductLineJsonRequest _data;

        public PickProductLineJsonRequest data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// Fills data so that stlist and the other members can be set straight after construction.
        /// </summary>
        public PickProductLineJsonRequestData()
        {
            data = new PickProductLineJsonRequest();
        }
    }

    //pick product line request parameters
    public class PickProductLineJsonRequest : User
    {
        

        /// <summary>
        /// stlist, solist and rgnpolist each hold a single string, so any list inside is encoded by
        /// the caller, with the separator left to whoever builds and reads it.
        /// </summary>
        private string _stlist;

        public string stlist
        {
            get { return _stlist; }
            set { _stlist = value; }
        }

        private string _solist;

        public string solist
        {
            get { return _solist; }
            set { _solist = value; }
        }

        private string _rgnpolist;

        public string rgnpolist
        {
            get { return _rgnpolist; }
            set { _rgnpolist = value; }
        }

        /// <summary>
        /// The same paging pair as in PickListJsonRequestData, declared in the opposite order; both
        /// read 0 until set.
        /// </summary>
        private int _recordperpage;

        public int recordperpage
        {
            get { return _recordperpage; }
            set { _recordperpage = value; }
        }

        private int _currentpage;

        public int currentpage
        {
            get { return _currentpage; }
            set { _currentpage = value; }
        }

        /// <summary>
        /// Another list held as one string. Zone.zoneid in ZoneJSON.cs is also a string, so ids can
        /// be passed through without conversion.
        /// </summary>
        private string _zonefilterids;

        public string zonefilterids
        {
            get { return _zonefilterids; }
            set { _zonefilterids = value; }
        }

        private string _status;

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private string _sotype;

        public string sotype
        {
            get { return _sotype; }
            set { _sotype = value; }
        }

        /// <summary>
        /// A flag held as text rather than as a bool, so the reader compares string values instead
        /// of testing true or false.
        /// </summary>
        private string _issortbydefaultppl;

        public string issortbydefaultppl
        {
            get { return _issortbydefaultppl; }
            set { _issortbydefaultppl = value; }
        }

        private string _withoutppl;

        public string withoutppl
        {
            get { return _withoutppl; }
            set { _withoutppl = value; }
        }

        /// <summary>
        /// Like the other list members, this is one string whose encoding the caller chooses.
        /// </summary>
        private string _sonumlist;

        public string sonumlist
        {
            get { return _sonumlist; }
            set { _sonumlist = value; }
        }

    }

    //PickListResponse data

    public class PickST
    {
        /// <summary>
        /// PickST pairs an id with a number, both as strings. PickProductDetails declares stid and
        /// stnumber with the same names and types, so values copy across directly.
        /// </summary>
        private string _stid;

        public string stid
        {
            get { return _stid; }
            set { _stid = value; }
        }

        private string _stnumber;

        public string stnumber
        {
            get { return _stnumber; }
            set { _stnumber = value; }
        }
    }

    /// <summary>
    /// Envelope for the update payload; the constructor below fills it.
    /// </summary>
    public class PickProductUpdateRequestData
    {
        private PickProductUpdateJsonRequest _data;

        public PickProductUpdateJsonRequest data
        {
            get { return _data; }
            set { _data = value; }
        }

        public PickProductUpdateRequestData()
        {
            data = new PickProductUpdateJsonRequest();
        }
    }

    //pick product update request parameters
    public class PickProductUpdateJsonRequest : User
    {
        /// <summary>
        /// There is no initializer and no constructor, so products is null on a new
        /// PickProductUpdateJsonRequest and must be assigned before anything is added. Its values
        /// are typed object and are not tied to any class here.
        /// </summary>
        private Dictionary<string, object> _products;

        public Dictionary<string, object> products
        {
            get { return _products; }
            set { _products = value; }
        }

        private string _soid;

        public string soid
        {
            get { return _soid; }
            set { _soid = value; }
        }

        private string _status;

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// A real bool, so an unset value reads false and cannot be told apart from an explicit
        /// false. Compare isallproductscanned below, which can stay null.
        /// </summary>
        private bool _iswithoutppl;

        public bool iswithoutppl
        {
            get { return _iswithoutppl; }
            set { _iswithoutppl = value; }
        }

        /// <summary>
        /// finalizerequire, autogetnextticket and reportshortagerequire are flags held as strings,
        /// so null, empty and any other text all remain possible values.
        /// </summary>
        private string _finalizerequire;

        public string finalizerequire
        {
            get { return _finalizerequire; }
            set { _finalizerequire = value; }
        }

        /// <summary>
        /// stlistforfinalize and orderidlist each hold their list contents as one string, in a
        /// format set by caller and reader.
        /// </summary>
        private string _stlistforfinalize;

        public string stlistforfinalize
        {
            get { return _stlistforfinalize; }
            set { _stlistforfinalize = value; }
        }

        private string _type;

        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _orderidlist;

        public string orderidlist
        {
            get { return _orderidlist; }
            set { _orderidlist = value; }
        }

        /// <summary>
        /// The same double as in PickListJsonRequestData, reading 0 until set.
        /// </summary>
        private double _auto_refresh_minute;

        public double auto_refresh_minute
        {
            get { return _auto_refresh_minute; }
            set { _auto_refresh_minute = value; }
        }

        private string _autogetnextticket;

        public string autogetnextticket
        {
            get { return _autogetnextticket; }
            set { _autogetnextticket = value; }
        }

        private string _reportshortagerequire;

        public string reportshortagerequire
        {
            get { return _reportshortagerequire; }
            set { _reportshortagerequire = value; }
        }

        /// <summary>
        /// Nullable, so three states are possible: null when never set, true, or false.
        /// </summary>
        private bool? _isallproductscanned;

        public bool? isallproductscanned
        {
            get { return _isallproductscanned; }
            set { _isallproductscanned = value; }
        }
    }

    /// <summary>
    /// One pick line with its identifiers, location, tote barcode and quantities. Every member
    /// except discrepancyqty and picklocations is a string.
    /// </summary>
    public class PickProductDetails
    {
        private string _plid;

        public string plid
        {
            get { return _plid; }
            set { _plid = value; }
        }

        private string _plnumber;

        public string plnumber
        {
            get { return _plnumber; }
            set { _plnumber = value; }
        }

        private string _puttotebarcode;

        public string puttotebarcode
        {
            get { return _puttotebarcode; }
            set { _puttotebarcode = value; }
        }

        private string _stid;

        public string stid
        {
            get { return _stid; }
            set { _stid = value; }
        }

        private string _soid;

        public string soid
        {
            get { return _soid; }
            set { _soid = value; }
        }

        private string _sonumber;

        public string sonumber
        {
            get { return _sonumber; }
            set { _sonumber = value; }
        }

        private string _rgnpoid;

        public string rgnpoid
        {
            get { return _rgnpoid; }
            set { _rgnpoid = value; }
        }

        private string _productid;

        public string productid
        {
            get { return _productid; }
            set { _productid = value; }
        }

        private string _linecode;

        public string linecode
        {
            get { return _linecode; }
            set { _linecode = value; }
        }

        private string _productnum;

        public string productnum
        {
            get { return _productnum; }
            set { _productnum = value; }
        }

        private string _picklocationid;

        public string picklocationid
        {
            get { return _picklocationid; }
            set { _picklocationid = value; }
        }

        private string _picklocationbarcode;

        public string picklocationbarcode
        {
            get { return _picklocationbarcode; }
            set { _picklocationbarcode = value; }
        }

        /// <summary>
        /// orderqty, pickqty and picked_qty are text, as are shortage and cancelqty, so comparing
        /// them means parsing first. For example, orderqty "10" and pickqty "7" must become 10 and
        /// 7 before a difference of 3 can be found, and the reader has to handle a null or
        /// non-numeric value.
        /// </summary>
        private string _orderqty;

        public string orderqty
        {
            get { return _orderqty; }
            set { _orderqty = value; }
        }

        private string _pickqty;

        public string pickqty
        {
            get { return _pickqty; }
            set { _pickqty = value; }
        }

        private string _picked_qty;

        public string picked_qty
        {
            get { return _picked_qty; }
            set { _picked_qty = value; }
        }

        private string _module;

        public string module
        {
            get { return _module; }
            set { _module = value; }
        }

        private string _sequence_no;

        public string sequence_no
        {
            get { return _sequence_no; }
            set { _sequence_no = value; }
        }

        private string _iscancelitem;

        public string iscancelitem
        {
            get { return _iscancelitem; }
            set { _iscancelitem = value; }
        }

        private string _cancelqty;

        public string cancelqty
        {
            get { return _cancelqty; }
            set { _cancelqty = value; }
        }

        private string _storetransferlogid;

        public string storetransferlogid
        {
            get { return _storetransferlogid; }
            set { _storetransferlogid = value; }
        }

        private string _stnumber;

        public string stnumber
        {
            get { return _stnumber; }
            set { _stnumber = value; }
        }

        private string _pologid;

        public string pologid
        {
            get { return _pologid; }
            set { _pologid = value; }
        }

        private string _ponumber;

        public string ponumber
        {
            get { return _ponumber; }
            set { _ponumber = value; }
        }

        private string _shortage;

        public string shortage
        {
            get { return _shortage; }
            set { _shortage = value; }
        }


        private string _counterpersonid;

        public string counterpersonid
        {
            get { return _counterpersonid; }
            set { _counterpersonid = value; }
        }

        private string _discrepancysmode;

        public string discrepancysmode
        {
            get { return _discrepancysmode; }
            set { _discrepancysmode = value; }
        }

        /// <summary>
        /// Unlike the other quantities this is an int that reads 0 when unset, so combining it with
        /// pickqty or orderqty needs a conversion on one side.
        /// </summary>
        private int _discrepancyqty;

        public int discrepancyqty
        {
            get { return _discrepancyqty; }
            set { _discrepancyqty = value; }
        }

        /// <summary>
        /// Starts null. Its values are typed object, so each location entry must be cast or
        /// converted when read.
        /// </summary>
        private Dictionary<string, object> _picklocations;

        public Dictionary<string, object> picklocations
        {
            get { return _picklocations; }
            set { _picklocations = value; }
        }
    }

    /// <summary>
    /// One location entry holding its id, quantity, tote marker and location, all as strings;
    /// is_tote is text, not a bool.
    /// </summary>
    public class PikcProductLocation
    {
        private string _picklocationid;

        public string picklocationid
        {
            get { return _picklocationid; }
            set { _picklocationid = value; }
        }

        private string _pickqty;

        public string pickqty
        {
            get { return _pickqty; }
            set { _pickqty = value; }
        }

        private string _is_tote;

        public string is_tote
        {
            get { return _is_tote; }
            set { _is_tote = value; }
        }

        private string _picklocation;

        public string picklocation
        {
            get { return _picklocation; }
            set { _picklocation = value; }
        }
    }

    /// <summary>
    /// Envelope for the completed-remove payload.
    /// </summary>
    public class PickCompletedRemoveJsonRequest
    {
        private PickCompletedRemoveJsonRequestData _data;

        public PickCompletedRemoveJsonRequestData data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// Fills data so that orderlist and module can be set straight after construction.
        /// </summary>
        public PickCompletedRemoveJsonRequest()
        { 
            data = new PickCompletedRemoveJsonRequestData();
        }
    }

    //PickCompletedRemoveRequest data
    public class PickCompletedRemoveJsonRequestData : User
    {
        /// <summary>
        /// Null until assigned, since neither this class nor its envelope creates it. Its values
        /// are typed object.
        /// </summary>
        private Dictionary<string, object> _orderlist;

        public Dictionary<string, object> orderlist
        {
            get { return _orderlist; }
            set { _orderlist = value; }
        }

        private string _module;

        public string module
        {
            get { return _module; }
            set { _module = value; }
        }
    }

    /// <summary>
    /// An id and number pair for one order, both strings.
    /// </summary>
    public class OrderDetails
    {
        private string _orderid;

        public string orderid
        {
            get { return _orderid; }
            set { _orderid = value; }
        }

        private string _ordernumber;

        public string ordernumber
        {
            get { return _ordernumber; }
            set { _ordernumber = value; }
        }
    }
    // Add to ppv start

    public class SaveToPPV
    {
        
        /// <summary>
        /// SaveToPPV repeats five members of PickProductDetails with the same names and types:
        /// productid, orderqty, pickqty, sequence_no and picklocations. An instance can therefore
        /// be built by copying those members one by one. Copying picklocations shares the same
        /// dictionary instance rather than duplicating it.
        /// </summary>
        private string _productid;

        public string productid
        {
            get { return _productid; }
            set { _productid = value; }
        }

        private string _orderqty;

        public string orderqty
        {
            get { return _orderqty; }
            set { _orderqty = value; }
        }

        private string _pickqty;

        public string pickqty
        {
            get { return _pickqty; }
            set { _pickqty = value; }
        }

        private string _sequence_no;

        public string sequence_no
        {
            get { return _sequence_no; }
            set { _sequence_no = value; }
        }

        private Dictionary<string, object> _picklocations;

        public Dictionary<string, object> picklocations
        {
            get { return _picklocations; }
            set { _picklocations = value; }
        }

    }
    // Add to ppv end


}
