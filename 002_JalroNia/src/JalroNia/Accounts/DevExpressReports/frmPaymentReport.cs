/*
 * Shows credit and debit postings as a pivot grid for the current branch over the range set in the
 * From and To pickers, with From defaulting to today. The two constructors differ in the layout
 * key, in whether a report type is stored for choosing the procedure, and in whether the month
 * custom sort is hooked. Each constructor sets the date, loads data, adds the pivot fields, then
 * wires the Show button to reload. A load picks a stored procedure from the global-app flag and
 * the report type, binds the first table, builds a From/To title and calls RestoreDesign.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraPivotGrid;


namespace JalroNia.Accounts.DevExpressReports
{
    using General = ZenbeVia.General;
    public partial class frmPaymentReport : ReportFormDevExp
    {
        /// <summary>
        /// Stays empty unless the string constructor sets it. With the global-app flag on, an empty
        /// value selects the receipt procedure.
        /// </summary>
        String ReportType = "";

        public frmPaymentReport()
        {
            InitializeComponent();

            GridViewCode = "frmPaymentReportAmount";

            dtpDateFrom.Value = DateTime.Today.Date;

            getReport();

            SetGridFields();



            btnShow.Click += new EventHandler(BtnShow_Click);

            this.Text = "Credit/Debit Summary Report";
            dGrid.CustomFieldSort += DGrid_CustomFieldSort;
        }

        public frmPaymentReport(string Type)
        {
            InitializeComponent();

            GridViewCode = "frmPyReportAmount";

            dtpDateFrom.Value = DateTime.Today.Date;

            // ReportType must be assigned before getReport, which reads it to choose between the
            // payment and receipt procedures.
            ReportType = Type;

            getReport();

            SetGridFields();



            btnShow.Click += new EventHandler(BtnShow_Click);

            this.Text = "Credit/Debit Summary Report";
        }
        private void DGrid_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            // Only RvPyMonth is handled. A null value makes ToString throw, the empty catch
            // absorbs it, and the grid falls back to its default ordering for that pair.
            try
            {
                if (e.Field.FieldName == "RvPyMonth")
                {
                    string b = e.Value1.ToString();

                    string c = e.Value2.ToString();

                    // Months are ordered by the numbers GetMonthNumber returns, which gives
                    // calendar order rather than alphabetical order.
                    e.Result = GetMonthNumber(b).CompareTo(GetMonthNumber(c));

                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void BtnShow_Click(object sender, EventArgs e)
        {
            getReport();
        }
        private void SetGridFields()
        {
            // A failure while adding or formatting fields is shown to the user in a message box,
            // and any fields already added stay in place.
            try
            {
                dGrid.Fields.Add("BranchName", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                dGrid.Fields.Add("AccountGroupNameString", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                dGrid.Fields.Add("InvoiceMonthName", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                dGrid.Fields.Add("InvoiceDate", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                dGrid.Fields.Add("AccountName", DevExpress.XtraPivotGrid.PivotArea.RowArea);


                dGrid.Fields.Add("RvPyMonth", DevExpress.XtraPivotGrid.PivotArea.RowArea);

                dGrid.Fields.Add("RvPyYear", DevExpress.XtraPivotGrid.PivotArea.RowArea);

                // CurrencyName is added only in the global-app case, which matches the _FC
                // procedures that getReport runs then.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    dGrid.Fields.Add("CurrencyName", DevExpress.XtraPivotGrid.PivotArea.DataArea);

                }

                dGrid.Fields.Add("BillNumber", DevExpress.XtraPivotGrid.PivotArea.FilterArea);

                dGrid.Fields.Add("InvoiceNumber", DevExpress.XtraPivotGrid.PivotArea.FilterArea);

                dGrid.Fields.Add("Amount", DevExpress.XtraPivotGrid.PivotArea.DataArea);

                dGrid.Fields.Add("EffectMonth", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);

                dGrid.Fields.Add("EffectYear", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);


                // Setting SortMode to Custom makes the grid raise CustomFieldSort for RvPyMonth,
                // so the month handler decides its order wherever that handler is subscribed.
                dGrid.Fields["RvPyMonth"].SortMode = PivotSortMode.Custom;

                dGrid.Fields["Amount"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // None of the Adds above create ChequeDate, so the null check skips the format
                // when no field of that name is in the collection.
                if (dGrid.Fields["ChequeDate"] != null)
                    dGrid.Fields["ChequeDate"].CellFormat.FormatString = "dd/MMM/yyyy";
            }

            catch (Exception ex)

            {
                General.ShowMessageBox(ex.Message);
            }
        }
        private void getReport()
        {


            DataSet ds = new DataSet();
            object[,] options = new object[,]
                                {
                                            {"@i_Branch",General.BRANCHID},
                                            {"@d_FromDate",dtpDateFrom.Value.Date},
                                            {"@d_ToDate",dtpTo.Value.Date},
                                };

            // With the flag on, Type "PAYMENT" runs BRP_GET_PAYMENTREPORTS_FC, and any other
            // value, including the empty default, runs BRP_GET_RECEIPTREPORTS_FC. With the flag
            // off, BRP_GET_PAYMENTREPORTS runs and ReportType is ignored.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                string SP_Name = ReportType == "PAYMENT" ? "BRP_GET_PAYMENTREPORTS_FC" : "BRP_GET_RECEIPTREPORTS_FC";

                ds = ZenbeVia.DB.ExecuteQuery_SP(SP_Name, options);
            }

            else
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("BRP_GET_PAYMENTREPORTS", options);
            }

            // Only the first table is bound, so the chosen procedure must return at least one
            // table or this index throws.
            dGrid.DataSource = ds.Tables[0];
            // Both dates use the current culture's short date pattern, so the title's format
            // depends on machine settings.
            ReportTitle = "From :" + dtpDateFrom.Value.ToShortDateString() + " To :" + dtpTo.Value.ToShortDateString();
            RestoreDesign();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmPaymentReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 453);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmPaymentReport";
            this.Text = "Credit Debit Summary Report";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

    }
}
