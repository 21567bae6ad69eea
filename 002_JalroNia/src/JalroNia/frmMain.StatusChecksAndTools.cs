/*
 * Event handlers for the main MDI window: menu items and grid double-clicks open child forms and
 * dialogs, while timers and background workers run recurring status checks. Most menu handlers
 * build a form, set this window as its MdiParent and call Show, so the form opens inside the main
 * window; dialogs use ShowDialog and block until closed. Double-clicks on pending or rejected
 * branch transfers open the transfer form read-only and then call ShowPendingBTOAndOtherTrans to
 * reload the lists. Timers keep the shared SoftwareDate in step with the clock and check licence
 * expiry and remote-session state, while two background loops sync loyalty cards and send pending
 * invoices.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Media;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using ZenbeVia;
using JalroNia.EInvoice.KSA;
using JalroNia.General;
using JalroNia.General.BankPOS;
using JalroNia.Inventory.Reports.DevExpressReports;
using JalroNia.Inventory.Transactions;
using ProductRegistrations;

namespace JalroNia {
    public partial class frmMain : ZenbeVia.Windows.Forms.Form {

        /// <summary>
        /// Opens the selected pending inbound transfer read-only in accept mode; clicks on the
        /// header row (RowIndex -1) or with no current row are ignored.
        /// </summary>
        private void dgvPendingBTI_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0 || dgvPendingBTI.CurrentRow == null)
                return;

            // The cell must hold digits only or Convert.ToInt64 throws.
            frmBranchTransfer objBTI = new frmBranchTransfer("BTI", dgvPendingBTI.CurrentRow.Cells["colDocNo"].FormattedValue.ToString(), "",
                "BTI", FormModifyStatus.View, Convert.ToInt64(dgvPendingBTI.CurrentRow.Cells["colBTid"].FormattedValue.ToString()));
            // Accept mode has to be set before ShowDialog, because ShowDialog blocks until the
            // form closes.
            objBTI.SetIBTIAcceptMode();
            // The action is logged before the dialog opens, so it is recorded even if the form
            // later fails.
            ZenbeVia.General.SaveUserActions("Pending BT-IN View, BTI NO: " + dgvPendingBTI.CurrentRow.Cells["colBTid"].FormattedValue.ToString(), "", "BTI", "");
            objBTI.ShowDialog();
            // Runs only after the modal dialog closes, so the pending lists are reloaded with
            // whatever the user did in the transfer form.
            ShowPendingBTOAndOtherTrans();
        }

        private void mnuM_BenefitsAndDeducts_Click(object sender, EventArgs e) {
            // The same master form serves benefits and deductions; the "BENEFIT" or "DEDUCTION"
            // argument picks the mode.
            JalroNia.HR.Masters.frmEmpBenefitsDeductionsMaster frmObj = new JalroNia.HR.Masters.frmEmpBenefitsDeductionsMaster("BENEFIT");
            frmObj.MdiParent = this;
            frmObj.Show();
        }

        private void mnuEmpDeducts_Click(object sender, EventArgs e) {
            JalroNia.HR.Masters.frmEmpBenefitsDeductionsMaster frmObj = new JalroNia.HR.Masters.frmEmpBenefitsDeductionsMaster("DEDUCTION");
            frmObj.MdiParent = this;
            frmObj.Show();
        }

        private void employeeLoanMasterToolStripMenuItem_Click(object sender, EventArgs e) {
            JalroNia.HR.Masters.frmLoanMaster frmObj = new JalroNia.HR.Masters.frmLoanMaster();
            frmObj.MdiParent = this;
            frmObj.Show();
        }

        private void mnuLoanProcess_Click(object sender, EventArgs e) {
            JalroNia.HR.Transactions.frmLoanTransaction frmObj = new JalroNia.HR.Transactions.frmLoanTransaction();
            frmObj.MdiParent = this;
            frmObj.Show();
        }

        private void mnuLoanReport_Click(object sender, EventArgs e) {
            JalroNia.HR.GridViewReports.frmLoanProcessedReportDialog frmObj = new JalroNia.HR.GridViewReports.frmLoanProcessedReportDialog();
            frmObj.MdiParent = this;
            frmObj.Show();
        }

        private void mnuPDTRegistration_Click(object sender, EventArgs e) {
            JalroNia.General.frmRegistration frm = new frmRegistration("", "PDT");
            frm.MdiParent = this;
            frm.Show();
        }

        private void consolidateSummaryReportToolStripMenuItem_Click(object sender, EventArgs e) {
            // Without show rights for FormCodeMain the click does nothing and gives no message;
            // the two daily summary reports below are gated the same way.
            if (ZenbeVia.UserRights.HasShowRight(FormCodeMain)) {
                JalroNia.Inventory.Reports.GridviewReports.frmConsolidateSummaryReport objConsSummRep = new JalroNia.Inventory.Reports.GridviewReports.frmConsolidateSummaryReport();
                objConsSummRep.MdiParent = this;
                objConsSummRep.Show();
            }
        }

        private void dailySammaryReportDSRToolStripMenuItem_Click(object sender, EventArgs e) {
            if (ZenbeVia.UserRights.HasShowRight(FormCodeMain)) {
                JalroNia.Inventory.Reports.GridviewReports.frmRestaurantDailySummaryReport objConsSummRep = new JalroNia.Inventory.Reports.GridviewReports.frmRestaurantDailySummaryReport();
                objConsSummRep.MdiParent = this;
                objConsSummRep.Show();
            }
        }

        private void dailySummaryReportDSR2ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (ZenbeVia.UserRights.HasShowRight(FormCodeMain)) {
                frmDailySummaryReports objConsSummRep = new frmDailySummaryReports();
                objConsSummRep.MdiParent = this;
                objConsSummRep.Show();
            }
        }

        private void mnuSchemewiseSalesreport_Click(object sender, EventArgs e) {
            frmSchemItemSoldReport objSchRep = new frmSchemItemSoldReport();
            objSchRep.MdiParent = this;
            objSchRep.Show();
        }

        /// <summary>
        /// Opens a rejected transfer read-only; the colBTType cell decides whether it opens as
        /// outbound or inbound.
        /// </summary>
        private void dgvRejectedBTI_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0 || dgvRejectedBTI.CurrentRow == null)
                return;
            // A type other than "BTO" or "BTI" opens nothing, but the lists are still refreshed
            // afterwards.
            string strRejecteBTIBO = dgvRejectedBTI.CurrentRow.Cells["colBTType"].FormattedValue.ToString();
            if (strRejecteBTIBO == "BTO") {
                // Prefixing "0" lets an empty id cell parse as 0 instead of throwing. For example
                // "" becomes "0", and "45" becomes "045", which parses to 45. Outbound rows take
                // the document number from colBTRejectRefNo, whereas inbound rows use colDocNo.
                frmBranchTransfer objBTI = new frmBranchTransfer("BTO", dgvRejectedBTI.CurrentRow.Cells["colBTRejectRefNo"].FormattedValue.ToString(), "",
                    "BTO", FormModifyStatus.View, Convert.ToInt64("0" + dgvRejectedBTI.CurrentRow.Cells["colBTid"].FormattedValue.ToString()));
                objBTI.SetViewRejectedTransMode();
                ZenbeVia.General.SaveUserActions("Rejected BT-IN View, BTI NO: " + dgvRejectedBTI.CurrentRow.Cells["colBTid"].FormattedValue.ToString(), " NO: " + strRejecteBTIBO, FormCode, "");
                objBTI.ShowDialog();
            } else if (strRejecteBTIBO == "BTI") {
                frmBranchTransfer objBTI = new frmBranchTransfer("BTI", dgvRejectedBTI.CurrentRow.Cells["colDocNo"].FormattedValue.ToString(), "",
                    "BTI", FormModifyStatus.View, Convert.ToInt64("0" + dgvRejectedBTI.CurrentRow.Cells["colBTid"].FormattedValue.ToString()));
                objBTI.SetViewRejectedTransMode();
                ZenbeVia.General.SaveUserActions("Rejected BT-Return View, BTI NO: " + dgvRejectedBTI.CurrentRow.Cells["colBTid"].FormattedValue.ToString(), " NO: " + strRejecteBTIBO, FormCode, "");
                objBTI.ShowDialog();
            }

            // Runs for every row type once any dialog has closed.
            ShowPendingBTOAndOtherTrans();
        }

        private void mnuAddons_Click(object sender, EventArgs e) {
            JalroNia.General.frmAddons frm = new JalroNia.General.frmAddons();
            frm.MdiParent = this;
            frm.Show();
        }

        private void frmMain_MdiChildActivate(object sender, EventArgs e) {

        }

        /// <summary>
        /// Draws the help-line text and the display message onto the form's background bitmap in
        /// place. The cast throws if the background image is not a Bitmap. Both strings share one
        /// left offset, which is derived from the help-line width. For example, with a bitmap 1000
        /// wide and text 300 wide, x = 500 - 150 = 350. The help line sits 105 pixels above the
        /// bottom edge and the message 40 pixels above it.
        /// </summary>
        private void DrawHelpLineNumbers() {
            Bitmap bitmap = (Bitmap)this.BackgroundImage;
            Graphics graphics = Graphics.FromImage(bitmap);
            Font font = new Font("Segoe UI", 14f, FontStyle.Regular);
            float ImgWdh = graphics.MeasureString(ZenbeVia.Settings.MainSettings.BriterelHelpLineNumbers, font).Width;

            graphics.DrawString(ZenbeVia.Settings.MainSettings.BriterelHelpLineNumbers, font, Brushes.DarkBlue, ((bitmap.Width / 2) - (ImgWdh / 2)), bitmap.Height - 105);

            graphics.DrawString(ZenbeVia.Settings.MainSettings.GCCMessageForDisplay, font, Brushes.Red, ((bitmap.Width / 2) - (ImgWdh / 2)), bitmap.Height - 40);

            this.BackgroundImage = bitmap;
        }

        /// <summary>
        /// Once IsRDPConnection is true the tick does nothing, so remote-session detection stops
        /// after its first positive result.
        /// </summary>
        private void tmrStatusChecking_Tick(object sender, EventArgs e) {
            if (!ZenbeVia.General.IsRDPConnection)
                RDPChecking();
        }

        private void RDPChecking() {
            // A RDPconnCheck.txt marker in the local system folder's Temp directory forces the
            // flag to false and skips detection entirely.
            FileInfo tempFileInfo = new FileInfo(ZenbeVia.General.LOCALSYSTEMFOLDER + @"\Temp\RDPconnCheck.txt");
            if (tempFileInfo.Exists) {
                ZenbeVia.General.IsRDPConnection = false;
                return;
            }
            try {

                if (!ZenbeVia.General.IsRDPConnection) {
                    // The flag is true only when CLIENTNAME starts with "console", using a
                    // case-sensitive comparison. If the variable is unset, GetEnvironmentVariable
                    // returns null and StartsWith throws; the empty catch swallows that and the
                    // flag stays false.
                    ZenbeVia.General.IsRDPConnection = Environment.GetEnvironmentVariable("CLIENTNAME").StartsWith("console");
                    if (ZenbeVia.General.IsRDPConnection && !lblRemoteConnection.Visible) {
                        lblRemoteConnection.Visible = true;
                        // The label is right-aligned with a 10-pixel margin, and only at the
                        // moment it first becomes visible, so a later resize does not move it.
                        lblRemoteConnection.Left = this.Width - lblRemoteConnection.Width - 10;
                    }
                }

            } catch (Exception) { }
        }

        private void mnuRoutewiseSalesAndCollections_Click(object sender, EventArgs e) {
            JalroNia.Inventory.Reports.DevExpressReports.frmRoutewiseSalesAndCollectionsReport objRWSAC = new JalroNia.Inventory.Reports.DevExpressReports.frmRoutewiseSalesAndCollectionsReport();
            objRWSAC.MdiParent = this;
            objRWSAC.Show();
        }

        private void mnuCounterChange_Click(object sender, EventArgs e) {
            // The counter id is captured before the modal dialog so the window title is rebuilt
            // only when the dialog actually changed COUNTERID.
            long ctrid = ZenbeVia.General.COUNTERID;
            frmCounterChange frm = new frmCounterChange();
            frm.ShowDialog();
            if (!(ctrid == ZenbeVia.General.COUNTERID))
                this.Text = "BRITEREL ERP 9.0 - " + ZenbeVia.General.BRANCHNAME + " (" + ZenbeVia.General.COUNTERNAME;
        }

        private void timer1_Tick(object sender, EventArgs e) {
            // In demo mode the registration is re-read on every tick. Menus are locked when the
            // remaining demo days are negative, or when the expiry date is before SoftwareDate or
            // more than 30 days after it. For example, an expiry 45 days after SoftwareDate gives
            // 45 > 30, so the menus lock.
            if (ZenbeVia.General.IsDemoVersion) {
                var prodReg = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                prodReg.ReadRegistration();
                if (prodReg.GetDemoRemainingDays() < 0 ||
                    Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(ZenbeVia.General.SoftwareDate).TotalDays) < 0 ||
                    Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(ZenbeVia.General.SoftwareDate).TotalDays) > 30) {
                    // Menus and the status bar stay disabled either way. The message and the quit
                    // call happen only when Hour > 10, which means from 11:00 onward.
                    menuStrip.Enabled = statusStrip.Enabled = false;
                    if (DateTime.Now.Hour > 10) {
                        ZenbeVia.General.ShowMessageBox("Demo Version Of Briterel ERP 9.0\nPlease Contact You Supplier", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        btnQuit_Click_1(null, null);
                    }
                }
            } else {
                // A registered, non-demo copy is flagged only once SUBSCRIPTION_VALID_UNITIL is
                // more than five days past. A subscription valid until the 1st still passes on the
                // 6th (1st < 1st is false) and is caught on the 7th (1st < 2nd).
                if (ZenbeVia.General.SUBSCRIPTION_VALID_UNITIL < DateTime.Today.Date.AddDays(-5) && ZenbeVia.General.IsRegistredVersion) {
                    // The BASIC plan is exempt. Nothing here records that the notice was shown, so
                    // it appears on every tick while the condition holds.
                    if (ZenbeVia.General.GetSubscriptionPlan() != "BASIC") {
                        ZenbeVia.General.ShowMessageBox("Your Version is Expired\nPlease Contact Your Supplire", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        frmSubscriptionInfo frmSubsInfo = new frmSubscriptionInfo();
                        frmSubsInfo.ShowDialog();
                    }

                }
            }
        }

        private void reportsToolStripMenuItem_Click(object sender, EventArgs e) {

        }

        private void mnuAccountReceivableProjectwise_Click(object sender, EventArgs e) {
            JalroNia.Accounts.DevExpressReports.frmOutstandingReport objTL = new JalroNia.Accounts.DevExpressReports.frmOutstandingReport();
            objTL.MdiParent = this;
            objTL.Show();
        }

        /// <summary>
        /// Card sync runs on the worker thread and wakes every 20 seconds. It does work only while
        /// mnuSyncCentralizedCards is checked, and it never checks CancellationPending, so
        /// unchecking the item only makes the loop idle.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            int i = 0;
            try {
                while (true) {
                    if (mnuSyncCentralizedCards.Checked) {
                        try {
                            CentralizedLoyaltyCardServices cenFrw = new CentralizedLoyaltyCardServices();
                            // A result of 100 triggers an immediate download. Otherwise downloads
                            // fall on multiples of 30 of the pass counter i, which resets at 100:
                            // on the first pass (i = 0), then at 30, 60 and 90 of each cycle. The
                            // gap from 90 to the next cycle's 30 is therefore 40 passes.
                            var result = cenFrw.UploadCentralizedPrivilegeCards();
                            if (result == 100) {
                                cenFrw.DownloadCentralizedPrivilegeCards();
                            } else if (i % 30 == 0) {
                                cenFrw.DownloadCentralizedPrivilegeCards();
                            }
                            // Transaction uploads run on the first pass and then every 100 passes.
                            // After the reset to 0, the i++ below makes the next pass 1. A pass
                            // that throws skips i++, so it does not count.
                            if (i % 100 == 0) {
                                cenFrw.UploadModifiedPrivilegeCardTransactions();
                                cenFrw.UploadPrivilegeCardTransactions();
                                i = 0;
                            }
                            i++;
                        } catch (Exception) { }
                    }
                    // The sleep sits outside the Checked test, so the loop keeps ticking even
                    // while sync is off.
                    Thread.Sleep(1000 * 20);
                }
            } catch (Exception) { }
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e) {

        }

        private void mnuSyncCentralizedCards_Click(object sender, EventArgs e) {
            // Flips the Checked state that the card-sync loop polls. The worker starts only if it
            // is not already running, so re-checking the item simply resumes the existing loop.
            mnuSyncCentralizedCards.Checked = !mnuSyncCentralizedCards.Checked;
            if (mnuSyncCentralizedCards.Checked) {
                mnuSyncCentralizedCards.Text = "Stop Card Sync";
                if (!backgroundWorker1.IsBusy)
                    backgroundWorker1.RunWorkerAsync();
            } else {
                mnuSyncCentralizedCards.Text = "Start Card Sync";
                if (!backgroundWorker1.IsBusy)
                    backgroundWorker1.CancelAsync();
            }
        }

        private void mnuSubscriptionInfo_Click(object sender, EventArgs e) {
            frmSubscriptionInfo frm = new frmSubscriptionInfo();
            frm.ShowDialog();
        }

        private void mnuChangePassword_Click(object sender, EventArgs e) {
            frmChangePassword frm = new frmChangePassword();
            frm.ShowDialog();
        }

        private void dashBoardDesignerToolStripMenuItem_Click(object sender, EventArgs e) {

        }

        private void mnuBranches_Click_1(object sender, EventArgs e) {
            // Branches are maintained through the shared general master form, using the
            // "MASTER"/"BRANCHES" keys and zero ids.
            ShowGenerealMaster("MASTER", "BRANCHES", 0, 0);
        }

        private void mnuBranchInfo_Click(object sender, EventArgs e) {
            frmBranchInfo frm = new frmBranchInfo();
            frm.MdiParent = this;
            frm.Show();
        }

        private void companyProfileToolStripMenuItem_Click(object sender, EventArgs e) {
            frmCompanyProfile profile = new frmCompanyProfile();
            profile.MdiParent = this;
            profile.Show();
        }

        private void mnuDashBoardviewer_Click(object sender, EventArgs e) {
            frmDashBoardView frm = new frmDashBoardView("DashBoard");
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuCheckForUpdate_Click(object sender, EventArgs e) {
            frmCheckForUpdates frm = new frmCheckForUpdates();
            frm.ShowDialog();
        }

        private void mnuDiagnosisReport_Click(object sender, EventArgs e) {
            JalroNia.Inventory.Reports.GridviewReports.frmDiagnosisReportDialog frm = new JalroNia.Inventory.Reports.GridviewReports.frmDiagnosisReportDialog(false);
            frm.MdiParent = this;
            frm.Show();
        }

        private void salesSummaryReport1ToolStripMenuItem_Click(object sender, EventArgs e) {
            JalroNia.Inventory.Reports.DevExpressReports.frmSalesSummaryMasterWise frm = new JalroNia.Inventory.Reports.DevExpressReports.frmSalesSummaryMasterWise();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Sets the interval from inside the tick, so every tick after the first runs at 5 seconds
        /// whatever the designer value is. With a non-zero DBID_VALUE, the date rolls over once the
        /// clock minus 5 hours lands on a later day than SoftwareDate; this also clears the
        /// manual-change flag. For example, with SoftwareDate on the 10th and the time 06:00 on the
        /// 11th, the shifted time is 01:00 on the 11th, one day ahead, so the date moves to the
        /// 11th.
        /// </summary>
        private void tmrGeneral_Tick(object sender, EventArgs e) {
            tmrGeneral.Interval = 5 * 1000;
            if (ZenbeVia.General.DBID_VALUE != "0") {
                if ((DateTime.Now.AddHours(-5).Date - ZenbeVia.General.SoftwareDate).TotalDays > 0) {
                    ZenbeVia.General.blnMannuallySoftwareDateChanged = false;
                    if (ZenbeVia.General.SoftwareDate != DateTime.Now.Date) {
                        ZenbeVia.General.SoftwareDate = DateTime.Now.Date;
                    }
                } else if (ZenbeVia.Settings.MainSettings.AutoChangeTransactionDateByMidnight) {
                    if (!ZenbeVia.General.blnMannuallySoftwareDateChanged && ZenbeVia.General.SoftwareDate != DateTime.Now.Date) {
                        ZenbeVia.General.SoftwareDate = DateTime.Now.Date;
                    }
                }
                //Check for settings changed
                if (ZenbeVia.General.DBID_VALUE.Trim() == "0") {
                    DateTime LastSettingsModifiedTime;
                    string qry = "SELECT Branch_LastSettingsUpdated FROM BranchTable WHERE Branch_Auto=" + ZenbeVia.General.BRANCHID;
                    LastSettingsModifiedTime = Convert.ToDateTime(ZenbeVia.DB.ExecuteQuery(qry).Tables[0].Rows[0][0]);
                    try {
                        if (LastSettingsModifiedTime > ZenbeVia.General.LAST_SETTINGS_UPDATED_TIME) {
                            ZenbeVia.Settings.LoadAllSettings();
                        }
                    } catch (Exception) { }
                }
            } else {
                // With DBID_VALUE "0" the software date simply follows the calendar day, with no
                // 5-hour offset and no regard for manual changes.
                if (ZenbeVia.General.SoftwareDate != DateTime.Now.Date) {
                    ZenbeVia.General.SoftwareDate = DateTime.Now.Date;
                }
            }
        }

        private void masterMergeToolStripMenuItem_Click(object sender, EventArgs e) {
            JalroNia.Inventory.Masters.frmMasterMerge frm = new JalroNia.Inventory.Masters.frmMasterMerge();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuDeleteInactiveTrans_Click(object sender, EventArgs e) {
            frmDeleteInActiveTransactions frmDelIActTran = new frmDeleteInActiveTransactions();
            frmDelIActTran.ShowDialog();
        }

        private void backgroundWorkerSync_DoWork(object sender, DoWorkEventArgs e) {
        }

        private void mnuSync_Click(object sender, EventArgs e) {
            // Reuses the sync button's handler, so the menu item is inert while that button is
            // hidden.
            if (btnSync.Visible)
                btnSync_Click(null, null);
        }

        private void mnuCloudDbBackup_Click(object sender, EventArgs e) {
            frmCloudBackup frmCloudBackup = new frmCloudBackup();
            frmCloudBackup.Show();
        }

        private void bOMReportToolStripMenuItem_Click(object sender, EventArgs e) {
            Production.Reports.frmBOMReport frm = new Production.Reports.frmBOMReport();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuBankPosSettings_Click(object sender, EventArgs e) {
            frmBankPOSSettings frm = new frmBankPOSSettings();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// KSA EINV-USE
        /// background worker - periodically sends pending invoices
        /// </summary>
        private void bgWorkedKsaEinvoiceSync_DoWork(object sender, DoWorkEventArgs e) {
            // Starting at 50 makes the first send come after 11 valid passes instead of 61. With
            // certificate data available at once and 10-second sleeps, that is about 100 seconds;
            // later sends come every 61 passes, about 610 seconds.
            int i = 50;
            bool egsValid = false;
            try {
                Thread.Sleep(100);
                while (true) {
                    // Certificate config is loaded only while no private key is held, and loading
                    // is retried on each pass until one exists. Until then, passes run back to
                    // back without sleeping.
                    if (!egsValid) {
                        if (EGSCertifiacate.PrivateKey == null)
                            EGSCertifiacate.GetConfigData(ZenbeVia.General.SYSTEMCODE, true);
                        if (EGSCertifiacate.PrivateKey != null) {
                            egsValid = true;
                        }
                    }
                    i++;
                    if (i > 60 && egsValid) {
                        SendAllInvoicesToZatca(false, true);
                        i = 0;
                    }
                    // The stop flag is read on every pass, after any due send, so a send that is
                    // due still runs before the worker returns.
                    if (ZenbeVia.General.STOP_EINVOICE_SYNC) return;
                    Application.DoEvents();
                    if (egsValid)
                        Thread.Sleep(1000 * 10);
                }
            } catch (Exception) { }
        }

    }
}
