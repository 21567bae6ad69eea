/*
 * Fills the purchase invoice form from one inventory transaction master record, found by voucher
 * number or passed in as a ready-made dataset. LoadInvTransMaster picks the lookup key by load
 * type and copies the first row of the first table into the header controls and into form fields
 * such as InvTransMasterID, OldLedgerID and GRNMasterID. It then sets the buttons for either a
 * saved record or a new entry. When the record has a positive ID, it also loads attachments,
 * additional-amount account entries, line details through loadInvTransactionDetails and, if
 * enabled, bill-wise entries. A failure while reading the row clears the form and grid and returns
 * false.
 */
using Dapper;
using Microsoft.AspNet.SignalR.Client.Hubs;
using ZenleTo;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Reports;
using System;
using System.Data;
using System.Web.UI;
using System.Windows.Forms;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region Methods

        #region Load Records

        /// <summary>
        /// Returns true only when a row with a positive InvTransMasterID is loaded. LoadVType "SO"
        /// or "GR" looks up by the order or goods-receipt number already on the form, and any other
        /// value uses the voucher number with this form's VOUCHERTYPE and FORMTYPE. A non-null
        /// dsPIChangeToMain replaces the database lookup, and FromBranchID is then passed on to the
        /// detail load.
        /// </summary>
        private bool LoadInvTransMaster(string LoadVType = "PI", DataSet dsPIChangeToMain = null, int FromBranchID = 0)
        {
            // Both numbers are captured before the form is cleared below, because SO and GR loads
            // use them as the lookup key and write them back into txtOrderNo.
            string VchNo = txtOrderNo.Text;
            string GrnVchNo = txtGRNo.Text;
            ClearControls();
            dgvInventory.ClearGridView();

            // Reset so that a failed or empty load keeps no earlier record ID, since the outcome
            // depends on this field being set afresh from the row.
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            InventoryTransactionMaster objInventoryTransactionMaster = new InventoryTransactionMaster();
            if (LoadVType == "SO")
            {
                objInventoryTransactionMaster.VoucherNumber = VchNo;
                txtOrderNo.Text = VchNo;
                objInventoryTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                objInventoryTransactionMaster.VoucherType = LoadVType;
                objInventoryTransactionMaster.VoucherForm = "";
            }
            else if (LoadVType == "GR")
            {
                // For example, with txtGRNo holding 125, this branch searches voucher 125 of type
                // GR with an empty form and shows 125 in txtOrderNo.
                objInventoryTransactionMaster.VoucherNumber = GrnVchNo;
                txtOrderNo.Text = GrnVchNo;
                objInventoryTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                objInventoryTransactionMaster.VoucherType = LoadVType;
                objInventoryTransactionMaster.VoucherForm = "";
            }
            else
            {
                objInventoryTransactionMaster.VoucherNumber = txtVrNumber.Text;
                objInventoryTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                objInventoryTransactionMaster.VoucherType = VOUCHERTYPE;
                objInventoryTransactionMaster.VoucherForm = FORMTYPE;
            }

            ZenbeVia.General.SaveUserActions("Loading Inv Transaction Master with voucher type" + VOUCHERTYPE + FORMTYPE + txtVrPrefix.Text + txtVrNumber.Text, "AT0004", FORMTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            if (dsPIChangeToMain == null)
            {
                // This lookup sits outside the try below, so an exception it raises is not caught
                // by this method.
                ds = objInventoryTransactionMaster.LoadInvTransactionMasterByVouchNo();
            }
            else
            {
                ZenbeVia.General.SaveUserActions("change to main button Load Inv Transaction Master with voucher type" + VOUCHERTYPE + FORMTYPE + txtVrPrefix.Text + txtVrNumber.Text, "AT0004", FORMTYPE, "");
                ds = dsPIChangeToMain;
            }
            try
            {
                // Only the first row of the first table is read; an empty result returns false
                // with the form already cleared.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = Int64.Parse(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    cbEmployee.SelectedValue = ds.Tables[0].Rows[0]["EmployeeID"].ToString();
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCatID"].ToString();
                    cbParty.SelectedValue = ds.Tables[0].Rows[0]["PartyLedgerID"].ToString();
                    cbDebitLedger.SelectedValue = ds.Tables[0].Rows[0]["LedgerID"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["InvTransDate"].ToString());
                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                    txtRefNo.Text = ds.Tables[0].Rows[0]["ReferenceNo"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["ReferenceDate"].ToString());
                    OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString());
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                    // Convert.ToInt32 throws on an empty string, so a null CostCentreID ends the
                    // load through the catch. A zero ID falls back to the accounts default cost
                    // centre, and a positive preset cost centre overrides that and disables the
                    // combo.
                    cbCostCentre.SelectedValue = Convert.ToInt32("" + ds.Tables[0].Rows[0]["CostCentreID"].ToString());
                    if (Convert.ToInt32("" + ds.Tables[0].Rows[0]["CostCentreID"].ToString()) == 0)
                    {
                        cbCostCentre.SelectedValue = AccountsSettings.DefaultCostCenterID;
                        if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
                        {
                            cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                            cbCostCentre.Enabled = false;
                        }
                    }
                    // Any non-zero IsRound value counts as rounded.
                    if (ZenbeVia.General.Val(ds.Tables[0].Rows[0]["IsRound"]) == 0)
                    {
                        chkRound.Checked = false;
                    }
                    else
                    {
                        chkRound.Checked = true;
                    }
                    txtBillDiscount.Text = ds.Tables[0].Rows[0]["BillDiscAmount"].ToString();
                    txtCashPaid.Text = ds.Tables[0].Rows[0]["CurrencyCash"].ToString();
                    txtAdditionalAmount.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["AdditionalAmount"]).ToString(ZenbeVia.General.GetNumericFormat());

                    chkIsLocked.Checked = System.Convert.ToBoolean(ds.Tables[0].Rows[0]["IsLocked"].ToString());
                    // Errors while setting the project or scheme-discount posting account are
                    // ignored so the rest of the header still loads.
                    try
                    {
                        cbProject.SelectedValue = Convert.ToInt32("" + ds.Tables[0].Rows[0]["ProjectID"].ToString());
                        cbSchemeDiscPostingAc.SelectedValue = Convert.ToInt32("" + ds.Tables[0].Rows[0]["SchemeDescPostingLedgerID"].ToString());
                    }
                    catch (Exception)
                    {
                    }
                    // A locked record keeps the lock box editable only for user type USTP0001, and
                    // not even then when DBID_VALUE is E2PA. An unlocked record leaves the box's
                    // enabled state unchanged.
                    if (chkIsLocked.Checked)
                    {
                        if (ZenbeVia.General.USERTYPECODE == "USTP0001")
                        {
                            chkIsLocked.Enabled = true;
                            if (ZenbeVia.General.DBID_VALUE == "E2PA") chkIsLocked.Enabled = false;
                        }
                        else
                        {
                            chkIsLocked.Enabled = false;
                        }
                    }
                  
                    dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DispatchDate"].ToString());
                    txtDespatchNo.Text = ds.Tables[0].Rows[0]["DispatchNo"].ToString();
                    cbDriver.SelectedValue = Convert.ToInt32("" + ds.Tables[0].Rows[0]["DriverID"].ToString());
                    // For SO and GR loads, txtOrderNo already shows the number used for the
                    // lookup, so the row's OrderNo is not copied over it.
                    if (LoadVType != "GR" && LoadVType != "SO")
                    {
                        txtOrderNo.Text = ds.Tables[0].Rows[0]["OrderNo"].ToString();
                    }
                    if (LoadVType == "GR")
                    {
                        // Only GR loads record the referenced master ID in GRNMasterID.
                        GRNMasterID = Int64.Parse(ds.Tables[0].Rows[0]["RefInvTransMasterID"].ToString());
                    }
                    dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtQuotationNo.Text = ds.Tables[0].Rows[0]["QuotationNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["QuotationDate"].ToString());
                    AllowStockUpdate = Convert.ToBoolean(ds.Tables[0].Rows[0]["AllowStockUpdate"].ToString());
                    // A currency ID of zero or less leaves no currency selected.
                    if (Convert.ToInt32("" + ds.Tables[0].Rows[0]["CurrencyID"].ToString()) > 0)
                    {
                        cbCurrency.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["CurrencyID"].ToString());
                    }
                    else
                    {
                        cbCurrency.SelectedIndex = -1;
                    }
                    txtExchangeRate.Text = Convert.ToDouble("" + ds.Tables[0].Rows[0]["ExchangeRate"].ToString()).ToString();
                    txtPINo.Text = ds.Tables[0].Rows[0]["PIVoucherNo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["PIVoucherDate"].ToString());
                    // The goods-receipt number fills both txtGRNo and txtDeliveryNo.
                    txtGRNo.Text = txtDeliveryNo.Text = ds.Tables[0].Rows[0]["GRVoucherNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["GRVoucherDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32("" + ds.Tables[0].Rows[0]["DeliveryID"].ToString());
                    txtGatePassNo.Text = ds.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DueDate"].ToString());
                    // The vehicle is taken from the row; an empty value gives 0.
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["VehicleCode"].ToString());
                    txtSalesmanInc.Text = ds.Tables[0].Rows[0]["SalesmanIncentiveAmount"].ToString();
                    cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseID"].ToString();
                    isPostedTransaction = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPosted"].ToString());
                    // Errors reading the note fields are ignored, as with the project fields
                    // above.
                    try
                    {
                        txtNotes1.Text = ds.Tables[0].Rows[0]["Notes1"].ToString();
                        txtNotes2.Text = ds.Tables[0].Rows[0]["Notes2"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    // An empty VATNo leaves whatever txtVatNumber already holds.
                    if (ds.Tables[0].Rows[0]["VATNo"].ToString() != "") txtVatNumber.Text = ds.Tables[0].Rows[0]["VATNo"].ToString();
                    // A row whose ID is not positive has already filled the controls, but it skips
                    // everything below and returns false.
                    if (InvTransMasterID > 0)
                    {
                        Attchmentlist = new ZenbeVia.Attachments("Purchase Invoice", InvTransMasterID).SelectAttachmentInfo();
                        // Account transactions are loaded only when the additional amount is
                        // non-zero.
                        if (!(ZenbeVia.General.Val(txtAdditionalAmount.Text) == 0))
                        {
                            LoadInvAccTrans(InvTransMasterID);
                        }
                        // A record whose FormType equals this form's VOUCHERTYPE opens as a saved
                        // entry, with edit, delete and print enabled and the controls disabled.
                        // For any other record, only btnSave is set, according to the user's add
                        // right.
                        if (ds.Tables[0].Rows[0]["FormType"].ToString() == VOUCHERTYPE)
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
                                lblPosted.Text = "POSTED";
                            }
                        }
                        else
                        {
                            btnSave.Enabled = UserRights.HasAddRight(this.FormCode);
                        }
                        // This setting overrides the button states set above, including the user
                        // rights.
                        if (!MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        // Posted records show the POSTED label whatever their form type.
                        if (isPostedTransaction)
                        {
                            lblPosted.Visible = true;
                            lblPosted.Text = "POSTED";
                        }
                        // Database loads pass branch 0, while a supplied dataset passes
                        // FromBranchID; the load type is passed either way.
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
                            // Bill-wise entries are matched on OldLedgerID, the ledger read from
                            // this row.
                            DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                // Any parse or conversion failure in the row resets the form, grid and ID. Other
                // fields set earlier, such as OldLedgerID or PrevTransDate, keep their values.
                ClearControls();
                dgvInventory.ClearGridView();
                InvTransMasterID = 0;
                return false;
            }
        }


        #endregion

        #endregion Methods
    }


}
