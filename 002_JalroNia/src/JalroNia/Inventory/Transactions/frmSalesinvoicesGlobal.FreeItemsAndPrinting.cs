/*
 * Adds free-item lines to the sales invoice grid, checks a party's credit position, and handles
 * the close, print and delete buttons of the invoice form. For free items, a lookup returns one
 * product row for a batch and warehouse, and the method either updates an existing zero-priced
 * line or fills the next row. The credit check adds the change in this invoice's total to the
 * party's ledger balance, compares it with the credit limit, and reports overdue dues only when
 * the limit check did not fail. Printing goes either to the print-transaction classes or to
 * PrintVoucher, depending on the database ID. Deleting checks the lock, edit conflicts, the
 * closing date, the date range and the user's confirmation, then runs the deletion inside a
 * database transaction that is committed or rolled back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Masters;
using JalroNia.Inventory.Masters;
using System.Threading;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Writes the free product for FreeItemBatchID into the grid at a zero price, with the free
        /// amount in txtFreeQtywoPrice. The Qty1 argument is replaced by MinQty, and that value
        /// alone decides whether a line is added, kept or removed. For example, MinQty=2 and
        /// Totalqty=4 with no matching row fills a new row with free quantity 4. MinQty=0 with a
        /// matching row sets its free quantity to 4 and then removes that row.
        /// </summary>
        private void LoadFreeProductDetailsToGrid(ref bool IsAlreadyExist, double Qty1 = 0, int Rowindex = 0, int qtyFlag = 0, long FreeItemBatchID = 0, int MinQty = 0, bool IsQty = false, double Totalqty = 0)
        {
            try
            {
                double Balqty = 0;
                Qty1 = MinQty;
                DataTable dtFreeProduct = new DataTable();
                DataGridViewRow dgvRow = new DataGridViewRow();
                dgvRow = dgvInventory.CurrentRow;
                var showAutoSummary = dgvInventory.ShowAutoSummary;
                dgvInventory.ShowAutoSummary = false;
                // The lookup runs only with a positive batch ID; otherwise the table
                // stays empty and the method returns without touching the grid.
                if (FreeItemBatchID > 0)
                {
                    IxdeNex.Masters.Products ObjFetchItem = new IxdeNex.Masters.Products();
                    // The warehouse combo value must parse as an integer. If it doesn't, the
                    // exception is caught below and shown as a message.
                    dtFreeProduct = ObjFetchItem.GetFreeProductsForSalesTransactionsByCode(FreeItemBatchID, Convert.ToInt32(cbWarehouse.SelectedValue.ToString()));
                }
                // FirstFreeRow is read before any row is changed, so the scan and the new-row
                // position both use the grid as it was on entry.
                int FirstFreeRow = dgvInventory.FirstFreeRow;
                double Qty = 0.0;
                // The dictionary is cleared on every call, even when the lookup returns no row.
                this.freeQtyDictionary.Clear();
                var tab = dtFreeProduct;
                var flag = false;
                if (tab.Rows.Count > 0)
                {
                    if (Qty1 > 0)
                    {
                        Balqty = Qty1;
                    }

                    // Only rows above FirstFreeRow are scanned. An existing free row is one with
                    // the same item code and a quantity of zero or a free quantity. Only the first
                    // match is used.
                    for (var index1 = 0; index1 < FirstFreeRow; ++index1)
                    {
                        if (dgvInventory.Rows[index1].Cells[
                                "cmbItemSalInvGbl"].Value.ToString() == tab.Rows[0]["ITEMCODE"].ToString() &&
                            (General.Val(
                                dgvInventory.Rows[index1].Cells["txtQtySalInvGbl"].FormattedValue.ToString()) == 0.0 ||
                             General.Val(
                                dgvInventory.Rows[index1].Cells["txtFreeQtywoPrice"].FormattedValue.ToString()) > 0.0))
                        {
                            dgvInventory.Rows[index1].Cells["txtFreeQtywoPrice"].Value = Totalqty;
                            IsAlreadyExist = true;
                            // A non-positive balance means no free quantity is due any longer, so
                            // the matching line is deleted after its free quantity was set.
                            if (Balqty <= 0)
                            {
                                this.dgvInventory.Rows.RemoveAt(index1);
                            }

                            break;
                        }
                    }

                    // A new line is written only when a free quantity is due and no existing free
                    // line for the item was found.
                    if (Balqty > 0 && !IsAlreadyExist)
                    {
                        // Setting CurrentCell moves CurrentRow, so every write below lands in the
                        // chosen row: the row under the edited one when IsQty is set, otherwise
                        // the first free row.
                        if (IsQty)
                            dgvInventory.CurrentCell = this.dgvInventory["cmbItemSalInvGbl", dgvRow.Index + 1];
                        else
                            dgvInventory.CurrentCell = this.dgvInventory["cmbItemSalInvGbl", FirstFreeRow];
                        this.dgvInventory.CurrentRow.Cells["txtTransDetailIDSalInvGbl"].Value = tab.Rows[0]["TRANSDETAILID"].ToString();
                        this.dgvInventory.CurrentRow.Cells["txtTransactionIDSalInvGbl"].Value = tab.Rows[0]["TRANSACTIONID"].ToString();
                        this.dgvInventory.CurrentRow.Cells["txtItemcodeSalInvGbl"].Value = tab.Rows[0]["ITEMCODE"].ToString();
                        this.dgvInventory.CurrentRow.Cells["lblItemNameSalInvGbl"].Value = tab.Rows[0]["ITEMNAME"].ToString();
                        this.dgvInventory.CurrentRow.Cells["txtItemCode2SalInvGbl"].Value = tab.Rows[0]["ITEMNAME"].ToString();
                        this.dgvInventory.CurrentRow.Cells["txtRateSalInvGbl"].Value = tab.Rows[0]["ITEMNAME"].ToString();
                        this.dgvInventory.CurrentRow.Cells["cmbPackagingUQCSalInvGbl"].Value = tab.Rows[0]["UQCSHORTNAME"].ToString();
                        this.dgvInventory.CurrentRow.Cells["cmbUQCCBSalInvGbl"].Value = tab.Rows[0]["UQCSHORTNAME"].ToString();
                        this.dgvInventory.CurrentRow.Cells["txtPacking"].Value = "1";
                        this.dgvInventory.CurrentRow.Cells["txtFreeQtywoPrice"].Value = Totalqty;
                        // The row header shows the 1-based row number.
                        this.dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                        if (!flag)
                        {
                            this.dgvInventory.CurrentRow.Cells["txtBatchIDSalInvGbl"].Value = tab.Rows[0]["BATCHID"].ToString();
                            this.dgvInventory.CurrentRow.Cells["txtGodownIDSalInvGbl"].Value = tab.Rows[0]["GODOWNID"].ToString();
                            this.dgvInventory.CurrentRow.Cells["txtRackIDSalInvGbl"].Value = tab.Rows[0]["RACKID"].ToString();
                            dgvInventory.CurrentRow.Cells["txtRateSalInvGbl"].Value =
                                General.Val(tab.Rows[0]["RATE"].ToString()).ToString("N2");
                        }
                        else
                        {
                            this.dgvInventory.CurrentRow.Cells["txtBatchIDSalInvGbl"].Value = tab.Rows[0]["FREECODEBATCHID"].ToString();
                            this.dgvInventory.CurrentRow.Cells["txtGodownIDSalInvGbl"].Value = tab.Rows[0]["FREECODEGODOWNID"].ToString();
                            this.dgvInventory.CurrentRow.Cells["txtRackIDSalInvGbl"].Value = tab.Rows[0]["FREECODERACKID"].ToString();
                            dgvInventory.CurrentRow.Cells["txtRateSalInvGbl"].Value =
                                General.Val(tab.Rows[0]["FREECODERATE"].ToString()).ToString("N2");
                        }

                        // Tax, discount, duty and amounts are zeroed so that the free line adds
                        // nothing to the invoice totals.
                        this.dgvInventory.CurrentRow.Cells["txtTaxRateSalInvGbl"].Value = 0;
                        this.dgvInventory.CurrentRow.Cells["txtItemDiscountSalInvGbl"].Value = 0;
                        this.dgvInventory.CurrentRow.Cells["txtBCDAmountSalInvGbl"].Value = 0;
                        this.dgvInventory.CurrentRow.Cells["txtGrossAmountSalInvGbl"].Value = 0.0;
                        this.dgvInventory.CurrentRow.Cells["txtTotalSalInvGbl"].Value = 0;
                        this.dgvInventory.CurrentRow.Cells["txtBaseAmountSalInvGbl"].Value = this.dgvInventory.CurrentRow.Cells["txtGrossAmountSalInvGbl"].Value;
                        // Quantity and packing quantity are 1 while the free amount sits in
                        // txtFreeQtywoPrice. A later call recognises this row by that free
                        // quantity.
                        this.dgvInventory.CurrentRow.Cells["txtQtySalInvGbl"].Value = "1";
                        this.dgvInventory.CurrentRow.Cells["txtPackingQtySalInvGbl"].Value = "1";
                        this.dgvInventory.CurrentCell = this.dgvInventory["cmbItemSalInvGbl", this.dgvInventory.CurrentRow.Index];
                        this.dgvInventory.ShowAutoSummary = showAutoSummary;
                        // Focus moves to the first writable column of the first free row, ready
                        // for the next entry.
                        this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, this.dgvInventory.FirstFreeRow];
                    }
                    else
                    {
                        this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, this.dgvInventory.FirstFreeRow];
                    }
                }
                else
                {
                    // An empty lookup, including a batch ID of zero or less, leaves the grid
                    // unchanged.
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any error is only shown. Grid writes made before it stay in place.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Returns the PARTYCODE of the cached party whose LEDGERID matches the selected party. Any
        /// exception gives "", for example when no party is selected or no row matches. The filter
        /// is set on the table's shared DefaultView, so it is still applied to that view after the
        /// method returns.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                var view = new DataView();
                var table = new DataTable();
                view = dsPartyMaster.Tables[0].DefaultView;
                view.RowFilter = "LEDGERID = " + cbParty.SelectedValue.ToString();
                table = view.ToTable();
                return table.Rows[0]["PARTYCODE"].ToString();
            }
            catch (Exception)
            {
            }

            return "";
        }

        /// <summary>
        /// Returns true when the party is over its credit limit or has dues older than its credit
        /// days, with Msg holding the reason. Otherwise it returns false, and it also returns false
        /// when an exception occurs before flag is set.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID, ref string Msg)
        {
            var ds = new DataSet();
            var flag = false;
            double Ledbalance = 0.0;
            double PartiesCrLimit = 0.0;
            var DuebalanceUsingcrdays = 0.0;
            var CreditDays = 0;
            try
            {
                ds = new Parties().LoadPartiesByLedgerID(PartyledID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    PartiesCrLimit = General.Val(ds.Tables[0].Rows[0]["CREDITLIMIT"].ToString());
                    // A blank CREDITDAYS value makes this conversion throw. The catch then returns
                    // the flag, which is still false at this point.
                    CreditDays = Convert.ToInt32(ds.Tables[0].Rows[0]["CREDITDAYS"].ToString());
                    if (PartiesCrLimit > 0.0)
                    {
                        // Only the difference between the current and previous grand totals is
                        // added, so an edited invoice is not counted twice. For example, a balance
                        // of 8000 plus (3000 − 1000) gives 10000, which exceeds a limit of 9000.
                        Ledbalance = new AccountLedgers().GetLedgerBalance(PartyledID);
                        Ledbalance += General.Val(lblGrandTotal.Text) - PreviouseGrandTotal;
                        if (Ledbalance > PartiesCrLimit)
                        {
                            flag = true;
                            Msg = Msg + " The Party Credit Limit Exceeds the given limit.Your Party Credit Limit is " +
                                    PartiesCrLimit + ".";
                            // When credit days are set, Msg is replaced rather than appended, so
                            // it carries both the limit and the credit-days hint.
                            if (CreditDays > 0)
                            {
                                Msg = "The Party Credit Limit Exceeds the given limit.Your Party Credit Limit is " + PartiesCrLimit +
                                      " Also Credit days is " + CreditDays + ". Please Check whether due days exceeds credit limit in Party wise Due Report";
                            }
                        }
                        else
                            flag = false;
                    }

                    // The overdue check is skipped once the limit has failed. It runs when the
                    // party has no limit or is within it.
                    if (flag) return flag;
                    if (CreditDays > 0)
                    {
                        DuebalanceUsingcrdays =
                            new AccountLedgers().GetPartiesDueBalanceUsingCreditDays(PartyledID);
                        if (DuebalanceUsingcrdays > 0.0)
                        {
                            // Msg is overwritten here, so any text the caller put in it is lost in
                            // this case.
                            Msg = Environment.NewLine + " Also Credit days is " + CreditDays +
                                  ". Please Check whether due days exceeds credit limit in Party wise Due Report";
                            flag = true;
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return flag;
            }

            return flag;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close action is logged whether or not the user confirms closing.
            if (General.ShowCloseFormMessage() == DialogResult.Yes) Close();
            General.SaveUserActions("Close Click" + VOUCHERTYPE + " " + FORMTYPE, "MasterClosing", VOUCHERPREFIX, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (General.IsDemoVersion)
                {
                    // The gap in whole days from the software date to the demo expiry must be
                    // between 0 and 30. For example, 10 passes, while −1 or 40 disables saving and
                    // editing and stops printing.
                    if (Convert.ToInt32(Convert.ToDateTime(General.DEMO_ExpiryDate)
                            .Subtract(General.SoftwareDate).TotalDays) < 0 ||
                        Convert.ToInt32(Convert.ToDateTime(General.DEMO_ExpiryDate)
                            .Subtract(General.SoftwareDate).TotalDays) > 30)
                    {
                        dtpTransDate.Enabled = false;
                        btnSave.Enabled = false;
                        dgvInventory.Enabled = false;
                        General.ShowMessageBox(
                            "Free Trial Period expired..!!\r\nDo you want to contact online support..?", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                }

                // A database ID of "0" prints through PrintTrans, and any other value goes to
                // PrintVoucher.
                if (General.DBID_VALUE.Trim() == "0")
                {
                    // When this report file exists, the print record gets an empty prefix and the
                    // print uses FORMTYPE. Without the file, the record gets VOUCHERPREFIX and the
                    // form type is left empty.
                    if (System.IO.File.Exists(@"BriterelReports\Invoice_Credit_1.repx"))
                    {
                        var printTrans = new Accounts.Transactions.PrintTrans();
                        printTrans.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE,
                            FORMTYPE, "");
                        new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE,
                            true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "",
                            false, false, false, 0, false, false, "");
                    }
                    else
                    {
                    var printTrans = new Accounts.Transactions.PrintTrans();
                    printTrans.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today,
                        VOUCHERTYPE, FORMTYPE, VOUCHERPREFIX);
                        new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, "",
                        true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, true, "", false,
                            false, false, 0, false, false, "");
                    }
                }
                else
                {
                    PrintVoucher(InvTransMasterID, true, "");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Takes an Object, which matches ParameterizedThreadStart, so it can run on its own
        /// thread. It prints nothing unless multi-warehouse billing is enabled.
        /// </summary>
        private void PrintPackSlipThread(Object _InvTransMasterID)
        {
            if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
            {
                var ds = new DataSet();
                try
                {
                    // Collects the distinct warehouses of the invoice's non-deleted lines for the
                    // current branch. A missing warehouse becomes 0, so lines without one still
                    // get a slip.
                    ds = ZenbeVia.DB.ExecuteQuery(
                        "SELECT DISTINCT COALESCE(D.DEFAULTWAREHOUSEID,0) FROM INVTRANSDETAILS D INNER JOIN INVTRANSMASTER M ON M.INVTRANSMASTERID=D.INVTRANSMASTERID WHERE D.DELETED=0 AND M.INVTRANSMASTERID=" +
                        Convert.ToInt64(_InvTransMasterID) + " AND D.BRANCHID=" + General.BRANCHID);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        var _wareHouseID = 0;
                        for (var i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            _wareHouseID = Convert.ToInt32(ds.Tables[0].Rows[i][0].ToString());
                            // One slip is printed per warehouse, with the warehouse ID appended to
                            // VOUCHERTYPE. For warehouses 2 and 5, the voucher types are
                            // VOUCHERTYPE followed by "2" and then by "5".
                            new Accounts.Transactions.PrintTrans(Convert.ToInt64(_InvTransMasterID),
                                VOUCHERTYPE + _wareHouseID, "", true, false, DateTime.Today.ToShortDateString(), false,
                                1, false, "", false, false, true, _wareHouseID, false, false, "");
                            // Waits one second between slips.
                            Thread.Sleep(1000);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A locked transaction whose lock box is disabled cannot be deleted here.
            if (chkIsLocked.Checked && !chkIsLocked.Enabled)
            {
                General.ShowMessageBox("You can not delete this transaction, Kindly go to closing form and unlock. And then come back to delete this transaction.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            var objCommFuns = new InventoryTransactionMaster();
            objCommFuns.TType = "SI";
            objCommFuns.InvTransactionMasterID = InvTransMasterID;
            var result = objCommFuns.SelectTransactionEditMode();
            if (result == "")
            {
                // Only a saved transaction, one with a positive ID, can be deleted. With no ID the
                // method does nothing.
                if (InvTransMasterID > 0)
                {
                    // Deletion is refused when the accounts closing date is on or after the
                    // transaction's earlier date.
                    if (new InvAccTransactions().GetClosedDate("SELECT FORMDATE FROM INVACCMONTHWISECLOSING WHERE CLOSEINVACCTYPE='AC'").Date >= PrevTransDate)
                    {
                        General.ShowMessageBox("Cann't Delete Transaction..System already clossed on .", "Sales Invoices", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                    {
                        General.ShowMessageBox("Transaction Date should be is between BookBeginingDate and Financial year EndDate", "Sales Invoices", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else if (General.ShowDeleteMessage() != DialogResult.Yes)
                        return;
                    else if (!ZenbeVia.DB.BeginTrans(""))
                    {
                        General.ShowMessageBox("Cann't Start Transaction..unable to Delete.!! ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else if (DeleteInvTransaction())
                    {
                        objCommFuns.DeleteConvertedTransactions(InvTransMasterID);
                        General.SaveUserActions(" Delete" + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Delete", VOUCHERPREFIX, txtVrPrefix.Text + txtVrNumber.Text);
                        ZenbeVia.DB.CommitTrans();
                        ClearControls(true, true);
                    }
                    else
                    {
                        // A failed deletion rolls back everything done since BeginTrans.
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
            else
            {
                var str = result.Split(new[] { ';' });
                General.ShowMessageBox("Transaction has been modified By " + str[1] + " on " + str[0] + " at " + str[2], "Sales Invoices", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
