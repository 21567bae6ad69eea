/*
 * Loads the detail lines of one accounting voucher into the post-dated-cheque form's grid and
 * handles a few grid and ledger-code keyboard shortcuts. loadAccTransactionDetails reads the rows
 * for AccTransMasterID, picks the master account from the first row according to VOUCHERTYPE, then
 * copies every row into dgvAccounts column by column. It also sets the form-level ChequeStatus,
 * IsCleared and IsBounced fields on each pass, so after loading they describe the last detail row.
 * It writes into dgvAccounts.Rows by index and never adds rows, so the grid must already hold at
 * least as many rows as the voucher has detail lines.
 */
#pragma warning disable CA1416
#region USING DIRECTIVES
using System;
using System.Data;
using System.Windows.Forms;

using CydaVo.Masters;
using CydaVo.Transactions;
#endregion

namespace JalroNia.Accounts.Transactions
{
    public partial class FrmAccTransactionPDC : ZenbeVia.Windows.Forms.Form
    {
        #region PRIVATE PROCEDURE
        /// <summary>
        /// strDrCr matters only for journal vouchers. "Dr" selects the debit side. Any other value,
        /// including the default empty string, selects the credit side.
        /// </summary>
        private void loadAccTransactionDetails(string strDrCr="")
        {
            string Numberformat = ZenbeVia.General.GetNumericFormat();

            try
            {
                DataSet dsAccTransOrg = new DataSet();
                AccTransactionDetails objAccTransactionDetails = new AccTransactionDetails();

                // The PDC-specific lookup is tried first, and its result decides everything below
                // unless it comes back empty.
                dsAccTransOrg = objAccTransactionDetails.LoadAccTransactionDetailsByMasterIDForPDC(AccTransMasterID);

                // With no PDC rows the general detail lookup is used instead. Both results are
                // read through Tables[0], so the returned data set needs at least one table.
                if (dsAccTransOrg.Tables[0].Rows.Count <= 0)
                {
                    dsAccTransOrg = objAccTransactionDetails.LoadAccTransactionDetailsByMasterID(AccTransMasterID);
                }

                // The master account is set only when rows exist, and only from the first row.
                // Later rows never change the combo box.
                if (dsAccTransOrg.Tables[0].Rows.Count > 0)
                {
                    // Sales-side voucher types (sales, sales service, credit notes, sales return)
                    // take the first row's CREDITLEDGERID. Purchase-side types take DEBITLEDGERID.
                    // Any other type except journal vouchers leaves cbMasterAccount unchanged.
                    if ((VOUCHERTYPE == Enums.VoucherType.SaleBill.ToString()) ||
                            (VOUCHERTYPE == Enums.VoucherType.SalesMFG.ToString()) ||
                            (VOUCHERTYPE == Enums.VoucherType.SaleService.ToString()) ||
                            (VOUCHERTYPE == Enums.VoucherType.CreditNotes.ToString()) ||
                            (VOUCHERTYPE == Enums.VoucherType.CreditNoteService.ToString()) ||
                            (VOUCHERTYPE == Enums.VoucherType.SalesReturn.ToString()))
                        cbMasterAccount.SelectedValue = Convert.ToInt64(dsAccTransOrg.Tables[0].Rows[0]["CREDITLEDGERID"].ToString());

                    else if ((VOUCHERTYPE == Enums.VoucherType.PurchaseBill.ToString()) ||
                        (VOUCHERTYPE == Enums.VoucherType.PurchaseMFG.ToString()) ||
                        (VOUCHERTYPE == Enums.VoucherType.PurchaseService.ToString()) ||
                        (VOUCHERTYPE == Enums.VoucherType.DebitNote.ToString()) ||
                        (VOUCHERTYPE == Enums.VoucherType.DebitNoteService.ToString()) ||
                        (VOUCHERTYPE == Enums.VoucherType.PurchaseReturn.ToString()))
                        cbMasterAccount.SelectedValue = Convert.ToInt64(dsAccTransOrg.Tables[0].Rows[0]["DEBITLEDGERID"].ToString());

                    else if (VOUCHERTYPE == Enums.VoucherType.JournalVoucher.ToString())
                    {
                        // For a journal voucher the Dr/Cr selector and the ledger column move
                        // together. Dr pairs with DEBITLEDGERID and anything else pairs with Cr
                        // and CREDITLEDGERID.
                        if (strDrCr == Enums.LedgerClosingType.Dr.ToString())
                        {
                            cbJVDebitCredit.Text = Enums.LedgerClosingType.Dr.ToString();
                            cbMasterAccount.SelectedValue = Convert.ToInt64(dsAccTransOrg.Tables[0].Rows[0]["DEBITLEDGERID"].ToString());
                        }
                        else
                        {
                            cbJVDebitCredit.Text = Enums.LedgerClosingType.Cr.ToString();
                            cbMasterAccount.SelectedValue = Convert.ToInt64(dsAccTransOrg.Tables[0].Rows[0]["CREDITLEDGERID"].ToString());
                        }
                    }
                }

                // Declared outside the loop and reassigned for every row, so the billwise step
                // below uses the LEDGERID of the current row.
                long lngLedgerID = 0;

                // Fill dgvAccounts
                for (int intRecord = 0; intRecord < dsAccTransOrg.Tables[0].Rows.Count; intRecord++)
                {
                    long lngMappingLedgerID = 0;

                    // Serial numbers are 1-based, so data row 0 shows as "1".
                    dgvAccounts.Rows[intRecord].Cells[ClmnSlNo.Name].Value = (intRecord + 1).ToString();

                    dgvAccounts.Rows[intRecord].Cells[ClmnForexAmount.Name].Value = double.Parse(dsAccTransOrg.Tables[0].Rows[intRecord]["FOREXAMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvAccounts.Rows[intRecord].Cells[ClmnExchangeRate.Name].Value = double.Parse(dsAccTransOrg.Tables[0].Rows[intRecord]["FOREXAMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    // Amounts go through double.Parse and are then re-formatted with the
                    // application's numeric format. A value that doesn't parse throws, which ends
                    // the loop, and rows filled before it keep their values.
                    dgvAccounts.Rows[intRecord].Cells["Dr"].Value = double.Parse(dsAccTransOrg.Tables[0].Rows[intRecord]["Dr"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvAccounts.Rows[intRecord].Cells["Cr"].Value = double.Parse(dsAccTransOrg.Tables[0].Rows[intRecord]["Cr"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                    dgvAccounts.Rows[intRecord].Cells[ClmnNarration.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["NARRATION"].ToString();
                    dgvAccounts.Rows[intRecord].Cells[ClmnClearingChequeNumber.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["CLEARINGCHEQUENUMBER"].ToString();
                    dgvAccounts.Rows[intRecord].Cells[ClmnCheckNumber.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["CHEQUENUMBER"].ToString();


                    lngLedgerID = Convert.ToInt64(dsAccTransOrg.Tables[0].Rows[intRecord]["LEDGERID"].ToString());

                    // The exchange-rate cell is recomputed only when the form's rate is not 1.
                    // Example: FOREXAMOUNT 500 with rate 2 gives 250.
                    if (ZenbeVia.General.Val(txtExchangeRate.Text) != 1)
                    {
                        // A rate of 0 is first replaced by 1 in the text box, so the division runs
                        // with 1 and the cell shows 500 for a forex amount of 500.
                        if (ZenbeVia.General.Val(txtExchangeRate.Text) == 0) txtExchangeRate.Text = 1.ToString();
                        dgvAccounts.Rows[intRecord].Cells[ClmnExchangeRate.Name].Value = (double.Parse(dsAccTransOrg.Tables[0].Rows[intRecord]["FOREXAMOUNT"].ToString()) / ZenbeVia.General.Val(txtExchangeRate.Text)).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    // The remaining forex amount is copied as stored, only re-formatted, and is
                    // not divided by the exchange rate.
                    dgvAccounts.Rows[intRecord].Cells[ClmnRemainingFOREXAMOUNT.Name].Value = double.Parse(dsAccTransOrg.Tables[0].Rows[intRecord]["REMAININGFOREXAMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                    // Sales-side and purchase-side vouchers fill the same three cells: cost, bill
                    // discount and deduct amount. Only the master-account choice above differs
                    // between them.
                    if ((VOUCHERTYPE == Enums.VoucherType.SaleBill.ToString()) ||
                        (VOUCHERTYPE == Enums.VoucherType.SalesMFG.ToString()) ||
                        (VOUCHERTYPE == Enums.VoucherType.SaleService.ToString()) ||
                        (VOUCHERTYPE == Enums.VoucherType.CreditNotes.ToString()) ||
                        (VOUCHERTYPE == Enums.VoucherType.CreditNoteService.ToString()) ||
                        (VOUCHERTYPE == Enums.VoucherType.SalesReturn.ToString()))
                    {
                        dgvAccounts.Rows[intRecord].Cells[ClmnCost.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["COST"].ToString();
                        dgvAccounts.Rows[intRecord].Cells[ClmnBillDiscount.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["BILLDISCOUNT"].ToString();
                        dgvAccounts.Rows[intRecord].Cells[ClmnDeductAmount.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["DEDUCTAMOUNT"].ToString();
                    }
                    else if ((VOUCHERTYPE == Enums.VoucherType.PurchaseBill.ToString()) ||
                            (VOUCHERTYPE == Enums.VoucherType.PurchaseMFG.ToString()) ||
                            (VOUCHERTYPE == Enums.VoucherType.PurchaseService.ToString()) ||
                            (VOUCHERTYPE == Enums.VoucherType.DebitNote.ToString()) ||
                            (VOUCHERTYPE == Enums.VoucherType.DebitNoteService.ToString()) ||
                            (VOUCHERTYPE == Enums.VoucherType.PurchaseReturn.ToString()))
                    {
                        dgvAccounts.Rows[intRecord].Cells[ClmnCost.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["COST"].ToString();
                        dgvAccounts.Rows[intRecord].Cells[ClmnBillDiscount.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["BILLDISCOUNT"].ToString();
                        dgvAccounts.Rows[intRecord].Cells[ClmnDeductAmount.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["DEDUCTAMOUNT"].ToString();
                    }
                    else if (VOUCHERTYPE == Enums.VoucherType.JournalVoucher.ToString())
                    {
                        // Both journal branches copy the stored DEBITORCREDIT, cost and bill
                        // discount. The deduct-amount cell is not filled for journal vouchers.
                        if (strDrCr == Enums.LedgerClosingType.Dr.ToString())
                        {
                            dgvAccounts.Rows[intRecord].Cells[ClmnDebitOrCredit.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["DEBITORCREDIT"].ToString();
                            dgvAccounts.Rows[intRecord].Cells[ClmnCost.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["COST"].ToString();
                            dgvAccounts.Rows[intRecord].Cells[ClmnBillDiscount.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["BILLDISCOUNT"].ToString();
                        }
                        else
                        {
                            dgvAccounts.Rows[intRecord].Cells[ClmnDebitOrCredit.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["DEBITORCREDIT"].ToString();
                            dgvAccounts.Rows[intRecord].Cells[ClmnCost.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["COST"].ToString();
                            dgvAccounts.Rows[intRecord].Cells[ClmnBillDiscount.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["BILLDISCOUNT"].ToString();
                        }
                    }
                    else if (VOUCHERTYPE == Enums.VoucherType.Payments.ToString())
                    {
                        // For payments the Dr/Cr cell is derived, not read. A DEBIT of 150 gives
                        // "Dr", while 0 or a negative value gives "Cr".
                        if (ZenbeVia.General.Val(dsAccTransOrg.Tables[0].Rows[intRecord]["DEBIT"].ToString()) > 0)
                        {
                            dgvAccounts.Rows[intRecord].Cells[ClmnDebitOrCredit.Name].Value = "Dr";
                        }
                        else
                        {
                            dgvAccounts.Rows[intRecord].Cells[ClmnDebitOrCredit.Name].Value = "Cr";
                        }
                        dgvAccounts.Rows[intRecord].Cells[ClmnCost.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["COST"].ToString();
                        dgvAccounts.Rows[intRecord].Cells[ClmnBillDiscount.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["BILLDISCOUNT"].ToString();
                        dgvAccounts.Rows[intRecord].Cells[ClmnDeductAmount.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["DEDUCTAMOUNT"].ToString();
                    }
                    else if (VOUCHERTYPE == Enums.VoucherType.EntryVoucher.ToString())
                    {
                        // Entry vouchers use the same rule as payments: a positive DEBIT means
                        // "Dr", otherwise "Cr".
                        if (ZenbeVia.General.Val(dsAccTransOrg.Tables[0].Rows[intRecord]["DEBIT"].ToString()) > 0)
                        {
                            dgvAccounts.Rows[intRecord].Cells[ClmnDebitOrCredit.Name].Value = "Dr";
                        }
                        else
                        {
                            dgvAccounts.Rows[intRecord].Cells[ClmnDebitOrCredit.Name].Value = "Cr";
                        }
                        dgvAccounts.Rows[intRecord].Cells[ClmnCost.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["COST"].ToString();
                        dgvAccounts.Rows[intRecord].Cells[ClmnBillDiscount.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["BILLDISCOUNT"].ToString();
                        dgvAccounts.Rows[intRecord].Cells[ClmnDeductAmount.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["DEDUCTAMOUNT"].ToString();
                    }

                    // From here on, the cells are filled for every voucher type, including types
                    // not matched above.
                    dgvAccounts.Rows[intRecord].Cells[ClmnTaxOrder.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["TAXORDER"].ToString();
                    dgvAccounts.Rows[intRecord].Cells[ClmnLedgerID.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["LEDGERID"].ToString();
                    dgvAccounts.Rows[intRecord].Cells["CLEARSTATUS"].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["CLEARSTATUS"].ToString();
                    // ChequeStatus is a form-level field that is overwritten on each row, so after
                    // loading it holds the last row's CLEARSTATUS.
                    ChequeStatus = dsAccTransOrg.Tables[0].Rows[intRecord]["CLEARSTATUS"].ToString();

                    // The mapping tax ledger ID is used when the cell holds one. A null or empty
                    // mapping cell falls back to the row's LEDGERID.
                    string strMappingLedgerID = Convert.ToString(dgvAccounts.Rows[intRecord].Cells[ClmnMappingTaxLedgerID.Name].Value);
                    // Example: a mapping cell holding "42" gives 42. An empty mapping cell with a
                    // row LEDGERID of 7 gives 7. This method never writes the mapping cell, so its
                    // value is whatever the grid row already held.
                    lngMappingLedgerID = string.IsNullOrEmpty(strMappingLedgerID) ? lngLedgerID : Convert.ToInt64(strMappingLedgerID);

                    // Billwise data is loaded only when the accounts setting is on and the mapping
                    // ledger is billwise-applicable. Otherwise the billwise cell keeps its
                    // previous content.
                    if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                    {
                        if (new AccountLedgers().IsLedgerBillwiseApplicable(lngMappingLedgerID.ToString()))
                        {
                            // lngLedgerID is passed here, not the mapping ID; it is the row's
                            // LEDGERID.
                            dgvAccounts.Rows[intRecord].Cells[ClmnBillWiseTransactions.Name].Value = LoadBillwiseTransactions(lngLedgerID);
                        }
                    }


                    // The cheque date is parsed from text with Convert.ToDateTime under the
                    // current culture and then re-formatted with the application's date format. An
                    // empty or unparseable value throws and stops loading at this row.
                    dgvAccounts.Rows[intRecord].Cells[ClmnChequeDate.Name].Value = Convert.ToDateTime(dsAccTransOrg.Tables[0].Rows[intRecord]["CHEQUEDATE"].ToString()).ToString(ZenbeVia.General.GetDateFormat());
                    dgvAccounts.Rows[intRecord].Cells[ClmnExternalID.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["EXTERNALID"].ToString();
                    dgvAccounts.Rows[intRecord].Cells[ClmnBillNo.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["BILLNO"].ToString();
                    dgvAccounts.Rows[intRecord].Cells[ClmnCostCentreId.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["COSTCENTREID"].ToString();
                    dgvAccounts.Rows[intRecord].Cells[ClmnIsCleared.Name].Value = dsAccTransOrg.Tables[0].Rows[intRecord]["ISCLEARED"].ToString();

                    // Both flags are cleared before each row is checked, so a row that is neither
                    // Cleared nor Bounced leaves both false. Like ChequeStatus, they end up
                    // reflecting the last row.
                    IsCleared = IsBounced = false;
                    if (dsAccTransOrg.Tables[0].Rows[intRecord]["CLEARSTATUS"].ToString() == Enums.ChequeStatus.Cleared.ToString())
                    {
                        IsCleared = true;
                    }
                    else if (dsAccTransOrg.Tables[0].Rows[intRecord]["CLEARSTATUS"].ToString() == Enums.ChequeStatus.Bounced.ToString())
                    {
                        IsBounced = true;
                    }
                }

            }
            catch (Exception Ex)
            {
            }
        }            
       
        #endregion
        #region EVENT

        /// <summary>
        /// Reloads the voucher master through LoadAccTransMaster, passing false. Any exception it
        /// raises is caught here and not shown to the user.
        /// </summary>
        private void updVrNo_Click(object sender, EventArgs e)
        {
            try
            {
                LoadAccTransMaster(false);
            }
            catch (Exception)
            {
            }
        }
        bool DeleteAccTransaction()
        {
            try
            {
                CydaVo.Transactions.AccTransactionMaster ObjAccTransMaster = new CydaVo.Transactions.AccTransactionMaster();
                ObjAccTransMaster.AccTransactionMasterID = AccTransMasterID;
                ObjAccTransMaster.VoucherPrefix = txtVrPrefix.Text;
                ObjAccTransMaster.FormType = FORMTYPE;
                ObjAccTransMaster.VoucherType = VOUCHERTYPE;
                ObjAccTransMaster.VoucherNumber = Convert.ToInt64(txtVrNumber.Text);
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        
        private void dgvAccounts_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Grid shortcuts compare KeyCode only: E moves focus to the ledger combo box, A inserts a
        /// row, and D deletes the current row after confirmation.
        /// </summary>
        private void dgvAccounts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.E)
                cbLedger.Select();

            if (e.KeyCode == Keys.A)
            {
                // The blank row is inserted at the current row's index, which pushes the current
                // row and everything below it down by one.
                dgvAccounts.Rows.Insert(dgvAccounts.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                // The row is removed through DeleteRow only when the user answers Yes. Any other
                // answer leaves the grid untouched.
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvAccounts.CurrentCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// Enter or Tab in the ledger-code box resolves the typed code to a ledger id. A match
        /// selects that ledger and jumps to the amount box; no match sends focus to the ledger
        /// combo for a manual choice.
        /// </summary>
        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                long LedgerID = new AccountLedgers().GetLedgerIdByLedgerCode(txtLedgerCode.Text);

                // Only a positive id counts as a match, so a lookup result of 0 or less is treated
                // as not found.
                if (LedgerID > 0)
                {
                    cbLedger.SelectedValue = LedgerID;
                    txtAmount.Focus();
                    // Suppressing the key press stops the Enter or Tab from also being processed
                    // as a character or focus move after focus has been placed on the amount box.
                    // When there is no match the key is not suppressed.
                    e.SuppressKeyPress = true;
                }
                else
                {
                    cbLedger.Focus();
                }
            }
        }

        private void dgvAccounts_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

        }        
        #endregion
    }
}
