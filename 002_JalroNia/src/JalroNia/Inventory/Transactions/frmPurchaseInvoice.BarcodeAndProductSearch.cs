/*
 * Prints barcode labels for the rows of the purchase invoice grid dgvInventory, and handles the
 * New button, form-shown setup and popup product search. The barcode button has two paths: when
 * the ProductCode column is visible it uses the DevExpress standard print; otherwise it creates a
 * batch and runs three label passes. Each pass uses a .lab-file WinBarCode printer when its file
 * exists in the working directory, and a fallback routine when it does not. PrintWinBarcode3 reads
 * row cells by column name and writes "Printed" into SINoCol, and later runs use that mark to skip
 * rows. Product search passes the text in txtData to a modal popup, and SelectedItemsTogrid then
 * copies the shared ZenbeVia.General.listItemSelected into consecutive grid rows.
 */
using ClosedXML.Excel;
using CsvHelper;
using CsvHelper.Configuration;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using Microsoft.AspNet.SignalR.Client.Http;
using Microsoft.AspNet.SignalR.Client.Transports;
using Newtonsoft.Json;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General;
using JalroNia.Inventory.Transactions;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.ServiceProcess;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Prints labels through a WinBarCode built with 3; btnBarcode_Click runs this pass when
        /// xWinBarcode3.lab exists. One WinBarCode object is refilled with each row's values and
        /// PrintLabel is called per row. EndPrinting is called once at the end, and only if at
        /// least one label went out.
        /// </summary>
        private void PrintWinBarcode3()
        {
            bool isPrinted = false;
            WinBarCode wbc = new WinBarCode(3);
            string partyCode = GetPartyCode();

            //data validation
            bool isAllowToPrintwholeGrid = true;
            // strtIndx and endIndx cover the whole grid in both outcomes; the print loop stops at
            // endIndx or at the first row whose product is blank.
            int strtIndx = 0;
            int endIndx = dgvInventory.Rows.Count;
            // The check leaves out the last row (Count - 1), so a trailing empty row does not
            // block the whole-grid case. That case holds only when every other row has a product
            // and a non-empty SINoCol, such as "Printed" from an earlier run; one blank cell in
            // either column clears the flag.
            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == "")
                {
                    isAllowToPrintwholeGrid = false;
                    break;
                }
                if (dgvInventory.Rows[i].Cells["SINoCol"].FormattedValue.ToString() == "")
                {
                    isAllowToPrintwholeGrid = false;
                    break;
                }
            }
            if (isAllowToPrintwholeGrid)
            {
                strtIndx = 0;
                endIndx = dgvInventory.Rows.Count;
                // No cancels this pass entirely, while Yes reprints every row, including those
                // already marked.
                DialogResult rsltx = ZenbeVia.General.ShowMessageBox("Do you want to print whole grid for this new printer configuration in barcode print?", "Confirmation", MessageBoxButtons.YesNo,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                if (rsltx == DialogResult.No)
                {
                    return;
                }
            }

            // When the grid passed validation the range is the whole grid, and every row in
            // it prints even if already marked; otherwise every row prints that has no "Printed"
            // mark in SINoCol.
            for (int i = strtIndx; i < endIndx; i++)
            {
                if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == "")
                {
                    // Rows after the first one with no product are never reached.
                    break;
                }
                if (dgvInventory.Rows[i].Cells["SINoCol"].FormattedValue.ToString() == "" || isAllowToPrintwholeGrid)
                {
                    int y = 0;
                    // A Qty cell that shows "DivByZero" skips just this row.
                    if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "DivByZero")
                        continue;
                    // The Qty text goes through ZenbeVia.General.Val and Convert.ToInt32, and the
                    // row prints only when the result is above zero; InvQty is set even for rows
                    // that then do not print.
                    y = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                    wbc.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                    if (y > 0)
                    {
                        // AutoBarCode is the ProductID text with a leading "0" added, so "123"
                        // becomes "0123".
                        wbc.AutoBarCode = "0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString();
                        wbc.Unit2Barcode = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();//This is Unit2Barcode
                        wbc.PackingQty2 = dgvInventory.Rows[i].Cells["PackingQty"].FormattedValue.ToString();
                        wbc.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                        wbc.ProductName = dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString();
                        // Prefixing "0" before converting makes an empty cell parse as 0 instead
                        // of failing: "" becomes "0" and gives 0, while "45" becomes "045" and
                        // gives 45. The price fields below use the same approach.
                        wbc.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                        wbc.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                        wbc.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                        // PPrice is read by position (column index 5), not by name, so reordering
                        // the grid's columns changes which value lands here.
                        wbc.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells[5].FormattedValue.ToString());
                        // The label's Cost is AddlCost plus ChangedCost, not the grid's Cost
                        // column.
                        wbc.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["AddlCost"].FormattedValue.ToString()) + Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["ChangedCost"].FormattedValue.ToString());
                        wbc.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString());
                        wbc.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                        wbc.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());
                        wbc.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                        // Example: SPrice 19.99 with VatPerc 5 gives 19.99 + 0.9995 = 20.9895. The
                        // "f" format rounds that to the culture's default decimal digits (20.99
                        // with two) before it is parsed back to a double.
                        wbc.SPriceWithVAT = Convert.ToDouble((wbc.SPrice + wbc.SPrice * wbc.VatPerc / 100).ToString("f"));
                        // SINo is the one-based grid row number.
                        wbc.SINo = (i + 1).ToString();
                        wbc.Qty = y;
                        wbc.PartyCode = partyCode;
                        wbc.Unit = dgvInventory.Rows[i].Cells["InvUnit"].FormattedValue.ToString();
                        wbc.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                        wbc.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                        wbc.ExpDays = dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString();
                        wbc.MfdDate = dgvInventory.Rows[i].Cells["MfdDate"].FormattedValue.ToString();
                        wbc.VocuherNo = txtVrNumber.Text;
                        wbc.TransDate = dtpTransDate.Value.ToShortDateString();
                        wbc.PrintLabel(y);
                        // Marking the row stops a later run from printing it again, unless the
                        // whole-grid confirmation is accepted.
                        dgvInventory.Rows[i].Cells["SINoCol"].Value = "Printed";
                        isPrinted = true;
                    }
                }
            }
            if (isPrinted)
            {
                wbc.EndPrinting();
            }
        }

        /// <summary>
        /// Handles the barcode button. CreateBatch runs first, then three passes follow in order.
        /// Each pass picks its .lab printer when xWinBarcode.lab, xWinBarcode2.lab or
        /// xWinBarcode3.lab exists in the current working directory, and its fallback routine when
        /// not. All three passes run on every click; an exception from any step ends the rest and
        /// is caught without a message.
        /// </summary>
        private void btnBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInventory.Columns["ProductCode"].Visible)
                {
                    // Called with a null sender and null args, neither of which
                    // btnBarcodeStd_Click reads.
                    btnBarcodeStd_Click(null, null);
                    return;
                }
                CreateBatch();
                System.IO.FileInfo barFile = new System.IO.FileInfo("xWinBarcode.lab");
                if (barFile.Exists)
                {
                    PrintWinBarcode();
                }
                else
                {
                    PrintBarcode();
                }


                System.IO.FileInfo barFile2 = new System.IO.FileInfo("xWinBarcode2.lab");
                if (barFile2.Exists)
                {
                    PrintWinBarcode2();
                }
                else
                {
                    PrintBarcodeUnit2();
                }

                System.IO.FileInfo barFile3 = new System.IO.FileInfo("xWinBarcode3.lab");
                if (barFile3.Exists)
                {
                    PrintWinBarcode3();
                }
                else
                {
                    PrintBarcodeUnit3();
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Standard barcode path: CreateBatch runs before PrintDevExpressBarcode, and an exception
        /// from either is caught without a message.
        /// </summary>
        private void btnBarcodeStd_Click(object sender, EventArgs e)
        {
            try
            {
                CreateBatch();
                PrintDevExpressBarcode();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds a text print job for one grid row from xBarCodePrintJobTemplate.txt in the
        /// application folder, then starts BarcodePrint.bat from that folder. The job file
        /// xBarCodePrintJob.txt is overwritten on each call and is opened relative to the current
        /// working directory, not the application folder.
        /// </summary>
        private void PrintBarcode(int Row)
        {
            System.IO.StreamWriter rptProduct = new System.IO.StreamWriter("xBarCodePrintJob.txt", false);
            System.IO.StreamReader rprtProduct2 = new System.IO.StreamReader(System.Windows.Forms.Application.StartupPath + @"\xBarCodePrintJobTemplate.txt");
            string myNewLine = "";
            int NumLables = 2;
            int Noofpieces = 1;
            string partyCode = GetPartyCode(cbParty.SelectedIndex);
            while (!rprtProduct2.EndOfStream)
            {
                myNewLine = rprtProduct2.ReadLine();
                myNewLine = myNewLine.Replace("<<AUTOBARCODE>>", dgvInventory.Rows[Row].Cells["ProductID"].Value.ToString());
                // <<VRNO>> is filled with the ProductID value, the same value as <<AUTOBARCODE>>.
                myNewLine = myNewLine.Replace("<<VRNO>>", dgvInventory.Rows[Row].Cells["ProductID"].Value.ToString());
                myNewLine = myNewLine.Replace("<<PRODUCTCODE>>", dgvInventory.Rows[Row].Cells["ProductCode"].Value.ToString());
                myNewLine = myNewLine.Replace("<<ITEMNAME>>", dgvInventory.Rows[Row].Cells["Product"].Value.ToString());

                myNewLine = myNewLine.Replace("<<MRP>>", dgvInventory.Rows[Row].Cells["MRP"].Value.ToString());
                myNewLine = myNewLine.Replace("<<SIZE>>", dgvInventory.Rows[Row].Cells["Size"].Value.ToString());

                // <<PRICECODE>> and <<COST>> get the SPrice and Cost texts passed through
                // GetPurchasePriceCode, not the raw numbers.
                myNewLine = myNewLine.Replace("<<PRICECODE>>", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["SPrice"].Value.ToString()));
                myNewLine = myNewLine.Replace("<<COST>>", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["Cost"].Value.ToString()));
                myNewLine = myNewLine.Replace("<<PARTYCODE>>", partyCode);



                // This second round blanks placeholders the row has no value for, such as
                // <<BATCH>>, <<MFDDATE>> and <<EXPDATE>>; the other tokens were already replaced
                // above, so their blanking finds nothing left to match.
                myNewLine = myNewLine.Replace("<<BATCH>>", "");
                myNewLine = myNewLine.Replace("<<VRNO>>", "");
                myNewLine = myNewLine.Replace("<<ITEMNAME>>", "");
                myNewLine = myNewLine.Replace("<<MRP>>", "");
                myNewLine = myNewLine.Replace("<<MFDDATE>>", "");
                myNewLine = myNewLine.Replace("<<PRICECODE>>", "");
                myNewLine = myNewLine.Replace("<<EXPDATE>>", "");
                myNewLine = myNewLine.Replace("<<PARTYCODE>>", "");
                // Convert.ToInt32 needs the Qty text to be a whole number. The copy count is Qty
                // divided by NumLables (2), rounded up: Qty 5 gives 5/2 = 2 plus 1 for the
                // remainder, so 3; Qty 4 gives 2; zero or negative Qty gives 1. It is recomputed
                // for every template line and gives the same result each time.
                Noofpieces = Convert.ToInt32(dgvInventory.Rows[Row].Cells["Qty"].FormattedValue.ToString());
                if (Noofpieces > 0)
                {
                    Noofpieces = (Noofpieces / NumLables) + ((Noofpieces % NumLables) > 0 ? 1 : 0);
                }
                else
                {
                    Noofpieces = 1;
                }
                myNewLine = myNewLine.Replace("<<NOOFCOPIES>>", Noofpieces.ToString());
                rptProduct.WriteLine(myNewLine);
                myNewLine = "";
            }
            // The writer is closed before the batch file starts, so the job file is fully written
            // when it is read.
            rptProduct.Close();
            rprtProduct2.Close();
            // The batch runs with no window and is not waited for, so this method returns while
            // printing may still be running.
            ProcessStartInfo PSI = new ProcessStartInfo(Application.StartupPath + "\\BarcodePrint.bat");
            PSI.UseShellExecute = false;
            PSI.CreateNoWindow = true;
            System.Diagnostics.Process.Start(PSI);
        }

        /// <summary>
        /// Starts a new record. A grand total of zero clears the form without asking; otherwise the
        /// user must confirm. Declining returns before GetNextVrNo, so the current voucher number
        /// stays.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(lblGrandTotal.Text) == 0)
            {
                ClearControls(true);
            }
            else
            {
                if (ZenbeVia.General.ShowMessageBox("Do you want to close the current Record", "Confirm", MessageBoxButtons.YesNo,
                      MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false)
                      == System.Windows.Forms.DialogResult.Yes)
                {
                    ClearControls(true);
                    // isInvokingTrans is reset only on this confirmed path, not when the total was
                    // zero.
                    isInvokingTrans = false;
                }
                else
                {
                    return;
                }

            }

            GetNextVrNo();
        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            // The debit-account checkbox is only ever enabled here, for users with add rights;
            // nothing in this method disables it.
            if (ZenbeVia.UserRights.HasAddRight(FormCode))
                chkSelectDebitAccount.Enabled = true;
            // For an invoked transaction the grid already holds rows, so summaries and totals are
            // recalculated before the remaining setup.
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            ShowProductInfoPopus();
            ShowPurchaserOnly();
            ShowUpdateSalesPrice();
            ShowSelectedPartyDetailsOnlyPurhcaseInfo();
            ShowUseSupplierProductCode();
            EnableCodeSearchInNameColumn();

            // For this one database ID, the lock checkbox is shown read-only, and GR number entry
            // and its load button are disabled.
            if (ZenbeVia.General.DBID_VALUE == "7218")
            {
                chkIsLocked.Visible = true;
                chkIsLocked.Enabled = false;
                txtGRNo.Enabled = btnLoadGRn.Enabled = false;
            }


            // The checkbox is read after the Show... setup calls above have run; when it is
            // checked, the employee combo is limited to purchasers and reloaded.
            if (chkShowPurchaserOnlyInPurchaser.Checked)
            {
                cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Purchaser;
                cbEmployee.RefreshEmployees();
            }

            // The attachments link appears only when an attachment method is configured and
            // neither the soft-bill nor the EasyBiz edition flag is set.
            if (ZenbeVia.Settings.MainSettings.FileAttachmentMethod != "NONE")
            {
                if (!ZenbeVia.General.ISSOFTBILLVERSION && !ZenbeVia.General.IS_EASYBIZ_VERSION)
                {
                    lnkAttachments.Visible = true;
                }
            }
        }

        /// <summary>
        /// Opens the item popup for the text in txtData, but only when popup search is enabled and
        /// the text is not blank. The criterion decides which of the first three constructor
        /// arguments gets the text: Code and Barcode use the first, "Product / Service" the second
        /// and "Size / Pack" the third. Any other criterion opens no dialog but still checks the
        /// shared selection list.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
            {
                if (txtData.Text.Trim() != "")
                {
                    int warehouseID = -1;
                    // The -1 start value is overwritten at once, and a null SelectedValue converts
                    // to 0. Multi-warehouse billing replaces the selected warehouse with 0.
                    warehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                    if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                        warehouseID = 0;


                    if (SearchCriteria == "Code" || SearchCriteria == "Barcode")
                    {
                        JalroNia.Inventory.Masters.frmItemPopupSelection frm = new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, warehouseID, chkInSearch.Checked);
                        frm.ShowDialog();
                    }
                    else if (SearchCriteria == "Product / Service")
                    {
                        JalroNia.Inventory.Masters.frmItemPopupSelection frm = new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, warehouseID, chkInSearch.Checked);
                        frm.ShowDialog();
                    }
                    else if (SearchCriteria == "Size / Pack")
                    {
                        JalroNia.Inventory.Masters.frmItemPopupSelection frm = new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, warehouseID, chkInSearch.Checked);
                        frm.ShowDialog();
                    }


                    // Results are read from the shared ZenbeVia.General.listItemSelected after the
                    // modal dialog closes.
                    if (ZenbeVia.General.listItemSelected.Count > 0)
                    {
                        SelectedItemsTogrid();

                    }

                }
            }
        }

        /// <summary>
        /// Copies each selected item into consecutive grid rows, starting at the current row. Auto
        /// summary is off during the copy and is restored and recalculated afterwards, even when
        /// the copy fails partway.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int currentRow = 0;
            dgvInventory.ShowAutoSummary = false;
            try
            {
                currentRow = dgvInventory.CurrentRow.Index;

                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    string xProductID = ZenbeVia.General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[currentRow].Cells["ProductID"].Value = xProductID;
                    // LoadProductDetailsByAutoBarcode takes no row argument, so the current cell
                    // is first moved onto this row, at its first writable column.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, currentRow];
                    try
                    {
                        // The warehouse ID goes into the ProductID cell's Tag before the load and
                        // again after it. Each assignment sits in its own try, so a failure there
                        // does not stop the loop.
                        dgvInventory.Rows[currentRow].Cells["ProductID"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        dgvInventory.Rows[currentRow].Cells["Warehouse"].Value = ZenbeVia.General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[currentRow].Cells["ProductID"].Tag = ZenbeVia.General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    // Example: three items selected with the cursor on row 4 fill rows 4, 5 and 6.
                    // If the row index runs past the grid's rows, the outer catch ends the loop.
                    currentRow = currentRow + 1;
                }
            }
            catch (Exception ex)
            {
            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();

            // txtData is cleared unless the current cell ended up in the Qty column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["Qty"].Index)
            {
                txtData.Text = "";
            }
        }
    }
}
