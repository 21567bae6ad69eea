/*
 * Opening stock is saved, loaded, edited and deleted here as one inventory transaction: a master
 * record plus one detail record per filled grid row. btnSave_Click opens a database transaction
 * and sets RandomKey and GuId_Transaction. It then calls Save, which runs SaveInvTranMaster
 * followed by SaveInvTransDetails, and commits only when the returned ID is positive and the value
 * check passes; otherwise it rolls back. The form fields Msg, isEdit, InvTransMasterID,
 * GuId_Transaction and RandomKey are shared across these steps. ClearControls resets them all for
 * a new entry.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmOpeningStockGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Functions

        #region Validate Fields

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and returns
        /// false. A date check result of 0 is treated as outside the financial period.
        /// </summary>
        private bool ValidateControls()
        {
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Transaction date should be within the financial period", "Please check the transaction date", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (cbWarehouse.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Please enter the destination warehouse", "Destination warehouse is blank", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {

                // FirstFreeRow marks the end of the filled rows. For example, with FirstFreeRow 3,
                // rows 0 to 2 are checked, and a blank quantity at index 1 is reported as "Row
                // no.: 2".
                int lastrow = dgvInventory.FirstFreeRow;

                for (int i = 0; i < lastrow; i++)//Check all the blank qtys
                {
                    if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString()) == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Please enter the Quantity in Row no.: " + (i + 1).ToString() + " Not Valid!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                // Rows from the first free row onward must have no Name. The message always names
                // row lastrow + 1, whichever later row failed.
                for (int i = lastrow; i < dgvInventory.Rows.Count; i++)//Check all the blank cost per item
                {
                    if (dgvInventory.Rows[i].Cells["Name"].FormattedValue.ToString() != "")
                    {
                        ZenbeVia.General.ShowMessageBox("Please enter the Cost per in Row no.: " + (lastrow + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                return true;
            }
        }

        #endregion Validate Fields

        #region Save Data

        /// <summary>
        /// Returns the master ID only when the master and every detail saved. It returns 0 for a
        /// void save with a closed connection or a failed edit, and -1 otherwise, for example when
        /// the master saved but the details returned 0. The local InvTransMasterID hides the form
        /// field, so the field is not changed here.
        /// </summary>
        private long Save()
        {
            long InvTransMasterID = -1;

            long OpeningMasterID = SaveInvTranMaster();
            // Msg is shown as it stands before the result is checked. The texts appended below are
            // shown by btnSave_Click after it rolls back.
            if (Msg != "")
                ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // A zero master ID combined with a closed-connection count above zero stops the save
            // before any detail is written.
            if (OpeningMasterID == 0 && ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                Msg += "This software is no longer valid. Please contact the software vendor." + Environment.NewLine;
                return 0;
            }
            if (isEdit && OpeningMasterID == 0)
            {
                Msg += "Edited Transaction is not valid. Cannot Update." + Environment.NewLine;
                return 0;
            }
            // Details are written only under a positive master ID, and the ID is passed back only
            // if the detail save also returns a positive value.
            if (OpeningMasterID > 0)
            {
                if (SaveInvTransDetails(OpeningMasterID) > 0)
                {
                    InvTransMasterID = OpeningMasterID;
                }
            }

            return InvTransMasterID;
        }

        /// <summary>
        /// Fills the master object from form controls and fixed defaults, then returns SaveMaster's
        /// result. Any exception, such as a non-numeric combo value in Convert.ToInt64, makes the
        /// result 0, which Save treats as a failure. A new record is sent with ID 0, and an edit
        /// reuses the form's InvTransMasterID.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long Ret = 0;
            IxdeNex.Transaction.InventoryTransactionMaster IMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                IMaster._GUID = GuId_Transaction;
                if (!isEdit)
                    IMaster.InvTransactionMasterID = 0;
                else
                    IMaster.InvTransactionMasterID = InvTransMasterID;
                IMaster.TransactionDate = dtpTransDate.Value;
                IMaster.ActiveStatus = true;
                IMaster.Address1 = IMaster.Address2 = IMaster.Address3 = IMaster.Address4 = "";
                IMaster.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                IMaster.AdjustMentType = "";
                IMaster.Amount = 0;
                IMaster.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                IMaster.CashReceived = IMaster.CashReturned = 0;
                IMaster.PartyName = "";
                IMaster.DeliveryDate = dtpTransDate.Value.Date;
                // This overrides the line above, so DeliveryDate ends up as the date part of
                // dtpOpDate.
                IMaster.DeliveryDate = dtpOpDate.Value.Date;
                // Convert.ToInt64 of a null SelectedValue gives 0, so an unselected employee is
                // saved as 0 for the delivery man, driver, employee and sales man.
                IMaster.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                IMaster.DeliveryNoteNumber = "";
                IMaster.DespatchDocumentNumber = "";
                IMaster.DriverID = IMaster.DeliveryManID;
                IMaster.DueDays = 0;

                IMaster.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                IMaster.EmployeeIncentive = 0;
                IMaster.GatePassNo = "";
                IMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
                IMaster.LedgerID = 0;
                IMaster.OrderNumber = 0;
                IMaster.PurchaseInvoiceNumber = "";
                IMaster.QuotationNumber = 0;

                IMaster.ReferalAgentID = 0;
                IMaster.Remarks = txtRemarks.Text;
                IMaster.RoundAmount = 0;
                IMaster.SalesManID = IMaster.EmployeeID;
                IMaster.EmployeeIncentive = 0;
                IMaster.DueDate = dtpTransDate.Value;
                IMaster.OrderDate = dtpTransDate.Value;
                IMaster.PurchaseInvoiceDate = dtpOpDate.Value;
                IMaster.QuotationDate = dtpTransDate.Value;
                IMaster.DespatchDate = dtpOpDate.Value;

                // Prefixing "0" makes a null selection parse as 0, and "5" becomes "05", which is
                // 5. Without warehouse upkeep only FromWarehouseID is set, to 1, and ToWarehouseID
                // is left at its default.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    IMaster.ToWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                else
                    IMaster.FromWarehouseID = 1;
                IMaster.DespatchDocumentNumber = "";
                IMaster.VoucherNumber = txtVrNumber.Text;
                IMaster.VoucherPrefix = txtVrPrefix.Text;
                IMaster.VoucherForm = FORMTYPE;
                IMaster.VoucherType = VOUCHERTYPE;
                // The discount and gross totals are summed from grid columns, while VAT and grand
                // total are parsed from the labels with Val.
                IMaster.TotalDiscount = dgvInventory.CalculateColumnSum("BillDiscount");
                IMaster.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                IMaster.TotalGross = dgvInventory.CalculateColumnSum("GrossValue");
                IMaster.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                // A gross sum of 0 falls back to the grand total, so a grid with no gross values
                // still stores a total.
                if (IMaster.TotalGross == 0)
                    IMaster.TotalGross = IMaster.GrandTotal;
                IMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                IMaster.RandomKey = RandomKey;
                
                Ret = IMaster.SaveMaster();
            }
            catch (Exception)
            {
                Ret = 0;
            }
            return Ret;
        }

        /// <summary>
        /// One details object is reused for every row, and each field is overwritten before each
        /// SaveDetails call. The loop stops at the first row with an empty ItemCode, so an empty
        /// grid saves nothing and returns 0, and Save then returns -1. On success the result is the
        /// last row's SaveDetails value.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long Ret = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails IDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            IDetails.InvTransactionMasterID = MasterID;
            IDetails.VoucherType = VOUCHERTYPE;

            pb1.Visible = true;
            // A maximum of Count - 1 keeps pb1.Value = i within range at the last row index.
            pb1.Maximum = dgvInventory.Rows.Count - 1;

            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells["ItemCode"].FormattedValue.ToString() == "")
                {
                    break;
                }
                IDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ItemCode"].Value.ToString());
                IDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                IDetails.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                // Val makes an empty quantity read as 0, and a formatted or fractional quantity is
                // converted to a whole number.
                IDetails.QtyInNumbers = Convert.ToInt64(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString()));
                // These defaults are replaced from the grid's UnitPrice and Unit cells a few lines
                // below.
                IDetails.UnitPrice = 0;
                IDetails.UnitID = 1;
                IDetails.DiscountPer1 = 0;
                IDetails.DiscountAmt1 = 0;
                IDetails.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CostPer"].FormattedValue.ToString());
                // The "0" prefix turns an empty cell into "0", and "12.5" becomes "012.5", which
                // is 12.5.
                IDetails.UnitPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                IDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["Unit"].Value.ToString());
                IDetails.VatPercentage = 0;
                IDetails.TotalVatAmount = 0;
                // Net amount, net value and gross value all take the grid's gross value, with VAT
                // set to zero per row.
                IDetails.NetAmount = IDetails.NetValue = IDetails.GrossValue = ZenbeVia.General.Val("0" + dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                IDetails.InvStatus = "";
                IDetails.MarginPer = 0;
                IDetails.StdSalesPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                IDetails.Specification = "";
                IDetails.TotalProfit = 0;
                IDetails.BarcodeQty = 0;
                IDetails.ProductDescription = dgvInventory.Rows[i].Cells["Description"].FormattedValue.ToString();

                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    IDetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                else
                    IDetails.WareHouseID = 1;
                // The stored procedure runs for each row's batch just before that row is saved.
                ResetProductQuantity(IDetails.ProductBatchID);
                IDetails.RandomKey = RandomKey;
                Ret = IDetails.SaveDetails();
                // A failed row appends its 1-based number to Msg and returns 0 at once. Later rows
                // are not saved, and btnSave_Click then rolls back.
                if (Ret == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + "Error in Row: " + (i + 1).ToString();
                    return 0;
                }
                pb1.Value = i;
            }
            pb1.Visible = false;
            return Ret;
        }

        #endregion Save Data

        /// <summary>
        /// Runs the stored procedure with the batch and the current branch. The scalar result is
        /// converted to int and not used.
        /// </summary>
        private void ResetProductQuantity(long BatchID)
        {
            object[,] Params = {
                                {"@BatchID",BatchID},
                                {"@BranchID",ZenbeVia.General.BRANCHID}
                              };
            System.Convert.ToInt32(DB.ExecuteScalar_SP("st_ResetProductQuantity", Params));
        }

        #region Clear Controls

        /// <summary>
        /// Returns the form to new-entry mode. InvTransMasterID goes to 0 and GuId_Transaction to
        /// empty, so the next save generates a fresh GUID, and isEdit becomes false. The grid is
        /// cleared before the current cell is placed on row 0.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            InvTransMasterID = 0;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            Msg = "";
            txtRemarks.Text = "";
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            dtpOpDate.Value = General.FINANCIALPERIODFROM;
            // Setting lblGrandTotal to "0" lets btnNew_Click clear without asking for
            // confirmation.
            txtRoundAmt.Text = lblGrandTotal.Text = txtAdditionalAmount.Text = lblTotTax.Text = txtNetAmount.Text = txtBillDiscount.Text = lblGrandTotal.Text = "0";
            dgvInventory.ClearGridView();
            // The employee is set only when a logged-in employee ID is above 0; otherwise the
            // previous selection remains.
            if (ZenbeVia.General.EMPLOYEEID > 0) cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            EnableControls();
            GuId_Transaction = "";
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            pb1.Visible = false;
            pb1.Value = 0;
           
        }

        #endregion Clear Controls

        #endregion Functions

        #region Ribbon Events

        /// <summary>
        /// The database transaction starts before anything is written; if it cannot start, nothing
        /// is saved. Save, the value check and the commit or rollback all happen inside it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!DB.BeginTrans())
            {
                General.ShowMessageBox("Check your database connection. Unable to Save", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Msg = "";
            // Random.Next has an exclusive upper bound, so RandomKey falls between 1001 and
            // 999998. A new key is drawn on every save attempt.
            RandomKey = new Random().Next(1001, 999999);
            // A GUID is created only when empty, so a retry after a rollback reuses the same GUID.
            if (GuId_Transaction == "") GuId_Transaction = Guid.NewGuid().ToString().ToUpper();
            long InvTransMasterID = Save();
            bool Ret = false;

            Ret = ZenbeVia.General.CheckTransactionValuesCorrect(ZenbeVia.General.BRANCHID, InvTransMasterID);

            // A positive ID that fails the value check replaces Msg and leads to the rollback
            // branch below.
            if (!Ret && InvTransMasterID > 0) Msg = "This software is no longer valid. Please contact the software vendor.";

            if (InvTransMasterID > 0 & Ret)
            {
                // Only after a successful commit is the action logged and the voucher printed when
                // requested. The form is then cleared and the next voucher number fetched. A
                // failed commit is rolled back instead.
                if (ZenbeVia.DB.CommitTrans())
                {
                    if (!isEdit)
                    {
                        // For a new record the log text uses voucher details read back by ID; an
                        // edit builds it from the form fields.
                        string VrNum = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(InvTransMasterID);
                        General.SaveUserActions("Added " + VrNum, "Add Invetory Transaction", FormCode, "");
                    }
                    else
                        General.SaveUserActions("Updated " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Update Transaction", FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                    if (chkPrintAfterSave.Checked)
                        PrintVoucher(InvTransMasterID);
                    ClearControls();
                    isInvokingTrans = false;
                    GetNextVrNo();
                    isEdit = false;
                }
                else
                {
                    ZenbeVia.DB.RollbackTrans();
                    if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                ZenbeVia.DB.RollbackTrans();
                if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return;
        }
        #endregion Ribbon Events
        /// <summary>
        /// Down decreases the voucher number only while it is above 1, so it never goes below 1;
        /// for example, 5 becomes 4 and that voucher is loaded. Up increases it without a limit.
        /// Load errors from the arrow keys are swallowed, while Return loads without a try block.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    {
                        if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                        {
                            txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                            try { LoadInvTransMaster(); } catch (Exception) { }
                        }
                        break;
                    }
                case Keys.Up:
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                        try { LoadInvTransMaster(); } catch (Exception) { }
                        break;
                    }
            }
            if (e.KeyCode != Keys.Return) return;
            LoadInvTransMaster();
        }

        /// <summary>
        /// Simulates a Down key on the voucher number box, swallowing any exception.
        /// </summary>
        private void Updwnbtn_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Simulates an Up key on the voucher number box, swallowing any exception.
        /// </summary>
        private void Updwnbtn_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception)
            { }
        }

        #region Load and Clear

        /// <summary>
        /// Switches to edit mode. Save is enabled only for users with the edit right for this form,
        /// and Delete, Print and Edit are disabled until the edit is saved or cleared.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            isEdit = true;
            EnableControls();
            if (ZenbeVia.UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
            btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            // A non-zero grand total asks before discarding the entry. GetNextVrNo runs in every
            // case, even when the user answers No.
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (ZenbeVia.General.ShowMessageBox("Do you want to leave this transaction?", "Leave Transaction", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                {
                    ClearControls();
                    isInvokingTrans = false;
                    
                }
            }
            else
            {
                ClearControls();
                isInvokingTrans = false;
            }
            GetNextVrNo();
        }
        /// <summary>
        /// Fills the grid from the temporarily saved transaction for this voucher type and form,
        /// recalculates totals and hides txtData. Any error leaves the form as it was.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                CalculateTotal();
                txtData.Visible = false;
            }
            catch (Exception ExceptioN)
            { }
        }
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// The removed row is replaced by a blank row at the end, so the row count stays the same.
        /// Headers are renumbered from the removed index up to the first row without a Name. For
        /// example, with four filled rows and index 1 removed, the old rows 2 and 3 become headers
        /// "2" and "3", and the loop stops at the now-blank index 3.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["Name"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // ShowAutoSummary is switched on around the recalculation and then restored to its
                // prior state. Cell edits trigger CalculateRowAmount only while it is on.
                bool prevAutoSummary = dgvInventory.ShowAutoSummary;
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = prevAutoSummary;
            }
            catch (Exception ExceptioN)
            {
            }
        }

        /// <summary>
        /// Reloads the product table, warehouses and employees, and resets both dates to the start
        /// of the financial period.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dtItemMaster = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactions();
            cbWarehouse.RefreshWarehouse(true);
            cbEmployee.RefreshEmployees();
            dtpOpDate.Value = dtpTransDate.Value = General.FINANCIALPERIODFROM;
            dgvInventory.ShowAutoSummary = true;
        }
        /// <summary>
        /// After confirmation, the delete runs in a database transaction. It commits, logs and
        /// clears the form on success, or rolls back without a message on failure.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
            {
                if (!DB.BeginTrans())
                {
                    General.ShowMessageBox("Check your database connection. Unable to Save", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (DeleteInvTransaction())
                {
                    General.SaveUserActions("Deleted " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Delete Transaction", FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                    DB.CommitTrans();
                    ClearControls();
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
        }

        /// <summary>
        /// Deletes by the form's InvTransMasterID, which is 0 after ClearControls. Any exception
        /// returns false, so the caller rolls back.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster IMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                IMaster.InvTransactionMasterID = InvTransMasterID;
                if (IMaster.Delete()) return true;
                else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion Load and Clear
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void Updwnbtn_Scroll(object sender, ScrollEventArgs e)
        {
        }
        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount();
        }
        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolling up stops at the first row.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling down is allowed only while the top displayed row is before the first free
            // row, so the view cannot move past the filled rows.
            if ((dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 means the row header was clicked, so those clicks are ignored.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "btnDelete")
                {
                    DeleteRow(e.RowIndex);
                }              
                if (dgvInventory.Columns[e.ColumnIndex].Name == "btnSerials")
                        {
                            ShowProductSerialForm();
                        }
            }
        }
        private void ShowProductSerialForm()
        {
            // Convert.ToInt32 rounds the double to the nearest whole number, with halves going to
            // even: 2.5 gives 2 and 3.5 gives 4.
            int Qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString()));
            // The grid is passed by reference together with the current row's item code,
            // description and quantity, the voucher type and the form's InvTransMasterID.
            JalroNia.Inventory.Masters.frmProductSerials FPS = new JalroNia.Inventory.Masters.frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["ItemCode"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["Description"].FormattedValue.ToString(), Qty, VOUCHERTYPE, InvTransMasterID);
        }
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the serial column opens the serial form for the current row, as a click on
            // the button column does.
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "btnSerial")
                {
                    ShowProductSerialForm();
                }
               
            }
        }
    }
}
