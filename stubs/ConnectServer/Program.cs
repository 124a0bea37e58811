// Stand-in for the warehouse server used by the scanner program.
// It answers the one SOAP operation the scanner calls (fuse5ConnectOperations, a JSON
// request string in, a JSON reply string out) from a small JSON data file, and writes that
// file back whenever a request changes it. Run under Mono as:
//     mono ConnectServer.exe <port> [datafile]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ConnectServer
{
    public static class Program
    {
        const string ServicePath = "/fuse5connect/fuse5ConnectService.php";

        static string dataPath;
        static JObject db;

        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port) || port < 1 || port > 65535)
            {
                Console.Error.WriteLine("usage: mono ConnectServer.exe <port> [datafile]");
                return 2;
            }
            dataPath = Path.GetFullPath(args.Length > 1
                ? args[1]
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"));
            try
            {
                db = ParseJson(File.ReadAllText(dataPath, Encoding.UTF8)) as JObject;
                if (db == null) throw new InvalidDataException("top level is not a JSON object");
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("cannot read data file " + dataPath + ": " + ex.Message);
                return 1;
            }

            var listener = new HttpListener();
            string prefix = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("listening on " + prefix.TrimEnd('/') + ServicePath + " (data: " + dataPath + ")");

            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception ex) { Console.Error.WriteLine("accept failed: " + ex.Message); continue; }
                try { Serve(ctx); }
                catch (Exception ex) { Console.Error.WriteLine("request failed: " + ex.Message); }
                finally { try { ctx.Response.Close(); } catch { } }
            }
        }

        // ---- HTTP and SOAP ------------------------------------------------------------------

        static void Serve(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            var resp = ctx.Response;
            if (!string.Equals(req.Url.AbsolutePath, ServicePath, StringComparison.OrdinalIgnoreCase))
            {
                WriteText(resp, 404, "text/plain; charset=utf-8", "not found\n");
                return;
            }
            if (req.HttpMethod != "POST")
            {
                resp.AddHeader("Allow", "POST");
                WriteText(resp, 405, "text/plain; charset=utf-8", "POST a SOAP request here\n");
                return;
            }

            string body;
            using (var reader = new StreamReader(req.InputStream, req.ContentEncoding ?? Encoding.UTF8))
                body = reader.ReadToEnd();

            string replyJson;
            try
            {
                string requestJson = ReadSoapRequest(body);
                replyJson = requestJson == null
                    ? ErrorReply("error", "no fuse5ConnectOperations/request element in the SOAP body")
                    : Handle(requestJson);
            }
            catch (Exception ex)
            {
                replyJson = ErrorReply("error", "bad request: " + ex.Message);
            }

            string envelope =
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"" +
                " xmlns:SOAP-ENC=\"http://schemas.xmlsoap.org/soap/encoding/\"" +
                " xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"" +
                " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" +
                "<SOAP-ENV:Body>" +
                "<ns1:fuse5ConnectOperationsResponse xmlns:ns1=\"urn:fuse5ConnectOperations\">" +
                "<return xsi:type=\"xsd:string\">" + XmlText(replyJson) + "</return>" +
                "</ns1:fuse5ConnectOperationsResponse>" +
                "</SOAP-ENV:Body></SOAP-ENV:Envelope>";
            WriteText(resp, 200, "text/xml; charset=utf-8", envelope);
        }

        static string XmlText(string text)
        {
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        static void WriteText(HttpListenerResponse resp, int status, string contentType, string text)
        {
            byte[] bytes = new UTF8Encoding(false).GetBytes(text);
            resp.StatusCode = status;
            resp.ContentType = contentType;
            resp.ContentLength64 = bytes.Length;
            resp.OutputStream.Write(bytes, 0, bytes.Length);
        }

        // Returns the text of Body/fuse5ConnectOperations/request, or null when it is missing.
        static string ReadSoapRequest(string body)
        {
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            var doc = new XmlDocument { XmlResolver = null };
            using (var reader = XmlReader.Create(new StringReader(body), settings))
                doc.Load(reader);
            XmlElement soapBody = Children(doc.DocumentElement).FirstOrDefault(e => e.LocalName == "Body");
            if (soapBody == null) return null;
            XmlElement call = soapBody.GetElementsByTagName("*").OfType<XmlElement>()
                .FirstOrDefault(e => e.LocalName == "fuse5ConnectOperations");
            if (call == null) return null;
            XmlElement request = Children(call).FirstOrDefault(e => e.LocalName == "request");
            return request == null ? null : request.InnerText;
        }

        static IEnumerable<XmlElement> Children(XmlNode node)
        {
            return node == null ? Enumerable.Empty<XmlElement>() : node.ChildNodes.OfType<XmlElement>();
        }

        // ---- JSON protocol ------------------------------------------------------------------

        // Request: {"<function>":{"data":{...}}}  Reply: {"<function>":{"response":{...}}}
        static string Handle(string requestJson)
        {
            JObject request;
            try { request = ParseJson(requestJson) as JObject; }
            catch (Exception ex) { return ErrorReply("error", "request is not valid JSON: " + ex.Message); }
            if (request == null || !request.Properties().Any())
                return ErrorReply("error", "request is not a JSON object with a function name");

            string fn = request.Properties().First().Name;
            JObject data = (request[fn] as JObject) == null ? null : request[fn]["data"] as JObject;
            if (data == null)
                return ErrorReply(fn, "request has no data object");

            Func<JObject, JObject> handler;
            if (!Handlers.TryGetValue(fn, out handler))
                return ErrorReply(fn, "unknown function");

            if (fn != "fnGetLatestVersion" && IsOlder(Str(data, "version"), Str(db, "latestversion")))
                return Reply(fn, Result("405"));
            return Reply(fn, handler(data));
        }

        static readonly Dictionary<string, Func<JObject, JObject>> Handlers =
            new Dictionary<string, Func<JObject, JObject>>
            {
                { "fnAuthenticateUser", AuthenticateUser },
                { "fnGetLatestVersion", GetLatestVersion },
                { "fnGetLocations", GetLocations },
                { "fnGetZones", GetZones },
                { "fnGetWMSChildNode", GetWmsChildNode },
                { "fnGetAssignedDeliveries", GetAssignedDeliveries },
                { "fnSaveDeliveryLog", SaveDeliveryLog },
                { "fnGetPickProductLine", GetPickProductLine },
                { "fnUpdatePickProduct", UpdatePickProduct },
                { "fnGetProductAvailability", GetProductAvailability },
                { "fnGetPOProducts", GetPOProducts },
                { "fnGetReceiptNo", GetReceiptNo },
                { "fnGetToteList", GetToteList },
                { "fnGetReceivableSTProducts", GetReceivableSTProducts },
                { "fnSearchProducts", SearchProducts },
                { "fnAttachBarcode", AttachBarcode },
                { "fnSaveReceiveByProduct", SaveReceiveByProduct },
            };

        static JObject AuthenticateUser(JObject data)
        {
            JObject user = Items(db, "users").FirstOrDefault(u =>
                Same(Str(u, "username"), Str(data, "username")) && Str(u, "password") == Str(data, "password"));
            if (user == null || Str(data, "username").Trim() == "") return Result("102");
            JObject r = Result("100");
            r["licensekey"] = "";
            r["role"] = Str(user, "role");
            r["userid"] = Str(user, "userid");
            r["location"] = Str(user, "location");
            return r;
        }

        static JObject GetLatestVersion(JObject data)
        {
            JObject r = Result("100");
            r["version"] = Str(db, "latestversion");
            return r;
        }

        static JObject GetLocations(JObject data)
        {
            JObject r = Result("100");
            r["locations"] = new JArray(Items(db, "locations").Select(l => new JObject(
                new JProperty("locationid", Str(l, "locationid")),
                new JProperty("locationname", Str(l, "locationname")))));
            return r;
        }

        static JObject GetZones(JObject data)
        {
            JObject location = Items(db, "locations")
                .FirstOrDefault(l => Same(Str(l, "locationname"), Str(data, "location")));
            if (location == null || !Items(location, "zones").Any()) return Result("101");
            JObject r = Result("100");
            r["id"] = Str(location, "locationid");
            r["zone"] = new JArray(Items(location, "zones").Select(z => new JObject(
                new JProperty("zoneid", Str(z, "zoneid")),
                new JProperty("zonename", Str(z, "zonename")),
                new JProperty("zonebarcode", Str(z, "zonebarcode")))));
            return r;
        }

        static JObject GetWmsChildNode(JObject data)
        {
            string id = Str(data, "wmsid").Trim();
            bool known = id != "" && (
                Items(db, "locations").SelectMany(l => Items(l, "zones")).Any(z => Str(z, "zoneid") == id) ||
                Items(db, "wms").Any(n => Str(n, "wmsid") == id));
            if (!known) return Result("101");
            var children = Items(db, "wms").Where(n => Str(n, "parentid") == id).ToList();
            JObject r = Result("100");
            if (children.Count > 0)
                r["childnode"] = new JArray(children.Select(n => new JObject(
                    new JProperty("wmsid", Str(n, "wmsid")),
                    new JProperty("wmsname", Str(n, "wmsname")),
                    new JProperty("barcode", Str(n, "barcode")),
                    new JProperty("type", Str(n, "type")))));
            return r;
        }

        static JObject GetAssignedDeliveries(JObject data)
        {
            var open = Items(db, "deliveries")
                .Where(d => Same(Str(d, "username"), Str(data, "username")) && !HasLog(d)).ToList();
            if (open.Count == 0) return Result("101");
            string run = Str(open[0], "driverrun");
            int stops = Items(db, "deliveries")
                .Where(d => Str(d, "driverrun") == run && HasLog(d))
                .Select(d => Str((JObject)d["log"], "stoprun").Trim())
                .Where(s => s != "").Distinct().Count();
            JObject r = Result("100");
            r["deliveries"] = new JArray(open.Select(d => new JObject(
                new JProperty("deliverylogid", Str(d, "deliverylogid")),
                new JProperty("salesorderno", Str(d, "salesorderno")),
                new JProperty("driverrun", Str(d, "driverrun")),
                new JProperty("accountname", Str(d, "accountname")))));
            r["driverrun"] = run;
            r["stoponrun"] = stops.ToString();
            return r;
        }

        static JObject SaveDeliveryLog(JObject data)
        {
            var logs = (data["deliverylogs"] as JArray ?? new JArray()).ToList();
            if (logs.Count == 0 || logs.Any(l => !(l is JObject))) return Result("101");
            var targets = new List<JObject>();
            foreach (JObject log in logs)
            {
                JObject delivery = Items(db, "deliveries")
                    .FirstOrDefault(d => Same(Str(d, "salesorderno"), Str(log, "salesorderno")));
                if (delivery == null) return Result("101");   // nothing stored
                targets.Add(delivery);
            }
            for (int i = 0; i < logs.Count; i++)
            {
                var log = (JObject)logs[i];
                var stored = new JObject();
                foreach (string field in new[] { "deliverylogid", "deliverystatus", "printedname", "signature",
                                                 "timedelivered", "returnreason", "driverrun", "stoprun" })
                    stored[field] = Str(log, field);
                targets[i]["log"] = stored;
            }
            SaveData();
            JObject r = Result("100");
            r["saved"] = logs.Count.ToString();
            return r;
        }

        static bool HasLog(JObject delivery)
        {
            var log = delivery["log"] as JObject;
            return log != null && log.HasValues;
        }

        // Lines still to pick in the given zones: of the open sales orders at the user's location
        // (sotype "" or "SO"), or of the open store transfers sent from it (sotype "ST").
        static JObject GetPickProductLine(JObject data)
        {
            string sotype = Str(data, "sotype").Trim();
            bool st = Same(sotype, "ST");
            var zones = Str(data, "zonefilterids").Split(',').Select(z => z.Trim()).Where(z => z != "").ToList();
            var lines = new JArray();
            var orders = Items(db, st ? "storetransfers" : "salesorders").Where(o =>
                Same(Str(o, "status"), "open") && Same(Str(o, st ? "fromlocation" : "location"), Str(data, "location")));
            if (sotype == "" || Same(sotype, "SO") || st)
                foreach (JObject order in orders)
                    foreach (JObject line in Items(order, "lines"))
                    {
                        JObject product = Product(Str(line, "productid"));
                        int remaining = Qty(line, "orderqty") - Qty(line, "pickedqty") - Qty(line, "cancelledqty");
                        if (product == null || remaining <= 0 ||
                            (zones.Count > 0 && !zones.Contains(Str(product, "zoneid")))) continue;
                        var locations = Items(product, "locations").ToList();
                        JObject best = locations.OrderByDescending(l => Qty(l, "qty")).FirstOrDefault();
                        JObject zone = Items(db, "locations").SelectMany(l => Items(l, "zones"))
                            .FirstOrDefault(z => Str(z, "zoneid") == Str(product, "zoneid"));
                        var picklocations = new JObject();
                        foreach (JObject l in locations)
                            picklocations[Str(l, "picklocationid")] = new JObject(
                                new JProperty("picklocationid", Str(l, "picklocationid")),
                                new JProperty("picklocation", Str(l, "picklocation")),
                                new JProperty("picklocationbarcode", Str(l, "barcode")),
                                new JProperty("pickqty", Qty(l, "qty").ToString()));
                        lines.Add(new JObject(
                            new JProperty(st ? "stid" : "soid", Str(order, st ? "stid" : "soid")),
                            new JProperty(st ? "stnumber" : "sonumber", Str(order, st ? "stnumber" : "sonumber")),
                            new JProperty("sequence_no", Str(line, "sequence_no")),
                            new JProperty("productid", Str(product, "productid")),
                            new JProperty("productnum", Str(product, "productnum")),
                            new JProperty("linecode", Str(product, "linecode")),
                            new JProperty("barcode", Str(product, "barcode")),
                            new JProperty("productname", Str(product, "name")),
                            new JProperty("zoneid", Str(product, "zoneid")),
                            new JProperty("zonename", Str(zone, "zonename")),
                            new JProperty("orderqty", remaining.ToString()),
                            new JProperty("pickqty", "0"),
                            new JProperty("picklocationid", Str(best, "picklocationid")),
                            new JProperty("picklocationbarcode", Str(best, "barcode")),
                            new JProperty("module", st ? "ST" : "SO"),
                            new JProperty("comment", Str(order, "comment")),
                            new JProperty("picklocations", picklocations)));
                    }
            if (lines.Count == 0) return Result("101");
            JObject r = Result("100");
            r["productlines"] = lines;
            return r;
        }

        // Checks every entry of "products" (running totals per line and per location) before
        // changing anything: 101 for an unknown order, line or location or a bad or too large
        // quantity, 110 when a location holds less than is picked from it.
        static JObject UpdatePickProduct(JObject data)
        {
            string type = Str(data, "type").Trim();
            if (Same(type, "ST")) return UpdatePickTransfer(data);
            var products = data["products"] as JObject;
            if ((type != "" && !Same(type, "SO")) || products == null || !products.HasValues) return Result("101");
            bool reportShortage = Str(data, "reportshortagerequire").Trim() == "1";
            var lineTotals = new Dictionary<JObject, int>();
            var locationTotals = new Dictionary<JObject, int>();
            var changes = new List<Action>();
            var orders = new HashSet<JObject>();
            var updated = new HashSet<JObject>();
            foreach (JProperty entry in products.Properties())
            {
                var item = entry.Value as JObject;
                if (item == null) return Result("101");
                JObject order = Items(db, "salesorders").FirstOrDefault(o => Str(o, "soid") == Str(item, "soid").Trim());
                JObject line = order == null ? null : Items(order, "lines")
                    .FirstOrDefault(l => Str(l, "sequence_no") == Str(item, "sequence_no").Trim());
                JObject product = line == null ? null : Product(Str(line, "productid"));
                string productid = Str(item, "productid").Trim(), locationid = Str(item, "picklocationid").Trim();
                if (product == null || (productid != "" && productid != Str(product, "productid"))) return Result("101");
                JObject location = Items(product, "locations").FirstOrDefault(l => Str(l, "picklocationid") == locationid);
                int qty, shortage = 0;
                if (!WholeNumber(Str(item, "pickqty"), out qty) || (location == null && (locationid != "" || qty > 0)))
                    return Result("101");
                if (reportShortage && Str(item, "shortage").Trim() != "" && !WholeNumber(Str(item, "shortage"), out shortage))
                    return Result("101");
                int lineTotal = (lineTotals.ContainsKey(line) ? lineTotals[line] : 0) + qty;
                if (lineTotal > Qty(line, "orderqty") - Qty(line, "pickedqty")) return Result("101");
                lineTotals[line] = lineTotal;
                if (location != null)
                {
                    int locationTotal = (locationTotals.ContainsKey(location) ? locationTotals[location] : 0) + qty;
                    if (locationTotal > Qty(location, "qty")) return Result("110");
                    locationTotals[location] = locationTotal;
                }
                string tote = Str(item, "puttotebarcode").Trim(), who = Str(data, "username").Trim();
                orders.Add(order);
                if (qty > 0) updated.Add(line);
                changes.Add(() =>
                {
                    if (qty > 0)
                    {
                        line["pickedqty"] = Qty(line, "pickedqty") + qty;
                        location["qty"] = Qty(location, "qty") - qty;
                    }
                    if (tote != "") line["puttotebarcode"] = tote;
                    if (!reportShortage || shortage <= 0) return;
                    if (!(order["shortages"] is JArray)) order["shortages"] = new JArray();
                    ((JArray)order["shortages"]).Add(new JObject(
                        new JProperty("sequence_no", Str(line, "sequence_no")),
                        new JProperty("productid", Str(line, "productid")),
                        new JProperty("qty", shortage),
                        new JProperty("reportedby", who),
                        new JProperty("time", DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss"))));
                });
            }
            foreach (Action change in changes) change();
            foreach (JObject order in orders)
                if (Items(order, "lines").All(l => Qty(l, "orderqty") - Qty(l, "pickedqty") <= 0))
                    order["status"] = "picked";
            SaveData();
            JObject r = Result("100");
            r["updated"] = updated.Count.ToString();
            return r;
        }

        // Picks on store transfers, checked like those on sales orders. An entry with iscancelitem
        // "1" also cancels cancelqty of its line (pickqty + cancelqty within what remains). When
        // finalizerequire is "1" each open stid of stlistforfinalize becomes FINALIZED, and what
        // its lines neither picked nor cancelled is recorded in its shortages, left to send later.
        // Cancelling, or finalizing a transfer with cancelled items, needs a role in cancelroles
        // (403). Nothing changes unless every check passes.
        static JObject UpdatePickTransfer(JObject data)
        {
            var products = data["products"] as JObject;
            if (products == null || !products.HasValues) return Result("101");
            bool reportShortage = Str(data, "reportshortagerequire").Trim() == "1";
            string who = Str(data, "username").Trim();
            var finalize = new List<JObject>();
            if (Str(data, "finalizerequire").Trim() == "1")
                foreach (string stid in Str(data, "stlistforfinalize").Split(',').Select(s => s.Trim()).Where(s => s != "").Distinct())
                {
                    JObject transfer = Items(db, "storetransfers").FirstOrDefault(t => Str(t, "stid") == stid);
                    if (transfer == null || !Same(Str(transfer, "status"), "OPEN")) return Result("101");
                    finalize.Add(transfer);
                }
            var lineTotals = new Dictionary<JObject, int>();
            var locationTotals = new Dictionary<JObject, int>();
            var changes = new List<Action>();
            var updated = new HashSet<JObject>();
            bool cancels = false;
            foreach (JProperty entry in products.Properties())
            {
                var item = entry.Value as JObject;
                if (item == null) return Result("101");
                JObject transfer = Items(db, "storetransfers").FirstOrDefault(t =>
                    Str(t, "stid") == Str(item, "stid").Trim() && Same(Str(t, "status"), "OPEN"));
                JObject line = transfer == null ? null : Items(transfer, "lines")
                    .FirstOrDefault(l => Str(l, "sequence_no") == Str(item, "sequence_no").Trim());
                JObject product = line == null ? null : Product(Str(line, "productid"));
                string productid = Str(item, "productid").Trim(), locationid = Str(item, "picklocationid").Trim();
                if (product == null || (productid != "" && productid != Str(product, "productid"))) return Result("101");
                JObject location = Items(product, "locations").FirstOrDefault(l => Str(l, "picklocationid") == locationid);
                int qty, shortage, cancel = 0;
                if (!WholeNumber(Str(item, "pickqty"), out qty) || (location == null && (locationid != "" || qty > 0)))
                    return Result("101");
                if (reportShortage && Str(item, "shortage").Trim() != "" && !WholeNumber(Str(item, "shortage"), out shortage))
                    return Result("101");
                string cancelItem = Str(item, "iscancelitem").Trim();
                if (cancelItem == "1" && !WholeNumber(Str(item, "cancelqty"), out cancel)) return Result("101");
                if (cancelItem != "" && cancelItem != "0" && cancelItem != "1") return Result("101");
                cancels |= cancelItem == "1";
                int lineTotal = (lineTotals.ContainsKey(line) ? lineTotals[line] : 0) + qty + cancel;
                if (lineTotal > Qty(line, "orderqty") - Qty(line, "pickedqty") - Qty(line, "cancelledqty")) return Result("101");
                lineTotals[line] = lineTotal;
                if (location != null)
                {
                    int locationTotal = (locationTotals.ContainsKey(location) ? locationTotals[location] : 0) + qty;
                    if (locationTotal > Qty(location, "qty")) return Result("110");
                    locationTotals[location] = locationTotal;
                }
                string tote = Str(item, "puttotebarcode").Trim();
                if (qty > 0 || cancel > 0) updated.Add(line);
                changes.Add(() =>
                {
                    if (qty > 0)
                    {
                        line["pickedqty"] = Qty(line, "pickedqty") + qty;
                        location["qty"] = Qty(location, "qty") - qty;
                    }
                    if (cancel > 0) line["cancelledqty"] = Qty(line, "cancelledqty") + cancel;
                    if (tote != "") line["puttotebarcode"] = tote;
                });
            }
            if ((cancels || finalize.Any(t => Items(t, "lines").Any(l => Qty(l, "cancelledqty") > 0))) && !MayCancel(who))
                return Result("403");
            foreach (Action change in changes) change();
            foreach (JObject transfer in finalize)
            {
                transfer["status"] = "FINALIZED";
                if (!(transfer["shortages"] is JArray)) transfer["shortages"] = new JArray();
                foreach (JObject line in Items(transfer, "lines"))
                {
                    int left = Qty(line, "orderqty") - Qty(line, "pickedqty") - Qty(line, "cancelledqty");
                    if (left > 0)
                        ((JArray)transfer["shortages"]).Add(new JObject(
                            new JProperty("sequence_no", Str(line, "sequence_no")),
                            new JProperty("productid", Str(line, "productid")),
                            new JProperty("qty", left),
                            new JProperty("reportedby", who),
                            new JProperty("time", DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss"))));
                }
            }
            SaveData();
            JObject r = Result("100");
            r["updated"] = updated.Count.ToString();
            r["finalized"] = finalize.Count.ToString();
            return r;
        }

        // True when the user's role is one of cancelroles.
        static bool MayCancel(string username)
        {
            JObject user = Items(db, "users").FirstOrDefault(u => username != "" && Same(Str(u, "username"), username));
            var roles = db["cancelroles"] as JArray ?? new JArray();
            return user != null && Str(user, "role").Trim() != "" &&
                roles.OfType<JValue>().Any(role => role.Value != null && Same(Convert.ToString(role.Value,
                    System.Globalization.CultureInfo.InvariantCulture), Str(user, "role")));
        }

        static JObject GetProductAvailability(JObject data)
        {
            JObject product = Product(Str(data, "productid"));
            if (product == null) return Result("101");
            JObject r = Result("100");
            r["locations"] = new JArray(Items(product, "locations").Select(l => new JObject(
                new JProperty("picklocationid", Str(l, "picklocationid")),
                new JProperty("picklocation", Str(l, "picklocation")),
                new JProperty("barcode", Str(l, "barcode")),
                new JProperty("qty", Qty(l, "qty").ToString()))));
            return r;
        }

        // ---- receiving ----------------------------------------------------------------------

        // The lines of a purchase order that can be received: 101 unknown, 105 not receivable.
        static JObject GetPOProducts(JObject data)
        {
            string ponum = Str(data, "ponum").Trim();
            JObject order = Items(db, "purchaseorders").FirstOrDefault(o => ponum != "" && Same(Str(o, "ponum"), ponum));
            if (order == null) return Result("101");
            if (!Same(Str(order, "status"), "FINALIZED") && !Same(Str(order, "status"), "ORDER PARTIALLY RECEIVED"))
                return Result("105");
            JObject r = Result("100");
            r["ponum"] = Str(order, "ponum");
            r["postatus"] = Str(order, "status");
            r["products"] = new JArray(Items(order, "lines").Select(l =>
            {
                JObject product = Product(Str(l, "productid"));
                return new JObject(
                    new JProperty("sequence_no", Str(l, "sequence_no")),
                    new JProperty("productid", Str(l, "productid")),
                    new JProperty("productnum", Str(product, "productnum")),
                    new JProperty("linecode", Str(product, "linecode")),
                    new JProperty("productname", Str(product, "name")),
                    new JProperty("orderqty", Qty(l, "orderqty").ToString()),
                    new JProperty("receivedqty", Qty(l, "receivedqty").ToString()),
                    new JProperty("has_lot_number", Str(l, "has_lot_number")));
            }));
            return r;
        }

        // Hands out the next receipt number, skipping any a saved receipt already carries.
        static JObject GetReceiptNo(JObject data)
        {
            int next = Qty(db, "lastreceiptno") + 1;
            while (Items(db, "receipts").Any(rc => Same(Str(rc, "receiptnum"), next.ToString()))) next++;
            db["lastreceiptno"] = next;
            SaveData();
            JObject r = Result("100");
            r["receiptno"] = next.ToString();
            return r;
        }

        static JObject GetToteList(JObject data)
        {
            var totes = Items(db, "totes").Where(t => Same(Str(t, "location"), Str(data, "location"))).ToList();
            if (totes.Count == 0) return Result("101");
            JObject r = Result("100");
            r["totes"] = new JArray(totes.Select(t => new JObject(
                new JProperty("toteid", Str(t, "toteid")),
                new JProperty("totebarcode", Str(t, "totebarcode")),
                new JProperty("totename", Str(t, "totename")))));
            return r;
        }

        // Lines of finalized transfers to the user's location with more sent than received.
        static JObject GetReceivableSTProducts(JObject data)
        {
            var lines = new JArray();
            foreach (JObject transfer in Items(db, "storetransfers").Where(t =>
                Same(Str(t, "status"), "FINALIZED") && Same(Str(t, "tolocation"), Str(data, "location"))))
                foreach (JObject line in Items(transfer, "lines").Where(l => Qty(l, "pickedqty") - Qty(l, "receivedqty") > 0))
                {
                    JObject product = Product(Str(line, "productid"));
                    lines.Add(new JObject(
                        new JProperty("stid", Str(transfer, "stid")),
                        new JProperty("stnumber", Str(transfer, "stnumber")),
                        new JProperty("sequence_no", Str(line, "sequence_no")),
                        new JProperty("productid", Str(line, "productid")),
                        new JProperty("productnum", Str(product, "productnum")),
                        new JProperty("linecode", Str(product, "linecode")),
                        new JProperty("productname", Str(product, "name")),
                        new JProperty("transferqty", Qty(line, "pickedqty").ToString()),
                        new JProperty("receivedqty", Qty(line, "receivedqty").ToString()),
                        new JProperty("barcodes", Barcodes(product))));
                }
            if (lines.Count == 0) return Result("101");
            JObject r = Result("100");
            r["products"] = lines;
            return r;
        }

        // By barcode (own or attached), else by productstripped: part of the productnum,
        // both compared by their letters and digits only, ignoring case.
        static JObject SearchProducts(JObject data)
        {
            string barcode = Str(data, "barcode").Trim(), text = Stripped(Str(data, "productstripped"));
            List<JObject> found;
            if (barcode != "") found = Items(db, "products").Where(p => HasBarcode(p, barcode)).ToList();
            else if (text != "") found = Items(db, "products").Where(p => Stripped(Str(p, "productnum")).Contains(text)).ToList();
            else found = new List<JObject>();
            if (found.Count == 0) return Result("101");
            JObject r = Result("100");
            r["products"] = new JArray(found.Select(p => new JObject(
                new JProperty("productid", Str(p, "productid")),
                new JProperty("productnum", Str(p, "productnum")),
                new JProperty("linecode", Str(p, "linecode")),
                new JProperty("productname", Str(p, "name")),
                new JProperty("barcodes", Barcodes(p)))));
            return r;
        }

        // 106 empty barcode, 107 barcode already on a product, 101 unknown product, a quantity
        // that is not a whole number of at least 1, or a producttype other than EP/MasterPart.
        static JObject AttachBarcode(JObject data)
        {
            string barcode = Str(data, "barcode").Trim(), producttype = Str(data, "producttype").Trim();
            if (barcode == "") return Result("106");
            if (Items(db, "products").Any(p => HasBarcode(p, barcode))) return Result("107");
            JObject product = Product(Str(data, "productid"));
            int qty;
            if (product == null || !WholeNumber(Str(data, "barcodeqty"), out qty) || qty < 1) return Result("101");
            if (!Same(producttype, "EP") && !Same(producttype, "MasterPart")) return Result("101");
            if (!(product["extrabarcodes"] is JArray)) product["extrabarcodes"] = new JArray();
            ((JArray)product["extrabarcodes"]).Add(new JObject(
                new JProperty("barcode", barcode),
                new JProperty("type", Str(data, "barcodetype").Trim()),
                new JProperty("qty", qty),
                new JProperty("producttype", producttype)));
            SaveData();
            return Result("100");
        }

        // Receives store transfer lines into the user's location. Checks every row first (running
        // totals per line): 101 empty receiptnum, other type, wrong product or a bad or too large
        // scanqty; 401 receiptnum already saved; 108 unknown transfer or line, or one not
        // FINALIZED or not sent to the user's location; 116 plid not a tote there.
        static JObject SaveReceiveByProduct(JObject data)
        {
            string receiptnum = Str(data, "receiptnum").Trim(), location = Str(data, "location");
            if (receiptnum == "") return Result("101");
            if (Items(db, "receipts").Any(rc => Same(Str(rc, "receiptnum"), receiptnum))) return Result("401");
            var products = data["products"] as JObject;
            if (!Same(Str(data, "type"), "ST") || products == null || !products.HasValues) return Result("101");
            var lineTotals = new Dictionary<JObject, int>();
            var changes = new List<Action>();
            var transfers = new HashSet<JObject>();
            var received = new JArray();
            foreach (JProperty entry in products.Properties())
            {
                var item = entry.Value as JObject;
                if (item == null) return Result("101");
                JObject transfer = Items(db, "storetransfers").FirstOrDefault(t => Str(t, "stid") == Str(item, "storetransferlogid").Trim());
                JObject line = transfer == null ? null : Items(transfer, "lines")
                    .FirstOrDefault(l => Str(l, "sequence_no") == Str(item, "sequence_no").Trim());
                if (line == null || !Same(Str(transfer, "status"), "FINALIZED") || !Same(Str(transfer, "tolocation"), location))
                    return Result("108");
                JObject product = Product(Str(line, "productid"));
                if (product == null || Str(item, "productid").Trim() != Str(product, "productid")) return Result("101");
                int qty;
                if (!WholeNumber(Str(item, "scanqty"), out qty)) return Result("101");
                int lineTotal = (lineTotals.ContainsKey(line) ? lineTotals[line] : 0) + qty;
                if (lineTotal > Qty(line, "pickedqty") - Qty(line, "receivedqty")) return Result("101");
                lineTotals[line] = lineTotal;
                string plid = Str(item, "plid").Trim();
                if (!Items(db, "totes").Any(t => plid != "" && Str(t, "toteid") == plid && Same(Str(t, "location"), location)))
                    return Result("116");
                transfers.Add(transfer);
                if (qty <= 0) continue;
                string place = Str(transfer, "tolocation");
                received.Add(new JObject(
                    new JProperty("stid", Str(transfer, "stid")),
                    new JProperty("stnumber", Str(transfer, "stnumber")),
                    new JProperty("sequence_no", Str(line, "sequence_no")),
                    new JProperty("productid", Str(product, "productid")),
                    new JProperty("barcode", Str(item, "barcode").Trim()),
                    new JProperty("qty", qty),
                    new JProperty("toteid", plid)));
                changes.Add(() =>
                {
                    line["receivedqty"] = Qty(line, "receivedqty") + qty;
                    if (!(product["stock"] is JObject)) product["stock"] = new JObject();
                    product["stock"][place] = Qty((JObject)product["stock"], place) + qty;
                });
            }
            foreach (Action change in changes) change();
            foreach (JObject transfer in transfers)
                if (Items(transfer, "lines").All(l => Qty(l, "pickedqty") - Qty(l, "receivedqty") <= 0))
                    transfer["status"] = "RECEIVED";
            if (!(db["receipts"] is JArray)) db["receipts"] = new JArray();
            ((JArray)db["receipts"]).Add(new JObject(
                new JProperty("receiptnum", receiptnum),
                new JProperty("type", "ST"),
                new JProperty("username", Str(data, "username").Trim()),
                new JProperty("time", DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss")),
                new JProperty("lines", received)));
            SaveData();
            JObject r = Result("100");
            r["saved"] = received.Count.ToString();
            return r;
        }

        // The product's own barcode (qty 1) and those attached to it, as [{barcode, qty}].
        static JArray Barcodes(JObject product)
        {
            var list = new JArray();
            if (Str(product, "barcode").Trim() != "")
                list.Add(new JObject(new JProperty("barcode", Str(product, "barcode")), new JProperty("qty", "1")));
            foreach (JObject extra in Items(product, "extrabarcodes"))
                list.Add(new JObject(new JProperty("barcode", Str(extra, "barcode")), new JProperty("qty", Qty(extra, "qty").ToString())));
            return list;
        }

        static bool HasBarcode(JObject product, string barcode)
        {
            return barcode.Trim() != "" && Barcodes(product).OfType<JObject>().Any(b => Same(Str(b, "barcode"), barcode));
        }

        // Letters and digits only, lower case: "WID-100" -> "wid100".
        static string Stripped(string text)
        {
            return new string(text.Where(char.IsLetterOrDigit).ToArray()).ToLowerInvariant();
        }

        // ---- helpers ------------------------------------------------------------------------

        static JObject Result(string status)
        {
            return new JObject(new JProperty("status", status));
        }

        // data_found is "true" when the result carries anything besides its status and message.
        static string Reply(string fn, JObject data)
        {
            bool found = data.Properties().Any(p => p.Name != "status" && p.Name != "message");
            var response = new JObject(
                new JProperty("status", "100"),
                new JProperty("data_found", found ? "true" : "false"),
                new JProperty("data", data));
            var reply = new JObject(new JProperty(fn, new JObject(new JProperty("response", response))));
            return JsonConvert.SerializeObject(reply, new JsonSerializerSettings
            {
                Formatting = Newtonsoft.Json.Formatting.None,
                StringEscapeHandling = StringEscapeHandling.EscapeNonAscii,
            });
        }

        static string ErrorReply(string fn, string message)
        {
            JObject data = Result("101");
            data["message"] = message;
            return Reply(fn, data);
        }

        // Parses JSON keeping date-like strings as plain strings.
        static JToken ParseJson(string text)
        {
            using (var reader = new JsonTextReader(new StringReader(text)) { DateParseHandling = DateParseHandling.None })
            {
                JToken token = JToken.ReadFrom(reader);
                if (reader.Read()) throw new JsonReaderException("extra text after the JSON value");
                return token;
            }
        }

        static void SaveData()
        {
            File.WriteAllText(dataPath, db.ToString(Newtonsoft.Json.Formatting.Indented) + "\n", new UTF8Encoding(false));
        }

        static IEnumerable<JObject> Items(JObject parent, string name)
        {
            var array = parent[name] as JArray;
            return array == null ? Enumerable.Empty<JObject>() : array.OfType<JObject>();
        }

        // A field as a string: "" when missing or null, scalars in their JSON text form.
        static string Str(JObject obj, string name)
        {
            JToken t = obj == null ? null : obj[name];
            if (t == null || t.Type == JTokenType.Null) return "";
            if (t is JValue) return Convert.ToString(((JValue)t).Value, System.Globalization.CultureInfo.InvariantCulture);
            return t.ToString(Newtonsoft.Json.Formatting.None);
        }

        static JObject Product(string productid)
        {
            return Items(db, "products").FirstOrDefault(p => Str(p, "productid") == productid.Trim());
        }

        // A stored quantity as a number; 0 when missing or not a whole number.
        static int Qty(JObject obj, string name)
        {
            int n;
            return int.TryParse(Str(obj, name).Trim(), System.Globalization.NumberStyles.AllowLeadingSign,
                System.Globalization.CultureInfo.InvariantCulture, out n) ? n : 0;
        }

        // True for digits only ("0", "12"), after trimming.
        static bool WholeNumber(string text, out int n)
        {
            return int.TryParse(text.Trim(), System.Globalization.NumberStyles.None,
                System.Globalization.CultureInfo.InvariantCulture, out n);
        }

        static bool Same(string a, string b)
        {
            return string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        // True when version is older than latest; a missing or empty version is the oldest.
        static bool IsOlder(string version, string latest)
        {
            if (version.Trim() == "") return true;
            int[] v = VersionParts(version), l = VersionParts(latest);
            for (int i = 0; i < Math.Max(v.Length, l.Length); i++)
            {
                int a = i < v.Length ? v[i] : 0, b = i < l.Length ? l[i] : 0;
                if (a != b) return a < b;
            }
            return false;
        }

        // "2.4.6" -> {2,4,6}; each part counts its leading digits ("7b" -> 7, "x" -> 0).
        static int[] VersionParts(string version)
        {
            return version.Trim().Split('.').Select(part =>
            {
                string digits = new string(part.Trim().TakeWhile(char.IsDigit).ToArray());
                int n;
                return int.TryParse(digits, out n) ? n : 0;
            }).ToArray();
        }
    }
}
