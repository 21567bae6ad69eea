/*
 * Creates stock batches and recalculates the amounts on the purchase estimate grid and its footer
 * totals. CreateBatch turns each filled grid row that has no batch number into a saved product
 * batch and writes the new barcode and batch ID back into that row. CalculateRowAmount works out
 * one row's gross amount, discount, net amount, final unit rate and tax cells, then refreshes the
 * grid's summary row and calls CalculateTotal. CalculateTotal reads those column summaries into
 * the tax breakdown, net amount, round-off and grand total fields. Grid cell clicks route to row
 * deletion, barcode printing, batch entry or multi-rate editing by column name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Purchase estimate form
    /// </summary>
    public partial class frmPurchaseEstimatesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region User-Defined
        private void CreateBatch()
        {
            try
            {
                // The last grid row is skipped, and the first row with an empty item code ends the
                // loop, so rows after a gap are never batched.
                for (int a = 0; a < dgvInventory.RowCount - 1; a++)
                {
                    if (dgvInventory.Rows[a].Cells["ItemCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    // Only rows with an empty batch number are saved; after a successful save the
                    // cell is set to "Auto", so calling this again does not save the same row
                    // twice.
                    if (dgvInventory.Rows[a].Cells["BatchNo"].FormattedValue.ToString() == "")
                    {
                        IxdeNex.Masters.Products batch = new IxdeNex.Masters.Products();
                        batch.ProductID = Convert.ToInt64(dgvInventory.Rows[a].Cells["cpID"].Value);
                        batch.StdPurchasePrice = General.Val(dgvInventory.Rows[a].Cells["isRate"].FormattedValue);
                        batch.StdSalesPrice = General.Val(dgvInventory.Rows[a].Cells["isNetRate"].FormattedValue);
                        batch.MRP = General.Val(dgvInventory.Rows[a].Cells["isMRP"].FormattedValue);
                        batch.ShelfID = 1;
                        batch.BrandID = Convert.ToInt64(dgvInventory.Rows[a].Cells["cBrandID"].Value);
                        batch.MfgDate = Convert.ToDateTime(dgvInventory.Rows[a].Cells["Mfg_Date"].Value);
                        batch.ExpiryDate = Convert.ToDateTime(dgvInventory.Rows[a].Cells["Expiry"].Value);
                        batch.BatchNo = Convert.ToString(dgvInventory.Rows[a].Cells["BatchNo"].Value);
                        batch.MannualBarcode = Convert.ToString(dgvInventory.Rows[a].Cells["Barcode"].Value);
                        batch.OpeningDate = DateTime.Today;
                        batch.WarrantyPeriod = "";
                        batch.PartNumber = "";
                        // Prefixing "0" lets a null or empty selection convert to 0, while a real
                        // ID such as 12 becomes "012" and still parses as 12.
                        batch.SupplierLedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                        // The warehouse is assigned only when the combo shows text; otherwise
                        // WarehouseID keeps whatever the Products object starts with.
                        if (cbWarehouse.Text != "")
                            batch.WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                        batch.IsActive = true;
                        batch.Specification = dgvInventory.Rows[a].Cells["isSpecification"].FormattedValue.ToString();
                        // The "0" prefix makes an empty profit cell read as 0.
                        batch.MargingPerc = ZenbeVia.General.Val("0" + dgvInventory.Rows[a].Cells["isProfit"].FormattedValue?.ToString());

                        // A positive result from SaveBatch counts as success; only then are the
                        // generated barcode and batch ID copied into the row.
                        if (batch.SaveBatch() > 0)
                        {
                            // Auto summary is switched off while the three cells are written, so
                            // the summary row is not refreshed after each single write.
                            dgvInventory.ShowAutoSummary = false;
                            dgvInventory.Rows[a].Cells["isBarcode"].Value = batch.AutoBarcode.ToString();
                            dgvInventory.Rows[a].Cells["ProductBatchID"].Value = batch.ProductBatchID.ToString();
                            dgvInventory.Rows[a].Cells["BatchNo"].Value = "Auto";
                            dgvInventory.ShowAutoSummary = true;
                        }


                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion
        #region Grid Calculations
        /// <summary>
        /// Calculation of the amounts of a grid row
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1)
                    Current_Row = dgvInventory.CurrentRow.Index;
                // Rows without an item code are left untouched and no totals are refreshed.
                if (dgvInventory.Rows[Current_Row].Cells["ItemCode"].Value == null || dgvInventory.Rows[Current_Row].Cells["ItemCode"].Value == "")
                {
                    return;
                }
                double total, rate, amount, discpecrate, discamount, addpercrate, finalamount;
                double taxableamount, igstrate, igstamount, sgstrate, sgstamount, cgstrate, cgstamount, cessrate, cessamount, stcessrate, stcessamount, totaltax;
                taxableamount = 0;
                igstrate = 0;
                igstamount = 0;
                sgstrate = 0;
                sgstamount = 0;
                cgstrate = 0;
                cgstamount = 0;
                cessrate = 0;
                cessamount = 0;
                stcessrate = 0;
                stcessamount = 0;
                totaltax = 0;

                total = General.Val(dgvInventory.Rows[Current_Row].Cells["isQty"].FormattedValue.ToString());
                rate = General.Val(dgvInventory.Rows[Current_Row].Cells["isRate"].FormattedValue.ToString());
                // Gross amount is quantity times rate, for example 10 × 50 = 500.
                finalamount = total * rate;
                discamount = General.Val(dgvInventory.Rows[Current_Row].Cells["isDiscAmt"].FormattedValue.ToString());
                discpecrate = General.Val(dgvInventory.Rows[Current_Row].Cells["isDiscRate"].FormattedValue.ToString());
                igstrate = General.Val(dgvInventory.Rows[Current_Row].Cells["isTaxRateI"].FormattedValue.ToString());
                sgstrate = General.Val(dgvInventory.Rows[Current_Row].Cells["isTaxRateS"].FormattedValue.ToString());
                cgstrate = General.Val(dgvInventory.Rows[Current_Row].Cells["isTaxRateC"].FormattedValue.ToString());
                cessrate = General.Val(dgvInventory.Rows[Current_Row].Cells["isCessRate"].FormattedValue.ToString());
                stcessrate = General.Val(dgvInventory.Rows[Current_Row].Cells["isStCessRate"].FormattedValue.ToString());
                double tax = 0;
                //calculation of  Discount
                if (discpecrate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "isDiscAmt")
                {
                    if ((discpecrate * finalamount / 100) != discamount)
                    {
                        discamount = General.Round((discpecrate * finalamount) / 100, 5);
                    }
                }
                else if (rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "isDiscAmt")
                {
                    discpecrate = General.Round((100 * discamount) / finalamount, 5);
                }
                else discamount = 0;


                amount = finalamount - discamount;

                dgvInventory.Rows[Current_Row].Cells["isAmount"].Value = amount.ToString(General.GetNumericFormat());


                dgvInventory.Rows[Current_Row].Cells["isDiscRate"].Value = discpecrate.ToString(General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["isDiscAmt"].Value = discamount.ToString(General.GetNumericFormat());

                double amount1 = 0;
                // Per-unit rate after the percent discount, for example 50 − 4% = 48.
                amount1 = rate - (rate * (discpecrate / 100));
                // The final rate includes all tax rates only when the inventory setting and the
                // tax-inclusive check are both on; at 18% total tax a rate of 48 becomes 48 + 8.64
                // = 56.64 before rounding.
                if (ZenbeVia.Settings.InventorySettings.SetProductCostWithVATAmount && chkshowTaxInclusive.Checked)
                {
                    totaltax = General.Round((amount1 + (amount1 * (igstrate + cgstrate +
                    sgstrate + cessrate + stcessrate) / 100)));
                }
                else
                {
                    totaltax = amount1;
                }
                dgvInventory.Rows[Current_Row].Cells["isFinalRate"].Value = totaltax.ToString(ZenbeVia.General.GetNumericFormat());
                // The variable tax is never changed after its declaration, so this cell is always
                // written as zero.
                dgvInventory.Rows[Current_Row].Cells["isTaxAmt"].Value = tax.ToString(ZenbeVia.General.GetNumericFormat());
                // Outside global mode the taxable amount stays 0.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    taxableamount = amount;
                }
                dgvInventory.Rows[Current_Row].Cells["TaxableAmt"].Value = taxableamount.ToString(ZenbeVia.General.GetNumericFormat());
                if (ZenbeVia.General.IS_APP_GLOBAL && chkshowTaxInclusive.Checked)
                {
                    double gst1 = 1;
                    gst1 = System.Convert.ToSingle(dgvInventory.CurrentRow.Cells["cpGST"].Value);

                    // Each component is a percentage of the discounted row amount; the SGST and
                    // CGST variables are crossed here and crossed back when written, so SGSTATax
                    // ends up as amount × SGST rate and CGSTATax as amount × CGST rate.
                    igstamount = amount * igstrate / 100;
                    sgstamount = amount * cgstrate / 100;
                    cgstamount = amount * sgstrate / 100;
                    cessamount = amount * cessrate / 100;
                    stcessamount = amount * stcessrate / 100;

                    // This repeats the tax-inclusive unit rate without rounding and formats it
                    // with DecimalPoints rather than the general numeric format.
                    totaltax = amount1 + amount1 * (igstrate + sgstrate + cgstrate + cessrate + stcessrate) / 100;
                    dgvInventory.Rows[Current_Row].Cells["isTaxAmount"].Value = totaltax.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["TaxableAmt"].Value = igstamount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["SGSTATax"].Value = cgstamount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["CGSTATax"].Value = sgstamount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["CessAmt"].Value = cessamount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["STCessAmt"].Value = stcessamount.ToString(DecimalPoints);
                }
                dgvInventory.Rows[Current_Row].Cells["isGrossAmt"].Value = finalamount.ToString(ZenbeVia.General.GetNumericFormat());


                CalculateMarginPerRow(Current_Row);

                // With an MRP, the additional margin is quantity × (MRP − final unit rate), for
                // example 10 × (60 − 48) = 120; without one, the profit cell is reset to "0".
                double TempMRP = General.Val(dgvInventory.Rows[Current_Row].Cells["isMRP"].FormattedValue.ToString());
                if (TempMRP > 0)
                {
                    dgvInventory.Rows[Current_Row].Cells["isAditionalMargin"].Value = (total * (TempMRP - totaltax)).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["isProfit"].Value = "0";
                }
                // The summary row must be recalculated before CalculateTotal, which reads its
                // column summaries.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Calculation of the headers
        /// </summary>
        private void CalculateTotal()
        {
            double amount, disc, taxamt, finalamt;
            // Cess and state cess summaries form the tax total unless the global branch replaces
            // it.
            taxamt = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("CessAmt")) + ZenbeVia.General.Val(dgvInventory.GetSummaryValue("STCessAmt"));
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                // The five tax components become the data source of the tax breakdown control, and
                // their sum is both shown and read back as the total tax.
                var items = new List<Tuple<string, double>>
                {
                    new Tuple<string, double>("CGST",ZenbeVia.General.Val(dgvInventory.GetSummaryValue("CGSTATax"))),
                    new Tuple<string, double>("SGST", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("SGSTATax"))),
                    new Tuple<string, double>("IGST", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("IGSTAmt"))),
                    new Tuple<string, double>("CESS", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("CessAmt"))),
                    new Tuple<string, double>("STCESS", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("STCessAmt")))
                };

                lblTotTax.Properties.DataSource = items;
                lblTotTax.EditValue = items.Sum(x => x.Item2).ToString(ZenbeVia.General.GetNumericFormat());
                taxamt = ZenbeVia.General.Val(lblTotTax.EditValue);
            }
            else
            {
                // Outside global mode the breakdown holds only the two cess amounts, and only when
                // FORMTYPE is non-empty; taxamt keeps the cess sum from above either way.
                if (FORMTYPE != "")
                {
                    var items = new List<Tuple<string, double>>
                    {
                        new Tuple<string, double>("CESS",ZenbeVia.General.Val(dgvInventory.GetSummaryValue("CessAmt"))),
                        new Tuple<string, double>("STCESS", ZenbeVia.General.Val(dgvInventory.GetSummaryValue("STCessAmt")))
                    };

                    lblTotTax.Properties.DataSource = items;

                    lblTotTax.EditValue = items.Sum(x => x.Item2).ToString(ZenbeVia.General.GetNumericFormat());
                }
            }

            disc = ZenbeVia.General.Val(txtBillDiscount.Text);

            amount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("isAmount"));

            double add = ZenbeVia.General.Val(txtAdditionalAmount.Text);

            lblTotTax1.Text = taxamt.ToString(ZenbeVia.General.GetNumericFormat());
            txtNetAmount.Text = amount.ToString(ZenbeVia.General.GetNumericFormat());
            // Grand total before rounding is the summed row amounts plus the additional amount
            // minus the bill discount.
            finalamt = amount + add - disc;
            // Round-off is the gap to the nearest whole number, for example 1234.56 gives 0.44 and
            // 1234.40 gives −0.40; when unchecked, the round-off field keeps its previous text.
            if (chkRoundOff.Checked)
                txtRoundAmt.Text = (Math.Round(Math.Round(finalamt, 0) - finalamt, 2)).ToString(ZenbeVia.General.GetNumericFormat());
            // If RoundAmountGlobal throws, the grand total keeps its previous value.
            try
            {
                lblGrandTotal.Text = ZenbeVia.General.RoundAmountGlobal(finalamt).ToString(ZenbeVia.General.GetNumericFormat());
            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        #region Form Events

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

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of −1 is the row header, which has no action.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "isDelete")
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "isBarcode")
                {
                    btnBarcode_Click(null, null);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "isBarcodeStd")
                {
                    btnBarcodeStd_Click(null, null);
                }
                // The batch entry dialog gets the grid by reference and the current row index, not
                // the clicked row index, and is shown modally.
                if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductBatchID")
                {
                    try
                    {
                        int rowDgv = dgvInventory.CurrentRow.Index;
                        JalroNia.Production.frmBatchEntry batchEntryForm = new JalroNia.Production.frmBatchEntry(ref dgvInventory, rowDgv);
                        batchEntryForm.ShowDialog();
                    }
                    catch (Exception ex)
                    {

                    }
                }
                // Multi-rate editing opens only when the inventory setting allows it and txtData
                // is not empty.
                if (dgvInventory.Columns[e.ColumnIndex].Name == "cMultiRate")
                {
                    if (ZenbeVia.Settings.InventorySettings.AllowUpdateMultiRateinPurchase)
                    {
                        if (txtData.Text != "")
                        {
                            showMultiRateForm();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Batches are created first so rows without a batch number get one and their barcode
        /// filled in before printing; the grid click handler calls this with null arguments.
        /// </summary>
        private void btnBarcodeStd_Click(object sender, EventArgs e)
        {
            try
            {
                CreateBatch();
                PrintDevExpressBarcode();
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

    }
}
