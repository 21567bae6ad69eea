// Members of shared classes that the purchase and stock forms read.
// Values: the literal the code itself gives (a twin's literal, the designer column a name indexes, the model layer's
// code); ID prefixes that the forms join to an ID before parsing it add nothing; everything else takes its name.
namespace ZenbeVia
{
    public static partial class General
    {
        // Voucher types frmInvAccTransaction compares its Vtype with, as the invoice forms set it
        // (frmSalesInvoices "SALES INVOICE", frmSalesTaxInvoice "SALES TAX INVOICE", frmSalesOrder.Saving "PURCHASE INVOICE").
        public const string VTYPESALESINVOICE = "SALES INVOICE";
        public const string VTYPEPURCHASEINVOICE = "PURCHASE INVOICE";
        public const string VTYPESALESTAXINVOICE = "SALES TAX INVOICE";

        // Party category the supplier ledger lists take (frmPurchaseReturn sets PartyCategory = "SUPPLIER" beside it).
        public const string TRANTYPE_SUPPLIER = "SUPPLIER";

        // ID prefixes frmGoodsReceiptNoteGlobal joins to an ID before parsing it; the summary reports take the plain
        // IDs (frmProductSummaryRpt(productID, ...)), so a prefix adds no digits.
        public const string IDINVENTORYLEDGER = "";
        public const string IDBRANCH = "";
        public const string IDWAREHOUSE = "";
        public const string IDACCOUNTLEDGER = "";

        // Bank date of an entry that has none, as frmBTOModify stores it (Convert.ToDateTime("1900-1-1")).
        public const string DATABINDINGDATE = "1900-1-1";

        // Grid column of the product name in the branch transfer grid (its designer column Product).
        public const string ProductColumn = "Product";
        // Value frmBranchTransfer writes into its EDiscAmount/ECess cells; its name.
        public const string sEXP = "sEXP";

        public static partial class FormCode
        {
            // As frmBranchTransfer compares PIVoucherType with "Branch_Transfer_Out".
            public const string Branch_Transfer_Out = "Branch_Transfer_Out";
        }

        /// <summary>Kinds of user action logged with SaveUserActions (values in order).</summary>
        public enum ActionType
        {
            None
        }

        /// <summary>Decimal places of amounts: the company setting.</summary>
        public static int DecimalPlaces
        {
            get { return Settings.MainSettings.decimalPoints; }
        }

        /// <summary>
        /// The digits part of a number format: Value as text, or Default when Value is below zero
        /// (Type "D" = digits, the only kind called).
        /// </summary>
        public static string FILL(string Default, string Type, int Value)
        {
            return Value < 0 ? Default : Value.ToString();
        }

        /// <summary>SaveUserActions as frmBranchTransfer calls it, with numeric codes: the codes are logged as their text.</summary>
        public static void SaveUserActions(int ActionPerformed, int ActionName, string ActionForm, string VoucherNumber = "")
        {
            SaveUserActions(ActionPerformed.ToString(), ActionName.ToString(), ActionForm, VoucherNumber);
        }

        /// <summary>SaveUserActions as frmPurchaseEstimates calls it, with the activity kind as a number: logged as its text.</summary>
        public static void SaveUserActions(string ActionPerformed, string ActionName, int ActionForm, string VoucherNumber = "")
        {
            SaveUserActions(ActionPerformed, ActionName, ActionForm.ToString(), VoucherNumber);
        }
    }

    public static partial class Settings
    {
        public static partial class MainSettings
        {
            /// <summary>GST state code of the company; a party's GSTIN must start with it (frmPurchaseReturn). Empty until set.</summary>
            public static string StateCode = "";
        }

        public static partial class InventorySettings
        {
            // Default warehouses (names) of the stock adjuster's voucher kinds; empty until set.
            public static string DefaultDamageEntryWarehouse = "";
            public static string DefaultStockAdjustWarehouse = "";
            public static string DefaultPersonalWarehouse = "";
        }

        /// <summary>Transaction types the edit-mode lock (InventoryTransactionMaster.TType) takes; a value is its name.</summary>
        public static partial class BLLsTransactionType
        {
            public const string PurchaseRetun = "PurchaseRetun";
        }
    }

    /// <summary>Country IDs that the settings' CountryID holds (1 = India: the GST checks compare CountryID with 1).</summary>
    public enum Country_ID
    {
        India = 1
    }

    /// <summary>
    /// Results of General.ValiddateTransactionDate (1 = accepted, 0 = not accepted); it has no warning outcome, so
    /// WARNING takes a value it never returns.
    /// </summary>
    public static partial class TransactionDateValidity
    {
        public const int ERROR = 0;
        public const int WARNING = 2;
    }

    /// <summary>
    /// Form code of the menu entry that opened the current form, which forms pass to UserRights
    /// (frmGRConsolidate). Null until a menu sets it: then only administrators pass the rights check.
    /// </summary>
    public static partial class MenuGlobalVariables
    {
        public static string MenuObjectName;
    }

    /// <summary>
    /// Voucher types frmStockAdjusters posts under: the stock adjustment the form's own VOUCHERTYPE
    /// ("Stock Adjusment"), the others their names.
    /// </summary>
    public static partial class ProgramControl
    {
        public const string STOCKADJUSTMENT_VOUCHERTYPE = "Stock Adjusment";
        public const string PHYSICALSTOCKADJUSTMENT_VOUCHERTYPE = "PHYSICALSTOCKADJUSTMENT_VOUCHERTYPE";
        public const string SALE_STOCKCOUNT_VOUCHERTYPE = "SALE_STOCKCOUNT_VOUCHERTYPE";
    }
}

namespace ZenbeVia.Common
{
    public static partial class General
    {
        /// <summary>Kinds of activity logged with ZenbeVia.General.SaveUserActions (values in order).</summary>
        public enum ActivityLogType
        {
            add
        }
    }
}

namespace ZenleTo
{
    /// <summary>Adjustment types of an inventory voucher (AdjustMentType holds the number; the forms store "0").</summary>
    public enum CalculationType
    {
        ADDITIONINPERCENT
    }

    public static partial class InventoryClass
    {
        /// <summary>The rate-with-tax column of the inventory grids (frmBranchTransfer's designer column RatePlusTax).</summary>
        public static partial class DataGridViewCellRateIncTax
        {
            public const string ColumnName = "RatePlusTax";
        }
    }
}

namespace JalroNia
{
    /// <summary>
    /// Prefixes/suffixes frmGoodsReceiptNoteGlobal joins to the IDs and rates it reads before parsing them; the
    /// combos hold the plain IDs, so each adds nothing.
    /// </summary>
    public static partial class AppConfigureClass
    {
        public const string PrefixDriverWiseEL = "";
        public const string PrefixVanWiseEL = "";
        public const string SuffixDeliveryManEL = "";
        public const string SuffixCenterIDwiseSL = "";
    }
}

namespace Briterel.Utilities.Framework
{
    /// <summary>Financial-year status (General.FINACIALYEARSTATUS) of a closed year, as the purchase twins compare it.</summary>
    public static partial class ProductStatus
    {
        public const string Disabled = "CLOSED";
    }
}
