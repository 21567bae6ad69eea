/*
 * Computes the purchase invoice's money figures from the inventory grid and prints barcode labels
 * for its rows. SetCommonExpenseCost rewrites each row's Cost as a per-unit cost. It spreads the
 * additional amount, less the bill discount, over the rows by each row's share of the net amount.
 * CalculateTotal sums grid columns into the tax, net, rounded, foreign-currency, TCS and final
 * totals, and writes txtNetAmount. The cost spread divides by txtNetAmount, so its result depends
 * on that box being current. The barcode click creates batches, then sends one label job per
 * eligible row to the DevExpress label form and marks printed rows in colPrintCols.
 */
using System;
using System.Windows.Forms ;
using ZenbeVia;
using JalroNia.General;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using DevExpress.Utils;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Each row's Cost becomes its posted amount plus PostingFlag, less tax (unless costs
        /// include VAT) and less the Cost already in the row, divided by Qty plus FreeQty, then
        /// raised by the row's share of the extra charge. Only rows with index below FirstFreeRow
        /// are touched.
        /// </summary>
        private void SetCommonExpenseCost()
        {
            double AdditonalAmount = 0;
            double Proportion = 0;
            double AditionalCostPerUnit = 0;

            // Net extra charge to spread is the additional amount minus the bill discount, so 100
            // added with a 20 discount gives 80. When it is zero, no row gets a share.
            AdditonalAmount = AdditonalAmount + General.Val(txtAdditionalAmount.Text) - General.Val(txtBillDiscount.Text);

            long Endrow = 0;
            Endrow = dgvInventory.FirstFreeRow;
            for (int k = 0; k < Endrow; k++)
            {

                // Proportion is refreshed only when there is something to spread, and it is used
                // only under the same condition below. For example, a row net of 500 against a
                // txtNetAmount of 2000 gives 0.25.
                if (AdditonalAmount != 0)
                {
                    Proportion = General.Val(dgvInventory.Rows[k].Cells["colNetAmount"].FormattedValue.ToString()) / General.Val(txtNetAmount.Text);
                }

                if (General.Val(dgvInventory.Rows[k].Cells["Qty"].FormattedValue.ToString()) > 0)
                {
                    double PostAmount = General.Val(dgvInventory.Rows[k].Cells["colNetAmount"].FormattedValue.ToString());
                    double vat = General.Val(dgvInventory.Rows[k].Cells["VATAmount"].FormattedValue.ToString());
                    // Price here is the row's current Cost value, not the Price column, and it is
                    // subtracted from the posted amount below.
                    double Price = General.Val(dgvInventory.Rows[k].Cells["Cost"].FormattedValue.ToString());
                    double PostingFlag = General.Val(dgvInventory.Rows[k].Cells["PostingFlag"].FormattedValue.ToString());
                    double vat1 = 0;
                    try
                    {
                        double cgst = Convert.ToDouble(dgvInventory.Rows[k].Cells["CGSTAmount"].FormattedValue.ToString());
                        double sgst = Convert.ToDouble(dgvInventory.Rows[k].Cells["SGSTAmount"].FormattedValue.ToString());
                        double igst = Convert.ToDouble(dgvInventory.Rows[k].Cells["IGSTAmount"].FormattedValue.ToString());
                        double utgst = Convert.ToDouble(dgvInventory.Rows[k].Cells["UTGSTAmount"].FormattedValue.ToString());
                        double compcess = Convert.ToDouble(dgvInventory.Rows[k].Cells["COMPENSATIONCESSAmount"].FormattedValue.ToString());
                        vat1 = General.Val((cgst + sgst + igst + utgst + compcess).ToString());
                    } 
                    catch (Exception ex)
                    {

                    }

                    // With SetProductCostWithVATAmount on, no tax is removed, so the cost carries
                    // the tax. Otherwise the global build removes the summed GST parts and other
                    // builds remove the VATAmount column.
                    if (!Settings.InventorySettings.SetProductCostWithVATAmount)
                    {
                        if (General.IS_APP_GLOBAL)
                        {
                            AditionalCostPerUnit = (PostAmount + PostingFlag - vat1 - Price) / (General.Val(dgvInventory.Rows[k].Cells["Qty"].FormattedValue.ToString()) + General.Val(dgvInventory.Rows[k].Cells["FreeQty"].FormattedValue.ToString()));
                        }
                        else
                        {
                            AditionalCostPerUnit = (PostAmount + PostingFlag - vat - Price) / (General.Val(dgvInventory.Rows[k].Cells["Qty"].FormattedValue.ToString()) + General.Val(dgvInventory.Rows[k].Cells["FreeQty"].FormattedValue.ToString()));
                        }
                    }
                    else
                    {
                        AditionalCostPerUnit = (PostAmount + PostingFlag - Price) / (General.Val(dgvInventory.Rows[k].Cells["Qty"].FormattedValue.ToString()) + General.Val(dgvInventory.Rows[k].Cells["FreeQty"].FormattedValue.ToString()));
                    }

                }
                else
                {
                    // Rows without a positive Qty take their Price column as Cost and get no
                    // expense share. This means the Qty plus FreeQty divisor is reached only when
                    // Qty is positive.
                    AditionalCostPerUnit = General.Val(dgvInventory.Rows[k].Cells["Price"].FormattedValue.ToString());
                }
                if (General.Val(dgvInventory.Rows[k].Cells["Qty"].FormattedValue.ToString()) > 0 && AdditonalAmount != 0)
                {
                    // Adds the row's share per unit. Continuing the examples, 80 times 0.25 is 20,
                    // and spread over 8 paid and 2 free units it adds 2 per unit.
                    AditionalCostPerUnit = AditionalCostPerUnit + (AdditonalAmount * Proportion / (General.Val(dgvInventory.Rows[k].Cells["Qty"].FormattedValue.ToString()) + General.Val(dgvInventory.Rows[k].Cells["FreeQty"].FormattedValue.ToString())));
                }
                // The result is written back as text, so a later call reads this updated Cost as
                // Price in the formula above.
                dgvInventory.Rows[k].Cells["Cost"].Value = AditionalCostPerUnit.ToString();
            }
        }

        /// <summary>
        /// Recomputes the footer from grid column summaries and the bill-level boxes. The order
        /// matters, since later figures read earlier ones: the final total feeds the
        /// foreign-currency and TCS figures, and the TCS label text feeds the net grand total.
        /// </summary>
        private void CalculateTotal()
        {
            double DiscAmt;
            double AdjAmt;
            double BillDiscAmt;
            double AdditionalAmt;
            double TotTax;
            double RoundAmount;

            double GrandTotal = 0;
            double FinalTotal = 0;

            {
                // DiscAmt holds the colAdjAmount summary and AdjAmt the colNetAmount summary.
                // Below, AdjAmt is forced to equal DiscAmt plus the tax.
                DiscAmt = General.Val(dgvInventory.GetSummaryValue("colAdjAmount"));
                AdjAmt = General.Val(dgvInventory.GetSummaryValue("colNetAmount"));

                TotTax = General.Val(dgvInventory.GetSummaryValue("VATAmount"));

                // In the global build with a form type set, the tax dropdown lists the GST-style
                // parts and TotTax becomes their sum, replacing the VATAmount summary. The UT tax
                // and cess entries are labelled from the tax bifurcation settings.
                if (General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    List<Tuple<string, double>> items = new List<Tuple<string, double>>
                    {
                        new Tuple<string, double>("SGSTAmount", General.Val(dgvInventory.GetSummaryValue("SGSTAmount"))),
                        new Tuple<string, double>("CGSTAmount", General.Val(dgvInventory.GetSummaryValue("CGSTAmount"))),
                        new Tuple<string, double>("IGSTAmount", General.Val(dgvInventory.GetSummaryValue("IGSTAmount"))),
                        new Tuple<string, double>(String.Concat("TOTAL ", Settings.TaxBifurcation.TaxSetting_UTAX), General.Val(dgvInventory.GetSummaryValue("UTGSTAmount"))),
                        new Tuple<string, double>(String.Concat("TOTAL ", Settings.TaxBifurcation.TaxSetting_CESS), General.Val(dgvInventory.GetSummaryValue("COMPENSATIONCESSAmount"))),
                        
                    };
                    lblTotTax.Properties.DataSource = items;
                    lblTotTax.EditValue = items.Sum(x => x.Item2).ToString(General.GetNumericFormat());
                    TotTax = General.Val(lblTotTax.EditValue);
                }
                else
                {
                    // Here the dropdown shows tax and surcharge, with their sum as its value, but
                    // TotTax keeps the VATAmount summary alone, so surcharge does not enter the
                    // net amount. With an empty FORMTYPE the dropdown is left untouched.
                    if (FORMTYPE != "")
                    {
                        List<Tuple<string, double>> items = new List<Tuple<string, double>>
                        {
                            new Tuple<string, double>(Settings.TaxBifurcation.TaxSetting_Tax, General.Val(dgvInventory.GetSummaryValue("VATAmount"))),
                            new Tuple<string, double>("SURCHARGEAmount", General.Val(dgvInventory.GetSummaryValue("SURCHARGEAmount")))
                        };
                        lblTotTax.Properties.DataSource = items;
                        lblTotTax.EditValue = items.Sum(x => x.Item2).ToString(General.GetNumericFormat());
                    }
                   
                }
                // The net amount is rebuilt as base plus tax whenever the colNetAmount summary
                // differs, rounded to the configured decimals. For example, a base of 1000 and tax
                // of 180 give 1180 whatever the summary said.
                if (DiscAmt + TotTax != AdjAmt)
                {
                    AdjAmt = Math.Round(DiscAmt + TotTax, Settings.MainSettings.decimalPoints);
                }
                BillDiscAmt = General.Val(txtBillDiscount.Text);
                AdditionalAmt = General.Val(txtAdditionalAmount.Text);
              
                lblTotTax.Text = TotTax.ToString(General.GetNumericFormat());
                txtNetAmount.Text = AdjAmt.ToString(General.GetNumericFormat());
                // The grand total adds the additional amount and subtracts the bill discount.
                // txtNetAmount has just been written, so a later SetCommonExpenseCost divides by
                // this net amount.
                GrandTotal = AdjAmt + AdditionalAmt - BillDiscAmt;
                RoundAmount = General.Round(GrandTotal, 0);

                // With rounding on, txtRoundAmt shows the gap to General.Round at zero decimals,
                // while the final total comes from General.RoundAmountGlobal. If either step
                // throws, the exception is discarded, FinalTotal stays 0 and lblGrandTotal keeps
                // its previous text.
                if (chkRound.Checked)
                {
                    try
                    {
                        txtRoundAmt.Text = (RoundAmount - GrandTotal).ToString(General.GetNumericFormat());
                        FinalTotal = Convert.ToDouble(General.RoundAmountGlobal(GrandTotal).ToString());
                        lblGrandTotal.Text = FinalTotal.ToString(General.GetNumericFormat());
                    }
                    catch (Exception ex)
                    {

                    }
                }
                else
                {
                    txtRoundAmt.Text = "0.00";
                    lblGrandTotal.Text = GrandTotal.ToString(General.GetNumericFormat());
                    FinalTotal = GrandTotal;
                }



                if (lblGrandTotalFC.Visible)
                {
                    // The foreign-currency total divides by the exchange rate, so 1000 at a rate
                    // of 4 shows 250. A rate of zero or less leaves the label unchanged.
                    if (General.Val(txtExchangeRate.Text) > 0)
                    {
                     
                        lblGrandTotalFC.Text = (FinalTotal / General.Val(txtExchangeRate.Text)).ToString(ZenbeVia.General.GetNumericFormat());


                    }
                }
                // TCS is a percentage of the final total, so 1000 at 0.1 percent gives 1. The net
                // grand total reads the TCS back from the label text, so it uses the formatted
                // value.
                if (TCSPerc > 0)
                {
                    var TCSAmt = FinalTotal * TCSPerc / 100;
                    this.lblTotTCS.Text = General.Val(TCSAmt).ToString(DecimalPoints);
                }
                else
                {
                    lblTotTCS.Text = "0.00";
                }

                lblNetGrandTotal.Text = (FinalTotal + General.Val(lblTotTCS.Text)).ToString(DecimalPoints);
            }
        }

        /// <summary>
        /// Builds the serial-number form for the current row's total units, Qty plus FreeQty, so 10
        /// plus 2 gives 12. It passes the grid by ref along with the product name, its SINo, the
        /// voucher type and the master ID.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int endSiRow = (Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString()))) + Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["FreeQty"].FormattedValue.ToString()));

            Masters.frmProductSerials productSerialsForm = new Masters.frmProductSerials(
                ref dgvInventory, dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString(),
                dgvInventory.CurrentRow.Cells["SINo"].FormattedValue.ToString(),
                endSiRow,
                this.VOUCHERTYPE, this.InvTransMasterID);

        }

        /// <summary>
        /// Batches are created before printing. Any exception from either call is discarded, so a
        /// failure in CreateBatch skips printing without a message.
        /// </summary>
        private void btnBarcodeStd_Click(object sender, EventArgs e)
        {
            try
            {
                this.CreateBatch();
                this.PrintDevExpressBarcode();

            }
            catch (Exception ex)
            {
            }

        }


        /// <summary>
        /// Prints labels row by row through one DevExpress label form. Its properties are
        /// overwritten for each row before ShowReport, so every value a row needs must be set
        /// before that call.
        /// </summary>
        private void PrintDevExpressBarcode()
        {
            try
            {
                bool autoGen = false;

                JalroNia.General.frmBarcodePrintDevExpress frmBarcodePrintDevExpress = new JalroNia.General.frmBarcodePrintDevExpress(Inventory.CBCGenerationTypePrnSettings.LabelDeviceCode, cbbarcodeLabelDevexpress.Text);

                string paperSize = "";
                string printerName = "";
                // The printer and paper size come from the label form's own lookup, and preview is
                // turned off before any report is shown.
                printerName = frmBarcodePrintDevExpress.GetBarcodePrinterName(1, ref paperSize);

                frmBarcodePrintDevExpress.ShowPreview = false;
                frmBarcodePrintDevExpress.PrinterName = printerName;

                var sDocNo = GetPartyCode();

                // Complete mode applies only when every row below FirstFreeRow has a product and a
                // non-empty colPrintCols, which rows get once printed.
                bool isCompleteBarcodePrint = true;
                int firstFreeRowIndex = 0;
                int lastFreeRowIndex = dgvInventory.FirstFreeRow;
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "") { isCompleteBarcodePrint = false; break; }
                    if (dgvInventory.Rows[i].Cells["colPrintCols"].FormattedValue.ToString() == "") { isCompleteBarcodePrint = false; break; }
                }

                if (isCompleteBarcodePrint)
                {
                    // In complete mode the range shrinks to the current row alone and runs only
                    // after a Yes. Otherwise all rows are scanned and only those with an empty
                    // colPrintCols print.
                    firstFreeRowIndex = dgvInventory.CurrentRow.Index;
                    lastFreeRowIndex = firstFreeRowIndex + 1;
                    if (General.ShowMessageBox($"Do you want to generate complete barcode",
                            "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        return;
                }
                


                for (int i = firstFreeRowIndex; i < lastFreeRowIndex; i++)
                {
                    // A blank product name ends the run, so rows after a gap are not reached.
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "") break;

                    if (dgvInventory.Rows[i].Cells["colPrintCols"].FormattedValue.ToString() == "" || isCompleteBarcodePrint)
                    {
                        int tQty = 0;
                        // A TargetQty shown as exactly "0" skips the row. Any other value is
                        // parsed, and if it parses to 0 the row's Qty is used instead.
                        if (dgvInventory.Rows[i].Cells["TargetQty"].FormattedValue.ToString() ==
                            "0")
                            continue;
                        tQty = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells["TargetQty"].FormattedValue
                            .ToString()));
                        frmBarcodePrintDevExpress.InvQty =
                            Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue
                                .ToString()));

                        if (tQty == 0)
                        {
                            tQty = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue
                                .ToString()));
                            ColumnNo = Convert.ToInt64(lblprintCols.Text);
                            // The label count is the quantity divided by the column count in
                            // lblprintCols, so 12 units over 3 columns gives 4. A zero or
                            // non-numeric column count throws and ends in the outer message.
                            MinQty = (int)Math.Ceiling((double)(tQty / ColumnNo));
                            tQty = MinQty;
                            
                        }
                        else
                        {
                            tQty = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells["TargetQty"].FormattedValue
                                .ToString()));
                            ColumnNo = Convert.ToInt64(lblprintCols.Text);
                            MinQty = (int)Math.Ceiling((double)(tQty / ColumnNo));
                            tQty = MinQty;
                        }

                        if (tQty > 0)
                        {
                            frmBarcodePrintDevExpress.AutoBarcode = dgvInventory.Rows[i].Cells["Barcode"].FormattedValue.ToString();
                            
                            frmBarcodePrintDevExpress.ManualBarcode = dgvInventory.Rows[i].Cells["ManualBarcode"]
                                .FormattedValue.ToString();

                            frmBarcodePrintDevExpress.ProductCode =
                                dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.ProductName =
                                dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.ProductID =
                                Convert.ToInt64(0 + dgvInventory.Rows[i].Cells["ProductId"].FormattedValue.ToString());
                            frmBarcodePrintDevExpress.ProductDescription =
                                dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.Size =
                                dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.PPrice =
                                Convert.ToDouble(0 + dgvInventory.Rows[i].Cells["Price"].FormattedValue
                                    .ToString());
                            frmBarcodePrintDevExpress.Cost =
                                Convert.ToDouble(0 + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString())
                                .ToString() +
                                Convert.ToDouble(0 + dgvInventory.Rows[i].Cells["JewelValuationPrice"].FormattedValue
                                    .ToString())
                                    .ToString();
                            frmBarcodePrintDevExpress.CostCode = ZenbeVia.General.GetPurchasePriceCode(
                                Convert.ToDouble(0 + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString())
                                .ToString() +
                                Convert.ToDouble(0 + dgvInventory.Rows[i].Cells["JewelValuationPrice"].FormattedValue
                                    .ToString()).ToString());
                            frmBarcodePrintDevExpress.SalesPrice =
                                Convert.ToDouble(0 + dgvInventory.Rows[i].Cells["Price"].FormattedValue.ToString())
                                    .ToString();
                            frmBarcodePrintDevExpress.VATPerc =
                                Convert.ToDouble(0 + dgvInventory.Rows[i].Cells["VAT"].FormattedValue
                                    .ToString());
                            // The sales price with VAT is price plus price times VAT over 100,
                            // shown with two decimals, so 100 at 5 percent gives "105.00".
                            frmBarcodePrintDevExpress.SalesPriceWithVAT =
                                Convert.ToDouble(Convert.ToDouble(0 + frmBarcodePrintDevExpress.SalesPrice) +
                                                 Convert.ToDouble(0 + frmBarcodePrintDevExpress.SalesPrice) *
                                                 frmBarcodePrintDevExpress.VATPerc / 100).ToString("0.00");

                            frmBarcodePrintDevExpress.MRP =
                                Convert.ToDouble(0 + dgvInventory.Rows[i].Cells["ColMRP"].FormattedValue.ToString());
                            frmBarcodePrintDevExpress.MSP =
                                Convert.ToDouble(0 + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());
                            // SINo is the one-based row position, not the grid's SINo cell.
                            frmBarcodePrintDevExpress.SINo = (i + 1).ToString();
                            frmBarcodePrintDevExpress.Qty = tQty.ToString();
                            frmBarcodePrintDevExpress.Labelcount = tQty;
                            frmBarcodePrintDevExpress.PartyCode = sDocNo;
                            frmBarcodePrintDevExpress.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.BatchNo =
                                dgvInventory.Rows[i].Cells["BatchNo"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.ExpiryDate =
                                dgvInventory.Rows[i].Cells["ExpiryDate"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.ExpiryDays =
                                dgvInventory.Rows[i].Cells["ExpiryDays"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.MfdDate =
                                dgvInventory.Rows[i].Cells["MfgDate"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.VocuherNo = txtVrNumber.Text;
                            frmBarcodePrintDevExpress.TransDate = dtpTransDate.Value.ToShortDateString();
                            // Setting colPrintCols to "0" marks the row as printed so later
                            // non-complete runs skip it. Once every row is marked, the next run
                            // enters complete mode.
                            dgvInventory.Rows[i].Cells["colPrintCols"].Value = "0";

                            autoGen = true;
                            frmBarcodePrintDevExpress.ShowReport();
						}
                    }
                }
            }
            catch (Exception ex)
            {

                // Any exception, such as an unparsable quantity or column count, stops the
                // remaining rows and shows this prompt. Rows already sent stay marked.
                General.ShowMessageBox("Enter Value and Try", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }
    }
}
