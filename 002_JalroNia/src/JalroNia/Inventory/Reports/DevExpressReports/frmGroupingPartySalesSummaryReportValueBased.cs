/*
 * Shows a sales or purchase summary as a pivot grid, filled from one stored procedure for the
 * current branch and a chosen date range. The constructor loads the data once, and the Show button
 * reloads it. Each load passes the branch, both dates and the voucher type, binds the first
 * returned table and rebuilds the report title from the form caption and the dates. The field
 * layout and currency formats are set once, and a custom sort handler orders Month by
 * GetMonthNumber rather than by its text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia;
using JalroNia.Inventory;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    using General = ZenbeVia.General;
    public class frmGroupingPartySalesSummaryReportValueBased : ReportFormDevExp
    {
        public string VchrType = "";
        public frmGroupingPartySalesSummaryReportValueBased(string VoucherType)
        {
            InitializeComponent();
            GridViewCode = "607001";
            dtpDateFrom.Value = DateTime.Today.Date;
            VchrType = VoucherType;
            // The first load runs with the from-date set to today and whatever value dtpTo already
            // holds.
            getReport();
            btnShow.Click += new EventHandler(BtnShow_Click);
            if (VchrType == "Sales")
                this.Text = "Sales Summary Report";
            else
                this.Text = "Purchase Summary Report";
            SetGridFields();

            dGrid.CustomFieldSort += DGrid_CustomFieldSort;

        }

        /// <summary>
        /// Compares two Month values by the numbers GetMonthNumber returns for them, so the columns
        /// follow that numeric order; other fields keep the grid's default sort. An exception, such
        /// as a null value reaching ToString, is swallowed before Handled is set, so the grid
        /// orders that pair itself.
        /// </summary>
        private void DGrid_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            try
            {
                if (e.Field.FieldName == "Month")
                {
                    string m1 = e.Value1.ToString();
                    string m2 = e.Value2.ToString();

                    e.Result = GetMonthNumber(m1).CompareTo(GetMonthNumber(m2));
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

        private void SetGridFields()
        {

            // Filter-area fields stay out of the layout until the user drags them in. Year and
            // Month form the column headers, BillDate and PartyBillNo the rows, and CollectedAmt
            // and NetAmt the aggregated cells. Each field name must match a column the procedure
            // returns.
            dGrid.Fields.Add("Group_Name", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("PartyName", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Area", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Region", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("City", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("RouteName", DevExpress.XtraPivotGrid.PivotArea.FilterArea);

            dGrid.Fields.Add("Year", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            dGrid.Fields.Add("Month", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);

            dGrid.Fields.Add("NetCaseQty", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("NetLooseQty", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            
            dGrid.Fields.Add("Group_Code", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("SortOrder", DevExpress.XtraPivotGrid.PivotArea.FilterArea);

            dGrid.Fields.Add("BillDate", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("PartyBillNo", DevExpress.XtraPivotGrid.PivotArea.RowArea);

            dGrid.Fields.Add("DocNo", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("CollectedAmt", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("NetAmt", DevExpress.XtraPivotGrid.PivotArea.DataArea);

            

            // The grid raises CustomFieldSort for Month only because its sort mode is Custom;
            // without this line DGrid_CustomFieldSort is never used for that field.
            dGrid.Fields["Month"].SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Custom;

            dGrid.Fields["NetAmt"].CellFormat.FormatType = FormatType.Numeric;
            dGrid.Fields["NetAmt"].CellFormat.FormatString = General.Currency_Format;

            dGrid.Fields["CollectedAmt"].CellFormat.FormatType = FormatType.Numeric;
            dGrid.Fields["CollectedAmt"].CellFormat.FormatString = General.Currency_Format;


        }

        private void getReport()
        {
            DataSet ds = new DataSet();

            // Each row pairs a parameter name with its value. Taking .Date drops the time part, so
            // both ends of the range are whole days.
            object[,] prms = { {"@BranchID", General.BRANCHID},                                
                                {"@DateFrom", dtpDateFrom.Value.Date},
                                {"@DateTo", dtpTo.Value.Date},                                
                                {"@VchrType", VchrType}      
                                
                             };

            ds = DB.ExecuteQuery_SP("mProc_GroupingPartySalesSummaryReportValueBased", prms);
            // Only the first result table is shown, and Tables[0] throws if the procedure returns
            // no result set.
            dGrid.DataSource = ds.Tables[0];

            // For example, the caption "Sales Summary Report" gives "Sales Summary Report \n ",
            // then the from-date, " to " and the to-date, each in short date form.
            ReportTitle = this.Text + " \n " + dtpDateFrom.Value.ToShortDateString() + " to " + dtpTo.Value.ToShortDateString();
            RestoreDesign();
        }

        private void btnShow_Click_1(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private global::System.ComponentModel.IContainer components = null;
        #region Windows Form Designer generated code
        /// <summary>
        /// The constructor replaces the caption set here with the sales or purchase title.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            btnShow.Click += new EventHandler(btnShow_Click_1);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1077, 453);
            Location = new System.Drawing.Point(0, 0);
            Name = "frmGroupingPartySalesSummaryReportValueBased";
            Text = "Trial Balance";
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
