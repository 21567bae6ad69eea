/*
 * Resets a sales order form to a blank entry and recalculates one grid row's discount, VAT, cess
 * and net amounts, with helpers that read VAT figures across the filled rows. ClearControls
 * restores fields and combo boxes to defaults, optionally fetches the next voucher number,
 * disables the action buttons and puts the cursor on row 0. CalculateRowAmount reads rate,
 * quantity, discount and tax percentages from one row, writes the derived cells back, then
 * refreshes grid summaries and calls CalculateTotal. The discount helpers scan rows 0 up to
 * FirstFreeRow, and GetDiscountVatAmount also reads the VatAmt column summary.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Windows.Forms;
using static JalroNia.Properties.Resources;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrderGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeFormControls()
        {

        }
        #region Clear Controls
        /// <summary>
        /// Passing false skips only GetNextVrNo, leaving the voucher number field as it was; every
        /// other reset runs either way.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            lblTotTax.EditValue = "0.00";
            InvTransMasterID = 0;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            dgvInventory.ClearGridView();
            btnSave.Enabled = false;
            OldQuoteVatPercentage = 0;
            txtCashRcvd.Text = txtCardAmt.Text = "0.00";
            Msg = "";
            txtSQNo.Text = "";
            IsInvoiced = false;
            txtTaxOnDisc.Text = "0.00";
            SELECTED_PARTY_ID = 0;
            CreditStopped = false;
            // The employee combo is only set when a logged-in employee ID exists; otherwise the
            // previous selection stays.
            if (General.EMPLOYEEID > 0)
                cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
            LastWarehouseID = 0;
            blnDetailsNotCleared = false;
            cbPriceCategory.SelectedIndex = -1;
            txtRefNo.Text = "";
            isInvokingTrans = false;
            pnlProductInfo.Visible = false;
            txtPartyName.Text = "";
            Address3 = Address2 = "";
            txtOrderCardNo.Text = "0";
            txtAddress.Text = "";
            txtSRAmount.Text = "0.00";
            // The party resets to the default cash ledger from the accounts settings rather than
            // to an empty selection.
            cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
            txtMobileNo.Text = "";
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            cbWarehouse.SelectedIndex = 0;
            // A preset warehouse wins over the settings default and also locks the combo so it
            // cannot be changed.
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
                cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            GuId_Transaction = "";
            lblGrandTotal.Text = "0.00";


            // GetNextVrNo runs after the fields are cleared, so it is not overwritten by the
            // resets above.
            if (LoadNextVrNo)
                GetNextVrNo();


            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();
            // Places the cursor on the first writable column of row 0, which relies on
            // ClearGridView leaving row 0 in the grid.
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            // Both flags go back to false, so the form is in new-entry mode rather than editing a
            // saved order.
            isEdit = false;
            IsRowEdit = false;



        }
        #endregion
        #region Calculate Rate
        /// <summary>
        /// The default of -1 means the grid's current row is used.
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            // Any exception ends the calculation without a message, and cells written before it
            // keep their new values.
            try
            {
                if (Current_Row == -1)
                    Current_Row = dgvInventory.CurrentRow.Index;
                // Rows with no ProductID are left untouched, and totals are not recalculated.
                if (dgvInventory.Rows[Current_Row].Cells["ProductID"].Value == null || dgvInventory.Rows[Current_Row].Cells["ProductID"].Value.Equals(""))
                {
                    return;
                }
                double OrgRate, Amount, Qty, CostPer, Cost, VatPer, VatAmt, Net, NetAmt, CRate;
                double AMBER = 0, SSess = 0, ADVAT = 0, LBT = 0, MVAT = 0, AMBERAmt, SSessAmt, ADVATAmt, LBTAmt, MVATAmt;
                double AMBERTax = 0, SSessTax = 0, ADVATTax = 0, LBTTax = 0, MVATTax = 0;

                VatPer = General.Val(dgvInventory.Rows[Current_Row].Cells["VatPer"].FormattedValue.ToString());  // VATPERCENTAGE
                AMBER = General.Val(dgvInventory.Rows[Current_Row].Cells["AMBER"].FormattedValue.ToString()); //AMBER CESS
                SSess = General.Val(dgvInventory.Rows[Current_Row].Cells["SSess"].FormattedValue.ToString()); // SS CESS
                ADVAT = General.Val(dgvInventory.Rows[Current_Row].Cells["ADVAT"].FormattedValue.ToString()); //AD.VAT CESS
                LBT = General.Val(dgvInventory.Rows[Current_Row].Cells["LBT"].FormattedValue.ToString());     //LBT CESS
                MVAT = General.Val(dgvInventory.Rows[Current_Row].Cells["MVAT"].FormattedValue.ToString());  //VAT CESS
                SSessAmt = General.Val(dgvInventory.Rows[Current_Row].Cells["SSessAmt"].FormattedValue.ToString());
                AMBERAmt = General.Val(dgvInventory.Rows[Current_Row].Cells["AMBERAmt"].FormattedValue.ToString());
                ADVATAmt = General.Val(dgvInventory.Rows[Current_Row].Cells["ADVATAmt"].FormattedValue.ToString());
                MVATAmt = General.Val(dgvInventory.Rows[Current_Row].Cells["MVATAmt"].FormattedValue.ToString());
                LBTAmt = General.Val(dgvInventory.Rows[Current_Row].Cells["LBTAmt"].FormattedValue.ToString());
                CRate = General.Val(dgvInventory.Rows[Current_Row].Cells["Rate"].FormattedValue.ToString());

                // When the tax-inclusive rate column is hidden, OrgRate stays 0, which turns off
                // the back-calculation below and both rounding snaps later on.
                if (dgvInventory.Rows[Current_Row].Cells["TotalRateWithTax"].Visible)
                {
                    OrgRate = General.Val(dgvInventory.Rows[Current_Row].Cells["TotalRateWithTax"].FormattedValue.ToString());
                }
                else
                {
                    OrgRate = 0;
                }
                // Editing the tax-inclusive rate derives Rate by dividing out only the cess
                // percentages, not VatPer: OrgRate 115 with cesses summing to 15 gives 115 / 1.15
                // = 100.0000.
                if (OrgRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "TotalRateWithTax")
                {
                    double tax = (AMBER + SSess + ADVAT + LBT + MVAT) / 100 + 1;
                    dgvInventory.CurrentRow.Cells["Rate"].Value = Math.Round(OrgRate / tax, 4).ToString();
                }


                // Editing Rate adds the cess amounts stored by an earlier pass to it: rate 100
                // with stored amounts 5 and 2 gives 107.000 in TotalRateWithTax. The two branches
                // differ only in writing to CurrentRow or to Current_Row.
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Rate" && !chkShowRateBeforeTax.Checked)
                {
                    double tot = SSessAmt + AMBERAmt + ADVATAmt + LBTAmt + MVATAmt;
                    double rate = Math.Round(CRate + tot, 3);
                    dgvInventory.CurrentRow.Cells["TotalRateWithTax"].Value = rate.ToString();
                }
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Rate" && chkShowRateBeforeTax.Checked)
                {
                    double tot = SSessAmt + AMBERAmt + ADVATAmt + LBTAmt + MVATAmt;
                    double rate = Math.Round(CRate + tot, 3);
                    dgvInventory.Rows[Current_Row].Cells["TotalRateWithTax"].Value = rate.ToString();
                }

                Qty = General.Val(dgvInventory.Rows[Current_Row].Cells["Qty"].FormattedValue.ToString());
                // Rate is read again here, so a value just back-calculated from the tax-inclusive
                // rate is used; Amount holds the unit rate, while amount below is the line total.
                Amount = General.Val(dgvInventory.Rows[Current_Row].Cells["Rate"].FormattedValue.ToString());



                double amount = 0;
                // Line total before discount, for example rate 100 times qty 3 gives 300.
                amount = General.Round(Amount * Qty, 5);
                // Cost and CostPer come from the Cost and DiscPer cells and are subtracted from
                // the line total below, so they work as a line discount.
                Cost = General.Val(dgvInventory.Rows[Current_Row].Cells["Cost"].FormattedValue.ToString());      //COST AMOUNT
                CostPer = General.Val(dgvInventory.Rows[Current_Row].Cells["DiscPer"].FormattedValue.ToString());   // COST PERCENTAGE
                // Unless Cost itself is being edited, a positive percentage drives the amount: 10%
                // of 300 gives Cost 30. Editing Cost with a positive rate derives the percentage
                // instead: Cost 30 on 300 gives 10. Otherwise Cost is zeroed.
                if (CostPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Cost")
                {
                    if (!((CostPer * amount) / 100 == Cost))
                    {
                        Cost = General.Round(((CostPer * amount) / 100), 5);
                    }
                }
                else if (Amount > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Cost")
                {
                    CostPer = General.Round((100 * Cost) / amount, 5);
                }
                else
                    Cost = 0;
                double bill = 0;

                // bill is the gap between the line total and the VAT-exclusive total implied by
                // the tax-inclusive rate. With no discount and the before-tax option on, a gap
                // under 0.50 snaps amount: OrgRate 115 at 15% VAT on qty 1 implies 100, so 99.9
                // becomes 100.
                bill = amount - Qty * (OrgRate / (1 + VatPer / 100));
                if (OrgRate > 0 && VatPer > 0 && Cost == 0 && chkShowRateBeforeTax.Checked && Math.Abs(bill) < .50)
                {
                    amount = General.Round(Qty * (OrgRate / (1 + VatPer / 100)), 5);
                }
                Net = (amount - Cost);
                // With both KSA e-invoice settings on, Net is held to 2 decimals before VAT is
                // computed from it.
                if (Settings.MainSettings.MaintainKSAEInvoice && Settings.MainSettings.ApplyKSAEInvoiceValidationRules)
                {
                    Net = General.Round(Net, 2);
                }
                // Amount receives the net after discount, while Amt, written below, receives the
                // pre-discount line total.
                dgvInventory.Rows[Current_Row].Cells["Amount"].Value = General.GetFormattedValue(Net);   //AMOUNT
                dgvInventory.Rows[Current_Row].Cells["DiscPer"].Value = General.GetFormattedValue(CostPer);    // COST PERCENTAGE
                dgvInventory.Rows[Current_Row].Cells["Cost"].Value = General.GetFormattedValue(Cost);      //COST AMOUNT
                //Vat Calc
                VatAmt = General.Round((Net * VatPer) / 100, Settings.MainSettings.Tax_DecimalPoint);
                // This VAT is rounded to the tax decimal setting; the non-global branch below
                // recomputes it at 4 decimals and overwrites the cell.
                dgvInventory.Rows[Current_Row].Cells["VatAmt"].Value = General.GetFormattedValue(VatAmt);

                // Gross Calc
                NetAmt = Net + VatAmt;
                NetAmt = General.Round(NetAmt, Settings.MainSettings.decimalPoints);
                // Snaps the gross total to quantity times the tax-inclusive rate when it is within
                // 0.50: qty 2 at 115 turns 229.98 into 230.
                if (OrgRate > 0 && VatAmt > 0 && Cost == 0 && chkShowRateBeforeTax.Checked && Math.Abs(Qty * OrgRate - NetAmt) < .50)
                {
                    NetAmt = General.Round(Qty * OrgRate, Settings.MainSettings.decimalPoints);
                }

                dgvInventory.Rows[Current_Row].Cells["Amt"].Value = General.GetFormattedValue(amount);

                dgvInventory.Rows[Current_Row].Cells["NetAmount"].Value = NetAmt.ToString(General.GetNumericFormat());

                // A zero quantity writes "0.00" instead of dividing.
                if (Qty != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells["CostExcMRP"].Value = (NetAmt / Qty).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["CostExcMRP"].Value = "0.00";
                }
                // In global mode each cess is Net times its percentage, unrounded: Net 270 at 5%
                // gives 13.5. NetAmt is then rebuilt from Net plus the five cesses, leaving out
                // VatAmt and dropping the snap above.
                if (General.IS_APP_GLOBAL)
                {
                    AMBERTax = Net * AMBER / 100;
                    SSessTax = Net * SSess / 100;
                    ADVATTax = Net * ADVAT / 100;
                    LBTTax = Net * LBT / 100;
                    MVATTax = Net * MVAT / 100;

                    // Per-unit figure: rate less discount percentage plus the cesses other than
                    // MVAT. Rate 100, discount 10% and those cesses summing to 5 give 95,
                    // replacing the CostExcMRP value written above.
                    double MRP1 = (Amount - (Amount * CostPer / 100) + (Amount * (SSess + AMBER + ADVAT + LBT)) / 100);


                    dgvInventory.Rows[Current_Row].Cells["CostExcMRP"].Value = MRP1.ToString(General.GetNumericFormat());

                    // These stored amounts are what the Rate-edit branch adds to the rate on the
                    // next pass.
                    dgvInventory.Rows[Current_Row].Cells["AMBERAmt"].Value = AMBERTax.ToString(General.GetNumericFormat());
                    dgvInventory.Rows[Current_Row].Cells["SSessAmt"].Value = SSessTax.ToString(General.GetNumericFormat());
                    dgvInventory.Rows[Current_Row].Cells["ADVATAmt"].Value = ADVATTax.ToString(General.GetNumericFormat());
                    dgvInventory.Rows[Current_Row].Cells["LBTAmt"].Value = LBTTax.ToString(General.GetNumericFormat());
                    dgvInventory.Rows[Current_Row].Cells["MVATAmt"].Value = MVATTax.ToString(General.GetNumericFormat());



                    NetAmt = Net + AMBERTax + SSessTax + ADVATTax + LBTTax + MVATTax;
                }
                else
                {
                    VatAmt = General.Round((Net * VatPer) / 100, 4);
                    dgvInventory.Rows[Current_Row].Cells["VatAmt"].Value = General.GetFormattedValue(VatAmt);
                    NetAmt = General.Round(Net + VatAmt);
                }
                // Amt and NetAmount are written again because either branch may have changed
                // NetAmt.
                dgvInventory.Rows[Current_Row].Cells["Amt"].Value = General.GetFormattedValue(amount);

                dgvInventory.Rows[Current_Row].Cells["NetAmount"].Value = NetAmt.ToString(General.GetNumericFormat());

                // Grid summaries, which GetDiscountVatAmount reads through GetSummaryValue, are
                // recalculated before CalculateTotal runs.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();

            }
            catch (Exception ex)
            {

            }

        }

        #endregion

        #region Discount Calculation
        /// <summary>
        /// Get the VAT Amount for Discount
        /// </summary>
        /// <returns></returns>
        private decimal GetDiscountVatAmount()
        {
            decimal discVatAmt = 0;
            decimal prevMaximumTax = 0;
            decimal invoiceVat = 0;
            decimal prevVatTotal = 0;

            // Total VAT across all rows, taken from the VatAmt column summary.
            prevVatTotal = General.ValDecimal(dgvInventory.GetSummaryValue("VatAmt"));
            // The "0" prefix turns empty text into 0, and a zero discount returns 0 at once.
            invoiceVat = Convert.ToDecimal("0" + txtBillDiscount.Text);
            if (invoiceVat <= 0) return 0;
            //Get Maximum Taxble Rate from Item List
            try
            {
                // Finds the highest VatPer among filled rows; an exception stops the scan and
                // keeps the highest value found so far.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells["VatPer"].Value) > prevMaximumTax)
                    {
                        prevMaximumTax = Convert.ToDecimal(dgvInventory.Rows[i].Cells["VatPer"].Value);
                    }
                }
            }
            catch (Exception ex)
            {

            }
            // Treats the bill discount as VAT-inclusive at that highest rate: a discount of 115 at
            // 15% gives 115 - 100 = 15.
            discVatAmt = invoiceVat - invoiceVat / (1 + prevMaximumTax / 100);
            // Caps the result at the rows' VAT total, so with 10 of VAT in the rows the 15 above
            // becomes 10.
            if (discVatAmt > prevVatTotal)
            {
                discVatAmt = prevVatTotal;
            }
            return discVatAmt;
        }
        /// <summary>
        /// Get Total Taxable Amount for Vat Percentage
        /// </summary>
        /// <param name="taxPercentage"></param>
        /// <returns></returns>
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            // Sums the post-discount Amount cells of rows whose VatPer exactly equals
            // taxPercentage. The "0" prefix turns an empty cell into 0, and "15" into "015", which
            // is still 15. An exception returns the sum built so far.
            decimal totalTax = 0;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["VatPer"].Value?.ToString()) == taxPercentage)
                    {
                        totalTax += Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["Amount"].Value?.ToString());
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return totalTax;
        }
        /// <summary>
        /// Get the Maximum Vat Percentage in the Item List
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxTaxPercInItemList()
        {
            // Returns 0 when no filled row has a positive percentage; an exception returns the
            // highest value found before it.
            decimal mTax = 0;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["VatPer"].Value?.ToString()) > mTax)
                    {
                        mTax = Convert.ToDecimal("0" + dgvInventory.Rows[i].Cells["VatPer"].Value?.ToString());
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return mTax;
        }
        #endregion
    }

}
