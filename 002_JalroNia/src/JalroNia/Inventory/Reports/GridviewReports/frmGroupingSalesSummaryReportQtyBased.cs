/*
 * Loads a sales quantity summary for one branch and a date range through a stored procedure, shows
 * it in a grid with a bold totals row, and lets the user regroup it. The constructor defaults the
 * range to the current month so far and calls ShowReport, which fetches through getReport (which
 * also rebuilds the column context menu) and binds the result. Pressing and releasing a column
 * header, toggling a column in the context menu, or choosing Refresh calls ShowGroupwiseReport.
 * That method builds SQL over #Temp that groups by the visible non-summary columns in their
 * display order. ColumnHeaderClicked carries a header press from mouse-down to mouse-up.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using MenuItem = System.Windows.Forms.MenuItem;
    using General = ZenbeVia.General;
    public partial class frmGroupingSalesSummaryReportQtyBased : GroupReportForm
    {
        /// <summary>
        /// Set on a header mouse-down and cleared by the grid's MouseUp handler or after a regroup,
        /// so only a press that is still pending when the header cell's mouse-up arrives triggers
        /// ShowGroupwiseReport.
        /// </summary>
        private bool ColumnHeaderClicked;
        /// <summary>
        /// Holds the column index of the last pressed header, or -1 before any press.
        /// </summary>
        private int ClickedColumnHeaderIndex;

        public frmGroupingSalesSummaryReportQtyBased()
        {
            ColumnHeaderClicked = false;
            ClickedColumnHeaderIndex = -1;

            InitializeComponent();

            // Subtracts (day - 1) days from today, so on the 15th it moves back 14 days to the 1st
            // of the month.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Date.Day - 1));
            dtpTo.Value = DateTime.Today.Date;

            dgvReport.MouseClick += DgvReport_MouseClick;
            dgvReport.ColumnHeaderMouseClick += DgvReport_ColumnHeaderMouseClick;
            dgvReport.CellMouseDown += DgvReport_CellMouseDown;
            dgvReport.MouseUp += DgvReport_MouseUp;
            dgvReport.CellMouseUp += DgvReport_CellMouseUp;

            this.Shown += FrmGroupingSalesSummaryReportQtyBased_Shown;
            // Runs after InitializeComponent and the date defaults, so the first fetch uses the
            // month-to-date range.
            ShowReport();
        }

        private void FrmGroupingSalesSummaryReportQtyBased_Shown(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void DgvReport_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A RowIndex of -1 means the mouse was released on the column header row.
            if (e.RowIndex == -1)
            {
                if (ColumnHeaderClicked)
                {
                    ColumnHeaderClicked = false;
                    ShowGroupwiseReport();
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
                // Opens the menu that SetupContextMenu assigned, at the click point in grid
                // coordinates.
                dgvReport.ContextMenu.Show(dgvReport, new System.Drawing.Point(e.X, e.Y));
            }
        }

        private void MnuFields_Click(object sender, EventArgs e)
        {
        }

        private void cbParty_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private DataSet getReport()
        {
            DataSet ds = new DataSet();
            // The dates are passed without their time of day, so both ends of the range are whole
            // days.
            object[,] selectParams = { { "@UNITID", General.BRANCHID }, { "@FromDate", dtpDateFrom.Value.Date }, { "@ToDate", dtpTo.Value.Date } };
            ds = DB.ExecuteQuery_SP("Proc_SalesSummaryQtyBased", selectParams);


            // The menu is rebuilt from the first result table's columns on every fetch.
            SetupContextMenu(ds.Tables[0]);

            return ds;
        }

        private void SetupContextMenu(DataTable dt)
        {
            try
            {
                ContextMenu cMenu = new ContextMenu();


                // Items are added only while contextMenuStrip1 is empty; otherwise the new empty
                // menu still replaces the grid's menu below.
                if (contextMenuStrip1.Items.Count == 0)
                {
                    MenuItem menuItem = new MenuItem();
                    menuItem.Text = menuItem.Name = "Refresh";
                    menuItem.Click += ContextmenuRefresh_Click;
                    cMenu.MenuItems.Add(menuItem);

                    menuItem = new MenuItem();
                    menuItem.Text = menuItem.Name = "-";
                    cMenu.MenuItems.Add(menuItem);

                    // Adds one checked item per result column, named after the column, so
                    // Contextmenu_Click can find the grid column by the item's name.
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        MenuItem item = new MenuItem();
                        item.Text = item.Name = dt.Columns[i].ColumnName;

                        item.Click += Contextmenu_Click;
                        item.Checked = true;
                        cMenu.MenuItems.Add(item);
                    }
                }
                dgvReport.ContextMenu = cMenu;
            }
            catch (Exception) { }

        }

        private void ContextmenuRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                ShowGroupwiseReport();
            }
            catch (Exception) { }
        }

        private void Contextmenu_Click(object sender, EventArgs e)
        {
            try
            {
                MenuItem item = (MenuItem)sender;
                // Flips the check mark, then makes the column's visibility match it. The regroup
                // below groups only by visible columns.
                item.Checked = !item.Checked;

                try
                {
                    // If no grid column has the item's name, the null lookup throws here and is
                    // swallowed so the regroup still runs.
                    dgvReport.Columns[item.Name].Visible = item.Checked;
                }
                catch (Exception) { }

                DataView dv = dtMaster.DefaultView;

                ShowGroupwiseReport();
            }
            catch (Exception) { }
        }

        private void ShowGroupwiseReport()
        {
            String ColumnsInSelectedOrder = "";
            String ColumnsInArrangedOrder = "";
            String ColumnsInGroupOrder = "";
            // Columns are visited by display index, so the grouping follows the order the user
            // arranged on screen.
            dgvReport.SortDisplayOrderColumns();

            for (int i = 0; i < dgvReport.Columns.Count; i++)
            {
                int colIndex = 0;
                colIndex = dgvReport.GetColumnIndexByDisplayIndex(i);
                // Columns that IsSummaryCols reports are left out here; they enter the query only
                // through GetSummaryColsFormatted.
                if (IsSummaryCols(dgvReport.Columns[colIndex].Name) == false)
                {
                    if (dgvReport.Columns[colIndex].Visible == true)
                    {
                        // Example: visible A and B, then hidden C, give "A+' '+B+' '+", "A,B,'' AS
                        // [C]" and "A,B" before trimming.
                        ColumnsInSelectedOrder = ColumnsInSelectedOrder + dgvReport.Columns[colIndex].Name + "+' '+";
                        ColumnsInArrangedOrder = ColumnsInArrangedOrder + dgvReport.Columns[colIndex].Name + ",";
                        ColumnsInGroupOrder = ColumnsInGroupOrder + dgvReport.Columns[colIndex].Name + ",";
                    }
                    if (dgvReport.Columns[colIndex].Visible == false)
                    {
                        // A hidden column still appears in the output as an empty string under its
                        // own name, so the result keeps every column.
                        ColumnsInArrangedOrder = ColumnsInArrangedOrder + "'' AS [" + dgvReport.Columns[colIndex].Name + "],";
                    }

                }
            }
            // Drops only the last character, so "A+' '+B+' '+" becomes "A+' '+B+' '" and the
            // arranged and group lists lose their final comma.
            if (ColumnsInSelectedOrder != "") { ColumnsInSelectedOrder = ColumnsInSelectedOrder.Substring(0, ColumnsInSelectedOrder.Length - 1); }
            if (ColumnsInArrangedOrder != "") { ColumnsInArrangedOrder = ColumnsInArrangedOrder.Substring(0, ColumnsInArrangedOrder.Length - 1); }
            if (ColumnsInGroupOrder != "") { ColumnsInGroupOrder = ColumnsInGroupOrder.Substring(0, ColumnsInGroupOrder.Length - 1); }

            string sql1 = "";
            string SummaryCols = GetSummaryColsFormatted();
            // The inner query groups by the visible arranged columns first. The outer query groups again
            // and applies the summary aggregates.
            sql1 = "SELECT "
            + ColumnsInArrangedOrder + SummaryCols + " FROM (SELECT "
            + ColumnsInSelectedOrder + " AS _group," + ColumnsInArrangedOrder + SummaryCols + " FROM #Temp GROUP BY " + ColumnsInGroupOrder + " )aa  GROUP BY " + ColumnsInGroupOrder;

            DataSet lDs = DB.ExecuteQuery(sql1);
            DataTable dt = lDs.Tables[0];
            // Appends a blank row that receives the Stock Qty total. Because it is always added,
            // the count check below always passes.
            dt.Rows.Add(dt.NewRow());
            if (dt.Rows.Count > 0)
            {
                ISFirsttime = true;
                SetDataTable(dt);
                dgvReport.Columns["Stock Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Writes the column sum into the last row, formatted with two decimals in the
                // current culture, e.g. 1,234.50 for 1234.5 under en-US.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Stock Qty"].Value = dgvReport.CalculateColumnSum("Stock Qty").ToString("N2");
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                AddSummaryCols("Stock Qty");
            }

            // The search box is set up again after each rebind of the grid.
            SetupSearchBox();
        }

        private void ShowReport()
        {
            dgvReport.GridViewCode = "MS-0030209";
            ShowSummaryRow = true;
            this.dgvReport.RequiredColumnIndex = 1;
            DataSet ds = new DataSet();
            DateTime dateFrom = dtpDateFrom.Value.Date;
            DateTime dateTo = dtpTo.Value.Date;
            DataTable dt = new DataTable();
            lblReportTitle.Text = "";
            // Binds an empty table first so the previous rows leave the grid before the new fetch.
            dgvReport.DataSource = dt;

            ds = getReport();
            dt = ds.Tables[0];
            // Both dates are shown in the current culture's short date format.
            lblReportTitle.Text = "SALES SUMMARY FROM " + dateFrom.Date.ToShortDateString() + " TO " + dateTo.Date.ToShortDateString();
            dt.Rows.Add(dt.NewRow());

            if (dt.Rows.Count > 0)
            {
                ISFirsttime = true;
                SetDataTable(dt);

                dgvReport.Columns["Stock Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Stock Qty"].Value = dgvReport.CalculateColumnSum("Stock Qty").ToString("N2");
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);

                AddSummaryCols("Stock Qty");

                AddNonGroupingCols("#");
                AddNonGroupingCols("Item Code");
                AddNonGroupingCols("Item Name");
                // The red, bold Stock Qty style is applied only here, not in ShowGroupwiseReport.
                dgvReport.Columns["Stock Qty"].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                dgvReport.Columns["Stock Qty"].DefaultCellStyle.Font = new System.Drawing.Font(dgvReport.Font.Name, dgvReport.Font.Size, System.Drawing.FontStyle.Bold);
            }
            // Runs after binding and styling, once the final columns exist.
            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Re-runs the stored procedure with the current picker dates. The regroup paths only
            // re-query #Temp and never re-read the dates.
            ShowReport();
        }
    }
}
