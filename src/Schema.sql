-- The device's local store (NorneZo.db), created by LocalStorage on first use.
CREATE TABLE IF NOT EXISTS StockCheck (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, ProductId TEXT, ProductNumber TEXT, Linecode TEXT,
    Barcode TEXT, QoH TEXT, NewQoH TEXT, username TEXT, Location TEXT, SortOrder INTEGER, sub TEXT,
    CreatedOn TEXT DEFAULT CURRENT_TIMESTAMP);
CREATE TABLE IF NOT EXISTS EditInventory (
    id INTEGER PRIMARY KEY AUTOINCREMENT, productid TEXT, linecode TEXT, productnum TEXT,
    productbarcode TEXT, qoh TEXT, locationid TEXT, location TEXT, locationqty TEXT,
    locationbarcode TEXT, movelocationid TEXT, movelocation TEXT, movelocationqty TEXT,
    movelocationbarcode TEXT, sortorder INTEGER, username TEXT, userlocation TEXT, sub TEXT,
    createddate TEXT DEFAULT CURRENT_TIMESTAMP);
CREATE TABLE IF NOT EXISTS LoadInventory (
    id INTEGER PRIMARY KEY AUTOINCREMENT, wmsid TEXT, wmsaddress TEXT, productid TEXT,
    productbarcode TEXT, productnum TEXT, linecode TEXT, scanqty TEXT, locationbarcode TEXT,
    wmsidforbarcode TEXT, sortorder INTEGER, username TEXT, userlocation TEXT, sub TEXT,
    createddate TEXT DEFAULT CURRENT_TIMESTAMP);
CREATE TABLE IF NOT EXISTS FocusedPhysicalInventory (
    id INTEGER PRIMARY KEY AUTOINCREMENT, productid TEXT, productbarcode TEXT, linecode TEXT,
    productnumber TEXT, pplqty TEXT, locationid TEXT, location TEXT, locationbarcode TEXT,
    scanqty TEXT, SortOrder INTEGER, username TEXT, userlocation TEXT, suburl TEXT, piname TEXT,
    reconcileid TEXT, pplzone TEXT, Createddate TEXT DEFAULT CURRENT_TIMESTAMP);
CREATE TABLE IF NOT EXISTS RGNLog (
    rgnlogid INTEGER PRIMARY KEY AUTOINCREMENT, RGNNo TEXT, AccName TEXT, AccNo TEXT, CreatedBy TEXT);
CREATE TABLE IF NOT EXISTS RGNLogProduct (
    rgnlogproductid INTEGER PRIMARY KEY AUTOINCREMENT, RGNNo TEXT, PurchaseSO TEXT, LineCode TEXT,
    ProductNo TEXT, Qty TEXT, Type TEXT, Description TEXT);
CREATE TABLE IF NOT EXISTS Vendors (vendorid TEXT PRIMARY KEY, vendorname TEXT);
CREATE TABLE IF NOT EXISTS PaymentType (PaymentMethod TEXT, Type TEXT);
CREATE TABLE IF NOT EXISTS VEMLog (
    id INTEGER PRIMARY KEY AUTOINCREMENT, vendorname TEXT, vehiclenumber TEXT, paymentmethod TEXT,
    mileage TEXT, exptype TEXT, driver TEXT, date TEXT, cost TEXT);
CREATE TABLE IF NOT EXISTS DeliveryLog (
    id INTEGER PRIMARY KEY AUTOINCREMENT, deliverylogid TEXT, SalesOrderNo TEXT, LastName TEXT,
    Signature TEXT, DeliveryTime TEXT, Status TEXT, ReturnedReason TEXT, driverrun TEXT,
    stoponrun TEXT, username TEXT);
CREATE TABLE IF NOT EXISTS Locations (LocationId TEXT PRIMARY KEY, LocationName TEXT);
CREATE TABLE IF NOT EXISTS Delivery (
    username TEXT, deliverylogid TEXT, salesorderno TEXT, driverrun TEXT, accountname TEXT,
    stoponrun TEXT);
CREATE TABLE IF NOT EXISTS PickLocal (
    id INTEGER PRIMARY KEY AUTOINCREMENT, sotype TEXT, soid TEXT, sequence_no TEXT,
    picklocationid TEXT, pickqty TEXT, tote TEXT, username TEXT, sub TEXT,
    createddate TEXT DEFAULT CURRENT_TIMESTAMP);
CREATE TABLE IF NOT EXISTS ReceiptLocal (
    id INTEGER PRIMARY KEY AUTOINCREMENT, receiptno TEXT, stid TEXT, stnumber TEXT,
    sequence_no TEXT, productid TEXT, productnum TEXT, linecode TEXT, tq TEXT, rq TEXT,
    username TEXT, sub TEXT, createddate TEXT DEFAULT CURRENT_TIMESTAMP);
