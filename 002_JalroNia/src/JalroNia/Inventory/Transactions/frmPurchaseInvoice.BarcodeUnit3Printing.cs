/*
 * Prints product labels from the purchase invoice grid, in two variants that share one flow. First
 * a scan of the grid decides whether to print every unprinted row or only the current row. Then
 * each selected row's cells are copied into a label object, and the row's Status cell is set to
 * "." as a printed mark. PrintWinBarcode2 drives a WinBarCode: it sends each row's labels with
 * PrintLabel(qty) and finishes with EndPrinting. PrintBarcodeUnit3 drives a BarCode: it queues
 * each row with AddLabels and issues a single PrintLabel at the end.
 */
using static ZenbeVia.General;
using JalroNia.General;
using ZenbeVia;
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// One WinBarCode object is reused for every row, so each printed row overwrites the fields
        /// set below before PrintLabel is called for it.
        /// </summary>
        private void PrintWinBarcode2()
        {
            // Tracks whether any row reached PrintLabel, so EndPrinting runs only after at least
            // one label was sent.
            bool LabelsPrinted = false;
            JalroNia.General.WinBarCode b = new JalroNia.General.WinBarCode(2);
            String PartyCode = GetPartyCode();
            // Stays true only when every scanned row has a product name and a non-empty Status,
            // meaning all entered rows are already marked as printed; in that case only the
            // current row is reprinted.
            bool FirstRowAvaiable = true;

            int StartIndex = 0; int EndIndex = dgvInventory.Rows.Count; int i = 0;
            // Stops one short of Rows.Count, so the grid's last row is left out of this check; the
            // first row with an empty ProductName or Status clears the flag and ends the scan.
            for (i = 0; i < dgvInventory.Rows.Count - 1; ++i)
            {
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    FirstRowAvaiable = false;
                    break;
                }
                if (dgvInventory.Rows[i].Cells["Status"].FormattedValue.ToString() == "")
                {
                    FirstRowAvaiable = false;
                    break;
                }
            }
            // Reprint mode narrows the range to the selected row and asks for confirmation;
            // answering No returns before anything is printed or marked.
            if (FirstRowAvaiable)
            {
                StartIndex = dgvInventory.CurrentRow.Index;
                EndIndex = StartIndex + 1;

                if (ShowMessageBox("Sure want to print for current row", "Confirmation",
                                                  MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Asterisk,
                                                  MessageBoxDefaultButton.Button1,
                                                  MessageBoxOptions.DefaultDesktopOnly,
                                                  false) == DialogResult.No)
                    return;
            }
            // Outside reprint mode the range starts at row 0 and covers every row, and the first
            // row with an empty product name ends it.
            for (i = StartIndex; i < EndIndex; i++)
            {

                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                    break;



                // A row is printed when its Status is still empty, or regardless of Status when
                // the current row is being reprinted.
                if (dgvInventory.Rows[i].Cells["Status"].FormattedValue.ToString() == ""
                    || FirstRowAvaiable)
                {
                    int PrintQty = 0;
                    // A "-" in LPQty skips the row's labels, and the row is left without the
                    // printed mark.
                    if (dgvInventory.Rows[i].Cells["LPQty"].FormattedValue.ToString() == "-")
                        continue;
                    // LPQty gives the label count and Qty the invoice quantity; a count of zero or
                    // less fails the next check, so the row stays unmarked.
                    PrintQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["LPQty"].FormattedValue.ToString()));
                    b.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));

                    if (PrintQty > 0)
                    {
                        // The barcode text gets a leading "0", so even an empty BarCode cell
                        // yields "0".
                        b.AutoBarCode = "0" + dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                        b.Unit2Barcode = dgvInventory.Rows[i].Cells["Unit2Barcode"].FormattedValue.ToString();
                        b.PackingQty2 = dgvInventory.Rows[i].Cells["PackingQty2"].FormattedValue.ToString();
                        b.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                        b.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                        // Prefixing "0" lets an empty cell convert to zero instead of failing: ""
                        // becomes "0", and "125" becomes "0125", still 125. The price fields below
                        // use the same prefix.
                        b.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                        b.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();

                        b.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                        b.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["PPrice"].FormattedValue.ToString());
                        // The label cost includes freight, e.g. Cost 40 and FreightAmount 2.5 give
                        // 42.5.
                        b.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString())
                                + Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["FreightAmount"].FormattedValue.ToString());
                        b.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString());
                        b.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                        b.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());

                        b.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                        // Selling price with VAT, rounded to two decimals through a formatted
                        // string: SPrice 19.99 at VatPerc 5 gives 20.9895, formatted as "20.99"
                        // and read back as 20.99.
                        b.SPriceWithVAT = Convert.ToDouble((b.SPrice + b.SPrice * b.VatPerc / 100).ToString("0.00"));
                        // The serial number is the one-based grid position, so row index 0 prints
                        // as 1.
                        b.SINo = (i + 1).ToString();

                        b.Qty = PrintQty;
                        b.PartyCode = PartyCode;
                        b.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();

                        b.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                        b.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                        b.ExpDays = dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString();

                        b.MfdDate = dgvInventory.Rows[i].Cells["MfdDate"].FormattedValue.ToString();
                        b.VocuherNo = txtVrNumber.Text;
                        b.TransDate = dtpTransDate.Value.ToShortDateString();
                        b.PrintLabel(PrintQty);
                        // The "." mark makes later runs skip this row, and lets the scan at the
                        // top treat it as already printed.
                        dgvInventory.Rows[i].Cells["Status"].Value = ".";
                        LabelsPrinted = true;
                    }
                }
            }
            if (LabelsPrinted)
            {
                b.EndPrinting();
            }
        }


        /// <summary>
        /// Uses the same row selection and field mapping as PrintWinBarcode2, but queues the labels
        /// for all rows on a BarCode and prints them together once the loop finishes.
        /// </summary>
        private void PrintBarcodeUnit3()
        {
            bool LabelsPrinted = false;
            JalroNia.General.BarCode b = new JalroNia.General.BarCode(3);
            String PartyCode = GetPartyCode();
            bool FirstRowAvaiable = true;

            int StartIndex = 0; int EndIndex = dgvInventory.Rows.Count; int i = 0;
            // Same scan as above: any unnamed or unmarked row before the last one switches off
            // current-row reprinting.
            for (i = 0; i < dgvInventory.Rows.Count - 1; ++i)
            {
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    FirstRowAvaiable = false;
                    break;
                }
                if (dgvInventory.Rows[i].Cells["Status"].FormattedValue.ToString() == "")
                {
                    FirstRowAvaiable = false;
                    break;
                }
            }
            if (FirstRowAvaiable)
            {
                StartIndex = dgvInventory.CurrentRow.Index;
                EndIndex = StartIndex + 1;

                if (ShowMessageBox("Sure want to print for current row", "Confirmation",
                                                  MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Asterisk,
                                                  MessageBoxDefaultButton.Button1,
                                                  MessageBoxOptions.DefaultDesktopOnly,
                                                  false) == DialogResult.No)
                    return;
            }
            for (i = StartIndex; i < EndIndex; i++)
            {

                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                    break;



                if (dgvInventory.Rows[i].Cells["Status"].FormattedValue.ToString() == ""
                    || FirstRowAvaiable)
                {
                    int PrintQty = 0;


                    // As in the WinBarCode path, a "-" label quantity skips the row without
                    // marking it.
                    if (dgvInventory.Rows[i].Cells["LPQty"].FormattedValue.ToString() == "-")
                        continue;

                    PrintQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["LPQty"].FormattedValue.ToString()));
                    b.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));

                    if (PrintQty > 0)
                    {
                        b.AutoBarCode = "0" + dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                        b.Unit2Barcode = dgvInventory.Rows[i].Cells["Unit2Barcode"].FormattedValue.ToString();
                        b.PackingQty2 = dgvInventory.Rows[i].Cells["PackingQty2"].FormattedValue.ToString();
                        b.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                        b.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                        b.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());

                        b.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();

                        b.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                        b.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["PPrice"].FormattedValue.ToString()); ;
                        // Cost includes freight here too, e.g. Cost 10 and FreightAmount 0.75 give
                        // 10.75.
                        b.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString())
                                + Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["FreightAmount"].FormattedValue.ToString());
                        b.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString());
                        b.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                        b.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());

                        b.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                        // Same VAT rounding as above, e.g. SPrice 100 at VatPerc 12.5 gives
                        // 112.50.
                        b.SPriceWithVAT = Convert.ToDouble((b.SPrice + b.SPrice * b.VatPerc / 100).ToString("0.00"));
                        b.SINo = (i + 1).ToString();

                        b.Qty = PrintQty;
                        b.PartyCode = PartyCode;
                        b.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();

                        b.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                        b.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                        b.ExpDays = dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString();

                        b.MfdDate = dgvInventory.Rows[i].Cells["MfdDate"].FormattedValue.ToString();
                        b.VocuherNo = txtVrNumber.Text;
                        b.TransDate = dtpTransDate.Value.ToShortDateString();
                        // Adds PrintQty labels to the batch with the current field values; nothing
                        // is printed until PrintLabel runs after the loop.
                        b.AddLabels(PrintQty);
                        // Rows are marked as soon as they are queued, before the batch itself is
                        // printed.
                        dgvInventory.Rows[i].Cells["Status"].Value = ".";
                        LabelsPrinted = true;
                    }
                }
            }
            // A single PrintLabel call sends every queued label; when nothing was queued,
            // EndPrinting is called instead, so one of the two finishing calls runs on every path
            // past the confirmation.
            if (LabelsPrinted)
            {
                b.PrintLabel();
            }
            else
                b.EndPrinting();
        }


    }
}
