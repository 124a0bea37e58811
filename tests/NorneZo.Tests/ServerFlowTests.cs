/*
 * Runs the main menu load, the WMS node screen and the delivery sign-off against the server
 * fixture, then checks device storage, CommonFunctions statics and the server's data file. Tests
 * sign in themselves, with differing users and locations, because the constructor only keeps the
 * fixture. Statics such as CommonFunctions.dtZones and objfrmDeliver are shared across screens, so
 * they are reset before a screen fills them. One test starts a second fixture with a newer latest
 * version, then signs back in, because the nested fixture points ServerIpAddress at itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using NorneZo.App_Code;
using NorneZo.App_Code.DataObject;
using NorneZo.App_Code.Global;
using Xunit;

namespace NorneZo.Tests
{
    /// <summary>
    /// The screens that talk to the server: the main menu's load, the WMS node lookup and the
    /// driver's delivery sign-off, online and offline.
    /// </summary>
    [Collection("server")]
    public class ServerFlowTests
    {
        /// <summary>
        /// Static is included so the same flags also find frmMain.CreateDataTable and
        /// CommonFunctions.waitCursor, both used with a null target.
        /// </summary>
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic;
        private readonly ServerFixture server;

        public ServerFlowTests(ServerFixture server)
        {
            this.server = server;
        }

        private static List<string> Column(DataTable table, string column)
        {
            // Convert.ToString turns numbers into text and DBNull into an empty string, so ids are
            // compared as strings such as "10".
            return table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToList();
        }

        [Fact]
        public void MainMenuLoadStoresTheLocationsAndListsTheLocationsZones()
        {
            server.SignIn("ann", "ann123", "Main Warehouse");
            LocalStorage device = new LocalStorage();   // a location the server no longer has
            // The delete comes first so that row 99 exists exactly once whatever earlier runs
            // left; the assertions expect the load to leave only the server's three locations.
            device.Delete("Locations", "LocationId = @p0", "99");
            device.Insert("Locations", new Dictionary<string, string> { { "LocationId", "99" }, { "LocationName", "Old Depot" } });
            // Cleared so the zone assertions see only what this load fetched.
            CommonFunctions.dtZones = null;

            frmMain menu = new frmMain();
            List<string> shown = Ui.Run(menu.Show);
            menu.Close();

            Assert.Empty(shown);
            DataTable locations = DB_Code.LocationManager.GetData();
            Assert.Equal(new[] { "Main Warehouse", "North Store", "Overflow Yard" }, Column(locations, "LocationName"));
            Assert.Equal(new[] { "10", "20", "30" }, Column(locations, "LocationId"));
            Assert.Equal(new[] { "1", "2", "3" }, Column(CommonFunctions.dtZones, "zoneid"));
            Assert.Equal(new[] { "Zone A", "Zone B", "Cold Store" }, Column(CommonFunctions.dtZones, "zonename"));
            Assert.Equal(new[] { "ZA-001", "ZB-001", "ZC-001" }, Column(CommonFunctions.dtZones, "zonebarcode"));
            Assert.All(CommonFunctions.dtZones.Rows.Cast<DataRow>(), r => Assert.False((bool)r["isselect"]));
        }

        [Fact]
        public void AServerThatWantsANewerVersionIsToldAndTheSignOffIsKeptOnTheDevice()
        {
            server.SignIn("bob", "bob123", "Main Warehouse");
            Deliveries.LoadAssignedDeliveries();   // SO-1004, kept on the device
            // Clears earlier logs for this user so that Single below finds the one written here.
            new LocalStorage().Delete("DeliveryLog", "username = @p0", "bob");
            List<string> shown, signOff;
            // Its data replaces latestversion with 9.0, and its constructor sets ServerIpAddress
            // to its own address.
            using (ServerFixture newer = new ServerFixture("9.0"))
            {
                newer.SignIn("bob", "bob123", "Main Warehouse");
                frmMain menu = new frmMain();
                shown = Ui.Run(menu.Show);
                menu.Close();
                // After the 405 message the static waitCursor is expected to hold null.
                Assert.Null(typeof(CommonFunctions).GetField("waitCursor", Private).GetValue(null));
                signOff = SignOffDeliveries("Nakamura", loaded => Assert.Equal(new[] { "SO-1004" }, loaded));
            }
            // Settings still name the disposed fixture's address, so the shared server is chosen
            // again.
            server.SignIn("bob", "bob123", "Main Warehouse");

            Assert.Equal(new[] { Statuscodes.GetString("405") }, shown);
            Assert.Equal("Data saved to device storage.", signOff.First());
            DataRow log = DeliverylogManager.GetDeliveryLogsData("bob").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "SO-1004", "Nakamura" }, new[] { log["SalesOrderNo"], log["LastName"] });
        }

        /// <summary>
        /// Opens WMS/frmTest over the zones of Main Warehouse (fetched as the main menu does) and
        /// selects the named zone; returns the messages shown.
        /// </summary>
        private List<string> SelectWmsZone(WMS.frmTest form, string zoneName)
        {
            server.SignIn("ann", "ann123", "Main Warehouse");
            // CreateDataTable is static and invoked with a null target, and GetAvalilableZones
            // then fills CommonFunctions.dtZones.
            typeof(frmMain).GetMethod("CreateDataTable", Private).Invoke(null, null);
            CommonFunctions.GetAvalilableZones("Main Warehouse");
            // IndexOf gives -1 for a name that is not listed. For example, Zone A is index 0, so
            // the combo moves to 1 and then back to 0.
            int index = Column(CommonFunctions.dtZones, "zonename").IndexOf(zoneName);
            ComboBox zones = Ui.Field<ComboBox>(form, "cmbZone");
            return Ui.Run(delegate
            {
                form.Show();
                Application.DoEvents();
                zones.SelectedIndex = index == 0 ? 1 : 0;   // away first, so the wanted one is a change
                zones.SelectedIndex = index;
            });
        }

        [Fact]
        public void WmsZoneSelectionListsItsChildNodes()
        {
            WMS.frmTest form = new WMS.frmTest();
            List<string> shown = SelectWmsZone(form, "Zone A");   // Aisle A1 and Aisle A2
            ComboBox level1 = Ui.Field<ComboBox>(form, "cmbLevel1");
            Label count = Ui.Field<Label>(form, "lblLevel1");
            DataTable nodes = Ui.Field<DataTable>(form, "dtNodes");
            form.Close();

            Assert.Empty(shown);
            Assert.Same(nodes, level1.DataSource);
            // The three items are a "--Select--" row with wmsid -1 plus the two child nodes; the
            // label counts only those 2.
            Assert.Equal(3, level1.Items.Count);
            Assert.Equal(new[] { "-1", "0", "1" }, Column(nodes, "wmsid"));
            Assert.StartsWith("--Select--", Convert.ToString(nodes.Rows[0]["wmsname"]));
            Assert.Equal("2", count.Text);
        }

        [Fact]
        public void WmsZoneWithoutChildNodesSaysNotFound()
        {
            WMS.frmTest form = new WMS.frmTest();
            List<string> shown = SelectWmsZone(form, "Cold Store");
            form.Close();

            // Last is used because only the final message is asserted.
            Assert.Equal("WMS Location not found!.", shown.Last());
        }

        /// <summary>
        /// All Jobs, Deliver, then on the sign-off screen a printed name, two strokes and Save;
        /// returns the messages shown.
        /// </summary>
        private static List<string> SignOffDeliveries(string lastName, Action<List<string>> checkLoaded)
        {
            // Reset so the check below sees the instance that this Deliver click registers.
            CommonFunctions.objfrmDeliver = null;
            frmZone jobs = new frmZone();
            List<string> shown = Ui.Run(delegate
            {
                jobs.Show();
                Ui.Field<Button>(jobs, "btnDeliver").PerformClick();
                Application.DoEvents();
            });
            Driver.frmDeliver deliver = CommonFunctions.objfrmDeliver;
            Assert.NotNull(deliver);
            // checkLoaded receives the sales order numbers that the Deliver click loaded into
            // dtDeliveries.
            checkLoaded(Column(CommonFunctions.dtDeliveries, "salesorderno"));

            shown.AddRange(Ui.Run(delegate
            {
                Ui.Field<TextBox>(deliver, "txtLastName").Text = lastName;
                SignatureControl pad = Ui.Field<SignatureControl>(deliver, "_signature");
                // Ui.Stroke sends a mouse-down at (15,20), moves to (20,20), (25,20) and (30,20),
                // and a mouse-up at (30,20), since the index is capped at xy.Length - 2. The
                // single-point stroke that follows is a down and an up at (60,10).
                Ui.Stroke(pad, 15, 20, 20, 20, 25, 20, 30, 20);
                Ui.Stroke(pad, 60, 10);
                Ui.Field<Button>(deliver, "btnSave").PerformClick();
            }));
            jobs.Close();
            Assert.Null(CommonFunctions.objfrmDeliver);   // Save closes the sign-off screen
            return shown;
        }

        [Fact]
        public void OnlineSignOffSendsTheLogToTheServer()
        {
            server.SignIn("ann", "ann123", "Main Warehouse");

            List<string> shown = SignOffDeliveries("Okafor",
                loaded => Assert.Equal(new[] { "SO-1001", "SO-1002", "SO-1003" }, loaded.OrderBy(s => s)));

            Assert.Equal(new[] { "Delivery complete." }, shown);
            Assert.Equal(0, CommonFunctions.dtDeliveries.Rows.Count);
            JObject data = server.Data();
            // Every delivery of this user on the server must now carry a log; if the user had
            // none, the loop checks nothing.
            foreach (JObject delivery in data["deliveries"].Where(d => (string)d["username"] == "ann"))
            {
                JObject log = delivery["log"] as JObject;
                Assert.NotNull(log);
                Assert.Equal("Okafor", (string)log["printedname"]);
                Assert.Equal("Delivered", (string)log["deliverystatus"]);
                Assert.Equal("R-12", (string)log["driverrun"]);
                Assert.Contains("##", (string)log["signature"]);
            }
            // Reloading from the server is expected to find no deliveries left to do.
            Deliveries.LoadAssignedDeliveries();
            Assert.Equal(0, CommonFunctions.dtDeliveries.Rows.Count);
        }

        [Fact]
        public void OfflineSignOffKeepsTheLogOnTheDeviceAtTheNextStop()
        {
            server.SignIn("bob", "bob123", "Main Warehouse");
            Deliveries.LoadAssignedDeliveries();   // SO-1004 on run R-14, kept on the device
            LocalStorage device = new LocalStorage();
            // Clears the run's logs and then appends one at stop 2, so the new sign-off is
            // expected to be stop "3".
            device.Delete("DeliveryLog", "driverrun = @p0", "R-14");
            DeliverylogManager.AppendDeliveryLog("bob", new List<DeliveryLogData> { new DeliveryLogData
            {
                deliverylogid = "4999", salesorderno = "SO-0999", deliverystatus = "Delivered", printedname = "Earlier",
                signature = "1##(1,1) #_#", timedelivered = "2024-01-01 09:00:00", returnreason = "", driverrun = "R-14", stoprun = "2"
            } });
            Settings.SetValue("Mode", "Offline");
            List<string> shown;
            try
            {
                shown = SignOffDeliveries("Nakamura", loaded => Assert.Equal(new[] { "SO-1004" }, loaded));
            }
            finally
            {
                // Restored in finally so a failed assertion does not leave the other tests
                // offline.
                Settings.SetValue("Mode", "Online");
            }

            Assert.Equal("Data saved to device storage.", shown.First());
            Assert.Equal(0, CommonFunctions.dtDeliveries.Rows.Count);
            Assert.Equal(0, DeliveryManager.GetDeliveries("bob").Rows.Count);
            DataRow log = DeliverylogManager.GetDeliveryLogsData("bob").Rows.Cast<DataRow>().Single(r => (string)r["SalesOrderNo"] == "SO-1004");
            Assert.Equal("Nakamura", log["LastName"]);
            Assert.Equal("Delivered", log["Status"]);
            Assert.Equal("R-14", log["driverrun"]);
            Assert.Equal("3", log["stoponrun"]);
            // The four-point stroke is stored as "4##" followed by its points, and the one-point
            // stroke as "1##(60,10)"; each stroke ends with "#_#".
            Assert.Equal("4##(15,20) (20,20) (25,20) (30,20) #_#1##(60,10) #_#", log["Signature"]);
            JObject data = server.Data();
            // The log stayed on the device, so the server's log for SO-1004 is still JSON null.
            Assert.Equal(JTokenType.Null, data["deliveries"].Single(d => (string)d["salesorderno"] == "SO-1004")["log"].Type);
        }
    }
}
