/*
 * Prints barcode labels for rows of the invoice grid dgvInventory through two label objects:
 * WinBarCode built with 2 and BarCode built with 3. Each method first checks whether every row but
 * the last has both BarCode and Qty filled. If so, it offers to print the current row or the whole
 * bill; otherwise it walks from the first row and picks rows by their cell contents. For each
 * chosen row with a positive Cost value, it copies the row's product, price, batch and date cells
 * onto the label object, along with the voucher number, transaction date and party code. It then
 * prints or queues that many labels and blanks the row's BarCode cell. The WinBarCode path prints
 * row by row and ends the job once at the close, while the BarCode path collects labels and sends
 * them in one PrintLabel call.
 */
using System;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using Newtonsoft.Json;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Prints each selected row as soon as its fields are set, reusing one WinBarCode object
        /// for every row; each row overwrites all the fields it uses before PrintLabel is called.
        /// </summary>
        private void PrintWinBarcode2()
        {
            // Set once any row prints; EndPrinting at the end runs only when this is true.
            var flag = false;
            var winBarCode = new WinBarCode(2);
            var partyCode = GetPartyCode();
            var flag2 = true;
            var num = 0;
            var num2 = dgvInventory.Rows.Count;
            // The scan stops one short of Rows.Count, so the last row is never checked; a single
            // empty BarCode or Qty among the others clears flag2.
            for (var i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString() == "")
                {
                    flag2 = false;
                    break;
                }
                if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "")
                {
                    flag2 = false;
                    break;
                }
            }
            // When every row is filled, answering No to the prompt shrinks the print range to the
            // current row alone, and answering Yes prints every row; the loop below otherwise runs
            // from row 0 to Rows.Count.
            if (flag2)
            {
                // CurrentRow must be set on this path. Example: with the cursor on row 3 the range
                // becomes 3 to 4, so answering No prints row 3 alone.
                num = dgvInventory.CurrentRow.Index;
                num2 = num + 1;
                if (ZenbeVia.General.ShowMessageBox("Print All Barcodes in the Bill", "Print Barcodes",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    num = 0;
                    num2 = dgvInventory.Rows.Count;
                }
            }
            for (var i2 = num; i2 < num2; i2++)
            {
                // An empty BarCode ends the whole run, not just this row. Because printed rows get
                // their BarCode cleared below, a later run stops at the first row printed before.
                if (dgvInventory.Rows[i2].Cells["BarCode"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // The single | evaluates both sides. With flag2 true every row in range qualifies;
                // with it false only rows whose Qty reads empty do.
                if (dgvInventory.Rows[i2].Cells["Qty"].FormattedValue.ToString() == "" | flag2)
                {
                    var num3 = 0;
                    // "/"+"/" joins to "//", and a row whose VatPerc shows that text is skipped
                    // without printing.
                    if (dgvInventory.Rows[i2].Cells["VatPerc"].FormattedValue.ToString() != "/"+"/")
                    {
                        // The Cost column gives num3, which serves as both the label count and
                        // Qty, while InvQty keeps the grid's Qty. A zero or negative value prints
                        // nothing for the row.
                        num3 = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i2].Cells["Cost"].FormattedValue.ToString()));
                        winBarCode.InvQty =
                            Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i2].Cells["Qty"].FormattedValue.ToString()));
                        if (num3 > 0)
                        {
                            winBarCode.AutoBarCode = "P"+"S" + dgvInventory.Rows[i2].Cells["ProductID"].FormattedValue.ToString();
                            winBarCode.Unit2Barcode = dgvInventory.Rows[i2].Cells["Unit2"].FormattedValue.ToString();
                            winBarCode.PackingQty2 = dgvInventory.Rows[i2].Cells["Packing2"].FormattedValue.ToString();
                            winBarCode.ProductCode = dgvInventory.Rows[i2].Cells["ProductCode"].FormattedValue.ToString();
                            winBarCode.ProductName = dgvInventory.Rows[i2].Cells["ProductName"].FormattedValue.ToString();
                            // Prefixing "0" makes an empty cell parse as 0, and text such as "125"
                            // becomes "0125", still 125; each conversion below uses the same
                            // trick.
                            winBarCode.ProductID =
                                Convert.ToInt64("0" + dgvInventory.Rows[i2].Cells["ProductID"].FormattedValue.ToString());
                            winBarCode.ProductDescription =
                                dgvInventory.Rows[i2].Cells["ProductDescription"].FormattedValue.ToString();
                            winBarCode.Size = dgvInventory.Rows[i2].Cells["Size"].FormattedValue.ToString();
                            winBarCode.PPrice =
                                Convert.ToDouble("0" + dgvInventory.Rows[i2].Cells["ExTaxRate"].FormattedValue.ToString());
                            // Sums two cells, so Cost 40 and CostIncludingTax 2 give 42.
                            winBarCode.Cost =
                                Convert.ToDouble("0" + dgvInventory.Rows[i2].Cells["Cost"].FormattedValue.ToString()) +
                                Convert.ToDouble(
                                    "0" + dgvInventory.Rows[i2].Cells["CostIncludingTax"].FormattedValue.ToString());
                            // SPrice and PPrice both come from the ExTaxRate cell.
                            winBarCode.SPrice =
                                Convert.ToDouble("0" + dgvInventory.Rows[i2].Cells["ExTaxRate"].FormattedValue.ToString());
                            winBarCode.MRP = Convert.ToDouble(
                                "0" + dgvInventory.Rows[i2].Cells["MRP"].FormattedValue.ToString());
                            winBarCode.MSP = Convert.ToDouble(
                                "0" + dgvInventory.Rows[i2].Cells["MSP"].FormattedValue.ToString());
                            winBarCode.VatPerc =
                                Convert.ToDouble("0" + dgvInventory.Rows[i2].Cells["VatPerc"].FormattedValue.ToString());
                            // Adds VAT and rounds by formatting, then parsing back. SPrice 100 at
                            // VatPerc 5 gives 105, and 99.99 at 5 gives 104.9895, which a
                            // two-decimal format turns into 104.99.
                            winBarCode.SPriceWithVAT =
                                Convert.ToDouble((winBarCode.SPrice + (winBarCode.SPrice * winBarCode.VatPerc) / 100.0)
                                    .ToString(ZenbeVia.General.GetUnitPriceFormat()));
                            // One-based serial: grid row 0 is sent as "1".
                            winBarCode.SINo = (i2 + 1).ToString();
                            winBarCode.Qty = num3;
                            winBarCode.PartyCode = partyCode;
                            winBarCode.Unit = dgvInventory.Rows[i2].Cells["unit"].FormattedValue.ToString();
                            winBarCode.Batch = dgvInventory.Rows[i2].Cells["Batch"].FormattedValue.ToString();
                            winBarCode.ExpDate = dgvInventory.Rows[i2].Cells["ExpDate"].FormattedValue.ToString();
                            winBarCode.ExpDays = dgvInventory.Rows[i2].Cells["ExpDays"].FormattedValue.ToString();
                            winBarCode.MfdDate = dgvInventory.Rows[i2].Cells["MfdDate"].FormattedValue.ToString();
                            winBarCode.VocuherNo = txtVrNumber.Text;
                            // ToShortDateString follows the current culture's short date pattern.
                            winBarCode.TransDate = dtpTransDate.Value.ToShortDateString();
                            // Prints num3 labels for this row immediately.
                            winBarCode.PrintLabel(num3);
                            // Blanking BarCode marks the row as done; on the next call the first
                            // scan sees the empty cell, so flag2 becomes false.
                            dgvInventory.Rows[i2].Cells["BarCode"].Value = "";
                            flag = true;
                        }
                    }
                }
            }
            // Closes the print job only when at least one row printed; otherwise no end call is
            // made.
            if (flag)
            {
                winBarCode.EndPrinting();
            }
        }

        
        /// <summary>
        /// Uses the same row selection and field mapping as PrintWinBarcode2, but with a BarCode
        /// object that collects labels from every row and prints them together at the end.
        /// </summary>
        private void PrintBarcodeUnit3()
        {
            var flag = false;
            var barCode = new JalroNia.General.BarCode(3);
            var partyCode = GetPartyCode();
            var flag2 = true;
            var num = 0;
            var num2 = dgvInventory.Rows.Count;
            // Qty is checked before BarCode here; either one being empty clears flag2, with the
            // same effect.
            for (var i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "")
                {
                    flag2 = false;
                    break;
                }
                if (dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString() == "")
                {
                    flag2 = false;
                    break;
                }
            }
            if (flag2)
            {
                // CurrentRow must be set here too; answering No limits the range to that single
                // row.
                num = dgvInventory.CurrentRow.Index;
                num2 = num + 1;
                if (ZenbeVia.General.ShowMessageBox("Print All Barcodes in the Bill", "Print Barcodes",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    num = 0;
                    num2 = dgvInventory.Rows.Count;
                }
            }
            for (var i2 = num; i2 < num2; i2++)
            {
                // Here an empty Qty ends the run, while a non-empty BarCode selects the row when
                // flag2 is false. Rows whose BarCode was cleared by an earlier run are skipped.
                if (dgvInventory.Rows[i2].Cells["Qty"].FormattedValue.ToString() == "")
                {
                    break;
                }
                if (dgvInventory.Rows[i2].Cells["BarCode"].FormattedValue.ToString() != "" | flag2)
                {
                    var num3 = 0;
                    // Rows whose VatPerc shows "//" are skipped, just as in the WinBarCode path.
                    if (dgvInventory.Rows[i2].Cells["VatPerc"].FormattedValue.ToString() != "/"+"/")
                    {
                        // num3 again comes from the Cost column, and it is the number of labels
                        // queued for the row.
                        num3 = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i2].Cells["Cost"].FormattedValue.ToString()));
                        barCode.InvQty =
                            Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i2].Cells["Qty"].FormattedValue.ToString()));
                        if (num3 > 0)
                        {
                            barCode.AutoBarCode = "P"+"S" + dgvInventory.Rows[i2].Cells["ProductID"].FormattedValue.ToString();
                            barCode.Unit2Barcode = dgvInventory.Rows[i2].Cells["Unit2"].FormattedValue.ToString();
                            barCode.PackingQty2 = dgvInventory.Rows[i2].Cells["Packing2"].FormattedValue.ToString();
                            barCode.ProductCode = dgvInventory.Rows[i2].Cells["ProductCode"].FormattedValue.ToString();
                            barCode.ProductName = dgvInventory.Rows[i2].Cells["ProductName"].FormattedValue.ToString();
                            barCode.ProductID =
                                Convert.ToInt64("0" + dgvInventory.Rows[i2].Cells["ProductID"].FormattedValue.ToString());
                            barCode.ProductDescription =
                                dgvInventory.Rows[i2].Cells["ProductDescription"].FormattedValue.ToString();
                            barCode.Size = dgvInventory.Rows[i2].Cells["Size"].FormattedValue.ToString();
                            barCode.PPrice =
                                Convert.ToDouble("0" + dgvInventory.Rows[i2].Cells["ExTaxRate"].FormattedValue.ToString());
                            // The two cost texts are "0"-prefixed before parsing, so an empty cell
                            // counts as 0 in the sum.
                            var priceText = dgvInventory.Rows[i2].Cells["Cost"].FormattedValue.ToString();
                            var priceText2 = dgvInventory.Rows[i2].Cells["CostIncludingTax"].FormattedValue.ToString();
                            var price = "0"+priceText;
                            var price2 = "0"+priceText2;
                            barCode.Cost =
                                Convert.ToDouble(price) +
                                Convert.ToDouble(price2);
                            barCode.SPrice =
                                Convert.ToDouble("0" + dgvInventory.Rows[i2].Cells["ExTaxRate"].FormattedValue.ToString());
                            barCode.MRP = Convert.ToDouble(
                                "0" + dgvInventory.Rows[i2].Cells["MRP"].FormattedValue.ToString());
                            barCode.MSP = Convert.ToDouble(
                                "0" + dgvInventory.Rows[i2].Cells["MSP"].FormattedValue.ToString());
                            barCode.VatPerc =
                                Convert.ToDouble("0" + dgvInventory.Rows[i2].Cells["VatPerc"].FormattedValue.ToString());
                            // Uses the same VAT and format rounding as PrintWinBarcode2, with the
                            // format taken from GetUnitPriceFormat.
                            barCode.SPriceWithVAT =
                                Convert.ToDouble((barCode.SPrice + (barCode.SPrice * barCode.VatPerc) / 100.0)
                                    .ToString(ZenbeVia.General.GetUnitPriceFormat()));
                            barCode.SINo = (i2 + 1).ToString();
                            barCode.Qty = num3;
                            barCode.PartyCode = partyCode;
                            barCode.Unit = dgvInventory.Rows[i2].Cells["unit"].FormattedValue.ToString();
                            barCode.Batch = dgvInventory.Rows[i2].Cells["Batch"].FormattedValue.ToString();
                            barCode.ExpDate = dgvInventory.Rows[i2].Cells["ExpDate"].FormattedValue.ToString();
                            barCode.ExpDays = dgvInventory.Rows[i2].Cells["ExpDays"].FormattedValue.ToString();
                            barCode.MfdDate = dgvInventory.Rows[i2].Cells["MfdDate"].FormattedValue.ToString();
                            barCode.VocuherNo = txtVrNumber.Text;
                            barCode.TransDate = dtpTransDate.Value.ToShortDateString();
                            // Only queues num3 labels on the object; nothing prints until the loop
                            // has finished.
                            barCode.AddLabels(num3);
                            // Clearing BarCode means this row fails the non-empty BarCode test on
                            // a later run while flag2 is false.
                            dgvInventory.Rows[i2].Cells["BarCode"].Value = "";
                            flag = true;
                        }
                    }
                }
            }
            // One PrintLabel call sends every queued label. When none were queued, EndPrinting is
            // called instead, unlike PrintWinBarcode2, which makes no call in that case.
            if (flag)
            {
                barCode.PrintLabel();
            }
            else
            {
                barCode.EndPrinting();
            }
        }
    }
}
