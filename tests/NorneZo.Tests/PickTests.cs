/*
 * Exercises picking by sales order and by pending store transfer against the server fixture's
 * data, which each test reads back through server.Data() after syncing. TickZones rebuilds
 * CommonFunctions.dtZones with three zones and marks the chosen ones selected; the forms and
 * PickList then load lines only for those zones. Form tests feed scans through each form's private
 * pick controller and click Sync. ScanRules and the local-picks test drive PickList directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using NorneZo.App_Code;
using NorneZo.App_Code.Global;
using NorneZo.Picker;
using Xunit;

namespace NorneZo.Tests
{
    /// <summary>
    /// Pick by sales order against the server stand-in: bob at Main Warehouse, whose open orders
    /// SO-2001..2003 have lines in zones 1 (Zone A), 2 and 3 (Cold Store).
    /// </summary>
    [Collection("server")]
    public class PickTests
    {
        private const string Widget = "0012345000011";
        private const string Milk = "0012345000059";
        private readonly ServerFixture server;

        public PickTests(ServerFixture server)
        {
            this.server = server;
            // xUnit builds a new instance for each test, so every test starts signed in at the
            // same location.
            server.SignIn("bob", "bob123", "Main Warehouse");
        }

        private static void TickZones(params string[] zoneIds)
        {
            CommonFunctions.dtZones = new DataTable();
            foreach (string column in new[] { "zoneid", "zonename", "zonebarcode" })
                CommonFunctions.dtZones.Columns.Add(column);
            // A zone is selected when its id is among the arguments.
            CommonFunctions.dtZones.Columns.Add("isselect", typeof(bool));
            foreach (string id in new[] { "1", "2", "3" })
                CommonFunctions.dtZones.Rows.Add(id, "Zone " + id, "", zoneIds.Contains(id));
        }

        private JObject Order(string soNumber)
        {
            // First throws when no order has that number, which fails the test.
            return (JObject)server.Data()["salesorders"].First(o => (string)o["sonumber"] == soNumber);
        }

        [Fact]
        public void ScannedPicksWithAShortLineAreSentWithTheShortage()
        {
            TickZones("1");
            frmPickBySOPickProducts form = new frmPickBySOPickProducts();
            List<string> shown = Ui.Run(delegate
            {
                form.Show();
                // The first scan is taken as the tote, which the asserts below find on the line.
                Ui.Field<PickController>(form, "pick").TakeScan("TOTE-7");
                Ui.Field<PickController>(form, "pick").TakeScan(Widget);
                Ui.Field<PickController>(form, "pick").TakeScan(Widget);
                Ui.Field<MenuItem>(form, "mnuSync").PerformClick();
            });
            Assert.Empty(shown);
            Assert.True(Ui.Field<Panel>(form, "pnlDiscripancyPopup").Visible);
            // Three short lines are expected in the discrepancy grid before anything is sent.
            Assert.Equal(3, ((DataView)Ui.Field<DataGrid>(form, "dgDiscrepancy").DataSource).Count);

            Ui.Run(Ui.Field<Button>(form, "btnNotifySave").PerformClick);
            form.Close();

            JObject line = (JObject)Order("SO-2001")["lines"][0];
            Assert.Equal(2, (int)line["pickedqty"]);
            Assert.Equal("TOTE-7", (string)line["puttotebarcode"]);
            // SO-2001's first line was picked 2 with a shortage of 1; SO-2002's unscanned first
            // line reports all 5 short.
            Assert.Contains(Order("SO-2001")["shortages"], s => (string)s["sequence_no"] == "1" && (int)s["qty"] == 1);
            Assert.Contains(Order("SO-2002")["shortages"], s => (string)s["sequence_no"] == "1" && (int)s["qty"] == 5);
            Assert.Equal("2", Ui.Field<Label>(form, "lblNoofSendValue").Text);
        }

        [Fact]
        public void FullyScannedLinesAreSentWithoutTheShortageAlert()
        {
            TickZones("3");
            frmPickBySOPickProducts form = new frmPickBySOPickProducts();
            List<string> shown = Ui.Run(delegate
            {
                form.Show();
                // Unchecked so product scans need no tote first; ScanRules shows that a product
                // scan is refused while a tote is required.
                Ui.Field<CheckBox>(form, "chkToteRequire").CheckState = CheckState.Unchecked;
                // The six scans split as asserted below: 4 on SO-2001's third line and 2 on
                // SO-2002's, with no shortage left on that sequence.
                for (int i = 0; i < 6; i++)
                    Ui.Field<PickController>(form, "pick").TakeScan(Milk);
                Ui.Field<MenuItem>(form, "mnuSync").PerformClick();
            });
            form.Close();

            Assert.Empty(shown);
            Assert.Equal(4, (int)Order("SO-2001")["lines"][2]["pickedqty"]);
            Assert.Equal(2, (int)Order("SO-2002")["lines"][2]["pickedqty"]);
            Assert.DoesNotContain(Order("SO-2002")["shortages"], s => (string)s["sequence_no"] == "3");
        }

        [Fact]
        public void ScanRules()
        {
            TickZones("2");
            PickList pickList = new PickList("SO");
            // A sales-order pick list for zone 2; the paint line supplies both barcodes used
            // below.
            Assert.Equal("100", pickList.Load(PickList.SelectedZoneIds()));
            DataRow paint = pickList.Lines.Select("PN = 'PAINT-WH5'")[0];
            string paintBarcode = (string)paint["barcode"];

            pickList.ToteRequired = true;
            // With a tote required, a product scan before any tote is refused, and a barcode that
            // is not a product is then kept as the tote, returning an empty result.
            Assert.Equal(Messages.GetString("frmSubmenuPickPartSyncTextboxValidationMsg"), pickList.Scan(paintBarcode));
            Assert.Equal("", pickList.Scan("TOTE-3"));
            Assert.Equal("TOTE-3", pickList.Tote);

            Assert.Equal(Messages.GetString("frmPIGScanProductNotFoundMsg"), pickList.Scan("NO-SUCH-BARCODE"));

            pickList.LocationScanRequired = true;
            // Once location scans are required, the product is refused until its pick location is
            // scanned; the accepted scan sets QS to 1 and stamps the tote on the row.
            Assert.Equal(Messages.GetString("frmPickerPickBySTScanLocationNotFoundMsg"), pickList.Scan(paintBarcode));
            Assert.Equal("", pickList.Scan((string)paint["picklocationbarcode"]));
            Assert.Equal("", pickList.Scan(paintBarcode));
            Assert.Equal(1, (int)paint["QS"]);
            Assert.Equal("TOTE-3", paint["tote"]);

            pickList.LocationScanRequired = false;
            // Scans until the first refusal, which comes once every paint line's QS reaches its
            // OQ; one more scan must give the over-quantity message.
            while (pickList.Scan(paintBarcode) == "")
            {
            }
            Assert.Equal(Messages.GetString("frmPickerPickBySTScanPartMoreBarcodeQtyMsg"), pickList.Scan(paintBarcode));
            Assert.All(pickList.Lines.Select("PN = 'PAINT-WH5'"), row => Assert.Equal(row["OQ"], row["QS"]));
        }

        [Fact]
        public void PicksKeptOnTheDeviceComeBackOnTheirLines()
        {
            TickZones("2");
            PickList saved = new PickList("SO");
            saved.Load(PickList.SelectedZoneIds());
            string hose = (string)saved.Lines.Select("PN = 'HOSE-25'")[0]["barcode"];
            saved.Scan(hose);
            // One hose pick is kept on the device; a fresh list for the same zones finds it,
            // restores QS 1 on that line, and then reports no local picks left.
            Assert.True(saved.SaveLocally());

            PickList restored = new PickList("SO");
            restored.Load(PickList.SelectedZoneIds());
            Assert.True(restored.HasLocalPicks());
            restored.RestoreLocalPicks();

            Assert.Equal(1, (int)restored.Lines.Select("PN = 'HOSE-25'")[0]["QS"]);
            Assert.False(restored.HasLocalPicks());
        }

        private JObject Transfer(string stNumber)
        {
            return (JObject)server.Data()["storetransfers"].First(o => (string)o["stnumber"] == stNumber);
        }

        [Fact]
        public void AShortTransferLineSwitchedToCancelIsFinalized()
        {
            // Signs in as a different account, whose pending transfer ST-5001 has the milk line in
            // zone 3.
            server.SignIn("eve", "eve123", "Main Warehouse");
            TickZones("3");
            frmPickByPendingSTProducts form = new frmPickByPendingSTProducts();
            List<string> shown = Ui.Run(delegate
            {
                form.Show();
                Ui.Field<CheckBox>(form, "chkToteRequire").CheckState = CheckState.Unchecked;
                Ui.Field<PickController>(form, "pick").TakeScan(Milk);
                Ui.Field<PickController>(form, "pick").TakeScan(Milk);
                Ui.Field<MenuItem>(form, "mnuSync").PerformClick();
                DataGrid discrepancy = Ui.Field<DataGrid>(form, "dgDiscrepancy");
                Assert.Single((DataView)discrepancy.DataSource);
                // Clicking column 1 of the only discrepancy line switches it to cancel; OK then
                // finalizes the transfer with 2 picked and 2 cancelled.
                discrepancy.CurrentCell = new DataGridCell(0, 1);
                Ui.Field<Button>(form, "btnDescripancyPopupOk").PerformClick();
            });
            form.Close();

            Assert.Empty(shown);
            JObject transfer = Transfer("ST-5001");
            Assert.Equal("FINALIZED", (string)transfer["status"]);
            Assert.Equal(2, (int)transfer["lines"][2]["pickedqty"]);
            Assert.Equal(2, (int)transfer["lines"][2]["cancelledqty"]);
        }

        [Fact]
        public void DiscrepancyChoicesAndARefusedCancel()
        {
            // Zones 1 and 2 with nothing scanned, so the discrepancy grid holds two lines.
            TickZones("1", "2");
            frmPickByPendingSTProducts form = new frmPickByPendingSTProducts();
            List<string> shown = Ui.Run(delegate
            {
                form.Show();
                Ui.Field<MenuItem>(form, "mnuSync").PerformClick();
                DataGrid grid = Ui.Field<DataGrid>(form, "dgDiscrepancy");
                DataView lines = (DataView)grid.DataSource;
                CheckBox cancelAll = Ui.Field<CheckBox>(form, "chkCancelAll");
                CheckBox allLeave = Ui.Field<CheckBox>(form, "chkAllLeave");
                // Each line's Cancel value, each cell repainted since the last change.
                List<Rectangle> repainted = new List<Rectangle>();
                grid.Invalidated += (sender, e) => repainted.Add(e.InvalidRect);
                // Before reading the Cancel values, checks that the column 4 cell on each row was
                // repainted since the previous call, then clears that record.
                Func<bool[]> cancels = () =>
                {
                    Assert.All(Enumerable.Range(0, lines.Count), row => Assert.Contains(repainted, r => r.IntersectsWith(grid.GetCellBounds(row, 4))));
                    repainted.Clear();
                    return lines.Cast<DataRowView>().Select(line => (bool)line["Cancel"]).ToArray();
                };

                // The two master checkboxes exclude each other: checking leave-all clears
                // cancel-all and every line, clicking column 1 flips just row 1, and checking
                // cancel-all clears leave-all.
                cancelAll.CheckState = CheckState.Checked;
                Assert.Equal(new[] { true, true }, cancels());
                allLeave.CheckState = CheckState.Checked;
                Assert.Equal(new[] { false, false }, cancels());
                Assert.False(cancelAll.Checked);
                grid.CurrentCell = new DataGridCell(1, 1);
                Assert.Equal(new[] { false, true }, cancels());
                cancelAll.CheckState = CheckState.Checked;
                Assert.False(allLeave.Checked);

                // The cancel is refused: the popup stays, the only shown entry is the status text
                // for code 403, and the transfer stays OPEN.
                Ui.Field<Button>(form, "btnDescripancyPopupOk").PerformClick();
                Assert.True(Ui.Field<Panel>(form, "pnlDiscripancyPopup").Visible);
            });
            form.Close();

            Assert.Equal(new[] { Statuscodes.GetString("403") }, shown);
            Assert.Equal("OPEN", (string)Transfer("ST-5002")["status"]);
        }
    }
}
