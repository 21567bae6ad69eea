/*
 * Validates a production voucher built from the raw-material and finished-goods grids, then saves
 * it inside one database transaction. Validation checks the transaction date and, when negative
 * raw-material stock is blocked, checks each row's unit-converted stock against its quantity. For
 * a new voucher, CreateBatch first makes batches for finished-goods rows marked NEW and writes the
 * results into the grid. Save then optionally updates purchase prices and writes the master and
 * detail records. On failure the transaction is rolled back, and the grid cells that CreateBatch
 * overwrote are restored from createdBatchRows.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using Glbal = ZenbeVia.General;
using IxdeNex.Transaction;
using IxdeNex.Masters;

namespace JalroNia.Production
{
    public partial class frmProduction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Each entry is {row index, previous Barcode, previous BatchID, previous batchNew},
        /// captured just before CreateBatch overwrites that row, so RestoreCreatedBatchRows can
        /// undo the grid edits.
        /// </summary>
        private System.Collections.Generic.List<object[]> createdBatchRows = new System.Collections.Generic.List<object[]>();
        /// <summary>
        /// Set only when CreateBatch throws, and reset at the start of each CreateBatch;
        /// btnSave_Click reads it to skip Save and roll back.
        /// </summary>
        private bool batchCreateFailed = false;

        /// <summary>
        /// A database rollback removes the new batches but leaves the grid unchanged. Without this
        /// restore, rows would keep barcodes and batch IDs of batches that no longer exist and lose
        /// their NEW marker, so a retry would not recreate them. Clearing the list stops a later
        /// call from reapplying stale values.
        /// </summary>
        private void RestoreCreatedBatchRows()
        {
            foreach (object[] row in createdBatchRows)
            {
                int rowIdx = (int)row[0];
                dgvFGood.Rows[rowIdx].Cells["Barcode"].Value = row[1];
                dgvFGood.Rows[rowIdx].Cells["BatchID"].Value = row[2];
                dgvFGood.Rows[rowIdx].Cells["batchNew"].Value = row[3];
            }
            createdBatchRows.Clear();
        }

        /// <summary>
        /// Stops at the first failing check, shows a message and returns false; a result of 0 from
        /// ValiddateTransactionDate counts as an invalid date.
        /// </summary>
        private bool Validate()
        {
            if (ZenbeVia.General.ValiddateTransactionDate(this.dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Not a valid Transaction Date : ", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if(blockNegativeStockRawmaterial)
            {
                for (int rwCnt = 0; rwCnt < dgvRawMat.FirstFreeRow; rwCnt++)
                {
                    // Available stock is the Stock cell's displayed value minus the number held in
                    // that cell's Tag.
                    double ToneStock = ZenbeVia.General.Val(dgvRawMat.Rows[rwCnt].Cells["Stock"].FormattedValue);
                    double ToneQty = ZenbeVia.General.Val(dgvRawMat.Rows[rwCnt].Cells["Stock"].Tag);
                    ToneStock = ToneStock - ToneQty;

                    Products pro = new Products();

                    // Scales the stock by the factor for this product and unit so it compares in
                    // the same measure as Qty. For example, stock 5, Tag 1 and factor 1000 give
                    // 4000; a Qty of 4500 fails the check.
                    double conFactor = pro.GetProductUnitQty(System.Convert.ToInt32(dgvRawMat.Rows[rwCnt].Cells["ProdID"].Value.ToString()), System.Convert.ToInt32(dgvRawMat.Rows[rwCnt].Cells["Unit"].Value.ToString()));
                    ToneStock = ToneStock*conFactor;
                    double KgStock = ZenbeVia.General.Val(dgvRawMat.Rows[rwCnt].Cells["Qty"].FormattedValue);
                    if (ToneStock < KgStock)
                    {

                        // The row number is reported 1-based, so grid row 0 shows as Row 1.
                        ZenbeVia.General.ShowMessageBox($"Stock Not available on Row {rwCnt + 1}" , "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Validate())
            {
                // The transaction opens before batch creation, so batches, master and details are
                // committed or rolled back together.
                ZenbeVia.DB.BeginTrans("");
                if (!this.isEdit)
                {
                    // Only new vouchers create batches; an edit saves the batch IDs already in the
                    // grid.
                    CreateBatch();

                    // -1 forces the rollback branch when batch creation threw, without attempting
                    // Save.
                    Int64 result = batchCreateFailed ? -1 : Save();
                    if (result > 0)
                    {
                        ZenbeVia.DB.CommitTrans();
                        ClearControls();
                        GetNextVrNo();
                        ZenbeVia.General.SaveUserActions("Production No : " + txtVrPrefix.Text + txtVrNumber.Text, "Save", FormCode, "");
                        isEdit = false;
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        // Restores rows here whether the failure came from batch creation or from
                        // Save after the batches succeeded.
                        RestoreCreatedBatchRows();
                    }
                }
                else
                {
                    // The edit path creates no batches, so a rollback here has no grid cells to
                    // restore.
                    Int64 result = Save();
                    if (result > 0)
                    {
                        ZenbeVia.DB.CommitTrans();
                        ClearControls();
                        GetNextVrNo();
                        isEdit = false;
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
        }

        /// <summary>
        /// Writes each finished-goods row's Rate as the standard purchase price for its product,
        /// batch, unit and warehouse. The return value is ignored and any exception is swallowed,
        /// so this step never changes the outcome of Save.
        /// </summary>
        private void UpdatePurchasePrice()
        {
            try
            {
                // Scans up to, but not including, the last grid row, and stops at the first row
                // with an empty Barcode.
                for (int cnt = 0; cnt < dgvFGood.Rows.Count - 1; cnt++)
                {
                    if (dgvFGood.Rows[cnt].Cells["Barcode"].FormattedValue.ToString() == "")
                        break;

                    IxdeNex.Masters.Products pro = new IxdeNex.Masters.Products();

                    pro.ProductID = System.Convert.ToInt64(dgvFGood.Rows[cnt].Cells["ProdID"].Value);
                    pro.StdPurchasePrice = ZenbeVia.General.Val(dgvFGood.Rows[cnt].Cells["Rate"].FormattedValue);
                    pro.ProductBatchID = System.Convert.ToInt64(dgvFGood.Rows[cnt].Cells["BatchID"].Value);
                    pro.UnitID = System.Convert.ToInt32(dgvFGood.Rows[cnt].Cells["PUnit"].Value);
                    if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    {
                        pro.WarehouseID = System.Convert.ToInt64("" + cbWarehouse.SelectedValue?.ToString());
                    }
                    else
                        pro.WarehouseID = 1;

                    if (pro.UpdatePurchasePriceFromProdution() > 0)
                    {

                    }
                }
            }
            catch (Exception er)
            {

            }
        }

        /// <summary>
        /// Creates a batch for each finished-goods row marked "NEW". On success it writes the
        /// generated barcode and batch ID back into the row and clears the marker, so the row is
        /// not treated as new again. A failure is reported and stops the save.
        /// </summary>
        private void CreateBatch()
        {
            // Resets the snapshot and failure flag so they describe only this save attempt.
            createdBatchRows.Clear();
            batchCreateFailed = false;
            try
            {
                // Rows are processed in order until the first empty Barcode, so filled rows after
                // a blank one are not considered.
                for (int cnt = 0; cnt < dgvFGood.Rows.Count - 1; cnt++)
                {
                    if (dgvFGood.Rows[cnt].Cells["Barcode"].FormattedValue.ToString() == "")
                        break;

                    if(dgvFGood.Rows[cnt].Cells["batchNew"].FormattedValue.ToString()== "NEW")
                    {
                        IxdeNex.Masters.Products pro = new IxdeNex.Masters.Products();

                        pro.ProductID = System.Convert.ToInt64(dgvFGood.Rows[cnt].Cells["ProdID"].Value);
                        pro.StdPurchasePrice = ZenbeVia.General.Val(dgvFGood.Rows[cnt].Cells["Rate"].FormattedValue);
                        pro.StdSalesPrice = ZenbeVia.General.Val(dgvFGood.Rows[cnt].Cells["SAL"].FormattedValue);
                        pro.MRP = ZenbeVia.General.Val(dgvFGood.Rows[cnt].Cells["MRP"].FormattedValue);
                        pro.MinSalePrice = ZenbeVia.General.Val(dgvFGood.Rows[cnt].Cells["MinSalePrice"].FormattedValue);
                        // Shelf, brand, opening date and the blank text fields are fixed defaults,
                        // not read from the grid.
                        pro.ShelfID = 1;
                        pro.BrandID = ZenbeVia.Settings.InventorySettings.defaultBrand;
                        pro.MfgDate = System.Convert.ToDateTime(dgvFGood.Rows[cnt].Cells["MfgDate"].Value);
                        pro.ExpiryDate = System.Convert.ToDateTime(dgvFGood.Rows[cnt].Cells["ExpDate"].Value);
                        pro.BatchNo = dgvFGood.Rows[cnt].Cells["BatchNo"].Value.ToString();

                        pro.OpeningDate = DateTime.Today;
                        pro.WarrantyPeriod = "";
                        pro.PartNumber = "";
                        pro.SupplierLedgerID = 0;
                        if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                        {
                            // With no warehouse selected the string is empty, Convert.ToInt64
                            // throws, and the catch marks the batch step as failed.
                            pro.WarehouseID = System.Convert.ToInt64("" + cbWarehouse.SelectedValue?.ToString());
                        }
                        else
                            pro.WarehouseID = 1;
                        pro.IsActive = true;
                        pro.Specification = "";

                        // A non-positive result leaves the row unchanged, still marked NEW, and
                        // does not set batchCreateFailed.
                        if (pro.SaveBatch() > 0)
                        {
                            // The snapshot is taken before the three cells are overwritten, so a
                            // rollback can put back the original values.
                            createdBatchRows.Add(new object[] { cnt, dgvFGood.Rows[cnt].Cells["Barcode"].Value, dgvFGood.Rows[cnt].Cells["BatchID"].Value, dgvFGood.Rows[cnt].Cells["batchNew"].Value });
                            dgvFGood.Rows[cnt].Cells["Barcode"].Value = pro.AutoBarcode.ToString();
                            dgvFGood.Rows[cnt].Cells["BatchID"].Value = pro.ProductBatchID.ToString();
                            dgvFGood.Rows[cnt].Cells["batchNew"].Value= "";
                            dgvFGood.ShowAutoSummary = true;
                        }
                    }
                }
            }
            catch (Exception er) {
                // Rows already rewritten before the exception stay in createdBatchRows, so
                // btnSave_Click can restore them after the rollback.
                batchCreateFailed = true;
                ZenbeVia.General.ShowMessageBox("Batch creation failed : " + er.Message, "Validation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }

        /// <summary>
        /// Returns 1 only when the master save gives a positive ID and the detail save, using that
        /// ID, returns a positive value; otherwise it returns -1. The optional price update runs
        /// first, inside the open transaction.
        /// </summary>
        private Int64 Save()
        {
            long result = -1;
            if (chkUpdateCost.Checked)
            {
                UpdatePurchasePrice();
            }
            Int64 MasterID = SaveInvTranMaster();
            if (MasterID > 0)
            {

                if (SaveInvTransDetails(MasterID) > 0)
                {
                    return 1;
                }

            }

            return result;
        }


        /// <summary>
        /// Fills a production master record from the form, leaving most amounts at zero and text
        /// fields empty. Returns the value from SaveMaster, or 0 if anything throws.
        /// </summary>
        private Int64 SaveInvTranMaster()
        {
            Int64 result = 0;
            InventoryTransactionMaster invMaster = new InventoryTransactionMaster();
            try
            {
                // A new voucher uses ID 0; an edit reuses the form's InvTransMasterID.
                if (isEdit == false)
                    invMaster.InvTransactionMasterID = 0;
                else
                    invMaster.InvTransactionMasterID = InvTransMasterID;
                invMaster.TransactionDate = dtpTransDate.Value.Date;
                invMaster.ActiveStatus = true;

                invMaster.Address2 = invMaster.Address3 = invMaster.Address4 = invMaster.Address1 = "";
                invMaster.AdjustmentAmount = 0.00d;
                invMaster.AdjustMentType = "";
                invMaster.Amount = 0.00d;
                invMaster.BillDiscount = 0.00d;
                invMaster.CashReceived = invMaster.CashReturned = 00.00d;

                invMaster.PartyName = "";
                invMaster.DeliveryDate = dtpTransDate.Value;
                invMaster.DeliveryManID = System.Convert.ToInt64(cbEmployee.SelectedValue);
                invMaster.DeliveryNoteNumber = "";
                invMaster.DespatchDocumentNumber = "";
                // Driver and salesman are both copied from the selected employee.
                invMaster.DriverID = invMaster.DeliveryManID;
                invMaster.DueDays = 0;
                invMaster.EmployeeID = System.Convert.ToInt64(cbEmployee.SelectedValue);
                invMaster.EmployeeIncentive = 0.00;
                invMaster.FromWarehouseID = System.Convert.ToInt64(cbWarehouse.SelectedValue);
                invMaster.GatePassNo = "";
                invMaster.InventoryLedgerID = System.Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
                invMaster.LedgerID = 0;
                invMaster.OrderNumber = 0;
                invMaster.PurchaseInvoiceNumber = "";
                invMaster.QuotationNumber = 0;
                invMaster.ReferalAgentID = 0;
                invMaster.Remarks = txtRemarks.Text;
                invMaster.RoundAmount = 00.00d;
                invMaster.SalesManID = invMaster.EmployeeID;
                invMaster.EmployeeIncentive = 00.00d;
                invMaster.DueDate = dtpTransDate.Value;
                invMaster.OrderDate = dtpTransDate.Value;
                invMaster.PurchaseInvoiceDate = dtpTransDate.Value.Date;
                invMaster.QuotationDate = dtpTransDate.Value.Date;
                invMaster.DespatchDate = dtpTransDate.Value.Date;
                invMaster.DespatchDocumentNumber = "";
                invMaster.VoucherNumber = txtVrNumber.Text;
                invMaster.VoucherPrefix = txtVrPrefix.Text;
                invMaster.VoucherForm = "";
                // The fixed voucher type tags this master as a production entry.
                invMaster.VoucherType = "PRODUCTION";
                invMaster.TotalGross = 0.00d;
                invMaster.TotalDiscount = 0.00d;
                invMaster.VatAmount = 0.00d;
                invMaster.TotalGross = 0.00d;
                invMaster.GrandTotal = 0.00d;
                invMaster.FinancialYearID = System.Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                result = invMaster.SaveMaster();
            }
            catch (Exception er)
            {
                // Any exception becomes 0, which Save treats as failure, so btnSave_Click rolls
                // back.
                result = 0;
            }
            return result;
        }



    }

}
