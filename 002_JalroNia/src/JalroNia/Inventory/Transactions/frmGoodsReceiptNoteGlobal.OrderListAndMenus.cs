/*
 * Handles keyboard navigation, menu actions, printing and row sorting for the goods receipt grid
 * dgvInventory, and loads purchase orders into it. The pending-order menu clears
 * StrPendingOrdListMasterIDs and shows frmPendingOrderList modally with this form.
 * LoadMultiOrderList then reads the comma-separated IDs held in that field, along with
 * StrPendingOrdListBranchIDs and StrPendingOrdListVoucherNumbers. It fetches each order's detail
 * rows and writes them into the grid from its first free row, recomputing totals after each order.
 * A single order can also be loaded by prefix and number through pnlLoadVoucher, after which the
 * form's master ID, edit state and buttons are reset and the next voucher number is fetched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using ZenbeVia.Windows.Forms;
using System.Data;
using ZenleTo;
using ValraTo.Masters;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Return or Right moves focus to the next grid column and Left to the previous one; no
        /// other key is handled here.
        /// </summary>
        private void cbLocation_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Right))
            {
                dgvInventory.FocusToNextColumn();
            }
            else if (e.KeyCode == Keys.Left)
            {
                dgvInventory.FocusToPreviousColumn();
            }

        }

        private void cbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the chosen text into whatever grid cell is current, so the combo box works as
            // that cell's editor.
            dgvInventory.CurrentCell.Value = cbLocation.Text;
        }

        private void btnSetExpDateAsBatch_Click(object sender, EventArgs e)
        {

            // The batch number becomes the expiry date, formatted with the current culture's short
            // date pattern.
            txtBatchNo.Text = dtpExpDate.Value.ToShortDateString();

        }

        private void ChkUpdateSalesPrice_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Refills the grid from the temporarily saved transaction for this voucher and form
            // type, then recomputes totals from the loaded rows.
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        private void printStdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintVoucher_Std(InvTransMasterID);
        }


        void PrintVoucher_Std1(long _InvTransMasterID)
        {
            try
            {
                // The report reads from INVTRNMASTER, and its layout name is voucher type, form
                // type and "Invoice" joined with no separators.
                General.frmInvoicePrintDevExpress frm = new General.frmInvoicePrintDevExpress("INVTRNMASTER", VOUCHERTYPE + FORMTYPE + "Invoice");
                frm.ShowPreview = chkPrintPreview.Checked;
                frm.ShowPreview = true;
                frm.PrinterName = "";
                // For example, voucher type "PUR", an empty form type, prefix "A" and number "12"
                // give the name "PUR A+12".
                frm.DocumentName = VOUCHERTYPE + "" + FORMTYPE + " " + txtVrPrefix.Text + "+" + txtVrNumber.Text;
                frm.InvTransactionMasterID = _InvTransMasterID;
                // The action is logged before the report is shown, so it is recorded even if
                // ShowReport then throws and the exception is discarded below.
                ZenbeVia.General.SaveUserActions("Printed " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                frm.ShowReport("");
            }
            catch (Exception)
            {

            }



        }


        private void mnuPendingPurchaseOrders_Click(object sender, EventArgs e)
        {
            // Cleared first so that, unless it is filled while the dialog is open,
            // LoadMultiOrderList finds it empty and adds no rows.
            StrPendingOrdListMasterIDs = "";
            // Convert.ToInt32 turns a null party selection into 0.
            frmPendingOrderList frm = new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "PURORD", "PUR");
            frm.ShowDialog();//Open as modal dialog
            // ShowDialog blocks until the dialog closes, so loading happens only after the
            // selection is finished.
            LoadMultiOrderList();

        }

        private void LoadMultiOrderList()
        {
            if (StrPendingOrdListMasterIDs != "")
            {
                // The trailing comma makes Split yield a final empty entry; empty
                // entries are skipped below, every other entry must be a number.
                StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs + ",";
                string[] strMasterIDs = StrPendingOrdListMasterIDs.Split(',');
                // Branch IDs are matched to master IDs by position. i counts every entry,
                // including skipped empty ones, so both arrays stay aligned.
                string[] strBrachIDs = StrPendingOrdListBranchIDs.Split(',');

                int _BranchID = (int)ZenbeVia.General.BRANCHID;
                DataSet ds = new DataSet();
                InventoryTransactionMaster invBl = new InventoryTransactionMaster();
                // Starts at -1 because it is incremented at the top of each pass, making the first
                // entry index 0.
                int i = -1;
                foreach (string strID in strMasterIDs)
                {
                    i++;
                    if (strID != "" && Convert.ToInt64(strID) > 0)
                    {
                        try
                        {
                            // If the branch list is shorter or an entry is not numeric, the catch
                            // falls back to the logged-in branch. For example, master IDs "5,9"
                            // and branch IDs "2" split into ["5","9",""] and ["2"]; order 9 then
                            // reads index 1, fails, and uses General.BRANCHID.
                            _BranchID = Convert.ToInt32(strBrachIDs[i]);
                        }
                        catch (Exception)
                        {
                            _BranchID = (int)ZenbeVia.General.BRANCHID;
                        }
                        ds = invBl.SelectPendingTransDeatilsByMasterID(_BranchID, Convert.ToInt64(strID));
                        int rt;
                        rt = 0;
                        // Each order's lines start at the grid's first free row, so orders are
                        // appended after rows already filled. No rows are added here, so the grid
                        // must already contain a row at every index rno reaches.
                        rt = dgvInventory.FirstFreeRow;
                        int rno;
                        rno = 0;
                        Employees e = new Employees();
                        for (int r = 0; r < ds.Tables[ 0].Rows.Count; r++)
                        {
                            rno = r + rt;
                            // Row headers show 1-based numbers, so grid index 4 shows "5".
                            dgvInventory.Rows[rno].HeaderCell.Value = (rno + 1).ToString();
                            dgvInventory.Rows[rno].Cells["ProductCode"].Value = ds.Tables[ 0].Rows[r]["ProductCode"].ToString();
                            // Several cells carry two values: ProductID shows the product name
                            // with the product ID in Tag, Packing keeps the unit ID, BatchID the
                            // batch ID, and Amount the pre-tax amount in their Tags.
                            dgvInventory.Rows[rno].Cells["ProductID"].Tag = ds.Tables[ 0].Rows[r]["PRODID"].ToString();
                            dgvInventory.Rows[rno].Cells["BranchID"].Value = _BranchID.ToString();
                            dgvInventory.Rows[rno].Cells["ProductCode"].Value = ds.Tables[ 0].Rows[r]["Code"].ToString();
                            dgvInventory.Rows[rno].Cells["ProductID"].Value = ds.Tables[ 0].Rows[r]["ProductName"].ToString();
                            dgvInventory.Rows[rno].Cells["PreDiscountAmt"].Value = ds.Tables[ 0].Rows[r]["PreDiscountAmt"].ToString();
                            dgvInventory.Rows[rno].Cells["Packing"].Value = ds.Tables[ 0].Rows[r]["Packing"].ToString();
                            dgvInventory.Rows[rno].Cells["Packing"].Tag = ds.Tables[ 0].Rows[r]["ProdUMID"].ToString();
                            dgvInventory.Rows[rno].Cells["BatchID"].Value = ds.Tables[ 0].Rows[r]["BatchID"].ToString();
                            dgvInventory.Rows[rno].Cells["BatchID"].Tag = ds.Tables[ 0].Rows[r]["ProdBatchID"].ToString();
                            dgvInventory.Rows[rno].Cells["Qty"].Value = ds.Tables[ 0].Rows[r]["Qty"].ToString();
                            dgvInventory.Rows[rno].Cells["Rate"].Value = ds.Tables[ 0].Rows[r]["Rate"].ToString();
                            dgvInventory.Rows[rno].Cells["DiscountPerc"].Value = ds.Tables[ 0].Rows[r]["DiscountPerc"].ToString();
                            dgvInventory.Rows[rno].Cells["DiscountAmt"].Value = ds.Tables[ 0].Rows[r]["DiscountAmt"].ToString();
                            dgvInventory.Rows[rno].Cells["ADisPerc"].Value = ds.Tables[ 0].Rows[r]["ADisPerc"].ToString();
                            dgvInventory.Rows[rno].Cells["ADisAmount"].Value = ds.Tables[ 0].Rows[r]["ADisAmount"].ToString();
                            dgvInventory.Rows[rno].Cells["Amount"].Value = ds.Tables[ 0].Rows[r]["Amount"].ToString();
                            dgvInventory.Rows[rno].Cells["Amount"].Tag = ds.Tables[ 0].Rows[r]["PreTaxAmount"].ToString();
                            // These extra columns are filled only for the global mode with a
                            // non-empty FORMTYPE. A missing column stops the block at that cell,
                            // leaving the later cells as they were.
                            if (ZenbeVia.General.IS_APP_GLOBAL)
                            {
                                if (FORMTYPE != "")
                                {
                                    try
                                    {
                                        dgvInventory.Rows[rno].Cells["ExpDate"].Value = ds.Tables[ 0].Rows[r]["ExpDate"].ToString();
                                        dgvInventory.Rows[rno].Cells["Rate"].Value = ds.Tables[ 0].Rows[r]["Rate"].ToString();
                                        dgvInventory.Rows[rno].Cells["DiscountAmt"].Value = ds.Tables[ 0].Rows[r]["DiscountAmt"].ToString();
                                        dgvInventory.Rows[rno].Cells["Amount"].Value = ds.Tables[ 0].Rows[r]["Amount"].ToString();
                                        dgvInventory.Rows[rno].Cells["Mrp"].Value = ds.Tables[ 0].Rows[r]["Mrp"].ToString();
                                        dgvInventory.Rows[rno].Cells["SpecialDiscountPerc"].Value = ds.Tables[ 0].Rows[r]["SpecialDiscountPerc"].ToString();
                                        dgvInventory.Rows[rno].Cells["SpecialDiscountAmt"].Value = ds.Tables[ 0].Rows[r]["SpecialDiscountAmount"].ToString();
                                        dgvInventory.Rows[rno].Cells["NetRate"].Value = ds.Tables[ 0].Rows[r]["NetRate"].ToString();
                                        dgvInventory.Rows[rno].Cells["NonSchemeQty"].Value = ds.Tables[ 0].Rows[r]["NonSchemeQty"].ToString();
                                        dgvInventory.Rows[rno].Cells["FreeQty"].Value = ds.Tables[ 0].Rows[r]["FreeQty"].ToString();
                                        dgvInventory.Rows[rno].Cells["Expiry"].Value = ds.Tables[ 0].Rows[r]["EXPIRYBATCH"].ToString();
                                    }
                                    catch (Exception) { }
                                }


                            }
                            dgvInventory.Rows[rno].Cells["RemarksDetail"].Value = ds.Tables[ 0].Rows[r]["Remarks"].ToString();

                            // Cost price in currency is always reset to "0.0" for loaded lines
                            // rather than taken from the order.
                            dgvInventory.Rows[rno].Cells["CostPriceInCurrency"].Value = "0.0";
                            // Cost centre is optional: if either column is missing, the exception
                            // is discarded and both cells stay unset.
                            try
                            {
                                dgvInventory.Rows[rno].Cells["COSTCENTRE"].Tag = ds.Tables[ 0].Rows[r]["COSTID"].ToString();
                                dgvInventory.Rows[rno].Cells["COSTCENTRE"].Value = ds.Tables[ 0].Rows[r]["COSTCENTRE"].ToString();

                            }
                            catch (Exception) { }
                        }

                        dgvInventory.ShowAutoSummary = true;
                        // Summary row and totals are recomputed after each order, so they reflect
                        // every row loaded so far.
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }



                }
                txtData.Visible = false;
                // Save is enabled only when the user has the add right; otherwise its state is
                // left unchanged.
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                // The remarks box is overwritten with the loaded orders' voucher numbers.
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
            }
        }

        private bool IsSortableRow(DataGridViewRow r)
        {
            return true;
        }

        private void btnSortByRowNumber_Click(object sender, EventArgs e)
        {

            // IsSortableRow accepts every row, so the list holds all grid rows in their current
            // order.
            List<DataGridViewRow> GridRows = new List<DataGridViewRow>(
                dgvInventory.Rows.Cast<DataGridViewRow>().Where(IsSortableRow)
            );
            foreach (var ct in GridRows)
            {
                // Any row with an empty or zero ProductCode cancels the sort. The "0" prefix makes
                // an empty code read as 0, while a code that is not numeric throws.
                if (ct.Cells["ProductCode"].Value == null || Convert.ToInt32("0" + ct.Cells["ProductCode"].Value.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Empty row preset! Save or delete to proceed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }
            if (GridRows.Count > 0)
            {
                // Rows are ordered by RowNo; Convert.ToInt16 reads a null value as 0, and OrderBy
                // keeps equal values in their existing order.
                var sortedProjects = GridRows.OrderBy(gr => Convert.ToInt16(gr.Cells["RowNo"].Value)).ToList();
                int k1 = dgvInventory.Rows.Count;
                dgvInventory.Rows.Clear();
                // rt counts rows left out of GridRows; that many rows are added after the sorted
                // ones so the grid's row count is kept.
                int rt = k1 - GridRows.Count;
                dgvInventory.Rows.AddRange(sortedProjects.ToArray());
                dgvInventory.Rows.Add(rt);
                // Header numbers are rewritten from 1 and stop at the first row whose ProductCode
                // shows as empty.
                for (int r = 0; r < dgvInventory.Rows.Count; r++)
                {
                    if (dgvInventory.Rows[r].Cells["ProductCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }

                    dgvInventory.Rows[r].HeaderCell.Value = (r + 1).ToString();
                }

            }
        }

        private void frmGoodsReceiptNoteGlobal_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed with Control held opens the batch and unit panel, but only if the
            // current row's ProductID converts to a number above 0, the grid is enabled and the
            // panel is hidden. Any exception, such as no current row, is discarded.
            if (e.Control)
            {
                try
                {
                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value) > 0 && dgvInventory.Enabled)
                    {
                        if (pnlBatchUnitDetails.Visible == false)
                        {
                            ShowProductBatchUnitDetails();
                        }
                    }
                }
                catch (Exception) { }
            }
        }

        private void btnLoadorder_Click(object sender, EventArgs e)
        {
            try
            {

                // Loads a purchase order voucher into the form. If one was found, the master ID is
                // cleared, edit mode is turned off, Edit, Delete and Print are disabled and a new
                // voucher number is fetched, so the form is no longer tied to the loaded order.
                LoadInvTransMaster("PURORD", true, "");
                if (InvTransMasterID > 0)
                {
                    if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false; else btnSave.Enabled = true;
                    InvTransMasterID = 0;
                    isEdit = false;
                    btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                    GetNextVrNo();
                }
                pnlLoadVoucher.Visible = false;

            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Disposes the designer components, then the base form; any exception thrown during
        /// disposal is caught and discarded.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception e)
            {
            }
        }

        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click toggles the panel, bringing it to the front only when shown. The voucher
            // combo is refilled with the purchase order form types every time.
            pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
            if (pnlLoadVoucher.Visible) pnlLoadVoucher.BringToFront();
            cborder.RefreshFormTypeAsVouchers("PURORD");
     
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
        }

        private void clearButton1_Click(object sender, EventArgs e)
        {
            // Resets the order search; the number goes back to "0" and SelectedValue -1 clears the
            // form type choice.
            txtorderPrefix.Text = "";
            txtOrderVNO.Text = "0";
            cborder.SelectedValue = -1;

        }

        private void btnLoadPurchaseOrder_Click(object sender, EventArgs e)
        {
            try
            {

                // Always shows the panel on top, unlike the menu item, which toggles it.
                pnlLoadVoucher.Visible = true;
                pnlLoadVoucher.BringToFront();


            }
            catch (Exception)
            {

                throw;
            }
        }

        private void cborder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills the prefix box with the prefix of the selected purchase order form type.
            InventoryTransactionMaster.GetVoucherPrefix("PURORD", cborder.Text, ref txtorderPrefix);

        }

        private void txtOrderVNO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the order number box loads the order as the button does; null arguments
                // are passed because the handler does not use them.
                btnLoadorder_Click(null, null);
            }

        }
    }
}
