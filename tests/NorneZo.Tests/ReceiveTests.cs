/*
 * Drives the receive-by-product and receive-by-PO screens through their private handlers and
 * fields by reflection, then checks both the screen state and the server's data file. Each test
 * works inside Ui.Run, which closes every message box and collects its text, so the expected
 * messages are asserted as an exact ordered list. The form is closed after Ui.Run, and its fields
 * are still read afterwards. All tests share one server process and data file through the "server"
 * collection, so what one test sends stays for the tests that run after it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using NorneZo.App_Code;
using NorneZo.App_Code.Global;
using NorneZo.Receiver;
using Xunit;

namespace NorneZo.Tests
{
    /// <summary>
    /// Receiving against the server stand-in: cara at North Store, where the finalized transfers
    /// ST-5003 (widget, paint) and ST-5004 (milk, bolts) arrive, and the purchase orders PO-7001..3.
    /// </summary>
    [Collection("server")]
    public class ReceiveTests
    {
        /// <summary>
        /// Instance and non-public only, so Call and Ui.Field find private instance handlers and
        /// fields but not static ones; a name that is not found gives null, and the Invoke or
        /// GetValue on it throws.
        /// </summary>
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// The assertions below expect a scan of this barcode to land on product 9001 of ST-5003.
        /// </summary>
        private const string Widget = "0012345000011";
        /// <summary>
        /// The assertions below expect a scan of this barcode to land on product 9005 of the
        /// transfer that the receipt row names.
        /// </summary>
        private const string Milk = "0012345000059";
        private readonly ServerFixture server;

        public ReceiveTests(ServerFixture server)
        {
            this.server = server;
            // xUnit builds a new instance for each test, and ServerFlowTests signs in as other
            // users, so each test here re-signs in.
            server.SignIn("cara", "cara123", "North Store");
        }

        /// <summary>
        /// Calls a handler, then lets the screen repaint as it would between two user actions.
        /// </summary>
        private static void Call(Form form, string handler, params object[] args)
        {
            // The args must match the handler's parameters; for example, the KeyDown handler is
            // given a null sender and then the KeyEventArgs.
            form.GetType().GetMethod(handler, Private).Invoke(form, args);
            Application.DoEvents();
        }

        private static ReceiveList Receipt(Form form)
        {
            return Ui.Field<ReceiveList>(form, "receipt");
        }

        private JToken TransferLine(string stNumber, string productId)
        {
            // Parses the data file again on each call; First throws when no transfer or line
            // matches, so a missing line fails the test rather than yielding null.
            return server.Data()["storetransfers"].First(t => (string)t["stnumber"] == stNumber)["lines"].First(l => (string)l["productid"] == productId);
        }

        /// <summary>
        /// Opens the screen and chooses the tote to receive to.
        /// </summary>
        private static frmReceiveByProduct_ST Open()
        {
            frmReceiveByProduct_ST form = new frmReceiveByProduct_ST();
            form.Show();
            Ui.Field<MenuItem>(form, "mnuReceiveTo").PerformClick();
            // The tote barcode goes through the same TakeScan handler as products; the menu click
            // before it makes the scan choose the tote.
            Call(form, "TakeScan", "TOTE-N1");
            Ui.Field<Button>(form, "btnToteOK").PerformClick();
            return form;
        }

        [Fact]
        public void ScannedProductsAreReceivedIntoTheTote()
        {
            // Declared outside the delegate so it can be closed and inspected once Ui.Run has
            // returned.
            frmReceiveByProduct_ST form = null;
            List<string> shown = Ui.Run(delegate
            {
                form = Open();
                Call(form, "TakeScan", Widget);
                Call(form, "TakeScan", Widget);
                // Completion is expected to send the two scans: receivedqty 2 on the line and
                // stock 2 at North Store, one unit per scan.
                Ui.Field<MenuItem>(form, "mnuCompleteProcess").PerformClick();
            });
            form.Close();

            Assert.Equal(new[] { Messages.GetString("frmSyncmsgCompByProduct") }, shown);
            Assert.Equal(2, (int)TransferLine("ST-5003", "9001")["receivedqty"]);
            Assert.Equal(2, (int)server.Data()["products"].First(p => (string)p["productid"] == "9001")["stock"]["North Store"]);
            // After completion the tote stays chosen while the receipt lines are emptied.
            Assert.Equal("TOTE-N1", Ui.Field<Label>(form, "lblTote").Text);
            Assert.Empty(Receipt(form).Lines.Rows);
        }

        [Fact]
        public void AnUnknownBarcodeIsAttachedAndThenCounts()
        {
            frmReceiveByProduct_ST form = null;
            List<string> shown = Ui.Run(delegate
            {
                form = Open();
                Call(form, "TakeScan", "0012345000042");
                Call(form, "TakeScan", "PAINT-INNER-4");
                // The unknown barcode opens the attach panel, prefilled with that barcode, instead
                // of adding a receipt line.
                Assert.True(Ui.Field<Panel>(form, "pnlAttachBarcode").Visible);
                Assert.Equal("PAINT-INNER-4", Ui.Field<TextBox>(form, "txtBarcode").Text);
                Ui.Field<TextBox>(form, "txtProductStripped").Text = "paint";
                Call(form, "txtProductStripped_KeyDown", null, new KeyEventArgs(Keys.Enter));
                // Picks the first search hit; the assertion that product 9003 gains the barcode
                // depends on it being that hit.
                Ui.Field<ListBox>(form, "lbProduct").SelectedIndex = 0;
                // Index 1 is expected to be stored on the server as "Inner Case Barcode".
                Ui.Field<ComboBox>(form, "cbBarcodeType").SelectedIndex = 1;
                // The assertion expects the attached quantity 3 to become RQ on the PAINT-WH5 row.
                Ui.Field<TextBox>(form, "txtBarcodeQty").Text = "3";
                Ui.Field<Button>(form, "btnAttach").PerformClick();
            });
            form.Close();

            Assert.Equal(new[] { Statuscodes.GetString("112") }, shown);
            JToken attached = server.Data()["products"].First(p => (string)p["productid"] == "9003")["extrabarcodes"].Single(b => (string)b["barcode"] == "PAINT-INNER-4");
            Assert.Equal("Inner Case Barcode", (string)attached["type"]);
            DataRow paint = Receipt(form).Lines.Select("PN = 'PAINT-WH5'").Single();
            // Assert.Equal infers object here, so it passes only when the cell holds a boxed Int32
            // of 3.
            Assert.Equal(3, paint["RQ"]);
            Assert.False(Ui.Field<Panel>(form, "pnlAttachBarcode").Visible);
        }

        [Fact]
        public void AnUnknownBarcodeAndAProductSearchAreReportedWhileTheServerIsUnreachable()
        {
            string log = Path.Combine(CommonFunctions.strcurFolder, "ErrorLog.txt");
            // Takes the log's starting length, or 0 if the file is absent, so the later check sees
            // only growth from this test.
            long logged = File.Exists(log) ? new FileInfo(log).Length : 0;
            frmReceiveByProduct_ST form = null;
            List<string> shown = Ui.Run(delegate
            {
                form = Open();
                // Inside this block ServerIpAddress names an address other than the fixture's, so
                // the requests made in it are expected to fail.
                using (new TempSetting("ServerIpAddress", "127.0.0.1:1"))
                {
                    // Of the three actions, only the unknown-barcode lookup and the product search
                    // report frmMainNofetchdataError; the Widget scan between them adds one row
                    // with RQ 1 and shows no message.
                    Call(form, "TakeScan", "0012345999999");
                    Call(form, "TakeScan", Widget);
                    Call(form, "txtProductStripped_KeyDown", null, new KeyEventArgs(Keys.Enter));
                }
            });
            form.Close();

            Assert.Equal(new[] { Messages.GetString("frmMainNofetchdataError"), Messages.GetString("frmMainNofetchdataError") }, shown);
            Assert.True(new FileInfo(log).Length > logged);
            Assert.Equal(1, Receipt(form).Lines.Rows.Cast<DataRow>().Single()["RQ"]);
            Assert.False(Ui.Field<Panel>(form, "pnlAttachBarcode").Visible);
        }

        [Fact]
        public void ADiscrepancyIsResolvedBeforeSendingAndAReceiptNumberIsNotUsedTwice()
        {
            frmReceiveByProduct_ST form = null;
            string stNumber = null;
            string usedReceipt = null;
            List<string> shown = Ui.Run(delegate
            {
                form = Open();
                // With the popup on, completing a receipt that has a discrepancy shows
                // dgDiscrepancy instead of sending at once.
                Ui.Field<CheckBox>(form, "chkShowPopup").Checked = true;
                Call(form, "TakeScan", Milk);
                // The transfer of the milk line is read from the row itself, and it is later
                // looked up on the server.
                stNumber = (string)Receipt(form).Lines.Rows[0]["ST#"];
                usedReceipt = Ui.Field<TextBox>(form, "txtReceiptNo").Text;
                Ui.Field<MenuItem>(form, "mnuCompleteProcess").PerformClick();
                DataGrid discrepancy = Ui.Field<DataGrid>(form, "dgDiscrepancy");
                Assert.Single((DataView)discrepancy.DataSource);
                // The cell in column 1 is chosen before OK; the test then expects the milk line's
                // receivedqty to equal its pickedqty.
                discrepancy.CurrentCell = new DataGridCell(0, 1);
                Ui.Field<Button>(form, "btnDescripancyPopupOk").PerformClick();

                Call(form, "TakeScan", "0012345000028");
                // The receipt number already sent is reused; completing it is expected to show
                // status 401 and to keep the new line in the receipt.
                Ui.Field<TextBox>(form, "txtReceiptNo").Text = usedReceipt;
                Ui.Field<CheckBox>(form, "chkShowPopup").Checked = false;
                Ui.Field<MenuItem>(form, "mnuCompleteProcess").PerformClick();
            });
            form.Close();

            Assert.Equal(new[] { Messages.GetString("frmSyncmsgCompByProduct"), Statuscodes.GetString("401") }, shown);
            JToken milk = TransferLine(stNumber, "9005");
            Assert.Equal((int)milk["pickedqty"], (int)milk["receivedqty"]);
            Assert.Single(Receipt(form).Lines.Rows);
        }

        [Fact]
        public void AReceiptKeptOnTheDeviceIsRestored()
        {
            frmReceiveByProduct_ST form = null;
            string keptReceipt = null;
            List<string> shown = Ui.Run(delegate
            {
                form = Open();
                Call(form, "TakeScan", "0012345000028");
                keptReceipt = Ui.Field<TextBox>(form, "txtReceiptNo").Text;
                // Saving on the device shows frmScanmsgFileSaved, empties the lines and gives a
                // new receipt number.
                Ui.Field<MenuItem>(form, "mnuLocalStorage").PerformClick();
                Assert.Empty(Receipt(form).Lines.Rows);
                Assert.NotEqual(keptReceipt, Ui.Field<TextBox>(form, "txtReceiptNo").Text);

                Ui.Field<MenuItem>(form, "mnuLastScanned").PerformClick();
                DataGrid pending = Ui.Field<DataGrid>(form, "dgPendingReceipts");
                DataTable receipts = ((DataView)pending.DataSource).Table;
                // The row's index in the table is used as the grid row, which matches while the
                // view keeps the table's row order.
                pending.CurrentCell = new DataGridCell(receipts.Rows.IndexOf(receipts.Select("Receipt = '" + keptReceipt + "'")[0]), 0);
                Ui.Field<Button>(form, "btnPendingRestore").PerformClick();
            });
            form.Close();

            Assert.Equal(new[] { Messages.GetString("frmScanmsgFileSaved") }, shown);
            Assert.Equal(keptReceipt, Ui.Field<TextBox>(form, "txtReceiptNo").Text);
            Assert.Equal("BOLT-M8", Receipt(form).Lines.Rows.Cast<DataRow>().Single()["PN"]);
            // Restoring is expected to remove the receipt from the device's pending list.
            Assert.Empty(ReceiveList.PendingReceipts().Select("Receipt = '" + keptReceipt + "'"));
        }

        [Fact]
        public void AppendedPOLinesWithADifferentReceivedQuantityShowAsDiscrepancies()
        {
            Receiver.frmReceiveByPO form = new Receiver.frmReceiveByPO();
            List<string> shown = Ui.Run(delegate
            {
                form.Show();
                TextBox poNumber = Ui.Field<TextBox>(form, "txtPONum");
                // Three loads in turn show only two messages, 101 then 105, and dtReceivedProducts
                // ends with three rows.
                foreach (string po in new[] { "PO-9999", "PO-7003", "PO-7002" })
                {
                    poNumber.Text = po;
                    Ui.Field<Button>(form, "btnLoadPO").PerformClick();
                }
            });
            Assert.Equal(new[] { Statuscodes.GetString("101"), Statuscodes.GetString("105") }, shown);

            DataTable lines = Ui.Field<DataTable>(form, "dtReceivedProducts");
            DataGrid discrepancy = Ui.Field<DataGrid>(form, "dgDiscrepancy");
            DataGrid grid = Ui.Field<DataGrid>(form, "dgReceivedProducts");
            CheckBox checkAll = Ui.Field<CheckBox>(form, "chkCheckAll");
            // Taps each row the grid is bound to now and reads its PN there.
            Func<string[]> discrepancies = () => Enumerable.Range(0, discrepancy.BindingContext[discrepancy.DataSource].Count).Select(row =>
            {
                // Setting CurrentCell moves the binding position; the check confirms
                // CurrentRowIndex followed it before the PN is read through the indexer.
                discrepancy.CurrentCell = new DataGridCell(row, 0);
                Assert.Equal(row, discrepancy.CurrentRowIndex);
                return (string)discrepancy[row, 0];
            }).ToArray();
            Ui.Run(delegate
            {
                // chkAppend acts only on the current row, so making row 2 current marks only that
                // row's Append.
                grid.CurrentCell = new DataGridCell(2, 0);
                Ui.Field<CheckBox>(form, "chkAppend").CheckState = CheckState.Checked;
                Assert.Equal(new object[] { false, false, true }, lines.Rows.Cast<DataRow>().Select(r => r["Append"]));
                Assert.Equal(new[] { "WID-100" }, discrepancies());
                Ui.Field<CheckBox>(form, "chkAppend").CheckState = CheckState.Unchecked;
                Assert.False((bool)lines.Rows[2]["Append"]);
                Assert.Empty(discrepancies());

                // Check-all appends every row; only MILK-2L and WID-100 show as discrepancies, in
                // that order, so one of the three rows does not.
                checkAll.CheckState = CheckState.Checked;
                Assert.Equal(new[] { "MILK-2L", "WID-100" }, discrepancies());
                checkAll.CheckState = CheckState.Unchecked;
                Assert.Empty(discrepancies());
            });
            // The NoLot column is read after the toggles, so it is expected to stay false, true,
            // true through them.
            Assert.Equal(new object[] { false, true, true }, lines.Rows.Cast<DataRow>().Select(r => r["NoLot"]));
            form.Close();
        }
    }
}
