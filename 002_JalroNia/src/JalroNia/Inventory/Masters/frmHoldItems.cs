/*
 * Keeps a branch's list of hold inventory items through stored procedures and shows it in
 * dgvHoldItems. A batch is picked in one of two ways: type a code in the barcode box and press
 * Enter, or search products, press Enter on a product and then Enter on a batch. Either way,
 * SPProductBatchID and the labels hold the pick until Add or a reset. Add checks the batch with
 * Validate, inserts it and writes the returned id into the next free grid row; with Group ticked
 * it inserts every item of the chosen group instead. Load rebuilds the grid from the database, and
 * items leave through the X link, the remove-by-barcode box or Remove All, each deleting by the
 * hidden ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public class frmHoldItems : ZenbeVia.Windows.Forms.Form
    {
        #region Variables
        /// <summary>
        /// Batch picked by the barcode lookup or the batch list and read by Validate and
        /// btnAdd_Click; 0 means nothing is picked, and ClearControls, the refresh button and a
        /// successful single Add put it back to 0.
        /// </summary>
        Int64 SPProductBatchID = 0;
        /// <summary>
        /// Scratch values written by the barcode lookup, the batch list and
        /// GetAndSaveItemByGroupID; each writer overwrites what the last one left.
        /// </summary>
        string ItemName = "";
        string ItemBarcode = "";
        string stdSalesPrice = "";
        /// <summary>
        /// Set to true by the Find Item filter once it has shown or hidden rows; btnLoad_Click
        /// reads it to unhide every row and then resets it.
        /// </summary>
        public bool ISsearch = false;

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
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoldItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewLinkColumn Remove;
        private ZenbeVia.Windows.Forms.Button btnRemoveAll;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.TextBox txtsearchNameOrCode;
        private ZenbeVia.Windows.Forms.CheckBox chkCode;
        private ZenbeVia.Windows.Forms.Panel pnlProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatch;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatch;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtSearchItem;
       
        #endregion
        #region Constructor
        public frmHoldItems()
        {
            InitializeComponent();
            // Rows are created up front because SetItemToGrid and btnLoad_Click write into
            // existing rows by index. Load adds more rows first when more than 500 held items
            // come back.
            dgvHoldItems.Rows.Add(500);
            txtsearchNameOrCode.Focus();
        }
        #endregion

        #region Standerd Methods
        /// <summary>
        /// Resets the pick inputs, the search box and the grid, and hides both pick lists; nothing
        /// is deleted from the database, so Load brings the stored items back.
        /// </summary>
        private void btnSPriceRefresh_Click(object sender, EventArgs e)
        {
            lblItemName.Text = "";
            lblStdPurchasePrice.Text = "";
            lblStdSalesPrice.Text = "";
            SPProductBatchID = 0;
            txtBarcode.Text = "";
            txtsearchNameOrCode.Text = "";
            dgvHoldItems.ClearGridView();
            pnlProduct.Visible = false;
            pnlProductBatch.Visible = false;
        }

        /// <summary>
        /// On Enter, scans the grid from row 0 and stops at the first row with a blank Barcode
        /// cell; each row whose barcode equals the typed text exactly is offered for removal. The
        /// Barcode cell holds ProductBatchCode after Load but the barcode box text after Add, so a
        /// partial code typed at Add is matched as typed. Answering No moves on to the next row
        /// with the same barcode, while Yes ends the scan after that row whether or not the delete
        /// succeeded.
        /// </summary>
        private void txtRemoveHoldItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    long rowCount = dgvHoldItems.FirstFreeRow;
                    for (int index = 0; index < rowCount; index++)
                    {
                        if (dgvHoldItems.Rows[index].Cells["Barcode"].FormattedValue.ToString() == "")
                            break;
                        if (dgvHoldItems.Rows[index].Cells["Barcode"].Value.ToString() == txtRemoveHoldItem.Text)
                        {
                            if (General.ShowMessageBox("Are you sure you want to remove the item at Row No;" + (index + 1).ToString() + "?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                // The hidden ID column holds the hold-item id from the insert or
                                // from Load; the row leaves the grid, and the box is cleared, only
                                // when the database delete reports success.
                                int id = Convert.ToInt32(dgvHoldItems.Rows[index].Cells["ID"].FormattedValue.ToString());
                                if (DeleteHoldItem(id))
                                {
                                    dgvHoldItems.Rows.RemoveAt(index);
                                    txtRemoveHoldItem.Text = ""; txtRemoveHoldItem.Focus();
                                }
                                break;
                            }
                        }
                    }

                }
                catch (Exception)
                {
                }
            }
        }
        
        /// <summary>
        /// Removes one stored hold item of this branch by its id and returns the stored-procedure
        /// call's result; any exception gives false, so callers keep the grid row.
        /// </summary>
        private bool DeleteHoldItem(int id)
        {
            bool isOk = false;
            try
            {
                object[,] objFilter = new object[,]
                {
                    {"@BranchID",General.BRANCHID},
                    {"@ID",id}
                };
                isOk = DB.ExecuteNonQuery_SP("spMSTRemoveHoldInventoryItem", objFilter);
            }
            catch (Exception)
            {
            }
            return isOk;
        }

        /// <summary>
        /// Inserts a hold item for this branch and returns the new id from the scalar result;
        /// single adds pass group id 0. A null result converts to 0 and any exception also leaves
        /// 0, and callers add a grid row only for ids above 0.
        /// </summary>
        private Int64 SaveHoldItem(Int64 BatchId, int PGroupID)
        {
            Int64 insertedID = 0;
            try
            {
                object[,] objFilter = new object[,]
                {
                    {"@BranchID",General.BRANCHID},
                    {"@ProdctBatchID",BatchId},
                    {"@PGroupID",PGroupID}
                };
                insertedID = Convert.ToInt64(DB.ExecuteScalar_SP("spMSTInsertHoldInventoryItem", objFilter));
            }
            catch (Exception)
            {
            }
            return insertedID;
        }

        /// <summary>
        /// Writes one item into the row FirstFreeRow reports, so the grid must already hold that
        /// row; the constructor's 500 rows and Load's extra rows provide them. The id goes into the
        /// hidden ID column that the remove paths read. Any failure here is swallowed, and the
        /// item, already saved by the caller, shows only after Load.
        /// </summary>
        private void SetItemToGrid(string ProductName, string BarCode, Int64 ID, string salesprice)
        {
            int rowIndex = 0;
            try
            {
                rowIndex = dgvHoldItems.FirstFreeRow;
                dgvHoldItems.Rows[rowIndex].Cells["ProductName"].Value = ProductName;
                dgvHoldItems.Rows[rowIndex].Cells["Barcode"].Value = BarCode;
                dgvHoldItems.Rows[rowIndex].Cells["ID"].Value = ID.ToString();
                dgvHoldItems.Rows[rowIndex].Cells["Sales"].Value = salesprice.ToString();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Group-mode Add: fetches every item of the selected product group for this branch,
        /// inserts each batch as a hold item tagged with the group id, and appends a grid row only
        /// for inserts that return an id above 0. An exception stops the loop where it happens, and
        /// earlier inserts stay saved.
        /// </summary>
        private void GetAndSaveItemByGroupID()
        {
            DataSet dsItems = new DataSet();
            Int64 insID = 0;
            try
            {
                object[,] objFilter = new object[,]
                {
                    {"@PGroupID",Convert.ToInt32(cbProductGroup.SelectedValue)},
                    {"@BranchID",General.BRANCHID}
                };
                dsItems = DB.ExecuteQuery_SP("spMSTGetInventoryItemsByGroupID", objFilter);
                if (dsItems.Tables[0].Rows.Count > 0)
                {
                    for (int I = 0; I < dsItems.Tables[0].Rows.Count; I++)
                    {
                        // The shared fields serve as scratch here, so after a group add they hold
                        // the values of the group's last item.
                        ItemName = dsItems.Tables[0].Rows[I]["ProductName"].ToString();
                        ItemBarcode = dsItems.Tables[0].Rows[I]["Barcode"].ToString();
                        stdSalesPrice = dsItems.Tables[0].Rows[I]["StandardSalesPrice"].ToString();
                        insID = SaveHoldItem(Convert.ToInt64(dsItems.Tables[0].Rows[I]["ProductBatchID"].ToString()), Convert.ToInt32(cbProductGroup.SelectedValue));
                        if (insID > 0)
                            SetItemToGrid(ItemName, ItemBarcode, insID, stdSalesPrice);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles a click on the X link in the Remove column; pre-created blank rows, whose ID
        /// cell is empty, are skipped. After a Yes, the row is dropped from the grid only when
        /// DeleteHoldItem reports success.
        /// </summary>
        private void dgvHoldItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 is the row header, which has no column name to look up.
            if (e.ColumnIndex > -1)
            {
                if (dgvHoldItems.Columns[e.ColumnIndex].Name == "Remove")
                {
                    if (dgvHoldItems.Rows[e.RowIndex].Cells["ID"].FormattedValue.ToString() == "")
                        return;
                    if (General.ShowMessageBox("Are you sure you want to remove", "Remove Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    int id = Convert.ToInt32(dgvHoldItems.Rows[e.RowIndex].Cells["ID"].FormattedValue.ToString());
                    if (DeleteHoldItem(id))
                    {
                        dgvHoldItems.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
        }
       
        /// <summary>
        /// On Enter with text, fetches the branch's items for the code, then narrows that table
        /// with up to seven row filters and stops at the first that leaves any rows. The order is:
        /// an exact ProductBatchCode match, then ProductBatchCode prefix, Barcode prefix,
        /// ProductBatchCode contains, Barcode contains, ProductCode prefix and ProductCode
        /// contains.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtBarcode.Text != "")
                {
                    DataSet dsItems = new DataSet();
                    DataView dItems = new DataView();
                    object[,] objFilter = new object[,]
                                                  {
                                                    {"@ProductCode",txtBarcode.Text},
                                                    {"@BranchID",General.BRANCHID}
                                                  };
                    dsItems = DB.ExecuteQuery_SP("spMSTGetInventoryItemsDetailByProductCode", objFilter);
                    dItems = dsItems.Tables[0].DefaultView;
                    // The exact step compares ProductBatchCode with General.Val of the text,
                    // unquoted, while the later steps compare the text itself with LIKE.
                    dItems.RowFilter = "ProductBatchCode=" + General.Val(txtBarcode.Text).ToString();
                    DataTable XTabBC = dItems.ToTable();
                    // The LIKE steps take the text as typed, quotes doubled and the LIKE wildcards
                    // bracketed.
                    string likeText = System.Text.RegularExpressions.Regex.Replace(txtBarcode.Text, @"[\[\]*%]", "[$0]").Replace("'", "''");

                    if (XTabBC.Rows.Count == 0)
                    {
                        // Each LIKE filter replaces the previous one and runs over the whole
                        // fetched table, not over the last result.
                        dItems.RowFilter = "";
                        // For example, when the exact step finds nothing and the table holds
                        // ProductBatchCode 12345, typing 123 gives the filter ProductBatchCode
                        // LIKE '123%', which matches that row.
                        dItems.RowFilter = "ProductBatchCode LIKE '" + likeText + "%'";
                        XTabBC = dItems.ToTable();
                    }

                    if (XTabBC.Rows.Count == 0)
                    {
                        dItems.RowFilter = "";
                        dItems.RowFilter = "Barcode LIKE '" + likeText + "%'";
                        XTabBC = dItems.ToTable();
                    }
                    if (XTabBC.Rows.Count == 0)
                    {
                        dItems.RowFilter = "";
                        dItems.RowFilter = "ProductBatchCode LIKE '%" + likeText + "%'";
                        XTabBC = dItems.ToTable();
                    }

                    if (XTabBC.Rows.Count == 0)
                    {
                        dItems.RowFilter = "";
                        dItems.RowFilter = "Barcode LIKE '%" + likeText + "%'";
                        XTabBC = dItems.ToTable();
                    }
                    if (XTabBC.Rows.Count == 0)
                    {
                        dItems.RowFilter = "";
                        dItems.RowFilter = "ProductCode LIKE '" + likeText + "%'";
                        XTabBC = dItems.ToTable();
                    }
                    if (XTabBC.Rows.Count == 0)
                    {
                        dItems.RowFilter = "";
                        dItems.RowFilter = "ProductCode LIKE '%" + likeText + "%'";
                        XTabBC = dItems.ToTable();
                    }
                    // Only the first row of the winning filter is used: it sets SPProductBatchID
                    // and the labels, while ItemBarcode keeps the typed text, not the matched
                    // code. When every filter comes back empty nothing changes, so any earlier
                    // pick stays in place.
                    if (XTabBC.Rows.Count > 0)
                    {
                        SPProductBatchID = Convert.ToInt64(XTabBC.Rows[0]["ProductBatchID"].ToString());
                        ItemName = XTabBC.Rows[0]["ProductName"].ToString();
                        ItemBarcode = txtBarcode.Text;
                        lblItemName.Text = ItemName;
                        lblStdSalesPrice.Text = XTabBC.Rows[0]["StandardSalesPrice"].ToString();
                        lblStdPurchasePrice.Text = XTabBC.Rows[0]["StandardPurchasePrice"].ToString();
                        btnAdd.Focus();
                    }
                }
            }
        }
               
        /// <summary>
        /// Clears the grid and reloads the branch's stored hold items, passing the selected group
        /// id when Group is ticked and 0 otherwise.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            dgvHoldItems.ClearGridView(); 
            DataSet dsHoldItems = new DataSet();
            try
            {
                object[,] objFilter1 = new object[,]
                {
                    {"@BranchID",General.BRANCHID}, 
                    {"@PGroupID",chkGroup.Checked?Convert.ToInt32(cbProductGroup.SelectedValue):0}
                };
                dsHoldItems = DB.ExecuteQuery_SP("spMSTGetHoldInventoryItem", objFilter1);
                // With no stored rows nothing more happens: the grid stays cleared and rows hidden
                // by an earlier Find Item search stay hidden.
                if (dsHoldItems.Tables[0].Rows.Count > 0)
                {
                    // After a search, Load first unhides the rows that are already in the grid and
                    // resets ISsearch, then refills the grid that was just cleared above.
                    if (ISsearch)
                    {
                        foreach (DataGridViewRow R in dgvHoldItems.Rows)
                        {
                            dgvHoldItems.Rows[R.Index].Visible = true;
                        }
                        ISsearch = false;
                    }
                    {
                        // Rows are filled by index from row 0, and rows are added first when the
                        // pre-created ones are too few. Load shows the ProductBatchCode column in
                        // the Barcode cell.
                        if (dgvHoldItems.Rows.Count <= dsHoldItems.Tables[0].Rows.Count)
                            dgvHoldItems.Rows.Add(dsHoldItems.Tables[0].Rows.Count - dgvHoldItems.Rows.Count + 1);
                        // With 500 rows in the grid and 700 results, 700 - 500 + 1 = 201 rows are
                        // added, giving 701, one more than the results; each result then goes into
                        // the row with its own index.
                        for (int ab = 0; ab < dsHoldItems.Tables[0].Rows.Count; ab++)
                        {
                            dgvHoldItems.Rows[ab].Cells["ProductName"].Value = dsHoldItems.Tables[0].Rows[ab]["ProductName"].ToString();
                            dgvHoldItems.Rows[ab].Cells["Barcode"].Value = dsHoldItems.Tables[0].Rows[ab]["ProductBatchCode"].ToString();
                            dgvHoldItems.Rows[ab].Cells["ID"].Value = dsHoldItems.Tables[0].Rows[ab]["ID"].ToString();
                            dgvHoldItems.Rows[ab].Cells["Sales"].Value = dsHoldItems.Tables[0].Rows[ab]["StandardSalesPrice"].ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The group combo is usable only while Group is ticked; it starts disabled, matching the
        /// unticked box.
        /// </summary>
        private void chkGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGroup.Checked) cbProductGroup.Enabled = true; else cbProductGroup.Enabled = false;
        }

        /// <summary>
        /// After one confirmation, deletes by ID every item in the grid from row 0 up to the first
        /// blank Barcode cell, including rows hidden by Find Item. The single delete results are
        /// ignored and the grid is cleared even if some deletes failed, so Load shows what is left.
        /// The row count is read before the prompt.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            try
            {
                long rowCount = dgvHoldItems.FirstFreeRow;
                if (General.ShowMessageBox("Are you sure you want to remove all items?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                for (int index = 0; index < rowCount; index++)
                {
                    if (dgvHoldItems.Rows[index].Cells["Barcode"].FormattedValue.ToString() == "")
                        break;
                    int id = Convert.ToInt32(dgvHoldItems.Rows[index].Cells["ID"].FormattedValue.ToString());
                    DeleteHoldItem(id);
                }
                dgvHoldItems.ClearGridView();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each text change drops the current pick and reruns the product search, by code when Code
        /// is ticked and by name otherwise. It then shows the product list under the search box and
        /// hides the batch list.
        /// </summary>
        private void txtsearchNameOrCode_TextChanged(object sender, EventArgs e)
        {
            DataTable products = new DataTable();
            try
            {
                ClearControls();
                if (chkCode.Checked == false)
                {
                    products = new Products().GetProductsForSalesTransactions(txtsearchNameOrCode.Text, false, "", false);
                    // ToTable(true, ...) keeps distinct rows over the three columns, so source
                    // rows sharing id, name and business name show once.
                    dgvProduct.DataSource = products.DefaultView.ToTable(true, "ProductId", "ProductName", "BusinessName");
                }
                else
                {
                    products = new Products().GetProductsForSalesTransactions(txtsearchNameOrCode.Text, true, "", false);
                    dgvProduct.DataSource = products.DefaultView.ToTable(true, "ProductId", "ProductName", "BusinessName");
                }
                pnlProduct.Top = txtsearchNameOrCode.Bottom; 
                pnlProduct.Left = txtsearchNameOrCode.Left;
                pnlProduct.Visible = dgvProduct.Visible = true;
                dgvProductBatch.Visible = false; pnlProductBatch.Visible = false;
                pnlProduct.BringToFront();
                // Column setup must follow the DataSource assignment, since the columns come from
                // the newly bound table.
                dgvProduct.Columns["ProductId"].Visible = false;
                dgvProduct.Columns["ProductName"].Width = 230;
                dgvProduct.Columns["BusinessName"].Width = 90;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Drops the current pick (barcode box, labels and SPProductBatchID) but leaves the search
        /// box and the hold grid alone.
        /// </summary>
        private void ClearControls()
        {
            txtBarcode.Text = "";
            lblItemName.Text = "";
            SPProductBatchID = 0;
            lblStdPurchasePrice.Text = "";
            lblStdSalesPrice.Text = "";
        }
        /// <summary>
        /// Enter on a product row loads its batches; the batch list replaces the product list only
        /// when that product has batches, otherwise the product list stays open. The product name
        /// is shown even when no batch is found.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (dgvProduct.Rows.Count > 0)
                    {
                        Int64 mProductID = 0;
                        mProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductId"].Value);
                        lblItemName.Text = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();
                        LoadProductBatchGrid(mProductID);
                        if (dgvProductBatch.Rows.Count > 0)
                        {
                            pnlProductBatch.Visible = true;
                            dgvProductBatch.Visible = true;
                            dgvProductBatch.Focus();
                            dgvProduct.Visible = false;
                            pnlProduct.Visible = false;
                            pnlProductBatch.Top = txtsearchNameOrCode.Bottom; pnlProductBatch.Left = txtsearchNameOrCode.Left;
                            pnlProductBatch.BringToFront();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Binds the batch search results for one product and returns true when there are any; with
        /// none, the grid is left unbound and false is returned. ProductId and StockQuantity are
        /// hidden after binding, and any exception also returns false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatch.DataSource = null;
                DataSet dset = new DataSet();
                dset = new Products().GetProductBatchSearchDetails(ProductID);
                DataTable dSource = new DataTable();
                dSource = dset.Tables[0];
                if (dSource.Rows.Count > 0)
                {
                    dgvProductBatch.DataSource = dSource;
                    dgvProductBatch.Left = 0;
                    dgvProductBatch.Columns["ProductId"].Visible = false;
                    dgvProductBatch.Columns["StockQuantity"].Visible = false;
                    return true;
                }
                else
                {
                    dgvProductBatch.DataSource = null;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Enter on a batch row completes the pick: SPProductBatchID, ItemBarcode and the barcode
        /// box take the batch's id and code, the price labels are filled and focus moves to Add.
        /// Setting the barcode box here does not run its lookup, which only reacts to a key press.
        /// </summary>
        private void dgvProductBatch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SPProductBatchID = Convert.ToInt64(dgvProductBatch.CurrentRow.Cells["ProductBatchId"].Value.ToString());
                    ItemBarcode = txtBarcode.Text = dgvProductBatch.CurrentRow.Cells["ProductBatchCode"].Value.ToString();
                    lblStdSalesPrice.Text = dgvProductBatch.CurrentRow.Cells["StandardSalesPrice"].Value.ToString();
                    lblStdPurchasePrice.Text = dgvProductBatch.CurrentRow.Cells["StandardPurchasePrice"].Value.ToString();
                    pnlProductBatch.Visible = false;
                    btnAdd.Focus();
                }
            }
            catch (Exception)
            {
            }
        }

     
        /// <summary>
        /// Down arrow moves focus into the product list when it has rows; the Find Item box is
        /// wired to this handler too, so Down there also jumps to the product list.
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
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape pressed in any control reaches here; it closes whichever
        /// pick list is open and drops the current pick.
        /// </summary>
        private void frmHoldItems_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        {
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
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Filters the hold grid in place by a case-insensitive substring of ProductName: matches
        /// are shown and selected, others hidden, and ISsearch is set. Empty text changes nothing,
        /// so rows stay as the last search left them until Load unhides them.
        /// </summary>
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dgvHoldItems.ClearSelection();
                foreach (DataGridViewRow R in dgvHoldItems.Rows)
                {
                    if (txtSearchItem.Text != "")
                    {
                        // A blank row whose ProductName value is null throws on ToString, and the
                        // catch ends the scan at that row.
                        if (R.Cells["ProductName"].Value.ToString().ToUpper().Contains(txtSearchItem.Text.ToUpper()))
                        {
                            dgvHoldItems.Rows[R.Index].Visible = true;
                            dgvHoldItems.Rows[R.Index].Selected = true;
                        }
                        else
                        {
                            dgvHoldItems.CurrentCell = null;
                            dgvHoldItems.Rows[R.Index].Visible = false;
                        }
                        ISsearch = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Validate runs first in both modes. A single add needs a picked batch (SPProductBatchID
        /// above 0) and saves it with group id 0. When an id comes back, it shows the row using the
        /// label and barcode-box text, resets the inputs and returns focus to the search box. With
        /// Group ticked, the whole selected group is added instead.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Int64 InsertID = 0;
            try
            {
                if (!Validate())
                    return;
                if (chkGroup.Checked == false)
                {
                    if (SPProductBatchID > 0)
                    {
                        InsertID = SaveHoldItem(SPProductBatchID, 0);
                        if (InsertID > 0)
                        {
                            SetItemToGrid(lblItemName.Text, txtBarcode.Text, InsertID, lblStdSalesPrice.Text);
                            txtBarcode.Text = ""; lblItemName.Text = "";
                            SPProductBatchID = 0; lblStdPurchasePrice.Text = "";
                            lblStdSalesPrice.Text = ""; txtsearchNameOrCode.Text = "";
                            txtsearchNameOrCode.Focus();
                        }
                    }
                }
                else
                {
                    GetAndSaveItemByGroupID();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Asks the database how many hold items already exist for SPProductBatchID in this branch
        /// and blocks the add with a message when the count is above 0. If the call or reading
        /// ItemCount throws, the catch falls through and true is returned, so the add goes ahead.
        /// </summary>
        private bool Validate()
        {
            try{
                DataSet dsitem = new DataSet();
                object[,] objFilter = new object[,] { 
                        {"@ProductBatchID",Convert.ToInt64(SPProductBatchID)},
                       {"@BranchID",General.BRANCHID}
                };
                dsitem = DB.ExecuteQuery_SP("spMSTCheckForExistingItem", objFilter);
                if (Convert.ToInt32(dsitem.Tables[0].Rows[0]["ItemCount"].ToString()) > 0)
                {
                    General.ShowMessageBox("Item Already added!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            catch (Exception){}
            return true;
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
        /// Code finds grid cells by column Name, not by field: the HoldItemID column is named ID
        /// and SalesPrice is named Sales, so renaming either breaks SetItemToGrid, Load and the
        /// remove paths. The Remove column shows X as its link text, and the Find Item box shares
        /// the search box's KeyDown handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoldItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewLinkColumn();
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
            this.txtSearchItem = new ZenbeVia.Windows.Forms.TextBox();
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
            this.chkGroup.Location = new System.Drawing.Point(12, 58);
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
            this.cbProductGroup.Location = new System.Drawing.Point(72, 56);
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
            this.titleLabel1.Location = new System.Drawing.Point(362, 9);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(120, 26);
            this.titleLabel1.TabIndex = 115;
            this.titleLabel1.Text = "Hold Items";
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
            this.label17.Text = "Std. P.Price";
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
            this.StdSPrice.Text = "Std. S.Price";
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvHoldItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHoldItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHoldItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductName,
            this.Barcode,
            this.ProductBatchID,
            this.HoldItemID,
            this.SalesPrice,
            this.Remove});
            this.dgvHoldItems.ControlCode = null;
            this.dgvHoldItems.CustomeErrorText = "";
            this.dgvHoldItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvHoldItems.GridViewCode = null;
            this.dgvHoldItems.LastKey = System.Windows.Forms.Keys.None;
            this.dgvHoldItems.Location = new System.Drawing.Point(12, 184);
            this.dgvHoldItems.MoveToNextOnEnterKey = true;
            this.dgvHoldItems.Name = "dgvHoldItems";
            this.dgvHoldItems.RequiredColumnIndex = 0;
            this.dgvHoldItems.ShowAutoSummary = false;
            this.dgvHoldItems.ShowSummaryRow = false;
            this.dgvHoldItems.Size = new System.Drawing.Size(838, 270);
            this.dgvHoldItems.TabIndex = 131;
            this.dgvHoldItems.UserNavigation = false;
            this.dgvHoldItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHoldItems_CellContentClick);
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "Product Name";
            this.ProductName.Name = "ProductName";
            this.ProductName.Width = 490;
            // 
            // Barcode
            // 
            this.Barcode.DataPropertyName = "Barcode";
            this.Barcode.HeaderText = "Barcode";
            this.Barcode.Name = "Barcode";
            this.Barcode.Width = 150;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.DataPropertyName = "ProductBatchID";
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.Visible = false;
            // 
            // HoldItemID
            // 
            this.HoldItemID.DataPropertyName = "ID";
            this.HoldItemID.HeaderText = "ID";
            this.HoldItemID.Name = "ID";
            this.HoldItemID.Visible = false;
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = "Sales";
            this.SalesPrice.Name = "Sales";
            this.SalesPrice.Width = 120;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "";
            this.Remove.Name = "Remove";
            this.Remove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Remove.Text = "X";
            this.Remove.UseColumnTextForLinkValue = true;
            this.Remove.Width = 30;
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
            this.label11.Text = "Remove Item by Barcode";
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
            this.pnlProduct.Location = new System.Drawing.Point(257, 186);
            this.pnlProduct.Name = "pnlProduct";
            this.pnlProduct.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProduct.Size = new System.Drawing.Size(340, 150);
            this.pnlProduct.TabIndex = 141;
            this.pnlProduct.Visible = false;
            // 
            // dgvProduct
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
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
            this.pnlProductBatch.Location = new System.Drawing.Point(258, 337);
            this.pnlProductBatch.Name = "pnlProductBatch";
            this.pnlProductBatch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductBatch.Size = new System.Drawing.Size(339, 103);
            this.pnlProductBatch.TabIndex = 142;
            this.pnlProductBatch.Visible = false;
            // 
            // dgvProductBatch
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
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
            this.label2.Location = new System.Drawing.Point(7, 164);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 143;
            this.label2.Text = "Find Item";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.AllowEmptyString = true;
            this.txtSearchItem.AutoFocusToPreviousControl = true;
            this.txtSearchItem.AutoFoucsToNextControl = false;
            this.txtSearchItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtSearchItem.ControlCode = null;
            this.txtSearchItem.ControlValue = null;
            this.txtSearchItem.HideSelection = false;
            this.txtSearchItem.Location = new System.Drawing.Point(72, 161);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(342, 20);
            this.txtSearchItem.TabIndex = 123;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            this.txtSearchItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsearchNameOrCode_KeyDown);
            // 
            // frmHoldItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 485);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pnlProductBatch);
            this.Controls.Add(this.pnlProduct);
            this.Controls.Add(this.chkCode);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtSearchItem);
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
            this.Name = "frmHoldItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hold Items";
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
