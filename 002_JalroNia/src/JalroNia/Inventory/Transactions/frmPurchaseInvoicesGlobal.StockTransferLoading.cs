/*
 * Loads an existing inventory transaction header into the purchase invoice form, so it can be
 * viewed or used as the source for a new voucher. The voucher is found either by the type, prefix,
 * number and form passed in by the caller, or by the form's own voucher fields. The header is read
 * from the database or taken from a dataset the caller already holds. Row 0 of the first table
 * fills the controls and shared form fields such as InvTransMasterID, OldLedgerID, GRNMasterID and
 * AllowStockUpdate. Other form methods then load the detail grid, linked account transactions and
 * bill-wise data, and true is returned only when a header with a positive ID was loaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using TaxProEInvoice.API;
using TaxProEWB.API;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web;
using IxdeNex;
using ZenbeVia;
using System.Web.UI.WebControls;
using Button = System.Windows.Forms.Button;
using TextBox = System.Windows.Forms.TextBox;
using Panel = System.Windows.Forms.Panel;
using MenuItem = System.Windows.Forms.MenuItem;
using DataGridViewColumn = System.Windows.Forms.DataGridViewColumn;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using CydaVo;
using Microsoft.VisualBasic;
using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Every parameter has a default, so calling with no arguments reloads the form's own
        /// voucher. istrue switches the lookup keys to LoadVType, Vprefix, Vnumber and Formtype. A
        /// non-null dsPIChangeToMain skips the database read, and FromBranchID is then passed on to
        /// the detail load.
        /// </summary>
        private bool LoadInvTransMasterBystockTransfer(string LoadVType = "", DataSet dsPIChangeToMain = null, int FromBranchID = 0, string Vprefix = "", string Vnumber = "", string Formtype = "", bool istrue = false)
        {
            // The order number is captured before ClearControls wipes it, so it can be put back
            // when loading from caller-supplied keys.
            String orderNoValue = txtOrderNo.Text;
            ClearControls(false);
            dgvInventory.ClearGridView();
            // Reset so that no earlier ID survives a failed or empty load; the later check on
            // InvTransMasterID > 0 depends on this.
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
            // PIFromINT is raised here for purchase and sales order loads and is left unchanged
            // for any other type.
            if (istrue)
            {
                objInvTransMaster.VoucherNumber = Vnumber;
                txtOrderNo.Text = orderNoValue;
                objInvTransMaster.VoucherPrefix = Vprefix;
                objInvTransMaster.VoucherType = LoadVType;
                objInvTransMaster.VoucherForm = Formtype;
                if (LoadVType == "VoucherPI" || LoadVType == "VoucherSO")
                {
                    PIFromINT = true;
                }
            }
            else if (LoadVType == "VoucherSO" && istrue)
            {
                objInvTransMaster.VoucherNumber = Vnumber;
                objInvTransMaster.VoucherPrefix = Vprefix;
                objInvTransMaster.VoucherType = LoadVType;
                objInvTransMaster.VoucherForm = Formtype;
            }
            else
            {
                // Default path: look up the voucher currently shown on the form using the form's
                // own voucher type and form code.
                objInvTransMaster.VoucherNumber = txtVrNumber.Text;
                objInvTransMaster.VoucherPrefix = txtVrPrefix.Text;
                objInvTransMaster.VoucherType = VOUCHERTYPE;
                objInvTransMaster.VoucherForm = FORMTYPE;
            }
            // The logged key always uses the form's prefix and number text, even when the lookup
            // keys came from parameters.
            General.SaveUserActions("frmInventoryMain,InvSODetailsLoading," + VOUCHERTYPE + "," + FORMTYPE + "," + txtVrPrefix.Text + txtVrNumber.Text, "LoadingInventoryTransactionDetailsForSO", "frmInventoryMain", txtVrPrefix.Text + txtVrNumber.Text);
            if (dsPIChangeToMain == null)
            {
                // This database read sits outside the try block, so an exception from it reaches
                // the caller instead of becoming a false result.
                ds = objInvTransMaster.LoadInvTransactionMasterByVouchNo(false, 0);
            }
            else
            {
                General.SaveUserActions("frmInventoryMain,LoadInvChangeToMain," + VOUCHERTYPE + "," + FORMTYPE + "," + txtVrPrefix.Text + txtVrNumber.Text, "LoadingInventoryTransactionDetailsForPIFromINT", FORMTYPE, "");
                // The supplied dataset must carry the same column names as the database result,
                // because every column below is read by name from row 0.
                ds = dsPIChangeToMain;
            }
            try
            {
                // Only row 0 of table 0 is used; an empty result falls through to return false.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Set before any later check, so it stays true even if a later step throws or
                    // the ID turns out to be zero.
                    IsVoucherFromTransfer = true;
                    InvTransMasterID = Int64.Parse(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedgerID"].ToString();
                    txtPartyName.Text = ds.Tables[0].Rows[0]["AccountName"].ToString();
                    txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                    txtInvValue.Text = ds.Tables[0].Rows[0]["InvTransTotalAmount"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["InvTransDate"].ToString());
                    // OldLedgerID keeps the party stored on the voucher and is passed to the
                    // bill-wise load at the end.
                    OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString());
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                    txtRefNo.Text = ds.Tables[0].Rows[0]["InvTransVoucherRefNo"].ToString();
                    // PrevTransDate takes the transaction date picker's current value, not a value
                    // from the row.
                    PrevTransDate = dtpTransDate.Value.Date;
                    LoadSupplyType(InvTransMasterID);
                    // Prefixing "0" lets an empty or null column parse as zero, for example ""
                    // becomes "0" and "12" becomes "012", which is 12. With no stored cost centre
                    // the default is chosen, and a preset cost centre above zero replaces it and
                    // locks the combo.
                    if (Convert.ToInt32("0" + ds.Tables[0].Rows[0]["CostCentreID"].ToString()) == 0)
                    {
                        cbCostCentre.SelectedValue = AccountsSettings.DefaultCostCenterID;
                        if (General.PRESET_COSTCENTER_ID > 0)
                        {
                            cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                            cbCostCentre.Enabled = false;
                        }
                    }
                    // Any nonzero round-off amount on the voucher marks rounding as on.
                    if (ZenbeVia.General.Val(ds.Tables[0].Rows[0]["InvTransRoundOff"]) == 0)
                    {
                        chkRound.Checked = false;
                    }
                    else
                    {
                        chkRound.Checked = true;
                    }
                    txtBillDiscount.Text = ds.Tables[0].Rows[0]["InvTransDisAmt"].ToString();
                    txtCashPaid.Text = ds.Tables[0].Rows[0]["InvTransCashPaid"].ToString();
                    // The additional amount is read from the same discount column as
                    // txtBillDiscount, but formatted with the application's numeric format. A
                    // nonzero value here triggers LoadInvAccTrans further down.
                    txtAdditionalAmount.Text = General.Val(ds.Tables[0].Rows[0]["InvTransDisAmt"]).ToString(General.GetNumericFormat());
                    chkIsLocked.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsVoucherLocked"].ToString());
                    // A project value that fails to convert or select is ignored, leaving the
                    // project combo unchanged by this step.
                    try
                    {
                        cbProject.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["ProjectID"].ToString());
                    }
                    catch (Exception) { }
                    // A locked voucher can be unlocked only by user type "001", and not even then
                    // when DBID_VALUE is "001"; for every other user the lock box is disabled.
                    if (chkIsLocked.Checked)
                    {
                        if (ZenbeVia.General.USERTYPECODE == "001")
                        {
                            chkIsLocked.Enabled = true;
                            if (General.DBID_VALUE == "001")
                                chkIsLocked.Enabled = false;
                        }
                        else
                        {
                            chkIsLocked.Enabled = false;
                        }
                    }
                    if (LoadVType == "VoucherPI" || LoadVType == "VoucherSO")
                    {
                        // A missing or unparsable LRVchFreeRowNo column falls back to 0 instead of
                        // aborting the load.
                        try
                        {
                            LastfreerowVchNo = Convert.ToInt64(ds.Tables[0].Rows[0]["LRVchFreeRowNo"].ToString());
                        }
                        catch (Exception)
                        {
                            LastfreerowVchNo = 0;
                        }
                    }
                    dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["InvTransEwayBillGenDate"].ToString());
                    // With dummy transactions enabled, the dummy checkbox is ticked only when
                    // UseCashBillForNormal is "1" and IsDummyTransation is true, and the despatch
                    // number box is not filled. Otherwise the e-way bill registration number goes
                    // into that box.
                    if (ZenbeVia.Settings.InventorySettings.EnableDummyTransation)
                    {
                        chkDummyBillWithInventory.Checked = ds.Tables[0].Rows.Count > 0 ? (ds.Tables[0].Rows[0]["UseCashBillForNormal"].ToString() == "1" ? Convert.ToBoolean(ds.Tables[0].Rows[0]["IsDummyTransation"].ToString()) : false) : false;
                    }
                    else
                    {
                        txtDespatchNo.Text = ds.Tables[0].Rows[0]["InvTransEwayBillRegNo"].ToString();
                    }
                    cbDriver.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["EmployeeID"].ToString());
                    // Sales order and EI loads do not overwrite the order number box with the
                    // stored order number.
                    if (LoadVType != "VoucherSO" && LoadVType != "VoucherEI")
                    {
                        txtOrderNo.Text = ds.Tables[0].Rows[0]["InvTransOrderNo"].ToString();
                    }
                    // GRNMasterID is read only for delivery order loads; Int64.Parse throws on an
                    // empty value, which ends the load with false.
                    if (LoadVType == "VoucherDO")
                    {
                        GRNMasterID = Int64.Parse(ds.Tables[0].Rows[0]["GRNMasterID"].ToString());
                    }
                    dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["InvTransOrderDate"].ToString());
                    txtQuotationNo.Text = ds.Tables[0].Rows[0]["InvTransQuotationNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["InvTransQuotationDate"].ToString());
                    AllowStockUpdate = Convert.ToBoolean(ds.Tables[0].Rows[0]["InvTransAllowStockUpdate"].ToString());
                    // Without a stored currency the combo is left with no selection rather than a
                    // default.
                    if (Convert.ToInt32("0" + ds.Tables[0].Rows[0]["CurrencyID"].ToString()) > 0)
                    {
                        cbCurrency.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["CurrencyID"].ToString());
                    }
                    else
                    {
                        cbCurrency.SelectedIndex = -1;
                    }
                    // The same "0" prefix is used here, so an empty rate shows as 0.
                    txtExchangeRate.Text = (Convert.ToDouble("0" + ds.Tables[0].Rows[0]["CurrencyRate"].ToString())).ToString();
                    txtPINo.Text = ds.Tables[0].Rows[0]["InvTransTransporterCode"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["InvTransTransporterDate"].ToString());
                    txtDeliveryNo.Text = ds.Tables[0].Rows[0]["InvTransDocumentNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["InvTransDocumentDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["InvTransDeliveryManID"].ToString());
                    txtGatePassNo.Text = ds.Tables[0].Rows[0]["InvTransTransportMode"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["InvTransDueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + cbVehicle.SelectedValue?.ToString());
                    txtSalesmanInc.Text = ds.Tables[0].Rows[0]["InvTransSalesmanIncentive"].ToString();
                    cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseID"].ToString();
                    isPostedTransaction = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPosted"].ToString());
                    string str = ds.Tables[0].Rows[0]["InvTransGSTN"].ToString();
                    // GSTN values shorter than 15 characters are shown as blank.
                    txtVatNumber.Text = str.Length < 15 ? "" : str.ToString();
                    LoadInvTransactionMaster3();
                    if (InvTransMasterID > 0)
                    {
                        // Account transactions are loaded only when the additional amount is
                        // nonzero.
                        if (!(General.Val(txtAdditionalAmount.Text) == 0))
                        {
                            LoadInvAccTrans(InvTransMasterID);
                        }
                        // A row whose voucher type matches this form's VOUCHERTYPE is an existing
                        // voucher of this form, so it opens read-only with Edit, Delete and Print
                        // available. A row of another type is treated as the source for a new
                        // voucher, and only Save is offered, subject to add rights.
                        if (ds.Tables[0].Rows[0]["VoucherType"].ToString() == VOUCHERTYPE)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = true;
                            btnDelete.Enabled = true;
                            btnPrint.Enabled = true;
                            SetUserRights();
                            DisableControls();
                            if (isPostedTransaction)
                            {
                                lblPosted.Visible = true;
                                lblPosted.Text = "Transaction Posted";
                            }
                        }
                        else
                        {
                            btnSave.Enabled = UserRights.HasAddRight(this.FormCode);
                        }
                        // When inventory entry is turned off in settings, Save, Edit and Delete
                        // are disabled whichever branch ran above.
                        if (!MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        if (isPostedTransaction)
                        {
                            lblPosted.Visible = true;
                            lblPosted.Text = "Transaction Posted";
                        }
                        // Details come from branch 0 for a database load and from FromBranchID
                        // when the caller supplied the dataset.
                        if (dsPIChangeToMain == null)
                        {
                            loadInvTransactionDetails(0, LoadVType);
                        }
                        else
                        {
                            loadInvTransactionDetails(FromBranchID, LoadVType);
                        }
                        if (AccountsSettings.MaintainBillwiseAccount)
                        {
                            AccTransactionMaster objAccTranMaster = new AccTransactionMaster();
                            // Bill-wise data is keyed by the loaded ID and the original ledger, so
                            // it reflects the party stored on the voucher.
                            DsBillWiseTrans = objAccTranMaster.LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }
                        return true;
                    }
                }
                // Reached when no row was found or the ID was not positive; in the second case the
                // controls have already been filled.
                return false;
            }
            catch (Exception ex)
            {
                // Any exception while filling controls, such as a date or number that fails to
                // parse, ends the load with false. The form may then be left partly filled.
                return false;
            }

        }
    }
}
