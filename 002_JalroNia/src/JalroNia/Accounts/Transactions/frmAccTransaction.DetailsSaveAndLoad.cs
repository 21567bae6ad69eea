/*
 * Saves the voucher grid's detail rows, and saves and reloads the bill-wise allocations tied to
 * them. SaveDetails walks dgvAccounts, fills one reused AccTransactionDetails object per row and
 * picks the ledger pairing by VOUCHERTYPE. It saves the row, adds a hidden discount line where
 * needed and writes the new detail id back into the row's AccTransactionDetailID cell.
 * SaveBillwiseDetails reads those ids together with each row's "id^amount|" text, so it depends on
 * SaveDetails having filled the id cells first. LoadBillwiseTransactions builds that same text
 * format from a stored procedure.
 */
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;
using System.Data.SqlClient;
using CydaVo.Masters;
using CydaVo.Transactions;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns 0 as soon as a save fails; otherwise it returns the detail id of the last row
        /// saved. If the first row's Particulars cell is empty, nothing is saved and it returns 0.
        /// </summary>
        private long SaveDetails(long MasterID)
        {
            long DetailsID = 0;
            // One object serves every row, so a field that a row does not set keeps the previous
            // row's value. Debit and Credit, for instance, are set only for Sales and
            // PurchaseReturn.
            CydaVo.Transactions.AccTransactionDetails objAccTransactionDetails = new CydaVo.Transactions.AccTransactionDetails();
            objAccTransactionDetails.AccTransactionMasterID = MasterID;
            for (int i = 0; i < dgvAccounts.Rows.Count; i++)
            {
                 // The first row with empty Particulars ends the loop, so rows below a blank row
                 // are never saved.
                 if (dgvAccounts.Rows[i].Cells["Particulars"].FormattedValue.ToString() == "")
                {
                    break;
                }
                objAccTransactionDetails.AdjAmount = 0;
                objAccTransactionDetails.Amount = General.Val(dgvAccounts.Rows[i].Cells["Amount"].Value);
                objAccTransactionDetails.BankDate = Convert.ToDateTime(dgvAccounts.Rows[i].Cells["BankDate"].Value.ToString());
                objAccTransactionDetails.CheckBouncedDate = Convert.ToDateTime(dgvAccounts.Rows[i].Cells["CheckBouncedDate"].Value.ToString());
                objAccTransactionDetails.CheckStatus = dgvAccounts.Rows[i].Cells["CheckStatus"].Value.ToString();
                // ChequeNumber is taken from FormattedValue rather than Value because, as the
                // comment notes, the cell uses a masked textbox.
                objAccTransactionDetails.ChequeNumber = dgvAccounts.Rows[i].Cells["ChequeNumber"].FormattedValue.ToString(); //don't remove  FormattedValue, only this one used for Masked textbox
                objAccTransactionDetails.CurrencyID = 1;
                objAccTransactionDetails.Discount = General.Val(dgvAccounts.Rows[i].Cells["Discount"].Value);
                objAccTransactionDetails.ExchangeRate = 1;
                objAccTransactionDetails.Incentives = 0;
                objAccTransactionDetails.isDisplay = true;
                objAccTransactionDetails.isDr = true;
                objAccTransactionDetails.Narration = dgvAccounts.Rows[i].Cells["Remarks"].Value.ToString().Trim();
                // Putting "0" in front lets an empty cell parse as 0: "" becomes "0" and gives 0,
                // while "12" becomes "012" and gives 12.
                objAccTransactionDetails.CostCentreID = Convert.ToInt32("0" + dgvAccounts.Rows[i].Cells["CostCentreID"].FormattedValue.ToString());
                objAccTransactionDetails.ProjectID = Convert.ToInt32("0" + dgvAccounts.Rows[i].Cells["ProjectID"].FormattedValue.ToString());
                objAccTransactionDetails.BillwiseDetails = dgvAccounts.Rows[i].Cells["BillWiseDetails"].Value.ToString().Trim();
                objAccTransactionDetails.BankName = dgvAccounts.Rows[i].Cells["BankName"].Value.ToString().Trim();
                objAccTransactionDetails.NameOnCheque = dgvAccounts.Rows[i].Cells["NameOnCheque"].Value.ToString().Trim();

                // Decides which of the grid row's ledger and the master combo's ledger becomes
                // LedgerID and which becomes RelatedLedgerID. Payment puts the row ledger in
                // LedgerID, Receipt and CreditNote swap them, and Journal follows the Debit/Credit
                // combo. Voucher types not listed here keep the values from the previous row.
                switch (VOUCHERTYPE)
                {
                    case clsVoucherType.Payment:
                        {
                            objAccTransactionDetails.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                            objAccTransactionDetails.RelatedLedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                            break;
                        }
                    case clsVoucherType.Receipt:
                    case clsVoucherType.CreditNote:
                        {
                            objAccTransactionDetails.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                            objAccTransactionDetails.LedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                            break;
                        }
                    case clsVoucherType.Journal:
                        if (cbJVDebitCredit.Text == "Credit")
                        {
                            objAccTransactionDetails.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                            objAccTransactionDetails.LedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                        }
                        else
                        {
                            objAccTransactionDetails.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                            objAccTransactionDetails.RelatedLedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                        }
                        break;
                    // Contra pairs every row with the default suspense ledger. A "Less: Cash (-)"
                    // row is the LedgerID side and any other row is the related side.
                    case clsVoucherType.Contra:
                        if (dgvAccounts.Rows[i].Cells["Particulars"].FormattedValue.ToString() == "Less: Cash (-)")
                        {
                            objAccTransactionDetails.RelatedLedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                            objAccTransactionDetails.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                        }
                        else
                        {
                            objAccTransactionDetails.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                            objAccTransactionDetails.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                        }
                        break;
                    case clsVoucherType.Sales:
                    case clsVoucherType.PurchaseReturn:
                        {
                            // In Sales and PurchaseReturn, a "Less: Cash (-)" row is stored as a
                            // debit against FirstCreditLedgerid. Every other row is a credit
                            // against FirstDebitLedgerID.
                            if (dgvAccounts.Rows[i].Cells["Particulars"].FormattedValue.ToString() == "Less: Cash (-)")
                            {
                                objAccTransactionDetails.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                                objAccTransactionDetails.RelatedLedgerID = FirstCreditLedgerid;
                                objAccTransactionDetails.Debit = General.Val(dgvAccounts.Rows[i].Cells["Debit"].Value);
                                objAccTransactionDetails.Credit = 0;
                            }
                            else
                            {
                                objAccTransactionDetails.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                                objAccTransactionDetails.RelatedLedgerID = FirstDebitLedgerID;
                                objAccTransactionDetails.Credit = General.Val(dgvAccounts.Rows[i].Cells["Credit"].Value);
                                objAccTransactionDetails.Debit = 0;
                            }
                            break;
                        }
                }
                // ParticularsLedgerID always mirrors RelatedLedgerID, both for the main line here
                // and for the discount lines below.
                objAccTransactionDetails.ParticularsLedgerID = objAccTransactionDetails.RelatedLedgerID;
                objAccTransactionDetails.voucherType = VOUCHERTYPE;
                objAccTransactionDetails.RandomKey = RandomKey;
                // Only this save's id is kept in DetailsID. The ids returned by the discount saves
                // go into tempSave and are not used.
                DetailsID = objAccTransactionDetails.Save();
                // A positive discount adds a second, hidden line (isDisplay false) that reuses the
                // same object, so it inherits the row's dates, cheque details and bank fields. For
                // a Receipt row with Discount 50, this saves Amount 50, Narration "DISC ", the
                // bill-discount-given account as LedgerID and the party as RelatedLedgerID.
                if (General.Val(dgvAccounts.Rows[i].Cells["Discount"].Value) > 0 &&
                    (VOUCHERTYPE == clsVoucherType.Receipt || VOUCHERTYPE == clsVoucherType.CreditNote))
                {
                    objAccTransactionDetails.LedgerID = ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount;
                    objAccTransactionDetails.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                    objAccTransactionDetails.Amount = General.Val(dgvAccounts.Rows[i].Cells["Discount"].Value);
                    objAccTransactionDetails.Discount = General.Val(dgvAccounts.Rows[i].Cells["Discount"].Value);
                    objAccTransactionDetails.ParticularsLedgerID = objAccTransactionDetails.RelatedLedgerID;
                    objAccTransactionDetails.Narration = "DISC ";
                    objAccTransactionDetails.isDisplay = false;
                    Int64 tempSave = objAccTransactionDetails.Save();
                }
                else if (General.Val(dgvAccounts.Rows[i].Cells["Discount"].Value) > 0 && VOUCHERTYPE == clsVoucherType.Payment)
                {
                    objAccTransactionDetails.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["LedgerID"].Value);
                    objAccTransactionDetails.RelatedLedgerID = ZenbeVia.Settings.InventorySettings.defaultBillDiscReveivedAccount;
                    objAccTransactionDetails.Amount = General.Val(dgvAccounts.Rows[i].Cells["Discount"].Value);
                    objAccTransactionDetails.Discount = General.Val(dgvAccounts.Rows[i].Cells["Discount"].Value);
                    objAccTransactionDetails.ParticularsLedgerID = objAccTransactionDetails.RelatedLedgerID;
                    objAccTransactionDetails.Narration = "INCM ";
                    objAccTransactionDetails.isDisplay = false;
                    Int64 tempSave = objAccTransactionDetails.Save();
                }
                // For Payment rows, Contra "Less: Cash (-)" rows and Journal credit rows, the id
                // written back is one less than the id Save returned. For example, a Payment row
                // whose Save returns 1051 gets 1050 in its cell.
                if (DetailsID > 0)
                {
                    switch (VOUCHERTYPE)
                    {
                        case clsVoucherType.Payment:
                            {
                                DetailsID -= 1;
                                break;
                            }
                        case clsVoucherType.Contra:
                            {
                                if (dgvAccounts.Rows[i].Cells["Particulars"].FormattedValue.ToString() == "Less: Cash (-)")
                                    DetailsID -= 1;

                                break;
                            }
                        case clsVoucherType.Journal:
                            {
                                if (cbJVDebitCredit.Text == "Credit")
                                {
                                    DetailsID -= 1;
                                }
                                break;
                            }
                    }
                    // SaveBillwiseDetails later reads this cell to link bill allocations to the
                    // detail line.
                    dgvAccounts.Rows[i].Cells["AccTransactionDetailID"].Value = DetailsID.ToString();
                }
                
                // A zero id, or a positive DB.DBConnectionCloseCount, stops the loop with 0. Rows
                // already saved before this point are not undone here.
                if (DetailsID == 0 || DB.DBConnectionCloseCount > 0)
                    return 0;
              
            }
            return DetailsID;
        }
        /// <summary>
        /// Returns the result of the last bill-wise save. It returns 0 when no pair qualifies, or
        /// the first negative result, which also records the 1-based grid row in BillwiseFailedRow.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            string strT1;
            long rVal = 0;
            // Only rows above dgvAccounts.FirstFreeRow are read.
            for (int i = 0; i < dgvAccounts.FirstFreeRow; i++)
            {
                strT1 = dgvAccounts.Rows[i].Cells["BillWiseDetails"].Value.ToString();
                // Text such as "12^500|15^250|" splits into "12^500", "15^250" and a trailing "".
                // The trailing part fails to convert inside the try block and is skipped by the
                // catch.
                string[] strB = strT1.Split('|');
                for (int j = 0; j < strB.Length; j++)
                {
                    try
                    {
                        string[] strT2 = strB[j].Split('^');
                        // The detail id comes from the value SaveDetails wrote back into this row.
                        long AccTransactionDetailID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["AccTransactionDetailID"].FormattedValue.ToString());
                        long BillWiseID = Convert.ToInt64(strT2[0].ToString());
                        double BillWiseAmount = General.Val(strT2[1].ToString());

                        // Only pairs whose bill id and amount are both positive are saved; zero or
                        // negative pairs are passed over silently.
                        if (BillWiseID > 0 && BillWiseAmount > 0)
                        {
                            rVal = new AccTransactionMaster().SaveBillwiseDetails(AccTransactionDetailID, BillWiseID, BillWiseAmount);
                            if (rVal < 0)
                            {
                                BillwiseFailedRow = i + 1;
                                return rVal;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            return rVal;
        }
        /// <summary>
        /// Builds the "BillWiseID^BillWiseAmount|" text that SaveBillwiseDetails parses. Two rows
        /// (12, 500) and (15, 250) give "12^500|15^250|". If the query throws, the text built so
        /// far, possibly empty, is returned.
        /// </summary>
        private string LoadBillwiseTransactions(long AccTransactionDetailID)
        {
            #region "Variable"

            DataSet rs = new DataSet();
            object[,] Spparm;
            string Str1 = "";
            // The stored procedure is filtered by the current branch and by the given detail id.
            Spparm = new object[,] { { DB.SPArr.BranchID, General.BRANCHID }, { DB.SPArr.AccTransactionDetailID, AccTransactionDetailID } };
           
            #endregion

            try
            {
                rs = DB.ExecuteQuery_SP(DB.SP.usp_acc_Transactions_LoadBillwise , Spparm);
                for (int i = 0; i < rs.Tables[0].Rows.Count; i++)
                {
                    Str1 = Str1 + rs.Tables[0].Rows[i]["BillWiseID"].ToString() + "^";
                    Str1 = Str1 + rs.Tables[0].Rows[i]["BillWiseAmount"].ToString();
                    Str1 = Str1 + "|";
                }
            }
            catch (Exception ex)
            {
            }
            return Str1;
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
        /// Hands the voucher to PrintTrans with today's short date, the print-preview checkbox
        /// state and the reprint flag. It then records a "Print" user action under the voucher
        /// prefix plus number.
        /// </summary>
        private void PrintVoucher(long AccTransMasterID, bool IsReprint = false)
        {

            PrintTrans objPrintTrans = new PrintTrans(AccTransMasterID, VOUCHERTYPE, FORMTYPE, false, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, IsReprint);

            ZenbeVia.General.SaveUserActions("AccTransMasterID: " + VOUCHERTYPE + " FormType: " + FORMTYPE + " VrNo: " + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

        }

        /// <summary>
        /// Initialize runs before anything else reads the form's fields. The load is then logged,
        /// and Journal vouchers also show the keep-narration option.
        /// </summary>
        private void frmAccTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            General.SaveUserActions("FRMLoad", clsVoucherType.Receipt, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            if (VOUCHERTYPE == clsVoucherType.Journal)
            {
                ShowKeepNarrationForJV();
                chkKeepNarrationForJV.Visible = true;
            }
        }
    }
}
