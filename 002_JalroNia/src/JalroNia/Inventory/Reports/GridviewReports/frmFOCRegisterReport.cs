/*
 * Shows an FOC register grid for a date range and optional filters. The caller sets the public
 * filter fields before showing the form. On Load the title is built from those fields and
 * generateReport runs: it calls the stored procedure sp_FOCRegisterReport, binds the first result
 * table to dgvReport, appends a bold blank row and fills it with column totals. Refresh repeats
 * that pipeline, Options opens frmFOCDialog prefilled with the current filters, and Enter or a
 * double-click opens the transaction behind the current row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmFOCRegisterReport : ZenbeVia.Windows.Forms.ReportForm
    {
        public DateTime FromDate;
        public DateTime ToDate;
        public string VoucherType = "";
        /// <summary>
        /// These name strings only feed the title text; filtering uses the matching ID fields.
        /// </summary>
        public string GroupName = "";
        public string ProductName = "";
        public string SalesMan = "";
        public string SalesRoute = "";
        public string BrandName = "";
        public string Warehouse = "";
        /// <summary>
        /// An ID above zero means that filter is active, both for the title text and for the dialog
        /// checkboxes; the IDs are passed to the procedure unchanged.
        /// </summary>
        public long ProductGroupID;
        public long BrandID;
        public long ProductID;
        public long SalesRouteID;
        public long SalesmanID;
        public long WarehouseID;
        public double VATPerc;
        public frmFOCRegisterReport()
        {
            InitializeComponent();

            #region Form Settings
            //---- closes previous opened report form-----
            VoucherType = "";
            // VATPerc is sent as @VATPerc. SalesRouteID is not in the -1 chain below and keeps its
            // default of 0.
            VATPerc = -1;
            WarehouseID = SalesmanID = ProductID = BrandID = ProductGroupID = -1;
            // This runs after InitializeComponent, which is where Name gets its value.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            //-------------
            //----------------event handling----------------
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            this.dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            //----------------------------------------------
            //------gridview configuration
            ReportCode = VoucherType + "/Gridview";
            FormCode = VoucherType + "RG";
            dgvReport.ControlCode = VoucherType + "RGVG";
            dgvReport.GridViewCode = VoucherType + "RGF";
            #endregion
        }
        /// <summary>
        /// Invokes the transaction form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid opens the same transaction as a double-click.
            if (e.KeyCode == Keys.Return)
                InvokeTransaction();
        }
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }
        /// <summary>
        /// Splits the Description cell at its first space into voucher type and form, and the Vno
        /// cell into prefix and number. For example, Description "SB Sales Bill" gives type "SB"
        /// and form "Sales Bill", and Vno "INV 25" gives prefix "INV" and number 25. Any exception
        /// is swallowed. So the totals row, a Vno without a space, or a missing current row does
        /// nothing.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {

                string sPrefix, sVno, sType, sForm;
                string[] strArray = new string[1];
                string sTemp = "";
                sTemp = dgvReport.CurrentRow.Cells["Description"].FormattedValue.ToString();
                strArray = sTemp.Split(' ');
                sType = strArray[0];
                sForm = sTemp.Substring(sTemp.IndexOf(' ') + 1);
                sTemp = dgvReport.CurrentRow.Cells["Vno"].FormattedValue.ToString();
                strArray = sTemp.Split(' ');
                sPrefix = strArray[0];
                sVno = strArray[1];
                // A transaction is opened only for a positive number. Convert.ToInt64 can still
                // throw here, and the catch absorbs it.
                if (ZenbeVia.General.Val(sVno) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker objInvoker = new JalroNia.General.Classes.TransactionInvoker();
                    objInvoker.VoucherForm = sForm;
                    objInvoker.VoucherPrefix = sPrefix;
                    objInvoker.VoucherType = sType;
                    objInvoker.VoucherNumber = Convert.ToInt64(sVno);
                    objInvoker.ShowTransactionForm();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Copies the current filters into the dialog and shows it modally. Nothing is read back
        /// from the dialog in this method.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmFOCDialog dialog = new frmFOCDialog();
            dialog.VoucherType = this.VoucherType;
            dialog.dtpFromDate.Value = this.FromDate;
            dialog.dtpToDate.Value = this.ToDate;
            dialog.VATPerc = this.VATPerc;
            dialog.ProductGroupID = this.ProductGroupID;
            dialog.BrandID = this.BrandID;
            dialog.ProductID = this.ProductID;
            dialog.SalesRouteID = this.SalesRouteID;
            dialog.cbSalesman.SelectedValue = this.SalesmanID;
            dialog.cbWarehouse.SelectedValue = this.WarehouseID;

            // Each filter checkbox is ticked only when its ID is above zero, so the -1 and 0
            // defaults leave it unticked.
            if (this.ProductGroupID > 0)
                dialog.chkProductGroup.Checked = true;
            else
                dialog.chkProductGroup.Checked = false;

            if (this.BrandID > 0)
                dialog.chkBrand.Checked = true;
            else
                dialog.chkBrand.Checked = false;

            if (this.ProductID > 0)
                dialog.chkProduct.Checked = true;
            else
                dialog.chkProduct.Checked = false;

            if (this.SalesRouteID > 0)
                dialog.chkSalesRoute.Checked = true;
            else
                dialog.chkSalesRoute.Checked = false;

            if (this.SalesmanID > 0)
                dialog.chkSalesman.Checked = true;
            else
                dialog.chkSalesman.Checked = false;

            if (this.WarehouseID > 0)
                dialog.chkWarehouse.Checked = true;
            else
                dialog.chkWarehouse.Checked = false;

            dialog.ShowDialog();

        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        /// <summary>
        /// The order matters. calculateSummary writes into the last grid row, which
        /// formatRegisterReport has just appended as a blank row.
        /// </summary>
        private void generateReport()
        {
            DataSet ds = new DataSet();
            ds = getRegisterReport();
            formatRegisterReport(ds);
            calculateSummary();
        }
        private DataSet getRegisterReport()
        {

            DataSet ds = new DataSet();
            // Each pair is a parameter name and its value. Unset IDs go to the procedure as -1, or
            // as 0 for SalesRouteID.
            object[,] sFields = { {"@BranchID",ZenbeVia.General.BRANCHID},{"@FromDate",FromDate},
                {"@ToDate",ToDate},{"@VPrefix",this.VoucherType},
                {"@GroupID",this.ProductGroupID},{"@BrandID",this.BrandID},{"@ProductID",this.ProductID},
                {"@VATPerc",this.VATPerc},{"@SalesRouteID",this.SalesRouteID},{"@SalesmanID",this.SalesmanID},{"@WarehouseID",this.WarehouseID}
            };
            ds = ZenbeVia.DB.ExecuteQuery_SP("sp_FOCRegisterReport", sFields);
            return ds;
        }
        private void formatRegisterReport(DataSet ds)
        {
            // When the procedure returns no table, the grid keeps its previous data source.
            if (ds.Tables.Count > 0)
            {
                #region gridview formatting
                dgvReport.DataSource = ds.Tables[0];
                // These column names must exist in the procedure's result; looking up a missing
                // name by string gives null and throws here.
                this.dgvReport.Columns["Description"].Visible = false;
                this.dgvReport.Columns["AccountID"].Visible = false;
                this.dgvReport.Columns["Date"].Width = 80;
                this.dgvReport.Columns["Vno"].Width = 100;
                this.dgvReport.Columns["ChallanNo"].Width = 100;
                this.dgvReport.Columns["Customer"].Width = 100;
                this.dgvReport.Columns["Qty"].Width = 50;
                this.dgvReport.Columns["MRP"].Width = 80;
                this.dgvReport.Columns["Rate"].Width = 50;
                this.dgvReport.Columns["Discount"].Width = 50;
                this.dgvReport.Columns["Total"].Width = 100;
                this.dgvReport.Columns["VAT"].Visible = false;
                this.dgvReport.Columns["Tax"].Width = 60;
                this.dgvReport.Columns["GrossValue"].Width = 80;
                this.dgvReport.Columns["NetValue"].Width = 80;
                this.dgvReport.Columns["TermName"].Visible = false;
                this.dgvReport.Columns["Warehouse"].Width = 80;
                this.dgvReport.Columns["Cancellled"].Width = 100;
                this.dgvReport.Columns["NetValue"].Width = 80;
                this.dgvReport.Columns["Narration"].Width = 100;
                this.dgvReport.Columns["ProductID"].Visible = false;
                this.dgvReport.Columns["Product"].Width = 80;
                this.dgvReport.Columns["CostCenter"].Width = 100;
                this.dgvReport.Columns["UserName"].Width = 100;
                #endregion

                //------appends blank row for manual calculation
                DataRow row = ds.Tables[0].NewRow();
                // The blank row is added to the bound DataTable, so it shows as the last grid row,
                // which is then made bold.
                ds.Tables[0].Rows.Add(row);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            }
        }
        private void calculateSummary()
        {
            // Only Qty, Total, Tax and NetValue get sums. Each sum is formatted with two decimals,
            // so 12.5 becomes "12.50", and "Total" marks the row in the Date column.
            if (dgvReport.Rows.Count > 0)
            {
                #region column calculations
                int rowCnt = 0;
                // Relies on the last row being the blank row appended by formatRegisterReport.
                rowCnt = dgvReport.Rows.Count - 1;
                dgvReport.Rows[rowCnt].Cells["Date"].Value = "Total";
                dgvReport.Rows[rowCnt].Cells["Qty"].Value = dgvReport.CalculateColumnSum("Qty").ToString("0.00");
                dgvReport.Rows[rowCnt].Cells["Total"].Value = dgvReport.CalculateColumnSum("Total").ToString("0.00");
                dgvReport.Rows[rowCnt].Cells["Tax"].Value = dgvReport.CalculateColumnSum("Tax").ToString("0.00");
                dgvReport.Rows[rowCnt].Cells["NetValue"].Value = dgvReport.CalculateColumnSum("NetValue").ToString("0.00");


                #endregion
            }
        }

        private void frmFOCRegisterReport_Load(object sender, EventArgs e)
        {
            //----pasting value to label
            this.lblReportTitle.Text = this.Text = "FOC Register";
            // The chained assignment adds the suffix to the label and copies the result into the
            // window text. For "SB" both read "FOC Register (SB)".
            switch (this.VoucherType)
            {
                case "IN":
                    this.Text = lblReportTitle.Text += " (IN)";
                    break;
                case "SB":
                    this.Text = lblReportTitle.Text += " (SB)";
                    break;
            }
            // Everything from here on is added to the label only, so the window text keeps just
            // the title and the type suffix. Dates use the dd-MMM-yyyy format.
            lblReportTitle.Text += " From " + FromDate.ToString("dd-MMM-yyyy") + " To " + ToDate.ToString("dd-MMM-yyyy");
            if (this.ProductID > 0)
            {
                lblReportTitle.Text += " of " + this.ProductName;
            }
            if (this.ProductGroupID > 0)
            {
                lblReportTitle.Text += " for Group " + this.GroupName;
            }
            if (this.BrandID > 0)
            {
                lblReportTitle.Text += " of " + this.BrandName;
            }
            if (this.SalesRouteID > 0)
            {
                lblReportTitle.Text += " with SalesRoute " + this.SalesRoute;
            }
            if (this.SalesmanID > 0)
            {
                lblReportTitle.Text += " with Salesman " + this.SalesMan;
            }
            if (this.WarehouseID > 0)
            {
                lblReportTitle.Text += " with Warehouse " + this.Warehouse;
            }

            // The report is fetched once the title is complete, so the grid opens already filled.
            generateReport();
        }

        /// <summary>
        /// Makes the last row bold again once the form is displayed.
        /// </summary>
        private void frmFOCRegisterReport_Shown(object sender, EventArgs e)
        {
            //----sets property to last row
            if (this.dgvReport.Rows.Count > 0) this.dgvReport.SetRowBold(this.dgvReport.Rows.Count - 1);
        }
    }
}
