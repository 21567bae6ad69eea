/*
 * Fills the order lookup grid with the items of one token's orders, either by token and eat type
 * or by takeaway token, and shows the item count, total quantity and discounted, rounded bill
 * total. Both methods take the same path: query through an InventoryTransactionMaster given the
 * software date, keep the second result table in dtMasterIDsToInactive, copy each item row of the
 * first table into dgvItems, then total and round. They share form state: dgvItems, the total
 * labels, grandTot, IsMultiOrderInSelectedTable and btnPrintBill. Any exception is swallowed, so a
 * failure midway leaves the grid and labels partly filled.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;

using IxdeNex.Transaction;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookupGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void loadInvTransactionDetailsByTokenNumber(string VoucherType, string EatType, string TokenNumber)
        {
            // Fetched before the try block so that it is available when the grand total is
            // formatted at the end.
            string ArithmeticFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dsTrans = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster objTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                // The query object uses the application's software date, not the system clock.
                objTransMaster.TransactionDate = ZenbeVia.General.SoftwareDate.Date;
                dsTrans = objTransMaster.LoadInvTransactionDetailsByTokenNumberAndEatType(TokenNumber, EatType, "");

                // The second table has one row per order record found for the token; the first
                // table holds the item lines.
                dtMasterIDsToInactive = dsTrans.Tables[1];

                // The flag is only ever set to true here and is never reset, so a true value from
                // an earlier load stays in place.
                if (dtMasterIDsToInactive.Rows.Count > 1)
                {
                    IsMultiOrderInSelectedTable = true;
                }

                // Summary is turned off while the cells are written and recalculated once after
                // the loop.
                dgvItems.ShowAutoSummary = false;
                // Rows are added in one call, but the loop writes from row index 0, so the rows it
                // fills match the new rows only when the grid starts empty.
                dgvItems.Rows.Add(dsTrans.Tables[0].Rows.Count);
                
                int itemCount = 0;
                lblTotalItems.Text = dsTrans.Tables[0].Rows.Count.ToString();
                double qty = 0;
                double TotalBillAmount = 0;

                for (itemCount = 0; itemCount < dsTrans.Tables[0].Rows.Count; itemCount++)
                {
                    // Serial numbers are 1-based: the third item shows "3".
                    dgvItems.Rows[itemCount].Cells[this.SI.Index].Value = (itemCount + 1).ToString();
                    dgvItems.Rows[itemCount].Cells[this.ProductCode.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Product_Code"].ToString();
                    dgvItems.Rows[itemCount].Cells[this.Item.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Product_Name"].ToString();
                    dgvItems.Rows[itemCount].Cells[this.Rate.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Sales_Rate"].ToString();
                    dgvItems.Rows[itemCount].Cells[this.Unit.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Unit_ID"].ToString();
                    dgvItems.Rows[itemCount].Cells[this.Qty.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Quantity"].ToString();
                    
                    qty += System.Convert.ToDouble(dsTrans.Tables[0].Rows[itemCount]["Quantity"].ToString());
                    // The bill total sums the stored Product_Total of each line rather than rate
                    // times quantity; for example, lines of 120.50 and 79.50 give 200.
                    TotalBillAmount = TotalBillAmount + System.Convert.ToDouble(dsTrans.Tables[0].Rows[itemCount]["Product_Total"].ToString());

                    dgvItems.Rows[itemCount].Cells[dgvcRemarks.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Remarks"].ToString();
                    // Remarks 2 and 3 go to the two columns right after dgvcRemarks, so this
                    // relies on the grid's column order.
                    dgvItems.Rows[itemCount].Cells[dgvcRemarks.Index + 1].Value = dsTrans.Tables[0].Rows[itemCount]["Remarks_2"].ToString();
                    dgvItems.Rows[itemCount].Cells[dgvcRemarks.Index + 2].Value = dsTrans.Tables[0].Rows[itemCount]["Remarks_3"].ToString();

                    // The extra columns are filled only in the global mode; the offsets +1 and +2
                    // again depend on column order.
                    if (ZenbeVia.General.IS_APP_GLOBAL)
                    {
                        dgvItems.Rows[itemCount].Cells[dgvcMenuName.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Global_Name"].ToString();
                        dgvItems.Rows[itemCount].Cells[dgvcStatus.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Kitchen_Status"].ToString();
                        dgvItems.Rows[itemCount].Cells[dgvcGroupDescription.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Route_Description"].ToString();
                        dgvItems.Rows[itemCount].Cells[dgvcspare.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Spare_Hours"].ToString();
                        dgvItems.Rows[itemCount].Cells[dgvcUnitDecimalPlaces.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Unit_Decimal_Places"].ToString();
                        dgvItems.Rows[itemCount].Cells[dgvcspare.Index + 1].Value = dsTrans.Tables[0].Rows[itemCount]["Ready_Time"].ToString();
                        dgvItems.Rows[itemCount].Cells[dgvcStatus.Index + 1].Value = dsTrans.Tables[0].Rows[itemCount]["System_Prefix"].ToString();
                        dgvItems.Rows[itemCount].Cells[this.Qty.Index + 2].Value = dsTrans.Tables[0].Rows[itemCount]["Line_No"].ToString();
                        dgvItems.Rows[itemCount].Cells[dgvcMenuName.Index + 1].Value = dsTrans.Tables[0].Rows[itemCount]["Voucher_No"].ToString();
                    }
                    // Called after all of this row's cells are set, so it sees the row's own
                    // values.
                    CalculateRowAmount(itemCount);
                }

                // With quantities 2 and 1.5 this shows 3.5.
                lblTotQty.Text = qty.ToString();
                // The Tag keeps the total before the discount, while Text below shows the
                // discounted, rounded amount.
                lblTotal.Tag = TotalBillAmount.ToString();
                // The discount is read from the text box at load time; a total of 200 with a
                // discount of 10 gives 190 before rounding.
                TotalBillAmount -= ZenbeVia.General.Val(txtDiscount.Text);
                // grandTot is a form field, so later code sees the rounded total from the most
                // recent load.
                grandTot = ZenbeVia.General.POSRoundAmount(TotalBillAmount);
                    
                lblTotal.Text = grandTot.ToString(ArithmeticFormat);
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();   

                // The print button is enabled only when there is at least one item, and this code
                // never disables it.
                if (dsTrans.Tables[0].Rows.Count > 0)
                {
                    btnPrintBill.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Takeaway form of the method above: the query takes only the token number, and the rest
        /// of the work is the same.
        /// </summary>
        private void loadInvTransactionDetailsByTakeAwayTokenNumber(string VoucherType, string EatType, string TokenNumber)
        {
            string ArithmeticFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dsTrans = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster objTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                objTransMaster.TransactionDate = ZenbeVia.General.SoftwareDate.Date;
                // Returns the same two-table shape as the eat-type query, item lines first and
                // order records second.
                dsTrans = objTransMaster.SelectProductOrderDetailsByTakeawayTokenGlobal(TokenNumber);

                // As above, a count of more than one order record marks the selection as having
                // multiple orders.
                dtMasterIDsToInactive = dsTrans.Tables[1];

                if (dtMasterIDsToInactive.Rows.Count > 1)
                {
                    IsMultiOrderInSelectedTable = true;
                }

                dgvItems.ShowAutoSummary = false;
                // Same rule as the eat-type load: rows are written from index 0, so the grid is
                // expected to be empty.
                dgvItems.Rows.Add(dsTrans.Tables[0].Rows.Count);

                int itemCount = 0;
                lblTotalItems.Text = dsTrans.Tables[0].Rows.Count.ToString();
                double qty = 0;
                double TotalBillAmount = 0;

                for (itemCount = 0; itemCount < dsTrans.Tables[0].Rows.Count; itemCount++)
                {
                    dgvItems.Rows[itemCount].Cells[this.SI.Index].Value = (itemCount + 1).ToString();
                    dgvItems.Rows[itemCount].Cells[this.ProductCode.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Product_Code"].ToString();
                    dgvItems.Rows[itemCount].Cells[this.Item.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Product_Name"].ToString();
                    dgvItems.Rows[itemCount].Cells[this.Rate.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Sales_Rate"].ToString();
                    dgvItems.Rows[itemCount].Cells[this.Unit.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Unit_ID"].ToString();
                    dgvItems.Rows[itemCount].Cells[this.Qty.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Quantity"].ToString();

                    // A quantity or total that does not parse ends the load at this row through
                    // the empty catch.
                    qty += System.Convert.ToDouble(dsTrans.Tables[0].Rows[itemCount]["Quantity"].ToString());
                    TotalBillAmount = TotalBillAmount + System.Convert.ToDouble(dsTrans.Tables[0].Rows[itemCount]["Product_Total"].ToString());

                    dgvItems.Rows[itemCount].Cells[dgvcRemarks.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Remarks"].ToString();
                    dgvItems.Rows[itemCount].Cells[dgvcRemarks.Index + 1].Value = dsTrans.Tables[0].Rows[itemCount]["Remarks_2"].ToString();
                    dgvItems.Rows[itemCount].Cells[dgvcRemarks.Index + 2].Value = dsTrans.Tables[0].Rows[itemCount]["Remarks_3"].ToString();

                    // Global-mode columns use the same fixed offsets from their anchor columns as
                    // the eat-type load.
                    if (ZenbeVia.General.IS_APP_GLOBAL)
                    {
                        dgvItems.Rows[itemCount].Cells[dgvcMenuName.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Global_Name"].ToString();
                        dgvItems.Rows[itemCount].Cells[dgvcStatus.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Kitchen_Status"].ToString();
                        dgvItems.Rows[itemCount].Cells[dgvcGroupDescription.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Route_Description"].ToString();
                        dgvItems.Rows[itemCount].Cells[dgvcspare.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Spare_Hours"].ToString();
                        dgvItems.Rows[itemCount].Cells[dgvcUnitDecimalPlaces.Index].Value = dsTrans.Tables[0].Rows[itemCount]["Unit_Decimal_Places"].ToString();
                        dgvItems.Rows[itemCount].Cells[dgvcspare.Index + 1].Value = dsTrans.Tables[0].Rows[itemCount]["Ready_Time"].ToString();
                        dgvItems.Rows[itemCount].Cells[dgvcStatus.Index + 1].Value = dsTrans.Tables[0].Rows[itemCount]["System_Prefix"].ToString();
                        dgvItems.Rows[itemCount].Cells[this.Qty.Index + 2].Value = dsTrans.Tables[0].Rows[itemCount]["Line_No"].ToString();
                        dgvItems.Rows[itemCount].Cells[dgvcMenuName.Index + 1].Value = dsTrans.Tables[0].Rows[itemCount]["Voucher_No"].ToString();
                    }

                    CalculateRowAmount(itemCount);
                }

                lblTotQty.Text = qty.ToString();
                lblTotal.Tag = TotalBillAmount.ToString();
                // The discount comes off the unrounded sum, and only the result is rounded.
                TotalBillAmount -= ZenbeVia.General.Val(txtDiscount.Text);
                grandTot = ZenbeVia.General.POSRoundAmount(TotalBillAmount);

                lblTotal.Text = grandTot.ToString(ArithmeticFormat);
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();

                // An empty result leaves the print button in whatever state it was in before.
                if (dsTrans.Tables[0].Rows.Count > 0)
                {
                    btnPrintBill.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }

    }
}
