/*
 * Shows routewise sales and collections in a pivot grid, loaded from one stored procedure for the
 * current branch and a date range. The constructor loads the data once, and the Show button
 * reloads it. Each load binds the first result table and rebuilds the title from the caption and
 * the dates. Year and Month form the rows, bill dates the columns, and the net and collected
 * amounts the cells, with Month ordered by GetMonthNumber through a custom sort handler.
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
    public class frmRoutewiseSalesAndCollectionsReport : ReportFormDevExp
    {
        public string VchrType = "";
        public frmRoutewiseSalesAndCollectionsReport()
        {
            InitializeComponent();
            GridViewCode = "607001";
            dtpDateFrom.Value = DateTime.Today.Date;
            getReport();
            btnShow.Click += new EventHandler(BtnShow_Click);
            SetGridFields();
            this.Text = "Routewise Sales & Collections";

            dGrid.CustomFieldSort += DGrid_CustomFieldSort;

        }

        /// <summary>
        /// Orders Month values by their GetMonthNumber results and leaves every other field to the
        /// default sort. Any exception is swallowed before Handled is set, so the grid then orders
        /// that pair itself.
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

            // If any Add or format step throws, the exception is swallowed and the remaining steps
            // are skipped, so the grid can open with only some of its fields in place.
            try
            {
                dGrid.Fields.Add("Route", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                dGrid.Fields.Add("RouteType", DevExpress.XtraPivotGrid.PivotArea.FilterArea);

                dGrid.Fields.Add("Year", DevExpress.XtraPivotGrid.PivotArea.RowArea);
                dGrid.Fields.Add("Month", DevExpress.XtraPivotGrid.PivotArea.RowArea);

                dGrid.Fields.Add("Region", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                dGrid.Fields.Add("BillDate", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);

                dGrid.Fields.Add("NetAmt", DevExpress.XtraPivotGrid.PivotArea.DataArea);
                dGrid.Fields.Add("CollectedAmt", DevExpress.XtraPivotGrid.PivotArea.DataArea);



                // Custom sort mode is what makes the grid call DGrid_CustomFieldSort for Month.
                dGrid.Fields["Month"].SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Custom;

                dGrid.Fields["NetAmt"].CellFormat.FormatType = FormatType.Numeric;
                dGrid.Fields["NetAmt"].CellFormat.FormatString = General.Currency_Format;

                dGrid.Fields["CollectedAmt"].CellFormat.FormatType = FormatType.Numeric;
                dGrid.Fields["CollectedAmt"].CellFormat.FormatString = General.Currency_Format;


            }
            catch (Exception)
            {                
            }
        }

        private void getReport()
        {
            DataSet ds = new DataSet();

            // Only the branch and the two dates are sent, with .Date removing the time part; this
            // procedure takes no voucher type.
            object[,] prms = { {"@BranchID", General.BRANCHID},
                                {"@DateFrom", dtpDateFrom.Value.Date},
                                {"@DateTo", dtpTo.Value.Date} };

            // The square brackets quote the procedure name as a T-SQL identifier. Only the first
            // returned table is bound, and indexing it throws if no result set comes back.
            ds = DB.ExecuteQuery_SP("[rptProc_Inv_RoutewiseSalesAndCollReport]", prms);
            dGrid.DataSource = ds.Tables[0];

            // The title is the caption, " \n ", the from-date, " to " and the to-date, each in
            // short date form, and it is rebuilt on every load.
            ReportTitle = this.Text + " \n " + dtpDateFrom.Value.ToShortDateString() + " to " + dtpTo.Value.ToShortDateString();
            RestoreDesign();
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
        /// The constructor sets the caption to "Routewise Sales &amp; Collections", replacing the
        /// one set here.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            btnShow.Click += new EventHandler(BtnShow_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1077, 453);
            Location = new System.Drawing.Point(0, 0);
            Name = "frmRoutewiseSalesAndCollectionsReport";
            Text = "Trial Balance";
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
