// Codes frmPurchaseOrdersGlobal hands on. Print layouts: a layout's RepToUse is the design-type suffix
// PrintTrans joins to the template name, holding its name. Edit-lock types: the values the twin
// frmPurchaseOrders sets on InventoryTransactionMaster.TType in the same place ("O" on delete, "E" on edit).
namespace BriterelPrint
{
    public static partial class PrintType
    {
        public static partial class nVoucher
        {
            public static class PrintType01
            {
                public const string RepToUse = "PrintType01";
            }

            public static class PrintType03
            {
                public const string RepToUse = "PrintType03";
            }
        }
    }
}

namespace IxdeNex.Code
{
    public static partial class TrasactionTypeEditMode
    {
        public const string EDIT_MODE = "O";
        public const string INVOKE_EDIT = "E";
    }
}
