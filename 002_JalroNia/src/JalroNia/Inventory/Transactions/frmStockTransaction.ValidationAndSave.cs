#pragma warning disable 108,114
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransaction : ZenbeVia.Windows.Forms.Form
    {

        #region Methods

        /// <summary>
        /// Runs its checks in a fixed order and stops at the first failure: warehouses, linked
        /// source voucher, date, empty grid, per-row item data, zero quantities, stray rows past
        /// the filled area, then negative stock. Each failure shows a message and returns false,
        /// and some failures also move focus. Only a true result lets btnSave_Click open a
        /// transaction.
        /// </summary>
        bool ValidateControls()
        {
            // FirstFreeRow marks the end of the filled lines. Rows 0 to TotalRows-1 are validated
            // as entries, and rows from TotalRows onward must be blank.
            int TotalRows = dgvInventory.FirstFreeRow;

            // The two warehouses are compared by their displayed text, not by their selected
            // values. A warehouse inward voucher may use the same warehouse on both sides.
            if (cbFromGoDown.Text == cbToGoDown.Text && VOUCHERTYPE != ZenbeVia.ClsBulkConvert.WAREHOUSEINWARD)
            {
                ZenbeVia.General.ShowMessageBox("To go down and from godown same", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbToGoDown.Select();
                return false;
            }

            // Applies only when this voucher was loaded from a source transaction. A lookup result
            // of 0 blocks the save.
            if (PDTInvTransMasterID > 0)
            {
                Int32 IsInvoiced = new IxdeNex.Transaction.InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(PDTInvTransMasterID);
                if (IsInvoiced == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Voucher tayyr. Transaction not yet started", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // ValiddateTransactionDate returning 0 means the picked date is rejected.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Invalid Date", "Error in Saving Stock Transfer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                return false;
            }

            if (dgvInventory.FirstFreeRow == 0)
            {
                ZenbeVia.General.ShowMessageBox("No entry found for saving", "Error in Saving Stock Transfer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // For each filled row, a zero unit ID is reported first and a blank or zero item ID
            // second. The message uses a 1-based row number, so grid row 0 is shown as row no: 1.
            for (int R = 0; R < TotalRows; R++)
            {
                if (ZenbeVia.General.Val(dgvInventory.Rows[R].Cells[ZenbeVia.ClsInventoryDataGridView.UnitIDCol].FormattedValue.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Item selection missing in row no: " + (R + 1).ToString() + ". Saving status not done.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                else if (dgvInventory.Rows[R].Cells[ZenbeVia.ClsInventoryDataGridView.ItemIDCol].FormattedValue.ToString() == "" ||
                    ZenbeVia.General.Val(dgvInventory.Rows[R].Cells[ZenbeVia.ClsInventoryDataGridView.ItemIDCol].FormattedValue.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Missing quantity and batch quantity in row no: " + (R + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // Asks about each zero-quantity row in turn, so several prompts can appear. Answering
            // No puts the cursor on that row's quantity cell and aborts the save. Answering Yes
            // moves on to the next row.
            for (int R = 0; R < TotalRows; R++)
            {
                if (ZenbeVia.General.Val(dgvInventory.Rows[R].Cells[ZenbeVia.ClsInventoryDataGridView.TransQtyCol].FormattedValue.ToString()) == 0)
                {
                    if (ZenbeVia.General.ShowMessageBox("Zero Quantity in Row no: " + (R + 1).ToString() + ". Continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        dgvInventory.CurrentCell = dgvInventory[ZenbeVia.ClsInventoryDataGridView.TransQtyCol, R];
                        return false;
                    }
                }
            }

            // Any item code typed below the filled area means a line was entered past a gap. The
            // message always names row TotalRows+1, not the row where the code was found.
            for (int _R = TotalRows; _R < dgvInventory.Rows.Count; _R++)
            {
                if (dgvInventory.Rows[_R].Cells[ZenbeVia.ClsInventoryDataGridView.ItemCodeCol].FormattedValue.ToString() != "")
                {
                    ZenbeVia.General.ShowMessageBox("Stock Adjustment Document Not From Item Row @ " + (TotalRows + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            string NegativeStockOption = "";

            #region Set NegativeStockOption from BranchNegativeStock

            // The option defaults to the inventory setting. For the ALNOTRADBID database it is
            // taken from the negative-stock value of the selected source warehouse instead.
            NegativeStockOption = ZenbeVia.Settings.InventorySettings.StockTransferNegativeStock;
            if (ZenbeVia.General.DBID_VALUE == ZenbeVia.DBIds.ALNOTRADBID)
            {
                NegativeStockOption = cbFromGoDown.NegativeStock;
            }

            #endregion

            // Runs only for warehouse transfers whose option is NEGATIVESTOCK_VOILATE.
            if (VOUCHERTYPE == ZenbeVia.ClsBulkConvert.WAREHOUSETRANSFER && NegativeStockOption == ZenbeVia.Settings.InventorySettings.NEGATIVESTOCK_VOILATE)
            {
                for (int R = 0; R < TotalRows; R++)
                {
                    double EditingStockQty = ZenbeVia.General.Val(dgvInventory.Rows[R].Cells[ZenbeVia.ClsInventoryDataGridView.TransQtyCol].FormattedValue);
                    double EditQty = ZenbeVia.General.Val(dgvInventory.Rows[R].Cells[ZenbeVia.ClsInventoryDataGridView.TransQtyCol].Tag);

                    // The cell Tag holds a quantity that is subtracted from the entered one, so
                    // only the difference is checked. For example, 5 entered minus a Tag of 2
                    // gives 3.
                    EditingStockQty = EditingStockQty - EditQty;

                    double Multiple = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[R].Cells[ZenbeVia.ClsInventoryDataGridView.UnitIDCol].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[R].Cells[ZenbeVia.ClsInventoryDataGridView.ItemIDCol].Value.ToString()));
                    // Converts to the base unit with the product's unit multiple. Continuing the
                    // example, 3 × 12 = 36, and if QuantityCol shows 30 the row fails because 36 >
                    // 30.
                    EditingStockQty *= Multiple;

                    double EnteredQty = ZenbeVia.General.Val(dgvInventory.Rows[R].Cells[ZenbeVia.ClsInventoryDataGridView.QuantityCol].FormattedValue);
                    if (EditingStockQty > EnteredQty)
                    {
                        ZenbeVia.General.ShowMessageBox("Exceeds stock quantity in row no: " + (R + 1).ToString() + ". Saving status not done.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// InvoicePrintingStyle chooses between the two print paths. The other path builds a
        /// PrintTrans with the voucher type, today's date and the preview flag, and discards the
        /// object. It then logs the action and records a print entry for the configured target
        /// printer.
        /// </summary>
        void PrintVoucher(Int64 InvTransMasterID)
        {
            if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == ZenbeVia.Settings.PRINTINGSTYLEWITH_TARGETPAGESIZE)
            {
                PrintVoucher_Std(InvTransMasterID);
            }
            else
            {
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked);
                ZenbeVia.General.SaveUserActions("Print in sales from stock transaction" + VOUCHERTYPE + " : " + txtVrPrefix.Text + txtVrNumber.Text, "print from stock transaction", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                JalroNia.Accounts.Transactions.PrintTrans __PrintTrans__ = new JalroNia.Accounts.Transactions.PrintTrans();
                __PrintTrans__.InsertInvPrintDetails(InvTransMasterID, 0, DateTime.Today, ZenbeVia.Settings.MainSettings.InvoiceTargetPrinter, "", "");
            }
        }

        /// <summary>
        /// Passes the voucher prefix, number and preview flag to the standard print form and logs
        /// the action. This path writes no print-detail record.
        /// </summary>
        void PrintVoucher_Std(Int64 _InvTransMasterID)
        {
            new JalroNia.General.frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, "", "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            ZenbeVia.General.SaveUserActions("Print in sales from stock transaction" + VOUCHERTYPE + " : " + txtVrPrefix.Text + txtVrNumber.Text, "print from stock transaction", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        #endregion

        void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty sync status stops the save before validation, so nothing is opened or
            // written.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Connection Lost. Server Connection Closed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            // Msg is cleared so the message shown after a rollback contains only errors from this
            // attempt.
            Msg = "";
            if (ValidateControls())
            {
                // Random.Next excludes the upper bound, so the key falls in 1001..999998.
                // SaveInvTranMaster stores it on the header.
                RandomKey = new Random().Next(1001, 999999);

                // If the transaction cannot be opened, the method returns without calling Save.
                if (!ZenbeVia.DB.BeginTrans(""))
                {
                    ZenbeVia.General.ShowMessageBox("Database busy try again", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

                // New-voucher branch. It differs from the edit branch by the rejection update, by
                // logging before the print prompt, and by returning on a failed commit.
                if (isEdit == false)
                {
                    Int64 ID = Save();
                    if (ID > 0)
                    {
                        // For the VELVOZODDID database, an inward voucher that came from a
                        // rejection updates that rejection's notification. This happens before the
                        // commit.
                        if (RejectedInvTransMasterID > 0 && ZenbeVia.General.DBID_VALUE == ZenbeVia.DBIds.VELVOZODDID)
                        {
                            //If this WareHouseInWard via Rejection
                            new IxdeNex.Transaction.InventoryTransactionMaster().UpdateAcceptRejectNotification(RejectedInvTransMasterID, false);
                        }
                        // After a successful commit, the optional print prompt is shown, then the
                        // form is cleared and the next voucher number is loaded, ready for a new
                        // entry.
                        if (ZenbeVia.DB.CommitTrans())
                        {
                            ZenbeVia.General.SaveUserActions("Saved new stock transaction" + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, "save new stock transaction", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            if (chkPrintAfterSave.Checked)
                            {
                                if (ZenbeVia.General.ShowMessageBox("Do you want to print", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                {
                                    PrintVoucher(ID);
                                }
                            }

                            ClearControls(true);
                            GetNextVrNo();
                            isEdit = false;
                        }
                        else
                        {
                            // A failed commit rolls back and shows any collected Msg. Returning
                            // here keeps the e-way bill dialog from opening.
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }

                        // The e-way bill dialog opens after the commit and after the form is
                        // cleared, using the returned ID and the InvTransMasterID field. When
                        // EnableEWB is on, the branch GSTIN and name are passed as well.
                        // Exceptions from the dialog are shown and are not rethrown.
                        if (chkEwayBill.Checked)
                        {
                            if (ZenbeVia.Settings.InventorySettings.EnableEWB)
                            {
                                try
                                {
                                    string GSTIN = ZenbeVia.General.existSelectedBranchGSTIN;
                                    string BranchName = ZenbeVia.General.BRANCHNAME;
                                    new frmEWayBillEntry(ID, InvTransMasterID, GSTIN, "", BranchName).ShowDialog();
                                }
                                catch (Exception _ex)
                                {
                                    ZenbeVia.General.ShowMessageBox(_ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            else
                            {
                                try
                                {
                                    new frmEWayBillEntry(ID, InvTransMasterID, "").ShowDialog();
                                }
                                catch (Exception _ex)
                                {
                                    ZenbeVia.General.ShowMessageBox(_ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Save returned 0 or -1, so the header and lines are rolled back together.
                        ZenbeVia.DB.RollbackTrans();
                        if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    // Edit branch. It uses the same Save, which sends the existing ID because
                    // isEdit is true.
                    Int64 ID = Save();
                    if (ID > 0)
                    {
                        if (ZenbeVia.DB.CommitTrans())
                        {
                            if (chkPrintAfterSave.Checked)
                            {
                                if (ZenbeVia.General.ShowMessageBox("Do you want to print", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                {
                                    PrintVoucher(ID);
                                }
                            }
                            ZenbeVia.General.SaveUserActions("updated stock transaction" + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, "updated stock transaction", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            ClearControls(true);
                            GetNextVrNo();
                            isEdit = false;
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }

                        if (chkEwayBill.Checked)
                        {
                            // Only edits run this age check. If the date text parses and is more
                            // than 180 days old, the dialog is skipped. For example, a date 200
                            // days back shows the message and returns. Text that does not parse
                            // skips the check.
                            String date = dtpTransDate.Text;
                            DateTime dateTime;
                            if (DateTime.TryParse(date, out dateTime))
                            {
                                if ((DateTime.Now - dateTime).TotalDays > 180)
                                {
                                    ZenbeVia.General.ShowMessageBox("You can able to generate the E-WayBill within 180days only", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }

                            if (ZenbeVia.Settings.InventorySettings.EnableEWB)
                            {
                                try
                                {
                                    String GSTIN = ZenbeVia.General.existSelectedBranchGSTIN;
                                    String BranchName = ZenbeVia.General.BRANCHNAME;
                                    new frmEWayBillEntry(ID, InvTransMasterID, GSTIN, "", BranchName).ShowDialog();
                                }
                                catch (Exception _ex)
                                {
                                    ZenbeVia.General.ShowMessageBox(_ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            else
                            {
                                try
                                {
                                    new frmEWayBillEntry(ID, InvTransMasterID, "").ShowDialog();
                                }
                                catch (Exception _ex)
                                {
                                    ZenbeVia.General.ShowMessageBox(_ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the header ID when both the header and the lines were written, 0 when the header
        /// save failed, and -1 otherwise. For example, a header ID of 57 with detail rows returning
        /// 0 leaves AffectedRows at -1. A new voucher whose header returned 0 also falls through to
        /// -1. btnSave_Click rolls back on anything that is not positive.
        /// </summary>
        Int64 Save()
        {
            Int64 AffectedRows = -1;

            // This local shadows the form field of the same name within Save.
            Int64 InvTransMasterID = SaveInvTranMaster();

            // A header ID of 0 while the connection-close counter is above zero is reported as a
            // connection problem. For an edit with no closed connections, a 0 is read as a
            // concurrent update.
            if (InvTransMasterID == 0 && ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "Check your Internet Connection. After Connect again save your invoice." + Environment.NewLine;
                return 0;
            }
            else if (isEdit == true && InvTransMasterID == 0)
            {
                Msg = Msg + "Another user is updating. Try again later." + Environment.NewLine;
                return 0;
            }
            else
            {
                if (InvTransMasterID > 0)
                {
                    if (SaveInvTransDetails(InvTransMasterID) > 0)
                    {
                        AffectedRows = InvTransMasterID;
                    }

                    // Only after the lines are saved, an inward voucher built from an ILR
                    // transaction gets the link between the new header and that source recorded.
                    if (AffectedRows > 0 && VOUCHERTYPE == ZenbeVia.ClsBulkConvert.WAREHOUSEINWARD && ILRInvTransMasterID > 0)
                    {
                        new IxdeNex.Transaction.InventoryTransactionMaster().InsertConvertedILRSTTransactions(ZenbeVia.General.BRANCHID, InvTransMasterID, ILRInvTransMasterID);
                    }
                }
            }
            return AffectedRows;
        }

        /// <summary>
        /// Fills an InventoryTransactionMaster from the form, with fixed defaults for the fields a
        /// stock transfer does not use, and calls SaveMaster. Any exception is caught, its message
        /// is added to Msg, and 0 is returned, which Save reads as a failed header.
        /// </summary>
        Int64 SaveInvTranMaster()
        {
            Int64 ID = 0;

            IxdeNex.Transaction.InventoryTransactionMaster InvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                if (!isEdit)
                {
                    // ID 0 for a new voucher. An edit passes the loaded ID so that SaveMaster
                    // updates that record.
                    InvTransMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    InvTransMaster.InvTransactionMasterID = InvTransMasterID;
                }

                InvTransMaster.TransactionDate = dtpTransDate.Value;

                InvTransMaster.ActiveStatus = true;

                InvTransMaster.Address4 = InvTransMaster.Address3 = InvTransMaster.Address2 = InvTransMaster.Address1 = "";

                InvTransMaster.AdjustmentAmount = 0;
                // Every voucher saved here gets the fixed adjustment type "SJ".
                InvTransMaster.AdjustMentType = "SJ";

                InvTransMaster.CashReturned = InvTransMaster.CashReceived = InvTransMaster.BillDiscount = InvTransMaster.Amount = 0;

                InvTransMaster.PartyName = "";

                InvTransMaster.DeliveryDate = dtpTransDate.Value.Date;
                InvTransMaster.DeliveryManID = 0;
                // The ILR reference text is stored as the delivery note number.
                InvTransMaster.DeliveryNoteNumber = txtILRRefNo.Text;
                InvTransMaster.DespatchDocumentNumber = "";
                // DriverID copies DeliveryManID, which was just set to 0. Further down, SalesManID
                // likewise copies EmployeeID, which is 1.
                InvTransMaster.DriverID = InvTransMaster.DeliveryManID;
                InvTransMaster.DueDays = 0;
                InvTransMaster.EmployeeID = 1;

                InvTransMaster.EmployeeIncentive = 0;
                InvTransMaster.GatePassNo = "";
                InvTransMaster.OrderNumber = InvTransMaster.LedgerID = InvTransMaster.InventoryLedgerID = 0;
                InvTransMaster.PurchaseInvoiceNumber = "";
                InvTransMaster.QuotationNumber = 0;
                InvTransMaster.ReferalAgentID = 0;
                InvTransMaster.Remarks = txtRemarks.Text;
                InvTransMaster.RoundAmount = 0;
                InvTransMaster.SalesManID = InvTransMaster.EmployeeID;
                InvTransMaster.EmployeeIncentive = 0;


                // All secondary dates are set to the transaction date.
                InvTransMaster.DueDate = dtpTransDate.Value;
                InvTransMaster.OrderDate = dtpTransDate.Value;
                InvTransMaster.PurchaseInvoiceDate = dtpTransDate.Value;
                InvTransMaster.QuotationDate = dtpTransDate.Value;
                InvTransMaster.DespatchDate = dtpTransDate.Value;

                // Prefixing "0" turns a null selection into "0", giving 0. A value of "12" becomes
                // "012", which still converts to 12.
                InvTransMaster.FromWarehouseID = Convert.ToInt64("0" + cbFromGoDown.SelectedValue?.ToString());
                InvTransMaster.ToWarehouseID = Convert.ToInt64("0" + cbToGoDown.SelectedValue?.ToString());

                InvTransMaster.DespatchDocumentNumber = "";

                InvTransMaster.VoucherNumber = txtVrNumber.Text;
                InvTransMaster.VoucherPrefix = txtVrPrefix.Text;


                InvTransMaster.VoucherForm = "";
                InvTransMaster.VoucherType = VOUCHERTYPE;

                InvTransMaster.VatAmount = 0;
                InvTransMaster.TotalDiscount = 0;
                // Gross and grand total both come from the grand-total label. VAT and discount
                // stay 0.
                InvTransMaster.TotalGross = InvTransMaster.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                InvTransMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);

                InvTransMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                // For the GALVILINDBID database on non-inward vouchers, a new voucher (field
                // InvTransMasterID of 0) turns stock update off and sets gate pass "-1" on the
                // form fields. An edit reuses whatever those fields already hold. Every other case
                // updates stock.
                if (ZenbeVia.General.DBID_VALUE == ZenbeVia.DBIds.GALVILINDBID && VOUCHERTYPE != ZenbeVia.ClsBulkConvert.WAREHOUSEINWARD)
                {
                    if (InvTransMasterID == 0)
                    {
                        AllowStockUpdate = false; GatePassNo = "-1";
                    }
                    InvTransMaster.GatePassNo = GatePassNo;
                    InvTransMaster.StockUpdate = AllowStockUpdate;
                }
                else
                {
                    InvTransMaster.StockUpdate = true;
                }

                InvTransMaster.RandomKey = RandomKey;
                ID = InvTransMaster.SaveMaster();
                // The source transaction is marked invoiced only after the header save returns a
                // positive ID. A failure in that call is caught like any other and resets ID to 0.
                if (ID > 0 && PDTInvTransMasterID > 0)
                {
                    InvTransMaster.UpdatePDTInvoiced(PDTInvTransMasterID, ZenbeVia.General.BRANCHID);
                }

            }
            catch (Exception _ex)
            {
                Msg = Msg + _ex.Message + Environment.NewLine;
                ID = 0;
            }

            return ID;
        }
    }
}
