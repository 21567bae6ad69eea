// Table names passed as the voucher type of ZenbeVia.General.getLastVoucherNumber (frmLeaveEntry).
// Value rule: the table is named as its class (its key column is EmpLeaveEntryMasterID).
namespace ZenbeVia
{
    public static partial class DataBaseTables
    {
        public static partial class EmpLeaveEntryMaster
        {
            public const string TableName = "EmpLeaveEntryMaster";
        }
    }
}
