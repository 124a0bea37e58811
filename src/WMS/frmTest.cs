/*
 * Shows a zone picker and a shelf picker, and fills the shelf picker from a remote lookup of the
 * chosen zone's child nodes. On load, the form builds an empty three-column dtNodes table and
 * binds cmbZone to the shared zone table in CommonFunctions. Each zone change calls
 * GetWMSLocationList, which sends a JSON request, rebuilds dtNodes from the reply and, in its
 * finally block, hands the table to BindNodeLevelbox. dtNodes is the state these methods share; it
 * is created only in the load handler.
 */
namespace NorneZo.WMS
{
    using System;
    using System.Data;
    using System.Data.SQLite;
    using System.Collections;
    using System.Windows.Forms;
    using NorneZo.App_Code;
    using System.Collections.Generic;
    using System.Threading;
    using Symbol.StandardForms;
    using NorneZo.App_Code.Global;
    using Newtonsoft.Json;
    using NorneZo.PHPServer;
    using System.Net;

    public partial class frmTest : System.Windows.Forms.Form
    {
        /// <summary>
        /// Null until frmTest_Load runs; the fetch and BindNodeLevelbox both read it.
        /// </summary>
        System.Data.DataTable dtNodes = null;
        public frmTest()
        {
            InitializeComponent();
        }

        private void cmbLevel1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetWMSLocationList();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        private void frmTest_Load(object sender, EventArgs e)
        {
            // Created once and reused; each fetch clears its rows rather than replacing the table.
            dtNodes = new System.Data.DataTable();
            dtNodes.Columns.Add(new DataColumn("wmsid", typeof(string)));
            dtNodes.Columns.Add(new DataColumn("Barcode", typeof(string)));
            dtNodes.Columns.Add(new DataColumn("wmsname", typeof(string)));
             BindZoneListbox();
        }
        private void BindZoneListbox()
        {
            try
            {
                // A null or empty zone table leaves cmbZone unbound.
                if (CommonFunctions.dtZones != null)
                {
                    if (CommonFunctions.dtZones.Rows.Count > 0)
                    {
                        this.cmbZone.DisplayMember = "zonename";
                        this.cmbZone.ValueMember = "zoneid";
                        this.cmbZone.DataSource = CommonFunctions.dtZones;

                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }
        }
        private void BindNodeLevelbox()
        {
            try
            {
                // An empty table is not bound, so cmbLevel1 keeps whatever DataSource it had,
                // which is null after a refetch has cleared it.
                if (dtNodes != null)
                {
                    if (dtNodes.Rows.Count > 0)
                    {
                        this.cmbLevel1.DisplayMember = "wmsname";
                        this.cmbLevel1.ValueMember = "wmsid";
                        this.cmbLevel1.DataSource = dtNodes;
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }
        public void GetWMSLocationList()
        {
            // Every path through the finally block hides the cursor again.
            CommonFunctions.ShowHideCursor(true);
            string strRes = string.Empty;
            try
            {
                using (fuse5ConnectService serv = new fuse5ConnectService())
                {
                    serv.Timeout = 90000; // 90 seconds, 1000 is 1 second
                    Hashtable finalRequest = new Hashtable();
                    PPLListJsonRequest objSerializerData = new PPLListJsonRequest();
                    // ValueMember is "zoneid", so this is the selected zone's id; with no
                    // selection, ToString on a null value throws and ends in the general catch.
                    objSerializerData.data.wmsid = this.cmbZone.SelectedValue.ToString();

                    // A one-entry table serializes as an object whose only key is the operation
                    // name, with objSerializerData as its value.
                    finalRequest.Add("fnGetWMSChildNode", objSerializerData);
                    string json = JsonConvert.SerializeObject(finalRequest);
                    strRes = serv.fuse5ConnectOperations(json).Trim();

                    ResponseDeserializeJSON objDeserialize = JsonConvert.DeserializeObject<ResponseDeserializeJSON>(strRes);
                    Dictionary<string, object> data = objDeserialize.fnGetWMSChildNode.response.data;
                    // Only status "100" is handled; any other status shows no message, and finally
                    // still rebinds the current dtNodes.
                    if (Convert.ToString(data["status"]) == "100")
                    {
                        // With status removed, a nonzero Count means some payload key came back.
                        data.Remove("status");
                        if (data.Count > 0)
                        {
                            List<Dictionary<string, object>> dsloc = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(data["childnode"].ToString());
                            // Unbinding before the rows change stops cmbLevel1 from showing stale
                            // rows during the rebuild.
                            if (dtNodes.Rows.Count > 0)
                            {
                                dtNodes.Rows.Clear();
                                this.cmbLevel1.DataSource = null;
                            }

                            // Reading the first entry needs at least one child; an empty list
                            // throws here and reaches the general catch.
                            string type=Convert.ToString(dsloc[0]["type"]);
                            // The placeholder row comes first, so real entries start at index 1.
                            DataRow drNodes = dtNodes.NewRow();
                            drNodes["wmsname"] = "--Select-- ";
                            drNodes["wmsid"] = "-1";
                            dtNodes.Rows.Add(drNodes);
                            int i = 0;
                            // The loop counter is used as both name and id, so three children give
                            // rows "0", "1" and "2" after the placeholder.
                            foreach (Dictionary<string, object> loc in dsloc)
                            {
                                drNodes = dtNodes.NewRow();
                                drNodes["wmsname"] = i.ToString();
                                drNodes["wmsid"] = i.ToString();
                                dtNodes.Rows.Add(drNodes);
                                i = i + 1;
                            }
                            
                            // i equals the child count, so three children change the label from
                            // "Shelf:" to "3".
                            lblLevel1.Text = i.ToString();
                        }
                        else
                        {
                            CommonFunctions.ShowHideCursor(false);
                            AudioBeepAlert.PlayAlertBeep();
                            // This return still runs finally, which rebinds the cleared table.
                            MessageBox.Show("WMS Location not found!.", Messages.GetString("frmWMSTitle")); return;
                        }
                    }
                }
            }
            catch (WebException)
            {
                // Network failures land here; the finally block hides the cursor.
                AudioBeepAlert.PlayAlertBeep();
                MessageBox.Show(Messages.GetString("frmMainNofetchdataError"), Messages.GetString("frmScanTitle"));
            }
            catch (System.Exception)
            {
                CommonFunctions.ShowHideCursor(false);
                AudioBeepAlert.PlayAlertBeep();
                MessageBox.Show(Messages.GetString("frmMainNofetchdataError"), Messages.GetString("frmScanTitle")); return;
            }
            finally
            {
                CommonFunctions.ShowHideCursor(false);
                // Runs after success, failure or early return alike.
                BindNodeLevelbox();
            }
        }
    }
}
