/*
 * Charts monthly report figures and shows a side panel with the maximum, the minimum and the
 * average. On load, the VoucherType code picks a data path. LoadData, LoadCData or LoadPData fill
 * ds and dsReport, and loadChart then adds a readable Month label and binds a single Value series.
 * The "IE" code goes through loadIEChart instead, which fetches its own data and binds Debit and
 * Credit as two series. ShowDetails or ShowIEDetails then read the same table to fill the summary
 * labels. The chart-type buttons and the label checkbox restyle whatever series are bound, while
 * refresh and the selector rerun the load handler, which reads the public fields the caller must
 * set before the form loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using ZenbeVia;
using DB = ZenbeVia.DB;
using JalroNia;

namespace JalroNia.Inventory.Reports.Charts
{
    public partial class frmChartView : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by the refresh button. When true, loadIEChart reuses the second series added on
        /// the first load instead of adding another one.
        /// </summary>
        public bool Refrsh=false;
        /// <summary>
        /// Routing code read by the load handler's switch. It holds either one of the
        /// SalVoucherType constants or one of the literal codes assigned by the selector handler.
        /// </summary>
        public string VoucherType;
        /// <summary>
        /// The date range and branch are passed unchanged as stored procedure parameters by every
        /// data loader here.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Holds the last stored procedure result. dsReport points at its first table, so the
        /// summary methods reading ds.Tables[0] see the Month column that loadChart adds through
        /// dsReport.
        /// </summary>
        DataSet ds = new DataSet(); 
        public long BranchID;
        public int SalesManID = 0;
        /// <summary>
        /// Stays null until a loader succeeds. loadChart dereferences it immediately, so a loader
        /// must run first.
        /// </summary>
        DataTable dsReport;
        public frmChartView()
        {
            // Builds the chart, toolbar, button panel and summary labels declared in the designer
            // part.
            InitializeComponent();
        }
        private void frmExamPerfomence_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Turns the "__group2" month names into short labels, binds the first series to Month and
        /// Value, formats the X axis, and then fills the summary panel. ChartHeader becomes both
        /// the legend text and the first summary heading.
        /// </summary>
        public void loadChart(string ChartHeader)
        {
            // Adds the label column to the freshly loaded table. Rows whose month text matches no
            // case keep a null Month value.
            dsReport.Columns.Add("Month");
            try
            {
                for (int i = 0; i < dsReport.Rows.Count; i++)
                {
                   // Maps the full month text to an abbreviated label followed by the "__group1"
                   // value. For example, "03/March" with a __group1 value of G becomes "03/Mar-G".
                   // The two-digit prefix is kept in the result.
                   switch (dsReport.Rows[i]["__group2"].ToString())
                    {
                        case "01/January":

                            dsReport.Rows[i]["Month"] = "01/Jan-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "02/February":
                            dsReport.Rows[i]["Month"] = "02/Feb-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "03/March":
                            dsReport.Rows[i]["Month"] = "03/Mar-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "04/April":
                            dsReport.Rows[i]["Month"] = "04/Apr-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "05/May":
                            dsReport.Rows[i]["Month"] = "05/May-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "06/June":
                            dsReport.Rows[i]["Month"] = "06/Jun-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "07/July":
                            dsReport.Rows[i]["Month"] = "07/Jul-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "08/August":
                            dsReport.Rows[i]["Month"] = "08/Aug-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "09/September":
                            dsReport.Rows[i]["Month"] = "09/Sep-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "10/October":
                            dsReport.Rows[i]["Month"] = "10/Oct-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "11/November":
                            dsReport.Rows[i]["Month"] = "11/Nov-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "12/December":
                            dsReport.Rows[i]["Month"] = "12/Dec-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;

                        default:
                            break;
                    }

                }


                lblHeader1.Text = ChartHeader;


                // Binding to the table's DefaultView lets DataBind below read the Month and Value
                // columns as point X and Y values.
                chart1.DataSource = dsReport.DefaultView ;
                chart1.Series[0].LegendText = ChartHeader;
                chart1.Series[0].XValueMember = "Month";
                chart1.Series[0].YValueMembers = "Value";
                chart1.DataBind();
                // Set after binding, so points are placed by their position in the table rather
                // than by X value, which is needed because the X values are text labels.
                chart1.Series[0].IsXValueIndexed = true;
                chart1.Series[0].IsValueShownAsLabel = true;
                chart1.ChartAreas[0].AxisX.Title = "Months";
                chart1.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Arial", 10, FontStyle.Bold);
                // A width of 1.0 makes each column fill its whole slot, so adjacent columns touch.
                chart1.Series[0]["PointWidth"] = "1.0";
                // An interval of 1 requests a label for every point. LabelsAngleStep90 lets
                // auto-fit rotate crowded labels in 90-degree steps.
                chart1.ChartAreas[0].AxisX.Interval = 1.0;
                chart1.ChartAreas[0].AxisX.IsLabelAutoFit = true;
                chart1.ChartAreas[0].AxisY.IsLabelAutoFit = true;
                chart1.ChartAreas[0].AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep90;

                ShowDetails();


            }

            catch (System.Exception ex)
            {
                // If any earlier step throws, the summary panel is still attempted from whatever
                // ds holds.
                ShowDetails();
            }
           
        }
        /// <summary>
        /// Loads the income and expense comparison. It calls the same procedure as LoadData but
        /// without the voucher type and salesman parameters, then binds Value to the first series
        /// and Credit to a second one.
        /// </summary>
        public void loadIEChart()
        {
            object[,] param = {{"@BranchID", BranchID},
                               {"@DateFrom", FromDate},{"@DateTo", ToDate}
            };
            // Unlike the other loaders, this database call sits outside any try block.
            ds = DB.ExecuteQuery_SP("[dbo].[spRptMonthlySaleSinglevalue]", param);
            dsReport = ds.Tables[0];
            dsReport.Columns.Add("Month");
            try
            {
                for (int i = 0; i < dsReport.Rows.Count; i++)
                {

                    // Uses the same month-label mapping as loadChart. For example, "12/December"
                    // becomes "12/Dec-" followed by the __group1 value.
                    switch (dsReport.Rows[i]["__group2"].ToString())
                    {
                        case "01/January":
                            dsReport.Rows[i]["Month"] = "01/Jan-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "02/February":
                            dsReport.Rows[i]["Month"] = "02/Feb-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "03/March":
                            dsReport.Rows[i]["Month"] = "03/Mar-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "04/April":
                            dsReport.Rows[i]["Month"] = "04/Apr-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "05/May":
                            dsReport.Rows[i]["Month"] = "05/May-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "06/June":
                            dsReport.Rows[i]["Month"] = "06/Jun-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "07/July":
                            dsReport.Rows[i]["Month"] = "07/Jul-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "08/August":
                            dsReport.Rows[i]["Month"] = "08/Aug-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "09/September":
                            dsReport.Rows[i]["Month"] = "09/Sep-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "10/October":
                            dsReport.Rows[i]["Month"] = "10/Oct-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "11/November":
                            dsReport.Rows[i]["Month"] = "11/Nov-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;
                        case "12/December":
                            dsReport.Rows[i]["Month"] = "12/Dec-" + dsReport.Rows[i]["__group1"]?.ToString();
                            break;

                        default:
                            break;
                    }
                }
                // Created on every call but added only on the first load. After that, Series[1] is
                // the series kept from the earlier call.
                Series column = new Series();
                chart1.DataSource = dsReport.DefaultView;
                chart1.Series[0].XValueMember = "Month";
                chart1.Series[0].YValueMembers = "Value";
                // Without this guard, each refresh would add one more series, and Series[1] would
                // keep pointing at the first one added.
                if (!Refrsh)
                {
                    chart1.Series.Add(column);
                }
                chart1.Series[1].XValueMember = "Month";
                chart1.Series[1].YValueMembers = "Credit";
                chart1.Series[0].IsValueShownAsLabel = true;
                chart1.Series[1].IsValueShownAsLabel = true;
                // The first series draws the Value column but is labelled "Debit", and
                // ShowIEDetails reads a Debit column for its expense figures.
                chart1.Series[0].LegendText = "Debit";
                chart1.Series[1].LegendText = "Credit";
                chart1.Series[0].Color = Color.Red;
                chart1.Series[1].Color = Color.Green;
                chart1.ChartAreas[0].AxisX.Title = "Months";
                chart1.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Arial", 10, FontStyle.Bold);
                chart1.ChartAreas[0].AxisX.Interval = 1.0;
                chart1.ChartAreas[0].AxisX.IsLabelAutoFit = true;
                chart1.ChartAreas[0].AxisY.IsLabelAutoFit = true;
                chart1.ChartAreas[0].AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep90;
                // Fills both halves of the summary panel and makes the second half visible.
                ShowIEDetails();
            }

            catch (System.Exception ex)
            {

            }
        }
        /// <summary>
        /// Each chart-type handler follows the same pattern. It always restyles Series[0], then
        /// tries the series named "Credit". If no series has that name, the lookup throws and the
        /// empty catch leaves only the first series changed.
        /// </summary>
        private void btlCoulmn_Click(object sender, EventArgs e)
        {
            chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            try
            {
                chart1.Series["Credit"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;

            }
            catch (Exception)
            {

            }
        }

        private void btnBar_Click(object sender, EventArgs e)
        {
            chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
            try
            {
                chart1.Series["Credit"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;

            }
            catch (Exception)
            {

            }
        }

        private void btnLine_Click(object sender, EventArgs e)
        {
            chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            try
            {
                chart1.Series["Credit"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            }
            catch (Exception)
            {

            }
        }

        private void btnPie_Click(object sender, EventArgs e)
        {
            // Unchecking the box raises ckbShowLabel_CheckedChanged, which turns off value labels
            // before the chart becomes a pie.
            ckbShowLabel.Checked = false;
            chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            try
            {
                chart1.Series["Credit"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;

            }
            catch (Exception)
            {

            }
        }

        private void btnArea_Click(object sender, EventArgs e)
        {
            chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            try
            {
                chart1.Series["Credit"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;

            }
            catch (Exception)
            {

            }
        }

        private void btnBoxblot_Click(object sender, EventArgs e)
        {
            chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.BoxPlot;
            try
            {
                chart1.Series["Credit"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.BoxPlot;

            }
            catch (Exception)
            {

            }
        }

        private void btnPolar_Click(object sender, EventArgs e)
        {
            // The button is labelled polar, but the series type it applies is Radar.
            chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Radar;
            try
            {
                chart1.Series["Credit"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Radar;

            }
            catch (Exception)
            {

            }
        }

        private void btnPyramid_Click(object sender, EventArgs e)
        {
            chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pyramid;
            try
            {
                chart1.Series["Credit"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pyramid;

            }
            catch (Exception)
            {

            }
        }

        private void btnSpline_Click(object sender, EventArgs e)
        {
            chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            try
            {
                chart1.Series["Credit"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;

            }
            catch (Exception)
            {

            }
        }

        private void btnFunnel_Click(object sender, EventArgs e)
        {
            chart1.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Funnel;
            try
            {
                chart1.Series["Credit"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Funnel;

            }
            catch (Exception)
            {

            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Also runs directly from refresh and from the selector with null arguments. It attaches
        /// the form to the main MDI window, then the VoucherType switch sets the window text and
        /// title and runs the matching loader and chart method. Codes that match no case, such as
        /// the two Quantity codes the selector can set, leave the chart as it was.
        /// </summary>
        private void frmChartView_Load(object sender, EventArgs e)
        {
            MdiParent = ZenbeVia.General.objFrmMain;
            string label = "";
            this.Dock = DockStyle.Fill;
            switch (VoucherType)
            {
                case SalVoucherType.SalesInvoice:
                    this.Text = "Sales";
                    label= "Monthly Sales";
                    lblTitle.Text = "Monthly Sales - Vertical Analysis";
                    // The order matters: LoadData must fill dsReport before loadChart adds the
                    // Month column to it.
                    LoadData();
                    loadChart(label);
                    break;
                case SalVoucherType.PurInvoice:
                    this.Text = "Purchase";
                    label = "Monthly Purchase";
                    lblTitle.Text = "Monthly Purchase - Vertical Analysis";
                    LoadData();
                    loadChart(label);
                    break;
                case SalVoucherType.SalReturn:
                    this.Text = "Sales Return";
                    label = "Monthly Sales Return";
                    lblTitle.Text = "Monthly Sales Return - Vertical Analysis";
                    LoadData();
                    loadChart(label);
                    break;
                case SalVoucherType.PurReturn:
                    this.Text = "Purchase Return";
                    label = "Monthly Purchase Return";
                    lblTitle.Text = "Monthly Purchase Return - Vertical Analysis";
                    LoadData();
                    loadChart(label);
                    break;
                case "IE":
                    this.Text = "Income And Expenses";
       
                    label = "Monthly Income And Expenses";
                    lblTitle.Text = "Monthly Income And Expenses - Vertical Analysis";
                    // There is no separate loader call here, because loadIEChart fetches its own
                    // data.
                    loadIEChart();
                    break;
                case "Debit-------Value":
                    this.Text = "Debit Balance";

                    label = "Monthly Debit Balance";
                    lblTitle.Text = "Monthly Debit Balance - Vertical Analysis";

                    // The debit and credit balance cases bind through loadChart too, so their
                    // procedures must return "__group1", "__group2" and "Value" columns.
                    LoadCData();
                    loadChart(label);

                    break;
                case "Credit--------Value":
                    this.Text = "Credit Balance";

                    label = "Monthly Credit Balance";
                    lblTitle.Text = "Monthly Credit Balance - Vertical Analysis";
                    LoadPData();
                    loadChart(label);
                    break;
                default:
                    break;
            }
           
        }
        /// <summary>
        /// Fills ds and dsReport from the monthly procedure, filtered by voucher type, branch, date
        /// range and salesman. A failure is swallowed, leaving the previous dsReport in place, or
        /// null on the first load.
        /// </summary>
        public void LoadData()
        {

            try
            {
                object[,] param = {
                                     { "@VoucherType", VoucherType }, { "@BranchID", BranchID },
                                     { "@DateFrom", FromDate },{ "@DateTo", ToDate },{ "@SalesManId", SalesManID }
            };
                ds = DB.ExecuteQuery_SP("[dbo].[spRptMonthlySaleSinglevalue]", param);
                dsReport = ds.Tables[0];
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Calls the debit balance procedure with only the branch and date range. On failure it
        /// swallows the error like LoadData.
        /// </summary>
        public void LoadCData()
        {
            try
            {
                object[,] param = {
                         { "@BranchID", BranchID },
                     { "@DateFrom", FromDate },{ "@DateTo", ToDate }
            };
                ds = DB.ExecuteQuery_SP("[dbo].[spRptMonthlyDebitBalance]", param);
                dsReport = ds.Tables[0];
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Calls the credit balance procedure with only the branch and date range. On failure it
        /// swallows the error like LoadData.
        /// </summary>
        public void LoadPData()
        {
            try
            {
                object[,] param = {
                         { "@BranchID", BranchID },
                     { "@DateFrom", FromDate },{ "@DateTo", ToDate }
            };
                ds = DB.ExecuteQuery_SP("[dbo].[spRptMonthlyCreditBalance]", param);
                dsReport = ds.Tables[0];
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Opens the options dialog modally, pre-filled with this form's voucher type and dates.
        /// The salesman filter is ticked and selected only when SalesManID is positive. The
        /// dialog's result is not read back here.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmChartViewDialog objfrm = new frmChartViewDialog();
            objfrm.VoucherType = VoucherType;
            objfrm.FromDate = Convert.ToDateTime( FromDate);
            objfrm.ToDate = Convert.ToDateTime( ToDate);
            if (SalesManID>0)
                {
                objfrm.chkSalesMan.Checked = true;
                objfrm.cbSalesMan.SelectedValue = SalesManID;
            }
            objfrm.ShowDialog();
        }
        /// <summary>
        /// Computes the single-series summary from ds.Tables[0]. Max and Min come from
        /// DataTable.Compute over Value, and the months are found by matching each row's Value text
        /// against those results.
        /// </summary>
        public void ShowDetails()
        {
            lblMaxValue.Text = ds.Tables[0].Compute("Max([Value])","" ).ToString();
            lblMinValue.Text = ds.Tables[0].Compute("Min([Value])", "").ToString();
            int counter = 0;
            Double total = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Matching is by string form. When several rows tie, the last match wins: with
                // values 10, 30, 30, the max month becomes the third row's Month.
                if (ds.Tables[0].Rows[i]["Value"].ToString() == lblMaxValue.Text)
                {
                    lblMaxMonth.Text = ds.Tables[0].Rows[i]["Month"].ToString();
                }
                if (ds.Tables[0].Rows[i]["Value"].ToString() == lblMinValue.Text)
                {
                    lblMinMonth.Text = ds.Tables[0].Rows[i]["Month"].ToString();
                }
                // This fails if any Value cannot be converted to double, for example a null that
                // prints as an empty string.
                total += Convert.ToDouble( ds.Tables[0].Rows[i]["Value"].ToString());
                counter++;
            }
            // Averages over every row. For example, 10 + 20 + 30 over 3 rows gives 20. With zero
            // rows it is 0.0 / 0, which gives NaN rather than an exception.
            lblMonthlyAvg.Text = (total / counter).ToString();
            // Hides the second summary block, which only the two-series income and expense view
            // uses.
            lblHeader2.Visible = false;
            lblMaxValue1.Visible = false;
            lblMinValue1.Visible = false;
            lblMaxMonth1.Visible = false;
            lblMinMonth1.Visible = false;
            lbl1.Visible = false;
            lbl2.Visible = false;
            lbl3.Visible = false;
            lbl4.Visible = false;
            lbl5.Visible = false;
            lblMonthlyAvg1.Visible = false;
        }
        /// <summary>
        /// Fills both summary blocks. Debit statistics go under the "Expences" heading and Credit
        /// statistics under "Income", each using the same max, min, month and average logic as
        /// ShowDetails.
        /// </summary>
        public void ShowIEDetails()
        {
            lblHeader1.Text = "Expences";
            lblMaxValue.Text = ds.Tables[0].Compute("Max(Debit)", "").ToString();
            lblMinValue.Text = ds.Tables[0].Compute("Min(Debit)", "").ToString();
            int counter = 0;
            Double total = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (ds.Tables[0].Rows[i]["Debit"].ToString() == lblMaxValue.Text)
                {
                    lblMaxMonth.Text = ds.Tables[0].Rows[i]["Month"].ToString();
                }
                if (ds.Tables[0].Rows[i]["Debit"].ToString() == lblMinValue.Text)
                {
                    lblMinMonth.Text = ds.Tables[0].Rows[i]["Month"].ToString();
                }
                total += Convert.ToDouble(ds.Tables[0].Rows[i]["Debit"].ToString());
                counter++;
            }
            lblMonthlyAvg.Text = (total / counter).ToString();
            lblHeader2.Text = "Income";
            lblMaxValue1.Text = ds.Tables[0].Compute("Max(Credit)", "").ToString();
            lblMinValue1.Text = ds.Tables[0].Compute("Min(Credit)", "").ToString();
            // Resets the counters, because the same variables are reused for the Credit pass.
            counter = 0;
            total = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (ds.Tables[0].Rows[i]["Credit"].ToString() == lblMaxValue1.Text)
                {
                    lblMaxMonth1.Text = ds.Tables[0].Rows[i]["Month"].ToString();
                }
                if (ds.Tables[0].Rows[i]["Credit"].ToString() == lblMinValue1.Text)
                {
                    lblMinMonth1.Text = ds.Tables[0].Rows[i]["Month"].ToString();
                }
                total += Convert.ToDouble(ds.Tables[0].Rows[i]["Credit"].ToString());
                counter++;
            }
            // Like the Debit average, this divides by the row count, so zero rows give NaN.
            lblMonthlyAvg1.Text = (total / counter).ToString();
            // Shows the second block, which ShowDetails hides for single-series charts.
            lblHeader2.Visible = true;
            lblMaxValue1.Visible = true;
            lblMinValue1.Visible = true;
            lblMaxMonth1.Visible = true;
            lblMinMonth1.Visible = true;
            lbl1.Visible = true;
            lbl2.Visible = true;
            lbl3.Visible = true;
            lbl4.Visible = true;
            lbl5.Visible = true;
            lblMonthlyAvg1.Visible = true;
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies the checkbox state to value labels on the first series, and on the "Credit"
        /// series when such a name exists. A failed lookup is swallowed as in the chart-type
        /// buttons.
        /// </summary>
        private void ckbShowLabel_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbShowLabel.Checked)
            {
                chart1.Series[0].IsValueShownAsLabel = true;
                try
                {
                    chart1.Series["Credit"].IsValueShownAsLabel = true;

                }
                catch (Exception)
                {

                }
            }
            else
            {
                
                chart1.Series[0].IsValueShownAsLabel = false;
                try
                {
                    chart1.Series["Credit"].IsValueShownAsLabel = false;

                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Translates the selector's display text into a routing code, then reruns the load handler
        /// so the chart reflects it. If nothing matches, VoucherType keeps its previous value
        /// before the reload.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbInventory.SelectedItem == "Sales")
            {
                VoucherType = "SLI";
            }
            else if (cmbInventory.SelectedItem == "Purchase")
            {
                VoucherType = "PUR";
            }
            else if (cmbInventory.SelectedItem == "Sales Return")
            {
                VoucherType = "SLR";
            }
            else if (cmbInventory.SelectedItem == "Purchase Return")
            {
                VoucherType = "PUT";
            }
            else if (cmbInventory.SelectedItem == "Income&Expences")
            {
                VoucherType = "IE";
            }
            else if (cmbInventory.SelectedItem == "Debit Balance-Value")
            {
                // These dash-padded codes must match the load handler's case labels character for
                // character, or that view falls through to the switch's default case.
                VoucherType = "Debit-------Value";
            }
            else if (cmbInventory.SelectedItem == "Debit Balance-Quantity")
            {
                VoucherType = "Debit-------Quantity";
            }
            else if (cmbInventory.SelectedItem == "Credit Balance-Value")
            {
                VoucherType = "Credit--------Value";
            }
            else if (cmbInventory.SelectedItem == "Credit Balance-Quantity")
            {
                VoucherType = "Credit---------Quantity";
            }

            // Refrsh is not set on this path, so its value is left as it was.
            frmChartView_Load(null, null);
        }

        /// <summary>
        /// Applies the bubble type to the first series, and to the "Credit" series when present.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            chart1.Series[0].ChartType = SeriesChartType.Bubble;
            try
            {
                chart1.Series["Credit"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bubble;

            }
            catch (Exception)
            {

            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Like the pie button, this unchecks the label box first, which turns value labels off
            // through its CheckedChanged handler.
            ckbShowLabel.Checked = false;
            chart1.Series[0].ChartType = SeriesChartType.Doughnut;
            try
            {
                chart1.Series["Credit"].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Marks the load as a refresh so that loadIEChart does not add a duplicate series, then
        /// repeats the full load with the current field values.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Refrsh = true;
            frmChartView_Load(null, null);
        }

        /// <summary>
        /// Keeps the button panel on the right edge and gives the chart the remaining width. For
        /// example, a form width of 1132 with a 180-wide panel puts the panel at 952 and makes the
        /// chart 952 wide.
        /// </summary>
        private void frmChartView_Resize(object sender, EventArgs e)
        {
            pnlButtons.Left = this.Width - pnlButtons.Width;
            chart1.Width = pnlButtons.Left;
        }

        /// <summary>
        /// Renders the chart to a bitmap and saves it as PNG to the path the user picks. Any
        /// exception, including a null bitmap from CaptureControlAsImage reaching Save, is reported
        /// in an error box.
        /// </summary>
        private void imageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Bitmap bmp = CaptureControlAsImage(chart1);
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Portable Network Graphics (*.png)|*.png";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string fileName = sfd.FileName;
                    bmp.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
                }
                MessageBox.Show("The image file created successfully");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Draws the control at its current size into a new bitmap using Control.DrawToBitmap. The
        /// graphics object is only created and disposed. Any failure returns null instead of
        /// throwing.
        /// </summary>
        private Bitmap CaptureControlAsImage(Control control)
        {
            try
            {
                Bitmap bitmap = new Bitmap(control.Width, control.Height);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    Rectangle rectangle = new Rectangle(0, 0, control.Width, control.Height);
                    control.DrawToBitmap(bitmap, rectangle);
                }
                return bitmap;
            }
            catch
            {
                return null;
            }
        }
    }

    /// <summary>
    /// The voucher type codes frmChartView's selector sets in VoucherType.
    /// </summary>
    internal static class SalVoucherType
    {
        /// <summary>
        /// These are the four codes the load handler sends through LoadData and loadChart. The
        /// selector assigns the same strings as literals.
        /// </summary>
        public const string SalesInvoice = "SLI";
        public const string PurInvoice = "PUR";
        public const string SalReturn = "SLR";
        public const string PurReturn = "PUT";
    }
}
