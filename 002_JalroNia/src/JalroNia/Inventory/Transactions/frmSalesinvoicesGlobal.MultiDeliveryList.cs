/*
 * Fills the invoice grid with the lines of pending delivery transactions picked in a pending order
 * list dialog. It also saves and restores two checkbox options in small text files, and runs a
 * find-in-grid search. The menu handler clears the pending ID string and opens the dialog, passing
 * this form. It then calls LoadMultiGDList, which reads the comma-separated master and branch ID
 * strings as position-aligned pairs. Each transaction's detail rows are appended from the grid's
 * first free row, and each row is recalculated as it is added. The grid summary and totals are
 * recalculated after each transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Runtime;
using System.Web.Compilation;
using IxdeNex;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using ValraTo;
using ValraTo.Masters;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region "New Method For Register in Ver8"

        private void LoadMultiGDList()
        {
            // Nothing is loaded unless at least one master ID was collected, so closing the dialog
            // without a selection leaves the grid untouched.
            if (StrPendingOrdListMasterIDs != "")
            {
                txtRefNumber.Text = StrPendingRefNo;
                // If the list ends with a comma, as in "12,15,", appending "0" gives "12,15,0", so
                // the last token parses as 0 instead of an empty string that Convert.ToInt64 would
                // reject; the 0 token is then skipped by the greater-than-zero check.
                StrPendingOrdListMasterIDs += "0";
                string[] MasterValues = StrPendingOrdListMasterIDs.Split(',');
                // Branch IDs are matched to master IDs by position, so the n-th branch belongs to
                // the n-th transaction.
                string[] BranchValues = StrPendingOrdListBranchIDs.Split(',');
                DataSet dsTranDetails = new DataSet();
                InventoryTransactionMaster pending = new InventoryTransactionMaster();
                // The index starts at -1 and is incremented before the skip check, so skipped
                // tokens still advance it and master and branch positions stay aligned.
                int i = -1;
                int _BRANCHID = (int)General.BRANCHID;

                foreach (string strIDs in MasterValues)
                {
                    i = i + 1;

                    if (Convert.ToInt64(strIDs) > 0)
                    {
                        // A missing or unparsable branch entry, for example when there are fewer
                        // branch IDs than master IDs, falls back to the current branch.
                        try
                        {
                            _BRANCHID = Convert.ToInt32(BranchValues[i]);
                        }
                        catch (Exception ex)
                        {
                            _BRANCHID = (int)General.BRANCHID;
                        }
                        dsTranDetails = pending.SelectPendingTransDeatilsByMasterID(_BRANCHID, Convert.ToInt64(strIDs));
                       
                        int intAdd = 0;
                        // Rows are written from the first free row onward, so each transaction's
                        // lines follow those already in the grid; with 3 rows filled, its first
                        // line goes to index 3, shown as row 4.
                        intAdd = dgvInventory.FirstFreeRow;
                        int rownum = 0;

                        Employees em = new Employees();

                        for (int ctr = 0; ctr < dsTranDetails.Tables[0].Rows.Count; ctr++)
                        {
                            rownum = ctr + intAdd;
                            // The row header shows the 1-based row number.
                            dgvInventory.Rows[rownum].HeaderCell.Value = (rownum + 1).ToString();
                            dgvInventory.Rows[rownum].Cells["dgvInventoryID"].Value = dsTranDetails.Tables[0].Rows[ctr]["ItemID"].ToString();
                            dgvInventory.Rows[rownum].Cells["dgvInventoryType"].Value = dsTranDetails.Tables[0].Rows[ctr]["ItemFlag"].ToString();
                            dgvInventory.Rows[rownum].Cells["dgvInventoryBranch"].Value = _BRANCHID.ToString();
                            dgvInventory.Rows[rownum].Cells["dgvInventoryGodown"].Value = dsTranDetails.Tables[0].Rows[ctr]["GodownID"].ToString();
                            dgvInventory.Rows[rownum].Cells["dgvInventoryCode"].Value = dsTranDetails.Tables[0].Rows[ctr]["ItemCode"].ToString();
                            dgvInventory.Rows[rownum].Cells["dgvInventoryBarCode"].Value = dsTranDetails.Tables[0].Rows[ctr]["BarCode"].ToString();
                            dgvInventory.Rows[rownum].Cells["dgvInventoryName"].Value = dsTranDetails.Tables[0].Rows[ctr]["ItemName"].ToString();
                            dgvInventory.Rows[rownum].Cells["dgvInventoryRate"].Value = dsTranDetails.Tables[0].Rows[ctr]["PurchaseRate"].ToString();
                            dgvInventory.Rows[rownum].Cells["dgvInventoryQuantity"].Value = dsTranDetails.Tables[0].Rows[ctr]["Quantity"].ToString();
                            dgvInventory.Rows[rownum].Cells["dgvInventoryNetAmount"].Value = dsTranDetails.Tables[0].Rows[ctr]["Amount"].ToString();
                            dgvInventory.Rows[rownum].Cells["dgvInventoryGross"].Value = dsTranDetails.Tables[0].Rows[ctr]["Amount"].ToString();
                            dgvInventory.Rows[rownum].Cells["dgvInventoryDisPer"].Value = dsTranDetails.Tables[0].Rows[ctr]["DiscountPer"].ToString();
                            dgvInventory.Rows[rownum].Cells["dgvInventoryDisAmt"].Value = dsTranDetails.Tables[0].Rows[ctr]["Discount"].ToString();

                            dgvInventory.Rows[rownum].Cells["dgvInventoryAmount"].Value = dsTranDetails.Tables[0].Rows[ctr]["ChargesAmount"].ToString();
                            dgvInventory.Rows[rownum].Cells["dgvInventoryDecAmount"].Value = dsTranDetails.Tables[0].Rows[ctr]["DeductionAmount"].ToString();

                            DataSet dsEmployee;
                            // The extra rate columns are filled only in global mode, and any error
                            // while filling them is ignored so the remaining cells are still set.
                            if (General.IS_APP_GLOBAL)
                            {
                                try
                                {
                                    dgvInventory.Rows[rownum].Cells["dgvInventoryWholeSaleRate"].Value = dsTranDetails.Tables[0].Rows[ctr]["WholesaleRate"].ToString();
                                    dgvInventory.Rows[rownum].Cells["dgvInventoryDealerRate"].Value = dsTranDetails.Tables[0].Rows[ctr]["DealerRate"].ToString();
                                    dgvInventory.Rows[rownum].Cells["dgvInventorysingleSaleRate"].Value = dsTranDetails.Tables[0].Rows[ctr]["RetailSaleRate"].ToString();
                                    dgvInventory.Rows[rownum].Cells["dgvInventorySMRP"].Value = dsTranDetails.Tables[0].Rows[ctr]["RetailSaleRate"].ToString();
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                            dgvInventory.Rows[rownum].Cells["dgvInventorySaleRate"].Value = dsTranDetails.Tables[0].Rows[ctr]["RetailSaleRate"].ToString();
                            dgvInventory.Rows[rownum].Cells["dgvInventoryRetailSaleRate"].Value = dsTranDetails.Tables[0].Rows[ctr]["WholesaleRate"].ToString();
                            // The stock column shows the infinity sign instead of a stock quantity
                            // for these loaded lines.
                            dgvInventory.Rows[rownum].Cells["dgvInventoryStockInHand"].Value = "∞";

                            // UOM and salesman ID are optional here; if either assignment throws,
                            // the ones after it are skipped and the row is still loaded.
                            try
                            {
                                dgvInventory.Rows[rownum].Cells["dgvInventoryUOM"].Value = dsTranDetails.Tables[0].Rows[ctr]["UOM"].ToString();
                                dgvInventory.Rows[rownum].Cells["dgvInventorySalesmanID"].Value = dsTranDetails.Tables[0].Rows[ctr]["FieldEmployeeID"].ToString();
                            }
                            catch (Exception ex)
                            {
                            }

                            dsEmployee = new DataSet();
                            // Prefixing "0" turns an empty or null EmployeeID into "0", which
                            // parses as 0, while "25" becomes "025", which is still 25.
                            em.EmployeeID = Convert.ToInt64("0" + dsTranDetails.Tables[0].Rows[ctr]["EmployeeID"].ToString());
                            try
                            {
                                // If no employee is found, Rows[0] throws and the salesman cell
                                // keeps whatever value it had.
                                dsEmployee = em.LoadEmployeeById();
                                dgvInventory.Rows[rownum].Cells["dgvInventorySalesman"].Value = dsEmployee.Tables[0].Rows[0]["EmployeeName"].ToString();
                                dgvInventory.Rows[rownum].Cells["dgvInventorySalesman"].Tag = dsEmployee.Tables[0].Rows[0]["EmployeeID"].ToString();
                            }
                            catch (Exception ex)
                            {
                            }

                            // Row amounts are calculated only after every cell of the row has been
                            // set.
                            CalculateRowAmount(rownum);
                        }
                        // The summary and totals are recalculated after each transaction, so the
                        // grid stays consistent after every transaction is added.
                        dgvInventory.ShowAutoSummary = true;

                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }
                txtData.Visible = false;
                // Save is enabled only if the user has the add right for this form.
                if (UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;
                // The voucher numbers of the loaded transactions are placed in the remarks field.
                txtRemarks.Text = StrPendingOrdListVoucherNumbers; 
                AllowStockUpdate = false; 
            }
        }
        #endregion

        private void chkSetDefaultCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter freader;

                // The relative file name resolves against the current working directory, and the
                // file is overwritten on every change; write errors are ignored.
                freader = new System.IO.StreamWriter("CashRcvd.dat");
                freader.WriteLine(chkSetDefaultCashRcvd.Checked.ToString());
                freader.Close();
            }
            catch (Exception exception)
            {

            }
        }

        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // The search runs only when Enter is pressed, not on each keystroke.
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // Only rows before the first free row are searched, and the scan stops at the
                    // first row with an empty barcode.
                    long lngRowflag = dgvInventory.FirstFreeRow;
                    for (int i = 0; i < lngRowflag; i++)
                    {
                        if (dgvInventory.Rows[i].Cells["dgvInventoryBarCode"].FormattedValue.ToString() == "") break;

                        // A row matches on an exact barcode, a case-insensitive item code, or a
                        // case-insensitive substring of the name or the formatted quantity; an
                        // empty search text matches every row through the substring tests. A null
                        // cell value throws, and the outer catch ends the search silently.
                        if (dgvInventory.Rows[i].Cells["dgvInventoryBarCode"].Value.ToString() == txtFindBarcode.Text || dgvInventory.Rows[i].Cells["dgvInventoryCode"].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper() || dgvInventory.Rows[i].Cells["dgvInventoryName"].Value.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()) || dgvInventory.Rows[i].Cells["dgvInventoryQuantity"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                        {
                            // Each match asks for confirmation; answering No moves on to the next
                            // match, and Yes focuses the barcode cell of that row, hides the
                            // search panel, clears the text and stops.
                            if (General.ShowMessageBox("Goto Row " + (i + 1).ToString() + " ?", "Briterel ERP 9.0", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                txtData.Visible = false;

                                DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["dgvInventoryBarcode"].Index];
                                dgvInventory.CurrentCell = cell;
                                pnlSearch.Visible = false;
                                txtFindBarcode.Text = "";
                                break;
                            }

                        }

                    }
                }
                catch (Exception exception)
                {

                }
            }
        }

        private void txtFindBarcode_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkAskConfirmationForRemoveitem_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter freader;

                freader = new System.IO.StreamWriter("AskConfirmationForRemove.dat");
                freader.WriteLine(chkAskConfirmationForRemoveitem.Checked.ToString());
                freader.Close();
            }
            catch (Exception exception)
            {

            }
        }
        /// <summary>
        /// Restores the checkbox from the saved file; a missing file or content that is not a
        /// boolean leaves the checkbox as it was.
        /// </summary>
        private void AskConfirmationForRemoveitem()
        {
            try
            {
                string strData = "";
                System.IO.StreamReader sreader;

                sreader = new System.IO.StreamReader("AskConfirmationForRemove.dat");
                strData = sreader.ReadLine();
                sreader.Close();

                chkAskConfirmationForRemoveitem.Checked = Convert.ToBoolean(strData);


            }
            catch (Exception ex)
            {

            }
        }

        private void pendingGoodsDeliveryListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The ID string is cleared before the dialog opens, so LoadMultiGDList loads nothing
            // unless an ID string is set before it returns.
            StrPendingOrdListMasterIDs = "";
            // One specific database ID uses the constructor that takes a boolean last argument;
            // every other database passes the string "0" instead.
            if (General.DBID_VALUE == "2022053602")
            {
                new JalroNia.Inventory.Transactions.frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "Pending", true).ShowDialog();
                LoadMultiGDList();
            }
            else
            {
                new JalroNia.Inventory.Transactions.frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "Pending", "0").ShowDialog();
                LoadMultiGDList();
            }
            // The menu item is disabled after one use, so pending deliveries can be loaded only
            // once per form instance.
            pendingGoodsDeliveryListToolStripMenuItem.Enabled = false; 
            // Focus moves to the first displayed column of the first free row, ready for the next
            // entry.
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
        }
    }
}
