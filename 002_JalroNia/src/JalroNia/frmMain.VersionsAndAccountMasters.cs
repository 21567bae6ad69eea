/*
 * Configures the main MDI form's menus and toolbar buttons for the running product version, and
 * opens account and inventory master forms from menu handlers. SetupVersions chooses a version
 * code from ZenbeVia.General. It then hides feature entries for whichever branch matches, and in
 * one branch also disables reports. It sets the shared soft-bill flags on ZenbeVia.General, and
 * finally lets an installed addon restore the manufacture menu. Most form-opening handlers follow
 * one pattern: build the child form, pass its Name and a code to ActivateIfOpened, and attach and
 * show the new instance only when that call returns false. btnQuit_Click_1 can run a backup, then
 * closes every other open form before closing this one.
 */
using System;
using System.Windows.Forms;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Hides menu items and buttons according to VersionCode, using an if/else-if chain, so at
        /// most one branch's settings apply. Every branch only sets Visible or Enabled to false.
        /// Items a branch leaves out keep whatever state they already had, and a code that matches
        /// no branch leaves the menus unchanged apart from the addon check at the end.
        /// </summary>
        private void SetupVersions()
        {
            // VersionCode is assigned here before any comparison, so the chain below always tests
            // the demo or full product code chosen by IsDemoVersion.
            if (ZenbeVia.General.IsDemoVersion)
            {
                VersionCode = ZenbeVia.General.DEMOPRODUCTVERSION;
            }
            else
            {
                VersionCode = ZenbeVia.General.PRODUCTVERSION;
            }

            // Most restricted purchasing layout: hides the purchase buttons and menus, purchase
            // import and goods movement entries, but unlike the later branches leaves sales,
            // quotation and order menus alone.
            if (VersionCode == "" || VersionCode == "")
            {
                btnPurchase.Visible = btnPurchaseRetrn.Visible = MnuPurchaseInvoice.Visible = false;
                MnuPurchaseReturn.Visible = MnuPurchaseHeaderRpt.Visible = false;
                mnuGoodsRequest.Visible = false;
                MnuBranchTransOut.Visible = false;
                MnuManufacture.Visible = false;
                mnuFAM.Visible = false;
                MnuHRTransactions.Visible = MnuHRReport.Visible = MnuEmpDocuments.Visible = false;
                MnuJobWroks.Visible = MnuJobWorkEntry.Visible = false;
                MnuPDC.Visible = MnuPostDatedChequesRpt.Visible = false;
                purchaseImportToolStripMenuItem.Visible = false;
                MnuDashBoard.Visible = MnuDashBoard1.Visible = false;
                mnuGoodsDelivery.Visible = mnuGoodsDeliveryReturn.Visible = mnuGoodsReceipts.Visible = mnuGoodsReceiptReturn.Visible = false;
            }
            else if (VersionCode == "")
            {
                MnuManufacture.Visible = false;
                MnuHRTransactions.Visible = MnuHRReport.Visible = MnuEmpDocuments.Visible = false;
                MnuJobWroks.Visible = MnuJobWorkEntry.Visible = false;
                mnuServiceReport.Visible = mnuServiceTransaction.Visible = false;
                MnuPDC.Visible = MnuPostDatedChequesRpt.Visible = false;
                mnuFAM.Visible = false;
                mnuGoodsDelivery.Visible = mnuGoodsDeliveryReturn.Visible = mnuGoodsReceipts.Visible = mnuGoodsReceiptReturn.Visible = false;
                purchaseImportToolStripMenuItem.Visible = false;
                mnuGoodsRequest.Visible = false;
                mnuGroupBalanceReport.Visible = false;
                mnuAdvancedReports.Visible = false;
                MnuUserActionsRpt.Visible = false;
                MnuitemsUsedForService.Visible = false;
                discountReportToolStripMenuItem.Visible = fOCRegisterReportToolStripMenuItem.Visible = false;
                MnuPrivilageCardRpt.Visible = MnuPrivilageCards.Visible = false;
                MnuDashBoard.Visible = MnuDashBoard1.Visible = false;
                MnuPostTransactions.Visible = mnuGenerateLPO.Visible = MnuPurchaseEstimate.Visible = false;
                MnuPurchaseOrder.Visible = MnuSustitute.Visible = MnuPurchaseQuotation.Visible = false;
                mnuRequestForQuotation.Visible = false;
                MnuPostTransactions.Visible = mnuGenerateLPO.Visible = MnuPurchaseEstimate.Visible = false;
                mnuStockCountTransactions.Visible = false;
                MnuSalesQuotation.Visible = MnuSalesView.Visible = MnuSalesReceipt.Visible = false;
                mnuPurchaseOrderTransit.Visible = mnuServiceInvoice.Visible = false;
                mnuExpiryReport.Visible = false;
                MnuTransactionHistory.Visible = false;
                MnuPeriodClosing.Visible = false;
                mnuBranchInfo.Visible = false;
            }
            else if (VersionCode == "" || VersionCode == "")
            {
                MnuManufacture.Visible = false;
                MnuHRTransactions.Visible = MnuHRReport.Visible = MnuEmpDocuments.Visible = false;
                MnuJobWroks.Visible = MnuJobWorkEntry.Visible = false;
                mnuServiceReport.Visible = mnuServiceTransaction.Visible = false;
                MnuPDC.Visible = MnuPostDatedChequesRpt.Visible = false;
                mnuFAM.Visible = false;
                mnuGoodsDelivery.Visible = mnuGoodsDeliveryReturn.Visible = mnuGoodsReceipts.Visible = mnuGoodsReceiptReturn.Visible = false;
                purchaseImportToolStripMenuItem.Visible = false;
                mnuGoodsRequest.Visible = false;
                mnuGroupBalanceReport.Visible = false;
                mnuAdvancedReports.Visible = false;
                MnuUserActionsRpt.Visible = false;
                MnuitemsUsedForService.Visible = false;
                discountReportToolStripMenuItem.Visible = fOCRegisterReportToolStripMenuItem.Visible = false;
                MnuPrivilageCardRpt.Visible = MnuPrivilageCards.Visible = false;
                MnuDashBoard.Visible = MnuDashBoard1.Visible = false;
                MnuPostTransactions.Visible = mnuGenerateLPO.Visible = MnuPurchaseEstimate.Visible = false;
                MnuPurchaseOrder.Visible = MnuSustitute.Visible = MnuPurchaseQuotation.Visible = false;
                mnuRequestForQuotation.Visible = false;
                MnuPostTransactions.Visible = mnuGenerateLPO.Visible = MnuPurchaseEstimate.Visible = false;
                mnuStockCountTransactions.Visible = false;
                MnuSalesQuotation.Visible = MnuSalesView.Visible = MnuSalesReceipt.Visible = false;
                mnuPurchaseOrderTransit.Visible = mnuServiceInvoice.Visible = false;
                mnuExpiryReport.Visible = false;
                MnuTransactionHistory.Visible = false;
                MnuPeriodClosing.Visible = false;
            }
            else if (VersionCode == "" || VersionCode == "")
            {
                MnuManufacture.Visible = false;
                MnuHRTransactions.Visible = MnuHRReport.Visible = MnuEmpDocuments.Visible = false;
                MnuJobWroks.Visible = MnuJobWorkEntry.Visible = false;
                mnuServiceReport.Visible = mnuServiceTransaction.Visible = false;
                MnuPDC.Visible = MnuPostDatedChequesRpt.Visible = false;
                mnuFAM.Visible = false;
                mnuGoodsDelivery.Visible = mnuGoodsDeliveryReturn.Visible = mnuGoodsReceipts.Visible = mnuGoodsReceiptReturn.Visible = false;
                purchaseImportToolStripMenuItem.Visible = false;
                mnuGoodsRequest.Visible = false;
                mnuGroupBalanceReport.Visible = false;
                mnuAdvancedReports.Visible = false;
                MnuUserActionsRpt.Visible = false;
                MnuitemsUsedForService.Visible = false;
                discountReportToolStripMenuItem.Visible = fOCRegisterReportToolStripMenuItem.Visible = false;
                MnuPrivilageCardRpt.Visible = MnuPrivilageCards.Visible = false;
                MnuDashBoard.Visible = MnuDashBoard1.Visible = false;
                MnuPostTransactions.Visible = mnuGenerateLPO.Visible = MnuPurchaseEstimate.Visible = false;
                MnuPurchaseOrder.Visible = MnuSustitute.Visible = MnuPurchaseQuotation.Visible = false;
                mnuRequestForQuotation.Visible = false;
                MnuPostTransactions.Visible = mnuGenerateLPO.Visible = MnuPurchaseEstimate.Visible = false;
                mnuStockCountTransactions.Visible = false;
                MnuSalesQuotation.Visible = MnuSalesView.Visible = MnuSalesReceipt.Visible = false;
                mnuPurchaseOrderTransit.Visible = mnuServiceInvoice.Visible = false;
                mnuExpiryReport.Visible = false;
                MnuTransactionHistory.Visible = false;
                MnuPeriodClosing.Visible = false;
                MnuBalanceSheet.Enabled = false;
                MnuProfitLossReport.Enabled = false;
                MnuTrailBalance.Enabled = false;
            }
            else if (VersionCode == "" || VersionCode == "")
            {
                // The flag lives on the shared ZenbeVia.General class, so other code can read it
                // after this runs. It is only ever set to true here, never cleared.
                ZenbeVia.General.ISSOFTBILLVERSION = true;
                MnuBranchTransOut.Visible = false;
                MnuManufacture.Visible = false;
                MnuHRTransactions.Visible = MnuHRReport.Visible = MnuEmpDocuments.Visible = false;
                MnuJobWroks.Visible = MnuJobWorkEntry.Visible = false;
                mnuServiceReport.Visible = mnuServiceTransaction.Visible = false;
                MnuPDC.Visible = MnuPostDatedChequesRpt.Visible = false;
                mnuGoodsRequest.Visible = false;
                MnuProfitReport.Visible = false;
                MnuStockAdjuster.Visible = false;
                mnuGoodsDelivery.Visible = mnuGoodsDeliveryReturn.Visible = mnuGoodsReceipts.Visible = mnuGoodsReceiptReturn.Visible = false;
                purchaseImportToolStripMenuItem.Visible = false;
                mnuGroupBalanceReport.Visible = false;
                mnuAdvancedReports.Visible = false;
                MnuUserActionsRpt.Visible = false;
                MnuitemsUsedForService.Visible = false;
                discountReportToolStripMenuItem.Visible = fOCRegisterReportToolStripMenuItem.Visible = false;
                MnuPrivilageCardRpt.Visible = MnuPrivilageCards.Visible = false;
                MnuDashBoard.Visible = MnuDashBoard1.Visible = false;
                mnuExpiryReport.Visible = false;
                mnuStockCountTransactions.Visible = false;
                MnuTransactionHistory.Visible = false;
                MnuPeriodClosing.Visible = false;
                mnuFAM.Visible = false;
                reportsToolStripMenuItem.Visible = false;
                transactionsToolStripMenuItem.Visible = false;
                mnuChartOfAccounts.Visible = false;
                btnLedger.Visible = false;
                btnCashBook.Visible = false;
                btnPayment.Visible = false;
                btnReciept.Visible = false;
                accountGroupToolStripMenuItem.Visible = false;
                MnuAccledgers.Visible = false;
                MnuCostCenter.Visible = false;
                MnuBranchLedger.Visible = false;
                MnuPrivilageCards.Visible = false;
                MnuPartyCategory.Visible = false;
                MnuLeaveType.Visible = MnuEmpDesignation.Visible = false;
                MnuPurchaseOrder.Visible = MnuSustitute.Visible = MnuPurchaseQuotation.Visible = false;
                mnuRequestForQuotation.Visible = false;
                MnuPostTransactions.Visible = mnuGenerateLPO.Visible = MnuPurchaseEstimate.Visible = false;
                MnuSalesOrder.Visible = MnuSalesQuotation.Visible = MnuSalesView.Visible = MnuSalesReceipt.Visible = false;
                mnuPurchaseOrderTransit.Visible = mnuServiceInvoice.Visible = false;
                MnuBenifitAndDeductions.Visible = false;
                // Renames a menu item for this layout; the later soft-bill branch does the same.
                toolStripMenuItem2.Text = "";
            }
            else if (VersionCode == "" || VersionCode == "")
            {
                ZenbeVia.General.ISSOFTBILLVERSION = true;
                ZenbeVia.General.ISSOFTBILLPLUSVERSION = true;
                MnuBranchTransOut.Visible = false;
                MnuManufacture.Visible = false;
                MnuHRTransactions.Visible = MnuHRReport.Visible = MnuEmpDocuments.Visible = false;
                MnuJobWroks.Visible = MnuJobWorkEntry.Visible = false;
                mnuServiceReport.Visible = mnuServiceTransaction.Visible = false;
                MnuPDC.Visible = MnuPostDatedChequesRpt.Visible = false;
                mnuGoodsRequest.Visible = false;
                mnuGoodsDelivery.Visible = mnuGoodsDeliveryReturn.Visible = mnuGoodsReceipts.Visible = mnuGoodsReceiptReturn.Visible = false;
                purchaseImportToolStripMenuItem.Visible = false;
                mnuAdvancedReports.Visible = false;
                MnuitemsUsedForService.Visible = false;
                discountReportToolStripMenuItem.Visible = fOCRegisterReportToolStripMenuItem.Visible = false;
                MnuPrivilageCardRpt.Visible = MnuPrivilageCards.Visible = false;
                MnuDashBoard.Visible = MnuDashBoard1.Visible = false;
                mnuExpiryReport.Visible = false;
                mnuStockCountTransactions.Visible = false;
                MnuTransactionHistory.Visible = false;
                MnuPeriodClosing.Visible = false;
                mnuFAM.Visible = false;
                reportsToolStripMenuItem.Visible = false;
                transactionsToolStripMenuItem.Visible = false;
                mnuChartOfAccounts.Visible = false;
                btnLedger.Visible = false;
                btnCashBook.Visible = false;
                btnPayment.Visible = false;
                btnReciept.Visible = false;
                accountGroupToolStripMenuItem.Visible = false;
                MnuAccledgers.Visible = false;
                MnuCostCenter.Visible = false;
                MnuBranchLedger.Visible = false;
                MnuPrivilageCards.Visible = false;
                MnuPartyCategory.Visible = false;
                MnuLeaveType.Visible = MnuEmpDesignation.Visible = false;
                MnuPurchaseOrder.Visible = MnuSustitute.Visible = MnuPurchaseQuotation.Visible = false;
                mnuRequestForQuotation.Visible = false;
                MnuPostTransactions.Visible = mnuGenerateLPO.Visible = MnuPurchaseEstimate.Visible = false;
                MnuSalesView.Visible = MnuSalesReceipt.Visible = false;
                mnuPurchaseOrderTransit.Visible = mnuServiceInvoice.Visible = false;
                MnuBenifitAndDeductions.Visible = false;
                toolStripMenuItem2.Text = "";
            }

            // Runs after the version chain, so an installed addon re-shows the manufacture menu
            // even though every version branch above hides it.
            if (new General.Addons().IsAddonInstalled(""))
                MnuManufacture.Visible = true;
        }

        /// <summary>
        /// Hides the sales, purchase and combined tax report menus and the VAT invoice and return
        /// entries. The method never re-shows them, so once it has run these items stay hidden
        /// until something else sets Visible back to true.
        /// </summary>
        private void HideTaxFeatures()
        {
            MnuSalesTaxRpt.Visible = false;
            MnuPurchaseTaxReport.Visible = false;
            mnuTaxReports.Visible = false;
            mnuVatPurchaseInvoice.Visible = false;
            mnuSalesReturnVAT.Visible = false;
            mnuPurchaseReturnVAT.Visible = false;
            mnuVatSalesInvoice.Visible = false;
        }

        /// <summary>
        /// Opens the account groups form as an MDI child. A new instance is constructed on every
        /// click, but it is attached and shown only when ActivateIfOpened returns false for its
        /// Name.
        /// </summary>
        private void mnuAccGroupsAdd_Click(object sender, EventArgs e)
        {
            Accounts.Masters.frmAccGroups objForm = new Accounts.Masters.frmAccGroups();
            if (!ActivateIfOpened(objForm.Name, ""))
            {
                objForm.MdiParent = this;
                objForm.Show();
            }
        }

        /// <summary>
        /// Quits the application. It first offers a database backup when the configured backup
        /// method matches, then closes every other open form, and finally closes the main form
        /// itself.
        /// </summary>
        private void btnQuit_Click_1(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.backupMethods == "")
            {
                // The backup runs only on an explicit Yes. Any other answer goes straight to
                // closing the forms without a backup.
                if (ZenbeVia.General.ShowMessageBox("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    DoDBBackups(true);
                }
            }

            // Iterates backwards because closing a form removes it from Application.OpenForms and
            // shifts later indices. Example with forms [main, A, B]: i=2 closes B, i=1 closes A,
            // i=0 is main and is skipped. A forward loop would close A, see the count drop to 2,
            // and stop with B still open.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                // Matches by Name, not by reference, so any other form whose Name equals the main
                // form's is also left open here.
                if (Application.OpenForms[i].Name != this.Name)
                    Application.OpenForms[i].Close();
            }
            // Closing the main form comes last, after the child forms have been closed.
            Close();
        }

        private void mnuEditAndDelete_Click(object sender, EventArgs e)
        {
            // Opens the account master view with the FormCode and title passed as shown and a
            // width and height of 0.
            showAccountMaster("", "", 0, 0);
        }

        /// <summary>
        /// Opens the advanced account master view for a given form code. FormCode is passed both to
        /// the view and to ActivateIfOpened, so views with the same form Name but different codes
        /// are told apart.
        /// </summary>
        private void showAccountMaster(string FormCode, string HTitle = "", int Width = 0, int Height = 0)
        {
            try
            {
                // Width and Height are handed straight to the view's constructor, so any size
                // handling happens there.
                Accounts.Masters.frmMasterViewAdvanced objForm = new Accounts.Masters.frmMasterViewAdvanced(FormCode, HTitle, Width, Height);
                if (!ActivateIfOpened(objForm.Name, FormCode))
                {
                    objForm.MdiParent = this;
                    objForm.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the general master view for a form code, with the same open-once check as
        /// showAccountMaster.
        /// </summary>
        private void ShowGenerealMaster(string FormCode, string HTitle = "", int Width = 0, int Height = 0)
        {
            try
            {
                // The view is always built with a fixed 600 by 450 size; the Width and Height
                // parameters are not passed on.
                General.frmMasterView objForm = new General.frmMasterView(FormCode, HTitle, 600, 450);
                if (!ActivateIfOpened(objForm.Name, FormCode))
                {
                    objForm.MdiParent = this;
                    objForm.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the account ledgers form as an MDI child unless ActivateIfOpened returns true for
        /// its Name.
        /// </summary>
        private void mnuAccLedgersAdd_Click(object sender, EventArgs e)
        {
            Accounts.Masters.frmAccLedgers objForm = new Accounts.Masters.frmAccLedgers();
            if (!ActivateIfOpened(objForm.Name, ""))
            {
                objForm.MdiParent = this;
                objForm.Show();
            }
        }

        private void mnuAccCostCenterAdd_Click_1(object sender, EventArgs e)
        {
        }

        private void mnuAccProjectSiteAdd_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the inventory price category form, using the same build-then-check pattern as the
        /// account master handlers.
        /// </summary>
        private void mnuInvPriceCategoryAdd_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmPriceCategory objForm = new Inventory.Masters.frmPriceCategory();
            if (!ActivateIfOpened(objForm.Name, ""))
            {
                objForm.MdiParent = this;
                objForm.Show();
            }
        }

        /// <summary>
        /// Opens the currencies form as an MDI child when ActivateIfOpened returns false.
        /// </summary>
        private void mnuAccCurrenciesAdd_Click(object sender, EventArgs e)
        {
            Accounts.Masters.frmCurrencies objForm = new Accounts.Masters.frmCurrencies();
            if (!ActivateIfOpened(objForm.Name, ""))
            {
                objForm.MdiParent = this;
                objForm.Show();
            }
        }

        /// <summary>
        /// Builds a parties form with the arguments shown and opens it as an MDI child unless
        /// ActivateIfOpened returns true.
        /// </summary>
        private void mnuAccCustomersAdd_Click(object sender, EventArgs e)
        {
            Accounts.Masters.frmParties objForm = new Accounts.Masters.frmParties("", false);
            if (!ActivateIfOpened(objForm.Name, ""))
            {
                objForm.MdiParent = this;
                objForm.Show();
            }
        }

        /// <summary>
        /// Builds the parties form with the same constructor arguments as the customers handler
        /// above, then applies the same open-once check.
        /// </summary>
        private void mnuAccSuppliersAdd_Click(object sender, EventArgs e)
        {
            Accounts.Masters.frmParties objForm = new Accounts.Masters.frmParties("", false);
            if (!ActivateIfOpened(objForm.Name, ""))
            {
                objForm.MdiParent = this;
                objForm.Show();
            }
        }

        /// <summary>
        /// Runs only when HasShowRight returns true for the given code. Without that right the
        /// click does nothing and shows no message.
        /// </summary>
        private void cashPaymentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.UserRights.HasShowRight(""))
            {
                // The selector is created with this form as an argument and then discarded. It is
                // not stored or shown here, so anything it displays must come from its own
                // constructor.
                new General.frmVoucherSelector("", this, "", "");
            }
        }
    }
}
