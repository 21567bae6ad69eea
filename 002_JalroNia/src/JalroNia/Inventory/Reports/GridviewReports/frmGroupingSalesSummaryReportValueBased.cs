/*
 * Shows a sales summary for the current branch over a date range, fetched from a stored procedure,
 * and lets the user regroup it from the grid itself. The constructor sets the range to the start
 * of the current month through today and loads the report at once. Pressing and releasing a column
 * header, or toggling a column in the right-click menu, rebuilds the grid with a GROUP BY query
 * over tblRptgridData. That query uses the grid's visible, non-summary columns in display order.
 * Each load or regroup appends one extra row that receives the bold sum of the Total column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using MenuItem = System.Windows.Forms.MenuItem;
    public class frmGroupingSalesSummaryReportValueBased : ZenbeVia.Windows.Forms.GroupReportForm
    {
        /// <summary>
        /// Set when a mouse button goes down on a column header and cleared on any mouse-up over
        /// the grid, so only a press-and-release on a header triggers a regroup.
        /// </summary>
        private bool ColumnHeaderClicked;
        /// <summary>
        /// Column index of the most recent header press; -1 until one happens.
        /// </summary>
        private int ClickedColumnHeaderIndex;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        public frmGroupingSalesSummaryReportValueBased()
        {
            InitializeComponent();
            ColumnHeaderClicked = false;
            ClickedColumnHeaderIndex = -1;
            // Moves today back by (day of month − 1) days, which gives the first day of this
            // month: on the 17th, 16 days are subtracted.
            dtpDateFrom.Value = System.DateTime.Today.Date.AddDays(-1 * (System.DateTime.Today.Date.Day - 1));
            dtpTo.Value = System.DateTime.Today.Date;
            this.dgvReport.MouseClick += DgvReport_MouseClick;
            this.dgvReport.ColumnHeaderMouseClick += DgvReport_ColumnHeaderMouseClick;
            this.dgvReport.CellMouseDown += DgvReport_CellMouseDown;
            this.dgvReport.MouseUp += DgvReport_MouseUp;
            this.dgvReport.CellMouseUp += DgvReport_CellMouseUp;
            this.Shown += FrmGroupingSalesSummaryReportValueBased_Shown;
            // Runs before the form is shown, so the grid already holds data when it appears.
            ShowReport();
        }

        private void FrmGroupingSalesSummaryReportValueBased_Shown(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void DgvReport_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row index −1 means the column header row, not a data row.
            if (e.RowIndex == -1)
            {
                if (ColumnHeaderClicked)
                {
                    ColumnHeaderClicked = false;
                    // Regrouping here picks up a header drag that changed the columns' display
                    // order.
                    this.ShowGroupwiseReport();
                }
            }
        }

        private void DgvReport_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                ColumnHeaderClicked = true;
                ClickedColumnHeaderIndex = e.ColumnIndex;
            }
        }
        

        private void DgvReport_MouseUp(object sender, MouseEventArgs e)
        {
            ColumnHeaderClicked = false;
        }

        private void DgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            
        }

       

        private void DgvReport_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Shows the menu that SetupContextMenu assigned to the grid, at the cursor
                // position relative to the grid.
                this.dgvReport.ContextMenu.Show(this.dgvReport, new System.Drawing.Point(e.X, e.Y));
            }
        }

        private void MnuFields_Click(object sender, EventArgs e)
        {
        }

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private DataSet getReport()
        {
            DataSet ds = new DataSet();
            // Only the date parts of the pickers are sent, so the time of day never narrows the
            // range.
            object[,] Params =
            {
                { "@BranchId", ZenbeVia.General.BRANCHID},
                { "@from", this.dtpDateFrom.Value.Date},
                { "@to", this.dtpTo.Value.Date}
            };
            ds = DB.ExecuteQuery_SP("RPT_GroupingSalesSummaryReportValueBased", Params);
            // The menu is rebuilt from the returned columns on every fetch.
            SetupContextMenu(ds.Tables[0]);
            return ds;
        }

        private void SetupContextMenu(DataTable dt)
        {
            try
            {
                // A fresh menu is assigned to the grid on every call, but it is filled only while
                // contextMenuStrip1 has no items; otherwise the grid gets an empty menu.
                ContextMenu mnuGridHeader = new ContextMenu();
                if (contextMenuStrip1.Items.Count == 0)
                {
                    MenuItem mnuRefresh = new MenuItem();
                    mnuRefresh.Text = mnuRefresh.Name = "Refresh";
                    mnuRefresh.Click += ContextmenuRefresh_Click;
                    mnuGridHeader.MenuItems.Add(mnuRefresh);
                    MenuItem mnuBlank = new MenuItem();
                    mnuBlank.Text = mnuBlank.Name = "-";
                    mnuGridHeader.MenuItems.Add(mnuBlank);
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        MenuItem mnuChildFirst = new MenuItem();
                        // Each item's Name is the column name, which lets Contextmenu_Click find
                        // the matching grid column.
                        mnuChildFirst.Text = mnuChildFirst.Name = dt.Columns[j].ColumnName;
                        mnuChildFirst.Click += Contextmenu_Click;
                        // Starts checked because every returned column starts visible.
                        mnuChildFirst.Checked = true;
                        mnuGridHeader.MenuItems.Add(mnuChildFirst);
                    }
                }
                dgvReport.ContextMenu = mnuGridHeader;
            }
            catch (Exception ex)
            {
             
            }
        }

        private void ContextmenuRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                this.ShowGroupwiseReport();
            }
            catch (Exception ex)
            {

            }
        }

        private void Contextmenu_Click(object sender, EventArgs e)
        {
            try
            {
                MenuItem menuItem = (MenuItem)sender;
                menuItem.Checked = !menuItem.Checked;
                // A menu item with no matching grid column is ignored here and the regroup still
                // runs.
                try { this.dgvReport.Columns[menuItem.Name].Visible = menuItem.Checked; }
                catch { }
                DataView dv = dtMaster.DefaultView;
                ShowGroupwiseReport();
            }
            catch (Exception ex)
            {

            }
        }

       

        private void ShowGroupwiseReport()
        {
            string DisplayColumns = "";
            string NonDisplayColumns = "";
            // Columns are walked by display position, so the grouping order follows the order the
            // user sees, not the order of the data.
            dgvReport.SortDisplayOrderColumns();
            for (int i = 0; i < dgvReport.Columns.Count; i++)
            {
                int index = 0;
                index = dgvReport.GetColumnIndexByDisplayIndex(i);
                // Summary columns such as Total are left out of both lists and reach the query
                // only through GetSummaryColsFormatted.
                if (IsSummaryCols(dgvReport.Columns[index].Name) == false)
                {
                    if (dgvReport.Columns[index].Visible == true)
                    {
                        DisplayColumns = DisplayColumns + dgvReport.Columns[index].Name + ",";
                        NonDisplayColumns = NonDisplayColumns + dgvReport.Columns[index].Name + ",";
                    }
                    if (dgvReport.Columns[index].Visible == false)
                    {
                        NonDisplayColumns = NonDisplayColumns + "" +
                            dgvReport.Columns[index].Name + " , ";
                    }
                }
            }
            // Drops the last character, the trailing comma left by the loop.
            if (DisplayColumns != "") DisplayColumns = DisplayColumns.Substring(0, DisplayColumns.Length - 1);
            if (NonDisplayColumns != "") NonDisplayColumns = NonDisplayColumns.Substring(0, NonDisplayColumns.Length - 1);
            string qry = "";
            string AgreagateCols = GetSummaryColsFormatted();
            // With visible columns A and B, both lists become "A,B" and the query reads "select
            // A,B" + AgreagateCols + " from (select A,B from tblRptgridData) as t group by A,B".
            qry = "select " + NonDisplayColumns + AgreagateCols + " from (select " + DisplayColumns + " from tblRptgridData) as t group by " + DisplayColumns + "";
            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery(qry);
            DataTable dt = new DataTable();
            dt = ds.Tables[0];
            // The blank row appended here becomes the totals row filled in below, so the query
            // result must contain a column named Total.
            dt.Rows.Add(dt.NewRow());
            if (dt.Rows.Count > 0)
            {
                ISFirsttime = true;
                this.SetDataTable(dt);
                this.dgvReport.Columns["Total"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                // The last grid row is the appended blank row; its Total cell receives the column
                // sum formatted to two decimals.
                this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["Total"].Value =
                    this.dgvReport.CalculateColumnSum("Total").ToString("0.00");
                this.dgvReport.SetRowBold(this.dgvReport.Rows.Count - 1);
                this.AddSummaryCols("Total");
            }
            this.SetupSearchBox();
        }

        private void ShowReport()
        {
            // Sets the grid code and required-column settings before any data is bound.
            dgvReport.GridViewCode = "GRPSSRVB1";
            this.ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;
            DataSet ds = new DataSet();
            DateTime d1 = this.dtpDateFrom.Value.Date, d2 = this.dtpTo.Value.Date;
            DataTable dt = new DataTable();
            lblReportTitle.Text = "";
            // Binds an empty table first, which clears the previous result before the new fetch.
            dgvReport.DataSource = dt;
            ds = getReport();
            dt = ds.Tables[0];
            lblReportTitle.Text = "From " + d1.Date.ToShortDateString() + " To " + d2.Date.ToShortDateString();
            dt.Rows.Add(dt.NewRow());
            if (dt.Rows.Count > 0)
            {
                ISFirsttime = true;
                this.SetDataTable(dt);
                this.dgvReport.Columns["Total"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells["Total"].Value =
                    this.dgvReport.CalculateColumnSum("Total").ToString("0.00");
                this.dgvReport.SetRowBold(this.dgvReport.Rows.Count - 1);
                this.AddSummaryCols("Total");
                // ItemCode is registered as a non-grouping column and highlighted red and bold,
                // only on a full load and not on a regroup.
                this.AddNonGroupingCols("ItemCode");
                this.dgvReport.Columns["ItemCode"].DefaultCellStyle.ForeColor = Color.Red;
                this.dgvReport.Columns["ItemCode"].DefaultCellStyle.Font = new Font(this.dgvReport.Font.Name, this.dgvReport.Font.Size, FontStyle.Bold);
            }
            // Runs after binding, so it acts on the columns just created from the procedure's
            // result.
            dgvReport.LoadGridViewDesignSettings();
            this.SetupSearchBox();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Reruns the stored procedure with the current dates, unlike the header and menu
            // actions, which only regroup tblRptgridData.
            this.ShowReport();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer component container only on an explicit dispose, then lets the
            // base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a panel holding the From and To date pickers and the Show button on the form, and
        /// adjusts the inherited report title and options panel.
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
            // frmGroupingSalesSummaryReportValueBased
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 448);
            this.Controls.Add(this.panel1);
            this.Name = "frmGroupingSalesSummaryReportValueBased";
            this.Text = "Grouping Sales Summary Report (Value Based)";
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
    }
}
