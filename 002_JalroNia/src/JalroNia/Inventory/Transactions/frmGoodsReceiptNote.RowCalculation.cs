/*
 * Resets a goods receipt form and recalculates its line and bill totals from the cells of the
 * dgvInventory grid. CalculateRowAmount works out one row's discount, tax, unit price and total,
 * refreshes the grid summary, and then calls CalculateTotal. CalculateTotal reads those summaries,
 * uses GetDiscountVatAmount when MaintainKSAEInvoice is on, and fills the net, tax, round-off and
 * grand total fields. CreateBatch and UpdateBatch send each filled row to IxdeNex.Masters.Products
 * as a batch record. Most methods swallow exceptions, so a failing step stops the rest of that
 * method without any message.
 */
using System;
using System.Windows.Forms;




namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Puts the form back into new-entry state: it clears IDs, text fields and the grid, moves
        /// every date picker to the software date, disables the save, edit, delete and print
        /// buttons, and only loads the next voucher number when LoadNextVrNo is true. The whole
        /// body is inside one try block with an empty catch, so an exception at any step leaves the
        /// remaining fields unchanged and raises no error.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            try
            {
                InvTransMasterID = 0;
                PDTInvTransMasterID = 0;
                dgvInventory.ClearGridView();
                dgvInventory.FirstDisplayedScrollingRowIndex = 0;
                txtRefNo.Text = "";
                IsInvoiced = false;
                Msg = "";
                txtBatchNo.Text = "";
                txtCashPaid.Text = XtraMsgBox.ObfuscateString("TkNXTXZGRVNUR1hGU1lGV0NV");
                chkCashPaid.Checked = false;
                txtPartyName.Text = "";
                txtAddress.Text = "";
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                txtRemarks.Text = "";
                // One chained assignment gives the six amount fields the same text, and
                // lblGrandTotal is then set again on the next line.
                txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = XtraMsgBox.ObfuscateString("TkNXTXZGRVNUR1hGU1lGV0NV");
                lblGrandTotal.Text = XtraMsgBox.ObfuscateString("TkNXTXZGRVNUR1hGU1lGV0NV");
                PartyAccTransDetailID = 0;
                PartyCashRcvdTransDetailID = 0;
                OldLedgerID = 0;
                DsBillWiseTrans = null;
                GuId_Transaction = "";
                if (ZenbeVia.General.EMPLOYEEID > 0) cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                // The grid is cleared above, so this expects row 0 to still exist; otherwise the
                // exception skips every reset below, including GetNextVrNo.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                txtDespatchNo.Text = "";
                dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
                cbDriver.SelectedIndex = -1;
                txtOrderNo.Text = "";
                dtpOrder.Value = ZenbeVia.General.SoftwareDate;
                txtQuotationNo.Text = "";
                dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
                txtPINo.Text = XtraMsgBox.ObfuscateString("QURWRlE=");
                dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
                txtDeliveryNo.Text = XtraMsgBox.ObfuscateString("QURWRlE=");
                dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
                cbDeliveryman.SelectedIndex = -1;
                txtGatePassNo.Text = "";
                txtDueDays.Text = "";
                dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
                cbVehicle.SelectedIndex = -1;
                txtSalesmanInc.Text = XtraMsgBox.ObfuscateString("QURWRlE=");
                setwarehouse();
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnPrint.Enabled = false;
                EnableControls();
                // The current cell is set again after EnableControls, so the grid ends on the
                // first writable column of row 0.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
                isEdit = false;
                IsRowEdit = false;
                if (LoadNextVrNo) GetNextVrNo();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Chooses the warehouse in three tiers: a preset warehouse wins and locks the combo;
        /// otherwise, unless BusinessType matches the code on the next check, the counter warehouse
        /// or the default warehouse is used. If BusinessType does match, the combo keeps its
        /// current selection.
        /// </summary>
        private void setwarehouse()
        {
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                if (ZenbeVia.Settings.MainSettings.BusinessType != XtraMsgBox.ObfuscateString("Tg=="))
                {
                    // The counter warehouse is used only when sales counters are allowed and a
                    // counter warehouse ID is set; it locks the combo only when the trimmed
                    // DBID_VALUE matches the compared code.
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        if (ZenbeVia.General.DBID_VALUE.Trim() == XtraMsgBox.ObfuscateString("RQ=="))
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }

        }

        /// <summary>
        /// Creates a product batch for each grid row that has no batch marker yet, and writes the
        /// returned AutoBarcode and ProductBatchID back into the row.
        /// </summary>
        private void CreateBatch()
        {
            // Nothing is created when synchronization is on and SyncMethod equals either of the
            // two compared codes.
            if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && (ZenbeVia.Settings.MainSettings.SyncMethod == XtraMsgBox.ObfuscateString("Sg==") || ZenbeVia.Settings.MainSettings.SyncMethod == XtraMsgBox.ObfuscateString("ZA=="))) return;
            try
            {
                // The last grid row is never visited, and the loop stops at the first row whose
                // leading cell is empty, so rows after a gap are not processed.
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("TFJCVFhDT1FIX0NDTEQ=")].FormattedValue.ToString() == "") break;
                    // Only rows whose marker cell is empty get a new batch. After a successful
                    // save that cell is filled (see below), so running this again skips those
                    // rows.
                    if (dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("V0JC")].FormattedValue.ToString() == "")
                    {
                        IxdeNex.Masters.Products objProducts = new IxdeNex.Masters.Products();
                        objProducts.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("T1lGVkdNS0VWR0Q=")].Value);
                        // The purchase price comes from the cell that CalculateRowAmount fills
                        // with UnitPrice and that SetCommonExpenseCost overwrites. UpdateBatch
                        // takes it from the cell read as Rate instead.
                        objProducts.StdPurchasePrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("U0NPRQ==")].FormattedValue);
                        objProducts.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("VFJHVA==")].FormattedValue);
                        objProducts.MinSalePrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("VFNGVkZT")].FormattedValue);
                        objProducts.MRP = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("V0JO")].FormattedValue);
                        objProducts.ShelfID = 1;
                        objProducts.BrandID = Convert.ToInt64(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("UVVH")].Value);
                        objProducts.MfgDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("U0RQSD09On0=")].Value);
                        objProducts.ExpiryDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("RlRYVVs=")].Value);
                        objProducts.BatchNo = dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("V0tMW1RL")].Value.ToString();
                        objProducts.MannualBarcode = dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("V0RRQ04=")].Value.ToString();
                        objProducts.OpeningDate = DateTime.Today;
                        objProducts.WarrantyPeriod = dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("X0NLTUI4ODI=")].Value.ToString();
                        objProducts.PartNumber = dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("MFw6d2FsaE9kT0Ff")].Value.ToString();
                        // The selected party and warehouse values are joined to a fixed prefix
                        // string before they are converted to Int64. The warehouse is set only
                        // when the combo shows some text.
                        objProducts.SupplierLedgerID = Convert.ToInt64(XtraMsgBox.ObfuscateString("QURWRlE=") + cbParty.SelectedValue);
                        if (cbWarehouse.Text != "") objProducts.WarehouseID = Convert.ToInt64(XtraMsgBox.ObfuscateString("QURWRlE=") + cbWarehouse.SelectedValue);
                        objProducts.IsActive = true;
                        objProducts.Specification = dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("X0BMQ0A0MQ==")].FormattedValue.ToString();
                        objProducts.Location = dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("L10+QFlfRlJf")].FormattedValue.ToString();
                        // When SaveBatch returns a positive value, ShowAutoSummary is off while
                        // the three cells are written and back on afterwards. A failed save leaves
                        // the row unmarked, so the next call tries it again.
                        if (objProducts.SaveBatch() > 0)
                        {
                            dgvInventory.ShowAutoSummary = false;
                            dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("V0JDT0RF")].Value = objProducts.AutoBarcode.ToString();
                            dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("X0JQUk9EVပQe")].Value = objProducts.ProductBatchID.ToString();
                            dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("V0JC")].Value = XtraMsgBox.ObfuscateString("RDM=");
                            dgvInventory.ShowAutoSummary = true;
                        }
                    }
                }
            }
            catch (Exception) { }
            
        }

        /// <summary>
        /// Sends every filled row, up to the first empty leading cell and excluding the last grid
        /// row, to EditBatchFromPurchase. It identifies each row by its AutoBarcode and
        /// ProductBatchID cells, so it expects CreateBatch to have filled them.
        /// </summary>
        private void UpdateBatch()
        {
            try
            {
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("TFJCVFhDT1FIX0NDTEQ=")].FormattedValue.ToString() == "") break;
                    IxdeNex.Masters.Products objProducts = new IxdeNex.Masters.Products();
                    objProducts.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("T1lGVkdNS0VWR0Q=")].Value);
                    objProducts.AutoBarcode = Convert.ToInt64(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("V0JDT0RF")].Value);
                    objProducts.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("X0JQUk9EVပQe")].Value);
                    objProducts.StdPurchasePrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("UkFUQQ==")].FormattedValue);
                    objProducts.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("VFJHVA==")].FormattedValue);
                    objProducts.MinSalePrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("VFNGVkZT")].FormattedValue);
                    objProducts.MRP = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("V0JO")].FormattedValue);
                    objProducts.ShelfID = 1;
                    objProducts.BrandID = Convert.ToInt64(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("UVVH")].Value);
                    objProducts.MfgDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("U0RQSD09On0=")].Value);
                    objProducts.ExpiryDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("RlRYVVs=")].Value);
                    objProducts.BatchNo = dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("V0tMW1RL")].Value.ToString();
                    objProducts.MannualBarcode = dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("V0RRQ04=")].Value.ToString();
                    objProducts.OpeningDate = DateTime.Today;
                    // Unlike CreateBatch, this clears WarrantyPeriod and PartNumber and does not
                    // set Location.
                    objProducts.WarrantyPeriod = "";
                    objProducts.PartNumber = "";
                    objProducts.SupplierLedgerID = Convert.ToInt64(XtraMsgBox.ObfuscateString("QURWRlE=") + cbParty.SelectedValue);
                    if (cbWarehouse.Text != "") objProducts.WarehouseID = Convert.ToInt64(XtraMsgBox.ObfuscateString("QURWRlE=") + cbWarehouse.SelectedValue);
                    objProducts.IsActive = true;
                    objProducts.Specification = dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("X0BMQ0A0MQ==")].FormattedValue.ToString();
                    // The result of EditBatchFromPurchase is not used. Any conversion error, such
                    // as an empty ID cell, ends the loop silently, and the rows before it are
                    // already updated.
                    if (objProducts.EditBatchFromPurchase() > 0)
                    {
                    }
                }
            }
            catch (Exception) { }
           
        }

        /// <summary>
        /// Recalculates the current row from the values read into Qty, Rate, Disc, TaxPer and
        /// TaxPercent, and writes back the amount, discount, percent, unit price, tax, net total,
        /// total and margin. Example: Qty 4, Rate 25 gives NetTotal 100. With TaxPer 10, Disc
        /// becomes 10 and Amount 90. With TaxPercent 5, TaxAmt is 4.5, NetRate 22.5, UnitPrice
        /// 23.625 and the total is Round(94.5). A check value of 30 gives a margin of 4 × (30 −
        /// 23.625) = 25.5.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                // Rows whose leading cell is null, or is the empty literal by reference, are left
                // unchanged.
                if (dgvInventory.CurrentRow.Cells[XtraMsgBox.ObfuscateString("TFJCVFhDT1FIX0NDTEQ=")].Value == null || dgvInventory.CurrentRow.Cells[XtraMsgBox.ObfuscateString("TFJCVFhDT1FIX0NDTEQ=")].Value == (object)"") return;

                double Qty = 0, Rate = 0, Amount = 0, Disc = 0, TaxPer = 0, TaxAmt = 0,
                    NetTotal = 0;
                double UnitPrice = 0;
                Qty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[XtraMsgBox.ObfuscateString("T1JEUVRZ")].FormattedValue.ToString());
                Rate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[XtraMsgBox.ObfuscateString("UkFUQQ==")].FormattedValue.ToString());
                NetTotal = ZenbeVia.General.Round(Qty * Rate, 5);

                Disc = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[XtraMsgBox.ObfuscateString("RElTQw==")].FormattedValue.ToString());
                TaxPer = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[XtraMsgBox.ObfuscateString("VkFU")].FormattedValue.ToString());

                // When the edited column is not the one Disc was read from, a positive TaxPer sets
                // Disc as that percent of NetTotal. Editing that column instead works the percent
                // back from Disc, so whichever of the two the user typed drives the other.
                if (TaxPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != XtraMsgBox.ObfuscateString("RElTQw=="))
                {
                    if (TaxPer * NetTotal / 100 != Disc)
                    {
                        Disc = ZenbeVia.General.Round(TaxPer * NetTotal / 100, 5);
                    }
                }
                if (Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == XtraMsgBox.ObfuscateString("RElTQw=="))
                {
                    // NetTotal can be zero here even when Rate > 0, because Qty can be zero; the
                    // percent then stays at zero.
                    TaxPer = NetTotal != 0 ? ZenbeVia.General.Round(100 * Disc / NetTotal, 5) : 0;
                }

            
                Amount = NetTotal - Disc;


                dgvInventory.CurrentRow.Cells[XtraMsgBox.ObfuscateString("QU1UW1s=")].Value = ZenbeVia.General.GetFormattedValue(Amount);
                dgvInventory.CurrentRow.Cells[XtraMsgBox.ObfuscateString("VkFU")].Value = ZenbeVia.General.GetFormattedValue(TaxPer);
                dgvInventory.CurrentRow.Cells[XtraMsgBox.ObfuscateString("RElTQw==")].Value = ZenbeVia.General.GetFormattedValue(Disc);
                double TaxPercent = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[XtraMsgBox.ObfuscateString("VEFYUEVSQ0VOVA==")].FormattedValue.ToString());

                TaxAmt = ZenbeVia.General.Round(Amount * TaxPercent / 100, 4);
                // NetRate takes the TaxPer percent off the rate, and UnitPrice then adds
                // TaxPercent on top, so UnitPrice is a per-unit figure after discount and
                // including tax.
                double NetRate = ZenbeVia.General.Round(Rate - Rate * TaxPer / 100, 5);
                UnitPrice = NetRate + NetRate * TaxPercent / 100;
                dgvInventory.CurrentRow.Cells[XtraMsgBox.ObfuscateString("U0NPRQ==")].Value = UnitPrice.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells[XtraMsgBox.ObfuscateString("VEFYQU1U")].Value = ZenbeVia.General.GetFormattedValue(TaxAmt);
                Double TotalAmount = 0.0;
                TotalAmount = ZenbeVia.General.Round(Amount + TaxAmt);
                dgvInventory.CurrentRow.Cells[XtraMsgBox.ObfuscateString("TkVUQU1P")].Value = ZenbeVia.General.GetFormattedValue(NetTotal);
                dgvInventory.CurrentRow.Cells[XtraMsgBox.ObfuscateString("RkxUUFR4LQ==")].Value = TotalAmount.ToString(ZenbeVia.General.GetNumericFormat());
                CalculateMarginPerRow();
                double ChkSalesPrice = 0.0;
                ChkSalesPrice = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[XtraMsgBox.ObfuscateString("VFJHVA==")].FormattedValue.ToString());
                // A check value of zero or less writes the fixed string from the call instead of a
                // margin.
                if (ChkSalesPrice > 0) dgvInventory.CurrentRow.Cells[XtraMsgBox.ObfuscateString("TUFSR0lOUEVSQ0VOVA==")].Value = (Qty * (ChkSalesPrice - UnitPrice)).ToString(ZenbeVia.General.GetNumericFormat());
                else dgvInventory.CurrentRow.Cells[XtraMsgBox.ObfuscateString("TUFSR0lOUEVSQ0VOVA==")].Value = XtraMsgBox.ObfuscateString("TkNXTXZGRVNUR1hGU1lGV0NV");
                // The grid summary and CalculateTotal are refreshed only when auto calculation is
                // checked or the current row index is below 15. Otherwise the bill totals keep
                // their old values until something else recalculates them.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    // The summary is switched on for a single CalculateAutoSummary call and
                    // switched off again, so later cell writes do not recompute it.
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }
            }
            catch (Exception) { }
            
        }

        /// <summary>
        /// Spreads the bill-level difference (additional amount minus bill discount) over the
        /// filled rows in proportion to each row's share of txtNetAmount, and divides it by the
        /// row's two quantity cells. Nothing happens when the difference is zero. Example: net
        /// amount 200, row total 100, quantities 4 and 0, additional 20 and no discount give
        /// RowPercent 0.5 and a base of 100 / 4 = 25. Adding 20 × 0.5 / 4 = 2.5 makes the cell
        /// 27.5.
        /// </summary>
        private void SetCommonExpenseCost()
        {

            double TotalAmount = 0, RowPercent = 0, OtherCost = 0;

            TotalAmount += ZenbeVia.General.Val(txtAdditionalAmount.Text) - ZenbeVia.General.Val(txtBillDiscount.Text);
            long I = 0;

            I = dgvInventory.FirstFreeRow;
            if (TotalAmount != 0)
            {
                for (int i = 0; i < I; i++)
                {
                    RowPercent = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("RkxUUFR4LQ==")].FormattedValue.ToString()) / ZenbeVia.General.Val(txtNetAmount.Text);
                    // The base cost is the row total divided by the sum of both quantity cells;
                    // only the added share is guarded by the check that this sum is positive.
                    OtherCost = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("RkxUUFR4LQ==")].FormattedValue.ToString()) / (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("T1JEUVRZ")].FormattedValue.ToString()) + ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("RkxUX1RBWA==")].FormattedValue.ToString()));
                    if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("T1JEUVRZ")].FormattedValue.ToString()) + ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("RkxUX1RBWA==")].FormattedValue.ToString()) > 0)
                    {

                        OtherCost = OtherCost + (TotalAmount * RowPercent / (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("T1JEUVRZ")].FormattedValue.ToString()) + ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("RkxUX1RBWA==")].FormattedValue.ToString())));
                    }
                    // The result goes into the same cell that CalculateRowAmount fills with
                    // UnitPrice and CreateBatch reads as the purchase price. It is written with
                    // plain ToString, not the numeric format used elsewhere.
                    dgvInventory.Rows[i].Cells[XtraMsgBox.ObfuscateString("U0NPRQ==")].Value = OtherCost.ToString();
                }

            }

        }

        /// <summary>
        /// Returns the tax contained in the bill discount, treating the discount as tax-inclusive
        /// at the highest tax percent found among the filled rows. Example: a discount of 115 and a
        /// maximum of 15 percent give 115 − 115 / 1.15 = 15. The result is capped at the grid's
        /// summed tax.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal disVat;

            disVat = 0;
            decimal maxTaxPer = 0;
            decimal totalTaxAmount = 0;
            decimal stdTaxAmount = 0;

            totalTaxAmount = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue(XtraMsgBox.ObfuscateString("VEFYQU1U")));
            stdTaxAmount = Convert.ToDecimal(XtraMsgBox.ObfuscateString("QURWRlE=") + txtBillDiscount.Text);
            // A bill discount of zero or less returns 0 before any row is read.
            if (stdTaxAmount <= 0) return 0;
            try
            {
                // An exception during the scan ends it silently, keeping the largest percent seen
                // so far; with no rows, maxTaxPer stays 0 and the result is 0.
                for (int r = 0; r < dgvInventory.FirstFreeRow; r++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[r].Cells[XtraMsgBox.ObfuscateString("VEFYUEVSQ0VOVA==")].Value) > maxTaxPer)
                    {
                        maxTaxPer = Convert.ToDecimal(dgvInventory.Rows[r].Cells[XtraMsgBox.ObfuscateString("VEFYUEVSQ0VOVA==")].Value);
                    }
                }
            }
            catch (Exception) { }
            disVat = stdTaxAmount - (stdTaxAmount / (1 + maxTaxPer / 100));
            if (disVat > totalTaxAmount)
            {
                disVat = totalTaxAmount;
            }
            return disVat;


        }
        /// <summary>
        /// Fills the bill totals from the grid summaries: the row total sum, the tax sum, the net
        /// amount, the round-off and the grand total.
        /// </summary>
        private void CalculateTotal()
        {
            //Calculation
            double TotalAmt = ZenbeVia.General.Val(dgvInventory.GetSummaryValue(XtraMsgBox.ObfuscateString("RkxUUFR4LQ==")));
            double Amount;
            double TaxAmt1 = ZenbeVia.General.Val(dgvInventory.GetSummaryValue(XtraMsgBox.ObfuscateString("VEFYQU1U"))); double SubTotal, Dis, Addition, NetAmt;
            Amount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue(XtraMsgBox.ObfuscateString("QU1UW1s=")));
            // When the amount and tax sums do not add up to the total sum, the total is replaced
            // by their sum only if both e-invoice settings are on, rounded to the configured
            // decimal places.
            if (Amount + TaxAmt1 != TotalAmt)
            {
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.ApplyKSAEInvoiceValidationRules)
                {
                    TotalAmt = System.Math.Round(Amount + TaxAmt1, ZenbeVia.Settings.MainSettings.decimalPoints);
                }
            }
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                // With e-invoicing on, the shown tax is reduced by the tax in the bill discount
                // and rounded to two decimals. This changes only lblTotTax, not the totals below.
                decimal DisVat = GetDiscountVatAmount();
                TaxAmt1 = TaxAmt1 - Convert.ToDouble(DisVat);
                TaxAmt1 = System.Math.Round(TaxAmt1, 2);
            }
            Dis = ZenbeVia.General.Val(txtBillDiscount.Text);
            Addition = ZenbeVia.General.Val(txtAdditionalAmount.Text);

            lblTotTax.Text = TaxAmt1.ToString(ZenbeVia.General.GetNumericFormat());
            txtNetAmount.Text = TotalAmt.ToString(ZenbeVia.General.GetNumericFormat());
            // The grand total applies RoundAmountGlobal to SubTotal. The round-off field is worked
            // out separately as the nearest whole number minus SubTotal: 94.37 gives −0.37.
            // Math.Round sends midpoints to the even number, so 94.5 rounds to 94.
            SubTotal = TotalAmt + Addition - Dis;
            NetAmt = ZenbeVia.General.RoundAmountGlobal(SubTotal);
            txtRoundAmt.Text = System.Math.Round(System.Math.Round(SubTotal, 0) - SubTotal, 2).ToString(ZenbeVia.General.GetNumericFormat());
            try
            {
                lblGrandTotal.Text = NetAmt.ToString(ZenbeVia.General.GetNumericFormat());
            }
            catch (Exception) { }

        }


        /// <summary>
        /// Has no body, so raising this event changes nothing.
        /// </summary>
        private void clearButton1_Click(object sender, System.EventArgs e)
        {

        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Has no body and returns without doing anything.
        /// </summary>
        private void ShowBalance()
        {

        }

        private void cbLedger_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void txtAmount_TextChanged(object sender, System.EventArgs e)
        {

        }
    }
}
