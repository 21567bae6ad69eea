/*
 * Records a service return in one of two ways: a stock return with its accounting, or an
 * accounts-only service entry when the non-inventory box is ticked. Save runs the steps in a fixed
 * order. It writes the inventory master from the header controls, then one detail per filled grid
 * row keyed to that master's ID, then an account master and its party line, and finally billwise
 * details when the party's ledger needs them. Any step that returns 0 stops the chain, and Save
 * then returns 0. The fields isEdit, InvTransMasterID, AllowStockUpdate and PartyAccTransDetailID
 * carry state between a save and the next ClearControls, which undoes edit mode and resets the
 * form for the next entry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using JalroNia;
using IxdeNex;
using ZenleTo;
using ZenbeVia;
using DevExpress;
using DevExpress.XtraEditors;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Masters;
using CydaVo.Transactions;
using System.Web;
using Newtonsoft.Json;
using ZenbeVia.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrintingLinks;
using DataTable = System.Data.DataTable;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the form for a new return, as the service invoice does. A blank FormType shows
        /// the title alone.
        /// </summary>
        public frmServiceReturn(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            if (FormType.Trim() == "")
                this.Text = Title;
            else
                this.Text = Title + " - " + FormType;
            this.FormCode = FormCode;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            // The party ledger type is chosen before the ledger list is refreshed two lines below.
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            cbParty.refreshAccountLedgers();
            // The grid layout code joins voucher type and form type, so voucher type SR with form
            // type B gives SRB. Each form type therefore keeps its own grid code.
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Rights are applied first and the inventory-entry setting after them. When that
            // setting is off, save, edit and delete stay disabled whatever the rights allow, while
            // print still follows the rights alone.
            SetUserRights();
            if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                this.btnSave.Enabled = false;
                this.btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// As on the service invoice: a closed financial year disables save, edit and delete;
        /// otherwise each button follows the user's rights on this form code.
        /// </summary>
        private void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == "Closed")
            {
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnSave.Enabled = false;
            }
            else
            {
                // Each check can only disable a button and never enables one, so a button already
                // turned off elsewhere stays off. Print is untouched when the year is closed.
                if (!ZenbeVia.UserRights.HasAddRight(this.FormCode))
                    this.btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(this.FormCode))
                    this.btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(this.FormCode))
                    this.btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(this.FormCode))
                    this.btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// As on the service invoice: the header, grid and totals panels are unlocked again.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;

            dgvInventory.Enabled = true;

            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// As on the service invoice: the header, grid and totals panels are locked, and the
        /// entry box and batch list are hidden.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;

            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;

            pnlAmountSummary.Enabled = false;
        }

        /// <summary>
        /// Returns the saved ID or 0. On the inventory path the ID is the inventory master's. On
        /// the non-inventory path it is the account master's, because no inventory master exists
        /// there. The -1 start value is replaced on every path.
        /// </summary>
        long Save()
        {
            long masterID = -1;
            long saveRes = 0;
            long accres = 0;
            long billwiseResult = 0;
            if (chkNonInventoryService.Checked)
            {
                // saveRes is still 0 here, so the account master is written with no inventory
                // transaction linked to it.
                billwiseResult = SaveAccounts(saveRes);
                if (billwiseResult > 0)
                {
                    // Billwise details are written only for a party whose ledger is billwise.
                    // Their result does not change masterID.
                    if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                        SaveBillwiseDetails();
                    masterID = billwiseResult;
                }
            }
            else
            {
                saveRes = SaveInvTranMaster();
                // A failed master save shows the save error message only in edit mode. A new entry
                // that fails shows no message here.
                if (isEdit && saveRes == 0)
                {
                    ZenbeVia.General.ShowMessageBox(ZenbeVia.General.Constants.MessageTypes.saveErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                if (saveRes > 0)
                {
                    // Stock lines need the master ID, so they are written only after the master
                    // has saved.
                    accres = SaveInvTransDetails(saveRes);
                    if (accres > 0)
                    {
                        // The account master receives the inventory master ID as its link. It is
                        // written only after every stock line has saved.
                        billwiseResult = SaveAccounts(saveRes);
                        if (billwiseResult > 0)
                        {
                            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                                SaveBillwiseDetails();
                            masterID = saveRes;
                        }
                    }
                }
                else
                {

                }
            }
            // The stock-lines result is checked only on the inventory branch, since the
            // non-inventory branch never saves stock lines. Any closed database connection during
            // the save also zeroes masterID.
            if (((!chkNonInventoryService.Checked && accres == 0) || billwiseResult == 0) || ZenbeVia.DB.DBConnectionCloseCount > 0)
                masterID = 0;

            return masterID;
        }
        /// <summary>
        /// Copies the header controls into a new master object and returns the ID from SaveMaster.
        /// Any exception, such as a non-numeric job card number or a null party selection, gives 0,
        /// which Save treats as a failure.
        /// </summary>
        long SaveInvTranMaster()
        {
            long InvTransMasterID = 0;
            InventoryTransactionMaster InvTranM = new InventoryTransactionMaster();
            try
            {
                // A new entry sends ID 0. An edit sends the stored ID of the return being edited.
                if (!isEdit) InvTranM.InvTransactionMasterID = 0;
                else InvTranM.InvTransactionMasterID = this.InvTransMasterID;
                InvTranM.TransactionDate = dtpTransDate.Value;
                InvTranM.ActiveStatus = true;
                InvTranM.Address1 = txtAddress.Text;
                InvTranM.Address2 = InvTranM.Address3 = InvTranM.Address4 = "";
                InvTranM.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                InvTranM.AdjustMentType = "A";
                InvTranM.Amount = 0;
                InvTranM.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                InvTranM.CashReceived = InvTranM.CashReturned = 0;
                InvTranM.PartyName = txtPartyName.Text;
                // Convert.ToInt32 turns a null SelectedValue into 0.
                InvTranM.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                InvTranM.DeliveryNoteNumber = txtRefNo.Text;
                InvTranM.DeliveryDate = dtpRefDate.Value.Date;
                InvTranM.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                InvTranM.EmployeeIncentive = 0;
                InvTranM.FromWarehouseID = 0;
                // The inventory ledger comes from the default sales return account setting, not
                // from any control on this form.
                InvTranM.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
                // ToString on a null party selection throws, and the catch below turns that into a
                // 0 result.
                InvTranM.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                InvTranM.ReferalAgentID = 0;
                InvTranM.Remarks = txtRemarks.Text;
                InvTranM.RoundAmount = 0;
                // The salesman is the employee picked on the form.
                InvTranM.SalesManID = InvTranM.EmployeeID;
                InvTranM.EmployeeIncentive = 0;
                // The "0" prefix turns a null SelectedValue into 0; otherwise the selection is
                // stored as it is.
                if (cbWarehouse.Text != "")
                    InvTranM.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else
                    InvTranM.FromWarehouseID = 0;
                InvTranM.VoucherNumber = txtVrNumber.Text;
                InvTranM.VoucherPrefix = txtVrPrefix.Text;
                InvTranM.VoucherForm = this.FORMTYPE;
                InvTranM.VoucherType = this.VOUCHERTYPE;
                InvTranM.SRAmount = 0;
                InvTranM.DespatchDate = dtpDespatch.Value;
                InvTranM.DespatchDocumentNumber = txtDespatchNo.Text;
                // An empty driver gives 0.
                InvTranM.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                InvTranM.OrderDate = dtpOrder.Value.Date;
                // The "0" prefix lets an empty job card number parse as 0. A non-numeric job card
                // number throws, so the method returns 0.
                InvTranM.QuotationNumber = Convert.ToInt64("0" + txtJobCardNumber.Text);
                InvTranM.QuotationDate = dtpQuotation.Value.Date;
                InvTranM.PurchaseInvoiceNumber = txtPINo.Text;
                InvTranM.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                InvTranM.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                InvTranM.GatePassNo = txtGatePassNo.Text;
                InvTranM.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                InvTranM.DueDate = dtpDueDate.Value.Date;
                InvTranM.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                InvTranM.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                // Gross and discount totals are summed again from the grid columns, while tax and
                // grand total are read from the summary labels.
                InvTranM.TotalGross = dgvInventory.CalculateColumnSum("GrossValue");
                InvTranM.TotalDiscount = dgvInventory.CalculateColumnSum("DiscountAmt1");
                InvTranM.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                InvTranM.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                InvTranM.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                // AllowStockUpdate is reset to true by ClearControls, and the same value is also
                // stamped on every detail row.
                InvTranM.StockUpdate = AllowStockUpdate;
                InvTransMasterID = InvTranM.SaveMaster();
            }
            catch (Exception ex)
            {
                InvTransMasterID = 0;
            }
            return InvTransMasterID;
        }
        /// <summary>
        /// One detail object is reused for every row, and each field is overwritten before each
        /// SaveDetails call. Returns the last row's result, or 0 on the first failure. If the first
        /// row's QtyInNumbers is blank, nothing is saved and 0 comes back, so Save fails.
        /// </summary>
        long SaveInvTransDetails(long MasterID)
        {
            long saveResult = 0;
            InventoryTransactionsDetails ITD = new InventoryTransactionsDetails();
            ITD.InvTransactionMasterID = MasterID;
            ITD.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                // The first row with a blank QtyInNumbers ends the loop, so filled rows below a
                // blank one are never saved.
                if (dgvInventory.Rows[i].Cells["QtyInNumbers"].FormattedValue.ToString() == "")
                {
                    break; 
                }
                ITD.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["BatchID"].Value.ToString());
                ITD.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                ITD.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                // The QtyInNumbers value is stored as entered.
                ITD.QtyInNumbers = Convert.ToInt64(dgvInventory.Rows[i].Cells["QtyInNumbers"].FormattedValue.ToString());
                ITD.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                ITD.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["RWithTax"].FormattedValue.ToString());
                // A blank or zero rate with tax falls back to the unit price. A unit price of 100
                // with RWithTax empty stores 100.
                if (ITD.RateWithTax == 0)
                    ITD.RateWithTax = ITD.UnitPrice;
                ITD.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DisPerc"].FormattedValue.ToString());
                ITD.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscAmt"].FormattedValue.ToString());
                ITD.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                ITD.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["VatPercentage"].FormattedValue.ToString());
                ITD.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TotalTax"].FormattedValue.ToString());
                ITD.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["AddTaxPerc"].FormattedValue.ToString());
                ITD.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["AddTaxAmt"].FormattedValue.ToString());
                ITD.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                ITD.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TotalAmt"].FormattedValue.ToString());
                ITD.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscAmt"].FormattedValue.ToString());
                ITD.ProductDescription = dgvInventory.Rows[i].Cells["Description"].FormattedValue.ToString();
                // When warehouses are maintained, every row takes the header warehouse, and an
                // empty selection gives 0. Otherwise each row uses warehouse 1.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    ITD.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else
                    ITD.WareHouseID = 1;
                ITD.InvStatus = "";
                ITD.StockUpdate = AllowStockUpdate;
                saveResult = ITD.SaveDetails();
                // A zero result or a closed database connection stops the loop at once, so the
                // remaining rows are not attempted.
                if (saveResult == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                    return 0;
            }
            return saveResult;
        }
        /// <summary>
        /// Returns the account master ID only when both the master and its party detail save.
        /// Otherwise, or on any exception, it returns 0.
        /// </summary>
        long SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long masterID = SaveAccMaster(InvTransMasterID);
                if (masterID > 0)
                {
                    if (SaveAccDetails(masterID) > 0)
                    {
                        return masterID;
                    }
                    else
                        return 0;
                }
                else
                    return 0;
            }
            catch (Exception e)
            {
                return 0;
            }
        }
        /// <summary>
        /// Builds a new account master (the ID is always 0) linked to the given inventory
        /// transaction and returns the ID from Save, or 0 on an exception.
        /// </summary>
        long SaveAccMaster(long InvTransMasterID)
        {
            long saveResult = 0;
            AccTransactionMaster TM = new AccTransactionMaster();
            try
            {
                TM.AccTransactionMasterID = 0;
                TM.InvTransactionID = InvTransMasterID;
                TM.BankDate = DateTime.Today;
                TM.CheckBouncedDate = DateTime.Today;
                TM.CommonNarration = "";
                TM.CostCentreID = 0;
                TM.CreditNoteTransID = 0;
                TM.CurrencyID = 1;
                TM.CurrencyRate = 1;
                TM.DebitNoteTransID = 0;
                TM.DepartmentID = 1;
                TM.DueDate = dtpTransDate.Value;
                TM.EmpIncentive = 0;
                TM.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                TM.FormType = this.FORMTYPE;
                // The edit flag is passed on even though the master ID sent is 0.
                TM.isEdit = isEdit;
                TM.IsPosted = true;
                TM.OnlineTrans = "";
                TM.Particulars = cbParty.Text;
                TM.ReferenceDate = dtpRefDate.Value;
                TM.ReferenceNumber = txtRefNo.Text.Trim();
                TM.Remarks = "";
                // Voucher types SI, SE and PR post the grand total as a debit. Types SR, SRT, PI
                // and PE post it as a credit. Any other type matches neither case, so DrCr and the
                // totals keep whatever the new object holds.
                switch (VOUCHERTYPE)
                {
                    case "SI":
                    case "SE":
                    case "PR":
                        TM.DrCr = "D";
                        TM.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        TM.TotalCredit = 0;
                        break;
                    case "SR":
                    case "SRT":
                    case "PI":
                    case "PE":
                        TM.DrCr = "C";
                        TM.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        TM.TotalDebit = 0;
                        break;
                }
                TM.TotDiscount = 0;
                TM.TransactionDate = dtpTransDate.Value;
                // The voucher number text goes through Val before the Int64 conversion, so an
                // empty box does not throw here.
                TM.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                TM.VoucherPrefix = txtVrPrefix.Text;
                TM.VoucherType = this.VOUCHERTYPE;
                // A fresh GUID is made on every save, including saves made in edit mode.
                TM.UUID = System.Guid.NewGuid().ToString();
                saveResult = TM.Save();
            }
            catch (Exception e)
            {
                saveResult = 0;
            }
            return saveResult;
        }
        /// <summary>
        /// Sets the fields shared by the account lines, then hands the same object to
        /// SavePartyAccountDetails. That call fills in the ledgers and the amount, and its detail
        /// ID is the result, or 0.
        /// </summary>
        long SaveAccDetails(long MasterID)
        {
            long saveResult = 0;
            long saveResult1 = 0;
            long saveResult2 = 0;
            AccTransactionDetails TD = new AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            // The string reads the same day-first or month-first, so the date is 1 January 1801
            // under either culture order.
            TD.BankDate = Convert.ToDateTime("1/1/1801");
            TD.CheckStatus = "";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = txtRemarks.Text;
            TD.ProjectSiteID = 0;
            // The object goes by ref, so the ledger and amount fields set inside the call are on
            // this same TD.
            saveResult2 = SavePartyAccountDetails(ref TD);
            if (saveResult2 == 0)
                return 0;
            else
                return saveResult2;
        }
        /// <summary>
        /// Writes one line for the grand total against the default service account, with the party
        /// as related and particulars ledger. A null party selection converts to 0. The returned
        /// detail ID is kept in PartyAccTransDetailID until ClearControls zeroes it.
        /// </summary>
        long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long TransDetailID = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultServiceAccount);

            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TransDetailID = TD.Save();
            this.PartyAccTransDetailID = TransDetailID;
            return TransDetailID;
        }
        bool Delete()
        {
            return true;
        }
        void LoadDetails()
        {
        }
        void GetNextVoucherNumber()
        {
        }
        /// <summary>
        /// Prints the voucher for the given master ID, previewing it when the preview box is
        /// ticked. The print is logged only if the PrintTrans constructor returns without throwing.
        /// Any exception skips both the print and the log, and no message is shown.
        /// </summary>
        void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, System.DateTime.Today.ToShortDateString(),
                    chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                // The log text joins its parts with spaces except prefix and number. Voucher type
                // SR, an empty form type, prefix SR and number 12 give "Printed SR  SR12".
                ZenbeVia.General.SaveUserActions(
                    "Printed " + VOUCHERTYPE + " " + FORMTYPE + " " +
                        txtVrPrefix.Text + txtVrNumber.Text, "Print", this.FormCode, "");
            }
            catch (Exception e)
            {

            }
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {

        }

        private void editButton1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// When no transaction is being invoked, it sets the voucher number and dates, fills the
        /// grid with blank rows and places the cursor in the first writable cell. The
        /// print-after-save and billwise settings are applied in both cases.
        /// </summary>
        void Initialize()
        {
            if (!isInvokingTrans)
            {
                GetNextSIVrNo();
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                // 500 blank rows are added up front. The save loop stops at the first row with a
                // blank QtyInNumbers, so unused rows are never written.
                dgvInventory.Rows.Add(500);
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

                InitializeFormControls();
                // The selected employee is captured before the list refresh and set again
                // afterwards. A null selection gives 0.
                Int32 EmployeeID = Convert.ToInt32("0" + cbEmployee.SelectedValue);
                cbEmployee.RefreshEmployees();
                cbEmployee.SelectedValue = EmployeeID;
                // Only when Constructor is false does it fetch the next voucher number, pick the
                // first price category and set the party. It also clears the employee that was
                // just restored above.
                if (!Constructor)
                {
                    GetNextVrNo();
                    cbPriceCategory.RefreshPriceCategories();
                    cbPriceCategory.SelectedIndex = 0;
                    // With a counter cash ledger and sales counters allowed, the party is fixed to
                    // that ledger and the combo is locked. Otherwise the default cash ledger is
                    // selected.
                    if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                    {
                        cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                        cbParty.Enabled = false;
                    }
                    else
                    {
                        cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                    }

                    cbEmployee.SelectedIndex = -1;
                }
            }
            chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
            btnBillwise.Visible = ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount;
        }
        /// <summary>
        /// The current prefix is passed in, and the prefix and number come back by ref. If the call
        /// leaves them unchanged, the boxes show an empty prefix and number 1.
        /// </summary>
        void GetNextVrNo()
        {
            string Prefix = "";
            long Number = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref Prefix, ref Number);
            txtVrPrefix.Text = Prefix;
            txtVrNumber.Text = Number.ToString();
        }
        void InitializeFormControls()
        {
        }
        /// <summary>
        /// Only an edit session calls UpdateTransactionEditMode, with blank remarks, for the stored
        /// master ID. It must run while InvTransMasterID still holds that ID.
        /// </summary>
        void UndoEditMode()
        {
            if (isEdit)
            {
                InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
                InvTransMaster.TType = VOUCHERTYPE;
                InvTransMaster.InvTransactionMasterID = InvTransMasterID;
                InvTransMaster.EditRemarks = "";
                InvTransMaster.UpdateTransactionEditMode();
            }
        }
        /// <summary>
        /// Resets the form for a new entry. With LoadNextVrNo false, the panels stay as they are
        /// and no new voucher number is fetched. Save, edit, delete and print are all disabled at
        /// the end.
        /// </summary>
        void ClearControls(bool LoadNextVrNo = true)
        {
            // This runs first because the master ID and isEdit are cleared further down, and the
            // edit-mode update needs both.
            UndoEditMode();
            AllowStockUpdate = true;
            InvTransMasterID = 0;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            IsSaveClicked = false;
            dgvInventory.ClearGridView();
            btnSave.Enabled = false;
            cbPriceCategory.SelectedIndex = 0;
            txtJobCardNumber.Text = "";
            txtRefNo.Text = "";
            isInvokingTrans = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            cbEmployee.SelectedIndex = -1;
            txtJobCardNumber.Enabled = true;
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            }
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            // The chained assignment sets all six boxes and labels to "0".
            txtNetAmount.Text = txtBillDiscount.Text = lblTotTax.Text = txtRoundAmt.Text = txtAdditionalAmount.Text = lblGrandTotal.Text = "0";
            lblGrandTotal.Text = "0";
            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = 0.ToString();
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = 0.ToString();
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0";

            // A preset warehouse is selected and locked. Otherwise the default warehouse from
            // settings is selected.
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }

            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            if (LoadNextVrNo)
                EnableControls();

            this.dgvInventory.CurrentCell = this.dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            // isEdit is cleared only after UndoEditMode has used it at the top.
            isEdit = false;
            IsRowEdit = false;
            if (LoadNextVrNo)
                GetNextVrNo();
        }
        /// <summary>
        /// A setting decides whether suppliers appear in the party list along with cash, bank and
        /// customer ledgers.
        /// </summary>
        void SetAccLedgerType()
        {
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private System.Windows.Forms.TextBox txtData;
        private AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        /// <summary>
        /// Voucher type given to the constructor. It drives the debit or credit choice in
        /// SaveAccMaster, the grid code and the voucher number lookup.
        /// </summary>
        private string VOUCHERTYPE;
        private System.Windows.Forms.ToolStripButton btnSave;
        private string FORMTYPE;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private WarehouseCombo cbWarehouse;
        /// <summary>
        /// 0 when no saved return is loaded. In edit mode it holds the ID that SaveInvTranMaster
        /// and UndoEditMode send.
        /// </summary>
        long InvTransMasterID = 0;
        private PriceCategoryCombo cbPriceCategory;
        private EmployeeCombo cbEmployee;
        /// <summary>
        /// Chooses the ID sent by SaveInvTranMaster and whether UndoEditMode does anything.
        /// ClearControls resets it to false.
        /// </summary>
        bool isEdit = false;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private System.Data.DataSet DsBillWiseTrans;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.Panel pnlMore;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private int pnlvisiblecnt;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        /// <summary>
        /// When true, Initialize skips the voucher, date and grid setup. ClearControls resets it to
        /// false.
        /// </summary>
        private bool isInvokingTrans = false;
        /// <summary>
        /// Copied to the master and to every detail row as their StockUpdate flag. ClearControls
        /// resets it to true.
        /// </summary>
        private bool AllowStockUpdate;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.TextBox txtDespatchNo;
        private long OldLedgerID;
        private ZenbeVia.Windows.Forms.TextBox txtRefNo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenleTo.VehicleCombo cbVehicle;
        System.Data.DataSet dsPartyMaster;
        private bool IsSaveClicked = false;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.Label lblTotTax;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDespatch;
        private ZenleTo.EmployeeCombo cbDriver;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpOrder;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpQuotation;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtPINo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpPurchase;
        private ZenleTo.EmployeeCombo cbDeliveryman;
        private ZenbeVia.Windows.Forms.TextBox txtGatePassNo;
        private ZenbeVia.Windows.Forms.TextBox txtJobCardNumber;
        /// <summary>
        /// When ticked, Save writes only the accounts and skips the inventory master and stock
        /// lines.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkNonInventoryService;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDueDate;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesmanInc;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private ZenbeVia.Windows.Forms.ComboBox txtSIPrefix;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private DateTime PrevTransDate;
        private ZenbeVia.Windows.Forms.TextBox txtOrderNo;
        private ZenbeVia.Windows.Forms.TextBox txtQuotationNo;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryNo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDelivery;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDueDays;
        private DataGridViewTextBoxColumn ProductID;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.TextBox txtDRNo;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        /// <summary>
        /// When false, Initialize also fetches the voucher number and sets the default price
        /// category, party and employee.
        /// </summary>
        private bool Constructor;
        private ZenbeVia.Windows.Forms.Button btnBillwise;
        /// <summary>
        /// Detail ID of the party account line from the last save. ClearControls resets it to 0.
        /// </summary>
        long PartyAccTransDetailID = 0;
        private long PartyCashRcvdTransDetailID;
        bool IsRowEdit = false;
    }
}
