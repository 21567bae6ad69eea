/*
 * Menu and grid handlers for the main MDI window, each opening a report, settings, master or
 * voucher window. Most create the form, set this window as its MdiParent and call Show. Some first
 * check a settings flag or the user's rights and do nothing if the check fails. Two checks do not
 * work that way: van sales shows a message instead, and the report mode setting picks between grid
 * and DevExpress versions. The purchase-list double-click reads the selected row and, for cash
 * purchases, asks validates first. It opens the voucher modally and then refreshes the pending
 * lists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia
{
    partial class frmMainGlobal
    {
        private void bOMReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Production.Reports.frmBOMReport frm = new Production.Reports.frmBOMReport();
            // Setting MdiParent before Show opens the report inside this main window as a child
            // instead of as a separate top-level window. Every other launcher in this file follows
            // the same set-parent-then-show order.
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuBankPosSettings_Click(object sender, EventArgs e)
        {
            JalroNia.General.BankPOS.frmBankPOSSettings frm = new General.BankPOS.frmBankPOSSettings();
            frm.MdiParent = this;
            frm.Show();
        }

        private void salesInvoiceToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // No reference is kept and Show is not called here. Anything displayed depends on the
            // frmVoucherSelector constructor, which receives the type code, this window and the
            // numeric code.
            new General.frmVoucherSelector("SI", this, "45");
        }

        private void taxConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowInventoryMaster is passed a master type string, a code and two zeros, and
            // handles opening the window itself.
            ShowInventoryMaster("GST", "97", 0, 0);
        }

        private void gSTR1ReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmGSTR1Dialog frm = new Inventory.Reports.GridviewReports.frmGSTR1Dialog();
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuSalesEstimate_Click(object sender, EventArgs e)
        {
            // Access is granted when the user has show right "118" or when USERTYPECODE is exactly
            // "1" or "0". Any other user gets no window and no message, so the click seems to do
            // nothing.
            if (UserRights.HasShowRight("118") || ZenbeVia.General.USERTYPECODE == "1" || ZenbeVia.General.USERTYPECODE == "0")
            {
                new JalroNia.General.frmVoucherSelector("SE", this, "46");
            }
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // The quotation form takes five positional string arguments: the type, an empty string
            // and three numeric codes. Keep their order if the constructor changes.
            JalroNia.Inventory.Transactions.frmSalesQuotationGlobal frm = new Inventory.Transactions.frmSalesQuotationGlobal("SQ", "", "30", "46", "118");
            frm.MdiParent = this;
            frm.Show();
        }

        private void companyDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmCompanyDetails frm = new General.frmCompanyDetails();
            frm.MdiParent = this;
            frm.Show();
        }

        private void gSTR3BReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmGSTR3BReportDialog frm = new Inventory.Reports.GridviewReports.frmGSTR3BReportDialog();
            frm.MdiParent = this;
            // WindowState is forced to Normal before Show, so this dialog opens in the normal
            // state whatever state the form itself declares.
            frm.WindowState = FormWindowState.Normal;
            frm.Show();
        }

        private void gSTTAXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmGSTReportDialog frm = new Inventory.Reports.GridviewReports.frmGSTReportDialog();
            // One dialog class serves several reports, picked by VoucherType: "SALES" here,
            // "SALERTN" for sales returns and "PUR" for purchases. The value must be set before
            // Show so that the dialog sees it when it loads.
            frm.VoucherType = "SALES";
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Normal;
            frm.Show();
        }

        private void salesRetrunGSTTaxReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmGSTReportDialog frm = new Inventory.Reports.GridviewReports.frmGSTReportDialog();
            frm.VoucherType = "SALERTN";
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Normal;
            frm.Show();
        }

        private void purchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmGSTReportDialog frm = new Inventory.Reports.GridviewReports.frmGSTReportDialog();
            frm.VoucherType = "PUR";
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Normal;
            frm.Show();
        }

        private void MnuExcessOrShortage_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmExcessOrShortageReportDialog frm = new Accounts.GridviewReports.frmExcessOrShortageReportDialog();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Normal;
            frm.Show();
        }

        private void bankPaymentContraToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The bank transaction form gets a voucher type ("CP" here, "CR", "CPE" and "CRE" in
            // the handlers below), two empty strings and three numeric codes. The four launchers
            // differ only in these arguments.
            JalroNia.Accounts.Transactions.FrmAccTransactionBank frm = new Accounts.Transactions.FrmAccTransactionBank("CP", "", "", "40", "122", "109");
            frm.MdiParent = this;
            frm.Show();
        }

        private void bankReceiptContraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Transactions.FrmAccTransactionBank frm = new Accounts.Transactions.FrmAccTransactionBank("CR", "", "", "41", "125", "110");
            frm.MdiParent = this;
            frm.Show();
        }

        private void salesTaxReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmGSTReportDialog frm = new Inventory.Reports.GridviewReports.frmGSTReportDialog();
            // This handler sets up the dialog exactly like the GST tax menu handler above, with
            // VoucherType "SALES", so both menu items open the same report.
            frm.VoucherType = "SALES";
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Normal;
            frm.Show();
        }

        private void barcodePrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmBarcodePrint frm = new General.frmBarcodePrint();
            frm.MdiParent = this;
            frm.Show();
        }

        private void uPIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The first argument selects the account master type and the second is its code; the
            // two zeros are passed unchanged to showAccountMaster.
            showAccountMaster("FMUPIK", "8", 0, 0); //UPIS
        }

        private void bankCardsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showAccountMaster("FMBC", "7", 0, 0); //BANK CARDS
        }

        private void uPIBankCardsReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmUPIbankcardReports frm = new Inventory.Reports.GridviewReports.frmUPIbankcardReports();
            frm.MdiParent = this;
            frm.Show();
        }

        private void vanSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Van sales opens only when EnableVanSale is on. Otherwise an information box is shown
            // with DefaultDesktopOnly, so it appears on the desktop rather than being owned by
            // this window.
            if (Settings.MainSettings.EnableVanSale)
            {
                JalroNia.BriterelP_POS.frmVanSales frm = new BriterelP_POS.frmVanSales();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please Enable Van Sales In Settings", "", MessageBoxButtons.OK, MessageBoxIcon.Information
      , MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void dgvPiList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is negative for a header click, and CurrentRow can be null in an empty
            // grid. Either case returns before any cell is read.
            if (e.RowIndex < 0 || dgvPiList.CurrentRow == null)
                return;
            try
            {
                string vType, Ukeycode, MYear;
                long tranRefNo = 0;
                // Cells are read by column name through FormattedValue. "UKeycode" becomes
                // BTOAutoCode, "vNo" goes into Ukeycode and "RefNo" into MYear. Unlike the next
                // two numbers, this value has no "0" prefix, so an empty cell throws here and the
                // catch below ends the handler without opening or refreshing anything.
                Int64 BTOAutoCode = Convert.ToInt64(dgvPiList.CurrentRow.Cells["UKeycode"].FormattedValue.ToString());
                vType = dgvPiList.CurrentRow.Cells["vType"].FormattedValue.ToString();
                Ukeycode = dgvPiList.CurrentRow.Cells["vNo"].FormattedValue.ToString();
                MYear = dgvPiList.CurrentRow.Cells["RefNo"].FormattedValue.ToString();
                // Prefixing "0" lets an empty cell parse as 0 and leaves a real value unchanged:
                // "" becomes "0", which is 0, and "123" becomes "0123", which is 123. YearMonth
                // below is read the same way.
                tranRefNo = Convert.ToInt64("0" + dgvPiList.CurrentRow.Cells["Pi_RefNo"].FormattedValue.ToString());
                int YearMonth = Convert.ToInt32("0" + dgvPiList.CurrentRow.Cells["YearMonth"].FormattedValue.ToString());
                // The match is on the exact vType text from the grid. Any other value opens
                // nothing but still falls through to the refresh.
                switch (vType)
                {
                    case "CashPurchase":
                        // A cash purchase opens only when validates confirms MYear. Otherwise the
                        // user is told to do the job in the right branch, and nothing opens.
                        if (validates(MYear))
                        {
                            JalroNia.Inventory.Transactions.frmPurchaseInvoicesGlobal frmpi = new Inventory.Transactions.frmPurchaseInvoicesGlobal("CPWOB", Ukeycode, MYear, "84", "48", tranRefNo, "1", BTOAutoCode, YearMonth, true);
                            // ShowDialog is modal, so the refresh after the switch runs only once
                            // the user has closed the purchase form and any change made there is
                            // saved.
                            frmpi.ShowDialog();
                        }
                        else
                        {
                            ZenbeVia.General.ShowMessageBox("Please do this job in respected branch only", "", MessageBoxButtons.OK, MessageBoxIcon.Information
                                                , MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        break;
                    case "PURCHASE ESTIMATE":
                        // The purchase estimate path opens without calling validates. It passes
                        // its own type and codes but the same Ukeycode, MYear, tranRefNo,
                        // BTOAutoCode and YearMonth values.
                        JalroNia.Inventory.Transactions.frmPurchaseEstimatesGlobal frmpi1 = new Inventory.Transactions.frmPurchaseEstimatesGlobal("PET", Ukeycode, MYear, "62", "88", tranRefNo, "1", BTOAutoCode, YearMonth);
                        frmpi1.ShowDialog();
                        break;
                    default:
                        break;
                }
                // The pending lists are reloaded after every matched or unmatched vType, including
                // the branch-message path. They are not reloaded when an exception was thrown
                // earlier.
                ShowPendingBTOAndOtherTrans();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Asks SalesDetailEdit.validate for a DataSet and returns true when its first table has at
        /// least one row, and false when it has none. Any exception, including a DataSet with no
        /// tables, returns true, so a failed lookup lets the caller go on as if the check passed.
        /// </summary>
        public bool validates(string formtype)
        {
            try
            {
                DataSet dsupi = new DataSet();
                ZenbeVia.SalesDetailEdit sal = new ZenbeVia.SalesDetailEdit();
                dsupi = sal.validate(formtype);
                if (dsupi.Tables[0].Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception)
            {
                return true;
            }

        }

        private void tCSCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("COVIDCHARGES", "59", 0, 0);
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {

        }

        private void gRConsolidation_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmGRConsolidate frm = new Inventory.Transactions.frmGRConsolidate();
            frm.MdiParent = this;
            frm.Show();
        }

        private void salesDetailedEditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The detailed sales edit opens only when AllowSalesDetailedEdit is set. When it is
            // off there is no message, unlike the van sales handler.
            if (Settings.InventorySettings.AllowSalesDetailedEdit)
            {
                JalroNia.Inventory.Transactions.frmSalesEdit frm = new Inventory.Transactions.frmSalesEdit();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void damageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The damage form is gated on the same AllowSalesDetailedEdit flag as the detailed
            // sales edit. Turning that setting off hides both without a message.
            if (Settings.InventorySettings.AllowSalesDetailedEdit)
            {
                JalroNia.Inventory.Transactions.frmsSalesToDamage frm = new Inventory.Transactions.frmsSalesToDamage("1", "", "49", "108");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void stockTranferTOBarcahToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The branch transfer form opens only when autoSyncSIandPI_BT is set, and otherwise
            // does nothing.
            if (Settings.InventorySettings.autoSyncSIandPI_BT)
            {
                JalroNia.Inventory.Transactions.frmStockTransferToBranchSE frm = new Inventory.Transactions.frmStockTransferToBranchSE("1", "", "", "50", "123");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void inventoryPriceReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.DevExpressReports.frmInventoryPriceReportPIVOTDialogue frm = new Inventory.Reports.DevExpressReports.frmInventoryPriceReportPIVOTDialogue();
            frm.MdiParent = this;
            frm.Show();
        }

        private void salesTransferToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item-wise transaction dialog takes its voucher type through the constructor.
            // "SALESINV" here selects the transfer variant, and "SALES" in the last handler
            // selects plain sales.
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("SALESINV");
            frm.MdiParent = this;
            frm.Show();
        }

        private void transferNetSalesReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmNetSaleRptDialog frm = new Inventory.Reports.GridviewReports.frmNetSaleRptDialog();
            // These report dialogs get VoucherType as a property after construction, and it must
            // be assigned before Show so the dialog sees it when it loads.
            frm.VoucherType = "SALES";
            frm.MdiParent = this;
            frm.Show();
        }

        private void transferPartyWiseSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmPartyWiseSummaryReportDialog frm = new Inventory.Reports.GridviewReports.frmPartyWiseSummaryReportDialog();
            frm.VoucherType = "SALES";
            frm.MdiParent = this;
            frm.Show();
        }

        private void salesTransferSummaryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog frm = new Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            frm.VoucherType = "SALINV";
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Normal;
            frm.Show();
        }

        private void salesTransferRegisterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog frm = new Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog();
            frm.VoucherType = "SALESINV";
            frm.MdiParent = this;
            frm.Show();
        }

        private void transferMonthWiseSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmMonthWiseSummaryDialouge frm = new Inventory.Reports.GridviewReports.frmMonthWiseSummaryDialouge(false);
            frm.VoucherType = "SALESINV";
            frm.MdiParent = this;
            frm.Show();
        }

        private void transferPartyWiseSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.DevExpressReports.frmGroupingPartySalesSummaryReportValueBased frm = new Inventory.Reports.DevExpressReports.frmGroupingPartySalesSummaryReportValueBased("SALESINV");
            frm.MdiParent = this;
            frm.Show();
        }

        private void cashPaymentEstimateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Transactions.FrmAccTransactionBank frm = new Accounts.Transactions.FrmAccTransactionBank("CPE", "", "", "56", "120", "55");
            frm.MdiParent = this;
            frm.Show();
        }

        private void cashRecieptEstimateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Transactions.FrmAccTransactionBank frm = new Accounts.Transactions.FrmAccTransactionBank("CRE", "", "", "57", "126", "53");
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuPaymentEstReport_Click(object sender, EventArgs e)
        {
            // Only the exact string "Gridview" picks the grid report. Any other ReportMode value,
            // including null or a different letter case, opens the DevExpress version. Both are
            // built with the same "3" argument.
            if (Settings.MainSettings.ReportMode == "Gridview")
            {
                JalroNia.Accounts.GridviewReports.frmPaymentReport frm = new Accounts.GridviewReports.frmPaymentReport("3");
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                JalroNia.Accounts.DevExpressReports.frmPaymentReport frm = new Accounts.DevExpressReports.frmPaymentReport("3");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void MnuCollectionEstReport_Click(object sender, EventArgs e)
        {
            // The mode choice works as for payments: "Gridview" opens frmReceiptReport, and
            // anything else opens the DevExpress frmCollectionReport, both with "3".
            if (Settings.MainSettings.ReportMode == "Gridview")
            {
                JalroNia.Accounts.GridviewReports.frmReceiptReport frm = new Accounts.GridviewReports.frmReceiptReport("3");
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                JalroNia.Accounts.DevExpressReports.frmCollectionReport frm = new Accounts.DevExpressReports.frmCollectionReport("3");
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void salesEstimateRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog frm = new Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog();
            // The register dialog is shared across voucher kinds. VoucherType "SALEST" here,
            // "PURRN" in the next handler and "SALESINV" for transfers choose what it lists.
            frm.VoucherType = "SALEST";
            frm.MdiParent = this;
            frm.Show();
        }

        private void purchaseReturnRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog frm = new Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog();
            frm.VoucherType = "PURRN";
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuDayEnd_Click(object sender, EventArgs e)
        {
            // The day close form opens as an ordinary MDI child, with no settings or rights check
            // in this handler.
            JalroNia.General.frmDayClose frm = new General.frmDayClose();
            frm.MdiParent = this;
            frm.Show();
        }

        private void salesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("SALES");
            frm.MdiParent = this;
            frm.Show();
        }
    }
}
