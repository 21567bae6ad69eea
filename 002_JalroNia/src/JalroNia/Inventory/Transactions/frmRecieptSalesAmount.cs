/*
 * Takes the card terminal's status for this form and handles it on the form's UI thread.
 * BankPOSCallback calls ProcessBankPOSResponse, which uses Invoke when it is called from another
 * thread. ProcessAfterResponse then runs the normal save on "APPROVED", or clears the card amount
 * so the cashier can send it again.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmRecieptSalesAmount : ZenbeVia.Windows.Forms.Form
    {
        public void ProcessBankPOSResponse(string status)
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks until the handler finishes and passes its exceptions back to the
                // caller, so a save error reaches the catch in BankPOSCallback.
                this.Invoke(new BankPOSStatusDelegate(ProcessAfterResponse),
                new object[] { status });
            }
            else
            {
                ProcessAfterResponse(status);
            }
        }

        public delegate void BankPOSStatusDelegate(string status);

        /// <summary>
        /// Entry point the terminal integration calls with a status string; any exception from
        /// handling it is shown to the cashier here, so a failed save is not silent.
        /// </summary>
        public void BankPOSCallback(string status)
        {
            try
            {
                ProcessBankPOSResponse(status);
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("Payment approved but bill not saved: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        private void ProcessAfterResponse(string status)
        {
            // The match is exact and case-sensitive; any other status, including null, counts as a
            // failure.
            if (status == "APPROVED")
            {
                // Validate still applies here, so amounts that no longer add up to the bill stop
                // the save, with only lblMessage set.
                if (btnSave.Enabled)
                    btnSave_Click(null, null);
            }
            else
            {
                txtBankAmount.Text = "0.00";
                ZenbeVia.General.ShowMessageBox("Payment Failed !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                btnSendPOS.Enabled = true;
            }
        }
    }
}
