/*
 * Runs the sales return voucher form: it sets up a new or existing return, gates its buttons by
 * user rights, checks the voucher before saving and writes it in stages. The constructors store
 * the voucher type, prefix and form type in fields, and the grid and rights codes are built from
 * those values. Validate checks company tax details, amounts, dates against the financial year and
 * the closed date, the party, and every filled grid row and serial number, then recomputes totals.
 * Save writes the master record, then the detail lines, the accounts and, for billwise parties,
 * the bill details, and stops at the first stage that returns 0. Failure text builds up in Msg,
 * and isEdit and InvTransMasterID carry the edit state between the checks and the lookups.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using CydaVo.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using System.ServiceProcess;
using IxdeNex.Reports;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the form for a new return, as the Global form does: FormCode + FormType is the
        /// rights code and VoucherType + FormType the grid code. The next voucher number is taken
        /// in the Load handler.
        /// </summary>
        public frmSalesReturns(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            // Designer setup must run first, because every following line uses controls it
            // creates.
            InitializeComponent();
            // Clears both the stored customer type and its label, so a new return starts with no
            // customer type.
            CUSTOMER_TYPE = lblCustomerType.Text = "";
            this.Text = Title + " (" + FormType + ")";
            // The rights code is the form code with the form type appended, so the same base code
            // gives separate rights per form type.
            this.FormCode = FormCode + FormType;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            SetAccLedgerType();
            // Runs the refresh handler directly, with a null sender and null event arguments.
            btnRefresh_Click(null, null);
            // The grid layout code joins voucher type and form type, so each pair keeps its own
            // grid settings.
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Rights are applied after the refresh, so the button states they set are the ones the
            // user sees.
            SetUserRights();
            // When inventory transaction entry is switched off in the main settings, save, edit
            // and delete stay disabled, whatever rights allowed.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Opens an existing return by its voucher number, or by its master ID when
        /// InvokeUsingVoucherNumber is false.
        /// </summary>
        public frmSalesReturns(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
            : this(VoucherType, VouchePrefix, FormType, FormCode, Title)
        {
            // The flag is raised before the voucher loads, while isInvokingTrans below is set only
            // after the load returns.
            Constructor = true;
            txtVrNumber.Text = VoucherNo + "";
            // Adds 1000 empty rows before the voucher loads.
            dgvInventory.Rows.Add(1000);
            // Passes the fixed code "SR", not the VoucherType argument, and looks the voucher up
            // by number, or by master ID when the flag is false.
            LoadInvTransMaster("SR", InvokeUsingVoucherNumber, VoucherNo);
            isInvokingTrans = true;
        }

        #region User Rights
        /// <summary>
        /// When FINACIALYEARSTATUS is "1", save, edit and delete are turned off and the summary and
        /// print buttons are left unchanged. Otherwise each button follows its own right for
        /// FormCode.
        /// </summary>
        void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == "1")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // The party and product summary buttons are hidden, not disabled, when the show
                // right is missing.
                if (!UserRights.HasShowRight(FormCode)) btnProdSummary.Visible = false;
                if (!UserRights.HasShowRight(FormCode)) btnPartySummary.Visible = false;
                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                // Print is the only button that is enabled again when its right is present.
                if (!UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
                else btnPrint.Enabled = true;
            }

        }
        #endregion
        #region Validate

        /// <summary>
        /// Returns false at the first failed check, after showing a message or moving focus, and
        /// true only when every check passes. Some checks ask the user instead, and a Yes answer
        /// lets validation go on.
        /// </summary>
        bool Validate()
        {
            // Any exception thrown inside this tax block is caught and ignored, and validation
            // goes on with the cash checks.
            try
            {
                // These company profile and e-invoice checks apply only when taxes are maintained
                // and CountryID is 1.
                if (ZenbeVia.Settings.MainSettings.MaintainTaxes == true && ZenbeVia.Settings.MainSettings.CountryID == 1)
                {
                    // The empty check comes first, so the Length call below never runs on a null
                    // or empty name.
                    if (string.IsNullOrEmpty(CompanyProfile.RegisteredName))
                    {
                        General.ShowMessageBox("Update Company Profile Details. Go to Company Settings", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                    // The registered name needs at least 3 characters and the tax registration
                    // number exactly 15.
                    if (CompanyProfile.RegisteredName.Length < 3 || CompanyProfile.TaxRegNo.Length != 15)
                    {
                        General.ShowMessageBox("Update Company Profile Details. Go to Company Settings", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                    {
                        // With e-invoicing on, the date must be earlier than the current date and
                        // time. The date part is midnight, so today's date passes; a later date is refused.
                        if (dtpTransDate.Value.Date >= DateTime.Now)
                        {
                            General.ShowMessageBox("E-Invoice Transaction date not Updated to Future Date or Current Date,Please Increase System date", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            return false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // Cash paid may not exceed the net total: cash 120 against a total of 100 is refused,
            // and 100 against 100 passes.
            if (General.Val(txtCashPaid.Text) > General.Val(lblGrandTotal.Text))
            {
                General.ShowMessageBox("Received Cash should not be greater than Net Total", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox("NetTotal can not be less than Zero", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            // A cost centre must be selected only when cost centres are maintained in the accounts
            // settings.
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                if (cbCostCentre.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Please select the CostCentre", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            // Rows before FirstFreeRow are treated as the voucher's lines, and rows from that
            // index onward must carry no product.
            int freeRow = dgvInventory.FirstFreeRow;

            // When stock update is not allowed, the user may still go on by answering Yes.
            if (AllowStockUpdate == false)
            {
                if (ZenbeVia.General.ShowMessageBox("Stock Update Is Not Allowed,Still Allow To Save Or Edit ?", "Settings", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No)
                {
                    return false;
                }
            }
            // A result of 0 means outside the financial year and shows a message, 2 refuses with
            // no message here, and any other result passes.
            if (General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
                General.ShowMessageBox("Transaction Date should be with in Financial Year", "Date", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            else if (General.ValiddateTransactionDate(dtpTransDate.Value) == 2)
            {
                return false;
            }
            // The closed date is read with an empty string argument.
            InvAccTransactions objCDT = new InvAccTransactions();
            DateTime ClosedDate = objCDT.GetClosedDate("");
            // A date on or before the closed date is refused: with the closed date 31 March, a
            // return dated 31 March fails and one dated 1 April passes.
            if (ClosedDate.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("Date already Closed. You can not Save", "Date", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            // While editing, the voucher's previous date must also be later than the closed date,
            // so a closed voucher cannot be changed by moving its date forward.
            if (isEdit == true)
            {
                if (ClosedDate.Date >= PrevTransDate)
                {
                    General.ShowMessageBox("Date already Closed. You can not Edit / Delete", "Date", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }

            //Account Ledger
            if (this.cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Party Name Should Not Be Empty.Please Select Party Name", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                cbParty.Focus();
                return false;

            }
            // A missing employee fails validation with no message. Focus moves to the combo
            // instead.
            if (cbEmployee.SelectedIndex == -1)
            {
                cbEmployee.Focus();
                return false;
            }
            //Inv Trans details
            for (int i = 0; i < freeRow; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString()) == 0)
                {
                    if (unchecked(ZenbeVia.General.ShowMessageBox("Quantity.Amount Should Be Greater Than Zero At Line " + (i + 1).ToString() + ", Do You Want To Continue ?", "Amount", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly)) == DialogResult.No)
                    {
                        dgvInventory.CurrentCell = dgvInventory["Quantity", i];
                        return false;
                    }
                }
            }
            // A net amount of zero or an empty product refuses the save outright.
            for (int i = 0; i < freeRow; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString()) == 0 || dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                {
                    ZenbeVia.General.ShowMessageBox("Amount and Product Field Should Not Be Empty  At Line " + (i + 1).ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
                // The per-line amount limit applies only when it is set above zero.
                if (ZenbeVia.Settings.MainSettings.Maximum_Allowed_LineItem_Amount > 0)
                {
                    if (General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString()) > ZenbeVia.Settings.MainSettings.Maximum_Allowed_LineItem_Amount)
                    {
                        ZenbeVia.General.ShowMessageBox("Amount Should not Be Greater Than " + (i + 1).ToString() + " Is " + ZenbeVia.Settings.MainSettings.Maximum_Allowed_LineItem_Amount.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }
            }
            // Any product left in a row at or after the first free row blocks the save.
            for (int i = freeRow; i < dgvInventory.Rows.Count; i++)
            {
                if ((dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() != ""))
                {
                    ZenbeVia.General.ShowMessageBox("Please Clear ( Product )  Field At Line " + (freeRow + 1).ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            if (General.DBID_VALUE == DBIDValues.Brabenor_Final)
            {
                string str = "";
                for (int i = 0; i < freeRow; i++)
                {
                    if (dgvInventory.Rows[i].Cells["IMEI"].FormattedValue.ToString() != "")
                    {
                        string[] IMEI = dgvInventory.Rows[i].Cells["IMEI"].FormattedValue.ToString().Split(',');
                        foreach (string s in IMEI)
                        {
                            int iCountOfIMEI = new InventoryTransactionMaster().SelectCountofIMEIByPartyId(s, InvTransMasterID, Convert.ToInt64(cbParty.SelectedValue));
                            if (iCountOfIMEI <= 0)
                            {
                                str = str + s + string.Format(" at Line {0}\n", (i + 1));
                            }
                        }
                    }
                }
                if (str != "")
                {
                    str = "Products are not sold under this Party.Please Select the Valid Party" + System.Environment.NewLine + str;
                    General.ShowMessageBox(str, "IMEI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            // For every other database, blank serials are skipped. Any exception raised while
            // checking one serial is ignored, and the loop moves on to the next.
            if (ZenbeVia.General.DBID_VALUE != DBIDValues.Brabenor_Final)
            {
                for (int i = 0; i < freeRow; i++)
                {
                    if (dgvInventory.Rows[i].Cells["IMEI"].FormattedValue.ToString() != "")
                    {
                        string imeino = "";
                        string[] IMEI = dgvInventory.Rows[i].Cells["IMEI"].FormattedValue.ToString().Split(',');
                        foreach (string s in IMEI)
                        {
                            if (s.Trim() != "")
                            {
                                try
                                {
                                    // With non-stock serial selling blocked, a serial that is
                                    // already counted in stock refuses the save.
                                    if (Settings.InventorySettings.BlockNonStockSerialSelling == true)
                                    {
                                        int iCountOfIMEI = new InventoryTransactionMaster().SelectCountofIMEI(s, InvTransMasterID);
                                        if (iCountOfIMEI > 0)
                                        {
                                            ZenbeVia.General.ShowMessageBox((i + 1).ToString() + " IMEI:" + s + " already Stock Exists", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                            return false;
                                        }
                                    }
                                    // A serial already used in another voucher of this voucher
                                    // type only warns, and Yes keeps the save going.
                                    imeino = new InventoryTransactionMaster().GetDuplicateSerialVoucher(s, VOUCHERTYPE, InvTransMasterID);
                                    if (imeino != "")
                                    {
                                        if (ZenbeVia.General.ShowMessageBox((i + 1).ToString() + " IMEI:" + imeino + " no. is already duplicated ,Do you want to save ?", "Voucher", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No)
                                        {
                                            return false;
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                }
            }

            // For this database the remarks box holds the case number and must not be empty.
            if (ZenbeVia.General.DBID_VALUE == DBIDValues.Brabenor_Final)
            {
                if (txtRemarks.Text == "")
                {
                    General.ShowMessageBox("Case Number is Mandatory. Please Provide The Case Number", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    txtRemarks.Focus();
                    return false;
                }
            }

            // Grid summaries and totals are recomputed last, so the values saved are the ones the
            // grid shows now.
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
            return true;
        }


        /// <summary>
        /// Only the panels and the grid are re-enabled. The data box and batch panel hidden by
        /// DisableControls stay hidden.
        /// </summary>
        void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;

            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Locks the header, grid and amount panels, and hides the data box and the product batch
        /// panel.
        /// </summary>
        void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;

            pnlAmountSummary.Enabled = false;
        }
        #endregion

        #region Save
        /// <summary>
        /// Returns the master ID when every stage succeeds, and 0 otherwise. Each stage runs only
        /// after the previous one returned a positive ID, and failure text is appended to Msg.
        /// </summary>
        private long Save()
        {
            long lResult = -1;
            long InvTimeID = 0;
            long InvMasterId = 0;
            long AccTimeId = 0;
            InvMasterId = SaveInvTranMaster();
            // A zero master ID together with a nonzero connection close count counts as a failure,
            // and the method returns at once.
            if (InvMasterId == 0 && DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "Unable to Save/Edit Master Details" + System.Environment.NewLine;
                return 0;
            }
            // During an edit, a zero master ID means the update failed.
            if (isEdit == true && InvMasterId == 0)
            {
                Msg = Msg + "Unable to Update Master Details " + System.Environment.NewLine;
                return 0;
            }
            if (InvMasterId > 0)
            {
                // Detail lines are saved against the new or updated master ID, and accounts are
                // posted only after the details succeed.
                InvTimeID = SaveInvTransDetails(InvMasterId);
                if (InvTimeID > 0)
                {
                    AccTimeId = SaveAccounts(InvMasterId);
                    if (AccTimeId > 0)
                    {
                        // Bill details are written only for parties whose ledger is billwise.
                        // SelectedValue is set here because Validate requires a party.
                        if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                        {
                            long BillID = SaveBillwiseDetails();
                            // A failed billwise save returns 0 even though the master, details and
                            // accounts have already been written.
                            if (BillID == 0) return 0;
                        }
                        lResult = InvMasterId;
                    }
                }
            }
            // Any zero stage ID or connection close clears the result to 0. With master 12,
            // details 5 and accounts 0, the method returns 0.
            if (InvTimeID == 0 || AccTimeId == 0 || DB.DBConnectionCloseCount > 0) lResult = 0;
            return lResult;
        }
        #endregion
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private System.Windows.Forms.TextBox txtData;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        /// <summary>
        /// Set by the constructor and used as the voucher type for the duplicate serial lookup.
        /// </summary>
        string VOUCHERTYPE;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        string FORMTYPE;
        /// <summary>
        /// Gathers failure text from the save stages, one line for each failure.
        /// </summary>
        string Msg = "";
        /// <summary>
        /// Current master ID, 0 for a new voucher. The serial checks pass it so the voucher's own
        /// lines are left out.
        /// </summary>
        private long InvTransMasterID = 0;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenleTo.EmployeeCombo cbEmployee;
        private System.Windows.Forms.ToolStripButton btnSave;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        /// <summary>
        /// Cleared by the constructor together with the customer type label.
        /// </summary>
        private string CUSTOMER_TYPE = "";
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        /// <summary>
        /// Makes Validate also check the previous date against the closed date, and makes Save
        /// treat a zero master ID as an update failure.
        /// </summary>
        bool isEdit;
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashPaid;
        System.Data.DataSet DsBillWiseTrans;
        private ZenleTo.costCenterCombo cbCostCentre;
        private ZenbeVia.Windows.Forms.TextBox txtSalesInvoiceNumber;
        private ZenbeVia.Windows.Forms.TextBox txtTaxOnDisc;
        private ZenbeVia.Windows.Forms.Label lblCustomerType;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private ZenleTo.AccLedgerCombo cbDebitLedger;
        private ZenleTo.ProjectCombo cbProject;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.CheckBox chkCashPaid;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.Label lblcashpaid;
        private ZenbeVia.Windows.Forms.Panel pnlMore;
        /// <summary>
        /// Set only after the existing voucher constructor has loaded its voucher.
        /// </summary>
        bool isInvokingTrans = false;
        private ZenbeVia.Windows.Forms.TextBox txtFindBarcode;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private double SchemeDiscount;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private int pnlvisiblecnt;
        private ZenbeVia.Windows.Forms.TextBox txtRefNo;
        /// <summary>
        /// Starts true. When false, Validate asks before allowing a save or edit.
        /// </summary>
        private bool AllowStockUpdate = true;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private ZenleTo.TaxInfoLookupEdit lblTotTax;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.ComboBox txtSIPrefix;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        long PartyAccTransDetailID = 0;
        long PartyCashPaidTransDetailID = 0;
        private ZenbeVia.Windows.Forms.CheckBox chkSetDefaultCashPaid;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private string Address2 = "";
        private string Address3 = "";
        private string Address4 = "";
        private long DRInvTransMasterID = 0;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductInfoPopus;
        private ZenbeVia.Windows.Forms.TextBox txtDespatchNo;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryNo;
        long OldLedgerID = 0;
        private ZenbeVia.Windows.Forms.Panel pnlSearch;
        string GuId_Transaction ="";
        private ZenleTo.AccLedgerCombo cbReturnPayable;
        private ZenleTo.VehicleCombo cbVehicle;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        public bool IsAuthorised;
        private ZenbeVia.Windows.Forms.CheckBox chkCodeSearch;
        bool IsSaveClicked = false;
        private bool ItemSearch;
        private ZenbeVia.Windows.Forms.CheckBox chkSelectDebitAccount;
        int RandomKey =0;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDespatch;
        private ZenleTo.EmployeeCombo cbDriver;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpOrder;
        private ZenbeVia.Windows.Forms.TextBox txtQuotationNo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpQuotation;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtPINo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpPurchase;
        private ZenleTo.EmployeeCombo cbDeliveryman;
        private ZenbeVia.Windows.Forms.TextBox txtGatePassNo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDueDate;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesmanInc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        System.Data.DataSet dsPartyMaster;
        /// <summary>
        /// The voucher's earlier date, checked against the closed date during edits.
        /// </summary>
        DateTime PrevTransDate;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        /// <summary>
        /// Designer component container, null until InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDueDays;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.TextBox txtOrderNo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDelivery;
        private ZenbeVia.Windows.Forms.Panel pnlPartyColor;
        private ZenbeVia.Windows.Forms.TextBox txtDRNo;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintVoucher2;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableVrPrefix;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintVoucher3;
        private ZenbeVia.Windows.Forms.Label lblProject;
        /// <summary>
        /// Set by the existing voucher constructor before the voucher load starts.
        /// </summary>
        bool Constructor;
        private ZenbeVia.Windows.Forms.Button btnBillwise;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelectedPartyDetailsOnly;
        bool IsRowEdit;
        private ZenbeVia.Windows.Forms.Label lblReturnPayable;
        private ZenbeVia.Windows.Forms.Label lblTaxOnDiscount;
        private ZenbeVia.Windows.Forms.Button btnBilldiscountDownTaxRate;
        private System.Windows.Forms.ToolStripButton btnProdSummary;
        private System.Windows.Forms.ToolStripButton btnPartySummary;
    }
}
