/*
 * Fills the goods-delivery form from a stored inventory transaction or a sales quotation.
 * LoadInvTransMaster clears the form and builds a lookup key from either the voucher fields or the
 * quotation fields. It then fetches the master row by voucher number or by master ID and copies
 * its columns into controls and into fields shared with the rest of the form: InvTransMasterID,
 * PrivilageCardID, OldLedgerID, isPostedTransaction and IsInvoiced. If the row carries a privilege
 * card, LoadPrivilageCardHolder runs afterwards and replaces the party details with the card
 * holder's. When a row with a positive ID is found, the form switches to view/edit mode and loads
 * its detail lines and, if enabled, bill-wise entries.
 */
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ZenbeVia;
using JalroNia.Inventory;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Expects PrivilageCardID to be set beforehand; LoadInvTransMaster calls it only when that
        /// ID is above zero. Any exception is swallowed, so a failing row can leave the card fields
        /// partly filled.
        /// </summary>
        private void LoadPrivilageCardHolder()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The shown previous balance is ClosingBalance plus BillOpeningBalance. For
                    // example, 150 and 50 give "200".
                    double BalanceAmt = 0;
                    txtCardNo.Text = ds.Tables[0].Rows[0]["CardNumber"].ToString();
                    txtPCardCustomer.Text = ds.Tables[0].Rows[0]["Account"].ToString();
                    txtPCardAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                    txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                    BalanceAmt = General.Val(ds.Tables[0].Rows[0]["ClosingBalance"].ToString());
                    BalanceAmt += General.Val(ds.Tables[0].Rows[0]["BillOpeningBalance"].ToString());
                    txtPrevOldBalance.Text = BalanceAmt.ToString();
                    // Because this runs after the master row was copied, the card holder's name,
                    // address and mobile number overwrite the party fields set from that row.
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    // Replaces the ID the lookup used with the ID_PC value of the returned row.
                    PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["ID_PC"].ToString());
                }
              
            }
            catch (Exception) {
            
            }
        }

        /// <summary>
        /// InvokeUsingVoucherNumber chooses the voucher-number lookup, which receives
        /// UsingMannualInvNumber, or the master-ID lookup, which uses InvTransactionMasterID.
        /// LoadQuotation switches the key to the quotation and keeps the voucher fields unchanged.
        /// Returns true only when a row with a positive master ID loads without an exception.
        /// </summary>
        private bool LoadInvTransMaster( bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID =0, bool LoadQuotation = false) {
            // The quotation number is saved and written back after ClearControls so that the
            // quotation lookup below can still read it.
            string strQuotationNum = txtQuotationNo.Text;
            ClearControls(false, false);
            txtQuotationNo.Text = strQuotationNum;
            dgvInventory.ClearGridView();

            // Reset first so that a failed or empty lookup leaves the form without a loaded master
            // ID.
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            InventoryTransactionMaster invTransMaster = new InventoryTransactionMaster();
            if (!LoadQuotation) {
                invTransMaster.VoucherNumber = txtVrNumber.Text;
                invTransMaster.VoucherPrefix = txtVrPrefix.Text;
                invTransMaster.VoucherType = VOUCHERTYPE;
                invTransMaster.VoucherForm = FORMTYPE;
            } else
            {
                invTransMaster.VoucherNumber = txtQuotationNo.Text;
                invTransMaster.VoucherPrefix =  txtQuotePrefix.Text;
                invTransMaster.VoucherType = "SALES QUOTATION";
                invTransMaster.VoucherForm = "";
            }
            invTransMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;

            // The logged search text always uses the voucher prefix and number, even when a
            // quotation is being loaded.
            General.SaveUserActions("SEARCH FOR " + VOUCHERTYPE + "::" + FORMTYPE + "::" + txtVrPrefix.Text + txtVrNumber.Text, "SEARCH", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            if (InvokeUsingVoucherNumber) {
                ds = invTransMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber, 0);
            } else {
                ds = invTransMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }

            try {
                // When nothing is found, the method returns false with the form already cleared.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                    InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["InvTransMaster_ID"].ToString());
                    cbSalesMan.SelectedValue = ds.Tables[0].Rows[0]["Emp_ID"].ToString();
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategory_ID"].ToString();
                    IsInvoiced = Convert.ToBoolean(ds.Tables[0].Rows[0]["Invoiced"].ToString());
                    if (!LoadQuotation)
                    {
                        // Only a normal load takes the voucher number, prefix, date and quotation
                        // number from the row. A quotation load keeps the values already on
                        // screen.
                        txtVrNumber.Text = ds.Tables[0].Rows[0]["VchNumber"].ToString();
                        txtVrPrefix.Text = ds.Tables[0].Rows[0]["VchPrefix"].ToString();
                        dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransDate"].ToString());
                        txtQuotationNo.Text = ds.Tables[0].Rows[0]["QuotationNumber"].ToString();
                    }

                    txtTaxOnDisc.Text = General.Val(ds.Tables[0].Rows[0]["TaxOnDiscount"]).ToString(General.GetNumericFormat());

                    // In quotation mode this records the date already in the picker, because the
                    // transaction date was not overwritten.
                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = ds.Tables[0].Rows[0]["Party"].ToString();
                    txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                    txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["RefDate"].ToString());
                    txtRefNumber.Text = ds.Tables[0].Rows[0]["RefNumber"].ToString();
                    // A stored reference of "..." is shown as an empty reference.
                    if (txtRefNumber.Text == "...") txtRefNumber.Text = "";
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                    txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["CashReceived"]).ToString(General.GetNumericFormat());
                    txtBillDiscount.Text = General.Val(ds.Tables[0].Rows[0]["InvoiceDiscount"]).ToString(General.GetNumericFormat());
                    txtAdditionalAmount.Text = General.Val(ds.Tables[0].Rows[0]["AdditionalAmount"]).ToString(General.GetNumericFormat());
                    txtSRAmount.Text = General.Val(ds.Tables[0].Rows[0]["SalesLocalAmount"]).ToString(General.GetNumericFormat());
                    chkIsLocked.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["SalesLocal"].ToString());
                    dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = ds.Tables[0].Rows[0]["DespatchNo"].ToString();
                    // Prefixing "0" lets an empty column convert to 0. For example, "" becomes
                    // "0", which gives 0, and "12" becomes "012", which gives 12.
                    cbDriver.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["Driver_ID"].ToString());
                    txtMannualInvoiceNumber.Text = ds.Tables[0].Rows[0]["MannualInvoiceNo"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["OrderDate"].ToString());
                    dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = ds.Tables[0].Rows[0]["PINo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["PurchaseDate"].ToString());
                    txtDeliveryNo.Text = ds.Tables[0].Rows[0]["DeliveryNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DeliveryMan_ID"].ToString());
                    txtGatePassNo.Text = ds.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DueDate"].ToString());
                    // This reads the vehicle column of the row.
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["Vehicle_ID"].ToString());
                    txtSalesmanInc.Text = ds.Tables[0].Rows[0]["SalesmanIncentive"].ToString();
                    cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["Warehouse_ID"].ToString();
                    cbParty.SelectedValue = ds.Tables[0].Rows[0]["AccLedger_ID"].ToString();
                    // Kept so the bill-wise lookup below uses the ledger the transaction was saved
                    // with.
                    OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["AccLedger_ID"].ToString());
                    txtCardAmt.Text = ds.Tables[0].Rows[0]["Card_Amount"].ToString();
                    isPostedTransaction = Convert.ToBoolean(ds.Tables[0].Rows[0]["Posted"].ToString());
                    PrivilageCardID = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["PrivilageCard_ID"].ToString());
                    txtAddPrvAmount.Text = General.Val(ds.Tables[0].Rows[0]["AddPrvAmtToBill"].ToString()).ToString();
                    txtRedeem.Text = General.Val(ds.Tables[0].Rows[0]["Redeem"].ToString()).ToString();
                    // Runs after the party fields are set, so the card holder's details take
                    // precedence.
                    if (PrivilageCardID > 0) LoadPrivilageCardHolder();

                    // A row whose ID parses to 0 or less falls through to return false, leaving
                    // the form filled but in its unsaved-entry state.
                    if (InvTransMasterID > 0)   {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        // User rights are applied after the buttons are enabled. The global
                        // setting is checked after the rights, so it can turn Save, Edit and
                        // Delete off regardless of those rights.
                        SetUserRights();
                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry) {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        DisableControls();
                        if (isPostedTransaction) {
                            lblPosted.Visible = true;
                            lblPosted.Text = "POSTED";
                        }
                        // A normal load reads the transaction's own detail lines. A quotation load
                        // reads the pending goods delivery products instead.
                        if (!LoadQuotation)
                        {
                            loadInvTransactionDetails("", LoadQuotation);
                        }
                        else {
                            loadPendingGoodsDeliveryProducts("");
                        }

                        // Bill-wise entries are loaded for the found master ID and its original
                        // ledger only when bill-wise accounting is turned on.
                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount) {
                            DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }
                        return true;
                    }
                }
                return false;
            } catch (Exception) {
              
                return false;
            }
        }
    }
}
