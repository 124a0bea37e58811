using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using NorneZo.App_Code;
using NorneZo.App_Code.Global;

namespace NorneZo.Picker
{
    /// <summary>
    /// The lines a pick screen works on (sales orders or store transfers) and the rules of picking
    /// them: what a scan does, what is short, what is sent to the server and kept on the device.
    /// Lines holds the columns shown (order#, LN, PN, OQ, QS, Zone) and the line's own details.
    /// </summary>
    public class PickList
    {
        public readonly string SoType;
        public readonly string OrderColumn;
        public DataTable Lines;
        public string Tote = "";
        public bool ToteRequired;
        public bool LocationScanRequired;
        public string ScannedLocation = "";
        public int TotalSent;

        public PickList(string soType)
        {
            SoType = soType;
            OrderColumn = soType + "#";
            Lines = new DataTable("Lines");
            foreach (string column in new string[] { OrderColumn, "LN", "PN" })
                Lines.Columns.Add(column, typeof(string));
            Lines.Columns.Add("OQ", typeof(int));
            Lines.Columns.Add("QS", typeof(int));
            foreach (string column in new string[] { "Zone", "soid", "sequence_no", "productid", "barcode", "productname", "picklocationid", "picklocationbarcode", "comment", "tote" })
                Lines.Columns.Add(column, typeof(string));
            Lines.Columns.Add("picklocations", typeof(object));
            Lines.Columns.Add("Cancel", typeof(bool));
        }

        /// <summary>
        /// The zones ticked on the zone screen, as the server takes them: "1,3".
        /// </summary>
        public static string SelectedZoneIds()
        {
            List<string> ids = new List<string>();
            if (CommonFunctions.dtZones != null)
            {
                foreach (DataRow dr in CommonFunctions.dtZones.Rows)
                {
                    if (dr["isselect"] is bool && (bool)dr["isselect"])
                        ids.Add(Convert.ToString(dr["zoneid"]));
                }
            }
            return string.Join(",", ids.ToArray());
        }

        /// <summary>
        /// Fetches the lines still to pick in the zones; returns the server's status.
        /// </summary>
        public string Load(string zoneFilterIds)
        {
            PickProductLineJsonRequestData request = new PickProductLineJsonRequestData();
            request.data.sotype = SoType;
            request.data.zonefilterids = zoneFilterIds;
            Dictionary<string, object> data = ServiceManager.Call("fnGetPickProductLine", request);
            string status = Convert.ToString(data["status"]);
            Lines.Rows.Clear();
            if (status != "100")
                return status;
            foreach (Dictionary<string, object> line in JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(data["productlines"].ToString()))
            {
                DataRow row = Lines.NewRow();
                row[OrderColumn] = line[SoType == "ST" ? "stnumber" : "sonumber"];
                row["LN"] = line["linecode"];
                row["PN"] = line["productnum"];
                row["OQ"] = Convert.ToInt32(line["orderqty"]);
                row["QS"] = 0;
                row["Zone"] = line["zonename"];
                row["soid"] = line[SoType == "ST" ? "stid" : "soid"];
                foreach (string key in new string[] { "sequence_no", "productid", "barcode", "productname", "picklocationid", "picklocationbarcode", "comment" })
                    row[key] = Convert.ToString(line[key]);
                row["tote"] = "";
                row["Cancel"] = false;
                row["picklocations"] = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, string>>>(line["picklocations"].ToString());
                Lines.Rows.Add(row);
            }
            return status;
        }

        /// <summary>
        /// A scanned barcode: the tote when one is required and not yet given, the pick location
        /// when its scan is required first, else a product of a line, which adds one to its QS.
        /// Returns "" when taken, or the text of why not.
        /// </summary>
        public string Scan(string barcode)
        {
            barcode = barcode.Trim();
            bool isLineBarcode = Lines.Select(string.Format("barcode = '{0}' OR picklocationbarcode = '{0}'", barcode.Replace("'", "''"))).Length > 0;
            if (ToteRequired && Tote == "")
            {
                if (isLineBarcode)
                    return Messages.GetString("frmSubmenuPickPartSyncTextboxValidationMsg");
                Tote = barcode;
                return "";
            }
            if (LocationScanRequired && Lines.Select(string.Format("picklocationbarcode = '{0}'", barcode.Replace("'", "''"))).Length > 0)
            {
                ScannedLocation = barcode;
                return "";
            }

            bool isKnown = false;
            bool isAtLocation = false;
            foreach (DataRowView view in Lines.DefaultView)
            {
                DataRow row = view.Row;
                if (Convert.ToString(row["barcode"]) != barcode)
                    continue;
                isKnown = true;
                if (LocationScanRequired && Convert.ToString(row["picklocationbarcode"]) != ScannedLocation)
                    continue;
                isAtLocation = true;
                if ((int)row["QS"] < (int)row["OQ"])
                {
                    row["QS"] = (int)row["QS"] + 1;
                    row["tote"] = Tote;
                    return "";
                }
            }
            if (!isKnown)
                return Messages.GetString("frmPIGScanProductNotFoundMsg");
            if (!isAtLocation)
                return Messages.GetString("frmPickerPickBySTScanLocationNotFoundMsg");
            return Messages.GetString("frmPickerPickBySTScanPartMoreBarcodeQtyMsg");
        }

        public int TotalScanned()
        {
            int total = 0;
            foreach (DataRow row in Lines.Rows)
                total += (int)row["QS"];
            return total;
        }

        /// <summary>
        /// The lines picked short (QS below OQ), shown in the discrepancy popup.
        /// </summary>
        public DataView ShortLines()
        {
            return new DataView(Lines, "QS < OQ", "", DataViewRowState.CurrentRows) { AllowNew = false };
        }

        /// <summary>
        /// Makes the chosen pick location the one the line is picked from.
        /// </summary>
        public static void SetLocation(DataRow row, string pickLocationId)
        {
            Dictionary<string, Dictionary<string, string>> locations = (Dictionary<string, Dictionary<string, string>>)row["picklocations"];
            row["picklocationid"] = pickLocationId;
            row["picklocationbarcode"] = locations[pickLocationId]["picklocationbarcode"];
        }

        /// <summary>
        /// Sends the picks (none when pick is false), with the shortage of each short line when
        /// reportShortage. With finalize (store transfers) every line goes with its choice, the
        /// rest cancelled (Cancel) or left open, and the transfers are finalized. Returns the
        /// server's status; on success the sent quantities leave the lines, and lines with nothing
        /// left, whose shortage was reported or whose transfer was finalized, leave the list.
        /// </summary>
        public string Send(bool pick, bool reportShortage, bool finalize = false)
        {
            PickProductUpdateRequestData request = new PickProductUpdateRequestData();
            request.data.type = SoType;
            request.data.reportshortagerequire = reportShortage ? "1" : "0";
            request.data.products = new Dictionary<string, object>();
            List<string> stIds = new List<string>();
            foreach (DataRow row in Lines.Rows)
            {
                int pickQty = pick ? (int)row["QS"] : 0;
                int shortage = reportShortage ? (int)row["OQ"] - (int)row["QS"] : 0;
                if (pickQty == 0 && shortage == 0 && !finalize)
                    continue;
                Dictionary<string, string> product = new Dictionary<string, string>();
                product.Add(SoType == "ST" ? "stid" : "soid", Convert.ToString(row["soid"]));
                product.Add("sequence_no", Convert.ToString(row["sequence_no"]));
                product.Add("productid", Convert.ToString(row["productid"]));
                product.Add("pickqty", pickQty.ToString());
                product.Add("picklocationid", Convert.ToString(row["picklocationid"]));
                product.Add("puttotebarcode", Convert.ToString(row["tote"]));
                product.Add("shortage", shortage.ToString());
                if (finalize)
                {
                    bool isCancel = (bool)row["Cancel"];
                    product.Add("iscancelitem", isCancel ? "1" : "0");
                    product.Add("cancelqty", (isCancel ? (int)row["OQ"] - pickQty : 0).ToString());
                    if (!stIds.Contains(Convert.ToString(row["soid"])))
                        stIds.Add(Convert.ToString(row["soid"]));
                }
                request.data.products.Add(request.data.products.Count.ToString(), product);
            }
            if (request.data.products.Count == 0)
                return "";
            if (finalize)
            {
                request.data.finalizerequire = "1";
                request.data.stlistforfinalize = string.Join(",", stIds.ToArray());
            }

            string status = Convert.ToString(ServiceManager.Call("fnUpdatePickProduct", request)["status"]);
            if (status != "100")
                return status;
            foreach (DataRow row in new List<DataRow>(Lines.Select()))
            {
                int pickQty = pick ? (int)row["QS"] : 0;
                TotalSent += pickQty;
                row["OQ"] = (int)row["OQ"] - pickQty;
                row["QS"] = (int)row["QS"] - pickQty;
                if ((int)row["OQ"] == 0 || reportShortage || finalize)
                    Lines.Rows.Remove(row);
            }
            return status;
        }

        public void SortByZone()
        {
            Lines.DefaultView.Sort = "Zone";
        }

        /// <summary>
        /// Keeps the scanned picks in the device's PickLocal table, to be taken up again later.
        /// True only when there were picks and every one was stored.
        /// </summary>
        public bool SaveLocally()
        {
            LocalStorage localStorage = new LocalStorage();
            bool saved = Lines.Select("QS > 0").Length > 0;
            foreach (DataRow row in Lines.Rows)
            {
                if ((int)row["QS"] == 0)
                    continue;
                Dictionary<string, string> data = new Dictionary<string, string>();
                data.Add("sotype", SoType);
                data.Add("soid", Convert.ToString(row["soid"]));
                data.Add("sequence_no", Convert.ToString(row["sequence_no"]));
                data.Add("picklocationid", Convert.ToString(row["picklocationid"]));
                data.Add("pickqty", Convert.ToString(row["QS"]));
                data.Add("tote", Convert.ToString(row["tote"]));
                data.Add("username", Settings.GetString("UserName"));
                data.Add("sub", Settings.GetString("ServerIpAddress"));
                saved &= localStorage.Insert("PickLocal", data);
            }
            return saved;
        }

        public bool HasLocalPicks()
        {
            return new LocalStorage().ExecuteScalar("SELECT COUNT(*) FROM PickLocal WHERE sotype = @p0 AND username = @p1 AND sub = @p2",
                SoType, Settings.GetString("UserName"), Settings.GetString("ServerIpAddress")) != "0";
        }

        /// <summary>
        /// Puts the picks kept on the device back on their lines (never past OQ) and removes them
        /// from the device.
        /// </summary>
        public void RestoreLocalPicks()
        {
            LocalStorage localStorage = new LocalStorage();
            object[] args = { SoType, Settings.GetString("UserName"), Settings.GetString("ServerIpAddress") };
            DataTable picks = localStorage.GetDataTable2("SELECT soid,sequence_no,picklocationid,pickqty,tote FROM PickLocal WHERE sotype = @p0 AND username = @p1 AND sub = @p2", args);
            foreach (DataRow pick in picks.Rows)
            {
                foreach (DataRow row in Lines.Select(string.Format("soid = '{0}' AND sequence_no = '{1}'", pick["soid"].ToString().Replace("'", "''"), pick["sequence_no"].ToString().Replace("'", "''"))))
                {
                    row["QS"] = Math.Min((int)row["OQ"], (int)row["QS"] + Convert.ToInt32(pick["pickqty"]));
                    row["tote"] = pick["tote"];
                    if (((Dictionary<string, Dictionary<string, string>>)row["picklocations"]).ContainsKey(Convert.ToString(pick["picklocationid"])))
                        SetLocation(row, Convert.ToString(pick["picklocationid"]));
                }
            }
            localStorage.Delete("PickLocal", "sotype = @p0 AND username = @p1 AND sub = @p2", args);
        }
    }
}
