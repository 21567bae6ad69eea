/*
 * Fills barcode labels from the inventory grid and prints them through a DevExpress label report.
 * Both methods create one report form for the label design chosen in cbbarcodeLabelDevexpress.
 * They walk the grid from the first row up to txtEndRow, or every row if that box is blank, stop
 * at the first row with no unit, and handle only rows whose Cost cell is blank. For each row with
 * a positive label quantity they copy grid cells and text-box values onto that single report
 * object, mark the row's status cell and call ShowReport. The second method differs in where it
 * takes quantity, barcode, extra prices and VAT from, and calls GetMultiRate for each row.
 */
#region USING_DIRECTIVES
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.Common;
using Newtonsoft.Json;
using System.Net.Http;
using System.Security.Policy;
using System.Timers;
using System.Diagnostics.Eventing.Reader;
using TaxProEInvoice.API;
using TaxProEWB.API;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using DevExpress.Utils;
using System.Security.Cryptography;
using ZenbeVia;
using ZenleTo;
#endregion
namespace JalroNia.General
{
    #region CLASS_DEFINITION
    public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
    {

        #region printbarcode
        /// <summary>
        /// Labels per row come from colQty when it is non-zero, otherwise from a fallback quantity.
        /// With chkCalculate checked, sales price and MRP are multiplied by the row's RQty value
        /// and the barcode is rebuilt by GenerateBarcode.
        /// </summary>
        private void PrintDevExpressBarcode()
        {
            try
            {
                bool IsPrintFromGrid = false;
                // One report object is reused for every row, so each property set below replaces
                // the previous row's value before ShowReport is called again.
                frmBarcodePrintDevExpress objSP = new frmBarcodePrintDevExpress(ZenbeVia.General.DevExpressBarcodeDesignPath, cbbarcodeLabelDevexpress.Text);
                objSP.ShowPreview = chkShowPreview.Checked;
                objSP.PrinterName = cbPrinter.Text;
                bool IsUnitCosted = false;
                int I = 0;
                int ROW_COUNT = 0;
                // Prefixing "0" turns a blank box into 0, so an empty txtEndRow means all grid
                // rows; a value of 5 walks rows 0 to 4. Text that isn't a number makes
                // Convert.ToInt32 throw before any row is printed.
                if (Convert.ToInt32("0" + txtEndRow.Text) > 0)
                {
                    ROW_COUNT = Convert.ToInt32("0" + txtEndRow.Text);
                }
                else ROW_COUNT = dgvInventory.Rows.Count;
                for (int J = I; J < ROW_COUNT; J++)
                {
                    // The first row with an empty Unit cell ends the whole walk, so rows after
                    // such a gap are not printed even inside the end-row limit.
                    if (dgvInventory.Rows[J].Cells[Unit.Index].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    // IsUnitCosted stays false, so only rows with a blank Cost cell are labelled;
                    // rows that have a cost are skipped but do not stop the loop.
                    if (dgvInventory.Rows[J].Cells[Cost.Index].FormattedValue.ToString() == "" || IsUnitCosted)
                    {
                        int Qty = 0;
                        // A blank colQty cell becomes "0" and gives 0, which sends the row to the
                        // fallback quantity below.
                        Qty = Convert.ToInt32("0" + dgvInventory.Rows[J].Cells[colQty.Index].FormattedValue.ToString());
                        if (Qty == 0)
                        {
                            // In the global mode the fallback is the row's total quantity divided
                            // by the number of label columns typed into txtNumbercolms.
                            if (ZenbeVia.General.IS_APP_GLOBAL)
                            {
                                Qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[J].Cells[colTotQty.Index].FormattedValue.ToString()));
                                // Convert.ToInt64 throws on a blank or non-numeric txtNumbercolms,
                                // which ends printing through the catch block.
                                ColumnNo = Convert.ToInt64(txtNumbercolms.Text);
                                // The result is kept in the shared MinQty field and becomes the
                                // label count; a total of 10 with 2 columns gives 5.
                                MinQty = (int)Math.Ceiling(Qty / ColumnNo);
                                Qty = MinQty;
                            }
                            else
                            {
                                // Outside the global mode the fallback is the row's item quantity,
                                // read through Val.
                                Qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[J].Cells[colItemQty.Index].FormattedValue.ToString()));
                            }
                        }
                        // A row whose quantity is still zero or negative prints nothing and its
                        // status cell is left unchanged.
                        if (Qty > 0)
                        {

                            objSP.AutoBarcode = dgvInventory.Rows[J].Cells[colAutoBarcode.Index].FormattedValue.ToString();
                            objSP.ProductCode = dgvInventory.Rows[J].Cells[ColProductCode.Index].FormattedValue.ToString();
                            objSP.ProductName = dgvInventory.Rows[J].Cells[ColProductName.Index].FormattedValue.ToString();
                            objSP.ProductID = Convert.ToInt64(dgvInventory.Rows[J].Cells[colItemID.Index].FormattedValue.ToString());
                            objSP.ArabicName = dgvInventory.Rows[J].Cells[ArabicName.Index].FormattedValue.ToString();
                            objSP.Specification = dgvInventory.Rows[J].Cells[Specification.Index].FormattedValue.ToString();
                            objSP.Cost = dgvInventory.Rows[J].Cells[colCost.Index].FormattedValue.ToString();
                            // The cost is parsed with Val, rounded to three decimals, formatted by
                            // GetFormattedValue and then turned into a cost code by
                            // GetPurchasePriceCode.
                            objSP.CostCode = ZenbeVia.General.GetPurchasePriceCode(ZenbeVia.General.GetFormattedValue(Math.Round(ZenbeVia.General.Val(dgvInventory.Rows[J].Cells[colCost.Index].FormattedValue.ToString()), 3).ToString()));
                            if (chkCalculate.Checked)
                            {
                                objSP.IsCaluclate = true;
                                // TotQty is a shared field holding this row's multiplier, read
                                // from the RQty column.
                                TotQty = ZenbeVia.General.Val("0" + dgvInventory.Rows[J].Cells[RQty.Index].FormattedValue.ToString());
                                objSP.ReQty = ZenbeVia.General.Val("0" + dgvInventory.Rows[J].Cells[ReQty.Index].FormattedValue.ToString());
                                // A blank, zero or negative RQty falls back to 1 for both the
                                // multiplier and ReQty, so prices are printed unscaled instead of
                                // as zero.
                                if (TotQty <= 0) { TotQty = 1; objSP.ReQty = 1; }
                                // This replaces the barcode assigned above with one built from the
                                // row's barcode text and its item id.
                                objSP.AutoBarcode = GenerateBarcode(dgvInventory.Rows[J].Cells[colAutoBarcode.Index].FormattedValue.ToString(), ZenbeVia.General.Val(dgvInventory.Rows[J].Cells[colItemID.Index].FormattedValue.ToString()));
                                // This branch sets SPrice and copies it into SalesPrice, which the
                                // VAT price below reads for this row.
                                objSP.SPrice = (ZenbeVia.General.Val("0" + dgvInventory.Rows[J].Cells[salesPriceNew.Index].FormattedValue.ToString())) * TotQty;
                                objSP.SalesPrice = objSP.SPrice.ToString();
                                // MRP uses the same multiplier: an Mrpnew of 12 with an RQty of 3
                                // gives 36.
                                objSP.MRP = (ZenbeVia.General.Val("0" + dgvInventory.Rows[J].Cells[Mrpnew.Index].FormattedValue.ToString())) * TotQty;
                            }
                            else
                            {
                                // Without chkCalculate, the grid's own sales price and MRP are
                                // used unscaled.
                                objSP.SalesPrice = dgvInventory.Rows[J].Cells[colSalesPrice.Index].FormattedValue.ToString();
                                objSP.MRP = Convert.ToDouble("0" + dgvInventory.Rows[J].Cells[Mrp.Index].FormattedValue.ToString());
                            }
                            objSP.SalesPrice2 = dgvInventory.Rows[J].Cells[colSalesPrice2.Index].FormattedValue.ToString();
                            objSP.SalesPrice3 = dgvInventory.Rows[J].Cells[colSalesPrice3.Index].FormattedValue.ToString();
                            objSP.VATPerc = Convert.ToDouble("0" + dgvInventory.Rows[J].Cells[colVATPerc.Index].FormattedValue.ToString());
                            double valSP = 0.0;
                            // A blank price becomes "0" and gives 0. With SalesPrice "10" and
                            // VATPerc 5, "010" parses to 10 and 10 × 1.05 gives 10.5, stored as
                            // text after rounding to three decimals.
                            valSP = (Convert.ToDouble("0" + objSP.SalesPrice)) * (1 + (objSP.VATPerc / 100));
                            objSP.SalesPriceWithVAT = Math.Round(valSP, 3).ToString();

                            // The VAT-inclusive second and third prices are copied from the grid
                            // as they are, not worked out like the first price.
                            objSP.SalesPrice2WithVAT = dgvInventory.Rows[J].Cells[colSalesPrice2WithVAT.Index].FormattedValue.ToString();
                            objSP.SalesPrice3WithVAT = dgvInventory.Rows[J].Cells[colSalesPrice3WithVAT.Index].FormattedValue.ToString();
                            objSP.Unit2 = dgvInventory.Rows[J].Cells[colUnit2.Index].FormattedValue.ToString();
                            objSP.Unit2SalesPrice = dgvInventory.Rows[J].Cells[colUnit2SalesPrice.Index].FormattedValue.ToString();
                            objSP.Unit3 = dgvInventory.Rows[J].Cells[colUnit3.Index].FormattedValue.ToString();
                            objSP.Unit3SalesPrice = dgvInventory.Rows[J].Cells[colUnit3SalesPrice.Index].FormattedValue.ToString();
                            objSP.Unit1Remarks = dgvInventory.Rows[J].Cells[colUnitRemarks.Index].FormattedValue.ToString();
                            objSP.Unit2Remarks = dgvInventory.Rows[J].Cells[Unit2Remarks.Index].FormattedValue.ToString();
                            objSP.Unit3Remarks = dgvInventory.Rows[J].Cells[Unit3Remarks.Index].FormattedValue.ToString();
                            objSP.MSP = Convert.ToDouble("0" + dgvInventory.Rows[J].Cells[colMSP.Index].FormattedValue.ToString());
                            objSP.ManualBarcode = dgvInventory.Rows[J].Cells[Manual.Index].FormattedValue.ToString();
                            // The same quantity goes to the report both as text and as the number
                            // of labels to produce.
                            objSP.Qty = Qty.ToString();
                            objSP.Labelcount = Qty;
                            objSP.Unit = dgvInventory.Rows[J].Cells[colUnit.Index].FormattedValue.ToString();
                            objSP.UnitRemarks = dgvInventory.Rows[J].Cells[colUnitRemarks.Index].FormattedValue.ToString();
                            objSP.BatchNo = dgvInventory.Rows[J].Cells[colBatchNo.Index].FormattedValue.ToString();
                            objSP.ItemAliasName = dgvInventory.Rows[J].Cells[ItemAliasName.Index].FormattedValue.ToString();
                            if (ZenbeVia.General.IS_APP_GLOBAL)
                            {
                                // In the global mode a checked chkChangeExpDate prints the
                                // picker's date with its time part zeroed, otherwise the free-text
                                // expiry; ExpiryDays is set only in this branch.
                                objSP.ExpiryDate = chkChangeExpDate.Checked == false ? txtExpDesc.Text : dtpExpDate.Value.Date.ToString();
                                objSP.ExpiryDays = txtExpDays.Text;
                            }
                            else
                            {
                                objSP.ExpiryDate = txtExpDesc.Text;
                            }
                            objSP.PackingDate = txtPackDate.Text;
                            objSP.Note1 = txtNote1.Text;
                            objSP.Note2 = txtNote2.Text;
                            objSP.Note3 = txtNote3.Text;
                            objSP.Note4 = txtNote4.Text;
                            objSP.WarrantyPeriod = dgvInventory.Rows[J].Cells[WarrantyPeriod.Index].FormattedValue.ToString();
                            objSP.WarrantyPeriod = dgvInventory.Rows[J].Cells[WarrantyPeriod.Index].FormattedValue.ToString();
                            objSP.PartNumber = dgvInventory.Rows[J].Cells[PartNumber.Index].FormattedValue.ToString();
                            // The row is marked before ShowReport runs, so a row whose report call
                            // throws still carries the mark.
                            dgvInventory.Rows[J].Cells[colStatus.Index].Value = "❗";
                            IsPrintFromGrid = true;
                            // ShowReport is called once for each qualifying row, using the preview
                            // and printer choices set before the loop.
                            objSP.ShowReport();

                        }
                    }
                }




            }
            catch (Exception ex)
            {
                // Any exception, including a failed parse on one row, ends the loop; rows handled
                // earlier stay printed and marked, and the exception text is not shown.
                ZenbeVia.General.ShowMessageBox("Something went wrong, Please try again", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }


        }




        /// <summary>
        /// Walks the grid the same way as PrintDevExpressBarcode, but takes the label count from
        /// colTotQty or colItemQty, makes the barcode from the row's SRNo and reads the second and
        /// third prices from the Getprice fields. There is no chkCalculate scaling here.
        /// </summary>
        private void PrintDevExpressBarcode2()
        {
            try
            {
                bool IsPrintFromGrid = false;
                frmBarcodePrintDevExpress objSP = new frmBarcodePrintDevExpress(ZenbeVia.General.DevExpressBarcodeDesignPath, cbbarcodeLabelDevexpress.Text);
                objSP.ShowPreview = chkShowPreview.Checked;
                objSP.PrinterName = cbPrinter.Text;
                bool IsUnitCosted = false;
                int I = 0;
                int ROW_COUNT = 0;
                if (Convert.ToInt32("0" + txtEndRow.Text) > 0)
                {
                    ROW_COUNT = Convert.ToInt32("0" + txtEndRow.Text);

                }
                else ROW_COUNT = dgvInventory.Rows.Count;
                for (int J = I; J < ROW_COUNT; J++)
                {
                    if (dgvInventory.Rows[J].Cells[Unit.Index].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    if (dgvInventory.Rows[J].Cells[Cost.Index].FormattedValue.ToString() == "" || IsUnitCosted)
                    {
                        int Qty = 0;
                        // Both branches below overwrite this value, so the label count here never
                        // depends on colQty.
                        Qty = Convert.ToInt32("0" + dgvInventory.Rows[J].Cells[colQty.Index].FormattedValue.ToString());
                        if (ZenbeVia.General.IS_APP_GLOBAL)
                        {
                            Qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[J].Cells[colTotQty.Index].FormattedValue.ToString()));
                            ColumnNo = Convert.ToInt64(txtNumbercolms.Text);
                            // Same division as in PrintDevExpressBarcode: a total of 12 over 3
                            // columns gives a count of 4, stored in MinQty.
                            MinQty = (int)Math.Ceiling(Qty / ColumnNo);
                            Qty = MinQty;
                        }
                        else
                        {
                            // Outside the global mode the count is the row's item quantity, read
                            // through Val.
                            Qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[J].Cells[colItemQty.Index].FormattedValue.ToString()));
                        }
                        if (Qty > 0)
                        {
                            int LrItemID = 0;
                            // A blank item id becomes "0" and gives 0; this id is parsed with
                            // Convert.ToInt32 rather than into a long.
                            LrItemID = Convert.ToInt32("0" + dgvInventory.Rows[J].Cells[colItemID.Index].FormattedValue.ToString());
                            // GetMultiRate is called with 2 and this item id for every row, before
                            // the shared Getprice2, Getprice3, Getprice2Vat and Getprice3Vat
                            // fields are read below.
                            GetMultiRate(2, LrItemID);
                            // The barcode is the text "2" joined to the row's SRNo, so an SRNo of
                            // 15 gives "215".
                            objSP.AutoBarcode = "2" + dgvInventory.Rows[J].Cells[SRNo.Index].FormattedValue.ToString();
                            objSP.ProductCode = dgvInventory.Rows[J].Cells[ColProductCode.Index].FormattedValue.ToString();
                            objSP.ProductName = dgvInventory.Rows[J].Cells[ColProductName.Index].FormattedValue.ToString();

                            objSP.ArabicName = dgvInventory.Rows[J].Cells[ArabicName.Index].FormattedValue.ToString();
                            objSP.Specification = dgvInventory.Rows[J].Cells[Specification.Index].FormattedValue.ToString();
                            objSP.Cost = dgvInventory.Rows[J].Cells[colCost.Index].FormattedValue.ToString();
                            // The cost code is built as in PrintDevExpressBarcode: cost rounded to
                            // three decimals, formatted, then encoded.
                            objSP.CostCode = ZenbeVia.General.GetPurchasePriceCode(ZenbeVia.General.GetFormattedValue(Math.Round(ZenbeVia.General.Val(dgvInventory.Rows[J].Cells[colCost.Index].FormattedValue.ToString()), 3).ToString()));
                            objSP.SalesPrice = dgvInventory.Rows[J].Cells[colSalesPrice.Index].FormattedValue.ToString();
                            objSP.SalesPrice2 = Getprice2.ToString();
                            objSP.SalesPrice3 = Getprice3.ToString();

                            objSP.SalesPrice2WithVAT = Getprice2Vat.ToString();
                            objSP.SalesPrice3WithVAT = Getprice3Vat.ToString();
                            // The VAT rate here is read from the colVatAmount column and is used
                            // as a percentage in the price calculation below.
                            objSP.VATPerc = Convert.ToDouble("0" + dgvInventory.Rows[J].Cells[colVatAmount.Index].FormattedValue.ToString());
                            double valSP = 0.0;
                            // With SalesPrice "20" and a value of 5 in that column this gives 20 ×
                            // 1.05 = 21.
                            valSP = (Convert.ToDouble("0" + objSP.SalesPrice)) * (1 + (objSP.VATPerc / 100));
                            objSP.SalesPriceWithVAT = Math.Round(valSP, 3).ToString();
                            objSP.Unit2 = dgvInventory.Rows[J].Cells[colUnit2.Index].FormattedValue.ToString();
                            objSP.Unit2SalesPrice = dgvInventory.Rows[J].Cells[colUnit2SalesPrice.Index].FormattedValue.ToString();
                            objSP.Unit3 = dgvInventory.Rows[J].Cells[Unit3.Index].FormattedValue.ToString();
                            objSP.Unit3SalesPrice = dgvInventory.Rows[J].Cells[colUnit3SalesPrice.Index].FormattedValue.ToString();
                            objSP.Unit1Remarks = dgvInventory.Rows[J].Cells[colUnitRemarks.Index].FormattedValue.ToString();
                            objSP.Unit2Remarks = dgvInventory.Rows[J].Cells[Unit2Remarks.Index].FormattedValue.ToString();
                            objSP.Unit3Remarks = dgvInventory.Rows[J].Cells[Unit3Remarks.Index].FormattedValue.ToString();
                            // MRP comes straight from colmrp with no multiplier.
                            objSP.MRP = Convert.ToDouble("0" + dgvInventory.Rows[J].Cells[colmrp.Index].FormattedValue.ToString());
                            objSP.MSP = Convert.ToDouble("0" + dgvInventory.Rows[J].Cells[colMSP.Index].FormattedValue.ToString());
                            objSP.ManualBarcode = dgvInventory.Rows[J].Cells[ManualBarcode.Index].FormattedValue.ToString();
                            objSP.Qty = Qty.ToString();
                            objSP.Labelcount = Qty;
                            // In this method Unit is filled from colUnitRemarks and UnitRemarks
                            // from colRemarks.
                            objSP.Unit = dgvInventory.Rows[J].Cells[colUnitRemarks.Index].FormattedValue.ToString();
                            objSP.UnitRemarks = dgvInventory.Rows[J].Cells[colRemarks.Index].FormattedValue.ToString();
                            objSP.ItemAliasName = dgvInventory.Rows[J].Cells[ItemAliasName.Index].FormattedValue.ToString();
                            objSP.WarrantyPeriod = dgvInventory.Rows[J].Cells[WarrantyPeriod.Index].FormattedValue.ToString();
                            objSP.PartNumber = dgvInventory.Rows[J].Cells[PartNumber.Index].FormattedValue.ToString();
                            // Every label printed by this method has an empty batch number.
                            objSP.BatchNo = "";
                            if (ZenbeVia.General.IS_APP_GLOBAL)
                            {
                                // ExpiryDays is not assigned in this method, only the expiry text
                                // or the picker's date.
                                objSP.ExpiryDate = chkChangeExpDate.Checked == false ? txtExpDesc.Text : dtpExpDate.Value.Date.ToString();
                            }
                            else
                            {
                                objSP.ExpiryDate = txtExpDesc.Text;
                            }
                            objSP.PackingDate = txtPackDate.Text;
                            objSP.Note1 = txtNote1.Text;
                            objSP.Note2 = txtNote2.Text;
                            objSP.Note3 = txtNote3.Text;
                            objSP.Note4 = txtNote4.Text;
                            // As in PrintDevExpressBarcode, the mark is set before the report call
                            // for this row.
                            dgvInventory.Rows[J].Cells[colStatus.Index].Value = "❗";
                            IsPrintFromGrid = true;
                            // One ShowReport call per qualifying row, after all of its fields have
                            // been set.
                            objSP.ShowReport();
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                // Any failure ends the walk at the current row; earlier rows stay printed and
                // marked.
                ZenbeVia.General.ShowMessageBox("Something went wrong, Please try again", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }


        }
        #endregion


    }
    #endregion
}
