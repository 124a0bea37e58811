/*
 * Defines typed shapes for JSON exchanged with a service. SNNumbers and its nested types read
 * serial-number list replies, while the Receiver classes build request and save payloads.
 * Newtonsoft.Json attributes map the reply keys onto properties. The Receiver classes carry no
 * attributes, so their public property names, written as they stand in lowercase and snake_case,
 * are themselves the JSON keys. Each Receiver property wraps a private field with no checks: unset
 * strings and dictionaries stay null, ints default to 0 and bools to false.
 * ReceiverJsonRequestSerialize is the one type that builds its nested object up front.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NorneZo.App_Code
{    
    /// <summary>
    /// Root of a reply that may carry any of three sibling result keys, each read into the same
    /// FnGetListOfProductSNs shape. A key missing from the JSON leaves its property null, so
    /// callers must null-check the one they expect.
    /// </summary>
    public  class SNNumbers
    {
        [JsonProperty("fnGetListOfProductSNs")]
        public FnGetListOfProductSNs FnGetListOfProductSNs { get; set; }
        [JsonProperty("fnGetListOfProductSNsForRestock")]
        public FnGetListOfProductSNs FnGetListOfProductSNsForRestock { get; set; }

        /// <summary>
        /// Unlike its siblings, this property name starts in lowercase; the JsonProperty attribute
        /// fixes the key, so the C# casing does not change what is read.
        /// </summary>
        [JsonProperty("fnGetListOfMoveProductSNs")]
        public FnGetListOfProductSNs fnGetListOfMoveProductSNs { get; set; }
    }
    
    /// <summary>
    /// Wrapper matching a {"response": {...}} object; it adds no fields of its own.
    /// </summary>
    public class FnGetListOfProductSNs
    {
        [JsonProperty("response")]
        public Response Response { get; set; }
    }

    /// <summary>
    /// Typed counterpart of ResponseDeserializeJSONData. Here data_found is a bool and data is a
    /// fixed Data object rather than a string and a free dictionary, so only the keys declared on
    /// Data are kept from the reply.
    /// </summary>
    public class Response
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// If the key is absent, DataFound stays false, which looks the same as an explicit false
        /// from the service.
        /// </summary>
        [JsonProperty("data_found")]
        public bool DataFound { get; set; }

        /// <summary>
        /// Left null when the key is missing, so check DataFound or test for null before reading
        /// serial numbers through it.
        /// </summary>
        [JsonProperty("data")]
        public Data Data { get; set; }

    }
    public class Data
    {
        /// <summary>
        /// Null when the reply has no such key, so callers must test it before iterating.
        /// </summary>
        [JsonProperty("Serialnumber")]
        public string[] Serialnumber { get; set; }

        /// <summary>
        /// Read as a 64-bit number, separate from Response.Status, which is a string.
        /// </summary>
        [JsonProperty("status")]
        public long Status { get; set; }
    }

/// <summary>
/// Request envelope that serializes as an object with a single data key. The constructor fills data
/// so callers can set fields on it straight away.
/// </summary>
public class ReceiverJsonRequestSerialize
{
    ReceiverJsonRequestDataObject _data;
    public ReceiverJsonRequestDataObject data { get { return this._data; } set { this._data = value; } }
    public ReceiverJsonRequestSerialize()
    {
        this.data = new ReceiverJsonRequestDataObject();
    }
}

/// <summary>
/// Flat request body that inherits every public property of User and adds identifier, filter,
/// paging and sort fields. Each property only stores and returns its backing field.
/// </summary>
public class ReceiverJsonRequestDataObject : User{

    #region property
    private string _barcode;
    private string _productnumber;
    private string _productid;
    private string _productlinecode;
    private string _fromlocationid;
    private string _receiptnum;
    private string _receiptid;
    private string _zonefilterids;
    private string _pendingrmid;
    private string _popendingrmtype;
    private string _product_type;
    private string _location_type;
    private string _receiving_currency;
    private string _ponum;
    private string _productstripped;
    private string _showbackordercancelpopup;
    private string _mergeduplicatelines;
    /// <summary>
    /// Dictionaries such as this one pass through as nested JSON objects; whoever fills them
    /// decides their keys and value types.
    /// </summary>
    private Dictionary<string, object> _polist;
    private string _stnum;
    private Dictionary<string, object> _stlist;
    private string _status;
    private string _type;
    /// <summary>
    /// Paging values are plain ints with no range check, so a request that never sets them sends 0
    /// for both currentpage and recordperpage.
    /// </summary>
    private int _currentpage;
    private int _recordperpage;
    private bool _showallrecord;
    private string _saveaspending;
    private string _popupstatus;
    private string _module;
    private Dictionary<string, object> _popup_products;
    private Dictionary<string, object> _rgnpolist;
    public string barcode { get { return this._barcode; } set { this._barcode = value; } }
    public string productnumber { get { return this._productnumber; } set { this._productnumber = value; } }
    public string productid { get { return this._productid; } set { this._productid = value; } }
    public string productlinecode { get { return this._productlinecode; } set { this._productlinecode = value; } }
    public string productstripped { get { return this._productstripped; } set { this._productstripped = value; } }
    public string fromlocationid { get { return this._fromlocationid; } set { this._fromlocationid = value; } }
    public string receiptnum { get { return this._receiptnum; } set { this._receiptnum = value; } }
    public string receiptid { get { return this._receiptid; } set { this._receiptid = value; } }
    public string zonefilterids { get { return this._zonefilterids; } set { this._zonefilterids = value; } }
    public string pendingrmid { get { return this._pendingrmid; } set { this._pendingrmid = value; } }
    public string popendingrmtype { get { return this._popendingrmtype; } set { this._popendingrmtype = value; } }
    public string product_type { get { return this._product_type; } set { this._product_type = value; } }
    public string location_type { get { return this._location_type; } set { this._location_type = value; } }
    public string module { get { return this._module; } set { this._module = value; } }
    public string receiving_currency { get { return this._receiving_currency; } set { this._receiving_currency = value; } }
    public string ponum { get { return this._ponum; } set { this._ponum = value; } }
    public string showbackordercancelpopup { get { return this._showbackordercancelpopup; } set { this._showbackordercancelpopup = value; } }
    public string mergeduplicatelines { get { return this._mergeduplicatelines; } set { this._mergeduplicatelines = value; } }
    public Dictionary<string, object> polist { get { return this._polist; } set { this._polist = value; } }
    public string stnum { get { return this._stnum; } set { this._stnum = value; } }
    public Dictionary<string, object> stlist { get { return this._stlist; } set { this._stlist = value; } }
    public string status { get { return this._status; } set { this._status = value; } }
    public string type { get { return this._type; } set { this._type = value; } }
    public int currentpage { get { return this._currentpage; } set { this._currentpage = value; } }
    public int recordperpage { get { return this._recordperpage; } set { this._recordperpage = value; } }
    public bool showallrecord { get { return this._showallrecord; } set { this._showallrecord = value; } }
    public string saveaspending { get { return this._saveaspending; } set { this._saveaspending = value; } }
    public string popupstatus { get { return this._popupstatus; } set { this._popupstatus = value; } }
    public Dictionary<string, object> popup_products { get { return this._popup_products; } set { this._popup_products = value; } }
    public Dictionary<string, object> rgnpolist { get { return this._rgnpolist; } set { this._rgnpolist = value; } }
    public Dictionary<string, object> products { get { return this._products; } set { this._products = value; } }
    public string rgnnum { get { return this._rgnnum; } set { this._rgnnum = value; } }
    public string asnnumber { get { return this._asnnumber; } set { this._asnnumber = value; } }
    public string searchtext { get { return this._searchtext; } set { this._searchtext = value; } }
    /// <summary>
    /// The JSON keys are sort_column and sort_order even though the backing fields drop the
    /// underscore, because the property name, not the field, is what gets serialized.
    /// </summary>
    public string sort_column { get { return this._sortcolumn; } set { this._sortcolumn = value; } }    
    public string sort_order { get { return this._sortorder; } set { this._sortorder = value; } }
    private Dictionary<string, object> _products;
    private string _rgnnum;
    private string _asnnumber;
    private string _searchtext;
    private string _sortcolumn;
    private string _sortorder;
    /// <summary>
    /// Like showallrecord, this flag is a bool and is false unless set. Flags such as saveaspending
    /// and popupstatus are strings that hold whatever text the caller assigns.
    /// </summary>
    private bool _is_validation_need;
    public bool is_validation_need { get { return this._is_validation_need; } set { this._is_validation_need = value; } }
#endregion
}


#region for ReceiverSaveProcess
/// <summary>
/// One product line for a save request. quantity and scanqty are ints, but orderd_quantity,
/// received_quantity and qty_received are strings, so any arithmetic on them needs parsing by the
/// caller.
/// </summary>
public class ReceiverJsonSaveProduct
{	
    #region property
    private string _barcode;
    private string _productid;
    private string _existingproductid;
    private string _existingproducttype;
    private string _linecode;
    private string _productnum;
    private int _quantity;
    private int _scanqty;
    private string _barcodeqty;
    private string _barcodetype;
    private string _producttype;
    private string _orderd_quantity;
    private string _received_quantity;
    private string _sequence_no;    
    private string _backorder_cancel;
    private string _qty_received;
    private string _ponum;
    private string _stnum;
    private string _storetransferlogid;
    private string _isupdate_orderqty;
    private string _isappend;
    /// <summary>
    /// plid is the one identifier held as an int, so it reads 0 when not set; the other ids are
    /// strings and stay null.
    /// </summary>
    private int _plid;
    private string _iprid;
    private string _isduplicate_combined_receive;
    public string barcode { get { return this._barcode; } set { this._barcode = value; } }
    public string productid { get { return this._productid; } set { this._productid = value; } }
    public string existingproductid { get { return this._existingproductid; } set { this._existingproductid = value; } }
    public string existingproducttype { get { return this._existingproducttype; } set { this._existingproducttype = value; } }
    public string linecode { get { return this._linecode; } set { this._linecode = value; } }
    public string productnum { get { return this._productnum; } set { this._productnum = value; } }
    public int quantity { get { return this._quantity; } set { this._quantity = value; } }
    public int scanqty { get { return this._scanqty; } set { this._scanqty = value; } }
    public string barcodeqty { get { return this._barcodeqty; } set { this._barcodeqty = value; } }
    public string barcodetype { get { return this._barcodetype; } set { this._barcodetype = value; } }
    public string producttype { get { return this._producttype; } set { this._producttype = value; } }
    public string orderd_quantity { get { return this._orderd_quantity; } set { this._orderd_quantity = value; } }
    public string received_quantity { get { return this._received_quantity; } set { this._received_quantity = value; } }
    public string sequence_no { get { return this._sequence_no; } set { this._sequence_no = value; } }
    public string backorder_cancel { get { return this._backorder_cancel; } set { this._backorder_cancel = value; } }
    public string qty_received { get { return this._qty_received; } set { this._qty_received = value; } }
    public string ponum { get { return this._ponum; } set { this._ponum = value; } }
    public string stnum { get { return this._stnum; } set { this._stnum = value; } }
    public string storetransferlogid { get { return this._storetransferlogid; } set { this._storetransferlogid = value; } }
    public string isupdate_orderqty { get { return this._isupdate_orderqty; } set { this._isupdate_orderqty = value; } }
    public string isappend { get { return this._isappend; } set { this._isappend = value; } }
    public int plid { get { return this._plid; } set { this._plid = value; } }
    public string iprid { get { return this._iprid; } set { this._iprid = value; } }
    public string isduplicate_combined_receive { get { return this._isduplicate_combined_receive; } set { this._isduplicate_combined_receive = value; } }
    /// <summary>
    /// onlySN is a list of strings and CSN a list of CSN entries. Both stay null until assigned and
    /// hascaseserialnumber is false by default, so readers should test each before use.
    /// </summary>
    private bool _hascaseserialnumber;
    private List<string> _onlySN;
    private List<CSN> _CSN;
    public bool hascaseserialnumber { get { return this._hascaseserialnumber; } set { this._hascaseserialnumber = value; } }
    public List<string> onlySN { get { return this._onlySN; } set { this._onlySN = value; } }
    public List<CSN> CSN { get { return this._CSN; } set { this._CSN = value; } }

    #endregion
}

/// <summary>
/// Adds three dictionaries to the inherited line fields, so one object can carry a single line's
/// values alongside the products, po and st collections. All of these serialize at the same level.
/// </summary>
public class ReceiverJsonSaveData : ReceiverJsonSaveProduct
{ 
    Dictionary<string, object> _products;
    Dictionary<string, object> _po;
    Dictionary<string, object> _st;
    public Dictionary<string, object> products { get { return this._products; } set { this._products = value; } }
    public Dictionary<string, object> po { get { return this._po; } set { this._po = value; } }
    public Dictionary<string, object> st { get { return this._st; } set { this._st = value; } }
}
#endregion


#region for ReceiverSaveProcess PopUp
/// <summary>
/// Smaller line shape that repeats a subset of ReceiverJsonSaveProduct's properties instead of
/// inheriting them, and adds stid, which the larger class lacks. Any change to the shared fields
/// must be made in both classes.
/// </summary>
public class ReceiverJsonSaveProductPO
{
    private int _quantity;
    private int _scanqty;    
    private string _sequence_no;
    private string _ponum;
    private string _stnum;
    private string _stid;
    private string _iprid;
    private string _isappend;
    private string _storetransferlogid;
    public int quantity { get { return this._quantity; } set { this._quantity = value; } }
    public int scanqty { get { return this._scanqty; } set { this._scanqty = value; } }
    public string sequence_no { get { return this._sequence_no; } set { this._sequence_no = value; } }
    public string ponum { get { return this._ponum; } set { this._ponum = value; } }
    public string stnum { get { return this._stnum; } set { this._stnum = value; } }
    public string stid { get { return this._stid; } set { this._stid = value; } }    
    public string iprid { get { return this._iprid; } set { this._iprid = value; } }
    public string isappend { get { return this._isappend; } set { this._isappend = value; } }
    public string storetransferlogid { get { return this._storetransferlogid; } set { this._storetransferlogid = value; } }
    /// <summary>
    /// These members have the same null and false defaults as the matching ones in
    /// ReceiverJsonSaveProduct.
    /// </summary>
    private bool _hascaseserialnumber;
    private List<string> _onlySN;
    private List<CSN> _CSN;
    public bool hascaseserialnumber { get { return this._hascaseserialnumber; } set { this._hascaseserialnumber = value; } }
    public List<string> onlySN { get { return this._onlySN; } set { this._onlySN = value; } }
    public List<CSN> CSN { get { return this._CSN; } set { this._CSN = value; } }
}
#endregion

}
