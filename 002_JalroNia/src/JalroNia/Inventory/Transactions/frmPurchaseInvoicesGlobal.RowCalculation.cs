/*
 * Two grid routines for the purchase invoice form, which uses the inventory grid's cells as its
 * working data. One recalculates a single row from its cells: discount, taxes, sale price and
 * margin. It writes the results back into cells of that same row and then refreshes the summary
 * and totals. The other reads those cells, among them StdSalesPrice and MarginPerc, which the row
 * calculation writes. It copies each filled row into a product batch record and saves it. In the
 * row calculation, the grid's current cell column decides which value of a linked pair (percentage
 * or amount, MRP or rate) is the input and which is derived.
 */
using System;
using System.Web.UI;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic;
using DevExpress.XtraGrid.Views.Grid;
using ClosedXML.Excel;
using ZenbeVia;
using ZenleTo;
using ZenbeVia.Windows.Forms;

using System.Security.Cryptography;
using System.Web.UI.WebControls;
using System.Web;
using System.Drawing.Printing;
using System.Management;
using Dapper;

using CsvHelper;
using CsvHelper.Configuration;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using static ZenbeVia.General;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {

/// <summary>
/// Writes each filled batch row of the inventory grid back to its product batch record. It does
/// nothing for a dummy bill. Errors are caught and shown, so a bad cell ends the whole pass with
/// a message, and rows already written stay written.
/// </summary>
private void UpdateBatch()
{


           try
    {
        if (chkDummyBill.Checked)
        {
            return;
        }


        // The bound stops one row short of the grid's last row. The loop ends at the first row
        // whose batch cell is blank. With five rows, indices 0 to 3 are visited; if row 1 is
        // blank, only row 0 is saved.
        for (int i = 0; i <= dgvInventory.Rows.Count - 2; i++)
        {
            if (dgvInventory.Rows[i].Cells["BatchNo"].FormattedValue.ToString() == "")
            {
                break;
            }
            Products ObjPro = new Products();
            // Convert turns a null cell value into 0 here, but text that is not a number throws,
            // and that ends the whole pass.
            ObjPro.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value);
            ObjPro.AutoBarcode = Convert.ToInt64(dgvInventory.Rows[i].Cells["AutoBarcode"].Value);
            ObjPro.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value);
          
            ObjPro.StdPurchasePrice = Val(dgvInventory.Rows[i].Cells["StdPurchasePrice"].FormattedValue);
            ObjPro.StdSalesPrice = Val(dgvInventory.Rows[i].Cells["StdSalesPrice"].FormattedValue);
            ObjPro.MinSalePrice = Val(dgvInventory.Rows[i].Cells["MinSalePrice"].FormattedValue);
          
            ObjPro.MRP = Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue);
            // UnitID goes straight through Convert, so blank formatted text throws. Unit2ID and
            // Unit3ID below go through Val first.
            ObjPro.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].FormattedValue);
         
          
            // The shelf is fixed to 1 for every row, whatever the grid holds.
            ObjPro.ShelfID = 1;
            
            ObjPro.BrandID = Convert.ToInt64(dgvInventory.Rows[i].Cells["BrandID"].Value);
            // A null date cell becomes DateTime.MinValue through Convert rather than failing.
            ObjPro.MfgDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["MfgDate"].Value);
            ObjPro.ExpiryDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["ExpiryDate"].Value);
            // These string cells are read through Value.ToString(), so a null cell throws here and
            // the pass stops at this row.
            ObjPro.BatchNo = dgvInventory.Rows[i].Cells["BatchNo"].Value.ToString();
            ObjPro.MannualBarcode = dgvInventory.Rows[i].Cells["ManualBarcode"].Value.ToString();
            ObjPro.OpeningDate = DateTime.Today;
            ObjPro.WarrantyPeriod = dgvInventory.Rows[i].Cells["WarrantyPeriod"].Value.ToString();
            ObjPro.PartNumber = dgvInventory.Rows[i].Cells["PartNumber"].Value.ToString();
// Prefixing "0" turns a missing selection into 0, and a value such as "12" becomes "012", which
// converts to 12.
ObjPro.SupplierLedgerID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
// The warehouse is assigned only when the combo shows text; otherwise this method leaves
// WarehouseID unset.
if(cbWarehouse.Text!="")ObjPro.WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
ObjPro.IsActive = true;
ObjPro.Specification = dgvInventory.Rows[i].Cells["Specification"].FormattedValue.ToString();

            // Only the date part of the picker is kept. The opening date set above is today's
            // date, not the invoice date.
            ObjPro.TransDate = dtpTransDate.Value.Date;
            ObjPro.Unit2ID = Convert.ToInt32(Val(dgvInventory.Rows[i].Cells["Unit2ID"].FormattedValue));
            ObjPro.Unit3ID = Convert.ToInt32(Val(dgvInventory.Rows[i].Cells["Unit3ID"].FormattedValue));
            ObjPro.Unit2Qty = Val(dgvInventory.Rows[i].Cells["Unit2Qty"].FormattedValue);
            ObjPro.Unit3Qty = Val(dgvInventory.Rows[i].Cells["Unit3Qty"].FormattedValue);
            ObjPro.Unit2SalesPrice = Val(dgvInventory.Rows[i].Cells["Unit2SalesPrice"].FormattedValue);
           
            ObjPro.Unit3SalesPrice = Val(dgvInventory.Rows[i].Cells["Unit3SalesPrice"].FormattedValue);
            ObjPro.Unit2MRP = Val(dgvInventory.Rows[i].Cells["Unit2MRP"].FormattedValue);
            ObjPro.Unit3MRP = Val(dgvInventory.Rows[i].Cells["Unit3MRP"].FormattedValue);
            ObjPro.Unit2Barcode = dgvInventory.Rows[i].Cells["Unit2Barcode"].FormattedValue.ToString();
            ObjPro.Unit3Barcode = dgvInventory.Rows[i].Cells["Unit3Barcode"].FormattedValue.ToString();
            ObjPro.Location = dgvInventory.Rows[i].Cells["Location"].FormattedValue.ToString();
            
           // MarginPerc is the percentage the row calculation last wrote into this cell.
           ObjPro.MargingPerc = Val("0"+dgvInventory.Rows[i].Cells["MarginPerc"].FormattedValue?.ToString());
            // Each row is saved by its own call inside the loop, so there is no single save for
            // the whole grid.
            if(ObjPro.EditBatchFromPurchaseGlobal()>0){}
        }
    }
    catch (Exception ex)
    {
        // A single message is shown for the first failure, and the remaining rows are not
        // processed.
        System.Windows.Forms.MessageBox.Show(ex.Message);
    }



}


/// <summary>
/// Recalculates one row: Current_Row, or the grid's current row when it is -1. Every column-name
/// test below looks at the grid's current cell, even when a different row index is passed in.
/// </summary>
private void CalculateRowAmount(int Current_Row = -1)
    {
            // Any exception is swallowed without a message. Cells written before the failure keep
            // their new values.
            try
            {
            // With no current row, this throws, and the empty catch ends the call silently.
            if(Current_Row==-1)Current_Row = dgvInventory.CurrentRow.Index;
            // The row is skipped when its View cell is null or its Quantity cell equals the empty
            // string.
            if (dgvInventory.Rows[Current_Row].Cells["View"].Value == null || dgvInventory.Rows[Current_Row].Cells["Quantity"].Value == "")
                {
                    return;
                }
            double TotalAmount = 0, TotalNetAmount = 0, CGSTAmount = 0, IGSTAmount = 0, CessAmount = 0, CessPerc =0;
            double TCSPerc = 0, TCSAmount = 0, TotalCmistAmount = 0, UnitRate = 0, VatAmount = 0;
            double CGSTPerc = 0, IGSTPerc = 0, VatPerc = 0, DiscountPerc = 0;
            double MRP = 0, CMISTPerc = 0;

            TotalAmount = 0;
            TotalNetAmount = 0;
            CGSTAmount = 0;
            CGSTPerc = 0;
            TotalNetAmount = 0;
            IGSTAmount = 0;
            IGSTPerc = 0;
            CessPerc = 0;
            TotalCmistAmount = 0;

            TCSPerc = 0;
            TCSAmount=0;

            double Quantity = Val(dgvInventory.Rows[Current_Row].Cells["Quantity"].FormattedValue.ToString());
            double FreeQuantity = Val(dgvInventory.Rows[Current_Row].Cells["FreeQuantity"].FormattedValue.ToString());
            UnitRate = Val(dgvInventory.Rows[Current_Row].Cells["UnitRate"].FormattedValue.ToString());
            double ExchangeRate = Val(dgvInventory.Rows[Current_Row].Cells["ExchangeRate"].FormattedValue.ToString());
            // TotalAmount uses the rate already in the cell. A rate back-calculated from MRP below
            // does not change this pass's amount; it reaches the cell, the sale price and the
            // margin.
            TotalAmount = Round(Quantity * UnitRate,5) ;

            VatPerc = Val(dgvInventory.Rows[Current_Row].Cells["VatPerc"].FormattedValue.ToString());
            double Discount = Val(dgvInventory.Rows[Current_Row].Cells["DiscountAmount"].FormattedValue.ToString());
// The discount percentage is taken from the MinSalePrice cell.
DiscountPerc = Val(dgvInventory.Rows[Current_Row].Cells["MinSalePrice"].FormattedValue.ToString());
IGSTPerc = Val(dgvInventory.Rows[Current_Row].Cells["IGSTPerc"].FormattedValue.ToString());
CessPerc = Val(dgvInventory.Rows[Current_Row].Cells["CessPerc"].FormattedValue.ToString());
TCSPerc = Val(dgvInventory.Rows[Current_Row].Cells["TCSPerc"].FormattedValue.ToString());
CGSTPerc = Val(dgvInventory.Rows[Current_Row].Cells["CGSTPerc"].FormattedValue.ToString());
CMISTPerc = Val(dgvInventory.Rows[Current_Row].Cells["CMISTPerc"].FormattedValue.ToString());
TotalCmistAmount = Val(dgvInventory.Rows[Current_Row].Cells["TotalCmistAmount"].FormattedValue.ToString());


            // A hidden MRP cell counts as zero, which turns off the MRP back-calculation.
            if (dgvInventory.Rows[Current_Row].Cells["MRP"].Visible)
                {
                    MRP = Val(dgvInventory.Rows[Current_Row].Cells["MRP"].FormattedValue.ToString());
                }
                else
                {
                    MRP = 0;
                }
                // The rate is derived from MRP only while the MRP column itself is being edited.
                if (MRP > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "MRP")

                {

                    if (IS_APP_GLOBAL && FORMTYPE !="")
                    {
                        // Example: MRP 118 with IGST 18 and the other rates 0 gives TaxAmt 1.18.
                        // With Factor 12, 118 × 12 / 1.18 = 1200, and dividing by 12 gives a rate
                        // of 100.
                        double TaxAmt = 1 + ((IGSTPerc + CessPerc + TCSPerc + CGSTPerc) / 100);
                        double Factor1 = 1;
                        Factor1 = (float)Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["Factor"].Value);
                        // The factor passes through float, and a zero or empty factor is treated
                        // as 1 so the division cannot be by zero.
                        if (Factor1 == 0) Factor1 = 1;
                        UnitRate = Round(((MRP * Factor1) / TaxAmt),3);
                        UnitRate = UnitRate / Factor1;
                    }
                    else
                    {
                        // Outside the global mode, only VatPerc is stripped out of the MRP.
                        double TaxAmt = 1 + (VatPerc / 100); ;
                        double Factor1 = 1;
                        Factor1 = (float)Convert.ToDouble(dgvInventory.Rows[Current_Row].Cells["Factor"].Value);
                        if (Factor1 == 0) Factor1 = 1;
                        UnitRate = Round(((MRP * Factor1) / TaxAmt), 3);
                        UnitRate = UnitRate / Factor1;
                    }
                    dgvInventory.Rows[Current_Row].Cells["UnitRate"].Value = UnitRate.ToString();

                }
                if (UnitRate == 0)
                {
                    UnitRate = Val(dgvInventory.Rows[Current_Row].Cells["UnitRate"].FormattedValue.ToString());
                }

                // Editing any column except DiscountAmount makes the percentage the input.
                // Example: amount 1000 at 5 percent gives a discount of 50.
                if (DiscountPerc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "DiscountAmount")
                {
                    if (DiscountPerc * (TotalAmount) / 100 != Discount)
                    {
                        Discount =Round( DiscountPerc * (TotalAmount) / 100,5);
                    }
                }
                else if (UnitRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "DiscountAmount")
                {
                    // Editing DiscountAmount makes the amount the input, so 50 on 1000 gives 5.
                    // With a TotalAmount of 0, the double division yields infinity or NaN instead
                    // of throwing.
                    DiscountPerc = Round(100 * Discount / TotalAmount,5);
                }
                else
                {
                    // With no percentage and another column being edited, any typed discount
                    // amount is cleared.
                    Discount = 0;
                }
// For rows loaded from a spreadsheet, the pair is worked out again from the VatPerc and
// DiscountAmount cells, without regard to the edited column.
if(IsProductFromExel){
DiscountPerc = Val(dgvInventory.Rows[Current_Row].Cells["VatPerc"].FormattedValue.ToString());
Discount = Val(dgvInventory.Rows[Current_Row].Cells["DiscountAmount"].FormattedValue.ToString());
if (DiscountPerc > 0)
            {
                if (DiscountPerc * (TotalAmount) / 100 != Discount)
                {
                    Discount = Round(DiscountPerc * (TotalAmount) / 100,5);
                }
            }
            else if (UnitRate > 0  && Discount > 0)
            {
                DiscountPerc = Round(100 * Discount / TotalAmount,5);
            }
            else 
            {
                Discount = 0;
            }

}
                TotalNetAmount = TotalAmount - Discount;
                dgvInventory.Rows[Current_Row].Cells["AmountAfterDisc"].Value = GetFormattedValue(TotalNetAmount);
                // The VatPerc cell receives the discount percentage. The re-read just below
                // therefore sets VatPerc to that formatted value.
                dgvInventory.Rows[Current_Row].Cells["VatPerc"].Value = GetFormattedValue(DiscountPerc);
                dgvInventory.Rows[Current_Row].Cells["DiscountAmount"].Value = GetFormattedValue(Discount);
                // The taxable amount cell is ExchangeRate × Quantity, not the discounted net
                // amount.
                dgvInventory.Rows[Current_Row].Cells["TotalTaxableAmount"].Value = (ExchangeRate * Quantity).ToString(GetNumericFormat());
                VatPerc = Val(dgvInventory.Rows[Current_Row].Cells["VatPerc"].FormattedValue.ToString());
                VatAmount = Round(TotalNetAmount * VatPerc / 100,4);




                // The itemised tax amounts are computed only for this country. Elsewhere they stay
                // 0, so the global total further down adds nothing for them.
                if (ZenbeVia.Settings.MainSettings.CountryID == 48)
                {
                    // A typed CGST amount is converted back into a percentage on the net amount.
                    // This check reads the grid's current row, not Current_Row. Example: 90 on
                    // 1000 gives 9.000, and the amount is then recomputed from that percentage
                    // below.
                    if (TotalNetAmount > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name=="CGSTAmount")
                    {
                        if (Val(dgvInventory.CurrentRow.Cells["CGSTAmount"].FormattedValue.ToString()) > 0)
                        {
                            CGSTAmount = Val(dgvInventory.CurrentRow.Cells["CGSTAmount"].FormattedValue.ToString());
                            CGSTPerc = Math.Round((CGSTAmount * 100 / TotalNetAmount), 3);
                            dgvInventory.CurrentRow.Cells["CGSTPerc"].Value = CGSTPerc.ToString("0.000");
                        }
                    }
                    // With tax on MRP, the base is the MRP with IGST, Cess and TCS removed; CGST
                    // is not part of that divisor. Example: MRP 118 at IGST 18 gives 100, so 10
                    // units carry 180 of IGST.
                    if (chkTaxOnMRP.Checked)
                    {
                        double Vamt = 0;
                        // This reads the MRP from the row being calculated.
                        Vamt = Val(dgvInventory.Rows[Current_Row].Cells["MRP"].FormattedValue.ToString()) / (1 + ((IGSTPerc + CessPerc + TCSPerc) / 100));

                        // When this box is ticked, free units are taxed on the same MRP base as
                        // paid units.
                        if (ckbTaxOnFreeItems.Checked)
                        {
                            IGSTAmount = ((Quantity + FreeQuantity) * Vamt) * IGSTPerc / 100;
                            CessAmount = ((Quantity + FreeQuantity) * Vamt) * CessPerc / 100;
                            TCSAmount = ((Quantity + FreeQuantity) * Vamt) * TCSPerc / 100;
                            CGSTAmount = ((Quantity + FreeQuantity) * Vamt) * CGSTPerc / 100;
                            // CMIST works as a three-way choice: a percentage gives the amount; an
                            // edited amount gives the percentage; otherwise both are cleared.
                            if (CMISTPerc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "TotalCmistAmount")
                            {
                                TotalCmistAmount = ((Quantity + FreeQuantity) * Vamt) * CMISTPerc / 100;
                            }
                            else if (((Quantity + FreeQuantity) * Vamt) > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "TotalCmistAmount")
                            {
                                CMISTPerc = ((TotalCmistAmount * 100 / ((Quantity + FreeQuantity) * Vamt)));
                            }
                            else
                            {
                                TotalCmistAmount = 0;
                                CMISTPerc = 0;
                            }

                        }
                        else
                        {
                            IGSTAmount = Quantity * Vamt * IGSTPerc / 100;
                            CessAmount = Quantity * Vamt * CessPerc / 100;
                            TCSAmount = Quantity * Vamt * TCSPerc / 100;
                            CGSTAmount = Quantity * Vamt * CGSTPerc / 100;
                            if (CMISTPerc > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "TotalCmistAmount")
                            {
                                TotalCmistAmount = Quantity * Vamt * CMISTPerc / 100;
                            }
                            else if (Quantity * Vamt > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "TotalCmistAmount")
                            {
                                CMISTPerc = (TotalCmistAmount * 100 / (Quantity * Vamt));
                            }
                            else
                            {
                                TotalCmistAmount = 0;
                                CMISTPerc = 0;
                            }
                        }
                    }
                    else
                    {
                        // Without tax on MRP, every tax is a percentage of the discounted net
                        // amount.
                        IGSTAmount = TotalNetAmount * IGSTPerc / 100;
                        CessAmount = TotalNetAmount * CessPerc / 100;
                        TCSAmount = TotalNetAmount * TCSPerc / 100;
                        CGSTAmount = TotalNetAmount * CGSTPerc / 100;
                        // Unlike the MRP branch, a positive CMIST percentage always wins here,
                        // even while its amount column is being edited.
                        if (CMISTPerc > 0)
                        {
                            TotalCmistAmount = TotalNetAmount * CMISTPerc / 100;
                        }
                        else if (TotalNetAmount > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "TotalCmistAmount")
                        {
                            CMISTPerc = TotalCmistAmount * 100 / TotalNetAmount;
                        }
                        else
                        {
                            TotalCmistAmount = 0;
                            CMISTPerc = 0;
                        }
                        if (ckbTaxOnFreeItems.Checked)
                        {
                            double TotalTaxableAmtForFreeProd = 0;
                            double FreeItemTaxAmt = 0;
                            double FreeItemCess = 0;
                            double FreeItemTCS = 0;
                            double FreeItemCmist = 0;
                            double FreeItemCGST = 0;
                            // Example: 2 free units at rate 100 with a 5 percent discount give
                            // 190. At IGST 18, that adds 34.2 to the line's IGST.
                            if (FreeQuantity > 0)
                            {
                                double _TotalQnty = 0;
                                // The free quantity is valued at the unit rate. The line discount
                                // percentage is then applied to it, and the free-item taxes are
                                // added on top of the line's taxes.
                                _TotalQnty = (FreeQuantity * UnitRate);
                                TotalTaxableAmtForFreeProd = _TotalQnty - _TotalQnty * DiscountPerc / 100;
                                FreeItemTaxAmt = TotalTaxableAmtForFreeProd * IGSTPerc / 100;
                                FreeItemCess = TotalTaxableAmtForFreeProd * CessPerc / 100;
                                FreeItemTCS = TotalTaxableAmtForFreeProd * TCSPerc / 100;
                                FreeItemCGST = TotalTaxableAmtForFreeProd * CGSTPerc / 100;
                                if (CMISTPerc > 0) FreeItemCmist = TotalTaxableAmtForFreeProd * CMISTPerc / 100;
                                IGSTAmount = IGSTAmount + FreeItemTaxAmt;
                                TotalCmistAmount = TotalCmistAmount + FreeItemCmist;
                                CessAmount = CessAmount + FreeItemCess;
                                CGSTAmount = CGSTAmount + FreeItemCGST;
                                TCSAmount = TCSAmount + FreeItemTCS;

                            }
                        }
                    }
                    // The tax cells are written only inside the country branch, using the
                    // DecimalPoints format.
                    dgvInventory.Rows[Current_Row].Cells["IGSTAmount"].Value = IGSTAmount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["CessAmount"].Value = CessAmount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["TCSAmount"].Value = TCSAmount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["CGSTAmount"].Value = CGSTAmount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["TotalCmistAmount"].Value = TotalCmistAmount.ToString(DecimalPoints);
                    dgvInventory.Rows[Current_Row].Cells["CMISTPerc"].Value = CMISTPerc.ToString(DecimalPoints);
                }
                double DefaultRate = 0;
                // The cost per unit after discount: a rate of 100 at 5 percent gives 95.
                DefaultRate = UnitRate - UnitRate * DiscountPerc / 100;
                double SalesRate = 0;
                // When the setting is on, the sale price includes tax. The global mode adds CMIST
                // as well, which the MRP back-calculation leaves out. Example: 95 at 18 percent
                // gives 112.1 before rounding.
                if (ZenbeVia.Settings.InventorySettings.SetProductCostWithVATAmount == true)
                {
                    if (IS_APP_GLOBAL)
                    {
                        SalesRate = Round(DefaultRate + DefaultRate * (IGSTPerc + CessPerc + TCSPerc + CMISTPerc + CGSTPerc) / 100);
                    }
                    else
                    {
                        SalesRate = Round(DefaultRate + DefaultRate * VatPerc / 100);
                    }
                }
                else
                {
                    SalesRate = DefaultRate;
                }

                dgvInventory.Rows[Current_Row].Cells["StdSalesPrice"].Value = SalesRate.ToString(GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["VatAmount"].Value = GetFormattedValue(VatAmount);


                // The total adds the itemised taxes only when FORMTYPE is also set. The sale price
                // above checks the global flag alone.
                if (IS_APP_GLOBAL && FORMTYPE != "")
                {
                    TotalNetAmount = TotalNetAmount + IGSTAmount + CessAmount + TCSAmount + TotalCmistAmount + CGSTAmount;
                }
                else
                {
                    TotalNetAmount = TotalNetAmount + VatAmount;
                }
                TotalNetAmount = Round(TotalNetAmount,4);
                // The UnitRate cell keeps the per-unit rate. If this row is recalculated later,
                // that cell is read as the rate.
                dgvInventory.Rows[Current_Row].Cells["UnitRate"].Value = GetFormattedValue(UnitRate);
                dgvInventory.Rows[Current_Row].Cells["TotalAmount"].Value = TotalNetAmount.ToString(GetNumericFormat());
                // CalculateMarginPerRow runs before the margin cells below are written, so for
                // this row those two writes come last.
                CalculateMarginPerRow();
                double SalesRateForMargin = 0;

                // The StdSalesPrice just written is used when it is positive; otherwise
                // MinSalePrice is used.
                SalesRateForMargin = Val(dgvInventory.Rows[Current_Row].Cells["MinSalePrice"].FormattedValue.ToString());
                if (Val(dgvInventory.Rows[Current_Row].Cells["StdSalesPrice"].FormattedValue.ToString()) > 0)
                {
                    SalesRateForMargin = Val(dgvInventory.Rows[Current_Row].Cells["StdSalesPrice"].FormattedValue.ToString());
                }
                if (SalesRateForMargin > 0)
                {
                    // Example: sale price 112.1 against cost 95 for 10 units gives a margin amount
                    // of 171.
                    dgvInventory.Rows[Current_Row].Cells["MarginAmount"].Value = (Quantity * (SalesRateForMargin - DefaultRate)).ToString(GetNumericFormat());
                    double Margin = 0;
                    // Example: 17.1 / 95 × 100 gives 18.000. A zero cost counts as a 100 percent
                    // margin whenever a sale price exists.
                    if (DefaultRate != 0)
                        Margin = Math.Round(((SalesRateForMargin - DefaultRate) / DefaultRate * 100), 3);
                    else
                        Margin = SalesRateForMargin > 0 ? 100 : 0;
                    dgvInventory.Rows[Current_Row].Cells["MarginPerc"].Value = Margin.ToString();
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["MarginPerc"].Value = "0";
                }
                // Totals are refreshed only when auto calculation is ticked or the current cell
                // lies in the first 15 rows. Otherwise, edits further down leave the summary and
                // totals as they were.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }


            }
        catch (Exception ex) { }
    }

    
   
}
}
