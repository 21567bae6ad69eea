// The list codes JalroNia.General.frmMasterView switches its FormCode on, and the search columns it preselects;
// not in the first commit. Value rule: the name, upper-cased for the list codes, because the view compares
// them against FormCode.ToUpper() (its own comment says they must be upper-case).
namespace JalroNia
{
    public static partial class MasterGrids
    {
        public const string BanksList = "BANKSLIST";
        public const string BranchList = "BRANCHLIST";
        public const string BranchUsers = "BRANCHUSERS";
        public const string CheckBook = "CHECKBOOK";
        public const string CounterList = "COUNTERLIST";
        public const string FormsList = "FORMSLIST";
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
