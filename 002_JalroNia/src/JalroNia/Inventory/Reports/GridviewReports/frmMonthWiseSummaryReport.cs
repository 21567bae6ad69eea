/*
 * Shows a month-by-month summary of vouchers in a grid, filtered by date range, voucher type,
 * voucher form, route, counter, salesman, party and warehouse, all held in public fields that the
 * caller sets before the form loads. The Load handler builds the title from those fields, switches
 * the report and grid codes to the voucher type plus "_M", then runs generateReport.
 * generateReport fetches a DataSet from a stored procedure, copies its first table and binds it
 * through formatReport, which appends an empty row; calculateSummary then writes column sums into
 * that last row and bolds it. The Options button copies the current filters into a dialog form.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmMonthWiseSummaryReport:ReportForm
    {
        /// <summary>
        /// FromDate and ToDate go to the stored procedure as date-only values and appear in the
        /// title as yyyy-MM-dd.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// VoucherType picks the title in the Load handler and forms the report codes; when
        /// VoucherForm is not empty, it is added to the title and passed as a filter.
        /// </summary>
        public string VoucherType;
        public string VoucherForm;

        /// <summary>
        /// These display names are used only in the title, and each appears only when its matching
        /// ID is positive.
        /// </summary>
        public string SalesRoute = "";
        public string CounterName = "";
        public string ProductName = "";
        public string SalesManName = "";
        public string Party = "";
        public string WarehouseName = "";
        public string GroupBy = "";

        /// <summary>
        /// A value of -1 (0 for CounterID) means no filter; the code tests for a value above zero
        /// to treat a filter as active. The values go to the stored procedure unchanged.
        /// </summary>
        public long SalesRouteID = -1;
        public long SalemanID = -1;
        public int CounterID = 0;
        public long ProductID = -1;
        public long PartyID = -1;
        public long WarehouseID = -1;
        public bool IsVchForm = false;

        public frmMonthWiseSummaryReport()
        {
            // Key is only the starting report, grid control and grid view code; the Load handler
            // replaces all four with VoucherType + "_M".
            string Key = "VOU_MONTH_WISE_SUMMARY_REPORT";
            InitializeComponent();
            VoucherType = VoucherForm = "";
            // When CloseFormIfOpened is set, an open form with this name is closed before this
            // instance becomes a child of the main MDI window.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            this.MdiParent = General.objFrmMain;
            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
            dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
            dgvReport.KeyDown += dgvReport_KeyDown;

            // FormCode stays empty until the Load handler sets it.
            ReportCode = Key;
            FormCode = "";
            dgvReport.ControlCode = Key;
            dgvReport.GridViewCode = Key;
        }
        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
    }
        /// <summary>
        /// Loads the dialog from the current filters. Each ID-based filter is checked and selected
        /// only when its ID is positive, so the default of -1 leaves it unchecked. The dialog is
        /// shown modally, and this method does nothing with its result.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmMonthWiseSummaryDialouge frm = new frmMonthWiseSummaryDialouge(false);
            frm.dtpFromDate.Value = FromDate;
            frm.dtpToDate.Value = ToDate;
            frm.VoucherType = VoucherType;
            frm.VoucherForm = VoucherForm;
            if (SalesRouteID > 0)
            {
                frm.chkSalesRoute.Checked = true;
                frm.cbSalesRoute.SelectedValue = SalesRouteID;
            }
            if (SalemanID > 0)
            {
                frm.chkSalesman.Checked = true;
                frm.cbSalesman.SelectedValue = SalemanID;
            }
            if (PartyID > 0)
            {
                frm.ckbParty.Checked = true;
                frm.cbAccLedger.SelectedValue = PartyID;
            }
            if (VoucherForm != "")
            {
                frm.ckbVoucherForm.Checked = true;
                frm.ckbVoucherForm.Text = VoucherForm;
            }
            if (VoucherForm != "")
            {
                // The form-type list is refreshed before the saved VoucherForm text is applied, so
                // the text can match a loaded item. With no form, index -1 clears the selection.
                frm.cbFormType.RefreshFormType();
                frm.cbFormType.Text = VoucherForm;
                frm.ckbVoucherForm.Checked = true;
            }
            else
            {
                frm.cbFormType.SelectedIndex = -1;
                frm.ckbVoucherForm.Checked = false;
            }
            if (WarehouseID > 0)
            {
                // The warehouse list is reloaded before SelectedValue is set, so the ID can match
                // an item.
                frm.cbWarehouse.RefreshWarehouse(true);
                frm.cbWarehouse.SelectedValue = WarehouseID;
                frm.ckbWarehouse.Checked = true;
            }
            else
            {
                frm.ckbWarehouse.Checked = false;
            }


            frm.ShowDialog();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void generateReport()
        {
            // Clearing the source first means an empty result leaves the grid blank instead of
            // showing the rows from the previous run.
            dgvReport.DataSource = null;
            DataSet dt = new DataSet();
            dt = getSummaryReport();
            // Only the first table is read. With zero rows, nothing is bound and no totals are
            // calculated.
            if (dt.Tables[0].Rows.Count > 0)
            {
                DataView view1 = dt.Tables[0].DefaultView;
                DataTable dt1 = new DataTable();
                // ToTable copies the default view's rows into a new table, and the grid is bound
                // to that copy.
                dt1 = view1.ToTable();
                formatReport(dt1);
                calculateSummary();
            }
        }
        private DataSet getSummaryReport()
        {
            DataSet dt = new DataSet();
            // These name/value pairs go to the stored procedure as given, including -1 IDs and
            // empty strings for unused filters.
            Object[,] Params = {
                {"BRANCHID", General.BRANCHID },
                {"VOUCHER_TYPE", VoucherType },
                {"FromDate", FromDate.Date },
                {"ToDate", ToDate.Date },
                {"SALESROUTEID", SalesRouteID },
                {"COUNTERID", CounterID },
                {"SALESMAN", SalemanID },
                {"PARTY", PartyID },
                {"VOUCHER_FORM", VoucherForm },
                {"WAREHOUSEID", WarehouseID },
                {"CompanyGroupID", General.CompanyGroupID}


            };

            dt = DB.ExecuteQuery_SP("VOU_HINDI_MONTH_SUMMARY", Params);


            return dt;
        }
        private void formatReport(DataTable dt)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {                 

                    // Binding creates the grid columns from the table, so every column named below
                    // must be in the result. If a name is missing, the lookup throws, and the
                    // catch still adds the empty row.
                    dgvReport.DataSource = dt;

                    dgvReport.Columns["MonthYear"].Width = 75;
                    dgvReport.Columns["Decsription"].Width = 180;
                    dgvReport.Columns["DISCOUNT_PERC_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["LOOSE_DISCOUNT_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["SPECIALADDLESS_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["CESS_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["FREIGHT_PERC_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["OTHER_PERC_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["ROUNDOFF_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["TCS_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["TAX_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["ADDLESS_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["ADVANCE_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["NET_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["FILL_RATE_PERC"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // The blank row added after binding becomes the table's last row, and
                    // calculateSummary fills it with totals. For example, 12 month rows give 13
                    // rows, and the totals go into index Rows.Count - 1.
                    DataRow row = dt.NewRow();
                   
                    dt.Rows.Add(row);
                   
                  

                }
            }
            catch (Exception)
            {
                // The totals row is still needed when a named column is missing.
                dt.Rows.Add(dt.NewRow());
            }
        }
        /// <summary>
        /// Writes the sum of each amount column, formatted with the application's numeric format,
        /// into the last grid row and makes that row bold. BCD_AMOUNT is summed here but is not
        /// aligned in formatReport. FILL_RATE_PERC is aligned there but gets no total.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int r = 0;
                // The last index is the empty row that formatReport added.
                r = dgvReport.Rows.Count - 1; 
                dgvReport.Rows[r].Cells["DISCOUNT_PERC_AMOUNT"].Value = dgvReport.CalculateColumnSum("DISCOUNT_PERC_AMOUNT").ToString(General.GetNumericFormat());
                dgvReport.Rows[r].Cells["ADDLESS_AMOUNT"].Value = dgvReport.CalculateColumnSum("ADDLESS_AMOUNT").ToString(General.GetNumericFormat());
                dgvReport.Rows[r].Cells["ADVANCE_AMOUNT"].Value = dgvReport.CalculateColumnSum("ADVANCE_AMOUNT").ToString(General.GetNumericFormat());
                dgvReport.Rows[r].Cells["LOOSE_DISCOUNT_AMOUNT"].Value = dgvReport.CalculateColumnSum("LOOSE_DISCOUNT_AMOUNT").ToString(General.GetNumericFormat());
                dgvReport.Rows[r].Cells["FREIGHT_PERC_AMOUNT"].Value = dgvReport.CalculateColumnSum("FREIGHT_PERC_AMOUNT").ToString(General.GetNumericFormat());
                dgvReport.Rows[r].Cells["OTHER_PERC_AMOUNT"].Value = dgvReport.CalculateColumnSum("OTHER_PERC_AMOUNT").ToString(General.GetNumericFormat());
                dgvReport.Rows[r].Cells["ROUNDOFF_AMOUNT"].Value = dgvReport.CalculateColumnSum("ROUNDOFF_AMOUNT").ToString(General.GetNumericFormat());
                dgvReport.Rows[r].Cells["BCD_AMOUNT"].Value = dgvReport.CalculateColumnSum("BCD_AMOUNT").ToString(General.GetNumericFormat());
                dgvReport.Rows[r].Cells["CESS_AMOUNT"].Value = dgvReport.CalculateColumnSum("CESS_AMOUNT").ToString(General.GetNumericFormat());
                dgvReport.Rows[r].Cells["SPECIALADDLESS_AMOUNT"].Value = dgvReport.CalculateColumnSum("SPECIALADDLESS_AMOUNT").ToString(General.GetNumericFormat());
                dgvReport.Rows[r].Cells["TCS_AMOUNT"].Value = dgvReport.CalculateColumnSum("TCS_AMOUNT").ToString(General.GetNumericFormat());
                dgvReport.Rows[r].Cells["TAX_AMOUNT"].Value = dgvReport.CalculateColumnSum("TAX_AMOUNT").ToString(General.GetNumericFormat());                               
                dgvReport.Rows[r].Cells["NET_AMOUNT"].Value = dgvReport.CalculateColumnSum("NET_AMOUNT").ToString(General.GetNumericFormat());

                dgvReport.SetRowBold(r);
            }
        }

        /// <summary>
        /// Chooses the title by an exact match on VoucherType; any other type keeps the designer's
        /// title. The codes must be set before generateReport so the grid settings are keyed per
        /// voucher type. For example, "SALESINVOICE" gives the code "SALESINVOICE_M".
        /// </summary>
        private void frmSummaryReport_Load(object sender, EventArgs e)
        {
            if (VoucherType == "SALESINVOICE")
            {
                this.Text = lblReportTitle.Text = "Month Wise Sales Summary";
            }
            else if (VoucherType == "PURCHASEINVOICE")
            {
                this.Text = lblReportTitle.Text = "मासिक खरीद विवरण";
            }
            else if (VoucherType == "PURCHASERETURN")
            {
                this.Text = lblReportTitle.Text = "Month Wise Purchase Return Summary";
            }
            else if (VoucherType == "POSSALES")
            {
                this.Text = lblReportTitle.Text = "POS Sales Summary";
            }
            else if (VoucherType == "CASHSALESINVOICE")
            {
                this.Text = lblReportTitle.Text = "मासिक नकद बिक्री विवरण";
            }
            else if (VoucherType == "CREDITSALESINVOICE")
            {
                this.Text = lblReportTitle.Text = "मासिक उधार बिक्री विवरण";
            }
            else if (VoucherType == "PURCHASEORDER")
            {
                this.Text = lblReportTitle.Text = "मासिक खरीद आदेश विवरण";
            }
            else if (VoucherType == "CASHPURCHASE")
            {
                this.Text = lblReportTitle.Text = "मासिक नकद खरीद विवरण";
            }
            else if (VoucherType == "CREDITPURCHASE")
            {
                this.Text = lblReportTitle.Text = "मासिक उधार खरीद विवरण";
            }

            // Each active filter adds its name to the label, then the whole label so far is
            // appended to the window caption. With two active filters, the caption gets the label
            // appended twice, each time at its length at that point.
            if (VoucherForm != "")
            {
                lblReportTitle.Text = lblReportTitle.Text + " का " + VoucherForm;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (ProductID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " का " + ProductName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (SalesRouteID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " का " + SalesRoute;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (CounterID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " का " + CounterName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (SalemanID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " का " + SalesManName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            // The date range goes only into the label, not into the window caption.
            lblReportTitle.Text = lblReportTitle.Text + " की तारीख: " + FromDate.ToString("yyyy-MM-dd") + " से " + ToDate.ToString("yyyy-MM-dd");
            ReportCode = VoucherType + "_M"; ;
            FormCode = VoucherType + "_M";
            dgvReport.ControlCode = VoucherType + "_M";
            dgvReport.GridViewCode = VoucherType + "_M";
            generateReport();
        }

        /// <summary>
        /// Makes the totals row bold again once the form is displayed, so it still shows as bold
        /// after the first load.
        /// </summary>
        private void frmSummaryReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        private void frmSummaryReport_KeyUp(object sender, KeyEventArgs e)
        {
        }
    }
}
