/*
 * Shows a day's counter list for the current branch as a grid with a bold total row. The date
 * comes from AsOnDate. Load, the refresh button and the previous/next buttons all call
 * generateReport. That method runs the stored procedure, copies each result row into ten named
 * grid columns, and then calls calculateSummary. calculateSummary writes column sums into the
 * grid's last row. The previous and next buttons move AsOnDate by one day before rebuilding, and
 * the form and title captions show the date as dd-MMM-yyyy.
 */
using System;
using ZenbeVia;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmCounterReportGlobal : ReportForm
    {
        public DateTime AsOnDate;
        /// <summary>
        /// Index of the total row, set on each calculateSummary run.
        /// </summary>
        int lastRow =0;
        public frmCounterReportGlobal()
        {
            InitializeComponent();
            // When the base form's flag is set, another open form with the same name is closed
            // before this one takes its place.
            if (CloseFormIfOpened == true) CloseOpenedForm(this.Name);
            this.MdiParent = General.objFrmMain ;
            // These buttons and the grid are inherited controls, so their handlers are wired here
            // rather than in InitializeComponent.
            btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            dgvReport.CellDoubleClick +=new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click on the last row, which is the total row, returns at once.
                if (dgvReport.Rows.Count - 1 == e.RowIndex) return;

            }
            catch (Exception ex)
            { 


            }
        }
        private void btnOptions_Click(object sender, EventArgs e)
        {
            
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        void generateReport()
        {
            // The grid is emptied and unbound so the rows are added by hand below.
            dgvReport.ClearGridView();
            dgvReport.Rows.Clear();
            dgvReport.DataSource = null;
            object[,] paramList = { { "@branchid", General.BRANCHID }, {"@AsOnDate",Convert.ToDateTime(AsOnDate) } };
            DataSet ds=new DataSet();
            // In the global mode the procedure name is qualified with another database name;
            // otherwise it resolves in the current database.
            if (General.IS_APP_GLOBAL)
            {
                 ds = DB.ExecuteQuery_SP("BriterelAppGlobal..usp_counterreport_global", paramList);
            }
            else
            {
                ds = DB.ExecuteQuery_SP("usp_counterreport_global", paramList);
            }
            // When the first table is empty, no columns or rows are built. The caption is still
            // updated.
            if (ds.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // Two blank rows are appended to the result table and copied into the grid
                    // like data rows. calculateSummary then writes totals into the last of them.
                    // For example, 3 result rows give a 5-row grid with the total row at index 4.
                    DataRow dr = ds.Tables[0].NewRow();


                    ds.Tables[0].Rows.Add(dr);
                    dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(dr);
                    int k = 0;

                    // Columns are rebuilt on every run. The later lookups use a different letter
                    // case from these names, for example "block" for "Block", and rely on grid
                    // name lookup ignoring case.
                    dgvReport.ColumnCount = 10;
                    dgvReport.Columns[0].Name = "#";
                    dgvReport.Columns[0].Width = 100;
                    dgvReport.Columns[1].Name = "Name";
                    dgvReport.Columns[1].Width = 200;
                    dgvReport.Columns[2].Name = "Block";
                    dgvReport.Columns[2].Width = 100;
                    dgvReport.Columns[3].Name = "Pin";
                    dgvReport.Columns[3].Width = 100;
                    dgvReport.Columns[4].Name = "City";
                    dgvReport.Columns[4].Width = 100;
                    dgvReport.Columns[5].Name = "State";
                    dgvReport.Columns[5].Width = 100;
                    dgvReport.Columns[6].Name = "counterid";
                    dgvReport.Columns[6].Width = 100;
                    dgvReport.Columns[7].Name = "userid";
                    dgvReport.Columns[7].Width = 100;
                    dgvReport.Columns[8].Name = "pass";
                    dgvReport.Columns[8].Width = 100;
                    dgvReport.Columns[9].Name = "customerid";
                    dgvReport.Columns[9].Width = 30;

                    if (ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // k always equals i here, so each grid row matches the same table row.
                            dgvReport.Rows.Add();
                            dgvReport.Rows[k].Cells["#"].Value = ds.Tables[0].Rows[i]["RowNo"].ToString();
                            dgvReport.Rows[k].Cells["Name"].Value = ds.Tables[0].Rows[i]["Name"].ToString();

                            dgvReport.Rows[k].Cells["block"].Value = ds.Tables[0].Rows[i]["block"].ToString();
                            dgvReport.Rows[k].Cells["City"].Value = ds.Tables[0].Rows[i]["city"].ToString();
                            dgvReport.Rows[k].Cells["State"].Value = ds.Tables[0].Rows[i]["state"].ToString();
                            dgvReport.Rows[k].Cells["pin"].Value = ds.Tables[0].Rows[i]["pin"].ToString();
                           
                            dgvReport.Rows[k].Cells["counterid"].Value = ds.Tables[0].Rows[i]["counterid"].ToString();
                            dgvReport.Rows[k].Cells["userid"].Value = ds.Tables[0].Rows[i]["userid"].ToString();
                           
                            dgvReport.Rows[k].Cells["pass"].Value = ds.Tables[0].Rows[i]["pass"].ToString();
                            dgvReport.Rows[k].Cells["customerid"].Value = ds.Tables[0].Rows[i]["customerid"].ToString();

                            k += 1;
                        }

                    }
                }
                catch (Exception ex)
                {
                }
            }
            // The block column exists only after a run that returned data, so this styling is
            // skipped until then. The customerid column is kept as data but hidden.
            if (dgvReport.Columns.Contains("block"))
            {
            dgvReport.Columns["block"].DefaultCellStyle.Alignment =DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["pin"].DefaultCellStyle.Alignment =DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["City"].DefaultCellStyle.Alignment =DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["State"].DefaultCellStyle.Alignment =DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["counterid"].DefaultCellStyle.Alignment =DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["userid"].DefaultCellStyle.Alignment =DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["pass"].DefaultCellStyle.Alignment =DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["customerid"].Visible = false;
            }
            calculateSummary();
            
            this.Text=lblReportTitle.Text = "Counter Report - " + AsOnDate.ToString("dd-MMM-yyyy");
        }
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                this.lastRow = dgvReport.Rows.Count - 1;
                // Each sum is taken over the named grid column by the grid's own helper and shown
                // with two decimals.
                dgvReport.Rows[lastRow].Cells["Name"].Value = "Total";
                dgvReport.Rows[lastRow].Cells["block"].Value = dgvReport.CalculateColumnSum("block").ToString("N2");
                dgvReport.Rows[lastRow].Cells["pin"].Value = dgvReport.CalculateColumnSum("pin").ToString("N2");
                dgvReport.Rows[lastRow].Cells["city"].Value = dgvReport.CalculateColumnSum("city").ToString("N2");
                dgvReport.Rows[lastRow].Cells["state"].Value = dgvReport.CalculateColumnSum("state").ToString("N2");
                dgvReport.Rows[lastRow].Cells["counterid"].Value = dgvReport.CalculateColumnSum("counterid").ToString("N2");
                dgvReport.Rows[lastRow].Cells["userid"].Value = dgvReport.CalculateColumnSum("userid").ToString("N2");
                dgvReport.Rows[lastRow].Cells["pass"].Value = dgvReport.CalculateColumnSum("pass").ToString("N2");

                dgvReport.SetRowBold(lastRow);
                
            }
        }

        private void frmCounterReportGlobal_Load(object sender, EventArgs e)
        {
            generateReport();
        }

        private void frmCounterReportGlobal_Shown(object sender, EventArgs e)
        {
            // Bold is applied to the last row again once the form is first shown.
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // The date moves back one day and the whole report is rebuilt for it, so repeated
            // clicks step through earlier days.
            AsOnDate = AsOnDate.AddDays(-1);
            generateReport();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {

            // Same as the previous button, one day forward.
            AsOnDate = AsOnDate.AddDays(1);
            generateReport();

        }

    }
}
