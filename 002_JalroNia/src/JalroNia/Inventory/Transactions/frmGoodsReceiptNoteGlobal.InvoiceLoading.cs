/*
 * Fills the goods receipt form from one stored inventory transaction, chosen by the load type
 * passed in, and reports whether a record was found. The method first resets the form, then fills
 * a transaction object with the voucher number, prefix, type and form for that load type, or uses
 * the stored master ID for "PI". It copies the first row of the first returned table into the
 * header controls. When that row has a positive master ID, it sets the buttons for viewing a saved
 * record or starting a new entry from another document, then loads the detail lines and, if
 * enabled, the bill-wise data. It shares the form's master ID, ledger, posted and invoiced fields
 * with the rest of the class.
 */
using ZenbeVia;
using IxdeNex;
using IxdeNex.Transaction;
using CydaVo.Transactions;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using ZenleTo;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNoteGlobal : Form
    {
        private bool LoadInvTransMaster(string LoadVType = "PI", bool istrue = false, string FormType = "")
        {
            // The order number and the "PI" master ID are captured before ClearControls. The
            // master ID is written back after the reset, so the "PC" and "PI" branches below can
            // still use these values.
            string ChallanDBno = txtOrderNo.Text;
            long PDTtransmasterid = PDTInvTransMasterID;
            int count = dgvInventory.Rows.Count;


            ClearControls(false);
            count = dgvInventory.Rows.Count;
            PDTInvTransMasterID = PDTtransmasterid;
            dgvInventory.ClearGridView();
            count = dgvInventory.Rows.Count;

            // This is zeroed so that a failed or empty load leaves no master ID. The check at the
            // end also needs a positive ID read from the row before it returns true.
            InvTransMasterID = 0;

            DataSet ds = new DataSet();
            InventoryTransactionMaster trans = new InventoryTransactionMaster();
            // The load type picks the query. "RP" is used only when istrue is set; otherwise the
            // later tests are tried in order. If no branch matches, ds stays an empty DataSet with
            // no tables, and the method returns false.
            if (LoadVType == "RP" && istrue==true)
            {
                trans.VoucherNumber = txtOrderVNO.Text;
                trans.VoucherPrefix = txtorderPrefix.Text;
                trans.VoucherType = LoadVType;
                trans.VoucherForm = cborder.Text;
                // In all three voucher-number branches, the trace records this form's voucher
                // type, form type and current voucher number, not the order or challan being
                // loaded.
                ZenbeVia.General.SaveUserActions("Trace:LoadTransMasterVNo.VType = " + VOUCHERTYPE + ".FType=" + FORMTYPE + ".VNo = " + txtVrPrefix.Text + txtVrNumber.Text, "User Auth Class-frmGoodsReceiptNote", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                ds = trans.LoadInvTransactionMasterByVouchNo(false,0);
            }

            else if (LoadVType == "PC")
            {
                trans.VoucherNumber = ChallanDBno;
                // The captured number is put back into the order box, since the form was reset
                // above.
                txtOrderNo.Text = ChallanDBno;
                trans.VoucherPrefix = txtVrPrefix.Text;
                // "PC" looks up a voucher of type "PDT" by the captured order number, with the
                // form's own voucher prefix and an empty voucher form.
                trans.VoucherType = "PDT";
                trans.VoucherForm = "";
                ZenbeVia.General.SaveUserActions("Trace:LoadTransMasterVNo.VType = " + VOUCHERTYPE +".FType=" + FORMTYPE + ".VNo = " + txtVrPrefix.Text + txtVrNumber.Text, "User Auth Class-frmGoodsReceiptNote", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                ds = trans.LoadInvTransactionMasterByVouchNo(false,0);
            }
            
            else if (LoadVType == VOUCHERTYPE)
            {
                trans.VoucherNumber = txtVrNumber.Text;
                trans.VoucherPrefix = txtVrPrefix.Text;
                trans.VoucherType = VOUCHERTYPE;
                trans.VoucherForm = FORMTYPE;
                ZenbeVia.General.SaveUserActions("Trace:LoadTransMasterVNo.VType = " + VOUCHERTYPE +".FType=" + FORMTYPE + ".VNo = " + txtVrPrefix.Text + txtVrNumber.Text, "User Auth Class-frmGoodsReceiptNote", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                ds = trans.LoadInvTransactionMasterByVouchNo(false,0);
            }
            else if (LoadVType == "PI")
            {
                // VoucherForm is set only after this call, so it plays no part in this lookup.
                ds = trans.LoadInvTransactionMasterByMasterID(PDTInvTransMasterID);
                trans.VoucherForm = FormType;
            }

            // Any parse or conversion failure below returns false. Controls filled before the
            // failing line keep their new values.
            try
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // long.Parse throws on an empty value, which sends control to the catch
                        // and returns false.
                        InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());

                        cbEmployee.SelectedValue = ds.Tables[0].Rows[0]["EmployeeCode"].ToString();
                        cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryCode"].ToString();
                        cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedgerCode"].ToString();

                        // Dates are converted from their text form, so a null column becomes an
                        // empty string, Convert.ToDateTime throws, and the load fails.
                        dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransDate"].ToString());
                        txtPartyName.Text = ds.Tables[0].Rows[0]["TransPartyName"].ToString();
                        txtAddress.Text = ds.Tables[0].Rows[0]["TransAddress"].ToString();
                        
                        txtRefNo.Text = ds.Tables[0].Rows[0]["TransRefNo"].ToString();
                        dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransRefDate"].ToString());

                        // The ledger read here is kept in OldLedgerID and later passed with the
                        // master ID to the bill-wise lookup.
                        OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerCode"].ToString());

                        txtRemarks.Text = ds.Tables[0].Rows[0]["TransRemarks"].ToString();
                        if (LoadVType == "PC")
                        {
                            IsInvoiced = Convert.ToBoolean(ds.Tables[0].Rows[0]["Invoiced"].ToString());
                        }
                        txtBillDiscount.Text = ds.Tables[0].Rows[0]["BillDisPer"].ToString();
                        txtCashPaid.Text = ds.Tables[0].Rows[0]["CashDiscount"].ToString();
                        txtAdditionalAmount.Text = General.Val(ds.Tables[0].Rows[0]["Additional"]).ToString(General.GetNumericFormat());


                        dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DespatchDate"].ToString());
                        txtDespatchNo.Text = ds.Tables[0].Rows[0]["TransDispNo"].ToString();
                        // The driver value is a string made from the config prefix followed by the
                        // row's DriverID, then converted to an int for the combo.
                        cbDriver.SelectedValue = Convert.ToInt32(AppConfigureClass.PrefixDriverWiseEL + ds.Tables[0].Rows[0]["DriverID"].ToString());

                        txtOrderNo.Text = ds.Tables[0].Rows[0]["TransOrderNo"].ToString();
                        dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["OrderDate"].ToString());

                        txtQuotationNo.Text = ds.Tables[0].Rows[0]["TransQuotationNo"].ToString();
                        dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["QuotationDate"].ToString());
                        // The currency is selected only when the prefixed value converts to a
                        // number above zero. Otherwise SelectedIndex -1 leaves the combo empty.
                        if (Convert.ToInt32(AppConfigureClass.PrefixDriverWiseEL + ds.Tables[0].Rows[0]["CurrencyID"].ToString()) > 0)
                        {
                            cbCurrency.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["CurrencyID"].ToString());
                        }
                        else
                        {
                            cbCurrency.SelectedIndex = -1;
                        }
                        txtExchangeRate.Text = Convert.ToDouble(AppConfigureClass.PrefixVanWiseEL + ds.Tables[0].Rows[0]["exchangeRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        txtPINo.Text = ds.Tables[0].Rows[0]["TransPurchaseNo"].ToString();
                        dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["PurchaseDate"].ToString());

                        txtDeliveryNo.Text = ds.Tables[0].Rows[0]["TransDeliveryNo"].ToString();
                        dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DeliveryDate"].ToString());
                        cbDeliveryman.SelectedValue = Convert.ToInt32(JalroNia.AppConfigureClass.SuffixDeliveryManEL + ds.Tables[0].Rows[0]["DeliveryManID"].ToString());

                        txtGatePassNo.Text = ds.Tables[0].Rows[0]["TransGatePassNo"].ToString();
                        dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DueDate"].ToString());

                        cbVehicle.SelectedValue = Convert.ToInt32(JalroNia.AppConfigureClass.SuffixCenterIDwiseSL + ds.Tables[0].Rows[0]["VehicleID"].ToString());
                        txtSalesmanInc.Text = ds.Tables[0].Rows[0]["SalesManInc"].ToString();

                        cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["AgentCode"].ToString();
                        // The posted and invoiced flags are read for every load type. The
                        // "PC"-only read above is set again by this line.
                        isPostedTransaction = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPosted"].ToString());


                        IsInvoiced = Convert.ToBoolean(ds.Tables[0].Rows[0]["Invoiced"].ToString());
                        if (InvTransMasterID > 0)
                        {
                            // If the row's voucher type matches this form's type, the record is a
                            // saved receipt opened for viewing. Save is off, edit, delete and
                            // print are on, and user rights and the disabled state are applied
                            // next. Any other type means a source document is being pulled into a
                            // new entry, so save follows the add right and isEdit is cleared.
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
                                    lblPosted.Text = "POSTED";
                                }
                            }
                            else
                            {
                                btnSave.Enabled = ZenbeVia.UserRights.HasAddRight(this.FormCode);
                                isEdit = false;
                            }
                            if (LoadVType == "PC")
                            {
                                try
                                {
                                    // If the column is missing or null, its empty text makes
                                    // Convert.ToInt64 throw, and the value falls back to 0.
                                    LastfreerowVchNo = Convert.ToInt64(ds.Tables[0].Rows[0]["LastfreerowVchNo"].ToString());
                                }
                                catch (Exception)
                                {
                                    LastfreerowVchNo = 0;
                                }
                            }
                            // When the main setting turns off inventory entry upkeep, this
                            // overrides either button setup above and disables save, edit and
                            // delete.
                            if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }
                            // This repeats the posted label so it also shows on the new-entry
                            // path, where the matching-type block did not set it.
                            if (isPostedTransaction)
                            {
                                lblPosted.Visible = true;
                                lblPosted.Text = "POSTED";    
                            }
                            // Detail lines are loaded only after InvTransMasterID has been set
                            // from the row.
                            loadInvTransactionDetails("");
                            if (AccountsSettings.MaintainBillwiseAccount)
                            {

                                // The bill-wise data is loaded with the master ID and the ledger
                                // taken from this row.
                                DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);

                            }

                            // True is returned only when a row was found and its master ID is
                            // above zero.
                            return true;
                        }
                    }
                }
                // False covers no tables, no rows, or a master ID of zero or less.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
