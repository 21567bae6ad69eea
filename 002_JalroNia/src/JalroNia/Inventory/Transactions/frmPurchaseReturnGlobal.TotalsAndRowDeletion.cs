/*
 * Recomputes a purchase-return voucher's tax, net, round-off and grand totals from the inventory
 * grid's summary values, and deletes grid rows when their button column is clicked. Deleting a row
 * turns the grid's auto summary on, recalculates it, calls CalculateTotal and turns the summary
 * off again, because CalculateTotal reads every figure through GetSummaryValue. Several other
 * handlers here are empty; leaving the prefix box requests the next voucher number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Calculation

        /// <summary>
        /// Takes tax, net and plain totals from the grid summary, may rebuild the tax breakdown,
        /// then writes net, round-off and grand total into the form's text controls.
        /// </summary>
        private void CalculateTotal()
        {
            double totTax = ZenbeVia.General.Val(dgvInventory.GetSummaryValue(Ux.Tj(1880081771)));
            double lNetTotal = ZenbeVia.General.Val(dgvInventory.GetSummaryValue(Ux.Tj(1110785126)));
            double total = ZenbeVia.General.Val(dgvInventory.GetSummaryValue(Ux.Tj(915893686)));

            // This first check changes the net only under both KSA settings; for example, total
            // 100 and tax 15 with a summary net of 114.99 becomes 115, rounded to decimalPoints.
            if (total + totTax != lNetTotal)
            {
                if (MainSettings.MaintainKSAEInvoice == true && MainSettings.ApplyKSAEInvoiceValidationRules == true)
                {
                    lNetTotal = Math.Round(total + totTax, MainSettings.decimalPoints);
                }
            }

            // Here the five component summaries feed the tax lookup's data source, and their sum
            // replaces totTax, so the later net check uses this sum rather than the first summary
            // value.
            if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "" && VOUCHERTYPE != "ORDER")
            {
                var otaxList = new List<Tuple<string, double>>()
                {
                    new Tuple<string, double>("IGST", General.Val(dgvInventory.GetSummaryValue(Ux.Tj(2148119048)))),
                    new Tuple<string, double>("SGST", General.Val(dgvInventory.GetSummaryValue(Ux.Tj(-2146998052)))),
                    new Tuple<string, double>("CGST", General.Val(dgvInventory.GetSummaryValue(Ux.Tj(2147792560)))),
                    new Tuple<string, double>("TCS", General.Val(dgvInventory.GetSummaryValue(Ux.Tj(2147748724)))),
                    new Tuple<string, double>("CESS", General.Val(dgvInventory.GetSummaryValue(Ux.Tj(916658560))))
                };
                lblTotTax.Properties.DataSource = otaxList;
                lblTotTax.EditValue = otaxList.Sum(h => h.Item2).ToString(General.GetNumericFormat());

                totTax = General.Val(lblTotTax.EditValue);
            }
            else
            {

                // This branch fills only two components into the lookup and leaves totTax as read
                // from the summary.
                if (FORMTYPE != "")
                {
                    var otaxList = new List<Tuple<string, double>>()
                    {
                        new Tuple<string, double>("IGST", General.Val(dgvInventory.GetSummaryValue(Ux.Tj(2130057221)))),
                        new Tuple<string, double>("SGST", General.Val(dgvInventory.GetSummaryValue(Ux.Tj(-2132758749))))
                    };
                    lblTotTax.Properties.DataSource = otaxList;
                    lblTotTax.EditValue = otaxList.Sum(h => h.Item2).ToString(General.GetNumericFormat());
                }

            }

            // Runs whatever the settings are, after totTax may have changed, so the net shown
            // always equals total plus tax once the exact double comparison fails.
            if (total + totTax != lNetTotal)
            {
                lNetTotal = Math.Round(total + totTax, MainSettings.decimalPoints);
            }

            double billDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
            double addAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
            lblTotTax.Text = totTax.ToString(General.GetNumericFormat());
            txtNetAmount.Text = lNetTotal.ToString(General.GetNumericFormat());

            // For example, net 115.40 with 2 added and 1 discount gives 116.40; rounding to 0
            // digits gives 116, so round-off shows -0.40 when rounding is on.
            double granTotal = lNetTotal + addAmount - billDiscount;
            double roundOff = ZenbeVia.General.Round(granTotal, 0);
            txtRoundAmt.Text = Ux.Tj(2147792560);
            if (chkRound.Checked)
            {
                // An exception in this block is ignored, leaving the round-off text set just above
                // and the grand total unchanged.
                try
                {
                    txtRoundAmt.Text = (roundOff - granTotal).ToString(General.GetNumericFormat());
                    lblGrandTotal.Text = ZenbeVia.General.RoundAmountGlobal(granTotal).ToString(General.GetNumericFormat());
                }
                catch (Exception)
                {

                }
            }
            else
            {
                txtRoundAmt.Text = Ux.Tj(915893686);
                lblGrandTotal.Text = granTotal.ToString(ZenbeVia.General.GetNumericFormat());
            }
        }
        #endregion
        #region Fill Controls
        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void ShowBalance()
        {
        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {

        }
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks inside a column reach the name check; the row header column reports
            // index -1.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == Ux.Tj(13632437))
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }


        /// <summary>
        /// Removes the row, then appends one blank row so the grid keeps its row count.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {

                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Renumbers header cells from the removed position down to the first row whose key
                // cell is empty; removing index 1 of five filled rows labels indices 1 to 3 as "2"
                // to "4" and stops at index 4.
                for (int r = Row; r < dgvInventory.Rows.Count; r++)
                {
                    if (dgvInventory.Rows[r].Cells[Ux.Tj(-1650919459)].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    else
                    {
                        dgvInventory.Rows[r].HeaderCell.Value = (r + 1).ToString();
                    }
                }
                // Puts focus back on the same row index, in the first writable column.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The summary is only shown long enough for CalculateAutoSummary to produce the
                // values CalculateTotal reads.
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
            // Leaving the prefix box recalculates the next voucher number, so a changed prefix
            // affects numbering.
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
