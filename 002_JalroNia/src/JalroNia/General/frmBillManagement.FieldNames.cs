// The procedure parameter and column names frmBillManagement reads.
// Value rule: each is named as its constant (the form writes its other parameters without "@" too).
namespace JalroNia.General
{
    public partial class frmBillManagement
    {
        private static class GeneralFieldNames
        {
            public const string BranchID = "BranchID";
            public const string Code = "Code";
            public const string DefaultFormTypes = "DefaultFormTypes";
            public const string EndDate = "EndDate";
            public const string FinancialYearID = "FinancialYearID";
            public const string FormTypeID = "FormTypeID";
            public const string InvTransMasterID = "InvTransMasterID";
            public const string NetTotal = "NetTotal";
            public const string StartDate = "StartDate";
            public const string TaxAmount = "TaxAmount";
            public const string UserID = "UserID";
            public const string UserPassword = "UserPassword";
            public const string VDate = "VDate";
            public const string VoucherNo = "VoucherNo";
            public const string VoucherPrefix = "VoucherPrefix";
        }
    }
}
