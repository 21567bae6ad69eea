/*
 * Handles the main MDI window's menu clicks, grid double-clicks, timers and background workers.
 * Most menu handlers open a child form with this window as its MdiParent, and some first check a
 * user right or the PRODUCTVERSION value. The branch-transfer grids open a transfer form modally
 * and then call ShowPendingBTOAndOtherTrans to reload the pending lists. The timers keep the
 * software date in step with the clock, detect remote desktop sessions and check demo and
 * subscription limits, and also lock the menus or end the application. A background worker loop
 * syncs loyalty cards every 20 seconds while the menu toggle is checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void dgvPendingBTI_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is negative for a header double-click, and CurrentRow can be null on an
            // empty grid; either case opens nothing.
            if (e.RowIndex < 0 || dgvPendingBTI.CurrentRow == null)
                return;
            // IS_APP_GLOBAL selects between two transfer forms; the global one takes an extra
            // false argument. Both branches run the same accept-mode, logging, modal show and
            // refresh steps.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                // The date cell holds a short date number, so "20" is prefixed before parsing; a
                // cell text of 123456 becomes 20123456. Convert.ToInt64 throws on text that is not
                // numeric.
                Inventory.Transactions.frmBranchTransferGlobal frmBranchTransfer = new Inventory.Transactions.frmBranchTransferGlobal("Accept", dgvPendingBTI.CurrentRow.Cells["VchNo"].FormattedValue.ToString(), "", "BRANCHTRANSFERS", "BTI",
                    Convert.ToInt64("20" + dgvPendingBTI.CurrentRow.Cells["date"].FormattedValue.ToString()), false);
                frmBranchTransfer.SetIBTIAcceptMode();
                // The user action is logged before the dialog opens, so it is recorded even if the
                // user closes the transfer without accepting.
                ZenbeVia.General.SaveUserActions("Opening Pending Branch Transfer In Trans.No. #" + dgvPendingBTI.CurrentRow.Cells["VchNo"].FormattedValue.ToString(), this.Name, FormCode, "");
                frmBranchTransfer.ShowDialog();
                // Runs only after the modal dialog closes, so the pending grid reloads and drops a
                // transfer that was just accepted.
                ShowPendingBTOAndOtherTrans();
            }
            else
            {
                Inventory.Transactions.frmBranchTransfer frmBranchTransfer = new Inventory.Transactions.frmBranchTransfer("Accept", dgvPendingBTI.CurrentRow.Cells["VchNo"].FormattedValue.ToString(),
                  "",
                  "BRANCHTRANSFERS",
                  "BTI",
                  Convert.ToInt64("20" + dgvPendingBTI.CurrentRow.Cells["date"].FormattedValue.ToString()));
                frmBranchTransfer.SetIBTIAcceptMode();
                ZenbeVia.General.SaveUserActions("Opening Pending Branch Transfer In Trans.No. #" + dgvPendingBTI.CurrentRow.Cells["VchNo"].FormattedValue.ToString(), this.Name, FormCode, "");
                frmBranchTransfer.ShowDialog();
                ShowPendingBTOAndOtherTrans();
            }

        }

        private void mnuM_BenefitsAndDeducts_Click(object sender, EventArgs e)
        {
            JalroNia.HR.Masters.frmEmpBenefitsDeductionsMaster frm = new HR.Masters.frmEmpBenefitsDeductionsMaster("Benefits");
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuEmpDeducts_Click(object sender, EventArgs e)
        {
            JalroNia.HR.Masters.frmEmpBenefitsDeductionsMaster frm = new HR.Masters.frmEmpBenefitsDeductionsMaster("Deduction");
            frm.MdiParent = this;
            frm.Show();
        }

        private void employeeLoanMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.HR.Masters.frmLoanMaster frmLoan = new HR.Masters.frmLoanMaster();
            frmLoan.MdiParent = this;
            frmLoan.Show();
        }

        private void mnuLoanProcess_Click(object sender, EventArgs e)
        {
            HR.Transactions.frmLoanTransaction frmLoanProcess = new HR.Transactions.frmLoanTransaction();
            frmLoanProcess.MdiParent = this;
            frmLoanProcess.Show();
        }

        private void mnuLoanReport_Click(object sender, EventArgs e)
        {
            HR.GridViewReports.frmLoanProcessedReportDialog frmLoanProcessedReportDialog = new HR.GridViewReports.frmLoanProcessedReportDialog();
            frmLoanProcessedReportDialog.MdiParent = this;
            // The report dialog is set to a normal window state explicitly rather than taking the
            // MDI default.
            frmLoanProcessedReportDialog.WindowState = FormWindowState.Normal;
            frmLoanProcessedReportDialog.Show();
        }

        private void mnuPDTRegistration_Click(object sender, EventArgs e)
        {
            General.frmRegistration frmregistration = new General.frmRegistration("", "PDT");
            frmregistration.MdiParent = this;
            frmregistration.Show();
        }

        private void consolidateSummaryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A user without the "DSR" show right gets no form and no message. The same right
            // gates the other two daily summary reports below.
            if (ZenbeVia.UserRights.HasShowRight("DSR"))
            {
                Inventory.Reports.GridviewReports.frmConsolidateSummaryReport frm = new Inventory.Reports.GridviewReports.frmConsolidateSummaryReport();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void dailySammaryReportDSRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.UserRights.HasShowRight("DSR"))
            {
                Inventory.Reports.GridviewReports.frmRestaurantDailySummaryReport frm = new Inventory.Reports.GridviewReports.frmRestaurantDailySummaryReport();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void dailySummaryReportDSR2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.UserRights.HasShowRight("DSR"))
            {
                Inventory.Reports.DevExpressReports.frmDailySummaryReports frm = new Inventory.Reports.DevExpressReports.frmDailySummaryReports();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void mnuSchemewiseSalesreport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.DevExpressReports.frmSchemItemSoldReport frm = new Inventory.Reports.DevExpressReports.frmSchemItemSoldReport();
            frm.MdiParent = this;
            frm.Show();
        }

        private void dgvRejectedBTI_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dgvRejectedBTI.CurrentRow == null)
                return;
            // ReplyExtended2 tells which side rejected the transfer: BranchTransIn reopens it as a
            // BTI voucher and BranchTransOut as a BTO voucher. Any other value opens no form, but
            // the lists are still refreshed at the end.
            string strReplyStatus = dgvRejectedBTI.CurrentRow.Cells["ReplyExtended2"].FormattedValue.ToString();

            if (strReplyStatus == "BranchTransIn")
            {
                // The form is built in "Edit" mode and then switched by SetViewRejectedTransMode.
                // The date uses the same "20" prefix parsing as the pending grid.
                Inventory.Transactions.frmBranchTransfer frmBranchTransfer =
                    new Inventory.Transactions.frmBranchTransfer("Edit",
                      dgvRejectedBTI.CurrentRow.Cells["VchNo"].FormattedValue.ToString(),
                      "",
                      "BRANCHTRANSFERS",
                      "BTI",
                      Convert.ToInt64("20" + dgvRejectedBTI.CurrentRow.Cells["date"].FormattedValue.ToString()));
                frmBranchTransfer.SetViewRejectedTransMode();

                // The form name in the log is suffixed with the reply status, so the two rejection
                // kinds are logged apart.
                ZenbeVia.General.SaveUserActions("Opening Rejected Branch Transfer In. No. #" + dgvRejectedBTI.CurrentRow.Cells["VchNo"].FormattedValue.ToString(), this.Name + "_" + strReplyStatus, FormCode, "");
                frmBranchTransfer.ShowDialog();
            }
            else if (strReplyStatus == "BranchTransOut")
            {
                Inventory.Transactions.frmBranchTransfer frmBranchTransfer = new Inventory.Transactions.frmBranchTransfer("Edit",
                 dgvRejectedBTI.CurrentRow.Cells["VchNo"].FormattedValue.ToString(),
                 "",
                 "BRANCHTRANSFERS",
                 "BTO",
                 Convert.ToInt64("20" + dgvRejectedBTI.CurrentRow.Cells["date"].FormattedValue.ToString()));
                frmBranchTransfer.SetViewRejectedTransMode();
                ZenbeVia.General.SaveUserActions("Opening Rejected Branch Transfer Out. No. #" + dgvRejectedBTI.CurrentRow.Cells["VchNo"].FormattedValue.ToString(), this.Name + "_" + strReplyStatus, FormCode, "");
                frmBranchTransfer.ShowDialog();
            }
            ShowPendingBTOAndOtherTrans();
        }

        private void mnuAddons_Click(object sender, EventArgs e)
        {
            string strInstalType = ZenbeVia.General.PRODUCTVERSION;

            // The five listed PRODUCTVERSION values get the global add-ons form, and every other
            // value gets the standard one.
            switch (strInstalType)
            {
                case "Ace":
                case "Quick":
                case "Simple":
                case "Smart":
                case "Prime":
                    // Exceptions from constructing or showing the add-ons form are swallowed, so
                    // the menu click then does nothing visible.
                    try
                    {
                        JalroNia.General.frmAddonsGlobal frmaddsGlobal = new JalroNia.General.frmAddonsGlobal();
                        frmaddsGlobal.MdiParent = this;
                        frmaddsGlobal.Show();
                    }
                    catch (Exception)
                    {
                    }
                    break;
                default:
                    try
                    {
                        JalroNia.General.frmAddons frmadd = new JalroNia.General.frmAddons();
                        frmadd.MdiParent = this;
                        frmadd.Show();
                    }
                    catch (Exception)
                    {
                    }
                    break;
            }

        }

        private void frmMain_MdiChildActivate(object sender, EventArgs e)
        {
        }
        private void DrawHelpLineNumbers()
        {
            // Text is drawn onto the bitmap that is already the form background. The cast throws
            // if BackgroundImage is not a Bitmap, and both strings are measured with the same
            // 14-point font used to draw them.
            Bitmap bmp = (Bitmap)this.BackgroundImage;
            Graphics g = Graphics.FromImage(bmp);
            Font font = new Font("Segoe UI", 14, FontStyle.Regular);
            float size = g.MeasureString(ZenbeVia.Settings.MainSettings.BriterelHelpLineNumbers, font).Width;
            float leftwidth = g.MeasureString(lblabout.Text, font).Width;
            switch (ZenbeVia.General.PRODUCTVERSION)
            {
                case "Island":
                case "Magnet":
                case "Moon":
                case "Global":
                case "Galaxy":
                    // For these versions the status strip moves to the top. The about text is
                    // centred horizontally and drawn 105 pixels above the bottom edge.
                    statusStrip.Dock = DockStyle.Top;
                    statusStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
                    // This assignment is replaced two lines later by bmp, so the image shown is
                    // the drawn-on bitmap.
                    this.BackgroundImage = Properties.Resources.EBZ_bg;
                    // Centring: x = width/2 - textWidth/2; a 1000-pixel bitmap and 200-pixel text
                    // give x = 400.
                    g.DrawString(lblabout.Text, font, Brushes.Gold, (bmp.Width) / 2 - leftwidth / 2, bmp.Height - 105);
                    this.BackgroundImage = bmp;
                    break;
                default:
                    // Both lines use the width of the help-line text for x, so the GCC message
                    // starts at the same left edge as the help line, 65 pixels lower.
                    g.DrawString(ZenbeVia.Settings.MainSettings.BriterelHelpLineNumbers, font, Brushes.DarkBlue, (bmp.Width) / 2 - size / 2, bmp.Height - 105);
                    g.DrawString(ZenbeVia.Settings.MainSettings.GCCMessageForDisplay, font, Brushes.Red, (bmp.Width) / 2 - size / 2, bmp.Height - 40);
                    this.BackgroundImage = bmp;
                    break;
            }


        }
        private void tmrStatusChecking_Tick(object sender, EventArgs e)
        {
            // After a remote session has been detected, IsRDPConnection stays true and the tick
            // stops calling RDPChecking.
            if (!ZenbeVia.General.IsRDPConnection)
                RDPChecking();
        }

        private void RDPChecking()
        {
            // A marker file in the local system folder turns detection off and keeps the flag
            // false on every tick.
            FileInfo fileInfo = new FileInfo(ZenbeVia.General.LOCALSYSTEMFOLDER + "ERP.RDP_NOTCHECK");
            if (fileInfo.Exists)
            {
                ZenbeVia.General.IsRDPConnection = false;
            }
            else
            {
                try
                {
                    if (!ZenbeVia.General.IsRDPConnection)
                    {
                        // A session counts as remote when SESSIONNAME starts with "RDP". If the
                        // variable is unset, GetEnvironmentVariable returns null, StartsWith
                        // throws, and the empty catch leaves the flag unchanged.
                        ZenbeVia.General.IsRDPConnection = Environment.GetEnvironmentVariable("SESSIONNAME").StartsWith("RDP");
                        if (ZenbeVia.General.IsRDPConnection)
                        {
                            // The label is shown and placed only once, 10 pixels in from the
                            // form's right edge, using the form width at that moment.
                            if (!lblRemoteConnection.Visible)
                            {
                                lblRemoteConnection.Visible = true;
                                lblRemoteConnection.Left = this.Width - lblRemoteConnection.Width - 10;
                            }
                        }
                    }
                }
                catch (Exception)
                {

                }
            }

        }

        private void mnuRoutewiseSalesAndCollections_Click(object sender, EventArgs e)
        {
            Inventory.Reports.DevExpressReports.frmRoutewiseSalesAndCollectionsReport frmRoutewise = new Inventory.Reports.DevExpressReports.frmRoutewiseSalesAndCollectionsReport();
            frmRoutewise.MdiParent = this;
            frmRoutewise.Show();
        }

        private void mnuCounterChange_Click(object sender, EventArgs e)
        {
            // The counter id is saved before the modal dialog so the title is rebuilt only when
            // the dialog actually changed the counter.
            long lngCounter = ZenbeVia.General.COUNTERID;
            (new General.frmCounterChange()).ShowDialog();
            if (lngCounter != ZenbeVia.General.COUNTERID)
            {
                this.Text = "Briterel ERP [ Logged :" + ZenbeVia.General.BRANCHNAME + "-" + ZenbeVia.General.COUNTERNAME;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The demo check reads the registration afresh on every tick.
            if (ZenbeVia.General.IsDemoVersion)
            {
                ProductRegistrations.ProductRegistration objProdReg = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                objProdReg.ReadRegistration();
                // The menus lock if no demo days remain, or if DEMO_ExpiryDate minus the software
                // date is negative or more than 30 days; an expiry 40 days after the software date
                // therefore locks them. Convert.ToInt32 rounds the fractional day count.
                if (objProdReg.GetDemoRemainingDays() < 0 || Convert.ToInt32((Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate) - ZenbeVia.General.SoftwareDate).TotalDays) < 0
                    || Convert.ToInt32((Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate) - ZenbeVia.General.SoftwareDate).TotalDays) > 30)
                {
                    // Disabling both strips blocks menu and status-bar navigation, while forms
                    // that are already open stay usable.
                    this.menuStrip.Enabled = statusStrip.Enabled = false;
                    if (DateTime.Today.Hour > 10)
                    {
                        ZenbeVia.General.ShowMessageBox("Time has come to upgrade your NEW BRITEREL ERP version! Please contact us!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        btnQuit_Click_1(null, null);
                    }
                }
            }
            else
            {
                // For registered copies this fires when SUBSCRIPTION_VALID_UNITIL is more than
                // five days before today. The check repeats on every tick while that stays true.
                if ((ZenbeVia.General.SUBSCRIPTION_VALID_UNITIL < DateTime.Today.Date.AddDays(-5)) && ZenbeVia.General.IsRegistredVersion)
                {
                    // FREE_TRIAL plans skip the message and the subscription dialog.
                    if (ZenbeVia.General.GetSubscriptionPlan() != "FREE_TRIAL")
                    {
                        ZenbeVia.General.ShowMessageBox("Your subscrption is expiring soon. Please contact support team!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        new JalroNia.General.frmSubscriptionInfo().ShowDialog();
                    }

                }
            }
        }

        private void reportsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void mnuAccountReceivableProjectwise_Click(object sender, EventArgs e)
        {
            Accounts.DevExpressReports.frmOutstandingReport frm = new Accounts.DevExpressReports.frmOutstandingReport();
            frm.MdiParent = this;
            frm.Show();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Counts 20-second passes and sets how often downloads and transaction uploads run.
            int intSyncCount = 0;
            try
            {
                // The loop has no exit condition, and unchecking the menu item only skips the sync
                // work. The outer catch ends the worker if anything outside the inner try throws.
                while (true)
                {
                    if (mnuSyncCentralizedCards.Checked)
                    {
                        try
                        {
                            ZenbeVia.CentralizedLoyaltyCardServices objSpClient = new ZenbeVia.CentralizedLoyaltyCardServices();
                            int intUploaded = objSpClient.UploadCentralizedPrivilegeCards();
                            // When the card upload returns 100, a download follows at once.
                            // Otherwise downloads run only when the count is a multiple of 30,
                            // about every ten minutes, including the very first pass at count 0.
                            if (intUploaded == 100)
                                objSpClient.DownloadCentralizedPrivilegeCards();
                            else if (intSyncCount % 30 == 0)
                                objSpClient.DownloadCentralizedPrivilegeCards();

                            // Transaction uploads run on the first pass and then every 100 passes,
                            // about every 33 minutes. Resetting to 0 and then incrementing makes
                            // the next pass count 1.
                            if (intSyncCount % 100 == 0)
                            {
                                objSpClient.UploadModifiedPrivilegeCardTransactions();
                                objSpClient.UploadPrivilegeCardTransactions();
                                intSyncCount = 0;
                            }
                            // A failure in any call skips this increment, so that pass is not
                            // counted.
                            intSyncCount++;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Sleeping 20000 ms blocks only the worker thread, not the UI.
                    System.Threading.Thread.Sleep(20000);
                }
            }
            catch (Exception)
            {
            }

        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {

        }

        private void mnuSyncCentralizedCards_Click(object sender, EventArgs e)
        {
            // The Checked state is the flag the worker loop reads on each pass, so toggling it
            // switches syncing on or off without restarting the worker.
            mnuSyncCentralizedCards.Checked = !mnuSyncCentralizedCards.Checked;
            if (mnuSyncCentralizedCards.Checked)
            {
                mnuSyncCentralizedCards.Text = "Sync (Enabled)";
                // RunWorkerAsync throws if the worker is already running. The IsBusy check lets
                // re-enabling reuse the loop that is still running.
                if (!backgroundWorker1.IsBusy)
                    backgroundWorker1.RunWorkerAsync();
            }
            else
            {
                mnuSyncCentralizedCards.Text = "Sync (Disabled)";
                if (!backgroundWorker1.IsBusy)
                    backgroundWorker1.CancelAsync();
            }
        }

        private void mnuSubscriptionInfo_Click(object sender, EventArgs e)
        {
            new JalroNia.General.frmSubscriptionInfo().ShowDialog();
        }



        private void mnuChangePassword_Click(object sender, EventArgs e)
        {
            new JalroNia.General.frmChangePassword().ShowDialog();
        }

        private void dashBoardDesignerToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mnuBranches_Click_1(object sender, EventArgs e)
        {
            // Opens the branch master through the shared general-master loader with the form name
            // and title given here.
            ShowGenerealMaster("frmBranchMaster", "Briterel Branches", 0, 0);
        }

        private void mnuBranchInfo_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmBranchInfo frm = new General.frmBranchInfo();
            frm.MdiParent = this;
            frm.Show();
        }

        private void companyProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmCompanyProfile frm = new General.frmCompanyProfile();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuDashBoardviewer_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmDashBoardView frmDashView = new General.frmDashBoardView("DashBoardView");
            frmDashView.MdiParent = this;
            frmDashView.Show();
        }

        private void mnuCheckForUpdate_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmCheckForUpdates chkUpdates = new General.frmCheckForUpdates();
            chkUpdates.ShowDialog();
        }

        private void mnuDiagnosisReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmDiagnosisReportDialog frmDigno = new Inventory.Reports.GridviewReports.frmDiagnosisReportDialog(false);
            frmDigno.MdiParent = this;
            frmDigno.WindowState = FormWindowState.Normal;
            frmDigno.Show();
        }

        private void salesSummaryReport1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.DevExpressReports.frmSalesSummaryMasterWise frmsalesmasterwise = new Inventory.Reports.DevExpressReports.frmSalesSummaryMasterWise();
            frmsalesmasterwise.MdiParent = this;
            frmsalesmasterwise.Show();
        }

        private void tmrGeneral_Tick(object sender, EventArgs e)
        {
            // The interval is reset to 5 seconds on every tick, so only the first tick uses the
            // designer interval.
            tmrGeneral.Interval = 5000;
            // For this DBID_VALUE the software date always follows the system date. Every other
            // database uses the settings-driven rollover below.
            if (ZenbeVia.General.DBID_VALUE != "IDORS101")
            {
                // The date rolls only while the clock minus five hours is not after the software
                // date, which means only within five hours after midnight. With software date D, a
                // tick at 02:00 on D+1 gives D, so the difference is 0 and the date becomes D+1. A
                // tick at 06:00 on D+1 gives D+1, so the difference is 1 and nothing changes.
                if ((DateTime.Now.AddHours(-5).Date - ZenbeVia.General.SoftwareDate).TotalDays > 0)
                {
                }
                else
                {
                    // The rollover also requires the AutoChangeTransactionDateByMidnight setting,
                    // and it is skipped once the user has changed the software date by hand.
                    if (ZenbeVia.Settings.MainSettings.AutoChangeTransactionDateByMidnight)
                    {
                        if (!ZenbeVia.General.blnMannuallySoftwareDateChanged)
                        {
                            if (ZenbeVia.General.SoftwareDate != DateTime.Now.Date)
                            {
                                ZenbeVia.General.SoftwareDate = DateTime.Now.Date;
                            }
                        }
                    }
                }
            }
            else
            {
                if (ZenbeVia.General.SoftwareDate != DateTime.Now.Date)
                {
                    ZenbeVia.General.SoftwareDate = DateTime.Now.Date;
                }
            }
        }

        private void masterMergeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmMasterMerge frmmergemasters = new Inventory.Masters.frmMasterMerge();
            frmmergemasters.MdiParent = this;
            frmmergemasters.Show();
        }

        private void mnuDeleteInactiveTrans_Click(object sender, EventArgs e)
        {
            new JalroNia.General.frmDeleteInActiveTransactions().ShowDialog();
        }

        /// <summary>
        /// Has no body, so a run of this worker completes at once without doing anything.
        /// </summary>
        private void backgroundWorkerSync_DoWork(object sender, DoWorkEventArgs e)
        {



        }

        private void mnuSync_Click(object sender, EventArgs e)
        {
            // The menu only forwards to the sync button's handler, so while the button is hidden
            // this menu item does nothing.
            if (btnSync.Visible)
                btnSync_Click(null, null);
        }
        private void mnuCloudDbBackup_Click(object sender, EventArgs e)
        {
            new General.frmCloudBackup().Show();
        }
    }
}
