/*
 * Shows a pivot-grid summary of sales invoice lines, with branch names as columns and year and
 * month as rows. The constructor sets defaults for the public filter fields and builds the
 * controls. It then registers the pivot fields, loads the supplier list and hooks custom sort and
 * summary handlers. Both the form's Load event and the Show button call getReport. It runs a
 * stored procedure for the signed-in branch, the chosen date range and an optional supplier, then
 * binds the first result table and sets the report title. Profit and ExpressProfit cells are
 * computed as ratio percentages rather than plain sums.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using ZenbeVia;
using ZenleTo;

using DevExpress.XtraPivotGrid;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    public class frmGroupedSalesSummary : ZenbeVia.Windows.Forms.ReportFormDevExp

    {


        public frmGroupedSalesSummary()
        {

            VoucherType = ZenbeVia.VoucherTypes.SalesInvoice;

            BranchName = "";
            Red = "";
            Blue = "";

            ProductCategory = "";
            Group = "";
            Section = "";

            BranchID = -1;

            ProductGroupID = -1;
            GroupCategoryID = -1;
            SectionID = -1;

            IsSectionwise = false;
            IsBrandwise = false;
            ShowTransactionTimeProfit = true;

            // Dispose only disposes this container when it is not null, so it starts out null
            // before the designer code runs.
            components = null;
            // This must run before SetGridFields and refreshAccountLedgers below, because
            // cbSupplier and chkSupplier are only created inside it.
            InitializeComponent();

            this.GridViewCode = ZenbeVia.CustomReportDesignCode.GroupedSalesSummaryReport;


            // Only the start date is set here, so a freshly opened report starts from today's
            // date.
            dtpDateFrom.Value = DateTime.Today.Date;
            MdiParent = ZenbeVia.General.objFrmMain;

            this.Text = "Grouped Sales Summary";
            // Fields are registered before the handlers are attached and before Load runs
            // getReport, so the bound table's columns find matching fields.
            SetGridFields();
            cbSupplier.refreshAccountLedgers();


            // Both handlers act on field names set up in SetGridFields: the sort handler needs
            // Month's custom sort mode, and the summary handler needs the custom summary type on
            // Profit and ExpressProfit.
            this.dGrid.CustomFieldSort += new DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventHandler(this.DGrid_CustomFieldSort);
            this.dGrid.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.DGrid_CustomSummary);
        }

        public string VoucherType;

        public string BranchName;
        public string Red;
        public string Blue;

        public string ProductCategory;
        public string Group;
        public string Section;


        public long BranchID;

        public long ProductGroupID;
        public long GroupCategoryID;
        public long SectionID;

        public bool IsCategorywise;
        public bool IsSectionwise;
        public bool IsBrandwise;

        public bool ShowTransactionTimeProfit;
        // Set by the caller to show a "please wait" window while the report first loads.
        public bool ShowLoadProgress;

        private System.ComponentModel.IContainer components;
        public ZenleTo.AccLedgerCombo cbSupplier;
        public ZenbeVia.Windows.Forms.CheckBox chkSupplier;

        /// <summary>
        /// Replaces the grid's own total for Profit and ExpressProfit cells with a percentage built
        /// from the rows behind that cell, so a cell's value is not a sum of the row values.
        /// </summary>
        private void DGrid_CustomSummary(object sender, DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgs e)
        {


            try
            {


                // Grouping and then summing each group gives the same total as summing every
                // drill-down row. For example, ProfitPercentage rows totalling 30 over ProfitBase
                // rows totalling 200 give 30 / 200 * 100 = 15.00.
                if (e.DataField.ToString() == "Profit")
                {

                    // The casts to decimal throw if a value is not a boxed decimal, such as
                    // DBNull. The outer catch then leaves CustomValue unset for that cell.
                    var _val1 = (e.CreateDrillDownDataSource().Cast<PivotDrillDownDataRow>()
                             .GroupBy(r => r["ProfitPercentage"])
                             .Select(g => g.Sum(v => (decimal)v["ProfitPercentage"]))).Sum();

                    var _val2 = (e.CreateDrillDownDataSource().Cast<PivotDrillDownDataRow>()
                             .GroupBy(r => r["ProfitBase"])
                             .Select(g => g.Sum(v => (decimal)v["ProfitBase"]))).Sum();


                    try
                    {

                        // When the base sums to zero, decimal division throws
                        // DivideByZeroException, and the cell shows 0.
                        e.CustomValue = Math.Round(_val1 / _val2 * 100, 2);
                    }
                    catch (Exception ex)
                    {

                        e.CustomValue = 0;

                    }


                }
                else if (e.DataField.ToString() == "ExpressProfit")
                {

                    // The numerator is the same ProfitPercentage total used for Profit; only the
                    // denominator changes to ExpressProfitBase.
                    var _val1 = (e.CreateDrillDownDataSource().Cast<PivotDrillDownDataRow>()
                             .GroupBy(r => r["ProfitPercentage"])
                             .Select(g => g.Sum(v => (decimal)v["ProfitPercentage"]))).Sum();

                    var _val2 = (e.CreateDrillDownDataSource().Cast<PivotDrillDownDataRow>()
                             .GroupBy(r => r["ExpressProfitBase"])
                             .Select(g => g.Sum(v => (decimal)v["ExpressProfitBase"]))).Sum();


                    try
                    {

                        e.CustomValue = Math.Round(_val1 / _val2 * 100, 2);
                    }
                    catch (Exception ex)
                    {

                        e.CustomValue = 0;

                    }


                }



            }

            catch (Exception ex) { }


        }

        /// <summary>
        /// Orders Month values by the numbers GetMonthNumber returns for their text, instead of
        /// alphabetically. Every other field keeps the grid's default ordering because Handled
        /// stays false for it.
        /// </summary>
        private void DGrid_CustomFieldSort(object sender, DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventArgs e)
        {
            try
            {


                if (e.Field.FieldName == "Month")
                {
                    // Get values to compare.
                    string val1 = e.Value1.ToString();
                    string val2 = e.Value2.ToString();
                    // Compare values as numbers.
                    e.Result = GetMonthNumber(val1).CompareTo(GetMonthNumber(val2));

                    // Without Handled set, the grid ignores e.Result and falls back to its own
                    // comparison.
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
        /// Each name must match a column of the stored procedure's result table for the field to
        /// show data. Fields placed in the filter area are available but do not shape the grid
        /// until the user moves them.
        /// </summary>
        private void SetGridFields()
        {

            dGrid.Fields.Add("BranchHead", PivotArea.FilterArea);
            dGrid.Fields.Add("BranchName", PivotArea.ColumnArea);
            dGrid.Fields.Add("GrossAmount", PivotArea.FilterArea);
            dGrid.Fields.Add("Discount", PivotArea.FilterArea);
            dGrid.Fields.Add("UnitPrice", PivotArea.FilterArea);
            dGrid.Fields.Add("Category", PivotArea.FilterArea);
            dGrid.Fields.Add("Section", PivotArea.FilterArea);
            dGrid.Fields.Add("Tax", PivotArea.FilterArea);
            dGrid.Fields.Add("TotalAmount", PivotArea.FilterArea);
            dGrid.Fields.Add("Cost", PivotArea.FilterArea);
            dGrid.Fields.Add("NetCost", PivotArea.FilterArea);
            dGrid.Fields.Add("ProductCode", PivotArea.FilterArea);
            dGrid.Fields.Add("ProfitBase", PivotArea.FilterArea);
            dGrid.Fields.Add("ProfitPercentage", PivotArea.FilterArea);
            dGrid.Fields.Add("ProductName", PivotArea.FilterArea);
            dGrid.Fields.Add("BarCode", PivotArea.FilterArea);
            dGrid.Fields.Add("Brand", PivotArea.FilterArea);
            dGrid.Fields.Add("Created", PivotArea.FilterArea);
            dGrid.Fields.Add("CreatedBy", PivotArea.FilterArea);
            dGrid.Fields.Add("Model", PivotArea.FilterArea);
            dGrid.Fields.Add("Modified", PivotArea.FilterArea);
            dGrid.Fields.Add("Profit", PivotArea.FilterArea);
            dGrid.Fields.Add("ExpressProfit", PivotArea.FilterArea);
            dGrid.Fields.Add("ExpressProfitBase", PivotArea.FilterArea);
            dGrid.Fields.Add("ModifiedBy", PivotArea.FilterArea);
            dGrid.Fields.Add("Size", PivotArea.FilterArea);
            dGrid.Fields.Add("SKU", PivotArea.FilterArea);
            dGrid.Fields.Add("ModelName", PivotArea.FilterArea);
            dGrid.Fields.Add("TransactionTime", PivotArea.FilterArea);
            dGrid.Fields.Add("InvoiceDate", PivotArea.FilterArea);
            dGrid.Fields.Add("DeliveryTime", PivotArea.FilterArea);
            dGrid.Fields.Add("Type", PivotArea.FilterArea);
            dGrid.Fields.Add("VATRate", PivotArea.FilterArea);
            // Quantity and Net Amt are the only data-area fields at start. BranchName gives the
            // columns, and Year then Month nest as the row headers.
            dGrid.Fields.Add("Quantity", PivotArea.DataArea);
            dGrid.Fields.Add("Net Amt", PivotArea.DataArea);
            dGrid.Fields.Add("Year", PivotArea.RowArea);
            dGrid.Fields.Add("Month", PivotArea.RowArea);
            (dGrid.Fields["Month"]).SortMode = PivotSortMode.Custom;
            dGrid.Fields["Quantity"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Quantity"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["Quantity"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Quantity"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["ProfitBase"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Profit"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["ExpressProfit"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // A Custom summary type makes the grid ask DGrid_CustomSummary for these two fields'
            // cell values.
            dGrid.Fields["Profit"].SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            dGrid.Fields["ExpressProfit"].SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            dGrid.Fields["ExpressProfitBase"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Cost"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Cost"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["ProfitPercentage"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["ProfitPercentage"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["UnitPrice"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["UnitPrice"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["GrossAmount"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["GrossAmount"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["Discount"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Discount"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["NetCost"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["NetCost"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["Tax"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Tax"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["TotalAmount"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["TotalAmount"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["Net Amt"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["Net Amt"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            dGrid.Fields["TransactionTime"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Text outside the numeric placeholders is copied literally, so a value of 1.25 shows
            // as "1.25 days" and 3 shows as "3 days".
            dGrid.Fields["TransactionTime"].CellFormat.FormatString = "0.#### days";
        }

        /// <summary>
        /// Builds the query from the form's controls, binds the result and updates the title. Both
        /// the Load handler and the Show button use it.
        /// </summary>
        private void getReport()
        {
            // Zero is passed as the supplier when the checkbox is clear. Convert.ToInt32 also
            // turns a null SelectedValue into 0.
            int supplierid = 0;

            if (this.chkSupplier.Checked)
            {
                supplierid = Convert.ToInt32(cbSupplier.SelectedValue);
            }


            DataSet ds = new DataSet();

            // Taking .Date drops the time of day from both pickers, so the procedure receives
            // midnight values for the range ends.
            Object[,] param ={
                  { "@Branch_ID", ZenbeVia.General.BRANCHID},
                  { "@DateFrom",  dtpDateFrom.Value.Date},
                  { "@DateTo",  dtpTo.Value.Date},
                  { "@SuppLedger_ID",supplierid }
                 };
            // The query runs outside the try block, so a database error reaches the caller: the
            // Load handler or the button click.
            ds = ZenbeVia.DB.ExecuteQuery_SP("GroupedSalesSummaryReport", param);
            
            
            

            // Exceptions from binding, building the title or RestoreDesign are swallowed, and the
            // grid keeps whatever state it reached.
            try
            {
                dGrid.DataSource = ds.Tables[0];
                ReportTitle = "Grouped Sales Summary from " + dtpDateFrom.Value.ToShortDateString() + " to " + dtpTo.Value.ToShortDateString();

                if (this.chkSupplier.Checked == true)
                {

                    // The supplier clause uses the combo's displayed text, while the query used
                    // its selected value.
                    ReportTitle = ReportTitle + " For Supplier " + this.cbSupplier.Text;
                }

                RestoreDesign();
            }
            catch (Exception ex) { }

        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs the first query when the form is shown, optionally behind a wait window.
        /// </summary>
        private void frmGroupedSalesSummary_Load(object sender, EventArgs e)
        {
            ZenbeVia.frmSyncProgress progress = null;
            if (ShowLoadProgress)
            {
                progress = new ZenbeVia.frmSyncProgress("Please wait...");
                progress.Show();
                // Refresh paints the wait window right away, because getReport then blocks the UI
                // thread until the query returns.
                progress.Refresh();
            }
            try
            {
                getReport();
            }
            finally
            {
                // The finally block closes the wait window even when getReport throws.
                if (progress != null) progress.Close();
            }
        }


        #region WindowsDesign

        /// <summary>
        /// Positions the date pickers, labels and Show button, adds the supplier checkbox and
        /// combo, and wires the Click and Load handlers. Each SetChildIndex(…, 0) brings a control
        /// to the front, so cbSupplier, set last, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbSupplier = new  ZenleTo.AccLedgerCombo();
            this.chkSupplier = new  ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            //
            // dtpDateFrom
            //
            this.dtpDateFrom.Location = new System.Drawing.Point(609, -2);
            this.dtpDateFrom.Size = new System.Drawing.Size(114, 20);
            //
            // btnShow
            //
            this.btnShow.Location = new System.Drawing.Point(1004, 12);
            this.btnShow.Click += new System.EventHandler(this.BtnShow_Click);
            //
            // dtpTo
            //
            this.dtpTo.Location = new System.Drawing.Point(609, 19);
            this.dtpTo.Size = new System.Drawing.Size(114, 20);
             
            //
            // lblDateTo
            //
            this.lblDateTo.Location = new System.Drawing.Point(545, 22);
            this.lblDateFrom.Location = new System.Drawing.Point(545, 2);
            // 
            // cbSupplier
            // 
            this.cbSupplier.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbSupplier.AllowDrop = true;
            this.cbSupplier.AllowEmptyString = true;
            this.cbSupplier.AllowNonListItem = false;
            this.cbSupplier.AutoFocusToPreviousControl = true;
            this.cbSupplier.AutoFoucsToNextControl = true;
            this.cbSupplier.ControlCode = null;
            this.cbSupplier.ControlValue = null;
            this.cbSupplier.FormattingEnabled = true;
            this.cbSupplier.HasControlKeyPressed = false;
            this.cbSupplier.IsValueChanged = false;
            this.cbSupplier.Location = new System.Drawing.Point(729, 17);
            this.cbSupplier.MaxDropDownItems = 15;
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.RefreshOnFocus = false;
            this.cbSupplier.Size = new System.Drawing.Size(269, 21);
            this.cbSupplier.TabIndex = 89;
            // 
            // chkSupplier
            // 
            this.chkSupplier.AutoFoucsToNextControl = true;
            this.chkSupplier.AutoSize = true;
            this.chkSupplier.ControlCode = null;
            this.chkSupplier.ControlValue = null;
            this.chkSupplier.IsValueChanged = false;
            this.chkSupplier.Location = new System.Drawing.Point(729, 0);
            this.chkSupplier.Name = "chkSupplier";
            this.chkSupplier.Size = new System.Drawing.Size(64, 17);
            this.chkSupplier.TabIndex = 88;
            this.chkSupplier.Text = "Supplier";
            this.chkSupplier.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1246, 453);
            this.Controls.Add(this.cbSupplier);
            this.Controls.Add(this.chkSupplier);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmGroupedSalesSummary";
            this.Text = "frmGroupedSalesSummary";
            this.Load += new System.EventHandler(this.frmGroupedSalesSummary_Load);
            
            this.Controls.SetChildIndex(this.dtpTo, 0);
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.lblDateFrom, 0);
            this.Controls.SetChildIndex(this.dtpDateFrom, 0);
            this.Controls.SetChildIndex(this.lblDateTo, 0);
            this.Controls.SetChildIndex(this.chkSupplier, 0);
            this.Controls.SetChildIndex(this.cbSupplier, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


    }


}
