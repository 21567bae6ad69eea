using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Rejects a transaction sent for approval (a branch transfer, stock transaction or sales to
    /// damage) with a reason. The outcome goes to General.TRANSACTION_SUCCESS, which the caller
    /// reads after the dialog closes.
    /// </summary>
    public partial class frmRejectTransactions : ZenbeVia.Windows.Forms.Form
    {
        private readonly long InvTransMasterID;
        private readonly string VoucherType;

        public frmRejectTransactions(long InvTransMasterID, string VoucherType)
        {
            InitializeComponent();
            this.InvTransMasterID = InvTransMasterID;
            this.VoucherType = VoucherType ?? "";
            General.TRANSACTION_SUCCESS = false;
            lblVoucherTypeValue.Text = this.VoucherType;
        }

        private void btnReject_Click(object sender, EventArgs e)
        {
            if (txtReason.Text.Trim() == "")
            {
                General.ShowMessageBox("Please enter the reason for rejection", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                txtReason.Focus();
                return;
            }
            General.TRANSACTION_SUCCESS = new IxdeNex.Transaction.InventoryTransactionMaster().AcceptOrRejectTransactions(InvTransMasterID, "Reject", txtReason.Text.Trim());
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
