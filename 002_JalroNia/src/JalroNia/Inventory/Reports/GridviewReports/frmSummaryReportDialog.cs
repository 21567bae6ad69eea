/*
 * Collects filter choices for a voucher-type summary report and opens frmSummaryReport with them.
 * The constructor loads the lookup combos and applies any preset warehouse. The Load handler then
 * reads VoucherType, which a caller sets on the public field before showing the form, and uses it
 * to set the title, the ledger type and which extra filters are visible. Each checkbox handler
 * enables or disables its own combo. On Show, checked filters pass their selected values and
 * unchecked ones pass -1; the dialog then opens the report and closes itself.
 */
using System;
using System.Data.SqlClient;

using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenbeVia.Windows;

namespace JalroNia.Inventory.Reports.GridviewReports {
    using General = ZenbeVia.General;
    public partial class frmSummaryReportDialog : ZenbeVia.Windows.Forms.Form {
        /// <summary>
        /// Read by the Load switch and passed to the report. If it is still empty when Show is
        /// pressed, btnShow fills it from the transaction type combo. Choosing an item in
        /// cbtransferVochr overwrites it.
        /// </summary>
        public string VoucherType;
        /// <summary>
        /// Copied to the report first. The voucher-form checkbox branch in btnShow then replaces
        /// the report's value in both of its cases.
        /// </summary>
        public string VoucherForm;
        /// <summary>
        /// -1 means no route. It is set from the combo only when the route box is checked and the
        /// combo has items; otherwise it keeps its last value.
        /// </summary>
        long SalesRouteID;
        /// <summary>
        /// Passed to the report only as true; when false, btnShow leaves the report's own value
        /// untouched.
        /// </summary>
        public bool InactiveSummary;

        /// <summary>
        /// The combos are loaded before anything selects from them. The parameter is applied last,
        /// so the false assignment below does not win.
        /// </summary>
        public frmSummaryReportDialog(bool IsInactiveSummary=false) {
            InitializeComponent();
            SalesRouteID = -1;
            InactiveSummary = false;
            cbSalesman.RefreshEmployees();
            cbFormType.RefreshFormType();
            cbWarehouse.RefreshWarehouse(true);
            loadPartcategoryCombo();
            cbCostCenter.RefreshCostCentres();
            VoucherType = VoucherForm = "";
            // The counter filter is shown only when this setting is on; otherwise it stays hidden
            // as the designer leaves it.
            if (Settings.AccountsSettings.AllowSalesCounter) {
                chkCounter.Visible = true;
                cbCounter.Visible = true;
            }
            // The from date starts at the software date, while the to date keeps the picker's
            // initial value.
            dtpFromDate.Value = General.SoftwareDate;
            // A preset warehouse selects itself, ticks its box and disables both controls, so the
            // user cannot change that filter. If the selection assignment throws, the later steps
            // are skipped and the filter stays editable.
            if (General.PRESETWAREHOUSEID > 0)
            {
                try {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    ckbWarehouse.Checked = true;
                    ckbWarehouse.Enabled = cbWarehouse.Enabled = false;
                }
                catch (Exception ) { }
            }
            InactiveSummary = IsInactiveSummary;
        }

        /// <summary>
        /// Fills cbPartyCategory through the ref parameter. Any exception is swallowed, which
        /// leaves the combo as it was.
        /// </summary>
        private void loadPartcategoryCombo() {
            try {
                new CydaVo.Masters.PartyCategory().LoadPartyCategoryToDropdown(ref cbPartyCategory);
            }
            catch (Exception Ex)
            {

            }
        }

        /// <summary>
        /// Turns a combo's SelectedValue into an ID. A null value gives "" and so -1, and an empty
        /// string also gives -1. Otherwise the text is parsed, so 15 becomes "15" and then 15, and
        /// non-numeric text makes Convert.ToInt64 throw.
        /// </summary>
        private static long ToSelectedID(object value) {
            string s = "" + value?.ToString();
            return s == "" ? -1 : Convert.ToInt64(s);
        }
        /// <summary>
        /// Builds the report's filters from this dialog, opens the report and closes the dialog.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e) {
            // With no caller-set type, a transaction type must be chosen; empty text returns
            // without opening anything. The text before the first colon is kept, so "A:B" gives
            // "A", and text without a colon is used whole. The field stays set, so a later click
            // skips this step.
            if (VoucherType == "") {
                if (cbTransactionType.Text == "")
                    return;
                VoucherType = cbTransactionType.Text.Split(':')[0].ToString();
            }
            // A null or empty SelectedValue is sent as -1, the same as an unchecked filter. The
            // same helper is used for the salesman, counter, product, party and category IDs below.
            if (cbSalesRoute.Items.Count > 0 && chkSalesRoute.Checked)
                SalesRouteID = ToSelectedID(cbSalesRoute.SelectedValue);

            // Every filter is assigned before Show, since the report gets its inputs only through
            // these properties.
            frmSummaryReport f = new frmSummaryReport();
            f.VoucherForm = VoucherForm;
            f.VoucherType = VoucherType;
            // Time filtering applies only when ticked. The times are sent as short time strings in
            // the current culture's format.
            if (chkTimeFrom.Checked) {
                f.IsTimeBased = true;
                f.FromTime = dtpTimeFrom.Value.ToShortTimeString();
                f.ToTime = dtpTimeTo.Value.ToShortTimeString();
            }
            // Route name and ID travel together. When unticked they are "" and -1, so the report
            // receives no route.
            if (chkSalesRoute.Checked) {
                f.SalesRoute = cbSalesRoute.Text;
                f.SalesRouteID = SalesRouteID;
            }
            else {
                f.SalesRoute = "";
                f.SalesRouteID = -1;
            }
            // The salesman name is set only when the box is ticked; when unticked, only the ID is
            // reset to -1.
            if (chkSalesman.Checked) {
                f.SalemanID = ToSelectedID(cbSalesman.SelectedValue);
                f.SalesManName = cbSalesman.Text;
            }
            else {
                f.SalemanID = -1;
            }
            if (chkCounter.Checked) {
                // The counter ID is narrowed to int after conversion.
                f.CounterID = (int)ToSelectedID(cbCounter.SelectedValue);
                f.CounterName = cbCounter.Text;
            }
            else
                f.CounterID = -1;
            if (chkProduct.Checked) {
                f.ProductID = ToSelectedID(cbProducts.SelectedValue);
                f.ProductName = cbProducts.Text;
            }
            else
                f.ProductID = -1;
            if (ckbParty.Checked) {
                f.PartyID = ToSelectedID(cbAccLedger.SelectedValue);
                f.Party = cbAccLedger.Text;
            }
            else
                f.PartyID = -1;
            if (chkPartyCategory.Checked)
            {
                f.PartyCategoryID = ToSelectedID(cbPartyCategory.SelectedValue);
            }
            else
            {
                f.PartyCategoryID = -1;
            }
            // Empty text clears all three flags. Each named option sets only its own flag and
            // leaves the other two at whatever the report starts with. Any other text sets all
            // three.
            switch (cbReportofMode.Text) {
                case "": {
                        f.CashSales = false;
                        f.CardSales = false;
                        f.CreditSales = false;
                    }
                    break;
                case "Credit Only": {
                        f.CreditSales = true;
                    }
                    break;
                case "Cash Only": {
                        f.CashSales = true;
                    }
                    break;
                case "Card Only": {
                        f.CardSales = true;
                    }
                    break;
                default: {
                        f.CashSales = true;
                        f.CardSales = true;
                        f.CreditSales = true;
                    }
                    break;
            }
            // When ticked, the form type's text replaces the VoucherForm copied earlier; when
            // unticked, an empty string does.
            if (ckbVoucherForm.Checked) {
                f.VoucherForm = cbFormType.Text;
                f.IsVchForm = true;
            }
            else {
                f.VoucherForm = "";
                f.IsVchForm = false;
            }
            // Converted directly rather than through ToSelectedID, so a null SelectedValue becomes
            // 0 here rather than -1.
            if (ckbWarehouse.Checked) {
                f.WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                f.WarehouseName = cbWarehouse.Text;
            }
            else
            {
                f.WarehouseID = -1;
            }
            // Converted with Convert.ToInt32, so a null SelectedValue gives 0.
            if (chkCostCenter.Checked)
            {
                f.CostCenterID = Convert.ToInt32(cbCostCenter.SelectedValue);
            }
            else
            {
                f.CostCenterID = -1;
            }
            // The full date values are passed, including any time part the pickers hold.
            f.FromDate = dtpFromDate.Value;
            f.ToDate = dtpToDate.Value;
            if (InactiveSummary)
                f.InactiveSummary = true;
            // The report opens modeless, and this dialog closes straight after.
            f.Show();
            this.Close();
        }

        /// <summary>
        /// Disposes the form, then closes it.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            Dispose();
            this.Close();
        }

        /// <summary>
        /// Must run after VoucherType is set, because everything here depends on it. Any exception
        /// is swallowed, and the steps after the failing one are skipped.
        /// </summary>
        private void frmSummaryReportDialog_Load(object sender, EventArgs e) {
            try {
                // When this global flag is set, the form-type list is reloaded for the current
                // voucher type.
                if (General.IS_APP_GLOBAL) {
                    cbFormType.RefreshFormTypeAsVouchers(VoucherType);
                }
                // The route filter is hidden by the designer and shown only when this setting is
                // on.
                if (Settings.MainSettings.ShowSalesRouteArea) {
                    chkSalesRoute.Visible = true;
                    cbSalesRoute.Visible = true;
                }
                // Each case sets the window caption and the title to the same text and picks which
                // ledgers the party combo lists. Some cases also reveal the report-mode selector,
                // and "Sales With Challan" also reveals the transfer switch.
                switch (VoucherType) {
                    case "Tax Invoice": {
                            this.Text = lblTitle.Text = "Taxinvoice Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
                            lblReportOf.Visible = cbReportofMode.Visible = true;
                        }
                        break;
                    case "Sales With Challan": {
                            this.Text = lblTitle.Text = "Sales With Challan Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
                            lblReportOf.Visible=cbReportofMode.Visible = true;
                            cbtransferVochr.Visible = chktransfer.Visible = true;
                        }
                        break;
                    case "Purchase With LS": {
                            this.Text = lblTitle.Text = "Purchase With LS Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
                        }
                        break;
                    case "Delivery Challan": {
                            this.Text = lblTitle.Text = "Challan Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
                            lblReportOf.Visible = cbReportofMode.Visible = true;
                        }
                        break;
                    case "Purchase Indent": {
                            this.Text = lblTitle.Text = "Purchase Indent Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
                        }
                        break;
                    case "Purchase Invoice": {
                            this.Text = lblTitle.Text = "Purchase Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
                        }
                        break;
                    case "Retail Sales": {
                            this.Text = lblTitle.Text = "Retail Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
                            lblReportOf.Visible = cbReportofMode.Visible = true;
                        }
                        break;
                    case "Purchase Order": {
                            this.Text = lblTitle.Text = "Purchase Order Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
                        }
                        break;
                    case "Sales Indent": {
                            this.Text = lblTitle.Text = "Sales Indent Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
                        }
                        break;
                    case "Sales Order": {
                            this.Text = lblTitle.Text = "Sales Order Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
                        }
                        break;
                    case "Sales Quotation":
                        {
                            this.Text = lblTitle.Text = "Sales Quotation Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
                        }
                        break;
                    case "Supplier Quotation":
                        {
                            this.Text=lblTitle.Text = "Supplier Quotation Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                        }
                        break;
                    case "Sales Return": {
                            this.Text = lblTitle.Text = "Sales Return Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                        }
                        break;
                    case "Purchase Return": {
                            this.Text = lblTitle.Text = "Purchase Return Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                        }
                        break;
                    case "Stock Transfer": {
                            this.Text = lblTitle.Text = "Stock Transfer Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                        }
                        break;
                    case "Stock Journal": {
                            this.Text = lblTitle.Text = "Stock Journal Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                        }
                        break;
                    case "Credit Note": {
                            this.Text = lblTitle.Text = "Credit Note Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                        }
                        break;
                    case "Debit Note": {
                            this.Text = lblTitle.Text = "Debit Note Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                        }
                        break;
                    case "Receipt": {
                            this.Text = lblTitle.Text = "Receipt Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                        }
                        break;
                    case "Payment": {
                            this.Text = lblTitle.Text = "Payment Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                        }
                        break;
                    case "AdvanceReceipt": {
                            this.Text = lblTitle.Text = "Advance Receipt Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                        }
                        break;
                    case "AdvancePayment": {
                            this.Text = lblTitle.Text = "Advance Payment Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                        }
                        break;
                    case "Cash Receipt": {
                            this.Text = lblTitle.Text = "Cash Receipt Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
                        }
                        break;
                    case "Cash Payment": {
                            this.Text = lblTitle.Text = "Cash Payment Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
                        }
                        break;
                    case "Point Of Sales": {
                            this.Text = lblTitle.Text = "Point Of Sales Summary";
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
                        }
                        break;
                    // Reached for an empty VoucherType and for any type not listed above. It
                    // reveals the transaction type picker, which btnShow then requires.
                    default: {
                            this.Text = lblTitle.Text = "Inactive-Items Summary";
                            lblTransType.Visible = cbTransactionType.Visible = true;
                            cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
                        }
                        break;
                }
                // The cost-center filter is shown only when DBID_VALUE equals this exact string.
                if (ZenbeVia.General.DBID_VALUE == "42100301") {
                    chkCostCenter.Visible = true;
                    cbCostCenter.Visible = true;
                }
            }
            catch (Exception ) {
            }
        }

        /// <summary>
        /// Every filter combo starts disabled in the designer; its checkbox handler keeps the
        /// combo's Enabled state in step with the box.
        /// </summary>
        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e) {
            if (chkSalesRoute.Checked) cbSalesRoute.Enabled = true; else cbSalesRoute.Enabled = false;
        }

        private void chkCounter_CheckedChanged(object sender, EventArgs e) {
            if (chkCounter.Checked) cbCounter.Enabled = true; else cbCounter.Enabled = false;
        }

        private void chkSalesman_CheckedChanged(object sender, EventArgs e) {
            if (chkSalesman.Checked) cbSalesman.Enabled = true; else cbSalesman.Enabled = false;
        }

        private void ckbParty_CheckedChanged(object sender, EventArgs e) {
            if (ckbParty.Checked) cbAccLedger.Enabled = true; else cbAccLedger.Enabled = false;
        }

        private void chkProduct_CheckedChanged(object sender, EventArgs e) {
            if (chkProduct.Checked) cbProducts.Enabled = true; else cbProducts.Enabled = false;
        }

        private void chkPartyCategory_CheckedChanged(object sender, EventArgs e) {
            if (chkPartyCategory.Checked) cbPartyCategory.Enabled = true; else cbPartyCategory.Enabled = false;
        }
        /// <summary>
        /// Both time pickers follow the one checkbox, matching how btnShow reads them only when it
        /// is ticked.
        /// </summary>
        private void chkTimeFrom_CheckedChanged(object sender, EventArgs e) {
            dtpTimeTo.Enabled = dtpTimeFrom.Enabled = chkTimeFrom.Checked;
        }

        /// <summary>
        /// The transfer combo is usable only while its box is ticked.
        /// </summary>
        private void chktransfer_CheckedChanged(object sender, EventArgs e) {
            cbtransferVochr.Enabled = chktransfer.Checked;
        }

        /// <summary>
        /// Any text other than "Sales With Challan" takes the second branch. Each branch rewrites
        /// the title, the ledger type and VoucherType, which btnShow then sends to the report. Only
        /// the second branch clears VoucherForm.
        /// </summary>
        private void cbtransferVochr_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (cbtransferVochr.Text == "Sales With Challan") {
                    this.Text =lblTitle.Text= "Sales With Challan Summary";
                    cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
                    lblReportOf.Visible = cbReportofMode.Visible = true;
                    cbtransferVochr.Visible = chktransfer.Visible = true;
                    this.VoucherType = "Sales With Challan";
                }
                else
                {
                    this.Text = lblTitle.Text = "Purchase With LS Summary";
                    cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
                    lblReportOf.Visible = cbReportofMode.Visible = true;
                    cbtransferVochr.Visible = chktransfer.Visible = true;
                    this.VoucherType = "Purchase With LS";
                    this.VoucherForm = "";
                }
            }
            catch(Exception)
            { }
        }

        /// <summary>
        /// The form-type combo is enabled only while its box is ticked, matching btnShow, which
        /// reads it only then.
        /// </summary>
        private void ckbVoucherForm_CheckedChanged(object sender, EventArgs e) {
            if (ckbVoucherForm.Checked) {
                cbFormType.Enabled = true;
            }
            else {
                cbFormType.Enabled = false;
            }
        }
    }
}
