/*
 * Fills the sales invoice form from one stored inventory transaction, fetched by voucher or manual
 * invoice number, taken from a dataset passed in, or fetched by master ID. After clearing the
 * form, it copies the first row of the first table into party, document, amount, lock and
 * reference controls and into form fields. When that row has a positive InvTransactionMasterID, it
 * also loads item details, coupons, bill-wise data and e-invoice and e-way bill status. Button
 * states depend on whether the row's voucher type matches this form's VOUCHERTYPE: a match opens
 * the stored record, and a mismatch prepares a new entry prefilled from the other voucher. It
 * returns true only when that whole path completes; otherwise it returns false and leaves whatever
 * was filled so far.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using JalroNia.Accounts.Transactions;



namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// The data source is chosen in this order: lookup by voucher number when
        /// InvokeUsingVoucherNumber is true, then dsSalesBooking when it is not null, otherwise
        /// lookup by InvTransactionMasterID. An empty VrType means the voucher is identified by
        /// this form's own prefix and number boxes and its VOUCHERTYPE and FORMTYPE.
        /// </summary>
        private bool LoadInvTransMasterByOtherVoucher(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, string VrType = "", string VrPrefix = "", string VrVno = "", DataSet dsSalesBooking = null, long sbLedgerID = 0, string Formtype = "")
        {



            // Resetting the form and InvTransMasterID first means a failed load leaves an empty
            // form with an ID of 0, not values from the previous voucher.
            ClearControls(false, false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet ds = new DataSet();


            
            //Load Master data

            InventoryTransactionMaster transMaster = new InventoryTransactionMaster();
            if (VrType == "")
            {
                transMaster.VoucherNumber = txtVrNumber.Text;
                transMaster.VoucherPrefix = txtVrPrefix.Text;
                transMaster.VoucherType = VOUCHERTYPE;
                transMaster.VoucherForm = FORMTYPE;
            }
            else
            {
                 // SIFromINT is true only when the source voucher is a "Tax Invoice", and false
                 // for any other non-empty VrType. An empty VrType leaves it unchanged.
                 SIFromINT = (VrType == "Tax Invoice" ? true : false);
                transMaster.VoucherNumber = VrVno;
                transMaster.VoucherPrefix = VrPrefix;
                transMaster.VoucherType = VrType;
                transMaster.VoucherForm = Formtype;
            }
            // The manual invoice number always comes from the text box, whichever branch set the
            // voucher fields, so the UsingMannualInvNumber lookup depends on what is typed there.
            transMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;

            // The action log records the prefix and number that the text boxes hold before
            // loading, which are overwritten further down from the loaded row.
            ZenbeVia.General.SaveUserActions("Search-Load" + VOUCHERTYPE + "-" + FORMTYPE + "['" + txtVrPrefix.Text + txtVrNumber.Text, "Selection-Load", "", txtVrPrefix.Text + txtVrNumber.Text);


            if (InvokeUsingVoucherNumber)
            {
                ds = transMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);
 
            }
            else if(dsSalesBooking != null)
          
            {
         
                // The sales booking dataset is used as it is, so it must have the same column
                // names as the master lookup, or the first missing column throws and the method
                // returns false.
                ds = dsSalesBooking;
  
            }
            else
            {
                ds = transMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
           
            try
            {
                // Only the first row of the first table is read. No table, or an empty table,
                // falls through to the final return false.
                if (ds.Tables.Count > 0)
                {

                    if (ds.Tables[0].Rows.Count > 0)
                    {


                        // The ID is parsed from the row's string form, so an empty value throws
                        // FormatException and the outer catch returns false.
                        InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());

                 

                        // These three loaders run with the new InvTransMasterID before any party
                        // or document field is filled from the row.
                        LoadSupplyType(InvTransMasterID);
                        LoadSettlementDetails();
                        LoadSR_AmountDetails(InvTransMasterID);
                 
                        cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedgerID"].ToString();
                        txtPartyName.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                        txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                        txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                
                        // Address2 and Address3 go into form fields rather than controls, so they
                        // are kept without being shown here.
                        Address2 = ds.Tables[0].Rows[0]["Address2"].ToString();
                        Address3 = ds.Tables[0].Rows[0]["Address3"].ToString();
                        cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                        // Each Convert.ToDateTime on a column's string value throws
                        // FormatException when the column is empty, which ends the load through
                        // the outer catch.
                        dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DocDate"].ToString());
                        txtOrderNo.Text = ds.Tables[0].Rows[0]["DocNumber"].ToString();
                        txtRefNumber.Text = ds.Tables[0].Rows[0]["ReferenceNo"].ToString();
                    
                        
                        // The VAT number is read only for a Tax Invoice source or this form's own
                        // voucher. A value shorter than 15 characters, such as "12345", shows as
                        // blank.
                        if (VrType == "Tax Invoice" || VrType == "")
                        {
                            string VatNUmber = ds.Tables[0].Rows[0]["VatNumber"].ToString();
                            txtVatNumber.Text = VatNUmber.Length < 15 ? "" : VatNUmber.ToString();
                        }
                        
                        // The reference number "Nil" is shown as an empty box.
                        if (txtRefNumber.Text == "Nil") txtRefNumber.Text = "";
                        txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                        // With a sales booking loaded, cash received and bill discount come from
                        // the sbCashReceived and sbBillDiscount fields instead of the row, and the
                        // tax-on-discount box keeps its current text.
                        if (!isSalesBookingLoaded)
                        {
                            txtCashRcvd.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["CashReceived"]).ToString(ZenbeVia.General.GetNumericFormat());
                            txtBillDiscount.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["BillDiscount"]).ToString(ZenbeVia.General.GetNumericFormat()); 
                            txtTaxOnDisc.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["DiscTax"]).ToString(ZenbeVia.General.GetNumericFormat()); 
                        }
                        else
                        {
                            txtCashRcvd.Text = sbCashReceived.ToString();
                            txtBillDiscount.Text = sbBillDiscount.ToString();
                        }
                        
                        txtAdditionalAmount.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["AdditionalAmount"]).ToString(ZenbeVia.General.GetNumericFormat()); 
                        txtSRAmount.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["SRAmount"]).ToString(ZenbeVia.General.GetNumericFormat());  
                        lblCouponAmt.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["RedeemAmount"]).ToString(ZenbeVia.General.GetNumericFormat()); 
                        // A ticked full-cash box is unticked when the row's cash received is below
                        // its grand total. For example, CashReceived 500 against GrandTotal 800
                        // unticks it, while 800 against 800 leaves it ticked.
                        if (chkCashRcvd.Checked && ZenbeVia.General.Val(ds.Tables[0].Rows[0]["CashReceived"].ToString()) < ZenbeVia.General.Val(ds.Tables[0].Rows[0]["GrandTotal"].ToString()))
                        {
                            chkCashRcvd.Checked = false; 
                        }
                        // For a locked voucher, only the user type code "MGRT" can change the lock
                        // box. For an unlocked voucher, this method leaves the box's Enabled state
                        // as it was.
                        chkIsLocked.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsLocked"].ToString());

                        if (chkIsLocked.Checked)
                        {
                            if (ZenbeVia.General.USERTYPECODE == "MGRT")
                            {
                                chkIsLocked.Enabled = true;
                            }
                            else
                            {
                                chkIsLocked.Enabled = false;
                            }
                        }

                        AllowStockUpdate = Convert.ToBoolean(ds.Tables[0].Rows[0]["AllowStockUpdate"].ToString());

                        dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DespatchDate"].ToString());

                        if (ZenbeVia.Settings.InventorySettings.EnableDummyTransation)
                        {
                            // When dummy transactions are enabled, the dummy box is ticked only
                            // when IsCancel is "Cancelled" and IsDummy is true, and the despatch
                            // number is not loaded. Otherwise only the despatch number is loaded.
                            chkDummyBill.Checked = ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["IsCancel"].ToString() == "Cancelled"? Convert.ToBoolean(ds.Tables[0].Rows[0]["IsDummy"].ToString()) : false;
                        }
                        else
                        {
                            txtDespatchNo.Text = ds.Tables[0].Rows[0]["DespatchNumber"].ToString();
                        }
                        // Prefixing "0" turns an empty ID into 0 and leaves a number's value
                        // unchanged, so "" gives 0 and "12" becomes "012", which gives 12.
                        cbDriver.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DriverID"].ToString());
                        txtMannualInvoiceNumber.Text = ds.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString(); 
                      
                   
                        txtQuotationNo.Text = ds.Tables[0].Rows[0]["QnDocNumber"].ToString();
                        dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["QnDocDate"].ToString());
                        txtPINo.Text = ds.Tables[0].Rows[0]["PiDocNumber"].ToString();
                        dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["PiDocDate"].ToString());
                        txtDeliveryNo.Text = ds.Tables[0].Rows[0]["DnDocNumber"].ToString();
                        dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DnDocDate"].ToString());
                        cbDeliveryman.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DeliveryManID"].ToString());
                        // The gate pass box takes DnDocNumber, the same value as the delivery
                        // number, and that text is later passed to LoadPrivilageCardDetails.
                        txtGatePassNo.Text = ds.Tables[0].Rows[0]["DnDocNumber"].ToString();
                        dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["QnpDocDate"].ToString());
                        cbVehicle.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["VehicleID"].ToString());

                        txtSalesmanInc.Text = ds.Tables[0].Rows[0]["SalesmanIncentive"].ToString();

               
                        // isInvokingTrans is set before the warehouse, cost centre and project
                        // combos are assigned, and it is not cleared anywhere in this method.
                        isInvokingTrans = true;
                   
                        cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseID"].ToString();
                        cbCostCentre.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["CostCentreID"].ToString());

                        // A cost centre of 0 falls back to the accounts default. When a preset
                        // cost centre is configured, it replaces the default and the combo is
                        // locked.
                        if (Convert.ToInt32("0" + ds.Tables[0].Rows[0]["CostCentreID"].ToString()) == 0)
                        {
                 

                            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
                            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
                            {
                                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                                cbCostCentre.Enabled = false;
                            }
                        }

                        try
                        {
                            // Any error while setting the project is ignored, so the rest of the
                            // voucher still loads.
                            cbProject.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["ProjectID"].ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                     

       
                
                        // OldLedgerID keeps the party ledger, which is used to load the bill-wise
                        // transactions.
                        OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString());
                        txtCardAmt.Text = ds.Tables[0].Rows[0]["CardAmount"].ToString();
               
                        // isPostedTransaction decides whether the "Edit Locked (Posted in
                        // Accounting)" label appears when this form's own voucher is opened.
                        isPostedTransaction = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPosted"].ToString());

                        PrivilageCardID = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                        txtAddPrvAmount.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["AddPrvAmount"].ToString()).ToString();
                        txtRedeem.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["RedeemPrivilage"].ToString()).ToString();
                        // Privilege card details load only for a positive card ID, using the gate
                        // pass box text filled from DnDocNumber above.
                        if (PrivilageCardID > 0)
                        {
                            LoadPrivilageCardDetails(txtGatePassNo.Text);
                         
                        }
                        lblSoTotalAdvance.Visible = false;
                        // The advance label is hidden first and shown only when the row's
                        // AdvanceAmount is positive, for example "Advance: 250.00" with a
                        // two-decimal numeric format.
                        if (ZenbeVia.General.Val(ds.Tables[0].Rows[0]["AdvanceAmount"].ToString()) > 0)
                        {
                            var totAmt = 0.00;
                            totAmt = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["AdvanceAmount"].ToString());
                            lblSoTotalAdvance.Text = "Advance: " + totAmt.ToString(ZenbeVia.General.GetNumericFormat());
                            lblSoTotalAdvance.Visible = true;
                           
                        }

                        if (VrType == "POS Inv")
                        {
                            // For a POS Inv source, cash and card amounts are reset to "0" and the
                            // sales order advance is kept in ADVANCE_AMT_FROM_SO.
                            txtCashRcvd.Text = txtCardAmt.Text = "0";
                            ADVANCE_AMT_FROM_SO = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["AdvanceAmount"].ToString());
                            var totAmt = 0.00;
                            if (ADVANCE_AMT_FROM_SO > 0)
                            {
                          
                                totAmt = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["GrandTotal"].ToString());
                                // This replaces the label text set above. The "Advance" figure is
                                // the grand total, so GrandTotal 1000 and an advance of 300 show
                                // "Advance: 1000, by SO: 300, balance: 700" in the configured
                                // numeric format.
                                lblSoTotalAdvance.Text = "Advance: " + totAmt.ToString(ZenbeVia.General.GetNumericFormat()) + ", by SO: " + ADVANCE_AMT_FROM_SO.ToString(ZenbeVia.General.GetNumericFormat()) + ", balance: " + (totAmt - ADVANCE_AMT_FROM_SO).ToString(ZenbeVia.General.GetNumericFormat());
                                lblSoTotalAdvance.Visible = true;
                            }
                       }

                        // Passing the voucher number through Int64 drops leading zeros, so "00045"
                        // is shown as "45", and an empty value is shown as "0".
                        txtVrNumber.Text = Convert.ToInt64("0" + ds.Tables[0].Rows[0]["VoucherNumber"].ToString()).ToString();
                        txtVrPrefix.Text = ds.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                        // The sales order voucher number is read for every VrType except Proforma
                        // Sales, Sales Order, Quotation and Credit Note. Empty or non-numeric
                        // values become 0.
                        if (!(VrType == "Proforma Sales" || VrType == "Sales Order" || VrType == "Quotation" || VrType == "Credit Note") || VrType == "Purchase Order")
                        {
                            try
                            {
                                SalesOrderVchNo = Convert.ToInt64(ds.Tables[0].Rows[0]["SalesOrderVchNo"].ToString());
                                 
                             }
                            catch (Exception ex)
                            {
                               SalesOrderVchNo = 0;
                            }
                        }
                
                        try
                        {
                            // Any PartyNature other than "Cash" selects credit. An error here,
                            // such as a missing column, leaves both radio buttons unchanged.
                            if (ds.Tables[0].Rows[0]["PartyNature"].ToString() == "Cash")
                            {
                                rbCash.Checked = true;
                            }
                            else
                            {
                                rbCredit.Checked = true;
                            }
                        }
                        catch (Exception ex)
                        {
                        }

                        // The rest of the load and the true result happen only for a positive ID.
                        // A row with an ID of 0 ends in return false after its fields are filled.
                        if (InvTransMasterID > 0)
                        {
                            if (ds.Tables[0].Rows[0]["VoucherType"].ToString() == VOUCHERTYPE)
                            {
                                

                                // A row of this form's own voucher type opens as a saved record:
                                // save is off, and edit, delete and print are on. SetUserRights
                                // and DisableControls run after these assignments.
                                btnSave.Enabled = false;
                                btnEdit.Enabled = true;
                                btnDelete.Enabled = true;
                                btnPrint.Enabled = true;

                                if (chkDraftMode.Visible && VOUCHERTYPE == ZenbeVia.VoucherTypes.TaxInvoice)
                                {
                                    btnConvertToInvoice.Visible = true;
                                    btnConvertToInvoice.Enabled = btnEdit.Enabled;
                                }
 
                                SetUserRights();
                                DisableControls();

                                if (isPostedTransaction)
                                {
                                    lblPosted.Visible = true;
                                    lblPosted.Text = "Edit Locked (Posted in Accounting)";
                                }
                            }
                            else
                            {
                                // A row from another voucher type is treated as a source for a new
                                // entry: controls are editable, and save follows the user's add
                                // right for this form.
                                EnableControls();
                                btnSave.Enabled = ZenbeVia.UserRights.HasAddRight(this.FormCode);

                            }

                            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                            {
                                // When the setting to maintain inventory transactions is off,
                                // save, edit and delete are disabled, whatever was set above.
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }

                             // After the header fields and buttons are set, the remaining master
                             // data, coupon lines and item lines are loaded, and bill-wise
                             // transactions are loaded only when bill-wise accounting is on.
                             LoadInvTransactionMaster3();

                         
                            LoadCouponTransactionDetails(InvTransMasterID);
                            loadInvTransactionDetails("", VrType);
                             if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                                DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(this.InvTransMasterID, OldLedgerID);
                           
                             if (ZenbeVia.General.Val(txtBillDiscount.Text) > 0)
                             {
                                 // A positive bill discount calls the discount key-up handler with
                                 // null arguments so that the dependent amounts are recalculated
                                 // from the loaded value.
                                 txtBillDiscount_KeyUp(null, null);
                             }

                      
                             //EInvoice started...27-04-2018
                             if (ZenbeVia.Settings.InventorySettings.EnableEInvoice && (FORMTYPE.ToUpper() == "E INVOICE" || FORMTYPE.ToUpper() == "E Invoice".ToUpper() || FORMTYPE.ToUpper() == "ECOM INVOICE"))
                             {
                                 // E-invoice status is checked only for E Invoice and Ecom Invoice
                                 // form types. A first column of "1" shows "Cancelled" with the
                                 // cancel button, any other value shows "E-Invoiced" and blocks
                                 // save, edit and delete, and no row changes nothing.
                                 DataTable dtbEInv = new DataTable();
                                 dtbEInv = EwayBill.GetEInvoiceDetailsByID(this.InvTransMasterID).Tables[0];
                                 if (dtbEInv.Rows.Count > 0 && dtbEInv.Rows[0][0].ToString() == "1")
                                 {
                                     btnCancelEinvoice.Visible = true;
                                     lbleinvoice.Visible = true;
                                     lbleinvoice.Text = "Cancelled";
                                     lbleinvoice.BackColor = System.Drawing.Color.LightGreen;
                                 }
                                 else if (dtbEInv.Rows.Count > 0 && dtbEInv.Rows[0][0].ToString() != "1")
                                 {
                                     lbleinvoice.Visible = true;
                                     lbleinvoice.Text = "E-Invoiced";
                                     lbleinvoice.BackColor = System.Drawing.Color.LightYellow;
                                     btnEdit.Enabled = false;
                                     btnSave.Enabled = false;
                                     btnDelete.Enabled = false;
                                 }
                             }
                             //EInvoice ended...27-04-2018

                             //EWB started...08-05-2018
                             if (ZenbeVia.Settings.InventorySettings.EnableEWB && chkewbautomation.Checked == true)
                             {
                               
                                 // E-way bill status is checked only when automation is already
                                 // ticked. "1" shows "E-Way Generated", any other value shows
                                 // "E-Way Pending" and blocks save, edit and delete, and no row
                                 // leaves the labels as they are.
                                 DataTable dtbEInv = new DataTable();
                                 dtbEInv = EwayBill.GetEWBDetailsByID(this.InvTransMasterID).Tables[0];
                                 if (dtbEInv.Rows.Count > 0 && dtbEInv.Rows[0][0].ToString() == "1")
                                 {
                                     btnewaybill.Visible = true;
                                     lblewbill.Visible = true;
                                     chkewbautomation.Checked = true; ;
                                     lblewbill.Text = "E-Way Generated";
                                     lblewbill.BackColor = System.Drawing.Color.LightGreen;
                                 }
                                 else if (dtbEInv.Rows.Count > 0 && dtbEInv.Rows[0][0].ToString() != "1")
                                 {
                                     chkewbautomation.Checked = true;
                                     lblewbill.Visible = true;
                                     lblewbill.Text = "E-Way Pending";
                                     lblewbill.BackColor = System.Drawing.Color.LightYellow;
                                     btnSave.Enabled = false;
                                     btnEdit.Enabled = false;
                                     btnDelete.Enabled = false;
                                 }
                             }
                             //EWB ended08-05-2018

                            

                            return true;
                        }
                    }
                }

                // Reached when there is no table, the first table has no rows, or the master ID is
                // not positive.
                return false;
            }
            catch (Exception ex)
            {
                // Any exception from the loading or parsing above ends the method with false,
                // leaving the fields filled up to that point.
                return false;
            }
        }

    }



}
