/*
 * Shows one restaurant report at a time in the inherited grid, chosen by the text of the
 * report-type combo box. Changing the selection and pressing Show both run the same handler. That
 * handler clears the grid, fetches a DataSet or DataTable from HotelReports for the chosen dates,
 * and appends one blank row that becomes the bold totals row. It then applies the saved grid
 * layout and search box. The parameter panel's Tag is state shared by SetParameterPanelSmall and
 * the More Options button: an empty string means collapsed to 60 pixels, "M" means expanded to 90.
 * Only the two "Vs ADV" payment reports read the time-period checkbox and pickers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Reports;
using ZenbeVia.Windows.Forms;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmRestaurantDailySummaryReport : ReportForm2
    {
              
        /// <summary>
        /// InitializeComponent must run first, because every later line touches a control it
        /// creates. The time-from picker starts at 06:00 on the machine's today and is shown as,
        /// for example, a morning time in its dd/MM/yyyy hh:mm tt format. dtpTimeTo keeps the value
        /// the picker was created with.
        /// </summary>
        public frmRestaurantDailySummaryReport()
        {
            InitializeComponent();
            // Turns on the inherited summary row; the handler below passes each report's numeric
            // column names to AddSummaryCols for it.
            this.ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;
            // Starts collapsed. The time-period controls sit at y=63 in the designer layout, so a
            // 60-pixel panel hides them until More Options expands it.
            SetParameterPanelSmall();
            // Both date pickers start on the application's software date rather than
            // DateTime.Today. The date part is taken, so no time of day carries over.
            this.dtpTo.Value = dtpDateFrom.Value = ZenbeVia.General.SoftwareDate.Date;
            this.dtpTimeFrom.Value = DateTime.Today.Date.AddHours(06);
            // The form opens maximized so the wide report grids have room.
            this.WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Collapses the parameter panel and marks it collapsed. btnMoreOption_Click reads the
        /// empty-string Tag as "currently small", so height and Tag must always change together.
        /// </summary>
        private void SetParameterPanelSmall()
        {
            this.pnlParameters.Height = 60;
            this.pnlParameters.Tag = "";
        }
        /// <summary>
        /// Builds the whole report for the current combo text, and also serves as the Show action,
        /// so it must not use sender or e, which arrive as null from btnShow_Click. Each branch
        /// follows the same order: fetch, set the title, append a blank row, bind with
        /// SetDataTable, write totals into that last row, right-align numeric columns, bold the
        /// row, then load the saved layout. The database is queried when the selection changes, so
        /// editing the dates alone does not refresh the grid; Show does.
        /// </summary>
        private void cbReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
         
            // Resets the layout key, title and grid before the switch. A text that matches no case
            // therefore leaves an empty, untitled grid with no layout key.
            dgvReport.GridViewCode = "";
            DataSet ds=new DataSet();
            // .Date drops the time of day, so a picker showing 14:30 gives midnight of that date.
            // Only the two Vs ADV reports receive a finer time window, through the separate time
            // pickers.
            DateTime Fromdt = dtpDateFrom.Value.Date;
            DateTime Todt = dtpTo.Value.Date;
            DataTable dt = new DataTable();
            lblReportTitle.Text = "";
            // Binding an empty table clears the previous report's rows and columns before the new
            // fetch.
            dgvReport.DataSource = dt;
            // Hides the time-period controls for every report; only the two Vs ADV branches show
            // them again.
            this.chkTimePeriod.Visible =this.dtpTimeFrom.Visible = this.dtpTimeTo.Visible = false;

            switch (cbReportType.Text)
            {
                // Counter-wise payment summary against advances. It is one of two reports that
                // send the time-period flag and both time pickers, so it can narrow the range
                // below whole days.
                case "Mode Of Payment Summary Vs ADV":
                    
                    chkTimePeriod.Visible =this.dtpTimeFrom.Visible = this.dtpTimeTo.Visible = true;
                    // The time pickers' values are sent even when the box is unticked; the
                    // checkbox state travels with them as a separate flag.
                    ds = new HotelReports().GetCounterWiseCollectionSummary(Fromdt, Todt, chkTimePeriod.Checked, dtpTimeFrom.Value, dtpTimeTo.Value);
                    dt = ds.Tables[0];
                    // The title is just the date range, for example "01/04/2024 to 02/04/2024" in
                    // the current culture's short date format.
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    // Appends an empty row that becomes the totals row once bound. Each branch
                    // relies on it being the last grid row, because it is added after every
                    // fetched row.
                    dt.Rows.Add(dt.NewRow());
                    // After the append the count is at least one, so this block runs whenever the
                    // fetch returned a table.
                    if (dt.Rows.Count > 0)
                    {
                        // Sets the saved layout key before binding; LoadGridViewDesignSettings
                        // reads it after the styling. Several payment and sales reports share this
                        // key.
                        dgvReport.GridViewCode = "PAYMENT_STATUS";
                        // Set immediately before SetDataTable in every branch that binds data.
                        ISFirsttime = true;
                        SetDataTable(dt);
                        // Labels and sums are written by position, so these indexes must match the
                        // query's column order: Total in column 1, CASH 4, CARD 5, UPI 6 and
                        // ADV_CASH 9. If the query reorders columns, the figures land under the
                        // wrong headers while the name-based alignment below still works.
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[1].Value = "Total";

                        // Each sum is formatted with two decimals. For example, a CASH total of
                        // 1250.5 is written as "1250.50".
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[4].Value = dgvReport.CalculateColumnSum("CASH").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count-1].Cells[5].Value = dgvReport.CalculateColumnSum("CARD").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count-1].Cells[6].Value = dgvReport.CalculateColumnSum("UPI").ToString("0.00"); 
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[9].Value = dgvReport.CalculateColumnSum("ADV_CASH").ToString("0.00");

                        // Alignment looks columns up by name, so the query must return columns
                        // with exactly these names.
                        dgvReport.Columns["CASH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["CARD"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["UPI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["ADV_CASH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        // Bolds the appended row so the totals stand out from the fetched rows
                        // above it.
                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("CASH");
                        AddSummaryCols("CARD");
                        AddSummaryCols("UPI");
                        AddSummaryCols("ADV_CASH");
                    }
                    // Runs after binding and styling, so the saved layout for the key set above
                    // acts on the final columns.
                    dgvReport.LoadGridViewDesignSettings();
                    // Rebuilt after each load so the search box matches the columns of the report
                    // now shown.
                    SetupSearchBox();
                                       
                    break;
                // Detail version of the previous report, with the same time-period inputs. Its
                // totals row is wider: the Total label goes in column 8, and CASH, CARD, UPI and
                // ADV_CASH sums in columns 9, 10, 11 and 15.
                case "Mode Of Payment Details Vs ADV":
                   
                    // Re-shows the time controls that the reset above hid.
                    chkTimePeriod.Visible = this.dtpTimeFrom.Visible = this.dtpTimeTo.Visible = true;
                    ds = new HotelReports().GetCounterWiseCollectionDetails(Fromdt, Todt, chkTimePeriod.Checked, dtpTimeFrom.Value, dtpTimeTo.Value);
                    dt = ds.Tables[0];
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.GridViewCode = "PAYMENT_STATUS";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[8].Value = "Total";
                       
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[9].Value = dgvReport.CalculateColumnSum("CASH").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count-1].Cells[10].Value = dgvReport.CalculateColumnSum("CARD").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count-1].Cells[11].Value = dgvReport.CalculateColumnSum("UPI").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[15].Value = dgvReport.CalculateColumnSum("ADV_CASH").ToString("0.00");


                        dgvReport.Columns["CASH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["CARD"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["UPI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["ADV_CASH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);

                        AddSummaryCols("CASH");
                        AddSummaryCols("CARD");
                        AddSummaryCols("UPI");
                        AddSummaryCols("ADV_CASH");
                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    
                    break;
                // Hour-wise summary without time-period inputs; the time controls stay hidden from
                // the reset.
                case "Mode of Payment Summary Hourwise":
                    
                    ds = new HotelReports().GetCounterWiseCollectionSummaryHourWise(Fromdt, Todt);
                    dt = ds.Tables[0];
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.GridViewCode = "PAYMENT_STATUS";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        // The Total label goes into the BILL_MONTH_HOUR column by name, while the
                        // sums still go by index, to columns 4 to 7.
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["BILL_MONTH_HOUR"].Value = "Total";

                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[4].Value = dgvReport.CalculateColumnSum("CASH").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[5].Value = dgvReport.CalculateColumnSum("CARD").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[6].Value = dgvReport.CalculateColumnSum("UPI").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[7].Value = dgvReport.CalculateColumnSum("ADV_CASH").ToString("0.00");
                        
                        dgvReport.Columns["CASH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["CARD"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["UPI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["ADV_CASH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                       
                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("CASH");
                        AddSummaryCols("CARD");
                        AddSummaryCols("UPI");
                        AddSummaryCols("ADV_CASH");
                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    
                    break;
                // Hour-wise detail. The label again goes by name, and the sums go to columns 7, 8,
                // 9 and 13.
                case "Mode of Payment Details Hourwise":
                    
                    ds = new HotelReports().GetCounterWiseCollectionDetailsHourwise(Fromdt, Todt);
                    dt = ds.Tables[0];
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.GridViewCode = "PAYMENT_STATUS";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["BILL_MONTH_HOUR"].Value = "Total";
                        
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[7].Value = dgvReport.CalculateColumnSum("CASH").ToString("0.00"); 
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[8].Value = dgvReport.CalculateColumnSum("CARD").ToString("0.00"); 
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[9].Value = dgvReport.CalculateColumnSum("UPI").ToString("0.00"); 
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[13].Value = dgvReport.CalculateColumnSum("ADV_CASH").ToString("0.00"); 

                        dgvReport.Columns["CASH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["CARD"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["UPI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["ADV_CASH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);

                        AddSummaryCols("CASH");
                        AddSummaryCols("CARD");
                        AddSummaryCols("UPI");
                        AddSummaryCols("ADV_CASH");
                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                   
                    break;
                // Type-wise sales. The label goes in column 0, the CASH sum in 7, and CARD, UPI
                // and ADV_CASH in 9, 10 and 11; column 8 gets no sum.
                case "TypeWise Sales Summary":
                    
                    ds = new HotelReports().GetTypeWiseCollectionSummary(Fromdt, Todt);
                    dt = ds.Tables[0];
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.GridViewCode = "PAYMENT_STATUS";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[0].Value = "Total";
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[7].Value = dgvReport.CalculateColumnSum("CASH").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count-1].Cells[9].Value = dgvReport.CalculateColumnSum("CARD").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count-1].Cells[10].Value = dgvReport.CalculateColumnSum("UPI").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[11].Value = dgvReport.CalculateColumnSum("ADV_CASH").ToString("0.00");

                        dgvReport.Columns["CASH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["CARD"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["UPI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["ADV_CASH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("CASH");
                        AddSummaryCols("CARD");
                        AddSummaryCols("UPI");
                        AddSummaryCols("ADV_CASH");
                        
                     }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    
                    break;
                // Product-wise sales carry quantity and net value instead of payment modes. QTY
                // totals are also shown with two decimals, for example 42 as "42.00".
                case "ProductWise Sales Summary":
                   
                    ds = new HotelReports().GeTProductWiseSalesSummary(Fromdt, Todt);
                    dt = ds.Tables[0];
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.GridViewCode = "PAYMENT_STATUS";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        // The label goes in column 2, with the QTY sum in 3 and NET_VALUE in 5.
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[2].Value = "Total";
                       
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[3].Value = dgvReport.CalculateColumnSum("QTY").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[5].Value = dgvReport.CalculateColumnSum("NET_VALUE").ToString("0.00");
                        dgvReport.Columns["QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["NET_VALUE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("QTY");
                        AddSummaryCols("NET_VALUE");
                       
                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    break;
                // Same two totals as the previous report, but shifted: label in column 1, QTY in
                // 2, NET_VALUE in 3.
                case "ProductWise Sales Summary Hourwise":
                   
                    ds = new HotelReports().GeTProductWiseSalesSummaryHourwise(Fromdt, Todt);
                    dt = ds.Tables[0];
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.GridViewCode = "PAYMENT_STATUS";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[1].Value = "Total";
                       
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[2].Value = dgvReport.CalculateColumnSum("QTY").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[3].Value = dgvReport.CalculateColumnSum("NET_VALUE").ToString("0.00");
                        dgvReport.Columns["QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["NET_VALUE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("QTY");
                        AddSummaryCols("NET_VALUE");
                      
                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    break;
                // Combined type and product hour-wise report. The label goes in column 0, QTY in 5
                // and NET_VALUE in 7.
                case "TypeWise And ProductWise Sales Summary Hourwise":
                    
                    ds = new HotelReports().GetTypeAndProductWiseSalesSummaryHourwise(Fromdt, Todt);
                    dt = ds.Tables[0];
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.GridViewCode = "PAYMENT_STATUS";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[0].Value = "Total";
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[5].Value = dgvReport.CalculateColumnSum("QTY").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[7].Value = dgvReport.CalculateColumnSum("NET_VALUE").ToString("0.00");
                        dgvReport.Columns["QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["NET_VALUE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("QTY");
                        AddSummaryCols("NET_VALUE");
                       
                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    break;
                // Unlike the earlier branches, this one writes the QTY and NET_VALUE totals by
                // column name, so it does not depend on column order. Only the Total label uses
                // index 0.
                case "ProductWise Order Summary":

                    ds = new HotelReports().SelectProductwiseOrderSummary(Fromdt, Todt);
                    dt = ds.Tables[0];
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        // Uses its own layout key rather than the shared payment one.
                        dgvReport.GridViewCode = "PRODUCTWISE_ORDER_SUMMARY";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[0].Value = "Total";
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["QTY"].Value = dgvReport.CalculateColumnSum("QTY").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["NET_VALUE"].Value = dgvReport.CalculateColumnSum("NET_VALUE").ToString("0.00");
                        dgvReport.Columns["QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["NET_VALUE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("QTY");
                        AddSummaryCols("NET_VALUE");
                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    break;
                
                // No totals are written here, but the blank row is still added and bolded, so the
                // grid ends in an empty bold row. The query must return QTY and pax columns for
                // the alignment lines.
                case "Order History":
                    
                    ds = new HotelReports().SelectOrderHistory(Fromdt, Todt);
                    dt = ds.Tables[0];
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.GridViewCode = "ADVANCE_VS_BILL";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        
                        dgvReport.Columns["QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["pax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                       
                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    break;

                // This fetch returns a DataTable directly instead of a DataSet. The row is bolded
                // before the QTY, bill, tip and service-charge sums are written into columns 3, 6,
                // 7 and 8.
                case "Order And Tip":
                    
                    dt = new HotelReports().GetTipReport(Fromdt, Todt);
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.GridViewCode = "ORDER_TIP";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        dgvReport.Columns["QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["bill_amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["tip_amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["Service_charge"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[3].Value = dgvReport.CalculateColumnSum("QTY").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[6].Value = dgvReport.CalculateColumnSum("bill_amount").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[7].Value = dgvReport.CalculateColumnSum("tip_amount").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[8].Value = dgvReport.CalculateColumnSum("Service_charge").ToString("0.00");

                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    break;
                // Pay-type report: bill amount total in column 1 and tip total in column 2. Column
                // 0 of the last row gets no label.
                case "PayType Summary":
                   
                    dt = new HotelReports().GetPaytypeSummaryReport(Fromdt, Todt);
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.GridViewCode = "PAYTYPE_SUMMARY";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        dgvReport.Columns["BILL_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["TIP_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[1].Value = dgvReport.CalculateColumnSum("BILL_AMOUNT").ToString();
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[2].Value = dgvReport.CalculateColumnSum("TIP_AMOUNT").ToString("0.00");
                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    break;
                // Menu classification: sums go to columns 4, 6, 7 and 9 for QTY, FOOD_COST,
                // GROSS_PROFIT and RPRECENTAGE.
                case "Food Menu Classification":
                    
                    dt = new HotelReports().GetMenuEngineeringReport(Fromdt, Todt);
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.GridViewCode = "MENU_CLASS";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        dgvReport.Columns["QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["FOOD_COST"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["GROSS_PROFIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["RPRECENTAGE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[4].Value = dgvReport.CalculateColumnSum("QTY").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[6].Value = dgvReport.CalculateColumnSum("FOOD_COST").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[7].Value = dgvReport.CalculateColumnSum("GROSS_PROFIT").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[9].Value = dgvReport.CalculateColumnSum("RPRECENTAGE").ToString("0.00");
                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    break;
                // Foreign-currency amounts per counter are only right-aligned. No totals are
                // written and the row is not bolded, so the appended row stays plain and empty.
                case "CounterWise AmountFC Summary":
                   
                    dt = new HotelReports().GetCounterWiseFCAmountSummary(Fromdt,Todt);
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.GridViewCode = "FC_SUMMARY";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        dgvReport.Columns["AMOUNT_FC"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        
                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    break;
                // Detail form of the previous report, handled the same way under its own layout
                // key.
                case "CounterWise AmountFC Detail":
                   
                    dt = new HotelReports().GetCounterWiseFCAmountDetails(Fromdt,Todt);
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.GridViewCode = "FC_DETAILS";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        dgvReport.Columns["AMOUNT_FC"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        
                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    break;
                // GetAdvSalesWithAPCReport returns a DataSet whose first five tables feed five
                // reports: table 0 here, then tables 1 to 4 for Taxwise, SecTax wise, Overall and
                // Product Tax Vouchers. Each of those selections calls it again and keeps one
                // table.
                case "Adv Summary With APC":
                    
                    dt = new HotelReports().GetAdvSalesWithAPCReport(Fromdt, Todt).Tables[0];
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.GridViewCode = "ADV_SUMMARY_APC";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        // No Total label is written here; the QTY, NET_ADVANCE and CASH sums fill
                        // columns 1 to 3.
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[1].Value = dgvReport.CalculateColumnSum("QTY").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[2].Value = dgvReport.CalculateColumnSum("NET_ADVANCE").ToString();
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[3].Value = dgvReport.CalculateColumnSum("CASH").ToString("0.00");


                        dgvReport.Columns["QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["NET_ADVANCE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["CASH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        
                        AddSummaryCols("NET_ADVANCE");
                        AddSummaryCols("CASH");
                        AddSummaryCols("QTY");
                        
                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    break;
                
                // Table 1 of the same DataSet. REVENUE, SGST_AMOUNT and CGST_AMOUNT are summed
                // into columns 2, 3 and 5. CGST_RATE is aligned but not summed, and column 4 gets
                // no sum.
                case "Taxwise Summary":
                    dt = new HotelReports().GetAdvSalesWithAPCReport(Fromdt, Todt).Tables[1];
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.GridViewCode = "ADV_TAX";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[2].Value = dgvReport.CalculateColumnSum("REVENUE").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[3].Value = dgvReport.CalculateColumnSum("SGST_AMOUNT").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[5].Value = dgvReport.CalculateColumnSum("CGST_AMOUNT").ToString("0.00");

                        
                        dgvReport.Columns["REVENUE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["SGST_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["CGST_RATE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["CGST_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("SGST_AMOUNT");
                        AddSummaryCols("REVENUE");
                        AddSummaryCols("CGST_AMOUNT");
                        
                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    break;
                // Table 2 of the same DataSet; REVENUE and SEC_TAX_AMOUNT are summed into columns
                // 2 and 4.
                case "SecTax wise Summary":
                    dt = new HotelReports().GetAdvSalesWithAPCReport(Fromdt, Todt).Tables[2];
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.GridViewCode = "ADV_SECTAX";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[2].Value = dgvReport.CalculateColumnSum("REVENUE").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[4].Value = dgvReport.CalculateColumnSum("SEC_TAX_AMOUNT").ToString("0.00");
                        dgvReport.Columns["REVENUE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["SEC_TAX_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("SEC_TAX_AMOUNT");
                        AddSummaryCols("REVENUE");
                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    break;
                // Table 3 of the same DataSet; AMOUNT and TAX_AMOUNT are summed into columns 2 and
                // 4.
                case "Overall Summary":
                    dt = new HotelReports().GetAdvSalesWithAPCReport(Fromdt, Todt).Tables[3];
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    { 
                        dgvReport.GridViewCode = "ADV_OVERALL";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[2].Value = dgvReport.CalculateColumnSum("AMOUNT").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[4].Value = dgvReport.CalculateColumnSum("TAX_AMOUNT").ToString("0.00");
                        dgvReport.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["TAX_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("TAX_AMOUNT");
                        AddSummaryCols("AMOUNT");

                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    break;
                
                // Table 4 of the same DataSet; taxable and local amounts are summed into columns 9
                // and 10.
                case "Product Tax Vouchers":
                    dt = new HotelReports().GetAdvSalesWithAPCReport(Fromdt, Todt).Tables[4];
                    lblReportTitle.Text = "" + Fromdt.ToShortDateString() + " to " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    { 
                        dgvReport.GridViewCode = "PRODUCT_TAX_VOUCHERS"; 
                        ISFirsttime = true;
                        SetDataTable(dt);
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[9].Value = dgvReport.CalculateColumnSum("TAXABLE_AMOUNT").ToString("0.00");
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[10].Value = dgvReport.CalculateColumnSum("LOCAL_AMOUNT").ToString("0.00");
                        
                        dgvReport.Columns["TAXABLE_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["LOCAL_AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        AddSummaryCols("TAXABLE_AMOUNT");
                        AddSummaryCols("LOCAL_AMOUNT");
                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    break;
                // Reprint details use their own title prefix and have no totals. Only the blank
                // last row is bolded.
                case "Reprint Details":
                    dt = new HotelReports().GetReprintDetails(Fromdt, Todt);
                    lblReportTitle.Text = "Reprint Details  From " + Fromdt.ToShortDateString() + " to  " + Todt.ToShortDateString();
                    dt.Rows.Add(dt.NewRow());
                    if (dt.Rows.Count > 0)
                    {
                        dgvReport.GridViewCode = "REPRINT_DETAILS";
                        ISFirsttime = true;
                        SetDataTable(dt);
                        dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                         
                    }
                    dgvReport.LoadGridViewDesignSettings();
                    SetupSearchBox();
                    break;
                // Text matching no case leaves the cleared, empty grid prepared before the switch.
                default:
                    break;
            }
            // Collapses the panel after every load and resets Tag, so the next More Options click
            // expands it again. It does not clear chkTimePeriod.Checked, so a ticked time period
            // still applies to the next Vs ADV report even though its row is hidden.
            SetParameterPanelSmall();
        }

        /// <summary>
        /// Rebuilds the current report with the current dates by calling the selection handler.
        /// Null sender and args are enough, because the handler reads only control values.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            cbReportType_SelectedIndexChanged(null,null);
        }

        private void btnGotoLast_Click(object sender, EventArgs e)
        {

        }

        #region chkTimePeriod_CheckedChanged
        /// <summary>
        /// The time pickers start disabled in the designer and can be used only while the box is
        /// ticked.
        /// </summary>
        private void chkTimePeriod_CheckedChanged(object sender, EventArgs e)
        {
            this.dtpTimeFrom.Enabled = this.dtpTimeTo.Enabled = chkTimePeriod.Checked;
        }
        #endregion

        /// <summary>
        /// Toggles the panel between 60 and 90 pixels, using Tag as the state: an empty Tag means
        /// collapsed.
        /// </summary>
        private void btnMoreOption_Click(object sender, EventArgs e)
        {
            if (this.pnlParameters.Tag == "")
            {
                // Expanding to 90 reveals the time-period row at y=63 and makes the checkbox
                // usable.
                this.pnlParameters.Height = 90;
                this.pnlParameters.Tag = "M";
                chkTimePeriod.Enabled = true;
            }
            else
            {
                // Collapsing hides that row again.
                this.pnlParameters.Height = 60;
                this.pnlParameters.Tag = "";
                // Unticking raises chkTimePeriod_CheckedChanged, which disables both time pickers,
                // so no time filter stays on after the row is hidden this way.
                chkTimePeriod.Checked = false;
            }
        }
 
    }
}
