using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Class Variables
        private int childFormNumber = 0;
        public string userName;
        public string loggedInTime;
        private bool ISsetCountry;
        private bool IsShortcuts;
        private bool ISListeplue;
        private DateTime _AMCExpiryDate;
        private DateTime _PlanExpiryDate;
        private string _SubscriptionPlan;
        int originalExStyle = -1;
        bool enableFormLevelDoubleBuffering = true;
        System.Windows.Forms.ToolTip amcToolTip = new System.Windows.Forms.ToolTip();
        int BranchClickCount = Properties.Settings.Default.BranchShowClickCount;
        public string NextCompanyUserName;
        public string NextCompanyPassword;
        bool blnDbRefreshStarted;
        int BToInterval = 0;
        DataSet ds_STT;
        public bool IsMinmizeMsg = true;
        bool ClosingClicked = false;
        string FROM_SERVER;
        string FROM_DB;
        string TO_SERVER;
        string TO_DB;
        #endregion

        #region Controls
        private System.Windows.Forms.ToolStripMenuItem EditDeleteShelfs;
        private System.Windows.Forms.DataGridViewTextBoxColumn FromUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Message;
        private System.Windows.Forms.ToolStripMenuItem MnIncomeExpenseStatement;
        private System.Windows.Forms.ToolStripMenuItem MnuAccledgers;
        private System.Windows.Forms.ToolStripMenuItem MnuAccountStatement;
        private System.Windows.Forms.ToolStripMenuItem MnuAddDepartment;
        private System.Windows.Forms.ToolStripMenuItem MnuAdvanceReport;
        private System.Windows.Forms.ToolStripMenuItem MnuApplicationSettings;
        private System.Windows.Forms.ToolStripMenuItem MnuAreaWiseSalesRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuAssetDepartment;
        private System.Windows.Forms.ToolStripMenuItem MnuAssetTypes;
        private System.Windows.Forms.ToolStripMenuItem MnuBalanceSheet;
        private System.Windows.Forms.ToolStripMenuItem MnuBankReconcillation;
        private System.Windows.Forms.ToolStripMenuItem MnuBarcodeLabelDesign;
        private System.Windows.Forms.ToolStripMenuItem MnuBarcodePrint;
        private System.Windows.Forms.ToolStripMenuItem MnuBenifitAndDeductions;
        private System.Windows.Forms.ToolStripMenuItem MnuBillManagement;
        private System.Windows.Forms.ToolStripMenuItem MnuBillWiseOutStanding;
        private System.Windows.Forms.ToolStripMenuItem MnuBillofMaterials;
        private System.Windows.Forms.ToolStripMenuItem MnuBranchLedger;
        private System.Windows.Forms.ToolStripMenuItem MnuBranchTransOut;
        private System.Windows.Forms.ToolStripMenuItem MnuBranchTransferINRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuBranchTransferIn;
        private System.Windows.Forms.ToolStripMenuItem MnuBranchTransferOutRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuBrands;
        private System.Windows.Forms.ToolStripMenuItem MnuCashBook;
        private System.Windows.Forms.ToolStripMenuItem MnuCashFlow;
        private System.Windows.Forms.ToolStripMenuItem MnuCashSummaryRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuCollectionEstReport;
        private System.Windows.Forms.ToolStripMenuItem MnuCollectionReport;
        private System.Windows.Forms.ToolStripMenuItem MnuCommands;
        private System.Windows.Forms.ToolStripMenuItem MnuCostCenter;
        private System.Windows.Forms.ToolStripMenuItem MnuCounter;
        private System.Windows.Forms.ToolStripMenuItem MnuDailyBalanceRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuDailyStatementRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuDailyStatementsAll;
        private System.Windows.Forms.ToolStripMenuItem MnuDailyStatementsPurchase;
        private System.Windows.Forms.ToolStripMenuItem MnuDailyStatementsSales;
        private System.Windows.Forms.ToolStripMenuItem MnuDailySummary;
        private System.Windows.Forms.ToolStripMenuItem MnuDailySummaryMaster;
        private System.Windows.Forms.ToolStripMenuItem MnuDamageEntry;
        private System.Windows.Forms.ToolStripMenuItem MnuDamageStockRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuDashBoard;
        private System.Windows.Forms.ToolStripMenuItem MnuDashBoard1;
        private System.Windows.Forms.ToolStripMenuItem MnuDayBook;
        private System.Windows.Forms.ToolStripMenuItem MnuDepartments;
        private System.Windows.Forms.ToolStripMenuItem MnuDepartmentsEditAndDelete;
        private System.Windows.Forms.ToolStripMenuItem MnuEmpBenifitDeduction;
        private System.Windows.Forms.ToolStripMenuItem MnuEmpDesignation;
        private System.Windows.Forms.ToolStripMenuItem MnuEmpDocuments;
        private System.Windows.Forms.ToolStripMenuItem MnuEmpTimeManagement;
        private System.Windows.Forms.ToolStripMenuItem MnuEmployee;
        private System.Windows.Forms.ToolStripMenuItem MnuEmployeeCardDesign;
        private System.Windows.Forms.ToolStripMenuItem MnuEmployeeDetails;
        private System.Windows.Forms.ToolStripMenuItem MnuExcessAddStock;
        private System.Windows.Forms.ToolStripMenuItem MnuExcessOrShortage;
        private System.Windows.Forms.ToolStripMenuItem MnuExcessStockRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuExchangeRates;
        private System.Windows.Forms.ToolStripMenuItem MnuExpenceReport;
        private System.Windows.Forms.ToolStripMenuItem MnuExportImport;
        private System.Windows.Forms.ToolStripMenuItem MnuFAMMasters;
        private System.Windows.Forms.ToolStripMenuItem MnuFAMTransaction;
        private System.Windows.Forms.ToolStripMenuItem MnuFinancialYear;
        private System.Windows.Forms.ToolStripMenuItem MnuGharphicalReport;
        private System.Windows.Forms.ToolStripMenuItem MnuGroupCategory;
        private System.Windows.Forms.ToolStripMenuItem MnuHRHeader;
        private System.Windows.Forms.ToolStripMenuItem MnuHRMaster;
        private System.Windows.Forms.ToolStripMenuItem MnuHRReport;
        private System.Windows.Forms.ToolStripMenuItem MnuHRTransactions;
        private System.Windows.Forms.ToolStripMenuItem MnuHeadersAndFooters;
        private System.Windows.Forms.ToolStripMenuItem MnuIncentiveProcess;
        private System.Windows.Forms.ToolStripMenuItem MnuIncomeReport;
        private System.Windows.Forms.ToolStripMenuItem MnuInventory;
        private System.Windows.Forms.ToolStripMenuItem MnuInventorySummary;
        private System.Windows.Forms.ToolStripMenuItem MnuInvoiceDesigner;
        private System.Windows.Forms.ToolStripMenuItem MnuItemPurchaseReturnRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuItemPurchaseRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuItemSalesOrder;
        private System.Windows.Forms.ToolStripMenuItem MnuItemSalesRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuJobWorkEntry;
        private System.Windows.Forms.ToolStripMenuItem MnuJobWroks;
        private System.Windows.Forms.ToolStripMenuItem MnuLanguages;
        private System.Windows.Forms.ToolStripMenuItem MnuLaserBarcodeDesign;
        private System.Windows.Forms.ToolStripMenuItem MnuLeaveEntry;
        private System.Windows.Forms.ToolStripMenuItem MnuLeaveType;
        private System.Windows.Forms.ToolStripMenuItem MnuLedgerReport;
        private System.Windows.Forms.ToolStripMenuItem MnuListedProductPrices;
        private System.Windows.Forms.ToolStripMenuItem MnuManufacture;
        private System.Windows.Forms.ToolStripMenuItem MnuMonthWiseLedgerSummary;
        private System.Windows.Forms.ToolStripMenuItem MnuOpeningStock;
        private System.Windows.Forms.ToolStripMenuItem MnuOrderSummaryRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuOutStandingReport;
        private System.Windows.Forms.ToolStripMenuItem MnuPDC;
        private System.Windows.Forms.ToolStripMenuItem MnuPartyCategory;
        private System.Windows.Forms.ToolStripMenuItem MnuPartySummary;
        private System.Windows.Forms.ToolStripMenuItem MnuPartyWisePurchaseRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPartyWiseSalesRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPaymentEstReport;
        private System.Windows.Forms.ToolStripMenuItem MnuPaymentReport;
        private System.Windows.Forms.ToolStripMenuItem MnuPeriodClosing;
        private System.Windows.Forms.ToolStripMenuItem MnuPostDatedChequesRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPostTransactions;
        private System.Windows.Forms.ToolStripMenuItem MnuPriceCategory;
        private System.Windows.Forms.ToolStripMenuItem MnuPrivilageCardRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPrivilageCards;
        private System.Windows.Forms.ToolStripMenuItem MnuProductCategory;
        private System.Windows.Forms.ToolStripMenuItem MnuProductGroups;
        private System.Windows.Forms.ToolStripMenuItem MnuProductPriceSettings;
        private System.Windows.Forms.ToolStripMenuItem MnuProductSumm;
        private System.Windows.Forms.ToolStripMenuItem MnuProduction;
        private System.Windows.Forms.ToolStripMenuItem MnuProductionRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuProducts;
        private System.Windows.Forms.ToolStripMenuItem MnuProfitLossReport;
        private System.Windows.Forms.ToolStripMenuItem MnuProfitReport;
        private System.Windows.Forms.ToolStripMenuItem MnuProjectSites;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseEstimate;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseHeaderRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseInvoice;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseOrder;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseQuotation;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseRegisterRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseReturn;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseReturnRegRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseReturnSumRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseSummaryRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuPurchaseVATtransactionSummaryReport;
        private System.Windows.Forms.ToolStripMenuItem MnuReferalAgent;
        private System.Windows.Forms.ToolStripMenuItem MnuRefreshAllBranches;
        private System.Windows.Forms.ToolStripMenuItem MnuRemainders;
        private System.Windows.Forms.ToolStripMenuItem MnuResetDB;
        private System.Windows.Forms.ToolStripMenuItem MnuSalaryProcess;
        private System.Windows.Forms.ToolStripMenuItem MnuSalaryReport;
        private System.Windows.Forms.ToolStripMenuItem MnuSalarySlip;
        private System.Windows.Forms.ToolStripMenuItem MnuSaleReturnRegister;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesEstimate;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesHeaderRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesNormal;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesOrder;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesQuotation;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesReceipt;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesRegisterRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesReturn;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesReturnSumRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesRoute;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesSalesReturnReport;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesSummaryRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesView;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesmanIncentive;
        private System.Windows.Forms.ToolStripMenuItem MnuSalesmanRoute;
        private System.Windows.Forms.ToolStripMenuItem MnuSections;
        private System.Windows.Forms.ToolStripMenuItem MnuShiftTool;
        private System.Windows.Forms.ToolStripMenuItem MnuShortageStockRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuShortagelessStock;
        private System.Windows.Forms.ToolStripMenuItem MnuStockAdjuster;
        private System.Windows.Forms.ToolStripMenuItem MnuStockFlowRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuStockJournal;
        private System.Windows.Forms.ToolStripMenuItem MnuStockJournalsRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuStockLedgerReport;
        private System.Windows.Forms.ToolStripMenuItem MnuStockReport;
        private System.Windows.Forms.ToolStripMenuItem MnuStockTransfer;
        private System.Windows.Forms.ToolStripMenuItem MnuStockTransferRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuSuppliers;
        private System.Windows.Forms.ToolStripMenuItem MnuSustitute;
        private System.Windows.Forms.ToolStripMenuItem MnuTOEBankPayment;
        private System.Windows.Forms.ToolStripMenuItem MnuTOECashPayment;
        private System.Windows.Forms.ToolStripMenuItem MnuTOECreditNote;
        private System.Windows.Forms.ToolStripMenuItem MnuTOEDebitNote;
        private System.Windows.Forms.ToolStripMenuItem MnuTOEExpenses;
        private System.Windows.Forms.ToolStripMenuItem MnuTOEIncome;
        private System.Windows.Forms.ToolStripMenuItem MnuTOEPayments;
        private System.Windows.Forms.ToolStripMenuItem MnuTaxCategory;
        private System.Windows.Forms.ToolStripMenuItem MnuTaxOnExp;
        private System.Windows.Forms.ToolStripMenuItem MnuTemplates;
        private System.Windows.Forms.ToolStripMenuItem MnuThermalBarcodeDesign;
        private System.Windows.Forms.ToolStripMenuItem MnuTileHorizontal;
        private System.Windows.Forms.ToolStripMenuItem MnuTrailBalance;
        private System.Windows.Forms.ToolStripMenuItem MnuTransactionAnalysisRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuTransactionHistory;
        private System.Windows.Forms.ToolStripMenuItem MnuTransactionReport;
        private System.Windows.Forms.ToolStripMenuItem MnuUnitofMesures;
        private System.Windows.Forms.ToolStripMenuItem MnuUserActionsRpt;
        private System.Windows.Forms.ToolStripMenuItem MnuUserRights;
        private System.Windows.Forms.ToolStripMenuItem MnuUserTypes;
        private System.Windows.Forms.ToolStripMenuItem MnuUsers;
        private System.Windows.Forms.ToolStripMenuItem MnuVehicles;
        private System.Windows.Forms.ToolStripMenuItem MnuVisualSettingsTools;
        private System.Windows.Forms.ToolStripMenuItem MnuVouchers;
        private System.Windows.Forms.ToolStripMenuItem MnuWareHouse;
        private System.Windows.Forms.ToolStripMenuItem Mnu_kitchens;
        private System.Windows.Forms.ToolStripMenuItem Mnu_tables;
        private System.Windows.Forms.ToolStripMenuItem MnucustomerSupplierLedger;
        private System.Windows.Forms.ToolStripMenuItem MnuitemSalesReturn;
        private System.Windows.Forms.ToolStripMenuItem MnuitemsUsedForService;
        private System.Windows.Forms.ToolStripMenuItem MnuproductDescription;
        private System.Windows.Forms.StatusBarPanel PDate;
        private System.Windows.Forms.StatusBarPanel PFinacialYear;
        private System.Windows.Forms.StatusBarPanel PUser;
        private System.Windows.Forms.ToolStripMenuItem StmnupendingOrderReportToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn User;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountPayableToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem accountReceivableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addressLabelDesignToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advanceOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem agingReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bOMReportToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorkerSync;
        private System.Windows.Forms.ToolStripMenuItem bankCardsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankFlowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankPaymentContraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankPaymentContraToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bankReceiptContraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankRecieptContraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem barcodePrintToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bookingSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem branchPriceSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem branchReconsilationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem branchTransferInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem branchTransferOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnBackup;
        private ZenbeVia.Windows.Forms.Button btnBranchSet;
        private ZenbeVia.Windows.Forms.Button btnBranchShow;
        private System.Windows.Forms.ToolStripButton btnCalc;
        private System.Windows.Forms.ToolStripButton btnCashBook;
        private System.Windows.Forms.ToolStripButton btnCashTender;
        private ZenbeVia.Windows.Forms.Button btnCloseTempStockTransfer;
        private System.Windows.Forms.ToolStripButton btnCounterShift;
        private System.Windows.Forms.ToolStripButton btnDashboard;
        private System.Windows.Forms.Button btnExportPendingBTO;
        private ZenbeVia.Windows.Forms.Button btnIndicator;
        private System.Windows.Forms.ToolStripButton btnLedger;
        private System.Windows.Forms.ToolStripButton btnLock;
        private ZenbeVia.Windows.Forms.Button btnMsgMinimize;
        private System.Windows.Forms.ToolStripButton btnPayment;
        private System.Windows.Forms.Button btnPendingBTO;
        private ZenbeVia.Windows.Forms.Button btnPnlStockAlertClose;
        private System.Windows.Forms.ToolStripButton btnProducts;
        private System.Windows.Forms.ToolStripButton btnPurchase;
        private System.Windows.Forms.ToolStripButton btnPurchaseRetrn;
        private System.Windows.Forms.ToolStripButton btnQuit;
        private System.Windows.Forms.ToolStripButton btnReciept;
        private System.Windows.Forms.ToolStripButton btnSales;
        private System.Windows.Forms.ToolStripButton btnSalesReturn;
        private ZenbeVia.Windows.Forms.Button btnSendMessage;
        private ZenbeVia.Windows.Forms.Button btnSetPassword;
        private ZenbeVia.Windows.Forms.Button btnSetUser;
        private ZenbeVia.Windows.Forms.Button btnShowUsrMsg;
        private System.Windows.Forms.ToolStripButton btnStock;
        private System.Windows.Forms.Button btnSync;
        private ZenbeVia.Windows.Forms.Button btnTempStockTransfer;
        private System.Windows.Forms.ToolStripMenuItem budgetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cashPaymentEstimateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cashPaymentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cashRecieptEstimateToolStripMenuItem;
        private ZenleTo.BranchCombo cbBranch;
        private ZenleTo.UserCombo cbMsgUsersTo;
        private ZenleTo.EmployeeCombo cbPurchaser;
        private ZenbeVia.Windows.Forms.ComboBox cbUsers;
        private ZenbeVia.Windows.Forms.CheckBox chkPurchaser;
        private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closingBalanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem collectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem companyDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem companyProfileToolStripMenuItem;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem consolidateSummaryReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem counterReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem counterSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem creditNoteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem currenciesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dailySammaryReportDSRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dailySummaryReportDSR2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem damageStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem damageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dashBoardDesignerToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.ToolStripMenuItem dateChangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dayCloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem daysFromLastTransToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem daywiseSammaryWithProfitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debitNoteToolStripMenuItem;
        private ZenbeVia.Windows.Forms.DataGridView dgvNotification;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingBTI;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingBTO;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingSO;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingST;
        private ZenbeVia.Windows.Forms.DataGridView dgvPiList;
        private ZenbeVia.Windows.Forms.DataGridView dgvRejectedBTI;
        private ZenbeVia.Windows.Forms.DataGridView dgvRejectedSt;
        private ZenbeVia.Windows.Forms.DataGridView dgvReminder;
        private ZenbeVia.Windows.Forms.DataGridView dgvTempStockTransfer;
        private ZenbeVia.Windows.Forms.DataGridView dgvUserMessages;
        private System.Windows.Forms.ToolStripMenuItem discountReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editBillHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editDeleteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem employeeDocumentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employeeLoanMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excessStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excessStockToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem excessStockToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem fOCRegisterReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fastMovingProductsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fundTransferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gRConsolidation;
        private System.Windows.Forms.ToolStripMenuItem gSTR1ReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gSTR3BReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gSTTAXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generalPrinterSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodsDeliveryReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodsDeliveryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodsReceiptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodsRecieptReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem incomeExpenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inventoryPriceReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inventoryRegisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inventoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemWiseReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemWiseSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem journalEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lPOReportToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolStripMenuItem lastVisitDetailsToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Label lblAutoSyncProgress;
        private System.Windows.Forms.Label lblHelpLineNumbers;
        private ZenbeVia.Windows.Forms.Label lblMaxStock;
        private ZenbeVia.Windows.Forms.Label lblMinStock;
        private ZenbeVia.Windows.Forms.Label lblPassword;
        private ZenbeVia.Windows.Forms.Label lblProductActivationDetails;
        private ZenbeVia.Windows.Forms.Label lblRemoteConnection;
        private ZenbeVia.Windows.Forms.Label lblSelectBranch;
        private System.Windows.Forms.Label lblabout;
        private System.Windows.Forms.ToolStripMenuItem mailTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem masterMergeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mastersToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Label maxstock;
        private System.Windows.Forms.MenuStrip menuStrip;
        private ZenbeVia.Windows.Forms.Label minstock;
        private System.Windows.Forms.ToolStripMenuItem mnuAPAgingReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuARAgingReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAccProjectSiteAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuAccountReceivableProjectwise;
        private System.Windows.Forms.ToolStripMenuItem mnuAddons;
        private System.Windows.Forms.ToolStripMenuItem mnuAdvanceOption;
        private System.Windows.Forms.ToolStripMenuItem mnuAdvancedReports;
        private System.Windows.Forms.ToolStripMenuItem mnuAuthorisation;
        private System.Windows.Forms.ToolStripMenuItem mnuBankBook;
        private System.Windows.Forms.ToolStripMenuItem mnuBankPosSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuBankStatement;
        private System.Windows.Forms.ToolStripMenuItem mnuBranchInfo;
        private System.Windows.Forms.ToolStripMenuItem mnuBranchTransferInSummary;
        private System.Windows.Forms.ToolStripMenuItem mnuBranchTransferSummary;
        private System.Windows.Forms.ToolStripMenuItem mnuBranches;
        private System.Windows.Forms.ToolStripMenuItem mnuBrandwiseItemwisesalesReport;
        private System.Windows.Forms.ToolStripMenuItem mnuBrandwiseSalesReport;
        private System.Windows.Forms.ToolStripMenuItem mnuCashConterTender;
        private System.Windows.Forms.ToolStripMenuItem mnuCashRcpt;
        private System.Windows.Forms.ToolStripMenuItem mnuChangePassword;
        private System.Windows.Forms.ToolStripMenuItem mnuChartOfAccounts;
        private System.Windows.Forms.ToolStripMenuItem mnuCheckForUpdate;
        private System.Windows.Forms.ToolStripMenuItem mnuCloudDbBackup;
        private System.Windows.Forms.ToolStripMenuItem mnuCounterChange;
        private System.Windows.Forms.ToolStripMenuItem mnuCounterShiftReport;
        private System.Windows.Forms.ToolStripMenuItem mnuCouponSalesReports;
        private System.Windows.Forms.ToolStripMenuItem mnuCreditPurchaseSummary;
        private System.Windows.Forms.ToolStripMenuItem mnuCustomerwisePriceList;
        private System.Windows.Forms.ToolStripMenuItem mnuCustomesTaxEntry;
        private System.Windows.Forms.ToolStripMenuItem mnuDashBoardviewer;
        private System.Windows.Forms.ToolStripMenuItem mnuDayEnd;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteInactiveTrans;
        private System.Windows.Forms.ToolStripMenuItem mnuDepreciationProcessing;
        private System.Windows.Forms.ToolStripMenuItem mnuDepreciationReports;
        private System.Windows.Forms.ToolStripMenuItem mnuDiagnosisReport;
        private System.Windows.Forms.ToolStripMenuItem mnuDialyClosingReport;
        private System.Windows.Forms.ToolStripMenuItem mnuDiscountScheme;
        private System.Windows.Forms.ToolStripMenuItem mnuEmpDeducts;
        private System.Windows.Forms.ToolStripMenuItem mnuEmployeeProduct;
        private System.Windows.Forms.ToolStripMenuItem mnuExpiryReport;
        private System.Windows.Forms.ToolStripMenuItem mnuFAM;
        private System.Windows.Forms.ToolStripMenuItem mnuFAMReports;
        private System.Windows.Forms.ToolStripMenuItem mnuFixedAssetRegister;
        private System.Windows.Forms.ToolStripMenuItem mnuGenerateLPO;
        private System.Windows.Forms.ToolStripMenuItem mnuGenralMaster;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsDelivery;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsDeliveryReturn;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsReceiptReturn;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsReceipts;
        private System.Windows.Forms.ToolStripMenuItem mnuGoodsRequest;
        private System.Windows.Forms.ToolStripMenuItem mnuGroupBalanceReport;
        private System.Windows.Forms.ToolStripMenuItem mnuGroupwiseSalesSummaryReport;
        private System.Windows.Forms.ToolStripMenuItem mnuHRMore;
        private System.Windows.Forms.ToolStripMenuItem mnuHoldItem;
        private System.Windows.Forms.ToolStripMenuItem mnuHourlyWageTransaction;
        private System.Windows.Forms.ToolStripMenuItem mnuImportPunchDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuInvShelfsAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuInventoryStatusReport;
        private System.Windows.Forms.ToolStripMenuItem mnuItemLoadRequest;
        private System.Windows.Forms.ToolStripMenuItem mnuItemwiseGoodsRequestReport;
        private System.Windows.Forms.ToolStripMenuItem mnuItemwiseSummaryReport;
        private System.Windows.Forms.ToolStripMenuItem mnuJobTrack;
        private System.Windows.Forms.ToolStripMenuItem mnuJobTrackReport;
        private System.Windows.Forms.ToolStripMenuItem mnuLoanProcess;
        private System.Windows.Forms.ToolStripMenuItem mnuLoanReport;
        private System.Windows.Forms.ToolStripMenuItem mnuM_BenefitsAndDeducts;
        private System.Windows.Forms.ToolStripMenuItem mnuMore;
        private System.Windows.Forms.ToolStripMenuItem mnuMoreMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuNetSalesReport;
        private System.Windows.Forms.ToolStripMenuItem mnuNonJobAssignedInvoices;
        private System.Windows.Forms.ToolStripMenuItem mnuOnlinePaidservice;
        private System.Windows.Forms.ToolStripMenuItem mnuOnlyDelivery;
        private System.Windows.Forms.ToolStripMenuItem mnuOnlyJobtarck;
        private System.Windows.Forms.ToolStripMenuItem mnuOpeningBalance;
        private System.Windows.Forms.ToolStripMenuItem mnuPDTRegistration;
        private System.Windows.Forms.ToolStripMenuItem mnuPartyMonthWiseSummary;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuProjectSitesEditAndDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuPromotionalsalesReport;
        private System.Windows.Forms.ToolStripMenuItem mnuPunchDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseOrderTransit;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseOrderTransitReport;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseReturnVAT;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseTaxRtnReport;
        private System.Windows.Forms.ToolStripMenuItem mnuRequestForQuotation;
        private System.Windows.Forms.ToolStripMenuItem mnuRestaurant;
        private System.Windows.Forms.ToolStripMenuItem mnuRoutewiseSalesAndCollections;
        private System.Windows.Forms.ToolStripMenuItem mnuSIMonthWiseSummary;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesOtherReports;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesTaxReport;
        private System.Windows.Forms.ToolStripMenuItem mnuSchemewiseSalesreport;
        private System.Windows.Forms.ToolStripMenuItem mnuSearchInvoice;
        private System.Windows.Forms.ToolStripMenuItem mnuServiceInvoice;
        private System.Windows.Forms.ToolStripMenuItem mnuServiceReport;
        private System.Windows.Forms.ToolStripMenuItem mnuServiceTransaction;
        private System.Windows.Forms.ToolStripMenuItem mnuSpecialSchemes;
        private System.Windows.Forms.ToolStripMenuItem mnuStckTransferTransit;
        private System.Windows.Forms.ToolStripMenuItem mnuStockCountTransactions;
        private System.Windows.Forms.ToolStripMenuItem mnuStockTransferFromBranch;
        private System.Windows.Forms.ToolStripMenuItem mnuStockTransferToBranch;
        private System.Windows.Forms.ToolStripMenuItem mnuStockTransferTransit;
        private System.Windows.Forms.ToolStripMenuItem mnuStockTransitAlert;
        private System.Windows.Forms.ToolStripMenuItem mnuSubscriptionInfo;
        private System.Windows.Forms.ToolStripMenuItem mnuSubstituteItem;
        private System.Windows.Forms.ToolStripMenuItem mnuSync;
        private System.Windows.Forms.ToolStripMenuItem mnuSyncCentralizedCards;
        private System.Windows.Forms.ToolStripMenuItem mnuSystem;
        private System.Windows.Forms.ToolStripMenuItem mnuTaxReports;
        private System.Windows.Forms.ToolStripMenuItem mnuTemplateDesign;
        private System.Windows.Forms.ToolStripMenuItem mnuUpdateBriterelERP;
        private System.Windows.Forms.ToolStripMenuItem mnuUpdateLanguageDictionary;
        private System.Windows.Forms.ToolStripMenuItem mnuUsersAndLedgers;
        private System.Windows.Forms.ToolStripMenuItem mnuVATReturnForm;
        private System.Windows.Forms.ToolStripMenuItem mnuVATReturnFormArabic;
        private System.Windows.Forms.ToolStripMenuItem mnuVatSalesInvoice;
        private System.Windows.Forms.ToolStripMenuItem mnuWarehouseAndEmployees;
        private System.Windows.Forms.ToolStripMenuItem mnuWarehouseStockAlert;
        private System.Windows.Forms.ToolStripMenuItem mnubranchInventoryRequestPendingReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnumultiJournalEntry;
        private System.Windows.Forms.ToolStripMenuItem monthWisePartySummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nonInvoicedGoodsDeliveryReportToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem offerProductsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openingStockSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openingStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem orderManagementToolStripMenuItem;
        private System.Windows.Forms.StatusBarPanel pProduct;
        private System.Windows.Forms.ToolStripMenuItem paymentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem periodwiseAccountReceivableReportToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Panel pnlBranch;
        private ZenbeVia.Windows.Forms.Panel pnlMinAndMaxStockAlert;
        private ZenbeVia.Windows.Forms.Panel pnlNotification;
        private ZenbeVia.Windows.Forms.Panel pnlRemainder;
        private ZenbeVia.Windows.Forms.Panel pnlTempStockTransfer;
        private ZenbeVia.Windows.Forms.Panel pnlUserMessages;
        private System.Windows.Forms.ToolStripMenuItem postDatedChequesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem priceReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseEstimateSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseEstimateToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem purchaseImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseOrderSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseOrderToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem purchaseOrderToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem purchaseQuotationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseReturnRegisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseReturnToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem purchaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem purchaseToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem purchaseToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem purhcaseReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recieptsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem sMSTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesBookingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesDetailedEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesEstimateRegisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesEstimateSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesEstimateToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salesInvoiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesOrderToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem salesOrderToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem salesQuataionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesQuotationSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesRetrunGSTTaxReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesReturnEstimateRegisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesReturnEstimateSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesReturnSummaryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salesReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesReturnToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem salesSalesReturnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesSalesReturnToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salesSummaryReport1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesSummaryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salesSummaryToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem salesTaxReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem salesTransferRegisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesTransferRegisterToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salesTransferSummaryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salesTransferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesmanWiseSalesAndCollectionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem schemeSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem schemesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shelfsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shortCutsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shortageStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shortageStockToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem shortageStockToolStripMenuItem2;
        private System.Windows.Forms.StatusBarPanel stBranchID;
        private System.Windows.Forms.StatusBarPanel stProgress;
        private System.Windows.Forms.StatusBarPanel stSyncDownloadTime;
        private System.Windows.Forms.StatusBarPanel stSyncUploadTime1;
        private ZenbeVia.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripMenuItem stockAlertToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockTranferTOBarcahToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockTransferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem substituteReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem substituteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem summaryReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem switchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tCSCategoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator tSep1;
        private System.Windows.Forms.ToolStripSeparator tSep2;
        private System.Windows.Forms.ToolStripSeparator tSep3;
        private System.Windows.Forms.TabPage tabNonApprovedBTI;
        private ZenbeVia.Windows.Forms.TabControl tabNotificationForApproval;
        private System.Windows.Forms.TabPage tabPItransfer;
        private System.Windows.Forms.TabPage tabPendingBTO;
        private System.Windows.Forms.TabPage tabPendingSO;
        private System.Windows.Forms.TabPage tabPendingST;
        private System.Windows.Forms.TabPage tabRejectedBTI;
        private System.Windows.Forms.TabPage tabRejectedST;
        private System.Windows.Forms.ToolStripMenuItem taxConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ticketToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileVerticalToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Timer tmrBTO;
        private ZenbeVia.Windows.Forms.Timer tmrBackup;
        private ZenbeVia.Windows.Forms.Timer tmrGeneral;
        private ZenbeVia.Windows.Forms.Timer tmrInitiatedStockTransfer;
        private ZenbeVia.Windows.Forms.Timer tmrLoad;
        private ZenbeVia.Windows.Forms.Timer tmrMinAndMaxStockAlert;
        private System.Windows.Forms.Timer tmrRemiander;
        private ZenbeVia.Windows.Forms.Timer tmrStatusChecking;
        private ZenbeVia.Windows.Forms.Timer tmrSync;
        private ZenbeVia.Windows.Forms.Timer tmrUserMessages;
        private ZenbeVia.Windows.Forms.Timer tmr_AutoSyncProgess;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem24;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem25;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem27;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripDropDownButton toolstripHotelReport;
        private System.Windows.Forms.ToolStripMenuItem totalVisitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transactionSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transactionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transactionsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem transferMonthWiseSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferNetSalesReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferPartyWiseSalesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferPartyWiseSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsArabic;
        private System.Windows.Forms.ToolStripMenuItem tsEnglish;
        private System.Windows.Forms.ToolStripMenuItem tsMalayalam;
        private System.Windows.Forms.ToolStripMenuItem tsToolbar;
        private System.Windows.Forms.ToolStripSeparator tsep26;
        private System.Windows.Forms.ToolStripSeparator tsep27;
        private System.Windows.Forms.ToolStripSeparator tsep28;
        private System.Windows.Forms.ToolStripSeparator tsep29;
        private System.Windows.Forms.ToolStripSeparator tsep30;
        private System.Windows.Forms.ToolStripSeparator tsepSalesRoute;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.TextBox txtShortCut;
        private System.Windows.Forms.TextBox txtSyncTime;
        private ZenbeVia.Windows.Forms.TextBox txtUserMessage;
        private System.Windows.Forms.ToolStripMenuItem uPIBankCardsReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uPIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unsoldProductsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vanSalesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsMenu;
        #endregion
        #region Windows Form Designer generated code
        private void ShowPendingBTOAndOtherTrans()
        {
            bool isPending = false;
            try
            {
                tmrBTO.Stop();
                if (System.IO.File.Exists(Application.StartupPath + @"\Para\OPEN.SCM"))
                {
                    object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    DataSet a_dtsData = DB.ExecuteQuery_SP("SP_ERP_SEL_GETPENDINGBTO_PARA", values);
                    if (a_dtsData.Tables[0].Rows.Count > 0)
                    {
                        if (pnlBTO.Visible)
                        {
                            dgvPendingSO.DataSource = a_dtsData.Tables[0];
                            dgvPendingSO.Columns["Sync_Status"].Visible = false;
                            dgvPendingSO.Columns["DBID"].Visible = false;
                            dgvPendingSO.Columns["DBTable"].Visible = false;
                            dgvPendingSO.Tag = "SI";
                        }
                        isPending = true;
                    }
                    if (!isPending)
                    {
                        pnlBTO.Visible = false;
                        btnPendingBTO.Visible = false;
                    }
                    return;
                }
                // Remove Hide Tab
                try
                {
                    tabNotificationForApproval.TabPages.Remove(tabPendingSO);
                }
                catch (Exception)
                {}
                if (ZenbeVia.General.DBID_VALUE == "2154577480" && UserRights.HasAddRight("1101")) // 6may2014 added Redmine #3437 
                {
                    object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    DataSet a_dtsData = DB.ExecuteQuery_SP("SP_ERP_SEL_GETPENDINGBTO_LANSALIN", values);
                    if (a_dtsData.Tables[0].Rows.Count > 0)
                    {
                        if (pnlBTO.Visible)
                        {
                            dgvPendingST.DataSource = a_dtsData.Tables[0];
                            dgvPendingST.Columns["Sync_Status"].Visible = false;
                            dgvPendingST.Columns["PlantID"].Visible = false;
                            dgvPendingST.Columns["DBID"].Visible = false;
                            dgvPendingST.Tag = "ST";
                        }
                        isPending = true;
                    }
                    else
                    {
                        // Hide Tab/Datasource
                        try
                        {
                            dgvPendingST.DataSource = a_dtsData.Tables[0];
                            tabNotificationForApproval.TabPages[tabNotificationForApproval.TabPages.IndexOf(tabPendingST)].Hide();
                        }
                        catch (Exception)
                        {}
                    }
                }
                else
                {
                    // Hide Tab
                    try
                    {
                        tabNotificationForApproval.TabPages[tabNotificationForApproval.TabPages.IndexOf(tabPendingST)].Hide();
                        tabNotificationForApproval.TabPages.Remove(tabPendingST);
                    }
                    catch (Exception)
                    {}                    
                }
                if (ZenbeVia.General.DBID_VALUE == "1933092709" && UserRights.HasAddRight("1101"))
                {
                    object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    DataSet a_dtsData = DB.ExecuteQuery_SP("SP_ERP_SEL_GETREJECTEDBTO_LANSALIN", values);
                    if (a_dtsData.Tables[0].Rows.Count > 0)
                    {
                        if (pnlBTO.Visible)
                        {
                            dgvRejectedSt.DataSource = a_dtsData.Tables[0];
                            dgvRejectedSt.Columns["Sync_Status"].Visible = false;
                            dgvRejectedSt.Columns["PlantID"].Visible = false;
                            dgvRejectedSt.Columns["DBID"].Visible = false;
                            dgvRejectedSt.Tag = "ST";
                        }
                        isPending = true;
                    }
                    else
                    {
                        // 6may2014 added Redmine #3437 
                        dgvRejectedSt.DataSource = a_dtsData.Tables[0];
                    }
                }
                else
                {
                    // Hide Tab
                    try
                    {
                        tabNotificationForApproval.TabPages[tabNotificationForApproval.TabPages.IndexOf(tabRejectedST)].Hide();
                        tabNotificationForApproval.TabPages.Remove(tabRejectedST);
                    }
                    catch (Exception)
                    { }
                }
                if (ZenbeVia.General.DBID_VALUE == "2154577480" && UserRights.HasAddRight("1739")) // 6may2014 added Redmine #3437 
                {
                    object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    DataSet a_dtsData = DB.ExecuteQuery_SP("SP_ERP_SEL_GETREJECTEDBTI_LANSALIN", values);
                    if (a_dtsData.Tables[0].Rows.Count > 0)
                    {
                        if (pnlBTO.Visible)
                        {
                            dgvRejectedBTI.DataSource = a_dtsData.Tables[0];
                            dgvRejectedBTI.Columns["Sync_Status"].Visible = false;
                            dgvRejectedBTI.Columns["PlantID"].Visible = false;
                            dgvRejectedBTI.Columns["DBID"].Visible = false;
                            dgvRejectedBTI.Tag = "ST";
                        }
                        isPending = true;
                    }
                    else
                    {
                        // 6may2014 added Redmine #3437 
                        dgvRejectedBTI.DataSource = a_dtsData.Tables[0];
                    }
                }
                else
                {
                    // Hide Tab
                    try
                    {
                        tabNotificationForApproval.TabPages[tabNotificationForApproval.TabPages.IndexOf(tabRejectedBTI)].Hide();
                        tabNotificationForApproval.TabPages.Remove(tabRejectedBTI);
                    }
                    catch (Exception)
                    { }
                }

                if (!Settings.MainSettings.MaintainSynchronization)
                {
                    dsBTI_BTO = DB.ExecuteQuery_SP("SP_ERP_SEL_GET_PEND_TRANSFERID_1");
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        if (pnlBTO.Visible)
                        {
                            dgvPendingBTO.DataSource = dsBTI_BTO.Tables[0];
                            dgvPendingBTO.Columns["Sync_Status"].Visible = false;
                            dgvPendingBTO.Columns["DBID"].Visible = false;
                            dgvPendingBTO.Tag = "BTO";
                        }
                        isPending = true;
                    }
                    else
                    {
                        dgvPendingBTO.DataSource = dsBTI_BTO.Tables[0];
                    }
                }

                if (Settings.MainSettings.MaintainSynchronization || Settings.MainSettings.ShowBTINotification)
                {
                    object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    dsBTI_BTO = DB.ExecuteQuery_SP("SP_ERP_SEL_GET_PEND_BTI_TRANSFERID_STAGE_1", values);
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        if (pnlBTO.Visible)
                        {
                            dgvPendingBTI.DataSource = dsBTI_BTO.Tables[0];
                            dgvPendingBTI.Columns["Sync_Status"].Visible = false;
                            dgvPendingBTI.Columns["BranchID"].Visible = false;
                            dgvPendingBTI.Columns["IsDeleted"].Visible = false;
                            dgvPendingBTI.Tag = "BTI";
                        }
                        isPending = true;
                    }
                    else
                    {
                        dgvPendingBTI.DataSource = dsBTI_BTO.Tables[0];
                    }
                }
                //End

                // For displaying pending PI transfers
                if (Settings.InventorySettings.autoSyncSIandPI_BT)
                {
                    object[,] values;
                    System.Data.DataTable dt = new System.Data.DataTable();
                    values = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    dsBTI_BTO = DB.ExecuteQuery_SP("SP_PI_SEL_GET_PEND_BT_TRANSFERID_1", values);
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        dt.Merge(dsBTI_BTO.Tables[0]);
                        isPending = true;
                    }
                    values = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    dsBTI_BTO = DB.ExecuteQuery_SP("SP_PI_SEL_GET_PEND_BTI_TRANSFERID_STAGE_1", values);
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        dt.Merge(dsBTI_BTO.Tables[0]);
                        isPending = true;
                    }

                    if (dt.Rows.Count > 0)
                    {
                        dgvPiList.DataSource = dt;
                        dgvPiList.Columns["Sync_Status"].Visible = false;
                        dgvPiList.Columns["BranchID"].Visible = false;
                        dgvPiList.Columns["IsDeleted"].Visible = false;
                        dgvPiList.Tag = "PI";
                    }
                }
                else
                {
                    tabNotificationForApproval.TabPages.Remove(tabPItransfer);
                }
                //End
            }
            catch (Exception)
            {}
            tmrBTO.Stop();
            if (!isPending)
            {
                pnlBTO.Visible = false;
                btnPendingBTO.Visible = false;
            }
            else
                btnPendingBTO.Visible = true;
        }

        private void tmrBTO_Tick(object sender, EventArgs e)
        {
            bool isPending = false;
            tmrBTO.Stop();
            try
            {
                tmrBTO.Interval = BToInterval;
                if (System.IO.File.Exists(Application.StartupPath + @"\Para\OPEN.SCM"))
                {
                    object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    DataSet a_dtsData = DB.ExecuteQuery_SP("SP_ERP_SEL_GETPENDINGBTO_PARA", values);
                    if (a_dtsData.Tables[0].Rows.Count > 0)
                    {
                        isPending = true;
                        btnPendingBTO.Visible = true;
                        return;
                    }
                }
                if (ZenbeVia.General.DBID_VALUE == "2154577480" && UserRights.HasAddRight("1101")) // 6may2014 added Redmine #3437 
                {
                    object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    DataSet a_dtsData = DB.ExecuteQuery_SP("SP_ERP_SEL_GETPENDINGBTO_LANSALIN", values);
                    if (a_dtsData.Tables[0].Rows.Count > 0)
                    {
                        btnPendingBTO.Visible = true;
                        isPending = true;
                        return;
                    }
                }
                // For displaying pending PI transfers
                if (Settings.InventorySettings.autoSyncSIandPI_BT)
                {
                    object[,] values;
                    System.Data.DataTable dt = new System.Data.DataTable();
                    values = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    dsBTI_BTO = DB.ExecuteQuery_SP("SP_PI_SEL_GET_PEND_BT_TRANSFERID_1", values);
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        dt.Merge(dsBTI_BTO.Tables[0]);
                        isPending = true;
                    }
               
                    values = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    dsBTI_BTO = DB.ExecuteQuery_SP("SP_PI_SEL_GET_PEND_BTI_TRANSFERID_STAGE_1", values);
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        dt.Merge(dsBTI_BTO.Tables[0]);
                        isPending = true;
                    }

                    if (dt.Rows.Count > 0)
                    {
                        dgvPiList.DataSource = dt;
                        dgvPiList.Columns["Sync_Status"].Visible = false;
                        dgvPiList.Columns["BranchID"].Visible = false;
                        dgvPiList.Columns["IsDeleted"].Visible = false;
                        dgvPiList.Tag = "PI";
                    }

                }
                else
                {
                    tabNotificationForApproval.TabPages.Remove(tabPItransfer);
                }
                if (ZenbeVia.General.DBID_VALUE == "1933092709" && UserRights.HasAddRight("1101"))
                {
                    object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    DataSet a_dtsData = DB.ExecuteQuery_SP("SP_ERP_SEL_GETREJECTEDBTO_LANSALIN", values);
                    if (a_dtsData.Tables[0].Rows.Count > 0)
                    {
                        btnPendingBTO.Visible = true;
                        isPending = true;
                        return;
                    }
                }
                if (ZenbeVia.General.DBID_VALUE == "1933092709" && UserRights.HasAddRight("1739")) // 6may2014 added Redmine #3437 
                {
                    object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    DataSet a_dtsData = DB.ExecuteQuery_SP("SP_ERP_SEL_GETREJECTEDBTI_LANSALIN", values);
                    if (a_dtsData.Tables[0].Rows.Count > 0)
                    {
                        btnPendingBTO.Visible = true;
                        isPending = true;
                        return;
                    }
                }

                if (!Settings.MainSettings.MaintainSynchronization)
                {
                    dsBTI_BTO = DB.ExecuteQuery_SP("SP_ERP_SEL_GET_PEND_TRANSFERID_1");
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        btnPendingBTO.Visible = true; isPending = true; return;
                    }
                }
                //End

                if (Settings.MainSettings.MaintainSynchronization || Settings.MainSettings.ShowBTINotification)
                {
                    object[,] values = { { "@BranchID", ZenbeVia.General.BRANCHID } };
                    dsBTI_BTO = DB.ExecuteQuery_SP("SP_ERP_SEL_GET_PEND_BTI_TRANSFERID_STAGE_1", values);
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        btnPendingBTO.Visible = true; isPending = true; return;
                    }
                }
            }
            catch (Exception)
            {}
            if(!isPending)
                btnPendingBTO.Visible = false;
            else
                btnPendingBTO.Visible = true;
            BToInterval = (3 * 60 * 1000);
            tmrBTO.Interval = BToInterval;
            tmrBTO.Start();
        }
        #endregion
    }
}
