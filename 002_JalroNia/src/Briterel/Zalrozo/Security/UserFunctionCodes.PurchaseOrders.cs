// Action and form codes frmPurchaseOrders logs its voucher loads under; a code holds its name.
namespace Briterel.Zalrozo.Security
{
    public static partial class UserFunctionCodes
    {
        public const string Load = "Load";
    }

    public static partial class UserForms
    {
        public const string Purchase = "Purchase";
    }
}
