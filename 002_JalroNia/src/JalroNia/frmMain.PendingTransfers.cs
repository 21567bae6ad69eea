/*
 * Polls the database for pending and rejected branch transfers and, on a central head office, for
 * pending sales orders. It shows the pending button when any list has rows and fills one grid per
 * list while the panel is open. ShowPendingBTOAndOtherTrans loads the grids and drops tabs that do
 * not apply, while tmrBTO_Tick only checks for rows and stops at the first list that has some.
 * Double-clicking a pending BTO row briefly swaps the global branch id and name to open a transfer
 * form, then restores them and reloads. The remaining handlers show sync status and open forms,
 * most as MDI children.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts;
using JalroNia.Accounts.Reports;
using JalroNia.Accounts.Transactions;
using JalroNia.General;
using JalroNia.Inventory.Reports;
using JalroNia.Inventory.Reports.GridviewReports;
using JalroNia.Inventory.Transactions;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the same checks as tmrBTO_Tick in the same order, but binds each result to its grid
        /// and adds or removes tabs. It stops tmrBTO and never restarts it; btnPendingBTO_Click
        /// restarts it after this returns.
        /// </summary>
        private void ShowPendingBTOAndOtherTrans()
        {
            // Set to true by any list that returns rows. It decides whether the panel and button
            // stay visible at the end.
            bool blnFound = false;

            try
            {
                this.tmrBTO.Stop();

                // The HO_CENTRAL.BAT file in dosDirectoryFiles marks a central retail head office.
                // That branch loads only pending sales orders and returns early, so every later
                // list and the closing visibility block are skipped. When rows are found, the
                // button keeps whatever visibility it already had.
                if (File.Exists(AppConfigConnections.dosDirectoryFiles + "HO_CENTRAL.BAT") == true)  // ITS a CENTRAL RETAIL HO
                {
                    object[,] param = { { "@HOID", ZenbeVia.General.BRANCHID } };
                    DataSet dsPending = DB.ExecuteQuery_SP("_sps_PendingSOForNotification", param);
                    if (dsPending.Tables[0].Rows.Count > 0)
                    {

                        // The grid is bound only while the panel is open, but rows still count
                        // toward blnFound when it is hidden.
                        if (this.pnlBTO.Visible == true)
                        {
                            this.dgvPendingSO.DataSource = dsPending.Tables[0];
                            // The result must contain Date, TermID and BranchID columns. If one is
                            // missing, Columns returns null, the property access throws, and the
                            // outer catch skips every remaining list.
                            this.dgvPendingSO.Columns["Date"].Visible = false;
                            this.dgvPendingSO.Columns["TermID"].Visible = false;
                            this.dgvPendingSO.Columns["BranchID"].Visible = false;
                            // The Tag records which list a grid holds. Of the tags set here, only
                            // dgvPendingBTO's is read in this file.
                            this.dgvPendingSO.Tag = "so";
                        }
                        blnFound = true;
                    }

                    if (!blnFound)
                    {
                        this.pnlBTO.Visible = false;
                        this.btnPendingBTO.Visible = false;
                    }
                    return;
                }
                else
                {
                    try
                    {
                        // Branches that are not a central office lose the pending SO tab. Any
                        // exception from the removal is swallowed so the other lists still load.
                        this.tabNotificationForApproval.TabPages.Remove(this.tabPendingSO);
                    }
                    catch (Exception)
                    {

                    }

                }

                // The pending and rejected stock transfer lists apply only to the DBIDZALVITEC2021
                // database, and each needs the matching add right. Otherwise the tab is removed.
                if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.DBIDZALVITEC2021 && UserRights.HasAddRight(UserRights.PendingSTNotification) == true)
                {
                    // The pending ST list is filtered by @HOID, while the rejected lists below use
                    // @BranchID. All of them pass the same BRANCHID value.
                    object[,] param = { { "@HOID", ZenbeVia.General.BRANCHID } };
                    DataSet dsPending = DB.ExecuteQuery_SP("_sps_PendingSTForNotification", param);
                    if (dsPending.Tables[0].Rows.Count > 0)
                    {
                        if (this.pnlBTO.Visible == true)
                        {
                            this.dgvPendingST.DataSource = dsPending.Tables[0];
                            this.dgvPendingST.Columns["Date"].Visible = false;
                            this.dgvPendingST.Columns["TermID"].Visible = false;
                            this.dgvPendingST.Columns["BranchID"].Visible = false;
                            this.dgvPendingST.Tag = "st";
                        }
                        blnFound = true;

                    }
                    else
                    {
                        try
                        {
                            // An empty table is still bound so that rows from an earlier load
                            // disappear. The tab page is hidden but stays in the collection.
                            this.dgvPendingST.DataSource = dsPending.Tables[0];
                            this.tabNotificationForApproval.TabPages[this.tabNotificationForApproval.TabPages.IndexOf(this.tabPendingST)].Hide();
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                else
                {
                    try
                    {
                        // If an earlier call already removed the page, IndexOf returns -1 and the
                        // indexer throws. The catch then skips Remove, which leaves the same
                        // result.
                        this.tabNotificationForApproval.TabPages[this.tabNotificationForApproval.TabPages.IndexOf(this.tabPendingST)].Hide();
                        this.tabNotificationForApproval.TabPages.Remove(this.tabPendingST);
                    }
                    catch (Exception)
                    {

                    }
                }

                // Rejected stock transfers need the RejectedSTNotification add right and the same
                // database check as the pending list.
                if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.DBIDZALVITEC2021 && UserRights.HasAddRight(UserRights.RejectedSTNotification) == true)
                {
                    object[,] param2 = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    DataSet dsRejectedST = DB.ExecuteQuery_SP("_sps_RejectedSTForNotification", param2);
                    if (dsRejectedST.Tables[0].Rows.Count > 0)
                    {
                        if (this.pnlBTO.Visible == true)
                        {
                            this.dgvRejectedSt.DataSource = dsRejectedST.Tables[0];
                            this.dgvRejectedSt.Columns["Date"].Visible = false;
                            this.dgvRejectedSt.Columns["TermID"].Visible = false;
                            this.dgvRejectedSt.Columns["BranchID"].Visible = false;
                            this.dgvRejectedSt.Tag = "RejectedST";
                        }
                        blnFound = true;

                    }
                    else
                    {
                        // Binding the empty result clears stale rows. Unlike the pending ST
                        // branch, the tab stays as it is.
                        this.dgvRejectedSt.DataSource = dsRejectedST.Tables[0];
                    }
                }
                else
                {
                    try
                    {
                        this.tabNotificationForApproval.TabPages[this.tabNotificationForApproval.TabPages.IndexOf(this.tabRejectedST)].Hide();
                        this.tabNotificationForApproval.TabPages.Remove(this.tabRejectedST);
                    }
                    catch (Exception)
                    {

                    }
                }

                // Rejected BTIs are gated by the same RejectedSTNotification right as rejected
                // stock transfers, so both tabs appear or vanish together.
                if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.DBIDZALVITEC2021 && UserRights.HasAddRight(UserRights.RejectedSTNotification) == true)
                {
                    object[,] param4 = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    DataSet dsRejectedBTI = DB.ExecuteQuery_SP("_sps_RejectedBTIForNotification", param4);
                    if (dsRejectedBTI.Tables[0].Rows.Count > 0)
                    {
                        if (this.pnlBTO.Visible == true)
                        {
                            this.dgvRejectedBTI.DataSource = dsRejectedBTI.Tables[0];
                            this.dgvRejectedBTI.Columns["Date"].Visible = false;
                            this.dgvRejectedBTI.Columns["TermID"].Visible = false;
                            this.dgvRejectedBTI.Columns["BranchID"].Visible = false;
                            this.dgvRejectedBTI.Tag = "RejectedBTI";
                        }
                        blnFound = true;

                    }
                    else
                    {
                        this.dgvRejectedBTI.DataSource = dsRejectedBTI.Tables[0];
                    }
                }
                else
                {
                    try
                    {
                        this.tabNotificationForApproval.TabPages[this.tabNotificationForApproval.TabPages.IndexOf(this.tabRejectedBTI)].Hide();
                        this.tabNotificationForApproval.TabPages.Remove(this.tabRejectedBTI);
                    }
                    catch (Exception)
                    {

                    }
                }
                // Without synchronization, a combined BTI/BTO view is loaded with no parameters
                // into the form field dsBTI_BTO. Only TermID and BranchID are hidden here, so Date
                // stays visible.
                if (ZenbeVia.Settings.MainSettings.MaintainSynchronization == false)
                {

                    // The form field is reused by the pending BTI block below. When
                    // synchronization is off and ShowBTINotification is on, both blocks run and
                    // the field ends up holding the BTI result.
                    dsBTI_BTO = DB.ExecuteQuery_SP("_spsPendingBTINBTOView");
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        if (this.pnlBTO.Visible == true)
                        {
                            this.dgvPendingBTO.DataSource = dsBTI_BTO.Tables[0];
                            this.dgvPendingBTO.Columns["TermID"].Visible = false;
                            this.dgvPendingBTO.Columns["BranchID"].Visible = false;
                            this.dgvPendingBTO.Tag = "bto";
                        }
                        blnFound = true;

                    }
                    else
                    {
                        this.dgvPendingBTO.DataSource = dsBTI_BTO.Tables[0];
                    }

                }
                // Pending BTIs load when synchronization is on or when ShowBTINotification is set.
                // If synchronization is off and the flag is clear, the BTI grid is left untouched.
                if (ZenbeVia.Settings.MainSettings.MaintainSynchronization == true || ZenbeVia.Settings.MainSettings.ShowBTINotification == true)
                {
                    object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    dsBTI_BTO = DB.ExecuteQuery_SP("_sps_PendingBTIView", param);
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        if (this.pnlBTO.Visible == true)
                        {
                            this.dgvPendingBTI.DataSource = dsBTI_BTO.Tables[0];
                            this.dgvPendingBTI.Columns["Date"].Visible = false;
                            this.dgvPendingBTI.Columns["TermID"].Visible = false;
                            this.dgvPendingBTI.Columns["BranchID"].Visible = false;
                            this.dgvPendingBTI.Tag = "bti";
                        }
                        blnFound = true;

                    }
                    else
                    {
                        this.dgvPendingBTI.DataSource = dsBTI_BTO.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {

            }

            // This line is reached after the non-central path or a swallowed exception. In the
            // exception case, blnFound reflects only the lists processed before the failure.
            this.tmrBTO.Stop();

            // When nothing is pending, the panel closes itself and the button hides. Otherwise the
            // button is shown even if the panel stays closed.
            if (!blnFound)
            {
                this.pnlBTO.Visible = false;
                this.btnPendingBTO.Visible = false;
            }
            else
            {
                this.btnPendingBTO.Visible = true;
            }
        }

        /// <summary>
        /// Timer poll that only decides whether the button should show. It tries each list in the
        /// loader's order and returns at the first one with rows. Those early returns skip the
        /// restart at the end, so after a hit the timer stays stopped until btnPendingBTO_Click
        /// starts it again.
        /// </summary>
        private void tmrBTO_Tick(object sender, EventArgs e)
        {
            bool blnFound = false;
            this.tmrBTO.Stop();
            try
            {
                // The interval is taken from BToInterval first. On the path with no hits it is
                // overwritten with the fixed value below before restarting.
                this.tmrBTO.Interval = this.BToInterval;

                // Unlike the loader, a central office with no pending sales orders falls through
                // to the remaining checks.
                if (File.Exists(AppConfigConnections.dosDirectoryFiles + "HO_CENTRAL.BAT") == true)   // ITS a CENTRAL RETAIL HO
                {
                    object[,] param = { { "@HOID", ZenbeVia.General.BRANCHID } };
                    DataSet dsPending = DB.ExecuteQuery_SP("_sps_PendingSOForNotification", param);
                    if (dsPending.Tables[0].Rows.Count > 0)
                    {
                        blnFound = true;
                        this.btnPendingBTO.Visible = true;
                        return;
                    }
                }

                if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.DBIDZALVITEC2021 && UserRights.HasAddRight(UserRights.PendingSTNotification) == true)
                {
                    object[,] param = { { "@HOID", ZenbeVia.General.BRANCHID } };
                    DataSet dsPending = DB.ExecuteQuery_SP("_sps_PendingSTForNotification", param);
                    if (dsPending.Tables[0].Rows.Count > 0)
                    {
                        this.btnPendingBTO.Visible = true;
                        blnFound = true;
                        return;
                    }
                }

                if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.DBIDZALVITEC2021 && UserRights.HasAddRight(UserRights.RejectedSTNotification) == true)
                {
                    object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    DataSet dsRejectedST = DB.ExecuteQuery_SP("_sps_RejectedSTForNotification", param);
                    if (dsRejectedST.Tables[0].Rows.Count > 0)
                    {
                        this.btnPendingBTO.Visible = true;
                        blnFound = true;
                        return;
                    }
                }

                // The rejected BTI check is gated by the RejectedSTNotification right, matching
                // the loader.
                if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.DBIDZALVITEC2021 && UserRights.HasAddRight(UserRights.RejectedSTNotification) == true)
                {
                    object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    DataSet dsRejectedBTI = DB.ExecuteQuery_SP("_sps_RejectedBTIForNotification", param);
                    if (dsRejectedBTI.Tables[0].Rows.Count > 0)
                    {
                        this.btnPendingBTO.Visible = true;
                        blnFound = true;
                        return;
                    }
                }

                // The two BTI checks use the same settings conditions as the loader, so the button
                // reflects exactly the lists the panel would show.
                if (ZenbeVia.Settings.MainSettings.MaintainSynchronization == false)
                {

                    dsBTI_BTO = DB.ExecuteQuery_SP("_spsPendingBTINBTOView");
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        this.btnPendingBTO.Visible = true;
                        blnFound = true;
                        return;
                    }

                }

                if (ZenbeVia.Settings.MainSettings.MaintainSynchronization == true || ZenbeVia.Settings.MainSettings.ShowBTINotification == true)
                {
                    object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    dsBTI_BTO = DB.ExecuteQuery_SP("_sps_PendingBTIView", param);
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        this.btnPendingBTO.Visible = true;
                        blnFound = true;
                        return;
                    }
                }

            }
            catch (Exception ex)
            {

            }

            // This is reached only when no check returned early or a query threw, so the button
            // ends up hidden.
            if (!blnFound)
            {
                this.btnPendingBTO.Visible = false;
            }
            else
                this.btnPendingBTO.Visible = true;


            // 180000 ms is three minutes. From now on the poll runs at that fixed period whatever
            // BToInterval held before.
            this.BToInterval = 180000;
            this.tmrBTO.Interval = this.BToInterval;
            this.tmrBTO.Start();
        }

        /// <summary>
        /// Opens the transfer form for a pending BTO row, but only while the grid holds the BTO
        /// view.
        /// </summary>
        private void dgvPendingBTO_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row; double-clicks there are ignored.
            if (e.RowIndex < 0 || dgvPendingBTO.CurrentRow == null)
                return;
            try
            {
                // The Tag is "bto" only after the loader has bound the BTO view. A null Tag throws
                // inside the try and the catch ignores it, so nothing opens.
                if (dgvPendingBTO.Tag.ToString() == "bto")
                {
                    // The current global branch is saved so the finally block can restore it after
                    // the form has run under the head-office branch.
                    long lFromBranchID = ZenbeVia.General.BRANCHID;
                    string strFromBranch = ZenbeVia.General.BRANCHNAME;
                    try
                    {

                    // The "0" prefix lets an empty cell convert to 0 instead of throwing. For
                    // example, "" becomes "0", which is 0, and "12" becomes "012", which is 12.
                    ZenbeVia.General.BRANCHID = Convert.ToInt64("0" + dgvPendingBTO.CurrentRow.Cells["Ho Branch ID"].FormattedValue.ToString());
                    ZenbeVia.General.BRANCHNAME = dgvPendingBTO.CurrentRow.Cells["Ho Branch Name"].FormattedValue.ToString();

                    // The head-office branch id is parsed again with the same "0" prefix and
                    // passed together with the BTO number and the branch transfer in add and edit
                    // rights.
                    frmBranchTransfer f = new frmBranchTransfer("-1", dgvPendingBTO.CurrentRow.Cells["BTO No"].FormattedValue.ToString(), "", UserRights.BranchTransferInAdd, UserRights.BranchTransferInEdit, Convert.ToInt64("0" + dgvPendingBTO.CurrentRow.Cells["Ho Branch ID"].FormattedValue.ToString()));
                    f.IsIBTTransfer = true;
                    f.FromBranchID = Convert.ToInt64("0" + dgvPendingBTO.CurrentRow.Cells["Ho Branch ID"].FormattedValue.ToString());
                    f.FromBranchName = dgvPendingBTO.CurrentRow.Cells["Ho Branch Name"].FormattedValue.ToString();

                    // The IBT flags and from-branch values are set before SetIBTSaveMode and
                    // before the dialog opens.
                    f.SetIBTSaveMode();
                    // Logs the action with the BTO number before the modal dialog opens, whether
                    // or not the user saves.
                    ZenbeVia.General.SaveUserActions("BTO/BTI Transfer: " + dgvPendingBTO.CurrentRow.Cells["BTO No"].FormattedValue.ToString(), "I", "0.00", "");
                    f.ShowDialog();
                    }
                    finally
                    {
                    // This runs even if the form throws, so the global branch never stays switched
                    // to the head office.
                    ZenbeVia.General.BRANCHID = lFromBranchID;
                    ZenbeVia.General.BRANCHNAME = strFromBranch;
                    }

                    // Reloads the lists after the dialog closes so the grid reflects what was
                    // processed. This also stops tmrBTO again.
                    ShowPendingBTOAndOtherTrans();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Polls the global sync flags. The label shows the connection state, and the button is
        /// disabled and red while SYNCSTATUS holds any text.
        /// </summary>
        private void tmr_AutoSyncProgess_Tick(object sender, EventArgs e)
        {
            if (ZenbeVia.General.SYNCSERVERCONNECTED == false)
            {
                this.lblAutoSyncProgress.Text = "Not Connected";
            }
            else
            {
                this.lblAutoSyncProgress.Text = "Connected";
            }

            if (ZenbeVia.General.SYNCSTATUS == "")
            {
                // When SYNCSTATUS is empty, the label is hidden even though its text was just set,
                // and the button returns to its idle colour and caption.
                this.lblAutoSyncProgress.Visible = false;
                this.btnSync.Enabled = true;
                this.btnSync.BackColor = Color.SteelBlue;
                statusStrip.Enabled = true;

                this.btnSync.Text = "Synchronize";
            }
            else
            {
                // The status strip is not changed here, so it keeps whatever state it had.
                this.btnSync.Enabled = false;
                this.btnSync.BackColor = Color.Red;
                this.btnSync.Text = "Sync in Progress";
            }
        }

        /// <summary>
        /// Toggles the panel and loads the lists only when opening it. The timer is stopped during
        /// the load and restarted on every click, including when the panel closes.
        /// </summary>
        private void btnPendingBTO_Click(object sender, EventArgs e)
        {
            this.pnlBTO.Visible = !this.pnlBTO.Visible;
            // SoftwareDate is reset to today's date on every click.
            ZenbeVia.General.SoftwareDate = DateTime.Today.Date;
            this.tmrBTO.Stop();
            if (this.pnlBTO.Visible)
                ShowPendingBTOAndOtherTrans();
            this.tmrBTO.Start();
        }

        private void mnuServiceReport_Click(object sender, EventArgs e)
        {
            // The service report opens as a top-level window, not as an MDI child.
            frmServiceReportDialoge f = new frmServiceReportDialoge();
            f.Show();
        }

        private void btnPurchaseReturn_Click(object sender, EventArgs e)
        {
            // With MaintainTaxes on, the purchase return menu type is passed. Otherwise
            // ShowPurchaseInvoice receives an empty string.
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                ShowPurchaseInvoice(MenuTypes.PurchaseReturn);
            }
            else
            {
                ShowPurchaseInvoice("");
            }

        }

        private void purchaseQuotationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each report menu item creates a new dialog instance as an MDI child. Repeated clicks
            // open more copies, differing only in the MenuTypes value passed.
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(MenuTypes.PurchaseQuotation);
            f.MdiParent = this;
            f.Show();
        }

        private void openingStockSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(MenuTypes.OpeningStockSummary);
            f.MdiParent = this;
            f.Show();
        }

        private void substituteToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(MenuTypes.SubstituteSummary);
            f.MdiParent = this;
            f.Show();
        }

        private void branchTransferOutToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(MenuTypes.BranchTransferOutSummary);
            f.MdiParent = this;
            f.Show();
        }

        private void branchTransferInToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(MenuTypes.BranchTransferInSummary);
            f.MdiParent = this;
            f.Show();
        }

        private void excessStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(MenuTypes.ExcessStockSummary);
            f.MdiParent = this;
            f.Show();
        }

        private void shortageStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(MenuTypes.ShortageStockSummary);
            f.MdiParent = this;
            f.Show();
        }

        private void damageStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(MenuTypes.DamageStockSummary);
            f.MdiParent = this;
            f.Show();
        }

        private void MnuPDC_Click(object sender, EventArgs e)
        {
            // A new PDC form opens as an MDI child on every click.
            frmPDC f = new frmPDC();
            f.MdiParent = this;
            f.Show();
        }

        private void advanceOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAdvanceOptions f = new frmAdvanceOptions();
            f.MdiParent = this;
            f.Show();
        }

        private void mnuGoodsDelivery_Click(object sender, EventArgs e)
        {
            // Goods delivery opens with three empty strings and the goods delivery add and edit
            // rights.
            frmGoodsDelivery f = new frmGoodsDelivery("", "", "", UserRights.GoodsDeliveryAdd, UserRights.GoodsDeliveryEdit);
            f.MdiParent = this;
            f.Show();
        }
    }
}
