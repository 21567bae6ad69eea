/*
 * Loads a saved voucher's detail rows into the dgvAccounts grid, deletes a voucher as an ordinary
 * or a PDC voucher, and handles the grid's and the ledger-code box's keystrokes.
 * loadAccTransactionDetails reads the rows for AccTransMasterID. It sets the master account combo
 * from the first row according to VOUCHERTYPE, then fills each grid row, attaching billwise
 * adjustments when settings and the ledger allow. Both delete methods build an
 * AccTransactionMaster from the form's AccTransMasterID, prefix, FORMTYPE and VOUCHERTYPE, and
 * turn its result into a Boolean. The key handlers move focus, insert rows or delete rows after
 * confirmation.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills dgvAccounts from the saved detail rows of AccTransMasterID. The grid must already
        /// hold at least as many rows as the table. Any exception, such as a missing grid row,
        /// stops loading at that row and is reported to the user. strDrCr only matters for Journal
        /// Voucher: "CR" or anything else, including the default "".
        /// </summary>
        private void loadAccTransactionDetails(String strDrCr="")
        {
            String strFormat = General.GetNumericFormat();
            try
            {
                DataSet DS = new DataSet();
                AccTransactionDetails obj = new AccTransactionDetails();

                // The DataSet created above is replaced by the one returned here; table 0 holds
                // one row per saved detail line.
                DS = obj.LoadAccTransactionDetailsByMasterID(AccTransMasterID);
                // With no rows, the master account combo is left untouched and the loop below runs
                // zero times, so the grid is not changed.
                if (DS.Tables[0].Rows.Count > 0)
                {

                    // For these payment-side types the master account is the first row's credit
                    // ledger, while each grid row later takes the debit ledger, so the master and
                    // the rows sit on opposite sides.
                    if (this.VOUCHERTYPE == "Payment" || this.VOUCHERTYPE == "Purchase" || this.VOUCHERTYPE == "Advance Payment" || this.VOUCHERTYPE == "CreditCardPayment" || this.VOUCHERTYPE == "Cash Payment" || this.VOUCHERTYPE == "Expense")
                        cbMasterAccount.SelectedValue = System.Convert.ToInt64(DS.Tables[0].Rows[0]["AccTransMasterCreditLedgerID"].ToString());
                    else if (this.VOUCHERTYPE == "Receipt" || this.VOUCHERTYPE == "Sales" || this.VOUCHERTYPE == "Advance Receipt" || this.VOUCHERTYPE == "CreditCardReceipt" || this.VOUCHERTYPE == "Cash Receipt" || this.VOUCHERTYPE == "Supplementary")
                        cbMasterAccount.SelectedValue = System.Convert.ToInt64(DS.Tables[0].Rows[0]["AccTransMasterDebitLedgerID"].ToString());
                    else if (this.VOUCHERTYPE == "Journal Voucher")
                    {
                        // "CR" means the detail rows are credit lines, so the master side is shown
                        // as Debit with the debit ledger; any other value gives the reverse.
                        if (strDrCr == "CR")
                        {
                            cbJVDebitCredit.Text = "Debit";
                            cbMasterAccount.SelectedValue = System.Convert.ToInt64(DS.Tables[0].Rows[0]["AccTransMasterDebitLedgerID"].ToString());
                        }
                        else
                        {
                            cbJVDebitCredit.Text = "Credit";
                            cbMasterAccount.SelectedValue = System.Convert.ToInt64(DS.Tables[0].Rows[0]["AccTransMasterCreditLedgerID"].ToString());
                        }
                    }
                }

                // startIndex is reset to each row's AccTransDetailsID and then, for receipt-side
                // and Journal Voucher types only, raised by one before it is passed to
                // LoadBillwiseTransactions. For example, detail ID 57 is passed as 58 on a Receipt
                // but stays 57 on a Payment or a PDC voucher.
                long startIndex = 0;
                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    dgvAccounts.Rows[i].Cells["SlNo"].Value = (i + 1).ToString();
                    // Amount and DefaultCurrency both start from the foreign-currency amount;
                    // DefaultCurrency is overwritten below when the form's exchange rate is not 1.
                    dgvAccounts.Rows[i].Cells["Amount"].Value = Double.Parse(DS.Tables[0].Rows[i]["AccTransDetailsForeignCurrencyAmountDr"].ToString()).ToString(General.GetNumericFormat());
                    dgvAccounts.Rows[i].Cells["DefaultCurrency"].Value = Double.Parse(DS.Tables[0].Rows[i]["AccTransDetailsForeignCurrencyAmountDr"].ToString()).ToString(General.GetNumericFormat());
                    dgvAccounts.Rows[i].Cells["Debit"].Value = Double.Parse(DS.Tables[0].Rows[i]["Debit"].ToString()).ToString(General.GetNumericFormat());
                    dgvAccounts.Rows[i].Cells["Credit"].Value = Double.Parse(DS.Tables[0].Rows[i]["Credit"].ToString()).ToString(General.GetNumericFormat());
                    dgvAccounts.Rows[i].Cells["AccTransDetailsChequeNumber"].Value = DS.Tables[0].Rows[i]["AccTransDetailsChequeNumber"].ToString();
                    dgvAccounts.Rows[i].Cells["AccTransDetailsChequeDate"].Value = DS.Tables[0].Rows[i]["AccTransDetailsChequeDate"].ToString();
                    dgvAccounts.Rows[i].Cells["AccTransDetailsBankName"].Value = DS.Tables[0].Rows[i]["AccTransDetailsBankName"].ToString();
                    dgvAccounts.Rows[i].Cells["AccTransDetailsBankBranch"].Value = DS.Tables[0].Rows[i]["AccTransDetailsBankBranch"].ToString();
                    startIndex = System.Convert.ToInt64(DS.Tables[0].Rows[i]["AccTransDetailsID"].ToString());
                    // This converts DefaultCurrency by dividing by the form's rate: an amount of
                    // 100 at rate 4 gives 25. If the rate evaluates to 0, the text box is
                    // rewritten to "1" before dividing, and that change stays on the form for
                    // later rows.
                    if (General.Val(txtExchangeRate.Text) != 1.0)
                    {
                        if (General.Val(txtExchangeRate.Text) == 0)
                            txtExchangeRate.Text = "1";
                        dgvAccounts.Rows[i].Cells["DefaultCurrency"].Value = (double.Parse(DS.Tables[0].Rows[i]["AccTransDetailsForeignCurrencyAmountDr"].ToString()) / General.Val(txtExchangeRate.Text)).ToString(General.GetNumericFormat());
                    }
                    // The row's own saved exchange rate is shown as stored, independent of
                    // txtExchangeRate.
                    dgvAccounts.Rows[i].Cells["AccTransDetailsExchangeRate"].Value = Double.Parse(DS.Tables[0].Rows[i]["AccTransDetailsExchangeRate"].ToString()).ToString(General.GetNumericFormat());

                    // Only this payment-side branch leaves startIndex unchanged among the non-PDC
                    // types; the ledger shown per row is the debit ledger.
                    if (VOUCHERTYPE == "Payment" || this.VOUCHERTYPE == "Purchase" || this.VOUCHERTYPE == "Advance Payment" || this.VOUCHERTYPE == "CreditCardPayment" || this.VOUCHERTYPE == "Cash Payment" || this.VOUCHERTYPE == "Expense")
                    {
                        dgvAccounts.Rows[i].Cells["BankName"].Value = DS.Tables[0].Rows[i]["AccTransDetailsBankName"].ToString();
                        dgvAccounts.Rows[i].Cells["BankBranch"].Value = DS.Tables[0].Rows[i]["AccTransDetailsBankBranch"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvLedger"].Value = DS.Tables[0].Rows[i]["AccTransMasterDebitLedgerID"].ToString();
                    }
                    else if (VOUCHERTYPE == "Receipt" || this.VOUCHERTYPE == "Sales" || this.VOUCHERTYPE == "Advance Receipt" || this.VOUCHERTYPE == "CreditCardReceipt" || this.VOUCHERTYPE == "Cash Receipt" || this.VOUCHERTYPE == "Supplementary")
                    {
                        dgvAccounts.Rows[i].Cells["BankName"].Value = DS.Tables[0].Rows[i]["AccTransDetailsBankName"].ToString();
                        dgvAccounts.Rows[i].Cells["BankBranch"].Value = DS.Tables[0].Rows[i]["AccTransDetailsBankBranch"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvLedger"].Value = DS.Tables[0].Rows[i]["AccTransMasterCreditLedgerID"].ToString();
                        startIndex++;
                    }
                    else if (VOUCHERTYPE == "Journal Voucher")
                    {
                        // On this side each row is a credit line, so it shows the credit ledger,
                        // mirroring the master combo set above.
                        if (strDrCr == "CR")
                        {
                            dgvAccounts.Rows[i].Cells["BankName"].Value = DS.Tables[0].Rows[i]["AccTransDetailsBankName"].ToString();
                            dgvAccounts.Rows[i].Cells["BankBranch"].Value = DS.Tables[0].Rows[i]["AccTransDetailsBankBranch"].ToString();
                            dgvAccounts.Rows[i].Cells["dgvLedger"].Value = DS.Tables[0].Rows[i]["AccTransMasterCreditLedgerID"].ToString();
                            startIndex++;
                        }
                        else
                        {
                            dgvAccounts.Rows[i].Cells["BankName"].Value = DS.Tables[0].Rows[i]["AccTransDetailsBankName"].ToString();
                            dgvAccounts.Rows[i].Cells["BankBranch"].Value = DS.Tables[0].Rows[i]["AccTransDetailsBankBranch"].ToString();
                            dgvAccounts.Rows[i].Cells["dgvLedger"].Value = DS.Tables[0].Rows[i]["AccTransMasterDebitLedgerID"].ToString();
                            startIndex++;
                        }
                    }
                    else if (VOUCHERTYPE == "PDC Payment")
                    {
                        // For PDC vouchers the side comes from the row's Debit value: a value
                        // above zero gives "Debit", and zero or less gives "Credit". Both PDC
                        // branches show the debit ledger.
                        if (General.Val(DS.Tables[0].Rows[i]["Debit"].ToString()) > 0)
                        {
                            dgvAccounts.Rows[i].Cells["DrCrType"].Value = "Debit";
                        }
                        else
                        {
                            dgvAccounts.Rows[i].Cells["DrCrType"].Value = "Credit";
                        }
                        dgvAccounts.Rows[i].Cells["BankName"].Value = DS.Tables[0].Rows[i]["AccTransDetailsBankName"].ToString();
                        dgvAccounts.Rows[i].Cells["BankBranch"].Value = DS.Tables[0].Rows[i]["AccTransDetailsBankBranch"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvLedger"].Value = DS.Tables[0].Rows[i]["AccTransMasterDebitLedgerID"].ToString();
                    }
                    else if (VOUCHERTYPE == "PDC Receipt")
                    {
                        if (General.Val(DS.Tables[0].Rows[i]["Debit"].ToString()) > 0)
                        {
                            dgvAccounts.Rows[i].Cells["DrCrType"].Value = "Debit";
                        }
                        else
                        {
                            dgvAccounts.Rows[i].Cells["DrCrType"].Value = "Credit";
                        }
                        dgvAccounts.Rows[i].Cells["BankName"].Value = DS.Tables[0].Rows[i]["AccTransDetailsBankName"].ToString();
                        dgvAccounts.Rows[i].Cells["BankBranch"].Value = DS.Tables[0].Rows[i]["AccTransDetailsBankBranch"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvLedger"].Value = DS.Tables[0].Rows[i]["AccTransMasterDebitLedgerID"].ToString();
                    }
                    dgvAccounts.Rows[i].Cells["CashReference"].Value = DS.Tables[0].Rows[i]["AccTransDetailsCashReference"].ToString();
                    // This cell receives the detail row's ID, not a cheque number.
                    dgvAccounts.Rows[i].Cells["ChequeNumberLabel"].Value = DS.Tables[0].Rows[i]["AccTransDetailsID"].ToString();
                    dgvAccounts.Rows[i].Cells["AccTransDetailsNarration"].Value = DS.Tables[0].Rows[i]["AccTransDetailsNarration"].ToString();
                    // ChequeStatus is overwritten on every row, so after the loop it holds the
                    // last row's bounce status.
                    ChequeStatus = DS.Tables[0].Rows[i]["AccTransDetailsChequeBounceStatus"].ToString();
                    // Prefixing "0" turns a null or empty ledger cell into 0, which happens for
                    // voucher types that matched no branch above; a value of "12" becomes "012"
                    // and parses to 12.
                    Int64 strLedgerID = System.Convert.ToInt64("0" + dgvAccounts.Rows[i].Cells["dgvLedger"].Value?.ToString());
                    // The bill adjustment cell is filled only when billwise accounts are
                    // maintained and this row's ledger is billwise applicable; otherwise it keeps
                    // whatever it held.
                    if (Settings.AccountsSettings.MaintainBillwiseAccount)
                    {
                        if (new AccountLedgers().IsLedgerBillwiseApplicable(strLedgerID.ToString()))
                        {
                            dgvAccounts.Rows[i].Cells["btnBillAdjustment"].Value = LoadBillwiseTransactions(startIndex);
                        }
                    }
                    // The stored date is parsed with Convert.ToDateTime and rewritten as
                    // month/day/year text for the grid.
                    dgvAccounts.Rows[i].Cells["AccTransDetailsTransDate"].Value = System.Convert.ToDateTime(DS.Tables[0].Rows[i]["AccTransDetailsTransDate"].ToString()).ToString("MM/dd/yyyy");
                    dgvAccounts.Rows[i].Cells["AccTransDetailsProjectID"].Value = DS.Tables[0].Rows[i]["AccTransDetailsProjectID"].ToString();
                    dgvAccounts.Rows[i].Cells["ProjectName"].Value = DS.Tables[0].Rows[i]["ProjectName"].ToString();
                    dgvAccounts.Rows[i].Cells["AccountingTag"].Value = DS.Tables[0].Rows[i]["AccountingTag"].ToString();
                    // Each loaded row gets "-" in its Delete cell.
                    dgvAccounts.Rows[i].Cells["Delete"].Value = "-";

                }
            }
            catch (Exception ex)
            {
                // Rows filled before the failing row keep their values; only the message reports
                // the stop.
                General.ShowMessageBox("The voucher details could not be loaded completely: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void updVrNo_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads the master with false. Any exception is caught and ignored, so a failed
                // reload keeps whatever it had already changed on the form, with no message.
                LoadAccTransMaster(false);
               
                  
            }
            catch(Exception ex)
            { }
        }

        /// <summary>
        /// Returns true only when Delete() returns more than zero. Any exception also yields false,
        /// so a caller cannot tell a failure from nothing being deleted.
        /// </summary>
        private Boolean DeleteAccTransaction()
        {
            try
            {
                AccTransactionMaster objmaster = new AccTransactionMaster();
                objmaster.AccTransactionMasterID = this.AccTransMasterID;
                objmaster.VoucherPrefix = this.txtVrPrefix.Text;
                objmaster.FormType = this.FORMTYPE;
                objmaster.VoucherType = this.VOUCHERTYPE;

                if (objmaster.Delete() > 0)
                    return true;
                else
                    return false;
            }catch(Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Unlike DeleteAccTransaction, this also sends the voucher number. An empty or non-numeric
        /// txtVrNumber throws at the conversion and returns false before DELETEPDC runs.
        /// </summary>
        private Boolean DeleteAcctransactionPDC()
        {
            try
            {
                AccTransactionMaster objmaster = new AccTransactionMaster();
                objmaster.AccTransactionMasterID = this.AccTransMasterID;
                objmaster.VoucherPrefix = this.txtVrPrefix.Text;
                objmaster.FormType = this.FORMTYPE;
                objmaster.VoucherType = this.VOUCHERTYPE;
                objmaster.VoucherNumber = System.Convert.ToInt64(this.txtVrNumber.Text);

                if (objmaster.DELETEPDC() > 0)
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
        /// Entering a cell, by keyboard or mouse, runs the same handler as clicking it.
        /// </summary>
        private void dgvAccounts_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            dgvAccounts_CellClick_1(sender, e);
        }

        /// <summary>
        /// The three key checks are separate ifs on KeyCode alone, so each letter acts whatever
        /// modifiers are held.
        /// </summary>
        private void dgvAccounts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.E)
                cbLedger.Select();
            if (e.KeyCode == Keys.A)
            {
                // Inserting one row at the current index pushes the current row and those after it
                // down, leaving a blank row above.
                dgvAccounts.Rows.Insert(dgvAccounts.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                // D deletes the current row only after the user answers Yes to the confirmation.
                if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    DeleteRow(dgvAccounts.CurrentCell.RowIndex);
                }
            }
        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab looks up the typed code. A positive ID selects that ledger, moves to
            // the amount box and suppresses the key so it does not also act. Otherwise focus goes
            // to the ledger combo for manual choice, and the key is not suppressed.
            if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                Int64 strLedgerID = new AccountLedgers().GetLedgerIdByLedgerCode(txtLedgerCode.Text);
                if(strLedgerID > 0)
                {
                    cbLedger.SelectedValue = strLedgerID;
                    txtAmount.Focus();
                    e.SuppressKeyPress = true;
                }
                else
                {
                    cbLedger.Focus();
                }
            }
        }



    }
}
