/*
 * Shows a filtered grid report of items used for services, fetched from the stored procedure
 * SP_REP_ITEMSUSEDFORSERVICE with the public filter fields as its arguments. Those fields must be
 * set before the form loads, because the Load handler builds the title from them and then runs
 * generateReport. generateReport fetches the data, binds and formats the grid, appends one blank
 * row, and fills that last row with grand totals. The Options button opens a dialog prefilled from
 * the same fields.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmItemsUsedForService : ZenbeVia.Windows.Forms.ReportForm
    {

        #region Properties
        /// <summary>
        /// This filter state is shared by the title, the options dialog and the query, and the
        /// caller sets it before the form is shown.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public string GroupName;
        public string ProductName;
        public string ServiceName;
        public long ProductGroupID;
        public long ProductID;
        public long ServiceID;
        public string IsWarrantyService;
        #endregion

        /// <summary>
        /// The constructor marks each ID filter as unset with -1, since every check in this form
        /// treats only values above zero as an active filter.
        /// </summary>
        public frmItemsUsedForService()
        {
            InitializeComponent();

            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            MdiParent = ZenbeVia.General.objFrmMain;
            GroupName = "";
            ProductName = "";
            ServiceName = "";
            ProductGroupID = -1;
            ProductID = -1;
            ServiceID = -1;
            IsWarrantyService = "B";
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            ReportCode = "136";
            FormCode = "RE-SI-06";
            dgvReport.ControlCode = "136";
            dgvReport.GridViewCode = "D64BFF95-DA8A-49BA-8446-E081890CE599";

        }
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmItemsUsedForServiceDialog frm = new frmItemsUsedForServiceDialog();
            frm.dtpFromDate.Value = FromDate;
            frm.dtpToDate.Value = ToDate;
            // A positive ID preselects that filter in the dialog and ticks its checkbox. Otherwise
            // SelectedIndex -1 leaves the combo with no selection. For example, with ProductID -1,
            // cbProducts shows nothing and ckbProducts is left as the dialog created it.
            if (ProductID > 0)
            {
                frm.cbProducts.RefreshProducts();
                frm.cbProducts.SelectedValue = ProductID;
                frm.ckbProducts.Checked = true;
            }
            else
            {
                frm.cbProducts.SelectedIndex = -1;
            }
            if (ProductGroupID > 0)
            {
                frm.cbProductGroup.RefreshProductGroups();
                frm.cbProductGroup.SelectedValue = ProductGroupID;
                frm.ckbProductGroup.Checked = true;
            }
            else
            {
                frm.cbProductGroup.SelectedIndex = -1;
            }
            if (ServiceID > 0)
            {
                frm.cbService.SelectedValue = ServiceID;
                frm.chkService.Checked = true;
            }
            else
            {
                frm.cbService.SelectedIndex = -1;
            }
            frm.ShowDialog();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        /// <summary>
        /// The order matters, because formatRegisterReport appends the blank row that
        /// calculateSummary then fills as the grid's last row.
        /// </summary>
        private void generateReport()
        {
            DataSet ds = new DataSet();
            ds = getRegisterReport();
            formatRegisterReport(ds);
            calculateSummary();
        }

        #region Get and Format Data
        private DataSet getRegisterReport()
        {
            DataSet ds = new DataSet();
            // These name/value pairs go to the stored procedure, and unset IDs are passed through
            // as -1.
            object[,] args = {
                                {"BRANCHID", ZenbeVia.General.BRANCHID},
                                {"PRODUCTID", ProductID},
                                {"PRODUCTGROUPID", ProductGroupID},
                                {"FROMDATE", FromDate},
                                {"TODATE", ToDate},
                                {"SERVICEID", ServiceID},
                                {"ISWARRANTYSERVICE", IsWarrantyService}
                             };
            ds = ZenbeVia.DB.ExecuteQuery_SP("SP_REP_ITEMSUSEDFORSERVICE", args);
            return ds;
        }
        private void formatRegisterReport(DataSet ds)
        {
            // If no table is returned, the grid is not rebound and no blank row is added.
            if (ds.Tables.Count > 0)
            {
                dgvReport.DataSource = ds.Tables[0];

                // These lookups use column names from the returned table, so they must match what
                // the stored procedure selects.
                dgvReport.Columns["InvoiceDate"].Width = 80;
                dgvReport.Columns["ServiceName"].Width = 100;
                dgvReport.Columns["ProductCode"].Width = 90;
                dgvReport.Columns["ProductName"].Width = 110;
                dgvReport.Columns["Specification"].Width = 200;
                dgvReport.Columns["Quantity"].Width = 70;
                dgvReport.Columns["Type"].Width = 100;
                dgvReport.Columns["CustomerName"].Width = 100;

                dgvReport.Columns["UnitPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["TotalPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Quantity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


                // The blank row is added after binding, so it shows as the grid's final row and
                // becomes the totals row.
                DataRow newRow = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.Add(newRow);
            }
        }
        private void calculateSummary()
        {
            // This writes into the last grid row, which after formatRegisterReport is the appended
            // blank row. The sums are stored as text in the application's numeric format, and the
            // label goes under Specification.
            if (dgvReport.Rows.Count > 0)
            {
                int lastRow = 0;
                lastRow = dgvReport.Rows.Count - 1;
                dgvReport.Rows[lastRow].Cells["Specification"].Value = "GRAND TOTAL";
                dgvReport.Rows[lastRow].Cells["Quantity"].Value = dgvReport.CalculateColumnSum("Quantity").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[lastRow].Cells["TotalPrice"].Value = dgvReport.CalculateColumnSum("TotalPrice").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.SetRowBold(lastRow);
            }
        }
        #endregion

        private void frmItemsUsedForService_Load(object sender, EventArgs e)
        {
            // The title is rebuilt from the filters, and only IDs above zero add their name.
            // IsWarrantyService adds a part only for "Y" or "N", so any other value, such as the
            // default "B", adds nothing to the title.
            this.Text = lblReportTitle.Text = "Items Used For Service - Grid View";
            lblReportTitle.Text += " From : " + FromDate.ToString(ZenbeVia.General.GetDateFormat()) + " To : " + ToDate.ToString(ZenbeVia.General.GetDateFormat());
            if (ProductID > 0)
            {
                lblReportTitle.Text += " Product : " + ProductName;
            }
            if (ProductGroupID > 0)
            {
                lblReportTitle.Text += " Product Group : " + GroupName;
            }
            if (ServiceID > 0)
            {
                lblReportTitle.Text += " Service : " + ServiceName;
            }
            if (IsWarrantyService == "Y")
                lblReportTitle.Text += " Is Warranty : Yes";
            if (IsWarrantyService == "N")
                lblReportTitle.Text += " Is Warranty : No";
            generateReport();
        }
        private void frmItemsUsedForService_Shown(object sender, EventArgs e)
        {
            // Once the form is on screen, bold is applied again to the last row, which holds the
            // totals.
            if (dgvReport.Rows.Count > 0)
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }
    }
}
