/*
 * Reloads a saved POS voucher into the form, either by voucher type, prefix and number or by
 * master ID, after checking that the user may view this screen. LoadInvTransMaster clears the
 * form, fetches the master row, copies its header, party, loyalty and discount values into
 * controls and fields, and for a loaded ID chains into the coupon, line-item and settlement
 * loaders. LoadSettlementDetails depends on the shared InvTransMasterID field, which
 * LoadInvTransMaster sets from the master row before calling it. It returns true only when a POSS
 * voucher with a positive ID was loaded.
 */
#region Using Directives
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using CydaVo;
using CydaVo.Transactions;
using IxdeNex;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenleTo;
using System.Windows.Interop;
using System.ServiceProcess;
using DevExpress.XtraEditors;
using System.Drawing.Printing;

using Point = System.Drawing.Point;
using System.Net.Http;
using Newtonsoft.Json;
using System.Management;
using PelneTo;
using System.Security.Policy;
using ZenbeVia.Windows.Forms;

#endregion

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, string VrType = "", string VrPrefix = "", string VrVno = "", bool IsLoadFromSO = false, string Frmtype = "")
        {
            // The view right is checked before anything else, so a refused user leaves the form's
            // current contents untouched.
            if (!ZenbeVia.UserRights.HasShowRight(FormCode))
            {
                 General.ShowMessageBox("No Privilage to View Transaction Details for this Screen..! \r\nContact Admin for get Privilage..!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // The form, grid and InvTransMasterID are reset first, so any later false return
            // leaves the ID at 0 rather than pointing at a voucher shown earlier.
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet DtsTransMaster = new DataSet();
            InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
            // An empty VrType means the voucher is identified by the form's own labels and its
            // VOUCHERTYPE and FORMTYPE. Any other value uses the four passed voucher arguments
            // instead.
            if (VrType == "")
            {
                objInvTransMaster.VoucherNumber = lblVoucherNum.Text;
                objInvTransMaster.VoucherPrefix = lblVchrPrefix.Text;
                objInvTransMaster.VoucherType = VOUCHERTYPE;
                objInvTransMaster.VoucherForm = FORMTYPE;
            }
            else
            {
                objInvTransMaster.VoucherNumber = VrVno;
                objInvTransMaster.VoucherPrefix = VrPrefix;
                objInvTransMaster.VoucherType = VrType;
                objInvTransMaster.VoucherForm = Frmtype;
            }
            // The logged text always uses the form's VOUCHERTYPE, FORMTYPE and label values, even
            // when other voucher arguments were passed in.
            General.SaveUserActions("save user action for POS - trigger loadINvTranMaster  VrType :" + VOUCHERTYPE + " Frmtype : " + FORMTYPE + " Prefix : " + lblVchrPrefix.Text + lblVoucherNum.Text, "PosScreen", FORMTYPE, "");
            // InvTransactionMasterID is only consulted when InvokeUsingVoucherNumber is false.
            if (InvokeUsingVoucherNumber)
                DtsTransMaster = objInvTransMaster.LoadInvTransactionMasterByVouchNo();
            else
                DtsTransMaster = objInvTransMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);

            try
            {
                // The settled check reads row 0 before the row count is checked below. If an order
                // load comes back empty, it throws, and the catch shows the error and makes the
                // method return false.
                if (IsLoadFromSO)
                    if (Convert.ToBoolean(DtsTransMaster.Tables[0].Rows[0]["ISMASTERSETTLED"].ToString()) == true)
                    {
                        ZenbeVia.General.ShowMessageBox("Mentioned Order Is Already Settled..!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }

                // An empty result skips to the final return false without touching the controls
                // again.
                if (DtsTransMaster.Tables.Count > 0 && DtsTransMaster.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = long.Parse(DtsTransMaster.Tables[0].Rows[0]["INVTRANSACTIONMASTERID"].ToString());
                    // The salesman and price category combos are selected by the key value
                    // converted to text.
                    cbSalesMan.SelectedValue = DtsTransMaster.Tables[0].Rows[0]["EMPLOYEEa_MASTERID"].ToString();
                    cbPriceCategory.SelectedValue = DtsTransMaster.Tables[0].Rows[0]["P_CATEGORYID"].ToString();
                   
                    // A SORM load keeps the form's own transaction date and voucher number. It
                    // takes only the reference number, reference date and manual bill number. Here
                    // the master ID is also kept as SOTransMasterID.
                    if (VrType == "SORM")
                    {
                        try
                        {
                            // If REFNO is not a number, the conversion throws before
                            // SOTransMasterID is assigned. SalesOrderVchNo then falls back to 0
                            // and SOTransMasterID keeps its earlier value.
                            SalesOrderVchNo = Convert.ToInt64(DtsTransMaster.Tables[0].Rows[0]["REFNO"].ToString());
                            SOTransMasterID = InvTransMasterID;
                        }
                        catch (Exception)
                        {
                            SalesOrderVchNo = 0;
                        }

                        dtpRefDate.Value = Convert.ToDateTime(DtsTransMaster.Tables[0].Rows[0]["REFDATE"].ToString());
                        txtMannualInvoiceNumber.Text = DtsTransMaster.Tables[0].Rows[0]["INVENTORYBILLNUMBER"].ToString();
                    }
                    else
                    {
                        dtpTransDate.Value = Convert.ToDateTime(DtsTransMaster.Tables[0].Rows[0]["TRANSACTIONDATE"].ToString());
                        // Prefixing "0" lets an empty SERIALNUMBER parse as 0 and strips nothing
                        // else. For example, "125" becomes "0125", which gives 125.
                        lblVoucherNum.Text = (Convert.ToInt64("0" + DtsTransMaster.Tables[0].Rows[0]["SERIALNUMBER"].ToString())).ToString();
                        lblVchrPrefix.Text = DtsTransMaster.Tables[0].Rows[0]["VOUCHERPREFIX"].ToString();
                        dtpRefDate.Value = Convert.ToDateTime(DtsTransMaster.Tables[0].Rows[0]["REFDATE"].ToString());
                        lblDateTime.Text = Convert.ToDateTime(DtsTransMaster.Tables[0].Rows[0]["MODIFIEDDATETIME"].ToString()).ToString("hh:mm:ss");
                        lblDateTime.Text += " " + Convert.ToDateTime(DtsTransMaster.Tables[0].Rows[0]["REFDATE"].ToString()).ToString("dd/MM/yyy");
                        txtMannualInvoiceNumber.Text = DtsTransMaster.Tables[0].Rows[0]["INVENTORYBILLNUMBER"].ToString();
                    }
                    txtTaxOnDisc.Text= General.Val(DtsTransMaster.Tables[0].Rows[0]["TAXONDISCOUNT"]).ToString(General.GetNumericFormat());
                    // A row whose stored VOUCHERTYPE is not POSS only sets ISPOSTransaction and
                    // the label and returns false. Party, loyalty and detail data are then not
                    // loaded, although the header fields above are already filled.
                    if (DtsTransMaster.Tables[0].Rows[0]["VOUCHERTYPE"].ToString() != "POSS")
                    {
                        ISPOSTransaction = true;
                        lblProductName.Text = "POS";
                        return false;
                    }
                    // The loaded transaction date is remembered as PrevTransDate, with the time of
                    // day dropped.
                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = DtsTransMaster.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = DtsTransMaster.Tables[0].Rows[0]["PartyAddress"].ToString();
                    txtMobileNo.Text = DtsTransMaster.Tables[0].Rows[0]["PARTYMOBILENO"].ToString();
                    txtRemarks.Text = DtsTransMaster.Tables[0].Rows[0]["Remarks"].ToString();
                    lblFinalCashRcvd.Text = General.Val(DtsTransMaster.Tables[0].Rows[0]["ROUNDEDOFFAMOUNT"]).ToString(General.GetNumericFormat());
                    lblBillDiscount.Text = General.Val(DtsTransMaster.Tables[0].Rows[0]["TOTALDISCOUNT"]).ToString(General.GetNumericFormat());
                    lblCRNAmount.Text = General.Val(DtsTransMaster.Tables[0].Rows[0]["LOYALTYPOINTS"]).ToString(General.GetNumericFormat());
                    PrevilageCardNumber = DtsTransMaster.Tables[0].Rows[0]["PrivilageCardDetails"].ToString();
                    cbWarehouse.SelectedValue = DtsTransMaster.Tables[0].Rows[0]["WAREHOUSEID"].ToString();
                    cbParty.SelectedValue = DtsTransMaster.Tables[0].Rows[0]["ACCOUNTLEDGERID"].ToString();
                    // The original ledger ID is kept as OldLedgerID and passed below to the
                    // bill-wise load. It stays unchanged even if the party combo is changed later.
                    OldLedgerID = Convert.ToInt64(DtsTransMaster.Tables[0].Rows[0]["ACCOUNTLEDGERID"].ToString());
                    lblCardAmt.Text = DtsTransMaster.Tables[0].Rows[0]["REMVCARDOTPPTS"].ToString();
                    isPostedTransaction = Convert.ToBoolean(DtsTransMaster.Tables[0].Rows[0]["ISPOSTED"].ToString());
                    // As with the serial number, the "0" prefix turns an empty card master ID into
                    // 0.
                    PrivilageCardID = Convert.ToInt32("0" + DtsTransMaster.Tables[0].Rows[0]["REMVCARDMASTERID"].ToString());
                    lblAddPrvAmount.Text = General.Val(DtsTransMaster.Tables[0].Rows[0]["ADDOTPPTS"].ToString()).ToString(General.GetNumericFormat());
                    txtRedeem.Text = General.Val(DtsTransMaster.Tables[0].Rows[0]["REMVOTPPTS"].ToString()).ToString(General.GetNumericFormat());
                    RedeemPoint = General.Val(DtsTransMaster.Tables[0].Rows[0]["TOTALREMVOTPPTS"].ToString());
                    lblCouponAmountTotal.Text = DtsTransMaster.Tables[0].Rows[0]["TOTALCOUPONDISCOUNT"].ToString();
                    // The customer type goes both into the CUSTOMER_TYPE field and into its label
                    // in one assignment.
                    CUSTOMER_TYPE = lblCustomerType.Text = DtsTransMaster.Tables[0].Rows[0]["CUSTOMER_TYPE"].ToString();

                    // A row whose ID parsed to 0 or less falls through to return false, so no
                    // details are loaded for it.
                    if (InvTransMasterID > 0)
                    {
                        LoadCouponTransactionDetails(InvTransMasterID);
                        // Controls are disabled for every VrType other than "POSS", including the
                        // default empty string.
                        if (VrType != "POSS") IsEnableControlls(false);
                        // isEdit is switched on before the line items and settlements are loaded.
                        isEdit = true;
                        loadInvTransactionDetails();
                        LoadSettlementDetails();
                        if (AccountsSettings.MaintainBillwiseAccount)
                        {
                            // Bill-wise transactions are fetched only when the accounts setting
                            // maintains them, keyed by this master ID and the original ledger.
                            DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }
                        // The discount panel percentage is derived from the stored bill discount
                        // and lblNetAmount as it stands after the detail loads. For example, a net
                        // amount of 500 and a discount of 25 give 100 * 25 / 500 = 5.
                        if (General.Val(lblBillDiscount.Text ) > 0)
                        {
                            double Dblper = 0, DblAmt = 0, DblRes = 0;
                            DblAmt = General.Val(lblNetAmount.Text);
                            DblRes = General.Val(lblBillDiscount.Text);
                            Dblper = (100 * DblRes / DblAmt);
                            txtDiscPnlPerc.Text = Dblper.ToString(General.GetNumericFormat());
                        }
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // Any exception from the lookups or conversions is shown to the user and turned
                // into a false return, leaving whatever controls were already filled.
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
        }

        /// <summary>
        /// Copies the coupon redemptions stored for a master ID into dtCouponDetails, one row per
        /// redemption, with every value kept as text.
        /// </summary>
        private void LoadCouponTransactionDetails(long MasterID)
        {
            DataSet DtsRetVal = new DataSet();
            InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
            DtsRetVal = objInvTransMaster.LoadInvTransCouponTransaction(MasterID);

            // The table is cleared only when the query returns rows. An empty result leaves any
            // coupon rows already in dtCouponDetails in place.
            if (DtsRetVal.Tables[0].Rows.Count > 0)
            {
                dtCouponDetails.Rows.Clear();
                for (int i = 0; i < DtsRetVal.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = dtCouponDetails.NewRow();
                    dr["COUPONMASTERID"] = DtsRetVal.Tables[0].Rows[i]["COUPONMASTERID"].ToString();
                    dr["REDEEMNUMBER"] = DtsRetVal.Tables[0].Rows[i]["REDEEMNUMBER"].ToString();
                    dr["REDEEMAMOUNT"] = DtsRetVal.Tables[0].Rows[i]["REDEEMAMOUNT"].ToString();
                    dr["transmasterID"] = DtsRetVal.Tables[0].Rows[i]["INVTRANSACTIONMASTERID"].ToString();
                    dr["transTransID"] = DtsRetVal.Tables[0].Rows[i]["INVTRANSACTIONTRANSID"].ToString();
                    dtCouponDetails.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Rebuilds the settlement grid from the settlements stored for the current
        /// InvTransMasterID. That field must be set before the call.
        /// </summary>
        private void LoadSettlementDetails()
        {
            try
            {
                DataSet DtsRetVal = new DataSet();
                // The grid is cleared before the query runs, so an empty result or a failure
                // leaves no stale rows from an earlier voucher.
                dgvSettlement.Rows.Clear();
                int i = 0;
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
                objInvTransMaster.InvTransactionMasterID = InvTransMasterID;
                DtsRetVal = objInvTransMaster.LoadSettlementDetails();
                if (DtsRetVal.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in DtsRetVal.Tables[0].Rows)
                    {
                        DataGridViewRow dgvRow = dgvSettlement.Rows[dgvSettlement.Rows.Add()];
                        dgvRow.Height = 45;
                        // The serial column is numbered from 1 in query order. For example, the
                        // third settlement row shows "3".
                        dgvRow.Cells["SiNo"].Value = (i + 1).ToString();
                        dgvRow.Cells["LedgerID"].Value = dr["ACCOUNTLEDGERID"].ToString();
                        dgvRow.Cells["LedgerName"].Value = dr["LEDGERNAME"].ToString();
                        dgvRow.Cells["LedgerAmount"].Value = dr["amount"].ToString();
                        // Every loaded settlement row is marked as not being the cash ledger.
                        dgvRow.Cells["cashLedger"].Value = false;
                        dgvRow.Cells["positiveSign"].Value = dr["POSTIVESIGN"].ToString();
                        dgvRow.Cells["NARRATION"].Value = dr["NARRATION"].ToString();
                        dgvRow.Cells["MODEOFOPERATION"].Value = dr["MODEOFOPERATION"].ToString();
                        i++;
                    }
                    // The totals are recalculated only when at least one row was added.
                    CalculateSettlementGridTotal();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown but not rethrown, so the grid may hold only the rows added
                // before the failure.
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
