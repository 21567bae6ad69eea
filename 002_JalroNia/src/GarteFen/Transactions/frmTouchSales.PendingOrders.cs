/*
 * Moves pending kitchen-order (KOT) lines into the touch-sales billing grid, either by order token
 * or from a seat split. It also deletes the loaded voucher inside a database transaction, runs an
 * endless kitchen-print polling loop, and handles several small UI toggles. The methods share
 * form-level state: pendingOrderToken, the pending and split table fields, InvTransMasterID and
 * activeItemGridRow. The usual order is this: clicking a token row fills dgvPendingOrderItems,
 * then the load button switches to billing and copies those rows into dgvItems, recalculating
 * totals after each row. Most handlers catch and discard exceptions, so a failure stops the work
 * and leaves any rows already written in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Transaction;
using JalroNia;
using GarteFen;
using System.Threading;

using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        #region Pending Orders List

        /// <summary>
        /// Clears dgvPendingOrderItems, then fetches the master and detail rows for
        /// pendingOrderToken, filtered by voucher type "KOT", VOUCHERPREFIX and FORMTYPE. It writes
        /// one grid row for each detail row.
        /// </summary>
        private void LoadPendingOrderItemsByTokenNumber()
        {
            try
            {
                DataSet dsMasters = new DataSet();
                DataSet dsDetails = new DataSet();
                GridContentClear(ref dgvPendingOrderItems);

                IxdeNex.Transaction.InventoryTransactionMaster objMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                objMaster.TokenNumber = pendingOrderToken.ToString();
                objMaster.VoucherPrefix = VOUCHERPREFIX;
                objMaster.VoucherType = "KOT";
                objMaster.VoucherForm = FORMTYPE;
                dsMasters = objMaster.LoadInvTransactionMasterByTokenNumber();

                // Kept in a form-level field rather than a local, so the master rows loaded for
                // this token outlive this call.
                dtMasterIDsToInactive = dsMasters.Tables[0];

                dsDetails = objMaster.LoadInvTransactionDetailsByTokenNumber();
                if (dsDetails.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsDetails.Tables[0].Rows.Count; i++)
                    {
                        // The grid was cleared above, so if FirstFreeRow reports index 0 first,
                        // the first detail shows SlNo "1" and the third shows "3".
                        int RowFCCount = dgvPendingOrderItems.FirstFreeRow;

                        dgvPendingOrderItems.Rows[RowFCCount].Cells["SlNo"].Value = (RowFCCount + 1).ToString();
                        dgvPendingOrderItems.Rows[RowFCCount].Cells["ProductID"].Value = dsDetails.Tables[0].Rows[i]["ProductID"].ToString();
                        dgvPendingOrderItems.Rows[RowFCCount].Cells["Qty"].Value = dsDetails.Tables[0].Rows[i]["Quantity"].ToString();
                        dgvPendingOrderItems.Rows[RowFCCount].Cells["Rate"].Value = dsDetails.Tables[0].Rows[i]["Rate"].ToString();
                        dgvPendingOrderItems.Rows[RowFCCount].Cells["Amount"].Value = dsDetails.Tables[0].Rows[i]["Amount"].ToString();
                        // The source and grid column names differ here: KOTRemarks goes to
                        // Remarks, KOTSlNo to KOTSerialNo, and SeatNumber to SNo. The billing copy
                        // below reads the grid-side names.
                        dgvPendingOrderItems.Rows[RowFCCount].Cells["Remarks"].Value = dsDetails.Tables[0].Rows[i]["KOTRemarks"].ToString();
                        dgvPendingOrderItems.Rows[RowFCCount].Cells["KOTSerialNo"].Value = dsDetails.Tables[0].Rows[i]["KOTSlNo"].ToString();
                        dgvPendingOrderItems.Rows[RowFCCount].Cells["SNo"].Value = dsDetails.Tables[0].Rows[i]["SeatNumber"].ToString();
                        dgvPendingOrderItems.Rows[RowFCCount].Cells["TableName"].Value = dsDetails.Tables[0].Rows[i]["TableName"].ToString();
                    }
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Fills the bill header from the pending-order table and seat, then copies each filled row
        /// of dgvPendingOrderItems into dgvItems. It expects the token load to have run first.
        /// </summary>
        private void LoadPendigOrderItemAndMasterDetailsForBilling()
        {
            try
            {
                txtTableNoTbBill.Text = pendingOrderTableNumber;
                txtTableNoTbBill.ControlValue = pendingOrderTableID.ToString();
                txtSeatNo.Text = cbPendingOrdrTableSeats.Text;

                for (int i = 0; i < dgvPendingOrderItems.Rows.Count; i++)
                {
                    // The first row with no ProductID ends the copy, so no row after a gap is
                    // billed.
                    if (dgvPendingOrderItems.Rows[i].Cells["ProductID"].Value == null)
                        break;

                    int RowFCount = dgvItems.FirstFreeRow;
                    // The form's active item row is pointed at the row being written before
                    // CalculateTotal runs for it.
                    activeItemGridRow = RowFCount;

                    dgvItems.Rows[RowFCount].Cells["ColSlNo"].Value = (RowFCount + 1).ToString();
                    // If any of these source cells is null, ToString throws and the catch ends the
                    // copy, keeping the rows already added.
                    dgvItems.Rows[RowFCount].Cells["productID"].Value = dgvPendingOrderItems.Rows[i].Cells["ProductID"].Value.ToString();
                    dgvItems.Rows[RowFCount].Cells["ColQty"].Value = dgvPendingOrderItems.Rows[i].Cells["Qty"].Value.ToString();
                    dgvItems.Rows[RowFCount].Cells["ColRate"].Value = dgvPendingOrderItems.Rows[i].Cells["Rate"].Value.ToString();
                    dgvItems.Rows[RowFCount].Cells["ColAmount"].Value = dgvPendingOrderItems.Rows[i].Cells["Amount"].Value.ToString();
                    dgvItems.Rows[RowFCount].Cells["KOTSlNo"].Value = dgvPendingOrderItems.Rows[i].Cells["KOTSerialNo"].Value.ToString();
                    dgvItems.Rows[RowFCount].Cells["SeatNumber"].Value = dgvPendingOrderItems.Rows[i].Cells["SNo"].Value.ToString();
                    dgvItems.Rows[RowFCount].Cells["KOTRemarks"].Value = dgvPendingOrderItems.Rows[i].Cells["Remarks"].Value.ToString();
                    CalculateTotal();
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Bills one side of a seat split. With rbtnInvoiceFromSeat checked, every row is billed at
        /// the quantity left after the split. Otherwise only rows with a split quantity are billed,
        /// at that quantity. Example: ColSplitQty 5, ColToSplitQty 2, rate 40 gives qty 3 and
        /// amount 120 in the first case, and qty 2 and amount 80 in the second.
        /// </summary>
        private void LoadSplitingItemAndMasterDetailsForBilling()
        {
            try
            {
                txtTableNoTbBill.Text = SplitingTableNumber;
                txtTableNoTbBill.ControlValue = SplitingTableID.ToString();
                // The seat number shown on the bill comes from the From or To combo, matching the
                // radio button that picks the branch below.
                txtSeatNo.Text = this.rbtnInvoiceFromSeat.Checked == true ? cbSplitingSeatFrom.Text : cbSplitingSeatTo.Text;

                for (int i = 0; i < dgvItemToSplit.Rows.Count; i++)
                {
                    // An empty product ID ends the loop; later rows are not read.
                    if (dgvItemToSplit.Rows[i].Cells["colSplitProductID"].FormattedValue.ToString() == "")
                        break;

                    if (this.rbtnInvoiceFromSeat.Checked == true)
                    {
                        int RowFCount = dgvItems.FirstFreeRow;
                        activeItemGridRow = RowFCount;
                        // Remaining quantity is the original minus the amount moved. A row whose
                        // whole quantity was moved is still written, with qty 0 and amount 0.
                        double dblQty = General.Val(dgvItemToSplit.Rows[i].Cells["ColSplitQty"].FormattedValue.ToString()) - General.Val(dgvItemToSplit.Rows[i].Cells["ColToSplitQty"].FormattedValue.ToString());
                        double dblAmount = dblQty * General.Val(dgvItemToSplit.Rows[i].Cells["ColSplitRate"].Value.ToString());

                        dgvItems.Rows[RowFCount].Cells["ColSlNo"].Value = (RowFCount + 1).ToString();
                        dgvItems.Rows[RowFCount].Cells["productID"].Value = dgvItemToSplit.Rows[i].Cells["colSplitProductID"].Value.ToString();
                        dgvItems.Rows[RowFCount].Cells["ColQty"].Value = dblQty.ToString();
                        dgvItems.Rows[RowFCount].Cells["ColRate"].Value = dgvItemToSplit.Rows[i].Cells["ColSplitRate"].Value.ToString();
                        // Unlike the pending-order copy, the amount is stored as a double rather
                        // than a string.
                        dgvItems.Rows[RowFCount].Cells["ColAmount"].Value = dblAmount;
                        dgvItems.Rows[RowFCount].Cells["KOTSlNo"].Value = dgvItemToSplit.Rows[i].Cells["SplitKOTSlNo"].Value.ToString();
                        dgvItems.Rows[RowFCount].Cells["SeatNumber"].Value = dgvItemToSplit.Rows[i].Cells["SplitSeatNo"].Value.ToString();
                        dgvItems.Rows[RowFCount].Cells["KOTRemarks"].Value = dgvItemToSplit.Rows[i].Cells["SplitRemarks"].Value.ToString();
                        CalculateTotal();
                    }
                    else
                    {
                        // Convert.ToString turns a null cell into "", so rows where no split
                        // quantity was entered are skipped.
                        if (Convert.ToString(dgvItemToSplit.Rows[i].Cells["ColToSplitQty"].Value) != "")
                        {
                            int RowFCount = dgvItems.FirstFreeRow;
                            activeItemGridRow = RowFCount;
                            double dblQty = General.Val(dgvItemToSplit.Rows[i].Cells["ColToSplitQty"].FormattedValue.ToString());
                            double dblAmount = dblQty * General.Val(dgvItemToSplit.Rows[i].Cells["ColSplitRate"].Value.ToString());

                            dgvItems.Rows[RowFCount].Cells["ColSlNo"].Value = (RowFCount + 1).ToString();
                            dgvItems.Rows[RowFCount].Cells["productID"].Value = dgvItemToSplit.Rows[i].Cells["colSplitProductID"].Value.ToString();
                            dgvItems.Rows[RowFCount].Cells["ColQty"].Value = dblQty.ToString();
                            dgvItems.Rows[RowFCount].Cells["ColRate"].Value = dgvItemToSplit.Rows[i].Cells["ColSplitRate"].Value.ToString();
                            dgvItems.Rows[RowFCount].Cells["ColAmount"].Value = dblAmount;
                            dgvItems.Rows[RowFCount].Cells["KOTSlNo"].Value = dgvItemToSplit.Rows[i].Cells["SplitKOTSlNo"].Value.ToString();
                            dgvItems.Rows[RowFCount].Cells["SeatNumber"].Value = dgvItemToSplit.Rows[i].Cells["SplitSeatNo"].Value.ToString();
                            dgvItems.Rows[RowFCount].Cells["KOTRemarks"].Value = dgvItemToSplit.Rows[i].Cells["SplitRemarks"].Value.ToString();
                            CalculateTotal();
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Steps to the next seat and wraps from the last to the first; with 3 seats, index 2 goes
        /// to 0. With no seats, SelectedIndex and Count - 1 are both -1, so setting index 0 throws
        /// and the catch ignores the click.
        /// </summary>
        private void btnPndngOrdrNextSeat_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.cbPendingOrdrTableSeats.SelectedIndex == this.cbPendingOrdrTableSeats.Items.Count - 1)
                    this.cbPendingOrdrTableSeats.SelectedIndex = 0;
                else
                    this.cbPendingOrdrTableSeats.SelectedIndex++;

                // Changing SelectedIndex already raises SelectedIndexChanged, which runs this same
                // load, so the load runs again here.
                this.LoadPendingOrderItemsByTableAndSeat();
            }
            catch (Exception ex) { }
        }
        #endregion

        /// <summary>
        /// Also raised when the token click resets the selection to -1 from another index.
        /// </summary>
        private void cbPendingOrdrTableSeats_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadPendingOrderItemsByTableAndSeat();
        }

        /// <summary>
        /// The billing handler runs first, then the pending rows are copied into dgvItems. The
        /// pending-order window is hidden only if it is still showing.
        /// </summary>
        private void btnLoadPendingOrdrItems_Click(object sender, EventArgs e)
        {
            this.btnBilling_Click(null, null);
            LoadPendigOrderItemAndMasterDetailsForBilling();
            if (this.frmPendingOrder.Visible)
                this.frmPendingOrder.Hide();
        }

        /// <summary>
        /// The seat selection is reset before the list is cleared so no stale seat stays selected
        /// for the new token. A null CurrentRow or token cell throws and the click is ignored.
        /// </summary>
        private void dgvPendingOrderTokens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.cbPendingOrdrTableSeats.SelectedIndex = -1;
                this.cbPendingOrdrTableSeats.Items.Clear();
                pendingOrderToken = this.dgvPendingOrderTokens.CurrentRow.Cells["dgcPendngOrdToken"].Value.ToString();
                LoadPendingOrderItemsByTokenNumber();
            }
            catch (Exception Ex) { }
        }

        private void txtTaxPercentage_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtTaxValue_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On Enter, turns an absolute tax value into a percentage of the grid's ColAmount total.
        /// With a total of 500 and a tax of 25, the result is "5.00". A zero total leaves the
        /// percentage unchanged rather than dividing by zero.
        /// </summary>
        private void txtTaxValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                double SummaryTotal = ZenbeVia.General.Val(this.dgvItems.GetSummaryValue("ColAmount"));
                if (SummaryTotal != 0)
                    this.txtTaxPercentage.Text = (ZenbeVia.General.Val(this.txtTaxValue.Text) / SummaryTotal * 100).ToString("0.00");
            }
        }

        /// <summary>
        /// Rebuilds the table buttons for the chosen price category. The -1 check skips a cleared
        /// selection, and a SelectedValue that can't convert to an int is caught and ignored.
        /// </summary>
        private void cbPriceCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPriceCategory.SelectedIndex != -1)
            {
                try
                {
                    DataTable dt = GetTableListDetails(Convert.ToInt32(cbPriceCategory.SelectedValue));
                    GenerateTables(dt);
                }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// An invoiced voucher can't be deleted. Otherwise deletion needs a saved voucher
        /// (InvTransMasterID &gt; 0), a Yes to the delete prompt and, when a supervisor password is
        /// set, authorization from the modification dialog.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (IsInvoiceVoucher)
            {
                General.ShowMessageBox("Can't Delete! Voucher Already Invoiced!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }


            if (InvTransMasterID > 0)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    if (Settings.AccountsSettings.SupervisorPassword != "")
                    {
                        // The dialog receives txtRemarks by reference, and that text later becomes
                        // EditRemarks on the deleted record.
                        frmModificationDetails frmModificationDetailss = new frmModificationDetails(this, ref txtRemarks);
                        frmModificationDetailss.ShowDialog();
                        // Returning here happens before BeginTrans, so a refused authorization
                        // leaves no transaction open.
                        if (!IsAuthorisedtoModify)
                            return;
                    }

                    DB.BeginTrans("");

                    if (DeleteInvTransaction())
                    {
                        ZenbeVia.General.SaveUserActions("Invoice Sales KOT - Touch - " + VOUCHERTYPE + " " + FORMTYPE + "," + VOUCHERPREFIX + txtBillNum.Text, "Delete", FormCode, "");
                        // The commit comes before the kitchen reprint, so a printing failure can't
                        // undo the delete. ClearControls runs last, while InvTransMasterID still
                        // holds the deleted voucher's ID.
                        DB.CommitTrans();
                        PrintModifiedBillsInKitchen(InvTransMasterID);
                        ClearControls(true, true);
                    }
                    else
                        DB.RollbackTrans();
                }
            }
        }

        /// <summary>
        /// Reprints only for KOT vouchers, and only after the user answers Yes; the prompt defaults
        /// to No. Each print path also needs chkPrintAfterSave plus its own flag, so both, one or
        /// neither may run.
        /// </summary>
        private void PrintModifiedBillsInKitchen(long InvTransactionMasterID)
        {
            if (VOUCHERTYPE == "KOT")
            {
                if (ZenbeVia.General.ShowMessageBox("Are You Sure, Kitchen Print is needed for Modifiction?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    if (chkPrintAfterSave.Checked == true && PrintKOTFromOrder == true)
                        InsertKitchenPrint(InvTransMasterID, "KOTPRINT");
                    if (chkPrintAfterSave.Checked == true && PrintKitchenWiseFromOrder == true)
                        PrintSOKitchenWise(InvTransMasterID, "KOTPRINT");
                }
            }
        }

        /// <summary>
        /// Marks the voucher's master record with the current remarks and deletes it. A false
        /// result or any exception returns false, which makes btnDelete_Click roll back.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster objInTrMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInTrMaster.InvTransactionMasterID = InvTransMasterID;
                objInTrMaster.EditRemarks = this.txtRemarks.Text;

                if (objInTrMaster.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private void gpbTables_Enter(object sender, EventArgs e)
        {

        }

        private void btnBackSpaceTbBill_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Polling loop that never ends by itself. About every 3 seconds it fetches this branch's
        /// pending kitchen prints and prints each one. An exception in one pass is swallowed, and
        /// polling carries on with the next pass.
        /// </summary>
        private void DoKitchenPrint()
        {
            DataSet dsPrintKitchen = new DataSet();
            try
            {
                while (true)
                {
                    try
                    {
                    // The stored procedure is filtered by this branch only.
                    object[,] pas = { { "@BranchID", General.BRANCHID } };
                    dsPrintKitchen = DB.ExecuteQuery_SP("IE_GetInvSalesMastersFrKOTPrint", pas);
                    if (dsPrintKitchen.Tables.Count > 0)
                    {
                        if (dsPrintKitchen.Tables[0].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsPrintKitchen.Tables[0].Rows.Count; i++)
                            {
                                long InvTransactionMasterID = Convert.ToInt64(dsPrintKitchen.Tables[0].Rows[i]["InventoryTransactionMasterID"].ToString());
                                string strPrintNeeded = dsPrintKitchen.Tables[0].Rows[i]["KitchenPrint"].ToString();
                                string strPrinterName = dsPrintKitchen.Tables[0].Rows[i]["PrinterName"].ToString();
                                // The print object is created and not kept; creating it is the
                                // only call made for the kitchen print.
                                new JalroNia.General.KitchenPrint(InvTransactionMasterID, strPrintNeeded, strPrinterName);

                                // When the KitchenPrint flag is exactly "C", the full invoice is
                                // also printed to the same printer after a 1.5 second pause.
                                if (strPrintNeeded == "C")
                                {
                                    Thread.Sleep(1500);
                                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransactionMasterID, "INVOICE", strPrinterName, true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
                                }
                                // Pauses between records so consecutive jobs are spaced out.
                                Thread.Sleep(1500);
                            }
                        }
                    }
                    }
                    catch (Exception exPass) { }
                    // The pause runs after both successful and failed passes. Because the loop
                    // never returns, the calling thread stays blocked, so it needs a thread other
                    // than the UI thread.
                    Thread.Sleep(3000);
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Reuses the bill-number box's Down-key handling to step to a bill.
        /// </summary>
        void upDownBtn_DownClick(object myObject, string ButtonName)
        {
            try
            {
                this.txtBillNum_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Reuses the bill-number box's Up-key handling; ButtonName is not read.
        /// </summary>
        void upDownBtn_UpClick(object myObject, string ButtonName)
        {
            try
            {
                this.txtBillNum_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Shows the extra guest, party, waiter, name, mobile, remarks and address controls when
        /// checked, and hides the same set when cleared. A control added to one branch must also be
        /// added to the other.
        /// </summary>
        private void chkMore_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMore.Checked)
            {
                lblPriceCategory.Visible = true;
                cbPriceCategory.Visible = true;
                lblNoGst.Visible = true;
                txtNoOfGuests.Visible = true;
                chkGuest.Visible = true;
                cbParty.Visible = true;
                btnPartySearch.Visible = true;
                lblWaiter.Visible = true;
                cbwaiter.Visible = true;
                lblPlaces.Visible = true;
                txtNameTbBill.Visible = true;
                lblMobile.Visible = true;
                txtMobileNo.Visible = true;
                lblRemarks.Visible = txtRemarks.Visible = true;
                lblAddress.Visible = txtAddress.Visible = true;
            }
            else
            {
                lblPriceCategory.Visible = false;
                cbPriceCategory.Visible = false;
                lblNoGst.Visible = false;
                txtNoOfGuests.Visible = false;
                chkGuest.Visible = false;
                cbParty.Visible = false;
                btnPartySearch.Visible = false;
                lblWaiter.Visible = false;
                cbwaiter.Visible = false;
                lblPlaces.Visible = false;
                txtNameTbBill.Visible = false;
                lblMobile.Visible = false;
                txtMobileNo.Visible = false;
                lblRemarks.Visible = txtRemarks.Visible = false;
                lblAddress.Visible = txtAddress.Visible = false;
            }
        }

        private void pnlKeyboard_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Same stepping as the up/down control, driven by a plain button.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtBillNum_KeyUp(sender, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex) { }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtBillNum_KeyUp(sender, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex) { }
        }

        private void btnAllProductTbBill_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checking selects seat "1" and copies the preset token number into the token box.
        /// RefreshSeats runs whether the box was checked or cleared.
        /// </summary>
        private void chkAutoSeatSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoSeatSelect.Checked)
            {
                SeatNo = "1";
                IsSeatSelected = true;
                txtSeatNo.Text = SeatNo;
                lblSelectedSeat.Text = SeatNo;
                this.txtTokenNo.Text = this.txtTokenNostoSet.Text;
                // IsSeatSelected was just set, so this depends only on whether a table was already
                // chosen. If one was, both flags and isTableLoaded reset and the table window
                // closes.
                if (IsSeatSelected && IsTableSelected)
                {
                    IsTableSelected = false;
                    IsSeatSelected = false;
                    isTableLoaded = false;
                    lblSelectedSeat.Text = "";
                    frmTable.Close();
                }

            }

            RefreshSeats();
        }

      }
}
