/*
 * Loads one saved inventory transaction header into the sales tax invoice form and switches the
 * form into view or edit mode. A transaction master object is set up either from the form's own
 * voucher fields or from the voucher values passed in. The data comes from a lookup by voucher
 * number, a lookup by master ID, or a sales-booking DataSet supplied by the caller. The first row
 * is copied into controls and form fields, then the buttons are set and the line details and
 * billwise data are loaded. The method returns true only when a row with a positive master ID is
 * loaded.
 */
#region ****************************USE**********************************
using ZenbeVia;
using ZenleTo;
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using IxdeNex;
using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;
#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// UsingMannualInvNumber is only passed through to the voucher-number lookup. When
        /// InvokeUsingVoucherNumber is false, dsSalesBooking is used if given, otherwise
        /// InvTransactionMasterID. A nonzero sbLedgerID replaces the party stored on the record.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, string VrType = "", string VrPrefix = "", string VrVno = "",
            DataSet dsSalesBooking = null, long sbLedgerID = 0)
        {
            // Clearing first and resetting InvTransMasterID to 0 means a failed load leaves the
            // form empty rather than showing the previous voucher.
            ClearControls(false, false);
            this.dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet dsInvTransMaster = new DataSet();

            #region **********CREATE NEW INSTANCE**********
            InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
            #endregion

            // An empty VrType means the form's own voucher is loaded, using its textboxes and type
            // constants. Otherwise the caller's type, prefix and number are used and VoucherForm
            // is left blank.
            if (VrType == "")
            {
                InvTransMaster.VoucherNumber = this.txtVrNumber.Text;
                InvTransMaster.VoucherPrefix = this.txtVrPrefix.Text;
                InvTransMaster.VoucherType = VOUCHERTYPE;
                InvTransMaster.VoucherForm = FORMTYPE;
            }
            else
            {
                InvTransMaster.VoucherNumber = VrVno;
                InvTransMaster.VoucherPrefix = VrPrefix;
                InvTransMaster.VoucherType = VrType;
                InvTransMaster.VoucherForm = "";
            }

            InvTransMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            // The log entry records the form's textbox voucher values even when VrPrefix and VrVno
            // were passed in.
            General.SaveUserActions("Voucher Type " + this.VOUCHERTYPE + " Form Type " + this.FORMTYPE + " Voucher Number" + this.txtVrPrefix.Text + this.txtVrNumber.Text, "LoadInvTransMaster",
                "Frmgstb2b.cs", this.txtVrPrefix.Text + this.txtVrNumber.Text);

            if (InvokeUsingVoucherNumber == true)
            {
                dsInvTransMaster = InvTransMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber, 0);
            }
            else
            {
                // A supplied sales-booking DataSet is used as-is and takes priority over
                // InvTransactionMasterID.
                if (dsSalesBooking != null)
                {
                    dsInvTransMaster = dsSalesBooking;
                }
                else
                {
                    dsInvTransMaster = InvTransMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
                }
            }

            // Only the copying of values is guarded here; the data fetches above run outside the
            // try.
            try
            {
                // Only the first row of the first table is read; an empty result returns false
                // with the form left cleared.
                if (dsInvTransMaster.Tables.Count > 0 && dsInvTransMaster.Tables[0].Rows.Count > 0)
                {
                    this.InvTransMasterID = long.Parse(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.INVTRANSACTIONMASTERID].ToString());
                    this.cbSalesMan.SelectedValue = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.SALESREP].ToString();
                    this.cbPriceCategory.SelectedValue = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.INVPRICECATEGORYID].ToString();
                    this.txtVrNumber.Text = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.VOUCHERNUMBER].ToString();
                    this.txtVrPrefix.Text = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.VOUCHERPREFIX].ToString();
                    // The transaction date is set only when loading the form's own voucher type.
                    // PrevTransDate is still captured from whatever date the picker shows.
                    if (VrType == "")
                        this.dtpTransDate.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.VOUCHERDATE].ToString());
                    PrevTransDate = dtpTransDate.Value.Date;
                    // The override changes only the selected party; OldLedgerID below is still
                    // read from the record.
                    if (sbLedgerID != 0)
                    {
                        this.cbParty.SelectedValue = sbLedgerID;
                    }
                    else
                    {
                        this.cbParty.SelectedValue = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.LEDGERID].ToString();
                    }
                    this.txtPartyName.Text = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.PARTICULARS].ToString();
                    this.txtAddress.Text = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.ADDRESS].ToString();
                    txtMobileNo.Text = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.MOBILENO].ToString();
                    Address2 = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.ADDRESS2].ToString();
                    Address3 = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.ADDRESS3].ToString();
                    this.dtpOrder.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.SALESORDERDATE].ToString());
                    this.dtpRefDate.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.REFERENCEDATE].ToString());
                    this.txtOrderNo.Text = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.SALESORDERNO].ToString();
                    this.txtRefNumber.Text = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.REFERENCENUMBER].ToString();
                    // A stored reference number of "0" is shown as an empty box.
                    if (this.txtRefNumber.Text == "0")
                        this.txtRefNumber.Text = "";
                    this.txtRemarks.Text = dsInvTransMaster.Tables[0].Rows[0]["Remarks"].ToString();
                    // For a loaded sales booking, cash received and bill discount come from the
                    // sbCashReceived and sbBillDiscount fields instead of the row.
                    if (isSalesBookingLoaded == false)
                    {
                        this.txtCashRcvd.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.CASHRECEIVED]).ToString(ZenbeVia.General.GetNumericFormat());
                        this.txtBillDiscount.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.BILLDISCOUNT]).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else
                    {
                        this.txtCashRcvd.Text = this.sbCashReceived.ToString();
                        this.txtBillDiscount.Text = this.sbBillDiscount.ToString();
                    }
                    this.txtAdditionalAmount.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.ADDITIONALTOTAL]).ToString(ZenbeVia.General.GetNumericFormat());
                    this.txtSRAmount.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.SRAMOUNT]).ToString(ZenbeVia.General.GetNumericFormat());
                    // The cash-received tick is only ever removed here, never set. For example,
                    // with cash 500 against a transaction amount of 800, the box is unticked.
                    if (this.chkCashRcvd.Checked && General.Val(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.CASHRECEIVED].ToString()) < General.Val(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.TRANSAMOUNT].ToString()))
                    {
                        this.chkCashRcvd.Checked = false;

                    }
                    this.chkIsLocked.Checked = Convert.ToBoolean(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.ISLOCKED].ToString());
                    this.AllowStockUpdate = Convert.ToBoolean(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.ALLOWSTOCKUPDATE].ToString());

                    this.dtpDespatch.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.INVDESPATCHDATE].ToString());
                    this.txtDespatchNo.Text = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.INVDESPATCHNO].ToString();
                    // Prefixing "0" turns an empty value into 0 instead of throwing. For example,
                    // "7" becomes "07", which converts to 7. The same pattern is used for the
                    // other IDs below.
                    this.cbDriver.SelectedValue = Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.DRIVER].ToString());

                    this.txtMannualInvoiceNumber.Text = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.MANNUALINVOICENUMBER].ToString();

                    this.txtQuotationNo.Text = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.INVQUOTATIONNO].ToString();
                    this.dtpQuotation.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.INVQUOTATIONDATE].ToString());
                    this.txtPINo.Text = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.INVPINO].ToString();
                    this.dtpPurchase.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.INVPIDATE].ToString());
                    this.txtDeliveryNo.Text = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.INVDELIVERYNO].ToString();
                    this.dtpDelivery.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.INVDELIVERYDATE].ToString());
                    this.cbDeliveryman.SelectedValue = Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.DELIVERYMAN].ToString());
                    this.txtGatePassNo.Text = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.INVGATEPASSNO].ToString();
                    this.dtpDueDate.Value = Convert.ToDateTime(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.INVGATEPASSDATE].ToString());
                    this.cbVehicle.SelectedValue = Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0]["VehicleCode"].ToString());
                    this.txtSalesmanInc.Text = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.SALESMANINCENTIVE].ToString();

                    // The flag is set just before the warehouse and cost centre are selected and
                    // is not cleared in this method.
                    isInvokingTrans = true;
                    this.cbWarehouse.SelectedValue = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.OUTINVWAREHOUSEID].ToString();
                    cbCostCentre.SelectedValue = Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.CCID].ToString());

                    // The row's ledger is kept here for the billwise lookup below, even when
                    // sbLedgerID overrode the shown party.
                    OldLedgerID = Convert.ToInt64(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.LEDGERID].ToString());
                    txtCardAmt.Text = dsInvTransMaster.Tables[0].Rows[0]["GiftCardAmt"].ToString();
                    isPostedTransaction = Convert.ToBoolean(dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.ISPOSTED].ToString());
                    PrivilageCardID = Convert.ToInt32("0" + dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.PVID].ToString());
                    this.txtAddPrvAmount.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["AdditionalPrivilageAmount"].ToString()).ToString();
                    this.txtRedeem.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["OpeningPrivilagePoints"].ToString()).ToString();

                    // The card details are looked up with the gate-pass textbox value, which was
                    // filled from the record above.
                    if (PrivilageCardID > 0)
                    { LoadPrivilageCardDetails(txtGatePassNo.Text); }

                    // The voucher number is written again in numeric form, so leading zeros are
                    // dropped: "00042" is shown as 42.
                    this.txtVrNumber.Text = Convert.ToInt64("0" + dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.VOUCHERNUMBER].ToString()).ToString();
                    this.txtVrPrefix.Text = dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.VOUCHERPREFIX].ToString();
                    // A row whose master ID is 0 leaves the fields filled but returns false and
                    // skips the button, detail and billwise steps.
                    if (InvTransMasterID > 0)
                    {
                        // A record of the form's own voucher type opens read-only. Save is off,
                        // edit, delete and print are on, user rights are applied after that, and
                        // the controls are disabled.
                        if (dsInvTransMaster.Tables[0].Rows[0][DBInventoryTransactionMaster.VOUCHERTYPE].ToString() == VOUCHERTYPE)
                        {
                            this.btnSave.Enabled = false;
                            this.btnEdit.Enabled = true;
                            this.btnDelete.Enabled = true;
                            this.btnPrint.Enabled = true;
                            SetUserRights();
                            DisableControls();
                            if (isPostedTransaction)
                            {
                                lblPosted.Visible = true;
                                lblPosted.Text = "Posted";
                            }
                        }
                        else
                        {
                            // A record of another voucher type stays editable, and it can be saved
                            // only with the add right for this form.
                            EnableControls();
                            this.btnSave.Enabled = ZenbeVia.UserRights.HasAddRight(FormCode);
                        }
                        // This setting is checked last, so it overrides every button choice made
                        // above.
                        if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                        {
                            this.btnSave.Enabled = false;
                            this.btnEdit.Enabled = false;
                            this.btnDelete.Enabled = false;
                        }
                        // Line details are loaded only after the header fields, the warehouse and
                        // the buttons are set, and they receive the same VrType.
                        loadInvTransactionDetails("", VrType);
                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount == true)
                        {
                            // Billwise data is fetched with the loaded master ID and the record's
                            // original ledger.
                            DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }
                        // The key-up handler is called with null arguments to rerun its logic for
                        // a loaded nonzero discount.
                        if (General.Val(txtBillDiscount.Text) > 0)
                        {
                            txtBillDiscount_KeyUp(null, null);
                        }
                        return true;
                    }
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Any error while copying values, such as an unparseable date or ID, returns
                // false. Fields set before the error, possibly including InvTransMasterID, keep
                // their values.
                return false;
            }
        }

    }
}
