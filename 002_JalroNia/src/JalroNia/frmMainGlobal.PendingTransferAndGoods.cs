/*
 * Event handlers for the main MDI form: opening a pending branch transfer from a grid row, showing
 * sync state on a timer tick, showing or hiding the pending-transfer panel, and menu items that
 * open transaction and report windows. Most handlers build a form and show it as an MDI child of
 * this form. Several choose a "Global" form class or the ordinary one by testing
 * ZenbeVia.General.IS_APP_GLOBAL. The pending-transfer path changes the shared
 * ZenbeVia.General.BRANCHID and BRANCHNAME to the sending branch while a modal dialog is open, and
 * restores them when it closes.
 */
using System;
using System.Drawing;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Forms;
using System.Web;
using ZenbeVia;
using JalroNia.Accounts.Transactions;
using JalroNia.General;
using JalroNia.Inventory.Transactions;
using ZenbeVia.Windows.Forms;
using System.Diagnostics.Contracts;
using Newtonsoft.Json;
using static ZenbeVia.Settings;

namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// A double-click on a data row opens the branch transfer for that row as a modal dialog. A
        /// RowIndex below zero (a header click) or no current row ends the handler at once. The
        /// dialog opens only when the grid's Tag is "BTO".
        /// </summary>
        private void dgvPendingBTO_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dgvPendingBTO.CurrentRow == null)
                return;
            // Any exception, including a null Tag or no current row, is swallowed. If it is thrown
            // after the branch globals are switched, they are put back in the catch.
            Int64 _SavedBranchID = ZenbeVia.General.BRANCHID;
            string _SavedBranchName = ZenbeVia.General.BRANCHNAME;
            try
            {
                // Both branches follow the same steps. Only the global one passes the extra
                // head-office flag and uses "00" rather than "0" before the voucher number.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    if (dgvPendingBTO.Tag.ToString() == "BTO")
                    {
                        // The current branch is kept in locals so it can be put back after the
                        // dialog closes. The global path also uses it to work out _IsHO.
                        Int64 _BranchID = ZenbeVia.General.BRANCHID;
                        string _BranchName = ZenbeVia.General.BRANCHNAME;
                        bool _IsHO = false;
                        // The TransCode cell becomes the active branch ID. Putting "0" in front
                        // makes an empty cell parse as 0 ("" gives "0", which is 0), and "7" gives
                        // "07", which is 7. Non-numeric text makes Convert throw, and control goes
                        // to the catch.
                        ZenbeVia.General.BRANCHID = Convert.ToInt64("0" + dgvPendingBTO.CurrentRow.Cells["TransCode"].FormattedValue.ToString());
                        ZenbeVia.General.BRANCHNAME = dgvPendingBTO.CurrentRow.Cells["From_Branch"].FormattedValue.ToString();

                        // _IsHO comes from the branch that was active before the switch, not from
                        // the row's branch. Only ID 1 sets it.
                        if (_BranchID == 1)
                        {
                            _IsHO = true;
                        }

                        // The voucher number is VchNo with "00" in front: "15" gives "0015", which
                        // is 15, and an empty cell gives 0.
                        frmBranchTransferGlobal _frm = new frmBranchTransferGlobal("BranchTransferIBT", dgvPendingBTO.CurrentRow.Cells["VchCode"].FormattedValue.ToString(), "", "New", "", Convert.ToInt64("00" + dgvPendingBTO.CurrentRow.Cells["VchNo"].FormattedValue.ToString()), _IsHO);
                        // The IBT flag and the sending branch are set on the form before
                        // SetIBTSaveMode is called and before the dialog is shown.
                        _frm.IsIBTTransfer = true;
                        _frm.FromBranchID = Convert.ToInt64("0" + dgvPendingBTO.CurrentRow.Cells["TransCode"].FormattedValue.ToString());
                        _frm.FromBranchName = dgvPendingBTO.CurrentRow.Cells["From_Branch"].FormattedValue.ToString();
                        _frm.SetIBTSaveMode();

                        // The logged text uses the row's Branch cell, while the active branch was
                        // taken from From_Branch.
                        ZenbeVia.General.SaveUserActions("Open Pending BTO In " + dgvPendingBTO.CurrentRow.Cells["Branch"].FormattedValue.ToString(), "Branch", "Save", "");

                        // ShowDialog blocks until the dialog closes, so the switched branch
                        // globals stay in force for the whole time the dialog is open.
                        _frm.ShowDialog();

                        // The globals are restored only after the dialog returns. Then the pending
                        // list is reloaded.
                        ZenbeVia.General.BRANCHID = _BranchID;
                        ZenbeVia.General.BRANCHNAME = _BranchName;
                        ShowPendingBTOAndOtherTrans();
                    }
                }
                else
                {
                    // This path has no head-office flag: frmBranchTransfer takes one fewer
                    // constructor argument than the global form.
                    if (dgvPendingBTO.Tag.ToString() == "BTO")
                    {
                        Int64 _BranchID = ZenbeVia.General.BRANCHID;
                        string _BranchName = ZenbeVia.General.BRANCHNAME;

                        ZenbeVia.General.BRANCHID = Convert.ToInt64("0" + dgvPendingBTO.CurrentRow.Cells["TransCode"].FormattedValue.ToString());
                        ZenbeVia.General.BRANCHNAME = dgvPendingBTO.CurrentRow.Cells["From_Branch"].FormattedValue.ToString();

                        // In this edition the voucher number is VchNo with "0" in front, so "15"
                        // stays 15 and an empty VchNo gives 0.
                        frmBranchTransfer _frm = new frmBranchTransfer("BranchTransferIBT", dgvPendingBTO.CurrentRow.Cells["VchCode"].FormattedValue.ToString(), "", "New", "", Convert.ToInt64("0" + dgvPendingBTO.CurrentRow.Cells["VchNo"].FormattedValue.ToString()));
                        _frm.IsIBTTransfer = true;
                        _frm.FromBranchID = Convert.ToInt64("0" + dgvPendingBTO.CurrentRow.Cells["TransCode"].FormattedValue.ToString());
                        _frm.FromBranchName = dgvPendingBTO.CurrentRow.Cells["From_Branch"].FormattedValue.ToString();
                        _frm.SetIBTSaveMode();

                        ZenbeVia.General.SaveUserActions("Open Pending BTO In " + dgvPendingBTO.CurrentRow.Cells["Branch"].FormattedValue.ToString(), "Branch", "Save", "");

                        _frm.ShowDialog();

                        // As in the global path, the branch is restored and the list reloaded once
                        // the modal dialog has closed.
                        ZenbeVia.General.BRANCHID = _BranchID;
                        ZenbeVia.General.BRANCHNAME = _BranchName;
                        ShowPendingBTOAndOtherTrans();
                    }
                }
            }
            catch (Exception)
            {
                ZenbeVia.General.BRANCHID = _SavedBranchID;
                ZenbeVia.General.BRANCHNAME = _SavedBranchName;
            }
        }

        /// <summary>
        /// Each tick updates two things. The label text follows SYNCSERVERCONNECTED, and the Sync
        /// button's state follows SYNCSTATUS.
        /// </summary>
        private void tmr_AutoSyncProgess_Tick(object sender, EventArgs e)
        {
            if (!ZenbeVia.General.SYNCSERVERCONNECTED)
            {
                lblAutoSyncProgress.Text = "Offline..";
            }
            else
            {
                lblAutoSyncProgress.Text = "Connected..";
            }

            // Only an empty SYNCSTATUS hides the label and enables the status strip. The other
            // branch leaves the label's visibility and the status strip as they were, and only
            // disables the button and turns it red.
            if (ZenbeVia.General.SYNCSTATUS == "")
            {
                lblAutoSyncProgress.Visible = false;
                btnSync.Enabled = true;
                btnSync.BackColor = System.Drawing.Color.SteelBlue;
                statusStrip.Enabled = true;
                btnSync.Text = "Sync";
            }
            else
            {
                btnSync.Enabled = false;
                btnSync.BackColor = System.Drawing.Color.Red;
                btnSync.Text = "Sync";
            }
        }

        /// <summary>
        /// Each click flips the panel's visibility and sets SoftwareDate to today's date. tmrBTO is
        /// stopped and then started again on every click. The pending list is reloaded only when
        /// the panel has just become visible.
        /// </summary>
        private void btnPendingBTO_Click(object sender, EventArgs e)
        {
            pnlBTO.Visible = !pnlBTO.Visible;
            ZenbeVia.General.SoftwareDate = DateTime.Today.Date;
            tmrBTO.Stop();
            if (pnlBTO.Visible)
            ShowPendingBTOAndOtherTrans();
            tmrBTO.Start();
        }

        /// <summary>
        /// Unlike most windows opened here, this dialog gets no MdiParent, so it opens as a
        /// separate top-level window.
        /// </summary>
        private void mnuServiceReport_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmServiceReportDialoge _frm = new JalroNia.Inventory.Reports.GridviewReports.frmServiceReportDialoge();
            _frm.Show();
        }

        /// <summary>
        /// MaintainTaxes decides the argument: "PurchaseInvoice" when it is true, and an empty
        /// string when it is false.
        /// </summary>
        private void btnPurchaseReturn_Click(object sender, EventArgs e)
        {
            if (MainSettings.MaintainTaxes)
            {
                ShowPurchaseInvoice("PurchaseInvoice");
            }
            else
            {
                ShowPurchaseInvoice("");
            }
        }

        /// <summary>
        /// This handler and the others that build frmItemwiseInventoryTransactionDialog differ only
        /// in the code string passed to its constructor. That string picks which item transaction
        /// list the dialog works on.
        /// </summary>
        private void purchaseQuotationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog _frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("PQtnItemTran");
            _frm.MdiParent = this;
            _frm.Show();
        }

        private void openingStockSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog _frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("OSItemTran");
            _frm.MdiParent = this;
            _frm.Show();
        }

        private void substituteToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog _frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("SubItemTran");
            _frm.MdiParent = this;
            _frm.Show();
        }

        private void branchTransferOutToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog _frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("BTOItemTran");
            _frm.MdiParent = this;
            _frm.Show();
        }

        private void branchTransferInToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog _frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("BTIItemTran");
            _frm.MdiParent = this;
            _frm.Show();
        }

        private void excessStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog _frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("ExSItemTran");
            _frm.MdiParent = this;
            _frm.Show();
        }

        private void shortageStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog _frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("ShtSItemTran");
            _frm.MdiParent = this;
            _frm.Show();
        }

        private void damageStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog _frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("DmgSItemTran");
            _frm.MdiParent = this;
            _frm.Show();
        }

        /// <summary>
        /// The post-dated cheque form opens as an MDI child, as does the report version under the
        /// PDC region.
        /// </summary>
        private void MnuPDC_Click(object sender, EventArgs e)
        {
            frmPDC _frm = new frmPDC();
            _frm.MdiParent = this;
            _frm.Show();
        }

        private void advanceOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAdvanceOptions _frm = new frmAdvanceOptions();
            _frm.MdiParent = this;
            _frm.Show();
        }

        #region Inventory Menu
        /// <summary>
        /// The global form takes the voucher name, "New" and two more mode strings. The ordinary
        /// form takes "NormalSave" as its last argument.
        /// </summary>
        private void mnuGoodsDelivery_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                JalroNia.Inventory.Transactions.frmGoodsDeliveryGlobal _frm = new JalroNia.Inventory.Transactions.frmGoodsDeliveryGlobal("GoodsDelivery", "", "New", "GoodsDelivery", "GoodsDeliverySales");
                _frm.MdiParent = this;
                _frm.Show();
            }
            else
            {
                JalroNia.Inventory.Transactions.frmGoodsDelivery _frm = new JalroNia.Inventory.Transactions.frmGoodsDelivery("GoodsDelivery", "", "", "New", "NormalSave");
                _frm.MdiParent = this;
                _frm.Show();
            }
        }

        /// <summary>
        /// Delivery returns follow the same global/ordinary split as goods delivery, using the
        /// return form classes.
        /// </summary>
        private void mnuGoodsDeliveryReturn_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                JalroNia.Inventory.Transactions.frmDeliveryReturnGlobal _frm = new JalroNia.Inventory.Transactions.frmDeliveryReturnGlobal("GoodsDeliveryReturn", "", "New", "GoodsDeliveryReturn", "GoodsDeliveryReturnSales");
                _frm.MdiParent = this;
                _frm.Show();
            }
            else
            {
                JalroNia.Inventory.Transactions.frmDeliveryReturn _frm = new JalroNia.Inventory.Transactions.frmDeliveryReturn("GoodsDeliveryReturn", "", "", "New", "NormalSave");
                _frm.MdiParent = this;
                _frm.Show();
            }
        }

        /// <summary>
        /// In the global edition the voucher selector is built only for users with the
        /// GoodsReceiptNote show right or a user type of "SA" or "Admin". Any other user gets no
        /// response, and no form opens. The selector is handed this form and is not kept in a
        /// variable.
        /// </summary>
        private void mnuGoodsReceipts_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                if (UserRights.HasShowRight("GoodsReceiptNote") || ZenbeVia.General.USERTYPECODE == "SA" || ZenbeVia.General.USERTYPECODE == "Admin") new frmVoucherSelector("GoodsReceiptNote", this, "New");
            }
            else
            {
                JalroNia.Inventory.Transactions.frmGoodsReceiptNote _frm = new JalroNia.Inventory.Transactions.frmGoodsReceiptNote("GoodsReceiptNote", "", "", "New", "NormalSave");
                _frm.MdiParent = this;
                _frm.Show();
            }
        }

        /// <summary>
        /// Goods receipt returns reuse the delivery return form classes and tell them apart with
        /// the "GoodsReceiptReturn" strings.
        /// </summary>
        private void mnuGoodsReceiptReturn_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                JalroNia.Inventory.Transactions.frmDeliveryReturnGlobal _frm = new JalroNia.Inventory.Transactions.frmDeliveryReturnGlobal("GoodsReceiptReturn", "", "New", "GoodsReceiptReturn", "GoodsReceiptReturnPurchase");
                _frm.MdiParent = this;
                _frm.Show();
            }
            else
            {
                JalroNia.Inventory.Transactions.frmDeliveryReturn _frm = new JalroNia.Inventory.Transactions.frmDeliveryReturn("GoodsReceiptReturn", "", "", "New", "NormalSave");
                _frm.MdiParent = this;
                _frm.Show();
            }
        }

        /// <summary>
        /// Four more item transaction reports use the same dialog class, each with its own code
        /// string.
        /// </summary>
        private void goodsDeliveryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog _frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("GDItemTran");
            _frm.MdiParent = this;
            _frm.Show();
        }

        private void goodsDeliveryReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog _frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("GRItemTran");
            _frm.MdiParent = this;
            _frm.Show();
        }

        private void goodsReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog _frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("GRNItemTran");
            _frm.MdiParent = this;
            _frm.Show();
        }

        private void goodsRecieptReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog _frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("GRNRItemTran");
            _frm.MdiParent = this;
            _frm.Show();
        }

        /// <summary>
        /// Both this handler and the unsold products one open frmUnsoldProductsDialog. Type is set
        /// to "F" or "U" before Show.
        /// </summary>
        private void fastMovingProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmUnsoldProductsDialog _frm = new Inventory.Reports.GridviewReports.frmUnsoldProductsDialog();
            _frm.MdiParent = this;
            _frm.Type = "F";
            _frm.Show();
        }

        private void unsoldProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmUnsoldProductsDialog _frm = new Inventory.Reports.GridviewReports.frmUnsoldProductsDialog();
            _frm.MdiParent = this;
            _frm.Type = "U";
            _frm.Show();
        }

        private void lPOReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmLPOReportDialog _frm = new Inventory.Reports.GridviewReports.frmLPOReportDialog();
            _frm.MdiParent = this;
            _frm.Show();
        }

        private void schemesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("Schemes", "Schemes", 700, 0);
        }

        private void schemeSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region General Menu
        private void mnuAuthorisation_Click(object sender, EventArgs e)
        {
            frmAuthorization _frm = new frmAuthorization();
            _frm.MdiParent = this;
            _frm.Show();
        }


        private void counterSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCounterSetting _frm = new frmCounterSetting();
            _frm.MdiParent = this;
            _frm.Show();
        }

        /// <summary>
        /// The global or ordinary counter report is chosen by IS_APP_GLOBAL. In both cases AsOnDate
        /// is set to today before the form is shown.
        /// </summary>
        private void counterReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                var _frm = new JalroNia.Inventory.Reports.GridviewReports.frmCounterReportGlobal();
                _frm.MdiParent = this;
                _frm.AsOnDate = DateTime.Today;
                _frm.Show();
            }
            else
            {
                var _frm = new JalroNia.Inventory.Reports.GridviewReports.frmCounterReport();
                _frm.MdiParent = this;
                _frm.AsOnDate = DateTime.Today;
                _frm.Show();
            }
        }

        /// <summary>
        /// The counter shift form opens as an MDI child with no settings passed.
        /// </summary>
        private void btnCounterShift_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmCounterShift _frm = new JalroNia.General.frmCounterShift();
            _frm.MdiParent = this;
            _frm.Show();
        }


        #endregion

        #region PDC

        private void btnExportPendingBTO_Click(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// The post-dated cheques report dialog comes from the Accounts reports namespace.
        /// </summary>
        private void MnuPostDatedChequesRpt_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmPDCDialoge _frm = new JalroNia.Accounts.GridviewReports.frmPDCDialoge();
            _frm.MdiParent = this;
            _frm.Show();
        }

        #endregion

        #region HR
        /// <summary>
        /// The three HR handlers each open a report dialog from HR.GridViewReports as an MDI child,
        /// with no settings passed.
        /// </summary>
        private void MnuEmployeeDetails_Click(object sender, EventArgs e)
        {
            var _frm = new HR.GridViewReports.frmEmployeeDetailsDialog();
            _frm.MdiParent = this;
            _frm.Show();
        }

        private void MnuSalarySlip_Click(object sender, EventArgs e)
        {

            var _frm = new HR.GridViewReports.frmSalarySlipDialog();
            _frm.MdiParent = this;
            _frm.Show();
        }

        private void MnuSalaryReport_Click(object sender, EventArgs e)
        {

            var _frm = new HR.GridViewReports.frmSalaryReportDialog();
            _frm.MdiParent = this;
            _frm.Show();
        }

        #endregion HR

        /// <summary>
        /// The group balance dialog opens as an MDI child with no settings passed.
        /// </summary>
        private void mnuGroupBalanceReport_Click(object sender, EventArgs e)
        {

            var _frm = new JalroNia.Accounts.GridviewReports.frmGroupBalanceDialog();
            _frm.MdiParent = this;
            _frm.Show();
        }

        /// <summary>
        /// The expiry report dialog opens the same way, from the inventory reports namespace.
        /// </summary>
        private void mnuExpiryReport_Click(object sender, EventArgs e)
        {

            var _frm = new Inventory.Reports.GridviewReports.frmExpiryReportDialog();
            _frm.MdiParent = this;
            _frm.Show();
        }
    }
}
