/*
 * Fills the sales invoice form from a stored inventory transaction master row, then sets which
 * buttons and controls are usable and pulls in the dependent rows. LoadInvTransMaster gets its
 * data in one of three ways: by voucher number (or manual invoice number), by master ID, or from a
 * dataset the caller already holds. It copies the first row of the first table into controls and
 * form fields. When the master ID is positive it goes on to load coupons, item lines and, when the
 * setting is on, bill-wise accounting entries. LoadCouponTransactionDetails rebuilds the form's
 * shared dtCouponDetails table from the coupon rows of one master ID.
 */
using System;
using System.Data;

using System.Web;
using System.Web.Script.Serialization; 

using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.Services;



namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Returns true only when a row was found and its master ID is positive, and false
        /// otherwise, including for any exception thrown inside the try block. The load calls run
        /// before the try, so exceptions from them reach the caller. When VrType is empty, the
        /// voucher being loaded is one of this form's own type. Any other VrType brings in a
        /// voucher of a different type as a template for a new entry.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber=false,bool InvokeUsingVoucherNumber=true,long InvTransactionMasterID=0,string VrType="",string VrPrefix="",string VrVno="",DataSet dsSalesBooking=null,long sbLedgerID =0)
        {
            // The previous invoice is cleared first, so a failed lookup leaves an empty form
            // rather than stale data.
            ClearControls(false,false);
            dgvInventory.ClearGridView();

            // Reset so that a failed load leaves zero, which the later positive-ID check depends
            // on.
            InvTransMasterID = 0;

            DataSet dsSales = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster objInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();

            // With no VrType, the search keys come from the form's own voucher boxes and type
            // constants. Otherwise the caller's values are used and VoucherForm is left empty.
            if (VrType == ""){
                objInvTransMaster.VoucherNumber       = txtVrNumber.Text;
                objInvTransMaster.VoucherPrefix       = txtVrPrefix.Text;

                objInvTransMaster.VoucherType         = VOUCHERTYPE;
                objInvTransMaster.VoucherForm         = FORMTYPE;
            }else{
                objInvTransMaster.VoucherNumber       = VrVno;
                objInvTransMaster.VoucherPrefix       = VrPrefix;

                objInvTransMaster.VoucherType         = VrType;
                objInvTransMaster.VoucherForm         = ""; 
            }

            // Always set from the text box; the lookup uses it when UsingMannualInvNumber is true.
            objInvTransMaster.MannualInvoiceNumber    = txtMannualInvoiceNumber.Text;

            // The log entry uses the voucher text as typed, before the loaded values overwrite it.
            General.SaveUserActions("Viewed the " + VOUCHERTYPE + " - " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "View", "Sales", txtVrPrefix.Text + txtVrNumber.Text);


            if (InvokeUsingVoucherNumber)
            {
                dsSales = objInvTransMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);
            }
            else
            {
                // A dataset passed in by the caller takes precedence over a lookup by master ID.
                if (dsSalesBooking != null)
                {
                    dsSales= dsSalesBooking;
                    
                }else
                dsSales = objInvTransMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            try
            {
                // Only the first row of the first table is read; any extra rows are ignored.
                if (dsSales.Tables.Count > 0 && dsSales.Tables[0].Rows.Count > 0)
                {
                    // Int64.Parse throws on an empty value, and the catch then makes the method
                    // return false.
                    InvTransMasterID = Int64.Parse(dsSales.Tables[0].Rows[0]["InventoryTransactionMasterID"].ToString());
                    cbSalesMan.SelectedValue = dsSales.Tables[0].Rows[0]["SalesManID"].ToString();
                    cbPriceCategory.SelectedValue = dsSales.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    // Chained assignment, so the form's record of the loaded voucher matches the
                    // text boxes.
                    txtVrNumber.Text = Current_Loaded_Vno = dsSales.Tables[0].Rows[0]["VoucherNumber"].ToString();
                    txtVrPrefix.Text = Current_Loaded_Prefix = dsSales.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    
                    if (chkDraftMode.Checked)
                    {
                        // In draft mode the loaded master ID is also recorded as the draft being
                        // edited.
                        SalesDraftTransactionMasterID = InvTransMasterID;
                    }
                    LoadSettlementDetails();
                    LoadSR_AmountDetails(InvTransMasterID);

                    // The stored voucher date is used only for this form's own voucher type, so a
                    // voucher brought in from another type keeps the current transaction date.
                    if (VrType == "")
                        dtpTransDate.Value = Convert.ToDateTime(dsSales.Tables[0].Rows[0]["VoucherDate"].ToString());

                    // Captured after any date overwrite, so it holds the date actually shown.
                    PrevTransDate = dtpTransDate.Value.Date;

                    // A non-zero sbLedgerID overrides the stored party, but OldLedgerID further
                    // down is still taken from the row.
                    if (sbLedgerID != 0)
                    {
                        cbParty.SelectedValue = sbLedgerID;
                    }
                    else
                    {
                        cbParty.SelectedValue = dsSales.Tables[0].Rows[0]["LedgerID"].ToString();
                    }


                    cbCreditAccount.SelectedValue = dsSales.Tables[0].Rows[0]["AccountLedgerID"].ToString();
                    txtPartyName.Text = dsSales.Tables[0].Rows[0]["LedgerName"].ToString();

                    txtAddress.Text = dsSales.Tables[0].Rows[0]["LedgerAddressLine1"].ToString();
                    txtMobileNo.Text = dsSales.Tables[0].Rows[0]["MobileNumber"].ToString();
                    Address2 = dsSales.Tables[0].Rows[0]["LedgerAddressLine2"].ToString();
                    Address3 = dsSales.Tables[0].Rows[0]["LedgerAddressLine3"].ToString();

                    dtpOrder.Value = Convert.ToDateTime(dsSales.Tables[0].Rows[0]["OrderDate"].ToString());
                    dtpRefDate.Value = Convert.ToDateTime(dsSales.Tables[0].Rows[0]["ReferenceDate"].ToString());

                    txtOrderNo.Text = dsSales.Tables[0].Rows[0]["OrderNumber"].ToString();
                    txtRefNumber.Text = dsSales.Tables[0].Rows[0]["ReferenceNumber"].ToString();

                    // VAT number and customer type are copied only for normal sales or this form's
                    // own type.
                    if (VrType == VRTYPE_NORMAL_SALES || VrType == "")
                    {
                        txtVatNumber.Text = dsSales.Tables[0].Rows[0]["VatNumber"].ToString();
                        lblCustomerType.Text = CUSTOMER_TYPE = dsSales.Tables[0].Rows[0]["CustomerType"].ToString();
                    }

                    // A stored reference number of "0" is shown as blank.
                    if (txtRefNumber.Text == "0")  txtRefNumber.Text = "";

                    txtRemarks.Text = dsSales.Tables[0].Rows[0]["Narration"].ToString();

                    // When a sales booking is loaded, cash received and bill discount come from
                    // the booking fields instead of the row, and tax on discount is left as it
                    // was.
                    if (!isSalesBookingLoaded)
                    {
                        txtCashRcvd.Text = General.GetFormattedValue(General.Val(dsSales.Tables[0].Rows[0]["CashReceivedAmount"]));
                        txtBillDiscount.Text = General.GetFormattedValue(General.Val(dsSales.Tables[0].Rows[0]["BillDiscount"]));

                        
                        txtTaxOnDisc.Text = General.GetFormattedValue(General.Val(dsSales.Tables[0].Rows[0]["TaxonDiscountAmount"]));
                    }else
                    {
                        txtCashRcvd.Text = sbCashReceived.ToString();
                        txtBillDiscount.Text = sbBillDiscount.ToString();
                    }


                    txtAdditionalAmount.Text = General.Val(dsSales.Tables[0].Rows[0]["AdditionalCost"]).ToString(General.GetNumericFormat());
                    txtSRAmount.Text = General.Val(dsSales.Tables[0].Rows[0]["SpecialDiscountAmount"]).ToString(General.GetNumericFormat());

                    lblCouponAmt.Text = General.Val(dsSales.Tables[0].Rows[0]["CouponAmount"]).ToString(General.GetNumericFormat());

                    // Unticks the fully-received flag when stored cash is below the net amount,
                    // for example 400 received against 500 net.
                    if (chkCashRcvd.Checked && General.Val(dsSales.Tables[0].Rows[0]["CashReceivedAmount"].ToString()) < General.Val(dsSales.Tables[0].Rows[0]["NetAmount"].ToString()))
                    {
                        chkCashRcvd.Checked = false;
                    }
                    // On a locked invoice only administrators may change the lock. An unlocked
                    // invoice leaves the checkbox's Enabled state as it was.
                    chkIsLocked.Checked = Convert.ToBoolean(dsSales.Tables[0].Rows[0]["IsLocked"].ToString());
                    if (chkIsLocked.Checked)
                    {
                        if (General.USERTYPECODE == USERTYPECODES.ADMINISTRATORS)
                        {
                            chkIsLocked.Enabled = true;
                        }
                        else
                        {
                            chkIsLocked.Enabled = false;
                        }
                    }
                    AllowStockUpdate = Convert.ToBoolean(dsSales.Tables[0].Rows[0]["AllowStockUpdate"].ToString());

                    dtpDespatch.Value = Convert.ToDateTime(dsSales.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = dsSales.Tables[0].Rows[0]["DespatchNumber"].ToString();
                    // Prefixing "0" turns an empty code into 0 and leaves other digits intact; for
                    // example "12" becomes "012", which parses to 12.
                    cbDriver.SelectedValue = Convert.ToInt32("0" + dsSales.Tables[0].Rows[0]["DriverCode"].ToString());
                    txtMannualInvoiceNumber.Text = dsSales.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();

                    txtQuotationNo.Text= dsSales.Tables[0].Rows[0]["QuotationNumber"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime((dsSales.Tables[0].Rows[0]["QuotationDate"].ToString()));

                    txtPINo.Text = dsSales.Tables[0].Rows[0]["PurchaseNumber"].ToString() ;
                    dtpPurchase.Value = Convert.ToDateTime((dsSales.Tables[0].Rows[0]["PurchaseDate"].ToString()));

                    txtDeliveryNo.Text = dsSales.Tables[0].Rows[0]["DeliveryNumber"].ToString() ;
                    dtpDelivery.Value = Convert.ToDateTime((dsSales.Tables[0].Rows[0]["DeliveryDate"].ToString()));
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + dsSales.Tables[0].Rows[0]["DeliverymanCode"].ToString());

                    txtGatePassNo.Text = dsSales.Tables[0].Rows[0]["GatePassNumber"].ToString() ;
                    dtpDueDate.Value = Convert.ToDateTime((dsSales.Tables[0].Rows[0]["DueDate"].ToString()));

                    cbVehicle.SelectedValue = Convert.ToInt32("0"+dsSales.Tables[0].Rows[0]["VehicleCode"].ToString());

                    txtSalesmanInc.Text = dsSales.Tables[0].Rows[0]["SalesManIncharge"].ToString();

                    // Set before the warehouse and cost centre selections change, and not reset
                    // within this method.
                    isInvokingTrans = true;

                    cbWarehouse.SelectedValue = dsSales.Tables[0].Rows[0]["WarehouseID"].ToString();
                    cbCostCentre.SelectedValue = Convert.ToInt32("0" + dsSales.Tables[0].Rows[0]["CostCentreID"].ToString());

                    // When there is no stored cost centre, the default cost centre is used. A
                    // positive preset cost centre replaces it and also locks the combo.
                    if(Convert.ToInt32("0"+dsSales.Tables[0].Rows[0]["CostCentreID"].ToString())==0)
                    {
                        cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
                        if(ZenbeVia.General.PRESET_COSTCENTER_ID>0)
                        {
                            cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                            cbCostCentre.Enabled = false;
                        }
                    }
                       
                    // Any failure while selecting the project is ignored, and loading goes on.
                    try{
                        cbProject.SelectedValue = Convert.ToInt32("0"+dsSales.Tables[0].Rows[0]["ProjectID"].ToString());
                    }
                    catch(Exception ex){}


                    // Always the ledger stored on the row, even when sbLedgerID chose a different
                    // party above.
                    OldLedgerID = Convert.ToInt64(dsSales.Tables[0].Rows[0]["LedgerID"].ToString());


                    txtCardAmt.Text = dsSales.Tables[0].Rows[0]["OnlineCardAmount"].ToString();

                    isPostedTransaction = Convert.ToBoolean(dsSales.Tables[0].Rows[0]["IsPosted"].ToString());


                    PrivilageCardID =Convert.ToInt32("0"+dsSales.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                    txtAddPrvAmount.Text = General.Val(dsSales.Tables[0].Rows[0]["AdditionalPrivilageAmount"].ToString()).ToString();

                    txtRedeem.Text = General.Val(dsSales.Tables[0].Rows[0]["RedeemAmount"].ToString()).ToString();

                    // The privilege card details are looked up by the gate pass number text.
                    if (PrivilageCardID > 0) {
                        LoadPrivilageCardDetails(txtGatePassNo.Text);
                    }

                    lblSoTotalAdvance.Visible = false;
                    // The simple advance label appears only for a positive sales order advance.
                    if (General.Val(dsSales.Tables[0].Rows[0]["SOAdvanceAmount"].ToString())>0)
                    {
                        double soAdvanceAmount = 0;
                        soAdvanceAmount=General.Val(dsSales.Tables[0].Rows[0]["SOAdvanceAmount"].ToString());
                        lblSoTotalAdvance.Text = "Advance  : " + soAdvanceAmount.ToString(General.GetNumericFormat());
                        lblSoTotalAdvance.Visible = true;
                    }

                    // Converting to normal sales zeroes cash and card, and counts the order's
                    // advance plus its online card payment as advance. For example, a total of
                    // 1000 with 300 advance and 200 card shows an advance of 500 and a balance of
                    // 500.
                    if (VrType == VRTYPE_NORMAL_SALES)
                    {
                        txtCashRcvd.Text = txtCardAmt.Text = "0";
                        
                        ADVANCE_AMT_FROM_SO = General.Val(dsSales.Tables[0].Rows[0]["SOAdvanceAmount"].ToString()) + General.Val(dsSales.Tables[0].Rows[0]["SOOnlineCardAmount"].ToString());

                        if (ADVANCE_AMT_FROM_SO > 0)
                        {
                            double TotSoAmount = 0;
                            TotSoAmount = General.Val(dsSales.Tables[0].Rows[0]["TotalAmount"].ToString());

                            lblSoTotalAdvance.Text = "Order Value : " + TotSoAmount.ToString(General.GetNumericFormat()) + "\nAdvance    : " + (ADVANCE_AMT_FROM_SO).ToString(General.GetNumericFormat()) + "\nBalance      : " + (TotSoAmount - ADVANCE_AMT_FROM_SO).ToString(General.GetNumericFormat());

                            lblSoTotalAdvance.Visible = true;
                        }
                    }

                    // Re-normalises the voucher number, so "00045" shows as 45 and an empty value
                    // shows as 0.
                    txtVrNumber.Text = Convert.ToInt64("0" + dsSales.Tables[0].Rows[0]["VoucherNumber"].ToString()).ToString();
                    txtVrPrefix.Text = dsSales.Tables[0].Rows[0]["VoucherPrefix"].ToString();

                    try
                    {
                        // Picks cash on an exact match with the fixed value and credit otherwise.
                        // If the column is missing, the error is swallowed and the radio buttons
                        // keep their state.
                        if (dsSales.Tables[0].Rows[0]["UNREADABLE_PAYMENT_MODE_COLUMN"].ToString() == "UNREADABLE_CASH_VALUE")
                        {
                            rbCash.Checked = true;
                        }
                        else
                        {
                            rbCredit.Checked = true;
                        }
                    }
                    catch (Exception ex) { }

                    if (InvTransMasterID > 0)
                    {
                        // A voucher of this form's own type opens in view mode with edit, delete
                        // and print enabled. A voucher of another type opens editable as a new
                        // entry, with save depending on the user's add right.
                        if (dsSales.Tables[0].Rows[0]["VoucherType"].ToString() == VOUCHERTYPE)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = true;
                            btnDelete.Enabled = true;
                            btnPrint.Enabled = true;


                            // Convert-to-invoice appears only when draft mode is available on a
                            // normal sales form, and it follows the edit button's state.
                            if(chkDraftMode.Visible && VOUCHERTYPE ==VOUCHERTYPE_NORMAL_SALES )
                            {
                                btnConvertToInvoice.Visible = true;
                                btnConvertToInvoice.Enabled = btnEdit.Enabled;
                            }
                            // User rights are applied after the defaults above, and the controls
                            // are then disabled for viewing.
                            SetUserRights();
                            DisableControls();

                            if (isPostedTransaction)
                            {
                                lblPosted.Visible = true;
                                lblPosted.Text = "This Invoice has been posted in Accounts";
                            }
                        }
                        else
                        {
                            EnableControls();
                            btnSave.Enabled = ZenbeVia.UserRights.HasAddRight(FormCode);
                        }



                        // With inventory entry maintenance switched off, save, edit and delete are
                        // disabled whatever was set above.
                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }


                        LoadCouponTransactionDetails(InvTransMasterID);

                        // Item lines are loaded only after the header, because they depend on the
                        // fields filled above.
                        loadInvTransactionDetails("",VrType);
                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            // Bill-wise entries are fetched with the ledger stored on the row, not
                            // any override.
                            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }

                        // The bill discount key handler is run again with null arguments to
                        // recompute the figures that depend on the discount.
                        if (General.Val(txtBillDiscount.Text) > 0)
                        {
                            txtBillDiscount_KeyUp(null,null);
                        }
                        return true;
                    }
                }
                // Reached when no row was found or the master ID is not positive.
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }

        }


        /// <summary>
        /// Rebuilds dtCouponDetails from the coupon rows for the given master ID. If no rows come
        /// back, the existing table is left as it is rather than cleared.
        /// </summary>
        private void LoadCouponTransactionDetails(long MasterID)
        {
            DataSet dsCoupons = new DataSet();

            IxdeNex.Transaction.InventoryTransactionMaster objInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            dsCoupons =objInvTransMaster.LoadInvTransCouponTransaction(MasterID);
            // Assumes the returned dataset has at least one table.
            if (dsCoupons.Tables[0].Rows.Count > 0)
            {
                // Cleared only when replacement rows exist, so earlier coupons are not appended
                // to.
                dtCouponDetails.Rows.Clear();

                for (Int32 i = 0; i < dsCoupons.Tables[0].Rows.Count; i++)
                {
                    DataRow row = dtCouponDetails.NewRow();
                    // Each value is copied as its string form into the matching column of the
                    // form's table.
                    row["CouponNo"] = dsCoupons.Tables[0].Rows[i]["CouponNo"].ToString();
                    row["OfferAmount"] = dsCoupons.Tables[0].Rows[i]["OfferAmount"].ToString();
                    row["AdvanceAmount"] = dsCoupons.Tables[0].Rows[i]["AdvanceAmount"].ToString();
                    row["ChequeNo"] = dsCoupons.Tables[0].Rows[i]["ChequeNo"].ToString();
                    row["ChequeDate"] = dsCoupons.Tables[0].Rows[i]["ChequeDate"].ToString();
                    dtCouponDetails.Rows.Add(row);
                }
            }
        }
    }
}
