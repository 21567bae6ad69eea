/*
 * Loads a saved delivery-return (or related goods-delivery) inventory transaction into this form
 * and refreshes the form's totals for returned items. LoadInvTransMaster first resets the form,
 * fills a query object from either the form's own voucher fields or the GD number fields, logs the
 * user action, and fetches the master record by voucher number or by master ID. It then copies the
 * first returned row into the controls and into shared fields such as InvTransMasterID,
 * OldLedgerID, isPostedTransaction and StrPendingOrdListVoucherNumbers. After that it switches the
 * buttons to view/edit mode, loads the detail grid and, when enabled, the bill-wise data.
 * CalculateRowForSelectedItemReturn refreshes the grid summary and then the form total.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using DevExpress.XtraReports.UI;
using System.IO.Compression;
using DevExpress.XtraEditors.Controls;
using System.Net.Http;
using Newtonsoft.Json;



namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when a master row is found whose ID is greater than zero. Exceptions
        /// raised while copying the row into controls are caught and give false, but exceptions
        /// from the two fetch calls occur before the try block and propagate to the caller.
        /// InvTransactionMasterID is always stored in PDTInvTransMasterID, though the lookup uses
        /// it only when InvokeUsingVoucherNumber is false.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, string LoadVType = "")
        {
            // Resetting first means a failed lookup leaves an empty form with InvTransMasterID at
            // 0, not the previously shown voucher.
            ClearControls(false, false);
            this.PDTInvTransMasterID = InvTransactionMasterID;
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet RdsInvTransactionMaster = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster ObjInventoryTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            // An empty LoadVType looks up this form's own voucher type and form. Any other value
            // looks up a voucher of that type by the GD prefix and number, with a blank voucher
            // form.
            if (LoadVType == "")
            {
                ObjInventoryTransactionMaster.VoucherNumber = txtVrNumber.Text;
                ObjInventoryTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                ObjInventoryTransactionMaster.VoucherType = VOUCHERTYPE;
                ObjInventoryTransactionMaster.VoucherForm = FORMTYPE;
                ObjInventoryTransactionMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            }
            else
            {
                ObjInventoryTransactionMaster.VoucherNumber = txtGDNo.Text;
                ObjInventoryTransactionMaster.VoucherPrefix = txtGDPrefix.Text;
                ObjInventoryTransactionMaster.VoucherType = LoadVType;
                ObjInventoryTransactionMaster.VoucherForm = "";
                ObjInventoryTransactionMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            }
            // The logged key always uses this form's VOUCHERTYPE, FORMTYPE and voucher prefix and
            // number, even when LoadVType selects the GD fields for the lookup.
            ZenbeVia.General.SaveUserActions(cSystem.cGeneral.cLoadInvTrans + VOUCHERTYPE + cSystem.cSymbol.CA2 + FORMTYPE + cSystem.cSymbol.CA2 + txtVrPrefix.Text + txtVrNumber.Text, cSystem.cGeneral.cLoadInvTrans, VOUCHERTYPE, (txtVrPrefix.Text + txtVrNumber.Text));
            if (InvokeUsingVoucherNumber)
            {
                RdsInvTransactionMaster = ObjInventoryTransactionMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber, 0);
            }
            else
            {
                RdsInvTransactionMaster = ObjInventoryTransactionMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            try
            {
                // Only the first row of the first table is read; any further rows are ignored.
                if (RdsInvTransactionMaster.Tables.Count > 0 && RdsInvTransactionMaster.Tables[0].Rows.Count > 0)
                {
                    // Int64.Parse throws on an empty or non-numeric ID; the catch below turns that
                    // into a false return.
                    InvTransMasterID = Int64.Parse(RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cInventory.cInvTransMasterID].ToString());
                    cbSalesMan.SelectedValue = RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cAccounting.cLedgerID].ToString();
                    cbPriceCategory.SelectedValue = RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cInventory.cPriceCategoryID].ToString();
                    txtVrNumber.Text = RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cGeneral.cVoucherNumber].ToString();
                    txtVrPrefix.Text = RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cGeneral.cVoucherPrefix].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cGeneral.cTransDate].ToString());
                    // Keeps the loaded transaction date separately from the date picker, which the
                    // user can change afterwards.
                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cInventory.cPartyName].ToString();
                    txtAddress.Text = RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cInventory.cAddress].ToString();
                    txtMobileNo.Text = RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cInventory.cMobileNo].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cInventory.cReferenceDate].ToString());
                    txtRemarks.Text = RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cGeneral.cRemarks].ToString();
                    txtCashRcvd.Text = ZenbeVia.General.Val(RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cInventory.cCashRcvd]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtBillDiscount.Text = ZenbeVia.General.Val(RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cInventory.cBillDiscount]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtAdditionalAmount.Text = ZenbeVia.General.Val(RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cInventory.cAdditionalAmount]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtSRAmount.Text = ZenbeVia.General.Val(RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cInventory.cSRAmount]).ToString(ZenbeVia.General.GetNumericFormat());
                    
                    chkIsLocked.Checked = Convert.ToBoolean(RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cGeneral.cIsLocked].ToString());
                    dtpDespatch.Value = Convert.ToDateTime(RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cInventory.cTransportDate].ToString());
                    txtDespatchNo.Text = RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cInventory.cTransportNo].ToString();
                    // The ID text is prefixed with cSystem.cSymbol.CA before Convert.ToInt32, as
                    // is done for the other optional numeric columns below.
                    cbDriver.SelectedValue = Convert.ToInt32(cSystem.cSymbol.CA + RdsInvTransactionMaster.Tables[0].Rows[0]["DriverID"].ToString());
                    txtMannualInvoiceNumber.Text = RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cInventory.cMannualInvoiceNumber].ToString();
                    dtpOrder.Value = Convert.ToDateTime(RdsInvTransactionMaster.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtQuotationNo.Text = RdsInvTransactionMaster.Tables[0].Rows[0]["QuotationNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(RdsInvTransactionMaster.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = RdsInvTransactionMaster.Tables[0].Rows[0]["PINo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(RdsInvTransactionMaster.Tables[0].Rows[0]["PIDate"].ToString());
                    txtDeliveryNo.Text = RdsInvTransactionMaster.Tables[0].Rows[0]["DeliveryNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(RdsInvTransactionMaster.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32(cSystem.cSymbol.CA + RdsInvTransactionMaster.Tables[0].Rows[0]["DeliverymanID"].ToString());
                    txtGatePassNo.Text = RdsInvTransactionMaster.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(RdsInvTransactionMaster.Tables[0].Rows[0]["DueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32(cSystem.cSymbol.CA + RdsInvTransactionMaster.Tables[0].Rows[0]["VehicleCode"].ToString());
                    txtSalesmanInc.Text = RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cInventory.cSalesmanIncentive].ToString();
                    cbWarehouse.SelectedValue = RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cInventory.cWarehouseID].ToString();
                    cbParty.SelectedValue = RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cAccounting.cPartyLedgerID].ToString();
                    // The party ledger as loaded is kept so the bill-wise lookup further down uses
                    // the stored ledger, not whatever the combo holds later.
                    OldLedgerID = Convert.ToInt64(RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cAccounting.cPartyLedgerID].ToString());
                    txtCardAmt.Text = RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cGeneral.cCardAmount].ToString();
                    // Read here and checked after the buttons are set, to show the posted label.
                    isPostedTransaction = Convert.ToBoolean(RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cGeneral.cIsPosted].ToString());
                    PrivilageCardID = Convert.ToInt32(cSystem.cSymbol.CA + RdsInvTransactionMaster.Tables[0].Rows[0][cPrivilageCard.cPrivilegeCardID].ToString());
                    txtAddPrvAmount.Text = ZenbeVia.General.Val(RdsInvTransactionMaster.Tables[0].Rows[0][cPrivilageCard.cAmtAddedInCurTrans].ToString()).ToString();
                    txtRedeem.Text = ZenbeVia.General.Val(RdsInvTransactionMaster.Tables[0].Rows[0][cPrivilageCard.cAmtDeductedInCurTrans].ToString()).ToString();
                    // The card holder is loaded only for a positive card ID, so rows without a
                    // card skip the lookup.
                    if (PrivilageCardID > 0) LoadPrivilageCardHolder();
                    // Re-sets the voucher number already assigned above, this time normalised
                    // through Convert.ToInt64.
                    txtVrNumber.Text = Convert.ToInt64(cSystem.cSymbol.CA + RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cGeneral.cVoucherNumber].ToString()).ToString();
                    // The pending-order key uses the delivery-order prefix for delivery returns
                    // and the unbilled-GD prefix for every other voucher type; both append the
                    // same converted voucher number.
                    if (VOUCHERTYPE == cSystem.cVchType.DelReturn)
                    {
                        StrPendingOrdListVoucherNumbers = cSystem.cInventory.cDeliveryOrderNo + Convert.ToInt64(cSystem.cSymbol.CA + RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cGeneral.cVoucherNumber].ToString()).ToString();
                    }
                    else
                    {
                        StrPendingOrdListVoucherNumbers = cSystem.cInventory.cUnbilledGDNo + Convert.ToInt64(cSystem.cSymbol.CA + RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cGeneral.cVoucherNumber].ToString()).ToString();
                    }
                    txtVrPrefix.Text = RdsInvTransactionMaster.Tables[0].Rows[0][cSystem.cGeneral.cVoucherPrefix].ToString();
                    // Button order matters. Buttons are first opened for an existing record,
                    // SetUserRights then applies the user's rights, and the settings check comes
                    // last so that it overrides those rights when transaction entry is not
                    // maintained.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        SetUserRights();
                        if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        // An existing transaction opens read-only; editing has to be started
                        // through the Edit button.
                        DisableControls();
                        if (isPostedTransaction)
                        {
                            lblPosted.Visible = true;
                            lblPosted.Text = cSystem.cGeneral.cPOSTED + " " + cSystem.cGeneral.cTransaction;
                        }
                        // A goods-delivery LoadVType is passed on as an empty string, so the
                        // details load as for this form's own type. Any other LoadVType, including
                        // empty, is passed through unchanged.
                        loadInvTransactionDetails("",LoadVType==cSystem.cInventory.cGoodsDelivery?"":LoadVType);

                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            // The bill-wise lookup is keyed by the loaded master ID and the
                            // original party ledger captured in OldLedgerID.
                            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }

                        return true;
                    }
                }
                // This return is reached when no row came back or the parsed ID was not positive.
                // In the latter case the controls have already been filled from the row.
                return false;

            }
            catch (Exception ex)
            {
                // The exception is discarded. The form may be partly filled, and InvTransMasterID
                // may already hold the parsed ID.
                return false;
            }
        }
        
        
        
        /// <summary>
        /// Turns on the grid's automatic summary and recalculates it before CalculateTotal runs, so
        /// the summary is current at the time the total is computed.
        /// </summary>
        public void CalculateRowForSelectedItemReturn()
        {
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
        }
    }
}
