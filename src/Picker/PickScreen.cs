using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using NorneZo.App_Code;
using NorneZo.App_Code.Global;

namespace NorneZo.Picker
{
    /// <summary>
    /// What the pick and receive screens do alike: the mode label and Check button, the scanner,
    /// the grids' columns, a product's availability, popups' borders and layout.
    /// </summary>
    public static class PickScreen
    {
        /// <summary>
        /// The mode as frmDeliver.LoadControls shows it.
        /// </summary>
        public static void ShowMode(Label lblMode, Button btnCheck)
        {
            bool isOnline = Settings.GetString("Mode") == "Online";
            lblMode.Text = Messages.GetString(isOnline && CommonFunctions.blConnection ? "frmScanlblConnVOn" : "frmScanlblConnVOff");
            btnCheck.Visible = isOnline && !CommonFunctions.blConnection;
        }

        /// <summary>
        /// Checks the connection, then says and shows the mode, as frmDeliver.CheckConnection does.
        /// </summary>
        public static void CheckConnection(Label lblMode, Button btnCheck)
        {
            CommonFunctions.ShowHideCursor(true);
            CommonFunctions.CheckConnection();
            CommonFunctions.ShowHideCursor(false);
            MessageBox.Show(Messages.GetString(CommonFunctions.blConnection ? "frmScanmsgConnected" : "frmScanmsgConLost"), Messages.GetString("frmScanTitle"));
            lblMode.Text = Messages.GetString(CommonFunctions.blConnection ? "frmScanlblConnVOn" : "frmScanlblConnVOff");
            btnCheck.Visible = !CommonFunctions.blConnection;
        }

        public static void StartScanner(EventHandler handler)
        {
            Scanning.InitReader();
            Scanning.MyEventHandler = handler;
            Scanning.StartRead();
        }

        public static void StopScanner()
        {
            Scanning.StopRead();
        }

        /// <summary>
        /// The label just read; the reader is then made ready for the next one.
        /// </summary>
        public static string NextScan()
        {
            Symbol.Barcode.ReaderData data = Scanning.MyReaderData;
            Scanning.StopRead();
            Scanning.StartRead();
            return data == null ? "" : data.Text;
        }

        /// <summary>
        /// Shows only the named columns of the rows in the grid.
        /// </summary>
        public static void SetColumns(DataGrid grid, DataGridTableStyle style, DataView rows, params string[] columns)
        {
            rows.AllowNew = false;
            grid.ReadOnly = true;
            style.MappingName = rows.Table.TableName;
            style.GridColumnStyles.Clear();
            foreach (string column in columns)
                style.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = column, HeaderText = column, Width = column.Length > 3 ? 60 : 35 });
            grid.DataSource = rows;
        }

        /// <summary>
        /// Binds the grid again after rows came or went: Mono's DataGrid goes on editing a row it
        /// has not laid out, and fails when it loses the focus. Also after values changed: it
        /// does not repaint the row it is editing.
        /// </summary>
        public static void Rebind(DataGrid grid)
        {
            object source = grid.DataSource;
            grid.DataSource = null;
            grid.DataSource = source;
        }

        /// <summary>
        /// The quantity of a product in each location, from the server; null when it can't be had.
        /// </summary>
        public static DataTable Availability(string productId)
        {
            ProductAvailabilityJsonRequest request = new ProductAvailabilityJsonRequest();
            request.data.productid = productId;
            Dictionary<string, object> data = ServiceManager.Call("fnGetProductAvailability", request);
            if (Convert.ToString(data["status"]) != "100")
                return null;
            DataTable locations = new DataTable("Availability");
            locations.Columns.Add("Location");
            locations.Columns.Add("Qty");
            locations.Columns.Add("picklocationid");
            foreach (Dictionary<string, string> location in JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(data["locations"].ToString()))
                locations.Rows.Add(location["picklocation"], location["qty"], location["picklocationid"]);
            return locations;
        }

        public static void DrawBorder(Control panel, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Color.FromArgb(146, 126, 84)))
                e.Graphics.DrawRectangle(pen, 0, 0, panel.Width - 1, panel.Height - 1);
        }

        /// <summary>
        /// The main panel fills the screen, scaled for its orientation as the other screens'
        /// SetControls; each popup lies over it.
        /// </summary>
        public static void SetControls(Form form, Panel main, params Panel[] popups)
        {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            int ratio = bounds.Width > bounds.Height ? Math.Max(1, bounds.Height / 240) : Math.Max(1, bounds.Width / 240);
            main.Location = new Point(0, 0);
            main.Size = new Size(Math.Min(form.ClientSize.Width, 240 * ratio), Math.Min(form.ClientSize.Height, 240 * ratio));
            foreach (Panel popup in popups)
            {
                popup.Location = main.Location;
                popup.Size = main.Size;
            }
        }
    }

    /// <summary>
    /// The fnGetProductAvailability request: {"data":{User fields,"productid":...}}.
    /// </summary>
    public class ProductAvailabilityJsonRequest
    {
        public ProductAvailabilityJsonRequestData data { get; set; }

        public ProductAvailabilityJsonRequest()
        {
            data = new ProductAvailabilityJsonRequestData();
        }
    }

    public class ProductAvailabilityJsonRequestData : User
    {
        public string productid { get; set; }
    }
}
