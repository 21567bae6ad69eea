/*
 * Saves a stock transfer between branches as inventory records plus accounting entries, reading
 * every value from the form's controls and shared fields such as isEdit, iSBTOModify, VOUCHERTYPE,
 * RandomKey and AllowStockUpdate. One master is built for the current branch and another for the
 * branch on the other side of the transfer, each through InventoryTransactionMaster.SaveMaster,
 * which hands back the new master ID. SaveInvTransDetails then writes each filled grid row under a
 * given master ID and, unless synchronization rules hold it back, posts an accounting master and
 * one debit/credit pair. Every method returns 0 to signal failure, so a caller must check for a
 * positive ID before moving to the next step.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenleTo;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo.Masters;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranchSE : ZenbeVia.Windows.Forms.Form
    {
        private long SaveInvTranMaster_CurrentBranch()
        {
            long ret = 0;
            IxdeNex.Transaction.InventoryTransactionMaster im = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // A new transfer sends ID 0 so SaveMaster creates a row; an edit sends the
                // existing InvTransMasterID.
                if (!isEdit)
                {
                    im.InvTransactionMasterID = 0;
                }
                else
                {
                    im.InvTransactionMasterID = InvTransMasterID;
                }
                im.TransactionDate = dtpTransDate.Value;
                im.ActiveStatus = true;
                im.Address1 = txtAddress.Text;
                im.Address3 = im.Address4 = im.Address2 = "";
                if (cbBranch.SelectedIndex > -1)
                {
                    im.Address2 = VOUCHERTYPE + " To " + cbBranch.Text;
                }
                im.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                im.AdjustMentType = "Fixed Amount";
                im.Amount = 0;
                im.BillDiscount = General.Val(txtBillDiscount.Text);
                im.CashReceived = General.Val(txtCashRcvd.Text);
                im.CashReturned = 0;
                im.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                im.PartyName = txtPartyName.Text;
                // A blank or whitespace-only party name falls back to the selected branch's
                // display text.
                if (im.PartyName.Trim() == "") im.PartyName = cbBranch.Text;
                im.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                im.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                im.ReferalAgentID = 0;
                im.Remarks = txtRemarks.Text;
                im.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                im.SalesManID = im.EmployeeID;
                im.EmployeeIncentive = 0;
                // The "0" prefix lets an empty or null selection parse as zero: null gives "0" and
                // 0, while "15" gives "015" and 15. Without warehouse tracking, warehouse 1 is
                // used.
                if (InventorySettings.MaintainWarehouse) im.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()); else im.FromWarehouseID = 1;
                im.DespatchDate = dtpDespatch.Value;
                im.DespatchDocumentNumber = InventorySettings.EnableDummyTransation ? Convert.ToString(chkDummyBill.Checked) : txtDespatchNo.Text;
                // The "00" prefix works the same way, so "" becomes "00" and then 0, and "7"
                // becomes "007" and then 7.
                im.DriverID = Convert.ToInt64("0" + "0".ToString() + cbDriver.SelectedValue?.ToString());
                im.OrderNumber = Convert.ToInt64("0" + "0".ToString() + txtRefNo.Text);
                im.OrderDate = dtpOrder.Value.Date;
                im.QuotationNumber = Convert.ToInt64("0" + "0".ToString() + txtQuotationNo.Text);
                im.QuotationDate = dtpQuotation.Value.Date;
                im.PurchaseInvoiceNumber = (txtPINo.Text != "                          ||0" || txtPINo.Text != "") ? txtPINo.Text : txtRefNo.Text;
                im.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                im.DeliveryNoteNumber = txtDeliveryNo.Text;
                if (MainSettings.MaintainSynchronization && General.BRANCHID > 1 && !General.IsSyncServerDB)
                {
                    im.DeliveryNoteNumber = " ||0";
                }
                else
                {
                    if (im.DeliveryNoteNumber == "            |||0")
                    {
                        im.DeliveryNoteNumber = "";
                    }
                }
                im.DeliveryDate = dtpDelivery.Value.Date;
                im.DeliveryManID = Convert.ToInt64("0" + "0".ToString() + cbDeliveryman.SelectedValue?.ToString());
                im.GatePassNo = txtGatePassNo.Text;
                im.DueDays = General.Val(txtDueDays.Text);
                im.DueDate = dtpDueDate.Value.Date;
                // The vehicle field takes the destination warehouse from cbToBrWarehouse, and any
                // result of 0 or less is replaced with 1.
                im.VehicelID = Convert.ToInt64("0" + "0".ToString() + cbToBrWarehouse.SelectedValue?.ToString());
                if(im.VehicelID <= 0) im.VehicelID = 1;
                im.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                im.VoucherNumber = txtVrNumber.Text;
                im.VoucherPrefix = txtVrPrefix.Text;
                im.VoucherForm = FORMTYPE;
                im.TotalGross = dgvInventory.CalculateColumnSum("GrossValue");
                im.TotalDiscount = dgvInventory.CalculateColumnSum("ProductDiscAmt");
                im.VatAmount = General.Val(lblTotTax.Text);
                im.GrandTotal = General.Val(lblGrandTotal.Text);
                im.IsLocked = chkIsLocked.Checked;
                im.RefInvTransactionMasterID = 0;
                // A purchase-type form saves this branch's record as a sale, with the selected
                // branch as the referenced branch. Other voucher types leave VoucherType and the
                // branch fields as the object set them.
                if (VOUCHERTYPE == InventoryBase.PURCHASE)
                {
                    im.VoucherType = InventoryBase.SALES;
                    im.BranchID = Convert.ToInt32(General.BRANCHID);
                    im.RefBranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
                }
                // When an existing branch transfer is being modified, the gate pass number is
                // replaced with "0" and the current session ID is stored as the token.
                if (iSBTOModify)
                {
                    im.GatePassNo = "0";
                    im.TokenNumber = General.SESSIONID;
                }
                im.FinancialYearID = Convert.ToInt32("" + General.FINANCIALYEARID);
                im.StockUpdate = AllowStockUpdate;
                im.RandomKey = RandomKey;
                // SaveMaster's return value is the new master ID, and only a positive value counts
                // as saved.
                ret = im.SaveMaster();
                // After a successful save that came from a PDT document, that document is marked
                // invoiced for this branch.
                if (ret > 0 && PDTInvTransMasterID > 0)
                {
                    im.UpdatePDTInvoiced(PDTInvTransMasterID, General.BRANCHID);
                }
            }
            catch (Exception)
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Builds the receiving side of the transfer as a purchase record and returns its master
        /// ID, or 0 on any exception.
        /// </summary>
        private long SaveInvTranMaster_RefBranch()
        {
            long ret = 0;
            IxdeNex.Transaction.InventoryTransactionMaster im = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // A fresh transfer that is not an IBT transfer starts with ID 0 and voucher number
                // "0", so a new record is created.
                if (!isEdit && !IsIBTTransfer)
                {
                    im.InvTransactionMasterID = 0;
                    im.VoucherNumber = "0";
                }
                else
                {
                    im.InvTransactionMasterID = 0;
                    im.VoucherNumber = "0";
                    // A matching branch reuses the already saved record. GetBTIMaterID looks up
                    // the master linked to BTOTransMasterID, and its ID and voucher number are
                    // copied so SaveMaster updates that row. If no row comes back, the empty catch
                    // keeps the defaults 0 and "0", which creates a new record instead.
                    if (BTIBranchID == Convert.ToInt32(cbBranch.SelectedValue.ToString()))
                    {
                        DataSet dsBTI = im.GetBTIMaterID(BTOTransMasterID, Convert.ToInt32(BTIBranchID), Convert.ToInt32(General.BRANCHID));
                        try
                        {
                            im.InvTransactionMasterID = Convert.ToInt64(dsBTI.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                            im.VoucherNumber = dsBTI.Tables[0].Rows[0]["VoucherNumber"].ToString();
                        }
                        catch (Exception) { }
                    }

                }

                im.TransactionDate = dtpTransDate.Value;
                im.ActiveStatus = true;
                im.Address1 = txtAddress.Text;
                im.Address3 = im.Address4 = im.Address2 = "";
                im.Address2 = "";

                im.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                im.AdjustMentType = "0";
                im.Amount = 0;
                im.BillDiscount = General.Val(txtBillDiscount.Text);
                im.CashReceived = General.Val(txtCashRcvd.Text);
                im.CashReturned = 0;
                im.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                im.PartyName = txtPartyName.Text;
                // Remarks note the source branch name and its voucher number, for example "Branch:
                // Main Vr: 25". The same text becomes the party name when that field is blank.
                im.Remarks = "Branch: " + General.BRANCHNAME + " Vr: " + txtVrNumber.Text;
                if (im.PartyName.Trim() == "") im.PartyName = "Branch: " + General.BRANCHNAME + " Vr: " + txtVrNumber.Text; 
                im.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                im.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                im.ReferalAgentID = 0;
                im.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                im.SalesManID = im.EmployeeID;
                im.EmployeeIncentive = 0;
                // The receiving record's warehouse comes from the destination warehouse combo,
                // with 1 used when nothing is selected.
                im.FromWarehouseID = Convert.ToInt64("0" + cbToBrWarehouse.SelectedValue?.ToString());
                if (im.FromWarehouseID <= 0) im.FromWarehouseID = 1;
                im.DespatchDate = dtpDespatch.Value;
                im.DespatchDocumentNumber = InventorySettings.EnableDummyTransation ? Convert.ToString(chkDummyBill.Checked) : txtDespatchNo.Text;
                im.DriverID = Convert.ToInt64("0" + "0".ToString() + cbDriver.SelectedValue?.ToString());
                im.OrderNumber = Convert.ToInt64("0" + "0".ToString() + txtOrderNo.Text);
                im.OrderDate = dtpOrder.Value.Date;
                im.QuotationNumber = Convert.ToInt64("0" + "0".ToString() + txtQuotationNo.Text);
                im.QuotationDate = dtpQuotation.Value.Date;
                // Links back to the source voucher number with a "0" prefix, so "25" is stored as
                // "025".
                im.PurchaseInvoiceNumber = "0" + txtVrNumber.Text;
                im.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                im.DeliveryNoteNumber = txtDeliveryNo.Text;
                im.DeliveryDate = dtpDelivery.Value.Date;
                im.DeliveryManID = Convert.ToInt64("0" + "0".ToString() + cbDeliveryman.SelectedValue?.ToString());
                if (!iSBTOModify)
                {
                    im.GatePassNo = "0000000000";
                }
                else
                {
                    im.GatePassNo = "0";
                    im.TokenNumber = General.SESSIONID;
                }
                im.DueDays = General.Val(txtDueDays.Text);
                im.DueDate = dtpDueDate.Value.Date;
                im.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue?.ToString());
                im.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                // The prefix comes from GetNextBTIVrPrefix rather than the form's own prefix box.
                im.VoucherPrefix = GetNextBTIVrPrefix();
                im.VoucherForm = FORMTYPE;
                im.TotalGross = dgvInventory.CalculateColumnSum("GrossValue");
                im.TotalDiscount = dgvInventory.CalculateColumnSum("ProductDiscAmt");
                im.VatAmount = General.Val(lblTotTax.Text);
                im.GrandTotal = General.Val(lblGrandTotal.Text);
                im.IsLocked = chkIsLocked.Checked;
                im.RefInvTransactionMasterID = RefInvTransactionMasterID; ;
                // Both paths save the record as a purchase and differ only in which branch owns
                // it. On a purchase-type form, this branch owns the record and the referenced
                // branch is the selected one, or 1 when chkBranch is unchecked. The financial year
                // is looked up for that referenced branch.
                if (VOUCHERTYPE == InventoryBase.PURCHASE)
                {
                    im.VoucherType = InventoryBase.PURCHASE;
                    im.BranchID = Convert.ToInt32(General.BRANCHID);
                    if (chkBranch.Checked) im.RefBranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString()); else im.RefBranchID = 1;
                    im.FinancialYearID = new FinancialYear().GetActiveFinancialID(im.RefBranchID);
                }
                else
                {
                    im.VoucherType = InventoryBase.PURCHASE;
                    // Otherwise the selected branch owns the record, or branch 1 when chkBranch is
                    // unchecked. Modification always forces the selected branch, a value of 0
                    // falls back to 1, and this branch becomes the reference.
                    if (chkBranch.Checked) im.BranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString()); else im.BranchID = 1;
                    if (iSBTOModify) im.BranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
                    if (im.BranchID == 0) im.BranchID = 1;
                    im.RefBranchID = Convert.ToInt32(General.BRANCHID);
                    im.FinancialYearID = new FinancialYear().GetActiveFinancialID((int)im.BranchID);
                    // If the owning branch has no active financial year, the voucher number is
                    // reset to "0", even when one was copied from an existing record.
                    if (im.FinancialYearID == 0) im.VoucherNumber = "0";
                }
                im.StockUpdate = AllowStockUpdate;

                // For the single database identifier tested here, the gate pass number and the
                // stock-update flag chosen above are overwritten.
                if(General.DBID_VALUE == "0001")
                {
                    im.GatePassNo = "7777777777";
                    im.StockUpdate = false;
                }
                im.RandomKey = RandomKey;
                ret = im.SaveMaster();
            }
            catch (Exception)
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Saves the grid rows under MasterID and then, unless synchronization holds them back, the
        /// accounting entries. Returns the last detail save result, or 0 on the first failure.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long ret = 0;
            // One details object is reused for every row, and each save writes whatever fields the
            // loop has just assigned.
            IxdeNex.Transaction.InventoryTransactionsDetails dt = new IxdeNex.Transaction.InventoryTransactionsDetails();
            dt.InvTransactionMasterID = MasterID;
            dt.VoucherType = VOUCHERTYPE;
            int iFreeRow = dgvInventory.FirstFreeRow;

            // Reads rows up to FirstFreeRow and stops early at the first row whose description is
            // empty, so rows after a blank one are never saved.
            for (int i = 0; i < iFreeRow; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // ProductBatchID, ProductID and UnitID are read from raw cell values, and an empty
                // or non-numeric cell throws here, because this method has no catch.
                dt.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                dt.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                dt.Quantity = General.Val(dgvInventory.Rows[i].Cells["QtyInt"].FormattedValue.ToString());
                dt.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                dt.RateWithTax = General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue.ToString());
                // A zero tax-inclusive rate falls back to the unit price.
                if(dt.RateWithTax == 0) dt.RateWithTax = dt.UnitPrice;

                dt.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["ProductDiscPer"].FormattedValue.ToString());
                dt.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["ProductDiscAmt"].FormattedValue.ToString());
                dt.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                dt.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["VatPercent"].FormattedValue.ToString());
                dt.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["VatAmt"].FormattedValue.ToString());
                dt.GrossValue = General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                dt.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                dt.NetAmount = General.Val(dgvInventory.Rows[i].Cells["TotalValue"].FormattedValue.ToString());
                dt.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                dt.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["Costprice"].FormattedValue.ToString());
                // Profit is net value minus total cost. For example, with net 500, cost 40 and
                // quantity 10, the profit is 500 − 400 = 100.
                dt.TotalProfit = dt.NetValue - (dt.CostPerItem * dt.Quantity);
                dt.InvStatus = "";
                // Every row takes its warehouse from the header combo, not from the grid.
                if (InventorySettings.MaintainWarehouse) dt.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()); else dt.WareHouseID = 1;
                dt.BranchID = Convert.ToInt32(General.BRANCHID);
                dt.Free = General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                dt.InvTransactionMasterID = MasterID;
                dt.StockUpdate = AllowStockUpdate;
                dt.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["StandardSales"].FormattedValue.ToString());
                dt.RandomKey = RandomKey;
                // MRP is read only in global mode, so the grid is expected to have an MRP column
                // in that mode.
                if (General.IS_APP_GLOBAL)
                {
                    dt.MRP = General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                }


                ret = dt.SaveDetails();
                // A zero result, or any closed-connection count above zero, stops the save. The
                // 1-based row number is appended to Msg, so a failure on the third row adds "Error
                // in Row: 3". Rows saved before the failing one are not removed here.
                if (ret == 0 || DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + "\nError in Row: " + (i + 1).ToString();
                    return 0;
                }
            }


            // A synchronized branch other than branch 1, when not on the sync server database,
            // skips accounting, and the method returns the last detail result.
            if (MainSettings.MaintainSynchronization && General.BRANCHID > 1 && !General.IsSyncServerDB)
            {
                //DO NOT SAVE

            }
            else
            {
                // The accounting master is stored in the shared AccMasterID field. The voucher
                // number gets the same "0" prefix, so an empty box parses as 0.
                AccMasterID = SaveAccMaster(dt.InvTransactionMasterID, dt.BranchID, VOUCHERTYPE, Convert.ToInt64("0" + txtVrNumber.Text));
                if (AccMasterID == 0) return 0;

                DataSet ds = new DataSet();
                BranchLedgers bl = new BranchLedgers();
                long Debit, Credit;
                Debit = 0;
                Credit = 0;

                bl.BranchID = Convert.ToInt32(General.BRANCHID);
                // Branch 1 looks up ledgers for the selected branch, and every other branch looks
                // them up for branch 1.
                if (bl.BranchID == 1) bl.RefBranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString()); else bl.RefBranchID = 1;
                ds = bl.getLedgerofRefBranches();
                // When reference-branch ledgers exist, the default sales account is debited and
                // the selected party is credited.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Debit = InventorySettings.defaultSalesAccount;
                    Credit = Convert.ToInt32(cbParty.SelectedValue);
                }


                // Voucher type then decides the debit: a sale sets the same pair as above, and
                // anything else debits the purchase account. In that case the credit keeps its
                // earlier value, which is the party if ledgers were found and 0 if not.
                if (VOUCHERTYPE == InventoryBase.SALES)
                {
                    Debit = InventorySettings.defaultSalesAccount;
                    Credit = Convert.ToInt32(cbParty.SelectedValue);
                }
                else
                {
                    Debit = InventorySettings.defaultPurchaseAccount;
                }

                // Details are posted only when both accounts are positive. A purchase with no
                // reference-branch ledgers keeps Credit at 0, so no accounting detail is written
                // and the method still succeeds.
                if (Debit > 0 && Credit > 0)
                {
                    long res;
                    res = SaveAccDetails(AccMasterID, Convert.ToInt32(dt.BranchID), Credit, Debit);
                    if (res == 0) return 0;
                }
            }
            // With no filled rows the loop never runs, and 0 is returned even though the
            // accounting steps above may have run.
            return ret;
        }
    }
}
