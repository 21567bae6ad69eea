/*
 * Builds a stock alert list. The user fills a product grid that has 1000 blank rows, either by
 * typing into a floating textbox laid over the current cell or by entering a barcode or product
 * code. Typing in the Product column searches products and shows them in a popup list. Choosing a
 * product opens its batch list, and choosing a batch resolves the full row through
 * LoadProductDetailsByAutoBarcode. On Save, rows whose Location equals the selected location are
 * copied into the grid of a frmStockAlertItemDetails instance, which is then shown while this form
 * closes. The constructor flag decides which target columns and buttons Save uses, and the "In
 * Search" checkbox state is kept in a text file that is read on Load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	/// <summary>
	/// Designer settings turn on KeyPreview, so frmPurchaseInvoice_KeyUp sees keys before the
	/// focused control does. That is how F5 and Alt+G work from anywhere on the form.
	/// </summary>
	public class frmGenerateStockAlertList : ZenbeVia.Windows.Forms.Form
	{
        /// <summary>
        /// Target form, created together with this form. btnSave_Click fills its dgvAlertItems
        /// grid, sets which of its buttons are enabled, and shows it.
        /// </summary>
        frmStockAlertItemDetails frmObjSt = new frmStockAlertItemDetails();
        /// <summary>
        /// Main entry grid. The floating txtData box and the pnlProductBatches popup are positioned
        /// against its cell rectangles.
        /// </summary>
        ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.DataGridView dgvList;
        private DataTable dtProductMaster = new DataTable();
        private DataSet dsPartyMaster = new DataSet();
        /// <summary>
        /// Initialize reads this flag. While it is false, the grid receives its block of blank rows
        /// on Load.
        /// </summary>
        private bool isInvokingTrans = false;
        private bool ShowPrintConfirmation = true;
        /// <summary>
        /// Set from the constructor argument. When true, btnSave_Click runs its second branch,
        /// which writes to different target columns and enables the purchaser button instead of the
        /// alert-list button.
        /// </summary>
        private bool v_IsPurchaserItem = false;
        long LastWarehouseID = 0;
        /// <summary>
        /// dgvInventory's DiscPerc cell is set to this value when InventorySettings.MaintainSchemes
        /// is on. It starts at 0.
        /// </summary>
        double SchemeDiscount = 0;
        /// <summary>
        /// The fields v_ProductCategoryID, v_ProductGroupID and v_Location are taken from the
        /// product row chosen in dgvProduct_KeyDown.
        /// </summary>
        private int v_ProductCategoryID=0;
        private int v_ProductGroupID = 0;
        private string v_Location = "";
        private System.ComponentModel.IContainer components = null;
        private ZenleTo.ProductCombo cbProduct;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private ToolStripButton btnSave;
        private ToolStripButton btnClose;
        private ToolStripButton btnClear;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private System.Windows.Forms.TextBox txtData;
        private ToolStripButton btnRefresh;
        private System.Windows.Forms.CheckBox chkInSearch;
        private DataGridViewTextBoxColumn BarCode;
        private DataGridViewTextBoxColumn PCode;
        private DataGridViewTextBoxColumn ProductBatchID;
        private DataGridViewTextBoxColumn Product;
        private DataGridViewTextBoxColumn ProductID;
        private DataGridViewTextBoxColumn Brand;
        private DataGridViewTextBoxColumn BrandID;
        private DataGridViewNumericTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn Free;
        private DataGridViewTextBoxColumn UnitID;
        private DataGridViewTextBoxColumn RatePlusTax;
        private DataGridViewTextBoxColumn UnitPrice;
        private DataGridViewTextBoxColumn Gross;
        private DataGridViewTextBoxColumn DiscPerc;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn NetValue;
        private DataGridViewTextBoxColumn VatPerc;
        private DataGridViewTextBoxColumn VatAmount;
        private DataGridViewTextBoxColumn Total;
        private DataGridViewTextBoxColumn Margin;
        private DataGridViewTextBoxColumn SalesPrice;
        private DataGridViewTextBoxColumn Size;
        private DataGridViewTextBoxColumn StickerQty;
        private DataGridViewTextBoxColumn Cost;
        private DataGridViewTextBoxColumn BatchCreated;
        private DataGridViewTextBoxColumn BarcodePrinted;
        private DataGridViewLinkColumn RemoveCol;
        private DataGridViewTextBoxColumn ProductDescription;
        private DataGridViewTextBoxColumn StockDetails;
        private DataGridViewTextBoxColumn AdjQty;
        private DataGridViewTextBoxColumn PurchasePrice;
        private DataGridViewTextBoxColumn BatchNo;
        private DataGridViewTextBoxColumn ProductCategoryID;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private DataGridViewTextBoxColumn Location;
        private ZenleTo.LocationCombo cbLocation;
        private System.Windows.Forms.Label lblLocation;
        private DataGridViewTextBoxColumn ProductGroupID;
        #region Constructors

        /// <summary>
        /// IsPurchaserItem defaults to false, which selects the plain stock-alert branch of
        /// btnSave_Click. InitializeComponent must run first, so that every control exists before
        /// anything else touches them.
        /// </summary>
        public frmGenerateStockAlertList( bool IsPurchaserItem = false )
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            v_IsPurchaserItem = IsPurchaserItem;
        }
       
        #endregion
        /// <summary>
        /// Sets up footer totals and entry behaviour on dgvInventory. Qty, Gross, NetValue,
        /// Discount, VatAmount and Total become summary columns, and five columns are registered as
        /// user-entry columns.
        /// </summary>
        private void InitializeSummaryColumns()
        {

            // Product is the fourth column in the designer order (BarCode, PCode, ProductBatchID,
            // Product), so this sets the required index to 3.
            this.dgvInventory.RequiredColumnIndex = this.dgvInventory.Columns["Product"].Index;

            dgvInventory.ShowAutoSummary = true;

            this.dgvInventory.AddSummaryColumns("Qty");
            this.dgvInventory.AddSummaryColumns("Gross");
            this.dgvInventory.AddSummaryColumns("NetValue");
            this.dgvInventory.AddSummaryColumns("Discount");
            this.dgvInventory.AddSummaryColumns("VatAmount");
            this.dgvInventory.AddSummaryColumns("Total");

            dgvInventory.AddUserEntryColumns("PCode");
            dgvInventory.AddUserEntryColumns("BarCode");
            dgvInventory.AddUserEntryColumns("Margin");
            dgvInventory.AddUserEntryColumns("SalesPrice");
            dgvInventory.AddUserEntryColumns("Product");

            // Every column is made non-sortable, so clicking a header never reorders the entered
            // rows. DeleteRow's header renumbering and the FirstFreeRow checks depend on row
            // order.
            foreach (DataGridViewColumn dgvc in dgvInventory.Columns)
            {
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            

            if (General.EMPLOYEEID > 0)
            {
                try
                {
                    
                }
                catch (Exception ex)
                {
                   
                }
            }
        }
        private void EnableControls()
        {
            dgvInventory.Enabled = true;
        }
        /// <summary>
        /// Besides locking the grid, this hides the floating textbox and the product/batch popup,
        /// so no overlay stays above a disabled grid.
        /// </summary>
        private void DisableControls()
        {
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
        }

        private long Save()
        {
            return 1;
        }
        private bool Delete()
        {
            
            return true;
        }
        
        /// <summary>
        /// Runs on Load. It pre-creates 1000 empty rows, because the code writes into existing rows
        /// rather than adding rows on demand. The cursor then goes to column index 3, which is
        /// Product, on the first row.
        /// </summary>
        private void Initialize()
        {
            if (!isInvokingTrans)
            {
                dgvInventory.Rows.Add(1000);
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[3];
            }
        }
       
        /// <summary>
        /// Scrolls to the top before clearing, so row 0 is displayed when the current cell is set
        /// there. btnSave stays disabled until LoadProductDetailsByAutoBarcode completes a product
        /// row again.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
           
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            dgvInventory.ClearGridView();
            
            // Save is re-enabled only by the single-match path of LoadProductDetailsByAutoBarcode.
            btnSave.Enabled = false;
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];                
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            

        }
        /// <summary>
        /// ColumnIndex is -1 for row-header clicks, so those are ignored. Only a click on the
        /// RemoveCol "Remove" link deletes the row.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "RemoveCol")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }
        /// <summary>
        /// Removes one row after a Yes/No confirmation, then appends one blank row so the grid
        /// keeps its row count; 1000 rows stay 1000. It then renumbers the row headers from the
        /// deleted position down to the first row with an empty Product. Example: with five filled
        /// rows, deleting index 2 moves the former fourth and fifth items to indexes 2 and 3, which
        /// get headers "3" and "4". The loop stops at index 4, which is empty. Any exception is
        /// ignored, which leaves the grid as far as it got.
        /// </summary>
        private void DeleteRow(int Row)
        {
            // Confirm user wants to delete.
            if (General.ShowMessageBox("Do you want to delete this row ?", "Stock Entry",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
            {
                return;
            }

            // Delete the row.
            try
            {
                dgvInventory.Rows.RemoveAt(Row);

                // Tops the grid back up by one row, so the pre-created block never shrinks when
                // the user deletes.
                dgvInventory.Rows.Add(1);
                for (int iCnt = Row; iCnt < dgvInventory.Rows.Count; iCnt++)
                {
                    if (dgvInventory.Rows[iCnt].Cells["Product"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[iCnt].HeaderCell.Value = (iCnt + 1).ToString();
                }
                // Puts the cursor in the first writable column of the same index, which now holds
                // the row that followed the deleted one.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                
                // Auto summary is switched on and then off, so it always ends up off after a
                // delete, whatever it was before.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.ShowAutoSummary = false;
                
            }
            catch (Exception ex)
            {
            }
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
           
            
        }
		/// <summary>
		/// A adds one blank row above the current row. D asks through ShowDeleteMessage, and on Yes
		/// DeleteRow asks its own question too, so the user confirms twice.
		/// </summary>
		private void dgvInventory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            { 
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex,1);
            }
            if (e.KeyCode == Keys.D)
            {

                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }         
            }
        }
        /// <summary>
        /// If the user validates a cell below the first free row, the cursor is pulled back to that
        /// row in the same column, so entries stay contiguous without gaps.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }
        }

        /// <summary>
        /// The blank rows must exist before anything positions the cursor. SetInsearchOption then
        /// restores the checkbox from the file.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            SetInsearchOption();
        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }
        /// <summary>
        /// Fills the batch grid for one product. The DataSource is cleared first, so an empty or
        /// failed lookup leaves no stale batches, and callers test dgvProductBatches.Rows.Count
        /// afterwards. The second argument evaluates as "0" + "1" → "01" → 1. It returns true only
        /// when at least one batch row came back. Exceptions return false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet dsPBatches = new DataSet();
                dsPBatches = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64("0" + 1.ToString()));

                if (dsPBatches.Tables.Count > 0)
                {
                    if (dsPBatches.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = dsPBatches.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // The BatchCreated and ProductBatchID columns are hidden from the user,
                        // but the rows still carry them.
                        dgvProductBatches.Columns["BatchCreated"].Visible = false;
                        dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                        return true;
                    }
                }
                
            }
            catch (Exception ex)
            {

            }
            return false;
        }
        /// <summary>
        /// Applies the chosen batch to the current grid row. Qty is set to 1 first. The batch's
        /// AutoBarCode and ProductCode are then written into BarCode and PCode before the lookup
        /// runs, because LoadProductDetailsByAutoBarcode reads the product from those cells.
        /// Passing false makes the lookup try the numeric AutoBarCode match first.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            try
            {
                dgvInventory.CurrentRow.Cells["Qty"].Value = "1";

                dgvInventory.CurrentRow.Cells["BarCode"].Value = dgvProductBatches.CurrentRow.Cells["AutoBarCode"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["PCode"].Value = dgvProductBatches.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();

                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }
        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enter applies the highlighted batch. Escape closes the popup and returns focus to the
        /// typing box.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape )
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace removes the last character of txtData and moves the caret to the end.
                // Changing the text re-runs the product search in txtData_TextChanged. A text of
                // one character is left as it is, so the search is never emptied from here.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }



        }

        /// <summary>
        /// Resolves the current row's BarCode cell text to one product and fills the row. One query
        /// returns candidates, and a DataView then narrows them through a chain of filters. Each
        /// filter is tried only while the previous one matched nothing, and the match used decides
        /// how the unit and price are derived. More than one match opens the batch list. No match
        /// clears BarCode and PCode and moves the cursor.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            double d_Stock = 0;
            DataView DV = new DataView();
            double d_Gross = 0;
            string AutoBC = dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString();
            string ProdCode = "";
            ProdCode = dgvInventory.CurrentRow.Cells["PCode"].FormattedValue.ToString();
            // When no product code is present, the barcode text also serves as the code argument
            // of the query.
            if (ProdCode == "") ProdCode = dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString();
            // The location ID is 1 whether or not warehouses are maintained, and it is also used
            // for the StockDetails lookup below.
            long v_LocationID = 1 ;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                v_LocationID = 1;
            
            System.Data.DataTable dt = new DataTable();

            dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode( dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString(), ProdCode, v_LocationID, "", false );

            DV = dt.DefaultView;

            // Auto summary is saved and switched off while cells are written. It is restored only
            // at the end of the single-match branch.
            bool IsShowAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            // From the BarCode column, the text goes through General.Val and is compared unquoted
            // against the numeric AutoBarCode. From the PCode column, it is compared as a quoted
            // string against Barcode. Single quotes are doubled for DataView filter syntax, so O'K
            // becomes 'O''K'.
            if( !UseProductCode )
                DV.RowFilter = "AutoBarCode = " + General.Val( dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString() ).ToString();
            else
                DV.RowFilter = "Barcode = '" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
            dt = DV.ToTable();
            // Second try: an exact ProductCode match on the same text.
            if (dt.Rows.Count == 0)
            {
                DV.RowFilter = ""; 
                DV.RowFilter="ProductCode='" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = DV.ToTable();

            }
            bool p_SalesRateNCurrMargin = false;
            // Third try: an exact ProductName match. A hit here sets p_SalesRateNCurrMargin, which
            // switches to the alternate unit and the Size-based pricing rule further down.
            if (dt.Rows.Count == 0)
            {
                DV.RowFilter = "";
                DV.RowFilter = "ProductName = '" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = DV.ToTable();
                if (dt.Rows.Count > 0) p_SalesRateNCurrMargin = true;
            }
            
            // Fourth try: a PCode column match, which takes the same alternate-unit path as a name
            // match.
            if (dt.Rows.Count == 0)
            {
                DV.RowFilter = "";
                DV.RowFilter = "PCode = '" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = DV.ToTable();
                if (dt.Rows.Count > 0) p_SalesRateNCurrMargin = true;
			}

            bool IsCurrMargNRateTypeSel = false;
            // Fifth and sixth tries: Barcode1, then Barcode2. A hit on either sets
            // IsCurrMargNRateTypeSel, which takes the price from the row's Rate column.
            if (dt.Rows.Count == 0)
            {
                DV.RowFilter = "";
                DV.RowFilter = "Barcode1 = '" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = DV.ToTable();
                if (dt.Rows.Count > 0) IsCurrMargNRateTypeSel = true;
            }

            if (dt.Rows.Count == 0)
            {
                DV.RowFilter = "";
                DV.RowFilter = "Barcode2 = '" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = DV.ToTable();
                if (dt.Rows.Count > 0) IsCurrMargNRateTypeSel = true;
            }

            // Seventh try: Barcode3. A hit sets neither flag, so it is priced like a plain barcode
            // match.
            if (dt.Rows.Count == 0)
            {
                DV.RowFilter = "";
                DV.RowFilter = "Barcode3 = '" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
                dt = DV.ToTable();
            }

			// Last resort: a separate unit-barcode query. One row gives d_Stock from AvailableQty.
			// More than one row ends the method and leaves the grid row untouched.
			if (dt.Rows.Count == 0)
			{
				dt = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString(), "1");
                if (dt.Rows.Count == 1)
					d_Stock = General.Val(dt.Rows[0]["AvailableQty"].ToString());
				else if (dt.Rows.Count > 1)
				{
					return;
				}
			}
			// Several matching rows means the batch popup is opened for the first row's product,
			// labelled as code and name joined with a colon, for example "P01:Widget". The user
			// then picks a batch, which calls this method again.
			if (dt.Rows.Count > 1)
			{
				LoadBatchGridToShowMultiProducts(System.Convert.ToInt64(dt.Rows[0]["ProductID"].ToString()), dt.Rows[0]["ProductCode"].ToString() + ":" + dt.Rows[0]["ProductName"].ToString());
			}
			else if( dt.Rows.Count == 1)
            {
                dgvInventory.CurrentRow.Cells["PCode"].Value = dt.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["Product"].Value = dt.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["ProductID"].Value = dt.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["BarCode"].Value = dt.Rows[0]["AutoBarCode"].ToString();
                dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = dt.Rows[0]["ProductBatchID"].ToString();
                dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["UnitName"].ToString();
                dgvInventory.CurrentRow.Cells["UnitID"].Value = dt.Rows[0]["UnitID"].ToString();
                dgvInventory.CurrentRow.Cells["Size"].Value = dt.Rows[0]["Size"].ToString();
                dgvInventory.CurrentRow.Cells["Cost"].Value = dt.Rows[0]["PurchaseRate"].ToString();
                dgvInventory.CurrentRow.Cells["ProductDescription"].Value = dt.Rows[0]["Description"].ToString();
                dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = dt.Rows[0]["PurchaseRate"].ToString();
                dgvInventory.CurrentRow.Cells["BatchNo"].Value = dt.Rows[0]["BatchNo"].ToString();
                dgvInventory.CurrentRow.Cells["Location"].Value = dt.Rows[0]["Location"].ToString();
                dgvInventory.CurrentRow.Cells["ProductCategoryID"].Value = dt.Rows[0]["ProductCategoryID"].ToString();
                dgvInventory.CurrentRow.Cells["ProductGroupID"].Value = dt.Rows[0]["ProductGroupID"].ToString();

                // A default quantity of 1 is applied only when the setting is on and Qty is still
                // empty, so a quantity the user already typed is kept.
                if( ZenbeVia.Settings.InventorySettings.SetDefaultQty )
                {
                    if( dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString() == "" )
                    {
                        dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                    }
                }

                // When the product has an alternate unit different from its base unit,
                // LoadUnitDetails supplies the displayed unit name and a quantity kept in d_Stock.
                // UnitID is still written back as the base unit.
                if (Convert.ToInt32(dt.Rows[0]["AlterUnitID"].ToString()) > 0 && dt.Rows[0]["UnitID"].ToString() != dt.Rows[0]["AlterUnitID"].ToString())
                {

                    DataSet ds = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dt.Rows[0]["ProductBatchID"].ToString(), dt.Rows[0]["AlterUnitID"].ToString());
                    if (ds.Tables[0].Rows.Count > 0) // is convert from like kg to gm
                    {
                        dgvInventory.CurrentRow.Cells["Unit"].Value = ds.Tables[0].Rows[0]["UnitName"].ToString();
                        d_Stock = Convert.ToDouble(ds.Tables[0].Rows[0]["Qty"].ToString());
                    }
                    dgvInventory.CurrentRow.Cells["UnitID"].Value = dt.Rows[0]["UnitID"].ToString();
                }

                // For a name or PCode match, the row shows the alternate unit. d_Stock is taken
                // from AlterQty, and Size is formatted with the application's numeric format.
                if (p_SalesRateNCurrMargin)
                {
                    dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["Unit"].ToString();
                    dgvInventory.CurrentRow.Cells["UnitID"].Value = dt.Rows[0]["AlterUnitID"].ToString();
                    d_Stock = Convert.ToDouble(General.Val(dt.Rows[0]["AlterQty"].ToString()));
                    dgvInventory.CurrentRow.Cells["Size"].Value = General.Val(dt.Rows[0]["Size"].ToString()).ToString(General.GetNumericFormat());
                    

                }
                // For a Barcode1 or Barcode2 match, the row also shows the alternate unit and
                // AlterQty. UnitPrice is set from the row's Rate.
                if (IsCurrMargNRateTypeSel == true)
                {
                    dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["Unit"].ToString();
                    dgvInventory.CurrentRow.Cells["UnitID"].Value = dt.Rows[0]["AlterUnitID"].ToString();
                    d_Stock = Convert.ToDouble(General.Val(dt.Rows[0]["AlterQty"].ToString()));
                    dgvInventory.CurrentRow.Cells["UnitPrice"].Value = General.Val(dt.Rows[0]["Rate"].ToString()).ToString(General.GetNumericFormat());
                   
                }
                // Price rule. For name or PCode matches, UnitPrice becomes SalesRate × d_Stock
                // only when Size is 0 and d_Stock is positive; for example, SalesRate 2.50 with
                // AlterQty 12 gives 30. For Barcode1 or Barcode2 matches, the same product
                // replaces UnitPrice only when Rate is 0. Any other match multiplies when d_Stock
                // is positive and otherwise shows SalesRate itself.
                if (p_SalesRateNCurrMargin)
                {
                    if (General.Val(dt.Rows[0]["Size"].ToString()) == 0)
                    {
                        if (d_Stock > 0)
                        {
                            d_Gross = General.Val(dt.Rows[0]["SalesRate"].ToString());
                            dgvInventory.CurrentRow.Cells["UnitPrice"].Value = (d_Gross * d_Stock);
                        }
                    }
                }
                else if (IsCurrMargNRateTypeSel)
                {
                    if (General.Val(dt.Rows[0]["Rate"].ToString()) == 0)
                    {
                        if (d_Stock > 0)
                        {
                            d_Gross = General.Val(dt.Rows[0]["SalesRate"].ToString());
                            dgvInventory.CurrentRow.Cells["UnitPrice"].Value = (d_Gross * d_Stock);
                        }
                    }
                }
                else
                {
                    // d_Stock here is a unit quantity from the conversion or AlterQty. It stays 0
                    // for a plain match without an alternate unit, in which case SalesRate is
                    // shown unmultiplied.
                    if (d_Stock > 0)
                    {
                        d_Gross = General.Val(dt.Rows[0]["SalesRate"].ToString());
                        dgvInventory.CurrentRow.Cells["UnitPrice"].Value = (d_Gross * d_Stock);
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["UnitPrice"].Value = General.Val(dt.Rows[0]["SalesRate"].ToString()).ToString(General.GetNumericFormat());
                    }
                }
                // apply scheme discount here..
                if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                {
                    dgvInventory.CurrentRow.Cells["DiscPerc"].Value = SchemeDiscount;
                }
                dgvInventory.CurrentRow.Cells["VatPerc"].Value = dt.Rows[0]["Tax"].ToString();
                // The StockDetails column starts hidden in the designer settings, so the warehouse
                // stock lookup runs only if that column has been made visible.
                if (dgvInventory.Columns["StockDetails"].Visible)
                    dgvInventory.CurrentRow.Cells["StockDetails"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString(), v_LocationID.ToString());
                // RatePlusTax receives the same value as UnitPrice; no tax is added here.
                dgvInventory.CurrentRow.Cells["RatePlusTax"].Value = dgvInventory.CurrentRow.Cells["UnitPrice"].Value;
                double SalesAmount = 0;
                double VATAmount = 0;
                // Prefixing "0" turns an empty Tax text into "0" before conversion, and "5"
                // becomes "05", which is 5.
                VATAmount = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["VatPerc"].Value.ToString());

				// The row header shows the 1-based row number, for example "4" for index 3.
				dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
				// The cursor moves to Qty on the same row when that column is visible after
				// Product. Otherwise it moves to column index 3, Product, on the next row, ready
				// for the next item.
				int i = dgvInventory.GetNextVisibleColumn("Qty", dgvInventory.Columns["Product"].Index);
				if (i != -1)
					dgvInventory.CurrentCell = dgvInventory[i, dgvInventory.CurrentCell.RowIndex];
				else
					dgvInventory.CurrentCell = dgvInventory[3, dgvInventory.CurrentCell.RowIndex+1];

				// Save needs the add right for this form's FormCode. It is switched off again if
				// MaintainInventoryTransactionsEntry is disabled, even when the right exists.
				if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
				if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = IsShowAutoSummary;
            }
            else
            {
                if (dt.Rows.Count > 1)
				{
                    return;
				}
				// No match at all: BarCode and PCode are cleared. The cursor goes to Product after
				// a barcode entry, or back to BarCode after a code entry, so the user can retry.
				if (dt.Rows.Count == 0)
                {
                    dgvInventory.CurrentRow.Cells["BarCode"].Value = "";
                    dgvInventory.CurrentRow.Cells["PCode"].Value = "";
                    if( !UseProductCode )
					{

						dgvInventory.CurrentCell = dgvInventory["Product", dgvInventory.CurrentCell.RowIndex];
					}
					else
						dgvInventory.CurrentCell = dgvInventory["BarCode", dgvInventory.CurrentCell.RowIndex];
				}
            }
          
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            
            

        }

        /// <summary>
        /// Leaving the batch grid closes the whole popup, including the product list inside it.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
        }
        
        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the filled rows into frmObjSt and hands over. Rows are walked from index 0 up to
        /// FirstFreeRow, stopping at the first empty Product. Every row's Location must equal
        /// cbLocation.Text, or a message is shown and the method returns without showing frmObjSt.
        /// Example: three rows located "Main" with "Main" selected fill target rows 0–2.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int CurrentRow = 0;
            if (v_IsPurchaserItem == false)
            {

                // Target rows are created up front, one per row before FirstFreeRow, so the loop
                // can write into them by index.
                if (dgvInventory.FirstFreeRow > 0) frmObjSt.dgvAlertItems.Rows.Add(dgvInventory.FirstFreeRow);
                for (int iCnt = 0; iCnt < dgvInventory.FirstFreeRow; iCnt++)
                {
                    // Rows are compared by Location text. A single mismatch aborts the whole
                    // hand-over.
                    if (dgvInventory.Rows[iCnt].Cells["Location"].Value.ToString() == cbLocation.Text) // Based on Location to make a separate grid view entry.
                    {
                        if (dgvInventory.Rows[iCnt].Cells["Product"].FormattedValue.ToString() == "")
                        {
                            break;
                        }
                        frmObjSt.dgvAlertItems.Rows[CurrentRow].Cells["ProductName"].Value = dgvInventory.Rows[iCnt].Cells["Product"].Value;
                        frmObjSt.dgvAlertItems.Rows[CurrentRow].Cells["UnitName"].Value = dgvInventory.Rows[iCnt].Cells["Unit"].Value;
                        frmObjSt.dgvAlertItems.Rows[CurrentRow].Cells["ProductBatchID"].Value = dgvInventory.Rows[iCnt].Cells["ProductBatchID"].Value;
                        frmObjSt.dgvAlertItems.Rows[CurrentRow].Cells["UnitID"].Value = dgvInventory.Rows[iCnt].Cells["UnitID"].Value;
                        frmObjSt.dgvAlertItems.Rows[CurrentRow].Cells["Qty"].Value = dgvInventory.Rows[iCnt].Cells["Qty"].Value;
                        frmObjSt.dgvAlertItems.Rows[CurrentRow].Cells["ProductCategoryID"].Value = dgvInventory.Rows[iCnt].Cells["ProductCategoryID"].Value;
                        // PurchasePrice is always sent as 0 from this form.
                        frmObjSt.dgvAlertItems.Rows[CurrentRow].Cells["PurchasePrice"].Value = 0;
                        CurrentRow = CurrentRow + 1;
                    }
                    else
                    {
                        General.ShowMessageBox("Select the item of the same location or Only one location can be entered in one Transaction bill", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                     MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }

                }
                // The target form receives the location. Only its add-to-alert-list button is
                // enabled in this branch.
                frmObjSt.gv_location = cbLocation.Text;
                frmObjSt.btnAddToAlertList.Enabled = true;
                frmObjSt.btnAddPurchaserAlert.Enabled = false;
                frmObjSt.Show();
                // frmObjSt is shown as a separate window before this form closes, so it stays open
                // on its own.
                this.Close();
            }
            else
            {
                // Purchaser branch. The name goes into ProductBatchItemName, and the target's
                // ProductCategoryID column receives the row's ProductGroupID. As in the other
                // branch, rows are compared by Location.
                if (dgvInventory.FirstFreeRow > 0) frmObjSt.dgvAlertItems.Rows.Add(dgvInventory.FirstFreeRow);
                for (int iCnt = 0; iCnt < dgvInventory.FirstFreeRow; iCnt++)
                {
                    if (dgvInventory.Rows[iCnt].Cells["Location"].Value.ToString() == cbLocation.Text) // Based on Location to make a separate grid view entry.
                    {
                        
                        if (dgvInventory.Rows[iCnt].Cells["Product"].FormattedValue.ToString() == "")
                        {
                            break;
                        }
                        frmObjSt.dgvAlertItems.Rows[CurrentRow].Cells["ProductBatchItemName"].Value = dgvInventory.Rows[iCnt].Cells["Product"].Value;
                        frmObjSt.dgvAlertItems.Rows[CurrentRow].Cells["UnitName"].Value = dgvInventory.Rows[iCnt].Cells["Unit"].Value;
                        frmObjSt.dgvAlertItems.Rows[CurrentRow].Cells["ProductBatchID"].Value = dgvInventory.Rows[iCnt].Cells["ProductBatchID"].Value;
                        frmObjSt.dgvAlertItems.Rows[CurrentRow].Cells["UnitID"].Value = dgvInventory.Rows[iCnt].Cells["UnitID"].Value;
                        frmObjSt.dgvAlertItems.Rows[CurrentRow].Cells["Qty"].Value = dgvInventory.Rows[iCnt].Cells["Qty"].Value;
                        frmObjSt.dgvAlertItems.Rows[CurrentRow].Cells["ProductCategoryID"].Value = dgvInventory.Rows[iCnt].Cells["ProductGroupID"].Value;
                        frmObjSt.dgvAlertItems.Rows[CurrentRow].Cells["PurchasePrice"].Value = 0;
                        CurrentRow = CurrentRow + 1;
                    }
                    else
                    {
                        General.ShowMessageBox("Select the item of the same Product category or Only one Product Category can be entered", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                     MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                   
                }
                // Only the purchaser-alert button is left enabled. The add-to-alert-list and
                // btnAddToSTT buttons are turned off.
                frmObjSt.gv_location = cbLocation.Text;
                frmObjSt.btnAddToAlertList.Enabled = false;
                frmObjSt.btnAddPurchaserAlert.Enabled = true;
                frmObjSt.btnAddToSTT.Enabled = false;
                frmObjSt.Show();
                this.Close();
            }
        }       
     
        /// <summary>
        /// Runs the product search while the user types in the Product column. The typed text is
        /// mirrored into the cell. With "In Search" checked and more than two characters, the
        /// filter gets a leading "%", so "sug" becomes "%sug". Shorter text such as "su" is passed
        /// unchanged. Empty text only hides the popup.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Product":


                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;


                        string filter = "";
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            filter = "%" + txtData.Text;
                        }
                        else
                        {
                            filter = txtData.Text;
                        }

                        DataTable dt = new IxdeNex.Masters.Products().ProductsToGenerateDirectStockAlert(filter, false, "", false);
                            
                        // ToTable(true, ...) keeps distinct rows over the listed columns only, so
                        // duplicate product rows from the query collapse into one entry.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "ProductName", "ProductCode", "Stock", "AvailableQty", "StockDetails", "ProductCategoryID", "Location", "ProductGroupID");


                        // The popup is placed directly under the current cell. Its Top adds the
                        // grid's Top offset to the cell rectangle's Bottom.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        // Column widths follow the panel's width. At the designer width of 695,
                        // ProductName gets Convert.ToInt32(347.5) = 348 and ProductCode gets
                        // Convert.ToInt32(194.6) = 195.
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.50);
                        dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                        // The saved grid design settings are applied before ProductID is hidden,
                        // so the ID column ends up hidden after them.
                        dgvProduct.LoadGridViewDesignSettings();
                        dgvProduct.Columns["ProductID"].Visible = false;
                    }
                    else
                    {

                        pnlProductBatches.Visible = false;
                    }
                        break;
                 
            }
        }

        /// <summary>
        /// In numeric columns, General.IsNumeric handles each key typed into the floating box. The
        /// same column list is used for the grid's own editor in txtGridview_KeyPress.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Qty":
                case "UnitPrice":
                case "RatePlusTax":
                case "Gross":
                case "DiscPerc":
                case "Discount":
                case "NetValue":
                case "VatPerc":
                case "VatAmount":
                case "Total":
                case "Margin":
                case "SalesPrice":
                case "StickerQty":
                    General.IsNumeric(sender, e);
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {

        }
       
        /// <summary>
        /// Entering one of the listed columns lays txtData exactly over the cell and loads the
        /// cell's value, or empty for a null value, with the text selected. BarCode and PCode are
        /// read-only grid columns, so this overlay is the way text reaches them. Any other column
        /// hides the overlay and returns focus to the grid.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {

            pnlProductBatches.Visible = false;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                
                case "BarCode":
                case "PCode":
                case "Margin":
                case "SalesPrice":
                case "RatePlusTax":
                case "Qty":
                case "Product":
                    DataGridViewCell selectedCell;
                    // Retrieve the current cell.
                    selectedCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];


                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // The minimum size uses the visible part of the cell; the width and height use
                    // the full cell. Each is one pixel smaller.
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                        dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height =  dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    if (selectedCell.Value != null)
                    {
                        txtData.Text = selectedCell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    return;

            }
            txtData.Visible = false;
            dgvInventory.Focus();
        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Shows the batch list for the first of several matched products. The product list is
        /// hidden, and focus goes to the batches so Enter or a double-click selects one.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
        /// <summary>
        /// Enter takes the highlighted product. Its category, group and location are stored, and
        /// cbLocation selects that location by exact text; FindStringExact returns -1 for an
        /// unknown text, which clears the selection. Setting txtData.Text re-runs the search first,
        /// so the batch list loaded afterwards is the one left visible.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    dgvInventory.CurrentRow.Selected = true;
                    long lv_ProductID = 0;
                    lv_ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    string lv_ProductName = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();
                    v_ProductCategoryID = Convert.ToInt32(dgvProduct.CurrentRow.Cells["ProductCategoryID"].Value);
                    v_ProductGroupID = Convert.ToInt32(dgvProduct.CurrentRow.Cells["ProductGroupID"].Value);
                    v_Location = dgvProduct.CurrentRow.Cells["Location"].Value.ToString();
                    txtData.Text = lv_ProductName;
                    cbLocation.SelectedIndex = cbLocation.FindStringExact(v_Location);
                    LoadProductBatchGrid(lv_ProductID);



                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Same backspace handling as in the batch grid. It trims txtData, which triggers a
                // new search.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        /// <summary>
        /// Key handling for the floating box. The arrow keys Right and Left leave the cell only
        /// when the caret is at the end or start of the text. Down enters the product list while
        /// the popup is open. Any exception, such as converting empty IDs on a blank row, is
        /// ignored and nothing changes.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (!pnlProductBatches.Visible) dgvInventory.FocusToLowerColumn();
                    else dgvProduct.Focus();

                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.Space)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Qty":
                            #region Unit Space Key Down Event
                            // Space in Qty steps to the product batch's next unit. When that
                            // differs from the current UnitID, the unit name, sales price and
                            // purchase price are all replaced from cbProductUnits.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                            int NextUnitID = cbProductUnits.NextUnitID;
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != NextUnitID)
                            {
                                    cbProductUnits.UnitID = NextUnitID;
                                    dgvInventory.CurrentRow.Cells["UnitID"].Value = NextUnitID;
                                    dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                                    dgvInventory.CurrentRow.Cells["UnitPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                    dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                            }
                            break;
                            #endregion
                    }

                }
                else if (e.KeyCode == Keys.Return)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        // Enter in PCode looks up with UseProductCode true, so the first filter is
                        // the Barcode string match. An empty entry just moves to the next column.
                        case "PCode":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(true);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;
                        // Enter in BarCode looks up with UseProductCode false, so the numeric
                        // AutoBarCode match is tried first.
                        case "BarCode":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;
                        // Enter in Product applies the highlighted product list row, or row 0 when
                        // none is current. The ProductID value, held in str_ProductBatchID, is
                        // what loads the batch list.
                        case "Product":
                            if (!dgvProduct.Visible) break;
                            if (dgvProduct.Rows.Count > 0)
                            {

                                long str_ProductBatchID = 0;
                                string strProduct = "";
                                int DGV_Prod_CurIndex = 0;
                                if (dgvProduct.CurrentRow == null)
                                {
                                    DGV_Prod_CurIndex = 0;
                                }
                                else
                                {
                                    DGV_Prod_CurIndex = dgvProduct.CurrentRow.Index;
                                }
                                strProduct = dgvProduct.Rows[DGV_Prod_CurIndex].Cells["ProductName"].Value.ToString();
                                dgvInventory.CurrentRow.Cells["Product"].Value = dgvProduct.Rows[DGV_Prod_CurIndex].Cells["ProductName"].Value;
                                dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[DGV_Prod_CurIndex].Cells["ProductID"].Value;

                                str_ProductBatchID = Convert.ToInt64(dgvProduct.Rows[DGV_Prod_CurIndex].Cells["ProductID"].Value);
                                txtData.Text = strProduct;

                                LoadProductBatchGrid(str_ProductBatchID);
                                dgvInventory.CurrentRow.Cells["Product"].Value = strProduct;
                     
                                if (dgvProductBatches.Rows.Count > 0)
                                {
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    dgvProductBatches.Focus();
                                    dgvProduct.Visible = false;
                                }

                                // SuppressKeyPress stops the Enter from also reaching the textbox
                                // as a typed character.
                                e.SuppressKeyPress = true;
                            }
                            e.Handled = true;
                            break;

                        case "Margin":
                        case "SalesPrice":
                        case "RatePlusTax":
                        case "UnitPrice":
                            // In the price-type columns, Enter moves to the next visible column
                            // after "Unit". When there is none, it moves to the first writable
                            // column of the next row.
                            int CurColIdx = dgvInventory.GetNextVisibleColumn("Unit", dgvInventory.CurrentCell.ColumnIndex);
                            if (CurColIdx != -1)
                                dgvInventory.CurrentCell = dgvInventory[CurColIdx, dgvInventory.CurrentCell.RowIndex];
                            else
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
       
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Attaches numeric key filtering to the grid's own editing textbox. An editor that is not
        /// a TextBox fails the cast, and the exception is ignored.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)e.Control;
                txt.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {
                
            }
        }

        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Qty":
                    case "UnitPrice":
                    case "RatePlusTax":
                    case "Gross":
                    case "DiscPerc":
                    case "Discount":
                    case "NetValue":
                    case "VatPerc":
                    case "VatAmount":
                    case "Total":
                    case "Margin":
                    case "SalesPrice":
                    case "StickerQty":
                        General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception ex)
            {
                
            }
            
        }

        /// <summary>
        /// Alt+G focuses the grid. F5 saves only while btnSave is enabled, which keeps the same
        /// rights and settings checks as the button.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.G:
                        if (e.Alt)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case Keys.F5:
                        if( btnSave.Enabled ) btnSave_Click(null, null);
                        break;

                    case Keys.Escape:
                        break;
                }
            }
            catch (Exception ex)
            {
                
            }
        }

        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            
        }
       
        /// <summary>
        /// Deletes the current row through DeleteRow's confirmation. A missing current row throws,
        /// and the catch ignores it.
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                
            }
        }
      
        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            
        }
       

        private void btnSettings_Click(object sender, EventArgs e)
        {
           
        }

        
        /// <summary>
        /// The overlay is positioned at fixed coordinates, so it is hidden on scroll rather than
        /// left over the wrong cell.
        /// </summary>
        private void dgvInventory_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }


        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row and stops at the top row, index 0.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while the top displayed row is above FirstFreeRow. With
            // FirstFreeRow 5, the view can scroll until row 5 is at the top, and never further
            // into the blank rows.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void frmSalesOrder_Resize(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Stores the checkbox state as "True" or "False" in Insearch.txt, in the current working
        /// directory. Write errors are ignored.
        /// </summary>
        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                StreamWriter sw = new StreamWriter("Insearch.txt");
                sw.WriteLine(chkInSearch.Checked.ToString());
                sw.Close();
            }
            catch (Exception x)
            {

            }
        }
        /// <summary>
        /// Reads the first line of Insearch.txt back into the checkbox. An empty file gives a null
        /// line, which Convert.ToBoolean turns into false. A missing file or other text throws, and
        /// the catch keeps the designer default, checked.
        /// </summary>
        private void SetInsearchOption()
        {
            try
            {
                string t = "";
                StreamReader sr = new StreamReader("Insearch.txt");
                t = sr.ReadLine();
                sr.Close();

         chkInSearch.Checked = Convert.ToBoolean(t);

            }
            catch (Exception x)
            {

            }
        }

        /// <summary>
        /// Enter moves focus back into the grid.
        /// </summary>
        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
        }


        private void dgvInventory_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// components is disposed only on an explicit dispose. Any exception from disposal,
			// including the base call, is ignored.
			try
			{
				if( disposing && components != null )
				{
					components.Dispose();
				}
				base.Dispose( disposing );
			}
			catch (Exception ex)
			{
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            this.lblproductName = new ZenbeVia.Windows.Forms.Label();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.txtData = new System.Windows.Forms.TextBox();
            this.chkInSearch = new System.Windows.Forms.CheckBox();
            this.cbProductUnits = new ZenleTo.ProductUnitCombo();
            this.cbLocation = new ZenleTo.LocationCombo();
            this.lblLocation = new System.Windows.Forms.Label();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Free = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatePlusTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Margin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodePrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ProductDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdjQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductGroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
            this.tsButtons.SuspendLayout();
            this.pnlProductBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvInventory
            // 
            this.dgvInventory.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BarCode,
            this.PCode,
            this.ProductBatchID,
            this.Product,
            this.ProductID,
            this.Brand,
            this.BrandID,
            this.Qty,
            this.Unit,
            this.Free,
            this.UnitID,
            this.RatePlusTax,
            this.UnitPrice,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
            this.VatPerc,
            this.VatAmount,
            this.Total,
            this.Margin,
            this.SalesPrice,
            this.Size,
            this.StickerQty,
            this.Cost,
            this.BatchCreated,
            this.BarcodePrinted,
            this.RemoveCol,
            this.ProductDescription,
            this.StockDetails,
            this.AdjQty,
            this.PurchasePrice,
            this.BatchNo,
            this.ProductCategoryID,
            this.Location,
            this.ProductGroupID});
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
            this.dgvInventory.GridViewCode = "SAL01A";
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(2, 74);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInventory.RowHeadersWidth = 50;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowSummaryRow = false;
            this.dgvInventory.Size = new System.Drawing.Size(970, 276);
            this.dgvInventory.TabIndex = 7;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
            this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
            this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated_1);
            this.dgvInventory.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvInventory_CellValidating);
            this.dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
            this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
            this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
            this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
            this.dgvInventory.SelectionChanged += new System.EventHandler(this.dgvInventory_SelectionChanged);
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnClear,
            this.btnRefresh,
            this.btnClose});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            this.tsButtons.Size = new System.Drawing.Size(969, 43);
            this.tsButtons.TabIndex = 113;
            this.tsButtons.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::JalroNia.Properties.Resources.saveHS;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Image = global::JalroNia.Properties.Resources.Cancel_16x16;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(54, 20);
            this.btnClear.Text = "Clear";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(66, 20);
            this.btnRefresh.Text = "Refresh";
            // 
            // btnClose
            // 
            this.btnClose.Image = global::JalroNia.Properties.Resources.Exit;
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(56, 20);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlProductBatches
            // 
            this.pnlProductBatches.ControlCode = null;
            this.pnlProductBatches.Controls.Add(this.lblproductName);
            this.pnlProductBatches.Controls.Add(this.dgvProduct);
            this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
            this.pnlProductBatches.Location = new System.Drawing.Point(150, 131);
            this.pnlProductBatches.Name = "pnlProductBatches";
            this.pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductBatches.Size = new System.Drawing.Size(695, 158);
            this.pnlProductBatches.TabIndex = 122;
            this.pnlProductBatches.Visible = false;
            // 
            // lblproductName
            // 
            this.lblproductName.AutoSize = true;
            this.lblproductName.ControlCode = null;
            this.lblproductName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblproductName.Location = new System.Drawing.Point(3, 136);
            this.lblproductName.Name = "lblproductName";
            this.lblproductName.Size = new System.Drawing.Size(31, 16);
            this.lblproductName.TabIndex = 114;
            this.lblproductName.Text = "Test";
            // 
            // dgvProduct
            // 
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProduct.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = "productbatch";
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(0, 0);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RequiredColumnIndex = 0;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProduct.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.ShowAutoSummary = false;
            this.dgvProduct.ShowSummaryRow = false;
            this.dgvProduct.Size = new System.Drawing.Size(242, 133);
            this.dgvProduct.TabIndex = 112;
            this.dgvProduct.UserNavigation = false;
            this.dgvProduct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProduct_CellContentClick);
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            // 
            // dgvProductBatches
            // 
            this.dgvProductBatches.AllowUserToAddRows = false;
            this.dgvProductBatches.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductBatches.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatches.ControlCode = null;
            this.dgvProductBatches.CustomeErrorText = "";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductBatches.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatches.GridViewCode = "productbatchsales";
            this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatches.Location = new System.Drawing.Point(270, 0);
            this.dgvProductBatches.MoveToNextOnEnterKey = true;
            this.dgvProductBatches.Name = "dgvProductBatches";
            this.dgvProductBatches.ReadOnly = true;
            this.dgvProductBatches.RequiredColumnIndex = 0;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductBatches.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvProductBatches.RowHeadersVisible = false;
            this.dgvProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductBatches.ShowAutoSummary = false;
            this.dgvProductBatches.ShowSummaryRow = false;
            this.dgvProductBatches.Size = new System.Drawing.Size(98, 133);
            this.dgvProductBatches.TabIndex = 111;
            this.dgvProductBatches.UserNavigation = false;
            this.dgvProductBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellContentClick_1);
            this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(44, 131);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(100, 15);
            this.txtData.TabIndex = 7;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            // 
            // chkInSearch
            // 
            this.chkInSearch.AutoSize = true;
            this.chkInSearch.Checked = true;
            this.chkInSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInSearch.Location = new System.Drawing.Point(241, 9);
            this.chkInSearch.Name = "chkInSearch";
            this.chkInSearch.Size = new System.Drawing.Size(83, 21);
            this.chkInSearch.TabIndex = 123;
            this.chkInSearch.Text = "In Search";
            this.chkInSearch.UseVisualStyleBackColor = true;
            // 
            // cbProductUnits
            // 
            this.cbProductUnits.AllowDrop = true;
            this.cbProductUnits.AllowEmptyString = true;
            this.cbProductUnits.AllowNonListItem = false;
            this.cbProductUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductUnits.AutoFocusToPreviousControl = true;
            this.cbProductUnits.AutoFoucsToNextControl = true;
            this.cbProductUnits.ControlCode = null;
            this.cbProductUnits.ControlValue = null;
            this.cbProductUnits.FormattingEnabled = true;
            this.cbProductUnits.HasControlKeyPressed = false;
            this.cbProductUnits.Location = new System.Drawing.Point(0, 375);
            this.cbProductUnits.Name = "cbProductUnits";
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(77, 21);
            this.cbProductUnits.TabIndex = 130;
            this.cbProductUnits.UnitID = 0;
            this.cbProductUnits.Visible = false;
            // 
            // cbLocation
            // 
            this.cbLocation.AllowDrop = true;
            this.cbLocation.AllowEmptyString = true;
            this.cbLocation.AllowNonListItem = false;
            this.cbLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLocation.AutoFocusToPreviousControl = true;
            this.cbLocation.AutoFoucsToNextControl = true;
            this.cbLocation.ControlCode = null;
            this.cbLocation.ControlValue = null;
            this.cbLocation.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbLocation.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLocation.FormattingEnabled = true;
            this.cbLocation.HasControlKeyPressed = false;
            this.cbLocation.Location = new System.Drawing.Point(100, 36);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.RefreshOnFocus = false;
            this.cbLocation.Size = new System.Drawing.Size(231, 32);
            this.cbLocation.TabIndex = 131;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Location = new System.Drawing.Point(4, 39);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(81, 24);
            this.lblLocation.TabIndex = 132;
            this.lblLocation.Text = "Location";
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = "Barcode";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            this.BarCode.Visible = false;
            this.BarCode.Width = 120;
            // 
            // PCode
            // 
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.ReadOnly = true;
            this.PCode.Visible = false;
            this.PCode.Width = 50;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.ReadOnly = true;
            this.ProductBatchID.Visible = false;
            // 
            // Product
            // 
            this.Product.HeaderText = "Product Name";
            this.Product.Name = "Product";
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 330;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.Visible = false;
            // 
            // Brand
            // 
            this.Brand.HeaderText = "Brand";
            this.Brand.Name = "Brand";
            this.Brand.Visible = false;
            this.Brand.Width = 40;
            // 
            // BrandID
            // 
            this.BrandID.HeaderText = "BrandID";
            this.BrandID.Name = "BrandID";
            this.BrandID.Visible = false;
            // 
            // Qty
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle13;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 60;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 60;
            // 
            // Free
            // 
            this.Free.HeaderText = "Free";
            this.Free.Name = "Free";
            this.Free.Visible = false;
            this.Free.Width = 50;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            // 
            // RatePlusTax
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RatePlusTax.DefaultCellStyle = dataGridViewCellStyle14;
            this.RatePlusTax.HeaderText = "RatePlusTax";
            this.RatePlusTax.Name = "RatePlusTax";
            this.RatePlusTax.Visible = false;
            // 
            // UnitPrice
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle15;
            this.UnitPrice.HeaderText = "UnitPrice";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.Visible = false;
            this.UnitPrice.Width = 75;
            // 
            // Gross
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.Gross.DefaultCellStyle = dataGridViewCellStyle16;
            this.Gross.HeaderText = "Gross";
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            this.Gross.Visible = false;
            this.Gross.Width = 75;
            // 
            // DiscPerc
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle17;
            this.DiscPerc.HeaderText = "DiscPerc";
            this.DiscPerc.Name = "DiscPerc";
            this.DiscPerc.Visible = false;
            this.DiscPerc.Width = 40;
            // 
            // Discount
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.Discount.DefaultCellStyle = dataGridViewCellStyle18;
            this.Discount.HeaderText = "Disc Amt";
            this.Discount.Name = "Discount";
            this.Discount.Visible = false;
            this.Discount.Width = 55;
            // 
            // NetValue
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.NetValue.DefaultCellStyle = dataGridViewCellStyle19;
            this.NetValue.HeaderText = "NetValue";
            this.NetValue.Name = "NetValue";
            this.NetValue.ReadOnly = true;
            this.NetValue.Visible = false;
            this.NetValue.Width = 75;
            // 
            // VatPerc
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            this.VatPerc.DefaultCellStyle = dataGridViewCellStyle20;
            this.VatPerc.HeaderText = "Vat%";
            this.VatPerc.Name = "VatPerc";
            this.VatPerc.ReadOnly = true;
            this.VatPerc.Visible = false;
            this.VatPerc.Width = 35;
            // 
            // VatAmount
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.VatAmount.DefaultCellStyle = dataGridViewCellStyle21;
            this.VatAmount.HeaderText = "Vat Amt";
            this.VatAmount.Name = "VatAmount";
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            this.VatAmount.Width = 55;
            // 
            // Total
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle22;
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Visible = false;
            this.Total.Width = 80;
            // 
            // Margin
            // 
            this.Margin.HeaderText = "Margin";
            this.Margin.Name = "Margin";
            this.Margin.Visible = false;
            this.Margin.Width = 50;
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = "SalesPrice";
            this.SalesPrice.Name = "SalesPrice";
            this.SalesPrice.Visible = false;
            this.SalesPrice.Width = 60;
            // 
            // Size
            // 
            this.Size.HeaderText = "Size";
            this.Size.Name = "Size";
            this.Size.ReadOnly = true;
            this.Size.Visible = false;
            this.Size.Width = 30;
            // 
            // StickerQty
            // 
            this.StickerQty.HeaderText = "Label";
            this.StickerQty.Name = "StickerQty";
            this.StickerQty.Visible = false;
            this.StickerQty.Width = 20;
            // 
            // Cost
            // 
            this.Cost.HeaderText = "Cost";
            this.Cost.Name = "Cost";
            this.Cost.ReadOnly = true;
            this.Cost.Visible = false;
            this.Cost.Width = 60;
            // 
            // BatchCreated
            // 
            this.BatchCreated.HeaderText = "BatchCreated";
            this.BatchCreated.Name = "BatchCreated";
            this.BatchCreated.Visible = false;
            // 
            // BarcodePrinted
            // 
            this.BarcodePrinted.HeaderText = "BarcodePrinted";
            this.BarcodePrinted.Name = "BarcodePrinted";
            this.BarcodePrinted.Visible = false;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "Edit";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = "Remove";
            this.RemoveCol.ToolTipText = "Remove";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // 
            // ProductDescription
            // 
            this.ProductDescription.HeaderText = "ProductDescription";
            this.ProductDescription.Name = "ProductDescription";
            this.ProductDescription.Visible = false;
            // 
            // StockDetails
            // 
            this.StockDetails.HeaderText = "StockDetails";
            this.StockDetails.Name = "StockDetails";
            this.StockDetails.Visible = false;
            // 
            // AdjQty
            // 
            this.AdjQty.HeaderText = "AdjQty";
            this.AdjQty.Name = "AdjQty";
            this.AdjQty.Visible = false;
            // 
            // PurchasePrice
            // 
            this.PurchasePrice.HeaderText = "Cost";
            this.PurchasePrice.Name = "PurchasePrice";
            this.PurchasePrice.Visible = false;
            // 
            // BatchNo
            // 
            this.BatchNo.HeaderText = "BatchNo";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.Visible = false;
            // 
            // ProductCategoryID
            // 
            this.ProductCategoryID.HeaderText = "ProductCategoryID";
            this.ProductCategoryID.Name = "ProductCategoryID";
            this.ProductCategoryID.Visible = false;
            // 
            // Location
            // 
            this.Location.HeaderText = "Location";
            this.Location.Name = "Location";
            // 
            // ProductGroupID
            // 
            this.ProductGroupID.HeaderText = "ProductGroupID";
            this.ProductGroupID.Name = "ProductGroupID";
            this.ProductGroupID.Visible = false;
            // 
            // frmGenerateStockAlertList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 401);
            this.CloseOnEscape = false;
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.cbLocation);
            this.Controls.Add(this.cbProductUnits);
            this.Controls.Add(this.chkInSearch);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.dgvInventory);
            this.FormCode = "GSAL01A";
            this.KeyPreview = true;
            this.Name = "frmGenerateStockAlertList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generate Stock Alert List";
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new System.EventHandler(this.frmSalesOrder_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion
    }
}
