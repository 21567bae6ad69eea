/*
 * Builds and saves a goods receipt voucher screen. The constructor stores the voucher identity,
 * applies settings to show, hide or lock controls and pick a warehouse, fills the combos and the
 * grid, and then loads a master through LoadInvTransMaster. ShowPDTTransactions reloads the screen
 * from a PDT transaction as a new, unsaved voucher. Validate gates a save by checking the date,
 * the invoiced state, the totals, the closed date, the party and the grid rows. Save writes the
 * master through SaveInvTranMaster and then the details. The methods share isEdit,
 * InvTransMasterID, PDTInvTransMasterID and Msg.
 */
using System;
using System.Windows.Forms;
using IxdeNex.Transaction;
using CydaVo.Masters;
using ZenbeVia;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form
    {
        public frmGoodsReceiptNoteGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            // The caption joins the title and the form type, so Title "Goods Receipt" with
            // FormType "IMPORT" becomes "Goods Receipt (IMPORT)".
            this.Text = Title + " (" + FormType + ")";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // The size button is kept only when the business type is exactly "CLOTHING".
            if (ZenbeVia.Settings.MainSettings.BusinessType != "CLOTHING")
                btnSize.Visible = false;
            chkDummyCombo.Checked = ZenbeVia.Settings.InventorySettings.LoadDummyProducts;

            // The party ledger filter is set here, ahead of cbParty.refreshAccountLedgers further
            // down.
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            RefreshCombo();

            // Warehouse choice runs in priority order. A preset warehouse is selected and the
            // combo is locked. Otherwise, for a type other than jewellery, the counter warehouse
            // is used when sales counters are allowed and one exists, and the default warehouse is
            // used in all other cases. Jewellery without a preset gets no selection here.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;

                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    if (ZenbeVia.Settings.MainSettings.BusinessType != "JEWELLERY")
                    {
                        if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                        {
                            cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                            // For this one database ID, the counter warehouse is also locked
                            // against change.
                            if (ZenbeVia.General.DBID_VALUE.Trim() == ("00127"))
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

            InitializeSummaryColumns();

            txtVrNumber.Text = VoucherNo.ToString();
            // The grid code concatenates the two strings, for example "15" and "IMPORT" give
            // "15IMPORT".
            dgvInventory.GridViewCode = VoucherType + FormType;
            // A block of 1000 blank rows is added up front. Validate uses FirstFreeRow to separate
            // entered rows from these blank ones.
            dgvInventory.Rows.Add(1000); // for dymmy rows

            cbEmployee.RefreshEmployees();
            dsPartyMaster = new Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();

            // The flag is raised before the master is loaded. It is raised again further down,
            // after the dummy product refresh.
            isInvokingTrans = true;
            LoadInvTransMaster("0: ", false, "");
            // User rights are applied after the load. The settings check below runs later still,
            // so it can disable save, edit and delete whatever rights allow.
            SetUserRights();

            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // setdatatable adds named columns to dtTemp, so it must run only once per form. A
            // second call would hit duplicate column names, which DataTable rejects.
            setdatatable();

            cbDummyCode.RefreshDummyProducts();
            isInvokingTrans = true;
            // Only the "IMPORT" form shows the import panel and the gross-net column.
            // SaveInvTranMaster likewise reads the currency and the exchange rate only for that
            // form type.
            if (FORMTYPE == "IMPORT")
            {
                pnlImport.Visible = true;
                dgvInventory.Columns["colGrossNetAmount"].Visible = true;
            }
            else
            {
                pnlImport.Visible = false;
                dgvInventory.Columns["colGrossNetAmount"].Visible = false;
            }

        }

        /// <summary>
        /// Loads the PDT transaction with the "15:" key, then clears InvTransMasterID and isEdit so
        /// a save inserts a new master instead of updating. PDTInvTransMasterID stays set. Validate
        /// uses it to reject an already invoiced transaction, and SaveInvTranMaster uses it to mark
        /// the transaction invoiced after a save.
        /// </summary>
        public void ShowPDTTransactions(long MasterID, string FormType = "")
        {
            PDTInvTransMasterID = MasterID;
            LoadInvTransMaster("15:", false, FormType);
            InvTransMasterID = 0;

            isInvokingTrans = true;
            // A fresh voucher number is fetched because the record will be saved as a new voucher.
            GetNextVrNo();
            isEdit = false;

            btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            // Save is enabled only with the add right. Edit, delete and print stay off since
            // nothing is saved yet.
            if (ZenbeVia.UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;

            EnableControls();
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
        }

        /// <summary>
        /// Suppliers, cash and bank ledgers are always offered. Customers are added only when the
        /// setting allows receivables in purchase.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountReceivableInPurchase)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }
        /// <summary>
        /// All seven columns are typed as string, so numeric values are stored as text.
        /// </summary>
        private void setdatatable()
        {

            dtTemp.Columns.Add("Cpcode", typeof(string));
            dtTemp.Columns.Add("Quantity", typeof(string));
            dtTemp.Columns.Add("Limitation", typeof(string));
            dtTemp.Columns.Add("UnitPrice", typeof(string));
            dtTemp.Columns.Add("GrossAmount", typeof(string));
            dtTemp.Columns.Add("DiscountType", typeof(string));
            dtTemp.Columns.Add("DiscountAmount", typeof(string));


        }
        /// <summary>
        /// colCPCode is marked as the required column, and the listed columns receive automatic
        /// totals. Sorting is switched off for every column, which keeps the entered rows ahead of
        /// the pre-added blank rows.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["colCPCode"].Index;

            dgvInventory.ShowAutoSummary = true;

            dgvInventory.AddSummaryColumns("colUnitPrice");
            dgvInventory.AddSummaryColumns("colUnitprice2");
            dgvInventory.AddSummaryColumns("colQty");
            dgvInventory.AddSummaryColumns("colFreeQty");
            dgvInventory.AddSummaryColumns("colGrossAmount");
            dgvInventory.AddSummaryColumns("colNetAmount");
            dgvInventory.AddSummaryColumns("colDiscAmount");
            dgvInventory.AddSummaryColumns("colVATAmount");
            dgvInventory.AddSummaryColumns("colDiscAmount1");
            dgvInventory.AddSummaryColumns("colDiscAmount2");
            dgvInventory.AddSummaryColumns("colDiscAmount3");
            dgvInventory.AddSummaryColumns("colWDprice");
            dgvInventory.AddSummaryColumns("coltotalAmt");
            dgvInventory.AddSummaryColumns("colEXTAmount");

            dgvInventory.AddUserEntryColumns("colBatchNumber");
            dgvInventory.AddUserEntryColumns("colDiscAmount");
            dgvInventory.AddUserEntryColumns("colDiscPer");
            dgvInventory.AddUserEntryColumns("colUnitPrice");
            dgvInventory.AddUserEntryColumns("colUnitprice2");

            foreach (DataGridViewColumn column in dgvInventory.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

        }
        /// <summary>
        /// Checks run in order, and the first failure returns false. Only a true result lets the
        /// totals be recalculated from the grid.
        /// </summary>
        private bool Validate()
        {
            // validating transactiuondate
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == TransactionDateValidity.ERROR)
            {
                ZenbeVia.General.ShowMessageBox("Sorry, This entry date belongs to future date.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == TransactionDateValidity.WARNING)
            {
                // A WARNING result fails too, and this method shows no message for it.
                return false;
            }

            if (PDTInvTransMasterID > 0)
            {
                // A result of 0 is treated as "already invoiced", which blocks saving the PDT
                // transaction a second time.
                int i = new InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(PDTInvTransMasterID);
                if (i == 0)
                {
                    ZenbeVia.General.ShowMessageBox(string.Format("Transaction is already invoiced."), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            if (ZenbeVia.General.Val(lblGrandTotal.Text) < 0)
            {
                ZenbeVia.General.ShowMessageBox("Invoice amount cannot be less then 0.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // validating against closed date
            DateTime d = new InvAccTransactions().GetClosedDate(VOUCHERTYPE);
            // The entry date must be strictly after the closed date. With a closed date of 31
            // March, an entry on 31 March fails and 1 April passes.
            if (d.Date >= dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("Entry Date should be greater then Closed Date (" + d.ToShortDateString() + ")", "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (cbParty.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Please select Credit Account. Check Account Master", "Invalid Account", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Each row before FirstFreeRow must have a non-zero numeric stock code and a
            // non-empty, non-zero quantity.
            int i1 = dgvInventory.FirstFreeRow;
            for (int r = 0; r < i1; r++)
            {
                if (ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["colCPCode"].FormattedValue.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Invalid Code in Row : " + (r + 1) + ".\nPlease fix up the Stock Code ", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;

                }
                else if (dgvInventory.Rows[r].Cells["colQty"].FormattedValue.ToString() == "" || ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["colQty"].FormattedValue.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Qty should be greater then 0 in Row : " + (r + 1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            // Rows from FirstFreeRow onward must all be empty. Any stock code found there fails
            // validation.
            for (int r = i1; r < dgvInventory.Rows.Count; r++)
            {
                if (dgvInventory.Rows[r].Cells["colCPCode"].FormattedValue.ToString() != "")
                {
                    ZenbeVia.General.ShowMessageBox("You have a dummy code in Row : " + (i1 + 1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;

                }
            }
            // The summary is switched on just long enough to compute, then switched off again.
            // CalculateTotal runs afterwards so that the totals match the grid being saved.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;

            CalculateTotal();

            return true;
        }

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            btnMore.Enabled = true;
        }

        /// <summary>
        /// Besides disabling the panels, this hides txtData and the batch panel. EnableControls
        /// does not show them again.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
            btnMore.Enabled = false;
        }

        /// <summary>
        /// Returns the master ID only when both the master and the details are saved, and 0 in
        /// every other case. Failure reasons are appended to Msg. Expense cost is set first.
        /// Batches are created only for voucher type "15". Batch prices are updated only when the
        /// setting allows it, colWdPrice is visible, and the business type is neither grocery nor
        /// pharmacy.
        /// </summary>
        private long Save()
        {
            long vValue = -1;
            long TMID = 0, TDID = 0, TMSID = 0;
            SetCommonExpenseCost();
            if (VOUCHERTYPE == "15") CreateBatch();
            // updating wd prices of the items
            if (ZenbeVia.Settings.InventorySettings.AllowUpdateSalesPriceFromPurchase
                && dgvInventory.Columns["colWdPrice"].Visible == true)
            {
                if (ZenbeVia.Settings.MainSettings.BusinessType != "GROCERY" && ZenbeVia.Settings.MainSettings.BusinessType != "PHARMACY")
                {

                    UpdateBatch();
                }
            }
            TMID = SaveInvTranMaster();
            // A non-zero DBConnectionCloseCount counts as a failure, both here and in the final
            // check.
            if (TMID == 0 && ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "Error Saving InvTransVchrMaster" + Environment.NewLine;
                return 0;
            }
            else if (isEdit && TMID == 0)
            {
                Msg = Msg + "Error Saving InvTransVchrMaster - Duplicated TMID" + Environment.NewLine;
                return 0;

            }
            else if (TMID > 1)
            {
                // Details are written only after the master returns an ID above 1, and they use
                // that ID as their parent.
                TDID = SaveInvTransDetails(TMID);


                if (TDID > 0)
                {
                    vValue = TMID;
                }
            }

            // If details were never saved or failed, the result drops to 0 even when the master
            // was written.
            if (TDID == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                vValue = 0;

            return vValue;
        }

        /// <summary>
        /// Copies the screen fields into an InventoryTransactionMaster and saves it. An ID of 0
        /// requests an insert, and InvTransMasterID requests an update when editing. Any exception
        /// is swallowed and returned as 0, which Save then reports in Msg.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long vValue = 0;
            InventoryTransactionMaster oInvMaster = new InventoryTransactionMaster();
            oInvMaster._GUID = GuId_Transaction;

            try
            {
                if (isEdit == false)
                {
                    oInvMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    oInvMaster.InvTransactionMasterID = InvTransMasterID;
                }
                // An empty party name is filled from the party combo's text. The text box is
                // updated as well, not only the saved record.
                if (txtPartyName.Text == "") txtPartyName.Text = cbParty.Text;
                oInvMaster.TransactionDate = dtpTransDate.Value;
                oInvMaster.ActiveStatus = true;
                oInvMaster.Address1 = txtAddress.Text;

                oInvMaster.Address2 = oInvMaster.Address3 = oInvMaster.Address4 = "";
                oInvMaster.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                oInvMaster.AdjustMentType = ((int)ZenleTo.CalculationType.ADDITIONINPERCENT).ToString();
                oInvMaster.Amount = 0;
                oInvMaster.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                oInvMaster.CashReceived = ZenbeVia.General.Val(txtCashPaid.Text);
                oInvMaster.CashReturned = 0;
                oInvMaster.PartyName = txtPartyName.Text;
                oInvMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                oInvMaster.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                oInvMaster.EmployeeIncentive = 0;
                oInvMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
                // Calls ToString on the selected value directly, which relies on Validate having
                // rejected an empty party selection.
                oInvMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                oInvMaster.ReferalAgentID = 0;
                oInvMaster.Remarks = txtRemarks.Text;
                oInvMaster.RoundAmount = 0;
                oInvMaster.SalesManID = oInvMaster.EmployeeID;
                oInvMaster.EmployeeIncentive = 0;
                if (cbWarehouse.Text != "")
                    oInvMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else
                    oInvMaster.FromWarehouseID = 0;
                oInvMaster.DespatchDate = dtpDespatch.Value;
                oInvMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                oInvMaster.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                oInvMaster.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                oInvMaster.OrderDate = dtpOrder.Value.Date;
                oInvMaster.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                oInvMaster.QuotationDate = dtpQuotation.Value.Date;
                oInvMaster.PurchaseInvoiceNumber = txtPINo.Text;
                oInvMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                oInvMaster.DeliveryNoteNumber = txtDeliveryNo.Text;
                oInvMaster.DeliveryDate = dtpDelivery.Value.Date;
                oInvMaster.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                oInvMaster.GatePassNo = txtGatePassNo.Text;
                oInvMaster.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                oInvMaster.DueDate = dtpDueDate.Value.Date;
                oInvMaster.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                oInvMaster.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                oInvMaster.VoucherNumber = txtVrNumber.Text;
                oInvMaster.VoucherPrefix = txtVrPrefix.Text;
                oInvMaster.VoucherForm = FORMTYPE;
                oInvMaster.VoucherType = VOUCHERTYPE;
                oInvMaster.TotalGross = dgvInventory.CalculateColumnSum("colGrossAmount");
                oInvMaster.TotalDiscount = dgvInventory.CalculateColumnSum("colDiscAmount");
                oInvMaster.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                oInvMaster.TotalGross = dgvInventory.CalculateColumnSum("colgrossamount");

                oInvMaster.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                oInvMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                oInvMaster.PurchaseInvoiceNumber = txtRefNo.Text;
                oInvMaster.PurchaseInvoiceDate = dtpRefDate.Value.Date;
                oInvMaster.IsInvoiced = IsInvoiced;

                if (FORMTYPE == "IMPORT")
                {
                    oInvMaster.CurrencyID = Convert.ToInt64(cbCurrency.SelectedValue);
                    oInvMaster.ExchangeRate = Convert.ToDouble(txtExchangeRate.Text);
                }
                else
                {
                    oInvMaster.CurrencyID = 0;
                    // Non-import vouchers are stored with currency 0 and an exchange rate of 1.
                    oInvMaster.ExchangeRate = 1;
                }
                oInvMaster.RandomKey = RandomKey;
                vValue = oInvMaster.SaveMaster();

                // The PDT transaction is marked invoiced only after the master save returns a
                // positive ID, and it is scoped to the current branch.
                if (vValue > 0 && PDTInvTransMasterID > 0)
                {
                    oInvMaster.UpdatePDTInvoiced(PDTInvTransMasterID, ZenbeVia.General.BRANCHID);

                }
            }
            catch (Exception) { vValue = 0; }
            return vValue;
        }
    }
}
