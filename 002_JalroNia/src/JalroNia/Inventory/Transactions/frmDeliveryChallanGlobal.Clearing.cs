/*
 * Resets the delivery challan form to a blank new-entry state: ClearControls zeroes the loaded
 * transaction, draft and party state, empties the item grid and the master, privilege-card and
 * despatch fields, then reapplies defaults from settings and the logged-in session. Defaults are
 * applied in layers, so later assignments to the same control win; the party, cash-received,
 * salesman and warehouse selections each pass through several rules. setwarehouse picks the
 * warehouse, and a preset warehouse locks the combo. The two flags let a caller keep the current
 * voucher number and control states, or keep the manual invoice number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Timers;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DevExpress.XtraPrinting;
using ZenbeVia;
using DevExpress.XtraEditors.Repository;
using System.Runtime.Remoting;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using SpanapiWrapper;
using DataTable = System.Data.DataTable;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Private Methods
        /// <summary>
        /// To Clear all the controles in the window and raise it into normal state
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true , bool ClearMannualInviceNumber = true)
        {
            // Edit mode is undone before any field is reset, so the values below are written into
            // the normal, non-edit layout.
            UndoEditMode();
            
            pendingGoodsDeliveryListToolStripMenuItem.Enabled = true;
            pendingOrderListToolStripMenuItem.Enabled = true;

            // A zero master ID marks the form as holding a new, unsaved transaction, so converting
            // to an invoice is hidden until one is loaded.
            InvTransMasterID = 0;
            btnConvertToInvoice.Visible = false;

            // Clearing the draft ID detaches the form from any loaded draft, which is why draft
            // mode may be toggled again.
            SalesDraftTransactionMasterID = 0;
            chkDraftMode.Enabled = true;


            Current_Loaded_Prefix = "";
            Current_Loaded_Vno = "";
            OldQuoteVatPercentage = 0;
            ADVANCE_AMT_FROM_SO = 0;
            RandomKey = 0;
            IsSaveClicked = false;
            // Save stays disabled until new entry makes it available again; IsSaveClicked is reset
            // alongside it.
            btnSave.Enabled = false;
            AllowStockUpdate = true;
            CreditStopped = false;

            lblSoTotalAdvance.Visible = false;
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;




            this.dtCouponDetails.Rows.Clear();
            this.pnlWarehouseStock.Visible = false;
            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
            // The configured sales account is selected as the credit account.
            cbCreditAccount.SelectedValue = Convert.ToInt32(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);

            // A preset cost centre overrides the configured default and locks the combo so it
            // cannot be changed.
            if ((ZenbeVia.General.PRESET_COSTCENTER_ID > 0))
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
            Address2 = Address3 = "";
            StrPendingOrdListMasterIDs = "";
            lblCouponAmt.Text = "0.00";
            this.CbSupplyType.SelectedIndex = 0;

            // With e-invoicing on, the customer type starts as B2B in both the label and the
            // backing field.
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice == true)
            {
                this.lblCustomerType.Text = this.CUSTOMER_TYPE = "B2B";
            }


            // The tax lookup's data source is detached before its display value is reset to zero.
            this.lblTotTax.Properties.DataSource = null;
            this.lblTotTax.EditValue = "0.00";

            blnDetailsNotCleared = false;
            this.dgvInventory.ClearGridView();
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbPriceCategory.SelectedIndex = 0;
            pnlProductInfo.Visible = false;
            PreviouseGrandTotal = 0;
            pnlSearch.Visible = false;
            txtVatNumber.Text = "";
            chkTemporaryVATNumber.Checked = false;
            // The grid fills the gap between the masters panel and the amount summary, less a 30
            // pixel margin; for example, a summary top of 500 and a masters bottom of 150 give a
            // height of 320.
            dgvInventory.Height = pnlAmountSummary.Top - this.pnlMasters.Bottom - 30;
            Msg = "";
            this.lblChecking.Text = "";

            txtTaxOnDisc.Text = "0.00";

            SalesOrderVchNo = 0;
            // When the caller passes false, the manual invoice number typed so far survives the
            // reset.
            if(ClearMannualInviceNumber) txtMannualInvoiceNumber.Text = "";
            // Cash received follows the user's default checkbox first; the two form codes then
            // force it on, and the database ID check below forces it off, so the last matching
            // rule wins.
            chkCashRcvd.Checked = chkSetDefaultCashRcvd.Checked;
            GuId_Transaction = "";
            if (this.FormCode == "357181" || this.FormCode == "357172")
                chkCashRcvd.Checked = true;
            if (ZenbeVia.General.DBID_VALUE.Trim() == "SmallUnitErp")
            {
                chkCashRcvd.Checked = false;
            }
            txtPartyName.Text = "";
            txtRefNumber.Text = "";

            txtBillDiscPerc.Text = "0.00";
            txtAddress.Text = "";
            txtSRAmount.Text = "0";

            PartyAccTransDetailID = 0;
            
            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0.00";
            txtAddPrvAmount.Text = "0.00";
            txtRedeem.Text = "0.00";
            
            txtMobileNo.Text = "";
            pnlPrivilage.Visible = false;
           
            PartyCashRcvdTransDetailID = 0;
            PartyBankRcvdTransDetailID = 0;
            
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            chkIsLocked.Enabled = true;
            // One chained assignment zeroes all the total fields; the grand total is set again on
            // the next line but one.
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            txtCashRcvd.Text = txtCardAmt.Text = "0.00";
            lblGrandTotal.Text = "0.00";
            // With LoadNextVrNo false, neither the next voucher number is fetched nor
            // EnableControls run, so the current number and control states are kept.
            if (LoadNextVrNo) GetNextVrNo();
            // Rows[0] is indexed directly, so the cleared grid must still hold at least one row or
            // this line throws.
            this.dgvInventory.CurrentCell = this.dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            this.txtDespatchNo.Text = "";
            this.dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            this.cbDriver.SelectedIndex = -1;
            this.txtOrderNo.Text = "";
            this.dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            this.txtQuotationNo.Text = "";
            this.dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            this.txtPINo.Text = "0";
            this.dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            this.txtDeliveryNo.Text = "0";
            this.dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            this.cbDeliveryman.SelectedIndex = -1;
            this.txtGatePassNo.Text = "";
            this.txtDueDays.Text = "";
            this.dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            this.cbVehicle.SelectedIndex = -1;
            this.txtSalesmanInc.Text = "0";
            
            
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            if (LoadNextVrNo) EnableControls();
            this.dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
            SetUserRights();
            // This second pass runs after EnableControls and SetUserRights, so its values are the
            // ones left on screen: the PI number, delivery number and salesman incentive end up
            // empty rather than "0".
            this.dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            this.txtDespatchNo.Text = "";
            this.cbDriver.SelectedIndex = -1;
            this.txtOrderNo.Text = "";
            this.dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            this.txtQuotationNo.Text = "";
            this.dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            this.txtPINo.Text = "";
            this.dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            this.txtDeliveryNo.Text = "";
            this.dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            this.cbDeliveryman.SelectedIndex = -1;
            this.txtGatePassNo.Text = "";
            this.txtDueDays.Text = "";
            this.dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            this.cbVehicle.SelectedIndex = -1;
            this.txtSalesmanInc.Text = "";
            setwarehouse();
            // With a counter cash ledger and sales counters allowed, the counter ledger becomes
            // the party and is locked, except on the sales return form; it is unlocked again when
            // shifts are not maintained. For example, a counter ledger with shifts maintained on a
            // normal challan leaves the combo disabled.
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                if(FORMTYPE != "sales_return_global")
                    cbParty.Enabled = false;
                if (!ZenbeVia.General.IsMaintainshift)
                {
                    cbParty.Enabled = true;
                }
            }
            else
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            }


            lblPosted.Visible = false;

            SetNewBillStartingFocus();
            dgvInventory.ShowAutoSummary = false;
            setIntialFocusToCustomer();
            QtyDecimalPoint();
            // For these database IDs the party is replaced by the default customer ledger and the
            // logged-in employee becomes the salesman.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "DaniyaErp" || ZenbeVia.General.DBID_VALUE.Trim() == "UAE_DaniyaErp" || ZenbeVia.General.DBID_VALUE.Trim() == "PrimusErp")
            {            
            if (ZenbeVia.General.EMPLOYEEID > 0)
                cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
            cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                if (ZenbeVia.General.DBID_VALUE.Trim() == "DaniyaErp")
                {
                    cbSalesMan.Enabled = false;
                }
            }
            // This runs after the counter and database-specific rules, so with the setting on and
            // the opt-out box unchecked the default customer is the final party.
            if (ZenbeVia.Settings.AccountsSettings.SetDefaultCustomerInSales==true)
            {
                if(chkNotSetDefaultCustomer.Checked==false)
                {
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                }
                
            }
            if (chkShowCustomerSelectionAfterSales.Checked == true)
            {                
             // The handler is invoked with null sender and arguments, so it must not depend on
             // them.
             btnPartySearch_Click(null, null);
            }
            SetRoutewiseSalesmanIDWarehouseID();
            // Unless the salesman is held, the salesman chosen above or by the route-wise rule is
            // cleared, and focus moves to the salesman combo after it was set to the customer.
            if(chkHoldSalesman.Checked==false)
            {
                cbSalesMan.SelectedIndex = -1;
                cbSalesMan.Focus();
            }
        }
        /// <summary>
        /// Chooses the warehouse: a preset warehouse wins and locks the combo; otherwise the
        /// route-wise rule runs, then for non-service business types the counter warehouse or the
        /// default warehouse is selected.
        /// </summary>
        private void setwarehouse()
        {
            if ((ZenbeVia.General.PRESETWAREHOUSEID > 0))
            {
                cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                // Runs before the counter or default assignment below, so for non-service business
                // types any warehouse it selects is replaced here; ClearControls calls it again
                // afterwards.
                SetRoutewiseSalesmanIDWarehouseID();

                if (ZenbeVia.Settings.MainSettings.BusinessType != "ServiceTransaction")
                {
                    // The counter warehouse needs both the sales counter setting and a positive
                    // counter warehouse ID; it is locked only for the one database ID.
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "SmallUnitErp")
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }
        }
        #endregion
    }
}
