/*
 * Shows income or expense ledger amounts for a date range in a pivot grid, using one stored
 * procedure whose IsIncome flag picks the side. The constructor stores the flag and loads data at
 * once with getReport, then wires the Show button, sets the title and adds the grid fields. Each
 * later getReport call re-runs the procedure with the current picker dates, re-binds the first
 * result table, refreshes the title and calls RestoreDesign. Month columns are ordered by
 * GetMonthNumber instead of by the month text.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using ZenbeVia;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace JalroNia.Accounts.DevExpressReports
{
    public class frmIncomeExpanse : ZenbeVia.Windows.Forms.ReportFormDevExp
    {
        #region   Constructor       ========================================================
        /// <summary>
        /// Sent to the procedure as IsIncome, and also picks "Income" or "Expense" for the title.
        /// </summary>
        public bool IsIncomeRpt = true;
        public long AccGroupID = -1, AccLedgerID = -1, SalesRouteID = -1, SalesmanID = -1, CostCentreID = -1; 
        public DateTime FromDate, ToDate;
        public String Salesman="", CostCentreName="";
        public bool ShowSummary = false;
        /// <summary>
        /// getReport runs before SetGridFields, so the first RestoreDesign call happens before any
        /// field has been added.
        /// </summary>
        public frmIncomeExpanse(bool IsIncome)
        {
            this.InitializeComponent();

            this.GridViewCode = "Gabrielle issued command: Black!";
            // The default range starts today instead of going back a number of days.
            this.dtpDateFrom.Value = DateTime.Today.Date;

            this.IsIncomeRpt = IsIncome;

            getReport();

            this.btnShow.Click += new System.EventHandler(this.BtnShow_Click);
            this.Text = "Income and Expense";
            SetTitle();
            SetGridFields();
            this.dGrid.CustomFieldSort += new PivotGridCustomFieldSortEventHandler(this.DGrid_CustomFieldSort);
        }

        /// <summary>
        /// Both dates use day/abbreviated-month/four-digit-year text, joined by " - " after the
        /// label and four spaces.
        /// </summary>
        private void SetTitle()
        {
            if (IsIncomeRpt)
            {
                this.ReportTitle = "Income" +"    "+ dtpDateFrom.Value.ToString("dd/MMM/yyyy") + " - " + dtpTo.Value.ToString("dd/MMM/yyyy");
            }
            else
            {
                this.ReportTitle = "Expense" + "    " + dtpDateFrom.Value.ToString("dd/MMM/yyyy") + " - " + dtpTo.Value.ToString("dd/MMM/yyyy");
            }
        }

        /// <summary>
        /// Any exception leaves Handled false, so the grid orders that pair itself.
        /// </summary>
        private void DGrid_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            try
            {
                if (e.Field.FieldName == "MonthName")
                {
                    string s1 = e.Value1.ToString();
                    string s2 = e.Value2.ToString();
                    e.Result = GetMonthNumber(s1).CompareTo(GetMonthNumber(s2));
                    e.Handled = true;
                }
            }
            catch (Exception)
            {}
        }

        void BtnShow_Click(System.Object sender, System.EventArgs e)
        {
            getReport();
        }

        /// <summary>
        /// Ledger and head form the rows, year and month form the columns, and the credit, total
        /// and debit amounts are the three data fields.
        /// </summary>
        private void SetGridFields()
        {
            this.dGrid.Fields.Add("AccGroupName", PivotArea.FilterArea);
            this.dGrid.Fields.Add("COMPANYNAME", PivotArea.FilterArea);
            this.dGrid.Fields.Add("BRANCHNAME", PivotArea.FilterArea);

            this.dGrid.Fields.Add("AccLedgerName", PivotArea.RowArea);
            this.dGrid.Fields.Add("DISPLAYHEAD", PivotArea.RowArea);

            this.dGrid.Fields.Add("SalesRouteName", PivotArea.FilterArea);
            this.dGrid.Fields.Add("SalesmanName", PivotArea.FilterArea);
            this.dGrid.Fields.Add("MONTH", PivotArea.FilterArea);
            this.dGrid.Fields.Add("YEAR", PivotArea.FilterArea);

            // All three amount fields get ZenbeVia.General.Currency_Format, unlike the fixed
            // two-decimal format used in the collections form.
            this.dGrid.Fields.Add("CRAMOUNT", PivotArea.DataArea);
            this.dGrid.Fields.Add("SUMTOTAL", PivotArea.DataArea);
            this.dGrid.Fields.Add("DRAMOUNT", PivotArea.DataArea);

            this.dGrid.Fields.Add("YearName", PivotArea.ColumnArea);
            this.dGrid.Fields.Add("MonthName", PivotArea.ColumnArea);
            this.dGrid.Fields["MonthName"].SortMode = PivotSortMode.Custom;
            
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields["CRAMOUNT"])).CellFormat.FormatType = ((DevExpress.Utils.FormatType)(DevExpress.Utils.FormatType.Numeric));
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields["CRAMOUNT"])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;

            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields["SUMTOTAL"])).CellFormat.FormatType = ((DevExpress.Utils.FormatType)(DevExpress.Utils.FormatType.Numeric));
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields["SUMTOTAL"])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;

            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields["DRAMOUNT"])).CellFormat.FormatType = ((DevExpress.Utils.FormatType)(DevExpress.Utils.FormatType.Numeric));
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields["DRAMOUNT"])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;
        }

        void getReport()
        {
            DataSet myData = new DataSet();
            // The dates are passed with .Date, so only their day part reaches the procedure.
            object[,] Params = {{"CompanyID", ZenbeVia.General.BRANCHID}, 
                                {"DateFrom", this.dtpDateFrom.Value.Date}, {"DateTo", this.dtpTo.Value.Date}, 
                                {"IsIncome", this.IsIncomeRpt}};

            myData = ZenbeVia.DB.ExecuteQuery_SP("Sp_GlDataExplorer_IncomeExpanse", Params);

            dGrid.DataSource = myData.Tables[0];
            // The title is rebuilt on every load, so after Show it matches the dates that were
            // actually queried.
            SetTitle();
            RestoreDesign(); 
        }
        #endregion

        #region Dispose                                  ========================================================
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is created in InitializeComponent, so it is disposed here whenever
            // disposing is true.
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
        #region InitializeComponent                      ========================================================

        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The Text set here is replaced by the constructor with "Income and Expense".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Profit and Loss";
        }
        #endregion
    }
}
