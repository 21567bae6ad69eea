/*
 * Builds a test pivot report over a ledger receipt table. The constructor queries that table in
 * another database and binds the first result table to the pivot grid dGrid. It then places seven
 * of its columns in the row, data and column areas and restores the saved layout. The Load handler
 * does nothing.
 */
using ZenbeVia.Windows.Forms;
using System;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    public partial class TESTRPT : ReportFormDevExp
    {
        public TESTRPT()
        {
          
            InitializeComponent();
            GridViewCode = ZenbeVia.GridDevExpViewCodes.frmInvReceiptPaymentVoucherReport;
            string cmd = "select * from [BriterelInNew_Testing_Branch1_120225_086]..LdgBillReceipt";
            // Tables[0] is the first result set of the query, and each field name added below must
            // match one of its column names.
            dGrid.DataSource= ZenbeVia.DB.ExecuteQuery(cmd).Tables[0];
            dGrid.Fields.Add("LdgReceiptID", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("LdgMasterMasterID", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("LdgAdvnceProducttransDtlID", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("LdgTransDtlID", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            // ReceiptNo is the only field in the data area, so it is the value the pivot
            // aggregates in each cell, shown in general numeric format "g".
            dGrid.Fields.Add("ReceiptNo", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("ReceiptDate", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            dGrid.Fields.Add("TranDate", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            dGrid.Fields["ReceiptNo"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["ReceiptNo"].CellFormat.FormatString = "g";
            // Called only after every field has been added, so whatever design it restores applies
            // to the fully configured grid.
            RestoreDesign();
            this.ReportTitle = "Test Report";
        }

        private void TESTRPT_Load(object sender, EventArgs e)
        {

        }
    }
}
