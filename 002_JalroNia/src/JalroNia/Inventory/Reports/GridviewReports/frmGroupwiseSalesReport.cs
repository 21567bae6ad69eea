/*
 * Builds a sales summary grid for a date range, grouped by customer, product category, section,
 * brand or (by default) sales person, as chosen by the public flags. The caller sets the public
 * fields before the form loads. Load then runs GenerateReport, which calls GetReport to run the
 * stored procedure and set the title, then Format to fill the grid. Format builds 13 named
 * columns, copies each result row, adds a totals row and makes a second pass to fill percentage
 * columns that depend on those totals. Shown bolds the last row; Options reopens the criteria
 * dialog prefilled from the same fields and closes this form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General.Classes;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmGroupwiseSalesReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Both dates go to the stored procedure with the time part removed, appear in the title in
        /// short date form and prefill the options dialog.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public string VoucherType = "ALL";
        public string BranchName = "";
        public string Red = "";
        public string Blue = "";
        public string ProductCategory = "";
        public string Group = "";
        public string Section = "";
        /// <summary>
        /// The -1 default has no effect on the query, because GetReport overwrites this with the
        /// current branch before every run.
        /// </summary>
        public long BranchID = -1;
        /// <summary>
        /// For these three IDs, a value above zero means the filter is on: the options dialog's
        /// matching checkbox is ticked and GetReport appends the Group, ProductCategory or Section
        /// text to the title. A value of -1 means no filter.
        /// </summary>
        public long ProductGroupID = -1;
        public long GroupCategoryID = -1;
        public long SectionID = -1;
        /// <summary>
        /// Set at most one grouping flag; with all false the grid groups by sales person. GetReport
        /// tests them as category, section, product category, brand, but Format tests category,
        /// product category, section, brand, so with two flags set the title and the first column
        /// can name different groupings.
        /// </summary>
        public bool IsCategorywise = false;
        public bool isProductCatwise = false;
        public bool IsSectionwise = false;
        public bool isBrandwise = false;
        /// <summary>
        /// Chooses the source columns: when true, "Profit %" and "Sale_Per" feed Profit % and Add
        /// Tax; when false, "ProfitPer" and "ProfitPer_B" do. The Landed Cost share in Format
        /// follows the same choice.
        /// </summary>
        public bool ShowTransactionTimeProfit = true;
        /// <summary>
        /// Only read by btnOptions_Click, to decide which grouping radio button the dialog gets.
        /// </summary>
        public bool standradformat = true;

        public frmGroupwiseSalesReport()
        {
           
            // InitializeComponent must come first, because the following check passes Name, which
            // it sets.
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            // btnOptions_Click reuses this parent for the dialog it opens.
            MdiParent = ZenbeVia.General.objFrmMain;
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            ReportCode = "R1080";
            dgvReport.ControlCode = "F240";
            dgvReport.GridViewCode = "G1080";
            // Refresh and Options are wired here; Load and Shown are wired in InitializeComponent.
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            btnOptions.Click += new System.EventHandler(btnOptions_Click);
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Opens the voucher behind the current row. VoucherNumber text is split at spaces: the
        /// first word is the voucher type, and everything after the first space is the form. For
        /// example, "SI Retail Cash" gives type "SI" and form "Retail Cash". With no space, IndexOf
        /// returns -1, so Substring(0) makes the whole text the form. Any exception, such as no
        /// current row or a missing cell, is swallowed and nothing opens.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string VoucherPrefix,vType, vForm;
                string cellValue = "";
                cellValue = dgvReport.CurrentRow.Cells["VoucherNumber"].FormattedValue.ToString();
                string[] splitValue = cellValue.Split(new char[] { ' ' });
                vType = splitValue[0];
                vForm = cellValue.Substring(cellValue.IndexOf(' ') + 1);
                cellValue = dgvReport.CurrentRow.Cells["BillNumber"].FormattedValue.ToString();
                string[] splitValue1 = cellValue.Split(new char[] { ' ' });
                // The prefix is always passed as empty.
                VoucherPrefix = "";
                cellValue = splitValue1[0];
                // Only a first BillNumber word with a value above zero reaches Convert.ToInt64. A
                // value such as "12.5" passes this check but fails the conversion, so the catch
                // ends the call.
                if (ZenbeVia.General.Val(cellValue) > 0)
                {
                    TransactionInvoker transactionInvoker = new TransactionInvoker();
                    transactionInvoker.VoucherForm = vForm;
                    transactionInvoker.VoucherPrefix = VoucherPrefix;
                    transactionInvoker.VoucherType = vType;
                    transactionInvoker.VoucherNumber = Convert.ToInt64(cellValue);
                    transactionInvoker.ShowTransactionForm();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Moves the current criteria into a new criteria dialog, shows it without waiting and
        /// closes this report.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmGroupwiseSalesReportDialog objfrm = new frmGroupwiseSalesReportDialog();
            objfrm.MdiParent = MdiParent;
            objfrm.dtpFromDate.Value = FromDate;
            objfrm.dtpToDate.Value = ToDate;
            // Both lists are loaded before any SelectedValue is assigned below, since a value can
            // only select an item already in a list.
            objfrm.cbGroupCategory.RefreshGroupCategory();
            objfrm.cbProductGroup.RefreshProductGroups();
            // This runs even for -1; the checkbox set just after decides whether the dialog treats
            // the group as a filter.
            objfrm.cbProductGroup.SelectedValue = ProductGroupID;
            objfrm.chkhkShowTransactionTimeProfit.Checked = ShowTransactionTimeProfit;
            if (ProductGroupID > 0)
            {
                objfrm.ckbProductGroup.Checked = true;
            }
            else
            {
                objfrm.ckbProductGroup.Checked = false;
            }
            if (GroupCategoryID > 0)
            {
                objfrm.ckbGroupCategory.Checked = true;
                objfrm.cbGroupCategory.SelectedValue = GroupCategoryID;
            }
            else
            {
                objfrm.ckbGroupCategory.Checked = false;
                objfrm.cbGroupCategory.SelectedIndex = -1;
            }
            // Unlike the other two combos, cbSection is not refreshed here, so it relies on items
            // the dialog loads itself.
            if (SectionID > 0)
            {
                objfrm.chkSection.Checked = true;
                objfrm.cbSection.SelectedValue = SectionID;
            }
            else
            {
                objfrm.chkSection.Checked = false;
                objfrm.cbSection.SelectedIndex = -1;
            }
            objfrm.rbCategorywise.Checked = IsCategorywise;
            objfrm.rbBrandwise.Checked = isBrandwise;
            // When false, rbProductCategorywise takes isProductCatwise. When true, it keeps the
            // dialog's own default.
            if (standradformat)
            {
                objfrm.rbCategorywise.Checked = IsCategorywise;
            }
            else
            {
                objfrm.rbProductCategorywise.Checked = isProductCatwise;
            }
            objfrm.rbSectionwise.Checked = IsSectionwise;
            // Show returns at once, so this form closes while the dialog stays open.
            objfrm.Show();
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Each row of objParams is one name/value pair for the stored procedure, drawn from the
        /// public fields. The title is set here, so it always matches the criteria of the data just
        /// fetched.
        /// </summary>
        private DataSet GetReport()
        {
            DataSet ds = new DataSet();
            // Always replaced by the current branch, so a caller-set BranchID never reaches the
            // query.
            BranchID = ZenbeVia.General.BRANCHID;
            object[,] objParams = {{"BranchID", BranchID},
                                   {"FromDate", FromDate.Date},
                                   {"ToDate", ToDate.Date},
                                   {"ProductGroupID", ProductGroupID},
                                   {"GroupCategoryID", GroupCategoryID},
                                   {"SectionID", SectionID},
                                   {"IsCategorywise", IsCategorywise},
                                   {"IsSectionwise",IsSectionwise},
                                   {"isProductCatwise",isProductCatwise},
                                   {"isBrandwise", isBrandwise} };
            ds = ZenbeVia.DB.ExecuteQuery_SP("REPORT_GroupwiseSales", objParams);
            // The title is "<grouping> From : <from> To : <to>". For example, with IsSectionwise
            // true and SectionID 4 with Section "Dairy", it reads "Product Section Summary From :
            // … To : … Section : Dairy".
            if (IsCategorywise)
            {
                lblReportTitle.Text = "Customer Wise Group Summary From : " + FromDate.ToShortDateString() + " To : " + ToDate.ToShortDateString();
            }
            else if (IsSectionwise)
            {
                lblReportTitle.Text = "Product Section Summary From : " + FromDate.ToShortDateString() + " To : " + ToDate.ToShortDateString();
            }
            else if (isProductCatwise)
            {
                lblReportTitle.Text = "Product Category Summary From : " + FromDate.ToShortDateString() + " To : " + ToDate.ToShortDateString();
            }
            else if (isBrandwise)
            {
                lblReportTitle.Text = "Product Group Summary From : " + FromDate.ToShortDateString() + " To : " + ToDate.ToShortDateString();
            } else
            {
                lblReportTitle.Text = "Sales Person Wise  From : " + FromDate.ToShortDateString() + " To : " + ToDate.ToShortDateString();
            }
            // Each active filter appends its own suffix, in group, category, section order.
            if (ProductGroupID > 0)
                lblReportTitle.Text = lblReportTitle.Text + " Group : " + Group;
            if (GroupCategoryID > 0)
                lblReportTitle.Text = lblReportTitle.Text + " Category : " + ProductCategory;
            if (SectionID > 0)
                lblReportTitle.Text = lblReportTitle.Text + " Section : " + Section;
            return ds;
        }

        /// <summary>
        /// Fetch, then fill, then maximize; it is called from both Load and Refresh.
        /// </summary>
        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GetReport();
            Format(ds);
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Setting ColumnCount creates 13 unnamed columns, and the lines below name them. Every
        /// later cell access goes by these names, so renaming one means changing each matching
        /// Cells[...] and Columns[...] string.
        /// </summary>
        private void Format(DataSet ds)
        {
            {
                // The first column's name follows the grouping flags, and the loop must write to
                // that same name.
                dgvReport.ColumnCount = 13;
                if (IsCategorywise)
                    dgvReport.Columns[0].Name = "Customer Name";
                else if (isProductCatwise)
                    dgvReport.Columns[0].Name = "Product Category";
                else if (IsSectionwise)
                    dgvReport.Columns[0].Name = "Product Section";
                else if (isBrandwise)
                    dgvReport.Columns[0].Name = "Product Brand";
                else
                    dgvReport.Columns[0].Name = "Sales Person";
                dgvReport.Columns[0].Width = 200;
                dgvReport.Columns[1].Name = "Bills";
                dgvReport.Columns[1].Width = 80;
                dgvReport.Columns[2].Name = "Sale Value";
                dgvReport.Columns[2].Width = 120;

                dgvReport.Columns[3].Name = "Sale %";
                dgvReport.Columns[3].Width = 110;

                dgvReport.Columns[4].Name = "Profit Value";
                dgvReport.Columns[4].Width = 120;


                dgvReport.Columns[5].Name = "Profit %";
                dgvReport.Columns[5].Width = 100;
                dgvReport.Columns[6].Name = "VAT";
                dgvReport.Columns[6].Width = 80;
                dgvReport.Columns[7].Name = "Add Tax";
                dgvReport.Columns[7].Width = 120;
                dgvReport.Columns[8].Name = "QTY";
                dgvReport.Columns[8].Width = 70;
                dgvReport.Columns[9].Name = "Landed Cost";
                // Only this column gets an explicit header text.
                dgvReport.Columns[9].HeaderText = "Landed Cost";
                dgvReport.Columns[9].Width = 100;
                dgvReport.Columns[10].Name = "Margin%";
                dgvReport.Columns[10].Width = 80;
                dgvReport.Columns[11].Name = "Return";
                dgvReport.Columns[11].Width = 80;
                dgvReport.Columns[12].Name = "Net Sale";
                dgvReport.Columns[12].Width = 80;
                int RowIndex = 0;
                // The grid is emptied before filling, so grid row RowIndex lines up with result
                // row iLoop, and the second loop relies on that.
                dgvReport.ClearGridView();
                dgvReport.RemoveAllRow();
                double BillAmount;
                double DiscountPercentage;
                double VATPerc;
                double ReturnAmt;
                double NetSale;

                for (int iLoop = 0; iLoop < ds.Tables[0].Rows.Count; iLoop++)
                {
                    dgvReport.Rows.Add();
                    if (IsCategorywise)
                    {
                        dgvReport.Rows[RowIndex].Cells["Customer Name"].Value = ds.Tables[0].Rows[iLoop]["Customer Name"].ToString();

                    } else if (isProductCatwise)
                    {
                        dgvReport.Rows[RowIndex].Cells["Product Category"].Value = ds.Tables[0].Rows[iLoop]["Product Category"].ToString();
                    } else if (IsSectionwise)
                    {
                        // The grid column is "Product Section", but the result column read is
                        // "Section"; likewise "Product Brand" is read from "Brand".
                        dgvReport.Rows[RowIndex].Cells["Product Section"].Value = ds.Tables[0].Rows[iLoop]["Section"].ToString();
                    }
                    else if (isBrandwise)
                    {
                        dgvReport.Rows[RowIndex].Cells["Product Brand"].Value = ds.Tables[0].Rows[iLoop]["Brand"].ToString();
                    }
                    else
                    {
                        dgvReport.Rows[RowIndex].Cells["Sales Person"].Value = ds.Tables[0].Rows[iLoop]["Sales Person"].ToString();
                       
                    }
                    dgvReport.Rows[RowIndex].Cells["Sale Value"].Value = Convert.ToDouble(ds.Tables[0].Rows[iLoop]["Sale Value"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[RowIndex].Cells["Sale %"].Value = Convert.ToDouble(ds.Tables[0].Rows[iLoop]["Sale %"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[RowIndex].Cells["Profit Value"].Value = Convert.ToDouble(ds.Tables[0].Rows[iLoop]["Profit Value"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[RowIndex].Cells["Return"].Value = Convert.ToDouble(ds.Tables[0].Rows[iLoop]["Return"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    if (!ShowTransactionTimeProfit)
                    {
                        dgvReport.Rows[RowIndex].Cells["Profit %"].Value = Convert.ToDouble(ds.Tables[0].Rows[iLoop]["ProfitPer"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.Rows[RowIndex].Cells["Add Tax"].Value = Convert.ToDouble(ds.Tables[0].Rows[iLoop]["ProfitPer_B"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else
                    {
                        dgvReport.Rows[RowIndex].Cells["Profit %"].Value = Convert.ToDouble(ds.Tables[0].Rows[iLoop]["Profit %"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.Rows[RowIndex].Cells["Add Tax"].Value = Convert.ToDouble(ds.Tables[0].Rows[iLoop]["Sale_Per"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }

                    dgvReport.Rows[RowIndex].Cells["Bills"].Value = Convert.ToDouble(ds.Tables[0].Rows[iLoop]["Bills"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[RowIndex].Cells["Net Sale"].Value = Convert.ToDouble(ds.Tables[0].Rows[iLoop]["Net Sale"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    // The Margin% cell gets the result's "Landing Cost" text as is, not parsed or
                    // formatted.
                    dgvReport.Rows[RowIndex].Cells["Margin%"].Value = ds.Tables[0].Rows[iLoop]["Landing Cost"].ToString();

                    RowIndex++;
                }
                // This extra row is the totals row at index RowIndex, equal to the result row
                // count, so with no results it is row 0. Shown bolds it, since it is the last row.
                dgvReport.Rows.Add();
                dgvReport.Columns["Profit Value"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Return"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Profit %"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Sale %"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Sale Value"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Sale %"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Add Tax"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                // Totals are written as formatted text into the totals row. Bills and Sale % are
                // summed like the money columns; Margin% gets no total.
                dgvReport.Rows[RowIndex].Cells["Profit Value"].Value = dgvReport.CalculateColumnSum("Profit Value").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[RowIndex].Cells["Return"].Value = dgvReport.CalculateColumnSum("Return").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[RowIndex].Cells["Profit %"].Value = dgvReport.CalculateColumnSum("Profit %").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[RowIndex].Cells["Sale Value"].Value = dgvReport.CalculateColumnSum("Sale Value").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[RowIndex].Cells["Sale %"].Value = dgvReport.CalculateColumnSum("Sale %").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[RowIndex].Cells["Bills"].Value = dgvReport.CalculateColumnSum("Bills").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[RowIndex].Cells["Net Sale"].Value = dgvReport.CalculateColumnSum("Net Sale").ToString(ZenbeVia.General.GetNumericFormat());
                // QTY and Landed Cost hold per-row shares, so their totals cell is left blank.
                dgvReport.Rows[RowIndex].Cells["Landed Cost"].Value = "";
                dgvReport.Rows[RowIndex].Cells["QTY"].Value = "";
                // Despite its name, NetSale holds the Add Tax column total, not the Net Sale
                // column. It divides the Landed Cost share in the loop below.
                NetSale = System.Convert.ToDouble(dgvReport.CalculateColumnSum("Add Tax").ToString());
                dgvReport.Rows[RowIndex].Cells["Add Tax"].Value = dgvReport.CalculateColumnSum("Add Tax").ToString(ZenbeVia.General.GetNumericFormat());
                // ReturnAmt is parsed back from the formatted Return total, so it carries that
                // format's rounding. It is the divisor for the QTY share below.
                ReturnAmt = System.Convert.ToDouble (dgvReport.Rows[RowIndex].Cells["Return"].Value.ToString ());
                // This zero test covers the totals cell. It shows "Add Tax" total over
                // "Return" total as a percentage. For example, 30 over 200 gives 15.
                if (ReturnAmt != 0) dgvReport.Rows[RowIndex].Cells["VAT"].Value = ((NetSale / ReturnAmt) * 100).ToString(ZenbeVia.General.GetNumericFormat());
                else dgvReport.Rows[RowIndex].Cells["VAT"].Value = (0).ToString(ZenbeVia.General.GetNumericFormat());

                // This second pass needs the totals found above. It writes to grid row i, which
                // matches result row i because the first loop added rows in result order.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    BillAmount = System.Convert.ToDouble(ds.Tables[0].Rows[i]["Bills"].ToString());
                    DiscountPercentage = System.Convert.ToDouble(ds.Tables[0].Rows[i]["Return"].ToString());
                    VATPerc = BillAmount * System.Convert.ToDouble(ds.Tables[0].Rows[i]["VATValue"].ToString());

                    // QTY shows the row's Return as a percentage of the Return total. For example,
                    // 50 out of 200 gives 25; with a zero total it shows 0.
                    dgvReport.Rows[i].Cells["QTY"].Value = (ReturnAmt != 0 ? (System.Convert.ToDouble(ds.Tables[0].Rows[i]["Return"].ToString())) * 100 / ReturnAmt : 0).ToString(ZenbeVia.General.GetNumericFormat());
                    // VAT shows the row's Sale_Per as a percentage of that row's own Return. For
                    // example, 6 over 40 gives 15; a zero Return gives 0. It always reads
                    // Sale_Per, whatever ShowTransactionTimeProfit is.
                    dgvReport.Rows[i].Cells["VAT"].Value = (DiscountPercentage != 0 ? (System.Convert.ToDouble(ds.Tables[0].Rows[i]["Sale_Per"].ToString())) * 100 / (System.Convert.ToDouble(ds.Tables[0].Rows[i]["Return"].ToString())) : 0).ToString(ZenbeVia.General.GetNumericFormat());
                    // This is the row's "Add Tax" value as a percentage of the "Add Tax" column total. For example,
                    // 6 over 30 gives 20.
                    dgvReport.Rows[i].Cells["Landed Cost"].Value = (NetSale != 0 ? (System.Convert.ToDouble(ds.Tables[0].Rows[i][ShowTransactionTimeProfit ? "Sale_Per" : "ProfitPer_B"].ToString())) * 100 / NetSale : 0).ToString(ZenbeVia.General.GetNumericFormat());
                }

                // Numeric columns align right and their headers center. The first column, Margin%
                // and Landed Cost keep their default alignment.
                dgvReport.Columns["Sale Value"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Sale %"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Profit Value"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Return"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Add Tax"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["QTY"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Bills"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Net Sale"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["VAT"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Profit %"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Sale Value"].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dgvReport.Columns["Sale %"].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dgvReport.Columns["Profit Value"].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dgvReport.Columns["Return"].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dgvReport.Columns["Add Tax"].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dgvReport.Columns["QTY"].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dgvReport.Columns["Bills"].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dgvReport.Columns["Net Sale"].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dgvReport.Columns["VAT"].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            }
        }

        /// <summary>
        /// The report is built once as the form loads, from the fields the caller set. Refresh
        /// repeats this with the same fields.
        /// </summary>
        private void frmGroupwiseSalesReport_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Shown fires after Load has filled the grid, so the last row here is the totals row added
        /// by Format.
        /// </summary>
        private void frmGroupwiseSalesReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }
    }
}
