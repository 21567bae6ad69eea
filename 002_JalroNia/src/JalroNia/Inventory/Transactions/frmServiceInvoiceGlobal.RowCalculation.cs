/*
 * Recalculates one invoice grid row's discount, taxes and totals from its cells, then rebuilds the
 * invoice-wide totals from the grid's summary row. CalculateRowAmount writes the row's cells,
 * refreshes the grid auto-summary and then calls CalculateTotal, which reads those summaries back.
 * When the KSA e-invoice setting is on, CalculateTotal also subtracts the tax share of the bill
 * discount computed by GetDiscountVatAmount. DeleteRow follows the same summary-then-total order
 * after removing a row. All state is shared through grid cells, FORMTYPE, the global-app flag and
 * the form's text boxes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceInvoiceGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// This function calculates Row wise values
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            // Any exception in the calculation, including a null CurrentCell or CurrentRow, is
            // caught and discarded, so the row keeps whatever cells were written before the
            // failure.
            try
            {
                // The default of -1 means the grid's current row is the one recalculated.
                if (Current_Row == -1)
                    Current_Row = dgvInventory.CurrentRow.Index;
                // Rows without an item code are skipped entirely, so blank trailing rows never get
                // computed values.
                if (dgvInventory.Rows[Current_Row].Cells[Inv_Detail.itemcodeColumn.ColumnName].Value == null || dgvInventory.Rows[Current_Row].Cells[Inv_Detail.itemcodeColumn.ColumnName].Value == "")
                {
                    return;
                }
                double lnQty, lnRate = 0, lnGrossAmount, lnDiscountPer, lnDiscountAmount, lnNetAmount, lnVatPerc, lnVatAmount, lnUnitPrice;
                double lnTaxPerc, lnExcisePerc, lnShipingPerc, lnBillDicount, lnBillDisNetPer;
                double lnOtherExpensesAmount;
                double lnGivenAmountRate = 0;
                double lnRowVatAmount = 0;
                double lnExciseAmount = 0;
                double lnShipingAmount = 0;
                double lnCessAmount = 0;
                double lnOtherExpAmount = 0;
                double lnFreightAmount = 0;

                // Percentages come from the row's displayed cell text, parsed with General.Val.
                lnVatPerc = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.vatpercColumn.ColumnName].FormattedValue.ToString());
                lnTaxPerc = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.TaxPercColumn.ColumnName].FormattedValue.ToString());
                lnExcisePerc = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.ExcisePercColumn.ColumnName].FormattedValue.ToString());
                lnShipingPerc = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.ShippingPercColumn.ColumnName].FormattedValue.ToString());
                lnBillDicount = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.billdiscountColumn.ColumnName].FormattedValue.ToString());
                lnBillDisNetPer = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.billdisnetperColumn.ColumnName].FormattedValue.ToString());
                lnOtherExpensesAmount = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.OtherExpAmountColumn.ColumnName].FormattedValue.ToString());

                // These are the tax and charge amounts already stored in the row, read before they
                // are recomputed below; they feed the given-amount total shown when the rate
                // column is being edited.
                lnRowVatAmount = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.VatColumn.ColumnName].FormattedValue.ToString());
                lnExciseAmount = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.ExciseDutyColumn.ColumnName].FormattedValue.ToString());
                lnShipingAmount = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.ShipingAmountColumn.ColumnName].FormattedValue.ToString());
                lnCessAmount = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.CessAmountColumn.ColumnName].FormattedValue.ToString());
                lnOtherExpAmount = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.OtherExpAmountColumn.ColumnName].FormattedValue.ToString());
                lnFreightAmount = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.FreightAmountColumn.ColumnName].FormattedValue.ToString());

                // A hidden given-amount column is treated as zero, so the back-calculation of the
                // rate below cannot run.
                if (dgvInventory.Rows[Current_Row].Cells[Inv_Detail.givenamountColumn.ColumnName].Visible)
                {
                    lnGivenAmountRate = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.givenamountColumn.ColumnName].FormattedValue.ToString());
                }
                else
                {
                    lnGivenAmountRate = 0;
                }

                // When the user has just typed a tax-inclusive given amount, the rate is derived
                // by removing all five percentages. For example, with tax 15 and the others 0, the
                // factor is 1.15 and a given amount of 115 gives a rate of 100.0000.
                if (lnGivenAmountRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == Inv_Detail.givenamountColumn.ColumnName)
                {
                    double lnTaxFactor = (lnExcisePerc + lnTaxPerc + lnShipingPerc + lnBillDisNetPer + lnBillDicount) / 100 + 1;
                    lnRate = Math.Round(lnGivenAmountRate / lnTaxFactor, 4);
                    dgvInventory.Rows[Current_Row].Cells[Inv_Detail.rateColumn.ColumnName].Value = lnRate.ToString();
                }

                // If no rate was derived from the given amount, the rate typed in the grid is
                // used.
                if (lnRate == 0)
                {
                    lnRate = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.rateColumn.ColumnName].FormattedValue.ToString());
                }

                // While the rate column is being edited, the given-amount cell is refilled from
                // freight plus the previously stored tax and charge amounts, rounded to 3 places.
                // This branch handles the case where the show-rate-before-tax box is unchecked.
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == Inv_Detail.rateColumn.ColumnName && !(chkShowRateBeforeTax.Checked))
                {
                    double lnUnitVat = lnRowVatAmount + lnExciseAmount + lnShipingAmount + lnOtherExpAmount + lnCessAmount;
                    double lnneTotalAmount = Math.Round(lnFreightAmount + lnUnitVat, 3);
                    dgvInventory.Rows[Current_Row].Cells[Inv_Detail.givenamountColumn.ColumnName].Value = lnneTotalAmount.ToString();
                }

                // Same refill of the given-amount cell, for the case where the
                // show-rate-before-tax box is checked.
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == Inv_Detail.rateColumn.ColumnName && chkShowRateBeforeTax.Checked)
                {
                    double lnUvat = lnRowVatAmount + lnExciseAmount + lnShipingAmount + lnOtherExpAmount + lnCessAmount;
                    double lnneTotalAmt = Math.Round(lnFreightAmount + lnUvat, 3);
                    dgvInventory.Rows[Current_Row].Cells[Inv_Detail.givenamountColumn.ColumnName].Value = lnneTotalAmt.ToString();
                }

                lnQty = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.quantityColumn.ColumnName].FormattedValue.ToString());
                // The rate is re-read from the cell, so a rate written at the given-amount step is
                // picked up here through the cell value.
                lnRate = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.rateColumn.ColumnName].FormattedValue.ToString());
                // Quantity times rate, before any discount. For example, qty 2 at rate 50 gives
                // 100.
                lnUnitPrice = lnQty * lnRate;
                lnDiscountAmount = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.discountamountColumn.ColumnName].FormattedValue.ToString());
                lnDiscountPer = General.Val(dgvInventory.Rows[Current_Row].Cells[Inv_Detail.discountperColumn.ColumnName].FormattedValue.ToString());
                // The discount percent drives the amount unless the user is editing the amount
                // itself. A percent of 10 on 100 gives an amount of 10, rounded to 5 places. The
                // amount is only rewritten when it differs from the stored one.
                if (lnDiscountPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != Inv_Detail.discountamountColumn.ColumnName)
                {
                    if (lnDiscountPer * lnUnitPrice / 100 != lnDiscountAmount)
                    {
                        lnDiscountAmount = General.Round(lnDiscountPer * lnUnitPrice / 100, 5);
                    }
                }
                else if (lnRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == Inv_Detail.discountamountColumn.ColumnName)
                {
                    // Editing the discount amount back-calculates the percent: 5 on 100 gives 5%.
                    // A zero unit price keeps the old percent instead of dividing by zero.
                    lnDiscountPer = lnUnitPrice != 0 ? General.Round(100 * lnDiscountAmount / lnUnitPrice, 5) : lnDiscountPer; ;
                }
                else
                {
                    // With no percent and no edit to the amount column, the discount amount is
                    // cleared.
                    lnDiscountAmount = 0;
                }

                // The taxable amount after discount, for example 100 - 10 = 90.
                lnGrossAmount = lnUnitPrice - lnDiscountAmount;

                dgvInventory.Rows[Current_Row].Cells[Inv_Detail.NetTaxableColumn.ColumnName].Value = lnGrossAmount.ToString(General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells[Inv_Detail.discountperColumn.ColumnName].Value = lnDiscountPer.ToString(General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells[Inv_Detail.discountamountColumn.ColumnName].Value = lnDiscountAmount.ToString(General.GetNumericFormat());

                // In the global mode with a form type set, each of the five percentage columns is
                // applied separately to the taxable amount, and the results are written to their
                // own amount cells.
                if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    lnVatAmount = lnGrossAmount * lnTaxPerc / 100;
                    lnExciseAmount = lnGrossAmount * lnExcisePerc / 100;
                    lnShipingAmount = lnGrossAmount * lnShipingPerc / 100;
                    lnOtherExpensesAmount = lnGrossAmount * lnBillDisNetPer / 100;
                    lnCessAmount = lnGrossAmount * lnBillDicount / 100;
                    // Tax-inclusive price per unit: the discounted rate plus the rate times the
                    // sum of the percentages. For example, rate 100, discount 10 and tax 15 give
                    // 90 + 15 = 105.
                    double lnneTotalAmt = ((lnRate - (lnRate * lnDiscountPer) / 100) +
                       (lnRate * (lnTaxPerc + lnExcisePerc + lnShipingPerc + lnBillDisNetPer + lnBillDicount) / 100));
                    // This value is written to the grid's current row, and the per-unit cell is
                    // written again below from the net amount divided by quantity.
                    dgvInventory.CurrentRow.Cells[Inv_Detail.VATInvolveUnitColumn.ColumnName].Value = lnneTotalAmt.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells[Inv_Detail.VatColumn.ColumnName].Value = lnVatAmount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells[Inv_Detail.ExciseDutyColumn.ColumnName].Value = lnExciseAmount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells[Inv_Detail.ShipingAmountColumn.ColumnName].Value = lnShipingAmount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells[Inv_Detail.OtherExpAmountColumn.ColumnName].Value = lnOtherExpensesAmount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells[Inv_Detail.CessAmountColumn.ColumnName].Value = lnCessAmount.ToString(DecimalPoints);
                    lnNetAmount = lnGrossAmount + lnVatAmount + lnExciseAmount + lnShipingAmount + lnOtherExpensesAmount + lnCessAmount;
                }
                else
                {
                    // Otherwise a single VAT percentage is applied. For example, 90 at 15% gives
                    // 13.5 tax and a net of 103.5.
                    lnVatAmount = lnGrossAmount * lnVatPerc / 100;
                    dgvInventory.Rows[Current_Row].Cells[Inv_Detail.vatColumn.ColumnName].Value = lnVatAmount.ToString(General.GetNumericFormat());
                    lnNetAmount = lnGrossAmount + lnVatAmount;
                }

                // The net amount column receives quantity times rate before discount, while the
                // total value column receives the amount after discount and taxes.
                dgvInventory.Rows[Current_Row].Cells[Inv_Detail.netamountColumn.ColumnName].Value = lnUnitPrice.ToString(General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells[Inv_Detail.totalvalueColumn.ColumnName].Value = lnNetAmount.ToString(General.GetNumericFormat());

                // A zero quantity would divide by zero, so the per-unit tax-inclusive value falls
                // back to "0.00".
                if (lnQty != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells[Inv_Detail.VATInvolveUnitColumn.ColumnName].Value = (lnNetAmount / lnQty).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells[Inv_Detail.VATInvolveUnitColumn.ColumnName].Value = "0.00";
                }
                // The summary row must be recalculated before CalculateTotal, because
                // CalculateTotal reads its figures through GetSummaryValue.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();

            }
            catch (Exception ex)
            {
            }
        }



        /// <summary>
        /// This function gets Discount vat amount
        /// </summary>
        /// <returns> returns decimal value </returns>
        private decimal GetDiscountVatAmount()
        {
            // Returns the tax portion contained in the bill discount figure, capped at the summed
            // VAT column.
            decimal dcDis = 0;
            decimal dcVatPer = 0;
            decimal dcBillDisPer = 0;

            decimal dcTaxableAmount = General.ValDecimal(dgvInventory.GetSummaryValue(Inv_Detail.vatColumn.ColumnName));
            // Prefixing "0" lets an empty text box convert to 0, and "5" becomes "05", which is 5.
            // A non-positive discount returns 0 straight away.
            dcBillDisPer = Convert.ToDecimal("0" + txtBillDiscount.Text);
            if (dcBillDisPer <= 0)
                return 0;
            try
            {
                // Finds the highest VAT percentage across rows up to FirstFreeRow. A conversion
                // failure stops the scan and keeps the highest value found so far.
                for (int iRowIndex = 0; iRowIndex < dgvInventory.FirstFreeRow; iRowIndex++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[iRowIndex].Cells[Inv_Detail.vatpercColumn.ColumnName].Value) > dcVatPer)
                    {
                        dcVatPer = Convert.ToDecimal(dgvInventory.Rows[iRowIndex].Cells[Inv_Detail.vatpercColumn.ColumnName].Value);
                    }
                }
            }
            catch (Exception ex)
            {

            }
            // Treats the bill discount as tax-inclusive and extracts its tax at the highest rate.
            // For example, 115 at 15% gives 115 - 115/1.15 = 15.
            dcDis = dcBillDisPer - (dcBillDisPer / (1 + dcVatPer / 100));
            // The extracted tax never exceeds the total VAT summed in the grid.
            if (dcDis > dcTaxableAmount)
            {
                dcDis = dcTaxableAmount;
            }
            return dcDis;
        }

        /// <summary>
        /// This function calculates the invoice totals
        /// </summary>
        private void CalculateTotal()
        {
            // Invoice-wide totals are built purely from the grid's summary row and the header text
            // boxes.
            double dcNetAmount = General.Val(dgvInventory.GetSummaryValue(Inv_Detail.netvalueColumn.ColumnName));
            double dcTotTAx, dcDisAmt;
            double dcAddnAmt;
            double dcSRAmount = General.Val(txtSRAmount.Text);
            double RoundAmt;
            if ((ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != ""))
            {
                // In global mode, the tax breakdown lists five summary figures, and their sum
                // becomes the displayed total tax.
                List<Tuple<string, double>> summaryItems = new List<Tuple<string, double>>
                {
                     new Tuple<string, double>(Inv_Detail.ExciseDutyColumn.ColumnName, General.Val(dgvInventory.GetSummaryValue(Inv_Detail.ExciseDutyColumn.ColumnName))),
                     new Tuple<string, double>(Inv_Detail.VatColumn.ColumnName, General.Val(dgvInventory.GetSummaryValue(Inv_Detail.VatColumn.ColumnName))),
                     new Tuple<string, double>(Inv_Detail.ShipingAmountColumn.ColumnName, General.Val(dgvInventory.GetSummaryValue(Inv_Detail.ShipingAmountColumn.ColumnName))),
                     new Tuple<string, double>(Inv_Detail.OtherExpAmountColumn.ColumnName, General.Val(dgvInventory.GetSummaryValue(Inv_Detail.OtherExpAmountColumn.ColumnName))),
                     new Tuple<string, double>(Inv_Detail.DiscountAmountColumn.ColumnName, General.Val(dgvInventory.GetSummaryValue(Inv_Detail.CessAmountColumn.ColumnName)))
                };
                // The list is the data source of the total-tax control, so the control can show
                // the per-component breakdown behind the total.
                lblTotTax.Properties.DataSource = summaryItems;
                lblTotTax.EditValue = summaryItems.Sum(p => p.Item2).ToString(General.GetNumericFormat());
                dcTotTAx = General.Val(lblTotTax.EditValue);
            }
            else
            {
                // Outside global mode, a breakdown is only built when a form type is set, but the
                // tax total always comes from the VAT column summary.
                if (FORMTYPE != "")
                {
                    List<Tuple<string, double>> summaryItems = new List<Tuple<string, double>>
                {
                     new Tuple<string, double>(Inv_Detail.VatColumn.ColumnName, General.Val(dgvInventory.GetSummaryValue(Inv_Detail.vatColumn.ColumnName))),
                     new Tuple<string, double>(Inv_Detail.DiscountAmountColumn.ColumnName, General.Val(dgvInventory.GetSummaryValue(Inv_Detail.DiscountAmountColumn.ColumnName)))
                };
                    lblTotTax.Properties.DataSource = summaryItems;
                    lblTotTax.EditValue = summaryItems.Sum(p => p.Item2).ToString(General.GetNumericFormat());
                }
                dcTotTAx = General.Val(dgvInventory.GetSummaryValue(Inv_Detail.vatColumn.ColumnName));
            }

            // Under the KSA e-invoice setting, the tax contained in the bill discount is removed
            // from total tax, and the result is rounded to 2 places.
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                decimal dcDiscountVatAmount = GetDiscountVatAmount();
                dcTotTAx = dcTotTAx - Convert.ToDouble(dcDiscountVatAmount);
                dcTotTAx = Math.Round(dcTotTAx, 2);
            }

            dcDisAmt = General.Val(txtBillDiscount.Text);
            dcAddnAmt = General.Val(txtAdditionalAmount.Text);
            lblTotTax.Text = dcTotTAx.ToString(General.GetNumericFormat());
            txtNetAmount.Text = dcNetAmount.ToString("##0.00");
            // For example, net 1000 plus an additional 10, less a discount of 5 and an SR amount
            // of 0, gives 1005 before POS rounding.
            double grandTotal = dcNetAmount + dcAddnAmt - dcDisAmt - dcSRAmount;
            RoundAmt = General.POSRoundAmount(grandTotal);
            lblGrandTotal.Text = (RoundAmt).ToString(General.GetNumericFormat());
            // The rounding adjustment shown is the rounded grand total minus the unrounded one.
            txtRoundAmt.Text = (RoundAmt - grandTotal).ToString(General.GetNumericFormat());
        }
        /// <summary>
        /// Empty event handlers in this part of the form.
        /// </summary>
        private void clearButton1_Click(object sender, EventArgs e)
        {
        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Has no body, so calling it has no effect.
        /// </summary>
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
        /// This function asks confirmation for remove item
        /// </summary>
        private void AskConfirmationForRemoveitem()
        {
            try
            {
                string sHeader = "";
                // Reads the first line of a file in the working directory and expects "True" or
                // "False". A missing file or any other text throws, which is caught, and the
                // checkbox is left as it was.
                StreamReader ObjStr = new StreamReader("AskConfirmationForRemoveitem.txt");
                sHeader = ObjStr.ReadLine();
                ObjStr.Close();
                chkAskConfirmationForRemoveitem.Checked = Convert.ToBoolean(sHeader);
            }
            catch (Exception)
            {
            }
        }

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 is the row header, so clicks there are ignored and only the
            // delete-image column removes a row.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == Inv_Detail.deleteimageColumn.ColumnName)
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// This function deletes the row
        /// </summary>
        private void DeleteRow(int Row)
        {
            // The confirmation prompt appears only when the ask-confirmation box is checked, and
            // answering No leaves the row in place.
            if (chkAskConfirmationForRemoveitem.Checked)
            {
                if (General.ShowMessageBox("Are you sure you want to delete item?", "Briterel ERP", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                    return;
            }
            try
            {
                // After removing the row, one blank row is appended, so the grid keeps the same
                // number of rows.
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Renumbers row headers from the deleted position downward and stops at the first
                // row with an empty item code.
                for (int iIndex = Row; iIndex < dgvInventory.Rows.Count; iIndex++)
                {
                    if (dgvInventory.Rows[iIndex].Cells[Inv_Detail.itemcodeColumn.ColumnName].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[iIndex].HeaderCell.Value = (iIndex + 1).ToString();
                }
                // Focus returns to the first writable column of the row that now occupies the
                // deleted row's index.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The summary is shown only for the recalculation and total update, then hidden
                // again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving the voucher prefix box refreshes the next voucher number for the new prefix.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        /// <summary>
        /// Changes to the voucher number control trigger no recalculation.
        /// </summary>
        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

    }
}
