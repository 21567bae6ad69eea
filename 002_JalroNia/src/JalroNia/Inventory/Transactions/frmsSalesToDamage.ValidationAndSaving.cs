/*
 * Checks, saves and optionally prints a stock-movement voucher built from the form's product grid.
 * btnSave_Click refuses to run while a sync is pending, calls ValidateControls, then opens a
 * database transaction and calls Save. Save writes the master record through SaveInvTranMaster and
 * then the detail lines through SaveInvTransDetails. The click handler commits only when Save
 * returns a positive master id and rolls back otherwise. The shared Msg string gathers error text
 * during the save and is shown after a rollback. GuId_Transaction and RandomKey must be set before
 * the master is built, and isEdit decides whether a new record or InvTransMasterID is written.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Masters;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmsSalesToDamage : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the checks in a fixed order and returns false at the first one that fails, after
        /// showing a message and sometimes moving focus. Only the zero damage quantity check lets
        /// the user choose to go on.
        /// </summary>
        private bool ValidateControls()
        {
            // FirstFreeRow is used as the count of filled lines, so the row loops below cover
            // indexes 0 to iNoOfRows-1.
            int iNoOfRows = dgvInventory.FirstFreeRow;

            // The two godowns are compared by their displayed text, and the same godown on both
            // sides is allowed only for the PRODAS voucher type.
            if (cbFromGoDown.Text == cbToGoDown.Text && VOUCHERTYPE != "PRODAS")
            {
                General.ShowMessageBox("From Godown and To Godown should not be same", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbToGoDown.Select();
                return false;
            }
            // This applies only when the voucher comes from a pickup (PDTInvTransMasterID > 0). A
            // result of 0 from the status lookup is treated as already invoiced and blocks the
            // save.
            if (PDTInvTransMasterID > 0)
            {
                IxdeNex.Transaction.InventoryTransactionMaster oiv = new IxdeNex.Transaction.InventoryTransactionMaster();
                int i_val = oiv.GetIsInvTransactionIsActiveOrInvoiced(PDTInvTransMasterID);
                if (i_val == 0)
                {
                    General.ShowMessageBox("This Pickup is Already Invoiced.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // A return of 0 from ValiddateTransactionDate marks the date as unacceptable, and no
            // grid check runs after it.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Please enter valid transaction date", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (dgvInventory.FirstFreeRow == 0)
            {
                General.ShowMessageBox("Please fill atleast one product line", "Expenses", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            for (int r_rows = 0; r_rows < iNoOfRows; r_rows++)
            {
                // Any filled row whose quantity evaluates to 0 stops validation and reports a
                // 1-based line number.
                if (General.Val(dgvInventory.Rows[r_rows].Cells["dgvtxtQty"].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox("Invalid Quantity in line " + (r_rows + 1).ToString() + "\n No transation can be made.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            for (int c_rows = 0; c_rows < iNoOfRows; c_rows++)
            {
                // A zero damage quantity only triggers a warning. Yes moves on to the next row and
                // can prompt again for each zero row. No puts the cursor in that cell and fails.
                if (General.Val(dgvInventory.Rows[c_rows].Cells["dgvtxtDamageQty"].FormattedValue.ToString()) == 0)
                {
                    if (General.ShowMessageBox("Invalid Damage Quantity in line " + (c_rows + 1).ToString() + "\nDo you want to save the damage voucher?", "Expenses", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        dgvInventory.CurrentCell = dgvInventory["dgvtxtDamageQty", c_rows];
                        return false;
                    }
                }
            }
            // Rows past the filled block must have empty quantity text. For example, with 3 filled
            // rows and a value typed in row 6, the message asks for rows to be removed starting
            // from row 4.
            for (int k_rows = iNoOfRows; k_rows < dgvInventory.Rows.Count; k_rows++)
            {
                if (dgvInventory.Rows[k_rows].Cells["dgvtxtQty"].FormattedValue.ToString() != "")
                {
                    General.ShowMessageBox("Please remove extra blank rows starting from row " + (iNoOfRows + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            string sNStock = "";

            // The negative-stock rule comes from the inventory settings, except under database id
            // 8889, where the source godown's own setting replaces it.
            sNStock = InventorySettings.StockTransferNegativeStock;
            if (General.DBID_VALUE == "8889")
            {
                sNStock = cbFromGoDown.NegativeStock;
            }

            // The stock check applies only to PA vouchers when negative stock is set to "NO".
            if (VOUCHERTYPE == "PA" && sNStock == "NO")
            {
                for (int s_rows = 0; s_rows < iNoOfRows; s_rows++)
                {
                    double fQty = General.Val(dgvInventory.Rows[s_rows].Cells["dgvtxtQty"].FormattedValue);
                    // The quantity cell's Tag holds the quantity already returned from the
                    // invoice, and it is subtracted before the comparison.
                    double RejectedQty = General.Val(dgvInventory.Rows[s_rows].Cells["dgvtxtQty"].Tag);

                    //Deducting the value which is returned from the invoice.
                    fQty = fQty - RejectedQty;

                    // The net quantity is converted with the product's unit factor and compared
                    // against the damage quantity column. For example, qty 5, rejected 1 and
                    // factor 12 give 48, which fails if that column holds less than 48.
                    double fconversionqty = new Products().GetProductUnitQty(System.Convert.ToInt32(dgvInventory.Rows[s_rows].Cells["dgvtxtprodId"].Value.ToString()), System.Convert.ToInt32(dgvInventory.Rows[s_rows].Cells["dgvtxtUnitId"].Value.ToString()));
                    fQty = fQty * fconversionqty;
                    double fStockqty = General.Val(dgvInventory.Rows[s_rows].Cells["dgvtxtDamageQty"].FormattedValue);
                    if (fQty > fStockqty)
                    {
                        General.ShowMessageBox("Out of stock for product in row " + (s_rows + 1).ToString() + "\n No transation can be made", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Picks the print path from the invoice printing style. Style "D" goes to the standard
        /// print. Any other style prints through PrintTrans, logs the action and records a print
        /// entry.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            if (MainSettings.InvoicePrintingStyle == "D")//--DEFAULT PRINTING
            {
                PrintVoucher_Std(InvTransMasterID);
            }
            else
            {
                // The PrintTrans instance is created only for what its constructor does and is not
                // kept. The arguments are positional, so their order must match that constructor.
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, "",
                true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                General.SaveUserActions("SALES TO DAMAGE SAVED:" + VOUCHERTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "", VOUCHERTYPE, (txtVrPrefix.Text + txtVrNumber.Text));

                JalroNia.Accounts.Transactions.PrintTrans oPrint = new Accounts.Transactions.PrintTrans();
                // Records the print against the master id with today's date and type "S", through
                // a second PrintTrans instance.
                oPrint.InsertInvPrintDetails(InvTransMasterID, 0, DateTime.Today, "S", "", "");
            }
        }
        /// <summary>
        /// Prints through the invoice print form, passing the voucher type, prefix, number and
        /// preview flag, and then logs the same "SAVED" action as the other print path.
        /// </summary>
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            JalroNia.General.frmInvoicePrintDevExpress ofrmDE = new JalroNia.General.frmInvoicePrintDevExpress();
            ofrmDE.PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, "", "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            General.SaveUserActions("SALES TO DAMAGE SAVED:" + VOUCHERTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "", VOUCHERTYPE, (txtVrPrefix.Text + txtVrNumber.Text));
        }

        /// <summary>
        /// Drives the whole save. It validates, begins a transaction, saves, commits or rolls back,
        /// offers to print, and resets the form for the next voucher.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty SYNCSTATUS blocks saving entirely.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("This form cannot be opened now, please try later", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // Msg is cleared so that only errors from this attempt are shown after a rollback.
                Msg = "";
                if (ValidateControls())
                {
                    // A new random key from 1001 to 999998 is drawn on every click and stored on
                    // the master record.
                    RandomKey = new Random().Next(1001, 999999);
                    // The GUID is generated only when it is empty, so a retry after a failed save
                    // reuses the same GUID as long as the field is not reset.
                    if (GuId_Transaction == "") GuId_Transaction = Guid.NewGuid().ToString().ToUpper();

                    // If the transaction cannot begin, nothing is saved and the form keeps its
                    // data.
                    if (!DB.BeginTrans(""))
                    {
                        General.ShowMessageBox("Cannot connect to Server\n There may be other users performing transactions\n Please try after some time", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else if (!isEdit)
                    {
                        // New voucher path. Printing and form reset happen only after a successful
                        // commit.
                        long i_invTransMasterId = Save();

                        if (i_invTransMasterId > 0)
                        {
                            // Under database id 1061, a voucher made from a rejected transaction
                            // updates that transaction's notification inside the same database
                            // transaction, so a failed commit undoes it too.
                            if (RejectedInvTransMasterID > 0 && General.DBID_VALUE == "1061")
                            {
                                var oRej = new IxdeNex.Transaction.InventoryTransactionMaster();
                                oRej.UpdateAcceptRejectNotification(RejectedInvTransMasterID, false);
                            }
                            // If the commit fails, the work is rolled back and any error text
                            // gathered in Msg is shown.
                            if (DB.CommitTrans())
                            {
                                General.SaveUserActions("SALES TO DAMAGE SAVED:" + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, "", VOUCHERTYPE, (txtVrPrefix.Text + txtVrNumber.Text));
                                if (chkPrintAfterSave.Checked)
                                {
                                    if (General.ShowMessageBox("Do you want to Print Voucher", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                    {
                                        PrintVoucher(i_invTransMasterId);
                                    }
                                }
                                // Sales-detail edit state is cleared only when the global flag and
                                // detailed edit are both enabled.
                                if (General.IS_APP_GLOBAL && InventorySettings.AllowSalesDetailedEdit)
                                {
                                    ClearSalesDetilesEdit();
                                }
                                // After a successful save, the form is cleared, the next voucher
                                // number is fetched and edit mode is left, so the next save
                                // creates a new record.
                                ClearControls(true);
                                GetNextVrNo();
                                this.isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); ;
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); ;
                        }
                    }
                    else
                    {
                        // Edit path. It matches the new path, but it has no rejected-transaction
                        // update and logs an "EDITED" action after the print prompt.
                        long i_invTransMasterId = Save();
                        if (i_invTransMasterId > 0)
                        {
                            if (DB.CommitTrans())
                            {
                                if (chkPrintAfterSave.Checked)
                                {
                                    if (General.ShowMessageBox("Do you want to Print Voucher", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                    {
                                        PrintVoucher(i_invTransMasterId);
                                    }
                                }
                                General.SaveUserActions("SALES TO DAMAGE EDITED:" + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, "", VOUCHERTYPE, (txtVrPrefix.Text + txtVrNumber.Text));
                                ClearControls(true);
                                GetNextVrNo();
                                this.isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the master id only when both the master and its detail lines were written. It
        /// returns 0 for the two known master failures and -1 otherwise, and the caller rolls back
        /// on both.
        /// </summary>
        private long Save()
        {
            long _InvTransMasterId = -1;
            long InvTransMstID = SaveInvTranMaster();

            // A zero id while the connection close count is above zero is reported as missing
            // permission.
            if (InvTransMstID == 0 && DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "No Permission to Save" + System.Environment.NewLine;
                return 0;
            }
            // In edit mode, a zero id means the existing record could not be updated.
            if (isEdit && InvTransMstID == 0)
            {
                Msg = Msg + "Cannot Update Transaction" + System.Environment.NewLine;
                return 0;
            }
            // Detail lines are saved only for a positive master id. If they fail, the result stays
            // -1.
            if (InvTransMstID > 0)
            {
                if (SaveInvTransDetails(InvTransMstID) > 0)
                {
                    _InvTransMasterId = InvTransMstID;
                }

                // A PRODAS voucher converted from an ILR transaction also stores the link between
                // the new master and the ILR master for the current branch.
                if (_InvTransMasterId > 0 && VOUCHERTYPE == "PRODAS" && ILRInvTransMasterID > 0)
                {
                    var oInv = new IxdeNex.Transaction.InventoryTransactionMaster();
                    oInv.InsertConvertedILRSTTransactions(General.BRANCHID, InvTransMstID, ILRInvTransMasterID);
                }
            }
            return _InvTransMasterId;
        }

        /// <summary>
        /// Fills a transaction master from the form and fixed defaults and saves it. Any exception
        /// gives 0 and appends its message to Msg for btnSave_Click to show.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long _InvTransMasterId = 0;

            IxdeNex.Transaction.InventoryTransactionMaster oInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                oInvTransMaster._GUID = GuId_Transaction;

                if (!isEdit)
                {
                    // An id of 0 makes SaveMaster create a new record. In edit mode the loaded
                    // InvTransMasterID is sent so the existing record is updated.
                    oInvTransMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    oInvTransMaster.InvTransactionMasterID = InvTransMasterID;
                }
                oInvTransMaster.TransactionDate = dtpTransDate.Value;
                oInvTransMaster.ActiveStatus = true;
                // Party, address, discount, cash and order fields have no meaning for this voucher
                // and are set to blanks or zeros.
                oInvTransMaster.Address1 = oInvTransMaster.Address2 = oInvTransMaster.Address3 = oInvTransMaster.Address4 = "";
                oInvTransMaster.AdjustmentAmount = 0;
                oInvTransMaster.AdjustMentType = "None";
                oInvTransMaster.CashReturned = oInvTransMaster.CashReceived = oInvTransMaster.BillDiscount = oInvTransMaster.Amount = 0;
                oInvTransMaster.PartyName = "";
                oInvTransMaster.DeliveryDate = dtpTransDate.Value.Date; ;
                oInvTransMaster.DeliveryManID = 0;
                oInvTransMaster.DeliveryNoteNumber = txtILRRefNo.Text;
                oInvTransMaster.DespatchDocumentNumber = "";
                // DriverID copies DeliveryManID, which was just set to 0.
                oInvTransMaster.DriverID = oInvTransMaster.DeliveryManID;
                oInvTransMaster.DueDays = 0;
                oInvTransMaster.EmployeeID = 1;
                oInvTransMaster.EmployeeIncentive = 0;
                oInvTransMaster.GatePassNo = "";
                oInvTransMaster.OrderNumber = oInvTransMaster.LedgerID = oInvTransMaster.InventoryLedgerID = 0;
                oInvTransMaster.PurchaseInvoiceNumber = "";
                oInvTransMaster.QuotationNumber = 0;
                oInvTransMaster.ReferalAgentID = 0;
                oInvTransMaster.Remarks = txtRemarks.Text;
                oInvTransMaster.RoundAmount = 0;
                // The salesman is the fixed employee id 1 assigned above.
                oInvTransMaster.SalesManID = oInvTransMaster.EmployeeID;
                oInvTransMaster.EmployeeIncentive = 0;
                oInvTransMaster.DueDate = dtpTransDate.Value;
                oInvTransMaster.OrderDate = dtpTransDate.Value;
                oInvTransMaster.PurchaseInvoiceDate = dtpTransDate.Value;
                oInvTransMaster.QuotationDate = dtpTransDate.Value;
                oInvTransMaster.DespatchDate = dtpTransDate.Value;
                // A missing selection turns into an empty string, and Convert.ToInt64 throws on
                // it. The catch below then returns 0 with the exception text added to Msg.
                oInvTransMaster.FromWarehouseID = System.Convert.ToInt64("" + cbFromGoDown.SelectedValue?.ToString());
                oInvTransMaster.ToWarehouseID = System.Convert.ToInt64("" + cbToGoDown.SelectedValue?.ToString());
                oInvTransMaster.DespatchDocumentNumber = "";
                oInvTransMaster.VoucherNumber = txtVrNumber.Text;
                oInvTransMaster.VoucherPrefix = txtVrPrefix.Text;
                oInvTransMaster.VoucherForm = "";
                oInvTransMaster.VoucherType = VOUCHERTYPE;
                oInvTransMaster.VatAmount = oInvTransMaster.TotalDiscount = 0;
                // The grand total and the gross total both come from the total label, because VAT
                // and discount are zero.
                oInvTransMaster.GrandTotal = oInvTransMaster.TotalGross = General.Val(lblGrandTotal.Text);
                oInvTransMaster.FinancialYearID = System.Convert.ToInt32(General.FINANCIALYEARID);
                oInvTransMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;

                // Under database id 8889, for any voucher type except OG, a new voucher
                // (InvTransMasterID 0) is saved with stock update off and a blank gate pass. An
                // existing one keeps its stored values.
                if (General.DBID_VALUE == "8889" && VOUCHERTYPE != "OG")
                {
                    if (InvTransMasterID == 0)
                    {
                        AllowStockUpdate = false;
                        GatePassNo = "";
                    }
                    oInvTransMaster.GatePassNo = GatePassNo;
                    oInvTransMaster.StockUpdate = AllowStockUpdate;
                }
                else
                {
                    oInvTransMaster.StockUpdate = true;
                }

                oInvTransMaster.RandomKey = RandomKey;
                _InvTransMasterId = oInvTransMaster.SaveMaster();
                // The pickup is marked invoiced only after the master has been saved, so it is
                // undone if the caller rolls back.
                if (_InvTransMasterId > 0 && PDTInvTransMasterID > 0)
                {
                    oInvTransMaster.UpdatePDTInvoiced(PDTInvTransMasterID, General.BRANCHID);
                }
            }
            catch (Exception ex)
            {
                _InvTransMasterId = 0;
                Msg = Msg + ex.Message + System.Environment.NewLine;
            }
            return _InvTransMasterId;
        }
    }


}
