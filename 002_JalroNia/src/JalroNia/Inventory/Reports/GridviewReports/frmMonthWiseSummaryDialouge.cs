/*
 * Collects filter choices for a month-wise summary and hands them to a new
 * frmMonthWiseSummaryReport. The caller may set VoucherType before the form loads. The Load
 * handler uses it to choose the title and the ledger kind for the party combo. When it is empty,
 * Load shows a transaction-type picker instead, and the Show click takes the code from that. Each
 * checkbox enables its matching combo. On Show, every checked filter becomes an ID and name on the
 * report form, and every unchecked one becomes -1. The report form is then opened and this dialog
 * closes.
 */
using System;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using System.Windows.Forms;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmMonthWiseSummaryDialouge : System.Windows.Forms.Form
    {
        /// <summary>
        /// Voucher codes such as "SI" or "PU" that pick the report's subject. Both start as empty
        /// strings from the constructor; an empty VoucherType means the user must pick one.
        /// </summary>
        public string VoucherType, VoucherForm;
        /// <summary>
        /// Holds -1 until Show reads a route from the combo. If the route filter is checked but the
        /// combo has no items, -1 is what reaches the report.
        /// </summary>
        private Int64 SalesRouteID;
        public bool InactiveSummary=false;

        /// <summary>
        /// IsInactiveSummary is only stored in InactiveSummary at the end of construction.
        /// </summary>
        public frmMonthWiseSummaryDialouge(bool IsInactiveSummary=false)
        {
            SalesRouteID = -1;
            InitializeComponent();
            // Loads the employee, form-type and warehouse lists up front, so the combos have items
            // before any preset value is assigned below.
            cbSalesman.RefreshEmployees();
            cbFormType.RefreshFormType();
            cbWarehouse.RefreshWarehouse(true);
            VoucherType = VoucherForm = "";
            // The counter filter is hidden in the designer and is shown here only when sales
            // counters are enabled in the accounts settings.
            if (Settings.AccountsSettings.AllowSalesCounter == true)
            {
                chkCounter.Visible = true;
                cbCounter.Visible = true;
            }
            dtpFromDate.Value = General.SoftwareDate;
            // With a preset warehouse, the filter is checked and then locked so the user cannot
            // change it. If assigning the value throws, the exception is swallowed and the later
            // steps are skipped, so the checkbox and combo keep their designer state.
            if (General.PRESETWAREHOUSEID > 0)
            {
                try
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    ckbWarehouse.Checked = true;
                    ckbWarehouse.Enabled = cbWarehouse.Enabled = false;
                }
                catch (Exception) { };
                
            }
            InactiveSummary = IsInactiveSummary;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Reached only when the caller set no voucher type. The user's pick from the picker,
            // such as "PR:Purchase Return", is split at the colon to keep the code "PR". With
            // nothing picked, Show does nothing.
            if (VoucherType == "")
            {
                if (cbTransactionType.Text == "") return;
                VoucherType = cbTransactionType.Text.Split(':')[0].ToString();
            }
            // Prefixing "0" lets a null SelectedValue convert to 0 instead of failing. For
            // example, a value of 12 becomes "012", which converts to 12.
            if (cbSalesRoute.Items.Count > 0 && chkSalesRoute.Checked)
                SalesRouteID = Convert.ToInt64("0" + cbSalesRoute.SelectedValue);
            frmMonthWiseSummaryReport Frm = new frmMonthWiseSummaryReport();
            // This copies the field, but the voucher-form branch further down always overwrites
            // it, with either the combo text or an empty string.
            Frm.VoucherForm = VoucherForm;
            Frm.VoucherType = VoucherType;
            // For each optional filter, a checked box passes the combo's ID and display text,
            // while an unchecked box passes -1 as the ID. The name properties are left unset in
            // the unchecked case.
            if (chkSalesRoute.Checked == true)
            {
                Frm.SalesRoute = cbSalesRoute.Text;
                Frm.SalesRouteID = SalesRouteID;
            }
            else
            {
                Frm.SalesRoute = "";
                Frm.SalesRouteID = -1;
            }
            if (chkSalesman.Checked == true)
            {
                Frm.SalemanID = Convert.ToInt64("0" + cbSalesman.SelectedValue);
                Frm.SalesManName = cbSalesman.Text;
            }
            else
                Frm.SalemanID = -1;

            // The counter ID is converted to a 32-bit integer, whereas the other IDs use 64-bit
            // integers.
            if (chkCounter.Checked == true)
            {
                Frm.CounterID = Convert.ToInt32("0" + cbCounter.SelectedValue);
                Frm.CounterName = cbCounter.Text;
            }
            else
                Frm.CounterID = -1;

            if (chkProduct.Checked == true)
            {
                Frm.ProductID = Convert.ToInt64("0" + cbProducts.SelectedValue);
                Frm.ProductName = cbProducts.Text;
            }
            else
                Frm.ProductID = -1;
            if (ckbParty.Checked == true)
            {
                Frm.PartyID = Convert.ToInt64("0" + cbAccLedger.SelectedValue);
                Frm.Party = cbAccLedger.Text;
            }
            else
                Frm.PartyID = -1;
            // IsVchForm is set only when the box is checked; otherwise the report form keeps its
            // own value for it.
            if (ckbVoucherForm.Checked)
            {
                Frm.VoucherForm = cbFormType.Text;
                Frm.IsVchForm = true;
            }
            else
            {
                Frm.VoucherForm = "";

            }
            if(ckbWarehouse.Checked)
            {
                // Unlike the other filters, the warehouse value is converted without the "0"
                // prefix.
                Frm.WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                Frm.WarehouseName = cbWarehouse.Text;
            }
            else
            {
                Frm.WarehouseID = -1;
            }
            Frm.FromDate = dtpFromDate.Value;
            Frm.ToDate = dtpToDate.Value;
            // The report form is shown without an owner before this dialog closes, so the report
            // stays open after the dialog is gone.
            Frm.Show();
            this.Close();

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// This runs after the constructor, so a VoucherType set by the caller between construction
        /// and showing the form decides the branch taken here.
        /// </summary>
        private void frmSummaryReportDialog_Load(object sender, EventArgs e)
        {
            // The sales-route filter is hidden in the designer and is shown only when the main
            // settings enable the route area.
            if (Settings.MainSettings.ShowSalesRouteArea)
            {
                chkSalesRoute.Visible = true;
                cbSalesRoute.Visible = true;
            }
            // Each known code sets the window caption and title label together. It also picks the
            // ledger kind for the party combo. Sales-side codes (SI, SR, POS, SO, QN, OP) list
            // customers. Purchase-side codes (PU, PR, PO, RQ, OS, JW) list suppliers. The
            // remaining codes list all ledgers.
            switch (VoucherType)
            {
                case "SI":
                    {
                        this.Text = lblTitle.Text = "Month Wise Sales";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Customer;
                        break;
                    }
                case "PU":
                    {
                        this.Text = lblTitle.Text = "Month Wise Purchase";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
                        break;
                    }
                case "SR":
                    {
                        this.Text = lblTitle.Text = "Month Wise Sales Return";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Customer;
                        break;
                    }
                case "PR":
                    {
                        this.Text = lblTitle.Text = "Month Wise Purchase Return";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
                        break;
                    }
                case "POS":
                    {
                        this.Text = lblTitle.Text = "Month Wise POS";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Customer;
                        break;
                    }
                case "SO":
                    {
                        this.Text = lblTitle.Text = "Month Wise SO";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Customer;
                        break;
                    }
                case "PO":
                    {
                        this.Text = lblTitle.Text = "Month Wise PO";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
                        break;
                    }
                case "QN":
                    {
                        this.Text = lblTitle.Text = "Month Wise Quotation";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Customer;
                        break;
                    }
                case "RQ":
                    {
                        this.Text = lblTitle.Text = "Month Wise PRQ";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
                        break;
                    }
                case "OP":
                    {
                        this.Text = lblTitle.Text = "Month Wise Op.Sales";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Customer;
                        break;
                    }
                case "OS":
                    {
                        this.Text = lblTitle.Text = "Month Wise Op.Purchase";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
                        break;
                    }
                case "DC":
                    {
                        this.Text = lblTitle.Text = "Month Wise Delivery Challan";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                        break;
                    }
                case "RC":
                    {
                        this.Text = lblTitle.Text = "Month Wise Return Challan";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                        break;
                    }
                case "JOB":
                    {
                        this.Text =lblTitle.Text = "Month Wise JOB";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                        break;
                    }
                case "JC":
                    {
                        this.Text = lblTitle.Text = "Month Wise JC";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                        break;
                    }
                // JW has a branch here but is not one of the picker's entries, so it is reached
                // only when a caller sets it.
                case "JW":
                    {
                        this.Text = lblTitle.Text = "JW Transactions";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
                        break;
                    }
                case "TI":
                    {
                        this.Text = lblTitle.Text = "Month Wise TI";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                        break;
                    }
                case "TR":
                    {
                        this.Text = lblTitle.Text = "Month Wise TR";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                        break;
                    }
                case "CR":
                    {
                        this.Text = lblTitle.Text = "Month Wise Collection";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                        break;
                    }
                case "PY":
                    {
                        this.Text = lblTitle.Text = "Month Wise Payment";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                        break;
                    }
                case "CP":
                    {
                        this.Text = lblTitle.Text = "Month Wise Cash &amp; Bank";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                        break;
                    }
                case "JN":
                    {
                        this.Text = lblTitle.Text = "Month Wise Journal";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                        break;
                    }
                case "CN":
                    {
                        this.Text = lblTitle.Text = "Month Wise Credit Note";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                        break;
                    }
                case "DN":
                    {
                        this.Text = lblTitle.Text = "Month Wise Debit Note";
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                        break;
                    }
                // An empty or unknown code lands here. It clears the title and reveals the
                // transaction-type picker, which the Show click then reads. A code chosen later in
                // the picker does not rerun this switch, so the title stays blank.
                default:
                    {
                        this.Text = lblTitle.Text = "";
                        cbTransactionType.Visible=lblTransType.Visible= true;
                        cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                        break;
                    }
            }

        }

        /// <summary>
        /// Each filter checkbox enables its combo only while it is checked. The combos start
        /// disabled in the designer, so an unused filter cannot be edited by mistake.
        /// </summary>
        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesRoute.Checked) cbSalesRoute.Enabled = true; else cbSalesRoute.Enabled = false;
        }

        private void chkCounter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCounter.Checked) cbCounter.Enabled = true; else cbCounter.Enabled = false;
        }

        private void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesman.Checked) cbSalesman.Enabled = true; else cbSalesman.Enabled = false;
        }

        private void ckbParty_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbParty.Checked) cbAccLedger.Enabled = true; else cbAccLedger.Enabled = false;
        }

        private void chkProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProduct.Checked) cbProducts.Enabled = true; else cbProducts.Enabled = false;
        }

        /// <summary>
        /// Same pattern as the other filter checkboxes, but for the voucher-form combo, which is
        /// visible from the start.
        /// </summary>
        private void ckbVoucherForm_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbVoucherForm.Checked)
            {
                cbFormType.Enabled = true;
            }
            else
            {
                cbFormType.Enabled = false;
            }
        }
    }
}
