/*
 * Loads a saved purchase-return header into the form from one of several sources and then loads
 * its detail lines. The header is found by master ID, by a goods-return voucher number, by a
 * purchase reference number, or taken from a DataSet passed in by the caller. The first row of the
 * first table fills the form's controls and fields. Whether that row's voucher type matches the
 * form decides whether it opens read-only for edit, delete and print, or opens as a new editable
 * entry. Detail rows and, when enabled, bill-wise entries are then loaded using the IDs set here.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using System.Data.SqlClient;
using System.Data;
using CydaVo.Transactions;
using ZenleTo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when a header row was found and its invtransmasterid is positive;
        /// otherwise returns false. LoadVType "PR", "GRR" and "PDT" pick the lookups below, and any
        /// other value goes to the voucher-number branch. Exceptions thrown before the try block,
        /// such as from the lookups, reach the caller instead of producing false.
        /// </summary>
        bool LoadInvTransMaster(string LoadVType = "PR", DataSet dsPRChangeToMain = null, int FromBranchID = 0)
        {
            // The grid is emptied first so rows from the previous voucher never mix with the one
            // being loaded.
            this.dgvInventory.ClearGridView();


            // Kept aside because the clear below resets it.
            long TempInvTransMasterID = PDTInvTransMasterID;

            // Zeroed up front so that a failed or empty load leaves no ID from the previous
            // voucher.
            InvTransMasterID = 0;

            System.Data.DataSet ds = new System.Data.DataSet();

            IxdeNex.Transaction.InventoryTransactionMaster ITM = new IxdeNex.Transaction.InventoryTransactionMaster();

            // Only the search keys for the chosen mode are set. GRR looks up a voucher of type
            // "PR" by the GRR number with an empty form name, and PDT looks up a "PD" Tax Invoice
            // by its reference number.
            if (LoadVType == "PR")
            {
                ITM.VoucherNumber = this.txtVrNumber.Text;
                ITM.VoucherPrefix = this.txtVrPrefix.Text;
                ITM.VoucherType = this.VOUCHERTYPE;
                ITM.VoucherForm = this.FORMTYPE;
            }
            else if (LoadVType == "GRR")
            {
                ITM.VoucherNumber = this.txtGRRno.Text;
                ITM.VoucherPrefix = this.txtVrPrefix.Text;
                ITM.VoucherType = "PR";
                ITM.VoucherForm = "";
            }
            else if (LoadVType == "PDT")
            {
                ITM.SearchingReferenceNumber = this.txtPIRefNo.Text;
                ITM.VoucherPrefix = this.txtVrPrefix.Text;
                ITM.VoucherType = "PD";
                ITM.VoucherForm = "Tax Invoice";
            }

            // Read before ClearControls resets the party combo, because the PDT branch uses this
            // value to choose among rows; empty while no party is chosen (a new voucher).
            string lblPartyID = "" + this.cbParty.SelectedValue;

            // Clearing happens after the search keys are copied into ITM, so the cleared text
            // boxes no longer matter for the lookup. ClearControls zeroes PDTInvTransMasterID,
            // which the "PR" lookup and the save read, so it is restored after the clear.
            this.ClearControls(false);
            PDTInvTransMasterID = TempInvTransMasterID;

            // Logs the load under this form's own type and format, whichever mode is used.
            General.SaveUserActions("Load InvTransMaster : VoucherType=" + VOUCHERTYPE + ", FormatType=" + FORMTYPE + ", User_VNo=" + txtVrPrefix.Text + txtVrNumber.Text, "Inventory.Transaction", "frmPurchaseReturn", txtVrPrefix.Text + txtVrNumber.Text);

            if (LoadVType == "PR")
            {
                ds = ITM.LoadInvTransactionMasterByMasterID(PDTInvTransMasterID);
            }
            else if (LoadVType == "PDT")
            {
                ds = ITM.LoadInvTransactionMasterByReferenceNumber();

                // Each pass removes the first row whose ledgerid equals the party read earlier,
                // until one row is left. For example, rows with ledger IDs 5, 7 and 7 and party 7
                // shrink to 5 and 7, then to 5. Each pass needs a row with a matching ledgerid,
                // because indexing an empty Select result throws outside the try block.
                if (ds.Tables[0].Rows.Count > 1)
                {
                    do
                    {
                        ds.Tables[0].Rows.Remove(ds.Tables[0].Select("ledgerid=" + lblPartyID)[0]);
                    } while (ds.Tables[0].Rows.Count > 1);
                }
            }
            else
            {
                // A DataSet passed in by the caller is used as is, in place of a database lookup.
                if (dsPRChangeToMain == null)
                    ds = ITM.LoadInvTransactionMasterByVouchNo();
                else
                {
                    ZenbeVia.General.SaveUserActions("Load InvTransMaster : VoucherType=" + VOUCHERTYPE + ", FormatType=" + FORMTYPE + ", User_VNo=" + txtVrPrefix.Text + txtVrNumber.Text, "Inventory.Transaction", FORMTYPE, "");
                    ds = dsPRChangeToMain;
                }
            }

            try
            {
                // Only the first row of the first table is read, and any further rows are ignored.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["invtransmasterid"].ToString());

                    if (LoadVType == "GRR")
                        GRRInvTransMasterID = InvTransMasterID;

                    this.cbEmployee.SelectedValue = ds.Tables[0].Rows[0]["employeeid"].ToString();
                    this.cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["pricecategoryid"].ToString();
                    this.cbParty.SelectedValue = ds.Tables[0].Rows[0]["ledgerid"].ToString();
                    // The credit account comes from debitledgerid only for PR and GRR, and the
                    // transaction date only for PR. Other modes keep the date the clear left.
                    if (LoadVType == "PR" || LoadVType == "GRR")
                        cbCreditAccount.SelectedValue = ds.Tables[0].Rows[0]["debitledgerid"].ToString();
                    if (LoadVType == "PR")
                        this.dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["transdate"].ToString());

                    this.txtPartyName.Text = ds.Tables[0].Rows[0]["ledger_name"].ToString();
                    this.txtAddress.Text = ds.Tables[0].Rows[0]["address"].ToString();
                    Address2 = ds.Tables[0].Rows[0]["address2"].ToString();
                    Address3 = ds.Tables[0].Rows[0]["address3"].ToString();
                    this.txtMobileNo.Text = ds.Tables[0].Rows[0]["mobileno"].ToString();
                    this.txtRefNo.Text = ds.Tables[0].Rows[0]["refno"].ToString();
                    this.dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["refdate"].ToString());
                    // Kept as the ledger stored on the voucher, and passed later to the bill-wise
                    // lookup.
                    OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["ledgerid"].ToString());
                    this.txtRemarks.Text = ds.Tables[0].Rows[0]["remarks"].ToString();
                    // The chained assignment sets the checkbox and the AllowStockUpdate field to
                    // the same parsed value.
                    this.chkInventoryUpdate.Checked = AllowStockUpdate = Convert.ToBoolean(ds.Tables[0].Rows[0]["allowstockupdate"].ToString());
                    // The "0" prefix turns an empty or null column into 0, so "" gives 0 and "12"
                    // gives "012", which is 12.
                    this.cbCostCentre.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["accostcenterid"].ToString());

                    // When no cost centre is stored, the accounts default is used. A preset cost
                    // centre overrides it and locks the combo.
                    if (Convert.ToInt32("0" + ds.Tables[0].Rows[0]["accostcenterid"].ToString()) == 0)
                    {
                        this.cbCostCentre.SelectedValue = AccountsSettings.DefaultCostCenterID;
                        if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
                        {
                            cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                            cbCostCentre.Enabled = false;
                        }
                    }

                    this.txtBillDiscount.Text = ds.Tables[0].Rows[0]["billdiscount"].ToString();
                    this.txtAdditionalAmount.Text = ds.Tables[0].Rows[0]["additionalamount"].ToString();
                    // The value goes through General.Val so that it can be formatted with the
                    // application's numeric format.
                    this.txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["CashRcvd"]).ToString(General.GetNumericFormat());
                    // Records the date as loaded, for later comparison with the date the user
                    // sets.
                    PrevTransDate = this.dtpTransDate.Value.Date;

                    try
                    {
                        // Wrapped on its own so that a failing project selection does not abort
                        // the rest of the header.
                        this.cbProject.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["projectid"].ToString());
                    }
                    catch (Exception)
                    { }

                    this.dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DespatchDate"].ToString());
                    this.txtDespatchNo.Text = ds.Tables[0].Rows[0]["DespatchNo"].ToString();
                    this.cbDriver.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DriverID"].ToString());
                    this.txtOrderNo.Text = ds.Tables[0].Rows[0]["OrderNo"].ToString();
                    this.dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["OrderDate"].ToString());
                    this.txtQuotationNo.Text = ds.Tables[0].Rows[0]["QuoteNo"].ToString();
                    this.dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["QuoteDate"].ToString());
                    this.txtPIRefNo.Text = this.txtPINo.Text = ds.Tables[0].Rows[0]["PurchaseInvoiceNo"].ToString();
                    this.dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["PurchaseInvoiceDate"].ToString());
                    this.txtDeliveryNo.Text = ds.Tables[0].Rows[0]["DeliveryNo"].ToString();
                    this.dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    this.cbDeliveryman.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DeliveryPersonID"].ToString());
                    this.txtGatePassNo.Text = ds.Tables[0].Rows[0]["GatePassNo"].ToString();
                    this.dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DueDate"].ToString());
                    // Takes its value from the combo's current selection, not from the row, and a
                    // null selection gives 0.
                    this.cbVehicle.SelectedValue = Convert.ToInt32("0" + this.cbVehicle.SelectedValue?.ToString());
                    this.txtSalesmanInc.Text = ds.Tables[0].Rows[0]["SalesmanIncentive"].ToString();
                    this.cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["warehouseid"].ToString();
                    // Only a PDT load carries a customer type, which fills both the label and
                    // CUSTOMER_TYPE.
                    if (LoadVType == "PDT")
                    { CUSTOMER_TYPE = lblCustomerType.Text = ds.Tables[0].Rows[0]["CustomerType"].ToString(); }

                    if (InvTransMasterID > 0)
                    {
                        txtData.Visible = false;

                        // When the row has this form's own voucher type, it is an existing return
                        // and opens read-only with edit, delete and print enabled. Otherwise, as
                        // with a GRR or PDT source, it opens as a new editable entry that can be
                        // saved if the user has the add right.
                        if (ds.Tables[0].Rows[0]["vouchertype"].ToString() == VOUCHERTYPE)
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
                            isEdit = false;
                            AllowStockUpdate = false;
                            btnSave.Enabled = UserRights.HasAddRight(FormCode);
                        }

                        // This setting switches off save, edit and delete whatever the branches
                        // above enabled.
                        if (!MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }

                        // Details are loaded with branch 0. They are loaded once more with branch
                        // 0, or with FromBranchID when a DataSet was passed in.
                        loadInvTransactionDetails(0);

                        if (dsPRChangeToMain == null)
                            loadInvTransactionDetails(0);
                        else
                            loadInvTransactionDetails(FromBranchID);

                        // Bill-wise entries are loaded only for a PR load, keyed by the master ID
                        // and the stored ledger.
                        if (AccountsSettings.MaintainBillwiseAccount)
                        {
                            if (LoadVType == "PR")
                                DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }


                        return true;
                    }
                }
                // Reached when there are no rows or the parsed master ID is not positive.
                return false;
            }
            catch (Exception)
            {
                // Any failure while filling the controls gives false, and controls already filled
                // keep their values. InvTransMasterID may already be set at this point.
                return false;
            }
        }

    }
}
