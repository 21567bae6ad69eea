/*
 * Turns rows of the inventory grid into barcode labels. Rows are either handed one at a time to a
 * label object that prints at once, or queued on a label object and printed as one batch. Each
 * method first scans the grid for rows missing a product name or code. That scan decides whether
 * the user is asked about printing all rows, and whether rows that already hold a barcode value
 * may print. Each method then walks the chosen rows, stops at the first row with an empty quantity
 * cell, and copies product, price, party, voucher and date values into the label object. A row
 * whose flag column reads Yes is skipped, and each row that yields labels is set to Yes, so a
 * repeat call does not print it again.
 */
using Dapper;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Microsoft.Win32;
using ZenbeVia;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Prints labels row by row through a WinBarCode object, sending each row's labels as soon
        /// as its fields are set, then ends printing once after the loop. The completeness scan
        /// here checks ProductID rather than BarCode, and the label count comes from MQty with
        /// BQuantity as its fallback.
        /// </summary>
        private void PrintWinBarcode()
        {
            bool printed = false;
            // One label object serves every row; each printed row reassigns the same set of
            // properties before PrintLabel, so a label carries only its own row's values.
            JalroNia.General.WinBarCode winBarCode = new JalroNia.General.WinBarCode();
            // The party code is read once before the loop and stamped on every label of this run.
            string winPartyCode = GetPartyCode();
            bool allRowsFilled = true;
            int winQtyRow = 0;
            int winRowCount = this.dgvInventory.Rows.Count;
            // The scan stops before the final grid row, so that row never affects allRowsFilled;
            // the first row with an empty ProductName or ProductID ends the scan.
            for (int index = 0; index < this.dgvInventory.Rows.Count - 1; ++index)
            {
                if (dgvInventory.Rows[index].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    allRowsFilled = false;
                    break;
                }
                if (dgvInventory.Rows[index].Cells["ProductID"].FormattedValue.ToString() == "")
                {
                    allRowsFilled = false;
                    break;
                }
            }
            // When every checked row is complete, the user is asked whether to print all rows.
            // Answering No shrinks the range to the current row alone, so only that row is
            // visited. When some row is incomplete, the range stays from row 0 to the end and no
            // prompt is shown.
            if (allRowsFilled)
            {
                if (ZenbeVia.General.ShowMessageBox("Do You Want To Print All ", "Do You Want To Print All ", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    winQtyRow = this.dgvInventory.CurrentRow.Index;
                    winRowCount = winQtyRow + 1;
                }
            }
            int winRow = winQtyRow;
            while (winRow < winRowCount)
            {
                // The first row in range whose MQty cell is empty ends the whole loop, so later
                // rows are not visited even if they hold quantities. E.g. with rows 0 to 4 and row
                // 2 empty, only rows 0 and 1 can print.
                if (this.dgvInventory.Rows[winRow].Cells["MQty"].FormattedValue.ToString() == "")
                    break;
                // A row with no MBarcode value always qualifies; a row that has one qualifies only
                // when the completeness scan passed.
                if (this.dgvInventory.Rows[winRow].Cells["MBarcode"].FormattedValue.ToString() == ""
                    ? true
                    : allRowsFilled)
                {
                    int labelQty = 0;
                    // QYN reads Yes once a row has printed, as set below, so rows printed by an
                    // earlier call are skipped here.
                    if (this.dgvInventory.Rows[winRow].Cells["QYN"].FormattedValue.ToString() != "Yes")
                    {
                        // MQty gives the label count; if it converts to 0, BQuantity is used
                        // instead, and a row whose count is still 0 or below prints nothing and
                        // keeps its QYN value.
                        labelQty = Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.Rows[winRow].Cells["MQty"].FormattedValue.ToString()));
                        // InvQty is set even when the row goes on to print nothing; the next
                        // printed row overwrites it.
                        winBarCode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.Rows[winRow].Cells["Qty"].FormattedValue.ToString()));
                        if (labelQty == 0)
                            labelQty = Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.Rows[winRow].Cells["BQuantity"].FormattedValue.ToString()));
                        if (labelQty > 0)
                        {
                            winBarCode.AutoBarCode = this.dgvInventory.Rows[winRow].Cells["AutoBarCode"].FormattedValue.ToString();
                            winBarCode.MBarcode = this.dgvInventory.Rows[winRow].Cells["MBarcode"].FormattedValue.ToString();
                            winBarCode.ProductCode = this.dgvInventory.Rows[winRow].Cells["ProductCode"].FormattedValue.ToString();
                            winBarCode.ProductName = this.dgvInventory.Rows[winRow].Cells["ProductName"].FormattedValue.ToString();
                            // Prefixing "0" lets an empty cell convert to 0: "" becomes "0", and
                            // "125" becomes "0125", which is still 125. Any other text must still
                            // parse as a number for the conversion to succeed.
                            winBarCode.ProductID = Convert.ToInt64("0" + this.dgvInventory.Rows[winRow].Cells["ProductID"].FormattedValue.ToString());
                            winBarCode.ProductDescription = this.dgvInventory.Rows[winRow].Cells["ProductDescription"].FormattedValue.ToString();
                            winBarCode.Size = this.dgvInventory.Rows[winRow].Cells["Size"].FormattedValue.ToString();
                            winBarCode.PPrice = Convert.ToDouble("0" + this.dgvInventory.Rows[winRow].Cells["PPrice"].FormattedValue.ToString());
                            winBarCode.Cost = Convert.ToDouble("0" + this.dgvInventory.Rows[winRow].Cells["Amount"].FormattedValue.ToString());
                            winBarCode.SPrice = Convert.ToDouble("0" + this.dgvInventory.Rows[winRow].Cells["SPrice"].FormattedValue.ToString());
                            winBarCode.VatPerc = Convert.ToDouble("0" + this.dgvInventory.Rows[winRow].Cells["VatPerc"].FormattedValue.ToString());
                            // The VAT-inclusive price is rounded by formatting it with the unit
                            // price format and parsing it back. E.g. SPrice 99.99 and VatPerc 5
                            // give 104.9895, which becomes 104.99 if that format keeps two
                            // decimals.
                            winBarCode.SPriceWithVAT = Convert.ToDouble((winBarCode.SPrice + winBarCode.SPrice * winBarCode.VatPerc / 100.0).ToString(ZenbeVia.General.GetUnitPriceFormat()));
                            winBarCode.MSP = Convert.ToDouble("0" + this.dgvInventory.Rows[winRow].Cells["MSP"].FormattedValue.ToString());
                            // SINo is the 1-based grid position, so row 0 prints as "1"; with the
                            // single-row choice it is the current row's position, not 1.
                            winBarCode.SINo = (winRow + 1).ToString();
                            winBarCode.Qty = labelQty;
                            winBarCode.PartyCode = winPartyCode;
                            winBarCode.Unit = this.dgvInventory.Rows[winRow].Cells["UnitName"].FormattedValue.ToString();
                            winBarCode.Batch = this.dgvInventory.Rows[winRow].Cells["Batch"].FormattedValue.ToString();
                            winBarCode.VocuherNo = this.txtVrNumber.Text;
                            winBarCode.TransDate = this.dtpTransDate.Value.ToShortDateString();
                            // The count goes straight to PrintLabel, one call per row, unlike the
                            // queued AddLabels path in PrintBarcode.
                            winBarCode.PrintLabel(labelQty);
                            // Writing Yes into the grid marks the row as printed, which the QYN
                            // check uses on the next call.
                            this.dgvInventory.Rows[winRow].Cells["QYN"].Value = "Yes";
                            printed = true;
                        }
                    }
                }
                ++winRow;
            }
            // EndPrinting runs after the loop whether or not any row printed.
            winBarCode.EndPrinting();
        }

        /// <summary>
        /// Queues labels for every qualifying row on one BarCode object and prints them together
        /// after the loop. The completeness scan checks ProductName and BarCode; the label count
        /// comes from Qty with Quantity as fallback, and the product id comes from the PID column.
        /// </summary>
        private void PrintBarcode()
        {
            bool printed = false;
            JalroNia.General.BarCode barCode = new JalroNia.General.BarCode();
            string partyCode = GetPartyCode();
            bool allRowsFilled = true;
            int qtyRow = 0;
            int rowCount = this.dgvInventory.Rows.Count;
            for (int index = 0; index < this.dgvInventory.Rows.Count - 1; ++index)
            {
                if (dgvInventory.Rows[index].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    allRowsFilled = false;
                    break;
                }
                if (dgvInventory.Rows[index].Cells["BarCode"].FormattedValue.ToString() == "")
                {
                    allRowsFilled = false;
                    break;
                }
            }
            // Same range rule as the Windows printer path: all rows complete asks whether to print
            // all rows, and No prints only the current row.
            if (allRowsFilled)
            {
                if (ZenbeVia.General.ShowMessageBox("Do You Want To Print All ", "Do You Want To Print All ", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    qtyRow = this.dgvInventory.CurrentRow.Index;
                    rowCount = qtyRow + 1;
                }
            }
            int row = qtyRow;
            while (row < rowCount)
            {
                // Here the Qty cell both ends the loop when empty and supplies the label count
                // below.
                if (dgvInventory.Rows[row].Cells["Qty"].FormattedValue.ToString() == "")
                    break;
                if (dgvInventory.Rows[row].Cells["MBarcode"].FormattedValue.ToString() == "" ? true : allRowsFilled)
                {
                    int labelQty = 0;
                    if (dgvInventory.Rows[row].Cells["QYN"].FormattedValue.ToString() != "Yes")
                    {
                        // A Qty of 0 falls back to Quantity; e.g. Qty 0 with Quantity 12 queues 12
                        // labels.
                        labelQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[row].Cells["Qty"].FormattedValue.ToString()));
                        // InvQty comes from its own InvQty column here, whereas the WinBarCode
                        // path reads it from Qty.
                        barCode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[row].Cells["InvQty"].FormattedValue.ToString()));
                        if (labelQty == 0)
                            labelQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[row].Cells["Quantity"].FormattedValue.ToString()));
                        if (labelQty > 0)
                        {
                            barCode.AutoBarCode = dgvInventory.Rows[row].Cells["AutoBarCode"].FormattedValue.ToString();
                            barCode.MBarcode = dgvInventory.Rows[row].Cells["MBarcode"].FormattedValue.ToString();
                            barCode.ProductCode = dgvInventory.Rows[row].Cells["ProductCode"].FormattedValue.ToString();
                            barCode.ProductName = dgvInventory.Rows[row].Cells["ProductName"].FormattedValue.ToString();
                            barCode.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[row].Cells["PID"].FormattedValue.ToString());
                            barCode.ProductDescription = dgvInventory.Rows[row].Cells["ProductDescription"].FormattedValue.ToString();
                            barCode.Size = dgvInventory.Rows[row].Cells["Size"].FormattedValue.ToString();
                            barCode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["PPrice"].FormattedValue.ToString());
                            // Cost is read from the Cost column here, whereas the WinBarCode path
                            // takes it from Amount.
                            barCode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["Cost"].FormattedValue.ToString());
                            barCode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["SPrice"].FormattedValue.ToString());
                            barCode.MSP = Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["MSP"].FormattedValue.ToString());
                            barCode.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[row].Cells["VatPerc"].FormattedValue.ToString());
                            barCode.SPriceWithVAT = Convert.ToDouble((barCode.SPrice + barCode.SPrice * barCode.VatPerc / 100.0).ToString(ZenbeVia.General.GetUnitPriceFormat()));
                            barCode.SINo = (row + 1).ToString();
                            barCode.Qty = labelQty;
                            barCode.PartyCode = partyCode;
                            barCode.Unit = dgvInventory.Rows[row].Cells["Unit"].FormattedValue.ToString();
                            barCode.Batch = dgvInventory.Rows[row].Cells["Batch"].FormattedValue.ToString();
                            barCode.VocuherNo = this.txtVrNumber.Text;
                            barCode.TransDate = this.dtpTransDate.Value.ToShortDateString();
                            // AddLabels only queues this row's labels; nothing reaches the printer
                            // until PrintLabel runs after the loop.
                            barCode.AddLabels(labelQty);
                            dgvInventory.Rows[row].Cells["QYN"].Value = "Yes";
                            printed = true;
                        }
                    }
                }
                ++row;
            }
            // printed turns true once any row queued labels; the whole queue then prints in one
            // call, otherwise printing is only ended.
            if (printed)
                barCode.PrintLabel();
            else
                barCode.EndPrinting();
        }

        /// <summary>
        /// Prints unit-2 labels from the columns suffixed U2, queued like PrintBarcode but on a
        /// BarCode built with 2. Its range rule differs from the other two methods, and a zero
        /// MQtyU2 has no fallback count.
        /// </summary>
        private void PrintBarcodeUnit2()
        {
            bool printed = false;
            JalroNia.General.BarCode barCode = new JalroNia.General.BarCode(2);
            string partyCode = GetPartyCode();
            bool allRowsFilled = true;
            int qtyRow = 0;
            int rowCount = dgvInventory.Rows.Count;
            for (int index = 0; index < this.dgvInventory.Rows.Count - 1; ++index)
            {
                if (dgvInventory.Rows[index].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    allRowsFilled = false;
                    break;
                }
                if (dgvInventory.Rows[index].Cells["BarCode"].FormattedValue.ToString() == "")
                {
                    allRowsFilled = false;
                    break;
                }
            }
            // When every checked row is complete, the range is narrowed to the current row before
            // the prompt. Yes prints only that row, and No returns at once with nothing queued and
            // no EndPrinting call. When some row is incomplete, no prompt appears and rows are
            // visited from 0 onward.
            if (allRowsFilled)
            {
                qtyRow = this.dgvInventory.CurrentRow.Index;
                rowCount = qtyRow + 1;
                if (ZenbeVia.General.ShowMessageBox("Do You Want To Print All ", "Do You Want To Print All ", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    return;
            }
            int row = qtyRow;
            while (row < rowCount)
            {
                // The first row in range with an empty MQtyU2 ends the loop, as MQty does in the
                // WinBarCode path.
                if (this.dgvInventory.Rows[row].Cells["MQtyU2"].FormattedValue.ToString() == "")
                    break;
                // A row qualifies by the same rule as the other paths, keyed on BarCodeU2 instead
                // of MBarcode.
                if (this.dgvInventory.Rows[row].Cells["BarCodeU2"].FormattedValue.ToString() == "" ? true : allRowsFilled)
                {
                    int labelQty = 0;
                    if (this.dgvInventory.Rows[row].Cells["QYNU2"].FormattedValue.ToString() != "Yes")
                    {
                        // There is no fallback column here: an MQtyU2 of 0 leaves the row
                        // unprinted and its QYNU2 unchanged.
                        labelQty = Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.Rows[row].Cells["MQtyU2"].FormattedValue.ToString()));
                        barCode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.Rows[row].Cells["InvQtyU2"].FormattedValue.ToString()));
                        if (labelQty > 0)
                        {
                            // The auto barcode gets a "U2" prefix, so a cell value of 1001 is
                            // stored as "U21001".
                            barCode.AutoBarCode = "U2" + this.dgvInventory.Rows[row].Cells["AutoBarCodeU2"].FormattedValue.ToString();
                            barCode.Unit2Barcode = this.dgvInventory.Rows[row].Cells["BarCodeU2"].FormattedValue.ToString();
                            barCode.PackingQty2 = this.dgvInventory.Rows[row].Cells["PackingQty2"].FormattedValue.ToString();
                            barCode.ProductCode = this.dgvInventory.Rows[row].Cells["ProductCodeU2"].FormattedValue.ToString();
                            barCode.ProductName = this.dgvInventory.Rows[row].Cells["ProductNameU2"].FormattedValue.ToString();
                            barCode.ProductID = Convert.ToInt64("0" + this.dgvInventory.Rows[row].Cells["ProductIDU2"].FormattedValue.ToString());
                            barCode.ProductDescription = this.dgvInventory.Rows[row].Cells["ProductDescriptionU2"].FormattedValue.ToString();
                            barCode.Size = this.dgvInventory.Rows[row].Cells["SizeU2"].FormattedValue.ToString();
                            barCode.PPrice = Convert.ToDouble("0" + this.dgvInventory.Rows[row].Cells["PPriceU2"].FormattedValue.ToString());
                            // Cost here is the row's amount plus its VAT amount; e.g. AmountU2 200
                            // and VatAmountU2 10 give 210, while the other paths take the amount
                            // alone.
                            barCode.Cost = Convert.ToDouble("0" + this.dgvInventory.Rows[row].Cells["AmountU2"].FormattedValue.ToString()) + Convert.ToDouble("0" + this.dgvInventory.Rows[row].Cells["VatAmountU2"].FormattedValue.ToString());
                            barCode.SPrice = Convert.ToDouble("0" + this.dgvInventory.Rows[row].Cells["SPriceU2"].FormattedValue.ToString());
                            barCode.MRP = Convert.ToDouble("0" + this.dgvInventory.Rows[row].Cells["MRPU2"].FormattedValue.ToString());
                            barCode.MSP = Convert.ToDouble("0" + this.dgvInventory.Rows[row].Cells["MSPU2"].FormattedValue.ToString());
                            barCode.VatPerc = Convert.ToDouble("0" + this.dgvInventory.Rows[row].Cells["VatPercU2"].FormattedValue.ToString());
                            barCode.SPriceWithVAT = Convert.ToDouble((barCode.SPrice + barCode.SPrice * barCode.VatPerc / 100.0).ToString(ZenbeVia.General.GetUnitPriceFormat()));
                            barCode.SINo = (row + 1).ToString();
                            barCode.Qty = labelQty;
                            barCode.PartyCode = partyCode;
                            barCode.Unit = this.dgvInventory.Rows[row].Cells["UnitNameU2"].FormattedValue.ToString();
                            barCode.Batch = this.dgvInventory.Rows[row].Cells["BatchU2"].FormattedValue.ToString();
                            // Expiry and manufacture values pass through as the grid's formatted
                            // text, with no date conversion; they, MRP and the packing quantity
                            // are set only on this path.
                            barCode.ExpDate = this.dgvInventory.Rows[row].Cells["ExpDateU2"].FormattedValue.ToString();
                            barCode.ExpDays = this.dgvInventory.Rows[row].Cells["ExpDaysU2"].FormattedValue.ToString();
                            barCode.MfdDate = this.dgvInventory.Rows[row].Cells["MfdDateU2"].FormattedValue.ToString();
                            barCode.VocuherNo = this.txtVrNumber.Text;
                            barCode.TransDate = this.dtpTransDate.Value.ToShortDateString();
                            barCode.AddLabels(labelQty);
                            // QYNU2 is a separate flag from QYN, so a row printed for unit 1 can
                            // still print for unit 2, and the reverse.
                            this.dgvInventory.Rows[row].Cells["QYNU2"].Value = "Yes";
                            printed = true;
                        }
                    }
                }
                ++row;
            }
            // As in PrintBarcode, the queued labels print in one call if any row added them;
            // otherwise printing is only ended.
            if (printed)
                barCode.PrintLabel();
            else
                barCode.EndPrinting();
        }
    }
}
