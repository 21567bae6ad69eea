/*
 * Menu click handlers on the main MDI window that open inventory, accounts and report screens.
 * Most handlers create a form and pass it a transaction code that picks the voucher type it works
 * with. They then set MdiParent to this window and call Show, so the form opens as a non-modal
 * child inside it. Some handlers first check a setting, a user right or network availability, and
 * a couple open a modal dialog or a separate top-level window. The handlers share no instance
 * state; each click builds a new form, so repeated clicks open more than one copy.
 */
namespace JalroNia
{
    using ZenbeVia;
    using JalroNia.Accounts.Masters;
    using JalroNia.Accounts.Reports;
    using JalroNia.Accounts.Transactions;
    using JalroNia.General;
    using JalroNia.Inventory.Reports;
    using JalroNia.Inventory.Reports.GridviewReports;
    using JalroNia.Inventory.Transactions;
    using System;
    using System.Windows.Forms;

    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Sets up the pattern most handlers below follow: the constructor code picks the voucher
        /// type, and assigning MdiParent before Show makes the form open inside this window rather
        /// than as its own top-level window.
        /// </summary>
        private void salesReturnToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.SALESRETURNCODE);

            f.MdiParent = this;
            f.Show();
        }

        private void purchaseToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.PURCHASECODE);

            f.MdiParent = this;
            f.Show();
        }

        private void purchaseReturnToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.PURCHASERETURNCODE);

            f.MdiParent = this;
            f.Show();
        }


        /// <summary>
        /// Despite the handler's name, this passes the sales invoice code, so it opens the same
        /// screen as toolStripMenuItem15_Click.
        /// </summary>
        private void salesSalesReturnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.SALESINVOICECODE);

            f.MdiParent = this;
            f.Show();
        }

        /// <summary>
        /// Opens the item-wise dialog for sales estimates; the sales return estimate variant is
        /// opened by toolStripMenuItem26_Click.
        /// </summary>
        private void toolStripMenuItem7_Click_1(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.SALESESTIMATECODE);

            f.MdiParent = this;
            f.Show();
        }

        private void editBillHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEditBillHistroy MDI = new frmEditBillHistroy();
            MDI.MdiParent = this;

            MDI.Show();
        }
        /// <summary>
        /// Uses the stock journal dialog with EASCode; excessStockToolStripMenuItem2_Click passes
        /// the same code to the item-wise dialog instead.
        /// </summary>
        private void excessStockToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmStockJournalDialog f = new frmStockJournalDialog(TRANSACTIONMASTERCONSTANTS.EASCode);

            f.MdiParent = this;
            f.Show();
        }

        private void shortageStockToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmStockJournalDialog f = new frmStockJournalDialog(TRANSACTIONMASTERCONSTANTS.SASCode);

            f.MdiParent = this;
            f.Show();
        }

        /// <summary>
        /// When EnableAddStockAdjustment is off, the click returns with no message, so the menu
        /// entry seems to do nothing.
        /// </summary>
        private void toolStripMenuItem8_Click_1(object sender, EventArgs e)
        {
            if (!ZenbeVia.Settings.InventorySettings.EnableAddStockAdjustment)
                return;
            // Opens the stock transaction form in Execute mode with the sales return code; the
            // mode is passed as the enum's string name, and the three other string arguments are
            // left empty.
            frmStockTransaction MDI = new frmStockTransaction(TRANSACTIONMASTERCONSTANTS.SALESRETURNCODE, "", ZenbeVia.Models.FormMode.Execute.ToString(), "");
            MDI.MdiParent = this;
            MDI.Show();
        }

        /// <summary>
        /// Same settings gate and constructor call as toolStripMenuItem8_Click_1, but with the
        /// purchase return code.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            if (!ZenbeVia.Settings.InventorySettings.EnableAddStockAdjustment)
                return;
            frmStockTransaction MDI = new frmStockTransaction(TRANSACTIONMASTERCONSTANTS.PURCHASERETURNCODE, "", ZenbeVia.Models.FormMode.Execute.ToString(), "");
            MDI.MdiParent = this;
            MDI.Show();
        }

        /// <summary>
        /// Item-wise dialog counterpart of excessStockToolStripMenuItem1_Click, which uses the
        /// stock journal dialog.
        /// </summary>
        private void excessStockToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.EASCode);

            f.MdiParent = this;
            f.Show();
        }

        private void shortageStockToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.SASCode);

            f.MdiParent = this;
            f.Show();
        }

        /// <summary>
        /// Access is allowed if any one of three conditions holds: the user has the show right for
        /// the master voucher code, or is an admin or super admin user type. If none holds, the
        /// click does nothing.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight(TRANSACTIONMASTERCONSTANTS.MASTERVOUCHERCODE) ||
                ZenbeVia.General.USERTYPECODE == POLOCONSTANTS.USERTYPECODEADMIN ||
                ZenbeVia.General.USERTYPECODE == POLOCONSTANTS.USERTYPECODESUPERADMIN)
            {
                // The selector is constructed with this window as its owner and the master voucher
                // code passed twice. The instance is not kept and nothing here calls Show, so the
                // handler relies on the constructor alone.
                new JalroNia.General.frmVoucherSelector(TRANSACTIONMASTERCONSTANTS.MASTERVOUCHERCODE, this,
                    TRANSACTIONMASTERCONSTANTS.MASTERVOUCHERCODE);
            }
        }

        /// <summary>
        /// Unlike the item-wise dialogs, the register report gets its voucher type through the
        /// VoucherType property after construction, so the property has to be set before Show.
        /// </summary>
        private void salesReturnEstimateRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmInventoryRegisterReportDialog f = new frmInventoryRegisterReportDialog();
            f.VoucherType = TRANSACTIONMASTERCONSTANTS.SALESRETURNESTIMATECODE;

            f.MdiParent = this;
            f.Show();
        }

        private void salesReturnEstimateSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The summary dialog takes a false flag here. WindowState is forced to Normal before
            // Show so the child opens at its normal size, not minimised or maximised.
            frmSummaryReportDialog f = new frmSummaryReportDialog(false);
            f.VoucherType = TRANSACTIONMASTERCONSTANTS.SALESRETURNESTIMATECODE;

            f.MdiParent = this;
            f.WindowState = FormWindowState.Normal;
            f.Show();
        }

        /// <summary>
        /// Register report for ordinary sales returns, as opposed to the sales return estimate
        /// register above.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            frmInventoryRegisterReportDialog f = new frmInventoryRegisterReportDialog();
            f.VoucherType = TRANSACTIONMASTERCONSTANTS.SALESRETURNCODE;

            f.MdiParent = this;
            f.Show();
        }

        /// <summary>
        /// Summary report for sales returns; it uses the same false flag and Normal window state as
        /// the estimate summary.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog f = new frmSummaryReportDialog(false);

            f.VoucherType = TRANSACTIONMASTERCONSTANTS.SALESRETURNCODE;

            f.MdiParent = this;
            f.WindowState = FormWindowState.Normal;
            f.Show();
        }

        /// <summary>
        /// Same dialog and code as purchaseToolStripMenuItem1_Click_1, so both menu entries open
        /// identical screens.
        /// </summary>
        private void toolStripMenuItem13_Click_1(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.PURCHASECODE);

            f.MdiParent = this;
            f.Show();
        }

        /// <summary>
        /// Duplicates purchaseReturnToolStripMenuItem_Click_1.
        /// </summary>
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.PURCHASERETURNCODE);

            f.MdiParent = this;
            f.Show();
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.SALESINVOICECODE);

            f.MdiParent = this;
            f.Show();
        }
        /// <summary>
        /// The diagnosis report dialog gets a true flag and, like the summary dialogs, is forced to
        /// the Normal window state.
        /// </summary>
        private void priceReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDiagnosisReportDialog MDI = new frmDiagnosisReportDialog(true);
            MDI.MdiParent = this;
            MDI.WindowState = FormWindowState.Normal;
            MDI.Show();
        }

        /// <summary>
        /// Duplicates excessStockToolStripMenuItem2_Click, and toolStripMenuItem17_Click below
        /// duplicates shortageStockToolStripMenuItem2_Click.
        /// </summary>
        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.EASCode);

            f.MdiParent = this;
            f.Show();
        }

        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.SASCode);

            f.MdiParent = this;
            f.Show();
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.PHYSICALSTOCKCODE);

            f.MdiParent = this;
            f.Show();
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.MATERIALCONVERSIONCODE);

            f.MdiParent = this;
            f.Show();
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.LOCATIONTRANSFERCODE);

            f.MdiParent = this;
            f.Show();
        }

        private void orderManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmOrderManagement MDI = new frmOrderManagement();
            MDI.MdiParent = this;

            MDI.Show();
        }

        /// <summary>
        /// The bank transaction form is keyed by a BEHAVIOUR constant, not a
        /// TRANSACTIONMASTERCONSTANTS code, and opens in Execute mode with its other string
        /// arguments empty.
        /// </summary>
        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            FrmAccTransactionBank frmBank = new FrmAccTransactionBank(BEHAVIOUR.RECEIPTBANKCODE, "", "",
                                    ZenbeVia.Models.FormMode.Execute.ToString(), "", "");
            frmBank.MdiParent = this;

            frmBank.Show();
        }

        private void branchPriceSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBranchPriceSettings MDI = new frmBranchPriceSettings();
            MDI.MdiParent = this;

            MDI.Show();
        }

        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.STOCKADJUSTMENTCODE);

            f.MdiParent = this;
            f.Show();
        }

        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.ROUGHORDERCODE);

            f.MdiParent = this;
            f.Show();
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.WASTAGECODE);

            f.MdiParent = this;
            f.Show();
        }

        private void toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.INTERNALCONSUMPTIONCODE);

            f.MdiParent = this;
            f.Show();
        }

        /// <summary>
        /// ShowDialog blocks this handler until the stock report dialog closes. No MdiParent is set
        /// because Windows Forms cannot show an MDI child modally.
        /// </summary>
        private void MnuStockReport_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmStockReportDialogue rpt = new Inventory.Reports.GridviewReports.frmStockReportDialogue();
            rpt.ShowDialog();

        }

        private void branchReconsilationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBranchreconciliation MDI = new frmBranchreconciliation();
            MDI.MdiParent = this;

            MDI.Show();
        }

        private void ticketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // GetIsNetworkAvailable only reports whether some network interface other than
            // loopback or tunnel is up. A local network without internet access still passes,
            // despite the message wording.
            if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
            {
                ZenbeVia.General.ShowMessageBox("No internet connecion detected");
                return;
            }
            // No MdiParent is set, so the ticket form opens as a separate top-level window that
            // can be moved outside the main window.
            frmTicketGlobal frmCallCenter = new frmTicketGlobal();
            frmCallCenter.Show();
        }

        private void mnuAdvanceOption_Click(object sender, EventArgs e)
        {
            frmAdvanceOptions save = new frmAdvanceOptions();
            save.MdiParent = this;

            save.Show();
        }



        /// <summary>
        /// Item-wise dialog for sales return estimates.
        /// </summary>
        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.SALESRETURNESTIMATECODE);

            f.MdiParent = this;
            f.Show();
        }

        /// <summary>
        /// Item-wise dialog keyed by the order code, which is separate from the rough order code
        /// used by toolStripMenuItem23_Click.
        /// </summary>
        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog f = new frmItemwiseInventoryTransactionDialog(TRANSACTIONMASTERCONSTANTS.ORDERCODE);

            f.MdiParent = this;
            f.Show();
        }
    }
}
