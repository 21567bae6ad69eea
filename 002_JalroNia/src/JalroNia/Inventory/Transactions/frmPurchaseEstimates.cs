/*
 * Collects one inventory voucher from a Windows form and stores it through a chain of save calls.
 * Save drives that chain: it writes the inventory master from the header controls, then one detail
 * per filled grid row, then an accounting master with a party line and, when there is tax, a tax
 * line, and finally bill-wise details when the party ledger requires them. Each step runs only
 * when the step before it returned a positive ID or true. The voucher type, prefix and form type
 * given to the constructor are kept in fields and written onto each record. isEdit and
 * InvTransMasterID decide whether the inventory master is sent as new or as an update.
 * ClearControls resets these flags and the controls for the next entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using IxdeNex.Masters;
using WF = System.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseEstimates : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Cleared to null by ClearControls so that bill-wise data from the previous voucher is not
        /// carried into the next one.
        /// </summary>
        private System.Data.DataSet DsBillWiseTrans = null;
        private string FORMTYPE = "";
        /// <summary>
        /// Key of the inventory master being edited. SaveInvTranMaster sends it only when isEdit is
        /// true, and ClearControls resets it to 0.
        /// </summary>
        private long InvTransMasterID = 0;
        private bool IsRowEdit = false;
        private long OldLedgerID = 0;
        /// <summary>
        /// Set by SavePartyAccountDetails to the returned detail ID plus one, and reset to 0 by
        /// ClearControls.
        /// </summary>
        private long PartyAccTransDetailID = 0;
        private long PartyCashRcvdTransDetailID = 0;
        private string VOUCHERPREFIX = "";
        private string VOUCHERTYPE = "";
        private System.ComponentModel.IContainer components = null;
        private System.Data.DataSet dsPartyMaster = new System.Data.DataSet();
        /// <summary>
        /// Chooses between sending InvTransMasterID or 0 as the master key, and is also passed on
        /// to the accounting master. ClearControls sets it back to false.
        /// </summary>
        private bool isEdit = false;
        /// <summary>
        /// True while an existing voucher is being opened. Initialize then skips all of its
        /// defaults.
        /// </summary>
        private bool isInvokingTrans = false;
        private bool isPostedTransaction = false;
        private int pnlvisiblecnt = 0;

        /// <summary>
        /// Uses the title alone when FormType is blank or whitespace; otherwise the form type is
        /// appended in brackets, so "Purchase" with "A" becomes "Purchase [A]".
        /// </summary>
        public frmPurchaseEstimates(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();

            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " [" + FormType + "]";
            }

            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;

            // Calls the refresh handler directly, with no sender or event arguments, before the
            // party data is loaded.
            btnRefresh_Click(null, null);
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            // The grid's view code joins the voucher type and form type, so "PURCHASE" with "A"
            // gives "PURCHASEA".
            dgvInventory.GridViewCode = VoucherType + FormType;

            // Rights are applied as the final step of construction.
            SetUserRights();
        }

        /// <summary>
        /// Opens the given voucher number.
        /// </summary>
        public frmPurchaseEstimates(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
            : this(VoucherType, VouchePrefix, FormType, FormCode, Title)
        {
            // Runs after the chained constructor. The voucher number is placed in the box and
            // isInvokingTrans is raised before LoadInvTransMaster, so Initialize will not
            // overwrite the loaded values with its defaults.
            txtVrNumber.Text = VoucherNo.ToString();
            isInvokingTrans = true;
            // Opening a voucher adds 200 empty grid rows; a new entry in Initialize adds 500
            // instead.
            dgvInventory.Rows.Add(200);
            LoadInvTransMaster();
        }

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Unlike EnableControls, this also hides the text-entry box and the batch panel, so
        /// EnableControls does not bring them back.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }

        #region custom functions

        /// <summary>
        /// Returns the new master ID on full success and -1 otherwise. A failure at any step stops
        /// the steps after it, but records already written by earlier steps stay in place.
        /// </summary>
        private long Save()
        {
            long iMasterID = -1;
            // Only RECEIPT vouchers create a batch, and they do so before the master is written.
            if (VOUCHERTYPE == "RECEIPT") CreateBatch();
            long MasterID = SaveInvTranMaster();
            // A zero ID shows a message only when editing; a failed new save returns -1 without
            // any message.
            if (isEdit && MasterID == 0)
            {
                General.ShowMessageBox("unable to save the invoice");
            }

            if (MasterID > 0)
            {
                if (SaveInvTransDetails(MasterID) > 0)
                {
                    if (SaveAccounts(MasterID) == true)
                    {
                        // Bill-wise details are written only after the accounts are saved, and
                        // only for a party ledger that needs them. Their result is not checked, so
                        // the master ID is returned either way.
                        if ((new CydaVo.Masters.AccountLedgers()).IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()) == true)
                        {
                            SaveBillwiseDetails();
                        }
                        iMasterID = MasterID;
                    }
                }
            }
            else
            {
            }
            return iMasterID;
        }


        /// <summary>
        /// Builds the inventory master from the header controls and the grid sums. Any exception in
        /// building or saving it returns 0 instead of throwing.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long MasterID = 0;
            IxdeNex.Transaction.InventoryTransactionMaster Tm = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                if (isEdit == false)
                {
                    // Sending 0 as the key for a new voucher and InvTransMasterID when editing is
                    // what lets SaveMaster tell an insert from an update.
                    Tm.InvTransactionMasterID = 0;
                }
                else
                {
                    Tm.InvTransactionMasterID = InvTransMasterID;
                }
                Tm.TransactionDate = dtpTransDate.Value;
                Tm.ActiveStatus = true;
                // All four address fields are blanked first, then only Address1 takes the address
                // box text.
                Tm.Address2 = Tm.Address3 = Tm.Address4 = Tm.Address1 = "";
                Tm.Address1 = txtAddress.Text;
                Tm.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                Tm.AdjustMentType = "Add";
                Tm.Amount = 0;
                Tm.BillDiscount = General.Val(txtBillDiscount.Text);
                Tm.CashReceived = Tm.CashReturned = 0;
                Tm.PartyName = txtPartyName.Text;
                Tm.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                Tm.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                Tm.EmployeeIncentive = 0;
                Tm.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
                Tm.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                Tm.ReferalAgentID = 0;
                Tm.Remarks = txtRemarks.Text;
                Tm.RoundAmount = 0;
                Tm.SalesManID = Tm.EmployeeID;
                Tm.EmployeeIncentive = 0;
                // Prefixing "0" makes an empty or null selection parse as 0, and a value such as
                // "7" becomes "07", which is 7. An empty combo text gives 0 without reading the
                // selection at all.
                if (cbWarehouse.Text != "") Tm.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                else Tm.FromWarehouseID = 0;
                Tm.DespatchDate = dtpDespatch.Value;
                Tm.DespatchDocumentNumber = txtDespatchNo.Text;
                Tm.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue?.ToString());
                // Any non-digit text in the box makes Convert.ToInt64 throw, and the catch below
                // turns that into a MasterID of 0.
                Tm.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                Tm.OrderDate = dtpOrder.Value.Date;
                Tm.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                Tm.QuotationDate = dtpQuotation.Value.Date;
                Tm.PurchaseInvoiceNumber = txtPINo.Text;
                Tm.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                Tm.DeliveryNoteNumber = txtDeliveryNo.Text;
                Tm.DeliveryDate = dtpDelivery.Value.Date;
                Tm.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue?.ToString());
                Tm.GatePassNo = txtGatePassNo.Text;
                Tm.DueDays = General.Val(txtDueDays.Text);
                Tm.DueDate = dtpDueDate.Value.Date;
                Tm.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue?.ToString());
                Tm.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                Tm.VoucherNumber = txtVrNumber.Text;
                Tm.VoucherPrefix = txtVrPrefix.Text;
                Tm.VoucherForm = FORMTYPE;
                Tm.VoucherType = VOUCHERTYPE;
                Tm.TotalGross = dgvInventory.CalculateColumnSum("Gross");
                Tm.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
                Tm.VatAmount = General.Val(lblTotTax.Text);
                // TotalGross is assigned a second time here, so the value passed to SaveMaster is
                // the NetValue column sum, not the Gross sum.
                Tm.TotalGross = dgvInventory.CalculateColumnSum("NetValue");
                Tm.GrandTotal = General.Val(lblGrandTotal.Text);
                // The financial year ID comes from the session in General, not from any control on
                // the form.
                Tm.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);


                MasterID = Tm.SaveMaster();


            }
            catch (Exception)
            {
                MasterID = 0;
            }
            return MasterID;
        }


        /// <summary>
        /// Writes one detail per grid row, starting at the top and stopping at the first row with
        /// an empty Qty, so rows below that gap are never saved. A single details object is reused,
        /// and each field is overwritten for each row.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long DID = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails TD = new IxdeNex.Transaction.InventoryTransactionsDetails();
            TD.InvTransactionMasterID = MasterID;
            TD.VoucherType = VOUCHERTYPE;

            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "") break;
                TD.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                TD.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                TD.Quantity = General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                TD.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                TD.UnitID = 1;
                TD.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["DiscPerc"].FormattedValue.ToString());
                TD.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
                TD.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                TD.CSTPerc = General.Val(dgvInventory.Rows[i].Cells["CSTPerc"].FormattedValue.ToString());
                TD.CSTAmt = General.Val(dgvInventory.Rows[i].Cells["CST"].FormattedValue.ToString());
                // Every line carries the party selected on the header as its supplier ledger.
                TD.SupplierLedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                // The UnitID of 1 set above is replaced here by the row's UnitID cell.
                TD.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                TD.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                TD.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
                TD.GrossValue = General.Val(dgvInventory.Rows[i].Cells["Gross"].FormattedValue.ToString());
                TD.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                TD.NetAmount = General.Val(dgvInventory.Rows[i].Cells["Total"].FormattedValue.ToString());
                TD.ProductDescription = "";
                TD.InvStatus = "";
                TD.MarginPer = General.Val(dgvInventory.Rows[i].Cells["Margin"].FormattedValue.ToString());
                TD.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["SalesPrice"].FormattedValue.ToString());
                TD.Specification = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                TD.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                TD.TotalProfit = General.Val(dgvInventory.Rows[i].Cells["Profit"].FormattedValue.ToString());
                TD.BarcodeQty = General.Val(dgvInventory.Rows[i].Cells["StickerQty"].FormattedValue.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    // When warehouses are maintained, each line gets the header's warehouse, the
                    // same value used for the master's FromWarehouseID. Otherwise every line goes
                    // to warehouse 1.
                    TD.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                else
                    TD.WareHouseID = 1;
                DID = TD.SaveDetails();

                // Stops with 0 as soon as one line fails to save or the connection-close counter
                // is above zero. Lines already saved stay in place, and Save then skips the
                // accounts step.
                if (DID == 0 || DB.DBConnectionCloseCount > 0)
                    return 0;
            }
            // Returns the ID of the last saved line. If the first row has no quantity, nothing is
            // saved and the result is 0.
            return DID;
        }


        /// <summary>
        /// True only when both the accounting master and its detail lines come back with positive
        /// IDs. Any exception gives false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long AMasterID = SaveAccMaster(InvTransMasterID);
                if (AMasterID > 0)
                {
                    if (SaveAccDetails(AMasterID, InvTransMasterID) > 0)
                    {
                        return true;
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
        /// Builds one posted accounting master linked to the inventory master, with a new GUID on
        /// each call.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long MasterID = 0;
            CydaVo.Transactions.AccTransactionMaster AM = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                AM.AccTransactionMasterID = 0;
                AM.InvTransactionID = InvTransMasterID;
                AM.BankDate = DateTime.Today;
                AM.CheckBouncedDate = DateTime.Today;
                AM.CommonNarration = "";
                AM.CostCentreID = 0;
                AM.CreditNoteTransID = 0;
                AM.CurrencyID = 1;
                AM.CurrencyRate = 1;
                AM.DebitNoteTransID = 0;
                AM.DepartmentID = 1;
                AM.DueDate = dtpTransDate.Value;
                AM.EmpIncentive = 0;
                AM.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                AM.FormType = FORMTYPE;
                AM.isEdit = isEdit;
                AM.IsPosted = true;
                AM.OnlineTrans = "";
                AM.Particulars = cbParty.Text;
                AM.ReferenceDate = dtpRefDate.Value;
                AM.ReferenceNumber = txtRefNo.Text.Trim();
                AM.Remarks = "";
                // The debit or credit side depends on the voucher type: PURCHASE-like types debit
                // the grand total, and SALES-like types credit it. Any other type leaves DrCr and
                // both totals untouched by this method.
                switch (VOUCHERTYPE)
                {
                    case "PURCHASE":
                    case "SALES_RETURN":
                    case "DELIVERY_NOTE_RETURN":
                    case "MRR":
                        AM.DrCr = "Dr";
                        AM.TotalDebit = General.Val(lblGrandTotal.Text);
                        AM.TotalCredit = 0;
                        break;
                    case "SALES":
                    case "PURCHASE_RETURN":
                    case "DELIVERY_NOTE":
                    case "MIR":
                        AM.DrCr = "Cr";
                        AM.TotalCredit = General.Val(lblGrandTotal.Text);
                        AM.TotalDebit = 0;
                        break;
                }
                AM.TotDiscount = 0;
                AM.TransactionDate = dtpTransDate.Value;
                AM.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                AM.VoucherPrefix = txtVrPrefix.Text;
                AM.VoucherType = VOUCHERTYPE;
                AM.UUID = Guid.NewGuid().ToString();
                MasterID = AM.Save();
            }
            catch (Exception)
            {
                MasterID = 0;
            }
            return MasterID;
        }

        /// <summary>
        /// Fills the fields shared by both lines once, then passes the same object by reference to
        /// the party and tax savers. Each of those overwrites only the ledger, amount and narration
        /// fields.
        /// </summary>
        private long SaveAccDetails(long MasterID, long InvTransID = 0)
        {
            long ChildDID = 0;
            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime("1980/01/01");
            TD.CheckStatus = "Pending";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = txtRemarks.Text;
            TD.ProjectSiteID = 0;
            ChildDID = SavePartyAccountDetails(ref TD);
            // The tax line is written only when the tax label is above zero. In that case its ID,
            // not the party line's, is returned.
            if (General.Val(lblTotTax.Text) > 0)
            {
                ChildDID = SaveTaxAccountDetails(ref TD);
            }
            return ChildDID;

        }
        /// <summary>
        /// The party line is booked against the default purchase account, with the selected party
        /// as the related ledger and the grand total as the amount.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long AccTransactionDetailID = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            AccTransactionDetailID = TD.Save();
            // Stores the saved ID plus one, so a returned 41 stores 42.
            PartyAccTransDetailID = AccTransactionDetailID + 1;
            return AccTransactionDetailID;
        }

        /// <summary>
        /// Books the tax label amount to the purchase tax account, with the default purchase
        /// account as the related ledger. It changes the narration on the shared object to "Tax
        /// Amounts".
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long AccTransactionDetailID = 0;

            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.purchaseTaxAccount);
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
            TD.Narration = "Tax Amounts";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            AccTransactionDetailID = TD.Save();
            return AccTransactionDetailID;
        }


        private int SaveInvAccTransToAccout(ref CydaVo.Transactions.AccTransactionDetails TD, DataSet dsInv)
        {
            try
            {
                for (int i = 0; i < dsInv.Tables[0].Rows.Count; i++)
                {
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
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
        private void PrintVoucher(long InvTransMasterID)
        {
            // Passes today's date as a short date string, along with the preview checkbox state,
            // to the print class.
            new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked);
            // Logs a "Printed" action keyed by voucher type plus form type and by prefix plus
            // number, such as "PURCHASEA" and "PE12".
            ZenbeVia.General.SaveUserActions("Modified : " + VOUCHERTYPE + "\t" + FORMTYPE + "\t" + txtVrPrefix.Text + txtVrNumber.Text, "Printed", VOUCHERTYPE + FORMTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }


        /// <summary>
        /// A closed financial year disables save, edit and delete whatever the user's rights are,
        /// and it leaves print and the product summary button as they are. Otherwise each button is
        /// switched off when the matching right is missing.
        /// </summary>
        private void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == "FinancialYearClose")
            {

                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (ZenbeVia.UserRights.HasShowRight("ProductSumary") == false) btnProductSumary.Visible = false;
                if (ZenbeVia.UserRights.HasAddRight(FormCode) == false) btnSave.Enabled = false;
                if (ZenbeVia.UserRights.HasEditRight(FormCode) == false) btnEdit.Enabled = false;
                if (ZenbeVia.UserRights.HasDeleteRight(FormCode) == false) btnDelete.Enabled = false;
                if (ZenbeVia.UserRights.HasPrintRight(FormCode) == false) btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Sets defaults for a new entry only; when an existing voucher is being opened, it does
        /// nothing.
        /// </summary>
        private void Initialize()
        {
            if (isInvokingTrans == false)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                dgvInventory.Rows.Add(500);
                // Places the cursor on the first displayed column of the first row.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];
                cbEmployee.RefreshEmployees();
                GetNextVrNo();
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                // The employee selection is cleared first, so it stays empty unless a logged-in
                // employee ID is set below.
                cbEmployee.SelectedIndex = -1;
                cbPartyCode.AccLedgerType = LedgerCodeCombo.LedgerType.Supplier;
                #region Hiding employee combo
                if (General.EMPLOYEEID > 0)
                {
                    try
                    {
                        // Any exception from selecting the logged-in employee is ignored, and the
                        // combo is left as it was.
                        cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                    }
                    catch (Exception)
                    {
                    }
                    // For one specific database ID value, the employee combo is also locked so the
                    // selection cannot be changed.
                    if (ZenbeVia.General.DBID_VALUE.Trim() == "1738920668")
                    {
                        cbEmployee.Enabled = false;
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Starts from an empty prefix and 1, then lets getLastVoucherNumber fill both by reference
        /// using the form type, voucher type and current prefix. The results are written back to
        /// the two boxes.
        /// </summary>
        private void GetNextVrNo()
        {
            string Prefix = "";
            long Next = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref Prefix, ref Next);
            txtVrPrefix.Text = Prefix;
            txtVrNumber.Text = Next.ToString();
        }
        /// <summary>
        /// Returns the form to a blank new-entry state. Passing false keeps the voucher number
        /// boxes as they are instead of fetching the next number.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            InvTransMasterID = 0;
            txtRefNo.Text = "";
            isInvokingTrans = false;
            txtPartyName.Text = txtAddress.Text = "";
            // The party is reset to the default cash ledger, matching the default used by
            // Initialize.
            cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            txtRoundAmt.Text = txtAdditionalAmount.Text = lblTotTax.Text = txtNetAmount.Text = txtBillDiscount.Text = lblGrandTotal.Text = "0.00";
            lblGrandTotal.Text = "0.00";
            if (LoadNextVrNo) GetNextVrNo();
            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            // The grid is cleared before the cursor is placed on row 0, so this expects the grid
            // to still have at least one row.
            dgvInventory.ClearGridView();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            #region FILLING NEW MODIFICATION CONTROLS

            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;

            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;

            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;

            txtPINo.Text = "";
            dtpPurchase.Value = General.SoftwareDate;

            txtDeliveryNo.Text = "";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;

            txtGatePassNo.Text = "";

            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;

            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0.00";

            // The warehouse goes back to its first entry only when warehouses are maintained;
            // otherwise its selection is left unchanged.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) cbWarehouse.SelectedIndex = 0;


            #endregion
            // All four action buttons are disabled here, whatever the user's rights are, so other
            // code must enable them again.
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            // Clearing isEdit makes the next save insert a new master rather than update the
            // previous one.
            isEdit = false;
            IsRowEdit = false;


        }


        #endregion

    }
}
