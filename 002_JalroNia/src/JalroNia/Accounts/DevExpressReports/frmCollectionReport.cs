/*
 * Shows cash and bank collections for a chosen date range in a pivot grid. When the form loads,
 * getReport runs a stored procedure with the branch, the date range and the SI/CR flag, and binds
 * its first result table to the grid. RestoreDesign then runs, and SetGridFields lays out the
 * filter, row and data fields. The Show button re-runs only getReport, so the field layout stays
 * as the user left it. Which procedure runs depends on ZenbeVia.General.IS_APP_GLOBAL and on the
 * optional report type passed to the constructor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils;
using ZenbeVia;

namespace JalroNia.Accounts.DevExpressReports
{
    public class frmCollectionReport : ZenbeVia.Windows.Forms.ReportFormDevExp
    {
        #region   Constructor       ========================================================
        public DateTime FromDate, ToDate;
        public long AccLedgerID = -1, AccGroupID = -1, SalesRouteID = -1, SalesmanID = -1, CostCenterID = -1; 
        public String VoucherType="", Employee="";
        public bool IsIncludeSI_CR = false;
        public bool BillToBillReceipt = false; 
        /// <summary>
        /// Stays empty when the parameterless constructor is used; in global mode only the exact
        /// value "Collection_Bank_Compenstation" switches getReport to the CB procedure.
        /// </summary>
        private string reportType = "";

        private void frmCollectionReport_Load(object sender, EventArgs e)
        {
            GENREATEREPORT();
        }
        /// <summary>
        /// Data is bound first, then RestoreDesign runs, and the fields are added last.
        /// </summary>
        private void GENREATEREPORT()
        {
            getReport();
            RestoreDesign();
            SetGridFields();
        }
        public frmCollectionReport()
        {
            this.InitializeComponent();

            this.GridViewCode = "DataExplorer_CashBankCollection_TransactionEntryList";
            this.dtpDateFrom.Value = DateTime.Today.AddDays(-30);

            this.btnShow.Click += new System.EventHandler(this.BtnShow_Click);
            this.Text = "Collections";
            this.dGrid.CustomFieldSort += new PivotGridCustomFieldSortEventHandler(this.DGrid_CustomFieldSort);
        }

        /// <summary>
        /// Same setup as the parameterless constructor except for the GridViewCode value and the
        /// stored report type.
        /// </summary>
        public frmCollectionReport(string type)
        {
            this.InitializeComponent();

            this.GridViewCode = "DataExplorer_CashBank_Collection_Bank_Compensation_TransactionEntryList";
            this.dtpDateFrom.Value = DateTime.Today.AddDays(-30);

            this.btnShow.Click += new System.EventHandler(this.BtnShow_Click);
            this.Text = "Collections";
            this.dGrid.CustomFieldSort += new PivotGridCustomFieldSortEventHandler(this.DGrid_CustomFieldSort);
            this.reportType = type;
        }

        private void DGrid_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            // If reading either value or calling GetMonthNumber throws, Handled stays false and
            // the grid falls back to its own ordering for that pair.
            try
            {
                if (e.Field.FieldName == "MonthName")
                {
                    string s1 = e.Value1.ToString();
                    string s2 = e.Value2.ToString();
                    // Months are ordered by the numbers GetMonthNumber returns for each name, not
                    // alphabetically by the text.
                    e.Result = GetMonthNumber(s1).CompareTo(GetMonthNumber(s2));
                    e.Handled = true;
                }
            }
            catch (Exception)
            { }
        }

        void BtnShow_Click(System.Object sender, System.EventArgs e)
        {
            getReport();
        }

        private void SetGridFields()
        {
            // Company, branch and payment type start as filters, and head, route and day form the
            // rows.
            this.dGrid.Fields.Add("COMPANYNAME", PivotArea.FilterArea);
            this.dGrid.Fields.Add("BRANCHNAME", PivotArea.FilterArea);
            this.dGrid.Fields.Add("INVOICEPAYMENTTYPE", PivotArea.FilterArea);
            this.dGrid.Fields.Add("DISPLAYHEAD", PivotArea.RowArea);
            this.dGrid.Fields.Add("SalesRouteName", PivotArea.RowArea);
            this.dGrid.Fields.Add("DAY", PivotArea.RowArea);
            this.dGrid.Fields.Add("YEAR", PivotArea.FilterArea);
            // CurrencyName is added only in global mode, the same case in which getReport uses the
            // split procedures.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                this.dGrid.Fields.Add("CurrencyName", PivotArea.FilterArea);
            }

            this.dGrid.Fields.Add("DAYNAME", PivotArea.FilterArea);
            this.dGrid.Fields.Add("CRAMOUNT", PivotArea.DataArea);

            this.dGrid.Fields.Add("YearName", PivotArea.FilterArea);
            this.dGrid.Fields.Add("MonthName", PivotArea.FilterArea);
            // Custom sort mode is what makes the grid raise CustomFieldSort for this field.
            this.dGrid.Fields["MonthName"].SortMode = PivotSortMode.Custom;

            // The "0.00" format below shows CRAMOUNT with two decimals, so 1234.5 is displayed as
            // 1234.50.
            this.dGrid.Fields.Add("MONTH", PivotArea.FilterArea);

            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields["CRAMOUNT"])).CellFormat.FormatType = ((DevExpress.Utils.FormatType)(DevExpress.Utils.FormatType.Numeric));
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields["CRAMOUNT"])).CellFormat.FormatString = "0.00";
        }

        /// <summary>
        /// Reads the current picker values on each call, so the Show button picks up a changed
        /// range.
        /// </summary>
        void getReport()
        {
            DataSet myData = new DataSet();
            // The parameters are name/value pairs; both dates are cut to midnight with .Date.
            object[,] Params = {{"CompanyID", ZenbeVia.General.BRANCHID}, 
                                {"DateFrom", this.dtpDateFrom.Value.Date}, {"DateTo", this.dtpTo.Value.Date}
                                , {"IncludeSICR", this.IsIncludeSI_CR} };

            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                // Any other report type, including an empty one, uses the plain split procedure.
                var tempRportType = string.IsNullOrEmpty(this.reportType) || this.reportType != "Collection_Bank_Compenstation" ? 
                    "Sp_GlDataExplorer_CollectionList_Split" : "Sp_GlDataExplorer_CBCollectionList_Split";
                myData = ZenbeVia.DB.ExecuteQuery_SP(tempRportType, Params);
            }
            else
            {
                myData = ZenbeVia.DB.ExecuteQuery_SP("Sp_GlDataExplorer_CollectionList", Params);
            }

            // Only the first table of the returned DataSet is shown.
            dGrid.DataSource = myData.Tables[0];
            this.ReportTitle = "Pending Collections" +"    "+ dtpDateFrom.Value.ToShortDateString() + " - " + dtpTo.Value.ToShortDateString();
        }
        #endregion

        #region Dispose                                  ========================================================
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The container is disposed only when disposing is true and it was created; it is not
            // assigned in this form's InitializeComponent.
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
        #region InitializeComponent                      ========================================================
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmCollectionReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 453);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "CompaniesInstitutions";
            this.Text = "In my experience";
            this.Load += new System.EventHandler(this.frmCollectionReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
