/*
 * Fills the sales quotation form from one saved inventory voucher, found either by voucher number
 * (optionally the manual invoice number, or an RFQ number) or by master ID. LoadInvTransMaster
 * clears the form, builds an InventoryTransactionMaster lookup from the form fields, logs the open
 * action, then copies the first row of the first returned table into the header controls. When the
 * row carries a positive master ID, it sets the button states, locks the controls, loads the
 * detail lines and, if enabled, the bill-wise records. It shares form fields such as
 * InvTransMasterID, OldLedgerID, isPostedTransaction and PrivilageCardID with the rest of the
 * form.
 */
#region Imports

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZenbeVia.Windows;
using ZenbeVia;
using ZenleTo;
using IxdeNex.Reports;
using SpanapiWrapper;
using System.Web.Script.Serialization;
using DevExpress.XtraReports;
using WpfSecondDisplay;
using System.Net.Http;
using Newtonsoft.Json;
using CydaVo.Transactions;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Security.Principal;
using System.Security;

#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        #region User defined Functions

        /// <summary>
        /// Returns true only when a row is found and its InvTransMasterID is above zero; a missing
        /// row, a zero ID or any exception while reading the row gives false.
        /// InvTransactionMasterID is used only when InvokeUsingVoucherNumber is false, and
        /// UsingMannualInvNumber only when it is true.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, Int64 InvTransactionMasterID = 0, bool isRFQ = false)
        {
            // The RFQ number is kept aside and written back after ClearControls, so an RFQ lookup
            // still has the number it was asked for.
            var RFQNo = "";
            if (isRFQ)
            {
                RFQNo = txtRFQNo.Text;
            }
            ClearControls(false, false);
            if (isRFQ)
            {
                txtRFQNo.Text = RFQNo;
            }
            dgvInventory.ClearGridView();
            // Reset before the lookup so that a failed load leaves no earlier voucher's ID behind;
            // the check further down depends on this being zero unless a row supplies it.
            InvTransMasterID = 0;
            DataSet DsInvMaster = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster InvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            // An RFQ lookup uses the RFQ number with the fixed voucher type "RFQ" and an empty
            // form type, instead of the form's own VOUCHERTYPE and FORMTYPE.
            if (isRFQ)
            {
                InvTransMaster.VoucherNumber = txtRFQNo.Text;
                InvTransMaster.VoucherPrefix = txtVrPrefix.Text;
                InvTransMaster.VoucherType = "RFQ";
                InvTransMaster.VoucherForm = "";
            }
            else {
                InvTransMaster.VoucherNumber = txtVrNumber.Text;
                InvTransMaster.VoucherPrefix = txtVrPrefix.Text;
                InvTransMaster.VoucherType = VOUCHERTYPE;
                InvTransMaster.VoucherForm = FORMTYPE;
            }
            InvTransMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            // Logged before the lookup, so the open action is recorded even when no voucher is
            // found; the logged number comes from txtVrPrefix and txtVrNumber on both paths.
            ZenbeVia.General.SaveUserActions("OPEN VOUCHERTYPE=" + VOUCHERTYPE + ",FORMTYPE=" + FORMTYPE + ",VOUCHERNO=" + txtVrPrefix.Text + txtVrNumber.Text, "OPEN", "TRANSACTION", txtVrPrefix.Text + txtVrNumber.Text);
            if (InvokeUsingVoucherNumber)
            {
                DsInvMaster = InvTransMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber, 0);
            }
            else
            {
                DsInvMaster = InvTransMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            // Fields set before a failing conversion keep their new values, because the catch only
            // returns false.
            try
            {
                if (DsInvMaster.Tables.Count > 0 && DsInvMaster.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = Int64.Parse(DsInvMaster.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    cbWarehouse.SelectedValue = DsInvMaster.Tables[0].Rows[0]["WarehouseiD"].ToString();
                    cbParty.SelectedValue = DsInvMaster.Tables[0].Rows[0]["LedgerID"].ToString();
                    cbSalesMan.SelectedValue = DsInvMaster.Tables[0].Rows[0]["EmployeeID"].ToString();
                    cbPriceCategory.SelectedValue = DsInvMaster.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    txtVrNumber.Text = DsInvMaster.Tables[0].Rows[0]["VoucherNumber"].ToString();
                    txtVrPrefix.Text = DsInvMaster.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    // For an RFQ the transaction date on screen is kept, so PrevTransDate takes
                    // the current picker date, not the stored one.
                    if(!isRFQ)
                        dtpTransDate.Value = Convert.ToDateTime(DsInvMaster.Tables[0].Rows[0]["Transdate"].ToString());
                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = DsInvMaster.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = DsInvMaster.Tables[0].Rows[0]["Address"].ToString();
                    txtMobileNo.Text = DsInvMaster.Tables[0].Rows[0]["MobileNo"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(DsInvMaster.Tables[0].Rows[0]["RefDate"].ToString());
                    txtRefNumber.Text = DsInvMaster.Tables[0].Rows[0]["REFNumber"].ToString();
                    // A stored reference of "0" is shown as an empty box.
                    if (txtRefNumber.Text == "0")
                        txtRefNumber.Text = "";
                    txtNotes1.Text = DsInvMaster.Tables[0].Rows[0]["Narration"].ToString();
                    txtNotes2.Text = DsInvMaster.Tables[0].Rows[0]["Narration2"].ToString();
                    txtRemarks.Text = DsInvMaster.Tables[0].Rows[0]["Remarks"].ToString();
                    txtCashRcvd.Text = ZenbeVia.General.Val(DsInvMaster.Tables[0].Rows[0]["AmountReceived"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtBillDiscount.Text = ZenbeVia.General.Val(DsInvMaster.Tables[0].Rows[0]["DiscountAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtAdditionalAmount.Text = ZenbeVia.General.Val(DsInvMaster.Tables[0].Rows[0]["AdditionalAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtSRAmount.Text = ZenbeVia.General.Val(DsInvMaster.Tables[0].Rows[0]["SRAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    chkIsLocked.Checked = Convert.ToBoolean(DsInvMaster.Tables[0].Rows[0]["IsLocked"].ToString());
                    dtpDespatch.Value = Convert.ToDateTime(DsInvMaster.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = DsInvMaster.Tables[0].Rows[0]["DespatchNumber"].ToString();
                    // Prefixing "0" turns an empty value into 0 and leaves a number unchanged,
                    // e.g. "" becomes "0" (0) and "12" becomes "012" (12).
                    cbDriver.SelectedValue = Convert.ToInt32("0" + DsInvMaster.Tables[0].Rows[0]["DriverID"].ToString());
                    txtMannualInvoiceNumber.Text = DsInvMaster.Tables[0].Rows[0]["ManualInvoiceNumber"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(DsInvMaster.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtQuotationNo.Text = DsInvMaster.Tables[0].Rows[0]["QuotationNumber"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(DsInvMaster.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = DsInvMaster.Tables[0].Rows[0]["PINumber"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(DsInvMaster.Tables[0].Rows[0]["PurchaseDate"].ToString());
                    txtDeliveryNo.Text = DsInvMaster.Tables[0].Rows[0]["DeliveryNumber"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(DsInvMaster.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + DsInvMaster.Tables[0].Rows[0]["DeliveryID"].ToString());
                    txtGatePassNo.Text = DsInvMaster.Tables[0].Rows[0]["GatePassNumber"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(DsInvMaster.Tables[0].Rows[0]["DueDate"].ToString());
                    // The vehicle is set from the loaded row.
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + DsInvMaster.Tables[0].Rows[0]["VehicleID"].ToString());
                    txtSalesmanInc.Text = DsInvMaster.Tables[0].Rows[0]["SalesmanIncentive"].ToString();
                    txtTaxOnDisc.Text = ZenbeVia.General.Val(DsInvMaster.Tables[0].Rows[0]["TaxOnDisc"]).ToString(ZenbeVia.General.GetNumericFormat());
                    // Kept as the ledger the voucher was saved with; the bill-wise lookup below
                    // uses it.
                    OldLedgerID = Convert.ToInt64(DsInvMaster.Tables[0].Rows[0]["LedgerID"].ToString());
                    txtCardAmt.Text = DsInvMaster.Tables[0].Rows[0]["CardAmount"].ToString();
                    isPostedTransaction = Convert.ToBoolean(DsInvMaster.Tables[0].Rows[0]["IsPosted"].ToString());

                    PrivilageCardID = Convert.ToInt32("0" + DsInvMaster.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                    txtAddPrvAmount.Text = ZenbeVia.General.Val(DsInvMaster.Tables[0].Rows[0]["AddPrvAmount"].ToString()).ToString();
                    txtRedeem.Text = ZenbeVia.General.Val(DsInvMaster.Tables[0].Rows[0]["Redeem"].ToString()).ToString();

                    // The card holder is loaded only for a positive card ID; the "0" prefix above
                    // makes a missing ID zero.
                    if (PrivilageCardID > 0)
                        LoadPrivilageCardHolder();
                    txtVrNumber.Text = Convert.ToInt64("0" + DsInvMaster.Tables[0].Rows[0]["VoucherNumber"].ToString()).ToString();
                    txtVrPrefix.Text = DsInvMaster.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    // Button order matters: defaults first, then SetUserRights, then the
                    // MaintainInventoryTransactionsEntry setting, which disables save, edit and
                    // delete whatever the user rights allowed.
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

                        // The loaded voucher is shown read-only after its buttons are set.
                        DisableControls();
                        if (isPostedTransaction)
                        {
                            lblPosted.Visible = true;
                            lblPosted.Text = "POSTED TRANSACTION";
                        }

                        // Detail lines are loaded only after InvTransMasterID holds the found ID.
                        loadInvTransactionDetails("");

                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            // Bill-wise records are fetched for this voucher and its saved ledger
                            // only when bill-wise accounting is on; otherwise DsBillWiseTrans is
                            // left as it was.
                            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }
                        return true;
                    }
                    else
                    { return false; }
                }
                else
                { return false; }
            }
            catch (Exception)
            { return false; }
        }
        #endregion
    }
}
