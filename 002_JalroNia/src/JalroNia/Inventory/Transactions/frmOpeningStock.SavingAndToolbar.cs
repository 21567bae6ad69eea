/*
 * Saves, deletes, browses and edits inventory vouchers entered in the dgvInventory grid.
 * btnSave_Click opens a database transaction, stamps a RandomKey and GUID, and calls Save. Save
 * writes the master record through SaveInvTranMaster and then each grid line through
 * SaveInvTransDetails. The result is committed only when a master ID comes back and
 * CheckTransactionValuesCorrect passes. The form fields Msg, isEdit, InvTransMasterID,
 * GuId_Transaction and RandomKey carry state between these steps, and ClearControls resets them
 * after a successful save or delete.
 */
using System;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;

using IxdeNex.Masters;

using IxdeNex;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmOpeningStock : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Validate the Controls before saving
        /// </summary>
        #region Header Code

        bool ValidateControls()
        {
            // A result of 0 from the date check blocks saving with the closed-year message; any
            // other result lets the remaining checks run.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox(AppTextEn.Transaction_of_year_closed_cannot_save_transaction, AppTextEn.BriterelERP, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // SelectedIndex -1 means no warehouse was picked in the combo.
            if (cbWarehouse.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox(AppTextEn.WarehouseNotFoundPleaseSelectStore, AppTextEn.BriterelERP, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // FirstFreeRow splits the grid into a filled block and a tail; for example, with
            // FirstFreeRow 3, rows 0 to 2 must carry a batch and rows 3 onward must have no item.
            int TotalStockRows=dgvInventory.FirstFreeRow;

            for (int i = 0; i < TotalStockRows; i++)
            {
                if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString()) == 0 )
                {
                    ZenbeVia.General.ShowMessageBox(AppTextEn.QtyCannotBeZeroInLine + (i + 1).ToString() + AppTextEn.PleaseEnterQty, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            //Handle empty row problem
            for (int i = TotalStockRows; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells["dgvtxtitemID"].FormattedValue.ToString() != "")
                {
                    ZenbeVia.General.ShowMessageBox(AppTextEn.PleaseCheckLine + (TotalStockRows + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            

            return true;

         
        }


        /// <summary>
        /// Returns the master ID only when both the master and at least one detail save succeed. It
        /// returns 0 for the two early-exit cases below and -1 otherwise, and btnSave_Click treats
        /// anything not above 0 as failure and rolls back.
        /// </summary>
        long Save()
        {
            long ret_InvtranMasterID = -1;
            
                long InvtranMasterID = SaveInvTranMaster();

                // Any text already in Msg is shown now, before the detail lines are written.
                if (Msg != "")
                    ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                // A non-zero DBConnectionCloseCount with a zero master ID adds the failing call's
                // name to Msg and returns 0, so no detail rows are attempted.
                if (ZenbeVia.DB.DBConnectionCloseCount > 0 && InvtranMasterID == 0)
                {
                    Msg = Msg + "SaveInvTranMaster();" + System.Environment.NewLine;
                    return 0;
                }

                // In edit mode a zero master ID adds the delete-failed note to Msg and returns 0.
                if (isEdit && InvtranMasterID == 0)
                {
                    Msg = Msg + "Delete Transaction Failed--" + System.Environment.NewLine;
                    return 0;
                }


                if (InvtranMasterID > 0)
                {
                    if (SaveInvTransDetails(InvtranMasterID ) > 0)
                    {
                        ret_InvtranMasterID = InvtranMasterID;
                    }
                }

                // Runs SP_SetAvgPurchaseCost for this branch and master ID with ledger 0, only
                // after details saved and when the setting is on. It runs inside the caller's open
                // transaction, and its exceptions are swallowed so they never change the returned
                // ID.
                if (ret_InvtranMasterID > 0 && ZenbeVia.Settings.MainSettings.SetAvgPurchaseCostWithStdPurRate)
                {
                    try
                    {
                        object[,] arrPara = { { "@BranchID", General.BRANCHID }, { "@ID", InvtranMasterID }, { "@LedgerID", 0 } };
                        ZenbeVia.DB.ExecuteScalar_SP(StoreProcedures.SP_SetAvgPurchaseCost, arrPara);
                    }
                    catch (Exception) { }
                }

                return ret_InvtranMasterID;
            
        }

        /// <summary>
        /// Builds an InventoryTransactionMaster from the form's controls, filling fields this
        /// voucher does not use with fixed zeros or empty strings. It returns the key from
        /// SaveMaster, or 0 when any step throws.
        /// </summary>
        long SaveInvTranMaster()
        {
            /// <summary>
            /// Save Stock Adjustment master.
            /// </summary>
            /// <returns>Primary key of stock Master table</returns>
            long InvTMasterid = 0;
            try
            {
                InventoryTransactionMaster InvTransM = new InventoryTransactionMaster();

                // GuId_Transaction is filled by btnSave_Click before Save runs, and ClearControls
                // blanks it so the next voucher gets a fresh GUID.
                InvTransM._GUID = GuId_Transaction;
                

                // A new voucher sends ID 0, while an edit sends the InvTransMasterID of the
                // voucher already loaded on the form.
                if (isEdit == false)
                {
                    InvTransM.InvTransactionMasterID = 0;
                }
                else
                {
                    InvTransM.InvTransactionMasterID = InvTransMasterID;

                }
                InvTransM.TransactionDate = dtpTransDate.Value;
                InvTransM.ActiveStatus = true;
                InvTransM.Address4 = InvTransM.Address3 = InvTransM.Address2 = InvTransM.Address1 = "";
                InvTransM.AdjustmentAmount =General.Val(txtAdditionalAmount.Text);
                InvTransM.AdjustMentType = "";
                InvTransM.Amount = 0;
                InvTransM.BillDiscount = General.Val(txtBillDiscount.Text);
                InvTransM.CashReceived = InvTransM.CashReturned = 0;
                InvTransM.PartyName = "";
                InvTransM.DeliveryDate = dtpTransDate.Value.Date;
                
                // DeliveryDate ends up as the opening-date picker's date part. PurchaseInvoiceDate
                // and DespatchDate also follow dtpOpDate, while DueDate, OrderDate and
                // QuotationDate follow dtpTransDate.
                InvTransM.DeliveryDate = dtpOpDate.Value.Date;
                // Convert.ToInt64 turns a null SelectedValue into 0; DriverID, EmployeeID and
                // SalesManID all take this same employee value.
                InvTransM.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                InvTransM.DeliveryNoteNumber = "";
                InvTransM.DespatchDocumentNumber = "";
                InvTransM.DriverID = InvTransM.DeliveryManID;
                InvTransM.DueDays =0;
                InvTransM.EmployeeID = Convert.ToInt64( cbEmployee.SelectedValue);
                InvTransM.EmployeeIncentive = 0;
                InvTransM.GatePassNo = "";
                // The inventory ledger comes from the default purchase account setting, not from
                // any control on this form.
                InvTransM.InventoryLedgerID =Convert.ToInt64( ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
                InvTransM.LedgerID =0;
                InvTransM.OrderNumber = 0;
                InvTransM.PurchaseInvoiceNumber = "";
               
                InvTransM.QuotationNumber = 0;
                InvTransM.ReferalAgentID = 0;
                InvTransM.Remarks = txtRemarks.Text;
                InvTransM.RoundAmount = 0;
                InvTransM.SalesManID =InvTransM.EmployeeID;
                InvTransM.EmployeeIncentive = 0;
               
                InvTransM.DueDate = dtpTransDate.Value;
                InvTransM.OrderDate = dtpTransDate.Value;
                InvTransM.PurchaseInvoiceDate = dtpOpDate.Value;
                InvTransM.QuotationDate = dtpTransDate.Value;
                InvTransM.DespatchDate = dtpOpDate.Value;
                // The "0" prefix makes an empty or null selection parse as 0, and "7" becomes
                // "07", which is 7. Without warehouse tracking, only FromWarehouseID is set, to 1.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    InvTransM.ToWarehouseID =Convert.ToInt64( "0" +cbWarehouse.SelectedValue?.ToString());
                else
                    InvTransM.FromWarehouseID = 1;
                InvTransM.DespatchDocumentNumber = "";
                InvTransM.VoucherNumber=txtVrNumber.Text;
                InvTransM.VoucherPrefix = txtVrPrefix.Text;
                InvTransM.VoucherForm = FORMTYPE;
                InvTransM.VoucherType = VOUCHERTYPE;
                // Discount and gross are summed from grid columns, while VAT and grand total are
                // parsed from the summary labels through Val.
                InvTransM.TotalDiscount = dgvInventory.CalculateColumnSum("dgvtxtSpDiscAmount");
                InvTransM.VatAmount =General.Val(lblTotTax.Text);
                InvTransM.TotalGross = dgvInventory.CalculateColumnSum("dgvtxtGross");
                InvTransM.GrandTotal = General.Val(lblGrandTotal.Text);
                // An all-zero gross column falls back to the grand total; for example, gross 0
                // with grand total 1500 stores TotalGross 1500.
                if (InvTransM.TotalGross == 0)
                    InvTransM.TotalGross = InvTransM.GrandTotal;
                InvTransM.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                // The same RandomKey generated in btnSave_Click is written to the master here and
                // to every detail line.
                InvTransM.RandomKey = RandomKey;

                // Any exception from SaveMaster or the conversions above is caught below and
                // reported as master ID 0.
                InvTMasterid = InvTransM.SaveMaster();
            }
            catch (Exception)
            {
                InvTMasterid = 0;
            }
            return InvTMasterid;
            
        }

        /// <summary>
        /// Reuses one InventoryTransactionsDetails object for every row, overwriting its fields
        /// before each SaveDetails. It stops at the first row with a blank SNo, and returns the
        /// last detail ID, or 0 when the first row is already blank or any row fails.
        /// </summary>
        long SaveInvTransDetails(long MasterID)
        {
            /// <summary>
            /// Saved all stock details before this function you need to save master form
            /// like master form must be saved first and then details form.
            /// </summary>
            /// <param name="MasterID">Master id is main key of Master table by which details save</param>
            long ret_TranDetailsID = 0;

            InventoryTransactionsDetails InvTranD = new InventoryTransactionsDetails();
            InvTranD.InvTransactionMasterID = MasterID;
            InvTranD.VoucherType = VOUCHERTYPE;
            pb1.Visible = true;
            // Maximum is Rows.Count - 1 so the 0-based row index assigned to pb1.Value stays
            // within range.
            pb1.Maximum = dgvInventory.Rows.Count-1 ;
            for (int i = 0; i < dgvInventory.Rows.Count; i++) 
            {
                if(dgvInventory.Rows[i].Cells["SNo"].FormattedValue.ToString()=="")
                {
                    break;
                }
                // Batch, item and unit IDs are read from the raw cell Value, while the other
                // columns are read through FormattedValue.
                InvTranD.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                InvTranD.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["dgvtxtitemID"].Value.ToString());
                InvTranD.Quantity = General.Val( dgvInventory.Rows[i].Cells["dgvtxtQty"].FormattedValue.ToString());
                // The "0" prefix lets a blank cell convert to 0; "12" becomes "012", which is 12.
                InvTranD.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["dgvtxtIinno"].FormattedValue.ToString());
                InvTranD.UnitPrice = 0;
                InvTranD.UnitID = 1;
                InvTranD.DiscountPer1 = 0;
                InvTranD.DiscountAmt1 = 0;
                InvTranD.CostPerItem =General.Val( dgvInventory.Rows[i].Cells["dgvtxtCost"].FormattedValue.ToString());
                // The unit price and unit set to defaults just above are replaced here by the
                // grid's dgvUPrice and UnitId cells.
                InvTranD.UnitPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["dgvUPrice"].FormattedValue.ToString());
                InvTranD.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitId"].Value.ToString());
                InvTranD.VatPercentage = 0;
                InvTranD.TotalVatAmount = 0;
                // Gross value, net value and net amount all take the single Net column value.
                InvTranD.GrossValue = InvTranD.NetValue = InvTranD.NetAmount = General.Val("0" + dgvInventory.Rows[i].Cells["Net"].FormattedValue.ToString());
                InvTranD.InvStatus = "";
                InvTranD.MarginPer = 0;
                InvTranD.StdSalesPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["ProductSelPrice"].FormattedValue.ToString());
                InvTranD.Specification = "";
                InvTranD.TotalProfit = 0;
                InvTranD.BarcodeQty = 0;
                InvTranD.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                // The same warehouse rule as the master applies, but here both branches set
                // WareHouseID.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    InvTranD.WareHouseID = Convert.ToInt64("0" +cbWarehouse.SelectedValue?.ToString());
                else
                    InvTranD.WareHouseID = 1;

                // Calls the CheckProductAailability procedure for the batch before its detail row
                // is written, inside the same open transaction.
                ResetProductQuantity(InvTranD.ProductBatchID);

                InvTranD.RandomKey = RandomKey;

                ret_TranDetailsID = InvTranD.SaveDetails();
                // A zero detail ID or any counted connection close ends the loop at once. It
                // appends the 1-based line number to Msg and returns 0, so Save returns -1 and the
                // caller rolls back.
                if (ret_TranDetailsID == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + "Adjustment Save Failed at Line #" + (i + 1).ToString();
                    return 0;
                }
                else
                {
                    pb1.Value = i;
                }
            }
            pb1.Visible = false;
            return ret_TranDetailsID;
        }
        /// <summary>
        /// Passes the batch ID and current branch to the stored procedure as a scalar call.
        /// </summary>
        void ResetProductQuantity(long BatchID)
        {
            object[,] arrPara ={{"@BatchID",BatchID},
                                {"@BranchID",General.BRANCHID}};
            Convert.ToInt32(DB.ExecuteScalar_SP("CheckProductAailability", arrPara));
        }

        #endregion


        #region Clear Controls
        /// <summary>
        /// Resets the form to an empty new voucher. It zeroes InvTransMasterID, clears Msg and the
        /// GUID, turns edit mode off, and disables save, edit, delete and print until other
        /// handlers enable them again.
        /// </summary>
        void ClearControls(bool LoadNextVrNo = true)
        {
           
            InvTransMasterID = 0;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            Msg = "";
            txtRemarks.Text = "";
            // The chained assignment sets every total to "0", and the next line then shows the
            // grand total as "0.00".
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0";
            lblGrandTotal.Text = "0.00";
            
            dgvInventory.ClearGridView();
            // The employee combo defaults to the logged-in employee only when one is known.
            if (General.EMPLOYEEID > 0)
                cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();

            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;

            EnableControls();
            // Setting the current cell on row 0 needs the grid to still hold a row after
            // ClearGridView.
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            pb1.Visible = false;
            pb1.Value = 0;
            GuId_Transaction = "";
        }




        #endregion
        /// <summary>
        /// Order matters here: the transaction opens first, then Msg is reset and a key and GUID
        /// are assigned. Save writes everything, the values check runs, and the transaction commits
        /// only when both the master ID and the check are good, otherwise it rolls back.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
           
            if (!ZenbeVia.DB.BeginTrans(""))
            {
                ZenbeVia.General.ShowMessageBox(AppTextEn.TransactionNotStarted, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            Msg = "";
                
                // Random.Next excludes its upper bound, so the key lies between 1001 and 999998.
                RandomKey = new Random().Next(1001, 999999);

                // A GUID survives a rolled-back attempt, because ClearControls only runs after a
                // commit, so a retry reuses it.
                if (GuId_Transaction == "")
                    GuId_Transaction = System.Guid.NewGuid().ToString().ToUpper();
                long MasterID = Save();

                bool isTransactionvaluesCorrect = false;

                // The check runs even for a failed save, but the mismatch message is only set when
                // a master ID was produced.
                isTransactionvaluesCorrect = ZenbeVia.General.CheckTransactionValuesCorrect(General.BRANCHID, MasterID);
                if (!isTransactionvaluesCorrect && MasterID > 0)
                    Msg = AppTextEn.Transaction_value_mismatch;
              
                if (MasterID > 0 & isTransactionvaluesCorrect)
                {
                    // A failed commit falls through to rollback and shows whatever Msg collected.
                    if (ZenbeVia.DB.CommitTrans() == true)
                    {
                        // New vouchers log details looked up by the saved master ID, while edits
                        // log the prefix and number typed on the form.
                        if (isEdit == false)
                        {
                    
                            string voucherdetails = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(MasterID);
                            ZenbeVia.General.SaveUserActions("Saved " + voucherdetails, AppTextEn.SaveTransaction, FormCode,"");
                        }
                        else
                            ZenbeVia.General.SaveUserActions("Updated " + VOUCHERTYPE + " With FormType-" + FORMTYPE + " With FormType-" + txtVrPrefix.Text + txtVrNumber.Text, AppTextEn.UpdateTransaction, AppTextEn.StockAdjustmentTransaction, txtVrPrefix.Text + txtVrNumber.Text);
                        if (chkPrintAfterSave.Checked == true)
                        {
                        PrintVoucher(MasterID);
                        }
                        // After a successful commit, the form is cleared, reset to a fresh
                        // voucher, and given the next voucher number.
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
                    // Failure of the save or of the values check rolls back; a message appears
                    // only when Msg received text.
                    ZenbeVia.DB.RollbackTrans();
                    if (Msg != "")
                        ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
           
           
        }  

        /// <summary>
        /// Down steps the voucher number back only while it is above 1, so 5 becomes 4 but 1 stays
        /// 1. Up has no upper limit, and Enter reloads without changing the number. Load errors are
        /// swallowed for the arrows but not for Enter.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception) { }
                    }
                    break;
                case Keys.Up:

                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception) { }
                    break;
                case Keys.Enter:
                    LoadInvTransMaster();
                    break;
            }
        }

        /// <summary>
        /// The spinner buttons reuse the key handler by passing a synthetic Down or Up key.
        /// </summary>
        private void Updwnbtn_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception) { }
        }

        private void Updwnbtn_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception) { }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Edit mode makes SaveInvTranMaster send the loaded InvTransMasterID instead of 0.
            isEdit = true;
            EnableControls();
            // Saving an edit needs the edit right; without it the voucher is editable but cannot be
            // saved.
            if (ZenbeVia.UserRights.HasEditRight(FormCode))
                btnSave.Enabled = true;

            // Delete, print and edit stay off while the voucher is being edited.
            btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
           
        }

        /// <summary>
        /// Only a non-zero grand total triggers the discard prompt. If the user answers No, the
        /// entries stay, but GetNextVrNo still runs.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox(AppTextEn.UnsavedChangesareexistsDoyourealyWanttodelete, AppTextEn.BriterelERP,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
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
        /// Fills the grid with a temporarily stored transaction matched by voucher type and form
        /// type, then recalculates totals; any error is ignored.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                CalculateTotal();
                txtData.Visible = false;
            }
            catch (Exception) { }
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
        /// Removes the row and appends one blank row so the row count is unchanged. It then
        /// renumbers row headers from the removed position until the first blank SNo; for example,
        /// deleting index 1 of four filled rows relabels the old rows 2 and 3 as "2" and "3".
        /// </summary>
        void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["SNo"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }

                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // Auto summary is turned on around the recalculation and then restored to its prior
                // state, and CellValueChanged recalculates row amounts only while it is on.
                bool prevAutoSummary = dgvInventory.ShowAutoSummary;
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = prevAutoSummary;
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Reloads products, warehouses and employees, and resets both date pickers to the start of
        /// the financial period.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dtItemMaster = new Products().GetProductsForPurchaseTransactions();
            cbWarehouse.RefreshWarehouse(true); 
            cbEmployee.RefreshEmployees();

            dtpOpDate.Value =  dtpTransDate.Value = ZenbeVia.General.FINANCIALPERIODFROM;

            dgvInventory.ShowAutoSummary = true;
        }

        /// <summary>
        /// After confirmation, the delete runs inside a transaction. On success it logs the action,
        /// commits and clears the form; on failure it rolls back without a message.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            #region DeleteVoucher

            if (General.ShowDeleteMessage() == DialogResult.Yes)
            {
                if (!ZenbeVia.DB.BeginTrans(""))
                {
                    ZenbeVia.General.ShowMessageBox(AppTextEn.TransactionNotStarted, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                if (DeleteInvTransaction())
                {
                    ZenbeVia.General.SaveUserActions(AppTextEn.VoucherType + VOUCHERTYPE + AppTextEn.Formtype + FORMTYPE + AppTextEn.VoucherPrefix + txtVrPrefix.Text + AppTextEn.VoucherNumber + txtVrNumber.Text, AppTextEn.DeleteTransaction, AppTextEn.StockAdjustmentTransaction, txtVrPrefix.Text + txtVrNumber.Text);

                    ZenbeVia.DB.CommitTrans();
                    ClearControls();
                }
                else
                {
                    ZenbeVia.DB.RollbackTrans();
                }
            }
            #endregion
        }

        /// <summary>
        /// Deletes by the form's InvTransMasterID, and any exception is reported as false.
        /// </summary>
        bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster InvMaster = new InventoryTransactionMaster();
                InvMaster.InvTransactionMasterID = InvTransMasterID;
                if (InvMaster.Delete() == true)
                    return true;
                else 
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void Updwnbtn_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount();
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Scrolling up stops once the first displayed row is row 0.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        /// <summary>
        /// Scrolling down stops when the first displayed row reaches FirstFreeRow, the first empty
        /// line.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        /// <summary>
        /// ColumnIndex -1 is the row header, so header clicks are ignored; otherwise the delete and
        /// product-info button columns are handled by name.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvbtnDelete")
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvbtnProInfo")
                {
                    ShowProductSerialForm();
                }
            }
        }
    }
}
