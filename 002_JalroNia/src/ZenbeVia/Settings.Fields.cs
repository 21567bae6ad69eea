/*
 * Reads and holds application settings per branch. GetSettings runs the uspfn_GetSettings stored
 * procedure for the current branch, records the last-updated time from the second result table,
 * and returns the DataSet. GetSettingsByName looks up one SystemSettings row by name and branch
 * and falls back to a caller-supplied default. The nested MainSettings, InventorySettings and
 * AccountsSettings classes are static fields, so their values are process-wide state that any code
 * can read or overwrite. Both lookup methods read General.BRANCHID, and GetSettings also writes
 * General.LAST_SETTINGS_UPDATED_TIME.
 */
using System;
using System.Data;
using System.Linq;

namespace ZenbeVia
{
    public static partial class Settings
    {
        /// <summary>
        /// Fetches the full settings DataSet for the current branch. Every path returns a DataSet
        /// object, never null: an empty one if the stored procedure call throws, or the procedure's
        /// result otherwise.
        /// </summary>
        static DataSet GetSettings()
        {
            // Created before the try so the catch and the final return can both hand back whatever
            // has been assigned so far.
            DataSet dsSettings = new DataSet();
            try
            {
                // A BRANCHID of 0 is replaced by branch 1, so a session with no branch set
                // (BRANCHID 0) still loads branch 1's settings. GetSettingsByName does not do this
                // substitution.
                long lngBranchID = General.BRANCHID;
                if (lngBranchID == 0)
                    lngBranchID = 1;

                // A rectangular array of name/value pairs with one row, binding @BranchID to the
                // branch chosen above.
                object[,] Params = new object[,]
                {
                    {"@BranchID", lngBranchID}
                };

                // Replaces the empty DataSet only when the call returns; if it throws, the catch
                // returns the empty set created above.
                dsSettings = DB.ExecuteQuery_SP("uspfn_GetSettings", Params);
                if (dsSettings.Tables.Count > 0)
                {
                    // Takes the timestamp from the first row of the second result table.
                    // Convert.ToDateTime throws on DBNull or an unparsable value, and the catch
                    // then returns the already-filled DataSet without updating the shared time.
                    General.LAST_SETTINGS_UPDATED_TIME = Convert.ToDateTime(dsSettings.Tables[1].Rows[0]["LastSettingsUpdatedTime"]);

                    return dsSettings;
                }
            }
            catch (Exception)
            {
                // Swallows the exception and still returns the DataSet. After a successful
                // procedure call this is the full result, so callers cannot tell from the return
                // value whether LAST_SETTINGS_UPDATED_TIME was refreshed.
                return dsSettings;
            }

            // Reached when the result has zero tables; the caller then receives a DataSet with no
            // tables.
            return dsSettings;
        }

        /// <summary>
        /// Returns the value for setting name in system settings table. 
        /// Returns defval if no value is found
        /// </summary>
        public static string GetSettingsByName(string name, string defval)
        {
            try
            {
                // A null name becomes an empty string, and each single quote is doubled before the
                // name is placed inside the quoted SQL literal, so a name such as A'B is sent as
                // 'A''B'. BRANCHID is used as is, so branch 0 is looked up as 0.
                DataSet dsSettings = DB.ExecuteQuery("select LocalSetting from SystemSettings where name='" + (name ?? "").Replace("'", "''") + "' " +
                    string.Format("and BranchID={0}", General.BRANCHID));
                // Any of null, no tables or no rows yields defval. When several rows match, only
                // the first row's LocalSetting is returned. A DBNull cell becomes an empty string
                // through ToString, not defval.
                if (dsSettings != null && dsSettings.Tables.Count > 0 && dsSettings.Tables[0].Rows.Count > 0)
                    return dsSettings.Tables[0].Rows[0]["LocalSetting"].ToString();
                else
                    return defval;
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so query failures reach the caller
                // unchanged rather than producing defval.
                throw;
            }
        }
        /// <summary>
        /// Values of MainSettings.ReportMode: "GRIDVIEW" opens the grid-view reports (as frmMain's
        /// report menus read it).
        /// </summary>
        public static class ReportMode
        {
            public const string Grid = "GRIDVIEW";
        }
        public static partial class MainSettings
        {
            /// <summary>
            /// Unlike Tax_DecimalPoint and UnitPrice_decimalPoint below, these two have no
            /// initializer and read as 0 until assigned.
            /// </summary>
            public static int currency;
            public static int decimalPoints;
            /// <summary>
            /// Both start at 2, so code that rounds with them before any assignment gets two
            /// decimal places.
            /// </summary>
            public static int Tax_DecimalPoint = 2;
            public static int UnitPrice_decimalPoint = 2;
            public static string RoundingMethod;
            public static string POSRoundingMethod;
            public static string DefaultPurchaseFormType;
            public static string DefaultSalesFormType;
            public static double PrivilegeCardPercentage;
            public static bool AllowPrivilegeCard;
            public static bool AllowPostdatedTransactions;
            public static bool AllowPredatedTransactions;
            public static int NumberofPostDatedTrans;
            public static int NumberofPreDatedTrans;
            public static bool SetLastPurchaseRateAsProductPurchRate;
            public static bool SetProductCostasPurchasePrice;
            public static bool SetAvgPurchaseCostWithStdPurRate;
            /// <summary>
            /// Initialized to empty strings, so code can read or concatenate them before assignment
            /// without a null check; string fields without an initializer, such as RoundingMethod,
            /// stay null until assigned.
            /// </summary>
            public static string BriterelHelpLineNumbers = "";
            public static string GCCMessageForDisplay = "";
            public static string RoundingMethodGLOBAL;
            public static bool SetLastSalesRateAsProductSalesRate;
            public static bool SaveModifiedTransSummary;
            public static string ShowNumberFormat;
            public static bool ShowReminders;
            public static string defaultPrinter;
            public static string backupMethods;
            public static string backUpPath;
            public static int backUpDuration;
            public static bool CompressBackupFiles;
            public static bool SetBranchReconciliation;
            /// <summary>
            /// Holds one of the two constants declared just below; C# string equality is
            /// case-sensitive, so a stored value in different case matches neither.
            /// </summary>
            public static string ShowRateWarnings;
            /// <summary>
            /// ShowRateWarnings values: "CHECKED" asks when the purchase rate passes the sales
            /// rate, "UNCHECKED" sends the user back to the sales rate (as the item master reads them).
            /// </summary>
            public const string RateWarningChkPurchaseSales = "CHECKED";
            /// <summary>
            /// Pairs with RateWarningChkPurchaseSales above; the two values are distinct, so at
            /// most one of them matches ShowRateWarnings.
            /// </summary>
            public const string RateWarningChangeSales = "UNCHECKED";
            public static bool ShowSalesRouteArea;
            public static bool MaintainTaxes;
            /// <summary>
            /// The explicit false here is the same as the default for an uninitialized bool.
            /// </summary>
            public static bool MaintainKSAEInvoice = false;
            public static bool ApplyKSAEInvoiceValidationRules = false;
            public static string KSA_EInvoice_Sync_SystemCode = "";
            public static bool CreateCreditNoteAutomaticallyOnSalesEdit = false;
            /// <summary>
            /// Declared as a double starting at 0; the meaning of 0 is decided by the code that
            /// reads it.
            /// </summary>
            public static double Maximum_Allowed_LineItem_Amount = 0;
            public static bool EnableTaxOnBillDiscount = false;
            public static bool AutoChangeTransactionDateByMidnight = false;
            public static bool IsGroupedPrintofProductQuantity;
            public static bool MaintainProducton;
            public static bool ShowVoucherSelectoronStarup;
            public static bool MaintainSalesRouteCreditLimit;
            public static bool MaintainMultilanguage;
            public static string FLanguage;
            public static int CountryID;
            public static string RegionalLanguage;
            public static bool MaintainSynchronization;
            public static bool AutoPostingTransaction;
            public static bool AllowEditPostedTransactions;
            public static string BusinessType;
            public static bool MaintainMasterEntry;
            public static bool MaintainInventoryTransactionsEntry;
            public static bool SendSMS;
            public static string SMSURL;
            public static string SyncMethod;
            public static int SyncIntervals;
            /// <summary>
            /// Empty by default, like the other path and code strings in this class that carry an
            /// initializer.
            /// </summary>
            public static string PLUPath = "";
            public static string ReportRowLimit;
            public static int DefaultServiceSpareWareHouseID;
            public static bool ShowReprintAuthorisation;
            public static bool ShowUserMessages;

            /// <summary>
            /// Inside MainSettings the simple name ReportMode binds to this field, so the constant
            /// must be written as Settings.ReportMode.Grid from here.
            /// </summary>
            public static string ReportMode;
            /// <summary>
            /// Defaults to the literal "A4" until another value is assigned.
            /// </summary>
            public static string InvoicePrintingStyle = "A4";

            /// <summary>
            /// Starts as "Local" with an empty FileAttachmentFolder.
            /// </summary>
            public static string FileAttachmentMethod = "Local";
            public static string FileAttachmentFolder = "";
            public static bool UseBranchWiseSalesPrice = false;
            public static bool UseTemplateSelectionForPrinting = false;
            public static bool MaintainCounterWisePrefixForTransaction = false;
            /// <summary>
            /// RefreshStockAfterSync and RefreshServerStockAfterSync are among the few bool
            /// settings that start true; most other bools here start false.
            /// </summary>
            public static bool RefreshStockAfterSync = true;
            public static bool RefreshServerStockAfterSync = true;
            public static bool ShowBTINotification = false;
            public static bool ApplyVATOnPurchaseToBTO = false;
            public static bool MaintainSeperatePrefixforCashSales = false;
            public static string CashSalesVoucherPrefix = "";
            public static bool EnableSecondDisplay;
            public static string AutoUpdateReleaseUpTo = "";
            public static string SecondDisplayImagesPath = "";
            public static bool PrintGatePass = false;
            public static bool EnableDayEnd = false;
            public static bool EnableVanSale;
            public static string VanSaleProductSerial = "";
            public static string ClientPPOSBranchID = "";
            public static string PPOSEmail = "";
            public static string OTPEmail = "";
            public static bool SetAuthorizationStockTransfer = false;
        }
        public static partial class InventorySettings
        {
            /// <summary>
            /// Holds inventory-related settings. The long account fields start at 0 until assigned,
            /// and string fields without an initializer stay null.
            /// </summary>
            public static string MannualBarcodeRepeat = "";
            /// <summary>
            /// Account references stored as long values; 0 is their value until something assigns
            /// them.
            /// </summary>
            public static long purchaseTaxAccount;
            public static long salesTaxAccount;
            public static long purchaseCSTAccount;
            public static long salesCSTAccount;
            public static long defaultSalesAccount;
            public static long defaultSalesReturnAccount;
            public static long defaultPurchaseAccount;
            public static long defaultPurchaseReturnAccount;
            public static long defaultBillDiscGivenAccount;
            public static long defaultBillDiscReveivedAccount;
            public static string ShowNegativeStockWarning;
            public static string StockTransferNegativeStock;
            public static string ShowHSNCodeWarning;
            /// <summary>
            /// String setting that starts as "WARNING" rather than null.
            /// </summary>
            public static string BlockBillDiscount = "WARNING";
            /// <summary>
            /// Starts at 0; as a double it can hold a fractional threshold.
            /// </summary>
            public static double DiscontAuthorizationIfDiscountAbove = 0;
            public static long DefaultRoundOffAccount;
            public static long DefaultAdditionalAmountAccount;
            public static string SharedGiftPath = "";
            public static long DefaultBTOAccount;
            public static long DefaultBTIAccount;
            public static long ServiceWarrantyInvLedgerID;
            public static long ServiceNONWarrantyInvLedgerID;
            public static bool GiftOnBilling;
            public static string GiftOnBillingAs;

            /// <summary>
            /// Bool flags in this block have no initializer and are therefore false until assigned.
            /// </summary>
            public static bool Set13DigitWeighingScaleBarcode;
            public static string priceCode;
            public static long defaultBrand;
            public static long defaultWareHouse;
            public static long defaultUnitID;
            public static bool SetDefaultQty;
            public static bool printAfterSave;
            public static bool MaintainWarehouse;
            public static bool AllowMultiRate;
            public static bool AllowMultiunits;
            public static string BatchCriteria;
            public static string defaultBarcodeLabel;
            public static bool LoadCustomerLastRate;
            public static bool ShowProductDuplicationMessage;
            public static bool NeedPOApprovalForPrintout;
            public static bool ShowPurchaseCostChangeWarning;
            public static bool SetProductQtyLimitinSales;
            public static bool EnableQtySlabOffer;
            public static bool EnableMultiFOC;
            public static bool MaintainAllBranchWithCommonInventory;
            public static bool autoSyncSIandPI_BT;
            public static bool AllowSalesDetailedEdit;
            public static bool MaintainUntalliedBills;
            public static bool SyncCustomersOnly;
            public static bool LoadDummyProducts;
            /// <summary>
            /// Declared long with an explicit 0, the same as its default.
            /// </summary>
            public static long MarginRoundTo = 0;
            public static bool FocusToQtyAfterBarcode;
            public static bool ShowNonStockItemsinSales;
            public static bool ShowPrinterSelection;
            public static bool AllowMannualProductSelectionInSales;
            public static bool BlockNonStockSerialSelling;
            public static bool UseProductImages;
            public static string ProductImagePath;
            public static string RedeeemValuesSeperatedByComma;
            public static bool MaintainServiceWarrantyInvAccounts;
            public static bool MaintainServiceNonWarrantyInvAccounts;
            public static bool MaintainSchemes;
            public static string WeighingScaleBarcodeType;
            public static int PPOSPriceCategory;
            public static bool SetAuthorizationinSales;
            public static bool ShowAccountReceivableInPurchase;
            public static bool ShowAccountPayableInSales;
            public static long DefaultSalesReturnPayableAcc;
            public static bool IsReferenceNumberMandatoryInPurchase;
            public static bool BTOUsingMSP;
            /// <summary>
            /// CarryForwardPurchaseOrderQtyToPurchase is given an explicit false, matching its
            /// neighbours' implicit default.
            /// </summary>
            public static bool CarryForwardPurchaseOrderQtyToPurchase = false;
            public static bool SetMagininSales;
            public static bool BlockHoldItems;
            public static bool ShowTransitModeStockTransferAlert;
            public static bool SetProductCostWithVATAmount;
            public static bool ShowRateBeforeTax = false;
            public static bool StopScanningOnWrongBarcode = false;
            public static bool StopScanningOnWrongBarcodeInSales = false;
            public static bool ExcludeSchemeProductAmountFromPrivilegeCard = false;

            public static bool AllowOnlyScanProductMarkedAsWeighingScaleItems = false;
            /// <summary>
            /// One of the few inventory bools that default to true, so it is on unless a loaded
            /// value turns it off.
            /// </summary>
            public static bool SetQty1ForWeighingScaleItem_ValueMode = true;
            public static bool ShowCashSalesSeperateMenu = false;
            /// <summary>
            /// Integer day count starting at 0.
            /// </summary>
            public static int KeepUserActionInDays = 0;
            /// <summary>
            /// Starts as an empty string rather than null.
            /// </summary>
            public static string LastSystemGeneratedBarcode = "";
            public static bool MobileNumberMandotryInSales = false;
            public static bool UpdatePurhasePriceUpdateOnPurchaseBT = false;
            /// <summary>
            /// These three string settings have no initializer and are null until assigned.
            /// </summary>
            public static string LPPriceLessThanSellingPrice;
            public static string MRPLessThanSalesPrice;
            public static string ZeroMultiRateValidate;
            public static bool AllowUpdateMultiRateinPurchase;
            public static bool EnableAddStockAdjustment;
            public static bool EnableDummyTransation;
            
            
            //KARNATAKATAX
            public static long InputCSTAccount;
            /// <summary>
            /// Long account fields in this block default to 0, like the purchase and sales tax
            /// accounts above.
            /// </summary>
            public static long OutputCSTAccount;
            public static long InputCessAccount;
            public static long OutputCessAccount;
            public static long InputAddCessAccount;
            public static long OutputAddCessAccount;
            public static long ExpensesTaxAccount;
            public static long IncomeTaxAccount;

            /// <summary>
            /// The SGST, CGST and IGST fields come in Input and Output pairs, each a separate long
            /// defaulting to 0.
            /// </summary>
            public static long InputSGSTAccount;
            public static long OutputSGSTAccount;
            public static long InputCGSTAccount;
            public static long OutputCGSTAccount;
            public static long InputIGSTAccount;
            public static long OutputIGSTAccount;
            public static long InputCalamityCessAccount;

            public static long OutputSalesCalamityCessAccount;
            /// <summary>
            /// TCS paid and payable are held as two separate long fields.
            /// </summary>
            public static long OutputTCSPaidAccount;
            public static long OutputTCSPayableAccount;

            public static bool PurchaseNormalType;
            public static bool PurchaseInterstateType;
            public static bool PurchaseForm62;
            public static bool EnableKarnatakaTaxReportFormat;
            public static bool ShowPrevForms;
            public static bool ConsiderSalesPriceasCalamityIncluded;
            public static bool EnableGST;
            /// <summary>
            /// EInvoice strings start empty, while EnableEInvoice and EnableEWB start false.
            /// </summary>
            public static string EinvoiceProvider = "";
            public static bool EnableEInvoice;
            public static bool EnableEWB;
            public static string EInvoiceAuthToken = "";
            public static string EInvoiceOwnerID = "";
            /// <summary>
            /// These form-type and prefix strings have no initializer and stay null until assigned.
            /// </summary>
            public static string DefaultFormTypeForPOS;
            public static string DefaultPrefixForPOS;
            public static string DefaultSRFormTypeForPOS;
            public static string DefaultSRPrefixForPOS;
            public static string DefaultSOFormTypeForPOS;
            public static string DefaultSOPrefixForPOS;
            public static string DefaultSIB2CPrefix;
            public static string DefaultSIB2BPrefix;
            public static string DefaultSRB2CPrefix;
            public static string DefaultSRB2BPrefix;
            public static string DefaultSEPrefixForPPOS;
            public static string DefaultSREPrefixForPPOS;
            public static bool LoadListedProductPrices;
            public static bool AdvancedProductSearching;
            /// <summary>
            /// Defaults to true, unlike the neighbouring search flags, which default to false.
            /// </summary>
            public static bool IncludeSearchItemAlias_ItemName2 = true;
            public static bool AllowUpdateSalesPriceFromPurchase;
            public static bool UsePopupWindowForItemSearch;
            public static bool EnableMultiWarehouseBilling;
            public static bool EnableSupplierWiseItemCode;
            public static bool UseCostForStockTransferToBranch;
            /// <summary>
            /// Explicit false, equal to the default value.
            /// </summary>
            public static bool EnableSalesInvoiceDraftOption = false;
            
            //POS
            public static bool ListBarcodeItemsInItemLookup;
            /// <summary>
            /// POS flags; both default to false.
            /// </summary>
            public static bool BlockQtyChangeOptionInPOS;
            public static bool EnableGoogleTranslationOfProductName;

            //Helper
            public static long InputSGSTLedgerID;
            /// <summary>
            /// Long fields defaulting to 0; they are separate fields from InputSGSTAccount and
            /// OutputSGSTAccount above.
            /// </summary>
            public static long OutputSGSTLedgerID;

            /// <summary>
            /// These flags default to false.
            /// </summary>
            public static bool EnableOrderMangment;
            public static bool EnableImportPurchase;
            public static bool EnableProductImport;

            /// <summary>
            /// Defaults to false.
            /// </summary>
            public static bool SetAuthorizationInVoid;

            /// <summary>
            /// Defaults to false.
            /// </summary>
            public static bool ProductEditmodeValidation;

        }

        public static partial class AccountsSettings
        {
            /// <summary>
            /// Holds accounting settings. Long ledger and account fields start at 0, bools start
            /// false and strings start null until assigned.
            /// </summary>
            public static long DefaultCashLedgerID;
            public static long DefaultSuspenseLedgerID;
            /// <summary>
            /// Unlike most flags in this class this is a string, so its accepted values are
            /// whatever the code that reads it compares against.
            /// </summary>
            public static string BlockOnCreditLimit;
            public static bool MaintainCostCenter;
            public static bool AllowSalesCounter;
            public static bool MaintainProjectSite;
            public static bool MaintainBillwiseAccount;
            public static bool PrintAccAftersave;
            public static bool AllowUserwiseCounter;
            public static bool ShowTenderDialogInSales;
            public static bool MaintainMultiCurrencyTransactions;
            public static bool DoNotPostAccountsForEachCashSales;
            public static bool UnPostSPDeductionstoAccount;
            public static bool LoadCostcentrewiseEmployeesForSalaryProcess;
            public static bool EnableAuthorizationforShiftClose;
            public static bool SetDefaultCustomerInSales;
            public static bool AllowMultiPayments;
            public static long DefaultPDCReceivableAccount;
            public static long DefaultPDCPayableAccount;
            public static long DefaultBankChargeAccount;
            public static bool BillwiseMandatory;
            /// <summary>
            /// Stored as a double and starting at 0.
            /// </summary>
            public static double SalesmanIncentive;
            public static long DefaultIncentiveLedgerID;
            public static long DefaultServiceAccount;
            public static long DefaultCreditCardAccID;
            public static long DefaultBankAccID;
            public static long DefaultCostCenterID;
            public static long DefaultCustomerLedgerID;
            public static long DefaultOpeningStockValueLedgerID;
            public static long DefaultCouponSalesAccount;
            /// <summary>
            /// Plain string field with no initializer, null until assigned.
            /// </summary>
            public static string SupervisorPassword;
            public static long DefaultLoanAcc;
            public static long DefaultIncentiveAcc1;
            public static long DefaultIncentiveAcc2;
            public static long DefaultExcessAccount;
            public static long DefaultShortageAccount;
            /// <summary>
            /// Double amount, 0 until assigned.
            /// </summary>
            public static double MaxShortageAmount;
            public static bool AllowPostPDC;
            public static bool AllowCollectionReport;
            public static bool AllowPaymentReport;
            public static bool AllowPostDeliveryChallan;
            public static bool ShowEmployeesInSales;
            public static bool ShowPartyBalanceInSales;
            /// <summary>
            /// Declared long, paired with the AllowMinimumShiftDuration flag below; both start at 0
            /// and false.
            /// </summary>
            public static long minimumShiftDuration;
            public static bool AllowMinimumShiftDuration;
            public static bool Enable24Hours;
            public static bool EnableCPEandCRE;
            public static bool EnableGSTValidation;
            /// <summary>
            /// Unlike the long-typed Default...ID and account fields above, these four are strings
            /// and start null.
            /// </summary>
            public static string DefaultIndirectExpenseAccount;
            public static string DefaultPurchaseAssetsAccount;
            public static string DefaultBankCardAccount;
            public static string DefaultUPIAccount;
        }

    }
}
