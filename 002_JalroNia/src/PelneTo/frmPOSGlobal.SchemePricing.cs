/*
 * Applies promotional pricing to rows of the dgvInventory grid on the point-of-sale form. It
 * handles three kinds of offer: a fixed scheme price, a buy-X-get-a-free-product offer, and a
 * discount granted only when the quantity reaches an exact multiple of a limit. Scheme state lives
 * in per-row cells, chiefly MatchFound, IsSchemeProcessed, OldPrice, FreeQty and APPLIEDSCHEMEQTY,
 * alongside the form-level RowNumber and SchemeDiscount. BuyOneGetOne reads a row's scheme and
 * hands off to ApplyQtyDiscount, which adds free rows through LoadFreeProductDetailsToGrid. The
 * Remove methods later recount the grid and withdraw or rescale matches that no longer qualify,
 * and CalculateRowAmount refreshes the rows they change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Writes a scheme price into the row at the form-level RowNumber, which must point at a
        /// valid row. The row is flagged as a custom rate, and its price without the scheme is kept
        /// in oldprice.
        /// </summary>
        private void SetSchemePrice(double specialschemePrice, double PriceWithoutScheme)
        {
            try
            {
                // Total is the summed tax percentage of the row, taken from its IGST, CGST, SGST
                // and CESS cells.
                double Total = 0;
                Total = ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells["IGST"].Value.ToString());
                Total += ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells["CGST"].Value.ToString());
                Total += ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells["SGST"].Value.ToString());
                Total += ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells["CESS"].Value.ToString());
                dgvInventory.Rows[RowNumber].Cells["MRP"].Value = ZenbeVia.General.GetFormattedValue(specialschemePrice);
                dgvInventory.Rows[RowNumber].Cells["UnitRate"].Value = specialschemePrice.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[RowNumber].Cells["IscustomRate"].Value = "Y";
                dgvInventory.Rows[RowNumber].Cells["oldprice"].Value = PriceWithoutScheme;
                // When taxes apply and rates are shown before tax, the tax is backed out of the
                // unit rate. For example, a scheme price of 118 with 18% total tax gives 118 /
                // 1.18 = 100.
                if (Total > 0 && chkShowRateBeforeTax.Checked)
                {
                    double rateBeforeTax = Convert.ToDouble("" + dgvInventory.Rows[RowNumber].Cells["UnitRate"].Value.ToString()) / (1 + (Total / 100));
                    dgvInventory.Rows[RowNumber].Cells["UnitRate"].Value = ZenbeVia.General.GetFormattedValue(rateBeforeTax);
                    CalculateRowAmount(-1);
                }
            }
            catch (Exception c)
            {
                
            }
        }
        /// <summary>
        /// The RowNumber parameter hides the form-level field and defaults to 0. The scheme is
        /// looked up by the row's ProductID and UNITID, and only the first scheme row returned is
        /// used.
        /// </summary>
        private void BuyOneGetOne(bool isQty = false, int RowNumber = 0)
        {
            try
            {
                System.Data.DataTable Dt = new System.Data.DataTable();
                Dt = LoadQtyDiscountScheme(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductID"].Value), Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UNITID"].Value));
                if (Dt.Rows.Count > 0)
                {
                    // The scheme's FreeQtyLimit goes into the groupby cell and its FreeQty into
                    // FREESTOCKCHECK.
                    dgvInventory.Rows[RowNumber].Cells["groupby"].Value = Dt.Rows[0]["FreeQtyLimit"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["FREESTOCKCHECK"].Value = Dt.Rows[0]["FreeQty"].ToString();
                    long freebatchID;
                    long BatchID;
                    DataRow row = Dt.Rows[0];
                    // These direct casts need the columns to hold long values. Any other type
                    // throws InvalidCastException, which the catch below reports in a message box.
                    freebatchID = (long)row["FREEBATCHID"];
                    // BatchID is read from the scheme's ProductID column. ApplyQtyDiscount
                    // compares it with grid ProductID values to count the purchased quantity.
                    BatchID = (long)row["ProductID"];
                    // The match flags are reset before the offer is judged, so a row whose scheme
                    // fails the check below stays unmatched.
                    dgvInventory.Rows[RowNumber].Cells["MatchFound"].Value = "N";
                    dgvInventory.Rows[RowNumber].Cells["IsSchemeProcessed"].Value = 0;
                    // The discount is applied only when both the limit and the free quantity are
                    // positive.
                    if (Convert.ToInt32("" + Dt.Rows[0]["FreeQtyLimit"].ToString()) > 0 && Convert.ToInt32("" + Dt.Rows[0]["FreeQty"].ToString()) > 0)
                    {
                        ApplyQtyDiscount(Convert.ToInt32("" + Dt.Rows[0]["FreeQtyLimit"].ToString()), Convert.ToInt32("" + Dt.Rows[0]["FreeQty"].ToString()), RowNumber, freebatchID, BatchID, isQty);
                        dgvInventory.Rows[RowNumber].Cells["IscustomRate"].Value = "Y";
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Recounts the purchased quantity across the whole grid. Matched rows are either rescaled
        /// to the number of full limits reached, or removed when the limit is no longer met.
        /// </summary>
        private void RemoveBuyoneGetOne(int RowNum, double QtyLimit)
        {
            try
            {
                // Sums Qty over rows whose FreeQty cell is not a boxed int 0 and whose
                // IsSchemeProcessed reads "N" in any letter case. A zero stored as another type
                // does not match Equals(0).
                double totalQty = dgvInventory.Rows.Cast<DataGridViewRow>().Where(row => !row.Cells["FreeQty"].Value.Equals(0) && row.Cells["IsSchemeProcessed"].Value.ToString().ToUpper() == "N").Sum(row => Convert.ToDouble(row.Cells["Qty"].Value));
                var productRows = dgvInventory.Rows.Cast<DataGridViewRow>().Where(row => row.Cells["MatchFound"].Value.ToString().ToUpper() == "Y").ToList();
                if (totalQty >= QtyLimit)
                {
                    // This is the number of full limits reached. For example, totalQty 5 with
                    // QtyLimit 2 gives Floor(2.5) = 2, which is written to every matched row.
                    double count = Math.Floor(totalQty / QtyLimit);
                    foreach (var row in productRows)
                    {
                        row.Cells["APPLIEDSCHEMEQTY"].Value = count;
                        CalculateRowAmount(row.Index);
                    }
                }
                else
                {
                    foreach (DataGridViewRow row in productRows)
                    {
                        int removedIndex = row.Index;
                        dgvInventory.Rows.RemoveAt(removedIndex);
                        // Every removed row shifts later rows up by one, so the form-level
                        // RowNumber is decremented when the removed row lay above it.
                        if (removedIndex < RowNumber) RowNumber--;
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("" + ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Like RemoveBuyoneGetOne, but matched rows are grouped by BuyOneGetOneSchemeID, and each
        /// group is trimmed down to the number of full limits reached.
        /// </summary>
        private void RemoveBuyoneGetMulti(int RowNum, double QtyLimit)
        {
            try
            {
                double totalQty = dgvInventory.Rows.Cast<DataGridViewRow>().Where(row => !row.Cells["FreeQty"].Value.Equals(0) && row.Cells["IsSchemeProcessed"].Value.ToString().ToUpper() == "N").Sum(row => Convert.ToDouble(row.Cells["Qty"].Value));
                var productRows = dgvInventory.Rows.Cast<DataGridViewRow>().Where(row => row.Cells["MatchFound"].Value.ToString().ToUpper() == "Y").GroupBy(row => Convert.ToDouble(row.Cells["BuyOneGetOneSchemeID"].Value)).Select(group => new { BatchID = group.Key, Rows = group.ToList() }).ToList();
                foreach (var batch in productRows)
                {
                    Console.WriteLine($"Processing Batch with ID: {batch.BatchID}");
                    // The count is computed from the grid-wide totalQty, so every group is trimmed
                    // to the same number of rows.
                    double count = Math.Floor(totalQty / QtyLimit);
                    if (batch.Rows.Count > count)
                    {
                        // For example, a group of 3 matched rows with count 1 loses its first 2
                        // rows. The list being walked is a copy, so removing grid rows does not
                        // disturb the loop.
                        int rowsToRemove = batch.Rows.Count - (int)count;
                        foreach (var row in batch.Rows.Take(rowsToRemove))
                        {
                            int removedIndex = row.Index;
                            dgvInventory.Rows.RemoveAt(removedIndex);
                            // Keeps the form-level RowNumber on the same row, as in
                            // RemoveBuyoneGetOne.
                            if (removedIndex < RowNumber) RowNumber--;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("" + ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Checks whether the quantity of the product and unit at RowNumber is an exact multiple of
        /// QtyLimit. If it is, the SchemeDiscount is applied to the qualifying rows; if not, the
        /// user is warned and the row's quantity is reset.
        /// </summary>
        private bool ApplyExactQtyLimitReachedOnQtyChanges(int QtyLimit, int RowNumber, bool IsQtychange = false)
        {
            try
            {
                long productID = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductID"].Value);
                int unitID = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UnitID"].Value);
                var currentRow = dgvInventory.Rows[RowNumber];
                string refIsSchemeProcessed = currentRow.Cells["IsSchemeProcessed"].FormattedValue.ToString();
                long refProductBatchID = Convert.ToInt64(currentRow.Cells["ProductID"].Value);
                long refUnitID = Convert.ToInt64(currentRow.Cells["UnitID"].Value);
                // Sums Qty over rows that share this row's ProductID, UnitID and formatted
                // IsSchemeProcessed value. Rows with a null ProductID or UnitID are skipped.
                double lastChangedQty = dgvInventory.Rows.Cast<DataGridViewRow>().Where(m => m.Cells["IsSchemeProcessed"].FormattedValue.ToString() == refIsSchemeProcessed && m.Cells["ProductID"].Value != null && Convert.ToInt64(m.Cells["ProductID"].Value) == refProductBatchID && m.Cells["UnitID"].Value != null && Convert.ToInt64(m.Cells["UnitID"].Value) == refUnitID).Sum(m => Convert.ToDouble(m.Cells["Qty"].Value));
                // For example, 6 units with a limit of 3 leaves 0, so the discount is offered. 7
                // units leaves 1, which takes the rejection branch.
                double nonAppliedQty = lastChangedQty % QtyLimit;
                if (nonAppliedQty == 0)
                {
                    // A total of zero is also a multiple of any limit, so this check keeps an
                    // empty quantity from being offered the discount.
                    if (lastChangedQty >= QtyLimit)
                    {
                        if (ZenbeVia.General.ShowMessageBox(string.Format("You have purchased {0} quantities worth of discount", QtyLimit), "Do you want to accept this Discount ?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Only rows from the top of the grid down to RowNumber are scanned.
                            // The rows updated are those of this product and unit that are neither
                            // matched nor scheme-processed.
                            for (int i = 0; i <= RowNumber; i++)
                            {
                                if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value) == productID && Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == unitID && dgvInventory.Rows[i].Cells["MatchFound"].Value.ToString().Equals("N") && dgvInventory.Rows[i].Cells["IsSchemeProcessed"].Value.ToString().Equals("N"))
                                {
                                    // Here OldPrice holds the SchemeDiscount, whereas
                                    // SetSchemePrice stores the price without the scheme in the
                                    // same kind of cell.
                                    dgvInventory.Rows[i].Cells["OldPrice"].Value = SchemeDiscount;
                                    dgvInventory.Rows[i].Cells["MatchFound"].Value = "Y";
                                    CalculateRowAmount(i);
                                }
                            }
                        }
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("You can't purchase this quantity in this discount, please remove / add {0} more  quantities to continue", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    // The row's quantity is reset to 1 after the warning. The sum can then be
                    // rechecked on the next quantity change.
                    dgvInventory.Rows[RowNumber].Cells["Qty"].Value = 1;
                    return false;
                }
            }
            catch (Exception)
            {

            }
            return false;
        }
        /// <summary>
        /// Rebalances exact-limit discounts. First it clears the surplus discounted rows beyond the
        /// last full limit. Then, when SchemeValue is "Y", it reapplies the discount to as many
        /// rows as complete full limits.
        /// </summary>
        private void RemoveApplyExactQtyLimit(int RowNumber, double QtyLimit, string SchemeValue = "N")
        {
            try
            {
                double lastChangedQty = 0;
                // Discounted rows are those with an OldPrice above 0. Each such row counts as one
                // unit, whatever its Qty.
                List<DataGridViewRow> DescPrice = dgvInventory.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["OldPrice"].Value != null && Convert.ToDouble(r.Cells["OldPrice"].Value) > 0).ToList();
                if (DescPrice.Count > 0)
                {
                    double nonAppliableQty = DescPrice.Count;
                    // For example, 5 discounted rows with a limit of 2 leaves 1, so only the first
                    // of those rows has its discount cleared.
                    double nonAppliedQty = nonAppliableQty % QtyLimit;
                    int count = 0;
                    foreach (DataGridViewRow row in DescPrice)
                    {
                        if (count >= nonAppliedQty)
                        {
                            break;
                        }
                        dgvInventory.Rows[row.Index].Cells["OldPrice"].Value = 0;
                        dgvInventory.Rows[row.Index].Cells["MatchFound"].Value = "N";
                        CalculateRowAmount(row.Index);
                        count++;
                    }
                }
                // Candidate rows are those whose FreeQty cell is not a boxed int 0. Again, each
                // row counts as one unit.
                List<DataGridViewRow> OffRows = dgvInventory.Rows.Cast<DataGridViewRow>().Where(row => !row.Cells["FreeQty"].Value.Equals(0)).ToList();
                lastChangedQty = OffRows.Count;
                if (SchemeValue == "Y" && QtyLimit <= lastChangedQty)
                {
                    if (OffRows.Count > 0)
                    {
                        // This rounds the row count down to whole limits. For example, 5 rows with
                        // a limit of 2 gives Floor(2.5) * 2 = 4 rows, which receive the discount.
                        double noOfTimesAppliable = Math.Floor((double)OffRows.Count / QtyLimit) * QtyLimit;
                        int count = 0;
                        foreach (var row in OffRows)
                        {
                            if (count >= noOfTimesAppliable)
                            {
                                break;
                            }
                            dgvInventory.Rows[row.Index].Cells["OldPrice"].Value = SchemeDiscount;
                            dgvInventory.Rows[row.Index].Cells["MatchFound"].Value = "Y";
                            CalculateRowAmount(row.Index);
                            count++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Counts how much of the scheme's product has been bought, up to RowNumber. Once that
        /// reaches QtyLimit and the user confirms, it adds the free product rows and marks this
        /// row's product and unit as matched.
        /// </summary>
        private void ApplyQtyDiscount(int QtyLimit, int Freeqty, int RowNumber, long freebatchID, long BatchID, bool isqty = false)
        {
            try
            {
                double lastChangedQty = 0;
                long productID = 0;
                int UnitID = 0;
                string strworth;
                string totalstock = "";
                //Products Getting
                productID = Convert.ToInt64("" + dgvInventory.Rows[RowNumber].Cells["ProductID"].FormattedValue.ToString());
                UnitID = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UNITID"].Value);
                strworth = dgvInventory.Rows[RowNumber].Cells["TradeName"].Value.ToString();
                // The BuyOneGetOneProductName cell supplies the product name shown in the
                // confirmation message.
                totalstock = dgvInventory.Rows[RowNumber].Cells["BuyOneGetOneProductName"].FormattedValue.ToString();
                //Quantity Checking
                for (int i = 0; i <= RowNumber; i++)
                {
                    // Only rows whose ProductID equals the scheme's BatchID and whose MRP is
                    // non-zero add to the purchased quantity.
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value) == BatchID && ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString()) != 0)
                    {
                        lastChangedQty = lastChangedQty + ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].Value.ToString());
                    }
                }
                if (lastChangedQty >= QtyLimit)
                {
                    if (ZenbeVia.General.ShowMessageBox(string.Format("For [{0}] You have purchased {1} quatities worth of discount, Do you want to add [{2}]", totalstock, QtyLimit, totalstock), "Do you want to accept this Scheme ?", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.OK)
                    {
                        // This is integer division before the result is stored as a double. For
                        // example, 7 units with a limit of 3 gives 7 / 3 = 2 free batches.
                        double count = Convert.ToInt32(lastChangedQty) / QtyLimit;
                        // The free rows are placed relative to the grid's current row, not
                        // RowNumber, and all rows are then recalculated.
                        LoadFreeProductDetailsToGrid(QtyLimit, dgvInventory.CurrentRow.Index, 0, freebatchID, Freeqty, isqty, count);
                        CalculateRowAmount(-1);
                        // Rows up to RowNumber that have the same product and unit and are still
                        // unmatched are flagged "Y". This keeps them from being counted toward the
                        // offer again.
                        for (int j = 0; j <= RowNumber; j++)
                        {
                            if (Convert.ToInt64(dgvInventory.Rows[j].Cells["ProductID"].Value) == productID && Convert.ToInt32(dgvInventory.Rows[j].Cells["UNITID"].Value) == UnitID && dgvInventory.Rows[j].Cells["MatchFound"].FormattedValue.ToString() == "N")
                            {
                                dgvInventory.Rows[j].Cells["MatchFound"].Value = "Y";
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
