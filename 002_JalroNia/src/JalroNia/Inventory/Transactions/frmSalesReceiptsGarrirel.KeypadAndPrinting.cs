/*
 * Part of a sales receipts form that drives an on-screen keypad, voucher selection and the
 * conversion of selected sales orders into invoices that are then printed. The keypad buttons and
 * the invoice-number box all edit whichever textbox is held in ActiveTextbox. Typing a number and
 * pressing comma, Enter or plus finds the voucher button whose first text line matches and loads
 * it into dgvSelectedVouchers. The print handlers walk that grid, fill the shared Trans* fields
 * from a totals query, and call SaveSalesOrderToSalesInvoice inside a transaction for each row. A
 * positive invoice ID commits and prints; zero rolls back; the grid is refreshed at the end.
 */
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using JalroNia.Inventory;

    public partial class frmSalesReceiptsGarrirel : ZenbeVia.Windows.Forms.Form
    {
        #region Events 

        /// <summary>
        /// Moves focus from the keypad back to a field based on the Name of ActiveTextbox. Only the
        /// names "BillDisc" and "CashEntered" are mapped; any other name leaves focus where it is.
        /// </summary>
        private void btnKeypadEnter_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
            {
                if (ActiveTextbox.Name == "BillDisc")
                    txtBillDisc.Focus();
                else if (ActiveTextbox.Name == "CashEntered")
                    txtCashRcvd.Focus();
            }



        }

        /// <summary>
        /// Any exception here, such as a null cell value failing the bool cast, is caught and
        /// ignored, so the click just does nothing.
        /// </summary>
        private void dgvSelectedVouchers_CellClick(Object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //clicking on the row instaed of the checkbox in the datagridview, toggle the cell value.
                if (e.RowIndex != -1)
                {
                    DataGridViewCheckBoxCell chk = new DataGridViewCheckBoxCell();
                    // The row's deleteEntry checkbox cell is toggled, and updateControls runs
                    // after each toggle so the rest of the form reflects the new selection.
                    chk = (DataGridViewCheckBoxCell)dgvSelectedVouchers.Rows[e.RowIndex].Cells["deleteEntry"];
                    chk.Value = !(bool)chk.Value;
                    updateControls();
                }
                ;

            }
            catch (Exception ex)
            {
            }
        }

        private void btnSalesReturn_Click(object sender, EventArgs e)
        {
            // Opens the returns form without a modal wait, so this form stays usable while it is
            // open.
            frmSalesReturns SalesReturns = new frmSalesReturns("0", "", "SLSRET", "", "0");
            SalesReturns.Show();
        }

        private void btnPrintInvoice_Click(object sender, EventArgs e)
        {
            long SalesOrderID = 0;
            long branch = 0;
            long outid = 0;
            DataSet Data = new DataSet();
            // An empty grid skips all work, but the refresh at the end still runs.
            if (dgvSelectedVouchers.Rows.Count > 0)
            {
                // Only the credit option converts and prints here; with any other option the loop
                // is skipped and the click only refreshes.
                if (rbCredit.Checked)
                {
                    for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                    {
                        // The loop skips each row that is ticked for deletion or already has
                        // DeliveryPrinted set. Rows after it are still invoiced in this click
                        // when they are unticked.
                        if (dgvSelectedVouchers.Rows[i].Cells["deleteEntry"].Value.ToString() == "True" ||
                            dgvSelectedVouchers.Rows[i].Cells["DeliveryPrinted"].Value.ToString() == "True")
                            continue;
                        // Each row supplies its own order, branch and party ledger, and they are
                        // written to shared fields that SaveSalesOrderToSalesInvoice reads.
                        SalesOrderID = System.Convert.ToInt64((dgvSelectedVouchers.Rows[i].Cells["SalesOrderID"].Value.ToString()));
                        TransBranchID = System.Convert.ToInt32((dgvSelectedVouchers.Rows[i].Cells["BranchID"].Value.ToString()));
                        PartyLedgerID = System.Convert.ToInt64((dgvSelectedVouchers.Rows[i].Cells["AccLedgerID"].Value.ToString()));

                        // Each row gets its own transaction, so rows committed before a later
                        // failure stay saved.
                        DB.BeginTrans("");
                        // The flag stays true only while SaveSalesOrderToSalesInvoice runs and is
                        // cleared right after it. If the save throws, it is cleared and the
                        // transaction is rolled back before the error is passed on.
                        try
                        {
                            IsBilltoBillOrPrint = true;
                            // The totals are looked up with General.BRANCHID, not the row's
                            // BranchID that was just read into TransBranchID.
                            object[,] qryParams2 = { { "@BraSalesOrderID", SalesOrderID }, { "@BranchID", General.BRANCHID } };
                            Data = DB.ExecuteQuery_SP("spInv_SalesOrderTotalAmount", qryParams2);
                            // A DiscPerc of zero or below gives no bill discount; otherwise the
                            // discount is that percentage of TotalSales.
                            TransBillDiscount = DiscPerc > 0 ? DiscPerc / 100 * System.Convert.ToDouble(Data.Tables[0].Rows[0]["TotalSales"].ToString()) : 0;
                            // RoundPerc keeps its sign, so -2 gives -40 and 2 gives 40 on
                            // TotalSales 2000.
                            TransRoundAmount = Math.Abs(RoundPerc) > 0 ? RoundPerc / 100 * System.Convert.ToDouble(Data.Tables[0].Rows[0]["TotalSales"].ToString()) : 0;
                            // The grand total is taken from the query as is, not recomputed from
                            // the discount and rounding above.
                            TransGrandTotal = System.Convert.ToDouble(Data.Tables[0].Rows[0]["GrandTotal"].ToString());
                            TotalVAT = General.Val(Data.Tables[0].Rows[0]["TotalVAT"].ToString());
                            outid = SaveSalesOrderToSalesInvoice(SalesOrderID);
                        }
                        catch
                        {
                            IsBilltoBillOrPrint = false;
                            DB.RollbackTrans();
                            throw;
                        }
                        IsBilltoBillOrPrint = false;
                        // A non-positive ID from the save counts as failure and the row's work is
                        // rolled back.
                        if (outid > 0)
                        {
                            DB.CommitTrans();
                            object[,] qryParams3 = { { "@SalesInvoiceID", outid }, { "@BranchID", TransBranchID } };
                            // The printed count is updated after the commit, so it sits outside
                            // the row's transaction, keyed by the new invoice ID and the row's
                            // branch.
                            DB.ExecuteNonQuery_SP("spInv_UpdateVoucherPrintedCount", qryParams3);
                            // Check if there is any checkbox which is ticked then get salesorderid and update the salesinvoice into the jobtrack
                            DataGridViewCheckBoxCell Chk = new DataGridViewCheckBoxCell();
                            // The same DeliveryPrinted cell that skips a row above is read
                            // here. In the credit path a row only gets this far when the cell is
                            // not "True".
                            Chk = (DataGridViewCheckBoxCell)dgvSelectedVouchers.Rows[i].Cells["DeliveryPrinted"];
                            if ((bool)Chk.Value)
                            {
                                // The discount, rounding and grand total just computed for this
                                // row are passed with the order ID.
                                object[,] qryParams05 = { { "@SalesOrderID", SalesOrderID }, { "@BranchID", General.BRANCHID }, { @"BillDiscAmount", TransBillDiscount }, { "@RoundingAmount", TransRoundAmount }, { "@GrandTotal", TransGrandTotal }, { "@Instructions", 0 }, { "@WB1Storeid", 0 } };
                                Data = DB.ExecuteQuery_SP("spInv_SelectSalesOrderReceiptMemoByID", qryParams05);
                                // Passes both the sales order ID and the new invoice ID, linking
                                // them after the invoice is committed.
                                UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(SalesOrderID, outid);
                            }
                            branch = System.Convert.ToInt64((dgvSelectedVouchers.Rows[i].Cells["BranchID"].Value.ToString()));
                            // The new invoice ID is printed, not the sales order ID.
                            PrintVoucher(outid, false, "");

                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                }
            }
            // An exception rethrown from the save leaves the loop before this line, so later rows
            // are not processed and the grid is not refreshed.
            btnRefresh_Click(null, null);
        }

        private void btnPayments_Click(object sender, EventArgs e)
        {
            // Opens the account transaction form without a modal wait; it differs from the receipt
            // button only in the first argument.
            JalroNia.Accounts.Transactions.frmAccTransaction newAccTransForm = new JalroNia.Accounts.Transactions.frmAccTransaction("15", "", "", "69", "", "");
            newAccTransForm.Show();
        }

        private void frmSalesReceiptsGarrirel_Shown(object sender, EventArgs e)
        {
            // Focusing the box raises its Enter event, which makes it the keypad target as soon as
            // the form appears.
            txtInvoiceNumber.Focus();
        }

        private void btnReceipt_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Transactions.frmAccTransaction newAccTransForm = new JalroNia.Accounts.Transactions.frmAccTransaction("16", "", "", "69", "", "");
            newAccTransForm.Show();
        }

        private void btnKeypadClear_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
                ActiveTextbox.Text = "";
        }

        /// <summary>
        /// Removes the last character; the empty check keeps Remove from being called with index
        /// -1.
        /// </summary>
        private void btnKeypadBackSpace_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
            {
                if (ActiveTextbox.Text != "")
                    ActiveTextbox.Text = ActiveTextbox.Text.Remove(ActiveTextbox.Text.Length - 1);
            }
        }

        /// <summary>
        /// Removes the first character, so "1234" becomes "234"; an empty box is left alone.
        /// </summary>
        private void btnKeypadDelete_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
            {
                if (ActiveTextbox.Text != "")
                    ActiveTextbox.Text = ActiveTextbox.Text.Remove(0, 1);
            }
        }

        private void btnKeypadComma_Click(object sender, EventArgs e)
        {
            // With no field yet chosen, the keypad falls back to the invoice-number box.
            if (ActiveTextbox == null)
                ActiveTextbox = txtInvoiceNumber;
            if (ActiveTextbox.Name == "txtInvoiceNumber")
            {
                if (ActiveTextbox.Text != "")
                {
                    // Prefixing a comma and taking the last part after splitting gives the typed
                    // number: "123" becomes ",123" and then "123".
                    string s1 = "," + ActiveTextbox.Text;
                    // Each control in pnlVouchers is cast to the library Button, so the panel is
                    // expected to hold only voucher buttons.
                    foreach (Control ctl in pnlVouchers.Controls)
                    {
                        ZenbeVia.Windows.Forms.Button btn = (ZenbeVia.Windows.Forms.Button)ctl;
                        // Only the first line of the button text is compared, so a button reading
                        // "123" then a new line then more text matches the typed "123".
                        if (btn.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None)[0] == s1.Split(',').Last())
                        {
                            ActiveButton = btn;
                            // With the credit, cash or bill-to-bill option the matched voucher is
                            // loaded into the grid; otherwise the button only changes colour to
                            // mark it.
                            if (rbCredit.Checked || rbCash.Checked || rbBillToBill.Checked)
                            {
                                loadVoucherToGridView();
                            }
                            else
                            {
                                ActiveButton.BackColor = GetSelectedColor(ActiveButton.BackColor);
                            }
                            // The box is cleared inside the loop, but s1 was built before it, so
                            // every later button with the same first line also matches.
                            ActiveTextbox.Text = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps keys to the keypad handlers: comma, Enter (13) and plus select a voucher, digits
        /// are added, backspace (8) deletes and a dot clears.
        /// </summary>
        private void txtInvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',' || e.KeyChar == 13 || e.KeyChar == '+')
                btnKeypadComma_Click(null, null);
            else if (char.IsNumber(e.KeyChar))
                keypadBtnPressed(e.KeyChar.ToString());
            else if (e.KeyChar == 8)
                btnKeypadBackSpace_Click(null, null);
            else if (e.KeyChar == '.')
                btnKeypadClear_Click(null, null);
            // Every key is marked handled, so the box never inserts characters itself; text only
            // changes through the handlers above.
            e.Handled = true;
            // The caret is moved to the end because the text is replaced, not typed.
            txtInvoiceNumber.SelectionStart = txtInvoiceNumber.Text.Length;
            txtInvoiceNumber.SelectionLength = 0;

        }
        private void txtRoundAmount_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike the invoice button, this loop does not skip rows ticked for deletion or already
        /// marked DeliveryPrinted.
        /// </summary>
        private void btnOnlyPrint_Click(object sender, EventArgs e)
        {
            long SalesOrderID = 0;
            long branch = 0;
            DataSet Data = new DataSet();
            long outid = 0;
            if (dgvSelectedVouchers.Rows.Count > 0)
            {
                for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                {
                    SalesOrderID = System.Convert.ToInt64((dgvSelectedVouchers.Rows[i].Cells["SalesOrderID"].Value.ToString()));
                    TransBranchID = System.Convert.ToInt32((dgvSelectedVouchers.Rows[i].Cells["BranchID"].Value.ToString()));
                    PartyLedgerID = System.Convert.ToInt64((dgvSelectedVouchers.Rows[i].Cells["AccLedgerID"].Value.ToString()));
                    // The cash, credit and delivery-customer options convert each order to an
                    // invoice first; any other option prints the order directly.
                    if (rbCash.Checked || rbCredit.Checked || rbDeliveryCust.Checked)
                    {
                        DB.BeginTrans("");
                        try
                        {
                            IsBilltoBillOrPrint = true;
                            object[,] qryParams2 = { { "@BraSalesOrderID", SalesOrderID }, { "@BranchID", General.BRANCHID } };
                            Data = DB.ExecuteQuery_SP("spInv_SalesOrderTotalAmount", qryParams2);

                            TransBillDiscount = DiscPerc > 0 ? DiscPerc / 100 * System.Convert.ToDouble(Data.Tables[0].Rows[0]["TotalSales"].ToString()) : 0;
                            TransRoundAmount = Math.Abs(RoundPerc) > 0 ? RoundPerc / 100 * System.Convert.ToDouble(Data.Tables[0].Rows[0]["TotalSales"].ToString()) : 0;
                            TransGrandTotal = System.Convert.ToDouble(Data.Tables[0].Rows[0]["GrandTotal"].ToString());
                            TotalVAT = General.Val(Data.Tables[0].Rows[0]["TotalVAT"].ToString());
                            outid = SaveSalesOrderToSalesInvoice(SalesOrderID);
                        }
                        catch
                        {
                            IsBilltoBillOrPrint = false;
                            DB.RollbackTrans();
                            throw;
                        }
                        IsBilltoBillOrPrint = false;
                        if (outid > 0)
                        {
                            DB.CommitTrans();
                            DataGridViewCheckBoxCell Chk = new DataGridViewCheckBoxCell();
                            Chk = (DataGridViewCheckBoxCell)dgvSelectedVouchers.Rows[i].Cells["DeliveryPrinted"];
                            // Since rows are not skipped here, a ticked DeliveryPrinted cell can
                            // reach this point and run the memo query and the ID link.
                            if ((bool)Chk.Value)
                            {
                                object[,] qryParams05 = { { "@SalesOrderID", SalesOrderID }, { "@BranchID", General.BRANCHID }, { @"BillDiscAmount", TransBillDiscount }, { "@RoundingAmount", TransRoundAmount }, { "@GrandTotal", TransGrandTotal }, { "@Instructions", 0 }, { "@WB1Storeid", 0 } };
                                Data = DB.ExecuteQuery_SP("spInv_SelectSalesOrderReceiptMemoByID", qryParams05);
                                UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(SalesOrderID, outid);
                            }
                            PrintVoucher(outid, false, "");
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        // Here the sales order ID is printed, not an invoice ID, since no invoice
                        // was created.
                        PrintVoucher(SalesOrderID, false, "");
                    }
                }
            }
            // Runs after every row or when the grid is empty, but not when a save error is
            // rethrown.
            btnRefresh_Click(null, null);
        }


        /// <summary>
        /// Entering the box makes it the target of the keypad buttons.
        /// </summary>
        private void txtInvoiceNumber_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtInvoiceNumber;
        }
        #endregion

        #region User Defined Methods 
        /// <summary>
        /// Returns the master ID only when both the master record and the receipt report positive
        /// IDs; an empty grid returns 0.
        /// </summary>
        private long Save()
        {
            long output = 0;

            try
            {
                // The transaction starts before the grid check, so it is opened even when there
                // are no rows.
                DB.BeginTrans("");
                if (dgvSelectedVouchers.Rows.Count > 0)
                {
                    // saveInvTransMaster must return a positive ID before the receipt is inserted.
                    output = saveInvTransMaster();
                    if (output > 0)
                    {
                        int receipt = insertSalesReceipt();
                        if (receipt > 0)
                        {
                            // The master ID is returned only if a receipt was also inserted.
                            // Otherwise 0 falls through to the final return.
                            return output;
                        }
                        // A master saved without a receipt still yields 0 to the caller.
                        output = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                output = 0;
            }

            // A caught exception leaves output at 0.
            return output;
        }
        #endregion
    }
}
