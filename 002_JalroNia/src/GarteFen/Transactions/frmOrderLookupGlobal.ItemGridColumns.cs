// Item grid columns the order lookup fills from the order's detail rows (Remarks, Remarks_2/3, Global_Name,
// Voucher_No, Kitchen_Status, System_Prefix, Route_Description, Spare_Hours, Ready_Time, Unit_Decimal_Places)
// and its designer does not hold. The columns that the code reaches as "column + 1" follow their column, in
// the order the code implies; all are hidden, as the grid's other data columns are.
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookupGlobal
    {
        private DataGridViewTextBoxColumn dgvcRemarks = new DataGridViewTextBoxColumn { Name = "dgvcRemarks", HeaderText = "Remarks", ReadOnly = true, Visible = false };
        private DataGridViewTextBoxColumn dgvcRemarks2 = new DataGridViewTextBoxColumn { Name = "dgvcRemarks2", HeaderText = "Remarks 2", ReadOnly = true, Visible = false };
        private DataGridViewTextBoxColumn dgvcRemarks3 = new DataGridViewTextBoxColumn { Name = "dgvcRemarks3", HeaderText = "Remarks 3", ReadOnly = true, Visible = false };
        private DataGridViewTextBoxColumn dgvcMenuName = new DataGridViewTextBoxColumn { Name = "dgvcMenuName", HeaderText = "Menu Name", ReadOnly = true, Visible = false };
        private DataGridViewTextBoxColumn dgvcVoucherNo = new DataGridViewTextBoxColumn { Name = "dgvcVoucherNo", HeaderText = "Voucher No", ReadOnly = true, Visible = false };
        private DataGridViewTextBoxColumn dgvcStatus = new DataGridViewTextBoxColumn { Name = "dgvcStatus", HeaderText = "Status", ReadOnly = true, Visible = false };
        private DataGridViewTextBoxColumn dgvcSystemPrefix = new DataGridViewTextBoxColumn { Name = "dgvcSystemPrefix", HeaderText = "Prefix", ReadOnly = true, Visible = false };
        private DataGridViewTextBoxColumn dgvcGroupDescription = new DataGridViewTextBoxColumn { Name = "dgvcGroupDescription", HeaderText = "Route", ReadOnly = true, Visible = false };
        private DataGridViewTextBoxColumn dgvcspare = new DataGridViewTextBoxColumn { Name = "dgvcspare", HeaderText = "Spare Hours", ReadOnly = true, Visible = false };
        private DataGridViewTextBoxColumn dgvcReadyTime = new DataGridViewTextBoxColumn { Name = "dgvcReadyTime", HeaderText = "Ready Time", ReadOnly = true, Visible = false };
        private DataGridViewTextBoxColumn dgvcUnitDecimalPlaces = new DataGridViewTextBoxColumn { Name = "dgvcUnitDecimalPlaces", HeaderText = "Decimal Places", ReadOnly = true, Visible = false };
    }
}
