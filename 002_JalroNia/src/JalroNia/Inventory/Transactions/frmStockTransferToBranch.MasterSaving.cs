/*
 * Saves a branch stock transfer. It writes the voucher for the current branch and, for outgoing
 * BTO transfers, a matching counterpart voucher for the destination branch. It also writes
 * inter-branch accounting entries when neither branch is branch 1. Save drives the order: local
 * master, then its details, then the counterpart master and details, then the accounting master
 * and details. Save checks most results for a value above 0 before moving on. The counterpart
 * master reads RefInvTransactionMasterID, which Save sets from the first step, so that step must
 * run first. The remaining methods reload the form's lookup combos and switch entry panels on or
 * off.
 */
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid.Columns;

using ZenleTo;

using CydaVo.Masters;

using CydaVo.Transactions;


using IxdeNex.Masters;

using IxdeNex.Transaction;




using ZenbeVia;




using ZenbeVia.Windows.Forms;








using System;

using System.Collections.Generic;

using System.Data;




using System.Linq;

using System.Net.Http;


using System.Runtime.CompilerServices;

using System.Security.Cryptography;



using System.Web;

using System.Windows.Forms;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions {
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form {

        /// <summary>
        /// Reloads the lookup combos that the save methods read. The branch combo is left with no
        /// selection so a destination must be picked, and the party combo is limited to cash, bank
        /// and customer ledgers.
        /// </summary>
        private void RefreshCombo() {
            cbBranch.RefreshBranchWithoutDeafult(1);
            cbBranch.SelectedIndex = -1;
            cbWarehouse.RefreshWarehouse(true);
            cbToBrWarehouse.RefreshWarehouse(false);
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbSalesMan.RefreshEmployees();
            cbVehicle.RefreshVehicles();
            cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;

        }

        private void EnableControls() {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Besides disabling the entry panels, this hides the floating editor, the batch panel and
        /// the product name label, so no pop-up editing control stays visible while the form is
        /// locked.
        /// </summary>
        private void DisableControls() {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            lblproductName.Visible = false;
            pnlAmountSummary.Enabled = false;
        }
        /// <summary>
        /// Returns the local master id on success. It returns 0 when the accounting details fail or
        /// the voucher type is neither BTO nor BTI. It returns -1 when the local master or details
        /// fail, or when the counterpart master returns 0 or less. Example: for a BTO where
        /// SaveInvTranMaster_RefBranch returns 0, control leaves the BTO block without a return and
        /// ends at return flag, giving -1.
        /// </summary>
        private long Save() {
            long flag = -1;
            RefInvTransactionMasterID = 0;
            RefInvTransactionMasterID = SaveInvTranMaster_CurrentBranch();

            // When editing, a 0 result means the local master was not saved. If the user answers
            // Yes, a fresh voucher number is fetched, but the method still returns -1, so the user
            // has to save again.
            if (isEdit && RefInvTransactionMasterID == 0 && ZenbeVia.General.ShowMessageBox(("Vr No." + txtVrNumber.Text + "Already In BTO. Modify BTI. if Vr No. Changed."), ("Order No. Exists"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                GetNextVrNo();
            if (RefInvTransactionMasterID > 0) {
                if (SaveInvTransDetails(RefInvTransactionMasterID) > 0) {

                    // && binds tighter than ||, so this reads as (sync on AND branch above 1 AND
                    // not the sync server) OR voucher is BTI. In either case no counterpart
                    // voucher and no accounting entry is written.
                    if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && General.BRANCHID > 1 && !General.IsSyncServerDB || VOUCHERTYPE == "BTI")
                        return RefInvTransactionMasterID;

                    if (VOUCHERTYPE == "BTO") {
                        long brBTIId = 0;
                        brBTIId = SaveInvTranMaster_RefBranch();
                        if (brBTIId > 0) {

                            if (SaveInvTransDetails_RefBranch(brBTIId) > 0) {
                                // The "0" prefix turns a missing selection into 0. Accounting
                                // entries are therefore written when neither the destination nor
                                // the current branch is 1, and also when no destination is
                                // selected, since 0 is not 1.
                                if (System.Convert.ToInt32("0" + cbBranch.SelectedValue?.ToString()) != 1 && General.BRANCHID != 1) {
                                    long AccCrMasterId = SaveIBTAccMaster(RefInvTransactionMasterID, 0);
                                    if (AccCrMasterId > 0) {
                                        long AccCrDetailsId = SaveIBTAccDetails(AccCrMasterId);
                                        if (AccCrDetailsId > 0) {
                                            return RefInvTransactionMasterID;
                                        } else {
                                            // Returns 0 here even though both stock vouchers have
                                            // already been saved.
                                            return 0;
                                        }
                                    }
                                }
                            }
                            // Also reached when the accounting master returns 0 or less or the
                            // branch test fails, so the transfer counts as saved without
                            // accounting entries.
                            return RefInvTransactionMasterID;
                        }

                    } else {
                        return 0;
                    }
                }
            }
            return flag;
        }
        /// <summary>
        /// Fills an InventoryTransactionMaster for this branch from the form controls and saves it.
        /// It returns SaveMaster's result, or 0 when an exception escapes the inner block.
        /// </summary>
        private long SaveInvTranMaster_CurrentBranch() {

            long flag = 0;

            InventoryTransactionMaster info = new InventoryTransactionMaster();
            try {
                // A new voucher uses id 0. Editing reuses InvTransMasterID so SaveMaster works on
                // the existing record.
                if (!isEdit) {
                    info.InvTransactionMasterID = 0;
                }
                else {
                    info.InvTransactionMasterID = InvTransMasterID;
                }
                info.TransactionDate = dtpTransDate.Value;
                info.ActiveStatus = true;
                info.Address1 = txtAddress.Text;
                info.Address2 = info.Address3 = info.Address4 = "";
                // Tags the record with voucher type and destination, e.g. "BTO-" followed by the
                // branch text. Address2 stays empty when no branch is selected.
                if (cbBranch.SelectedIndex > -1) {
                    info.Address2 = VOUCHERTYPE + "-" + cbBranch.Text;
                }

                info.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                info.AdjustMentType = "ADD";

                info.Amount = 0;
                info.BillDiscount = General.Val(txtBillDiscount.Text);
                info.CashReceived = General.Val(txtCashRcvd.Text);
                info.CashReturned = 0;
                info.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);

                info.PartyName = txtPartyName.Text;
                if (info.PartyName.Trim() == "")
                    info.PartyName = cbBranch.Text;
                info.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                info.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                info.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                info.ReferalAgentID = 0;
                info.Remarks = txtRemarks.Text;
                info.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                info.SalesManID = info.EmployeeID;
                info.EmployeeIncentive = 0;
                info.TokenNumber = txtVatNumber.Text;
                // Without warehouse tracking, stock is taken from warehouse 1.
                if (InventorySettings.MaintainWarehouse)
                    info.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                else
                    info.FromWarehouseID = 1;
                info.CUSTOMER_TYPE = lblCustomerType.Text;
                info.DespatchDate = dtpDespatch.Value;
                // With dummy transactions enabled, this field stores the dummy checkbox as "True"
                // or "False" instead of the despatch number.
                info.DespatchDocumentNumber = InventorySettings.EnableDummyTransation ? Convert.ToString(chkDummyBill.Checked) : txtDespatchNo.Text;
                info.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue?.ToString());
                // The "0" prefix makes empty text parse as 0, and "45" becomes "045", which parses
                // as 45. Non-digit text throws into the outer catch.
                info.OrderNumber = Convert.ToInt64("0" + txtRefNo.Text);
                info.OrderDate = dtpOrder.Value.Date;
                info.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                info.QuotationDate = dtpQuotation.Value.Date;
                // Falls back to the reference number when the PI number is empty or "0".
                info.PurchaseInvoiceNumber = txtPINo.Text != "" && txtPINo.Text != "0" ? txtPINo.Text : txtRefNo.Text;
                info.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                info.DeliveryNoteNumber = txtDeliveryNo.Text;
                // Under the same sync condition that Save tests, the delivery note is stored as
                // "0". Otherwise an entered "0" is stored as empty text.
                if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && General.BRANCHID > 1 && !General.IsSyncServerDB)
                    info.DeliveryNoteNumber = "0";
                else {
                    if (info.DeliveryNoteNumber == "0")
                        info.DeliveryNoteNumber = "";
                }

                info.DeliveryDate = dtpDelivery.Value.Date;
                info.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue?.ToString());
                info.GatePassNo = txtGatePassNo.Text;
                info.DueDays = General.Val(txtDueDays.Text);
                info.DueDate = dtpDueDate.Value.Date;
                // VehicelID is filled from the destination warehouse combo and set to 1 when
                // nothing is selected.
                info.VehicelID = Convert.ToInt64("0" + cbToBrWarehouse.SelectedValue?.ToString());
                if (info.VehicelID <= 0)
                    info.VehicelID = 1;
                info.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                info.VoucherNumber = txtVrNumber.Text;
                info.VoucherPrefix = txtVrPrefix.Text;
                info.VoucherForm = FORMTYPE;
                // Gross and discount totals are summed from grid columns, while tax and grand
                // total are parsed from the summary labels.
                info.TotalGross = dgvInventory.CalculateColumnSum(Gross.Name);
                info.TotalDiscount = dgvInventory.CalculateColumnSum(Discount.Name);
                info.VatAmount = General.Val(lblTotTax.Text);
                info.GrandTotal = General.Val(lblGrandTotal.Text);
                info.IsLocked = chkIsLocked.Checked;
                info.RefInvTransactionMasterID = 0;
                // Voucher type and the branch pair are set here only for BTO.
                if (VOUCHERTYPE == "BTO") {
                    info.VoucherType = "BTO";
                    info.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                    // A null branch selection throws here, and the outer catch makes the method
                    // return 0.
                    info.RefBranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());

                }
                // A modification overrides the gate pass and token set above with "Trf_MODI_" and
                // the session id. The counterpart master uses the same marking.
                if (iSBTOModify) {
                    info.GatePassNo = "Trf_MODI_";
                    info.TokenNumber = ZenbeVia.General.SESSIONID;
                }
                info.FinancialYearID = Convert.ToInt32("0" + ZenbeVia.General.FINANCIALYEARID.ToString());

                info.StockUpdate = AllowStockUpdate;
                info.RandomKey = RandomKey;

                try {

                    // The tax split comes from the tuple list bound to the tax label, matched by
                    // label text. If a label is absent, FirstOrDefault returns null and reading
                    // Item2 throws.
                    if (General.Val(lblTotTax.Text) > 0) {
                        var gridLookUpEditItemsSource = lblTotTax.Properties.DataSource as List<Tuple<string, double>>;
                        double SGSTAmount = gridLookUpEditItemsSource.Where(x => x.Item1 == "SGST Amount").FirstOrDefault().Item2;
                        double CGSTAmount = gridLookUpEditItemsSource.Where(x => x.Item1 == "CGST Amount").FirstOrDefault().Item2;
                        double IGSTAmount = gridLookUpEditItemsSource.Where(x => x.Item1 == "IGST Amount").FirstOrDefault().Item2;
                        double CESSAmount = gridLookUpEditItemsSource.Where(x => x.Item1 == "CESS Amount").FirstOrDefault().Item2;
                        double AddCessAmount = gridLookUpEditItemsSource.Where(x => x.Item1 == "ADDITIONAL CESS Amount").FirstOrDefault().Item2;

                        info.Tot_SGST = SGSTAmount;
                        info.Tot_CGST = CGSTAmount;
                        info.Tot_IGST = IGSTAmount;
                        info.Tot_Cess = CESSAmount;
                        info.Tot_AdditionalCess = AddCessAmount;
                        info.Tot_SchemeDiscount = 0;
                        info.Tot_CalamityCess = 0;
                        info.Tot_TCS = Convert.ToDouble(General.Val(lblTotTCS.Text));
                        info.Tot_TDS = 0;
                    }
                    // Because the inner catch swallows any failure above, these shipping fields
                    // are skipped when a tax lookup throws, but the master is still saved.
                    info.ship_legalName = txtShipLegalName.Text;
                    info.ship_tradeName = txtShipTradeName.Text;
                    info.ship_GstIn = txtShipGSTIN.Text;
                    info.ship_pinCode = Convert.ToInt64(General.Val(txtShipPincode.Text));
                    info.ship_address1 = txtShipAddress1.Text;
                    info.ship_address2 = txtShipAddress2.Text;
                    info.ship_location = txtShipLocation.Text;
                    info.ship_stateCode = Convert.ToInt64(General.Val(txtShipStateCode.Text));
                }
                catch (Exception ex) { }
                flag = info.SaveMaster();
                // After a successful save, a linked PDT record is marked as invoiced for this
                // branch.
                if (flag > 0 && PDTInvTransMasterID > 0) {
                    info.UpdatePDTInvoiced(PDTInvTransMasterID, General.BRANCHID);
                }
            }



            catch (Exception ex) {
                flag = 0;
            }

            return flag;
        }
        /// <summary>
        /// Builds the counterpart voucher for the other branch, linked back through
        /// RefInvTransactionMasterID. It must run after Save has stored the local master id.
        /// Returns SaveMaster's result, or 0 on an exception.
        /// </summary>
        private long SaveInvTranMaster_RefBranch() {
            long flag = 0;


            InventoryTransactionMaster info = new InventoryTransactionMaster();
            try {
                if (!isEdit && !IsIBTTransfer) {
                    info.InvTransactionMasterID = 0;
                    info.VoucherNumber = "0";
                }
                else {

                    // Editing or IBT also starts from id 0 and voucher "0". An existing
                    // counterpart is reused only when the stored BTIBranchID matches the selected
                    // branch.
                    info.InvTransactionMasterID = 0;
                    info.VoucherNumber = "0";

                    if (BTIBranchID == Convert.ToInt32(cbBranch.SelectedValue.ToString())) {
                        DataSet ds = info.GetBTIMaterID(BTOTransMasterID, BTIBranchID, General.BRANCHID);

                        try {
                            // If GetBTIMaterID returns no rows, the exception is swallowed and id
                            // 0 with voucher "0" remain, so a new counterpart is saved instead.
                            info.InvTransactionMasterID = System.Convert.ToInt64(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                            info.VoucherNumber = ds.Tables[0].Rows[0]["VrNumber"].ToString();
                        }
                        catch (Exception ex) { }


                    }

                }

                info.TransactionDate = dtpTransDate.Value;
                info.ActiveStatus = true;
                info.Address1 = txtAddress.Text;
                info.Address2 = info.Address3 = info.Address4 = "";
                info.Address2 = "";
                info.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                info.AdjustMentType = "ADD";

                info.Amount = 0;
                info.BillDiscount = General.Val(txtBillDiscount.Text);
                info.CashReceived = General.Val(txtCashRcvd.Text);
                info.CashReturned = 0;

                info.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                info.PartyName = txtPartyName.Text;
                // Remarks, and the party name when it is blank, carry the source branch name and
                // local voucher number, e.g. "IBT:" + branch name + " " + the number.
                info.Remarks = "IBT:" + General.BRANCHNAME + " " + txtVrNumber.Text;
                if (info.PartyName.Trim() == "")
                    info.PartyName = "IBT-" + General.BRANCHNAME + " " + txtVrNumber.Text;
                info.CUSTOMER_TYPE = lblCustomerType.Text;
                info.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);

                info.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                info.ReferalAgentID = 0;

                info.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                info.SalesManID = info.EmployeeID;
                info.EmployeeIncentive = 0;
                // The counterpart's warehouse is the destination warehouse chosen on this form,
                // defaulting to 1.
                info.FromWarehouseID = Convert.ToInt64("0" + cbToBrWarehouse.SelectedValue?.ToString());
                if (info.FromWarehouseID <= 0)
                    info.FromWarehouseID = 1;

                info.DespatchDate = dtpDespatch.Value;
                info.DespatchDocumentNumber = InventorySettings.EnableDummyTransation ? Convert.ToString(chkDummyBill.Checked) : txtDespatchNo.Text;
                info.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue?.ToString());
                // Reads txtOrderNo, whereas the local master reads txtRefNo for its order number.
                info.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                info.OrderDate = dtpOrder.Value.Date;
                info.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                info.QuotationDate = dtpQuotation.Value.Date;
                // "Trf_" plus the local voucher number ties the receiving voucher to the transfer
                // it came from.
                info.PurchaseInvoiceNumber = "Trf_" + txtVrNumber.Text;
                info.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                info.DeliveryNoteNumber = txtDeliveryNo.Text;
                info.DeliveryDate = dtpDelivery.Value.Date;
                info.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue?.ToString());
                // Marks the counterpart as a plain transfer with "Trf_To_", or as a modification
                // with "Trf_MODI_" and the session token.
                if (!iSBTOModify)
                    info.GatePassNo = "Trf_To_";
                else {
                    info.GatePassNo = "Trf_MODI_";
                    info.TokenNumber = ZenbeVia.General.SESSIONID;
                }
                info.DueDays = General.Val(txtDueDays.Text);
                info.DueDate = dtpDueDate.Value.Date;
                info.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue?.ToString());
                info.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                // Prefix and form come from the counterpart-specific combos, not from the local
                // voucher fields.
                info.VoucherPrefix = cbprefixPI.Text;
                info.VoucherForm = cbfrmtype.Text;
                info.TotalGross = dgvInventory.CalculateColumnSum(Gross.Name);
                info.TotalDiscount = dgvInventory.CalculateColumnSum(Discount.Name);
                info.VatAmount = General.Val(lblTotTax.Text);
                info.GrandTotal = General.Val(lblGrandTotal.Text);
                info.IsLocked = chkIsLocked.Checked;
                info.RefInvTransactionMasterID = RefInvTransactionMasterID;

                // Types are swapped: a BTI form writes a BTO counterpart, otherwise a BTI one.
                // When called from Save, VOUCHERTYPE is BTO, so the else branch runs. The
                // financial year is looked up for the branch that owns the counterpart.
                if (VOUCHERTYPE == "BTI") {
                    info.VoucherType = "BTO";
                    info.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                    if (chkBranch.Checked)
                        info.RefBranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
                    else
                        info.RefBranchID = 1;
                    info.FinancialYearID = new FinancialYear().GetActiveFinancialID(info.RefBranchID);

                }
                else {
                    info.VoucherType = "BTI";
                    // An unchecked chkBranch sends the voucher to branch 1. A modification always
                    // uses the selected branch, and a 0 result falls back to 1.
                    if (chkBranch.Checked)
                        info.BranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
                    else
                        info.BranchID = 1;
                    if (iSBTOModify)
                        info.BranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
                    if (info.BranchID == 0)
                        info.BranchID = 1;
                    info.RefBranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                    info.FinancialYearID = new FinancialYear().GetActiveFinancialID(Convert.ToInt32(info.BranchID));
                    // When the receiving branch has no active financial year (0), the voucher
                    // number is reset to "0".
                    if (info.FinancialYearID == 0)
                        info.VoucherNumber = "0";
                }
                info.StockUpdate = AllowStockUpdate;
                // For this DBID_VALUE, the gate pass is replaced with fixed text and stock update
                // is switched off, overriding the settings above.
                if (General.DBID_VALUE == "3677") {
                    info.GatePassNo = "Riverside";
                    info.StockUpdate = false;
                }
                info.RandomKey = RandomKey;
                flag = info.SaveMaster();
            }
            catch (Exception ex) {
                flag = 0;
            }

            return flag;
        }

    }
}
