/*
 * Prints barcode labels for the lines of a purchase invoice grid: one method for the main unit and
 * one for a second unit. Both methods first check every row except the last for empty identifier
 * cells. If none is empty, they offer to print only the current row; otherwise they walk the grid
 * from the top until the first row with no identifier. Each printable row's cells are copied into
 * one shared BarCode object, and AddLabels queues that row's quantity of labels. The row is then
 * stamped "Total" so later whole-grid runs skip it, and the batch ends with PrintLabel if any
 * label was queued, or with EndPrinting if none was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using JalroNia.General;

using DevExpress.XtraEditors;
using DevExpress.Utils;

using System.Collections.Concurrent;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal
    {
        /// <summary>
        /// Prints main-unit labels, using the MBarcode and ProductCode columns to decide whether
        /// the grid is complete.
        /// </summary>
        private void PrintBarcode()
        {
            // Chooses between PrintLabel and EndPrinting at the end, so it is set only after
            // AddLabels has queued at least one label.
            bool labelAdded = false;
            BarCode _barCode = new BarCode();
            string _partycode = GetPartyCode();
            bool _validRecord = true;
            int _startIndex = 0;
            // The default range covers every row and is kept only when the check below finds an
            // incomplete row.
            int _endIndex = dgvInventory.Rows.Count;

            // The check stops at Count - 1, so the grid's last row is never checked; one empty
            // MBarcode or ProductCode cell switches to whole-grid mode.
            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString() == "")
                {
                    _validRecord = false;
                    break;
                }
                if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "")
                {
                    _validRecord = false;
                    break;
                }
            }


            if (_validRecord == true)
            {
                // With every checked row complete, the range narrows to the single current row,
                // for example rows 3 to 4 when row 3 is selected.
                _startIndex = dgvInventory.CurrentRow.Index;
                _endIndex = _startIndex + 1;
                // Answering No returns at once, so nothing is queued and neither PrintLabel nor
                // EndPrinting is called.
                if (ZenbeVia.General.ShowMessageBox("Do you want to print selected line only?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }
            }

            for (int i = _startIndex; i < _endIndex; i++)
            {
                // In whole-grid mode the walk ends at the first row with no MBarcode, and rows
                // after it are ignored even if they are filled in.
                if (dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString() == "")
                    break;

                // In whole-grid mode only rows with an empty BarCode cell print, which skips rows
                // already stamped "Total". In single-row mode the selected row prints even if it
                // was printed before.
                if (dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString() == "" || _validRecord)
                {

                    int qty = 0;
                    // Rows whose Qty cell reads "Total" carry no quantity and are skipped.
                    if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "Total")
                        continue;

                    qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                    // InvQty always holds the Qty cell, even when the label count below falls back
                    // to Freeqty.
                    _barCode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                    // With no paid quantity, the free quantity sets the label count; for example,
                    // Qty 0 and Freeqty 3 give 3 labels.
                    if (qty == 0)
                    {
                        qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Freeqty"].FormattedValue.ToString()));
                    }

                    if (qty > 0)
                    {
                        _barCode.AutoBarCode = dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                        _barCode.MBarcode = dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString();
                        _barCode.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                        _barCode.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                        // Prefixing "0" makes an empty cell parse as 0, while "125" becomes "0125"
                        // and still parses as 125.
                        _barCode.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                        _barCode.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                        _barCode.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                        _barCode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Rate"].FormattedValue.ToString());
                        // The cost on the label is cost plus discount; for example, Cost 90 and
                        // Discount 10 give 100.
                        _barCode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString()) + Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
                        _barCode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString());
                        _barCode.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                        _barCode.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());
                        _barCode.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                        // The VAT price is rounded to two decimals through the string format; for
                        // example, SPrice 99.99 at 5% gives 104.9895, stored as 104.99.
                        _barCode.SPriceWithVAT = Convert.ToDouble((_barCode.SPrice + (_barCode.SPrice * _barCode.VatPerc / 100)).ToString("0.00"));
                        // SINo is the one-based grid position, so row index 0 is labelled 1.
                        _barCode.SINo = (i + 1).ToString();
                        _barCode.Qty = qty;
                        _barCode.PartyCode = _partycode;
                        _barCode.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                        _barCode.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                        _barCode.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                        _barCode.ExpDays = dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString();
                        _barCode.MfdDate = dgvInventory.Rows[i].Cells["MfdDate"].FormattedValue.ToString();
                        _barCode.VocuherNo = txtVrNumber.Text;
                        _barCode.TransDate = dtpTransDate.Value.ToShortDateString();
                        // All properties are assigned for this row before AddLabels, because the
                        // same BarCode instance is reused for every row.
                        _barCode.AddLabels(qty);
                        // Stamping the BarCode cell makes it non-empty, so a later whole-grid run
                        // passes over this row.
                        dgvInventory.Rows[i].Cells["BarCode"].Value = "Total";
                        labelAdded = true;
                    }
                }
            }
            // PrintLabel runs only when something was queued; otherwise EndPrinting ends the batch
            // without printing.
            if (labelAdded)
            {
                _barCode.PrintLabel();
            }
            else
            {
                _barCode.EndPrinting();
            }
        }
        /// <summary>
        /// Prints second-unit labels, using the ProductID_U2 and Unit2 columns in the same way as
        /// PrintBarcode uses MBarcode and ProductCode.
        /// </summary>
        private void PrintBarcodeUnit2()
        {
            bool labelAdded = false;
            // The BarCode object is built with the argument 2 for this unit, while PrintBarcode
            // uses the parameterless constructor.
            BarCode _barCode = new BarCode(2);
            string _partycode = GetPartyCode();
            bool _validRecord = true;
            int _startIndex = 0;
            int _endIndex = dgvInventory.Rows.Count;

            // Any row before the last with an empty ProductID_U2 or Unit2 cell switches to
            // whole-grid mode.
            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductID_U2"].FormattedValue.ToString() == "")
                {
                    _validRecord = false;
                    break;
                }
                if (dgvInventory.Rows[i].Cells["Unit2"].FormattedValue.ToString() == "")
                {
                    _validRecord = false;
                    break;
                }
            }


            if (_validRecord == true)
            {
                _startIndex = dgvInventory.CurrentRow.Index;
                _endIndex = _startIndex + 1;
                if (ZenbeVia.General.ShowMessageBox("Do you want to print selected line only?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }
            }

            for (int i = _startIndex; i < _endIndex; i++)
            {
                // The whole-grid walk stops at the first row without a ProductID_U2.
                if (dgvInventory.Rows[i].Cells["ProductID_U2"].FormattedValue.ToString() == "")
                    break;

                // Rows whose ProductID_U2 was already stamped "Total" are skipped unless only the
                // selected row is being printed.
                if (dgvInventory.Rows[i].Cells["ProductID_U2"].FormattedValue.ToString() != "Total" || _validRecord)
                {

                    int qty = 0;
                    if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "Total")
                        continue;

                    // Unlike PrintBarcode, there is no fallback to Freeqty, so a row with Qty 0
                    // gets no labels.
                    qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                    _barCode.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));

                    if (qty > 0)
                    {
                        // The printed code is the ProductID_U2 value prefixed with "@"; for
                        // example, 1042 becomes "@1042".
                        _barCode.AutoBarCode = "@" + dgvInventory.Rows[i].Cells["ProductID_U2"].FormattedValue.ToString();
                        _barCode.Unit2Barcode = dgvInventory.Rows[i].Cells["Unit2"].FormattedValue.ToString();
                        _barCode.PackingQty2 = dgvInventory.Rows[i].Cells["Packing_U2"].FormattedValue.ToString();
                        _barCode.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                        _barCode.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                        _barCode.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                        _barCode.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                        _barCode.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                        _barCode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Rate"].FormattedValue.ToString());
                        _barCode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString()) + Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
                        _barCode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString());
                        _barCode.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                        _barCode.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());
                        _barCode.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                        _barCode.SPriceWithVAT = Convert.ToDouble((_barCode.SPrice + (_barCode.SPrice * _barCode.VatPerc / 100)).ToString("0.00"));
                        _barCode.SINo = (i + 1).ToString();
                        _barCode.Qty = qty;
                        _barCode.PartyCode = _partycode;
                        _barCode.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                        _barCode.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                        _barCode.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                        _barCode.ExpDays = dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString();
                        _barCode.MfdDate = dgvInventory.Rows[i].Cells["MfdDate"].FormattedValue.ToString();
                        _barCode.VocuherNo = txtVrNumber.Text;
                        _barCode.TransDate = dtpTransDate.Value.ToShortDateString();
                        _barCode.AddLabels(qty);
                        // The stamp replaces ProductID_U2 itself, so the next whole-grid run sees
                        // "Total" and skips the row. The "@" code is not built again from this
                        // value there, because the row is skipped.
                        dgvInventory.Rows[i].Cells["ProductID_U2"].Value = "Total";
                        labelAdded = true;
                    }
                }
            }
            if (labelAdded)
            {
                _barCode.PrintLabel();
            }
            else
            {
                _barCode.EndPrinting();
            }
        }
    
    
    
    }
}
