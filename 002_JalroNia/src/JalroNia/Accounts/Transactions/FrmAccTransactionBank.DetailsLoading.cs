/*
 * Loads a saved voucher's detail rows into the accounts grid and handles a few grid and
 * entry-field events, plus deletion of the whole voucher. loadAccTransactionDetails reads the
 * details for AccTransMasterID and sets the master account from the first row. It then writes row
 * i of the data into dgvAccounts.Rows[i], picking which ledger columns to show from VOUCHERTYPE.
 * Along the way it overwrites form state: ChequeStatus ends with the last row's value, and
 * txtExchangeRate may be reset to "1". The key handlers route focus between the ledger code,
 * ledger combo and amount fields, and cbJVDebitCredit_Leave turns the combo text into DRCR.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CydaVo.Masters;
using ZenbeVia;
using CydaVo.Transactions;
using JalroNia.Accounts.Masters;
using ZenleTo;
using DevExpress.XtraEditors;
using JalroNia.Inventory.Masters;
using IxdeNex.Masters;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class FrmAccTransactionBank : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Only the exact text "Credit" in strDrCr selects the credit side for journal vouchers and
        /// purchase bills, and the debit columns for receipts. Any other value, including the
        /// default empty string, takes the opposite side.
        /// </summary>
        void loadAccTransactionDetails(string strDrCr = "")
        {
            string numberformat = General.GetNumericFormat();

            try
            {
                DataSet dsAccTransactionDetails = new DataSet();
                // The empty DataSet created above is replaced at once; Tables[0] must exist,
                // otherwise the indexer throws and the catch below shows the error.
                dsAccTransactionDetails = new CydaVo.Transactions.AccTransactionDetails().LoadAccTransactionDetailsByMasterID(AccTransMasterID);
                if (dsAccTransactionDetails.Tables[0].Rows.Count > 0)
                {
                    // Three cases set the master account from the first detail row. Receipt and
                    // payment types use LEDGERID. Types outside both lists use DEBITACCOUNTID.
                    // Journal vouchers and purchase bills use the side chosen by strDrCr. Contra,
                    // PDC and sales bill vouchers reach none of these branches, so they leave
                    // cbMasterAccount unchanged.
                    if (!(VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.BANKRECEIPT || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.BANKPLPAYMENT || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.BANKARPAYMENT || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.CASHRECEIPT || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.CASHPLPAYMENT || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.CASHARPAYMENT || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.CASHPLEFT || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.CASHGSTPAYMENT || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.GSTTDSPAYMENT))
                        cbMasterAccount.SelectedValue = Convert.ToInt64(dsAccTransactionDetails.Tables[0].Rows[0]["LEDGERID"].ToString());
                    //If not contra or JV then load debit account first
                    else if (!(VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.BANKCONTRA || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.JOURNALVOUCHER || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.CASHCONTRA || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.PDCISSUED || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.PDCRECEIVED || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.PURCHASEBILL || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.SALESBILL))
                        cbMasterAccount.SelectedValue = Convert.ToInt64(dsAccTransactionDetails.Tables[0].Rows[0]["DEBITACCOUNTID"].ToString());
                    else if (VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.JOURNALVOUCHER || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.PURCHASEBILL)
                    {
                        // The comparison is case-sensitive, so "CREDIT" falls to the debit branch.
                        if (strDrCr == "Credit")
                        {
                            cbJVDebitCredit.Text = "Credit";
                            cbMasterAccount.SelectedValue = Convert.ToInt64(dsAccTransactionDetails.Tables[0].Rows[0]["CREDITACCOUNTID"].ToString());
                        }
                        else
                        {
                            cbJVDebitCredit.Text = "Debit";
                            cbMasterAccount.SelectedValue = Convert.ToInt64(dsAccTransactionDetails.Tables[0].Rows[0]["DEBITACCOUNTID"].ToString());
                        }
                    }
                }

                // Holds the current row's LEDGERID and is later passed to
                // LoadBillwiseTransactions. Some voucher types add one to it first: LEDGERID 57 on
                // a purchase bill row passes 58.
                Int64 ldgIDForAmount = 0;

                // The grid must already hold at least as many rows as the data, because Rows[i] is
                // indexed directly. A shortfall throws, and the catch leaves the earlier rows
                // filled.
                for (int i = 0; i < dsAccTransactionDetails.Tables[0].Rows.Count; i++)
                {
                    // Reset for each row and later read back from the grid's ledger cell rather
                    // than from the data row. The amount cells below use double.Parse on the
                    // column text, so an empty value throws FormatException and ends the load at
                    // that row.
                    Int64 ldgrId = 0;

                    //Insert serial no
                    dgvAccounts.Rows[i].Cells["dgcSno"].Value = (i + 1).ToString();

                    //Insert debit amount
                    dgvAccounts.Rows[i].Cells["dgcDebit"].Value = double.Parse(dsAccTransactionDetails.Tables[0].Rows[i]["DEBITAMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    //Insert credit amount
                    dgvAccounts.Rows[i].Cells["dgcCredit"].Value = double.Parse(dsAccTransactionDetails.Tables[0].Rows[i]["CREDITAMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    //Insert Debit Foreign Currency Amount
                    dgvAccounts.Rows[i].Cells["dgcDebitForeign"].Value = double.Parse(dsAccTransactionDetails.Tables[0].Rows[i]["DEBITFOREIGNAMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    //Insert Credit Foreign Currency Amount
                    dgvAccounts.Rows[i].Cells["dgcCreditForeign"].Value = double.Parse(dsAccTransactionDetails.Tables[0].Rows[i]["CREDITFOREIGNAMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    // Cheque number and bank/cash ID are copied as text without conversion.
                    dgvAccounts.Rows[i].Cells["dgcChequeNo"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["CHEQUENO"].ToString();
                    dgvAccounts.Rows[i].Cells["dgcBankCashID"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["BANKCASHID"].ToString();
                    // This assignment runs for every row before the voucher-type branches below
                    // may add one to it.
                    ldgIDForAmount = Convert.ToInt64(dsAccTransactionDetails.Tables[0].Rows[i]["LEDGERID"].ToString());
                    // The foreign rate column is filled only when the form's rate is not 1. A rate
                    // of 0 is first reset to "1", so the division yields the row rate rather than
                    // Infinity. Example: row EXCHANGERATE 82.5 with form rate 1.5 stores 55.
                    if (ZenbeVia.General.Val(txtExchangeRate.Text) != 1)
                    {
                        if (ZenbeVia.General.Val(txtExchangeRate.Text) == 0)
                            txtExchangeRate.Text = "1";

                        dgvAccounts.Rows[i].Cells["dgcForeignExchangeRate"].Value = (double.Parse(dsAccTransactionDetails.Tables[0].Rows[i]["EXCHANGERATE"].ToString()) / ZenbeVia.General.Val(txtExchangeRate.Text)).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    // Always stores the row's own exchange rate, whatever the form rate.
                    dgvAccounts.Rows[i].Cells["dgcExchangeRate"].Value = double.Parse(dsAccTransactionDetails.Tables[0].Rows[i]["EXCHANGERATE"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    // Contra and journal rows show the row's own ledger, with no cost centre and
                    // no change to ldgIDForAmount.
                    if (VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.BANKCONTRA || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.CASHCONTRA || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.JOURNALVOUCHER)
                    {
                        dgvAccounts.Rows[i].Cells["dgcLedgerID"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["LEDGERID"].ToString();
                        dgvAccounts.Rows[i].Cells["dgcLedgerCode"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["LEDGERCODE"].ToString();
                        dgvAccounts.Rows[i].Cells["dgcLedger"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["LEDGERNAME"].ToString();
                    }
                    else if (VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.PURCHASEBILL || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.SALESBILL || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.PDCISSUED || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.PDCRECEIVED)
                    {
                        // Bills and PDC rows also show the cost centre and add one to
                        // ldgIDForAmount before the billwise lookup.
                        dgvAccounts.Rows[i].Cells["dgcLedgerID"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["LEDGERID"].ToString();
                        dgvAccounts.Rows[i].Cells["dgcLedgerCode"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["LEDGERCODE"].ToString();
                        dgvAccounts.Rows[i].Cells["dgcLedger"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["LEDGERNAME"].ToString();
                        dgvAccounts.Rows[i].Cells["dgcCostCentre"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["COSTCENTRENAME"].ToString();
                        ldgIDForAmount++;

                    }
                    else if (VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.BANKRECEIPT || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.CASHRECEIPT)
                    {
                        // With "Credit", the row shows the DEBITACCOUNT columns; otherwise it
                        // shows CREDITACCOUNT. Both sides add one to ldgIDForAmount.
                        if (strDrCr == "Credit")
                        {
                            dgvAccounts.Rows[i].Cells["dgcLedgerID"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["DEBITACCOUNTID"].ToString();
                            dgvAccounts.Rows[i].Cells["dgcLedgerCode"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["DEBITACCOUNTCODE"].ToString();
                            dgvAccounts.Rows[i].Cells["dgcLedger"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["DEBITACCOUNTNAME"].ToString();
                            dgvAccounts.Rows[i].Cells["dgcCostCentre"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["DEBITCOSTCENTRE"].ToString();
                            ldgIDForAmount++;
                        }
                        else
                        {
                            dgvAccounts.Rows[i].Cells["dgcLedgerID"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["CREDITACCOUNTID"].ToString();
                            dgvAccounts.Rows[i].Cells["dgcLedgerCode"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["CREDITACCOUNTCODE"].ToString();
                            dgvAccounts.Rows[i].Cells["dgcLedger"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["CREDITACCOUNTNAME"].ToString();
                            dgvAccounts.Rows[i].Cells["dgcCostCentre"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["CREDITCOSTCENTRE"].ToString();
                            ldgIDForAmount++;
                        }
                    }
                    else if (VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.BANKPLPAYMENT || VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.BANKARPAYMENT)
                    {
                        // Bank PL and AR payments mark the row ADVANCE when CREDITAMOUNT is
                        // positive, and NEWREF for zero or negative. The row always shows the
                        // credit account.
                        if (General.Val(dsAccTransactionDetails.Tables[0].Rows[i]["CREDITAMOUNT"].ToString()) > 0)
                        {
                            dgvAccounts.Rows[i].Cells["dgcRefType"].Value = TransactionRefTypeDropDown.ADVANCE;
                        }
                        else
                        {
                            dgvAccounts.Rows[i].Cells["dgcRefType"].Value = TransactionRefTypeDropDown.NEWREF;
                        }
                        dgvAccounts.Rows[i].Cells["dgcLedgerID"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["CREDITACCOUNTID"].ToString();
                        dgvAccounts.Rows[i].Cells["dgcLedgerCode"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["CREDITACCOUNTCODE"].ToString();
                        dgvAccounts.Rows[i].Cells["dgcLedger"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["CREDITACCOUNTNAME"].ToString();
                        dgvAccounts.Rows[i].Cells["dgcCostCentre"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["CREDITCOSTCENTRE"].ToString();
                    }
                    else if (VOUCHERTYPE == ZenbeVia.DevComponents.ComboBoxItems.CASHARPAYMENT)
                    {
                        // Cash AR payments decide by DEBITAMOUNT and show the debit account. Cash
                        // PL payments, CASHPLEFT and the GST payment types match no branch here,
                        // so this method writes no ledger cells for them.
                        if (General.Val(dsAccTransactionDetails.Tables[0].Rows[i]["DEBITAMOUNT"].ToString()) > 0)
                        {
                            dgvAccounts.Rows[i].Cells["dgcRefType"].Value = TransactionRefTypeDropDown.ADVANCE;
                        }
                        else
                        {
                            dgvAccounts.Rows[i].Cells["dgcRefType"].Value = TransactionRefTypeDropDown.NEWREF;
                        }
                        dgvAccounts.Rows[i].Cells["dgcLedgerID"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["DEBITACCOUNTID"].ToString();
                        dgvAccounts.Rows[i].Cells["dgcLedgerCode"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["DEBITACCOUNTCODE"].ToString();
                        dgvAccounts.Rows[i].Cells["dgcLedger"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["DEBITACCOUNTNAME"].ToString();
                        dgvAccounts.Rows[i].Cells["dgcCostCentre"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["DEBITCOSTCENTRE"].ToString();
                    }
                    // This code runs for every voucher type, after the branch-specific ledger
                    // cells.
                    dgvAccounts.Rows[i].Cells["dgcNarration"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["NARRATION"].ToString();
                    // Overwritten on every pass, so after the loop it holds the last detail row's
                    // cheque status.
                    ChequeStatus = dsAccTransactionDetails.Tables[0].Rows[i]["CHEQUESTATUS"].ToString();

                    // Prefixing "0" makes an empty ledger cell parse as 0 instead of throwing, and
                    // "0" + "123" still parses as 123.
                    ldgrId = Convert.ToInt64("0" + dgvAccounts.Rows[i].Cells["dgcLedgerID"].Value?.ToString());

                    // Two values are in play here. The applicability check uses ldgrId, taken from
                    // the grid cell. The billwise load uses ldgIDForAmount. For a purchase bill
                    // row with LEDGERID 57, both checks see 57, but 58 is what gets loaded.
                    if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                    {
                        if (new AccountLedgers().IsLedgerBillwiseApplicable(ldgrId.ToString()))
                        {
                            dgvAccounts.Rows[i].Cells["dgcBillwiseDetails"].Value = LoadBillwiseTransactions(ldgIDForAmount);
                        }
                    }
                    // CHEQUEDATE goes through Convert.ToDateTime, so an empty or unparsable value
                    // throws and stops the remaining rows. The clear date and the following ledger
                    // attributes are copied as raw text.
                    dgvAccounts.Rows[i].Cells["dgcChequeDate"].Value = Convert.ToDateTime(dsAccTransactionDetails.Tables[0].Rows[i]["CHEQUEDATE"].ToString()).ToString(ZenbeVia.General.GetDateFormat());
                    dgvAccounts.Rows[i].Cells["dgcChequeClearDate"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["CHEQUECLEARDATE"].ToString();
                    dgvAccounts.Rows[i].Cells["dgcLedgerWorkCentre"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["LEDGERPRODUCTIONCENTRE"].ToString();
                    dgvAccounts.Rows[i].Cells["dgcLedgerCostCentre"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["LEDGERCOSTCENTRE"].ToString();
                    dgvAccounts.Rows[i].Cells["dgcLedgerBranch"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["LEDGERBRANCH"].ToString();
                    dgvAccounts.Rows[i].Cells["dgcEmployeeName"].Value = dsAccTransactionDetails.Tables[0].Rows[i]["EMPLOYEENAME"].ToString();

                }
            }
            catch (Exception ex)
            {
                // Rows written before the failure stay in the grid; the message only reports that
                // loading stopped early.
                General.ShowMessageBox("The voucher details could not be loaded completely: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Any exception from reloading the master is swallowed, so a failed reload leaves the form
        /// as it was, with no message.
        /// </summary>
        private void updVrNo_Click(object sender, EventArgs e)
        {
            try
            {
                LoadAccTransMaster(false);
            }
            catch (Exception ex)
            {

            }
        }

        private void updVrNo_ValueChanged_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Identifies the voucher by ID, prefix, form type and voucher type. It returns true only
        /// when Delete returns a positive count; a zero or negative count, or any exception, gives
        /// false without showing a message.
        /// </summary>
        bool DeleteAccTransaction()
        {
            try
            {
                AccTransactionMaster objAccTransactionMaster = new AccTransactionMaster();
                objAccTransactionMaster.AccTransactionMasterID = AccTransMasterID;
                objAccTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                objAccTransactionMaster.FormType = FORMTYPE;
                objAccTransactionMaster.VoucherType = VOUCHERTYPE;
                if (objAccTransactionMaster.Delete() > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Forwards to the click handler, so reaching a cell by keyboard runs the same logic as
        /// clicking it.
        /// </summary>
        private void dgvAccounts_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            dgvAccounts_CellClick(sender, e);
        }

        /// <summary>
        /// Plain letter keys act with no modifier check. E moves focus to the ledger combo, A
        /// inserts one blank row above the current one, and D deletes the current row after
        /// confirmation.
        /// </summary>
        private void dgvAccounts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.E)
                cbLedger.Select();
            if (e.KeyCode == Keys.A)
            {
                dgvAccounts.Rows.Insert(dgvAccounts.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvAccounts.CurrentCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// Return or Tab resolves the typed code to a ledger ID. A positive ID selects that ledger,
        /// moves to the amount field and suppresses the key so it is not handled again. Otherwise
        /// focus goes to the ledger combo so the ledger can be picked by name.
        /// </summary>
        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                long llngLedgerId = new AccountLedgers().GetLedgerIdByLedgerCode(txtLedgerCode.Text);
                if (llngLedgerId > 0)
                {
                    cbLedger.SelectedValue = llngLedgerId;
                    txtAmount.Focus();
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

        /// <summary>
        /// DRCR is set in upper case. Any text other than exactly "Debit", including empty, becomes
        /// "CREDIT".
        /// </summary>
        private void cbJVDebitCredit_Leave(object sender, EventArgs e)
        {
            if (cbJVDebitCredit.Text == "Debit")
                DRCR = "DEBIT";
            else
                DRCR = "CREDIT";
        }


    }
}
