// Voucher type names frmExcessOrShortageTransactions reads from ZenbeVia.VchType
// and the action names it logs (ZenbeVia.Actions); a string constant holds its own name.
namespace ZenbeVia
{
    public static partial class VchType
    {
        public const string Excess = "Excess";
        public const string ExcessOrShortage_Excess = "ExcessOrShortage_Excess";
        public const string ExcessOrShortage_Shortage = "ExcessOrShortage_Shortage";
    }

    public static partial class Actions
    {
        public const string New = "New";
        public const string Edit = "Edit";
    }
}
