/*
 * Builds and saves stock-adjustment vouchers (opening stock, excess, shortage) from the form's
 * date, warehouse combo, remarks, voucher text boxes and grid rows, and handles the form's
 * remaining button, grid-editing, scrolling and layout events. SaveInvTranMaster fills one
 * InventoryTransactionMaster and returns the id from SaveMaster. SaveInvTransDetails takes that id
 * and writes one detail record per filled grid row. Deletion wraps DeleteInvTransaction in
 * DB.BeginTrans, CommitTrans and RollbackTrans. The form fields isEdit and InvTransMasterID are
 * shared state: btnEdit_Click sets isEdit, the save uses InvTransMasterID in edit mode, and delete
 * and print always use it.
 */
#region using

using System;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockAdjusters : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns whatever SaveMaster returns, or 0 when any step throws, so 0 is the only failure
        /// signal this method gives.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long _Result = 0;
            InventoryTransactionMaster objtransMaster = new InventoryTransactionMaster();
            try
            {
                // An id of 0 is sent for a new voucher; in edit mode the id held in
                // InvTransMasterID is passed through instead.
                if (isEdit == false)
                {
                    objtransMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    objtransMaster.InvTransactionMasterID = InvTransMasterID;
                }

                objtransMaster.TransactionDate = dtpTransDate.Value;
                objtransMaster.ActiveStatus = true;


                // Party, address, cash and delivery fields get blank or zero values; only the
                // dates, remarks, warehouses, voucher fields and totals come from the form.
                objtransMaster.Address4 = "";
                objtransMaster.Address3 = "";
                objtransMaster.Address2 = "";
                objtransMaster.Address1 = "";

                objtransMaster.AdjustmentAmount = 0;
                objtransMaster.AdjustMentType = "";
                objtransMaster.CashReturned = 0;
                objtransMaster.CashReceived = 0;
                objtransMaster.BillDiscount = 0;
                objtransMaster.Amount = 0;
                objtransMaster.PartyName = "";


                // DeliveryDate keeps only the date part, while the other dates set below keep the
                // picker's full value including time.
                objtransMaster.DeliveryDate = dtpTransDate.Value.Date;

                objtransMaster.DeliveryManID = 0;
                objtransMaster.DeliveryNoteNumber = "";
                objtransMaster.DespatchDocumentNumber = "";
                // DeliveryManID was just set to 0, so DriverID is 0 as well.
                objtransMaster.DriverID = objtransMaster.DeliveryManID;
                objtransMaster.DueDays = 0;

                // EmployeeID is fixed at 1, and SalesManID copies it below, so both are 1.
                objtransMaster.EmployeeID = 1;
                objtransMaster.EmployeeIncentive = 0;

                objtransMaster.GatePassNo = "";

                // The chained assignment sets all three fields to 0.
                objtransMaster.InventoryLedgerID = objtransMaster.LedgerID = objtransMaster.OrderNumber = 0;

                objtransMaster.PurchaseInvoiceNumber = "";

                objtransMaster.QuotationNumber = 0;
                objtransMaster.ReferalAgentID = 0;
                objtransMaster.Remarks = txtRemarks.Text;



                objtransMaster.RoundAmount = 0;
                objtransMaster.SalesManID = objtransMaster.EmployeeID;
                objtransMaster.EmployeeIncentive = 0;
                objtransMaster.DueDate = dtpTransDate.Value;
                objtransMaster.OrderDate = dtpTransDate.Value;
                objtransMaster.PurchaseInvoiceDate = dtpTransDate.Value;
                objtransMaster.QuotationDate = dtpTransDate.Value;
                objtransMaster.DespatchDate = dtpTransDate.Value;

                // If SelectedValue is null, "?." yields null and "" + null gives "", which
                // Convert.ToInt64 rejects with a FormatException; the catch then makes the method
                // return 0. A selected value of 5 becomes "5" and then 5.
                objtransMaster.FromWarehouseID = Convert.ToInt64("" + cbWareHouse.SelectedValue?.ToString());

                objtransMaster.DespatchDocumentNumber = "";


                objtransMaster.VoucherNumber = txtVrNumber.Text;
                objtransMaster.VoucherPrefix = "";
                objtransMaster.VoucherForm = "";
                objtransMaster.VoucherType = this.VOUCHERTYPE;
                objtransMaster.VatAmount = objtransMaster.TotalDiscount = 0;
                // TotalGross and GrandTotal share the one value computed for the current voucher
                // type; VAT and discount totals are 0.
                objtransMaster.TotalGross =
                    objtransMaster.GrandTotal = this.GetShortageExcessGrandTotal(VOUCHERTYPE);
                objtransMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);

                // Warehouses are routed by type: EXCESS moves stock from ExcessWarehouseID into
                // the selected warehouse, and SHORTAGE moves it from the selected warehouse to
                // ShortageWarehouseID. Both blank the voucher number and prefix. OPENINGSTOCK uses
                // the selected warehouse with ToWarehouseID 0 and keeps the typed number and
                // prefix. Any other type keeps the values set above and leaves ToWarehouseID
                // unset.
                if (VOUCHERTYPE == "EXCESS")
                {
                    objtransMaster.FromWarehouseID = ExcessWarehouseID;
                    objtransMaster.ToWarehouseID = Convert.ToInt64("" + cbWareHouse.SelectedValue?.ToString());
                    objtransMaster.VoucherNumber = "";
                    objtransMaster.VoucherPrefix = "";
                    objtransMaster.VoucherType = "EXCESS";
                }
                else if (VOUCHERTYPE == "SHORTAGE")
                {
                    objtransMaster.FromWarehouseID = Convert.ToInt64("" + cbWareHouse.SelectedValue?.ToString());
                    objtransMaster.ToWarehouseID = ShortageWarehouseID;
                    objtransMaster.VoucherNumber = "";
                    objtransMaster.VoucherPrefix = "";
                    objtransMaster.VoucherType = "SHORTAGE";
                }
                else if (VOUCHERTYPE == "OPENINGSTOCK")
                {
                    objtransMaster.FromWarehouseID = Convert.ToInt64("" + cbWareHouse.SelectedValue?.ToString());
                    objtransMaster.ToWarehouseID = 0;
                    objtransMaster.VoucherNumber = txtVrNumber.Text;
                    objtransMaster.VoucherPrefix = txtVrPrefix.Text;
                    objtransMaster.VoucherType = "OPENINGSTOCK";
                }

                _Result = objtransMaster.SaveMaster();
            }
            catch (Exception ex)
            {
                _Result = 0;
            }
            return _Result;
        }
        /// <summary>
        /// One details object is reused for every row; VOUCHERTYPE does not change during the loop,
        /// and each row resets ProductDescription. The method returns the result of the most recent
        /// SaveDetails call, or 0 if no row was saved.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long MasterResult = 0;
            InventoryTransactionsDetails DetailsObje = new InventoryTransactionsDetails();

            DetailsObje.InvTransactionMasterID = MasterID;
            DetailsObje.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                // The loop ends at the first row with an empty Code, so filled rows after a blank
                // one are not saved.
                if (dgvInventory.Rows[i].Cells["Code"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // This method has no try block, so a null or non-numeric ID cell throws an
                // exception that reaches the caller.
                DetailsObje.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());

                DetailsObje.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());


                DetailsObje.ProductDescription = "";
                // The quantity column depends on the type: Qty for opening stock, Free for excess,
                // FreeQty otherwise. For opening stock, a positive FreeQty overrides the text
                // built from Free. With Free 12 and FreeQty 0, the description uses 12.
                if (this.VOUCHERTYPE == "OPENINGSTOCK")
                {
                    DetailsObje.Quantity = General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                    if (General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString()) > 0)
                    {
                        DetailsObje.ProductDescription = "[CostPrice:" + dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString() +
                            "\nBatchCode:" + dgvInventory.Rows[i].Cells["BatchCode"].FormattedValue.ToString();
                    }
                    if (General.Val(dgvInventory.Rows[i].Cells["FreeQty"].FormattedValue.ToString()) > 0)
                    {
                        DetailsObje.ProductDescription = "[CostPrice:" + dgvInventory.Rows[i].Cells["FreeQty"].FormattedValue.ToString() +
                            "\nBatchCode:" + dgvInventory.Rows[i].Cells["BatchCode"].FormattedValue.ToString();
                    }
                }
                else if (this.VOUCHERTYPE == "EXCESS")
                {
                    // The Free value supplies both the quantity and the CostPrice text.
                    DetailsObje.Quantity = General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                    DetailsObje.ProductDescription = "[CostPrice:" + dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString() +
                           "\nBatchCode:" + dgvInventory.Rows[i].Cells["BatchCode"].FormattedValue.ToString();
                }
                else
                {
                    DetailsObje.Quantity = General.Val(dgvInventory.Rows[i].Cells["FreeQty"].FormattedValue.ToString());
                    DetailsObje.ProductDescription = "[CostPrice:" + dgvInventory.Rows[i].Cells["FreeQty"].FormattedValue.ToString() +
                           "\nBatchCode:" + dgvInventory.Rows[i].Cells["BatchCode"].FormattedValue.ToString();
                }

                DetailsObje.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                DetailsObje.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["SellingUnit"].Value.ToString());






                DetailsObje.DiscountPer1 = 0;
                DetailsObje.DiscountAmt1 = 0;
                DetailsObje.CostPerItem = 0;
                DetailsObje.VatPercentage = 0;
                DetailsObje.TotalVatAmount = 0;
                // Discount and VAT are zeroed, so all three amounts are quantity times unit price;
                // for example, 4 × 2.5 gives 10.
                DetailsObje.NetAmount = DetailsObje.GrossValue = DetailsObje.NetValue = DetailsObje.Quantity * DetailsObje.UnitPrice;
                DetailsObje.InvStatus = "";
                DetailsObje.MarginPer = 0;
                DetailsObje.MarginAmt = 0;
                DetailsObje.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["StdPrice"].FormattedValue.ToString());
                DetailsObje.Specification = "";

                DetailsObje.CostPerItem = 0;

                DetailsObje.TotalProfit = 0;
                DetailsObje.BarcodeQty = 0;

                // FromWarehouseID is set only for CPDEBITNOTE; for other types the object's
                // existing value is kept.
                if (VOUCHERTYPE == "CPDEBITNOTE")
                {
                    DetailsObje.FromWarehouseID = Convert.ToInt32("" + cbWareHouse.SelectedValue?.ToString());
                }

                // Whether or not the combo is enabled, the warehouse comes from its selected
                // value.
                long _WarehouseID = 0;

                if (cbWareHouse.Enabled)
                    _WarehouseID = Convert.ToInt64("" + cbWareHouse.SelectedValue?.ToString());
                else
                    _WarehouseID = Convert.ToInt64("" + cbWareHouse.SelectedValue?.ToString());

                DetailsObje.WareHouseID = _WarehouseID;


                // Opening-stock rows are saved even with zero quantity; other types skip rows
                // whose Quantity is not above 0.
                if (VOUCHERTYPE == "OPENINGSTOCK")
                {
                    MasterResult = DetailsObje.SaveDetails();
                }
                else
                {
                    if (DetailsObje.Quantity > 0)
                    {
                        MasterResult = DetailsObje.SaveDetails();
                    }
                }
            }

            return MasterResult;
        }

        /// <summary>
        /// Setting isEdit makes the next SaveInvTranMaster send InvTransMasterID instead of 0.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            isEdit = true;

            this.EnableControls();
            // Save is re-enabled only for users with the edit right. Delete, print and edit stay
            // off until the form is reset.
            if (ZenbeVia.UserRights.HasEditRight(this.FormCode))
                this.btnSave.Enabled = true;
            this.btnDelete.Enabled = this.btnPrint.Enabled = this.btnEdit.Enabled = false;
        }

        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void Updwnbtn_DownClick(object myObject, string ButtonName)
        {
            try
            {
            }
            catch (Exception ex) { }
        }

        private void Updwnbtn_UpClick(object myObject, string ButtonName)
        {
            try
            {
            }
            catch (Exception ex) { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close action is logged after the prompt whatever the answer, and after Dispose
            // when the answer is Yes.
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();
            General.SaveUserActions("Closed " + VOUCHERTYPE, "ERP1040", this.FormCode);
        }



        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a column header toggles that column between read-only and editable.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // A non-TextBox editing control makes this cast throw, and the empty catch ignores
                // it, so such cells get no key filter.
                TextBox txtDataGridView = (TextBox)e.Control;

                txtDataGridView.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);

            }
            catch (Exception ex)
            { }
        }

        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Keys typed in the eleven numeric columns are passed to General.IsNumeric; other
                // columns accept any key. Any exception, such as a null current cell, is
                // swallowed.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {

                    case "Qty":
                    case "Free":
                    case "SelRate":
                    case "SMRP":
                    case "Cost":
                    case "FreeQty":
                    case "Qty1":
                    case "MRP":
                    case "Tax":
                    case "DiscPer":
                    case "DiscRs":
                        General.IsNumeric(sender, e);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Checks the same eleven column names as txtGridview_KeyPress, but without a try
            // block, so an exception here propagates.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {

                case "Qty":
                case "MRP":
                case "Cost":
                case "Free":
                case "SMRP":
                case "Tax":
                case "DiscPer":
                case "DiscRs":
                case "SelRate":
                case "FreeQty":
                case "Qty1":

                    General.IsNumeric(sender, e);
                    break;
                default:
                    break;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (General.ShowDeleteMessage() == DialogResult.Yes)
            {
                // If the transaction cannot start, a message is shown and nothing is deleted.
                if (!DB.BeginTrans())
                {
                    General.ShowMessageBox("Error While Stard BeginTrans");
                    return;
                }

                else
                {
                    if (DeleteInvTransaction())
                    {
                        // The action is logged before CommitTrans, inside the transaction; on
                        // failure the rollback leaves the voucher and its log untouched.
                        General.SaveUserActions("Deleted Voucher" + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, "ERP1041", this.FormCode);
                        DB.CommitTrans();
                        this.ClearControls();
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }

            }
        }
        /// <summary>
        /// Deletes by InvTransMasterID alone; any exception becomes false, which makes
        /// btnDelete_Click roll back.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster TransactionObject = new InventoryTransactionMaster();
                TransactionObject.InvTransactionMasterID = InvTransMasterID;
                if (TransactionObject.Delete())
                    return true;
                else
                    return false;

            }
            catch (Exception ex)
            {

                return false;
            }
        }
        private void btnSettings_Click(object sender, EventArgs e)
        {
            this.pnlSettings.Visible = true;
            // The settings panel is shown at a fixed 300 × 150 size, 50 pixels from the top.
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void frmStockTransaction_Resize(object sender, EventArgs e)
        {
            // Widths follow the form only when chkResizeGrid is checked; the bottom panel and grid
            // height are always adjusted.
            if (chkResizeGrid.Checked)
            {
                pnlMasters.Width = pnlBottom.Width = dgvInventory.Width = this.Width - 10;
            }
            // With form height 600 and bottom panel height 80, the panel top is 480; if pnlMasters
            // ends at 120, the grid height is 480 − 120 − 30 = 330.
            pnlBottom.Top = this.Height - pnlBottom.Height - 40;
            dgvInventory.Height = pnlBottom.Top - pnlMasters.Bottom - 30;
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the remarks box to the grid and marks the key handled, so no
            // new line is added.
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

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the voucher held in InvTransMasterID.
            PrintVoucher(InvTransMasterID);
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }

        private void updnGridScroll_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row unless the first row is already at the top.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while the first displayed row is still before
            // FirstFreeRow.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }
    }
}
