/*
 * Works out the money and tax totals for a sales quotation from the rows of its inventory grid. It
 * also handles button clicks in the grid, row deletion and loading of privilege-card holder
 * details. CalculateTotal reads the grid's summary values and calls GetMaxTaxPercInItemList and
 * GetTotalTaxable to move tax off a bill discount when the KSA e-invoice and tax-on-bill-discount
 * settings are on. It then writes the net, tax, rounding and grand total back into form controls.
 * DeleteRow recalculates the grid summaries before calling CalculateTotal, because CalculateTotal
 * reads those summaries. Several methods catch and discard exceptions, so a failure part way
 * through leaves controls only partly updated.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Microsoft.SqlServer.Server;
using Newtonsoft.Json.Linq;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotationGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the tax contained in a bill discount, treating the discount as tax-inclusive at
        /// the highest rate in the grid. It returns 0 when the discount is zero or negative.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal ValueAfterDiscount = 0;
            decimal Total_distribution = 0, Discount_perct = 0, TaxPercentage = 0;
            Total_distribution = ZenbeVia.General.ValDecimal(this.dgvInventory.GetSummaryValue("Amount"));

            // This conversion sits outside the try block, so text that cannot be read as a number
            // throws to the caller.
            Discount_perct = Convert.ToDecimal("" + txtBillDiscount.Text);

            if (Discount_perct <= 0)
                return 0;
            ///get the max taxpercentage from the item list
            try
            {
                // Only rows before FirstFreeRow are scanned. If a cell cannot be converted, the
                // catch ends the scan and keeps the highest rate found so far.
                for (int rowcount = 0; rowcount < dgvInventory.FirstFreeRow; rowcount++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[rowcount].Cells["taxPercentage"].Value) > TaxPercentage)
                    {
                        TaxPercentage = Convert.ToDecimal(dgvInventory.Rows[rowcount].Cells["taxPercentage"].Value);
                    }
                }
            }
            catch (Exception)
            {

            }
            // Takes the tax part of a tax-inclusive amount. For example, a discount of 115 at 15%
            // gives 115 - 115/1.15 = 15.
            ValueAfterDiscount = Discount_perct - Discount_perct / (1 + (TaxPercentage / 100)); ;
            // The result is capped at the grid's total Amount.
            if (ValueAfterDiscount > Total_distribution)
            {
                ValueAfterDiscount = Total_distribution;
            }
            return ValueAfterDiscount;
        }

        /// <summary>
        /// Sums TaxableAmount over rows whose rate exactly equals taxPercentage. A blank or
        /// non-numeric cell throws inside the loop, and the sum collected before that row is
        /// returned.
        /// </summary>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal Discount_perct = 0;
            try
            {
                for (int rowcount = 0; rowcount < dgvInventory.FirstFreeRow; rowcount++)
                {
                    if (Convert.ToDecimal("" + dgvInventory.Rows[rowcount].Cells["taxPercentage"].Value?.ToString()) == taxPercentage)
                    {
                        Discount_perct += Convert.ToDecimal("" + dgvInventory.Rows[rowcount].Cells["TaxableAmount"].Value?.ToString());
                    }
                }
            }
            catch (Exception)
            {

            }

            return Discount_perct;
        }

        /// <summary>
        /// Starts at 0, so an empty grid or one with only negative rates returns 0. Like
        /// GetTotalTaxable, a failed conversion stops the scan and returns the highest rate seen so
        /// far.
        /// </summary>
        public decimal GetMaxTaxPercInItemList()
        {
            decimal Discount_perct = 0;
            try
            {
                for (int rowcount = 0; rowcount < dgvInventory.FirstFreeRow; rowcount++)
                {
                    if (Convert.ToDecimal("" + dgvInventory.Rows[rowcount].Cells["taxPercentage"].Value?.ToString()) > Discount_perct)
                    {
                        Discount_perct = Convert.ToDecimal("" + dgvInventory.Rows[rowcount].Cells["taxPercentage"].Value?.ToString());
                    }
                }
            }
            catch (Exception)
            {

            }

            return Discount_perct;
        }

        private void CalculateTotal()
        {

            try
            {
                // Net, taxable and tax figures come from the grid's auto-summary values, which
                // must already be calculated.
                double NetAmount = ZenbeVia.General.Val(this.dgvInventory.GetSummaryValue("Amount"));
                double Discount, AccessableVal;
                double TaxableTotal = ZenbeVia.General.Val(this.dgvInventory.GetSummaryValue("TaxableAmount"));
                AccessableVal = ZenbeVia.General.Val(this.dgvInventory.GetSummaryValue("TaxAmount"));

                // With the global-app flag set and a form type given, the tax total becomes the
                // sum of five breakdown components. That sum replaces the TaxAmount summary after
                // going through the numeric format.
                if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    List<Tuple<string, double>> BreakDate = new List<Tuple<string, double>>
                    {
                        new Tuple<string, double>("SGST", ZenbeVia.General.Val(this.dgvInventory.GetSummaryValue("SGSTExtAmount"))),
                        new Tuple<string, double>("CGST", ZenbeVia.General.Val(this.dgvInventory.GetSummaryValue("CGSTExtAmount"))),
                        new Tuple<string, double>("IGST", ZenbeVia.General.Val(this.dgvInventory.GetSummaryValue("IGSTExtAmount"))),
                        new Tuple<string, double>("CSTExt", ZenbeVia.General.Val(this.dgvInventory.GetSummaryValue("CSTExtAmount"))),
                        new Tuple<string, double>("CSTAdv", ZenbeVia.General.Val(this.dgvInventory.GetSummaryValue("CSTAdvAmount")))
                    };



                    lblTotTax.Properties.DataSource = BreakDate;
                    lblTotTax.EditValue = BreakDate.Sum(x => x.Item2).ToString(General.GetNumericFormat());


                    AccessableVal = General.Val(lblTotTax.EditValue);
                }
                else
                {
                    // Without the global flag, the CST/VAT breakdown feeds only the lookup's list
                    // and displayed value, and AccessableVal keeps the TaxAmount summary.
                    if (FORMTYPE != "")
                    {
                        List<Tuple<string, double>> BreakDate = new List<Tuple<string, double>>
                        {
                            new Tuple<string, double>("CST", ZenbeVia.General.Val(this.dgvInventory.GetSummaryValue("CSTAmount"))),
                            new Tuple<string, double>("VAT", ZenbeVia.General.Val(this.dgvInventory.GetSummaryValue("VATAmount")))
                        };

                        lblTotTax.Properties.DataSource = BreakDate;
                        lblTotTax.EditValue = BreakDate.Sum(x => x.Item2).ToString(General.GetNumericFormat());
                    }
                }

                // Under the KSA rules the net amount is forced to equal taxable plus tax.
                // Math.Round on a double uses round-half-to-even here.
                if ((TaxableTotal + AccessableVal) != NetAmount)
                {
                    if (MainSettings.MaintainKSAEInvoice && MainSettings.ApplyKSAEInvoiceValidationRules)
                    {
                        NetAmount = Math.Round(TaxableTotal + AccessableVal, MainSettings.decimalPoints);
                    }
                }

                double SRAmount = ZenbeVia.General.Val(txtSRAmount.Text);
                decimal discVat = 0;
                discVat = ZenbeVia.General.ValDecimal(txtTaxOnDisc.Text);

                bool CalculateDiscountVAT = true;
                // A saved quotation that is not in edit mode and has no stored discount tax keeps
                // that tax at zero instead of recalculating it.
                if (InvTransMasterID > 0 && !isEdit)
                {
                    if (ZenbeVia.General.ValDecimal(txtTaxOnDisc.Text) == 0)
                    {
                        CalculateDiscountVAT = false;
                    }
                }


                if (MainSettings.MaintainKSAEInvoice && MainSettings.EnableTaxOnBillDiscount && CalculateDiscountVAT == true)
                {
                    decimal maxTax = 0, TotalTaxable = 0, BillDisc = 0;
                    decimal TotalTaxAmt = 0;
                    TotalTaxAmt = ZenbeVia.General.ValDecimal(this.dgvInventory.GetSummaryValue("TaxableAmount"));

                    BillDisc = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);

                    // The discount is applied only against lines at the top tax rate.
                    maxTax = GetMaxTaxPercInItemList();

                    TotalTaxable = GetTotalTaxable(maxTax);

                    // If the top-rate taxable amount covers the discount, the discount tax is
                    // discount × rate. For example, 50 at 15% gives 7.5, rounded to 3 places away
                    // from zero.
                    if (TotalTaxable >= BillDisc)
                    {
                        TotalTaxable -= BillDisc;
                        discVat = (decimal)(BillDisc) * maxTax / 100;
                        discVat = Math.Round(discVat, 3, MidpointRounding.AwayFromZero);
                    }
                    else if (BillDisc > TotalTaxAmt && BillDisc > 0 && TotalTaxAmt > 0)
                    {
                        General.ShowMessageBox("Discount cannot be greater than the VATtable total amount" + TotalTaxAmt.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        BillDisc = 0;
                        txtBillDiscount.Text = "0";
                        TotalTaxable = 0;
                    }
                    else
                    {
                        // This is reached when the discount fits the whole taxable total but not
                        // the top-rate part. Here both the top-rate remainder and the discount tax
                        // become zero.
                        TotalTaxable = 0;
                        discVat = 0;
                    }

                    // Tax at the top rate is recalculated on what remains at that rate, and the tax
                    // of lines at lower rates is kept. It is rounded first to 3 places, then
                    // to the configured decimal places.
                    decimal lowerRateTax = (decimal)AccessableVal - GetTotalTaxable(maxTax) * maxTax / 100;
                    // GetTotalTaxable is called again to get the grid's original top-rate taxable,
                    // because the local TotalTaxable has already been reduced. For example, tax
                    // 150 on 1000 at 15% with a discount of 100 gives 0 + 900 × 0.15 = 135.
                    AccessableVal = (double)Math.Round(lowerRateTax + TotalTaxable * maxTax / 100, 3, MidpointRounding.AwayFromZero);

                    // A second rounding to the configured decimal places, using the double
                    // overload's half-to-even rule.
                    AccessableVal = Math.Round(AccessableVal, MainSettings.decimalPoints);
                    txtTaxOnDisc.Text = discVat.ToString(General.GetNumericFormat());
                }

                // The discount is read again here, so a reset to 0 in the branch above is picked
                // up.
                Discount = ZenbeVia.General.Val(txtBillDiscount.Text);
                double AdditonalAmount;

                AdditonalAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);

                lblTotTax.Text = AccessableVal.ToString(General.GetNumericFormat());

                txtNetAmount.Text = NetAmount.ToString(General.GetNumericFormat());
                // Grand total before rounding is net + additional - discount - SR amount -
                // discount tax. For example, 1150 + 0 - 100 - 0 - 15 = 1035.
                double CalculatedTotal = (NetAmount + AdditonalAmount) - Discount - SRAmount - (double)discVat;
                double GrandTotall = General.POSRoundAmount(CalculatedTotal);
                lblGrandTotal.Text = (GrandTotall).ToString(General.GetNumericFormat());


                // With rounding checked, the round-off shown is the distance to the nearest whole
                // number; 1034.6 gives 0.4. The label shows the POS-rounded total. Unchecked, the
                // label shows the unrounded total and the round-off is 0.
                if (chkRound.Checked)
                {
                    try
                    {
                        txtRoundAmt.Text = (Math.Round(Math.Round(CalculatedTotal, 0) - CalculatedTotal, 3)).ToString(General.GetNumericFormat());
                        lblGrandTotal.Text = GrandTotall.ToString(General.GetNumericFormat());
                    }
                    catch (Exception ex)
                    {

                    }
                }
                else
                {
                    txtRoundAmt.Text = "0";
                    lblGrandTotal.Text = CalculatedTotal.ToString(General.GetNumericFormat());
                }



                // Calls the cash-received change handler directly, with null sender and arguments,
                // once the grand total label holds its final value.
                this.txtCashRcvd_TextChanged(null, null);

                // The pole display is skipped while the form is loading.
                if (!IsLoading) General.ShowPoleDisplay("Total: " + lblGrandTotal.Text, "");
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// These handlers and ShowBalance have empty bodies, so the events they are wired to do
        /// nothing here.
        /// </summary>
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
            // The row number passed on is the value of the Slno cell, read through Val, not the
            // grid's row index.
            int RowIndex = Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["Slno"].FormattedValue.ToString()));
            // The serial form gets the grid by reference, along with the current row's product and
            // batch, the voucher type and the transaction ID.
            JalroNia.Inventory.Masters.frmProductSerials dialog = new JalroNia.Inventory.Masters.frmProductSerials(ref this.dgvInventory, this.dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString(), this.dgvInventory.CurrentRow.Cells["BatchCode"].FormattedValue.ToString(), RowIndex, this.VOUCHERTYPE, InvTransMasterID);
        }

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 is the row-header column, so clicks there are ignored. The
            // action is chosen by the clicked column's name.
            if (e.ColumnIndex > -1)
            {
                if (this.dgvInventory.Columns[e.ColumnIndex].Name == "btnItemDelete")
                {
                    this.DeleteRow(e.RowIndex);
                }

                if (this.dgvInventory.Columns[e.ColumnIndex].Name == "btnSelSerial")
                {
                    this.ShowProductSerialForm();
                }

                if (this.dgvInventory.Columns[e.ColumnIndex].Name == "btnExpand")
                {
                    // The expand button edits the description of the grid's current row, not
                    // necessarily e.RowIndex.
                    string currentText = this.dgvInventory.Rows[this.dgvInventory.CurrentRow.Index].Cells["description"].FormattedValue.ToString();
                    // MEMO_TEXT is shared state. It is cleared first and read back after the modal
                    // editor closes, so the description becomes whatever the editor left there, or
                    // empty if it set nothing.
                    General.MEMO_TEXT = "";
                    ZenbeVia.Windows.Forms.frmMemoEditor frmMemoEditor = new ZenbeVia.Windows.Forms.frmMemoEditor(currentText);
                    frmMemoEditor.ShowDialog();
                    this.dgvInventory.Rows[this.dgvInventory.CurrentRow.Index].Cells["description"].Value = General.MEMO_TEXT;
                }
            }
        }

        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                // A blank row is added for each removed row, which keeps the grid's row count the
                // same.
                dgvInventory.Rows.Add(1);
                // Header numbers are rewritten from the deleted position down to the first row
                // with an empty productID. Deleting index 2 of five filled rows renumbers the two
                // rows that move up as 3 and 4.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["productID"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // Summaries are switched on and calculated just long enough for CalculateTotal to
                // read fresh values, then switched off again.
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

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

        private void LoadPrivilageCardHolder()
        {
            DataSet ds = new DataSet();
            try
            {
                CydaVo.Masters.PrivilageCard objPC = new PrivilageCard();
                // A missing table or bad column makes this throw. The exception is discarded and
                // the fields keep their earlier values.
                ds = objPC.LoadPrivilegeCardByID(PrivilageCardID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    double BalPoints = 0;
                    txtCardNo.Text = ds.Tables[0].Rows[0]["CARDNO"].ToString();
                    txtPCardCustomer.Text = ds.Tables[0].Rows[0]["CUSTOMER"].ToString();
                    txtPCardAddress.Text = ds.Tables[0].Rows[0]["ADDRESS"].ToString();
                    txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["MOBILIENO"].ToString();
                    // The balance shown is BALPOINTS plus AUTOBALPOINTS. For example, 120 + 30
                    // gives 150.
                    BalPoints = General.Val(ds.Tables[0].Rows[0]["BALPOINTS"].ToString());
                    BalPoints += General.Val(ds.Tables[0].Rows[0]["AUTOBALPOINTS"].ToString());
                    txtPrevOldBalance.Text = BalPoints.ToString();
                    // The card holder's name, address and mobile number are copied into the party
                    // fields.
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    // PrivilageCardID is overwritten with the CARDID column of the first row that
                    // was loaded.
                    PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["CARDID"].ToString());

                }
            }
            catch (Exception ex)
            {

            }
        }



    }
}
