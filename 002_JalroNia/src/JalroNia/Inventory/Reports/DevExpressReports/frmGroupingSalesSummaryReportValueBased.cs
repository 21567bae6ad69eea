/*
 * Loads sales values for a date range from a stored procedure and shows them in a DevExpress pivot
 * grid, broken down by branch, group and class in rows, with months across the columns. The
 * constructor builds the controls and sets the start date to today. It then runs the query once,
 * wires the Show button, defines the pivot fields and hooks a custom month sort. Each Show click
 * reruns getReport, which rebinds the grid to fresh data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    public class frmGroupingSalesSummaryReportValueBased : ReportFormDevExp
    {
        private System.ComponentModel.IContainer components = null;

        public frmGroupingSalesSummaryReportValueBased()
        {
            InitializeComponent();
            // This runs before Text is replaced below, so GridViewCode takes the designer name set
            // in InitializeComponent, not the display title.
            GridViewCode = Text;
            dtpDateFrom.Value = DateTime.Today.Date;
            getReport();
            btnShow.Click += new EventHandler(BtnShow_Click);
            this.Text = "Grouping wise Value Based Sales Report";
            SetGridFields();
            dGrid.CustomFieldSort += DGrid_CustomFieldSort;
        }

        /// <summary>
        /// Puts Month values in the order of the numbers GetMonthNumber returns for them, rather
        /// than alphabetical order. Other fields keep the default sort because Handled stays false.
        /// If a conversion throws, the exception is swallowed and that pair falls back to the
        /// default comparison.
        /// </summary>
        private void DGrid_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            try
            {
                if (e.Field.FieldName == "Month")
                {
                    string value1 = e.Value1.ToString();
                    string value2 = e.Value2.ToString();
                    e.Result = GetMonthNumber(value1).CompareTo(GetMonthNumber(value2));
                    e.Handled = true;
                }
            }
            catch (Exception)
            {

            }
        }

        private void BtnShow_Click(object sender, EventArgs e)
        {
            getReport();
        }

        /// <summary>
        /// Field names must match the result table's column names. Filter-area fields only narrow
        /// the data, while row and column fields split it.
        /// </summary>
        private void SetGridFields()
        {
            dGrid.Fields.Add("FIRSTYEAR", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("LASTYEAR", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("BRANCH", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("GROUPNAME", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("CLASSNAME", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("DIVISION", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("DEPARTMENTNAME", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("SUBGROUPNAME", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("ITEMNAME", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("MONTH", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("MonthNum", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("SalesValue", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("String", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            dGrid.Fields.Add("Month", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            // Custom mode is what makes the grid raise CustomFieldSort for this field.
            dGrid.Fields["Month"].SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Custom;
            dGrid.Fields["SalesValue"].CellFormat.FormatType = FormatType.Numeric;
            dGrid.Fields["SalesValue"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
        }

        private void getReport()
        {
            DataSet ds = new DataSet();
            // Each row is a parameter name and its value. The two date slots start null and are
            // filled from the pickers below.
            object[,] prms = {
                 { "@BranchId", ZenbeVia.General.BRANCHID },
                { "@DateFrom", null },
                { "@DateTo", null }

            };
            // Only the date part of each picker is passed, so any time of day is dropped.
            prms[1, 1] = dtpDateFrom.Value.Date;
            prms[2, 1] = dtpTo.Value.Date;

            ds = ZenbeVia.DB.ExecuteQuery_SP("SP_RPT_GROUPWISE_MONTH_SALESVALUE", prms);
            // Only the first table returned by the procedure is shown.
            dGrid.DataSource = ds.Tables[0];
            ReportTitle = Text + " From : " + dtpDateFrom.Value.ToShortDateString() + " To : " + dtpTo.Value.ToShortDateString();
            RestoreDesign();
        }
        private void frmGroupingSalesSummaryReportValueBased_Load(object sender, EventArgs e)
        {

        }

        private void btnShow_Click_1(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click_1);
            // 
            // frmGroupingSalesSummaryReportValueBased
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1287, 488);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmGroupingSalesSummaryReportValueBased";
            this.Text = "frmGroupingSalesSummaryReportValueBased";
            this.Load += new System.EventHandler(this.frmGroupingSalesSummaryReportValueBased_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
