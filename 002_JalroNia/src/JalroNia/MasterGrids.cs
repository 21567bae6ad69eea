// The list codes JalroNia.General.frmMasterView switches its FormCode on, and the search columns it preselects.
// Value rule: the name, upper-cased for the list codes, because the view compares
// them against FormCode.ToUpper() (its own comment says they must be upper-case).
// BranchList (the view's branch list) and FormsList (its Add/Edit opening the branch form frmBranch) are the one list
// that frmMain's Branch Settings menu opens with the code "MASTER".
namespace JalroNia
{
    public static partial class MasterGrids
    {
        public const string BanksList = "BANKSLIST";
        public const string BranchList = "MASTER";
        public const string BranchUsers = "BRANCHUSERS";
        public const string CheckBook = "CHECKBOOK";
        public const string CounterList = "COUNTERLIST";
        public const string FormsList = "MASTER";
        public const string RemaindersList = "REMAINDERSLIST";
        public const string SettingsList = "SETTINGSLIST";
        public const string UserTypes = "USERTYPES";
        public const string UsersList = "USERSLIST";
    }
}

namespace BriterelERPHR
{
    public static partial class MasterGrids
    {
        public const string BankList = "BankList";
        public const string UserTypes = "UserTypes";
    }
}
