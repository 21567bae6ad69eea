/*
 * Recomputes the sales invoice footer from the inventory grid's column summaries: tax, net amount,
 * tax on bill discount, round-off, grand total, TCS and net grand total. It then refreshes the
 * cash-received logic through its text-changed handler. The file also routes clicks on grid cell
 * buttons, by column name, to row deletion, barcode, serial, memo, image, unit-rate and flavour
 * dialogs, and renumbers row headers. Most methods read the grid's current row.
 * ChangeGrossToUnitRate and the flavour branch call CalculateRowAmount after they change a row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views;
using System.Numerics;
using System.Linq;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ZenleTo;
using System.CodeDom;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal
    {
		
    /// <summary>
    /// Reads the Amount, TaxAmount and NetAmount summaries, adjusts tax for the bill discount and
    /// the regional tax split, and writes the totals to the footer controls in order: net amount,
    /// round-off, grand total, cash received, TCS and net grand total.
    /// </summary>
    private void CalculateTotal()
        {
            try
            {
                var TransAmount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("COL_NAME_Amount"));
                var TaxAmt = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("COL_NAME_TaxAmount"));
                var InvAmt = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("COL_NAME_NetAmount"));
                // Line net plus tax can drift from the amount summary through rounding. With KSA
                // e-invoice validation on, the amount becomes the rounded sum, e.g. 100 + 15.004
                // gives 115.00 at two decimals.
                if (InvAmt + TaxAmt != TransAmount)
                {
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.ApplyKSAEInvoiceValidationRules)
                    {
                        TransAmount = Math.Round(InvAmt + TaxAmt, ZenbeVia.Settings.MainSettings.decimalPoints);
                    }
                }
                double r;
                decimal txtTaxOnDiscD = default(decimal);
                txtTaxOnDiscD = ZenbeVia.General.ValDecimal(txtTaxOnDisc.Text);
                bool flgTaxOnDisc = true;

                // A saved invoice (master id above zero) that is not being edited and shows zero
                // discount tax keeps that zero, and the bill discount tax block below is skipped.
                if (InvTransMasterID > 0)
                {
                    if (!isEdit && ZenbeVia.General.ValDecimal(txtTaxOnDisc.Text) == 0)
                    {
                        flgTaxOnDisc = false;
                    }
                }
                // Applies only with KSA e-invoicing, tax on bill discount enabled, a positive bill
                // discount and the flag above still true. The result replaces TaxAmt for the rest
                // of the method.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount && ZenbeVia.General.ValDecimal(txtBillDiscount.Text) > 0 && flgTaxOnDisc == true)
                {
                    decimal TaxPerc = default(decimal), TaxableAmount = default(decimal), BillDiscount = default(decimal), ActualTaxAmt = default(decimal);
                    // Amount minus net amount is the total line tax currently in the grid.
                    ActualTaxAmt = ZenbeVia.General.ValDecimal(Convert.ToDecimal(dgvInventory.GetSummaryValue("COL_NAME_Amount")) - Convert.ToDecimal(dgvInventory.GetSummaryValue("COL_NAME_NetAmount")));

                    BillDiscount = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
                    TaxPerc = GetMaxTaxPercInItemList();
                    // The taxable base is the taxable total returned for the highest tax
                    // percentage found among the items.
                    TaxableAmount = GetTotalTaxable(TaxPerc);
                    // Example: taxable 1000, discount 100, rate 15 gives taxable 900, discount tax
                    // 15.00 and, below, TaxAmt 135.
                    if (TaxableAmount >= BillDiscount)
                    {
                        TaxableAmount = TaxableAmount - BillDiscount;
                        txtTaxOnDiscD = BillDiscount * TaxPerc / 100;
                        txtTaxOnDiscD = Math.Round(txtTaxOnDiscD, ZenbeVia.Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        // If the discount exceeds the taxable base and also the positive line tax,
                        // the user is told and the discount is reset to zero. The discount tax
                        // then keeps the value read from its text box.
                        if (BillDiscount > ActualTaxAmt && (BillDiscount > 0 && ActualTaxAmt > 0))
                        {
                            ZenbeVia.General.ShowMessageBox("Unable to calculate Bill Discount Tax. Actual Discount Tax is " + ActualTaxAmt.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            BillDiscount = 0;
                            txtBillDiscount.Text = "0";

                            TaxableAmount = 0;
                        }
                        else
                        {
                            // A discount above the taxable base but within the line tax zeroes
                            // both the taxable base and the discount tax.
                            TaxableAmount = 0;
                            txtTaxOnDiscD = 0;
                        }
                    }
                    // Rounds to three places first, then to the configured decimals, both away
                    // from zero.
                    TaxAmt = (double)Math.Round(TaxableAmount * TaxPerc / 100, 3, MidpointRounding.AwayFromZero);
                    TaxAmt = Math.Round(TaxAmt, ZenbeVia.Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                    txtTaxOnDisc.Text = txtTaxOnDiscD.ToString(ZenbeVia.General.GetNumericFormat());
                }

                // In the global build with a form type set, the lookup lists each tax-type
                // summary, and their sum becomes TaxAmt. This overrides any bill discount
                // adjustment made above.
                if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                {

                    var data = new List<Tuple<string, double>>{
                    new Tuple<string,double>( "COL_NAME_TaxAmount",ZenbeVia.General.Val(dgvInventory.GetSummaryValue("COL_NAME_TaxAmount"))),
                    new Tuple<string,double>( "COL_NAME_IGSTAmt",ZenbeVia.General.Val(dgvInventory.GetSummaryValue("COL_NAME_IGSTAmt"))),
                    new Tuple<string,double>( "COL_NAME_CGSTAmt",ZenbeVia.General.Val(dgvInventory.GetSummaryValue("COL_NAME_CGSTAmt"))),
                    new Tuple<string,double>( "COL_NAME_SGSTAmt",ZenbeVia.General.Val(dgvInventory.GetSummaryValue("COL_NAME_SGSTAmt"))),
                    new Tuple<string,double>( "COL_NAME_UTGSTAmt",ZenbeVia.General.Val(dgvInventory.GetSummaryValue("COL_NAME_UTGSTAmt")))
                };

                    lblTotTax.Properties.DataSource = data;
                    lblTotTax.EditValue = data.Sum(x => x.Item2).ToString(ZenbeVia.General.GetNumericFormat());
                    TaxAmt = ZenbeVia.General.Val(lblTotTax.EditValue);
                }
                else
                {
                    // Outside the global build the lookup shows the tax and net summaries, and
                    // TaxAmt is left unchanged.
                    if (FORMTYPE != "")
                    {
                        var data = new List<Tuple<string, double>>{
                    new Tuple<string,double>( "COL_NAME_TaxAmount",ZenbeVia.General.Val(dgvInventory.GetSummaryValue("COL_NAME_TaxAmount"))),
                    new Tuple<string,double>( "COL_NAME_NetAmount",ZenbeVia.General.Val(dgvInventory.GetSummaryValue("COL_NAME_NetAmount")))};

                        lblTotTax.Properties.DataSource = data;
                        lblTotTax.EditValue = data.Sum(x => x.Item2).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }
                // Outside the global build the net amount is rebuilt from net plus the possibly
                // adjusted tax, e.g. 1000 + 135 = 1135.
                if (InvAmt + TaxAmt != TransAmount)
                {
                    if (!ZenbeVia.General.IS_APP_GLOBAL)
                    {
                        TransAmount = Math.Round(InvAmt + TaxAmt, ZenbeVia.Settings.MainSettings.decimalPoints);
                    }
                }
                var Srmt = ZenbeVia.General.Val(txtSRAmount.Text);
                var disc = ZenbeVia.General.Val(txtBillDiscount.Text);
                var covamt = ZenbeVia.General.Val(lblCouponAmt.Text);
                var addamt= ZenbeVia.General.Val(txtAdditionalAmount.Text);
				
				
                // Country 1 shows the tax total in the numeric format. Other countries use the tax
                // format.
                if (ZenbeVia.Settings.MainSettings.CountryID == 1)
                {
                    lblTotTax.Text = TaxAmt.ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    lblTotTax.Text = TaxAmt.ToString(ZenbeVia.General.GetTaxFormat());
                }
                txtNetAmount.Text = TransAmount.ToString(ZenbeVia.General.GetNumericFormat());
                // Example: 1135 + 10 additional - 100 discount - 0 sales return - 15 discount tax
                // = 1030.
                r = TransAmount + addamt - disc - Srmt - (double)txtTaxOnDiscD;
                
                double r5 = 0;
                // Enabled and checked rounds to whole units. Enabled and unchecked keeps the exact
                // figure. When the box is disabled, the POS rounding rule is used.
                if (chkRoundOff.Enabled && chkRoundOff.Checked)
                {
                    r5 = ZenbeVia.General.Round(r, 0);
                }
                else if (chkRoundOff.Enabled && !chkRoundOff.Checked)
                {
                    r5 = r;
                }
                else
                {
                    r5 = ZenbeVia.General.POSRoundAmount(r);
                }
                // The round-off shown is the adjustment made, e.g. 1030.40 rounded to 1030 shows
                // -0.40.
                txtRoundAmt.Text = (r5 - r).ToString(ZenbeVia.General.GetNumericFormat());
                lblGrandTotal.Text = r5.ToString(ZenbeVia.General.GetNumericFormat());
                // When both options are ticked, cash received defaults to the grand total less the
                // coupon amount.
                if (chkSetDefaultCashRcvd.Checked && chkCashRcvd.Checked)
                {
                    txtCashRcvd.Text = (r5 - covamt).ToString(ZenbeVia.General.GetNumericFormat());
                }
                // TCS is a percentage of the rounded grand total, e.g. 0.1 percent of 1030 is
                // 1.03.
                if (TCSPerc > 0)
                {
                    double TCSAmt = (r5 * TCSPerc) / 100;
                    lblTotTCS.Text = ZenbeVia.General.Val(TCSAmt).ToString(DecimalPoints);
                }
                else
                {
                    lblTotTCS.Text = "0.00";
                }
                // The TCS is parsed back from its label, so the net grand total adds the
                // displayed, formatted value.
                lblNetGrandTotal.Text = (r5 + ZenbeVia.General.Val(lblTotTCS.Text)).ToString(DecimalPoints);
                // Called directly with null arguments so the logic tied to the cash field runs
                // against the new totals even when its text did not change.
                txtCashRcvd_TextChanged(null, null);
            }
            catch (Exception ex)
            {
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
        /// <summary>
        /// The quantity is taken from the current row's TransQty cell and truncated to an integer.
        /// The serial form is constructed with the grid passed by reference, plus voucher type and
        /// master id.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int Qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["TransQty"].FormattedValue.ToString()));

            new JalroNia.Inventory.Masters.frmProductSerials(ref this.dgvInventory, dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["ClassName"].FormattedValue.ToString(), Qty, this.VOUCHERTYPE, this.InvTransMasterID);
        }

        /// <summary>
        /// Each column-name check is a separate if, so the handler dispatches by the clicked
        /// column's name.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // Header clicks report column index -1, which the Delete check excludes.
                if (e.ColumnIndex > -1)
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete")
                    {
                        DeleteRow(e.RowIndex);
                    }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "btnOpenBarcode")
                {
                    btnBarcode_Click(null, null);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductSrlNo")
                {
                    ShowProductSerialForm();
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "Memo")
                {
                    // The shared MEMO_TEXT is cleared before the editor opens, and whatever it
                    // holds afterwards is written to the cell. If the editor leaves it untouched,
                    // the memo becomes empty.
                    string Memo = dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["Memo"].FormattedValue.ToString();
                    ZenbeVia.General.MEMO_TEXT = "";
                    ZenbeVia.Windows.Forms.frmMemoEditor f = new ZenbeVia.Windows.Forms.frmMemoEditor( Memo);
                    f.ShowDialog();
                    dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["Memo"].Value = ZenbeVia.General.MEMO_TEXT;
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "ConfiguredFlavours")
                {
                    new JalroNia.General.frmProductImageView(dgvInventory.CurrentRow.Cells["ProductImage"].FormattedValue.ToString(), Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].FormattedValue.ToString()), true).ShowDialog();
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "ConfigUnitConv")
                {
                    ChangeGrossToUnitRate();
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "PackMapping")
                {
                    // Pack mapping acts only on a non-empty cell. The flavour dialog opens only
                    // when its flavour grid has rows, and it is given this form as frmObj.
                    if (dgvInventory.CurrentRow.Cells["PackMapping"].FormattedValue.ToString() != "")
                    {
                        string ProdName =  dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                        long ProductId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].FormattedValue) ;
                        JalroNia.Inventory.Masters.frmSelectFlavor f = new Masters.frmSelectFlavor(ref this.dgvInventory, ProductId, ProdName, true);
                        if (f.dgvPSFlavor.Rows.Count > 0)
                        {
                            f.frmObj = this;
                            f.ShowDialog();
                        }
                    }
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "ConfiguratorFlavors")
                {
                    if (dgvInventory.CurrentRow.Cells["ConfiguratorFlavors"].FormattedValue.ToString() != "")
                    {
                        long ProductId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].FormattedValue);
                        // The flavour selection opens only when the stored procedure returns a
                        // default HSN above zero for the product and branch. The row amount is
                        // recalculated after the dialog closes.
                        long DefaultHSN = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("GetDefaultHSN", new object[,] { { "@ProductId", ProductId }, { "@BranchId", ZenbeVia.General.BRANCHID } }));
                        if (DefaultHSN > 0)
                        {
                            string ProductName = dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                            new frmFlavourSelection(dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString(), txtData, dgvInventory, Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductId"].FormattedValue)).ShowDialog();
                            CalculateRowAmount();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Derives the unit rate from the row's amount and quantity, e.g. amount 250 and quantity 4
        /// with rate 60 becomes rate 62.5, and the row is recalculated.
        /// </summary>
        private void ChangeGrossToUnitRate()
        {
            double Qty = 0;
            double TransAmt = 0;
            double Rate = 0;
            Rate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].FormattedValue.ToString());
            TransAmt = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Amount"].FormattedValue.ToString());
            Qty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString());
            // Nothing changes when the amount is not positive, when the quantity is zero (avoiding
            // division by zero), or when the rate already equals amount divided by quantity.
            if (TransAmt > 0)
            {
                if (Qty != 0 && !((TransAmt / Qty) == Rate))
                {
                    Rate = TransAmt / Qty;
                    dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.GetFormattedValue(Rate);
                    CalculateRowAmount();
                }
            }
        }
		
    /// <summary>
    /// Sets 1-based header numbers for rows StartRow through EndRow inclusive, and stops at the
    /// first row whose SlNo is empty. The caller must keep EndRow within the grid's rows.
    /// </summary>
    private void ReArrangeRowNumber(int StartRow, int EndRow)
        {
            for (int i = StartRow; i <= EndRow; i++)
            {
                if (dgvInventory.Rows[i].Cells["SlNo"].FormattedValue.ToString() == "")
                    return;
                dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }
    }
}
