/*
 * Handles the secondary actions of a purchase-order form: size-range defaults, a product summary
 * report, grid scrolling and colour entry, approving an order or changing its status through
 * stored procedures, party lookup, reloading a temporary draft, and printing. The main data path
 * merges pending branch orders into dgvInventory. LoadMultiPOrderList reads comma-separated order
 * master IDs from StrPendingOrdListMasterIDs, with branch IDs at the same positions in
 * StrPendingOrdListBranchIDs. It merges each order's pending lines into the grid, summing lines
 * that share product and size. SaveConvertedTransactions walks the same two lists by position, so
 * they must stay aligned and unchanged between loading and saving.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using ZenleTo;
using ValraTo.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Reports;
using JalroNia.Inventory.Reports.GridviewReports;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {
        #region Textbox Events

        /// <summary>
        /// Fills the size range fields with defaults for the three known size types; any other text
        /// leaves them as they were. For example, INDIAN gives sizes 0 to 12 in steps of 1.5.
        /// </summary>
        private void cbSizeTypes_Leave(object sender, EventArgs e)
        {
            switch (cbSizeTypes.Text)
            {
                case "STANDARD":      
                    txtSizeFrom.Text = @"5";
                    txtSizeTo.Text = @"10";
                    txtSizeStep.Text = @"1";
                    break;
                case "CENTIMETER":
                    txtSizeFrom.Text = @"12";
                    txtSizeTo.Text = @"35";
                    txtSizeStep.Text = @"1";
                    break;
                case "INDIAN":
                    txtSizeFrom.Text = @"0";
                    txtSizeTo.Text = @"12";
                    txtSizeStep.Text = @"1.5";
                    break;
            }
        }
        private void btnProductSummary_Click(object sender, EventArgs e)
        {
            // Any exception, such as there being no current row, ends the handler without a
            // message or a report.
            try
            {

                // -1 is passed when warehouses are not maintained; otherwise the selected
                // warehouse is used, with the same "0" prefix so that no selection becomes 0.
                Int64 WarehouseID = -1;
                // Prefixing "0" makes a null or empty cell parse as 0 instead of failing, and
                // leaves real IDs unchanged: "0"+"42" gives "042", which parses to 42.
                Int64 ProductID = Convert.ToInt64((@"0" + dgvInventory.CurrentRow.Cells[clmProductDescID.Name].Value).ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    WarehouseID = Convert.ToInt64(@"0" + cbWarehouse.SelectedValue);
                }

                // Only a positive ID opens the report, so an empty cell yields 0 and nothing is
                // shown.
                if (ProductID > 0)
                {
                    new frmProductSummaryRpt(ProductID, WarehouseID, 1).ShowDialog();
                }

            }
            catch (Exception ex)
            {

            }

        }


        private void btnPartySummary_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region UpDown Grid Scroll
        private void updnGridScroll_UpClick(Object myObject, String ButtonName)
        {
            // The check stops the index from going below 0 when the view is already at the top
            // row.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex =
                    dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(Object myObject, String ButtonName)
        {
            // Scrolling down stops once the first shown row reaches FirstFreeRow, so the view does
            // not move past the first empty row.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }
        #endregion

        private void cbColour_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes into whatever cell is current, so the grid's current cell decides where the
            // chosen colour lands.
            dgvInventory.CurrentCell.Value = cbColour.Text;
        }

        private void cbColour_KeyDown(object sender, KeyEventArgs e)
        {
            // Return and Right both move on to the next column and Left moves back; any other key
            // keeps the combo's normal handling.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Right)
            {
                dgvInventory.FocusToNextColumn();
            }
            else if (e.KeyCode == Keys.Left)
            {
                dgvInventory.FocusToPreviousColumn();
            }
        }

        private void btnApprovePO_Click(object sender, EventArgs e)
        {
            // Nothing is sent to the server unless the user answers Yes.
            if (General.ShowMessageBox("Purchase Order Quantities Will be Copied to Purchase ",
                "Are You you Want to Approve this PO ?", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {

                object[,] objPrams = { { "BRANCHID", General.BRANCHID }, { "INVTRANSMASTERID", InvTransMasterID } };
                // The procedure's scalar result is read as an int, and only a positive value
                // counts as approved. A zero or negative result shows nothing and leaves the
                // button visible.
                int intValue = Convert.ToInt32(DB.ExecuteScalar_SP(SPNames.NP_PurchaseOrderAppvBranch_ServerUpdate, objPrams));
                if (intValue > 0)
                {

                    General.SaveUserActions("Approve " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Purchase Order(Server)Approved", VOUCHERTYPEs.BranchPurchaseOrder, txtVrPrefix.Text + txtVrNumber.Text);
                    General.ShowMessageBox("Branch Purchase Order Approved", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    // The button is hidden before LoadInvTransMaster(false) refreshes the order
                    // header from the database.
                    btnApprovePO.Visible = false;
                    LoadInvTransMaster(false);
                }

            }
        }
        private void btnChangeStatus_Click(object sender, EventArgs e)
        {
            try
            {
                int intValue = 0;
                // The voucher is identified by number, prefix, form type, financial year and
                // branch, and the status is the text chosen in cbStatus. An empty or non-numeric
                // voucher number makes Convert.ToInt64 throw; the catch absorbs it, so no call is
                // made.
                object[,] objPrams = { { "VRNUMBER", Convert.ToInt64(@"" + txtVrNumber.Text) }, { "FORMTYPE", FORMTYPE }, {"VOUCHERTYPE", VOUCHERTYPEs.BranchPurchaseOrder
        }, { "VRPREFIX", @""+ txtVrPrefix.Text }, { "FINANCIALYEARID", General.FINANCIALYEARID }, { "BRANCHID", General.BRANCHID }, { "STATUS", cbStatus.Text } };
                intValue = Convert.ToInt32(DB.ExecuteScalar_SP(SPNames.NP_PurchaseOrder_ChangeStatus, objPrams));
            }
            catch (Exception ex)
            {

            }
        }
        private void btnParty_Click(object sender, EventArgs e)
        {
            // Ledger Creation
            frmLedgerList frmLedger = new frmLedgerList(ref cbParty);
            // Category and account type are set before ShowDialog so the dialog has them when it
            // opens. cbParty is passed by ref so the dialog works on the party combo directly.
            frmLedger.PartyCategory = "SUNDRY DEBTORS";
            frmLedger.AccType = "SUNDRY DEBTORS";
            frmLedger.ShowDialog();
            txtPartyName.Focus();
        }


        private void ChkRound_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling rounding changes the totals, so they are recomputed at once.
            CalculateTotal();
        }

        private void LoadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The temporary transaction is loaded straight into the grid by ref. Totals are then
            // recomputed from the new rows and txtData is hidden.
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        private void PrintStdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The standard print goes through PrintVoucher_Std with the current master ID.
            PrintVoucher_Std(Convert.ToInt64(InvTransMasterID));
        }

        private void PrintVoucher_Std1(Int64 _InvTransMasterID)
        {
            try
            {

                // Builds the DevExpress invoice print form with the purchase-invoice layout and a
                // key made from the voucher type and form type.
                JalroNia.General.frmInvoicePrintDevExpress frmInv = new JalroNia.General.frmInvoicePrintDevExpress("PURCHASEINVOICE", VOUCHERTYPE + FORMTYPE + "Print");
                frmInv.ShowPreview = chkPrintPreview.Checked;
                frmInv.ShowPreview = true;
                frmInv.PrinterName = "";
                // Joins voucher type, form type, the bracketed prefix and the number; prefix "PO"
                // and number "15" end the name with "(PO)15".
                frmInv.DocumentName = VOUCHERTYPE + FORMTYPE + "(" + txtVrPrefix.Text + ")" + txtVrNumber.Text;
                frmInv.InvTransactionMasterID = _InvTransMasterID;
                // The print is logged before ShowReport runs, so the action is recorded even if
                // the report itself then fails inside the try.
                General.SaveUserActions("Print " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Purchase Order Printed", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);


                frmInv.ShowReport("");

            }
            catch (Exception ex)
            {

            }
        }

        private void mnuConsolidatedPurchaseOrder_Click(object sender, EventArgs e)
        {
            // The dialog receives this form and the party ID. Convert.ToInt32 turns a null
            // selection into 0.
            frmBranchPurchaseOrders frmBranchPo = new frmBranchPurchaseOrders(this, Convert.ToInt32(cbParty.SelectedValue), VOUCHERTYPEs.BranchPurchaseOrder, true);
            frmBranchPo.ShowDialog();
            // Runs after the modal dialog closes, so the grid picks up whatever order IDs
            // StrPendingOrdListMasterIDs holds at that point.
            LoadMultiPOrderList();
        }

        private void LoadMultiPOrderList()
        {
            // An empty list loads nothing and leaves the grid, txtData and the Save button
            // untouched.
            if (StrPendingOrdListMasterIDs != "")
            {
                // Appending "0" closes a trailing comma: "12,15," becomes "12,15,0", and the final
                // 0 is skipped by the > 0 check below. The field itself is changed, so later
                // readers of the list see the extra entry.
                StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs + "0";

                string[] strArray = StrPendingOrdListMasterIDs.Split(',');
                // Branch IDs are paired with master IDs by position, so entry i of each array
                // belongs to the same order.
                string[] strArray1 = StrPendingOrdListBranchIDs.Split(',');
                System.Data.DataSet dsDB = new System.Data.DataSet();
                InventoryTransactionMaster invTransMaster = new InventoryTransactionMaster();


                int i = -1;
                int intBranchID = (int)General.BRANCHID;
                foreach (string _strValue in strArray)
                {
                    i++;
                    if (Convert.ToInt64(_strValue) > 0)
                    {
                        try
                        {
                            intBranchID = Convert.ToInt32(strArray1[i]);
                        }
                        catch (Exception ex)
                        {
                            // A missing or unparsable branch entry falls back to the current
                            // branch.
                            intBranchID = (int)General.BRANCHID;
                        }
                        dsDB = invTransMaster.SelectPendingTransDeatilsByMasterID(intBranchID, Convert.ToInt64(_strValue));


                        int rowIndex = 0;

                        // New lines from this order are written starting at the first empty grid
                        // row.
                        rowIndex = dgvInventory.FirstFreeRow;

                        int j = 0;

                        Employees empCurrentEmployee = new Employees();
                        int RCounter = 0;
                        for (int i1 = 0; i1 < dsDB.Tables[0].Rows.Count; i1++)
                        {
                            // j is the next free slot, and RCounter counts only rows actually
                            // written. With rowIndex 3 and lines A, B and C, where B matches row
                            // 1: A goes to row 3, B merges and RCounter drops back to 1, and C
                            // goes to row 4.
                            j = RCounter + rowIndex;
                            RCounter++;
                            // code analysis to get existing items in the Grid
                            bool add = false;
                            for (int i2 = 0; i2 < dgvInventory.FirstFreeRow; i2++)
                            {
                                // Existing rows are matched on product ID, which is held in
                                // clmBatchNo, and on size value. A match merges the line into that
                                // row instead of adding a new one.
                                if (dsDB.Tables[0].Rows[i1]["PRODUCTDESCID"].ToString() == dgvInventory.Rows[i2].Cells[clmBatchNo.Name].Value.ToString())
                                {
                                    if (dsDB.Tables[0].Rows[i1]["SIZEVALUE"].ToString() == dgvInventory.Rows[i2].Cells[clmSIZEVALUE.Name].Value.ToString())
                                    {
                                        // The source branch short name is appended, so a merged
                                        // row lists every contributing branch separated by commas.
                                        dgvInventory.Rows[i2].Cells[clmDescription.Name].Value = dgvInventory.Rows[i2].Cells[clmDescription.Name].Value.ToString() + ","
                                        + dsDB.Tables[0].Rows[i1]["SOGD_BRANCHSHORTNAME"].ToString();
                                        // The tag collects one "detailID-branchID" pair per merged
                                        // source line, for example "501-2,733-4".
                                        dgvInventory.Rows[i2].Cells[clmDescription.Name].Tag = dgvInventory.Rows[i2].Cells[clmDescription.Name].Tag.ToString() + ","
                                            + dsDB.Tables[0].Rows[i1]["INVTRANSDETAILID"].ToString() + "-" + intBranchID.ToString();
                                        // Quantities and amounts are summed as doubles and stored
                                        // back as text: a quantity of "5" plus a pending 3 gives
                                        // "8". The case-quantity tag mirrors the new total.
                                        dgvInventory.Rows[i2].Cells[clmCaseQty.Name].Value = Convert.ToDouble(
                                            Convert.ToDouble(dgvInventory.Rows[i2].Cells[clmCaseQty.Name].Value)
                                            + Convert.ToDouble(dsDB.Tables[0].Rows[i1]["CASEQTY"].ToString())).ToString();
                                        dgvInventory.Rows[i2].Cells[clmCaseQty.Name].Tag = dgvInventory.Rows[i2].Cells[clmCaseQty.Name].Value;
                                        dgvInventory.Rows[i2].Cells[clmQty.Name].Value = Convert.ToDouble(
                                            Convert.ToDouble(dgvInventory.Rows[i2].Cells[clmQty.Name].Value)
                                            + Convert.ToDouble(dsDB.Tables[0].Rows[i1]["PENDINGQTY"].ToString())).ToString();
                                        dgvInventory.Rows[i2].Cells[clmDiscountAmt.Name].Value = Convert.ToDouble(
                                            Convert.ToDouble(dgvInventory.Rows[i2].Cells[clmDiscountAmt.Name].Value)
                                            + Convert.ToDouble(dsDB.Tables[0].Rows[i1]["DISCOUNTPERAMOUNT"].ToString())).ToString();
                                        dgvInventory.Rows[i2].Cells[clmamount.Name].Value = Convert.ToDouble(
                                            Convert.ToDouble(dgvInventory.Rows[i2].Cells[clmamount.Name].Value)
                                            + Convert.ToDouble(dsDB.Tables[0].Rows[i1]["AMOUNT"].ToString())).ToString();
                                        dgvInventory.Rows[i2].Cells[clmNetAmount.Name].Value = Convert.ToDouble(
                                            Convert.ToDouble(dgvInventory.Rows[i2].Cells[clmNetAmount.Name].Value)
                                            + Convert.ToDouble(dsDB.Tables[0].Rows[i1]["PENDING_NETAMOUNT"].ToString())).ToString();
                                        // Undoing the increment lets the next new line reuse slot
                                        // j, since nothing was written there.
                                        RCounter--;
                                        add = true;
                                        break;
                                    }
                                }
                            }
                            if (add) { }
                            else
                            {

                                dgvInventory.Rows[j].Cells[clmDescription.Name].Value = dsDB.Tables[0].Rows[i1]["SOGD_BRANCHSHORTNAME"].ToString();
                                dgvInventory.Rows[j].Cells[clmDescription.Name].Tag = dsDB.Tables[0].Rows[i1]["INVTRANSDETAILID"].ToString() + "-" + intBranchID.ToString();
                                // The row header shows the 1-based row number.
                                dgvInventory.Rows[j].HeaderCell.Value = (j + 1).ToString();
                                dgvInventory.Rows[j].Cells[clmDescription.Name].Value = dsDB.Tables[0].Rows[i1]["SOGD_BRANCHSHORTNAME"].ToString();
                                // clmBarCode keeps the source order number and clmARNO the source
                                // branch ID, so each new row records where it came from.
                                dgvInventory.Rows[j].Cells[clmBarCode.Name].Value = dsDB.Tables[0].Rows[i1]["SOGDNO"].ToString();
                                dgvInventory.Rows[j].Cells[clmARNO.Name].Value = intBranchID.ToString();
                                dgvInventory.Rows[j].Cells[clmBatchNo.Name].Value = dsDB.Tables[0].Rows[i1]["PRODUCTDESCID"].ToString();
                                dgvInventory.Rows[j].Cells[clmQty.Name].Value = dsDB.Tables[0].Rows[i1]["PENDINGQTY"].ToString();
                                dgvInventory.Rows[j].Cells[clmRate.Name].Value = dsDB.Tables[0].Rows[i1]["PENDINGRATE"].ToString();
                                dgvInventory.Rows[j].Cells[clmProductDescID.Name].Value = dsDB.Tables[0].Rows[i1]["PRODUCTDESCRIPTION"].ToString();
                                dgvInventory.Rows[j].Cells[clmCaseQty.Name].Value = dsDB.Tables[0].Rows[i1]["CASEQTY"].ToString();
                                dgvInventory.Rows[j].Cells[clmSIZEFROM.Name].Value = dsDB.Tables[0].Rows[i1]["SIZEFROM"].ToString();
                                dgvInventory.Rows[j].Cells[clmSIZETO.Name].Value = dsDB.Tables[0].Rows[i1]["SIZETO"].ToString();
                                dgvInventory.Rows[j].Cells[clmSIZESTEP.Name].Value = dsDB.Tables[0].Rows[i1]["SIZESTEP"].ToString();
                                dgvInventory.Rows[j].Cells[clmSIZEVALUE.Name].Value = dsDB.Tables[0].Rows[i1]["SIZEVALUE"].ToString();
                                dgvInventory.Rows[j].Cells[clmSIZETYPE.Name].Value = dsDB.Tables[0].Rows[i1]["SIZETYPE"].ToString();
                                dgvInventory.Rows[j].Cells[clmQtyInNos.Name].Value = dsDB.Tables[0].Rows[i1]["QUANTITYINNOS"].ToString();
                                dgvInventory.Rows[j].Cells[clmQtyInMtr.Name].Value = dsDB.Tables[0].Rows[i1]["QUANTITYINMTRS"].ToString();
                                dgvInventory.Rows[j].Cells[clmDiscountPer.Name].Value = dsDB.Tables[0].Rows[i1]["DISCOUNTPERCENTAGE"].ToString();
                                dgvInventory.Rows[j].Cells[clmDiscountAmt.Name].Value = dsDB.Tables[0].Rows[i1]["DISCOUNTPERAMOUNT"].ToString();
                                dgvInventory.Rows[j].Cells[clmamount.Name].Value = dsDB.Tables[0].Rows[i1]["AMOUNT"].ToString();
                                dgvInventory.Rows[j].Cells[clmUOM.Name].Value = dsDB.Tables[0].Rows[i1]["UOM"].ToString();
                                dgvInventory.Rows[j].Cells[clmNetAmount.Name].Value = dsDB.Tables[0].Rows[i1]["PENDING_NETAMOUNT"].ToString();
                                dgvInventory.Rows[j].Cells[clmOtherAmount.Name].Value = "0.00";
                            }
                        }
                        // The summary and totals are refreshed after each order, not only once at
                        // the end.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();


                    }
                }
                txtData.Visible = false;
                // Save is enabled only for users with the add right on this form; for others its
                // state is left as it was.
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            }
        }


        /// <summary>
        /// Records, against the given transaction ID, each source order in the list together with
        /// its branch, using the same positional pairing as LoadMultiPOrderList.
        /// </summary>
        private void SaveConvertedTransactions(Int64 InvTransMasterID)
        {
            string[] strArray = StrPendingOrdListMasterIDs.Split(',');
            string[] strArray1 = StrPendingOrdListBranchIDs.Split(',');
            int intOrderBranchID = (int)General.BRANCHID;
            for (int i = 0; i < strArray.Length; i++)
            {
                InventoryTransactionMaster invTransMaster = new InventoryTransactionMaster();
                // The "0" prefix makes an empty entry parse as 0 so it is skipped, and "0"+"12"
                // still parses as 12. The trailing 0 added during loading becomes "00" and is
                // skipped too.
                if (Convert.ToInt64("0" + strArray[i]) > 0)
                {
                    // With no branch list, every order is recorded against the current branch.
                    if (StrPendingOrdListBranchIDs != "")
                    {
                        intOrderBranchID = Convert.ToInt32("0" + strArray1[i]);
                    }
                    invTransMaster.InsertConvertedSOGDTransactions(General.BRANCHID, InvTransMasterID, Convert.ToInt64("0" + strArray[i]), intOrderBranchID);
                }


            }

        }

        private void mnuPendingPurchaseOrders_Click(object sender, EventArgs e)
        {
            // Clearing the list first means only the orders chosen in this dialog are loaded
            // afterwards.
            StrPendingOrdListMasterIDs = "";
            new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "BRANCHPURCHASEORDER", "PENDING").ShowDialog();
            LoadMultiOrderList();
        }
    }
}
