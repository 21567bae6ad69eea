/*
 * Fills the sales invoice grid from pending orders picked in a dialog, finds grid lines by barcode
 * or code, and keeps a set of checkbox and combo settings in one-line text files. Choosing the
 * pending list menu item clears StrPendingOrdListMasterIDs, shows frmPendingOrderList modally with
 * this form and the selected party, and then LoadMultiGDList reads StrPendingOrdListMasterIDs and
 * StrPendingOrdListVoucherNumbers as they stand after the dialog closes. Each setting has a
 * handler that writes the control's state to a file named after the setting, relative to the
 * working directory. A matching loader reads the first line of that file back into the control,
 * and any error leaves the control as it was.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {

        #region pendingOrderListItems 
        /// <summary>
        /// Appends the detail rows of every listed order after the grid's used rows, then sets the
        /// save button, remarks and stock flag for the whole batch. If the ID string is empty, the
        /// grid and every other control stay untouched.
        /// </summary>
        private void LoadMultiGDList()
        {
            if (StrPendingOrdListMasterIDs != "")
            {
                // A trailing comma is added before splitting, and empty elements are dropped by
                // the split.
                StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs + ",";
                // For example "12,15" becomes "12,15," and splits to ["12","15"]; ",,7" yields
                // just ["7"].
                string[] _MasterIDs = StrPendingOrdListMasterIDs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                DataSet dsPendingItems = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster objInventoryTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                foreach (string _MasterID in _MasterIDs)
                {
                    // IDs that parse to zero or less are skipped, so they add no rows and trigger
                    // no total recalculation.
                    if (Convert.ToInt64(_MasterID) > 0)
                    {
                        // The dataset is replaced for each order; only its first table is read.
                        dsPendingItems = objInventoryTransactionMaster.SelectPendingTransDeatilsByMasterID(Convert.ToInt64(_MasterID));

                        Int32 i = 0;
                        // FirstFreeRow is read again for each order, so each order's items start
                        // after the rows filled by earlier orders.
                        i = dgvInventory.FirstFreeRow;

                        Int32 _RowID = 0;
                        ValraTo.Masters.Employees objEmployee = new ValraTo.Masters.Employees();
                        for (int j = 0; j < dsPendingItems.Tables[0].Rows.Count; j++)
                        {
                            // With FirstFreeRow 3 and two detail rows, j = 0 and 1 write grid rows
                            // 3 and 4, whose headers show "4" and "5".
                            _RowID = j + i;
                            dgvInventory.Rows[_RowID].HeaderCell.Value = (_RowID + 1).ToString();
                            dgvInventory.Rows[_RowID].Cells["ItemCode"].Value = dsPendingItems.Tables[0].Rows[j]["ItemCode"].ToString();
                            dgvInventory.Rows[_RowID].Cells["Narration"].Value = dsPendingItems.Tables[0].Rows[j]["Narration"].ToString();
                            dgvInventory.Rows[_RowID].Cells["BarCode"].Value = dsPendingItems.Tables[0].Rows[j]["BarCode"].ToString();
                            dgvInventory.Rows[_RowID].Cells["Qty"].Value = dsPendingItems.Tables[0].Rows[j]["Qty"].ToString();
                            dgvInventory.Rows[_RowID].Cells["Unit"].Value = dsPendingItems.Tables[0].Rows[j]["UnitConvRateName"].ToString();
                            dgvInventory.Rows[_RowID].Cells["Weight"].Value = dsPendingItems.Tables[0].Rows[j]["Weight"].ToString();
                            dgvInventory.Rows[_RowID].Cells["qty_untFree"].Value = dsPendingItems.Tables[0].Rows[j]["qty_untFreeConvRate"].ToString();
                            dgvInventory.Rows[_RowID].Cells["ColorIDColumn"].Tag = dsPendingItems.Tables[0].Rows[j]["ColorID"].ToString();
                            dgvInventory.Rows[_RowID].Cells["UnitRate"].Value = dsPendingItems.Tables[0].Rows[j]["UnitRate"].ToString();
                            dgvInventory.Rows[_RowID].Cells["Amount"].Value = dsPendingItems.Tables[0].Rows[j]["Amount"].ToString();
                            dgvInventory.Rows[_RowID].Cells["Rate"].Value = dsPendingItems.Tables[0].Rows[j]["Rate"].ToString();
                            dgvInventory.Rows[_RowID].Cells["DiscPer"].Value = dsPendingItems.Tables[0].Rows[j]["DiscPer"].ToString();
                            dgvInventory.Rows[_RowID].Cells["DiscAmt"].Value = dsPendingItems.Tables[0].Rows[j]["DiscAmt"].ToString();
                            dgvInventory.Rows[_RowID].Cells["TotAmount"].Value = dsPendingItems.Tables[0].Rows[j]["TotAmount"].ToString();
                            dgvInventory.Rows[_RowID].Cells["sizeColumn"].Value = dsPendingItems.Tables[0].Rows[j]["SizeDescription"].ToString();
                            dgvInventory.Rows[_RowID].Cells["salesMen"].Value = dsPendingItems.Tables[0].Rows[j]["SalesManID"].ToString();
                            // The Unnamed column receives the tax percentage.
                            dgvInventory.Rows[_RowID].Cells["Unnamed"].Value = dsPendingItems.Tables[0].Rows[j]["TaxPer"].ToString();
                            dgvInventory.Rows[_RowID].Cells["TaxableAmount"].Value = dsPendingItems.Tables[0].Rows[j]["TaxableAmount"].ToString();
                            dgvInventory.Rows[_RowID].Cells["CSTPercentage"].Value = dsPendingItems.Tables[0].Rows[j]["CSTPercentage"].ToString();
                            dgvInventory.Rows[_RowID].Cells["CSTAmount"].Value = dsPendingItems.Tables[0].Rows[j]["CSTAmount"].ToString();
                            dgvInventory.Rows[_RowID].Cells["TaxAmount"].Value = dsPendingItems.Tables[0].Rows[j]["TaxAmount"].ToString();
                            dgvInventory.Rows[_RowID].Cells["CessPercentage"].Value = dsPendingItems.Tables[0].Rows[j]["CesPer"].ToString();
                            dgvInventory.Rows[_RowID].Cells["CessAmount"].Value = dsPendingItems.Tables[0].Rows[j]["CesAmt"].ToString();
                            dgvInventory.Rows[_RowID].Cells["CEQty"].Value = dsPendingItems.Tables[0].Rows[j]["CEQty"].ToString();
                            dgvInventory.Rows[_RowID].Cells["CESS_UNTUQty"].Value = dsPendingItems.Tables[0].Rows[j]["CESS_UNTUQty"].ToString();

                            //---EMpName
                            dgvInventory.Rows[_RowID].Cells["SlNo"].Value = dsPendingItems.Tables[0].Rows[j]["TransDetailsID"].ToString();
                            dgvInventory.Rows[_RowID].Cells["employee"].Value = dsPendingItems.Tables[0].Rows[j]["EmployeeID"].ToString();
                            dgvInventory.Rows[_RowID].Cells["mrp"].Value = dsPendingItems.Tables[0].Rows[j]["MRP"].ToString();
                            // Pending lines come in with no batch or expiry, zero offer quantity
                            // and entry mode "P", which sets them apart from lines keyed in
                            // directly.
                            dgvInventory.Rows[_RowID].Cells["BatchNo"].Value = "";
                            dgvInventory.Rows[_RowID].Cells["ExpiryDate"].Value = "";
                            dgvInventory.Rows[_RowID].Cells["OfferQty"].Value = "0";
                            dgvInventory.Rows[_RowID].Cells["EntryMode"].Value = "P";
                            DataSet dsEmployee = new DataSet();
                            // The "0" prefix turns an empty EmployeeID into "0", and so into 0,
                            // while "7" becomes "07" and parses to 7.
                            objEmployee.EmployeeID = Convert.ToInt64("0" + dsPendingItems.Tables[0].Rows[j]["EmployeeID"].ToString());
                            // If the employee lookup fails or returns no row, only empName and the
                            // two transDetailsID values are left unset for this line; the cells
                            // filled above remain.
                            try
                            {
                                dsEmployee = objEmployee.LoadEmployeeById();
                                dgvInventory.Rows[_RowID].Cells["empName"].Value = dsEmployee.Tables[0].Rows[0]["Name"].ToString();
                                dgvInventory.Rows[_RowID].Cells["transDetailsID"].Value = dsPendingItems.Tables[0].Rows[j]["TransDetailsID"].ToString();
                                dgvInventory.Rows[_RowID].Cells["transDetailsID"].Tag = dsPendingItems.Tables[0].Rows[j]["TransDetailsID"].ToString();
                            }
                            catch (Exception ex)
                            { }
                        }
                        // Summaries and totals are recalculated after each order, so they are
                        // current once the last order is loaded.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }
                // These steps run once after all orders, even if every ID was skipped. Save is
                // enabled only when the user has the add right for FormCode, and the remarks take
                // the voucher numbers of the chosen orders.
                txtData.Visible = false;
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
                AllowStockUpdate = false;
            }
        }
        #endregion

        /// <summary>
        /// Overwrites the file "DefaultCashRecieved" in the working directory with "True" or
        /// "False"; a write error is ignored.
        /// </summary>
        private void chkSetDefaultCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objsaver = new StreamWriter("DefaultCashRecieved");
                objsaver.WriteLine(chkSetDefaultCashRcvd.Checked.ToString());
                objsaver.Close();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// On Enter, scans the used rows from the top and offers to jump to each match in turn.
        /// Answering No moves on to the next match.
        /// </summary>
        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // FirstFreeRow bounds the scan, so unused rows below it are never read.
                    long _maxRows = dgvInventory.FirstFreeRow;
                    for (int _row = 0; _row < _maxRows; _row++)
                    {

                        // The first row with an empty barcode ends the scan, even if filled rows
                        // follow it.
                        if (dgvInventory.Rows[_row].Cells[dgvInventory.Columns["BarCode"].Index].FormattedValue.ToString() == "")
                        {
                            break;
                        }
                        else if (dgvInventory.Rows[_row].Cells[dgvInventory.Columns["BarCode"].Index].Value.ToString() == txtFindBarcode.Text || dgvInventory.Rows[_row].Cells[dgvInventory.Columns["TotalQty"].Index].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper() || dgvInventory.Rows[_row].Cells[dgvInventory.Columns["ItemCode"].Index].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                        {
                            // The prompt shows the 1-based line number, so row index 4 appears as
                            // "5. Line".
                            if (ZenbeVia.General.ShowMessageBox("Do you need to update " + (_row + 1).ToString() + ". Line?", "EntryAssist", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                // On Yes the cursor goes to that line's Qty cell, the search panel
                                // closes and its text is cleared. Breaking here stops the scan at
                                // the first accepted match.
                                txtData.Visible = false;
                                DataGridViewCell _cell = dgvInventory.Rows[_row].Cells[dgvInventory.Columns["Qty"].Index];
                                dgvInventory.CurrentCell = _cell;
                                pnlSearch.Visible = false;
                                txtFindBarcode.Text = "";
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                { }
            }
        }
        private void txtFindBarcode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the remove-confirmation choice in "AskConfirmationForRemoveitem", which
        /// AskConfirmationForRemoveitem reads back.
        /// </summary>
        private void chkAskConfirmationForRemoveitem_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objsaver = new StreamWriter("AskConfirmationForRemoveitem");
                objsaver.WriteLine(chkAskConfirmationForRemoveitem.Checked.ToString());
                objsaver.Close();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Restores the remove-confirmation checkbox from its file. If the file is missing, the
        /// exception is caught and the checkbox keeps its current state.
        /// </summary>
        private void AskConfirmationForRemoveitem()
        {
            try
            {
                string _check = "";
                StreamReader objReader = new StreamReader("AskConfirmationForRemoveitem");
                _check = objReader.ReadLine();
                objReader.Close();
                // Convert.ToBoolean accepts "True" or "False" in any case, and a null line from an
                // empty file gives false. Setting Checked to a new value raises CheckedChanged,
                // which writes the same value back to the file.
                chkAskConfirmationForRemoveitem.Checked = Convert.ToBoolean(_check);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Clearing the IDs first means that if the dialog closes without setting them,
        /// LoadMultiGDList adds nothing.
        /// </summary>
        private void pendingGoodsDeliveryListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StrPendingOrdListMasterIDs = "";
            // ShowDialog blocks until the dialog closes, so LoadMultiGDList below sees whatever
            // the dialog left in the shared fields. A null SelectedValue is passed as party 0.
            new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "Sales Invoice").ShowDialog();
            LoadMultiGDList();
        }

        /// <summary>
        /// Writes the auto-increment setting to "ChkAutoIncrement", the file
        /// ShowSetAutoIncrementQty reads.
        /// </summary>
        private void chkAutoIncrement_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objsaver = new StreamWriter("ChkAutoIncrement");
                objsaver.WriteLine(chkAutoIncrement.Checked.ToString());
                objsaver.Close();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Restores chkAutoIncrement from "ChkAutoIncrement"; a missing or unreadable file leaves
        /// it unchanged.
        /// </summary>
        private void ShowSetAutoIncrementQty()
        {
            try
            {
                string _check = "";
                StreamReader objReader = new StreamReader("ChkAutoIncrement");
                _check = objReader.ReadLine();
                objReader.Close();
                chkAutoIncrement.Checked = Convert.ToBoolean(_check);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Restores chkClearDetailsAfterSave from the file written by
        /// chkClearDetailsAfterSave_CheckedChanged.
        /// </summary>
        private void ShowClearDetailsAfterSave()
        {
            try
            {
                string _check = "";
                StreamReader objReader = new StreamReader("ClearDetailsAfterSave");
                _check = objReader.ReadLine();
                objReader.Close();
                chkClearDetailsAfterSave.Checked = Convert.ToBoolean(_check);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The file name "IntialFotucsToCustomer" must match the one written in
        /// chkIntialFocusToCustomer_CheckedChanged, or the setting is never restored.
        /// </summary>
        private void setIntialFocusToCustomer()
        {
            try
            {
                string _check = "";
                StreamReader objReader = new StreamReader("IntialFotucsToCustomer");
                _check = objReader.ReadLine();
                objReader.Close();
                chkIntialFocusToCustomer.Checked = Convert.ToBoolean(_check);
                // Focus goes to the party combo only when the restored setting is on; otherwise
                // focus stays where it was.
                if (chkIntialFocusToCustomer.Checked)
                {
                    cbParty.Focus();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Restores the salesman setting and makes cbSalesMan's Enabled state follow it. If reading
        /// the file fails, both the checkbox and the combo keep their current state.
        /// </summary>
        private void EnableSalesMan()
        {
            try
            {
                string _check = "";
                StreamReader objReader = new StreamReader("EnableSalesMan");
                _check = objReader.ReadLine();
                objReader.Close();
                chkEnableSalesMan.Checked = Convert.ToBoolean(_check);
                if (chkEnableSalesMan.Checked)
                {
                    cbSalesMan.Enabled = true;
                }
                else
                {
                    cbSalesMan.Enabled = false;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Restores the code-search checkbox from "CodeSearch".
        /// </summary>
        private void EnableCodeSearchInNameColumn()
        {
            try
            {
                string _check = "";
                StreamReader objReader = new StreamReader("CodeSearch");
                _check = objReader.ReadLine();
                objReader.Close();
                chkCodeSearch.Checked = Convert.ToBoolean(_check);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Restores the block-zero-entry checkbox from "BlockZeroEntry".
        /// </summary>
        private void BlockZeroFigureEntry()
        {
            try
            {
                string _check = "";
                StreamReader objReader = new StreamReader("BlockZeroEntry");
                _check = objReader.ReadLine();
                objReader.Close();
                chkBlockZeroEntry.Checked = Convert.ToBoolean(_check);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Restores the excess-cash-receipt checkbox from "AllowExcessCashRcp".
        /// </summary>
        private void AllowExcessCashReceipt()
        {
            try
            {
                string _check = "";
                StreamReader objReader = new StreamReader("AllowExcessCashRcp");
                _check = objReader.ReadLine();
                objReader.Close();
                chkExcessCashRcpt.Checked = Convert.ToBoolean(_check);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Restores the quantity decimal setting as combo text rather than a selected index.
        /// </summary>
        private void QtyDecimalPoint()
        {
            try
            {
                string _check = "";
                StreamReader objReader = new StreamReader("QtyDecimalPoint");
                _check = objReader.ReadLine();
                objReader.Close();
                // An empty file makes _check null, so ToString throws; the catch then leaves the
                // combo text unchanged.
                cbQtyDecimalPoint.Text = _check.ToString();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Saves the clear-after-save setting to "ClearDetailsAfterSave"; a write error is ignored.
        /// </summary>
        private void chkClearDetailsAfterSave_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objSaver = new StreamWriter("ClearDetailsAfterSave");
                objSaver.WriteLine(chkClearDetailsAfterSave.Checked.ToString());
                objSaver.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Toggles the search panel with the ItemSearch flag. Opening it shows the panel on top and
        /// focuses the search box; closing it also clears the search text.
        /// </summary>
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ItemSearch)
                {
                    ItemSearch = true;
                    pnlSearch.Visible = true;
                    pnlSearch.BringToFront();
                    txtFindBarcode.Visible = true;
                    txtFindBarcode.Focus();
                }
                else
                {
                    pnlSearch.Visible = false;
                    ItemSearch = false;
                    txtFindBarcode.Text = "";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// This handler and chkVouhcerPrefixNo_CheckedChanged both set txtVrPrefix.Enabled, so
        /// whichever runs last decides it.
        /// </summary>
        private void chkEnableVrPrefix_CheckedChanged(object sender, EventArgs e)
        {
            txtVrPrefix.Enabled = chkEnableVrPrefix.Checked;
        }

        private void txtRefNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the reference box moves focus to the item grid.
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }
        /// <summary>
        /// Saves the initial-focus setting under the same file name setIntialFocusToCustomer reads.
        /// </summary>
        private void chkIntialFocusToCustomer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objsaver = new StreamWriter("IntialFotucsToCustomer");
                objsaver.WriteLine(chkIntialFocusToCustomer.Checked.ToString());
                objsaver.Close();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Stores the chosen decimal setting as text. With no selected item, the ToString call
        /// throws and the file is left as it was.
        /// </summary>
        private void cbQtyDecimalPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objsaver = new StreamWriter("QtyDecimalPoint");
                objsaver.WriteLine(cbQtyDecimalPoint.SelectedItem.ToString());
                objsaver.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Saves the excess-cash-receipt setting to "AllowExcessCashRcp".
        /// </summary>
        private void chkExcessCashRcpt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objsaver = new StreamWriter("AllowExcessCashRcp");
                objsaver.WriteLine(chkExcessCashRcpt.Checked.ToString());
                objsaver.Close();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Saves the salesman setting. This handler does not itself enable or disable cbSalesMan;
        /// only EnableSalesMan does.
        /// </summary>
        private void chkEnableSalesMan_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objsaver = new StreamWriter("EnableSalesMan");
                objsaver.WriteLine(chkEnableSalesMan.Checked.ToString());
                objsaver.Close();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Saves the block-zero-entry setting to "BlockZeroEntry".
        /// </summary>
        private void chkBlockZeroEntry_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objsaver = new StreamWriter("BlockZeroEntry");
                objsaver.WriteLine(chkBlockZeroEntry.Checked.ToString());
                objsaver.Close();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Saves the code-search setting to "CodeSearch".
        /// </summary>
        private void chkCodeSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objsaver = new StreamWriter("CodeSearch");
                objsaver.WriteLine(chkCodeSearch.Checked.ToString());
                objsaver.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The chained assignment enables or disables both the voucher number and prefix boxes
        /// together.
        /// </summary>
        private void chkVouhcerPrefixNo_CheckedChanged(object sender, EventArgs e)
        {
            txtVrNumber.Enabled = txtVrPrefix.Enabled = chkVouhcerPrefixNo.Checked;
        }

        /// <summary>
        /// Saves the rate-before-tax setting to "ShowRateBeforeTax", which ShowRateBeforeTax reads
        /// back.
        /// </summary>
        private void chkShowRateBeforeTax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objsaver = new StreamWriter("ShowRateBeforeTax");
                objsaver.WriteLine(chkShowRateBeforeTax.Checked.ToString());
                objsaver.Close();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Restores the rate-before-tax checkbox. A missing file or a line other than "True" or
        /// "False" is caught, and the checkbox keeps its state.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                string _check = "";
                StreamReader objReader = new StreamReader("ShowRateBeforeTax");
                _check = objReader.ReadLine();
                objReader.Close();
                chkShowRateBeforeTax.Checked = Convert.ToBoolean(_check);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
