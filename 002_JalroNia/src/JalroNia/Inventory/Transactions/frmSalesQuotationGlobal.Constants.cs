// Names frmSalesQuotationGlobal reads. The party-search values are the literals
// frmSalesBooking sets on the same lookup ("SUNDRY DEBTORS", "SALES ACCOUNT"); the others hold their own names.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotationGlobal
    {
        private static class LedgerCategory
        {
            public const string Debtors = "SUNDRY DEBTORS";
        }

        private static class AccType
        {
            public const string SalesInvoice = "SALES ACCOUNT";
        }

        private static class FormCaption
        {
            public const string frmBillwithPay = "frmBillwithPay";
        }

        private static class StaticDetails
        {
            public const string ACTION_LOG = "ACTION_LOG";
        }

        private static class ActionValues
        {
            public const string ACTION_LOAD = "ACTION_LOAD";
        }

        private static class FormTypes
        {
            public const string FORM_TYPE_ESTIMATE = "FORM_TYPE_ESTIMATE";
        }
    }
}
