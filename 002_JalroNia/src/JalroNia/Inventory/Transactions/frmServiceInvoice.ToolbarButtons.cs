/*
 * Drives the toolbar, party and grid-editor events of a service invoice form. It looks up a scheme
 * discount, fills party details from the cached party dataset, and runs new, edit, save, delete
 * and print for one inventory transaction identified by InvTransMasterID. Edit and delete both
 * refuse when a preset warehouse differs from LastWarehouseID. Both then ask
 * InventoryTransactionMaster whether the voucher is held in edit mode, where an empty message
 * means it is free. Save and delete run inside a DB transaction begun here, which is committed
 * only when Save returns a positive ID or DeleteInvTransaction succeeds and is rolled back
 * otherwise. Text typed into the floating txtData editor is routed by grid column name to row
 * recalculation, margin-based MRP or a service search popup.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region Events

        /// <summary>
        /// Calls the stored procedure with the branch, product and today's date, and takes
        /// CashDiscount from the first returned row; no rows, or any exception, leaves
        /// SchemeDiscount at 0.
        /// </summary>
        private void LoadSchemeDiscount(long PID)
        {
            try
            {
                Object[,] values = new Object[,] { { "BranchID", General.BRANCHID }, { "ProductID", PID }, { "DateToday", DateTime.Today } };
                DataSet ds = new DataSet();

                ds = DB.ExecuteQuery_SP("ProducGetSchemeByBranch", values);
                // Reset before the row check so a discount from the previously looked-up product
                // never carries over when this one has no scheme.
                SchemeDiscount = 0;

                if (ds.Tables[0].Rows.Count > 0)
                {
                    SchemeDiscount = General.Val(ds.Tables[0].Rows[0]["CashDiscount"].ToString());
                }
            }
            catch (Exception)
            {
                SchemeDiscount = 0;
            }
        }

        /// <summary>
        /// Copies the selected party's details from dsPartyMaster into the header fields, matching
        /// on gdoLedgerID; DefaultView is the table's shared view, so the RowFilter set here stays
        /// on it until the next filter replaces it.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView DV = new DataView();
                DataTable DT = new DataTable();
                DV = dsPartyMaster.Tables[0].DefaultView;
                DV.RowFilter = " gdoLedgerID = " + cbParty.SelectedValue.ToString();
                DT = DV.ToTable();
                if (DT.Rows.Count > 0)
                {
                    txtPartyName.Text = DT.Rows[0]["LedgerName"].ToString();
                    txtAddress.Text = DT.Rows[0]["Address"].ToString();
                    Address2 = DT.Rows[0]["Address2"].ToString();
                    Address3 = DT.Rows[0]["Address3"].ToString();
                    txtMobileNo.Text = DT.Rows[0]["Mobile"].ToString();

                    if (cbPriceCategory.Visible)
                    {
                        // Prefixing "0" lets an empty or null PriceCategoryMasterID convert to 0,
                        // so the category is only changed when the party has one; for example ""
                        // gives "0" = 0 (skipped) and "3" gives "03" = 3.
                        if (Convert.ToInt32("0" + DT.Rows[0]["PriceCategoryMasterID"].ToString()) > 0)
                            cbPriceCategory.SelectedValue = DT.Rows[0]["PriceCategoryMasterID"].ToString();
                    }
                    
                }
                else
                {
                    // No matching party clears the header fields and returns the price category to
                    // its first entry.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtMobileNo.Text = "";
                    Address2 = Address3 = "";

                    cbPriceCategory.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads PartyCode for the selected ledger with the same filter; when nothing is selected
        /// or no row matches, the exception from SelectedValue or Rows[0] is caught and "" is
        /// returned.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView DV = new DataView();
                DataTable DT = new DataTable();
                DV = dsPartyMaster.Tables[0].DefaultView;
                DV.RowFilter = " gdoLedgerID = " + cbParty.SelectedValue.ToString();
                DT = DV.ToTable();

                return DT.Rows[0]["PartyCode"].ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Hides the product/batch popup once its grid loses focus.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        }

        /// <summary>
        /// Asks before closing; the CLOSE action is logged after the prompt whatever the answer
        /// was.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                Close();

            General.SaveUserActions("Voucher Type:" + VOUCHERTYPE + " FormType:" + FORMTYPE, "CLOSE", FormCode, this.txtVrPrefix.Text + this.txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prints the currently loaded voucher; any exception from printing is swallowed, so the
        /// form stays open with no message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks run in order: store match, then the edit-mode lock, then user confirmation, and
        /// only then the transaction, so a refused delete never opens a transaction.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (General.PRESETWAREHOUSEID > 0)
                if (LastWarehouseID != General.PRESETWAREHOUSEID)
                {
                    General.ShowMessageBox("This voucher was saved using other store", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

            InventoryTransactionMaster ITM = new InventoryTransactionMaster();
            ITM.TType = "INVENTORY_TRANSACTION_MASTER";
            ITM.InvTransactionMasterID = InvTransMasterID;
            string Msg = "";
            // An empty result means no other session holds this voucher in edit mode.
            Msg = ITM.SelectTransactionEditMode();
            if (Msg == "")
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    if (!DB.BeginTrans(""))
                    {
                        General.ShowMessageBox(DB.LastErrorDescription, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                    {
                        // DeleteInvTransaction runs inside the open transaction; its failure rolls
                        // everything back, so a partial delete is not committed.
                        if (DeleteInvTransaction())
                        {
                            General.SaveUserActions("Voucher Type:" + VOUCHERTYPE + " FormType:" + FORMTYPE + " (" + txtVrPrefix.Text + txtVrNumber.Text, "DELETE", FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                            DB.CommitTrans();
                            // Controls are cleared only after a successful commit, so a
                            // rolled-back delete leaves the voucher on screen.
                            ClearControls(true);
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                }
            }
            else
            {
                // The lock message is read as semicolon-separated parts, with index 0 shown as the
                // holder, 1 as detail and 2 as time.
                string[] s = Msg.Split(';');

                General.ShowMessageBox("Not Allowed to Delete" + s[1] + " by [" + s[0] + "] at " + s[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Puts the loaded voucher into edit mode after the same store and lock checks as delete.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            InventoryTransactionMaster ITM = new InventoryTransactionMaster();
            ITM.TType = "INVENTORY_TRANSACTION_MASTER";
            if (General.PRESETWAREHOUSEID > 0)
                if (LastWarehouseID != General.PRESETWAREHOUSEID)
                {
                    General.ShowMessageBox("This voucher was saved using other store", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

            ITM.InvTransactionMasterID = InvTransMasterID;
            string Msg = "";
            Msg = ITM.SelectTransactionEditMode();
            if (Msg == "")
            {
                isEdit = true;
                EnableControls();
                // Save is re-enabled only for users with edit rights on this form, while delete,
                // print and edit are disabled so a second edit cannot be started.
                if (UserRights.HasEditRight(FormCode))
                    btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;

                // Marks the voucher as being edited by this machine and user at the current time,
                // which SelectTransactionEditMode can then report to other sessions.
                ITM.EditRemarks = Environment.MachineName + "," + General.LOGGED_USERNAME + ";" + DateTime.Now.ToString();
                ITM.UpdateTransactionEditMode();
            }
            else
            {
                string[] s = Msg.Split(';');

                General.ShowMessageBox("Not Allowed to Edit" + s[1] + " by [" + s[0] + "] at " + s[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Blocks saving while SYNCSTATUS is non-empty. Otherwise it validates, opens a transaction
        /// and saves, taking the new-voucher or edit branch according to isEdit.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Not Allowed to Save. Cause: ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            // IsSaveClicked stays true through validation and saving and is only reset on a
            // successful commit.
            IsSaveClicked = true;
            if (Validate())
            {
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox(DB.LastErrorDescription, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    if (!isEdit)
                    {
                        // Save returns the master ID; zero or negative means it failed, and the
                        // transaction is rolled back.
                        long ID = Save();
                        if (ID > 0)
                        {
                            if (DB.CommitTrans())
                            {
                                // Voucher details are fetched only after the commit, so the logged
                                // text reflects the stored voucher.
                                string dd = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(ID);
                                General.SaveUserActions(GetDocNoForSaveUserActions() + dd, "SAVE", FormCode, "");
                                // Prints automatically when the print-after-save box is checked,
                                // otherwise asks the user.
                                if (chkPrintAfterSave.Checked)
                                    PrintVoucher(ID, false);

                                if (!chkPrintAfterSave.Checked)
                                {
                                    if (General.ShowMessageBox("Do you want to Print Voucher?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                    {
                                        PrintVoucher(ID, false);
                                    }
                                }

                                IsSaveClicked = false;
                                if (chkClearDetailsAfterSave.Checked)
                                {
                                    ClearControls(true);
                                }
                                else
                                {
                                    // When details are kept on screen, all toolbar buttons are
                                    // locked and InvTransMasterID is pointed at the saved voucher.
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    InvTransMasterID = ID;
                                    txtData.Visible = false;
                                    blnDetailsNotCleared = true;
                                }
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        // Edit branch: same commit, print and clear flow, but the log entry uses
                        // the voucher prefix and number instead of fetched details.
                        long ID = Save();
                        if (ID > 0)
                        {
                            if (DB.CommitTrans())
                            {
                                General.SaveUserActions("Voucher Type:" + VOUCHERTYPE + " FormType:" + FORMTYPE + " (" + txtVrPrefix.Text + txtVrNumber.Text, "SAVE", FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked)
                                    PrintVoucher(ID, false);

                                if (!chkPrintAfterSave.Checked)
                                {
                                    if (General.ShowMessageBox("Do you want to Print Voucher?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                    {
                                        PrintVoucher(ID, false);
                                    }
                                }

                                IsSaveClicked = false;
                                if (chkClearDetailsAfterSave.Checked)
                                {
                                    ClearControls(true);
                                }
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    InvTransMasterID = ID;
                                    txtData.Visible = false;
                                    blnDetailsNotCleared = true;
                                }
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets MRP from SRate treated as a row total: unit rate = SRate / Qty, then MRP = unit +
        /// unit × Margin / 100, rounded to a whole number. For example SRate 500, Qty 2 and Margin
        /// 10 give 250 and then 275.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double SR, Qty, Mrg, SalesRate = 0;
            SR = General.Val(dgvInventory.CurrentRow.Cells["SRate"].Value);  // Rate
            Qty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);  // Qty
            Mrg = General.Val(dgvInventory.CurrentRow.Cells["Margin"].Value);  // Margin

            // A zero quantity is treated as 1 to avoid dividing by zero.
            if (Qty == 0) Qty = 1;
            SR /= Qty;

            if (SR == 0)
            {
                SalesRate = 0;
            }
            else
            {
                SalesRate = SR + ((SR * Mrg) / 100);
            }
            // Math.Round with no mode rounds halves to even, so 272.5 becomes 272.
            SalesRate = Math.Round(SalesRate);
            dgvInventory.CurrentRow.Cells["MRP"].Value = SalesRate.ToString(DBINFO.AmtFormat);
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only prompts before clearing when the grand total is non-zero; an empty invoice is
        /// cleared at once.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Your Entries will be cleared and not recoverable. \n Are you sure want to proceed?", "New", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls(true);
                }
                else
                {
                    this.Focus();
                }
            }
            else
            {
                ClearControls(true);
            }
        }
        /// <summary>
        /// Once the form is shown, it turns on the summary row and applies the popup and
        /// remove-confirmation settings; a form invoked with a transaction recalculates summaries
        /// and totals.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            ShowProductInfoPopus();
            AskConfirmationForRemoveitem();
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            // When both this DBID_VALUE and the user type match, the settings button is hidden and
            // product info popups are switched off.
            if (General.DBID_VALUE == "24" && General.USERTYPECODE == "Outsider")
            {
                btnSettings.Visible = false;
                chkShowProductInfoPopus.Checked = false;
            }
        }
        /// <summary>
        /// Pushes txtData's text into the current grid cell and reacts by column name; names are
        /// matched exactly, so "QTY" and "Rate" differ in case.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string s = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            switch (s)
            {
                case "QTY":
                case "ADISCOUNT":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Quantity and discount edits recalculate the row amount straight away.
                    CalculateRowAmount(-1);
                    break;
                case "Rate":
                    dgvInventory.CurrentRow.Cells["Rate"].Value = txtData.Text;
                    break;
                case "Margin":
                    // Same margin formula as CalculateMarginPerRow but based on the Rate column
                    // and without rounding; Rate 300, Qty 3 and Margin 20 give 100 and then 120.
                    dgvInventory.CurrentCell.Value = txtData.Text;

                    double SR, Qty, Mrg, MR = 0;

                    SR = General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);  // Rate
                    Qty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);  // Qty
                    Mrg = General.Val(dgvInventory.CurrentRow.Cells["Margin"].Value);  // Margin

                    if (Qty == 0) Qty = 1;
                    SR /= Qty;

                    if (SR == 0)
                    {
                        MR = 0;
                    }
                    else
                        MR = SR + ((SR * Mrg) / 100);

                    dgvInventory.CurrentRow.Cells["MRP"].Value = MR.ToString(DBINFO.AmtFormat);

                    break;

                case "BRCODE":
                    // A blank barcode/code hides the search popup instead of searching.
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        string whereStr = "";

                        // With in-search on and more than two characters, a LIKE filter over
                        // "code;name" is built with single quotes doubled; shorter text, or
                        // in-search off, passes the raw text through.
                        if (chkInSearch.Checked)
                        {
                            if (txtData.Text.Length > 2)
                                whereStr = " (ProductCode + ';' + ProductName) LIKE '%" + txtData.Text.Replace("'", "''") + "%'";
                            else
                                whereStr = txtData.Text;
                        }
                        else
                        {
                            whereStr = txtData.Text;
                        }
                        
                        DataTable dt = new DataTable();
                        dt = new Products().GetserviceForServiceTransactionsView(whereStr, false, "", false);
                        // ToTable(true, …) keeps distinct rows over these five columns, so one
                        // service repeated in the result is listed once.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ledgerID", "PartyName", "ProductCode", "ProductName", "Rate" });
                        // The popup is placed just under the current cell by adding the cell's
                        // bottom edge to the grid's top.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;

                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;

                        // Column widths are fractions of the grid width; a 600-pixel grid gives
                        // 300 for PartyName and 168 for ProductCode.
                        dgvProduct.Columns["PartyName"].Width = Convert.ToInt32(dgvProduct.Width * .50);
                        dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * .28);
                        dgvProduct.LoadGridViewDesignSettings();
                        SetProductPanelSize();

                        // ledgerID is hidden after the design settings load, so it stays hidden
                        // whatever those settings contain.
                        dgvProduct.Columns["ledgerID"].Visible = false;
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }

                    break;
            }
        }

        /// <summary>
        /// Sets the popup to 300 pixels and shrinks it so its bottom does not pass the form's
        /// bottom. With a panel top of 600 and a form bottom of 800, the bottom would be 900, so
        /// the height becomes 200.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom - this.Bottom;
            }
            // Both grids take the panel height less 20, leaving room for the product name label
            // placed just below them.
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;

        }

        #endregion End of Events
    }
}
