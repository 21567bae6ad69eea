/*
 * Handles three till tasks on the POS sale grid: voiding scanned items, editing the quantity of a
 * clicked row, and adding items that have no barcode by picking a product and then a batch.
 * VoidItems is run when Enter is pressed in the void box, and each attempt is followed by
 * CloneData. dgvInventory_CellClick fills the entry boxes and sets isCellclick, and ChangeQty
 * reads that flag to choose between editing that row and looking up a new product. The product
 * picker reads the cached dsProducts when it has a table, and its filtered copy in dtNBCitems
 * feeds the search box. The on-screen keys type into General.ActiveTouchTextBox.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Voids one unit of the first grid row whose barcode matches txtVoidBarcode. It may delete
        /// the row or lower its quantity, then refreshes the grid summary and the totals. An empty
        /// void box does nothing.
        /// </summary>
        private void VoidItems()
        {
            if (txtVoidBarcode.Text != "")
            {
                // The authorisation step runs only when SpanAPI.dll is absent from the
                // executable's folder and SetAuthorizationinSales is on.
                string gFileName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\SpanAPI.dll";
                System.IO.FileInfo fi = new System.IO.FileInfo(gFileName);
                if (!fi.Exists)
                {
                    if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales == true)
                    {
                        // IsAuthorised is cleared before the dialog opens, so only a value set
                        // during this dialog lets the void go on; otherwise the method returns
                        // with nothing changed.
                        IsAuthorised = false;
                        string info = "Void Barcode - " + txtVoidBarcode.Text.ToString();
                        frmAuthorisations frmAuthorisations = new frmAuthorisations(this, info, "cmdVoidBarcode");
                        frmAuthorisations.ShowDialog();
                        if (IsAuthorised == false)
                            return;
                    }
                }
                if (CheckGridForItem())
                {
                    bool Found = false;
                    // Each Enter voids a single unit; scanning the same barcode three times takes
                    // three units off.
                    double voidqty = 1;
                    string barcode = txtVoidBarcode.Text;
                    for (int i = 0; i < dgvInventory.Rows.Count; i++)
                    {
                        // The search stops at the first row with an empty barcode, so rows after a
                        // blank row are never matched.
                        if ((dgvInventory.Rows[i].Cells["barcode"].FormattedValue.ToString()) == "")
                        {
                            break;
                        }
                        if (((dgvInventory.Rows[i].Cells["barCode"].Value.ToString()).Trim()) == (txtVoidBarcode.Text.Trim()))
                        {
                            Found = true;

                            // A row for a claimed gift with positive quantity is removed whole
                            // instead of being lowered by one.
                            if ((string)(dgvInventory.Rows[i].Cells["chkIsGiftClaimed"].FormattedValue) == "True" && General.Val(dgvInventory.Rows[i].Cells["qty"].Value) > 0)
                            {
                                // After a delete, the void panel stays open for the next scan only
                                // if the grid still has rows; otherwise focus goes back to the
                                // main barcode box.
                                DeleteRow(i, false);
                                HideAllPanels();
                                if (CheckGridForItem())
                                {
                                    pnlVoidItem.Visible = true;
                                    txtVoidBarcode.Focus();
                                }
                                else
                                {
                                    txtBarcode.Focus();
                                }
                                // The summary row is switched on just long enough to be
                                // recalculated and then hidden again; every path that changes the
                                // grid repeats this before CalculateTotal.
                                dgvInventory.ShowAutoSummary = true;
                                dgvInventory.CalculateAutoSummary();
                                dgvInventory.ShowAutoSummary = false;
                                CalculateTotal();
                                txtVoidBarcode.Text = "";
                                return;
                            }
                            else if (General.Val(dgvInventory.Rows[i].Cells["qty"].Value) > 0 && (General.Val(dgvInventory.Rows[i].Cells["qty"].Value) - voidqty) > 0)
                            {
                                // A void record is saved only for the SALESBILL voucher type. It
                                // holds the item ID, one unit, the transaction date, the voucher
                                // number parsed as Int64, the prefix, "POS" and price × 1. The
                                // delete branches don't make this call.
                                if (VOUCHERTYPE == "SALESBILL")
                                {
                                    General.SaveVoidItems(Convert.ToInt64(General.Val(dgvInventory.Rows[i].Cells["ItemID"].FormattedValue.ToString())),
                                voidqty, dtpTransDate.Value.Date,
                                Convert.ToInt64(lblVoucherNum.Text), lblVchrPrefix.Text, "POS",
                                General.Val(dgvInventory.Rows[i].Cells["Price"].FormattedValue.ToString()) * (voidqty));
                                }

                                // The new quantity is written back as a string, then
                                // CalculateRowAmount recomputes that row's amount by its index.
                                dgvInventory.Rows[i].Cells["qty"].Value =
                                    (General.Val(dgvInventory.Rows[i].Cells["qty"].Value) - voidqty).ToString();
                                CalculateRowAmount(i);
                                dgvInventory.ShowAutoSummary = true;
                                dgvInventory.CalculateAutoSummary();
                                dgvInventory.ShowAutoSummary = false;
                                CalculateTotal();
                                txtVoidBarcode.Text = "";
                                txtVoidBarcode.Focus();
                                return;
                            }
                            else
                            {
                                // Reached when the quantity is 1 or less, or is a fraction that
                                // would not stay above zero; the row is removed just as in the
                                // gift branch.
                                DeleteRow(i, false);
                                HideAllPanels();
                                if (CheckGridForItem())
                                {
                                    pnlVoidItem.Visible = true;
                                    txtVoidBarcode.Focus();
                                }
                                else
                                {
                                    txtBarcode.Focus();
                                }
                                dgvInventory.ShowAutoSummary = true;
                                dgvInventory.CalculateAutoSummary();
                                dgvInventory.ShowAutoSummary = false;
                                CalculateTotal();
                                txtVoidBarcode.Text = "";
                                return;
                            }
                        }
                    }
                    // When no row matches, a sound is played; the message box appears only if
                    // starting the sound throws.
                    if (Found == false)
                    {
                        bool isplayed = false;
                        try
                        {
                            // The sound file is looked up in the current working directory, not
                            // the executable folder used for the DLL check above.
                            string path = System.Environment.CurrentDirectory.ToString() + "\\BriterelERP.wav";
                            System.Media.SoundPlayer player = new System.Media.SoundPlayer(path);
                            player.Play();
                            isplayed = true;
                        }
                        catch (Exception ex)
                        { }
                        if (isplayed == false)
                        {
                            // The void box is cleared in both cases so the next scan starts empty.
                            General.ShowMessageBox("Item Not found", "Add Item", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        txtVoidBarcode.Text = "";
                    }

                }

            }

        }

        #region Button Events
        /// <summary>
        /// Opens or closes the void panel. With a claimed gift and GiftOnBilling on,
        /// giftchecker(false) must return true first.
        /// </summary>
        private void btnVoidItem_Click(object sender, EventArgs e)
        {
            if (this.GiftClaimed == true)
            {
                if (ZenbeVia.Settings.InventorySettings.GiftOnBilling)
                {
                    bool res = giftchecker(false);
                    if (res == false)
                        return;
                }

            }
            // The panel opens only when the grid has items; opening hides other panels and clears
            // the void box for a fresh scan.
            if (CheckGridForItem())
            {
                if (pnlVoidItem.Visible == false)
                {
                    HideAllPanels();
                    pnlVoidItem.Visible = true;
                    ShowPanel(pnlVoidItem);
                    txtVoidBarcode.Text = "";
                    txtVoidBarcode.Focus();
                }
                else
                {
                    pnlVoidItem.Visible = false;
                    txtBarcode.Focus();
                }
            }
            else
            {
                General.ShowMessageBox("Please! Select Item", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Returns false only when RowNumber is 0, and then also moves focus to the barcode box; an
        /// exception while reading RowNumber is swallowed and gives true.
        /// </summary>
        private bool CheckGridForItem()
        {
            try
            {
                if (RowNumber == 0)
                {
                    txtBarcode.Focus();
                    return false;
                }
            }
            catch (Exception ex) { }

            return true;
        }
        /// <summary>
        /// Enter runs a void, and SuppressKeyPress keeps the key from reaching the text box.
        /// CloneData(false) runs afterwards whether or not anything was voided.
        /// </summary>
        private void txtVoidBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                VoidItems();
                e.Handled = true;
                e.SuppressKeyPress = true;
                CloneData(false);
            }
        }

        /// <summary>
        /// Loads the clicked sale row into txtBarcode and txtQty for editing and sets isCellclick
        /// so ChangeQty edits this row instead of adding a product.
        /// </summary>
        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // The clicked cell is made read-only so a click can't start typing straight into the
            // grid; edits go through txtQty.
            dgvInventory.CurrentCell.ReadOnly = true;
            // The boxes are reset first, so a click on a header or on an empty row leaves barcode
            // blank and qty at 1.
            txtBarcode.Text = "";
            txtQty.Text = "1";
            try
            {
                // Column index -1 is the row header, which is ignored.
                if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name != "")
                    {
                        // A row with an empty itemID is not a sale line; focus returns to barcode
                        // and isCellclick is cleared.
                        if (dgvInventory.CurrentRow.Cells["itemID"].Value.ToString() != "")
                        {
                            Calculate();

                            // A claimed gift with positive quantity can't be edited, and the
                            // method returns before isCellclick is set.
                            if ((string)(dgvInventory.CurrentRow.Cells["chkIsGiftClaimed"].Value) == "True" && Convert.ToInt32(dgvInventory.CurrentRow.Cells["qty"].Value) > 0)
                            {
                                General.ShowMessageBox("Gift Product Cannot be Edited", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                txtBarcode.Focus();
                                return;
                            }
                            // With BlockQtyChangeOptionInPOS on, txtBarcode stays empty.
                            // txtQty_KeyDown then only refocuses the barcode box and ChangeQty
                            // does nothing, so the quantity can't be changed.
                            if (ZenbeVia.Settings.InventorySettings.BlockQtyChangeOptionInPOS)
                            { }
                            else
                                txtBarcode.Text = dgvInventory.CurrentRow.Cells["barcode"].Value.ToString();

                            txtQty.Text = dgvInventory.CurrentRow.Cells["qty"].Value.ToString();
                            lblProductName.Text = dgvInventory.CurrentRow.Cells["barCode"].Value.ToString();
                            SelectedProductBatchID = dgvInventory.CurrentRow.Cells["batchid"].Value.ToString();
                            LoadUnitofSelectedProducts();
                            txtQty.IsTextSelected = true;
                            txtQty.Focus();
                            // isCellclick and LastSelectedRowNumber record the row being edited
                            // until ChangeQty finishes.
                            isCellclick = true;
                            LastSelectedRowNumber = dgvInventory.CurrentRow.Index;
                        }
                        else
                        {
                            txtBarcode.Focus();
                            isCellclick = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading the row clears isCellclick, so a later Enter is
                // treated as a new product entry.
                isCellclick = false;
            }
        }
        /// <summary>
        /// Enter with an empty barcode box only moves focus; otherwise ChangeQty runs.
        /// CloneData(false) follows in both cases, and every exception is swallowed.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (txtBarcode.Text == "")
                    {
                        txtBarcode.Focus();
                    }
                    else
                    {
                        ChangeQty();
                    }
                    CloneData(false);
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Works in two modes chosen by isCellclick: it sets the clicked row's quantity to txtQty,
        /// or it loads txtBarcode as a new product. Every exception is swallowed, which ends the
        /// method with whatever was already changed.
        /// </summary>
        private void ChangeQty()
        {
            try
            {
                if (txtBarcode.Text != "")
                {

                    // With a claimed gift and GiftOnBilling on, giftchecker(false) must pass
                    // before either mode runs.
                    if (this.GiftClaimed == true)
                    {

                        if (ZenbeVia.Settings.InventorySettings.GiftOnBilling)
                        {
                            bool res = giftchecker(false);

                            if (res == false)
                                return;
                        }
                    }

                    if (isCellclick)
                    {
                        // Quantities above 999 need a Yes on the prompt; any other answer leaves
                        // the row unchanged.
                        if (General.Val(txtQty.Text) > 999)
                        {
                            if (!(General.ShowMessageBox("You have entered a Quantity greater than Maximum limit of 999 and this may result extra time taken to prepare a bill."
                                  , "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes))
                            {
                                return;
                            }
                        }
                        // Checked again here because the row can still be current after the click:
                        // a claimed gift row keeps its quantity, and the box is reset to 1.
                        if (dgvInventory.CurrentRow.Cells["chkisgiftclaimed"].FormattedValue.ToString().ToUpper() == "TRUE")
                        {
                            General.ShowMessageBox("Cannot edit different quantity for claimed gift item", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            txtQty.Text = "1";
                            txtBarcode.Focus();
                            return;
                        }

                        if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                        {
                            if (Convert.ToDouble("" + dgvInventory.CurrentRow.Cells["qty"].Value?.ToString()) > Convert.ToDouble("" + txtQty.Text))
                            {
                                this.IsAuthorised = false;
                                string info = "Edit Qty -" + dgvInventory.CurrentRow.Cells["barcode"].Value?.ToString();
                                frmAuthorisations frmAuthorisations = new frmAuthorisations(this, info, "cmdBillDelete");
                                frmAuthorisations.ShowDialog();
                                if (this.IsAuthorised == false)
                                    return;
                            }
                        }
                        // The summary is switched on before the cell is written and is hidden
                        // again only after CalculateAutoSummary.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CurrentRow.Cells["qty"].Value = txtQty.Text;
                        // -1 is passed here, while VoidItems passes an explicit row index.
                        CalculateRowAmount(-1);
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        dgvInventory.ShowAutoSummary = false;
                        CalculateTotal();
                        // Clearing isCellclick and resetting the boxes means the next Enter is
                        // read as a new scan, not another edit.
                        isCellclick = false;
                        txtBarcode.Text = "";
                        txtQty.Text = "1";
                        txtBarcode.Focus();
                        double value = 0;
                        value = General.Val(txtQty.Text);
                        // "0" is prefixed so an empty price gives 0 and "25" gives 25; a price
                        // with a decimal point makes ToInt64 throw into the catch.
                        MinQty = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["Price"].FormattedValue.ToString());
                    }
                    else
                    {
                        // Not editing a row: the barcode box is loaded as a product, then qty
                        // resets to 1 and the barcode text is selected so the next scan replaces
                        // it.
                        LoadProductDetailsByAutoBarcode(false);
                        txtQty.Text = "1";
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            { }

        }

        #region for keyboard
        /// <summary>
        /// Opens the no-barcode product picker and fills it, or closes it together with the
        /// character keyboard.
        /// </summary>
        private void btnItemlookup_Click(object sender, EventArgs e)
        {
            if (pnlNonBarcodeItem.Visible == false)
            {
                HideAllPanels();
                pnlNonBarcodeItem.Visible = true;
                ShowPanel(pnlNonBarcodeItem);
                loadNonBarCodeItems();

            }
            else
            {
                pnlNonBarcodeItem.Visible = false;
                pnlChrKeyBoard.Visible = false;
            }

        }

        /// <summary>
        /// Fills the product picker from the cached dsProducts when it holds any table, otherwise
        /// from V3_ListProduct for the branch with showonlyShortCodeitems false. The table must
        /// have a PRODUCT column for the search filter and a ProductID column for selection.
        /// </summary>
        private void loadNonBarCodeItems()
        {
            DataSet dset = new DataSet();
            bool bql = false;
            object[,] param = {{"BranchID", General.BRANCHID},
                               {"showonlyShortCodeitems", bql}};
            try
            {
                if (dsProducts.Tables.Count > 0)
                {
                    dset = dsProducts;
                }
                else
                {
                    dset = DB.ExecuteQuery_SP("V3_ListProduct", param);
                }
                // An empty result leaves the grid and dtNBCitems as they were; otherwise the table
                // is bound, the first cell is selected and the table is kept for searching.
                if (dset.Tables[0].Rows.Count > 0)
                {
                    dgvNonBarCodeItem.DataSource = dset.Tables[0];
                    dgvNonBarCodeItem.Focus();
                    dgvNonBarCodeItem.CurrentCell = dgvNonBarCodeItem.Rows[0].Cells[0];
                    dtNBCitems = dset.Tables[0];
                }

            }
            catch (Exception ex)
            { }


        }

        /// <summary>
        /// Fills the dsProducts cache from x_POS_ListAllItems only when the first table has rows;
        /// an empty result or an error leaves the cache unchanged.
        /// </summary>
        private void LoadProducts()
        {
            DataSet dset = new DataSet();
            object[,] param = { { "BranchID", General.BRANCHID } };
            try
            {
                dset = DB.ExecuteQuery_SP("x_POS_ListAllItems", param);
                if (dset.Tables[0].Rows.Count > 0)
                {
                    dsProducts = dset;
                }
            }
            catch (Exception ex)
            { }

        }
        /// <summary>
        /// Lists the batches of one product for the branch and the preset warehouse.
        /// GetPresetWarehouseID runs first so PRESETWAREHOUSEID is current when the parameters are
        /// built.
        /// </summary>
        private void loadNonBarCodeBatchDetails(long productID)
        {
            DataSet dset = new DataSet();
            General.GetPresetWarehouseID();
            object[,] param = {{"BranchID", General.BRANCHID},
                               {"ProductId", productID},
                               {"warehouseID", General.PRESETWAREHOUSEID},
                               {"selectedbatchid" ,"" }};
            try
            {
                dset = DB.ExecuteQuery_SP("x_Sales_ListProductDetailsByProductID", param);
                if (dset.Tables[0].Rows.Count > 0)
                {
                    dgvNonBCBatch.DataSource = dset.Tables[0];
                    dgvNonBCBatch.Focus();
                    dgvNonBCBatch.CurrentCell = dgvNonBCBatch.Rows[0].Cells[0];
                    // With exactly one batch, no choice is needed: its barcode is put in the
                    // barcode box with qty 1, loaded as a product, and the panels close. With more
                    // batches the list is left for the user.
                    if (dset.Tables[0].Rows.Count == 1)
                    {
                        dgvNonBCBatch.CurrentCell.ReadOnly = true;
                        try
                        {

                            txtBarcode.Text = dgvNonBCBatch.CurrentRow.Cells["barcode"].FormattedValue.ToString();
                            txtQty.Text = "1";
                            LoadProductDetailsByAutoBarcode(false);
                            HideAllPanels();
                            pnlChrKeyBoard.Visible = false;
                            txtBarcode.Focus();
                            CloneData(false);
                        }
                        catch (Exception ex) { }
                    }
                }

            }
            catch (Exception ex)
            { }

        }

        #endregion

        #endregion
        private void btnHold_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A click on a product row opens its batch list, or closes the batch panel if it is
        /// already shown; the header row (index -1) is ignored.
        /// </summary>
        private void dgvNonBarCodeItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvNonBarCodeItem.CurrentCell.ReadOnly = true;
            try
            {
                if (e.RowIndex > -1)
                {
                    if (pnlNonBCBatch.Visible == false)
                    {

                        HideAllPanels();
                        pnlNonBCBatch.Visible = true;
                        ShowPanel(pnlNonBCBatch);

                        long productID = Convert.ToInt64(dgvNonBarCodeItem.CurrentRow.Cells["ProductID"].Value);
                        loadNonBarCodeBatchDetails(productID);
                    }
                    else
                    {
                        pnlNonBCBatch.Visible = false;
                    }
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Does the same as a click when Enter is pressed on the current product row.
        /// </summary>
        private void dgvNonBarCodeItem_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (pnlNonBCBatch.Visible == false)
                    {
                        HideAllPanels();
                        pnlNonBCBatch.Visible = true;
                        ShowPanel(pnlNonBCBatch);
                        long productID = Convert.ToInt64(dgvNonBarCodeItem.CurrentRow.Cells["productID"].Value);
                        loadNonBarCodeBatchDetails(productID);
                    }
                    else
                    {
                        pnlNonBCBatch.Visible = false;
                    }
                }
            }
            catch (Exception ex) { }
        }

        private void dgvNonBCBatch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

            }
        }

        /// <summary>
        /// Filters the picker by product name as the user types. The filtered view is copied to a
        /// new table and bound, while dtNBCitems keeps all rows.
        /// </summary>
        private void txtNonBCodeItemSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dv = dtNBCitems.DefaultView;
                DataTable dt = new DataTable();
                System.Text.StringBuilder search = new System.Text.StringBuilder();
                // Escapes the text for a DataView LIKE filter: [, ], * and % are wrapped in
                // brackets and a quote is doubled, so "50%" becomes PRODUCT like '%50[%]%'.
                foreach (char ch in txtNonBCodeItemSearch.Text)
                {
                    if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                        search.Append('[').Append(ch).Append(']');
                    else if (ch == '\'')
                        search.Append("''");
                    else
                        search.Append(ch);
                }
                dv.RowFilter = "PRODUCT like '%" + search.ToString() + "%'";
                dt = dv.ToTable();
                dgvNonBarCodeItem.DataSource = dt;
                // When nothing matches, Rows[0] throws and the catch leaves the empty grid bound;
                // the same catch covers dtNBCitems not yet being filled.
                dgvNonBarCodeItem.CurrentCell = dgvNonBarCodeItem.Rows[0].Cells[0];
            }
            catch (Exception ex)
            { }
        }

        private void btnCharacterKB_Click(object sender, EventArgs e)
        {

        }

        private void button18_Click(object sender, EventArgs e)
        {

        }

        private void button11_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows or hides the character keyboard; hiding it returns focus to the barcode box.
        /// </summary>
        private void btnCharacterKB_Click_1(object sender, EventArgs e)
        {
            pnlChrKeyBoard.Visible = !pnlChrKeyBoard.Visible;
            if (pnlChrKeyBoard.Visible == false)
                txtBarcode.Focus();
        }

        private void pnlChrKeyBoard_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shared handler for the on-screen keys, typing into whichever touch text box is active.
        /// </summary>
        private void btnKeyBoard_Click(object sender, EventArgs e)
        {
            try
            {
                // Selected text is cleared first, so a key press replaces the selection.
                if (General.ActiveTouchTextBox.IsTextSelected)
                {
                    General.ActiveTouchTextBox.Text = "";
                }
                else
                {
                    try
                    {
                        // A numeric box showing zero is cleared, so pressing 5 on "0" gives "5"
                        // and not "05".
                        if (General.Val(General.ActiveTouchTextBox.Text) == 0 && General.ActiveTouchTextBox.IsNumericTextBox)
                        {
                            General.ActiveTouchTextBox.Text = "";
                        }

                    }
                    catch (Exception ex) { }
                }
                // The "<" key passes an empty string to Append; every other key passes its
                // caption.
                if (((Button)sender).Text == "<")
                    General.ActiveTouchTextBox.Append("");
                else
                    General.ActiveTouchTextBox.Append(((Button)sender).Text);
                General.ActiveTouchTextBox.Focus();
                // The caret moves to the end so the next key press adds after the text just typed.
                General.ActiveTouchTextBox.Select(General.ActiveTouchTextBox.TextLength, 0);
            }
            catch (Exception ex) { }
        }
    }
}
