/*
 * Runs the toolbar and lookup actions of the sales quotation form, all working on shared form
 * state such as InvTransMasterID, isEdit, VOUCHERTYPE and the voucher prefix and number boxes.
 * Edit and delete first ask InventoryTransactionMaster.SelectTransactionEditMode whether the
 * voucher may be touched; edit then records the current machine, user and time against it. Save
 * and delete each run inside a ZenbeVia.DB transaction that commits only when the work succeeds
 * and otherwise rolls back, and each logs the action through SaveUserActions. Party, product and
 * batch lookups fill side panels and grids from datasets, and most of them stop quietly on any
 * exception.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using CydaVo.Masters;
using IxdeNex.Transaction;
using System.Data.SqlClient;
using IxdeNex.Masters;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                // Loads the purchase and sales history of one product and shows it in a panel
                // placed under the inventory grid.
                System.Data.DataSet dsPurchaseDetailsPerProduct = new DataSet();
                int PartyLedgerID = 0;
                // With the box unchecked the procedure is called with PartyLedgerID 0; with it
                // checked only the selected party is passed.
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    // Prefixing "0" turns a null selection into "0", so it parses to 0; a value of
                    // "15" becomes "015" and parses to 15.
                    PartyLedgerID = Convert.ToInt32("0" + cbParty.SelectedValue?.ToString());
                }
                object[,] _params = { { "BranchID", ZenbeVia.General.BRANCHID }, { "ProductID", ProductID }, { "PartyLedgerID", PartyLedgerID }, { "StockLocationID", 0 } };
                // The procedure returns two tables: the first goes to the purchase grid and the
                // second to the sales grid.
                dsPurchaseDetailsPerProduct = ZenbeVia.DB.ExecuteQuery_SP("SelectPurchaseDetailsPerProduct", _params);

                dgvPurchaseDetails.DataSource = dsPurchaseDetailsPerProduct.Tables[0];
                dgvSalesDetails.DataSource = dsPurchaseDetailsPerProduct.Tables[1];

                // Saved layout settings are loaded only after the data source is bound, so they
                // apply to the new columns.
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();

                // Product Information

                this.pnlProductInfo.Width = 1000;
                this.pnlProductInfo.Height = 205;
                // The grid shrinks to leave 130 pixels of room for the panel; for example, a
                // summary top of 600 and a masters bottom of 150 give a grid height of 320.
                this.dgvInventory.Height = this.pnlAmountSummary.Top - this.pnlMasters.Bottom-130;
                this.pnlProductInfo.Visible = true;

                // Runs after the height change so the panel sits right under the shrunken grid.
                this.pnlProductInfo.Top = this.dgvInventory.Bottom;
            }
            catch (Exception Ex)
            {
            }
        }

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataView PartyView = new DataView();
                System.Data.DataTable PartyTable = new DataTable();

                // This is the table's shared DefaultView, so the row filter set here stays on it
                // for anything else that reads that view, GetPartyCode included.
                PartyView = this.dsPartyMaster.Tables[0].DefaultView;

                // A null selection throws here, and the catch then leaves every field as it was.
                PartyView.RowFilter = "PartyLedgerID=" + cbParty.SelectedValue.ToString();
                PartyTable = PartyView.ToTable();
                if (PartyTable.Rows.Count > 0)
                {
                    this.txtPartyName.Text = PartyTable.Rows[0]["PartyName"].ToString();
                    this.txtAddress.Text = PartyTable.Rows[0]["Address"].ToString();
                    if (this.cbPriceCategory.Visible)
                    {
                        // The price category changes only when the party has a positive one, so a
                        // blank or zero category keeps the current choice; "0" is prefixed so that
                        // an empty value parses as 0.
                        if (Convert.ToInt32("0" + PartyTable.Rows[0]["PriceCategory"].ToString()) > 0)
                            this.cbPriceCategory.SelectedValue = PartyTable.Rows[0]["PriceCategory"].ToString();
                    }
                }
                else
                {
                    this.txtPartyName.Text = "";
                    this.txtAddress.Text = "";
                    // Resets the price category to its first entry when the selected id matches no
                    // party row.
                    this.cbPriceCategory.SelectedIndex = 0;
                }
                // The balance label is refreshed in both cases, from the ledger id that is
                // selected.
                lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));

            }
            catch (Exception Ex)
            {
            }
        }

        private string GetPartyCode()
        {
            try
            {
                System.Data.DataView PartyView = new DataView();
                System.Data.DataTable PartyTable = new System.Data.DataTable();
                PartyView = this.dsPartyMaster.Tables[0].DefaultView;
                // Filters the same shared DefaultView as the party-change handler and returns the
                // code of the first matching row.
                PartyView.RowFilter = "PartyLedgerID=" + cbParty.SelectedValue.ToString();
                PartyTable = PartyView.ToTable();
                // When no row matches, Rows[0] throws and the catch falls through to the empty
                // string below.
                return PartyTable.Rows[0]["PartyCode"].ToString();
            }
            catch (Exception Ex)
            {
            }
            return "";
        }

        /// <summary>
        /// Returns true only when the party's ledger balance plus this voucher's grand total is
        /// more than its credit limit. A limit of 0 or less means no check, and a missing party or
        /// any exception also returns false. For example, with a limit of 10000, a balance of 8000
        /// and a total of 2500, the sum is 10500, which is over the limit, so the result is true.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID)
        {
            DataSet dsparties = new DataSet();
            double ldblBalance = 0;
            double ldblCreditLimit = 0;

            try
            {
                dsparties = new Parties().LoadPartiesByLedgerID(PartyledID);
                if (dsparties.Tables[0].Rows.Count > 0)
                {
                    ldblCreditLimit = ZenbeVia.General.Val(dsparties.Tables[0].Rows[0]["CreditLimit"].ToString());
                    if (ldblCreditLimit > 0)
                    {
                        ldblBalance = new AccountLedgers().GetLedgerBalance(PartyledID);
                        // Adds the on-screen grand total so that the check covers the ledger as it
                        // would stand after this voucher.
                        ldblBalance = ldblBalance + ZenbeVia.General.Val(lblGrandTotal.Text);
                        if (ldblBalance > ldblCreditLimit)
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;

                }
                return false;

            }
            catch (Exception Ex)
            {
                return false;

            }


        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            
        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // Hides the batch picker as soon as its grid loses focus.
            this.pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close runs only if the user confirms.
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Close();
            // The close action is logged whether or not the user confirmed.
            ZenbeVia.General.SaveUserActions("Closed winform :" + VOUCHERTYPE + "X" + FORMTYPE, FORMTYPE, this.FormCode.ToString(), txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {            
                        
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the voucher that is loaded now, by its master id, with the same call that
                // save uses after it commits.
                PrintVoucher(InvTransMasterID, false, "");


            }
            catch (Exception Ex)
            {

            }
        }
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            // Hands printing to the shared print form, with the preview checkbox deciding between
            // preview and direct print, and then logs the print.
            new JalroNia.General.frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, this.VOUCHERTYPE, this.FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            ZenbeVia.General.SaveUserActions(this.VOUCHERTYPE + "X" + this.FORMTYPE + "X" + txtVrPrefix.Text + txtVrNumber.Text, "", this.VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            InventoryTransactionMaster IT = new InventoryTransactionMaster();
            IT.TType = this.VOUCHERTYPE;
            IT.InvTransactionMasterID = this.InvTransMasterID;

            string sRetEdit = "";
            // An empty result lets the delete go ahead. Any other result is a ';'-separated text
            // that is shown to the user instead.
            sRetEdit = IT.SelectTransactionEditMode();
            if (sRetEdit == "")
            {
                // Nothing happens for a voucher that has never been saved, because it has no
                // master id.
                if (this.InvTransMasterID > 0)
                {
                    // Deletion is refused when the branch's closed date is on or after the
                    // voucher's previous transaction date, so vouchers in a closed period stay
                    // untouched.
                    if (new InvAccTransactions().GetClosedDate(ZenbeVia.General.BRANCHID.ToString()).Date >= this.PrevTransDate)
                    {
                        ZenbeVia.General.ShowMessageBox("Y", "P", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }

                    else
                    {
                        if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                        {
                            // The delete, the log entry and the commit all happen in one database
                            // transaction; if it cannot be started, the user is told and nothing
                            // is deleted.
                            if (!ZenbeVia.DB.BeginTrans(""))
                            {
                                ZenbeVia.General.ShowMessageBox("N", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return;
                            }

                            if (DeleteInvTransaction())
                            {
                                // Logged before the commit, so the log entry is part of the same
                                // transaction as the delete.
                                ZenbeVia.General.SaveUserActions(this.VOUCHERTYPE + "X" + this.FORMTYPE + "X" + this.txtVrPrefix.Text + this.txtVrNumber.Text, this.FORMNAME, this.VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);
                                ZenbeVia.DB.CommitTrans();
                                ClearControls(true, true);
                            }
                            else
                            {
                                // A failed delete rolls back, which also discards the log entry
                                // written inside the transaction.
                                ZenbeVia.DB.RollbackTrans();
                            }
                        }
                    }


                }
            }
            else
            {
                // Expects at least three parts, which are placed into the message in the order 1,
                // 0, 2.
                string[] s = sRetEdit.Split(new char[] { ';' });                

                ZenbeVia.General.ShowMessageBox("d" + s[1] + "Q" + s[0] + "i" + s[2], "txEhedCHMMvfjR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            InventoryTransactionMaster IT = new InventoryTransactionMaster();
            IT.TType = this.VOUCHERTYPE;
            IT.InvTransactionMasterID = this.InvTransMasterID;

            string sRetEdit = "";
            // Uses the same edit-mode check as delete: an empty result means the voucher can be
            // opened for editing.
            sRetEdit = IT.SelectTransactionEditMode();
            if (sRetEdit == "")
            {
                // isEdit sends the next save down the edit branch of btnSave_Click.
                this.isEdit = true;
                EnableControls();


                // Save is enabled only for users with the edit right. Print, edit and delete stay
                // off while editing.
                if (ZenbeVia.UserRights.HasEditRight(FormCode) == true)
                    this.btnSave.Enabled = true;
                btnPrint.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;

                // Stores the machine name, logged user and current time on the transaction record
                // as its edit remark.
                IT.EditRemarks = System.Environment.MachineName + "b" + ZenbeVia.General.LOGGED_USERNAME + "H" + System.DateTime.Now.ToString();
                IT.UpdateTransactionEditMode();

            }
            else
            {
                // Expects at least three ';'-separated parts, which are placed into the message in
                // the order 1, 0, 2.
                string[] s = sRetEdit.Split(new char[] { ';' });

                ZenbeVia.General.ShowMessageBox("QfdybOYNEHlPyVdYNNp" + s[1] + "CNmYWwGpPjFwvyL" + s[0] + "L" + s[2], "I", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        
        }
        /// <summary>
        /// Shows the unit and price rows of the current row's batch in a panel laid over the amount
        /// summary. It needs a current row in the inventory grid, and rows without a positive batch
        /// id are skipped.
        /// </summary>
        private void ShowProductBatchUnitDetails()
        {
            if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value) > 0)
            {
                Int64 _ProductBatchID=0;
                _ProductBatchID = System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value);
                if (_ProductBatchID > 0)
                {
                    System.Data.DataSet dsBatch = new System.Data.DataSet();
                    dsBatch = new ProductUnits().SelectProductUnitPriceDetailsForTransactions(_ProductBatchID);
                    this.pnlBatchUnitDetails.Width = 350;
                    // The panel takes the summary panel's height, top and left, so it covers that
                    // area exactly, and BringToFront keeps it above it.
                    this.pnlBatchUnitDetails.Height = this.pnlAmountSummary.Height;
                    this.pnlBatchUnitDetails.Top = this.pnlAmountSummary.Top;
                    this.pnlBatchUnitDetails.Left = this.pnlAmountSummary.Left;
                    this.pnlBatchUnitDetails.BringToFront();
                    this.pnlBatchUnitDetails.Visible = true;

                    dgvProductUnitDetails.Size = this.pnlBatchUnitDetails.Size;
                    this.dgvProductUnitDetails.Top = 0;
                    this.dgvProductUnitDetails.Left = 0;
                    dgvProductUnitDetails.DataSource = dsBatch.Tables[0];
                    // Hides the id and audit columns of the returned table; each name must exist
                    // in that table or the indexer throws.
                    dgvProductUnitDetails.Columns["ProductUnitFieldID"].Visible = false;
                    dgvProductUnitDetails.Columns["CreationUserID"].Visible = false;
                    dgvProductUnitDetails.Columns["CreationDate"].Visible = false;
                    dgvProductUnitDetails.Columns["UnitID"].Visible = false;
                    dgvProductUnitDetails.Columns["ProductID"].Visible = false;
                    dgvProductUnitDetails.Columns["BranchID"].Visible = false;
                    dgvProductUnitDetails.Columns["ParentUnitID"].Visible = false;

                    dgvProductUnitDetails.Columns["UnitName"].Width = 60;
                    dgvProductUnitDetails.Columns["WholesalePrice"].Width = 70;
                    dgvProductUnitDetails.Columns["RetailPrice"].Width = 70;
                    dgvProductUnitDetails.Columns["CreditPrice"].Width =70;
                    dgvProductUnitDetails.Columns["IsDefault"].Width = 70;
                    dgvProductUnitDetails.Columns["ConversionRate"].Width =70;
                    dgvProductUnitDetails.Columns["CostPrice"].Width = 70;
                    dgvProductUnitDetails.Columns["Description"].Width = 70;


                    // Runs after the fixed widths above, so any saved layout is applied last.
                    dgvProductUnitDetails.LoadGridViewDesignSettings();
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving is refused while a sync status is set. The same check runs again after
            // Validate, because validation happens in between.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Transaction Cannot be recorded. Database is in Sync Operation, switch on your internet and try again", "DBSYNCCOMPLETE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                return;
            }
            
            string ret = "";
            // Set before Validate runs, so validation can tell that it was started by the save
            // button.
            this.IsSaveClicked = true;
            if (Validate())
            {            
                RandomKey = new Random().Next(1001, 999999);
                // A transaction GUID is made only when none is held, so an existing one is kept.
                if (GuId_Transaction == "")
                    GuId_Transaction = System.Guid.NewGuid().ToString().ToUpper();

                if (ZenbeVia.General.SYNCSTATUS != "")
                {

                    ZenbeVia.General.ShowMessageBox("Transaction Cannot be recorded. Database is in Sync Operation, switch on your internet and try again", "DBSYNCCOMPLETE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    return;
                }

                // Save, the value check and the commit all run in one database transaction.
                if (!ZenbeVia.DB.BeginTrans(""))
                {
                    ZenbeVia.General.ShowMessageBox("PWOkbmFgicECHIqraBYnT", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;

                }

                if (!isEdit)
                {
                    // No Edit Mode
                    long ret1 = Save();

                    bool tranValuesAreCorrect=false;
                    tranValuesAreCorrect = ZenbeVia.General.CheckTransactionValuesCorrect(ZenbeVia.General.BRANCHID, ret1);
                    // The message is set only when a voucher was stored but its values failed the
                    // check. A Save result of zero or less rolls back without any message from
                    // this method.
                    if ((!tranValuesAreCorrect)&(ret1>0))
                        ret = "JPjwniUPvxdeSrkWZerqc";

                    if ((ret1 > 0) & (tranValuesAreCorrect))
                    {
                        // The commit itself can fail; that case also rolls back below.
                        if (ZenbeVia.DB.CommitTrans())
                        {
                            btnSave.Enabled = false;

                            string strVoucherNo = "";
                            // The voucher number is read back from the database after the commit
                            // and used for the log entry and the SMS.
                            string vchDetails = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(ret1, ref strVoucherNo);
                            ZenbeVia.General.SaveUserActions("New" + vchDetails, "tIWNCvaqpDPRKXU", this.VOUCHERTYPE, txtVrPrefix.Text + strVoucherNo);

                            if (ZenbeVia.Settings.MainSettings.SendSMS) SendSMS(strVoucherNo);
                            // With print-after-save checked the voucher prints at once; otherwise
                            // the user is asked, and a "no" answer is logged.
                            if (chkPrintAfterSave.Checked)
                            {
                                PrintVoucher(ret1, false, "");
                            }
                            if (!chkPrintAfterSave.Checked)
                            {
                                if (ZenbeVia.General.ShowMessageBox("Do you want to print this voucher", "Do you want to print", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes) PrintVoucher(ret1, false, "");
                                else ZenbeVia.General.SaveUserActions("r" + this.VOUCHERTYPE + "X" + this.FORMTYPE + "X" + txtVrPrefix.Text + txtVrNumber.Text, this.VOUCHERTYPE, "", txtVrPrefix.Text + txtVrNumber.Text);
                            }
                            // The form is cleared for the next voucher before it is closed when
                            // CloseAfterSave is set.
                            ClearControls(true, true);
                            this.isInvokingTrans = false;

                            if (CloseAfterSave)
                            {
                                disablebtnChildInParentForm();
                                Close();

                            }
                            this.isEdit = false;

                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (ret != "")
                                ZenbeVia.General.ShowMessageBox(ret, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        if (ret != "")
                            ZenbeVia.General.ShowMessageBox(ret, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }

                else
                {
                    // Edit Mode
                    long ret1 = Save();

                    bool tranValuesAreCorrect = false;
                    // Edit mode uses the same save-check-commit order as a new voucher, but sends
                    // no SMS and does not ask about printing.
                    tranValuesAreCorrect = ZenbeVia.General.CheckTransactionValuesCorrect(ZenbeVia.General.BRANCHID, ret1);
                    if ((!tranValuesAreCorrect) & (ret1 > 0))
                        ret = "M";

                    if ((ret1 > 0) & (tranValuesAreCorrect))
                    {
                        if (ZenbeVia.DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            ZenbeVia.General.SaveUserActions("New" + this.VOUCHERTYPE + "X" + this.FORMTYPE + "X" + txtVrPrefix.Text + txtVrNumber.Text, "kUohkYEwCZNItXFQfKjBP", this.VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                            // In edit mode the voucher prints only when print-after-save is
                            // checked.
                            if (chkPrintAfterSave.Checked) PrintVoucher(ret1, false, "");
                            ClearControls(true, true);
                            this.isInvokingTrans = false;
                            this.isEdit = false;

                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (ret != "")
                                ZenbeVia.General.ShowMessageBox(ret, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        if (ret != "")
                            ZenbeVia.General.ShowMessageBox(ret, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }

                }
            }
        }


        /// <summary>
        /// Sends the bill SMS with the party name, voucher number, grand total text and transaction
        /// date to the mobile number box. The save has already committed by then, so any exception
        /// here is caught and does not affect it.
        /// </summary>
        private void SendSMS(string VoucherNumber)
        {


            try
            {              
                ZenbeVia.BriterelSMS BriterelSMS = new ZenbeVia.BriterelSMS();
                BriterelSMS.CustomerName = txtPartyName.Text;
                BriterelSMS.BillNumber = VoucherNumber;
                BriterelSMS.Bill_Amount = lblGrandTotal.Text;
                BriterelSMS.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                BriterelSMS.SendSMS(this.VOUCHERTYPE, txtMobileNo.Text, true);


            }
            catch (Exception Ex)
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Works on the current inventory row: it divides the purchase rate by the MRP and adds the
        /// margin percentage of that result, rounds it, and writes the value into the MrpMargin
        /// cell with the numeric format. An MRP of 0 is treated as 1 to avoid dividing by zero. For
        /// example, a purchase rate of 80, an MRP of 100 and a margin of 25 give 0.8 + 0.2 = 1.0.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double rate = 0;
            double MRP = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["ActualMRP"].Value);
            double purchaseRate;
            double margin;
            purchaseRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["BasicCalculatedPR"].Value);
            rate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["BasicRate"].Value);
            margin = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MrpMargin"].Value);
            if (MRP == 0)
                MRP = 1;
            purchaseRate = purchaseRate / MRP;
            // A zero purchase rate gives a result of 0 whatever the margin is.
            if (purchaseRate != 0)
            {
                rate = purchaseRate + purchaseRate * margin / 100;
            }
            else
            {
                rate = 0;
            }
            rate = ZenbeVia.General.Round(rate);
            dgvInventory.CurrentRow.Cells["MrpMargin"].Value = rate.ToString(ZenbeVia.General.GetNumericFormat());

        }
      
    }
}
