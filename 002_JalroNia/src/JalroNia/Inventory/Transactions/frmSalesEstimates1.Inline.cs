/*
 * Event handlers for one part of a sales estimate form. They move focus between the party,
 * salesman, address and item grid controls, show or hide an extra-details panel, reorder grid
 * columns, scroll the item grid one row at a time and trigger row and total recalculation. The
 * panel handlers share the pnlvisiblecnt field: 1 means pnlMore is shown and 0 means it is hidden,
 * so each path that hides the panel also resets it. SaveBillwiseDetails writes each row of the
 * first table of DsBillWiseTrans against PartyAccTransDetailID, so that ID must be set before it
 * runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CydaVo.Masters;
using ZenbeVia;
using IxdeNex.Masters;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using IxdeNex.Reports;
using System.Linq;
using IxdeNex;
using CydaVo;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesEstimates1 : ZenbeVia.Windows.Forms.Form
    {
        #region Events

        /// <summary>
        /// Display BarCode column
        /// </summary>
        private void chkUseBarcode_CheckedChanged(object sender, System.EventArgs e)
        {
            // Either branch copies one column's DisplayIndex onto another column, moving it to
            // that position; the grid then shifts the other columns so the indexes stay unique.
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987572938)].DisplayIndex = dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706997164)].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348851564)].DisplayIndex = dgvInventory.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1615993694)].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the address box moves focus to the item grid so entry can continue
            // there.
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbEmployee.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            // Totals are recomputed on every text change, so the summary follows the amount as it
            // is typed.
            CalculateTotal();
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The list receives cbParty by reference and an account type string, and ShowDialog
            // blocks until the user closes it.
            frmLedgerList frmList = new frmLedgerList(ref cbParty);
            frmList.AccType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833419441);
            frmList.ShowDialog();

        }
        #region Resize
        private void chkResizeGrid_Resize(object sender, System.EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // While the box is ticked, the summary panel, masters panel and grid all get the
                // form width less 20 pixels, so they stay aligned.
                pnlAmountSummary.Width = pnlMasters.Width = dgvInventory.Width = this.Width - 20;
            }
        }

        private void btnMore_Click(object sender, EventArgs e)
        {

            // A value of 0 opens the panel and puts the cursor in the despatch number box; any
            // other value closes it and resets the counter to 0.
            if (pnlvisiblecnt == 0)
            {
                pnlMore.Visible = true;
                // BringToFront places the panel above its sibling controls so it is not hidden
                // behind them.
                pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                txtDespatchNo.Select();
            }
            else
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void lblpnlClose_Click(object sender, EventArgs e)
        {
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }

        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter in txtSalesmanInc closes the panel the same way the close label does,
            // including resetting the counter.
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }
        #endregion Resize

        #endregion Events


        #region Save

        /// <summary>
        /// Save BillWise Details
        /// </summary>
        /// <returns></returns>
        private long SaveBillwiseDetails()
        {
            AccountLedgers obj = new AccountLedgers();
            // Nothing is saved unless the selected party's ledger is billwise. A null
            // SelectedValue throws here, so a party must be chosen first.
            if (obj.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                AccTransactionMaster accTransaction = new AccTransactionMaster();

                // A null dataset or an empty first table saves nothing. Otherwise, for each row,
                // one column is converted with Convert.ToInt64 and another is parsed with
                // ZenbeVia.General.Val before both are saved.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            accTransaction.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558620686)].ToString()),
                ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-232493870 - 168314871 ^ -400788679)].ToString()));
                        }
                    }
                }
            }
            // The method returns 0 on every path, whether or not rows were saved.
            return 0;
        }

        #endregion Save

        #region Row Calculations

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recomputed only while ShowAutoSummary is on.
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount();
        }
        #endregion

        #region Grid Scroll

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // The guard keeps the index from going below 0. For example, if row 3 is first
            // displayed, row 2 becomes first; at row 0 nothing changes.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling down stops once the first displayed row reaches FirstFreeRow. For example,
            // with FirstFreeRow 5 and row 5 first displayed, nothing moves.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }




        #endregion Grid Scroll

        protected override void Dispose(bool disposing)
        {
            // Any exception from disposing components or the base form is caught and discarded, so
            // it never propagates to the caller.
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
            }
        }

    }
}
