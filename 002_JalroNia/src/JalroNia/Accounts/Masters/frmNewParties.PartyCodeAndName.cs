namespace JalroNia.Accounts.Masters
{
    public partial class frmNewParties
    {
        // The party as the form holds it, for the ledger update after a tax-number check: its code
        // (the party or ledger code the form shows) and its display name.
        private (string LedgerAssignmentCode, string DisplayName) Getparty
        {
            get { return (txtCode.Text, txtDisplayName.Text); }
        }
    }
}
