// Members frmServiceInvoice calls and nothing declared. The party-search values follow frmSalesBooking's
// literal ("SUNDRY DEBTORS") or their own names; the action text follows this form's other SaveUserActions
// calls ("Voucher Type:... FormType:... (" before the voucher number).
namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceInvoice
    {
        private static class PartyCategory
        {
            public const string SUNDRYDEBTORS = "SUNDRY DEBTORS";
        }

        private static class AccLedgerType
        {
            public const string PARTY = "PARTY";
        }

        private static class DBINFO
        {
            public static string AmtFormat
            {
                get { return ZenbeVia.General.GetNumericFormat(); }
            }
        }

        private string GetDocNoForSaveUserActions()
        {
            return "Voucher Type:" + VOUCHERTYPE + " FormType:" + FORMTYPE + " (";
        }
    }
}
