/*
 * Lets the point-of-sale form step back to an earlier sales voucher and reload a saved voucher
 * into the screen. The previous-voucher button first asks CheckHasUnSavedTransactions whether to
 * stop, then lowers the voucher number label and calls LoadInvTransMaster. LoadInvTransMaster
 * clears the form and fetches the master record by voucher number or by master ID. It fills the
 * header controls and shared fields such as InvTransMasterID, OldLedgerID, isEdit and
 * PrivilageCardID, then pulls in coupon and detail rows. The credit-note panel handler recomputes
 * its balance from the final balance and credit-note labels whenever the typed amount changes.
 */
using System;
using System.Web;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;
using ZenleTo;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Recomputes the credit-note panel balance only while the grand total is positive. For
        /// example, a final balance of 500, a recorded credit note of 100 and a typed amount of 150
        /// give 600 - 150 = 450. Any parse or format exception leaves the balance label as it was.
        /// </summary>
        private void txtCreditNotePnlAmt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    // This base is the final balance plus the credit-note amount already loaded
                    // into lblCRNAmount. It is not the value shown in lblGrandTotal.
                    double GrandTotal = General.Val(lblFinalBalance.Text) + General.Val(lblCRNAmount.Text);
                    lblCreditNotePnlBalance.Text = (GrandTotal - General.Val(txtCreditNotePnlAmt.Text)).ToString(General.GetNumericFormat());
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Returns true when the caller should abandon navigation. That happens when the user
        /// declines, or when authorisation is required and not granted. It returns false when
        /// nothing is pending, meaning the flag is off, or the grand total is zero and the grid has
        /// no used rows. It also returns false on Yes when authorisation is either not configured
        /// or is granted.
        /// </summary>
        private bool CheckHasUnSavedTransactions()
        {
            if (HasUnSavedTransactions && (General.Val(lblGrandTotal.Text) > 0 || dgvInventory.FirstFreeRow > 0))
            {
                if (General.ShowMessageBox("Unsaved Transactions Exist", "Do You Want To Save Unsaved Transactions", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                    {
                        // IsAuthorised is reset before the dialog opens, so an approval from an
                        // earlier prompt cannot carry over. The dialog's outcome is read back
                        // through this field.
                        IsAuthorised = false; string str = "Already This Bill Contains Tax.So That You Required Authorised Person Authentication For Editing This Bill.And Grand Total is" + lblGrandTotal.Text.ToString() + "";
                        frmAuthorisations obj = new frmAuthorisations(this, str, "EDIT");
                        obj.ShowDialog();
                        if (!IsAuthorised) return true;
                    }
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        private void btnPrevVchr_Click(object sender, EventArgs e)
        {
            if (CheckHasUnSavedTransactions()) return;
            // Voucher numbers do not go below 1. From 5 the label becomes 4, and at 1 it stays 1
            // and voucher 1 is reloaded. This conversion is outside the try, so a non-numeric
            // label throws to the caller.
            if (Convert.ToInt64(lblVoucherNum.Text) >= 2)
                lblVoucherNum.Text = (Convert.ToInt64(lblVoucherNum.Text) - 1).ToString();
            try
            {
                // An empty VrType makes the load use the form's own prefix and number labels,
                // which were just updated.
                LoadInvTransMaster(false, true, 0, "", "", "");
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Loads a sales transaction master by voucher number or master ID
        /// </summary>
        bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, string VrType = "", string VrPrefix = "", string VrVno = "", bool IsLoadFromSO = false)
        {
            // Rights are checked before anything is cleared, so a user without view rights keeps
            // the current screen untouched.
            if (UserRights.HasShowRight(FormCode) == false)
            {
                General.ShowMessageBox("" + General.NoViewRights, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            ClearControls(false);
            dgvInventory.ClearGridView();
            // The master ID is reset before loading, so every early false return leaves it at 0
            // alongside the cleared controls.
            InvTransMasterID = 0;
            DataSet dsTransLocal = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster transMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            if (VrType == "")
            {
                transMaster.VoucherNumber = lblVoucherNum.Text;
                transMaster.VoucherPrefix = lblVchrPrefix.Text;
                transMaster.VoucherType = VOUCHERTYPE;
                transMaster.VoucherForm = FORMTYPE;
            }
            else
            {
                transMaster.VoucherNumber = VrVno;
                transMaster.VoucherPrefix = VrPrefix;
                transMaster.VoucherType = VrType;
                transMaster.VoucherForm = "";
            }
            // The log line always uses the form's labels and constants, even when an explicit
            // voucher type, prefix and number were passed.
            General.SaveUserActions("Invoked to Load Vouchertype/FormType/Prefix/VoucherNumber : " + VOUCHERTYPE + "/" + FORMTYPE + "/ " + lblVchrPrefix.Text + lblVoucherNum.Text, ZenbeVia.ServerCore.UserActionLable.LoadTransaction.ToString(), FORMTYPE, "");
            if (InvokeUsingVoucherNumber == true)
            {
                dsTransLocal = transMaster.LoadInvTransactionMasterByVouchNo(false, 0);
            }
            else
            {
                dsTransLocal = transMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            try
            {
                // The rejected check reads row 0 before the row-count check below. A missing row
                // therefore throws, and the outer catch turns it into false.
                if (IsLoadFromSO == true)
                {
                    if (Convert.ToBoolean(dsTransLocal.Tables[0].Rows[0]["IsRejected"].ToString()) == true)
                    {
                        General.ShowMessageBox("" + General.Rejectederror, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
                if (dsTransLocal.Tables.Count > 0 && dsTransLocal.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = long.Parse(dsTransLocal.Tables[0].Rows[0]["TransMasterID"].ToString());
                    cbSalesMan.SelectedValue = dsTransLocal.Tables[0].Rows[0]["EmployeeID"].ToString();
                    cbPriceCategory.SelectedValue = dsTransLocal.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    // For a sales-order load, the record's number and ID are kept as the order
                    // reference and its date goes to the reference date. The transaction date,
                    // voucher number and prefix labels keep the current voucher's values.
                    if (VrType == "SOCUSTISS")
                    {
                        try
                        {
                            SalesOrderVchNo = Convert.ToInt64(dsTransLocal.Tables[0].Rows[0]["VoucherNumber"].ToString());
                            SOTransMasterID = InvTransMasterID;
                        }
                        catch (Exception ex)
                        {
                            // When the voucher number fails to convert, the exception fires before
                            // SOTransMasterID is assigned, so that field keeps its earlier value.
                            SalesOrderVchNo = 0;
                        }
                        dtpRefDate.Value = Convert.ToDateTime(dsTransLocal.Tables[0].Rows[0]["TransDate"].ToString());
                        txtMannualInvoiceNumber.Text = dsTransLocal.Tables[0].Rows[0]["MannualVoucherNumber"].ToString();
                    }
                    else
                    {
                        dtpTransDate.Value = Convert.ToDateTime(dsTransLocal.Tables[0].Rows[0]["TransDate"].ToString());
                        // The "0" prefix makes an empty value parse as 0. For example, "" becomes
                        // "0", which is 0, and "12" becomes "012", which is 12.
                        lblVoucherNum.Text = (Convert.ToInt64("0" + dsTransLocal.Tables[0].Rows[0]["VoucherNumber"].ToString())).ToString();
                        lblVchrPrefix.Text = dsTransLocal.Tables[0].Rows[0]["VchPrefix"].ToString();
                        dtpRefDate.Value = Convert.ToDateTime(dsTransLocal.Tables[0].Rows[0]["ReferenceDate"].ToString());
                        lblDateTime.Text = Convert.ToDateTime(dsTransLocal.Tables[0].Rows[0]["CreatedDateAndTime"].ToString()).ToString("dd-MM-yyyy");
                        // The time uses the 12-hour "hh" format with no AM/PM marker. A creation
                        // time of 14:05:09 therefore shows as 02:05:09.
                        lblDateTime.Text = lblDateTime.Text + "   " + Convert.ToDateTime(dsTransLocal.Tables[0].Rows[0]["CreatedDateAndTime"].ToString()).ToString("hh:mm:ss");
                        txtMannualInvoiceNumber.Text = dsTransLocal.Tables[0].Rows[0]["MannualVoucherNumber"].ToString();
                    }
                    txtTaxOnDisc.Text = General.Val(dsTransLocal.Tables[0].Rows[0]["TQBD"]).ToString(General.GetNumericFormat());

                    // A non-empty MachineName marks a POS-created record. The method stops here
                    // and returns false. The header fields above are already filled, but party,
                    // amounts and details are not loaded.
                    if (dsTransLocal.Tables[0].Rows[0]["MachineName"].ToString() != "")
                    {
                        ISPOSTransaction = true;
                        lblProductName.Text = "";
                        return false;
                    }
                    // On the sales-order path, dtpTransDate was not set from the record, so this
                    // keeps the form's current date.
                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = dsTransLocal.Tables[0].Rows[0]["Narration"].ToString();
                    txtAddress.Text = dsTransLocal.Tables[0].Rows[0]["Address"].ToString();
                    txtMobileNo.Text = dsTransLocal.Tables[0].Rows[0]["MobileNo"].ToString();
                    txtRemarks.Text = dsTransLocal.Tables[0].Rows[0]["Remarks"].ToString();
                    lblFinalCashRcvd.Text = General.Val(dsTransLocal.Tables[0].Rows[0]["FinalCashRecieved"]).ToString(General.GetNumericFormat());
                    lblBillDiscount.Text = General.Val(dsTransLocal.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
                    lblCRNAmount.Text = General.Val(dsTransLocal.Tables[0].Rows[0]["FinalCreditNotePnlAmount"]).ToString(General.GetNumericFormat());
                    PrevilageCardNumber = dsTransLocal.Tables[0].Rows[0]["PrivilageCardNumber"].ToString();
                    cbWarehouse.SelectedValue = dsTransLocal.Tables[0].Rows[0]["WarehouseID"].ToString();

                    cbParty.SelectedValue = dsTransLocal.Tables[0].Rows[0]["LedgerID"].ToString();
                    // An empty CreditLedgerID throws here, and the outer catch makes the whole
                    // load return false.
                    OldLedgerID = Convert.ToInt64(dsTransLocal.Tables[0].Rows[0]["CreditLedgerID"].ToString());
                    lblCardAmt.Text = dsTransLocal.Tables[0].Rows[0]["CardPaidAmount"].ToString();
                    isPostedTransaction = Convert.ToBoolean(dsTransLocal.Tables[0].Rows[0]["IsPosted"].ToString());
                    PrivilageCardID = Convert.ToInt32("0" + dsTransLocal.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                    lblAddPrvAmount.Text = General.Val(dsTransLocal.Tables[0].Rows[0]["AdditionalCard"].ToString()).ToString(General.GetNumericFormat());
                    txtRedeem.Text = General.Val(dsTransLocal.Tables[0].Rows[0]["Redeem"].ToString()).ToString(General.GetNumericFormat());
                    RedeemPoint = General.Val(dsTransLocal.Tables[0].Rows[0]["Redeem"].ToString());
                    lblCouponAmountTotal.Text = dsTransLocal.Tables[0].Rows[0]["CouponAmount"].ToString();

                    // The customer type is written both to the shared CUSTOMER_TYPE field and to
                    // its label.
                    CUSTOMER_TYPE = lblCustomerType.Text = dsTransLocal.Tables[0].Rows[0]["CustomerType"].ToString();
                    // This is the only branch that returns true. A found record whose
                    // TransMasterID is 0 or less falls through to return false.
                    if (InvTransMasterID > 0)
                    {
                        LoadCouponTransactionDetails(InvTransMasterID);
                        // Controls are locked for ordinary voucher loads but stay enabled for a
                        // sales-order load. The edit button is re-enabled only for users with edit
                        // rights.
                        if (VrType != "SOCUSTISS") IsEnableControlls(false);
                        if (UserRights.HasEditRight(FormCode)) btnEditMaster.Enabled = true;
                        isEdit = true;

                        // The discount percentage below reads lblNetAmount after this call, so the
                        // order of these steps matters.
                        loadInvTransactionDetails();
                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }
                        if (General.Val(lblBillDiscount.Text) > 0)
                        {
                            double discountPerc = 0;
                            double netamount = 0;
                            double DiscountAmt = 0;
                            netamount = General.Val(this.lblNetAmount.Text);
                            DiscountAmt = General.Val(lblBillDiscount.Text);
                            // A discount of 50 on a net amount of 1000 gives 100 * 50 / 1000 = 5.
                            // With a net amount of 0, double division yields Infinity rather than
                            // throwing.
                            discountPerc = 100 * DiscountAmt / netamount;
                            txtDiscPnlPerc.Text = discountPerc.ToString(General.GetNumericFormat());
                        }
                        return true;
                    }
                }
                else
                {
                    return false;
                }
                return false;
            }
            catch (Exception ex) { return false; }
        }

        /// <summary>
        /// Copies the coupon rows recorded for a master ID into dtCouponDetails, storing every
        /// value as a string. When the query returns no rows, dtCouponDetails is left as it was.
        /// Tables[0] is read without checking that any table exists.
        /// </summary>
        void LoadCouponTransactionDetails(long MasterID)
        {
            DataSet EditTransactions = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster transMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            EditTransactions = transMaster.LoadInvTransCouponTransaction(MasterID);
            if (EditTransactions.Tables[0].Rows.Count > 0)
            {
                dtCouponDetails.Rows.Clear();
                for (int Cnt = 0; Cnt < EditTransactions.Tables[0].Rows.Count; Cnt++)
                {
                    DataRow drow = dtCouponDetails.NewRow();
                    drow["CouponNumber"] = (EditTransactions.Tables[0].Rows[Cnt]["CouponNumber"]).ToString();
                    drow["CouponDesc"] = (EditTransactions.Tables[0].Rows[Cnt]["CouponDesc"]).ToString();
                    drow["CouponAmount"] = (EditTransactions.Tables[0].Rows[Cnt]["CouponAmount"]).ToString();
                    drow["CouponBalance"] = (EditTransactions.Tables[0].Rows[Cnt]["CouponBalance"]).ToString();
                    drow["CouponTransMasterID"] = (EditTransactions.Tables[0].Rows[Cnt]["CouponTransMasterID"]).ToString();
                    dtCouponDetails.Rows.Add(drow);
                }
            }
        }
    }
}
