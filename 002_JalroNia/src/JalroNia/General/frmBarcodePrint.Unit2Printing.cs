/*
 * Sends barcode labels for rows of the inventory grid and looks up extra sale prices for a unit.
 * The two print methods share the same row selection: they scan rows from the top up to an
 * optional end row, stop at the first row with no product name, and take ticked rows whose
 * quantity is above zero. For each such row they copy the grid cells into one reused label object.
 * PrintBarcodeUnit2 queues every row and prints once at the end, while PrintWinBarcodeUnit2 prints
 * row by row and then closes the job. GetMultiRate writes price categories 2 and 3, plus their
 * VAT-inclusive values, into the form fields Getprice2, Getprice3, Getprice2Vat and Getprice3Vat.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace JalroNia.General
{
    public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
    {
        #region Private Methods

        /// <summary>
        /// Uses a single BarCode(2) object for all rows: its properties are overwritten for each
        /// row and AddLabels is called per row, so each row's values must be complete before that
        /// call. PrintLabel runs once after the loop, and rows are unticked only after it returns;
        /// if anything throws, no row is unticked.
        /// </summary>
        private void PrintBarcodeUnit2()
        {
            try
            {
                bool blnPrintable = false;
                var objProduct = new BarCode(2);
                // Holds the grid indices of queued rows so their Print cells can be reset after
                // the batch is sent, not before.
                List<int> queuedRows = new List<int>();
                string strPartyCode = "";
                bool blnAllPrint = false;
                int i = 0;
                int intMaxRow = 0;
                // The "0" prefix lets an empty end-row box parse as 0, which means all rows. For
                // example, "5" becomes "05", which is 5, and with only 3 grid rows Math.Min caps
                // it at 3. Non-numeric text makes Convert throw, and the catch below reports a
                // printing error.
                if ((System.Convert.ToInt32("0" + txtEndRow.Text.ToString())) > 0) { intMaxRow = Math.Min(Convert.ToInt32("0" + txtEndRow.Text.ToString()), dgvInventory.Rows.Count); } else intMaxRow = dgvInventory.Rows.Count;
                for (i = 0; i < intMaxRow; i++)
                {
                    // Ends the scan at the first row with an empty product name, so ticked rows
                    // below it are never printed.
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    // A row is taken when its Print cell formats as the text "True".
                    if ((dgvInventory.Rows[i].Cells["Print"].FormattedValue.ToString() == "True") || (blnAllPrint == true))
                    {
                        int PrintQty = 0;
                        // A Qty cell shown exactly as "0" is skipped at once; any other value that
                        // converts to zero or less is dropped by the PrintQty > 0 check.
                        if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "0") { continue; }
                        PrintQty = System.Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                        if (PrintQty > 0)
                        {
                            // Prefixes "98" to the row's BarCode cell, so "12345" becomes
                            // "9812345".
                            objProduct.AutoBarCode = "98" + dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                            objProduct.Unit2Barcode = dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString();
                            objProduct.PackingQty2 = dgvInventory.Rows[i].Cells["PackingQty"].FormattedValue.ToString();
                            objProduct.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                            objProduct.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                            strPartyCode = dgvInventory.Rows[i].Cells["PartyCode"].FormattedValue.ToString();
                            // The "0" prefix turns an empty cell into 0, but text such as "-5"
                            // becomes "0-5", which makes Convert throw and ends the whole print
                            // through the catch.
                            objProduct.ProductID = System.Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["Code"].FormattedValue.ToString());
                            objProduct.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                            // PPrice and Cost both come from the Cost column, and MSP below reuses
                            // SalesPrice.
                            objProduct.PPrice = System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                            objProduct.Cost = System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                            objProduct.SPrice = System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SalesPrice"].FormattedValue.ToString());
                            objProduct.SPrice2 = System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Price2"].FormattedValue.ToString());
                            objProduct.MRP = System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                            objProduct.MSP = System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SalesPrice"].FormattedValue.ToString());
                            objProduct.VatPerc = System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                            Double SPriceWithVAT = 0;
                            // With SPrice 100 and VatPerc 5 this gives 100 × 1.05 = 105, which is
                            // then rounded to three decimals.
                            SPriceWithVAT = objProduct.SPrice * (1 + (objProduct.VatPerc / 100));
                            objProduct.SPriceWithVAT = Math.Round(SPriceWithVAT, 3);
                            objProduct.MBarcode = dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString();
                            objProduct.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                            // The form's expiry date and expiry days replace the row's own values
                            // only when the checkbox is ticked and IS_APP_GLOBAL is true;
                            // otherwise the grid's ExpDate and ExpDays cells are used.
                            if ((this.chkChangeExpDate.Checked) && (ZenbeVia.General.IS_APP_GLOBAL == true))
                            {
                                objProduct.ExpDate = dtpExpDate.Value.Date.ToString();
                                objProduct.ExpDays = this.txtExpDays.Text;
                            }
                            else
                            {
                                objProduct.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                                objProduct.ExpDays = dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString();
                            }
                            objProduct.MfdDate = dgvInventory.Rows[i].Cells["MfdDate"].FormattedValue.ToString();
                            // Serial number is the one-based grid position, so row index 0 gives
                            // "1".
                            objProduct.SINo = (i + 1).ToString();
                            objProduct.Qty = PrintQty;
                            objProduct.PartyCode = strPartyCode;
                            objProduct.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                            objProduct.Batch = "";
                            objProduct.VocuherNo = "";
                            // Today's date, written in the current culture's short date format.
                            objProduct.TransDate = DateTime.Now.ToShortDateString();
                            objProduct.ExpiryDescription = txtExpDesc.Text;
                            objProduct.PackingDate = txtPackDate.Text;
                            objProduct.WarrantyPeriod = dgvInventory.Rows[i].Cells["WarrantyPeriod"].FormattedValue.ToString();
                            objProduct.PartNumber = dgvInventory.Rows[i].Cells["PartNumber"].FormattedValue.ToString();
                            objProduct.AddLabels(PrintQty);
                            // The row is unticked once the labels are sent, so running the
                            // print again does not repeat it.
                            queuedRows.Add(i);
                            blnPrintable = true;
                        }
                    }
                }
                // Runs only if at least one row was queued, so an empty selection sends nothing
                // and unticks nothing.
                if (blnPrintable == true) objProduct.PrintLabel();
                // Writes the string "False", which the Print cell then formats the same way the
                // check at the top of the loop reads it.
                foreach (int r in queuedRows) dgvInventory.Rows[r].Cells["Print"].Value = "False";
            }
            catch (Exception ex)
            {
                // The exception detail is discarded, so the user sees only a generic message.
                ZenbeVia.General.ShowMessageBox("Error in Printing", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Uses the same row selection and the same cell-to-field mapping as PrintBarcodeUnit2, but
        /// with a WinBarCode(2) object, and it does not set SPrice2. Each row is printed and
        /// unticked inside the loop. If a later row throws, the rows already printed stay unticked,
        /// the remaining rows stay ticked, and EndPrinting is skipped.
        /// </summary>
        private void PrintWinBarcodeUnit2()
        {
            try
            {
                bool blnPrintable = false;
                var objProduct = new WinBarCode(2);
                string strPartyCode = "";
                bool blnAllPrint = false;
                int i = 0;
                int intMaxRow = 0;
                // Same end-row rule as above: empty means all rows, and a value larger than the
                // row count is capped at the row count.
                if ((Convert.ToInt32("0" + txtEndRow.Text.ToString())) > 0) { intMaxRow = Math.Min(Convert.ToInt32("0" + txtEndRow.Text.ToString()), dgvInventory.Rows.Count); } else intMaxRow = dgvInventory.Rows.Count;
                for (i = 0; i < intMaxRow; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    if ((dgvInventory.Rows[i].Cells["Print"].FormattedValue.ToString() == "True") || (blnAllPrint == true))
                    {
                        int PrintQty = 0;
                        if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "0") { continue; }
                        PrintQty = System.Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                        if (PrintQty > 0)
                        {
                            objProduct.AutoBarCode = "98" + dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                            objProduct.Unit2Barcode = dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString();
                            objProduct.PackingQty2 = dgvInventory.Rows[i].Cells["PackingQty"].FormattedValue.ToString();
                            objProduct.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                            objProduct.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                            strPartyCode = dgvInventory.Rows[i].Cells["PartyCode"].FormattedValue.ToString();
                            objProduct.ProductID = System.Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["Code"].FormattedValue.ToString());
                            objProduct.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                            objProduct.PPrice = System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                            objProduct.Cost = System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                            objProduct.SPrice = System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SalesPrice"].FormattedValue.ToString());
                            objProduct.MRP = System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                            objProduct.MSP = System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SalesPrice"].FormattedValue.ToString());
                            objProduct.VatPerc = System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                            Double SPriceWithVAT = 0;
                            SPriceWithVAT = objProduct.SPrice * (1 + (objProduct.VatPerc / 100));
                            objProduct.SPriceWithVAT = Math.Round(SPriceWithVAT, 3);
                            objProduct.MBarcode = dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString();
                            objProduct.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                            if ((chkChangeExpDate.Checked) && (ZenbeVia.General.IS_APP_GLOBAL == true))
                            {
                                objProduct.ExpDate = dtpExpDate.Value.Date.ToString();
                                objProduct.ExpDays = this.txtExpDays.Text;
                            }
                            else
                            {
                                objProduct.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                                objProduct.ExpDays = dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString();
                            }
                            objProduct.MfdDate = dgvInventory.Rows[i].Cells["MfdDate"].FormattedValue.ToString();
                            objProduct.SINo = (i + 1).ToString();
                            objProduct.Qty = PrintQty;
                            objProduct.PartyCode = strPartyCode;
                            objProduct.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                            objProduct.Batch = "";
                            objProduct.VocuherNo = "";
                            objProduct.TransDate = DateTime.Now.ToShortDateString();
                            objProduct.ExpiryDescription = txtExpDesc.Text;
                            objProduct.PackingDate = txtPackDate.Text;
                            objProduct.WarrantyPeriod = dgvInventory.Rows[i].Cells["WarrantyPeriod"].FormattedValue.ToString();
                            objProduct.PartNumber = dgvInventory.Rows[i].Cells["PartNumber"].FormattedValue.ToString();
                            // Sends this row's labels immediately, using the values just assigned.
                            objProduct.PrintLabel(PrintQty);
                            // Unticks the row right after it is printed, so a rerun after an error
                            // skips the rows already sent.
                            dgvInventory.Rows[i].Cells["Print"].Value = "False";
                            blnPrintable = true;
                        }
                    }
                }
                // Closes the print job once, and only when at least one row was printed.
                if (blnPrintable == true) objProduct.EndPrinting();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("Error in Printing", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }


        /// <summary>
        /// Clears all four price fields first, so a category without a positive price leaves 0
        /// rather than the value from an earlier call. It queries categories 2 and 3 in that order
        /// for the given batch and unit; ProductBatchID defaults to 0.
        /// </summary>
        private void GetMultiRate(int UnitID, int ProductBatchID = 0)
        {
            try
            {
                Getprice2Vat = Getprice3Vat = Getprice3 = Getprice2 = 0;
                var priceValues = new List<double>();
                foreach (int i in new int[] { 2,3 })
                {
                    double value = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(System.Convert.ToInt64(ProductBatchID), i, System.Convert.ToInt32(UnitID));
                    priceValues.Add(value);
                }
                // priceValues[0] holds category 2 and priceValues[1] holds category 3, matching
                // the order of the array above.
                double Price2 = priceValues[0];
                double Price3 = priceValues[1];
                if (Price2 > 0)
                {
                    Getprice2 = Price2;
                    // VatPerc is read from the grid's current row, not from a row chosen by the
                    // arguments. With Price2 = 50 and VatPerc = 10 this gives 55, with no
                    // rounding. If there is no current row or the VAT cell does not convert, the
                    // catch shows the exception message.
                    Getprice2Vat = ZenbeVia.General.Val(Price2) * (1 + (System.Convert.ToDouble(dgvInventory.CurrentRow.Cells["VatPerc"].Value) / 100));
                }
                if (Price3 > 0)
                {
                    Getprice3 = Price3;
                    Getprice3Vat = ZenbeVia.General.Val(Price3) * (1 + (System.Convert.ToDouble(dgvInventory.CurrentRow.Cells["VatPerc"].Value) / 100));
                }



            }
            catch (Exception ex)
            {
                // Unlike the print methods, this shows the exception's own message, and any fields
                // already set keep their values.
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #endregion
    }
}
