/*
 * Applies quantity-limit scheme offers to lines of the sales invoice grid dgvInventory. Lines are
 * grouped by product batch id and unit id, and their ColBaseQty is summed and compared with a
 * quantity limit. ColIsSchemeProcessed acts as a shared flag: "N" marks a line not yet settled and
 * "Y" a settled one, and each method reads and writes it. One path writes a special scheme price,
 * optionally backing the tax out of it, and can split the leftover quantity onto a new line. The
 * other paths set ColQtyDiscountType to SchemeDiscount. Every changed line is recalculated through
 * CalculateRowAmount.
 */
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using System;
    using System.Linq;
    using System.Net.NetworkInformation;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using JalroNia.Inventory.Reports;
    using TaxProEInvoice.API;
    using System.Net.Http;
    using TaxProEWB.API;
    using System.Management;
    using Microsoft.VisualBasic;

    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Writes a scheme price into the current grid line. The five scheme tax cells are added up
        /// and used as one combined percentage. When that total is positive and
        /// chkShowRateBeforeTax is checked, the shown rate becomes the pre-tax base. For example,
        /// 118 with 9 SGST and 9 CGST gives 118 / 1.18 = 100. Only that branch recalculates the
        /// line, through the parameterless CalculateRowAmount. Any exception, such as a null cell
        /// value reaching ToString, is swallowed, and cells already written stay as they are.
        /// </summary>
        private void SetSchemePrice(double specialschemePrice, double PriceWithoutScheme)
        {
            try
            {
                var TotalTaxPer = 0.00;
                TotalTaxPer = General.Val(dgvInventory.CurrentRow.Cells["ColSchemeSGSTAmt"].Value.ToString());
                TotalTaxPer += General.Val(dgvInventory.CurrentRow.Cells["ColSchemeCGSTAmt"].Value.ToString());
                TotalTaxPer += General.Val(dgvInventory.CurrentRow.Cells["ColSchemeIGSTAmt"].Value.ToString());
                TotalTaxPer += General.Val(dgvInventory.CurrentRow.Cells["ColSchemeUTGSTAmt"].Value.ToString());
                TotalTaxPer += General.Val(dgvInventory.CurrentRow.Cells["ColSchemeCessAmt"].Value.ToString());

                dgvInventory.CurrentRow.Cells["ColSchemeRate"].Value = General.GetFormattedValue(specialschemePrice);
                // The tax-inclusive cell is filled first and then parsed back below as the
                // dividend, so the pre-tax division works on the formatted text rather than on the
                // raw argument.
                dgvInventory.CurrentRow.Cells["ColSchemeRATEWITHTAX"].Value = specialschemePrice.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["ColTaxDetails"].Value = string.Empty;
                dgvInventory.CurrentRow.Cells["ColRateWithOutScheme"].Value = PriceWithoutScheme;

                if (TotalTaxPer > 0 && chkShowRateBeforeTax.Checked)
                {
                    double baseNew = Convert.ToDouble(dgvInventory.CurrentRow.Cells["ColSchemeRATEWITHTAX"].Value.ToString()) / (1 + (TotalTaxPer / 100));
                    dgvInventory.CurrentRow.Cells["ColSchemeRATEWITHTAX"].Value = General.GetFormattedValue(baseNew);
                    CalculateRowAmount();
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Gives a batch-and-unit its special price once its unsettled quantity reaches QtyLimit.
        /// The price comes from LoadSpecialSchemePrice, and the tax percentage comes from the row
        /// at RowNumber. The method returns true only when the summed quantity is an exact multiple
        /// of the limit. The split path, the below-limit case and any swallowed exception all
        /// return false.
        /// </summary>
        private bool ApplySpecialSpriceExactQtyLimitReached(int QtyLimit, int RowNumber)
        {
            bool ReachedQty = false;
            try
            {
                double qty = 0;
                long refproductbatchID = 0;
                int refUnitID = 0;
                refproductbatchID = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ColProductBatchId"].Value);
                refUnitID = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["ColRefUnitIdNo"].Value);
                double specialschemePrice = LoadSpecialSchemePrice((long)refproductbatchID, (int)refUnitID);
                var TotalTaxPer = 0.00;
                TotalTaxPer = General.Val(dgvInventory.Rows[RowNumber].Cells["ColSchemeSGSTAmt"].Value.ToString());
                TotalTaxPer += General.Val(dgvInventory.Rows[RowNumber].Cells["ColSchemeCGSTAmt"].Value.ToString());
                TotalTaxPer += General.Val(dgvInventory.Rows[RowNumber].Cells["ColSchemeIGSTAmt"].Value.ToString());
                TotalTaxPer += General.Val(dgvInventory.Rows[RowNumber].Cells["ColSchemeUTGSTAmt"].Value.ToString());
                TotalTaxPer += General.Val(dgvInventory.Rows[RowNumber].Cells["ColSchemeCessAmt"].Value.ToString());

                // Only rows from the top down to RowNumber that match the batch and unit and are
                // still "N" are counted. Settled lines and lines below the reference row add
                // nothing.
                for (int i = 0; i <= RowNumber; i++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ColProductBatchId"].Value) == refproductbatchID && Convert.ToInt32(dgvInventory.Rows[i].Cells["ColRefUnitIdNo"].Value) == refUnitID && dgvInventory.Rows[i].Cells["ColIsSchemeProcessed"].Value.ToString() == "N")
                        qty += General.Val(dgvInventory.Rows[i].Cells["ColBaseQty"].Value);
                }
                // Below the limit nothing changes. A QtyLimit of zero makes the integer division
                // below throw; the catch swallows it, so the method returns false without changes.
                if (QtyLimit <= qty)
                {
                    double value = 0;
                    value = Convert.ToInt32(qty) / QtyLimit;

                    double QtychangeValue = 0;
                    // Example: with a limit of 10, an earlier unsettled line of 4 and a current
                    // line of 8 give qty 12 and a remainder of 2.
                    QtychangeValue = qty  % QtyLimit;

                    // An exact multiple settles every counted line at the special price. No new
                    // line is needed in this case.
                    if ((qty  % QtyLimit) == 0)
                    {
                        ReachedQty = true;

                        for (int i = 0; i <= RowNumber; i++)
                        {
                            if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ColProductBatchId"].Value) == refproductbatchID && Convert.ToInt32(dgvInventory.Rows[i].Cells["ColRefUnitIdNo"].Value) == refUnitID && dgvInventory.Rows[i].Cells["ColIsSchemeProcessed"].Value.ToString() == "N")
                            {
                                // The line's previous tax-inclusive rate is kept in
                                // ColProductSchemeDetails before the special price overwrites it.
                                dgvInventory.Rows[i].Cells["ColProductSchemeDetails"].Value = dgvInventory.Rows[i].Cells["ColSchemeRATEWITHTAX"].Value;
                                dgvInventory.Rows[i].Cells["ColSchemeRATEWITHTAX"].Value = General.GetFormattedValue(specialschemePrice);
                                dgvInventory.Rows[i].Cells["ColSchemeRate"].Value = General.GetFormattedValue(specialschemePrice);

                                if (TotalTaxPer > 0 && chkShowRateBeforeTax.Checked)
                                {
                                    double baseNew = Convert.ToDouble(dgvInventory.Rows[i].Cells["ColSchemeRATEWITHTAX"].Value.ToString()) / (1 + (TotalTaxPer / 100));
                                    dgvInventory.Rows[i].Cells["ColSchemeRATEWITHTAX"].Value = General.GetFormattedValue(baseNew);
                                }

                                // Setting "Y" drops this line from the "N"-filtered sums and loops
                                // in these methods, so it is not counted toward a later limit.
                                dgvInventory.Rows[i].Cells["ColIsSchemeProcessed"].Value = "Y";
                                CalculateRowAmount(i);
                            }
                        }
                    }
                    else
                    {
                        // The split path runs only while the current row is still "N". Otherwise
                        // nothing changes and false is returned.
                        if (dgvInventory.CurrentRow.Cells["ColIsSchemeProcessed"].Value.ToString().Equals("N"))
                        {
                            dgvInventory.CurrentRow.Cells["ColSchemeRATEWITHTAX"].Value = General.GetFormattedValue(specialschemePrice);
                            dgvInventory.CurrentRow.Cells["ColSchemeRate"].Value = General.GetFormattedValue(specialschemePrice);

                            if (TotalTaxPer > 0 && chkShowRateBeforeTax.Checked)
                            {
                                double baseNew = Convert.ToDouble(dgvInventory.CurrentRow.Cells["ColSchemeRATEWITHTAX"].Value.ToString()) / (1 + (TotalTaxPer / 100));
                                dgvInventory.CurrentRow.Cells["ColSchemeRATEWITHTAX"].Value = General.GetFormattedValue(baseNew);
                            }

                            int RowNo = dgvInventory.CurrentRow.Index;
                            CalculateRowAmount(RowNo);
                            // The loop stops before RowNo because the current line has already
                            // been priced and recalculated above.
                            for (int i = 0; i < RowNo; i++)
                            {
                                if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ColProductBatchId"].Value) == refproductbatchID && Convert.ToInt32(dgvInventory.Rows[i].Cells["ColRefUnitIdNo"].Value) == refUnitID && dgvInventory.Rows[i].Cells["ColIsSchemeProcessed"].Value.ToString() == "N")
                                {
                                    dgvInventory.Rows[i].Cells["ColProductSchemeDetails"].Value = dgvInventory.Rows[i].Cells["ColSchemeRATEWITHTAX"].Value;
                                    dgvInventory.Rows[i].Cells["ColSchemeRATEWITHTAX"].Value = General.GetFormattedValue(specialschemePrice);
                                    dgvInventory.Rows[i].Cells["ColSchemeRate"].Value = General.GetFormattedValue(specialschemePrice);
                                    // Uses the same pre-tax back-out as the current line, but
                                    // computes it straight from the price argument instead of
                                    // re-reading the cell.
                                    if (TotalTaxPer > 0 && chkShowRateBeforeTax.Checked)
                                        dgvInventory.Rows[i].Cells["ColSchemeRATEWITHTAX"].Value = General.GetFormattedValue(specialschemePrice / (1 + (TotalTaxPer / 100)));
                                    dgvInventory.Rows[i].Cells["ColIsSchemeProcessed"].Value = "Y";
                                    CalculateRowAmount(i);
                                }
                            }
                            // The current line keeps its own quantity less the remainder (6 in the
                            // example), and earlier matching unprocessed lines are settled with it
                            // above. The remainder moves to a new line below.
                            dgvInventory.CurrentRow.Cells["ColBaseQty"].Value = (General.Val(dgvInventory.CurrentRow.Cells["ColBaseQty"].Value) - QtychangeValue).ToString();


                            // The description is taken as FormattedValue, so the new line receives
                            // the text as displayed.
                            string ProductDesc = dgvInventory.CurrentRow.Cells["ColProductDesc"].FormattedValue.ToString();
                            int FirstFreeRow = dgvInventory.FirstFreeRow;
                            dgvInventory.CurrentRow.Cells["ColIsSchemeProcessed"].Value = "Y";

                            // The remainder line is built at FirstFreeRow with the same
                            // description. Its quantity is set to the remainder and its flag to
                            // "N", so a later call can count it toward the next multiple.
                            dgvInventory.Rows[FirstFreeRow].Cells["ColProductDesc"].Value = ProductDesc;
                            DataGridViewCell NewRowCell = dgvInventory.Rows[FirstFreeRow].Cells[dgvInventory.Columns["ColProductDesc"].Index];
                            dgvInventory.CurrentCell = NewRowCell;

                            dgvInventory.Rows[FirstFreeRow].Cells["ColBaseQty"].Value = QtychangeValue;
                            dgvInventory.Rows[FirstFreeRow].Cells["ColIsSchemeProcessed"].Value = "N";

                            // The duplication message is unchecked while
                            // LoadProductDetailsByAutoBarcode works from the current cell set
                            // above. It is set back to checked afterwards, whatever its earlier
                            // state was. Focus then moves to the first displayed column of the row
                            // FirstFreeRow points to after the load.
                            chkDuplicationMessage.Checked = false;
                            LoadProductDetailsByAutoBarcode();
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                            chkDuplicationMessage.Checked = true;
                        }
                    }
                }
            }
            catch (Exception ex) { }
            return ReachedQty;
        }
        /// <summary>
        /// Prompts the user and tags lines with SchemeDiscount once a batch-and-unit's total
        /// quantity reaches QtyLimit. The total covers every grid row with that batch and unit,
        /// processed or not, including rows below RowNumber. Tagging only touches rows up to
        /// RowNumber that are "N" and have ColProductType "PRODUCT". ReachedQty is never set, so
        /// every path returns false.
        /// </summary>
        private bool ApplyExactQtyLimitReached(int QtyLimit, int RowNumber, bool IsQtychange = false)
        {
            DataGridViewCell dgc = null;
            bool ReachedQty = false;
            try
            {
                double qty = 0;
                long refproductbatchID = 0;
                int refUnitIdNo = 0;
                refproductbatchID = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ColProductBatchId"].Value);
                refUnitIdNo = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["ColRefUnitIdNo"].Value);
                DataGridViewRow refRow = dgvInventory.Rows[RowNumber];
                string refIsSchemeProcessed = refRow.Cells["ColIsSchemeProcessed"].FormattedValue.ToString();
                long refProductBatchID = Convert.ToInt64(refRow.Cells["ColProductBatchId"].Value);
                long refUnitID = Convert.ToInt64(refRow.Cells["ColRefUnitIdNo"].Value);
                // Example: lines of 3 and 4 with a limit of 5 sum to 7, which passes the check
                // even though 7 is not a multiple of 5.
                qty = (from DataGridViewRow row in dgvInventory.Rows
                       where (Convert.ToInt64(row.Cells["ColProductBatchId"].Value) == refProductBatchID && Convert.ToInt64(row.Cells["ColRefUnitIdNo"].Value) == refUnitID)
                       select row).Sum(x => (double)General.Val(x.Cells["ColBaseQty"].Value));
                if (QtyLimit <= qty)
                {
                    // The box offers only an OK button, so the question cannot be declined by a
                    // button. Lines are tagged when the box returns OK.
                    if (General.ShowMessageBox(string.Format(@"{0} - Quantity Limit Reached For Discount, Do You Want To Apply Discount ?", QtyLimit), "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        for (int i = 0; i <= RowNumber; i++)
                        {
                            if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ColProductBatchId"].Value) == refproductbatchID && Convert.ToInt32(dgvInventory.Rows[i].Cells["ColRefUnitIdNo"].Value) == refUnitIdNo && dgvInventory.Rows[i].Cells["ColIsSchemeProcessed"].Value.ToString().Equals("N") && dgvInventory.Rows[i].Cells["ColProductType"].Value.ToString().Equals("PRODUCT"))
                            {
                                dgvInventory.Rows[i].Cells["ColQtyDiscountType"].Value = SchemeDiscount;
                                dgvInventory.Rows[i].Cells["ColIsSchemeProcessed"].Value = "Y";
                                CalculateRowAmount(i);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { }
            return ReachedQty;
        }


        /// <summary>
        /// Works like ApplyExactQtyLimitReached, but the total must be an exact multiple of
        /// QtyLimit. Example: with a limit of 5, totals of 5 or 10 prompt and tag the lines. A
        /// total of 7 leaves a remainder of 2, so the user is warned, the RowNumber line's
        /// ColBaseQty is set to 1 without recalculation, and false is returned. A total of 0 gives
        /// remainder 0 but fails the limit check, so nothing happens. A QtyLimit of 0 yields a NaN
        /// remainder and takes the warning path.
        /// </summary>
        private bool ApplyExactQtyLimitReachedOnQtyChanges(int QtyLimit, int RowNumber, bool IsQtychange = false)
        {
            bool ReachedQty = false;
            try
            {
                double qty = 0;
                long refproductbatchID = 0;
                int refUnitIdNo = 0;
                refproductbatchID = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ColProductBatchId"].Value);
                refUnitIdNo = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["ColRefUnitIdNo"].Value);
                DataGridViewRow refRow = dgvInventory.Rows[RowNumber];
                string refIsSchemeProcessed = refRow.Cells["ColProductType"].FormattedValue.ToString();
                long refProductBatchID = Convert.ToInt64(refRow.Cells["ColProductBatchId"].Value);
                long refUnitID = Convert.ToInt64(refRow.Cells["ColRefUnitIdNo"].Value);
                qty = (from DataGridViewRow row in dgvInventory.Rows
                       where (Convert.ToInt64(row.Cells["ColProductBatchId"].Value) == refProductBatchID && Convert.ToInt64(row.Cells["ColRefUnitIdNo"].Value) == refUnitID)
                       select row).Sum(x => (double)General.Val(x.Cells["ColBaseQty"].Value));

                // The remainder is taken on the double sum, so a fractional total such as 5.5 with
                // a limit of 5 leaves 0.5 and gets the warning.
                var qtychange = qty %  QtyLimit;

                if (qtychange == 0)
                {
                    if (QtyLimit <= qty)
                    {
                        if (General.ShowMessageBox(string.Format(@"{0} - Quantity Limit Reached For Discount, Do You Want To Apply Discount ?", QtyLimit), "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            for (int i = 0; i <= RowNumber; i++)
                            {
                                if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ColProductBatchId"].Value) == refproductbatchID && Convert.ToInt32(dgvInventory.Rows[i].Cells["ColRefUnitIdNo"].Value) == refUnitIdNo && dgvInventory.Rows[i].Cells["ColIsSchemeProcessed"].Value.ToString().Equals("N") && dgvInventory.Rows[i].Cells["ColProductType"].Value.ToString().Equals("PRODUCT"))
                                {
                                    dgvInventory.Rows[i].Cells["ColQtyDiscountType"].Value = SchemeDiscount;
                                    dgvInventory.Rows[i].Cells["ColIsSchemeProcessed"].Value = "Y";
                                    CalculateRowAmount(i);
                                }
                            }

                        }

                    }
                }
                else
                {

                    General.ShowMessageBox(@"You entered wrong quantity for discount ,please correct the quantity", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    dgvInventory.Rows[RowNumber].Cells["ColBaseQty"].Value = 1;
                    return false;
                }
            }
            catch (Exception ex) { }
            return ReachedQty;
        }
        /// <summary>
        /// Resets the quantity discounts and then re-applies them. The first pass covers every "N"
        /// row in the grid, whatever its product: each gets discount type 0 and is recalculated.
        /// The second pass takes the "Y" rows in grid order and gives them SchemeDiscount again, up
        /// to QtyLimit of them. Unlike the other methods, an exception here is shown in a message
        /// box rather than swallowed.
        /// </summary>
        private void RemoveCashDiscountOffer(int RowNumber, double QtyLimit, string SchemeValue = "N")
        {
            try
            {
                double ExtraRows;
                double i = 0;
                var RowCollection = (from DataGridViewRow row in dgvInventory.Rows
                                     where (row.Cells["ColIsSchemeProcessed"].Value.ToString() == "N")
                                     select row).ToList();
                if (RowCollection.Count > 0)
                {
                    foreach (var R in RowCollection)
                    {
                        // Reset The Scheme Cash For Exact Qty
                        dgvInventory.Rows[R.Index].Cells["ColQtyDiscountType"].Value = 0;
                        dgvInventory.Rows[R.Index].Cells["ColIsSchemeProcessed"].Value = "N";
                        CalculateRowAmount(R.Index);
                    }
                }

                var ProcessedRows = (from DataGridViewRow row in dgvInventory.Rows
                                     where (row.Cells["ColIsSchemeProcessed"].Value.ToString() == "Y")
                                     select row).ToList();
                ExtraRows = ProcessedRows.Count;
                if (ProcessedRows.Count > 0)
                {
                    foreach (var R in ProcessedRows)
                    {

                        // The counter is compared with ==. A QtyLimit of 0 stops before any row is
                        // touched. A fractional, negative or too-large limit never matches, so
                        // every processed row is re-tagged. Example: a limit of 2 with four
                        // processed rows re-tags the first two and leaves the other two as they
                        // were.
                        if (QtyLimit == i)
                            break;

                        //Assigning Cash Scheme For Extra Rows
                        dgvInventory.Rows[R.Index].Cells["ColQtyDiscountType"].Value = SchemeDiscount;
                        dgvInventory.Rows[R.Index].Cells["ColIsSchemeProcessed"].Value = "Y";
                        CalculateRowAmount(R.Index);
                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
