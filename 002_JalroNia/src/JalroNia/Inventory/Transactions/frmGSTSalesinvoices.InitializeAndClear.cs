/*
 * Handles printing, start-up setup and reset-to-new-bill for the GST sales invoice form.
 * PrintVoucher stops while an unpaid customer care service exists. Once the print count passes
 * one, it can also require a reprint authorisation dialog, then prints through PrintTrans, logs
 * the action and records print details. Initialize fills dates, price category and grid layout,
 * and outside construction loads the next voucher number and default party and salesman.
 * ClearControls first releases edit mode through UndoEditMode, resets the master, detail and misc
 * fields, and can fetch a fresh number through GetNextVrNo. These methods share form fields such
 * as InvTransMasterID, isEdit, VOUCHERTYPE and FORMTYPE.
 */
#region Using Directives

using DevExpress.XtraGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Security.Cryptography;
using System.Windows.Forms;


#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {

        #region form Methods
        /// <summary>
        /// The InvTransMasterID parameter hides the form field of the same name, so the voucher
        /// printed is the one passed in. isReprint and DesignType go straight to the PrintTrans
        /// constructor. AccTransMasterID is still read from the form field.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false,string DesignType="")
        {
            // This check runs before the try block, so the message shows and the method returns
            // before any database call or print.
            if (ZenbeVia.General.UnpaidCustomerCareServiceExists)
            {
                ZenbeVia.General.ShowMessageBox("There is an an existing customer care service has been invoced. Unable to print.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            try
            {
                // Both branches print, log and record print details the same way; the setting only
                // adds the print-count gate in front.
                if (ZenbeVia.Settings.MainSettings.ShowReprintAuthorisation)
                {
                    DataSet ds1 = new DataSet();
                    // Convert.ToInt64 throws on a blank or non-numeric voucher number, and the
                    // outer catch then ends the method with nothing printed.
                    object[,] obj1 = { { "VOUCHERTYPE", VOUCHERTYPE }, { "VRNUMBER", Convert.ToInt64(txtVrNumber.Text) }, { "BRANCHID", ZenbeVia.General.BRANCHID } };
                    ds1 = ZenbeVia.DB.ExecuteQuery_SP("sp_CountPrintCount", obj1);
                    // With PRINTCOUNT 1 the voucher prints with no dialog; with 2 or more the
                    // authorisation dialog must end with IsAuthorised true.
                    if (Convert.ToInt32(ds1.Tables[0].Rows[0]["PRINTCOUNT"]) > 1 )
                    {
                        // IsAuthorised is cleared before the modal dialog, so a true value left
                        // from an earlier authorisation cannot let this print through.
                        IsAuthorised = false;
                        // The reference joins the parts with no separators: the literal, voucher
                        // type, form type, prefix and number.
                        string refno = "ReprintAuthorisation"+VOUCHERTYPE+FORMTYPE +txtVrPrefix.Text + txtVrNumber.Text;
                        General.frmPrintAuthorisation frmPrint = new General.frmPrintAuthorisation(this,refno,VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text));
                        frmPrint.ShowDialog();
                        if (IsAuthorised == false)
                        {
                            return;
                        }
                    }
                    // The constructor is what prints; it gets today's date as a short date string
                    // and the print-preview checkbox state.
                    new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType);
                    // The action key is "TransPrint" + voucher type + "_" + form type + prefix +
                    // number, logged under "Print".
                    ZenbeVia.General.SaveUserActions("TransPrint" + VOUCHERTYPE + "_" + FORMTYPE + "" + txtVrPrefix.Text + txtVrNumber.Text, "Print", "Premium Report 2", txtVrPrefix.Text + txtVrNumber.Text);

                    // A second, parameterless PrintTrans instance stores the print record with
                    // today's date for both the inventory and account master IDs.
                    Accounts.Transactions.PrintTrans objtrumemo = new Accounts.Transactions.PrintTrans();
                    objtrumemo.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE);
                }
                else
                {
                    new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1,isReprint,DesignType);
                    ZenbeVia.General.SaveUserActions("TransPrint" + VOUCHERTYPE + "_" + FORMTYPE + "" + txtVrPrefix.Text + txtVrNumber.Text, "Print", "Premium Report 2", txtVrPrefix.Text + txtVrNumber.Text);
                    Accounts.Transactions.PrintTrans objtrumemo = new Accounts.Transactions.PrintTrans();
                    objtrumemo.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VOUCHERTYPE, FORMTYPE);
                }
                }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Prepares the form for a first bill; ClearControls does the later resets between bills.
        /// </summary>
        private void Initialize()
        {


            // While a transaction is being invoked, all control setup is skipped and only
            // SetupRedeemPoints runs.
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = 0;
                dgvInventory.LoadGridViewDesignSettings();
                // Needs the grid to have at least one row, and puts the caret in its first
                // writable column.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

                InitializeFormControls();
                // The voucher number and default party and salesman load only when not called
                // during construction.
                if (!Constructor)
                {
                    GetNextVrNo();
                    cbSalesMan.RefreshEmployees();

                    // A configured sales counter supplies the cash ledger. The combo is locked
                    // except for FORMTYPE "CI", but it is unlocked again when shifts are not
                    // maintained.
                    if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                    {
                        cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                        if (FORMTYPE != "CI") cbParty.Enabled = false;
                        if (ZenbeVia.General.IsMaintainshift==false)
                        {
                            cbParty.Enabled = true;
                        }
                    }
                    else
                    {
                        cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;

                    }
                    // This runs after the counter choice, so for these database IDs the default
                    // customer ledger always wins.
                    if (ZenbeVia.General.DBID_VALUE.Trim() == "QUARIVAN" || ZenbeVia.General.DBID_VALUE.Trim() == "BHATIACASHDB")
                    {
                        cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                    }
                    // Cleared first, so with no logged-in employee (EMPLOYEEID 0) no salesman
                    // stays selected; the ID is matched as a string.
                    cbSalesMan.SelectedIndex = -1;
                    if (ZenbeVia.General.EMPLOYEEID > 0)
                        cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                        
                }

                chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = ZenbeVia.Settings.InventorySettings.FocusToQtyAfterBarcode;

                btnTender.Visible = ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales;
            }
            SetupRedeemPoints();
        }

        /// <summary>
        /// Works out the voucher prefix and next number and writes both into the textboxes; any
        /// exception leaves them as they were.
        /// </summary>
        private void GetNextVrNo()
        {
            try
            {
                string Prefix = "";
                long VrNumber = 1;
                // The counter rule below runs later, so a non-empty counter prefix replaces the
                // cash-sales prefix when both apply.
                if (IsCSI && ZenbeVia.Settings.MainSettings.MaintainSeperatePrefixforCashSales)
                {
                    Prefix = ZenbeVia.Settings.MainSettings.CashSalesVoucherPrefix;
                    txtVrPrefix.Text = Prefix;
                    txtVrPrefix.ReadOnly = true;
                    chkEnableVrPrefix.Checked = true;
                }
                if (ZenbeVia.Settings.MainSettings.MaintainCounterWisePrefixForTransaction && ZenbeVia.General.COUNTER_VR_PREFIX != "")
                {
                    txtVrPrefix.Text = ZenbeVia.General.COUNTER_VR_PREFIX;
                    Prefix = ZenbeVia.General.COUNTER_VR_PREFIX;
                    txtVrPrefix.ReadOnly = true;
                    chkEnableVrPrefix.Checked = true;
                }
                // Takes the current prefix text and the enable flag, and returns the prefix and
                // number by reference; the starting values are "" and 1.
                ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, chkEnableVrPrefix.Checked, ref Prefix, ref VrNumber);
                // The returned prefix replaces whatever the rules above put in the textbox.
                txtVrPrefix.Text = Prefix;
                txtVrNumber.Text = VrNumber.ToString();

            }
            catch (Exception Ex)
            {
            }
        }

        private void InitializeFormControls()
        {
        }

        /// <summary>
        /// Only in edit mode, sends "InvTransUndoEditMode" with blank remarks for the loaded master
        /// ID.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit)
            {
                IxdeNex.Transaction.InventoryTransactionMaster Master = new IxdeNex.Transaction.InventoryTransactionMaster();
                Master.TType = "InvTransUndoEditMode";
                Master.InvTransactionMasterID = InvTransMasterID;
                Master.EditRemarks = "";
                Master.UpdateTransactionEditMode();
            }
        }
        #endregion
        
        
        /// <summary>
        /// LoadNextVrNo controls both fetching a new voucher number and EnableControls;
        /// ClearMannualInviceNumber keeps the manual invoice number when false.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true,bool ClearMannualInviceNumber=true)
        {
            // Must run before InvTransMasterID is zeroed below, or edit mode would be undone for
            // ID 0 and the loaded voucher would not be released.
            UndoEditMode();
            pendingGoodsDeliveryListToolStripMenuItem.Enabled = true;
            pendingOrderListToolStripMenuItem.Enabled = true;
            InvTransMasterID = 0;
            OldQuoteVatPercentage = 0;
            IsSaveClicked = false;
            btnSave.Enabled = false;
            AllowStockUpdate = true;
            CreditStopped = false;
            dtCouponDetails.Rows.Clear();
            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
            // A preset cost centre replaces the default just set and locks the combo.
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
            Address3 = Address2 = "";
            StrPendingOrdListMasterIDs = "";
            lblCouponAmt.Text = "0";
            blnDetailsNotCleared = false;

            // Detail
            dgvInventory.ClearGridView();
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbPriceCategory.SelectedIndex = 0;
            pnlProductInfo.Visible = false;
            PreviouseGrandTotal = 0;

            // Search
            pnlSearch.Visible = false;

            // default settings
            txtVatNumber.Text = "";
            chkTemporaryGSTNumber.Checked = false;
            
            // Sizes the grid to the gap between panels less 30; for example, Top 500 and Bottom
            // 120 give 350.
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;

            Msg = "";
            lblChecking.Text = "";
            if(ClearMannualInviceNumber)
            txtMannualInvoiceNumber.Text = "";

            // Cash received starts from the user's default checkbox. Form codes 4.10.10 and
            // 4.10.11 force it on, and the "TELROMEX" database then forces it off. The order of
            // these steps decides the result.
            chkCashRcvd.Checked = chkSetDefaultCashRcvd.Checked;
            if(FormCode=="4.10.10" || FormCode== "4.10.11")//CASH INVOICE-(Cash),WHOLESALE INVOICE-WHOLESALE-B2B
            chkCashRcvd.Checked = true;
            if (ZenbeVia.General.DBID_VALUE.Trim() == "TELROMEX")
            {
                chkCashRcvd.Checked = false;

            }
            txtPartyName.Text = "";
            txtRefNumber.Text = "";
            txtBillDiscPerc.Text = "0";
            txtAddress.Text = "";
            txtSRAmount.Text = "0";
            PartyAccTransDetailID = 0;
            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0";
            txtAddPrvAmount.Text = "0";
            txtRedeem.Text = "0";
            txtMobileNo.Text = "";
            pnlPrivilage.Visible = false;

            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;

            // Keeping "hold salesman" checked carries the salesman over to the next bill.
            if(!chkHoldSalesman.Checked)
            cbSalesMan.SelectedIndex = -1;

            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            chkIsLocked.Enabled = true;

            // This chained assignment sets every total to "0", and the next lines then show the
            // grand total as "0.00".
            txtBillDiscount.Text = txtNetAmount.Text = lblTotSGST.Text = lblTotCGST.Text = lblTotCess.Text = lblTotAddCess.Text = lblTotCCess.Text = lblTotIGST.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0";
            txtCashRcvd.Text = txtCardAmt.Text = "0";
            lblGrandTotal.Text = "0.00";

            // Without a new number the previous prefix and number stay in the textboxes.
            if (LoadNextVrNo) GetNextVrNo();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

            txtDespatchNo.Text = "";
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            cbDriver.SelectedIndex = -1;

            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;

            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;

            // The same misc fields are set again further down, so PINo, DeliveryNo and SalesmanInc
            // end up empty rather than "0".
            txtPINo.Text = "0";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;

            txtDeliveryNo.Text = "0";
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;

            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;

            txtSalesmanInc.Text = "0";

            // The save, edit, delete and print buttons stay disabled until later actions enable
            // them; SetUserRights runs after this.
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            if (LoadNextVrNo) EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
            SetUserRights();

            // Misc
            //Misc And Address page5
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            txtDespatchNo.Text = "";
            cbDriver.SelectedIndex = -1;

            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;

            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;

            txtPINo.Text = "";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;

            txtDeliveryNo.Text = "";
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;

            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;

            txtSalesmanInc.Text = "";


            // A preset warehouse is applied and locked. Otherwise the route-wise setup runs, and
            // for business types other than "SC" the counter or default warehouse is chosen.
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                SetRoutewiseSalesmanIDWarehouseID();
                if (ZenbeVia.Settings.MainSettings.BusinessType != "SC")
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        // Only for this database ID is the counter warehouse locked.
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "JALNOVIA")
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

            // Same party default rule as Initialize, applied on every clear regardless of the
            // Constructor flag.
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                if (FORMTYPE != "CI") cbParty.Enabled = false;
                if (ZenbeVia.General.IsMaintainshift==false)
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
            // Runs after the focus and party defaults, so for these database IDs the logged-in
            // salesman and default customer ledger override them.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "QUARIVAN" || ZenbeVia.General.DBID_VALUE.Trim() == "BHATIACASHDB")
            {
                if (ZenbeVia.General.EMPLOYEEID > 0)
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();

                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
            }

            // Calls the party search handler directly with null sender and arguments, so the user
            // is asked for a customer right after clearing.
            if (chkShowCustomerSelectionAfterSales.Checked)
            {
                btnPartySearch_Click(null, null);
            }
        }
    }
}
