/*
 * Loads one stored sales voucher into the sales invoice form and returns whether it succeeded. The
 * method first clears the form and picks a source for the voucher: a lookup by voucher or manual
 * number, a dataset the caller passes in, or a lookup by master ID. It copies the first row of the
 * first table into the controls and into form fields such as InvTransMasterID, OldLedgerID,
 * COUNTERID and ADVANCE_AMT_FROM_SO. It then sets which buttons are enabled from the voucher type,
 * settings, the sales counter and the stored e-invoice or e-way bill status. After that it calls
 * the helpers that load the detail lines, coupons and bill-wise data.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using CydaVo.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;
using JalroNia.Accounts.Transactions;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports;
using SevenZip;
using System;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The result is true only when the first table has a row, its InvTransactionMasterID is
        /// above zero, and nothing inside the try block throws. An empty VrType means the voucher
        /// is found from the form's own number, prefix and type. A non-empty VrType, such as "INT"
        /// or "SO", loads a voucher of that type from the parameters. The steps before the try
        /// block, including the lookup call, are outside it, so any exception they raise reaches
        /// the caller.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, string VrType = "", string VrPrefix = "", string VrVno = "", DataSet dsSalesBooking = null, long sbLedgerID = 0, string Formtype = "")
        {

            // The form is cleared and InvTransMasterID is set to zero before any lookup, so a
            // false return never leaves an earlier voucher's ID in place.
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet dsInvtransMaster = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster invTransmaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            // With an empty VrType the key comes from the form's text boxes and from its
            // VOUCHERTYPE and FORMTYPE. Otherwise it comes from the VrVno, VrPrefix, VrType and
            // Formtype parameters.
            if (VrType == "")
            {
                invTransmaster.VoucherNumber = txtVrNumber.Text;
                invTransmaster.VoucherPrefix = txtVrPrefix.Text;
                invTransmaster.VoucherType = this.VOUCHERTYPE;
                invTransmaster.VoucherForm = FORMTYPE;
            }
            else
            {
                // SIFromINT is set only on this branch, so a load with an empty VrType leaves its
                // earlier value unchanged.
                SIFromINT = (VrType == "INT") ? true : false;
                invTransmaster.VoucherNumber = VrVno;
                invTransmaster.VoucherPrefix = VrPrefix;
                invTransmaster.VoucherType = VrType;
                invTransmaster.VoucherForm = Formtype;
            }
            // The manual invoice number always comes from the text box, whichever branch supplied
            // the rest of the key.
            invTransmaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;

            // The action is logged with the form's own type and text-box values even when the key
            // came from parameters. It is logged before anyone knows whether the lookup finds a
            // voucher.
            ZenbeVia.General.SaveUserActions("Vch Details; VouherType: " + VOUCHERTYPE + "; Form: " + FORMTYPE + "; Prefix: " + txtVrPrefix.Text + txtVrNumber.Text, "Modify", "Sales Invoice", txtVrPrefix.Text + txtVrNumber.Text);


            // InvokeUsingVoucherNumber takes priority over the other two sources. Only when it is
            // false is a supplied dsSalesBooking used as it is, with no lookup. If neither
            // applies, the voucher is loaded by master ID. UsingMannualInvNumber only affects the
            // voucher-number lookup.
            if (InvokeUsingVoucherNumber)
            {
                dsInvtransMaster = invTransmaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);
            }
            else if (dsSalesBooking != null)
            {
                dsInvtransMaster = dsSalesBooking;
            }
            else
            {
                dsInvtransMaster = invTransmaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            try
            {
                // Only the first row of the first table is read. An empty result returns false and
                // leaves the cleared form as it is.
                if (dsInvtransMaster.Tables.Count > 0 && dsInvtransMaster.Tables[0].Rows.Count > 0)
                {
                    // long.Parse throws on an empty value, and the catch then turns that into a
                    // false return.
                    InvTransMasterID = long.Parse(dsInvtransMaster.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    cbSalesMan.SelectedValue = dsInvtransMaster.Tables[0].Rows[0]["SalesManCode"].ToString();
                    // The raw Vno and prefix are recorded as the currently loaded voucher. The
                    // text box is rewritten in normalised form further down.
                    txtVrNumber.Text = Current_Loaded_Vno = dsInvtransMaster.Tables[0].Rows[0]["Vno"].ToString();
                    txtVrPrefix.Text = Current_Loaded_Prefix = dsInvtransMaster.Tables[0].Rows[0]["Vprefix"].ToString();
                    // In draft mode the same ID is also kept as SalesDraftTransactionMasterID.
                    if (chkDraftMode.Checked) { SalesDraftTransactionMasterID = InvTransMasterID; }
                    LoadSupplyType(InvTransMasterID);
                    LoadSettlementDetails();
                    LoadSR_AmountDetails(InvTransMasterID);
                    // The date and credit account are read only for the form's own vouchers. When
                    // another voucher type is loaded, the form keeps its current date and credit
                    // account.
                    if (VrType == "")
                    {
                        dtpTransDate.Value = Convert.ToDateTime(dsInvtransMaster.Tables[0].Rows[0]["TransDate"].ToString());
                        cbCreditAccount.SelectedValue = dsInvtransMaster.Tables[0].Rows[0]["CreditAccount"].ToString();
                    }
                    // PrevTransDate is captured after the optional date assignment, so it holds
                    // either the stored date or the form's current date.
                    PrevTransDate = dtpTransDate.Value.Date;
                    // A non-zero sbLedgerID overrides the stored party. OldLedgerID, further down,
                    // still takes the stored LedgerAccount.
                    if (sbLedgerID != 0)
                    {
                        cbParty.SelectedValue = sbLedgerID;
                    }
                    else { cbParty.SelectedValue = dsInvtransMaster.Tables[0].Rows[0]["LedgerAccount"].ToString(); }
                    txtPartyName.Text = dsInvtransMaster.Tables[0].Rows[0]["CustomerName"].ToString();
                    txtAddress.Text = dsInvtransMaster.Tables[0].Rows[0]["CustomerAddress"].ToString();
                    txtMobileNo.Text = dsInvtransMaster.Tables[0].Rows[0]["MobileNo"].ToString();
                    Address2 = dsInvtransMaster.Tables[0].Rows[0]["Address2"].ToString();
                    Address3 = dsInvtransMaster.Tables[0].Rows[0]["Address3"].ToString();
                    cbPriceCategory.SelectedValue = dsInvtransMaster.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(dsInvtransMaster.Tables[0].Rows[0]["OrderDate"].ToString());
                    dtpRefDate.Value = Convert.ToDateTime(dsInvtransMaster.Tables[0].Rows[0]["RefDate"].ToString());
                    txtOrderNo.Text = dsInvtransMaster.Tables[0].Rows[0]["OrderNo"].ToString();
                    txtRefNumber.Text = dsInvtransMaster.Tables[0].Rows[0]["RefVchNo"].ToString();
                    if (VrType == "INT" || VrType == "")
                    {
                        // The VAT number is kept only when it has at least 15 characters. For
                        // example, a 10-character value or an empty one leaves the box blank. This
                        // is done only for INT vouchers and for the form's own vouchers.
                        string vatno = dsInvtransMaster.Tables[0].Rows[0]["CustomerGstno"].ToString();
                        txtVatNumber.Text = vatno.Length < 15 ? "" : vatno.ToString();
                    }
                    // A stored reference of "0" is shown as blank.
                    if (txtRefNumber.Text == "0") txtRefNumber.Text = "";
                    txtRemarks.Text = dsInvtransMaster.Tables[0].Rows[0]["Remarks"].ToString();
                    // When a sales booking is loaded, cash received and bill discount come from
                    // the sb fields instead of the row, and TaxOnDisc is not set.
                    if (!isSalesBookingLoaded)
                    {
                        txtCashRcvd.Text = General.Val(dsInvtransMaster.Tables[0].Rows[0]["AmountReceived"]).ToString(General.GetNumericFormat());
                        txtBillDiscount.Text = General.Val(dsInvtransMaster.Tables[0].Rows[0]["DiscAmount"]).ToString(General.GetNumericFormat());
                        txtTaxOnDisc.Text = General.Val(dsInvtransMaster.Tables[0].Rows[0]["TaxOnDisc"]).ToString(General.GetNumericFormat());
                    }
                    else
                    {
                        txtCashRcvd.Text = sbCashReceived.ToString();
                        txtBillDiscount.Text = sbBillDiscount.ToString();
                    }
                    txtAdditionalAmount.Text = General.Val(dsInvtransMaster.Tables[0].Rows[0]["AdditionalAmount"]).ToString(General.GetNumericFormat());
                    txtSRAmount.Text = General.Val(dsInvtransMaster.Tables[0].Rows[0]["SRAmount"]).ToString(General.GetNumericFormat());
                    lblCouponAmt.Text = General.Val(dsInvtransMaster.Tables[0].Rows[0]["CouponAdjAmount"]).ToString(General.GetNumericFormat());
                    // A ticked cash-received box is cleared when the stored amount received is
                    // below the net amount. For example, received 500 against net 800 unticks it,
                    // while 800 against 800 keeps it ticked.
                    if (chkCashRcvd.Checked && General.Val(dsInvtransMaster.Tables[0].Rows[0]["AmountReceived"].ToString()) < General.Val(dsInvtransMaster.Tables[0].Rows[0]["NetAmount"].ToString()))
                    {
                        chkCashRcvd.Checked = false;
                    }
                    chkIsLocked.Checked = Convert.ToBoolean(dsInvtransMaster.Tables[0].Rows[0]["IsLocked"].ToString());
                    // For a locked voucher only SYSADMIN can change the lock. For an unlocked one,
                    // the checkbox's Enabled state is left as it was.
                    if (chkIsLocked.Checked)
                    {
                        if (General.USERTYPECODE == "SYSADMIN")
                        {
                            chkIsLocked.Enabled = true;
                        }
                        else
                        {
                            chkIsLocked.Enabled = false;
                        }
                    }
                    AllowStockUpdate = Convert.ToBoolean(dsInvtransMaster.Tables[0].Rows[0]["AllowStockUpdate"].ToString());
                    dtpDespatch.Value = Convert.ToDateTime(dsInvtransMaster.Tables[0].Rows[0]["DespatchDate"].ToString());
                    if (ZenbeVia.Settings.InventorySettings.EnableDummyTransation)
                    {
                        // The dummy-bill box is ticked only when DischargeFlag is exactly "DUMMY",
                        // and then it takes the Dispatch value. When dummy transactions are off,
                        // this box is left alone and the despatch document number is loaded
                        // instead.
                        chkDummyBill.Checked = dsInvtransMaster.Tables[0].Rows.Count <= 0 || dsInvtransMaster.Tables[0].Rows[0]["DischargeFlag"].ToString() != "DUMMY" ? false : Convert.ToBoolean(dsInvtransMaster.Tables[0].Rows[0]["Dispatch"].ToString());
                    }
                    else
                    {
                        this.txtDespatchNo.Text = dsInvtransMaster.Tables[0].Rows[0]["DespatchDocNo"].ToString();
                    }
                    // Prefixing "0" makes an empty ID convert to 0, while "12" becomes "012",
                    // which is 12. A value with a sign or other non-digits makes the conversion
                    // throw, and the load then returns false through the catch.
                    cbDriver.SelectedValue = Convert.ToInt32("0" + dsInvtransMaster.Tables[0].Rows[0]["DriverStationID"].ToString());
                    txtMannualInvoiceNumber.Text = dsInvtransMaster.Tables[0].Rows[0]["MannualInvNo"].ToString();
                    txtQuotationNo.Text = dsInvtransMaster.Tables[0].Rows[0]["QuotationNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(dsInvtransMaster.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = dsInvtransMaster.Tables[0].Rows[0]["PINo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(dsInvtransMaster.Tables[0].Rows[0]["PIDate"].ToString());
                    txtDeliveryNo.Text = dsInvtransMaster.Tables[0].Rows[0]["DeliveryNoteNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(dsInvtransMaster.Tables[0].Rows[0]["DeliveryNoteDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + dsInvtransMaster.Tables[0].Rows[0]["DeliverymanStationID"].ToString());
                    txtGatePassNo.Text = dsInvtransMaster.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(dsInvtransMaster.Tables[0].Rows[0]["DueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + dsInvtransMaster.Tables[0].Rows[0]["VehicleStationID"].ToString());
                    txtSalesmanInc.Text = dsInvtransMaster.Tables[0].Rows[0]["SalesmanIncentives"].ToString();
                    // isInvokingTrans is set before the warehouse and cost-centre selections, and
                    // nothing in this method clears it.
                    isInvokingTrans = true;
                    cbWarehouse.SelectedValue = dsInvtransMaster.Tables[0].Rows[0]["StationID"].ToString();
                    cbCostCentre.SelectedValue = Convert.ToInt32("0" + dsInvtransMaster.Tables[0].Rows[0]["CostCenterID"].ToString());
                    // A zero or empty cost centre falls back to the default in the settings. A
                    // positive PRESET_COSTCENTER_ID then replaces that default and disables the
                    // combo, so a preset of 3 selects 3 and locks it.
                    if (Convert.ToInt32("0" + dsInvtransMaster.Tables[0].Rows[0]["CostCenterID"].ToString()) == 0)
                    {
                        cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
                        if (General.PRESET_COSTCENTER_ID > 0)
                        {
                            cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                            cbCostCentre.Enabled = false;
                        }
                    }
                    // If the project selection fails, the failure is ignored and loading carries
                    // on.
                    try
                    {
                        cbProject.SelectedValue = Convert.ToInt32("0" + dsInvtransMaster.Tables[0].Rows[0]["ProjectID"].ToString());
                    }
                    catch (Exception ex)
                    {
                    }
                    OldLedgerID = Convert.ToInt64(dsInvtransMaster.Tables[0].Rows[0]["LedgerAccount"].ToString());
                    txtCardAmt.Text = dsInvtransMaster.Tables[0].Rows[0]["CreditCardAmt"].ToString();
                    isPostedTransaction = Convert.ToBoolean(dsInvtransMaster.Tables[0].Rows[0]["Posted"].ToString());
                    PrivilageCardID = Convert.ToInt32("0" + dsInvtransMaster.Tables[0].Rows[0]["PrivilegeCardID"].ToString());
                    txtAddPrvAmount.Text = General.Val(dsInvtransMaster.Tables[0].Rows[0]["PrivilegeCardAmt"].ToString()).ToString();
                    txtRedeem.Text = General.Val(dsInvtransMaster.Tables[0].Rows[0]["RedeemAmt"].ToString()).ToString();
                    // Privilege card details are looked up with the gate pass number text, and
                    // only when the stored card ID is positive.
                    if (PrivilageCardID > 0)
                    {
                        LoadPrivilageCardDetails(txtGatePassNo.Text);
                    }
                    lblSoTotalAdvance.Visible = false;
                    // A positive Advance shows the stored NetAmount as the total advance
                    // available.
                    if (General.Val(dsInvtransMaster.Tables[0].Rows[0]["Advance"].ToString()) > 0)
                    {
                        double total_adv = 0;
                        total_adv = General.Val(dsInvtransMaster.Tables[0].Rows[0]["NetAmount"].ToString());
                        lblSoTotalAdvance.Text = "Total Adv Avlb - " + total_adv.ToString(General.GetNumericFormat());
                        lblSoTotalAdvance.Visible = true;
                    }
                    // For SO vouchers, cash and card are reset to 0.00, and the advance is the sum
                    // of PrivilegeCardAmt and Advance. For example, net 1000 with a privilege
                    // amount of 100 and an advance of 200 gives an advance of 300, and the label
                    // reads total 1000, less 300, balance 700. ADVANCE_AMT_FROM_SO is assigned
                    // only here.
                    if (VrType == "SO")
                    {
                        txtCashRcvd.Text = txtCardAmt.Text = "0.00";
                        ADVANCE_AMT_FROM_SO = General.Val(dsInvtransMaster.Tables[0].Rows[0]["PrivilegeCardAmt"].ToString()) + General.Val(dsInvtransMaster.Tables[0].Rows[0]["Advance"].ToString());
                        double net_amount = 0;
                        if (ADVANCE_AMT_FROM_SO > 0)
                        {
                            net_amount = General.Val(dsInvtransMaster.Tables[0].Rows[0]["NetAmount"].ToString());
                            lblSoTotalAdvance.Text = "Total Adv Avlb - " + net_amount.ToString(General.GetNumericFormat()) + " Less Adv - " + ADVANCE_AMT_FROM_SO.ToString(General.GetNumericFormat()) + " Adv Bal - " + (net_amount - ADVANCE_AMT_FROM_SO).ToString(General.GetNumericFormat());
                            lblSoTotalAdvance.Visible = true;
                        }
                    }
                    // Vno is rewritten through a long, which drops leading zeros: "00045" becomes
                    // 45, and an empty value becomes 0. Current_Loaded_Vno keeps the raw text.
                    this.txtVrNumber.Text = Convert.ToInt64("0" + dsInvtransMaster.Tables[0].Rows[0]["Vno"].ToString()).ToString();
                    this.txtVrPrefix.Text = dsInvtransMaster.Tables[0].Rows[0]["VPrefix"].ToString();

                    // For these source types the loaded Vno is also kept as SalesOrderVchNo, and a
                    // non-numeric Vno stores 0.
                    if (VrType == "INT" || VrType == "JP" || VrType == "RP" || VrType == "JO" || VrType == "WO")
                    {
                        try
                        {
                            SalesOrderVchNo = Convert.ToInt64(dsInvtransMaster.Tables[0].Rows[0]["Vno"].ToString());
                        }
                        catch (Exception ex)
                        {
                            SalesOrderVchNo = 0;
                        }
                    }
                    try
                    {
                        // "CS" selects cash and any other value selects credit. If reading the
                        // column fails, the radio buttons are left as they were.
                        if (dsInvtransMaster.Tables[0].Rows[0]["Paymentmode"].ToString() == "CS")
                        {
                            rbCash.Checked = true;
                        }
                        else rbCredit.Checked = true;
                    }
                    catch (Exception ex)
                    {
                    }
                    // A master ID of zero or less returns false even though the header fields are
                    // already filled.
                    if (InvTransMasterID > 0)
                    {
                        // A voucher of the form's own type opens in view mode: Save is off, Edit,
                        // Delete and Print are on, then user rights are applied and the controls
                        // disabled. A voucher of another type leaves the controls editable, and
                        // Save follows the user's add right for FormCode.
                        if (dsInvtransMaster.Tables[0].Rows[0]["VoucherType"].ToString() == VOUCHERTYPE)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = true;
                            btnDelete.Enabled = true;
                            btnPrint.Enabled = true;
                            // The convert button's enabled state copies Edit before SetUserRights
                            // runs, so a later change to Edit from user rights does not reach it.
                            if (chkDraftMode.Visible && VOUCHERTYPE == "INT")
                            {
                                btnConvertToInvoice.Visible = true;
                                btnConvertToInvoice.Enabled = btnEdit.Enabled;
                            }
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
                            EnableControls();
                            btnSave.Enabled = UserRights.HasAddRight(FormCode);
                        }
                        // From this point the counter, e-invoice and e-way bill checks only
                        // disable buttons and never enable them again, so this setting cannot be
                        // overridden further down.
                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        // The detail loaders run after the master ID is set, and the source VrType
                        // is passed on to the line loader.
                        LoadInvTransactionMaster3();
                        LoadCouponTransactionDetails(InvTransMasterID);
                        loadInvTransactionDetails("", VrType);

                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            // Bill-wise data uses OldLedgerID, the stored party, even when
                            // sbLedgerID chose a different one on screen.
                            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }
                        // int.Parse throws on an empty COUNTERID, and the method then returns
                        // false with the form already populated.
                        COUNTERID = int.Parse(dsInvtransMaster.Tables[0].Rows[0]["COUNTERID"].ToString());
                        // Read Only Flow
                        if (VrType != "SO")
                        {
                            // The counter check is skipped for SO sources. Elsewhere, a voucher
                            // saved on another counter has Edit and Delete turned off, and the
                            // label shows that counter's code.
                            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                            {
                                if (COUNTERID != ZenbeVia.General.COUNTERID)
                                {
                                    btnEdit.Enabled = false;
                                    btnDelete.Enabled = false;
                                    lblCounterName.Text = "Readonly\n@\n" + dsInvtransMaster.Tables[0].Rows[0]["COUNTERCODE"].ToString() + "\nFor Edit";
                                    COUNTERNAME = dsInvtransMaster.Tables[0].Rows[0]["COUNTERCODE"].ToString();
                                    lblCounterName.Visible = true;
                                    lblCounterName.BringToFront();
                                }
                            }
                        }
                        // A positive bill discount replays the discount key-up handler with a null
                        // sender and null arguments.
                        if (General.Val(this.txtBillDiscount.Text) > 0) { txtBillDiscount_KeyUp(null, null); }

                        // E INVOICE FEATURE FLOW
                        if (ZenbeVia.Settings.InventorySettings.EnableEInvoice)
                        {
                            // FORMTYPE is compared in upper case against these three form codes.
                            if (FORMTYPE.ToUpper() == "SRETN" || FORMTYPE.ToUpper() == "SINV".ToUpper() || FORMTYPE.ToUpper() == "CRDEBTN".ToUpper())
                            {
                                DataTable dt_einvoice = JalroNia.Accounts.Transactions.EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                                // A status of "S" shows the e-invoice label and the cancel button.
                                // A status of "P" shows the in-phase label and turns off Save,
                                // Edit and Delete. No row or any other status leaves everything
                                // unchanged.
                                if (dt_einvoice.Rows.Count > 0 && dt_einvoice.Rows[0]["Status"].ToString() == "S")
                                {
                                    btnCancelEinvoice.Visible = true;
                                    this.lbleinvoice.Visible = true;
                                    this.lbleinvoice.Text = "e-Invoiced";
                                    this.lbleinvoice.BackColor = System.Drawing.Color.LightGreen;
                                }
                                else if (dt_einvoice.Rows.Count > 0 && dt_einvoice.Rows[0]["Status"].ToString() == "P")
                                {
                                    this.lbleinvoice.Visible = true;
                                    this.lbleinvoice.Text = "e-InPhase";
                                    this.lbleinvoice.BackColor = System.Drawing.Color.LightYellow;
                                    btnEdit.Enabled = false;
                                    btnSave.Enabled = false;
                                    btnDelete.Enabled = false;
                                }
                            }
                        }

                        if (ZenbeVia.Settings.InventorySettings.EnableEWB)
                        {
                            if (chkewbautomation.Checked)
                            {
                                // The e-way bill status is read only when the automation box is
                                // already ticked. "S" and "P" are handled the same way as for the
                                // e-invoice.
                                DataTable dt_ewb = JalroNia.Accounts.Transactions.EwayBill.GetEWBDetailsByID(InvTransMasterID).Tables[0];
                                if (dt_ewb.Rows.Count > 0 && dt_ewb.Rows[0]["Status"].ToString() == "S")
                                {
                                    btnewaybill.Visible = true;
                                    this.lblewbill.Visible = true;
                                    this.chkewbautomation.Checked = true;
                                    this.lblewbill.Text = "e-WayBill";
                                    this.lblewbill.BackColor = System.Drawing.Color.LightGreen;
                                }
                                else if (dt_ewb.Rows.Count > 0 && dt_ewb.Rows[0]["Status"].ToString() == "P")
                                {
                                    this.chkewbautomation.Checked = true;
                                    this.lblewbill.Visible = true;
                                    this.lblewbill.Text = "EWB InPhase";
                                    this.lblewbill.BackColor = System.Drawing.Color.LightYellow;
                                    btnSave.Enabled = false;
                                    btnEdit.Enabled = false;
                                    btnDelete.Enabled = false;
                                }
                            }
                        }
                        // True is returned only after the details, the button state and any
                        // e-invoice or e-way bill status have all been applied.
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception inside the try block returns false and leaves whatever fields were
                // already filled on the form.
                return false;
            }

        }
    }
}
