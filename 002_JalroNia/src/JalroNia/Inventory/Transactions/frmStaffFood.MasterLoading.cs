/*
 * Loads one stored inventory transaction, or a quotation, into the staff food form so it can be
 * viewed. It clears the form but keeps the quotation number, then looks up a master record either
 * by voucher or manual invoice number or by master ID. It copies the first returned row into the
 * controls and into state fields such as InvTransMasterID, OldLedgerID and PrivilageCardID. On a
 * positive master ID it switches the form to view mode, applies rights and settings, and loads the
 * detail lines and, when bill-wise accounting is on, the bill-wise transactions.
 */
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;
using Form = ZenbeVia.Windows.Forms.Form;
using CydaVo;
using ZenbeVia;
using ZenleTo;
using DevExpress.XtraGrid.Columns;
using static ZenbeVia.Settings;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStaffFood : Form
    {
        /// <summary>
        /// Returns true only when a row with a positive master ID was loaded. UsingMannualInvNumber
        /// is passed to the voucher lookup, InvokeUsingVoucherNumber false switches to lookup by
        /// InvTransactionMasterID, and LoadQuotation reads quotation fields and pending delivery
        /// products instead of the form's own voucher.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true,
        long InvTransactionMasterID = 0, bool LoadQuotation = false)
        {
            // ClearControls empties the quotation number too, so it is kept here and written back,
            // because the quotation lookup reads txtQuotationNo.
            string QuotationNumber = txtQuotationNo.Text;
            ClearControls(false, false);
            txtQuotationNo.Text = QuotationNumber;
            dgvInventory.ClearGridView();
            // Resetting to 0 means a load that finds nothing leaves the form without a current
            // transaction; the ID is only set again from a found row.
            InvTransMasterID = 0;

            DataSet ds = new DataSet();

            IxdeNex.Transaction.InventoryTransactionMaster clsTranMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            // A normal load uses this form's voucher number, prefix, type and form; a quotation
            // load uses the quotation number and prefix, the Quotation type and an empty form
            // value.
            if (!LoadQuotation)
            {
                clsTranMaster.VoucherNumber = txtVrNumber.Text;
                clsTranMaster.VoucherPrefix = txtVrPrefix.Text;
                clsTranMaster.VoucherType = VOUCHERTYPE;
                clsTranMaster.VoucherForm = FORMTYPE;
            }
            else
            {
                clsTranMaster.VoucherNumber = txtQuotationNo.Text;
                clsTranMaster.VoucherPrefix = txtQuotePrefix.Text;
                clsTranMaster.VoucherType = VoucherTypes.Quotation;
                clsTranMaster.VoucherForm = "";
            }

            // The manual invoice number is set in both cases; the lookup uses it when
            // UsingMannualInvNumber is true.
            clsTranMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            // The logged query always uses the form's own voucher type, prefix and number, even
            // when a quotation is being loaded.
            General.SaveUserActions("Query:" + VOUCHERTYPE + FORMTYPE + txtVrPrefix.Text + txtVrNumber.Text, Constants.Transactions, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            if (InvokeUsingVoucherNumber)
            {
                ds = clsTranMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber, 0);
            }
            else
            {
                ds = clsTranMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            // Only the reading of the result is guarded; the lookups above run outside this try.
            try
            {
                // Only the first row of the first table is read; an empty result falls through to
                // return false.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // A value long.Parse cannot read throws, which the catch turns into a
                        // false result with the ID reset.
                        InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["InventoryTransactionMasterID"].ToString());
                        //Load Controls
                        cbSalesMan.SelectedValue = ds.Tables[0].Rows[0]["EmployeeID"].ToString();
                        cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                        IsInvoiced = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsInvoiced"].ToString());
                        // For a quotation the voucher number, prefix, transaction date and
                        // quotation number are not overwritten, so the form keeps its own values.
                        if (!LoadQuotation)
                        {
                            txtVrNumber.Text = ds.Tables[0].Rows[0]["VoucherNumber"].ToString();
                            txtVrPrefix.Text = ds.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                            dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransactionDate"].ToString());
                            txtQuotationNo.Text = ds.Tables[0].Rows[0]["QuotationNo"].ToString();
                        }
                        txtTaxOnDisc.Text = General.Val(ds.Tables[0].Rows[0]["DiscountonBill"]).ToString(General.GetNumericFormat());
                        // The date part is kept; on a quotation load this is the transaction date
                        // as ClearControls left it.
                        PrevTransDate = dtpTransDate.Value.Date;
                        txtPartyName.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                        txtAddress.Text = ds.Tables[0].Rows[0]["PartyAddress"].ToString();
                        txtMobileNo.Text = ds.Tables[0].Rows[0]["PartyMobile"].ToString();
                        dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["ReferenceDate"].ToString());
                        txtRefNumber.Text = ds.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                        // A stored reference number of "0" is shown as an empty box.
                        if (txtRefNumber.Text == "0") txtRefNumber.Text = "";
                        txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                        txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["PartyPayment"]).ToString(General.GetNumericFormat());
                        txtBillDiscount.Text = General.Val(ds.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
                        txtAdditionalAmount.Text = General.Val(ds.Tables[0].Rows[0]["AdditionalCharges"]).ToString(General.GetNumericFormat());
                        txtSRAmount.Text = General.Val(ds.Tables[0].Rows[0]["ChargeAmount"]).ToString(General.GetNumericFormat());
                        chkIsLocked.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsLocked"].ToString());
                        dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DespatchDate"].ToString());
                        txtDespatchNo.Text = ds.Tables[0].Rows[0]["DespatchNumber"].ToString();
                        // The saved id is prefixed with "0" so an empty DriverID becomes 0.
                        cbDriver.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DriverID"].ToString());
                        txtMannualInvoiceNumber.Text = ds.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();
                        dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["OrderDate"].ToString());
                        dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["QuotationDate"].ToString());
                        txtPINo.Text = ds.Tables[0].Rows[0]["PINumber"].ToString();
                        dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["PIDate"].ToString());
                        txtDeliveryNo.Text = ds.Tables[0].Rows[0]["DeliveryNumber"].ToString();
                        dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DeliveryDate"].ToString());
                        // Same zero prefix as the driver: "" becomes "0" and gives 0, "7" becomes
                        // "07" and gives 7.
                        cbDeliveryman.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DeliverymanID"].ToString());
                        txtGatePassNo.Text = ds.Tables[0].Rows[0]["GatePassNumber"].ToString();
                        dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DueDate"].ToString());
                        // The vehicle is set from the row's stored id, as the save writes it.
                        cbVehicle.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["VehicleCode"].ToString());
                        txtSalesmanInc.Text = ds.Tables[0].Rows[0]["SalesmanIncentive"].ToString();
                        cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseID"].ToString();
                        cbParty.SelectedValue = ds.Tables[0].Rows[0]["PartyID"].ToString();
                        // The loaded party is kept as OldLedgerID so the bill-wise lookup below
                        // uses the party stored with this transaction.
                        OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["PartyID"].ToString());
                        txtCardAmt.Text = ds.Tables[0].Rows[0]["CardAmount"].ToString();
                        // This flag decides whether the POSTED label is shown further down.
                        isPostedTransaction = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPosted"].ToString());
                        // The card holder id gets a "0" prefix; an empty or zero stored value gives
                        // 0, so no holder is loaded.
                        PrivilageCardID = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["PrivilageCardHolderID"].ToString());
                        txtAddPrvAmount.Text = General.Val(ds.Tables[0].Rows[0]["AddPrvAmount"].ToString()).ToString();
                        txtRedeem.Text = General.Val(ds.Tables[0].Rows[0]["Redeem"].ToString()).ToString();
                        // Holder details are only fetched for a positive card holder ID.
                        if (PrivilageCardID > 0) LoadPrivilageCardHolder();


                        // A row whose stored master ID is 0 leaves the controls filled but returns
                        // false without switching to view mode.
                        if (InvTransMasterID > 0)
                        {
                            // A loaded transaction cannot be saved again as new, so Save is off
                            // and Edit, Delete and Print are on before user rights adjust them.
                            btnSave.Enabled = false;
                            btnEdit.Enabled = true;
                            btnDelete.Enabled = true;
                            btnPrint.Enabled = true;

                            SetUserRights();

                            // This check runs after SetUserRights, so when the setting is off it
                            // turns off Save, Edit and Delete whatever the rights allow; Print
                            // stays as the rights left it.
                            if (!MainSettings.MaintainInventoryTransactionsEntry)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }
                            // The fields are locked so the loaded transaction is only viewed until
                            // the user chooses to edit.
                            DisableControls();

                            if (isPostedTransaction)
                            {
                                lblPosted.Visible = true;
                                lblPosted.Text = "POSTED";
                            }

                            // A normal load fills the grid with the transaction's own detail
                            // lines; a quotation load fills it with the pending goods delivery
                            // products instead.
                            if (!LoadQuotation)
                            {
                                loadInvTransactionDetails("", LoadQuotation);
                            }
                            else
                            {
                                 loadPendingGoodsDeliveryProducts("");
                            }

                            // Bill-wise records are looked up by the loaded master ID and party
                            // and kept in DsBillWiseTrans.
                            if (AccountsSettings.MaintainBillwiseAccount)
                            {
                                CydaVo.Transactions.AccTransactionMaster BillChrg = new CydaVo.Transactions.AccTransactionMaster();
                                DsBillWiseTrans = BillChrg.LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                            }
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                // Any failure while reading the row resets the master ID, so the form is not left
                // pointing at a half-loaded transaction.
                InvTransMasterID = 0;
                return false;
            }
        }

    }

}
