/*
 * Works out the footer totals of a goods delivery form from the summary row of the inventory grid.
 * It also handles grid clicks, row deletion, refreshing the voucher number and loading a privilege
 * card holder. CalculateTotal reads the grid's gross, taxable and tax summaries and may rebuild
 * the tax breakdown in lblTotTax. When tax on bill discount is enabled, it uses
 * GetMaxTaxPercInItemList and GetTotalTaxable to recompute tax after the discount. It then applies
 * the discount, additional amount and txtSRAmount, and rounds the result. DeleteRow turns the
 * grid's auto summary on and recalculates it around CalculateTotal, because CalculateTotal depends
 * on current summary values.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenbeVia;
using static ZenbeVia.Settings;
using CydaVo;
using JalroNia.Inventory.Masters;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDeliveryGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Treats the bill discount as tax-inclusive at the highest tax_perc in the filled rows and
        /// returns the tax part of it, capped at the grid's view_tax summary. A blank, zero or
        /// negative discount returns 0 before any rows are read.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal result = decimal.Zero;
            decimal grossAmt = 0;
            decimal InvDiscount = 0;
            decimal VatPercentage = 0;
            decimal grandTotal = 0;
            grandTotal = General.ValDecimal(dgvInventory.GetSummaryValue("view_tax"));
            // Prefixing "0" turns an empty text box into 0 rather than an empty string to parse.
            grossAmt = Convert.ToDecimal("0" + txtBillDiscount.Text);
            if (grossAmt <= 0)
                return 0;
            // A failed conversion ends the scan, and the highest percentage found up to that row
            // is kept.
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells["tax_perc"].Value) > VatPercentage)
                    {
                        VatPercentage = Convert.ToDecimal(dgvInventory.Rows[i].Cells["tax_perc"].Value);
                    }
                }
            }
            catch (Exception)
            {
            }
            // Takes the tax out of a gross figure: a discount of 115 at 15% gives 115 - 115 / 1.15
            // = 115 - 100 = 15.
            result = grossAmt - grossAmt / (1 + VatPercentage / 100);
            // The cap keeps the result within the grid's tax, so 15 against a view_tax total of 10
            // returns 10.
            if (result > grandTotal) { result = grandTotal; };
            return result;
        }

        /// <summary>
        /// Sums view_total over rows whose tax_perc equals taxPercentage exactly. Blank cells count
        /// as 0 through the "0" prefix, so "15" is read as "015", which is 15. A row that fails
        /// conversion stops the loop, and the sum gathered up to it is returned.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal result = 0;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["tax_perc"].Value?.ToString()) == taxPercentage)
                    {
                        result += Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["view_total"].Value?.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Returns the highest tax_perc among rows below FirstFreeRow, or 0 when every cell there
        /// is blank. CalculateTotal passes this rate on to GetTotalTaxable.
        /// </summary>
        public decimal GetMaxTaxPercInItemList()
        {
            decimal result = 0;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["tax_perc"].Value?.ToString()) > result)
                    {
                        result = Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["tax_perc"].Value?.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Every figure comes from dgvInventory.GetSummaryValue, so the summary must be calculated
        /// before this runs. An exception part way through leaves the labels after that point
        /// unchanged.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                double grossTotal = General.Val(dgvInventory.GetSummaryValue("inv_grand_total"));
                double taxableTotal;
                double invDis = 0;
                double newAmt;
                double roundAmt;
                double taxTotal = General.Val(dgvInventory.GetSummaryValue("view_tax"));
                taxableTotal = General.Val(dgvInventory.GetSummaryValue("view_total"));
                // When taxable plus tax differs from the grand total summary, and both KSA
                // settings are on, gross becomes their rounded sum. For example, 100 + 15.004 at
                // two places gives 115.00.
                if (taxableTotal + taxTotal != grossTotal)
                {
                    if (MainSettings.MaintainKSAEInvoice && MainSettings.ApplyKSAEInvoiceValidationRules)
                    {
                        grossTotal = Math.Round((taxableTotal + taxTotal), MainSettings.decimalPoints);
                    }
                }
                // With IS_APP_GLOBAL set, five tax heads are listed and their sum is fed back into
                // taxTotal. Otherwise only CGST and SGST are listed, and taxTotal keeps the
                // view_tax summary. An empty FORMTYPE skips the breakdown entirely.
                if (General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    List<Tuple<string, double>> taxDetails = new List<Tuple<string, double>>
                    {
                        new Tuple<string, double>("CGST", General.Val(dgvInventory.GetSummaryValue("cgst_amt"))),
                        new Tuple<string, double>("SGST", General.Val(dgvInventory.GetSummaryValue("sgst_amt"))),
                        new Tuple<string, double>("IGST", General.Val(dgvInventory.GetSummaryValue("igst_amt"))),
                        new Tuple<string, double>("CESS", General.Val(dgvInventory.GetSummaryValue("cess_amt"))),
                        new Tuple<string, double>("GST", General.Val(dgvInventory.GetSummaryValue("tax_amt")))
                    };

                    lblTotTax.Properties.DataSource = taxDetails;
                    lblTotTax.EditValue = taxDetails.Sum(s => s.Item2).ToString(General.GetNumericFormat());
                    // Reading the value back from the formatted text means taxTotal carries the
                    // rounding of the numeric format.
                    taxTotal = General.Val(lblTotTax.EditValue);
                }
                else
                {
                    if (FORMTYPE != "")
                    {
                        List<Tuple<string, double>> taxDetails = new List<Tuple<string, double>>
                        {
                            new Tuple<string, double>("CGST", General.Val(dgvInventory.GetSummaryValue("cgst_amt"))),
                            new Tuple<string, double>("SGST", General.Val(dgvInventory.GetSummaryValue("sgst_amt")))
                        };

                        lblTotTax.Properties.DataSource = taxDetails;
                        lblTotTax.EditValue = taxDetails.Sum(s => s.Item2).ToString(General.GetNumericFormat());
                    }
                }

                double SRamount = General.Val(txtSRAmount.Text);

                decimal taxOnDisc = 0;
                taxOnDisc = General.ValDecimal(txtTaxOnDisc.Text);

                bool isTaxOnDiscApplicable = true;
                // When InvTransMasterID is positive, isEdit is false and txtTaxOnDisc is zero, the
                // tax-on-discount block below is skipped. txtTaxOnDisc then stays as shown.
                if (InvTransMasterID > 0 && !isEdit && General.ValDecimal(txtTaxOnDisc.Text) == 0)
                {
                    isTaxOnDiscApplicable = false;
                }
                if ((MainSettings.MaintainKSAEInvoice && MainSettings.EnableTaxOnBillDiscount) && isTaxOnDiscApplicable)
                {
                    decimal taxPercInItemList = 0;
                    decimal taxablePurchaseAmt = 0;
                    decimal invoiceDiscount = 0;
                    decimal discAmt = 0;
                    discAmt = General.ValDecimal(dgvInventory.GetSummaryValue("view_total"));

                    invoiceDiscount = General.ValDecimal(txtBillDiscount.Text);
                    taxPercInItemList = GetMaxTaxPercInItemList();
                    taxablePurchaseAmt = GetTotalTaxable(taxPercInItemList);
                    // Example: the top rate is 15%, rows at that rate total 1000 and the discount
                    // is 100. Taxable becomes 900, taxOnDisc becomes 15, and taxTotal becomes 135.
                    if (taxablePurchaseAmt >= invoiceDiscount)
                    {
                        taxablePurchaseAmt = taxablePurchaseAmt - invoiceDiscount;
                        taxOnDisc = (invoiceDiscount * taxPercInItemList / 100m);
                        taxOnDisc = Math.Round(taxOnDisc, 3, MidpointRounding.AwayFromZero);
                    }
                    else if (invoiceDiscount > discAmt && invoiceDiscount > 0 && discAmt > 0)
                    {
                        // Reached when the discount is larger than the amount taxable at the top
                        // rate. If it also exceeds the whole view_total, the user is told, and the
                        // discount box is reset to 0.
                        General.ShowMessageBox("Invoice Discount should not exceed Max Discount Amount = " + discAmt.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        invoiceDiscount = 0;
                        txtBillDiscount.Text = "0";
                        taxablePurchaseAmt = 0;
                    }
                    else
                    {
                        // Any other discount above the top-rate taxable amount sets both taxable
                        // amount and tax on discount to zero.
                        taxablePurchaseAmt = 0;
                        taxOnDisc = 0;
                    }
                    // Tax is recomputed on the discounted top-rate amount alone. It is rounded
                    // first to three places away from zero, then to decimalPoints.
                    taxTotal = (double)Math.Round(taxablePurchaseAmt * taxPercInItemList / 100m, 3, MidpointRounding.AwayFromZero);
                    taxTotal = Math.Round(taxTotal, MainSettings.decimalPoints);
                    txtTaxOnDisc.Text = taxOnDisc.ToString(General.GetNumericFormat());
                }

                invDis = General.Val(txtBillDiscount.Text);
                double additionalAmt = General.Val(txtAdditionalAmount.Text);
                lblTotTax.Text = taxTotal.ToString(General.GetNumericFormat());
                txtNetAmount.Text = grossTotal.ToString(General.GetNumericFormat());
                // Example: a gross of 115, additional amount of 5, bill discount of 10 and
                // txtSRAmount of 20 gives 115 + 5 - 10 - 20 = 90.
                newAmt = (double)(grossTotal + additionalAmt - invDis - SRamount);

                roundAmt = General.POSRoundAmount(newAmt);
                lblGrandTotal.Text = roundAmt.ToString(General.GetNumericFormat());
                // Shows the adjustment POSRoundAmount made. If 89.96 comes back as 90, this shows
                // 0.04.
                txtRoundAmt.Text = (roundAmt - newAmt).ToString(General.GetNumericFormat());
                // Re-runs the cash received handler once lblGrandTotal holds the new total.
                txtCashRcvd_TextChanged(null, null);
                if (!IsLoading) General.ShowPoleDisplay("Bill Total :" + lblGrandTotal.Text, "");
            }
            catch (Exception)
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
        /// Passes the grid by reference, along with the current row's item name, batch code and
        /// item id, to the serial form. The voucher type and InvTransMasterID go with them.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int itemID = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["item_id"].FormattedValue.ToString()));
            new frmProductSerials(ref dgvInventory,
                dgvInventory.CurrentRow.Cells["item_name"].FormattedValue.ToString(),
                dgvInventory.CurrentRow.Cells["batch_code"].FormattedValue.ToString(),
                itemID,
                VOUCHERTYPE,
                InvTransMasterID);
        }

        /// <summary>
        /// A click on sno deletes the row, a click on btnSerial opens serial entry, and a click on
        /// memo_text opens the memo editor.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "sno")
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "btnSerial")
                {
                    ShowProductSerialForm();
                }
            }
            // This check sits outside the ColumnIndex guard, so it tests the column index itself.
            // Clicking on a row header gives a column index of -1.
            if (e.ColumnIndex > -1 && dgvInventory.Columns[e.ColumnIndex].Name == "memo_text")
            {
                string memoText = dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["memo_text"].FormattedValue.ToString();
                // MEMO_TEXT is cleared before the editor opens and read back after it closes. The
                // cell therefore gets whatever the editor left there, or an empty string.
                General.MEMO_TEXT = "";
                ZenbeVia.Windows.Forms.frmMemoEditor frm = new ZenbeVia.Windows.Forms.frmMemoEditor(memoText);
                frm.ShowDialog();
                dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["memo_text"].Value = General.MEMO_TEXT;
            }
        }
        /// <summary>
        /// Removes the row and appends one blank row, so the grid keeps its row count. It then
        /// renumbers the headers from Row down to the first row with an empty item_id. Deleting
        /// index 1 of filled indices 0 to 4 shifts the later rows up and labels them 2, 3 and 4.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["item_id"].FormattedValue.ToString() == "") break;
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // Focus goes to the first writable column at the same index, which now holds the
                // row that followed.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The summary is shown only long enough to recalculate it, because CalculateTotal
                // reads its values.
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
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

        private void LoadPrivilageCardHolder()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);
                // When no card row comes back, every field keeps its current value.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    double amt = 0;
                    txtCardNo.Text = ds.Tables[0].Rows[0]["card_no"].ToString();
                    txtPCardCustomer.Text = ds.Tables[0].Rows[0]["customer_name"].ToString();
                    txtPCardAddress.Text = ds.Tables[0].Rows[0]["address"].ToString();
                    txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["mobile_no"].ToString();
                    // The previous balance is opening_balance plus balance, so 500 + 120 gives
                    // 620.
                    amt = General.Val(ds.Tables[0].Rows[0]["opening_balance"].ToString());
                    amt += General.Val(ds.Tables[0].Rows[0]["balance"].ToString());
                    txtPrevOldBalance.Text = amt.ToString();
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    // PrivilageCardID is taken again from the privilege_card_id of the returned
                    // row.
                    PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["privilege_card_id"].ToString());
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
