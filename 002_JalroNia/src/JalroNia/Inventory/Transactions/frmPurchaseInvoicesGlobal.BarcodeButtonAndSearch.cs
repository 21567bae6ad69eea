/*
 * Builds label printing, invoice reset, form start-up and item-search handling for the purchase
 * invoice grid dgvInventory. btnBarcode_Click runs up to three label stages in a fixed order, and
 * for each stage the presence of a settings file picks which print routine is used.
 * PrintWinBarcode3 fills one shared WinBarCode object per grid row and calls EndPrinting at the
 * end, while PrintBarcode(int) fills a text template and starts a script to print it. The search
 * popup hands its results back through the shared ZenbeVia.General.listItemSelected list, and
 * SelectedItemsTogrid then copies them into consecutive grid rows.
 */
using JalroNia.Inventory.Masters;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Prints type-3 labels from grid rows, either the current row only or a scan from the
        /// first row, reusing one WinBarCode object for every label.
        /// </summary>
        private void PrintWinBarcode3()
        {
            bool LabelPrinted = false;
            JalroNia.General.WinBarCode BarCodeObject = new JalroNia.General.WinBarCode(3);
            string Code = GetPartyCode();
            bool Validated = true;
            int RowBegin = 0;
            // The scan runs up to Rows.Count, which includes the trailing new row, so it depends
            // on the ProductID-empty break below to stop.
            int RowEnd = dgvInventory.Rows.Count;

            // The last row is left out of this check, so a blank trailing new row does not clear
            // Validated.
            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells[this.ProductID.Index].FormattedValue.ToString() == "")
                {
                    Validated = false;
                    break;
                }
                else if (dgvInventory.Rows[i].Cells[this.Qty.Index].FormattedValue.ToString() == "")
                {
                    Validated = false;
                    break;
                }
            }

            // When every filled row has a ProductID and a Qty, the range shrinks to the current
            // row only, and answering No cancels the whole print.
            if (Validated)
            {
                RowBegin = dgvInventory.CurrentRow.Index;
                RowEnd = RowBegin + 1;

                if (ZenbeVia.General.ShowMessageBox("All rows will be printed. Do you want to print this row only?", "Print All", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }
            }

            for (int i = RowBegin; i < RowEnd; i++)
            {

                // The first row with no product ends the scan, so rows after a gap are never
                // printed.
                if (dgvInventory.Rows[i].Cells[ProductID.Index].FormattedValue.ToString() == "")
                    break;

                // Outside the single-row case, a row goes on only when its Qty text is empty.
                if (dgvInventory.Rows[i].Cells[Qty.Index].FormattedValue.ToString() == "" || Validated)
                {
                    int Q = 0;

                    // Rows whose ProductID text is "New item" are skipped without printing.
                    if (dgvInventory.Rows[i].Cells[ProductID.Index].FormattedValue.ToString() == "New item") continue;
                    Q = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[this.Qty.Index].FormattedValue.ToString()));
                    BarCodeObject.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[this.Qty.Index].FormattedValue.ToString()));
                    if (Q > 0)
                    {
                        // Prefixing "00" leaves a number's value unchanged but turns an empty cell
                        // into "00", which parses as 0, so blank prices do not throw: "" gives 0
                        // and "12.5" gives "0012.5", which is 12.5.
                        BarCodeObject.AutoBarCode = "00" + dgvInventory.Rows[i].Cells[BarCode.Index].FormattedValue.ToString();
                        BarCodeObject.Unit2Barcode = dgvInventory.Rows[i].Cells[Unit2MBarcode.Index].FormattedValue.ToString();
                        BarCodeObject.PackingQty2 = dgvInventory.Rows[i].Cells[Unit2Qty.Index].FormattedValue.ToString();
                        BarCodeObject.ProductCode = dgvInventory.Rows[i].Cells[PCode.Index].FormattedValue.ToString();
                        BarCodeObject.ProductName = dgvInventory.Rows[i].Cells[Product.Index].FormattedValue.ToString();
                        BarCodeObject.ProductID = Convert.ToInt64("00" + dgvInventory.Rows[i].Cells[this.ProductID.Index].FormattedValue.ToString());
                        BarCodeObject.ProductDescription = dgvInventory.Rows[i].Cells[this.ProductDescription.Index].FormattedValue.ToString();
                        BarCodeObject.Size = dgvInventory.Rows[i].Cells[this.Size.Index].FormattedValue.ToString();
                        BarCodeObject.PPrice = Convert.ToDouble("00" + dgvInventory.Rows[i].Cells[this.Cost.Index].FormattedValue.ToString());
                        // Cost is the base cost plus the row's VAT amount, while PPrice above
                        // keeps the base cost alone.
                        BarCodeObject.Cost = Convert.ToDouble("00" + dgvInventory.Rows[i].Cells[this.Cost.Index].FormattedValue.ToString()) + Convert.ToDouble("00" + dgvInventory.Rows[i].Cells["VatValue"].FormattedValue.ToString());
                        BarCodeObject.SPrice = Convert.ToDouble("00" + dgvInventory.Rows[i].Cells["SRetail"].FormattedValue.ToString());
                        BarCodeObject.MRP = Convert.ToDouble("00" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                        BarCodeObject.MSP = Convert.ToDouble("00" + dgvInventory.Rows[i].Cells["MinSalesPrice"].FormattedValue.ToString());
                        BarCodeObject.VatPerc = Convert.ToDouble("00" + dgvInventory.Rows[i].Cells[VatPerc.Index].FormattedValue.ToString());
                        // Adds VAT to the sales price and rounds it to two decimals by formatting
                        // and parsing again, so SPrice 9.99 at 5% gives 10.4895, which becomes
                        // "10.49" and then 10.49.
                        BarCodeObject.SPriceWithVAT = Convert.ToDouble((BarCodeObject.SPrice + (BarCodeObject.SPrice * BarCodeObject.VatPerc) / 100).ToString("00.00"));
                        // The serial number is one-based, so grid row 0 prints as "1".
                        BarCodeObject.SINo = (i + 1).ToString();
                        BarCodeObject.Qty = Q;
                        BarCodeObject.PartyCode = Code;
                        BarCodeObject.Unit = dgvInventory.Rows[i].Cells[Units.Index].FormattedValue.ToString();
                        BarCodeObject.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                        BarCodeObject.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                        BarCodeObject.ExpDays = dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString();
                        BarCodeObject.MfdDate = dgvInventory.Rows[i].Cells["MfdDate"].FormattedValue.ToString();
                        BarCodeObject.VocuherNo = txtVrNumber.Text;
                        BarCodeObject.TransDate = dtpTransDate.Value.ToShortDateString();
                        BarCodeObject.PrintLabel(Q);
                        // Marks the printed row's AutoBarCode cell with "New item" once its label
                        // has been sent.
                        dgvInventory.Rows[i].Cells["AutoBarCode"].Value = "New item";
                        LabelPrinted = true;
                    }
                }
            }

            // EndPrinting is called only when at least one label was printed.
            if (LabelPrinted) { BarCodeObject.EndPrinting(); }
        }

        /// <summary>
        /// Runs the three label stages in order, unless the import column is showing, in which case
        /// the standard barcode handler does all the work.
        /// </summary>
        private void btnBarcode_Click(object sender, EventArgs e)
        {

            try
            {
                if (dgvInventory.Columns["ImportLabelPrintFile"].Visible)
                {
                    btnBarcodeStd_Click(null, null);
                    return;
                }
                // CreateBatch runs before any stage, so every print routine that follows sees its
                // result.
                CreateBatch();


                // For each stage, a settings file on disk selects the WinBarCode-based routine,
                // and without it the other routine for that stage runs.
                FileInfo Label_printer_file = new FileInfo("D:\\POS_New\\LabelPrinterSettings.txt");
                if (Label_printer_file.Exists)
                {
                    PrintWinBarcode();
                }
                else
                {
                    PrintBarcode();
                }

                Label_printer_file = new FileInfo("D:\\POS_New\\LabelPrinterSettingsUnit2.txt");
                if (Label_printer_file.Exists)
                {
                    PrintWinBarcode2();
                }
                else
                {
                    PrintBarcodeUnit2();
                }


                Label_printer_file = new FileInfo("D:\\POS_New\\LabelPrinterSettings3.txt");
                if (Label_printer_file.Exists)
                {
                    PrintWinBarcode3();
                }
                else
                {
                    PrintBarcodeUnit3();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes a ZebraCode template from the startup folder to a working file, line by line,
        /// with the placeholders replaced by values from the given row, then starts Print.JS to
        /// print it.
        /// </summary>
        private void PrintBarcode(int Row)
        {
            StreamWriter wrt = new StreamWriter("D:\\POS_New\\ZebraCode");
            StreamReader rdr = new StreamReader(Application.StartupPath + "\\ZebraCode");
            string line1 = "";
            int Qty;

            int perlabelcopy = 2;
            string Code = GetPartyCode(cbParty.SelectedIndex);
            while (rdr.EndOfStream == false)
            {
                line1 = rdr.ReadLine();
                // These Value.ToString() calls need non-null cell values, because a null cell
                // throws a NullReferenceException.
                line1 = line1.Replace("#PRODUCTID#", dgvInventory.Rows[Row].Cells["ProductID"].Value.ToString());
                line1 = line1.Replace("#PRODUCTDESCRIPTION#", dgvInventory.Rows[Row].Cells["ProductDescription"].Value.ToString());
                line1 = line1.Replace("#SIZE#", dgvInventory.Rows[Row].Cells["Size"].Value.ToString());
                line1 = line1.Replace("#BARCODE#", dgvInventory.Rows[Row].Cells["AutoBarcode"].Value.ToString());
                line1 = line1.Replace("#LEFTMRPTOPFONT#", dgvInventory.Rows[Row].Cells["MRP"].Value.ToString());
                line1 = line1.Replace("#RIGHTMRPTOPFONT#", dgvInventory.Rows[Row].Cells["MRP"].Value.ToString());
                // #P# and #COST# both receive the same coded purchase price made from the Cost
                // cell.
                line1 = line1.Replace("#P#", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["Cost"].Value.ToString()));
                line1 = line1.Replace("#COST#", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["Cost"].Value.ToString()));
                line1 = line1.Replace("#PARTYCODE#", Code);
                // Batch, expiry, manufacture and the #S#, #K# and #V# placeholders are always
                // printed as blanks here.
                line1 = line1.Replace("#BATCH#", "");
                line1 = line1.Replace("#EXPDAYS#", "");
                line1 = line1.Replace("#EXPDATE#", "");
                line1 = line1.Replace("#MFDDATE#", "");
                line1 = line1.Replace("#S#", "");
                line1 = line1.Replace("#K#", "");
                line1 = line1.Replace("#V#", "");

                // Convert.ToInt32 throws on an empty or decimal Qty text, and the exception ends
                // the whole method.
                Qty = Convert.ToInt32(dgvInventory.Rows[Row].Cells[this.Qty.Index].FormattedValue.ToString());
                if (Qty > 0)
                {
                    // Two labels fit each printed copy, so the copy count is Qty / 2 rounded up:
                    // Qty 5 gives 2 + 1 = 3, and a Qty of 0 or less prints one copy.
                    Qty = (Qty / perlabelcopy) + ((Qty % perlabelcopy) > 0 ? 1 : 0);
                }
                else
                {
                    Qty = 1;
                }
                line1 = line1.Replace("#CANVIEW#", Qty.ToString());
                wrt.WriteLine(line1);
                line1 = "";
            }
            wrt.Close();
            rdr.Close();
            // UseShellExecute is false and no window is created, so the script runs without an
            // extra console window.
            ProcessStartInfo start = new ProcessStartInfo(Application.StartupPath + "\\Print.JS");
            start.UseShellExecute = false;
            start.CreateNoWindow = true;
            Process.Start(start);
        }

        /// <summary>
        /// Starts a new invoice and moves to the next voucher number, but asks first when the
        /// current bill has a non-zero grand total.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (ZenbeVia.General.ShowMessageBox("Do you want to save while closing?", "Save this Bill?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    // A Yes answer clears the form and resets isInvokingTrans, so the
                    // loaded-transaction totals step in the Shown handler no longer applies.
                    ClearControls(true);
                    isInvokingTrans = false;
                }
                else
                {
                    // A No answer leaves the bill untouched and also skips GetNextVrNo.
                    return;
                }
            }
            else
            {
                ClearControls(true);
            }
            GetNextVrNo();
        }

        /// <summary>
        /// Sets up the form once it is shown: it turns on the summary row, applies the user's
        /// rights and display options, and recalculates totals for a form opened with transaction
        /// data.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            // The debit-account checkbox is turned on only when the user has add rights for this
            // form, and it is never turned off here.
            if (ZenbeVia.UserRights.HasAddRight(FormCode)) chkSelectDebitAccount.Enabled = true;

            if (isInvokingTrans)
            {
                // The summary is recalculated before CalculateTotal so the totals come from the
                // current row values.
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }

            ShowProductInfoPopus();
            ShowPurchaserOnly();
            ShowUpdateSalesPrice();
            ShowSelectedPartyDetailsOnlyPurhcaseInfo();
            ShowUseSupplierProductCode();
            EnableCodeSearchInNameColumn();
            // When the purchaser-only option is checked, the employee combo is limited to
            // purchasers and reloaded.
            if (chkShowPurchaserOnlyInPurchaser.Checked)
            {
                cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Purchaser;
                cbEmployee.RefreshEmployees();
            }
        }

        /// <summary>
        /// Opens the item popup only when the popup setting is on and txtData is not blank, and
        /// puts the search text in the argument slot that matches SearchCriteria.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int WHid = -1;
                WHid = Convert.ToInt32(cbWarehouse.SelectedValue);
                // With multi-warehouse billing the warehouse ID is 0 instead of the selected
                // warehouse.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling) WHid = 0;

                if (SearchCriteria == "Code" || SearchCriteria == "Name")
                {
                    // Code and Name both put the text in the first argument, so they search in the
                    // same way.
                    new frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WHid, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Description")
                {
                    new frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WHid, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Barcode")
                {
                    new frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WHid, chkInSearch.Checked).ShowDialog();
                }

                // The shared list is checked even when SearchCriteria matched no branch and no
                // popup was shown.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        /// <summary>
        /// Copies each selected item into consecutive grid rows, starting at the current row, and
        /// loads its details from the barcode.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int Rowindex = 0;
            // Auto summary is turned off during the bulk fill and turned back on afterwards, so it
            // is recalculated once and not once per row.
            dgvInventory.ShowAutoSummary = false;
            try
            {
                Rowindex = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    string barCode = ZenbeVia.General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[Rowindex].Cells[BarCode.Index].Value = barCode;
                    // Moving the current cell to the target row before loading makes
                    // LoadProductDetailsByAutoBarcode work on that row.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Rowindex];
                    try
                    {
                        // The item's warehouse ID goes into the ProductID cell's Tag before the
                        // details are loaded, and the warehouse cell is filled after the load.
                        dgvInventory.Rows[Rowindex].Cells[ProductID.Index].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception) { }

                    LoadProductDetailsByAutoBarcode(false);

                    try
                    {
                        dgvInventory.Rows[Rowindex].Cells[WarehouseID.Index].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[Rowindex].Cells[WarehouseID.Index].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception) { }
                    Rowindex += 1;
                }
            }
            catch (Exception) { }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // txtData is cleared unless the current cell is in the ImportLabelPrintFile column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["ImportLabelPrintFile"].Index)
            {
                txtData.Text = "";
            }
        }
    }
}
