/*
 * Prints barcode labels for the lines of the sales invoice grid, and holds a few menu, keyboard
 * and checkbox handlers of the same form. btnBarcode_Click picks one of two label printers by
 * whether LabelMaster.txt exists in the startup folder. Both printing methods walk dgvInventory
 * rows in order, fill one label object per eligible row, and mark that row's PrintLabel cell "Yes"
 * so a later click skips it. Two checkboxes save their state as True/False text in files in the
 * startup folder, and ShowCustomersAfterSales reads one of them back. Cloning keeps the grid lines
 * but resets the form's ID, edit flag, dates and lock.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using JalroNia.General;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Extra Code
        /// <summary>
        /// Saves the checkbox state as the text "True" or "False" on one line, overwriting the file
        /// each time so it holds only the latest value. Any I/O error is swallowed, and the
        /// checkbox keeps its new state in memory.
        /// </summary>
        private void chkShowCustomerSelectionAfterSales_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(Application.StartupPath + "\\0105585654460");
                sw.WriteLine(chkShowCustomerSelectionAfterSales.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Reads back the value that chkShowCustomerSelectionAfterSales_CheckedChanged writes to
        /// the same file.
        /// </summary>
        private void ShowCustomersAfterSales()
        {
            try
            {
                string red = "";
                // If the file is missing or unreadable, the exception goes to the catch below and
                // the checkbox keeps its current state.
                System.IO.StreamReader sr = new System.IO.StreamReader(Application.StartupPath + "\\0105585654460");
                red = sr.ReadLine();
                sr.Close();
                // Convert.ToBoolean accepts "True" or "False" in any case. If the file is empty,
                // ReadLine returns null and Convert.ToBoolean gives false. Any other text throws
                // and leaves the checkbox unchanged.
                chkShowCustomerSelectionAfterSales.Checked = Convert.ToBoolean(red);
            }
            catch (Exception ex)
            {
                
            }
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void mnuLoadCustomerDetails_Click(object sender, EventArgs e)
        {
            // The ledger picker opens only while the party combo holds the default customer
            // ledger. For any other selected party, nothing happens.
            if (cbParty.SelectedValue.ToString() != AccountsSettings.DefaultCustomerLedgerID.ToString())
            {

            }
            else
            {
                // The dialog is limited to customer ledgers under Sundry Debtors. It is modal, so
                // focus moves to the party name box only after it closes.
                frmLedgerList fllist = new frmLedgerList(this);
                fllist.PartyCategory = "Customers";
                fllist.AccType = "Sundry Debtors";
                fllist.ShowDialog();
                txtPartyName.Focus();
            }
        }

        #endregion

        #region Functions

        private void mnuPrintPackingSlips_Click(object sender, EventArgs e)
        {
            // Packing slips print only when multi-warehouse billing is on. Otherwise the menu item
            // does nothing.
            if (InventorySettings.EnableMultiWarehouseBilling == true)
            {
                // The slip printing runs on its own thread so the form stays responsive.
                // InvTransMasterID is passed as the thread's start argument, so the value is taken
                // when Start is called. A new Thread is a foreground thread by default and keeps
                // the process alive until it finishes.
                Thread th = new Thread(PrintPackSlipThread);
                th.Start(InvTransMasterID);
            }
        }

        #endregion




        private void frmGlobalSalesinvoices_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed with Ctrl held down opens the batch/unit panel for the current grid
            // row.
            if (e.Control == true)
            {
                try
                {
                    // This needs a current row with a positive ProductID in an enabled grid. A
                    // missing row or a non-numeric value throws and is swallowed by the catch.
                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value) > 0
                             && dgvInventory.Enabled == true)
                    {

                        // Checking Visible first avoids reloading the panel when it is already
                        // showing.
                        if (pnlBatchUnitDetails.Visible == false)
                        {

                            ShowProductBatchUnitDetails();
                        }




                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Same persistence scheme as the customer-selection checkbox, but written to its own file,
        /// so the two settings never overwrite each other.
        /// </summary>
        private void chkShowSearchPopupWindowAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(Application.StartupPath + "\\0105585654490");

                sw.WriteLine(chkShowSearchPopupWindowAutomatically.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {
                
            }
        }

        private void mnuCloneVoucher_Click(object sender, EventArgs e)
        {
            try
            {
                // A cloned voucher is not yet saved, so print, edit and delete are turned off
                // whatever the user's rights.
                btnPrint.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
                if (UserRights.HasAddRight(FormCode) == false)
                {

                    // Without the add right, save is disabled too, so the cloned lines can be
                    // viewed but not stored.
                    btnSave.Enabled = false;
                }
                else
                {
                    EnableControls();
                    // Clearing the edit flag and setting InvTransMasterID to 0 stops the form from
                    // referring to the voucher it was loaded from. The grid lines, party and other
                    // fields stay as they were.
                    isEdit = false;
                    InvTransMasterID = 0;
                    btnSave.Enabled = true;
                    // Both dates move to the software date, and the lock is cleared so the copy
                    // starts unlocked with stock updates allowed.
                    dtpTransDate.Value = General.SoftwareDate;
                    dtpRefDate.Value = General.SoftwareDate;
                    AllowStockUpdate = true;
                    chkIsLocked.Checked = false;
                }
            }
            catch(Exception eg)
            {
                
            }
        }
        private void btnBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                FileInfo stp = new System.IO.FileInfo(Application.StartupPath + "\\LabelMaster.txt");
                // The presence of LabelMaster.txt alone selects WinBarCode; its contents are not
                // read here. Exceptions from either printer end in the empty catch, and rows
                // marked before the failure stay marked "Yes".
                if (stp.Exists == true)
                {
                    PrintWinBarcode();
                }
                else
                {
                    PrintBarcode();


                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Sends each label to WinBarCode as soon as its row is read, and calls EndPrinting once
        /// after the loop, even when no label was printed.
        /// </summary>
        private void PrintWinBarcode()
        {
            bool Print = false;
            WinBarCode bc = new WinBarCode();
            string PartyCode = GetPartyCode();
            bool allfilled = true;
            int i = 0;
            int j = dgvInventory.Rows.Count;
            // The check stops one row short of the end, so the last grid row never affects
            // allfilled. With zero or one rows the loop does not run, allfilled stays true, and
            // the whole-document prompt appears.
            for (int b = 0; b < dgvInventory.Rows.Count - 1; b++)
            {
                if (dgvInventory.Rows[b].Cells["ProductDescription"].FormattedValue.ToString() == "")
                {
                    allfilled = false;
                    break;
                }
                if (dgvInventory.Rows[b].Cells["PrintLabel"].FormattedValue.ToString() == "")
                {
                    allfilled = false;
                    break;
                }
            }
            if (allfilled == true)
            {
                // When every row already has a description and a PrintLabel mark, the whole
                // document is considered. It prints only if the user answers Yes. In that case
                // allfilled also lets the rows through even though they have been labelled before.
                i = 0;
                j = dgvInventory.Rows.Count;
                if (General.ShowMessageBox("Do you want to print barcodes for the entire document?", "Printer", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }

            }
            for (int printingbar = i; printingbar < j; printingbar++)
            {
                // Rows are read top to bottom, and the first row with an empty description ends
                // the run, so rows below a blank one are never printed.
                if (dgvInventory.Rows[printingbar].Cells["ProductDescription"].FormattedValue.ToString() == "")
                {
                    break;
                }
                if (dgvInventory.Rows[printingbar].Cells["PrintLabel"].FormattedValue.ToString() == ""  || allfilled==true)
                {
                    int qntity = 0;
                    // A PrintQty of exactly "0" skips the row. Any other value that parses to 0,
                    // such as an empty cell, falls back to the line quantity below. For example,
                    // PrintQty "" with Qty 5 gives 5 labels, PrintQty 3 gives 3, and PrintQty "0"
                    // gives none.
                    if (dgvInventory.Rows[printingbar].Cells["PrintQty"].FormattedValue.ToString() == "0")
                    {
                        continue;
                    }
                    qntity = Convert.ToInt32(General.Val(dgvInventory.Rows[printingbar].Cells["PrintQty"].FormattedValue.ToString()));
                    bc.InvQty = Convert.ToInt32(General.Val(dgvInventory.Rows[printingbar].Cells["Qty"].FormattedValue.ToString()));

                    if (qntity == 0)
                    {
                        qntity = Convert.ToInt32(General.Val(dgvInventory.Rows[printingbar].Cells["Qty"].FormattedValue.ToString()));
                    }
                    if (qntity > 0)
                    {

                        bc.AutoBarCode = dgvInventory.Rows[printingbar].Cells["AutoBarCode"].FormattedValue.ToString();
                        bc.MBarcode = dgvInventory.Rows[printingbar].Cells["MBarcode"].FormattedValue.ToString();
                        bc.ProductCode = dgvInventory.Rows[printingbar].Cells["ProductCode"].FormattedValue.ToString();
                        bc.ProductName = dgvInventory.Rows[printingbar].Cells["ProductName"].FormattedValue.ToString();
                        // Prefixing "0" lets an empty cell parse as 0. A value such as "12.5"
                        // becomes "012.5" and parses as 12.5.
                        bc.ProductID = Convert.ToInt64("0"+dgvInventory.Rows[printingbar].Cells["ProductID"].FormattedValue.ToString());
                        bc.ProductDescription = dgvInventory.Rows[printingbar].Cells["ProductDescription"].FormattedValue.ToString();
                        bc.Size = dgvInventory.Rows[printingbar].Cells["Size"].FormattedValue.ToString();
                        bc.PPrice = Convert.ToDouble("0"+dgvInventory.Rows[printingbar].Cells["MRP"].FormattedValue.ToString());
                        bc.Cost = Convert.ToDouble("0" + dgvInventory.Rows[printingbar].Cells["Cost"].FormattedValue.ToString());
                        bc.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[printingbar].Cells["Price"].FormattedValue.ToString());
                        bc.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[printingbar].Cells["VatPerc"].FormattedValue.ToString());
                        // Adds VAT to the selling price, then rounds it by formatting with the
                        // unit price format and parsing the result back. For example, price 200 at
                        // VatPerc 15 gives 200 + 30 = 230.
                        bc.SPriceWithVAT = Convert.ToDouble((bc.SPrice + ((bc.SPrice * bc.VatPerc) / 100)).ToString(General.GetUnitPriceFormat()));
                        bc.MSP = Convert.ToDouble("0" + dgvInventory.Rows[printingbar].Cells["MSP"].FormattedValue.ToString());
                        // The label serial is the one-based grid position: row index 0 becomes
                        // "1".
                        bc.SINo = ((printingbar) + 1).ToString();
                        bc.Qty = qntity;
                        bc.PartyCode = PartyCode;
                        bc.Unit = dgvInventory.Rows[printingbar].Cells["Unit"].FormattedValue.ToString();
                        bc.Batch = dgvInventory.Rows[printingbar].Cells["Batch"].FormattedValue.ToString();
                        bc.VocuherNo = txtVrNumber.Text;
                        bc.TransDate = dtpTransDate.Value.ToShortDateString();
                        bc.PrintLabel(qntity);
                        // Marking the row "Yes" means the next click skips it, unless every row is
                        // marked and the user confirms reprinting the whole document.
                        dgvInventory.Rows[printingbar].Cells["PrintLabel"].Value = "Yes";
                        Print = true;
                    }
                }
            }
            bc.EndPrinting();
        }
        /// <summary>
        /// Uses the same row selection and quantity rules as PrintWinBarcode. Here labels are
        /// collected with AddLabels and printed together in a single PrintLabel call at the end.
        /// </summary>
        private void PrintBarcode()
        {
            bool Print = false;
            BarCode bc = new BarCode();
            string PartyCode = GetPartyCode();
            bool allfilled = true;
            int i = 0;
            int j = dgvInventory.Rows.Count;
            for (int b = 0; b < dgvInventory.Rows.Count - 1; b++)
            {
                if (dgvInventory.Rows[b].Cells["ProductDescription"].FormattedValue.ToString() == "")
                {
                    allfilled = false;
                    break;
                }
                if (dgvInventory.Rows[b].Cells["PrintLabel"].FormattedValue.ToString() == "")
                {
                    allfilled = false;
                    break;
                }
            }
            if (allfilled == true)
            {
                i = 0;
                j = dgvInventory.Rows.Count;
                if (General.ShowMessageBox("Do you want to print barcodes for the entire document?", "Printer", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    // Answering No returns before any label is added.
                    return;
                }

            }
            for (int printingbar = i; printingbar < j; printingbar++)
            {
                if (dgvInventory.Rows[printingbar].Cells["ProductDescription"].FormattedValue.ToString() == "")
                {
                    break;
                }
                if (dgvInventory.Rows[printingbar].Cells["PrintLabel"].FormattedValue.ToString() == "" || allfilled==true)
                {
                    int qntity = 0;
                    if (dgvInventory.Rows[printingbar].Cells["PrintQty"].FormattedValue.ToString() == "0")
                    {
                        continue;
                    }
                    qntity = Convert.ToInt32(General.Val(dgvInventory.Rows[printingbar].Cells["PrintQty"].FormattedValue.ToString()));
                    bc.InvQty = Convert.ToInt32(General.Val(dgvInventory.Rows[printingbar].Cells["Qty"].FormattedValue.ToString()));
                    if (qntity == 0)
                    {
                        qntity = Convert.ToInt32(General.Val(dgvInventory.Rows[printingbar].Cells["Qty"].FormattedValue.ToString()));
                    }
                    if (qntity > 0)
                    {
                        bc.AutoBarCode = dgvInventory.Rows[printingbar].Cells["AutoBarCode"].FormattedValue.ToString();
                        bc.MBarcode = dgvInventory.Rows[printingbar].Cells["MBarcode"].FormattedValue.ToString();
                        bc.ProductCode = dgvInventory.Rows[printingbar].Cells["ProductCode"].FormattedValue.ToString();
                        bc.ProductName = dgvInventory.Rows[printingbar].Cells["ProductName"].FormattedValue.ToString();
                        bc.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[printingbar].Cells["ProductID"].FormattedValue.ToString());
                        bc.ProductDescription = dgvInventory.Rows[printingbar].Cells["ProductDescription"].FormattedValue.ToString();
                        bc.Size = dgvInventory.Rows[printingbar].Cells["Size"].FormattedValue.ToString();
                        bc.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[printingbar].Cells["MRP"].FormattedValue.ToString());
                        bc.Cost = Convert.ToDouble("0" + dgvInventory.Rows[printingbar].Cells["Cost"].FormattedValue.ToString());
                        bc.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[printingbar].Cells["Price"].FormattedValue.ToString());
                        // MSP and VatPerc are read in the reverse order from PrintWinBarcode. The
                        // VAT-inclusive price below still sees both values, because it only uses
                        // SPrice and VatPerc.
                        bc.MSP = Convert.ToDouble("0" + dgvInventory.Rows[printingbar].Cells["MSP"].FormattedValue.ToString());
                        bc.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[printingbar].Cells["VatPerc"].FormattedValue.ToString());
                        bc.SPriceWithVAT= Convert.ToDouble((bc.SPrice + ((bc.SPrice * bc.VatPerc) / 100)).ToString(General.GetUnitPriceFormat()));
                        bc.SINo = ((printingbar) + 1).ToString();
                        bc.Qty = qntity;
                        bc.PartyCode = PartyCode;
                        bc.Unit = dgvInventory.Rows[printingbar].Cells["Unit"].FormattedValue.ToString();
                        bc.Batch = dgvInventory.Rows[printingbar].Cells["Batch"].FormattedValue.ToString();
                        bc.VocuherNo = txtVrNumber.Text;
                        bc.TransDate = dtpTransDate.Value.ToShortDateString();
                        // AddLabels only queues this row's labels. Nothing reaches the printer
                        // until after the loop.
                        bc.AddLabels(qntity);
                        dgvInventory.Rows[printingbar].Cells["PrintLabel"].Value = "Yes";
                        Print = true;
                    }
                }
            }
            // Print is set only when at least one row queued labels. With labels queued, they are
            // printed in one batch; with none, EndPrinting is called instead of printing an empty
            // job.
            if (Print == true)
            {
                bc.PrintLabel();
            }
            else
            {
                bc.EndPrinting();
            }
        }



    }

}
