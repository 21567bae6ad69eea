/*
 * Holds the service invoice entry form: a party, an employee, a date and a grid of product lines,
 * with totals and print options. Each constructor builds the controls, sets the voucher identity
 * fields, points the party combo at the right ledger group, configures grid summaries and applies
 * user rights. The constructor that takes a voucher number also loads that stored voucher.
 * Validate checks the header and every filled grid row before saving. Save then writes the master,
 * the details and the accounts in that order, and each step runs only if the one before it
 * succeeded.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenleTo;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using Button = ZenbeVia.Windows.Forms.Button;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using DateTimePicker = ZenbeVia.Windows.Forms.DateTimePicker;
using Form = ZenbeVia.Windows.Forms.Form;
using Label = ZenbeVia.Windows.Forms.Label;
using Panel = ZenbeVia.Windows.Forms.Panel;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using ToolStrip = ZenbeVia.Windows.Forms.ToolStrip;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceInvoice : Form
    {
        /// <summary>
        /// Voucher type, prefix and form type come from the constructor arguments; type plus form
        /// type also names the grid layout.
        /// </summary>
        private string VOUCHERTYPE;
        private string VOUCHERPREFIX;
        private string FORMTYPE;
        private string StockUpdate;
        private bool IsAccUpdate;
        string Address2 = "", Address3 = "";
        /// <summary>
        /// Save reads this flag to tell an edit that found no stored master apart from a new entry.
        /// </summary>
        bool isEdit = false;
        bool IsRowEdit = false;
        long AccTransMasterID = 0;
        long InvTransMasterID = 0;
        /// <summary>
        /// When set, Validate refuses to save and reports that sales are blocked for the account.
        /// </summary>
        bool CreditStopped = false;
        private long _ProductBatchID = 0;
        DataTable dtProductMaster = new DataTable();
        DataSet dsPartyMaster = new DataSet();
        /// <summary>
        /// Only the voucher-loading constructor sets this to true, after the stored voucher has
        /// been loaded.
        /// </summary>
        private bool isInvokingTrans = false;
        bool ShowPrintConfirmation = true;
        long LastWarehouseID = 0;
        double SchemeDiscount = 0;
        private bool IsSaveClicked = false;
        bool blnDetailsNotCleared = false;

        private System.ComponentModel.IContainer components;

        private Panel pnlMasters;
        private TextBox txtRefNo;
        private Label lblSalesman;
        private Label label8;
        private DateTimePicker dtpTransDate;
        private Label label3;
        private DataGridView dgvInventory;
        private CheckBox chkPrintAfterSave;
        private Label label2;
        private TextBox txtAddress;
        private Label label6;
        private TextBox txtPartyName;
        private Label label5;
        private DateTimePicker dtpRefDate;
        private Label label4;
        private AccLedgerCombo cbParty;
        private Label lblParty;
        private EmployeeCombo cbEmployee;
        private ProductCombo cbProduct;
        private Panel pnlAmountSummary;
        private Label lblGrandTotal;
        private Label label20;
        private Label label19;
        private NumericTextBox txtBillDiscount;
        private Label label18;
        private TextBox txtNetAmount;
        private UpDownButton upDownButton1;
        private IntegerTextBox txtVrNumber;
        private TextBox txtVrPrefix;

        private UnitCombo cbUnit;
        private ToolStrip tsButtons;
        private ToolStripButton btnSave;
        private ToolStripButton btnEdit;
        private ToolStripButton btnPrint;
        private ToolStripButton btnRemoveLine;
        private ToolStripButton btnClose;
        private ToolStripButton btnDelete;
        private ToolStripButton btnBarcode;
        private ToolStripButton btnClear;
        private Panel pnlProductBatches;
        private DataGridView dgvProductBatches;
        private DataGridView dgvProduct;
        private System.Windows.Forms.TextBox txtData;
        private Label label1;
        private Label lblTotTax;

        private ToolStripButton btnSettings;
        private Panel pnlSettings;
        private CloseButton btnClosePnlSettings;
        private Label lblRemarks;
        private TextBox txtRemarks;
        private Label lblAdditionalAmount;
        private NumericTextBox txtAdditionalAmount;
        private CheckBox chkUseBarcode;
        private Label lblRound;
        private NumericTextBox txtRoundAmt;
        private CheckBox chkRoundOff;

        private ToolStripButton btnRefresh;
        private Label label7;
        private NumericTextBox txtSRAmount;
        private Button btnPartySearch;
        private Label label10;
        private PriceCategoryCombo cbPriceCategory;
        private ProductUnitCombo cbProductUnits;
        private Label lblproductName;
        private CheckBox chkResizeGrid;
        private WarehouseCombo cbWarehouse;
        private Label lblWarehouse;
        private ToolStripButton btnProductSummary;
        private ToolStripButton btnPartySummary;
        private CheckBox chkPrintPreview;
        private IntegerTextBox txtOrderCardNo;
        private Label lblOrdCardNo;
        private UpDownButton updnGridScroll;

        private ToolStripDropDownButton btnLoad;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripMenuItem duplicateOrderToolStripMenuItem;
        private CheckBox chkInSearch;
        private Panel pnlProductInfo;
        private CheckBox chkShowSelectedPartyDetailsOnly;
        private Button btnCLosePnlProductInfo;
        private Label label48;
        private Label label49;
        private DataGridView dgvSalesDetails;
        private DataGridView dgvPurchaseDetails;
        private CheckBox chkShowProductInfoPopus;
        private TextBox txtMobileNo;
        private Label lblMobile;
        private CheckBox chkAskConfirmationForRemoveitem;
        private CheckBox chkClearDetailsAfterSave;
        private CheckBox chkShowRateBeforeTax;
        private DataGridViewTextBoxColumn BarCode;
        private DataGridViewTextBoxColumn PCode;
        private DataGridViewTextBoxColumn ProductBatchID;
        private DataGridViewTextBoxColumn Product;
        private DataGridViewTextBoxColumn ProductID;
        private DataGridViewTextBoxColumn Brand;
        private DataGridViewTextBoxColumn BrandID;
        private DataGridViewNumericTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn Free;
        private DataGridViewTextBoxColumn UnitID;
        private DataGridViewTextBoxColumn RatePlusTax;
        private DataGridViewTextBoxColumn UnitPrice;
        private DataGridViewTextBoxColumn Gross;
        private DataGridViewTextBoxColumn DiscPerc;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn NetValue;
        private DataGridViewTextBoxColumn VatPerc;
        private DataGridViewTextBoxColumn VatAmount;
        private DataGridViewTextBoxColumn Total;
        private DataGridViewTextBoxColumn Margin;
        private DataGridViewTextBoxColumn SalesPrice;
        private DataGridViewTextBoxColumn Size;
        private DataGridViewTextBoxColumn StickerQty;
        private DataGridViewTextBoxColumn Cost;
        private DataGridViewTextBoxColumn BatchCreated;
        private DataGridViewTextBoxColumn BarcodePrinted;
        private DataGridViewLinkColumn RemoveCol;
        private DataGridViewTextBoxColumn ProductDescription;
        private DataGridViewTextBoxColumn StockDetails;
        private DataGridViewTextBoxColumn AdjQty;
        private DataGridViewTextBoxColumn PurchasePrice;
        private DataGridViewTextBoxColumn BatchNo;
        public frmServiceInvoice()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The title is used alone when FormType is blank or whitespace; otherwise the form type
        /// and a fixed suffix are added. The ledger type is set before the party combo is
        /// refreshed, so the refresh lists ledgers of the chosen group. Rights are applied last,
        /// and the inventory-entry setting can then disable Save, Edit and Delete even for users
        /// who hold those rights.
        /// </summary>
        public frmServiceInvoice(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();

            if (FormType.Trim() == "")
                this.Text = Title;
            else
                this.Text = Title + " - " + FormType + " - AV FX";

            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;

            SetAccLedgerType();
            btnRefresh_Click(null, null);
            cbParty.refreshAccountLedgers();
            dgvInventory.GridViewCode = VoucherType + FormType;
            InitializeSummaryColumns();
            SetUserRights();

            if (MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                this.btnSave.Enabled = false;
                this.btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Builds the form like the other constructor, then opens an existing voucher. The title
        /// always includes FormType, even when it is blank. The voucher number is put in the text
        /// box before LoadInvTransMaster runs. After loading, 1000 blank rows are added to the grid
        /// and isInvokingTrans is set.
        /// </summary>
        public frmServiceInvoice(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            this.Text = Title + " - " + FormType + " - AV FX";

            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;

            SetAccLedgerType();
            btnRefresh_Click(null, null);
            cbParty.refreshAccountLedgers();
            InitializeSummaryColumns();

            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            LoadInvTransMaster();
            SetUserRights();

            dgvInventory.Rows.Add(1000);
            isInvokingTrans = true;

            if (MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                this.btnSave.Enabled = false;
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// The Product column is marked as the required column for a grid row. The listed value
        /// columns are totalled automatically. The long "+"-joined name is passed as one column key
        /// to both the summary and the user-entry registrations.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Product"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Total");
            dgvInventory.AddSummaryColumns("VatAmount");
            dgvInventory.AddSummaryColumns("NetValue");
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("Discount");

            dgvInventory.AddSummaryColumns("TotalExlVat+TotalIncVat+TotalVEFuel+TotalECESS+TotalECVD+TotalFreight+TotalInsurance+TotalPackingAndForwardingCharges+TotalOtherCharges");
            dgvInventory.AddUserEntryColumns("DiscPerc");
            dgvInventory.AddUserEntryColumns("VatPerc");
            dgvInventory.AddUserEntryColumns("AccountSalesID");
            dgvInventory.AddUserEntryColumns("TaxableRate");
            dgvInventory.AddUserEntryColumns("TotalExlVat+TotalIncVat+TotalVEFuel+TotalECESS+TotalECVD+TotalFreight+TotalInsurance+TotalPackingAndForwardingCharges+TotalOtherCharges");

            // Sorting is turned off for every column, so clicking a header never reorders the
            // rows. Validate and Save work on the rows by position.
            foreach (DataGridViewColumn c in dgvInventory.Columns)
                c.SortMode = DataGridViewColumnSortMode.NotSortable;

            // Preselects the logged-in employee when an ID is set. Any exception, such as the ID
            // not being in the list, is swallowed and the combo keeps its current selection.
            if (General.EMPLOYEEID > 0)
            {
                try
                {
                    cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Reads only the first line of the file and converts it with Convert.ToBoolean, which
        /// accepts "True" or "False" in any letter case. An empty file gives a null line, and that
        /// converts to false, so the box is unchecked. A missing file or any other text throws, the
        /// exception is swallowed, and the box keeps its current state.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                string fileData = "";
                StreamReader sr = new StreamReader("\\DATA\\ShowRateBeforeTax.dat");
                fileData = sr.ReadLine();
                sr.Close();
                chkShowRateBeforeTax.Checked = Convert.ToBoolean(fileData);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Decides which ledgers the party combo offers. Suppliers are added to cash, bank and
        /// customers only when the inventory setting allows it.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (InventorySettings.ShowAccountPayableInSales)
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            else
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;
        }

        /// <summary>
        /// Only disables controls and never enables them, so it cannot undo what an earlier step
        /// switched off. In a closed financial year, Save, Edit and Delete are turned off, while
        /// Print and the product summary are left alone. Otherwise, each button is checked against
        /// its own right for this form code, and the stock summary is hidden without the purchase
        /// stock show right.
        /// </summary>
        private void SetUserRights()
        {
            if (General.FINACIALYEARSTATUS == "Closed")
            {
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnSave.Enabled = false;
            }
            else
            {
                if (!UserRights.HasShowRight("Show Purchase Stock"))
                    btnProductSummary.Visible = false;
                if (!UserRights.HasAddRight(this.FormCode))
                    this.btnSave.Enabled = false;
                if (!UserRights.HasEditRight(this.FormCode))
                    this.btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(this.FormCode))
                    this.btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(this.FormCode))
                    this.btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Runs its checks in order and stops at the first failure, returning false. Only grid rows
        /// above FirstFreeRow are checked, so trailing blank rows are ignored. Totals are
        /// recalculated only when every check passes.
        /// </summary>
        private bool Validate()
        {
            int toDispose = dgvInventory.FirstFreeRow;
            // A result of 0 shows the future-date message. A result of 2 fails silently, leaving
            // any message to ValiddateTransactionDate.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Invalid Transaction Date. Transaction Date should not be greater than Todays Date", "");
                return false;
            }
            else
            {
                if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
                { return false; }
            }
            // A negative grand total is rejected; zero is allowed at this point.
            if (General.Val(lblGrandTotal.Text) < 0.0)
            {
                General.ShowMessageBox("Invalid Voucher Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }


            if (CreditStopped)
            {
                General.ShowMessageBox("Unable to save, Sales Blocked for This Account", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                return false;
            }


            // Any date on or before the closed date blocks the save. For example, with the closed
            // date 31 March, a transaction dated 31 March is refused and one dated 1 April passes.
            if (new InvAccTransactions().GetClosedDate("1").Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("You cant do any transaction to the date that is already closed.", "Briterel ERP 9.0", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }


            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("No Party Selected", "Please select Cash / Bank or Customer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // A missing employee fails without a message; the combo only gets focus.
            if (this.cbEmployee.SelectedIndex == -1)
            {
                cbEmployee.Focus();
                return false;
            }

            // Every filled row must have a non-zero net value; the message gives the 1-based row
            // number.
            for (int count = 0; count < toDispose; count++)
            {
                if (General.Val(dgvInventory.Rows[count].Cells["NetValue"].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox("Zero Net Value in row" + ((Int32)(count + 1)).ToString() + "", "");
                    return false;
                }
            }

            // A zero VAT amount does not fail on its own. The user is asked whether to proceed,
            // with No as the default. Answering No moves the current cell to that row's Total
            // column and stops validation. Answering Yes goes on to check the next row.
            for (int count = 0; count < toDispose; count++)
            {
                if (General.Val(dgvInventory.Rows[count].Cells["VatAmount"].FormattedValue.ToString()) == 0)
                {
                    if (General.ShowMessageBox("Product Buying Amount is zero in row" + ((Int32)(count + 1)).ToString() + "", "Proceed...?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        dgvInventory.CurrentCell = this.dgvInventory["Total", count];
                        return false;
                    }
                }
            }

            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
            return true;
        }

        /// <summary>
        /// Re-enables the header, grid and totals panels. The data box and the batch panel hidden
        /// by DisableControls stay hidden.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;

            dgvInventory.Enabled = true;

            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Locks the header, grid and totals panels, and hides the data entry box and the batch
        /// panel.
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
        /// Returns the saved master ID on full success, 0 when the master or details step saved
        /// nothing, and -1 when details were saved but the accounts step failed. For example,
        /// master 57, details 3 and accounts true give 57; master 57 and details 0 give 0. The
        /// accounts step runs only after the details report a positive count.
        /// </summary>
        private long Save()
        {
            long value = -1;
            long MasterCount = 0;
            long DetailsCount = 0;

            MasterCount = SaveInvTranMaster();
            // An edit whose master save returns 0 gets a message here. Execution still continues
            // to the checks below, which then return 0.
            if (isEdit && MasterCount == 0)
                General.ShowMessageBox("No Master found for this transaction. Cannot perform the request.", "");

            if (MasterCount > 0)
            {
                DetailsCount = SaveInvTransDetails(MasterCount);
                if (DetailsCount > 0)
                    if (SaveAccounts(MasterCount))
                        value = MasterCount;
            }

            // Forces 0 whenever the connection-close counter is above zero. This overrides a
            // master ID that the steps above had already accepted.
            if (MasterCount == 0 || DetailsCount == 0 || DB.DBConnectionCloseCount > 0) value = 0;

            return value;
        }
    }
}
