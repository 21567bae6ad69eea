using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmCrediPurchaseSummary : ZenbeVia.Windows.Forms.ReportForm
    {

        public DateTime FromDate;
        public DateTime ToDate;
        public string VoucherType;
        public string VoucherForm;
        public string SalesRoute = "";
        public string CounterName = "";
        public string ProductName = "";
        public string SalesManName = "";
        public string Party = "";
        public string WarehouseName = "";
        /// <summary>
        /// A long ID of -1 and a CounterID of 0 mean the filter is unset. btnOptions_Click and the
        /// title code only use IDs above zero, while getSummaryReport passes every value to the
        /// procedure as it is.
        /// </summary>
        public long SalesRouteID = -1;
        public long SalemanID = -1;
        public int CounterID = 0;
        public long ProductID = -1;
        public long PartyID = -1;
        public long WarehouseID = -1;
        public bool IsVchForm = false;
        public bool InactiveSummary = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because it sets this.Name, which the CloseOpenedForm
        /// call below uses.
        /// </summary>
        public frmCrediPurchaseSummary()
        {
            components = null;

            InitializeComponent();

            // Report initializations.
            VoucherType = VoucherForm = "";

            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            this.MdiParent = ZenbeVia.General.objFrmMain;


            // The grid and buttons come from the base ReportForm, so their handlers are attached
            // here. The form's own Load, Shown and KeyUp handlers are attached in
            // InitializeComponent.
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);

            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            #region Property Setting Members
            // These codes only last until Load, which replaces all four with values prefixed by
            // VoucherType.
            ReportCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424670059);
            FormCode = "";
            dgvReport.ControlCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1054777501);
            dgvReport.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489364476);
            #endregion
        }

        #region Grid Events

        /// <summary>
        /// Enter does the same as a double-click, so a row can be opened from the keyboard.
        /// </summary>
        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                InvokeTransaction();
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            #region FormatChange
            InvokeTransaction();
            #endregion FormatChange
        }

        /// <summary>
        /// Opens the transaction for the current row. It reads the voucher type text, the master
        /// ID, the voucher number text and the financial year from the row's cells, then passes
        /// them to TransactionInvoker. If any step throws, such as a parse failure or a number text
        /// without a second token, the catch ends the method and nothing is shown.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string prefix, voucherNumber, vType, vForm;
                long masterId = 0;
                string vouNumber = "";
                // The voucher type cell text holds the type and the form, split at the first space.
                // For "A B C", vType is "A" and vForm is "B C". With no space, IndexOf returns -1,
                // so Substring(0) makes vForm the whole text.
                vouNumber = dgvReport.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800665897)].FormattedValue.ToString();
                // The master ID comes from the cell's formatted text, so that text must parse as
                // Int64, or the catch below takes over.
                masterId = Convert.ToInt64(dgvReport.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580540905)].FormattedValue.ToString());
                string[] strArr = vouNumber.Split(' ');
                vType = strArr[0];
                vForm = vouNumber.Substring(vouNumber.IndexOf(' ') + 1);

                // The number cell holds a prefix and a number separated by spaces. For "P 15",
                // prefix is "P" and voucherNumber is "15". Text with only one token makes
                // vouNumAr[1] throw.
                vouNumber = dgvReport.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1711198451)].FormattedValue.ToString();
                string[] vouNumAr = vouNumber.Split(' ');

                prefix = vouNumAr[0];
                voucherNumber = vouNumAr[1];

                // The financial year ID is a fixed looked-up string joined to the row's year text,
                // and the joined text must parse as Int64.
                long fYearId = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514715096) + dgvReport.CurrentRow.Cells["colFYear"].FormattedValue.ToString());

                // A form opens only when the number part evaluates above zero. VoucherNumber is
                // then set with Convert.ToInt64, so that text must also be an integer.
                if (ZenbeVia.General.Val(voucherNumber) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker frmObj = new JalroNia.General.Classes.TransactionInvoker();
                    frmObj.VoucherForm = vForm;
                    frmObj.VoucherPrefix = prefix;
                    frmObj.VoucherType = vType;
                    frmObj.FinancialYearID = fYearId;
                    frmObj.TransactionMasterID = masterId;
                    frmObj.VoucherNumber = Convert.ToInt64(voucherNumber);
                    frmObj.ShowTransactionForm();

                }
            }
            catch (Exception ex) { }
        }
        #endregion

        /// <summary>
        /// Copies the current filters into a new summary dialog and shows it modally. Nothing from
        /// the dialog is read back here.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            #region Initialions.

            frmSummaryReportDialog frmsummaryDialog = new frmSummaryReportDialog(false);
            frmsummaryDialog.dtpFromDate.Value = FromDate;
            frmsummaryDialog.dtpToDate.Value = ToDate;
            frmsummaryDialog.VoucherType = VoucherType;
            frmsummaryDialog.VoucherForm = VoucherForm;

            // Only positive IDs tick a filter box and select their value. The default -1 leaves
            // the box as the dialog sets it.
            if (SalesRouteID > 0)
            {
                frmsummaryDialog.chkSalesRoute.Checked = true;
                frmsummaryDialog.cbSalesRoute.SelectedValue = SalesRouteID;
            }
            if (SalemanID > 0)
            {
                frmsummaryDialog.chkSalesman.Checked = true;
                frmsummaryDialog.cbSalesman.SelectedValue = SalemanID;
            }
            if (PartyID > 0)
            {
                frmsummaryDialog.ckbParty.Checked = true;
                frmsummaryDialog.cbAccLedger.SelectedValue = PartyID;
            }
            if (VoucherForm != "")
            {
                frmsummaryDialog.ckbVoucherForm.Checked = true;
                frmsummaryDialog.ckbVoucherForm.Text = VoucherForm;
            }
            // When a voucher form is set, the form-type list is refreshed before its Text is
            // assigned. Otherwise the selection is cleared and the box unticked, so the dialog
            // never keeps a stale form type.
            if (VoucherForm != "")
            {
                frmsummaryDialog.cbFormType.RefreshFormType();
                frmsummaryDialog.cbFormType.Text = VoucherForm;
                frmsummaryDialog.ckbVoucherForm.Checked = true;
            }
            else
            {
                frmsummaryDialog.cbFormType.SelectedIndex = -1;
                frmsummaryDialog.ckbVoucherForm.Checked = false;
            }
            // The warehouse list is refreshed before the saved ID is selected. A non-positive ID
            // unticks the warehouse filter.
            if (WarehouseID > 0)
            {
                frmsummaryDialog.cbWarehouse.RefreshWarehouse(true);
                frmsummaryDialog.cbWarehouse.SelectedValue = WarehouseID;
                frmsummaryDialog.ckbWarehouse.Checked = true;
            }
            else
                frmsummaryDialog.ckbWarehouse.Checked = false;
            #endregion
            frmsummaryDialog.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            #region Functional Calling Part.
            generateReport();
            #endregion
        }
        /// <summary>
        /// Clearing DataSource first means old rows disappear even when the new query returns
        /// nothing. With no rows in the first table, the grid stays empty and no total row is
        /// added.
        /// </summary>
        private void generateReport()
        {
            #region Functional Part.

            dgvReport.DataSource = null;

            DataSet ds = new DataSet();
            ds = getSummaryReport();

            if (ds.Tables[0].Rows.Count > 0)
            {
                // DefaultView.ToTable makes a new DataTable. The blank total row that formatReport
                // adds goes into this copy, not into the DataSet's table.
                DataView dv = ds.Tables[0].DefaultView;

                DataTable dtSalesSummary = new DataTable();
                dtSalesSummary = dv.ToTable();
                formatReport(dtSalesSummary);
                calculateSummary();
            }
            #endregion
        }
        /// <summary>
        /// Sends the filters to the stored procedure as name and value pairs. The branch comes from
        /// ZenbeVia.General.BRANCHID, and both dates are cut to midnight with .Date. Unset filters
        /// go as -1, or as 0 for the counter and "" for the voucher form.
        /// </summary>
        private DataSet getSummaryReport()
        {
            DataSet ds = new DataSet();

            object[,] spParam = {{"@BranchId", ZenbeVia.General.BRANCHID},
                            {"@Date_FR",FromDate.Date},
                            {"@Date_TO",ToDate.Date},
                            {"@SalesRouteID",SalesRouteID},
                            {"@CounterID",CounterID},
                            {"@SalemanID",SalemanID},
                            {"@ProductId",ProductID},
                            {"@CustomerID",PartyID},
                            {"@VoucherForm",VoucherForm},
                            {"@WarehouseID",WarehouseID}
            };

            ds = ZenbeVia.DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -9842825), spParam);
            return ds;
        }

        /// <summary>
        /// Binds the table to the grid, sets column widths, hides some columns, right-aligns seven
        /// columns, and then adds an empty row for the totals. If any named column is missing, an
        /// exception skips the rest of the formatting and the blank row, and the catch ignores it.
        /// </summary>
        private void formatReport(DataTable dt)
        {
            try
            {

                if (dt.Rows.Count > 0)
                {
                    dgvReport.DataSource = dt;

                    dgvReport.Columns["Date"].Width = 75;
                    dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1912122731)].Width = 50;
                    dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1832961729)].Width = 75;
                    dgvReport.Columns["Party"].Width = 150;

                    dgvReport.Columns["ColAddress"].Width = 100;
                    dgvReport.Columns["ColPhoneNo"].Width = 100;
                    dgvReport.Columns["ColMobileNo"].Width = 80;
                    dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345485748)].Width = 80;
                    dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342564322)].Visible = false;
                    dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345520934)].Visible = false;
                    dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800415529)].Width = 80;
                    dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271900461)].Width = 80;
                    dgvReport.Columns["SalesMan"].Width = 100;
                    dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279535895)].Width = 100;
                    dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420481344)].Visible = false;
                    dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360264573)].Visible = false;
                    dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894266132)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805940761)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87740759)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1372361193)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007471093)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191562144)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911566437)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    // Whether this column shows depends on VoucherForm matching a fixed looked-up
                    // value. Each branch looks up its column name separately.
                    if (VoucherForm != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116948557))
                    {
                        dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561657636)].Visible = false;
                    }
                    else
                    {
                        dgvReport.Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880562684)].Visible = true;
                    }

                    // The row is added after binding, so it appears as the last grid row.
                    // calculateSummary fills that row, relying on it being last.
                    DataRow newRow = dt.NewRow();
                    dt.Rows.Add(newRow);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Fills the last grid row with a label in the Date cell. In eight other cells it writes a
        /// column sum from CalculateColumnSum as a string, each with its own format string, and
        /// then bolds the row. Any grid with at least one row is treated this way, so it depends on
        /// formatReport having added the blank row.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int totalRowIndex = 0;
                totalRowIndex = dgvReport.Rows.Count - 1;

                // totalRowIndex is Rows.Count - 1. With three data rows plus the blank row, that
                // is index 3, the blank row.
                dgvReport.Rows[totalRowIndex].Cells["Date"].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838206133);
                dgvReport.Rows[totalRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911669131)].Value = dgvReport.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516509222)).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 706354923));
                dgvReport.Rows[totalRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987559608)].Value = dgvReport.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869385106)).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479033856));
                dgvReport.Rows[totalRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586032619)].Value = dgvReport.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058057589)).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058073261));
                dgvReport.Rows[totalRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952632390)].Value = dgvReport.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708470510)).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347624193));
                dgvReport.Rows[totalRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761160340)].Value = dgvReport.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111512524)).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005060467));
                dgvReport.Rows[totalRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258235262)].Value = dgvReport.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378137071)).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63727603));
                dgvReport.Rows[totalRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8531461)].Value = dgvReport.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378743665)).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769260321));
                dgvReport.Rows[totalRowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258828790)].Value = dgvReport.CalculateColumnSum(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -706955602)).ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016578713));
                dgvReport.SetRowBold(totalRowIndex);
            }
        }

        #region Grid Events
        /// <summary>
        /// Builds the window and label titles from the filters, sets the codes, and loads the data,
        /// so the form opens already filled.
        /// </summary>
        private void frmSummaryReport_Load(object sender, EventArgs e)
        {
            this.Text = lblReportTitle.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1304261);
            // Each positive filter adds its label and name to the title label, then adds the whole
            // label text so far to the window text. With a product and a route set, the window
            // text holds the base text followed by both label texts in turn. The date range is
            // added to the label only.
            if (ProductID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1367198215) + ProductName;
                this.Text = this.Text + lblReportTitle.Text;
            }

            if (SalesRouteID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1955197551) + SalesRoute;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (CounterID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102512253) + CounterName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (SalemanID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254285598) + SalesManName;
                this.Text = this.Text + lblReportTitle.Text;
            }

            // Both dates are formatted with the same looked-up format string and joined by a fixed
            // separator.
            lblReportTitle.Text = lblReportTitle.Text + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1280050451) + FromDate.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366569577)) + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -125890044) + ToDate.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116224066));
            #region Property Setting Members
            // With VoucherType as the prefix, each voucher type gets its own report, form, control
            // and grid codes. They are set before generateReport runs.
            ReportCode = VoucherType + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 664386075);
            FormCode = VoucherType + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1349630224);
            dgvReport.ControlCode = VoucherType + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1671447604);
            dgvReport.GridViewCode = VoucherType + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 250322534);
            #endregion
            generateReport();
        }

        /// <summary>
        /// Bolds the last row again once the form is on screen. This is the same total row that
        /// calculateSummary bolds.
        /// </summary>
        private void frmSummaryReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        private void frmSummaryReport_KeyUp(object sender, KeyEventArgs e)
        {
            #region Key_Press.
            if (e.KeyCode == Keys.I && e.Control && dgvReport.CurrentRow != null)
            {
                if (Convert.ToInt64(dgvReport.CurrentRow.Cells["colMasterID"].Value) > 0)
                {
                    long masterId = Convert.ToInt64(dgvReport.CurrentRow.Cells["MasterID"].FormattedValue);
                    // These cells are read through Value rather than FormattedValue, unlike
                    // InvokeTransaction, so the dialog gets the underlying values.
                    string billDate = dgvReport.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670844458)].Value.ToString();
                    string voucherType = dgvReport.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800665897)].Value.ToString();
                    string billNo = dgvReport.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1650514389 ^ -1651109129)].Value.ToString();
                    JalroNia.General.frmTransactionInfo infoDlg = new JalroNia.General.frmTransactionInfo(masterId, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442787224), billDate, voucherType, billNo);
                    infoDlg.ShowDialog();
                }
            }
            #endregion

        }
        #endregion
        #region Windows Forms Desginer Generated Code.
        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release its own
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets only the title label position, the form's size, border, name and text, and wires
        /// Load, Shown and KeyUp. The grid, buttons and label themselves belong to the base
        /// ReportForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            // 
            // lblReportTitle
            // 
            lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 501);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1372368629);
            this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43164859);
            this.Load += new System.EventHandler(this.frmSummaryReport_Load);
            this.Shown += new System.EventHandler(this.frmSummaryReport_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSummaryReport_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
