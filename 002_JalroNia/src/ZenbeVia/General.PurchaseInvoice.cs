// Members of ZenbeVia.General, ZenbeVia.Settings and small ZenbeVia constant classes that the purchase invoice and
// purchase return (global) forms read. Values: what the code gives where it gives one, else
// the member's own name.
namespace ZenbeVia
{
    public static partial class General
    {
        /// <summary>
        /// User-rights form code of a purchase invoice opened as a link invoice.
        /// </summary>
        public const string PRESALE = "PRESALE";

        /// <summary>
        /// Voucher type of a debit note to an unregistered party; its tax is posted to the single purchase tax account.
        /// </summary>
        public const string voucherType_DebitNote_Unreg = "voucherType_DebitNote_Unreg";

        /// <summary>
        /// Set when a scanned barcode picks a unit other than the product's stock unit.
        /// </summary>
        public static bool IS_ALTERNATE_UNIT_SELECTED = false;

        /// <summary>
        /// Conversion ratio of the alternate stock unit last picked by barcode.
        /// </summary>
        public static double ALTERNATESTOCKCONVERTIONRATIO = 1;

        /// <summary>
        /// SaveUserActions as frmPurchaseReturnGlobal calls it, with the save button's image in place of the action
        /// name: an image has no text, so the action is logged with an empty name.
        /// </summary>
        public static void SaveUserActions(string ActionPerformed, System.Drawing.Image ActionName, string ActionForm, string VoucherNumber = "")
        {
            SaveUserActions(ActionPerformed, "", ActionForm, VoucherNumber);
        }
    }

    public static partial class Settings
    {
        /// <summary>
        /// Names of the split taxes, as the tax summaries caption them.
        /// </summary>
        public static partial class TaxBifurcation
        {
            public static string TaxSetting_UTAX = "TaxSetting_UTAX";
            public static string TaxSetting_CESS = "TaxSetting_CESS";
            public static string TaxSetting_Tax = "TaxSetting_Tax";
        }

        public static partial class GeneralSettings
        {
            /// <summary>
            /// Category the closed-date check of a return is read under.
            /// </summary>
            public static string appCoStartDt = "appCoStartDt";
        }
    }

    /// <summary>
    /// Synchronisation methods (Settings.MainSettings.SyncMethod) under which a client creates no batches.
    /// </summary>
    public static partial class SYNC_METHOD
    {
        public const string M2M = "M2M";
        public const string Scheduler = "Scheduler";
    }

    /// <summary>
    /// Voucher types the reference-number search looks up.
    /// </summary>
    public static partial class Prevalent
    {
        public static partial class PrevalentInventoryVoucherType
        {
            public const string CommerialInvoice = "CommerialInvoice";
        }
    }

    public static partial class VoucherTypeCode
    {
        public const string IntransitPurchase = "IntransitPurchase";
        public const string IntransitPurchaseEditPicode = "IntransitPurchaseEditPicode";
        public const string MainPurchase = "MainPurchase";
        public const string PIChangeToMainPicode = "PIChangeToMainPicode";
        public const string TransferOrder = "TransferOrder";
        public const string RequestNote = "RequestNote";
        public const string DespatchNote = "DespatchNote";
        public const string Quotation = "Quotation";
        public const string SalesOrder = "SalesOrder";
    }
}

namespace JalroNia.Inventory
{
    /// <summary>
    /// Barcode-label generation settings: the label source the purchase invoice's barcode print passes on.
    /// </summary>
    public static partial class CBCGenerationTypePrnSettings
    {
        public static string LabelDeviceCode = "LabelDeviceCode";
    }
}
