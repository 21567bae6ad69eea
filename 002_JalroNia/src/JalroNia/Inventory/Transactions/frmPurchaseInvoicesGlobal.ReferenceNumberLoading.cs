/*
 * Loads a stored inventory transaction by its reference number into this form. It clears the form,
 * asks InventoryTransactionMaster for the master row, copies that row's columns into the header
 * controls, then sets the button and posted-label state and loads the detail rows. When the
 * additional amount is nonzero, LoadInvAccTrans fills dtTemp with the linked account rows. It
 * converts each amount using the rate already shown in txtExchangeRate, so it must run after that
 * box is filled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using CydaVo.Transactions;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        private bool LoadInvTransMasterByReferenceNumber(string referencenumber)
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            // Resetting the ID first means a failed or partial load never leaves the previous
            // transaction's ID behind.
            InvTransMasterID = 0;

            System.Data.DataSet ds = new System.Data.DataSet();
            InventoryTransactionMaster clsTransaction = new InventoryTransactionMaster();
            clsTransaction.VoucherPrefix = txtVrPrefix.Text;
            clsTransaction.VoucherType = ZenbeVia.Prevalent.PrevalentInventoryVoucherType.CommerialInvoice;
            clsTransaction.VoucherForm = FORMTYPE;
            clsTransaction.SearchingReferenceNumber = referencenumber;

            ZenbeVia.General.SaveUserActions("RefNo: " + VOUCHERTYPE + " ReferenceNo " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "LOAD", "Trans-ref No", txtVrPrefix.Text + txtVrNumber.Text);
            ds = clsTransaction.LoadInvTransactionMasterByReferenceNumber();

            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Early columns are read by position, so reordering the query's columns
                    // silently shifts these fields; later fields are read by column name.
                    txtVrNumber.Text = ds.Tables[0].Rows[0][1].ToString();
                    txtVrPrefix.Text = ds.Tables[0].Rows[0][2].ToString();
                    InvTransMasterID = Convert.ToInt64(ds.Tables[0].Rows[0][3].ToString());
                    cbEmployee.SelectedValue = ds.Tables[0].Rows[0][6].ToString();
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0][7].ToString();
                    cbParty.SelectedValue = ds.Tables[0].Rows[0][8].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0][9].ToString());
                    txtPartyName.Text = ds.Tables[0].Rows[0][10].ToString();
                    txtAddress.Text = ds.Tables[0].Rows[0][11].ToString();
                    txtRefNo.Text = ds.Tables[0].Rows[0][12].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0][13].ToString());
                    // OldLedgerID comes from the same column 8 as cbParty; it is passed to the
                    // billwise load at the end.
                    OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0][8].ToString());
                    txtRemarks.Text = ds.Tables[0].Rows[0][17].ToString();
                    // Any nonzero value in column 18 checks chkRound; zero, or a value Val reads
                    // as zero, leaves it unchecked.
                    if(ZenbeVia.General.Val(ds.Tables[0].Rows[0][18]) == 0)
                    {
                        chkRound.Checked = false;
                    }
                    else
                    {
                        chkRound.Checked = true;
                    }
                    txtBillDiscount.Text = ds.Tables[0].Rows[0][19].ToString();
                    txtCashPaid.Text = ds.Tables[0].Rows[0][22].ToString();


                    txtAdditionalAmount.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0][24]).ToString(ZenbeVia.General.GetNumericFormat());

                    dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = ds.Tables[0].Rows[0][27].ToString();
                    // Prefixing "" turns DBNull into an empty string, which Convert.ToInt32
                    // rejects. The exception ends the load through the catch with false.
                    cbDriver.SelectedValue = Convert.ToInt32("" + ds.Tables[0].Rows[0][28]);
                    txtOrderNo.Text = ds.Tables[0].Rows[0]["OrderNumber"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtQuotationNo.Text = ds.Tables[0].Rows[0]["QuotationNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["QuotationDate"].ToString());
                    AllowStockUpdate = Convert.ToBoolean(ds.Tables[0].Rows[0]["AllowStockUpdate"].ToString());
                    if (Convert.ToInt32("" + ds.Tables[0].Rows[0]["TransCurrency"]) > 0)
                    {
                        cbCurrency.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["TransCurrency"].ToString());
                    }
                    else
                        cbCurrency.SelectedIndex = -1;
                    // Prefixing "0" makes an empty value parse as 0, and "1.25" becomes "01.25",
                    // which still parses as 1.25.
                    txtExchangeRate.Text = Convert.ToDouble("0" + ds.Tables[0].Rows[0]["TransExchangeRate"]).ToString();
                    txtPINo.Text = ds.Tables[0].Rows[0]["PurchaseOrderNo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime("" + ds.Tables[0].Rows[0]["PurchaseOrderDate"]);
                    txtDeliveryNo.Text = ds.Tables[0].Rows[0]["DeliveryNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime("" + ds.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32("" + ds.Tables[0].Rows[0]["DeliveryBy"]);
                    txtGatePassNo.Text = ds.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime("" + ds.Tables[0].Rows[0]["DueDate"]);
                    // The "0" prefix maps a null vehicle to 0; a stored 7 becomes "07", which
                    // parses as 7.
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["VehicelID"]);
                    txtSalesmanInc.Text =   ds.Tables[0].Rows[0][21].ToString();
                    cbWarehouse.SelectedValue = ds.Tables[0].Rows[0][30].ToString();
                    isPostedTransaction = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPosted"].ToString());
                    // Rights, posted state, details and billwise data are set up only for a real
                    // ID; a row with ID 0 falls through to return false.
                    if (InvTransMasterID > 0)
                    {
                        if (ZenbeVia.General.Val(txtAdditionalAmount.Text) != 0)
                        {
                            LoadInvAccTrans(InvTransMasterID);
                        }
                        // A row whose VrType matches this form opens as an existing record, with
                        // Save off and Edit, Delete and Print on. SetUserRights and
                        // DisableControls then run in that order. Any other type only changes
                        // Save, enabling it when the user has add rights for FormCode.
                        if (ds.Tables[0].Rows[0]["VrType"].ToString() == VOUCHERTYPE)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = true;
                            btnDelete.Enabled = true;
                            btnPrint.Enabled = true;
                            SetUserRights();
                            DisableControls();
                            if (isPostedTransaction == true)
                            {
                                lblPosted.Visible = true;
                                lblPosted.Text = "POSTED";
                            }
                        }
                        else
                        {
                            btnSave.Enabled = (UserRights.HasAddRight(FormCode));
                        }
                        // This setting runs after the branch above, so it overrides every button
                        // state set there.
                        if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        // Runs for both voucher-type branches, so a posted row is flagged even
                        // when VrType differs.
                        if (isPostedTransaction == true)
                        {
                            lblPosted.Visible = true;
                            lblPosted.Text = "POSTED";
                        }
                        
                        // Detail rows are loaded only after InvTransMasterID and the header
                        // controls have been set.
                        loadInvTransactionDetails(0, "");
                        // Billwise data is keyed on the loaded transaction ID and the party ledger
                        // read from column 8.
                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount == true)
                            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        return true;
                    }
                }
                return false;
            }
            catch(Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Appends one dtTemp row per account row returned for the transaction. Rows are written by
        /// index i, which addresses the newly added row only when dtTemp is empty on entry. Any
        /// exception is swallowed, leaving dtTemp filled up to the failing row.
        /// </summary>
        private void LoadInvAccTrans(long InvTransMasterID)
        {
            double ExRate = 0.0, DefaultExRate = 0.0;
            try
            {
                InventoryTransactionMaster ObjInvTransMaster = new InventoryTransactionMaster();
                ObjInvTransMaster.InvTransactionMasterID = InvTransMasterID;
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = ObjInvTransMaster.LoadInvAccTransaction();
                // A result with no tables throws here, and the outer catch swallows it.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dtTemp.Rows.Add();
                        dtTemp.Rows[i]["LedgerID"] = Convert.ToInt64(ds.Tables[0].Rows[i]["LedgerID"].ToString());
                        dtTemp.Rows[i]["LedgerCode"] = ds.Tables[0].Rows[i][2].ToString();
                        dtTemp.Rows[i]["DebitBeforeCur"] = ZenbeVia.General.Val("0" + ds.Tables[0].Rows[i]["DebitAmount"].ToString());
                        dtTemp.Rows[i]["CreditBeforeCur"] = ZenbeVia.General.Val("0" + ds.Tables[0].Rows[i]["CreditAmount"].ToString());
                        dtTemp.Rows[i]["irow"] = (i + 1).ToString();
                        dtTemp.Rows[i]["Remarks"] = ds.Tables[0].Rows[i]["Remarks"].ToString();
                        dtTemp.Rows[i]["BillwiseRefNo"] = ds.Tables[0].Rows[i]["ReferenceNo"].ToString();
                        // Parsed for every row from the text box; empty or non-numeric text throws
                        // and ends the loop through the outer catch.
                        ExRate = Convert.ToDouble(this.txtExchangeRate.Text);
                        // Debit takes precedence over credit. For example, a debit of 250 at rate
                        // 2.5 stores 100.0000, since 250 / 2.5 is rounded to 4 places. A rate of
                        // 0, or a row with neither amount above zero, stores 0.
                        if (ZenbeVia.General.Val("0" + ds.Tables[0].Rows[i]["DebitAmount"].ToString()) > 0)
                        {
                            if (ExRate > 0)
                                DefaultExRate = Math.Round((ZenbeVia.General.Val("0" + ds.Tables[0].Rows[i]["DebitAmount"].ToString()) / ExRate), 4);
                            else
                                DefaultExRate = 0;
                        }
                        else if (ZenbeVia.General.Val("0" + ds.Tables[0].Rows[i]["CreditAmount"].ToString()) > 0)
                        {
                            if (ExRate > 0)
                                DefaultExRate = Math.Round((ZenbeVia.General.Val("0" + ds.Tables[0].Rows[i]["CreditAmount"].ToString()) / ExRate), 4);
                            else
                                DefaultExRate = 0;
                        }
                        else
                            DefaultExRate = 0;
                        try
                        {
                            // Stored as text in the application's numeric format; if the column
                            // rejects the value, that row's foreign amount stays unset and the
                            // loop continues.
                            dtTemp.Rows[i]["ForeignCurAmount"] = DefaultExRate.ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
