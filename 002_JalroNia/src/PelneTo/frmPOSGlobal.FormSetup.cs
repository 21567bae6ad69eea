/*
 * Sets up a point-of-sale form, choosing its voucher type, form type and prefix, filling default
 * warehouse, party, salesman and voucher number, and preparing the item grid's summary columns.
 * The main constructor stores VOUCHERTYPE first, because SetFromtype and GetNextVrNo read it
 * through fields rather than parameters. The static-style pos1 field holds the instance that
 * ShowFirst brings forward. CreateParams switches composited window painting on or off according
 * to enableFormLevelDoubleBuffering. When enabled in settings, a WPF second display is opened
 * beside the primary screen.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenbeVia;
using Newtonsoft.Json;
using JalroNia;
using JalroNia.Inventory.Transactions.Class;
using ZenleTo;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;

using System.Runtime.Remoting.Channels;
using WpfSecondDisplay;
using System.Data.SqlTypes;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Brings forward whichever form a constructor registered in pos1, not necessarily this
        /// instance.
        /// </summary>
        public void ShowFirst()
        {
            pos1.Show();
            pos1.BringToFront();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // The unmodified extended style is captured only once, while originalExStyle still
                // holds its -1 sentinel, so that turning double buffering off later can restore
                // it.
                if (originalExStyle == -1)
                    originalExStyle = base.CreateParams.ExStyle;

                CreateParams createParams = base.CreateParams;
                // 0x02000000 is the Win32 WS_EX_COMPOSITED flag, which paints the window and its
                // children bottom-to-top with double buffering to cut flicker; otherwise the whole
                // ExStyle is replaced by the captured original.
                if (enableFormLevelDoubleBuffering)
                    createParams.ExStyle |= 0x02000000;
                else
                    createParams.ExStyle = originalExStyle;

                return createParams;
            }
        }


        /// <summary>
        /// Every coupon column is typed as string; adding a name the table already holds makes
        /// DataColumnCollection.Add throw, so this runs once per form.
        /// </summary>
        private void SetupCouponDataColumn()
        {

            dtCouponDetails.Columns.Add("ProductBatchID", typeof(string));
            dtCouponDetails.Columns.Add("CouponNumber", typeof(string));
            dtCouponDetails.Columns.Add("CouponDate", typeof(string));
            dtCouponDetails.Columns.Add("ExpiryDate", typeof(string));
            dtCouponDetails.Columns.Add("CouponAmount", typeof(string));
            dtCouponDetails.Columns.Add("CouponRate", typeof(string));

        }

        public frmPOSGlobal(string VoucherType, string FormType, bool IsStartingform = false)
        {
            // Right-to-left layout is turned off before InitializeComponent so the designer
            // controls are laid out left to right.
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.RightToLeftLayout = false;
            InitializeComponent();

            this.Resize += Form_Resize;


            // Must be set before SetFromtype, whose switch reads this field to pick FORMTYPE and
            // VOUCHERPREFIX.
            VOUCHERTYPE = VoucherType;

            SetFromtype(VoucherType, FormType);

            changebackground();


            // Pre-adds 35 blank rows before the summary and user-entry columns are registered.
            dgvInventory.Rows.Add(35);
            InitializeSummaryColumns();


            dtpTransDate.Value = General.SoftwareDate;

            lblDateTime.Text = General.SoftwareDate.ToString("dd-MM-yyyy");




            // A positive preset warehouse is selected and locked; otherwise the inventory default
            // is selected and left editable.
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }

            // For retail or multi-SO invoices in a retail business, the party list type is set to
            // Cash_Bank before refreshAccountLedgers is called.
            if ((FORMTYPE == General.POINTOFSALESFORMTYPE_RETAILINVOICE || FORMTYPE == General.POINTOFSALESFORMTYPE_MULTISOINVOICE) && ZenbeVia.Settings.MainSettings.BusinessType == General.BUSINESSTYPE_RETAIL)
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank;
            }
            cbParty.refreshAccountLedgers();
            cbSalesMan.RefreshEmployees();
            cbledgerbank.refreshAccountLedgers();

            // Runs after SetFromtype because the voucher number depends on FORMTYPE and
            // VOUCHERTYPE.
            GetNextVrNo();

            if (IsStartingform)
            {
                pos1 = this;
                pos1.Tag = "";
            }

            pnlFirst.Visible = false;

            // Appended with +=, so the designer text of each label acts as a caption prefix.
            lblCounterName.Text += General.COUNTERNAME;
            lblLoggedUser.Text += General.LOGGED_USERNAME;



            LoadCounterShiftDetails();

            // SetCounterWiseCashLedger is called before General.COUNTERWISECASHLEDGERID is read
            // below.
            Counter counter = new Counter();
            counter.SetCounterWiseCashLedger();


            // With a positive counter ledger and sales counters allowed, the party is fixed and
            // both the combo and the ledger code box are disabled; otherwise the default cash
            // ledger is preselected and stays editable.
            if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)//Restric Editing and as well change the ledger option control
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
                txtLedCode.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            }





            chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
            cbSalesMan.SelectedValue = General.EMPLOYEEID;

            txtBarcode.Focus();



            llbParty.Enabled = true;

            HideButtons();

            SetupCouponDataColumn();

            ShowFastMovingGroupWiseProducts("");

            if (General.DBID_VALUE == "12")
            {
                tabControl2.SelectTab(tabFastMovingItem);

            }



            try
            {
                // The window's left edge is the primary screen width plus 25 pixels, which places
                // it past the primary screen's right edge. It is created only when SDWPF is null,
                // shown in Normal state at that position, then maximized so it fills the monitor
                // it was moved onto. Any exception is swallowed, so the form still opens without
                // the display.
                if (ZenbeVia.Settings.MainSettings.EnableSecondDisplay == true)
                {
                    int last = Screen.PrimaryScreen.Bounds.Width + 25;
                    if (SDWPF == null) SDWPF = new WindowSecondDisplay(ZenbeVia.General.COUNTERNAME, ZenbeVia.General.LOGGED_USERNAME, new JalroNia.General.Addons().IsAddonInstalled("SND"), ZenbeVia.Settings.MainSettings.SecondDisplayImagesPath);
                    SDWPF.WindowState = System.Windows.WindowState.Normal;
                    SDWPF.Left = last;
                    SDWPF.Show();
                    SDWPF.WindowState = System.Windows.WindowState.Maximized;
                }
            }
            catch (Exception)
            {

            }






        }

        /// <summary>
        /// The switch uses the VOUCHERTYPE field; voucher types other than the three cases leave
        /// FORMTYPE and VOUCHERPREFIX unchanged, and FormCode always receives the voucher type.
        /// </summary>
        private void SetFromtype(string Vtype, string Formtype)
        {
            try
            {

{

                    switch (VOUCHERTYPE)
                    {
                        case General.POINTOFVOUCHERTYPE_POS:
                            FORMTYPE = ZenbeVia.Settings.InventorySettings.DefaultFormTypeForPOS;
                            VOUCHERPREFIX = ZenbeVia.Settings.InventorySettings.DefaultPrefixForPOS;
                            break;

                        case General.VOUCHERTYPE_SALESRETURN:
                            FORMTYPE = ZenbeVia.Settings.InventorySettings.DefaultSRFormTypeForPOS;
                            VOUCHERPREFIX = ZenbeVia.Settings.InventorySettings.DefaultSRPrefixForPOS;
                            break;

                        case General.POINTOFVOUCHERTYPE_SALESORDER:
                            FORMTYPE = ZenbeVia.Settings.InventorySettings.DefaultSOFormTypeForPOS;
                            VOUCHERPREFIX = ZenbeVia.Settings.InventorySettings.DefaultSOPrefixForPOS;
                            break;
                    }
                }

                FormCode = VOUCHERTYPE;
            }
            catch (Exception)
            {

            }
        }

        private void HideButtons()
        {
            // For non-POS vouchers, credit note and order buttons are hidden, and the loyalty card
            // button is hidden as well only when privilege cards are disallowed; POS vouchers keep
            // all three.
            if (VOUCHERTYPE != General.POINTOFVOUCHERTYPE_POS)
            {
                btnCreditNote.Visible = false;
                if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard == false)
                    btnLoyaltyCard.Visible = false;

                btnOrder.Visible = false;
            }
        }

        public frmPOSGlobal(string LoadAll)
        {
        }

        /// <summary>
        /// Registers itself in pos1 only when none is registered yet, unlike the main constructor,
        /// which overwrites pos1 whenever IsStartingform is true.
        /// </summary>
        public frmPOSGlobal(bool Pending = false)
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

        /// <summary>
        /// Uses today's system date rather than General.SoftwareDate, 500 grid rows, and the sales
        /// form type from MainSettings; VOUCHERTYPE is not assigned here.
        /// </summary>
        public void LoadSilently()
        {
            dgvInventory.Rows.Add(500);
            InitializeSummaryColumns();
            lblDateTime.Text = DateTime.Today.ToString("dd-MM-yyyy");
            cbParty.refreshAccountLedgers();
            cbSalesMan.RefreshEmployees();
            cbSalesMan.SelectedValue = General.EMPLOYEEID;

            FORMTYPE = ZenbeVia.Settings.MainSettings.DefaultSalesFormType;
            GetNextVrNo();
        }

        private void GetNextVrNo()
        {
            try
            {
                String PrefixMaintain = "";
                bool BlnFound = false;

                // A counter-wise prefix is used only when the setting is on and the counter prefix
                // is non-empty; it is shown at once and BlnFound tells getLastVoucherNumber it was
                // supplied.
                if (ZenbeVia.Settings.MainSettings.MaintainCounterWisePrefixForTransaction && General.COUNTER_VR_PREFIX != "")
                {
                    PrefixMaintain = General.COUNTER_VR_PREFIX;
                    lblVchrPrefix.Text = PrefixMaintain;
                    BlnFound = true;
                }

                // Starts at 1; getLastVoucherNumber returns the final prefix and number through
                // its ref arguments, which are then written to the labels.
                long NextVrNo = 1;
                General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, lblVchrPrefix.Text, BlnFound, ref PrefixMaintain, ref NextVrNo);

                lblVchrPrefix.Text = PrefixMaintain;
                lblVoucherNum.Text = NextVrNo.ToString();
            }
            catch (Exception ex)
            {
                // On failure the labels keep their earlier text, apart from a counter prefix
                // already shown above.
                MessageBox.Show("Unable to fetch the next voucher number: " + ex.Message, "Voucher Number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void InitializeSummaryColumns()
        {
            // Points the grid's required column at RemarksForSales; the summary columns below get
            // totals and the user-entry columns are the ones the operator types into.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["RemarksForSales"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("gridCol_AMOUNT");
            dgvInventory.AddSummaryColumns("gridCol_TaxableAmnt");
            dgvInventory.AddSummaryColumns("gridCol_CESSAmount");
            dgvInventory.AddSummaryColumns("gridCol_DISCAMOUNT");
            dgvInventory.AddSummaryColumns("gridCol_NETTOTAL");
            dgvInventory.AddSummaryColumns("DispatchQty");
            dgvInventory.AddSummaryColumns("Cases");
            dgvInventory.AddSummaryColumns("gridCol_TAXAMOUNT");
            dgvInventory.AddSummaryColumns("gridCol_Qty");

            dgvInventory.AddSummaryColumns("gridCol_AddlCessAmount");
            dgvInventory.AddSummaryColumns("NoOFPackages");


            dgvInventory.AddUserEntryColumns("gridCol_TAXRATE");
            dgvInventory.AddUserEntryColumns("gridCol_DISPERCENT");
            dgvInventory.AddUserEntryColumns("gridCol_RATE");

            dgvInventory.AddUserEntryColumns("ProfitMarginPerc");
            dgvInventory.AddUserEntryColumns("gridCol_CessRate");
            dgvInventory.AddUserEntryColumns("gridCol_AddlCessRate");


            // Sorting is disabled on every column so clicking a header never reorders entered
            // lines.
            foreach (DataGridViewColumn dc in dgvInventory.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

        }
    }
}
