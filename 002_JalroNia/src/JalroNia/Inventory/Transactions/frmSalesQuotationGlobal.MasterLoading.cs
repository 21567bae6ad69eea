/*
 * Loads one saved inventory transaction into the quotation form and switches the form to view
 * mode. The single method picks the voucher key from the RFQ box, from passed-in values, or from
 * the form's own number boxes. It then fetches a master row either by voucher number or by master
 * ID, and copies its columns into the header controls and form fields. When a row with a positive
 * ID is found, it sets the buttons, applies user rights and settings, and disables editing. It
 * then loads the detail lines and, when billwise accounting is on, the billwise records for the
 * party ledger.
 */
namespace JalroNia.Inventory.Transactions {
    public partial class frmSalesQuotationGlobal : ZenbeVia.Windows.Forms.Form {
        /// <summary>
        /// Returns true only when a master row with a positive Inv_TransactionMasterID is loaded.
        /// It returns false when the dataset is empty, when the ID is not positive, or when any
        /// step inside the try throws. Before the fetch it always clears the form and grid and
        /// resets InvTransMasterID to 0, so a failed lookup leaves an empty form.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0L, bool isRFQ = false, string Vnumber = "", string formtype = "", string vprefix = "", bool istrue = false) {
            // The RFQ number is saved before ClearControls and put back after it, because clearing
            // would otherwise blank the number that is about to be used as the lookup key.
            string rfqNumber = "";
            if (isRFQ) {
                rfqNumber = txtRFQNo.Text;
            }
            ClearControls(false, false);
            if (isRFQ) {
                txtRFQNo.Text = rfqNumber;
            }
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            System.Data.DataSet dsMaster = new System.Data.DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster invTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            // There are three key sources. isRFQ uses the RFQ box with type "Local_RFQ". istrue
            // without isRFQ uses the passed Vnumber, vprefix and formtype with type "RFQ".
            // Otherwise the form's own number, prefix, VOUCHERTYPE and FORMTYPE are used. isRFQ
            // takes priority when both flags are set.
            if (isRFQ) {
                invTransMaster.VoucherNumber = txtRFQNo.Text;
                invTransMaster.VoucherPrefix = txtVrPrefix.Text;
                invTransMaster.VoucherType = "Local_RFQ";
                invTransMaster.VoucherForm = FORMTYPE;
            } else if (!isRFQ & istrue) {
                invTransMaster.VoucherNumber = Vnumber;
                invTransMaster.VoucherPrefix = vprefix;
                invTransMaster.VoucherType = "RFQ";
                invTransMaster.VoucherForm = formtype;
            } else {
                invTransMaster.VoucherNumber = txtVrNumber.Text;
                invTransMaster.VoucherPrefix = txtVrPrefix.Text;
                invTransMaster.VoucherType = VOUCHERTYPE;
                invTransMaster.VoucherForm = FORMTYPE;
            }
            // The manual invoice number is set in every branch, whichever key source was chosen
            // above.
            invTransMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            // The logged action text always uses VOUCHERTYPE, FORMTYPE and the form's prefix and
            // number boxes, even in the istrue branch where the lookup uses the passed-in values.
            ZenbeVia.General.SaveUserActions("Entry Opened:" + VOUCHERTYPE + " + " + FORMTYPE + "- " + txtVrPrefix.Text + txtVrNumber.Text, "VOUCHER_OPENED", "Inventory", txtVrPrefix.Text + txtVrNumber.Text);
            // When InvokeUsingVoucherNumber is false, the voucher fields set above are ignored and
            // only InvTransactionMasterID is used. Both fetches run before the try, so an
            // exception from them reaches the caller instead of becoming false.
            if (InvokeUsingVoucherNumber) {
                dsMaster = invTransMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber, 0);
            } else {
                dsMaster = invTransMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            try {
                if (dsMaster.Tables.Count > 0 && dsMaster.Tables[0].Rows.Count > 0) {
                    // long.Parse throws on a non-numeric ID, and the catch below turns that into a
                    // false result.
                    InvTransMasterID = long.Parse(dsMaster.Tables[0].Rows[0]["Inv_TransactionMasterID"].ToString());
                    cbWarehouse.SelectedValue = dsMaster.Tables[0].Rows[0]["Inv_WarehouseMasterID"].ToString();
                    cbParty.SelectedValue = dsMaster.Tables[0].Rows[0]["Acc_LedgerMasterID"].ToString();
                    cbSalesMan.SelectedValue = dsMaster.Tables[0].Rows[0]["Emp_SalesmanID"].ToString();
                    cbPriceCategory.SelectedValue = dsMaster.Tables[0].Rows[0]["Inv_PriceCategoryMasterID"].ToString();
                    txtVrNumber.Text = dsMaster.Tables[0].Rows[0]["TransactionNumber"].ToString();
                    txtVrPrefix.Text = dsMaster.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    // For an RFQ load the transaction date keeps whatever ClearControls left.
                    // PrevTransDate still takes the picker's current date in either case.
                    if (!isRFQ) dtpTransDate.Value = System.Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["TransactionDate"].ToString());
                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = dsMaster.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = dsMaster.Tables[0].Rows[0]["Address"].ToString();
                    txtMobileNo.Text = dsMaster.Tables[0].Rows[0]["MobileNumber"].ToString();
                    // Convert.ToDateTime throws on empty or unparsable text, so a row with a blank
                    // date column ends in the catch. The controls filled before that point stay
                    // filled.
                    dtpRefDate.Value = System.Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["ReferenceDate"].ToString());
                    txtRefNumber.Text = dsMaster.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                    if (txtRefNumber.Text == "15-12-1900") txtRefNumber.Text = "";
                    txtNotes1.Text = dsMaster.Tables[0].Rows[0]["Notes1"].ToString();
                    txtNotes2.Text = dsMaster.Tables[0].Rows[0]["Notes2"].ToString();
                    txtRemarks.Text = dsMaster.Tables[0].Rows[0]["Remarks"].ToString();
                    txtCashRcvd.Text = ZenbeVia.General.Val(dsMaster.Tables[0].Rows[0]["CashReceived"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtBillDiscount.Text = ZenbeVia.General.Val(dsMaster.Tables[0].Rows[0]["BillDiscAmt"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtAdditionalAmount.Text = ZenbeVia.General.Val(dsMaster.Tables[0].Rows[0]["AdditionalAmt"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtSRAmount.Text = ZenbeVia.General.Val(dsMaster.Tables[0].Rows[0]["SRAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    // Convert.ToBoolean on a string accepts only "True" or "False", ignoring case;
                    // any other text throws and the method returns false.
                    chkIsLocked.Checked = System.Convert.ToBoolean(dsMaster.Tables[0].Rows[0]["IsLocked"].ToString());
                    dtpDespatch.Value = System.Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["Despatch_Date"].ToString());
                    txtDespatchNo.Text = dsMaster.Tables[0].Rows[0]["Despatch_No"].ToString();
                    // The stored value is converted as is; an empty column gives 0.
                    cbDriver.SelectedValue = System.Convert.ToInt32(ZenbeVia.General.Val(dsMaster.Tables[0].Rows[0]["Despatch_Driver"].ToString()));
                    txtMannualInvoiceNumber.Text = dsMaster.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();
                    dtpOrder.Value = System.Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["Order_Date"].ToString());
                    txtQuotationNo.Text = dsMaster.Tables[0].Rows[0]["Quotation_No"].ToString();
                    dtpQuotation.Value = System.Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["Quotation_Date"].ToString());
                    txtPINo.Text = dsMaster.Tables[0].Rows[0]["PurchaseInvoice_No"].ToString();
                    dtpPurchase.Value = System.Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["PurchaseInvoice_Date"].ToString());
                    txtDeliveryNo.Text = dsMaster.Tables[0].Rows[0]["Delivery_No"].ToString();
                    dtpDelivery.Value = System.Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["Delivery_Date"].ToString());
                    cbDeliveryman.SelectedValue = System.Convert.ToInt32(ZenbeVia.General.Val(dsMaster.Tables[0].Rows[0]["Delivery_DeliveryMan"].ToString()));
                    txtGatePassNo.Text = dsMaster.Tables[0].Rows[0]["GatePass_No"].ToString();
                    dtpDueDate.Value = System.Convert.ToDateTime(dsMaster.Tables[0].Rows[0]["DueDate"].ToString());
                    // The new value comes from the combo's own current selection, not from the
                    // dataset; with nothing selected the result is 0.
                    cbVehicle.SelectedValue = System.Convert.ToInt32("0" + cbVehicle.SelectedValue?.ToString());
                    txtSalesmanInc.Text = dsMaster.Tables[0].Rows[0]["SalesmanIncentive"].ToString();
                    txtTaxOnDisc.Text = ZenbeVia.General.Val(dsMaster.Tables[0].Rows[0]["TaxOnDiscAmt"]).ToString(ZenbeVia.General.GetNumericFormat());
                    // OldLedgerID is kept for the billwise lookup at the end, which pairs it with
                    // InvTransMasterID.
                    OldLedgerID = System.Convert.ToInt64(dsMaster.Tables[0].Rows[0]["PartyLedgerID"].ToString());
                    txtCardAmt.Text = dsMaster.Tables[0].Rows[0]["CardAmount"].ToString();
                    // This flag decides further down whether the "Trans Posted" label is shown.
                    isPostedTransaction = System.Convert.ToBoolean(dsMaster.Tables[0].Rows[0]["IsAccounted"].ToString());
                    // An empty or zero card holder ID gives 0, so the PrivilageCardID > 0 check
                    // below skips loading a card holder.
                    PrivilageCardID = System.Convert.ToInt32(ZenbeVia.General.Val(dsMaster.Tables[0].Rows[0]["PriviledgeCardHolderID"].ToString()));
                    txtAddPrvAmount.Text = ZenbeVia.General.Val(dsMaster.Tables[0].Rows[0]["PriviledgeAmt"].ToString()).ToString();
                    txtRedeem.Text = ZenbeVia.General.Val(dsMaster.Tables[0].Rows[0]["Redeem"].ToString()).ToString();
                    if (PrivilageCardID > 0) LoadPrivilageCardHolder();
                    // This overwrites the TransactionNumber and VoucherPrefix assigned above with
                    // the Number and Prefix columns.
                    txtVrNumber.Text = System.Convert.ToInt64(dsMaster.Tables[0].Rows[0]["Number"].ToString()).ToString();
                    txtVrPrefix.Text = dsMaster.Tables[0].Rows[0]["Prefix"].ToString();
                    // The buttons are set first, then SetUserRights runs, and then the
                    // MaintainInventoryTransactionsEntry setting runs last. Because of that order,
                    // the setting can switch off save, edit and delete even when the user's rights
                    // allow them; print is left as the rights set it.
                    if (InvTransMasterID > 0) {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        // LastfreerowVchNo is read only on the istrue path. A missing or
                        // non-numeric column falls back to 0 through the inner catch rather than
                        // failing the whole load.
                        if (istrue) {
                            try {
                                LastfreerowVchNo = System.Convert.ToInt64(dsMaster.Tables[0].Rows[0]["LastFreeRowVchNumber"].ToString());
                            } catch (System.Exception) {
                                LastfreerowVchNo = 0;
                            }
                        }
                        SetUserRights();
                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry) {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        // DisableControls runs after the button setup, which puts the header into
                        // read-only view mode for the loaded voucher.
                        DisableControls();
                        if (isPostedTransaction) {
                            lblPosted.Visible = true;
                            lblPosted.Text = "Trans Posted";
                        }
                        // The detail lines are loaded only here, after InvTransMasterID has been
                        // set from the row, and with an empty argument.
                        loadInvTransactionDetails("");
                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount) {
                            // The billwise records are fetched only when the accounts setting is
                            // on; otherwise DsBillWiseTrans is not assigned in this method.
                            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }
                        return true;
                    }
                }
                // This is reached when there are no tables, no rows, or a non-positive ID. In the
                // last case the header controls have already been filled from the row.
                return false;
            } catch (System.Exception) {
                // Any exception inside the try ends here. Whatever controls were filled before the
                // failing column keep their values.
                return false;
            }
        }
    }
}
