/*
 * Handles the purchase invoice form's menu, option and panel events, all acting on the
 * dgvInventory grid and on fields shared across the form. Several checkbox options are saved as
 * one "True"/"False" line in a small settings file in the working directory, and the matching
 * loader reads that line back into the checkbox. Other voucher data is pulled in three ways:
 * pending orders and receipts through a modal picker, a voucher chosen on pnlGRN, or a voucher
 * chosen on pnlLoadVoucher. After such a load, InvTransMasterID is reset so the result saves as a
 * new voucher. Excel and PDF export run on backgroundWorker1, which branches on the isExel flag
 * its buttons set first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using ZenbeVia;
using IxdeNex.Transaction;
using ZenleTo;
using ClosedXML.Excel;
using CsvHelper;
using DevExpress.XtraGrid.Views.Grid;
using JalroNia.Inventory.Transactions;
using JalroNia.Inventory.Reports.GridviewReports;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void pendingGoodsReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cleared before the modal picker opens, which is given this form, so ids left over
            // from an earlier pick are not passed on to LoadMultiPendingList.
            StrPendingOrdListMasterIDs = "";
            frmPendingOrderList objfrmPendOrderList = new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "IM_G_RE_PUR", "P");
            // ShowDialog blocks, so the pending list is loaded only after the picker closes; "P"
            // here and "O" in the purchase order handler choose which kind of pending list is
            // loaded.
            objfrmPendOrderList.ShowDialog();
            txtData.Visible = false;
            LoadMultiPendingList("P");
            // Puts the cursor on the first free row at the leftmost visible column, ready for the
            // next manual entry.
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
        }
        private void ShowUpdateSalesPrice()
        {
        }

        private void chkShowPurchaserOnlyInPurchaser_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Overwrites the file with a single line each time the box changes; any write
                // error is swallowed and the option is then simply not kept.
                StreamWriter sw = new StreamWriter("InvPrintSettings.ini");
                sw.WriteLine(chkShowPurchaserOnlyInPurchaser.Checked.ToString());
                sw.Close();
            }
            catch (Exception exp) { }

        }

        void ShowPurchaserOnly()
        {
            try
            {
                string rec = "";
                // A missing file or a line that Convert.ToBoolean cannot parse throws into the
                // empty catch, leaving the checkbox as it was. Setting Checked to a new value
                // raises its CheckedChanged handler, which writes the same value back.
                StreamReader sw = new StreamReader("InvPrintSettings.ini");
                rec = sw.ReadLine();
                sw.Close();
                chkShowPurchaserOnlyInPurchaser.Checked = Convert.ToBoolean(rec);
            }
            catch (Exception exp) { }
        }

        /// <summary>
        /// Spreads the amount typed in txtBillDiscount over the filled rows in proportion to each
        /// row's Billvalue, and stores the result as that row's TradeDiscountPer.
        /// </summary>
        private void btnApplydiscountstoItems_Click(object sender, EventArgs e)
        {
            try
            {
                int rowsCount = 0;
                // Rows at and after FirstFreeRow are blank and are not touched.
                rowsCount = dgvInventory.FirstFreeRow;
                double BillAmount = 0;
                double TotalAmount = 0;
                double RowAmount = 0;
                double RowPercentage = 0;
                double RowDiscountAmount = 0;
                double RowDiscountPercentage = 0;
                BillAmount = General.Val(txtBillDiscount.Text);
                // The box is emptied before the loop, so running the handler again without typing
                // a new amount spreads a discount of zero.
                txtBillDiscount.Text = "";
                // The total is read once, before any row changes, so every row's share is measured
                // against the same pre-discount total.
                TotalAmount = General.Val(dgvInventory.GetSummaryValue("Amount"));
                for (int rowIndex = 0; rowIndex < rowsCount; rowIndex++)
                {
                    RowAmount = General.Val(dgvInventory.Rows[rowIndex].Cells["Billvalue"].FormattedValue);
                    // Example: discount 50, total 1000, row value 200 gives a share of 20%, a row
                    // discount of 10, and 10/200 = 5% stored below.
                    RowPercentage = (RowAmount / TotalAmount) * 100;
                    RowDiscountAmount = (BillAmount * RowPercentage) / 100;
                    // Rounded to five decimals so the percentage keeps enough precision to rebuild
                    // the row's share when CalculateRowAmount applies it.
                    RowDiscountPercentage = Math.Round((RowDiscountAmount / RowAmount) * 100, 5);
                    dgvInventory.Rows[rowIndex].Cells["TradeDiscountPer"].Value = RowDiscountPercentage;
                    // Recomputes the row's amounts from the new percentage.
                    CalculateRowAmount(rowIndex);
                }

            }
            catch (Exception exp) { }
        }

        private void chkTemporaryVATNumber_CheckedChanged(object sender, EventArgs e)
        {
            txtVatNumber.Enabled = chkTemporaryVATNumber.Checked;
        }

        private void pendingPurchaseOrderListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                StrPendingOrdListMasterIDs = "";
                // Same flow as the pending receipt menu, but with "O", and it also sets
                // AllowStockUpdate; errors here are shown instead of swallowed.
                frmPendingOrderList objfrmPendOrderList = new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "IM_G_RE_PUR", "O");
                objfrmPendOrderList.ShowDialog();
                txtData.Visible = false;
                LoadMultiPendingList("O");
                AllowStockUpdate = true;
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void ChkUseSupplierProductCode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Saves the supplier-code option the same way as the print option, in its own
                // single-line file.
                StreamWriter sw = new StreamWriter("SupplierProductCodeSettings.ini");
                sw.WriteLine(chkUseSupplierProductCode.Checked.ToString());
                sw.Close();
            }
            catch (Exception exp) { }

        }

        void ShowUseSupplierProductCode()
        {
            try
            {
                string rec = "";
                StreamReader sw = new StreamReader("SupplierProductCodeSettings.ini");
                rec = sw.ReadLine();
                sw.Close();
                chkUseSupplierProductCode.Checked = Convert.ToBoolean(rec);
            }
            catch (Exception exp) { }
        }

        private void frmPurchaseInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed while Ctrl is held opens the batch and unit details, but only when
            // the current row has a product id above zero, the grid is enabled, and the panel is
            // not already open. With no current row the lookup throws into the empty catch.
            if (e.Control)
            {
                try
                {
                    if ((Convert.ToInt64(dgvInventory.CurrentRow.Cells["ColProductID"].Value) > 0) && (dgvInventory.Enabled == true))
                    {
                        if (!pnlBatchUnitDetails.Visible)
                        {
                            ShowProductBatchUnitDetails();
                        }
                    }
                }
                catch (Exception exp) { }
            }
        }
        /// <summary>
        /// Deletes every row from FirstFreeRow to the end. The index stays fixed because each
        /// removal shifts the next row down. Example: 10 rows with FirstFreeRow 4 removes index 4
        /// six times, leaving 4 rows.
        /// </summary>
        private void removeBlankRowsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int dgvRowCount = dgvInventory.FirstFreeRow;
            int r, rowcount;
            rowcount = dgvInventory.Rows.Count;
            for (r = dgvRowCount; r < rowcount; r++)
            {
                dgvInventory.Rows.RemoveAt(dgvRowCount);
            }

        }

        private void chkSelectDebitAccount_CheckedChanged(object sender, EventArgs e)
        {
            cbDebitLedger.Enabled = chkSelectDebitAccount.Checked;
        }

        /// <summary>
        /// Reorders the rows that have an Appearance value by that value, keeps the total row
        /// count, and renumbers the row headers.
        /// </summary>
        private void btnSortByRowNumber_Click(object sender, EventArgs e)
        {
            ZenbeVia.frmSyncProgress progressBar = new ZenbeVia.frmSyncProgress("Preparing Voucher Entry Screen...");
            try
            {
                // Only rows with a non-null Appearance cell take part in the sort; the rest are
                // treated as blank filler.
                List<DataGridViewRow> filteredRows = new List<DataGridViewRow>(dgvInventory.Rows.Cast<DataGridViewRow>().Where(cpy => cpy.Cells["Appearance"].Value != null));

                if (filteredRows.Count > 0)
                {
                    General.ProgressMessages = "Fetching Grid Items...";
                    progressBar.BringToFront();
                    // The progress form is shown only when there is something to sort, and every
                    // exit path after this point closes it.
                    progressBar.Show();
                }

                foreach (DataGridViewRow dgvRow in filteredRows)
                    if (dgvRow.Cells["IsOwned"].Value == null || Convert.ToInt64("0" + dgvRow.Cells["IsOwned"].Value.ToString()) == 0)
                    {
                        General.ShowMessageBox("Can't sort shared rows", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        progressBar.Close();
                        return;
                    }

                if (filteredRows.Count > 0)
                {
                    // Example: Appearance values 5, 2 and 9 come back in the order 2, 5, 9.
                    List<DataGridViewRow> sortedList = filteredRows.OrderBy(cpy => Convert.ToInt64(cpy.Cells["Appearance"].Value)).ToList();

                    int rowCount = dgvInventory.Rows.Count;
                    // The row objects stay held in sortedList, so they can be added back after
                    // Clear.
                    dgvInventory.Rows.Clear();
                    int remainingRows = rowCount - filteredRows.Count;
                    dgvInventory.Rows.AddRange(sortedList.ToArray());
                    // Adds as many blank rows as were dropped from the sort, so the grid ends up
                    // the same length. Example: 10 rows with 3 sorted gives 3 sorted plus 7 blank.
                    dgvInventory.Rows.Add(remainingRows);
                    for (int i = 0; i < dgvInventory.Rows.Count; i++)
                    {
                        // Numbering stops at the first row whose ProductID is blank, so only
                        // filled rows get header numbers 1, 2, 3 and so on.
                        if (dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                        {
                            break;
                        }
                        else
                        {
                            dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                        }
                    }
                    progressBar.Close();
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                }
            }
            catch (Exception exp)
            {
                General.ShowMessageBox(exp.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                progressBar.Close();
            }
        }

        private void chkCodeSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The code-search option is saved in its own single-line file.
                StreamWriter sw = new StreamWriter("InventoryVoucherEntrySettings.ini");
                sw.WriteLine(chkCodeSearch.Checked.ToString());
                sw.Close();
            }
            catch (Exception exp) { }
        }

        private void EnableCodeSearchInNameColumn()
        {
            try
            {
                string rec = "";
                // Restores the code-search option at load. As with the other loaders, an
                // unreadable file leaves the checkbox unchanged.
                StreamReader sw = new StreamReader("InventoryVoucherEntrySettings.ini");
                rec = sw.ReadLine();
                sw.Close();
                chkCodeSearch.Checked = Convert.ToBoolean(rec);
            }
            catch (Exception exp) { }
        }

        private void prinInvoice2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The two alternate print menus differ only in the layout name passed to
                // PrintVoucher for the current voucher id.
                PrintVoucher(InvTransMasterID, true, "PrintCreditInvoice");
            }
            catch (Exception exp) { }
        }

        private void printInvoice3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, "PrintDebitInvoice");
            }
            catch (Exception exp) { }
        }

        private void ckbReverseCalculatefromTotal_CheckedChanged(object sender, EventArgs e)
        {
            // The Appearance column is editable only while reverse calculation from the total is
            // on.
            dgvInventory.Columns["Appearance"].ReadOnly = !ckbReverseCalculatefromTotal.Checked;
        }

        private void rlButton1_LeftClick(object myObject, string ButtonName)
        {
            try
            {
                // Scrolls the grid one visible column to the left of the first displayed column.
                // Nothing moves when the grid is already at column 0.
                int i = dgvInventory.GetNextVisibleColumn("-1", dgvInventory.FirstDisplayedScrollingColumnIndex);
                if (dgvInventory.FirstDisplayedScrollingColumnIndex > 0) dgvInventory.FirstDisplayedScrollingColumnIndex = i;
            }
            catch (Exception exp) { }
        }

        private void rlButton1_RightClick(object myObject, string ButtonName)
        {
            try
            {
                int i = dgvInventory.GetNextVisibleColumn("1", dgvInventory.FirstDisplayedScrollingColumnIndex);
                // Scrolls one visible column to the right; a result of -1 from
                // GetNextVisibleColumn leaves the scroll position as it is.
                if ((dgvInventory.Columns.Count > dgvInventory.FirstDisplayedScrollingColumnIndex) && i != -1) dgvInventory.FirstDisplayedScrollingColumnIndex = i;
            }
            catch (Exception exp) { }
        }

        /// <summary>
        /// Fills the prefix and number boxes with what getLastVoucherNumber returns for this form
        /// and voucher type. isPrifix is passed through, and is true when a prefix was just chosen.
        /// </summary>
        void GetNextVrNo(bool isPrifix = false)
        {
            try
            {
                string ccp = "";
                // Starting values for the two by-ref outputs; the boxes show these unless
                // getLastVoucherNumber changes them.
                long ccn = 1;
                General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, isPrifix, ref ccp, ref ccn);
                txtVrPrefix.Text = ccp;
                txtVrNumber.Text = ccn.ToString();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void voucherPrifiexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmVoucherPrefixSelector openWindow = new frmVoucherPrefixSelector(VOUCHERTYPE, FORMTYPE))
            {
                // Opens the selector with the current prefix so the user starts from it.
                openWindow.cmbPrefix.Text = txtVrPrefix.Text;
                DialogResult Res = openWindow.ShowDialog();
                if (Res == DialogResult.OK)
                {
                    try
                    {
                        // Sets both VOUCHERPREFIX and the box, then renumbers under the new
                        // prefix. With no selected value, ToString throws before either is
                        // assigned, and the empty catch keeps the old prefix.
                        VOUCHERPREFIX = txtVrPrefix.Text = openWindow.cmbPrefix.SelectedValue.ToString();
                        GetNextVrNo(true);
                    }
                    catch (Exception exe)
                    {
                    }
                }
            }
        }

        private void clearpnlvoucher()
        {
            try
            {
                {
                    cbprefix.Text = cbFormType.Text = txtPIVno.Text = "";
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click toggles the load-voucher panel, and brings it to the front when it
            // becomes visible.
            pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
            if (pnlLoadVoucher.Visible) pnlLoadVoucher.BringToFront();
            if (FORMTYPE.ToUpper() == "SALES_INVOICE")
            { }
        }

        private void btnGRn_Click(object sender, EventArgs e)
        {
            try
            {
                pnlGRN.Visible = true;
                pnlGRN.BringToFront();
                // Fills the cblgrn list with the form types of voucher type "P" before the panel
                // is used.
                cblgrn.RefreshFormTypeAsVouchers("P");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void btnGRNload_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the chosen "P" voucher, using prefix, number and form type from the panel,
                // into the form as a starting point.
                LoadInvTransMaster("P", null, 0, txtpri.Text, txtVnber.Text, cblgrn.Text, true);
                if (InvTransMasterID > 0)
                {
                    // The save button follows the user's add right, because the loaded data will
                    // be saved as a new record, not an edit.
                    if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                    else btnSave.Enabled = true;
                    // Clearing the id and the edit flag after loading turns the copy into an
                    // unsaved new voucher. Edit, delete and print are disabled because nothing
                    // stored matches it yet.
                    InvTransMasterID = 0;
                    isEdit = false;
                    btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                    // Gives the copy the next free voucher number.
                    GetNextVrNo();
                }
                pnlLoadVoucher.Visible = false;
            }
            catch (Exception exp)
            {
                ZenbeVia.General.ShowMessageBox(exp.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void closeButton2_Click(object sender, EventArgs e)
        {
            try
            {
                pnlGRN.Visible = false;
                pnlGRN.SendToBack();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void clearButton2_Click(object sender, EventArgs e)
        {
            try
            {
                cblgrn.SelectedIndex = -1;
                txtpri.Text = "";
                // Resets the number box to "1" while the form type and prefix are cleared.
                txtVnber.Text = "1";
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (isExel)
                {
                    // isExel is set by the Excel or PDF button before RunWorkerAsync, and this
                    // runs off the UI thread. The worker is passed by ref so the export can report
                    // progress through ProgressChanged.
                    this.dgvInventory.ToExcelFast(this.Text, ref backgroundWorker1);
                }
                else
                {
                    // The PDF goes into a folder under the user profile, named after the form's
                    // caption plus ".pdf".
                    string strExportFolder = System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "TradeXpress");
                    string strFilePath = System.IO.Path.Combine(strExportFolder, this.Text + ".pdf");
                    new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, true, "", false, false, false, 0, false, true, strFilePath);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // ProgressChanged is raised on the thread that started the worker, so the UI bar
                // can be set here directly.
                progressBar1.Value = e.ProgressPercentage;
            }
            catch (Exception ex)
            {
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Hides the bar when the worker finishes, whether the export succeeded or failed.
                progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                isExel = true;
                // A net amount of zero or less is taken to mean the voucher is not saved, so no
                // export starts. If the worker is already busy, RunWorkerAsync throws
                // InvalidOperationException into the empty catch.
                if (General.Val(txtNetAmount.Text) > 0)
                {
                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Please Save Before the Export Excel", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception exp)
            {
            }
        }

        private void btnloadAllVchr_Click(object sender, EventArgs e)
        {
            try
            {
                // Refreshes the party ledgers and ledger type before the load, so the loaded
                // voucher's party can be matched.
                cbParty.refreshAccountLedgers();
                SetAccLedgerType();
                // Vchrtype comes from cbvouchertype, so a voucher type must be picked before the
                // form type, prefix and number mean anything.
                LoadInvTransMaster(Vchrtype, null, 0, cbprefix.Text, txtPIVno.Text, cbFormType.Text, true);
                if (InvTransMasterID > 0)
                {
                    if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                    else btnSave.Enabled = true;
                    // Same copy-as-new reset as the pnlGRN load. EnableControls then reopens the
                    // form for entry.
                    InvTransMasterID = 0;
                    isEdit = false;
                    btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                    GetNextVrNo();
                    EnableControls();
                    // Records in the remarks which voucher the copy came from, using the panel's
                    // values as they were at load time.
                    txtRemarks.Text = "Imported from Voucher Name:" + Vchrtype + ", Form Type:" + cbFormType.Text + ", Voucher Type:" + cbprefix.Text + ", Voucher No`/P.code:" + txtPIVno.Text;
                }
                pnlLoadVoucher.Visible = false;
            }
            catch (Exception exp)
            {
            }
        }

        private void cbvouchertype_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the text before the first colon; for example "AB:Name" gives "AB". Text
                // with no colon is used whole.
                Vchrtype = cbvouchertype.Text.Split(':')[0].ToString();
                // Changing the voucher type repopulates the form types, whose selection in turn
                // fills cbprefix.
                cbFormType.RefreshFormTypeAsVouchers(Vchrtype);
            }
            catch (Exception exp)
            { }
        }

        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // cbprefix is passed by ref so GetVoucherPrefix can fill it for the chosen voucher and
            // form type.
            InventoryTransactionMaster.GetVoucherPrefix(Vchrtype, cbFormType.Text, ref cbprefix);
        }

        private void txtPIVno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in the number box does the same as the load button.
                btnloadAllVchr_Click(null, null);
            }
        }

        private void btnpnlclear_Click(object sender, EventArgs e)
        {
            clearpnlvoucher();
        }

        private void btnPnlClose_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
            // Closing the panel also clears its fields, so it reopens empty.
            clearpnlvoucher();
        }

        private void cblgrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same prefix lookup as the load-voucher panel, but fixed to voucher type "P" and
            // writing to txtpri.
            InventoryTransactionMaster.GetVoucherPrefix("P", cblgrn.Text, ref txtpri);
        }

        private void btnbrowse_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtFilePath.Text != "")
                {
                    ZenbeVia.frmSyncProgress progressBar = new ZenbeVia.frmSyncProgress("Preparing Voucher Entry Screen...");
                    General.ProgressMessages = "Fetching Excel Items...";
                    progressBar.BringToFront();
                    progressBar.Show();
                    // Imports the workbook at the typed path while the progress form is open.
                    ImportExcelData(txtFilePath.Text);
                    progressBar.Close();
                    // The flag is reset after the import so later product entry is not treated as
                    // coming from Excel.
                    IsProductFromExel = false;
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                }
                else
                {
                    General.ShowMessageBox("Please select the path", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void btnError_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a non-modal log window showing the text gathered in LogMessage.
                JalroNia.Inventory.Reports.GridviewReports.frmWrightLogs wrightLogs = new Inventory.Reports.GridviewReports.frmWrightLogs(LogMessage);
                wrightLogs.Show();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnPdf_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the Excel button, but with isExel false so the worker writes a PDF
                // instead.
                isExel = false;
                if (General.Val(txtNetAmount.Text) > 0)
                {
                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Please Save Before the Export Excel", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception exp)
            {
            }
        }
    }
}
