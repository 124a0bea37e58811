using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using NorneZo.App_Code;
using NorneZo.App_Code.Global;

namespace NorneZo.Receiver
{
    /// <summary>
    /// A receipt of products from the store transfers pending at the user's location: the rules
    /// of scanning, adding and removing rows, sending it and keeping it on the device. Lines holds
    /// the columns shown (PN, ST#, transfer qty TQ, received qty RQ) and the line's own details;
    /// Transfers the lines still to receive, as the server lists them.
    /// </summary>
    public class ReceiveList
    {
        public DataTable Lines;
        public DataTable Transfers;
        public string ReceiptNo = "";
        public string ToteId = "";
        public int TotalSent;

        public ReceiveList()
        {
            Lines = new DataTable("Receipt");
            Lines.Columns.Add("PN", typeof(string));
            Lines.Columns.Add("ST#", typeof(string));
            Lines.Columns.Add("TQ", typeof(int));
            Lines.Columns.Add("RQ", typeof(int));
            foreach (string column in new string[] { "stid", "sequence_no", "productid", "linecode" })
                Lines.Columns.Add(column, typeof(string));
            Transfers = new DataTable("Transfers");
        }

        private static List<Dictionary<string, object>> Rows(Dictionary<string, object> data, string key)
        {
            return JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(data[key].ToString());
        }

        /// <summary>
        /// Fetches the transfer lines still to receive; returns the server's status.
        /// </summary>
        public string LoadTransfers()
        {
            Dictionary<string, object> data = ServiceManager.Call("fnGetReceivableSTProducts", new ReceiverJsonRequestSerialize());
            string status = Convert.ToString(data["status"]);
            Transfers = new DataTable("Transfers");
            foreach (string column in new string[] { "stid", "stnumber", "sequence_no", "productid", "productnum", "linecode", "productname" })
                Transfers.Columns.Add(column, typeof(string));
            Transfers.Columns.Add("toreceive", typeof(int));
            Transfers.Columns.Add("barcodes", typeof(object));
            if (status == "100")
            {
                foreach (Dictionary<string, object> line in Rows(data, "products"))
                    Transfers.Rows.Add(line["stid"], line["stnumber"], line["sequence_no"], line["productid"], line["productnum"], line["linecode"], line["productname"],
                        Convert.ToInt32(line["transferqty"]) - Convert.ToInt32(line["receivedqty"]),
                        JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(line["barcodes"].ToString()));
            }
            return status;
        }

        /// <summary>
        /// A new receipt number from the server; false when it can't be had.
        /// </summary>
        public bool NewReceiptNo()
        {
            Dictionary<string, object> data = ServiceManager.Call("fnGetReceiptNo", new ReceiverJsonRequestSerialize());
            ReceiptNo = Convert.ToString(data["status"]) == "100" ? Convert.ToString(data["receiptno"]) : "";
            return ReceiptNo != "";
        }

        /// <summary>
        /// The totes (toteid, totebarcode, totename) of the user's location.
        /// </summary>
        public static DataTable LoadTotes()
        {
            Dictionary<string, object> data = ServiceManager.Call("fnGetToteList", new ReceiverJsonRequestSerialize());
            DataTable totes = new DataTable("Totes");
            foreach (string column in new string[] { "toteid", "totebarcode", "totename" })
                totes.Columns.Add(column, typeof(string));
            if (Convert.ToString(data["status"]) == "100")
            {
                foreach (Dictionary<string, object> tote in Rows(data, "totes"))
                    totes.Rows.Add(tote["toteid"], tote["totebarcode"], tote["totename"]);
            }
            return totes;
        }

        /// <summary>
        /// A scanned barcode of a product on the transfers adds its quantity to the product's row,
        /// or adds the row. Returns "" when taken; isUnknown when the server knows no product with
        /// it (to attach it), else the text of why not.
        /// </summary>
        public string Scan(string barcode, out bool isUnknown)
        {
            isUnknown = false;
            barcode = barcode.Trim();
            foreach (DataRow line in Transfers.Rows)
            {
                foreach (Dictionary<string, string> code in (List<Dictionary<string, string>>)line["barcodes"])
                {
                    if (code["barcode"] == barcode)
                    {
                        Receive(Convert.ToString(line["productid"]), Convert.ToInt32(code["qty"]));
                        return "";
                    }
                }
            }

            ReceiverJsonRequestSerialize request = new ReceiverJsonRequestSerialize();
            request.data.barcode = barcode;
            isUnknown = Convert.ToString(ServiceManager.Call("fnSearchProducts", request)["status"]) != "100";
            return isUnknown ? "" : Statuscodes.GetString("112");
        }

        /// <summary>
        /// Adds to the product's first row with less received than transferred, else adds the row
        /// of its next transfer line, else to its last row.
        /// </summary>
        private void Receive(string productId, int qty)
        {
            DataRow[] rows = Lines.Select(string.Format("productid = '{0}'", productId.Replace("'", "''")));
            foreach (DataRow row in rows)
            {
                if ((int)row["RQ"] < (int)row["TQ"])
                {
                    row["RQ"] = (int)row["RQ"] + qty;
                    return;
                }
            }
            foreach (DataRow line in ProductsNotOnReceipt())
            {
                if (Convert.ToString(line["productid"]) == productId)
                {
                    AddRow(line)["RQ"] = qty;
                    return;
                }
            }
            DataRow last = rows[rows.Length - 1];
            last["RQ"] = (int)last["RQ"] + qty;
        }

        /// <summary>
        /// The transfer lines that have no row on the receipt yet.
        /// </summary>
        public List<DataRow> ProductsNotOnReceipt()
        {
            List<DataRow> lines = new List<DataRow>();
            foreach (DataRow line in Transfers.Rows)
            {
                if (Lines.Select(string.Format("stid = '{0}' AND sequence_no = '{1}'", line["stid"].ToString().Replace("'", "''"), line["sequence_no"].ToString().Replace("'", "''"))).Length == 0)
                    lines.Add(line);
            }
            return lines;
        }

        public DataRow AddRow(DataRow line)
        {
            return Lines.Rows.Add(line["productnum"], line["stnumber"], line["toreceive"], 0, line["stid"], line["sequence_no"], line["productid"], line["linecode"]);
        }

        public int TotalScanned()
        {
            int total = 0;
            foreach (DataRow row in Lines.Rows)
                total += (int)row["RQ"];
            return total;
        }

        /// <summary>
        /// The rows whose received quantity differs from the transferred one.
        /// </summary>
        public DataView Discrepancies()
        {
            return new DataView(Lines, "RQ <> TQ", "", DataViewRowState.CurrentRows) { AllowNew = false };
        }

        /// <summary>
        /// Sends the receipt into the chosen tote; returns the server's status. On success the
        /// rows are counted as sent and the receipt is emptied.
        /// </summary>
        public string Save()
        {
            ReceiverJsonRequestSerialize request = new ReceiverJsonRequestSerialize();
            request.data.receiptnum = ReceiptNo;
            request.data.type = "ST";
            request.data.products = new Dictionary<string, object>();
            foreach (DataRow row in Lines.Rows)
            {
                ReceiverJsonSaveProduct product = new ReceiverJsonSaveProduct();
                product.productid = Convert.ToString(row["productid"]);
                product.productnum = Convert.ToString(row["PN"]);
                product.linecode = Convert.ToString(row["linecode"]);
                product.quantity = (int)row["TQ"];
                product.scanqty = (int)row["RQ"];
                product.stnum = Convert.ToString(row["ST#"]);
                product.storetransferlogid = Convert.ToString(row["stid"]);
                product.sequence_no = Convert.ToString(row["sequence_no"]);
                product.plid = Convert.ToInt32(ToteId);
                request.data.products.Add(request.data.products.Count.ToString(), product);
            }
            string status = Convert.ToString(ServiceManager.Call("fnSaveReceiveByProduct", request)["status"]);
            if (status == "100")
            {
                TotalSent += Lines.Rows.Count;
                Lines.Rows.Clear();
            }
            return status;
        }

        /// <summary>
        /// Attaches the barcode to the product at the server; returns its status. The transfer
        /// lines are fetched again so that the barcode counts.
        /// </summary>
        public string AttachBarcode(string barcode, string productId, string barcodeType, string barcodeQty, string productType)
        {
            AttachBarcodeJsonRequest request = new AttachBarcodeJsonRequest();
            request.data.barcode = barcode;
            request.data.productid = productId;
            request.data.barcodetype = barcodeType;
            request.data.barcodeqty = barcodeQty;
            request.data.producttype = productType;
            string status = Convert.ToString(ServiceManager.Call("fnAttachBarcode", request)["status"]);
            if (status == "100")
                LoadTransfers();
            return status;
        }

        /// <summary>
        /// The products whose number, stripped, holds the text: productid, productnum, linecode.
        /// </summary>
        public static DataTable SearchProducts(string productStripped)
        {
            ReceiverJsonRequestSerialize request = new ReceiverJsonRequestSerialize();
            request.data.productstripped = productStripped;
            Dictionary<string, object> data = ServiceManager.Call("fnSearchProducts", request);
            DataTable products = new DataTable("Products");
            foreach (string column in new string[] { "productid", "productnum", "linecode" })
                products.Columns.Add(column, typeof(string));
            if (Convert.ToString(data["status"]) == "100")
            {
                foreach (Dictionary<string, object> product in Rows(data, "products"))
                    products.Rows.Add(product["productid"], product["productnum"], product["linecode"]);
            }
            return products;
        }

        /// <summary>
        /// Keeps the receipt in the device's ReceiptLocal table and empties the screen's one; the
        /// screen keeps it unless every row was stored.
        /// </summary>
        public bool SaveLocally()
        {
            LocalStorage localStorage = new LocalStorage();
            bool saved = Lines.Rows.Count > 0;
            foreach (DataRow row in Lines.Rows)
            {
                Dictionary<string, string> data = new Dictionary<string, string>();
                data.Add("receiptno", ReceiptNo);
                data.Add("stid", Convert.ToString(row["stid"]));
                data.Add("stnumber", Convert.ToString(row["ST#"]));
                data.Add("sequence_no", Convert.ToString(row["sequence_no"]));
                data.Add("productid", Convert.ToString(row["productid"]));
                data.Add("productnum", Convert.ToString(row["PN"]));
                data.Add("linecode", Convert.ToString(row["linecode"]));
                data.Add("tq", Convert.ToString(row["TQ"]));
                data.Add("rq", Convert.ToString(row["RQ"]));
                data.Add("username", Settings.GetString("UserName"));
                data.Add("sub", Settings.GetString("ServerIpAddress"));
                saved &= localStorage.Insert("ReceiptLocal", data);
            }
            if (saved)
                Lines.Rows.Clear();
            return saved;
        }

        /// <summary>
        /// The receipts kept on the device for this user and server.
        /// </summary>
        public static DataTable PendingReceipts()
        {
            return new LocalStorage().GetDataTable2("SELECT receiptno AS Receipt, MAX(createddate) AS Saved, COUNT(*) AS Rows FROM ReceiptLocal WHERE username = @p0 AND sub = @p1 GROUP BY receiptno ORDER BY MAX(id) DESC",
                Settings.GetString("UserName"), Settings.GetString("ServerIpAddress"));
        }

        /// <summary>
        /// Puts a receipt kept on the device back on the screen, in place of the one there, and
        /// removes it from the device.
        /// </summary>
        public void Restore(string receiptNo)
        {
            Lines.Rows.Clear();
            foreach (DataRow row in new LocalStorage().GetDataTable2("SELECT productnum,stnumber,tq,rq,stid,sequence_no,productid,linecode FROM ReceiptLocal WHERE receiptno = @p0 AND username = @p1 AND sub = @p2 ORDER BY id",
                receiptNo, Settings.GetString("UserName"), Settings.GetString("ServerIpAddress")).Rows)
                Lines.Rows.Add(row["productnum"], row["stnumber"], Convert.ToInt32(row["tq"]), Convert.ToInt32(row["rq"]), row["stid"], row["sequence_no"], row["productid"], row["linecode"]);
            ReceiptNo = receiptNo;
            DeleteLocal(receiptNo);
        }

        public static void DeleteLocal(string receiptNo)
        {
            new LocalStorage().Delete("ReceiptLocal", "receiptno = @p0 AND username = @p1 AND sub = @p2", receiptNo, Settings.GetString("UserName"), Settings.GetString("ServerIpAddress"));
        }
    }

    /// <summary>
    /// The fnAttachBarcode request: {"data":{User fields,"barcode":...,"productid":...,...}}.
    /// </summary>
    public class AttachBarcodeJsonRequest
    {
        public AttachBarcodeJsonRequestData data { get; set; }

        public AttachBarcodeJsonRequest()
        {
            data = new AttachBarcodeJsonRequestData();
        }
    }

    public class AttachBarcodeJsonRequestData : User
    {
        public string barcode { get; set; }
        public string productid { get; set; }
        public string barcodetype { get; set; }
        public string barcodeqty { get; set; }
        public string producttype { get; set; }
    }
}
