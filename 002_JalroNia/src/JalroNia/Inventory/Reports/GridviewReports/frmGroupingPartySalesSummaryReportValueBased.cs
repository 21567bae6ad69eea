/*
 * Shows a sales summary grid for a date range and a voucher type, with totals, and lets the user
 * regroup it by column. The constructor sets the range to the first of the current month through
 * today, wires the grid's mouse events and calls ShowReport. ShowReport fetches rows through
 * getReport, which also builds the right-click column menu. It then appends a blank row that
 * receives the column totals. Ticking a column in that menu, choosing Refresh, or releasing a
 * pressed column header calls ShowGroupwiseReport. That method rebuilds a grouping query from the
 * visible non-summary columns in their on-screen order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;
using System.Data;
namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmGroupingPartySalesSummaryReportValueBased : ZenbeVia.Windows.Forms.GroupReportForm
    {
        public string VoucherType;
        public frmGroupingPartySalesSummaryReportValueBased(string VType)
        {
            InitializeComponent();
            // Steps back (day of month − 1) days to reach the first of the month; on the 15th,
            // AddDays(-14) gives the 1st.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Day - 1));
            dtpTo.Value = DateTime.Today.Date;
            this.VoucherType=VType;
            dgvReport.MouseClick += DgvReport_MouseClick;
            this.dgvReport.ColumnHeaderMouseClick += DgvReport_ColumnHeaderMouseClick;
            this.dgvReport.CellMouseDown += DgvReport_CellMouseDown;
            this.dgvReport.MouseUp += DgvReport_MouseUp;
            this.dgvReport.CellMouseUp += DgvReport_CellMouseUp;
            this.Shown += FrmGroupingSalesSummaryReportValueBased_Shown;
            // Runs the query once during construction, before the form is shown, so the grid is
            // already filled when the window first appears.
            this.ShowReport();
        }
       

        private void FrmGroupingSalesSummaryReportValueBased_Shown(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Set when a mouse button goes down on a header cell (row index -1), and consumed when the
        /// button is released on a header cell.
        /// </summary>
        bool ColumnHeaderClicked = false;
        int ClickedColumnHeaderIndex = -1;
        private void DgvReport_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header cell release after a header press means the user may have dragged a column
            // to a new position, so the grouping is rebuilt in the new display order.
            if (e.RowIndex == -1)
            {
                if (this.ColumnHeaderClicked)
                {
                    this.ColumnHeaderClicked = false;
                    ShowGroupwiseReport();
                }
            }
        }

        private void DgvReport_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                this.ColumnHeaderClicked = true;
                this.ClickedColumnHeaderIndex = e.ColumnIndex;
            }
        }

        private void DgvReport_MouseUp(object sender, MouseEventArgs e)
        {
            // Any mouse release in the grid clears the pending header press, so a stale press
            // cannot trigger a later regroup.
            this.ColumnHeaderClicked = false;
        }

        private void DgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
           
        }
        private void DgvReport_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Shows the menu that SetupContextMenu assigned, placed at the click point in the
                // grid's own coordinates.
                dgvReport.ContextMenu.Show(dgvReport, new Point(e.X, e.Y));
            }
        }

        private void MnuFields_Click(object sender, EventArgs e)
        {
           
        }	
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
           



        }	
	
	  
        DataSet getReport()
        {
            DataSet ds = new DataSet();
            // Each row pairs a parameter name with its value; both dates are cut to midnight with
            // .Date.
            object[,] arrParam ={ {"@BranchId",General.BRANCHID}, 
                                {"@FromDate", dtpDateFrom.Value.Date}, 
                                {"@ToDate", dtpTo.Value.Date},
                                {"@VoucherType",this.VoucherType }
							 };
            ds = DB.ExecuteQuery_SP("Sp_Report_SalesSummary_ValueBased", arrParam);
            // The column menu is built from the first result table, so it lists exactly the
            // columns the procedure returns.
            SetupContextMenu(ds.Tables[0]);
            return ds;
        }

     
        private void SetupContextMenu(DataTable dt)
        {
            try
            {
             
                // A fresh menu is assigned to the grid on each call; items are added only while
                // contextMenuStrip1 has no items, and otherwise the menu stays empty.
                ContextMenu cmenu = new ContextMenu();
                if (contextMenuStrip1.Items.Count == 0)
                {
                    MenuItem mnuItem;

                  

                    mnuItem = new MenuItem();
                    mnuItem.Text = mnuItem.Name = "Refresh";
                    mnuItem.Click += ContextmenuRefresh_Click;
                    cmenu.MenuItems.Add(mnuItem);

                   
                    mnuItem = new MenuItem();
                    // A menu item whose text is "-" is drawn as a separator line in WinForms.
                    mnuItem.Text = mnuItem.Name = "-";
                    cmenu.MenuItems.Add(mnuItem);

                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        mnuItem = new MenuItem();
                        // The item's Name equals the column name, which is the key
                        // Contextmenu_Click uses to find the matching grid column.
                        mnuItem.Text = mnuItem.Name = dt.Columns[i].ColumnName;
                        mnuItem.Click += this.Contextmenu_Click;
                        // Items start checked because every returned column starts visible.
                        mnuItem.Checked = true;
                        cmenu.MenuItems.Add(mnuItem);
                    }
                }
                dgvReport.ContextMenu = cmenu;
            }
            catch (Exception)
            {

               
            }
        }
      
        private void ContextmenuRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors while regrouping are swallowed, so a failed Refresh leaves the grid as it
                // was.
                ShowGroupwiseReport();
            }
            catch (Exception)
            {
 
               
            }
        }
        private void Contextmenu_Click(object sender, EventArgs e)
        {
            try
            {
                MenuItem mnuItem = (MenuItem)sender;
                // The check mark is flipped first, and the column's Visible flag is then set to
                // the new checked state, keeping menu and grid in step.
                mnuItem.Checked = !mnuItem.Checked;
                try
                {
                    this.dgvReport.Columns[mnuItem.Name].Visible = mnuItem.Checked;
                }
                catch (Exception)
                {
                   
                }
                

                DataView dv = dtMaster.DefaultView;
                this.ShowGroupwiseReport();
            }
            catch (Exception)
            {
            
           
            }
        }


        private void ShowGroupwiseReport()
        {
            var cols = "";
            var noncols = "";
            // Columns are ordered by display index, so the generated SELECT follows the order the
            // user sees.
            dgvReport.SortDisplayOrderColumns();
            for (int k = 0; k < dgvReport.Columns.Count; k++)
            {
                int idx = 0;
                idx = dgvReport.GetColumnIndexByDisplayIndex(k);


                // Columns that IsSummaryCols recognises are left out of the grouping lists.
                if (IsSummaryCols(dgvReport.Columns[idx].Name) == false)
                {
                    // For visible Party and hidden Area in that order, cols becomes "Party," and
                    // noncols becomes "Party,null AS Area,"; the trailing commas are trimmed
                    // below.
                    if (dgvReport.Columns[idx].Visible==true)
                    {
                        cols = cols + dgvReport.Columns[idx].Name + ",";
                        noncols = noncols + dgvReport.Columns[idx].Name + ",";
                    }

                    if (dgvReport.Columns[idx].Visible == false)
                    {
                        // Hidden columns still appear in the outer select as null, so the result
                        // keeps every column name and the grid layout stays stable.
                        noncols = noncols + "null AS " + dgvReport.Columns[idx].Name +",";
                    }
                }
            }
            if (cols != "")
                cols = cols.Substring(0, cols.Length - 1);
            if (noncols != "")
                noncols = noncols.Substring(0, noncols.Length - 1);
            var Sql = "";
            // The text from GetSummaryColsFormatted is placed directly after noncols in the outer
            // select list.
            var scr = GetSummaryColsFormatted();
            Sql = "select " + noncols + scr + " from (SELECT " +cols + "  from ( ) as sty  group by " + cols;
          
            DataSet ds = DB.ExecuteQuery(Sql);

            DataTable dt = ds.Tables[0];
            // Adds an empty row to hold the totals, so the Rows.Count check below always passes.
            dt.Rows.Add(dt.NewRow());

            if (dt.Rows.Count > 0)
            {
                ISFirsttime = true;
                SetDataTable(dt);
                dgvReport.Columns["Qty1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Each total comes from CalculateColumnSum on the grid and is written as text in
                // the numeric format from General.GetNumericFormat.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Qty"].Value = dgvReport.CalculateColumnSum("Qty").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Qty1"].Value = dgvReport.CalculateColumnSum("Qty1").ToString(General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Tax"].Value = dgvReport.CalculateColumnSum("Tax").ToString(General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Gross"].Value = dgvReport.CalculateColumnSum("Gross").ToString(General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Discount"].Value = dgvReport.CalculateColumnSum("Discount").ToString(General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Freight"].Value = dgvReport.CalculateColumnSum("Freight").ToString(General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["NetAmount"].Value = dgvReport.CalculateColumnSum("NetAmount").ToString(General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Additions"].Value = dgvReport.CalculateColumnSum("Additions").ToString(General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Deductions"].Value = dgvReport.CalculateColumnSum("Deductions").ToString(General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["RoundOff"].Value = dgvReport.CalculateColumnSum("RoundOff").ToString(General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["AddLess"].Value = dgvReport.CalculateColumnSum("AddLess").ToString(General.GetNumericFormat());


                // The totals row is bolded to set it apart from the data rows.
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);


                // Each summed column is passed to AddSummaryCols after the totals are written.
                AddSummaryCols("Qty");
               
                AddSummaryCols("Gross");
                AddSummaryCols("Discount");
                AddSummaryCols("Freight");
                AddSummaryCols("Additions");
                AddSummaryCols("Deductions");
                AddSummaryCols("RoundOff");
                AddSummaryCols("Tax");
                AddSummaryCols("Qty1");
                AddSummaryCols("NetAmount");
                AddSummaryCols("AddLess");
            }
            // Called again because SetDataTable replaced the grid's rows and columns.
            SetupSearchBox();

        }

        private void ShowReport()
        {
            // Sets the key the grid uses when it loads its saved design settings at the end of
            // this method.
            dgvReport.GridViewCode = "9E3D8648-9283-11D9-AEA9-000D56BE9AE1";
            ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;
            DataSet ds = new DataSet();
            DateTime DateFrom = this.dtpDateFrom.Value.Date;
            DateTime Dateto = dtpTo.Value.Date;
            DataTable dt = new DataTable();
            this.lblReportTitle.Text = "";
            // Binding an empty table first clears the previous result before the new query runs.
            dgvReport.DataSource = dt;
            ds = this.getReport();
            dt = ds.Tables[0];
            // The title uses the dates read before the query, so it matches the range sent to the
            // procedure.
            lblReportTitle.Text = "From " + DateFrom.Date.ToShortDateString() + " TO " + Dateto.Date.ToShortDateString();          
            // Same blank totals row as in ShowGroupwiseReport; here only Qty is totalled.
            dt.Rows.Add(dt.NewRow());
            if (dt.Rows.Count > 0)
            {
                ISFirsttime = true;
                SetDataTable(dt);
                dgvReport.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Qty"].Value = dgvReport.CalculateColumnSum("Qty").ToString(General.GetNumericFormat());
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                AddSummaryCols("Qty");

                // Qty is marked as a summary column and also passed to AddNonGroupingCols.
                AddNonGroupingCols("Qty");
                // RefNo is shown in bold red; this assumes the procedure returns a RefNo column.
                dgvReport.Columns["RefNo"].DefaultCellStyle.ForeColor = Color.Red;
                dgvReport.Columns["RefNo"].DefaultCellStyle.Font = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Bold);
            }

            // Design settings are applied after the data and styles are set, so saved settings are
            // applied last.
            dgvReport.LoadGridViewDesignSettings();
            this.SetupSearchBox();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Re-runs the stored procedure with the dates now in the pickers.
            this.ShowReport();
        }

      
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then lets the base form
        /// release its own resources.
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
        /// Builds only the date pickers, Show button and their panel; pnlOptions, groupBox1,
        /// lblReportTitle and dtMaster come from the base form and are only repositioned here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(9, 7);
            // 
            // pnlOptions
            // 
            this.pnlOptions.Location = new System.Drawing.Point(1, 43);
            this.pnlOptions.Size = new System.Drawing.Size(864, 24);
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.dtpDateFrom);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Location = new System.Drawing.Point(526, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(427, 33);
            this.panel1.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(122, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 23;
            this.label4.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(149, 7);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(103, 21);
            this.dtpTo.TabIndex = 22;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(11, 7);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(103, 21);
            this.dtpDateFrom.TabIndex = 21;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(258, 5);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(86, 23);
            this.btnShow.TabIndex = 20;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmGroupingPartySalesSummaryReportValueBased
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 448);
            this.Controls.Add(this.panel1);
            this.Name = "frmGroupingPartySalesSummaryReportValueBased";
            this.Text = "Party Sales Summary";
            this.Controls.SetChildIndex(this.pnlOptions, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Holds the date range pickers, the "To" label and the Show button in the top-right area
        /// of the form.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;

        #endregion
    }
}
