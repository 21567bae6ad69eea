/*
 * Saves a touch-sales bill inside a database transaction, then handles what follows: printing, an
 * optional SMS, a second save for takeaway or delivery orders, clearing the screen and reopening
 * the table or waiter pickers. It also saves table splits and merges. For these, the old master
 * rows listed in dtMargeTableMasterIDs are inactivated, new master and detail rows are written
 * from the split or merge grids, and the returned id decides whether to commit or roll back. The
 * methods share form state such as VOUCHERTYPE, isEdit, Msg and dtMargeTableMasterIDs.
 * btnShowItemToMerge_Click must fill dtMargeTableMasterIDs and the merge grid before
 * btnSaveMerge_Click can save anything. Split, Merge and the seat-saving helpers return the new
 * master id on success and -1 on failure, and callers look only at whether the value is positive.
 */
using DevExpress.XtraEditors;
using ZenleTo;
using ZenbeVia;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Opens a transaction, calls Save, and commits only when the returned id is positive and
        /// the value check passes; any other outcome rolls back. New bills (isEdit false) take the
        /// full post-save path with invoice lookup, SMS and the delivery save, while edits only
        /// print, always passing true as the settlement flag.
        /// </summary>
        private void LoadbtnSave()
        {
            try
            {
                // If the transaction cannot start, a message is shown and the method returns
                // before anything is saved.
                if (!ZenbeVia.DB.BeginTrans("")) { ZenbeVia.General.ShowMessageBox(CommonLocalisation.Begin_Transaction_Failed, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1); return; }

                if (!isEdit)
                {
                    // Save runs inside the open transaction; a result of 0 or less is treated as a
                    // failed save.
                    Int64 TransMasterID = Save();
                    bool ISValid = false;

                    // When IS_APP_GLOBAL is true the value check is skipped and the save counts as
                    // valid.
                    if (ZenbeVia.General.IS_APP_GLOBAL == false)
                    {
                        ISValid = ZenbeVia.General.CheckTransactionValuesCorrect(General.BRANCHID, TransMasterID);
                    }
                    else
                    {
                        ISValid = true;
                    }

                    // Msg is set only when Save produced an id but the check failed, so the
                    // rollback branch below can show it; when Save returned 0 or less, Msg keeps
                    // whatever value it already had.
                    if (ISValid == false && TransMasterID > 0)
                        Msg = CommonLocalisation.Different_Transaction_Values;

                    if (TransMasterID > 0 & ISValid == true)
                    {
                        // The bill is committed here, before printing, SMS and the delivery save,
                        // so those later steps run against an already committed bill.
                        ZenbeVia.DB.CommitTrans();
                        // Holds the id from the second save for takeaway or delivery; it stays 0
                        // when that save does not run, fails or throws.
                        Int64 TransMasterID_AddItems_Delivery = 0;
                        // Keeps the current voucher type so VOUCHERTYPE can be restored after it
                        // is switched for the second save.
                        string VCTYPE = VOUCHERTYPE;
                        string InvoiceNo = txtBillNum.Text;
                        string BranchType = "";
                        // The lookup fills InvoiceNo and BranchType through ref parameters and
                        // returns a query string that is logged as a user action; the returned
                        // invoice number then replaces the text in txtBillNum.
                        string UserQuery01 = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(TransMasterID, ref InvoiceNo, ref BranchType);
                        ZenbeVia.General.SaveUserActions("User Query : " + UserQuery01, "System Query", FormCode, "");
                        //Invoice No Change After Save BArcode Start
                        txtBillNum.Text = InvoiceNo;
                        // When DBID_VALUE is "3" and the voucher is KOT_Garravex_BIll, printing
                        // depends on chkPrintSettlement; in every other case it depends on
                        // chkPrintAfterSave.
                        if (ZenbeVia.General.DBID_VALUE == "3" && VOUCHERTYPE == CommonLocalisation.KOT_Garravex_BIll)
                        {
                            if (chkPrintSettlement.Checked)
                            {
                                PrintVoucher(TransMasterID, IsSettlementTransaction);

                            }                            
                        }
                        else
                        {
                            if (chkPrintAfterSave.Checked)
                                PrintVoucher(TransMasterID, IsSettlementTransaction);
                        }
                        //Invoice No Change After Save BArcode End

                        if (VOUCHERTYPE == CommonLocalisation.SALES_INVOICE && ZenbeVia.General.DBID_VALUE == "2")
                        {
                            // An SMS goes out only for sales invoices with DBID_VALUE "2", and
                            // only when sending is enabled and an SMS URL is set; it uses the
                            // invoice number read back above.
                            if (ZenbeVia.Settings.MainSettings.SendSMS && ZenbeVia.Settings.MainSettings.SMSURL != "")
                            {
                                SendSMS(InvoiceNo);
                            }
                        }

                        // For a KOT whose eat type is takeaway or delivery, with DBID_VALUE other
                        // than "2", the same bill is saved a second time as a service tax invoice
                        // in a new transaction.
                        if (VOUCHERTYPE == CommonLocalisation.KOT && (cbEatType.Text == CommonLocalisation.TAKEAWAY || cbEatType.Text == CommonLocalisation.DELIVERY) && ZenbeVia.General.DBID_VALUE != "2")
                        {
                            DataSet MyDataSet = new DataSet();
                            // The voucher and token numbers come from the first row of the first
                            // table; an empty result would throw here and reach the outer catch.
                            MyDataSet = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsUsingInvMasterID(TransMasterID);
                            txtOrderNo.Text = MyDataSet.Tables[0].Rows[0][CommonLocalisation.VoucherNo].ToString();
                            txtTokenNo.Text = MyDataSet.Tables[0].Rows[0][CommonLocalisation.TokenNo].ToString();

                            try
                            {
                                VCTYPE = VOUCHERTYPE;
                                // If this second transaction cannot begin, Save is not called, the
                                // id stays 0 and the branch below rolls back.
                                if (ZenbeVia.DB.BeginTrans(""))
                                {
                                    // VOUCHERTYPE is switched only for this Save call and restored
                                    // right after, even if Save throws, because the exception is
                                    // swallowed here.
                                    VOUCHERTYPE = CommonLocalisation.SERVICE_TAXINVOICE;
                                    try
                                    {
                                        TransMasterID_AddItems_Delivery = Save();
                                        


                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                VOUCHERTYPE = VCTYPE;
                            }
                            catch (Exception)
                            {
                            }

                            // The KOT is marked invoiced only after the second save succeeds, and
                            // the commit below then covers both the second save and this update.
                            if (TransMasterID_AddItems_Delivery > 0)
                            {
                                //Create Another KOT
                                try
                                {
                                    if (new IxdeNex.Transaction.InventoryTransactionMaster().UpdateKOTInvoiced(TransMasterID, 1))
                                    {
                                        #region New OptionalAddItems (Take Away & Delivery) End
                                        ZenbeVia.DB.CommitTrans();
                                        Int64 MaseterID_Merge_Delivery = 0;
                                        // When _AddItems_TakeAway_Delivery is not empty, the order
                                        // lookup form merges the takeaway or delivery entries for
                                        // this eat type and token, and its returned id replaces
                                        // the second save's id. Both ShowGroupCategory branches
                                        // make the same call.
                                        if (_AddItems_TakeAway_Delivery != "")
                                        {
                                            MaseterID_Merge_Delivery = TransMasterID_AddItems_Delivery;

                                            if (ShowGroupCategory)
                                            {
                                                frmOrderLookupGlobal s = new frmOrderLookupGlobal();
                                                MaseterID_Merge_Delivery = s.SaveMergeTakeawayDelivery(cbEatType.Text, txtTokenNo.Text, false);
                                            }
                                            else
                                            {
                                                frmOrderLookupGlobal s = new frmOrderLookupGlobal();
                                                MaseterID_Merge_Delivery = s.SaveMergeTakeawayDelivery(cbEatType.Text, txtTokenNo.Text, false);
                                            }
                                        }

                                        if (chkPrintAfterSave.Checked)
                                        {
                                            // If no merge ran, or the merge returned 0, printing
                                            // falls back to the id from the second save.
                                            if (MaseterID_Merge_Delivery == 0)
                                                MaseterID_Merge_Delivery = TransMasterID_AddItems_Delivery;

                                            PrintTSIAllVoucher(MaseterID_Merge_Delivery);
                                            // After all vouchers are printed the user is asked
                                            // about a bill print. Yes prints the single voucher
                                            // when no merge text was set; otherwise it opens the
                                            // order lookup form for the eat type and token.
                                            DialogResult n = ZenbeVia.General.ShowMessageBox("Bill Print?", "Select Bill", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                                            if (n == DialogResult.Yes)
                                            {
                                                if (_AddItems_TakeAway_Delivery == "")
                                                {
                                                    PrintTSIVoucher(TransMasterID_AddItems_Delivery);
                                                }
                                                else
                                                {
                                                    if (ShowGroupCategory)
                                                    {
                                                        new frmOrderLookupGlobal(cbEatType.Text, txtTokenNo.Text).ShowDialog();
                                                    }
                                                    else
                                                    {
                                                        new frmOrderLookupGlobal(cbEatType.Text, txtTokenNo.Text).ShowDialog();
                                                    }
                                                }
                                            }
                                        }
                                        #endregion New OptionalAddItems (Take Away & Delivery) End
                                    }
                                    else
                                    {
                                        // When marking the KOT fails, only the second save is
                                        // rolled back; the first bill stays committed.
                                        ZenbeVia.DB.RollbackTrans();
                                    }
                                }
                                catch (Exception)
                                {
                                    ZenbeVia.DB.RollbackTrans();
                                }
                                //Create Another KOT End
                            }
                            else
                            {
                                // Reached when the second save returned 0 or less, threw, or never
                                // ran because its transaction did not begin.
                                ZenbeVia.DB.RollbackTrans();
                            }

                        }

                        // HoldSummaryUntilNextBill is set to the inverse of chkholdsummary: true
                        // gives false, false gives true.
                        HoldSummaryUntilNextBill = (chkholdsummary == true ? false : true);
                        ClearControls(true, true);
                        ClearUPI_Cards();
                        GridContentClear(ref dgvItems);
                        isEdit = false;
                        // A form created for a pending bill stops its timer and closes after a
                        // single save, so the table and waiter pickers below are skipped.
                        if (CreatedForPending)
                        {
                            timer1.Enabled = false;
                            Close();
                            this.Dispose();
                            return;
                        }

                        if (chkShowTables.Checked)
                        {
                            btnTable_Click(null, null);
                        }

                        if (blnShowWaiterAfterSave)
                        {
                            new frmWaiterList(this).ShowDialog();
                        }

                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        if (Msg != "")
                        {
                            ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {
                    // The edit path uses the same save, check and commit rule as a new bill; the
                    // differences lie only in printing and in what happens after the commit.
                    Int64 TransMasterID = Save();
                    bool ISValid = false;

                    if (ZenbeVia.General.IS_APP_GLOBAL == false)
                    {
                        ISValid = ZenbeVia.General.CheckTransactionValuesCorrect(General.BRANCHID, TransMasterID);
                    }
                    else
                    {
                        ISValid = true;
                    }

                    if (ISValid == false && TransMasterID > 0)
                        Msg = CommonLocalisation.Different_Transaction_Values;

                    if (TransMasterID > 0 & ISValid == true)
                    {
                        ZenbeVia.DB.CommitTrans();

                        // Here only DBID_VALUE decides between chkPrintSettlement and
                        // chkPrintAfterSave; the voucher type plays no part.
                        if (ZenbeVia.General.DBID_VALUE == "3")
                        {
                            if (chkPrintSettlement.Checked)
                            {
                                PrintVoucher(TransMasterID, true);

                            }
                            
                        }
                        else
                        {
                            if (chkPrintAfterSave.Checked)
                                PrintVoucher(TransMasterID, true);
                        }

                        // The edit path always sets this flag to true, whatever chkholdsummary
                        // holds, and does not clear the UPI or card fields or the item grid.
                        HoldSummaryUntilNextBill = true;
                        ClearControls(true, true);
                        isEdit = false;

                        if (chkShowTables.Checked)
                        {
                            btnTable_Click(null, null);
                        }

                        if (blnShowWaiterAfterSave)
                        {
                            new frmWaiterList(this).ShowDialog();
                        }
                    }
                    else
                    {
                        // On this path nothing is shown to the user on failure, even if Msg was
                        // set above.
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in either path rolls back and shows the exception text.
                ZenbeVia.DB.RollbackTrans();
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// After the customer form closes, a positive LastCreatedPartyLedgerID selects that ledger
        /// in cbParty; the form is refreshed before the selection is set.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            frmCreateCustomer f = new frmCreateCustomer();
            f.ShowDialog();
            if (ZenbeVia.General.LastCreatedPartyLedgerID > 0)
            {
                Refresh();
                cbParty.SelectedValue = ZenbeVia.General.LastCreatedPartyLedgerID;
            }
        }

        /// <summary>
        /// Returns 1 on every call.
        /// </summary>
        private int Tender()
        {
            int Tender = 1;

            return Tender;
        }

        /// <summary>
        /// Runs Split inside a transaction once ValidateSplit passes. On success it commits, logs
        /// the action, clears the form, reopens billing, reloads the split items and hides frmSplit
        /// if it is showing; a result of -1 rolls back.
        /// </summary>
        private void btnSaveSplitTables_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateSplit())
                {
                    ZenbeVia.DB.BeginTrans("");
                    long result = Split();
                    if (result > 0)
                    {
                        ZenbeVia.DB.CommitTrans();
                        ZenbeVia.General.SaveUserActions("Save" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtBillNum.Text, "Save", FormCode, "");
                        ClearControls(true, true);
                        isEdit = false;
                        btnBilling_Click(null, null);
                        LoadSplitingItemAndMasterDetailsForBilling();
                        if (frmSplit.Visible)
                        {
                            frmSplit.Hide();
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.DB.RollbackTrans();
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Inactivates each id from dtMargeTableMasterIDs, reading the "MType" column, then saves
        /// the from-seat and to-seat bills. merge keeps only the last row's result: for rows
        /// returning true, false, true it ends as true. If the table has no rows, merge stays false
        /// and the method returns -1.
        /// </summary>
        private long Split()
        {
            long result = -1;
            bool merge = false;
            IxdeNex.Transaction.InventoryTransactionMaster er = new IxdeNex.Transaction.InventoryTransactionMaster();
            for (int i = 0; i < dtMargeTableMasterIDs.Rows.Count; i++)
            {
                merge = er.InActivateSplit_Merge(Convert.ToInt64(dtMargeTableMasterIDs.Rows[i]["MType"]), 1);
            }
            if (merge)
            {
                // The to-seat bill is saved only after the from-seat bill succeeds, and the id
                // returned is the to-seat master id.
                if (SaveSeatFrom() > 0)
                {
                    long resultSeatTo = SaveSeatTo();
                    if (resultSeatTo > 0)
                        result = resultSeatTo;
                }
            }
            return result;
        }

        /// <summary>
        /// Totals the "From" side, writes a master row for cbSplitingSeatFrom and then its details.
        /// It returns the master id only if the details save also returns a positive value;
        /// otherwise it returns -1 and the caller rolls back the open transaction.
        /// </summary>
        private long SaveSeatFrom()
        {
            long result = -1;
            double totalAmount = CalulateSplitTableGrantTotal("From");
            long intResult = SaveSplitInvTranMaster(ref cbSplitingSeatFrom, totalAmount);
            if (intResult > 0)
            {
                if (SaveSplitTableFromSeatTransDetails(intResult) > 0)
                {

                    result = intResult;
                }

            }
            else
            {
            }

            return result;
        }

        /// <summary>
        /// Works the same way as SaveSeatFrom, using cbSplitingSeatTo and the "To" total.
        /// </summary>
        private long SaveSeatTo()
        {
            long result = -1;
            double totalAmount = CalulateSplitTableGrantTotal("To");
            long intResult = SaveSplitInvTranMaster(ref cbSplitingSeatTo, totalAmount);
            if (intResult > 0)
            {
                if (SaveSplitTableToSeatTransDetails(intResult) > 0)
                {

                    result = intResult;
                }

            }
            else
            {
            }

            return result;
        }

        /// <summary>
        /// Writes one master row carrying the merge-grid total, then its details; it returns -1
        /// unless both steps give positive results.
        /// </summary>
        private long SaveMergeSeatTo()
        {
            long result = -1;
            double totalAmount = CalulateMergeTableGrantTotal();
            Int64 intResult = SaveMergeInvTranMaster(totalAmount);
            if (intResult > 0)
            {
                if (SaveMergeInvTransDetails(intResult) > 0)
                {
                    result = intResult;
                }

            }
            else
            {
            }

            return result;
        }

        /// <summary>
        /// Sums Qty times Rate down the merge grid and stops at the first row with an empty Table
        /// cell. Rows (2 × 50), (1 × 30), blank, (4 × 10) give 130, because the row after the blank
        /// is never reached. Tax and surcharge columns are not added.
        /// </summary>
        private double CalulateMergeTableGrantTotal()
        {
            double totalAmount = 0;
            double rate = 0;
            for (int i = 0; i < dgvItemToMerge.Rows.Count; i++)
            {
                if (dgvItemToMerge.Rows[i].Cells["Table"].FormattedValue.ToString() == "")
                    break;
                rate = General.Val(dgvItemToMerge.Rows[i].Cells["Rate"].FormattedValue.ToString());
                totalAmount += General.Val(dgvItemToMerge.Rows[i].Cells["Qty"].FormattedValue.ToString()) * rate;
            }
            return totalAmount;
        }

        /// <summary>
        /// Inactivates each id from the "MasterID" column of dtMargeTableMasterIDs, then saves one
        /// merged bill. As in Split, only the last row's result decides whether that save happens.
        /// </summary>
        private long Merge()
        {
            long result = -1;
            bool merge = false;
            IxdeNex.Transaction.InventoryTransactionMaster er = new IxdeNex.Transaction.InventoryTransactionMaster();
            for (int i = 0; i < dtMargeTableMasterIDs.Rows.Count; i++)
            {
                merge = er.InActivateSplit_Merge(Convert.ToInt64(dtMargeTableMasterIDs.Rows[i]["MasterID"]), 1);
            }
            if (merge)
            {
                long resultSeatTo = SaveMergeSeatTo();
                if (resultSeatTo > 0)
                    result = resultSeatTo;
            }
            return result;
        }

        /// <summary>
        /// When ValidateMerge fails, a message asks for at least one item. On success it commits,
        /// logs the action, clears the form and calls btnMerge_Click; a result of -1 rolls back.
        /// </summary>
        private void btnSaveMerge_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateMerge())
                {
                    ZenbeVia.DB.BeginTrans("");
                    long result = Merge();
                    if (result > 0)
                    {
                        ZenbeVia.DB.CommitTrans();
                        ZenbeVia.General.SaveUserActions("Merge Table From=" + VOUCHERTYPE + "FOR=" + FORMTYPE + "-No=" + txtBillNum.Text, "Transaction value changed", FormCode, "");
                        ClearControls(true, true);
                        btnMerge_Click(null, null);
                        isEdit = false;
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox(GarteFen.CommonLocalisation.ATLEAST_ONE_ITEM_REQ, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.DB.RollbackTrans();
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Calls two stored procedures with the same parameters to load the master ids and the item
        /// rows for MergeTableID between the two chosen seats. The master ids are kept for Merge,
        /// and the items fill the merge grid.
        /// </summary>
        private void btnShowItemToMerge_Click(object sender, EventArgs e)
        {
            DataSet dsItem = new DataSet();
            DataSet dbMasters = new DataSet();
            object[,] objValues = 
                                            {   { "BRANCHID", General.BRANCHID },
                                                { "TABLEID", MergeTableID }, 
                                                { "SEATFROM", cbMSeatsFrom1.Text }, 
                                                { "SEATTO", cbMSeatsFrom2.Text }, 
                                                { "PARAMETER", "" },
                                            };

            dbMasters = DB.ExecuteQuery_SP("Billing_SPU_SelectTablesMergeMasterIDs", objValues);
            dsItem = DB.ExecuteQuery_SP("Billing_SPU_MergedItemDetails", objValues);

            // dtMargeTableMasterIDs is replaced even when no item rows come back, so Merge always
            // uses the latest lookup.
            dtMargeTableMasterIDs = dbMasters.Tables[0];

            if (dsItem.Tables[0].Rows.Count > 0)
            {
                // If the grid already holds a row for this table, the grid is emptied, refilled
                // with 15 blank rows, and no items are added; a second click for the same table
                // therefore clears the grid instead of adding the rows twice.
                for (int j = 0; j < dgvItemToMerge.Rows.Count; j++)
                {
                    if (MergeTableID == Convert.ToInt64(dgvItemToMerge.Rows[j].Cells["TableID"].Value))
                    {
                        dgvItemToMerge.Rows.Clear();
                        dgvItemToMerge.Refresh();
                        dgvItemToMerge.Rows.Add(15);
                        return;
                    }
                }


                for (int i = 0; i < dsItem.Tables[0].Rows.Count; i++)
                {
                    // Each item goes into the grid's first free row, and SNo is that row index
                    // plus one, so the first free row 0 shows as 1.
                    Int32 row = (Int32)dgvItemToMerge.FirstFreeRow;
                    dgvItemToMerge.Rows[row].Cells["SNo"].Value = (row + 1).ToString();
                    dgvItemToMerge.Rows[row].Cells["Table"].Value = dsItem.Tables[0].Rows[i]["Particulars"].ToString();
                    dgvItemToMerge.Rows[row].Cells["TableID"].Value = dsItem.Tables[0].Rows[i]["TableID"].ToString();
                    dgvItemToMerge.Rows[row].Cells["Qty"].Value = dsItem.Tables[0].Rows[i]["Qty"].ToString();
                    dgvItemToMerge.Rows[row].Cells["Rate"].Value = dsItem.Tables[0].Rows[i]["Rate"].ToString();
                    dgvItemToMerge.Rows[row].Cells["TaxAmount"].Value = dsItem.Tables[0].Rows[i]["TaxAmt"].ToString();
                    dgvItemToMerge.Rows[row].Cells["SDAmount"].Value = dsItem.Tables[0].Rows[i]["SurchargeAmt"].ToString();
                    dgvItemToMerge.Rows[row].Cells["TaxPercentage"].Value = dsItem.Tables[0].Rows[i]["Taxper"].ToString();
                    dgvItemToMerge.Rows[row].Cells["SDPercentage"].Value = dsItem.Tables[0].Rows[i]["Surchargeper"].ToString();
                    dgvItemToMerge.Rows[row].Cells["ItemID"].Value = dsItem.Tables[0].Rows[i]["ItemID"].ToString();
                }
            }
        }


    }
}
