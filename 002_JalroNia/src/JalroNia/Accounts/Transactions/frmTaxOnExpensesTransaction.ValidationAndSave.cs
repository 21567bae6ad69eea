/*
 * Checks a tax-on-expenses or tax-on-income voucher before it is stored, switches the form's input
 * areas between editable and locked, and writes the voucher. Validate is a series of guard checks
 * that each show a message and return false at the first failure. Save first writes the master
 * record, then, only when that returns a positive ID, writes the detail lines, the bill-wise
 * details and any attachments under that ID. SaveMaster reads the voucher type, the DRCR field,
 * the edit flag and the form controls, and for "TON2" it also overwrites DRCR.
 */
using System;
using System.Windows.Forms;
using IxdeNex;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using ZenleTo;
using IxdeNex.Reports;
using CydaVo;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    public partial class frmTaxOnExpensesTransaction : ZenbeVia.Windows.Forms.Form
    {
        #region "Validate"

        private bool Validate()
        {
            // The counter-shift check runs only when user-wise counters are enabled; a shift ID of
            // zero means no shift is open.
            if (ZenbeVia.Settings.AccountsSettings.AllowUserwiseCounter)
                if (ZenbeVia.General.COUNTERSHIFTID == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Counter Shift Not Opened", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return false;
                }
            InvAccTransactions infTrans = new InvAccTransactions();
            DateTime thisdate = infTrans.GetClosedDate("AccTransactions");
            // The comparison uses >=, so a transaction dated on the closing date itself is
            // rejected as well as any earlier date.
            if (thisdate.Date >= dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("This Date is Lesser Than Or Equal To Or Books Closing Date. \nChoose Correct Transaction Date.", "Invalid Transaction Date", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return false;
            }

            if (isEdit)
            {
                // When editing, the voucher's previous date is also checked, so a voucher already
                // inside the closed period cannot be moved out of it by choosing a later date.
                if (thisdate.Date >= PrevTransDate)
                {
                    ZenbeVia.General.ShowMessageBox("Since Your Selected Transaction Date is Smaller Than or Equal To Books Closing Date\nIts Not Possible to Edit it..", "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            // A result of 0 is reported here as outside the financial year; a result of 2 returns
            // false without a message from this method.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 0L)
            {
                ZenbeVia.General.ShowMessageBox("This Transaction Date is Out of the Range of \nCurrently Selected Financial Year Dates.", "Check Transaction Date !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return false;
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 2L)
            {
                return false;
            }

            // Val turns the total text into a number, so a blank or non-numeric total fails here
            // in the same way as 0.00.
            if (ZenbeVia.General.Val(txtTotAmount.Text) == 0d)
            {
                ZenbeVia.General.ShowMessageBox("Transaction Amount cannot be Zero (0.00) \nPlease Check!!", "Saving Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return false;
            }

            // For every voucher type other than "TON0", the master account may not also appear as
            // a ledger in the grid. The message gives the 1-based row number, so a match in grid
            // row index 2 reports row 3.
            if (VOUCHERTYPE != "TON0")
            {
                for (int Row = 0; Row < dgvAccounts.Rows.Count; Row++)
                {
                    if (Convert.ToInt64("0" + cbMasterAccount.SelectedValue?.ToString()).ToString() == dgvAccounts.Rows[Row].Cells[LEDGERID].FormattedValue.ToString())
                    {
                        ZenbeVia.General.ShowMessageBox("In Detail Grid in Row Number  " + (Row + 1), "Changing Accounts", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
            }

            // Only "TON0" vouchers take their side from the Debit/Credit combo, so only they must
            // have it filled.
            if (VOUCHERTYPE == "TON0")
            {
                if (cbJVDebitCredit.Text == "")
                {
                    ZenbeVia.General.ShowMessageBox("Debit Credit Option is Empty\nPlease Select Debit or Credit", "Saving Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            // "TON1" needs the expenses tax account and "TON2" needs the income tax account set in
            // settings; a value of 0 means the account is not configured.
            if (VOUCHERTYPE == "TON1" && ZenbeVia.Settings.InventorySettings.ExpensesTaxAccount == 0L)
            {
                ZenbeVia.General.ShowMessageBox("Tax on Expenses Account is Not Configured in Master Settings!", "Check Tax on Expenses Account!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return false;
            }
            else if (VOUCHERTYPE == "TON2" && ZenbeVia.Settings.InventorySettings.IncomeTaxAccount == 0L)
            {
                ZenbeVia.General.ShowMessageBox("Tax on Income Account is Not Configured in Master Settings!", "Check Tax on Expenses Account!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return false;
            }

            return true;

        }

        #endregion

        #region "EnableControlsAndCombo"

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvAccounts.Enabled = true;
        }

        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvAccounts.Enabled = false;
        }

        /// <summary>
        /// Locks the header fields and shows the edit link, and EnableCombo does the reverse, so
        /// the link is visible only while the header is locked.
        /// </summary>
        private void DisableCombo()
        {
            cbEmployee.Enabled = false;
            cbJVDebitCredit.Enabled = false;
            cbMasterAccount.Enabled = false;
            dtpRefDate.Enabled = false;
            dtpTransDate.Enabled = false;
            lnkEdit.Visible = true;
        }

        private void EnableCombo()
        {
            cbEmployee.Enabled = true;
            cbJVDebitCredit.Enabled = true;
            cbMasterAccount.Enabled = true;
            dtpRefDate.Enabled = true;
            dtpTransDate.Enabled = true;
            lnkEdit.Visible = false;
        }

        #endregion

        #region "Save"

        private long Save()
        {
            // Stays -1 unless the master and its details are both saved, so callers can treat any
            // non-positive result as failure.
            long TRANSID = -1;
            long AccTransMasterIDs = this.SaveMaster();
            // A failed master save gives a message only in edit mode; a failed new save just
            // returns -1.
            if (isEdit && AccTransMasterIDs == 0L) ZenbeVia.General.ShowMessageBox("Save Error Please Check!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            if (AccTransMasterIDs > 0L)
            {
                if (this.SaveDetails(AccTransMasterIDs) > 0L)
                {
                    TRANSID = AccTransMasterIDs;
                    SaveBillwiseDetails();
                }

                // Attachments depend only on the master save, so they are stored under the master
                // ID even when SaveDetails returns 0 or less.
                if (Attchmentlist.Count > 0)
                {
                    ZenbeVia.Attachments attch = new ZenbeVia.Attachments("ACC", AccTransMasterIDs);
                    attch.Save(Attchmentlist);
                }
            }
            return TRANSID;
        }

        private long SaveMaster()
        {
            long tRANSID = 0L;

            AccTransactionMaster transMaster = new AccTransactionMaster();
            try
            {
                // An ID of 0 marks a new master; in edit mode the existing AccTransMasterID is
                // sent so that record is the one saved.
                if ((isEdit))
                {
                    transMaster.AccTransactionMasterID = AccTransMasterID;
                }
                else
                {
                    transMaster.AccTransactionMasterID = 0L;
                }

                transMaster.BankDate = System.Convert.ToDateTime("1/1/1990");
                transMaster.CheckBouncedDate = System.DateTime.Today;
                transMaster.CommonNarration = txtNarration.Text;
                transMaster.CostCentreID = 0L;
                transMaster.CreditNoteTransID = 0L;
                transMaster.CurrencyID = 1L;
                transMaster.CurrencyRate = 1d;
                transMaster.DebitNoteTransID = 0L;
                transMaster.DepartmentID = 1L;
                transMaster.DueDate = dtpTransDate.Value;
                transMaster.EmpIncentive = 0d;
                transMaster.EmployeeID = System.Convert.ToInt32(cbEmployee.SelectedValue);
                transMaster.FormType = FORMTYPE;
                transMaster.InvTransactionID = 0L;
                transMaster.isEdit = isEdit;
                transMaster.IsPosted = true;
                transMaster.OnlineTrans = "";
                transMaster.ReferenceDate = dtpRefDate.Value;
                transMaster.ReferenceNumber = txtRefNo.Text.Trim();
                transMaster.Remarks = txtNarration.Text;
                transMaster.DrCr = DRCR;
                // For "TON2" the stored DRCR field is set opposite to the combo, and it stays
                // changed for later code. For example, choosing "Debit" sets DRCR to "CR".
                if (VOUCHERTYPE == "TON2")
                {
                    if (cbJVDebitCredit.Text == "Debit") DRCR = "CR";
                    else DRCR = "DR";
                    transMaster.DrCr = DRCR;
                }

                // The total goes on the side opposite to DRCR. With a total of 500 and DRCR "CR",
                // TotalDebit is 500 and TotalCredit is 0. Any other DRCR value puts 500 on both
                // sides.
                if (DRCR == "DR")
                {
                    transMaster.TotalCredit = ZenbeVia.General.Val(txtTotAmount.Text);
                    transMaster.TotalDebit = 0d;
                }
                else if (DRCR == "CR")
                {
                    transMaster.TotalDebit = ZenbeVia.General.Val(txtTotAmount.Text);
                    transMaster.TotalCredit = 0d;
                }
                else
                {
                    transMaster.TotalDebit = transMaster.TotalCredit = ZenbeVia.General.Val(txtTotAmount.Text);
                }

                transMaster.TotDiscount = 0d;
                transMaster.TransactionDate = dtpTransDate.Value;
                transMaster.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                transMaster.VoucherPrefix = txtVrPrefix.Text;
                transMaster.VoucherType = VOUCHERTYPE;
                transMaster.Particulars = cbMasterAccount.Text;
                transMaster.UUID = Guid.NewGuid().ToString();

                tRANSID = transMaster.Save();

                // A result of -100 makes the loop fetch the next voucher number into txtVrNumber
                // and save again, repeating for as long as -100 comes back.
                while (tRANSID == -100L)
                {
                    GetNextVrNo();
                    transMaster.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                    tRANSID = transMaster.Save();
                }
            }
            catch (Exception)
            {
                // Any exception while building or saving the master becomes 0, which Save treats
                // as a failed master save.
                tRANSID = 0L;
            }

            return (tRANSID);

        }
        #endregion

    }
}
