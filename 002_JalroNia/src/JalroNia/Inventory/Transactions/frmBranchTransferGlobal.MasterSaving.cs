/*
 * Builds and saves the inventory-transaction master records for a branch transfer: one for the
 * current branch and one for the counterpart branch. Both methods copy the form's header controls
 * into a new IxdeNex.Transaction.InventoryTransactionMaster and call SaveMaster. Each returns the
 * saved master ID, or 0 when anything throws. They share form state: isEdit, VOUCHERTYPE,
 * iSBTOModify, AllowStockUpdate, RandomKey and the branch combo. The ref-branch method also writes
 * the AccMasterID field through SaveAccMaster and reports failure when that step yields 0.
 */
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransferGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the ID that SaveMaster gives back for the current branch's record, or 0 when any
        /// step throws.
        /// </summary>
        private long SaveInvTranMaster_CurrentBranch()
        {
            long InvTransactionMasterID = 0;
            IxdeNex.Transaction.InventoryTransactionMaster objInvTran = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // A new record is saved with ID 0, while an edit reuses InvTransMasterID, so
                // SaveMaster can tell the two cases apart by this value.
                if (!this.isEdit)
                {
                    objInvTran.InvTransactionMasterID = 0;
                }
                else
                {
                    objInvTran.InvTransactionMasterID = this.InvTransMasterID;
                }
                objInvTran.TransactionDate = this.dtpTransDate.Value;

                objInvTran.ActiveStatus = true;
                objInvTran.Address1 = txtAddress.Text;
                objInvTran.Address4 = objInvTran.Address3 = objInvTran.Address2 = "";
                // Address2 stays empty unless a branch is selected; with branch text "Main" it
                // becomes VOUCHERTYPE followed by " to Main".
                if (cbBranch.SelectedIndex > -1)
                {
                    objInvTran.Address2 = VOUCHERTYPE + " to " + cbBranch.Text;
                }
                objInvTran.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                objInvTran.AdjustMentType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600520976);

                objInvTran.Amount = 0;

                objInvTran.BillDiscount = General.Val(txtBillDiscount.Text);
                objInvTran.CashReceived = General.Val(txtCashRcvd.Text);
                objInvTran.CashReturned = 0;
                objInvTran.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                objInvTran.PartyName = txtPartyName.Text;
                // When the party name is blank or only whitespace, the selected branch's display
                // text is saved as the party name.
                if (objInvTran.PartyName.Trim() == "") objInvTran.PartyName = cbBranch.Text;
                objInvTran.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);

                // A positive DefaultBTOAccount setting takes priority; otherwise the default sales
                // account becomes the inventory ledger.
                if(Convert.ToInt64(Settings.InventorySettings.DefaultBTOAccount) > 0)
                {
                    objInvTran.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.DefaultBTOAccount);
                }
                else
                {
                    objInvTran.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);

                }

                objInvTran.ReferalAgentID = 0;
                objInvTran.Remarks = txtRemarks.Text;
                objInvTran.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                objInvTran.SalesManID = objInvTran.EmployeeID;
                objInvTran.EmployeeIncentive = 0;
                // The selected warehouse is parsed only when warehouses are maintained; otherwise
                // warehouse 1 is used. The parse joins a returned string with SelectedValue, and
                // text that is not a number throws, which turns the whole result into 0.
                if (Settings.InventorySettings.MaintainWarehouse) objInvTran.FromWarehouseID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552628397) + cbWarehouse.SelectedValue);
                else objInvTran.FromWarehouseID = 1;
                objInvTran.DespatchDate = dtpDespatch.Value;
                objInvTran.DespatchDocumentNumber = txtDespatchNo.Text;
                // Driver, order, quotation and later deliveryman and vehicle IDs are parsed the
                // same way, so a non-numeric selection or reference number makes the save return
                // 0.
                objInvTran.DriverID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052141231) + cbDriver.SelectedValue);
                objInvTran.OrderNumber = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873524577) + txtRefNo.Text);
                objInvTran.OrderDate = dtpOrder.Value.Date;
                objInvTran.QuotationNumber = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39392883) + txtQuotationNo.Text);
                objInvTran.QuotationDate = dtpQuotation.Value.Date;
                // The purchase-invoice field is used only when it is neither empty nor equal to
                // the looked-up string; otherwise the reference number is saved in its place.
                objInvTran.PurchaseInvoiceNumber = (txtPINo.Text != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576492582) && txtPINo.Text != "") ? txtPINo.Text : txtRefNo.Text;
                objInvTran.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                objInvTran.DeliveryNoteNumber = txtDeliveryNo.Text;

                // On a synchronized database whose branch ID is above 1 and that is not the sync
                // server, the typed delivery note number is replaced by a fixed string. Elsewhere,
                // one specific value is cleared to empty.
                if (Settings.MainSettings.MaintainSynchronization && General.BRANCHID > 1 && !General.IsSyncServerDB)
                {
                    objInvTran.DeliveryNoteNumber = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286308856);
                }
                else
                {
                    if (objInvTran.DeliveryNoteNumber == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048192158))
                    {
                        objInvTran.DeliveryNoteNumber = "";
                    }
                }

                objInvTran.DeliveryDate = dtpDelivery.Value.Date;
                objInvTran.DeliveryManID =  Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420439396) + cbDeliveryman.SelectedValue);
                objInvTran.GatePassNo = txtGatePassNo.Text;
                objInvTran.DueDays = General.Val(txtDueDays.Text);

                objInvTran.DueDate = dtpDueDate.Value.Date;
                // The vehicle ID is read from the to-branch warehouse combo, and any value of 0 or
                // below falls back to 1.
                objInvTran.VehicelID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616008860) + cbToBrWarehouse.SelectedValue);
                if (!(objInvTran.VehicelID > 0)) objInvTran.VehicelID = 1;
                objInvTran.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                objInvTran.VoucherNumber = txtVrNumber.Text;
                objInvTran.VoucherPrefix = txtVrPrefix.Text;
                objInvTran.VoucherForm = FORMTYPE;

                // Gross and discount totals are summed from grid columns, while VAT and grand
                // total are parsed from the displayed labels, so the labels must already be
                // recalculated before saving.
                objInvTran.TotalGross = dgvInventory.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735501364));
                objInvTran.TotalDiscount = dgvInventory.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769260929));
                objInvTran.VatAmount = General.Val(lblTotTax.Text);
                objInvTran.GrandTotal = General.Val(lblGrandTotal.Text);
                objInvTran.IsLocked = chkIsLocked.Checked;
                objInvTran.RefInvTransactionMasterID = 0;

                // For the matching voucher type, this record belongs to the current branch and
                // points at the selected branch. In the other case only RefBranchID is set, and
                // BranchID keeps the object's default.
                if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580766431))
                {
                    objInvTran.VoucherType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880500678);
                    objInvTran.BranchID = Convert.ToInt32(General.BRANCHID);
                    objInvTran.RefBranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
                }
                else
                {
                    objInvTran.VoucherType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616042110);
                    objInvTran.RefBranchID = Convert.ToInt32(General.BRANCHID);
                }
                // This runs after GatePassNo was taken from its text box, so in modify mode it
                // overwrites that value and stamps the session ID as the token.
                if (iSBTOModify)
                {
                    objInvTran.GatePassNo = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869752092);
                    objInvTran.TokenNumber = General.SESSIONID;
                }
                objInvTran.FinancialYearID = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580731943) + General.FINANCIALYEARID.ToString());
                objInvTran.StockUpdate = AllowStockUpdate;
                objInvTran.RandomKey = this.RandomKey;
                objInvTran.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                // PDT invoicing is updated only after a successful save, meaning a positive ID,
                // and only when a PDT master ID is set.
                InvTransactionMasterID = objInvTran.SaveMaster();
                if (InvTransactionMasterID > 0 && PDTInvTransMasterID > 0)
                {
                    objInvTran.UpdatePDTInvoiced(PDTInvTransMasterID, General.BRANCHID);
                }
            }
            catch (Exception)
            {
                // Any exception, including parse failures above, is reported to the caller as ID
                // 0.
                InvTransactionMasterID = 0;
            }
            return InvTransactionMasterID;
        }

      

        /// <summary>
        /// Builds the counterpart record for the other branch. It always starts from ID 0, then
        /// reuses an existing record's ID and voucher number when one can be found.
        /// </summary>
        private long SaveInvTranMaster_RefBranch()
        {
            long InvTransactionMasterID = 0;
            IxdeNex.Transaction.InventoryTransactionMaster objInvTran = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                DataSet dtMaxBTI;
                // A new transfer that is not an IBT transfer starts fresh. In edit or IBT mode,
                // the existing counterpart is looked up only when BTIBranchID matches the selected
                // branch.
                if (!this.isEdit && !this.IsIBTTransfer)
                {
                    objInvTran.InvTransactionMasterID = 0;
                    objInvTran.VoucherNumber = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258836174);
                }
                else
                {
                    objInvTran.InvTransactionMasterID = 0;
                    objInvTran.VoucherNumber = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193981985);
                    if (BTIBranchID == Convert.ToInt32(cbBranch.SelectedValue.ToString()))
                    {
                        dtMaxBTI = objInvTran.GetBTIMaterID(BTOTransMasterID, BTIBranchID, ZenbeVia.General.BRANCHID);
                        // If the lookup returns no row or a value that does not parse, the
                        // exception is swallowed, and the ID stays 0 with the voucher number set
                        // above.
                        try
                        {
                            objInvTran.InvTransactionMasterID = Convert.ToInt64(dtMaxBTI.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949613056)].ToString());
                            objInvTran.VoucherNumber = dtMaxBTI.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838206657)].ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                objInvTran.TransactionDate = this.dtpTransDate.Value;
                objInvTran.ActiveStatus = true;
                objInvTran.Address1 = txtAddress.Text;
                objInvTran.Address4 = objInvTran.Address3 = objInvTran.Address2 = "";

                // Address2 is built from the current branch name and the current voucher number,
                // so the counterpart record names its source.
                objInvTran.Address2 = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1609997132) ^ -1609662924) + General.BRANCHNAME + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735157914) + txtVrNumber.Text;


                objInvTran.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                objInvTran.AdjustMentType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99940243);
                objInvTran.Amount = 0;
                objInvTran.BillDiscount = General.Val(txtBillDiscount.Text);
                objInvTran.CashReceived = General.Val(txtCashRcvd.Text);
                objInvTran.CashReturned = 0;
                objInvTran.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                objInvTran.PartyName = txtPartyName.Text;
                // A blank party name is replaced by the same branch-name and voucher-number text.
                if (objInvTran.PartyName.Trim()=="") objInvTran.PartyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -262023028) + General.BRANCHNAME + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833196945) + txtVrNumber.Text;
                objInvTran.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                // Unlike the current-branch record, this one always uses the default sales
                // account, with no check of DefaultBTOAccount.
                objInvTran.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
                objInvTran.ReferalAgentID = 0;
                objInvTran.Remarks = txtRemarks.Text;
                objInvTran.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                objInvTran.SalesManID = objInvTran.EmployeeID;
                objInvTran.EmployeeIncentive = 0;
                // The source warehouse here is the to-branch warehouse combo, and any value of 0
                // or below falls back to 1.
                objInvTran.FromWarehouseID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1018043853 >> 4 ^ 63632588) + cbToBrWarehouse.SelectedValue);                       
                if (!(objInvTran.FromWarehouseID > 0)) objInvTran.FromWarehouseID = 1;
                objInvTran.DespatchDate = dtpDespatch.Value;
                objInvTran.DespatchDocumentNumber = txtDespatchNo.Text;
                objInvTran.DriverID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387309300) + cbDriver.SelectedValue);
                objInvTran.OrderNumber =Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735482144) + txtOrderNo.Text);
                objInvTran.OrderDate = dtpOrder.Value.Date;
                objInvTran.QuotationNumber = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421781748) + txtQuotationNo.Text);
                objInvTran.QuotationDate = dtpQuotation.Value.Date;
                objInvTran.PurchaseInvoiceNumber = txtPINo.Text;
                objInvTran.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                objInvTran.DeliveryNoteNumber = txtDeliveryNo.Text;
                objInvTran.DeliveryDate = dtpDelivery.Value.Date;
                objInvTran.DeliveryManID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956489168) + cbDeliveryman.SelectedValue);
                // The gate pass gets one of two strings depending on modify mode; modify mode also
                // stamps the session ID as the token.
                if (!iSBTOModify)
                {
                    objInvTran.GatePassNo = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421850958);
                }
                else {
                    objInvTran.GatePassNo = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279432949);
                    objInvTran.TokenNumber = General.SESSIONID;
                } 
                objInvTran.DueDays = General.Val(txtDueDays.Text);
                objInvTran.DueDate = dtpDueDate.Value.Date;
                objInvTran.VehicelID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7631210) + cbVehicle.SelectedValue);
                objInvTran.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                // The voucher prefix comes from GetNextBTIVrPrefix rather than the form's prefix
                // box.
                objInvTran.VoucherPrefix = this.GetNextBTIVrPrefix();
                objInvTran.VoucherForm =FORMTYPE;

                objInvTran.TotalGross = dgvInventory.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271897787));
                objInvTran.TotalDiscount = dgvInventory.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514141454));
                objInvTran.VatAmount = General.Val(lblTotTax.Text);
                objInvTran.GrandTotal = General.Val(lblGrandTotal.Text);
                objInvTran.IsLocked = chkIsLocked.Checked;
                objInvTran.RefInvTransactionMasterID = RefInvTransactionMasterID;

                // For the matching voucher type, the current branch owns the record; the ref
                // branch is the selected branch, or 1 when chkBranch is unchecked. The financial
                // year is taken from that ref branch.
                if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854599275))
                {
                    objInvTran.VoucherType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120415620);
                    objInvTran.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                    if (chkBranch.Checked)
                        objInvTran.RefBranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
                    else
                        objInvTran.RefBranchID = 1;
                    objInvTran.FinancialYearID = new CydaVo.Masters.FinancialYear().GetActiveFinancialID(objInvTran.RefBranchID);
                }
                else
                {
                    // Otherwise the selected branch, or 1, owns the record, and modify mode forces
                    // the selected branch. A resulting 0 becomes 1. The financial year is then
                    // read for that owning branch.
                    objInvTran.VoucherType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479067678);
                    if (chkBranch.Checked)
                        objInvTran.BranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
                    else
                        objInvTran.BranchID = 1;

                    if (iSBTOModify) objInvTran.BranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());

                    if (objInvTran.BranchID == 0)
                        objInvTran.BranchID = 1;
                    objInvTran.RefBranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                    objInvTran.FinancialYearID = new CydaVo.Masters.FinancialYear().GetActiveFinancialID(Convert.ToInt32(objInvTran.BranchID));

                    // With no active financial year (ID 0), the voucher number is replaced by a
                    // looked-up string.
                    if (objInvTran.FinancialYearID == 0) objInvTran.VoucherNumber = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227175220);

                }
                objInvTran.StockUpdate = AllowStockUpdate;
                // This check comes after StockUpdate is assigned, so for the matching DBID_VALUE
                // it overrides both the gate pass and the stock-update flag.
                if (General.DBID_VALUE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600373756))
                {
                    objInvTran.GatePassNo = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956292714);
                    objInvTran.StockUpdate = false;
                }
                objInvTran.RandomKey = this.RandomKey;
                // The account master is saved only after a positive inventory ID. It receives the
                // voucher number parsed after a prefix string, so a non-numeric voucher number
                // throws and the result becomes 0.
                InvTransactionMasterID = objInvTran.SaveMaster();
                if (InvTransactionMasterID > 0)
                    AccMasterID = SaveAccMaster(InvTransactionMasterID, objInvTran.BranchID, objInvTran.VoucherType, Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243128295) + objInvTran.VoucherNumber));
                // When the account master ID is 0, the method reports failure as 0 even though the
                // inventory master may already be saved.
                if (AccMasterID == 0) return 0;
            }
            catch (Exception)
            {
                InvTransactionMasterID = 0;
            }
            return InvTransactionMasterID;
        }
    }
}
