/*
 * Requests an e-invoice auth token for the form's session and calls updateTaxPro only when the
 * response reports success.
 */
using System;
using TaxProEInvoice.API;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        public delegate void BankPOSStatusDelegate(string status);

        /// <summary>
        /// Being async void, callers cannot await it, and a rethrown exception surfaces on the
        /// calling synchronization context.
        /// </summary>
        protected async void AuthenticateTaxPro()
        {
            try
            {
                var authResponse = await eInvoiceAPI.GetAuthTokenAsync(this.eInvSession, false);
                if (authResponse.IsSuccess)
                {
                    this.updateTaxPro();
                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace.
                throw;
            }
        }
    }
}
