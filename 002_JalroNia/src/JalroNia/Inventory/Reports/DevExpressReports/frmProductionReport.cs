/*
 * Shows a production pivot report for the current branch over a date range, filled from the
 * Inventory_BatchNo_ProductionReport stored procedure. The constructor loads the data once, then
 * wires the Show button to getReport, lays out the pivot fields and adds a custom month sort. Each
 * reload binds the first result table, rebuilds the title from the picker dates and calls
 * RestoreDesign.
 */
using DevExpress.XtraPivotGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    public class frmProductionReport : ZenbeVia.Windows.Forms.ReportFormDevExp
    {
        private readonly IContainer components;


        public frmProductionReport()
        {

            components = null;
            InitializeComponent();
            // Set before the constructor's first getReport call, so the grid code is in place when
            // that call reaches RestoreDesign.
            GridViewCode = "PRODUCTN";
            dtpDateFrom.Value = DateTime.Today.Date;
            // Runs before SetGridFields and before Text is replaced, so the first title uses the
            // Text from InitializeComponent.
            getReport();
            btnShow.Click += BtnShow_Click;
            this.Text = "PRODUCTION REPORT";
            SetGridFields();
            dGrid.CustomFieldSort += DGrid_CustomFieldSort;
        }

        /// <summary>
        /// Only the month field is custom-sorted: values are ordered by CompareTo on their
        /// GetMonthNumber results, so results 1 and 12 give Result -1. Exceptions are swallowed,
        /// which leaves Handled false and the grid's default order in place for that pair.
        /// </summary>
        private void DGrid_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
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
        /// Most fields start in the row area, SalesValue and Amount included, and no field is
        /// placed in the data area here; year and month form the column headers.
        /// </summary>
        private void SetGridFields()
        {
            dGrid.Fields.Add("InvoiceDate", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("TransType", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("LedgerCategory", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Bag Liquid Out", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Barcode", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("Remarks", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("Authorised", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("Item", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("GroupName", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("CompanyArea", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("Gst_Reg_Type", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("BatchNo", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("SalesValue", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("StateName", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("Amount", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("Year (InvoiceDate)", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            dGrid.Fields.Add("MonthName (InvoiceDate)", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);

            dGrid.Fields["MonthName (InvoiceDate)"].SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Custom;
            dGrid.Fields["SalesValue"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Amount"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            dGrid.Fields["Amount"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            // A name with no field gives null here; DueDate is not added in this method, so it is
            // formatted only if some other step created it.
            if (dGrid.Fields["DueDate"] != null)
                dGrid.Fields["DueDate"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Bag Liquid Out"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;

            // Sizes the columns to the data bound by the earlier getReport call, now that the
            // fields exist.
            dGrid.BestFit();       
        }

        /// <summary>
        /// Sends the current branch and the date parts of both pickers; only the first returned
        /// table is bound, and Tables[0] throws if the procedure returns none.
        /// </summary>
        private void getReport()
        {
            DataSet tmpDataSet = new DataSet();

            object[,] p = {{"BranchID", ZenbeVia.General.BRANCHID}
				       ,{ "DateFrom", dtpDateFrom.Value.Date }
				       ,{ "DateTo", dtpTo.Value.Date }};

            tmpDataSet= ZenbeVia.DB.ExecuteQuery_SP("Inventory_BatchNo_ProductionReport", p);

            dGrid.DataSource = tmpDataSet.Tables[0];

            // Rebuilt on every load from Text and both picker dates, so after the constructor a
            // title reads "PRODUCTION REPORT From" plus the start date, "To" and the end date.
            ReportTitle = this.Text + " From " + dtpDateFrom.Value.ToShortDateString() + " To " + dtpTo.Value.ToShortDateString();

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
            this.Name = "frmProductionReport";
            this.Text = "Production Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
