namespace JalroNia.General.Classes
{
    /// <summary>
    /// Stored-procedure parameter names of the branch and counter-shift procedures that no other
    /// class passes; the rest are written as literals, as the neighbouring classes write them.
    /// </summary>
    public static class DbParameters
    {
        public const string FinancialYearFrom = "@FinancialYearFrom";
        public const string FinancialYearTo = "@FinancialYearTo";
        public const string UseMainBranchInventory = "@UseMainBranchInventory";
        public const string isOpenCounter = "@isOpenCounter";
        public const string OpeningCash = "@OpeningCash";
        public const string OpeningCashBySystem = "@OpeningCashBySystem";
        public const string ClosingCash = "@ClosingCash";
        public const string ClosingCashBySystem = "@ClosingCashBySystem";
        public const string IsAccSettled = "@IsAccSettled";
        public const string IsOpenOnPreviousDate = "@IsOpenOnPreviousDate";
        public const string UpToDate = "@UpToDate";
    }
}
