/*
 * Prints barcode labels for the product rows of dgvInventory, using either a WinBarcode label
 * object (PrintWinBarcode2) or a BarCode object (PrintBarcodeUnit3). Each method first scans the
 * grid to decide whether every line is complete, then may ask whether to print all rows or only
 * the current one. It then copies each chosen row's cells, plus txtVrNumber, dtpTransDate and
 * GetPartyCode(), into the label object. After a row is sent, its Qty cell is overwritten with
 * text, so the grid itself records what was printed. PrintWinBarcode2 prints row by row and
 * finishes with EndPrinting; PrintBarcodeUnit3 collects labels with AddLabels and prints them in
 * one PrintLabel call at the end.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Sends each selected row to a WinBarcode label object built with 2, printing each row's
        /// labels as soon as the row is filled in, and calls EndPrinting only if at least one row
        /// was printed.
        /// </summary>
        private void PrintWinBarcode2()
        {
            bool Found = false;
            JalroNia.General.WinBarCode objBarcode = new JalroNia.General.WinBarCode(2);
            // Read once before the loop, so every label in this run carries the same party code.
            string PartyCode = GetPartyCode();
            bool bAll = true;
            int iFrom = 0;
            // The scan below stops one row short, but this range covers every row, so the last row
            // can still be printed. Example: with 5 rows, the scan checks rows 0 to 3 while the
            // print loop may reach row 4.
            int iTo = dgvInventory.Rows.Count;
            // Stops at the first row with an empty product or quantity, so a single gap turns the
            // all-rows mode off.
            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                {
                    bAll = false;
                    break;
                }
                if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "")
                {
                    bAll = false;
                    break;
                }
            }
            if (bAll)
            {
                // When every line is filled in, answering Yes below prints every row, and
                // answering No shrinks the range to the current row alone.
                if (ZenbeVia.General.ShowMessageBox("INFORMATION", "Do you want to print for all products ?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    // Example: if the current row is 2, the range becomes 2 to 3, and only row 2
                    // is printed.
                    iFrom = dgvInventory.CurrentRow.Index;
                    iTo = iFrom + 1;
                }
            }
            for (int i = iFrom; i < iTo; i++)
            {
                // Ends the whole loop, not just this row, so filled rows that come after a blank
                // product row are never printed.
                if (dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // Outside the all-filled mode, only rows that have a Qty are taken. A row already
                // marked with text below reads as zero and is skipped on a later run.
                if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() != "" || bAll)
                {
                    int Qty = 0;
                    // Only the exact text "0" is skipped here; values such as "0.00" go on and are
                    // dropped by the Qty > 0 test.
                    if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "0")
                    {
                        continue;
                    }
                    Qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                    // Set before the Qty > 0 test, so it takes this row's value even when the row
                    // is not printed.
                    objBarcode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["InvQty"].FormattedValue.ToString()));
                    if (Qty > 0)
                    {
                        objBarcode.AutoBarCode = "" + dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                        objBarcode.Unit2Barcode = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                        objBarcode.PackingQty2 = dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString();
                        objBarcode.ProductCode = dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString();
                        objBarcode.ProductName = dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString();
                        // Putting "0" in front turns an empty barcode into 0 instead of an error;
                        // text that is not a plain unsigned number still makes the conversion
                        // throw.
                        objBarcode.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString());
                        objBarcode.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                        objBarcode.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                        objBarcode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                        objBarcode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString()) + Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                        objBarcode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                        objBarcode.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                        objBarcode.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                        objBarcode.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                        // Adds VAT to the selling price, then rounds through the unit price
                        // format. Example: SPrice 99.99 and VatPerc 12.5 give 112.48875, which
                        // becomes 112.49 if that format has two decimals.
                        objBarcode.SPriceWithVAT = Convert.ToDouble((objBarcode.SPrice + (objBarcode.SPrice * objBarcode.VatPerc / 100.0)).ToString(ZenbeVia.General.GetUnitPriceFormat()));
                        // One-based row number, so grid row 0 gets "1".
                        objBarcode.SINo = (i + 1).ToString();
                        objBarcode.Qty = Qty;
                        objBarcode.PartyCode = PartyCode;
                        objBarcode.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                        objBarcode.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                        objBarcode.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                        objBarcode.ExpDays = dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString();
                        objBarcode.MfdDate = dgvInventory.Rows[i].Cells["MfgDate"].FormattedValue.ToString();
                        objBarcode.VocuherNo = txtVrNumber.Text;
                        // ToShortDateString follows the current culture, so the date text on the
                        // label depends on the machine's settings.
                        objBarcode.TransDate = dtpTransDate.Value.ToShortDateString();
                        // Prints this row's labels right away, Qty copies of them, before the next
                        // row is read.
                        objBarcode.PrintLabel(Qty);
                        // Overwriting Qty with text marks the line as printed. On the next run the
                        // text reads as zero, so the row is not printed again.
                        dgvInventory.Rows[i].Cells["Qty"].Value = "PURCHASE RETURN";
                        // Records that at least one row reached the printer.
                        Found = true;
                    }
                }
            }
            if (Found)
            {
                // Skipped when no row qualified, so EndPrinting is never called on a job that
                // printed nothing.
                objBarcode.EndPrinting();
            }
        }

        /// <summary>
        /// Works like PrintWinBarcode2, but uses a BarCode object built with 3 that gathers every
        /// row's labels and prints them together once the loop ends.
        /// </summary>
        private void PrintBarcodeUnit3()
        {
            bool Found = false;
            JalroNia.General.BarCode objBarcode = new JalroNia.General.BarCode(3);
            string PartyCode = GetPartyCode();
            bool bAll = true;
            int iFrom = 0;
            // The full row count, so the last row can still be printed even though the scan below
            // does not check it.
            int iTo = dgvInventory.Rows.Count;
            // As above, the last grid row is left out. Any row missing a product or a quantity
            // switches to printing only the rows that have a Qty.
            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                {
                    bAll = false;
                    break;
                }
                if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "")
                {
                    bAll = false;
                    break;
                }
            }
            if (bAll)
            {
                // When every line is filled, answering No to the question below prints only the
                // current row.
                if (ZenbeVia.General.ShowMessageBox("INFORMATION", "Do you want to print for all products ?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    // Example: if the current row index is 4, only row 4 is printed.
                    iFrom = dgvInventory.CurrentRow.Index;
                    iTo = iFrom + 1;
                }
            }
            for (int i = iFrom; i < iTo; i++)
            {
                // Ends the loop at the first row without a product; any rows after it are ignored.
                if (dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                {
                    break;
                }
                if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() != "" || bAll)
                {
                    int Qty = 0;
                    // The exact text "0" is skipped; other zero forms fall through to the Qty > 0
                    // test.
                    if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "0")
                    {
                        continue;
                    }
                    Qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                    // Assigned before the Qty > 0 test, so it changes even for rows that add no
                    // labels.
                    objBarcode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["InvQty"].FormattedValue.ToString()));
                    if (Qty > 0)
                    {
                        objBarcode.AutoBarCode = "" + dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                        objBarcode.Unit2Barcode = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                        objBarcode.PackingQty2 = dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString();
                        objBarcode.ProductCode = dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString();
                        objBarcode.ProductName = dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString();
                        objBarcode.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString());
                        objBarcode.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                        objBarcode.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                        objBarcode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                        objBarcode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString()) + Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                        objBarcode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                        objBarcode.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                        objBarcode.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                        objBarcode.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                        // Selling price plus VAT, rounded through the unit price format. Example:
                        // 200 at 5 percent gives 210.
                        objBarcode.SPriceWithVAT = Convert.ToDouble((objBarcode.SPrice + (objBarcode.SPrice * objBarcode.VatPerc / 100.0)).ToString(ZenbeVia.General.GetUnitPriceFormat()));
                        // One-based row number for the label, for example "3" for grid row 2.
                        objBarcode.SINo = (i + 1).ToString();
                        objBarcode.Qty = Qty;
                        objBarcode.PartyCode = PartyCode;
                        objBarcode.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                        objBarcode.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                        objBarcode.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                        objBarcode.ExpDays = dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString();
                        objBarcode.MfdDate = dgvInventory.Rows[i].Cells["MfgDate"].FormattedValue.ToString();
                        objBarcode.VocuherNo = txtVrNumber.Text;
                        objBarcode.TransDate = dtpTransDate.Value.ToShortDateString();
                        // Only adds this row's labels to the batch; nothing reaches the printer
                        // until PrintLabel runs after the loop.
                        objBarcode.AddLabels(Qty);
                        // The row is marked as soon as its labels are added, before the batch is
                        // printed, so it stays marked even if the final PrintLabel call fails.
                        dgvInventory.Rows[i].Cells["Qty"].Value = "PURCHASE RETURN";
                        Found = true;
                    }
                }
            }
            // Either prints every collected label in one call or, when no row qualified, closes
            // the job with EndPrinting instead.
            if (Found)
            {
                objBarcode.PrintLabel();
            }
            else
            {
                objBarcode.EndPrinting();
            }
        }
    }
}
