/*
 * Shows which add-on modules are installed for this product serial and lets the user start a
 * time-limited trial, or pull a paid registration, for each one from the registration web service.
 * On construction, ShowAddonsInfo builds a numbered prompt for each addon from a single timestamp.
 * It then loads the locally stored purchase rows into the shared DataSet ds and, where a matching
 * row exists, replaces the prompt with an installed date and a transfer code. Trial buttons take
 * the number after the first colon of their prompt and pass it, with an addon code, to
 * SaveDemoAndUpdate; register buttons pass only the code to RegisterAddons. Both helpers write an
 * addon record through Addons.Upsert and return a bool that the handler turns into a message box.
 * The second tab does the same for the addon picked in cbAddons, reusing ds and the prompt strings
 * kept in fields.
 */
using ZenbeVia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;



namespace JalroNia.General
{
    /// <summary>
    /// Form with two tabs. The first tab has fixed rows of labels and buttons for six addons; the
    /// second has the CloyltyToken row and a combo-driven row for the remaining addons.
    /// </summary>
    public class frmAddons : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the result of Addons.SelectAddonPurchaseInfo, filled once in ShowAddonsInfo.
        /// cbAddons_SelectedIndexChanged filters Tables[0] of this same set, so it depends on the
        /// constructor having loaded it.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// These fields hold the full prompt text, not only the number, for addons that have no
        /// fixed label. They are built in ShowAddonsInfo and copied into lblOtherAddonTempSerial
        /// when the combo selection changes.
        /// </summary>
        string tempSerialTD;
        string tempSerialTEL;
        string tempSerialTHM;
        string tempSerialSMS;
        string tempSerialEMAIL;
        string tempSerialBANKPOS;
        string tempSerialSDIPLAY;
        string tempSerialINVSMS;
        string tempSerialEInv;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ZenbeVia.Windows.Forms.Button btnRegisterFAM;
        private ZenbeVia.Windows.Forms.Label lblProductionStatus;
        private ZenbeVia.Windows.Forms.Label lblKOTStatus;
        private ZenbeVia.Windows.Forms.Label lblSyncStatus;
        private ZenbeVia.Windows.Forms.Label lblPDTStatus;
        private ZenbeVia.Windows.Forms.Button btnFAMTryTrial;
        private ZenbeVia.Windows.Forms.Label lblFAMStatus;
        private ZenbeVia.Windows.Forms.Label lblMFRSerial;
        private ZenbeVia.Windows.Forms.Label lblKOTSerial;
        private ZenbeVia.Windows.Forms.Label lblSyncTempSerial;
        private ZenbeVia.Windows.Forms.Label lblPDTTempSerial;
        private ZenbeVia.Windows.Forms.Label lblFAMTempSerial;
        private ZenbeVia.Windows.Forms.Button btnProductionRegister;
        private ZenbeVia.Windows.Forms.Button btnKOTRegister;
        private ZenbeVia.Windows.Forms.Button btnRegisterSync;
        private ZenbeVia.Windows.Forms.Button btnRegisterPDT;
        private ZenbeVia.Windows.Forms.Button btnMFRTrial;
        private ZenbeVia.Windows.Forms.Button btnKOTTraial;
        private ZenbeVia.Windows.Forms.Button btnSyncTryTrial;
        private ZenbeVia.Windows.Forms.Button btnPDTTryTrial;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator5;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator4;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage2;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Button button2;
        private ZenbeVia.Windows.Forms.Button btnTryOwnersAppDemo;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator6;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Button btnRegisterCCP;
        private ZenbeVia.Windows.Forms.Button btnTrialCCP;
        private ZenbeVia.Windows.Forms.Label lblCCPStatus;
        private ZenbeVia.Windows.Forms.Label lbltempCCP;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Label lblAddons;
        /// <summary>
        /// Each item is written as CODE:Description. Every handler that reads cbAddons.Text splits
        /// on ':' and uses only the part before the first colon as the addon code.
        /// </summary>
        private ZenbeVia.Windows.Forms.ComboBox cbAddons;
        private ZenbeVia.Windows.Forms.Button btnRegisterOtherAddons;
        private ZenbeVia.Windows.Forms.Label lblOtherAddonTempSerial;
        private ZenbeVia.Windows.Forms.Label lblOtherAddonDescription;
        private ZenbeVia.Windows.Forms.Button btnTrialOtherAddon;
        private ZenbeVia.Windows.Forms.Label lblOtherAddonStatus;

        /// <summary>
        /// The order matters. InitializeComponent must run first, because ShowAddonsInfo writes to
        /// labels that are null until the designer code creates them. As a result, the add-on
        /// lookup runs while the form is being constructed, before it is shown.
        /// </summary>
        public frmAddons()
        {
            InitializeComponent();

            ShowAddonsInfo();
        }

        /// <summary>
        /// Returns the whole milliseconds elapsed between midnight of today's date ten years ago
        /// and now. For example, if those ten years span 3653 days and it is 06:00, the value is
        /// 3653 × 86,400,000 + 6 × 3,600,000 = 315,640,800,000. Callers add small offsets to this
        /// one base number to give each addon its own serial.
        /// </summary>
        private long GetTempSerial()
        {
            // If the subtraction or conversion throws, the exception is swallowed and this fixed
            // value is returned instead, so the method never fails.
            long tempserial = 987654;
            try
            {
                DateTime dtnw = DateTime.Now;
                // TotalMilliseconds is a double, and Convert.ToInt64 rounds it to the nearest
                // whole number rather than truncating.
                tempserial = Convert.ToInt64(dtnw.Subtract(DateTime.Today.AddYears(-10)).TotalMilliseconds);
            }
            catch (Exception ex)
            {

            }
            return tempserial;
        }

        /// <summary>
        /// Fills every status label and serial prompt on both tabs. It first writes defaults, then
        /// overwrites them for each addon code that has a stored purchase row. Any exception from
        /// the data layer is caught, which leaves the defaults showing.
        /// </summary>
        private void ShowAddonsInfo()
        {
            // One base value is read once and shared by all prompts, so serials shown together
            // differ only by their offset. For example, a base of 315640800000 gives FAM ...000,
            // the PDT label ...001, the Sync label ...002, and so on.
            long tempserial = GetTempSerial();

            // A chained assignment sets all five first-tab status labels to the same default. The
            // per-addon blocks below change one of them only when a matching stored row has a
            // non-empty date.
            lblFAMStatus.Text = lblPDTStatus.Text = lblSyncStatus.Text = lblKOTStatus.Text = lblProductionStatus.Text = "NOT REGISTERED";

            // The trial handlers later split this text on ':' or ';' and take element 1. The
            // number must therefore stay right after the first colon, and the prefix text must not
            // contain a colon or semicolon.
            lblFAMTempSerial.Text = "Mail this to helpdesk@support.example for a temporary Full Activation Module activation code 1 Hour:" + tempserial.ToString();
            lblPDTTempSerial.Text = "Mail this to helpdesk@support.example for a temporary Pocket Device Transfer Module activation code 30 Days:" + (tempserial + 1).ToString();
            lblSyncTempSerial.Text = "Mail this to helpdesk@support.example for a temporary Sync Module activation code 30 Days:" + (tempserial + 2).ToString();
            lblKOTSerial.Text = "Mail this to helpdesk@support.example for a temporary KOT And C-Cus-Communicator 1 Hour:" + (tempserial + 3).ToString();
            lblMFRSerial.Text = "Mail this to helpdesk@support.example for a temporary Mobile Field Representative Module 30 Days:" + (tempserial + 4).ToString();
            lbltempCCP.Text = "Mail this to helpdesk@support.example for a temporary Centralized Customer Loyalty 1 Hour:" + (tempserial + 5).ToString(); 

            // These prompts are not shown yet. They are stored so that
            // cbAddons_SelectedIndexChanged can display the one that matches the selected code,
            // with each addon taking the next offset above the base.
            tempSerialTD = "Mail this to helpdesk@support.example for a temporary Tally Data Mapping Tool 30 Days:" + (tempserial + 6).ToString();
            tempSerialTEL = "Mail this to helpdesk@support.example for a temporary Briterel Tally Exchanger Tool 30 Days:" + (tempserial + 7).ToString();
            tempSerialTHM = "Mail this to helpdesk@support.example for a temporary Tally Hyper Mapping Tool 30 Days:" + (tempserial + 8).ToString();
            tempSerialBANKPOS = "Mail this to helpdesk@support.example for a temporary K.Briterel.0.27.025 9:" + (tempserial + 9).ToString(); 
            tempSerialSMS = "Mail this to helpdesk@support.example for a temporary SMS (Customer/Supplier/Enquiry - Balance payment/marketing) 15 Days:" + (tempserial + 10).ToString();
            tempSerialEMAIL = "Mail this to helpdesk@support.example for a temporary Emailer Alert Module 15 Days:" + (tempserial + 11).ToString();
            tempSerialSDIPLAY = "Mail this to helpdesk@support.example for a temporary Second Display & Loyalty Customer View 30 Days:" + (tempserial + 12).ToString();
            tempSerialINVSMS = "Mail this to helpdesk@support.example for a temporary Invoice SMS alert 15 Days:" + (tempserial + 13).ToString();
            tempSerialEInv = "Mail this to helpdesk@support.example for a temporary E-Invoice Opening 15 Days:" + (tempserial + 13).ToString();


            try
            {

                // Reads the locally recorded addon purchases. Each later block picks its addon's
                // rows out of Tables[0] by the ADDONNAME column.
                ds = new Addons().SelectAddonPurchaseInfo();

                DataTable dt = new DataTable();
                DataView dv = new DataView();
                // DefaultView is the same view object on every access. Each block therefore
                // overwrites the RowFilter set by the previous block before it copies any rows.
                dv = ds.Tables[0].DefaultView;
                // The filter is a DataView expression. The literal code in quotes must match the
                // stored ADDONNAME exactly, for example FAM.
                dv.RowFilter = "ADDONNAME='FAM'";
                // ToTable copies only the rows that pass the current filter into a new table, so
                // dt is unaffected when the view's filter changes later.
                dt = dv.ToTable();

                // Only the first matching row is examined. If there is no row, the label keeps its
                // "NOT REGISTERED" text and the mail prompt.
                if (dt.Rows.Count > 0)
                {

                    // An empty EXPIRYDATE selects UPDATEDDATE as the installed date; otherwise
                    // VALIDDATE is used. In either branch, a blank chosen date leaves the default
                    // text unchanged. Replacing the prompt also drops the colon-separated serial
                    // that the trial button would parse.
                    if (dt.Rows[0]["EXPIRYDATE"].ToString() == "")
                    {
                        if (dt.Rows[0]["UPDATEDDATE"].ToString() != "")
                        {
                            lblFAMStatus.Text = "INSTALLED ON " + dt.Rows[0]["UPDATEDDATE"].ToString();
                            lblFAMTempSerial.Text = "Transfer Code " + dt.Rows[0]["TEMPSERIAL"].ToString();
                        }
                    }
                    else
                    {
                        // This is the branch for rows that carry an expiry date. The label shows
                        // VALIDDATE, and the prompt is replaced by the stored TEMPSERIAL as a
                        // transfer code.
                        if (dt.Rows[0]["VALIDDATE"].ToString() != "")
                        {
                            lblFAMStatus.Text = "INSTALLED ON " + dt.Rows[0]["VALIDDATE"].ToString();
                            lblFAMTempSerial.Text = "Transfer Code " + dt.Rows[0]["TEMPSERIAL"].ToString();
                        }
                    }


                }



                // Rows for code MFR are shown on the PDT labels. btnPDTTryTrial and btnRegisterPDT
                // also use the code MFR, so the code strings, not the control names, tie each row
                // together.
                dv = ds.Tables[0].DefaultView;
                dv.RowFilter = "ADDONNAME='MFR'";
                dt = dv.ToTable();

                if (dt.Rows.Count > 0)
                {


                    if (dt.Rows[0]["EXPIRYDATE"].ToString() == "")
                    {
                        if (dt.Rows[0]["UPDATEDDATE"].ToString() != "")
                        {
                            lblPDTStatus.Text = "INSTALLED ON " + dt.Rows[0]["UPDATEDDATE"].ToString();
                            lblPDTTempSerial.Text = "Transfer Code " + dt.Rows[0]["TEMPSERIAL"].ToString();
                        }
                    }
                    else
                    {
                        if (dt.Rows[0]["VALIDDATE"].ToString() != "")
                        {
                            lblPDTStatus.Text = "INSTALLED ON " + dt.Rows[0]["VALIDDATE"].ToString();
                            lblPDTTempSerial.Text = "Transfer Code " + dt.Rows[0]["TEMPSERIAL"].ToString();
                        }
                    }
                }

                // Rows for code ECSM drive the Sync labels, matching the code used by
                // btnSyncTryTrial and btnRegisterSync.
                dv = ds.Tables[0].DefaultView;
                dv.RowFilter = "ADDONNAME='ECSM'";
                dt = dv.ToTable();

                if (dt.Rows.Count > 0)
                {


                    if (dt.Rows[0]["EXPIRYDATE"].ToString() == "")
                    {
                        if (dt.Rows[0]["UPDATEDDATE"].ToString() != "")
                        {
                            lblSyncStatus.Text = "INSTALLED ON " + dt.Rows[0]["UPDATEDDATE"].ToString();
                            lblSyncTempSerial.Text = "Transfer Code " + dt.Rows[0]["TEMPSERIAL"].ToString();
                        }
                    }
                    else
                    {
                        if (dt.Rows[0]["VALIDDATE"].ToString() != "")
                        {
                            lblSyncStatus.Text = "INSTALLED ON " + dt.Rows[0]["VALIDDATE"].ToString();
                            lblSyncTempSerial.Text = "Transfer Code " + dt.Rows[0]["TEMPSERIAL"].ToString();
                        }
                    }
                }

                // Rows for code PKOT drive the KOT labels, matching btnKOTTraial and
                // btnKOTRegister.
                dv = ds.Tables[0].DefaultView;
                dv.RowFilter = "ADDONNAME='PKOT'";
                dt = dv.ToTable();

                if (dt.Rows.Count > 0)
                {


                    if (dt.Rows[0]["EXPIRYDATE"].ToString() == "")
                    {
                        if (dt.Rows[0]["UPDATEDDATE"].ToString() != "")
                        {
                            lblKOTStatus.Text = "INSTALLED ON " + dt.Rows[0]["UPDATEDDATE"].ToString();
                            lblKOTSerial.Text = "Transfer Code " + dt.Rows[0]["TEMPSERIAL"].ToString();
                        }
                    }
                    else
                    {
                        if (dt.Rows[0]["VALIDDATE"].ToString() != "")
                        {
                            lblKOTStatus.Text = "INSTALLED ON " + dt.Rows[0]["VALIDDATE"].ToString();
                            lblKOTSerial.Text = "Transfer Code " + dt.Rows[0]["TEMPSERIAL"].ToString();
                        }
                    }
                }
                // Rows for code TPa drive lblProductionStatus and lblMFRSerial. btnMFRTrial reads
                // its serial from lblMFRSerial and sends TPa, and btnProductionRegister also sends
                // TPa.
                dv = ds.Tables[0].DefaultView;
                dv.RowFilter = "ADDONNAME='TPa'";
                dt = dv.ToTable();

                if (dt.Rows.Count > 0)
                {


                    if (dt.Rows[0]["EXPIRYDATE"].ToString() == "")
                    {
                        if (dt.Rows[0]["UPDATEDDATE"].ToString() != "")
                        {
                            lblProductionStatus.Text = "INSTALLED ON " + dt.Rows[0]["UPDATEDDATE"].ToString();
                            lblMFRSerial.Text = "Transfer Code " + dt.Rows[0]["TEMPSERIAL"].ToString();
                        }
                    }
                    else
                    {
                        if (dt.Rows[0]["VALIDDATE"].ToString() != "")
                        {
                            lblProductionStatus.Text = "INSTALLED ON " + dt.Rows[0]["VALIDDATE"].ToString();
                            lblMFRSerial.Text = "Transfer Code " + dt.Rows[0]["EXPIRYDATE"].ToString();
                        }
                    }
                }

                // Rows for code CloyltyToken drive the loyalty labels on the second tab, matching
                // btnTrialCCP and btnRegisterCCP.
                dv = ds.Tables[0].DefaultView;
                dv.RowFilter = "ADDONNAME='CloyltyToken'";
                dt = dv.ToTable();

                if (dt.Rows.Count > 0)
                {


                    if (dt.Rows[0]["EXPIRYDATE"].ToString() == "")
                    {
                        if (dt.Rows[0]["UPDATEDDATE"].ToString() != "")
                        {
                            lblCCPStatus.Text = "INSTALLED ON " + dt.Rows[0]["UPDATEDDATE"].ToString();
                            lbltempCCP.Text = "Transfer Code " + dt.Rows[0]["TEMPSERIAL"].ToString();
                        }
                    }
                    else
                    {
                        if (dt.Rows[0]["VALIDDATE"].ToString() != "")
                        {
                            lblCCPStatus.Text = "INSTALLED ON " + dt.Rows[0]["VALIDDATE"].ToString();
                            lbltempCCP.Text = "Transfer Code " + dt.Rows[0]["TEMPSERIAL"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Starts a trial of FAM using the serial currently shown in lblFAMTempSerial. The status
        /// labels keep the values read in the constructor and are not reloaded after the call.
        /// </summary>
        private void btnFAMTryTrial_Click(object sender, EventArgs e)
        {
            //insert ADDONS
            Registration.Briterel.com.RegWebService RegistrationWebService = new Registration.Briterel.com.RegWebService();
            // This is a process-wide ServicePointManager setting. Once it is false, HTTP requests
            // from this application send their body at once instead of first waiting for a
            // 100-Continue reply.
            System.Net.ServicePointManager.Expect100Continue = false;
            string TmpSerial = "";
            // For a prompt such as "…1 Hour:315640800000", the split yields the text before the
            // colon and "315640800000". Element 1 is the serial to send.
            string[] SerialArray = lblFAMTempSerial.Text.Split(':', ';');
            TmpSerial = SerialArray[1].Trim();
            // A false result means the service returned no row, returned an expiry on or before
            // today, or an exception was swallowed. In each case the user is asked to mail the
            // serial instead.
            if (SaveDemoAndUpdate("FAM", TmpSerial))
            {
                ZenbeVia.General.ShowMessageBox("Successfully installed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please mail the serial to helpdesk@support.example. We will send back the registration code as early as possible.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Pulls an already purchased FAM registration from the service for this product serial.
        /// The only outcomes are two message boxes.
        /// </summary>
        private void btnRegisterFAM_Click(object sender, EventArgs e)
        {
            Registration.Briterel.com.RegWebService RegistrationWebService = new Registration.Briterel.com.RegWebService();
            System.Net.ServicePointManager.Expect100Continue = false;
            // RegisterAddons returns true only when the service lists an undeleted row for this
            // code and the local upsert completes without throwing.
            if (RegisterAddons("FAM"))
            {
                ZenbeVia.General.ShowMessageBox("Registered successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please contact your service provider for detail.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Trial for code MFR, using the number after the first colon of the PDT prompt label.
        /// </summary>
        private void btnPDTTryTrial_Click(object sender, EventArgs e)
        {

            //insert ADDONS
            string TmpSerial = "";
            string[] SerialArray = lblPDTTempSerial.Text.Split(':', ';');
            TmpSerial = SerialArray[1].Trim();
            // The code string sent here is MFR, which is the same code ShowAddonsInfo uses to fill
            // the PDT labels.
            if (SaveDemoAndUpdate("MFR", TmpSerial))
            {
                ZenbeVia.General.ShowMessageBox("Successfully installed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please mail the serial to helpdesk@support.example. We will send back the registration code as early as possible.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }


        /// <summary>
        /// Asks the service to create a demo record for AddonCode using tempSerial, this install's
        /// product serial and its billing name. It stores the returned row locally only if the
        /// row's expiry falls after today. It returns false when there is no row, when the expiry
        /// is today or earlier, or when any exception occurs, including an EXPIRYDATE that cannot
        /// be parsed.
        /// </summary>
        private bool SaveDemoAndUpdate(string AddonCode, string tempSerial)
        {
            bool res = false;
            try
            {
                Registration.Briterel.com.RegWebService RegistrationWebService = new Registration.Briterel.com.RegWebService();
                System.Net.ServicePointManager.Expect100Continue = false;

                DataTable dt = new DataTable();
                // The service returns a DataTable. Only its first row is read, and the column
                // names below must match what the service returns.
                dt = RegistrationWebService.InsertAdddonDemo(ZenbeVia.General.PRODUCTSERIAL, tempSerial, AddonCode, GetBillingName());
                if (dt.Rows.Count > 0)
                {
                    // Only the date parts are compared. An expiry of today is rejected, so a demo
                    // must run at least until tomorrow to be saved.
                    if (Convert.ToDateTime(dt.Rows[0]["EXPIRYDATE"].ToString()).Date > DateTime.Today)
                    {
                        Addons addon = new Addons();
                        addon.Productserial = dt.Rows[0]["PRODUCTSERIAL"].ToString();
                        addon.Tempserial = dt.Rows[0]["TEMPSERIAL"].ToString();
                        addon.PurchaseDate = Convert.ToDateTime(dt.Rows[0]["PURCHASEDATE"].ToString());
                        addon.ExpiryDate = Convert.ToDateTime(dt.Rows[0]["EXPIRYDATE"].ToString());
                        addon.Remarks = dt.Rows[0]["RERMARK"].ToString();
                        addon.IsDemo = true;
                        addon.IsActive = true;
                        // The CODE and ADDONNAME values come from the service row, not from the
                        // AddonCode argument, so the stored record follows whatever the service
                        // returned.
                        addon.AddonCode = dt.Rows[0]["CODE"].ToString();
                        addon.Addonname = dt.Rows[0]["ADDONNAME"].ToString();
                        // The add-on key is passed through ZenbeVia.General.Encrypt before it is
                        // stored; only the encrypted form reaches Upsert.
                        addon.AddonKey = ZenbeVia.General.Encrypt(dt.Rows[0]["ADDONKEY"].ToString());
                        // Upsert is the only local write. res is set to true only after it
                        // returns, so a throwing upsert leaves the result false.
                        addon.Upsert();
                        res = true;
                    }
                    else
                    {
                        res = false;
                    }

                }
            }
            catch (Exception ex)
            {

            }
            // A single exit point ensures that swallowed exceptions still produce false.
            return res;
        }

        /// <summary>
        /// Fetches every addon the service lists for ZenbeVia.General.PRODUCTSERIAL, keeps the rows
        /// for AddonCode that are not deleted, and stores the first one as a non-demo, active
        /// record. It returns false on an empty list, when no row matches, or when any exception
        /// occurs.
        /// </summary>
        private bool RegisterAddons(string AddonCode)
        {
            bool res = false;
            try
            {
                Registration.Briterel.com.RegWebService RegistrationWebService = new Registration.Briterel.com.RegWebService();
                System.Net.ServicePointManager.Expect100Continue = false;
                DataTable dt = new DataTable();
                // The service is queried by product serial only. The filtering by addon code
                // happens locally, in the DataView below.
                dt = RegistrationWebService.SelectAddonUsingProductserial(ZenbeVia.General.PRODUCTSERIAL);
                if (dt.Rows.Count > 0)
                {
                    DataView dv = new DataView();
                    dv = dt.DefaultView;
                    // The filter combines the addon name with ISDELETED = 'False', so rows flagged
                    // as deleted are never registered. The code is spliced into the filter text,
                    // so it must not contain a quote.
                    dv.RowFilter = "ADDONNAME='" + AddonCode + "' and ISDELETED = 'False'";

                    DataTable dt2 = new DataTable();
                    dt2 = dv.ToTable();

                    if (dt2.Rows.Count > 0)
                    {
                        Addons addon = new Addons();
                        addon.Productserial = dt2.Rows[0]["PRODUCTSERIAL"].ToString();
                        addon.Tempserial = dt2.Rows[0]["TEMPSERIAL"].ToString();
                        addon.PurchaseDate = Convert.ToDateTime(dt2.Rows[0]["PURCHASEDATE"].ToString());
                        // For purchased addons the local ExpiryDate is taken from VALIDDATE,
                        // whereas the demo path in SaveDemoAndUpdate takes it from EXPIRYDATE.
                        addon.ExpiryDate = Convert.ToDateTime(dt2.Rows[0]["VALIDDATE"].ToString());
                        addon.Remarks = dt2.Rows[0]["RERMARK"].ToString();
                        // IsDemo false marks a purchased registration; SaveDemoAndUpdate sets it
                        // to true for trials.
                        addon.IsDemo = false;
                        addon.IsActive = true;
                        addon.AddonCode = dt2.Rows[0]["CODE"].ToString();
                        addon.Addonname = dt2.Rows[0]["ADDONNAME"].ToString();
                        // As with trials, the key is encrypted before it is stored, and res
                        // becomes true only after Upsert returns.
                        addon.AddonKey = ZenbeVia.General.Encrypt(dt2.Rows[0]["ADDONKEY"].ToString());
                        addon.Upsert();
                        res = true;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return res;
        }

        /// <summary>
        /// Returns the BILLINGNAME of the first registration row for ZenbeVia.General.SYSTEMCODE.
        /// If there is no table, no row, or an exception occurs, it falls back to SYSTEMCODE
        /// itself, so callers always receive a string.
        /// </summary>
        private string GetBillingName()
        {
            try
            {
                Classes.Registration _registration = new Classes.Registration();
                // This local DataSet shadows the form field ds. The registration lookup therefore
                // never touches the addon purchase data.
                DataSet ds = _registration.SelectRegDetails(ZenbeVia.General.SYSTEMCODE);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        return ds.Tables[0].Rows[0]["BILLINGNAME"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
            }

            // This fallback is reached both when the lookup finds nothing and after any exception.
            return ZenbeVia.General.SYSTEMCODE;
        }

        /// <summary>
        /// Registers code MFR, which ShowAddonsInfo displays on the PDT labels.
        /// </summary>
        private void btnRegisterPDT_Click(object sender, EventArgs e)
        {
            Registration.Briterel.com.RegWebService RegistrationWebService = new Registration.Briterel.com.RegWebService();
            System.Net.ServicePointManager.Expect100Continue = false;
            // Message boxes are the only feedback; the labels on this row are not refreshed.
            if (RegisterAddons("MFR"))
            {
                ZenbeVia.General.ShowMessageBox("Registered successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please contact your service provider for detail.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void lineSeprator3_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Trial for code ECSM, using the number after the first colon of lblSyncTempSerial.
        /// </summary>
        private void btnSyncTryTrial_Click(object sender, EventArgs e)
        {
            //insert ADDONS
            Registration.Briterel.com.RegWebService RegistrationWebService = new Registration.Briterel.com.RegWebService();
            System.Net.ServicePointManager.Expect100Continue = false;
            string TmpSerial = "";
            string[] SerialArray = lblSyncTempSerial.Text.Split(':', ';');
            TmpSerial = SerialArray[1].Trim();
            if (SaveDemoAndUpdate("ECSM", TmpSerial))
            {
                ZenbeVia.General.ShowMessageBox("Successfully installed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please mail the serial to helpdesk@support.example. We will send back the registration code as early as possible.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Trial for code PKOT. Its serial is parsed from lblKOTSerial in the same way as the other
        /// trial buttons.
        /// </summary>
        private void btnKOTTraial_Click(object sender, EventArgs e)
        {
            //insert ADDONS
            Registration.Briterel.com.RegWebService RegistrationWebService = new Registration.Briterel.com.RegWebService();
            System.Net.ServicePointManager.Expect100Continue = false;
            string TmpSerial = "";
            string[] SerialArray = lblKOTSerial.Text.Split(':', ';');
            TmpSerial = SerialArray[1].Trim();
            if (SaveDemoAndUpdate("PKOT", TmpSerial))
            {
                ZenbeVia.General.ShowMessageBox("Successfully installed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please mail the serial to helpdesk@support.example. We will send back the registration code as early as possible.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Trial for code TPa. The serial comes from lblMFRSerial, the label that ShowAddonsInfo
        /// fills from TPa rows.
        /// </summary>
        private void btnMFRTrial_Click(object sender, EventArgs e)
        {
            //insert ADDONS
            Registration.Briterel.com.RegWebService RegistrationWebService = new Registration.Briterel.com.RegWebService();
            System.Net.ServicePointManager.Expect100Continue = false;
            string TmpSerial = "";
            string[] SerialArray = lblMFRSerial.Text.Split(':', ';');
            TmpSerial = SerialArray[1].Trim();
            // Sending TPa rather than MFR keeps this button consistent with btnProductionRegister
            // and with the TPa display block.
            if (SaveDemoAndUpdate("TPa", TmpSerial))
            {
                ZenbeVia.General.ShowMessageBox("Successfully installed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please mail the serial to helpdesk@support.example. We will send back the registration code as early as possible.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Registers code ECSM, the code behind the Sync labels.
        /// </summary>
        private void btnRegisterSync_Click(object sender, EventArgs e)
        {
            Registration.Briterel.com.RegWebService RegistrationWebService = new Registration.Briterel.com.RegWebService();
            System.Net.ServicePointManager.Expect100Continue = false;
            if (RegisterAddons("ECSM"))
            {
                ZenbeVia.General.ShowMessageBox("Registered successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please contact your service provider for detail.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Registers code PKOT, the code behind the KOT labels.
        /// </summary>
        private void btnKOTRegister_Click(object sender, EventArgs e)
        {
            Registration.Briterel.com.RegWebService RegistrationWebService = new Registration.Briterel.com.RegWebService();
            System.Net.ServicePointManager.Expect100Continue = false;
            if (RegisterAddons("PKOT"))
            {
                ZenbeVia.General.ShowMessageBox("Registered successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please contact your service provider for detail.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Registers code TPa, the code behind lblProductionStatus.
        /// </summary>
        private void btnProductionRegister_Click(object sender, EventArgs e)
        {
            Registration.Briterel.com.RegWebService RegistrationWebService = new Registration.Briterel.com.RegWebService();
            System.Net.ServicePointManager.Expect100Continue = false;
            if (RegisterAddons("TPa"))
            {
                ZenbeVia.General.ShowMessageBox("Registered successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please contact your service provider for detail.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// This handler makes no service call and only shows the contact message.
        /// </summary>
        private void btnTryOwnersAppDemo_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.ShowMessageBox("Please contact your service provider for detail.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }

        /// <summary>
        /// Registers CloyltyToken and, only on success, makes sure the local token file exists
        /// before the success message is shown.
        /// </summary>
        private void btnRegisterCCP_Click(object sender, EventArgs e)
        {
            Registration.Briterel.com.RegWebService RegistrationWebService = new Registration.Briterel.com.RegWebService();
            System.Net.ServicePointManager.Expect100Continue = false;
            if (RegisterAddons("CloyltyToken"))
            {
                // Runs only after a successful registration, so a failed call never creates the
                // token file.
                CreateCentralizedLoyaltyTokenNumber();
                ZenbeVia.General.ShowMessageBox("Registered successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please contact your service provider for detail.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Trial for CloyltyToken, using the number after the first colon of lbltempCCP. As with
        /// registration, it creates the token file on success.
        /// </summary>
        private void btnTrialCCP_Click(object sender, EventArgs e)
        {
            //insert ADDONS
            Registration.Briterel.com.RegWebService RegistrationWebService = new Registration.Briterel.com.RegWebService();
            System.Net.ServicePointManager.Expect100Continue = false;
            string TmpSerial = "";
            string[] SerialArray = lbltempCCP.Text.Split(':', ';');
            TmpSerial = SerialArray[1].Trim();
            // The same code string is used by btnRegisterCCP and by the CloyltyToken block in
            // ShowAddonsInfo.
            if (SaveDemoAndUpdate("CloyltyToken", TmpSerial))
            {
                CreateCentralizedLoyaltyTokenNumber();
                ZenbeVia.General.ShowMessageBox("Successfully installed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please mail the serial to helpdesk@support.example. We will send back the registration code as early as possible.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void CreateCentralizedLoyaltyTokenNumber()
        {
            try
            {
                // This is a relative path, so it resolves against the process's current working
                // directory at the time of the call.
                string tokenPath = "tkn.pol";
                System.IO.FileInfo fi = new System.IO.FileInfo(tokenPath);
                // The file is checked first so that the writer, which would otherwise overwrite an
                // existing file, only runs when the file is missing.
                if (!fi.Exists)
                {
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(tokenPath);
                    sw.WriteLine("1");
                    sw.Close();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Trial for the addon selected in cbAddons. The code comes from the combo text and the
        /// serial from lblOtherAddonTempSerial; if no serial can be read, the matching prompt field
        /// is used instead.
        /// </summary>
        private void btnTrialOtherAddon_Click(object sender, EventArgs e)
        {
            //insert ADDONS
            Registration.Briterel.com.RegWebService RegistrationWebService = new Registration.Briterel.com.RegWebService();
            System.Net.ServicePointManager.Expect100Continue = false;
            // cbAddons.Text is the full item, for example "SMS:SMS Alerts", so index 0 of the
            // split is "SMS".
            string selectedItem = cbAddons.Text;
            string[] selectedItems = selectedItem.Split(':');
            // With nothing selected, the text is empty and the split yields a single empty string.
            // selectedCode is then "" rather than null.
            string selectedCode = selectedItems[0];

            string TmpSerial = "";
            string[] SerialArray = lblOtherAddonTempSerial.Text.Split(':', ';');
            TmpSerial = SerialArray[1].Trim();


            // The fallback applies only when the text after the first colon is blank. In that case
            // TmpSerial takes the prompt field set in ShowAddonsInfo for the selected code.
            if (TmpSerial == "")
            {
                // The cases must list the same codes as cbAddons_SelectedIndexChanged and the
                // combo items. E-Inv and unknown codes leave the method before any service call.
                switch (selectedCode)
                {
                    case "TD":
                        TmpSerial = tempSerialTD;
                        break;

                    case "TEL":
                        TmpSerial = tempSerialTEL;
                        break;

                    case "THM":
                        TmpSerial = tempSerialTHM;
                        break;

                    case "BANKPOS":
                        TmpSerial = tempSerialBANKPOS;
                        break;

                    case "SMS":
                        TmpSerial = tempSerialSMS;
                        break;

                    case "EMAIL":
                        TmpSerial = tempSerialEMAIL;
                        break;

                    case "SD":
                        TmpSerial = tempSerialSDIPLAY;
                        break;

                    case "INVSMS":
                        TmpSerial = tempSerialINVSMS;
                        break;
                    // E-Inv is handled by showing the contact message and returning, so no trial
                    // record is requested for it here.
                    case "E-Inv"://E-invoice
                        ZenbeVia.General.ShowMessageBox("Please contact your service provider for detail.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    // An empty or unrecognised code ends the handler with a prompt to pick an
                    // item.
                    default:
                        ZenbeVia.General.ShowMessageBox("Please select any an option from the list.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;

                }
            }

            // This check runs after the switch. It matters only when a serial was already read
            // from the label, because an empty code with a blank serial has already returned
            // through the default case above.
            if (selectedCode == "")
            {
                ZenbeVia.General.ShowMessageBox("Please contact your service provider for detail.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
            else
            {
                // The code passed is the combo prefix, for example SMS. It must match the
                // service's addon code for the demo to be created.
                if (SaveDemoAndUpdate(selectedCode, TmpSerial))
                {
                    ZenbeVia.General.ShowMessageBox("Successfully installed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Please mail the serial to helpdesk@support.example. We will send back the registration code as early as possible.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }

        }

        /// <summary>
        /// Updates the second-tab description, status and serial labels for the newly selected
        /// combo item. The description comes from the switch, and the status comes from filtering
        /// the purchase rows loaded into ds by the constructor.
        /// </summary>
        private void cbAddons_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedItem = cbAddons.Text;
            string[] selectedItems = selectedItem.Split(':');
            string selectedCode = selectedItems[0];

            string tempSerial = "";
            // A code with no case leaves tempSerial empty and the description label unchanged.
            switch (selectedCode)
            {
                case "TD":
                    tempSerial = tempSerialTD;
                    lblOtherAddonDescription.Text = "Export Tally Masters and Import the same to BRITEREL";
                    break;

                case "TEL":
                    tempSerial = tempSerialTEL;
                    lblOtherAddonDescription.Text = "Sqluyr resport to Excel and Import /update Tally Masters";
                    break;

                case "THM":
                    tempSerial = tempSerialTHM;
                    lblOtherAddonDescription.Text = "Update masters to Tally using Tool";
                    break;

                case "BANKPOS":
                    tempSerial = tempSerialBANKPOS;
                    lblOtherAddonDescription.Text = "Bank POS Integration";
                    break;

                case "SMS":
                    tempSerial = tempSerialSMS;
                    lblOtherAddonDescription.Text = "Send SMS to Customer/Supplier/Enquiry - Balance payment/marketing";
                    break;

                case "EMAIL":
                    tempSerial = tempSerialEMAIL;
                    lblOtherAddonDescription.Text = "Emailer Alert Module";
                    break;

                case "SD":
                    tempSerial = tempSerialSDIPLAY;
                    lblOtherAddonDescription.Text = "Second Display & Loyalty Customer View";
                    break;

                case "INVSMS":
                    tempSerial = tempSerialINVSMS;
                    lblOtherAddonDescription.Text = "Invoice SMS alert";
                    break;
                // E-Inv gets a prompt here even though the trial handler refuses it, so the user
                // can still see its serial.
                case "E-Inv":
                    tempSerial = tempSerialEInv;
                    lblOtherAddonDescription.Text = "E-Inv opening";
                    break;
                default:
                    break;

            }

            DataTable dt = new DataTable();
            DataView dv = new DataView();
            // Reuses Tables[0] from the constructor's load rather than querying again, so
            // purchases made while the form is open do not appear here.
            dv = ds.Tables[0].DefaultView;

            // The selected code is spliced into the filter. The combo items contain no quotes, so
            // the expression stays valid for the listed codes.
            dv.RowFilter = "ADDONNAME='" + selectedCode + "'";
            dt = dv.ToTable();

            // The same date rules as ShowAddonsInfo apply. If a row exists but its chosen date is
            // blank, both labels keep whatever text the previous selection left on them.
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["EXPIRYDATE"].ToString() == "")
                {
                    if (dt.Rows[0]["UPDATEDDATE"].ToString() != "")
                    {
                        lblOtherAddonStatus.Text = "INSTALLED ON " + dt.Rows[0]["UPDATEDDATE"].ToString();
                        lblOtherAddonTempSerial.Text = "Transfer Code " + dt.Rows[0]["TEMPSERIAL"].ToString();
                    }
                }
                else
                {
                    if (dt.Rows[0]["VALIDDATE"].ToString() != "")
                    {
                        lblOtherAddonStatus.Text = "INSTALLED ON " + dt.Rows[0]["VALIDDATE"].ToString();
                        lblOtherAddonTempSerial.Text = "Transfer Code " + dt.Rows[0]["TEMPSERIAL"].ToString();
                    }
                }
            }
            else
            {
                // With no stored row, the prompt chosen above is shown, or an empty string for an
                // unknown code, and the status is reset. This overwrites any transfer code left
                // from the previous selection.
                lblOtherAddonTempSerial.Text = tempSerial;
                lblOtherAddonStatus.Text = "NOT REGISTERED";
            }
        }

        /// <summary>
        /// Registers the addon selected in cbAddons through RegisterAddons, first rejecting an
        /// empty selection.
        /// </summary>
        private void btnRegisterOtherAddons_Click(object sender, EventArgs e)
        {
            Registration.Briterel.com.RegWebService RegistrationWebService = new Registration.Briterel.com.RegWebService();
            System.Net.ServicePointManager.Expect100Continue = false;

            string selectedItem = cbAddons.Text;
            string[] selectedItems = selectedItem.Split(':');
            string selectedCode = selectedItems[0];

            // An empty code means nothing is selected. Returning here avoids a service call that
            // would filter on an empty addon name.
            if (selectedCode == "")
            {
                ZenbeVia.General.ShowMessageBox("Invalid Addon selected.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            // Any code prefix from the list is sent as is. Success depends on the service listing
            // an undeleted row under that exact ADDONNAME.
            if (RegisterAddons(selectedCode))
            {
                ZenbeVia.General.ShowMessageBox("Registered successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please contact your service provider for detail.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// components is only disposed when disposing is true and it was created. The base form
        /// then releases the controls it owns.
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
        /// Creates the controls, places them on two tab pages, wires each button's Click and the
        /// combo's SelectedIndexChanged to the handlers above, and fills cbAddons with its
        /// CODE:Description items. Layout is suspended while controls are added and resumed at the
        /// end, so the form lays out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new ZenbeVia.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnRegisterFAM = new ZenbeVia.Windows.Forms.Button();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.lblProductionStatus = new ZenbeVia.Windows.Forms.Label();
            this.lblKOTStatus = new ZenbeVia.Windows.Forms.Label();
            this.lblSyncStatus = new ZenbeVia.Windows.Forms.Label();
            this.lblPDTStatus = new ZenbeVia.Windows.Forms.Label();
            this.btnFAMTryTrial = new ZenbeVia.Windows.Forms.Button();
            this.lblFAMStatus = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.lblMFRSerial = new ZenbeVia.Windows.Forms.Label();
            this.lblKOTSerial = new ZenbeVia.Windows.Forms.Label();
            this.lblSyncTempSerial = new ZenbeVia.Windows.Forms.Label();
            this.lblPDTTempSerial = new ZenbeVia.Windows.Forms.Label();
            this.lblFAMTempSerial = new ZenbeVia.Windows.Forms.Label();
            this.button2 = new ZenbeVia.Windows.Forms.Button();
            this.btnProductionRegister = new ZenbeVia.Windows.Forms.Button();
            this.btnKOTRegister = new ZenbeVia.Windows.Forms.Button();
            this.btnRegisterSync = new ZenbeVia.Windows.Forms.Button();
            this.btnRegisterPDT = new ZenbeVia.Windows.Forms.Button();
            this.btnTryOwnersAppDemo = new ZenbeVia.Windows.Forms.Button();
            this.btnMFRTrial = new ZenbeVia.Windows.Forms.Button();
            this.btnKOTTraial = new ZenbeVia.Windows.Forms.Button();
            this.btnSyncTryTrial = new ZenbeVia.Windows.Forms.Button();
            this.btnPDTTryTrial = new ZenbeVia.Windows.Forms.Button();
            this.lineSeprator6 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator5 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator4 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnTrialOtherAddon = new ZenbeVia.Windows.Forms.Button();
            this.lblOtherAddonTempSerial = new ZenbeVia.Windows.Forms.Label();
            this.lblOtherAddonDescription = new ZenbeVia.Windows.Forms.Label();
            this.lblAddons = new ZenbeVia.Windows.Forms.Label();
            this.cbAddons = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnRegisterOtherAddons = new ZenbeVia.Windows.Forms.Button();
            this.btnRegisterCCP = new ZenbeVia.Windows.Forms.Button();
            this.btnTrialCCP = new ZenbeVia.Windows.Forms.Button();
            this.lblOtherAddonStatus = new ZenbeVia.Windows.Forms.Label();
            this.lblCCPStatus = new ZenbeVia.Windows.Forms.Label();
            this.lbltempCCP = new ZenbeVia.Windows.Forms.Label();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.label24 = new ZenbeVia.Windows.Forms.Label();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(2, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(796, 545);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnRegisterFAM);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.lblProductionStatus);
            this.tabPage1.Controls.Add(this.lblKOTStatus);
            this.tabPage1.Controls.Add(this.lblSyncStatus);
            this.tabPage1.Controls.Add(this.lblPDTStatus);
            this.tabPage1.Controls.Add(this.btnFAMTryTrial);
            this.tabPage1.Controls.Add(this.lblFAMStatus);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.lblMFRSerial);
            this.tabPage1.Controls.Add(this.lblKOTSerial);
            this.tabPage1.Controls.Add(this.lblSyncTempSerial);
            this.tabPage1.Controls.Add(this.lblPDTTempSerial);
            this.tabPage1.Controls.Add(this.lblFAMTempSerial);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.btnProductionRegister);
            this.tabPage1.Controls.Add(this.btnKOTRegister);
            this.tabPage1.Controls.Add(this.btnRegisterSync);
            this.tabPage1.Controls.Add(this.btnRegisterPDT);
            this.tabPage1.Controls.Add(this.btnTryOwnersAppDemo);
            this.tabPage1.Controls.Add(this.btnMFRTrial);
            this.tabPage1.Controls.Add(this.btnKOTTraial);
            this.tabPage1.Controls.Add(this.btnSyncTryTrial);
            this.tabPage1.Controls.Add(this.btnPDTTryTrial);
            this.tabPage1.Controls.Add(this.lineSeprator6);
            this.tabPage1.Controls.Add(this.lineSeprator5);
            this.tabPage1.Controls.Add(this.lineSeprator4);
            this.tabPage1.Controls.Add(this.lineSeprator3);
            this.tabPage1.Controls.Add(this.lineSeprator2);
            this.tabPage1.Controls.Add(this.lineSeprator1);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(788, 516);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnRegisterFAM
            // 
            this.btnRegisterFAM.ButtonValue = null;
            this.btnRegisterFAM.ControlCode = null;
            this.btnRegisterFAM.Location = new System.Drawing.Point(659, 52);
            this.btnRegisterFAM.Name = "btnRegisterFAM";
            this.btnRegisterFAM.Size = new System.Drawing.Size(120, 27);
            this.btnRegisterFAM.TabIndex = 29;
            this.btnRegisterFAM.Text = "btnRegisterFAM";
            this.btnRegisterFAM.UseVisualStyleBackColor = true;
            this.btnRegisterFAM.Click += new System.EventHandler(this.btnRegisterFAM_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label20.Location = new System.Drawing.Point(6, 479);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 17);
            this.label20.TabIndex = 42;
            this.label20.Text = "label20";
            this.label20.Visible = false;
            // 
            // lblProductionStatus
            // 
            this.lblProductionStatus.AutoSize = true;
            this.lblProductionStatus.ControlCode = null;
            this.lblProductionStatus.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.lblProductionStatus.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblProductionStatus.Location = new System.Drawing.Point(6, 396);
            this.lblProductionStatus.Name = "lblProductionStatus";
            this.lblProductionStatus.Size = new System.Drawing.Size(53, 17);
            this.lblProductionStatus.TabIndex = 42;
            this.lblProductionStatus.Text = "lblProductionStatus";
            // 
            // lblKOTStatus
            // 
            this.lblKOTStatus.AutoSize = true;
            this.lblKOTStatus.ControlCode = null;
            this.lblKOTStatus.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.lblKOTStatus.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblKOTStatus.Location = new System.Drawing.Point(6, 307);
            this.lblKOTStatus.Name = "lblKOTStatus";
            this.lblKOTStatus.Size = new System.Drawing.Size(53, 17);
            this.lblKOTStatus.TabIndex = 41;
            this.lblKOTStatus.Text = "lblKOTStatus";
            // 
            // lblSyncStatus
            // 
            this.lblSyncStatus.AutoSize = true;
            this.lblSyncStatus.ControlCode = null;
            this.lblSyncStatus.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.lblSyncStatus.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblSyncStatus.Location = new System.Drawing.Point(6, 224);
            this.lblSyncStatus.Name = "lblSyncStatus";
            this.lblSyncStatus.Size = new System.Drawing.Size(53, 17);
            this.lblSyncStatus.TabIndex = 40;
            this.lblSyncStatus.Text = "lblSyncStatus";
            // 
            // lblPDTStatus
            // 
            this.lblPDTStatus.AutoSize = true;
            this.lblPDTStatus.ControlCode = null;
            this.lblPDTStatus.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.lblPDTStatus.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblPDTStatus.Location = new System.Drawing.Point(6, 141);
            this.lblPDTStatus.Name = "lblPDTStatus";
            this.lblPDTStatus.Size = new System.Drawing.Size(53, 17);
            this.lblPDTStatus.TabIndex = 39;
            this.lblPDTStatus.Text = "lblPDTStatus";
            // 
            // btnFAMTryTrial
            // 
            this.btnFAMTryTrial.ButtonValue = null;
            this.btnFAMTryTrial.ControlCode = null;
            this.btnFAMTryTrial.Location = new System.Drawing.Point(659, 20);
            this.btnFAMTryTrial.Name = "btnFAMTryTrial";
            this.btnFAMTryTrial.Size = new System.Drawing.Size(120, 27);
            this.btnFAMTryTrial.TabIndex = 26;
            this.btnFAMTryTrial.Text = "btnFAMTryTrial";
            this.btnFAMTryTrial.UseVisualStyleBackColor = true;
            this.btnFAMTryTrial.Click += new System.EventHandler(this.btnFAMTryTrial_Click);
            // 
            // lblFAMStatus
            // 
            this.lblFAMStatus.AutoSize = true;
            this.lblFAMStatus.ControlCode = null;
            this.lblFAMStatus.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.lblFAMStatus.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblFAMStatus.Location = new System.Drawing.Point(6, 64);
            this.lblFAMStatus.Name = "lblFAMStatus";
            this.lblFAMStatus.Size = new System.Drawing.Size(53, 17);
            this.lblFAMStatus.TabIndex = 38;
            this.lblFAMStatus.Text = "lblFAMStatus";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.label19.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.label19.Location = new System.Drawing.Point(421, 479);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 17);
            this.label19.TabIndex = 37;
            this.label19.Text = "label19";
            this.label19.Visible = false;
            // 
            // lblMFRSerial
            // 
            this.lblMFRSerial.AutoSize = true;
            this.lblMFRSerial.ControlCode = null;
            this.lblMFRSerial.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.lblMFRSerial.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.lblMFRSerial.Location = new System.Drawing.Point(421, 396);
            this.lblMFRSerial.Name = "lblMFRSerial";
            this.lblMFRSerial.Size = new System.Drawing.Size(45, 17);
            this.lblMFRSerial.TabIndex = 37;
            this.lblMFRSerial.Text = "lblMFRSerial";
            // 
            // lblKOTSerial
            // 
            this.lblKOTSerial.AutoSize = true;
            this.lblKOTSerial.ControlCode = null;
            this.lblKOTSerial.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.lblKOTSerial.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.lblKOTSerial.Location = new System.Drawing.Point(421, 307);
            this.lblKOTSerial.Name = "lblKOTSerial";
            this.lblKOTSerial.Size = new System.Drawing.Size(45, 17);
            this.lblKOTSerial.TabIndex = 43;
            this.lblKOTSerial.Text = "lblKOTSerial";
            // 
            // lblSyncTempSerial
            // 
            this.lblSyncTempSerial.AutoSize = true;
            this.lblSyncTempSerial.ControlCode = null;
            this.lblSyncTempSerial.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.lblSyncTempSerial.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.lblSyncTempSerial.Location = new System.Drawing.Point(421, 224);
            this.lblSyncTempSerial.Name = "lblSyncTempSerial";
            this.lblSyncTempSerial.Size = new System.Drawing.Size(45, 17);
            this.lblSyncTempSerial.TabIndex = 36;
            this.lblSyncTempSerial.Text = "lblSyncTempSerial";
            // 
            // lblPDTTempSerial
            // 
            this.lblPDTTempSerial.AutoSize = true;
            this.lblPDTTempSerial.ControlCode = null;
            this.lblPDTTempSerial.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.lblPDTTempSerial.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.lblPDTTempSerial.Location = new System.Drawing.Point(421, 141);
            this.lblPDTTempSerial.Name = "lblPDTTempSerial";
            this.lblPDTTempSerial.Size = new System.Drawing.Size(45, 17);
            this.lblPDTTempSerial.TabIndex = 35;
            this.lblPDTTempSerial.Text = "lblPDTTempSerial";
            // 
            // lblFAMTempSerial
            // 
            this.lblFAMTempSerial.AutoSize = true;
            this.lblFAMTempSerial.ControlCode = null;
            this.lblFAMTempSerial.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.lblFAMTempSerial.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.lblFAMTempSerial.Location = new System.Drawing.Point(421, 64);
            this.lblFAMTempSerial.Name = "lblFAMTempSerial";
            this.lblFAMTempSerial.Size = new System.Drawing.Size(45, 17);
            this.lblFAMTempSerial.TabIndex = 34;
            this.lblFAMTempSerial.Text = "lblFAMTempSerial";
            // 
            // button2
            // 
            this.button2.ButtonValue = null;
            this.button2.ControlCode = null;
            this.button2.Location = new System.Drawing.Point(659, 459);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 27);
            this.button2.TabIndex = 28;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // btnProductionRegister
            // 
            this.btnProductionRegister.ButtonValue = null;
            this.btnProductionRegister.ControlCode = null;
            this.btnProductionRegister.Location = new System.Drawing.Point(659, 376);
            this.btnProductionRegister.Name = "btnProductionRegister";
            this.btnProductionRegister.Size = new System.Drawing.Size(120, 27);
            this.btnProductionRegister.TabIndex = 28;
            this.btnProductionRegister.Text = "btnProductionRegister";
            this.btnProductionRegister.UseVisualStyleBackColor = true;
            this.btnProductionRegister.Click += new System.EventHandler(this.btnProductionRegister_Click);
            // 
            // btnKOTRegister
            // 
            this.btnKOTRegister.ButtonValue = null;
            this.btnKOTRegister.ControlCode = null;
            this.btnKOTRegister.Location = new System.Drawing.Point(659, 293);
            this.btnKOTRegister.Name = "btnKOTRegister";
            this.btnKOTRegister.Size = new System.Drawing.Size(120, 27);
            this.btnKOTRegister.TabIndex = 33;
            this.btnKOTRegister.Text = "btnKOTRegister";
            this.btnKOTRegister.UseVisualStyleBackColor = true;
            this.btnKOTRegister.Click += new System.EventHandler(this.btnKOTRegister_Click);
            // 
            // btnRegisterSync
            // 
            this.btnRegisterSync.ButtonValue = null;
            this.btnRegisterSync.ControlCode = null;
            this.btnRegisterSync.Location = new System.Drawing.Point(659, 210);
            this.btnRegisterSync.Name = "btnRegisterSync";
            this.btnRegisterSync.Size = new System.Drawing.Size(120, 27);
            this.btnRegisterSync.TabIndex = 30;
            this.btnRegisterSync.Text = "btnRegisterSync";
            this.btnRegisterSync.UseVisualStyleBackColor = true;
            this.btnRegisterSync.Click += new System.EventHandler(this.btnRegisterSync_Click);
            // 
            // btnRegisterPDT
            // 
            this.btnRegisterPDT.ButtonValue = null;
            this.btnRegisterPDT.ControlCode = null;
            this.btnRegisterPDT.Location = new System.Drawing.Point(659, 127);
            this.btnRegisterPDT.Name = "btnRegisterPDT";
            this.btnRegisterPDT.Size = new System.Drawing.Size(120, 27);
            this.btnRegisterPDT.TabIndex = 31;
            this.btnRegisterPDT.Text = "btnRegisterPDT";
            this.btnRegisterPDT.UseVisualStyleBackColor = true;
            this.btnRegisterPDT.Click += new System.EventHandler(this.btnRegisterPDT_Click);
            // 
            // btnTryOwnersAppDemo
            // 
            this.btnTryOwnersAppDemo.ButtonValue = null;
            this.btnTryOwnersAppDemo.ControlCode = null;
            this.btnTryOwnersAppDemo.Location = new System.Drawing.Point(659, 426);
            this.btnTryOwnersAppDemo.Name = "btnTryOwnersAppDemo";
            this.btnTryOwnersAppDemo.Size = new System.Drawing.Size(120, 27);
            this.btnTryOwnersAppDemo.TabIndex = 32;
            this.btnTryOwnersAppDemo.Text = "btnTryOwnersAppDemo";
            this.btnTryOwnersAppDemo.UseVisualStyleBackColor = true;
            this.btnTryOwnersAppDemo.Click += new System.EventHandler(this.btnTryOwnersAppDemo_Click);
            // 
            // btnMFRTrial
            // 
            this.btnMFRTrial.ButtonValue = null;
            this.btnMFRTrial.ControlCode = null;
            this.btnMFRTrial.Location = new System.Drawing.Point(659, 343);
            this.btnMFRTrial.Name = "btnMFRTrial";
            this.btnMFRTrial.Size = new System.Drawing.Size(120, 27);
            this.btnMFRTrial.TabIndex = 32;
            this.btnMFRTrial.Text = "btnMFRTrial";
            this.btnMFRTrial.UseVisualStyleBackColor = true;
            this.btnMFRTrial.Click += new System.EventHandler(this.btnMFRTrial_Click);
            // 
            // btnKOTTraial
            // 
            this.btnKOTTraial.ButtonValue = null;
            this.btnKOTTraial.ControlCode = null;
            this.btnKOTTraial.Location = new System.Drawing.Point(659, 260);
            this.btnKOTTraial.Name = "btnKOTTraial";
            this.btnKOTTraial.Size = new System.Drawing.Size(120, 27);
            this.btnKOTTraial.TabIndex = 25;
            this.btnKOTTraial.Text = "btnKOTTraial";
            this.btnKOTTraial.UseVisualStyleBackColor = true;
            this.btnKOTTraial.Click += new System.EventHandler(this.btnKOTTraial_Click);
            // 
            // btnSyncTryTrial
            // 
            this.btnSyncTryTrial.ButtonValue = null;
            this.btnSyncTryTrial.ControlCode = null;
            this.btnSyncTryTrial.Location = new System.Drawing.Point(659, 177);
            this.btnSyncTryTrial.Name = "btnSyncTryTrial";
            this.btnSyncTryTrial.Size = new System.Drawing.Size(120, 27);
            this.btnSyncTryTrial.TabIndex = 27;
            this.btnSyncTryTrial.Text = "btnSyncTryTrial";
            this.btnSyncTryTrial.UseVisualStyleBackColor = true;
            this.btnSyncTryTrial.Click += new System.EventHandler(this.btnSyncTryTrial_Click);
            // 
            // btnPDTTryTrial
            // 
            this.btnPDTTryTrial.ButtonValue = null;
            this.btnPDTTryTrial.ControlCode = null;
            this.btnPDTTryTrial.Location = new System.Drawing.Point(659, 94);
            this.btnPDTTryTrial.Name = "btnPDTTryTrial";
            this.btnPDTTryTrial.Size = new System.Drawing.Size(120, 27);
            this.btnPDTTryTrial.TabIndex = 24;
            this.btnPDTTryTrial.Text = "btnPDTTryTrial";
            this.btnPDTTryTrial.UseVisualStyleBackColor = true;
            this.btnPDTTryTrial.Click += new System.EventHandler(this.btnPDTTryTrial_Click);
            // 
            // lineSeprator6
            // 
            this.lineSeprator6.Location = new System.Drawing.Point(0, 493);
            this.lineSeprator6.Name = "lineSeprator6";
            this.lineSeprator6.Size = new System.Drawing.Size(778, 11);
            this.lineSeprator6.TabIndex = 19;
            this.lineSeprator6.TabStop = false;
            // 
            // lineSeprator5
            // 
            this.lineSeprator5.Location = new System.Drawing.Point(0, 410);
            this.lineSeprator5.Name = "lineSeprator5";
            this.lineSeprator5.Size = new System.Drawing.Size(778, 11);
            this.lineSeprator5.TabIndex = 19;
            this.lineSeprator5.TabStop = false;
            // 
            // lineSeprator4
            // 
            this.lineSeprator4.Location = new System.Drawing.Point(0, 327);
            this.lineSeprator4.Name = "lineSeprator4";
            this.lineSeprator4.Size = new System.Drawing.Size(778, 11);
            this.lineSeprator4.TabIndex = 23;
            this.lineSeprator4.TabStop = false;
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Location = new System.Drawing.Point(0, 244);
            this.lineSeprator3.Name = "lineSeprator3";
            this.lineSeprator3.Size = new System.Drawing.Size(778, 11);
            this.lineSeprator3.TabIndex = 22;
            this.lineSeprator3.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(0, 161);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(778, 11);
            this.lineSeprator2.TabIndex = 21;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(0, 77);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(778, 11);
            this.lineSeprator1.TabIndex = 20;
            this.lineSeprator1.TabStop = false;
            // 
            // label18
            // 
            this.label18.ControlCode = null;
            this.label18.Location = new System.Drawing.Point(236, 424);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(419, 51);
            this.label18.TabIndex = 5;
            this.label18.Text = "label18";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(28, 425);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(157, 17);
            this.label17.TabIndex = 6;
            this.label17.Text = "label17";
            // 
            // label15
            // 
            this.label15.ControlCode = null;
            this.label15.Location = new System.Drawing.Point(236, 341);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(419, 51);
            this.label15.TabIndex = 5;
            this.label15.Text = "label15";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(28, 342);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(122, 17);
            this.label14.TabIndex = 6;
            this.label14.Text = "label14";
            // 
            // label12
            // 
            this.label12.ControlCode = null;
            this.label12.Location = new System.Drawing.Point(236, 258);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(419, 51);
            this.label12.TabIndex = 7;
            this.label12.Text = "label12";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(28, 259);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(183, 17);
            this.label11.TabIndex = 8;
            this.label11.Text = "label11";
            // 
            // label9
            // 
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(236, 175);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(419, 51);
            this.label9.TabIndex = 11;
            this.label9.Text = "label9";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(6, 425);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(16, 17);
            this.label16.TabIndex = 10;
            this.label16.Text = "label16";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(28, 176);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 17);
            this.label8.TabIndex = 9;
            this.label8.Text = "label8";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(6, 342);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(16, 17);
            this.label13.TabIndex = 10;
            this.label13.Text = "label13";
            // 
            // label6
            // 
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(236, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(419, 51);
            this.label6.TabIndex = 17;
            this.label6.Text = "label6";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new System.Drawing.Point(6, 259);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(16, 17);
            this.label10.TabIndex = 12;
            this.label10.Text = "label10";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(28, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 17);
            this.label5.TabIndex = 13;
            this.label5.Text = "label5";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(6, 176);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 17);
            this.label7.TabIndex = 14;
            this.label7.Text = "label7";
            // 
            // label3
            // 
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(236, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(419, 51);
            this.label3.TabIndex = 15;
            this.label3.Text = "label3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(6, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 17);
            this.label4.TabIndex = 16;
            this.label4.Text = "label4";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(28, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(198, 17);
            this.label2.TabIndex = 18;
            this.label2.Text = "label2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(6, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "label1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnTrialOtherAddon);
            this.tabPage2.Controls.Add(this.lblOtherAddonTempSerial);
            this.tabPage2.Controls.Add(this.lblOtherAddonDescription);
            this.tabPage2.Controls.Add(this.lblAddons);
            this.tabPage2.Controls.Add(this.cbAddons);
            this.tabPage2.Controls.Add(this.btnRegisterOtherAddons);
            this.tabPage2.Controls.Add(this.btnRegisterCCP);
            this.tabPage2.Controls.Add(this.btnTrialCCP);
            this.tabPage2.Controls.Add(this.lblOtherAddonStatus);
            this.tabPage2.Controls.Add(this.lblCCPStatus);
            this.tabPage2.Controls.Add(this.lbltempCCP);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(788, 516);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnTrialOtherAddon
            // 
            this.btnTrialOtherAddon.ButtonValue = null;
            this.btnTrialOtherAddon.ControlCode = null;
            this.btnTrialOtherAddon.Location = new System.Drawing.Point(656, 109);
            this.btnTrialOtherAddon.Name = "btnTrialOtherAddon";
            this.btnTrialOtherAddon.Size = new System.Drawing.Size(120, 27);
            this.btnTrialOtherAddon.TabIndex = 42;
            this.btnTrialOtherAddon.Text = "btnTrialOtherAddon";
            this.btnTrialOtherAddon.UseVisualStyleBackColor = true;
            this.btnTrialOtherAddon.Click += new System.EventHandler(this.btnTrialOtherAddon_Click);
            // 
            // lblOtherAddonTempSerial
            // 
            this.lblOtherAddonTempSerial.AutoSize = true;
            this.lblOtherAddonTempSerial.ControlCode = null;
            this.lblOtherAddonTempSerial.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.lblOtherAddonTempSerial.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.lblOtherAddonTempSerial.Location = new System.Drawing.Point(391, 160);
            this.lblOtherAddonTempSerial.Name = "lblOtherAddonTempSerial";
            this.lblOtherAddonTempSerial.Size = new System.Drawing.Size(45, 17);
            this.lblOtherAddonTempSerial.TabIndex = 49;
            this.lblOtherAddonTempSerial.Text = "lblOtherAddonTempSerial";
            // 
            // lblOtherAddonDescription
            // 
            this.lblOtherAddonDescription.ControlCode = null;
            this.lblOtherAddonDescription.Location = new System.Drawing.Point(233, 109);
            this.lblOtherAddonDescription.Name = "lblOtherAddonDescription";
            this.lblOtherAddonDescription.Size = new System.Drawing.Size(419, 51);
            this.lblOtherAddonDescription.TabIndex = 48;
            this.lblOtherAddonDescription.Text = "lblOtherAddonDescription";
            // 
            // lblAddons
            // 
            this.lblAddons.AutoSize = true;
            this.lblAddons.ControlCode = null;
            this.lblAddons.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.lblAddons.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblAddons.Location = new System.Drawing.Point(6, 109);
            this.lblAddons.Name = "lblAddons";
            this.lblAddons.Size = new System.Drawing.Size(105, 17);
            this.lblAddons.TabIndex = 47;
            this.lblAddons.Text = "lblAddons";
            // 
            // cbAddons
            // 
            this.cbAddons.AllowDrop = true;
            this.cbAddons.AllowEmptyString = true;
            this.cbAddons.AllowNonListItem = false;
            this.cbAddons.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAddons.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAddons.AutoFocusToPreviousControl = true;
            this.cbAddons.AutoFoucsToNextControl = true;
            this.cbAddons.ControlCode = null;
            this.cbAddons.ControlValue = null;
            this.cbAddons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAddons.FormattingEnabled = true;
            this.cbAddons.HasControlKeyPressed = false;
            this.cbAddons.IsValueChanged = false;
            this.cbAddons.Items.AddRange(new object[] {
            "TD:Tally Data Mapping Tool",
            "TEL:Tally Exchanger Tool",
            "THM:Tally Hyper Mapping Tool",
            "SMS:SMS Alerts",
            "EMAIL:Emailer Alert Module",
            "SD:Second Display",
            "INVSMS:Invoice SMS Alert",
            "E-Inv:E-Invoice Opening"});
            this.cbAddons.Location = new System.Drawing.Point(9, 129);
            this.cbAddons.Name = "cbAddons";
            this.cbAddons.Size = new System.Drawing.Size(209, 24);
            this.cbAddons.TabIndex = 46;
            this.cbAddons.SelectedIndexChanged += new System.EventHandler(this.cbAddons_SelectedIndexChanged);
            // 
            // btnRegisterOtherAddons
            // 
            this.btnRegisterOtherAddons.ButtonValue = null;
            this.btnRegisterOtherAddons.ControlCode = null;
            this.btnRegisterOtherAddons.Location = new System.Drawing.Point(656, 143);
            this.btnRegisterOtherAddons.Name = "btnRegisterOtherAddons";
            this.btnRegisterOtherAddons.Size = new System.Drawing.Size(120, 27);
            this.btnRegisterOtherAddons.TabIndex = 43;
            this.btnRegisterOtherAddons.Text = "btnRegisterOtherAddons";
            this.btnRegisterOtherAddons.UseVisualStyleBackColor = true;
            this.btnRegisterOtherAddons.Click += new System.EventHandler(this.btnRegisterOtherAddons_Click);
            // 
            // btnRegisterCCP
            // 
            this.btnRegisterCCP.ButtonValue = null;
            this.btnRegisterCCP.ControlCode = null;
            this.btnRegisterCCP.Location = new System.Drawing.Point(656, 43);
            this.btnRegisterCCP.Name = "btnRegisterCCP";
            this.btnRegisterCCP.Size = new System.Drawing.Size(120, 27);
            this.btnRegisterCCP.TabIndex = 43;
            this.btnRegisterCCP.Text = "btnRegisterCCP";
            this.btnRegisterCCP.UseVisualStyleBackColor = true;
            this.btnRegisterCCP.Click += new System.EventHandler(this.btnRegisterCCP_Click);
            // 
            // btnTrialCCP
            // 
            this.btnTrialCCP.ButtonValue = null;
            this.btnTrialCCP.ControlCode = null;
            this.btnTrialCCP.Location = new System.Drawing.Point(656, 10);
            this.btnTrialCCP.Name = "btnTrialCCP";
            this.btnTrialCCP.Size = new System.Drawing.Size(120, 27);
            this.btnTrialCCP.TabIndex = 42;
            this.btnTrialCCP.Text = "btnTrialCCP";
            this.btnTrialCCP.UseVisualStyleBackColor = true;
            this.btnTrialCCP.Click += new System.EventHandler(this.btnTrialCCP_Click);
            // 
            // lblOtherAddonStatus
            // 
            this.lblOtherAddonStatus.AutoSize = true;
            this.lblOtherAddonStatus.ControlCode = null;
            this.lblOtherAddonStatus.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.lblOtherAddonStatus.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblOtherAddonStatus.Location = new System.Drawing.Point(6, 160);
            this.lblOtherAddonStatus.Name = "lblOtherAddonStatus";
            this.lblOtherAddonStatus.Size = new System.Drawing.Size(53, 17);
            this.lblOtherAddonStatus.TabIndex = 45;
            this.lblOtherAddonStatus.Text = "lblOtherAddonStatus";
            // 
            // lblCCPStatus
            // 
            this.lblCCPStatus.AutoSize = true;
            this.lblCCPStatus.ControlCode = null;
            this.lblCCPStatus.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.lblCCPStatus.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblCCPStatus.Location = new System.Drawing.Point(3, 54);
            this.lblCCPStatus.Name = "lblCCPStatus";
            this.lblCCPStatus.Size = new System.Drawing.Size(53, 17);
            this.lblCCPStatus.TabIndex = 45;
            this.lblCCPStatus.Text = "lblCCPStatus";
            // 
            // lbltempCCP
            // 
            this.lbltempCCP.AutoSize = true;
            this.lbltempCCP.ControlCode = null;
            this.lbltempCCP.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F, System.Drawing.FontStyle.Bold);
            this.lbltempCCP.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.lbltempCCP.Location = new System.Drawing.Point(418, 54);
            this.lbltempCCP.Name = "lbltempCCP";
            this.lbltempCCP.Size = new System.Drawing.Size(45, 17);
            this.lbltempCCP.TabIndex = 44;
            this.lbltempCCP.Text = "lbltempCCP";
            // 
            // label23
            // 
            this.label23.ControlCode = null;
            this.label23.Location = new System.Drawing.Point(233, 3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(419, 51);
            this.label23.TabIndex = 40;
            this.label23.Text = "label23";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Location = new System.Drawing.Point(25, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(184, 17);
            this.label24.TabIndex = 41;
            this.label24.Text = "label24";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Location = new System.Drawing.Point(3, 3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(16, 17);
            this.label25.TabIndex = 39;
            this.label25.Text = "label25";
            // 
            // frmAddons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(799, 548);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddons";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Addons";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
