namespace GarteFen.Transactions
{
    /// <summary>
    /// The customer search that the touch sales forms open when a call comes in: frmSearchCustomer
    /// filtered on the calling number, for the sales form that opened it.
    /// </summary>
    public class frmTelephonePickup : frmSearchCustomer
    {
        public frmTelephonePickup(object frmSale, string CallingNumber, string _DeliveryCharge) : base(frmSale, CallingNumber, _DeliveryCharge)
        {
        }

        /// <summary>
        /// A further call while the search is open: it is filtered on the new number. The sales
        /// form is the one that opened this search.
        /// </summary>
        public void UpdateCallingNumber(object frmSale, string CallingNumber)
        {
            txtSearchMobile.Text = CallingNumber;
        }
    }
}
