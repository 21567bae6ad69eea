/*
 * Builds a profit report in the inherited grid dgvReport from rows returned by named procedures,
 * using the public filter and option fields as parameters. Load creates fifteen fixed columns and
 * the title, while Shown and the Refresh button call generateReport, and the Options button opens
 * frmProfitReportDlg preloaded with the current filters. generateReport picks one of three paths
 * from ShowFast and ShowFifoRate. The grouped path writes its own detail, header, subtotal and
 * total rows, the flat path writes one row per record, and the FIFO path binds the procedure's
 * table directly. The flat and bound paths end in calculateSummary, which fills the grid's last
 * row with column sums, and the query result in ds and the write index gridRow are shared by these
 * methods.
 */
using DevExpress.XtraReports.UserDesigner;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.GridviewReports;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// The public fields are the report's inputs: Load reads them for the title and generateReport
    /// sends them to the procedures, so they need their values before the form is shown or Refresh
    /// is clicked.
    /// </summary>
    public class frmProfitReport : ReportForm
    {
        /// <summary>
        /// The ID filters start at -1. btnOptions_Click treats only values above zero as set, and
        /// the procedures receive each ID unchanged, -1 included.
        /// </summary>
        public long ProductGroupID = -1L;
        public long ProductID = -1L;
        public long PartyID = -1L;
        public long SalesmanID = -1L;
        public long WarehouseID = -1L;
        public long SalesRouteID = -1L;
        public long GroupCategoryID = -1L;
        public long SectionID = -1L;
        public long BrandID = -1L;
        /// <summary>
        /// An empty string is the unset value for Colour and Warranty in both btnOptions_Click and
        /// the title. FormType and StockVal go to the procedures as given, and FormType also starts
        /// the title text; BrandName is read only for the title.
        /// </summary>
        public string FormType = "";
        public string StockVal = "";
        public string SalesRoute = "";
        public string Colour = "";
        public string BrandName = "";
        public string Warranty = "";
        public string GroupCategory = "";
        public string Section = "";
        public DateTime dtFrom;
        public DateTime dtTo;
        /// <summary>
        /// Holds the DataSet from the last query that did not throw; a failing query leaves the
        /// previous result here, and generateReport reads only Tables[0].
        /// </summary>
        DataSet ds = new DataSet();
        public bool ShowAvgPrice = true;
        public bool ShowFifoRate = false;
        public bool ShowFifoPeriodRate = false;
        public bool IncludeVATinProfit = false;
        public bool ShowFast = true;
        public bool IsconsiderSE = false;
        /// <summary>
        /// Index of the grid row being written in the grouped and flat paths. Each Rows.Add is
        /// paired with a later gridRow++, so after a clear the index follows the row just added;
        /// generateReport resets it to 0 together with clearing the rows.
        /// </summary>
        int gridRow = 0;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shown only by the grouped path of generateReport, and hidden again when its record loop
        /// ends.
        /// </summary>
        private ZenbeVia.Windows.Forms.ProgressBar progressBar1;

        /// <summary>
        /// Sets the base report identifiers, makes the form an MDI child of General.objFrmMain and
        /// wires the two toolbar buttons. Load and Shown are wired in InitializeComponent, so the
        /// first report appears once the form is shown and later ones only on Refresh.
        /// </summary>
        public frmProfitReport()
        {
            InitializeComponent();
            ReportCode = "PROFITREPORT";
            dgvReport.ControlCode = "frmProfitReport1";
            dgvReport.GridViewCode = "frmProfitReport";
            this.Text = "frmProfitReport1";
            // In Windows Forms, assigning a form whose IsMdiContainer is false as MdiParent throws
            // ArgumentException, so General.objFrmMain has to be an MDI container.
            MdiParent = General.objFrmMain;

            btnOptions.Click += new EventHandler(btnOptions_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
        }

        /// <summary>
        /// Rebuilds the grid from the current field values. Any exception is caught and dropped, so
        /// a run that fails midway leaves the rows written before the failure.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                generateReport();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Creates a new frmProfitReportDlg on each click and copies the current fields into it. An
        /// ID filter ticks its checkbox and selects its value only when above zero. Colour and
        /// Warranty do so when non-empty and are set through Text rather than SelectedValue, while
        /// the four option flags are copied every time, set or not.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            try
            {
                frmProfitReportDlg dlg = new frmProfitReportDlg();
                dlg.dtpFrom.Value = dtFrom.Date;
                dlg.dtpTo.Value = dtTo.Date;

                if (SalesRouteID > 0)
                {
                    dlg.chkSalesRoute.Checked = true;
                    dlg.cbSalesRoute.SelectedValue = SalesRouteID;
                }
                if (SalesmanID > 0)
                {
                    dlg.chkSalesMan.Checked = true;
                    dlg.cbSalesMan.SelectedValue = SalesmanID;
                }

                if (ProductGroupID > 0)
                {
                    dlg.chkProductGp.Checked = true;
                    dlg.cbProductGp.SelectedValue = ProductGroupID;
                }

                if (BrandID > 0)
                {
                    dlg.chkBrand.Checked = true;
                    dlg.cbBrand.SelectedValue = BrandID;
                }

                if (Colour != "")
                {
                    dlg.chkColour.Checked = true;
                    dlg.cbColour.Text = Colour;
                }

                if (Warranty != "")
                {
                    dlg.chkWarranty.Checked = true;
                    dlg.cbWarranty.Text = Warranty;
                }
                if (ProductID > 0)
                {
                    dlg.chkProduct.Checked = true;
                    dlg.cbProducts.SelectedValue = ProductID;
                }
                if (WarehouseID > 0)
                {
                    dlg.chkWarehouse.Checked = true;
                    dlg.cbWarehouse.SelectedValue = WarehouseID;
                }
                if (PartyID > 0)
                {
                    dlg.chkCustomers.Checked = true;
                    dlg.cbCustomers.SelectedValue = PartyID;
                }

                if (GroupCategoryID > 0)
                {
                    dlg.chkGroupCategory.Checked = true;
                    dlg.cbGroupCategory.SelectedValue = GroupCategoryID;
                }
                if (SectionID > 0)
                {
                    dlg.chkSection.Checked = true;
                    dlg.cbSections.SelectedValue = SectionID;
                }


                // Note the pairing: ShowFifoPeriodRate drives chkFifoPeriodAvg and ShowFifoRate
                // drives chkFiFoAverage.
                dlg.chkAvgPrice.Checked = ShowAvgPrice;
                dlg.chkFifoPeriodAvg.Checked = ShowFifoPeriodRate;
                dlg.chkFiFoAverage.Checked = ShowFifoRate;
                dlg.chkIncludeVATinProfit.Checked = IncludeVATinProfit;

                // Show is modeless, so this method returns right away and reads nothing back from
                // the dialog.
                dlg.Show();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Runs the non-FIFO profit query into ds and reports success as a bool. It returns true
        /// whenever the call completes without an exception, whatever the result holds, so callers
        /// still check ds.Tables[0].Rows.Count.
        /// </summary>
        bool getProfitreport()
        {
            try
            {
                // Each row of the two-dimensional array is a name/value pair, seventeen in all.
                // The filter values go in as they stand, so a -1 ID or an empty Colour reaches the
                // procedure unchanged.
                object[,] objParams = new object[,] {	{"@T_BRANCH.BRANCH_ID",General.BRANCHID},
														{"@fromDate",dtFrom},
														{"@toDate",dtTo},
														{"@ProductGroupID",ProductGroupID},	
														{"@ProductID",ProductID},			
														{"@PartyID",PartyID},		
														{"@FormType",FormType},
														{"@T_PRODUCT_WAREHOUSE.Salesman_ID",SalesmanID},
														{"@T_PRODUCT_WAREHOUSE.WareHouse_ID",WarehouseID},
														{"@StockVal",StockVal},
														{"@T_PARTY_ADDN_INFO.SalesRoute_ID",SalesRouteID},
														{"@T_PRODUCT.BRAND_ID",BrandID},
														{"@T_PRODUCT.COLOUR_NAME",Colour},
														{"@T_PRODUCT_BATCH.WARRANTY",Warranty},
														{"@ShowAvg",ShowAvgPrice},
														{"@T_PRODUCT.PRODUCTGROUPCATEGORY_ID",GroupCategoryID},
														{"@T_PRODUCT.SECTION_ID",SectionID}};
                // The procedure name depends on General.DBID_VALUE: "1" selects
                // Proc_ProfitReport_MOFI and any other value Proc_ProfitReport; both get the same
                // parameters.
                if (General.DBID_VALUE == "1")
                {
                    ds = DB.ExecuteQuery_SP("Proc_ProfitReport_MOFI", objParams);
                }
                else
                {
                    ds = DB.ExecuteQuery_SP("Proc_ProfitReport", objParams);
                }

                return true;

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        bool getProfitreportFifo()
        {
            try
            {
                object[,] objParams = new object[,] {{"@T_BRANCH.BRANCH_ID",General.BRANCHID},
													 {"@fromDate",dtFrom},
													 {"@toDate",dtTo},
													 {"@ProductGroupID",ProductGroupID},	
													 {"@ProductID",ProductID},			
													 {"@PartyID",PartyID},		
													 {"@FormType",FormType},
													 {"@T_PRODUCT_WAREHOUSE.Salesman_ID",SalesmanID},
													 {"@T_PRODUCT_WAREHOUSE.WareHouse_ID",WarehouseID},
													 {"@StockVal",StockVal},
													 {"@T_PARTY_ADDN_INFO.SalesRoute_ID",SalesRouteID},
													 {"@T_PRODUCT.BRAND_ID",BrandID},
													 {"@T_PRODUCT.COLOUR_NAME",Colour},
													 {"@T_PRODUCT_BATCH.WARRANTY",Warranty},
													 {"@ShowAvg",ShowAvgPrice},
												     {"@T_PRODUCT.PRODUCTGROUPCATEGORY_ID",GroupCategoryID},
													 {"@T_PRODUCT.SECTION_ID",SectionID},
                                                     {"@IncludeVATInProfit",IncludeVATinProfit}};
                ds = DB.ExecuteQuery_SP("Proc_ProfitReportFIFO", objParams);

                return true;

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        double GetProductFifoRate(string ProductBatchID, DateTime FromDate, DateTime ToDate)
        {
            double Rate = 0;
            try
            {
                object[,] objParams = new object[,] {{"@BranchID",General.BRANCHID},
													 {"@FromDate",FromDate},       
													 {"@ToDate",ToDate},		
													 {"@ProductBatchID",ProductBatchID}};
                Rate = Convert.ToDouble(DB.ExecuteScalar_SP("Proc_GetProductFifoRate", objParams));

            }
            catch (Exception ex)
            {
            }

            return Rate;

        }


        /// <summary>
        /// Clears the grid and rebuilds it. With ShowFast false it takes the grouped path whatever
        /// ShowFifoRate is; with ShowFast true, ShowFifoRate false selects the flat path and
        /// ShowFifoRate true the bound FIFO path. A failed query or an empty Tables[0] leaves the
        /// grid with no rows and no totals.
        /// </summary>
        void generateReport()
        {
            dgvReport.RemoveAllRow();
            // gridRow restarts with the cleared grid, since every write below addresses
            // Rows[gridRow].
            gridRow = 0;
            if (ShowFast == false)
            {
                if (getProfitreport())
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // grpChange holds the productname of the open group; an empty value means
                        // none is open, so the first record writes a header but no subtotal.
                        // Records are grouped only while the same productname stays adjacent, so
                        // the procedure's row order decides the groups, and a name that reappears
                        // later starts another group with its own subtotal.
                        String grpChange = "", groupname;

                        // Three levels of sums. Per record: quantity, ssquantity, rate, sales,
                        // purchase (the profit), spurchase (the cost) and vatAmount. Per group,
                        // reset after each subtotal: ssalesval, ttgrsprice, totgrsprice,
                        // totGrossPro and totVatAmount. Whole report: totgqty, totspqty,
                        // totsspqty, tottgrsprice and vatAmtTot, written only in the final Total
                        // row.
                        double purchase = 0, rate = 0, quantity = 0, spurchase = 0, ssquantity = 0, sales = 0, totgqty = 0, totspqty = 0,
                               ssalesval = 0, totsspqty = 0, vatAmount = 0, vatAmtTot = 0, ttgrsprice = 0, tottgrsprice = 0;
                        double totgrsprice = 0, totVatAmount = 0, totGrossPro = 0;

                        // The progress bar's maximum is the record count, and its value is moved
                        // only when a group closes.
                        progressBar1.Maximum = ds.Tables[0].Rows.Count;
                        progressBar1.Value = 0;
                        progressBar1.Visible = true;
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Every record first adds a row, and a group change then uses that row
                            // and adds more, so detail lands after any subtotal and header. Trace
                            // for products A, A, B: record 0 uses row 0 for A's header and row 1
                            // for its detail, and record 1 writes detail in row 2. Record 2 uses
                            // row 3 for A's subtotal, row 4 for B's header and row 5 for B's
                            // detail.
                            dgvReport.Rows.Add();

                            if (grpChange != ds.Tables[0].Rows[i]["productname"].ToString())
                            {
                                if (grpChange != "")
                                {
                                    progressBar1.Value = i;
                                    ////subtotal

                                    totGrossPro += ssalesval;

                                    // The subtotal puts the group sums in cells 8 (ssalesval), 9
                                    // (ttgrsprice, the cost), 10 (totgrsprice, the sales), 11
                                    // (totGrossPro) and 14 (VAT). Cell 12 is totGrossPro over the
                                    // cost × 100, rounded to 2 places, e.g. 35 over 60 gives
                                    // 58.33; when the cost is 0 it shows totGrossPro itself. Cell
                                    // 13 is written only when the sales sum is non-zero.
                                    dgvReport.Rows[gridRow].Cells[General.COLINDEX0].Value = "sub total ::::::";
                                    dgvReport.Rows[gridRow].Cells[8].Value = ssalesval.ToString(General.GetNumericFormat());
                                    dgvReport.Rows[gridRow].Cells[9].Value = ttgrsprice.ToString(General.GetNumericFormat());
                                    dgvReport.Rows[gridRow].Cells[10].Value = totgrsprice.ToString(General.GetNumericFormat());
                                    dgvReport.Rows[gridRow].Cells[11].Value = totGrossPro.ToString(General.GetNumericFormat());

                                    dgvReport.Rows[gridRow].Cells[14].Value = totVatAmount.ToString(General.GetNumericFormat());

                                    if (ttgrsprice != 0)
                                        dgvReport.Rows[gridRow].Cells[12].Value = Math.Round((totGrossPro / ttgrsprice) * 100, 2).ToString(General.GetNumericFormat());
                                    else
                                        dgvReport.Rows[gridRow].Cells[12].Value = totGrossPro.ToString(General.GetNumericFormat());

                                    if (totgrsprice != 0)
                                        dgvReport.Rows[gridRow].Cells[13].Value = Math.Round((totGrossPro / totgrsprice) * 100, 2).ToString(General.GetNumericFormat());

                                    // Red bold text marks subtotal rows; the font is built from
                                    // the form's own font name and size.
                                    dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                                    dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);

                                    // The closed group's sums are added into the report totals and
                                    // then zeroed, so the next group starts from nothing; without
                                    // the reset each subtotal would also contain all earlier
                                    // groups. totgqty takes the sales sum plus ssalesval.
                                    totgqty += (totgrsprice) + (ssalesval);
                                    vatAmtTot += totVatAmount;
                                    totspqty += ssalesval;
                                    tottgrsprice += totGrossPro;
                                    totsspqty += ttgrsprice;

                                    totgrsprice = 0;
                                    ttgrsprice = 0;
                                    totVatAmount = 0;
                                    totGrossPro = 0;
                                    ssalesval = 0;


                                    // Moves to a fresh row for the next product's header.
                                    gridRow++;
                                    dgvReport.Rows.Add();
                                }
                                // The header is group_name followed by the record's FromDate as
                                // dd/MMM/yyyy, drawn bold and blue in cell 0.
                                groupname = "Product group :" + ds.Tables[0].Rows[i]["group_name"].ToString();
                                groupname = groupname + ":: Product name :" + Convert.ToDateTime(ds.Tables[0].Rows[i]["FromDate"]).ToString("dd/MMM/yyyy");

                                dgvReport.Rows[gridRow].Cells[0].Value = groupname;
                                dgvReport.Rows[gridRow].Cells[0].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
                                dgvReport.Rows[gridRow].Cells[0].Style.ForeColor = System.Drawing.Color.Blue;


                                gridRow++;
                                dgvReport.Rows.Add();
                                // Recording the name only after the header keeps later records of
                                // the same product out of this block.
                                grpChange = ds.Tables[0].Rows[i]["productname"].ToString();
                            }

                            // Detail cells: 1 batch, 2 quantity, 3 mtstockdata, 4 UNITNAME, 5
                            // lprice, 6 grsprice, 7 stockdata, 8 sprice and 14 VATAMOUNT. Cells 3,
                            // 4, 5 and 7 take the raw column text, and the others go through
                            // General.GetNumericFormat.
                            dgvReport.Rows[gridRow].Cells[1].Value = ds.Tables[0].Rows[i]["batchname"].ToString();
                            // quantity and mtstockdata are added together below as the quantity
                            // the cost rate is charged on.
                            quantity = General.Val(ds.Tables[0].Rows[i]["quantity"].ToString());
                            ssquantity = General.Val(ds.Tables[0].Rows[i]["mtstockdata"].ToString());
                            dgvReport.Rows[gridRow].Cells[2].Value = quantity.ToString(General.GetNumericFormat());
                            dgvReport.Rows[gridRow].Cells[3].Value = ds.Tables[0].Rows[i]["mtstockdata"].ToString();
                            dgvReport.Rows[gridRow].Cells[4].Value = ds.Tables[0].Rows[i]["UNITNAME"].ToString();
                            dgvReport.Rows[gridRow].Cells[5].Value = ds.Tables[0].Rows[i]["lprice"].ToString();
                            dgvReport.Rows[gridRow].Cells[6].Value = General.Val(ds.Tables[0].Rows[i]["grsprice"].ToString()).ToString(General.GetNumericFormat());
                            dgvReport.Rows[gridRow].Cells[7].Value = ds.Tables[0].Rows[i]["stockdata"].ToString();
                            dgvReport.Rows[gridRow].Cells[8].Value = General.Val(ds.Tables[0].Rows[i]["sprice"]).ToString(General.GetNumericFormat());

                            dgvReport.Rows[gridRow].Cells[14].Value = General.Val(ds.Tables[0].Rows[i]["VATAMOUNT"]).ToString(General.GetNumericFormat());

                            // The cost rate falls back step by step: price, or the FIFO rate when
                            // ShowFifoRate is set, then dealerprice2 while still 0, then mrp while
                            // still 0. Each fallback has its own try, so a missing column or a
                            // failed read leaves the rate as it was. Example: price 0,
                            // dealerprice2 0 and mrp 12 give rate 12.
                            rate = General.Val(ds.Tables[0].Rows[i]["price"].ToString());

                            if (ShowFifoRate == true)
                            {
                                rate = GetProductFifoRate(ds.Tables[0].Rows[i]["ProductBatchID"].ToString(), Convert.ToDateTime(ds.Tables[0].Rows[i]["FromDate"].ToString()), Convert.ToDateTime(ds.Tables[0].Rows[i]["FromDate"].ToString()));
                                // A non-zero Conv scales the FIFO rate, e.g. 12 × 2.5 = 30; Conv 0
                                // leaves the rate as returned.
                                if (General.Val(ds.Tables[0].Rows[i]["Conv"].ToString()) != 0)
                                    rate *= General.Val(ds.Tables[0].Rows[i]["Conv"].ToString());
                            }
                            try
                            {
                                if (rate == 0)
                                    rate = General.Val(ds.Tables[0].Rows[i]["dealerprice2"].ToString());

                            }
                            catch (Exception exp)
                            { }
                            try
                            {
                                if (rate == 0)
                                    rate = General.Val(ds.Tables[0].Rows[i]["mrp"].ToString());
                            }
                            catch (Exception exp)
                            { }


                            // VAT is summed for the group whatever IncludeVATinProfit is. The else
                            // binds to the inner if, so with IncludeVATinProfit true sales stays
                            // at netval. Otherwise VAT moves it toward zero: netval 100 with VAT 5
                            // gives 95, netval -100 gives -95, and netval 0 gives 5.
                            vatAmount = General.Val(ds.Tables[0].Rows[i]["VATAMOUNT"].ToString());
                            sales = General.Val(ds.Tables[0].Rows[i]["netval"].ToString());
                            totVatAmount += vatAmount;
                            if (IncludeVATinProfit == false)
                                if (sales > 0)
                                    sales = sales - vatAmount;
                                else
                                    sales = sales + vatAmount;


                            dgvReport.Rows[gridRow].Cells[10].Value = sales.ToString(General.GetNumericFormat());
                            // purchase holds the record's profit and spurchase its cost. Example:
                            // quantity 10, mtstockdata 2 and rate 5 give a cost of 12 × 5 = 60;
                            // with sales 95 the profit is 35.
                            purchase = sales - ((quantity + ssquantity) * rate);
                            spurchase = ((quantity + ssquantity) * rate);
                            dgvReport.Rows[gridRow].Cells[9].Value = spurchase.ToString(General.GetNumericFormat());

                            // ssalesval sums grsprice less VAT. DataRow lookup falls back to a
                            // case-insensitive match, so "vatamount" reads the VATAMOUNT column.
                            ssalesval += General.Val(ds.Tables[0].Rows[i]["grsprice"].ToString()) - General.Val(ds.Tables[0].Rows[i]["vatamount"].ToString());
                            ttgrsprice += spurchase;
                            totGrossPro += purchase;
                            totgrsprice += sales;

                            dgvReport.Rows[gridRow].Cells[11].Value = purchase.ToString(General.GetNumericFormat());
                            // With a positive rate, cell 12 is profit over cost × 100 and cell 13
                            // profit over sales × 100: for the figures above, 35 / 60 × 100 =
                            // 58.33 and 35 / 95 × 100 ≈ 36.84. A rate of 0 or below blanks both
                            // cells, so no percentage is taken against a zero cost.
                            if (rate > 0)
                            {
                                if (quantity + ssquantity > 0)
                                {
                                    dgvReport.Rows[gridRow].Cells[12].Value = (purchase / ((quantity + ssquantity) * rate) * 100).ToString(General.GetNumericFormat()); // margin
                                    dgvReport.Rows[gridRow].Cells[13].Value = (purchase / sales * 100).ToString(General.GetNumericFormat());
                                }
                                else
                                {
                                    dgvReport.Rows[gridRow].Cells[12].Value = "0" + (purchase / ((quantity + ssquantity) * rate) * 100).ToString(General.GetNumericFormat());
                                    dgvReport.Rows[gridRow].Cells[13].Value = "0" + (purchase / sales * 100).ToString(General.GetNumericFormat());
                                }
                            }
                            else
                            {
                                dgvReport.Rows[gridRow].Cells[12].Value = "";
                                dgvReport.Rows[gridRow].Cells[13].Value = "";
                            }

                            gridRow++;
                        }
                        // The loop closes a group only when the next one starts, so the last
                        // group's subtotal is written here, after the loop.
                        progressBar1.Visible = false;

                        dgvReport.Rows.Add();
                        totGrossPro += ssalesval;

                        dgvReport.Rows[gridRow].Cells[General.COLINDEX0].Value = "sub total ::::::";
                        dgvReport.Rows[gridRow].Cells[8].Value = ssalesval.ToString(General.GetNumericFormat());
                        dgvReport.Rows[gridRow].Cells[9].Value = ttgrsprice.ToString(General.GetNumericFormat());
                        dgvReport.Rows[gridRow].Cells[10].Value = totgrsprice.ToString(General.GetNumericFormat());
                        dgvReport.Rows[gridRow].Cells[11].Value = totGrossPro.ToString(General.GetNumericFormat());

                        dgvReport.Rows[gridRow].Cells[14].Value = totVatAmount.ToString(General.GetNumericFormat());

                        if (ttgrsprice > 0)
                            dgvReport.Rows[gridRow].Cells[12].Value = Math.Round((totGrossPro / ttgrsprice) * 100, 2).ToString(General.GetNumericFormat());
                        else if (ttgrsprice < 0)
                            dgvReport.Rows[gridRow].Cells[12].Value = "-" + Math.Round((totGrossPro / ttgrsprice) * 100, 2).ToString(General.GetNumericFormat());
                        else
                            dgvReport.Rows[gridRow].Cells[12].Value = totGrossPro.ToString(General.GetNumericFormat());
                        if (totgrsprice > 0)
                            dgvReport.Rows[gridRow].Cells[13].Value = Math.Round((totGrossPro / totgrsprice) * 100, 2).ToString(General.GetNumericFormat());
                        else if (totgrsprice < 0)
                            dgvReport.Rows[gridRow].Cells[13].Value = "-" + Math.Round((totGrossPro / totgrsprice) * 100, 2).ToString(General.GetNumericFormat());
                        else
                            dgvReport.Rows[gridRow].Cells[13].Value = "";
                        dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                        dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);

                        totgqty += (totgrsprice) + (ssalesval);
                        vatAmtTot += totVatAmount;
                        totspqty += ssalesval;
                        tottgrsprice += totGrossPro;
                        totsspqty += ttgrsprice;


                        // The Total row shows the report sums: cell 8 totspqty, 9 totsspqty, 10
                        // totgqty, 11 tottgrsprice and 14 vatAmtTot. Cell 12 is tottgrsprice over
                        // totsspqty × 100, or tottgrsprice itself when that is 0, and cell 13 is
                        // tottgrsprice over totgqty × 100, or blank. This path never calls
                        // calculateSummary, so these are its only totals.
                        dgvReport.Rows.Add();
                        gridRow++;

                        dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                        dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);

                        dgvReport.Rows[gridRow].Cells[1].Value = "Total:  ";
                        dgvReport.Rows[gridRow].Cells[9].Value = totsspqty.ToString(General.GetNumericFormat());
                        dgvReport.Rows[gridRow].Cells[8].Value = totspqty.ToString(General.GetNumericFormat());
                        dgvReport.Rows[gridRow].Cells[10].Value = totgqty.ToString(General.GetNumericFormat());
                        dgvReport.Rows[gridRow].Cells[11].Value = tottgrsprice.ToString(General.GetNumericFormat());

                        dgvReport.Rows[gridRow].Cells[14].Value = vatAmtTot.ToString(General.GetNumericFormat());

                        if (totsspqty != 0)
                            dgvReport.Rows[gridRow].Cells[12].Value = Math.Round((tottgrsprice / totsspqty) * 100, 2).ToString(General.GetNumericFormat());
                        else
                            dgvReport.Rows[gridRow].Cells[12].Value = tottgrsprice.ToString(General.GetNumericFormat());

                        if (totgqty != 0)
                            dgvReport.Rows[gridRow].Cells[13].Value = Math.Round((tottgrsprice / totgqty) * 100, 2).ToString(General.GetNumericFormat());
                        else
                            dgvReport.Rows[gridRow].Cells[13].Value = "";


                    }
                }

            }
            else
            {
                // Flat path: one grid row per record with the product name in cell 0 and no
                // headers or subtotals; totals come from calculateSummary afterwards.
                if (ShowFifoRate == false)
                {
                    if (getProfitreport())
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {


                            double quantity = 0, ssquantity = 0, rate = 0, sellprice = 0, purchase = 0;

                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                dgvReport.Rows.Add();

                                // A record that throws stops filling its own cells, and the loop
                                // goes on with the next record.
                                try
                                {

                                    dgvReport.Rows[gridRow].Cells[0].Value = ds.Tables[0].Rows[i]["productname"].ToString();
                                    dgvReport.Rows[gridRow].Cells[1].Value = ds.Tables[0].Rows[i]["batchname"].ToString();
                                    quantity = General.Val(ds.Tables[0].Rows[i]["quantity"].ToString());
                                    ssquantity = General.Val(ds.Tables[0].Rows[i]["mtstockdata"].ToString());
                                    dgvReport.Rows[gridRow].Cells[2].Value = quantity.ToString(General.GetNumericFormat());
                                    dgvReport.Rows[gridRow].Cells[3].Value = ssquantity.ToString(General.GetNumericFormat());
                                    dgvReport.Rows[gridRow].Cells[4].Value = ds.Tables[0].Rows[i]["UNITNAME"].ToString();
                                    dgvReport.Rows[gridRow].Cells[5].Value = ds.Tables[0].Rows[i]["lprice"].ToString();
                                    dgvReport.Rows[gridRow].Cells[6].Value = General.Val(ds.Tables[0].Rows[i]["grsprice"].ToString()).ToString(General.GetNumericFormat());
                                    dgvReport.Rows[gridRow].Cells[7].Value = ds.Tables[0].Rows[i]["stockdata"].ToString();
                                    dgvReport.Rows[gridRow].Cells[8].Value = General.Val(ds.Tables[0].Rows[i]["sprice"]).ToString(General.GetNumericFormat());
                                    dgvReport.Rows[gridRow].Cells[14].Value = General.Val(ds.Tables[0].Rows[i]["VATAMOUNT"]).ToString(General.GetNumericFormat());

                                    // Same VAT rule as the grouped path: with IncludeVATinProfit
                                    // false, netval moves toward zero by VATAMOUNT.
                                    sellprice = General.Val(ds.Tables[0].Rows[i]["netval"].ToString());
                                    if (IncludeVATinProfit == false)
                                        if (sellprice > 0)
                                            sellprice = sellprice - General.Val(ds.Tables[0].Rows[i]["VATAMOUNT"].ToString());
                                        else
                                            sellprice = sellprice + General.Val(ds.Tables[0].Rows[i]["VATAMOUNT"].ToString());

                                    dgvReport.Rows[gridRow].Cells[10].Value = sellprice.ToString(General.GetNumericFormat());

                                    // Unlike the grouped path, a zero price is not replaced by
                                    // dealerprice2 or mrp, so such a record shows cost 0 and blank
                                    // percentage cells.
                                    rate = General.Val(ds.Tables[0].Rows[i]["price"].ToString());
                                    if (ShowFifoRate == true)
                                    {
                                        rate = GetProductFifoRate(ds.Tables[0].Rows[i]["ProductBatchID"].ToString(), Convert.ToDateTime(ds.Tables[0].Rows[i]["FromDate"].ToString()), Convert.ToDateTime(ds.Tables[0].Rows[i]["FromDate"].ToString()));
                                        if (General.Val(ds.Tables[0].Rows[i]["Conv"].ToString()) != 0)
                                            rate *= General.Val(ds.Tables[0].Rows[i]["Conv"].ToString());
                                    }

                                    // purchase first holds the cost written to cell 9 and is then
                                    // reused for the profit written to cell 11, so these lines
                                    // must stay in this order.
                                    purchase = (quantity + ssquantity) * rate;
                                    dgvReport.Rows[gridRow].Cells[9].Value = purchase.ToString(General.GetNumericFormat());



                                    purchase = sellprice - purchase;

                                    dgvReport.Rows[gridRow].Cells[11].Value = purchase.ToString(General.GetNumericFormat());

                                    // Percentages as in the grouped path: profit over cost and
                                    // over sellprice, each × 100, and blank when the rate is not
                                    // positive.
                                    if (rate > 0)
                                    {
                                        if (quantity + ssquantity > 0)
                                        {
                                            dgvReport.Rows[gridRow].Cells[12].Value = (purchase / ((quantity + ssquantity) * rate) * 100).ToString(General.GetNumericFormat()); // margin
                                            dgvReport.Rows[gridRow].Cells[13].Value = (purchase / sellprice * 100).ToString(General.GetNumericFormat());
                                        }
                                        else
                                        {
                                            dgvReport.Rows[gridRow].Cells[12].Value = "" + (purchase / ((quantity + ssquantity) * rate) * 100).ToString(General.GetNumericFormat());
                                            dgvReport.Rows[gridRow].Cells[13].Value = "" + (purchase / sellprice * 100).ToString(General.GetNumericFormat());
                                        }
                                    }
                                    else
                                    {
                                        dgvReport.Rows[gridRow].Cells[12].Value = "";
                                        dgvReport.Rows[gridRow].Cells[13].Value = "";
                                    }
                                    gridRow++;
                                }
                                catch (Exception exx)
                                { }




                            }

                            // calculateSummary writes its totals into the grid's last row, so the
                            // second added row becomes the Total row and the first stays blank as
                            // a gap.
                            dgvReport.Rows.Add();
                            dgvReport.Rows.Add();
                            calculateSummary();
                        }
                    }
                }
                else
                {
                    // FIFO path: the fifteen designed columns are removed, and the grid shows the
                    // procedure's table as its data source with whatever columns that table has.
                    dgvReport.Columns.Clear();
                    // new profit with Cost
                    if (getProfitreportFifo())
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // dt refers to the same table as ds.Tables[0], so the two blank rows
                            // are added to that table: the first stays a gap and the last receives
                            // calculateSummary's totals.
                            DataTable dt = new DataTable();
                            dt = ds.Tables[0];
                            dt.Rows.Add();
                            dt.Rows.Add();

                            dgvReport.Columns.Clear();
                            dgvReport.DataSource = (DataTable)dt;
                            // Columns are looked up by name, so the FIFO table has to contain all
                            // of these; the DataGridView name indexer gives null for a missing
                            // one, and setting Width on it throws NullReferenceException.
                            dgvReport.Columns["Major_Product_Minor_Batch"].Width = 200;
                            dgvReport.Columns["batchname"].Width = 150;
                            dgvReport.Columns["quantity"].Width = 70;
                            dgvReport.Columns["olstockdata"].Width = 70;
                            dgvReport.Columns["net_amount"].Width = 80;
                            dgvReport.Columns["sprice"].Width = 80;
                            dgvReport.Columns["Cost"].Width = 80;
                            dgvReport.Columns["VATAMOUNT"].Width = 80;
                            dgvReport.Columns["RateDealer"].Width = 80;
                            dgvReport.Columns["grsprice"].Width = 80;
                            dgvReport.Columns["netvalue"].Width = 80;
                            dgvReport.Columns["grossprofit"].Width = 80;
                            dgvReport.Columns["netprofit"].Width = 80;
                            dgvReport.Columns["netprofitpercent"].Width = 80;
                            dgvReport.Columns["grossprofitpercent"].Width = 80;
                            // calculateSummary addresses columns by position, so here it sums and
                            // formats the first fifteen columns of the bound table, whatever they
                            // hold.
                            calculateSummary();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the fifteen columns that the grouped and flat paths and calculateSummary address
        /// by index. Those methods write by position, not by name, so changing the order or count
        /// here changes which heading each value sits under.
        /// </summary>
        void InitializeGrid()
        {
            dgvReport.ColumnCount = 15;
            dgvReport.Columns[0].Name = "Product Name";
            dgvReport.Columns[0].Width = 200;
            dgvReport.Columns[1].Name = "Batch";
            dgvReport.Columns[1].Width = 150;
            dgvReport.Columns[2].Name = "Stock";
            dgvReport.Columns[2].Width = 70;
            dgvReport.Columns[3].Name = "Old Stock";
            dgvReport.Columns[3].Width = 70;
            dgvReport.Columns[4].Name = "Net Amount";
            dgvReport.Columns[4].Width = 80;
            dgvReport.Columns[5].Name = "Price";
            dgvReport.Columns[5].Width = 80;
            dgvReport.Columns[6].Name = "Cost";
            dgvReport.Columns[6].Width = 80;
            dgvReport.Columns[7].Name = "VATAmount";
            dgvReport.Columns[7].Width = 80;
            dgvReport.Columns[8].Name = "Rate";
            dgvReport.Columns[8].Width = 80;
            dgvReport.Columns[9].Name = "Gross Rate";
            dgvReport.Columns[9].Width = 80;
            dgvReport.Columns[10].Name = "Amount";
            dgvReport.Columns[10].Width = 80;
            dgvReport.Columns[11].Name = "Gross Profit";
            dgvReport.Columns[11].Width = 80;
            dgvReport.Columns[12].Name = "Net Profit";
            dgvReport.Columns[12].Width = 80;
            dgvReport.Columns[13].Name = "Net Profit %";
            dgvReport.Columns[13].Width = 80;
            dgvReport.Columns[14].Name = "Gross Profit %";
            dgvReport.Columns[14].Width = 80;
        }

        /// <summary>
        /// Runs before Shown, so the columns exist by the time the first generateReport runs. The
        /// title is FormType and the date range as dd/MMM/yyyy, followed by any brand, colour and
        /// warranty filter.
        /// </summary>
        private void frmProfitReport_Load(object sender, EventArgs e)
        {
            InitializeGrid();

            lblReportTitle.Text = FormType + ": " + dtFrom.ToString("dd/MMM/yyyy") + "-" + dtTo.ToString("dd/MMM/yyyy");
            // The brand is appended for any BrandID above -1, 0 included, while btnOptions_Click
            // treats only values above zero as a set brand.
            if (BrandID > -1)
                lblReportTitle.Text += ": Brand : " + BrandName;
            if (Colour != "")
                lblReportTitle.Text += ": COLOUR  : " + Colour;
            if (Warranty != "")
                lblReportTitle.Text += ": Warranty : " + Warranty;
        }

        /// <summary>
        /// Writes totals into the grid's last row and sets alignment and number formats for ten of
        /// the columns. Callers add a blank row first so that this row is free, and with no rows at
        /// all the method does nothing.
        /// </summary>
        void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int rowCount = 0;
                double DND = 0;
                double grstot = 0;
                double purTot = 0;

                // The last row, which the caller added empty, becomes the Total row.
                rowCount = dgvReport.Rows.Count - 1;

                dgvReport.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[13].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[14].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReport.Columns[5].DefaultCellStyle.Format = General.Currency_Format;
                dgvReport.Columns[8].DefaultCellStyle.Format = General.Currency_Format;
                dgvReport.Columns[10].DefaultCellStyle.Format = General.Currency_Format;
                dgvReport.Columns[6].DefaultCellStyle.Format = General.Currency_Format;
                dgvReport.Columns[13].DefaultCellStyle.Format = General.Currency_Format;
                dgvReport.Columns[4].DefaultCellStyle.Format = General.Currency_Format;
                dgvReport.Columns[14].DefaultCellStyle.Format = General.Currency_Format;
                dgvReport.Columns[2].DefaultCellStyle.Format = General.Currency_Format;
                dgvReport.Columns[12].DefaultCellStyle.Format = General.Currency_Format;
                dgvReport.Columns[11].DefaultCellStyle.Format = General.Currency_Format;
                // Column 2 gets the currency format above and is then overwritten with
                // General.GetNumericFormat, so the numeric format is the one that applies.
                dgvReport.Columns[2].DefaultCellStyle.Format = ZenbeVia.General.GetNumericFormat();

                // Each column sum is read before its own total cell is written, so no total is
                // added into itself. The column-9 sum purTot is used only as a divisor and is not
                // written into the row.
                dgvReport.Rows[rowCount].Cells[1].Value = "   Total:   ";
                dgvReport.Rows[rowCount].Cells[8].Value = dgvReport.CalculateColumnSum(8);
                DND = dgvReport.CalculateColumnSum(4);
                dgvReport.Rows[rowCount].Cells[4].Value = DND;
                double salesTot = dgvReport.CalculateColumnSum(10);
                dgvReport.Rows[rowCount].Cells[10].Value = salesTot;
                dgvReport.Rows[rowCount].Cells[2].Value = dgvReport.CalculateColumnSum(2);
                grstot = dgvReport.CalculateColumnSum(11);
                purTot = dgvReport.CalculateColumnSum(9);
                dgvReport.Rows[rowCount].Cells[14].Value = dgvReport.CalculateColumnSum(14);
                dgvReport.Rows[rowCount].Cells[11].Value = grstot;
                // Cells 12 and 13 hold the column-11 sum divided by the column-9 sum and by the
                // column-10 sum, each × 100. They are plain double divisions, so a zero divisor
                // gives Infinity or NaN instead of an exception.
                dgvReport.Rows[rowCount].Cells[12].Value = (grstot / purTot) * 100;
                dgvReport.Rows[rowCount].Cells[13].Value = (grstot / salesTot) * 100;

                dgvReport.SetRowBold(rowCount);
            }
        }

        /// <summary>
        /// Builds the first report once the form is on screen; Load has already created the grid
        /// columns.
        /// </summary>
        private void frmProfitReport_Shown(object sender, EventArgs e)
        {
            generateReport();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer container along with the form.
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
        /// Creates the progress bar hidden, moves the inherited title label and wires Load and
        /// Shown. SetChildIndex with 0 puts the progress bar at the front of the z-order so the
        /// inherited controls do not cover it.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new ZenbeVia.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(07, 20);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(619, 15);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(137, 22);
            this.progressBar1.TabIndex = 15;
            this.progressBar1.Visible = false;
            // 
            // frmProfitReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 487);
            this.Controls.Add(this.progressBar1);
            this.Name = "frmProfitReport";
            this.Text = "frmProfitReport";
            this.Load += new System.EventHandler(this.frmProfitReport_Load);
            this.Shown += new System.EventHandler(this.frmProfitReport_Shown);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
