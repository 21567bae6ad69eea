/*
 * Shows a stock adjustment variance report in a pivot grid for one warehouse and date range. The
 * form defaults both dates to today. A report is produced either by the Show button or by the
 * parameterized constructor, which preselects a warehouse and dates and runs the report at once.
 * getReport runs the stored procedure spReport_StockAdjustment with branch, warehouse and dates
 * and binds its first table. It then builds the title from the chosen warehouse and dates,
 * rebuilds the grid fields through SetGridFields, and calls RestoreDesign last.
 */
#region Using Directives

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
#endregion

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    /// <summary>
    /// Stock adjuster variance report
    /// </summary>
    #region frmAccount_LedgerMaster_Report
    public partial class frmStockAdjusterVarienceReport : ReportFormDevExp
    {
        public frmStockAdjusterVarienceReport()
        {
            InitializeComponent();
            // Both ends get today's date, so the default range covers a single day.
            dtpDateFrom.Value = dtpTo.Value = System.DateTime.Today.Date;
            cbwarehouse.RefreshWarehouse(true);
            this.Text = FormTitle.StockAdjuster_Varience_Report;
            GridViewCode = GridDevExpViewCodes.rptStockAdjusterVariance;
        }

        #region Constructor to receive date and warehouse id
        public frmStockAdjusterVarienceReport(int WarehouseID, DateTime FromDate, DateTime ToDate)
        {
            InitializeComponent();

            GridViewCode = GridDevExpViewCodes.rptStockAdjusterVariance;
            dtpDateFrom.Value = FromDate;
            dtpTo.Value = ToDate;
            cbwarehouse.RefreshWarehouse(true);

            // The list is loaded just above, since SelectedValue can only match an item once the
            // warehouses are present.
            cbwarehouse.SelectedValue = WarehouseID;
            // Runs the query during construction so the form opens already filled.
            getReport();
            btnShow.Click += new EventHandler(btnShow_Click);
            this.Text = FormTitle.StockAdjuster_Varience_Report;

        }
        #endregion

        #region Account_LedgerMaster_Report
        private void btnShow_Click(object sender, EventArgs e)
        {
            getReport();
        }

        private void SetGridFields()
        {
            // Clearing first stops repeated runs from adding a second copy of each field.
            dGrid.Fields.Clear();
            // The five descriptive columns go to the filter area. The quantity and valuation
            // columns go to the row area.
            dGrid.Fields.Add("Type Of Txn", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Adjustment Code", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Product", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Warehouse Detail", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Unit", DevExpress.XtraPivotGrid.PivotArea.FilterArea);

            dGrid.Fields.Add("Recorded Quantity", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("System Quantity", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("Difference Quantity", DevExpress.XtraPivotGrid.PivotArea.RowArea);

            dGrid.Fields.Add("System Total Valuation", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("Recorded Total Valuation", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("Difference Total Valuation", DevExpress.XtraPivotGrid.PivotArea.RowArea);

            // Only the three valuation fields get the currency format; the quantity fields keep
            // the default.
            dGrid.Fields["System Total Valuation"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["System Total Valuation"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;

            dGrid.Fields["Difference Total Valuation"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Difference Total Valuation"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;

            dGrid.Fields["Recorded Total Valuation"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Recorded Total Valuation"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;


        }

        private void getReport()
        {
            DataSet ds = new DataSet();
            // Each row is a name/value pair for the procedure. The date values start as null and
            // are filled in below. SelectedValue must be non-null here, since ToString is called
            // on it.
            object[,] paramArray ={ 
            { "@BranchID", ZenbeVia.General.BRANCHID }
            ,{"@WarehouseID",cbwarehouse.SelectedValue.ToString()}
                                , { "@DateFrom", null }, { "@DateTo", null }
                };
            // .Date drops the time part, so both bounds are passed as midnight of the chosen days.
            paramArray[2, 1] = dtpDateFrom.Value.Date;
            paramArray[3, 1] = dtpTo.Value.Date;
            ds = ZenbeVia.DB.ExecuteQuery_SP("spReport_StockAdjustment", paramArray);
            dGrid.DataSource = ds.Tables[0];
            // cbwarehouse.Text is the shown warehouse name rather than its ID, and the dates use
            // the short date format.
            ReportTitle = this.Text + " For " + cbwarehouse.Text + " from " + dtpDateFrom.Value.ToShortDateString() + " to " + dtpTo.Value.ToShortDateString();

            // Fields are rebuilt after the new table is bound, so their names match its columns.
            SetGridFields();

            RestoreDesign();

        }
        #endregion
    }
    #endregion
}
