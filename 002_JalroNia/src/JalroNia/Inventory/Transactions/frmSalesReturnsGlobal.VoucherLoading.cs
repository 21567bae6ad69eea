/*
 * Loads one stored inventory transaction into the sales-returns form and records a link to a
 * converted one. LoadInvTransMaster picks its lookup keys from arguments or from text boxes
 * according to the voucher type code. It fills the header controls from the first returned row and
 * sets the button states from the record's type, counter, e-invoice and e-way bill status. It then
 * loads the detail rows and, when enabled, the bill-wise entries. SaveConvertedTransactions reads
 * the DRInvTransMasterID field, which only a "DR" load sets, so it does nothing unless such a load
 * has already run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;

using CydaVo;
using CydaVo.Transactions;
using IxdeNex;
using IxdeNex.Transaction;
using System.Data.SqlClient;
using JalroNia.Accounts.Transactions;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when the lookup yields a row whose TRANS_INV_VNO parses to a value
        /// above zero. A missing row, a zero ID or any exception raised while reading the row
        /// returns false. Exceptions from clearing the form, logging or the lookup itself happen
        /// before the try block and reach the caller.
        /// </summary>
        private Boolean LoadInvTransMaster(String LoadVType = "SR", Boolean InvokeUsingVoucherNumber = true, Int64 InvTransactionMasterID = 0, String Vprefix="", String Vnumber="",String Formtype="",bool Istrue=false)
        {
            // The form and grid are cleared first, so a lookup that finds nothing leaves an empty
            // form rather than the previous voucher's values.
            ClearControls(false);
            dgvInventory.ClearGridView();
            DataSet dsInvMaster = new DataSet();
            InventoryTransactionMaster InvMaster = new InventoryTransactionMaster();
            // With Istrue set, "SAR" and "R" take the number, prefix and form from the arguments.
            // "SR" and "DR" read the on-screen boxes instead. Any other code, such as "PPR", sets
            // none of these fields, and that matters only for the voucher-number lookup.
            if (LoadVType == "SAR" && Istrue)
            {
                InvMaster.VoucherNumber = Vnumber;
                InvMaster.VoucherPrefix = Vprefix;
                InvMaster.VoucherType = LoadVType;
                InvMaster.VoucherForm = Formtype;
            }
            else if (LoadVType=="R"&&Istrue)
            {
                InvMaster.VoucherNumber = Vnumber;
                InvMaster.VoucherPrefix = Vprefix;
                InvMaster.VoucherType = LoadVType;
                InvMaster.VoucherForm = Formtype;
            }
            else if (LoadVType == "SR")
            {
                InvMaster.VoucherNumber = txtVrNumber.Text;
                 InvMaster.VoucherPrefix = txtVrPrefix.Text;
                InvMaster.VoucherType = VOUCHERTYPE;
                InvMaster.VoucherForm = FORMTYPE;
             }
            else if(LoadVType=="DR")
             {
                // A "DR" lookup combines the number in txtDRNo with the prefix from the
                // sales-return prefix box and this form's FORMTYPE.
                InvMaster.VoucherNumber =txtDRNo.Text;
                 InvMaster.VoucherPrefix = txtVrPrefix.Text;
                InvMaster.VoucherType = "DR";
                InvMaster.VoucherForm = FORMTYPE;
             }

             // The log entry uses the prefix and number boxes as they stand before loading, which
             // are the requested keys only for "SR".
             General.SaveUserActions("Edit " + InvMaster.VoucherType + " Voucher " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, Settings.MainSettings.ModuleID, ZenbeVia.General.UserAction.Edit, txtVrPrefix.Text + txtVrNumber.Text);
           
            dsInvMaster = InvMaster.LoadInvTransactionMasterByVouchNo();
            // The voucher fields drive the lookup when InvokeUsingVoucherNumber is true; otherwise
            // only InvTransactionMasterID is used.
            if (InvokeUsingVoucherNumber)
            {
                 dsInvMaster = InvMaster.LoadInvTransactionMasterByVouchNo();
            }
            else
            {
                dsInvMaster = InvMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            try
            {
                // Only the first row of the first table is read; extra rows are ignored.
                if (dsInvMaster.Tables.Count > 0 && dsInvMaster.Tables[0].Rows.Count > 0)
                {
                    // An empty TRANS_INV_VNO makes Int64.Parse throw, which the catch below turns
                    // into a false result.
                    InvTransMasterID = Int64.Parse(dsInvMaster.Tables[0].Rows[0]["TRANS_INV_VNO"].ToString());
                    // The ID of the "DR" source is kept so that SaveConvertedTransactions can link
                    // the new record to it later.
                    if (LoadVType == "DR")
                        DRInvTransMasterID = InvTransMasterID;
                    cbPriceCategory.SelectedValue = dsInvMaster.Tables[0].Rows[0]["PRC_CTGRY_ID"].ToString();

                    // The number and prefix boxes are overwritten with the stored values, so the
                    // form shows the loaded voucher's keys.
                    txtVrNumber.Text = dsInvMaster.Tables[0].Rows[0]["VOUCHER_NO"].ToString();
                    txtVrPrefix.Text = dsInvMaster.Tables[0].Rows[0]["VOUCHER_PREFIX"].ToString();
                    isInvokingTrans = true;

                    cbWarehouse.SelectedValue = dsInvMaster.Tables[0].Rows[0]["WH_ID"].ToString();
                    cbEmployee.SelectedValue = dsInvMaster.Tables[0].Rows[0]["EMPLOYEE_ID"].ToString();
                    cbParty.SelectedValue = dsInvMaster.Tables[0].Rows[0]["LEDGER_ID"].ToString();
                    // DEBIT_LEDGER is read only for "SAR" loads; other types leave the debit
                    // ledger combo as ClearControls left it.
                    if (LoadVType == "SAR")
                        cbDebitLedger.SelectedValue = dsInvMaster.Tables[0].Rows[0]["DEBIT_LEDGER"].ToString();
                    // A "0" is prefixed so that an empty or null CC_ID still converts. An empty
                    // value gives 0, and a value of 5 stays 5.
                    cbCostCentre.SelectedValue = Convert.ToInt32("0" + dsInvMaster.Tables[0].Rows[0]["CC_ID"].ToString());
                    LoadSupplyType(InvTransMasterID);
                    // When no cost centre is stored, the accounts default is applied, and a
                    // positive preset ID then replaces it and locks the combo. For example, a
                    // default of 3 and a preset of 7 leave 7 selected and disabled.
                    if (Convert.ToInt32("0" + dsInvMaster.Tables[0].Rows[0]["CC_ID"].ToString()) == 0)
                    {
                        cbCostCentre.SelectedValue = Settings.AccountsSettings.DefaultCostCenterID;
                        if (General.PRESET_COSTCENTER_ID > 0)
                        {
                            cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                            cbCostCentre.Enabled = false;
                        }
                    }
                    // A project value that cannot be applied is ignored, so the rest of the header
                    // still loads.
                    try
                    {
                        cbProject.SelectedValue = Convert.ToInt32("0" + dsInvMaster.Tables[0].Rows[0]["PROJECT_ID"].ToString());
                    }
                    catch (Exception) { }

                    // The stored date is applied only for delivery returns and saved sales returns.
                    // For other types the on-screen date stays and becomes PrevTransDate.
                    if (LoadVType == "DR" || LoadVType == "SR") dtpTransDate.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["TRANS_DATE"].ToString());
                    // Only the date part is kept, so a time of day in the picker does not affect
                    // later comparisons with PrevTransDate.
                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = dsInvMaster.Tables[0].Rows[0]["CMPY_NAME"].ToString();
                    txtAddress.Text = dsInvMaster.Tables[0].Rows[0]["ADDRS"].ToString();
                    Address2 = dsInvMaster.Tables[0].Rows[0]["ADDRS1"].ToString();
                    Address3 = dsInvMaster.Tables[0].Rows[0]["ADDRS2"].ToString();
                    Address4 = dsInvMaster.Tables[0].Rows[0]["ADDRS3"].ToString();
                    string idty = dsInvMaster.Tables[0].Rows[0]["CMPY_TIN"].ToString();
                    // A tax number shorter than 15 characters is shown blank. A 10-character value
                    // gives "", and a 15-character value is kept.
                    txtVatNumber.Text = idty.Length < 15 ? "" : idty.ToString();
                    txtRefNo.Text = dsInvMaster.Tables[0].Rows[0]["PURCHASE_NO"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["PURCHASE_DATE"].ToString());
                    OldLedgerID = Convert.ToInt64(dsInvMaster.Tables[0].Rows[0]["LEDGER_ID"].ToString());
                    txtRemarks.Text = dsInvMaster.Tables[0].Rows[0]["REMARKS"].ToString();
                    // Convert.ToBoolean on a string accepts only "True" or "False" in any case.
                    // Any other text throws, and the method then returns false.
                    AllowStockUpdate = Convert.ToBoolean(dsInvMaster.Tables[0].Rows[0]["ALLOW_STK_LED_UPD"].ToString());
                    txtBillDiscount.Text = dsInvMaster.Tables[0].Rows[0]["BILL_DISCOUNT"].ToString();
                    txtAdditionalAmount.Text = dsInvMaster.Tables[0].Rows[0]["ADDL_AMOUNT"].ToString();

                    // The discount tax goes through General.Val and is shown in the application's
                    // numeric format, not as the raw column text.
                    txtTaxOnDisc.Text = General.Val(dsInvMaster.Tables[0].Rows[0]["BILL_DISCOUNT_TAX"]).ToString(General.GetNumericFormat());

                    dtpDespatch.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["DESPATCH_DATE"].ToString());

                    // With dummy transactions enabled, the box is ticked only when DUMMY_BILL is
                    // "T", and the despatch number is not loaded at all.
                    if (Settings.InventorySettings.EnableDummyTransation)
                    {
                        chkDummyBill.Checked = (dsInvMaster.Tables[0].Rows.Count > 0 && dsInvMaster.Tables[0].Rows[0]["DUMMY_BILL"].ToString() == "T" ? true : false);
                    }
                    else
                    {
                        txtDespatchNo.Text = dsInvMaster.Tables[0].Rows[0]["DESPATCH_NO"].ToString();
                    }
                    cbDriver.SelectedValue = Convert.ToInt32("0" + dsInvMaster.Tables[0].Rows[0]["DRIVER_ID"].ToString());
                    txtOrderNo.Text = dsInvMaster.Tables[0].Rows[0]["ORDER_NO"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["ORDER_DATE"].ToString());
                    txtQuotationNo.Text = dsInvMaster.Tables[0].Rows[0]["QUOT_NO"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["QUOT_DATE"].ToString());
                    txtPINo.Text = dsInvMaster.Tables[0].Rows[0]["PI_NO"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["PI_DATE"].ToString());
                    // The same DELIV_NO value fills both the sales invoice box and the delivery
                    // box.
                    txtSalesInvoiceNumber.Text = txtDeliveryNo.Text = dsInvMaster.Tables[0].Rows[0]["DELIV_NO"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["DELIV_DATE"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + dsInvMaster.Tables[0].Rows[0]["DELIVERYMAN_ID"].ToString());
                    txtGatePassNo.Text = dsInvMaster.Tables[0].Rows[0]["GATEPASS_NO"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(dsInvMaster.Tables[0].Rows[0]["DUE_DATE"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + cbVehicle.SelectedValue?.ToString());
                    txtSalesmanInc.Text = dsInvMaster.Tables[0].Rows[0]["SALESMAN_INCENTIVE"].ToString();
                    txtCashPaid.Text = dsInvMaster.Tables[0].Rows[0]["CASH_PAID"].ToString();

                    // A row with a master ID of zero still fills the header above but skips
                    // everything below and returns false.
                    if (InvTransMasterID > 0)
                    {
                        // A record whose TRANS_TYPE matches this form's VOUCHERTYPE opens
                        // read-only with edit, delete and print available, after which user rights
                        // apply. A record of another type is opened editable, and saving depends
                        // on the add right.
                        if (dsInvMaster.Tables[0].Rows[0]["TRANS_TYPE"].ToString() == VOUCHERTYPE)
                        {
                            btnSave.Enabled = false; btnEdit.Enabled = true; btnDelete.Enabled = true; btnPrint.Enabled = true;
                            SetUserRights();
                            DisableControls();
                        }
                        else
                        {
                            EnableControls();
                            btnSave.Enabled = UserRights.HasAddRight(FormCode);
                        }
                        // FREE_ROW_VCH_NO is read only for these source types; a value that cannot
                        // be converted becomes 0.
                        if (LoadVType == "R" || LoadVType=="SAR" || LoadVType == "DR" || LoadVType == "PPR")
                        {
                            try
                            {
                                LastfreerowVchNo = Convert.ToInt64(dsInvMaster.Tables[0].Rows[0]["FREE_ROW_VCH_NO"].ToString());
                            }
                            catch (Exception)
                            {
                                LastfreerowVchNo = 0;
                            }
                          
                        }
                        // COUNTER_ID must parse as an integer; an empty value throws and the load
                        // returns false.
                        COUNTERID = int.Parse(dsInvMaster.Tables[0].Rows[0]["COUNTER_ID"].ToString());
                        // For every type except "PPR", when sales counters are on and the record
                        // came from another counter, edit and delete are disabled and the
                        // counter's name is shown. For example, a record from counter 2 opened at
                        // counter 1 is locked this way.
                        if (LoadVType != "PPR")
                        {
                            if (Settings.AccountsSettings.AllowSalesCounter)
                            {
                                if (COUNTERID != (int)General.COUNTERID)
                                {
                                    btnEdit.Enabled = false;
                                    btnDelete.Enabled = false;

                                    lblCounterName.Text = "Created at " + dsInvMaster.Tables[0].Rows[0]["COUNTER_NAME"].ToString()+" Counter";
                                    COUNTERNAME = dsInvMaster.Tables[0].Rows[0]["COUNTER_NAME"].ToString();
                                    lblCounterName.Visible = true;
                                    lblCounterName.BringToFront();
                                }
                            }
                           
                        }

                        // E-invoice status is checked only for GST_BOTH or GST_B2B forms, compared
                        // case-insensitively. An ERR_CODE of "1" shows green and "0" shows yellow;
                        // no row or any other code changes nothing.
                        if (Settings.InventorySettings.EnableEInvoice && (FORMTYPE.ToUpper()=="GST_BOTH" || FORMTYPE.ToUpper()=="GST_B2B"))
                        {
                            DataTable dtx = EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                            if (dtx.Rows.Count > 0 && dtx.Rows[0]["ERR_CODE"].ToString() == "1")
                            {
                                btnCancelEinvoice.Visible = true;
                                lblsalesreturnsubmition.Visible = true;
                                chkEInvoice.Checked = true;
                                lblsalesreturnsubmition.Text = "E-INVOICE Submitted successfully";
                                lblsalesreturnsubmition.BackColor = Color.LightGreen;
                            }
                            else if (dtx.Rows.Count > 0 && dtx.Rows[0]["ERR_CODE"].ToString() == "0")
                            {
                                btnCancelEinvoice.Visible = true;
                                lblsalesreturnsubmition.Visible = true;
                                chkEInvoice.Checked = true;
                                lblsalesreturnsubmition.Text = "E-INVOICE Not Submitted successfully";
                                lblsalesreturnsubmition.BackColor = Color.LightYellow;
                            }
                        }
                       

                        // The e-way bill status is queried only when the auto e-way bill box is
                        // already ticked. An ERR_CODE of "0" disables save, edit and delete.
                        if (Settings.InventorySettings.EnableEWB && chkAutoEWayBill.Checked)
                        {
                            DataTable dtx = EwayBill.GetEWBDetailsByID(InvTransMasterID).Tables[0];
                            if (dtx.Rows.Count > 0 && dtx.Rows[0]["ERR_CODE"].ToString() == "1")
                            {
                                btnewaybill.Visible = true;
                                lblewbill.Visible = true;
                                chkAutoEWayBill.Checked = true;
                                lblewbill.Text = "E-way Bill No is";
                                lblewbill.BackColor = Color.LightGreen;
                            }
                            else if (dtx.Rows.Count > 0 && dtx.Rows[0]["ERR_CODE"].ToString() == "0")
                            {
                                chkAutoEWayBill.Checked = true;
                                lblewbill.Visible = true;
                                lblewbill.Text = "E-way Bill No Not generated";
                                lblewbill.BackColor = Color.LightYellow;
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;

                            }
                        }
                            // When the setting is off, all three buttons are disabled, overriding
                            // whatever the steps above chose.
                            if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
                        }

                            // The e-invoice checkbox ends up enabled and ticked purely according
                            // to this setting, whatever the status check above set.
                            if (Settings.InventorySettings.EnableEInvoice)
                            {
                                chkEInvoice.Enabled = chkEInvoice.Checked = true;
                            }
                            else
                            {
                                chkEInvoice.Enabled = chkEInvoice.Checked = false;
                            }


                        // The detail rows are loaded only after InvTransMasterID and the header
                        // are set, passing an empty first argument and the voucher type.
                        loadInvTransactionDetails("", LoadVType);
                        if(Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            // The bill-wise entries are fetched by the loaded master ID and by
                            // OldLedgerID, which was taken from the record's LEDGER_ID.
                            DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory((long)InvTransMasterID, OldLedgerID);
                        }
                        return true;
                    }
                }
                // Reached when the lookup returns no table, no row or a master ID of zero.
                return false;
            }
            catch (Exception)
            {
                // Any exception while reading the row returns false, and the fields filled before
                // the failure keep their values.
                return false;
            }

        }
        /// <summary>
        /// Records the link only when an earlier "DR" load set DRInvTransMasterID; otherwise it
        /// returns without writing.
        /// </summary>
        private void SaveConvertedTransactions(Int64 InvTransMasterID)
        {
            int BranchId = (int)General.BRANCHID;
            InventoryTransactionMaster InvMaster = new InventoryTransactionMaster();
            if (DRInvTransMasterID > 0)
            {
                // The current branch is passed twice, first as a long and then as an int, together
                // with the new master ID and the "DR" source ID.
                InvMaster.InsertConvertedSOGDTransactions((long)General.BRANCHID, InvTransMasterID, (long)DRInvTransMasterID, BranchId);
            }
        }
    }
}
