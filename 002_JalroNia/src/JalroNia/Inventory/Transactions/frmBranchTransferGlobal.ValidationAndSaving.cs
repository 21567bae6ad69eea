/*
 * Checks and saves a branch stock transfer entered on the form. Validate runs the date, total,
 * branch, warehouse, row, stock, tax and serial-number checks, stopping at the first failure. It
 * recomputes the totals as its last step. Save then writes the current branch's master and detail
 * records. For ST vouchers it also writes the receiving branch's copy and, between two branches
 * other than 1, an inter-branch accounting entry. The return value tells the caller how far the
 * save got. RefreshCombo, EnableControls and DisableControls reload the lookup lists and switch
 * whether the entry panels can be edited.
 */
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using ZenleTo;

    public partial class frmBranchTransferGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when every check passes, showing a message and returning false at the
        /// first failure. When iSBTOModify is set, all checks are skipped. When all checks pass, it
        /// also recalculates the grid summary and totals, so callers rely on it for that side
        /// effect before saving.
        /// </summary>
        private bool Validate()
        {
            if (this.iSBTOModify)
                return true;
            // Rows below FirstFreeRow are treated as the entered lines, and every row loop below
            // uses this count.
            int firstFreeRow = this.dgvInventory.FirstFreeRow;
            // A date result of 0 rejects with a message. A result of 2 rejects silently, on the
            // assumption that the date routine has already informed the user.
            if (General.ValiddateTransactionDate(this.dtpTransDate.Value, false) == 0)
            {
                int num = (int)General.ShowMessageBox("Sorry,Selected date not within Your Capabilities", "Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (General.ValiddateTransactionDate(this.dtpTransDate.Value, false) == 2)
                return false;
            // The grand total is parsed from the label text, and a negative value stops the save.
            if (General.Val(this.lblGrandTotal.Text) < 0.0)
            {
                int num = (int)General.ShowMessageBox("Sorry, Grand Total should be grater than Zero", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // A stored PDT transaction is checked again at save time. A status of 0 is read as
            // another user holding it, and the save is refused.
            if (this.PDTInvTransMasterID > 0L)
            {
                int transactionIsActiveOrInvoiced = new InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(this.PDTInvTransMasterID);
                if (transactionIsActiveOrInvoiced == 0)
                {
                    int num = (int)General.ShowMessageBox("Already being Updated By some one else\r\n Try after some time", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            if (General.BRANCHID == 1L)
            {
                // A null SelectedValue converts to 0, so an empty selection fails the check.
                if (Convert.ToInt32(this.cbBranch.SelectedValue) <= 1)
                {
                    int num = (int)General.ShowMessageBox("Sorry,You cannot do Transactions with Common Inventory", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            else
            {
                // When chkSkipNonMandatoryFields is checked, an invalid branch still fails
                // validation, but without a message. Only the focus moves to the branch box.
                if (Convert.ToInt32(""+""+this.cbBranch.SelectedValue) <= 0 && !this.chkSkipNonMandatoryFields.Checked)
                {
                    int num = (int)General.ShowMessageBox("Sorry,Invalid From Branch selection", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    this.cbBranch.Focus();
                    return false;
                }
                if (Convert.ToInt32("" + "" + this.cbBranch.SelectedValue) <= 0 && this.chkSkipNonMandatoryFields.Checked)
                {
                    this.cbBranch.Focus();
                    return false;
                }
            }
            // The chosen branch must differ from the logged-in branch; for example, branch 3
            // cannot transfer to branch 3.
            if (General.BRANCHID == Convert.ToInt32("" + "" + this.cbBranch.SelectedValue))
            {
                int num = (int)General.ShowMessageBox("Sorry,You cannot receive the quantity of same Branch", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                this.cbBranch.Focus();
                return false;
            }
            if (Convert.ToInt32("" + "" + this.cbWarehouse.SelectedValue) < 1)
            {
                int num = (int)General.ShowMessageBox("Sorry,Invalid warehouse selection", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // A receiving warehouse is required only on the sync server database.
            if (Convert.ToInt32("" + "" + this.cbToBrWarehouse.SelectedValue) < 1 && General.IsSyncServerDB)
            {
                int num = (int)General.ShowMessageBox("Sorry,Invalid To-warehouse selection", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (this.cbBranch.SelectedIndex == -1)
            {
                int num = (int)General.ShowMessageBox("Sorry, From branch is Invalid", "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                this.cbBranch.Focus();
                return false;
            }
            
            // An empty salesman choice only moves the focus and does not block the save.
            if (this.cbSalesMan.SelectedIndex == -1)
                this.cbSalesMan.Focus();
            for (int index = 0; index < firstFreeRow; ++index)
            {
                // Serial numbers in the messages are 1-based, so row index 0 is reported as serial
                // #1.
                if (General.Val(this.dgvInventory.Rows[index].Cells["colQuantity"].FormattedValue.ToString()) == 0.0)
                {
                    int num = (int)General.ShowMessageBox("Please enter a valid quantity in serial #" + (index + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                if (this.dgvInventory.Rows[index].Cells["colRate"].FormattedValue.ToString() == "" || General.Val(this.dgvInventory.Rows[index].Cells["colQuantity"].FormattedValue.ToString()) == 0.0)
                {
                    int num = (int)General.ShowMessageBox("PLease Enter a valid rate or quantity in serial #" + (index + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // The global negative-stock setting applies, except on the database whose ID matches
            // WEB_COMMON, where the selected warehouse's own NegativeStock value is used. The
            // check runs only when the value is the string "True".
            string ShowNegativeStockWarning = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
            if (General.DBID_VALUE == SignEncrypt2013.CoreWebSignStaticData().WEB_COMMON)
            {
                ShowNegativeStockWarning = this.cbWarehouse.NegativeStock;
            }
            if (ShowNegativeStockWarning == "True")
            {
                for (int index = 0; index < firstFreeRow; ++index)
                {
                    double num1 = General.Val(this.dgvInventory.Rows[index].Cells["colQuantity"].FormattedValue);
                    double num2 = General.Val(this.dgvInventory.Rows[index].Cells["colText"].Tag);
                    // Required base units = (entered quantity − the number held in colText's Tag)
                    // × the unit's quantity. For example, quantity 5, Tag 2 and unit quantity 12
                    // give 36, which fails against a stock of 30.
                    double num3 = num1 - num2;
                    double num4 = General.Val(this.dgvInventory.Rows[index].Cells["colStock"].FormattedValue);
                    double productUnitQty = new Products().GetProductUnitQty(Convert.ToInt32(this.dgvInventory.Rows[index].Cells["colProduct"].Value.ToString()), Convert.ToInt32(this.dgvInventory.Rows[index].Cells["colUnit"].Value.ToString()));
                    double Val = num3 * productUnitQty;
                    if (Val > num4)
                    {
                        int num5 = (int)General.ShowMessageBox("Out Of Stcok,Available Quantity=" + (index + 1).ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }
            for (int index = 0; index < firstFreeRow; ++index)
            {
                // A zero tax rate asks for confirmation. Answering No puts the cursor on that
                // row's quantity cell and stops the save, while Yes moves on to the next row.
                if (General.Val(this.dgvInventory.Rows[index].Cells["colTax"].FormattedValue.ToString()) == 0.0 && General.ShowMessageBox("You have entered zero tax to product in serial #" + (index + 1).ToString() + "\n\nDo you wan't to contiune?", "Zero Tax Rate", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    this.dgvInventory.CurrentCell = this.dgvInventory["colQuantity", index];
                    return false;
                }
            }
            // Rows at or after FirstFreeRow must have no product. The message points to the first
            // such serial, FirstFreeRow + 1.
            for (int index = firstFreeRow; index < this.dgvInventory.Rows.Count; ++index)
            {
                if (this.dgvInventory.Rows[index].Cells["colProduct"].FormattedValue.ToString() != "")
                {
                    int num = (int)General.ShowMessageBox("Please remove empty rows from serial#" + (firstFreeRow + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            for (int index = 0; index < firstFreeRow; ++index)
            {
                if (this.dgvInventory.Rows[index].Cells["colSerialNos"].FormattedValue.ToString() != "")
                {
                    string str = "";
                    // The serial-number cell holds comma-separated values, and blank entries
                    // between commas are skipped.
                    string[] strArray = this.dgvInventory.Rows[index].Cells["colSerialNos"].FormattedValue.ToString().Split(',');
                    foreach (string text in strArray)
                    {
                        if (text.Trim() != "" && text.Trim() != "")
                        {
                            try
                            {
                                if (ZenbeVia.Settings.InventorySettings.BlockNonStockSerialSelling)
                                {
                                    // With BlockNonStockSerialSelling on, each serial must be
                                    // counted in stock, with the current transaction's ID passed
                                    // so its own rows are taken into account.
                                    int num5 = new InventoryTransactionMaster().SelectCountofIMEI(text, this.InvTransMasterID);
                                    if (num5 <= 0)
                                    {
                                        int num2 = (int)ZenbeVia.General.ShowMessageBox((index + 1).ToString() + "\r\nCan't find any available Serial No : " + text + " In Our Stock.", "Invalid Serial No.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        return false;
                                    }
                                }
                                // A serial already used on another voucher of this type returns
                                // that voucher's number. The user may continue, or answer No to
                                // stop the save. Any exception in these lookups is caught, and
                                // checking moves on to the next serial.
                                str = new InventoryTransactionMaster().GetDuplicateSerialVoucher(text, this.VOUCHERTYPE, this.InvTransMasterID);
                                if (str != "" && ZenbeVia.General.ShowMessageBox((index + 1).ToString() + "\n\nDuplicate Serial No\nVoucher # : " + str + "\n\nDo you want to modify and continue ?", "Duplicate Entry", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    return false;
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
            // Selected branch 1 means the logged-in branch is checked, and a logged-in branch 1
            // means the selected branch is checked. Otherwise both are checked, and a false result
            // from CheckBranchIsCommonInventory rejects the save.
            if (Convert.ToInt32(this.cbBranch.SelectedValue) == 1)
            {
                if (!this.CheckBranchIsCommonInventory(Convert.ToInt32(General.BRANCHID)))
                {
                    int num = (int)General.ShowMessageBox("Sorry,From Common Branch GRN is not allow.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            else if (Convert.ToInt32(this.cbBranch.SelectedValue) != 1 && General.BRANCHID == 1L)
            {
                if (!this.CheckBranchIsCommonInventory(Convert.ToInt32(this.cbBranch.SelectedValue)))
                {
                    int num = (int)General.ShowMessageBox("Sorry,For Branch GRN is not allow.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            else if (Convert.ToInt32(this.cbBranch.SelectedValue) != 1 && General.BRANCHID != 1L)
            {
                if (!this.CheckBranchIsCommonInventory(Convert.ToInt32(this.cbBranch.SelectedValue)))
                {
                    int num = (int)General.ShowMessageBox("Sorry,For Branch GRN is not allow", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                if (!this.CheckBranchIsCommonInventory(Convert.ToInt32(General.BRANCHID)))
                {
                    int num = (int)General.ShowMessageBox("Sorry,From Branch GRN is not allow", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // Auto summary is turned on only long enough to recompute it. CalculateTotal then
            // refreshes the totals so that Save writes the current figures.
            this.dgvInventory.ShowAutoSummary = true;
            this.dgvInventory.CalculateAutoSummary();
            this.dgvInventory.ShowAutoSummary = false;
            this.CalculateTotal();
            return true;
        }

        /// <summary>
        /// Runs pro_products_fetch_branch_name for the given branch. It returns false only when the
        /// first row's Branch_Name is exactly "Common Manu", and true when no table or row comes
        /// back or any other name is found.
        /// </summary>
        private bool CheckBranchIsCommonInventory(int CBranchID)
        {
            bool flag = true;
            DataSet dataSet = new DataSet();
            object[,] objArray = new object[1, 2] { { "@Branch_Id", CBranchID } };
            dataSet = DB.ExecuteQuery_SP("pro_products_fetch_branch_name", objArray);
            if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                if (dataSet.Tables[0].Rows[0]["Branch_Name"].ToString() == "Common Manu")
                {
                    flag = false;
                    return false;
                }
            }
            return flag;
        }

        private void RefreshCombo()
        {
            // The branch list is reloaded and left with nothing selected, so the user must choose
            // a branch before the branch checks in Validate can pass.
            this.cbBranch.RefreshBranchWithoutDeafult(1L);
            this.cbBranch.SelectedIndex = -1;
            this.cbWarehouse.RefreshWarehouse(true);
            this.cbToBrWarehouse.RefreshWarehouse(false);
            this.cbDriver.RefreshEmployees();
            this.cbDeliveryman.RefreshEmployees();
            this.cbSalesMan.RefreshEmployees();
            this.cbVehicle.RefreshVehicles();
            this.cbFormType.RefreshFormType();
        }

        private void EnableControls()
        {
            this.pnlMasters.Enabled = true;
            this.dgvInventory.Enabled = true;
            this.pnlAmountSummary.Enabled = true;
        }

        private void DisableControls()
        {
            this.pnlMasters.Enabled = false;
            this.dgvInventory.Enabled = false;
            // Disabling also hides the text entry box, the batch panel and the product name label,
            // which may still be showing over the grid.
            this.txtData.Visible = false;
            this.pnlProductBatches.Visible = false;
            this.lblproductName.Visible = false;
            this.pnlAmountSummary.Enabled = false;
        }

        /// <summary>
        /// Returns −1 when the master or its details are not saved, and 0 when a later step fails.
        /// It returns the current branch's master ID when every required step succeeds.
        /// RefInvTransactionMasterID keeps that ID for the caller and for the accounting master.
        /// </summary>
        private long Save()
        {

            long num1 = -1;
            long num2 = 0;
            this.RefInvTransactionMasterID = 0L;
            this.RefInvTransactionMasterID = this.SaveInvTranMaster_CurrentBranch();
            // A 0 ID while editing is read as the voucher number already being used. Answering Yes
            // only fetches the next number, and this call still returns −1, so the user has to
            // save again.
            if (this.isEdit && this.RefInvTransactionMasterID == 0L && General.ShowMessageBox("Voucher No " + this.txtVrNumber.Text + "already been used!\nDo you want to continue ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                this.GetNextVrNo();
            if (this.RefInvTransactionMasterID <= 0L)
                return num1;

            if (this.SaveInvTransDetails(this.RefInvTransactionMasterID) > 0L)
            {
                // A synchronized branch above 1 that is not the sync server, and the placeholder
                // voucher type, stop here with the local save. In every other case the
                // receiving-branch copy below is attempted.
                if (!(!ZenbeVia.Settings.MainSettings.MaintainSynchronization || General.BRANCHID <= 1L || General.IsSyncServerDB) || this.VOUCHERTYPE == "VOUCHER_TYPE_PLACEHOLDER")
                    return this.RefInvTransactionMasterID;
                if (this.VOUCHERTYPE == "ST")
                {
                    // Writes the receiving branch's master and details. A failure in either step
                    // returns 0 even though the current branch's records are already saved.
                    num2 = this.SaveInvTranMaster_RefBranch();
                    if (num2 > 0L)
                    {
                        long num3 = this.SaveInvTransDetails_RefBranch(num2);
                        if (num3 <= 0L)
                            return 0;
                        if (num3 > 0L && Convert.ToInt32(""+""+cbBranch.SelectedValue) != 1 &&
                            General.BRANCHID != 1L)
                    {
                        // Between two branches other than 1, an accounting master is written,
                        // linked to the current branch's master ID, and then its details. Success
                        // returns the master ID, and a failure at either step returns 0.
                        var iBTMasterId = this.SaveIBTAccMaster(this.RefInvTransactionMasterID,0);
                        if (iBTMasterId > 0)
                        {
                            var detailsId = SaveIBTAccDetails(iBTMasterId);

                            return detailsId > 0 ? this.RefInvTransactionMasterID : 0;
                        }
                        return 0;
                    }

                    // Reached for a transfer from or to branch 1 once the receiving-branch stock
                    // copy is saved.
                    return this.RefInvTransactionMasterID;
                    }
                    return 0;
                }
                else
                {
                    // SBT vouchers return the saved master ID without a receiving-branch copy, and
                    // any other type returns 0.
                    if (!(this.VOUCHERTYPE == "SBT"))
                        return 0;
                    return this.RefInvTransactionMasterID;
                }
            }
            

            // Reached when saving the details returns 0 or less, so the caller gets −1.
            return num1;
        }
    }
}
