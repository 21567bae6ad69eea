/*
 * Resets the purchase invoice form to a blank entry and turns the product lines in the grid into
 * product batch records. Initialize sets up a new entry unless the form is opened through another
 * transaction. It fills in the dates, the grid rows, the default party and employee, and the next
 * voucher number. ClearControls brings the form back to that blank state, first releasing any edit
 * lock through UndoEditMode and, if asked, fetching the next voucher number through GetNextVrNo.
 * CreateBatch and UpdateBatch scan the grid from the top and stop at the first row with an empty
 * product code, building one Products object per row: CreateBatch saves new batches only for rows
 * without a batch ID and writes the new IDs back into those rows, while UpdateBatch sends every
 * scanned row for editing. Both do nothing for purchase forms on a branch numbered above 1, or
 * when synchronization uses one of the two named SQL methods on a non-server database.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.Settings;
using System.Data.OleDb;
using System.Data.SqlClient;
using ClosedXML.Excel;
using System.Net.Http.Headers;
using System.Net.Http;
using Microsoft.IdentityModel.Tokens;
using ClosedXML;
using IxdeNex.Masters;
using Microsoft.AspNet.SignalR.Client.Transports;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;
using System.Diagnostics.Eventing.Reader;
using static ZenleTo.LedgerCodeCombo;
using TaxProEInvoice.API;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The project controls appear only when project/site tracking is on; everything else runs
        /// only when isInvokingTrans is false.
        /// </summary>
        private void Initialize()
        {
            if (AccountsSettings.MaintainProjectSite)
            {
                lblProject.Visible = cbProject.Visible = true;
            }
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                // Creates 1000 empty rows up front, so lines are typed into existing rows; the
                // batch methods treat the first row with a blank product code as the end of the
                // lines.
                dgvInventory.Rows.Add(1000);
                dgvInventory.LoadGridViewDesignSettings();
                // Rows[0] is sure to exist because of the rows just added; focus starts in the
                // first displayed column.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];
                // The employee is picked here, the list is refreshed, the selection is cleared
                // further down and then set again. In the end the logged-in employee is selected
                // when EMPLOYEEID is positive, and none is selected otherwise.
                if ((ZenbeVia.General.EMPLOYEEID > 0)) cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                cbEmployee.RefreshEmployees();
                // Fills the prefix and number boxes before the user types anything, so a new entry
                // opens with its voucher number already shown.
                GetNextVrNo();
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                cbEmployee.SelectedIndex = -1;
                // Limits the party code combo to supplier ledgers.
                cbPartyCode.AccLedgerType = ZenleTo.LedgerCodeCombo.LedgerType.Supplier;
            if ((ZenbeVia.General.EMPLOYEEID > 0))
                {
                    // Any exception from this assignment is ignored, so the form still finishes
                    // opening.
                    try
                    {
                        cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                    }
                    catch (Exception ept)
                    {
                    }
                    // For one particular database identifier (compared after trimming), the
                    // employee combo is locked to the logged-in employee.
                    if(ZenbeVia.General.DBID_VALUE.Trim() == "haa")
                    {
                        cbEmployee.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Asks the shared voucher-numbering helper for the next number for this form type and
        /// voucher type, passing the current prefix; the helper hands back the prefix and number
        /// through ref arguments. The starting values, an empty prefix and number 1, are what get
        /// shown if the helper leaves them unchanged.
        /// </summary>
        private void GetNextVrNo()
        {
            string vPrefix = "";
            long VrNo = 1;
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, this.VOUCHERTYPE, txtVrPrefix.Text, false, ref vPrefix, ref VrNo);
            txtVrPrefix.Text = vPrefix;
            txtVrNumber.Text = VrNo.ToString();
        }
        /// <summary>
        /// Sends an edit-mode update for InvTransMasterID. It uses TType "EXTTRY" when ForceUndo is
        /// true and "RLSTRY" when the form is in edit mode; when neither holds, nothing is sent. It
        /// must run while InvTransMasterID still holds the transaction being left, which is why
        /// ClearControls calls it before zeroing that ID.
        /// </summary>
        private void UndoEditMode(bool ForceUndo=false)
        {
            if (ForceUndo)
            {
                IxdeNex.Transaction.InventoryTransactionMaster ir = new IxdeNex.Transaction.InventoryTransactionMaster();
                ir.TType = "EXTTRY";
                ir.InvTransactionMasterID = InvTransMasterID;
                ir.EditRemarks = "";
                ir.UpdateTransactionEditMode();
            }
            else if (isEdit)
            {
                IxdeNex.Transaction.InventoryTransactionMaster ir = new IxdeNex.Transaction.InventoryTransactionMaster();
                ir.TType = "RLSTRY";
                ir.InvTransactionMasterID = InvTransMasterID;
                ir.EditRemarks = "";
                ir.UpdateTransactionEditMode();
            }
    }
        /// <summary>
        /// Returns the form to a new-entry state. With LoadNextVrNo false, EnableControls and
        /// GetNextVrNo are skipped, so the enabled state of the controls and the voucher number
        /// stay as they were. An exception ends the reset at that step and is swallowed, so the
        /// steps after it do not run.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            try
            {
                Attchmentlist.Clear();
                // Has to come before InvTransMasterID is set to 0 on the next line, or the
                // edit-mode update would be sent for ID 0.
                UndoEditMode();
                InvTransMasterID = 0;
                GRNMasterID = 0;
                AllowStockUpdate = true;
                RandomKey = 0;
                cbSchemeDiscPostingAc.SelectedIndex = -1;
                dgvInventory.ClearGridView();
                dgvInventory.FirstDisplayedScrollingRowIndex = 0;
                chkIsLocked.Checked = false;
                chkIsLocked.Enabled = true;
                // For this one database identifier, the lock checkbox stays disabled on every new
                // entry.
                if(ZenbeVia.General.DBID_VALUE == "zum")
                {
                    chkIsLocked.Enabled = false;
                }
                // Convert.ToInt64 throws on a non-numeric setting, and the catch below then skips
                // every remaining reset step.
                cbDebitLedger.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
                chkSelectDebitAccount.Checked = false;
                txtRefNo.Text = "";
                txtVatNumber.Text = "";
                chkTemporaryVATNumber.Checked = false;
                pnlProductInfo.Visible = false;
                pnlSearch.Visible = false;
                // Grows the grid to fill the space between the masters panel and the amount
                // summary, less 30 pixels, now that the product info and search panels are hidden.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
                Msg = "";
                lblLedgerBal.Text = "0.000";
                // Empties the shared temporary table so nothing from the previous voucher carries
                // over.
                dtTemp.Clear();
                txtCashPaid.Text = "0.00";
                txtGRNo.Text = "";
                txtNotes1.Text = txtNotes2.Text = "";
                chkCashPaid.Checked = false;
                txtPartyName.Text = "";
                txtAddress.Text = "";
                // The party goes back to the default cash ledger, the same default Initialize
                // sets.
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
                // A preset cost centre overrides the default just set and locks the combo; without
                // a preset, the enabled state is not touched here.
                if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
                {
                    cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                    cbCostCentre.Enabled = false;
                }
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                txtRemarks.Text = "";
                GuId_Transaction = "";
                // A chained assignment that puts "0.00" into the bill discount, net amount, tax,
                // additional amount, round-off and grand total displays.
                txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
                lblGrandTotal.Text = "0.00";
                // Resetting these IDs and OldLedgerID to 0, and the bill-wise dataset to null,
                // keeps a new save from touching the previous voucher's posting rows.
                PartyAccTransDetailID = 0;
                PartyCashRcvdTransDetailID = 0;
                OldLedgerID = 0;
                DsBillWiseTrans = null;
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                txtDespatchNo.Text = "";
                dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
                cbDriver.SelectedIndex = -1;
                txtOrderNo.Text = "";
                dtpOrder.Value = ZenbeVia.General.SoftwareDate;
                txtQuotationNo.Text = "";
                dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
                txtPINo.Text = "";
                dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
                txtDeliveryNo.Text = "";

                dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
                cbDeliveryman.SelectedIndex = -1;
                txtGatePassNo.Text = "";
                txtDueDays.Text = "";
                dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
                cbVehicle.SelectedIndex = -1;
                txtSalesmanInc.Text = "0";
                // Picks the warehouse using the same preset, counter and default rules as on first
                // load.
                setwarehouse();
                if ((ZenbeVia.General.EMPLOYEEID > 0)) cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnPrint.Enabled = false;
                // Skipped when LoadNextVrNo is false, along with the voucher-number fetch below.
                if (LoadNextVrNo) EnableControls();

                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
                // isEdit is cleared only after UndoEditMode has run, since that method checks
                // isEdit to decide whether to release the edit lock.
                isEdit = false;

                IsRowEdit = false;
                if (LoadNextVrNo)GetNextVrNo();

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Chooses the warehouse in order of priority: a preset warehouse, which is also locked;
        /// otherwise the counter's warehouse when sales counters are allowed and that ID is
        /// positive; otherwise the inventory default. Example: with PRESETWAREHOUSEID 0,
        /// AllowSalesCounter on and COUNTERWISEWAREHOUSEID 5, warehouse 5 is chosen and stays
        /// editable unless the database identifier matches. This method only ever disables the
        /// combo; it never sets Enabled back to true.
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

                if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0L)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                    if(ZenbeVia.General.DBID_VALUE.Trim() == "KC")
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
        /// Creates a product batch for each entered grid line that has no batch yet, then stores
        /// the new batch ID and auto barcode in that row so a later call skips it.
        /// </summary>
        private void CreateBatch()
        {
            // Purchase forms on a branch numbered above 1 create no batches.
            if (this.FORMTYPE == frmPurchaseInvoice.PurchaseFormType.Purchase && ZenbeVia.General.BRANCHID > 1L) return;
            // The empty block means that, for a non-server database using either of these two sync
            // methods, no batches are created at all.
            if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && !ZenbeVia.General.IsSyncServerDB &&
                (ZenbeVia.Settings.MainSettings.SyncMethod == "Continuous Online Sql" || ZenbeVia.Settings.MainSettings.SyncMethod == "CSOD (Client Site Batch update through SQL)")) { }
            else
            {
                // Also skipped on a branch numbered above 1 that is the sync server and uses the
                // main branch's inventory.
                if (ZenbeVia.General.BRANCHID > 1L && ZenbeVia.General.IsSyncServerDB && ZenbeVia.General.UseMainBranchInventory)
                {
                    return;
                }
                try
                {
                    // Rows.Count - 1 leaves out the last grid row.
                    for (int i = 0; i < (dgvInventory.Rows.Count - 1); i++)
                    {
                        // The first empty product code ends the scan, so lines placed after a
                        // blank row are never turned into batches.
                        if (dgvInventory.Rows[i].Cells["dgvInventory_ProductCode"].FormattedValue.ToString() == "") break;

                        // Only rows with a blank batch ID get a new batch; rows already linked to
                        // a batch are left alone.
                        if (dgvInventory.Rows[i].Cells["dgvInventory_ProductBatchID"].FormattedValue.ToString() == "")
                        {
                            IxdeNex.Masters.Products pr = new IxdeNex.Masters.Products();
                            pr.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["dgvInventory_ProductID"].Value);
                            pr.StdPurchasePrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["dgvInventory_Rate"].FormattedValue);
                            pr.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["dgvInventory_SalesPrice"].FormattedValue);
                            pr.MinSalePrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["dgvInventory_AltPrice"].FormattedValue);
                            pr.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["dgvInventory_BaseUnit"].Value);
                            pr.SelectedUnit = Convert.ToInt32(dgvInventory.Rows[i].Cells["dgvInventory_Unit"].Value);
                            pr.PrevProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["PrevProductBatchID"].Value);
                            pr.MRP = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["dgvInventory_MRP"].FormattedValue);
                            pr.ShelfID = 1L;
                            pr.BrandID = Convert.ToInt64(dgvInventory.Rows[i].Cells["dgvInventory_BrandID"].Value);
                            pr.MfgDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["dgvInventory_MFGDate"].Value);
                            pr.ExpiryDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["dgvInventory_ExpDate"].Value);
                            // If any of these cells holds null, Value.ToString() throws, and the
                            // outer catch stops the whole loop, so later rows get no batch.
                            pr.BatchNo = dgvInventory.Rows[i].Cells["dgvInventory_BatchNo"].Value.ToString();
                            pr.MannualBarcode = dgvInventory.Rows[i].Cells["dgvInventory_ManualBarcode"].Value.ToString();
                            pr.OpeningDate = System.DateTime.Today;
                            pr.WarrantyPeriod = dgvInventory.Rows[i].Cells["dgvInventory_WarrentyPeriod"].Value.ToString();
                            pr.PartNumber = dgvInventory.Rows[i].Cells["dgvInventory_PartNumber"].Value.ToString();
                            // Putting "0" in front gives a safe number: a null selection turns
                            // into "0", which is 0, and a value of 12 turns into "012", which is
                            // 12.
                            pr.SupplierLedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                            pr.Location = dgvInventory.Rows[i].Cells["dgvInventory_Location"].FormattedValue.ToString();
                            // The warehouse is set only when the combo shows text; otherwise the
                            // Products default stays.
                            if (cbWarehouse.Text != "") pr.WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                            pr.IsActive = true;
                            pr.Specification = dgvInventory.Rows[i].Cells["dgvInventory_Specification"].FormattedValue.ToString();
                            // A result above 0 means the batch was saved. The row then receives
                            // the new auto barcode and batch ID, and BatchRef "Y", with the grid's
                            // auto summary switched off during these writes.
                            if (pr.SaveBatch() > 0)
                            {
                                dgvInventory.ShowAutoSummary = false;
                                dgvInventory.Rows[i].Cells["dgvInventory_AutoBarcode"].Value = pr.AutoBarcode.ToString();
                                dgvInventory.Rows[i].Cells["dgvInventory_ProductBatchID"].Value = pr.ProductBatchID.ToString();
                                dgvInventory.Rows[i].Cells["dgvInventory_BatchRef"].Value = "Y";
                                dgvInventory.ShowAutoSummary = true;
                            }
                        }
                    }
                }
                catch (Exception ex) { }
             }
        }
        /// <summary>
        /// Sends the batch data of every entered row to EditBatchFromPurchase, whether or not the
        /// row already had a batch. It has the same branch and sync checks as CreateBatch, but not
        /// the main-branch-inventory check. An exception on any row ends the whole update and is
        /// swallowed, so the rows after it are not sent.
        /// </summary>
        private void UpdateBatch()
        {
            try
            {
                if (this.FORMTYPE == frmPurchaseInvoice.PurchaseFormType.Purchase && ZenbeVia.General.BRANCHID > 1L) return;
                if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && !ZenbeVia.General.IsSyncServerDB &&
                    (ZenbeVia.Settings.MainSettings.SyncMethod == "Continuous Online Sql" || ZenbeVia.Settings.MainSettings.SyncMethod == "CSOD (Client Site Batch update through SQL)")) { return; }
                    for (int i = 0; i < (dgvInventory.Rows.Count - 1); i++)
                    {
                        // As in CreateBatch, the first row with a blank product code ends the
                        // scan.
                        if (dgvInventory.Rows[i].Cells["dgvInventory_ProductCode"].FormattedValue.ToString() == "") break;
                            IxdeNex.Masters.Products pr = new IxdeNex.Masters.Products();
                            pr.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["dgvInventory_ProductID"].Value);
                            // The existing batch ID and auto barcode are read from the row so the
                            // edit targets that batch.
                            pr.AutoBarcode = Convert.ToInt64(dgvInventory.Rows[i].Cells["dgvInventory_AutoBarcode"].Value);
                            pr.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["dgvInventory_ProductBatchID"].Value);
                            pr.StdPurchasePrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["dgvInventory_Rate"].FormattedValue);
                            pr.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["dgvInventory_SalesPrice"].FormattedValue);
                            pr.MinSalePrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["dgvInventory_AltPrice"].FormattedValue);
                            pr.MRP = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["dgvInventory_MRP"].FormattedValue);
                            pr.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["dgvInventory_Unit"].FormattedValue);
                            pr.ShelfID = 1L;
                            pr.BrandID = Convert.ToInt64(dgvInventory.Rows[i].Cells["dgvInventory_BrandID"].Value);
                            pr.MfgDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["dgvInventory_MFGDate"].Value);
                            pr.ExpiryDate = Convert.ToDateTime(dgvInventory.Rows[i].Cells["dgvInventory_ExpDate"].Value);
                            pr.BatchNo = dgvInventory.Rows[i].Cells["dgvInventory_BatchNo"].Value.ToString();
                            pr.MannualBarcode = dgvInventory.Rows[i].Cells["dgvInventory_ManualBarcode"].Value.ToString();
                            pr.OpeningDate = System.DateTime.Today;
                            pr.WarrantyPeriod = dgvInventory.Rows[i].Cells["dgvInventory_WarrentyPeriod"].Value.ToString();
                            pr.PartNumber = dgvInventory.Rows[i].Cells["dgvInventory_PartNumber"].Value.ToString();
                            pr.SupplierLedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                            if (cbWarehouse.Text != "") pr.WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                            pr.IsActive = true;
                            pr.Specification = dgvInventory.Rows[i].Cells["dgvInventory_Specification"].FormattedValue.ToString();
                            // Only the date part of the transaction date is sent.
                            pr.TransDate = dtpTransDate.Value.Date;
                            // The Unit2 fields carry the base unit's ID, quantity, sales price,
                            // MRP and barcode, and the Unit3 fields carry the selected unit's, all
                            // read from the row's formatted values.
                            pr.Unit2ID = Convert.ToInt32((ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["dgvInventory_BaseUnit"].FormattedValue)));
                            pr.Unit3ID = Convert.ToInt32((ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["dgvInventory_Unit"].FormattedValue)));
                            pr.Unit2Qty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["dgvInventory_QtyInBase"].FormattedValue);
                            pr.Unit3Qty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["dgvInventory_QtyInUnit"].FormattedValue);
                            pr.Unit2SalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["dgvInventory_BaseUnitSalesPrice"].FormattedValue);
                            pr.Unit3SalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["dgvInventory_UnitSalesPrice"].FormattedValue);
                            pr.Unit2MRP = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["dgvInventory_BaseUnitMRP"].FormattedValue);
                            pr.Unit3MRP = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["dgvInventory_UnitMRP"].FormattedValue);
                            pr.Unit2Barcode = dgvInventory.Rows[i].Cells["dgvInventory_BaseUnitBarcode"].FormattedValue.ToString();
                            pr.Unit3Barcode = dgvInventory.Rows[i].Cells["dgvInventory_UnitBarcode"].FormattedValue.ToString();
                            pr.Location = dgvInventory.Rows[i].Cells["dgvInventory_Location"].FormattedValue.ToString();
                            if (pr.EditBatchFromPurchase() > 0)
                            {

                            }
                        }
                }
                catch (Exception ex) { }
            }
    }
}
