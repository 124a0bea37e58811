/*
 * Runs the scanner's login screen. It lays the controls out for the screen shape, fills in texts
 * and any remembered credentials from Settings, and on Login checks the three fields, sends a JSON
 * request to the web service and reads a status from the authentication reply. A success stores
 * the user's details in Settings and shows the shared zone form. One other status runs a version
 * check that can disable the Login button and make the version label flash. The form registers
 * itself in CommonFunctions.objfrmLogin, and isExit makes every close path go through Exit, which
 * ends the application.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Net;
using Microsoft.WindowsCE.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Web.Services.Protocols;
using System.Web.Services;
using Newtonsoft.Json;
using NorneZo.App_Code;
using NorneZo.App_Code.Global;
using NorneZo.PHPServer;

namespace NorneZo
{
    public partial class frmLogin : Form
    {
        private Thread thAnimate;
        /// <summary>
        /// Set only by Exit or by a newer login form replacing this one; while false,
        /// frmLogin_Closing cancels the close and runs Exit instead.
        /// </summary>
        private bool isExit = false;
        /// <summary>
        /// Enabled in the designer with a 1000 ms interval, so it ticks once per second for the
        /// form's whole life.
        /// </summary>
        private System.Windows.Forms.Timer tmIdle;
        /// <summary>
        /// The soft keyboard; only ShowKeyboard switches it, and it belongs to the components
        /// container, so Dispose releases it.
        /// </summary>
        private InputPanel ipDorvelix;

        private IContainer components = null;

        public TextBox txtUserName;

        public Label lblUserName;

        public TextBox txtPassword;

        public Label lblPassword;

        public Button btnExitLogin;

        public Button btnLogin;

        public Label lblVersion;

        public Label lblAllRightRes;

        public Label lblCopyright;

        public LinkLabel lnkCheckUpdates;

        public Label lblNewVersionMsg;
        private CheckBox chkRemember;


        public PictureBox picLogo;

        public Label lblMain;

        public TextBox txtIPAddress;

        public Label lblIPAddress;
        public frmLogin()
        {
            InitializeComponent();

            // Theme setup comes before SetControls, so the layout adjustments are applied on top
            // of the themed controls.
            AppTheme.SetAppTheme(null);
            this.SetTheme();
            SetControls();
            int Count = 0;

            // Counts processes with this executable name: the first match is taken as this
            // instance, and any further match shows the second-instance message and closes the
            // form.
            foreach (NorneZo.App_Code.Process p in NorneZo.App_Code.Process.GetProcesses())
            {
                if (p.ProcessName == "NorneZo.exe")
                {
                    if (Count > 0)
                    {

                        MessageBox.Show(Messages.GetString("frmMainSecondInstanve"), Messages.GetString("frmMainTitle"));
                        this.Close();
                    }
                    else
                    {
                        Count++;

                    }

                }
            }

            // The shared frame id is chosen only from screen width: wider than 320 pixels gets one
            // value, 320 or less the other.
            if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width > 320)
                CommonFunctions.uintFrameId = 101;
            else
                CommonFunctions.uintFrameId = 103;

        }

        private void LoadText()
        {
            // Only a non-empty stored address replaces the text box, so a first run keeps the
            // designer's empty field.
            if (!string.IsNullOrEmpty(Settings.GetString("ServerIpAddress")))
                txtIPAddress.Text = Settings.GetString("ServerIpAddress");

            this.Text = Messages.GetString("frmMainTitle");
            lblMain.Text = Messages.GetString("frmMainlblMain");
            lblPassword.Text = Messages.GetString("frmMainlblPassword");
            lblCopyright.Text = Messages.GetString("frmMainlblCP");
            lblAllRightRes.Text = Messages.GetString("frmMainlblCP2");
            lblVersion.Text = "Version: " + AssemblyHelper.getProductVersion();
            btnLogin.Text = Messages.GetString("frmMainbtnLogin");
            btnExitLogin.Text = Messages.GetString("frmMainbtnExitLogin");
            // Screens at least 480 pixels wide swap the embedded logo for a larger image file;
            // narrower screens keep the resource image.
            if (Screen.PrimaryScreen.Bounds.Width >= 480)
                picLogo.Image = CommonFunctions.LoadImage("Fuse5Trans large.gif");
        }

        private void CheckScannerVersion()
        {

            string strversion = "";

            // The using block disposes the service manager as soon as the version string is read.
            using (ServiceManager objSync = new ServiceManager())
            {
                strversion = objSync.GetUpdateVersion();
            }

            if (!string.IsNullOrEmpty(strversion))
            {
                // An exact string match is required, so for example a server value of "1.1.4"
                // against a product version of "1.1.3" takes the else branch and shows "New
                // Version 1.1.4 available".
                if (AssemblyHelper.getProductVersion().Equals(strversion))
                {
                    Messages.SetValue("currentVersion", AssemblyHelper.getProductVersion());
                    lblNewVersionMsg.Visible = false;
                    lnkCheckUpdates.Visible = false;
                }
                else
                {
                    lblNewVersionMsg.Text = "New Version " + strversion + " available";
                    lblNewVersionMsg.Visible = true;
                    lnkCheckUpdates.Visible = true;
                    // Login stays disabled after a mismatch; frmLogin_KeyDown also checks Enabled,
                    // so Enter cannot get round it.
                    btnLogin.Enabled = false;
                    AudioBeepAlert.PlayAlertBeep();
                    MessageBox.Show(Messages.GetString("frmMainInvalidVersion") + "Latest Version:" + strversion + " Current version:" + AssemblyHelper.getProductVersion(), Messages.GetString("frmLoginTitle"));

                }

            }
            else
            {
                // An empty reply hides only the label; the link's visibility is left as it was.
                lblNewVersionMsg.Visible = false;
            }
        }

        private void Login(string userName, string password)
        {

            // The checks read the text boxes directly and stop at the first empty field, in the
            // order address, user name, password; whitespace-only input counts as empty.
            if (txtIPAddress.Text.Trim() == "")
            {
                CommonFunctions.ShowHideCursor(false);
                AudioBeepAlert.PlayAlertBeep();
                MessageBox.Show("Please enter url of your web application.", Messages.GetString("frmLoginTitle"));
            }
            else if (txtUserName.Text.Trim() == "")
            {
                CommonFunctions.ShowHideCursor(false);
                AudioBeepAlert.PlayAlertBeep();
                MessageBox.Show(Messages.GetString("frmMainEnterUN"), Messages.GetString("frmLoginTitle"));
            }

            else if (txtPassword.Text.Trim() == "")
            {
                CommonFunctions.ShowHideCursor(false);
                AudioBeepAlert.PlayAlertBeep();
                MessageBox.Show(Messages.GetString("frmMainEnterPW"), Messages.GetString("frmLoginTitle"));

            }
            else
            {
                string objResult = string.Empty;

                fuse5ConnectService objMobileService = new fuse5ConnectService();

                try
                {
                    CommonFunctions.ShowHideCursor(true);
                    // The address, credentials and device address are written to Settings before
                    // the request is built, so code that reads Settings during the call sees this
                    // attempt's values.
                    Settings.SetValue("ServerIpAddress", txtIPAddress.Text.Trim());
                    Settings.SetValue("UserName", userName);
                    Settings.SetValue("Password", password);
                    // Takes the first address the host name resolves to; the exact order of that
                    // list comes from the platform resolver.
                    Settings.SetValue("DeviceIpAddress", System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList[0]);

                    // RequestTimeout must hold a numeric string; a non-numeric value throws here
                    // and ends in the general catch below.
                    objMobileService.Timeout = Convert.ToInt32(Settings.GetString("RequestTimeout"));
                    JSONRequest objRequestModel = new JSONRequest();
                    string json = JsonConvert.SerializeObject(objRequestModel);
                    objResult = objMobileService.fuse5ConnectOperations(json).Trim();


                    // Any reply that comes back marks the app online, even one that later turns
                    // out to reject the credentials.
                    CommonFunctions.blConnection = true;
                    Settings.SetValue("Mode", "Online");
                    ResponseDeserializeJSON objResponseDeserializeJSON = JsonConvert.DeserializeObject<ResponseDeserializeJSON>(objResult);

                    // A reply without this path fails here, and a missing "status" key throws on
                    // the next line; both end in the general catch.
                    Dictionary<string, object> objResponse = objResponseDeserializeJSON.fnAuthenticateUser.response.data;
                    if (Convert.ToString(objResponse["status"]).Equals("100"))
                    {
                        if (chkRemember.Checked)
                            Settings.SetValue("rememberme", "true");
                        else
                            Settings.SetValue("rememberme", "false");

                        Settings.SetValue("UserName", userName);
                        Settings.SetValue("Password", password);

                        // Convert.ToString gives an empty string for a null value, so a missing or
                        // empty field leaves the value stored by an earlier login in place.
                        if (!string.IsNullOrEmpty(Convert.ToString(objResponse["licensekey"])))
                            Settings.SetValue("LicenseKey", Convert.ToString(objResponse["licensekey"]));
                        if (!string.IsNullOrEmpty(Convert.ToString(objResponse["role"])))
                            Settings.SetValue("UserRole", Convert.ToString(objResponse["role"]));
                        if (!string.IsNullOrEmpty(Convert.ToString(objResponse["userid"])))
                            Settings.SetValue("UserID", Convert.ToString(objResponse["userid"]));
                        if (!string.IsNullOrEmpty(Convert.ToString(objResponse["location"])))
                            Settings.SetValue("Location", Convert.ToString(objResponse["location"]));


                        CommonFunctions.ShowHideCursor(false);
                        // A single zone form is kept in CommonFunctions and reused across logins;
                        // this form itself is not hidden here.
                        if (CommonFunctions.objfrmZoneNew == null)
                            CommonFunctions.objfrmZoneNew = new frmZoneNew();

                        CommonFunctions.objfrmZoneNew.Show();
                        CommonFunctions.objfrmMain = null;
                    }
                    else if (Convert.ToString(objResponse["status"]).Equals("405"))
                    {
                        // A status of "405" runs the version check in place of an error message;
                        // the Login button is disabled only if the versions differ.
                        this.CheckScannerVersion();
                    }
                    else
                    {
                        AudioBeepAlert.PlayAlertBeep();
                        CommonFunctions.ShowHideCursor(false);
                        MessageBox.Show(Messages.GetString("frmMainInvalidCr"), Messages.GetString("frmLoginTitle"));
                        // Clears the user name and password after a rejection and makes the login
                        // controls visible again.
                        ShowHideLoginBox(true);
                    }

                }

                catch (WebException)
                {
                    AudioBeepAlert.PlayAlertBeep();
                    CommonFunctions.ShowHideCursor(false);
                    MessageBox.Show(Messages.GetString("frmScanmsgSyncConError"), Messages.GetString("frmLoginTitle"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                }
                catch (InvalidOperationException webEx)
                {
                    AudioBeepAlert.PlayAlertBeep();
                    CommonFunctions.LogError(webEx);
                    CommonFunctions.ShowHideCursor(false);
                    MessageBox.Show("Unable to Login due to web service not responding.Please check URL and try again later on.", Messages.GetString("frmLoginTitle"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                }
                catch (Exception ex)
                {
                    AudioBeepAlert.PlayAlertBeep();
                    CommonFunctions.LogError(ex);
                    CommonFunctions.ShowHideCursor(false);
                    MessageBox.Show(Messages.GetString("frmMainUnableLogin"), Messages.GetString("frmLoginTitle"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                }
                finally
                {
                    // Runs after success as well, so the wait cursor is always cleared whichever
                    // branch was taken.
                    CommonFunctions.ShowHideCursor(false);
                }
            }


        }

        public void ShowHideLoginBox(bool isShow)
        {
            txtIPAddress.Text = Settings.GetString("ServerIpAddress");
            txtUserName.Text = "";
            txtPassword.Text = "";
            // The chained assignment applies isShow to all eight login controls at once; the logo,
            // version labels and checkbox are not touched.
            lblIPAddress.Visible = txtIPAddress.Visible = lblUserName.Visible = lblPassword.Visible = txtUserName.Visible = txtPassword.Visible = btnLogin.Visible = btnExitLogin.Visible = isShow;

        }

        public void Exit()
        {
            // The main form is shut down first when one exists, so its own exit steps run before
            // this form closes.
            if (CommonFunctions.objfrmMain != null)
                CommonFunctions.objfrmMain.Exit();
            // Must be set before Close, or frmLogin_Closing would cancel the close and call Exit
            // again.
            isExit = true;

            this.Close();
            this.Dispose();
            Application.Exit();
        }

        private void UpdateProcessingStatus(bool isStart)
        {
            CommonFunctions.ShowHideCursor(isStart);            
        }

        private void ShowKeyboard(bool value)
        {
            // Only portrait screens switch the soft keyboard; on landscape and square screens
            // focus changes leave it as it is.
            if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width < System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height)
            {
                ipDorvelix.Enabled = value;
            }
        }

        private void btnExitLogin_Click(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();

                // Only non-empty fields overwrite Settings, so leaving a box blank keeps the
                // previously stored value.
                if (!string.IsNullOrEmpty(txtIPAddress.Text))
                    Settings.SetValue("ServerIpAddress", txtIPAddress.Text);
                
                if (!string.IsNullOrEmpty(txtUserName.Text))
                    Settings.SetValue("UserName", txtUserName.Text);
                
                if (!string.IsNullOrEmpty(txtPassword.Text))
                    Settings.SetValue("Password", txtPassword.Text);

                Exit();
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // Login handles service errors inside its own try block; these catches cover what
                // escapes it, such as a failure while writing Settings.
                CommonFunctions.ShowHideCursor(true);
                CommonFunctions.UpdateLastActivity();
                Settings.SetValue("ServerIpAddress", txtIPAddress.Text);
                Login(txtUserName.Text, txtPassword.Text);
            }
            catch (WebException)
            {
                CommonFunctions.ShowHideCursor(false);
                AudioBeepAlert.PlayAlertBeep();
                MessageBox.Show(Messages.GetString("frmMainUnableLogin"), Messages.GetString("frmLoginTitle"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowHideCursor(false);
                AudioBeepAlert.PlayAlertBeep();
                MessageBox.Show(ex.Message, Messages.GetString("frmLoginTitle"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.ShowHideCursor(true);
                CommonFunctions.UpdateLastActivity();

                LoadText();

                // The credentials come back only when the last successful login stored "true"; any
                // other value leaves the fields empty.
                if (Settings.GetString("rememberme") == "true")
                {
                    txtUserName.Text = Settings.GetString("UserName");
                    txtPassword.Text = Settings.GetString("Password");
                    chkRemember.Checked = true;
                }

                if (CommonFunctions.objfrmLogin != null)
                {
                    // The old screen closes alone; its Closing handler would end the program.
                    CommonFunctions.objfrmLogin.isExit = true;
                    CommonFunctions.objfrmLogin.Close();
                }

                // Registers this instance as the current login form, so the next one created can
                // close it through the branch above.
                CommonFunctions.objfrmLogin = this;

                // These two settings are reset on every load, whatever values were left from
                // earlier use.
                Settings.SetValue("webservicedebug", "off");
                Settings.SetValue("WsCallFrom", "scanner");
                CommonFunctions.ShowHideCursor(false);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }
        }

        private void tmIdle_Tick(object sender, EventArgs e)
        {

            // The label starts in the designer's green, which differs from orgColor, so the first
            // tick sets orgColor and each later tick swaps between orgColor and red.
            Color orgColor = System.Drawing.Color.FromArgb(245, 127, 32);
            Color reColor = Color.Red;

            if (this.lblNewVersionMsg.Visible)
            {
                if (lblNewVersionMsg.ForeColor == orgColor)
                    lblNewVersionMsg.ForeColor = reColor;
                else
                    lblNewVersionMsg.ForeColor = orgColor;
            }
        }

        private void SetControls()
        {
            try
            {
                // The scale factors start at 1 and use integer division: a 640x480 landscape
                // screen gives w=2, h=2 and moves the logo to (140, 0).
                int w = 1;
                int h = 1;

                this.AutoScaleMode = AutoScaleMode.Dpi;
                float x, y;
                if (Screen.PrimaryScreen.Bounds.Width > Screen.PrimaryScreen.Bounds.Height)
                {
                    w = Screen.PrimaryScreen.Bounds.Width / 320;
                    h = Screen.PrimaryScreen.Bounds.Height / 240;
                    picLogo.Location = new Point(70 * w, 0);
                    this.AutoScroll = true;
                }
                else if (Screen.PrimaryScreen.Bounds.Width < Screen.PrimaryScreen.Bounds.Height)
                {
                    // The portrait factors are computed but used by no statement in this branch.
                    w = Screen.PrimaryScreen.Bounds.Width / 240;
                    h = Screen.PrimaryScreen.Bounds.Height / 320;
                }
                else
                {
                    // Square screens use float factors; on a 240x240 screen x=y=1.0, and lblMain
                    // uses w and h, which stay 1 here, so it lands at (58, 70).
                    x = Screen.PrimaryScreen.Bounds.Width / 240f;
                    y = Screen.PrimaryScreen.Bounds.Height / 240f;
                    picLogo.Location = new Point((int)(50f * x), (int)(0f * y));
                    picLogo.Size = new Size((int)(127f * x), (int)(50f * y));
                    lblMain.Location = new Point(58 * w, 70 * h);
                    lblMain.Size = new Size((int)(135f * x), (int)(33f * y));

                    this.AutoScroll = true;
                }
            }
            catch
            {
                //Do not rethrow.  
                //Unobtrusive programming for states that may or may not always be applicable.
            }
        }

        private void frmLogin_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Enter before the focused control; a disabled
            // Login button blocks this shortcut too.
            if (e.KeyCode == Keys.Enter && btnLogin.Enabled)
            {
                btnLogin_Click(sender, e);
            }
        }

        private void lnkCheckUpdates_Click(object sender, EventArgs e)
        {
            // The address is read before Exit, because Exit disposes the form and its text box.
            string serverUrl = txtIPAddress.Text;
            this.Exit();

            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "IExplore.exe";
            startInfo.Arguments = "http://app.ixtalix.example";
            // One fixed download address is used by default, and a second one only when the
            // address field exactly matches one of two specific host names.
            if (serverUrl == "ds.ixtalix.example" || serverUrl == "wms.ixtalix.example")
            {
                startInfo.Arguments = "http://ds.ixtalix.example/scanner.php";
            }
            System.Diagnostics.Process.Start(startInfo);

        }

        private void txtIPAddress_GotFocus(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
                ShowKeyboard(true);

            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }

        }

        private void txtIPAddress_LostFocus(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
                ShowKeyboard(false);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }
        }

        private void txtUserName_GotFocus(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
                ShowKeyboard(true);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }
        }
        private void txtUserName_LostFocus(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
                ShowKeyboard(false);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }
        }
        private void txtPassword_GotFocus(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
                ShowKeyboard(true);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }
        }
        private void txtPassword_LostFocus(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
                ShowKeyboard(false);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
            }
        }

        private void frmLogin_Closing(object sender, CancelEventArgs e)
        {
            if (!isExit)
            {
                // Cancels this close and runs Exit instead; Exit sets isExit first, so its own
                // Close passes through this handler.
                e.Cancel = true;
                Exit();
            }
        }

        /// <summary>
        /// Does what a version mismatch in CheckScannerVersion does, but without the version
        /// number, the beep or the message box.
        /// </summary>
        public void DisplayCheckVersion()
        {
            lblNewVersionMsg.Text = "New Version available";
            lblNewVersionMsg.Visible = true;
            lnkCheckUpdates.Visible = true;
            btnLogin.Enabled = false;
        }


        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab order runs address, user name, password, Login, Exit, and the form's Load,
        /// Closing and KeyDown handlers are attached at the end of the layout.
        /// </summary>
        private void InitializeComponent()
        {
           

            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NorneZo.frmLogin));
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblMain = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.btnExitLogin = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblAllRightRes = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.tmIdle = new System.Windows.Forms.Timer();
            this.lnkCheckUpdates = new System.Windows.Forms.LinkLabel();
            this.lblNewVersionMsg = new System.Windows.Forms.Label();
            this.ipDorvelix = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.chkRemember = new System.Windows.Forms.CheckBox();
            this.txtIPAddress = new System.Windows.Forms.TextBox();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.picLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.Location = new System.Drawing.Point(0, 0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(638, 90);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // lblMain
            // 
            this.lblMain.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
            this.lblMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(157)))), ((int)(((byte)(45)))));
            this.lblMain.Location = new System.Drawing.Point(56, 92);
            this.lblMain.Name = "lblMain";
            this.lblMain.Size = new System.Drawing.Size(135, 33);
            this.lblMain.Text = "Scanner";
            this.lblMain.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(108, 154);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(114, 23);
            this.txtUserName.TabIndex = 2;
            this.txtUserName.GotFocus += new System.EventHandler(this.txtUserName_GotFocus);
            this.txtUserName.LostFocus += new System.EventHandler(this.txtUserName_LostFocus);
            // 
            // lblUserName
            // 
            this.lblUserName.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(101)))), ((int)(((byte)(105)))));
            this.lblUserName.Location = new System.Drawing.Point(12, 157);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(95, 20);
            this.lblUserName.Text = "Username:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(108, 181);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(114, 23);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.GotFocus += new System.EventHandler(this.txtPassword_GotFocus);
            this.txtPassword.LostFocus += new System.EventHandler(this.txtPassword_LostFocus);
            // 
            // lblPassword
            // 
            this.lblPassword.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(101)))), ((int)(((byte)(105)))));
            this.lblPassword.Location = new System.Drawing.Point(12, 184);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(95, 20);
            this.lblPassword.Text = "Password:";
            // 
            // btnExitLogin
            // 
            this.btnExitLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(207)))), ((int)(((byte)(198)))));
            this.btnExitLogin.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnExitLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(56)))), ((int)(((byte)(49)))));
            this.btnExitLogin.Location = new System.Drawing.Point(120, 232);
            this.btnExitLogin.Name = "btnExitLogin";
            this.btnExitLogin.Size = new System.Drawing.Size(100, 20);
            this.btnExitLogin.TabIndex = 5;
            this.btnExitLogin.Text = "Exit";
            this.btnExitLogin.Click += new System.EventHandler(this.btnExitLogin_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(207)))), ((int)(((byte)(198)))));
            this.btnLogin.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(56)))), ((int)(((byte)(49)))));
            this.btnLogin.Location = new System.Drawing.Point(14, 232);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(100, 20);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(157)))), ((int)(((byte)(45)))));
            this.lblVersion.Location = new System.Drawing.Point(12, 270);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(100, 15);
            this.lblVersion.Text = "Version: 1.1.3";
            // 
            // lblAllRightRes
            // 
            this.lblAllRightRes.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.lblAllRightRes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(157)))), ((int)(((byte)(45)))));
            this.lblAllRightRes.Location = new System.Drawing.Point(111, 270);
            this.lblAllRightRes.Name = "lblAllRightRes";
            this.lblAllRightRes.Size = new System.Drawing.Size(107, 17);
            this.lblAllRightRes.Text = "All Rights Reserved.";
            // 
            // lblCopyright
            // 
            this.lblCopyright.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.lblCopyright.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(157)))), ((int)(((byte)(45)))));
            this.lblCopyright.Location = new System.Drawing.Point(-1, 255);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(220, 15);
            this.lblCopyright.Text = "© Copyright 2013. Example Softworks";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tmIdle
            // 
            this.tmIdle.Enabled = true;
            this.tmIdle.Interval = 1000;
            this.tmIdle.Tick += new System.EventHandler(this.tmIdle_Tick);
            // 
            // lnkCheckUpdates
            // 
            this.lnkCheckUpdates.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lnkCheckUpdates.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(157)))), ((int)(((byte)(45)))));
            this.lnkCheckUpdates.Location = new System.Drawing.Point(63, 291);
            this.lnkCheckUpdates.Name = "lnkCheckUpdates";
            this.lnkCheckUpdates.Size = new System.Drawing.Size(118, 20);
            this.lnkCheckUpdates.TabIndex = 14;
            this.lnkCheckUpdates.Text = "Check For Updates";
            this.lnkCheckUpdates.Visible = false;
            this.lnkCheckUpdates.Click += new System.EventHandler(this.lnkCheckUpdates_Click);
            // 
            // lblNewVersionMsg
            // 
            this.lblNewVersionMsg.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.lblNewVersionMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(157)))), ((int)(((byte)(45)))));
            this.lblNewVersionMsg.Location = new System.Drawing.Point(49, 311);
            this.lblNewVersionMsg.Name = "lblNewVersionMsg";
            this.lblNewVersionMsg.Size = new System.Drawing.Size(141, 15);
            this.lblNewVersionMsg.Text = "New Version 1.0.9 Available";
            this.lblNewVersionMsg.Visible = false;
            // 
            // chkRemember
            // 
            this.chkRemember.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(101)))), ((int)(((byte)(105)))));
            this.chkRemember.Location = new System.Drawing.Point(14, 205);
            this.chkRemember.Name = "chkRemember";
            this.chkRemember.Size = new System.Drawing.Size(196, 21);
            this.chkRemember.TabIndex = 108;
            this.chkRemember.Text = "Remember Me";
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Location = new System.Drawing.Point(108, 126);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new System.Drawing.Size(114, 23);
            this.txtIPAddress.TabIndex = 1;
            this.txtIPAddress.GotFocus += new System.EventHandler(this.txtIPAddress_GotFocus);
            this.txtIPAddress.LostFocus += new System.EventHandler(this.txtIPAddress_LostFocus);
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblIPAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(101)))), ((int)(((byte)(105)))));
            this.lblIPAddress.Location = new System.Drawing.Point(12, 129);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(95, 20);
            this.lblIPAddress.Text = "Url:  http://";
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.lblIPAddress);
            this.Controls.Add(this.txtIPAddress);
            this.Controls.Add(this.chkRemember);
            this.Controls.Add(this.lblNewVersionMsg);
            this.Controls.Add(this.lnkCheckUpdates);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblAllRightRes);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.btnExitLogin);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.lblMain);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(127)))), ((int)(((byte)(32)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.Text = "Solbevo Brand : Login";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmLogin_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLogin_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
