/*
 * Posts a sales receipt that settles the vouchers listed in dgvSelectedVouchers. ValidateControls
 * fills blank amount boxes and asks for confirmation when the cash is short. Save then calls
 * saveInvTransMaster, which updates each voucher's stored transaction and reposts its accounts,
 * and after that insertSalesReceipt, which writes the receipt master and one link row per voucher.
 * Form fields such as DiscPerc, RoundPerc, TransBillDiscount, TransGrandTotal,
 * InvTransactionMasterID and the accounting master IDs carry values from one method to the next,
 * so the call order matters. While each voucher is processed, the global branch, counter,
 * financial year and user IDs are swapped to that voucher's values and then restored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CydaVo.Transactions;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReceipt : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true when saving may go ahead. It returns false when no voucher is selected, or
        /// when the user declines the underpayment prompt.
        /// </summary>
        private bool ValidateControls()
        {
            if (txtCashRcvd.Text == "") txtCashRcvd.Text = "0.00";
            if (txtBillDisc.Text == "") txtBillDisc.Text = "0.00";
            if (txtReturnAmount.Text == "") txtReturnAmount.Text = "0.00";
            if (txtGrandTotal.Text == "") txtGrandTotal.Text = "0.00";
            
            if (dgvSelectedVouchers.Rows.Count == 0)
            {
                ZenbeVia.General.ShowMessageBox("Please select any Transaction to receive Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // The prompt fires when cash is short, for example cash 500 against a grand total of
            // 650. It also fires when the grand total is negative, meaning returns exceed charges.
            // Yes lets the save go ahead; any other answer puts focus back on the cash box.
            if (Convert.ToDouble(txtCashRcvd.Text) < Convert.ToDouble(txtGrandTotal.Text) || Convert.ToDouble(txtGrandTotal.Text) < 0)
            {
                if (ZenbeVia.General.ShowMessageBox("Amount Received is less than the Amount to be paid or Return Amount is greater than Amount Chargeable !!!"
                    , "Do You wants to Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) != System.Windows.Forms.DialogResult.Yes)
                {
                    txtCashRcvd.Focus();
                    return false;
                }
                else return true;
            }
            else
                return true;
        }
        /// <summary>
        /// Returns 1 only when the grid has rows, saveInvTransMaster succeeds and
        /// insertSalesReceipt returns a positive value. Every other outcome, including any
        /// exception, gives 0.
        /// </summary>
        private int Save()
        {
            try
            {
                ZenbeVia.DB.BeginTrans(""); 
                // Because && short-circuits, saveInvTransMaster is not called at all when the grid
                // is empty, and the receipt insert runs only after every voucher was updated.
                if (dgvSelectedVouchers.Rows.Count > 0 && saveInvTransMaster() > 0)
                {
                    if (insertSalesReceipt() > 0)
                    {
                        return 1;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return 0;
        }

        /// <summary>
        /// Writes the receipt master, then one InsertSelectedSales row per grid voucher carrying
        /// that voucher's share of the bill discount. Returns 1 on full success and 0 otherwise.
        /// </summary>
        private int insertSalesReceipt()
        {
            try
            {
                // Percentages are taken against the net total. For example, net 1000 and discount
                // 50 give DiscPerc 5. With a zero net total they are taken against the return
                // amount instead, and ReturnPerc is set to 0.
                if (Convert.ToDouble(txtNetTotal.Text) != 0 )
                {
                    DiscPerc = Convert.ToDouble(txtBillDisc.Text) / Convert.ToDouble(txtNetTotal.Text) * 100;
                    RoundPerc = Convert.ToDouble(txtRoundAmount.Text) / Convert.ToDouble(txtNetTotal.Text) * 100;
                    ReturnPerc = Convert.ToDouble(txtReturnAmount.Text) / Convert.ToDouble(txtNetTotal.Text) * 100;
                }
                else
                {
                    DiscPerc = Convert.ToDouble(txtBillDisc.Text) / Convert.ToDouble(txtReturnAmount.Text) * 100;
                    RoundPerc = Convert.ToDouble(txtRoundAmount.Text) / Convert.ToDouble(txtReturnAmount.Text) * 100;
                    ReturnPerc = 0;
                }

                // Only the date part of the picker value is sent; the time of day is dropped.
                DateTime tDate = Convert.ToDateTime(dtpTransactionDate.Value.Date);
                Object[,] param = {{"@TransactionDate", tDate},
                                   {"@BranchID", ZenbeVia.General.BRANCHID}, 
                                   {"@NetTotal", txtNetTotal.Text},
                                   {"@BillDisc", txtBillDisc.Text},
                                   {"@RoundingAmount", Math.Abs(Convert.ToDouble(txtRoundAmount.Text))},
                                   {"@ReturnAmount", txtReturnAmount.Text},
                                   {"@GrandTotal", txtGrandTotal.Text},
                                   {"@CashRcvd", txtCashRcvd.Text},
                                   {"@BalanceToPay", txtBalanceToPay.Text}};
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("GamentB.InsertSalesMaster", param);
                // The new master ID is the first cell of the first result table. A missing table
                // or row throws, and the catch turns that into 0.
                SalesMasterID = Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString());
                // When the returned ID is not positive, nothing is inserted per voucher and the
                // method returns 0.
                if (SalesMasterID > 0)
                {
                    for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                    {
                        // A service-sale row gets a discount only when it is the sole row, and
                        // that discount is based on its GrandTotal. Every other row uses NetTotal.
                        // For example, with DiscPerc 5, a NetTotal of 400 gives 20.
                        if (dgvSelectedVouchers.Rows[i].Cells["UsingIN"].Value.ToString() == "invTransSaleService")
                        {
                            if (dgvSelectedVouchers.Rows.Count == 1)
                                TransBillDiscount = DiscPerc > 0 ? (DiscPerc / 100) * Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["GrandTotal"].Value.ToString()) : 0;
                            else
                                TransBillDiscount = 0;
                        }
                        else
                        {
                            TransBillDiscount = DiscPerc > 0 ? (DiscPerc / 100) * Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["NetTotal"].Value.ToString()) : 0;
                        }


                        Object[,] param1 = {{"@SalesMasterID", SalesMasterID},
                                             {"@TransactionMasterID", dgvSelectedVouchers.Rows[i].Cells["TransactionMasterID"].Value.ToString()}, 
                                             {"@TransactionNumber", dgvSelectedVouchers.Rows[i].Cells["TransactionNumber"].Value.ToString()}, 
                                             {"@TransactionDate", dtpTransactionDate.Value.Date},
                                             {"@ReferenceNumber", null}, 
                                             {"@ReferenceDate", null}, 
                                             {"@CustomerID", null}};
                        // Slots 4 and 5 get the row's reference number and date as strings. Slot
                        // 6, declared as @CustomerID, is renamed to @BillDiscount, so that is the
                        // parameter the procedure receives.
                        param1[4, 0] = "@ReferenceNumber";
                        param1[4, 1] = dgvSelectedVouchers.Rows[i].Cells["ReferenceNumber"].Value.ToString();
                        param1[5, 0] = "@ReferenceDate";
                        param1[5, 1] = dgvSelectedVouchers.Rows[i].Cells["ReferenceDate"].Value.ToString();
                        param1[6, 0] = "@BillDiscount";
                        param1[6, 1] = TransBillDiscount;
                        param = param1;
                        ds = ZenbeVia.DB.ExecuteQuery_SP("GamentB.InsertSelectedSales", param);

                        // A zero result for any row ends the loop and returns 0; rows already sent
                        // stay sent.
                        if (Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString()) == 0) return 0;
                    }
                    return 1;
                }
            }
            catch (Exception ex)
            {

            }
            return 0;

        }
        /// <summary>
        /// For each grid row this method does six things. It reads the voucher's stored figures,
        /// switches the session IDs to the voucher's own, derives its discount, rounding and cash
        /// values, and updates the stored transaction. It then posts the accounts through
        /// SaveAccounts and restores the session IDs. Returns 1 only if every row succeeded.
        /// </summary>
        private long saveInvTransMaster()
        {
            // Records whether the session IDs were overwritten, so the catch block restores them
            // only in that case.
            bool swapped = false;
            try
            {
                bool ifGrant = true;
                // Uses the same percentage rule as insertSalesReceipt; the percentages are
                // computed here too because this method runs first.
                if (Convert.ToDouble(txtNetTotal.Text) != 0)
                {
                    DiscPerc = Convert.ToDouble(txtBillDisc.Text) / Convert.ToDouble(txtNetTotal.Text) * 100;
                    RoundPerc = Convert.ToDouble(txtRoundAmount.Text) / Convert.ToDouble(txtNetTotal.Text) * 100;
                }
                else
                {
                    DiscPerc = Convert.ToDouble(txtBillDisc.Text) / Convert.ToDouble(txtReturnAmount.Text) * 100;
                    RoundPerc = Convert.ToDouble(txtRoundAmount.Text) / Convert.ToDouble(txtReturnAmount.Text) * 100;
                }
                InvTransactionMasterID = 0;
                TransBranchID = 0;
                DataSet ds = new DataSet();
                for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                {
                    InvTransactionMasterID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["TransactionMasterID"].Value.ToString());
                    TransBranchID = Convert.ToInt32(dgvSelectedVouchers.Rows[i].Cells["BranchID"].Value.ToString());

                    Object[,] param = {{"@InvTransactionMasterID", InvTransactionMasterID},
                                        {"@BranchID", TransBranchID}};
                    // Row 0 of this result supplies GrandTotal, NetTotal and RoundOff for the
                    // current voucher.
                    ds = ZenbeVia.DB.ExecuteQuery_SP("GamentB.GetTransactionParam", param);

                    // The session IDs are saved before being replaced. The procedures and
                    // SaveAccounts read ZenbeVia.General.BRANCHID and similar values, so they must
                    // run under the voucher's own branch, counter, year and user.
                    tempBranchID = ZenbeVia.General.BRANCHID; tempCounterID = ZenbeVia.General.COUNTERID; tempFinancialYearID = ZenbeVia.General.FINANCIALYEARID; tempUserID = ZenbeVia.General.USERID; swapped = true;
                    tempBranchID = ZenbeVia.General.BRANCHID; ZenbeVia.General.BRANCHID = TransBranchID;
                    tempCounterID = ZenbeVia.General.COUNTERID; ZenbeVia.General.COUNTERID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["CounterID"].Value.ToString());
                    tempFinancialYearID = ZenbeVia.General.FINANCIALYEARID; ZenbeVia.General.FINANCIALYEARID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["FinancialYearID"].Value.ToString());
                    tempUserID = ZenbeVia.General.USERID; ZenbeVia.General.USERID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["UserID"].Value.ToString());

                    // Follows the same discount rule as the receipt rows, but the base comes from
                    // the stored transaction rather than the grid cells.
                    if (dgvSelectedVouchers.Rows[i].Cells["UsingIN"].Value.ToString() == "invTransSaleService")
                    {
                        if (dgvSelectedVouchers.Rows.Count == 1)
                            TransBillDiscount = DiscPerc > 0 ? (DiscPerc / 100) * Convert.ToDouble(ds.Tables[0].Rows[0]["GrandTotal"].ToString()) : 0;
                        else
                            TransBillDiscount = 0;
                    }
                    else
                        TransBillDiscount = DiscPerc > 0 ? (DiscPerc / 100) * Convert.ToDouble(ds.Tables[0].Rows[0]["NetTotal"].ToString()) : 0;

                    // Rounding share is the absolute RoundPerc applied to the voucher's stored
                    // RoundOff. For example, RoundPerc -0.2 with RoundOff 3 gives 0.006.
                    TransRoundAmount = Math.Abs(RoundPerc) > 0 ? (Math.Abs(RoundPerc) / 100) * Convert.ToDouble(ds.Tables[0].Rows[0]["RoundOff"].ToString()) : 0;
                    TransGrandTotal = Convert.ToDouble(ds.Tables[0].Rows[0]["GrandTotal"].ToString());
                    // With several vouchers, each is treated as paid in full with nothing
                    // returned. With one voucher, the form's cash received and balance are posted
                    // to it.
                    CashReceived = dgvSelectedVouchers.Rows.Count > 1 ? TransGrandTotal : Convert.ToDouble(txtCashRcvd.Text);
                    CashReturned = dgvSelectedVouchers.Rows.Count > 1 ? 0 : Convert.ToDouble(txtBalanceToPay.Text);

                    Object[,] param1 = { { "@InvTransactionMasterID", InvTransactionMasterID },
                                        { "@BranchID", ZenbeVia.General.BRANCHID }, 
                                        { "@DiscountAmount", TransBillDiscount},
                                        { "@RoundAmount", TransRoundAmount },
                                        { "@GrandTotal", TransGrandTotal },
                                        { "@CashReceived", CashReceived },
                                        { "@CashReturned", CashReturned }};
                    ds = ZenbeVia.DB.ExecuteQuery_SP("GamentB.UpdateTransactionMaster", param1);

                    // A zero result from the update restores the session IDs and returns 0 without
                    // posting accounts for this voucher.
                    if (Convert.ToDouble(ds.Tables[0].Rows[0][0].ToString()) == 0)
                    {
                        ZenbeVia.General.BRANCHID = tempBranchID;
                        ZenbeVia.General.COUNTERID = tempCounterID;
                        ZenbeVia.General.FINANCIALYEARID = tempFinancialYearID;
                        ZenbeVia.General.USERID = tempUserID;
                        return 0;
                    }

                    // SaveAccounts must run while the swapped IDs are still in place. The restore
                    // follows it whether posting succeeded or not.
                    ifGrant = SaveAccounts();
                    ZenbeVia.General.BRANCHID = tempBranchID;
                    ZenbeVia.General.COUNTERID = tempCounterID;
                    ZenbeVia.General.FINANCIALYEARID = tempFinancialYearID;
                    ZenbeVia.General.USERID = tempUserID;
                    // The first voucher whose accounts fail stops the loop. Earlier vouchers keep
                    // their updates, and the method returns 0.
                    if (!ifGrant) break;
                }
                if (ifGrant) return 1;
                else return 0;
            }
            catch (Exception ex)
            {
                // Puts back the session IDs captured before the swap, so a failed row does not
                // leave the form running under another branch or user.
                if (swapped)
                {
                    ZenbeVia.General.BRANCHID = tempBranchID;
                    ZenbeVia.General.COUNTERID = tempCounterID;
                    ZenbeVia.General.FINANCIALYEARID = tempFinancialYearID;
                    ZenbeVia.General.USERID = tempUserID;
                }
                return 0;
            }

        }


        
        /// <summary>
        /// Returns true only when SaveAccMaster yields a positive ID and SaveAccDetails then
        /// returns a positive value. Exceptions give false.
        /// </summary>
        private bool SaveAccounts()
        {
            try
            {
                long ACCMasterID = SaveAccMaster();
                if (ACCMasterID > 0)
                {
                    if (SaveAccDetails() > 0)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return false;
        }
        
        /// <summary>
        /// Looks up the accounting master linked to the current InvTransactionMasterID and rebuilds
        /// it as an AccTransactionMaster with isEdit set. Saves it and returns the saved ID, or 0
        /// when no row comes back or any step throws.
        /// </summary>
        private long SaveAccMaster()
        {
            DataSet ds = new DataSet();
            AccTransactionMaster TM = new AccTransactionMaster();
            Object[,] param = {{"@InvTransactionMasterID", InvTransactionMasterID},
                                        {"@BranchID", ZenbeVia.General.BRANCHID}};
            ds = ZenbeVia.DB.ExecuteQuery_SP("GamentB.GetAccMasterParams", param);

            if (ds.Tables.Count == 0)
                return 0;
            else if (ds.Tables[0].Rows.Count == 0)
                return 0;
            else
            {
                try
                {
                    TM.AccTransactionMasterID = Convert.ToInt64(ds.Tables[0].Rows[0]["AccTransactionMasterID"].ToString());
                    // The looked-up ID is kept separately because SaveAccDetails reads the
                    // existing detail lines by this old ID, while new lines attach to the ID
                    // returned by Save.
                    OldAccTransactionMasterID = TM.AccTransactionMasterID;
                    TM.InvTransactionID = InvTransactionMasterID;
                    TM.BankDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["BankDate"].ToString());
                    TM.CheckBouncedDate = DateTime.Today;
                    TM.CommonNarration = "";
                    TM.CostCentreID = 0;
                    TM.CreditNoteTransID = 0;
                    TM.CurrencyID = 1;
                    TM.CurrencyRate = 1;
                    TM.DebitNoteTransID = 0;
                    TM.DepartmentID = 1;
                    TM.DueDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["DueDate"].ToString());
                    TM.EmpIncentive = 0;
                    TM.EmployeeID = System.Convert.ToInt64(ds.Tables[0].Rows[0]["EmployeeID"].ToString());
                    TM.FormType = ds.Tables[0].Rows[0]["FormType"].ToString();
                    TM.isEdit = true;
                    TM.IsPosted = true;
                    TM.OnlineTrans = "";
                    TM.Particulars = ds.Tables[0].Rows[0]["Particulars"].ToString();
                    TM.ReferenceDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["ReferenceDate"].ToString());
                    TM.ReferenceNumber = ds.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                    TM.Remarks = "";
                    TM.IsSalesView = true;

                    // Sales types post a debit and purchase types a credit, each for grand total
                    // less discount; for example 650 - 32.5 = 617.5. Any other voucher type leaves
                    // DrCr and both totals as the object's defaults.
                    switch (ds.Tables[0].Rows[0]["VoucherType"].ToString())
                    {
                        case "Sales":
                        case "Sales Service":
                        case "Sales Order":

                            TM.DrCr = "Dr";
                            TM.TotalDebit = ZenbeVia.General.Val(TransGrandTotal - TransBillDiscount);
                            TM.TotalCredit = 0;
                            break;
                        case "Purchase":
                        case "Purchase Service":
                        case "Purchase Order":
                            TM.DrCr = "Cr";
                            TM.TotalCredit = ZenbeVia.General.Val(TransGrandTotal - TransBillDiscount);
                            TM.TotalDebit = 0;
                            break;

                    }
                    TM.TotDiscount = TransBillDiscount;

                    TM.TransactionDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransactionDate"].ToString());

                    TM.VoucherNumber = Convert.ToInt64(ds.Tables[0].Rows[0]["VoucherNumber"].ToString());
                    TM.VoucherPrefix = ds.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    TM.VoucherType = ds.Tables[0].Rows[0]["VoucherType"].ToString();
                    // A fresh UUID is generated on every save of the master.
                    TM.UUID = Guid.NewGuid().ToString();

                    AccTransactionMasterID = TM.Save();
                }
                catch (Exception)
                {
                    // A conversion failure or a throwing Save gives 0, which SaveAccounts treats
                    // as failure.
                    AccTransactionMasterID = 0;
                }
            }
            return AccTransactionMasterID;
        }
        /// <summary>
        /// Reads the existing detail lines of the old master and builds one AccTransactionDetails
        /// tied to the newly saved master. Its shared fields come from row 0, and the same object
        /// is then saved first as the party line and, when present, as the tax line.
        /// </summary>
        private long SaveAccDetails()
        {
            DataSet ds = new DataSet();
            long TransNarration = 0;
            long TransRoundOff = 0;
            long ret = 0;

            Object[,] param = {{"@AccTransactionMasterID", OldAccTransactionMasterID},
                                        {"@BranchID", ZenbeVia.General.BRANCHID}};
            ds = ZenbeVia.DB.ExecuteQuery_SP("GamentB.GetSalesReceiptDetails", param);

            if (ds.Tables.Count == 0)
                return 0;
            else if (ds.Tables[0].Rows.Count == 0)
                return 0;


            AccTransactionDetails TD = new AccTransactionDetails();

            // Links the new lines to the master ID just produced by SaveAccMaster, not to the old
            // one used for the lookup.
            TD.AccTransactionMasterID = AccTransactionMasterID;
            TD.AdjAmount = 0;

            TD.BankDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["BankDate"].ToString());
            TD.CheckBouncedDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["CheckBouncedDate"].ToString());
            TD.CheckStatus = ds.Tables[0].Rows[0]["CheckStatus"].ToString();
            TD.ChequeNumber = ds.Tables[0].Rows[0]["ChequeNumber"].ToString();
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = ds.Tables[0].Rows[0]["Narration"].ToString();
            TD.ProjectSiteID = 0;

            // Row 0 gives the party line; the tax line is read from row 2, so it is posted only
            // when at least three rows come back and the party line saved.
            ret = SavePartyAccountDetails(ref TD, ds);
            //Tax account entries
            if(ds.Tables[0].Rows.Count > 2 && ret > 0)
                ret = SaveTaxAccountDetails(ref TD, ds);

            return ret;
        }

        /// <summary>
        /// Fills the party line from row 0 with grand total less discount, the same figure as the
        /// master's debit or credit total. Returns the result of TD.Save.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD, DataSet ds)
        {
            long ret = 0;
            TD.RelatedLedgerID = System.Convert.ToInt64(ds.Tables[0].Rows[0]["RelatedLedgerID"].ToString());
            TD.LedgerID = System.Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString());
            TD.Amount = ZenbeVia.General.Val(TransGrandTotal - TransBillDiscount);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TD.BillwiseDetails = ds.Tables[0].Rows[0]["Narration"].ToString();
            ret = TD.Save();
            return ret;
        }

        /// <summary>
        /// Reuses the caller's TD, since it is passed by ref. It overwrites the ledgers with row
        /// 2's, clears the narration, and takes the amount from row 2's TotalDebit before saving
        /// again.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD, DataSet ds)
        {
            long ret = 0;
            TD.RelatedLedgerID = System.Convert.ToInt64(ds.Tables[0].Rows[2]["RelatedLedgerID"].ToString());
            TD.LedgerID = System.Convert.ToInt64(ds.Tables[0].Rows[2]["LedgerID"].ToString());
            TD.Narration = "";
            TD.Amount = ZenbeVia.General.Val(ds.Tables[0].Rows[2]["TotalDebit"].ToString());
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();
            return ret;
        }

        /// <summary>
        /// Marks this box as the keypad target and clears a zero value so typing starts from an
        /// empty box.
        /// </summary>
        private void txtBillDisc_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtBillDisc;
            if (Convert.ToDouble(txtBillDisc.Text) == 0) txtBillDisc.Text = "";
        }

        /// <summary>
        /// Marks the cash box as the keypad target without clearing its value.
        /// </summary>
        private void txtCashRcvd_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtCashRcvd;
        }

        /// <summary>
        /// Passes the digit "1" on to keypadBtnPressed.
        /// </summary>
        private void btnKeypad1_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("1");
        }
    }



}
