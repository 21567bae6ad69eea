/*
 * A window that links product batches to a chosen employee through stored procedures and lists the
 * saved links in a grid. A batch is picked either by typing a code into the barcode box or by
 * searching by name or code and pressing Enter through a product grid and then a batch grid. The
 * pick is kept in the SPProductBatchID field and the item labels until Add saves it. With the
 * Group box checked, Add instead saves every batch of the selected product group. Saved rows can
 * be reloaded, removed one at a time or all at once, and each removal calls the delete procedure
 * with the row's SalesManProductID before the row leaves the grid.
 */
using System;
using System.Windows.Forms;

using ZenbeVia;

// DataBase
using System.Data;
using System.Data.SqlClient;

// DataBase Search Engine

using IxdeNex.Masters;


namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    /// <summary>
    /// The handlers below share the selected-batch fields and the label texts, so the lookup
    /// handlers must run before btnAdd_Click for a single add to do anything.
    /// </summary>
    public class frmSalesManProduct : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Batch chosen for a single add; 0 means nothing is selected, and btnAdd_Click saves only
        /// when it is above 0.
        /// </summary>
        long SPProductBatchID = 0;
        long QtyItemBatchID = 0;
        /// <summary>
        /// Scratch values written by the barcode lookup, the batch grid and the group loop, then
        /// read back when a row is added to the grid.
        /// </summary>
        string ItemName = "", QtyItemName = "", ItemBarcode = "", stdSalesPrice = "";

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.CheckBox chkGroup;
        private ZenleTo.ProductGroupCombo cbProductGroup;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label lblStdPurchasePrice;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label lblStdSalesPrice;
        private ZenbeVia.Windows.Forms.Label StdSPrice;
        private ZenbeVia.Windows.Forms.TextBox txtBarcode;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnSPriceRefresh;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private ZenbeVia.Windows.Forms.DataGridView dgvHoldItems;
        private ZenbeVia.Windows.Forms.Label lblItemName;
        private ZenbeVia.Windows.Forms.TextBox txtRemoveHoldItem;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.Button btnRemoveAll;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.TextBox txtsearchNameOrCode;
        private ZenbeVia.Windows.Forms.CheckBox chkCode;
        private ZenbeVia.Windows.Forms.Panel pnlProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatch;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatch;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenleTo.EmployeeCombo cbEmployee;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Employee;
        private System.Windows.Forms.DataGridViewTextBoxColumn Barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesManProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewLinkColumn Remove;


        public frmSalesManProduct()
        {
            InitializeComponent();
            // Creates 500 empty rows up front, because SetItemToGrid and btnLoad_Click write into
            // rows by index rather than adding them.
            dgvHoldItems.Rows.Add(500);
            txtsearchNameOrCode.Focus();
            // Fills the employee list, which Validate and SaveItems rely on for a selected
            // employee.
            cbEmployee.RefreshEmployees();
        }
        /// <summary>
        /// Resets the current selection, the price labels and the search text, empties the list
        /// grid and hides both pop-up panels; nothing is deleted from the database here.
        /// </summary>
        private void btnSPriceRefresh_Click(object sender, EventArgs e)
        {
            lblItemName.Text = "";
            lblStdPurchasePrice.Text = "0.00";
            lblStdSalesPrice.Text = "0.00";
            SPProductBatchID = 0;
            txtBarcode.Text = "";
            txtsearchNameOrCode.Text = "";
            dgvHoldItems.ClearGridView();
            pnlProduct.Visible = false;
            pnlProductBatch.Visible = false;
        }
        private void txtRemoveHoldItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Scans from the top up to the row FirstFreeRow reports, stopping early at the
                    // first row whose first cell shows empty text.
                    long LastRow = dgvHoldItems.FirstFreeRow;
                    for (int i = 0; i < LastRow; i++)
                    {
                        if (dgvHoldItems.Rows[i].Cells[0].FormattedValue.ToString() == "") break;
                        // Matches the typed text against the hidden ProductBatchID cell as plain
                        // text, so "042" will not match a cell holding "42".
                        if (dgvHoldItems.Rows[i].Cells["ProductBatchID"].Value.ToString() == txtRemoveHoldItem.Text)
                        {
                            // Answering No leaves the loop running, so a later row with the same
                            // batch ID is offered next; for a match at index 2 the prompt reads
                            // "row no.3".
                            if (General.ShowMessageBox("Are you sure want to remove the item present in row no." + (i + 1).ToString() + "?", "Remove item",MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                            {
                                Int32 ID = Convert.ToInt32(dgvHoldItems.Rows[i].Cells["SalesManProductID"].FormattedValue.ToString());
                                // The grid row is removed only when the delete reports success;
                                // the loop ends after the first confirmed match either way.
                                if (DeleteItem(ID))
                                {
                                    dgvHoldItems.Rows.RemoveAt(i);
                                    txtRemoveHoldItem.Text = "";
                                    txtRemoveHoldItem.Focus();
                                }
                                break;
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Returns whatever the delete call reports, and false if building the parameters or the
        /// call throws.
        /// </summary>
        private bool DeleteItem(int id)
        {
            bool result = false;
            DataSet ds = new DataSet();
            try
            {
                Object[,] param = {
                                      {"@BranchID", General.BRANCHID},
                                      {"@SalesManProductID", id},
                                  };

                // Sends the branch and the link ID to the delete procedure; the caller decides
                // from the bool whether to drop the grid row.
                result = DB.ExecuteNonQuery_SP("SpSL_DeleteSalesManProduct", param);
            }
            catch (Exception) { }
            return result;
        }
        /// <summary>
        /// Inserts one employee-batch link and returns the scalar the insert procedure gives back
        /// as a long; 0 means the call threw, and callers treat only values above 0 as saved.
        /// </summary>
        private long SaveItems(long BatchId, int PGroupID)
        {
            long result = 0;
            try
            {
                Object[,] param = {
										{"@BranchID",General.BRANCHID},
                                        {"@BatchId",BatchId},
                                        {"@EmployeeID", Convert.ToInt32(cbEmployee.SelectedValue)  },
                                        {"@PGroupID",PGroupID},
                                };
                result = Convert.ToInt64(DB.ExecuteScalar_SP("SpSL_InsertSalesManProduct", param));
            }
            catch (Exception) { }
            return result;
        }
        /// <summary>
        /// Writes name, barcode, the passed ID, price and the employee combo text into the row
        /// FirstFreeRow points at; any error leaves the grid as it was up to that cell.
        /// </summary>
        private void SetItemToGrid(string ProductName, string BarCode, long ID, string salesprice)
        {
            int Row = 0;
            try
            {
                Row = dgvHoldItems.FirstFreeRow;
                dgvHoldItems.Rows[Row].Cells["ProductName"].Value = ProductName;
                dgvHoldItems.Rows[Row].Cells["Barcode"].Value = BarCode;
                dgvHoldItems.Rows[Row].Cells["ProductBatchID"].Value = ID.ToString();
                dgvHoldItems.Rows[Row].Cells["SalesPrice"].Value = salesprice.ToString();
                dgvHoldItems.Rows[Row].Cells["Employee"].Value = cbEmployee.Text;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Fetches all batches of the selected product group and saves each one for the selected
        /// employee, adding a grid row per save that returns an ID above 0.
        /// </summary>
        private void GetAndSaveItemByGroupID()
        {
            DataSet ds = new DataSet();
            long ID = 0;
            try
            {
                Object[,] param = {
                                      {"@PGroupID", Convert.ToInt32(cbProductGroup.SelectedValue)},
                                      {"@BranchID",General.BRANCHID},
                                        };
                ds = DB.ExecuteQuery_SP("SpIN_GetProductItemBatchsByPGroupID", param);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        ItemName = ds.Tables[0].Rows[i]["PrName"].ToString();
                        ItemBarcode = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        stdSalesPrice = ds.Tables[0].Rows[i]["StdSalesPrice"].ToString();

                        // Each batch is saved on its own, so an exception part way through stops
                        // the loop but keeps the links already inserted.
                        ID = SaveItems(Convert.ToInt64(ds.Tables[0].Rows[i]["SPProductBatchID"].ToString()), Convert.ToInt32(cbProductGroup.SelectedValue));
                        if(ID >0)
                            SetItemToGrid(ItemName, ItemBarcode, ID, stdSalesPrice);
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Handles clicks on the "X" link column: asks for confirmation, deletes by the row's
        /// SalesManProductID and drops the row only when the delete succeeds.
        /// </summary>
        private void dgvHoldItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative column index belongs to the row header, which has no Remove link.
            if (e.ColumnIndex > -1)
            {
                if (dgvHoldItems.Columns[e.ColumnIndex].Name == "Remove")
                {
                    if (General.ShowMessageBox("Are you sure want to remove current item?", "Remove item", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No) return;
                    Int32 ID = Convert.ToInt32(dgvHoldItems.Rows[e.RowIndex].Cells["SalesManProductID"].FormattedValue.ToString());
                    if (DeleteItem(ID))
                    {
                        dgvHoldItems.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
        }
        /// <summary>
        /// On Enter, looks up the typed code through a chain of filters over one result set, trying
        /// each column only when the filters before it found nothing.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtBarcode.Text != "")
                {
                    DataSet ds = new DataSet();
                    DataView dv = new DataView();

                    Object[,] param = { { "@BarCode", txtBarcode.Text },
                                        { "@BranchID", General.BRANCHID }
                                      };
                    // One query by barcode and branch returns the candidate rows; every filter
                    // below narrows this same DefaultView.
                    ds = DB.ExecuteQuery_SP("SpIN_GetProductExtBatchDetailsByBarCode", param);
                    dv = ds.Tables[0].DefaultView;

                    //////////Barcode
                    dv.RowFilter = "Barcode = " + General.Val(txtBarcode.Text).ToString();
                    // Barcode is compared as a number, unquoted, while every later column is
                    // compared as a quoted string built from General.Val of the input.
                    DataTable dt = dv.ToTable();
                    Boolean boolBarcode = false;
                    if (dt.Rows.Count > 0) boolBarcode = true;

                    //////////ID
                    if (dt.Rows.Count == 0)
                    {
                        // The filter is cleared before each new one so the next column is searched
                        // over the full result set, not the previous empty match.
                        dv.RowFilter = "";
                        dv.RowFilter = "PrExtBatchID ='" + General.Val(txtBarcode.Text).ToString() + "'";
                        dt = dv.ToTable();
                    }
                    //////////BatchNo
                    Boolean boolBatchNo = false;
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "BatchNo ='" + General.Val(txtBarcode.Text).ToString() + "'";
                        dt = dv.ToTable();
                        if (dt.Rows.Count > 0) boolBatchNo = true;
                    }

                    //////////PartNo
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "PartNumber ='" + General.Val(txtBarcode.Text).ToString() + "'";
                        dt = dv.ToTable();
                        if (dt.Rows.Count > 0) boolBatchNo = true;
                    }
                    //////////CatalogNo
                    Boolean boolCatalogNo = false;
                    // The order of checks sets priority: barcode, then external batch ID, batch
                    // number, part number, catalog number, batch ID and finally the Variable
                    // column.
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "CatalogNumber ='" + General.Val(txtBarcode.Text).ToString() + "'";
                        dt = dv.ToTable();
                        if (dt.Rows.Count > 0) boolCatalogNo = true;
                    }

                    //////////Batch ID
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "SPProductBatchID ='" + General.Val(txtBarcode.Text).ToString() + "'";
                        dt = dv.ToTable();
                        if (dt.Rows.Count > 0) boolCatalogNo = true;
                    }


                    //////////Variable
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "Variable ='" + General.Val(txtBarcode.Text).ToString() + "'";
                        dt = dv.ToTable();
                    }
                    // Only the first matching row is used; if nothing matched, the earlier
                    // selection and labels stay as they were.
                    if (dt.Rows.Count > 0)
                    {
                        SPProductBatchID = Convert.ToInt64(dt.Rows[0]["SPProductBatchID"].ToString());
                        ItemName = dt.Rows[0]["PrName"].ToString() ;
                        // The typed text, not the row's barcode, becomes the barcode shown for the
                        // added row.
                        ItemBarcode = txtBarcode.Text;
                        lblItemName.Text = ItemName;
                        lblStdSalesPrice.Text = dt.Rows[0]["StdSalesPrice"].ToString();
                        lblStdPurchasePrice.Text = dt.Rows[0]["StdPurPrice"].ToString();
                        // Moves focus to Add so a second Enter can save the pick.
                        btnAdd.Focus();


                    }
                }
            }
        }


        /// <summary>
        /// Rebuilds the list grid from the saved links of this branch, narrowed to the selected
        /// group when Group is checked and sent as group 0 otherwise.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            dgvHoldItems.ClearGridView();
            DataSet ds = new DataSet();
            try
            {
                Object[,] param = {
                                      {"@BranchID",General.BRANCHID},
                                      {"@PGroupId",chkGroup.Checked?Convert.ToInt32(cbProductGroup.SelectedValue):0},
                                  };
                ds = DB.ExecuteQuery_SP("SpSl_GetSalesManProduct", param);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Rows are written by index into the pre-created empty rows; the Employee
                        // column is not filled on load.
                        dgvHoldItems.Rows[i].Cells["ProductName"].Value = ds.Tables[0].Rows[i]["PrName"].ToString();
                        dgvHoldItems.Rows[i].Cells["ProductBatchID"].Value = ds.Tables[0].Rows[i]["SPProductBatchID"].ToString();
                        dgvHoldItems.Rows[i].Cells["Barcode"].Value = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        dgvHoldItems.Rows[i].Cells["SalesPrice"].Value = ds.Tables[0].Rows[i]["StdSalesPrice"].ToString();
                        dgvHoldItems.Rows[i].Cells["SalesManProductID"].Value = ds.Tables[0].Rows[i]["SalesManProductID"].ToString();
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// The group combo is usable only while Group is checked, which is also what switches
        /// btnAdd_Click and btnLoad_Click to group mode.
        /// </summary>
        private void chkGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGroup.Checked) cbProductGroup.Enabled = true; else cbProductGroup.Enabled = false;
        }
        /// <summary>
        /// Deletes every listed link, then empties the grid.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            try
            {
                // The row limit is read before the prompt; the scan stops at the first row whose
                // first cell is empty.
                long LastRow = dgvHoldItems.FirstFreeRow;
                if (General.ShowMessageBox("Are you sure want to remove all items?", "Remove All items",MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No) return;
                for (int i = 0; i < LastRow; i++)
                {
                    if (dgvHoldItems.Rows[i].Cells[0].FormattedValue.ToString() == "") break;
                    Int32 ID = Convert.ToInt32(dgvHoldItems.Rows[i].Cells["SalesManProductID"].FormattedValue.ToString());
                    // Each delete's result is ignored, so the grid is cleared in the end even if
                    // some deletes report failure.
                    DeleteItem(ID); 
                }
                dgvHoldItems.ClearGridView();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs a product search on every change of the search text and shows the hits in a pop-up
        /// grid under the search box.
        /// </summary>
        private void txtsearchNameOrCode_TextChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            try
            {

                // Any earlier pick is dropped first, so a stale batch cannot be added after the
                // search text changes.
                ClearControls();

                if (!chkCode.Checked)
                {
                    dt = new Products().GetProductsForSalesTransactions(txtsearchNameOrCode.Text, false, "", false);
                    // ToTable(true, ...) keeps only distinct rows of the three listed columns, so
                    // two batches of one product at the same price show as a single line.
                    dgvProduct.DataSource = dt.DefaultView.ToTable(true, "PrMasterId", "PrName", "SalesPrice");

                }
                else
                {
                    // With Code checked the search runs in code mode and the grid shows external
                    // batch ID and code instead of master ID and name.
                    dt = new Products().GetProductsForSalesTransactions(txtsearchNameOrCode.Text, true, "", false);
                    dgvProduct.DataSource = dt.DefaultView.ToTable(true, "PrExtBatchID", "Code", "SalesPrice");

                }
                // Places the product panel right under the search box and hides the batch panel,
                // so only one pop-up is on screen.
                pnlProduct.Top = txtsearchNameOrCode.Bottom;
                pnlProduct.Left = txtsearchNameOrCode.Left;

                pnlProduct.Visible = dgvProduct.Visible = true;
                dgvProductBatch.Visible = false;
                pnlProductBatch.Visible = false;
                pnlProduct.BringToFront();
                dgvProduct.Columns["PrMasterId"].Visible = false;
                dgvProduct.Columns["PrName"].Width = 230;
                dgvProduct.Columns["SalesPrice"].Width = 90;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Resets the selected batch, barcode box, item name and both price labels; the search text
        /// is left alone so this can run from its TextChanged handler.
        /// </summary>
        private void ClearControls()
        {
            txtBarcode.Text =  "";
            lblItemName.Text = "";
            SPProductBatchID = 0;

            lblStdPurchasePrice.Text = "0.00";
            lblStdSalesPrice.Text = "0.00";
        }
        /// <summary>
        /// On Enter in the product grid, loads the batches of the current product and swaps the
        /// product pop-up for the batch pop-up.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (dgvProduct.Rows.Count > 0)
                    {
                        long MasterId = 0;

                        MasterId = Convert.ToInt64(dgvProduct.CurrentRow.Cells["PrMasterId"].Value);
                        // The item name is set here; the batch grid's Enter handler later fills
                        // only the ID, barcode and prices.
                        lblItemName.Text =  dgvProduct.CurrentRow.Cells["PrName"].Value.ToString();


                        // The caller checks the batch grid's row count rather than this method's
                        // return value.
                        LoadProductBatchGrid(MasterId);

                        // With no batches the product pop-up stays open and focus does not move.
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
            catch (Exception) { }

        }

        /// <summary>
        /// Binds the batches of one product to the batch grid and returns true only when there is
        /// at least one.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                // Unbinding first ensures batches of a previously chosen product do not stay
                // visible when this load fails.
                dgvProductBatch.DataSource = null;
                DataSet ds = new DataSet();

                ds = new Products().GetProductBatchSearchDetails(ProductID);
                DataTable dt = new DataTable();
                dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    dgvProductBatch.DataSource = dt;
                    dgvProductBatch.Left = 0;
                    // The two ID columns stay in the bound data for lookups but are hidden from
                    // view.
                    dgvProductBatch.Columns["PrExtBatchID"].Visible = false;
                    dgvProductBatch.Columns["PrMasterID"].Visible = false;
                    return true;



                }
                else
                {
                    dgvProductBatch.DataSource = null;
                }
            }
            catch (Exception) { }

            return false;
        }
        /// <summary>
        /// On Enter in the batch grid, records the chosen batch, copies its barcode and prices to
        /// the form, closes the pop-up and focuses Add.
        /// </summary>
        private void dgvProductBatch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SPProductBatchID = Convert.ToInt64(dgvProductBatch.CurrentRow.Cells["SPProductBatchID"].Value.ToString());
                    // The barcode goes both to the text box and to ItemBarcode; btnAdd_Click reads
                    // the text box.
                    ItemBarcode = txtBarcode.Text = dgvProductBatch.CurrentRow.Cells["Barcode"].Value.ToString();
                    lblStdSalesPrice.Text = dgvProductBatch.CurrentRow.Cells["StdSalesPrice"].Value.ToString();
                    lblStdPurchasePrice.Text = dgvProductBatch.CurrentRow.Cells["StdPurPrice"].Value.ToString();
                    pnlProductBatch.Visible = false;
                    btnAdd.Focus();

                    
                    
                }
            }
            catch (Exception) { }

        }
        
        /// <summary>
        /// The Down arrow moves focus from the search box into the result grid when it has rows.
        /// </summary>
        private void txtsearchNameOrCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (dgvProduct.Rows.Count > 0) dgvProduct.Focus();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees Escape before the focused control.
        /// </summary>
        private void frmHoldItems_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    
                    // Escape closes whichever pop-up is open and drops the current pick; with both
                    // open, the selection is cleared twice with no further effect.
                    case Keys.Escape:
                        if (pnlProduct.Visible)
                        {
                            pnlProduct.Visible = false;
                            ClearControls();
                        }
                        if (pnlProductBatch.Visible)
                        {
                            pnlProductBatch.Visible = false;
                            ClearControls();
                        }
                        break;
                }
            }
            catch (Exception) { }
        }
        

        /// <summary>
        /// Saves the current pick for the selected employee, or every batch of the selected group
        /// when Group is checked.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            long result = 0;
            try
            {
                // Calls this class's own Validate, which only checks that an employee is selected.
                if (!Validate()) return;


                if (!chkGroup.Checked)
                {

                    // With no batch chosen by lookup or batch grid, the click does nothing and
                    // shows no message.
                    if (SPProductBatchID > 0)
                    {
                        result = SaveItems(SPProductBatchID, 0);
                        if (result > 0)
                        {
                            // The row shows the labels' current name, barcode and price with the
                            // ID returned by the insert.
                            SetItemToGrid(lblItemName.Text, txtBarcode.Text, result, lblStdSalesPrice.Text);
                            txtBarcode.Text = "";
                            lblItemName.Text = "";
                            SPProductBatchID = 0;
                            lblStdPurchasePrice.Text = "0.00";
                            lblStdSalesPrice.Text = "0.00";
                            // Clearing the search text triggers its TextChanged handler, which
                            // runs a new search and opens the product pop-up again.
                            txtsearchNameOrCode.Text = "";
                            txtsearchNameOrCode.Focus();
                        }
                    }
                }
                else
                {
                    GetAndSaveItemByGroupID();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Declared with the same signature as the inherited parameterless Validate of the form, so
        /// it hides that method for calls made inside this class.
        /// </summary>
        private Boolean Validate()
        {
            try
            {
                if (cbEmployee.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Select Employee", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }


            }
            catch (Exception) { }
            // Returns true also when the check itself throws, so only an explicit -1 selection
            // blocks a save.
            return true;
        }

        /// <summary>
        /// Releases the container of designer components before the base form's own cleanup.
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
        /// Builds the controls, wires every event handler used above and sets the list grid's
        /// column names that the code reads by name, such as ProductBatchID, SalesManProductID and
        /// the "X" Remove link; the group combo starts disabled and KeyPreview is turned on.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle holdItemsAlternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle productAlternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle productBatchAlternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.chkGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblStdPurchasePrice = new ZenbeVia.Windows.Forms.Label();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.lblStdSalesPrice = new ZenbeVia.Windows.Forms.Label();
            this.StdSPrice = new ZenbeVia.Windows.Forms.Label();
            this.txtBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnSPriceRefresh = new ZenbeVia.Windows.Forms.Button();
            this.btnAdd = new ZenbeVia.Windows.Forms.Button();
            this.dgvHoldItems = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblItemName = new ZenbeVia.Windows.Forms.Label();
            this.txtRemoveHoldItem = new ZenbeVia.Windows.Forms.TextBox();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.btnLoad = new ZenbeVia.Windows.Forms.Button();
            this.btnRemoveAll = new ZenbeVia.Windows.Forms.Button();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.txtsearchNameOrCode = new ZenbeVia.Windows.Forms.TextBox();
            this.chkCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlProduct = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlProductBatch = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductBatch = new ZenbeVia.Windows.Forms.DataGridView();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Employee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesManProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoldItems)).BeginInit();
            this.pnlProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            this.pnlProductBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatch)).BeginInit();
            this.SuspendLayout();
            // 
            // chkGroup
            // 
            this.chkGroup.AutoFoucsToNextControl = true;
            this.chkGroup.AutoSize = true;
            this.chkGroup.ControlCode = null;
            this.chkGroup.ControlValue = null;
            this.chkGroup.Location = new System.Drawing.Point(430, 61);
            this.chkGroup.Name = "chkGroup";
            this.chkGroup.Size = new System.Drawing.Size(55, 17);
            this.chkGroup.TabIndex = 114;
            this.chkGroup.Text = "Group";
            this.chkGroup.UseVisualStyleBackColor = true;
            this.chkGroup.CheckedChanged += new System.EventHandler(this.chkGroup_CheckedChanged);
            // 
            // cbProductGroup
            // 
            this.cbProductGroup.AllowDrop = true;
            this.cbProductGroup.AllowEmptyString = true;
            this.cbProductGroup.AllowNonListItem = false;
            this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGroup.AutoFocusToPreviousControl = true;
            this.cbProductGroup.AutoFoucsToNextControl = true;
            this.cbProductGroup.ControlCode = null;
            this.cbProductGroup.ControlValue = null;
            this.cbProductGroup.Enabled = false;
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.Location = new System.Drawing.Point(490, 60);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(342, 21);
            this.cbProductGroup.TabIndex = 113;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(270, 9);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(300, 26);
            this.titleLabel1.TabIndex = 115;
            this.titleLabel1.Text = "Salesman Product";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(1, 36);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(863, 11);
            this.lineSeprator1.TabIndex = 116;
            this.lineSeprator1.TabStop = false;
            // 
            // lblStdPurchasePrice
            // 
            this.lblStdPurchasePrice.AutoSize = true;
            this.lblStdPurchasePrice.ControlCode = null;
            this.lblStdPurchasePrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStdPurchasePrice.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblStdPurchasePrice.Location = new System.Drawing.Point(387, 93);
            this.lblStdPurchasePrice.Name = "lblStdPurchasePrice";
            this.lblStdPurchasePrice.Size = new System.Drawing.Size(28, 18);
            this.lblStdPurchasePrice.TabIndex = 128;
            this.lblStdPurchasePrice.Text = "0.00";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(321, 95);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 13);
            this.label17.TabIndex = 127;
            this.label17.Text = "Std.P.Price";
            // 
            // lblStdSalesPrice
            // 
            this.lblStdSalesPrice.AutoSize = true;
            this.lblStdSalesPrice.ControlCode = null;
            this.lblStdSalesPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStdSalesPrice.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblStdSalesPrice.Location = new System.Drawing.Point(262, 93);
            this.lblStdSalesPrice.Name = "lblStdSalesPrice";
            this.lblStdSalesPrice.Size = new System.Drawing.Size(28, 18);
            this.lblStdSalesPrice.TabIndex = 126;
            this.lblStdSalesPrice.Text = "0.00";
            // 
            // StdSPrice
            // 
            this.StdSPrice.AutoSize = true;
            this.StdSPrice.ControlCode = null;
            this.StdSPrice.Location = new System.Drawing.Point(197, 95);
            this.StdSPrice.Name = "StdSPrice";
            this.StdSPrice.Size = new System.Drawing.Size(66, 13);
            this.StdSPrice.TabIndex = 125;
            this.StdSPrice.Text = "Std.S.Price";
            // 
            // txtBarcode
            // 
            this.txtBarcode.AllowEmptyString = true;
            this.txtBarcode.AutoFocusToPreviousControl = true;
            this.txtBarcode.AutoFoucsToNextControl = false;
            this.txtBarcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtBarcode.ControlCode = null;
            this.txtBarcode.ControlValue = null;
            this.txtBarcode.HideSelection = false;
            this.txtBarcode.Location = new System.Drawing.Point(72, 90);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(110, 20);
            this.txtBarcode.TabIndex = 137;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(9, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 124;
            this.label1.Text = "Barcode";
            // 
            // btnSPriceRefresh
            // 
            this.btnSPriceRefresh.ButtonValue = null;
            this.btnSPriceRefresh.ControlCode = null;
            this.btnSPriceRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnSPriceRefresh.Location = new System.Drawing.Point(724, 130);
            this.btnSPriceRefresh.Name = "btnSPriceRefresh";
            this.btnSPriceRefresh.Size = new System.Drawing.Size(30, 27);
            this.btnSPriceRefresh.TabIndex = 130;
            this.btnSPriceRefresh.UseVisualStyleBackColor = true;
            this.btnSPriceRefresh.Click += new System.EventHandler(this.btnSPriceRefresh_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonValue = null;
            this.btnAdd.ControlCode = null;
            this.btnAdd.Location = new System.Drawing.Point(631, 131);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 27);
            this.btnAdd.TabIndex = 129;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvHoldItems
            // 
            holdItemsAlternatingStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvHoldItems.AlternatingRowsDefaultCellStyle = holdItemsAlternatingStyle;
            this.dgvHoldItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHoldItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductName,
            this.Employee,
            this.Barcode,
            this.ProductBatchID,
            this.SalesManProductID,
            this.SalesPrice,
            this.Remove});
            this.dgvHoldItems.ControlCode = null;
            this.dgvHoldItems.CustomeErrorText = "";
            this.dgvHoldItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvHoldItems.GridViewCode = null;
            this.dgvHoldItems.LastKey = System.Windows.Forms.Keys.None;
            this.dgvHoldItems.Location = new System.Drawing.Point(12, 162);
            this.dgvHoldItems.MoveToNextOnEnterKey = true;
            this.dgvHoldItems.Name = "dgvHoldItems";
            this.dgvHoldItems.RequiredColumnIndex = 0;
            this.dgvHoldItems.ShowAutoSummary = false;
            this.dgvHoldItems.ShowSummaryRow = false;
            this.dgvHoldItems.Size = new System.Drawing.Size(838, 291);
            this.dgvHoldItems.TabIndex = 131;
            this.dgvHoldItems.UserNavigation = false;
            this.dgvHoldItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHoldItems_CellContentClick);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.ControlCode = null;
            this.lblItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemName.ForeColor = System.Drawing.Color.Firebrick;
            this.lblItemName.Location = new System.Drawing.Point(14, 140);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(34, 17);
            this.lblItemName.TabIndex = 132;
            this.lblItemName.Text = "Item";
            // 
            // txtRemoveHoldItem
            // 
            this.txtRemoveHoldItem.AllowEmptyString = true;
            this.txtRemoveHoldItem.AutoFocusToPreviousControl = true;
            this.txtRemoveHoldItem.AutoFoucsToNextControl = true;
            this.txtRemoveHoldItem.ControlCode = null;
            this.txtRemoveHoldItem.ControlValue = null;
            this.txtRemoveHoldItem.HideSelection = false;
            this.txtRemoveHoldItem.Location = new System.Drawing.Point(163, 459);
            this.txtRemoveHoldItem.Name = "txtRemoveHoldItem";
            this.txtRemoveHoldItem.Size = new System.Drawing.Size(148, 20);
            this.txtRemoveHoldItem.TabIndex = 133;
            this.txtRemoveHoldItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemoveHoldItem_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(10, 463);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(143, 13);
            this.label11.TabIndex = 134;
            this.label11.Text = "Remove Item (Batch ID)";
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(757, 130);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(90, 27);
            this.btnLoad.TabIndex = 135;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.ButtonValue = null;
            this.btnRemoveAll.ControlCode = null;
            this.btnRemoveAll.Location = new System.Drawing.Point(325, 456);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(90, 27);
            this.btnRemoveAll.TabIndex = 136;
            this.btnRemoveAll.Text = "Remove All";
            this.btnRemoveAll.UseVisualStyleBackColor = true;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(9, 119);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 13);
            this.label16.TabIndex = 138;
            this.label16.Text = "Search";
            // 
            // txtsearchNameOrCode
            // 
            this.txtsearchNameOrCode.AllowEmptyString = true;
            this.txtsearchNameOrCode.AutoFocusToPreviousControl = true;
            this.txtsearchNameOrCode.AutoFoucsToNextControl = false;
            this.txtsearchNameOrCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtsearchNameOrCode.ControlCode = null;
            this.txtsearchNameOrCode.ControlValue = null;
            this.txtsearchNameOrCode.HideSelection = false;
            this.txtsearchNameOrCode.Location = new System.Drawing.Point(108, 116);
            this.txtsearchNameOrCode.Name = "txtsearchNameOrCode";
            this.txtsearchNameOrCode.Size = new System.Drawing.Size(306, 20);
            this.txtsearchNameOrCode.TabIndex = 123;
            this.txtsearchNameOrCode.TextChanged += new System.EventHandler(this.txtsearchNameOrCode_TextChanged);
            this.txtsearchNameOrCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsearchNameOrCode_KeyDown);
            // 
            // chkCode
            // 
            this.chkCode.AutoFoucsToNextControl = true;
            this.chkCode.AutoSize = true;
            this.chkCode.ControlCode = null;
            this.chkCode.ControlValue = null;
            this.chkCode.Location = new System.Drawing.Point(57, 118);
            this.chkCode.Name = "chkCode";
            this.chkCode.Size = new System.Drawing.Size(51, 17);
            this.chkCode.TabIndex = 140;
            this.chkCode.Text = "Code";
            this.chkCode.UseVisualStyleBackColor = true;
            // 
            // pnlProduct
            // 
            this.pnlProduct.ControlCode = null;
            this.pnlProduct.Controls.Add(this.dgvProduct);
            this.pnlProduct.Location = new System.Drawing.Point(257, 167);
            this.pnlProduct.Name = "pnlProduct";
            this.pnlProduct.Size = new System.Drawing.Size(340, 150);
            this.pnlProduct.TabIndex = 141;
            this.pnlProduct.Visible = false;
            // 
            // dgvProduct
            // 
            productAlternatingStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProduct.AlternatingRowsDefaultCellStyle = productAlternatingStyle;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = null;
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(3, 4);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.RequiredColumnIndex = 0;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.ShowAutoSummary = false;
            this.dgvProduct.ShowSummaryRow = false;
            this.dgvProduct.Size = new System.Drawing.Size(333, 142);
            this.dgvProduct.TabIndex = 0;
            this.dgvProduct.UserNavigation = false;
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            // 
            // pnlProductBatch
            // 
            this.pnlProductBatch.ControlCode = null;
            this.pnlProductBatch.Controls.Add(this.dgvProductBatch);
            this.pnlProductBatch.Location = new System.Drawing.Point(258, 318);
            this.pnlProductBatch.Name = "pnlProductBatch";
            this.pnlProductBatch.Size = new System.Drawing.Size(339, 103);
            this.pnlProductBatch.TabIndex = 142;
            this.pnlProductBatch.Visible = false;
            // 
            // dgvProductBatch
            // 
            productBatchAlternatingStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductBatch.AlternatingRowsDefaultCellStyle = productBatchAlternatingStyle;
            this.dgvProductBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatch.ControlCode = null;
            this.dgvProductBatch.CustomeErrorText = "";
            this.dgvProductBatch.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatch.GridViewCode = null;
            this.dgvProductBatch.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatch.Location = new System.Drawing.Point(4, 4);
            this.dgvProductBatch.MoveToNextOnEnterKey = true;
            this.dgvProductBatch.Name = "dgvProductBatch";
            this.dgvProductBatch.RequiredColumnIndex = 0;
            this.dgvProductBatch.RowHeadersVisible = false;
            this.dgvProductBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductBatch.ShowAutoSummary = false;
            this.dgvProductBatch.ShowSummaryRow = false;
            this.dgvProductBatch.Size = new System.Drawing.Size(331, 96);
            this.dgvProductBatch.TabIndex = 0;
            this.dgvProductBatch.UserNavigation = false;
            this.dgvProductBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatch_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(9, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 143;
            this.label2.Text = "Employee";
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = true;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = true;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.Location = new System.Drawing.Point(72, 60);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = true;
            this.cbEmployee.Size = new System.Drawing.Size(342, 21);
            this.cbEmployee.TabIndex = 144;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "PrName";
            this.ProductName.HeaderText = "Product Name";
            this.ProductName.Name = "ProductName";
            this.ProductName.Width = 350;
            // 
            // Employee
            // 
            this.Employee.HeaderText = "Employee";
            this.Employee.Name = "Employee";
            this.Employee.Width = 220;
            // 
            // Barcode
            // 
            this.Barcode.DataPropertyName = "Barcode";
            this.Barcode.HeaderText = "Barcode";
            this.Barcode.Name = "Barcode";
            this.Barcode.Width = 90;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.DataPropertyName = "SPProductBatchID";
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.Visible = false;
            // 
            // SalesManProductID
            // 
            this.SalesManProductID.DataPropertyName = "SalesManProductID";
            this.SalesManProductID.HeaderText = "SalesManProductID";
            this.SalesManProductID.Name = "SalesManProductID";
            this.SalesManProductID.Visible = false;
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = "Sales Price";
            this.SalesPrice.Name = "SalesPrice";
            // 
            // Remove
            // 
            this.Remove.HeaderText = "Remove";
            this.Remove.Name = "Remove";
            this.Remove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Remove.Text = "X";
            this.Remove.UseColumnTextForLinkValue = true;
            this.Remove.Width = 30;
            // 
            // frmSalesManProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 485);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pnlProductBatch);
            this.Controls.Add(this.pnlProduct);
            this.Controls.Add(this.chkCode);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtsearchNameOrCode);
            this.Controls.Add(this.btnRemoveAll);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.txtRemoveHoldItem);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dgvHoldItems);
            this.Controls.Add(this.lblItemName);
            this.Controls.Add(this.btnSPriceRefresh);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblStdPurchasePrice);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.lblStdSalesPrice);
            this.Controls.Add(this.StdSPrice);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.chkGroup);
            this.Controls.Add(this.cbProductGroup);
            this.KeyPreview = true;
            this.Name = "frmSalesManProduct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Salesman Product";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmHoldItems_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoldItems)).EndInit();
            this.pnlProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            this.pnlProductBatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
