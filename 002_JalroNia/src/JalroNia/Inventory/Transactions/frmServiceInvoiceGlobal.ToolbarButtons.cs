/*
 * Handles the form's toolbar buttons and the typing routed through txtData into the invoice grid.
 * Saving checks the sync state and Validate, opens a database transaction around Save, commits or
 * rolls back, then offers printing and clears the form or keeps the saved ID. Edit and delete
 * first require, when a preset warehouse is set, that LastWarehouseID matches it, and then ask
 * InventoryTransactionMaster whether another voucher references this entry. Choosing a party fills
 * its name, address and mobile from dsPartyMaster, and typing a product code opens a lookup panel
 * under the current cell.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceInvoiceGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region functions
        private void LoadSchemeDiscount(long PID)
        {
            try
            {
                // The scheme lookup is keyed by branch, product and today's date, so the discount
                // found can change from day to day for the same product.
                object[,] Param = { { "@strBranchCode", General.BRANCHID }, { "@productID", PID }, { "@DateVal", DateTime.Today } };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("SPGetScheme", Param);
                // SchemeDiscount is reset before the result is read, so a product with no scheme
                // row ends at 0 rather than keeping the previous product's percentage.
                SchemeDiscount = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the SDPer of the first returned row is used, even if the procedure
                    // returns several rows.
                    SchemeDiscount = General.Val(ds.Tables[0].Rows[0]["SDPer"].ToString());
                }
            }
            catch (Exception)
            {
                // A failed query or a missing SDPer column also leaves the discount at 0.
                SchemeDiscount = 0;
            }
        }

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                // SelectedValue is read as text into the filter, so a null selection throws here
                // and the catch leaves every party field unchanged.
                dv.RowFilter = " LedgerID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    txtPartyName.Text = dt.Rows[0]["African_Name"].ToString();
                    txtAddress.Text = dt.Rows[0]["Address1"].ToString();
                    Address2 = dt.Rows[0]["Address2"].ToString();
                    Address3 = dt.Rows[0]["Address3"].ToString();
                    txtMobileNo.Text = dt.Rows[0]["Mobile1"].ToString();
                    if (cbPriceCategory.Visible)
                    {
                        // Prefixing "0" lets an empty or null category read as 0, so the price
                        // category is set only for a ledger with a real category ID, and an
                        // existing choice is kept otherwise.
                        if (Convert.ToInt32("0" + dt.Rows[0]["LedgerfirstinvPriceCategoryID"].ToString()) > 0)
                            cbPriceCategory.SelectedValue = dt.Rows[0]["LedgerfirstinvPriceCategoryID"].ToString();
                    }
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtMobileNo.Text = "";
                    Address2 = Address3 = "";
                    // With no matching party row, the details are blanked and the price category
                    // goes to the first item, not to -1 as ClearControls sets it.
                    cbPriceCategory.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        private string GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = " LedgerID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                // Rows[0] throws when no party matches, so the catch covers an unmatched or null
                // selection and the method returns "".
                return dt.Rows[0]["LedgerCode"].ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // The lookup panel closes as soon as focus leaves the batch grid.
            pnlProductBatches.Visible = false;
        }
        private void CreateProductBatch()
        {
        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Close();
            // The close is logged whether or not the user confirmed it, so a cancelled close still
            // leaves a log entry.
            General.SaveUserActions(" CLOSED " + VOUCHERTYPE + " " + FORMTYPE, " ", "1053", txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing true marks this print as a reprint. PrintVoucher already swallows its
                // own errors, so this catch only covers the call itself.
                PrintVoucher(InvTransMasterID, true);
            }
            catch (Exception)
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                // A user bound to a preset warehouse may delete only entries last loaded from that
                // same warehouse.
                if (LastWarehouseID != ZenbeVia.General.PRESETWAREHOUSEID)
                {
                    ZenbeVia.General.ShowMessageBox("You dont have the permission to Delete this entry !", "");
                    return;
                }
            }
            IxdeNex.Transaction.InventoryTransactionMaster tm = new IxdeNex.Transaction.InventoryTransactionMaster();
            tm.TType = VOUCHERTYPE;
            tm.InvTransactionMasterID = InvTransMasterID;
            string RefVrDetails = "";
            // An empty string means no other voucher references this entry. Otherwise the text
            // holds reference number, voucher number and user, separated by semicolons.
            RefVrDetails = tm.SelectTransactionEditMode();
            if (RefVrDetails == "")
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    // The delete runs inside one database transaction, so a failed
                    // DeleteInvTransaction rolls back every part it already removed.
                    if (!DB.BeginTrans(""))
                    {
                        ZenbeVia.General.ShowMessageBox("Method Call Failed...!", "");
                        return;
                    }
                    if (DeleteInvTransaction())
                    {
                        ZenbeVia.General.SaveUserActions(" DELETED " + VOUCHERTYPE + " " + FORMTYPE + " VRNO: " + txtVrPrefix.Text + txtVrNumber.Text, " ", "1053", txtVrPrefix.Text + txtVrNumber.Text);
                        DB.CommitTrans();
                        // The form is cleared only after the commit, and the log entry is written
                        // before the commit, so it sits inside the same transaction.
                        ClearControls(true);
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
            else
            {
                string[] res = RefVrDetails.Split(';');
                // Indexes 0 to 2 are read after the split, so the referencing text must contain at
                // least two semicolons.
                ZenbeVia.General.ShowMessageBox("This Entry is affected because of the Voucher No : " + res[1] + " Ref No : " + res[0] + " By " + res[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            IxdeNex.Transaction.InventoryTransactionMaster tm = new IxdeNex.Transaction.InventoryTransactionMaster();
            tm.TType = VOUCHERTYPE;
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                if (LastWarehouseID != ZenbeVia.General.PRESETWAREHOUSEID)
                {
                    ZenbeVia.General.ShowMessageBox("You dont have the permission to Edit this entry !", "");
                    return;
                }
            }
            // The master ID is set after the warehouse check, because the edit-mode lookup and
            // update below both use it.
            tm.InvTransactionMasterID = InvTransMasterID;
            string RefVrDetails = "";
            RefVrDetails = tm.SelectTransactionEditMode();
            if (RefVrDetails == "")
            {
                isEdit = true;
                EnableControls();
                // Save is enabled only for users with edit rights on this form. Edit, delete and
                // print are switched off in every case, so a user without the right cannot act on
                // the record again until it is reloaded.
                if (ZenbeVia.UserRights.HasEditRight(this.FormCode)) btnSave.Enabled = true;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                // Records the machine and user in the edit-mode remarks, which is the text that
                // SelectTransactionEditMode can later return to other users.
                tm.EditRemarks = System.Environment.MachineName + " on " + ZenbeVia.General.LOGGED_USERNAME + "as on :" + DateTime.Now.ToString();
                tm.UpdateTransactionEditMode();
            }
            else
            {
                string[] res = RefVrDetails.Split(';');
                ZenbeVia.General.ShowMessageBox("This Entry is affected because of the Voucher No : " + res[1] + " Ref No : " + res[0] + " By " + res[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any non-empty sync status blocks saving, before IsSaveClicked is set or a
            // transaction is opened.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("This Branch is currently undergoing a Database Sync. Please try again later", "");
                return;
            }
            IsSaveClicked = true;
            if (Validate())
            {
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Method Call Failed...!", "");
                    return;
                }

                if (!isEdit)
                {
                    // Save returns the new master ID, and 0 or less means failure, which rolls
                    // back every entry written so far.
                    long TransMasterID = Save();
                    if (TransMasterID > 0)
                    {
                        if (DB.CommitTrans())
                        {
                            // The voucher number is read back from the database after commit,
                            // because a new invoice's number may not match what the form shows.
                            string Vrno = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(TransMasterID);
                            General.SaveUserActions(" SAVED NEW VRNO: " + Vrno, " ", FormCode, "");
                            // When print-after-save is off the user is asked, and when it is on
                            // the voucher prints directly, so each path prints at most once.
                            if (!chkPrintAfterSave.Checked)
                            {
                                if (ZenbeVia.General.ShowMessageBox("Do you want to Print..?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                {
                                    PrintVoucher(TransMasterID, false);
                                }
                            }
                            if (chkPrintAfterSave.Checked)
                            {
                                PrintVoucher(TransMasterID, false);
                            }
                            IsSaveClicked = false;
                            if (chkClearDetailsAfterSave.Checked)
                            {
                                ClearControls(true);
                            }
                            else
                            {
                                // Keeping details shows the saved invoice read-only, with every
                                // action button off, while InvTransMasterID points at the saved
                                // record.
                                btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                InvTransMasterID = TransMasterID;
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
                    long TransMasterID = Save();
                    if (TransMasterID > 0)
                    {
                        if (DB.CommitTrans())
                        {
                            // Edits are logged from the form's prefix and number, since an edit
                            // keeps the voucher number already shown.
                            General.SaveUserActions(" EDITED " + VOUCHERTYPE + " " + FORMTYPE + " VRNO: " + txtVrPrefix.Text + txtVrNumber.Text, " ", "1053", txtVrPrefix.Text + txtVrNumber.Text);
                            // Printing happens only after a successful commit, so a printed
                            // voucher always matches saved data.
                            if (chkPrintAfterSave.Checked) PrintVoucher(TransMasterID, false);
                            if (!chkPrintAfterSave.Checked)
                            {
                                if (ZenbeVia.General.ShowMessageBox("Do you want to Print..?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    PrintVoucher(TransMasterID, false);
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
                                InvTransMasterID = TransMasterID;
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

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Works out a selling price per unit from the row amount and margin. For example, P1 200,
        /// Qty 4 and Margin 25 give a rate of 50 and 62.5, which Math.Round's round-half-to-even
        /// makes 62, written to MRP as "62.00".
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double NewP1;
            double rate = General.Val(dgvInventory.CurrentRow.Cells["P1"].Value);
            double Margin;
            double qty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
            Margin = General.Val(dgvInventory.CurrentRow.Cells["Margin"].Value);
            NewP1 = General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value);
            // A zero quantity is treated as 1, so the division below never divides by zero.
            if (qty == 0) qty = 1;
            rate = rate / qty;
            if (rate != 0)
            {
                NewP1 = rate + (rate * Margin / 100);
            }
            else
            {
                // A zero rate gives an MRP of 0, whatever the margin is.
                NewP1 = 0;
            }
            NewP1 = Math.Round(NewP1);
            dgvInventory.CurrentRow.Cells["MRP"].Value = NewP1.ToString("0.00");
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The user is asked to confirm only when the grand total is not zero. An empty invoice
            // is cleared at once.
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (ZenbeVia.General.ShowMessageBox("Do you really want to Clear and Create New..?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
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

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
        }

        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // The text typed into txtData is routed by the name of the current grid column, and
            // columns not listed here ignore it.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Batch":
                case "P1":
                case "P2":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Passing -1 to CalculateRowAmount recalculates after a batch or price change.
                    CalculateRowAmount(-1);
                    break;
                case "MRP":
                    // Typing in the MRP column writes the text into P1 of the same row, not into
                    // MRP.
                    dgvInventory.CurrentRow.Cells["P1"].Value = txtData.Text;
                    break;
                case "DiscountPer":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double Rate, SRate, DiscPer;
                    // Shows how far BaseRate is below the per-unit price. For example, BaseRate
                    // 90, P1 200 and Qty 2 give a per-unit price of 100 and DiscPer -10, stored as
                    // "-10.00" in PurRateExclDisc.
                    double sRate = General.Val(dgvInventory.CurrentRow.Cells["P1"].Value);
                    double Qty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
                    Rate = General.Val(dgvInventory.CurrentRow.Cells["BaseRate"].Value);
                    if (Qty == 0) Qty = 1;
                    SRate = sRate / Qty;
                    if (SRate != 0)
                    {
                        DiscPer = (Rate / SRate - 1) * 100;
                    }
                    else
                    {
                        DiscPer = 0;
                    }
                    dgvInventory.CurrentRow.Cells["PurRateExclDisc"].Value = DiscPer.ToString("0.00");
                    break;
                case "ProductCode":
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string InHere = "";
                        // With in-search ticked and more than two characters typed, the text is
                        // passed with a leading like '% so the lookup matches codes containing it.
                        // Otherwise the exact text is passed.
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            InHere = " like '%" + txtData.Text;
                        }
                        else
                        {
                            InHere = txtData.Text;
                        }
                        DataTable dtresults = new DataTable();
                        dtresults = new IxdeNex.Masters.Products().GetserviceForServiceTransactionsView(InHere, false, "", false);
                        // The distinct flag drops duplicate rows, keeping one row for each mix of
                        // code, name, ID, price and VAT percentage.
                        dgvProduct.DataSource = dtresults.DefaultView.ToTable(true, "itmcode", "productname", "productid", "P1", "VATPER");
                        // The panel opens just below the current cell by using the cell's display
                        // rectangle, so it follows the grid's scroll position.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.5);
                        dgvProduct.Columns["Product Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                        // The saved grid design is loaded after the widths are set, and the ID
                        // column is hidden after that.
                        dgvProduct.LoadGridViewDesignSettings();
                        SetProductPanelSize();
                        dgvProduct.Columns["ProductID"].Visible = false;
                    }
                    else
                    {
                        // Clearing the code text closes the lookup panel.
                        pnlProductBatches.Visible = false;
                    }
                    break;
            }
        }

        private void SetProductPanelSize()
        {
            // The panel starts at 300 and shrinks by however far it passes the form's bottom. For
            // example, 40 over gives a height of 260, grids of 240 and the name label at 243.
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }
    }
}
