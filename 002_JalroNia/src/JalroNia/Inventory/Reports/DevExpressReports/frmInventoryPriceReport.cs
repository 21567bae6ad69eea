/*
 * Shows a price-list report in a master-detail grid. Show and Refresh both remove the old column
 * summaries, then run spr_PriceListReport with the voucher filters and branch, bind the result and
 * expand every master row. Each expansion makes the grid raise MasterRowGetChildList, which clears
 * the shared priceDetaile list, refills it from spr_PriceListReportDetail for that row's
 * productid, and hands a copy to the grid as the row's child list. The Excel export runs the main
 * procedure again and writes the result to a workbook with ClosedXML. On load, the form and prefix
 * combo boxes are filled with the distinct PriceDetail values for the current branch and financial
 * year.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZenbeVia;
using ZenbeVia.Extensions;
using JalroNia.Properties;
using System.Collections.Generic;
using System.Diagnostics;
using ClosedXML.Excel;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    using General = ZenbeVia.General;
    public partial class frmInventoryPriceReport : Form
    {
        string Title = "PRICE LIST REPORT";
        /// <summary>
        /// Buffer for detail rows, shared by every master row; it holds one product's rows only
        /// between the Clear and the ToList copy in dgvMaster_MasterRowGetChildList.
        /// </summary>
        private System.Collections.Generic.List<PriceDetaile> priceDetaile = new System.Collections.Generic.List<PriceDetaile>();

        public frmInventoryPriceReport()
        {
            InitializeComponent();
            // Refresh and Export stay disabled until getReport has bound at least one row.
            btnRefresh.Enabled = toolStripSplitButton1.Enabled = false;
            toolStripSplitButton1.Visible = true;
            btnExportExcel.Visible = true;
        }

        void getReport()
        {
            try
            {
                gdMaster.DataSource = null;
                // The columns are cleared so the grid builds them again from the new table; the
                // width and summary lines below look them up by field name, so the procedure must
                // return each of those columns.
                dgvMaster.Columns.Clear();
                // A voucher number that is not a whole number makes Convert.ToInt32 throw, and the
                // catch ends the method with the grid left empty.
                object[,] param = { { "@Id", Convert.ToInt32(txtvoucherNo.Text) }, { "@voucherPrefix", cbPerfix.Text }, { "@voucherType", cbVType.Text }, { "@formname", cbForm.Text }, { "@branchid", General.BRANCHID } };
                DataSet ds = DB.ExecuteQuery_SP("spr_PriceListReport", param);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    gdMaster.DataSource = ds.Tables[0];
                    dgvMaster.Columns["productname"].Width = 120;
                    dgvMaster.Columns["Name"].Width = 300;
                    dgvMaster.Columns["PurchaseCost"].Width = 80;
                    dgvMaster.Columns["SalesPrice"].Width = 180;
                    dgvMaster.Columns["ModifiedDate"].Width = 180;
                    dgvMaster.Columns["Margin"].Width = 180;
                    dgvMaster.Columns["PChange"].Width = 100;
                    dgvMaster.Columns["SChange"].Width = 100;
                    dgvMaster.Columns["productid"].Visible = false;
                    // The format rounds to whole numbers with group separators, so 1234567.8 shows
                    // as 1,234,568.
                    dgvMaster.Columns["PurchaseCost"].Summary.Add(new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PurchaseCost", "{0:#,###0}"));
                    dgvMaster.Columns["SalesPrice"].Summary.Add(new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SalesPrice", "{0:#,###0}"));
                    dgvMaster.Columns["PChange"].Summary.Add(new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PChange", "{0:#,###0}"));
                    dgvMaster.OptionsView.ShowFooter = true;
                    dgvMaster.RowHeight = 30;
                    btnRefresh.Enabled = toolStripSplitButton1.Enabled = true;
                    // Runs last because each expansion queries the detail procedure once, so a
                    // report of 50 products makes 50 extra database calls.
                    ExpandAllMasterRows(dgvMaster);
                }
                else General.ShowMessageBox("Record Not Found", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception ex) { }
        }

        public void ExpandAllMasterRows(GridView View)
        {
            // BeginUpdate holds repainting while rows expand; the finally block makes sure
            // EndUpdate runs even if an expansion throws.
            View.BeginUpdate();
            try
            {
                var rowCount = View.DataRowCount;
                for (var i = 0; i < rowCount; i++)
                    View.SetMasterRowExpanded(i, true);
            }
            finally
            {
                View.EndUpdate();
            }
        }

        /// <summary>
        /// Appends to priceDetaile without clearing it, so the caller must clear it first; a null
        /// value in a numeric or date column throws, and the catch keeps the rows already added.
        /// </summary>
        void getDetail(long productid)
        {
            try
            {
                object[,] param = { { "@Id", Convert.ToInt32(txtvoucherNo.Text) }, { "@voucherPrefix", cbPerfix.Text }, { "@voucherType", cbVType.Text }, { "@formname", cbForm.Text }, { "@branchid", General.BRANCHID }, { "@productid", productid } };
                DataSet ds = DB.ExecuteQuery_SP("spr_PriceListReportDetail", param);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        PriceDetaile price = new PriceDetaile();
                        price.PriceCategory = Convert.ToString(item["PriceCategory"]);
                        price.PurchaseCost = Convert.ToDouble(item["PurchaseCost"]);
                        price.SalesPrice = Convert.ToDouble(item["SalesPrice"]);
                        price.Margin = Convert.ToString(item["Margin"]);
                        price.ModifiedDate = Convert.ToDateTime(item["ModifiedDate"]);

                        priceDetaile.Add(price);

                    }
                }
            }
            catch (Exception ex) { }

        }

        private void dgvMaster_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            // Column widths are set by position, so the detail view must have at least five
            // columns.
            GridView View = (GridView)dgvMaster.GetDetailView(e.RowHandle, e.RelationIndex);
            View.Columns[0].Width = 120;
            View.Columns[1].Width = 100;
            View.Columns[2].Width = 100;
            View.Columns[3].Width = 100;
            View.Columns[4].Width = 100;
            View.OptionsView.ShowFooter = false;
        }

        private void showButton_Click(object sender, EventArgs e)
        {
            // Existing summary items are removed before the reload, which adds a fresh summary to
            // each of three columns.
            removeSummary();
            getReport();
        }

        private void removeSummary()
        {
            try
            {
                foreach (GridColumn col in dgvMaster.Columns)
                {
                    // SummaryItem is the first summary of the column, so each call removes one
                    // item per column, matching the one item that getReport adds.
                    GridSummaryItem item = col.SummaryItem;
                    if (item != null)
                        col.Summary.Remove(item);
                }
            }
            catch (Exception ex) { }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            removeSummary();
            getReport();
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Queries the database again rather than reading the grid, so the file ignores any
                // grid filtering or grouping.
                object[,] param = { { "@Id", Convert.ToInt32(txtvoucherNo.Text) }, { "@voucherPrefix", cbPerfix.Text }, { "@voucherType", cbVType.Text }, { "@formname", cbForm.Text }, { "@branchid", General.BRANCHID } };
                DataSet ds = DB.ExecuteQuery_SP("spr_PriceListReport", param);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ExportToExcel(ds.Tables[0], "PriceListReport.xlsx");
                    // The file name is relative, so the workbook is written to the current working
                    // directory, replaced on each export, and opened with the program that handles
                    // .xlsx files.
                    Process.Start(new ProcessStartInfo { FileName = "PriceListReport.xlsx", UseShellExecute = true });
                }
            }
            catch (Exception ex) { General.ShowMessageBox("error", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); }

        }

        private void ExportToExcel(DataTable dt, string filePath)
        {
            using (XLWorkbook wb = new XLWorkbook())
            {
                {
                    // The worksheet takes its name from the table's TableName.
                    var ws = wb.Worksheets.Add(dt, dt.TableName);
                    wb.SaveAs(filePath);
                }

            }
            Console.WriteLine("Data has been exported to " + filePath);

        }

        private void dgvMaster_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "Inventory Price Locations";
        }

        private void dgvMaster_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            // One relation per master row, so each row has a single detail tab.
            e.RelationCount = 1;
        }

        private void dgvMaster_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {
            try
            {
                priceDetaile.Clear();
                // productid comes from the column that getReport hides.
                getDetail(dgvMaster.GetRowCellValue(e.RowHandle, "productid").ToLong());
                // ToList passes a copy, so clearing priceDetaile for the next row leaves this
                // row's children unchanged.
                e.ChildList = priceDetaile.ToList();

            }
            catch (Exception ex) { }
        }

        private void dgvMaster_MasterRowEmpty(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventArgs e)
        {
            // Every row is reported as non-empty so its expand button shows before any detail
            // query has run.
            e.IsEmpty = false;
        }

        private void frmInventoryPriceReport_Load(object sender, EventArgs e)
        {
            DataTable voucher = new DataTable(), branchs = new DataTable();

            // The UNION with an empty string adds a blank entry alongside the distinct form names.
            voucher = DB.ExecuteQuery($"SELECT '' AS FormName UNION SELECT DISTINCT formname FROM PriceDetail WHERE Branchid = '{General.BRANCHID}' AND yearid = '{General.FINANCIALYEARID}'").Tables[0];
            branchs = DB.ExecuteQuery($"SELECT '' AS Voucherprefix UNION SELECT DISTINCT voucherprefix FROM PriceDetail WHERE Branchid = '{General.BRANCHID}' AND yearid = '{General.FINANCIALYEARID}'").Tables[0];

            cbForm.DataSource = voucher;
            cbForm.DisplayMember = "FormName";
            cbPerfix.DataSource = branchs;
            cbPerfix.DisplayMember = "VoucherPrefix";
        }
    }
}
