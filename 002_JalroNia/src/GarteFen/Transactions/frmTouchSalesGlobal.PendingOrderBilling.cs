/*
 * Moves ordered items into the billing grid dgvItems and supports the touch-sales screen around
 * it: seat cycling, tax percentage from a tax amount, table reload by price category, voucher
 * deletion with an optional kitchen reprint, a kitchen print polling loop, and toggling extra
 * customer fields. The pending-order flow runs in order. Clicking a token row sets
 * pendingOrderToken and fills dgvPendingOrderItems from the database. The load button then calls
 * btnBilling_Click and copies those rows into dgvItems, calling CalculateTotal after each row. The
 * split flow copies rows from dgvItemToSplit in the same way, choosing quantities by the from-seat
 * or to-seat radio button. Most handlers swallow exceptions, so a failure leaves grids holding
 * whatever rows were written before it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using JalroNia.General;
using JalroNia.Inventory;
using JalroNia.Inventory.Reports;
using JalroNia.Properties;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using System.Net.WebSockets;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Web.Script.Serialization;
using Microsoft.Win32;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Pending Order

        /// <summary>
        /// Load all Pending Order  Items in Grid
        /// </summary>
        private void LoadPendingOrderItemsByTokenNumber()
        {
            try
            {
                DataSet dsOrderdItems = new DataSet();
                DataSet dsHoldInvMaster = new DataSet();
                // The grid is emptied first so the rows written below come only from the current
                // token, each placed at the grid's FirstFreeRow.
                GridContentClear(ref dgvPendingOrderItems);

                // Rows are looked up by token number together with the voucher prefix, voucher
                // type "SI" and the form type, so the same token under another prefix or form is
                // not matched.
                InventoryTransactionMaster invTransMaster = new InventoryTransactionMaster();
                invTransMaster.TokenNumber = pendingOrderToken.ToString();
                invTransMaster.VoucherPrefix = VOUCHERPREFIX;
                invTransMaster.VoucherType = "SI";
                invTransMaster.VoucherForm = FORMTYPE;

                dsHoldInvMaster = invTransMaster.LoadInvTransactionMasterByTokenNumber();
                // Only the first table of the master result is kept, in the form field
                // dtMasterIDsToInactive, which other members of the form can read.
                dtMasterIDsToInactive = dsHoldInvMaster.Tables[0];

                dsOrderdItems = invTransMaster.LoadInvTransactionDetailsByTokenNumber();

                // An empty detail result leaves the pending grid cleared and writes nothing.
                if (dsOrderdItems.Tables[0].Rows.Count > 0)
                {
                    for (int iDataRow = 0; iDataRow < dsOrderdItems.Tables[0].Rows.Count; iDataRow++)
                    {

                        int rowInvEntry = dgvPendingOrderItems.FirstFreeRow;

                        // The serial number is 1-based, so grid row index 0 shows "1" and row 4
                        // shows "5".
                        dgvPendingOrderItems.Rows[rowInvEntry].Cells[PSI.Name].Value = (rowInvEntry + 1).ToString();

                        dgvPendingOrderItems.Rows[rowInvEntry].Cells[PItem.Name].Value = dsOrderdItems.Tables[0].Rows[iDataRow]["Item Name"].ToString();

                        dgvPendingOrderItems.Rows[rowInvEntry].Cells[PRate.Name].Value = dsOrderdItems.Tables[0].Rows[iDataRow]["Price"].ToString();
                        dgvPendingOrderItems.Rows[rowInvEntry].Cells[PQty.Name].Value = dsOrderdItems.Tables[0].Rows[iDataRow]["Quantity"].ToString();
                        dgvPendingOrderItems.Rows[rowInvEntry].Cells[PAmount.Name].Value = dsOrderdItems.Tables[0].Rows[iDataRow]["Gross"].ToString();

                        dgvPendingOrderItems.Rows[rowInvEntry].Cells[dgcOrdrItemNote.Name].Value = dsOrderdItems.Tables[0].Rows[iDataRow]["Item Note"].ToString();

                        // The detail ID and its reference ID are carried as hidden cells so the
                        // billing copy can point back to the original order lines.
                        dgvPendingOrderItems.Rows[rowInvEntry].Cells[dgcOrderInvId.Name].Value = dsOrderdItems.Tables[0].Rows[iDataRow]["Detailer StockIDAl"].ToString();
                        dgvPendingOrderItems.Rows[rowInvEntry].Cells[dgcOrderRefId.Name].Value = dsOrderdItems.Tables[0].Rows[iDataRow]["Ref Detailer StockIDAl"].ToString();

                        dgvPendingOrderItems.Rows[rowInvEntry].Cells[dgcOrderChecked.Name].Value = dsOrderdItems.Tables[0].Rows[iDataRow]["Checked"].ToString();

                    }
                }
            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// Load all Pending Order items in Grid based on user Pending order Token and selected Seat
        /// </summary>
        private void LoadPendigOrderItemAndMasterDetailsForBilling()
        {
            try
            {
                // Table number, table ID and seat come from the pending-order selection, so the
                // bill header matches the order being loaded.
                txtTableNoTbBill.Text = pendingOrderTableNumber;
                txtTableNoTbBill.ControlValue = pendingOrderTableID.ToString();
                txtSeatNo.Text = cbPendingOrdrTableSeats.Text;

                for (int iDataRow = 0; iDataRow < dgvPendingOrderItems.Rows.Count; iDataRow++)
                {
                    // Copying stops at the first row whose serial cell is null, which marks the
                    // first unfilled row; any rows after it are ignored.
                    if (dgvPendingOrderItems.Rows[iDataRow].Cells[PSI.Name].Value == null)
                        break;

                    int rowInvEntry = dgvItems.FirstFreeRow;
                    // activeItemGridRow is set to the row being written before CalculateTotal runs
                    // for that row.
                    activeItemGridRow = rowInvEntry;

                    dgvItems.Rows[rowInvEntry].Cells[SI.Name].Value = (rowInvEntry + 1).ToString();
                    // Each cell is read with Value.ToString(), so a null cell in a filled row
                    // throws; the outer catch then ends the copy and keeps the rows already
                    // written. The Checked column is not copied.
                    dgvItems.Rows[rowInvEntry].Cells[Item.Name].Value = dgvPendingOrderItems.Rows[iDataRow].Cells[PItem.Name].Value.ToString();
                    dgvItems.Rows[rowInvEntry].Cells[Rate.Name].Value = dgvPendingOrderItems.Rows[iDataRow].Cells[PRate.Name].Value.ToString();
                    dgvItems.Rows[rowInvEntry].Cells[Qty.Name].Value = dgvPendingOrderItems.Rows[iDataRow].Cells[PQty.Name].Value.ToString();

                    dgvItems.Rows[rowInvEntry].Cells[Amount.Name].Value = dgvPendingOrderItems.Rows[iDataRow].Cells[PAmount.Name].Value.ToString();
                    dgvItems.Rows[rowInvEntry].Cells[dgcItemNote.Name].Value = dgvPendingOrderItems.Rows[iDataRow].Cells[dgcOrdrItemNote.Name].Value.ToString();
                    dgvItems.Rows[rowInvEntry].Cells[dgcInventoryDetailAlID.Name].Value = dgvPendingOrderItems.Rows[iDataRow].Cells[dgcOrderInvId.Name].Value.ToString();
                    dgvItems.Rows[rowInvEntry].Cells[dgcRefInventoryDetailAlID.Name].Value = dgvPendingOrderItems.Rows[iDataRow].Cells[dgcOrderRefId.Name].Value.ToString();

                    // Totals are recalculated after every copied row, not once at the end.
                    CalculateTotal();
                }
            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// Load all Pending Order items in Grid based on user selected  Pending order Token and Seat selected Seat
        /// </summary>
        private void LoadSplitingItemAndMasterDetailsForBilling()
        {
            try
            {

                txtTableNoTbBill.Text = SplitingTableNumber;
                txtTableNoTbBill.ControlValue = SplitingTableID.ToString();
                // The seat shown on the bill is the source seat when invoicing from the seat,
                // otherwise the destination seat.
                txtSeatNo.Text = rbtnInvoiceFromSeat.Checked ? cbSplitingSeatFrom.Text : cbSplitingSeatTo.Text;

                for (int iDataRow = 0; iDataRow < dgvItemToSplit.Rows.Count; iDataRow++)
                {
                    // The loop ends at the first row whose displayed item name is empty.
                    if (dgvItemToSplit.Rows[iDataRow].Cells[ItemName.Name].FormattedValue.ToString() == "")
                        break;

                    // The from-seat branch bills what stays after the split; the other branch
                    // bills only the quantity being split off.
                    if (rbtnInvoiceFromSeat.Checked)
                    {
                        int rowInvEntry = dgvItems.FirstFreeRow;
                        activeItemGridRow = rowInvEntry;

                        // Remaining quantity is the ordered quantity minus the split quantity,
                        // with General.Val reading the cell texts as numbers. For example, 5
                        // ordered and 2 split leaves 3, and at 40 gross per unit the net is 3 × 40
                        // = 120. The row is added even when the remainder is 0.
                        double preQty = General.Val(dgvItemToSplit.Rows[iDataRow].Cells[Quty.Name].FormattedValue.ToString()) - General.Val(dgvItemToSplit.Rows[iDataRow].Cells[SpltQty.Name].FormattedValue.ToString());
                        double net = preQty * General.Val(dgvItemToSplit.Rows[iDataRow].Cells[dgcSplitingOrderGrossPerQty.Name].Value.ToString());

                        dgvItems.Rows[rowInvEntry].Cells[SI.Name].Value = (rowInvEntry + 1).ToString();
                        dgvItems.Rows[rowInvEntry].Cells[Item.Name].Value = dgvItemToSplit.Rows[iDataRow].Cells[ItemName.Name].Value.ToString();
                        dgvItems.Rows[rowInvEntry].Cells[Qty.Name].Value = preQty.ToString();

                        // The Gross cell holds the per-unit gross while Amount holds the computed
                        // net, so the two differ whenever the quantity is not 1.
                        dgvItems.Rows[rowInvEntry].Cells[Gross.Name].Value = dgvItemToSplit.Rows[iDataRow].Cells[dgcSplitingOrderGrossPerQty.Name].Value.ToString();
                        dgvItems.Rows[rowInvEntry].Cells[Amount.Name].Value = net;

                        dgvItems.Rows[rowInvEntry].Cells[Rate.Name].Value = dgvItemToSplit.Rows[iDataRow].Cells[SpltRate.Name].Value.ToString();
                        dgvItems.Rows[rowInvEntry].Cells[dgcItemNote.Name].Value = dgvItemToSplit.Rows[iDataRow].Cells[dgcSplitingItemNote.Name].Value.ToString();
                        dgvItems.Rows[rowInvEntry].Cells[dgcInventoryDetailAlID.Name].Value = dgvItemToSplit.Rows[iDataRow].Cells[dgcSplitingOrderInvId.Name].Value.ToString();

                        CalculateTotal();
                    }
                    else
                    {
                        // In the destination branch, rows whose split-quantity value is the empty
                        // string are skipped, so only rows given a split quantity are billed.
                        if (dgvItemToSplit.Rows[iDataRow].Cells[SpltQty.Name].Value != "")
                        {
                            int rowInvEntry = dgvItems.FirstFreeRow;
                            activeItemGridRow = rowInvEntry;

                            double qty = General.Val(dgvItemToSplit.Rows[iDataRow].Cells[SpltQty.Name].FormattedValue.ToString());
                            // Net is the split quantity times the per-unit gross; splitting 2
                            // units at 40 gives 80.
                            double net = qty * General.Val(dgvItemToSplit.Rows[iDataRow].Cells[dgcSplitingOrderGrossPerQty.Name].Value.ToString());

                            dgvItems.Rows[rowInvEntry].Cells[SI.Name].Value = (rowInvEntry + 1).ToString();
                            dgvItems.Rows[rowInvEntry].Cells[Item.Name].Value = dgvItemToSplit.Rows[iDataRow].Cells[ItemName.Name].Value.ToString();
                            dgvItems.Rows[rowInvEntry].Cells[Qty.Name].Value = qty.ToString();
                            dgvItems.Rows[rowInvEntry].Cells[Gross.Name].Value = dgvItemToSplit.Rows[iDataRow].Cells[dgcSplitingOrderGrossPerQty.Name].Value.ToString();

                            dgvItems.Rows[rowInvEntry].Cells[Amount.Name].Value = net;
                            dgvItems.Rows[rowInvEntry].Cells[Rate.Name].Value = dgvItemToSplit.Rows[iDataRow].Cells[SpltRate.Name].Value.ToString();

                            dgvItems.Rows[rowInvEntry].Cells[dgcItemNote.Name].Value = dgvItemToSplit.Rows[iDataRow].Cells[dgcSplitingItemNote.Name].Value.ToString();
                            // Unlike the pending-order copy, no reference detail ID is written in
                            // the split path.
                            dgvItems.Rows[rowInvEntry].Cells[dgcInventoryDetailAlID.Name].Value = dgvItemToSplit.Rows[iDataRow].Cells[dgcSplitingOrderInvId.Name].Value.ToString();

                            CalculateTotal();
                        }
                    }
                }
            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// To load next seat button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPndngOrdrNextSeat_Click(object sender, EventArgs e)
        {
            try
            {
                // Seat selection wraps around: with three seats, index 2 goes back to 0 and any
                // other index moves up by one. With an empty list, SelectedIndex -1 equals Count -
                // 1, so index 0 is assigned and the resulting exception is swallowed.
                if (cbPendingOrdrTableSeats.SelectedIndex == (cbPendingOrdrTableSeats.Items.Count - 1))
                {
                    cbPendingOrdrTableSeats.SelectedIndex = 0;
                }
                else
                {
                    cbPendingOrdrTableSeats.SelectedIndex = cbPendingOrdrTableSeats.SelectedIndex + 1;
                }

                LoadPendingOrderItemsByTableAndSeat();
            }
            catch (Exception exp)
            {

            }
        }

        private void cbPendingOrdrTableSeats_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPendingOrderItemsByTableAndSeat();
        }

        private void btnLoadPendingOrdrItems_Click(object sender, EventArgs e)
        {
            // The billing button handler runs first with null sender and arguments, then rows are
            // copied into dgvItems, and the pending-order form is hidden last if it is visible.
            btnBilling_Click(null, null);
            LoadPendigOrderItemAndMasterDetailsForBilling();
            if (frmPendingOrder.Visible)
                frmPendingOrder.Hide();
        }

        private void dgvPendingOrderTokens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The old seat selection and the seat list are reset before a new token is loaded,
                // so seats from the previous token are not kept.
                cbPendingOrdrTableSeats.SelectedIndex = -1;
                cbPendingOrdrTableSeats.Items.Clear();
                // A null CurrentRow or token cell throws here, and the catch leaves the pending
                // grid unchanged.
                pendingOrderToken = dgvPendingOrderTokens.CurrentRow.Cells[TokenNumber.Name].Value.ToString();
                LoadPendingOrderItemsByTokenNumber();
            }
            catch (Exception exp)
            {

            }
        }
        #endregion

       

        #region Tax

        private void txtTaxPercentage_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtTaxValue_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtTaxValue_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, the typed tax amount is turned into a percentage of the Amount column
            // summary. For example, a tax of 25 on a total of 500 gives "5.00".
            if (e.KeyCode == Keys.Return)
            {
                double total = General.Val(dgvItems.GetSummaryValue(Amount.Name));
                // A zero total returns early, so no division by zero takes place and the
                // percentage is left as it is.
                if (total == 0)
                    return;

                txtTaxPercentage.Text = (General.Val(txtTaxValue.Text) / total * 100).ToString("N2");
            }
        }
        #endregion

        #region Price Category

        private void cbPriceCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means nothing is selected, so no table list is fetched.
            if (cbPriceCategory.SelectedIndex == -1)
                return;

            try
            {
                // The selected value is converted to an int category ID; GetTableListDetails
                // returns the tables for it and GenerateTables builds them on the form.
                DataTable dtResult = GetTableListDetails(Convert.ToInt32(cbPriceCategory.SelectedValue));
                GenerateTables(dtResult);

            }
            catch (Exception exp)
            {

            }
        }

        #endregion

        #region Delete

        private void btnDelete_Click(object sender, EventArgs e)
        {

            // Vouchers that have been invoiced are blocked from deletion before any prompt is
            // shown.
            if (IsInvoiceVoucher)
            {
                General.ShowMessageBox("Invoiced vouchers cannot be modified", "",MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Only a saved voucher, one with a positive master ID, can be deleted; otherwise the
            // click does nothing.
            if (InvTransMasterID > 0)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    // When a supervisor password is configured, the modification dialog gets
                    // txtRemarks by reference, and IsAuthorisedtoModify is checked after the
                    // dialog closes.
                    if (AccountsSettings.SupervisorPassword != "")
                    {
                        frmModificationDetails frmmoddet = new frmModificationDetails(this, ref txtRemarks);
                        frmmoddet.ShowDialog();
                        if (!IsAuthorisedtoModify)
                            return;
                    }

                    // The transaction starts only after confirmation and authorisation. It is
                    // committed after the user action is logged and rolled back when
                    // DeleteInvTransaction returns false.
                    DB.BeginTrans("");

                    if (DeleteInvTransaction())
                    {
                        ZenbeVia.General.SaveUserActions("Delete| Voucher Type :"+ VOUCHERTYPE + ",Form Type :" + FORMTYPE + ",Voucher Prifix :"+VOUCHERPREFIX + txtBillNum.Text, "Delete", FormCode,"");
                        DB.CommitTrans();
                        // The kitchen reprint runs after the commit and before ClearControls,
                        // while the form still holds the state of the deleted voucher.
                        PrintModifiedBillsInKitchen(InvTransMasterID);
                        ClearControls(true, true);
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
        }
        private void PrintModifiedBillsInKitchen(long InvTransactionMasterID)
        {
            // Reprinting is offered only for the "S.Order" voucher type. After a Yes, the KOT
            // print and the kitchen-wise print each also need chkPrintAfterSave together with
            // their own flag, and both use the InvTransMasterID field.
            if (VOUCHERTYPE == "S.Order")
            {
                if (General.ShowMessageBox("Do you want to Print ?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    if (chkPrintAfterSave.Checked && PrintKOTFromOrder)InsertKitchenPrint(InvTransMasterID, "KOT");
                    if (chkPrintAfterSave.Checked && PrintKitchenWiseFromOrder) PrintSOKitchenWise(InvTransMasterID, "KOTKitchenWise");
                }
            }
        }
        private bool DeleteInvTransaction()
        {
            try
            {
                // The delete is keyed by the current master ID and takes txtRemarks as the edit
                // remark. Any exception is turned into false, which makes the caller roll back.
                InventoryTransactionMaster invTransMaster = new InventoryTransactionMaster();

                invTransMaster.InvTransactionMasterID = InvTransMasterID;
                invTransMaster.EditRemarks = txtRemarks.Text;
                if (invTransMaster.Delete())
                    return true;

                return false;
            }
            catch (Exception exp) { return false; }
        }
        #endregion
        private void gpbTables_Enter(object sender, EventArgs e)
        {

        }
       
        private void btnBackSpaceTbBill_Click_1(object sender, EventArgs e)
        {

        }
        private void DoKitchenPrint()
        {
            DataSet dsPrint = new DataSet();
            try
            {
                // Polls the kitchen print queue for this branch in an endless loop, so it must run
                // off the UI thread; an exception in one pass is swallowed and polling goes on.
                while (true)
                {
                    try
                    {
                    // Each pass asks USP_FoodKitchenPrint for queued jobs of this branch. Every
                    // returned row gives a master ID, print type and form type, and a KitchenPrint
                    // is created for it.
                    object[,] pParam = { { "@BranchID", General.BRANCHID } };
                    dsPrint = DB.ExecuteQuery_SP("USP_FoodKitchenPrint", pParam);
                    if (dsPrint.Tables.Count > 0)
                    {
                        if (dsPrint.Tables[0].Rows.Count > 0)
                        {
                            Int64 invTransMasterID;
                            string printType;
                            string formType;
                            for (int i = 0; i < dsPrint.Tables[0].Rows.Count; i++)
                            {
                                // A master ID that is not numeric throws here, which ends the
                                // current pass; the rows left in that pass are read again on the
                                // next pass.
                                invTransMasterID = Convert.ToInt64(dsPrint.Tables[0].Rows[i]["InvTransactionMasterID"].ToString());
                                printType = dsPrint.Tables[0].Rows[i]["PrintType"].ToString();
                                formType = dsPrint.Tables[0].Rows[i]["FormType"].ToString();

                                new KitchenPrint(invTransMasterID, printType, formType);
                                // KOT jobs also get a "KOT_q" print through PrintTrans after a
                                // 1.5-second pause, and every job is followed by another 1.5
                                // seconds. For example, a pass with one KOT and one other job
                                // sleeps 4.5 seconds before the 3-second wait between passes.
                                if (printType == "KOT")
                                {
                                    Thread.Sleep(1500);
                                    new JalroNia.Accounts.Transactions.PrintTrans(invTransMasterID, "KOT_q", formType, true,false, System.DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
                                }
                                Thread.Sleep(1500);
                            }
                        }
                    }
                    }
                    catch (Exception exPass) { }

                    Thread.Sleep(3000);//Delay for 3 seconds
                }
            }
            catch (Exception exp)
            {

            }
        }

        private void upDownBtn_DownClick(object myObject, string ButtonName)
        {
            try
            {
                // The up and down controls reuse the bill-number key handler by passing it a
                // synthetic Down or Up key event.
                txtBillNum_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception exp)
            {
            }
        }

        private void upDownBtn_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtBillNum_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception exp)
            {
            }
        }

        private void chkMore_CheckedChanged(object sender, EventArgs e)
        {
            // The More checkbox shows or hides the same set of extra fields in both branches:
            // price category, guests, party, waiter, name, mobile, remarks and address.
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

        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                txtBillNum_KeyUp(sender,new KeyEventArgs(Keys.Up));
            }catch(Exception exp) {
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                txtBillNum_KeyUp(sender, new KeyEventArgs(Keys.Down));
            }
            catch (Exception exp)
            {
            }
        }

        private void btnAllProductTbBill_Click(object sender, EventArgs e)
        {
        
        }

        private void chkAutoSeatSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Auto seat selection fixes the seat to "1" and copies the token number from
            // txtTokenNostoSet into txtTokenNo.
            if(chkAutoSeatSelect.Checked)
            {
                SeatNo = "1";
                IsSeatSelected = true;
                txtSeatNo.Text = SeatNo;
                lblSelectedSeat.Text = SeatNo;
                txtTokenNo.Text = txtTokenNostoSet.Text; 
                // IsSeatSelected has just been set to true, so this check depends only on
                // IsTableSelected. If a table is already chosen, both flags and isTableLoaded are
                // reset, the seat label is cleared and frmTable is closed.
                if (IsSeatSelected && IsTableSelected)
                {
                    IsTableSelected = false;
                    IsSeatSelected = false;
                    isTableLoaded = false;
                    lblSelectedSeat.Text = "";
                    frmTable.Close();
                }

            }
            // The seats are refreshed whether the box was checked or cleared.
            RefreshSeats();
        }
    }
}
