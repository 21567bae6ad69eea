/*
 * Prints, resets and prepares a purchase invoice form, and creates stock batches for its grid
 * rows. PrintVoucher may first run a reprint-authorisation check through a stored procedure and a
 * dialog. It then either hands off to PrintVoucher_Std for the standard style or records print
 * details and opens a PrintTrans screen. ClearControls calls UndoEditMode while InvTransMasterID
 * and isEdit still describe the previous voucher, resets the form, and can fetch a fresh number
 * through GetNextVrNo. CreateBatch saves a batch for each leading grid row that has a product but
 * no batch number, and reports failures through Msg.
 */
using System;
using System.Data;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Any exception, including a non-numeric voucher number or an empty authorisation result,
        /// is swallowed by the outer catch, so nothing prints and the caller is not told.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool ISReprint = false, string DesignType = "")
        {
            try
            {
                if (ZenbeVia.Settings.MainSettings.ShowReprintAuthorisation)
                {
                    DataSet dsPrintMaster = new DataSet();
                    // The stored procedure gets name/value pairs. Convert.ToInt64 throws on empty
                    // or non-numeric voucher text, which ends the method through the catch.
                    object[,] obj = new object[,]
                    {
                        {"FORMTYPE", VOUCHERTYPE },
                        {"VRNO", Convert.ToInt64(txtVrNumber.Text)},
                        {"BRANCHID", ZenbeVia.General.BRANCHID}
                    };
                    dsPrintMaster = ZenbeVia.DB.ExecuteQuery_SP("SP_REPRINT_AUTHORISATION", obj);

                    // Only the first row of the first table is read. A Count above 1 asks for
                    // authorisation; a Count of 0 or 1 prints straight away.
                    if (Convert.ToInt32(dsPrintMaster.Tables[0].Rows[0]["Count"]) > 1)
                    {
                        // The flag is cleared before the dialog opens, and the dialog is given
                        // this form. Printing goes on only if IsAuthorised is true once ShowDialog
                        // returns.
                        IsAuthorised = false;
                        // For example, VOUCHERTYPE "PI", FORMTYPE "X", prefix "A" and number "12"
                        // give "FORMTYPE=PI^Record=X^A12".
                        string FormName = "FORMTYPE=" + VOUCHERTYPE + "^Record=" + FORMTYPE + "^" + txtVrPrefix.Text + txtVrNumber.Text;
                        JalroNia.General.frmPrintAuthorisation objfrmPrintAuthorisation = new JalroNia.General.frmPrintAuthorisation(this, FormName, VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text));
                        objfrmPrintAuthorisation.ShowDialog();
                        if (IsAuthorised == false)
                            return;
                    }


                    // The standard style returns right after PrintVoucher_Std, which writes its
                    // own user-action entry, so the log below is not written a second time.
                    if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == INVOICEPRINTINGSTYLE.STANDARD)
                    {
                        PrintVoucher_Std(InvTransMasterID);
                        return;
                    }


                    JalroNia.Accounts.Transactions.PrintTrans objprintTrans = new JalroNia.Accounts.Transactions.PrintTrans();
                    // Print details are stored with today's date and the form's AccTransMasterID
                    // field alongside the inventory master id.
                    objprintTrans.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE);
                    // Only the constructor is called. Preview follows chkPrintPreview, the date is
                    // today as a short date string, and DesignType is passed on unchanged.
                    JalroNia.Accounts.Transactions.PrintTrans screen = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE,
                                                                                                                      true, false, DateTime.Today.ToShortDateString(),
                                                                                                                      chkPrintPreview.Checked, 1, false, DesignType);
                    // The action log records the voucher as prefix and number joined, for example
                    // "A12".
                    ZenbeVia.General.SaveUserActions("Form " + VOUCHERTYPE + " for " + FORMTYPE +
                                                             " Transactionwith VrNo " + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                }

                else
                {
                    // With reprint authorisation turned off, printing takes the same route as
                    // above but skips the count check and the dialog.
                    if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == INVOICEPRINTINGSTYLE.STANDARD)
                    {
                        PrintVoucher_Std(InvTransMasterID);
                        return;
                    }

                    JalroNia.Accounts.Transactions.PrintTrans objprintTrans = new JalroNia.Accounts.Transactions.PrintTrans();
                    objprintTrans.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE);
                    JalroNia.Accounts.Transactions.PrintTrans screen = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE,
                                                                                                                      true, false, DateTime.Today.ToShortDateString(),
                                                                                                                      chkPrintPreview.Checked, 1, false, DesignType);

                    ZenbeVia.General.SaveUserActions("Form " + VOUCHERTYPE + " for " + FORMTYPE +
                                                             " Transactionwith VrNo " + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);


                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Uses the shared DevExpress invoice form with an empty fourth argument, then logs the
        /// print action under the same voucher key as PrintVoucher.
        /// </summary>
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            JalroNia.General.frmInvoicePrintDevExpress ObjfrmInvoicePrintDevExpress = new JalroNia.General.frmInvoicePrintDevExpress();
            ObjfrmInvoicePrintDevExpress.PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            ZenbeVia.General.SaveUserActions("Form " + VOUCHERTYPE + " for " + FORMTYPE +
                                                 " Transaction with VrNo " + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }
        /// <summary>
        /// These checks only ever disable or hide controls. A button already disabled elsewhere
        /// stays disabled whatever rights the user has.
        /// </summary>
        private void SetUserRights()
        {
            // A financial year status of "1" disables save, edit and delete whatever the rights
            // are. The print and summary buttons are left as they were.
            if (ZenbeVia.General.FINACIALYEARSTATUS == "1")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // The summary button depends on the general "SHOW_SUMMARY" right. The other four
                // buttons depend on UserRightsFormCode.
                if (!ZenbeVia.UserRights.HasShowRight("SHOW_SUMMARY")) btnProductSumary.Visible = false;
                if (!ZenbeVia.UserRights.HasAddRight(UserRightsFormCode)) btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(UserRightsFormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(UserRightsFormCode)) btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(UserRightsFormCode)) btnPrint.Enabled = false;
            }
        }
        /// <summary>
        /// The project controls are only ever shown here, never hidden. Everything else is skipped
        /// when isInvokingTrans is set, so values loaded by the invoking caller are kept.
        /// </summary>
        private void Initialize()
        {
            if (ZenbeVia.Settings.AccountsSettings.MaintainProjectSite)
            {
                lblProject.Visible =
                cbProject.Visible = true;
            }
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                // The grid gets 1000 blank rows up front. The next line needs row 0 to exist, and
                // CreateBatch stops at the first row that has no product.
                dgvInventory.Rows.Add(1000);
                dgvInventory.LoadGridViewDesignSettings();
                dgvInventory.CurrentCell = this.dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];
                if (ZenbeVia.General.EMPLOYEEID > 0) cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                cbEmployee.RefreshEmployees();
                GetNextVrNo();
                // The party defaults to the cash ledger from the accounts settings.
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                label57.Enabled = txtInvValue.Enabled = ZenbeVia.Settings.InventorySettings.MaintainUntalliedBills;
                // The employee selection is cleared after the defaults above. It is set again
                // below only when an employee id exists, so with none the combo stays empty.
                cbEmployee.SelectedIndex = -1;
                cbPartyCode.AccLedgerType = ZenleTo.LedgerCodeCombo.LedgerType.Supplier;
                if (ZenbeVia.General.EMPLOYEEID > 0)
                {
                    try
                    {
                        // Wrapped in its own try, so an id missing from the combo does not stop
                        // the rest of initialisation.
                        cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                    }
                    catch (Exception) { }

                    // For this one database id the employee choice is also locked.
                    if (ZenbeVia.General.DBID_VALUE.Trim() == "KAN09613131030")
                    {
                        cbEmployee.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// The prefix starts empty and the number starts at 1, and both are passed by ref. The
        /// shared routine works from the current prefix text and the prefix checkbox, and whatever
        /// it leaves in them is shown.
        /// </summary>
        private void GetNextVrNo()
        {
            string VrPrefix = "";
            long VrNo = 1;
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, chkEnableVrPrefix.Checked, ref VrPrefix, ref VrNo);
            txtVrPrefix.Text = VrPrefix;
            txtVrNumber.Text = VrNo.ToString();
        }
        /// <summary>
        /// With ForceUndo the edit-mode update runs even when isEdit is false. Either way it
        /// targets InvTransMasterID, so the id has to be set when this runs. The update also writes
        /// an empty EditRemarks.
        /// </summary>
        private void UndoEditMode(bool ForceUndo = false)
        {
            if (ForceUndo)
            {
                IxdeNex.Transaction.InventoryTransactionMaster objTransMaster =
                new IxdeNex.Transaction.InventoryTransactionMaster();
                objTransMaster.TType = TTYPE;
                objTransMaster.InvTransactionMasterID = InvTransMasterID;
                objTransMaster.EditRemarks = "";
                objTransMaster.UpdateTransactionEditMode();
            }
            else if (isEdit)
            {

                IxdeNex.Transaction.InventoryTransactionMaster objTransMaster =
                new IxdeNex.Transaction.InventoryTransactionMaster();
                objTransMaster.TType = TTYPE;
                objTransMaster.InvTransactionMasterID = InvTransMasterID;
                objTransMaster.EditRemarks = "";
                objTransMaster.UpdateTransactionEditMode();
            }
        }
        private void ClearControls(bool LoadNextVrNo = true)
        {
            try
            {
                // This has to come before InvTransMasterID is zeroed on the next line, or the
                // edit-mode update would target id 0.
                UndoEditMode();
                InvTransMasterID = 0;
                GRNMasterID = 0;
                AllowStockUpdate = true;
                RandomKey = 0;
                dgvInventory.ClearGridView();
                IsVoucherFromTransfer = false;
                dgvInventory.FirstDisplayedScrollingRowIndex = 0;
                chkIsLocked.Checked = false;
                chkIsLocked.Enabled = true;
                PIFromINT = false;
                MinQty = 0;
                // For this database id the lock checkbox is disabled again after being enabled
                // just above.
                if (ZenbeVia.General.DBID_VALUE == "PMC09310131730")
                {
                    chkIsLocked.Enabled = false;
                }
                chkDummyBill.Checked = false;
                // The debit ledger is reset to the default purchase account. Convert.ToInt64
                // throws if that setting is not numeric, which sends control to the catch below.
                cbDebitLedger.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
                chkSelectDebitAccount.Checked = false;
                txtRefNo.Text = "";
                txtVatNumber.Text = "";
                chkTemporaryVATNumber.Checked = false;

                pnlProductInfo.Visible = false;
                pnlSearch.Visible = false;

                // The grid fills the gap between the masters panel and the summary panel, less 30
                // pixels. For example, 600 minus 150 minus 30 gives a height of 420.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;

                Msg = "";

                txtFilePath.Text = "";

                chkRound.Enabled = true;
                lblLedgerBal.Text = "0.00";

                dtTemp.Clear();

                IsbarcodeExists = true;

                IsProductFromExel = false;

                txtCashPaid.Text = "0.00";
                lblNetGrandTotal.Text = "0.00";
                lblTotTCS.Text = "0.00";
                chkCashPaid.Checked = false;
                txtPartyName.Text = "";
                txtAddress.Text = "";
                this.GuId_Transaction = "";
                btnError.Visible = false;

                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;

                cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;

                // A preset cost centre replaces the default chosen just above and locks the combo.
                if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
                {
                    cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                    cbCostCentre.Enabled = false;
                }

                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                txtRemarks.Text = "";

                // Each field in the chain is set to "0.00".
                txtInvValue.Text =
                txtBillDiscount.Text =
                txtNetAmount.Text =
                lblTotTax.Text =
                txtAdditionalAmount.Text =
                txtRoundAmt.Text =
                lblGrandTotal.Text = "0.00";

                // This overrides the chained value above, so the grand total label ends up showing
                // "0.0".
                lblGrandTotal.Text = "0.0";
                PartyAccTransDetailID = 0;
                PartyCashRcvdTransDetailID = 0;
                OldLedgerID = 0;
                DsBillWiseTrans = null;
                isPostedTransaction = false;
                lblPosted.Visible = false;

                lblTotTax.Properties.DataSource = null;
                lblTotTax.EditValue = "0";

                // The grid goes to row 0 at the first visible writable column, which needs at
                // least one row to exist.
                dgvInventory.CurrentCell = this.dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

                txtDespatchNo.Text = "";
                dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
                cbDriver.SelectedIndex = -1;
                txtOrderNo.Text = "";
                dtpOrder.Value = ZenbeVia.General.SoftwareDate;
                txtQuotationNo.Text = "";
                dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
                txtPINo.Text = "0.00";
                dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
                txtDeliveryNo.Text = "0";
                dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
                cbDeliveryman.SelectedIndex = -1;
                txtGatePassNo.Text = "";
                txtDueDays.Text = "";
                dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
                chkDummyBill.Checked = false;
                chkDummyBillWithInventory.Checked = false;
                cbVehicle.SelectedIndex = -1;
                txtSalesmanInc.Text = "0.00";
                // The warehouse is chosen by setwarehouse's own order of precedence: preset
                // warehouse, then counter warehouse, then the default.
                setwarehouse();

                if (ZenbeVia.General.EMPLOYEEID > 0) cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();

                // All four action buttons are disabled here. EnableControls runs only when
                // LoadNextVrNo is true, so a caller passing false keeps them disabled.
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnPrint.Enabled = false;
                if (LoadNextVrNo) EnableControls();
                dgvInventory.CurrentCell = this.dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
                isEdit = false;
                IsRowEdit = false;
                // SetAccounts runs after isEdit and IsRowEdit are cleared, so it sees the form as
                // a new voucher.
                SetAccounts();
                // The voucher number is fetched last and only when LoadNextVrNo is true. Otherwise
                // the prefix and number text are left as they were.
                if (LoadNextVrNo) GetNextVrNo();
            }
            catch (Exception)
            {
                // A step that throws still leaves no old voucher id or edit flag behind.
                InvTransMasterID = 0;
                isEdit = false;
                IsRowEdit = false;
            }

        }

        /// <summary>
        /// Nothing here enables the combo, so once it is locked it stays locked until some other
        /// code enables it.
        /// </summary>
        private void setwarehouse()
        {
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                // The counter warehouse applies only when sales counters are allowed and a counter
                // warehouse id is set. For one database id it is also locked.
                if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                    if (ZenbeVia.General.DBID_VALUE.Trim() == "KAN09613131030")
                    {
                        cbWarehouse.Enabled = false;
                    }
                }
                else
                {
                    cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                }
            }
        }
        /// <summary>
        /// Returns true without creating batches for dummy bills. It does the same for synchronised
        /// non-server databases using M2M or scheduler sync, and for branches above 1 on the sync
        /// server that use main-branch inventory.
        /// </summary>
        private bool CreateBatch()
        {

            if (chkDummyBill.Checked)
                return true;
            if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && !ZenbeVia.General.IsSyncServerDB && (ZenbeVia.Settings.MainSettings.SyncMethod == ZenbeVia.SYNC_METHOD.M2M || ZenbeVia.Settings.MainSettings.SyncMethod == ZenbeVia.SYNC_METHOD.Scheduler))
                return true;

            if (ZenbeVia.General.BRANCHID > 1 && ZenbeVia.General.IsSyncServerDB && ZenbeVia.General.UseMainBranchInventory)
                return true;

            try
            {
                // The last grid row is never visited, and the loop stops at the first row with no
                // product. Rows after a blank gap are not processed.
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductId"].FormattedValue.ToString() == "")
                        break;
                    // Only rows without a batch number get a new batch. Rows that already have one
                    // are left untouched.
                    if (dgvInventory.Rows[i].Cells["BatchNo"].FormattedValue.ToString() == "")
                    {
                        IxdeNex.Masters.Products objProducts = new IxdeNex.Masters.Products();
                        objProducts.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductId"].Value);
                        objProducts.StdPurchasePrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["PurchaseRate"].FormattedValue);
                        objProducts.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["SalesRate"].FormattedValue);
                        objProducts.MinSalePrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["MinSalesRateAC"].FormattedValue);
                        objProducts.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["Unit"].Value);
                        objProducts.PrevProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["MasterBatchID"].Value);
                        objProducts.MRP = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["SalesRateUF"].FormattedValue);
                        objProducts.ShelfID = 1;
                        objProducts.BrandID = Convert.ToInt64(dgvInventory.Rows[i].Cells["Brand"].Value);

                        // A null date cell converts to DateTime.MinValue. A null cell read with
                        // Value.ToString() on the lines below throws, which ends in the catch.
                        objProducts.MfgDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["MFG"].Value);
                        objProducts.ExpiryDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["Expiry"].Value);
                        objProducts.BatchNo = dgvInventory.Rows[i].Cells["BatchNo"].Value.ToString();
                        objProducts.MannualBarcode = dgvInventory.Rows[i].Cells["Barcode"].Value.ToString();
                        objProducts.OpeningDate = DateTime.Today;
                        objProducts.WarrantyPeriod = dgvInventory.Rows[i].Cells["WarrantyMonths"].Value.ToString();
                        objProducts.PartNumber = dgvInventory.Rows[i].Cells["PartNumber"].Value.ToString();
                        // Putting "0" in front turns a null selection into 0, and "12" becomes
                        // "012", which parses as 12.
                        objProducts.SupplierLedgerID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                        objProducts.Location = dgvInventory.Rows[i].Cells["Location"].FormattedValue.ToString();
                        objProducts.SelectedUnit = Convert.ToInt32("0" + dgvInventory.Rows[i].Cells["SelectedUnit"].FormattedValue.ToString());
                        objProducts.SelectedProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["SelectedMasterBatchID"].Value);


                        // WarehouseID is only set when the warehouse combo has text. Otherwise it
                        // keeps whatever default the object has.
                        if (cbWarehouse.Text != "")
                            objProducts.WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                        objProducts.IsActive = true;
                        objProducts.Specification = dgvInventory.Rows[i].Cells["SpecificationsUF"].FormattedValue.ToString();

                        // The "0" prefix keeps empty margins numeric. For example, "15.5" becomes
                        // "015.5", which gives 15.5.
                        objProducts.MargingPerc = ZenbeVia.General.Val("0" + dgvInventory.Rows[i].Cells["MARGINUF"].FormattedValue?.ToString());

                        // A SaveBatch result above zero counts as success. The new barcode and
                        // batch id are then written back, and the row is marked "S".
                        if (objProducts.SaveBatch() > 0)
                        {
                            // The auto summary is switched off while the three cells are written
                            // and switched back on afterwards.
                            dgvInventory.ShowAutoSummary = false;
                            dgvInventory.Rows[i].Cells["AutoBarcode"].Value = objProducts.AutoBarcode.ToString();
                            dgvInventory.Rows[i].Cells["MasterBatchID"].Value = objProducts.ProductBatchID.ToString();
                            dgvInventory.Rows[i].Cells["ProductStatus"].Value = "S";
                            dgvInventory.ShowAutoSummary = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The caller is told: the error goes to Msg and false is returned.
                Msg += ex.Message + Environment.NewLine;
                // Batches saved for earlier rows stay saved. Processing stops at the row that
                // threw, and any later rows are not touched.
                return false;
            }
            return true;
        }
    }
}
