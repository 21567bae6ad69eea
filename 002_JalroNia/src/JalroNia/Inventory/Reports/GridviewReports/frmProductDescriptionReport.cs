/*
 * Shows the product list from Products.LoadProductsForList in a read-only grid and narrows it as
 * the user types. LoadProducts, called on Load and on Refresh, replaces dtProducts and then
 * reapplies the current search. ApplyFilter builds a DataView RowFilter that matches the search
 * text inside any string column. Because the filter lives on the table's DefaultView, reloading
 * the data keeps the search text in effect.
 */
using System;
using System.Data;

using IxdeNex.Masters;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Product description report: the branch's product list as Products.LoadProductsForList
    /// gives it, with a filter on any text column.
    /// </summary>
    public class frmProductDescriptionReport : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.Label lblSearch;
        private ZenbeVia.Windows.Forms.TextBox txtSearch;
        private ZenbeVia.Windows.Forms.DataGridView dgvReport;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        /// <summary>
        /// dtProducts holds the last loaded table; its DefaultView is what the grid is bound to.
        /// </summary>
        private DataTable dtProducts;

        public frmProductDescriptionReport()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmProductDescriptionReport_Load);
        }

        private void frmProductDescriptionReport_Load(object sender, EventArgs e)
        {
            LoadProducts();
        }

        private void LoadProducts()
        {
            DataSet ds = new Products().LoadProductsForList();
            // A null result or a result with no tables becomes an empty table, so filtering and
            // binding still work.
            dtProducts = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            ApplyFilter();
        }

        private void ApplyFilter()
        {
            // ApplyFilter does nothing until LoadProducts has set dtProducts.
            if (dtProducts == null)
                return;
            // The quote is doubled for the string literal, and [, * and % are wrapped in brackets
            // so LIKE matches them literally. For example, 50% o'clock becomes 50[%] o''clock.
            string text = txtSearch.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            string filter = "";
            // Empty search text leaves the filter empty, which shows every row. The same happens
            // when the table has no string columns.
            if (text != "")
            {
                foreach (DataColumn column in dtProducts.Columns)
                {
                    // Non-string columns are skipped, so numbers and dates never match the search
                    // text.
                    if (column.DataType != typeof(string))
                        continue;
                    if (filter != "")
                        filter += " OR ";
                    // A "]" in a column name is doubled so the bracketed name stays valid. With
                    // columns Name and Code and the search abc, the filter reads [Name] LIKE
                    // '%abc%' OR [Code] LIKE '%abc%'.
                    filter += "[" + column.ColumnName.Replace("]", "]]") + "] LIKE '%" + text + "%'";
                }
            }
            dtProducts.DefaultView.RowFilter = filter;
            dgvReport.DataSource = dtProducts.DefaultView;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadProducts();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblSearch = new ZenbeVia.Windows.Forms.Label();
            this.txtSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.dgvReport = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(15, 18);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Text = "Search";
            this.txtSearch.Location = new System.Drawing.Point(80, 15);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(300, 24);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.btnRefresh.Location = new System.Drawing.Point(482, 11);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 32);
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnClose.Location = new System.Drawing.Point(588, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvReport.Location = new System.Drawing.Point(12, 55);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.Size = new System.Drawing.Size(676, 380);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(700, 447);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.Name = "frmProductDescriptionReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Description Report";
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
