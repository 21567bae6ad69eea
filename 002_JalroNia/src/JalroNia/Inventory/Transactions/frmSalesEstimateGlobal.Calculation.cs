/*
 * Computes each line's amounts on the sales estimate's inventory grid and rolls them into the
 * form's totals, grand total and rounding fields. CalculateRowAmount reads a row's rate, quantity
 * and percentage cells, writes the derived rate, tax, gross, net and per-unit cells back into that
 * row, and then calls CalculateTotal. CalculateTotal works from the grid's column summaries, not
 * from the rows, so those summaries must be current before it runs. DeleteRow removes a line,
 * renumbers the rows below it and refreshes the totals the same way. Leaving the voucher prefix
 * box fetches the next voucher number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using DevExpress.XtraGrid;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesEstimateGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Class Variables

        /// <summary>
        /// Recomputes one row; the default of -1 means the row holding the current cell. Rows
        /// without a product are left untouched and the totals are not refreshed.
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1) Current_Row = dgvInventory.CurrentRow.Index;

                if ((dgvInventory.Rows[Current_Row].Cells["Product"].Value == null) || (dgvInventory.Rows[Current_Row].Cells["Product"].Value == ""))
                {
                    return;
                }

                double Qty, Rate, TaxPercentage, GrossPercentage, PreTax, Amount, GrossAmount, Tax, Total = 0.0;
                double GSTPercent = 0.0, IGSTPercent = 0.0, CessPercent = 0.0, SGSTPercent = 0.0, AddlCessPercent = 0.0, StateCessPercent = 0.0;

                // The TaxPercentage cell is read here, before the tax step below can rewrite it,
                // so the Gross charge uses the percentage the row held on entry.
                GrossPercentage = General.Val(dgvInventory.Rows[Current_Row].Cells["TaxPercentage"].FormattedValue.ToString());
                GSTPercent = General.Val(dgvInventory.Rows[Current_Row].Cells["GST"].FormattedValue.ToString());

                IGSTPercent = General.Val(dgvInventory.Rows[Current_Row].Cells["IGST"].FormattedValue.ToString());
                CessPercent = General.Val(dgvInventory.Rows[Current_Row].Cells["Cess"].FormattedValue.ToString());
                SGSTPercent = General.Val(dgvInventory.Rows[Current_Row].Cells["SGST"].FormattedValue.ToString());
                AddlCessPercent = General.Val(dgvInventory.Rows[Current_Row].Cells["AddlCess"].FormattedValue.ToString());

                double AmountInclusive = General.Val(dgvInventory.Rows[Current_Row].Cells["RateInclusive"].FormattedValue.ToString());

                // Which way the rate is derived depends on the column of the grid's current cell,
                // even when a row index is passed in. Editing RateInclusive to 118 at 18 percent
                // gives Rate 118 / 1.18 = 100, rounded to 3 places.
                if (AmountInclusive > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "RateInclusive")
                {
                    double tempTax = GrossPercentage / 100 + 1;
                    dgvInventory.Rows[Current_Row].Cells["Rate"].Value = Math.Round(AmountInclusive / tempTax, 3).ToString();
                }
                else
                {
                    // Any other edit goes the other way: Rate 100 at 18 percent gives
                    // RateInclusive 118, rounded to 2 places.
                    double tempRateIncTax = GrossPercentage / 100 + 1;
                    dgvInventory.Rows[Current_Row].Cells["RateInclusive"].Value = Math.Round(General.Val(dgvInventory.Rows[Current_Row].Cells["Rate"].FormattedValue.ToString()) * tempRateIncTax, 2).ToString();
                }

                Qty = General.Val(dgvInventory.Rows[Current_Row].Cells["Qty"].FormattedValue.ToString());
                Rate = General.Val(dgvInventory.Rows[Current_Row].Cells["Rate"].FormattedValue.ToString());
                // Rate is read again after the step above, so it reflects a rate just derived from
                // RateInclusive.
                Amount = Qty * Rate;
                Tax = General.Val(dgvInventory.Rows[Current_Row].Cells["Tax"].FormattedValue.ToString());
                TaxPercentage =
                  General.Val(
                    dgvInventory.Rows[Current_Row].Cells["TaxPercentage"].FormattedValue.ToString());
                // Unless the user is editing Tax, a positive percentage drives the tax amount:
                // Amount 100 at 5 percent gives Tax 5, rounded to 5 places.
                if (TaxPercentage > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Tax")
                {
                    if (!(((TaxPercentage * Amount) / 100) == Tax))
                    {
                        Tax =
                     General.Round(
                         (TaxPercentage * Amount) / 100,5);
                    }
                }
                else if (Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Tax")
                {
                    // When Tax itself is being edited, the percentage is derived instead: Qty 2 at
                    // Rate 50 with Tax 12 gives 12 percent.
                    TaxPercentage = General.Round((100 * Tax) / Amount, 5);
                }
                else
                {
                    // With no percentage and no Tax edit, the row carries no tax.
                    Tax = 0;
                }
                // Rate is before tax (RateInclusive is Rate grossed up above), so the whole amount
                // is the taxable value: Amount 100 at 5 percent gives PreTax 100 and Tax 5.
                PreTax = Amount;
                dgvInventory.Rows[Current_Row].Cells["PreTaxAmount"].Value =
             PreTax.ToString(General.GetTaxFormat());
                dgvInventory.Rows[Current_Row].Cells["TaxPercentage"].Value =
                  TaxPercentage.ToString(General.GetTaxFormat());
                dgvInventory.Rows[Current_Row].Cells["Tax"].Value =
                    Tax.ToString(General.GetTaxFormat());
                // The percentage charge is applied to PreTax. With PreTax 100 at 18 percent, Gross
                // is 18 and NetAmount is 118.
                GrossAmount = (PreTax * GrossPercentage) / 100;
                dgvInventory.Rows[Current_Row].Cells["Gross"].Value =
                   GrossAmount.ToString(General.GetTaxFormat());
                Total = PreTax + GrossAmount;
                // PreTaxActual holds the plain quantity times rate, the same value written to
                // PreTaxAmount.
                dgvInventory.Rows[Current_Row].Cells["PreTaxActual"].Value =
                    Amount.ToString(General.GetTaxFormat());
                dgvInventory.Rows[Current_Row].Cells["NetAmount"].Value =
                  Total.ToString(General.GetTaxFormat());
                // ActualRate is net per unit: NetAmount 118 over Qty 2 gives 59; a zero quantity
                // writes 0 instead of dividing.
                if (Qty != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells["ActualRate"].Value = (Total / Qty).ToString(General.GetTaxFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["ActualRate"].Value =
                        "0";
                }
                // The summary row is switched on and recalculated here because CalculateTotal
                // reads its values through GetSummaryValue.
                if (!dgvInventory.ShowAutoSummary)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                }
                // In global mode with tax-inclusive display, each tax component is charged on
                // PreTax separately: PreTax 100 with GST 18 writes 18 to GSTAmount.
                if (General.IS_APP_GLOBAL && chkshowTaxInclusive.Checked)
                {
                    double GST, IGST, CESS, SGST, ADCESS, STCESS;

                    GST = PreTax * GSTPercent / 100;
                    IGST = PreTax * IGSTPercent / 100;
                    CESS = PreTax * CessPercent / 100;
                    SGST = PreTax * SGSTPercent / 100;
                    ADCESS = PreTax * AddlCessPercent / 100;
                    STCESS = PreTax * StateCessPercent / 100;

                    dgvInventory.Rows[Current_Row].Cells["GSTAmount"].Value = GST.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["IGSTAmt"].Value = IGST.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["CessAmt"].Value = CESS.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["SGSTAmount"].Value = SGST.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["AdCessAmount"].Value = ADCESS.ToString(DecimalPoints);

                    Total = PreTax + GST + IGST + CESS + SGST + ADCESS + STCESS;

                }

                CalculateTotal();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Builds the form totals from the grid's column summaries and the discount,
        /// additional-amount and sales-return boxes, then sets the rounding amount and grand total.
        /// </summary>
        private void CalculateTotal()
        {
            // NetAmount and Gross summaries give the line total and the total charge; empty
            // summaries pass through General.Val like the text boxes.
            double TotAmount = General.Val(dgvInventory.GetSummaryValue("NetAmount"));
            double TotalDisc = General.Val(dgvInventory.GetSummaryValue("Gross"));
            double BillDisc, SRDisc;
            double SalesReturnAmt = General.Val(txtSRAmount.Text);

            if (General.IS_APP_GLOBAL)
            {
                // In global mode the tax box lists each component's summed amount by name, and its
                // value is their sum.
                var taxValues = new List<Tuple<string, double>>
{
    new Tuple<string, double>("GST", General.Val(dgvInventory.GetSummaryValue("GSTAmount"))),
    new Tuple<string, double>("IGST", General.Val(dgvInventory.GetSummaryValue("IGSTAmt"))),
    new Tuple<string, double>("Cess", General.Val(dgvInventory.GetSummaryValue("CessAmt"))),
    new Tuple<string, double>("SGST", General.Val(dgvInventory.GetSummaryValue("SGSTAmount"))),
    new Tuple<string, double>("AdCess", General.Val(dgvInventory.GetSummaryValue("AdCessAmount"))),
};

                lblTotTax.Properties.DataSource = taxValues;
                lblTotTax.EditValue = taxValues.Sum(x => x.Item2).ToString(General.GetNumericFormat());

            }
            else
            {
                // Otherwise the list holds only the Gross and Tax column totals.
                var taxValues = new List<Tuple<string, double>>
{
    new Tuple<string, double>("Gross", General.Val(dgvInventory.GetSummaryValue("Gross"))),
    new Tuple<string, double>("Tax", General.Val(dgvInventory.GetSummaryValue("Tax"))),
};

                lblTotTax.Properties.DataSource = taxValues;
                lblTotTax.EditValue = taxValues.Sum(x => x.Item2).ToString(General.GetNumericFormat());

            }

            BillDisc = General.Val(txtBillDiscount.Text);
            SRDisc = General.Val(txtAdditionalAmount.Text);
            // The tax box's text is then replaced with the Gross total in both modes.
            lblTotTax.Text = TotalDisc.ToString(General.GetTaxFormat());
            txtNetAmount.Text = TotAmount.ToString(General.GetTaxFormat());
            // Additional amount adds and bill discount and sales return subtract: 1000 + 20 - 50 -
            // 100 gives 870.
            double LineTotal = TotAmount + SRDisc - BillDisc - SalesReturnAmt;
            double ActualLineTotal = 0;
            try
            {
                
                // The grand total is first set from the POS-rounded amount; the branch below
                // replaces it either way.
                ActualLineTotal = General.POSRoundAmount(LineTotal);
                    lblGrandTotal.Text = ActualLineTotal.ToString(General.GetNumericFormat());
            }
            catch (Exception)
            {
            }
            if (chkRound.Checked)
            {
                try
                {
                    // The rounding amount is the gap to the nearest whole number: LineTotal 869.6
                    // gives 0.4, rounded to 3 places.
                    txtRoundAmt.Text = Math.Round(Math.Round(LineTotal, 0) - LineTotal, 3).ToString(General.GetNumericFormat());
                    ActualLineTotal = General.POSRoundAmount(LineTotal);
                    lblGrandTotal.Text = ActualLineTotal.ToString(General.GetNumericFormat());
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // Without rounding, the grand total is the unrounded line total and the rounding
                // amount shows 0.
                txtRoundAmt.Text = "0";
                lblGrandTotal.Text = LineTotal.ToString(General.GetNumericFormat());
            }
            // The cash-received handler is run directly, with null sender and arguments, once the
            // grand total is set.
            txtCashRcvd_TextChanged(null, null);
        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        void ShowBalance()
        {
            
        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
        }

        #endregion

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row-header clicks report column index -1 and are ignored.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Removes the given row while keeping the grid's row count and the totals in step.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                // A blank row is appended so the grid keeps as many rows as before the removal.
                dgvInventory.Rows.Add(1);
                // Header numbers are rewritten from the removed index down, stopping at the first
                // row without a product. Removing index 2 moves the old index 3 up and labels it
                // 3.
                for (int I = Row; I < dgvInventory.Rows.Count; I++)
                {
                    if (dgvInventory.Rows[I].Cells["Product"].FormattedValue.ToString() == "")
                    {
                        break;
                    }

                    dgvInventory.Rows[I].HeaderCell.Value = (I + 1).ToString();
                }
                // Focus goes to the first writable column of the row that moved into the removed
                // position.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];

                // The summaries are turned on and recalculated before CalculateTotal reads them,
                // then turned off again afterwards.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception)
            {

            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            // Each time focus leaves the prefix box, the next voucher number is requested.
            GetNextVrNo();

        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
