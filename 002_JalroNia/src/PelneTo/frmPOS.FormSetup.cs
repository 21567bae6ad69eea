/*
 * Sets up a point-of-sale form: it records the voucher and form type, prepares the item grid and
 * its totals, fills the party, warehouse, salesman and card-account lists, fetches the next
 * voucher number, shows counter and user details and may open a second customer display. There are
 * two ways to build it. The full constructor does all of this. The other calls LoadSilently, which
 * pre-adds 500 rows and takes its form type from settings. GetNextVrNo reads FORMTYPE and
 * VOUCHERTYPE, so both must be set before it runs. LoadGMSMultiBarcodeProducts splits a
 * fixed-position barcode and writes the matching products into the grid, starting at the shared
 * RowNumber.
 */
#region "USE"
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using IxdeNex;
using ZenbeVia;
using ZenbeVia;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Transactions.Class;
using JalroNia.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Threading;
using PelneTo;
using Settings = ZenbeVia.Settings;
#endregion
namespace PelneTo
{
    /// <summary>   Form for viewing the point of sale. </summary>
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {

        #region "Public Declarations"
        /// <summary>   The pnls. </summary>
        ArrayList PNLS;

        /// <summary>
        /// Backing field for CreditSaleAuthorizedUserID; it starts at 0 until the property is
        /// assigned.
        /// </summary>
        private int creditSaleAuthorizedUserID = 0;
        /// <summary>   Gets or sets the identifier of the credit sale authorized user. </summary>
        ///
        /// <value> The identifier of the credit sale authorized user. </value>
        public int CreditSaleAuthorizedUserID { get => creditSaleAuthorizedUserID; set => creditSaleAuthorizedUserID = value; }

        /// <summary>   State of the is edit. </summary>
        public bool IsEdit = false;
        /// <summary>   State of the is posted transaction. </summary>
        public bool IsPostedTransaction = false;
        /// <summary>   The dt product master. </summary>
        public DataTable dtProductMaster = new DataTable();
        /// <summary>   The ds party master. </summary>
        public DataSet dsPartyMaster = new DataSet();
        private DataTable dtTemp = new DataTable();

        /// <summary>   The dt nb citems. </summary>
        public DataTable dtNBCitems = new DataTable();
        /// <summary>   The bill coupon. </summary>
        public bool BillCoupon;
        /// <summary>   The dt coupon details. </summary>
        public DataTable dtCouponDetails = new DataTable();
        /// <summary>   State of the nextpage. </summary>
        public bool Nextpage;

        /// <summary>   The path. </summary>
        public string path;
        private string fbarcode;

        /// <summary>
        /// Windows Forms reads CreateParams when the window handle is created, so changing
        /// enableFormLevelDoubleBuffering only takes effect when the handle is next created.
        /// WS_EX_COMPOSITED makes Windows paint the form and its children double-buffered.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Add the WS_EX_COMPOSITED style and keep all others
                if (originalExStyle == -1) originalExStyle = base.CreateParams.ExStyle;
                CreateParams cp = base.CreateParams;
                // When buffering is off, the whole extended style is replaced with the value
                // captured on the first read, which removes the composited bit.
                if(this.enableFormLevelDoubleBuffering)
                    cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                else
                    cp.ExStyle = this.originalExStyle;
                return cp; 
            }
        }

        #endregion
        #region "Public Initializing..."

        public System.Windows.Forms.Timer clockTimer { get; private set; }
        public double RedeemDiscountAmt { get; set; }

        /// <summary>
        /// FormCode joins the two arguments, so "POS" and "RETAIL" give "POSRETAIL". The three type
        /// fields are assigned first because HideButtons and GetNextVrNo read them later in this
        /// constructor.
        /// </summary>
        public frmPOS(string VoucherType, string FormType, bool IsStartingform = false)
        {
            InitializeComponent();

            VOUCHERTYPE = VoucherType;
            FormCode = VoucherType + FormType;
            FORMTYPE = FormType;

            dgvInventory.Rows.Add(15);   // As datagridview m_data_grid_view_cal not loading in correct order
            InitializeSummaryColumns();

            dtpTransDate.Value =General.SoftwareDate;
            lblDateTime.Text = General.SoftwareDate.ToString("dd-MMM-yyyy (dddd) hh:mm tt");
            cbCreditCardBankAccount.refreshAccountLedgers();
            // A preset warehouse above zero is selected and locked. Otherwise the inventory
            // default is selected and can still be changed.
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
            }
            // The two checks run in order, so when ShowEmployeesInSales is on its ledger type
            // replaces the Cash_Bank one. refreshAccountLedgers runs after both, so the list is
            // built from the final type.
            if ((FORMTYPE == "WHOLESALE" || FORMTYPE == "RACKSALES") && (Settings.MainSettings.BusinessType == "RETAIL"))
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank;
            }
            if (Settings.AccountsSettings.ShowEmployeesInSales)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers_Employees;
            }
            cbParty.refreshAccountLedgers();
            cbSalesMan.RefreshEmployees();
            GetNextVrNo();

            // Only a form built as the starting form stores itself in pos1, and it overwrites any
            // earlier value. ShowFirst later shows that instance.
            if (IsStartingform)
            {
                pos1 = this;
                pos1.Tag = "";
            }
            pnlFirst.Visible = false;

            lblCounterName.Text = lblCounterName.Text + " : " + General.COUNTERNAME;
            lblLoggedUser.Text = lblLoggedUser.Text + " : " + General.LOGGED_USERNAME;
            LoadCounterShiftDetails();

            // SetCounterWiseCashLedger is called just before General.COUNTERWISECASHLEDGERID is
            // read on the next line.
            Counter objCounter = new Counter();
            objCounter.SetCounterWiseCashLedger();
            // A counter cash ledger fixes the party and disables both the combo and the
            // ledger-code box. It only applies when sales counters are allowed. Otherwise the
            // default cash ledger is selected and stays editable.
            if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
                txtLedCode.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
            }
             chkPrintAfterSave.Checked= Settings.InventorySettings.printAfterSave;
            cbCreditCardBankAccount.SelectedValue = Settings.AccountsSettings.DefaultCreditCardAccID;

            // All three known voucher types add FORMTYPE to the title. RETURN also tints
            // alternating grid rows, and SO sets IsSalesOrder. Any other voucher type leaves the
            // title unchanged.
            if (VOUCHERTYPE == "POS")
            {
                this.Text = this.Text + " " + FORMTYPE;
            }
            else if (VOUCHERTYPE == "RETURN")
            {
                this.Text = this.Text + " " + FORMTYPE;
                dgvInventory.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(190, 247, 230);
            }
            else if (VOUCHERTYPE == "SO")
            {
                this.Text = this.Text + " " + FORMTYPE;
                IsSalesOrder = true;
            }
            cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID;
            txtBarcode.Focus();
            llbParty.Enabled = true;

            // HideButtons depends on VOUCHERTYPE, which was set at the top of the constructor.
            HideButtons();
            // Adding a column name that a DataTable already has throws DuplicateNameException, so
            // this must run only once per form instance.
            SetupCouponDataColumn();

            ShowFastMovingGroupWiseProducts("All");

            if (General.DBID_VALUE == R.DBT01)
            {
                tabControl2.SelectTab(tabFastMovingItem);
            }

            // The display window's left edge is set 25 pixels past the primary screen's width,
            // which places it on a monitor to the right. It is shown in the Normal state first so
            // that maximizing happens on that monitor. An existing SDWPF is reused. Any exception
            // is caught and ignored, so the form still opens without a second display.
            try
            {
                if (ZenbeVia.Settings.MainSettings.EnableSecondDisplay)
                {
                    double leftVal = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width + 25;
                    if (SDWPF == null) SDWPF = new WpfSecondDisplay.WindowSecondDisplay(ZenbeVia.General.COUNTERNAME, ZenbeVia.General.LOGGED_USERNAME, new JalroNia.General.Addons().IsAddonInstalled("SND"), ZenbeVia.Settings.MainSettings.SecondDisplayImagesPath);
                    SDWPF.WindowState = System.Windows.WindowState.Normal;
                    SDWPF.Left = leftVal;
                    SDWPF.Show();
                    SDWPF.WindowState = System.Windows.WindowState.Maximized;
                }
            }
            catch (Exception ex)
            {
            }
            // Only this constructor wires the gift checker; its handler runs when the
            // BackgroundWorker is started.
            this.BWGiftChecker.DoWork += new System.ComponentModel.DoWorkEventHandler(giftChecker_DoWork);
        }

        //Common Controls
        private void HideButtons()
        {
            // Outside POS vouchers, the credit note, order and card buttons are hidden. The
            // loyalty card button is hidden only when privilege cards are turned off in settings.
            if (VOUCHERTYPE != "POS")
            {
                btnCreditNote.Visible = false;
                if (!Settings.MainSettings.AllowPrivilegeCard)
                    btnLoyaltyCard.Visible = false;
                btnOrder.Visible = false;
                btnCard.Visible = false;
            }
        }

        /// <summary>   Sets the up coupon data column. </summary>
        private void SetupCouponDataColumn()
        {
            // All six coupon columns are typed as string, so ledger IDs and values are stored as
            // text.
            dtCouponDetails.Columns.Add(ERPTable.CouponIssue.COLUMN_PRODUCT_ID, typeof(string));
            dtCouponDetails.Columns.Add(ERPTable.CouponIssue.COLUMN_COUPON_LEDGER_ID, typeof(string));
            dtCouponDetails.Columns.Add(ERPTable.CouponIssue.COLUMN_COUPON_EXPENSE_LEDGER_ID, typeof(string));
            dtCouponDetails.Columns.Add(ERPTable.CouponIssue.COLUMN_COUPON_CATEGORY_ID, typeof(string));
            dtCouponDetails.Columns.Add(ERPTable.CouponIssue.COLUMN_LEDGER_ID, typeof(string));
            dtCouponDetails.Columns.Add(ERPTable.CouponIssue.COLUMN_VALUE, typeof(string));
        }

        /// <summary>   Shows the first. </summary>
        public void ShowFirst()
        {
                // pos1 must have been set by a constructor first; if it is still null, these calls
                // throw NullReferenceException.
                pos1.Show();
                pos1.BringToFront();

        }
        /// <summary>
        /// Unlike the full constructor, this one claims pos1 only when it is still null, so an
        /// existing first form is kept.
        /// </summary>
        public frmPOS(bool Pending = false)
        {
            InitializeComponent();
            LoadSilently();
            if (pos1 == null)
            {
                pos1 = this;
                pos1.Tag = "";
            }

            llbParty.Enabled = true;
        }
        public void LoadSilently()
        {
            // Pre-adds 500 empty rows, compared with 15 in the full constructor.
            dgvInventory.Rows.Add(500);
            InitializeSummaryColumns();
            // DateTime.Today has a midnight time, so the label shows the real date with "12:00
            // AM".
            lblDateTime.Text = DateTime.Today.ToString("dd-MMM-yyyy (dddd) hh:mm tt");
            cbCreditCardBankAccount.refreshAccountLedgers();
            cbParty.refreshAccountLedgers();
            cbSalesMan.RefreshEmployees();
            cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID;

            // FORMTYPE comes from settings here because GetNextVrNo on the next line needs it.
            FORMTYPE = ZenbeVia.Settings.MainSettings.DefaultSalesFormType;
            GetNextVrNo();
        }
        private void GetNextVrNo()
        {
            try
            {
                String Prefix = "";
                Boolean m_status = false;
                // The counter prefix is used only when the setting is on and the prefix is
                // non-empty. Only in that case is m_status passed as true.
                if (ZenbeVia.Settings.MainSettings.MaintainCounterWisePrefixForTransaction && General.COUNTER_VR_PREFIX != "")
                {
                    Prefix = General.COUNTER_VR_PREFIX;
                    lblVchrPrefix.Text = Prefix;
                    m_status = true;
                }
                // Prefix and vrdNo are passed by ref, so the labels show whatever
                // getLastVoucherNumber leaves in them. If the call does not change vrdNo, it stays
                // 1.
                long vrdNo = 1;
                ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, lblVchrPrefix.Text, m_status, ref Prefix, ref vrdNo);
                lblVchrPrefix.Text = Prefix;
                lblVoucherNum.Text = vrdNo.ToString();

            }
            catch (Exception ex)
            {
                // On failure, a warning is shown and both labels keep their previous text.
                ZenbeVia.General.ShowMessageBox("Unable to fetch the next voucher number: " + ex.Message, "Voucher Number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region "Grid"
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns[this.PCode.Name].Index;  // To avoide Adding one extra Row when move to Next Cell
            dgvInventory.ShowAutoSummary = true;
            // These columns get automatic totals. The AddUserEntryColumns calls that follow
            // register a separate set of columns.
            dgvInventory.AddSummaryColumns(this.Qty.Name);
            dgvInventory.AddSummaryColumns(this.UnitPrice.Name);
            dgvInventory.AddSummaryColumns(this.Gross.Name);
            dgvInventory.AddSummaryColumns(this.Discount.Name);
            dgvInventory.AddSummaryColumns(this.VatAmount.Name);
            dgvInventory.AddSummaryColumns(this.NetValue.Name);
            dgvInventory.AddSummaryColumns(R.Itamt);
            dgvInventory.AddSummaryColumns(R.Taxx);
            dgvInventory.AddUserEntryColumns(this.Qty.Name);
            dgvInventory.AddUserEntryColumns(this.UnitPrice.Name);
            dgvInventory.AddUserEntryColumns(this.VatPerc.Name);
            dgvInventory.AddUserEntryColumns(R.ItCharges);
            dgvInventory.AddUserEntryColumns(R.ICess);
            dgvInventory.AddUserEntryColumns(this.MRP.Name);

            // Turning off sorting on every column keeps rows in entry order, which matches the
            // positions that RowNumber indexes.
            foreach (DataGridViewColumn dc in dgvInventory.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        #endregion
        /// <summary>   Loads the gms multi barcode products. </summary>
        ///
        /// <param name="Barcode">  The barcode. </param>
        private void LoadGMSMultiBarcodeProducts(String Barcode)
        {
            DataTable dt = new DataTable();
            // The barcode must be at least 14 characters, or Substring throws, and characters
            // 10–11 must parse as an integer. For example, "XX12ABCD150325" gives code "12",
            // variant "ABCD", and "15-" plus the month name for 3 plus "-25".
            String ProductCode = Barcode.Substring(2, 2);
            String Variant = Barcode.Substring(4, 4);
            String ExpiryDate = Barcode.Substring(8, 2) + "-" + General.GetMonthName(Convert.ToInt32(Barcode.Substring(10, 2))) + "-" + Barcode.Substring(12, 2);
            dt = new IxdeNex.Masters.Products().GetProductsFromGMSByMultiBarcode(ProductCode, Variant, ExpiryDate);
            if (dt.Rows.Count > 0)
            {
                // Each returned product fills grid row RowNumber and then advances it, so several
                // matches take consecutive rows.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgvInventory.Rows[RowNumber].Cells[this.ProductID.Name].Value = dt.Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[RowNumber].Cells[this.PCode.Name].Value = dt.Rows[i][ERPTable.ProductBatch.COLUMN_PRODUCT_CODE].ToString();
                    dgvInventory.Rows[RowNumber].Cells[R.BatchCode].Value = dt.Rows[i]["BatchNo"].ToString();
                    dgvInventory.Rows[RowNumber].Cells[this.Product.Name].Value = dt.Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[RowNumber].Cells[this.ProductBatchID.Name].Value = dt.Rows[i]["ProductBatchID"].ToString();
                    dgvInventory.Rows[RowNumber].Cells[R.P_BATCH].Value = dt.Rows[i]["Batch"].ToString();
                    dgvInventory.Rows[RowNumber].Cells[R.itempkgs].Value = dt.Rows[i][ERPTable.Product.COLUMN_PACK_QTY].ToString();
                    dgvInventory.Rows[RowNumber].Cells[this.Unit.Name].Value = dt.Rows[i]["UnitName"].ToString();
                    dgvInventory.Rows[RowNumber].Cells[this.UnitID.Name].Value = dt.Rows[i]["ID"].ToString();
                    dgvInventory.Rows[RowNumber].Cells[this.UnitPrice.Name].Value = dt.Rows[i]["Rate"].ToString();
                    dgvInventory.Rows[RowNumber].Cells[R.SCLmDefaultPCId].Value = dt.Rows[i]["CategoryID"].ToString();
                    // The raw rate written a few lines above is overwritten here with the same
                    // value in the numeric format.
                    dgvInventory.Rows[RowNumber].Cells[this.UnitPrice.Name].Value = ZenbeVia.General.Val(dt.Rows[i]["Rate"].ToString()).ToString(General.GetNumericFormat());
                    dgvInventory.Rows[RowNumber].Cells[this.MRP.Name].Value = dt.Rows[i]["MRP"].ToString();
                    // ActualPrice copies the formatted unit price, not the raw rate.
                    dgvInventory.Rows[RowNumber].Cells[this.ActualPrice.Name].Value = dgvInventory.Rows[RowNumber].Cells[this.UnitPrice.Name].Value;
                    double rateBeforeTax = 0;
                    double taxPerc = 0;
                    // The tax percentage is read from the grid cell, not from the query result, so
                    // that cell must already hold a value.
                    taxPerc = ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells[this.VatPerc.Name].Value.ToString());
                    if (taxPerc > 0 && chkShowRateBeforeTax.Checked)
                    {
                        // Removes tax from a tax-inclusive price: 118 at 18% gives 118 / 1.18 =
                        // 100. This happens only when the rate-before-tax box is checked.
                        rateBeforeTax = ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells[this.UnitPrice.Name].Value.ToString()) / (1 + (taxPerc / 100));
                        dgvInventory.Rows[RowNumber].Cells[R.MRP].Value = rateBeforeTax.ToString(General.GetNumericFormat());
                    }
                    dgvInventory.CurrentCell = dgvInventory.Rows[RowNumber].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                    RowNumber++;
                }
                // After the loop, the cursor moves to the first writable cell of the row after the
                // last filled row.
                dgvInventory.CurrentCell = dgvInventory.Rows[RowNumber].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                // Totals are recalculated once, after all matching rows have been written.
                dgvInventory.CalculateAutoSummary();
            }
        }
        /// <summary>   Loads the batch grid to show multi products. </summary>
        ///
        /// <param name="ProductID">    Identifier for the product. </param>
        /// <param name="ProductName">  Name of the product. </param>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {

        }
    }
}
#endregion
