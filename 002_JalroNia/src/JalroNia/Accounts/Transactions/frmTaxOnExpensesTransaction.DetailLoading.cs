/*
 * Loads the tax-on-expenses voucher lines for the current AccTransMasterID into the dgvAccounts
 * grid, and handles the form's voucher-number navigation, deletion and grid key events.
 * loadAccTransactionDetails fetches a DataSet through AccTransactionDetails. It chooses the master
 * account and which amount columns to fill from VOUCHERTYPE, then copies row i of the first table
 * into grid row i, calling LoadBillwiseTransactions for billwise ledgers. The voucher-number
 * controls reload through LoadAccTransMaster, and DeleteAccTransaction reports success as a bool.
 * For journal vouchers, cbJVDebitCredit and DRCR are always set to opposite sides.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using ZenbeVia;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using ZenbeVia.Windows;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTaxOnExpensesTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// strDrCr matters only for journal vouchers. "Debit" puts the master account on
        /// BILLTOLEDGERID and shows the combo as Credit. Any other value, including the default
        /// empty string, takes LEDGERID and shows Debit.
        /// </summary>
        private void loadAccTransactionDetails(string strDrCr = "")
        {
            // Read once, so every amount cell below is formatted with the same format string.
            String DecimalPoints = this.DecimalPoints;
            try
            {
                DataSet ds = new DataSet();
                CydaVo.Transactions.AccTransactionDetails objAcc = new CydaVo.Transactions.AccTransactionDetails();
                ds = objAcc.LoadTaxOnExpAccTransactionDetailsByMasterID(AccTransMasterID);

                // The master account is taken from the first row only. With no rows,
                // cbMasterAccount keeps its current value and the loop below runs zero times.
                if (ds.Tables[0].Rows.Count > 0)
                {

                    // Payment and contra types take the master account from LEDGERID, while
                    // receipt-side types take it from BILLTOLEDGERID. Types matching neither test
                    // leave the combo untouched.
                    if (VOUCHERTYPE == Request.TaxPayment || VOUCHERTYPE == Request.Payment 
                        || VOUCHERTYPE == Request.PaymentVoucher || VOUCHERTYPE == Request.PaymentNew
                        || VOUCHERTYPE == Request.ContraVoucher || VOUCHERTYPE == Request.ContraVoucherNew
                        || VOUCHERTYPE == Request.TaxPaymentNew)
                        cbMasterAccount.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["LEDGERID"].ToString());
                    else if (VOUCHERTYPE == Request.Receipt || VOUCHERTYPE == Request.ReceiptNew || VOUCHERTYPE == Request.SalesFixedAsset
                        || VOUCHERTYPE == Request.ReceiptVoucher || VOUCHERTYPE == Request.PaymentNew)
                        cbMasterAccount.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["BILLTOLEDGERID"].ToString());
                    else if (VOUCHERTYPE == Request.JournalVoucher)
                    {
                        if (strDrCr == "Debit")
                        {
                            cbJVDebitCredit.Text = "Credit";
                            cbMasterAccount.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["BILLTOLEDGERID"].ToString());
                        }
                        else
                        {
                            cbJVDebitCredit.Text = "Debit";
                            cbMasterAccount.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["LEDGERID"].ToString());
                        }
                        // The side selector is made visible only for journal vouchers; other types
                        // leave its visibility as it already was.
                        cbJVDebitCredit.Visible = true;
                    }
                        
                }
                


                // Declared outside the loop but reassigned from TAXID on every row, so no value
                // carries from one row to the next.
                long taxAmount = 0;


                // Rows are written by index into dgvAccounts, so the grid must already hold at
                // least as many rows as the dataset; if it holds fewer, the indexer throws and the
                // outer catch stops loading the remaining rows and says so.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The serial number is 1-based, so dataset row 0 shows "1".
                    dgvAccounts.Rows[i].Cells["SlNo"].Value = (i + 1).ToString();
                    // The ledger id is passed through General.Val and DecimalPoints just like the
                    // amounts, so it displays in the same numeric format.
                    dgvAccounts.Rows[i].Cells["dgvLedgerCode"].Value = General.Val(ds.Tables[0].Rows[i]["LEDGERID"].ToString()).ToString(DecimalPoints);
                    dgvAccounts.Rows[i].Cells["dgvDebit"].Value = General.Val(ds.Tables[0].Rows[i]["DEBIT"].ToString()).ToString(DecimalPoints);
                    dgvAccounts.Rows[i].Cells["dgvCredit"].Value = General.Val(ds.Tables[0].Rows[i]["CREDIT"].ToString()).ToString(DecimalPoints);

                    // dgvBothDrCr is written only for debit lines. For example, DEBIT "250" copies
                    // the formatted debit, while DEBIT "0" leaves the cell with whatever it
                    // already held.
                    if (General.Val(ds.Tables[0].Rows[i]["DEBIT"].ToString()) > 0)
                    {
                        dgvAccounts.Rows[i].Cells["dgvBothDrCr"].Value = dgvAccounts.Rows[i].Cells["dgvDebit"].Value;
                    }
                    // Any missing column here abandons the rest of this block for the row but still
                    // lets the tax and date columns below load; the cheque date, empty on a line
                    // without a cheque, comes last so it drops nothing else.
                    try
                    {
                        dgvAccounts.Rows[i].Cells["dgvNARRATION"].Value = ds.Tables[0].Rows[i]["NARRATION"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvUserNarration"].Value = ds.Tables[0].Rows[i]["USERNARRATION"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvName"].Value = ds.Tables[0].Rows[i]["LEDGERNAME"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvCcTransID"].Value = ds.Tables[0].Rows[i]["CCTRANSID"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvChequeNo"].Value = ds.Tables[0].Rows[i]["CHEQUENO"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvFixedAsset"].Value = ds.Tables[0].Rows[i]["IsFixedAsset"].ToString();
                        dgvAccounts.Rows[i].Cells["chkIsAdvance"].Value = ds.Tables[0].Rows[i]["IsAdvance"].ToString();
                        dgvAccounts.Rows[i].Cells["chkIsReconcile"].Value = ds.Tables[0].Rows[i]["reconcile"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvBillWise"].Value = ds.Tables[0].Rows[i]["BillwiseAdjustment"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvChequeDate"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["CHEQUEDATE"].ToString()).ToString(Request.DateFormatShowing);
                      
                    }
                    catch (Exception ex) { }
                    
                    // Convert.ToInt64 throws on empty or non-numeric TAXID text. That exception is
                    // outside the inner try, so it reaches the outer catch and ends loading for
                    // all remaining rows.
                    taxAmount = Convert.ToInt64(ds.Tables[0].Rows[i]["TAXID"].ToString());

                    // The tax percentage uses General.GetNumericFormat rather than DecimalPoints.
                    // A value double.Parse cannot read ends the load in the same way.
                    dgvAccounts.Rows[i].Cells["dgvTaxPc"].Value = double.Parse(ds.Tables[0].Rows[i]["TAXPERCENTAGE"].ToString()).ToString(General.GetNumericFormat());
                    // This first group fills basic, tax and net amounts from INPUTAMOUNT,
                    // TAXAMOUNT and NETAMOUNT. The next group fills the taxable value from
                    // INPUTAMOUNT and the tax from TOTALTAX, and sets no net amount. Voucher types
                    // in none of the branches leave these cells unchanged.
                    if (VOUCHERTYPE == Request.Payment || VOUCHERTYPE == Request.ContraVoucher ||  VOUCHERTYPE == Request.Receipt || VOUCHERTYPE==Request.PaymentNew || VOUCHERTYPE==Request.ContraVoucherNew || VOUCHERTYPE == Request.PaymentVoucher || VOUCHERTYPE == Request.ReceiptVoucher)
                    {

                        dgvAccounts.Rows[i].Cells["dgvBasicAmt"].Value = ds.Tables[0].Rows[i]["INPUTAMOUNT"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvTaxAmt"].Value = ds.Tables[0].Rows[i]["TAXAMOUNT"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvNetAmt"].Value = ds.Tables[0].Rows[i]["NETAMOUNT"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvDestinationStateCode"].Value = ds.Tables[0].Rows[i]["DestinationStateCode"].ToString();
                    }
                    else if (VOUCHERTYPE == Request.TaxPayment || VOUCHERTYPE == Request.OtherPayment || VOUCHERTYPE == Request.TaxPaymentNew || VOUCHERTYPE == Request.CustomerReceipt || VOUCHERTYPE == Request.CustomerReceiptNew)
                    {
                        dgvAccounts.Rows[i].Cells["dgvTaxableValue"].Value = ds.Tables[0].Rows[i]["INPUTAMOUNT"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvTaxAmt"].Value = ds.Tables[0].Rows[i]["TOTALTAX"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvDestinationStateCode"].Value = ds.Tables[0].Rows[i]["DestinationStateCode"].ToString();
                        // For these types, the value passed to LoadBillwiseTransactions is TAXID
                        // plus one; for example, TAXID 7 gives 8.
                        taxAmount++;
                    }
                    else if (VOUCHERTYPE == Request.JournalVoucher)
                    {
                        // On the debit side a journal voucher takes TOTALTAX and keeps taxAmount
                        // equal to TAXID. The other side takes TAXAMOUNT and adds one.
                        if (strDrCr == "Debit")
                        {
                            dgvAccounts.Rows[i].Cells["dgvTaxableValue"].Value = ds.Tables[0].Rows[i]["INPUTAMOUNT"].ToString();
                            dgvAccounts.Rows[i].Cells["dgvTaxAmt"].Value = ds.Tables[0].Rows[i]["TOTALTAX"].ToString();
                            dgvAccounts.Rows[i].Cells["dgvDestinationStateCode"].Value = ds.Tables[0].Rows[i]["DestinationStateCode"].ToString();
                        }
                        else
                        {
                            dgvAccounts.Rows[i].Cells["dgvTaxableValue"].Value = ds.Tables[0].Rows[i]["INPUTAMOUNT"].ToString();
                            dgvAccounts.Rows[i].Cells["dgvTaxAmt"].Value = ds.Tables[0].Rows[i]["TAXAMOUNT"].ToString();
                            dgvAccounts.Rows[i].Cells["dgvDestinationStateCode"].Value = ds.Tables[0].Rows[i]["DestinationStateCode"].ToString();
                            taxAmount++;
                        }
                    }
                    else if (VOUCHERTYPE == Request.SalesFixedAsset)
                    {
                        // Each fixed-asset sale line is labelled by its DEBIT value. A positive
                        // value gives "Debit"; zero or a negative value gives "Credit" and raises
                        // taxAmount by one.
                        if (General.Val(ds.Tables[0].Rows[i]["DEBIT"].ToString()) > 0)
                        {
                            dgvAccounts.Rows[i].Cells["dgvInputAmount"].Value = "Debit";
                        }
                        else
                        {
                            dgvAccounts.Rows[i].Cells["dgvInputAmount"].Value = "Credit";
                            taxAmount++;
                        }
                        dgvAccounts.Rows[i].Cells["dgvTaxableValue"].Value = ds.Tables[0].Rows[i]["INPUTAMOUNT"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvTaxAmt"].Value = ds.Tables[0].Rows[i]["TAXAMOUNT"].ToString();
                        dgvAccounts.Rows[i].Cells["dgvNetAmt"].Value = ds.Tables[0].Rows[i]["NETAMOUNT"].ToString();
                    }

                    dgvAccounts.Rows[i].Cells["dgvCostCentre"].Value = ds.Tables[0].Rows[i]["COSTCENTERNAME"].ToString();
                    dgvAccounts.Rows[i].Cells["dgvTransType"].Value = ds.Tables[0].Rows[i]["TRANSTYPE"].ToString();
                    
                    // The bill lookup runs only when billwise accounting is switched on and this
                    // row's ledger is billwise-applicable. Otherwise dgvBill keeps its existing
                    // value.
                    if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                    {
                        if(new AccountLedgers().IsLedgerBillwiseApplicable(ds.Tables[0].Rows[i]["LEDGERID"].ToString()))
                        {
                            dgvAccounts.Rows[i].Cells["dgvBill"].Value = LoadBillwiseTransactions(taxAmount);
                        }
                    }
                    
                    // Convert.ToDateTime throws on unreadable DATE text, which ends the load.
                    // DATESTRING keeps the raw text beside the display-formatted ColDate.
                    dgvAccounts.Rows[i].Cells["ColDate"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["DATE"].ToString()).ToString(Request.DateFormatShowing);
                    dgvAccounts.Rows[i].Cells["dgvRefNo"].Value = ds.Tables[0].Rows[i]["REFNO"].ToString();
                    dgvAccounts.Rows[i].Cells["DATESTRING"].Value = ds.Tables[0].Rows[i]["DATE"].ToString();
                }

            }
            catch (Exception ex)
            {
                // Grid rows written before the failure stay in the grid; the message adds only the
                // exception text.
                General.ShowMessageBox("The voucher details could not be loaded completely: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Any exception from LoadAccTransMaster is caught here, so a failed reload shows no
        /// message and the form keeps its current contents.
        /// </summary>
        private void updVrNo_Click(object sender, EventArgs e)
        {
            try
            {
                LoadAccTransMaster();
            }
            catch(Exception ex)
            {

            }
        }

        private void updVrNo_ValueChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns true only when Delete reports a count above zero. A zero count and an exception
        /// both give false, so the caller cannot tell them apart.
        /// </summary>
        bool DeleteAccTransaction()
        {
            try
            {
                CydaVo.Transactions.AccTransactionMaster objAccTransactionMaster = new CydaVo.Transactions.AccTransactionMaster();

                objAccTransactionMaster.AccTransactionMasterID = AccTransMasterID;
                objAccTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                objAccTransactionMaster.FormType = FORMTYPE;
                objAccTransactionMaster.VoucherType = VOUCHERTYPE;
                if (objAccTransactionMaster.Delete() > 0)
                    return true;
                else
                    return false;
            }

            catch(Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Entering a cell runs the click handler, so moving between cells with the keyboard gets
        /// the same handling as clicking.
        /// </summary>
        private void dgvAccounts_CellEnter(object sender, DataGridViewCellEventArgs e)

        {
            dgvAccounts_CellClick(sender, e);
        }

        /// <summary>
        /// E moves focus to the ledger combo, A inserts one blank row above the current row, and D
        /// deletes the current row after confirmation. The keys are tested independently. A and D
        /// read CurrentCell.RowIndex, so they need a current cell.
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
        /// Reloads the cost-centre list and clears the selection, so no entry stays selected after
        /// the refresh.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                cbCostCentre.RefreshCostCentres();
                cbCostCentre.SelectedIndex = -1;
            }
            catch(Exception ex)
            {

            }
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Enter or Tab looks up the ledger by the typed code. Only a positive id selects the
        /// ledger, moves focus to the amount and suppresses the key. Otherwise the key is handled
        /// normally and focus stays here.
        /// </summary>
        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || e.KeyCode == Keys.Tab)
            {
                {
                    long LedgerID = new AccountLedgers().GetLedgerIdByLedgerCode(txtLedgerCode.Text);
                    if (LedgerID > 0)
                    {
                        cbLedger.SelectedValue = LedgerID;
                        txtAmount.Focus();
                        e.SuppressKeyPress = true;
                    }
                }
            }
        }

        private void dgvAccounts_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// DRCR is the opposite of the combo text: "Credit" gives "Debit", and anything else,
        /// including empty text, gives "Credit". This mirrors the pairing set when details load.
        /// </summary>
        private void cbJVDebitCredit_Leave(object sender, EventArgs e)
        {
            if (cbJVDebitCredit.Text == "Credit")
                DRCR = "Debit";
            else
                DRCR = "Credit";            
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {

        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Down steps back and reloads only while the number is above 1, so it never goes below 1.
        /// Up steps forward with no upper bound. Return reloads the typed number, outside any try,
        /// so its exceptions propagate from this handler.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    {
                        if (General.Val(txtVrNumber.Text) > 1)
                        {
                            // For example, "5" becomes "4" before the reload.
                            txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                            try
                            {
                                LoadAccTransMaster();
                            }
                            catch (Exception ex)
                            {

                            }

                        }
                    }
                    break;
                case Keys.Up:
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                        try
                        {
                            LoadAccTransMaster();
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    break;
                    case Keys.Return:
                    {
                        LoadAccTransMaster();
                    }
                    break;
            }
        }

    }
}
