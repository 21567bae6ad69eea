/*
 * Shows a pivot grid of sales quantity data for the current branch between two dates, loaded from
 * a stored procedure. The constructor runs InitializeComponent, sets the grid code and start date,
 * loads the data once through getReport, then wires the Show button and lays out the pivot fields.
 * Each later click calls getReport again with the current picker dates. A custom sort handler
 * orders the month column field by the value GetMonthNumber gives each entry rather than by its
 * text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    public class frmGroupingSalesSummaryReportQtyBased : ZenbeVia.Windows.Forms.ReportFormDevExp
    {
        /// <summary>
        /// Stays null here, so Dispose skips it and only the base class is disposed.
        /// </summary>
        private readonly IContainer components;


        public frmGroupingSalesSummaryReportQtyBased()
        {

            components = null;
            InitializeComponent();
            // Set before the first getReport call below, so the grid code is already in place when
            // that call reaches RestoreDesign.
            GridViewCode = "SALESGSQTY";
            // Only the start date is set here; the end picker is left as it is.
            dtpDateFrom.Value = DateTime.Today.Date;
            // Data loads before SetGridFields adds the pivot fields and before Text gets its
            // upper-case value, so this first ReportTitle is built from the Text set in
            // InitializeComponent.
            getReport();
            btnShow.Click += BtnShow_Click;
            this.Text = "GROUPING SALES SUMMARY QTY BASED";
            SetGridFields();
            // Only the month field is switched to Custom sort mode (in SetGridFields), so this
            // handler does work for that field alone.
            dGrid.CustomFieldSort += DGrid_CustomFieldSort;
        }

        /// <summary>
        /// For the month field, each value's GetMonthNumber result is compared with CompareTo:
        /// results 3 and 11 give Result -1, so the first value sorts before the second. Any
        /// exception is caught and dropped, which leaves Handled false, and the grid then uses its
        /// own order for that pair.
        /// </summary>
        private void DGrid_CustomFieldSort(object sender, DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventArgs e)
        {
            try
            {
                if (e.Field.FieldName == "MonthName (InvoiceDate)")
                {
                    string val1 = e.Value1.ToString();
                    string val2 = e.Value2.ToString();
                    e.Result = GetMonthNumber(val1).CompareTo(GetMonthNumber(val2));
                    e.Handled = true;
                }
            }
            catch (Exception ex) { }
        }

        private void BtnShow_Click(object sender, EventArgs e)
        {
            getReport();
        }

        /// <summary>
        /// Adds a pivot field for each column expected in the result set and picks its starting
        /// area: filter fields act as criteria, row and column fields form the headers, and
        /// SalesValue and Amount fill the data cells.
        /// </summary>
        private void SetGridFields()
        {
            dGrid.Fields.Add("ItemSubGroupName", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("ItemName", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("LedgerCategory", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("InvoiceDate", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("TransType", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("GroupName", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("LedgerGroupCategory", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Remarks", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Authorised", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("CompanyArea", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Gst_Reg_Type", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("DivisionName", DevExpress.XtraPivotGrid.PivotArea.FilterArea);

            dGrid.Fields.Add("SalesValue", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("Amount", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("StateName", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Qty", DevExpress.XtraPivotGrid.PivotArea.FilterArea);


            // Year is added before the month field, so in the column area months sit under each
            // year.
            dGrid.Fields.Add("Year (InvoiceDate)", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            dGrid.Fields.Add("MonthName (InvoiceDate)", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);

            dGrid.Fields["MonthName (InvoiceDate)"].SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Custom;

            dGrid.Fields.Add("PcsKg", DevExpress.XtraPivotGrid.PivotArea.FilterArea);

            // Qty and PcsKg start in the filter area but still get Currency_Format, so a user who
            // drags them into the data area sees them formatted like the value fields.
            dGrid.Fields["Qty"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Qty"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["SalesValue"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["SalesValue"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["Amount"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Amount"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["PcsKg"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["PcsKg"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
        }


        /// <summary>
        /// Both branches pass the same BranchID, DateFrom and DateTo; only the stored procedure
        /// name depends on DBID_VALUE.
        /// </summary>
        private void getReport()
        {
            DataSet tmpDataSet = new DataSet();


            if (ZenbeVia.General.DBID_VALUE == "POLOGATHSAL")
            {
                object[,] p = {{"BranchID", ZenbeVia.General.BRANCHID}
				       ,{ "DateFrom", dtpDateFrom.Value.Date}
				       ,{ "DateTo", dtpTo.Value.Date } };

                tmpDataSet = ZenbeVia.DB.ExecuteQuery_SP("New_Sales_Summary_Qty_Based_Polo_Gath", p);
            }
            else
            {
                object[,] p = {{"BranchID", ZenbeVia.General.BRANCHID}
				       ,{ "DateFrom", dtpDateFrom.Value.Date}
				       ,{ "DateTo", dtpTo.Value.Date } };
                tmpDataSet = ZenbeVia.DB.ExecuteQuery_SP("New_Sales_Summary_Qty_Based", p);
            }
            // Only the first result table is bound, and Tables[0] throws if the procedure returns
            // no table.
            dGrid.DataSource = tmpDataSet.Tables[0];

            // Reads Text at call time, so after the constructor finishes, clicks give a title such
            // as "GROUPING SALES SUMMARY QTY BASED From" plus the start date, "To" and the end
            // date as short date strings.
            ReportTitle = this.Text + " From " + dtpDateFrom.Value.ToShortDateString() + " To " + dtpTo.Value.ToShortDateString();

            // Runs after every rebind, including the first one in the constructor, which comes
            // before SetGridFields.
            RestoreDesign();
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
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click_1);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 453);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmGroupingSalesSummaryReportQtyBased";
            this.Text = "Grouping Sales Summary Qty Based";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
