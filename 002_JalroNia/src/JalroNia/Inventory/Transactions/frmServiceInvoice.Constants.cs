// Members frmServiceInvoice calls. The party-search values follow frmSalesBooking's
// literal ("SUNDRY DEBTORS") or their own names; the action text follows this form's other SaveUserActions
// calls ("Voucher Type:... FormType:... (" before the voucher number).
namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceInvoice
    {
        // The voucher type frmMain opens the form with: what frmMainGlobal's same handler passes.
        public const string SERVICE_INVOICE = ZenbeVia.VoucherTypes.SERVICE_INVOICE;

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
