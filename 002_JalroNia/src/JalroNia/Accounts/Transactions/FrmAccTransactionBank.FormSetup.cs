/*
 * Sets up a voucher-entry form for bank, cash, sales, purchase, contra and journal vouchers, and
 * resets it between entries. Initialize drives setup: it adjusts the layout for the voucher type
 * via InitializeFormControls, fetches the next voucher number, picks default cash ledgers and
 * employee, and collapses unused header rows. Most of this runs only when IsInvoker is false.
 * ClearControlForNew prepares the form for another entry. It first calls UndoEditMode, which reads
 * AccTransMasterID, and only then zeroes that ID.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Accounts.Transactions
{
    public partial class FrmAccTransactionBank : ZenbeVia.Windows.Forms.Form
    {       
        /// <summary>
        /// Order matters here: InitializeFormControls refreshes the master-account ledger list
        /// before any cbMasterAccount.SelectedValue is assigned below, and ShowSttings plus the
        /// database-ID block run whether or not the form was opened as an invoker.
        /// </summary>
        private void Initialize()
        {
            // The foreign-currency checkbox is shown or hidden by the multi-currency setting
            // alone, before the IsInvoker branch, so it applies to every opening of the form.
            chkFC.Visible = ZenbeVia.Settings.AccountsSettings.MaintainMultiCurrencyTransactions;

            lblGroupName.Text = "";

            if (!IsInvoker)
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;

                // DataGridViewRowCollection.Add(int) appends 1000 empty rows at once; the next
                // line depends on row 0 existing to place the cursor in the first cell.
                dgvAccounts.Rows.Add(1000);
                dgvAccounts.CurrentCell = dgvAccounts.Rows[0].Cells[0];

                InitializeFormControls();

                // Cash payment and cash receipt preselect a cash ledger: the counter-wise ledger
                // when one is set and sales counters are allowed, otherwise the default cash
                // ledger from settings.
                if (!IsInvoker)
                {
                    cbEmployee.RefreshEmployees();
                    GetNextVrNo();

                    if (VOUCHERTYPE == ZenbeVia.Data.VoucherTypeConstants.CashPayment || VOUCHERTYPE == ZenbeVia.Data.VoucherTypeConstants.CashReceipt)
                    {
                        if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                        {
                            cbMasterAccount.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                            // A positive counter-assigned ledger ID also locks the combo, so the
                            // counter's cash ledger cannot be changed on this voucher.
                            if(ZenbeVia.General.COUNTERASSIGNEDCASHLEDGERID > 0)
                                cbMasterAccount.Enabled = false;
                        }
                        else
                            cbMasterAccount.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                    }
                
                }

                chkPrintAfterSave.Checked = ZenbeVia.Settings.AccountsSettings.PrintAccAftersave;
                btnBillWise.Visible = ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount;
                // The switch in InitializeFormControls never touches discount visibility for these
                // two types, so they are hidden here explicitly after it has run.
                if (VOUCHERTYPE == ZenbeVia.Data.VoucherTypeConstants.CONTRA || VOUCHERTYPE == ZenbeVia.Data.VoucherTypeConstants.JOURNALVOUCHERFC)
                    txtDiscount.Visible = chkDiscount.Visible = false;

                // EMPLOYEEID is stored as a string SelectedValue, matching how the employee
                // combo's values are compared.
                if (ZenbeVia.General.EMPLOYEEID > 0)
                    cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();

                mnuPrintPaymentReceiptAdvice.Visible = true;


                // When project/site is not maintained, the project row is collapsed: the grid
                // moves up by the combo's height and grows by the same amount, so its bottom edge
                // stays where it was. For example, with a height of 21 the Top drops by 21 and
                // Height rises by 21, while the header panel shrinks by 21.
                if (Settings.AccountsSettings.MaintainProjectSite)
                    lblProject.Visible = cbProject.Visible = true;
                else
                {
                    dgvAccounts.Height += cbProject.Height;
                    dgvAccounts.Top -= cbProject.Height;
                    pnlMasters.Height -= cbProject.Height;

                    // The chained assignment computes the new top from cbBankNames' old Top, then
                    // gives the bank label the same value so the two stay aligned.
                    lblBankName.Top = cbBankNames.Top = cbBankNames.Top - cbProject.Height;
                }
                // A hidden bank-name combo collapses its row the same way; if the project row was
                // collapsed too, both shifts add up.
                if (!cbBankNames.Visible)
                {
                    dgvAccounts.Height += cbBankNames.Height;
                    dgvAccounts.Top -= cbBankNames.Height;
                    pnlMasters.Height -= cbBankNames.Height;
                }


            }

           

            ShowSttings();   

                    // Runs for one specific database identifier, and unlike the block above it
                    // also runs for invoker openings. Any exception from selecting the employee is
                    // discarded so setup continues.
                    if ((ZenbeVia.General.DBID_VALUE == "BF44AD0CDEA650E7B1673B266F468C01"))
                    {
                        if (ZenbeVia.General.EMPLOYEEID > 0)
                        {
                            try
                            {
                                cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                            }
                            catch (Exception)
                            {

                            }
                        }
                        if (VOUCHERTYPE == ZenbeVia.Data.VoucherTypeConstants.CashPayment || VOUCHERTYPE == ZenbeVia.Data.VoucherTypeConstants.CashReceipt)
                        {
                            // The user's own ledger from UserLedgers overrides any cash ledger
                            // chosen earlier; a result of zero or less falls back to the default
                            // cash ledger.
                            int counterledgerid = 0;
                            CydaVo.Masters.UserLedgers ulr = new CydaVo.Masters.UserLedgers();
                            counterledgerid = ulr.GetUserLedgerbyUserID(Convert.ToInt32(ZenbeVia.General.USERID));
                            if (counterledgerid > 0)
                            {
                                cbMasterAccount.SelectedValue = counterledgerid;
                            }
                            else
                                cbMasterAccount.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                        }
                    }

            
        }

        private void ShowSttings()
        {
            ShowConfirmationForEditOnAccounts();
            ShowClearDetailsAfterSave();
        }

        /// <summary>
        /// val starts at 1 and is passed by reference along with srt. Whatever value
        /// getLastVoucherNumber leaves in val is shown as the voucher number, and srt is not used
        /// afterwards.
        /// </summary>
        private void GetNextVrNo()
        {
            long val = 1;
            string srt = "";
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref srt, ref val);
            txtVrNumber.Text = val.ToString();
        }

        /// <summary>
        /// Each case sets the ledger-type filter for the master-account combo, the field captions,
        /// and which controls and grid columns show. Voucher types not listed keep the designer
        /// layout and only have their ledger list refreshed. In the label texts, '&amp;' marks the
        /// mnemonic access key.
        /// </summary>
        private void InitializeFormControls()
        {
            try
            {
                switch (VOUCHERTYPE)
                {
                    case ZenbeVia.Data.VoucherTypeConstants.BankPayment:// bank/cash payment
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CashInHand;
                        lblMasterAccount.Text = "&CASH";
                        lblEmployee.Text = "PAID &FOR";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        
                        // Moving the narration box left by cbDebitCredit's width and widening it
                        // by the same width keeps its right edge fixed, so it fills the space of
                        // the hidden Dr/Cr combo. The label shifts with it.
                        txtNarration.Left -= cbDebitCredit.Width;
                        txtNarration.Width += cbDebitCredit.Width;
                        lblNarration.Left -= cbDebitCredit.Width;
                        txtDiscount.Visible = chkDiscount.Visible = true;
                        break;
                    case ZenbeVia.Data.VoucherTypeConstants.CashPayment:// bank/cash payment
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CashInHand;
                        lblMasterAccount.Text = "&CASH";
                        lblEmployee.Text = "PAID &FOR";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        
                        txtNarration.Left -= cbDebitCredit.Width;
                        txtNarration.Width += cbDebitCredit.Width;
                        lblNarration.Left -= cbDebitCredit.Width;
                        txtDiscount.Visible = chkDiscount.Visible = true;
                        break;
                    case ZenbeVia.Data.VoucherTypeConstants.BankReceipt:// bank/cash receipt
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CashInHand;
                        lblMasterAccount.Text = "&CASH";
                        lblEmployee.Text = "RECEIVED &FROM";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        
                        txtNarration.Left -= cbDebitCredit.Width;
                        txtNarration.Width += cbDebitCredit.Width;
                        lblNarration.Left -= cbDebitCredit.Width;
                        txtDiscount.Visible = chkDiscount.Visible = true;
                        break;
                    case ZenbeVia.Data.VoucherTypeConstants.CashReceipt:// bank/cash receipt
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CashInHand;
                        lblMasterAccount.Text = "&CASH";
                        lblEmployee.Text = "RECEIVED &FROM";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                       
                        
                        txtNarration.Left -= cbDebitCredit.Width;
                        txtNarration.Width += cbDebitCredit.Width;
                        lblNarration.Left -= cbDebitCredit.Width;
                        txtDiscount.Visible = chkDiscount.Visible = true;
                        break;
                    case ZenbeVia.Data.VoucherTypeConstants.Purchase:
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Purchase_Account;
                        lblMasterAccount.Text = "PURCHASE &ACCOUNT";
                        lblEmployee.Text = "PAID &TO";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                      
                        txtNarration.Left -= cbDebitCredit.Width;
                        txtNarration.Width += cbDebitCredit.Width;
                        lblNarration.Left -= cbDebitCredit.Width;
                        txtDiscount.Visible = chkDiscount.Visible = true;
                        break;
                    case ZenbeVia.Data.VoucherTypeConstants.Sales:
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Sales_Account;
                        lblMasterAccount.Text = "SALES &ACCOUNT";
                        lblEmployee.Text = "PAID &TO";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                       
                        txtNarration.Left -= cbDebitCredit.Width;
                        txtNarration.Width += cbDebitCredit.Width;
                        lblNarration.Left -= cbDebitCredit.Width;
                        txtDiscount.Visible = chkDiscount.Visible = true;
                        break;		
                    // Bank deposit and withdrawal also hide the grid's narration and debit/credit
                    // columns.
                    case ZenbeVia.Data.VoucherTypeConstants.BANKDEPOSIT:
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
                        lblMasterAccount.Text = "BANK &ACCOUNT";
                        lblEmployee.Text = "PAID &FOR";
                        txtDiscount.Visible = chkDiscount.Visible = true;
                      
                        txtNarration.Left -= cbDebitCredit.Width;
                        txtNarration.Width += cbDebitCredit.Width;
                        lblNarration.Left -= cbDebitCredit.Width;
                        dgvAccounts.Columns["colTransIDNarrationDN"].Visible = false;
                        dgvAccounts.Columns["colDebitCreditDN"].Visible = false;
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        break;
                    case ZenbeVia.Data.VoucherTypeConstants.BANKWITHDRAW:
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
                        lblMasterAccount.Text = "BANK &ACCOUNT";
                        lblEmployee.Text = "RECEIVED &FROM";
                        txtNarration.Left -= cbDebitCredit.Width;
                        txtNarration.Width += cbDebitCredit.Width;
                        lblNarration.Left -= cbDebitCredit.Width;
                        dgvAccounts.Columns["colTransIDNarrationDN"].Visible = false;
                        dgvAccounts.Columns["colDebitCreditDN"].Visible = false;
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        txtDiscount.Visible = chkDiscount.Visible = true;
                        break;
                    case ZenbeVia.Data.VoucherTypeConstants.RECEIPT:
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CustomerAndSupplier;
                        lblMasterAccount.Text = "&PAID TO";
                        lblEmployee.Text = "PAID &FOR";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;

                        txtNarration.Left -= cbDebitCredit.Width;
                        txtNarration.Width += cbDebitCredit.Width;
                        lblNarration.Left -= cbDebitCredit.Width;
                        break;
                    case ZenbeVia.Data.VoucherTypeConstants.PAYMENT:
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CustomerAndSupplier;
                        lblMasterAccount.Text = "&PAID TO";
                        lblEmployee.Text = "RECEIVED &FROM";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                       
                        txtNarration.Left -= cbDebitCredit.Width;
                        txtNarration.Width += cbDebitCredit.Width;
                        lblNarration.Left -= cbDebitCredit.Width;
                        break;
                    // Contra instead lines narration up with cbDebitCredit's left edge and shows
                    // the separate JV debit/credit combo, selecting its first entry only if the
                    // list is not empty.
                    case ZenbeVia.Data.VoucherTypeConstants.CONTRA:// Contra
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                        lblMasterAccount.Text = "CASH &IN";
                        lblEmployee.Text = "PAID &TO";
                        lblNarration.Left = txtNarration.Left = cbDebitCredit.Left;
                        cbJVDebitCredit.Visible = lblJVDebitCredit.Visible = true;
                        if (cbJVDebitCredit.Items.Count > 0)
                            cbJVDebitCredit.SelectedIndex = 0;
                        break;
                    // Journal vouchers have no master account: its label, balance and combo are
                    // hidden, the employee field moves into its place under a bill-number caption,
                    // and the Dr/Cr column is shown.
                    case ZenbeVia.Data.VoucherTypeConstants.JournalVoucher:// Journal Voucher
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                        lblMasterAccount.Text = "CASH &IN";
                        dgvAccounts.Columns["colDebitCredit"].Visible = true;

                        lblDrCr.Visible = cbDebitCredit.Visible = true;
                        lblEmployee.Text = "&BILL NUMBER";
                        lblMasterAccount.Visible = lblMasterLedgerBal.Visible = cbMasterAccount.Visible = false;
                        lblEmployee.Left = cbEmployee.Left = lblMasterAccount.Left;
                        break;
                    case ZenbeVia.Data.VoucherTypeConstants.JOURNALVOUCHERFC:// Journal Voucher FC
                        cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                        lblMasterAccount.Text = "CASH &IN";

                        // Foreign-currency journals swap the plain debit/credit column for the FC
                        // one. The FC debit/credit column takes the hidden serial-number column's
                        // display position, and the FC amount column sits right after it.
                        dgvAccounts.Columns["colDebitCredit"].Visible = false;
                        dgvAccounts.Columns["colDebitCreditFC"].Visible = true;
                        dgvAccounts.Columns["colAmountFC"].Visible = true;
                        dgvAccounts.Columns["colSNoFC"].Visible = false;
                        dgvAccounts.Columns["colDebitCreditFC"].DisplayIndex = dgvAccounts.Columns["colSNoFC"].DisplayIndex;
                        dgvAccounts.Columns["colAmountFC"].DisplayIndex = dgvAccounts.Columns["colDebitCreditFC"].DisplayIndex + 1;

                        lblDrCr.Visible = cbDebitCredit.Visible = true;
                        lblEmployee.Text = "&BILL NUMBER";
                        lblMasterAccount.Visible = lblMasterLedgerBal.Visible = cbMasterAccount.Visible = false;
                        lblEmployee.Left = cbEmployee.Left = lblMasterAccount.Left;
                        break;
                }
            }
            catch (Exception)
            {

            }
            // Runs after the switch, so the combo reloads using whatever AccLedgerType the
            // matching case set.
            cbMasterAccount.refreshAccountLedgers();            
        }

        /// <summary>
        /// When editing, sends an update for the current accounts transaction with empty edit
        /// remarks, built from AccTransMasterID. It must run while that ID still holds the edited
        /// record.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit)
            {
                var m = new IxdeNex.Transaction.InventoryTransactionMaster();
                m.TType = ZenbeVia.Data.VoucherTypeConstants.AccountsTransaction;
                m.InvTransactionMasterID = AccTransMasterID;
                m.EditRemarks = "";
                m.UpdateTransactionEditMode();
            }
        }

        

        /// <summary>
        /// Resets the form for a new voucher; UndoEditMode is called first because AccTransMasterID
        /// is zeroed further down.
        /// </summary>
        private void ClearControlForNew()
        {
            UndoEditMode();
            txtRemarks.Text = txtCommonNarration.Text = "";
            // Scrolls the grid back to the top before it is cleared.
            dgvAccounts.FirstDisplayedScrollingRowIndex = 0;
            txtNarration.Text = "";
            txtAmount.Text = "";
            btnAdd.Text = "&Add";
            // Totals and discount are reset to the formatted text "0.00" rather than left empty.
            txtTotAmount.Text = "0.00";
            txtDiscount.Text = "0.00";
            txtAmount.Enabled = true;
            dgvAccounts.ClearGridView();
            // Puts the cursor back in the first cell of the cleared grid, as Initialize does after
            // adding rows.
            dgvAccounts.CurrentCell = dgvAccounts.Rows[0].Cells[0];
            AccTransMasterID = 0;
            // For another specific database identifier, the logged-in employee is reselected after
            // clearing; any exception from that selection is discarded.
            if (ZenbeVia.General.DBID_VALUE == "E21C3099DD7AF7B93672451E9595154D")
            {
                if (ZenbeVia.General.EMPLOYEEID > 0)
                {
                    try
                    {
                        cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                    }
                    catch (Exception)
                    {

                    }
                }
            }


            
        }

            




    }

}
