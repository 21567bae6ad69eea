/*
 * Gathers stored procedure names as constants whose values equal their identifiers. Renaming a
 * constant therefore changes only the reference and not the procedure name that is sent, unless
 * the string is edited as well.
 */
namespace JalroNia.General.Classes
{
    /// <summary>
    /// Names of the stored procedures that only the classes of this folder call.
    /// </summary>
    public static class ProceduresWinERP
    {
        public const string Sp_Branch_Insert = "Sp_Branch_Insert";
        public const string Sp_Branch_Update = "Sp_Branch_Update";
        public const string Sp_Branch_UpdateSettingsDone = "Sp_Branch_UpdateSettingsDone";
        public const string Sp_Branch_CheckLoginFinancialYearStatus = "Sp_Branch_CheckLoginFinancialYearStatus";
        /// <summary>
        /// One procedure covers both insert and update for counters, while Admin keeps
        /// sprc_CounterSave and sprc_CounterUpdate apart.
        /// </summary>
        public const string Sp_Counters_InsertUpdate = "Sp_Counters_InsertUpdate";
        public const string Sp_Counters_SelectAll = "Sp_Counters_SelectAll";
        /// <summary>
        /// Sits beside Sp_Counters_LoadLastClosedShift, so open and closed shifts come from
        /// different procedures.
        /// </summary>
        public const string Sp_Counters_SelectOpenedShifts = "Sp_Counters_SelectOpenedShifts";
        public const string Sp_Counters_LoadLastClosedShift = "Sp_Counters_LoadLastClosedShift";
        public const string Sp_Counters_GetCounterBalance = "Sp_Counters_GetCounterBalance";
        public const string Sp_Counters_SelectAll_ForCombo = "Sp_Counters_SelectAll_ForCombo";
        public const string Sp_Billwise_LoadBTOForModify = "Sp_Billwise_LoadBTOForModify";
        public const string Sp_Purchase_SelectOthBranchPurchase = "Sp_Purchase_SelectOthBranchPurchase";
    }
}
