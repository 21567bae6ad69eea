using System;
using System.Data;

using IxdeNex.Transaction;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    /// <summary>
    /// Lists the transactions a voucher was converted into (from the inventory status report),
    /// as InventoryTransactionMaster.SelectConvertedTransDetailsByMasterID returns them.
    /// </summary>
    public partial class frmConvertedTransactions : ZenbeVia.Windows.Forms.Form
    {
        public frmConvertedTransactions(long InvTransactionMasterID, long BranchID)
        {
            InitializeComponent();
            DataSet ds = new InventoryTransactionMaster().SelectConvertedTransDetailsByMasterID(BranchID, InvTransactionMasterID);
            if (ds.Tables.Count > 0)
                dgvTransactions.DataSource = ds.Tables[0];
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
