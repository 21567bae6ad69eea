/*
 * Loads one stored inventory transaction header into the delivery challan form and sets how far
 * the user may change it. The one method picks a source: a lookup by voucher number (or manual
 * invoice number), a dataset passed in from a sales booking, or a lookup by master ID. It copies
 * columns from the first row of the first table into controls and form fields. It then sets button
 * states from the voucher type, user rights and settings, and calls further loaders for supply
 * type, coupons, details and billwise entries. Stored e-invoice and e-way bill status can then
 * lock editing. It returns true only when a row with a positive master ID was loaded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.Accounts.Transactions;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// UsingMannualInvNumber is passed to the voucher-number lookup. InvokeUsingVoucherNumber,
        /// dsSalesBooking and InvTransactionMasterID choose the data source. An empty VrType means
        /// the form's own voucher is loaded; any other VrType value changes which columns are
        /// applied further down.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, string VrType = "", string VrPrefix = "", string VrVno = "", DataSet dsSalesBooking = null, long sbLedgerID = 0, string Formtype = "")
        {
            // The form is cleared and InvTransMasterID is reset before loading. If no row is
            // found, or parsing fails before the ID is read, InvTransMasterID stays 0.
            ClearControls(false, false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet DsInvTransMaster = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster objTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            // With no VrType, the voucher is looked up from the form's own number, prefix, type
            // and form. Otherwise the caller's values are used, so a voucher of another type can
            // be pulled into this form.
            if (VrType == "")
            {
                objTransMaster.VoucherNumber = txtVrNumber.Text;
                objTransMaster.VoucherPrefix = txtVrPrefix.Text;
                objTransMaster.VoucherType = VOUCHERTYPE;
                objTransMaster.VoucherForm = FORMTYPE;
            }
            else
            {
                objTransMaster.VoucherNumber = VrVno;
                objTransMaster.VoucherPrefix = VrPrefix;
                objTransMaster.VoucherType = VrType;
                objTransMaster.VoucherForm = Formtype;
            }
            // The manual invoice number always comes from the text box, whichever branch above
            // ran.
            objTransMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            // The logged text always uses the form's own type, form and text boxes, even when the
            // caller passed other voucher values. The prefix and number are joined with no
            // separator.
            ZenbeVia.General.SaveUserActions("Retreiving Inventory Transaction Master of Voucher Number: " + VOUCHERTYPE +
                ", VoucherForm:" + FORMTYPE + ", VoucherPrefix: " + txtVrPrefix.Text + txtVrNumber.Text,
                "frmDeliveryChallanGlobal", "LoadInvTransMaster()", txtVrPrefix.Text + txtVrNumber.Text);
            // The voucher-number lookup takes precedence. The sales booking dataset is used only
            // when that flag is false, and the master ID lookup only when both are absent. These
            // calls sit outside the try block, so their exceptions reach the caller.
            if (InvokeUsingVoucherNumber)
            {
                DsInvTransMaster = objTransMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber, 0);
            }
            else if (dsSalesBooking != null)
            {
                DsInvTransMaster = dsSalesBooking;
            }
            else
            {
                DsInvTransMaster = objTransMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            try
            {
                // An empty dataset, or a first table with no rows, skips straight to returning
                // false.
                if (DsInvTransMaster.Tables.Count > 0 && DsInvTransMaster.Tables[0].Rows.Count > 0)
                {
                    // A non-numeric ID throws here and is caught below, which returns false.
                    InvTransMasterID = Int64.Parse(DsInvTransMaster.Tables[0].Rows[0]["InventoryTransactionMasterID"].ToString());

                    cbSalesMan.SelectedValue = DsInvTransMaster.Tables[0].Rows[0]["SalesmanLedgerID"].ToString();
                    cbPriceCategory.SelectedValue = DsInvTransMaster.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    // Current_Loaded_Vno keeps the raw stored text. txtVrNumber is overwritten
                    // again further down with a normalised number.
                    txtVrNumber.Text = Current_Loaded_Vno = DsInvTransMaster.Tables[0].Rows[0]["VoucherNumber"].ToString();
                    txtVrPrefix.Text = Current_Loaded_Prefix = DsInvTransMaster.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    // In draft mode the loaded master ID also becomes the draft ID.
                    if (chkDraftMode.Checked)
                    {
                        SalesDraftTransactionMasterID = InvTransMasterID;
                    }
                    LoadSupplyType(InvTransMasterID);
                    // The transaction date is taken from the row only for the form's own voucher.
                    // PrevTransDate records whichever date the picker ends up holding.
                    if (VrType == "")
                        dtpTransDate.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["TransDate"].ToString());
                    PrevTransDate = dtpTransDate.Value.Date;
                    // A nonzero sbLedgerID overrides the stored party. OldLedgerID below is still
                    // read from the stored LedgerID.
                    if (sbLedgerID != 0)
                    {
                        cbParty.SelectedValue = sbLedgerID;
                    }
                    else
                    {
                        cbParty.SelectedValue = DsInvTransMaster.Tables[0].Rows[0]["LedgerID"].ToString();
                    }
                    // The credit account combo is filled from the DebitLedgerID column.
                    cbCreditAccount.SelectedValue = DsInvTransMaster.Tables[0].Rows[0]["DebitLedgerID"].ToString();
                    txtPartyName.Text = DsInvTransMaster.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = DsInvTransMaster.Tables[0].Rows[0]["Address"].ToString();
                    txtMobileNo.Text = DsInvTransMaster.Tables[0].Rows[0]["MobileNumber"].ToString();
                    Address2 = DsInvTransMaster.Tables[0].Rows[0]["Address2"].ToString();
                    Address3 = DsInvTransMaster.Tables[0].Rows[0]["Address3"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["OrderDate"].ToString());
                    dtpRefDate.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["RefDate"].ToString());
                    txtOrderNo.Text = DsInvTransMaster.Tables[0].Rows[0]["OrderNo"].ToString();
                    txtRefNumber.Text = DsInvTransMaster.Tables[0].Rows[0]["RefNumber"].ToString();
                    // VAT number and customer type are applied only for SALES or for the form's
                    // own voucher.
                    if (VrType == "SALES" || VrType == "")
                    {
                        txtVatNumber.Text = DsInvTransMaster.Tables[0].Rows[0]["PartyVATNumber"].ToString();
                        lblCustomerType.Text = CUSTOMER_TYPE = DsInvTransMaster.Tables[0].Rows[0]["Type"].ToString();
                    }
                    // A stored reference number of "0" is shown as blank.
                    if (txtRefNumber.Text == "0") txtRefNumber.Text = "";
                    txtRemarks.Text = DsInvTransMaster.Tables[0].Rows[0]["Remarks"].ToString();
                    // When a sales booking is loaded, cash and discount come from the
                    // sbCashReceived and sbBillDiscount fields instead of the row, and
                    // txtTaxOnDisc is not set in that branch.
                    if (!isSalesBookingLoaded)
                    {
                        txtCashRcvd.Text = ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["CashReceived"]).ToString(ZenbeVia.General.GetNumericFormat());
                        txtBillDiscount.Text = ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["BillDiscount"]).ToString(ZenbeVia.General.GetNumericFormat());
                        txtTaxOnDisc.Text = ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["TaxOnBillDiscount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else
                    {
                        txtCashRcvd.Text = sbCashReceived.ToString();
                        txtBillDiscount.Text = sbBillDiscount.ToString();
                    }
                    txtAdditionalAmount.Text = ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["AdditionalAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtSRAmount.Text = ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["SRAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    lblCouponAmt.Text = ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["CouponAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    // The cash-received box is unticked when the stored cash is below the net
                    // amount. For example, cash 500 against net 800 unticks it, while 800 against
                    // 800 leaves it as it was.
                    if (chkCashRcvd.Checked && ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["CashReceived"].ToString()) < ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["NetAmount"].ToString()))
                    {
                        chkCashRcvd.Checked = false;
                    }
                    // When the voucher is locked, only the ADMIN user type can change the lock
                    // box. When it is unlocked, the box's Enabled state is left untouched.
                    chkIsLocked.Checked = Convert.ToBoolean(DsInvTransMaster.Tables[0].Rows[0]["IsLocked"].ToString());
                    if (chkIsLocked.Checked)
                    {
                        if (ZenbeVia.General.USERTYPECODE == "ADMIN")
                        {
                            chkIsLocked.Enabled = true;
                        }
                        else
                        {
                            chkIsLocked.Enabled = false;
                        }
                    }
                    AllowStockUpdate = Convert.ToBoolean(DsInvTransMaster.Tables[0].Rows[0]["AllowStockUpdate"].ToString());

                    dtpDespatch.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = DsInvTransMaster.Tables[0].Rows[0]["DespatchNumber"].ToString();
                    // Prefixing "0" lets an empty value parse as 0. For example, "" becomes "0",
                    // which is 0, and "12" becomes "012", which is 12. Text that is not digits
                    // makes Convert throw, and the outer catch then returns false.
                    cbDriver.SelectedValue = Convert.ToInt32("0" + DsInvTransMaster.Tables[0].Rows[0]["DespatchOthers"].ToString());
                    txtMannualInvoiceNumber.Text = DsInvTransMaster.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();
                    txtQuotationNo.Text = DsInvTransMaster.Tables[0].Rows[0]["QuotationNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["QuotationDate"].ToString());

                    txtPINo.Text = DsInvTransMaster.Tables[0].Rows[0]["PiNo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["PiDate"].ToString());
                    txtDeliveryNo.Text = DsInvTransMaster.Tables[0].Rows[0]["DeliveryNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + DsInvTransMaster.Tables[0].Rows[0]["DeliveryOthers"].ToString());
                    txtGatePassNo.Text = DsInvTransMaster.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["DueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + DsInvTransMaster.Tables[0].Rows[0]["VehicleID"].ToString());
                    txtSalesmanInc.Text = DsInvTransMaster.Tables[0].Rows[0]["SalesmanIncentive"].ToString();
                    // This flag is set before the warehouse and cost centre selections change, and
                    // this method never clears it.
                    isInvokingTrans = true;
                    cbWarehouse.SelectedValue = DsInvTransMaster.Tables[0].Rows[0]["WareHouseID"].ToString();
                    cbCostCentre.SelectedValue = Convert.ToInt32("0" + DsInvTransMaster.Tables[0].Rows[0]["CostCenterID"].ToString());
                    // A stored cost centre of 0 falls back to the default from settings. A
                    // positive preset cost centre then replaces that default and locks the combo.
                    if (Convert.ToInt32("0" + DsInvTransMaster.Tables[0].Rows[0]["CostCenterID"].ToString()) == 0)
                    {
                        cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
                        if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
                        {
                            cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                            cbCostCentre.Enabled = false;
                        }
                    }
                    // A failure while selecting the project is ignored, so the rest of the header
                    // still loads.
                    try
                    {
                        cbProject.SelectedValue = Convert.ToInt32("0" + DsInvTransMaster.Tables[0].Rows[0]["ProjectID"].ToString());
                    }
                    catch (System.Exception)
                    { }
                    // This is always the stored ledger, even when sbLedgerID chose another party.
                    // The billwise lookup below uses it.
                    OldLedgerID = Convert.ToInt64(DsInvTransMaster.Tables[0].Rows[0]["LedgerID"].ToString());
                    txtCardAmt.Text = DsInvTransMaster.Tables[0].Rows[0]["CardAmount"].ToString();
                    isPostedTransaction = Convert.ToBoolean(DsInvTransMaster.Tables[0].Rows[0]["IsPosted"].ToString());
                    PrivilageCardID = Convert.ToInt32("0" + DsInvTransMaster.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                    txtAddPrvAmount.Text = ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["AdditionalPrvAmount"].ToString()).ToString();
                    txtRedeem.Text = ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["RedeemAmount"].ToString()).ToString();
                    // Privilege card details are loaded from the gate pass number text whenever a
                    // card ID is stored.
                    if (PrivilageCardID > 0)
                    {
                        LoadPrivilageCardDetails(txtGatePassNo.Text);
                    }
                    // The advance label is hidden by default and shown only when the stored
                    // advance is positive.
                    lblSoTotalAdvance.Visible = false;
                    if (ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["AdvanceAmount"].ToString()) > 0)
                    {
                        double TotalAdvAmtFromSO = 0;
                        TotalAdvAmtFromSO = ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["AdvanceAmount"].ToString());
                        lblSoTotalAdvance.Text = "Advance Amt : " + TotalAdvAmtFromSO.ToString(ZenbeVia.General.GetNumericFormat());
                        lblSoTotalAdvance.Visible = true;
                    }
                    // For ESTIMATE APPEND, cash and card are zeroed on screen, and the used amount
                    // is advance plus stored card. For example, advance 1000 and card 200 give
                    // used 1200 and balance -200.
                    if (VrType == "ESTIMATE APPEND")
                    {
                        txtCashRcvd.Text = txtCardAmt.Text = "0.0";
                        ADVANCE_AMT_FROM_SO = ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["AdvanceAmount"].ToString()) + ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["CardAmount"].ToString());
                        if (ADVANCE_AMT_FROM_SO > 0)
                        {
                            double TotalAdvAmtFromSO = ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["AdvanceAmount"].ToString());
                            lblSoTotalAdvance.Text = "Advance Amt : " + TotalAdvAmtFromSO.ToString(ZenbeVia.General.GetNumericFormat())
                                + " Used Amt : " + ADVANCE_AMT_FROM_SO.ToString(ZenbeVia.General.GetNumericFormat())
                                + " Balance : " + (TotalAdvAmtFromSO - ADVANCE_AMT_FROM_SO).ToString(ZenbeVia.General.GetNumericFormat());
                            lblSoTotalAdvance.Visible = true;
                        }
                    }
                    // The voucher number is normalised through Int64. For example, "007" becomes
                    // "7", and an empty value becomes "0".
                    txtVrNumber.Text = Convert.ToInt64("0" + DsInvTransMaster.Tables[0].Rows[0]["VoucherNumber"].ToString()).ToString();
                    txtVrPrefix.Text = DsInvTransMaster.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    // SalesOrderVchNo is read only for order, quotation and approval types. A
                    // missing or non-numeric value sets it to 0.
                    if (VrType == "SALES ORDER" || VrType == "PURCHASE ORDER" || VrType == "QUOTATION" || VrType == "SALES QUOTATION" || VrType == "QUOTATION APPROVAL")
                    {
                        try
                        {
                            SalesOrderVchNo = Convert.ToInt64(DsInvTransMaster.Tables[0].Rows[0]["SalesOrderVchNo"].ToString());
                        }
                        catch (System.Exception)
                        {
                            SalesOrderVchNo = 0;
                        }
                    }
                    // Only "CASH" selects the cash option, and any other value selects credit. If
                    // the column is missing, the exception is swallowed and neither option is
                    // changed.
                    try
                    {
                        if (DsInvTransMaster.Tables[0].Rows[0]["TransType"].ToString() == "CASH")
                        {
                            rbCash.Checked = true;
                        }
                        else
                        {
                            rbCredit.Checked = true;
                        }
                    }
                    catch (System.Exception) { }
                    // A parsed ID of zero or less skips all of this and returns false below.
                    if (InvTransMasterID > 0)
                    {
                        // When the loaded voucher matches this form's type, it opens read-only.
                        // Save is turned off, edit, delete and print are turned on, and user
                        // rights and control disabling are applied last. A voucher of another type
                        // opens editable, and save depends on the add right.
                        if (DsInvTransMaster.Tables[0].Rows[0]["VoucherType"].ToString() == VOUCHERTYPE)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = true;
                            btnDelete.Enabled = true;
                            btnPrint.Enabled = true;
                            // Convert to invoice is offered only for SALES ORDER when draft mode
                            // is visible, and it follows the edit button's state.
                            if (chkDraftMode.Visible && VOUCHERTYPE == "SALES ORDER")
                            {
                                btnConvertToInvoice.Visible = true;
                                btnConvertToInvoice.Enabled = btnEdit.Enabled;
                            }
                            SetUserRights();
                            DisableControls();
                            if (isPostedTransaction)
                            {
                                lblPosted.Visible = true;
                                lblPosted.Text = "  Posted Transaction ";
                            }
                        }
                        else
                        {
                            EnableControls();
                            btnSave.Enabled = ZenbeVia.UserRights.HasAddRight(FormCode);
                        }
                        // With inventory entry maintenance switched off, save, edit and delete are
                        // disabled whatever was decided above.
                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
                        }
                        // The dependent loaders run only after InvTransMasterID and the header
                        // controls have been set.
                        LoadInvTransactionMaster3();
                        LoadCouponTransactionDetails(InvTransMasterID);
                        loadInvTransactionDetails("", VrType);

                        // Billwise entries are fetched against the stored ledger, which was kept
                        // in OldLedgerID.
                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID,
                                        OldLedgerID);
                        }
                        // The discount key handler is called with null arguments so a stored bill
                        // discount is applied again after the details have loaded.
                        if (ZenbeVia.General.Val(txtBillDiscount.Text) > 0)
                        {
                            txtBillDiscount_KeyUp(null, null);
                        }
                        // E-invoice status is checked only for GSTA, GSTINVOICE and CHALLAN form
                        // types, compared case-insensitively. An irnstatus of "1" shows the cancel
                        // button. An ewaybillstatus of "0" locks save, edit and delete.
                        if (ZenbeVia.Settings.InventorySettings.EnableEInvoice && (FORMTYPE.ToUpper() == "GSTA" || FORMTYPE.ToUpper() == "GSTINVOICE" || FORMTYPE.ToUpper() == "CHALLAN"))
                        {
                            DataTable dtCheck = JalroNia.Accounts.Transactions.EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                            if (dtCheck.Rows.Count > 0 && dtCheck.Rows[0]["irnstatus"].ToString() == "1")
                            {
                                btnCancelEinvoice.Visible = true;
                                lbleinvoice.Visible = true;
                                lbleinvoice.Text = "E-Invoice Generated and E-Way Bill Generated";
                                lbleinvoice.BackColor = Color.LightGreen;
                            }
                            else if (dtCheck.Rows.Count > 0 && dtCheck.Rows[0]["ewaybillstatus"].ToString() == "0")
                            {
                                lbleinvoice.Visible = true;
                                lbleinvoice.Text = "E-Way Bill Already Saved but Invoice not Generated";
                                lbleinvoice.BackColor = Color.LightYellow;
                                btnEdit.Enabled = false;
                                btnSave.Enabled = false;
                                btnDelete.Enabled = false;
                            }
                        }
                        //EWB Add
                        if (ZenbeVia.Settings.InventorySettings.EnableEWB && chkewbautomation.Checked)
                        {
                            DataTable dtCheck1 = JalroNia.Accounts.Transactions.EwayBill.GetEWBDetailsByID(InvTransMasterID).Tables[0];
                            if (dtCheck1.Rows.Count > 0 && dtCheck1.Rows[0]["ewaybillstatus"].ToString() == "1")
                            {
                                btnewaybill.Visible = true;
                                lblewbill.Visible = true;
                                chkewbautomation.Checked = true;
                                lblewbill.Text = "E-Way Bill Generated";
                                lblewbill.BackColor = Color.LightGreen;
                            }
                            else if (dtCheck1.Rows.Count > 0 && dtCheck1.Rows[0]["ewaybillstatus"].ToString() == "0")
                            {
                                chkewbautomation.Checked = true;
                                lblewbill.Visible = true;
                                lblewbill.Text = "E-Way Bill Already Saved but not Generated";
                                lblewbill.BackColor = Color.LightYellow;
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }



                        }
                        // This is the only path that returns true.
                        return true;

                    }
                }
                // This is reached when no row was found or the parsed ID was not positive.
                return false;

            }
            catch (System.Exception)
            {
                // Any exception after loading returns false, and controls filled before the
                // failure keep their values.
                return false;
            }
        }
    }
}
