/*
 * Recalculates the purchase-invoice grid (dgvInventory) and the invoice totals, and handles the
 * grid's button columns. CalculateRowAmount turns one row's quantity, rate, discount,
 * bill-discount percent and tax into its amount cells. It then refreshes the grid's auto summary,
 * and CalculateTotal reads that summary into the net amount, tax, rounding and grand-total
 * controls. SetCommonExpenseCost spreads the invoice-level additional amount less bill discount
 * over the rows as a per-unit cost in AssessableAmount. Row deletion and the serial, memo and
 * batch dialogs all work on the same grid.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using JalroNia;
using ClosedXML.Excel;
using System.Data.OleDb;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Recomputes a single row, by default the current one. The TAmount and NetAmount branches
        /// depend on which column holds the current cell, so the same row can come out differently
        /// depending on what the user is editing.
        /// </summary>
        private void CalculateRowAmount(int Current_Row=-1)
        {
            double Qty, Rate, Disc, Tax, Amount, TaxAmount, TAmt, NetAmt, FinalRate, FinalAmt, BillDisc, AddAmt , AssRate;
         
            try
            {
                if (Current_Row == -1) Current_Row = dgvInventory.CurrentRow.Index;

                // Rows with no product name are left untouched, so blank trailing rows never get
                // zero amounts written into them.
                if (dgvInventory.Rows[Current_Row].Cells["ProductName"].Value == null || dgvInventory.Rows[Current_Row].Cells["ProductName"].Value == (object)"")
                {
                    return;
                }
                BillDisc = 0;
                AddAmt = 0;
                AssRate = 0;
                TaxAmount = 0;
                TAmt = 0 ;
                Qty = ZenbeVia .General .Val (dgvInventory.Rows[Current_Row].Cells["Qty"].FormattedValue.ToString());
                // FinalRate is read from ReceivedQty and is not used again in this method.
                FinalRate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["ReceivedQty"].FormattedValue.ToString());
                Rate = ZenbeVia .General .Val (dgvInventory.Rows[Current_Row].Cells["Rate"].FormattedValue.ToString());
                // FinalAmt captures the FinalAmount from the previous calculation before it is
                // overwritten below; PrvRate uses this old value.
                FinalAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["FinalAmount"].FormattedValue.ToString());
                // Gross amount before any discount, e.g. Qty 10 at Rate 50 gives 500.
                Amount = ZenbeVia.General.Round((Qty * Rate),5);
                Tax = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Tax"].FormattedValue.ToString());
                TAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["TAmount"].FormattedValue.ToString());
                Disc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Discper"].FormattedValue.ToString());
                BillDisc = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["BillDiscAmount"].FormattedValue.ToString());
                AddAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["AddAmount"].FormattedValue.ToString());

                // A tax-inclusive unit price is taken only when the NetAmount column is visible;
                // otherwise the back-calculation below is skipped.
                if (dgvInventory.Rows[Current_Row].Cells["NetAmount"].Visible == true)
                {
                    AssRate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["NetAmount"].FormattedValue.ToString());
            
                }
                else
                {
                    AssRate = 0;
                }
                // Typing in NetAmount back-calculates Rate: with NetAmount 105, Tax 5 and Qty 2,
                // the multiplier is 1.05, 105*2/1.05 rounds to 200, and dividing by Qty gives Rate
                // 100.
                if (AssRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "NetAmount")
                {
                    double TaxMultiplier = Tax / 100 + 1;
                    double UntQty = 1;
                    UntQty = (float)System.Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["Qty"].Value);
                    // A zero quantity is treated as 1 so the division by UntQty cannot be by zero.
                    if (UntQty == 0) UntQty = 1;
                    Rate = ZenbeVia.General.Round((AssRate * UntQty / TaxMultiplier), 3);
                    Rate = Rate / UntQty;
                    dgvInventory.Rows[Current_Row].Cells["Rate"].Value = Rate.ToString();
                }
                if (Rate == 0)
                {
                    Rate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Rate"].FormattedValue.ToString());
                }
                // Unless the user is editing TAmount, the discount amount follows the percent:
                // Disc 10 on Amount 500 gives TAmt 50.
                if (Disc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "TAmount")
                {
                    if (((Disc * Amount) / 100) != TAmt)
                    {
                        TAmt = ZenbeVia.General.Round(((Disc * Amount) / 100),5);

                    }
                }
                // When TAmount is being edited the percent is derived from it instead: TAmt 50 on
                // Amount 500 gives Disc 10.
                if (Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "TAmount")
                {
                    Disc = ZenbeVia.General.Round(((100 * TAmt) / Amount),5);
                }

                // The BillDiscAmount cell acts as a percentage that is added on top of the
                // discounted amount: 450 with 2 gives AddAmt 9 and NetAmt 459.
                NetAmt = Amount - TAmt;
                AddAmt = (NetAmt * BillDisc / 100);
                NetAmt += AddAmt;

                dgvInventory.Rows[Current_Row].Cells["AddAmount"].Value = ZenbeVia.General.GetFormattedValue(AddAmt);
                dgvInventory.Rows[Current_Row].Cells["FinalAmount"].Value = ZenbeVia.General.GetFormattedValue(NetAmt);
                dgvInventory.Rows[Current_Row].Cells["Discper"].Value = ZenbeVia.General.GetFormattedValue(Disc);
                dgvInventory.Rows[Current_Row].Cells["TAmount"].Value = ZenbeVia.General.GetFormattedValue(TAmt);
                dgvInventory.Rows[Current_Row].Cells["PrvRate"].Value = (FinalAmt * Qty).ToString(ZenbeVia.General.GetNumericFormat());
                // FinalAmt is reused here to hold the tax percent, which is applied to the
                // post-discount amount: 5% of 459 gives 22.95.
                FinalAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Tax"].FormattedValue.ToString());

                TaxAmount = ZenbeVia.General.Round(((FinalAmt * NetAmt) / 100), 4);
                double OrigRate = 0;
                // Unit rate after the line discount: 50 less 10% is 45. With
                // SetProductCostWithVATAmount on, tax is added (45 at 5% gives 47.25 before
                // rounding).
                OrigRate = Rate - (Rate * Disc / 100);
                double AssRateWithVAT = 0;
                if (ZenbeVia.Settings.InventorySettings.SetProductCostWithVATAmount)
                {
                    AssRateWithVAT = ZenbeVia.General.Round(OrigRate + (OrigRate * Tax / 100));
                } else
                {
                    AssRateWithVAT = OrigRate;
                }
                dgvInventory.Rows[Current_Row].Cells["AssessableAmount"].Value = AssRateWithVAT.ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["TaxAmount"].Value = ZenbeVia.General.GetFormattedValue(TaxAmount);
                // Row total is discounted amount plus bill-discount addition plus tax, e.g. 459 +
                // 22.95 = 481.95, rounded to four places.
                NetAmt = NetAmt + TaxAmount;

                NetAmt = ZenbeVia.General.Round(NetAmt, 4);
                dgvInventory.Rows[Current_Row].Cells["DiscAmount"].Value = ZenbeVia.General.GetFormattedValue(Amount);
                dgvInventory.Rows[Current_Row].Cells["TotalAmount"].Value = NetAmt.ToString(ZenbeVia.General.GetNumericFormat());



                ////Party Rate
                CalculateMarginPerRow();

                // The sale price is the SaleRate cell when positive, otherwise OldSalePrice. It is
                // compared with the discounted purchase rate to fill the margin cells.
                double SalePrice = 0;
                SalePrice = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["OldSalePrice"].FormattedValue.ToString());
                if (ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["SaleRate"].FormattedValue.ToString()) > 0)
                {
                    SalePrice = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["SaleRate"].FormattedValue.ToString());
                }
                
                if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
                {
                    // With ShowRateBeforeTax the tax is stripped from the sale price: 105 at 5%
                    // becomes 100.
                    SalePrice = SalePrice / (1 + Tax / 100);
                }
                if (SalePrice > 0)
                {
                    // Margin over the discounted rate: SalePrice 60, OrigRate 45 and Qty 10 give
                    // 150 in DiscountAmount and 33.333 in DiscounPer.
                    dgvInventory.Rows[Current_Row].Cells["DiscountAmount"].Value = (Qty * (SalePrice - OrigRate)).ToString(ZenbeVia.General.GetNumericFormat());
                    double Per = 0;
                    Per = System.Math.Round(((SalePrice - OrigRate ) / OrigRate) * 100d, 3);
                    dgvInventory.Rows[Current_Row].Cells["DiscounPer"].Value = Per.ToString();
                } else
                {
                    dgvInventory.Rows[Current_Row].Cells["DiscountAmount"].Value = "0";
                    
                }
                ////Party Rate Over


                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    // The summary is switched on only long enough to compute it, because
                    // CalculateTotal reads its values through GetSummaryValue.
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;

                    CalculateTotal();
                }

            }
            catch (System.Exception ex)
            {
            }
        }
        /// <summary>
        /// Spreads the invoice-level additional amount minus bill discount across rows in
        /// proportion to each row's share of txtNetAmount, and writes a per-unit cost into
        /// AssessableAmount. This replaces the value CalculateRowAmount put there.
        /// </summary>
        private void SetCommonExpenseCost()
        {
            double BillAmt = 0;
            double NetAmt = 0;
            double ExpenseCost = 0;
            double NewProdCost = 0;
            BillAmt += ZenbeVia.General.Val(txtAdditionalAmount.Text) - ZenbeVia.General.Val(txtBillDiscount.Text);
            long TotalRecords = 0;
            // Only rows before FirstFreeRow are costed.
            TotalRecords = dgvInventory.FirstFreeRow;

            for (int I = 0; I < TotalRecords; I++)
            {
                // Row share of the invoice: a TotalAmount of 500 against a net of 2000 gives 0.25.
                // It is computed only when there is something to spread.
                if (BillAmt != 0)
                    NetAmt = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["TotalAmount"].FormattedValue.ToString()) / ZenbeVia.General.Val(txtNetAmount.Text);
                
                // Per-unit cost divides the row total plus PrvRate less ClosingQty by Qty plus
                // ReceivedQty. Tax is also subtracted unless product cost includes VAT.
                if (ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Qty"].FormattedValue.ToString()) > 0)
                {
                    double dblNetAmount = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["TotalAmount"].FormattedValue.ToString());
                    double dblTaxAmount = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["TaxAmount"].FormattedValue.ToString());
                    double dblClosingQty = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["ClosingQty"].FormattedValue.ToString());
                    double dblAmount = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["PrvRate"].FormattedValue.ToString());

                    if (!ZenbeVia.Settings.InventorySettings.SetProductCostWithVATAmount)
                        ExpenseCost = (dblNetAmount + dblAmount - dblTaxAmount - dblClosingQty) / (
                                     ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Qty"].FormattedValue.ToString()) +
                                     ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["ReceivedQty"].FormattedValue.ToString()));
                    else
                        ExpenseCost = (dblNetAmount + dblAmount - dblClosingQty) / 
                            (ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Qty"].FormattedValue.ToString()) +
                            ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["ReceivedQty"].FormattedValue.ToString()));


                }
                else
                    ExpenseCost = ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Rate"].FormattedValue.ToString());

                if (ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Qty"].FormattedValue.ToString()) > 0)
                {
                    // Adds the row's share of the spread amount per unit: 100 * 0.25 over 10 units
                    // adds 2.5.
                    if (BillAmt != 0)
                        ExpenseCost = ExpenseCost + ((BillAmt * NetAmt) / (ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["Qty"].FormattedValue.ToString()) +
                                 ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["ReceivedQty"].FormattedValue.ToString())));
                }
                dgvInventory.Rows[I].Cells["AssessableAmount"].Value = ExpenseCost.ToString();
            }
        }
        /// <summary>
        /// Builds invoice totals from the grid summary, so the summary must be calculated before
        /// this is called.
        /// </summary>
        private void CalculateTotal()
        {
            double TotAmount;
            double SummaryAmount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("FinalAmount"));
            TotAmount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("TotalAmount"));
            double IGSTAmount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("TaxAmount"));
            // If the summed TotalAmount disagrees with FinalAmount plus TaxAmount, the latter sum
            // is used, rounded to the configured decimal places.
            if (SummaryAmount + IGSTAmount != TotAmount)
            {
                TotAmount = System.Math.Round(SummaryAmount + IGSTAmount,ZenbeVia.Settings.MainSettings.decimalPoints);

            }
            double BillDisc ;
            BillDisc = ZenbeVia.General.Val(txtBillDiscount.Text);
            double AddAmt = ZenbeVia.General.Val(txtAdditionalAmount.Text);

            
            lblTotTax.Text = IGSTAmount.ToString(ZenbeVia.General.GetNumericFormat());
            txtNetAmount.Text = TotAmount.ToString(ZenbeVia.General.GetNumericFormat());

            // Header additional amount is added and bill discount subtracted, e.g. 481.95 + 20 -
            // 10 = 491.95.
            double ActAmt = TotAmount + AddAmt - BillDisc;
            if (chkRound.Checked)
            {
                try
                {
                    // Round-off is the difference to the nearest whole number: 491.95 gives 0.05
                    // and a grand total of 492. Math.Round sends exact halves to the even integer,
                    // so 1234.5 gives 1234.
                    txtRoundAmt.Text = System.Math.Round(System.Math.Round(ActAmt, 0) - ActAmt, 3).ToString(ZenbeVia.General.GetNumericFormat());
                    lblGrandTotal.Text = System.Math.Round(ActAmt, 0).ToString(ZenbeVia.General.GetNumericFormat());
                }
                catch (System.Exception ex)
                {

                }
            } else
            {
                txtRoundAmt.Text = "0";
                lblGrandTotal.Text = ActAmt.ToString(ZenbeVia.General.GetNumericFormat());
            }

            // The foreign-currency total is shown only when its label is visible and the exchange
            // rate is positive, which also avoids dividing by zero.
            if (lblGrandTotalFC.Visible && ZenbeVia.General.Val(txtExchangeRate.Text)>0)
            {
                lblGrandTotalFC.Text = (ActAmt / ZenbeVia.General.Val(txtExchangeRate.Text)).ToString(ZenbeVia.General.GetNumericFormat());
            }
        }
        private void clearButton1_Click(object sender, EventArgs e)
        {
            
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
        /// Serial count is Qty plus ReceivedQty, each converted to int. The grid is passed by
        /// reference along with the product, voucher type and transaction master id.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int SRNo = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString())) + Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["ReceivedQty"].FormattedValue.ToString()));
            new JalroNia.Inventory.Masters.frmProductSerials(ref this.dgvInventory, this.dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString(), this.dgvInventory.CurrentRow.Cells["ProductId"].FormattedValue.ToString(), SRNo, VOUCHERTYPE, InvTransMasterID);
        }
       
       
        /// <summary>
        /// Dispatches button-column clicks by column name. Each name matches at most one branch,
        /// and the serial-number branch returns straight away.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete" )
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Bar Code")
                {
                    btnBarcode_Click(null, null);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Generate EAN")
                {
                    btnBarcodeStd_Click(null, null);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "P.Serial No")
                {
                    ShowProductSerialForm();
                    return;
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "Memo")
                {
                    String MemoText = dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["Memo"].FormattedValue.ToString();

                    // MEMO_TEXT is cleared before the editor opens, so the value written back into
                    // the cell is whatever the editor leaves there, not text from an earlier memo.
                    ZenbeVia.General.MEMO_TEXT = "";
                    ZenbeVia.Windows.Forms.frmMemoEditor frm = new ZenbeVia.Windows.Forms.frmMemoEditor(MemoText);
                    frm.ShowDialog();
                    dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["Memo"].Value = ZenbeVia.General.MEMO_TEXT;
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "ChngParty")
                {
                    ChangeGrossToUnitRate();
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Batch")
                {
                    try
                    {
                        int Current_Row = dgvInventory.CurrentRow.Index;
                        // The batch form receives the grid by reference and the row index, so it
                        // can write batch details into that row.
                        JalroNia.Production.frmBatchEntry frm = new JalroNia.Production.frmBatchEntry(ref dgvInventory, Current_Row);
                        frm.ShowDialog();
                    }
                    catch (System.Exception ex)
                    {

                    }

                }
            }
            catch (System.Exception ex)
            {

            }
        }
        /// <summary>
        /// Asks for confirmation, then removes the row and re-sequences the grid.
        /// </summary>
        private void DeleteRow(int Row)
        {
            
              
            if (ZenbeVia.General.ShowMessageBox("Do you want to Delete Row?", "Briterel", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
            {
                return;
            }
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                // A blank row is appended so the grid keeps the same number of rows after the
                // removal.
                dgvInventory.Rows.Add(1);
                // Renumbers row headers from the deleted position up to the first row without a
                // product. After deleting index 2, the row that moves into index 2 is labelled 3.
                for (int counter = Row; counter < dgvInventory.Rows.Count; counter++)
                {
                    if (dgvInventory.Rows[counter].Cells["ProductName"].FormattedValue.ToString() == "")
                        break;
                    dgvInventory.Rows[counter].HeaderCell.Value = (counter + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // Totals are refreshed while the summary is switched on, the same sequence
                // CalculateRowAmount uses.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch(System.Exception ex)
            {

            }

        }

        /// <summary>
        /// Defaults the batch panel's dates to 20 years after and 10 years before the software
        /// date, then puts focus in the batch number box.
        /// </summary>
        private void SetPanelBatch()
        {
            dtpExpDate.Value = System.Convert.ToDateTime(ZenbeVia.General.SoftwareDate.Date.AddYears(20));
            dtpMfr.Value = System.Convert.ToDateTime(ZenbeVia.General.SoftwareDate.Date.AddYears(-10));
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
