/*
 * Backs a two-tab scheme screen: the first tab sets special selling prices for product batches
 * under a price scheme, either one batch at a time or for a whole product group, and the second
 * tab adds buy-and-get-free entries to a quantity scheme. An item is chosen in one of two ways:
 * type a code and press Enter, which runs Sp_ProductBatchSearch and tries a series of code columns
 * in turn, or use a two-step pop-up (product list, then batch list) driven by a search box. The
 * chosen batch, unit and prices are held in form fields until an Add button checks the database
 * for a duplicate, saves through a stored procedure and copies the result into the grid. On each
 * grid, the X link and the remove-by-barcode box delete the database row first and drop the grid
 * row only when that call returns true.
 */
using IxdeNex.Masters;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


using ZenbeVia;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmSpecialPriceScheme : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Batch picked on the Special Price tab, set by txtBarcode_KeyDown or by choosing a row in
        /// the batch pop-up. btnAdd_Click saves a single item only while this is above 0. It is
        /// reset to 0 after a save, by ClearControls and by every edit of the item search box.
        /// </summary>
        long SPProductBatchID = 0;
        /// <summary>
        /// Batch picked on the Buy One Get One tab, set by txtQtyBarcode_KeyDown or by the FOC
        /// batch pop-up. btnBuyOneGetFree_Click saves only while it is above 0.
        /// </summary>
        long QtyItemBatchID = 0;
        /// <summary>
        /// Set only by txtFreeBarcode_KeyDown. When it stays 0, SaveBuyOneGet sends the bought
        /// batch as the free batch as well.
        /// </summary>
        long FreeItemBatchId = 0;
        /// <summary>
        /// Unit sent both to the duplicate check and to the save. In group mode
        /// GetAndSaveItemByGroupID overwrites it for each row it saves.
        /// </summary>
        long UnitID = 0;
        /// <summary>
        /// Unit sent with a buy-and-get-free entry. It starts from the batch's UnitID and is
        /// replaced by a fossil unit when the code matched one of the alternate code columns.
        /// </summary>
        long QUnitID = 0;
        /// <summary>
        /// Shared with GetAndSaveItemByGroupID, which overwrites it for each group row before
        /// copying it into the grid.
        /// </summary>
        string ItemName = "";
        string QtyItemName = "";
        string FreeQtyItemName = "";
        /// <summary>
        /// Holds the code of the current special-price item. Both the lookup and the batch pop-up
        /// set it to the text shown in txtBarcode.
        /// </summary>
        string ItemBarcode = "";

        public frmSpecialPriceScheme()
        {
            InitializeComponent();
            // Adds 500 blank rows to each grid up front. The loaders write by row index from 0,
            // and the add paths write into the row the grid reports as FirstFreeRow, so cells are
            // filled in place rather than appended.
            dgvPriceScheme.Rows.Add(500);
            dgvBuyOneGet.Rows.Add(500);
            new Schems().LoadQuantitySchemeToDropdown(ref cbQtyScheme);
            new Schems().LoadPriceSchemeToDropdown(ref cbScheme);
            // An index of -1 leaves no scheme chosen. Both validators then refuse to save with
            // "Please select Scheme" until the user picks one.
            cbQtyScheme.SelectedIndex = -1;
            cbScheme.SelectedIndex = -1;
        }

        private void frmSpecialPriceScheme_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves a special price either for the single batch picked through the lookup or pop-up,
        /// or, with Group checked, for every batch in the chosen product group at the group price.
        /// The duplicate check in ValidateSpecialPrice runs first in both modes.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            long ID = 0;
            try
            {
                if (!ValidateSpecialPrice())
                    return;

                // The Group checkbox decides which price is used. Unchecked, the price comes from
                // txtSpecialPrice; checked, it comes from txtGroupPrice.
                if (chkGroup.Checked == false)
                {
                    // A value of 0 means no item has been picked yet. In that case the click does
                    // nothing and shows no message.
                    if (SPProductBatchID > 0)
                    {
                        // The stored procedure returns the new row's ID; 0 means the save failed,
                        // or an exception was shown inside SaveBatchItem.
                        ID = SaveBatchItem(SPProductBatchID, Convert.ToDouble(txtSpecialPrice.Text), 0, UnitID);
                        if (ID > 0)
                        {
                            // The grid row is built from the values still on the form, so it must
                            // be written before the fields below are reset.
                            SetItemToGrid(lblItemName.Text, txtBarcode.Text, ID, Convert.ToDouble(txtSpecialPrice.Text));
                            // Clearing the single-item fields and IDs stops the next Add from
                            // resaving the same batch. Focus goes back to txtBarcode for the next
                            // scan.
                            txtBarcode.Text = "";
                            txtSpecialPrice.Text = "";
                            lblItemName.Text = "Item";
                            SPProductBatchID = 0;
                            UnitID = 0;
                            
                            txtUnit.Text = "";
                            lblStdPurchasePrice.Text = "0.0";
                            lblStdSalesPrice.Text = "0.0";

                            txtBarcode.Focus();

                        }
                    }


                }
                else
                {
                   
                    // The group path uses txtGroupPrice and the selected group. It does not read
                    // the single-item batch or price fields.
                    GetAndSaveItemByGroupID();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Saves the group price for every batch that Sp_GetProductBatchItemsByGroupID returns for
        /// the selected group and this branch. Each batch that saves with an ID above 0 is appended
        /// to the grid. A failed save shows its message inside SaveBatchItem, and the loop then
        /// moves on to the next batch.
        /// </summary>
        private void GetAndSaveItemByGroupID()
        {
            DataSet dsTemp = new DataSet();
            long ID = 0;
            try
            {
                // The group is passed as an Int32. If no group is selected, SelectedValue is null
                // and Convert.ToInt32 turns it into 0.
                object[,] Params = { { "@ProductGroupID", Convert.ToInt32(cbProductGroup.SelectedValue) }, { "@BranchID", General.BRANCHID } };
                dsTemp = DB.ExecuteQuery_SP("Sp_GetProductBatchItemsByGroupID", Params);
                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
                    {
                        ItemName = dsTemp.Tables[0].Rows[i]["Name"].ToString();
                        ItemBarcode = dsTemp.Tables[0].Rows[i]["Barcode"].ToString();
                        // The unit sent with this row's save comes from the row's UnitName column,
                        // converted to Int64.
                        UnitID = Convert.ToInt64(dsTemp.Tables[0].Rows[i]["UnitName"].ToString());
                        // Passing the group ID, which is non-zero here, marks the saved price as a
                        // group entry. The single-item path passes 0 instead.
                        ID = SaveBatchItem(Convert.ToInt64(dsTemp.Tables[0].Rows[i]["ProductBatchID"].ToString()),
                                            Convert.ToDouble(txtGroupPrice.Text), Convert.ToInt32(cbProductGroup.SelectedValue), UnitID);
                        if (ID > 0)
                        {
                            // SetItemToGrid takes the Unit and Std Price cells from txtUnit and
                            // lblStdSalesPrice as they stand, not from this row.
                            SetItemToGrid(ItemName, ItemBarcode,
                                   ID, Convert.ToDouble(txtGroupPrice.Text));
                        }                            
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        
        /// <summary>
        /// Returns the new special-price ID, or 0 on any failure (an exception's message is
        /// shown). A PGroupID of 0 marks a single-item entry.
        /// </summary>
        private long SaveBatchItem(long BatchId, double SPrice, int PGroupID, long unitid)
        {
            long ID = 0;
            try
            {
                object[,] Params ={ { "@BranchID", General.BRANCHID}, 
                                        { "@SchemeID", Convert.ToInt32( cbScheme.SelectedValue)},
                                        { "@ProductBatchID", BatchId }, 
                                        { "@SellingPrice",SPrice }, 
                                        { "@ProductGroupID",PGroupID },
                                        { "@UnitID", unitid} };
                // Convert.ToInt64 turns a null scalar into 0. A DBNull result throws
                // InvalidCastException, which the catch below shows as a message.
                ID = Convert.ToInt64(DB.ExecuteScalar_SP("Sp_ProductBatchSetSplPrice", Params));

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }
            return ID;
        }

        /// <summary>
        /// Fills the special-price grid with the saved prices for the selected scheme at this
        /// branch. The grid is cleared first because rows are written by index starting at 0.
        /// </summary>
        private void LoadItemsBySchemeID()
        {
            dgvPriceScheme.ClearGridView();
            DataSet dsTemp = new DataSet();
            try
            {
            // The group filter is 0 when Group is unchecked. Otherwise the list is narrowed to the
            // selected product group.
            object[,] Params = {{"@BranchID", General.BRANCHID},
                              {"@SchemeID", Convert.ToInt32(cbScheme.SelectedValue)},
                              {"@ProductGroupID", chkGroup.Checked? Convert.ToInt32( cbProductGroup.SelectedValue): 0 }};
            dsTemp = DB.ExecuteQuery_SP("Sp_ProductBatchSelSplPrice",Params);
            if (dsTemp.Tables[0].Rows.Count > 0)
            {
                // Rows are written into the pre-added rows by position. The hidden ProductBatchID
                // column is not filled here, only SpecialPriceID, which is what the delete paths
                // read.
                for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
                {
                    dgvPriceScheme.Rows[i].Cells["ProductName"].Value = dsTemp.Tables[0].Rows[i]["Name"].ToString();
                    dgvPriceScheme.Rows[i].Cells["Barcode"].Value = dsTemp.Tables[0].Rows[i]["Barcode"].ToString();
                    dgvPriceScheme.Rows[i].Cells["SpecialPriceID"].Value = dsTemp.Tables[0].Rows[i]["ID"].ToString();
                    dgvPriceScheme.Rows[i].Cells["Price"].Value = dsTemp.Tables[0].Rows[i]["SellingPrice"].ToString();
                    dgvPriceScheme.Rows[i].Cells["SalesPrice"].Value = dsTemp.Tables[0].Rows[i]["StdSalesPrice"].ToString();
                    dgvPriceScheme.Rows[i].Cells["Unit"].Value = dsTemp.Tables[0].Rows[i]["unitname"].ToString();
                }
            }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Writes one saved special price into the grid row reported as FirstFreeRow. The name,
        /// barcode, ID and price come from the arguments. Unit and Std Price come from txtUnit and
        /// lblStdSalesPrice.
        /// </summary>
        private void SetItemToGrid(string ProductName, string BarCode, long ID, double price)
        {
            int IndexValue = 0;
            try
            {
                // Rows already pre-added by the constructor are reused, so nothing is appended
                // here.
                IndexValue = dgvPriceScheme.FirstFreeRow;
                dgvPriceScheme.Rows[IndexValue].Cells["ProductName"].Value = ProductName;
                dgvPriceScheme.Rows[IndexValue].Cells["Barcode"].Value = BarCode;
                dgvPriceScheme.Rows[IndexValue].Cells["SpecialPriceID"].Value = ID.ToString();
                dgvPriceScheme.Rows[IndexValue].Cells["Price"].Value = General.Val(price);
                dgvPriceScheme.Rows[IndexValue].Cells["Unit"].Value = txtUnit.Text;
                dgvPriceScheme.Rows[IndexValue].Cells["SalesPrice"].Value = lblStdSalesPrice.Text;
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// On Enter, resolves the typed code to a batch. Sp_ProductBatchSearch is fetched once,
        /// then its result is filtered by one column after another until a filter keeps rows, and
        /// the product-units lookup is the last fallback. Row 0 of the first matching filter fills
        /// the batch ID, name, unit and prices. The flags set along the way decide which alternate
        /// unit and price set replaces the defaults.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (txtBarcode.Text != "")
                    {

                        DataSet dsTemp = new DataSet();
                        DataView dvTemp = new DataView();
                        object[,] Params ={ { "@ProductName", txtBarcode.Text }, 
                                                    { "@BranchID", General.BRANCHID} };
                        // The typed text is passed as @ProductName. Every later match is a
                        // RowFilter over this one result set, so the database is queried only
                        // once.
                        dsTemp = DB.ExecuteQuery_SP("Sp_ProductBatchSearch", Params);

                        dvTemp = dsTemp.Tables[0].DefaultView;
                        // The BatchNo comparison is unquoted, so it is numeric against General.Val
                        // of the text. The other code columns are compared as quoted strings.
                        dvTemp.RowFilter = "BatchNo = " + General.Val(txtBarcode.Text).ToString();
                        DataTable dt = dvTemp.ToTable();

                        bool IsBarcode = false;

                        if (dt.Rows.Count == 0)
                        {
                            dvTemp.RowFilter = "";
                            // Barcode is compared as raw text, not through General.Val. Quotes in
                            // the text are doubled so they stay literal inside the filter.
                            dvTemp.RowFilter = "Barcode = '" + txtBarcode.Text.Replace("'", "''") + "'";
                            dt = dvTemp.ToTable();
                        }

                        if (dt.Rows.Count == 0)
                        {
                            dvTemp.RowFilter = "";
                            // A PLUCode or SKUBarcode match sets IsBarcode, which later swaps in
                            // FossilUnitID, FossilUnit and FossilMRP.
                            dvTemp.RowFilter = "PLUCode = '" + General.Val(txtBarcode.Text).ToString() + "'";
                            dt = dvTemp.ToTable();
                            if (dt.Rows.Count > 0)
                                IsBarcode = true;
                        }
                        if (dt.Rows.Count == 0)
                        {
                            dvTemp.RowFilter = "";
                            dvTemp.RowFilter = "SKUBarcode = '" + General.Val(txtBarcode.Text).ToString() + "'";
                            dt = dvTemp.ToTable();
                            if (dt.Rows.Count > 0)
                                IsBarcode = true;
                        }
                        bool IsBarcode1 = false;
                        if (dt.Rows.Count == 0)
                        {
                            dvTemp.RowFilter = "";
                            // A SecondaryBarcode or FossilCode match sets IsBarcode1, which later
                            // swaps in FossilUnitID2, FossilUnit2 and FossilPrice.
                            dvTemp.RowFilter = "SecondaryBarcode = '" + General.Val(txtBarcode.Text).ToString() + "'";
                            dt = dvTemp.ToTable();
                            if (dt.Rows.Count > 0)
                                IsBarcode1 = true;
                        }

                        if (dt.Rows.Count == 0)
                        {
                            dvTemp.RowFilter = "";
                            dvTemp.RowFilter = "FossilCode = '" + txtBarcode.Text.Replace("'", "''") + "'";
                            dt = dvTemp.ToTable();
                            if (dt.Rows.Count > 0)
                                IsBarcode1 = true;
                        }
                        if (dt.Rows.Count == 0)
                        {
                            dvTemp.RowFilter = "";
                            dvTemp.RowFilter = "FossilBarcode = '" + txtBarcode.Text.Replace("'", "''") + "'";
                            dt = dvTemp.ToTable();

                            if (dt.Rows.Count != 0)
                            {
                                // For a FossilBarcode match, each flag is set only when its price
                                // pair agrees. If MRP equals FossilMRP, IsBarcode is set; if
                                // WSPrice equals FossilPrice, IsBarcode1 is set. Both values of
                                // each pair are read as whole numbers.
                                if (Convert.ToInt32(dt.Rows[0]["MRP"].ToString()) == Convert.ToInt32(dt.Rows[0]["FossilMRP"].ToString()))
                                {
                                    IsBarcode = true;
                                }
                                if (Convert.ToInt32(dt.Rows[0]["WSPrice"].ToString()) == Convert.ToInt32(dt.Rows[0]["FossilPrice"].ToString()))
                                {
                                    IsBarcode1 = true;
                                }
                            }
                        }
                        bool IsBarcode4 = false;
                        double mrp = 0;
                        if (dt.Rows.Count == 0)
                        {
                            // This last fallback replaces dt with the product-units table for the
                            // code. Exactly one row sets IsBarcode4 and keeps its MRP for the
                            // purchase-price calculation below.
                            dt = new Products().GetProducts_UnitsForBarCode(txtBarcode.Text, "S");
                            if (dt.Rows.Count == 1)
                            {
                                mrp=General.Val(dt.Rows[0]["MRP"].ToString ());
                                IsBarcode4 = true;
                            }
                            else if(dt.Rows.Count>1)
                            {
                                // With more than one unit row, the handler returns and leaves
                                // every field as it was.
                                return;
                            }
                        }

                        if (dt.Rows.Count > 0)
                        {
                            // These lines first fill the defaults from the base columns. The flag
                            // blocks below then run in the order IsBarcode, IsBarcode1,
                            // IsBarcode4, so the last block that applies wins. For example, a
                            // FossilBarcode match with both price pairs equal ends up with
                            // FossilUnitID2 and FossilPrice.
                            SPProductBatchID = Convert.ToInt64(dt.Rows[0]["BatchID"].ToString());
                            ItemName = dt.Rows[0]["Name"].ToString();
                            ItemBarcode=txtBarcode.Text;
                            lblItemName.Text = ItemName;
                            UnitID = Convert.ToInt64(dt.Rows[0]["UnitID"].ToString());
                            txtUnit.Text = dt.Rows[0]["UnitName"].ToString() ;
                            txtSpecialPrice.Text = dt.Rows[0]["MRP"].ToString();
                            lblStdSalesPrice.Text = dt.Rows[0]["MRP"].ToString();
                            lblStdPurchasePrice.Text = dt.Rows[0]["StdPurchasePrice"].ToString();
                            
                            if (IsBarcode)
                            {
                                UnitID = Convert.ToInt64(dt.Rows[0]["FossilUnitID"].ToString());
                                txtUnit.Text = dt.Rows[0]["FossilUnit"].ToString();
                                txtSpecialPrice.Text = dt.Rows[0]["FossilMRP"].ToString();
                                lblStdSalesPrice.Text = dt.Rows[0]["FossilMRP"].ToString();
                                // Rounded SecQtyFactor times StdPurchasePrice, formatted with the
                                // app's numeric format. For example, a factor of 12 and a price of
                                // 2.50 give 30.
                                lblStdPurchasePrice.Text = General.Round(Convert.ToDouble(dt.Rows[0]["SecQtyFactor"].ToString()) * Convert.ToDouble(dt.Rows[0]["StdPurchasePrice"].ToString())).ToString(General.GetNumericFormat());
                            }

                            if (IsBarcode1)
                            {
                                UnitID = Convert.ToInt64(dt.Rows[0]["FossilUnitID2"].ToString());
                                txtUnit.Text = dt.Rows[0]["FossilUnit2"].ToString();
                                txtSpecialPrice.Text = dt.Rows[0]["FossilPrice"].ToString();
                                lblStdSalesPrice.Text = dt.Rows[0]["FossilPrice"].ToString();
                                // Rounded FossilPurchaseRate times FossilConvFactor. For example,
                                // 1.25 × 6 gives 7.5 before formatting.
                                lblStdPurchasePrice.Text = General.Round(Convert.ToDouble(dt.Rows[0]["FossilPurchaseRate"].ToString()) * Convert.ToDouble(dt.Rows[0]["FossilConvFactor"].ToString())).ToString(General.GetNumericFormat());
                            }

                            if (IsBarcode4)
                            {
                                UnitID = Convert.ToInt64(dt.Rows[0]["UnitID"].ToString());
                                txtUnit.Text = dt.Rows[0]["UnitName"].ToString();
                                txtSpecialPrice.Text = dt.Rows[0]["MRP"].ToString();
                                lblStdSalesPrice.Text = dt.Rows[0]["MRP"].ToString();
                                // Rounded mrp, taken from the unit row's MRP, times ConvFactor.
                                // For example, an MRP of 40 and a factor of 0.5 give 20.
                                lblStdPurchasePrice.Text = General.Round(mrp * Convert.ToDouble(dt.Rows[0]["ConvFactor"].ToString())).ToString(General.GetNumericFormat());
                            }
                        }

                    }

                }
                catch (Exception ex)
                {

                }

                
            }
        }

        private void btnLoadPriceScheme_Click(object sender, EventArgs e)
        {
            LoadItemsBySchemeID();
        }

        /// <summary>
        /// Loads the chosen quantity scheme's Quantity and FreeQty from the first returned row into
        /// the two read-only boxes. SaveBuyOneGet later reads them for every entry added under this
        /// scheme. If the scheme returns no rows, the boxes keep their earlier values.
        /// </summary>
        private void cbQtyScheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataSet dsTemp = new DataSet();
            try
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, so clearing the selection
                // asks for scheme 0.
                object[,] Params = {{"@BranchID",General.BRANCHID },
                                    {"@SchemeID", Convert.ToInt32(cbQtyScheme.SelectedValue)} };
                dsTemp = DB.ExecuteQuery_SP("Sp_QtyDiscountSelSchemeByID", Params);

                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    txtQty.Text = "";
                    txtFreeQty.Text = "";

                    txtQty.Text = dsTemp.Tables[0].Rows[0]["Quantity"].ToString();
                    txtFreeQty.Text = dsTemp.Tables[0].Rows[0]["FreeQty"].ToString();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Buy-item version of the code lookup. It differs from txtBarcode_KeyDown in four ways:
        /// Barcode and FossilCode are compared through General.Val, a FossilBarcode match sets no
        /// flag, there is no product-unit fallback, and only the unit is overridden while both
        /// prices stay from MRP and StdPurchasePrice.
        /// </summary>
        private void txtQtyBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtQtyBarcode.Text != "")
                {

                    DataSet dsTemp = new DataSet();
                    DataView dvTemp = new DataView();
                    object[,] Params ={ { "@ProductName", txtQtyBarcode.Text }, 
                                                    { "@BranchID", General.BRANCHID} };
                    dsTemp = DB.ExecuteQuery_SP("Sp_ProductBatchSearch", Params);

                    dvTemp = dsTemp.Tables[0].DefaultView;
                    dvTemp.RowFilter = "BatchNo = " + General.Val(txtQtyBarcode.Text).ToString();
                    DataTable dt = dvTemp.ToTable();

                    bool IsBarcode = false;

                    if (dt.Rows.Count == 0)
                    {
                        dvTemp.RowFilter = "";
                        dvTemp.RowFilter = "Barcode = '" + General.Val(txtQtyBarcode.Text).ToString() + "'";
                        dt = dvTemp.ToTable();
                    }

                    if (dt.Rows.Count == 0)
                    {
                        dvTemp.RowFilter = "";
                        dvTemp.RowFilter = "PLUCode = '" + General.Val(txtQtyBarcode.Text).ToString() + "'";
                        dt = dvTemp.ToTable();
                        if (dt.Rows.Count > 0)
                            IsBarcode = true;
                    }

                    if (dt.Rows.Count == 0)
                    {
                        dvTemp.RowFilter = "";
                        dvTemp.RowFilter = "SKUBarcode = '" + General.Val(txtQtyBarcode.Text).ToString() + "'";
                        dt = dvTemp.ToTable();
                        if (dt.Rows.Count > 0)
                            IsBarcode = true;
                    }
                    bool IsBarcode1 = false;
                    if (dt.Rows.Count == 0)
                    {
                        dvTemp.RowFilter = "";
                        dvTemp.RowFilter = "SecondaryBarcode = '" + General.Val(txtQtyBarcode.Text).ToString() + "'";
                        dt = dvTemp.ToTable();
                        if (dt.Rows.Count > 0)
                            IsBarcode1 = true;
                    }
                    if (dt.Rows.Count == 0)
                    {
                        dvTemp.RowFilter = "";
                        dvTemp.RowFilter = "FossilCode = '" + General.Val(txtQtyBarcode.Text).ToString() + "'";
                        dt = dvTemp.ToTable();
                        if (dt.Rows.Count > 0)
                            IsBarcode1 = true;
                    }
                    if (dt.Rows.Count == 0)
                    {
                        dvTemp.RowFilter = "";
                        dvTemp.RowFilter = "FossilBarcode = '" + General.Val(txtQtyBarcode.Text).ToString() + "'";
                        dt = dvTemp.ToTable();
                    }
                    // When no filter matched, every buy-item field keeps its previous value.
                    if (dt.Rows.Count > 0)
                    {
                        QtyItemBatchID = Convert.ToInt64(dt.Rows[0]["BatchID"].ToString());
                        lblQtyItem.Text = dt.Rows[0]["Name"].ToString();

                        QUnitID = Convert.ToInt64(dt.Rows[0]["UnitID"].ToString());
                        txtQUnit.Text = dt.Rows[0]["UnitName"].ToString();
                        lblQstdSalesPrice.Text = dt.Rows[0]["MRP"].ToString();
                        lblQStdPurchasePrice.Text = dt.Rows[0]["StdPurchasePrice"].ToString();
                        // As in the special-price lookup, IsBarcode1 is checked second, so its
                        // FossilUnitID2 wins if both flags are set.
                        if (IsBarcode)
                        {
                            QUnitID = Convert.ToInt64(dt.Rows[0]["FossilUnitID"].ToString());
                            txtQUnit.Text = dt.Rows[0]["FossilUnit"].ToString();
                        }
                        if (IsBarcode1)
                        {
                            QUnitID = Convert.ToInt64(dt.Rows[0]["FossilUnitID2"].ToString());
                            txtQUnit.Text = dt.Rows[0]["FossilUnit2"].ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the X link in the Remove column. After a Yes, it deletes the special price by
        /// the row's hidden SpecialPriceID and removes the grid row only if the delete reports
        /// success.
        /// </summary>
        private void dgvPriceScheme_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A ColumnIndex of -1 is the row-header cell, which has no column to check.
            if (e.ColumnIndex > -1)
            {
                if (dgvPriceScheme.Columns[e.ColumnIndex].Name == "Remove")
                {
                    if (General.ShowMessageBox("Are you sure to Delete this Item", "",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                    // The ID is read from the hidden SpecialPriceID cell, which both the loader
                    // and SetItemToGrid fill.
                    int ID = Convert.ToInt32(dgvPriceScheme.Rows[e.RowIndex].Cells["SpecialPriceID"].FormattedValue.ToString());
                    if (DeleteSpecialPrice(ID))
                    {
                        dgvPriceScheme.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes one special price by ID at this branch. It returns what ExecuteNonQuery_SP
        /// reports, or false if the call throws.
        /// </summary>
        private bool DeleteSpecialPrice(int id)
        {
            bool Rec = false;
            DataSet dsTemp = new DataSet();
            try
            {
                object[,] Params ={ { "@BranchID", General.BRANCHID},
                                        { "@ID", id } };
                Rec = DB.ExecuteNonQuery_SP("Sp_ProductBatchDelSplPrice", Params);
            }
            catch (Exception ex)
            {

            }
            return Rec;
        }

        /// <summary>
        /// Deletes one buy-and-get-free entry by QtyDiscountID at this branch. It returns the
        /// stored procedure's result, or false if the call throws.
        /// </summary>
        private bool DeleteBuyOneGet(int id)
        {
            bool Rec = false;
            DataSet dsTemp = new DataSet();
            try
            {
                object[,] Params ={ { "@BranchID", General.BRANCHID},
                                        { "@QtyDiscountID", id } };
                Rec = DB.ExecuteNonQuery_SP("Sp_QtyDiscountDel", Params);
            }
            catch (Exception ex)
            {

            }
            return Rec;
        }
        /// <summary>
        /// X-link handler for the Buy One Get One grid. It mirrors dgvPriceScheme_CellContentClick
        /// but uses the QRemove column and the hidden QtyDiscountID cell.
        /// </summary>
        private void dgvBuyOneGet_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvBuyOneGet.Columns[e.ColumnIndex].Name == "QRemove")
                {
                    if (General.ShowMessageBox("Are you sure to Delete this Item", "",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                    int ID = Convert.ToInt32(dgvBuyOneGet.Rows[e.RowIndex].Cells["QtyDiscountID"].FormattedValue.ToString());
                    if (DeleteBuyOneGet(ID))
                    {
                        dgvBuyOneGet.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
        }

        private void btnLoadQtyScheme_Click(object sender, EventArgs e)
        {
            LoadBuyOnetGetItemsBySchemeID();
        }

        /// <summary>
        /// Looks up a free item by batch number on Enter. The designer leaves this box and its
        /// label hidden. Only rows with AllowFree = 1 can match, and row 0 sets FreeItemBatchId and
        /// the free-item label.
        /// </summary>
        private void txtFreeBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtFreeBarcode.Text != "")
                {

                    DataSet dsTemp = new DataSet();

                    // The text goes through Convert.ToInt64 before it is put into the SQL, so only
                    // an integer reaches the query. Non-numeric text throws FormatException before
                    // any database call.
                    dsTemp = DB.ExecuteQuery("SELECT BatchID, Name, SalesUnitID As UnitID,FP.MRP+FP.MRPTax SalesPrice,isnull(PB.PurchasePrice,0) +isnull(PB.PurchaseMRPTax,0) PurPrice FROM FP_ProductDetails(getdate()) FP Left Join FP_ProductBatchDetails(getdate()) PB ON PB.ProductID=FP.ProductID WHERE AllowFree=1 and BatchNo=" + Convert.ToInt64(txtFreeBarcode.Text).ToString());
                    if (dsTemp.Tables[0].Rows.Count > 0)
                    {
                        FreeItemBatchId = Convert.ToInt64(dsTemp.Tables[0].Rows[0]["BatchID"].ToString());
                        lblFreeItem.Text = dsTemp.Tables[0].Rows[0]["Name"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Group mode is enabled only while the box is checked. btnAdd_Click and
        /// LoadItemsBySchemeID also check it to decide whether the group and group price apply.
        /// </summary>
        private void chkGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGroup.Checked == true)
            {
                cbProductGroup.Enabled = true;
                txtGroupPrice.Enabled = true;
            }
            else
            {
                cbProductGroup.Enabled = false;
                txtGroupPrice.Enabled = false;
            }
        }

        private void txtRemarks_KeyUp(object sender, KeyEventArgs e)
        {
            // The designer turns off auto-advance on txtRemarks, so Enter here is the way focus
            // moves to the Add button.
            if (e.KeyCode == Keys.Return)
                btnBuyOneGetFree.Focus();
        }

        /// <summary>
        /// On Enter, finds grid rows whose Barcode equals the typed text. For each match it asks
        /// for confirmation, showing a 1-based row number. Answering No keeps scanning, so a later
        /// row with the same barcode is offered next. The first confirmed match is deleted in the
        /// database and then from the grid, and the scan stops.
        /// </summary>
        private void txtRemoveSPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // FirstFreeRow is the upper bound, so only filled rows before the first free
                    // one are scanned.
                    long RowCount = dgvPriceScheme.FirstFreeRow;
                    for (int i = 0; i < RowCount; i++)
                    {
                        // This blank check comes before Value.ToString() because the Value of a
                        // never-filled cell is null. The scan also stops at the first blank
                        // Barcode even if filled rows come after it.
                        if (dgvPriceScheme.Rows[i].Cells["Barcode"].FormattedValue.ToString() == "")
                            break;
                        if (dgvPriceScheme.Rows[i].Cells["Barcode"].Value.ToString() == txtRemoveSPrice.Text)
                        {
                            if (General.ShowMessageBox("Are you sure to Delete this Item from Grid in Row--" + Convert.ToInt32(i + 1).ToString(), "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                            {
                                int ID = Convert.ToInt32(dgvPriceScheme.Rows[i].Cells["SpecialPriceID"].FormattedValue.ToString());
                                if (DeleteSpecialPrice(ID))
                                {
                                    dgvPriceScheme.Rows.RemoveAt(i);
                                    txtRemoveSPrice.Text = "";
                                    txtRemoveSPrice.Focus();
                                }
                                // The break runs whether or not the delete succeeded. If the
                                // database refuses, the text and the row both stay.
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Returns the Special Price tab to a starting state. No scheme or group is selected, the
        /// entry fields and standard-price labels go back to their defaults, the grid is cleared
        /// and both search pop-ups are hidden.
        /// </summary>
        private void btnSPriceRefresh_Click(object sender, EventArgs e)
        {
            cbProductGroup.SelectedIndex = -1;
            cbScheme.SelectedIndex = -1;
            txtBarcode.Text = "";
            txtUnit.Text = "";
            txtSpecialPrice.Text = "";
            lblStdPurchasePrice.Text = "0.0";
            lblStdSalesPrice.Text = "0.0";
            txtGroupPrice.Text = "";
            UnitID = 0;
            dgvPriceScheme.ClearGridView();
            pnlProduct.Visible = false;
            pnlProductBatch.Visible = false;
        }

        /// <summary>
        /// The same reset for the Buy One Get One tab. The scheme, codes, quantities, remarks and
        /// item labels go back to their defaults and the grid is cleared.
        /// </summary>
        private void btnQSchemeRefresh_Click(object sender, EventArgs e)
        {
            cbQtyScheme.SelectedIndex = -1;
            txtQtyBarcode.Text = "";
            txtQUnit.Text = "";
            txtFreeBarcode.Text = "";
            txtQUnit.Text = "";
            txtFreeQty.Text = "";
            lblQStdPurchasePrice.Text = "0.0";
            lblQstdSalesPrice.Text = "0.0";
            txtRemarks.Text = "";
            // These placeholder texts are significant. SetItemToBuyOneGetGrid treats "FreeItem" as
            // meaning no free item was chosen.
            lblQtyItem.Text = "item";
            lblFreeItem.Text = "FreeItem";
            dgvBuyOneGet.ClearGridView();
            pnlFOCProduct.Visible = false;
            pnlFOCProductBatch.Visible = false;
        }

        /// <summary>
        /// Remove-by-barcode for the Buy One Get One grid. It matches on the FBarcode cell, deletes
        /// by QtyDiscountID, and follows the same scan, confirm and stop rules as
        /// txtRemoveSPrice_KeyDown.
        /// </summary>
        private void txtRemoveBuyOneGet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    long RowCount = dgvBuyOneGet.FirstFreeRow;
                    for (int i = 0; i < RowCount; i++)
                    {
                        if (dgvBuyOneGet.Rows[i].Cells["FBarcode"].FormattedValue.ToString() == "")
                            break;
                        if (dgvBuyOneGet.Rows[i].Cells["FBarcode"].Value.ToString() == txtRemoveBuyOneGet.Text)
                        {
                            if (General.ShowMessageBox("Are you sure to Delete this Item from Grid in Row--" + Convert.ToInt32(i + 1).ToString(), "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                            {
                                int ID = Convert.ToInt32(dgvBuyOneGet.Rows[i].Cells["QtyDiscountID"].FormattedValue.ToString());
                                if (DeleteBuyOneGet(ID))
                                {
                                    dgvBuyOneGet.Rows.RemoveAt(i);
                                    txtRemoveBuyOneGet.Text = "";
                                    txtRemoveBuyOneGet.Focus();
                                }
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Every edit of the search text first drops the current special-price selection. A
        /// half-picked item cannot be saved after the user starts a new search. From three
        /// characters on, it shows the matching products in the product pop-up under the box.
        /// </summary>
        private void txtsearchNameOrCode_TextChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            try
            {
                txtBarcode.Text = "";
                txtSpecialPrice.Text = "";
                lblItemName.Text = "Item";
                SPProductBatchID = 0;
                UnitID = 0;
                
                txtUnit.Text = "";
                lblStdPurchasePrice.Text = "0.0";
                lblStdSalesPrice.Text = "0.0";

                // With fewer than 3 characters, both pop-ups are hidden and nothing is searched.
                if (txtsearchNameOrCode.Text.Length < 3)
                {
                    pnlProduct.Visible = false;
                    pnlProductBatch.Visible = false;
                    return;
                }

                // The second argument passes whether Code is checked.
                if (chkCode.Checked == false)
                {
                    dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtsearchNameOrCode.Text, false, "0", false);
                    // ToTable(true, ...) keeps distinct ProductID, Barcode and Name rows, so
                    // batches of one product that share a barcode show once.
                    dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ProductID", "Barcode", "Name" });
                }
                else
                {
                    dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtsearchNameOrCode.Text, true, "0", false);
                    dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ProductID", "Barcode", "Name" });
                }
                // The pop-up is placed just below the search box, and BringToFront keeps it above
                // the grid and other controls of the tab.
                pnlProduct.Top = txtsearchNameOrCode.Bottom;
                pnlProduct.Left = txtsearchNameOrCode.Left;
                pnlProduct.Visible = dgvProduct.Visible = true;
                dgvProductBatch.Visible = false;
                pnlProductBatch.Visible = false;
                pnlProduct.BringToFront();

                dgvProduct.Columns["ProductID"].Visible = false;
                dgvProduct.Columns["Name"].Width = 230;
                dgvProduct.Columns["Barcode"].Width = 90;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// On Enter, opens the batch list for the selected product. If the product has batches, the
        /// batch pop-up replaces the product pop-up at the same spot and takes focus. Otherwise the
        /// product pop-up stays open.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (dgvProduct.Rows.Count > 0)
                    {                      
                            long ID = 0;
                            ID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                            lblItemName.Text = dgvProduct.CurrentRow.Cells["Name"].Value.ToString();
                            LoadProductBatchGrid(ID);
                            // The row count is checked rather than the return value of
                            // LoadProductBatchGrid. That works because the grid is unbound when no
                            // batches were found.
                            if (dgvProductBatch.Rows.Count > 0)
                            {
                                pnlProductBatch.Visible = true;
                                dgvProductBatch.Visible = true;
                                dgvProductBatch.Focus();
                                dgvProduct.Visible = false;
                                pnlProduct.Visible = false;
                                pnlProductBatch.Top = txtsearchNameOrCode.Bottom;
                                pnlProductBatch.Left = txtsearchNameOrCode.Left;
                                pnlProductBatch.BringToFront();
                            }
                        }                  
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Binds the product's batches from GetProductBatchSearchDetails to the batch grid and
        /// hides the two ID columns. It returns true only when at least one batch was found.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                    // Unbinding first means that an empty result or an exception leaves no batches
                    // from the previous product. Otherwise the caller's row count could show a
                    // stale list.
                    dgvProductBatch.DataSource = null;
                    DataSet dsLoad = new DataSet();
                    dsLoad = new IxdeNex.Masters.Products().GetProductBatchSearchDetails(ProductID);
                    DataTable DTab = new DataTable();
                    DTab = dsLoad.Tables[0];
                    if (DTab.Rows.Count > 0)
                    {
                        dgvProductBatch.DataSource = DTab;
                        dgvProductBatch.Left = 0;

                        // BatchID is hidden but still read by dgvProductBatch_KeyDown, so the
                        // column must remain in the result.
                        dgvProductBatch.Columns["Product_BatchID"].Visible = false;
                        dgvProductBatch.Columns["BatchID"].Visible = false;

                        return true;
                    }
                
                dgvProductBatch.DataSource = null;
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Escape closes whichever special-price pop-up is open and resets the selection. It reacts
        /// before child controls do because the designer sets KeyPreview. The FOC pop-ups on the
        /// other tab are not affected.
        /// </summary>
        private void frmSpecialPriceScheme_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        {
                            if (pnlProduct.Visible == true)
                            {
                                pnlProduct.Visible = false;
                                ClearControls();
                               
                            }
                            if (pnlProductBatch.Visible == true)
                            {
                                pnlProductBatch.Visible = false;
                                ClearControls();
                            }                          
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Resets the special-price selection and empties the search box.
        /// </summary>
        private void ClearControls()
        {
                txtBarcode.Text = "";
                txtSpecialPrice.Text = "";
                lblItemName.Text = "Item";
                SPProductBatchID = 0;
                UnitID = 0;
                
                txtUnit.Text = "";
                lblStdPurchasePrice.Text = "0.0";
                lblStdSalesPrice.Text ="0.0";

                // Emptying the search text raises txtsearchNameOrCode_TextChanged. Its
                // under-three-characters branch hides both pop-ups.
                txtsearchNameOrCode.Text = "";
        }

        /// <summary>
        /// The Down arrow moves focus into the product list, but only when the list has rows.
        /// </summary>
        private void txtsearchNameOrCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (dgvProduct.Rows.Count > 0)
                        dgvProduct.Focus();
                }
            }
            catch (Exception ex)
            {
            }
        }
             
        /// <summary>
        /// On Enter, takes the selected batch as the special-price item. The batch ID, code, unit
        /// and prices are read from the batch grid's columns, with MRP as both the default special
        /// price and the standard sales price. The pop-up then closes and focus goes to Add.
        /// </summary>
        private void dgvProductBatch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SPProductBatchID =Convert.ToInt64( dgvProductBatch.CurrentRow.Cells["BatchID"].Value.ToString());
                    ItemBarcode = dgvProductBatch.CurrentRow.Cells["No"].Value.ToString();                    
                    // Setting txtBarcode.Text raises no lookup, since the lookup runs only on
                    // Enter in that box. The values read here stand as they are.
                    txtBarcode.Text = ItemBarcode;
                    UnitID = Convert.ToInt64(dgvProductBatch.CurrentRow.Cells["UnitID"].Value.ToString());
                    txtUnit.Text=dgvProductBatch.CurrentRow.Cells["Unit"].Value.ToString();
                    txtSpecialPrice.Text = dgvProductBatch.CurrentRow.Cells["MRP"].Value.ToString();
                    lblStdSalesPrice.Text=dgvProductBatch.CurrentRow.Cells["MRP"].Value.ToString();
                    lblStdPurchasePrice.Text=dgvProductBatch.CurrentRow.Cells["StdPurchasePrice"].Value.ToString();
                    pnlProductBatch.Visible = false;
                    btnAdd.Focus();
                }
            }
            catch (Exception ex)
            {
            }
        }           

        /// <summary>
        /// Product search for the Buy One Get One tab. It mirrors txtsearchNameOrCode_TextChanged
        /// with chkFOCCode and the FOC pop-ups, except that it does not clear the current buy-item
        /// selection as the text changes.
        /// </summary>
        private void txtFOCItemSearch_TextChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            try
            {
                if (txtFOCItemSearch.Text.Length < 3)
                {
                    pnlFOCProduct.Visible = false;
                    pnlFOCProductBatch.Visible = false;
                    return;
                }

                if (chkFOCCode.Checked == false)
                {
                    dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtFOCItemSearch.Text, false, "0", false);
                    dgvFOCProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ProductID", "Barcode", "Name" });
                }
                else
                {
                    dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtFOCItemSearch.Text, true, "0", false);
                    dgvFOCProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ProductID", "Barcode", "Name" });
                }
                pnlFOCProduct.Top = txtFOCItemSearch.Bottom;
                pnlFOCProduct.Left = txtFOCItemSearch.Left;
                pnlFOCProduct.Visible = dgvFOCProduct.Visible = true;
                dgvFOCProductBatch.Visible = false;
                pnlFOCProductBatch.Visible = false;
                pnlFOCProduct.BringToFront();

                dgvFOCProduct.Columns["ProductID"].Visible = false;
                dgvFOCProduct.Columns["Name"].Width = 230;
                dgvFOCProduct.Columns["Barcode"].Width = 90;

            }
            catch (Exception ex)
            {
            }
        }
        
        /// <summary>
        /// Binds batches for the FOC batch pop-up and hides the two ID columns. It returns true
        /// only if at least one batch was found. An empty result unbinds the grid so the caller's
        /// row count reads zero.
        /// </summary>
        private bool LoadFOCProductBatchGrid(long ProductID)
        {
            try
            {
                    DataSet dsLoad = new DataSet();
                    dsLoad = new IxdeNex.Masters.Products().GetProductBatchSearchDetails(ProductID);
                    DataTable DTab = new DataTable();
                    DTab = dsLoad.Tables[0];
                    if (DTab.Rows.Count > 0)
                    {
                        dgvFOCProductBatch.DataSource = DTab;
                        dgvFOCProductBatch.Left = 0;

                        dgvFOCProductBatch.Columns["Product_BatchID"].Visible = false;
                        dgvFOCProductBatch.Columns["BatchID"].Visible = false;

                        return true;
                    }
                
                dgvFOCProductBatch.DataSource = null;
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// On Enter, picks a product for the buy side. ClearFOCControls runs first, so any earlier
        /// buy-item selection is dropped even if the new product turns out to have no batches.
        /// </summary>
        private void dgvFOCProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // ClearFOCControls moves focus to txtQtyBarcode. When batches exist,
                    // dgvFOCProductBatch.Focus() below takes focus back.
                    ClearFOCControls();
                    if (dgvFOCProduct.Rows.Count > 0)
                    {            
                            long ID = 0;
                            ID = Convert.ToInt64(dgvFOCProduct.CurrentRow.Cells["ProductID"].Value);
                            lblQtyItem.Text = dgvFOCProduct.CurrentRow.Cells["Name"].Value.ToString();
                            LoadFOCProductBatchGrid(ID);
                            if (dgvFOCProductBatch.Rows.Count > 0)
                            {
                                pnlFOCProductBatch.Visible = true;
                                dgvFOCProductBatch.Visible = true;
                                dgvFOCProductBatch.Focus();
                                dgvFOCProduct.Visible = false;
                                pnlFOCProduct.Visible = false;
                                pnlFOCProductBatch.Top = txtFOCItemSearch.Bottom;
                                pnlFOCProductBatch.Left = txtFOCItemSearch.Left;
                                pnlFOCProductBatch.BringToFront();
                            }
                        }                 
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// On Enter, takes the selected batch as the bought item. It fills the batch ID, code, unit
        /// and both standard prices, then hands focus to the Add button.
        /// </summary>
        private void dgvFOCProductBatch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    QtyItemBatchID =Convert.ToInt64( dgvFOCProductBatch.CurrentRow.Cells["BatchID"].Value.ToString());
                    txtQtyBarcode.Text  = dgvFOCProductBatch.CurrentRow.Cells["No"].Value.ToString();
                    QUnitID = Convert.ToInt64(dgvFOCProductBatch.CurrentRow.Cells["UnitID"].Value.ToString());
                    txtQUnit.Text = dgvFOCProductBatch.CurrentRow.Cells["Unit"].Value.ToString();
                    lblQstdSalesPrice.Text = dgvFOCProductBatch.CurrentRow.Cells["MRP"].Value.ToString();
                    lblQStdPurchasePrice.Text =dgvFOCProductBatch.CurrentRow.Cells["StdPurchasePrice"].Value.ToString();
                    pnlFOCProductBatch.Visible = false;
                    btnBuyOneGetFree.Focus();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The Down arrow moves focus into the FOC product list when it has rows.
        /// </summary>
        private void txtFOCItemSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (dgvFOCProduct.Rows.Count > 0)
                        dgvFOCProduct.Focus();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// This method hides the inherited ContainerControl.Validate, so the call in
        /// btnBuyOneGetFree_Click binds here. It requires a selected quantity scheme, then asks
        /// Sp_CheckQDiscountExists whether this batch is already in the scheme at this branch.
        /// </summary>
        private bool Validate()
        {
            try
            {
                if (cbQtyScheme.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Please select Scheme", "",
                               MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                DataSet dsTemp = new DataSet();
                object[,] Params ={{"@SchemeID", Convert.ToInt64(cbQtyScheme.SelectedValue)},
                                   {"@ProductBatchID",QtyItemBatchID},
                                   { "@BranchID", General.BRANCHID }};
                dsTemp = DB.ExecuteQuery_SP("Sp_CheckQDiscountExists", Params);
                // The check reads the Count column of the first row. Any value above 0 means the
                // batch is already in the scheme, and the save is refused.
                if (Convert.ToInt32(dsTemp.Tables[0].Rows[0]["Count"].ToString()) > 0)
                {
                    General.ShowMessageBox("Item with scheme already exists", "",
                               MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }

        /// <summary>
        /// Guards btnAdd_Click. It requires a selected price scheme, then checks
        /// Sp_CheckSchemeExists for this scheme, batch, branch and unit.
        /// </summary>
        private bool ValidateSpecialPrice()
        {
            try
            {
                if (cbScheme.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Please select Scheme", "",
                               MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                DataSet dsTemp = new DataSet();
                object[,] Params ={{"@SchemeID", Convert.ToInt64(cbScheme.SelectedValue)},
                                   {"@ProductBatchID",SPProductBatchID},
                                   { "@BranchID", General.BRANCHID },
                                   { "@UnitID", UnitID }};
                dsTemp = DB.ExecuteQuery_SP("Sp_CheckSchemeExists", Params);
                // Result is compared as text. Anything other than "0" is taken as an existing
                // entry.
                if (dsTemp.Tables[0].Rows[0]["Result"].ToString() != "0")
                {
                    General.ShowMessageBox("Item with scheme already exists", "",
                               MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }

        /// <summary>
        /// Saves one buy-and-get-free entry when a batch is picked and a real scheme (value above
        /// 0) is selected, then clears the buy-item fields. txtQty, txtFreeQty and txtRemarks are
        /// kept, so the next item added under the same scheme reuses them.
        /// </summary>
        private void btnBuyOneGetFree_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Validate())
                    return;
                if ((QtyItemBatchID > 0 && Convert.ToInt32(cbQtyScheme.SelectedValue) > 0))
                {
                    // SaveBuyOneGet builds the grid row from the labels and boxes, so it must run
                    // before the reset lines below.
                    SaveBuyOneGet();
                    QtyItemBatchID = 0;
                    FreeItemBatchId = 0;
                    lblQtyItem.Text = "item";
                    lblFreeItem.Text = "FreeItem";
                    txtQtyBarcode.Text = "";
                    txtFreeBarcode.Text = "";
                    QUnitID = 0;
                    txtQUnit.Text = "";
                    lblQstdSalesPrice.Text = "0.0";
                    lblQStdPurchasePrice.Text = "0.0";
                    txtQtyBarcode.Focus();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Clears the buy-item and free-item selection and returns focus to txtQtyBarcode. The
        /// scheme, quantities and remarks are left as they are.
        /// </summary>
        private void ClearFOCControls()
        {
            QtyItemBatchID = 0;
            FreeItemBatchId = 0;
            lblQtyItem.Text = "item";
            lblFreeItem.Text = "FreeItem";
            txtQtyBarcode.Text = "";
            txtFreeBarcode.Text = "";
            QUnitID = 0;
            txtQUnit.Text = "";
            lblQstdSalesPrice.Text = "0.0";
            lblQStdPurchasePrice.Text = "0.0";
            txtQtyBarcode.Focus();
        }
        /// <summary>
        /// Saves the current buy-and-get-free entry through Sp_QtyDiscountSet and writes it to the
        /// grid. The quantities come from the scheme boxes. Empty or non-integer text there throws
        /// at Convert.ToInt32, and then nothing is saved and no row is added.
        /// </summary>
        private long SaveBuyOneGet()
        {
            long ID = 0;
            try
            {
                // FreeItemBatchID falls back to the bought batch when no free item was chosen. For
                // example, a scheme with Quantity 2 and FreeQty 1 and no free code stores buy 2,
                // get 1 of the same batch.
                object[,] Params ={{"@BranchID", General.BRANCHID},
                                        {"@SchemeID", Convert.ToInt32(cbQtyScheme.SelectedValue)},
                                        { "@ProductBatchID", QtyItemBatchID },
                                        { "@Quantity",Convert.ToInt32( txtQty.Text) },
                                        { "@FreeQuantity", Convert.ToInt32(txtFreeQty.Text) },
                                        {"@FreeItemBatchID",FreeItemBatchId==0? QtyItemBatchID : FreeItemBatchId},
                                        {"@Remarks",txtRemarks.Text},
                                        {"@UnitID",Convert.ToInt64(QUnitID)}};
                // The grid row is written only after the stored procedure returns, using the
                // returned ID as the row's QtyDiscountID.
                ID = Convert.ToInt64(DB.ExecuteScalar_SP("Sp_QtyDiscountSet", Params));
                SetItemToBuyOneGetGrid(ID);
            }
            catch (Exception ex)
            {
            }
            return ID;
        }
        /// <summary>
        /// Writes the entry just saved into the grid's first free row. Every cell except the ID is
        /// read from the form's current labels and boxes.
        /// </summary>
        private void SetItemToBuyOneGetGrid(long ID)
        {
            int RowIndex = 0;
            try
            {
                RowIndex = dgvBuyOneGet.FirstFreeRow;
                dgvBuyOneGet.Rows[RowIndex].Cells["QPName"].Value = lblQtyItem.Text;
                dgvBuyOneGet.Rows[RowIndex].Cells["FBarcode"].Value = txtQtyBarcode.Text;
                dgvBuyOneGet.Rows[RowIndex].Cells["Quantity"].Value = txtQty.Text;
                // "FreeItem" is the label's placeholder. While it is shown, the Get Free cell is
                // left blank instead of showing that text.
                if (lblFreeItem.Text != "FreeItem")
                    dgvBuyOneGet.Rows[RowIndex].Cells["QFreeItemName"].Value = lblFreeItem.Text;
                else
                    dgvBuyOneGet.Rows[RowIndex].Cells["QFreeItemName"].Value = "";
                dgvBuyOneGet.Rows[RowIndex].Cells["FreeQty"].Value = txtFreeQty.Text;
                dgvBuyOneGet.Rows[RowIndex].Cells["QtyDiscountID"].Value = ID.ToString();

                dgvBuyOneGet.Rows[RowIndex].Cells["QUnit"].Value = txtQUnit.Text;
                dgvBuyOneGet.Rows[RowIndex].Cells["QSalesPrice"].Value = lblQstdSalesPrice.Text;
            }
            catch (Exception ex)
            {

            }
        }
        
        /// <summary>
        /// Fills the Buy One Get One grid from Sp_QtyDiscountSelSchemeByID for the selected scheme.
        /// It is the same procedure cbQtyScheme_SelectedIndexChanged reads, but here every returned
        /// row is used. Rows are written by position from 0 into the pre-added rows.
        /// </summary>
        private void LoadBuyOnetGetItemsBySchemeID()
        {
            DataSet dsTemp = new DataSet();
            try
            {
                object[,] Params = {{"@BranchID", General.BRANCHID},
                              {"@SchemeID", Convert.ToInt32(cbQtyScheme.SelectedValue)} };
                dsTemp = DB.ExecuteQuery_SP("Sp_QtyDiscountSelSchemeByID", Params);
                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
                    {
                        dgvBuyOneGet.Rows[i].Cells["FBarcode"].Value = dsTemp.Tables[0].Rows[i]["Barcode"].ToString();
                        dgvBuyOneGet.Rows[i].Cells["QPName"].Value = dsTemp.Tables[0].Rows[i]["Name"].ToString();
                        dgvBuyOneGet.Rows[i].Cells["Quantity"].Value = dsTemp.Tables[0].Rows[i]["Quantity"].ToString();
                        dgvBuyOneGet.Rows[i].Cells["QFreeItemName"].Value = dsTemp.Tables[0].Rows[i]["FreeItemName"].ToString();
                        dgvBuyOneGet.Rows[i].Cells["FreeQty"].Value = dsTemp.Tables[0].Rows[i]["FreeQty"].ToString();
                        dgvBuyOneGet.Rows[i].Cells["QUnit"].Value = dsTemp.Tables[0].Rows[i]["Unit"].ToString();
                        // QtyDiscountID is the hidden key the X link and the remove-by-barcode box
                        // pass to DeleteBuyOneGet.
                        dgvBuyOneGet.Rows[i].Cells["QtyDiscountID"].Value = dsTemp.Tables[0].Rows[i]["QtyDiscountID"].ToString();
                        dgvBuyOneGet.Rows[i].Cells["QSalesPrice"].Value = dsTemp.Tables[0].Rows[i]["QSalesPrice"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
