/*
 * Fills the delivery grid from pending records picked in a list dialog, lets the user find a grid
 * row by barcode, item name or HSN code, and saves or restores option checkboxes through one-line
 * text files under "data/". The menu handler clears the pending master-ID string, opens
 * frmPendingOrderList with this form, then calls LoadMultiGDList. LoadMultiGDList uses the ID
 * strings left in the form's fields, fetches each record's detail rows and appends them to
 * dgvInventory. The option methods share one pattern: a CheckedChanged handler writes "True" or
 * "False", and a loader reads the first line back with Convert.ToBoolean, ignoring any I/O or
 * parse error.
 */
using DevExpress.XtraEditors;
using ValraTo.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ZenbeVia.Windows.Forms;
using JalroNia;
using System;
using ZenbeVia;
using System.Data;
using System.IO;
using System.Media;
using System.Windows.Forms;
using ToolTip = System.Windows.Forms.ToolTip;
using Form = ZenbeVia.Windows.Forms.Form;
using Panel = ZenbeVia.Windows.Forms.Panel;
using Settings = JalroNia.Properties.Settings;
using TextBox = System.Windows.Forms.TextBox;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Master IDs and branch IDs are comma-separated lists paired by position. For each master
        /// ID above zero, its detail rows are copied into free grid rows, then amounts and totals
        /// are recomputed. Nothing happens when the master-ID string is empty.
        /// </summary>
        private void LoadMultiGDList()
        {
            if (StrPendingOrdListMasterIDs != "")
            {
                txtRefNumber.Text = StrPendingRefNo;
                // The separator is appended to the stored field itself, so calling this again on
                // the same string appends it again.
                StrPendingOrdListMasterIDs +=
                    InventoryReference.Entryseparator;

                string[] ByMasterIDs = StrPendingOrdListMasterIDs.Split(',');
                string[] ByBranchIDs = StrPendingOrdListBranchIDs.Split(',');

                DataSet DsGrid = new DataSet();
                InventoryTransactionMaster PendingOrdListClass =
                    new InventoryTransactionMaster();
                // Starts at -1 because it is incremented before use, so the first master ID is
                // paired with branch entry 0.
                int i = -1;
                int tempbranchid = (int) General.BRANCHID;
                foreach (string maid in ByMasterIDs)
                {
                    i = i + 1;
                    // Convert.ToInt64 throws on an entry that is not a number, and that exception
                    // is not caught in this method.
                    if (Convert.ToInt64(maid) > 0)
                    {
                        // A missing branch entry (index past the end of the branch list) or a
                        // non-numeric one falls back to the current branch. For example, masters
                        // "5,7" with branches "2" use branch 2 for record 5 and General.BRANCHID
                        // for record 7.
                        try
                        {
                            tempbranchid = Convert.ToInt32(ByBranchIDs[i]);
                        }
                        catch (Exception)
                        {
                            tempbranchid = (int) General.BRANCHID;
                        }
                        DsGrid = PendingOrdListClass.SelectPendingTransDeatilsByMasterID(tempbranchid, Convert.ToInt64(maid));
                        int counting = 0;
                        // FirstFreeRow is read again for each master, so each record's rows start
                        // at the first free row at that point rather than overwriting earlier
                        // ones.
                        counting = dgvInventory.FirstFreeRow;
                        int ijj = 0;
                        Employees employee = new Employees();
                        // Grid row ijj is the detail-row index offset by the starting free row.
                        // With 3 free rows used and ii = 0, the row written is 3, and its header
                        // reads "4".
                        for (int ii = 0; ii < DsGrid.Tables[0].Rows.Count; ii++)
                        {
                            ijj = ii + counting;
                            dgvInventory.Rows[ijj].HeaderCell.Value = (ijj + 1).ToString();
                            dgvInventory.Rows[ijj].Cells["dcItemCode"].Value =
                                DsGrid.Tables[0].Rows[ii]["ItemCode"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcItems"].Value = DsGrid.Tables[0].Rows[ii]["Item"].ToString();
                            // The line-status column is set to the branch ID the record was
                            // fetched from, not to a status read from the data.
                            dgvInventory.Rows[ijj].Cells["dcLineStatus"].Value = tempbranchid.ToString();
                            dgvInventory.Rows[ijj].Cells["dcBarcode"].Value =
                                DsGrid.Tables[0].Rows[ii]["Barcode"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcGodown"].Value =
                                DsGrid.Tables[0].Rows[ii]["Godown"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcQuantity"].Value =
                                DsGrid.Tables[0].Rows[ii]["Quantity"].ToString();

                            dgvInventory.Rows[ijj].Cells["dcUOM"].Value = DsGrid.Tables[0].Rows[ii]["UOM"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcRate"].Value = DsGrid.Tables[0].Rows[ii]["Rate"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcDiscountPercentage"].Value =
                                DsGrid.Tables[0].Rows[ii]["DiscountPercentage"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcDiscountAmount"].Value =
                                DsGrid.Tables[0].Rows[ii]["DiscountAmount"].ToString();

                            dgvInventory.Rows[ijj].Cells["dcFrieghtPercentage"].Value =
                                DsGrid.Tables[0].Rows[ii]["FrieghtPercentage"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcFrieghtAmount"].Value =
                                DsGrid.Tables[0].Rows[ii]["FrieghtAmount"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcVATPercent"].Value =
                                DsGrid.Tables[0].Rows[ii]["VATPercent"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcVATAmount"].Value =
                                DsGrid.Tables[0].Rows[ii]["VATAmount"].ToString();

                            dgvInventory.Rows[ijj].Cells["dcCessPercentage"].Value =
                                DsGrid.Tables[0].Rows[ii]["CessPercentage"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcCessAmount"].Value =
                                DsGrid.Tables[0].Rows[ii]["CessAmount"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcTotalTaxAmount"].Value =
                                DsGrid.Tables[0].Rows[ii]["TotalTaxAmount"].ToString();
                            dgvInventory.Rows[ijj].Cells["DcAmount"].Value =
                                DsGrid.Tables[0].Rows[ii]["Amount"].ToString();

                            dgvInventory.Rows[ijj].Cells["dcAddiDiscPercent"].Value =
                                DsGrid.Tables[0].Rows[ii]["AdditionalDiscountPercent"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcAddiDiscAmount"].Value =
                                DsGrid.Tables[0].Rows[ii]["AdditionalDiscountAmount"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcOtherChrgPercent"].Value =
                                DsGrid.Tables[0].Rows[ii]["OtherChargesPercent"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcOtherChrgesAmount"].Value =
                                DsGrid.Tables[0].Rows[ii]["OtherChargesAmount"].ToString();

                            dgvInventory.Rows[ijj].Cells["dcStockInID"].Value =
                                DsGrid.Tables[0].Rows[ii]["StockInID"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcAdditionalCessPercent"].Value =
                                DsGrid.Tables[0].Rows[ii]["AdditionalCessPercent"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcAdditionalCessAmount"].Value =
                                DsGrid.Tables[0].Rows[ii]["AdditionalCessAmount"].ToString();
                            // The received-advance column and the adjusted-advance column both
                            // take the same AdvanceAmount value.
                            dgvInventory.Rows[ijj].Cells["dcAdvanceRceivedAmount"].Value =
                                DsGrid.Tables[0].Rows[ii]["AdvanceAmount"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcAdvanceAdjusted"].Value =
                                DsGrid.Tables[0].Rows[ii]["AdvanceAmount"].ToString();
                            // The source master and detail IDs are stored per row, which ties each
                            // grid line back to the pending record it came from.
                            dgvInventory.Rows[ijj].Cells["dcPendingOrderListMaID"].Value =
                                DsGrid.Tables[0].Rows[ii]["MasterID"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcPendingOrderListDeID"].Value =
                                DsGrid.Tables[0].Rows[ii]["DetailID"].ToString();


                            dgvInventory.Rows[ijj].Cells["dcMRP"].Value =
                                DsGrid.Tables[0].Rows[ii]["MRP"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcRemarks"].Value =
                                DsGrid.Tables[0].Rows[ii]["Description"].ToString();

                            dgvInventory.Rows[ijj].Cells["dcHSNCode"].Value =
                                DsGrid.Tables[0].Rows[ii]["HSNCode"].ToString();
                            dgvInventory.Rows[ijj].Cells["dcChassisNO"].Value =
                                DsGrid.Tables[0].Rows[ii]["ChassisNO"].ToString();

                            dgvInventory.Rows[ijj].Cells["dcAssetQty"].Value =
                                DsGrid.Tables[0].Rows[ii]["AssetQty"].ToString();

                            dgvInventory.Rows[ijj].Cells["dcSplitQty"].Value =
                                DsGrid.Tables[0].Rows[ii]["SplitQuantity"].ToString();
                            // These two columns are optional in the result. If FreeQuantity is
                            // absent, the exception also skips ClosingStock, and both cells keep
                            // whatever value they had.
                            try
                            {
                                dgvInventory.Rows[ijj].Cells["dcFreeQuantity"].Value =
                                    DsGrid.Tables[0].Rows[ii]["FreeQuantity"].ToString();
                                dgvInventory.Rows[ijj].Cells["dcClosingStock"].Value =
                                    DsGrid.Tables[0].Rows[ii]["ClosingStock"].ToString();
                            }
                            catch (Exception)
                            {
                            }

                            DataSet dsEm = new DataSet();
                            // A "0" is put in front of the salesman ID before parsing. For
                            // example, SalesManID 25 is looked up as employee 25, and 0 stays
                            // 0. An empty value gives 0.
                            employee.EmployeeID =
                                Convert.ToInt64("0" + DsGrid.Tables[0].Rows[ii]["SalesManID"].ToString());
                            // When no employee matches (an empty table makes Rows[0] throw), the
                            // catch leaves the salesman cells of this row unchanged.
                            try
                            {
                                dsEm = employee.LoadEmployeeById();
                                dgvInventory.Rows[ijj].Cells["dcSalesMan"].Value =
                                    dsEm.Tables[0].Rows[0]["EmployeeCode"].ToString();
                                dgvInventory.Rows[ijj].Cells["dcSalesMan1"].Value =
                                    dsEm.Tables[0].Rows[0]["FirstName"].ToString();

                                dgvInventory.Rows[ijj].Cells["dcSalesManID"].Tag =
                                    dsEm.Tables[0].Rows[0]["EmployeeID"].ToString();
                            }
                            catch (Exception)
                            {
                            }

                            // The row amount is recalculated from the copied cells before the next
                            // row is written.
                            CalculateRowAmount(ijj);
                        }


                        // Summary and totals are recomputed after each master record, not once at
                        // the end.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }

                txtData.Visible = false;
                // Save is enabled only when the user has the add right for this form. Otherwise
                // btnSave keeps its existing state.
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
                // The imported lines come from pending records, so this flag is turned off for the
                // loaded entry.
                AllowStockUpdate = false;
            }
        }

        #region SetDefaultCashRcvdPay

        /// <summary>
        /// Saves the checkbox state as "True" or "False" to a path relative to the working
        /// directory. A missing "data" folder or a locked file is silently ignored, so the setting
        /// is simply not saved.
        /// </summary>
        private void chkSetDefaultCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("data/DefaultStockReceiveCheck.ai");
                sw.WriteLine(chkSetDefaultCashRcvd.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        #endregion SetDefaultCashRcvdPay

        /// <summary>
        /// On Enter, scans rows from the top up to FirstFreeRow and stops at the first row with an
        /// empty item code.
        /// </summary>
        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    long i = dgvInventory.FirstFreeRow;
                    for (int g = 0; g < i; g++)
                    {
                        if (dgvInventory.Rows[g].Cells["dcItemCode"].FormattedValue.ToString() == "") break;
                        // A row matches on an exact, case-sensitive barcode, an item name equal to
                        // or containing the text, or an HSN code containing the text; the last
                        // three ignore case. An empty search text matches the first filled row,
                        // because every string contains the empty string.
                        if ((dgvInventory.Rows[g].Cells["dcBarcode"].Value.ToString() == txtFindBarcode.Text) ||
                            (dgvInventory.Rows[g].Cells["dcItems"].Value.ToString().ToUpper() ==
                             txtFindBarcode.Text.ToUpper()) ||
                            (dgvInventory.Rows[g].Cells["dcItems"].Value.ToString().ToUpper()
                                .Contains(txtFindBarcode.Text.ToUpper()))
                            || (dgvInventory.Rows[g].Cells["dcHSNCode"].FormattedValue.ToString().ToUpper()
                                .Contains(txtFindBarcode.Text.ToUpper())))
                        {
                            // Answering No continues the scan, so the user is offered each later
                            // matching row in turn.
                            if (General.ShowMessageBox(
                                "Item exist in row number :" + (g + 1).ToString() + "\nDo you want to view?", "",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                // Moving the current cell to the quantity column puts the user
                                // straight onto the field they usually edit.
                                txtData.Visible = false;
                                DataGridViewCell CurCell =
                                    dgvInventory.Rows[g].Cells[dgvInventory.Columns["dcQuantity"].Index];
                                dgvInventory.CurrentCell = CurCell;
                                pnlSearch.Visible = false;
                                txtFindBarcode.Text = "";

                                break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void txtFindBarcode_TextChanged(object sender, EventArgs e)
        {
        }

        #region ChkAskConfirmationForRemoveitem

        /// <summary>
        /// Writes the state read back by AskConfirmationForRemoveitem. Write errors are ignored.
        /// </summary>
        private void chkAskConfirmationForRemoveitem_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("data/ConfirmationForRemoveItem.ai");
                sw.WriteLine(chkAskConfirmationForRemoveitem.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If the file is missing or unreadable, the checkbox keeps its designer value. An empty
        /// file gives a null line, which Convert.ToBoolean turns into false.
        /// </summary>
        private void AskConfirmationForRemoveitem()
        {
            try
            {
                string val = "";
                StreamReader sw = new StreamReader("data/ConfirmationForRemoveItem.ai");
                val = sw.ReadLine();
                sw.Close();
                chkAskConfirmationForRemoveitem.Checked = Convert.ToBoolean(val);
            }
            catch (Exception)
            {
            }
        }

        #endregion ChkAskConfirmationForRemoveitem

        /// <summary>
        /// The master-ID field is cleared first, so LoadMultiGDList adds nothing unless the dialog
        /// fills the field again before it closes.
        /// </summary>
        private void pendingGoodsDeliveryListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StrPendingOrdListMasterIDs = "";
            // The database ID picks which list the dialog shows: "GI.DELIVERY_CHALLAN" for
            // "EVNETOR", and "IS.PENDING_GD_LIST" for every other database. The party's ID is
            // passed in either case.
            if (General.DBID_VALUE == "EVNETOR")
            {
                new frmPendingOrderList((Form) this, Convert.ToInt32(cbParty.SelectedValue), "GI.DELIVERY_CHALLAN",
                    true).ShowDialog();

                LoadMultiGDList();
            }
            else
            {
                new frmPendingOrderList((Form) this, Convert.ToInt32(cbParty.SelectedValue), "IS.PENDING_GD_LIST",
                    true).ShowDialog();
                LoadMultiGDList();
            }

            // The menu item is disabled after the dialog closes, whether or not anything was
            // loaded, and the cursor is moved to the first free row.
            pendingGoodsDeliveryListToolStripMenuItem.Enabled = false;
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex,
                dgvInventory.FirstFreeRow];
        }

        #region ChkAutoIncrement

        /// <summary>
        /// Writes the state read back by ShowSetAutoIncrementQty. Write errors are ignored.
        /// </summary>
        private void chkAutoIncrement_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("data/AutoIncrementQty.ai");
                sw.WriteLine(chkAutoIncrement.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores the checkbox from the first line of the file. A missing file or text that is
        /// not a boolean leaves it unchanged.
        /// </summary>
        private void ShowSetAutoIncrementQty()
        {
            try
            {
                string val = "";
                StreamReader sw = new StreamReader("data/AutoIncrementQty.ai");
                val = sw.ReadLine();
                sw.Close();
                chkAutoIncrement.Checked = Convert.ToBoolean(val);
            }
            catch (Exception)
            {
            }
        }

        #endregion ChkAutoIncrement

        #region ChkClearDetailsAfterSave

        /// <summary>
        /// Reads the value written by chkClearDetailsAfterSave_CheckedChanged. An empty file sets
        /// the checkbox to false.
        /// </summary>
        private void ShowClearDetailsAfterSave()
        {
            try
            {
                string val = "";
                StreamReader sw = new StreamReader("data/ClearDetailAfterSave.ai");
                val = sw.ReadLine();
                sw.Close();
                chkClearDetailsAfterSave.Checked = Convert.ToBoolean(val);
            }
            catch (Exception)
            {
            }
        }

        #endregion ChkClearDetailsAfterSave

        #region IntialFocusToCustomer

        /// <summary>
        /// Restores the option and, only when it is true, gives focus to the party box. When the
        /// option is false, focus is left where it was.
        /// </summary>
        private void setIntialFocusToCustomer()
        {
            try
            {
                string val = "";
                StreamReader sw = new StreamReader("data/IntialFocusToCustomer.ai");
                val = sw.ReadLine();
                sw.Close();
                chkIntialFocusToCustomer.Checked = Convert.ToBoolean(val);
                if (chkIntialFocusToCustomer.Checked)
                {
                    cbParty.Focus();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion IntialFocusToCustomer

        #region Enable SalesMan

        /// <summary>
        /// The salesman box is enabled exactly when the stored option is true. A read or parse
        /// failure leaves both controls as they were.
        /// </summary>
        private void EnableSalesMan()
        {
            try
            {
                string val = "";
                StreamReader sw = new StreamReader("data/ChkEnableSalesMan.ai");
                val = sw.ReadLine();
                sw.Close();
                chkEnableSalesMan.Checked = Convert.ToBoolean(val);
                if (chkEnableSalesMan.Checked)
                {
                    cbSalesMan.Enabled = true;
                }
                else
                {
                    cbSalesMan.Enabled =
                        false;
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion Enable SalesMan

        #region EnableCodeSearchInNameColumn

        /// <summary>
        /// Restores the code-search option from its file. Failures leave the checkbox unchanged.
        /// </summary>
        private void EnableCodeSearchInNameColumn()
        {
            try
            {
                string val = "";
                StreamReader sw = new StreamReader("data/ChkEnableCodeSearchInNameColumn.ai");
                val = sw.ReadLine();
                sw.Close();
                chkCodeSearch.Checked = Convert.ToBoolean(val);
            }
            catch (Exception)
            {
            }
        }

        #endregion EnableCodeSearchInNameColumn

        #region ShowSearchPopupWindowAutomatically

        /// <summary>
        /// Restores the automatic search-popup option from its file. Failures leave the checkbox
        /// unchanged.
        /// </summary>
        private void ShowSearchPopupWindowAutomatically()
        {
            try
            {
                string val = "";
                StreamReader sw = new StreamReader("data/chkPopupAppear.ai");
                val = sw.ReadLine();
                sw.Close();
                chkShowSearchPopupWindowAutomatically.Checked =
                    Convert.ToBoolean(val);
            }
            catch (Exception)
            {
            }
        }

        #endregion ShowSearchPopupWindowAutomatically

        #region NotSetDefaultCustomer

        /// <summary>
        /// Restores the "not set default customer" option from its file. Failures leave the
        /// checkbox unchanged.
        /// </summary>
        private void ShowNotSetDefaultCustomer()
        {
            try
            {
                string val = "";
                StreamReader sw = new StreamReader("data/ChkNotSetDefaultCust.ai");
                val = sw.ReadLine();
                sw.Close();
                chkNotSetDefaultCustomer.Checked =
                    Convert.ToBoolean(val);
            }
            catch (Exception)
            {
            }
        }

        #endregion NotSetDefaultCustomer

        #region BlockZeroEntry

        /// <summary>
        /// Restores the zero-entry blocking option from its file. Failures leave the checkbox
        /// unchanged.
        /// </summary>
        private void BlockZeroFigureEntry()
        {
            try
            {
                string val = "";
                StreamReader sw = new StreamReader("data/BlockZeroEntry.ai");
                val = sw.ReadLine();
                sw.Close();
                chkBlockZeroEntry.Checked = Convert.ToBoolean(val);
            }
            catch (Exception)
            {
            }
        }

        #endregion BlockZeroEntry

        #region ExcessCashReceipt

        /// <summary>
        /// Restores the excess-receipt option from its file. Failures leave the checkbox unchanged.
        /// </summary>
        private void AllowExcessCashReceipt()
        {
            try
            {
                string val = "";
                StreamReader sw = new StreamReader("data/AllowExcessReceipt.ai");
                val = sw.ReadLine();
                sw.Close();
                chkExcessCashRcpt.Checked = Convert.ToBoolean(val);
            }
            catch (Exception)
            {
            }
        }

        #endregion ExcessCashReceipt

        #region QuantityDecimalPoint

        /// <summary>
        /// Copies the first line of the file into the combo box text without checking it. An empty
        /// file gives a null line, so ToString throws, the catch runs and the text is left
        /// unchanged.
        /// </summary>
        private void QtyDecimalPoint()
        {
            try
            {
                string val = "";
                StreamReader sw = new StreamReader("data/QtyDecimalPoint.ai");
                val = sw.ReadLine();
                sw.Close();
                cbQtyDecimalPoint.Text = val.ToString();
            }
            catch (Exception)
            {
            }
        }

        #endregion QuantityDecimalPoint

        /// <summary>
        /// Writes the state read back by ShowClearDetailsAfterSave. Write errors are ignored.
        /// </summary>
        private void chkClearDetailsAfterSave_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("data/ClearDetailAfterSave.ai");
                sw.WriteLine(chkClearDetailsAfterSave.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
