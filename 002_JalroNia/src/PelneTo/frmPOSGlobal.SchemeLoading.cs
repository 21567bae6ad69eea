/*
 * Looks up sales schemes for the point-of-sale grid and applies them to its rows. The database
 * helpers return a special price, a quantity-discount table or a scheme discount for a product
 * batch and unit on the current branch. They fall back to 0 or an empty table when a query fails.
 * The two Apply methods add up the quantity on rows 0 to RowNumber that share the current row's
 * batch and unit and whose scheme cell still reads "1". When a limit is met they rewrite those
 * rows and relabel the scheme cell, so the relabelled rows drop out of later totals.
 * LoadFreeProductDetailsToGrid adds or updates a zero-priced free line and moves the shared
 * RowNumber cursor forward.
 */
using DevExpress.XtraPrinting;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the special scheme price for a batch and unit on the current branch, as of the
        /// software date rather than the system date.
        /// </summary>
        private double LoadSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            double Rate = 0;
            try
            {
                object[,] parameters = {
                    { "TransactionBranchID", General.BRANCHID },
                    { "ptProductBatchID", ProductBatchID },
                    { "ptUnitID", UnitID },
                    { "ptEffectiveDate", General.SoftwareDate }
                };

                // Any exception here, including a result that cannot be turned into text or a
                // number, is caught below, so callers get 0 and cannot tell "no special price"
                // from a failed query.
                Rate = Convert.ToDouble(DB.ExecuteScalar("select dbo.GetSpecialSchemePrice(@TransactionBranchID,@ptProductBatchID,@ptUnitID,@ptEffectiveDate) as Rate", parameters).ToString());
            }
            catch (Exception)
            {
                Rate = 0;
            }
            return Rate;
        }

        /// <summary>
        /// Runs the stored procedure and returns its first table only when that table has rows.
        /// Otherwise, or on any exception, it returns a new empty DataTable with no columns, so
        /// callers should check Rows.Count before reading columns.
        /// </summary>
        private DataTable LoadQtyDiscountScheme(long ProductBatchID, int UnitID)
        {
            DataTable dt = new DataTable();
            try
            {
                object[,] parameters = {
                    { "TransactionBranchID", General.BRANCHID },
                    { "ptProductBatchID", ProductBatchID },
                    { "ptUnitID", UnitID },
                    { "ptEffectiveDate", General.SoftwareDate }
                };

                DataSet dttemp = new DataSet();
                dttemp = DB.ExecuteQuery_SP("SPGetQtyDiscountScheme", parameters);

                if (dttemp.Tables[0].Rows.Count > 0)
                {
                    dt = dttemp.Tables[0];
                }
            }
            catch (Exception)
            {
            }
            return dt;
        }

        /// <summary>
        /// Writes the scheme discount for a batch into the form's SchemeDiscount field instead of
        /// returning it. It uses DateTime.Today, not General.SoftwareDate, and sets the field to 0
        /// on any failure.
        /// </summary>
        private void LoadSchemeDiscount(long PID)
        {
            try
            {
                object[,] parameters = {
                    { "TransactionBranchID", General.BRANCHID },
                    { "ptProductBatchID", PID },
                    { "ptDate", DateTime.Today }
                };

                SchemeDiscount = General.Val(DB.ExecuteScalar("select dbo.GetSaleSchemeDiscount(@TransactionBranchID,@ptProductBatchID,@ptDate) as Discount", parameters).ToString());
            }
            catch (Exception)
            {
                SchemeDiscount = 0;
            }
        }

        /// <summary>
        /// Returns true only when the scheme-eligible quantity for this batch and unit, counted up
        /// to RowNumber, equals QtyLimit exactly. For example, with a limit of 3 and eligible rows
        /// of 1 and 2, the total is 3 and the special price is applied. If the rows add up to 4,
        /// nothing changes and false is returned.
        /// </summary>
        private bool ApplySpecialSpriceExactQtyLimitReached(int QtyLimit, int RowNumber)
        {
            bool BoolExactQtyExists = false;
            try
            {
                double Qty = 0;
                long PID = 0;
                int UnitID = 0;

                PID = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells[ProductBatchID.Name].Value);
                UnitID = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells[this.UnitID.Name].Value);

                for (int i = 0; i <= RowNumber; i++)
                {
                    // This first pass compares the cell's Value text with "1", while the rewrite
                    // loop below compares its FormattedValue.
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductBatchID.Name].Value) == PID
                        && Convert.ToInt32(dgvInventory.Rows[i].Cells[this.UnitID.Name].Value) == UnitID
                        && dgvInventory.Rows[i].Cells[ColSchemeName.Name].Value.ToString() == "1")
                    {
                        Qty += General.Val(dgvInventory.Rows[i].Cells["ColQty"].Value);
                    }
                }

                // The check is for equality, not for at least the limit, so a total above QtyLimit
                // leaves prices untouched.
                if (Qty == QtyLimit)
                {
                    // The flag is set before the price lookup, so an exception further on is
                    // swallowed and the method still returns true.
                    BoolExactQtyExists = true;

                    double Special_Sale_Price = LoadSpecialSchemePrice(PID, UnitID);
                    // Putting "0" in front of the VatID text lets an empty cell parse as 0, and
                    // "5" becomes "05", which is 5.
                    double TaxRate = Convert.ToDouble("0" + dgvInventory.Rows[RowNumber].Cells["VatID"].Value.ToString());
                    for (int i = 0; i <= RowNumber; i++)
                    {
                        if (Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductBatchID.Name].Value) == PID
                            && Convert.ToInt32(dgvInventory.Rows[i].Cells[this.UnitID.Name].Value) == UnitID
                            && Convert.ToString(dgvInventory.Rows[i].Cells[ColSchemeName.Name].FormattedValue) == "1")
                        {
                            dgvInventory.Rows[i].Cells["colsaleprice"].Value = Special_Sale_Price.ToString("F2");
                            dgvInventory.Rows[i].Cells["ColRate"].Value = Special_Sale_Price.ToString("F2");

                            // With rates shown before tax, earlier rows get the tax removed. For
                            // example, 110 at 10% becomes 100.00. The current row fails this test
                            // and, when tax is set and the box is checked, also fails the next
                            // test, so it goes to the final branch and keeps the full special
                            // price.
                            if (TaxRate > 0 && chkShowRateBeforeTax.Checked && i != RowNumber)
                            {
                                double Rate2 = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["colsaleprice"].Value.ToString()) / (1 + (TaxRate / 100));
                                dgvInventory.Rows[i].Cells["colsaleprice"].Value = Rate2.ToString("F2");
                                CalculateRowAmount(i);
                            }
                            else if (TaxRate > 0 && !chkShowRateBeforeTax.Checked)
                            {
                                // With rates shown after tax, UnitPrice gets the price with tax
                                // added, for example 100 at 10% becomes 110.00, and colsaleprice
                                // keeps the special price.
                                double Rate2 = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["ColSalePrice"].Value.ToString()) * (1 + (TaxRate / 100));
                                dgvInventory.Rows[i].Cells[UnitPrice.Name].Value = Rate2.ToString("F2");
                                CalculateRowAmount(i);
                            }
                            else
                            {
                                CalculateRowAmount(i);
                            }

                            // Relabelling the scheme cell takes these rows out of the "1" filter,
                            // so a later call does not count or reprice them again.
                            dgvInventory.Rows[i].Cells[ColSchemeName.Name].Value = "Special Price";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return BoolExactQtyExists;
        }

        /// <summary>
        /// Unlike the special-price check, this triggers only when the eligible total is strictly
        /// greater than QtyLimit. For example, with a limit of 5 and rows of 3 and 3, the total is
        /// 6.
        /// </summary>
        private void ApplyQtyDiscount(int QtyLimit, int Freeqty, int RowNumber)
        {
            try
            {
                double Qty = 0;
                long PID = 0;
                int UnitID = 0;
                PID = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells[ProductBatchID.Name].Value);
                UnitID = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells[this.UnitID.Name].Value);
                for (int i = 0; i <= RowNumber; i++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductBatchID.Name].Value) == PID
                        && Convert.ToInt32(dgvInventory.Rows[i].Cells[this.UnitID.Name].Value) == UnitID
                        && Convert.ToString(dgvInventory.Rows[i].Cells[ColSchemeName.Name].FormattedValue) == "1")
                    {
                        Qty += General.Val(dgvInventory.Rows[i].Cells["ColQty"].Value);
                    }
                }
                if (Qty > QtyLimit)
                {
                    // Only the current row changes quantity: its charged quantity becomes 0 and
                    // its Free cell takes Freeqty. Earlier matching rows keep their quantities and
                    // are only relabelled "QtyDiscount".
                    dgvInventory.Rows[RowNumber].Cells["ColQty"].Value = "0";
                    dgvInventory.Rows[RowNumber].Cells[Free.Name].Value = Freeqty.ToString();
                    for (int i = 0; i <= RowNumber; i++)
                    {
                        if (Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductBatchID.Name].Value) == PID
                            && Convert.ToInt32(dgvInventory.Rows[i].Cells[this.UnitID.Name].Value) == UnitID
                            && Convert.ToString(dgvInventory.Rows[i].Cells[ColSchemeName.Name].FormattedValue) == "1")
                        {
                            dgvInventory.Rows[i].Cells[ColSchemeName.Name].Value = "QtyDiscount";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The free quantity used here comes from MinQty, because the incoming Qty1 is replaced
        /// with it at the start. The free product is looked up only when both MinQty and
        /// FreeItemBatchID are positive, using the warehouse selected in cbWarehouse.
        /// </summary>
        private void LoadFreeProductDetailsToGrid(double Qty1 = 0, int Rowindex = 0, int qtyFlag = 0,
                                                  long FreeItemBatchID = 0, int MinQty = 0, bool IsQty = false,
                                                  double Totalqty = 0)
        {
            try
            {
                double DisplayFreeQty = 0;
                Qty1 = MinQty;
                DataTable dtProduct = new DataTable();
                dgvInventory.ShowAutoSummary = false;

                if (MinQty > 0 && FreeItemBatchID > 0)
                {
                    dtProduct = new Products().GetFreeProductsForSalesTransactionsByCode(FreeItemBatchID, Convert.ToInt32(cbWarehouse.SelectedValue.ToString()));
                }

                // RowNumber is the form's shared grid cursor. The search below covers only the
                // rows before it.
                int i = RowNumber;

                freeQtyDictionary.Clear();

                bool isFreeProduct = false;

                if (dtProduct.Rows.Count > 0)
                {
                    if (Qty1 > 0)
                    {
                        DisplayFreeQty = Qty1;
                    }

                    for (int q = 0; q < i; q++)
                    {
                        // An earlier row with the same batch and a zero unit price counts as the
                        // existing free line. The new line added below is given a zero unit price,
                        // so a later call finds it this way.
                        if (dgvInventory.Rows[q].Cells[ProductBatchID.Name].Value.ToString() == dtProduct.Rows[0]["ProductBatchID"].ToString()
                                        && General.Val(dgvInventory.Rows[q].Cells[UnitPrice.Name].FormattedValue.ToString()) == 0)
                        {
                            // The existing free line takes the new total free quantity. It is
                            // removed only when the display quantity is not positive, and the
                            // search stops at the first match.
                            dgvInventory.Rows[q].Cells[Free.Name].Value = Totalqty;
                            isFreeProduct = true;

                            if (DisplayFreeQty <= 0)
                            {
                                dgvInventory.Rows.RemoveAt(q);
                            }
                            break;
                        }
                    }

                    if (DisplayFreeQty > 0 && !isFreeProduct)
                    {
                        // Moving the shared RowNumber forward makes the free line the next row.
                        // Callers that continue filling the grid will write after it.
                        RowNumber++;
                        dgvInventory.Rows[RowNumber].Cells["ColSlNo"].Value = (RowNumber + 1).ToString();
                        dgvInventory.Rows[RowNumber].Cells[Product.Name].Value = dtProduct.Rows[0]["Product"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["colbatch"].Value = dtProduct.Rows[0]["Batch"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["Barcode"].Value = dtProduct.Rows[0]["Barcode"].ToString();
                        dgvInventory.Rows[RowNumber].Cells[VatPerc.Name].Value = dtProduct.Rows[0]["Tax"].ToString();
                        dgvInventory.Rows[RowNumber].Cells[ProductBatchID.Name].Value = dtProduct.Rows[0]["ProductBatchID"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["txtbulkunitconv"].Value = dtProduct.Rows[0]["UnitConversion"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["ISTax"].Value = dtProduct.Rows[0]["ISTax"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["HSNCode"].Value = dtProduct.Rows[0]["HSNCode"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["ColQty"].Value = "0";
                        dgvInventory.Rows[RowNumber].Cells[Free.Name].Value = Totalqty;
                        // The header number comes from the grid's current row, not from RowNumber,
                        // so the two can differ.
                        dgvInventory.Rows[RowNumber].HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                        dgvInventory.Rows[RowNumber].Cells["ColDisplayQty"].Value = dtProduct.Rows[0]["FreeQty"].ToString();
                        dgvInventory.Rows[RowNumber].Cells[UnitID.Name].Value = dtProduct.Rows[0]["UnitID"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["txtbulkrate"].Value = dtProduct.Rows[0]["Rate"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["colsaleprice"].Value = General.Val(dtProduct.Rows[0]["CaseRate"].ToString()).ToString("F"+ZenbeVia.Settings.MainSettings.decimalPoints);

                        // Every money field on the free line is zeroed and UnitPrice copies the
                        // zeroed sale price. The line therefore adds no amount, and its zero unit
                        // price marks it as free for the search above.
                        dgvInventory.Rows[RowNumber].Cells["colamount"].Value = 0;
                        dgvInventory.Rows[RowNumber].Cells["ColDiscAmount"].Value = 0;
                        dgvInventory.Rows[RowNumber].Cells["colsaleprice"].Value = 0d;
                        dgvInventory.Rows[RowNumber].Cells["ColloyaltyPoint"].Value = 0;
                        dgvInventory.Rows[RowNumber].Cells[UnitPrice.Name].Value = dgvInventory.Rows[RowNumber].Cells["colsaleprice"].Value;
                        dgvInventory.Rows[RowNumber].Cells["colUnitConv"].Value = "0";
                        // The "Offer" label keeps this line out of the "1" filter that the
                        // quantity scheme checks use.
                        dgvInventory.Rows[RowNumber].Cells[ColSchemeName.Name].Value = "Offer";
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other methods here, a failure in this one is shown to the user rather
                // than swallowed.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }
    }
}
