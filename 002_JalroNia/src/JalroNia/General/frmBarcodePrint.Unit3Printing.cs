/*
 * Prints unit-3 barcode labels for rows of the inventory grid, using two printing paths that read
 * the same cells in the same way. Both walk the grid from the first row and stop at the end bound
 * or at the first row whose cell 1 is blank. They take only rows whose cell 38 is blank and whose
 * quantity in cell 34 is positive. PrintBarcodeUnit3 gathers labels for all such rows on one
 * BarCode object, prints them in a single call and marks the rows afterwards. PrintWinBarcodeUnit3
 * prints each row on a WinBarCode as it goes, marks it at once and ends the job after the loop.
 * Cell 38 is the shared marker that makes a later run skip rows already printed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.General
{
    public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Collects every eligible row into one BarCode batch and prints it once. The rows are
        /// marked in cell 38 only after that single print call returns, so the marks and the
        /// printout succeed or fail together.
        /// </summary>
        private void PrintBarcodeUnit3()
        {
            try
            {
                bool flag = false;
                // The same BarCode object is refilled for each row, property by property, before
                // AddLabels records that row's labels.
                BarCode barCode = new BarCode(3);
                List<int> queuedRows = new List<int>();
                string text = "";
                bool flag2 = false;
                int num = 0;
                int num2 = 0;
                // The end bound is derived from txtEndRow as written here when that yields a
                // positive number, and is otherwise the grid's row count. Text that does not
                // convert throws and lands in the catch, so nothing prints.
                num2 = Convert.ToInt32(Name + txtEndRow.Text) > 0 ? Convert.ToInt32(Text + txtEndRow.Text) : dgvInventory.Rows.Count;
                int num3 = num;
                // The loop also stops early at the first row with a blank cell 1, so rows below
                // such a gap are never reached even if they lie inside the bound.
                while (num3 < num2 && !(dgvInventory.Rows[num3].Cells[1].FormattedValue.ToString() == ""))
                {
                    // Only rows with a blank cell 38 pass here, since flag2 is never set, so a row
                    // marked by an earlier run is skipped.
                    if ((dgvInventory.Rows[num3].Cells[38].FormattedValue.ToString() == "") | flag2)
                    {
                        int num4 = 0;
                        if (dgvInventory.Rows[num3].Cells[38].FormattedValue.ToString() != Name)
                        {
                            // The label count comes from cell 34 through Val. Zero or a negative
                            // value means the row gets no labels and is not marked, so it stays
                            // eligible for the next run.
                            num4 = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[num3].Cells[34].FormattedValue.ToString()));
                            if (num4 > 0)
                            {
                                barCode.AutoBarCode = barCode.ToString() + dgvInventory.Rows[num3].Cells[5].FormattedValue.ToString();
                                barCode.Unit3Barcode = dgvInventory.Rows[num3].Cells[37].FormattedValue.ToString();
                                barCode.PackingQty3 = dgvInventory.Rows[num3].Cells[10].FormattedValue.ToString();
                                barCode.ProductCode = dgvInventory.Rows[num3].Cells[2].FormattedValue.ToString();
                                barCode.ProductName = dgvInventory.Rows[num3].Cells[6].FormattedValue.ToString();
                                text = dgvInventory.Rows[num3].Cells[20].FormattedValue.ToString();
                                barCode.ProductID = Convert.ToInt64(barCode.ToString() + dgvInventory.Rows[num3].Cells[16].FormattedValue.ToString());
                                barCode.Size = dgvInventory.Rows[num3].Cells[19].FormattedValue.ToString();
                                barCode.PPrice = Convert.ToDouble(barCode.ToString() + dgvInventory.Rows[num3].Cells[11].FormattedValue.ToString());
                                barCode.Cost = Convert.ToDouble(barCode.ToString() + dgvInventory.Rows[num3].Cells[12].FormattedValue.ToString());
                                barCode.SPrice = Convert.ToDouble(barCode.ToString() + dgvInventory.Rows[num3].Cells[13].FormattedValue.ToString());
                                barCode.SPrice3 = Convert.ToDouble(barCode.ToString() + dgvInventory.Rows[num3].Cells[14].FormattedValue.ToString());
                                barCode.MRP = Convert.ToDouble(barCode.ToString() + dgvInventory.Rows[num3].Cells[29].FormattedValue.ToString());
                                barCode.MSP = Convert.ToDouble(barCode.ToString() + dgvInventory.Rows[num3].Cells[31].FormattedValue.ToString());
                                barCode.VatPerc = Convert.ToDouble(barCode.ToString() + dgvInventory.Rows[num3].Cells[21].FormattedValue.ToString());
                                double num5 = 0.0;
                                // The selling price is grossed up by the VAT percentage and
                                // rounded to three decimals. For example, SPrice 12.345 at VatPerc
                                // 5 gives 12.345 × 1.05 = 12.96225, stored as 12.962.
                                num5 = barCode.SPrice * (1.0 + barCode.VatPerc / 100.0);
                                barCode.SPriceWithVAT = Math.Round(num5, 3);
                                barCode.MBarcode = dgvInventory.Rows[num3].Cells[30].FormattedValue.ToString();
                                barCode.Batch = dgvInventory.Rows[num3].Cells[17].FormattedValue.ToString();
                                // All labels share the picker's date and the typed day count only
                                // when the change-expiry box is ticked and IS_APP_GLOBAL is true.
                                // Otherwise each row supplies its own values from cells 35 and 36.
                                if (chkChangeExpDate.Checked && ZenbeVia.General.IS_APP_GLOBAL)
                                {
                                    barCode.ExpDate = dtpExpDate.Value.Date.ToString();
                                    barCode.ExpDays = txtExpDays.Text;
                                }
                                else
                                {
                                    barCode.ExpDate = dgvInventory.Rows[num3].Cells[35].FormattedValue.ToString();
                                    barCode.ExpDays = dgvInventory.Rows[num3].Cells[36].FormattedValue.ToString();
                                }
                                barCode.MfdDate = dgvInventory.Rows[num3].Cells[33].FormattedValue.ToString();
                                // The serial number is the 1-based grid position, so the row at
                                // index 0 prints as 1. It is not a count of labels printed.
                                barCode.SINo = (num3 + 1).ToString();
                                barCode.Qty = num4;
                                // text holds the party code taken from cell 20.
                                barCode.PartyCode = text;
                                barCode.Unit = dgvInventory.Rows[num3].Cells[9].FormattedValue.ToString();
                                barCode.Batch = "";
                                barCode.VocuherNo = "";
                                // The transaction date is today in the current culture's short
                                // date format and is the same for all rows of a run.
                                barCode.TransDate = DateTime.Now.ToShortDateString();
                                barCode.ExpiryDescription = txtExpDesc.Text;
                                barCode.PackingDate = txtPackDate.Text;
                                barCode.WarrantyPeriod = dgvInventory.Rows[num3].Cells[39].FormattedValue.ToString();
                                barCode.PartNumber = dgvInventory.Rows[num3].Cells[40].FormattedValue.ToString();
                                // Adds num4 labels for this row to the batch. Nothing reaches the
                                // printer until PrintLabel runs after the loop.
                                barCode.AddLabels(num4);
                                // Remembers the row so it can be marked once printing succeeds,
                                // after which a later run skips it.
                                queuedRows.Add(num3);
                                flag = true;
                            }
                        }
                    }
                    num3++;
                }
                // flag is set only when some row was added, so an empty selection makes no print
                // call and marks nothing.
                if (flag)
                {
                    barCode.PrintLabel();
                    foreach (int row in queuedRows)
                    {
                        // Rows are marked only here, after PrintLabel returns. If PrintLabel
                        // throws, control reaches the catch before any mark is written.
                        dgvInventory.Rows[row].Cells[38].Value = Text;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure in any row abandons the whole batch. Nothing is printed and no
                // row is marked.
                ZenbeVia.General.ShowMessageBox(Name, Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Uses the same row selection and field mapping as PrintBarcodeUnit3, but sends each row
        /// to the printer and marks it as soon as it is filled, with EndPrinting closing the job
        /// after the loop.
        /// </summary>
        private void PrintWinBarcodeUnit3()
        {
            try
            {
                bool flag = false;
                // One WinBarCode is reused for all rows and refilled field by field before each
                // PrintLabel call.
                WinBarCode winBarCode = new WinBarCode(3);
                string text = "";
                bool flag2 = false;
                int num = 0;
                int num2 = 0;
                // The end bound is computed as in PrintBarcodeUnit3. A conversion failure ends the
                // method through the catch before any row prints.
                num2 = Convert.ToInt32(Name + txtEndRow.Text) > 0 ? Convert.ToInt32(Text + txtEndRow.Text) : dgvInventory.Rows.Count;
                int num3 = num;
                while (num3 < num2 && !(dgvInventory.Rows[num3].Cells[1].FormattedValue.ToString() == ""))
                {
                    // As in the batch method, only rows with a blank cell 38 are taken, because
                    // flag2 stays false.
                    if ((dgvInventory.Rows[num3].Cells[38].FormattedValue.ToString() == "") | flag2)
                    {
                        int num4 = 0;
                        if (dgvInventory.Rows[num3].Cells[38].FormattedValue.ToString() != Name)
                        {
                            // A quantity of zero or less skips the row without marking it.
                            num4 = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[num3].Cells[34].FormattedValue.ToString()));
                            if (num4 > 0)
                            {
                                winBarCode.AutoBarCode = winBarCode.ToString() + dgvInventory.Rows[num3].Cells[5].FormattedValue.ToString();
                                winBarCode.Unit3Barcode = dgvInventory.Rows[num3].Cells[37].FormattedValue.ToString();
                                winBarCode.PackingQty3 = dgvInventory.Rows[num3].Cells[10].FormattedValue.ToString();
                                winBarCode.ProductCode = dgvInventory.Rows[num3].Cells[2].FormattedValue.ToString();
                                winBarCode.ProductName = dgvInventory.Rows[num3].Cells[6].FormattedValue.ToString();
                                text = dgvInventory.Rows[num3].Cells[20].FormattedValue.ToString();
                                winBarCode.ProductID = Convert.ToInt64(winBarCode.ToString() + dgvInventory.Rows[num3].Cells[16].FormattedValue.ToString());
                                winBarCode.Size = dgvInventory.Rows[num3].Cells[19].FormattedValue.ToString();
                                winBarCode.PPrice = Convert.ToDouble(winBarCode.ToString() + dgvInventory.Rows[num3].Cells[11].FormattedValue.ToString());
                                winBarCode.Cost = Convert.ToDouble(winBarCode.ToString() + dgvInventory.Rows[num3].Cells[12].FormattedValue.ToString());
                                winBarCode.SPrice = Convert.ToDouble(winBarCode.ToString() + dgvInventory.Rows[num3].Cells[13].FormattedValue.ToString());
                                winBarCode.SPrice3 = Convert.ToDouble(winBarCode.ToString() + dgvInventory.Rows[num3].Cells[14].FormattedValue.ToString());
                                winBarCode.MRP = Convert.ToDouble(winBarCode.ToString() + dgvInventory.Rows[num3].Cells[29].FormattedValue.ToString());
                                winBarCode.MSP = Convert.ToDouble(winBarCode.ToString() + dgvInventory.Rows[num3].Cells[31].FormattedValue.ToString());
                                winBarCode.VatPerc = Convert.ToDouble(winBarCode.ToString() + dgvInventory.Rows[num3].Cells[21].FormattedValue.ToString());
                                double num5 = 0.0;
                                // This uses the same VAT gross-up and three-decimal rounding as
                                // the batch method.
                                num5 = winBarCode.SPrice * (1.0 + winBarCode.VatPerc / 100.0);
                                winBarCode.SPriceWithVAT = Math.Round(num5, 3);
                                winBarCode.MBarcode = dgvInventory.Rows[num3].Cells[30].FormattedValue.ToString();
                                winBarCode.Batch = dgvInventory.Rows[num3].Cells[17].FormattedValue.ToString();
                                // The expiry choice follows the same rule: the form values apply
                                // only when the box is ticked and IS_APP_GLOBAL is true.
                                if (chkChangeExpDate.Checked && ZenbeVia.General.IS_APP_GLOBAL)
                                {
                                    winBarCode.ExpDate = dtpExpDate.Value.Date.ToString();
                                    winBarCode.ExpDays = txtExpDays.Text;
                                }
                                else
                                {
                                    winBarCode.ExpDate = dgvInventory.Rows[num3].Cells[35].FormattedValue.ToString();
                                    winBarCode.ExpDays = dgvInventory.Rows[num3].Cells[36].FormattedValue.ToString();
                                }
                                winBarCode.MfdDate = dgvInventory.Rows[num3].Cells[33].FormattedValue.ToString();
                                winBarCode.SINo = (num3 + 1).ToString();
                                winBarCode.Qty = num4;
                                // text holds the party code read from cell 20.
                                winBarCode.PartyCode = text;
                                winBarCode.Unit = dgvInventory.Rows[num3].Cells[9].FormattedValue.ToString();
                                winBarCode.Batch = "";
                                winBarCode.VocuherNo = "";
                                winBarCode.TransDate = DateTime.Now.ToShortDateString();
                                winBarCode.ExpiryDescription = txtExpDesc.Text;
                                winBarCode.PackingDate = txtPackDate.Text;
                                winBarCode.WarrantyPeriod = dgvInventory.Rows[num3].Cells[39].FormattedValue.ToString();
                                winBarCode.PartNumber = dgvInventory.Rows[num3].Cells[40].FormattedValue.ToString();
                                // Prints num4 labels for this row straight away rather than adding
                                // them to a batch.
                                winBarCode.PrintLabel(num4);
                                // Marking right after printing means that if a later row throws,
                                // rows already printed keep their mark and are skipped on the next
                                // run. The failing row and those after it stay blank.
                                dgvInventory.Rows[num3].Cells[38].Value = Name;
                                flag = true;
                            }
                        }
                    }
                    num3++;
                }
                // EndPrinting runs only if at least one row printed. A failure inside the loop
                // jumps to the catch and skips this call.
                if (flag)
                {
                    winBarCode.EndPrinting();
                }
            }
            catch (Exception)
            {
                // Unlike the batch method, a failure here stops at the failing row, and labels
                // already sent for earlier rows are not withdrawn.
                ZenbeVia.General.ShowMessageBox(Text, Name, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
