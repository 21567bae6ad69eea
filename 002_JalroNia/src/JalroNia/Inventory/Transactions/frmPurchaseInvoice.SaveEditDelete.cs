/*
 * Handles the purchase invoice form's save, edit, delete, print and close actions, along with
 * party lookup and the product batch and unit-price popups. Save and delete run their database
 * work between ZenbeVia.DB.BeginTrans and either CommitTrans or RollbackTrans. Edit and delete
 * first ask InventoryTransactionMaster.SelectTransactionEditMode whether another session holds the
 * voucher. The form state shared across these handlers is InvTransMasterID, isEdit, Msg,
 * GuId_Transaction, GRNMasterID and StrPendingOrdListMasterIDs. The party helpers filter the first
 * table of dsPartyMaster through its shared DefaultView, so each call replaces the RowFilter left
 * by the previous one.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {


        #region Functions

        /// <summary>
        /// Looks for the given barcode in rows above the current inventory row, and asks the user
        /// what to do on the first match. If the answer is Yes, the method hides txtData, moves the
        /// current cell to the PCode column of the matched row and returns true. Otherwise it
        /// returns false. Any exception, such as a row whose barcode cell holds null, ends the scan
        /// and returns the flag as it stood. The unitiD parameter is not read.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool duplicateItemChosen = false;
            long FirstFreeRow = 0;
            FirstFreeRow = dgvInventory.FirstFreeRow;

            try
            {
                // FirstFreeRow caps the scan at rows that hold data. The break on the current row
                // index limits it further: with the current row at index 4, only rows 0 to 3 are
                // compared.
                for (int i = 0; i < FirstFreeRow; i++)
                {
                    if (i == dgvInventory.CurrentRow.Index) break;
                    if (dgvInventory.Rows[i].Cells[this.BarCode.Index].Value.ToString() == AutoBarcode)
                    {
                        // The row number shown is one-based, so a match at index 1 is reported as
                        // "Row 2".
                        if (ZenbeVia.General.ShowMessageBox("Product Already Selected in Row " + (i + 1).ToString() + ".Change The Quantity Manually and Continue.Do You Wish to Continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            duplicateItemChosen = true;
                            txtData.Text = "";
                            txtData.Visible = false;

                            DataGridViewCell c = dgvInventory.Rows[i].Cells[dgvInventory.Columns[this.PCode.Index].Index];
                            dgvInventory.CurrentCell = c;

                            // Calls the cell-enter handler directly with a null sender, so the
                            // code that normally runs on entering that cell also runs after the
                            // programmatic move.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns[this.PCode.Index].Index, i));
                        }

                        // Stops after the first match whatever the answer, so only the earliest
                        // duplicate row is ever offered.
                        break;


                    }
                }
            }
            catch (Exception ex)
            { }
            return duplicateItemChosen;
        }
        #endregion



        /// <summary>
        /// Fills the batch grid for the product and pops it up under the current inventory cell.
        /// The popup appears only when at least one batch row loaded; otherwise nothing becomes
        /// visible.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);

            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                // The cell rectangle is relative to dgvInventory, so its Bottom is added to the
                // grid's Top to place the panel just below the cell. Left is taken from the cell
                // rectangle alone.
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                // Focus moves to the batch grid. The panel is hidden again by
                // dgvProductBatches_Leave when that grid loses focus.
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }

        /// <summary>
        /// Copies the selected party's code, name, addresses, VAT number and price category from
        /// dsPartyMaster into the form, and refreshes the ledger balance label. If an exception
        /// occurs, for example when no party is selected, it is swallowed and the fields keep
        /// whatever was set up to that point.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips the work while the combo is reloading its list, when SelectedValue may not
                // yet point at a real party.
                if (cbParty.RefreshingList) return;

                DataView oView = new DataView();
                DataTable dtFilteredTable;

                oView = dsPartyMaster.Tables[0].DefaultView;
                // Setting RowFilter on DefaultView changes the table's shared view. ToTable then
                // copies only the matching rows into dtFilteredTable.
                oView.RowFilter = "LedgerID = " + cbParty.SelectedValue.ToString();

                dtFilteredTable = oView.ToTable();


                if (cbProject.Visible)
                {
                    cbProject.Text = "";
                    int LedgerID = 0;
                    LedgerID = Convert.ToInt32(cbParty.SelectedValue.ToString());
                    // Projects are reloaded only for a positive ledger id. For zero, the project
                    // box is left cleared.
                    if (LedgerID > 0)
                        cbProject.LoadProjectsByLedgerID(LedgerID);
                }

                // Only the first matching row is used. When there is no match, the text fields are
                // blanked but the price category is left unchanged.
                if (dtFilteredTable.Rows.Count > 0)
                {

                    cbPartyCode.SelectedValue = dtFilteredTable.Rows[0]["LedgerCode"].ToString();

                    txtPartyName.Text = dtFilteredTable.Rows[0]["LedgerName"].ToString();
                    txtAddress.Text = dtFilteredTable.Rows[0]["Address"].ToString();
                    txtAddress2.Text = dtFilteredTable.Rows[0]["Address2"].ToString();
                    txtVatNumber.Text = dtFilteredTable.Rows[0]["TinNumber"].ToString();
                    if (cbPriceCategory.Visible)
                        cbPriceCategory.SelectedValue = dtFilteredTable.Rows[0]["PriceCategoryID"].ToString();
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtAddress2.Text = "";
                    cbPartyCode.Text = "";
                    txtVatNumber.Text = "";
                }
                CydaVo.Masters.AccountLedgers objLedger = new CydaVo.Masters.AccountLedgers();
                // The balance is looked up for the selected ledger whether or not a party row was
                // found.
                lblLedgerBal.Text = objLedger.GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));

            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Returns the LedgerCode of the first dsPartyMaster row with this LedgerID. It returns ""
        /// when no row matches, because Rows[0] then throws and the catch supplies the empty
        /// string.
        /// </summary>
        private string GetPartyCode(int LedgerID)
        {
            try
            {
                DataView oView;
                DataTable dtFilteredTable;
                oView = new DataView();
                dtFilteredTable = new DataTable();
                oView = dsPartyMaster.Tables[0].DefaultView;
                oView.RowFilter = "LedgerID = " + LedgerID.ToString();

                dtFilteredTable = oView.ToTable();
                return dtFilteredTable.Rows[0]["LedgerCode"].ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Reverse of GetPartyCode: returns the LedgerID for a party code, or 0 when no row matches
        /// or the id cannot be converted.
        /// </summary>
        private long GetLedgerIDByPartyCode(string LedgerCode)
        {
            try
            {
                DataView oView;
                DataTable dtFilteredTable;
                oView = new DataView();
                dtFilteredTable = new DataTable();
                oView = dsPartyMaster.Tables[0].DefaultView;
                // Single quotes are doubled for the filter expression, so the code AB'C becomes
                // the literal 'AB''C'.
                oView.RowFilter = "LedgerCode = '" + LedgerCode.Replace("'", "''") + "'";

                dtFilteredTable = oView.ToTable();

                return Convert.ToInt64(dtFilteredTable.Rows[0]["LedgerID"].ToString());
            }
            catch (Exception ex)
            {
                return 0;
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
            // Hides the batch popup as soon as its grid loses focus, so the popup goes away once
            // the user moves elsewhere.
            pnlProductBatches.Visible = false;
        }



        private void CreateProductBatch()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form is disposed only when the user confirms the close prompt.
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();
            // The logged reference is the prefix followed by the number, so prefix P and number 15
            // are logged as P15.
            ZenbeVia.General.SaveUserActions("Closed " + VOUCHERTYPE + "  - " + FORMTYPE, "", "", txtVrPrefix.Text + txtVrNumber.Text);


        }


        private void btnPrint_Click(object sender, EventArgs e)
        {
           
            try
            {
                // Prints the voucher currently loaded in the form. Any printing error is
                // swallowed.
                PrintVoucher(InvTransMasterID, false, "");
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Deletes the loaded voucher after a chain of checks: lock, transaction date, inventory
        /// closing date, edit-mode lock and user confirmation. The delete, the removal of
        /// converted-transaction links and the action log all run in one database transaction.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {

            // A locked voucher blocks deletion only while the lock checkbox is disabled. If the
            // checkbox is enabled, the checks continue.
            if (chkIsLocked.Checked && !chkIsLocked.Enabled)
            {
                ZenbeVia.General.ShowMessageBox("This Voucher Number is Locked. You Cannot Delete this.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
                return;
            }

            IxdeNex.Transaction.InvAccTransactions objMAster = new IxdeNex.Transaction.InvAccTransactions();


            // Only the date parts are compared, so a voucher dated on the closing date itself is
            // also blocked.
            if (objMAster.GetClosedDate("INVENTORY").Date >= dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("Closed Date Can't Tranact.", "Closed Date Can't Tranact.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            IxdeNex.Transaction.InventoryTransactionMaster objForEditMode = new IxdeNex.Transaction.InventoryTransactionMaster();
            objForEditMode.TType = "PUR";
            objForEditMode.InvTransactionMasterID = InvTransMasterID;
            string DateStatus = "";
            // An empty string means no other session has the voucher open. Otherwise the string
            // holds semicolon-separated parts that are shown in the warning below.
            DateStatus = objForEditMode.SelectTransactionEditMode();
            if (DateStatus == "")
            {

                // An unsaved form has no master id, so nothing is deleted and no prompt appears.
                if (InvTransMasterID > 0)
                {
                    if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Closed Date Can't Tranact.", "Closed Date Can't Tranact.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }
                        // If the transaction cannot be started, only the error message is shown
                        // and nothing is deleted.
                        if (!ZenbeVia.DB.BeginTrans(""))
                        {
                            ZenbeVia.General.ShowMessageBox("Error. Transaction Couldn't be Started.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else
                        {
                            // Commit happens only when DeleteInvTransaction succeeds. Link removal
                            // and logging happen before the commit, so they are rolled back
                            // together with the delete if a later step fails.
                            if (DeleteInvTransaction())
                            {




                                objForEditMode.DeleteConvertedTransactions(InvTransMasterID);

                                ZenbeVia.General.SaveUserActions("Deleted " + VOUCHERTYPE + "  - " + FORMTYPE + " No. " + txtVrPrefix.Text + txtVrNumber.Text, "", "", txtVrPrefix.Text + txtVrNumber.Text);
                                ZenbeVia.DB.CommitTrans();

                                // The form is cleared only after a successful commit. After a
                                // rollback, the voucher stays on screen.
                                ClearControls();
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                            }

                        }
                    }
                }
            }
            else
            {
                string[] splitstring = DateStatus.Split(';');
                // Parts 0, 1 and 2 are time, user and trailing text. For example,
                // "10:30;user1;Retry later" is shown as "This Voucher is Opened by 'user1' at
                // 10:30.Retry later".
                ZenbeVia.General.ShowMessageBox("This Voucher is Opened by '" + splitstring[1] + "' " + "at " + splitstring[0] + "." + splitstring[2], "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);


            }

        }


        /// <summary>
        /// Shows the unit price levels of the current row's product batch in a panel laid over the
        /// amount summary. Nothing happens when the row has no batch id, or when the id is zero or
        /// negative.
        /// </summary>
        private void ShowProductBatchUnitDetails()
        {
            long BatchNo = 0;
            BatchNo = Convert.ToInt64(dgvInventory.CurrentRow.Cells[this.ProductBatchID.Index].Value);
            if (BatchNo > 0)
            {
                DataSet ds = new DataSet();
                IxdeNex.Masters.ProductUnits objProductUnit = new IxdeNex.Masters.ProductUnits();
                ds = objProductUnit.SelectProductUnitPriceDetailsForTransactions(BatchNo);

                // The panel takes the summary panel's position and height at a fixed width of 350,
                // and BringToFront keeps it above the summary.
                pnlBatchUnitDetails.Width = 350;
                pnlBatchUnitDetails.Height = pnlAmountSummary.Height;
                pnlBatchUnitDetails.Top = pnlAmountSummary.Top;
                pnlBatchUnitDetails.Left = pnlAmountSummary.Left;

                pnlBatchUnitDetails.BringToFront();
                pnlBatchUnitDetails.Visible = true;


                dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                dgvProductUnitDetails.Top = 0;
                dgvProductUnitDetails.Left = 0;
                // Each column named below must exist in the returned table, because the column
                // indexer is dereferenced directly.
                dgvProductUnitDetails.DataSource = ds.Tables[0];
                dgvProductUnitDetails.Columns["ProductUnitID"].Visible = false;
                dgvProductUnitDetails.Columns["ProductID"].Visible = false;
                dgvProductUnitDetails.Columns["BatchNoSeries"].Visible = false;
                dgvProductUnitDetails.Columns["BatchNo"].Visible = false;
                dgvProductUnitDetails.Columns["ConversionRate"].Visible = false;
                dgvProductUnitDetails.Columns["Barcode"].Visible = false;
                dgvProductUnitDetails.Columns["Multiplier"].Visible = false;

                dgvProductUnitDetails.Columns["PriceLevel"].Width = 60;
                dgvProductUnitDetails.Columns["WholeSale"].Width = 70;
                dgvProductUnitDetails.Columns["MRP"].Width = 70;
                dgvProductUnitDetails.Columns["Rate"].Width = 70;
                dgvProductUnitDetails.Columns["PurchaseRate"].Width = 70;
                dgvProductUnitDetails.Columns["Level1Price"].Width = 70;
                dgvProductUnitDetails.Columns["Level2Price"].Width = 70;
                dgvProductUnitDetails.Columns["Level3Price"].Width = 70;


                // The saved grid design settings are applied after the hide and width settings
                // above.
                dgvProductUnitDetails.LoadGridViewDesignSettings();


            }
        }


        /// <summary>
        /// Puts the loaded voucher into edit mode if it is not locked and no other session holds
        /// it. This method checks the transaction date before the lock, which is the reverse of the
        /// order in btnDelete_Click.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {

            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
                return;
            }
            if (chkIsLocked.Checked && !chkIsLocked.Enabled)
            {
                ZenbeVia.General.ShowMessageBox("This Voucher Number is Locked. You Cannot Edit this.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            if (pnlSearch.Visible) pnlSearch.Visible = false;

            IxdeNex.Transaction.InventoryTransactionMaster objForEditMode = new IxdeNex.Transaction.InventoryTransactionMaster();

            objForEditMode.TType = "PUR";
            objForEditMode.InvTransactionMasterID = InvTransMasterID;
            string DateStatus = "";
            DateStatus = objForEditMode.SelectTransactionEditMode();
            if (DateStatus == "")
            {
                // isEdit makes btnSave_Click take the update branch instead of the new-voucher
                // branch.
                isEdit = true;

 

                EnableControls();
                // Save is enabled only for users with the edit right. Delete, Edit and Print are
                // disabled either way until the form is cleared.
                if (ZenbeVia.UserRights.HasEditRight(UserRightsFormCode))
                    btnSave.Enabled = true;
                btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;

                // Remarks are machine name, user name and current time joined by slashes, for
                // example PC1/admin/ followed by the time. They are stored through
                // UpdateTransactionEditMode.
                objForEditMode.EditRemarks = Environment.MachineName + "/" + ZenbeVia.General.LOGGED_USERNAME + "/" + DateTime.Now.ToString();


                objForEditMode.UpdateTransactionEditMode();

            }
            else
            {
                string[] splitstring = DateStatus.Split(';');
                // Uses the same semicolon format as the warning in btnDelete_Click, with parts 0,
                // 1 and 2 as time, user and trailing text.
                ZenbeVia.General.ShowMessageBox("This Voucher is Opened by '" + splitstring[1] + "' " + "at " + splitstring[0] + "." + splitstring[2], "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }


        /// <summary>
        /// Links each pending order id in StrPendingOrdListMasterIDs to the newly saved voucher.
        /// The parameter shadows the form's InvTransMasterID field, so the id passed in by
        /// btnSave_Click is the one used.
        /// </summary>
        private void SaveConvertedTransactions(long InvTransMasterID)
        {
            // The order ids are comma-separated. An entry such as "12,,15" splits into three
            // parts, including an empty one.
            string[] strOrderMasterID = StrPendingOrdListMasterIDs.Split(',');


            int BranchID = (int)ZenbeVia.General.BRANCHID;
            for (int i = 0; i < strOrderMasterID.Length; i++)
            {
                IxdeNex.Transaction.InventoryTransactionMaster objMaster = new IxdeNex.Transaction.InventoryTransactionMaster();


                // Prefixing "0" lets empty entries parse as 0, which is then skipped. For
                // "12,,15", links are inserted for 12 and 15 only.
                if (Convert.ToInt64("0" + strOrderMasterID[i]) > 0)
                {


                    // The branch is passed twice, first as the global value and then as the int
                    // BranchID.
                    objMaster.InsertConvertedSOGDTransactions(ZenbeVia.General.BRANCHID,
                        InvTransMasterID,
                        Convert.ToInt64("0" + strOrderMasterID[i]),
                         BranchID);
                }
            }
        }

        /// <summary>
        /// Validates the form, then saves a new voucher or updates an edited one inside a database
        /// transaction, committing only when Save returns a positive id and
        /// CheckTransactionValuesCorrect passes. After a commit, the form is cleared and the next
        /// voucher number is fetched. After a failure, the transaction is rolled back and Msg is
        /// shown if it is not empty.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {


            ZenbeVia.General.SaveUserActions("Save Click at " + VOUCHERTYPE + "  - " + FORMTYPE + " No. " + txtVrPrefix.Text + txtVrNumber.Text, "", "", txtVrPrefix.Text + txtVrNumber.Text);
            // Msg is reset so that text from an earlier attempt is not shown after this one.
            Msg = "";
            // A non-empty SYNCSTATUS blocks saving before any validation or database work starts.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Sorry. This copy is Opened in " + ZenbeVia.General.SYNCSTATUS + "\nTransactions are not allowed in this. ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (Validate())
            {
                // Random.Next excludes its upper bound, so RandomKey falls between 1001 and
                // 999998.
                RandomKey = new Random().Next(1001, 999999);
                // The GUID is created only when none is set, so a retried save reuses the same
                // value.
                if (GuId_Transaction == "")
                    GuId_Transaction = System.Guid.NewGuid().ToString().ToUpper();

                if (!ZenbeVia.DB.BeginTrans(""))
                {
                    ZenbeVia.General.ShowMessageBox("Error. Transaction Couldn't be Started.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    // Both branches save and run the value check. Only the new-voucher branch also
                    // links the GRN and pending orders inside the transaction.
                    if (!isEdit)
                    {
                        long InvTransMasterID = Save();
                        bool isTransactionCorrect = false;

                        isTransactionCorrect = ZenbeVia.General.CheckTransactionValuesCorrect(ZenbeVia.General.BRANCHID, Convert.ToInt64(InvTransMasterID));
                        // Msg is set here only when Save returned an id but the value check
                        // failed. When Save returns 0, no message is set by this line.
                        if (!isTransactionCorrect && InvTransMasterID > 0)
                            Msg = "Transaction Values Not Correct.Transaction Could Not be Saved";

                        // Both conditions must hold. Either a zero id or failed values leads to
                        // the rollback in the else branch.
                        if (InvTransMasterID > 0 & isTransactionCorrect)
                        {
                            // A positive GRNMasterID means the invoice was made from a GRN, and
                            // that link is inserted before the commit.
                            if (GRNMasterID > 0)
                            {
                                IxdeNex.Transaction.InventoryTransactionMaster objMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                                objMaster.InsertConvertedSOGDTransactions(ZenbeVia.General.BRANCHID, InvTransMasterID, GRNMasterID, (int)ZenbeVia.General.BRANCHID);

                            }


                            if (StrPendingOrdListMasterIDs != "")
                            {
                                SaveConvertedTransactions(InvTransMasterID);
                            }
                            // A failed commit is followed by an explicit rollback in the else
                            // branch.
                            if (ZenbeVia.DB.CommitTrans())
                            {
                                btnSave.Enabled = false;
                                // Voucher details are read after the commit, so the log records
                                // the voucher as it was stored.
                                string VoucherDetails = (new IxdeNex.Transaction.InventoryTransactionMaster()).SelectVoucherDetailsByInvMasterID(InvTransMasterID);
                                ZenbeVia.General.SaveUserActions("Saved " + VoucherDetails, "", FormCode, "");
                                if (chkPrintAfterSave.Checked)
                                    PrintVoucher(InvTransMasterID, false, "");
                                // Clearing the form, resetting isInvokingTrans, fetching the next
                                // number and resetting isEdit prepare the form for a new entry.
                                ClearControls();
                                isInvokingTrans = false;
                                GetNextVrNo();
                                isEdit = false;

                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                                if(Msg!="")
                                ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "")
                                ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }

                    }
                    else
                    {

                        // The update branch reuses Save with isEdit set. It adds no GRN or order
                        // links and logs an Update entry with prefix and number.
                        long InvTransMasterID = Save();
                        bool isTransactionCorrect = false;

                        isTransactionCorrect = ZenbeVia.General.CheckTransactionValuesCorrect(ZenbeVia.General.BRANCHID, Convert.ToInt64(InvTransMasterID));
                        if (!isTransactionCorrect && InvTransMasterID > 0)
                            Msg = "Transaction Values Not Correct.Transaction Could Not be Saved";
                        if (InvTransMasterID > 0 & isTransactionCorrect)
                        {

                            if (ZenbeVia.DB.CommitTrans())
                            {
                                btnSave.Enabled = false;
                                ZenbeVia.General.SaveUserActions("Update " + VOUCHERTYPE + "  - " + FORMTYPE + " No. " + txtVrPrefix.Text + txtVrNumber.Text, "", "", txtVrPrefix.Text + txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked)
                                    PrintVoucher(InvTransMasterID, false, "");
                                // Same reset as after a new save, which ends edit mode for the
                                // next voucher.
                                ClearControls();
                                isInvokingTrans = false;
                                GetNextVrNo();
                                isEdit = false;


                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                                if (Msg != "")
                                    ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                           
                        }
                        else
                        {
                            // Reached when Save returned no id or the value check failed. The edit
                            // is rolled back and any message is shown.
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "")
                                ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }

                }
            }
        }
    }
}
