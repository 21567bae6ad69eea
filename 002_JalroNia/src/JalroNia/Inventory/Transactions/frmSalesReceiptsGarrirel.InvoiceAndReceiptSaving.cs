/*
 * Settles the sales vouchers listed in a grid at a receipt counter. For each row it reads the
 * voucher's totals from a stored procedure, can turn a sales order into an invoice, and rewrites
 * the transaction's discount and rounding shares. It then posts receipt and payment accounting
 * entries, records a settlement and prints. While a row is handled, the branch, counter,
 * financial-year and user IDs in ZenbeVia.General are switched to that row's values and put back
 * from the temp fields afterwards. Accounting masters are saved before their details, which read
 * the master ID from the AccTransactionMasterID field. insertSalesReceipt separately writes one
 * receipt master and links every grid row to it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;

using System.Web.Services;
using JalroNia.Accounts.Transactions;
using DevExpress.XtraEditors;
using System.Runtime.InteropServices;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceiptsGarrirel : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns 0 on any failure. On success it returns the edited transaction's ID, the last
        /// created invoice's ID, or 1 when no invoice was created. The grid rows are processed in
        /// order, and the shared form fields are overwritten on each pass.
        /// </summary>
        private Int64 saveInvTransMaster()
        {
            double PrevAmount = 0;
            Int64 r_InvTransactionID = 0, salesordermasterID = 0, LedID = 0;
            // Collects the account-posting results across rows. Each posting is evaluated before
            // the flag in the && expressions below, so a posting still runs after an earlier one
            // failed.
            Boolean saveACR;
            string InvoiceNos = "";
            SelectedInvoices = "";
            // The temp fields are captured before the try, so the catch block can restore the
            // globals even if it fails before the loop reaches its first switch.
            tempBranchID = ZenbeVia.General.BRANCHID;
            tempCounterID = ZenbeVia.General.COUNTERID;
            tempFinancialYearID = ZenbeVia.General.FINANCIALYEARID;
            tempUserID = ZenbeVia.General.USERID;
            try
            {
                saveACR = true;
                InvoiceNos = "";
                // Converts the form's bill discount and rounding into percentages of the net
                // total, so they can be shared out across several vouchers. For example, a net
                // total of 1000 with a 50 discount gives DiscPerc 5. A zero net total skips the
                // division and keeps the earlier percentages.
                if (System.Convert.ToDouble(txtNetTotal.Text) != 0)
                {
                    DiscPerc = System.Convert.ToDouble(txtBillDisc.Text) / System.Convert.ToDouble(txtNetTotal.Text) * 100;
                    RoundPerc = System.Convert.ToDouble(txtRoundAmount.Text) / System.Convert.ToDouble(txtNetTotal.Text) * 100;
                }
                else
                {
                    // percentage values remain unchanged
                }

                InvTransactionMasterID = 0;
                TransBranchID = 0;
                DataSet dsRetVal = new DataSet();
                // Each row supplies the party ledger, the transaction ID and the branch. Those
                // cells, and the counter, year and user cells below, must hold numeric text or
                // Convert throws and the catch returns 0.
                for (int j = 0; j <= dgvSelectedVouchers.Rows.Count - 1; j++)
                {
                    PartyLedgerID = System.Convert.ToInt64(dgvSelectedVouchers.Rows[j].Cells["ledgerID"].Value.ToString());
                    InvTransactionMasterID = System.Convert.ToInt64(dgvSelectedVouchers.Rows[j].Cells["invtransID"].Value.ToString());
                    TransBranchID = System.Convert.ToInt32(dgvSelectedVouchers.Rows[j].Cells["branchID"].Value.ToString());
                    object[,] Params = {    { "InvTransactionMasterID", InvTransactionMasterID },
                                            { "BranchID", TransBranchID }      };

                    // Only the first row of the first table from this procedure is read. It
                    // supplies GrandTotalAmt, NetTotal, TransGrandTotal, invoicenosprint and
                    // refTransId for this voucher.
                    dsRetVal = ZenbeVia.DB.ExecuteQuery_SP("spInvInvoiceNos4Print", Params);
                    // The current globals are saved just before they are replaced with the row's
                    // own branch, counter, year and user. The procedures and saves that follow
                    // then run in that row's context.
                    tempBranchID = ZenbeVia.General.BRANCHID;
                    ZenbeVia.General.BRANCHID = TransBranchID;
                    tempCounterID = ZenbeVia.General.COUNTERID;
                    ZenbeVia.General.COUNTERID = System.Convert.ToInt64(dgvSelectedVouchers.Rows[j].Cells["transCounterID"].Value.ToString());

                    tempFinancialYearID = ZenbeVia.General.FINANCIALYEARID;
                    ZenbeVia.General.FINANCIALYEARID = System.Convert.ToInt64(dgvSelectedVouchers.Rows[j].Cells["transFYId"].Value.ToString());

                    tempUserID = ZenbeVia.General.USERID;
                    ZenbeVia.General.USERID = System.Convert.ToInt64(dgvSelectedVouchers.Rows[j].Cells["transUserID"].Value.ToString());



                    // A sales invoice ("SLSI") takes a discount share only when it is the sole
                    // row. Any other transaction type always takes its share of NetTotal. For
                    // example, DiscPerc 5 on a NetTotal of 400 gives 20.
                    if (dgvSelectedVouchers.Rows[j].Cells["trntyp"].Value.ToString() == "SLSI")
                    {
                        if (dgvSelectedVouchers.Rows.Count == 1)
                            TransBillDiscount = DiscPerc > 0 ? DiscPerc / 100 * System.Convert.ToDouble(dsRetVal.Tables[0].Rows[0]["GrandTotalAmt"].ToString()) : 0;
                        else
                            TransBillDiscount = 0;
                    }
                    else
                        TransBillDiscount = DiscPerc > 0 ? DiscPerc / 100 * System.Convert.ToDouble(dsRetVal.Tables[0].Rows[0]["NetTotal"].ToString()) : 0;

                    // Rounding is spread by its percentage, so the stored share keeps its sign
                    // when the rounding reduced the bill.
                    TransRoundAmount = System.Math.Abs(RoundPerc) > 0 ? RoundPerc / 100 * System.Convert.ToDouble(dsRetVal.Tables[0].Rows[0]["GrandTotalAmt"].ToString()) : 0;
                    TransGrandTotal = System.Convert.ToDouble(dsRetVal.Tables[0].Rows[0]["TransGrandTotal"].ToString());
                    // With several rows, each voucher counts as fully paid at its own grand total
                    // and nothing is returned. A single row uses the cash typed on the form and
                    // its balance field.
                    CashReceived = dgvSelectedVouchers.Rows.Count > 1 ? TransGrandTotal : System.Convert.ToDouble(txtCashRcvd.Text);
                    CashReturned = dgvSelectedVouchers.Rows.Count > 1 ? 0 : System.Convert.ToDouble(txtBalanceToPay.Text);
                    // TotalVAT is set from GrandTotalAmt as it stands.
                    TotalVAT = General.Val(dsRetVal.Tables[0].Rows[0]["GrandTotalAmt"].ToString());
                    InvoiceNos = dsRetVal.Tables[0].Rows[0]["invoicenosprint"].ToString();
                    SelectedInvoices = InvoiceNos + ",";
                    PrevAmount = ZenbeVia.General.Val(dgvSelectedVouchers.Rows[j].Cells["balanceAmt"].Value.ToString());
                    // refTransId links the voucher to a sales order; a value above 0 later
                    // triggers the ledger lookup for settlement.
                    salesordermasterID = System.Convert.ToInt64(dsRetVal.Tables[0].Rows[0]["refTransId"].ToString());
                    // In these modes an order is first turned into an invoice; a result of 0
                    // aborts the whole receipt after the globals switched above are restored.
                    if (rbCash.Checked || rbCredit.Checked || rbDeliveryCust.Checked)
                    {
                        r_InvTransactionID = SaveSalesOrderToSalesInvoice(InvTransactionMasterID);
                        if (r_InvTransactionID == 0)
                        {
                            RestoreTransContext();
                            return r_InvTransactionID;
                        }
                    }
                    DataGridViewCheckBoxCell chkCol = new DataGridViewCheckBoxCell();
                    // The cast assumes the checkbox cell holds a bool. A null value throws, and
                    // the catch then restores the globals and returns 0.
                    chkCol = (DataGridViewCheckBoxCell)dgvSelectedVouchers.Rows[j].Cells["chkSelect"];
                    if ((Boolean)chkCol.Value == true)
                    {
                        // Only ticked rows get their stored discount, rounding and totals
                        // rewritten. CashReturned is sent as AmountAfterRoundOff, and a zero first
                        // cell in the result aborts with 0.
                        object[,] objValue = { { "TransactionMasterID", InvTransactionMasterID },
                                                { "BranchID", General.BRANCHID },
                                                { "BillDiscount",  TransBillDiscount},
                                                { "RoundAmount", TransRoundAmount },
                                                { "TotalAmount", TransGrandTotal },
                                                { "NetTotal", TransGrandTotal },
                                                { "AmountAfterRoundOff", CashReturned } };
                        dsRetVal = ZenbeVia.DB.ExecuteQuery_SP("spInvSalesTransactionMasterModification", objValue);
                        if (System.Convert.ToDouble(dsRetVal.Tables[0].Rows[0][0].ToString()) == 0)
                        {
                            RestoreTransContext();
                            return 0;
                        }

                        // When an invoice was just created from the order, the same figures are
                        // written to that new invoice as well.
                        if (r_InvTransactionID > 0)
                        {
                            object[,] objValuetemp = { { "TransactionMasterID", r_InvTransactionID }, { "BranchID", General.BRANCHID }, { "BillDiscount",  TransBillDiscount }, { "RoundAmount", TransRoundAmount }, { "TotalAmount", TransGrandTotal }, { "NetTotal", TransGrandTotal }, { "AmountAfterRoundOff", CashReturned } };
                            dsRetVal = ZenbeVia.DB.ExecuteQuery_SP("spInvSalesTransactionMasterModification", objValuetemp);
                        }
                    }
                    // The globals are restored here; a return or exception earlier in the loop
                    // body restores them before leaving.
                    ZenbeVia.General.BRANCHID = tempBranchID;
                    // These four assignments mirror RestoreTransContext. The accounting postings
                    // below therefore run under the globals as they were before this row.
                    ZenbeVia.General.COUNTERID = tempCounterID;
                    ZenbeVia.General.FINANCIALYEARID = tempFinancialYearID;
                    ZenbeVia.General.USERID = tempUserID;

                    // Accounting entries are posted only when a cash amount was typed.
                    if (txtCashRcvd.Text != "")
                    {
                        // The receipt is posted against this row's party ledger. Its reference
                        // number comes from SelectedInvoices, which was set from this row's
                        // invoice numbers.
                        saveACR = SaveAccounts_Receipt(PartyLedgerID) && saveACR;

                        // LedID is reset per row, so a ledger found for an earlier row's order is
                        // never reused. It stays 0 when the row has no order or the lookup returns
                        // no rows.
                        LedID = 0;
                        if (salesordermasterID > 0)
                        {
                            object[,] objVæluefgprev = { { "@TransactionMasterID", salesordermasterID }, { "@BranchID", General.BRANCHID } };
                            DataSet dsRetValsalesorderprevled = new DataSet();
                            dsRetValsalesorderprevled = ZenbeVia.DB.ExecuteQuery_SP("[spinvSalesOrder4Settlement]", objVæluefgprev);
                            if (dsRetValsalesorderprevled.Tables.Count > 0 && dsRetValsalesorderprevled.Tables[0].Rows.Count > 0)
                            {
                                LedID = Convert.ToInt64(dsRetValsalesorderprevled.Tables[0].Rows[0]["LedgerID"]);
                            }
                        }

                        // A payment entry is made when a previous balance exists and the active
                        // button is DarkSalmon, or whenever it is Gray.
                        if ((PrevAmount > 0 && ActiveButton.BackColor == Color.DarkSalmon) || ActiveButton.BackColor == Color.Gray)
                        {
                            // When the order's ledger differs from the party's, the previous
                            // balance is paid against the order's ledger. Otherwise it is paid
                            // against the party's ledger.
                            if (salesordermasterID > 0 && LedID > 0 && LedID != PartyLedgerID)// outstanding entry (Payment) while previous balance exists
                                saveACR = SaveAccounts_Payment(LedID, PrevAmount) && saveACR;
                            else if (salesordermasterID > 0 && LedID > 0 && LedID != PartyLedgerID && PrevAmount != General.Val(TransGrandTotal))
                                saveACR = SaveAccounts_Payment(LedID, General.Val(TransGrandTotal)) && saveACR;
                            else
                                saveACR = SaveAccounts_Payment(PartyLedgerID, PrevAmount) && saveACR;
                        }

                    }
                    else
                    {
                        saveACR = true;
                    }

                    // Records a settlement line for the voucher as an unsettled advance receipt,
                    // credited with its grand total. The returned data set is not read.
                    object[,] objValue1 = { { "TransactionDetailsId", 0 },
                                           { "BranchID", General.BRANCHID },
                                           { "Transactionid", InvTransactionMasterID },
                                           { "IsSettled", false },
                                           { "IsPaymentEntry", false },
                                           { "IsAdvanceReceived", true },
                                           { "Creditamount",TransGrandTotal} };

                    DB.ExecuteQuery_SP("spAccTransactionSettlement", objValue1);

                    // In the modes that create invoices, job tracking is moved from the order's ID
                    // to the new invoice's ID.
                    if (rbCash.Checked || rbCredit.Checked || rbDeliveryCust.Checked)
                    {
                        UpdateSalesOrderIDToSalesInvoiceIDInJobTrack(InvTransactionMasterID, r_InvTransactionID);
                    }

                    // Edited invoices print the original transaction; the other modes print the ID
                    // returned by the order conversion.
                    if (rbEditedInvoices.Checked)
                        PrintVoucher(InvTransactionMasterID);
                    else
                        PrintVoucher(r_InvTransactionID);
                }

                // A failed account posting on any row decides the result; failures on earlier
                // rows are kept.
                if (saveACR)
                {
                    // With an empty grid the loop never runs, so this returns 0 for edited
                    // invoices and 1 otherwise. With several rows, only the last row's IDs are
                    // returned.
                    if (rbEditedInvoices.Checked)
                    {
                        r_InvTransactionID = InvTransactionMasterID;
                    }
                    else
                    {
                        // 1 stands for success when no invoice was created, because callers treat
                        // 0 as failure.
                        if (r_InvTransactionID == 0)
                            r_InvTransactionID = 1;
                    }
                    return r_InvTransactionID;
                }
                else
                {
                    r_InvTransactionID = 0;
                    return r_InvTransactionID;
                }

            }
            catch (Exception ex) { RestoreTransContext(); r_InvTransactionID = 0; }
            return r_InvTransactionID;
        }

        /// <summary>
        /// Writes the temp fields back into the four globals. It restores the right values only
        /// because every switch in saveInvTransMaster first copies the current global into its temp
        /// field.
        /// </summary>
        private void RestoreTransContext()
        {
            ZenbeVia.General.BRANCHID = tempBranchID;
            ZenbeVia.General.COUNTERID = tempCounterID;
            ZenbeVia.General.FINANCIALYEARID = tempFinancialYearID;
            ZenbeVia.General.USERID = tempUserID;
        }

        /// <summary>
        /// Converts a sales order into an invoice in four dependent saves: master, details, account
        /// master, account details. Each save needs a positive ID from the one before. A failure at
        /// any step, or an exception, returns 0; success returns the new inventory master ID.
        /// </summary>
        private Int64 SaveSalesOrderToSalesInvoice(Int64 m_TransID)
        {
            Int64 r_InvTransactionID = 0;
            try
            {
                Int64 r_InvTransMasterID = 0, r_InvTransDetailID = 0, r_AccTransID = 0;
                r_InvTransMasterID = SaveSalesTranMaster(m_TransID);
                if (r_InvTransMasterID > 0)
                {
                    // The details step gets both the new master ID and the order's ID, so the
                    // order's lines can be copied under the new invoice.
                    r_InvTransDetailID = SaveSalesTransDetails(r_InvTransMasterID, m_TransID);
                    if (r_InvTransDetailID > 0)
                    {
                        r_AccTransID = SaveSalesAccMaster(r_InvTransMasterID);
                        if (r_AccTransID > 0)
                        {
                            // A failed accounts details save returns 0; otherwise the inventory
                            // master ID is returned.
                            r_InvTransactionID = SaveSalesAccDetails(r_AccTransID, 0);
                            if (r_InvTransactionID <= 0)
                                return 0;
                            r_InvTransactionID = r_InvTransMasterID;
                            return r_InvTransactionID;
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
                return r_InvTransactionID;
            }
            return r_InvTransactionID;
        }

        /// <summary>
        /// First records a print entry for the transaction with today's date, then creates the
        /// PrintTrans for it and logs a user action. Exceptions are swallowed, so a print problem
        /// never changes a save result that has already been reached.
        /// </summary>
        private void PrintVoucher(Int64 InvTransMasterID, Boolean isReprint = false, string DesignType = "")
        {
            string m_Prefix = "", m_InvoiceType = "";
            m_Prefix = "InvoicePrefix";
            m_InvoiceType = "SalesInvoice";

            try
            {
                PrintTrans m_Print = new PrintTrans();
                m_Print.InsertInvPrintDetails(InvTransMasterID, 0, DateTime.Today, m_Prefix, m_InvoiceType, "");

                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, m_Prefix, m_InvoiceType, true, false,
                               DateTime.Today.ToShortDateString(), false, 1, isReprint, DesignType, false, true, false, 0, false, false, "");

                ZenbeVia.General.SaveUserActions("Voucher Print :" + m_Prefix + " : " + m_InvoiceType + " ", "PrintVoucher", "Print", "");
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Returns 1 when nothing needs saving (the cash field is empty) or when every row was
        /// linked. It returns 0 when the master insert gives no positive ID, a row link returns 0,
        /// or an exception occurs. Rows linked before a failing row stay written.
        /// </summary>
        public int insertSalesReceipt()
        {
            try
            {
                if (txtCashRcvd.Text != "")
                {
                    if (System.Convert.ToDouble(txtNetTotal.Text) != 0)
                    {
                        DiscPerc = System.Convert.ToDouble(txtBillDisc.Text) / System.Convert.ToDouble(txtNetTotal.Text) * 100;
                        RoundPerc = System.Convert.ToDouble(txtRoundAmount.Text) / System.Convert.ToDouble(txtNetTotal.Text) * 100;
                    }
                    else
                    {
                        // percentage values remain unchanged
                    }
                    // The receipt master is filled from the form's own totals. The rounding is
                    // sent as an absolute value, a negative EmployeeID is sent as 0, and the party
                    // ledger is "0".
                    DateTime m_TransDate = System.Convert.ToDateTime(dtpTransactionDate.Value.Date);

                    object[,] objValue1 = {{ "TransactionDate", m_TransDate},
                                          { "BranchID", General.BRANCHID },
                                          { "GrandTotal", txtNetTotal.Text },
                                          { "BillDiscount", txtBillDisc.Text },
                { "RoundAmount", System.Math.Abs(System.Convert.ToDouble(txtRoundAmount.Text)) },
                { "FinalSavings", 0 },
                { "TotalPayable", txtGrandTotal.Text },
                { "CashReceived", txtCashRcvd.Text },
                { "CashReturned", txtBalanceToPay.Text },
                { "EmployeeID", General.EMPLOYEEID > 0 ? General.EMPLOYEEID : 0 },
                { "PartyLedgerID", "0" }
                };

                    DataSet objDataSet = new DataSet();
                    objDataSet = DB.ExecuteQuery_SP("spInvSalesTransactionMaster_IU", objValue1);
                    // The first cell of the first table is taken as the new receipt master's ID; a
                    // value of 0 or less skips the loop and returns 0.
                    SalesMasterID = System.Convert.ToInt64(objDataSet.Tables[0].Rows[0][0].ToString());
                    if (SalesMasterID > 0)
                    {
                        for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                        {
                            // Applies the same discount-share rule as saveInvTransMaster, but
                            // reads GrandTotalAmt and netTotal from the grid's cells rather than
                            // from a stored procedure.
                            if (dgvSelectedVouchers.Rows[i].Cells["trntyp"].Value.ToString() == "SLSI")
                            {
                                if (dgvSelectedVouchers.Rows.Count == 1)
                                    TransBillDiscount = DiscPerc > 0 ? DiscPerc / 100 * System.Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["GrandTotalAmt"].Value.ToString()) : 0;
                                else
                                    TransBillDiscount = 0;
                            }
                            else
                                TransBillDiscount = DiscPerc > 0 ? DiscPerc / 100 * System.Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["netTotal"].Value.ToString()) : 0;

                            // The array is built with null pairs and then filled by index. Rows 3
                            // to 6 hold the date, branch, transaction ID and bill discount, and
                            // the order of the pairs must be kept.
                            object[,] objValue = { { "InvTransactionMasterID", SalesMasterID }, //Sales Master Transaction ID
                                                      { "VehicleRegistrationNumber", dgvSelectedVouchers.Rows[i].Cells["vehicleregno"].Value.ToString() },
                                                      { "InvoiceNumberPrefix", dgvSelectedVouchers.Rows[i].Cells["invoicenos"].Value.ToString() },
                                                      { "TransactionDate", null },
                                                      { null, null },
                                                      { null, null },
                                                      { null, null }};

                            objValue[3, 1] = dtpTransactionDate.Value.Date;
                            objValue[4, 0] = "BranchID";
                            objValue[4, 1] = dgvSelectedVouchers.Rows[i].Cells["branchid"].Value.ToString();
                            objValue[5, 0] = "TransactionMasterID";
                            objValue[5, 1] = dgvSelectedVouchers.Rows[i].Cells["invtransid"].Value.ToString();
                            objValue[6, 0] = "BillDiscount";
                            objValue[6, 1] = TransBillDiscount;

                            // objValue1 is reused for the per-row call; the master's parameters
                            // are no longer needed at this point.
                            objValue1 = objValue;
                            objDataSet = DB.ExecuteQuery_SP("spInvSalesTransMultipleInv_IU", objValue1);
                            if (System.Convert.ToInt64(objDataSet.Tables[0].Rows[0][0].ToString()) == 0) return 0;
                        }
                        return 1;
                    }
                }
                else
                    return 1;
            }
            catch (Exception EX) { }
            return 0;
        }

        /// <summary>
        /// Saves an accounting master and then its detail, returning true only when both give
        /// positive results. SaveAccMaster must run first because SaveAccDetails reads the
        /// AccTransactionMasterID field it sets. Exceptions give false.
        /// </summary>
        private Boolean SaveAccounts_Receipt(Int64 PartyLedgerID)
        {
            try
            {
                Int64 r_AccTransID = 0;
                r_AccTransID = SaveAccMaster();
                if (r_AccTransID > 0)
                {
                    if (SaveAccDetails(PartyLedgerID) > 0)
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
        /// The payment counterpart of SaveAccounts_Receipt. It passes the chosen ledger and amount
        /// to the detail save, and returns true only when both saves give positive results.
        /// </summary>
        private Boolean SaveAccounts_Payment(Int64 p_LedgerID, double PrevAmount)
        {
            try
            {
                Int64 r_AccTransID = 0;
                r_AccTransID = SaveAccMaster_Payment();
                if (r_AccTransID > 0)
                {
                    if (SaveAccDetails_Payment(p_LedgerID, PrevAmount) > 0)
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
        /// Builds a receipt voucher master dated today, with bank and due dates taken from the date
        /// picker, and saves it. The saved ID is stored in AccTransactionMasterID for
        /// SaveAccDetails. An exception sets that field to 0, so the detail save is not reached.
        /// </summary>
        private Int64 SaveAccMaster()
        {
            AccTransactionMaster objAcc = new AccTransactionMaster();
            try
            {
                OldAccTransactionMasterID = objAcc.AccTransactionMasterID;
                objAcc.AccTransactionMasterID = 0;
                objAcc.InvTransactionID = 0;
                objAcc.BankDate = dtpTransactionDate.Value.Date;
                objAcc.CheckBouncedDate = System.DateTime.Today;
                objAcc.CommonNarration = "";
                objAcc.CostCentreID = 0;
                objAcc.CreditNoteTransID = 0;
                objAcc.CurrencyID = 1;
                objAcc.CurrencyRate = 1;
                objAcc.DebitNoteTransID = 0;
                objAcc.DepartmentID = 1;
                objAcc.DueDate = dtpTransactionDate.Value.Date;
                objAcc.EmpIncentive = 0;
                objAcc.EmployeeID = General.EMPLOYEEID;
                objAcc.FormType = "";
                objAcc.isEdit = true;
                objAcc.IsPosted = true;
                objAcc.OnlineTrans = "N";
                objAcc.Particulars = txtParty.Text;
                objAcc.ReferenceDate = System.DateTime.Today;
                // Drops the trailing comma from SelectedInvoices; for example "A1," becomes "A1",
                // and an empty string stays empty.
                objAcc.ReferenceNumber = SelectedInvoices != "" ? SelectedInvoices.Remove(SelectedInvoices.Length - 1) : "";
                objAcc.Remarks = "";
                objAcc.IsSalesView = false;
                objAcc.TotDiscount = 0;
                objAcc.TransactionDate = System.DateTime.Today;
                objAcc.VoucherNumber = 0;
                objAcc.VoucherPrefix = "";
                objAcc.VoucherType = "Receipt";
                objAcc.DrCr = "Dr";
                // Bill-to-bill mode marks the voucher with "B" instead of the default "N".
                if (rbBillToBill.Checked)
                    objAcc.OnlineTrans = "B";
                // Each save gets a new GUID, so two receipts never share a UUID.
                objAcc.UUID = System.Guid.NewGuid().ToString();
                AccTransactionMasterID = objAcc.Save();
            }
            catch (Exception ex)
            {
                AccTransactionMasterID = 0;
            }
            return AccTransactionMasterID;
        }

        /// <summary>
        /// Prepares one debit detail for the master saved by SaveAccMaster, narrated with the
        /// logged-in user's name, and returns the ID from the cash or bank detail save.
        /// </summary>
        private Int64 SaveAccDetails(Int64 PartyLedgerID)
        {
            Int64 r_AccTransID = 0;

            AccTransactionDetails objDetails = new AccTransactionDetails();
            objDetails.AccTransactionMasterID = AccTransactionMasterID;
            objDetails.AdjAmount = 0;
            objDetails.BankDate = System.DateTime.Today.Date;
            objDetails.CheckBouncedDate = System.DateTime.Today.Date;
            objDetails.CheckStatus = "";
            objDetails.ChequeNumber = "";
            objDetails.CurrencyID = 1;
            objDetails.Discount = 0;
            objDetails.ExchangeRate = 1;
            objDetails.Incentives = 0;
            objDetails.isDisplay = true;
            objDetails.isDr = true;
            objDetails.Narration = "Entered By " + General.LOGGED_USERNAME;
            objDetails.ProjectSiteID = 0;
            // Dr Entry to Cash/Bank
            if (Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(PartyLedgerID))
            {
                if (new AccountLedgers().IsCashInHandLedger(PartyLedgerID) != true)
                    r_AccTransID = SaveCashRcvdDetails(ref objDetails);
                if (r_AccTransID == 0)
                    return 0;
            }
            return r_AccTransID;
        }
    }
}
