/*
 * Records delivery of the orders marked as checked in the shared CommonFunctions.dtDeliveries
 * table, using a typed last name and a signature drawn on a SignatureControl. On load the form
 * shows the connection mode and how many rows are checked. Save checks the input, builds one
 * DeliveryLogData per checked row with the encoded signature, and sends the list to the server in
 * Online mode with a connection; otherwise, or if the server refuses it, the list is appended to
 * device storage. After either store succeeds, the delivered rows are deleted from device storage
 * and from dtDeliveries, and the form closes. Connection state is the shared
 * CommonFunctions.blConnection flag, which the Check button refreshes and an exception during an
 * Online save resets.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using NorneZo.App_Code;
using NorneZo.App_Code.Global;
using NorneZo.App_Code.DataObject;
using Global = NorneZo.App_Code.Global;

using Microsoft.WindowsCE.Forms;
#endregion

namespace NorneZo.Driver
{
    public partial class frmDeliver : Form
    {
        #region Private Variables

        private InputPanel ipDorvelix;
        private Panel panel1;
        private Label lblNOIV;
        private TextBox txtLastName;
        private Label lblNOI;
        private Label lblModeValue;
        /// <summary>
        /// Created with the field, not in InitializeComponent, so the constructor can size and
        /// place it over the areaSignature placeholder before the form is shown.
        /// </summary>
        private SignatureControl _signature = new SignatureControl();
        private Panel areaSignature;
        private Label lblLastName;
        private Label lblMode;
        private Button btnCheck;
        private Button btnClose;
        private Button btnBack;
        private Button btnClear;
        private Button btnSave;
        private Thread thAnimate;
        #endregion

        #region Public Variables

        public string accountName = string.Empty;

        #endregion

        #region Constructor
        public frmDeliver()
        {
            InitializeComponent();
            AppTheme.SetAppTheme();
            this.SetTheme();
            // areaSignature only marks where the signature goes: the control copies its position
            // and size, is added to the same panel and is brought in front of it so its strokes
            // are not hidden behind the placeholder.
            _signature.Location = areaSignature.Location;
            _signature.Size = areaSignature.Size;
            panel1.Controls.Add(_signature);
            panel1.SendToBack();
            _signature.BringToFront();
        }
        #endregion

        #region Form Events

        private void frmDeliver_Load(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
                // Every path that sets the busy state also clears it, including the catch block,
                // so the cursor is not left in the busy state after a failure.
                UpdateProcessingStatus(true);

                LoadControls();

                // Subscribed after LoadControls so a failure while filling the labels skips the
                // subscription along with the rest of the try block.
                _signature.SignatureUpdate += 
                    new EventHandler(this._signature_SignatureUpdate);

                UpdateProcessingStatus(false);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                UpdateProcessingStatus(false);
            }
        }

        private void _signature_SignatureUpdate(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
                UpdateSignatureDetails();
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }
        }

        private void frmDeliver_GotFocus(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
                UpdateProcessingStatus(true);
                // The shared flag is refreshed first because the form's CheckConnection only reads
                // CommonFunctions.blConnection and reports what it finds.
                CommonFunctions.CheckConnection();
                CheckConnection();
                UpdateProcessingStatus(false);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                UpdateProcessingStatus(false);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();

                UpdateProcessingStatus(true);

                // Trim makes a name of only spaces count as empty; each early return clears the
                // busy state itself because it leaves before the final call.
                if (txtLastName.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter Last Name", Messages.GetString("frmScanTitle"));
                    UpdateProcessingStatus(false);
                    return;
                }

                // Lines holds one entry per stroke, so zero means nothing was drawn and
                // GetSignatureDetails would give an empty string.
                if (_signature.Lines.Count == 0)
                {
                    MessageBox.Show("Please enter Signature", Messages.GetString("frmScanTitle"));
                    UpdateProcessingStatus(false);
                    return;
                }

                bool blResult = false;
                // Read once so the online attempt and the local fallback log the same stop value.
                int intStopOnRun = CommonFunctions.GetStopRun();
                // Refreshes blConnection right before the choice below, so a connection lost since
                // the form opened sends the records to device storage.
                CommonFunctions.CheckConnection();

                // Sends to the server only when the mode setting is exactly "Online" and the last
                // check found a connection. Otherwise, or when the server does not take them, the
                // records are appended to device storage for the current user.
                if (Global.Settings.GetString("Mode") == "Online" && CommonFunctions.blConnection)
                {
                    List<DeliveryLogData> dlListTemp = SetDeliveryLogDataObject(intStopOnRun);

                    blResult = Deliveries.SyncDeliveryLog(dlListTemp);
                    // Pending orders are removed only after the server accepts the log; a log it
                    // refuses is kept on the device below.
                    if (blResult)
                    {
                        RemoveDelivery();
                        System.Windows.Forms.MessageBox.Show("Delivery complete.", Messages.GetString("frmScanTitle"));
                    }
                }
                if (!blResult)
                {
                    // Built again rather than reused because the online list exists only inside
                    // the block above; the delivery times are taken anew here.
                    List<DeliveryLogData> dlListTemp = SetDeliveryLogDataObject(intStopOnRun);
                    
                    blResult = DeliverylogManager.AppendDeliveryLog(Global.Settings.GetString("UserName"), dlListTemp);

                    // When the local append fails, the orders stay pending and the form stays open
                    // with the name and signature, so Save can be tried again.
                    if (blResult)
                    {
                        RemoveDelivery();

                        MessageBox.Show("Data saved to device storage.", Messages.GetString("frmScanTitle"));
                        MessageBox.Show("You are currently working in offline mode. You will be able to upload your deliverylogs once you are back online.", Messages.GetString("frmScanTitle"));
                    }
                    else
                    {
                        MessageBox.Show("Data could not be saved to device storage.", Messages.GetString("frmScanTitle"));
                        UpdateProcessingStatus(false);
                        return;
                    }
                }

                UpdateProcessingStatus(false);

                // Reached only after one of the two stores succeeded, so the form closes only once
                // the records are kept somewhere.
                Exit();
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                // An exception in either store lands here; the orders are not removed and the form
                // stays open with its input for another try.
                ShowMessage();
                UpdateProcessingStatus(false);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
                Exit();
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
                Exit();
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
                // Clears only the drawn strokes; the typed last name is kept.
                this._signature.Clear();
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }
        }
        #endregion

        #region Private Methods
        #region SetControls
        /// <summary>
        /// Scales a fixed layout to the screen: landscape uses a 320x240 base, portrait a 240x320
        /// base and square screens a 240x240 base. The first two use integer division, so a 480x360
        /// screen gets factor 1, not 1.5; the square case uses floats, so a 360x360 screen gets
        /// 1.5.
        /// </summary>
        private void SetControls()
        {
            int intWidth = 1;
            int intHeight = 1;

            if (Screen.PrimaryScreen.Bounds.Width > Screen.PrimaryScreen.Bounds.Height)
            {
                // Example: a 640x480 screen gives factors 2 and 2, so panel1 becomes 640 wide and
                // (240 - 30) * 2 = 420 high.
                intWidth = Screen.PrimaryScreen.Bounds.Width / 320;
                intHeight = Screen.PrimaryScreen.Bounds.Height / 240;

                panel1.Width = 320 * intWidth;
                panel1.Height = (240 - 30) * intHeight;

                //top
                lblMode.Location = new Point(3 * intWidth, 0);
                lblModeValue.Location = new Point(50 * intWidth, 0);
                btnCheck.Location = new Point(241 * intWidth, 0);

                //next row
                lblNOI.Location = new Point(4 * intWidth, 20 * intHeight);
                lblNOIV.Location = new Point(107 * intWidth, 20 * intHeight);

                //next row
                lblLastName.Location = new Point(4 * intWidth, 44 * intHeight);
                txtLastName.Location = new Point(107 * intWidth, 44 * intHeight);
                txtLastName.Size = new Size(210 * intWidth, 23 * intHeight);


                //next row
                _signature.Location = areaSignature.Location = new Point(44 * intWidth, 70 * intHeight);
            }
            else if (Screen.PrimaryScreen.Bounds.Width < Screen.PrimaryScreen.Bounds.Height)
            {
                intWidth = Screen.PrimaryScreen.Bounds.Width / 240;
                intHeight = Screen.PrimaryScreen.Bounds.Height / 320;

                panel1.Width = 240 * intWidth;
                panel1.Height = (320 - 27) * intHeight;

                //top
                lblMode.Location = new Point(3 * intWidth, 8 * intHeight);
                lblModeValue.Location = new Point(50 * intWidth, 8 * intHeight);
                btnCheck.Location = new Point(161 * intWidth, 8 * intHeight);

                //next row
                lblNOI.Location = new Point(4 * intWidth, 34 * intHeight);
                lblNOIV.Location = new Point(100 * intWidth, 34 * intHeight);

                //next row
                lblLastName.Location = new Point(4 * intWidth, 63 * intHeight);
                txtLastName.Location = new Point(100 * intWidth, 63 * intHeight);
                txtLastName.Size = new Size(135 * intWidth, 23 * intHeight);


                //next row
                _signature.Location = areaSignature.Location = new Point(4 * intWidth, 100 * intHeight);
            }
            else
            {
                // Float factors are cast back to int at each coordinate, so fractions are cut off
                // rather than rounded.
                float fltWidth = Screen.PrimaryScreen.Bounds.Width / 240F;
                float fltHeight = Screen.PrimaryScreen.Bounds.Height / 240F;

                panel1.Width = (int)(240 * fltWidth);
                panel1.Height = (int)(213 * fltHeight);

                //top
                lblMode.Location = new Point((int)(3 * fltWidth), (int)(3 * fltHeight));
                lblModeValue.Location = new Point((int)(50 * fltWidth), (int)(3 * fltHeight));
                btnCheck.Location = new Point((int)(161 * fltWidth), (int)(3 * fltHeight));

                //next row
                lblNOI.Location = new Point((int)(4 * fltWidth), (int)(23 * fltHeight));
                lblNOIV.Location = new Point((int)(100 * fltWidth), (int)(23 * fltHeight));

                //next row
                lblLastName.Location = new Point((int)(4 * fltWidth), (int)(44 * fltHeight));
                txtLastName.Location = new Point((int)(100 * fltWidth), (int)(44 * fltHeight));
                txtLastName.Size = new Size((int)(135 * fltWidth), (int)(23 * fltHeight));


                //next row
                _signature.Location = areaSignature.Location = new Point((int)(3 * fltWidth), (int)(70 * fltHeight));
            }
        }
        #endregion

        #region CheckConnection
        /// <summary>
        /// Shows the state already stored in CommonFunctions.blConnection and changes the label to
        /// match; the Check button stays visible only while disconnected, so the driver can try
        /// again.
        /// </summary>
        private void CheckConnection()
        {
            if (CommonFunctions.blConnection)
            {
                MessageBox.Show(Messages.GetString("frmScanmsgConnected"), Messages.GetString("frmScanTitle"));
                lblModeValue.Text = Messages.GetString("frmScanlblConnVOn");
                btnCheck.Visible = false;
            }
            else
            {
                MessageBox.Show(Messages.GetString("frmScanmsgConLost"), Messages.GetString("frmScanTitle"));
                lblModeValue.Text = Messages.GetString("frmScanlblConnVOff");
                btnCheck.Visible = true;
            }
        }
        #endregion

        #region ShowMessage
        /// <summary>
        /// Called only from Save's catch block. In Online mode with the flag set, it marks the
        /// connection as lost, so the next Save goes to device storage, and asks the driver to save
        /// again. Otherwise it shows nothing.
        /// </summary>
        private void ShowMessage()
        {
            if (Global.Settings.GetString("Mode") == "Online")
            {
                if (CommonFunctions.blConnection)
                {
                    CommonFunctions.blConnection = false;
                    MessageBox.Show(Messages.GetString("frmScanmsgConLost"), Messages.GetString("frmScanTitle"));
                    MessageBox.Show("Please save data again", Messages.GetString("frmScanTitle"));
                    lblModeValue.Text = Messages.GetString("frmScanlblConnVOff");
                    btnCheck.Visible = true;
                }
            }
        }
        #endregion

        #region UpdateProcessingStatus
        /// <summary>
        /// Forwards the busy state to CommonFunctions.ShowHideCursor; callers pass true at the
        /// start of work and false on every way out.
        /// </summary>
        private void UpdateProcessingStatus(bool blStatus)
        {
            CommonFunctions.ShowHideCursor(blStatus);
        }
        #endregion

        #region LoadControls
        private void LoadControls()
        {
            // Three cases: Online and connected shows the online label with no Check button;
            // Online and not connected shows offline with Check; any other mode shows offline with
            // no Check, since checking would not change where data goes.
            if (Global.Settings.GetString("Mode") == "Online" && CommonFunctions.blConnection)
            {
                lblModeValue.Text = Messages.GetString("frmScanlblConnVOn");
                btnCheck.Visible = false;
            }
            else if (Global.Settings.GetString("Mode") == "Online" && !CommonFunctions.blConnection)
            {
                lblModeValue.Text = Messages.GetString("frmScanlblConnVOff");
                btnCheck.Visible = true;
            }
            else
            {
                lblModeValue.Text = Messages.GetString("frmScanlblConnVOff");
                btnCheck.Visible = false;
            }

            int intNOIV = 0;

            // Counts checked rows for the label; for example, three rows with two checked shows
            // "2". A DBNull in the checked column makes Convert.ToBoolean throw, and Load's catch
            // logs it.
            foreach (DataRow dr in CommonFunctions.dtDeliveries.Rows)
            {
                if (Convert.ToBoolean(dr["checked"]))
                    intNOIV += 1;
            }

            lblNOIV.Text = intNOIV.ToString();
        }
        #endregion

        #region Exit
        /// <summary>
        /// Drops the signature control, clears the shared CommonFunctions.objfrmDeliver reference
        /// to this form, then closes and disposes it; Back, Close and a successful Save all end
        /// here.
        /// </summary>
        public void Exit()
        {
            _signature = null;

            if (CommonFunctions.objfrmDeliver != null)
                CommonFunctions.objfrmDeliver = null;

            this.Close();
            this.Dispose();
        }
        #endregion

        #region SetDeliveryLogDataObject
        /// <summary>
        /// This functions uses to create list for delvery logs.
        /// </summary>
        private List<DeliveryLogData> SetDeliveryLogDataObject(int intStopOnRun)
        {
            // Each checked row becomes one entry, so one name and one signature cover all selected
            // orders. An empty list results when no row is checked.
            List<DeliveryLogData> dlList = new List<DeliveryLogData>();
            DeliveryLogData dlData = null;

            foreach (DataRow dr in CommonFunctions.dtDeliveries.Rows)
            {
                if (Convert.ToBoolean(dr["checked"]))
                {
                    dlData = new DeliveryLogData();

                    dlData.deliverylogid = dr["deliverylogid"].ToString();
                    dlData.salesorderno = dr["salesorderno"].ToString();
                    dlData.deliverystatus = "Delivered";
                    dlData.printedname = this.txtLastName.Text;
                    // The signature is encoded again for each row; every entry gets the same text
                    // because the strokes do not change during the loop.
                    dlData.signature = GetSignatureDetails();
                    // Local time at second precision in year-month-day order, taken per row, so
                    // rows built across a second boundary can differ by a second.
                    dlData.timedelivered = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    dlData.returnreason = "";
                    dlData.driverrun = CommonFunctions.strDriverRun;
                    dlData.stoprun = intStopOnRun.ToString();

                    dlList.Add(dlData);
                }
            }

            return dlList;
        }
        #endregion

        #region RemoveDelivery
        /// <summary>
        /// Deletes each checked order from the current user's device storage, then from
        /// dtDeliveries. Sales order numbers are gathered into a comma list first and rows are
        /// removed in a second loop, because removing rows from Rows while a foreach walks it would
        /// break the enumeration.
        /// </summary>
        private static void RemoveDelivery()
        {
            string strArrayNOID = string.Empty;

            foreach (DataRow dr in CommonFunctions.dtDeliveries.Rows)
            {
                if (Convert.ToBoolean(dr["checked"]))
                {
                    DeliveryManager.DeleteDelivery(Global.Settings.GetString("UserName"), dr["salesorderno"].ToString());
                    strArrayNOID += dr["salesorderno"].ToString() + ",";
                }
            }

            strArrayNOID = strArrayNOID.Trim(',');

            string[] strArray = strArrayNOID.Split(',');

            foreach (string str in strArray)
            {
                // Rows.Find looks rows up by the table's primary key, so this relies on that key
                // holding the salesorderno values collected above.
                CommonFunctions.dtDeliveries.Rows.Remove(CommonFunctions.dtDeliveries.Rows.Find(str));
            }
        }
        #endregion

        #region UpdateSignatureDetails
        private void UpdateSignatureDetails()
        {
            StringBuilder signatureXYString = new StringBuilder();
            signatureXYString.AppendFormat(
                "Signature details\r\nNumber of segments : {0}",
                _signature.Lines.Count);

            for (int segmentIndex = 0; segmentIndex < _signature.Lines.Count; segmentIndex++)
            {
                Point[] signatureCoords = (Point[])_signature.Lines[segmentIndex];
                signatureXYString.AppendFormat(
                    "\r\n\r\nSegment {0} ({1} points)\r\n",
                    segmentIndex + 1,
                    signatureCoords.Length);
                foreach (Point signaturePoint in signatureCoords)
                {
                    signatureXYString.AppendFormat(
                        "({0},{1}) ",
                        signaturePoint.X,
                        signaturePoint.Y);
                }
            }
        }
        #endregion

        #region GetSignatureDetails
        /// <summary>
        /// Encodes each stroke as its point count, "##", its points as "(x,y) " and then "#_#".
        /// Example: one stroke through (1,2) and (3,4) gives "2##(1,2) (3,4) #_#"; two strokes are
        /// simply joined one after the other.
        /// </summary>
        private string GetSignatureDetails()
        {
            StringBuilder signatureXYString = new StringBuilder();
            for (int segmentIndex = 0; segmentIndex < _signature.Lines.Count; segmentIndex++)
            {
                Point[] signatureCoords = (Point[])_signature.Lines[segmentIndex];
                signatureXYString.Append(signatureCoords.Length.ToString() + "##");

                foreach (Point signaturePoint in signatureCoords)
                {
                    signatureXYString.AppendFormat(
                        "({0},{1}) ",
                        signaturePoint.X,
                        signaturePoint.Y);
                }
                signatureXYString.Append("#_#");
            }

            return signatureXYString.ToString();
        }
        #endregion
        #endregion
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the components container, which owns the input panel, before the base class
        /// disposes the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the designer's default sizes and texts; LoadControls later replaces the "1" count
        /// and "Offline" mode text with real values. The Load and button Click handlers are wired
        /// here, so no handler runs before the form is built.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ipDorvelix = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.lblNOIV = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.lblNOI = new System.Windows.Forms.Label();
            this.lblModeValue = new System.Windows.Forms.Label();
            this.areaSignature = new System.Windows.Forms.Panel();
            this.lblLastName = new System.Windows.Forms.Label();
            this.lblMode = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(238)))));
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnBack);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnCheck);
            this.panel1.Controls.Add(this.lblNOIV);
            this.panel1.Controls.Add(this.txtLastName);
            this.panel1.Controls.Add(this.lblNOI);
            this.panel1.Controls.Add(this.lblModeValue);
            this.panel1.Controls.Add(this.areaSignature);
            this.panel1.Controls.Add(this.lblLastName);
            this.panel1.Controls.Add(this.lblMode);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(270, 250);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(207)))), ((int)(((byte)(198)))));
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(56)))), ((int)(((byte)(49)))));
            this.btnClose.Location = new System.Drawing.Point(187, 227);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(55, 20);
            this.btnClose.TabIndex = 140;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(207)))), ((int)(((byte)(198)))));
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(56)))), ((int)(((byte)(49)))));
            this.btnBack.Location = new System.Drawing.Point(126, 227);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(55, 20);
            this.btnBack.TabIndex = 139;
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(207)))), ((int)(((byte)(198)))));
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(56)))), ((int)(((byte)(49)))));
            this.btnClear.Location = new System.Drawing.Point(65, 227);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(55, 20);
            this.btnClear.TabIndex = 138;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(207)))), ((int)(((byte)(198)))));
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(56)))), ((int)(((byte)(49)))));
            this.btnSave.Location = new System.Drawing.Point(4, 227);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(55, 20);
            this.btnSave.TabIndex = 137;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(207)))), ((int)(((byte)(198)))));
            this.btnCheck.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnCheck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(56)))), ((int)(((byte)(49)))));
            this.btnCheck.Location = new System.Drawing.Point(177, 8);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(60, 20);
            this.btnCheck.TabIndex = 123;
            this.btnCheck.Text = "Check";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // lblNOIV
            // 
            this.lblNOIV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(127)))), ((int)(((byte)(32)))));
            this.lblNOIV.Location = new System.Drawing.Point(109, 26);
            this.lblNOIV.Name = "lblNOIV";
            this.lblNOIV.Size = new System.Drawing.Size(47, 20);
            this.lblNOIV.Text = "1";
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(80, 55);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(157, 23);
            this.txtLastName.TabIndex = 35;
            // 
            // lblNOI
            // 
            this.lblNOI.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblNOI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(127)))), ((int)(((byte)(32)))));
            this.lblNOI.Location = new System.Drawing.Point(4, 26);
            this.lblNOI.Name = "lblNOI";
            this.lblNOI.Size = new System.Drawing.Size(105, 20);
            this.lblNOI.Text = "# of invoices:";
            // 
            // lblModeValue
            // 
            this.lblModeValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(127)))), ((int)(((byte)(32)))));
            this.lblModeValue.Location = new System.Drawing.Point(50, 8);
            this.lblModeValue.Name = "lblModeValue";
            this.lblModeValue.Size = new System.Drawing.Size(81, 20);
            this.lblModeValue.Text = "Offline";
            // 
            // areaSignature
            // 
            this.areaSignature.BackColor = System.Drawing.Color.Gainsboro;
            this.areaSignature.Location = new System.Drawing.Point(10, 97);
            this.areaSignature.Name = "areaSignature";
            this.areaSignature.Size = new System.Drawing.Size(233, 118);
            // 
            // lblLastName
            // 
            this.lblLastName.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblLastName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(127)))), ((int)(((byte)(32)))));
            this.lblLastName.Location = new System.Drawing.Point(4, 55);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(112, 23);
            this.lblLastName.Text = "Last Name:";
            // 
            // lblMode
            // 
            this.lblMode.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(127)))), ((int)(((byte)(32)))));
            this.lblMode.Location = new System.Drawing.Point(3, 8);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(50, 20);
            this.lblMode.Text = "Mode:";
            // 
            // frmDeliver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(238)))));
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(127)))), ((int)(((byte)(32)))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeliver";
            this.Text = "Contoso Goods : Deliver";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmDeliver_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
