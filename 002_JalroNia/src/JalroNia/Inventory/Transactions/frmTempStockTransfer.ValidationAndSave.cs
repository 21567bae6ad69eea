/*
 * Validates, saves, clears, edits and prints a stock transfer voucher entered in the inventory
 * grid. A save runs in this order: btnSave_Click checks that no sync is running, then
 * ValidateControls, then opens a database transaction and calls Save. Save writes the master row
 * through SaveInvTranMaster and then each grid row through SaveInvTransDetails, and the
 * transaction is committed only when both report success; otherwise it is rolled back. The methods
 * share the isEdit, InvTransMasterID, isStockAlertLoaded and VOUCHERTYPE state. After a commit the
 * voucher can be printed, then ClearControls and GetNextVrNo reset the form for the next voucher.
 */
using System;
using System.Data;
using System.Linq;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using Task = System.Threading.Tasks.Task;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmTempStockTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Copies the barcode and item code of the selected batch into the current inventory row,
        /// then lets LoadProductDetailsByAutoBarcode(false) fill the rest of the row before the
        /// batch panel is hidden. Any exception, such as either grid having no current row, is
        /// caught and ignored, and the panel then stays as it was.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                // The batch ID is set to 0 before the lookup, so the row holds no earlier batch ID
                // while the details are reloaded from the barcode and item code copied below.
                dgvInventory.CurrentRow.Cells[COLUMNS.InvProductBatchID].Value = 0;
                dgvInventory.CurrentRow.Cells[COLUMNS.InvBarcode].Value = dgvProductBatches.CurrentRow.Cells[COLUMNS.PBBarcode].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells[COLUMNS.InvItemCode].Value = dgvProductBatches.CurrentRow.Cells[COLUMNS.PBItemCode].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception)
            {

            }

        }

        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmItemsGlobal items = new Inventory.Masters.frmItemsGlobal();
            items.ShowDialog();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {

            // The form is cleared, and a new voucher number fetched, only when the answer is Yes.
            if (ZenbeVia.General.ShowMessageBox("Are you sure to clear", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                ClearControls(true);
                // A new voucher number is fetched only when the user confirms the clear.
                GetNextVrNo();
            }
        }
        /// <summary>
        /// Resets the form for a new voucher. Passing false keeps the manual invoice number and
        /// clears everything else.
        /// </summary>
        private void ClearControls(Boolean ClearMannualInviceNumber = true)
        {
            if (ClearMannualInviceNumber)
                txtMannualInvoiceNumber.Text = "";
            // Together with isEdit = false below, this makes the next SaveInvTranMaster send
            // master ID 0 instead of the edited voucher's ID.
            InvTransMasterID = 0;
            // Clear the MASTER values
            isInvokingTrans = false;
            // The grid is scrolled to the top before it is emptied, and the cursor is placed after
            // it is emptied.
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            txtRemarks.Text = "";
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            dgvInventory.ClearGridView();
            btnSave.Enabled = false;
            lblGrandTotal.Text = "0.00";
            // Clear the other controls.

            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();
            // Puts the cursor on the first writable column of row 0, so typing starts on the first
            // item line.
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
        }
        /// <summary>
        /// Checks run in a fixed order, and the first failure shows its message and returns false:
        /// same godowns, invalid date, no rows, zero quantity, zero rate (which the user may
        /// accept), and insufficient stock.
        /// </summary>
        private Boolean ValidateControls()
        {


            // FirstFreeRow is used as the count of filled rows. For example, with three items
            // entered it is 3, and rows 0, 1 and 2 are checked.
            int LastIndex = dgvInventory.FirstFreeRow;
            // The godowns are compared by their displayed text, not by SelectedValue.
            if (cbFromGoDown.Text == cbToGoDown.Text)
            {
                ZenbeVia.General.ShowMessageBox("From and To godown As Same, Please Check", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbToGoDown.Select();
                return false;
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Invalid Transaction Date, Please check Date", "Invalid Trans. Date", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (dgvInventory.FirstFreeRow == 0)
            {
                ZenbeVia.General.ShowMessageBox("Enter at least one row of items", "Add an item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            //For checking blank qty
            for (int cnt2 = 0; cnt2 < LastIndex; cnt2++)
            {
                // Rows are reported to the user numbered from 1, so the row at index 0 appears as
                // "row no 1".
                if (ZenbeVia.General.Val(dgvInventory.Rows[cnt2].Cells[COLUMNS.Quantity].FormattedValue.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Please enter Quantity at row no " + (cnt2 + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            for (int qty = 0; qty < LastIndex; qty++)
            {
                // A zero rate only produces a warning. The default button is No, and answering No
                // moves the cursor to that row's quantity cell.
                if (ZenbeVia.General.Val(dgvInventory.Rows[qty].Cells[COLUMNS.UnitPrice].FormattedValue.ToString()) == 0)
                {
                    if (ZenbeVia.General.ShowMessageBox("Item Rate is 0 at row no. " + (qty + 1).ToString() + "Do you want to continue? ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        dgvInventory.CurrentCell = dgvInventory[COLUMNS.Quantity, qty];
                        return false;
                    }
                }
            }
            // The stock check runs only for ST vouchers, and only when the
            // StockTransferNegativeStock setting is "No".
            if (VOUCHERTYPE == "ST" && ZenbeVia.Settings.InventorySettings.StockTransferNegativeStock == "No")
            {
                for (int cnt = 0; cnt < LastIndex; cnt++)
                {

                    double qty = ZenbeVia.General.Val(dgvInventory.Rows[cnt].Cells[COLUMNS.Quantity].FormattedValue);
                    // The entered quantity is converted to base units with the product's unit
                    // factor. For example, 2 in a unit of factor 12 gives 24, which fails against
                    // a StockQty of 20.
                    double UnitValue = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[cnt].Cells[COLUMNS.ProductID].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[cnt].Cells[COLUMNS.UnitID].Value.ToString()));
                    qty = qty * UnitValue;
                    // For checking Negative Stock
                    double StockQty = ZenbeVia.General.Val(dgvInventory.Rows[cnt].Cells[COLUMNS.StockQty].FormattedValue);
                    // A quantity equal to the stock passes; only a larger one fails.
                    if (qty > StockQty)
                    {
                        ZenbeVia.General.ShowMessageBox("Insufficient Stock at Row No. " + (cnt + 1).ToString() + ", Please Check Stock", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }


                }
            }
            return true;

        }
        /// <summary>
        /// Prints the voucher and records the print details.
        /// </summary>
        private void PrintVoucher( long InvTransMasterID)
        {
            // A PrintTrans object is built with the master ID, voucher type, today's date and the
            // preview choice, and the object is not kept. The action is then logged, and a second
            // PrintTrans records the print details for today.
            new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, "", true, false, DateTime.Today.ToShortDateString(),chkPrintPreview.Checked);
            ZenbeVia.General.SaveUserActions("Print Stock Transfer " + VOUCHERTYPE + " : " + txtVrPrefix.Text + txtVrNumber.Text, "", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans();
            PT.InsertInvPrintDetails(InvTransMasterID, 0, DateTime.Today, "1", "", "");
        }
 
 

        //Events =====================================================

      

        private void btnSave_Click(object sender, EventArgs e)
        {
            

            // A non-empty SYNCSTATUS blocks saving entirely, before validation runs.
            if (ZenbeVia.General.SYNCSTATUS != "") //CHECK FOR OFFLINE BACK SYNC
            {
                ZenbeVia.General.ShowMessageBox("Please wait until the offline backup process complete", "Sync In Progress", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            // Validation, including its Yes/No prompts, finishes before the database transaction
            // is opened.
            if (ValidateControls())
            {
                if (!ZenbeVia.DB.BeginTrans(""))
                {
                    ZenbeVia.General.ShowMessageBox("Transaction Error - Can't start database transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                // The new and edit branches follow the same sequence. They differ only in the log
                // text, in whether the log is written before or after printing, and in the new
                // branch resetting isStockAlertLoaded.
                if (!isEdit)
                {
                    // Save returns a positive ID only when the master and every saved detail row
                    // succeeded. Any other result rolls back, and the form keeps its data.
                    long MasterID = this.Save();
                    if (MasterID > 0)
                    {
                        // If the commit fails, the transaction is rolled back and the form is not
                        // cleared, so the user can try again.
                        if (ZenbeVia.DB.CommitTrans())
                        {
                            ZenbeVia.General.SaveUserActions("New " + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, "", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            if (chkPrintAfterSave.Checked)
                            {
                                if (ZenbeVia.General.ShowMessageBox("Do you want to print the voucher?", "Saved!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                {
                                    PrintVoucher( MasterID);
                                }
                            }
                            // With the default argument, the manual invoice number is cleared as
                            // well.
                            ClearControls();
                            GetNextVrNo();
                            isEdit = false;
                            // Reset here so the next voucher's detail save skips the stock alert
                            // procedures until the flag is set again.
                            isStockAlertLoaded = false;

                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
                else
                {
                    // With isEdit true, SaveInvTranMaster passes InvTransMasterID, so this writes
                    // against the voucher being edited.
                    long MasterID = this.Save();
                    if (MasterID > 0)
                    {
                        if (ZenbeVia.DB.CommitTrans())
                        {

                            if (chkPrintAfterSave.Checked)
                            {
                                if (ZenbeVia.General.ShowMessageBox("Do you want to print the voucher?", "Saved!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                {
                                    PrintVoucher(MasterID);
                                }
                            }
                            ZenbeVia.General.SaveUserActions("Data Updated for " + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, "", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            ClearControls();
                            GetNextVrNo();
                            isEdit = false;
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }

            }
        }

        /// <summary>
        /// Save the StockTransfer to database. 
        /// </summary>
        /// <returns></returns>
        private long Save()
        {
            // Stays -1 when the master save returns 0 or any detail row fails, which btnSave_Click
            // treats as a failure.
            long MasterID = -1;
          
         
                long _InvMstID = this.SaveInvTranMaster();   
                if (_InvMstID > 0)
                {
                    if (this.SaveInvTransDetails(_InvMstID) > 0)
                    {
                        MasterID = _InvMstID;
                    }
                }
                return MasterID;
         
           
        }

        /// <summary>
        /// Builds the master record from the date, godowns, voucher number, remarks and grand total
        /// on the form, and fills every other field with a fixed default. Any exception gives 0.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long retValue = 0;
            IxdeNex.Transaction.InventoryTransactionMaster InvMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                if (!isEdit)
                {
                    // A new voucher sends ID 0. An edit sends InvTransMasterID, which
                    // ClearControls resets to 0.
                    InvMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    InvMaster.InvTransactionMasterID = InvTransMasterID;
                }
                InvMaster.TransactionDate = dtpTransDate.Value;
                InvMaster.ActiveStatus = true;
                InvMaster.Address1 = InvMaster.Address2 = InvMaster.Address3 = InvMaster.Address4 = "";
                InvMaster.AdjustmentAmount = 0;
                InvMaster.AdjustMentType = "None";
                InvMaster.Amount = InvMaster.BillDiscount = InvMaster.CashReceived = InvMaster.CashReturned = 0;
                InvMaster.PartyName = "";
                // Only the delivery date has its time part removed; the other dates below keep the
                // full picker value.
                InvMaster.DeliveryDate = dtpTransDate.Value.Date;
                InvMaster.DeliveryManID = 0;
                InvMaster.DeliveryNoteNumber = "";
                InvMaster.DespatchDocumentNumber = "";
                InvMaster.DriverID = InvMaster.DeliveryManID;
                InvMaster.DueDays = 0;
                InvMaster.EmployeeID = 1;
                InvMaster.EmployeeIncentive = 0;
                InvMaster.GatePassNo = "";
                InvMaster.OrderNumber = InvMaster.LedgerID = InvMaster.InventoryLedgerID = 0;
                InvMaster.PurchaseInvoiceNumber = "";
                InvMaster.QuotationNumber = 0;
                InvMaster.ReferalAgentID = 0;
                InvMaster.Remarks = txtRemarks.Text;
                InvMaster.RoundAmount = 0;
                InvMaster.SalesManID = InvMaster.EmployeeID;
                InvMaster.EmployeeIncentive = 0;
                InvMaster.DueDate = dtpTransDate.Value;
                InvMaster.OrderDate = dtpTransDate.Value;
                InvMaster.PurchaseInvoiceDate = dtpTransDate.Value;
                InvMaster.QuotationDate = dtpTransDate.Value;
                InvMaster.DespatchDate = dtpTransDate.Value;
                // Prefixing "0" makes a null SelectedValue convert to 0, and a value of 5 becomes
                // "05", which converts to 5.
                InvMaster.FromWarehouseID = Convert.ToInt64("0" + cbFromGoDown.SelectedValue);
                InvMaster.ToWarehouseID = Convert.ToInt64("0" + cbToGoDown.SelectedValue);
                InvMaster.DespatchDocumentNumber = "";
                InvMaster.VoucherNumber = txtVrNumber.Text;
                InvMaster.VoucherPrefix = txtVrPrefix.Text;
                InvMaster.VoucherForm = "";
                InvMaster.VoucherType = VOUCHERTYPE;
                InvMaster.VatAmount = InvMaster.TotalDiscount = 0;
                // The total is read back from the label text rather than summed from the grid.
                InvMaster.GrandTotal = InvMaster.TotalGross = InvMaster.TotalGross = ZenbeVia.General.Val(lblGrandTotal.Text);
                InvMaster.FinancialYearID =Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID) ;
                InvMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                retValue = InvMaster.SaveMaster();
            }
            catch (Exception)
            {
                retValue = 0;
            }
            return retValue;
        }

        /// <summary>
        /// Save all the item details like Barcode, product name etc. 
        /// </summary>
        /// <param name="MasterID"></param>
        /// <returns></returns>
        private long SaveInvTransDetails(long MasterID)
        {
            // One detail object is reused for every row, and each row overwrites its properties.
            // The master ID and voucher type are set once before the loop, and the From/To
            // warehouse IDs are set only for ST or PK.
            long retValue = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails InvDetail = new IxdeNex.Transaction.InventoryTransactionsDetails();
            InvDetail.InvTransactionMasterID = MasterID;
            InvDetail.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                // The loop stops at the first row with an empty barcode, so rows after a blank one
                // are not saved.
                if (dgvInventory.Rows[i].Cells[COLUMNS.Barcode].FormattedValue.ToString() == "")
                {
                    break;
                }
                InvDetail.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells[COLUMNS.InvProductBatchID].Value.ToString());
                InvDetail.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells[COLUMNS.ProductID].Value.ToString());
                InvDetail.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[COLUMNS.Quantity].FormattedValue.ToString());
                InvDetail.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[COLUMNS.UnitPrice].FormattedValue.ToString());
                InvDetail.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells[COLUMNS.UnitID].Value.ToString());
                // Here 0 + string concatenates, so "12" becomes "012" and converts to 12, and an
                // empty cell becomes "0".
                InvDetail.QtyInNumbers = Convert.ToInt64(0 + dgvInventory.Rows[i].Cells[COLUMNS.TotalQty].FormattedValue.ToString());
                InvDetail.DiscountPer1 = InvDetail.DiscountAmt1 = 0;

             
                InvDetail.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[COLUMNS.PurchaseRate].FormattedValue.ToString());
                InvDetail.VatPercentage = 0;
                InvDetail.TotalVatAmount = 0;
                // The row's gross value is used for the net value, the gross value and the net
                // amount alike.
                InvDetail.NetValue = InvDetail.GrossValue = InvDetail.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[COLUMNS.GrossValue].FormattedValue.ToString());
                InvDetail.InvStatus = "";
                InvDetail.MarginPer = 0;
                InvDetail.MarginAmt = 0;
                InvDetail.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[COLUMNS.Rate].FormattedValue.ToString());
                InvDetail.Specification = "";
                InvDetail.TotalProfit = 0;
                InvDetail.BarcodeQty = 0;
                if (VOUCHERTYPE == "ST" || VOUCHERTYPE == "PK")
                {
                    InvDetail.FromWarehouseID = Convert.ToInt32("0" + cbFromGoDown.SelectedValue);
                    InvDetail.ToWarehouseID = Convert.ToInt32("0" + cbToGoDown.SelectedValue);
                }
               
                // The warehouse is the from godown when its box is enabled, otherwise the to
                // godown when that box is enabled, otherwise the from godown again.
                long warehouse = 0;
                if (cbFromGoDown.Enabled)
                    warehouse = Convert.ToInt64("0" + cbFromGoDown.SelectedValue);
                else if (cbToGoDown.Enabled)
                    warehouse = Convert.ToInt64("0" + cbToGoDown.SelectedValue);
                else
                    warehouse = Convert.ToInt64("0" + cbFromGoDown.SelectedValue);

                InvDetail.ProductDescription = dgvInventory.Rows[i].Cells[COLUMNS.ProductDescription].FormattedValue.ToString();
                InvDetail.WareHouseID = warehouse;
                InvDetail.ModelNo = dgvInventory.Rows[i].Cells[COLUMNS.ModelNumber].FormattedValue.ToString();
                // A row that fails to save stops the loop and its result is returned. Save uses
                // that value to decide whether the voucher counts as saved.
                retValue = InvDetail.SaveDetails();
                // The first failing row ends the save. Rows already written remain inside the open
                // transaction, which btnSave_Click then rolls back.
                if (retValue <= 0)
                    return retValue;
                // For each saved row, while stock alerts are loaded, the batch's alert for this
                // branch is deleted and then spGetStockAlertTypeForPurchase is run with the
                // product category. Both calls use the ProductBatchID column.
                if (isStockAlertLoaded)
                {
                    object[,] StockAlertParams1 = { { "@_BatchId", Convert.ToInt64(dgvInventory.Rows[i].Cells[COLUMNS.ProductBatchID].FormattedValue) }, { "@_BranchID", ZenbeVia.General.BRANCHID } };
                    ZenbeVia.DB.ExecuteNonQuery_SP("spDeleteStockAlert", StockAlertParams1);

                    object[,] StockAlertParams = { { "@_BranchID", ZenbeVia.General.BRANCHID }, { "@_ProductCategoryID", ProductCategoryID }, { "@_BatchId", Convert.ToInt64(dgvInventory.Rows[i].Cells[COLUMNS.ProductBatchID].FormattedValue) }, };
                    ZenbeVia.DB.ExecuteNonQuery_SP("spGetStockAlertTypeForPurchase", StockAlertParams);

                }
            }
            // Returns the last row's SaveDetails result. If the first row has an empty barcode,
            // nothing is saved, 0 is returned, and Save then reports -1.
            return retValue;
        }
#region Edit Menu

        /// <summary>
        /// Switches the loaded voucher into edit mode. Print, Delete and Edit stay disabled until
        /// the form is cleared.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            isEdit = true;
            EnableControls();
            // Save is enabled again only for users with the edit right on this form.
            if (ZenbeVia.UserRights.HasEditRight(FormCode))
                btnSave.Enabled = true;
            btnPrint.Enabled = btnDelete.Enabled= btnEdit.Enabled = false;

        }
        #endregion
        /// <summary>
        /// Recalculates the row amount after every validated cell, so totals follow each edit.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// The spinner's Down click is passed on as a Down key-up on the voucher number box. Any
        /// exception is ignored.
        /// </summary>
        private void Updwnbtn_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The Up click works the same way, sending Keys.Up to the voucher number handler.
        /// </summary>
        private void Updwnbtn_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {
            }
        }

    }
}
