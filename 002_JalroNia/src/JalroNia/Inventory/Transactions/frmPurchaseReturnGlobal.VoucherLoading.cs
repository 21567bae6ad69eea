/*
 * Opens a stored inventory voucher in the purchase-return form. It works out which voucher to
 * fetch from the load type and the form's fields, fetches its master row, copies the header into
 * the controls, and sets the buttons from the voucher type and any e-invoice or e-way bill status.
 * It then loads the detail lines and, when bill-wise accounts are kept, the bill-wise
 * transactions. The supply type is looked up separately by master ID while the header is being
 * filled.
 */
using System;
using JalroNia.Accounts.Transactions;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using System.Collections.Generic;
using System.ServiceProcess;
using TaxProEWB.API;
using TaxProEInvoice.API;
using SpanapiWrapper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when the first table has a row whose MasterID is above zero; no
        /// tables, no rows, a zero ID or any exception inside the try returns false. Istrue picks
        /// the lookup from LoadVType and the form's fields; when Istrue is false the voucher is
        /// loaded by PDTInvTransMasterID instead. A non-null dsPRChangeToMain is used as the result
        /// set directly.
        /// </summary>
        private bool LoadInvTransMaster(string LoadVType = "", System.Data.DataSet dsPRChangeToMain = null, int FromBranchID = 0, string Vprefix = "", string Vnumber = "", string Formtype = "", bool Istrue = false)
        {
            dgvInventory.ClearGridView();
            long TempPDTInvTransMasterID = PDTInvTransMasterID;
            ClearControls(false);

            // ClearControls zeroes it; the PDT load below and the save read it.
            PDTInvTransMasterID = TempPDTInvTransMasterID;
            // Reset before the lookup, so an empty result leaves no earlier master ID behind.
            this.InvTransMasterID = 0;
            System.Data.DataSet ds = new System.Data.DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster iTran = new IxdeNex.Transaction.InventoryTransactionMaster();
            if (Istrue == true)
            {
                // These source types search with the caller's prefix, number, type and form.
                // Setting IsCreatedFromNewVoucher makes the header load below keep the form's
                // credit account, customer type and transaction date. In the conversion branch it
                // also turns stock update on.
                if ((LoadVType == "PURCHASE ORDER") || (LoadVType == "SALES ENQUIRY") || (LoadVType == "PURCHASE QUOTATION"))
                {
                    IsCreatedFromNewVoucher = true;
                    iTran.VoucherNumber = Vnumber;
                    iTran.VoucherPrefix = Vprefix;
                    iTran.VoucherType = LoadVType;
                    iTran.VoucherForm = Formtype;
                }
                else if((LoadVType == "SHADOW PURCHASE BILL") || (LoadVType == "FINAL SHADOW PURCHASE BILL"))
                {
                    // Shadow bills are loaded through their goods received note, using the GRR
                    // number box and the form's prefix.
                    iTran.VoucherNumber = this.txtGRRno.Text;
                    iTran.VoucherPrefix = this.txtVrPrefix.Text;
                    iTran.VoucherType = "GOODS RECEIVED NOTE";
                    iTran.VoucherForm =FORMTYPE;
                }
                else if (LoadVType == "DELIVERY CHALLAN")
                {
                    // A delivery challan finds its purchase invoice by the reference number typed
                    // in txtPIRefNo rather than by voucher number.
                    iTran.SearchingReferenceNumber = this.txtPIRefNo.Text;
                    iTran.VoucherPrefix = this.txtVrPrefix.Text;
                    iTran.VoucherType = "PURCHASE INVOICE";
                    iTran.VoucherForm =FORMTYPE;
                }
                else
                {
                    // Any other load type fetches this form's own voucher, as a sales quotation
                    // when IsRetrunEstimate is set and otherwise as a purchase return.
                    iTran.VoucherNumber = this.txtVrNumber.Text;
                    iTran.VoucherPrefix = this.txtVrPrefix.Text;
                    iTran.VoucherType = IsRetrunEstimate ? "SALES QUOTATION" : "PURCHASE RETURN";
                    iTran.VoucherForm =FORMTYPE;
                }
                // Read before the lookup and used only by the party filter in the SALES QUOTATION
                // branch.
                string PartyID = this.cbParty.SelectedValue.ToString();
                ZenbeVia.General.SaveUserActions("Opening " + VOUCHERTYPE + " :" + FORMTYPE + "-" + this.txtVrPrefix.Text + this.txtVrNumber.Text, this.btnSave.Image, this.Text + ": " + this.txtVrPrefix.Text + this.txtVrNumber.Text);
                if (LoadVType == "FINAL SHADOW PURCHASE BILL")
                {
                    // On this path FromBranchID is the value passed to the load by master ID.
                    ds = iTran.LoadInvTransactionMasterByMasterID(FromBranchID);
                }
                else if (LoadVType == "SALES QUOTATION")
                {
                    ds = iTran.LoadInvTransactionMasterByReferenceNumber();
                    // A reference-number search can return rows for several parties. Rows with
                    // another PartyID are removed one at a time until a single row is left. If
                    // every remaining row matches the party, the loop stops and those rows are
                    // kept.
                    if (ds.Tables[0].Rows.Count > 1)
                    {
                        do
                        {
                            // Example: three rows for parties 5, 7 and 5 with PartyID 5. The first
                            // pass removes the party 7 row. The second Select finds no other
                            // party, so the loop breaks and both party 5 rows stay, of which only
                            // the first is read below.
                            DataRow[] otherPartyRows = ds.Tables[0].Select("PartyID<>" + PartyID);
                            if (otherPartyRows.Length == 0)
                                break;
                            ds.Tables[0].Rows.Remove(otherPartyRows[0]);
                        } while (ds.Tables[0].Rows.Count > 1);
                    }
                }
                else if (dsPRChangeToMain == null)
                {
                    // Default case: the voucher fields set above drive a voucher-number search.
                    ds = iTran.LoadInvTransactionMasterByVouchNo(false);
                }
                else
                {
                    ZenbeVia.General.SaveUserActions("Opening " + VOUCHERTYPE + " :" + FORMTYPE + "-" + this.txtVrPrefix.Text + this.txtVrNumber.Text, this.btnSave.Image, this.Text + ": " + this.txtVrPrefix.Text + this.txtVrNumber.Text);
                    // The caller's dataset is used as is; this path also makes the detail load
                    // receive FromBranchID and LoadVType.
                    ds = dsPRChangeToMain;
                }
            }
            else
            {
                // The PDT master ID was kept across ClearControls above, so it still holds the
                // caller's value here.
                ds = iTran.LoadInvTransactionMasterByMasterID(PDTInvTransMasterID);
            }
            // An exception while reading a column returns false, leaving the controls filled only
            // up to the failing field.
            try
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row is ever read, even when the lookup returns several.
                        InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["MasterID"].ToString());
                        // Remembered only when the source is a goods received note.
                        if (LoadVType == "GOODS RECEIVED NOTE")
                            GRRInvTransMasterID = InvTransMasterID;
                        cbEmployee.SelectedValue = ds.Tables[0].Rows[0]["EmployeeID"].ToString();
                        cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                        cbParty.SelectedValue = ds.Tables[0].Rows[0]["PartyID"].ToString();
                        // A voucher built from an order, enquiry or quotation keeps the credit
                        // account already chosen on the form.
                        if (!IsCreatedFromNewVoucher)
                            cbCreditAccount.SelectedValue = ds.Tables[0].Rows[0]["AccountLedgerID"].ToString();
                        if (!IsCreatedFromNewVoucher)
                        {
                            this.lblCustomerType.Text = CUSTOMER_TYPE = ds.Tables[0].Rows[0]["LedgerType"].ToString();
                            this.dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransDate"].ToString());
                        }
                        this.txtPartyName.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                        this.txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                        Address2 = ds.Tables[0].Rows[0]["Address2"].ToString();
                        Address3 = ds.Tables[0].Rows[0]["Address3"].ToString();
                        // A final shadow purchase bill never carries the party's mobile number
                        // over.
                        this.txtMobileNo.Text = LoadVType == "FINAL SHADOW PURCHASE BILL" ? "" : ds.Tables[0].Rows[0]["Mobile"].ToString();
                        string vatno = ds.Tables[0].Rows[0]["TINNO"].ToString();
                        // Tax numbers shorter than 15 characters are shown as blank; a
                        // 10-character value gives an empty box.
                        this.txtVatNumber.Text = vatno.Length < 15 ? ("") : vatno.ToString();
                        this.txtRefNo.Text = ds.Tables[0].Rows[0]["PartyRefNo"].ToString();
                        this.dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["PartyRefDate"].ToString());
                        OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString());
                        this.txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                        this.chkInventoryUpdate.Checked = AllowStockUpdate = Convert.ToBoolean(ds.Tables[0].Rows[0]["StockUpdate"].ToString());
                        // Prefixing "0" turns an empty value into 0 and leaves numbers unchanged,
                        // so "12" becomes "012", which is 12.
                        this.cbCostCentre.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["CostCenterID"].ToString());
                        LoadSupplyType(InvTransMasterID);
                        // With no stored cost centre the default is applied. A preset cost centre
                        // overrides that default and locks the combo.
                        if (Convert.ToInt32("0" + ds.Tables[0].Rows[0]["costcenterid"].ToString()) == 0)
                        {
                            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
                            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
                            {
                                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                                cbCostCentre.Enabled = false;

                            }
                        }

                        this.txtBillDiscount.Text = ds.Tables[0].Rows[0]["BillDiscountPercent"].ToString();
                        this.txtAdditionalAmount.Text = ds.Tables[0].Rows[0]["AdditionalAmount"].ToString();
                        this.txtCashRcvd.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["CashReceived"]).ToString(ZenbeVia.General.GetNumericFormat());
                        // Taken after the date may have been left untouched, so for vouchers built
                        // from another document it holds the form's current date.
                        PrevTransDate = this.dtpTransDate.Value.Date;
                        try
                        {
                            // A project ID the combo can't accept is ignored, and the rest of the
                            // header still loads.
                            cbProject.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["ProjectID"].ToString());
                        }
                        catch (Exception) { }
                        this.dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DespatchDate"].ToString());
                        // With dummy transactions on, the despatch field is a marker: only "SECOND
                        // BILL" lets IsDummy tick the box, and txtDespatchNo stays unfilled.
                        if (ZenbeVia.Settings.InventorySettings.EnableDummyTransation == true)
                        {
                            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["DispatchedThrough"].ToString() == "SECOND BILL")
                            {
                                chkDummyBill.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsDummy"].ToString());
                            }
                            else { chkDummyBill.Checked =false; }
                        }
                        else
                        {
                            this.txtDespatchNo.Text = ds.Tables[0].Rows[0]["DispatchedThrough"].ToString();
                        }
                        this.cbDriver.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DriverID"].ToString());
                        this.txtOrderNo.Text = ds.Tables[0].Rows[0]["purchaseOrderNo"].ToString();
                        this.dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["purchaseOrderDate"].ToString());
                        this.txtQuotationNo.Text = ds.Tables[0].Rows[0]["salesQuotationNo"].ToString(); ;
                        this.dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["salesQuotationDate"].ToString());
                        // The same purchase voucher number fills both the PI number and the PI
                        // reference boxes.
                        this.txtPINo.Text = this.txtPIRefNo.Text = ds.Tables[0].Rows[0]["purchaseVoucherNo"].ToString();
                        this.dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["purchaseVoucherDate"].ToString());
                        this.txtDeliveryNo.Text = ds.Tables[0].Rows[0]["deliveryNoteNo"].ToString();
                        this.dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["deliveryNoteDate"].ToString());
                        this.cbDeliveryman.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["receivedbyEmployeeID"].ToString());
                        this.txtGatePassNo.Text = ds.Tables[0].Rows[0]["gatePassNo"].ToString();
                        this.dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["gatePassDueDate"].ToString());
                        // This re-assigns the combo's own current value, with empty becoming 0; no
                        // vehicle column is read from the row.
                        this.cbVehicle.SelectedValue = Convert.ToInt32("0" + "" + cbVehicle.SelectedValue);
                        this.txtSalesmanInc.Text = ds.Tables[0].Rows[0]["salesManIncentive"].ToString();
                        this.cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseID"].ToString();
                        // E-invoice status is checked only for sales and purchases form types. An
                        // active document shows the cancel button, and a cancelled one locks save,
                        // edit and delete.
                        if ((ZenbeVia.Settings.InventorySettings.EnableEInvoice) && (FORMTYPE.ToUpper() == "SALES"||FORMTYPE.ToUpper() == "Purchases".ToUpper()))
                        {
                            System.Data.DataTable dt = JalroNia.Accounts.Transactions.EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                            if (dt.Rows.Count > 0 && dt.Rows[0]["DocumentStatus"].ToString() == "ACT")
                            {
                                this.btnCancelEinvoice.Visible = true;
                                this.lbleinvoice.Visible = true;
                                this.lbleinvoice.Text = "GENERATED";
                                this.lbleinvoice.BackColor = System.Drawing.Color.LightGreen;
                            }
                            else if (dt.Rows.Count > 0 && dt.Rows[0]["DocumentStatus"].ToString() == "CNL")
                            {   
                                this.lbleinvoice.Visible = true;
                                this.lbleinvoice.Text = "E-Invoice CANCELLED";
                                this.lbleinvoice.BackColor = System.Drawing.Color.LightYellow;
                                btnEdit.Enabled = false;
                                btnSave.Enabled = false;
                                btnDelete.Enabled = false;
                            }

                        }
                        // The e-way bill status is read only when the auto e-way bill box is
                        // already ticked at this point. A cancelled bill locks save, edit and
                        // delete, as a cancelled e-invoice does.
                        if (ZenbeVia.Settings.InventorySettings.EnableEWB && chkAutoEWayBill.Checked)
                        {
                            System.Data.DataTable dt = JalroNia.Accounts.Transactions.EwayBill.GetEWBDetailsByID(InvTransMasterID).Tables[0];
                            if (dt.Rows.Count>0 && dt.Rows[0]["DocumentStatus"].ToString() == "ACT")
                            {
                                this.btnewaybill.Visible = true;
                                this.lblewbill.Visible = true;                                
                                this.chkAutoEWayBill.Checked = true;
                                lblewbill.Text = "CANCEL";
                                lblewbill.BackColor = System.Drawing.Color.LightGreen;
                            }
                            else if (dt.Rows.Count > 0 && dt.Rows[0]["DocumentStatus"].ToString() == "CNL")
                            {
                                this.chkAutoEWayBill.Checked = true;
                                this.lblewbill.Visible = true;
                                this.lblewbill.Text = "E-WAY BILL CANCELLED";
                                lblewbill.BackColor = System.Drawing.Color.LightYellow;
                                this.btnSave.Enabled = false;
                                this.btnEdit.Enabled = false;
                                this.btnDelete.Enabled = false;
                            }

                        }
                        if (InvTransMasterID > 0)
                        {
                            txtData.Visible = false;
                            // When the row's voucher type matches this form, an existing voucher
                            // is opened read-only with edit and delete available. Otherwise the
                            // row is a source document being converted: controls are opened,
                            // editing is off, and saving depends on the add right.
                            if (ds.Tables[0].Rows[0]["VoucherType"].ToString() == VOUCHERTYPE)
                            {
                                this.btnSave.Enabled = false;
                                this.btnEdit.Enabled = true;
                                this.btnDelete.Enabled = true;
                                this.btnPrint.Enabled = true;
                                this.SetUserRights();
                                this.DisableControls();
                            }
                            else
                            {
                                this.EnableControls();
                                this.isEdit = false;
                                AllowStockUpdate = IsCreatedFromNewVoucher;
                                this.btnSave.Enabled = UserRights.HasAddRight(this.FormCode);
                            }
                            // For conversions from these types the source's AutoVoucherNumber is
                            // kept; a missing or non-numeric value becomes 0.
                            if ((LoadVType == "SALES QUOTATION") || (LoadVType == "PURCHASE ORDER") || (LoadVType == "PURCHASE QUOTATION") || (LoadVType == "SALES ENQUIRY"))
                            {
                                try
                                {
                                    LastfreerowVchNo = Convert.ToInt64(ds.Tables[0].Rows[0]["AutoVoucherNumber"].ToString());
                                }
                                catch (Exception)
                                {
                                    LastfreerowVchNo = 0;
                                }

                            }
                            // With this setting off, save, edit and delete are disabled whatever
                            // the branches above chose.
                            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                            {
                                this.btnSave.Enabled = false;
                                this.btnEdit.Enabled = false;
                                this.btnDelete.Enabled = false;
                            }
                            // A supplied dataset makes the detail load use the branch and load
                            // type; otherwise the overload reads from the form's state.
                            if (dsPRChangeToMain == null) { loadInvTransactionDetails(); }
                            else { loadInvTransactionDetails(FromBranchID, LoadVType); }
                            if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                            {
                                CydaVo.Transactions.AccTransactionMaster accTran = new CydaVo.Transactions.AccTransactionMaster();
                                // Uses OldLedgerID, which came from the row's LedgerID above, so
                                // both IDs must already be set.
                                this.DsBillWiseTrans = accTran.LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                            }
                            return true;
                        }
                    }
                }
                // Reached for an empty result or a MasterID of zero or less.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the supply type box from the master's stored value, or to "OTHERS" when no row
        /// exists. Errors are shown in a message box and not rethrown, so the voucher load carries
        /// on.
        /// </summary>
        private void LoadSupplyType(long MasterID)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster iTran = new IxdeNex.Transaction.InventoryTransactionMaster();
                ds = iTran.GetSupplyType(MasterID);
                if(ds.Tables[0].Rows.Count>0)
                {
                    this.CbSupplyType.Text = ds.Tables[0].Rows[0]["SupplyType"].ToString();
                }
                else
                {
                    this.CbSupplyType.Text = "OTHERS";
                }
            }
            catch (Exception ex) { General.ShowMessageBox(ex.Message); }
        }
    }
}
