/*
 * Loads one saved inventory voucher by prefix, number, voucher type and form type, and copies its
 * header fields into the form's controls. The key comes either from the caller's arguments or from
 * the form's own prefix and number boxes together with its VOUCHERTYPE and FORMTYPE. When a header
 * row with a positive InvList_ID is found, the method sets button states and user rights and locks
 * the controls. It then loads the detail rows and, when bill-wise accounting is on, the bill-wise
 * entries for the stored ledger. The bool result tells callers whether a voucher was shown.
 */
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseEstimatesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Loading Event Handlers
        /// <summary>
        /// Returns true only when a header row with a positive InvList_ID was read and the detail
        /// load ran; returns false when nothing matched or a step inside the try block threw.
        /// </summary>
        private bool LoadInvTransMaster(string Vtype = "", string Vprefix = "", string Vnumber = "", string Formtype = "", bool istrue = false)
        {
            // The form is reset before the lookup, so an unmatched key leaves empty controls and
            // InvTransMasterID at zero rather than showing the previous voucher.
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;

            DataSet DsInvTransMaster = new DataSet();
            InventoryTransactionMaster TransMaster1 = new InventoryTransactionMaster();

            // With istrue set, the key is taken entirely from the arguments, for callers opening a
            // voucher other than the one typed in the form; no user action is logged on this path.
            if (istrue == true)
            {
                TransMaster1.VoucherNumber = Vnumber;
                TransMaster1.VoucherPrefix = Vprefix;
                TransMaster1.VoucherType = Vtype;
                TransMaster1.VoucherForm = Formtype;
                DsInvTransMaster = TransMaster1.LoadInvTransactionMasterByVouchNo(false);
            }
            else if ((Vtype == "Voucher Browser") & istrue == true)
            {
                TransMaster1.VoucherNumber = Vnumber;
                TransMaster1.VoucherPrefix = Vprefix;
                TransMaster1.VoucherType = Vtype;
                TransMaster1.VoucherForm = Formtype;
            }
            else
            {
                // On the default path the key is what the user typed plus this form's own voucher
                // and form type, and the attempt is logged under the joined prefix and number, for
                // example prefix "PE" and number "12" give "PE12".
                TransMaster1.VoucherNumber = txtVrNumber.Text;
                TransMaster1.VoucherPrefix = txtVrPrefix.Text;
                TransMaster1.VoucherType = VOUCHERTYPE;
                TransMaster1.VoucherForm = FORMTYPE;
                General.SaveUserActions("Load Voucher No: " + VOUCHERTYPE + ": " + FORMTYPE + ": " + txtVrPrefix.Text + txtVrNumber.Text, General.USERID.ToString(), "PurchaseEstimates", txtVrPrefix.Text + txtVrNumber.Text);
                DsInvTransMaster = TransMaster1.LoadInvTransactionMasterByVouchNo(false);
            }
            // Exceptions from the load calls above occur outside this try and reach the caller;
            // only failures while reading the result turn into a false return.
            try
            {
                if (DsInvTransMaster.Tables.Count > 0)
                {
                    if (DsInvTransMaster.Tables[0].Rows.Count > 0)
                    {
                        // Int64.Parse throws on an empty or non-numeric ID, which lands in the
                        // catch; a failure after this line leaves the ID and any controls filled
                        // so far in place even though false is returned.
                        InvTransMasterID = Int64.Parse(DsInvTransMaster.Tables[0].Rows[0]["InvList_ID"].ToString());

                        cbEmployee.SelectedValue = DsInvTransMaster.Tables[0].Rows[0]["InvList_EmployeeID"].ToString();
                        cbPriceCategory.SelectedValue = DsInvTransMaster.Tables[0].Rows[0]["InvList_PriceCategoryID"].ToString();
                        cbParty.SelectedValue = DsInvTransMaster.Tables[0].Rows[0]["InvList_LedgerID"].ToString();
                        dtpTransDate.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["InvList_TransDate"].ToString());
                        txtPartyName.Text = DsInvTransMaster.Tables[0].Rows[0]["InvList_PartyName"].ToString();
                        txtAddress.Text = DsInvTransMaster.Tables[0].Rows[0]["InvList_Address"].ToString();
                        txtRefNo.Text = DsInvTransMaster.Tables[0].Rows[0]["InvList_RefNo"].ToString();
                        dtpRefDate.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["InvList_RefDate"].ToString());
                        // Held as a number because the bill-wise load below needs the ledger
                        // stored with the voucher, independent of later changes to cbParty.
                        OldLedgerID = Convert.ToInt64(DsInvTransMaster.Tables[0].Rows[0]["InvList_LedgerID"].ToString());
                        txtRemarks.Text = DsInvTransMaster.Tables[0].Rows[0]["InvList_Remarks"].ToString();
                        txtBillDiscount.Text = DsInvTransMaster.Tables[0].Rows[0]["InvList_BillLevelDiscountAmount"].ToString();
                        txtAdditionalAmount.Text = General.Val(DsInvTransMaster.Tables[0].Rows[0]["InvList_AdditionalAmount"]).ToString(General.GetNumericFormat());

                        dtpDespatch.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["InvList_Despatch_Date"].ToString());
                        // InvList_DocketNo has two uses: with dummy transactions enabled it holds
                        // boolean text for the dummy-bill checkbox, an empty value meaning
                        // unchecked; otherwise it is shown as the despatch number.
                        if (InventorySettings.EnableDummyTransation)
                        {
                            if (DsInvTransMaster.Tables[0].Rows.Count > 0 && DsInvTransMaster.Tables[0].Rows[0]["InvList_DocketNo"].ToString() != "")
                                chkDummyBillWithInventory.Checked = Convert.ToBoolean(DsInvTransMaster.Tables[0].Rows[0]["InvList_DocketNo"].ToString());
                            else
                                chkDummyBillWithInventory.Checked = false;
                        }
                        else
                        {
                            txtDespatchNo.Text = DsInvTransMaster.Tables[0].Rows[0]["InvList_DocketNo"].ToString();
                        }
                        // Prefixing "0" turns a null or empty value into "0", so the conversion
                        // gives 0, while a value such as "7" becomes "07" and still converts to 7;
                        // the deliveryman combo below uses the same pattern.
                        cbDriver.SelectedValue = Convert.ToInt32("0" + DsInvTransMaster.Tables[0].Rows[0]["InvList_Driver"]);

                        txtOrderNo.Text = DsInvTransMaster.Tables[0].Rows[0]["InvList_OrderNo"].ToString();
                        dtpOrder.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["InvList_OrderDate"].ToString());

                        txtQuotationNo.Text = DsInvTransMaster.Tables[0].Rows[0]["InvList_QuotationNo"].ToString();
                        dtpQuotation.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["InvList_QuotationDate"].ToString());

                        txtPINo.Text = DsInvTransMaster.Tables[0].Rows[0]["InvList_PINo"].ToString();
                        dtpPurchase.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["InvList_PurchaseDate"].ToString());

                        txtDeliveryNo.Text = DsInvTransMaster.Tables[0].Rows[0]["InvList_DeliveryNo"].ToString();
                        dtpDelivery.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["InvList_DeliveryDate"].ToString());

                        cbDeliveryman.SelectedValue = Convert.ToInt32("0" + DsInvTransMaster.Tables[0].Rows[0]["InvList_Deliveryman"]);

                        txtGatePassNo.Text = DsInvTransMaster.Tables[0].Rows[0]["InvList_GatepassNo"].ToString();
                        dtpDueDate.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["InvList_DueDate"].ToString());
                        cbVehicle.SelectedValue = Convert.ToInt32("0" + cbVehicle.SelectedValue?.ToString());
                        txtSalesmanInc.Text = DsInvTransMaster.Tables[0].Rows[0]["InvList_VehicleCharge"].ToString();
                        cbWarehouse.SelectedValue = DsInvTransMaster.Tables[0].Rows[0]["InvList_WarehouseID"].ToString();
                        // Read here so the posted check further down can show the warning banner.
                        isPostedTransaction = Convert.ToBoolean(DsInvTransMaster.Tables[0].Rows[0]["InvList_IsPosted"].ToString());

                        if (InvTransMasterID > 0)
                        {
                            // Edit, delete and print are enabled only when the stored voucher type
                            // equals this form's own; otherwise these buttons are not changed
                            // here.
                            if (DsInvTransMaster.Tables[0].Rows[0]["InvList_VoucherType"].ToString() == VOUCHERTYPE)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = true;
                                btnDelete.Enabled = true;
                                btnPrint.Enabled = true;
                            }
                            // This test uses the Vtype argument, not VOUCHERTYPE, so on the
                            // default path with an empty Vtype the free-row voucher number is not
                            // read.
                            if ((Vtype == "Purchase") || (Vtype == "Purchase Return") || (Vtype == "Quotation-Sales") || (Vtype == "Quotation-Purchase") || (Vtype == "Sales Order") || (Vtype == "Purchase Order") || (Vtype == "Estimates-Sales"))
                            {
                                try
                                {
                                    // A null or non-numeric column value throws, and the catch
                                    // sets 0 instead of failing the whole load.
                                    LastfreerowVchNo = Convert.ToInt64(DsInvTransMaster.Tables[0].Rows[0]["InvList_LastWithFreeRow"].ToString());
                                }
                                catch (Exception ex)
                                {
                                    LastfreerowVchNo = 0;
                                }
                            }
                            SetUserRights();
                            DisableControls();
                            // Runs after SetUserRights and DisableControls, so when inventory
                            // entry maintenance is off, save, edit and delete end up disabled
                            // whatever those calls set.
                            if (!MainSettings.MaintainInventoryTransactionsEntry)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }
                            if (isPostedTransaction)
                            {
                                lblPosted.Visible = true;
                                lblPosted.Text = "POSTED TRANSACTION..! NO FURTHER MODIFICATION IS ALLOWED....!";
                            }
                            // The flag is raised before the detail rows load and is not cleared in
                            // this method.
                            isInvokingTrans = true;
                            loadInvTransactionDetails();
                            // Uses InvTransMasterID and OldLedgerID read above, so it must stay
                            // after both are set.
                            if (AccountsSettings.MaintainBillwiseAccount)
                            {
                                DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                            }
                            return true;
                        }
                    }
                }

                // Reached when the dataset has no table, no row, or the ID is not above zero.
                return false;
            }
            catch (Exception ex)
            {
                // Any exception from reading or converting the row fields ends here as false.
                return false;
            }
        }
        #endregion
    }
}
