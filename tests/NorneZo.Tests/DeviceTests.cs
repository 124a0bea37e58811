using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NorneZo.App_Code;
using NorneZo.App_Code.Global;
using NorneZo.Driver;
using Xunit;

namespace NorneZo.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void SettingsSurviveARestartAndUnknownKeysAreEmpty()
        {
            string value = "Dock " + Guid.NewGuid().ToString("N");
            using (new TempSetting("Location", value))
            {
                Settings.Load();
                Assert.Equal(value, Settings.GetString("Location"));
                Assert.Equal("", Settings.GetString("NoSuchKey" + value));
            }
        }

        [Fact]
        public void AScanReachesTheScanningHandler()
        {
            string file = Path.GetTempFileName(), old = Environment.GetEnvironmentVariable("NORNEZO_SCANS"), label = null;
            ManualResetEvent read = new ManualResetEvent(false);
            try
            {
                Environment.SetEnvironmentVariable("NORNEZO_SCANS", file);
                Scanning.TermReader();
                Scanning.MyEventHandler = delegate { label = Scanning.MyReaderData.Text; read.Set(); };
                Assert.True(Scanning.InitReader());
                Scanning.StartRead();
                File.AppendAllText(file, "ZA-001\n");
                Assert.True(read.WaitOne(5000), "no scan reached the handler");
                Assert.Equal("ZA-001", label);
            }
            finally
            {
                Scanning.StopRead();
                Scanning.TermReader();
                Scanning.MyEventHandler = null;
                Environment.SetEnvironmentVariable("NORNEZO_SCANS", old);
                File.Delete(file);
            }
        }

        [Fact]
        public void DeliverSignedOfflineStoresTheStrokesAsSignatureText()
        {
            string user = "drv" + Guid.NewGuid().ToString("N").Substring(0, 8), order = "SO-" + user;
            bool connection = CommonFunctions.blConnection;
            DataTable deliveries = new DataTable();
            deliveries.Columns.Add("deliverylogid");
            deliveries.PrimaryKey = new[] { deliveries.Columns.Add("salesorderno") };
            deliveries.Columns.Add("checked", typeof(bool));
            deliveries.Rows.Add("DL-1", order, true);
            using (new TempSetting("Mode", "Offline"))
            using (new TempSetting("UserName", user))
            {
                try
                {
                    CommonFunctions.blConnection = false;
                    CommonFunctions.dtDeliveries = deliveries;
                    frmDeliver form = new frmDeliver();
                    var shown = Ui.Run(delegate
                    {
                        form.Show();
                        Application.DoEvents();
                        Ui.Field<TextBox>(form, "txtLastName").Text = "Smith";
                        Control pad = Ui.Field<Control>(form, "_signature");
                        pad.Refresh();
                        Ui.Stroke(pad, 10, 20, 30, 40, 50, 45);
                        Ui.Stroke(pad, 60, 10);
                        Ui.Field<Button>(form, "btnSave").PerformClick();
                    });
                    Assert.Contains("Data saved to device storage.", shown);
                    Assert.Equal(0, deliveries.Rows.Count);
                    DataRow log = Assert.Single(DeliverylogManager.GetDeliveryLogsData(user).Select());
                    Assert.Equal(order + "|Smith|Delivered|3##(10,20) (30,40) (50,45) #_#1##(60,10) #_#",
                        log["SalesOrderNo"] + "|" + log["LastName"] + "|" + log["Status"] + "|" + log["Signature"]);
                }
                finally
                {
                    DeliverylogManager.DeleteData(user, order);
                    CommonFunctions.blConnection = connection;
                }
            }
        }
    }
}
