/*
 * Supports keyboard-driven lookup and removal in the special price scheme form. Pressing Enter in
 * a remove box deletes the matching special-price or buy-one-get row, both in the database and in
 * its grid. Product search runs in two stages: a product list, then a batch list for the chosen
 * product. The main item goes through pnlProduct/pnlProductBatch and the free item through the FOC
 * panels. Choosing a batch fills shared form fields such as QtyItemBatchID and QUnitID, and
 * Validate later uses QtyItemBatchID to check for an existing link. Escape hides the main item's
 * open popup, and a gift barcode scan resolves a batch and product directly.
 */
using DevExpress.XtraEditors;
using ZenbeVia;
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmSpecialPriceSchemeGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Only Enter acts. Any exception from grid access, the ID conversion or the delete call is
        /// caught, and the key press then does nothing.
        /// </summary>
        private void txtRemoveSPrice_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                try
                {
                    // The scan's upper bound comes from the grid's FirstFreeRow, not from
                    // Rows.Count.
                    long RowID = dgvPriceScheme.FirstFreeRow;
                    for (int i = 0; i < RowID; i++)
                    {
                        // Rows are scanned only up to the first row whose table ID cell is blank,
                        // so any filled rows placed after a gap are never matched by barcode.
                        if (dgvPriceScheme.Rows[i].Cells["SpecialPriceID"].FormattedValue.ToString() == "") break;
                        // A match is made by exact text comparison of the barcode cell
                        // against the typed value, so leading zeros or spaces in the box make the
                        // row unmatchable.
                        if (dgvPriceScheme.Rows[i].Cells["Barcode"].Value.ToString() == txtRemoveSPrice.Text)
                        {
                            // The prompt shows a one-based row number, so grid index 0 appears as
                            // "Row 1".
                            if (ZenbeVia.General.ShowMessageBox("Do you want to delete Row " + (i + 1).ToString() + "  ? ", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // This conversion runs only after the blank-ID check above, so the
                                // ID text is not empty when it is parsed.
                                int SPTableID = System.Convert.ToInt32(dgvPriceScheme.Rows[i].Cells["SpecialPriceID"].FormattedValue.ToString());
                                // The grid row is removed only when DeleteSpecialPrice reports
                                // success, so a failed delete leaves the row on screen and the
                                // barcode still in the box.
                                if (DeleteSpecialPrice(SPTableID))
                                {
                                    dgvPriceScheme.Rows.RemoveAt(i);
                                    txtRemoveSPrice.Text = "";
                                    txtRemoveSPrice.Focus();
                                }                                
                                // Once the user answers Yes the scan stops, whether or not the
                                // delete succeeded. Answering No lets the loop go on, so a later
                                // row with the same barcode is offered next.
                                break;
                            }
                        }
                    }
                }
                catch (Exception Ex)
                {
                }
            }
        }

        /// <summary>
        /// Mirrors txtRemoveSPrice_KeyDown for the buy-one-get grid. It matches on the FBarcode
        /// column, takes its ID from QtyDiscountID and deletes through DeleteBuyOneGet.
        /// </summary>
        private void txtRemoveBuyOneGet_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                try
                {

                    // As with the special price grid, the scan is bounded by FirstFreeRow and ends
                    // at the first row with a blank QtyDiscountID.
                    long RowID = dgvBuyOneGet.FirstFreeRow;
                    for (int i = 0; i < RowID; i++)
                    {
                        if (dgvBuyOneGet.Rows[i].Cells["QtyDiscountID"].FormattedValue.ToString() == "") break;
                        if (dgvBuyOneGet.Rows[i].Cells["FBarcode"].Value.ToString() == txtRemoveBuyOneGet.Text)
                        {
                            if (ZenbeVia.General.ShowMessageBox("Do you want to delete Row " + (i + 1).ToString() + "  ? ", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                            {
                                int BOGTableID = System.Convert.ToInt32(dgvBuyOneGet.Rows[i].Cells["QtyDiscountID"].FormattedValue.ToString());
                                if (DeleteBuyOneGet(BOGTableID))
                                {
                                    // The row leaves the grid only after DeleteBuyOneGet returns
                                    // true.
                                    dgvBuyOneGet.Rows.RemoveAt(i);
                                    txtRemoveBuyOneGet.Text = "";
                                    txtRemoveBuyOneGet.Focus();
                                }
                                break;
                            }
                        }
                    }
                }
                catch (Exception Ex)
                {
                }
            }

        }

        /// <summary>
        /// Enter on the product list starts the second stage. It reads the current row's ProductID,
        /// loads that product's batches, and swaps the product popup for the batch popup.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if (dgvProduct.Rows.Count > 0)
                    {
                        long ProductID = 0;
                        ProductID = System.Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                        // The item name label is set before batches are loaded, so it changes even
                        // when the product has no batches.
                        lblItemName.Text = dgvProduct.CurrentRow.Cells["Product"].Value.ToString();
                        LoadProductBatchGrid(ProductID);
                        // This checks the grid's row count, not the loader's return value. With no
                        // batches the product list stays open and focus does not move.
                        if (dgvProductBatch.Rows.Count > 0)
                        {
                            pnlProductBatch.Visible = true;
                            dgvProductBatch.Visible = true;
                            dgvProductBatch.Focus();
                            dgvProduct.Visible = false;
                            pnlProduct.Visible = false;
                            // The batch popup is placed directly below the search box and in line
                            // with its left edge, where the product list was.
                            pnlProductBatch.Top = txtsearchNameOrCode.Bottom;
                            pnlProductBatch.Left = txtsearchNameOrCode.Left;
                            pnlProductBatch.BringToFront();
                        }

                    }
                }
            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Clears the batch grid, then binds the first table of the batch search result for the
        /// product. It returns true only when that table has rows, and hides the ItemBatchID and
        /// StdSalesPrice columns while keeping them readable from code. On an empty result or an
        /// exception it returns false.
        /// </summary>
        bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatch.DataSource = null;
                System.Data.DataSet DS = new System.Data.DataSet();
                DS = new IxdeNex.Masters.Products().GetProductBatchSearchDetails(ProductID);
                System.Data.DataTable DT = new System.Data.DataTable();
                DT = DS.Tables[0]; 
                if (DT.Rows.Count > 0)
                {
                    dgvProductBatch.DataSource = DT;
                    dgvProductBatch.Left = 0;
                    dgvProductBatch.Columns["ItemBatchID"].Visible = false;
                    dgvProductBatch.Columns["StdSalesPrice"].Visible = false;
                    return true;
                }
                else
                {
                    dgvProductBatch.DataSource = null;
                }
            }
            catch (Exception Ex)
            {

            }
            return false;
        }
        /// <summary>
        /// Escape hides whichever main-item popup is open and resets the entry fields. If both were
        /// visible, ClearControls simply runs twice.
        /// </summary>
        private void frmSpecialPriceScheme_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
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
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Resets the main item's entry state, including the SPProductBatchID and UnitID fields, to
        /// 0. This way a later save cannot reuse a batch or unit from an abandoned selection.
        /// </summary>
        private void ClearControls()
        {
            txtBarcode.Text = ""; txtSpecialPrice.Text = ""; lblItemName.Text = ""; SPProductBatchID = 0; UnitID = 0;
            txtUnit.Text = "";
            lblStdPurchasePrice.Text = ""; lblStdSalesPrice.Text = ""; txtsearchNameOrCode.Text = "";

        }
        /// <summary>
        /// The Down arrow moves focus from the search box into the product list, but only when the
        /// list has rows.
        /// </summary>
        private void txtsearchNameOrCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    if (dgvProduct.Rows.Count > 0) dgvProduct.Focus();
                }
            }
            catch (Exception Ex)
            {
            }

        }
        /// <summary>
        /// Searches for the free item as the user types. With fewer than 3 characters, such as
        /// "ab", both FOC popups are hidden and no query runs.
        /// </summary>
        private void txtFOCItemSearch_TextChanged(object sender, System.EventArgs e)
        {
            System.Data.DataTable DT = new System.Data.DataTable();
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
                    // The second argument follows chkFOCCode: unchecked passes false and checked
                    // passes true for the same text.
                    DT = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtFOCItemSearch.Text, false);
                    // ToTable(true, ...) keeps distinct rows over ProductID, Barcode and Product.
                    // Two result rows that agree in all three columns appear as one entry.
                    dgvFOCProduct.DataSource = DT.DefaultView.ToTable(true, new string[] { "ProductID", "Barcode", "Product" });

                }
                else
                {
                    DT = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtFOCItemSearch.Text, true);
                    dgvFOCProduct.DataSource = DT.DefaultView.ToTable(true, new string[] { "ProductID", "Barcode", "Product" });
                }

                pnlFOCProduct.Top = txtFOCItemSearch.Bottom;
                pnlFOCProduct.Left = txtFOCItemSearch.Left;
                // Each qualifying keystroke re-shows the product list and hides any batch popup
                // left from an earlier selection.
                pnlFOCProduct.Visible = dgvFOCProduct.Visible = true;
                dgvFOCProductBatch.Visible = false;
                pnlFOCProductBatch.Visible = false;
                pnlFOCProduct.BringToFront();
                // ProductID stays in the data source for dgvFOCProduct_KeyDown to read but is
                // hidden from view.
                dgvFOCProduct.Columns["ProductID"].Visible = false;
                dgvFOCProduct.Columns["Product"].Width = 230;
                dgvFOCProduct.Columns["Barcode"].Width = 90;
            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Works like LoadProductBatchGrid but binds dgvFOCProductBatch. The grid is not cleared
        /// before the fetch, so if the call throws, the previously bound batches stay in the grid.
        /// </summary>
        bool LoadFOCProductBatchGrid(long ProductID)
        {
            try
            {
                System.Data.DataSet DS = new System.Data.DataSet();
                DS = new IxdeNex.Masters.Products().GetProductBatchSearchDetails(ProductID);
                System.Data.DataTable DT = new System.Data.DataTable();
                DT = DS.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    dgvFOCProductBatch.DataSource = DT;
                    dgvFOCProductBatch.Left = 0;
                    dgvFOCProductBatch.Columns["ItemBatchID"].Visible = false;
                    dgvFOCProductBatch.Columns["StdSalesPrice"].Visible = false;
                    return true;
                }
                else
                {
                    dgvFOCProductBatch.DataSource = null;
                }
            }
            catch (Exception Ex)
            {

            }
            return false;
        }
        /// <summary>
        /// Enter on the FOC product list clears the FOC fields first, so a product without batches
        /// leaves them empty. It then sets lblQtyItem and opens the batch popup below
        /// txtFOCItemSearch when batches exist.
        /// </summary>
        private void dgvFOCProduct_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    ClearFOCControls();
                    if (dgvFOCProduct.Rows.Count > 0)
                    {
                        long ProductID = 0;
                        ProductID = System.Convert.ToInt64(dgvFOCProduct.CurrentRow.Cells["ProductID"].Value);
                        lblQtyItem.Text = dgvFOCProduct.CurrentRow.Cells["Product"].Value.ToString();
                        LoadFOCProductBatchGrid(ProductID);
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
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Enter on a FOC batch copies its IDs, barcode, unit and prices into the form. It then
        /// closes the popup and moves focus to btnBuyOneGetFree. QtyItemBatchID is the value
        /// Validate checks for duplicates.
        /// </summary>
        private void dgvFOCProductBatch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // ItemBatchID and StdSalesPrice are hidden columns, but their cell values are
                    // still read here.
                    QtyItemBatchID = System.Convert.ToInt64(dgvFOCProductBatch.CurrentRow.Cells["ItemBatchID"].Value.ToString());
                    txtQtyBarcode.Text = dgvFOCProductBatch.CurrentRow.Cells["Barcode"].Value.ToString();
                    QUnitID= System.Convert.ToInt64(dgvFOCProductBatch.CurrentRow.Cells["UnitID"].Value.ToString());
                    txtQUnit.Text = dgvFOCProductBatch.CurrentRow.Cells["Unit"].Value.ToString();
                    lblQstdSalesPrice.Text = dgvFOCProductBatch.CurrentRow.Cells["StdSalesPrice"].Value.ToString();
                    lblQStdPurchasePrice.Text = dgvFOCProductBatch.CurrentRow.Cells["PurchasePrice"].Value.ToString();                 
                    pnlFOCProductBatch.Visible = false;
                    btnBuyOneGetFree.Focus();
                }
            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// The Down arrow moves focus from the FOC search box into the FOC product list when the
        /// list has rows.
        /// </summary>
        private void txtFOCItemSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    if (dgvFOCProduct.Rows.Count > 0) dgvFOCProduct.Focus();
                }
            }
            catch (Exception Ex)
            {
            }

        }
        /// <summary>
        /// Returns false, with a message, when no quantity scheme is selected. It also returns
        /// false when Sp_CheckQDiscountExists reports a positive Count for the selected scheme, the
        /// chosen FOC batch and the current branch. In all other cases it returns true, including
        /// when the lookup throws, because the catch falls through to the final return.
        /// </summary>
        bool Validate()
        {
            try
            {
                if (cbQtyScheme.SelectedIndex == -1)
                {
                    ZenbeVia.General.ShowMessageBox("Please Select Qty Scheme", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                System.Data.DataSet DS = new System.Data.DataSet();
                // The stored procedure takes named parameters as name/value pairs in a
                // two-dimensional array.
                var Params = new object[,] { { "@SchemeID", System.Convert.ToInt64(cbQtyScheme.SelectedValue) }
                    , { "@ProductBatchID", QtyItemBatchID }, { "@BranchID", ZenbeVia.General.BRANCHID } };
                DS = ZenbeVia.DB.ExecuteQuery_SP("Sp_CheckQDiscountExists", Params);
                // Only the Count column of the first row of the first table is read. For example,
                // a Count of 1 means the batch is already linked to this scheme.
                if (System.Convert.ToInt32(DS.Tables[0].Rows[0]["Count"].ToString()) > 0)  
                {
                    ZenbeVia.General.ShowMessageBox("Already Item Linked", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

            }
            catch (Exception)
            {
            }
            return true;
        }

        private void label15_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Enter resolves a scanned gift barcode to a batch and selects its product in cbItemName.
        /// GiftProductBatchID is reset to 0 first, so an empty, non-numeric or unknown barcode
        /// leaves it at 0.
        /// </summary>
        private void txtGiftBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if(e.KeyCode == Keys.Return)
                {
                    GiftProductBatchID = 0;
                    if (txtGiftBarcode.Text != "" && txtGiftBarcode.Text != null)
                    {
                        long GiftBarcode;
                        // Both checks must pass. The text must evaluate above zero and parse as a
                        // long, so "00123" becomes 123 and "12a" is rejected.
                        if (General.Val(txtGiftBarcode.Text) > 0 && long.TryParse(txtGiftBarcode.Text, out GiftBarcode))
                        {
                            DataSet DS = new DataSet();
                            // The parsed long is placed into the query, so the barcode is compared
                            // as a number. When several batches match, only the first returned row
                            // is used.
                            DS = DB.ExecuteQuery("select ItemBatchID,ProductID from tbpItemBatch (NoLock) where Barcode=" + GiftBarcode );
                            if(DS.Tables[0].Rows.Count > 0)
                            {
                                string ScannedBarcode = txtGiftBarcode.Text;
                                GiftProductBatchID = System.Convert.ToInt64(DS.Tables[0].Rows[0]["ItemBatchID"].ToString());
                                // Setting the product raises SelectedIndexChanged, which may
                                // replace the batch ID and barcode, so the scanned ones are put
                                // back afterwards.
                                cbItemName.SelectedValue= System.Convert.ToInt64(DS.Tables[0].Rows[0]["ProductID"].ToString());
                                GiftProductBatchID = System.Convert.ToInt64(DS.Tables[0].Rows[0]["ItemBatchID"].ToString());
                                txtGiftBarcode.Text = ScannedBarcode;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one rethrows, so a database or conversion error
                // here reaches the caller.
                throw;
            }
        }

    }
}
