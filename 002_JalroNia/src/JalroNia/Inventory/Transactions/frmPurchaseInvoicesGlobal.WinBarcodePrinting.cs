/*
 * Prints product labels for the lines of the purchase invoice grid, in two variants that share one
 * row-selection rule. Each method first scans the grid to choose between a full pass over all rows
 * and a single pass on the current row. It then copies each chosen row's cells into a label object
 * and sets the row's BarCode cell Tag to "Printed". PrintWinBarcode2 hands each row to a
 * WinBarCode through PrintLabel as it goes, and calls EndPrinting afterwards only if something was
 * printed. PrintBarcodeUnit3 collects rows in a BarCode through AddLabels and calls PrintLabel
 * once after the loop, or EndPrinting when nothing was added.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CsvHelper;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using ClosedXML.Excel;
using DevExpress.XtraReports.UI;

using System.Drawing.Printing;
using DevExpress.XtraGrid;
using JalroNia.Inventory.Transactions;
using JalroNia.Inventory.Reports;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using System.Data.SqlTypes;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Prints each qualifying grid line immediately through WinBarCode, one PrintLabel call per
        /// line. The Tag of the grid's BarCode cell marks lines already printed.
        /// </summary>
        private void PrintWinBarcode2()
        {
            // Set only when a row reaches PrintLabel; it decides whether EndPrinting runs at the
            // end.
            bool blnPrinted = false;
            JalroNia.General.WinBarCode objBarCode = new JalroNia.General.WinBarCode(2);

            // Read once before the loops, so every label in this run carries the same party code.
            string strCode = GetPartyCode();

            // Stays true only if every scanned row has a ProductID and either a BarCode value or a
            // Tag; in that case only the current row is printed.
            bool blnBarcode = true;
            int iStartIndex = 0;
            // The default range covers every grid row and is kept when the scan finds a row
            // without a product or one with an empty, untagged BarCode.
            int iEndIndex = dgvInventory.Rows.Count;

            // The scan stops one short of Rows.Count, so the last grid row is not checked.
            // Example: with 4 rows, rows 0 to 2 are checked; if row 1 has an empty BarCode and no
            // Tag, blnBarcode becomes false and the full range is kept.
            for (int iRowIndex = 0; iRowIndex < dgvInventory.Rows.Count - 1; iRowIndex++)
            {
                if (dgvInventory.Rows[iRowIndex].Cells["ProductID"].FormattedValue.ToString() == "")
                {
                    blnBarcode = false;
                    break;
                }
                // An empty BarCode value with no Tag means the row has not been labelled in this
                // form yet, which switches the method to the full pass.
                if (dgvInventory.Rows[iRowIndex].Cells["BarCode"].FormattedValue.ToString() == "" && dgvInventory.Rows[iRowIndex].Cells["BarCode"].Tag == null)
                {
                    blnBarcode = false;
                    break;
                }
            }

            // Every scanned row already has a barcode or a Tag, so the pass narrows to the current
            // row and asks first; answering No returns before anything is printed or ended.
            if (blnBarcode == true)
            {
                iStartIndex = dgvInventory.CurrentRow.Index;
                iEndIndex = iStartIndex + 1;
                if (ZenbeVia.General.ShowMessageBox("Last Row", "Are you sure you want to print label for Current row",
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                                            false) == DialogResult.No)
                {
                    return;
                }
            }


            // In the full pass this runs up to Rows.Count, one row further than the scan.
            for (int iRowIndex = iStartIndex; iRowIndex < iEndIndex; iRowIndex++)
            {

                // The first row without a ProductID ends the pass; no rows after it are printed.
                if (dgvInventory.Rows[iRowIndex].Cells["ProductID"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // In the full pass only rows whose BarCode cell is empty and untagged print, so
                // rows tagged earlier are skipped; in the single-row pass blnBarcode lets the
                // current row print even if it is already tagged.
                if ((dgvInventory.Rows[iRowIndex].Cells["BarCode"].FormattedValue.ToString() == "" && dgvInventory.Rows[iRowIndex].Cells["BarCode"].Tag == null) || blnBarcode == true)
                {
                    int iQty = 0;
                    // A quantity shown as exactly "0" skips the row, leaving it untagged.
                    if (dgvInventory.Rows[iRowIndex].Cells["Qty"].FormattedValue.ToString() == "0")
                        continue;

                    // The parsed quantity is also the label count later passed to PrintLabel.
                    iQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[iRowIndex].Cells["Qty"].FormattedValue.ToString()));

                    objBarCode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[iRowIndex].Cells["Qty"].FormattedValue.ToString()));

                    // Rows whose parsed quantity is zero or negative are neither printed nor
                    // tagged.
                    if (iQty > 0)
                    {
                        // The prefix is added to whatever the BarCode cell holds. The marking
                        // further down sets only the cell's Tag.
                        objBarCode.AutoBarCode = "SAR" + dgvInventory.Rows[iRowIndex].Cells["BarCode"].FormattedValue.ToString();
                        objBarCode.Unit2Barcode = dgvInventory.Rows[iRowIndex].Cells["PackingBarCode"].FormattedValue.ToString();
                        objBarCode.PackingQty2 = dgvInventory.Rows[iRowIndex].Cells["PackingQty"].FormattedValue.ToString();
                        objBarCode.ProductCode = dgvInventory.Rows[iRowIndex].Cells["Code"].FormattedValue.ToString();
                        objBarCode.ProductName = dgvInventory.Rows[iRowIndex].Cells["ProductName"].FormattedValue.ToString();
                        // Prepending "0" makes a blank cell parse as zero, and leaves a number
                        // unchanged: "12.5" becomes "012.5", still 12.5.
                        objBarCode.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[iRowIndex].Cells["ProductID"].FormattedValue.ToString());
                        objBarCode.ProductDescription = dgvInventory.Rows[iRowIndex].Cells["ProductDescription"].FormattedValue.ToString();
                        objBarCode.Size = dgvInventory.Rows[iRowIndex].Cells["Size"].FormattedValue.ToString();
                        objBarCode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[iRowIndex].Cells["Cost"].FormattedValue.ToString());

                        // The label cost is the sum of the CostPerc and freight cells, e.g. 40 and
                        // 2.5 give 42.5.
                        objBarCode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[iRowIndex].Cells["CostPerc"].FormattedValue.ToString())
                            + Convert.ToDouble("0" + dgvInventory.Rows[iRowIndex].Cells["freight"].FormattedValue.ToString());

                        objBarCode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[iRowIndex].Cells["SalesPrice"].FormattedValue.ToString());
                        objBarCode.MRP = Convert.ToDouble("0" + dgvInventory.Rows[iRowIndex].Cells["MRP"].FormattedValue.ToString());
                        objBarCode.MSP = Convert.ToDouble("0" + dgvInventory.Rows[iRowIndex].Cells["MSP"].FormattedValue.ToString());
                        objBarCode.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[iRowIndex].Cells["VatPerc"].FormattedValue.ToString());
                        // The VAT-inclusive price is rounded to two decimals through the "f2"
                        // string: SPrice 9.99 at VatPerc 5 gives 9.99 + 0.4995 = 10.4895,
                        // formatted "10.49" and parsed back as 10.49.
                        objBarCode.SPriceWithVAT = Convert.ToDouble((objBarCode.SPrice + (objBarCode.SPrice * objBarCode.VatPerc / 100)).ToString("f2"));

                        // The serial number is the 1-based grid position, so row index 0 prints as
                        // "1".
                        objBarCode.SINo = (iRowIndex + 1).ToString();
                        objBarCode.Qty = iQty;
                        objBarCode.PartyCode = strCode;
                        objBarCode.Unit = dgvInventory.Rows[iRowIndex].Cells["Unit"].FormattedValue.ToString();
                        objBarCode.Batch = dgvInventory.Rows[iRowIndex].Cells["BatchNo"].FormattedValue.ToString();
                        objBarCode.ExpDate = dgvInventory.Rows[iRowIndex].Cells["ExpDate"].FormattedValue.ToString();
                        objBarCode.ExpDays = dgvInventory.Rows[iRowIndex].Cells["ExpDays"].FormattedValue.ToString();
                        objBarCode.MfdDate = dgvInventory.Rows[iRowIndex].Cells["MfdDate"].FormattedValue.ToString();
                        objBarCode.VocuherNo = txtVrNumber.Text;
                        objBarCode.TransDate = dtpTransDate.Value.ToShortDateString();

                        // The label goes out at once for this row, with iQty as the count.
                        objBarCode.PrintLabel(iQty);
                        // The Tag is set only after PrintLabel returns, so a row whose print call
                        // throws stays untagged and is picked up again by a later full pass.
                        dgvInventory.Rows[iRowIndex].Cells["BarCode"].Tag = "Printed";
                        blnPrinted = true;
                    }

                }

            }


            // EndPrinting is skipped when no row was printed, for example when every chosen row
            // had a zero quantity.
            if (blnPrinted)
            {
                objBarCode.EndPrinting();
            }
        }


        /// <summary>
        /// Uses the same selection rule and field mapping as PrintWinBarcode2, but with a BarCode
        /// created with 3. Each row is handed over with AddLabels, and a single PrintLabel call
        /// after the loop sends them all, while a run that adds nothing ends with EndPrinting
        /// instead.
        /// </summary>
        private void PrintBarcodeUnit3()
        {
            // Records whether any row was added; it chooses between PrintLabel and EndPrinting
            // after the loop.
            bool blnPrinted = false;
            JalroNia.General.BarCode objBarCode = new JalroNia.General.BarCode(3);

            string strCode = GetPartyCode();

            // True only when every scanned row has a product and either a barcode value or a Tag,
            // which limits the pass to the current row.
            bool blnBarcode = true;
            int iStartIndex = 0;
            int iEndIndex = dgvInventory.Rows.Count;

            // As in PrintWinBarcode2, the last grid row is left out of this scan.
            for (int iRowIndex = 0; iRowIndex < dgvInventory.Rows.Count - 1; iRowIndex++)
            {
                if (dgvInventory.Rows[iRowIndex].Cells["ProductID"].FormattedValue.ToString() == "")
                {
                    blnBarcode = false;
                    break;
                }
                if (dgvInventory.Rows[iRowIndex].Cells["BarCode"].FormattedValue.ToString() == "" && dgvInventory.Rows[iRowIndex].Cells["BarCode"].Tag == null)
                {
                    blnBarcode = false;
                    break;
                }
            }

            // In the single-row pass, answering No returns before the label object is used, so
            // neither PrintLabel nor EndPrinting runs.
            if (blnBarcode == true)
            {
                iStartIndex = dgvInventory.CurrentRow.Index;
                iEndIndex = iStartIndex + 1;
                if (ZenbeVia.General.ShowMessageBox("Last Row", "Are you sure you want to print label for Current row",
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                                            false) == DialogResult.No)
                {
                    return;
                }
            }


            for (int iRowIndex = iStartIndex; iRowIndex < iEndIndex; iRowIndex++)
            {

                // The first row without a ProductID ends the pass.
                if (dgvInventory.Rows[iRowIndex].Cells["ProductID"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // The full pass takes only empty, untagged BarCode rows; the single-row pass takes
                // the current row regardless of its Tag.
                if ((dgvInventory.Rows[iRowIndex].Cells["BarCode"].FormattedValue.ToString() == "" && dgvInventory.Rows[iRowIndex].Cells["BarCode"].Tag == null) || blnBarcode == true)
                {
                    int iQty = 0;
                    // A quantity shown as exactly "0" skips the row without tagging it.
                    if (dgvInventory.Rows[iRowIndex].Cells["Qty"].FormattedValue.ToString() == "0")
                        continue;

                    iQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[iRowIndex].Cells["Qty"].FormattedValue.ToString()));

                    objBarCode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[iRowIndex].Cells["Qty"].FormattedValue.ToString()));

                    // Zero or negative parsed quantities add no labels.
                    if (iQty > 0)
                    {
                        // The marking below sets only the cell's Tag, not its value.
                        objBarCode.AutoBarCode = "SAR" + dgvInventory.Rows[iRowIndex].Cells["BarCode"].FormattedValue.ToString();
                        objBarCode.Unit2Barcode = dgvInventory.Rows[iRowIndex].Cells["PackingBarCode"].FormattedValue.ToString();
                        objBarCode.PackingQty2 = dgvInventory.Rows[iRowIndex].Cells["PackingQty"].FormattedValue.ToString();
                        objBarCode.ProductCode = dgvInventory.Rows[iRowIndex].Cells["Code"].FormattedValue.ToString();
                        objBarCode.ProductName = dgvInventory.Rows[iRowIndex].Cells["ProductName"].FormattedValue.ToString();
                        // The "0" prefix turns blank numeric cells into zero here as well.
                        objBarCode.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[iRowIndex].Cells["ProductID"].FormattedValue.ToString());
                        objBarCode.ProductDescription = dgvInventory.Rows[iRowIndex].Cells["ProductDescription"].FormattedValue.ToString();
                        objBarCode.Size = dgvInventory.Rows[iRowIndex].Cells["Size"].FormattedValue.ToString();
                        objBarCode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[iRowIndex].Cells["Cost"].FormattedValue.ToString());

                        objBarCode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[iRowIndex].Cells["CostPerc"].FormattedValue.ToString())
                            + Convert.ToDouble("0" + dgvInventory.Rows[iRowIndex].Cells["freight"].FormattedValue.ToString());

                        objBarCode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[iRowIndex].Cells["SalesPrice"].FormattedValue.ToString());
                        objBarCode.MRP = Convert.ToDouble("0" + dgvInventory.Rows[iRowIndex].Cells["MRP"].FormattedValue.ToString());
                        objBarCode.MSP = Convert.ToDouble("0" + dgvInventory.Rows[iRowIndex].Cells["MSP"].FormattedValue.ToString());
                        objBarCode.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[iRowIndex].Cells["VatPerc"].FormattedValue.ToString());
                        // The same two-decimal rounding applies: SPrice 100 at VatPerc 15 gives
                        // 115, formatted "115.00" and parsed back as 115.
                        objBarCode.SPriceWithVAT = Convert.ToDouble((objBarCode.SPrice + (objBarCode.SPrice * objBarCode.VatPerc / 100)).ToString("f2"));

                        objBarCode.SINo = (iRowIndex + 1).ToString();
                        objBarCode.Qty = iQty;
                        objBarCode.PartyCode = strCode;
                        objBarCode.Unit = dgvInventory.Rows[iRowIndex].Cells["Unit"].FormattedValue.ToString();
                        objBarCode.Batch = dgvInventory.Rows[iRowIndex].Cells["BatchNo"].FormattedValue.ToString();
                        objBarCode.ExpDate = dgvInventory.Rows[iRowIndex].Cells["ExpDate"].FormattedValue.ToString();
                        objBarCode.ExpDays = dgvInventory.Rows[iRowIndex].Cells["ExpDays"].FormattedValue.ToString();
                        objBarCode.MfdDate = dgvInventory.Rows[iRowIndex].Cells["MfdDate"].FormattedValue.ToString();
                        objBarCode.VocuherNo = txtVrNumber.Text;
                        objBarCode.TransDate = dtpTransDate.Value.ToShortDateString();

                        // Adds iQty labels for this row to the batch instead of printing right
                        // away.
                        objBarCode.AddLabels(iQty);
                        // The row is tagged when it is added, before the batch is actually sent by
                        // PrintLabel after the loop.
                        dgvInventory.Rows[iRowIndex].Cells["BarCode"].Tag = "Printed";
                        blnPrinted = true;
                    }

                }

            }


            if (blnPrinted)
            {
                // One PrintLabel call covers every row added in the loop.
                objBarCode.PrintLabel();
            }
            else
            {
                // With nothing added, EndPrinting is called instead of PrintLabel.
                objBarCode.EndPrinting();
            }
        }
    }
}
