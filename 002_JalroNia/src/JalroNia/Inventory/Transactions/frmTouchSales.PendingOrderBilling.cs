/*
 * Moves a pending order or a seat split into the billing grid, and runs the pending-order screen's
 * seat stepping, token picking and keypad keys. Both loaders first copy the table and seat into
 * the billing header fields. They then append each source row to the next free row of dgvItems and
 * call calculate() after every row, so totals are recomputed one row at a time. They depend on
 * form fields that the order screens fill beforehand, such as pendingOrderTableID or
 * SplitingTableID, and on the selection of the seat combo boxes. The pending-order button runs
 * btnBilling_Click before it loads any items.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        private void LoadPendigOrderItemAndMasterDetailsForBilling()
        {
            try
            {
                // The table box shows the table number as text and keeps the table ID as its
                // ControlValue.
                txtTableNoTbBill.Text = pendingOrderTableNumber;
                txtTableNoTbBill.ControlValue = pendingOrderTableID.ToString();

                txtSeatNo.Text = cbPendingOrdrTableSeats.Text;

                // Stops at the first row whose Item cell is null, so no rows after it are copied.
                for (int i = 0; i < dgvPendingOrderItems.Rows.Count; i++)
                {
                    if (dgvPendingOrderItems.Rows[i].Cells["Item"].Value == null)
                        break;

                    // Each source row goes to whatever row FirstFreeRow reports at that moment.
                    // sno is one-based: free row index 3 is numbered "4". activeItemGridRow is set
                    // to that row before calculate() runs for it.
                    int iRow = dgvItems.FirstFreeRow;
                    activeItemGridRow = iRow;
                    dgvItems.Rows[iRow].Cells["sno"].Value = (iRow + 1).ToString();
                    dgvItems.Rows[iRow].Cells["ItemCode"].Value = dgvPendingOrderItems.Rows[i].Cells["ItemCode"].Value.ToString();
                    dgvItems.Rows[iRow].Cells["ItemName"].Value = dgvPendingOrderItems.Rows[i].Cells["Item"].Value.ToString();
                    dgvItems.Rows[iRow].Cells["ASTCode"].Value = dgvPendingOrderItems.Rows[i].Cells["No"].Value.ToString();
                    dgvItems.Rows[iRow].Cells["Unit"].Value = dgvPendingOrderItems.Rows[i].Cells["Unit"].Value.ToString();
                    dgvItems.Rows[iRow].Cells["Rate"].Value = dgvPendingOrderItems.Rows[i].Cells["Rate"].Value.ToString();
                    dgvItems.Rows[iRow].Cells["Qty"].Value = dgvPendingOrderItems.Rows[i].Cells["Qty"].Value.ToString();
                    dgvItems.Rows[iRow].Cells["Tax"].Value = dgvPendingOrderItems.Rows[i].Cells["Tax"].Value.ToString();
                    dgvItems.Rows[iRow].Cells["Discount"].Value = dgvPendingOrderItems.Rows[i].Cells["Dis"].Value.ToString();
                    // Sub-Total is copied from the pending order's Amount column as it stands, not
                    // recomputed here.
                    dgvItems.Rows[iRow].Cells["Sub-Total"].Value = dgvPendingOrderItems.Rows[i].Cells["Amount"].Value.ToString();

                    calculate();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void LoadSplitingItemAndMasterDetailsForBilling()
        {
            try
            {
                txtTableNoTbBill.Text = SplitingTableNumber;
                txtTableNoTbBill.ControlValue = SplitingTableID.ToString();
                // The seat shown is the source seat when invoicing from the seat and the target
                // seat otherwise.
                txtSeatNo.Text = rbtnInvoiceFromSeat.Checked == true ? cbSplitingSeatFrom.Text : cbSplitingSeatTo.Text;

                for (int i = 0; i < dgvItemToSplit.Rows.Count; i++)
                {
                    // Copying ends at the first row with an empty split_Qty.
                    if (dgvItemToSplit.Rows[i].Cells["split_Qty"].FormattedValue.ToString() == "")
                        break;

                    if (rbtnInvoiceFromSeat.Checked == true)
                    {
                        int iRow = dgvItems.FirstFreeRow;
                        activeItemGridRow = iRow;
                        // In the from-seat case the billed quantity is split_Qty minus TYPE. For
                        // example, split_Qty 5 and TYPE 2 bill 3, and at a rate of 40 the
                        // Sub-Total is 120.
                        double qty = General.Val(dgvItemToSplit.Rows[i].Cells["split_Qty"].FormattedValue.ToString()) - General.Val(dgvItemToSplit.Rows[i].Cells["TYPE"].FormattedValue.ToString());
                        double total = qty * General.Val(dgvItemToSplit.Rows[i].Cells["split_Rate"].Value.ToString());
                        dgvItems.Rows[iRow].Cells["sno"].Value = (iRow + 1).ToString();
                        dgvItems.Rows[iRow].Cells["ItemCode"].Value = dgvItemToSplit.Rows[i].Cells["split_ItemCode"].Value.ToString();
                        dgvItems.Rows[iRow].Cells["ItemName"].Value = dgvItemToSplit.Rows[i].Cells["split_ItemName"].Value.ToString();
                        dgvItems.Rows[iRow].Cells["Unit"].Value = dgvItemToSplit.Rows[i].Cells["split_Unit"].Value.ToString();
                        dgvItems.Rows[iRow].Cells["Rate"].Value = dgvItemToSplit.Rows[i].Cells["split_Rate"].Value.ToString();
                        dgvItems.Rows[iRow].Cells["Qty"].Value = qty.ToString();
                        dgvItems.Rows[iRow].Cells["Tax"].Value = dgvItemToSplit.Rows[i].Cells["split_Tax"].Value.ToString();
                        dgvItems.Rows[iRow].Cells["Discount"].Value = dgvItemToSplit.Rows[i].Cells["split_Dis"].Value.ToString();
                        dgvItems.Rows[iRow].Cells["Sub-Total"].Value = total.ToString();

                        calculate();
                    }
                    else
                    {
                        // In the other case only rows with a non-empty TYPE are billed, and TYPE
                        // alone is the quantity. With the numbers above, 2 × 40 = 80.
                        if (Convert.ToString(dgvItemToSplit.Rows[i].Cells["TYPE"].Value) != "")
                        {
                            int iRow = dgvItems.FirstFreeRow;
                            activeItemGridRow = iRow;
                            double qty = General.Val(dgvItemToSplit.Rows[i].Cells["TYPE"].FormattedValue.ToString());
                            double total = qty * General.Val(dgvItemToSplit.Rows[i].Cells["split_Rate"].Value.ToString());
                            dgvItems.Rows[iRow].Cells["sno"].Value = (iRow + 1).ToString();
                            dgvItems.Rows[iRow].Cells["ItemCode"].Value = dgvItemToSplit.Rows[i].Cells["split_ItemCode"].Value.ToString();
                            dgvItems.Rows[iRow].Cells["ItemName"].Value = dgvItemToSplit.Rows[i].Cells["split_ItemName"].Value.ToString();
                            dgvItems.Rows[iRow].Cells["Unit"].Value = dgvItemToSplit.Rows[i].Cells["split_Unit"].Value.ToString();
                            dgvItems.Rows[iRow].Cells["Rate"].Value = dgvItemToSplit.Rows[i].Cells["split_Rate"].Value.ToString();
                            dgvItems.Rows[iRow].Cells["Qty"].Value = qty.ToString();
                            dgvItems.Rows[iRow].Cells["Tax"].Value = dgvItemToSplit.Rows[i].Cells["split_Tax"].Value.ToString();
                            dgvItems.Rows[iRow].Cells["Discount"].Value = dgvItemToSplit.Rows[i].Cells["split_Dis"].Value.ToString();
                            dgvItems.Rows[iRow].Cells["Sub-Total"].Value = total.ToString();


                            calculate();
                        }
                    }
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void btnPndngOrdrNextSeat_Click(object sender, EventArgs e)
        {
            try
            {
                // Steps to the next seat and wraps at the end. With 4 seats, index 3 goes back to
                // 0. An unselected combo (-1) moves to 0. With no seats at all the else branch
                // sets index 0, which the combo box rejects with an exception, so the load below
                // is skipped.
                if (cbPendingOrdrTableSeats.SelectedIndex != cbPendingOrdrTableSeats.Items.Count - 1)
                {
                    cbPendingOrdrTableSeats.SelectedIndex = cbPendingOrdrTableSeats.SelectedIndex + 1;
                }
                else
                {
                    cbPendingOrdrTableSeats.SelectedIndex = 0;
                }
                
                LoadPendingOrderItemsByTableAndSeat();

            }
            catch (Exception ex)
            {

            }
        }

        private void cbPendingOrdrTableSeats_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPendingOrderItemsByTableAndSeat();
        }

        private void btnLoadPendingOrdrItems_Click(object sender, EventArgs e)
        {
            // The billing handler runs first, so the items are appended into the rows that are
            // still free after it.
            btnBilling_Click(null, null);
           
            LoadPendigOrderItemAndMasterDetailsForBilling();
            if (frmPendingOrder.Visible)
            {
                frmPendingOrder.Hide();
            }
        }

        private void dgvPendingOrderTokens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Selection and seat list are emptied before the new token is stored, so seats of
                // the previously picked token do not stay offered. A null CurrentRow throws before
                // pendingOrderToken changes.
                cbPendingOrdrTableSeats.SelectedIndex = -1;
                cbPendingOrdrTableSeats.Items.Clear();
                pendingOrderToken = dgvPendingOrderTokens.CurrentRow.Cells["Token"].Value.ToString();
                LoadPendingOrderItemsByTokenNumber();

            }
            catch (Exception ex)
            {

            }
        }

        private void tabTransactions_Click(object sender, EventArgs e)
        {

        }

        private void tabBilling_Click(object sender, EventArgs e)
        {
            btnBilling_Click(null,null);
        }


        #region Billing

        private void btnNumCancelTbBill_Click(object sender, EventArgs e)
        {

        }

        private void btnNumCancelTbBill_Click_1(object sender, EventArgs e)
        {
            // Keypad Cancel empties whichever text box ActiveTextBox currently points to.
            ActiveTextBox.Text = "";
        }

        private void btnNumDeleteTbBill_Click_1(object sender, EventArgs e)
        {
            // Removes the last character, so "125" becomes "12". The length check leaves an
            // already empty box unchanged.
            if (ActiveTextBox.Text.Length > 0)
                ActiveTextBox.Text = ActiveTextBox.Text.Substring(0, ActiveTextBox.Text.Length - 1);
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not from a
            // finalizer, and the base form is disposed in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
