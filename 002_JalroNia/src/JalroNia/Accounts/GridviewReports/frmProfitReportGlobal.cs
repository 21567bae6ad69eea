/*
 * Builds a grouped profit report in a grid. The caller sets the public filter fields before
 * showing the form. The Shown event, and later the Refresh button, run generateReport. It calls
 * one of two stored procedures through getProfitreport and walks the returned rows grouped by
 * their "analysis" value. For each group it writes a blue header row, one row per item, and a red
 * bold "Sub Total" row, then a "Grand Total" row at the end. InitializeGrid, run from Load, must
 * create the 21 columns before generateReport writes cells by index. The Options button copies the
 * same fields into a new filter dialog.
 */
using System;
using System.Data;
using System.Drawing;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Report form whose filters are public fields set from outside; the base ReportForm supplies
    /// dgvReport, btnOptions, btnRefresh and lblReportTitle.
    /// </summary>
    public class frmProfitReportGlobal : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// ID filters use -1 to mean "no filter". btnOptions_Click treats any value above 0 as an
        /// active filter, while the title in Load tests BrandID against -1.
        /// </summary>
        public long ProductGroupID = -1;
        public long ProductID = -1;
        public long PartyID = -1;
        public long SalesmanID = -1;
        public long WarehouseID = -1;
        public long SalesRouteID = -1;
        public long GroupCategoryID = -1;
        public long SectionID = -1;
        public long BrandID = -1;
        /// <summary>
        /// String filters use an empty string to mean "no filter"; Colour and Warranty are checked
        /// that way in both the dialog setup and the title.
        /// </summary>
        public string FormType = "";
        public string StockVal = "";
        public string SalesRoute = "";
        public string Colour = "";
        public string BrandName = "";
        public string Warranty = "";
        public string GroupCategory = "";
        public string Section = "";
        /// <summary>
        /// The report range is passed unchanged to the stored procedure and shown in the title; the
        /// Options dialog gets only the date parts.
        /// </summary>
        public DateTime dtFrom;
        public DateTime dtTo;
        /// <summary>
        /// Holds the last query result; generateReport reads only Tables[0], and only after
        /// getProfitreport has returned true.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Passed to the procedure as pbtShowAvgPrice and mirrored into the dialog's average price
        /// checkbox.
        /// </summary>
        public bool ShowAvgPrice = true;
        /// <summary>
        /// When true, each item row fetches its own rate with a separate GetProductFifoRate call
        /// instead of using the fifoRate column as returned.
        /// </summary>
        public bool ShowFifoRate = false;

        /// <summary>
        /// Only copied into the dialog's period-average checkbox; generateReport does not read it.
        /// </summary>
        public bool ShowFifoPeriodRate = false;
        /// <summary>
        /// When false, each row's transaction value is adjusted before the profit is computed; when
        /// true, trnVal is used as returned.
        /// </summary>
        public bool IncludeVATinProfit = false;
        public bool ShowFast = true;
        /// <summary>
        /// Index of the grid row being written. It is kept equal to the number of rows added minus
        /// one, so every Rows.Add is paired with a later write at gridRow.
        /// </summary>
        int gridRow = 0;
        /// <summary>
        /// Chooses which stored procedure getProfitreport calls.
        /// </summary>
        public bool IsconsiderSE = false;
        /// <summary>
        /// Shown only while generateReport walks the rows; the designer starts it hidden.
        /// </summary>
        private ZenbeVia.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs the designer setup, then tags the report and grid with a shared code, docks the
        /// form under the main MDI window and wires the two toolbar buttons.
        /// </summary>
        public frmProfitReportGlobal()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            ReportCode = "Profit Report";
            dgvReport.ControlCode = "Profit Report";
            dgvReport.GridViewCode = "Profit Report";
            this.Text = "Profit Report [ Ctrl + E for Excel ]";
            MdiParent = General.objFrmMain;

            btnOptions.Click += new EventHandler(btnOptions_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
        }

        /// <summary>
        /// Rebuilds the grid with the current filter fields. Any exception is swallowed here, so a
        /// failure part way leaves whatever rows were already written, with no message.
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
        /// Creates a new dialog and prefills it from this form's fields. A checkbox is ticked only
        /// for a filter that is set: ID above 0 or text not empty. Show is modeless, so this
        /// handler returns at once, and exceptions are swallowed.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            try
            {
                frmProfitReportDlg objfrm = new frmProfitReportDlg();
                objfrm.dtpFrom.Value = dtFrom.Date;
                objfrm.dtpTo.Value = dtTo.Date;
                if (SalesRouteID > 0)
                {
                    objfrm.chkSalesRoute.Checked = true;
                    objfrm.cbSalesRoute.SelectedValue = SalesRouteID;
                }
                if (SalesmanID > 0)
                {
                    objfrm.chkSalesMan.Checked = true;
                    objfrm.cbSalesMan.SelectedValue = SalesmanID;
                }
                if (ProductGroupID > 0)
                {
                    objfrm.chkProductGp.Checked = true;
                    objfrm.cbProductGp.SelectedValue = ProductGroupID;
                }
                if (BrandID > 0)
                {
                    objfrm.chkBrand.Checked = true;
                    objfrm.cbBrand.SelectedValue = BrandID;
                }
                if (Colour != "")
                {
                    objfrm.chkColour.Checked = true;
                    objfrm.cbColour.Text = Colour;
                }
                if (Warranty != "")
                {
                    objfrm.chkWarranty.Checked = true;
                    objfrm.cbWarranty.Text = Warranty;
                }
                if (ProductID > 0)
                {
                    objfrm.chkProduct.Checked = true;
                    objfrm.cbProducts.SelectedValue = ProductID;
                }
                if (WarehouseID > 0)
                {
                    objfrm.chkWarehouse.Checked = true;
                    objfrm.cbWarehouse.SelectedValue = WarehouseID;
                }
                if (PartyID > 0)
                {
                    objfrm.chkCustomers.Checked = true;
                    objfrm.cbCustomers.SelectedValue = PartyID;
                }
                if (GroupCategoryID > 0)
                {
                    objfrm.chkGroupCategory.Checked = true;
                    objfrm.cbGroupCategory.SelectedValue = GroupCategoryID;
                }
                if (SectionID > 0)
                {
                    objfrm.chkSection.Checked = true;
                    objfrm.cbSections.SelectedValue = SectionID;
                }
                objfrm.chkAvgPrice.Checked = ShowAvgPrice;
                objfrm.chkFifoPeriodAvg.Checked = ShowFifoPeriodRate;
                objfrm.chkFiFoAverage.Checked = ShowFifoRate;
                objfrm.chkIncludeVATinProfit.Checked = IncludeVATinProfit;
                objfrm.Show();
            }
            catch (Exception ex)
            { }
        }
 
        /// <summary>
        /// Sends every filter as a name/value pair, including unset ones at -1 or "", and stores
        /// the result in ds. It returns false on any exception, so generateReport then leaves the
        /// grid empty after clearing it.
        /// </summary>
        private bool getProfitreport()
        {
            try
            {
                object[,] args ={{"pinBranchID", General.BRANCHID},
                                 {"pidtmFrom", dtFrom},
                                 {"pidtmTo", dtTo},
                                 {"pinProductGroup",ProductGroupID},
                                 {"pinProductID",ProductID},
                                  {"@pinPartyID",PartyID},
                                  {"@pchrFormType",FormType},
                                   {"pinSalesmanID",SalesmanID},
                                   {"pinWarehouseID",WarehouseID},
                                   {"pchrStockVal",StockVal},
                                   {"pinSalesRouteID",SalesRouteID},
                                    {"pinBrandID",BrandID},
                                    { "pchrColour",Colour},
                                    { "pchrWarranty",Warranty},
                                    { "pbtShowAvgPrice",ShowAvgPrice},
                                    {"pinGroupCategoryID",GroupCategoryID},
                                    {"pinSectionID",SectionID}
                                   };
                // IsconsiderSE true selects spu_GetProfitreportGlobal; otherwise
                // spu_GetProfitreport. Both get the same argument list.
                var procName = (IsconsiderSE == true ? "[spu_GetProfitreportGlobal]" : "[spu_GetProfitreport]");
                ds = DB.ExecuteQuery_SP(procName, args);
                return true;
            }
            catch (Exception ex)
            {
                // A failed query leaves ds holding the previous result, but the false return keeps
                // generateReport from reading it.
                return false;
            }
        }

        /// <summary>
        /// Asks spu_GetFifoRate for a single rate for one product batch over a date range. If the
        /// call or the conversion throws (for example when the scalar is DBNull), the exception is
        /// swallowed and 0 is returned. The caller treats 0 as "no rate" and falls back to other
        /// columns.
        /// </summary>
        private double GetProductFifoRate(string ProductBatchID, DateTime FromDate, DateTime ToDate)
        {
            double Rate = 0;
            try
            {
                object[,] args ={{"pinBranchID", General.BRANCHID},
                                 {"pidtmFrom", FromDate},
                                 {"pidtmTo", ToDate},
                                 {"pchrProductBatchID",ProductBatchID}};
                Rate = Convert.ToDouble(DB.ExecuteScalar_SP("[spu_GetFifoRate]", args));
            }
            catch (Exception ex) { }
            return Rate;
        }

        /// <summary>
        /// Clears the grid and rebuilds it from ds. Consecutive rows with the same "analysis" value
        /// form one group. For rows A, A, B the grid becomes: 0 header A, 1 item, 2 item, 3
        /// subtotal A, 4 header B, 5 item, 6 subtotal B, 7 grand total. If the procedure returns
        /// the same analysis value in two separate runs, that group gets two headers and two
        /// subtotals.
        /// </summary>
        private void generateReport()
        {
            // Clearing the rows and resetting gridRow together keeps the row index aligned with
            // the freshly emptied grid.
            dgvReport.RemoveAllRow();
            gridRow = 0;
            if (getProfitreport())
            {
                // With zero rows nothing is written at all, not even a Grand Total row.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string analysis;
                    string firstAnalysis = "";
                    // Per-row working values; rate and totTranVal are overwritten for every item
                    // row.
                    double tranQty = 0;
                    double rate = 0;
                    double grsVal = 0;
                    // Group-level sums, cleared after each subtotal row is written.
                    double grsProfit = 0;
                    double netAmount = 0;
                    double grandTotProfitAmt = 0;
                    double grandTotRetQty = 0;
                    double grandTotRetVal = 0;

                    double grandtotNetAmount = 0;
                    double grandtotNetSales = 0;
                    double grandTotSalesAmount = 0;
                    double grandtotTranVal = 0;
                    double grandtotExpenceAmount = 0;
                    double grandGrsVal = 0;
                    double totTranVal = 0;
                    double gridRetQty = 0;

                    // Report-level sums, fed from each group's sums at every subtotal, including
                    // the final one after the loop.
                    double grandTotalQty = 0;
                    double grandTotalValue = 0;
                    double grandTotalGProfit = 0;
                    double grandTotalNetProfit = 0;
                    double grandTotalValue2 = 0;
                    double grandTotVatAmt = 0;
                    double grandTotTurnover = 0;
                    double grandTotVatAmt2 = 0;
                    double grandTotTurnover2 = 0;
                    double grandTotSalesAmount2 = 0;
                    double grandTotRetVal2 = 0;

                    // The bar's maximum is the row count, but its value is advanced only at group
                    // changes, so it moves in steps of whole groups.
                    progressBar1.Maximum = ds.Tables[0].Rows.Count;
                    progressBar1.Value = 0;
                    progressBar1.Visible = true;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Adds the row that this iteration's item will fill; a group change adds
                        // extra rows for the subtotal and header first, and gridRow moves past
                        // them.
                        dgvReport.Rows.Add();

                        if (firstAnalysis != ds.Tables[0].Rows[i]["analysis"].ToString())
                        {
                            // An empty firstAnalysis means this is the first group, so there is no
                            // earlier group to close with a subtotal.
                            if (firstAnalysis != "")
                            {
                                progressBar1.Value = i;

                                dgvReport.Rows[gridRow].Cells["Item Full Name"].Value = "Sub Total";
                                // The subtotal net profit adds the group's summed gross profit.
                                netAmount += grsProfit;
                                // Subtotal columns: 8 summed gross profit, 9 summed cost (quantity
                                // times rate), 10 summed sales value, 11 net profit, 14 to 20
                                // summed source amounts.
                                dgvReport.Rows[gridRow].Cells[8].Value = grsProfit.ToString(General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[9].Value = grandGrsVal.ToString(General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[10].Value = grandtotNetSales.ToString(General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[11].Value = netAmount.ToString(General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[14].Value = grandTotRetQty.ToString(General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[15].Value = grandtotExpenceAmount.ToString(General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[16].Value = grandtotTranVal.ToString(General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[17].Value = grandTotProfitAmt.ToString(General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[18].Value = grandtotNetAmount.ToString(General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[19].Value = grandTotSalesAmount.ToString(General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[20].Value = grandTotRetVal.ToString(General.GetNumericFormat());
                                // G.P % for the group is net profit over cost, rounded to 2
                                // places. When cost is zero, the cell shows the net profit amount
                                // itself instead of a percentage.
                                if (grandGrsVal != 0)
                                    dgvReport.Rows[gridRow].Cells[12].Value = Math.Round(((netAmount) / grandGrsVal) * 100, 2).ToString(General.GetNumericFormat());
                                else
                                    dgvReport.Rows[gridRow].Cells[12].Value = netAmount.ToString(General.GetNumericFormat());
                                // When the group's sales value is zero, Sale % is left empty on
                                // this subtotal row. The final subtotal after the loop writes
                                // "0.00" instead.
                                if (grandtotNetSales != 0)
                                {
                                    dgvReport.Rows[gridRow].Cells[13].Value = Math.Round(((netAmount / grandtotNetSales) * 100), 2).ToString(General.GetNumericFormat());
                                }
                                dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = Color.Red;
                                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                                // This grand total used for the "On Sales Val." column adds the
                                // group net sales plus the group's gross profit, so it differs
                                // from the plain sum of the subtotals in column 10.
                                grandTotalQty += grandtotNetSales + grsProfit;
                                // grandTotalValue gathers the trnQty-based sums and ends up in the
                                // hidden column 14 of the Grand Total row.
                                grandTotalValue += grandTotRetQty;
                                grandTotalGProfit += grsProfit;
                                grandTotalNetProfit += netAmount;
                                grandTotalValue2 += grandGrsVal;

                                grandTotVatAmt += grandtotExpenceAmount;
                                grandTotTurnover += grandtotTranVal;
                                grandTotVatAmt2 += grandTotProfitAmt;
                                grandTotSalesAmount2 += grandTotSalesAmount;
                                grandTotTurnover2 += grandtotNetAmount;
                                grandTotRetVal2 += grandTotRetVal;


                                // Clears every group sum so that the next group's subtotal counts
                                // only its own rows.
                                grandtotNetSales = 0;
                                grandGrsVal = 0;
                                grandTotRetQty = 0;
                                netAmount = 0;
                                grsProfit = 0;
                                grandtotExpenceAmount = 0;
                                grandtotTranVal = 0;
                                grandTotProfitAmt = 0;
                                grandTotSalesAmount = 0;
                                grandtotNetAmount = 0;
                                grandTotRetVal = 0;

                                gridRow += 1;

                                // Adds the row the new group's header is written into next.
                                dgvReport.Rows.Add();
                            }

                            analysis = "Major Analysis " + ds.Tables[0].Rows[i]["analysis"].ToString();

                            // The header shows the analysis value and the fromdt of the group's
                            // first row, for example "Major Analysis X , Date : 05-Mar-2021".
                            analysis = analysis + " , Date : " + Convert.ToDateTime(ds.Tables[0].Rows[i]["fromdt"]).ToString("dd-MMM-yyyy");

                            dgvReport.Rows[gridRow].Cells[0].Value = analysis;

                            dgvReport.Rows[gridRow].Cells[0].Style.Font =
                                new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
                            dgvReport.Rows[gridRow].Cells[0].Style.ForeColor = Color.Blue;
                            gridRow += 1;
                            dgvReport.Rows.Add();


                            // Remembers the current group so that later rows with the same value
                            // skip the header and subtotal steps.
                            firstAnalysis = ds.Tables[0].Rows[i]["analysis"].ToString();
                        }

                        // Columns 1 to 7 come from result columns by position (7 to 14), so the
                        // order of the procedure's columns matters. Later values are read by
                        // column name.
                        dgvReport.Rows[gridRow].Cells[1].Value = ds.Tables[0].Rows[i][7].ToString();
                        tranQty = General.Val(ds.Tables[0].Rows[i][8].ToString());
                        gridRetQty = General.Val(ds.Tables[0].Rows[i][9].ToString());

                        dgvReport.Rows[gridRow].Cells[2].Value = tranQty.ToString(General.GetNumericFormat());
                        dgvReport.Rows[gridRow].Cells[3].Value = ds.Tables[0].Rows[i][10].ToString();
                        dgvReport.Rows[gridRow].Cells[4].Value = ds.Tables[0].Rows[i][11].ToString();
                        dgvReport.Rows[gridRow].Cells[5].Value = ds.Tables[0].Rows[i][12].ToString();
                        dgvReport.Rows[gridRow].Cells[6].Value = General.Val(ds.Tables[0].Rows[i][13].ToString()).ToString(General.GetNumericFormat());
                        dgvReport.Rows[gridRow].Cells[7].Value = ds.Tables[0].Rows[i][14].ToString();
                        // Cells 8 and 14 to 20 show the source values with a fixed "0.00" format,
                        // while computed cells use General.GetNumericFormat().
                        dgvReport.Rows[gridRow].Cells[8].Value = General.Val(ds.Tables[0].Rows[i]["grsVal"]).ToString("0.00");
                        dgvReport.Rows[gridRow].Cells[14].Value = General.Val(ds.Tables[0].Rows[i]["trnQty"]).ToString("0.00");
                        dgvReport.Rows[gridRow].Cells[15].Value = General.Val(ds.Tables[0].Rows[i]["expense"]).ToString("0.00");
                        dgvReport.Rows[gridRow].Cells[16].Value = General.Val(ds.Tables[0].Rows[i]["netpro"]).ToString("0.00");
                        dgvReport.Rows[gridRow].Cells[17].Value = General.Val(ds.Tables[0].Rows[i]["grsProfit"]).ToString("0.00");
                        dgvReport.Rows[gridRow].Cells[18].Value = General.Val(ds.Tables[0].Rows[i]["netAmount"]).ToString("0.00");
                        dgvReport.Rows[gridRow].Cells[19].Value = General.Val(ds.Tables[0].Rows[i]["gridTotSalesAmt"]).ToString("0.00");
                        dgvReport.Rows[gridRow].Cells[20].Value = General.Val(ds.Tables[0].Rows[i]["gridRetAmount"]).ToString("0.00");
                        // Starting rate for the row is the procedure's fifoRate column.
                        rate = General.Val(ds.Tables[0].Rows[i]["fifoRate"].ToString());
                        if (ShowFifoRate)
                        {
                            // Replaces the rate with a per-batch lookup, costing one extra
                            // database call per row, and passes the row's fromdt as both ends of
                            // the range. A nonzero currencyRate then scales it: for example a rate
                            // of 10 with currencyRate 3.5 becomes 35.
                            rate = GetProductFifoRate(ds.Tables[0].Rows[i]["productBatchID"].ToString(), Convert.ToDateTime(ds.Tables[0].Rows[i]["fromdt"].ToString()), Convert.ToDateTime(ds.Tables[0].Rows[i]["fromdt"].ToString()));
                            if (General.Val(ds.Tables[0].Rows[i]["currencyRate"].ToString()) != 0)
                            {
                                rate = rate * General.Val(ds.Tables[0].Rows[i]["currencyRate"].ToString());
                            }
                        }
                        try
                        {
                            // Falls back to lpurRate when the rate is still 0. If the column is
                            // absent, the lookup throws and the exception is swallowed, keeping
                            // the current rate.
                            if (rate == 0) rate = General.Val(ds.Tables[0].Rows[i]["lpurRate"].ToString());
                        }
                        catch (Exception ex)
                        { }
                        try
                        {
                            // A second fallback to fifoRate matters only when ShowFifoRate
                            // replaced the rate with 0 and lpurRate was also 0 or absent.
                            if (rate == 0) rate = General.Val(ds.Tables[0].Rows[i]["fifoRate"].ToString());
                        }
                        catch (Exception ex)
                        { }

                        // Despite its name, retQty holds the trnQty column, the same value shown
                        // in column 14. gridRetQty, read from result column 9, is the one added to
                        // tranQty for cost.
                        double retQty = General.Val(ds.Tables[0].Rows[i]["trnQty"].ToString());
                        totTranVal = General.Val(ds.Tables[0].Rows[i]["trnVal"].ToString());
                        double netPro = General.Val(ds.Tables[0].Rows[i]["netpro"].ToString());
                        double expence = General.Val(ds.Tables[0].Rows[i]["expense"].ToString());
                        double profitAmt = General.Val(ds.Tables[0].Rows[i]["grsProfit"].ToString());
                        double gridTotSalesAmt = General.Val(ds.Tables[0].Rows[i]["gridTotSalesAmt"].ToString());
                        double gridRetAmount = General.Val(ds.Tables[0].Rows[i]["gridRetAmount"].ToString());
                        double netAmt = General.Val(ds.Tables[0].Rows[i]["netAmount"].ToString());
                        // Sum of six source amounts, used only by the adjustment below when VAT is
                        // excluded.
                        double totExpence = netPro + expence + profitAmt + gridTotSalesAmt + gridRetAmount + netAmt;
                        grandTotRetQty += retQty;
                        grandtotExpenceAmount += expence;
                        grandtotTranVal += netPro;
                        grandTotProfitAmt += profitAmt;
                        grandTotSalesAmount += gridTotSalesAmt;
                        grandTotRetVal += gridRetAmount;
                        grandtotNetAmount += netAmt;


                        // When VAT is excluded and trnVal is positive, global mode subtracts
                        // totExpence and other modes subtract retQty. A trnVal of zero or less
                        // gets totExpence added. For example, trnVal 500 with netpro 50, expense
                        // 10, grsProfit 40 and the rest 0 gives 500 - 100 = 400.
                        if (!IncludeVATinProfit)
                        {
                            if (totTranVal > 0)
                            {
                                if (General.IS_APP_GLOBAL)
                                {
                                    double totalValue = General.Val(ds.Tables[0].Rows[i]["trnVal"].ToString());
                                    totTranVal = General.Val(((totalValue - totExpence)).ToString());
                                }
                                else totTranVal -= retQty;
                            }
                            else
                            {
                                totTranVal = totTranVal + totExpence;
                            }

                        }

                        dgvReport.Rows[gridRow].Cells[10].Value = totTranVal.ToString(General.GetNumericFormat());
                        // Net profit is sales value minus cost, where cost is (tranQty +
                        // gridRetQty) × rate. For example, 10 + 2 units at rate 5 cost 60, so a
                        // sales value of 100 gives 40.
                        double netProfit = totTranVal - ((tranQty + gridRetQty) * rate);
                        grsVal = (tranQty + gridRetQty) * rate;

                        dgvReport.Rows[gridRow].Cells[9].Value = grsVal.ToString(General.GetNumericFormat());
                        // Gross profit for the row is the source gross profit less expense,
                        // summed over the group for the subtotal.
                        grsProfit += General.Val(ds.Tables[0].Rows[i]["grsProfit"].ToString()) - General.Val(ds.Tables[0].Rows[i]["expense"].ToString());
                        // Group sums for the subtotal: cost, net profit and sales value.
                        grandGrsVal += grsVal;
                        netAmount += netProfit;
                        grandtotNetSales += totTranVal;
                        dgvReport.Rows[gridRow].Cells[11].Value = netProfit.ToString(General.GetNumericFormat());

                        // With a positive rate, G.P % is net profit over cost and Sale % is net
                        // profit over sales value. The example above gives 40/60×100 = 66.67 and
                        // 40/100×100 = 40. Both branches use the same formulas; when the quantity
                        // total or the sales value is zero, double division gives infinity or NaN
                        // rather than an exception.
                        if (rate > 0)
                        {
                            if (tranQty + gridRetQty > 0)
                            {
                                dgvReport.Rows[gridRow].Cells[12].Value = ((netProfit / ((tranQty + gridRetQty) * rate)) * 100).ToString(General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[13].Value = ((netProfit / totTranVal) * 100).ToString(General.GetNumericFormat());
                            }
                            else
                            {
                                dgvReport.Rows[gridRow].Cells[12].Value = "" + ((netProfit / ((tranQty + gridRetQty) * rate)) * 100).ToString(General.GetNumericFormat());
                                dgvReport.Rows[gridRow].Cells[13].Value = "" + ((netProfit / totTranVal) * 100).ToString(General.GetNumericFormat());
                            }
                        }
                        else
                        {
                            // With no usable rate, the cost is zero, so both percentages are shown
                            // as "0.00".
                            dgvReport.Rows[gridRow].Cells[12].Value = "0.00";
                            dgvReport.Rows[gridRow].Cells[13].Value = "0.00";
                        }

                        gridRow += 1;
                    }
                    progressBar1.Visible = false;
                    // Adds the row for the last group's subtotal, which the loop never writes
                    // because no further group change follows it.
                    dgvReport.Rows.Add();

                    netAmount += grsProfit;
                    dgvReport.Rows[gridRow].Cells["Item Full Name"].Value = "Sub Total";
                    dgvReport.Rows[gridRow].Cells[8].Value = grsProfit.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[9].Value = grandGrsVal.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[10].Value = grandtotNetSales.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[11].Value = netAmount.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[14].Value = grandTotRetQty.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[15].Value = grandtotExpenceAmount.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[16].Value = grandtotTranVal.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[17].Value = grandTotProfitAmt.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[18].Value = grandtotNetAmount.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[19].Value = grandTotSalesAmount.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[20].Value = grandTotRetVal.ToString(General.GetNumericFormat());
                    // Unlike the loop's subtotal, this one branches on the sign of the cost. When
                    // cost is negative, a "-" is placed before the formatted rounded quotient;
                    // when cost is zero, the net profit amount is shown.
                    if (grandGrsVal > 0)
                    {
                        dgvReport.Rows[gridRow].Cells[12].Value = Math.Round(((netAmount) / grandGrsVal) * 100, 2).ToString(General.GetNumericFormat());
                    }
                    else if (grandGrsVal < 0)
                    {
                        dgvReport.Rows[gridRow].Cells[12].Value = "-" + Math.Round(((netAmount) / grandGrsVal) * 100, 2).ToString(General.GetNumericFormat());
                    }
                    else
                    {
                        dgvReport.Rows[gridRow].Cells[12].Value = netAmount.ToString(General.GetNumericFormat());
                    }
                    // Sale % follows the same sign handling and shows "0.00" when the group's
                    // sales value is zero.
                    if (grandtotNetSales > 0)
                    {
                        dgvReport.Rows[gridRow].Cells[13].Value = Math.Round(((netAmount) / grandtotNetSales) * 100, 2).ToString(General.GetNumericFormat());
                    }
                    else if (grandtotNetSales < 0)
                    {
                        dgvReport.Rows[gridRow].Cells[13].Value = "-" + Math.Round(((netAmount) / grandtotNetSales) * 100, 2).ToString(General.GetNumericFormat());
                    }
                    else
                    {
                        dgvReport.Rows[gridRow].Cells[13].Value = "0.00";
                    }
                    dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = Color.Red;
                    dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    // Folds the last group into the report sums exactly as the loop does, so the
                    // Grand Total includes every group.
                    grandTotalQty += grandtotNetSales + grsProfit;
                    grandTotalValue += grandTotRetQty;
                    grandTotalGProfit += grsProfit;
                    grandTotalNetProfit += netAmount;
                    grandTotalValue2 += grandGrsVal;
                    grandTotVatAmt += grandtotExpenceAmount;
                    grandTotTurnover += grandtotTranVal;
                    grandTotVatAmt2 += grandTotProfitAmt;
                    grandTotRetVal2 += grandTotRetVal;
                    grandTotTurnover2 += grandtotNetAmount;
                    grandTotSalesAmount2 += grandTotSalesAmount;

                    // The Grand Total row is added after the final subtotal; column 1 is the same
                    // "Item Full Name" column used for the "Sub Total" label.
                    dgvReport.Rows.Add();
                    gridRow += 1;
                    dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = Color.Red;
                    dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    dgvReport.Rows[gridRow].Cells[1].Value = "Grand Total";
                    dgvReport.Rows[gridRow].Cells[9].Value = grandTotalValue2.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[8].Value = grandTotalGProfit.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[10].Value = grandTotalQty.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[11].Value = grandTotalNetProfit.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[14].Value = grandTotalValue.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[15].Value = grandTotVatAmt.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[16].Value = grandTotTurnover.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[17].Value = grandTotVatAmt2.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[18].Value = grandTotTurnover2.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[19].Value = grandTotSalesAmount2.ToString(General.GetNumericFormat());
                    dgvReport.Rows[gridRow].Cells[20].Value = grandTotRetVal2.ToString(General.GetNumericFormat());
                    // Overall G.P % is total net profit over total cost, falling back to the net
                    // profit amount when the cost total is zero.
                    if (grandTotalValue2 != 0)
                    {
                        dgvReport.Rows[gridRow].Cells[12].Value = Math.Round(((grandTotalNetProfit) / grandTotalValue2) * 100, 2).ToString(General.GetNumericFormat());
                    }
                    else
                    {
                        dgvReport.Rows[gridRow].Cells[12].Value = grandTotalNetProfit.ToString(General.GetNumericFormat());
                    }
                    // Overall Sale % divides by grandTotalQty, the same figure shown in column 10
                    // of this row.
                    if (grandTotalQty != 0)
                    {
                        dgvReport.Rows[gridRow].Cells[13].Value = Math.Round(((grandTotalNetProfit) / grandTotalQty) * 100, 2).ToString(General.GetNumericFormat());
                    }
                    else
                    {
                        dgvReport.Rows[gridRow].Cells[13].Value = "0.00";
                    }
                }
            }
        }

        /// <summary>
        /// Creates the 21 columns whose indices generateReport writes into. Column 1's name must
        /// stay "Item Full Name" because subtotal rows look it up by name. Ret.Qty (14) is hidden
        /// but still filled.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 21;
            dgvReport.Columns[0].Name = "Analysis"; dgvReport.Columns[0].Width = 200;
            dgvReport.Columns[1].Name = "Item Full Name"; dgvReport.Columns[1].Width = 150;
            dgvReport.Columns[2].Name = "Qty"; dgvReport.Columns[2].Width = 70;
            dgvReport.Columns[3].Name = "Unit"; dgvReport.Columns[3].Width = 70;
            dgvReport.Columns[4].Name = "Sale Rate"; dgvReport.Columns[4].Width = 80;
            dgvReport.Columns[5].Name = "Sale Value"; dgvReport.Columns[5].Width = 80;
            dgvReport.Columns[6].Name = "Purchase Rate"; dgvReport.Columns[6].Width = 80;
            dgvReport.Columns[7].Name = "Purchase Value"; dgvReport.Columns[7].Width = 80;
            dgvReport.Columns[8].Name = "G.Profit"; dgvReport.Columns[8].Width = 80;
            dgvReport.Columns[9].Name = "On Purc. Val."; dgvReport.Columns[9].Width = 80;
            dgvReport.Columns[10].Name = "On Sales Val."; dgvReport.Columns[10].Width = 80;
            dgvReport.Columns[11].Name = "Net Profit"; dgvReport.Columns[11].Width = 80;
            dgvReport.Columns[12].Name = "G.P %"; dgvReport.Columns[12].Width = 80;
            dgvReport.Columns[13].Name = "Sale %"; dgvReport.Columns[13].Width = 80;
            dgvReport.Columns[14].Name = "Ret.Qty"; dgvReport.Columns[14].Width = 80;
            dgvReport.Columns[14].Visible = false;
            dgvReport.Columns[15].Name = "Expense"; dgvReport.Columns[15].Width = 80;
            dgvReport.Columns[16].Name = "Net Sales"; dgvReport.Columns[16].Width = 80;
            dgvReport.Columns[17].Name = "Profit"; dgvReport.Columns[17].Width = 80;
            dgvReport.Columns[18].Name = "Net Value"; dgvReport.Columns[18].Width = 80;
            dgvReport.Columns[19].Name = "Sales Amt"; dgvReport.Columns[19].Width = 80;
            dgvReport.Columns[20].Name = "Ret.Amt"; dgvReport.Columns[20].Width = 80;
        }

        /// <summary>
        /// Load runs before Shown, so the columns exist before the first generateReport. The title
        /// adds a line for each brand, colour or warranty filter that is set.
        /// </summary>
        private void frmProfitReportGlobal_Load(object sender, EventArgs e)
        {
            InitializeGrid();
            lblReportTitle.Text = "Date : " + dtFrom.ToString("dd-MMM-yyyy") + " to " + dtTo.ToString("dd-MMM-yyyy");            
            // Any BrandID other than -1, including 0, adds the brand line.
            if (BrandID > -1) lblReportTitle.Text += "\nBrand : " + BrandName;
            if (Colour != "") lblReportTitle.Text += "\nColour : " + Colour;
            if (Warranty != "") lblReportTitle.Text += "\nWarranty : " + Warranty;
        }

        /// <summary>
        /// Builds the report once the form is first displayed, using the filter fields assigned
        /// before Show.
        /// </summary>
        private void frmProfitReportGlobal_Shown(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// Releases designer components when there are any, then lets the base form dispose the
        /// rest.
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
        /// Designer setup: adds the progress bar hidden and on top, positions the inherited title
        /// label, and wires the Load and Shown handlers that drive grid setup and the first report
        /// build.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new ZenbeVia.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(619, 15);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(137, 22);
            this.progressBar1.TabIndex = 15;
            this.progressBar1.Visible = false;
            // 
            // frmProfitReportGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 487);
            this.Controls.Add(this.progressBar1);
            this.Name = "frmProfitReportGlobal";
            this.Text = "Profit Report";
            this.Load += new System.EventHandler(this.frmProfitReportGlobal_Load);
            this.Shown += new System.EventHandler(this.frmProfitReportGlobal_Shown);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
