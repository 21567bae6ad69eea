/*
 * Shows a local purchase order report in a grid, filtered by supplier, product, product group,
 * product category and section IDs held in public fields. The caller sets those IDs and their
 * names before the form loads; on load a title label is built from them and the report is
 * generated. Generation sends the branch and filter IDs to the stored procedure SP_LPOReport,
 * binds the first returned table to the grid and sets column widths and right alignment. The
 * Refresh button reruns that path with the current field values, and the Options button opens a
 * filter dialog seeded from the same fields.
 */
namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    using ZenbeVia;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public class frmLPOReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Display names used only in the title label; each one appears only when its matching ID
        /// is above zero.
        /// </summary>
        public string SupplierName;
        public string ProductName;
        public string GroupName;
        public string Section;
        public string ProductCategory;
        /// <summary>
        /// Filter IDs passed as-is to the stored procedure. The constructor sets them to -1, and
        /// any value not above zero shows as ALL in the title.
        /// </summary>
        public long SupplierledgerID;
        public long ProductID;
        public long ProductGroupID;
        public long SectionID;
        public long ProductCategoryID;
        private System.ComponentModel.IContainer components;

        public frmLPOReport()
        {
            this.components = null;
            this.SupplierName = "";
            this.ProductName = "";
            this.GroupName = "";
            this.Section = "";
            this.ProductCategory = "";
            this.SupplierledgerID = -1L;
            this.ProductID = -1L;
            this.ProductGroupID = -1L;
            this.SectionID = -1L;
            this.ProductCategoryID = -1L;

            // Defaults are assigned first, so a caller can override them after construction and
            // before the form is shown; Load reads them for the title and the first query.
            this.InitializeComponent();

            // This runs after InitializeComponent because Name is only set to "frmLPOReport"
            // there, and that name is what gets passed to the base class.
            if (base.CloseFormIfOpened)
                base.CloseOpenedForm(this.Name);

            // Makes the report a child window of the main form held in General.objFrmMain.
            base.MdiParent = General.objFrmMain;

            // Both buttons are not declared in this class and are wired here in code rather than
            // in InitializeComponent.
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(this.btnOptions_Click);

            ReportCode = "LPOReport";
            FormCode = "FM006";
            this.dgvReport.ControlCode = "GVR";
            this.dgvReport.GridViewCode = "LPOR-Grid01";
        }

        /// <summary>
        /// Copies the current filters into a new dialog. Each check box is ticked only when its ID
        /// is above zero.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmLPOReportDialog frmLPOReportDialog = new frmLPOReportDialog();
            // The combo boxes also receive -1 when no filter is set.
            frmLPOReportDialog.cbSupplier.SelectedValue = (object)this.SupplierledgerID;
            frmLPOReportDialog.cbProduct.SelectedValue = (object)this.ProductID;
            frmLPOReportDialog.cbProductGroup.SelectedValue = (object)this.ProductGroupID;
            if (this.SupplierledgerID > 0L)
            {
                frmLPOReportDialog.ckbSupplier.Checked = true;
            }
            else
                frmLPOReportDialog.ckbSupplier.Checked = false;
            if (this.ProductID > 0L)
            {
                frmLPOReportDialog.ckbProducts.Checked = true;
                frmLPOReportDialog.cbProduct.SelectedValue = (object)this.ProductID;
            }
            else
                frmLPOReportDialog.ckbProducts.Checked = false;
            if (this.ProductGroupID > 0L)
            {
                frmLPOReportDialog.ckbProductGroup.Checked = true;
                frmLPOReportDialog.cbProductGroup.SelectedValue = (object)this.ProductGroupID;
            }
            else
                frmLPOReportDialog.ckbProductGroup.Checked = false;
            // The category filter only sets its check box; no combo value is assigned for it.
            if (this.ProductCategoryID > 0L)
            {
                frmLPOReportDialog.ckbProductCategory.Checked = true;
            }
            else
                frmLPOReportDialog.ckbProductCategory.Checked = false;

            // Opens the dialog modally, so this call blocks until the dialog is closed.
            frmLPOReportDialog.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.generateReport();
        }

        /// <summary>
        /// Fetches the data and then formats it. The grid is only rebound when the query returns at
        /// least one table.
        /// </summary>
        private void generateReport()
        {
            DataSet ds = new DataSet();
            ds = this.getRegisterReport();
            this.formatRegisterReport(ds);
        }

        /// <summary>
        /// Each row of arParams pairs a parameter name with its value. The current branch comes
        /// from General.BRANCHID, and filters that were not chosen are passed as -1.
        /// </summary>
        private DataSet getRegisterReport()
        {
            DataSet ds = new DataSet();
            object[,] arParams = new object[,]
            {
                {
                    "@nBranchId",
                    General.BRANCHID
                },
                {
                    "@nSupplierLedgerID",
                    this.SupplierledgerID
                },
                {
                    "@nProductID",
                    this.ProductID
                },
                {
                    "@nProductGroupID",
                    this.ProductGroupID
                },
                {
                    "@nProductCategoryID",
                    this.ProductCategoryID
                },
                {
                    "@nSectionID",
                    this.SectionID
                }
            };
            ds = DB.ExecuteQuery_SP("SP_LPOReport", arParams);
            return ds;
        }

        private void formatRegisterReport(DataSet ds)
        {
            // If no table comes back, the grid keeps whatever data it showed before.
            if (ds.Tables.Count > 0)
            {
                // Only the first table is shown. Each column name used below must exist in it,
                // because the column collection returns null for an unknown name and setting Width
                // or the cell style on that null then throws.
                this.dgvReport.DataSource = (object)ds.Tables[0];
                this.dgvReport.Columns["PONumber"].Width = 80;
                this.dgvReport.Columns["EnquiryCode"].Width = 90;
                this.dgvReport.Columns["LPO Number"].Width = 100;
                this.dgvReport.Columns["PONarration"].Width = 150;
                this.dgvReport.Columns["LPODate"].Width = 80;
                this.dgvReport.Columns["LPOQty"].Width = 80;
                this.dgvReport.Columns["LPORate"].Width = 80;
                this.dgvReport.Columns["LPODiscAmount"].Width = 80;
                this.dgvReport.Columns["LPONetRate"].Width = 100;
                this.dgvReport.Columns["LPOVatAmount"].Width = 100;
                this.dgvReport.Columns["LPOAmount"].Width = 100;
                this.dgvReport.Columns["ProductDescription"].Width = 150;
                // Number, date, quantity, rate and amount columns are right-aligned.
                this.dgvReport.Columns["PONumber"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["LPONumber"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["LPODate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["LPOQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["LPORate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["LPODiscAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["LPONetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["LPOVatAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns["LPOAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// Overwrites the last grid row with totals. The PONumber cell becomes "Total", and four
        /// columns get their sums formatted with General.GetNumericFormat(). For example, with 5
        /// rows the totals go into the row at index 4.
        /// </summary>
        private void calculateSummary()
        {
            // An empty grid is left untouched, which avoids indexing row -1.
            if (this.dgvReport.Rows.Count > 0)
            {
                int index = 0;
                index = this.dgvReport.Rows.Count - 1;
                this.dgvReport.Rows[index].Cells["PONumber"].Value = (object)"Total";
                this.dgvReport.Rows[index].Cells["LPOQty"].Value = (object)this.dgvReport.CalculateColumnSum("LPOQty").ToString(General.GetNumericFormat());
                this.dgvReport.Rows[index].Cells["LPORate"].Value = (object)this.dgvReport.CalculateColumnSum("LPORate").ToString(General.GetNumericFormat());
                this.dgvReport.Rows[index].Cells["LPODiscAmount"].Value = (object)this.dgvReport.CalculateColumnSum("LPODiscAmount").ToString(General.GetNumericFormat());
                this.dgvReport.Rows[index].Cells["LPONetRate"].Value = (object)this.dgvReport.CalculateColumnSum("LPONetRate").ToString(General.GetNumericFormat());
            }
        }

        /// <summary>
        /// Builds the title from five filter segments in a fixed order. For example, with
        /// SupplierledgerID 12, SupplierName "ABC" and every other ID at -1, the label reads "LPO
        /// Report  Supplier#: ABC  Products#: ALL  Group Of Company#: ALL  Dept. Of Goods#: ALL
        /// Section#: ALL".
        /// </summary>
        private void frmLPOReport_Load(object sender, EventArgs e)
        {
            // The window caption keeps only "LPO Report"; only the label gets the filter text
            // appended.
            this.Text = this.lblReportTitle.Text = "LPO Report";
            if (this.SupplierledgerID > 0L)
            {
                Label lblReportTitle = this.lblReportTitle;
                lblReportTitle.Text = lblReportTitle.Text + "  Supplier#: " + this.SupplierName;
            }
            else
            {
                Label lblReportTitle = this.lblReportTitle;
                lblReportTitle.Text = lblReportTitle.Text + "  Supplier#: ALL";
            }
            if (this.ProductID > 0L)
            {
                Label lblReportTitle = this.lblReportTitle;
                lblReportTitle.Text = lblReportTitle.Text + "  Products#: " + this.ProductName;
            }
            else
            {
                Label lblReportTitle = this.lblReportTitle;
                lblReportTitle.Text = lblReportTitle.Text + "  Products#: ALL";
            }
            if (this.ProductGroupID > 0L)
            {
                Label lblReportTitle = this.lblReportTitle;
                lblReportTitle.Text = lblReportTitle.Text + "  Group Of Company#: " + this.GroupName;
            }
            else
            {
                Label lblReportTitle = this.lblReportTitle;
                lblReportTitle.Text = lblReportTitle.Text + "  Group Of Company#: ALL";
            }
            if (this.ProductCategoryID > 0L)
            {
                Label lblReportTitle = this.lblReportTitle;
                lblReportTitle.Text = lblReportTitle.Text + "  Dept. Of Goods#: " + this.ProductCategory;
            }
            else
            {
                Label lblReportTitle = this.lblReportTitle;
                lblReportTitle.Text = lblReportTitle.Text + "  Dept. Of Goods#: ALL";
            }
            if (this.SectionID > 0L)
            {
                Label lblReportTitle = this.lblReportTitle;
                lblReportTitle.Text = lblReportTitle.Text + "  Section#: " + this.Section;
            }
            else
            {
                Label lblReportTitle = this.lblReportTitle;
                lblReportTitle.Text = lblReportTitle.Text + "  Section#: ALL";
            }
            // The first query runs on load, using the filter values set before the form was shown.
            this.generateReport();
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions the inherited title label, sets size and scaling, and hooks the Load handler
        /// that fills the title and runs the first query.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 351);
            this.Name = "frmLPOReport";
            this.Text = "LPOReport";
            this.Load += new System.EventHandler(this.frmLPOReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
