/*
 * Loads a saved inventory transaction into the sales return form and supports saving and bill-wise
 * handling. The load can target the return itself ("SR") or a source voucher ("DRg" or "SG"),
 * found by voucher number or by master ID. LoadInvTransMaster fills the header controls and sets
 * the shared fields InvTransMasterID, DRInvTransMasterID, OldLedgerID and DsBillWiseTrans. After a
 * save, SaveConvertedTransactions reads DRInvTransMasterID to link the new return to its source.
 * GetBillwiseString reads DsBillWiseTrans, so it has rows to return only after a successful load
 * with bill-wise accounts enabled.
 */
using System;
using System.Data;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using TaxProEInvoice.API;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturns : Form
    {
        /// <summary>
        /// Returns true only when a header row is found and its InvTransMasterID is above zero. It
        /// returns false when there is no table or no row, or when any exception occurs during
        /// parsing. LoadVType decides which text box supplies the voucher number and which voucher
        /// type is searched. Any other value leaves the search fields unset.
        /// </summary>
        private bool LoadInvTransMaster(string LoadVType = "SR", bool InvokeUsingVoucherNumber = true, Int64 InvTransactionMasterID = 0)
        {
            // Clears the controls and grid first, so values from a previously shown voucher do not
            // remain when this load finds nothing.
            ClearControls(false);
            dgvInventory.ClearGridView();
            DataSet ds = new DataSet();
            InventoryTransactionMaster InventoryTransMaster = new InventoryTransactionMaster();
            if (LoadVType == "SR")
            {
                // "SR" searches with this form's own voucher number, type and form constants.
                InventoryTransMaster.VoucherNumber = txtVrNumber.Text;
                InventoryTransMaster.VoucherPrefix = txtVrPrefix.Text;
                InventoryTransMaster.VoucherType = VOUCHERTYPE;
                InventoryTransMaster.VoucherForm = FORMTYPE;
            }
            else if (LoadVType == "DRg")
            {
                // A source voucher is looked up through txtDRNo with a blank form code, rather
                // than through the return's own number box.
                InventoryTransMaster.VoucherNumber = txtDRNo.Text;
                InventoryTransMaster.VoucherPrefix = txtVrPrefix.Text;
                InventoryTransMaster.VoucherType = "DRg";
                InventoryTransMaster.VoucherForm = "";
            }
            else if (LoadVType == "SG")
            {
                InventoryTransMaster.VoucherNumber = txtDRNo.Text;
                InventoryTransMaster.VoucherPrefix = txtVrPrefix.Text;
                InventoryTransMaster.VoucherType = "SG";
                InventoryTransMaster.VoucherForm = "";
            }
            General.SaveUserActions("Loading Inv Trans Volume ; Voucher Type " + InventoryTransMaster.VoucherType + " Form" + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "SAVE", "0", txtVrPrefix.Text + txtVrNumber.Text);
            ds = InventoryTransMaster.LoadInvTransactionMasterByVouchNo(false, 0);
            // When InvokeUsingVoucherNumber is false, the search uses only InvTransactionMasterID
            // and ignores the number fields set above.
            if (InvokeUsingVoucherNumber)
            {
                ds = InventoryTransMaster.LoadInvTransactionMasterByVouchNo(false, 0);
            }
            else
            {
                ds = InventoryTransMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            // An exception raised partway through returns false but leaves the controls filled up
            // to that point.
            try
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // InvTransMasterID is shared state. The detail grid loader, the bill-wise
                        // loader and later save code all depend on it.
                        InvTransMasterID = Int64.Parse(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                        // DRInvTransMasterID is set only when a "DRg" voucher is loaded.
                        // SaveConvertedTransactions checks it to decide whether to record a link.
                        if (LoadVType == "DRg") DRInvTransMasterID = InvTransMasterID;
                        cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                        txtVrNumber.Text = ds.Tables[0].Rows[0]["VoucherNumber"].ToString();
                        txtVrPrefix.Text = ds.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                        // The flag is raised before the warehouse, employee and party combos
                        // change, and this method never resets it.
                        isInvokingTrans = true;
                        cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseID"].ToString();
                        cbEmployee.SelectedValue = ds.Tables[0].Rows[0]["CreditEmployeeID"].ToString();
                        cbParty.SelectedValue = ds.Tables[0].Rows[0]["CreditLedgerID"].ToString();
                        cbDebitLedger.SelectedValue = ds.Tables[0].Rows[0]["DebitLedgerID"].ToString();
                        // Prefixing "0" turns an empty column into "0" and so into 0, while "12"
                        // becomes "012" and so 12.
                        cbCostCentre.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["CostCentreID"].ToString());
                        // When no cost centre is stored, the default is used. A preset cost centre
                        // above zero overrides the default and locks the combo.
                        if (Convert.ToInt32("0" + ds.Tables[0].Rows[0]["CostCentreID"].ToString()) == 0)
                        {
                            cbCostCentre.SelectedValue = AccountsSettings.DefaultCostCenterID;
                            if (General.PRESET_COSTCENTER_ID > 0)
                            {
                                cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                                cbCostCentre.Enabled = false;
                            }
                        }
                        try
                        {
                            // Any failure while assigning the project is ignored, so the load
                            // continues.
                            cbProject.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["ProjectID"].ToString());
                        }
                        catch (Exception) { }

                        // Only a return takes its transaction date from RefDate. A source voucher
                        // keeps the form's current date, which PrevTransDate records in either
                        // case.
                        if (LoadVType == "SR")
                            dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["RefDate"].ToString());
                        PrevTransDate = dtpTransDate.Value.Date;
                        txtPartyName.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                        txtAddress.Text = ds.Tables[0].Rows[0]["PartyAddress"].ToString();
                        Address2 = ds.Tables[0].Rows[0]["PartyAddress2"].ToString();
                        Address3 = ds.Tables[0].Rows[0]["PartyAddress3"].ToString();
                        Address4 = ds.Tables[0].Rows[0]["PartyAddress4"].ToString();
                        txtRefNo.Text = ds.Tables[0].Rows[0]["RefNo"].ToString();
                        dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["RefDate"].ToString());
                        // OldLedgerID is the stored party ledger and is passed to the bill-wise
                        // loader below.
                        OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["CreditLedgerID"].ToString());
                        txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                        // The stored text must read "True" or "False". Anything else throws, and
                        // the method then returns false.
                        AllowStockUpdate = Convert.ToBoolean(ds.Tables[0].Rows[0]["AllowStockUpdate"].ToString());
                        // Customer type is shown only for a return, not for a source voucher.
                        if (LoadVType == "SR") lblCustomerType.Text = CUSTOMER_TYPE = ds.Tables[0].Rows[0]["CustomerType"].ToString();
                        txtBillDiscount.Text = ds.Tables[0].Rows[0]["BillDiscount"].ToString();
                        txtAdditionalAmount.Text = ds.Tables[0].Rows[0]["VehicleRent"].ToString();
                        txtTaxOnDisc.Text = ds.Tables[0].Rows[0]["TaxOnDisc"].ToString();

                        dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DespatchDate"].ToString());
                        txtDespatchNo.Text = ds.Tables[0].Rows[0]["DespatchNo"].ToString();
                        cbDriver.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DriverID"].ToString());
                        txtOrderNo.Text = ds.Tables[0].Rows[0]["OrderNo"].ToString();
                        dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["OrderDate"].ToString());
                        txtQuotationNo.Text = ds.Tables[0].Rows[0]["QuotationNo"].ToString();
                        dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["QuotationDate"].ToString());
                        txtPINo.Text = ds.Tables[0].Rows[0]["PINo"].ToString();
                        dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["PODate"].ToString());
                        // DeliveryNo fills both the sales invoice number and the delivery number
                        // boxes.
                        txtSalesInvoiceNumber.Text = txtDeliveryNo.Text = ds.Tables[0].Rows[0]["DeliveryNo"].ToString();
                        dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DeliveryDate"].ToString());
                        cbDeliveryman.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DeliverymanID"].ToString());
                        txtGatePassNo.Text = ds.Tables[0].Rows[0]["GatePassNo"].ToString();
                        dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DueDate"].ToString());
                        cbVehicle.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["VehicleCode"].ToString());
                        txtSalesmanInc.Text = ds.Tables[0].Rows[0]["SalesManInc"].ToString();
                        // Unticks cash paid when TaxAmount is below NetAmount. For example, with
                        // tax 18 and net 118 the box is cleared.
                        if (chkCashPaid.Checked && General.Val(ds.Tables[0].Rows[0]["TaxAmount"].ToString()) < General.Val(ds.Tables[0].Rows[0]["NetAmount"].ToString()))
                        {
                            chkCashPaid.Checked = false;
                        }
                        txtCashPaid.Text = ds.Tables[0].Rows[0]["CreditCardPaid"].ToString();
                        // For that database ID the label shows what is pending. With
                        // CreditCardPaid 50, NetAmount 118 and TaxAmount 18 it reads
                        // "TaxAmtPend:". With TaxAmount 0 it reads "BalPend  :". When
                        // CreditCardPaid is at least NetAmount it reads "CreditPend  :".
                        if (General.DBID_VALUE == "CUSTOMER_DBID")
                        {
                            lblcashpaid.Visible = true;
                            if (General.Val(ds.Tables[0].Rows[0]["CreditCardPaid"].ToString()) < General.Val(ds.Tables[0].Rows[0]["NetAmount"].ToString()))
                            {
                                if (General.Val(ds.Tables[0].Rows[0]["TaxAmount"].ToString()) > 0)
                                {
                                    lblcashpaid.Text = "TaxAmtPend:";
                                }
                                else lblcashpaid.Text = "BalPend  :";
                            }
                            else
                            {
                                lblcashpaid.Text = "CreditPend  :";
                            }
                        }
                        if (InvTransMasterID > 0)
                        {
                            // A stored type equal to this form's type means an existing return,
                            // opened read-only with edit and delete subject to user rights. Any
                            // other type is a source document, so the controls open for a new
                            // return and saving depends on the add right.
                            if (ds.Tables[0].Rows[0]["VoucherType"].ToString() == VOUCHERTYPE)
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
                                btnSave.Enabled = UserRights.HasAddRight(FormCode);
                            }
                            // When inventory entry is not maintained, save, edit and delete stay
                            // off, whatever was set above.
                            if (!MainSettings.MaintainInventoryTransactionsEntry)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }
                            // The details are loaded only after InvTransMasterID is known, because
                            // the grid depends on it.
                            loadInvTransactionDetails("");
                            if (AccountsSettings.MaintainBillwiseAccount)
                            {
                                // The bill-wise rows are kept in DsBillWiseTrans for
                                // GetBillwiseString to read later.
                                DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                            }
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Records a link between the newly saved master ID and the loaded "DRg" source. Nothing is
        /// written when DRInvTransMasterID is zero, for example after an "SR" or "SG" load.
        /// </summary>
        private void SaveConvertedTransactions(Int64 InvTransMasterID)
        {
            int FinancialYear = (int)General.BRANCHID;

            InventoryTransactionMaster ITM = new InventoryTransactionMaster();

            if (DRInvTransMasterID > 0)
            {
                ITM.InsertConvertedSOGDTransactions(General.BRANCHID, InvTransMasterID, DRInvTransMasterID, FinancialYear);
            }

        }
        /// <summary>
        /// Joins each bill-wise row as its ID followed by its number, ending with a semicolon. For
        /// example, rows (5, "INV10") and (7, "INV12") give "5INV10;7INV12;". If DsBillWiseTrans is
        /// null or has no table, the exception is swallowed and the text built so far is returned,
        /// which may be empty.
        /// </summary>
        private String GetBillwiseString()
        {
            String str = "";
            try
            {
                for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                {
                    str = str + DsBillWiseTrans.Tables[0].Rows[i]["BillwiseRefID"].ToString() + "";
                    str = str + DsBillWiseTrans.Tables[0].Rows[i]["BillwiseRefNumber"].ToString();
                    str = str + ";";
                }
            }
            catch (Exception) { }
            return str;
        }
    }
}
