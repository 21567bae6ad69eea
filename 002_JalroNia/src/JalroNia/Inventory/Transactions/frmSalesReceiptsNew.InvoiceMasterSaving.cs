/*
 * Handles the sales receipts form: it splits the grand total between cash and bank amounts, can
 * send the bank amount to a card terminal, and clears tenders for the selected vouchers. Its main
 * job is to settle every voucher listed in dgvSelectedVouchers. For each row, saveInvTransMaster
 * loads the bill through a stored procedure and switches the global branch, counter, year and user
 * to that bill's values. It then converts the order with SaveSalesOrderToSalesInvoice, posts
 * receipt and payment accounts, updates paid amounts and job tracking, and prints through
 * PrintVoucher. The passes share form fields such as DiscPerc, RoundPerc, InvTransactionMasterID
 * and TransBranchID.
 */
using System;
using ZenbeVia;
using static ZenbeVia.Settings;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalroNia.Accounts.Transactions;
using JalroNia.General;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmSalesReceiptsNew : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Only Yes in the prompt deletes anything. Any exception, such as an empty cell, is
        /// discarded and ends the loop, so rows already processed stay deleted and no refresh runs.
        /// </summary>
        private void lnkMarkAsCredit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (General.ShowMessageBox("Do you want to clear the selected Vouchers", "Briterel", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // Tenders are deleted for every row in the grid, each under the row's own
                    // branch.
                    for (var i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                    {
                        DB.ExecuteQuery("DELETE tTransTenders WHERE BranchID=" + Convert.ToInt32(dgvSelectedVouchers.Rows[i].Cells["cBranchID"].Value.ToString()) +
                                        " AND  TransMasterID=" +
                                        Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["cTransMasterID"].Value.ToString()));
                    }
                    // Calls the refresh handler directly, passing null for both sender and
                    // arguments.
                    btnRefresh_Click(null, null);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // Creates a new report form on each click.
            Inventory.Reports.GridviewReports.frmDailyReports_CylaTec frm = new Reports.GridviewReports.frmDailyReports_CylaTec();
            frm.MdiParent = this.MdiParent;
            frm.ShowDialog();
        }
        private void btnBankReceipt_Click(object sender, EventArgs e)
        {
            // Opens the account transaction form in bank receipts mode with Show, so it does not
            // block this form.
            Accounts.Transactions.frmAccTransaction objFrm = new Accounts.Transactions.frmAccTransaction("BANK RECEIPTS", "", "", "", "BANK RECEIPTS", "");
            objFrm.Show();
        }

        private void txtBankAmount_Enter(object sender, EventArgs e)
        {
            // Points the form's ActiveTextbox field at the bank amount box whenever that box gains
            // focus.
            ActiveTextbox = txtBankAmount;
        }

        private void rbCash_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void btnSendToBankPOS_Click(object sender, EventArgs e)
        {
            // The bank amount is the grand total less cash and txtReceivedAmt, as in the
            // double-click and checkbox handlers. The terminal is sent the rounded text value, not
            // the raw difference.
            txtBankAmount.Text = (General.Val(txtGrandTotal.Text) - General.Val(txtCashRcvd.Text) -
                                   General.Val(txtReceivedAmt.Text)).ToString(General.GetNumericFormatWithoutComma());

            // The terminal is only contacted when the POS-PINE addon is installed. Otherwise the
            // click only refills txtBankAmount.
            if (new Addons().IsAddonInstalled("POS-PINE"))
            {
                JalroNia.General.BankPOS.BankPOS POS = new JalroNia.General.BankPOS.BankPOS(this);
                // Val turns the formatted text back into a number, so the terminal gets the same
                // amount the user sees.
                POS.SendCommandToDevice(General.Val(txtBankAmount.Text));
            }
            return;
        }

        private void txtBankAmount_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            txtBankAmount.Text = (Convert.ToDouble(txtGrandTotal.Text) - Convert.ToDouble(txtCashRcvd.Text) -
                                  Convert.ToDouble(txtReceivedAmt.Text)).ToString(General.GetNumericFormat());
        }

        private void chkBankAmount_CheckedChanged(object sender, EventArgs e)
        {
            // Cash is zeroed first unless its own box is ticked, so the bank amount then takes the
            // whole remainder. Example: grand total 1000, received 0 and cash unticked give bank
            // 1000.
            if (!chkCashRcvd.Checked)
            {
                txtCashRcvd.Text = 0.ToString(General.GetNumericFormat());
            }
            if (chkBankAmount.Checked)
            {
                txtBankAmount.Text = (Convert.ToDouble(txtGrandTotal.Text) - Convert.ToDouble(txtReceivedAmt.Text) -
                                      Convert.ToDouble(txtCashRcvd.Text)).ToString(General.GetNumericFormat());
            }
            else
            {
                txtBankAmount.Text = 0.ToString(General.GetNumericFormat());
            }
        }

        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            // Clears the bank amount unless chkBankAcc is ticked; this handler tests chkBankAcc,
            // not chkBankAmount, before computing cash from what is left.
            if (!chkBankAcc.Checked)
            {
                txtBankAmount.Text = 0.ToString(General.GetNumericFormat());
            }
            if (chkCashRcvd.Checked)
            {
                txtCashRcvd.Text = (Convert.ToDouble(txtGrandTotal.Text) - Convert.ToDouble(txtReceivedAmt.Text) -
                                    Convert.ToDouble(txtBankAmount.Text)).ToString(General.GetNumericFormat());
            }
            else
            {
                txtCashRcvd.Text = 0.ToString(General.GetNumericFormat());
            }
        }

        private void chkBankAcc_CheckedChanged(object sender, EventArgs e)
        {
            // The bank account list can only be picked while chkBankAcc is ticked.
            cbBankAccount.Enabled = chkBankAcc.Checked;
        }

        private void rbReprint_CheckedChanged(object sender, EventArgs e)
        {
        }

        #region "Functions"

        /// <summary>
        /// Returns one of four values: the new sales master ID of the last converted row, the
        /// original ID in edited-invoices mode, 1 when all steps pass but no conversion set an ID,
        /// or 0 on failure or exception. Rows saved before a failure stay saved.
        /// </summary>
        private long saveInvTransMaster()
        {
            double Amount = 0;
            long TransID = 0, PayAccTransID = 0, PayLedgerID = 0;
            bool Result = true;
            string uTransID = "";
            // SelectedInvoices is reassigned in each pass rather than appended to, so it ends with
            // only the last bill's number and a newline.
            SelectedInvoices = "";

            try
            {
                #region Pro-RateCalculation

                // Guards against division by zero. When the net total is 0, DiscPerc and RoundPerc
                // keep whatever values these fields already held. Example: discount 50 and round 2
                // on net 1000 give 5 and 0.2.
                if (Convert.ToDouble(txtNetTotal.Text) != 0)
                {
                    DiscPerc = Convert.ToDouble(txtBillDisc.Text) / Convert.ToDouble(txtNetTotal.Text) * 100;
                    RoundPerc = Convert.ToDouble(txtRoundAmount.Text) / Convert.ToDouble(txtNetTotal.Text) * 100;
                }

                #endregion
                // Reset before the loop. With an empty grid the method returns 1 normally, or 0 in
                // edited-invoices mode.
                InvTransactionMasterID = 0;
                TransBranchID = 0;
                DataSet ds = new DataSet();
                for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                {
                    PartyLedgerID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["cLedgerID"].Value.ToString());

                    InvTransactionMasterID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["cTransMasterID"].Value.ToString());
                    TransBranchID = Convert.ToInt32(dgvSelectedVouchers.Rows[i].Cells["cBranchID"].Value.ToString());
                    object[,] ParRet = { { "@TRANSID", InvTransactionMasterID }, { "@BRANCHID", TransBranchID } };
                    // The first row of the first table supplies BillAmount, GrandTotal, TransNo
                    // and AccTransMasterID for this bill.
                    ds = DB.ExecuteQuery_SP("frmSalesRecepitsNew_saveInvTransMaster", ParRet);
                    // The global branch, counter, financial year and user are switched to the
                    // bill's own values so the saves below post under that bill's context. They
                    // are put back at the end of that part of each pass, also on an exception or
                    // early return.
                    tempBranchID = General.BRANCHID;
                    tempCounterID = General.COUNTERID;
                    tempFinancialYearID = General.FINANCIALYEARID;
                    tempUserID = General.USERID;
                    try
                    {
                    General.BRANCHID = TransBranchID;
                    General.COUNTERID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["cCounterID"].Value.ToString());
                    General.FINANCIALYEARID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["cFinancialYearID"].Value.ToString());
                    General.USERID = Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["cUserID"].Value.ToString());

                    // Only a retail invoice settled alone receives its share of the bill discount;
                    // retail invoices settled together get none. Other voucher types always get
                    // the share. Example: DiscPerc 5 on a bill amount of 400 gives 20.
                    if (dgvSelectedVouchers.Rows[i].Cells["cVoucherType"].Value.ToString() == "RETAIL INVOICE")
                    {
                        //Count=Selected Billcount
                        if (dgvSelectedVouchers.Rows.Count == 1)
                            TransBillDiscount = DiscPerc > 0 ? DiscPerc / 100 * Convert.ToDouble(ds.Tables[0].Rows[0]["BillAmount"].ToString()) : 0;
                        else
                            TransBillDiscount = 0;
                    }
                    else
                        TransBillDiscount = DiscPerc > 0 ? DiscPerc / 100 * Convert.ToDouble(ds.Tables[0].Rows[0]["BillAmount"].ToString()) : 0;

                    // The rounding keeps its sign, so a negative round amount is stored as a
                    // negative share. Example: RoundPerc -0.2 on a bill amount of 500 gives -1.
                    TransRoundAmount = Math.Abs(RoundPerc) > 0 ? RoundPerc / 100 * Convert.ToDouble(ds.Tables[0].Rows[0]["BillAmount"].ToString()) : 0;
                    TransGrandTotal = Convert.ToDouble(ds.Tables[0].Rows[0]["GrandTotal"].ToString());
                    // With several rows each bill counts as paid in full with nothing returned; a
                    // single row uses the on-screen cash and balance boxes.
                    CashReceived = (dgvSelectedVouchers.Rows.Count > 1 ? TransGrandTotal : Convert.ToDouble(txtCashRcvd.Text));
                    CashReturned = (dgvSelectedVouchers.Rows.Count > 1 ? 0 : Convert.ToDouble(txtBalanceToPay.Text));

                    TotalVAT = General.Val(ds.Tables[0].Rows[0]["CashReceived"].ToString());
                    uTransID = ds.Tables[0].Rows[0]["TransNo"].ToString();
                    SelectedInvoices = uTransID + "\n";

                    Amount = General.Val(dgvSelectedVouchers.Rows[i].Cells["cBillAmount"].Value.ToString());
                    // A positive AccTransMasterID later triggers the lookup of a default head
                    // ledger. An empty column makes Convert.ToInt64 throw, which ends the method
                    // with 0.
                    PayAccTransID = Convert.ToInt64(ds.Tables[0].Rows[0]["AccTransMasterID"].ToString());

                    // Conversion runs only for cash, credit or delivery customers. In other modes
                    // TransID keeps its value from an earlier row, or 0.
                    if (rbCash.Checked || rbCredit.Checked || rbDeliveryCust.Checked)
                    {
                        TransID = SaveSalesOrderToSalesInvoice(InvTransactionMasterID);

                        if (TransID == 0)
                        {
                            // Leaves at once with 0. The finally block still restores the globals,
                            // and later rows are not processed.
                            return TransID;
                        }
                    }

                    // The new cell is replaced by the grid's own cell. Its value must be a bool,
                    // because a null value throws on the cast.
                    DataGridViewCheckBoxCell chkBox = new DataGridViewCheckBoxCell(); chkBox = (DataGridViewCheckBoxCell)dgvSelectedVouchers.Rows[i].Cells["cAutoCashReceipt"];
                    if ((bool)chkBox.Value)
                    {
                        // Both procedures below are passed TransGrandTotal as the cash received,
                        // not CashReceived. A first cell of 0 in the result aborts the method with
                        // 0.
                        object[,] Parmsdt = { { "@TRANSID", InvTransactionMasterID }, { "@BRANCHID", General.BRANCHID }, { "@BILLDISCAMOUNT", TransBillDiscount }, { "@ROUNDAMOUNT", TransRoundAmount }, { "@GRANDTOTAL", TransGrandTotal }, { "@CASHRECEIVED", TransGrandTotal }, { "@CASHRETURNED", CashReturned } };
                        ds = DB.ExecuteQuery_SP("frmSalesTransactions_GetSalesTransMasterDetails", Parmsdt);
                        if (Convert.ToDouble(ds.Tables[0].Rows[0][0].ToString()) == 0)
                        {
                            return 0;
                        }
                        // The same totals are written to the newly created sales master only when
                        // the conversion returned an ID.
                        if (TransID > 0)
                        {
                            object[,] Params = { { "@TRANSMASTERID", TransID }, { "@BRANCHID", General.BRANCHID }, { "@BILLDISCOUNT", TransBillDiscount }, { "@ROUNDAMOUNT", TransRoundAmount }, { "@GRANDTOTAL", TransGrandTotal }, { "@CASHRECEIVED", TransGrandTotal }, { "@CASHRETURNED", CashReturned } };
                            ds = DB.ExecuteQuery_SP("frmSalesRecepitsNew_SaveSalesTransMaster", Params);
                        }
                    }

                    }
                    finally
                    {
                        General.BRANCHID = tempBranchID;
                        General.COUNTERID = tempCounterID;
                        General.FINANCIALYEARID = tempFinancialYearID;
                        General.USERID = tempUserID;
                    }
                    // These postings run after the finally block, so General.BRANCHID is the
                    // session's branch again, not the bill's. An empty cash box skips them and
                    // counts as success. Result is overwritten in each pass, so only the last row
                    // decides the outcome.
                    if (txtCashRcvd.Text != "")
                    {
                        Result = SaveAccounts_Receipt(PartyLedgerID);
                        if (PayAccTransID > 0)
                        {
                            object[,] paramLedger = { { "@VTYPEID", PayAccTransID }, { "@BranchID", General.BRANCHID } };
                            DataSet dsHeadID = new DataSet();
                            dsHeadID = DB.ExecuteQuery_SP("frmAccDefaultLedgerMap_GetRecordByLedgerIDBranchID", paramLedger);
                            if (dsHeadID.Tables.Count > 0 && dsHeadID.Tables[0].Rows.Count > 0)
                            {
                                // PayLedgerID is declared outside the loop, so it keeps an earlier
                                // row's value when this lookup finds nothing.
                                PayLedgerID = Convert.ToInt64(dsHeadID.Tables[0].Rows[0]["HEADID"]);
                            }
                        }
                        // A payment is posted when the active button is gray, or when it is dark
                        // salmon and the bill amount is positive.
                        if ((Amount > 0 && ActiveButton.BackColor == Color.DarkSalmon) || ActiveButton.BackColor == Color.Gray)
                        {
                            // The payment goes to the mapped head ledger when one was found and
                            // differs from the party ledger; otherwise it goes to the party ledger
                            // with the grid's bill amount.
                            if (PayAccTransID > 0 && PayLedgerID > 0 && PayLedgerID != PartyLedgerID)
                                Result = SaveAccounts_Payment(PayLedgerID, Amount);
                            else if (PayAccTransID > 0 && PayLedgerID > 0 && PayLedgerID != PartyLedgerID && Amount != General.Val(TransGrandTotal))
                                Result = SaveAccounts_Payment(PayLedgerID, General.Val(TransGrandTotal));

                            else
                                Result = SaveAccounts_Payment(PartyLedgerID, Amount);
                        }
                    }
                    else
                    {
                        Result = true;
                    }
                    // Passes 0 as cash received and the bill's grand total as the edited invoiced
                    // amount, keyed by the original transaction ID.
                    object[,] paramsquery ={ { "@CASHRECEIVED", 0 }, { "@BRANCHID", General.BRANCHID }, { "@TRANSID", InvTransactionMasterID }, { "@isConverted", false }, { "@isCancelled", false }, { "@isSalesReturnCanceled", true }, { "@EditedSalesInvoicedAmount", TransGrandTotal } };
                    DB.ExecuteQuery_SP("frmSalesTransactions_UpdatePaidAmounttoConvertedTransaction", paramsquery);

                    if (rbCash.Checked || rbCredit.Checked || rbDeliveryCust.Checked)
                    {
                        // Moves job tracking from the order ID to the new invoice ID in the same
                        // modes that ran the conversion.
                        UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(InvTransactionMasterID, TransID);
                    }

                    // Edited invoices are printed under their original ID; other modes print the
                    // ID the conversion returned.
                    if (rbEditedInvoices.Checked)
                        PrintVoucher(InvTransactionMasterID, false, "", "", "", "");
                    else
                        PrintVoucher(TransID, false, "", "", "", "");

                }

                if (Result)
                {
                    if (rbEditedInvoices.Checked)
                    {
                        TransID = InvTransactionMasterID;
                    }
                    else
                    {
                        // Turns a successful run that produced no sales ID into 1, so callers can
                        // treat a nonzero return as success.
                        if (TransID == 0)
                            TransID = 1;
                    }
                }
                else
                {
                    TransID = 0;
                }
            }
            catch (Exception EX)
            {
                // Any exception gives 0, but saves already made for earlier rows are kept.
                TransID = 0;
            }
            return TransID;
        }

        /// <summary>
        /// This chains master, details, account master and account details. Each step runs only if
        /// the previous one returned a positive ID. The result is the new sales master ID, or 0
        /// when an early step fails. A failed account details step also gives 0.
        /// </summary>
        private long SaveSalesOrderToSalesInvoice(long m_TransID)
        {
            long MasterID = 0;
            try
            {
                long SaleTransID = 0, SaleDetailID = 0, SaleAccMasterID = 0;
                SaleTransID = SaveSalesTranMaster(m_TransID);
                if (SaleTransID > 0)
                {
                    SaleDetailID = SaveSalesTransDetails(SaleTransID, m_TransID);
                    if (SaleDetailID > 0)
                    {
                        SaleAccMasterID = SaveSalesAccMaster(SaleTransID);
                        if (SaleAccMasterID > 0)
                        {
                            MasterID = SaveSalesAccDetails(SaleAccMasterID);
                            // Swaps the account details ID for the sales master ID. Example:
                            // details 55 and master 12 return 12, while details 0 returns 0.
                            MasterID = MasterID > 0 ? SaleTransID : 0;
                            return MasterID;
                        }
                    }
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                // MasterID is only assigned from a call that completed, so an exception inside the
                // chain returns 0 here.
                return MasterID;
            }
            return MasterID;
        }

        /// <summary>
        /// When reprint authorisation is on and the voucher was printed before, the user must
        /// authorise in a dialog. The dialog is expected to set IsAuthorised, which is reset to
        /// false first so that closing it counts as a refusal. Any exception ends the method
        /// without printing. An empty VrNumber is read as 0 for the reprint count.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false, string DesignType = "", string FORMTYPE = "VAT",string prefix="",string VrNumber="")
        {
            string BILLNO = "";
            try
            {
                if (MainSettings.ShowReprintAuthorisation)
                {
                    DataSet ds = new DataSet();
                    // Looks up how often the voucher was printed, using the session branch and
                    // VrNumber read through Val.
                    object[,] param = { { "@TRANSDATE", BILLNO }, { "@TRANSNO", Convert.ToInt64(General.Val(VrNumber)) }, { "@BRANCHID", General.BRANCHID } };
                    ds = DB.ExecuteQuery_SP("frmPurchInvoiceNew_GetReprintedCount", param);
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["CountofRePrint"]) > 0)
                    {
                        IsAuthorised = false;
                        string Description = "REPRINT BILL NO:" + BILLNO +"."+ " FORMTYPE:" + FORMTYPE +"."+ "VOUCHERNO:"+ prefix  + VrNumber;
                        // The dialog gets this form as its owner, and it is through this form that
                        // IsAuthorised can be set back.
                        frmPrintAuthorisation frmPrintAuth = new frmPrintAuthorisation(this, Description, BILLNO, Convert.ToInt64(VrNumber));
                        frmPrintAuth.ShowDialog();
                        if (!IsAuthorised)
                        {
                            return;
                        }
                    }

                    PrintTrans objTrans = new PrintTrans();
                    // The print is recorded with today's date before the PrintTrans constructor is
                    // called for this ID.
                    objTrans.InsertInvPrintDetails(InvTransMasterID, 0, System.DateTime.Today, BILLNO, FORMTYPE);
                    // The form type passed on is FORMTYPE with the CUSTOMER_TYPE field appended.
                    // Example: an empty FORMTYPE passes CUSTOMER_TYPE alone.
                    PrintTrans print = new PrintTrans(InvTransMasterID, BILLNO, FORMTYPE + CUSTOMER_TYPE, true, false, System.DateTime.Today.ToShortDateString(), false, 1, isReprint, DesignType,false,true);
                    // Logs the action with "Reprinted" wording, while the branch below logs
                    // "Printed".
                    General.SaveUserActions("Sales Invoice Reprinted Successfully With Bill Number" + BILLNO + " and FORM TYPE" + FORMTYPE + "", MainFormTypes.MenuNames.Inventory_Transactions_SalesInvoice_ViewAll, "");
                }
                else
                {
                    // Without the authorisation setting, printing goes ahead with no count check,
                    // and isReprint is passed through unchanged.
                    PrintTrans objTrans = new PrintTrans();
                    objTrans.InsertInvPrintDetails(InvTransMasterID, 0, System.DateTime.Today, BILLNO, FORMTYPE);
                    PrintTrans print = new PrintTrans(InvTransMasterID, BILLNO, FORMTYPE + CUSTOMER_TYPE, true, false, System.DateTime.Today.ToShortDateString(), false, 1, isReprint, DesignType, false, true);
                    General.SaveUserActions("Sales Invoice Printed Successfully With Bill Number" + BILLNO + " and FORM TYPE" + FORMTYPE + "", MainFormTypes.MenuNames.Inventory_Transactions_SalesInvoice_ViewAll, "");
                }
            }
            catch (Exception ex)
            {
            }
        }

        #endregion
    }
}
