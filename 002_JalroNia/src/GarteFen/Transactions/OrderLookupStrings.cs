/*
 * Supplies frmOrderLookup with fixed texts. These cover a number format, order type names, a
 * reprint procedure and its parameter names, print procedures, setting file names, and the
 * zero-price modes and messages, plus the settings folder in ResourceFileLocations.
 */
namespace GarteFen.Transactions
{
    /// <summary>
    /// Texts, procedure and parameter names that frmOrderLookup reads by name. The values are the ones its twins
    /// (frmOrderLookupGlobal, frmOrderLookup2) use for the same steps.
    /// </summary>
    internal static class OrderLookupStrings
    {
        /// <summary>
        /// A .NET custom numeric format that always shows two decimals: 12.5 shows as 12.50 and
        /// 3.456 rounds to 3.46.
        /// </summary>
        public const string TotalFormat = "0.00";
        /// <summary>
        /// The four letters NULL as text, not a null reference.
        /// </summary>
        public const string AllLocations = "NULL";
        public const string SelectionTable = "TABLE";
        public const string OrderTypeTakeaway = "TAKEAWAY";
        public const string OrderTypeDelivery = "DELIVERY";

        public const string SpSaveReprintDetails = "F_NEW_RePrint_Authorisation";
        public const string ParamReprintMasterId = "InvTransactionMasterID";
        public const string ParamBranchId = "BranchID";
        public const string ParamUserId = "CreatedUserID";
        public const string ParamMachineName = "CreatedMachine";
        public const string ParamReason = "ReasonForModification";

        public const string SpGetPrintDetails = "RPT_KOT_GENERIC_DATA_BILL";
        /// <summary>
        /// Same text as ParamReprintMasterId, so both procedures take the master ID under the
        /// parameter name InvTransactionMasterID.
        /// </summary>
        public const string ParamMasterId = "InvTransactionMasterID";
        public const string SpGetPrintCount = "CheckPrintCountinOrder";

        public const string OrderAlreadyInvoicedMessage = "Order has been cancelled or deleted";

        public const string ZeroPriceSettingFile = "LowestPriceTriggerSetting.txt";
        public const string DefaultServTypeSettingFile = "DefaultSelectedServType.txt";
        public const string ZeroPriceBlock = "Always Restrict";
        public const string ZeroPriceAllow = "No Validation";
        public const string ZeroPriceWarn = "ZeroPriceWarn";
        public const string ZeroPriceBlockMessageStart = "Price cannot be zero in this row :";
        public const string ZeroPriceBlockMessageEnd = "";
        /// <summary>
        /// Start and End frame a row number: with row 3 placed between them, the text reads Item
        /// name in row 3 amount is 0, Continue ?
        /// </summary>
        public const string ZeroPriceConfirmMessageStart = "Item name in row ";
        public const string ZeroPriceConfirmMessageEnd = " amount is 0, Continue ?";
        public const string ZeroPriceConfirmCaption = "";

        /// <summary>
        /// Ends in an equals sign, so an appended master ID gives, for example, Bill Saved with
        /// MASTERID=1542.
        /// </summary>
        public const string UserActionSaveBill = "Bill Saved with MASTERID=";
        public const string UserActionForm = "BILL_SAVED";
        public const string UserActionType = "";
    }

    /// <summary>Folder of the setting files frmOrderLookup reads; its twins read them from the working directory.</summary>
    internal static class ResourceFileLocations
    {
        public const string Settings = "";
    }
}
