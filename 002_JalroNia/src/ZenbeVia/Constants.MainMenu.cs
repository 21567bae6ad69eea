// Small constant classes that the main menus (frmMain, frmMainGlobal) read.
// Value rule, per member: the literal that the called form compares the same value against or that the twin menu
// (frmMain <-> frmMainGlobal) passes in the same place (noted beside the member); else the constant's own name.
namespace ZenbeVia
{
    public static partial class VoucherTypes
    {
        /// <summary>
        /// Each value spells its member name letter for letter, including the mixed case of
        /// RequestForQuotation. A string == comparison against them is ordinal and case-sensitive.
        /// </summary>
        public const string BANKPAYMENT = "BANKPAYMENT";
        public const string CASHPAYMENT = "CASHPAYMENT";
        public const string CREDITNOTE = "CREDITNOTE";
        public const string DEBITNOTE = "DEBITNOTE";
        public const string JOURNAL = "JOURNAL";
        public const string KITCHENORDER = "KITCHENORDER";
        public const string PAYMENT_TAX_ON_EXPENSES = "PAYMENT_TAX_ON_EXPENSES";
        public const string POS = "POS";
        public const string PURCHASERETURNINVOICEWITHVAT = "PURCHASERETURNINVOICEWITHVAT";
        public const string PURCHASE_REQUEST = "PURCHASE_REQUEST";
        public const string RequestForQuotation = "RequestForQuotation";
        public const string SERVICE_INVOICE = "SERVICE_INVOICE";
        /// <summary>
        /// Constants.STOCK_TRANS_NO takes its value from this constant, so changing this text also
        /// changes the stock transaction key prefix in the pending grid.
        /// </summary>
        public const string STOCKIN = "STOCKIN";
    }

    public static partial class TRANSACTIONMASTERCONSTANTS
    {
        // The four that frmItemwiseInventoryTransactionDialog switches on hold its case labels.
        public const string SALESINVOICECODE = "SALES";
        /// <summary>
        /// Like SALESINVOICECODE, these three hold bare transaction words rather than their own
        /// names.
        /// </summary>
        public const string SALESRETURNCODE = "SALESRETURN";
        public const string PURCHASECODE = "PURCHASE";
        public const string PURCHASERETURNCODE = "PURCHASERETURN";
        /// <summary>
        /// From EASCode down, each value is the constant's own name.
        /// </summary>
        public const string EASCode = "EASCode";
        public const string INTERNALCONSUMPTIONCODE = "INTERNALCONSUMPTIONCODE";
        public const string LOCATIONTRANSFERCODE = "LOCATIONTRANSFERCODE";
        public const string MASTERVOUCHERCODE = "MASTERVOUCHERCODE";
        public const string MATERIALCONVERSIONCODE = "MATERIALCONVERSIONCODE";
        public const string ORDERCODE = "ORDERCODE";
        public const string PHYSICALSTOCKCODE = "PHYSICALSTOCKCODE";
        public const string ROUGHORDERCODE = "ROUGHORDERCODE";
        public const string SALESESTIMATECODE = "SALESESTIMATECODE";
        public const string SALESRETURNESTIMATECODE = "SALESRETURNESTIMATECODE";
        public const string SASCode = "SASCode";
        public const string STOCKADJUSTMENTCODE = "STOCKADJUSTMENTCODE";
        public const string WASTAGECODE = "WASTAGECODE";
    }

    public static partial class Invoices
    {
        // frmMainGlobal.UserMessagesAndClosing passes these literals in the same menus.
        public const string TEMP_JOURNAL2 = "700";
        /// <summary>
        /// The values are compared as plain text, so the spaces and word order in the phrase values
        /// are part of what must match.
        /// </summary>
        public const string STOCK_TAKING_TEMP = "7305";
        public const string INVENTORY_JOURNAL = "STOCK TRANSFER TO BRANCH";
        public const string CREDIT_SALES_INVOICE = "SALES INVOICE";
        public const string PURCHASE_RETURN_VAT = "PURCHASE RETURN TAX INVOICE";
        /// <summary>
        /// From here down, each holds its own name.
        /// </summary>
        public const string BRANCH_STOCK_TRANSFER_INVOICE = "BRANCH_STOCK_TRANSFER_INVOICE";
        public const string BRANCH_STOCK_TRANSFER_PURCHASE_INVOICE = "BRANCH_STOCK_TRANSFER_PURCHASE_INVOICE";
        public const string CREDIT_PURCHASE_INVOICE = "CREDIT_PURCHASE_INVOICE";
        public const string INWARD = "INWARD";
        public const string SALES_RETURN_VAT = "SALES_RETURN_VAT";
        public const string STOCK_TEMP_RECEIVE = "STOCK_TEMP_RECEIVE";
        public const string UAE_VATCREDIT_SALES_INVOICE = "UAE_VATCREDIT_SALES_INVOICE";
        public const string UAE_VAT_CREDIT_PURCHASE_INVOICE = "UAE_VAT_CREDIT_PURCHASE_INVOICE";
    }

    public static partial class VchType
    {
        /// <summary>
        /// VchType, VoucherTypeCode and VoucherTypeName overlap only by spelling. OpSt is "OpSt" in
        /// all three, and STJournal matches in VchType and VoucherTypeCode. DmgStockJournal differs
        /// from DmgSTJournal, and ExsStockJournal differs from ExcessStockJournal. So a value from
        /// one class equals another's only where the text is identical.
        /// </summary>
        public const string DmgStockJournal = "DmgStockJournal";
        public const string ExsStockJournal = "ExsStockJournal";
        public const string OpSt = "OpSt";
        public const string Product_Route = "Product_Route";
        public const string Purchase = "Purchase";
        public const string PurchaseOrder = "PurchaseOrder";
        public const string PurchaseReturn = "PurchaseReturn";
        public const string STJournal = "STJournal";
        public const string Sales = "Sales";
        public const string SalesReturn = "SalesReturn";
        public const string ShtStockJournal = "ShtStockJournal";
    }

    public static partial class FrameworkParams
    {
        // frmMainGlobal opens the same register, voucher and department menus with these codes.
        public const string VoucherTypeSalesInvoice = "SI";
        public const string VoucherTypeSalesReturn = "SR";
        public const string VoucherTypePurchaseInvoice = "PI";
        public const string VoucherTypePurchaseReturn = "PR";
        public const string VoucherTypeSalesEstimate = "SE";
        public const string AccountMasterDepartment = "FRM_DEPARTMENTS";              // Acc.frmMasterViewAdvanced's case
        /// <summary>
        /// Each ShowCaption partner holds its own name, not the FRM_ code of the case it sits
        /// beside.
        /// </summary>
        public const string AccountMasterDepartmentShowCaption = "AccountMasterDepartmentShowCaption";
        public const string AccountMasterVouchers = "FRM_VOUCHER";                  // Acc.frmMasterViewAdvanced's case
        public const string AccountMasterVouchersShowCaption = "AccountMasterVouchersShowCaption";
        /// <summary>
        /// From here down, each holds its own name.
        /// </summary>
        public const string BtnLedgerReport = "BtnLedgerReport";
        public const string VoucherTypeOpeningBalance = "VoucherTypeOpeningBalance";
        public const string VoucherTypePurchaseEstimate = "VoucherTypePurchaseEstimate";
        public const string VoucherTypeSalesQuotation = "VoucherTypeSalesQuotation";
    }

    public static partial class Constants
    {
        // Prefixes of the pending-grid voucher keys: frmMainGlobal.TaxOnExpenseAndAssets puts "92" before a sales order's number and
        // VoucherTypes.STOCKIN before a stock transaction's.
        public const string ORDER_LOCATION_NO = "92";
        public const string STOCK_TRANS_NO = VoucherTypes.STOCKIN;
        /// <summary>
        /// Holds its own name, unlike the two key prefixes above.
        /// </summary>
        public const string OPENING_TRANSACTION = "OPENING_TRANSACTION";
    }

    public static partial class ReportEnum
    {
        // frmMain.ReportMenus opens the same balance sheet dialog with "BalanceSheet".
        public const string BalanceSheet = "BalanceSheet";
    }

    public static partial class AccountTypes
    {
        // frmMainGlobal's department list: the case of frmMasterViewAdvancedGlobal that lists the departments.
        public const string Departments = "FMDEPT";
    }

    public static partial class BEHAVIOUR
    {
        /// <summary>
        /// Holds its own name.
        /// </summary>
        public const string RECEIPTBANKCODE = "RECEIPTBANKCODE";
    }

    public static partial class GeneralMasterDisplayType
    {
        public const string ItemListWithCurrentStock = "ItemListWithCurrentStock";
    }

    public static partial class MasterTableType
    {
        /// <summary>
        /// Same text as FormCaptions.PRODUCTGROUP, so either constant can be passed where this
        /// string is compared.
        /// </summary>
        public const string PRODUCTGROUP = "PRODUCTGROUP";
    }

    public static partial class MultiLang
    {
        /// <summary>The languages the main menu switches between; LanguageName takes the member's name.</summary>
        public enum Language
        {
            /// <summary>
            /// The members take the implicit values 0, 1 and 2 in order. Adding a member before
            /// Malayalam renumbers the ones after it, which matters wherever the number, rather
            /// than the name, is kept.
            /// </summary>
            English,
            Arabic,
            Malayalam
        }
    }

    public static partial class VersionType
    {
        /// <summary>
        /// Each holds its own name, mixed case included.
        /// </summary>
        public const string DRAVAZO_KSA = "DRAVAZO_KSA";
        public const string Quadatec_NIGERIA = "Quadatec_NIGERIA";
    }

    public static partial class BankTypes
    {
        // FrmAccTransactionBank compares its voucher type against these (a journal entry is its JournalVoucher).
        public const string BankPayment = "BankPayment";
        /// <summary>
        /// These hold their own names. BankPayment above has the same text as Rights.BankPayment.
        /// </summary>
        public const string BankReceipt = "BankReceipt";
        public const string CreditNote = "CreditNote";
        public const string DebitNote = "DebitNote";
        public const string JournalEntry = "JournalVoucher";
        public const string OpeningBalances = "OpeningBalances";
    }

    public static partial class Rights
    {
        /// <summary>
        /// Rights.BankPayment and BankTypes.BankPayment hold the same text, so the two cannot be
        /// told apart once passed as a string.
        /// </summary>
        public const string BankPayment = "BankPayment";
        public const string CashPayment = "CashPayment";
        public const string CashReceipt = "CashReceipt";
    }

    public static partial class MenuTypes
    {
        /// <summary>
        /// PurchaseReturn here holds the same text as VchType.PurchaseReturn and
        /// TaxType.PurchaseReturn.
        /// </summary>
        public const string BranchTransferInSummary = "BranchTransferInSummary";
        public const string BranchTransferOutSummary = "BranchTransferOutSummary";
        public const string DamageStockSummary = "DamageStockSummary";
        public const string ExcessStockSummary = "ExcessStockSummary";
        public const string OpeningStockSummary = "OpeningStockSummary";
        public const string PurchaseQuotation = "PurchaseQuotation";
        public const string PurchaseReturn = "PurchaseReturn";
        public const string ShortageStockSummary = "ShortageStockSummary";
        public const string SubstituteSummary = "SubstituteSummary";
    }

    public static partial class DatabaseType
    {
        /// <summary>
        /// Each holds its own name; Garbevan and Garrirel keep their mixed case in the value.
        /// </summary>
        public const string EMS = "EMS";
        public const string ERB = "ERB";
        public const string Garbevan = "Garbevan";
        public const string Garrirel = "Garrirel";
        public const string Replanning = "Replanning";
    }

    public static partial class ClientDBs
    {
        public const string Part = "Part";
    }

    public static partial class VoucherTypeCode
    {
        /// <summary>
        /// CREDIT_NOTE and DEBIT_NOTE share their text with the FormCaptions constants of the same
        /// names.
        /// </summary>
        public const string CREDIT_NOTE = "CREDIT_NOTE";
        public const string DEBIT_NOTE = "DEBIT_NOTE";
        public const string DmgSTJournal = "DmgSTJournal";
        public const string ExsStockTransfer = "ExsStockTransfer";
        public const string OpSt = "OpSt";
        public const string STJournal = "STJournal";
        public const string ShtStockTransfer = "ShtStockTransfer";
    }

    public static partial class VoucherTypeName
    {
        public const string DmgStockJournal = "DmgStockJournal";
        public const string ExcessStockJournal = "ExcessStockJournal";
        public const string OpSt = "OpSt";
        public const string ShtStockJournal = "ShtStockJournal";
        public const string StockJournal = "StockJournal";
    }

    public static partial class VoucherType
    {
        /// <summary>
        /// ZenbeVia.Masters declares another VoucherType class. Code inside ZenbeVia.Masters that
        /// writes VoucherType with no namespace reaches that one first, while code in ZenbeVia
        /// reaches this one.
        /// </summary>
        public const string CHART = "CHART";
        public const string SERVICE = "SERVICE";
    }

    public static partial class BusinessTypes
    {
        /// <summary>
        /// Each holds its own name, with the case as written.
        /// </summary>
        public const string BOOKSHOPNEW = "BOOKSHOPNEW";
        public const string HOTEL = "HOTEL";
        public const string RETAILRESTAURANTNEW = "RETAILRESTAURANTNEW";
        public const string RetailRetailBakery = "RetailRetailBakery";
    }

    public static partial class TaxType
    {
        /// <summary>
        /// PurchaseReturn here is the same text as in VchType and MenuTypes.
        /// </summary>
        public const string PurchaseReturn = "PurchaseReturn";
        public const string SalesDiscount = "SalesDiscount";
        public const string SalesReceipt = "SalesReceipt";
        public const string TempStockTransfer = "TempStockTransfer";
    }

    public static partial class SubCode
    {
        public const string BillCharge = "BillCharge";
    }

    public static partial class AddonType
    {
        // The refresh-all-branches menu that PARALLEL gates is enabled by this add-on in frmMain.MenuVisibility.
        public const string PARALLEL = "RefreshAllInBranches";
        /// <summary>
        /// Apart from PARALLEL, each add-on holds its own name.
        /// </summary>
        public const string CUSTOM = "CUSTOM";
        public const string NEW_COLLECTION_REPORT = "NEW_COLLECTION_REPORT";
        public const string PDT = "PDT";
    }

    public static partial class FormModifyStatus
    {
        public const string View = "View";
    }

    public static partial class POLOCONSTANTS
    {
        // The user types that the twin menus let through ("ADM", "SUP").
        public const string USERTYPECODEADMIN = General.USERTYPE_ADMIN;
        /// <summary>
        /// USERTYPECODEADMIN and UserConstants.CODE.ADMIN both read General.USERTYPE_ADMIN, so a
        /// change there moves both. The "SUP" literal is written separately here and in
        /// UserConstants.CODE.SALES, so each copy must be changed on its own.
        /// </summary>
        public const string USERTYPECODESUPERADMIN = "SUP";
    }

    public static partial class UserConstants
    {
        public static partial class CODE
        {
            // frmMain.ShortcutKeys lets "SUP" and "ADM" into the logins that frmMainGlobal.ShortcutCodes guards with SALES and ADMIN.
            public const string ADMIN = General.USERTYPE_ADMIN;
            public const string SALES = "SUP";
            /// <summary>
            /// USER holds its own name.
            /// </summary>
            public const string USER = "USER";
        }
    }

    public static partial class EntityNames
    {
        /// <summary>
        /// AssetDepartment and AssetType hold the same text as the EntityName constants of the
        /// matching classes in ZenbeVia.Masters.
        /// </summary>
        public const string AssetDepartment = "AssetDepartment";
        public const string AssetMaster = "AssetMaster";
        public const string AssetType = "AssetType";
        public const string BranchTransferOrderTransaction = "BranchTransferOrderTransaction";
        public const string GroupMaster = "TBL_INVENTORY"; // frmMain's tables menu
        public const string StoreMaster = "KTL_INVENTORY"; // frmMain's kitchens menu
    }

    public static partial class KeyHelper
    {
        public const string ProductMessage = "ProductMessage";
        public const string ProductVersion = "ProductVersion";
    }

    /// <summary>
    /// BranchWise is the only member and has the value 0, so default(BalanceSheetReportType) and
    /// any unset field of this type are both BranchWise.
    /// </summary>
    public enum BalanceSheetReportType
    {
        BranchWise
    }

    public static partial class AppConfigConnections
    {
        // The folder that holds the DOS batch files; relative to the working folder, as the code's other paths are.
        public static string dosDirectoryFiles = "";
    }

    public static partial class Ini
    {
        /// <summary>The product name shown in the main window's title, the same name General's message boxes use.</summary>
        public static string GetProductName()
        {
            // Application.ProductName comes from the running application's assembly information,
            // so this name changes only when that metadata does.
            return System.Windows.Forms.Application.ProductName;
        }
    }

    public static partial class Settings
    {
        /// <summary>
        /// The purchase-import defaults that the daily transaction menu passes to the purchase invoice. LoadAllSettings
        /// has no keys for them yet, so they stay empty.
        /// </summary>
        public static class DailyTransactionSettings
        {
            /// <summary>
            /// These are writable static fields, so code that assigns them changes what every later
            /// reader gets for the rest of the process.
            /// </summary>
            public static string DefaultPartyLedgerForPurchaseImport = "";
            public static string DefaultSalesLedgerForPurchaseImport = "";
            public static string DefaultTaxForPurchaseImport = "";
        }
    }

    public partial class UserRights
    {
        public const string BranchTransferInAdd = "BranchTransferInAdd";
        public const string BranchTransferInEdit = "BranchTransferInEdit";
        public const string GoodsDeliveryAdd = "GoodsDeliveryAdd";
        public const string GoodsDeliveryEdit = "GoodsDeliveryEdit";
        // frmMainGlobal shows the same pending and rejected stock transfer lists under the add right of "1101".
        public const string PendingSTNotification = "1101";
        public const string RejectedSTNotification = "1101";
    }
}

namespace ZenbeVia.Controls
{
    public static partial class BriterelComboBox
    {
        public static partial class Modes
        {
            /// <summary>
            /// ReadOnlyMode holds the same text as BriterelTextBox.Modes.ReadOnlyMode, so a mode
            /// string compared as text does not tell the two controls apart.
            /// </summary>
            public const string ReadOnlyMode = "ReadOnlyMode";
            public const string ShowAllCustomers = "ShowAllCustomers";
            public const string ShowAllNotCash = "ShowAllNotCash";
            public const string ShowBankAndCashOnly = "ShowBankAndCashOnly";
            public const string ShowBankOnly = "ShowBankOnly";
            public const string ShowCashOnly = "ShowCashOnly";
            public const string ShowKitchenOnly = "ShowKitchenOnly";
            public const string ShowPartyCustomersOnly = "ShowPartyCustomersOnly";
            public const string ShowPaymentsOnly = "ShowPaymentsOnly";
            public const string ShowSalesTypeLedgersOnly = "ShowSalesTypeLedgersOnly";
            public const string ShowServiceChargesOnly = "ShowServiceChargesOnly";
        }
    }

    public static partial class BriterelTextBox
    {
        public static partial class Modes
        {
            public const string BriterelTextboxMode = "BriterelTextboxMode";
            public const string ReadOnlyMode = "ReadOnlyMode";
        }
    }
}

namespace ZenbeVia.Masters
{
    public static partial class AssetType
    {
        /// <summary>
        /// Same text as EntityNames.AssetType; AssetDepartment.EntityName below likewise matches
        /// EntityNames.AssetDepartment.
        /// </summary>
        public const string EntityName = "AssetType";
    }

    public static partial class AssetDepartment
    {
        public const string EntityName = "AssetDepartment";
    }

    public static partial class GroupMaster
    {
        /// <summary>
        /// Holds its own name, not the "TBL_INVENTORY" that EntityNames.GroupMaster gives.
        /// </summary>
        public const string EntityNameKOTItemMaster = "EntityNameKOTItemMaster";
    }

    public static partial class StoreMaster
    {
        /// <summary>
        /// Holds the name "StoreMaster", unlike EntityNames.StoreMaster, which holds
        /// "KTL_INVENTORY".
        /// </summary>
        public const string EntityName = "StoreMaster";
    }

    public static partial class TableNames
    {
        public const string PartiesBindingSource = "PartiesBindingSource";
        public const string SalesmanBindingSource = "SalesmanBindingSource";
    }

    public static partial class VoucherType
    {
        /// <summary>
        /// Inside ZenbeVia.Masters, a bare VoucherType reaches this class before
        /// ZenbeVia.VoucherType.
        /// </summary>
        public const string Customer = "Customer";
        public const string SalesMan = "SalesMan";
    }
}

namespace ZenbeVia.Inventory
{
    public static partial class VoucherTypes
    {
        /// <summary>
        /// Sales holds the same text as VchType.Sales. This class is separate from
        /// ZenbeVia.VoucherTypes even though it has the same name.
        /// </summary>
        public const string Sales = "Sales";
        public const string TaxPurchase = "TaxPurchase";
        public const string TaxSales = "TaxSales";
    }
}

namespace ZenbeVia.InventoryT
{
    public static partial class ScreensInventory
    {
        public const string Products = "Products";
        public const string Shelfs = "Shelfs";
    }
}

namespace ZenbeVia.HRT
{
    public static partial class ScreensHR
    {
        public const string Employee = "Employee";
    }
}

namespace ZenbeVia.Models
{
    /// <summary>
    /// Execute is the only member and has the value 0, so it is also the type's default.
    /// </summary>
    public enum FormMode
    {
        Execute
    }
}

namespace ZenbeVia
{
    public static partial class ReportNames
    {
        public static partial class Inventory
        {
            public const string Frm_Product_Route = "Route"; // frmMain's salesman route menu
        }
    }
}

namespace JalroNia.BaseForms
{
    /// <summary>The menu texts frmMain's designer reads; no resource file gives them, so each holds its own name.</summary>
    public static partial class Messages
    {
        /// <summary>
        /// This class is separate from ZenbeVia.Messages. These members are constants, while those
        /// are writable static fields, and the namespace in scope decides which one a bare Messages
        /// reaches.
        /// </summary>
        public const string BOMReport = "BOMReport";
        public const string ChangePassword = "ChangePassword";
        public const string DashBoardDesign = "DashBoardDesign";
        /// <summary>
        /// Same text as MultiLang.Language.English.ToString().
        /// </summary>
        public const string English = "English";
        public const string Entry = "Entry";
        public const string Refresh = "Refresh";
        public const string Reports = "Reports";
    }
}
