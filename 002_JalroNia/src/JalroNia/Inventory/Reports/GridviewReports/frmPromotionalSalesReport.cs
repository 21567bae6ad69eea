/*
 * Lists promotional sales for a date range and optional filters, and adds a totals row at the
 * bottom. The caller sets the public filter fields before showing the form. Load appends the
 * active filter names to the title and calls generateReport. generateReport queries
 * uspPromotionalSalesRegisterReport, binds a copy of the result through formatRegisterReport
 * (which appends an empty row), and calculateSummary writes column sums into that last row.
 * btnRefresh reruns the same query, and btnOptions opens frmPromotionalSalesRprtDialog prefilled
 * from the fields. Double-clicking a row or pressing Enter on it parses that row's voucher cells
 * and opens the source transaction through TransactionInvoker.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;





using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmPromotionalSalesReport : ZenbeVia.Windows.Forms.ReportForm
    {          
        
        
        
        
        
        


        
        public System.DateTime FromDate;
        
        public System.DateTime ToDate;

        
        /// <summary>
        /// Not sent to the stored procedure; it is only copied into the options dialog.
        /// </summary>
        public string VoucherType;
                
        
        /// <summary>
        /// This and the following name strings are display text only: Load appends each one to the
        /// title when its matching ID is above zero.
        /// </summary>
        public string GroupName;
                
        
        public string ProductName;
                
        
        public string SalesMan;
                
        
        public string SalesRoute;
                
        
        public string BrandName;
                
        
        public string Warehouse;
                
        
        public string VoucherForm;

        
        public string GroupCategory;
                
        
        public string Section;
                
        
        public string ProductCode;
                
        
        /// <summary>
        /// Every ID is sent to the procedure as it is, and a value above zero counts as an active
        /// filter for the title and the dialog.
        /// </summary>
        public long ProductGroupID;

        
        public long BrandID;

        
        public long ProductID;

        
        /// <summary>
        /// Not reset in the constructor, so it starts at 0 rather than -1. The "&gt; 0" checks
        /// treat both values the same way.
        /// </summary>
        public long SalesRouteID;

        
        public long SalesmanID;

        
        public long WarehouseID;

        
        public long GroupCategoryID;

        
        public long SectionID;

        
        public bool BelowCost;

        
        public double VATPerc;

        private System.ComponentModel.IContainer components = null;

        public frmPromotionalSalesReport()
        {
            InitializeComponent();
            VoucherType = "";
            GroupName = "";
            ProductName = "";
            SalesMan = "";
            SalesRoute = "";
            BrandName = "";
            Warehouse = "";
            VoucherForm = "";
            GroupCategory = "";
            Section = "";
            ProductCode = "";

            // The chained assignment sets all five IDs to -1.
            WarehouseID = SalesmanID = ProductID = BrandID = ProductGroupID = -1;
            GroupCategoryID = -1;
            SectionID = -1;
            VATPerc = -1;
            BelowCost = false;
            if (CloseFormIfOpened)  CloseOpenedForm(this.Name);
            // Opens the form as an MDI child of the main form object.
            MdiParent = ZenbeVia.General.objFrmMain;            
            
            // These handlers are wired in the constructor; only Load and Shown are wired in
            // InitializeComponent.
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);

            /*
             * DON'T EDIT ***********************
             * Reports- Promotional Sales Report = 2248 
             */
            dgvReport.GridViewCode = "2248";///DON'T EDIT ***********************
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                InvokeTransaction();
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        /// <summary>
        /// Takes the voucher details from the current row. Example: a "Voucher No" of "SI Retail
        /// Sale" gives vType "SI" and vForm "Retail Sale" (everything after the first space), and a
        /// "Prefix" of "A 125" gives vPre "A" and vNo "125". On the blank totals row, or on a
        /// Prefix with no space, prefix[1] throws. A null CurrentRow or an empty FinYear also
        /// throws. The empty catch absorbs all of these, so nothing opens.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string vPre;
                string vNo;
                string vType;
                string vForm;
                string invDetails = "";
                invDetails = dgvReport.CurrentRow.Cells["Voucher No"].FormattedValue.ToString();
                string[] invs = invDetails.Split(' ');
                vType = invs[0];
                // With no space, IndexOf returns -1, so Substring(0) makes vForm the whole cell
                // text.
                vForm = invDetails.Substring(invDetails.IndexOf(' ') + 1);
                invDetails = dgvReport.CurrentRow.Cells["Prefix"].FormattedValue.ToString();
                string[] prefix = invDetails.Split(' ');
                vPre = prefix[0];
                vNo = prefix[1];

                long FinYear = Convert.ToInt64("" + dgvReport.CurrentRow.Cells["FinYear"].FormattedValue.ToString());
                if (ZenbeVia.General.Val(vNo) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker objTransactionInvoker = new JalroNia.General.Classes.TransactionInvoker();
                    objTransactionInvoker.VoucherForm = vForm;
                    objTransactionInvoker.VoucherPrefix = vPre;
                    objTransactionInvoker.VoucherType = vType;
                    objTransactionInvoker.FinancialYearID = FinYear;
                    objTransactionInvoker.VoucherNumber = Convert.ToInt64(vNo);
                    objTransactionInvoker.ShowTransactionForm();
                }
            }
            catch (Exception)
            {
                
            }
        }
        
        /// <summary>
        /// Neither reads the dialog's result nor reruns the query here.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmPromotionalSalesRprtDialog objAdjRegisterDialog = new frmPromotionalSalesRprtDialog();
            objAdjRegisterDialog.VoucherType = VoucherType;
            objAdjRegisterDialog.dtpFromDate.Value = FromDate;
            objAdjRegisterDialog.dtpToDate.Value = ToDate;
            // Only IDs above zero are prefilled, so -1 and 0 leave their boxes unchecked.
            if (ProductGroupID > 0)
            {
                objAdjRegisterDialog.chkProductGroup.Checked = true;
                objAdjRegisterDialog.cbProductGroup.SelectedValue = ProductGroupID;
            }
            if (BrandID > 0)
            {
                objAdjRegisterDialog.chkBrand.Checked = true;
                objAdjRegisterDialog.cbBrand.SelectedValue = BrandID;
            }
            if (ProductID > 0)
            {
                objAdjRegisterDialog.chkProduct.Checked = true;
                objAdjRegisterDialog.cbProduct.SelectedValue = ProductID;
            }
            if (SalesRouteID > 0)
            {
                objAdjRegisterDialog.chkSalesRoute.Checked = true;
                objAdjRegisterDialog.cbSalesRoute.SelectedValue = SalesRouteID;
            }
            if (SalesmanID > 0)
            {
                objAdjRegisterDialog.chkSalesman.Checked = true;
                objAdjRegisterDialog.cbSalesman.SelectedValue = SalesmanID;
            }
            if (WarehouseID > 0)
            {
                objAdjRegisterDialog.chkWarehouse.Checked = true;
                objAdjRegisterDialog.cbWarehouse.SelectedValue = WarehouseID;
            }
            
            if (ProductCode != "")
            {
                objAdjRegisterDialog.chkProductCode.Checked = true;
                objAdjRegisterDialog.txtProductCode.Text = ProductCode;
            }

            objAdjRegisterDialog.ShowDialog();         
        }
        
         private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        
         /// <summary>
         /// With no result rows, the grid keeps whatever it was bound to before, so a refresh that
         /// finds nothing leaves the old rows visible.
         /// </summary>
         private void generateReport()
        {
            DataSet RegisterRport = new DataSet();
            RegisterRport = getRegisterReport();
            
            if(RegisterRport.Tables[0].Rows.Count > 0)
            {
                DataView view = RegisterRport.Tables[0].DefaultView;
                DataTable dtFilter = new DataTable(); 
                // ToTable copies the view into a new table, so the blank totals row added later
                // goes into that copy, not into the dataset.
                dtFilter = view.ToTable();
                formatRegisterReport(dtFilter);

                    // Must run after formatRegisterReport, because it writes into the last grid
                    // row, which is the blank row just appended.
                    calculateSummary();
            }
        }
        private DataSet getRegisterReport()
        {
            DataSet ds = new DataSet();
            // Note that @BRANCHCODE receives the BRANCHID value.
            object[,] array = { { "@BRANCHCODE", ZenbeVia.General.BRANCHID },{ "@FromDate", FromDate }, { "@ToDate", ToDate }, { "@ProductGroupID", ProductGroupID }, { "@BrandID", BrandID },
                { "@ProductID", ProductID }, { "@SalesRouteID", SalesRouteID },
                { "@SalesmanID", SalesmanID }, { "@WarehouseID", WarehouseID }, { "@VoucherForm", VoucherForm },{ "@GroupCategoryID", GroupCategoryID },
                { "@SectionId", SectionID }, { "@ProductCode", ProductCode }
            };
            ds = DB.ExecuteQuery_SP("uspPromotionalSalesRegisterReport", array);
            return ds;
        }
        /// <summary>
        /// Every named column must exist in the procedure's output. A missing one throws out of
        /// generateReport, which has no handler, and with it out of Load or the Refresh click.
        /// </summary>
        private void formatRegisterReport(DataTable dt)
        {

            if (dt.Rows.Count > 0)
            {
                dgvReport.DataSource = dt;
                dgvReport.Columns["VoucherID"].Visible = false;
                dgvReport.Columns["EntryID"].Visible = false;
                dgvReport.Columns["Invoice Date"].Width = 80;
                dgvReport.Columns["Customer"].Width = 150;
                dgvReport.Columns["Product Code"].Width = 100;
                dgvReport.Columns["Product Name"].Width = 100;
                dgvReport.Columns["Quantity"].Width = 50; 
                dgvReport.Columns["Unit Cost"].Width = 80;
                dgvReport.Columns["Stock On Hand"].Width = 70;
                dgvReport.Columns["Unit Price"].Width = 100;
                dgvReport.Columns["Net Amount"].Width = 80;
                dgvReport.Columns["Total"].Width = 100;
                dgvReport.Columns["PortionDiscount"].Width = 80;
                dgvReport.Columns["Profit"].Width = 80;
                dgvReport.Columns["Sales Man"].Width = 80;
                dgvReport.Columns["Route"].Width = 100;
                dgvReport.Columns["VAT%"].Width = 90;
                // The empty row is added after binding, so it shows as the grid's last row and
                // later holds the totals.
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Uses += so the inherited title text is kept, then adds the date range in dd-MM-yyyy form
        /// and one line per active filter, in a fixed order.
        /// </summary>
        private void frmPromotionalSalesReport_Load(object sender, EventArgs e)
        {
            lblReportTitle.Text += " " + this.FromDate.ToString("dd-MM-yyyy") + " to " + this.ToDate.ToString("dd-MM-yyyy");
            if (this.ProductID > 0)
            {
                lblReportTitle.Text += "\r\n" + this.ProductName;
            }
            if (this.ProductGroupID > 0)
            {
                lblReportTitle.Text += "\r\n" + this.GroupName;
            }
            if (this.BrandID > 0)
            {
                lblReportTitle.Text += "\r\n" + this.BrandName;
            }
            if (this.SalesRouteID > 0)
            {
                lblReportTitle.Text += "\r\n" + this.SalesRoute;
            }
            if (this.SalesmanID > 0)
            {
                lblReportTitle.Text += "\r\n" + this.SalesMan;
            }
            if (this.WarehouseID > 0)
            {
                lblReportTitle.Text += "\r\n" + this.Warehouse;
            }

            generateReport();
        }

        /// <summary>
        /// Runs after Load has filled the grid and bolds the last row, which is the totals row.
        /// </summary>
        private void frmPromotionalSalesReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);

        }

        /// <summary>
        /// Puts the label "Total : " in the Profit cell of the last row and writes the
        /// CalculateColumnSum results into it as strings. Profit itself is not summed. Quantity
        /// also gets the currency format.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int RowIndex = 0;
                RowIndex = dgvReport.Rows.Count - 1;
                dgvReport.Rows[RowIndex].Cells["Profit"].Value = "Total : ";

                dgvReport.Columns["Unit Cost"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Unit Price"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Quantity"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Net Amount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Total"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Rows[RowIndex].Cells["Total"].Value = dgvReport.CalculateColumnSum("Total").ToString();
                dgvReport.Rows[RowIndex].Cells["Quantity"].Value = dgvReport.CalculateColumnSum("Quantity").ToString();
                dgvReport.Rows[RowIndex].Cells["Unit Cost"].Value = dgvReport.CalculateColumnSum("Unit Cost").ToString();
                dgvReport.Rows[RowIndex].Cells["Unit Price"].Value = dgvReport.CalculateColumnSum("Unit Price").ToString();
                dgvReport.Rows[RowIndex].Cells["Net Amount"].Value = dgvReport.CalculateColumnSum("Net Amount").ToString();
                dgvReport.Columns["Quantity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Unit Cost"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Unit Price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Profit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Net Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form's size and caption, and wires the Load handler (which builds the report)
        /// and the Shown handler (which bolds the totals row).
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 487);
            this.Name = "frmPromotionalSalesReport";
            this.Text = "Promotional Sales Report";
            this.Load += new EventHandler(frmPromotionalSalesReport_Load);
            this.Shown += new EventHandler(frmPromotionalSalesReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();


        }
    }
}
