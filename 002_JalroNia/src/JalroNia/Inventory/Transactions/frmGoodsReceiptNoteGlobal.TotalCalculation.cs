/*
 * Works out and displays the totals for the goods-receipt inventory grid, and handles clicks on
 * the grid's action columns. SetCommonExpenseCost spreads the additional amount less the bill
 * discount across the filled rows, in proportion to each row's share of the value in txtNetAmount.
 * CalculateTotal writes that value, so it should run first. GetDiscountVatAmount estimates the VAT
 * contained in the bill discount. CalculateTotal reads the grid's summary values and fills the net
 * amount, tax, round-off and grand total fields. DeleteRow refreshes the summaries before calling
 * CalculateTotal, because CalculateTotal depends on them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using Form = ZenbeVia.Windows.Forms.Form;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
    {
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNoteGlobal : Form
        {

        /// <summary>
        /// For each filled row, the value starts as numerator/(numerator+denominator) from the UOM
        /// conversion cells. The row's share of the expense, divided by Qty+Free, is added to it,
        /// and the result goes into AdditionalExpense. Example: additional 100 and discount 20 give
        /// an expense of 80. A row total of 300 out of a net of 1200 gives a share of 0.25. With
        /// numerator 1 and denominator 1 the base is 0.5, so Qty 10 gives 0.5 + 80*0.25/10 = 2.5.
        /// When the expense is zero, no cell is written.
        /// </summary>
        private void SetCommonExpenseCost()
            {
            double TotalNetWtCompare = 0, CostPerWeight = 0, Discnt = 0, TotalExpense = 0;

            TotalExpense += General.Val(txtAdditionalAmount.Text) - General.Val(txtBillDiscount.Text);

            long Row = 0;
            // Only the rows below FirstFreeRow are processed as filled lines.
            Row = dgvInventory.FirstFreeRow;
            if (TotalExpense != 0)
                {
                for (int i = 0; i < Row; i++)
                    {
                    TotalNetWtCompare = General.Val(dgvInventory.Rows[i].Cells[Total.Name].FormattedValue.ToString()) / General.Val(txtNetAmount.Text);
                    CostPerWeight = General.Val(dgvInventory.Rows[i].Cells[LedgerColumns.UOMConvNumerator.ToString()].FormattedValue.ToString()) / (General.Val(dgvInventory.Rows[i].Cells[LedgerColumns.UOMConvNumerator.ToString()].FormattedValue.ToString()) + General.Val(dgvInventory.Rows[i].Cells[LedgerColumns.UOMConvDenominator.ToString()].FormattedValue.ToString()));

                    // A row with no quantity and no free units keeps only the conversion ratio,
                    // which avoids dividing by zero units.
                    if (General.Val(dgvInventory.Rows[i].Cells[Qty.Name].FormattedValue.ToString()) + General.Val(dgvInventory.Rows[i].Cells[Free.Name].FormattedValue.ToString()) > 0)
                        CostPerWeight += TotalExpense * TotalNetWtCompare / (General.Val(dgvInventory.Rows[i].Cells[Qty.Name].FormattedValue.ToString()) + General.Val(dgvInventory.Rows[i].Cells[Free.Name].FormattedValue.ToString()));
                    dgvInventory.Rows[i].Cells[AdditionalExpense.Name].Value = CostPerWeight.ToString();

                    }

                }


            }

        /// <summary>
        /// Treats the bill discount as including VAT at the highest VAT percentage among the filled
        /// rows, and caps the result at the VatAmount summary. Example: a discount of 115 at 15%
        /// gives 115 - 115/1.15 = 15. If the summary is 10, it returns 10 instead. A discount of
        /// zero or less returns zero.
        /// </summary>
        private decimal GetDiscountVatAmount()
            {
            decimal ReturnValue = default(decimal);
            var TaxExcDisc = 0.0d;
            decimal totalNetVat = default(decimal);
            decimal maxVatPer = default(decimal);
            decimal billlDisc = default(decimal);
            totalNetVat = General.ValDecimal(dgvInventory.GetSummaryValue(VatAmount.Name));

            billlDisc = Convert.ToDecimal(General.Val(txtBillDiscount.Text));
            if (billlDisc <= decimal.Zero)
                return decimal.Zero;

            // If a row's VAT cell fails to convert, the scan stops there, leaving the highest rate
            // seen so far. If the first row fails, the rate is 0 and the result is 0.
            try
                {
                for (var i = 0; i < dgvInventory.FirstFreeRow; i++)
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells[VatPerc.Name].Value) > maxVatPer)
                        maxVatPer = Convert.ToDecimal(dgvInventory.Rows[i].Cells[VatPerc.Name].Value);
                }
            catch (Exception)
                {
                // ignored
                }

            ReturnValue = billlDisc - (billlDisc / (decimal.One + maxVatPer / 100));

            if (ReturnValue > totalNetVat) ReturnValue = totalNetVat;
            return ReturnValue;

            }
        private void CalculateTotal()
            {
            var TotalNetAmount = General.Val(dgvInventory.GetSummaryValue(Total.Name));
            double TotalTax;
            var TotalVatAmount = General.Val(dgvInventory.GetSummaryValue(VatAmount.Name));
            TotalTax = General.Val(dgvInventory.GetSummaryValue(VatAmount.Name));

            // Both values come from the VatAmount summary, so this compares twice that summary
            // with the Total summary. When they differ and both e-invoice settings are on, the net
            // amount becomes that sum, rounded to the configured decimals.
            if ((TotalTax + TotalVatAmount) != TotalNetAmount)
                {
                if (MainSettings.MaintainKSAEInvoice && MainSettings.ApplyKSAEInvoiceValidationRules)
                    {
                    TotalNetAmount =
                        Math.Round((TotalTax + TotalVatAmount), MainSettings.decimalPoints);
                    }
                }
            double TotalDiscountColumn;
            // With the global flag set and a non-empty form type, the tax dropdown lists the
            // discount, net value, CGST, SGST and IGST summaries. Its edit value is their sum, and
            // that sum replaces TotalVatAmount for the label text.
            if (General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                var list = new List<Tuple<string, double>>
                {
                    Tuple.Create(
            Discount.Name,
                        General.Val(dgvInventory.GetSummaryValue(Discount.Name))),
                    Tuple.Create(
            NetValue.Name,
                        General.Val(dgvInventory.GetSummaryValue(NetValue.Name))),
                    Tuple.Create(
            CGST.Name,
                        General.Val(dgvInventory.GetSummaryValue(CGST.Name))),
                    Tuple.Create(
            SGST.Name,
                        General.Val(dgvInventory.GetSummaryValue(SGST.Name))),
                    Tuple.Create(
            IGST.Name,
                        General.Val(dgvInventory.GetSummaryValue(IGST.Name)))
                };


                lblTotTax.Properties.DataSource = list;

                lblTotTax.EditValue = list.Sum(x => x.Item2).ToString(General.GetNumericFormat());

                TotalVatAmount = General.Val(lblTotTax.EditValue);
                }
            else if (FORMTYPE != "")
                {
                // Otherwise only the VAT and net value summaries are listed, and TotalVatAmount
                // stays as the VatAmount summary. When the form type is empty, the dropdown is
                // left unchanged.
                var list = new List<Tuple<string, double>>
                {
                     Tuple.Create(
            VatAmount.Name,
                        General.Val(dgvInventory.GetSummaryValue(VatAmount.Name))),
                     Tuple.Create(
            NetValue.Name,
                        General.Val(dgvInventory.GetSummaryValue(NetValue.Name)))
                };
                lblTotTax.Properties.DataSource = list;

                lblTotTax.EditValue = list.Sum(x => x.Item2).ToString(General.GetNumericFormat());
                }

            TotalDiscountColumn = General.Val(txtBillDiscount.Text);
            var AdditionalCost = General.Val(txtAdditionalAmount.Text);
            lblTotTax.Text = TotalVatAmount.ToString(General.GetNumericFormat());
            txtNetAmount.Text = TotalNetAmount.ToString(General.GetNumericFormat());
            // The grand total is net plus additional amount minus bill discount.
            var total = TotalNetAmount + AdditionalCost - TotalDiscountColumn;
            // The round-off is the gap to the nearest whole number. Example: 1234.56 rounds to
            // 1235, giving 0.44. Math.Round rounds halves to even, so 1234.5 gives -0.50.
            txtRoundAmt.Text = Math.Round(Math.Round(total, 0) - total, 2).ToString(General.GetNumericFormat());

            try
                {
                // If RoundAmountGlobal throws, the label keeps its previous text.
                lblGrandTotal.Text = General.RoundAmountGlobal(total).ToString();

                }
            catch (Exception)
                {
                // ignored
                }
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

        private void ShowProductSerialForm()
            {
            // Qty and Free are each converted to an integer with rounding before being added.
            var iQty = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells[Qty.Name].FormattedValue.ToString())) +
                       Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells[Free.Name].FormattedValue.ToString()));
            new frmProductSerials(ref dgvInventory,
                dgvInventory.CurrentRow.Cells[Product.Name].FormattedValue.ToString(),
                dgvInventory.CurrentRow.Cells[Serial.Name].FormattedValue.ToString(), iQty, VOUCHERTYPE, InvTransMasterID);
            }
        /// <summary>
        /// Column names are checked in order: remove, print barcode, serial and batch details. The
        /// serial column returns right after opening its form. Any exception is ignored.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
            {
            try
                {
                if (dgvInventory.Columns[e.ColumnIndex].Name == RemoveCol.Name)
                    {
                    DeleteRow(e.RowIndex);
                    }
                if (dgvInventory.Columns[e.ColumnIndex].Name == btnPrintBarcode.Name)
                    {
                    btnBarcode_Click(null, null);
                    }
                if (dgvInventory.Columns[e.ColumnIndex].Name == Serial.Name)
                    {
                    ShowProductSerialForm();
                    return;
                    }
                if (dgvInventory.Columns[e.ColumnIndex].Name == BD.Name)
                    {
                    try
                        { ShowBatchForm(); }
                    catch (Exception)
                        { }
                    }
                }
            catch (Exception)
            {
                // ignored
            }
            }

        /// <summary>
        /// Removing a row and then adding one keeps the grid's row count the same.
        /// </summary>
        private void DeleteRow(int Row)
            {
            try
                {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);

                // Header numbers are rewritten from the deleted index up to the first row whose
                // product is empty. Example: after deleting index 2, the row that moves up to
                // index 2 gets header "3".
                for (var i = Row; i < dgvInventory.Rows.Count; i++)
                    {
                    if (dgvInventory.Rows[i].Cells[Product.Name].FormattedValue.ToString() == "")
                        {
                        break;
                        }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                // Focus returns to the first writable column at the same index, which now holds
                // the next line.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];

                // Auto summary is switched on only long enough to recompute the summaries that
                // CalculateTotal reads, then switched off again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
                }
            catch (Exception)
                {

                }
            }

       

    
        /// <summary>
        /// Sets default batch dates, expiry 20 years after the software date and manufacture 10
        /// years before it, then moves focus to the batch number box.
        /// </summary>
        private void SetPanelBatch()
            {
            dtpExpDate.Value =
                Convert.ToDateTime(General.SoftwareDate.Date.AddYears(20));
            dtpMfr.Value =
                Convert.ToDateTime(General.SoftwareDate.Date.AddYears(-10));

            txtBatchNo.Select();
            }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
            {

            }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
            {

            }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
            {
            // Leaving the prefix box fetches the next voucher number.
            GetNextVrNo();
            }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
            {

            }
        }
    }
