/*
 * Fills and manages the purchase order grid dgvInventory. Pending order lines are merged into the
 * grid, and the conversion links are recorded once the new voucher is saved. It also re-sorts grid
 * rows by serial number, picks voucher prefixes and numbers, and loads an existing voucher as a
 * template for a new one. Excel or PDF export runs on a background worker.
 * StrPendingOrdListMasterIDs and StrPendingOrdListBranchIDs are comma-separated lists paired by
 * position, read by both the load and the save steps. isExel is set by the export buttons before
 * the worker starts and read inside DoWork.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using ValraTo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrdersGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// For each pending master ID, fetches its detail rows and writes them into dgvInventory
        /// after the rows already filled. A line whose item ID and batch both match an existing row
        /// is merged into that row instead of taking a new one.
        /// </summary>
        private void LoadMultiPOrderList()
        {
            if (StrPendingOrdListMasterIDs != "")
            {
                // After this append, Split always yields one extra empty element at the end; the
                // blank test in the loop skips it.
                StrPendingOrdListMasterIDs += ",";
                string[] strMasterIDs = StrPendingOrdListMasterIDs.Split(',');
                string[] strBranchIDs = StrPendingOrdListBranchIDs.Split(',');

                DataSet dsPendingOrd = new DataSet();
                InventoryTransactionMaster trans = new InventoryTransactionMaster();
                // ij is the position in strMasterIDs, used to pick the branch at the same position
                // in strBranchIDs.
                int ij = -1;
                int j = (int)General.BRANCHID;
                foreach (string s in strMasterIDs)
                {
                    ij++;
                    // The && short-circuits, so blank entries are never converted; only positive
                    // IDs are loaded.
                    if (s.Trim() != "" && Convert.ToInt64(s) > 0)//because here only temp data will be decided for the indent 
                    {
                        // When the branch list is shorter or the entry is not a number, the
                        // current branch is used. For example, masters "5,7" with branches "3"
                        // load order 7 with General.BRANCHID.
                        try
                        {
                            j = Convert.ToInt32(strBranchIDs[ij]);
                        }
                        catch (Exception)
                        {
                            j = (int)General.BRANCHID;
                        }

                        dsPendingOrd = trans.SelectPendingTransDeatilsByMasterID(j, Convert.ToInt64(s));
                        int StartIndex = 0;
                        // Read once per master ID, so each order's new rows continue after those
                        // written by the previous order.
                        StartIndex = this.dgvInventory.FirstFreeRow;
                        int i = 0;
                        Employees objEmployee = new Employees();
                        int k = 0;
                        for (int l = 0; l < dsPendingOrd.Tables[0].Rows.Count; l++)
                        {
                            // k counts only rows that take a new slot, and a merge undoes its own
                            // k++ below. With StartIndex 4 and lines A (new), B (merge), C (new),
                            // A goes to row 4 and C to row 5.
                            i = k + StartIndex;
                            k ++;
                            // The scan covers every filled row; a match needs the same item master
                            // ID and the same batch number, so one item with two batches keeps two
                            // rows.
                            bool flag = false;//for not combining items with different batches
                            for (int a = 0; a < dgvInventory.FirstFreeRow; a++)
                            {
                                if (dsPendingOrd.Tables[0].Rows[l]["IMM_ID"].ToString() == dgvInventory.Rows[a].Cells["txtItemMasterID"].Value.ToString())
                                {
                                    //if item name has more than one similar batch 
                                    if (dsPendingOrd.Tables[0].Rows[l]["InvTransInfo_BatchNumber"].ToString() == dgvInventory.Rows[a].Cells["txtbatch"].Value.ToString())
                                    {
                                        // On merge, the quantities are kept as a "+"-joined list
                                        // in the cell value, e.g. "10+5". The Tag keeps matching
                                        // "detailID|branch" entries joined by "+".
                                        dgvInventory.Rows[a].Cells["txtSysBarCode"].Value = dgvInventory.Rows[a].Cells["txtSysBarCode"].Value.ToString() + "+" + dsPendingOrd.Tables[0].Rows[l]["IndentTransInfo_ReqQTY"].ToString();
                                        dgvInventory.Rows[a].Cells["txtSysBarCode"].Tag = (dgvInventory.Rows[a].Cells["txtSysBarCode"].Tag.ToString()+"+" + dsPendingOrd.Tables[0].Rows[l]["IndentTransInfo_ID"].ToString() +"|"+j.ToString());

                                        //combining the items with similar batches and different qtys
                                        dgvInventory.Rows[a].Cells["txtqty"].Value = Convert.ToDouble(Convert.ToDouble(dgvInventory.Rows[a].Cells["txtqty"].Value) + Convert.ToDouble(dsPendingOrd.Tables[0].Rows[l]["IndentTransInfo_ReqQTY"].ToString())).ToString();
                                        // The Tag mirrors the merged total quantity.
                                        dgvInventory.Rows[a].Cells["txtqty"].Tag = dgvInventory.Rows[a].Cells["txtqty"].Value;
                                        k--;
                                        flag = true;
                                        break;
                                    }
                                }

                            }
                            if (flag)
                            {
                                continue;
                            }
                            else
                            {
                                // New row: the Tag holds "detailID|branch" for this single source
                                // line.
                                dgvInventory.Rows[i].Cells["txtSysBarCode"].Value = dsPendingOrd.Tables[0].Rows[l]["IndentTransInfo_ReqQTY"].ToString();
                                dgvInventory.Rows[i].Cells["txtSysBarCode"].Tag = dsPendingOrd.Tables[0].Rows[l]["IndentTransInfo_ID"].ToString() +  "|" + j.ToString();
                                // Row header shows the 1-based row position.
                                dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                                dgvInventory.Rows[i].Cells["txtSysBarCode"].Value = dsPendingOrd.Tables[0].Rows[l]["IndentTransInfo_ReqQTY"].ToString();
                                dgvInventory.Rows[i].Cells["txtbatch"].Value = dsPendingOrd.Tables[0].Rows[l]["InvTransInfo_BatchNumber"].ToString();
                                // The txtbrand column receives the branch ID j, and txtTrackingNo
                                // below receives the item category.
                                dgvInventory.Rows[i].Cells["txtbrand"].Value = j.ToString();
                                dgvInventory.Rows[i].Cells["txtDescription"].Value = dsPendingOrd.Tables[0].Rows[l]["Description"].ToString();
                                dgvInventory.Rows[i].Cells["SelectedUnit"].Value = dsPendingOrd.Tables[0].Rows[l]["Unit"].ToString();
                                dgvInventory.Rows[i].Cells["txtQty"].Value = dsPendingOrd.Tables[0].Rows[l]["IndentTransInfo_ReqQTY"].ToString();
                                dgvInventory.Rows[i].Cells["txtalternateUnit"].Value = dsPendingOrd.Tables[0].Rows[l]["AltUnit"].ToString();
                                dgvInventory.Rows[i].Cells["txtAltqty"].Value = dsPendingOrd.Tables[0].Rows[l]["IndentTransInfo_ReqAltQTY"].ToString();
                                dgvInventory.Rows[i].Cells["txtRate"].Value = dsPendingOrd.Tables[0].Rows[l]["IndentTransInfo_Rate"].ToString();
                                dgvInventory.Rows[i].Cells["txtAltRate"].Value = dsPendingOrd.Tables[0].Rows[l]["IndentTransInfo_AltRate"].ToString();
                                dgvInventory.Rows[i].Cells["txtGross"].Value = dsPendingOrd.Tables[0].Rows[l]["IndentTransInfo_Amount"].ToString();
                                dgvInventory.Rows[i].Cells["txtNetWeight"].Value = dsPendingOrd.Tables[0].Rows[l]["IndentTransInfo_NetWeight"].ToString();
                                dgvInventory.Rows[i].Cells["txtGrossWeight"].Value = dsPendingOrd.Tables[0].Rows[l]["IndentTransInfo_GrossWeight"].ToString();
                                dgvInventory.Rows[i].Cells["txtBox"].Value = dsPendingOrd.Tables[0].Rows[l]["IndentTransInfo_Packing"].ToString();
                                dgvInventory.Rows[i].Cells["txtpcs"].Value = dsPendingOrd.Tables[0].Rows[l]["IndentTransInfo_AltPacking"].ToString();
                                dgvInventory.Rows[i].Cells["txtTrackingNo"].Value = dsPendingOrd.Tables[0].Rows[l]["IMM_Category"].ToString();
                                dgvInventory.Rows[i].Cells["txtItemMasterID"].Value = dsPendingOrd.Tables[0].Rows[l]["IMM_ID"].ToString();
                                dgvInventory.Rows[i].Cells["txtItemCode"].Value = dsPendingOrd.Tables[0].Rows[l]["IMM_Code"].ToString();
                            }
                        }
                        // Totals are recalculated after each master ID, so they are current even
                        // if a later ID fails.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }

                }

                // Save becomes enabled only for users with the add right; otherwise its state is
                // left unchanged.
                txtData.Visible = false;
                if (ZenbeVia.UserRights.HasAddRight(this.FormCode))
                {
                    this.btnSave.Enabled = true;
                }
            }

        }

        /// <summary>
        /// Links each pending source order to the voucher just saved under InvTransMasterID. It
        /// passes the current branch, the new master ID, the source master ID and the source
        /// branch.
        /// </summary>
        private void SaveConvertedTransactions(long InvTransMasterID)
        {
            string[] strMasterIDs = StrPendingOrdListMasterIDs.Split(',');
            string[] strBranchIDs = StrPendingOrdListBranchIDs.Split(',');
            int j = (int)General.BRANCHID;
            for (int i = 0; i < strMasterIDs.Length; i++)
            {
                InventoryTransactionMaster tran = new InventoryTransactionMaster();

                //Save
                if (Convert.ToInt64("0" + strMasterIDs[i]) > 0)
                {
                    // With an empty branch list, j stays General.BRANCHID for every entry.
                    if (StrPendingOrdListBranchIDs != "")
                    {
                        j = Convert.ToInt32("0" + strBranchIDs[i]);
                    }
                    tran.InsertConvertedSOGDTransactions(General.BRANCHID, InvTransMasterID, Convert.ToInt64("0" + strMasterIDs[i]), j);
                }
            }
        }

        private void mnuPendingPurchaseOrders_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reorders the filled rows by their SrNo value and keeps the grid's total row count. It
        /// aborts with a message, changing nothing, if any filled row lacks a nonzero SrNo.
        /// </summary>
        private void btnSortByRowNumber_Click(object sender, EventArgs e)
        {
            // Only rows with a non-null ItemMasterID take part; blank rows are re-created
            // afterwards.
            var validRows = new List<DataGridViewRow>(
                    from DataGridViewRow row in dgvInventory.Rows
                    where row.Cells["ItemMasterID"].Value != null
                    select row);

            foreach (var row in validRows)
            {
                if (row.Cells["SrNo"].Value == null || Convert.ToInt32("0" + row.Cells["SrNo"].Value.ToString()) == 0)
                {
                    string message = "Plz Fill the SrNo....";
                    ZenbeVia.General.ShowMessageBox(message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

            }
            if (validRows.Count > 0)
            {

                // The unboxing cast expects each SrNo cell to hold a short value.
                var sortedRows = validRows.OrderBy(r => (short)r.Cells["SrNo"].Value).ToList();

                // The count is taken before Clear so the same number of rows can be restored. For
                // example, 20 rows with 6 filled become 6 sorted rows plus 14 empty ones.
                int Rmiddle = dgvInventory.Rows.Count;

                // The existing row objects are re-added below; a DataGridViewRow cannot be added
                // while it still belongs to a grid, so clearing comes first.
                dgvInventory.Rows.Clear();

                int totalInvRows = Rmiddle - validRows.Count;


                //adding the sorted rows now
                dgvInventory.Rows.AddRange(sortedRows.ToArray());

                //now adding the empty rows after the sorted ones
                dgvInventory.Rows.Add(totalInvRows);

                //used to update the slno
                for (int i = 0; i < dgvInventory.Rows.Count; i++)
                {
                    // Numbering stops at the first row with no item code, so the empty trailing
                    // rows get no header.
                    if (dgvInventory.Rows[i].Cells["txtItemCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }

            }
        }
        /// <summary>
        /// Prints the current voucher with the first report layout; any failure is silently
        /// ignored.
        /// </summary>
        private void printInvoice2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, BriterelPrint.PrintType.nVoucher.PrintType01.RepToUse);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same as the previous handler, but with the third report layout.
        /// </summary>
        private void printInvoice3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, BriterelPrint.PrintType.nVoucher.PrintType03.RepToUse);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Scrolls to the column index returned for "Description", and only if the grid is already
        /// scrolled past column 0. Errors are ignored.
        /// </summary>
        private void rlButton1_LeftClick(object myObject, string ButtonName)
        {
            try
            {
                int a = dgvInventory.GetNextVisibleColumn("Description", dgvInventory.FirstDisplayedScrollingColumnIndex);
                if (dgvInventory.FirstDisplayedScrollingColumnIndex > 0)
                    dgvInventory.FirstDisplayedScrollingColumnIndex = a;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Scrolls to the column index returned for "Branch"; a result of -1 leaves the view
        /// unchanged.
        /// </summary>
        private void rlButton1_RightClick(object myObject, string ButtonName)
        {
            try
            {
                int a = dgvInventory.GetNextVisibleColumn("Branch", dgvInventory.FirstDisplayedScrollingColumnIndex);
                if (dgvInventory.Columns.Count > dgvInventory.FirstDisplayedScrollingColumnIndex && a != -1)
                    dgvInventory.FirstDisplayedScrollingColumnIndex = a;
            }
            catch (Exception)
            {
            }
        }

        #region "Voucher No"
        /// <summary>
        /// Opens the prefix picker preset with the current prefix. On OK, the chosen value goes
        /// into both VOUCHERPREFIX and txtVrPrefix, and the next number is fetched for that prefix.
        /// </summary>
        private void voucherPrefixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmVoucherPrefixSelector frm = new frmVoucherPrefixSelector(this.VOUCHERTYPE, this.FORMTYPE))
            {
                frm.cmbPrefix.Text = this.txtVrPrefix.Text;
                DialogResult dr = frm.ShowDialog();
                if ((dr == DialogResult.OK))
                {
                    try
                    {
                        // A null SelectedValue throws here and is ignored, leaving the prefix
                        // unchanged.
                        this.VOUCHERPREFIX = txtVrPrefix.Text = frm.cmbPrefix.SelectedValue.ToString();
                        this.GetNextVrNo(true);
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// getLastVoucherNumber fills prefix and next by reference. If it leaves them untouched,
        /// the textboxes get "" and 1.
        /// </summary>
        private void GetNextVrNo(bool isPrifix = false)
        {
            try
            {
                string prefix = "";
                long next = 1;
                General.getLastVoucherNumber(this.FORMTYPE, this.VOUCHERTYPE, txtVrPrefix.Text, isPrifix, ref prefix, ref next);
                this.txtVrPrefix.Text = prefix;
                this.txtVrNumber.Text = next.ToString();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion

        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the load-voucher panel and raises it above other controls when shown.
            this.pnlLoadVoucher.Visible = !this.pnlLoadVoucher.Visible;
            if (this.pnlLoadVoucher.Visible) this.pnlLoadVoucher.BringToFront();
        }

        /// <summary>
        /// Loads an existing voucher's contents as the starting point for a new one.
        /// </summary>
        private void btnLoadQuot_Click(object sender, EventArgs e)
        {
            try
            {
                LoadInvTransMaster(false, txtQuotVNO.Text, cbFormType.Text, cbprefix.Text, true);
                // After loading, the ID is cleared and isEdit reset so Save creates a new voucher
                // rather than updating the loaded one. The check must run before the reset, since
                // it is the only sign that loading succeeded.
                if (this.InvTransMasterID > 0)
                {
                    if (!ZenbeVia.UserRights.HasAddRight(this.FormCode))
                        this.btnSave.Enabled = false;
                    else
                        this.btnSave.Enabled = true;

                    this.InvTransMasterID = 0;
                    isEdit = false;
                    // Edit, delete and print refer to a saved voucher, so they stay off until the
                    // copy is saved.
                    this.btnEdit.Enabled = this.btnDelete.Enabled = this.btnPrint.Enabled = false;
                    GetNextVrNo();
                }

                this.pnlLoadVoucher.Visible = false;
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            this.pnlLoadVoucher.Visible = false;
        }

        private void clearButton1_Click(object sender, EventArgs e)
        {
            this.txtQuotVNO.Text = cbprefix.Text = cbFormType.Text = "";
        }

        private void txtVrNumber_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on the worker thread. Excel export gets the worker by reference so it can report
        /// progress. PDF output goes to Briterel/TempMemStore under the user profile, named after
        /// the form title. Exceptions are swallowed, so RunWorkerCompleted still fires and hides
        /// the progress bar.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {


                if (isExel)
                {
                    dgvInventory.ToExcelFast(this.Text, ref backgroundWorker1);
                }
                else
                {
                    //new print 
                    string pfolder = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), "Briterel/TempMemStore");
                    string tf = System.IO.Path.Combine(pfolder, (this.Text + ".pdf"));
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, this.VOUCHERTYPE, "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, true, "", false, false, false, 0, false, true, tf);
                }
            }
            catch (Exception)
            {
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Assigns the reported percentage; a value outside the bar's range throws and is
                // ignored.
                progressBar1.Value = e.ProgressPercentage;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Hides the progress bar once export finishes, whether it succeeded or not.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                progressBar1.Visible = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Must be set before RunWorkerAsync, because DoWork reads it to choose Excel over
                // PDF.
                isExel = true;//for pdf and xls
                // Export runs only when the net amount is positive. Calling RunWorkerAsync while
                // the worker is busy throws InvalidOperationException, which the empty catch
                // ignores.
                if (General.Val(txtNetAmount.Text) > 0)
                {
                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    string message = "Sorry, no records are available...!";
                    General.ShowMessageBox(message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtQuotVNO_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the voucher number box loads the voucher as if the load button were
            // clicked.
            if (e.KeyCode == Keys.Return)
            {
                btnLoadQuot_Click(null, null);
            }
        }

        private void cbvouchertype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the text before the first colon, e.g. "AB:Something" gives "AB", and refreshes
            // the form types for that voucher type.
            Vchrtype = cbvouchertype.Text.Split(':')[0].ToString();
            cbFormType.RefreshFormTypeAsVouchers(Vchrtype);
        }

        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Relies on Vchrtype set by the voucher type handler; it fills cbprefix for that type
            // and the chosen form type.
            InventoryTransactionMaster.GetVoucherPrefix(Vchrtype, cbFormType.Text, ref cbprefix);
        }

        private void btnPdf_Click(object sender, EventArgs e)
        {
            try
            {
                // PDF path: isExel false makes DoWork print the voucher to a PDF file instead of
                // exporting the grid.
                isExel = false;//for pdf and xls
                if (General.Val(txtNetAmount.Text) > 0)
                {
                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    string message = "Sorry, no records are available...!";
                    General.ShowMessageBox(message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disposes designer components only when called from Dispose, not from a finalizer, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
