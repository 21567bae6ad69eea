/*
 * Shows a popup of substitute products for one product and warehouse, and writes the chosen one
 * into the calling form's inventory grid. Each full constructor stores its inputs and loads the
 * rows from a stored procedure straight away. Typing in the search box hides rows whose name does
 * not match. Pressing Enter on a grid row copies that row's product ID and barcode into the
 * caller's current row. It then asks the caller to reload product details, choosing which caller
 * to use by the Formtype value the constructor set.
 */
using System;
using System.Windows.Forms;

using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public class frmSubstituteItem : ZenbeVia.Windows.Forms.Form
    {
        private long ProductBatchID = 0;
        private long ProductID = 0;
        private int WarehouseID = 0;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private object frmObj = null;
        private frmGSTSalesinvoices frmGSTSales;
        private frmSalesTaxInvoice objslsTaxInvoice;
        /// <summary>
        /// When this is "SlsInvoice", Enter calls objslsTaxInvoice. Any other value, including the
        /// empty default, makes the Enter handler call LoadProductDetailsByAutoBarcode on frmObj
        /// through dynamic.
        /// </summary>
        private string Formtype = "";
        private System.Windows.Forms.TextBox txtData;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvSubProducts;
        private ZenbeVia.Windows.Forms.TextBox txtSubSearch;
        public frmSubstituteItem()
        {
            InitializeComponent();
        }

        public frmSubstituteItem(long Productid, int WareHouseid, ZenbeVia.Windows.Forms.DataGridView dgv, object obj)
        {
            InitializeComponent();
            ProductID = Productid;
            WarehouseID = WareHouseid;
            frmObj = obj;
            dgvInventory = dgv;
            // Loading runs inside the constructor, so the form calls Close before it is shown
            // whenever no substitutes come back.
            LoadSubstituteItems();
            txtSubSearch.Focus();
        }
        public frmSubstituteItem(long Productid, int WareHouseid, ZenbeVia.Windows.Forms.DataGridView dgv, frmSalesTaxInvoice obj)
        {
            InitializeComponent();
            ProductID = Productid;
            WarehouseID = WareHouseid;
            objslsTaxInvoice = obj;
            dgvInventory = dgv;
            Formtype = "SlsInvoice";
            LoadSubstituteItems();
            txtSubSearch.Focus();
        }
        public frmSubstituteItem(long Productid, int WareHouseid, ZenbeVia.Windows.Forms.DataGridView dgv, frmGSTSalesinvoices obj)
        {
            InitializeComponent();
            ProductID = Productid;
            WarehouseID = WareHouseid;
            frmGSTSales = obj;
            frmObj = obj;
            dgvInventory = dgv;
            Formtype = "TaxInvoice";
            LoadSubstituteItems();
            txtSubSearch.Focus();
        }
        public void LoadSubstituteItems()
        {


            System.Data.DataSet ds = new System.Data.DataSet();
            // Rows are scoped by the global branch ID together with the product and warehouse
            // given to the constructor.
            object[,] objParam = { { "@BRANCH_ID", General.BRANCHID }, { "@PRODUCT_ID", ProductID }, { "@WAREHOUSE_ID", WarehouseID } };
            try
            {
                ds = DB.ExecuteQuery_SP("USP_INV_GetSubstituteProducts", objParam);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvSubProducts.DataSource = ds.Tables[0];
                    // The fifth and sixth result columns, at indexes 4 and 5, are hidden by
                    // looking up the grid columns through the result table's column names.
                    dgvSubProducts.Columns[ds.Tables[0].Columns[4].ToString()].Visible = false;
                    dgvSubProducts.Columns[ds.Tables[0].Columns[5].ToString()].Visible = false;
                }
                else
                {
                    dgvSubProducts.ClearGridView();
                    this.Close();
                }
            }
            catch (Exception) { }
        }   

        private void dgvSubProducts_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    int rowindex = 0;
                    rowindex = dgvInventory.CurrentRow.Index;
                    if (Settings.InventorySettings.SetDefaultQty)
                    {
                        // Qty is set to "1" only when the inventory setting asks for a default
                        // quantity.
                        dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                    }
                    // The FormattedValue strings are copied, so the target cells get text rather
                    // than the typed values from the substitute grid.
                    dgvInventory.CurrentRow.Cells["PRODUCT_ID"].Value = dgvSubProducts.CurrentRow.Cells["PRODUCT_ID"].FormattedValue.ToString();
                    dgvInventory.CurrentRow.Cells["BARCODE"].Value = dgvSubProducts.CurrentRow.Cells["BARCODE"].FormattedValue.ToString();
                    if (Formtype == "SlsInvoice")
                    {
                        // The sales tax invoice overload takes a bool argument, and false is
                        // passed here.
                        objslsTaxInvoice.LoadProductDetailsByAutoBarcode(false);
                    }
                    else
                    {
                        ((dynamic)frmObj).LoadProductDetailsByAutoBarcode();
                    }
                    // UNIT_NAME is set after the reload call, so "PCs" is the value left in that
                    // cell.
                    dgvInventory.CurrentRow.Cells["UNIT_NAME"].Value = "PCs";
                    this.Close();
                   
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void txtSubSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Down arrow moves focus into the grid only when it has rows, so the user can
                    // pick one with Enter.
                    if (dgvSubProducts.Rows.Count > 0) dgvSubProducts.Focus();
                }
            }
            catch (Exception) { }
        }

        private void txtSubSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Selection is cleared first, so only rows that match the current text end up
                // selected.
                dgvSubProducts.ClearSelection();
                foreach (DataGridViewRow _Row in dgvSubProducts.Rows)
                {
                    if (txtSubSearch.Text != "")
                    {
                        // The match is a case-insensitive substring test on the upper-cased text.
                        // For example, typing "ab" selects "Tablet", because "TABLET" contains
                        // "AB".
                        if (_Row.Cells["PRODUCT_NAME"].Value.ToString().ToUpper().Contains(txtSubSearch.Text.ToUpper()))
                        {
                            dgvSubProducts.Rows[_Row.Index].Visible = true;
                            dgvSubProducts.Rows[_Row.Index].Selected = true;
                        }
                        else
                        {
                            // The current cell is cleared before hiding the row, because a
                            // DataGridView row that holds the current cell cannot be made
                            // invisible.
                            dgvSubProducts.CurrentCell = null;
                            dgvSubProducts.Rows[_Row.Index].Visible = false;
                        }
                    }
                    else
                    {
                        // An empty search box shows every row again.
                        dgvSubProducts.Rows[_Row.Index].Visible = true;
                    }
                }
            }
            catch (Exception) { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the search box above the substitute grid and wires the key and text handlers.
        /// KeyPreview is on, so the form sees key events before its controls do.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvSubProducts = new ZenbeVia.Windows.Forms.DataGridView();
            this.txtSubSearch = new ZenbeVia.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSubProducts
            // 
            alternatingStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvSubProducts.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgvSubProducts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubProducts.ControlCode = null;
            this.dgvSubProducts.CustomeErrorText = "";
            this.dgvSubProducts.FirstVisibleWritableColumnIndex = 0;
            this.dgvSubProducts.GridViewCode = null;
            this.dgvSubProducts.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSubProducts.Location = new System.Drawing.Point(3, 36);
            this.dgvSubProducts.MoveToNextOnEnterKey = true;
            this.dgvSubProducts.Name = "dgvSubProducts";
            this.dgvSubProducts.RequiredColumnIndex = 0;
            this.dgvSubProducts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSubProducts.ShowAutoSummary = false;
            this.dgvSubProducts.ShowSummaryRow = false;
            this.dgvSubProducts.Size = new System.Drawing.Size(410, 170);
            this.dgvSubProducts.TabIndex = 1;
            this.dgvSubProducts.UserNavigation = false;
            this.dgvSubProducts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSubProducts_KeyDown);
            // 
            // txtSubSearch
            // 
            this.txtSubSearch.AllowEmptyString = true;
            this.txtSubSearch.AutoFocusToPreviousControl = true;
            this.txtSubSearch.AutoFoucsToNextControl = false;
            this.txtSubSearch.ControlCode = null;
            this.txtSubSearch.ControlValue = null;
            this.txtSubSearch.HideSelection = false;
            this.txtSubSearch.Location = new System.Drawing.Point(3, 13);
            this.txtSubSearch.Name = "txtSubSearch";
            this.txtSubSearch.Size = new System.Drawing.Size(410, 20);
            this.txtSubSearch.TabIndex = 0;
            this.txtSubSearch.TextChanged += new System.EventHandler(this.txtSubSearch_TextChanged);
            this.txtSubSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSubSearch_KeyDown);
            // 
            // frmSubstituteItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 209);
            this.Controls.Add(this.txtSubSearch);
            this.Controls.Add(this.dgvSubProducts);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSubstituteItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Substitute Items";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubProducts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
