/*
 * Shows outstanding amounts as a pivot grid for the current branch as of one chosen date, which
 * defaults to today. The constructor sets the layout key and the date, loads data, wires the Show
 * button to reload, then adds the pivot fields and hooks a custom sort. Each load runs a stored
 * procedure with the branch, the date and a fixed OUTSTANDING type, binds the first result table,
 * builds the title and calls RestoreDesign. Values in the InvoiceMonth field are ordered by the
 * numbers GetMonthNumber returns rather than as text.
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
    public partial class frmOutstandingReport : ReportFormDevExp
    {
        public frmOutstandingReport()
        {
            InitializeComponent();            

            GridViewCode = "frmOutstandingReport";

            dtpDateFrom.Value = DateTime.Today.Date;

            getReport();

            btnShow.Click += new EventHandler(BtnShow_Click);

            this.Text = "Outstanding Report";

            SetGridFields();

            dGrid.CustomFieldSort += DGrid_CustomFieldSort;

        }

        private void DGrid_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            // Only InvoiceMonth is handled; other fields keep the grid's own ordering because
            // Handled stays false. If either value is null, ToString throws, the empty catch
            // absorbs it, and that pair falls back to the default comparison.
            try
            {
                if (e.Field.FieldName == "InvoiceMonth")
                {
                    string b = e.Value1.ToString();
                    string c = e.Value2.ToString();

                    // Comparing month numbers puts months in calendar order instead of the
                    // alphabetical order their strings would give.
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
            dGrid.Fields.Add("BranchName", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("AccountGroupNameString", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("InvoiceMonth", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields.Add("InvoiceYear", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("AccountGroupName", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("InvoiceMonthName", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("Amount", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("OTYear", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);

            // The indexer looks the field up by name, so InvoiceDate is added as a field first.
            dGrid.Fields.Add("InvoiceDate", DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            dGrid.Fields["InvoiceDate"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            // With three decimal places configured, "0.0##" prints one to three decimals, so 12.5
            // shows as 12.5 and 12.345 as 12.345. Any other setting uses "0.00", so 12.5 shows as
            // 12.50 and 12.345 is rounded to two places.
            if (ZenbeVia.Settings.MainSettings.decimalPoints == 3)
            {
                dGrid.Fields["Amount"].CellFormat.FormatString = "0.0##";
            }
            else
            {
                dGrid.Fields["Amount"].CellFormat.FormatString = "0.00";
            }
        }
        private void getReport()
        {
            DataSet ds = new DataSet();
            // Each row pairs a stored procedure parameter name with its value. Only the date part
            // of the picker is sent, and @b_forOnline is always false here.
            object[,] options = new object[,]
                                {
                                            {"@i_Branch",General.BRANCHID},
                                            {"@i_Date",dtpDateFrom.Value.Date},
                                            {"@c_Type","OUTSTANDING"},
                                            {"@b_forOnline",false}
                                };

            ds = ZenbeVia.DB.ExecuteQuery_SP("BRP_GET_POSTINGDETAILSSUMMARY_REPORT_OUTSTANDING", options);
            // Only the first result table is bound, so the procedure must return at least one
            // table or this index throws.
            dGrid.DataSource = ds.Tables[0];

            // ToShortDateString follows the current culture's short date pattern, so the date in
            // the title depends on machine settings.
            ReportTitle = "Outstanding Report As on " + dtpDateFrom.Value.ToShortDateString();
            RestoreDesign();
        }
        private void btnShow_Click_1(object sender, EventArgs e)
        {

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
            // The owned components are released only on an explicit Dispose, not during
            // finalization; the base form then releases its own resources.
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
            // btnShow
            // 
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click_1);
            // 
            // dtpTo
            // 
            this.dtpTo.Visible = false;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Visible = false;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Size = new System.Drawing.Size(62, 13);
            this.lblDateFrom.Text = "Date";
            // 
            // frmOutstandingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 453);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmOutstandingReport";
            this.Text = "Outstanding Report";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

    }
}
