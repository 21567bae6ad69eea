/*
 * Reads the licensed edition label from General.PRODUCTVERSION and reshapes this form's menus and
 * toolbar to suit it. Each edition label leads to one switch section. That section builds a list
 * of this form's ToolStripItem fields and sets Visible on every entry: false for most editions,
 * true for the "testing"/"dev" pair. Each section then calls some mix of SetUserRightsButton,
 * SetAddons and shortcuts, so those calls always run against the menu state the loop left behind.
 * No branch restores an item it does not list, so items hidden by one run stay hidden through a
 * later run for another edition unless the "testing"/"dev" list turns them back on.
 */
using ZenbeVia;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Hides the menu items, toolbar buttons and separators that the licensed edition in
        /// General.PRODUCTVERSION does not include, then applies that edition's shortcut,
        /// user-rights and add-on settings. It returns normally even when applying the settings
        /// fails, because the catch below reports the error and swallows it.
        /// </summary>
        private void SetupVersions()
        {
            // The type of v is inferred from this string literal, so v is a string and the switch
            // below compares strings. PRODUCTVERSION must be a string, or convert implicitly to
            // one, for the next assignment to compile.
            var v = "";
            // This read happens outside the try block. An exception thrown while reading
            // PRODUCTVERSION goes to the caller and does not reach the message box below.
            v = ZenbeVia.General.PRODUCTVERSION;
            // The try covers building the lists, the Visible loops and every follow-up call.
            // Nothing is undone on failure: Visible values already set before an exception stay
            // set. Running the method again repeats the whole branch from its first item, which
            // gives the listed items the same end state as one clean run.
            try
            {
                // C# matches switch cases on strings exactly, with case-sensitive ordinal
                // comparison. "Gear" and "Pharma" must arrive capitalised, while every other label
                // is lower case. A value such as "gear" or "RETAIL", a null or an empty string
                // matches no label and takes the default branch.
                switch (v)
                {
                    // These four editions share one list, so a change here applies to all of them.
                    case "retail":
                    // Stacked case labels with no statements between them all enter the same
                    // section. C# does not let a section with statements run on into the next
                    // label, so a label added to a group must sit directly beside the others.
                    case "retailfnb":
                    // A label may appear only once in the whole switch. Reusing "map" or any other
                    // existing label in a second section does not compile, so one edition value
                    // can never reach two sections.
                    case "map":
                    // The element type is ToolStripItem, the common Windows Forms base of menu
                    // items, separators and toolbar buttons, so one list can hold all of them. A
                    // narrower element type would accept only entries of that type.
                    case "entry":
                        // Some items appear more than once in this list, such as MnuJobWorkEntry,
                        // MnuPostTransactions and excessStockToolStripMenuItem2. Hiding an item
                        // twice has the same result as hiding it once.
                        var entry = new List<ToolStripItem>() { MnuManufacture, MnuEmpDocuments, gRConsolidation, MnuEmpBenifitDeduction, MnuEmpTimeManagement, MnuJobWorkEntry, MnuIncentiveProcess, mnuPunchDetails, mnuImportPunchDetails, mnuHourlyWageTransaction, mnuLoanProcess, employeeDocumentsToolStripMenuItem, MnuSalarySlip, mnuLoanReport,
                        MnuJobWroks, MnuJobWorkEntry, MnuBranchLedger, MnuEmpBenifitDeduction,
                        cashPaymentEstimateToolStripMenuItem, cashRecieptEstimateToolStripMenuItem, mnuFAM,
                        toolStripMenuItem3,toolStripSeparator1,nonInvoicedGoodsDeliveryReportToolStripMenuItem,  //POS
                        mnuGoodsDelivery, mnuGoodsDeliveryReturn, mnuGoodsReceipts, mnuGoodsReceiptReturn, mnuGoodsRequest, //Inventory
                        purchaseImportToolStripMenuItem,  mnuGroupBalanceReport, //Finance
                        MnuUserActionsRpt, //UserAction
                        mnuItemwiseGoodsRequestReport, discountReportToolStripMenuItem, fOCRegisterReportToolStripMenuItem, // Retail POS
                        MnuDashBoard,MnuDashBoard1,MnuPostTransactions,mnuGenerateLPO,mnuRequestForQuotation, //DashBoard
                        MnuPostTransactions,agingReportToolStripMenuItem
                        ,MnuSalesView,MnuSalesReceipt,mnuPurchaseOrderTransit,mnuServiceInvoice,mnuExpiryReport //Sales Report
                        ,MnuTransactionHistory,MnuPeriodClosing,MnuTaxOnExp,MnuBankReconcillation
                        ,itemWiseSummaryToolStripMenuItem,postDatedChequesToolStripMenuItem // day end
                        ,toolStripMenuItem4, goodsDeliveryToolStripMenuItem, goodsDeliveryReturnToolStripMenuItem
                        , goodsReceiptToolStripMenuItem, goodsRecieptReturnToolStripMenuItem,excessStockToolStripMenuItem2
                        , shortageStockToolStripMenuItem2, salesQuataionsToolStripMenuItem,purchaseQuotationToolStripMenuItem
                        ,mnuHRMore,toolStripMenuItem21,branchPriceSettingsToolStripMenuItem,excessStockToolStripMenuItem2,shortageStockToolStripMenuItem2
                        ,excessStockToolStripMenuItem1,shortageStockToolStripMenuItem1,toolStripMenuItem8,toolStripMenuItem9, lPOReportToolStripMenuItem
                        ,mnuDiagnosisReport,mnuRoutewiseSalesAndCollections,mnubranchInventoryRequestPendingReportToolStripMenuItem, mnuPrintDetails, mnuInventoryStatusReport
                     };
                        // If an entry in the list is null, the lambda throws a
                        // NullReferenceException. The items before it stay hidden, and the
                        // remaining items and the two calls below are skipped. The catch then
                        // shows the failure message.
                        entry.ForEach(ct => ct.Visible = false);
                        // This branch calls SetUserRightsButton but never calls SetAddons. It is
                        // the only branch that passes true as the second argument to shortcuts.
                        SetUserRightsButton();
                        // This call runs after the loop above. So if shortcuts reads or changes
                        // the Visible state of any listed item, it finds that item already hidden.
                        // Worked example: "retailfnb" matches the group above, hides the whole
                        // entry list, runs SetUserRightsButton and then this call with (false,
                        // true), and never reaches SetAddons.
                        shortcuts(false, true);
                        // Each section must end in break, or another jump, for the switch to
                        // compile. Leaving it out is an error, not a fall-through into the "Gear"
                        // section.
                        break;
                    // These labels are capitalised, unlike the others, so they only match that
                    // exact spelling.
                    case "Gear":
                    // Because "Gear" and "Pharma" share this section, both editions always get the
                    // same hide list and the same two follow-up calls. To give one of them a
                    // different menu, its label must move into a section of its own.
                    case "Pharma":
                        // This is the longest hide list. It also removes toolbar buttons such as
                        // btnLedger, btnCashBook, btnPayment and btnReciept, which the other lists
                        // leave as they are.
                        var gear = new List<ToolStripItem>() { toolStripMenuItem3, toolStripMenuItem4, toolStripSeparator13, toolStripSeparator1, toolStripSeparator18
                        , btnCounterShift, btnLedger, btnCashBook, btnPayment, btnReciept, toolStripMenuItem2, MnuSalesOrder, MnuHRTransactions, MnuHRReport
                        , MnuEmpDocuments, MnuJobWorkEntry, MnuBarcodeLabelDesign, mnuServiceReport, mnuServiceTransaction, MnuTransactionHistory, MnuPeriodClosing
                        , mnuBranchInfo, mnuChartOfAccounts, MnuCostCenter, MnuProjectSites, MnuBranchLedger, MnuPartyCategory, mnuCounterChange

                        , MnuPostDatedChequesRpt, mnuFAM, mnuGoodsDelivery, mnuGoodsDeliveryReturn, mnuTemplateDesign
                        , mnuGoodsReceipts, mnuGoodsReceiptReturn, purchaseImportToolStripMenuItem, mnuGoodsRequest
                        , mnuGroupBalanceReport, mnuAdvancedReports, MnuUserActionsRpt, MnuitemsUsedForService, discountReportToolStripMenuItem, fOCRegisterReportToolStripMenuItem
                        //privilage cards
                        , MnuPrivilageCardRpt, MnuPrivilageCards

                        //Main Menu
                        , MnuDashBoard,MnuDashBoard1,MnuPostTransactions,mnuGenerateLPO,MnuPurchaseEstimate
                        ,MnuSustitute,MnuPurchaseQuotation,mnuRequestForQuotation,MnuSalesQuotation
                        ,MnuSalesView,MnuSalesReceipt,mnuPurchaseOrderTransit,mnuServiceInvoice,mnuExpiryReport

                        , MnuVehicles, MnuProductPriceSettings, MnuSalesRoute, MnuSalesmanRoute
                        , offerProductsToolStripMenuItem, schemesToolStripMenuItem, schemeSettingsToolStripMenuItem,mnuMoreMenu
                        ,MnuListedProductPrices,MnuBarcodePrint,masterMergeToolStripMenuItem

                        ,toolStripMenuItem21 ,taxConfigToolStripMenuItem,MnuSalesEstimate,MnuPurchaseOrder
                        ,stockTranferTOBarcahToolStripMenuItem,salesReturnEstimateRegisterToolStripMenuItem,salesReturnEstimateSummaryToolStripMenuItem

                            , toolStripMenuItem12, toolStripMenuItem11
                            , MnuAccountStatement, mnuUpdateBriterelERP, mnuItemwiseSummaryReport
                            , cashPaymentEstimateToolStripMenuItem, MnuGharphicalReport
                            , cashRecieptEstimateToolStripMenuItem
                            , transactionSummaryToolStripMenuItem
                            , MnuRefreshAllBranches, mnuUpdateLanguageDictionary, stockListToolStripMenuItem
                            //reports                                                                           
                            , mnuNetSalesReport, MnuPartyWiseSalesRpt
                            , MnuOrderSummaryRpt,barcodePrintToolStripMenuItem,salesEstimateRegisterToolStripMenuItem
                            ,purchaseReturnRegisterToolStripMenuItem,MnuAreaWiseSalesRpt,salesEstimateSummaryToolStripMenuItem
                            ,salesQuotationSummaryToolStripMenuItem,substituteReportToolStripMenuItem, daywiseSammaryWithProfitToolStripMenuItem
                            , mnuSalesOtherReports, mnuBrandwiseSalesReport
                            ,branchPriceSettingsToolStripMenuItem,mnuPromotionalsalesReport,bookingSummaryToolStripMenuItem,nonInvoicedGoodsDeliveryReportToolStripMenuItem
                            ,salesmanWiseSalesAndCollectionsToolStripMenuItem,
                            mnuPartyMonthWiseSummary, MnuManufacture, MnuStockJournalsRpt, MnuTransactionAnalysisRpt, MnuStockFlowRpt,
                            fundTransferToolStripMenuItem, MnuResetDB, StmnupendingOrderReportToolStripMenuItem

                            //other rpts                                     
                            , mnuAuthorisation, MnuUserActionsRpt, toolStripMenuItem6, counterSettingToolStripMenuItem, MnuTemplates, MnuExchangeRates, MnuSalesmanIncentive
                            , inventoryPriceReportToolStripMenuItem, priceReportToolStripMenuItem, daysFromLastTransToolStripMenuItem, counterReportToolStripMenuItem, MnuCounter
                            , dayCloseToolStripMenuItem
                            , tsArabic, MnuBenifitAndDeductions, MnuLeaveType, MnuJobWroks, MnuEmpDocuments, mnuHRMore    ///HR Menues
                            , MnuBillWiseOutStanding, MnuTransactionHistory, agingReportToolStripMenuItem,mnuARAgingReportMenuItem,mnuAPAgingReportMenuItem,periodwiseAccountReceivableReportToolStripMenuItem,mnuAccountReceivableProjectwise
                            , mnuCounterShiftReport,MnuCashFlow,bankFlowToolStripMenuItem,budgetToolStripMenuItem , mnuBankStatement, MnuMonthWiseLedgerSummary
                            , MnuProfitReport, mnuGroupBalanceReport, MnIncomeExpenseStatement
                            , bankPaymentContraToolStripMenuItem, bankRecieptContraToolStripMenuItem, debitNoteToolStripMenuItem
                            , creditNoteToolStripMenuItem,companyDetailsToolStripMenuItem,orderManagementToolStripMenuItem

                            , postDatedChequesToolStripMenuItem, fundTransferToolStripMenuItem,closingBalanceToolStripMenuItem
                            , MnuPDC,mnuStockTransferFromBranch
                            ,mnumultiJournalEntry
                            , MnuTaxOnExp,gRConsolidation
                            ,MnuAdvanceReport,MnuPartySummary,MnuStockTransfer

                            //Stock Menu
                            ,MnuDamageEntry, MnuExcessAddStock, MnuShortagelessStock, MnuStockAdjuster
                            ,MnuBranchTransOut, MnuBranchTransferIn,mnuStockTransferToBranch,mnuItemLoadRequest
                            ,mnuStockCountTransactions

                            ,MnuPartyWisePurchaseRpt,purchaseEstimateSummaryToolStripMenuItem,purchaseOrderSummaryToolStripMenuItem
                            ,mnuCreditPurchaseSummary,monthWisePartySummaryToolStripMenuItem,mnuPurchaseOrderTransitReport
                            ,toolStripMenuItem10,mnuPurchaseReturnVAT
                            ,toolStripMenuItem15
                            ,toolStripMenuItem16,toolStripMenuItem17,toolStripMenuItem18,toolStripMenuItem19
                            ,excessStockToolStripMenuItem2,shortageStockToolStripMenuItem2,excessStockToolStripMenuItem1,shortageStockToolStripMenuItem1
                            ,toolStripMenuItem8,toolStripMenuItem9,toolStripMenuItem26,toolStripMenuItem22,toolStripMenuItem23,toolStripMenuItem24
                            ,toolStripMenuItem25,toolStripMenuItem20, toolStripMenuItem27
                            ,mnuDayEnd,salesDetailedEditToolStripMenuItem
                        };
                        // A hidden item that owns a drop-down takes its whole submenu out of view,
                        // whatever its children's own Visible values are.
                        gear.ForEach(ct => ct.Visible = false);
                        // Unlike the other editions with hide lists, this branch does not call
                        // SetUserRightsButton. It calls shortcuts before SetAddons, while the next
                        // branches call them in the reverse order.
                        shortcuts(true, false);
                        // SetAddons runs last in this section, after shortcuts. It is reached only
                        // when every listed item was hidden and shortcuts returned normally, since
                        // all of them sit in the same try.
                        SetAddons(false);
                        // Worked example: "Pharma" enters this section and hides every entry in
                        // the gear list, including the btnLedger, btnCashBook, btnPayment and
                        // btnReciept toolbar buttons. It then runs shortcuts(true, false) and
                        // SetAddons(false) and leaves the switch here.
                        break;
                    // The list built in this section is stored in a local named testing, but that
                    // local has no link to the "testing" case label further down. A PRODUCTVERSION
                    // of "testing" runs the dev section, not this one.
                    case "drarara":
                    // Both labels share one list and one call sequence, so "drararafnb" always
                    // gets exactly the same menu as "drarara".
                    case "drararafnb":
                        // This list keeps the toolbar buttons that the Gear/Pharma list hides,
                        // apart from btnCounterShift. It also hides the HR transaction, payroll
                        // and branch-transfer report items.
                        var testing = new List<ToolStripItem>() { toolStripMenuItem3, toolStripMenuItem4, toolStripSeparator13, toolStripSeparator1, toolStripSeparator18
                        , btnCounterShift, MnuEmpDocuments, MnuJobWorkEntry, companyDetailsToolStripMenuItem, toolStripMenuItem21
                        , mnuServiceReport, mnuServiceTransaction, MnuTransactionHistory, mnuBranchInfo, mnuChartOfAccounts
                        , MnuCostCenter,MnuProjectSites, MnuBranchLedger, MnuPartyCategory, mnuCounterChange

                        , mnuFAM, mnuGoodsDelivery, mnuGoodsDeliveryReturn, mnuTemplateDesign
                        , mnuGoodsReceipts, mnuGoodsReceiptReturn, purchaseImportToolStripMenuItem, mnuGoodsRequest
                        , mnuGroupBalanceReport, mnuAdvancedReports, MnuUserActionsRpt, discountReportToolStripMenuItem, fOCRegisterReportToolStripMenuItem
                        , MnuPrivilageCardRpt, MnuPrivilageCards

                        , MnuDashBoard,MnuDashBoard1,MnuPostTransactions,mnuGenerateLPO,mnuRequestForQuotation
                        ,MnuSalesView,MnuSalesReceipt,mnuPurchaseOrderTransit,mnuServiceInvoice,mnuExpiryReport

                        , MnuVehicles, MnuProductPriceSettings, MnuSalesRoute, MnuSalesmanRoute
                        , offerProductsToolStripMenuItem, schemesToolStripMenuItem, schemeSettingsToolStripMenuItem,mnuMoreMenu
                        ,MnuListedProductPrices,MnuBarcodeLabelDesign,MnuBarcodePrint,masterMergeToolStripMenuItem

                        ,taxConfigToolStripMenuItem,stockTranferTOBarcahToolStripMenuItem

                            , MnuAccountStatement, mnuUpdateBriterelERP, mnuItemwiseSummaryReport
                            , cashPaymentEstimateToolStripMenuItem, cashRecieptEstimateToolStripMenuItem
                            , transactionSummaryToolStripMenuItem, MnuRefreshAllBranches, mnuUpdateLanguageDictionary, stockListToolStripMenuItem
                            , mnuNetSalesReport, MnuPartyWiseSalesRpt, barcodePrintToolStripMenuItem, MnuAreaWiseSalesRpt
                            , daywiseSammaryWithProfitToolStripMenuItem, mnuSalesOtherReports, mnuBrandwiseSalesReport
                            , orderManagementToolStripMenuItem, bookingSummaryToolStripMenuItem, nonInvoicedGoodsDeliveryReportToolStripMenuItem
                            , salesmanWiseSalesAndCollectionsToolStripMenuItem
                            , mnuPartyMonthWiseSummary, MnuManufacture, MnuTransactionAnalysisRpt, MnuStockFlowRpt, MnuGharphicalReport
                            , fundTransferToolStripMenuItem, MnuitemsUsedForService

                            , mnuAuthorisation, toolStripMenuItem6, counterSettingToolStripMenuItem, MnuTemplates, MnuExchangeRates, MnuSalesmanIncentive
                            , inventoryPriceReportToolStripMenuItem, priceReportToolStripMenuItem, daysFromLastTransToolStripMenuItem, counterReportToolStripMenuItem, MnuCounter
                            , dayCloseToolStripMenuItem
                            , tsArabic, MnuBenifitAndDeductions, MnuLeaveType, MnuJobWroks, MnuEmpDocuments, mnuHRMore
                            , MnuBillWiseOutStanding, MnuTransactionHistory, agingReportToolStripMenuItem,mnuARAgingReportMenuItem,mnuAPAgingReportMenuItem,periodwiseAccountReceivableReportToolStripMenuItem,mnuAccountReceivableProjectwise
                            , mnuCounterShiftReport,MnuCashFlow,bankFlowToolStripMenuItem,budgetToolStripMenuItem , mnuBankStatement, MnuMonthWiseLedgerSummary
                            , mnuGroupBalanceReport, MnIncomeExpenseStatement
                            , debitNoteToolStripMenuItem, creditNoteToolStripMenuItem

                            , postDatedChequesToolStripMenuItem, fundTransferToolStripMenuItem,closingBalanceToolStripMenuItem
                            , mnuStockTransferFromBranch, mnumultiJournalEntry
                            , MnuTaxOnExp,gRConsolidation
                            ,MnuAdvanceReport,MnuPartySummary
                            , MnuEmpBenifitDeduction, MnuLeaveEntry, MnuEmpTimeManagement, MnuJobWorkEntry, MnuIncentiveProcess, mnuPunchDetails
                            , mnuImportPunchDetails, mnuHourlyWageTransaction, mnuLoanProcess, employeeDocumentsToolStripMenuItem, MnuSalarySlip, mnuLoanReport
                            ,MnuBranchTransOut, MnuBranchTransferIn,mnuStockTransferToBranch,mnuItemLoadRequest
                            , MnuBranchTransferOutRpt, MnuBranchTransferINRpt, mnuBranchTransferSummary, mnuBranchTransferInSummary, mnuStockTransferTransit
                            , excessStockToolStripMenuItem1, shortageStockToolStripMenuItem1
                            ,MnuPartyWisePurchaseRpt,mnuCreditPurchaseSummary,monthWisePartySummaryToolStripMenuItem,mnuPurchaseOrderTransitReport
                            ,branchPriceSettingsToolStripMenuItem,excessStockToolStripMenuItem2,shortageStockToolStripMenuItem2
                            ,excessStockToolStripMenuItem1,shortageStockToolStripMenuItem1,toolStripMenuItem8,toolStripMenuItem9
                        };
                        // This uses the same fail-midway behaviour as the other branches: an
                        // exception leaves the list partly hidden, and the three calls below do
                        // not run.
                        testing.ForEach(ct => ct.Visible = false);
                        // User rights are applied only after the loop has finished, so
                        // SetUserRightsButton always runs against a menu where this edition's
                        // items are already hidden. An exception inside it skips SetAddons and
                        // shortcuts below and goes straight to the catch.
                        SetUserRightsButton();
                        // From here the order is user rights, then add-ons, then shortcuts. The
                        // Gear/Pharma section instead calls shortcuts first and SetAddons second,
                        // so swapping these lines changes which of the two runs first against the
                        // same menu state.
                        SetAddons(false);
                        // Both editions in this branch get the same shortcut arguments as
                        // Gear/Pharma: (true, false).
                        shortcuts(true, false);
                        // Worked example: "drararafnb" hides the testing list, which includes the
                        // HR items from MnuEmpBenifitDeduction to mnuLoanReport. It then runs the
                        // three calls in the order shown and breaks out here.
                        break;
                    // This list also hides six items that the drarara list never touches:
                    // lPOReportToolStripMenuItem, mnuDiagnosisReport,
                    // mnuRoutewiseSalesAndCollections,
                    // mnubranchInventoryRequestPendingReportToolStripMenuItem, mnuPrintDetails and
                    // mnuInventoryStatusReport.
                    case "gearhinkat":
                    // Unlike the Gear/Pharma and drarara lists, this list does not contain
                    // toolStripSeparator1, so that separator keeps whatever Visible value it
                    // already had.
                    case "gearhow":
                        // This list is close to the "entryforkhz"/"gearforkhz" list. Compared with
                        // it, this list leaves out the tax-category and tax-report items and
                        // includes mnuGroupBalanceReport.
                        var gearhinkat = new List<ToolStripItem> { toolStripMenuItem3, toolStripMenuItem4, toolStripSeparator13, toolStripSeparator18
                        , btnCounterShift, MnuEmpDocuments, MnuJobWorkEntry, companyDetailsToolStripMenuItem, toolStripMenuItem21
                        , mnuServiceReport, mnuServiceTransaction, MnuTransactionHistory, mnuBranchInfo, mnuChartOfAccounts
                        , MnuProjectSites, MnuBranchLedger, MnuPartyCategory
                        , mnuFAM, mnuGoodsDelivery, mnuGoodsDeliveryReturn, mnuGoodsReceipts, mnuGoodsReceiptReturn, purchaseImportToolStripMenuItem, mnuGoodsRequest
                        , MnuUserActionsRpt, discountReportToolStripMenuItem, fOCRegisterReportToolStripMenuItem
                        , MnuDashBoard, MnuDashBoard1, MnuPostTransactions, mnuGenerateLPO, mnuRequestForQuotation
                        , MnuSalesView, MnuSalesReceipt, mnuPurchaseOrderTransit, mnuServiceInvoice, mnuExpiryReport
                        , offerProductsToolStripMenuItem, schemesToolStripMenuItem, schemeSettingsToolStripMenuItem, mnuMoreMenu
                        , MnuListedProductPrices, masterMergeToolStripMenuItem, taxConfigToolStripMenuItem, stockTranferTOBarcahToolStripMenuItem
                        , MnuAccountStatement, mnuUpdateBriterelERP, mnuItemwiseSummaryReport
                        , cashPaymentEstimateToolStripMenuItem, cashRecieptEstimateToolStripMenuItem
                        , transactionSummaryToolStripMenuItem, MnuRefreshAllBranches, mnuUpdateLanguageDictionary, stockListToolStripMenuItem
                        , mnuNetSalesReport, MnuPartyWiseSalesRpt, MnuAreaWiseSalesRpt
                        , daywiseSammaryWithProfitToolStripMenuItem, mnuSalesOtherReports, mnuBrandwiseSalesReport
                        , bookingSummaryToolStripMenuItem, nonInvoicedGoodsDeliveryReportToolStripMenuItem
                        , mnuPartyMonthWiseSummary, MnuManufacture, MnuTransactionAnalysisRpt, MnuStockFlowRpt, MnuGharphicalReport
                        , fundTransferToolStripMenuItem, MnuitemsUsedForService
                        , mnuAuthorisation, toolStripMenuItem6, MnuExchangeRates
                        , inventoryPriceReportToolStripMenuItem, priceReportToolStripMenuItem, daysFromLastTransToolStripMenuItem
                        , dayCloseToolStripMenuItem
                        , tsArabic, MnuBenifitAndDeductions, MnuLeaveType, MnuJobWroks, MnuEmpDocuments, mnuHRMore
                        , MnuTransactionHistory, mnuCounterShiftReport, MnuCashFlow, agingReportToolStripMenuItem
                        , budgetToolStripMenuItem, MnuMonthWiseLedgerSummary, mnuGroupBalanceReport, MnIncomeExpenseStatement
                        , debitNoteToolStripMenuItem, creditNoteToolStripMenuItem, fundTransferToolStripMenuItem, closingBalanceToolStripMenuItem
                        , mnuStockTransferFromBranch, MnuTaxOnExp, gRConsolidation, MnuAdvanceReport, MnuPartySummary
                        , MnuBranchTransferOutRpt, MnuBranchTransferINRpt, mnuBranchTransferSummary, mnuBranchTransferInSummary, mnuStockTransferTransit
                        , excessStockToolStripMenuItem1, shortageStockToolStripMenuItem1
                        , MnuBranchTransOut, MnuBranchTransferIn, mnuStockTransferToBranch, mnuItemLoadRequest
                        , MnuEmpBenifitDeduction, MnuLeaveEntry, MnuEmpTimeManagement, MnuJobWorkEntry, MnuIncentiveProcess, mnuPunchDetails
                        , mnuImportPunchDetails, mnuHourlyWageTransaction, mnuLoanProcess, employeeDocumentsToolStripMenuItem, MnuSalarySlip, mnuLoanReport
                        , MnuPartyWisePurchaseRpt, mnuCreditPurchaseSummary, monthWisePartySummaryToolStripMenuItem, mnuPurchaseOrderTransitReport
                        , branchPriceSettingsToolStripMenuItem, excessStockToolStripMenuItem2, shortageStockToolStripMenuItem2
                        , excessStockToolStripMenuItem1, shortageStockToolStripMenuItem1, toolStripMenuItem8, toolStripMenuItem9
                        , lPOReportToolStripMenuItem, mnuDiagnosisReport, mnuRoutewiseSalesAndCollections
                        , mnubranchInventoryRequestPendingReportToolStripMenuItem, mnuPrintDetails, mnuInventoryStatusReport
                        };
                        // Editing this list does not affect the other editions, because each
                        // branch builds its own list.
                        gearhinkat.ForEach(ct => ct.Visible = false);
                        SetUserRightsButton();
                        // The false passed here matches every hiding section that calls SetAddons.
                        // It differs from the true that the testing/dev section passes.
                        SetAddons(false);
                        // Gear/Pharma, drarara/drararafnb, this pair, entryforkhz/gearforkhz and
                        // testing/dev all pass (true, false) to shortcuts. Only the retail group
                        // and the default branch pass other values.
                        shortcuts(true, false);
                        // Worked example: "gearhow" hides every item in the gearhinkat list and
                        // runs the three calls. It leaves here with MnuTaxCategory, mnuTaxReports
                        // and the other tax report items in whatever Visible state they had
                        // before.
                        break;
                    // This pair's list holds the same items as the gearhinkat list plus the seven
                    // tax items named below. Each section builds its own list, so when one of the
                    // two lists changes, the other must be updated by hand to stay in step.
                    case "entryforkhz":
                    // Worked example: "gearforkhz" enters here and hides the whole hinhat list,
                    // including MnuTaxCategory and mnuTaxReports. It then runs the same three
                    // calls as "gearhinkat".
                    case "gearforkhz":
                        // Only this branch hides the tax items: MnuTaxCategory,
                        // tCSCategoryToolStripMenuItem, mnuTaxReports and the sales, sales-return
                        // and purchase tax reports. Every other list leaves those items alone.
                        var hinhat = new List<ToolStripItem> { toolStripMenuItem3, toolStripMenuItem4, toolStripSeparator13, toolStripSeparator18
                        , btnCounterShift, MnuEmpDocuments, MnuJobWorkEntry, companyDetailsToolStripMenuItem, toolStripMenuItem21
                        , mnuServiceReport, mnuServiceTransaction, MnuTransactionHistory, mnuBranchInfo, mnuChartOfAccounts
                        , MnuProjectSites, MnuBranchLedger, MnuPartyCategory
                        , mnuFAM, mnuGoodsDelivery, mnuGoodsDeliveryReturn, mnuGoodsReceipts, mnuGoodsReceiptReturn, purchaseImportToolStripMenuItem, mnuGoodsRequest
                        , mnuGroupBalanceReport, MnuUserActionsRpt, discountReportToolStripMenuItem, fOCRegisterReportToolStripMenuItem
                        , MnuDashBoard, MnuDashBoard1, MnuPostTransactions, mnuGenerateLPO, mnuRequestForQuotation
                        , MnuSalesView, MnuSalesReceipt, mnuPurchaseOrderTransit, mnuServiceInvoice, mnuExpiryReport
                        , offerProductsToolStripMenuItem, schemesToolStripMenuItem, schemeSettingsToolStripMenuItem, mnuMoreMenu
                        , MnuListedProductPrices, masterMergeToolStripMenuItem, taxConfigToolStripMenuItem, stockTranferTOBarcahToolStripMenuItem
                        , MnuAccountStatement, mnuUpdateBriterelERP, mnuItemwiseSummaryReport
                        , cashPaymentEstimateToolStripMenuItem, cashRecieptEstimateToolStripMenuItem
                        , transactionSummaryToolStripMenuItem, MnuRefreshAllBranches, mnuUpdateLanguageDictionary, stockListToolStripMenuItem
                        , mnuNetSalesReport, MnuPartyWiseSalesRpt, MnuAreaWiseSalesRpt
                        , daywiseSammaryWithProfitToolStripMenuItem, mnuSalesOtherReports, mnuBrandwiseSalesReport
                        , bookingSummaryToolStripMenuItem, nonInvoicedGoodsDeliveryReportToolStripMenuItem
                        , mnuPartyMonthWiseSummary, MnuManufacture, MnuTransactionAnalysisRpt, MnuStockFlowRpt, MnuGharphicalReport
                        , fundTransferToolStripMenuItem, MnuitemsUsedForService
                        , mnuAuthorisation, toolStripMenuItem6, MnuExchangeRates
                        , inventoryPriceReportToolStripMenuItem, priceReportToolStripMenuItem, daysFromLastTransToolStripMenuItem
                        , dayCloseToolStripMenuItem
                        , tsArabic, MnuBenifitAndDeductions, MnuLeaveType, MnuJobWroks, MnuEmpDocuments, mnuHRMore
                        , MnuTransactionHistory, mnuCounterShiftReport, MnuCashFlow, agingReportToolStripMenuItem
                        , budgetToolStripMenuItem, MnuMonthWiseLedgerSummary, MnIncomeExpenseStatement
                        , debitNoteToolStripMenuItem, creditNoteToolStripMenuItem, fundTransferToolStripMenuItem, closingBalanceToolStripMenuItem
                        , mnuStockTransferFromBranch, MnuTaxOnExp, gRConsolidation, MnuAdvanceReport, MnuPartySummary
                        , MnuBranchTransferOutRpt, MnuBranchTransferINRpt, mnuBranchTransferSummary, mnuBranchTransferInSummary, mnuStockTransferTransit
                        , excessStockToolStripMenuItem1, shortageStockToolStripMenuItem1
                        , MnuBranchTransOut, MnuBranchTransferIn, mnuStockTransferToBranch, mnuItemLoadRequest
                        , MnuEmpBenifitDeduction, MnuLeaveEntry, MnuEmpTimeManagement, MnuJobWorkEntry, MnuIncentiveProcess, mnuPunchDetails
                        , mnuImportPunchDetails, mnuHourlyWageTransaction, mnuLoanProcess, employeeDocumentsToolStripMenuItem, MnuSalarySlip, mnuLoanReport
                        , MnuPartyWisePurchaseRpt, mnuCreditPurchaseSummary, monthWisePartySummaryToolStripMenuItem, mnuPurchaseOrderTransitReport
                        , MnuTaxCategory, tCSCategoryToolStripMenuItem, mnuTaxReports, salesTaxReportToolStripMenuItem
                        , salesRetrunGSTTaxReportToolStripMenuItem, gSTTAXToolStripMenuItem, purchaseToolStripMenuItem
                        , branchPriceSettingsToolStripMenuItem, excessStockToolStripMenuItem2, shortageStockToolStripMenuItem2
                        , excessStockToolStripMenuItem1, shortageStockToolStripMenuItem1, toolStripMenuItem8, toolStripMenuItem9
                        , lPOReportToolStripMenuItem, mnuDiagnosisReport, mnuRoutewiseSalesAndCollections
                        , mnubranchInventoryRequestPendingReportToolStripMenuItem, mnuPrintDetails, mnuInventoryStatusReport
                        };
                        // The call order after the hiding matches the two branches above: user
                        // rights, then add-ons with false, then shortcuts(true, false).
                        hinhat.ForEach(ct => ct.Visible = false);
                        // User rights are applied here to a menu missing the seven tax items as
                        // well as everything the gearhinkat pair hides.
                        SetUserRightsButton();
                        SetAddons(false);
                        shortcuts(true, false);
                        break;
                    // Items missing from this list are not touched by these editions and keep
                    // whatever Visible value they already had. These include
                    // mnuServiceTransaction, MnuManufacture, MnuitemsUsedForService, the tax items
                    // and the btnLedger, btnCashBook, btnPayment and btnReciept buttons.
                    case "testing":
                    // No other section in this method sets Visible to true. So this section is the
                    // only way a run of SetupVersions can bring back an item that an earlier run
                    // for another edition hid.
                    case "dev":
                        // The lambda below sets these items to visible instead of hiding them. An
                        // item added here therefore appears in these editions even though other
                        // editions' lists hide it.
                        List<ToolStripItem> dev = new List<ToolStripItem>() { toolStripMenuItem3, toolStripMenuItem4, toolStripSeparator13, toolStripSeparator18
                        , btnCounterShift, MnuEmpDocuments, MnuJobWorkEntry, companyDetailsToolStripMenuItem, toolStripMenuItem21
                        , mnuServiceReport, MnuTransactionHistory, mnuBranchInfo, mnuChartOfAccounts
                        , MnuProjectSites, MnuBranchLedger, MnuPartyCategory
                        , mnuFAM, mnuGoodsDelivery, mnuGoodsDeliveryReturn, mnuGoodsReceipts, mnuGoodsReceiptReturn, purchaseImportToolStripMenuItem, mnuGoodsRequest
                        , MnuUserActionsRpt, discountReportToolStripMenuItem, fOCRegisterReportToolStripMenuItem
                        , MnuDashBoard, MnuDashBoard1, MnuPostTransactions, mnuGenerateLPO, mnuRequestForQuotation
                        , MnuSalesView, MnuSalesReceipt, mnuPurchaseOrderTransit, mnuServiceInvoice, mnuExpiryReport
                        , offerProductsToolStripMenuItem, schemesToolStripMenuItem, schemeSettingsToolStripMenuItem, mnuMoreMenu
                        , MnuListedProductPrices, masterMergeToolStripMenuItem, taxConfigToolStripMenuItem, stockTranferTOBarcahToolStripMenuItem
                        , MnuAccountStatement, mnuUpdateBriterelERP, mnuItemwiseSummaryReport
                        , cashPaymentEstimateToolStripMenuItem, cashRecieptEstimateToolStripMenuItem
                        , transactionSummaryToolStripMenuItem, MnuRefreshAllBranches, mnuUpdateLanguageDictionary, stockListToolStripMenuItem
                        , mnuNetSalesReport, MnuPartyWiseSalesRpt, MnuAreaWiseSalesRpt
                        , daywiseSammaryWithProfitToolStripMenuItem, mnuSalesOtherReports, mnuBrandwiseSalesReport, agingReportToolStripMenuItem
                        , bookingSummaryToolStripMenuItem, nonInvoicedGoodsDeliveryReportToolStripMenuItem
                        , mnuPartyMonthWiseSummary, MnuTransactionAnalysisRpt, MnuStockFlowRpt, MnuGharphicalReport
                        , fundTransferToolStripMenuItem
                        , mnuAuthorisation, toolStripMenuItem6, MnuExchangeRates
                        , inventoryPriceReportToolStripMenuItem, priceReportToolStripMenuItem, daysFromLastTransToolStripMenuItem
                        , dayCloseToolStripMenuItem
                        , tsArabic, MnuBenifitAndDeductions, MnuLeaveType, MnuJobWroks, MnuEmpDocuments, mnuHRMore
                        , MnuTransactionHistory, mnuCounterShiftReport, MnuCashFlow
                        , MnuBranchTransferOutRpt, MnuBranchTransferINRpt, mnuBranchTransferSummary, mnuBranchTransferInSummary, mnuStockTransferTransit
                        , excessStockToolStripMenuItem1, shortageStockToolStripMenuItem1
                        , budgetToolStripMenuItem, MnuMonthWiseLedgerSummary, mnuGroupBalanceReport, MnIncomeExpenseStatement
                        , debitNoteToolStripMenuItem, creditNoteToolStripMenuItem, fundTransferToolStripMenuItem, closingBalanceToolStripMenuItem
                        , mnuStockTransferFromBranch, MnuTaxOnExp, gRConsolidation, MnuAdvanceReport, MnuPartySummary
                        , MnuEmpBenifitDeduction, MnuLeaveEntry, MnuEmpTimeManagement, MnuJobWorkEntry, MnuIncentiveProcess, mnuPunchDetails
                        , mnuImportPunchDetails, mnuHourlyWageTransaction, mnuLoanProcess, employeeDocumentsToolStripMenuItem, MnuSalarySlip, mnuLoanReport
                        , MnuBranchTransOut, MnuBranchTransferIn, mnuStockTransferToBranch, mnuItemLoadRequest
                        , MnuPartyWisePurchaseRpt, mnuCreditPurchaseSummary, monthWisePartySummaryToolStripMenuItem, mnuPurchaseOrderTransitReport
                        , branchPriceSettingsToolStripMenuItem, excessStockToolStripMenuItem2, shortageStockToolStripMenuItem2
                        , excessStockToolStripMenuItem1, shortageStockToolStripMenuItem1, toolStripMenuItem8, toolStripMenuItem9
                        , lPOReportToolStripMenuItem, mnuDiagnosisReport, mnuRoutewiseSalesAndCollections
                        , mnubranchInventoryRequestPendingReportToolStripMenuItem, mnuPrintDetails, mnuInventoryStatusReport
                    };
                        // Making a child visible does not show it while its parent menu is hidden.
                        // A submenu item on this list only appears if its parent item is visible
                        // too.
                        dev.ForEach(ct => ct.Visible = true);
                        // Rights are applied after the items are turned on. Whatever
                        // SetUserRightsButton does to these items therefore acts on their visible
                        // state, and the loop above cannot overwrite it.
                        SetUserRightsButton();
                        // This is the only branch that passes true to SetAddons.
                        SetAddons(true);
                        // shortcuts runs last in this section, after SetAddons(true), in the same
                        // order as the three sections above it.
                        shortcuts(true, false);
                        // Worked example: "dev" sets every listed item to visible, including the
                        // HR items from MnuEmpBenifitDeduction to mnuLoanReport. It then runs
                        // SetUserRightsButton, SetAddons(true) and shortcuts(true, false) before
                        // leaving here.
                        break;
                    // The default branch handles every unmatched value, including null, empty and
                    // wrongly cased names. It hides only two items, and it calls neither
                    // SetUserRightsButton nor SetAddons.
                    default:
                        // The collection initialiser only adds references, so a null field is
                        // stored here without error and first fails inside the lambda on the next
                        // line. The testing/dev section turns agingReportToolStripMenuItem on but
                        // never touches itemWiseSummaryToolStripMenuItem.
                        var partyadd = new List<ToolStripItem> { itemWiseSummaryToolStripMenuItem, agingReportToolStripMenuItem };
                        // Worked example: "Retail", with a capital R, misses the "retail" label
                        // and lands here. Only these two items are hidden, and the rest of the
                        // menu keeps its current state.
                        partyadd.ForEach(ct => ct.Visible = false);
                        // The default branch is the only one that passes false for both shortcut
                        // arguments.
                        shortcuts(false, false);
                        // After this break, control leaves the try normally and the method returns
                        // with no message. Only an exception from this section's ForEach or
                        // shortcuts call reaches the message box.
                        break;
                }
            }
            catch (Exception)
            {
                // DefaultDesktopOnly shows the box on the default desktop without this form as its
                // owner. The message does not say which item or call failed, because the exception
                // itself is thrown away.
                ZenbeVia.General.ShowMessageBox("Unable to apply the version settings.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
