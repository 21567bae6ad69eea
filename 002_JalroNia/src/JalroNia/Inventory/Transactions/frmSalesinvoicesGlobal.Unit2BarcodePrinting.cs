/*
 * Builds barcode labels from the sales invoice grid rows, in two near-identical routines that
 * differ in the printer class they drive. Each first scans the grid to pick its range: when every
 * row but the last has both a barcode and a product ID, only the current row is printed after a
 * yes/no prompt. Otherwise the whole grid is walked and only rows lacking a product ID are
 * labelled. Each selected row with a positive quantity copies its cells, plus the voucher number,
 * transaction date and party code, into the printer object, and is then marked "PRT" in the stock
 * column.
 */
using System;
using System.Windows.Forms;
using JalroNia.General;
using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Its value, as a short date string, goes on each label as the transaction date.
        /// </summary>
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        /// <summary>
        /// Its text is copied onto each label as the voucher number without being parsed.
        /// </summary>
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        /// <summary>
        /// The barcode column; an empty barcode cell turns off print-all mode during the scan and
        /// stops the print loop at that row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;

        /// <summary>
        /// Drives BarCode, which gathers labels. AddLabels is called once per qualifying row, and
        /// after the loop a single PrintLabel call sends them all, or EndPrinting is called when no
        /// row qualified.
        /// </summary>
        private void PrintBarcodeUnit2()
        {
            // Set once any row adds labels; it decides between PrintLabel and EndPrinting after
            // the loop.
            bool isPrinted = false;
            General.BarCode myPrint = new General.BarCode(2);
            string PartyCode = GetPartyCode();
            // Starts true and stays true only if the scan below finds no row with an empty barcode
            // or product ID.
            bool IsPrintAll = true;
            int fromIndex = 0;
            // The default range covers every row, including the last one, which the scan below
            // leaves out.
            int toIndex = dgvInventory.Rows.Count;

            // Runs to Rows.Count - 1, so the last row is never checked; the first gap in barcode
            // or product ID ends the scan.
            for (int rowInd = 0; rowInd < dgvInventory.Rows.Count - 1; rowInd++)
            {
                if (dgvInventory.Rows[rowInd].Cells[BarCode.Index].FormattedValue.ToString() == "")
                {
                    IsPrintAll = false;
                    break;
                }

                if (dgvInventory.Rows[rowInd].Cells[ProductID.Index].FormattedValue.ToString() == "")
                {
                    IsPrintAll = false;
                    break;
                }
            }

            // With a fully filled grid only the current row is printed, so CurrentRow must not be
            // null here. Answering No returns before any label is made.
            if (IsPrintAll)
            {
                fromIndex = dgvInventory.CurrentRow.Index;
                toIndex = fromIndex + 1;
                if (ZenbeVia.General.ShowMessageBox("BarCode for Pending Rows Also Need to Print", "Now ?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No) return;
            }

            // Trace: row 0 has a barcode and an ID, row 1 has a barcode but no ID, and row 2 is
            // empty. The scan stops at row 1, so the range is 0 to 3. Row 0 is skipped because it
            // has an ID, row 1 is labelled, and row 2 breaks the loop.
            for (int rowIndex = fromIndex; rowIndex < toIndex; rowIndex++)
            {
                // Rows after the first empty barcode are never reached, even if they hold data.
                if (dgvInventory.Rows[rowIndex].Cells[BarCode.Index].FormattedValue.ToString() == "")
                {
                    break;
                }

                // Outside print-all mode only rows without a product ID are labelled. In print-all
                // mode the single current row is labelled whatever its ID.
                if (dgvInventory.Rows[rowIndex].Cells[ProductID.Index].FormattedValue.ToString() == "" || IsPrintAll)
                {
                    Int32 InvQty = 0;
                    if (dgvInventory.Rows[rowIndex].Cells[Qty.Index].FormattedValue.ToString() == "") continue; //this is due to new row enters without entering any value
                    // The quantity sets how many labels the row gets, so a zero or negative
                    // quantity prints nothing for it. The stock figure is read into InvQty before
                    // the row is marked.
                    InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[rowIndex].Cells[Qty.Index].FormattedValue.ToString()));
                    myPrint.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[rowIndex].Cells[ERPGrid.StockCol.Index].FormattedValue.ToString()));
                    if (InvQty > 0)
                    {
                        // The barcode gets a leading zero before it reaches the label.
                        myPrint.AutoBarCode = "0" + dgvInventory.Rows[rowIndex].Cells[BarCode.Index].FormattedValue.ToString();
                        myPrint.Unit2Barcode = dgvInventory.Rows[rowIndex].Cells[ERPGrid.Unit2BarCodeCol.Index].FormattedValue.ToString();
                        myPrint.PackingQty2 = dgvInventory.Rows[rowIndex].Cells[ERPGrid.Unit2PackingQtyCol.Index].FormattedValue.ToString();

                        myPrint.ProductCode = dgvInventory.Rows[rowIndex].Cells[ProductCode.Index].FormattedValue.ToString();
                        myPrint.ProductName = dgvInventory.Rows[rowIndex].Cells[ProductDescription.Index].FormattedValue.ToString();
                        // An empty ID cell converts to 0 because of the "0" prefix.
                        myPrint.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[rowIndex].Cells[ProductID.Index].FormattedValue.ToString());
                        myPrint.ProductDescription = dgvInventory.Rows[rowIndex].Cells[ERPGrid.ShortName.Index].FormattedValue.ToString();
                        myPrint.Size = dgvInventory.Rows[rowIndex].Cells[ERPGrid.Size.Index].FormattedValue.ToString();
                        // Prepending "0" lets an empty cell convert to 0: "" becomes "0", and
                        // "12.5" becomes "012.5", which is 12.5. The prices below use the same
                        // prefix. Text that is still not numeric after the prefix makes Convert
                        // throw a FormatException.
                        myPrint.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[rowIndex].Cells[Rate.Index].FormattedValue.ToString());
                        // The label cost is the cost price plus the tax amount, with each empty
                        // cell counting as 0.
                        myPrint.Cost = Convert.ToDouble("0" + dgvInventory.Rows[rowIndex].Cells[ERPGrid.CostPrice.Index].FormattedValue.ToString()) + Convert.ToDouble("0" + dgvInventory.Rows[rowIndex].Cells[ERPGrid.TaxAmount.Index].FormattedValue.ToString());
                        // SPrice and MSP are both read from the mspCol cell.
                        myPrint.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[rowIndex].Cells[mspCol.Index].FormattedValue.ToString());
                        myPrint.MRP = Convert.ToDouble("0" + dgvInventory.Rows[rowIndex].Cells[MRP.Index].FormattedValue.ToString());
                        myPrint.MSP = Convert.ToDouble("0" + dgvInventory.Rows[rowIndex].Cells[mspCol.Index].FormattedValue.ToString());
                        myPrint.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[rowIndex].Cells[ERPGrid.VAT.Index].FormattedValue.ToString());
                        // Adds VAT to the selling price, then formats and re-parses the result so
                        // it is rounded to the unit price format. For example, 9.99 at 5% is
                        // 10.4895, which a two-decimal format turns into 10.49.
                        myPrint.SPriceWithVAT = Convert.ToDouble((myPrint.SPrice + (myPrint.SPrice * myPrint.VatPerc / 100)).ToString(ZenbeVia.General.GetUnitPriceFormat()));
                        // The serial number is 1-based, so grid row 0 prints as 1.
                        myPrint.SINo = (rowIndex + 1).ToString();
                        myPrint.Qty = InvQty;
                        myPrint.PartyCode = PartyCode;
                        myPrint.Unit = dgvInventory.Rows[rowIndex].Cells[ERPGrid.Unit.Index].FormattedValue.ToString();
                        myPrint.Batch = dgvInventory.Rows[rowIndex].Cells[ERPGrid.BatchCol.Index].FormattedValue.ToString();
                        myPrint.ExpDate = dgvInventory.Rows[rowIndex].Cells[ERPGrid.ExpDate.Index].FormattedValue.ToString();
                        myPrint.ExpDays = dgvInventory.Rows[rowIndex].Cells[ERPGrid.ExpDays.Index].FormattedValue.ToString();
                        myPrint.MfdDate = dgvInventory.Rows[rowIndex].Cells[ERPGrid.Mfddt.Index].FormattedValue.ToString();
                        myPrint.VocuherNo = txtVrNumber.Text;
                        myPrint.TransDate = dtpTransDate.Value.ToShortDateString();
                        // Queues InvQty labels for this row; nothing reaches the printer until the
                        // loop ends.
                        myPrint.AddLabels(InvQty);

                        // Marks the row as printed by overwriting its stock cell.
                        dgvInventory.Rows[rowIndex].Cells[StockCol.Index].Value = "PRT";
                        isPrinted = true;
                    }
                }
            }
            // Only one of these two calls runs per invocation.
            if (isPrinted == true) myPrint.PrintLabel();
            else myPrint.EndPrinting();
        }


        /// <summary>
        /// Uses the same row selection and field mapping as PrintBarcodeUnit2 but drives
        /// WinBarCode. PrintLabel(InvQty) runs for each row as soon as it is filled. EndPrinting
        /// runs once after the loop, and only when at least one row printed.
        /// </summary>
        private void PrintWinBarcode2()
        {
            bool isPrinted = false;
            General.WinBarCode myPrint = new General.WinBarCode(2);
            string PartyCode = GetPartyCode();
            bool IsPrintAll = true;
            int fromIndex = 0;
            int toIndex = dgvInventory.Rows.Count;

            // This scan is the same one as above: the last row is left out, and one gap clears
            // IsPrintAll.
            for (int rowInd = 0; rowInd < dgvInventory.Rows.Count - 1; rowInd++)
            {
                if (dgvInventory.Rows[rowInd].Cells[BarCode.Index].FormattedValue.ToString() == "")
                {
                    IsPrintAll = false;
                    break;
                }

                if (dgvInventory.Rows[rowInd].Cells[ProductID.Index].FormattedValue.ToString() == "")
                {
                    IsPrintAll = false;
                    break;
                }
            }

            if (IsPrintAll)
            {
                // As above, this branch needs a current row, and choosing No exits before any
                // printing starts.
                fromIndex = dgvInventory.CurrentRow.Index;
                toIndex = fromIndex + 1;
                if (ZenbeVia.General.ShowMessageBox("BarCode for Pending Rows Also Need to Print", "Now ?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No) return;
            }

            for (int rowIndex = fromIndex; rowIndex < toIndex; rowIndex++)
            {
                if (dgvInventory.Rows[rowIndex].Cells[BarCode.Index].FormattedValue.ToString() == "")
                {
                    break;
                }

                if (dgvInventory.Rows[rowIndex].Cells[ProductID.Index].FormattedValue.ToString() == "" || IsPrintAll)
                {
                    Int32 InvQty = 0;
                    if (dgvInventory.Rows[rowIndex].Cells[Qty.Index].FormattedValue.ToString() == "") continue; //this is due to new row enters without entering any value
                    InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[rowIndex].Cells[Qty.Index].FormattedValue.ToString()));
                    // The stock figure comes from StockCol, the same column this method later
                    // writes "PRT" into.
                    myPrint.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[rowIndex].Cells[StockCol.Index].FormattedValue.ToString()));
                    if (InvQty > 0)
                    {
                        // The barcode gets a leading zero here too.
                        myPrint.AutoBarCode = "0" + dgvInventory.Rows[rowIndex].Cells[BarCode.Index].FormattedValue.ToString();
                        myPrint.Unit2Barcode = dgvInventory.Rows[rowIndex].Cells[ERPGrid.Unit2BarCodeCol.Index].FormattedValue.ToString();
                        myPrint.PackingQty2 = dgvInventory.Rows[rowIndex].Cells[ERPGrid.Unit2PackingQtyCol.Index].FormattedValue.ToString();

                        myPrint.ProductCode = dgvInventory.Rows[rowIndex].Cells[ProductCode.Index].FormattedValue.ToString();
                        myPrint.ProductName = dgvInventory.Rows[rowIndex].Cells[ProductDescription.Index].FormattedValue.ToString();
                        myPrint.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[rowIndex].Cells[ProductID.Index].FormattedValue.ToString());
                        myPrint.ProductDescription = dgvInventory.Rows[rowIndex].Cells[ERPGrid.ShortName.Index].FormattedValue.ToString();
                        myPrint.Size = dgvInventory.Rows[rowIndex].Cells[ERPGrid.Size.Index].FormattedValue.ToString();
                        myPrint.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[rowIndex].Cells[Rate.Index].FormattedValue.ToString());
                        myPrint.Cost = Convert.ToDouble("0" + dgvInventory.Rows[rowIndex].Cells[ERPGrid.CostPrice.Index].FormattedValue.ToString()) + Convert.ToDouble("0" + dgvInventory.Rows[rowIndex].Cells[ERPGrid.TaxAmount.Index].FormattedValue.ToString());
                        myPrint.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[rowIndex].Cells[mspCol.Index].FormattedValue.ToString());
                        myPrint.MRP = Convert.ToDouble("0" + dgvInventory.Rows[rowIndex].Cells[MRP.Index].FormattedValue.ToString());
                        myPrint.MSP = Convert.ToDouble("0" + dgvInventory.Rows[rowIndex].Cells[mspCol.Index].FormattedValue.ToString());
                        myPrint.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[rowIndex].Cells[ERPGrid.VAT.Index].FormattedValue.ToString());
                        // The VAT-inclusive price is rounded through the unit price format, as in
                        // PrintBarcodeUnit2.
                        myPrint.SPriceWithVAT = Convert.ToDouble((myPrint.SPrice + (myPrint.SPrice * myPrint.VatPerc / 100)).ToString(ZenbeVia.General.GetUnitPriceFormat()));
                        myPrint.SINo = (rowIndex + 1).ToString();
                        myPrint.Qty = InvQty;
                        myPrint.PartyCode = PartyCode;
                        myPrint.Unit = dgvInventory.Rows[rowIndex].Cells[ERPGrid.Unit.Index].FormattedValue.ToString();
                        myPrint.Batch = dgvInventory.Rows[rowIndex].Cells[ERPGrid.BatchCol.Index].FormattedValue.ToString();
                        myPrint.ExpDate = dgvInventory.Rows[rowIndex].Cells[ERPGrid.ExpDate.Index].FormattedValue.ToString();
                        myPrint.ExpDays = dgvInventory.Rows[rowIndex].Cells[ERPGrid.ExpDays.Index].FormattedValue.ToString();
                        myPrint.MfdDate = dgvInventory.Rows[rowIndex].Cells[ERPGrid.Mfddt.Index].FormattedValue.ToString();
                        myPrint.VocuherNo = txtVrNumber.Text;
                        myPrint.TransDate = dtpTransDate.Value.ToShortDateString();
                        // Prints this row's labels at once, InvQty copies, instead of queuing
                        // them.
                        myPrint.PrintLabel(InvQty);

                        // Marks the row as printed, replacing the stock figure read earlier.
                        dgvInventory.Rows[rowIndex].Cells[StockCol.Index].Value = "PRT";
                        isPrinted = true;
                    }
                }
            }
            // When no row printed, no closing call is made on the printer object.
            if (isPrinted == true) myPrint.EndPrinting();
        }
    }
}
