/*
 * Part of the main MDI window: it picks the working user, toggles panels and bars, opens report,
 * master and template forms as MDI children, and switches the session between two company
 * databases. The switch starts with ReadNextCompany, which fills the FROM_ and TO_ server and
 * database fields. SwitchToNextCompany and SwitchToPrevCompany compare the live connection with
 * one of those pairs. On a match they set DB.SWITCHDB and DB.SWITCHSERVER and call
 * LoginSwitchCompany, which closes the connection, logs in again and rebuilds the form's state. If
 * that login fails, the switch targets are cleared and the saved database and server names are
 * restored.
 */
using System;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;

using ZenbeVia;
using JalroNia.General;
using ZenbeVia.Windows.Forms;
using JalroNia.General.Classes;
using WpfSecondDisplay;

namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region User Defined Function

        /// <summary>
        /// Reads the backup age from the Admin_CalcLastBackupTime procedure as a long. Any
        /// exception, including a result that cannot convert such as DBNull, gives -1, so callers
        /// can tell a failure from a real elapsed value.
        /// </summary>
        private long LastBackupElapsedTime()
        {
            try
            {
                return Convert.ToInt64(DB.ExecuteScalar_SP("Admin_CalcLastBackupTime"));
            }
            catch (Exception ex)
            {
                return -1;
            }
           
        }
        /// <summary>
        /// The Tag holds the action the button offers, compared case-insensitively through ToUpper.
        /// "ON" shows the branch panel and flips the Tag and image to "OFF"; any other Tag hides
        /// the panel and resets the Tag to "ON".
        /// </summary>
        private void btnBranchShow_Click(object sender, EventArgs e)
        {
            if (btnBranchShow.Tag.ToString().ToUpper() == "ON")
            {
                pnlBranch.Visible = true;
                btnBranchShow.Tag = "OFF";
                btnBranchShow.BackgroundImage = Properties.Resources.OFF_BUTTON1;
            }
            else
            {
                pnlBranch.Visible = false;
                btnBranchShow.Tag = "ON";

                btnBranchShow.BackgroundImage = Properties.Resources.ON_BUTTON_1;

            }
        }
        /// <summary>
        /// Sets the global USERID from the user combo, then reloads the company profile, menus and
        /// versions for that user. It then checks the product serial against the branches.
        /// </summary>
        private void btnSetUser_Click(object sender, EventArgs e)
        {
            // Any negative selected value maps to USERID 0.
            if (Convert.ToInt64(cbUsers.SelectedValue)<0)
            {
                ZenbeVia.General.USERID = 0;
            }
            else
            {
                // The selected value gets a leading "0", so a selected value of 42 stays USERID
                // 42. A null selection converts to 0, skips the branch above, and yields USERID
                // 0.
                ZenbeVia.General.USERID = Convert.ToInt64("0" + (cbUsers.SelectedValue?.ToString()));
            }

            // The button is disabled before the reload, so the user is set only once per enabled
            // state.
            btnSetUser.Enabled = false;      
            CompanyProfile.LoadCompanyProfile();
            ShowMenu();
            SetupVersions();


            General.Classes.Registration regObject = new General.Classes.Registration();
            // The remote check runs only for a registered version with a positive BRANCHID whose
            // serial is not registered in the current branch. If the serial is registered in
            // another branch, the session is marked as RDP.
            if (ZenbeVia.General.IsRegistredVersion && ZenbeVia.General.BRANCHID > 0 && !regObject.CheckProductSerialRegistredInCurrentBranch(ZenbeVia.General.PRODUCTSERIAL, (int)ZenbeVia.General.BRANCHID))
            {
                if (regObject.CheckProductSerialRegistredInOtherBranches(ZenbeVia.General.PRODUCTSERIAL, (int)ZenbeVia.General.BRANCHID))
                {
                    ZenbeVia.General.IsRDPConnection = true;
                    lblRemoteConnection.Text = "REMOTE CONNECTION";
                    lblRemoteConnection.Visible = true;
                    // Right-aligns the label 10 pixels from the form's right edge. For example, a
                    // form width of 1024 and a label width of 150 give Left = 864.
                    lblRemoteConnection.Left = this.Width - lblRemoteConnection.Width - 10;
                }
            }
                //--- Set Cursor To Password text box if Master User ---//
                if (ZenbeVia.General.DBID_VALUE == "IC7UCMJLXN0I0QMM5QP6M86Y8K0SQ714E1EJXSHW90" && BranchClickCount < 11)
            {
                txtPassword.Focus();
            }
            else if (ZenbeVia.General.DBID_VALUE == "NKPO60EALDWNAEOK5654LQDT82HZYMLQ9B6GAPCSCW")
            { 
                txtPassword.Visible = txtPassword.Enabled = true;
                btnSetPassword.Enabled  = btnSetPassword.Visible = true;
                txtPassword.Focus();
            }
        }
        private void mnuSalesForm8_Click(object sender, EventArgs e)
        {
            // Opens the sales invoice through ShowSalesInvoice with the "(POS) BILLSHOP" label.
            ShowSalesInvoice("(POS) BILLSHOP");
        }
        private void tsToolbar_Click(object sender, EventArgs e)
        {
            // The menu check state and the status strip's visibility change together, so they
            // always match after a click.
            tsToolbar.Checked = !tsToolbar.Checked;
            statusStrip.Visible = tsToolbar.Checked;


        }

        /// <summary>
        /// Like the other menu handlers here, it creates a new form instance on every click and
        /// shows it non-modally as an MDI child of this window.
        /// </summary>
        private void MnuCashFlow_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmCashFlowMonthWiseViewRpt objfrmCashFlowMonthwiseViewRpt = new Accounts.GridviewReports.frmCashFlowMonthWiseViewRpt();
            objfrmCashFlowMonthwiseViewRpt.MdiParent = this;
            objfrmCashFlowMonthwiseViewRpt.Show();
        }

        private void calculatorToolStripMenuItem_Click(object sender, EventArgs e)    
        {
            // Starts the system calculator. WaitForInputIdle blocks the UI thread until calc's
            // message loop is idle.
            System.Diagnostics.Process NotePad = System.Diagnostics.Process.Start("calc");
            NotePad.WaitForInputIdle();
            
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            // Same launch as the calculator menu item, reached from the toolbar button.
            System.Diagnostics.Process NotePad = System.Diagnostics.Process.Start("calc");
            NotePad.WaitForInputIdle();
        }
        private void MnuInventyAnalysisRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmTransactionAnalysisReport objfrmTransactionAnalysis = new Inventory.Reports.GridviewReports.frmTransactionAnalysisReport();
            objfrmTransactionAnalysis.MdiParent = this;
            objfrmTransactionAnalysis.Show();
        }

        private void MnuPrivilageCardAdd_Click(object sender, EventArgs e)
        {
            Accounts.Masters.frmPrivilageCard objfrmPrivilageCard = new Accounts.Masters.frmPrivilageCard();
            objfrmPrivilageCard.MdiParent = this;
            objfrmPrivilageCard.Show();
        }

        private void tsSalesInv_Click(object sender, EventArgs e)
        {
            // Opens the selector when the user has show rights on MnuSalesInvoice or the user type
            // code is "A" or "S". The selector is constructed with "SI", this form and "(DT)", and
            // the instance is not kept here.
            if (ZenbeVia.UserRights.HasShowRight("MnuSalesInvoice") || ZenbeVia.General.USERTYPECODE == "A" || ZenbeVia.General.USERTYPECODE == "S")
                new General.frmVoucherSelector("SI", this, "(DT)");

        }

        /// <summary>
        /// Reads four lines in fixed order: from server, from database, to server, to database.
        /// Each is upper-cased so that later comparisons with the upper-cased live names ignore
        /// case. If the file does not exist, the four fields keep their previous values.
        /// </summary>
        private void ReadNextCompany()
        {
            FileInfo newFile = new FileInfo("");
            if (newFile.Exists)
            {
                System.IO.StreamReader objReader = new System.IO.StreamReader("");
                FROM_SERVER = objReader.ReadLine().ToString().ToUpper();
                FROM_DB = objReader.ReadLine().ToString().ToUpper();
                TO_SERVER = objReader.ReadLine().ToString().ToUpper();
                TO_DB = objReader.ReadLine().ToString().ToUpper();
                objReader.Close();
            }
        }
        /// <summary>
        /// Switches forward only when the from pair is set and the current connection is exactly
        /// the from server and database.
        /// </summary>
        private void SwitchToNextCompany()
        {
            ReadNextCompany();
            if (FROM_SERVER != "" && FROM_DB != "")
            {

                // The current names are captured before any change, so a failed login can restore
                // them.
                string CurDBNAME = DB.GetDBName().ToUpper();
                string CurServerName = DB.GetServerName().ToUpper();
                if (CurServerName == FROM_SERVER && CurDBNAME == FROM_DB)
                {
                    DB.SWITCHDB = TO_DB;
                    DB.SWITCHSERVER = TO_SERVER;
                    (new frmSwitchCompany(this)).ShowDialog();
                    if (LoginSwitchCompany(NextCompanyUserName, NextCompanyPassword))
                    {
                        // A visible indicator marks that the session is on the target company.
                        // Hiding the switch item prevents a second forward switch from there.
                        btnIndicator.Visible = true;
                        switchToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        // On a failed login, the switch targets are cleared and the connection
                        // names are put back, leaving the session on the original company.
                        DB.SWITCHDB = "";
                        DB.SWITCHSERVER = "";
                        DB.SetDBName(CurDBNAME);
                        DB.SetServerName(CurServerName);
                    }

                }

            }
        }
        /// <summary>
        /// Switches back only when the current connection matches the to pair. It logs in with the
        /// credentials of the original logged-in user rather than prompting.
        /// </summary>
        private void SwitchToPrevCompany()
        {
            ReadNextCompany();
            if (FROM_SERVER != "" && FROM_DB != "")
            {
                string CurDBNAME = DB.GetDBName().ToUpper();
                string CurServerName = DB.GetServerName().ToUpper();
                if (CurServerName == TO_SERVER && CurDBNAME == TO_DB)
                {
                    DB.SWITCHDB = FROM_DB;
                    DB.SWITCHSERVER = FROM_SERVER;
                    if (LoginSwitchCompany(ZenbeVia.General.LOGGED_USERNAME, ZenbeVia.General.LOGGED_PASSWORED))
                    {
                        // Reverses the UI state set by the forward switch, so the switch menu item
                        // is offered again.
                        btnIndicator.Visible = false;
                        switchToolStripMenuItem.Visible = true;
                    }
                    else
                    {
                        DB.SWITCHDB = "";
                        DB.SWITCHSERVER = "";
                        DB.SetDBName(CurDBNAME);
                        DB.SetServerName(CurServerName);
                    }

                }
            }
        }
        /// <summary>
        /// Closes the current connection before the login attempt. Only on success does it reload
        /// settings and general values, reinitialize the form, show reminders if enabled, refresh
        /// the status bar and re-run the load handler. It returns false on a failed login, with
        /// none of that done.
        /// </summary>
        private bool LoginSwitchCompany(string UserName, string Password)
        {
            bool functionReturnValue = true;
            ValraTo.Masters.Users objUsers = new ValraTo.Masters.Users();
            objUsers.UserName = UserName;
            objUsers.Passwd = Password;
            DB.CloseDBConection();
            if (objUsers.loginUser(""))
            {               

                ZenbeVia.Settings.LoadAllSettings();
                VersionUpdator vup = new VersionUpdator(Path.GetDirectoryName(Application.ExecutablePath));

                ZenbeVia.General.getGeneralValues();              
             
                InitializeForm();
                if (ZenbeVia.Settings.MainSettings.ShowReminders)
                {
                        ShowReminders();

                }


                PUser.Text = userName.ToString();
                PDate.Text = System.DateTime.Today.ToShortDateString();
                ZenbeVia.General.objFrmMain = this;
                // The load handler is called directly with null sender and args, so it must not
                // rely on either.
                this.frmMain_Load(null, null);
            }
            else
            {
                functionReturnValue = false;
            }
            return functionReturnValue;
        }

        
        private void switchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchToNextCompany();
        }

        private void btnIndicator_Click(object sender, EventArgs e)
        {
            SwitchToPrevCompany();

        }
        private void MnuProductSumm_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmProductSummaryRpt objfrmInventorySummaryRpt = new Inventory.Reports.GridviewReports.frmProductSummaryRpt();
            objfrmInventorySummaryRpt.MdiParent = this;
            objfrmInventorySummaryRpt.Show();
        }

        private void MnuPartySummary_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmPartySummaryReport objPartySummaryRpt = new Accounts.GridviewReports.frmPartySummaryReport();
            objPartySummaryRpt.MdiParent = this;
            objPartySummaryRpt.Show();
        }

        private void MnuDailySummary_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmDailySatatementSumReport objfrmDailySatatementSumRpt = new Inventory.Reports.GridviewReports.frmDailySatatementSumReport();
            // Both dates are set to the software date, so the summary opens on that single day.
            objfrmDailySatatementSumRpt.DateFrom = ZenbeVia.General.SoftwareDate;
            objfrmDailySatatementSumRpt.DateTo = ZenbeVia.General.SoftwareDate;
            objfrmDailySatatementSumRpt.MdiParent = this;
            objfrmDailySatatementSumRpt.Show();            
        }

        private void MnuDailyStatementsSales_Click(object sender, EventArgs e)
        {
           
                 Inventory.Reports.GridviewReports.frmDailyStatementVTypeRpt objfrmDailyStatementSalesRpt = new Inventory.Reports.GridviewReports.frmDailyStatementVTypeRpt();
                // The same report form serves sales ("SI") and purchases ("PI"), chosen by voucher
                // type and display name.
                objfrmDailyStatementSalesRpt.VoucherType = "SI";
                objfrmDailyStatementSalesRpt.VoucherTypeName="Sales";
                objfrmDailyStatementSalesRpt.DateFrom = ZenbeVia.General.SoftwareDate;
                objfrmDailyStatementSalesRpt.DateTo = ZenbeVia.General.SoftwareDate;
                objfrmDailyStatementSalesRpt.MdiParent = this;
                objfrmDailyStatementSalesRpt.Show();
        }
        private void MnuDailyStatementsPurchase_Click(object sender, EventArgs e)
        {

            Inventory.Reports.GridviewReports.frmDailyStatementVTypeRpt objfrmDailyStatementPurchaseRpt = new Inventory.Reports.GridviewReports.frmDailyStatementVTypeRpt();
            objfrmDailyStatementPurchaseRpt.VoucherType = "PI";
            objfrmDailyStatementPurchaseRpt.VoucherTypeName = "Purchase";
            objfrmDailyStatementPurchaseRpt.DateFrom = ZenbeVia.General.SoftwareDate;
            objfrmDailyStatementPurchaseRpt.DateTo = ZenbeVia.General.SoftwareDate;
            objfrmDailyStatementPurchaseRpt.MdiParent = this;
            objfrmDailyStatementPurchaseRpt.Show();
        }

        private void MnuDailyStatementsAll_Click(object sender, EventArgs e)
        {
            // Like the other daily reports, it defaults to the software date for both ends of the
            // range.
            Inventory.Reports.GridviewReports.frmDailyStatementAllReport objfrmDailyAllStatementRpt = new Inventory.Reports.GridviewReports.frmDailyStatementAllReport();
            objfrmDailyAllStatementRpt.DateFrom = ZenbeVia.General.SoftwareDate;
            objfrmDailyAllStatementRpt.DateTo = ZenbeVia.General.SoftwareDate;
            objfrmDailyAllStatementRpt.MdiParent = this;
            objfrmDailyAllStatementRpt.Show();
        }

        private void MnuBillofMaterials_Click(object sender, EventArgs e)
        {
            Production.frmBillofMaterials objfrmBillofMaterials = new Production.frmBillofMaterials();
            objfrmBillofMaterials.MdiParent = this;
            objfrmBillofMaterials.Show();
                    }

        private void MnuStockFlowRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmStockFlowDialoge objfrmStockFlowRpt = new Inventory.Reports.GridviewReports.frmStockFlowDialoge();
            objfrmStockFlowRpt.MdiParent = this;
            objfrmStockFlowRpt.Show();
        }

        private void MnuRemainderAdd_Click(object sender, EventArgs e)
        {
            General.frmRemainders objfrmRemainders = new General.frmRemainders();
            objfrmRemainders.MdiParent = this;
            objfrmRemainders.Show();
        }

        private void tmrRemiander_Tick(object sender, EventArgs e)
        {
            // Slides the notification panel up 5 pixels per tick while its Y is at least 380. For
            // example, starting at 400 it moves through 395, 390, 385 and 380, then to 375, where
            // it stops.
            if (pnlNotification.Location.Y >= 380)
            {
                pnlNotification.Location = new Point(pnlNotification.Location.X, pnlNotification.Location.Y - 5);
            }
        }

        private void label5_Click(object sender, EventArgs e)
        {
            // Hides the notification panel. The timer is not stopped here, but it no longer moves
            // the panel once Y is below 380.
            pnlNotification.Visible = false;
        }

        private void salesSummaryToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Any exception while opening the chart is swallowed, and the user sees nothing.
            try
            {
                Inventory.Reports.Charts.frmChartViewDialog objfrmChartView = new Inventory.Reports.Charts.frmChartViewDialog();
                objfrmChartView.VoucherType = "SI";
                objfrmChartView.MdiParent = this;
                objfrmChartView.Show();
            }
            catch (Exception ex)
            { }
        }

        private void incomeExpenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Inventory.Reports.Charts.frmChartViewDialog objfrmChartView = new Inventory.Reports.Charts.frmChartViewDialog();
                // Same chart dialog as the sales summary, opened with voucher type "I".
                objfrmChartView.VoucherType = "I";
                objfrmChartView.MdiParent = this;
                objfrmChartView.Show();
            }
            catch (Exception ex)
            { }
        }

        private void MnuBarcodePrint_Click(object sender, EventArgs e)
        {
            General.frmBarcodePrint objfrmBarcodePrint = new General.frmBarcodePrint();
            objfrmBarcodePrint.MdiParent = this;
            objfrmBarcodePrint.Show();
        }

        private void mailTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Templates.frmMailTemplates objfrmMailTemplates = new Templates.frmMailTemplates();
            objfrmMailTemplates.MdiParent = this;
            objfrmMailTemplates.Show();

        }

        private void sMSTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            General.frmSMSTemplate objfrmSMSTemplateMaster = new General.frmSMSTemplate();
            objfrmSMSTemplateMaster.MdiParent = this;
            objfrmSMSTemplateMaster.Show();
        }

        private void MnuInventorySummary_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmInventorySummaryReport objfrmInventorySummaryRpt = new Inventory.Reports.GridviewReports.frmInventorySummaryReport();
            objfrmInventorySummaryRpt.MdiParent = this;
            objfrmInventorySummaryRpt.Show();
        }

        private void MnuBillWiseOutStanding_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmBillwiseOutStandingDlg objfrmBillwiseOutStandingDlg = new Accounts.GridviewReports.frmBillwiseOutStandingDlg();
            // The range runs from the start of the financial period up to the software date.
            objfrmBillwiseOutStandingDlg.dtpFrom.Value= ZenbeVia.General.FINANCIALPERIODFROM;
            objfrmBillwiseOutStandingDlg.dtpTo.Value = ZenbeVia.General.SoftwareDate;
            objfrmBillwiseOutStandingDlg.MdiParent = this;
            objfrmBillwiseOutStandingDlg.Show();
        }

      

        #endregion

        private void frmMain_Resize(object sender, EventArgs e)
        {
            // Keeps the shortcut box 50 pixels above the form's bottom on each resize. For
            // example, with Bottom = 768 and a height of 20, Top becomes 698.
            txtShortCut.Top =  this.Bottom - txtShortCut.Height - 50;
        }

        private void EnableFirwallPorts()
        {
        }

    }
}
