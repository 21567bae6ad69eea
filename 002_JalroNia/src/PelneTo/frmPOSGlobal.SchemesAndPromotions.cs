/*
 * Prices the current row of the inventory grid. It starts with the price-category special price or
 * discount. When schemes are maintained, it then applies either a scheme discount with its
 * quantity limit and free-item offer, or a special scheme price with its own limit, and otherwise
 * falls back to the buy-one-get-one routines. The second method adds up the quantities of matching
 * rows up to a given row. When that total is not a whole multiple of the limit, it merges or
 * splits rows so the discount covers whole lots and the remainder goes to a new row. Both methods
 * keep their state in the grid cells of the rows and in the form fields SchemeDiscount and
 * TotQtyScheme. The cells act as state between steps, so each step reads values that an earlier
 * step wrote.
 */
using System;
using System.Linq;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenbeVia.Windows;
using ZenleTo;
using System.Data;
using IxdeNex;
using IxdeNex.Masters;
using System.Windows.Forms;
using System.Resources;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region GetProducts

        /// <summary>
        /// Works only on dgvInventory.CurrentRow, so the row being priced must be current before
        /// the call. The product and base unit are read from the row's cells.
        /// </summary>
        void SCHEMEANDPROMOTIONS()
        {
            try
            {
                double SpecialSPrice = 0;
                // Looks up the special sales price by product ID, the selected price category and
                // base unit; a result of 0 is treated as no special price.
                SpecialSPrice = new Products().GetProductPriceCategorySalesPrice(
                    Convert.ToInt64(dgvInventory.CurrentRow.Cells[DBO.Product_Y.ProductIDColumnName].Value),
                       Convert.ToInt32(cbPriceCategory.SelectedValue),
                      Convert.ToInt32(dgvInventory.CurrentRow.Cells[DBO.Product_Y.BaseUnitIDColumnName].Value));
                double Discount = 0;
                // The category discount is fetched and written into the grid only when there is no
                // special price, so a special price and a category discount never both come from
                // this lookup.
                if (SpecialSPrice == 0)
                {
                    Discount = new Products().GetProductPriceCategorySalesDiscount(
                   Convert.ToInt64(dgvInventory.CurrentRow.Cells[DBO.Product_Y.ProductIDColumnName].Value),
                   Convert.ToInt32(cbPriceCategory.SelectedValue),
                      Convert.ToInt32(dgvInventory.CurrentRow.Cells[DBO.Product_Y.BaseUnitIDColumnName].Value));
                    dgvInventory.CurrentRow.Cells[DBO.ProductPriceCategorySalesPricesObject.GetColumnNameByIndex(3)].Value = Discount;
                }
                double Tot_Amt = 0;
                // Captures the row total before the scheme steps change the row, so the
                // special-scheme-price branch can write it back into the column at index 20.
                Tot_Amt = Convert.ToDouble(dgvInventory.CurrentRow.Cells[DBO.InventoryPurchaseSalesDetailsObject.GetColumnNameByIndex(17)].Value);

                // SchemeDiscount first holds the special price (0 when none), and the scheme
                // branches below may overwrite it.
                dgvInventory.CurrentRow.Cells["SchemeDiscount"].Value = SpecialSPrice;





                // None of the scheme or special-scheme-price logic runs unless schemes are
                // maintained in inventory settings; the category price work above still applies.
                if (ZenbeVia.Settings.InventorySettings.MaintainSchemes == true)
                {
                    double SchemeSPrice = 0;

                    bool SchemeFound = false; bool SPriceFound = false;
                    // The checks that follow read the SchemeDiscount field right after this call,
                    // so this call has to come first for them to see this product's scheme.
                    LoadSchemeDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["Product"].Value));
                    if (SchemeDiscount > 0)
                    {
                        // The scheme discount replaces the category discount in Discount, which is
                        // what gets written to the row once the quantity limit is not yet reached.
                        Discount = SchemeDiscount;
                        SchemeFound = true;
                    }



                    if (SchemeDiscount > 0)
                    {
                        DataTable dt4 = new DataTable();
                        dt4 = SelectQtyLimitScheme(Convert.ToInt64(dgvInventory.CurrentRow.Cells["Product"].Value));
                        // A quantity-limit scheme copies its limit and free-item quantity into the
                        // row and zeroes SchemeDiscount, so the discount is not shown until the
                        // limit logic decides on it.
                        if (dt4.Rows.Count > 0)
                        {
                            dgvInventory.CurrentRow.Cells["SchemeFollowingLimit"].Value = dt4.Rows[0]["QtyLimit"].ToString();
                            dgvInventory.CurrentRow.Cells["SchemeFollowingOffer"].Value = dt4.Rows[0]["FOCItemQTY"].ToString();
                            dgvInventory.CurrentRow.Cells["SchemeDiscount"].Value = "0.00";
                        }
                        else
                        {
                            // Empty strings here read as 0 through the "0" + value conversions
                            // below, meaning no limit.
                            dgvInventory.CurrentRow.Cells["SchemeFollowingLimit"].Value = "";
                            dgvInventory.CurrentRow.Cells["SchemeFollowingOffer"].Value = "";
                        }
                        // "0" + value turns a null or empty cell into a number before conversion,
                        // so an empty SchemeFollowingLimit counts as no limit and does not throw
                        // in Convert.ToInt32.
                        if (dgvInventory.CurrentRow.Cells["QmsNo"].Value.ToString().Equals("") && Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["SchemeFollowingLimit"].Value) > 0)
                        {
                            // The limit check runs only when the row has no special-price limit
                            // (QmsNo empty) and a positive scheme limit. Reaching the limit marks
                            // both flags; otherwise the discount is written formatted with the
                            // general numeric format.
                            if (CheckSpecialSpriceLimitReached(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["SchemeFollowingLimit"].Value), dgvInventory.CurrentRow.Index))
                            {
                                SPriceFound = true;
                                SchemeFound = true;
                            }
                            else
                            {
                                dgvInventory.CurrentRow.Cells["SchemeDiscount"].Value = Discount.ToString(ZenbeVia.General.GetNumericFormat());
                            }
                        }
                        if (SPriceFound == true && dgvInventory.CurrentRow.Cells["FOCItem"].Value.ToString().Equals("") && dgvInventory.CurrentRow.Cells["Product"].Value.ToString().Equals(""))
                        {
                            // Moves the scheme on using the row's limit and the running
                            // TotQtyScheme total, only when the limit was reached and both FOCItem
                            // and Product are empty on the row.
                            GetSchemeToNext(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["SchemeFollowingLimit"].Value), TotQtyScheme);
                        }
                        if (dgvInventory.CurrentRow.Cells["SchemeFollowingOffer"].Value != null)
                        {
                            // An offer of "0" means a quantity limit with no free items, for
                            // example limit 10 and offer 0. In that case the exact-limit routine
                            // runs only when the column at index 34 holds a positive whole number.
                            if (dgvInventory.CurrentRow.Cells["SchemeFollowingOffer"].Value.ToString().Equals("0"))
                            {
                                if (Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells[DBO.InventoryPurchaseSalesDetailsObject.GetColumnNameByIndex(34)].Value) > 0)
                                {
                                    ApplyExactQtyLimitReachedOnQtyChanges(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["SchemeFollowingLimit"].Value), dgvInventory.CurrentRow.Index, false);
                                }
                            }
                        }
                    }
                    //------Special SPrice
                    if (SchemeDiscount == 0)
                    {
                        // Starts true and is cleared only when the special-price limit is reached,
                        // so the flat special scheme price below applies unless that check says
                        // otherwise.
                        bool SpecialPriceFound = true;

                        DataTable dt5 = new DataTable();
                        dt5 = SelectQtyLimitSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["Product"].Value),
                           Convert.ToInt32(dgvInventory.CurrentRow.Cells["BaseUnit"].Value));
                        if (dt5.Rows.Count > 0)
                        {
                            // A limit row stores its limit in QmsNo, its free quantity in QmsQty
                            // and its price in SchemeDiscount. SchemeFollowingLimit "0" puts the
                            // row among those the exact-limit method adds up.
                            dgvInventory.CurrentRow.Cells["QmsNo"].Value = dt5.Rows[0]["QtyLimit"].ToString();
                            dgvInventory.CurrentRow.Cells["QmsQty"].Value = dt5.Rows[0]["FOCItemQTY"].ToString();
                            dgvInventory.CurrentRow.Cells["SchemeDiscount"].Value = dt5.Rows[0]["SpecialSPrice"].ToString();
                            dgvInventory.CurrentRow.Cells["SchemeFollowingLimit"].Value = "0";
                        }
                        else
                        {
                            // With no limit row, QmsNo is emptied and SchemeFollowingLimit is
                            // still set to "0", so the row is still counted by the exact-limit
                            // method.
                            dgvInventory.CurrentRow.Cells["SchemeFollowingLimit"].Value = "0";
                            dgvInventory.CurrentRow.Cells["SchemeFollowingOffer"].Value = "";
                            dgvInventory.CurrentRow.Cells["QmsNo"].Value = "";
                        }
                        // Only a limit with no free items qualifies here, for example QmsNo "12"
                        // and QmsQty "0". Both are converted with a leading "0" so empty cells
                        // count as 0.
                        if (!dgvInventory.CurrentRow.Cells["QmsNo"].Value.ToString().Equals("")
                            && Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["QmsQty"].Value) == 0
                            && Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["QmsNo"].Value) > 0)
                        {
                            if (CheckSpecialSpriceLimitReached(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["QmsNo"].Value), dgvInventory.CurrentRow.Index))
                            {
                                SpecialPriceFound = false;
                                SchemeFound = true;
                            }
                        }
                        if (SpecialPriceFound == true && !dgvInventory.CurrentRow.Cells["Product"].Value.ToString().Equals(""))
                        {
                            // Val turns the looked-up price into a number. A positive price goes
                            // into SchemeDiscount, and the row total captured earlier is restored
                            // into column 20.
                            SchemeSPrice = ZenbeVia.General.Val(LoadSpecialSchemePrice(
                                Convert.ToInt64(dgvInventory.CurrentRow.Cells["Product"].Value),
                            Convert.ToInt32(dgvInventory.CurrentRow.Cells["BaseUnit"].Value)));
                            if (SchemeSPrice > 0)
                            {

                                dgvInventory.CurrentRow.Cells["SchemeDiscount"].Value = SchemeSPrice.ToString(ZenbeVia.General.GetNumericFormat());
                                dgvInventory.CurrentRow.Cells["SchemeFollowingLimit"].Value = "0";
                                dgvInventory.CurrentRow.Cells[DBO.InventoryPurchaseSalesDetailsObject.GetColumnNameByIndex(20)].Value = Tot_Amt;
                            }
                        }
                        else if (dgvInventory.CurrentRow.Cells["QmsNo"].Value != null && dgvInventory.CurrentRow.Cells["QmsNo"].Value.ToString().Equals("0"))
                        {
                            GetSchemeToNext(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["QmsNo"].Value), TotQtyScheme);
                        }
                        // Runs only when no scheme price was applied and no scheme or limit was
                        // found. A zero free quantity means an exact-limit check; any other value
                        // means a free-item offer.
                        if (SchemeSPrice == 0&&(!SchemeFound))
                        {
                            if (dgvInventory.CurrentRow.Cells["QmsQty"].Value.ToString().Equals("0"))
                            {
                                if (Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["QmsNo"].Value) > 0)
                                {
                                    ApplySpecialSpriceExactQtyLimitReached(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["QmsNo"].Value), dgvInventory.CurrentRow.Index);
                                }
                            }
                            else 
                            {
                                // EnableMultiFOC chooses between the single free-item routine and
                                // the multi free-item routine for this row index.
                                if (!ZenbeVia.Settings.InventorySettings.EnableMultiFOC)
                                {
                                    BuyOneGetOne(false, dgvInventory.CurrentRow.Index);

                                }
                                else{
                                    BuyoneGetMulti(dgvInventory.CurrentRow.Index);

                                }
                            }
                        }
                    }



                }
            }
            catch (Exception Ex)
            {
                // Any exception stops the pricing, and its message is shown as an information box.
                // Cells already written before the failure keep their new values.
                ZenbeVia.General.ShowMessageBox(Ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Works on rows 0 through RowNumber that share the product and base unit of RowNumber. The
        /// limit is the lot size that earns the scheme discount.
        /// </summary>
        bool ApplyExactQtyLimitReachedQtyChanges(int QtyLimit, int RowNumber)
        {
            bool success = false;
            try
            {
                double Qty = 0;
                double AmntInv = 0;
                double BeforeAmtInv = 0;
                double AfterAmtInv = 0;
                Int64 ProductId = 0;
                int BaseUnitId = 0;
                String QtyText = "";
                ProductId = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["Product"].Value);
                BaseUnitId = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["BaseUnit"].Value);
                // Adds up Quantity over matching rows whose SchemeFollowingLimit is "0". For
                // example, rows of 4, 3 and 5 make Qty 12.
                for (int i = 0; i <= RowNumber; i++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["Product"].Value) == ProductId && Convert.ToInt32(dgvInventory.Rows[i].Cells["BaseUnit"].Value) == BaseUnitId && dgvInventory.Rows[i].Cells["SchemeFollowingLimit"].Value.ToString() == "0")
                    {
                        Qty += ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].Value);
                    }
                }

                // When the total is below the limit, nothing changes; a limit of 0 would make the
                // modulo and division below invalid.
                if (QtyLimit <= Qty)
                {
                    Double IntQty = 0; IntQty = (Convert.ToInt32(Qty) / QtyLimit);

                    Double Mod = 0; Mod = Qty % QtyLimit;

                    // An exact multiple, such as 12 with a limit of 6, gives the SchemeDiscount
                    // field value to every counted row and recalculates each row's amount.
                    if (Qty % QtyLimit == 0)
                    {
                        for (int j = 0; j <= RowNumber; j++)
                        {
                            if (Convert.ToInt64(dgvInventory.Rows[j].Cells["Product"].Value) == ProductId && Convert.ToInt32(dgvInventory.Rows[j].Cells["BaseUnit"].Value) == BaseUnitId && dgvInventory.Rows[j].Cells["SchemeFollowingLimit"].FormattedValue.ToString() == "0")
                            {
                                dgvInventory.Rows[j].Cells["SchemeDiscount"].Value = SchemeDiscount;
                                dgvInventory.Rows[j].Cells["SchemeFollowingLimit"].Value = "0";
                                CalculateRowAmount(j);
                            }
                        }
                    }
                    else
                    {
                        int rowindex = dgvInventory.CurrentRow.Index;
                        // FirstFreeRow - 1 is the last used row, so the loop covers every used
                        // row.
                        int Count = dgvInventory.FirstFreeRow - 1;
                        bool no_match_found = true;
                        // The first row that qualifies is removed and its quantity added to the
                        // current row. The loop breaks after that first merge whether or not the
                        // merged total is a multiple of the limit.
                        for (int RowIndex = 0; RowIndex <= Count; RowIndex++)
                        {
                            if (dgvInventory.CurrentRow.Cells["Product"].Value != null)
                            {
                                if (dgvInventory.CurrentRow.Cells["Product"].Value.ToString().Equals("") && !RowIndex.Equals(rowindex))
                                {
                                    BeforeAmtInv = Convert.ToDouble(dgvInventory.Rows[RowIndex].Cells["Quantity"].Value);
                                    dgvInventory.Rows.RemoveAt(RowIndex);
                                    AfterAmtInv = Convert.ToDouble(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                                    AmntInv = System.Math.Abs(BeforeAmtInv + AfterAmtInv);
                                    dgvInventory.CurrentRow.Cells["Quantity"].Value = AmntInv;

                                    // For example, 5 merged with 4 gives 9. With a limit of 9 the
                                    // discount applies and the split below is skipped; with a
                                    // limit of 6 it is not.
                                    if ((AmntInv) % QtyLimit == 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["SchemeDiscount"].Value = SchemeDiscount;
                                        dgvInventory.CurrentRow.Cells["SchemeFollowingLimit"].Value = "0";
                                        no_match_found = false;
                                        break;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        // Splits the merged quantity into whole lots and a remainder. For example,
                        // 9 with a limit of 6 gives a remainder of 3, and the current row keeps 6
                        // with SchemeDiscount set to "0".
                        if (no_match_found == true)
                        {
                            double Mod1 = 0;
                            Mod1 = System.Math.Abs((AmntInv) % QtyLimit);

                            double Qty1 = 0;
                            Qty1 = System.Math.Abs(AmntInv - Mod1);
                            dgvInventory.CurrentRow.Cells["Quantity"].Value = Qty1;
                            dgvInventory.CurrentRow.Cells["BottleQty"].Value = Qty1;
                            QtyText = Mod1.ToString();

                            // The remainder quantity and its NetAmount go into the first free row.
                            // That row's Product cell is made current before
                            // LoadProductDetailsByAutoBarcode runs.
                            int lastrowindex = dgvInventory.FirstFreeRow;

                            dgvInventory.CurrentRow.Cells["SchemeDiscount"].Value = "0";
                            dgvInventory.Rows[lastrowindex].Cells["Quantity"].Value = QtyText;

                            System.Windows.Forms.DataGridViewCell cell = dgvInventory.Rows[lastrowindex].Cells[dgvInventory.Columns["Product"].Index];
                            dgvInventory.CurrentCell = cell;

                            dgvInventory.Rows[lastrowindex].Cells["NetAmount"].Value = Mod1;
                            dgvInventory.Rows[lastrowindex].Cells["SchemeDiscount"].Value = "0";
                            // The duplication message checkbox is unchecked only for the product
                            // load and checked again right after. The current cell then moves to
                            // whatever FirstFreeRow is once the load has finished.
                            chkDuplicationMessage.Checked = false;
                            LoadProductDetailsByAutoBarcode(false, false);
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                            chkDuplicationMessage.Checked = true;

                        }

                    }
                }

            }
            catch (Exception Ex)
            {
            }
            return success;
        }
        #endregion

    }
}
