/*
 * Turns typed invoice numbers, customer text and on-screen keypad presses into voucher selections,
 * and prints or converts the selected vouchers. Voucher buttons live in pnlVouchers and the chosen
 * vouchers are rows in dgvSelectedVouchers. The keypad handlers edit whichever textbox
 * ActiveTextbox holds, and the matching handlers set ActiveButton to the last voucher button
 * matched, which loadVoucherToGridView and the row-removal loops then read. Printing with
 * conversion runs each credit sales order through a database transaction into a sales invoice,
 * commits it, records the receipt link and prints it; plain printing only reprints rows that
 * already carry transaction ids. Both print handlers end with btnRefresh_Click to reload the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Web.Script.Serialization;
using System.Web;
using Dapper;
using ZenbeVia;
using Microsoft.AspNetCore.StaticFiles;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReceiptsNew : ZenbeVia.Windows.Forms.Form
    {
        #region txt Customer Name
        private void txtCustomerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any exception inside, such as a null cell value or a null ActiveButton, is
            // swallowed, so the key press simply has no further effect.
            try
            {
                // Only Enter (character 13) acts; every other key falls through to the textbox's
                // normal handling.
                if (e.KeyChar == 13)
                {
                    // With no textbox focused yet, the customer name box becomes the target; if
                    // another box is active, Enter here does nothing because the names differ.
                    if (ActiveTextbox == null) ActiveTextbox = txtCustomerName;
                    if (ActiveTextbox.Name == txtCustomerName.Name)
                    {
                        if (ActiveTextbox.Text != "")
                        {
                            // Prepending a comma and taking the last comma-separated part keeps
                            // only the text after the final comma, e.g. "ab,cd" gives ",ab,cd" and
                            // then "cd", while "smith" stays "smith".
                            string tstr = "," + ActiveTextbox.Text;
                            foreach (ZenbeVia.Windows.Forms.Button ctrl in pnlVouchers.Controls)
                            {
                                {
                                    // Outside bill-to-bill mode a matching voucher is loaded into
                                    // the grid; in bill-to-bill mode it is only coloured as
                                    // selected.
                                    if (rbBillToBill.Checked == false)
                                    {
                                        if (ctrl.Text.Length > 3)
                                        {
                                            // This is a case-insensitive substring match on the
                                            // whole caption, so several buttons can match and each
                                            // one is handled in turn.
                                            if (ctrl.Text.ToUpper().Contains(tstr.ToUpper().Split(',').Last()))
                                            {
                                                ActiveButton = ctrl;
                                                loadVoucherToGridView();
                                                ActiveTextbox.Text = "";
                                            }
                                        }
                                        else
                                        {
                                            // A caption of three characters or fewer instead
                                            // removes any grid row whose voucher name equals the
                                            // first line of ActiveButton's caption and recolours
                                            // that button as deselected.
                                            for (int r = 0; r < dgvSelectedVouchers.Rows.Count; r++)
                                            {
                                                if (dgvSelectedVouchers.Rows[r].Cells["DGVSelectedVoucherName"].Value.ToString() == ActiveButton.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0])
                                                {
                                                    dgvSelectedVouchers.Rows.RemoveAt(r);
                                                    updateControls();
                                                    ActiveButton.BackColor = GetDeselectedColor(ActiveButton.BackColor);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (ctrl.Text.Length > 3)
                                        {
                                            if (ctrl.Text.ToUpper().Contains(tstr.ToUpper().Split(',').Last()))
                                            {
                                                if (ctrl.Text.Length > 3)
                                                {
                                                    ActiveButton = ctrl;
                                                    ActiveButton.BackColor = GetSelectedColor(ActiveButton.BackColor);
                                                    ActiveTextbox.Text = "";
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        else
                        {
                            // Pressing Enter with an empty box deselects the last matched voucher:
                            // its grid row is removed, totals are updated and the button is
                            // recoloured.
                            for (int r = 0; r < dgvSelectedVouchers.Rows.Count; r++)
                            {
                                if (dgvSelectedVouchers.Rows[r].Cells["DGVSelectedVoucherName"].Value.ToString() == ActiveButton.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0])
                                {
                                    dgvSelectedVouchers.Rows.RemoveAt(r);
                                    updateControls();
                                    ActiveButton.BackColor = GetDeselectedColor(ActiveButton.BackColor);
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception) { }
        }
        #endregion   

        #region chkSalesMan_CheckedChanged
        private void chkSalesMan_CheckedChanged(object sender, EventArgs e)
        {
            // cbSalesMan is enabled exactly while chkSalesMan is checked, which also controls
            // whether cbSalesMan_SelectedIndexChanged reloads.
            if (chkSalesMan.Checked)
                cbSalesMan.Enabled = true;
            else
                cbSalesMan.Enabled = false;
        }
        #endregion

        #region cbSalesMan_SelectedIndexChanged
        private void cbSalesMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index -1 means nothing is selected; the Enabled check keeps item changes made
                // while the combo is disabled from triggering a reload.
                if (cbSalesMan.SelectedIndex != -1 && cbSalesMan.Enabled)
                {
                    btnRefresh_Click(null, null);
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region keypad-events
        private void btnKeypadDot_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(".");
        }

        /// <summary>
        /// The keypad Enter only returns focus to the bill discount or cash received box when one
        /// of them is active; for any other box it does nothing.
        /// </summary>
        private void btnKeypadEnter_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
            {
                if (ActiveTextbox.Name == txtBillDisc.Name) txtBillDisc.Focus();
                else if (ActiveTextbox.Name == txtCashRcvd.Name) txtCashRcvd.Focus();
            }
        }



        #endregion       

        #region dgvSelectedVouchers_CellClick
        private void dgvSelectedVouchers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header row, which has no checkbox to toggle.
                if (e.RowIndex != -1)
                {
                    DataGridViewCheckBoxCell DGVCheckBox = new DataGridViewCheckBoxCell();
                    DGVCheckBox = (DataGridViewCheckBoxCell)dgvSelectedVouchers.Rows[e.RowIndex].Cells["DGVSelectedVoucherCheckBox"];
                    // Flips the checkbox and then recalculates through updateControls; a null
                    // value makes the cast throw, so the catch leaves the box unchanged.
                    DGVCheckBox.Value = ((bool)DGVCheckBox.Value) ? false : true;
                    updateControls();
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region btnSalesReturn_Click
        private void btnSalesReturn_Click(object sender, EventArgs e)
        {
            frmSalesReturns objSalesReturns = new frmSalesReturns("New", "", "Sales Return", "New", "Sales Return");
            objSalesReturns.Show();
        }
        #endregion

        #region btnPrintInvoice_Click
        /// <summary>
        /// Converts each selected credit sales order into a sales invoice and prints it; in cash or
        /// bill-to-bill mode nothing is converted and only the refresh runs.
        /// </summary>
        private void btnPrintInvoice_Click(object sender, EventArgs e)
        {
            {
                Int64 tSOrderTransID = 0, tSInvoiceTransID = 0, PhysicalVoucherNo = 0;
                DataSet dsTemp = new DataSet();
                if (dgvSelectedVouchers.Rows.Count > 0)
                {
                    if (rbCredit.Checked == true)
                    {

                        for (int r = 0; r < dgvSelectedVouchers.Rows.Count; r++)
                        {
                            // The loop stops at the first "Bill by Bill" or "On Account" row, so
                            // rows after it are not converted.
                            if (dgvSelectedVouchers.Rows[r].Cells["DGVSelectedVoucherName"].Value.ToString() == "Bill by Bill" || dgvSelectedVouchers.Rows[r].Cells["DGVSelectedVoucherName"].Value.ToString() == "On Account")
                            {
                                break;
                            }
                            tSOrderTransID = Convert.ToInt64(dgvSelectedVouchers.Rows[r].Cells["DGVSOrderTransID"].Value.ToString());
                            TransBranchID = Convert.ToInt32(dgvSelectedVouchers.Rows[r].Cells["DGVBranchID"].Value.ToString());
                            PartyLedgerID = Convert.ToInt64(dgvSelectedVouchers.Rows[r].Cells["DGVPartyLedgerID"].Value.ToString());
                            // Each row gets its own transaction, so a failure on one row does not
                            // undo invoices already committed for earlier rows.
                            ZenbeVia.DB.BeginTrans("");
                            try
                            {
                            IsBilltoBillOrPrint = true;
                            object[,] qParams = new object[,]
                                {
                        {"@SOrderTransID",tSOrderTransID},
                        {"@BranchID",ZenbeVia.General.BRANCHID}
                                };
                            dsTemp = ZenbeVia.DB.ExecuteQuery_SP("sprSOrderTransactions", qParams);

                            // Discount is DiscPerc percent of NetAmountInclTax; for example,
                            // DiscPerc 5 and a net of 2000 give 100. The round amount is scaled in
                            // the same way by the absolute value of RoundPerc.
                            TransBillDiscount = (DiscPerc > 0) ? ((DiscPerc / 100) * Convert.ToDouble(dsTemp.Tables[0].Rows[0]["NetAmountInclTax"].ToString())) : 0;
                            TransRoundAmount = (Math.Abs(RoundPerc) > 0) ? ((Math.Abs(RoundPerc) / 100) * Convert.ToDouble(dsTemp.Tables[0].Rows[0]["RoundAmount"].ToString())) : 0;
                            TransGrandTotal = Convert.ToDouble(dsTemp.Tables[0].Rows[0]["TransPayableAmount"].ToString());
                            TotalVAT = ZenbeVia.General.Val(dsTemp.Tables[0].Rows[0]["VAT"].ToString());
                            // IsBilltoBillOrPrint stays true only while the order is loaded and
                            // saved, and the finally block resets it even on failure.
                            tSInvoiceTransID = SaveSalesOrderToSalesInvoice(tSOrderTransID);
                            }
                            catch (Exception)
                            {
                                // Rolling back and rethrowing ends the whole loop, so later rows
                                // and the final refresh do not run.
                                ZenbeVia.DB.RollbackTrans();
                                throw;
                            }
                            finally
                            {
                                IsBilltoBillOrPrint = false;
                            }
                            IsBilltoBillOrPrint = false;
                            {
                                // A positive invoice id means the save succeeded and the
                                // transaction is committed; otherwise it is rolled back and
                                // nothing is printed for that row.
                                if (tSInvoiceTransID > 0)
                                {
                                    ZenbeVia.DB.CommitTrans();
                                    object[,] qParams2 = new object[,]
                                    {
                            {"@TransID",tSInvoiceTransID},
                            {"@BranchID",TransBranchID}
                                    };
                                    // The physical voucher number update runs after the commit, so
                                    // it is not part of the invoice transaction.
                                    ZenbeVia.DB.ExecuteNonQuery_SP("sprUPDATEPhysicalVoucherNoSInvoiceT", qParams2);
                                    DataGridViewCheckBoxCell DGVCheckBox = new DataGridViewCheckBoxCell();
                                    DGVCheckBox = (DataGridViewCheckBoxCell)dgvSelectedVouchers.Rows[r].Cells["DGVSelectedVoucherCheckBox"];
                                    // Only rows whose checkbox is ticked get a sales receipt
                                    // record and have their job-tracking entries moved from the
                                    // order id to the invoice id.
                                    if ((bool)DGVCheckBox.Value)
                                    {
                                        object[,] qParams3 = {
                            { "@SOrderTransID" , tSOrderTransID },
                            { "@BranchID" , ZenbeVia.General.BRANCHID },
                            { "@TransBillDiscount" , TransBillDiscount },
                            { "@TransRoundAmount" , TransRoundAmount },
                            { "@TransGrandTotal" , TransGrandTotal },
                            { "@PackingCharges", 0 },
                            { "@ShippingCharges", 0 },
                            };

                                        dsTemp = ZenbeVia.DB.ExecuteQuery_SP("sprINSERTIntoSalesReceiptsT_TOBeLinkWithSalesInvoices", qParams3);
                                        UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(tSOrderTransID, tSInvoiceTransID);
                                    }

                                    PhysicalVoucherNo = Convert.ToInt64(dgvSelectedVouchers.Rows[r].Cells["DOVoucherNumber"].Value.ToString());
                                    // Prints the new invoice under the "Sales Invoice" voucher
                                    // type, with empty report name and voucher number.
                                    PrintVoucher(tSInvoiceTransID, false, "", "Sales Invoice", "", "");
                                }
                                else
                                {
                                    ZenbeVia.DB.RollbackTrans();
                                }
                            }
                        }
                    }
                }
                btnRefresh_Click(null, null);
            }
        }
        #endregion

        #region Payments
        private void btnPayments_Click(object sender, EventArgs e)
        {
            // Opens the account transaction form in cash payment mode as a separate, non-modal
            // window.
            JalroNia.Accounts.Transactions.frmAccTransaction objObj = new Accounts.Transactions.frmAccTransaction("Cash Payment", "", "", "Cash Payment", "New", "Cash Payment");
            objObj.Show();
        }
        #endregion

        #region frmSalesReceiptsNew_Shown
        private void frmSalesReceiptsGarrirel_Shown(object sender, EventArgs e)
        {
            // Starting focus in the invoice number box makes typing and the keypad work there
            // without a click first.
            txtInvoiceNumber.Focus();
        }
        #endregion

        private void btnReceipt_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Transactions.frmAccTransaction objObj = new Accounts.Transactions.frmAccTransaction("Receipts", "", "", "Receipts", "New", "Cash Receipts");
            objObj.Show();
        }


        #region btnKeypadClear_Click
        private void btnKeypadClear_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null) ActiveTextbox.Text = "";
        }
        #endregion

        #region btnKeypadBackSpace_Click
        private void btnKeypadBackSpace_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
            {
                // The empty check avoids calling Remove with -1, which would throw; otherwise the
                // last character is dropped.
                if (ActiveTextbox.Text != "") ActiveTextbox.Text = ActiveTextbox.Text.Remove(ActiveTextbox.Text.Length - 1);
            }
        }
        #endregion

        #region btnKeypadDelete_Click
        private void btnKeypadDelete_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
            {
                // Unlike backspace, this drops the first character.
                if (ActiveTextbox.Text != "") ActiveTextbox.Text = ActiveTextbox.Text.Remove(0, 1);
            }
        }
        #endregion

        #region btnKeypadComma_Click
        private void btnKeypadComma_Click(object sender, EventArgs e)
        {
            // With no textbox focused yet, the invoice number box becomes the target, so the
            // keypad commit always has somewhere to read from.
            if (ActiveTextbox == null) ActiveTextbox = txtInvoiceNumber;
            if (ActiveTextbox.Name == txtInvoiceNumber.Name)
            {
                if (ActiveTextbox.Text != "")
                {
                    string tstr = "," + ActiveTextbox.Text;
                    foreach (ZenbeVia.Windows.Forms.Button ctrl in pnlVouchers.Controls)
                    {
                        // This is an exact match between the first caption line and the text after
                        // the last comma; for example, a caption "1024" followed by a newline and
                        // a customer name matches the entry "1024".
                        if (ctrl.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0] == tstr.Split(',').Last())
                        {
                            ActiveButton = ctrl;
                            // In credit, cash or bill-to-bill mode the voucher is loaded into the
                            // grid; with none of these checked the button is only coloured as
                            // selected.
                            if (rbCredit.Checked == true || rbCash.Checked == true || rbBillToBill.Checked == true)
                            {
                                loadVoucherToGridView();
                            }
                            else
                            {
                                ActiveButton.BackColor = GetSelectedColor(ActiveButton.BackColor);
                            }
                            ActiveTextbox.Text = "";
                        }
                    }
                }
            }
        }
        #endregion       

        #region txtInvoiceNumber_KeyPress
        private void txtInvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Comma (44), Enter (13) and plus (43) commit the entry, digits go through the keypad,
            // backspace (8) deletes and the period (46) clears. char.IsNumber also accepts
            // non-ASCII digits.
            if (e.KeyChar == 44 || e.KeyChar == 13 || e.KeyChar == 43) btnKeypadComma_Click(null, null);
            else if (char.IsNumber(e.KeyChar)) keypadBtnPressed(e.KeyChar.ToString());
            else if (e.KeyChar == 8) btnKeypadBackSpace_Click(null, null);
            else if (e.KeyChar == 46) btnKeypadClear_Click(null, null);
            // Marking every key handled stops the textbox from inserting characters itself, so all
            // edits go through the keypad handlers acting on ActiveTextbox.
            e.Handled = true;
            // The keypad handlers replace Text, which resets the caret, so it is moved back to the
            // end for the next digit.
            txtInvoiceNumber.SelectionStart = txtInvoiceNumber.Text.Length;
            txtInvoiceNumber.SelectionLength = 0;
        } 
        #endregion    

        #region txtRoundAmount_TextChanged
        private void txtRoundAmount_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion       

        /// <summary>
        /// Reprints each grid row from its stored transaction id, branch, voucher type, report name
        /// and voucher number, without saving anything.
        /// </summary>
        private void btnOnlyPrint_Click(object sender, EventArgs e)
        {

            Int64 tSOrderTransID = 0, PhysicalVoucherNo = 0;
            DataSet dsTemp = new DataSet();
            Int64 tSInvoiceTransID = 0;
            if (dgvSelectedVouchers.Rows.Count > 0)
            {
                for (int r = 0; r < dgvSelectedVouchers.Rows.Count; r++)
                {

                    // A failure on one row is swallowed so the remaining rows still print.
                    try
                    {
                        tSInvoiceTransID = Convert.ToInt64(dgvSelectedVouchers.Rows[r].Cells["DOTransID"].Value.ToString());
                        TransBranchID = Convert.ToInt32(dgvSelectedVouchers.Rows[r].Cells["DOBranchID"].Value.ToString());
                        PartyLedgerID = Convert.ToInt64(dgvSelectedVouchers.Rows[r].Cells["DGVPartyLedgerID"].Value.ToString());
                        String VoucherType = dgvSelectedVouchers.Rows[r].Cells["DOVoucherType"].Value.ToString();
                        String PhysicalVoucherNumber = dgvSelectedVouchers.Rows[r].Cells["DOVoucherNumber"].Value.ToString();
                        String ReportName = dgvSelectedVouchers.Rows[r].Cells["DOReportName"].Value.ToString();
                        PrintVoucher(tSInvoiceTransID, false, "", VoucherType, ReportName, PhysicalVoucherNumber);
                    }
                    catch (Exception) { }
                }
            }
            btnRefresh_Click(null, null);
        }

        private void txtInvoiceNumber_Enter(object sender, EventArgs e)
        {
            // Entering the invoice box makes it the keypad target, so keypad buttons edit it
            // rather than a previously focused box.
            ActiveTextbox = txtInvoiceNumber;
        }

        /// <summary>
        /// Returns 0 when the receipt insert returns a non-positive value or an exception is thrown.
        /// Every other path, including no rows or a false result from SaveAccounts_Receipt, returns 1.
        /// </summary>
        private Int64 Save()
        {
            Int64 result = 1;
            try
            {
                // The transaction is opened before the row check, so it is begun even when the
                // grid is empty.
                ZenbeVia.DB.BeginTrans("");
                if (dgvSelectedVouchers.Rows.Count > 0)
                {
                    // The party ledger comes from the first row only, so the receipt is posted
                    // against that one party for all selected rows.
                    PartyLedgerID = Convert.ToInt64(dgvSelectedVouchers.Rows[0].Cells["DGVPartyLedgerID"].Value.ToString());
                    if (SaveAccounts_Receipt(PartyLedgerID))
                    {
                        // Success is reported only when the receipt insert returns a positive
                        // value.
                        if (insertSalesReceipt() > 0)
                        {
                            return result;
                        }
                        return 0;
                    }
                }
            }
            catch (Exception) { return 0; }
            return result;
        }
      
    }
}
