/*
 * Shows the product list in an inherited report grid and works in one of three modes, chosen by
 * the constructor used. Without an argument, Enter or a cell double-click opens a stock ledger
 * report for the selected product. When given a text box, Enter or a mouse double-click writes the
 * selected row's Barcode, or its ProductCode when the search type is not BarCode, into that box
 * and closes the form. The Load button does the same only for the ZenbeVia text box. In every
 * mode, a one-shot timer started on Shown focuses the first usable search box, and Refresh reloads
 * the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
namespace JalroNia.Inventory.Masters
{
    public class frmItemListSearch : ZenbeVia.Windows.Forms.ReportForm2
    {
        ZenbeVia.Windows.Forms.TextBox txtBarcode;
        System.Windows.Forms.TextBox txtData;
        /// <summary>
        /// Read only when txtData is set: BarCode copies the Barcode cell, and any other value
        /// copies ProductCode.
        /// </summary>
        string SearchType = "ProductName";
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Button btnLoadItem;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Button btnRefesh;
        public frmItemListSearch()
        {
            InitializeComponent();
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            try
            {

                System.Data.DataTable dt = new IxdeNex.Masters.Products().LoadProductsForList().Tables[0];
                dgvReport.GridViewCode = "PRODUCT_SEARCH_List";
                lblReportTitle.Text = "Products List";
                this.Width = 850;
                SetDataTable(dt);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enter reuses the cell double-click path, which does not read its arguments. In the
        /// text-box modes CellDoubleClick is not subscribed, but Enter still reaches the pick
        /// handler through this call.
        /// </summary>
        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dgvReport_CellDoubleClick(null, null);
            }
        }

        /// <summary>
        /// With neither text box set it opens the ledger, and otherwise it hands off to the pick
        /// handler. Errors, such as having no current row, are swallowed.
        /// </summary>
        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Prefixing 0 turns a null cell into 0 and leaves a number's value unchanged: 123
                // becomes 0123, which converts to 123.
                Int64 ProductID = Convert.ToInt64("0" + dgvReport.Rows[dgvReport.CurrentRow.Index].Cells["ProductID"].Value?.ToString());
                string ObjBarcode = "";
                if (txtData == null && txtBarcode == null)
                {
                    // The ledger opens for warehouse 1, not batch-wise, covering the period from
                    // the financial period start up to today.
                    frmStockLedgerReport frmObj = new frmStockLedgerReport();
                    frmObj.ProductID = ProductID;
                    frmObj.WarehouseID = 1;
                    frmObj.ShowBatchwise=false;
                    frmObj.Autobarcode = ObjBarcode;
                    frmObj.Warehouse = "ProductsWise";
                    frmObj.ProductName1= dgvReport.Rows[dgvReport.CurrentRow.Index].Cells["ProductName"].Value.ToString();
                    frmObj.ToDate = DateTime.Today.Date;
                    frmObj.FromDate = ZenbeVia.General.FINANCIALPERIODFROM;
                    frmObj.Show();

                }
                else
                {
                    dgvReport_MouseDoubleClick(null, null);
                }
            }
            catch (Exception)
            {
            }


        }




        public frmItemListSearch(ZenbeVia.Windows.Forms.TextBox objTextbarcode)
        {
            InitializeComponent();
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            dgvReport.MouseDoubleClick += new MouseEventHandler(dgvReport_MouseDoubleClick);
            try
            {

                System.Data.DataTable dt = new IxdeNex.Masters.Products().LoadProductsForList().Tables[0];
                dgvReport.GridViewCode = "PRODUCT_SEARCH_List";
                lblReportTitle.Text = "Products List";
                this.Width = 850;
                SetDataTable(dt);
                txtBarcode = objTextbarcode;
                btnLoadItem.Visible = true;
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Works with any text box, and ObjSearchType decides which cell is copied. Like the other
        /// text-box constructor, it subscribes MouseDoubleClick rather than CellDoubleClick.
        /// </summary>
        public frmItemListSearch(System.Windows.Forms.TextBox objTextbarcode, string ObjSearchType = "BarCode")
        {
            InitializeComponent();
            SearchType = ObjSearchType;
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            dgvReport.MouseDoubleClick += new MouseEventHandler(dgvReport_MouseDoubleClick);
            try
            {

                System.Data.DataTable dt = new IxdeNex.Masters.Products().LoadProductsForList().Tables[0];
                dgvReport.GridViewCode = "PRODUCT_SEARCH_List";
                lblReportTitle.Text = "Products List";
                this.Width = 850;
                SetDataTable(dt);
                txtData = objTextbarcode;
                btnLoadItem.Visible = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// txtBarcode is checked first. With neither box set, nothing happens.
        /// </summary>
        void dgvReport_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (txtBarcode != null)
            {
                txtBarcode.Text = dgvReport.CurrentRow.Cells["Barcode"].Value.ToString();
                Close();
            }
            else if (txtData != null)
            {
                if (SearchType == "BarCode")
                {
                    txtData.Text = dgvReport.CurrentRow.Cells["Barcode"].Value.ToString();
                }
                else
                {
                    txtData.Text = dgvReport.CurrentRow.Cells["ProductCode"].Value.ToString();
                }
                Close();
            }


        }



        /// <summary>
        /// Acts only when the ZenbeVia text box was given. When only txtData is set, the click has
        /// no effect.
        /// </summary>
        private void btnLoadItem_Click(object sender, EventArgs e)
        {
            if (txtBarcode != null)
            {
                txtBarcode.Text = dgvReport.CurrentRow.Cells["Barcode"].Value.ToString();
                Close();
            }
        }

        private void frmItemListSearch_Shown(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }

        /// <summary>
        /// Runs once, because the timer is disabled after the first tick whatever happens. It
        /// focuses the first column that is visible and wider than 10 pixels, skipping columns
        /// hidden only by their width.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < txtSearchBox.Length; i++)
                {
                    if (dgvReport.Columns[i].Visible && dgvReport.Columns[i].Width > 10)
                    {
                        txtSearchBox[i].Focus();
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
            timer1.Enabled = false;
        }

        /// <summary>
        /// Repeats the constructor's load so the grid shows the current products.
        /// </summary>
        private void btnRefesh_Click(object sender, EventArgs e)
        {
            try
            {

                System.Data.DataTable dt = new IxdeNex.Masters.Products().LoadProductsForList().Tables[0];
                dgvReport.GridViewCode = "PRODUCT_SEARCH_List";
                lblReportTitle.Text = "Products List";
                this.Width = 850;
                SetDataTable(dt);
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnLoadItem starts hidden and is shown by both text-box constructors. timer1 ticks every
        /// 50 ms but stays disabled until Shown enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnLoadItem = new ZenbeVia.Windows.Forms.Button();
            this.timer1 = new ZenbeVia.Windows.Forms.Timer();
            this.btnRefesh = new ZenbeVia.Windows.Forms.Button();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.btnRefesh);
            this.pnlOptions.Size = new System.Drawing.Size(741, 28);
            this.pnlOptions.Controls.SetChildIndex(this.lblReportTitle, 0);
            this.pnlOptions.Controls.SetChildIndex(this.btnRefesh, 0);
            // 
            // btnLoadItem
            // 
            this.btnLoadItem.ButtonValue = null;
            this.btnLoadItem.ControlCode = null;
            this.btnLoadItem.Location = new System.Drawing.Point(825, 37);
            this.btnLoadItem.Name = "btnLoadItem";
            this.btnLoadItem.Size = new System.Drawing.Size(73, 26);
            this.btnLoadItem.TabIndex = 16;
            this.btnLoadItem.Text = "Load";
            this.btnLoadItem.UseVisualStyleBackColor = true;
            this.btnLoadItem.Visible = false;
            this.btnLoadItem.Click += new System.EventHandler(this.btnLoadItem_Click);
            // 
            // timer1
            // 
            this.timer1.ControlCode = null;
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnRefesh
            // 
            this.btnRefesh.ButtonValue = null;
            this.btnRefesh.ControlCode = null;
            this.btnRefesh.Location = new System.Drawing.Point(661, 0);
            this.btnRefesh.Name = "btnRefesh";
            this.btnRefesh.Size = new System.Drawing.Size(73, 26);
            this.btnRefesh.TabIndex = 17;
            this.btnRefesh.Text = "Refresh";
            this.btnRefesh.UseVisualStyleBackColor = true;
            this.btnRefesh.Click += new System.EventHandler(this.btnRefesh_Click);
            // 
            // frmItemListSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 434);
            this.Controls.Add(this.btnLoadItem);
            this.Name = "frmItemListSearch";
            this.Text = "Products List";
            this.Shown += new System.EventHandler(this.frmItemListSearch_Shown);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.pnlOptions, 0);
            this.Controls.SetChildIndex(this.btnLoadItem, 0);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


}
