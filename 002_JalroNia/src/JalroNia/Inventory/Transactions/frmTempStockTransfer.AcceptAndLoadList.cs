/*
 * Runs the screen that turns a temporary physical stock statement into a saved stock transfer to a
 * damaged-goods warehouse. Accepting writes a transfer master and then its detail rows inside one
 * database transaction, commits, and deletes the temporary statement. The load-list handler fills
 * the grid from a stock-alert stored procedure for a category read from a text file. Resize,
 * scroll and key handlers keep the grid sized and navigable, and a side panel shows per-warehouse
 * stock for the selected product.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using System.Reflection.Emit;
using JalroNia.General;
using DevExpress.XtraGrid.Columns;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTempStockTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Keeps the bottom panel 40 pixels above the form's bottom edge and stretches the grid to
        /// fill the space between the masters panel and the bottom panel, less 30. For example, a
        /// form height of 600 and a bottom panel height of 100 put the panel top at 460; with
        /// pnlMasters.Bottom at 120 the grid height is 460 - 120 - 30 = 310. Widths follow the form
        /// only when chkResizeGrid is checked.
        /// </summary>
        private void frmStockTransaction_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlBottom.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 10;
            }
            pnlBottom.Top = this.Height - pnlBottom.Height - 40;
            dgvInventory.Height = pnlBottom.Top - pnlMasters.Bottom - 30;
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remarks box moves focus to the grid, and marking the key handled stops
            // the text box from processing it further.
            if (e.KeyCode == Keys.Return)
            {
                dgvInventory.Focus();
                e.Handled = true;
            }
        }

        private void txtRemarks_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtRemarks_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void btnStockList_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click toggles the panel, and the lookup runs only when the panel is being
                // shown.
                pnlWarehouseStock.Visible = !pnlWarehouseStock.Visible;
                if (pnlWarehouseStock.Visible)
                {
                    DataSet dsReport = new DataSet();
                    long ProductID = 0;
                    // Throws when the grid has no current row or its ProductID cell is empty; the
                    // catch below then hides the panel again.
                    ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());
                    string ProductName = dgvInventory.CurrentRow.Cells["ProductName"].Value.ToString();
                    dsReport = new IxdeNex.Masters.Products().GetAllProductStockWarehouseWise(ProductID);
                    // With no rows returned, the panel stays visible but keeps whatever name and
                    // data it showed before.
                    if (dsReport.Tables.Count > 0)
                        if (dsReport.Tables[0].Rows.Count > 0)
                        {
                            lblWarehouseStockProductName.Text = ProductName;
                            dgvWarehouseStock.DataSource = dsReport.Tables[0];
                            dgvWarehouseStock.Columns["WarehouseID"].Visible = false;
                        }
                }
            }
            catch (Exception)
            {
                pnlWarehouseStock.Visible = false;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintVoucher(InvTransMasterID);
        }

        private void frmStockTransaction_Load(object sender, EventArgs e)
        {
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }

        private void updnGridScroll_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row at a time and stops at the first row, index 0.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row at a time only while the first displayed row index is below
            // FirstFreeRow.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            // Loading by manual invoice number is skipped when that box is blank.
            if (txtMannualInvoiceNumber.Text != "")
            {
                LoadInvTransMaster(true);
            }
        }



        private void frmStockTransaction_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+D opens document properties for the current voucher type, number and
                // prefix. A voucher number that is blank skips the dialog, and one that is not
                // numeric is swallowed by the inner catch.
                switch (e.KeyCode)
                {
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                if (txtVrNumber.Text != "")
                                {
                                    frmDocumentProperties frmDoc = new frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, "");
                                    frmDoc.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Answering No closes the form without saving anything.
            if (ZenbeVia.General.ShowMessageBox("Do you want to Accept the Physical Stock Statment and Save it in Stock Transfer to Damaged Godown?", "Physical Stock Statement Acceptance", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
            {
                // Every save below runs inside this transaction, so the master and all detail rows
                // are committed together or rolled back together.
                if (!ZenbeVia.DB.BeginTrans(""))
                {
                    ZenbeVia.General.ShowMessageBox("Can't begin Database Transaction.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                long returnStatus = 0;
                returnStatus = AcceptAndSaveStockTransfer();
                // A non-positive result from the save, or a failed commit, rolls back and leaves
                // the form open with no message to the user.
                if (returnStatus > 0)
                {
                    if (ZenbeVia.DB.CommitTrans())
                    {
                        // The user action is logged and the temporary statement is deleted only
                        // after the commit, so both happen outside the transaction that saved the
                        // transfer.
                        ZenbeVia.General.SaveUserActions("Physical Stock Statment Accepted and saved in Stock Transfer under VrNo. " + txtVrPrefix.Text + txtVrNumber.Text, "Physical Stock Statment Acceptance", "", txtVrPrefix.Text + txtVrNumber.Text);
                        ZenbeVia.DB.ExecuteNonQuery("DELETE FROM TempStockTransferMaster WHERE TempTransferMasterID=" + TempTransferMasterID + " and BranchID=" + ZenbeVia.General.BRANCHID);
                        this.Close();
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
                else { ZenbeVia.DB.RollbackTrans(); }
            }
            else { this.Close(); }
        }

        private long AcceptAndSaveStockTransfer()
        {
            // Returns the new master ID only when the master and its details both save with a
            // positive result; otherwise it returns -1, which btnAccept_Click treats as failure.
            long returnstatus = -1;
            long MasterID = SaveStockTransferInvTranMaster();
            if (MasterID > 0)
            {
                if (SaveStockTransferInvTransDetails(MasterID) > 0)
                    returnstatus = MasterID;
            }
            return returnstatus;
        }

        private long SaveStockTransferInvTranMaster()
        {
            long outstatus = 0;
            InventoryTransactionMaster dbmaster = new InventoryTransactionMaster();
            try
            {

                // Zero as the master ID, together with the values below, describes a new Stock
                // Transfer voucher; most amount, party and document fields are fixed at zero or
                // empty because the transfer carries no sale or purchase data.
                dbmaster.InvTransactionMasterID = 0;
                dbmaster.TransactionDate = dtpTransDate.Value;
                dbmaster.ActiveStatus = true;
                dbmaster.Address1 = dbmaster.Address2 = dbmaster.Address3 = dbmaster.Address4 = "";
                dbmaster.AdjustmentAmount = 0;
                dbmaster.AdjustMentType = "Damaged";
                dbmaster.Amount = dbmaster.BillDiscount = dbmaster.CashReceived = dbmaster.CashReturned = 0;
                dbmaster.PartyName = "";
                dbmaster.DeliveryDate = dtpTransDate.Value.Date;
                dbmaster.DeliveryManID = 0;
                dbmaster.DeliveryNoteNumber = "";
                dbmaster.DespatchDocumentNumber = "";
                dbmaster.DriverID = dbmaster.DeliveryManID;
                dbmaster.DueDays = 0;
                dbmaster.EmployeeID = 1;
                dbmaster.EmployeeIncentive = 0;
                dbmaster.GatePassNo = "";
                dbmaster.LedgerID = dbmaster.InventoryLedgerID = dbmaster.OrderNumber = 0;
                dbmaster.PurchaseInvoiceNumber = "";
                dbmaster.QuotationNumber = 0;
                dbmaster.ReferalAgentID = 0;
                dbmaster.Remarks = txtRemarks.Text;
                dbmaster.RoundAmount = 0;
                dbmaster.SalesManID = dbmaster.EmployeeID;
                dbmaster.EmployeeIncentive = 0;
                dbmaster.DueDate = dtpTransDate.Value;
                dbmaster.OrderDate = dtpTransDate.Value;
                dbmaster.PurchaseInvoiceDate = dtpTransDate.Value;
                dbmaster.QuotationDate = dtpTransDate.Value;
                dbmaster.DespatchDate = dtpTransDate.Value;
                // Prefixing "0" turns a missing selection into "0", so no selection gives
                // warehouse 0; a selected value of 5 gives "05", which converts to 5.
                dbmaster.FromWarehouseID = Convert.ToInt64("0" + cbFromGoDown.SelectedValue?.ToString());
                dbmaster.ToWarehouseID = Convert.ToInt64("0" + cbToGoDown.SelectedValue?.ToString());
                dbmaster.DespatchDocumentNumber = "";
                string voucherprefix = "";
                long voucherno = 1;
                // voucherprefix and voucherno start as "" and 1 and are passed by reference, so
                // these defaults are used unless getLastVoucherNumber overwrites them.
                ZenbeVia.General.getLastVoucherNumber("", "StockTransfer", txtVrPrefix.Text, false, ref voucherprefix, ref voucherno);
                dbmaster.VoucherNumber = voucherno.ToString();
                dbmaster.VoucherPrefix = voucherprefix;
                dbmaster.VoucherForm = "";
                dbmaster.VoucherType = "Stock Transfer";
                dbmaster.VatAmount = dbmaster.TotalDiscount = 0;
                dbmaster.TotalGross = dbmaster.GrandTotal = dbmaster.TotalGross = ZenbeVia.General.Val(lblGrandTotal.Text);
                dbmaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                dbmaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                // Any exception while building or saving sets the status to 0, which
                // AcceptAndSaveStockTransfer treats as failure.
                outstatus = dbmaster.SaveMaster();
            }
            catch (Exception)
            {
                outstatus = 0;
            }
            return outstatus;
        }

        /// <summary>
        /// Saves one detail record per filled grid row against MasterID. The returned status is the
        /// result of the first failed SaveDetails call, or of the last call when all succeed.
        /// </summary>
        private long SaveStockTransferInvTransDetails(long MasterID)
        {
            long outstatus = 0;
            // One details object is reused for every row, and each iteration overwrites its fields
            // before saving.
            InventoryTransactionsDetails dbtransactions = new InventoryTransactionsDetails();
            dbtransactions.InvTransactionMasterID = MasterID;
            dbtransactions.VoucherType = "Stock Transfer";
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                // Saving stops at the first row with a blank product name, so rows after a gap are
                // not saved. If the first row is blank, the method returns 0 and the caller rolls
                // back.
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // A blank batch cell becomes "0" and so batch ID 0. ProductID and UnitID have no
                // such guard and must hold numbers.
                dbtransactions.ProductBatchID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductBatchID"].Value?.ToString());
                dbtransactions.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                dbtransactions.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                dbtransactions.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                dbtransactions.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                dbtransactions.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["QtyInNumbers"].FormattedValue.ToString());
                dbtransactions.DiscountPer1 = 0;
                dbtransactions.DiscountAmt1 = 0;
                dbtransactions.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CostPerItem"].FormattedValue.ToString());
                dbtransactions.VatPercentage = 0;
                dbtransactions.TotalVatAmount = 0;
                // Gross value, net amount and net value all take the row's NetValue cell; no
                // discount or VAT is applied to a transfer line.
                dbtransactions.GrossValue = dbtransactions.NetAmount = dbtransactions.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                dbtransactions.InvStatus = "";
                dbtransactions.MarginPer = 0;
                dbtransactions.MarginAmt = 0;
                dbtransactions.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                dbtransactions.Specification = "";
                dbtransactions.TotalProfit = 0;
                dbtransactions.BarcodeQty = 0;
                dbtransactions.FromWarehouseID = Convert.ToInt32("0" + cbFromGoDown.SelectedValue?.ToString());
                dbtransactions.ToWarehouseID = Convert.ToInt32("0" + cbToGoDown.SelectedValue?.ToString());

                long warehouseid = 0;
                // The warehouse stored on the line is the source warehouse when its box is
                // enabled, otherwise the destination when that box is enabled, and the source
                // again when neither is.
                if (cbFromGoDown.Enabled)
                    warehouseid = Convert.ToInt64("0" + cbFromGoDown.SelectedValue?.ToString());

                else if (cbToGoDown.Enabled)
                    warehouseid = Convert.ToInt64("0" + cbToGoDown.SelectedValue?.ToString());
                else
                {
                    warehouseid = Convert.ToInt64("0" + cbFromGoDown.SelectedValue?.ToString());
                }
                dbtransactions.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();


                dbtransactions.WareHouseID = warehouseid;

                outstatus = dbtransactions.SaveDetails();
                // A failed row returns at once; rows saved before it are still in the open
                // transaction, which btnAccept_Click rolls back.
                if (outstatus <= 0)
                    return outstatus;

                // For a saved row with a non-blank batch cell, the batch ID and branch are also
                // passed to the spSaveStockTransferFormVATChallan procedure.
                if (dgvInventory.Rows[i].Cells["Supplier"].FormattedValue != null)
                    if (dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() != "")
                    {
                        object[,] values = { { "BatchID", Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue) },
                                             { "BranchID", ZenbeVia.General.BRANCHID }};
                        ZenbeVia.DB.ExecuteNonQuery_SP("spSaveStockTransferFormVATChallan", values);
                    }
            }
            return outstatus;
        }

        private void btnLoadList_Click(object sender, EventArgs e)
        {
            try
            {
                // The relative path is resolved against the process's current directory, and only
                // the first line is read, as the category ID.
                System.IO.StreamReader objReader = new System.IO.StreamReader("stockAlert.txt");
                ProductCategoryID = Convert.ToInt32(objReader.ReadLine());
                objReader.Close();
                DataSet dsCategory = new DataSet();
                object[,] values = { { "ProductCategoryID", ProductCategoryID },
                                    { "BranchID", ZenbeVia.General.BRANCHID } };
                // The stored procedure is given the category and the current branch; the code uses
                // only its first result table.
                dsCategory = ZenbeVia.DB.ExecuteQuery_SP("notification_StockAlert", values);
                if (dsCategory.Tables[0].Rows.Count > 0)
                {
                    // Result rows are written into existing grid rows by index and no rows are
                    // added, so the grid must already have at least as many rows as the result. An
                    // index error ends the loop in the catch below and leaves earlier rows filled.
                    for (int i = 0; i < dsCategory.Tables[0].Rows.Count; i++)
                    {
                        dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                        dgvInventory.Rows[i].Cells["BranchID"].Value = dsCategory.Tables[0].Rows[i]["BranchID"].ToString();
                        dgvInventory.Rows[i].Cells["ProductBatchID"].Value = dsCategory.Tables[0].Rows[i]["ProductBatchID"].ToString();
                        dgvInventory.Rows[i].Cells["ProductCode"].Value = dsCategory.Tables[0].Rows[i]["ItemCode"].ToString();
                        dgvInventory.Rows[i].Cells["ProductName"].Value = dsCategory.Tables[0].Rows[i]["ProductName"].ToString();
                        dgvInventory.Rows[i].Cells["ProductID"].Value = dsCategory.Tables[0].Rows[i]["ProductID"].ToString();
                        // Quantity starts as the product's current stock, while NetValue, discount
                        // and VAT start at zero until CalculateRowAmount runs for the row.
                        dgvInventory.Rows[i].Cells["Quantity"].Value = dsCategory.Tables[0].Rows[i]["CurrentStock"].ToString();
                        dgvInventory.Rows[i].Cells["QtyInNumbers"].Value = "0";
                        dgvInventory.Rows[i].Cells["ProductDescription"].Value = "";
                        dgvInventory.Rows[i].Cells["Unit"].Value = dsCategory.Tables[0].Rows[i]["UnitName"].ToString();
                        dgvInventory.Rows[i].Cells["UnitID"].Value = dsCategory.Tables[0].Rows[i]["UnitID"].ToString();
                        dgvInventory.Rows[i].Cells["UnitPrice"].Value = dsCategory.Tables[0].Rows[i]["UnitPrice"].ToString();
                        dgvInventory.Rows[i].Cells["CostPerItem"].Value = dsCategory.Tables[0].Rows[i]["CostPerUnit"].ToString();
                        dgvInventory.Rows[i].Cells["Remarks"].Value = "";
                        dgvInventory.Rows[i].Cells["Barcode"].Value = dsCategory.Tables[0].Rows[i]["BarCode"].ToString();
                        dgvInventory.Rows[i].Cells["NetValue"].Value = "0";
                        dgvInventory.Rows[i].Cells["Discount"].Value = "0";
                        dgvInventory.Rows[i].Cells["VatPer"].Value = "0";
                        dgvInventory.Rows[i].Cells["VatAmount"].Value = "0";
                        dgvInventory.Rows[i].Cells["DiscountType"].Value = "%";
                        dgvInventory.Rows[i].Cells["FixedStock"].Value = dsCategory.Tables[0].Rows[i]["FixedStock"].ToString();
                        CalculateRowAmount();
                    }
                    // Saving is enabled, the grid summary is recalculated, and isStockAlertLoaded
                    // is set only when the procedure returned at least one row.
                    btnSave.Enabled = true;
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    isStockAlertLoaded = true;
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only during explicit disposal, not during
            // finalization, and the base form is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
