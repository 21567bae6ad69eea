/*
 * Looks up scheme data through stored procedures and applies quantity-based scheme rules to the
 * sales grid. The lookups are keyed on branch, product batch, unit and a date. The rule methods
 * walk grid rows from the first up to a given row and total the quantity of rows with the same
 * batch and unit. When a limit is met, they rewrite rates or quantities and set ISREGULARSCHEME to
 * "Y" on the counted rows, so those rows drop out of later totals. Every method except the
 * free-product loader catches exceptions and falls back to false, 0 or an empty table.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the free-product lookup that LoadFreeProductDetailsToGrid reads; only its first
        /// row is used.
        /// </summary>
        DataTable dtFreeQty = new DataTable();

        #region Discount

        /// <summary>
        /// Returns the first result table when it has rows, otherwise a new empty table with no
        /// columns, so callers should test Rows.Count rather than read columns. A failed query also
        /// yields the empty table.
        /// </summary>
        private DataTable SelectQtyLimitSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            DataTable dt = new DataTable();

            try
            {
                object[,] Param = new object[,]
                {
                    { "BranchID",ZenbeVia.General.BRANCHID},
                    { "ProductBatchId",ProductBatchID},
                    { "UnitId",UnitID},
                    { "GivenDate",ZenbeVia.General.SoftwareDate},
                };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP(_QueryCollection.FillQtyLimitSpecialSchemePrice, Param);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dt = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {

            }
            return dt;
        }
        /// <summary>
        /// Sums txtQty over rows 0..RowNumber that share the batch and unit of row RowNumber,
        /// counting every such row whatever its ISREGULARSCHEME flag. Returns true only when the
        /// total strictly exceeds QtyLimit: limit 5 with rows of 3 and 3 gives 6, so true; exactly
        /// 5 gives false.
        /// </summary>
        private bool CheckSpecialSpriceLimitReached(int QtyLimit, int RowNumber)
        {
            bool SpeSchLimitReached = false;
            try
            {
                double GrandTotalQty = 0;
                Int64 BatchId = 0;
                int UnitId = 0;
                BatchId = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductBatchID"].Value);
                UnitId = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UnitID"].Value);
                // Rows after RowNumber are not counted, so the result depends on which row is
                // passed in.
                for (int i = 0; i <= RowNumber; i++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == BatchId &&
                       Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitId)
                    {
                        GrandTotalQty = GrandTotalQty + ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["txtQty"].Value);
                    }
                }

                if (GrandTotalQty > QtyLimit)
                {
                    SpeSchLimitReached = true;
                }
            }
            catch (Exception ex)
            {

            }
            return SpeSchLimitReached;
        }
        /// <summary>
        /// Reads PRICE from the first returned row; returns 0 when nothing matches or the query or
        /// conversion fails.
        /// </summary>
        private double LoadSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            double SpecialSchemeRate = 0;
            try
            {
                object[,] Param = new object[,]
                {
                    { "BranchID",ZenbeVia.General.BRANCHID},
                    { "ProductBatchId",ProductBatchID},
                    { "UnitId",UnitID},
                    { "GivenDate",ZenbeVia.General.SoftwareDate},
                };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP(_QueryCollection.FillSpecialSchemeRates, Param);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    SpecialSchemeRate = Convert.ToDouble(ds.Tables[0].Rows[0]["PRICE"].ToString());
                }


            }
            catch (Exception ex)
            {
                SpecialSchemeRate = 0;
            }
            return SpecialSchemeRate;

        }
        /// <summary>
        /// Same empty-table fallback as SelectQtyLimitSpecialSchemePrice, using the
        /// quantity-discount procedure.
        /// </summary>
        private DataTable LoadQtyDiscountScheme(long ProductBatchID, int UnitID)
        {
            DataTable dt = new DataTable();

            try
            {
                object[,] Param = new object[,]
                {
                    { "BranchID",ZenbeVia.General.BRANCHID},
                    { "ProductBatchId",ProductBatchID},
                    { "UnitId",UnitID},
                    { "GivenDate",ZenbeVia.General.SoftwareDate},
                };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP(_QueryCollection.FillQtyDiscountScheme, Param);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dt = ds.Tables[0];

                }
            }
            catch (Exception ex)
            {

            }
            return dt;
        }
        /// <summary>
        /// Sets the form-level SchemeDiscount from the first scheme row. Unlike the other lookups,
        /// this one is keyed on today's system date, not the software date. When no row is found
        /// or on an error, it is reset to 0.
        /// </summary>
        private void LoadSchemeDiscount(Int64 PID)
        {
            try
            {
                object[,] Param = new object[,]
                {
                    { "BranchID",ZenbeVia.General.BRANCHID},
                    { "ProductBatchId",PID},
                    { "Date",DateTime.Today},
                };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP(_QueryCollection.FillSpecialScheme, Param);
                // Cleared before the row check so that a product with no scheme does not keep the
                // previous product's discount.
                SchemeDiscount = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    SchemeDiscount = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["ADISCOUNT"].ToString());

                }
            }
            catch (Exception ex)
            {
                SchemeDiscount = 0;
            }
        }

        /// <summary>
        /// Counts only rows still flagged "N" and fires only when their total equals QtyLimit
        /// exactly. Limit 3 with earlier "N" rows of 1 and 2 fires, while 1 and 3 does not. It then
        /// reprices those rows and flags them "Y", so they are excluded from the next total.
        /// </summary>
        private bool ApplySpecialSpriceExactQtyLimitReached(int QtyLimit, int RowNumber)
        {
            bool SpeSchLimitReached = false;
            try
            {

                double GrandTotalQty = 0;
                Int64 BatchId = 0;
                int UnitId = 0;
                BatchId = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductBatchID"].Value);
                UnitId = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UnitID"].Value);
                for (int i = 0; i <= RowNumber; i++)
                {
                    // Reading Value.ToString() here throws on an empty ISREGULARSCHEME cell; the
                    // catch then returns false. The repricing loop below reads FormattedValue
                    // instead.
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == BatchId &&
                       Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitId &&
                       dgvInventory.Rows[i].Cells["ISREGULARSCHEME"].Value.ToString() == "N")
                    {
                        GrandTotalQty = GrandTotalQty + ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["txtQty"].Value);
                    }
                }

                if (GrandTotalQty == QtyLimit)
                {
                    SpeSchLimitReached = true;
                    // A price lookup that fails or finds nothing returns 0, and that 0 is then
                    // written as the rate.
                    double SpecialSchemeRATE = LoadSpecialSchemePrice(BatchId, UnitId);
                    // Prefixing "0" lets an empty tax cell parse as 0, while "18" becomes "018",
                    // which parses as 18.
                    double TAXPERCENTAGE = Convert.ToDouble("0" + dgvInventory.Rows[RowNumber].Cells["tax"].Value.ToString());

                    for (int i = 0; i <= RowNumber; i++)
                    {
                        if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == BatchId &&
                          Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitId && Convert.ToString(dgvInventory.Rows[i].Cells["ISREGULARSCHEME"].FormattedValue) == "N")
                        {

                            // Both rate columns start at the special price; the tax branches below
                            // then derive one column from the other.
                            dgvInventory.Rows[i].Cells["txtRate"].Value = SpecialSchemeRATE.ToString("0.00");

                            dgvInventory.Rows[i].Cells["txtBatchRate"].Value = SpecialSchemeRATE.ToString("0.00");

                            // With rates shown before tax, earlier rows get the tax taken out:
                            // price 118 at 18% becomes 118 / 1.18 = 100.00. The current row
                            // RowNumber is left at the special price and only recalculated in the
                            // last branch.
                            if (TAXPERCENTAGE > 0 && chkShowRateBeforeTax.Checked && !(i == RowNumber))
                            {
                                double RateBeforeTax = (double)((Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["txtRate"].Value.ToString())) / (1 + (TAXPERCENTAGE / 100)));
                                dgvInventory.Rows[i].Cells["txtRate"].Value = RateBeforeTax.ToString("0.00");
                                CalculateRowAmount(i);
                            }
                            else if (TAXPERCENTAGE > 0 && !chkShowRateBeforeTax.Checked)
                            {
                                double RateBeforeTax = (double)((Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["txtRate"].Value.ToString())) * (1 + (TAXPERCENTAGE / 100)));
                                dgvInventory.Rows[i].Cells["txtBatchRate"].Value = RateBeforeTax.ToString("0.00");
                                CalculateRowAmount(i);
                            }
                            else
                            {
                                CalculateRowAmount(i);
                            }

                            // Flagging the row stops it being repriced or counted again by this
                            // method or by ApplyQtyDiscount.
                            dgvInventory.Rows[i].Cells["ISREGULARSCHEME"].Value = "Y";
                        }

                    }
                }
            }
            catch (Exception ex)
            {

            }
            return SpeSchLimitReached;
        }
        /// <summary>
        /// Totals quantity over rows 0..RowNumber with the same batch and unit that are still
        /// flagged "N". Fires only when the total strictly exceeds QtyLimit. For example, with
        /// limit 10 and rows of 6 then 5, the total is 11, so row RowNumber is changed to qty 0 and
        /// free quantity Freeqty.
        /// </summary>
        private void ApplyQtyDiscount(int QtyLimit, int Freeqty, int RowNumber)
        {
            try
            {
                double GrandTotalQty = 0;
                Int64 BatchId = 0;
                int UnitId = 0;
                BatchId = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductBatchID"].Value);
                UnitId = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UnitID"].Value);
                for (int i = 0; i <= RowNumber; i++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == BatchId &&
                       Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitId && Convert.ToString(dgvInventory.Rows[i].Cells["ISREGULARSCHEME"].FormattedValue) == "N")
                    {
                        GrandTotalQty = GrandTotalQty + ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["txtQty"].Value);
                    }
                }

                if (GrandTotalQty > QtyLimit)
                {
                    // Only the row at RowNumber is converted to free stock; earlier counted rows
                    // keep their quantities.
                    dgvInventory.Rows[RowNumber].Cells["txtQty"].Value = "0";
                    dgvInventory.Rows[RowNumber].Cells["txtFreeQty"].Value = Freeqty.ToString();
                    // Flags every counted row "Y", including RowNumber, so the same quantity
                    // cannot trigger the scheme a second time.
                    for (int j = 0; j <= RowNumber; j++)
                    {
                        if (Convert.ToInt64(dgvInventory.Rows[j].Cells["ProductBatchID"].Value) == BatchId &&
                            Convert.ToInt32(dgvInventory.Rows[j].Cells["UnitID"].Value) == UnitId && Convert.ToString(dgvInventory.Rows[j].Cells["ISREGULARSCHEME"].FormattedValue) == "N")
                        {
                            dgvInventory.Rows[j].Cells["ISREGULARSCHEME"].Value = "Y";
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Fills the grid row at the form-level RowNumber from the first dtFreeQty row, then moves
        /// RowNumber forward. It does nothing when dtFreeQty is empty. It has no exception
        /// handling, so errors reach the caller.
        /// </summary>
        private void LoadFreeProductDetailsToGrid()
        {
            DataTable dt = dtFreeQty;

            if (dt.Rows.Count > 0)
            {
                // Serial number is the grid index plus one, so row index 4 shows 5.
                dgvInventory.Rows[RowNumber].Cells["txtSLNO"].Value = (dgvInventory.Rows[RowNumber].Index + 1).ToString();
                dgvInventory.Rows[RowNumber].Cells["txtProductCode"].Value = dt.Rows[0]["PCODE"].ToString();
                dgvInventory.Rows[RowNumber].Cells["PRODUCT_ID"].Value = dt.Rows[0]["PRODUCT_ID"].ToString();
                dgvInventory.Rows[RowNumber].Cells["PRODUCT_BATCH_ID"].Value = dt.Rows[0]["PRODUCT_BATCH_ID"].ToString();
                dgvInventory.Rows[RowNumber].Cells["PRODUCT_BRAND_ID"].Value = dt.Rows[0]["PRODUCT_BRAND_ID"].ToString();
                dgvInventory.Rows[RowNumber].Cells["ProductBatchID"].Value = dt.Rows[0]["ProductBatchID"].ToString();
                dgvInventory.Rows[RowNumber].Cells["UNITS_ID"].Value = dt.Rows[0]["UNIT_ID"].ToString();
                dgvInventory.Rows[RowNumber].Cells["UNITCONVERSION"].Value = dt.Rows[0]["UNITCONVERSION"].ToString();
                dgvInventory.Rows[RowNumber].Cells["LOCATION_ID"].Value = dt.Rows[0]["LOCATION_ID"].ToString();
             
                // Free quantity comes from the row just above and MinQty, using integer division:
                // qty 7 with MinQty 3 gives 2. A MinQty of 0 throws here, and RowNumber 0 gives an
                // out-of-range row index.
                Int64 FreeQty = System.Convert.ToInt32(dgvInventory.Rows[RowNumber - 1].Cells["txtQty"].Value.ToString()) / MinQty;
                dgvInventory.Rows[RowNumber].Cells["txtQty"].Value = FreeQty;
               
                dgvInventory.Rows[RowNumber].Cells["txtMRP"].Value = dt.Rows[0]["MRP"].ToString();
                dgvInventory.Rows[RowNumber].Cells["UnitID"].Value = dt.Rows[0]["UNIT_ID"].ToString();
                dgvInventory.Rows[RowNumber].Cells["PBATCHNO"].Value = dt.Rows[0]["PBATCHNO"].ToString();
                dgvInventory.Rows[RowNumber].Cells["txtRate"].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(dt.Rows[0]["ICLOSINGQTY"].ToString())).ToString();

                // Tax, rate and discount are zeroed. txtBatchRate copies the zero rate, so the
                // line-value cells below are also set to zero.
                dgvInventory.Rows[RowNumber].Cells["tax"].Value = 0;
                dgvInventory.Rows[RowNumber].Cells["txtRate"].Value = 0;
                dgvInventory.Rows[RowNumber].Cells["txtDiscountPercentage"].Value = 0;
                dgvInventory.Rows[RowNumber].Cells["txtBatchRate"].Value = dgvInventory.Rows[RowNumber].Cells["txtRate"].Value;
                double TaxPercentage = 0;
                double RateBeforeTax = 0;
                // Tax was just set to 0 here, so the condition below depends on that value.
                TaxPercentage = ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells["tax"].Value.ToString());
                if (TaxPercentage > 0)
                {
                    RateBeforeTax = ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells["txtBatchRate"].Value.ToString()) / (1 + (TaxPercentage / 100));
                    dgvInventory.Rows[RowNumber].Cells["txtRate"].Value = ZenbeVia.General.GetFormattedValue(RateBeforeTax).ToString();
                }
                dgvInventory.Rows[RowNumber].Cells["txtAmount"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["txtProduct"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["txtBonusPercentage"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["btnFreeBatch"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["txtBonusAmount"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["NETAMOUNT"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["GroceryRate"].Value = "0";
 
                // Advancing RowNumber moves the next fill to the following grid row.
                RowNumber++;
               
            }
        }


        #endregion
    }
}
