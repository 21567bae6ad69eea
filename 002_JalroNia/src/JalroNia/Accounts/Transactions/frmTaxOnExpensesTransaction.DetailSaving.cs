/*
 * Saves the rows of the dgvAccounts grid as ledger entries for one voucher master, and also saves
 * their tax and bill-wise settlement records; it also sets the form up on load and prints the
 * voucher. SaveDetails runs first, with the master id. For each row it writes a pair of entries,
 * an optional tax entry and a tax-detail record. It then writes a detail id back into the row's
 * AccTransactionDetailsID cell. SaveBillwiseDetails reads that cell together with the "id^amount|"
 * strings in BillwiseDetailsCol, which is the format LoadBillwiseTransactions builds, so it has to
 * be called after SaveDetails.
 */
using ZenleTo;
using CydaVo.Masters;
using CydaVo.Transactions;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;



namespace JalroNia.Accounts.Transactions
{
    public partial class frmTaxOnExpensesTransaction : ZenbeVia.Windows.Forms.Form
    {
        #region ------------ Methods ------------
        /// <summary>
        /// Returns the id stored for the last saved row, or 0 as soon as a row's save returns 0 or
        /// ZenbeVia.DB.DBConnectionCloseCount is above zero. Rows saved before that point are not
        /// undone here.
        /// </summary>
        private long SaveDetails(long MasterID)
        {
            long result = 0;
            // A single object is reused for every row, so each row sets again every field it uses.
            // Any field a row does not set keeps the value from the previous row.
            CydaVo.Transactions.AccTransactionDetails ATD = new CydaVo.Transactions.AccTransactionDetails();
            ATD.AccTransactionMasterID = MasterID;
            for (int Ctr = 0; Ctr < dgvAccounts.Rows.Count; Ctr++)
            {

                // The first row with an empty ledger cell ends the loop, so rows after a gap are
                // never saved. Initialize pre-adds 100 blank rows, and those blank rows are what
                // stop the loop.
                if (dgvAccounts.Rows[Ctr].Cells[LEDGERID].FormattedValue.ToString() == "")
                {
                    break;
                }
                ATD.AdjAmount = 0;
                ATD.Amount = ZenbeVia.General.Val(dgvAccounts.Rows[Ctr].Cells[AMOUNT].Value);
                // ChqDateCol must hold a value whose text converts to a date, or this row throws.
                ATD.CheckBouncedDate = Convert.ToDateTime(dgvAccounts.Rows[Ctr].Cells["ChqDateCol"].Value.ToString());
                ATD.CheckStatus = "Normal";
                ATD.ChequeNumber = dgvAccounts.Rows[Ctr].Cells["ChqNoCol"].FormattedValue.ToString();
                ATD.CurrencyID = 1;
                ATD.Discount = ZenbeVia.General.Val(dgvAccounts.Rows[Ctr].Cells["Discount"].Value);
                ATD.ExchangeRate = 1;
                ATD.Incentives = 0;
                ATD.isDisplay = true;
                ATD.isDr = true;
                ATD.Narration = dgvAccounts.Rows[Ctr].Cells[LEDGERNAME].Value.ToString().Trim();
                // Putting "0" in front lets an empty cell parse as 0. For example, "" becomes "0",
                // which gives 0, and "7" becomes "07", which gives 7.
                ATD.CostCentreID = Convert.ToInt32("0" + dgvAccounts.Rows[Ctr].Cells["CostCentreID"].FormattedValue.ToString());
                ATD.ProjectID = Convert.ToInt32("0" + dgvAccounts.Rows[Ctr].Cells["ProjectID"].FormattedValue.ToString());
                ATD.BillwiseDetails = dgvAccounts.Rows[Ctr].Cells["BillwiseDetailsCol"].Value.ToString().Trim();

                // Picks which side the row ledger and the master account take. Payment-like types
                // make the row ledger LedgerID. Receipt and sales types swap the two. A journal
                // voucher follows cbJVDebitCredit. A petty cash receipt pairs the row ledger with
                // the default suspense ledger. Any other type keeps the ledger ids left over from
                // the previous row.
                switch (VOUCHERTYPE)
                {

                    case "PAYMENT":
                    case "CONTRA":
                    case "PURCHASE ENTRY":
                    case "EXPENSES":
                    case "PETTY CASH PAYMENT":
                        ATD.LedgerID = Convert.ToInt64(dgvAccounts.Rows[Ctr].Cells[LEDGERID].Value);
                        ATD.RelatedLedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                        break;
                    case "RECEIPT":
                    case "SALES ENTRY":
                        ATD.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[Ctr].Cells[LEDGERID].Value);
                        ATD.LedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                        break;

                    case "JOURNAL VOUCHER":
                        if (cbJVDebitCredit.Text == "DR")
                        {
                            ATD.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[Ctr].Cells[LEDGERID].Value);
                            ATD.LedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                        }
                        else
                        {
                            ATD.LedgerID = Convert.ToInt64(dgvAccounts.Rows[Ctr].Cells[LEDGERID].Value);
                            ATD.RelatedLedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                        }
                        break;

                    case "PETTY CASH RECEIPT":
                        if (dgvAccounts.Rows[Ctr].Cells["DrCrCol"].FormattedValue.ToString() == "CASH")
                        {
                            ATD.RelatedLedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                            ATD.LedgerID = Convert.ToInt64(dgvAccounts.Rows[Ctr].Cells[LEDGERID].Value);
                        }
                        else
                        {
                            ATD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                            ATD.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[Ctr].Cells[LEDGERID].Value);
                        }
                        break;


                }

                ATD.ParticularsLedgerID = ATD.RelatedLedgerID;




                // Incentives was set to 0 above and is replaced here by the row's gross amount.
                ATD.Incentives = ATD.Amount;
                double CrAmt = 0;
                // The first entry is net of tax and the second carries the gross amount in the
                // other amount argument. For example, Amount 1180 with TaxAmt 180 gives 1000 on
                // the first entry and 1180 on the second, and the tax entry below adds the
                // remaining 180.
                CrAmt = ATD.Amount - ZenbeVia.General.Val(dgvAccounts.Rows[Ctr].Cells["TaxAmt"].Value);
                result = ATD.Save_SingleEntry(ATD.LedgerID, ATD.RelatedLedgerID, CrAmt, 0);
                // Only the first entry of the pair is saved with isDisplay true.
                ATD.isDisplay = false;
                // result keeps the id returned by this second save.
                result = ATD.Save_SingleEntry(ATD.RelatedLedgerID, ATD.LedgerID, 0, ATD.Amount);

                // The tax entry posts TaxAmt to the purchase tax account against the row ledger.
                // It is written only when TaxAmt is positive and the voucher type is in this list.
                // Its return value is not kept, so result still holds the second save's id.
                if (ZenbeVia.General.Val(dgvAccounts.Rows[Ctr].Cells["TaxAmt"].Value) > 0 && (VOUCHERTYPE == "PURCHASE ENTRY" || VOUCHERTYPE == "EXPENSES" || VOUCHERTYPE == "PETTY CASH PAYMENT" || VOUCHERTYPE == "PAYMENT" || VOUCHERTYPE == "PURCHASE RETURN"))
                {
                    ATD.LedgerID = ZenbeVia.Settings.InventorySettings.purchaseTaxAccount;
                    ATD.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[Ctr].Cells[LEDGERID].Value);
                    ATD.Amount = ZenbeVia.General.Val(dgvAccounts.Rows[Ctr].Cells["TaxAmt"].Value);
                    ATD.Discount = 0;
                    ATD.ParticularsLedgerID = ATD.RelatedLedgerID;
                    ATD.isDisplay = false;
                    ATD.Narration = "";
                    ATD.Save_SingleEntry(ATD.LedgerID, ATD.RelatedLedgerID, ATD.Amount, 0);
                }
                // For the listed types the grid gets one less than the id returned by the second
                // save. A petty cash receipt is reduced only when cbDebitCredit shows "CR", and
                // any other type keeps the id unchanged.
                if (result > 0)
                {
                    switch (VOUCHERTYPE)
                    {
                        case "PAYMENT":
                        case "CONTRA":
                        case "PURCHASE ENTRY":
                        case "EXPENSES":
                        case "PETTY CASH PAYMENT":
                        case "RECEIPT":
                        case "SALES ENTRY":
                            result--;
                            break;
                        case "PETTY CASH RECEIPT":
                            if (cbDebitCredit.Text == "CR") result--;
                            break;
                    }
                    // SaveBillwiseDetails reads this cell to link bill settlements to the entry.
                    dgvAccounts.Rows[Ctr].Cells["AccTransactionDetailsID"].Value = result.ToString();
                }
                try
                {
                    // One tax-detail record is written per saved row, keyed by the master id and
                    // the adjusted detail id. The numeric cells use the same "0" prefix parse as
                    // above. An exception here does not stop the loop.
                    object[,] TaxParams = {
                        { "BRANCHID", ZenbeVia.General.BRANCHID },
                        { "ACCTRANSACTIONMASTERID", MasterID },
                        { "ACCTRANSACTIONDETAILID", result },
                        { "TAXID", dgvAccounts.Rows[Ctr].Cells["TaxID"].FormattedValue.ToString() },
                        { "TAXCODE", dgvAccounts.Rows[Ctr].Cells["TaxCode"].FormattedValue.ToString() },
                        { "TAXABLEAMOUNT", Convert.ToDouble("0" + dgvAccounts.Rows[Ctr].Cells["TaxableAmt"].Value.ToString()) },
                        { "TAXPERCENTAGE", Convert.ToDouble("0" + dgvAccounts.Rows[Ctr].Cells["TaxPerc"].Value.ToString()) },
                        { "TAXAMOUNT", Convert.ToDouble("0" + dgvAccounts.Rows[Ctr].Cells["TaxAmt"].Value.ToString()) },
                        { "TAXTYPE", dgvAccounts.Rows[Ctr].Cells["TaxType"].FormattedValue.ToString() },
                        { "REMARKS", dgvAccounts.Rows[Ctr].Cells["Remarks"].FormattedValue.ToString() },
                        { "USERID", ZenbeVia.General.USERID } };
                    ZenbeVia.DB.ExecuteQuery_SP("AccTransactionTaxDetails_Save", TaxParams);
                }
                catch (Exception ex)
                {

                }
                if (result == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                    return 0;
            }
            return result;
        }

        /// <summary>
        /// Walks the rows up to FirstFreeRow and saves one settlement for each "id^amount" pair
        /// that has a positive id and a positive amount. A cell such as "12^500|" splits into
        /// "12^500" and "". The empty piece fails to convert and is skipped, so only (12, 500) is
        /// saved. The method returns the result of the last settlement saved, or 0 if none were
        /// saved.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            string s;
            long result = 0;
            for (int Ctr = 0; Ctr < dgvAccounts.FirstFreeRow; Ctr++)
            {
                s = dgvAccounts.Rows[Ctr].Cells["BillwiseDetailsCol"].Value.ToString();
                String[] BillDetails = s.Split('|');
                for (int i = 0; i < BillDetails.Length; i++)
                {
                    try
                    {
                        string[] d = BillDetails[i].Split('^');

                        // The detail id comes from the cell that SaveDetails fills, so an unsaved
                        // row fails to convert and its pairs are skipped.
                        long AccTransactionDetailID = Convert.ToInt64(dgvAccounts.Rows[Ctr].Cells["AccTransactionDetailsID"].FormattedValue.ToString());
                        long AccTransactionBillwiseDetailID = Convert.ToInt64(d[0].ToString());
                        double AmtToSettle = ZenbeVia.General.Val(d[1].ToString());

                        if (AccTransactionBillwiseDetailID > 0 && AmtToSettle > 0)
                        {
                            result = (new AccTransactionMaster()).SaveBillwiseDetails(AccTransactionDetailID, AccTransactionBillwiseDetailID, AmtToSettle);
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }


            }
            return result;
        }

        /// <summary>
        /// Builds the same "id^amount|" string that SaveBillwiseDetails parses. For example, rows
        /// (12, 500) and (15, 250) give "12^500|15^250|". If the query fails, it returns whatever
        /// was built so far, which may be "".
        /// </summary>
        private string LoadBillwiseTransactions(long AccTransactionDetailID)
        {
            DataSet dsTransDetails = new DataSet();
            object[,] Params = { { "BRANCHID", ZenbeVia.General.BRANCHID }, { "ACCTRANSACTIONDETAILID", AccTransactionDetailID } };
            string result = "";
            try
            {
                dsTransDetails = ZenbeVia.DB.ExecuteQuery_SP("AccTransactionBillwiseDetails_getAccTransactionBillwiseDetails", Params);
                for (int Ctr = 0; Ctr < dsTransDetails.Tables[0].Rows.Count; Ctr++)
                {
                    result += dsTransDetails.Tables[0].Rows[Ctr]["AccTransBillwiseDetailID"].ToString() + "^";
                    result += dsTransDetails.Tables[0].Rows[Ctr]["AccTransactionAmount"].ToString();
                    result += "|";
                }
            }
            catch (Exception ex)
            {

            }
            return result;
        }


        private bool Delete()
        {

            return true;
        }


        private void CalculateSum()
        {



        }
        private void LoadDetails()
        {

        }

        private void GetNextVoucherNumber()
        {
        }

        /// <summary>
        /// Sends the voucher to PrintTrans with today's date and the preview checkbox state. It
        /// then records an audit entry keyed by voucher type, form type, prefix and number.
        /// </summary>
        private void PrintVoucher(long AccTransMasterID)
        {
            PrintTrans pr = new PrintTrans(AccTransMasterID, VOUCHERTYPE, FORMTYPE, false, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1);
            ZenbeVia.General.SaveUserActions(VOUCHERTYPE + ":" + FORMTYPE + ":" + txtVrPrefix.Text + txtVrNumber.Text, GeneralTable.SelectArrAuditActionCode[0, 0].ToString(), this.FormCode, "");
        }

        #endregion

        #region ------------ Events ------------
        /// <summary>
        /// Initialize runs before the audit entry and the control settings below. That order
        /// matters because Initialize also adjusts the grid's size and position.
        /// </summary>
        private void frmAccTransaction_Load(object sender, EventArgs e)
        {
            Initialize();

            ZenbeVia.General.SaveUserActions("ACCOUNTS TRANSACTION", GeneralTable.SelectArrAuditActionCode[2, 0].ToString(), this.FormCode, "");

            chkPrintWithBillwise.Visible = ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount;
            txtRefNo.Select();

            // Payment and receipt vouchers show the grid in light grey.
            if (VOUCHERTYPE == "PAYMENT" || VOUCHERTYPE == "RECEIPT")
            {
                dgvAccounts.DefaultCellStyle.BackColor = Color.LightGray;
            }
        }



        #endregion

        #region ------------ Initializations ------------

        /// <summary>
        /// Does nothing when IsInvoker is set. Otherwise it sets both dates to the software date
        /// and adds the 100 blank rows that SaveDetails depends on. It also fills the ledger,
        /// amount and next voucher number, and picks a default master account for the petty cash,
        /// bank payment and bank transfer types.
        /// </summary>
        private void Initialize()
        {
            if (!IsInvoker)
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                dgvAccounts.Rows.Add(100);
                dgvAccounts.CurrentCell = dgvAccounts.Rows[0].Cells[0];
                InitializeFormControls();
                if (!IsInvoker)
                {
                    cbEmployee.RefreshEmployees();
                    cbLedger.SelectedValue = LedgerID;
                    txtAmount.Text = Amount.ToString();
                    GetNextVrNo();
                    if (VOUCHERTYPE == "PETTY CASH PAYMENT" || VOUCHERTYPE == "PETTY CASH RECEIPT" || VOUCHERTYPE == "BANK PAYMENT")
                    {
                        cbMasterAccount.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                    }
                    else if (VOUCHERTYPE == "BANK TO BANK" || VOUCHERTYPE == "BANK TO CASH")
                    {
                        cbMasterAccount.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;
                    }
                }
                if (ZenbeVia.Settings.AccountsSettings.MaintainProjectSite)
                {
                    lblProject.Visible = cbProject.Visible = true;
                }
                else
                {
                    // When project sites are off, the grid grows upward by the project combo's
                    // height and the masters panel shrinks by the same amount. This closes the gap
                    // the hidden combo would leave.
                    dgvAccounts.Height += cbProject.Height;
                    dgvAccounts.Top -= cbProject.Height;
                    pnlMasters.Height -= cbProject.Height;

                }
                chkPrintAfterSave.Checked = ZenbeVia.Settings.AccountsSettings.PrintAccAftersave;
                if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                {
                    btnBillWise.Visible = true;
                }
                // This check comes after the bill-wise setting, so SALES DELIVERY DEBIT hides the
                // button even when bill-wise accounts are maintained.
                if (VOUCHERTYPE == "SALES DELIVERY DEBIT") btnBillWise.Visible = false;
                try
                {
                    // Users who are not "SUADMIN" and have an employee id get their own employee
                    // selected, and the combo is locked.
                    if (ZenbeVia.General.USERTYPECODE != "SUADMIN" && ZenbeVia.General.EMPLOYEEID > 0)
                    {
                        cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID;
                        cbEmployee.Enabled = false;
                    }
                }
                catch (Exception ex)
                {

                }
            }

        }

        #endregion

        /// <summary>
        /// Asks for the last voucher number by reference and shows the number it returns. vrnum
        /// starts at 1, so the box shows 1 if the call leaves it unchanged.
        /// </summary>
        private void GetNextVrNo()
        {
            string num = "";
            long vrnum = 1;
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref num, ref vrnum);
            txtVrNumber.Text = vrnum.ToString();
        }
    }
}
