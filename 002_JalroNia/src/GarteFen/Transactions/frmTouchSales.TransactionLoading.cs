/*
 * Loads a saved sales voucher header into the touch sales form and starts loading its item lines,
 * looking the voucher up by master ID, by voucher number or by token number. Both loaders first
 * clear the form and the items grid and reset InvTransMasterID to 0. Each then builds an
 * InventoryTransactionMaster query, logs the action and keeps the first returned table in
 * dtMasterIDsToInactive. When a row comes back, its values fill controls and form fields, and a
 * details loader is called. The bool result tells the caller whether a voucher was loaded.
 * SetUserRights runs after a successful load and can only switch buttons off.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Masters;
using System.Data.SqlClient;
using System.Windows.Controls;
using DevExpress.Utils.Menu;
using System.Runtime.Remoting.Metadata;
using ZenbeVia;
using DevExpress.XtraEditors;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Security.Policy;
using System.Data.SqlTypes;
using System.ServiceProcess;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        #region User Defined Methods/Functions

        /// <summary>
        /// Returns true only when a header row is found, its parsed InvTransMasterID is above zero
        /// and details loading has been started. A positive InvTransMasterId takes priority over
        /// voucherNumber for the lookup.
        /// </summary>
        public bool LoadInvTransMaster(string VType, string voucherNumber, long InvTransMasterId = 0)
        {
            ClearAmountSummaryValues();
            ClearControls(false, true);
            btnBilling.Enabled = btnOrder.Enabled = false;
            GridContentClear(ref dgvItems);
            // Reset before the lookup so an empty or failed load leaves no earlier voucher's ID on
            // the form.
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            InventoryTransactionMaster master = new InventoryTransactionMaster();
            master.VoucherNumber = voucherNumber;
            master.VoucherPrefix = VOUCHERPREFIX;
            master.VoucherType = VType;

            // Only the query object gets "SI"; VType itself stays "S" for the prefix checks and
            // the "TS" branch further down. Only SI vouchers are queried with FORMTYPE; every
            // other type uses an empty form.
            if (VType == "S") master.VoucherType = "SI";
            if (master.VoucherType == Convert.ToChar(ZenbeVia.VoucherType.SI).ToString())
                master.VoucherForm = FORMTYPE;
            else
                master.VoucherForm = "";
            // These checks compare VType, not master.VoucherType, so a VType of "S" matches
            // neither and keeps VOUCHERPREFIX. Local sales and local purchase query with an empty
            // prefix, while free sales uses the prefix returned for this branch.
            if (VType == Convert.ToChar(ZenbeVia.VoucherType.LOCALSALES).ToString() || VType == Convert.ToChar(ZenbeVia.VoucherType.LOCALPURCHASE).ToString()) //Bug No:10961
                master.VoucherPrefix = "";
            else if (VType == Convert.ToChar(VoucherType.FREESALES).ToString()) //Bug No:24732
            {
                // getLastVrPrefix fills both ref values, but only the prefix is used here.
                long NextVchNo = 0;
                string VoucherPrefix = "";
                General.getLastVrPrefix(Convert.ToInt32(General.BRANCHID), "", Convert.ToChar(VoucherType.FREESALES).ToString(), "", false, ref VoucherPrefix, ref NextVchNo);
                master.VoucherPrefix = VoucherPrefix;
            }
            General.SaveUserActions("Load Inventory Transaction Master:" + VOUCHERTYPE + ",FORMTYPE=" + FORMTYPE + ",Bill Number=" + txtBillNum.Text, this.Name, FORMTYPE);
            // A positive master ID selects that exact record; otherwise the voucher number,
            // prefix, type and form set above select it.
            if (InvTransMasterId > 0)
            {
                ds = master.LoadInvTransactionMasterByMasterID(InvTransMasterId);
            }
            else
            {
                ds = master.LoadInvTransactionMasterByVouchNoForKOT();
            }
            // Stored before the row check, so it holds whatever rows came back even when this
            // method later returns false.
            dtMasterIDsToInactive = ds.Tables[0];
            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // This parsed ID decides further down whether the voucher counts as loaded.
                    InvTransMasterID = Int64.Parse(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    PrevDeliveryManID = int.Parse(ds.Tables[0].Rows[0]["DeliveryManID"].ToString());
                    PrevSalesManID = int.Parse(ds.Tables[0].Rows[0]["CostcentreID"].ToString());
                    cbwaiter.SelectedValue = ds.Tables[0].Rows[0]["SalesManID"].ToString();
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCatgID"].ToString();
                    txtCouponBalance.Text = txtPaymentCouponAmount.Text = 
                    txtCouponAmount.Text = ds.Tables[0].Rows[0]["CouponAmount"].ToString();
                    try
                    {
                        // An empty CouponPolicyID makes int.Parse throw; the empty catch then
                        // leaves CouponID at its previous value.
                        CouponID = int.Parse("" + ds.Tables[0].Rows[0]["CouponPolicyID"].ToString());
                    }
                    catch (Exception ex) { }
                    PrivlageCardID = int.Parse(ds.Tables[0].Rows[0]["PrivilegeCardID"].ToString());
                    // Points and the encashable amount go through General.Val and are reformatted
                    // with the numeric format, so both redeem boxes show the same text.
                    txtAddPrevPoints.Text = General.Val(ds.Tables[0].Rows[0]["PrivilegeCardPoints"].ToString()).ToString(General.GetNumericFormat());
                    txtRedeemPoints.Text = txtRedeeemAmt.Text = General.Val(ds.Tables[0].Rows[0]["PrivilegeCardEncashable"].ToString()).ToString(General.GetNumericFormat());
                    card_tip = General.Val(ds.Tables[0].Rows[0]["BanquetAmount"].ToString());
                    cash_tip = General.Val(ds.Tables[0].Rows[0]["InvoiceAmount"].ToString());
                    txtAdAmt1TbBill.Text = ds.Tables[0].Rows[0]["CostcentreID"].ToString();
                    // The redeem label is only written when the reloaded amount is positive;
                    // otherwise it keeps its current text.
                    if(General.Val(txtRedeeemAmt.Text) > 0)
                    {
                        lblRedeemAmt.Text = "Redeem Amt: " + txtRedeeemAmt.Text;
                    }
                    txtCreditCardNumber.Text = ds.Tables[0].Rows[0]["NetworkingVoucherNo"].ToString();
                    cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedgerID"].ToString();
                    // A cash-in-hand party is swapped for the counter's cash ledger when counter
                    // sales are allowed and a counter ledger is configured. Example: stored ledger
                    // 5 with counter ledger 12 shows 12.
                    if(new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
                        {
                            cbParty.SelectedValue = Convert.ToInt64(General.COUNTERWISECASHLEDGERID);
                        }
                    }
                    dtpDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["VoucherDate"].ToString());
                    txtNameTbBill.Text = Convert.ToString(ds.Tables[0].Rows[0]["CustomerName"]);
                    txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNumber"].ToString();
                    Address1 = txtAddress.Text = ds.Tables[0].Rows[0]["PartyHeaderName"].ToString();
                    Address2 = ds.Tables[0].Rows[0]["CustomerCode"].ToString();
                    Address3 = ds.Tables[0].Rows[0]["CustomerAddress3"].ToString();
                    txtMobileNo.Text = ds.Tables[0].Rows[0]["PartyTaxNo"].ToString();
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                    txtOrderNo.Text = ds.Tables[0].Rows[0]["OrderID"].ToString();
                    try
                    {
                        // The table fields sit in their own try, so a failure here does not stop
                        // the rest of the header from loading.
                        txtTableNoTbBill.ControlValue = ds.Tables[0].Rows[0]["ProjectID"].ToString();
                        txtTableNoTbBill.Text = ds.Tables[0].Rows[0]["ProjectName"].ToString();
                    }
                    catch (Exception) { }
                    txtTokenNo.Text = ds.Tables[0].Rows[0]["TokenNumber"].ToString();
                    txtDailyVNo.Text = ds.Tables[0].Rows[0]["DailyVoucherNumber"].ToString();
                    // This only ever sets IsInvoiceVoucher to true; the method never sets it back
                    // to false.
                    if (ds.Tables[0].Rows[0]["BillyVoucherNumberPrefix"].ToString() == "Invoice")
                    {
                        IsInvoiceVoucher = true; 
                    }
                    // Prefixing "0" lets an empty column parse as 0, which clears the currency
                    // selection; "3" becomes "03" and selects currency 3.
                    if (Convert.ToInt32("0" + ds.Tables[0].Rows[0]["ExchangeCurrency"].ToString()) > 0)
                    {
                        cbCurrency.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["ExchangeCurrency"].ToString());
                    }
                    else
                    {
                        cbCurrency.SelectedIndex = -1;
                    }
                    // The same "0" prefix turns an empty rate into 0.
                    txtExchangeRate.Text = Convert.ToDouble("0" + ds.Tables[0].Rows[0]["RateOfExchange"].ToString()).ToString();
                    txtFCAmount.Text = ds.Tables[0].Rows[0]["TokenSplitno"].ToString();
                    cbPayType.Text = ds.Tables[0].Rows[0]["PayType"].ToString();
                    cbEatType.Text = ds.Tables[0].Rows[0]["EatType"].ToString();
                    cbEatType.Tag = ds.Tables[0].Rows[0]["WEnabled"].ToString();
                    // Delivery ("D") and out ("O") orders entered before the software date and
                    // already printed show a starred token, so token 15 displays as "*15".
                    if (((ds.Tables[0].Rows[0]["EatType"].ToString() == "D") || (ds.Tables[0].Rows[0]["EatType"].ToString() == "O")) && Convert.ToDateTime(ds.Tables[0].Rows[0]["BillEntryDate"].ToString()) < General.SoftwareDate)
                    {
                     if(Convert.ToInt32(ds.Tables[0].Rows[0]["IsPrinted"])>0)   txtTokenNo.Text = "*"+txtTokenNo.Text;
                    }
                    txtNoOfGuests.Text = ds.Tables[0].Rows[0]["WaiterCode"].ToString();
                    txtSeatNo.Text = ds.Tables[0].Rows[0]["TableCategory"].ToString();
                    // Cash and card amounts fill both the bill panel and the payment panel.
                    txtCashRcvd.Text = txtPaymentCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["CashReceived"]).ToString(General.GetNumericFormat());
                    txtCardAmt.Text = txtPaymentCardAmt.Text = General.Val(ds.Tables[0].Rows[0]["CardAmount"]).ToString(General.GetNumericFormat());
                    txtCouponAmount.Text = "0.00";
                    txtBillDisc.Text = txtPaymentDisc.Text = General.Val(ds.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
                    txtAdAmt1TbBill.Text = General.Val(ds.Tables[0].Rows[0]["CostcentreID"]).ToString(General.GetNumericFormat());
                    // Tax uses the currency format, while the other amounts use the numeric
                    // format.
                    txtTaxValue.Text = General.Val(ds.Tables[0].Rows[0]["ServiceTaxAmount"]).ToString(ZenbeVia.General.GetCurrencyFormat());
                    txtGrossTotal.Text = General.Val(ds.Tables[0].Rows[0]["CardAmount"]).ToString(General.GetNumericFormat());
                    txtTaxOnDisc.Text = General.Val(ds.Tables[0].Rows[0]["TaxOnBillDisc"]).ToString(General.GetNumericFormat());
                    try
                    {
                        // If reading these columns throws, the empty catch keeps whatever note
                        // fields were already assigned.
                        txtNotes1.Text= Notes1 = ds.Tables[0].Rows[0]["BillDiscLedgerID"].ToString();
                        txtNotes2.Text = Notes2 = ds.Tables[0].Rows[0]["BillDiscLedgerName"].ToString();
                    }
                    catch(Exception ex)
                    {

                    }
                    // Called after PrivlageCardID and CouponID are set from the row, so both
                    // loaders see the reloaded IDs.
                    LoadPrevilageCardDetails();
                    LoadCouponDetails();
                    if (InvTransMasterID > 0)
                    {
                        // A loaded voucher starts with edit, delete and print enabled and save
                        // disabled; SetUserRights then removes any buttons the user has no right
                        // to.
                        btnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        SetUserRights();
                        if (IsKOTPrintingPC) //This pc Can Only Print not edit,if billed record with bill number
                        {
                            btnEdit.Enabled = btnDelete.Enabled = btnEatTypeDelivery.Enabled = btnEatTypeOUT.Enabled = false;
                        }
                        // Controls are disabled before the lines load, so the loaded voucher opens
                        // read-only until edit is chosen.
                        DisableControls();
                        // "TS" vouchers with a positive TSI_TokenNumber load their lines by token
                        // and TSI_Inout; every other case loads by master.
                        if (VType != "TS")
                        {
                            loadInvTransactionDetails();
                        }
                        else
                        {
                            if (General.Val(TSI_TokenNumber) > 0)
                            {
                                loadInvTransactionDetailsByTOkenAndInout(TSI_TokenNumber, TSI_Inout);
                            }
                            else
                            {
                                loadInvTransactionDetails();
                            }
                        }
                        return true;
                    }
                }
                // Reached when no row is found or the parsed ID is not positive; the panels are
                // re-enabled so new items can be entered.
                pnlGroup.Enabled = true;
                pnlItem.Enabled = true;
                return false;
            }
            catch (Exception ex)
            {
                // A failure while filling returns false without re-enabling the panels, and fields
                // filled before the failure keep their values.
                return false;
            }
        }
        /// <summary>
        /// In a closed financial year ("C"), save, edit and delete are disabled whatever the
        /// rights, and print is left as is. Otherwise each missing right disables its button. No
        /// branch enables a button, so this only narrows what the caller set.
        /// </summary>
        private void SetUserRights()
        {
            if (General.FINACIALYEARSTATUS == "C")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!UserRights.HasAddRight(VOUCHERTYPE)) btnSave.Enabled = false;
                if (!UserRights.HasEditRight(VOUCHERTYPE)) btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(VOUCHERTYPE)) btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(VOUCHERTYPE)) btnPrint.Enabled = false;
            }
        }
        /// <summary>
        /// Lighter token lookup: the prefix and FORMTYPE are always used and VType is passed as
        /// given. InvTransMasterID stays 0 because it is never read from the row, and far fewer
        /// header fields are filled.
        /// </summary>
        private bool LoadInvTransMasterByTokenNumber(string VType, string TokenNumber)
        {
            ClearControls(false, true);
            GridContentClear(ref dgvItems);
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            InventoryTransactionMaster master = new InventoryTransactionMaster();
            master.TokenNumber = TokenNumber;
            master.VoucherPrefix = VOUCHERPREFIX;
            master.VoucherType = VType;
            master.VoucherForm = FORMTYPE;
            General.SaveUserActions("Load Inventory Transaction Master: Type=" + VType + ",FormType=" + FORMTYPE + ",Token No=" + TokenNumber, this.Name, FORMTYPE);
            ds = master.LoadInvTransactionMasterByTokenNumber();
            dtMasterIDsToInactive = ds.Tables[0];
            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    cbwaiter.SelectedValue = ds.Tables[0].Rows[0]["SalesManID"].ToString();
                   
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCatgID"].ToString();
                    cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedgerID"].ToString();
                    dtpDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["VoucherDate"].ToString());
                    txtNameTbBill.Text = Convert.ToString(ds.Tables[0].Rows[0]["CustomerName"]);
                    txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNumber"].ToString();
                    txtTableNoTbBill.ControlValue = ds.Tables[0].Rows[0]["ProjectID"].ToString();
                    txtTableNoTbBill.Text = ds.Tables[0].Rows[0]["ProjectName"].ToString();
                    txtTokenNo.Text = ds.Tables[0].Rows[0]["TokenNumber"].ToString();
                    txtSeatNo.Text = ds.Tables[0].Rows[0]["TableCategory"].ToString();
                    txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["CashReceived"]).ToString(General.GetNumericFormat());
                    txtBillDisc.Text = General.Val(ds.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
                    txtAdAmt1TbBill.Text = General.Val(ds.Tables[0].Rows[0]["CostcentreID"]).ToString(General.GetNumericFormat());
                    // A row with an empty TokenNumber still fills the fields above, but the method
                    // returns false and loads no lines.
                    if (txtTokenNo.Text != "")
                    {
                        // Lines are loaded by the TokenNumber argument, not by the token text read
                        // from the row.
                        loadInvTransactionDetailsByTokenNumber(TokenNumber);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion
    }
}
