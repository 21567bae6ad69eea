/*
 * Runs the pre-save checks for a stock transfer from the logged-in branch to another branch, and
 * returns false at the first check that fails. Most failures show a message box, and some only
 * move focus to the control at fault. The checks run in this order: header fields and branch
 * rules, grid rows, negative stock, serial numbers, common stock configuration, and e-invoice and
 * e-way bill locks. CheckBranchIsCommonInventory reads the common stock flag of one branch through
 * a stored procedure. When every check passes, Validate refreshes the grid summary and calls
 * CalculateTotal, so the totals are recalculated only for data that has been accepted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using System.Data.OleDb;
using System.Web.UI;
using System.Net.Http.Headers;
using JalroNia.Accounts.Transactions;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {
        private bool Validate()
        {
            // When iSBTOModify is true, every check below is skipped and the save is allowed at
            // once.
            if (iSBTOModify == true) return true;

            // Rows before FirstFreeRow count as entered rows. The grid loops below use this value
            // as their exclusive upper bound, and the trailing-row check starts from it.
            int l_Row = dgvInventory.FirstFreeRow;

            // Any tax amount in the total label requires an Output TCS payable account in the
            // settings. An account id of 0 counts as not configured.
            if (General.Val(lblTotTax.Text) > 0 && Settings.InventorySettings.OutputTCSPayableAccount == 0)
            {
                General.ShowMessageBox("Output TCS Payable A/C not set in Inventory Settings, cannot save transaction with TCS.", "Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // A result of 0 means the date is out of range and a message is shown here. A result
            // of 2 fails the check without any message from this method.
            if (General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
                General.ShowMessageBox("Transaction Date out of range.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (General.ValiddateTransactionDate(dtpTransDate.Value) == 2)
            {
                return false;
            }

            if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox("Document total cannot be negative.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // An empty prefix only asks for confirmation. Answering Yes lets validation continue.
            if (cbprefixPI.Text == "")
            {
                var dr = General.ShowMessageBox("Prefix key is not selected.\nProceed?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (dr == DialogResult.No)
                {
                    cbprefixPI.Focus();
                    return false;
                }
            }

            if (PDTInvTransMasterID > 0)
            {
                // A linked document with a status of 0 is reported as already converted, and the
                // transfer is blocked.
                int IsActive = new InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(PDTInvTransMasterID);
                if (IsActive == 0)
                {
                    General.ShowMessageBox("This document already converted to purchase invoice, cannot be edited.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            if (General.BRANCHID == 1)
            {
                // Adding 0 to a string concatenates rather than adds, so a selected value of 5
                // becomes "05" and converts to 5. A null selection becomes "0" and converts to 0.
                // In the head office (branch 1), the target must be a branch id greater than 1.
                if (Convert.ToInt32(0 + cbBranch.SelectedValue?.ToString()) <= 1)
                {
                    General.ShowMessageBox("You are in Head Office. Please select a branch to save the transaction.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (cbfrmtype.Text == "")
                {
                    General.ShowMessageBox("Please select a value in the From Type Field...", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cbfrmtype.Focus();
                    return false;
                }
            }
            else
            {
                // Outside the head office, any target id of 0 or less fails. The message is shown
                // only when the skip-non-mandatory checkbox is unchecked. Otherwise focus simply
                // moves to the branch combo.
                if (Convert.ToInt32(0 + cbBranch.SelectedValue?.ToString()) <= 0 && !chkSkipNonMandatoryFields.Checked)
                {
                    General.ShowMessageBox("Please select a Branch !", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cbBranch.Focus();
                    return false;
                }
                else if (Convert.ToInt32(0 + cbBranch.SelectedValue?.ToString()) <= 0 && chkSkipNonMandatoryFields.Checked)
                {
                    cbBranch.Focus();
                    return false;
                }
            }

            // A transfer to the logged-in branch itself is refused. Because this branch returns,
            // the serial quantity tally below runs only for a different target branch.
            if (General.BRANCHID == Convert.ToInt32(0 + cbBranch.SelectedValue?.ToString()))
            {
                General.ShowMessageBox("You can not select the same branch !", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbBranch.Focus();
                return false;
            }

             else if (!IsQTYtallyed())
            {
                // Whichever button is pressed, this branch returns false, so an untallied quantity
                // always stops the save.
                if (General.ShowMessageBox("Qty is not tallied with serial no's in serial no string ! Proceed ?\n" + ("Current Situation is as the following."),
                          "Status", MessageBoxButtons.OK, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    return false;
                }
                else
                {
                    return false;
                }
            }

            // Warehouse ids below 1 count as no selection, using the same string-concatenation
            // conversion as the branch combo.
            if (Convert.ToInt32(0 + cbWarehouse.SelectedValue?.ToString()) < 1)
            {
                General.ShowMessageBox("Please select a warehouse for the branch.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Validate toBranch warehouse
            if (Convert.ToInt32(0 + cbToBrWarehouse.SelectedValue?.ToString()) < 1 && General.IsSyncServerDB)
            {
                // The destination warehouse is required only when General.IsSyncServerDB is set.
                General.ShowMessageBox("Please mention a warehouse of the destination branch for importing serial tagged sales invoice/sales orders while sending stock transfer to that branch.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (cbBranch.SelectedIndex == -1)
            {
                General.ShowMessageBox("Please select a proper Branch !", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbBranch.Focus();
                return false;
            }

            // A salesman with no selection fails silently, with focus moved to the combo.
            if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }

            for (int l_RowIndex = 0; l_RowIndex < l_Row; l_RowIndex++)
            {

                // The product tag cell holds a numeric value, and 0 means no valid product was
                // chosen. Row numbers in the messages are 1-based.
                if (General.Val(dgvInventory.Rows[l_RowIndex].Cells["ProductNameTag"].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox("You have not selected a proper item in the row No : " + (l_RowIndex + 1).ToString() + " !", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else if ((dgvInventory.Rows[l_RowIndex].Cells["Qty"].FormattedValue.ToString() == "" || General.Val(dgvInventory.Rows[l_RowIndex].Cells["Qty"].FormattedValue.ToString()) == 0))
                {
                    General.ShowMessageBox("You have not entered the quantity in the row No : " + (l_RowIndex + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                // A zero rate asks for confirmation, with No as the default button. No puts the
                // cursor on the Product cell and fails the check. Any exception from this prompt
                // is swallowed, and the loop continues.
                if (General.Val(dgvInventory.Rows[l_RowIndex].Cells["Rate"].FormattedValue.ToString()) == 0)
                {
                    try
                    {
                        if (General.ShowMessageBox("You have not entered the rate in the row No : " + (l_RowIndex + 1).ToString() + "\nDo you still want to proceed .. ?"
                            , "Status", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            dgvInventory.CurrentCell = dgvInventory.Rows[l_RowIndex].Cells["Product"];
                            return false;
                        }
                    }
                    catch (Exception) { }
                }
            }



            /// Validation When Negative Stock is Showing
            string l_NegativeBalanceValidationStr = "";
            // The global negative stock setting applies unless the database id matches the one
            // special-cased here. In that case, the selected warehouse's own NegativeStock flag
            // decides instead.
            l_NegativeBalanceValidationStr = Settings.InventorySettings.ShowNegativeStockWarning;
            if (General.DBID_VALUE == "AROWANA")
            {
                l_NegativeBalanceValidationStr = cbWarehouse.NegativeStock;
            }

            if (l_NegativeBalanceValidationStr == "Y")
            {
                for (int i = 0; i < l_Row; i++)
                {
                    // The quantity is reduced by the value stored in the QtyTag cell's Tag, then
                    // multiplied by the unit factor of the row's unit and product. For example,
                    // Qty 10, tag 2 and unit factor 12 give (10 - 2) * 12 = 96. Against an
                    // ActualQty of 90, that row fails.
                    double l_Qty = General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue);
                    double l_CartoonValidate = General.Val(dgvInventory.Rows[i].Cells["QtyTag"].Tag);
                    l_Qty = l_Qty - l_CartoonValidate;

                    double l_ActualQty = General.Val(dgvInventory.Rows[i].Cells["ActualQty"].FormattedValue);

                    double l_Unit = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["NewUnitID"].Value.ToString()),
                                                                  Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString()));

                    l_Qty = l_Qty * l_Unit;

                    if (l_Qty > l_ActualQty)
                    {
                        General.ShowMessageBox("Entered stock fall below zero in Row : " + (i + 1).ToString() + ", cannot save !", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            // Every row from FirstFreeRow onward must have an empty product tag. Any product left
            // there is reported as an invalid entry after the last counted row.
            for (int Index = l_Row; Index < dgvInventory.Rows.Count; Index++)
            {
                if (dgvInventory.Rows[Index].Cells["ProductNameTag"].FormattedValue.ToString() != "")
                {
                    General.ShowMessageBox("Please remove the invalid entries after row No: " + (l_Row + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            for (int i = 0; i < l_Row; i++)
            {
                // Serials are checked only when the SerialNumberString cell is non-empty. The
                // serials themselves are read from SerialNoTag, split on commas, and blank pieces
                // are skipped.
                if (dgvInventory.Rows[i].Cells["SerialNumberString"].FormattedValue.ToString() != "")
                {
                    string IMEI = "";
                    String[] sr = dgvInventory.Rows[i].Cells["SerialNoTag"].FormattedValue.ToString().Split(',');

                    foreach (string s in sr)
                    {
                        if (s.Trim() != "")
                        {
                            try
                            {
                                // When selling out-of-stock serials is blocked, a stock count of 0
                                // for a serial in this transaction fails the check immediately.
                                if (Settings.InventorySettings.BlockNonStockSerialSelling)
                                {
                                    int count = new InventoryTransactionMaster().SelectCountofIMEI(s, InvTransMasterID);

                                    if (!(count > 0))
                                    {
                                        General.ShowMessageBox((i + 1).ToString() + " - Serial no is not in stock - " + s + " -",
                                            "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                        return false;
                                    }
                                }
                                // A non-empty result names the voucher in which the serial was
                                // already used. Answering No stops the save. Any exception from
                                // these lookups is swallowed, so a failed lookup does not block
                                // the save.
                                IMEI = new InventoryTransactionMaster().GetDuplicateSerialVoucher(s, VOUCHERTYPE, InvTransMasterID);

                                if (IMEI != "")
                                {
                                    if (General.ShowMessageBox((i + 1).ToString() + " - Serial No already sold in " + IMEI + "\nDo you still want to continue ?", "Serial No Duplicated.", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                                    {
                                        return false;
                                    }
                                }
                            }
                            catch (Exception) { }
                        }
                    }
                }
            }

            ////---------Common Inventory Check Starts for Head Office & Branch ---------///
            if (Convert.ToInt32(cbBranch.SelectedValue) == 1)
            {
                // A target of 1 means stock is going to the head office. The earlier same-branch
                // check means the logged-in branch is not 1 here, so only the logged-in branch's
                // flag is read. Convert.ToInt32 turns a null selection into 0.
                if (!CheckBranchIsCommonInventory(Convert.ToInt32(General.BRANCHID)))
                {
                    General.ShowMessageBox("This transaction cannot be saved! Following Reason(s): \nHead Office Stock is Not configured as Common Stock\nBranches Stock is Not configured as Common Stock",
                                "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            else if (Convert.ToInt32(cbBranch.SelectedValue) != 1 && General.BRANCHID == 1)
            {
                // When the head office sends stock to a branch, only the target branch's flag is
                // read.
                if (!CheckBranchIsCommonInventory(Convert.ToInt32(cbBranch.SelectedValue)))
                {
                    General.ShowMessageBox("This transaction cannot be saved! Following Reason(s): \nBranches Stock is Not configured as Common Stock",
                                "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            else if (Convert.ToInt32(cbBranch.SelectedValue) != 1 && General.BRANCHID != 1)
            {
                // When one branch sends stock to another, both the target branch and the logged-in
                // branch must be configured for common stock, and the target is checked first.
                if (!CheckBranchIsCommonInventory(Convert.ToInt32(cbBranch.SelectedValue)))
                {
                    General.ShowMessageBox("This transaction cannot be saved! Following Reason(s): \nBranches Stock is Not configured as Common Stock.",
                                "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (!CheckBranchIsCommonInventory(Convert.ToInt32(General.BRANCHID)))
                {
                    General.ShowMessageBox("This transaction cannot be saved! Following Reason(s): \nLogged in Branch Stock is Not configured as Common Stock.",
                                "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            ////---------Common Inventory Check Ends ---------///

            if (Settings.InventorySettings.EnableEInvoice)
            {
                // This lock applies only when editing a saved transaction in the head office with
                // e-invoicing enabled. A first row marked cancelled blocks any further change.
                if (isEdit && InvTransMasterID > 0 && General.BRANCHID == 1)
                {
                    DataTable dt = EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                    if (dt.Rows.Count > 0 && dt.Rows[0]["IsCancelled"].ToString() == "Y")
                    {
                        General.ShowMessageBox("You Cannot Further Modify, Invoice details have been cancelled", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            if (Settings.InventorySettings.EnableEInvoice)
            {
                // Any existing e-invoice row, together with a checked e-invoice checkbox, also
                // blocks editing.
                if (isEdit && InvTransMasterID > 0 && General.BRANCHID == 1)
                {
                    DataTable dt = EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        if (chkEInvoice.Checked == true)
                        {
                            General.ShowMessageBox("You Cannot Modify, E-Invoice data has been added", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
            }


            if (Settings.InventorySettings.EnableEWB)
            {
                // The e-way bill checks follow the same pattern as the e-invoice checks. Here a
                // cancelled record blocks editing.
                if (isEdit && InvTransMasterID > 0 && General.BRANCHID == 1)
                {
                    DataTable dt = EwayBill.GetEWBDetailsByID(InvTransMasterID).Tables[0];
                    if (dt.Rows.Count > 0 && dt.Rows[0]["IsCancelled"].ToString() == "Y")
                    {
                        General.ShowMessageBox("You Cannot Further Modify, E-Way Bill details have been cancelled", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }


            if (Settings.InventorySettings.EnableEWB)
            {
                if (isEdit && InvTransMasterID > 0 && General.BRANCHID == 1)
                {
                    // An existing e-way bill row, together with a checked automation checkbox,
                    // blocks the edit.
                    DataTable dt = EwayBill.GetEWBDetailsByID(InvTransMasterID).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        if (chkewbautomation.Checked == true)
                        {
                            General.ShowMessageBox("You Cannot Modify, E-Way Bill data has been added", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
            }


            // The summary is switched on only long enough to recalculate it, then switched off
            // again. After that, CalculateTotal refreshes the totals before validation reports
            // success.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;

            CalculateTotal();
            return true;
        }

        /// <summary>
        /// Returns false only when the procedure's first row has CommonStock equal to "N". No
        /// result table, no rows, or any other value all count as common stock and return true.
        /// </summary>
        private bool CheckBranchIsCommonInventory(int CBranchID)
        {
            bool CommonInventory = true;
            DataSet ds = new DataSet();
            object[,] parameters = new object[,]
            {
                {"@BranchID",CBranchID}
            };

            // The branch id is passed as @BranchID in a name-value parameter array to
            // FSPTRN_COMMONSTOCK_CHECK.
            ds = DB.ExecuteQuery_SP("FSPTRN_COMMONSTOCK_CHECK", parameters);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["CommonStock"].ToString() == "N")
                    {
                        CommonInventory = false;
                        return false;
                    }
                }

            }
            return CommonInventory;
        }
    }
}
