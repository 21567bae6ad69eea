/*
 * Sets up, resets and prints the sales-returns entry form, and posts cess amounts to their
 * ledgers. Initialize applies settings-driven visibility and, unless the form is invoked from
 * another transaction, fills dates, the entry grid, the employee, the voucher number and the
 * default party. ClearControls returns the form to a blank entry: it leaves edit mode first, then
 * reapplies the same party, cost-centre, warehouse and e-invoice defaults. PrintVoucher picks the
 * standard printer or PrintTrans, and each path logs the print through SaveUserActions.
 * RefreshProductInfo loads purchase and sales history for one product into a panel below the entry
 * grid.
 */
using ZenleTo;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Transactions;
using JalroNia.Inventory.Masters;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The caller must fill RelatedLedgerID, Debit and Credit on TD before calling. Because TD
        /// is passed by ref, the caller's object keeps the cess ledger, narration and particulars
        /// ledger written here. The result is the value returned by Save_SingleEntry.
        /// </summary>
        private long SaveCessAccountDetails(ref AccTransactionDetails TD)
        {
            long functionReturnValue;
            functionReturnValue = 0L;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputCessAccount);
            TD.Narration = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22174101);
            // The particulars ledger is copied from the related ledger, so the entry names the
            // counter ledger the caller supplied.
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            functionReturnValue = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return functionReturnValue;
        }

        /// <summary>
        /// Works like SaveCessAccountDetails and differs only in the ledger setting and the
        /// narration text, so the two must be kept in step.
        /// </summary>
        private long SaveAddnlCessAccountDetails(ref AccTransactionDetails TD)
        {
            long functionReturnValue;
            functionReturnValue = 0L;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputAddCessAccount);
            TD.Narration = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659045081);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            functionReturnValue = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return functionReturnValue;
        }

        private bool Delete()
        {
            return true;
        }

        private void LoadDetails()
        {
        }

        private void GetNextVoucherNumber()
        {
        }

        /// <summary>
        /// There are two print paths. When the printing style equals a fixed value,
        /// PrintVoucher_Std handles both the printing and the log.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false, string DesignType = "")
        {
            try
            {
                if (Settings.MainSettings.InvoicePrintingStyle == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258662128))
                {
                    PrintVoucher_Std(InvTransMasterID);
                    // Returning here keeps the PrintTrans path from printing and logging the same
                    // voucher a second time.
                    return;
                }
                // FORMTYPE and CUSTOMER_TYPE are joined into one argument here, while the standard
                // path passes them separately. The date argument is today's date as a short date
                // string.
                var PT = new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false,
                    DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType);
                // The logged voucher label is the prefix and number joined with no separator, for
                // example prefix "SR" and number 15 give "SR15".
                ZenbeVia.General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418772593) + VOUCHERTYPE +
                                                         lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99915053) + FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371892429) + txtVrPrefix.Text +
                                                         txtVrNumber.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400798813), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625192064),
                    txtVrPrefix.Text + txtVrNumber.Text);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The voucher prefix, number and preview flag are read straight from the form controls, so
        /// they must already hold the voucher being printed.
        /// </summary>
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            var frm = new General.frmInvoicePrintDevExpress();
            frm.PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, CUSTOMER_TYPE, txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);

            // This log call passes VOUCHERTYPE as its third argument, where PrintVoucher passes a
            // fixed string.
            ZenbeVia.General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514152392) + VOUCHERTYPE +
                                                     lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802374344) + FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79747039) +
                                                     txtVrPrefix.Text + txtVrNumber.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350053378), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {
        }

        private void editButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The project controls are only ever shown here and never hidden, so their hidden state
        /// depends on the control's own initial setting.
        /// </summary>
        private void Initialize()
        {
            if (Settings.AccountsSettings.MaintainProjectSite)
            {
                lblProject.Visible = cbProject.Visible = true;
            }

            if (Settings.MainSettings.MaintainKSAEInvoice)
            {
                btnDelete.Visible = false;
            }

            // When isInvokingTrans is set, the whole default block is skipped. Only the
            // print-after-save and billwise settings at the end are applied.
            if (!isInvokingTrans)
            {
                SetPrefixForSales();
                // SoftwareDate is shared global state. It is reset to the current moment, and both
                // date pickers take their value from it.
                ZenbeVia.General.SoftwareDate = DateTime.Now;
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                // The grid is given 1000 blank rows up front, which guarantees that Rows[0] exists
                // for the CurrentCell assignment that follows.
                dgvInventory.Rows.Add(1000);
                dgvInventory.LoadGridViewDesignSettings();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                // The current employee is read before RefreshEmployees reloads the list and is
                // assigned back afterwards. The ?. operator turns a missing selection into null,
                // which string concatenation treats as empty text.
                var empid = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761144362) + cbEmployee.SelectedValue?.ToString());
                cbEmployee.RefreshEmployees();
                cbEmployee.SelectedValue = empid;

                // When Constructor is true, the voucher number, price category, party and employee
                // defaults are left for later.
                if (!Constructor)
                {
                    GetNextVrNo();
                    cbPriceCategory.RefreshPriceCategories();
                    cbPriceCategory.SelectedIndex = 0;
                    // A counter cash ledger takes priority over the default cash ledger. The party
                    // combo is locked only while shifts are maintained; otherwise the counter
                    // ledger is preselected but can still be changed.
                    if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
                    {
                        cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                        cbParty.Enabled = false;
                        if (!ZenbeVia.General.IsMaintainshift)
                        {
                            cbParty.Enabled = true;
                        }
                    }
                    else
                    {
                        cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
                    }

                    // The employee is cleared first, so with EMPLOYEEID at 0 no employee stays
                    // selected.
                    cbEmployee.SelectedIndex = -1;
                    if (ZenbeVia.General.EMPLOYEEID > 0)
                    {
                        cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                        // The employee combo is locked only when the database identifier matches
                        // one fixed value.
                        if (ZenbeVia.General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706995422))
                        {
                            cbEmployee.Enabled = false;
                        }
                    }
                }
            }

            chkPrintAfterSave.Checked = Settings.InventorySettings.printAfterSave;
            btnBillwise.Visible = Settings.AccountsSettings.MaintainBillwiseAccount;
        }

        /// <summary>
        /// s and L1 start as empty text and 1 and are passed by ref. Whatever getLastVoucherNumber
        /// leaves in them becomes the prefix and number shown. If the call leaves them unchanged,
        /// the form shows an empty prefix and number 1.
        /// </summary>
        private void GetNextVrNo()
        {
            string s;
            s = "";
            long L1;
            L1 = 1;
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, chkEnableVrPrefix.Checked,
                ref s, ref L1);
            txtVrPrefix.Text = s;
            txtVrNumber.Text = L1.ToString();
        }

        private void InitializeFormControls()
        {
        }

        /// <summary>
        /// The update is built only from InvTransMasterID and an empty remark. It therefore has to
        /// run while that ID still holds the edited voucher.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit)
            {
                var IM = new InventoryTransactionMaster();
                IM.TType = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383559810);
                IM.InvTransactionMasterID = InvTransMasterID;
                IM.EditRemarks = "";
                IM.UpdateTransactionEditMode();
            }
        }

        /// <summary>
        /// LedgerID stays 0 unless the selected-party filter is checked. The stored procedure
        /// receives the branch, the product, that ledger and a fixed 0. Table 0 of the result feeds
        /// the purchase grid and table 1 feeds the sales grid.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                var DS = new DataSet();
                int LedgerID;
                LedgerID = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    // The ?. operator makes a missing party selection null, which concatenation
                    // turns into empty text before Convert.ToInt32 runs.
                    LedgerID = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048390548) + cbParty.SelectedValue?.ToString());
                }

                var Parameter = new object[,]
                {
                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193976787), ZenbeVia.General.BRANCHID},
                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667403160), ProductID},
                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383506720), LedgerID},
                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058513229), 0}
                };
                DS = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710274591), Parameter);
                dgvPurchaseDetails.DataSource = DS.Tables[0];
                dgvSalesDetails.DataSource = DS.Tables[1];

                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();

                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;

                // The entry grid shrinks to make room for the panel. For example, a summary top of
                // 600 and a masters bottom of 120 give a grid height of 600 - 120 - 130 = 350. The
                // panel is then placed directly below the grid.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// LoadNextVrNo set to false skips both EnableControls and GetNextVrNo, so the current
        /// voucher number stays in place.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            // This must run first, because UndoEditMode reads isEdit and InvTransMasterID, and
            // both are reset further down.
            UndoEditMode();
            chkSelectDebitAccount.Checked = false;
            AllowStockUpdate = true;
            InvTransMasterID = 0L;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            IsSaveClicked = false;

            Address4 = Address2 = Address3 = "";
            DRInvTransMasterID = 0L;
            dgvInventory.ClearGridView();
            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
            cbDebitLedger.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
            // A preset cost centre overrides the default one and locks the combo. Nothing in this
            // method enables the combo again.
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }

            btnSave.Enabled = false;
            cbPriceCategory.SelectedIndex = 0;
            Msg = "";
            txtSalesInvoiceNumber.Text = "";
            pnlProductInfo.Visible = false;
            CbSupplyType.SelectedIndex = 0;
            txtRefNo.Text = "";
            // The cash-paid box takes its state from the default-cash-paid box, so that choice
            // carries over from one voucher to the next.
            chkCashPaid.Checked = chkSetDefaultCashPaid.Checked;

            // Clearing this flag makes the next Initialize run its full default setup.
            isInvokingTrans = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtCashPaid.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227175188);
            if (ZenbeVia.General.EMPLOYEEID > 0)
                cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
            txtSalesInvoiceNumber.Enabled = true;
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
                if (!ZenbeVia.General.IsMaintainshift)
                {
                    cbParty.Enabled = true;
                }
            }
            else
            {
                cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
            }

            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            txtRemarks.Text = "";
            // The chained assignment gives all six controls the same text. lblGrandTotal is then
            // overwritten on the next line.
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text =
                txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552628365);
            lblGrandTotal.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192527583);
            PartyAccTransDetailID = 0L;
            PartyCashPaidTransDetailID = 0L;
            OldLedgerID = 0L;
            DsBillWiseTrans = null;
            lblTotTax.Properties.DataSource = null;
            lblTotTax.EditValue = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840757032);

            txtDespatchNo.Text = "";
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            txtPINo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558259636);
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            txtDeliveryNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706979434);
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421781748);
            lblCounterName.Visible = false;
            lblCounterName.SendToBack();
            // The warehouse defaults are applied after the party defaults.
            setwarehouse();

            // E-invoicing is checked and enabled only when the setting is on and the upper-cased
            // form type matches one of three fixed values. In every other case the box is
            // unchecked and disabled.
            if (Settings.InventorySettings.EnableEInvoice && (FORMTYPE.ToUpper() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747333833) ||
                                                              FORMTYPE.ToUpper() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271823743) || FORMTYPE.ToUpper() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28253216)))
            {
                chkEInvoice.Checked = chkEInvoice.Enabled = true;
            }
            else
            {
                chkEInvoice.Checked = chkEInvoice.Enabled = false;
            }

            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            if (LoadNextVrNo)
                EnableControls();

            // The current cell is set again after EnableControls, returning focus to the first
            // writable column of row 0.
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
            if (LoadNextVrNo)
                GetNextVrNo();

            // For one database identifier, the party is replaced by the default customer ledger.
            // This overrides the cash or counter ledger chosen above.
            if (ZenbeVia.General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000783924))
            {
                if (ZenbeVia.General.EMPLOYEEID > 0)
                {
                    cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                    // Inside that branch, the employee combo is locked only when the identifier
                    // also matches a second fixed value.
                    if (ZenbeVia.General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213136256))
                        cbEmployee.Enabled = false;
                }

                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
            }
        }

        /// <summary>
        /// The warehouse is chosen in this order: a preset warehouse, which also locks the combo,
        /// then the counter warehouse, then the default warehouse. When there is no preset and the
        /// business type equals a fixed value, the current selection is left untouched.
        /// </summary>
        private void setwarehouse()
        {
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                if (Settings.MainSettings.BusinessType != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580717579))
                {
                    if (Settings.AccountsSettings.AllowSalesCounter &&
                        ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        // The counter warehouse is locked only for one database identifier;
                        // otherwise it stays editable.
                        if (ZenbeVia.General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769244009))
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }
        }

        /// <summary>
        /// This setting decides whether supplier ledgers appear in the party combo alongside cash,
        /// bank, customer and employee ledgers.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!Settings.InventorySettings.ShowAccountPayableInSales)
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers_Employees;
            }
            else
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers_Employees;
            }
        }
    }
}
