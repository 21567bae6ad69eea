/*
 * Displays stock flow figures from a DataSet as grid rows grouped by the GroupName column, with a
 * bold blue header for each group, a group total row between groups and two closing total rows.
 * The constructor takes an already loaded DataSet, and Load renders it without querying. Refresh
 * clears the grid and reloads through a stored procedure using the public filter fields, which the
 * caller sets before the form loads. ShowReport walks the data rows while writing grid rows by
 * position, summing each group into the OPStk-style fields and folding finished groups into the
 * Gt-prefixed fields; SetGrandTotal then handles the last group and writes the net row.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.Data;
using ZenbeVia.Windows.Forms;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmStockFlowReport : ReportForm
    {
        /// <summary>
        /// Source rows for the grid. The constructor's argument replaces it, and each reload in
        /// getReport replaces it again; only Tables[0] is read.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Report date range, used in the title, as query bounds and passed on to the ledger
        /// report. Nothing in this class assigns them, so the caller sets them before the form is
        /// shown; if left unset they hold DateTime's default.
        /// </summary>
        public DateTime dtpFrom, dtpTo;
        /// <summary>
        /// -1 means no product filter. The title adds the product name only when ProductID is above
        /// 0, while the options dialog pre-fills any value above -1.
        /// </summary>
        public long ProductID = -1;
        /// <summary>
        /// The same -1 convention holds for these. ProductGpID also feeds the title; the other
        /// three reach only the query and the dialog.
        /// </summary>
        public long ProductGpID = -1, WarehouseID = -1, BrandID = -1, SectionID = -1;
        /// <summary>
        /// Display text for the title, set by the caller alongside the matching IDs.
        /// </summary>
        public string ProductName1 = "", GroupName = "", ProductCode = "";

        /// <summary>
        /// Net accumulators. Each finished group's sums are added here, by ShowReport at each group
        /// change and by SetGrandTotal for the last group.
        /// </summary>
        double GtOPStk = 0, GtOPval = 0, GtPIStk = 0, GtPIVal = 0, GtPRStk = 0, GtPRVal = 0;
        double GtSIstk = 0, GtSIval = 0, GtSRstk = 0, GtSRval = 0, GtCLStk = 0, GtCLVal = 0;
        double GtSTInStk = 0, GtSTInVal = 0, GtSTOutStk = 0, GtSTOutVal = 0, GtADJSTK = 0, GtADJVAL = 0;
        /// <summary>
        /// Running totals for the group currently being listed, reset after each group total row.
        /// When ShowReport returns they still hold the last group's sums, and SetGrandTotal relies
        /// on that.
        /// </summary>
        double OPStk = 0, OPval = 0, PIStk = 0, PIVal = 0, PRStk = 0, PRVal = 0, SIstk = 0, SIval = 0, SRstk = 0, SRval = 0, CLStk = 0, CLVal = 0;
        double STInStk = 0, STInVal = 0, STOutStk = 0, STOutVal = 0, ADJSTK = 0, ADJVAL = 0;

        /// <summary>
        /// Takes a DataSet already produced by the caller, so the first display runs no query of
        /// its own.
        /// </summary>
        public frmStockFlowReport(DataSet ds1)
        {
            InitializeComponent();
            ds = ds1;
            ReportCode = "ERP-00110-G";
            dgvReport.ControlCode = "ERP-00110-G";
            dgvReport.GridViewCode = "ERP-00110-G";

            // When the base class flag is set, this form's Name is passed to CloseOpenedForm
            // before the form joins the main MDI window.
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            this.MdiParent = ZenbeVia.General.objFrmMain;
            // Button and grid handlers are attached here; the Load handler is attached in
            // InitializeComponent.
            btnOptions.Click += new EventHandler(btnOptions_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        /// <summary>
        /// Builds the title from the date range and optional filters, creates the columns, then
        /// renders the constructor's DataSet. The columns must exist before generateReport runs,
        /// because every cell is addressed by column name.
        /// </summary>
        private void frmStockFlowReport_Load(object sender, EventArgs e)
        {
            this.Text = "Stock Flow Report";
            lblReportTitle.Text = "Stock Flow Report From : "+dtpFrom.ToString("dd-MMM-yyyy")+" To : "+ dtpTo.ToString("dd-MMM-yyyy");
            if (ProductID > 0)
            {
                lblReportTitle.Text += " For Product : "+ ProductName1;
            }
            if (ProductGpID > 0)
            {
                lblReportTitle.Text += " In Product Group : " + GroupName;
            }
            InitializeGrid();
            generateReport(false);
        }

        /// <summary>
        /// Opens the stock ledger report for the double-clicked row's product over this report's
        /// dates. Any exception is caught and ignored. A click on the column header (RowIndex -1)
        /// or on a group header row, whose ProductCode cell is empty, therefore opens nothing.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Prefixing "0" turns a null or empty cell into 0 instead of a parse error. A
                // missing value gives "0", and "42" becomes "042", which parses as 42. Total rows
                // carry no ProductID, so they yield 0.
                long prid = Convert.ToInt64("0"+ dgvReport.Rows[e.RowIndex].Cells["ProductID"].Value?.ToString());
                frmStockLedgerReport f = new frmStockLedgerReport();
                f.ProductID = prid;
                // The ledger's name comes from the grid's ProductCode column, which ShowReport
                // fills with the data's HSNCode field on product rows.
                f.ProductName1 = dgvReport.Rows[e.RowIndex].Cells["ProductCode"].Value.ToString();
                f.FromDate = dtpFrom;
                f.ToDate = dtpTo;
                // The ledger is parented to whichever form is active at that moment, not to this
                // form's MDI parent.
                f.MdiParent = System.Windows.Forms.Form.ActiveForm;
                f.Show();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the filter dialog modally with the current dates and filters pre-filled. The
        /// dialog's result and its chosen values are not read back in this method.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmStockFlowDialoge f = new frmStockFlowDialoge();
            f.dtpDateFrom.Value = dtpFrom.Date;
            f.dtpDateTo.Value = dtpTo.Date;

            // Any ID above -1, including 0, ticks the matching checkbox and selects that value in
            // its combo box.
            if (ProductID > -1)
            {
                f.chkProducts.Checked = true;
                f.cbProduct.SelectedValue = ProductID;
            }
            if (ProductGpID > -1)
            {
                f.chkProductGp.Checked = true;
                f.cbProductGroup.SelectedValue = ProductGpID;
            }
            if (WarehouseID > -1)
            {
                f.chkWarehouse.Checked = true;
                f.cbWarehouse.SelectedValue = WarehouseID;
            }
            if (BrandID > -1)
            {
                f.chkBrand.Checked = true;
                f.cbBrand.SelectedValue = BrandID;
            }
            if (SectionID > -1)
            {
                f.chkSection.Checked = true;
                f.cbSection.SelectedValue = SectionID;
            }
            f.ShowDialog();
        }

        /// <summary>
        /// Clears the grid first because ShowReport writes rows by index and needs the grid to
        /// start empty. The default reload=true makes generateReport query again with the current
        /// filter fields.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dgvReport.Rows.Clear();
            generateReport();
        }

        /// <summary>
        /// Cells are later addressed by these names. Renaming a column here needs the same change
        /// in ShowReport, SetGrandTotal and the double-click handler.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 26;

            // Column 0 is written only on group header rows, where it holds the group name;
            // product rows leave it empty.
            dgvReport.Columns[0].Name = "Product Name"; dgvReport.Columns[0].Width = 130;
            dgvReport.Columns[1].Name = "Code No"; dgvReport.Columns[1].Width = 75;
            // Despite its name, this column holds the data's HSNCode on product rows and the
            // "Group Total :", "Grand Total :" and "Net Total :" labels on total rows. "Code No"
            // holds PRODUCTCODE.
            dgvReport.Columns[2].Name = "ProductCode"; dgvReport.Columns[2].Width = 130;

            dgvReport.Columns[3].Name = "OPStk"; dgvReport.Columns[3].Width = 60;
            dgvReport.Columns[4].Name = "OPAmt"; dgvReport.Columns[4].Width = 70;
            dgvReport.Columns[5].Name = "PIStk"; dgvReport.Columns[5].Width = 60;
            dgvReport.Columns[6].Name = "PIAmt"; dgvReport.Columns[6].Width = 70;
            dgvReport.Columns[7].Name = "SRStk"; dgvReport.Columns[7].Width = 60;
            dgvReport.Columns[8].Name = "SRAmt"; dgvReport.Columns[8].Width = 70;
            dgvReport.Columns[9].Name = "SIStk"; dgvReport.Columns[9].Width = 60;
            dgvReport.Columns[10].Name = "SIAmt"; dgvReport.Columns[10].Width = 70;
            dgvReport.Columns[11].Name = "PRStk"; dgvReport.Columns[11].Width = 60;
            dgvReport.Columns[12].Name = "PRAmt"; dgvReport.Columns[12].Width = 70;
            dgvReport.Columns[13].Name = "CLStk"; dgvReport.Columns[13].Width = 60;
            dgvReport.Columns[14].Name = "CLAmt"; dgvReport.Columns[14].Width = 70;
            // Hidden column holding the ID that the double-click handler reads.
            dgvReport.Columns[15].Name = "ProductID"; dgvReport.Columns[15].Visible = false;
            dgvReport.Columns[16].Name = "GroupName";
            dgvReport.Columns[17].Name = "UMName";
            dgvReport.Columns[18].Name = "STInStk"; dgvReport.Columns[18].Width = 70;
            dgvReport.Columns[19].Name = "STInAmt"; dgvReport.Columns[19].Width = 70;
            dgvReport.Columns[20].Name = "STOutStk"; dgvReport.Columns[20].Width = 70;
            dgvReport.Columns[21].Name = "STOutAmt"; dgvReport.Columns[21].Width = 70;
            dgvReport.Columns[22].Name = "SerialNo"; dgvReport.Columns[22].Width = 100;
            dgvReport.Columns[23].Name = "CategoryName"; dgvReport.Columns[23].Width = 100;
            // The last two columns get names only in global mode; otherwise they exist but stay
            // unnamed. Every ADJStk/ADJAmt write elsewhere is guarded by the same flag, so those
            // names are never looked up when they are absent.
            if (General.IS_APP_GLOBAL)
            {
                dgvReport.Columns[24].Width = 70;
                dgvReport.Columns[24].Name = "ADJStk";
                dgvReport.Columns[25].Width = 70;
                dgvReport.Columns[25].Name = "ADJAmt";
            }
        }

        /// <summary>
        /// Loads the data, then builds item and group rows, then adds the two closing total rows.
        /// When the first table is empty, the grid is left with no rows and no totals. The first
        /// load shows the dialog's rows (they hold its product code filter); a refresh reads them again.
        /// </summary>
        private void generateReport(bool reload = true)
        {
            if (reload) getReport();
            if (ds.Tables[0].Rows.Count > 0)
            {
                ShowReport();
                SetGrandTotal();
            }
        }

        /// <summary>
        /// Runs the stock flow stored procedure with the current filters and replaces ds with its
        /// result, which generateReport then reads from Tables[0].
        /// </summary>
        private void getReport()
        {
            DataSet tempds = new DataSet();
            // Each pair is a parameter name and its value, and -1 IDs are passed through as they
            // are. The upper date bound is the day after dtpTo with the time dropped: a To value
            // on the 10th at 15:30 is sent as the 11th at midnight.
            object[,] values = {
                { "BranchID", General.BRANCHID }, { "IS_FROM_DATE", dtpFrom.Date }, { "IS_TO_DATE", dtpTo.Date.AddDays(1) }, { "IS_PRODUCTID", ProductID },
                { "IS_PRODUCTGROUPID", ProductGpID }, { "WAREHOUSEID", WarehouseID }, { "BRANDID", BrandID }, { "SECTIONID", SectionID } };

            // Global mode calls a separate procedure. In that mode ShowReport also expects ADJStk
            // and ADJAmt columns in its rows.
            string SP = (General.IS_APP_GLOBAL) ? "PROC_CREATE_REPORT_STOCKFLOW_GLOBAL" : "PROC_CREATE_REPORT_STOCKFLOW";
            tempds = DB.ExecuteQuery_SP(SP, values);
            ds = tempds;
        }

        /// <summary>
        /// Appends two bold rows after ShowReport's output. The first, labelled "Grand Total :",
        /// shows the last group's running totals, because ShowReport writes no group total row for
        /// the last group. Those totals are then added into the Gt fields, and "Net Total :" shows
        /// the sums. Example: groups A then B with CLStk 10 and 4 give a first row of 4 and a net
        /// row of 14.
        /// </summary>
        private void SetGrandTotal()
        {
            dgvReport.Rows.Add();
            // The row just added is the last one, so its index is Count - 1.
            int RowNo = dgvReport.Rows.Count - 1;
            dgvReport.Rows[RowNo].Cells["ProductCode"].Value = "Grand Total :";
            dgvReport.Rows[RowNo].Cells["OPStk"].Value = OPStk.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["OPAmt"].Value = OPval.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["PIStk"].Value = PIStk.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["PIAmt"].Value = PIVal.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["SRStk"].Value = SRstk.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["SRAmt"].Value = SRval.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["SIStk"].Value = SIstk.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["SIAmt"].Value = SIval.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["PRStk"].Value = PRStk.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["PRAmt"].Value = PRVal.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["CLStk"].Value = CLStk.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["CLAmt"].Value = CLVal.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["STInAmt"].Value = STInVal.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["STInStk"].Value = STInStk.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["STOutAmt"].Value = STOutVal.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["STOutStk"].Value = STOutStk.ToString(General.GetNumericFormat());
            dgvReport.SetRowBold(RowNo);

            GtOPStk += OPStk;
            GtOPval += OPval;
            GtPIStk += PIStk;
            GtPIVal += PIVal;
            GtSRstk += SRstk;
            GtSRval += SRval;
            GtSIstk += SIstk;
            GtSIval += SIval;
            GtPRStk += PRStk;
            GtPRVal += PRVal;
            GtCLStk += CLStk;
            GtCLVal += CLVal;
            GtSTInStk += STInStk;
            GtSTInVal += STInVal;
            GtSTOutStk += STOutStk;
            GtSTOutVal += STOutVal;
            // ADJ sums are kept only in global mode, where those columns exist.
            if (General.IS_APP_GLOBAL)
            {
                GtADJSTK += ADJSTK;
                GtADJVAL += ADJVAL;
            }

            dgvReport.Rows.Add();
            // When the summed closing stock and closing amount are both exactly zero, every net
            // figure is replaced by the last group's own figures. For example, groups with CLStk 5
            // and -5 and CLAmt 50 and -50 give a net row equal to the second group's figures.
            if (GtCLStk == 0 && GtCLVal == 0)
            {
                GtOPStk = OPStk; GtOPval = OPval;
                GtPIStk = PIStk; GtPIVal = PIVal;
                GtPRStk = PRStk; GtPRVal = PRVal;
                GtSIstk = SIstk; GtSIval = SIval;
                GtSRstk = SRstk; GtSRval = SRval;
                GtCLStk = CLStk; GtCLVal = CLVal;
                GtSTInStk = STInStk; GtSTInVal = STInVal;
                GtSTOutStk = STOutStk; GtSTOutVal = STOutVal;

                if (General.IS_APP_GLOBAL)
                {
                    GtADJSTK = ADJSTK;
                    GtADJVAL = ADJVAL;
                }
            }

            RowNo = dgvReport.Rows.Count - 1;
            dgvReport.Rows[RowNo].Cells["ProductCode"].Value = "Net Total :";
            dgvReport.Rows[RowNo].Cells["OPStk"].Value = GtOPStk.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["OPAmt"].Value = GtOPval.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["PIStk"].Value = GtPIStk.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["PIAmt"].Value = GtPIVal.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["SRStk"].Value = GtSRstk.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["SRAmt"].Value = GtSRval.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["SIStk"].Value = GtSIstk.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["SIAmt"].Value = GtSIval.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["PRStk"].Value = GtPRStk.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["PRAmt"].Value = GtPRVal.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["CLStk"].Value = GtCLStk.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["CLAmt"].Value = GtCLVal.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["STInStk"].Value = GtSTInStk.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["STInAmt"].Value = GtSTInVal.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["STOutStk"].Value = GtSTOutStk.ToString(General.GetNumericFormat());
            dgvReport.Rows[RowNo].Cells["STOutAmt"].Value = GtSTOutVal.ToString(General.GetNumericFormat());
            if (General.IS_APP_GLOBAL)
            {
                dgvReport.Rows[RowNo].Cells["ADJStk"].Value = GtADJSTK.ToString(General.GetNumericFormat());
                dgvReport.Rows[RowNo].Cells["ADJAmt"].Value = GtADJVAL.ToString(General.GetNumericFormat());
            }
            dgvReport.SetRowBold(RowNo);
            dgvReport.Rows[RowNo].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Writes one grid row per data row and one header row per group, plus a group total row
        /// before each header after the first. Grid index i and data index RowCount advance
        /// separately. A header pass does not consume a data row, so that same data row is
        /// processed on the next pass as a product row. Data should arrive ordered by GroupName,
        /// because any change of value starts a new group and its own header.
        /// </summary>
        private void ShowReport()
        {
            // This local shadows the field of the same name and tracks the current group. Because
            // it starts empty, the first data row opens a header unless its own GroupName is
            // empty.
            String GroupName = "";
            // This is a loop bound, not a data count: it grows by one for each header and each
            // group total row.
            int TotalRows = ds.Tables[0].Rows.Count;
            int RowCount = 0;

            // All accumulators are zeroed so a refresh does not add onto the previous run's
            // figures.
            GtOPStk = 0; GtOPval = 0; GtPIStk = 0; GtPIVal = 0; GtPRStk = 0; GtPRVal = 0;
            GtSIstk = 0; GtSIval = 0; GtSRstk = 0; GtSRval = 0; GtCLStk = 0; GtCLVal = 0;
            GtSTInStk = 0; GtSTInVal = 0; GtSTOutStk = 0; GtSTOutVal = 0; GtADJSTK = 0; GtADJVAL = 0;
            OPStk = 0; OPval = 0; PIStk = 0; PIVal = 0; PRStk = 0; PRVal = 0; SIstk = 0; SIval = 0; SRstk = 0; SRval = 0; CLStk = 0; CLVal = 0;
            STInStk = 0; STInVal = 0; STOutStk = 0; STOutVal = 0; ADJSTK = 0; ADJVAL = 0;

            // Example: data rows A1, A2, B1 produce header A, A1, A2, total A, header B, B1.
            // TotalRows grows from 3 to 6, and i stops at 6 right after B1 is written.
            for (int i = 0; i < TotalRows; ++i)
            {
                // Stops as soon as every data row has been consumed, whatever TotalRows holds.
                if (RowCount >= ds.Tables[0].Rows.Count)
                    return;

                // Each pass adds the row at index i. This lines up only if the grid held exactly i
                // rows on entry, which is why Load starts from an empty grid and Refresh clears it
                // first.
                dgvReport.Rows.Add();
                //Group Wise Grand Total

                if (GroupName != ds.Tables[0].Rows[RowCount]["GroupName"].ToString())
                {
                    // No total is written before the first group. Otherwise the row just added
                    // becomes the previous group's total, and a second row is added for the new
                    // header. Then i and TotalRows both move forward by one, so the header lands
                    // on that second row.
                    if (GroupName != "")
                    {
                        dgvReport.Rows.Add();
                        dgvReport.Rows[i].Cells["ProductCode"].Value = "Group Total :";
                        dgvReport.Rows[i].Cells["OPStk"].Value = OPStk.ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells["OPAmt"].Value = OPval.ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells["PIStk"].Value = PIStk.ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells["PIAmt"].Value = PIVal.ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells["SRStk"].Value = SRstk.ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells["SRAmt"].Value = SRval.ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells["SIStk"].Value = SIstk.ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells["SIAmt"].Value = SIval.ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells["PRStk"].Value = PRStk.ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells["PRAmt"].Value = PRVal.ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells["CLStk"].Value = CLStk.ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells["CLAmt"].Value = CLVal.ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells["STInAmt"].Value = STInVal.ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells["STInStk"].Value = STInStk.ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells["STOutAmt"].Value = STOutVal.ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells["STOutStk"].Value = STOutStk.ToString(General.GetNumericFormat());
                        if (General.IS_APP_GLOBAL)
                        {
                            dgvReport.Rows[i].Cells["ADJStk"].Value = ADJSTK.ToString(General.GetNumericFormat());
                            dgvReport.Rows[i].Cells["ADJAmt"].Value = ADJVAL.ToString(General.GetNumericFormat());
                        }
                        dgvReport.SetRowBold(i);

                        // The finished group's sums are folded into the net totals before they are
                        // reset.
                        GtOPStk += OPStk;
                        GtOPval += OPval;
                        GtPIStk += PIStk;
                        GtPIVal += PIVal;
                        GtSRstk += SRstk;
                        GtSRval += SRval;
                        GtSIstk += SIstk;
                        GtSIval += SIval;
                        GtPRStk += PRStk;
                        GtPRVal += PRVal;
                        GtCLStk += CLStk;
                        GtCLVal += CLVal;
                        GtSTInStk += STInStk;
                        GtSTInVal += STInVal;
                        GtSTOutStk += STOutStk;
                        GtSTOutVal += STOutVal;
                        if (General.IS_APP_GLOBAL)
                        {
                            GtADJSTK += ADJSTK;
                            GtADJVAL += ADJVAL;
                        }

                        OPStk = 0; OPval = 0; PIStk = 0; PIVal = 0; PRStk = 0; PRVal = 0; SIstk = 0; SIval = 0; SRstk = 0; SRval = 0; CLStk = 0; CLVal = 0;
                        STInStk = 0; STInVal = 0; STOutStk = 0; STOutVal = 0; ADJSTK = 0; ADJVAL = 0;
                        ++TotalRows;
                        ++i;
                    }

                    // The header shows the new group name in column 0. RowCount is not advanced,
                    // so this data row becomes a product row on the next pass.
                    GroupName = ds.Tables[0].Rows[RowCount]["GroupName"].ToString();
                    dgvReport.Rows[i].Cells[0].Value = GroupName;
                    dgvReport.SetRowBold(i);
                    dgvReport.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                    // Counts the header row in the loop bound.
                    TotalRows = TotalRows + 1;
                }
                else
                {
                    //End of Group Wise Grand Total

                    dgvReport.Rows[i].Cells["ProductID"].Value = ds.Tables[0].Rows[RowCount]["ProductID"].ToString();
                    // Product rows set the hidden ProductID, put PRODUCTCODE under "Code No" and
                    // HSNCode under "ProductCode", and leave column 0 empty.
                    dgvReport.Rows[i].Cells["Code No"].Value = ds.Tables[0].Rows[RowCount]["PRODUCTCODE"].ToString();
                    dgvReport.Rows[i].Cells["ProductCode"].Value = ds.Tables[0].Rows[RowCount]["HSNCode"].ToString();

                    // Each figure is added to the current group's running total and is also shown
                    // on the row below. Both uses read it through General.Val, so the row and the
                    // sum use the same value.
                    OPStk += General.Val(ds.Tables[0].Rows[RowCount]["OPStk"]);
                    OPval += General.Val(ds.Tables[0].Rows[RowCount]["OPAmt"]);
                    PIStk += General.Val(ds.Tables[0].Rows[RowCount]["PIStk"]);
                    PIVal += General.Val(ds.Tables[0].Rows[RowCount]["PIAmt"]);
                    SRstk += General.Val(ds.Tables[0].Rows[RowCount]["SRStk"]);
                    SRval += General.Val(ds.Tables[0].Rows[RowCount]["SRAmt"]);
                    SIstk += General.Val(ds.Tables[0].Rows[RowCount]["SIStk"]);
                    SIval += General.Val(ds.Tables[0].Rows[RowCount]["SIAmt"]);
                    PRStk += General.Val(ds.Tables[0].Rows[RowCount]["PRStk"]);
                    PRVal += General.Val(ds.Tables[0].Rows[RowCount]["PRAmt"]);
                    CLStk += General.Val(ds.Tables[0].Rows[RowCount]["CLStk"]);
                    CLVal += General.Val(ds.Tables[0].Rows[RowCount]["CLAmt"]);
                    STInStk += General.Val(ds.Tables[0].Rows[RowCount]["STInStk"]);
                    STInVal += General.Val(ds.Tables[0].Rows[RowCount]["STInAmt"]);
                    STOutStk += General.Val(ds.Tables[0].Rows[RowCount]["STOutStk"]);
                    STOutVal += General.Val(ds.Tables[0].Rows[RowCount]["STOutAmt"]);
                    // ADJ fields are read from the data only in global mode, so other modes need
                    // no such columns.
                    if (General.IS_APP_GLOBAL)
                    {
                        ADJSTK += General.Val(ds.Tables[0].Rows[RowCount]["ADJStk"]);
                        ADJVAL += General.Val(ds.Tables[0].Rows[RowCount]["ADJAmt"]);
                    }
                    // Product, group and net rows are all formatted with General.GetNumericFormat,
                    // so they share one number format.
                    dgvReport.Rows[i].Cells["OPStk"].Value = General.Val(ds.Tables[0].Rows[RowCount]["OPStk"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["OPAmt"].Value = General.Val(ds.Tables[0].Rows[RowCount]["OPAmt"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["PIStk"].Value = General.Val(ds.Tables[0].Rows[RowCount]["PIStk"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["PIAmt"].Value = General.Val(ds.Tables[0].Rows[RowCount]["PIAmt"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["SRStk"].Value = General.Val(ds.Tables[0].Rows[RowCount]["SRStk"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["SRAmt"].Value = General.Val(ds.Tables[0].Rows[RowCount]["SRAmt"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["SIStk"].Value = General.Val(ds.Tables[0].Rows[RowCount]["SIStk"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["SIAmt"].Value = General.Val(ds.Tables[0].Rows[RowCount]["SIAmt"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["PRStk"].Value = General.Val(ds.Tables[0].Rows[RowCount]["PRStk"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["PRAmt"].Value = General.Val(ds.Tables[0].Rows[RowCount]["PRAmt"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["CLStk"].Value = General.Val(ds.Tables[0].Rows[RowCount]["CLStk"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["CLAmt"].Value = General.Val(ds.Tables[0].Rows[RowCount]["CLAmt"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["STInStk"].Value = General.Val(ds.Tables[0].Rows[RowCount]["STInStk"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["STInAmt"].Value = General.Val(ds.Tables[0].Rows[RowCount]["STInAmt"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["STOutStk"].Value = General.Val(ds.Tables[0].Rows[RowCount]["STOutStk"]).ToString(General.GetNumericFormat());
                    dgvReport.Rows[i].Cells["STOutAmt"].Value = General.Val(ds.Tables[0].Rows[RowCount]["STOutAmt"]).ToString(General.GetNumericFormat());
                    if (General.IS_APP_GLOBAL)
                    {
                        dgvReport.Rows[i].Cells["ADJStk"].Value = General.Val(ds.Tables[0].Rows[RowCount]["ADJStk"]).ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells["ADJAmt"].Value = General.Val(ds.Tables[0].Rows[RowCount]["ADJAmt"]).ToString(General.GetNumericFormat());
                    }
                    // These descriptive fields are copied as text and do not affect any total.
                    dgvReport.Rows[i].Cells["GroupName"].Value = ds.Tables[0].Rows[RowCount]["GroupName"].ToString();
                    dgvReport.Rows[i].Cells["UMName"].Value = ds.Tables[0].Rows[RowCount]["UMName"].ToString();
                    dgvReport.Rows[i].Cells["SerialNo"].Value = ds.Tables[0].Rows[RowCount]["SerialNo"].ToString();
                    dgvReport.Rows[i].Cells["CategoryName"].Value = ds.Tables[0].Rows[RowCount]["CategoryName"].ToString();

                    // Only a product row consumes a data row.
                    RowCount++;
                }
            }
        }

    }
}
