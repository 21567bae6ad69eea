/*
 * Loads a stored inventory transaction into the sales-return form, looked up either by voucher
 * prefix, number and type or by master ID, and copies the first returned row into the header
 * controls and form fields. After the header is filled, it sets button and control states by
 * whether the loaded voucher has this form's own type, shows any stored e-invoice and e-way bill
 * status, fills the item grid through loadInvTransactionDetails and, when bill-wise accounting is
 * on, loads the bill-wise rows into DsBillWiseTrans. LoadSupplyType is called during the load to
 * set the supply type text. GetBillwiseString later flattens DsBillWiseTrans into one delimited
 * string. The load returns true only when a row with a positive master ID was found, and any
 * exception inside the main try returns false.
 */
using ZenleTo;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The lookup keys come from the parameters or from the form. "DN" or "ADN" with Istrue use
        /// the passed Vprefix, Vnumber and Formtype. A type equal to VOUCHERTYPE uses the voucher
        /// prefix and number text boxes. "DR" uses txtDRNo with the voucher prefix. Any other
        /// combination leaves the voucher fields of invMaster as constructed.
        /// </summary>
        private bool LoadInvTransMasterByanotherVoucher(string LoadVType = "SR", bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, string Vprefix = "", string Vnumber = "", string Formtype = "", bool Istrue = false)
        {
            // The form and grid are cleared first, so a failed or partial load never leaves values
            // from the previously shown voucher.
            ClearControls(false);
            dgvInventory.ClearGridView();
            DataSet DsInvMaster = new DataSet();
            InventoryTransactionMaster invMaster = new InventoryTransactionMaster();
            if (LoadVType == "DN" && Istrue)
            {

                invMaster.VoucherNumber = Vnumber;
                invMaster.VoucherPrefix = Vprefix;
                invMaster.VoucherType = LoadVType;
                invMaster.VoucherForm = Formtype;
            }
            else if (LoadVType == "ADN" && Istrue)
            {
                invMaster.VoucherNumber = Vnumber;
                invMaster.VoucherPrefix = Vprefix;
                invMaster.VoucherType = LoadVType;
                invMaster.VoucherForm = Formtype;
            }
            else if (LoadVType == VOUCHERTYPE)
            {
                invMaster.VoucherNumber = txtVrNumber.Text;
                invMaster.VoucherPrefix = txtVrPrefix.Text;
                invMaster.VoucherType = VOUCHERTYPE;
                invMaster.VoucherForm = FORMTYPE;
            }
            else if (LoadVType == "DR")
            {
                invMaster.VoucherNumber = txtDRNo.Text;
                invMaster.VoucherPrefix = txtVrPrefix.Text;
                invMaster.VoucherType = "DR";
                invMaster.VoucherForm = FORMTYPE;
            }
            // The logged voucher number is always taken from the prefix and number text boxes,
            // even when the lookup keys came from parameters or txtDRNo.
            ZenbeVia.General.SaveUserActions(this.Name + ": Load by voucher type " + invMaster.VoucherType + " Form Type " + FORMTYPE + " Voucher No : " + txtVrPrefix.Text + txtVrNumber.Text, "", "", txtVrPrefix.Text + txtVrNumber.Text);
            DsInvMaster = invMaster.LoadInvTransactionMasterByVouchNo();
            // When InvokeUsingVoucherNumber is false, the voucher fields set above are not used
            // for this lookup and only InvTransactionMasterID selects the record.
            if (InvokeUsingVoucherNumber)
            {
                DsInvMaster = invMaster.LoadInvTransactionMasterByVouchNo();
            }
            else
            {
                DsInvMaster = invMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            try
            {
                // Only the first row of the first table is read. An empty result skips everything
                // and returns false.
                if (DsInvMaster.Tables.Count > 0 && DsInvMaster.Tables[0].Rows.Count > 0)
                {
                    // The ID is kept in the form-level InvTransMasterID, which the later
                    // e-invoice, e-way bill and bill-wise lookups use. An empty or non-numeric
                    // value throws, and the outer catch then returns false.
                    InvTransMasterID = Int64.Parse(DsInvMaster.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    // DRInvTransMasterID is only updated for "DN" loads and keeps its previous
                    // value otherwise.
                    if (LoadVType == "DN") DRInvTransMasterID = InvTransMasterID;
                    cbPriceCategory.SelectedValue = DsInvMaster.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    // isInvokingTrans becomes true before the warehouse and party combos are
                    // changed and is not reset anywhere in this method.
                    isInvokingTrans = true;
                    cbWarehouse.SelectedValue = DsInvMaster.Tables[0].Rows[0]["WareHouseID"].ToString();
                    cbParty.SelectedValue = DsInvMaster.Tables[0].Rows[0]["LedgerID"].ToString();
                    // A "0" is prefixed so that an empty CostCenterID still converts (to 0).
                    cbCostCentre.SelectedValue = Convert.ToInt32("0" + DsInvMaster.Tables[0].Rows[0]["CostCenterID"].ToString());
                    // The supply type is read through its own query with the same master ID.
                    // Errors there show a message but do not stop this load.
                    LoadSupplyType(InvTransMasterID);
                    // When the stored ID is 0 or empty, the default cost centre is selected. A preset
                    // cost centre takes precedence over it and also locks the combo.
                    if (ZenbeVia.General.Val(DsInvMaster.Tables[0].Rows[0]["CostCenterID"]) == 0)
                    {
                        cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;

                        if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
                        {
                            cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                            cbCostCentre.Enabled = false;
                        }

                    }
                    try
                    {
                        // The project is wrapped separately, so a bad ProjectID leaves the combo
                        // as it was instead of ending the whole load. For example, "0" + "12"
                        // gives "012", which converts to 12.
                        cbProject.SelectedValue = Convert.ToInt32("0" + DsInvMaster.Tables[0].Rows[0]["ProjectID"].ToString());
                    }
                    catch (Exception ex)
                    {
                    }
                    txtPartyName.Text = DsInvMaster.Tables[0].Rows[0]["LedgerName"].ToString();
                    txtAddress.Text = DsInvMaster.Tables[0].Rows[0]["Address"].ToString();
                    Address2 = DsInvMaster.Tables[0].Rows[0]["Custom3"].ToString();
                    Address3 = DsInvMaster.Tables[0].Rows[0]["Custom6"].ToString();
                    Address4 = DsInvMaster.Tables[0].Rows[0]["Custom7"].ToString();
                    string strVatNumber = DsInvMaster.Tables[0].Rows[0]["VATNumber"].ToString();
                    // VAT numbers shorter than 15 characters are shown as blank. A 10-character
                    // value, for example, gives "".
                    txtVatNumber.Text = strVatNumber.Length < 15 ? "" : strVatNumber.ToString();
                    txtRefNo.Text = DsInvMaster.Tables[0].Rows[0]["Custom4"].ToString();
                    // Each date column here and below goes through Convert.ToDateTime. An empty or
                    // unparsable string throws and ends the load through the outer catch with
                    // false.
                    dtpRefDate.Value = Convert.ToDateTime(DsInvMaster.Tables[0].Rows[0]["Custom5"].ToString());
                    OldLedgerID = Convert.ToInt64(DsInvMaster.Tables[0].Rows[0]["LedgerID"].ToString());
                    txtRemarks.Text = DsInvMaster.Tables[0].Rows[0]["Narration"].ToString();
                    // The "noupdate" text must read as "True" or "False" for Convert.ToBoolean,
                    // otherwise the load fails.
                    AllowStockUpdate = Convert.ToBoolean(DsInvMaster.Tables[0].Rows[0]["noupdate"].ToString());
                    txtBillDiscount.Text = DsInvMaster.Tables[0].Rows[0]["BillDiscount"].ToString();
                    txtAdditionalAmount.Text = DsInvMaster.Tables[0].Rows[0]["AdditionalCost"].ToString();
                    txtTaxOnDisc.Text = ZenbeVia.General.Val(DsInvMaster.Tables[0].Rows[0]["TaxOnDiscount"]).ToString(ZenbeVia.General.GetNumericFormat());

                    dtpDespatch.Value = Convert.ToDateTime(DsInvMaster.Tables[0].Rows[0]["DespatchDate"].ToString());
                    // With dummy transactions enabled, the dummy flag is loaded and the despatch
                    // number text is left as cleared. Otherwise it is the other way round. A value
                    // that bool.TryParse rejects leaves the box unchecked.
                    if (Settings.InventorySettings.EnableDummyTransation)
                    {
                        chkDummyBill.Checked = DsInvMaster.Tables[0].Rows.Count > 0 && bool.TryParse(DsInvMaster.Tables[0].Rows[0]["IsDummySet"].ToString(), out bool IsDummySet) && IsDummySet;
                    }
                    else
                    {
                        txtDespatchNo.Text = DsInvMaster.Tables[0].Rows[0]["DespatchNo"].ToString();
                    }
                    cbDriver.SelectedValue = Convert.ToInt32("0" + DsInvMaster.Tables[0].Rows[0]["DriverID"].ToString());
                    txtOrderNo.Text = DsInvMaster.Tables[0].Rows[0]["OrderNo"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(DsInvMaster.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtQuotationNo.Text = DsInvMaster.Tables[0].Rows[0]["QuotationNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(DsInvMaster.Tables[0].Rows[0]["QuotationDate"].ToString());

                    txtPINo.Text = DsInvMaster.Tables[0].Rows[0]["PINo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(DsInvMaster.Tables[0].Rows[0]["PIDate"].ToString());
                    // DeliveryNo fills both the delivery number and the sales invoice number
                    // boxes.
                    txtDeliveryNo.Text = txtSalesInvoiceNumber.Text = DsInvMaster.Tables[0].Rows[0]["DeliveryNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(DsInvMaster.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + DsInvMaster.Tables[0].Rows[0]["DeliveryManID"].ToString());
                    txtGatePassNo.Text = DsInvMaster.Tables[0].Rows[0]["GatepassNo"].ToString();
                    // The gate pass date column is shown in the due date picker.
                    dtpDueDate.Value = Convert.ToDateTime(DsInvMaster.Tables[0].Rows[0]["GatePassDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + DsInvMaster.Tables[0].Rows[0]["VehicleCode"].ToString());
                    txtSalesmanInc.Text = DsInvMaster.Tables[0].Rows[0]["SalesmanIncentive"].ToString();
                    txtCashPaid.Text = DsInvMaster.Tables[0].Rows[0]["ActualCashPaid"].ToString();
                    // A master ID of 0 falls through and returns false, even though a row was
                    // found.
                    if (InvTransMasterID > 0)
                    {
                        // A voucher of this form's own type opens read-only: save is off, edit,
                        // delete and print are on, and then SetUserRights may narrow them. Any
                        // other type is loaded as a source for a new return, with controls enabled
                        // and save allowed only with the add right.
                        if (DsInvMaster.Tables[0].Rows[0]["voucherType"].ToString() == VOUCHERTYPE)
                        {

                            btnSave.Enabled = false;
                            btnEdit.Enabled = true;
                            btnDelete.Enabled = true;
                            btnPrint.Enabled = true;
                            SetUserRights();
                            DisableControls();
                        }
                        else
                        {
                            EnableControls();
                            btnSave.Enabled = ZenbeVia.UserRights.HasAddRight(FormCode);
                        }
                        // For these load types the stored voucher number is kept in
                        // LastfreerowVchNo. A non-numeric number sets it to 0.
                        if ((LoadVType == "SR" || LoadVType == "MFP" || LoadVType == "DR" || LoadVType == "PC")
                            || (LoadVType == "MFP"))
                        {
                            try
                            {
                                LastfreerowVchNo = Convert.ToInt64(DsInvMaster.Tables[0].Rows[0]["VoucherNumber"].ToString());
                            }
                            catch (Exception ex)
                            {
                                LastfreerowVchNo = 0;
                            }
                        }
                        DataTable dwQrcodeTable;
                        // E-invoice status is read only when e-invoicing is enabled and FORMTYPE
                        // is "MANUAL" or "MFP", ignoring case. A non-empty IRN shows a green
                        // label, a row with an empty IRN shows a yellow pending label, and no row
                        // leaves the label and cancel button unchanged.
                        if (Settings.InventorySettings.EnableEInvoice && (FORMTYPE.ToUpper() == "MANUAL" || FORMTYPE.ToUpper() == "MFP"))
                        {
                            #region E-lnvoice Enable
                            dwQrcodeTable = JalroNia.Accounts.Transactions.EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                            if (dwQrcodeTable.Rows.Count > 0 && dwQrcodeTable.Rows[0]["IRN"].ToString() != "")
                            {
                                btnCancelEinvoice.Visible = true;
                                lblsalesreturnsubmition.Visible = true;
                                chkEInvoice.Checked = true;
                                lblsalesreturnsubmition.Text = "IRNGenerated";
                                lblsalesreturnsubmition.BackColor = Color.LightGreen;
                            }
                            else if (dwQrcodeTable.Rows.Count > 0 && dwQrcodeTable.Rows[0]["IRN"].ToString() == "")
                            {
                                btnCancelEinvoice.Visible = true;
                                lblsalesreturnsubmition.Visible = true;
                                chkEInvoice.Checked = true;
                                lblsalesreturnsubmition.Text = "Submission Pending";
                                lblsalesreturnsubmition.BackColor = Color.LightYellow;
                            }
                            #endregion
                        }
                        // This block only runs when the auto e-way bill box is already checked. A
                        // row with an empty ewbNo shows a yellow label and turns off save, edit
                        // and delete.
                        if (Settings.InventorySettings.EnableEWB && chkAutoEWayBill.Checked)
                        {
                            #region E-WayBill Enable
                            dwQrcodeTable = JalroNia.Accounts.Transactions.EwayBill.GetEWBDetailsByID(InvTransMasterID).Tables[0];
                            if (dwQrcodeTable.Rows.Count > 0 && dwQrcodeTable.Rows[0]["ewbNo"].ToString() != "")
                            {
                                btnewaybill.Visible = true;
                                lblewbill.Visible = true;   
                                chkAutoEWayBill.Checked = true;
                                lblewbill.Text = "E-WayBill Generated";
                                lblewbill.BackColor = Color.LightGreen;
                            }
                            else if (dwQrcodeTable.Rows.Count > 0 && dwQrcodeTable.Rows[0]["ewbNo"].ToString() == "")
                            {
                                chkAutoEWayBill.Checked = true;
                                lblewbill.Visible = true;
                                lblewbill.Text = "E-WayBill Expired";
                                lblewbill.BackColor = Color.LightYellow;
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }
                            #endregion
                        }
                        // When inventory transaction entry is not maintained, save, edit and
                        // delete are turned off, overriding every state set above.
                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        // The e-invoice box follows the setting alone. It is checked and enabled
                        // when e-invoicing is on, whatever the status lookup found, and cleared
                        // and disabled otherwise.
                        if (Settings.InventorySettings.EnableEInvoice)
                        {
                            chkEInvoice.Enabled = true;
                            chkEInvoice.Checked = true;
                        }
                        else
                        {
                            chkEInvoice.Checked = false;
                            chkEInvoice.Enabled = false;
                        }
                        // Detail rows are loaded only after InvTransMasterID and the header combos
                        // are set, passing an empty first argument and the load type.
                        loadInvTransactionDetails("", LoadVType);
                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            // Bill-wise rows are looked up by this master ID and OldLedgerID, the
                            // ledger stored on the loaded voucher. The result replaces
                            // DsBillWiseTrans, which GetBillwiseString reads.
                            DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }                  
                        return true;
                    }
                }
                else
                { }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #region E-Invoice
        /// <summary>
        /// Reads the supply type from Custom5 of the first row returned for MasterID, falling back
        /// to "OUTWARD-B2B Supplies" when there are no rows. Exceptions show a message box and are
        /// not rethrown, so the caller continues.
        /// </summary>
        private void LoadSupplyType(Int64 MasterID)
        {
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster InvTrans = new InventoryTransactionMaster();
                ds = InvTrans.GetSupplyType(MasterID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    CbSupplyType.Text = ds.Tables[0].Rows[0]["Custom5"].ToString();
                }
                else
                {
                    CbSupplyType.Text = "OUTWARD-B2B Supplies";
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion
        /// <summary>
        /// Builds "RefNo|RefType_" for each row of DsBillWiseTrans, in row order. Rows (A1, New)
        /// and (B2, Agst), for example, give "A1|New_B2|Agst_". An empty table gives "". If reading
        /// fails, the exception is swallowed and whatever was built so far is returned.
        /// </summary>
        string GetBillwiseString()
        {
            string sBillwise = "";
            try
            {
                for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                {
                    sBillwise += DsBillWiseTrans.Tables[0].Rows[i]["RefNo"].ToString() + "|";
                    sBillwise += DsBillWiseTrans.Tables[0].Rows[i]["RefType"].ToString();
                    sBillwise += "_";
                }
            }
            catch (Exception ex)
            {
            }
            return sBillwise;
        }
    }
}
