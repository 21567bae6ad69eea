// The report, form and grid codes frmSalaryReport casts to int.
// Value rule: codes used as numbers are enums, values in order.
namespace JalroNia.HR.GridViewReports
{
    public partial class frmSalaryReport
    {
        private static class Strings
        {
            public enum AccountsReports { OutstandingCostCenterWise }
            public enum PPR { OutStandingCostCenterWiseReport }
            public enum InventoryReports { RefGridOutStandingCostCenterWiseReport }
        }
    }
}
