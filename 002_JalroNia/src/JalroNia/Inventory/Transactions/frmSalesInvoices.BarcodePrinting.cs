/*
 * Prints product labels from the rows of the sales invoice grid dgvInventory, with three variants
 * that share one way of choosing rows. Each one first scans the grid. If every row but the last
 * has a product name and a quantity, only the selected row is printed, after the user confirms.
 * Otherwise each row with a blank quantity is printed, up to the first row without a product name.
 * The label count comes from Qty, or from InvQty when Qty yields 0, and each printed row's Qty is
 * then set to 0. Row fields, the party code, the voucher number and the transaction date are
 * copied onto a WinBarCode or BarCode object, which either prints each row at once or collects
 * labels and prints them together at the end.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Summary description for frmSalesInvoices.
    /// </summary>
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        #region "Custom Private Methods"

        #region "PrintWinbarcode"
        /// <summary>
        /// Uses WinBarCode, which prints each row's labels through PrintLabel(q) as soon as that
        /// row's fields are set. EndPrinting is then called once after the loop, whether or not any
        /// row printed.
        /// </summary>
        void PrintWinBarcode()
        {
            bool flag = false;
            JalroNia.General.WinBarCode bc = new JalroNia.General.WinBarCode();

            // The party code is read once and stamped on every label in this run.
            string partyCode = GetPartyCode();
            bool isAllFill = true;
            int currentRow = 0;
            // rowCount defaults to every grid row, so the print loop covers the whole grid unless
            // the check below narrows it.
            int rowCount = dgvInventory.Rows.Count;

            // The scan stops one short of the last row, so a blank last row does not clear
            // isAllFill. With zero or one row the loop does not run and isAllFill stays true.
            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    isAllFill = false;
                    break;
                }
                if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "")
                {
                    isAllFill = false;
                    break;
                }

            }

            // When every scanned row is complete, printing narrows to the selected row: currentRow
            // is its index and rowCount is one past it, so a selected index of 3 gives the range 3
            // to 3.
            if (isAllFill)
            {
                currentRow = dgvInventory.CurrentRow.Index;
                rowCount = currentRow + 1;

                // Answering No returns before anything is printed or any Qty is changed.
                if (ZenbeVia.General.ShowMessageBox("Would you like to add labels from selecetd row to latest row to print", "Product", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }

            }

            // In the narrowed mode this visits one row; otherwise it starts at row 0 and runs over
            // the whole grid.
            for (int i = currentRow; i < rowCount; i++)
            {
                // The first row without a product name ends the loop, so rows after such a gap get
                // no labels.
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // Outside the narrowed mode, only rows whose Qty is blank get labels. In that mode
                // the selected row is taken whatever its Qty holds.
                if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "" || isAllFill)
                {
                    int q = 0;
                    // A Qty displayed as "0" means no labels for this row. This is also how a row
                    // printed by an earlier call is passed over, since its Qty is reset to 0
                    // below.
                    if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "0") continue;

                    q = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                    // InvQty is copied onto the label object even when Qty supplies the count.
                    bc.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["InvQty"].FormattedValue.ToString()));

                    // When Qty yields 0, for example because it is blank, the count falls back to
                    // the inventory quantity: a blank Qty with InvQty 12 gives 12 labels.
                    if (q == 0)
                    {
                        q = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["InvQty"].FormattedValue.ToString()));
                    }

                    // A row whose quantities both come to 0 or less prints nothing and keeps its
                    // Qty unchanged.
                    if (q > 0)
                    {
                        bc.AutoBarCode = dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                        bc.MBarcode = dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString();
                        bc.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                        bc.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                        // Prefixing "0" lets an empty cell convert to 0 and leaves a digit
                        // string's value unchanged: "" becomes "0" and "25" becomes "025", which
                        // is 25.
                        bc.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                        bc.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                        bc.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                        bc.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["PPrice"].FormattedValue.ToString());
                        bc.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                        bc.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString());
                        bc.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                        // The VAT-inclusive price is SPrice plus VatPerc percent of it, formatted
                        // with the unit price format and parsed back, so it carries that format's
                        // rounding. For example, SPrice 100 with VatPerc 5 gives 105.
                        bc.SPriceWithVAT = Convert.ToDouble((bc.SPrice + ((bc.SPrice * bc.VatPerc) / 100)).ToString(ZenbeVia.General.GetUnitPriceFormat()));
                        bc.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());
                        // The serial number is the 1-based grid position, so row index 0 prints as
                        // "1".
                        bc.SINo = (i + 1).ToString();
                        bc.Qty = q;
                        bc.PartyCode = partyCode;
                        bc.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                        bc.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                        bc.VocuherNo = txtVrNumber.Text;
                        // The date is written in the current culture's short date form.
                        bc.TransDate = dtpTransDate.Value.ToShortDateString();

                        bc.PrintLabel(q);
                        // Setting Qty to 0 marks the row as printed, so the "0" check above skips
                        // it on a later call.
                        dgvInventory.Rows[i].Cells["Qty"].Value = 0;
                        flag = true;
                    }
                }
            }
            bc.EndPrinting();
        }

        #endregion

        #region "Print Barcode"
        /// <summary>
        /// Chooses rows the same way as PrintWinBarcode, but BarCode adds each row's labels through
        /// AddLabels(q) and prints them together after the loop. flag records whether any row added
        /// labels. PrintLabel runs only in that case; otherwise EndPrinting closes the job with
        /// nothing added.
        /// </summary>
        void PrintBarcode()
        {
            bool flag = false;
            JalroNia.General.BarCode bc = new JalroNia.General.BarCode();
            string partyCode = GetPartyCode();
            bool isAllFill = true;
            int currentRow = 0;
            int rowCount = dgvInventory.Rows.Count;

            // This completeness scan decides between printing only the selected row and printing
            // each blank-Qty row, exactly as in the WinBarCode variant.
            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    isAllFill = false;
                    break;
                }
                if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "")
                {
                    isAllFill = false;
                    break;
                }

            }

            if (isAllFill)
            {
                currentRow = dgvInventory.CurrentRow.Index;
                rowCount = currentRow + 1;

                if (ZenbeVia.General.ShowMessageBox("Would you like to add labels from selecetd row to latest row to print", "Product", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }

            }

            for (int i = currentRow; i < rowCount; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    break;
                }
                if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "" || isAllFill)
                {
                    int q = 0;
                    // Rows already printed, whose Qty was reset to 0, are skipped here.
                    if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "0") continue;
                    q = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                    bc.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["InvQty"].FormattedValue.ToString()));
                    if (q == 0)
                    {
                        q = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["InvQty"].FormattedValue.ToString()));
                    }

                    if (q > 0)
                    {
                        bc.AutoBarCode = dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                        bc.MBarcode = dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString();
                        bc.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                        bc.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                        bc.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                        bc.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                        bc.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                        bc.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["PPrice"].FormattedValue.ToString());
                        bc.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                        bc.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString());
                        bc.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());
                        bc.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                        // The VAT-inclusive price is derived from SPrice and VatPerc only after
                        // both have been set on bc, so these two assignments must stay before this
                        // line.
                        bc.SPriceWithVAT = Convert.ToDouble((bc.SPrice + ((bc.SPrice * bc.VatPerc) / 100)).ToString(ZenbeVia.General.GetUnitPriceFormat()));
                        bc.SINo = (i + 1).ToString();
                        bc.Qty = q;
                        bc.PartyCode = partyCode;
                        bc.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                        bc.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                        bc.VocuherNo = txtVrNumber.Text;
                        bc.TransDate = dtpTransDate.Value.ToShortDateString();

                        // AddLabels takes the field values as they are now. One bc object is
                        // reused for every row, so each field must be assigned before this call or
                        // it would carry the previous row's value.
                        bc.AddLabels(q);
                        dgvInventory.Rows[i].Cells["Qty"].Value = 0;
                        flag = true;
                    }
                }
            }
            // flag becomes true only when at least one row reached AddLabels with a positive
            // count.
            if (flag)
            {
                bc.PrintLabel();
            }
            else
            {
                bc.EndPrinting();
            }
        }

        #endregion

        #region "Print Barcode Unit2"
        /// <summary>
        /// Prints labels for a product's second unit, using a BarCode object created with 2.
        /// Compared with PrintBarcode, it prefixes the auto barcode with "K", adds the Unit2Barcode
        /// and the packing quantity, folds WCost into Cost, and also fills MRP and the expiry and
        /// manufacture fields.
        /// </summary>
        void PrintBarcodeUnit2()
        {
            bool flag = false;
            JalroNia.General.BarCode bc = new JalroNia.General.BarCode(2);
            string partyCode = GetPartyCode();
            bool isAllFill = true;
            int currentRow = 0;
            int rowCount = dgvInventory.Rows.Count;

            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    isAllFill = false;
                    break;
                }
                if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "")
                {
                    isAllFill = false;
                    break;
                }

            }

            if (isAllFill)
            {
                currentRow = dgvInventory.CurrentRow.Index;
                rowCount = currentRow + 1;

                if (ZenbeVia.General.ShowMessageBox("Would you like to add labels from selecetd row to latest row to print", "Product", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }

            }

            // Row selection matches PrintBarcode, including the fallback to InvQty below.
            for (int i = currentRow; i < rowCount; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    break;
                }

                if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "" || isAllFill)
                {
                    int q = 0;
                    if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "0") continue;
                    q = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                    bc.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["InvQty"].FormattedValue.ToString()));

                    if (q == 0)
                    {
                        q = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["InvQty"].FormattedValue.ToString()));
                    }

                    if (q > 0)
                    {
                        // "K" is put before the grid barcode, so a cell holding 1001 is printed as
                        // K1001. An empty cell gives just "K".
                        bc.AutoBarCode = "K" + dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                        bc.Unit2Barcode = dgvInventory.Rows[i].Cells["Unit2Barcode"].FormattedValue.ToString();
                        // The packing quantity is passed as display text from the Packing column,
                        // not converted to a number.
                        bc.PackingQty2 = dgvInventory.Rows[i].Cells["Packing"].FormattedValue.ToString();
                        bc.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                        bc.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                        bc.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                        bc.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                        bc.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                        bc.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["PPrice"].FormattedValue.ToString());
                        // Cost here is the sum of the Cost and WCost cells, each treated as 0 when
                        // blank: 40 and 5 give 45, and 40 with a blank WCost gives 40.
                        bc.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString()) + Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["WCost"].FormattedValue.ToString());
                        bc.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString());
                        bc.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                        bc.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());
                        bc.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                        bc.SPriceWithVAT = Convert.ToDouble((bc.SPrice + ((bc.SPrice * bc.VatPerc) / 100)).ToString(ZenbeVia.General.GetUnitPriceFormat()));
                        bc.SINo = (i + 1).ToString();
                        bc.Qty = q;
                        bc.PartyCode = partyCode;
                        bc.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                        bc.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                        // The expiry date, expiry days and manufacture date are copied as display
                        // text, so they print in whatever format the grid shows.
                        bc.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                        bc.ExpDays = dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString();
                        bc.MfdDate = dgvInventory.Rows[i].Cells["MfdDate"].FormattedValue.ToString();
                        bc.VocuherNo = txtVrNumber.Text;
                        bc.TransDate = dtpTransDate.Value.ToShortDateString();

                        bc.AddLabels(q);
                        // Setting Qty to 0 marks the row as printed, so a later call skips it
                        // through the "0" check.
                        dgvInventory.Rows[i].Cells["Qty"].Value = 0;
                        flag = true;
                    }
                }
            }
            // The queued labels are printed only when some row added them; otherwise EndPrinting
            // is called with nothing added.
            if (flag)
            {
                bc.PrintLabel();
            }
            else
            {
                bc.EndPrinting();
            }
        }

        #endregion

        #endregion
    }
}
