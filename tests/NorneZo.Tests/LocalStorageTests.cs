/*
 * Round-trips each kind of locally stored record: scanned batches for stock check, edit, load and
 * focused physical inventory; RGN, VEM and delivery logs; vendors; and payment methods. Batch
 * tests go through Store, which bundles a manager's save, pending, read and delete calls with the
 * table and key column that a refusing trigger targets. Scanned rows reach the managers through
 * CommonFunctions.dtBarCodes. Settings such as ServerIpAddress are changed only inside
 * TempSetting, which restores them. Random ids keep rows from earlier runs out of each assertion,
 * and most tests delete what they wrote.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NorneZo.App_Code;
using NorneZo.App_Code.DataObject;
using NorneZo.App_Code.Global;
using NorneZo.DB_Code;
using Xunit;
using static NorneZo.App_Code.DB_Code.RGNLogManager;

namespace NorneZo.Tests
{
    // A setting changed for one test and put back after: the settings file outlives the run.
    internal sealed class TempSetting : IDisposable
    {
        private readonly string key, old;
        /// <summary>
        /// Reads the current value before overwriting it, so that Dispose can put it back.
        /// </summary>
        public TempSetting(string key, string value) { this.key = key; old = Settings.GetString(key); Settings.SetValue(key, value); }
        public void Dispose() { Settings.SetValue(key, old); }
    }

    public class LocalStorageTests
    {
        /// <summary>
        /// Ten hex characters of a fresh GUID, enough to keep names unique across runs.
        /// </summary>
        private static string Id() { return Guid.NewGuid().ToString("N").Substring(0, 10); }

        private static void Scanned(string columns, params string[][] rows)
        {
            DataTable t = new DataTable();
            foreach (string c in columns.Split(',')) t.Columns.Add(c);
            foreach (string[] r in rows) t.Rows.Add(r);
            // Each Store save delegate sets this just before calling SaveDataLocally, which is
            // expected to take its rows from here.
            CommonFunctions.dtBarCodes = t;
        }

        // Each row as "a|b|c", leaving out the first `skip` columns (the row ids).
        private static string[] Rows(DataTable t, int skip = 1)
        {
            // Empty and DBNull values both print as nothing, so blank fields show as adjacent
            // bars, as with "||||" in the edit test.
            return t.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Skip(skip))).ToArray();
        }

        private static int[] Batches(DataTable pendings)
        {
            Assert.NotNull(pendings);
            // The first column of each pending row is taken as its batch number.
            return pendings.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray();
        }

        // A batch-keeping manager: save two scanned rows, pending list, a batch's rows, delete.
        // The first row's Key column holds "1".
        private sealed class Store
        {
            /// <summary>
            /// Table and Key name the table and the column that the refusing trigger watches.
            /// </summary>
            public Func<bool> Save; public Func<DataTable> Pending; public Func<int, DataTable> Read; public Func<int, bool> Delete; public string Table, Key;
            public Store(Func<bool> save, Func<DataTable> pending, Func<int, DataTable> read, Func<int, bool> delete, string table, string key) { Save = save; Pending = pending; Read = read; Delete = delete; Table = table; Key = key; }
        }

        /// <summary>
        /// Two products; the stock check test expects the Location setting to be appended to each
        /// stored row.
        /// </summary>
        private static readonly Store StockCheck = new Store(() =>
        {
            Scanned("ProductId,PN,LN,Barcode,QoH,SQ", new[] { "1", "P1", "L1", "B1", "5", "7" }, new[] { "2", "P2", "L2", "B2", "3", "4" });
            return StockcheckManager.SaveDataLocally("ann");
        }, StockcheckManager.GetLastPendings, StockcheckManager.GetData, StockcheckManager.DeleteData, "StockCheck", "ProductId");

        private static readonly Store Edit = new Store(() =>
        {
            Scanned("LocationId,Location,Qty,LocationBarcode,MoveLocationId,MoveLocation,MoveQty,MoveLocationBarcode", new[] { "1", "A", "2", "a", "9", "Z", "1", "z" }, new[] { "2", "B", "3", "b", "", "", "", "" });
            // Read back as P|N|B|L|5, so the fourth argument is stored second.
            return WMSEditInventoryManager.SaveDataLocally("P", "B", "L", "N", 5);
        }, WMSEditInventoryManager.GetLastPendings, WMSEditInventoryManager.GetReceiptById, WMSEditInventoryManager.DeleteData, "EditInventory", "locationid");

        private static readonly Store Load = new Store(() =>
        {
            Scanned("ProductId,Barcode,PN,LN,ScanQty", new[] { "1", "B1", "P1", "L1", "6" }, new[] { "2", "B2", "P2", "L2", "8" });
            // W comes back both first and last in each row.
            return WMSLoadInventoryManager.SaveDataLocally("W", "Aisle", "LOC");
        }, WMSLoadInventoryManager.GetLastPendings, WMSLoadInventoryManager.GetReceiptById, WMSLoadInventoryManager.DeleteData, "LoadInventory", "productid");

        private static readonly Store Focused = new Store(() =>
        {
            Scanned("ProductId,Barcode,UnitBarcode,LN,PN,PPLQty,LocationId,PL,Locationbarcode,QS,ReconcileId,Zone",
                new[] { "1", "", "U1", "L1", "P1", "4", "9", "A", "a", "3", "R", "Z" }, new[] { "2", "B2", "U2", "L2", "P2", "5", "8", "B", "b", "5", "S", "Y" });
            // The first row has no barcode, and PI-A reappears as piname on the pending list.
            return FocusedPhysicalInventoryManager.SaveDataLocally(new DataTable(), "PI-A");
        }, FocusedPhysicalInventoryManager.GetLastPendings, FocusedPhysicalInventoryManager.GetFocusedPhysicalInventoryBySort, FocusedPhysicalInventoryManager.DeleteData, "FocusedPhysicalInventory", "productid");

        /// <summary>
        /// The loop tests run their checks against every batch manager, in this order.
        /// </summary>
        private static readonly Store[] Stores = { StockCheck, Edit, Load, Focused };

        // Save; the batch is the one pending for a fresh server; read it back; delete it.
        private static DataTable SaveReadDelete(Store store, params string[] expected)
        {
            // A fresh server address means the only pending batch is the one saved here.
            using (new TempSetting("ServerIpAddress", "srv-" + Id()))
            {
                Assert.True(store.Save());
                DataTable pending = store.Pending();
                int batch = Assert.Single(Batches(pending));
                Assert.Equal(expected, Rows(store.Read(batch)));
                Assert.True(store.Delete(batch));
                // A deleted batch reads back as an empty table rather than null.
                Assert.Equal(0, store.Read(batch).Rows.Count);
                // The pending list must then be non-null yet empty.
                Assert.Empty(Batches(store.Pending()));
                return pending;
            }
        }

        [Fact]
        public void StockCheckBatchIsSavedListedReadAndDeleted()
        {
            // Location is read at save time and stored on every row.
            using (new TempSetting("Location", "Dock 4"))
                SaveReadDelete(StockCheck, "1|P1|L1|B1|5|7|Dock 4", "2|P2|L2|B2|3|4|Dock 4");
        }

        [Fact]
        public void EditInventoryBatchIsSavedListedReadAndDeleted()
        {
            SaveReadDelete(Edit, "P|N|B|L|5|1|A|a|2|9|Z|1|z", "P|N|B|L|5|2|B|b|3||||");
        }

        [Fact]
        public void LoadInventoryBatchIsSavedListedReadAndDeleted()
        {
            // The 6th field, linecode, comes from LN.
            SaveReadDelete(Load, "W|Aisle|1|B1|P1|L1|6|LOC|W", "W|Aisle|2|B2|P2|L2|8|LOC|W");
        }

        [Fact]
        public void FocusedPhysicalInventoryBatchIsSavedListedReadAndDeleted()
        {
            // A row without a barcode is stored with its unit barcode.
            DataTable pending = SaveReadDelete(Focused, "1|U1|L1|P1|4|9|A|a|3|R|Z", "2|B2|L2|P2|5|8|B|b|5|S|Y");
            Assert.Equal("PI-A", pending.Rows[0]["piname"]);
        }

        /// <summary>
        /// Builds one RGN with products p1..pN, where product i has return quantity i, so two
        /// products read back with quantities 1 and 2.
        /// </summary>
        private static List<RGNLogData> Rgn(string rgnNo, string account, int products)
        {
            Dictionary<string, object> list = new Dictionary<string, object>();
            for (int i = 1; i <= products; i++)
                list.Add("p" + i, new RGNLogproduct { purchaseso = "S" + i, linecode = "L", productnumber = "P" + i, returnqty = "" + i, returntype = "T", description = "D" + i });
            return new List<RGNLogData> { new RGNLogData { rgnno = rgnNo, accountname = account, accountnumber = "#" + account, productlist = list } };
        }

        [Fact]
        public void RgnLogWithProductsIsStoredReadAndDeleted()
        {
            // A unique user and RGN number keep rows from other runs out of the exact-match
            // asserts.
            string user = "u" + Id(), rgn = "R" + user;
            Assert.True(AppendRGNLog(Rgn(rgn, "Acme", 2), user));
            Assert.Equal(new[] { rgn + "|Acme|#Acme" }, Rows(GetRGNLogsData(user)));
            Assert.Equal(new[] { rgn + "|S1|L|P1|1|T|D1", rgn + "|S2|L|P2|2|T|D2" }, Rows(GetRGNLogsProductData(user, rgn)));
            // Log rows are removed by user and product rows by RGN number, in two separate calls.
            Assert.True(DeleteData(user) && DeleteProductData(rgn));
            Assert.Equal(0, GetRGNLogsData(user).Rows.Count + GetRGNLogsProductData(user, rgn).Rows.Count);
        }

        [Fact]
        public void AppendingAnRgnAgainReplacesOnlyThatRgn()
        {
            // Apostrophes in the user, RGN and account names check that the statements handle
            // quotes inside values.
            string user = "O'Brien" + Id(), r1 = "R'1" + user, r2 = "R2" + user;
            AppendRGNLog(Rgn(r1, "O'Hara", 2), user);
            AppendRGNLog(Rgn(r2, "Beta", 1), user);
            // Appending r1 again with one product replaces r1's header and products and leaves r2
            // as it was.
            Assert.True(AppendRGNLog(Rgn(r1, "O'Neil", 1), user));
            // Sorted because the order of returned rows is not asserted.
            Assert.Equal(new[] { r1 + "|O'Neil|#O'Neil", r2 + "|Beta|#Beta" }, Rows(GetRGNLogsData(user)).OrderBy(s => s));
            Assert.Single(Rows(GetRGNLogsProductData(user, r1)));
            DeleteData(user); DeleteProductData(r1); DeleteProductData(r2);
        }

        [Fact]
        public void VendorsAndPaymentMethodsAreUpsertedAndListed()
        {
            string vendor = "V'" + Id(), type = "T" + Id();
            try
            {
                // The id is padded with spaces; the existence check on the bare id expects it to
                // be stored trimmed.
                Assert.True(SaveVendorDataLocally(new Dictionary<string, object> { { "vendorid", " " + vendor + " " }, { "vendorname", "Acme " } }));
                Assert.True(HasVendorExists(vendor));
                // Saving the same id again is expected to update the name, leaving one row.
                SaveVendorDataLocally(new Dictionary<string, object> { { "vendorid", vendor }, { "vendorname", "O'Neil" } });
                // There is no id column to skip here, and other vendors may exist, so only rows
                // with this prefix count.
                Assert.Equal(new[] { vendor + "|O'Neil" }, Rows(GetVendorListFromDB(), 0).Where(v => v.StartsWith(vendor)));
                // " Cash " trims to a duplicate of "Cash", so the list keeps two methods, in the
                // order first saved.
                foreach (string method in new[] { " Cash ", "Cash", "Card" })
                    SavePaymentMethodDataLocally(new Dictionary<string, object> { { "paymentmethod", method } }, type);
                Assert.Equal(new[] { "Cash", "Card" }, Rows(GetPaymentMethodListFromDB(type), 0));
            }
            finally
            {
                // Cleanup runs even when an assert fails, binding the value as @p0.
                new LocalStorage().Delete("Vendors", "vendorid = @p0", vendor);
                new LocalStorage().Delete("PaymentType", "Type = @p0", type);
            }
        }

        private static List<VEMLogData> Vem(string driver)
        {
            return new List<VEMLogData> { new VEMLogData { vendorname = "v", vehiclenumber = "n", paymentmethod = "p", mileage = "m", exptype = "e", driver = driver, date = "d", cost = "c" } };
        }

        [Fact]
        public void VemLogIsStoredReadAndDeleted()
        {
            string driver = "O'Brien" + Id();
            Assert.True(AppendVEMLog(Vem(driver)));
            Assert.Equal(new[] { "v|n|p|m|e|" + driver + "|d|c" }, Rows(GetVEMLogsData(driver)));
            Assert.True(DeleteVEMData(driver));
            Assert.Equal(0, GetVEMLogsData(driver).Rows.Count);
        }

        private static List<DeliveryLogData> Delivery(string name, params string[] orders)
        {
            return orders.Select(o => new DeliveryLogData { deliverylogid = "D" + o, salesorderno = o, deliverystatus = "S", printedname = name, signature = "G", timedelivered = "T", returnreason = "X", driverrun = "R", stoprun = "2" }).ToList();
        }

        [Fact]
        public void DeliveryLogIsReplacedPerOrderReadAndDeleted()
        {
            string user = "O'Brien" + Id();
            // The second append for SO'1 replaces that order's row with the new printed name; SO2
            // keeps the one from the first append.
            Assert.True(DeliverylogManager.AppendDeliveryLog(user, Delivery("Smith", "SO'1", "SO2")));
            Assert.True(DeliverylogManager.AppendDeliveryLog(user, Delivery("O'Hara", "SO'1")));
            DataTable logs = DeliverylogManager.GetDeliveryLogsData(user);
            Assert.NotNull(logs);
            Assert.Equal(new[] { "DSO'1|SO'1|O'Hara|G|S|X|R|2|T", "DSO2|SO2|Smith|G|S|X|R|2|T" }, Rows(logs).OrderBy(s => s));
            // Deleting by user and order removes only that order.
            Assert.True(DeliverylogManager.DeleteData(user, "SO'1"));
            Assert.Equal(new[] { "DSO2|SO2|Smith|G|S|X|R|2|T" }, Rows(DeliverylogManager.GetDeliveryLogsData(user)));
            DeliverylogManager.DeleteData(user, "SO2");
        }

        // The database refuses the rows whose column holds "1" while save runs: with an error, or
        // with IGNORE by storing nothing.
        private static bool SaveRefusing(string table, string column, Func<bool> save, string raise = "ABORT, 'refused'")
        {
            LocalStorage db = new LocalStorage();
            // The trigger fires only for new rows whose column is '1'. RAISE(ABORT, ...) fails
            // that insert with an error, while RAISE(IGNORE) skips it silently.
            db.ExecuteScalar(string.Format("CREATE TRIGGER RefuseOne BEFORE INSERT ON {0} WHEN NEW.{1} = '1' BEGIN SELECT RAISE({2}); END", table, column, raise));
            // The trigger is dropped in finally, so a failing save cannot leave it behind for
            // later tests.
            try { return save(); }
            finally { db.ExecuteScalar("DROP TRIGGER RefuseOne"); }
        }

        [Fact]
        public void ASaveWhoseFirstRowIsRefusedIsNotReportedSavedThoughTheNextRowIsStored()
        {
            foreach (Store store in Stores)
            {
                // Emptied first, so the count below covers only this save.
                new LocalStorage().Delete(store.Table);
                Assert.False(SaveRefusing(store.Table, store.Key, store.Save), store.Table);
                // Row 2 is stored even though row 1 was refused, and the save still reports false.
                Assert.Equal("1", new LocalStorage().ExecuteScalar("SELECT COUNT(*) FROM " + store.Table));
                new LocalStorage().Delete(store.Table);
            }
            string user = "u" + Id();
            // The same check for the log appends: the refused item comes first and the next one is
            // still stored.
            Assert.False(SaveRefusing("DeliveryLog", "SalesOrderNo", () => DeliverylogManager.AppendDeliveryLog(user, Delivery("Smith", "1", "2"))));
            Assert.Single(Rows(DeliverylogManager.GetDeliveryLogsData(user)));
            Assert.False(SaveRefusing("VEMLog", "driver", () => AppendVEMLog(Vem("1").Concat(Vem(user)).ToList())));
            Assert.Single(Rows(GetVEMLogsData(user)));
            Assert.False(SaveRefusing("RGNLog", "RGNNo", () => AppendRGNLog(Rgn("1", "A", 1).Concat(Rgn("R" + user, "B", 1)).ToList(), user)));
            Assert.Single(Rows(GetRGNLogsData(user)));
            // Removes the one stored row of each log.
            DeliverylogManager.DeleteData(user, "2"); DeleteVEMData(user); DeleteData(user); DeleteProductData("R" + user);
            Receiver.ReceiveList receipt = new Receiver.ReceiveList { ReceiptNo = "R" + user };
            foreach (string stid in new[] { "1", "2" })
                receipt.Lines.Rows.Add("PN", "ST", 1, 1, stid, "1", "p", "LN");
            // No error reaches the save here, yet it must still notice the skipped line and return
            // false.
            Assert.False(SaveRefusing("ReceiptLocal", "stid", receipt.SaveLocally, "IGNORE"));
            Assert.Equal(2, receipt.Lines.Rows.Count); // kept on the screen
            Receiver.ReceiveList.DeleteLocal(receipt.ReceiptNo);
        }

        [Fact]
        public void EachSaveOpensTheBatchAfterTheHighestAndAnEmptyTableStartsAtOne()
        {
            foreach (Store store in Stores)
            {
                new LocalStorage().Delete(store.Table);
                // Starting from an empty table, two saves make batches 1 and 2 of two rows each;
                // batch 3 is empty.
                store.Save();
                store.Save();
                Assert.Equal(new[] { 2, 2, 0 }, new[] { 1, 2, 3 }.Select(b => store.Read(b).Rows.Count));
                store.Delete(1); // one past the highest, not past the count of batches
                store.Save();
                // After batch 1 is deleted the highest is 2, so the third save goes to batch 3;
                // counting batches would have given 2.
                Assert.Equal(new[] { 0, 2, 2 }, new[] { 1, 2, 3 }.Select(b => store.Read(b).Rows.Count));
                new LocalStorage().Delete(store.Table);
            }
        }

        [Fact]
        public void PendingListsShowOnlyTheCurrentServersNewestThreeBatches()
        {
            string mine = "it's-" + Id(), other = "srv-" + Id(); // a quote in the address must not break the query
            foreach (Store store in Stores)
            {
                // Four saves under one address and one under another; the other address sees only
                // its own batch, last.
                int last;
                using (new TempSetting("ServerIpAddress", mine))
                    for (int i = 0; i < 4; i++) store.Save();
                using (new TempSetting("ServerIpAddress", other))
                {
                    store.Save();
                    last = Assert.Single(Batches(store.Pending()));
                }
                using (new TempSetting("ServerIpAddress", mine))
                    Assert.Equal(new[] { last - 1, last - 2, last - 3 }, Batches(store.Pending()));
                // Batches are numbered across addresses, so last-4..last covers all five saves.
                for (int b = last - 4; b <= last; b++) store.Delete(b);
            }
        }
    }
}
