// The database ids frmDaywiseSummaryProfitDialog compares General.DBID_VALUE against as numbers: an enum
// holding the names it uses, in order (as General.DBIDS holds the POS's).
namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmDaywiseSummaryProfitDialog
    {
        private enum DBName
        {
            NFC
        }
    }
}
