/*
 * Loads one stored inventory transaction into the goods delivery form, either a voucher or, when a
 * quotation is being loaded, a pending material order. The method clears the form and takes the
 * lookup keys from one of three places: the explicit arguments, the voucher text boxes or the
 * quotation boxes. It then fetches the master record by voucher number or by master ID. The first
 * row fills the header controls and form-level state, then the form switches to view mode and
 * loads the detail rows and, when enabled, the bill-wise data. It returns true only when a row
 * with a positive master ID is found.
 */
using System;
using System.Data;
using System.IO.Compression;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using TaxProEWB.API;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDeliveryGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Istrue only matters when LoadQuotation is false; it makes the lookup use Vprefix,
        /// VrNumber, Vrtype and Formtype instead of the form's own voucher boxes and constants.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, Int64 InvTransactionMasterID = 0, bool LoadQuotation = false, string Vprefix = "", string VrNumber = "",string Formtype="",string Vrtype="",bool Istrue=false)
        {
            // ClearControls wipes the quotation number, so it is saved here and restored below
            // because the quotation branch still reads it as the voucher number to look up.
            string QuotationNo = txtQuotationNo.Text;

            ClearControls();

            txtQuotationNo.Text = QuotationNo;
            dgvInventory.ClearGridView();
            // Zeroed before the lookup so that a failed or empty lookup returns false with no
            // master ID held by the form.
            InvTransMasterID = 0;
            DataSet DsInvTransactionMaster = new DataSet();
            InventoryTransactionMaster _InvTransactionMasterClass = new InventoryTransactionMaster();
            // Three key sources: caller-supplied values, the voucher text boxes with VOUCHERTYPE
            // and FORMTYPE, or the quotation number and prefix with the pending material order
            // type.
            if(!LoadQuotation && Istrue==true)
            {
                _InvTransactionMasterClass.VoucherNumber = VrNumber;
                _InvTransactionMasterClass.VoucherPrefix = Vprefix;
                _InvTransactionMasterClass.VoucherType = Vrtype;
                _InvTransactionMasterClass.VoucherForm = Formtype;
            }
            else if (!LoadQuotation)
            {
                _InvTransactionMasterClass.VoucherNumber = txtVrNumber.Text;
                _InvTransactionMasterClass.VoucherPrefix = txtVrPrefix.Text;
                _InvTransactionMasterClass.VoucherType = VOUCHERTYPE;
                _InvTransactionMasterClass.VoucherForm = FORMTYPE;
            }
            else
            {
                _InvTransactionMasterClass.VoucherNumber = txtQuotationNo.Text;
                _InvTransactionMasterClass.VoucherPrefix = txtQuotePrefix.Text;
                _InvTransactionMasterClass.VoucherType = General.PENDINGMATERIAL_ORDER;
                _InvTransactionMasterClass.VoucherForm = FORMTYPE;
            }
            // The manual invoice number is set on every path, so the voucher-number lookup
            // receives it together with UsingMannualInvNumber.
            _InvTransactionMasterClass.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            // The view is logged before the lookup, so it is recorded even when nothing is found.
            // The key is built from VOUCHERTYPE, FORMTYPE and the voucher text boxes, whichever
            // branch chose the lookup keys.
            ZenbeVia.General.SaveUserActions("VNO: _" + VOUCHERTYPE + "_" + FORMTYPE + "_" +txtVrPrefix.Text + txtVrNumber.Text, "User Viewed", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text  );
            if (InvokeUsingVoucherNumber)
            {
                DsInvTransactionMaster = _InvTransactionMasterClass.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);
            }
            else
            {
                // The lookup by master ID ignores the voucher number, prefix, type and form set
                // above.
                DsInvTransactionMaster = _InvTransactionMasterClass.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            // Any conversion failure below, such as a non-date or non-boolean column value,
            // returns false. By then some controls and InvTransMasterID may already hold values
            // from the row.
            try
            {
                // Only the first row of the first table is read; any further rows are ignored.
                if (DsInvTransactionMaster.Tables.Count > 0 && DsInvTransactionMaster.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = Int64.Parse(DsInvTransactionMaster.Tables[0].Rows[0]["InvTransMasterID"].ToString());

                    cbSalesMan.SelectedValue = DsInvTransactionMaster.Tables[0].Rows[0]["SalesmanID"].ToString();
                    cbPriceCategory.SelectedValue = DsInvTransactionMaster.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    IsInvoiced = Convert.ToBoolean(DsInvTransactionMaster.Tables[0].Rows[0]["IsInvoiced"].ToString());

                    // When a quotation is loaded, the voucher number, prefix, transaction date and
                    // quotation number already on the form are left untouched.
                    if (!LoadQuotation)
                    {
                        txtVrNumber.Text = DsInvTransactionMaster.Tables[0].Rows[0]["VoucherNumber"].ToString();
                        txtVrPrefix.Text = DsInvTransactionMaster.Tables[0].Rows[0]["VoucherPrefix"].ToString();

                        dtpTransDate.Value = Convert.ToDateTime(DsInvTransactionMaster.Tables[0].Rows[0]["TransactionDate"].ToString());
                        txtQuotationNo.Text = DsInvTransactionMaster.Tables[0].Rows[0]["QuotationNo"].ToString();
                    }
                    txtTaxOnDisc.Text = ZenbeVia.General.Val(DsInvTransactionMaster.Tables[0].Rows[0]["TaxOnDisc"]).ToString(ZenbeVia.General.GetNumericFormat());
                    // PrevTransDate captures the date showing after the load, which in quotation
                    // mode is whatever ClearControls left in dtpTransDate.
                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = DsInvTransactionMaster.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = DsInvTransactionMaster.Tables[0].Rows[0]["Addressx"].ToString();
                    txtMobileNo.Text = DsInvTransactionMaster.Tables[0].Rows[0]["MobileNo"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(DsInvTransactionMaster.Tables[0].Rows[0]["Refdate"].ToString());
                    txtRefNumber.Text = DsInvTransactionMaster.Tables[0].Rows[0]["RefNumber"].ToString();

                    // A stored reference number of "0" is shown as an empty box.
                    if (txtRefNumber.Text == "0")
                        txtRefNumber.Text = "";

                    txtRemarks.Text = DsInvTransactionMaster.Tables[0].Rows[0]["Remarks"].ToString();
                    txtCashRcvd.Text = ZenbeVia.General.Val(DsInvTransactionMaster.Tables[0].Rows[0]["CashReceived"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtBillDiscount.Text = ZenbeVia.General.Val(DsInvTransactionMaster.Tables[0].Rows[0]["BillDiscount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtAdditionalAmount.Text = ZenbeVia.General.Val(DsInvTransactionMaster.Tables[0].Rows[0]["AdditionalAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    // txtSRAmount is filled from the AdditionalAmount column, the same value as
                    // txtAdditionalAmount.
                    txtSRAmount.Text = ZenbeVia.General.Val(DsInvTransactionMaster.Tables[0].Rows[0]["AdditionalAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    chkIsLocked.Checked = Convert.ToBoolean(DsInvTransactionMaster.Tables[0].Rows[0]["IsLocked"].ToString());
                    dtpDespatch.Value = Convert.ToDateTime(DsInvTransactionMaster.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = DsInvTransactionMaster.Tables[0].Rows[0]["DespatchNo"].ToString();
                    // Prefixing "0" turns an empty or DBNull value into a parseable number: ""
                    // becomes "0", giving 0, and "12" becomes "012", giving 12.
                    cbDriver.SelectedValue = Convert.ToInt32("0" + DsInvTransactionMaster.Tables[0].Rows[0]["DriverID"].ToString());
                    txtMannualInvoiceNumber.Text = DsInvTransactionMaster.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(DsInvTransactionMaster.Tables[0].Rows[0]["OrderDate"].ToString());
                    dtpQuotation.Value = Convert.ToDateTime(DsInvTransactionMaster.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = DsInvTransactionMaster.Tables[0].Rows[0]["PINo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(DsInvTransactionMaster.Tables[0].Rows[0]["PIDate"].ToString());
                    txtDeliveryNo.Text = DsInvTransactionMaster.Tables[0].Rows[0]["DeliveryNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(DsInvTransactionMaster.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + DsInvTransactionMaster.Tables[0].Rows[0]["DeliveryManID"].ToString());
                    txtGatePassNo.Text = DsInvTransactionMaster.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(DsInvTransactionMaster.Tables[0].Rows[0]["DeliverDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + DsInvTransactionMaster.Tables[0].Rows[0]["VehicleID"].ToString());
                    txtSalesmanInc.Text = DsInvTransactionMaster.Tables[0].Rows[0]["SalesmanIncentive"].ToString();
                    cbWarehouse.SelectedValue = DsInvTransactionMaster.Tables[0].Rows[0]["Warehouse"].ToString();
                    cbParty.SelectedValue = DsInvTransactionMaster.Tables[0].Rows[0]["PartyLedgerID"].ToString();
                    // OldLedgerID keeps the loaded party ledger so the bill-wise lookup below can
                    // use it.
                    OldLedgerID = Convert.ToInt64(DsInvTransactionMaster.Tables[0].Rows[0]["PartyLedgerID"].ToString());
                    txtCardAmt.Text = DsInvTransactionMaster.Tables[0].Rows[0]["CardAmt"].ToString();
                    isPostedTransaction = Convert.ToBoolean(DsInvTransactionMaster.Tables[0].Rows[0]["IsPosted"].ToString());
                    // Same "0" prefix trick; the card holder is only loaded when the resulting ID
                    // is positive.
                    PrivilageCardID = Convert.ToInt32("0" +  DsInvTransactionMaster.Tables[0].Rows[0]["CardID"].ToString());
                    // These two amounts use the default number format, unlike the other amounts,
                    // which use GetNumericFormat.
                    txtAddPrvAmount.Text = ZenbeVia.General.Val(DsInvTransactionMaster.Tables[0].Rows[0]["PreviousAmt"].ToString()).ToString();
                    txtRedeem.Text= ZenbeVia.General.Val(DsInvTransactionMaster.Tables[0].Rows[0]["RedeemAmt"].ToString()).ToString();
                    if (PrivilageCardID > 0)
                        LoadPrivilageCardHolder();

                    // A row whose master ID parses to zero or less is treated as not found. Its
                    // values stay in the controls, and the method returns false.
                    if (InvTransMasterID > 0)
                    {
                        // A loaded record opens in view mode: save is off, and edit, delete and
                        // print are on.
                        btnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;

                        // Vrtype is the parameter, which defaults to empty, so this runs only when
                        // a caller passes one of these two types. A failed conversion leaves
                        // LastfreerowVchNo at 0.
                        if (Vrtype == "IRV" || Vrtype == "IPURCHASE")
                        {
                            try
                            {
                                LastfreerowVchNo = Convert.ToInt64(DsInvTransactionMaster.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                            }
                            catch (Exception)
                            {
                                LastfreerowVchNo = 0;
                            }
                        }

                        SetUserRights();

                        // This check comes after SetUserRights, so when inventory entry
                        // maintenance is off, save, edit and delete end up disabled whatever the
                        // rights allowed.
                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }

                        DisableControls();

                        if (isPostedTransaction)
                        {
                            lblPosted.Visible = true;
                            lblPosted.Text = "TRANSACTION POSTED";
                        }

                        // Regular loads read the saved transaction details. Quotation loads fill
                        // the grid from the pending goods delivery products instead.
                        if (!LoadQuotation)
                        {
                            loadInvTransactionDetails("", LoadQuotation);
                        }
                        else
                        {
                            loadPendingGoodsDeliveryProducts("");
                        }

                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            // The bill-wise entries are keyed by the loaded master ID and the
                            // party ledger captured in OldLedgerID.
                            DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }

                        return true;
                    }
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }

    }
}
