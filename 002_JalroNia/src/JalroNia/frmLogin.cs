/*
 * Runs the sign-in screen and prepares the shared ZenbeVia.General state that the rest of the
 * program uses after login. Construction sets the project and product codes, chooses a default
 * software date, and reads an encrypted database reference file to learn whether a remote database
 * is configured. On load, the machine's product registration fills the system code label, and
 * certain product versions get a different look. A login click checks registration and plan expiry
 * against AMCDetails.cfg, which is refreshed from a web service when stale. It then authenticates
 * the user and loads settings, counter, shift, rights and financial year before opening one of two
 * main forms and hiding itself. Two click counters, one on the DB label and one on the login
 * button, switch on extra behaviour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General;

namespace JalroNia
{
    public class frmLogin : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set true only by Initialize, when the decrypted DB name is non-empty. While it is false,
        /// every Activated event reloads the label from the file. While it is true, the sixth and
        /// later DB-label clicks show the cloud backup link.
        /// </summary>
        private bool IsRemotedbFound = false;
        /// <summary>
        /// Both expiry fields start at 1 Jan 2000, which is below the 2015 floor tested in
        /// btnLogin_Click. Until GetAmcDate reads a cached date, the server refresh branch is
        /// skipped.
        /// </summary>
        private DateTime _AMCExpiryDate = new DateTime(2000, 1, 1);
        private DateTime _PlanExpiryDate = new DateTime(2000, 1, 1);
        private string _SubscriptionPlan = "";
        private string ProductName = "";

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TextBox txtUsername;
        private ZenbeVia.Windows.Forms.TextBox txtPaswd;
        private ZenbeVia.Windows.Forms.LoginButton btnLogin;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.LinkLabel lnkDBConfig;
        private ZenbeVia.Windows.Forms.TitleLabel lblDBName;
        private ZenbeVia.Windows.Forms.Button btnArabic;
        private ZenbeVia.Windows.Forms.CheckBox chkChangeDate;
        private ZenbeVia.Windows.Forms.Label lblCompanyList;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.TitleLabel lblReleaseNumber;
        private ZenbeVia.Windows.Forms.LinkLabel lblDownloadCloudBackup;
        private DevExpress.XtraWaitForm.ProgressPanel upgradeProgress;
        private ZenbeVia.Windows.Forms.TitleLabel txtSysCode;
        private System.Windows.Forms.Label lblabout;
        private ZenbeVia.Windows.Forms.LinkLabel lnkRefreshConnection;

        /// <summary>
        /// InitializeComponent must run first because Initialize writes to lblReleaseNumber,
        /// dtpDate and lblDBName, which it creates.
        /// </summary>
        public frmLogin()
        {
            InitializeComponent();
            Initialize();
        }
        /// <summary>
        /// Stores the product name before Initialize runs; apart from that it behaves like the
        /// parameterless constructor.
        /// </summary>
        public frmLogin(string _ProdName)
        {
            InitializeComponent();
            ProductName = _ProdName;
            Initialize();
        }

        private void Initialize()
        {
            // PRODUCTCODE must be set here because frmLogin_Load passes it to ProductRegistration.
            ZenbeVia.General.PROJECTCODE = "OFS";
            ZenbeVia.General.PRODUCTCODE = "ERPOFS9";
            
            lblReleaseNumber.Text = "Ver-" + 109.ToString();
            // Before 5 a.m. the picker is set to midnight minus six hours. For example, at 03:00
            // on the 10th it holds 18:00 on the 9th, so the date shown is the previous day.
            if (DateTime.Now.Hour < 5)
            {
                dtpDate.Value = DateTime.Today.AddHours(-6);
            }
            DateTime rleaseDate = new DateTime(2028, 12, 2, 1, 1, 1);
          
            // The title starts as today's short date, or the fixed digit string once today is past
            // rleaseDate. frmLogin_Load overwrites it if it reaches its title line.
            this.Text = DateTime.Today.Date.ToShortDateString();
            if (rleaseDate < DateTime.Today.Date)
            {
                this.Text = "9999999";
            }
            ZenbeVia.General.ApplicationStartedRunning = true;
            // The file is looked up relative to the working directory. Its first line is discarded
            // and its second line is decrypted as the DB name.
            FileInfo info = new FileInfo("DatabaseReference.cfg");
            if (info.Exists)
            {
                // Any read or decrypt error is swallowed, which leaves both remote-DB flags false.
                try
                {
                    StreamReader rdReference = new StreamReader("DatabaseReference.cfg");
                    string temp = rdReference.ReadLine();
                    string DBDetails = rdReference.ReadLine();

                    lblDBName.Text = ZenbeVia.General.DecryptNew(DBDetails);

                    // An empty decrypted name leaves IsRemotedbFound false, so frmLogin_Activated
                    // keeps showing the raw second line instead.
                    if (lblDBName.Text != "")
                    {
                        lblDBName.Text = "DB : " + lblDBName.Text;
                        // One assignment sets both the shared cloud flag and this form's flag.
                        ZenbeVia.General.IS_CLOUD_DB = IsRemotedbFound = true;
                    }
                    rdReference.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Runs from the Shown event. It closes the form with a message only when ConnectInfo.txt
        /// exists beside the executable and DatabaseReference.cfg is missing from the working
        /// directory. Any file error is ignored and the form stays open.
        /// </summary>
        private void CheckUnregisteredCopy()
        {
            try
            {
                FileInfo CheckFileInfo = new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + @"\ConnectInfo.txt");
                if (CheckFileInfo.Exists)
                {
                    FileInfo info = new FileInfo(@"DatabaseReference.cfg");
                    if (!info.Exists)
                    {
                        ZenbeVia.General.ShowMessageBox("Setup not registred yet, please close the application and try again later", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        this.Close();
                    }   

                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Uses the built-in image when indian_image.jpg exists, then calls ChangeWLImage, so a
        /// login.jpg beside the executable wins over both.
        /// </summary>
        private void ChangeBackGroundImage()
        {
            try
            {
                FileInfo CheckFileInfo = new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\indian_image.jpg");
                if (CheckFileInfo.Exists)
                {
                    this.BackgroundImage = global::JalroNia.Properties.Resources.IN_LOGIN;
                }
            }
            catch (Exception)
            {
            }
            ChangeWLImage();
        }
        private void ChangeWLImage()
        {
            try
            {
                FileInfo CheckFileInfo = new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\login.jpg");
                if (CheckFileInfo.Exists)
                {
                    // Image.FromFile keeps login.jpg locked while the image is in use; a corrupt
                    // file throws and is swallowed, leaving the previous background.
                    this.BackgroundImage = Image.FromFile(Path.GetDirectoryName(Application.ExecutablePath) + "\\login.jpg");
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Appends " / product code" to txtSysCode, so it must run after frmLogin_Load has set the
        /// base text. Only the first row is used; no table or no row leaves the text unchanged.
        /// </summary>
        private void GetRegInfoFromDB()
        {
            try
            {
                General.Classes.Registration registration = new General.Classes.Registration();
                DataSet ds = registration.SelectRegDetails(ProductRegistrations.General.GetSystemCode());
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        string RegCode = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0]["RegCode"].ToString());
                        // If the decrypted RegCode is all digits, or empty, the decrypted
                        // ProductCode is shown without its first four characters, so "ABCDXYZ"
                        // becomes "XYZ". A code shorter than four characters throws and is
                        // swallowed. Otherwise the stored ProductCode text is appended as it is.
                        if (IsNumber(RegCode))
                        {
                            txtSysCode.Text += " / " + ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0]["ProductCode"].ToString()).Substring(4);
                        }
                        else txtSysCode.Text = txtSysCode.Text + " / " + ds.Tables[0].Rows[0]["ProductCode"].ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns true only when every character is one of 0-9. For example, "123" gives true and
        /// "12a" stops at index 2 with false. An empty string gives true because the loop never
        /// runs.
        /// </summary>
        private bool IsNumber(string text)
        {
            bool ret = true;
            string Validchars = "0123456789";
            for (int i = 0; i < text.Length; i++)
            {
                if (!Validchars.Contains(text.Substring(i, 1)))
                {
                    ret = false;
                    break;
                }
            }

            return ret;
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            try
            { 
                // Points the per-machine folder at Setup\<machine name> beside the executable;
                // setupLocalFolder sets the same path again at login.
                ZenbeVia.General.LOCALSYSTEMFOLDER = Path.GetDirectoryName(Application.ExecutablePath) + @"\Setup\" + Environment.MachineName;
                ProductRegistrations.ProductRegistration productRegistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                productRegistration.ReadRegistration();
                txtSysCode.Text = productRegistration.ProdVersion;

                // The label ends as "ProdVersion / 7 - systemCode", and GetRegInfoFromDB then
                // appends " / productCode".
                txtSysCode.Text = txtSysCode.Text + " / " + @"7";
                { txtSysCode.Text = txtSysCode.Text + " - " + ProductRegistrations.General.GetSystemCode(); }
                GetRegInfoFromDB();
                this.BringToFront();
                // The Version constructor throws if ProductVersion is not a dotted number. That
                // sends control to the catch below and skips the title and restyle.
                Version v2 = new System.Version(Application.ProductVersion);
                this.Text = "APEX POINT - TAX Basic - " + GeneralClass.GetProductVersion() + " | " + ZenbeVia.General.PROJECTCODE + " | " + "v9";

                // Each of these five version codes swaps in another background and icon, hides the
                // company list, shows the about label, and applies gold, light-gray and dark-gray
                // colours.
                if (productRegistration.ProdVersion == "RET" || productRegistration.ProdVersion == "OFS" || productRegistration.ProdVersion == "REL" || productRegistration.ProdVersion == "FA4" || productRegistration.ProdVersion == "PKG")
                {
                    lblCompanyList.Visible = false; this.BackgroundImage = global::JalroNia.Properties.Resources.EBZ_login;
                    this.Icon = global::JalroNia.Properties.Resources.EasyBiz_icon;
                    lblabout.Visible = true;
                    label1.ForeColor = label2.ForeColor = lnkDBConfig.LinkColor = chkChangeDate.ForeColor = lnkRefreshConnection.LinkColor = System.Drawing.Color.Gold;
                    lnkRefreshConnection.BackColor = System.Drawing.Color.Black;
                    lblDBName.ForeColor = txtSysCode.ForeColor = lblReleaseNumber.ForeColor = System.Drawing.Color.LightGray;
                    txtUsername.BackColor = txtPaswd.BackColor = dtpDate.BackColor = System.Drawing.Color.DarkGray;
                }
            }
            catch (Exception ss)
            {
                ZenbeVia.General.ShowMessageBox(ss.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            // This separate try means a settings failure leaves the Arabic button in its designer
            // state without undoing the registration display above.
            try
            {
                // Only the exact value "0" hides the button; any other value, including empty,
                // shows it.
                if (Settings.GetSettingsByName("ShowArabic", "MainSettings") == "0") btnArabic.Visible = false;
                else btnArabic.Visible = true; 
            }
            catch (Exception ) { }
        }
        /// <summary>
        /// Runs only for registered versions. It fetches the AMC, plan and subscription dates for
        /// PRODUCTSERIAL and reads only the first row. A result with tables but no rows throws at
        /// Rows[0] and is swallowed like any other error.
        /// </summary>
        private void GetAMCDetailsFromServer()
        {
            try
            {
                DateTime ExpiryDate = new DateTime();
                DateTime PlanExpiryDate = new System.DateTime();
                if (ZenbeVia.General.IsRegistredVersion)
                {
                    Registration.Briterel.com.RegWebService serialService = new Registration.Briterel.com.RegWebService();
                    if (serialService != null)
                    {
                        // Turns off the HTTP 100-Continue handshake for later requests made
                        // through ServicePointManager.
                        System.Net.ServicePointManager.Expect100Continue = false;
                    }
                    DataSet dsAMCExpiryDate = serialService.GetAMCExpiryDate(ZenbeVia.General.PRODUCTSERIAL);
                    if (dsAMCExpiryDate.Tables.Count > 0)
                    {
                        string BackUpFol = "";
                        ExpiryDate = Convert.ToDateTime(dsAMCExpiryDate.Tables[0].Rows[0]["valid_unitil"]);
                        PlanExpiryDate = Convert.ToDateTime(dsAMCExpiryDate.Tables[0].Rows[0]["PlanExpiryDate"]);
                        // The shared subscription date is set here before the plan name is read,
                        // so it stays set even if later steps fail.
                        ZenbeVia.General.SUBSCRIPTION_VALID_UNITIL = Convert.ToDateTime(dsAMCExpiryDate.Tables[0].Rows[0]["Subscription_valid_unitil"]);

                        string SubscriptionPlanName = "";
                        // This inner try means a missing SubscriptionPlanName column leaves the
                        // plan name empty instead of discarding the dates already read.
                        try { _SubscriptionPlan = SubscriptionPlanName = dsAMCExpiryDate.Tables[0].Rows[0]["SubscriptionPlanName"].ToString(); }
                        catch (Exception) { }
                        if (_PlanExpiryDate != PlanExpiryDate)
                        {
                            _PlanExpiryDate = PlanExpiryDate;
                        }
                        //record all the amc date
                        if (ExpiryDate != _AMCExpiryDate)
                        {
                            _AMCExpiryDate = ExpiryDate;
                            // Writes three lines: the AMC date, the plan date (both yyyy/MM/dd)
                            // and the encrypted plan name. GetAmcDate reads only the first two.
                            // The file is rewritten only when the AMC date changes, so a changed
                            // plan date on its own is not cached.
                            StreamWriter wrDataFile = new StreamWriter("AMCDetails.cfg");
                            wrDataFile.WriteLine(ExpiryDate.ToString("yyyy/MM/dd"));
                            wrDataFile.WriteLine(PlanExpiryDate.ToString("yyyy/MM/dd"));
                            wrDataFile.WriteLine(ZenbeVia.General.EncryptNew(SubscriptionPlanName.ToString()));
                            wrDataFile.Close();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reads the cached AMC and plan dates from the working directory. The plan line feeds both
        /// _PlanExpiryDate and the shared subscription date. A missing file or unparseable line
        /// throws and is swallowed, so the fields keep their earlier values.
        /// </summary>
        private void GetAmcDate()
        {
            try
            {
                StreamReader rdDateFile = new StreamReader("AMCDetails.cfg");
                string temp = rdDateFile.ReadLine();
                string PlanExpiryDate = rdDateFile.ReadLine();
                rdDateFile.Close();
                _AMCExpiryDate = Convert.ToDateTime(temp);
                _PlanExpiryDate = Convert.ToDateTime(PlanExpiryDate);
                ZenbeVia.General.SUBSCRIPTION_VALID_UNITIL = Convert.ToDateTime(PlanExpiryDate);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns true only when a branch row for BRANCHID exists and its CountryName is
        /// non-empty. No row, no table or any exception returns false, and btnLogin_Click then
        /// treats the branch settings as not done.
        /// </summary>
        private bool CheckBranchLevelSettingsDone()
        {
            DataSet dsBranch = new DataSet();
            try
            {
                General.Classes.Branch branch = new General.Classes.Branch();
                dsBranch = branch.LoadBranchByID(ZenbeVia.General.BRANCHID);
                if (dsBranch.Tables[0].Rows.Count > 0)
                {
                    if (dsBranch.Tables[0].Rows[0]["CountryName"].ToString() == "")
                        return false;
                    return true;
                }
                return false;
            }
            catch (Exception )
            {
                return false;
            }
        }
        /// <summary>
        /// Creates each working folder beside the executable if it is absent.
        /// Directory.CreateDirectory also creates missing parents, so Setup\&lt;machine&gt; would
        /// work even without the earlier Setup call. An IO failure propagates to btnLogin_Click's
        /// catch, which opens the registration form.
        /// </summary>
        private void setupLocalFolder()
        {
            //if local folder does not exists then make a local folder
            if (!(System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Setup")))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Setup");
            }

            if (!(System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\PrintSetting")))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\PrintSetting");
            }
            if (!(System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Setup\" + Environment.MachineName)))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Setup\" + Environment.MachineName);
            }
            if (!(System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\VersionsUp")))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\VersionsUp");
            }
            if (!(System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Backup")))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Backup");
            }
            if (!(System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\SEQInStorage\DocFiles\")))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\SEQInStorage\DocFiles\");
            }
            if (!(System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\exportlog")))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\exportlog");
            }
            if (!(System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Thumbnails")))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Thumbnails");
            }
            // Sets the shared application and per-machine folder paths after the folders exist.
            ZenbeVia.General.APPLICATIONFOLDER = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            ZenbeVia.General.LOCALSYSTEMFOLDER = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Setup\\" + Environment.MachineName;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {

            try
            {
                // Re-set on every click so the value is the same no matter what ran before.
                ZenbeVia.General.PRODUCTCODE = "ERPOFS9";

                setupLocalFolder();
                // Counts presses over the form's life; from the sixth press on, every press runs
                // VersionUpdator before any checks.
                LoginClickCount++;
                if (LoginClickCount > 5)
                {
                    upgradeProgress.Visible = true;
                    // DoEvents lets the progress panel paint before the VersionUpdator constructor
                    // runs on this thread.
                    Application.DoEvents();
                    VersionUpdator versionUpdator = new VersionUpdator(Path.GetDirectoryName(Application.ExecutablePath));
                    upgradeProgress.Visible = false;
                }
                
                General.Classes.Registration reg = new General.Classes.Registration();
                // A failed registration check ends the click with the button enabled.
                if (!reg.CheckRegistration()) { btnLogin.Enabled = true; return; }
                if (ZenbeVia.General.IsRegistredVersion)
                {
                    GetAmcDate();
                    // The server is asked only when the cached plan date is before RELEASE_DATE
                    // and after 1 Jan 2015. The default 2000 date, a failed cache read, or a plan
                    // still valid at release skips the call. If the refreshed date is still
                    // earlier than RELEASE_DATE, login stops.
                    if (_PlanExpiryDate < ZenbeVia.General.RELEASE_DATE && _PlanExpiryDate > new DateTime(2015, 1, 1))
                    {
                        GetAMCDetailsFromServer();
                        if (_PlanExpiryDate < ZenbeVia.General.RELEASE_DATE)
                        {
                            ZenbeVia.General.ShowMessageBox("Cloud Plan Expired, please renew your service plan", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            GetAMCDetailsFromServer();
                            btnLogin.Enabled = true;
                            return;
                        }
                    }

                }

                ValraTo.Masters.Users users;
                string uname, _LastUsernameFileName, _LastUsername;

                // RDP detection is forced off after more than ten DB-label clicks or when
                // RDP_CHECK_OFF_FILE exists in the machine folder. Otherwise it follows the
                // variable's prefix. A missing variable makes StartsWith throw inside the inner
                // try, leaving the flag unchanged.
                if (ClickCount > 10 || new FileInfo(ZenbeVia.General.LOCALSYSTEMFOLDER + "\\RDP_CHECK_OFF_FILE").Exists)
                {
                    ZenbeVia.General.IsRDPConnection = false;
                }
                else
                {
                    try
                    {
                        ZenbeVia.General.IsRDPConnection = Environment.GetEnvironmentVariable("RDP_SESSION_VARIABLE").StartsWith("RDP_SESSION_PREFIX");
                    }
                    catch (Exception) { }
                }
                // The picker's date becomes the software date; a counter shift found below may
                // replace it.
                ZenbeVia.General.SoftwareDate = dtpDate.Value;

                // Last User Name Logic
                users = new ValraTo.Masters.Users();
                users.UserName = txtUsername.Text;
                users.Passwd = txtPaswd.Text;
                uname = txtUsername.Text;
                // The first line of LastUser.cfg, trimmed, goes to loginUser. A missing file
                // leaves it empty. An empty file makes ReadLine return null, and the Trim error is
                // swallowed, so the name also stays empty.
                _LastUsernameFileName = ZenbeVia.General.LOCALSYSTEMFOLDER + "\\LastUser.cfg";
                _LastUsername = "";
                try
                {
                    if (File.Exists(_LastUsernameFileName))
                    {
                        TextReader tr = new StreamReader(_LastUsernameFileName);
                        _LastUsername = tr.ReadLine().Trim();
                        tr.Close();
                    }
                }
                catch (Exception) { }
                // A true result is the only path that opens a main form; false leads to one of the
                // two messages below.
                if (users.loginUser(_LastUsername))
                {
                    ZenbeVia.General.SYSTEMCODE = ProductRegistrations.General.GetSystemCode();
                    ZenbeVia.General.SaveSystemLoggedDetails();
                    ZenbeVia.General.LOGGED_USERNAME = txtUsername.Text;
                    ZenbeVia.General.LOGGED_PASSWORED = txtPaswd.Text;
                    ZenbeVia.General.GetPresetWarehouseID();
                    ZenbeVia.General.GetPresetCostCentreID();
                    // The branch settings form opens modally when the branch has no country name,
                    // unless the user type code is "1". On that path LoadAllSettings is not called
                    // here.
                    if (CheckBranchLevelSettingsDone() == false && ZenbeVia.General.USERTYPECODE != "1")//if country name is blank, then popup settings form
                    {
                        General.frmAppSettings frmSettings = new General.frmAppSettings(false);
                        frmSettings.ShowDialog();
                    }
                    else
                        Settings.LoadAllSettings();
                    GeneralClass.MigrateVersions();
                    
                    // Login stops if MigrateVersions leaves VersionMigrated false.
                    if (ZenbeVia.General.VersionMigrated == false)
                    {
                        btnLogin.Enabled = true;
                        return;
                    }
                    upgradeProgress.Visible = true;
                    Application.DoEvents();
                    // Every successful login runs VersionUpdator; the version check that follows
                    // compares against its outcome.
                    VersionUpdator versionUpdator = new VersionUpdator(Path.GetDirectoryName(Application.ExecutablePath));
                    upgradeProgress.Visible = false;
                  
                    // A product version that differs from EXEVERSION blocks login and opens the
                    // update dialog modally.
                    if (GeneralClass.GetProductVersion() != ZenbeVia.General.EXEVERSION)
                    {
                        ZenbeVia.General.ShowMessageBox("New version i available. Please install the new version.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        new frmCheckForUpdates().ShowDialog();
                        btnLogin.Enabled = true;
                        return;
                    }
                    // Counter handling applies only when sales counters are allowed and the user
                    // type code is not "9". The first row supplies the counter id, name, shift
                    // flag and voucher prefix.
                    if (Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.USERTYPECODE!="9")
                    {
                        string strCountr = "";
                        DataSet dsCounter = ZenbeVia.General.GetSystemCounterID();
                        if (dsCounter.Tables[0].Rows.Count > 0)
                        {
                            ZenbeVia.General.COUNTERID = Convert.ToInt64(dsCounter.Tables[0].Rows[0]["CounterID"].ToString());
                            ZenbeVia.General.COUNTERNAME = dsCounter.Tables[0].Rows[0]["CounterName"].ToString();
                            ZenbeVia.General.IsMaintainshift = Convert.ToBoolean(dsCounter.Tables[0].Rows[0]["IsMaintainShift"].ToString());
                            ZenbeVia.General.COUNTER_VR_PREFIX = dsCounter.Tables[0].Rows[0]["CounterVRPrefix"].ToString();
                            // A counter id of 0 stops login. Other user types get a message; type
                            // "1" gets the counter setup form, shown non-modally, so the click
                            // returns at once.
                            if (ZenbeVia.General.COUNTERID == 0 && ZenbeVia.General.USERTYPECODE != "1")
                            {
                                ZenbeVia.General.ShowMessageBox("Counter not assigned, Please contact administrator", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                btnLogin.Enabled = true;
                                return;
                            }
                            else if (ZenbeVia.General.COUNTERID == 0 && ZenbeVia.General.USERTYPECODE == "1")
                            {
                                frmCounterSetting retriveSettings = new frmCounterSetting();
                                retriveSettings.Show();
                                btnLogin.Enabled = true;
                                return;
                            }
                            if (ZenbeVia.General.COUNTERID>0)
                            {
                                System.Data.DataTable dt = new System.Data.DataTable();
                                General.Classes.CounterShift shift = new General.Classes.CounterShift();
                                dt = shift.LoadCounterShift();
                                if (dt.Rows.Count > 0)
                                {
                                    // The shift id is the ShiftID text with "0" in front, parsed
                                    // as a number, so a ShiftID of 7 stays 7. A non-numeric ShiftID
                                    // makes Convert throw, and the outer catch then opens the
                                    // registration form.
                                    ZenbeVia.General.COUNTERSHIFTID = Convert.ToInt64("0" + dt.Rows[0]["ShiftID"].ToString());
                                    // The first shift row's DateBs replaces the software date
                                    // whenever the two differ.
                                    if (Convert.ToDateTime(dt.Rows[0]["DateBs"]) != ZenbeVia.General.SoftwareDate) { ZenbeVia.General.SoftwareDate = Convert.ToDateTime(dt.Rows[0]["DateBs"]); }
                                   
                                }
                            }
                        }
                        else
                        {
                            // With no counter row, COUNTERID keeps whatever value it already had.
                            // Only zero with user type "1" opens counter setup; otherwise login
                            // continues.
                            if (ZenbeVia.General.COUNTERID == 0 && ZenbeVia.General.USERTYPECODE == "1")
                            {
                                frmCounterSetting retriveSettings = new frmCounterSetting();
                                retriveSettings.Show();
                                btnLogin.Enabled = true;
                                return;
                            }
                        }
                    }
                    // General values and user rights are loaded before the HasShowRight test
                    // below.
                    ZenbeVia.General.getGeneralValues();
                    ZenbeVia.UserRights.LoadUserRightsByUserType();
                    if (Settings.MainSettings.ShowVoucherSelectoronStarup && ZenbeVia.UserRights.HasShowRight("F-VoucherSelector"))
                    {
                        CydaVo.Masters.FinancialYear FinancialYear = new CydaVo.Masters.FinancialYear();
                        DataSet dsFinanYear = FinancialYear.LoadFinancialYearOnStartup();
                        // With more than one year the user picks one in a modal dialog. With
                        // exactly one, its id, period and INVENTORYSTATUS are stored directly.
                        // With none, the financial year values stay as they were.
                        if (dsFinanYear.Tables[0].Rows.Count > 1)
                        {
                            frmFinancialYearSelector frmSelectVoucher = new frmFinancialYearSelector(dsFinanYear);
                            frmSelectVoucher.ShowDialog();
                           
                        }
                        else
                        {
                            if (dsFinanYear.Tables[0].Rows.Count > 0)
                            {
                                ZenbeVia.General.FINANCIALYEARID = Convert.ToInt64(dsFinanYear.Tables[0].Rows[0]["FINANCIALYEARID"].ToString());
                                ZenbeVia.General.FINANCIALPERIODFROM = Convert.ToDateTime(dsFinanYear.Tables[0].Rows[0]["FINANCIALPERIODFROM"].ToString());
                                ZenbeVia.General.FINANCIALPERIODTO = Convert.ToDateTime(dsFinanYear.Tables[0].Rows[0]["FINANCIALPERIODTO"].ToString());
                                ZenbeVia.General.FINACIALYEARSTATUS = dsFinanYear.Tables[0].Rows[0]["INVENTORYSTATUS"].ToString();
                            }
                        }
                    }
                    // The global main form opens for the Indian version, versions containing eWD,
                    // versions equal to ITS, FA4 or EBZ, and CountryID 48. Its second argument is
                    // true only for CountryID 48. IS_APP_GLOBAL records which main form was
                    // opened.
                    if (ZenbeVia.General.IS_INDIAN_VERSION || ZenbeVia.General.PRODUCTVERSION.Contains("eWD") || ZenbeVia.General.PRODUCTVERSION == "ITS" || ZenbeVia.General.PRODUCTVERSION == "FA4" ||ZenbeVia.General.PRODUCTVERSION == "EBZ" || Settings.MainSettings.CountryID == 48)
                    {
                        bool _GlobalShow = false;
                        if (Settings.MainSettings.CountryID == 48)
                        {
                            _GlobalShow = true;
                        }
                        else
                        {
                            _GlobalShow = false;
                        }
                        frmMainGlobal OBJK = new frmMainGlobal(uname, _GlobalShow);
                        OBJK.Show();
                        ZenbeVia.General.IS_APP_GLOBAL = true;
                    }
                    else
                    {
                        frmMain OBJ = new frmMain(uname);
                        OBJ.Show();
                        ZenbeVia.General.IS_APP_GLOBAL = false;
                    }
                    // The login form is hidden, not closed, so this form object stays alive behind
                    // the main form.
                    this.Hide();
                }
                else
                {
                    //user details could not be found in the usermaster table
                    //check whether registration details is correct or not by testing the connections
                    if (ZenbeVia.DB.IsDBConnected())
                    {
                        ZenbeVia.General.ShowMessageBox("Login failed, Please check the username and password", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        txtUsername.Focus();
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Unable to connect to the server to validate the login credentials, Please make sure the server is accessible and try again later.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        txtUsername.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the flow above, such as a folder creation failure or a bad
                // number conversion, shows the full exception text and then opens the registration
                // form modally.
                ZenbeVia.General.ShowMessageBox(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                frmRegistration f = new frmRegistration("1st Configuration", "");
                f.ShowDialog();
            }
            // Re-enables the button on every path that reaches the end; the early returns above
            // set it themselves.
            btnLogin.Enabled = true;
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form and ends the message loop.
            Application.Exit();
        }

        private void lnkDBConfig_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void lnkDBConfig_Click(object sender, EventArgs e)
        {
            // Opens the SQL configuration form non-modally, so this form stays usable.
            new SylaTia.frmSqlConfig().Show();
        }

        private void frmLogin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The DB config link starts hidden in the designer; double-clicking the form reveals
            // it.
            lnkDBConfig.Visible = true;
        }

        /// <summary>
        /// Reads the second line of DatabaseReference.cfg from the executable folder and shows it
        /// raw, with no decryption and no "DB : " prefix. A missing or too-short file throws to the
        /// caller.
        /// </summary>
        private void LoadDBName()
        {
            string fileName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\DatabaseReference.cfg";
            TextReader tr = new StreamReader(fileName);
            tr.ReadLine().Trim();
            lblDBName.Text = tr.ReadLine();
            tr.Close();
        }

        private void btnArabic_Click(object sender, EventArgs e)
        {
            // Only sets the language name; nothing on this form is relabelled here.
            ZenbeVia.MultiLang.LanguageName = "Arabic";
        }

        private void frmLogin_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+L works whichever control has focus because the designer sets KeyPreview true.
            if (e.Control == true && e.KeyCode == Keys.L)
            {
                General.frmRecentDB frmDB = new General.frmRecentDB();
                frmDB.ShowDialog();
            }
        }

        private void chkChangeDate_CheckedChanged(object sender, EventArgs e)
        {
            // The picker starts disabled in the designer, so the date can change only while this
            // box is checked.
            dtpDate.Enabled = chkChangeDate.Checked;
        }

        /// <summary>
        /// Also wired to lblReleaseNumber's Enter event, so either label reloads the DB name.
        /// </summary>
        private void lblDBName_Enter(object sender, EventArgs e)
        {
            LoadDBName();
        }

        private void frmLogin_Activated(object sender, EventArgs e)
        {
            try
            {
                // Skipped when a remote DB was found, because the raw file line would overwrite
                // the decrypted "DB : " label. Errors are swallowed because this runs on every
                // activation.
                if(IsRemotedbFound==false) LoadDBName(); 
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Counts DB-label clicks for the form's life; btnLogin_Click also reads it for the RDP
        /// test.
        /// </summary>
        int ClickCount = 0;
        int LoginClickCount = 0;
        private void lblDBName_Click(object sender, EventArgs e)
        {
            ClickCount++;
            // The eleventh click turns the company list label black. With a remote DB, the sixth
            // and later clicks show the cloud backup link.
            if (ClickCount > 10) lblCompanyList.ForeColor = System.Drawing.Color.Black;
            if (IsRemotedbFound == true && ClickCount>5) lblDownloadCloudBackup.Visible = true;
        }

        private void button1_Click(object sender, EventArgs e)
        { 
            // Sends a fixed relative file path to a named printer through the raw printer helper.
            ZenbeVia.RawPrinterHelper.SendFileToPrinter(@"\ProLoader (Copy).exe","Microsoft Print to PDF");
        }

        private void lblCompanyList_Click(object sender, EventArgs e)
        {
        }

        private void frmLogin_Shown(object sender, EventArgs e)
        {
            // Runs after Load, so when the form closes for an unregistered copy it has already
            // been shown once.
            CheckUnregisteredCopy();
        }

        private void lblReleaseNumber_Click(object sender, EventArgs e)
        {
            // Reloads the cached dates first, so the message shows the latest cached plan expiry
            // next to RELEASE_DATE, both as dd-MM-yyyy.
            GetAmcDate();
            ZenbeVia.General.ShowMessageBox("postive Build - " + 109.ToString() + "\nPlan Expiry : " + ZenbeVia.General.RELEASE_DATE.ToString("dd-MM-yyyy") + " / " + _PlanExpiryDate.ToString("dd-MM-yyyy"), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }

        private void lblDownloadCloudBackup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the cloud backup form non-modally.
            General.frmCloudBackup frm = new General.frmCloudBackup();
            frm.Show();
        }

        /// <summary>
        /// The label's Click event is wired to this empty overload; only LinkClicked opens the
        /// backup form.
        /// </summary>
        private void lblDownloadCloudBackup_LinkClicked(object sender, EventArgs e)
        {
        }

        private void upgradeProgress_Click(object sender, EventArgs e)
        {

        }

        private void lnkRefreshConnection_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ZenbeVia.General.KillSleepingConnections(true);
        }

        /// <summary>
        /// Disposes designer components when disposing explicitly, then lets the base form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires every handler used above. The close button,
        /// DB config link, cloud backup link, progress panel and about label start hidden, and the
        /// date picker starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.btnLogin = new ZenbeVia.Windows.Forms.LoginButton();
            this.upgradeProgress = new DevExpress.XtraWaitForm.ProgressPanel();
            this.lblReleaseNumber = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblDBName = new ZenbeVia.Windows.Forms.TitleLabel();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.button1 = new ZenbeVia.Windows.Forms.Button();
            this.lblCompanyList = new ZenbeVia.Windows.Forms.Label();
            this.chkChangeDate = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnArabic = new ZenbeVia.Windows.Forms.Button();
            this.lblDownloadCloudBackup = new ZenbeVia.Windows.Forms.LinkLabel();
            this.lnkDBConfig = new ZenbeVia.Windows.Forms.LinkLabel();
            this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtPaswd = new ZenbeVia.Windows.Forms.TextBox();
            this.txtUsername = new ZenbeVia.Windows.Forms.TextBox();
            this.txtSysCode = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblabout = new System.Windows.Forms.Label();
            this.lnkRefreshConnection = new ZenbeVia.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // btnLogin
            // 
            this.btnLogin.ButtonValue = null;
            this.btnLogin.ControlCode = null;
            this.btnLogin.Image = ((System.Drawing.Image)(resources.GetObject("btnLogin.Image")));
            this.btnLogin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogin.Location = new System.Drawing.Point(284, 169);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(80, 28);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Tag = "Login";
            this.btnLogin.Text = "Login";
            this.btnLogin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // upgradeProgress
            // 
            this.upgradeProgress.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.upgradeProgress.Appearance.Options.UseBackColor = true;
            this.upgradeProgress.BarAnimationElementThickness = 2;
            this.upgradeProgress.Caption = "Please Wait";
            this.upgradeProgress.Description = "";
            this.upgradeProgress.Location = new System.Drawing.Point(3, 69);
            this.upgradeProgress.Name = "upgradeProgress";
            this.upgradeProgress.Size = new System.Drawing.Size(135, 64);
            this.upgradeProgress.TabIndex = 18;
            this.upgradeProgress.Text = "upgradeProgress";
            this.upgradeProgress.Visible = false;
            this.upgradeProgress.Click += new System.EventHandler(this.upgradeProgress_Click);
            // 
            // lblReleaseNumber
            // 
            this.lblReleaseNumber.AutoSize = true;
            this.lblReleaseNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblReleaseNumber.ControlCode = null;
            this.lblReleaseNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReleaseNumber.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblReleaseNumber.Location = new System.Drawing.Point(350, 210);
            this.lblReleaseNumber.Name = "lblReleaseNumber";
            this.lblReleaseNumber.Size = new System.Drawing.Size(78, 14);
            this.lblReleaseNumber.TabIndex = 12;
            this.lblReleaseNumber.Text = "Release";
            this.lblReleaseNumber.Click += new System.EventHandler(this.lblReleaseNumber_Click);
            this.lblReleaseNumber.Enter += new System.EventHandler(this.lblDBName_Enter);
            // 
            // lblDBName
            // 
            this.lblDBName.AutoSize = true;
            this.lblDBName.BackColor = System.Drawing.Color.Transparent;
            this.lblDBName.ControlCode = null;
            this.lblDBName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBName.ForeColor = System.Drawing.Color.Blue;
            this.lblDBName.Location = new System.Drawing.Point(6, 189);
            this.lblDBName.Name = "lblDBName";
            this.lblDBName.Size = new System.Drawing.Size(55, 15);
            this.lblDBName.TabIndex = 12;
            this.lblDBName.Text = "DB Name";
            this.lblDBName.Click += new System.EventHandler(this.lblDBName_Click);
            this.lblDBName.Enter += new System.EventHandler(this.lblDBName_Enter);
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(304, 234);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 7;
            this.closeButton1.Tag = "Close";
            this.closeButton1.Text = "Close";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Visible = false;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // button1
            // 
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.Location = new System.Drawing.Point(465, 99);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(46, 60);
            this.button1.TabIndex = 16;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblCompanyList
            // 
            this.lblCompanyList.AutoSize = true;
            this.lblCompanyList.BackColor = System.Drawing.Color.Transparent;
            this.lblCompanyList.ControlCode = null;
            this.lblCompanyList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCompanyList.ForeColor = System.Drawing.Color.Blue;
            this.lblCompanyList.Location = new System.Drawing.Point(5, 5);
            this.lblCompanyList.Name = "lblCompanyList";
            this.lblCompanyList.Size = new System.Drawing.Size(118, 14);
            this.lblCompanyList.TabIndex = 15;
            this.lblCompanyList.Text = "Company List";
            this.lblCompanyList.Click += new System.EventHandler(this.lblCompanyList_Click);
            // 
            // chkChangeDate
            // 
            this.chkChangeDate.AutoFoucsToNextControl = true;
            this.chkChangeDate.AutoSize = true;
            this.chkChangeDate.BackColor = System.Drawing.Color.Transparent;
            this.chkChangeDate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkChangeDate.ControlCode = null;
            this.chkChangeDate.ControlValue = null;
            this.chkChangeDate.ForeColor = System.Drawing.Color.Blue;
            this.chkChangeDate.IsValueChanged = false;
            this.chkChangeDate.Location = new System.Drawing.Point(141, 150);
            this.chkChangeDate.Name = "chkChangeDate";
            this.chkChangeDate.Size = new System.Drawing.Size(89, 17);
            this.chkChangeDate.TabIndex = 14;
            this.chkChangeDate.Text = "Change Date";
            this.chkChangeDate.UseVisualStyleBackColor = false;
            this.chkChangeDate.CheckedChanged += new System.EventHandler(this.chkChangeDate_CheckedChanged);
            // 
            // btnArabic
            // 
            this.btnArabic.ButtonValue = null;
            this.btnArabic.ControlCode = null;
            this.btnArabic.Location = new System.Drawing.Point(390, 2);
            this.btnArabic.Name = "btnArabic";
            this.btnArabic.Size = new System.Drawing.Size(47, 22);
            this.btnArabic.TabIndex = 13;
            this.btnArabic.Text = "Arabic";
            this.btnArabic.UseVisualStyleBackColor = true;
            this.btnArabic.Click += new System.EventHandler(this.btnArabic_Click);
            // 
            // lblDownloadCloudBackup
            // 
            this.lblDownloadCloudBackup.AutoSize = true;
            this.lblDownloadCloudBackup.BackColor = System.Drawing.Color.Transparent;
            this.lblDownloadCloudBackup.ControlCode = null;
            this.lblDownloadCloudBackup.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDownloadCloudBackup.ForeColor = System.Drawing.Color.White;
            this.lblDownloadCloudBackup.Location = new System.Drawing.Point(6, 165);
            this.lblDownloadCloudBackup.Name = "lblDownloadCloudBackup";
            this.lblDownloadCloudBackup.Size = new System.Drawing.Size(93, 13);
            this.lblDownloadCloudBackup.TabIndex = 8;
            this.lblDownloadCloudBackup.TabStop = true;
            this.lblDownloadCloudBackup.Text = "Cloud Backup";
            this.lblDownloadCloudBackup.Visible = false;
            this.lblDownloadCloudBackup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDownloadCloudBackup_LinkClicked);
            this.lblDownloadCloudBackup.Click += new System.EventHandler(this.lblDownloadCloudBackup_LinkClicked);
            // 
            // lnkDBConfig
            // 
            this.lnkDBConfig.AutoSize = true;
            this.lnkDBConfig.BackColor = System.Drawing.Color.Transparent;
            this.lnkDBConfig.ControlCode = null;
            this.lnkDBConfig.ForeColor = System.Drawing.Color.White;
            this.lnkDBConfig.Location = new System.Drawing.Point(318, 5);
            this.lnkDBConfig.Name = "lnkDBConfig";
            this.lnkDBConfig.Size = new System.Drawing.Size(55, 13);
            this.lnkDBConfig.TabIndex = 8;
            this.lnkDBConfig.TabStop = true;
            this.lnkDBConfig.Text = "DB Config";
            this.lnkDBConfig.Visible = false;
            this.lnkDBConfig.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDBConfig_LinkClicked);
            this.lnkDBConfig.Click += new System.EventHandler(this.lnkDBConfig_Click);
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.Enabled = false;
            this.dtpDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(140, 170);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(129, 22);
            this.dtpDate.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ControlCode = null;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(139, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 4;
            this.label2.Tag = "Password";
            this.label2.Text = "Password";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ControlCode = null;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(139, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "User Name";
            // 
            // txtPaswd
            // 
            this.txtPaswd.AllowEmptyString = true;
            this.txtPaswd.AutoFocusToPreviousControl = true;
            this.txtPaswd.AutoFoucsToNextControl = true;
            this.txtPaswd.ControlCode = null;
            this.txtPaswd.ControlValue = null;
            this.txtPaswd.EnableSpecialChar = true;
            this.txtPaswd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaswd.HideSelection = false;
            this.txtPaswd.IsValueChanged = false;
            this.txtPaswd.Location = new System.Drawing.Point(141, 122);
            this.txtPaswd.Name = "txtPaswd";
            this.txtPaswd.PasswordChar = '*';
            this.txtPaswd.Size = new System.Drawing.Size(223, 22);
            this.txtPaswd.TabIndex = 1;
            // 
            // txtUsername
            // 
            this.txtUsername.AllowEmptyString = true;
            this.txtUsername.AutoFocusToPreviousControl = true;
            this.txtUsername.AutoFoucsToNextControl = true;
            this.txtUsername.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtUsername.ControlCode = null;
            this.txtUsername.ControlValue = null;
            this.txtUsername.EnableSpecialChar = true;
            this.txtUsername.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUsername.HideSelection = false;
            this.txtUsername.IsValueChanged = false;
            this.txtUsername.Location = new System.Drawing.Point(141, 80);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(223, 22);
            this.txtUsername.TabIndex = 0;
            // 
            // txtSysCode
            // 
            this.txtSysCode.AutoSize = true;
            this.txtSysCode.BackColor = System.Drawing.Color.Transparent;
            this.txtSysCode.ControlCode = null;
            this.txtSysCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSysCode.ForeColor = System.Drawing.Color.Black;
            this.txtSysCode.Location = new System.Drawing.Point(6, 210);
            this.txtSysCode.Name = "txtSysCode";
            this.txtSysCode.Size = new System.Drawing.Size(49, 14);
            this.txtSysCode.TabIndex = 19;
            this.txtSysCode.Text = "SysCode";
            // 
            // lblabout
            // 
            this.lblabout.AutoSize = true;
            this.lblabout.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblabout.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.lblabout.Location = new System.Drawing.Point(190, 50);
            this.lblabout.Name = "lblabout";
            this.lblabout.Size = new System.Drawing.Size(167, 13);
            this.lblabout.TabIndex = 45;
            this.lblabout.Text = "About";
            this.lblabout.Visible = false;
            // 
            // lnkRefreshConnection
            // 
            this.lnkRefreshConnection.AutoSize = true;
            this.lnkRefreshConnection.ControlCode = null;
            this.lnkRefreshConnection.Location = new System.Drawing.Point(6, 24);
            this.lnkRefreshConnection.Name = "lnkRefreshConnection";
            this.lnkRefreshConnection.Size = new System.Drawing.Size(62, 13);
            this.lnkRefreshConnection.TabIndex = 46;
            this.lnkRefreshConnection.TabStop = true;
            this.lnkRefreshConnection.Text = "Refresh";
            this.lnkRefreshConnection.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRefreshConnection_LinkClicked);
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::JalroNia.Properties.Resources.login9;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(440, 228);
            this.Controls.Add(this.lnkRefreshConnection);
            this.Controls.Add(this.lblabout);
            this.Controls.Add(this.txtSysCode);
            this.Controls.Add(this.upgradeProgress);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblCompanyList);
            this.Controls.Add(this.chkChangeDate);
            this.Controls.Add(this.btnArabic);
            this.Controls.Add(this.lblReleaseNumber);
            this.Controls.Add(this.lblDBName);
            this.Controls.Add(this.lblDownloadCloudBackup);
            this.Controls.Add(this.lnkDBConfig);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtPaswd);
            this.Controls.Add(this.txtUsername);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.UseCustomeFormDesign = false;
            this.Activated += new System.EventHandler(this.frmLogin_Activated);
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.Shown += new System.EventHandler(this.frmLogin_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLogin_KeyDown);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.frmLogin_MouseDoubleClick);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
