/*
 * Works out amounts for the purchase-estimate grid and the voucher footer, saves product batches
 * for grid rows that have none, handles grid clicks and row deletion, and reloads a saved voucher
 * into the form. CalculateRowAmount fills the computed cells of the current row, refreshes the
 * grid summary and then calls CalculateTotal, which reads the summary columns and the bill
 * discount and additional amount boxes. DeleteRow ends the same way, so CalculateAutoSummary must
 * run before CalculateTotal or the footer shows stale sums. LoadInvTransMaster sets the shared
 * InvTransMasterID, OldLedgerID, isPostedTransaction and DsBillWiseTrans, then fills the grid
 * through loadInvTransactionDetails.
 */
using DevExpress.XtraReports.UI;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ZenbeVia;
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseEstimates : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Saves a batch for each filled grid row whose Batch cell is empty, then writes the new
        /// barcode and batch ID back into that row.
        /// </summary>
        private void CreateBatch()
        {
            // Any exception ends the loop and is discarded, so rows after a failing row are left
            // without a batch.
            try
            {
                // The last grid row is skipped; the loop also stops at the first row with no
                // product, so rows below a blank row are never reached.
                for (int CurrentRow = 0; CurrentRow < dgvInventory.Rows.Count - 1; CurrentRow++)
                {
                    if (dgvInventory.Rows[CurrentRow].Cells["Product"].FormattedValue.ToString() == "")
                        break;

                    if (dgvInventory.Rows[CurrentRow].Cells["Batch"].FormattedValue.ToString() == "")
                    {
                        IxdeNex.Masters.Products objProducts = new IxdeNex.Masters.Products();

                        objProducts.ProductID = Convert.ToInt64((dgvInventory.Rows[CurrentRow].Cells["ProductID"].Value));
                        objProducts.StdPurchasePrice = General.Val(dgvInventory.Rows[CurrentRow].Cells["Rate"].FormattedValue);
                        objProducts.StdSalesPrice = General.Val(dgvInventory.Rows[CurrentRow].Cells["SalesPrice"].FormattedValue);
                        objProducts.MRP = General.Val(dgvInventory.Rows[CurrentRow].Cells["MRP"].FormattedValue);
                        objProducts.ShelfID = 1;
                        objProducts.BrandID = Convert.ToInt64((dgvInventory.Rows[CurrentRow].Cells["BrandID"].Value));
                        objProducts.MfgDate = Convert.ToDateTime(dgvInventory.Rows[CurrentRow].Cells["MfgDate"].Value);
                        objProducts.ExpiryDate = Convert.ToDateTime(dgvInventory.Rows[CurrentRow].Cells["ExpDate"].Value);
                        objProducts.BatchNo = dgvInventory.Rows[CurrentRow].Cells["BatchNo"].Value.ToString();
                        // The MannualBarcode field is filled from the rfqMasterId cell, not from a
                        // barcode column.
                        objProducts.MannualBarcode = dgvInventory.Rows[CurrentRow].Cells["rfqMasterId"].Value.ToString();
                        objProducts.OpeningDate = DateTime.Today;
                        objProducts.WarrantyPeriod = "";
                        objProducts.PartNumber = "";
                        // Prefixing "0" turns an empty or null selection into "0", so the parse
                        // gives 0 instead of throwing; "0" followed by 12 gives 12.
                        objProducts.SupplierLedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                        // WarehouseID is set only when a warehouse is shown; otherwise the object
                        // keeps its default.
                        if (cbWarehouse.Text != "")
                            objProducts.WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                        objProducts.IsActive = true;
                        objProducts.Specification = dgvInventory.Rows[CurrentRow].Cells["Specification"].FormattedValue.ToString();

                        // Only a positive return writes results back, so a failed save leaves
                        // Batch empty and the row is tried again on the next call.
                        if (objProducts.SaveBatch() > 0)
                        {
                            // The summary is switched off while cells are written and switched on
                            // again after the three writes.
                            dgvInventory.ShowAutoSummary = false;
                            dgvInventory.Rows[CurrentRow].Cells["Barcode"].Value = objProducts.AutoBarcode.ToString();
                            dgvInventory.Rows[CurrentRow].Cells["ProductBatchID"].Value = objProducts.ProductBatchID.ToString();
                            // Marking Batch non-empty is what stops later calls from saving a
                            // second batch for this row.
                            dgvInventory.Rows[CurrentRow].Cells["Batch"].Value = "1.000";
                            dgvInventory.ShowAutoSummary = true;
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Recomputes every derived cell of the current row from its quantity, rate, discount and
        /// tax percentages, then refreshes the summary and the footer totals.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                // A row with no quantity is left untouched, and no totals are recomputed.
                if (dgvInventory.CurrentRow.Cells["Qty"].Value == null || dgvInventory.CurrentRow.Cells["Qty"].Value == (object)"")
                    return;

                double GrossAmount, Qty, Rate, DiscPer, DiscAmt, SGSTPer, SGSTPerAmt, CGSTPer, CGSTPerAmt, NetAmount, TotTaxAmt;
                double LandingCost = 0;
                // The variables do not match their columns: GrossAmount holds the quantity, Qty
                // holds the unit rate, and Rate holds quantity times rate; the rest of the method
                // uses them that way.
                GrossAmount = General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString());
                Qty = General.Val(dgvInventory.CurrentRow.Cells["Rate"].FormattedValue.ToString());
                Rate = (GrossAmount * Qty);

                DiscAmt = General.Val(dgvInventory.CurrentRow.Cells["Discount"].FormattedValue.ToString());
                DiscPer = General.Val(dgvInventory.CurrentRow.Cells["DiscountPer"].FormattedValue.ToString());

                // The column being edited decides which discount field wins: outside the Discount
                // column a percentage rewrites the amount, and while editing Discount the
                // percentage is derived from the amount. With quantity 10, rate 50 and 10 percent,
                // Rate is 500 and the amount becomes 50.
                if (DiscPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Discount")
                {
                    if (((DiscPer * Rate) / 100) != DiscAmt)
                    {
                        DiscAmt = (DiscPer * Rate) / 100;
                    }
                }
                else if (Qty > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Discount")
                {
                    // Editing Discount to 50 on a 500 line gives 100 * 50 / 500 = 10 percent.
                    DiscPer = (100 * DiscAmt) / Rate;
                }

                NetAmount = Rate - DiscAmt;
                dgvInventory.CurrentRow.Cells["SubTotal"].Value = NetAmount.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["DiscountPer"].Value = DiscPer.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["Discount"].Value = DiscAmt.ToString(General.GetNumericFormat());

                // Both taxes are charged on the amount after discount; 450 at 9 percent SGST and 9
                // percent CGST gives 40.5 each.
                SGSTPer = General.Val(dgvInventory.CurrentRow.Cells["SGSTPer"].FormattedValue.ToString());
                CGSTPer = General.Val(dgvInventory.CurrentRow.Cells["CGSTPer"].FormattedValue.ToString());
                SGSTPerAmt = (NetAmount * SGSTPer) / 100;
                CGSTPerAmt = (NetAmount * CGSTPer) / 100;

                double Disc = 0;
                // Landing cost is per unit: the rate less its discount percentage, plus both taxes
                // on that. Rate 50 with 10 percent off gives 45, and 9 plus 9 percent tax makes
                // 53.1.
                Disc = Qty - ((Qty * DiscPer) / 100);
                LandingCost = Disc + ((Disc * SGSTPer) / 100) + ((Disc * CGSTPer) / 100);

                dgvInventory.CurrentRow.Cells["LandingCost"].Value = LandingCost.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["SGSTPerAmt"].Value = SGSTPerAmt.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["CGSTPerAmt"].Value = CGSTPerAmt.ToString(General.GetNumericFormat());

                // GrandTotal gets the value before discount (500 in the example), while NetTotal
                // gets the discounted amount plus tax (450 + 40.5 + 40.5 = 531).
                TotTaxAmt = NetAmount + SGSTPerAmt + CGSTPerAmt;
                dgvInventory.CurrentRow.Cells["GrandTotal"].Value = Rate.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["NetTotal"].Value = TotTaxAmt.ToString(General.GetNumericFormat());

                // Runs after LandingCost and the totals are written, so the margin step sees the
                // new cell values.
                CalculateMarginPerRow();

                // Cost holds quantity times the per-unit gap between sales price and landing cost;
                // a sales price of 60 gives 10 * (60 - 53.1) = 69. Without a sales price it is set
                // to zero.
                double Sales = General.Val(dgvInventory.CurrentRow.Cells["SalesPrice"].FormattedValue.ToString());
                if (Sales > 0)
                {
                    dgvInventory.CurrentRow.Cells["Cost"].Value = (GrossAmount * (Sales - LandingCost)).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["Cost"].Value = "0.00";
                }
                dgvInventory.ShowAutoSummary = true;
                // The summary must be recalculated before CalculateTotal, which reads its column
                // sums.
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Builds the footer from the grid summary: the NetTotal sum plus the additional amount,
        /// less the bill discount, rounded to a whole number, with the rounding difference shown on
        /// its own.
        /// </summary>
        private void CalculateTotal()
        {
            double Tax = General.Val(dgvInventory.GetSummaryValue("NetTotal"));
            // Total tax is the summed SGST and CGST amounts and is only displayed; it is already
            // part of the NetTotal sum.
            double TotalTax = General.Val(dgvInventory.GetSummaryValue("SGSTPerAmt")) + General.Val(dgvInventory.GetSummaryValue("CGSTPerAmt"));
            double BillDisc = 0.0;
            double BeforeTotal;
            BillDisc = General.Val(txtBillDiscount.Text);
            double AdditionalAmount = General.Val(txtAdditionalAmount.Text);
            lblTotTax.Text = TotalTax.ToString(General.GetNumericFormat());
            txtNetAmount.Text = Tax.ToString(General.GetNumericFormat());
            BeforeTotal = Tax + AdditionalAmount - BillDisc;
            // The round-off is the rounded total minus the exact one, so 531.4 shows -0.40 and
            // 530.6 shows 0.40. Math.Round with no mode rounds halves to the even number, so 530.5
            // gives 530.
            txtRoundAmt.Text = Math.Round((Math.Round(BeforeTotal) - BeforeTotal), 2).ToString(General.GetNumericFormat());
            try
            {
                lblGrandTotal.Text = Math.Round(BeforeTotal, 0).ToString(General.GetNumericFormat());
            }
            catch
            {

            }
        }

        private void clearButton1_Click(object sender, EventArgs e)
        {

        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ShowBalance()
        {

        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// A column index of -1 is the row header, so clicks there are ignored.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "Barcode")
                {
                    btnBarcode_Click(null, null);
                }

                // Opens the batch entry dialog modally with the grid passed by reference and the
                // current row index, so that dialog can change the row before control comes back.
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Batch")
                {
                    try
                    {
                        int CurrentRow = dgvInventory.CurrentRow.Index;
                        JalroNia.Production.frmBatchEntry frmBatchEntry = new JalroNia.Production.frmBatchEntry(ref dgvInventory, CurrentRow);
                        frmBatchEntry.ShowDialog();
                    }
                    catch (Exception)
                    {
                    }
                }

            }
        }
        /// <summary>
        /// Removes the row, then adds one blank row so the grid keeps its row count.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Renumbers row headers from the deleted position down to the first row with no
                // product; rows above keep their numbers.
                for (int r = Row; r < dgvInventory.Rows.Count; r++)
                {
                    if (dgvInventory.Rows[r].Cells["Product"].FormattedValue.ToString() == "")
                        break;
                    dgvInventory.Rows[r].HeaderCell.Value = (r + 1).ToString();
                }
                // Focus moves to the first writable column of the row that now sits where the
                // deleted one was.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The summary is shown just long enough to recompute totals and is then hidden
                // again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Sets wide default dates for a new batch, twenty years ahead for expiry and ten years
        /// back for manufacture, both counted from the software date, then puts focus on the batch
        /// number.
        /// </summary>
        private void SetPanelBatch()
        {
            dtpExpDate.Value = Convert.ToDateTime(ZenbeVia.General.SoftwareDate.Date.AddYears(20));
            dtpMfr.Value = Convert.ToDateTime(ZenbeVia.General.SoftwareDate.Date.AddYears(-10));
            txtBatchNo.Select();
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving the prefix box fetches the next voucher number, since numbering depends on the
        /// prefix.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the voucher that matches the number, prefix, type and form on screen. It returns
        /// true only when a header row is found with an ID above zero; every other outcome returns
        /// false after the form and grid have been cleared.
        /// </summary>
        private bool LoadInvTransMaster()
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            // The ID is reset before the lookup so a failed load does not leave the previous
            // voucher's ID in place.
            InvTransMasterID = 0;
            DataSet DsData = new DataSet();
            InventoryTransactionMaster objInventory = new InventoryTransactionMaster();
            objInventory.VoucherNumber = txtVrNumber.Text;
            objInventory.VoucherPrefix = txtVrPrefix.Text;
            objInventory.VoucherType = VOUCHERTYPE;
            objInventory.VoucherForm = FORMTYPE;
            // The open is logged before the lookup, so it is recorded even when no voucher is
            // found.
            General.SaveUserActions("Opened " + VOUCHERTYPE + " with voucher form " + FORMTYPE + " and prefix " + txtVrPrefix.Text + txtVrNumber.Text, "OPENED", "" + this.Text + "", txtVrPrefix.Text + txtVrNumber.Text);

            DsData = objInventory.LoadInvTransactionMasterByVouchNo(false, 0);
            try
            {

                if (DsData.Tables.Count > 0 && DsData.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = long.Parse(DsData.Tables[0].Rows[0]["InvTransMasterID"].ToString());

                    // These combo boxes are given names from the row, not IDs, so their value
                    // members must be names for the selection to match.
                    cbEmployee.SelectedValue = DsData.Tables[0].Rows[0]["SalesmanName"].ToString();
                    cbPriceCategory.SelectedValue = DsData.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    cbParty.SelectedValue = DsData.Tables[0].Rows[0]["LedgerName"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(DsData.Tables[0].Rows[0]["TransDate"].ToString());
                    txtPartyName.Text = DsData.Tables[0].Rows[0]["LedgerNameAlias"].ToString();
                    txtAddress.Text = DsData.Tables[0].Rows[0]["LedgerAddress"].ToString();
                    txtRefNo.Text = DsData.Tables[0].Rows[0]["ReferenceNo"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(DsData.Tables[0].Rows[0]["ReferenceDate"].ToString());
                    OldLedgerID = Convert.ToInt64(DsData.Tables[0].Rows[0]["LedgerID"].ToString());
                    txtRemarks.Text = DsData.Tables[0].Rows[0]["Remarks"].ToString();
                    txtBillDiscount.Text = DsData.Tables[0].Rows[0]["Discount"].ToString();
                    txtAdditionalAmount.Text = General.Val(DsData.Tables[0].Rows[0]["AdditionalAmount"]).ToString(General.GetNumericFormat());

                    dtpDespatch.Value = Convert.ToDateTime(DsData.Tables[0].Rows[0]["InvoiceDate"].ToString());
                    txtDespatchNo.Text = DsData.Tables[0].Rows[0]["InvoiceNo"].ToString();

                    // The "0" prefix makes an empty ID parse as zero instead of throwing.
                    cbDriver.SelectedValue = Convert.ToInt32("0" + DsData.Tables[0].Rows[0]["DriverID"].ToString());

                    txtOrderNo.Text = DsData.Tables[0].Rows[0]["OrderNo"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(DsData.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtQuotationNo.Text = DsData.Tables[0].Rows[0]["QuotationNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(DsData.Tables[0].Rows[0]["QuotationDate"].ToString());


                    txtPINo.Text = DsData.Tables[0].Rows[0]["PINo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(DsData.Tables[0].Rows[0]["PIDate"].ToString());

                    txtDeliveryNo.Text = DsData.Tables[0].Rows[0]["DeliveryNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(DsData.Tables[0].Rows[0]["DeliveryDate"].ToString());

                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + DsData.Tables[0].Rows[0]["DeliveryMan"].ToString());

                    txtGatePassNo.Text = DsData.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(DsData.Tables[0].Rows[0]["DueDate"].ToString());

                    cbVehicle.SelectedValue = Convert.ToInt32("0" + DsData.Tables[0].Rows[0]["VehicleCode"].ToString());
                    txtSalesmanInc.Text = DsData.Tables[0].Rows[0]["SalesmanIncentive"].ToString();

                    cbWarehouse.SelectedValue = DsData.Tables[0].Rows[0]["WarehouseName"].ToString();

                    // If any conversion above throws, the catch returns false, but fields filled
                    // so far and InvTransMasterID stay set.
                    isPostedTransaction = Convert.ToBoolean(DsData.Tables[0].Rows[0]["PostingStatus"].ToString());

                    if (InvTransMasterID > 0)
                    {
                        // Buttons are set for a saved voucher first, then SetUserRights can narrow
                        // them, and the settings check below can turn off save, edit and delete
                        // whatever the user's rights.
                        btnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        SetUserRights();
                        DisableControls();

                        if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }

                        if (isPostedTransaction == true)
                        {
                            lblPosted.Visible = true;
                            lblPosted.Text = "Posted";
                        }
                        // Grid rows are loaded only after the header fields, including the
                        // warehouse, are set.
                        loadInvTransactionDetails("");

                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            // Bill-wise entries are fetched with the ledger read from this voucher
                            // and kept in DsBillWiseTrans.
                            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);

                        }
                        return true;

                    }
                    else
                    { return false; }
                }
                else
                { return false; }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
