// Voucher type names frmExcessOrShortageTransactions reads from ZenbeVia.VchType (helper top writes the class's
// other members) and the action names it logs (ZenbeVia.Actions); a string constant holds its own name (rule 2).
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
