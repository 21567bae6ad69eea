/*
 * Fills the purchase order grid from one or more pending orders, lets the user put imported lines
 * back in their numbered order, prints two more invoice layouts, exports the grid to Excel and
 * disposes the form's components. LoadMultiOrderList reads the comma-separated master IDs and
 * branch IDs held in form fields. It fetches each order's pending detail rows, writes them into
 * the grid from the first free row on and recalculates totals after each order. The sort handler
 * tells imported rows from hand-entered ones by their SOQty cell, which the loader fills for every
 * line it writes. Export runs on backgroundWorker1 only when the net amount is above zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using ValraTo.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {
        #region Form Load Events
        /// <summary>
        /// Used to select the multiple purchase Orders.
        /// </summary>
        private void LoadMultiOrderList()
        {
            // With no pending master IDs held, the grid, save button and remarks are left as they
            // are.
            if (StrPendingOrdListMasterIDs != "")
            {
                StrPendingOrdListMasterIDs = (StrPendingOrdListMasterIDs + ObfuscateX.NormalStringToBase64At0(1));
                string[] multiPendingOrdListMasterIDs = StrPendingOrdListMasterIDs.Split(',');
                // Branch IDs are matched to master IDs by position: the i-th order is loaded from
                // the i-th branch ID.
                string[] multipendingordlistbranchids = StrPendingOrdListBranchIDs.Split(',');

                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster invTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                // The index starts at -1 and is raised before the ID check, so it stays equal to
                // the position of s even when an ID is skipped, keeping it aligned with the branch
                // array.
                int i = -1;
                int iBranchId = Convert.ToInt32(General.BRANCHID);
                foreach (string s in multiPendingOrdListMasterIDs)
                {
                    i++;
                    // Only IDs above zero are loaded.
                    if (Convert.ToInt64(s) > 0)
                    {
                        // A missing or unreadable branch entry falls back to the current branch;
                        // for example, master IDs "12,15" with branch IDs "3" load order 15 from
                        // General.BRANCHID.
                        try
                        {
                            iBranchId = Convert.ToInt32(multipendingordlistbranchids[i]);
                        }
                        catch (Exception)
                        {
                            iBranchId = Convert.ToInt32(General.BRANCHID);
                        }
                        ds = invTransMaster.SelectPendingTransDeatilsByMasterID(iBranchId, Convert.ToInt64(s));

                        int iCommonRow = 0;
                        // Each order's lines are written from the index FirstFreeRow returns, so
                        // with FirstFreeRow at 4 and three detail rows, grid rows 4 to 6 are
                        // filled with headers "5" to "7".
                        iCommonRow = dgvInventory.FirstFreeRow;
                        int iOrderRowIndex = 0;
                        Employees employees = new Employees();
                        for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                        {
                            iOrderRowIndex = j + iCommonRow;
                            // The 1-based header number is what btnSortByRowNumber_Click sorts on
                            // later.
                            dgvInventory.Rows[iOrderRowIndex].HeaderCell.Value = (iOrderRowIndex + 1).ToString();
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnProductCode.Index].Value = ds.Tables[0].Rows[j][colProductCode.ColumnName].ToString();//Product Code
                            // The Tag of the product code cell keeps the InvTransDetailsID of the
                            // order line.
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnProductCode.Index].Tag = ds.Tables[0].Rows[j]["InvTransDetailsID"].ToString();
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnBranchID.Index].Value = iBranchId.ToString();
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnBatch.Index].Value = ds.Tables[0].Rows[j][colBatch.ColumnName].ToString();
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnBatchID.Index].Value = ds.Tables[0].Rows[j][colBatchID.ColumnName].ToString();
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnProductName.Index].Value = ds.Tables[0].Rows[j][colProductName.ColumnName].ToString();
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnBarcode.Index].Value = ds.Tables[0].Rows[j][colBarcode.ColumnName].ToString();//Product Barcode
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnMRP.Index].Value = ds.Tables[0].Rows[j][colMRP.ColumnName].ToString();//MRP
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnVendorPrice.Index].Value = ds.Tables[0].Rows[j][colVendorRate.ColumnName].ToString();//Vendor rate/Purchase Price
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnVendorPrice.Index].Tag = ds.Tables[0].Rows[j]["PBTransAmt"].ToString();//Pending Bill Amt
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnPOQty.Index].Value = ds.Tables[0].Rows[j][colPendingQty.ColumnName].ToString();//Order Quantity
                            // The pending quantity goes to both POQty and SOQty; a non-null SOQty
                            // is what marks the row as imported for the sort handler.
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnSOQty.Index].Value = ds.Tables[0].Rows[j][colPendingQty.ColumnName].ToString();//Order Quantity
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnRetailQty.Index].Value = "0";
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnDiscAmount.Index].Value = ds.Tables[0].Rows[j][colPendingDiscAmount.ColumnName].ToString();//Order Discount Amount
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnDiscPercentage.Index].Value = ds.Tables[0].Rows[j][colPendingDiscPercentage.ColumnName].ToString();//Order Discount Percentage
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnTaxPercentage.Index].Value = ds.Tables[0].Rows[j][colPendingTaxPercentage.ColumnName].ToString();//Order Tax Percentage
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnTaxPercentage.Index].Tag = ds.Tables[0].Rows[j]["PBTaxType"].ToString();//PBTaxType Exclusive/Inclusive
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnTaxAmount.Index].Value = ds.Tables[0].Rows[j][colPendingTaxAmount.ColumnName].ToString();//Order Tax Amount
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnFreeQty.Index].Value = ds.Tables[0].Rows[j][colPendingFreeQty.ColumnName].ToString();//Order Free Quantity
                            // This Tag holds the pending order quantity, not a rate.
                            dgvInventory.Rows[iOrderRowIndex].Cells[ColumnPendingPORate.Index].Tag = ds.Tables[0].Rows[j][colPendingQty.ColumnName].ToString();//Order Qty
                            // A failure reading ProductID or TaxID is ignored, so the row keeps
                            // the values already written.
                            try
                            {
                                dgvInventory.Rows[iOrderRowIndex].Cells[ColumnProductID.Index].Tag = ds.Tables[0].Rows[j][colProductID.ColumnName].ToString();//Product ID
                                dgvInventory.Rows[iOrderRowIndex].Cells[ColumnTaxID.Index].Value = ds.Tables[0].Rows[j][colTaxID.ColumnName].ToString();//Perticular Tax ID
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // Summaries and totals are recomputed after every order, not just once at
                        // the end.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }
                txtData.Visible = false;
                // Save is enabled only when the user has the add right for FormCode.
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
            }
        }
        #endregion Form Load Events

        #region Form Events

        #region DataGridV Events

        /// <summary>
        /// Reorders imported lines by their header number, keeps the lines entered by hand after
        /// them, then pads the grid back to its former row count with empty rows.
        /// </summary>
        private void btnSortByRowNumber_Click(object sender, EventArgs e)
        {
            // Filter rows with non-null 'SOQty'
            List<DataGridViewRow> specialRows = dgvInventory.Rows.Cast<DataGridViewRow>()
                                                               .Where(r => r.Cells[ColumnSOQty.Name].Value != null)
                                                               .ToList();

            // Every imported row must carry a product code that passes this check; one failure
            // shows the message and returns before the grid is changed.
            foreach (var row in specialRows)
            {
                if ((row.Cells[ColumnProductCode.Name].Value == null) || Convert.ToInt32(ObfuscateX.NormalStringToBase64At0(3) + row.Cells[ColumnProductCode.Name].Value.ToString()) == 0)
                {
                   General.ShowMessageBox("Some of the Purchase Order Items Have Not Been Recognized!\r\n\r\n Import Stopped Due to Data Mismatch Error.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                   return;
                }
            }

            if (specialRows.Count > 0)
            {
                // Sort rows
                List<DataGridViewRow> sortedDgvRows = specialRows
                                                                       .OrderBy(r => Convert.ToInt16(r.HeaderCell.Value)).ToList();
                // The row count is taken before clearing so the grid can be padded back to it.
                int iTotalCount = dgvInventory.Rows.Count;
                // Lines entered by hand carry no SO quantity but must be kept after the sorted rows
                List<DataGridViewRow> manualRows = dgvInventory.Rows.Cast<DataGridViewRow>()
                                                               .Where(r => !r.IsNewRow && r.Cells[ColumnSOQty.Name].Value == null && r.Cells[ColumnProductCode.Name].Value != null && r.Cells[ColumnProductCode.Name].Value.ToString() != "")
                                                               .ToList();
                // Clear the grid
                dgvInventory.Rows.Clear();

                // For example, 50 rows with 6 imported and 2 hand-entered leave 42 empty rows to
                // add.
                int iCount = iTotalCount - specialRows.Count - manualRows.Count;

                // Add sorted rows
                dgvInventory.Rows.AddRange(sortedDgvRows.ToArray());
                // Hand-entered rows follow the sorted rows in the order they had before.
                dgvInventory.Rows.AddRange(manualRows.ToArray());

                // Add empty rows
                dgvInventory.Rows.Add(iCount);

                // Update row headers
                for (int i = 0; i < dgvInventory.Rows.Count; i++)
                {
                    // Renumbering stops at the first row whose delete cell shows an empty value,
                    // so the padding rows after it get no header number.
                    if (dgvInventory.Rows[i].Cells[ColumnDeleteRow.Name].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
            }
        }
        #endregion Form Events



        #endregion
        #region Charge Functions
        /// <summary>
        /// Exceptions from PrintVoucher are caught and ignored, so a failed print shows no message.
        /// </summary>
        private void printInvoice2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, ObfuscateX.NormalStringToBase64At0(2));

            }
            catch (Exception ex1)
            {

            }
        }

        private void printInvoice3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, ObfuscateX.NormalStringToBase64At0(4));

            }
            catch (Exception ex1)
            {

            }
        }

        private void BtnToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // A click while an export is still running makes RunWorkerAsync throw, which is
                // caught and ignored here.
                if (General.Val(txtNetAmount.Text) > 0)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch (Exception ex1)
            {

            }
        }
        #endregion

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; the name joins the form title, voucher prefix and number
            // with no separator, so "Purchase Order", "PO" and "17" give "Purchase OrderPO17".
            dgvInventory.ToExcelFast(this.Text + txtVrPrefix.Text + txtVrNumber.Text, ref backgroundWorker1);
        }
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, while the base form is disposed
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
