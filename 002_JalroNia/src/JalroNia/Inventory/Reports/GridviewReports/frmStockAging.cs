/*
 * Shows a stock aging report for the current branch in a grid. On load or refresh it calls a
 * stored procedure with the as-on date, four product filters and seven aging-day limits, binds the
 * first result table and appends a blank row that becomes a bold Total row. The public fields are
 * state that must be set before Load runs GenerateReport, and the Options button copies most of
 * them into a dialog. Formatting labels, hides and sums the first three aging buckets, and
 * double-clicking a row opens the voucher named in its cells.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmStockAging : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Aging-day limits sent as P_AGEINGDAYS1 to P_AGEINGDAYS7; only P1 to P3 also drive column
        /// headers, visibility and totals, where 0 hides that bucket.
        /// </summary>
        public int P1, P2, P3, P4, P5, P6, P7;
        /// <summary>
        /// Filter IDs passed to the procedure as they are; the constructor sets them to -1, and the
        /// options dialog treats only values above 0 as a chosen filter.
        /// </summary>
        public long ProductID, ProductBatchID, ProductGroupID, ProductCategoryID;
        /// <summary>
        /// Stays at default(DateTime) unless assigned; it is both a query parameter and part of the
        /// report title.
        /// </summary>
        public DateTime dtAson;
        private System.ComponentModel.IContainer components = null;
        public frmStockAging()
        {
            // Set before InitializeComponent so that every filter starts at -1.
            ProductID = -1;
            ProductBatchID = -1;
            ProductGroupID = -1;
            ProductCategoryID = -1;
            this.components = null;
            InitializeComponent();

            // Comes after InitializeComponent because that is where Name is set to
            // "frmStockAging", the name passed here.
            if (CloseFormIfOpened == true) this.CloseOpenedForm(this.Name);
            ReportCode = ZenbeViaSystemObjects.Reports.StockAging;
            dgvReport.ControlCode = ZenbeViaSystemObjects.Reports.StockAging;
            dgvReport.GridViewCode = ZenbeViaSystemObjects.Reports.StockAging;
            this.MdiParent = ZenbeVia.General.objFrmMain;

            // Button and grid handlers are wired here, while Load and Shown are wired inside
            // InitializeComponent.
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(btnOptions_Click);
            this.dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        /// <summary>
        /// Ignores which cell was clicked; InvokeTransaction works from the grid's CurrentRow.
        /// </summary>
        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Opens a voucher from the current row: column 3 holds the voucher type and form text,
        /// column 5 the prefix and number. For example, "A B C" in column 3 gives type "A" and form
        /// "B C", and "X 42" in column 5 gives prefix "X" and number 42. Text in column 5 without a
        /// space makes arTrn[1] throw, and the catch leaves nothing opened.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string VchPrefix, VchNo, VchType, Reference;
                string trnno = "";
                trnno = dgvReport.CurrentRow.Cells[3].FormattedValue.ToString();
                var arVch = trnno.Split(' ');
                VchType = arVch[0];
                // With no space in the text, IndexOf returns -1, Substring(0) returns the whole
                // string, and Reference equals VchType.
                Reference = trnno.Substring(trnno.IndexOf(' ') + 1);

                trnno = dgvReport.CurrentRow.Cells[5].FormattedValue.ToString();
                var arTrn = trnno.Split(' ');
                VchPrefix = arTrn[0];
                VchNo = arTrn[1];

                // Val must read a number above 0, so a row with an empty or zero voucher number
                // opens nothing.
                if (ZenbeVia.General.Val(VchNo) > 0)
                {
                    var objInvoker = new JalroNia.General.Classes.TransactionInvoker();
                    objInvoker.VoucherForm = Reference;
                    objInvoker.VoucherPrefix = VchPrefix;
                    objInvoker.VoucherType = VchType;
                    objInvoker.VoucherNumber = Convert.ToInt64(VchNo);
                    objInvoker.ShowTransactionForm();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the options dialog only when ActivateIfOpened finds no open form with its name,
        /// then fills it from this form's state. AssingValues runs after the date and P1 to P6 are
        /// copied and before the filter radio buttons are set.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmStockAgingReportDialog objfrm = new frmStockAgingReportDialog();
            if (ActivateIfOpened(objfrm.Name) == false)
            {
                objfrm.MdiParent = ZenbeVia.General.objFrmMain;
                objfrm.dtAson = this.dtAson;
                objfrm.P1 = this.P1;
                objfrm.P2 = this.P2;
                objfrm.P3 = this.P3;
                objfrm.P4 = this.P4;
                objfrm.P5 = this.P5;
                objfrm.P6 = this.P6;
                objfrm.AssingValues();

                // Checked in the order category, group, product, so when several IDs are positive
                // the product settings are applied last.
                if (ProductCategoryID > 0)
                {
                    objfrm.rbProductCategory.Checked = true;
                    objfrm.cbProductCategory.SelectedValue = ProductCategoryID;

                }
                if (this.ProductGroupID > 0)
                {
                    objfrm.rbProductGroup.Checked = true;
                    objfrm.cbProductGroup.SelectedValue = this.ProductGroupID;
                }
                if (this.ProductID > 0)
                {
                    objfrm.rbProducts.Checked = true;
                    objfrm.cbProducts.SelectedValue = ProductID;
                }

                objfrm.Show();

            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Runs the procedure with thirteen name/value pairs, sets the title from dtAson and binds
        /// the first table to the grid. The dataset is returned whether or not it has rows.
        /// </summary>
        private DataSet GetStockAgingReport()
        {
            DataSet objDataSet = new DataSet();
            object[,] objParam = new object[,] {{"P_BRANCHID",ZenbeVia.General.BRANCHID}, 
                                                  {"P_ASON",  this.dtAson },
                                                  {"P_PRODUCTID",ProductID},
                                                  {"P_PRODUCTBATCHID",ProductBatchID},
                                                  {"P_GROUPID", ProductGroupID},  
                                                  {"P_CATEGORYID", ProductCategoryID}, 
                                                  {"P_AGEINGDAYS1",P1},
                                                  {"P_AGEINGDAYS2",P2},
                                                  {"P_AGEINGDAYS3",P3},
                                                  {"P_AGEINGDAYS4",P4},
                                                  {"P_AGEINGDAYS5",P5},
                                                  {"P_AGEINGDAYS6",P6},
                                                  {"P_AGEINGDAYS7",P7}
                                              };
            objDataSet = ZenbeVia.DB.ExecuteQuery_SP(ProcNames.rptpStockAging, objParam);
            lblReportTitle.Text = "Stock Aging As On " + this.dtAson.ToShortDateString();

            try
            {
                // LoadGridViewDesignSettings runs only when there is data; an empty table is bound
                // without it.
                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    //Add empty row 
                    DataRow objRow = objDataSet.Tables[0].NewRow();
                    // The new row has no values, so every cell is DBNull; it is the last row,
                    // which later steps treat as the total row.
                    objDataSet.Tables[0].Rows.Add(objRow);

                    dgvReport.DataSource = objDataSet.Tables[0];
                    dgvReport.LoadGridViewDesignSettings();
                }
                else
                {
                    dgvReport.DataSource = objDataSet.Tables[0];
                }
            }
            catch (Exception ex) { }
            return objDataSet;
        }

        /// <summary>
        /// The row count checked here includes the appended blank row, so formatting runs only when
        /// the procedure returned data.
        /// </summary>
        private void GenerateReport()
        {
            try
            {
                DataSet objDs = new DataSet();
                objDs = GetStockAgingReport();
                if (objDs.Tables[0].Rows.Count > 0)
                {
                    FormatAgingReport(objDs);
                }
                this.WindowState = FormWindowState.Maximized;
                
                // Scrolls to the last row, the total row.
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Relies on the procedure's column names; a missing column throws, and the catch skips
        /// every step after it.
        /// </summary>
        private void FormatAgingReport(DataSet ds)
        {
            try
            {
                dgvReport.Columns["DB"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["DAYOLD1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["DAYOLD2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["DAYOLD3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["PENDINGQTY1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["PENDINGQTY2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["PENDINGQTY3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["DB"].DefaultCellStyle.ForeColor = Color.Red;

                dgvReport.Columns["DB"].Width = 80;
                dgvReport.Columns["DAYOLD1"].Width = 60;
                dgvReport.Columns["DAYOLD2"].Width = 60;
                dgvReport.Columns["DAYOLD3"].Width = 60;
                dgvReport.Columns["TOTAL"].Width = 70;
                dgvReport.Columns["PENDINGQTY1"].Width = 70;
                dgvReport.Columns["PENDINGQTY2"].Width = 70;
                dgvReport.Columns["PENDINGQTY3"].Width = 70;
                dgvReport.Columns["REFERENCENO"].Width = 150;
                dgvReport.Columns["REORDERLEVEL"].Width = 40;

                // A value of 0 hides the DAYOLD column; negative values neither hide nor relabel
                // it.
                if (P1 == 0) dgvReport.Columns["DAYOLD1"].Visible = false;
                if (P2 == 0) dgvReport.Columns["DAYOLD2"].Visible = false;
                if (P3 == 0) dgvReport.Columns["DAYOLD3"].Visible = false;

                // For P1 = 30, DAYOLD1 is headed "30 Days" and PENDINGQTY1 "30 Days+".
                if (P1 > 0) dgvReport.Columns["DAYOLD1"].HeaderText = P1.ToString() + " Days";
                if (P2 > 0) dgvReport.Columns["DAYOLD2"].HeaderText = P2.ToString() + " Days";
                if (P3 > 0) dgvReport.Columns["DAYOLD3"].HeaderText = P3.ToString() + " Days";

                if (P1 > 0) dgvReport.Columns["PENDINGQTY1"].HeaderText = P1.ToString() + " Days+";
                if (P2 > 0) dgvReport.Columns["PENDINGQTY2"].HeaderText = P2.ToString() + " Days+";
                if (P3 > 0) dgvReport.Columns["PENDINGQTY3"].HeaderText = P3.ToString() + " Days+";

                // Labels the appended blank row; SetBlankForZero runs next so that the bucket sums
                // are taken after zero and negative cells are cleared.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["REFERENCENO"].Value = "Total";
                SetBlankForZero();
                // DB and TOTAL are always summed, bucket columns only when their limit is
                // non-zero; "0.0000" turns 12.5 into "12.5000".
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["DB"].Value = dgvReport.CalculateColumnSum("DB").ToString("0.0000");
                if (P1 != 0)
                {
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["DAYOLD1"].Value = dgvReport.CalculateColumnSum("DAYOLD1").ToString("0.0000");
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["PENDINGQTY1"].Value = dgvReport.CalculateColumnSum("PENDINGQTY1").ToString("0.0000");
                }
                if (P2 != 0)
                {
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["DAYOLD2"].Value = dgvReport.CalculateColumnSum("DAYOLD2").ToString("0.0000");
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["PENDINGQTY2"].Value = dgvReport.CalculateColumnSum("PENDINGQTY2").ToString("0.0000");
                }
                if (P3 != 0)
                {
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["DAYOLD3"].Value = dgvReport.CalculateColumnSum("DAYOLD3").ToString("0.0000");
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["PENDINGQTY3"].Value = dgvReport.CalculateColumnSum("PENDINGQTY3").ToString("0.0000");
                }
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["TOTAL"].Value = dgvReport.CalculateColumnSum("TOTAL").ToString("0.0000");
                // Reuses the Shown handler, which ignores its arguments, to bold and select the
                // total row again after formatting.
                frmStockAging_Shown(null, null);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Clears zero and negative bucket cells to DBNull in every row but the last, so the total
        /// row is left alone; for example "0" or "-2" become blank, while "3" stays.
        /// </summary>
        private void SetBlankForZero()
        {
            for (int Cnt = 0; Cnt < dgvReport.Rows.Count - 1; Cnt++)
            {
                if (ZenbeVia.General.Val(dgvReport.Rows[Cnt].Cells["DAYOLD1"].Value.ToString()) <= 0)
                    dgvReport.Rows[Cnt].Cells["DAYOLD1"].Value = DBNull.Value;
                if (ZenbeVia.General.Val(dgvReport.Rows[Cnt].Cells["DAYOLD2"].Value.ToString()) <= 0)
                    dgvReport.Rows[Cnt].Cells["DAYOLD2"].Value = DBNull.Value;
                if (ZenbeVia.General.Val(dgvReport.Rows[Cnt].Cells["DAYOLD3"].Value.ToString()) <= 0)
                    dgvReport.Rows[Cnt].Cells["DAYOLD3"].Value = DBNull.Value;
                if (ZenbeVia.General.Val(dgvReport.Rows[Cnt].Cells["PENDINGQTY1"].Value.ToString()) <= 0)
                    dgvReport.Rows[Cnt].Cells["PENDINGQTY1"].Value = DBNull.Value;
                if (ZenbeVia.General.Val(dgvReport.Rows[Cnt].Cells["PENDINGQTY2"].Value.ToString()) <= 0)
                    dgvReport.Rows[Cnt].Cells["PENDINGQTY2"].Value = DBNull.Value;
                if (ZenbeVia.General.Val(dgvReport.Rows[Cnt].Cells["PENDINGQTY3"].Value.ToString()) <= 0)
                    dgvReport.Rows[Cnt].Cells["PENDINGQTY3"].Value = DBNull.Value;
            }
        }

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Loading builds the report, so the filters, date and limits must be set before the form
        /// is shown.
        /// </summary>
        private void frmStockAging_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Bolds the last row, scrolls to it and makes its cell in the first visible column
        /// current; the count check keeps an empty grid from being indexed.
        /// </summary>
        private void frmStockAging_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }

        /// <summary>
        /// Disposes the component container when there is one, then lets the base form release its
        /// own resources.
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
        /// Positions the title label, sets the form's size, text and Name, which the constructor
        /// uses, and wires the Load and Shown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmStockAging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 393);
            this.Name = "frmStockAging";
            this.Text = "Stock Aging";
            this.Load += new System.EventHandler(this.frmStockAging_Load);
            this.Shown += new System.EventHandler(this.frmStockAging_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
