/*
 * Saves a branch transfer voucher from the form into inventory masters and details for the current
 * branch and, for BTI vouchers, a mirror record for the other branch. Save drives the steps in
 * order. It writes the current-branch master, then that master's details, then checks the stored
 * values. For BTI it then writes the other-branch master and details and, for a transfer between
 * two branches neither of which is branch 1, an inter-branch accounting master and details. Both
 * master builders read the same form controls and the shared fields RandomKey, AllowStockUpdate
 * and iSBTOModify. The second builder links back through the RefInvTransactionMasterID field that
 * the first save sets.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using CydaVo.Masters;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Copied as VoucherForm into both the current-branch master and the other-branch master.
        /// </summary>
        string FORMTYPE = "";
        string StockUpdate = "Select";

        /// <summary>
        /// Returns the saved current-branch master id on success, 0 when a later step fails after
        /// that master was saved, and -1 when no master id was obtained. Each step runs only if the
        /// step before it returned a positive id.
        /// </summary>
        long Save()
        {
            long RetVal = -1;
            long RefInvTransactionMasterID1 = 0;
            RefInvTransactionMasterID = 0;

            RefInvTransactionMasterID = SaveInvTranMaster_CurrentBranch();

            if (isEdit)
            {
                // A zero id during an edit means the master update did not go through. Answering
                // Yes fetches a new voucher number, but the id stays 0, so this call still ends by
                // returning -1 and writes no details.
                if (RefInvTransactionMasterID  == 0)
                {                    
                    if (General.ShowMessageBox("Unable to Update..." + txtVrNumber.Text + ". The transaction may be Modified already. Do you wish to Create New Transaction?",
                                                  "Briterel ERP", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                  System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                    {
                        GetNextVrNo();
                    }
                }               
            }

            if (RefInvTransactionMasterID > 0)
            {
                if (SaveInvTransDetails(RefInvTransactionMasterID) > 0)
                {
                    // Expanded, this is true when synchronization is kept and this is a branch
                    // numbered above 1 that is not the sync server, or when the voucher is BTO. In
                    // those cases the current-branch id is returned without the value check and
                    // without any other-branch record.
                    if (!(!MainSettings.MaintainSynchronization || General.BRANCHID <= 1 || General.IsSyncServerDB) || VOUCHERTYPE == "BTO")
                    { return RefInvTransactionMasterID; }

                    bool val = false;
                    // Checks the stored values of the master just saved for this branch. A failed
                    // check sets Msg to name the BTO side and makes Save return 0.
                    val = General.CheckTransactionValuesCorrect(General.BRANCHID, RefInvTransactionMasterID);
                    if(!val && RefInvTransactionMasterID > 0)
                    Msg = "BTO Transasction";
                    if(!val)
                        return 0;

                    if (VOUCHERTYPE == "BTI")                    //Transfer to referenced Branch
                    {
                        // Writes the mirror master for the selected branch, which reads
                        // RefInvTransactionMasterID to link back to the master just saved.
                        RefInvTransactionMasterID1 = SaveInvTranMaster_RefBranch();
                        if (RefInvTransactionMasterID1 > 0)
                        {
                            if (SaveInvTransDetails_RefBranch(RefInvTransactionMasterID1) <= 0)
                                return 0;
                            else if (Convert.ToInt32("0" + cbBranch.SelectedValue?.ToString()) != 1 && General.BRANCHID != 1)
                                {
                                    // Reached only when neither the selected branch nor this
                                    // branch is 1. The "0" prefix turns an empty selection into 0:
                                    // a selected value of 5 gives "05" and so 5, while no
                                    // selection gives "0". An accounting master is then saved for
                                    // the transfer and its details posted. If either returns 0 or
                                    // less, Save returns 0.
                                    long AccMasterID1 = SaveIBTAccMaster(RefInvTransactionMasterID, 0);
                                    if (AccMasterID1 > 0)
                                    {
                                        long AccMasterID2 = SaveIBTAccDetails(AccMasterID1);
                                        if (AccMasterID2 > 0)
                                        {
                                            return RefInvTransactionMasterID;
                                        }
                                        else
                                            return 0;
                                    }
                                    return 0;
                                }
                            // This is reached once the other-branch master and details saved, for a
                            // transfer from or to branch 1, so the check that follows never runs
                            // after a successful master save.
                            return RefInvTransactionMasterID;
                        }
                        // Reached only when the mirror master returned 0 or less, with the
                        // selected branch id parsed through the same "0" prefix as above.
                        val = General.CheckTransactionValuesCorrect(Convert.ToInt32("0" + cbBranch.SelectedValue?.ToString()), RefInvTransactionMasterID1);
                        if (!val && RefInvTransactionMasterID1 > 0)
                            Msg = "BTI Transasction";
                        if (!val)
                            return 0;
                    }
                    else
                    {
                        // Any voucher type other than BTI and BTO gives 0 here.
                        if (VOUCHERTYPE == "BTO")                    //Transfer to referenced Branch
                        {                           
                            return RefInvTransactionMasterID;
                        }                       
                        else
                            return 0;
                    }                    
                }
            }
            return RetVal;
        }

        /// <summary>
        /// Builds the current-branch master from the form controls and saves it. Returns the id
        /// from SaveMaster, or 0 when any conversion, control read or save throws, since every
        /// exception is caught here.
        /// </summary>
        long SaveInvTranMaster_CurrentBranch()
        {
            long retVal = 0;
            InventoryTransactionMaster oMaster = new InventoryTransactionMaster();

            try
            {
                if (!isEdit)
                {
                    oMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    // An edit passes the loaded record's id and a new voucher passes 0. Save
                    // treats a 0 result during an edit as a failed update.
                    oMaster.InvTransactionMasterID = InvTransMasterID;
                }
                oMaster.TransactionDate = dtpTransDate.Value;
                oMaster.ActiveStatus = true;
                oMaster.Address1 = txtAddress.Text;
                oMaster.Address2 = oMaster.Address3 = oMaster.Address4 = "";
                if (cbBranch.SelectedIndex > -1)
                {
                    // Only a chosen branch adds this tag; with none, Address2 stays empty.
                    oMaster.Address2 = this.VOUCHERTYPE + ":  From Branch: " + cbBranch.Text;
                }
                oMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                oMaster.AdjustMentType = "0";
                oMaster.Amount = 0.00;
                oMaster.BillDiscount = General.Val(txtBillDiscount.Text);
                oMaster.CashReceived = General.Val(txtCashRcvd.Text);
                oMaster.CashReturned = 0;
                oMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                oMaster.PartyName = txtPartyName.Text;
                // An empty or blank party name falls back to the text of the branch box.
                if (oMaster.PartyName.Trim() == "")
                    oMaster.PartyName = cbBranch.Text;
                oMaster.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);

                // A positive DefaultBTOAccount is used; 0 or less falls back to the default sales
                // account.
                if (Convert.ToInt64(InventorySettings.DefaultBTOAccount) > 0)
                {
                    oMaster.InventoryLedgerID = Convert.ToInt64(InventorySettings.DefaultBTOAccount);
                }
                else
                {
                    oMaster.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                }

                oMaster.ReferalAgentID = 0;
                oMaster.Remarks = txtRemarks.Text;
                oMaster.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                oMaster.SalesManID = oMaster.EmployeeID;
                oMaster.EmployeeIncentive = 0;
                // Without warehouse tracking the source warehouse is always 1. With it, an empty
                // selection becomes 0 through the "0" prefix.
                if (InventorySettings.MaintainWarehouse)
                    oMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                else
                    oMaster.FromWarehouseID = 1;

                oMaster.DespatchDate = dtpDespatch.Value;
                oMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                oMaster.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue?.ToString());
                // An empty reference box gives order number 0 through the prefix, while text such
                // as "A1" becomes "0A1", throws, and ends in a 0 result.
                oMaster.OrderNumber = Convert.ToInt64("0" + txtRefNo.Text);
                oMaster.OrderDate = dtpOrder.Value.Date;
                oMaster.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                oMaster.QuotationDate = dtpQuotation.Value.Date;
                // The reference number is used as the purchase invoice number only when the PI box
                // is empty.
                oMaster.PurchaseInvoiceNumber = (txtPINo.Text != "" || txtPINo.Text != "") ? txtPINo.Text : txtRefNo.Text;
                oMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                oMaster.DeliveryNoteNumber = txtDeliveryNo.Text;
                // On a synchronized branch numbered above 1 that is not the sync server, the
                // delivery note number is always stored empty.
                if (MainSettings.MaintainSynchronization && General.BRANCHID > 1 && !General.IsSyncServerDB)
                {
                    oMaster.DeliveryNoteNumber = "";
                }
                else if (oMaster.DeliveryNoteNumber ==  "")
                {
                    oMaster.DeliveryNoteNumber = "";
                }
                oMaster.DeliveryDate = dtpDelivery.Value.Date;
                oMaster.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue?.ToString());
                oMaster.GatePassNo = txtGatePassNo.Text;
                oMaster.DueDays = General.Val(txtDueDays.Text);
                oMaster.DueDate = dtpDueDate.Value.Date;
                // The value of cbToBrWarehouse is stored in VehicelID, and 0 or no selection
                // becomes 1.
                oMaster.VehicelID = Convert.ToInt64("0" + cbToBrWarehouse.SelectedValue?.ToString());
                if(!(oMaster.VehicelID > 0))
                    oMaster.VehicelID = 1;
                oMaster.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                oMaster.VoucherNumber = txtVrNumber.Text;
                oMaster.VoucherPrefix = txtVrPrefix.Text;
                oMaster.VoucherForm = FORMTYPE;
                // Gross and discount totals are summed from the grid columns, while tax and grand
                // total are read back from the labels.
                oMaster.TotalGross = dgvInventory.CalculateColumnSum("Gross");
                oMaster.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
                oMaster.VatAmount = General.Val(lblTotTax.Text);
                oMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                oMaster.IsLocked = chkIsLocked.Checked;
                oMaster.RefInvTransactionMasterID = 0;


                // For BTO the current branch is BranchID and the selected branch is RefBranchID. A
                // null SelectedValue throws here and the method returns 0. For BTI only
                // RefBranchID is set, to this branch.
                if (VOUCHERTYPE == "BTO")
                {
                    oMaster.VoucherType = "BTO";
                    oMaster.BranchID = Convert.ToInt32(General.BRANCHID);
                    oMaster.RefBranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
                }
                else
                {
                    oMaster.VoucherType = "BTI";
                    oMaster.RefBranchID = Convert.ToInt32(General.BRANCHID);
                }

                // A modification replaces the entered gate pass number with a fixed marker and
                // tags the record with the session id.
                if (iSBTOModify == true)
                {
                    oMaster.GatePassNo = "Inter Branch Transfer - Deduct Stock";
                    oMaster.TokenNumber = General.SESSIONID;
                }

                oMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                oMaster.StockUpdate = AllowStockUpdate;
                oMaster.RandomKey = RandomKey;
                retVal = oMaster.SaveMaster();    //Call Save Here.
                // After a successful save, a referenced PDT transaction is marked invoiced for
                // this branch.
                if (retVal > 0 && PDTInvTransMasterID > 0)
                {
                    oMaster.UpdatePDTInvoiced(PDTInvTransMasterID, General.BRANCHID);
                }


            }
            catch (Exception)
            {
                retVal = 0;
            }
            return retVal;
        }

        /// <summary>
        /// Builds the mirror master stored against the other branch and saves it, then saves its
        /// accounting master. Returns the master id, or 0 when the accounting step leaves
        /// AccMasterID at 0 or anything throws.
        /// </summary>
        long SaveInvTranMaster_RefBranch()
        {
            long retVal = 0;
            InventoryTransactionMaster oMaster = new InventoryTransactionMaster();
            try
            {
                // A new voucher that is not an inter-branch transfer always gets a new record with
                // an automatic number.
                if (!isEdit && !IsIBTTransfer)
                {
                    oMaster.InvTransactionMasterID = 0;
                    oMaster.VoucherNumber = "Auto";
                }
                else
                {
                    oMaster.InvTransactionMasterID = 0;
                    oMaster.VoucherNumber = "Auto";
                    // When editing, or for an inter-branch transfer, the existing mirror is looked
                    // up only if BTIBranchID equals the selected branch. Its id, and its PartyName
                    // column as the voucher number, are reused. An empty result throws inside the
                    // inner try, and the new-record values set above stay.
                    if (BTIBranchID == Convert.ToInt32(cbBranch.SelectedValue.ToString()))
                    {
                        DataSet ds = oMaster.GetBTIMaterID(BTOTransMasterID, BTIBranchID, General.BRANCHID);
                        try
                        {
                            oMaster.InvTransactionMasterID = Convert.ToInt64(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                            oMaster.VoucherNumber = ds.Tables[0].Rows[0]["PartyName"].ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                oMaster.TransactionDate = dtpTransDate.Value;
                oMaster.ActiveStatus = true;
                oMaster.Address1 = txtAddress.Text;
                oMaster.Address2 = oMaster.Address3 = oMaster.Address4 = "";
                // Overwrites the blank just set, tagging the mirror with this branch name and the
                // current voucher number.
                oMaster.Address2 = "Inter Branch Transaction-" + General.BRANCHNAME + " SO-" + txtVrNumber.Text;
                oMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                oMaster.AdjustMentType = "0";
                oMaster.Amount = 0.00;
                oMaster.BillDiscount = General.Val(txtBillDiscount.Text);
                oMaster.CashReceived = General.Val(txtCashRcvd.Text);
                oMaster.CashReturned = 0;
                oMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                oMaster.PartyName = txtPartyName.Text;
                if (oMaster.PartyName.Trim() == "")
                    oMaster.PartyName = "Inter Branch Transaction-" + General.BRANCHNAME + "-" + txtVrNumber.Text;

                oMaster.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                oMaster.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);

                oMaster.ReferalAgentID = 0;
                oMaster.Remarks = txtRemarks.Text;
                oMaster.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                oMaster.SalesManID = oMaster.EmployeeID;

                oMaster.EmployeeIncentive = 0;

                // An empty selection gives 0, and a result that is not
                // positive becomes 1.
                oMaster.FromWarehouseID = Convert.ToInt64("0" + cbToBrWarehouse.SelectedValue?.ToString());
                // The value of cbToBrWarehouse becomes the mirror's source warehouse, the same
                // value the current-branch master stores in VehicelID.
                if (!(oMaster.FromWarehouseID > 0))
                    oMaster.FromWarehouseID = 1;

                oMaster.DespatchDate = dtpDespatch.Value;
                oMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                oMaster.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue?.ToString());
                oMaster.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                oMaster.OrderDate = dtpOrder.Value.Date;
                oMaster.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                oMaster.QuotationDate = dtpQuotation.Value.Date;
                oMaster.PurchaseInvoiceNumber = txtPINo.Text;
                oMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                oMaster.DeliveryNoteNumber = txtDeliveryNo.Text;
                oMaster.DeliveryDate = dtpDelivery.Value.Date;
                oMaster.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue?.ToString());
                // The gate pass text marks whether the mirror was made automatically or adds stock
                // in a modification; only the latter carries the session id.
                if (iSBTOModify == false)
                {
                    oMaster.GatePassNo = "Inter Branch Transfer - Auto";
                }
                else
                {
                    oMaster.GatePassNo = "Inter Branch Transfer - Add Stock";
                    oMaster.TokenNumber = General.SESSIONID;
                }
                oMaster.DueDays = General.Val(txtDueDays.Text);
                oMaster.DueDate = dtpDueDate.Value.Date;
                oMaster.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue?.ToString());
                oMaster.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                // The prefix comes from the BTI numbering, not from the form's own prefix box.
                oMaster.VoucherPrefix = GetNextBTIVrPrefix();
                oMaster.VoucherForm = FORMTYPE;
                oMaster.TotalGross = dgvInventory.CalculateColumnSum("Gross");
                oMaster.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
                oMaster.VatAmount = General.Val(lblTotTax.Text);
                oMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                oMaster.IsLocked = chkIsLocked.Checked;
                // Links the mirror to the current-branch master that Save stored just before this
                // call.
                oMaster.RefInvTransactionMasterID = this.RefInvTransactionMasterID;

                // The mirror takes the opposite type: BTO writes BTI2 and BTI writes BTO2. Without
                // chkBranch the other side is branch 1. The financial year is the active one of
                // that other branch.
                if (VOUCHERTYPE == "BTO") //transfer TO Other Branch. Do not maintain for Inter branch
                {
                    oMaster.VoucherType = "BTI2";
                    oMaster.BranchID = Convert.ToInt32(General.BRANCHID);
                    if (chkBranch.Checked)
                        oMaster.RefBranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
                    else
                        oMaster.RefBranchID = 1;
                    FinancialYear oFy = new FinancialYear();
                    oMaster.FinancialYearID = oFy.GetActiveFinancialID(oMaster.RefBranchID);
                }
                else //transfer FROM Other Branch. Do Not Maintain for Inter Branch
                {
                    oMaster.VoucherType = "BTO2";
                    if (chkBranch.Checked)
                        oMaster.BranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
                    else
                        oMaster.BranchID = 1;
                    
                    // In a modification the selected branch overrides chkBranch, and a resulting 0
                    // still falls back to 1.
                    if (iSBTOModify == true)
                    {
                        oMaster.BranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
                    }
                    if (oMaster.BranchID == 0)
                        oMaster.BranchID = 1;
                    oMaster.RefBranchID = Convert.ToInt32(General.BRANCHID);
                    FinancialYear oFy = new FinancialYear();
                    oMaster.FinancialYearID = oFy.GetActiveFinancialID(Convert.ToInt32(oMaster.BranchID));
                    // When no active financial year is found for that branch, the voucher number
                    // is reset to automatic.
                    if (oMaster.FinancialYearID == 0)
                        oMaster.VoucherNumber = "Auto";
                }

                oMaster.StockUpdate = AllowStockUpdate;                
                // For these two database ids the mirror is saved with gate pass "_" and without
                // stock update, whatever AllowStockUpdate holds.
                if (General.DBID_VALUE == "12322" || General.DBID_VALUE == "13902")
                {
                    oMaster.GatePassNo = "_"; oMaster.StockUpdate = false;
                }
                oMaster.RandomKey = RandomKey;
                retVal = oMaster.SaveMaster();    //Call Save Here.
                // The accounting master is saved under the mirror's branch and type, with the
                // voucher number parsed through the "0" prefix, so an empty number gives 0.
                if (retVal > 0)
                    AccMasterID = SaveAccMaster(retVal, oMaster.BranchID, oMaster.VoucherType, Convert.ToInt64("0" + oMaster.VoucherNumber));

                // AccMasterID is a shared field; when it is 0 here, the method returns 0 even
                // though SaveMaster already returned an id.
                if (AccMasterID == 0)
                    return 0;               
            }
            catch (Exception)
            {
                retVal = 0;
            }
            return retVal;
        }
    }
}
