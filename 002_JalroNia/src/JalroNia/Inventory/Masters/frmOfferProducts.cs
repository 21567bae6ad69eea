/*
 * Maintains an offer that links an extra quantity of one main product batch, valid between two
 * dates, to a list of other product batches with their own quantities. The left-hand controls pick
 * the main batch by barcode, product code or dropdown. The right-hand controls pick offer batches,
 * which btnAdd appends to dgvOfferProducts. Both sides share the dgvProductBatches popup, and
 * Placing records which side it is serving. Choosing a main batch loads any saved offer for it and
 * switches to edit mode, and saving writes a master row and then its detail rows inside one
 * database transaction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmOfferProducts : ZenbeVia.Windows.Forms.Form
    {
        public frmOfferProducts()
        {
            InitializeComponent();
        }
        
        #region Variables
        /// <summary>
        /// Side the popup grid serves. LoadProductBatchByBarcode sets it to "LEFT" or "RIGHT", and
        /// any value other than "RIGHT", including the initial empty string, sends a popup choice
        /// to cbProductBatch.
        /// </summary>
        public string Placing = "";
        /// <summary>
        /// Number of filled offer rows in dgvOfferProducts. btnAdd fills the row at this index,
        /// RemoveCol clicks lower it, loading a saved offer rebuilds it, and btnSave_Click saves
        /// rows 0 to Row-1 only.
        /// </summary>
        int Row = 0;
        /// <summary>
        /// Master id of the offer loaded in cbProductBatch_SelectedIndexChanged. The edit branch of
        /// the save and btnDelete_Click use it, and ClearControlls resets it to 0.
        /// </summary>
        public long OfferProductMasterID=0;
        /// <summary>
        /// True once a saved offer was loaded for the chosen main batch; it selects the update
        /// branch of btnSave_Click.
        /// </summary>
        public bool IsEdit = false;
        /// <summary>
        /// Last product-code search result, which txtCode_TextChanged binds to the popup grid.
        /// </summary>
        DataSet dsProducts = new DataSet();
        #endregion

        #region Function

        #endregion

        #region Events
        private void frmOfferProducts_Load(object sender, EventArgs e)
        {
            Products objProduct = new Products();
            // Both dropdowns are filled by the same loader, so SelectedValue on either side is
            // read as a ProductBatchID.
            objProduct.LoadProductBatchesToDropdown(ref cbProductBatch);
            objProduct.LoadProductBatchesToDropdown(ref cbProductBatchOffer);
            // Gives btnAdd a row at index 0 to fill. The first add grows the grid to rows 0 and 1,
            // fills row 0 and leaves row 1 blank.
            dgvOfferProducts.Rows.Add(1);
        }
        /// <summary>
        /// Return repeats the lookup for the main side. Down moves focus into the popup grid, so
        /// the user can pick a batch with the arrow keys and Return.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoadProductBatchByBarcode(txtBarcode.Text, "LEFT");
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (dgvProductBatches.Visible)
                {
                    dgvProductBatches.Focus();
                }
            }
        }
        /// <summary>
        /// Looks up batches by barcode and resolves them for one side. Several matches open the
        /// popup grid beside that side's controls, exactly one match is selected in that side's
        /// dropdown, and no match changes nothing. Any exception is swallowed, so typing raises no
        /// error.
        /// </summary>
        private void LoadProductBatchByBarcode(string Barcode, string Place)
        {
            try
            {
                // Recorded before the lookup so that a later Return in the popup grid knows which
                // dropdown to fill.
                Placing = Place;
                DataSet ds = new DataSet();
                ds = new Products().LoadProductBatchesByBarcode(Barcode);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 1)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];
                        dgvProductBatches.Visible = true;
                        // The offer side sits lower on the form, so the grid opens at y 204 there
                        // and at y 102 for the main side.
                        if (Place == "RIGHT")
                        {
                            dgvProductBatches.Location = new Point(2, 204);
                            dgvProductBatches.Width = 450;
                            dgvProductBatches.BringToFront();
                        }
                        else
                        {
                            dgvProductBatches.Location = new Point(2, 102);
                            dgvProductBatches.Width = 450;
                            dgvProductBatches.BringToFront();
                        }
                    }
                    else
                    {
                        if (Place == "RIGHT")
                        {
                            // A single match needs no choice: setting SelectedValue selects the
                            // batch, and the popup is hidden.
                            cbProductBatchOffer.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductBatchID"].ToString());
                            dgvProductBatches.Visible = false;
                        }
                        else
                        {
                            // Setting the main dropdown fires cbProductBatch_SelectedIndexChanged
                            // when the selection changes, which reloads any saved offer for this
                            // batch.
                            cbProductBatch.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductBatchID"].ToString());
                            dgvProductBatches.Visible = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Uses the same keys as txtBarcode_KeyDown, but for the offer side.
        /// </summary>
        private void txtBarcodeOffer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoadProductBatchByBarcode(txtBarcodeOffer.Text, "RIGHT");
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (dgvProductBatches.Visible)
                {
                    dgvProductBatches.Focus();
                }
            }
        }
        /// <summary>
        /// Runs the lookup on every change of text, so a scanned or pasted barcode resolves without
        /// pressing Return.
        /// </summary>
        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            LoadProductBatchByBarcode(txtBarcode.Text, "LEFT");
        }
        private void txtBarcodeOffer_TextChanged(object sender, EventArgs e)
        {
            LoadProductBatchByBarcode(txtBarcodeOffer.Text, "RIGHT");
        }
        /// <summary>
        /// Appends the chosen offer batch with its quantity. It needs a selection in
        /// cbProductBatchOffer and a quantity above zero. It reads the product name and both
        /// barcodes through LoadProductBatchesByID, writes them into the row at index Row, then
        /// resets the offer inputs for the next entry.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cbProductBatchOffer.SelectedIndex > -1)
            {
                if (Convert.ToInt32(txtQtyOffer.Text) > 0)
                {
                    // The grid gains a row before index Row is filled. That index therefore exists
                    // both after Load (the blank row) and after a saved offer was loaded (the row
                    // just added).
                    dgvOfferProducts.Rows.Add(1);
                    DataSet ds1 = new DataSet();
                    ds1 = new Products().LoadProductBatchesByID(Convert.ToInt64(cbProductBatchOffer.SelectedValue.ToString()));
                    dgvOfferProducts.Rows[Row].Cells["Product"].Value = ds1.Tables[0].Rows[0]["Product"].ToString();
                    dgvOfferProducts.Rows[Row].Cells["AutoBarcode"].Value = ds1.Tables[0].Rows[0]["AutoBarcode"].ToString();
                    dgvOfferProducts.Rows[Row].Cells["MannualBarcode"].Value = ds1.Tables[0].Rows[0]["MannualBarcode"].ToString();
                    dgvOfferProducts.Rows[Row].Cells["ProductBatchID"].Value = ds1.Tables[0].Rows[0]["ProductBatchID"].ToString();
                    dgvOfferProducts.Rows[Row].Cells["Qty"].Value = txtQtyOffer.Text;
                    txtQtyOffer.Text = "0";
                    txtBarcodeOffer.Text = "";
                    // Clearing the selection forces a fresh choice, so pressing Add again without
                    // one shows the select message.
                    cbProductBatchOffer.SelectedIndex = -1;
                    // Counts the filled row so that btnSave_Click includes it.
                    Row = Row + 1;
                    btnSave.Enabled = true;
                    txtBarcodeOffer.Focus();
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Pleae Enter Qty. for Offer.", ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }

            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please Select Offer.", ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Return picks the current popup row. Its ProductBatchID selects the batch on the side
        /// named by Placing, the grid hides, and focus moves to that side's quantity box. Errors,
        /// such as there being no current row, are swallowed.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (Placing == "RIGHT")
                    {
                        cbProductBatchOffer.SelectedValue = Convert.ToInt64(dgvProductBatches.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                        dgvProductBatches.Visible = false;
                        txtQtyOffer.Focus();
                    }
                    else
                    {
                        cbProductBatch.SelectedValue = Convert.ToInt64(dgvProductBatches.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                        dgvProductBatches.Visible = false;
                        txtQty.Focus();
                    }
                }
                catch (Exception)
                {
                }
                
            }
        }
        private void dgvProductBatches_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControlls();
        }
        /// <summary>
        /// Returns the form to a new, unsaved offer: it leaves edit mode, forgets the master id,
        /// empties the inputs and both dropdowns, and disables Delete.
        /// </summary>
        private void ClearControlls()
        {
            IsEdit = false;
            OfferProductMasterID = 0;
            txtBarcode.Text = "";
            txtBarcodeOffer.Text = "";
            txtCode.Text = "";
            txtQty.Text = "0";
            txtQtyOffer.Text = "0";
            // Clearing the main dropdown fires cbProductBatch_SelectedIndexChanged when it held a
            // selection, which empties the offer grid and sets Row to 0.
            cbProductBatch.SelectedIndex = -1;
            cbProductBatchOffer.SelectedIndex = -1;
            dgvOfferProducts.Rows.Clear();
            dgvProductBatches.Visible = false;
            btnDelete.Enabled = false;
            // Rows of a data-bound grid cannot be cleared directly and throw, so the exception is
            // ignored; the popup is already hidden.
            try
            {
                dgvProductBatches.Rows.Clear();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// A click in the RemoveCol link column drops that row and lowers Row by one, keeping the
        /// save loop bound equal to the number of filled rows. For example, with three filled rows,
        /// removing the second leaves Row at 2 and moves the former third row to index 1.
        /// </summary>
        private void dgvOfferProducts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvOfferProducts.Columns[e.ColumnIndex].Name == "RemoveCol")
                {
                    dgvOfferProducts.Rows.RemoveAt(e.RowIndex);
                    Row = Row - 1;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Saves the offer and first requires a main batch and an extra quantity above zero. A new
        /// offer creates the master through PosOfferProductAddEdit_Master and then one detail for
        /// each grid row with a positive Qty. An edit passes the known master id, deletes all
        /// stored details and writes the grid again, so the grid fully replaces them. A master id
        /// of zero or less, or any exception, rolls back.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cbProductBatch.SelectedIndex > -1)
            {
                if (Convert.ToInt64(txtQty.Text) > 0)
                {
                    if (!IsEdit)
                    {
                        try
                        {
                            DB.BeginTrans(DB.GetDBName());
                            Object[,] Parms = { { "@plngBranchID", General.BRANCHID }, { "@plngProductBatchID", cbProductBatch.SelectedValue }, { "@pintQty", txtQty.Text }, { "@pFromDate", dtpFromDate.Value }, { "@pToDate", dtpToDate.Value }, { "@plngUserID", General.USERID } };
                            // The returned master id is held in this local, and each detail row
                            // links to it through @plngMasterID.
                            long OfferProductMasterID = Convert.ToInt64(DB.ExecuteScalar_SP("PosOfferProductAddEdit_Master", Parms));
                            if (OfferProductMasterID > 0)
                            {
                                // Only the first Row grid rows are read, so the blank row left by
                                // btnAdd is not converted.
                                for (int i = 0; i < Row; i++)
                                {
                                    string x = dgvOfferProducts.Rows[i].Cells["Qty"].Value.ToString();
                                    if (Convert.ToDouble(dgvOfferProducts.Rows[i].Cells["Qty"].Value.ToString()) > 0)
                                    {
                                        Object[,] Parms1 = { { "@plngBranchID", General.BRANCHID }, { "@plngMasterID", OfferProductMasterID }, { "@plngProductBatchID", dgvOfferProducts.Rows[i].Cells["ProductBatchID"].Value.ToString() }, { "@pintQty", dgvOfferProducts.Rows[i].Cells["Qty"].Value.ToString() } };
                                        DB.ExecuteScalar_SP("PosOfferProductAddEdit_Detail", Parms1);
                                    }
                                }
                                // The commit comes only after every detail row is written, so a
                                // failure in any of them rolls back the master too.
                                DB.CommitTrans();
                                // Clearing after the commit also resets edit mode, so the next
                                // save creates a new offer unless a saved batch is chosen again.
                                ClearControlls();
                            }
                            else
                            {
                                ZenbeVia.General.ShowMessageBox("Something Missing.", ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                DB.RollbackTrans();
                            }
                        }
                        catch (Exception)
                        {
                            DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        try
                        {
                            DB.BeginTrans(DB.GetDBName());
                            // Calls the same master procedure as a new offer, with
                            // @plngOfferProductMasterID added for the loaded offer.
                            Object[,] Parms = { { "@plngOfferProductMasterID", OfferProductMasterID }, { "@plngBranchID", General.BRANCHID }, { "@plngProductBatchID", cbProductBatch.SelectedValue }, { "@pintQty", txtQty.Text }, { "@pFromDate", dtpFromDate.Value }, { "@pToDate", dtpToDate.Value }, { "@plngUserID", General.USERID } };
                            long SavedMasterID = Convert.ToInt64(DB.ExecuteScalar_SP("PosOfferProductAddEdit_Master", Parms));
                            if (SavedMasterID > 0)
                            {
                                Object[,] Parms2 = { { "@pintBranchID", General.BRANCHID }, { "@plngOfferProductMasterID", OfferProductMasterID } };
                                // Deletes every stored detail of this master before the loop
                                // re-inserts the grid, so removed rows disappear and changed
                                // quantities replace the old ones.
                                DB.ExecuteQuery_SP("PosOfferProductDetailDeleteByMasterID", Parms2);
                                for (int i = 0; i < Row; i++)
                                {
                                    string x = dgvOfferProducts.Rows[i].Cells["Qty"].Value.ToString();
                                    if (Convert.ToDouble(dgvOfferProducts.Rows[i].Cells["Qty"].Value.ToString()) > 0)
                                    {
                                        Object[,] Parms1 = { { "@plngBranchID", General.BRANCHID }, { "@plngMasterID", OfferProductMasterID }, { "@plngProductBatchID", dgvOfferProducts.Rows[i].Cells["ProductBatchID"].Value.ToString() }, { "@pintQty", dgvOfferProducts.Rows[i].Cells["Qty"].Value.ToString() } };
                                        DB.ExecuteScalar_SP("PosOfferProductAddEdit_Detail", Parms1);
                                    }
                                }
                                DB.CommitTrans();
                                ClearControlls();
                            }
                            else
                            {
                                ZenbeVia.General.ShowMessageBox("Something Missing.", ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                DB.RollbackTrans();
                            }
                        }
                        catch (Exception)
                        {
                            DB.RollbackTrans();
                        }
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Extra Qty. is Null, Please Add", ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtQty.Focus();
                }

            }
            else
            {
                ZenbeVia.General.ShowMessageBox("PLease Select Product For Extra QTY.", ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbProductBatch.Focus();
            }
        }
        private void closeButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Loads the saved offer of the chosen main batch, if there is one. The grid and Row are
        /// reset first. When PosOfferProductDetailGetBy_ProducBatchID returns rows, the first row
        /// supplies the extra quantity, dates and master id, each row becomes one grid row, and the
        /// form enters edit mode with Delete enabled. Errors are swallowed.
        /// </summary>
        private void cbProductBatch_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvOfferProducts.Rows.Clear();
            Row = 0;
            try
            {
                Object[,] Parms = { { "@pintBranchID", General.BRANCHID }, { "@plngProductBatchID", cbProductBatch.SelectedValue } };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("PosOfferProductDetailGetBy_ProducBatchID", Parms);
                int Count = ds.Tables[0].Rows.Count;
                if (Count > 0)
                {
                    btnDelete.Enabled = true;
                    IsEdit = true;
                    txtQty.Text = ds.Tables[0].Rows[0]["ExtraQty"].ToString();
                    // The dates are assigned as text, so the pickers parse the stored values from
                    // their string form.
                    dtpFromDate.Text = ds.Tables[0].Rows[0]["StartDate"].ToString();
                    dtpToDate.Text = ds.Tables[0].Rows[0]["EndDate"].ToString();
                    OfferProductMasterID = Convert.ToInt64(ds.Tables[0].Rows[0]["OfferProductMasterID"].ToString());
                    for (int i = 0; i < Count; i++)
                    {
                        dgvOfferProducts.Rows.Add(1);
                        dgvOfferProducts.Rows[i].Cells["Product"].Value = ds.Tables[0].Rows[i]["Product"].ToString();
                        dgvOfferProducts.Rows[i].Cells["ProductBatchID"].Value = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                        dgvOfferProducts.Rows[i].Cells["AutoBarcode"].Value = ds.Tables[0].Rows[i]["AutoBarcode"].ToString();
                        dgvOfferProducts.Rows[i].Cells["MannualBarcode"].Value = ds.Tables[0].Rows[i]["MannualBarcode"].ToString();
                        dgvOfferProducts.Rows[i].Cells["Qty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                        Row = Row + 1;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs PosOfferProductDetailDeleteByMasterID for the loaded master id and branch, then
        /// clears the form. The button is enabled only after a saved offer was loaded.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            Object[,] Parms = { { "@pintBranchID", General.BRANCHID }, { "@plngOfferProductMasterID", OfferProductMasterID } };
            DB.ExecuteQuery_SP("PosOfferProductDetailDeleteByMasterID", Parms);
            ClearControlls();
        }

        /// <summary>
        /// Searches batches by product code on each change of text and always opens the popup at
        /// the main-side position. Placing is not changed, so a Return in the popup goes to the
        /// side of the last barcode lookup, or to the main side before any lookup.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            dsProducts = new Products().LoadProductBatchesByPCode(txtCode.Text);
            dgvProductBatches.DataSource = dsProducts.Tables[0];
            dgvProductBatches.Visible = true;
            dgvProductBatches.Location = new Point(2, 102);
            dgvProductBatches.Width = 450;
            dgvProductBatches.BringToFront();
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (dgvProductBatches.Visible)
                {
                    dgvProductBatches.Focus();
                }
            }
        }

        /// <summary>
        /// Escape closes the popup grid without choosing a batch.
        /// </summary>
        private void frmOfferProducts_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
            {
                if (dgvProductBatches.Visible)
                {
                    dgvProductBatches.Visible = false;
                }
            }
        }

        #endregion
    }
}
