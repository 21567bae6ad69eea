/*
 * Shows a day-wise account summary in a pivot grid. getReport builds name/value parameters for the
 * branch and date range, runs a stored procedure when "Qty" is selected, binds the first result
 * table, then calls RestoreDesign. SetGridFields places the pivot fields in their areas and marks
 * two of them for custom sorting, which DGrid_CustomFieldSort resolves. The Resize handler keeps
 * the selector and its label to the left of the date-from label.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
namespace JalroNia.Inventory.Reports.DevExpressReports
{
    using General = ZenbeVia.General;
    public partial class frmDailySummaryReports : ZenbeVia.Windows.Forms.ReportFormDevExp
    {
        /// <summary>
        /// Order matters here: cbReportof is created by InitializeComponent, and its text must be
        /// "Qty" before the first getReport call, or that call only shows the warning instead of
        /// loading data. The start date defaults to seven days before today.
        /// </summary>
        public frmDailySummaryReports()
        {
            InitializeComponent();
            GridViewCode = "117801011";
            dtpDateFrom.Value = DateTime.Today.AddDays(-7);
            cbReportof.Text = "Qty";
            getReport();
            btnShow.Click += BtnShow_Click;
            this.Text = "Daily Sales Summary";
            SetGridFields();
            dGrid.CustomFieldSort += DGrid_CustomFieldSort;
        }

        /// <summary>
        /// Runs only for the two fields set to custom sort mode. Comparing the numbers from
        /// GetMonthNumber and GetWeekDayNumber orders the labels by calendar position rather than
        /// alphabetically. If an exception is thrown, e.Handled stays false for that pair.
        /// </summary>
        private void DGrid_CustomFieldSort(object sender, DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventArgs e)
        {
            try
            {
                if (e.Field.FieldName == "Year Period")
                {
                    string value1 = e.Value1.ToString();
                    string value2 = e.Value2.ToString();
                    e.Result = GetMonthNumber(value1).CompareTo(GetMonthNumber(value2));
                    e.Handled = true;
                }
                else if (e.Field.FieldName == "Day Period")
                {
                    string value1 = e.Value1.ToString();
                    string value2 = e.Value2.ToString();
                    e.Result = GetWeekDayNumber(value1).CompareTo(GetWeekDayNumber(value2));
                    e.Handled = true;
                }
            }
            catch (Exception) { }
        }

        private void BtnShow_Click(object sender, EventArgs e)
        {
            getReport();
        }
        private void SetGridFields()
        {
            // Clearing first means a repeated call does not add duplicate fields.
            if (dGrid.Fields.Count > 0) dGrid.Fields.Clear();
            dGrid.Fields.Add("Sales", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Purchase", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Production", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("HoldingCharges", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Profit", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("CashInHand", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("BankBalance", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("RepairSendVSReceive", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Period", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("DayNo", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("Branch", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("Posting Type", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("Year Period", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Day Period", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            // Custom mode sends comparisons for these two fields through DGrid_CustomFieldSort.
            dGrid.Fields["Year Period"].SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Custom;
            dGrid.Fields["Day Period"].SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Custom;
            dGrid.Fields["Branch"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Posting Type"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Posting Type"].CellFormat.FormatString = General.Currency_Format;
            dGrid.BestFit();

        }
     

        /// <summary>
        /// values holds one name/value pair per row for DB.ExecuteQuery_SP. The third row starts as
        /// nulls and is filled in before the call. Using .Date drops the time of day from both
        /// bounds.
        /// </summary>
        private void getReport()
        {
            DataSet ds = new DataSet();
            object[,] values = {
                                    {"BRANCHID", General.BRANCHID},
                                    {"DateFrom",null},
                                    {null,null}
                               };
            values[1, 1] = dtpDateFrom.Value.Date;
            values[2 ,0] = "DateTo";
            values[2, 1] = dtpTo.Value.Date;
            // With an empty selection, only the warning appears. No query runs, and the grid keeps
            // its previous data.
            if (cbReportof.Text == "")
            {
                General.ShowMessageBox("Select Qty and Amount!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                     MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                switch ((cbReportof.Text))
                {
                    case "Qty":
                        ds = DB.ExecuteQuery_SP("sp_Account_Day_wise_Summary_V2_V4", values);
                        break;
                }

                dGrid.DataSource = ds.Tables[0];
                RestoreDesign();
            }

        }

        /// <summary>
        /// Both controls are anchored top-right, so their Left is recomputed from lblDateFrom. For
        /// example, with the label at 764 and a combo width of 250, the combo moves to 504 and
        /// label2 to 454. Any exception is ignored.
        /// </summary>
        private void frmDailySummaryReports_Resize(object sender, EventArgs e)
        {
            try
            {
                cbReportof.Left = lblDateFrom.Left - cbReportof.Width - 10;
                label2.Left = cbReportof.Left - 50;
            }
            catch (Exception)
            {

            }
        }
    }
}
