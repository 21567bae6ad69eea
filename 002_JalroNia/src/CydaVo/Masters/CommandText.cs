/*
 * Keeps stored procedure names as constants so callers pass a constant instead of a literal
 * string. The top-level constants are grouped by master. LedgerMaster maps short action names such
 * as Save or Search to the AccountLedgers_ procedures.
 */
namespace CydaVo.Masters
{
    /// <summary>
    /// Names of the stored procedures that the master classes call through CommandText.
    /// </summary>
    public static class CommandText
    {
        /// <summary>
        /// Each value repeats its constant's name exactly. The database acts on the value, so
        /// renaming a constant changes nothing there, but editing the text calls a different
        /// procedure.
        /// </summary>
        public const string SP_PS_Masters_InsertUpdateCurrencies = "SP_PS_Masters_InsertUpdateCurrencies";
        public const string SP_PS_Masters_InsertCountry = "SP_PS_Masters_InsertCountry";
        public const string SP_PS_Masters_DeleteCurrencies = "SP_PS_Masters_DeleteCurrencies";
        public const string SP_PS_Masters_SelectCurrency = "SP_PS_Masters_SelectCurrency";
        public const string SP_PS_Masters_SelectCountry = "SP_PS_Masters_SelectCountry";

        public const string spLoPlDeliveryLocationsInsertUpdate = "spLoPlDeliveryLocationsInsertUpdate";
        public const string spLoPlDeliveryLocationsDelete = "spLoPlDeliveryLocationsDelete";
        public const string spLoPlDeliveryLocationsSelectPartyDetails = "spLoPlDeliveryLocationsSelectPartyDetails";
        public const string spLoPlDeliveryLocationsSelect = "spLoPlDeliveryLocationsSelect";

        public const string SP_Sales_SalesReturnSelectSummary = "SP_Sales_SalesReturnSelectSummary";

        /// <summary>
        /// The account ledger procedures, named like the other AccountLedgers_ procedures.
        /// </summary>
        public static class LedgerMaster
        {
            /// <summary>
            /// Here the constant names differ from their values: LedgerMaster.Save sends
            /// AccountLedgers_Save. A text search for a procedure name therefore finds it only in
            /// this class.
            /// </summary>
            public const string Save = "AccountLedgers_Save";
            public const string CheckForDup = "AccountLedgers_CheckForDup";
            public const string Edit = "AccountLedgers_Edit";
            public const string Delete = "AccountLedgers_Delete";
            public const string Select = "AccountLedgers_Select";
            public const string SelectByCode = "AccountLedgers_SelectByCode";
            public const string SelectByID = "AccountLedgers_SelectByID";
            public const string SelectByName = "AccountLedgers_SelectByName";
            public const string Search = "AccountLedgers_Search";
            public const string SelectPartyBankNames = "AccountLedgers_SelectPartyBankNames";
            public const string SelectForCombo = "AccountLedgers_SelectForCombo";
        }
    }
}
