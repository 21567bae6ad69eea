/*
 * Lists purchase invoices or purchase returns from other branches within a date range, moves each
 * listed voucher to the main branch and then turns it into a branch transfer. The show button
 * fills the grid from one of two tables in a single query result, chosen by the radio buttons. The
 * start button works only while the proceed check box is ticked, handles each grid row in its own
 * database transaction, and then reloads the grid. Switching between the radio buttons reloads the
 * grid through the return button's handler, because CheckedChanged fires both when a button is
 * checked and when it is unchecked.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSwitchPurchaseFromOtherBranchToMain : Form
    {
        public frmSwitchPurchaseFromOtherBranchToMain()
        {
            InitializeComponent();
            //Initialize For 1 month;
            this.dtpFromBTO.Value = DateTime.Today.AddDays(-30);
        }

        private void btnShowPurchaseInvoice_Click(object sender, EventArgs e)
        {
            DataSet dsPurchaseInvoice = new DataSet();
            // One call returns both lists: table 0 is shown for purchase invoices and table 1 for
            // purchase returns.
            dsPurchaseInvoice = new General.Classes.PurchaseSwitchBranch().SelectOtherBranchPurchaseInvoices(
                this.dtpFromBTO.Value.Date, this.dtpToBTO.Value.Date);
            if (this.rdPurchaseInvoice.Checked)
            {
                dgvSwitch.DataSource = dsPurchaseInvoice.Tables[0];
            }
            else
            {
                dgvSwitch.DataSource = dsPurchaseInvoice.Tables[1];
            }

            // The selected table must contain each of these column names, or the indexer fails.
            dgvSwitch.Columns["BranchCode"].Visible = false;
            dgvSwitch.Columns["EnteredBySP"].Visible = false;
            dgvSwitch.Columns["AuthorisedBySP"].Visible = false;
            dgvSwitch.Columns["SessionID"].Visible = false;
            dgvSwitch.LoadGridViewDesignSettings();
            if (rdPurchaseInvoice.Checked)
            {
                if (dsPurchaseInvoice != null) this.lblCount.Text = "Total : " + dsPurchaseInvoice.Tables[0].Rows.Count.ToString();
            }
            else
            {
                if (dsPurchaseInvoice != null) this.lblCount.Text = "Total : " + dsPurchaseInvoice.Tables[1].Rows.Count.ToString();
            }
        }

        private void btnStartModifyBTO_Click(object sender, EventArgs e)
        {
        }

        private void btnStartModifyPurchase_Click(object sender, EventArgs e)
        {
            // Unticking the check box blocks the run even if the button is still enabled.
            if (!this.chkProceedPurchaseSwitch.Checked) return;
            frmPurchaseInvoice p = new frmPurchaseInvoice(true);
            frmPurchaseReturn pr = new frmPurchaseReturn(true);
            long voucherNumber = 0;
            string narration = "";
            string referenceNumber = "";
            string ledgerCode = "";
            string referenceNumber2 = "";
            int  voucherTypeId = 0; int redirectVoucherTypeId;
            int cnt = 0;
            progressBar1.Visible = true;
            progressBar1.Minimum = 1;
            // The bar runs from 1 up to the row count and advances once per row, whether that row
            // was converted or rolled back.
            progressBar1.Maximum = dgvSwitch.Rows.Count;
            ZenbeVia.General.GetSessionID();
            Int64 sessionId = Convert.ToInt64(ZenbeVia.General.SESSIONID);
            for (int i = 0; i < dgvSwitch.Rows.Count; i++)
            {
                DB.BeginTrans("");
                // Set to false once the row is committed or rolled back, so the catch block does
                // not end the same transaction twice.
                bool transOpen = true;
                try
                {
                // A missing or non-numeric cell throws here. The current row is then rolled back
                // and the loop stops, while earlier rows stay committed.
                voucherNumber = Convert.ToInt64(dgvSwitch.Rows[i].Cells["VoucherNumber"].Value.ToString());
                voucherTypeId = Convert.ToInt32(dgvSwitch.Rows[i].Cells["VoucherTypeId"].Value.ToString());
                narration = dgvSwitch.Rows[i].Cells["Narration"].Value.ToString();
                referenceNumber = dgvSwitch.Rows[i].Cells["ReferenceNumber"].Value.ToString();
                ledgerCode = dgvSwitch.Rows[i].Cells["LedgerCode"].Value.ToString();
                referenceNumber2 = dgvSwitch.Rows[i].Cells["ReferenceNumber1"].Value.ToString();
                redirectVoucherTypeId = Convert.ToInt32(dgvSwitch.Rows[i].Cells["RedirectVoucherTypeId"].Value.ToString());
                //Convert the Invoice to Main Brach
                //Convert the Relavent Transactions to BTO
                long newVoucherNumber = 0;
                if (rdPurchaseInvoice.Checked)
                {
                    // A result above zero is the voucher's new number in the main branch; zero or
                    // less rolls this row back.
                    newVoucherNumber = p.ChangeToMainBranch(voucherNumber, voucherTypeId, ledgerCode, referenceNumber, narration);
                }
                else
                {
                    newVoucherNumber = pr.ChangeToMainBranch(voucherNumber, voucherTypeId, ledgerCode, referenceNumber, narration);
                }
                if (newVoucherNumber > 0)
                {
                    frmBranchTransfer frmBTO = new frmBranchTransfer();
                    if (rdPurchaseInvoice.Checked)
                    {
                        // The branch transfer is built from the new voucher number together with
                        // the redirect voucher type, the default warehouse and the second
                        // reference.
                        frmBTO.ConvertPurchaseToBTO(newVoucherNumber, voucherTypeId, redirectVoucherTypeId, ZenbeVia.Settings.InventorySettings.defaultWareHouse, referenceNumber2);
                    }
                    else
                    {
                        frmBTO.ConvertPurchaseReturnToBTO(newVoucherNumber, voucherTypeId, redirectVoucherTypeId, ZenbeVia.Settings.InventorySettings.defaultWareHouse, referenceNumber2);
                    }
                    // The commit comes before the user action is logged, so a logging failure
                    // rethrows without undoing the converted row.
                    DB.CommitTrans();
                    transOpen = false;
                    ZenbeVia.General.SaveUserActions("Invoice changed voucherTypeId " + voucherTypeId.ToString() + " Date" + narration + "Number" + voucherNumber.ToString() + "New" + newVoucherNumber.ToString(),
               "Invoice Switch", "", "");
                }
                else
                {
                    DB.RollbackTrans();
                    transOpen = false;
                }
                }
                catch
                {
                    if (transOpen) DB.RollbackTrans();
                    throw;
                }
                progressBar1.PerformStep();
            }
            progressBar1.Visible = false;
            // Re-runs the query so the grid shows the list as it stands after the conversions.
            btnShowPurchaseInvoice_Click(null, null);
        }

        private void chkProceedPurchaseSwitch_CheckedChanged(object sender, EventArgs e)
        {
            this.btnStartModifyPurchase.Enabled = this.chkProceedPurchaseSwitch.Checked;
        }
        private void rdPurchaseReturn_CheckedChanged(object sender, EventArgs e)
        {
            // Because this also fires when the button is unchecked, selecting purchase invoice
            // reloads the grid as well.
            this.btnShowPurchaseInvoice_Click(null, null);
        }

        private void rdPurchaseInvoice_CheckedChanged(object sender, EventArgs e)
        {
            
        }
    }
}
