/*
 * Applies the free-quantity (FOC) rules in FOCList to the sales grid dgvInventory.
 * CheckIsMultiFOCProductByList works in one of two modes. For a rule's free batch, it turns the
 * row at rowIndex into a zero-priced free line. For a main batch, it works out how much free
 * quantity is still owed and zeroes whole rows from the bottom up; if the last row is only partly
 * covered, it shrinks that row and calls AddFOCItem to append a free row for the rest. Free rows
 * are marked by putting the main BatchID in the DicountPercent cell's Tag, and later scans use
 * that mark to count free quantity already given.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using JalroNia.Inventory.Transactions.Class;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region FOC Function
        /// <summary>
        /// batchid is the batch just entered and rowIndex is its grid row. isMain chooses the mode:
        /// false treats batchid as a possible free batch of some rule, and true treats it as a main
        /// batch whose rules may grant free quantity.
        /// </summary>
        private void CheckIsMultiFOCProductByList(long batchid = 0, int rowIndex = 0,bool isMain = false)
        {
            long batchid1 = batchid;
            
            // With no rules loaded the method does nothing, so grid rows keep their normal prices.
            if (FOCList.Count > 0)
            {
                // Rows from FirstFreeRow onward are treated as empty, so the quantity scans below
                // stop there.
                long Count = dgvInventory.FirstFreeRow;
                if (isMain == false) //* اذا كان المنتج الرئيسي مختلفا عن منتج العينة
                {
                    // Each rule whose free batch matches is checked in turn, so more than one rule
                    // can rewrite the same row at rowIndex.
                    foreach (FOCModel FOC1 in FOCList)
                    {
                        //* أذا كان الكود في قائمة العينات
                        if (FOC1.FreeBatach == batchid1)
                        {
                            // Adds up the FreeQty cell, not QTY, over rows of the rule's main
                            // batch whose QTY is positive.
                            double Qty = 0;
                            for (int i = 0; i < Count; i++)
                            {
                                //* Check for free products has the min qty and is there a free qty 
                                //* for the main code
                                if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["QTY"].Value) > 0 && dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString() == FOC1.BatchID.ToString())
                                    Qty = Qty + ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["FreeQty"].FormattedValue.ToString());
                            }
                            // Example: Qty 7, MinQty 3, FreeQty 1 gives Floor(7 / 3) * 1 = 2 free
                            // units owed.
                            if (Qty >= FOC1.MinQty)
                            {
                                //* هنا كم كمية الفري التى تحتاج اعطائها اى ماهى الكمية الناتجة من الشروط
                                double reqFreeQty = Math.Floor((double) (Qty / FOC1.MinQty)) * FOC1.FreeQty;

                                //* هنا التاكد من تكرار كمية الفري فى عدد من السطور
                                double preFreeQty = 0;
                                // This scan covers every grid row, including rows past
                                // FirstFreeRow. A row counts as already free only if its Batch is
                                // the free batch, its DicountPercent shows the literal "15", and
                                // its Tag names this rule's main batch.
                                for (int i = 0; i < dgvInventory.Rows.Count; i++)
                                {
                                    //* check if there is a free product in the same grid and the qty 
                                    //* exceeds the required qty in the main product
                                    if (dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString() == FOC1.FreeBatach.ToString()
                                        && dgvInventory.Rows[i].Cells["DicountPercent"].FormattedValue.ToString() == "15" &&
                                        dgvInventory.Rows[i].Cells["DicountPercent"].Tag != null &&
                                        dgvInventory.Rows[i].Cells["DicountPercent"].Tag.ToString() == FOC1.BatchID.ToString())
                                    {
                                        preFreeQty += ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["FreeQty1"].FormattedValue.ToString());
                                    }
                                }
                                // The row is turned into a free line only while more free quantity
                                // is owed than has been given, so a rule is never applied twice.
                                if (reqFreeQty > preFreeQty)
                                {
                                    // The price and amount cells are zeroed so that the free line
                                    // adds nothing to the totals.
                                    dgvInventory.Rows[rowIndex].Cells["GrossAmt"].Value = 0;

                                    dgvInventory.Rows[rowIndex].Cells["Value"].Value = 0;
                                    dgvInventory.Rows[rowIndex].Cells["FocPrice"].Value = 0;
                                    dgvInventory.Rows[rowIndex].Cells["TaxableValue"].Value = 0;
                                    // Tagging the row with the main BatchID is what lets later
                                    // preFreeQty scans find this row.
                                    dgvInventory.Rows[rowIndex].Cells["DicountPercent"].Tag = FOC1.BatchID.ToString();

                                    dgvInventory.Rows[rowIndex].Cells["FreeQty1"].Value = 0;
                                    dgvInventory.Rows[rowIndex].Cells["FOC"].Value = 0;
                                    dgvInventory.Rows[rowIndex].Cells["DiscountAmt"].Value = 0;
                                    dgvInventory.Rows[rowIndex].Cells["Narration"].Value = "FOC";
                                    dgvInventory.Rows[rowIndex].Cells["Remarks"].Value = 0;
                                    // FreeQty is set to the rule's grant per MinQty and not to
                                    // reqFreeQty.
                                    dgvInventory.Rows[rowIndex].Cells["FreeQty"].Value = FOC1.FreeQty.ToString();

                                    dgvInventory.Rows[rowIndex].Cells["Stock"].Value = "0";
                                    dgvInventory.Rows[rowIndex].Cells["UnitPrice"].Value = 0.ToString();
                                    dgvInventory.Rows[rowIndex].Cells["Free"].Value = "0";
                                    dgvInventory.Rows[rowIndex].Cells["FocDescPercent"].Value = "100";
                                    dgvInventory.Rows[rowIndex].Cells["FinalAmt"].Value = "0";
                                    // The auto summary is switched on just long enough to
                                    // recalculate it, then hidden again.
                                    dgvInventory.ShowAutoSummary = true;
                                    this.dgvInventory.CalculateAutoSummary();
                                    dgvInventory.ShowAutoSummary = false;

                                    // Recomputes the row's own amounts after the cells have been
                                    // overwritten.
                                    CalculateRowAmount(rowIndex);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // found makes sure qty is summed only for the first matching rule; later rules
                    // for the same batch reuse that total.
                    int found = 0;
                    double qty = 0;
                    // Only rules whose main batch is batchid are used. ToList takes a snapshot of
                    // them before the grid is changed.
                    foreach (FOCModel item in FOCList.Where(x => x.BatchID == batchid1).ToList())
                    {
                        if (found == 0)
                        {
                            for (int i = 0; i < Count; i++)
                            {
                                //* Check for free products has the min qty and is there a free qty 
                                //* for the main code
                                if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["QTY"].Value) > 0 && dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString() == item.BatchID.ToString())
                                {
                                    qty = qty + ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["FreeQty"].FormattedValue.ToString());
                                }
                            }
                        }
                        // Set after the first rule, so the loop above runs only once.
                        found = 1;
                        //* Check for free products has the min qty and is there a free qty 
                        //* for the main code
                        if (qty >= item.MinQty)
                        {
                            // Combined with the outer test, this skips a rule whose free batch is
                            // its own main batch when qty exactly equals MinQty.
                            if (item.BatchID == item.FreeBatach && qty <= item.MinQty)
                                continue;
                            //* هنا كم كمية الفري التى تحتاج اعطائها اى ماهى الكمية الناتجة من الشروط
                            double reqFreeQty = Math.Floor((double) (qty / item.MinQty)) * item.FreeQty;

                            //* هنا التاكد من تكرار كمية الفري فى عدد من السطور
                            double preFreeQty = 0;
                            // Like the scan in the isMain false branch, this one null-checks the
                            // Tag before reading it.
                            for (int i = 0; i < Count; i++)
                            {
                                //* check if there is a free product in the same grid and the qty 
                                //* exceeds the required qty in the main product
                                if (dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString() == item.FreeBatach.ToString()
                                    && dgvInventory.Rows[i].Cells["DicountPercent"].FormattedValue.ToString() == "15" && dgvInventory.Rows[i].Cells["DicountPercent"].Tag != null && dgvInventory.Rows[i].Cells["DicountPercent"].Tag.ToString() == item.BatchID.ToString())
                                {
                                    // preFreeQty counts only free rows tagged with this rule's
                                    // main batch, read from their FreeQty1 cell.
                                    preFreeQty = preFreeQty + ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["FreeQty1"].FormattedValue.ToString());
                                }
                            }

                            // This is the free quantity still to hand out. The same-batch case
                            // below replaces it.
                            var balQty = reqFreeQty - preFreeQty;

                            // When the free product is the main product, both the paid and the
                            // free units sit on rows of one batch. The owed amount is therefore
                            // found from groups of MinQty + FreeQty units.
                            if (item.BatchID == item.FreeBatach)    //* إذا كان منتج العينة هو نفس المنتج الأصلي
                            {
                                var totQty = qty + preFreeQty;

                                // Example: qty 9, preFreeQty 0, MinQty 3, FreeQty 2 gives a group
                                // of 5, so cQty = Floor(9 / 5) = 1.
                                double cQty = System.Math.Floor(totQty / (item.FreeQty + item.MinQty));

                                double mod = totQty % (item.FreeQty + item.MinQty);

                                // Continuing the example, mod is 4, which exceeds MinQty 3. cQty
                                // becomes 1 * 2 + 4 - 3 = 3. A remainder of 3 or less would add
                                // nothing.
                                if (mod > item.MinQty)
                                    cQty = (cQty * item.FreeQty) + mod - item.MinQty;
                                else cQty = cQty * item.FreeQty;

                                balQty = cQty;
                                // Free units already given are subtracted, so only the shortfall
                                // is applied.
                                balQty = balQty - preFreeQty;

                            }
                            if (balQty > 0)
                            {
                                try
                                {
                                    // Collects every row whose ProductBatchID cell equals the main
                                    // batch, over all grid rows.
                                    var listItems = new List<DataGridViewRow>(dgvInventory.Rows.Cast<DataGridViewRow>()
                                                       .Where(r => r.Cells[this.ProductBatchID.Name].FormattedValue.ToString() == item.BatchID.ToString()));
                                    if (listItems.Count > 0)
                                    {
                                        // Works from the last matching row backwards, so the
                                        // newest rows become free first.
                                        foreach (DataGridViewRow consumerItem in listItems.AsEnumerable().Reverse())
                                        {
                                            double itemQty = global::ZenbeVia.General.Val(consumerItem.Cells["QTY"].Value);
                                            // A row whose whole QTY fits inside the balance is
                                            // turned into a free line as a whole.
                                            if (balQty >= itemQty)
                                            {
                                                dgvInventory.Rows[consumerItem.Index].Cells["GrossAmt"].Value = 0;

                                                dgvInventory.Rows[consumerItem.Index].Cells["Value"].Value = 0;
                                                dgvInventory.Rows[consumerItem.Index].Cells["TaxableValue"].Value = 0;
                                                dgvInventory.Rows[consumerItem.Index].Cells["Remarks"].Value = 0;

                                                dgvInventory.Rows[consumerItem.Index].Cells["FocPrice"].Value = 0;
                                                dgvInventory.Rows[consumerItem.Index].Cells["DicountPercent"].Tag = item.BatchID.ToString();

                                                dgvInventory.Rows[consumerItem.Index].Cells["FreeQty1"].Value = 0;
                                                dgvInventory.Rows[consumerItem.Index].Cells["FOC"].Value = 0;
                                                dgvInventory.Rows[consumerItem.Index].Cells["DiscountAmt"].Value = 0;
                                                dgvInventory.Rows[consumerItem.Index].Cells["Narration"].Value = "FOC";
                                                dgvInventory.Rows[consumerItem.Index].Cells["FreeQty"].Value = item.FreeQty.ToString();

                                                dgvInventory.Rows[consumerItem.Index].Cells["Stock"].Value = "0";
                                                dgvInventory.Rows[consumerItem.Index].Cells["UnitPrice"].Value = 0.ToString();
                                                dgvInventory.Rows[consumerItem.Index].Cells["Free"].Value = "0";
                                                dgvInventory.Rows[consumerItem.Index].Cells["FocDescPercent"].Value = "100";
                                                dgvInventory.Rows[consumerItem.Index].Cells["FinalAmt"].Value = "0";
                                                dgvInventory.ShowAutoSummary = true;
                                                this.dgvInventory.CalculateAutoSummary();
                                                dgvInventory.ShowAutoSummary = false;

                                                CalculateRowAmount(consumerItem.Index);

                                                // The loop stops once the balance reaches zero.
                                                // Otherwise the next row up is tried with what is
                                                // left.
                                                if (balQty - itemQty > 0)
                                                    balQty = balQty - itemQty;
                                                else break;
                                            }
                                            else
                                            {
                                                // Making this row current appears needed because
                                                // CalculateRowAmount(-1) below is passed no row
                                                // index.
                                                DataGridViewCell dataGridViewCell = dgvInventory.Rows[consumerItem.Index].Cells[dgvInventory.Columns["Batch"].Index];
                                                dgvInventory.CurrentCell = dataGridViewCell;
                                                // Example: a row with QTY 5 and a balance of 2 keeps
                                                // 3 paid units. The 2 free units go to a new row.
                                                dgvInventory.Rows[consumerItem.Index].Cells["QTY"].Value = itemQty - balQty;
                                                CalculateRowAmount(-1);
                                                dgvInventory.ShowAutoSummary = true;
                                                this.dgvInventory.CalculateAutoSummary();
                                                dgvInventory.ShowAutoSummary = false;
                                                CalculateTotal();

                                                // Loads the free batch's product data for the
                                                // selected warehouse. cbWarehouse must hold a value
                                                // that parses as an int.
                                                DataTable dt = new IxdeNex.Masters.Products().GetFreeProductsForSalesTransactionsByCode(item.FreeBatach, Convert.ToInt32(cbWarehouse.SelectedValue.ToString()));

                                                // The new free row is tagged with the main batch so
                                                // that preFreeQty scans can find it.
                                                AddFOCItem(dt, balQty, item.BatchID);
                                                break;
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    throw;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the first empty grid row with the product in dt.Rows[0] and puts balQty in its QTY
        /// cell. An empty dt throws, and the exception is shown in a message box.
        /// </summary>
        private void AddFOCItem(DataTable dt, double balQty, long mainBatch)
        {
            try
            {
                // The summary setting is saved and summaries are turned off while the cells are
                // filled.
                var first = this.dgvInventory.ShowAutoSummary;
                this.dgvInventory.ShowAutoSummary = false;
                int firstFree = dgvInventory.FirstFreeRow;
                // Makes the first empty row current so that the CurrentRow assignments below write
                // into it.
                dgvInventory.CurrentCell = dgvInventory["Batch", firstFree];

                dgvInventory.CurrentRow.Cells["CODE"].Value = dt.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["Batch"].Value = dt.Rows[0]["BatchID"].ToString();
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = dt.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["ProductDescription"].Value = dt.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["Narration"].Value = dt.Rows[0]["ProductName"].ToString();
                
                dgvInventory.CurrentRow.Cells["HSNId"].Value = dt.Rows[0]["HSNId"].ToString();
                dgvInventory.CurrentRow.Cells["HSNCode"].Value = dt.Rows[0]["SerialNo"].ToString();
                
                dgvInventory.CurrentRow.Cells["GST"].Value = dt.Rows[0]["GSTPercent"].ToString();
                dgvInventory.CurrentRow.Cells["QTY"].Value = balQty;

                // The row header shows a 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                dgvInventory.CurrentRow.Cells["UnitId"].Value = dt.Rows[0]["UnitId"].ToString();
                dgvInventory.CurrentRow.Cells["UnitConversion"].Value = dt.Rows[0]["UnitConversion"].ToString();
                dgvInventory.CurrentRow.Cells["UnitRate"].Value = dt.Rows[0]["UnitRate"].ToString();
                // The sales rate is formatted with the application's numeric format.
                dgvInventory.CurrentRow.Cells["Rate"].Value = General.Val(dt.Rows[0]["SRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["FreeQty"].Value = 0;
                dgvInventory.CurrentRow.Cells["Free"].Value = 0;
                dgvInventory.CurrentRow.Cells["Remarks"].Value = 0;
                dgvInventory.CurrentRow.Cells["FOC"].Value = 0;
                // DiscountAmt is set equal to Rate, the row's sales rate.
                dgvInventory.CurrentRow.Cells["DiscountAmt"].Value = dgvInventory.CurrentRow.Cells["Rate"].Value;
                dgvInventory.CurrentCell = dgvInventory["Batch", this.dgvInventory.CurrentRow.Index];

                if (ZenbeVia.UserRights.HasAddRight(this.FormCode))
                this.dgvInventory.ShowAutoSummary = first;
                // Moves the cursor to the Batch cell of whichever row FirstFreeRow now returns.
                dgvInventory.CurrentCell = dgvInventory["Batch",dgvInventory.FirstFreeRow];
            }
            catch (Exception ex)
            {
                // Any failure is reported to the user with its message and is not rethrown, so the
                // caller carries on.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #endregion
    }
}
