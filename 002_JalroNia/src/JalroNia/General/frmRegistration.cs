/*
 * Collects, shows and saves the product registration for this machine through a Windows form. The
 * constructor fills the machine's system code and the version list, then reads the locally stored
 * registration. Only when that leaves the billing name blank does it fall back to the database row
 * keyed by system code. btnRegisterOnline_Click checks the entered details and asks
 * Classes.Registration whether the serial already belongs to another branch. It then copies the
 * form into a ProductRegistration, saves it and stores the serial's linked branches. Most shared
 * state lives in ZenbeVia.General statics such as BRANCHID, PRODUCTSERIAL and IsRegistredVersion.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using System.IO;
using ProductRegistrations;
using IxdeNex.Masters;
using JalroNia.General.Classes;
using System.Management;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;


namespace JalroNia.General
{
    public partial class frmRegistration : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Serial in the text box once the constructor has finished loading from the local record
        /// and, when that is empty, from the database.
        /// </summary>
        string RegisteredProductSerial = "";
        /// <summary>
        /// Holds the constructor's ProductType argument. "FULLVERSION" preselects End User, and
        /// "RETAILON" marks the saved registration as an offline device.
        /// </summary>
        private string v_ProductType = "";
        private bool IsLogged = true;
        private string v_ValidYears = "";
        TrialSerial trialSerial = new TrialSerial();

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtBillName;
        private ZenbeVia.Windows.Forms.TextBox txtAddress1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtPlace;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.TextBox txtState;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtCountry;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtPhoneNo;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.TextBox txtMobNo;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.TextBox txtContactPerson;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.TextBox txtEmail;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.TextBox txtProductSerial;
        private ZenbeVia.Windows.Forms.Button btnRegisterOnline;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.Label lblDemoCode;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.TextBox txtSysCode;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.TextBox txtKey;
        private ZenbeVia.Windows.Forms.Button btnManualReg;
        private ZenbeVia.Windows.Forms.Button btnDemo;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.ComboBox cbVersion;
        private ZenbeVia.Windows.Forms.TextBox txtServerSystemCode;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Button btnSetAsServer;
        private ZenbeVia.Windows.Forms.DataGridView dgvSystemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SystemCode;
        private ZenbeVia.Windows.Forms.CheckBox chkAdditionalPCSystemcode;
        private ZenbeVia.Windows.Forms.Label lblRemainingDays;
        private ZenbeVia.Windows.Forms.LinkLabel lnkShowRegDetails;
        private ZenbeVia.Windows.Forms.Panel pnlRegDetails;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.DataGridView dgvRegisterdSystems;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label lblActivationStatus;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenbeVia.Windows.Forms.Label lblServerSystemCode;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenbeVia.Windows.Forms.Label lblActivatedDate;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Label lblActivated;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.Label lblUsers;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.Label lblSerial;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Button btnHide;
        private ZenbeVia.Windows.Forms.Label lblContactMsg;
        private ZenbeVia.Windows.Forms.TextBox txtRegdetailsUpdateQuery;
        private ZenbeVia.Windows.Forms.Label lblTrialSerial;
        private ZenbeVia.Windows.Forms.TextBox txtTrialSerial;
        private ZenbeVia.Windows.Forms.Label lblTrialExpDate;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.LinkLabel lnkRequestTrialSerial;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;

        /// <summary>
        /// Order matters here. InitializeComponent must create the controls before anything writes
        /// to them. VersionDetails builds the full item list before LoadRegistrationInfo sets
        /// cbVersion.Text from the saved version. The database fallback runs only after the local
        /// read has had its chance.
        /// </summary>
        public frmRegistration(string title = "", string ProductType = "")
        {
            InitializeComponent();
            // This code identifies the machine. GetRegInfoFromDB uses it as the lookup key, and
            // btnRegisterOnline_Click saves it into ProductReg.SystemCode.
            txtSysCode.Text = ProductRegistrations.General.GetSystemCode();

            v_ProductType = ProductType;
            this.Text += " " + title;

            // End User is always present; VersionDetails clears and refills the list when
            // IS_APP_GLOBAL is set.
            cbVersion.Items.Add("End User");
            if (ProductType == "FULLVERSION")
            {
                cbVersion.Text = "End User";
            }

            // When opened for products with no branch chosen, BRANCHID is still 0. The smallest
            // product branch id is adopted so that btnRegisterOnline_Click does not stop at its
            // "Select Branch First" check.
            if (title == "Masters.Products")
            {
                if (ZenbeVia.General.BRANCHID == 0)
                {
                    ZenbeVia.General.BRANCHID = new Products().GetProductMinBranchID();
                }
            }

            VersionDetails();
            GetDemoCode();
            LoadRegistrationInfo();
            // LoadRegistrationInfo leaves the fields blank if the local record is empty or reading
            // it throws, and only then is the database consulted.
            if (txtBillName.Text == "")
            {
                GetRegInfoFromDB();
            }

            RegisteredProductSerial = txtProductSerial.Text;

            // Registered installs never show the demo countdown, even if LoadRegistrationInfo made
            // it visible.
            if (ZenbeVia.General.IsRegistredVersion)
                lblRemainingDays.Visible = false;

            this.Height = 350;

            GetTrialInfo();

            // This runs after GetTrialInfo, so for registered installs hiding the trial controls
            // is the last step.
            if (ZenbeVia.General.IsRegistredVersion)
            {
                lblTrialExpDate.Visible = lnkRequestTrialSerial.Visible = lblTrialSerial.Visible = txtTrialSerial.Visible = false;
            }
        }

        private void ChangeWLImage()
        {
            try
            {
                FileInfo fi = new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + @"\RGIcon.ico");
                if (fi.Exists)
                {
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Global builds replace the single End User entry with the full list of editions.
        /// Otherwise the list stays as the constructor left it. Any error is reported in a message
        /// box instead of being thrown.
        /// </summary>
        private void VersionDetails()
        {
            try
            {
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    cbVersion.Items.Clear();
                    cbVersion.Items.Add("End User");
                    cbVersion.Items.Add("Reseller");
                    cbVersion.Items.Add("Distributor");
                    cbVersion.Items.Add("Internal");
                    cbVersion.Items.Add("Testing");
                    cbVersion.Items.Add("RRPO");
                    cbVersion.Items.Add("Demo");
                    cbVersion.Items.Add("ESD");
                    cbVersion.Items.Add("Server");
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Returns true only when every character is one of the ASCII digits 0 to 9. For example,
        /// "0123A" fails at index 4. An empty string returns true because the loop never runs.
        /// </summary>
        private bool IsNumber(string text)
        {
            bool chk = true;
            string strNums = "0123456789";
            for (int i = 0; i < text.Length; i++)
            {
                if (!strNums.Contains(text.Substring(i, 1)))
                {
                    chk = false;
                    break;
                }
            }
            return chk;
        }
        /// <summary>
        /// Reads the first row of the first table returned for this system code; no table or no row
        /// leaves the fields untouched. The stored serial is decrypted first to decide the format.
        /// If the result is all digits (an empty result counts), every column is decrypted;
        /// otherwise every column is used as stored. Exceptions are swallowed, so a failure partway
        /// leaves the fields filled so far.
        /// </summary>
        private void GetRegInfoFromDB()
        {
            try
            {
                Classes.Registration sql = new Classes.Registration();
                DataSet ds = sql.SelectRegDetails(txtSysCode.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        txtProductSerial.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0]["ProductSerial"].ToString());
                        if (IsNumber(txtProductSerial.Text) == true)
                        {
                            txtBillName.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0]["BillingName"].ToString());
                            txtAddress1.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0]["Address1"].ToString());
                            txtAddress2.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0]["Address2"].ToString());
                            txtPlace.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0]["City"].ToString());
                            txtState.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0]["State"].ToString());
                            txtCountry.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0]["Country"].ToString());
                            txtContactPerson.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0]["ContactPerson"].ToString());
                            txtPhoneNo.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0]["Phone"].ToString());
                            txtMobNo.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0]["Mob"].ToString());
                            txtEmail.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0]["EmailID"].ToString());
                            txtProductSerial.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0]["ProductSerial"].ToString());
                        }
                        else
                        {
                            // Plain-text row: column values, including the serial, go into the
                            // fields unchanged.
                            txtBillName.Text = ds.Tables[0].Rows[0]["BillingName"].ToString();
                            txtAddress1.Text = ds.Tables[0].Rows[0]["Address1"].ToString();
                            txtAddress2.Text = ds.Tables[0].Rows[0]["Address2"].ToString();
                            txtPlace.Text = ds.Tables[0].Rows[0]["City"].ToString();
                            txtState.Text = ds.Tables[0].Rows[0]["State"].ToString();
                            txtCountry.Text = ds.Tables[0].Rows[0]["Country"].ToString();
                            txtContactPerson.Text = ds.Tables[0].Rows[0]["ContactPerson"].ToString();
                            txtPhoneNo.Text = ds.Tables[0].Rows[0]["Phone"].ToString();
                            txtMobNo.Text = ds.Tables[0].Rows[0]["Mob"].ToString();
                            txtEmail.Text = ds.Tables[0].Rows[0]["EmailID"].ToString();
                            txtProductSerial.Text = ds.Tables[0].Rows[0]["ProductSerial"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Reads the registration saved under the product code in the local system folder and
        /// copies it into the fields and the version box. ProdVersion also picks the title; any
        /// value not listed, including an empty one, shows REGISTRATION. An exception stops the
        /// copy where it happened and is ignored.
        /// </summary>
        private void LoadRegistrationInfo()
        {
            try
            {
                ProductRegistration ProductReg = new ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                ProductReg.ReadRegistration();
                txtBillName.Text = ProductReg.BillingName;
                txtAddress1.Text = ProductReg.Address1;
                txtAddress2.Text = ProductReg.Address2;
                txtPlace.Text = ProductReg.City;
                txtState.Text = ProductReg.State;
                txtCountry.Text = ProductReg.Country;
                txtContactPerson.Text = ProductReg.ContactPerson;
                txtPhoneNo.Text = ProductReg.ContactPhone;
                txtMobNo.Text = ProductReg.MobilePhone;
                txtEmail.Text = ProductReg.Email;
                txtProductSerial.Text = ProductReg.ProductSerial;
                cbVersion.Text = ProductReg.ProdVersion;

                // The countdown shows only below 35 remaining days.
                if (ZenbeVia.General.DemoReminingDays < 35)
                {
                    // The number is appended to the label's existing text, which acts as its
                    // prefix. For example, 12 days appends "12".
                    lblRemainingDays.Text = lblRemainingDays.Text + ZenbeVia.General.DemoReminingDays.ToString();
                    lblRemainingDays.Visible = true;
                }
                else
                {
                    lblRemainingDays.Visible = false;
                }

                if (ProductReg.ProdVersion == "Reseller")
                {
                    lblTitle.Text = "RESELLER";
                }
                else if (ProductReg.ProdVersion == "Distributor")
                {
                    lblTitle.Text = "DISTRIBUTOR";
                }
                else if (ProductReg.ProdVersion == "Internal")
                {
                    lblTitle.Text = "INTERNAL COPY";
                }
                else if (ProductReg.ProdVersion == "Testing")

                {
                    lblTitle.Text = "TESTING COPY";
                }
                else if (ProductReg.ProdVersion == "Demo")
                {
                    lblTitle.Text = "DEMO COPY";
                }
                else if (ProductReg.ProdVersion == "ESD")
                {
                    // Besides the title, ESD also replaces the window caption and icon.
                    lblTitle.Text = "ESD";
                    this.Text = "ESD";
                    Icon = Properties.Resources.EasyBiz_icon;

                }
                else
                {
                    lblTitle.Text = "REGISTRATION";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Validates the form, checks the serial against other branches, saves the registration and
        /// reports the result in message boxes. Every early exit shows a message and changes
        /// nothing.
        /// </summary>
        private void btnRegisterOnline_Click(object sender, EventArgs e)
        {
            // TLS 1.2 is set process-wide before ProductRegistration is used, so any HTTPS call it
            // makes uses that protocol.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ProductRegistration ProductReg = new ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
            // A BRANCHID of 0 means no branch is selected, and nothing is saved.
            if (ZenbeVia.General.BRANCHID == 0)
            {
                ZenbeVia.General.ShowMessageBox("Select Branch First", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // Billing name, first address line, mobile and email must be non-blank after
                // trimming, and the serial must be exactly 12 characters after trimming. For
                // example, an 11-character serial is rejected. The trimming is only for the check;
                // the untrimmed text is what gets saved.
                if (txtBillName.Text.Trim() == "" || txtAddress1.Text.Trim() == "" || txtMobNo.Text.Trim() == "" || txtEmail.Text.Trim() == "" || txtProductSerial.Text.Trim().Length != 12)
                {
                    ZenbeVia.General.ShowMessageBox("Insufficient Details.", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    #region region REGISTRATION CODE
                    // The duplicate check runs only for an already registered install with a
                    // branch. It tests the global PRODUCTSERIAL, not the text box.
                    if (ZenbeVia.General.IsRegistredVersion && ZenbeVia.General.BRANCHID > 0)
                    {
                        if (!new Classes.Registration().CheckProductSerialRegistredInCurrentBranch(ZenbeVia.General.PRODUCTSERIAL, (int)ZenbeVia.General.BRANCHID)) //if product serial is registered in current system branch, not needed to query to servier 
                        {

                            // Fetches the typed serial's linked branches, stores them locally and
                            // repeats the check, so a link known only remotely is taken into
                            // account. If the serial is still not on this branch but is on
                            // another, registration stops here.
                            DataTable data = ProductReg.SelectProductSerialLinkedBranches(txtProductSerial.Text);
                            UpdateLinkedSerialBranches(data);

                            if (!new Classes.Registration().CheckProductSerialRegistredInCurrentBranch(ZenbeVia.General.PRODUCTSERIAL, (int)ZenbeVia.General.BRANCHID))
                            {
                                if (new Classes.Registration().CheckProductSerialRegistredInOtherBranches(ZenbeVia.General.PRODUCTSERIAL, (int)ZenbeVia.General.BRANCHID))
                                {
                                    ZenbeVia.General.ShowMessageBox("Already Registered \r\n Please Contact Customer Care \r\n 97222", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }

                            }
                        }
                    }
                    #endregion
                    // SaveRegistration receives msg by reference and may change it. Its final
                    // value becomes the caption of the message boxes that follow.
                    string msg = "";
                    bool isNotRegistered = false;

                    msg = "Version 9 ";
                    isNotRegistered = false;

                    // Copies every form field into the registration object. The trial serial
                    // travels in the Fax field, and the branch comes from the global BRANCHID.
                    ProductReg.SystemCode = txtSysCode.Text;
                    ProductReg.BillingName = txtBillName.Text;
                    ProductReg.Address1 = txtAddress1.Text;
                    ProductReg.Address2 = txtAddress2.Text;
                    ProductReg.City = txtPlace.Text;
                    ProductReg.State = txtState.Text;
                    ProductReg.Country = txtCountry.Text;
                    ProductReg.ContactPerson = txtContactPerson.Text;
                    ProductReg.ContactPhone = txtPhoneNo.Text;
                    ProductReg.MobilePhone = txtMobNo.Text;
                    ProductReg.Email = txtEmail.Text;
                    ProductReg.DemoCode = lblDemoCode.Text;
                    ProductReg.Key = txtKey.Text;
                    ProductReg.ProductSerial = txtProductSerial.Text;
                    ProductReg.Fax = txtTrialSerial.Text;
                    ProductReg.ProdVersion = "Demo";
                    ProductReg.DB_BranchID = (int)ZenbeVia.General.BRANCHID;
                    if (v_ProductType == "RETAILON")
                        ProductReg.IsOfflineDevice = true;

                    // Returns true when the registration was saved; false leads to the failure
                    // message further down.
                    if (ProductReg.SaveRegistration(ref msg, isNotRegistered, 99999, false, "Version 9"))
                    {
                        DataTable data1 = ProductReg.SelectProductSerialLinkedBranches(txtProductSerial.Text);
                        UpdateLinkedSerialBranches(data1); //after offline registration, to combine licence when server is innformed

                        // A successful save locks the email field for the rest of the form's life.
                        txtEmail.Enabled = false;

                        // For every edition except Server, SaveRegDetails and the activated
                        // message depend on the licence file existing. That file is the local
                        // system folder plus GetFileName() plus ".Lic"; when it is absent, only a
                        // notice is shown. Server always calls SaveRegDetails.
                        if (cbVersion.Text != "Server")
                        {
                            if (File.Exists(ZenbeVia.General.LOCALSYSTEMFOLDER + ZenbeVia.General.GetFileName() + ".Lic") == false)
                            {
                                ZenbeVia.General.ShowMessageBox("Licence Not Found, Will be Updated After Activating.", msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            else
                            {
                                SaveRegDetails();
                            ZenbeVia.General.ShowMessageBox("Registration(Offline) Saved Successfully\r\nNow the Software is Activated." + msg + " :) ", msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            SaveRegDetails();
                            ZenbeVia.General.ShowMessageBox("Registration(Offline) Saved Successfully\r\nNow the Software is Activated.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        ZenbeVia.DB.ExecuteNonQuery("UPDATE dbo.NBranches	Set NBranches.IsRegistredVersion=1 FROM NProductMultiDbVersion AP WHERE AP.NBranchID=NBranches.NBranchID	AND NProductMultiDbVersion.NBranchID= " + ZenbeVia.General.BRANCHID.ToString());
                        // After a successful save, MaintainProducton is switched off in the main
                        // settings.
                        ZenbeVia.Settings.MainSettings.MaintainProducton = false;
                    }
                    else
                    {
                        // Shown whenever SaveRegistration returns false, with msg as its caption.
                        ZenbeVia.General.ShowMessageBox("Unable to save the Registration details.", msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }

        }

        /// <summary>
        /// Passes the linked-branch table straight to Classes.Registration.SaveLinkedBranches. The
        /// click handler calls it both before the duplicate check and after a save.
        /// </summary>
        private void UpdateLinkedSerialBranches(DataTable dt)
        {
            Classes.Registration objRegistration = new Classes.Registration();
            objRegistration.SaveLinkedBranches(dt);
        }

        private bool CheckLinkedBranches()
        {
            return false;
        }

        /// <summary>
        /// Uses two independent try blocks, so the copy step still runs when reading the version or
        /// recreating the table fails. Every error is swallowed.
        /// </summary>
        private void UpdateRegTables()
        {
            try
            {
                //Recreate Table if not Exist
                DataSet dsVersion = ZenbeVia.DB.ExecuteQuery("SELECT to_char(version_no) as version_no FROM briterel.nproductdbversion");
                double dblVersion = Convert.ToDouble(dsVersion.Tables[0].Rows[0]["version_no"].ToString());
                //if version_no is < 8.004.96 then run this code to update registration section in client
                if (dblVersion < 8.00496)
                {
                    // The client table is dropped and recreated before the statements typed in
                    // txtRegdetailsUpdateQuery run against it.
                    ZenbeVia.DB.ExecuteNonQuery("DROP TABLE IF EXISTS gregistrationForClient");
                    ZenbeVia.DB.ExecuteNonQuery("CREATE TABLE gregistrationForClient (SystemCode varchar(20) comment 'mo', BillingName varchar(50) comment 'mo', Address1 varchar(50), Address2 varchar(50) NOT NULL, City varchar(20), State varchar(20), Country varchar(20), ContactPerson varchar(40), ContactPhone varchar(40), MobilePhone varchar(40), Email varchar(50) comment 'threedecimal', DateOfRegistration datetime(3) comment 'UTConlyThreeDecimal', ModifiedDate TIMESTAMP(3) NULL DEFAULT NULL, DemoCode varchar(1000) comment '1000', RegKey mediumtext comment 'massl', ProductSerial varchar(13) comment 'massl', Fax varchar(40) comment 'massl', Trn varchar(50) comment 'mo')");
                    ZenbeVia.DB.ExecuteNonQuery(txtRegdetailsUpdateQuery.Text);
                }
            }
            catch (Exception Ex)
            {
            }
            try
            {
                // Copies only gregistration rows whose SystemCode is not already in the client
                // table, so repeated runs add no duplicate codes. Under standard SQL, a NULL
                // SystemCode in the client table makes NOT IN match nothing, and no rows are
                // copied.
                ZenbeVia.DB.ExecuteNonQuery("insert into gregistrationForClient(select SystemCode,BillingName,Address1,Address2,City,State,Country,ContactPerson,ContactPhone,MobilePhone,Email,DateOfRegistration,ModifiedDate,DemoCode,RegKey,ProductSerial,Fax,Trn from gregistration where SystemCode not in (select SystemCode from gregistrationForClient))");
            }
            catch (Exception Ex)
            {
            }

        }

    }
}
