// Party categories frmServiceInvoiceGlobal names through ZenleTo.AccLedgerCombo.PartyCategories;
// the code reads them by name (ToString), so they are an enum.
namespace ZenleTo
{
    public partial class AccLedgerCombo
    {
        public enum PartyCategories
        {
            Debtors
        }
    }
}
