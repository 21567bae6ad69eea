/*
 * Looks up scanned barcodes for the special-price scheme form, writes the resulting item into the
 * price grid, and deletes stored schemes. Pressing Enter in txtBarcode runs
 * spl_SPG_GetPriceSchemeItemDetails once, narrows the rows with a fixed sequence of DataView
 * filters, and copies the first match into the form fields SPProductBatchID, ItemName, ItemBarcode
 * and UnitID and into the unit and price controls. SetItemToGrid reads txtUnit and
 * lblStdSalesPrice, so it reflects whichever lookup ran last. txtQtyBarcode runs a shorter version
 * of the same lookup for the quantity-scheme section. The delete helpers send the branch and an id
 * to a stored procedure and report its result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

using ZenbeVia;
using ZenleTo;

using IxdeNex.Masters;



namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmSpecialPriceSchemeGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Other methods

        /// <summary>
        /// Writes one item into the row at dgvPriceScheme.FirstFreeRow. The ID goes in as a string,
        /// and Unit and SalesPrice come from txtUnit and lblStdSalesPrice rather than from
        /// parameters. Any exception is swallowed, so a failure partway through can leave the row
        /// partly filled.
        /// </summary>
        private void SetItemToGrid(string ProductName, string BarCode, long ID, double price)
        {
            int fstrow = 0;

            try
            {
                fstrow = dgvPriceScheme.FirstFreeRow;
                // The ProductName parameter hides the form's ProductName column member, so "this."
                // is needed to reach the column and use its Name as the cell key.
                dgvPriceScheme.Rows[fstrow].Cells[this.ProductName.Name].Value = ProductName;
                dgvPriceScheme.Rows[fstrow].Cells["Barcode"].Value = BarCode;
                dgvPriceScheme.Rows[fstrow].Cells["SpecialPriceID"].Value = ID.ToString();
                dgvPriceScheme.Rows[fstrow].Cells["Price"].Value = General.Val(price);
                dgvPriceScheme.Rows[fstrow].Cells["Unit"].Value = txtUnit.Text;
                dgvPriceScheme.Rows[fstrow].Cells["SalesPrice"].Value = lblStdSalesPrice.Text;
            }
            catch (Exception ex)
            { }
        }

        #endregion

        /// <summary>
        /// Acts only on Enter. It tries the match steps in a fixed order: batch ID, batch barcode,
        /// primary-barcode batch ID and barcode, barcode-item batch ID and barcode, product unit
        /// ID, and finally the offer barcode. Each later step runs only while dt is still empty, so
        /// the first step with rows wins. The flags record which step matched, and they decide
        /// which columns fill the unit and prices.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DataSet ds = new DataSet();

                try
                {

                    // An empty entry returns before any query is run. The block that follows is
                    // only a scope, not a condition.
                    if (txtBarcode.Text == "") return;
                    {

                        DataView dv = new DataView();
                        Object[,] pass ={
                                {"@BarCode",txtBarcode.Text},
                                 {"@BranchID",General.BRANCHID}
                            };
                        // The full result for this barcode and branch is fetched once. Every step
                        // except the offer lookup then filters it locally without another database
                        // call.
                        ds = DB.ExecuteQuery_SP("spl_SPG_GetPriceSchemeItemDetails", pass);
                        dv = ds.Tables[0].DefaultView;

                        // Numeric columns are compared with the General.Val form of the entry,
                        // which keeps the filter expression numeric.
                        dv.RowFilter = "ProductBatchID=" + General.Val(txtBarcode.Text).ToString();
                        DataTable dt = new DataTable();
                        dt = dv.ToTable();
                        bool pbatch = false;
                        if (dt.Rows.Count > 0) pbatch = true;

                        #region Batch
                        if (dt.Rows.Count == 0)
                        {
                            dv.RowFilter = "";
                            // Text columns are quoted, with single quotes doubled: an entry O'Neil
                            // becomes 'O''Neil'.
                            dv.RowFilter = "ProductBatchBarCode= '" + txtBarcode.Text.Replace("'", "''") + "'";
                            dt = dv.ToTable();
                        }
                        #endregion

                        #region Pribarcodes
                        // Set when a primary-barcode step matches. Later this selects the
                        // BarCodeUnits and BarCodeSalesPrice columns, and a purchase price scaled
                        // by BConversionQty.
                        bool BarCodeItemBatch = false;
                        if (dt.Rows.Count == 0)
                        {
                            dv.RowFilter = "";
                            dv.RowFilter = "ProdPriBarcodeBatchID=" + General.Val(txtBarcode.Text).ToString() + "";
                            dt = dv.ToTable();
                            if (dt.Rows.Count > 0)
                                BarCodeItemBatch = true;
                        }
                        if (dt.Rows.Count == 0)
                        {
                            dv.RowFilter = "";
                            dv.RowFilter = "ProdPriBarcodeBatchBarCode='" + General.Val(txtBarcode.Text).ToString() + "'";
                            dt = dv.ToTable();
                            if (dt.Rows.Count > 0)
                                BarCodeItemBatch = true;
                        }
                        #endregion
                        // Set when a barcode-item step matches. It picks the same unit and sales
                        // columns, but scales the purchase price by OuterMostQty.
                        bool barcode = false;

                        #region Barcodes
                        if (dt.Rows.Count == 0)
                        {
                            dv.RowFilter = "";
                            dv.RowFilter = "BarCodeItemBatchID=" + General.Val(txtBarcode.Text).ToString() + "";
                            dt = dv.ToTable();
                            if (dt.Rows.Count > 0)
                                barcode = true;
                        }
                        if (dt.Rows.Count == 0)
                        {
                            dv.RowFilter = "";
                            dv.RowFilter = "BarCodeItemBatchBarCode=" + txtBarcode.Text + "";
                            dt = dv.ToTable();
                            if (dt.Rows.Count > 0)
                                barcode = true;
                        }
                        #endregion

                        #region Barcode Units
                        // If this step finds rows, the first row's ProductUnitID is compared with
                        // BarCodeUnits and its BarCodeItemID with ProductID, so one row can set
                        // both flags. Convert.ToInt32 throws on an empty or non-numeric value, the
                        // outer catch absorbs it, and no control is updated.
                        if (dt.Rows.Count == 0)
                        {
                            dv.RowFilter = "";
                            dv.RowFilter = "ProductUnitID=" + txtBarcode.Text + "";
                            dt = dv.ToTable();

                            if (dt.Rows.Count != 0)
                            {
                                if (Convert.ToInt32(dt.Rows[0]["ProductUnitID"].ToString()) == Convert.ToInt32(dt.Rows[0]["BarCodeUnits"].ToString()))
                                {
                                    BarCodeItemBatch = true;
                                }

                                if (Convert.ToInt32(dt.Rows[0]["BarCodeItemID"].ToString()) == Convert.ToInt32(dt.Rows[0]["ProductID"].ToString()))
                                {
                                    barcode = true;
                                }
                            }
                        }
                        


                        #endregion
                        bool schemebarcode = false;
                        double schemebarcodeprice = 0;
                        #region Offer Barcode if exists
                        // Runs only when every local filter came up empty, and asks Products for
                        // offer units with "1". Exactly one row records its OSpecialPrice and
                        // marks the scheme path. More than one row returns without changing
                        // anything. Zero rows fall through with dt empty, so nothing is filled.
                        if (dt.Rows.Count == 0)
                        {
                            dt = new Products().GetProducts_UnitsForBarCode(txtBarcode.Text, "1");
                            if (dt.Rows.Count == 1)
                            {
                                schemebarcodeprice = General.Val(dt.Rows[0]["OSpecialPrice"].ToString());
                                schemebarcode = true;
                            }
                            else if (dt.Rows.Count > 1)
                                return;
                        }
                        #endregion

                        // Base values come from the first row. txtSpecialPrice starts at
                        // StdSalesPrice so the user edits from the standard price. The flag blocks
                        // below then overwrite the unit and price fields in order.
                        if (dt.Rows.Count > 0)
                        {
                            SPProductBatchID = Convert.ToInt64(dt.Rows[0]["ProductBatchID"].ToString());
                            ItemName = dt.Rows[0]["ProductName"].ToString();
                            ItemBarcode = txtBarcode.Text;
                            lblItemName.Text = ItemName;
                            UnitID = Convert.ToInt64(dt.Rows[0]["UnitID"].ToString());
                            txtUnit.Text = dt.Rows[0]["Unit"].ToString();
                            txtSpecialPrice.Text = dt.Rows[0]["StdSalesPrice"].ToString();
                            lblStdSalesPrice.Text = dt.Rows[0]["StdSalesPrice"].ToString();
                            lblStdPurchasePrice.Text = dt.Rows[0]["StdPurchasePrice"].ToString();

                            // Example: StdPurchasePrice 2.50 with BConversionQty 12 gives 30,
                            // rounded by General.Round and formatted with GetNumericFormat.
                            if (BarCodeItemBatch)
                            {
                                UnitID = Convert.ToInt64(dt.Rows[0]["ProductUnitID"].ToString());
                                txtUnit.Text = dt.Rows[0]["BarCodeUnits"].ToString();
                                txtSpecialPrice.Text = dt.Rows[0]["BarCodeSalesPrice"].ToString();
                                lblStdSalesPrice.Text = dt.Rows[0]["BarCodeSalesPrice"].ToString();
                                lblStdPurchasePrice.Text = General.Round(Convert.ToDouble(dt.Rows[0]["StdPurchasePrice"].ToString()) * Convert.ToDouble(dt.Rows[0]["BConversionQty"].ToString())).ToString(General.GetNumericFormat());
                            }

                            // When the unit step set both flags, this block runs last and its
                            // OuterMostQty-based purchase price replaces the BConversionQty one.
                            if (barcode)
                            {
                                UnitID = Convert.ToInt64(dt.Rows[0]["ProductUnitID"].ToString());
                                txtUnit.Text = dt.Rows[0]["BarCodeUnits"].ToString();
                                txtSpecialPrice.Text = dt.Rows[0]["BarCodeSalesPrice"].ToString();
                                lblStdSalesPrice.Text = dt.Rows[0]["BarCodeSalesPrice"].ToString();
                                lblStdPurchasePrice.Text = General.Round(Convert.ToDouble(dt.Rows[0]["StdPurchasePrice"].ToString()) * Convert.ToDouble(dt.Rows[0]["OuterMostQty"].ToString())).ToString(General.GetNumericFormat());
                            }

                            // This flag can only be set when all earlier steps found nothing, so
                            // the other two flags are false here. The purchase label becomes
                            // OSpecialPrice times LooseQty, for example 4 × 6 = 24.
                            if (schemebarcode)
                            {
                                UnitID = Convert.ToInt64(dt.Rows[0]["UnitID"].ToString());
                                txtUnit.Text = dt.Rows[0]["Unit"].ToString();
                                txtSpecialPrice.Text = dt.Rows[0]["StdSalesPrice"].ToString();
                                lblStdSalesPrice.Text = dt.Rows[0]["StdSalesPrice"].ToString();
                                lblStdPurchasePrice.Text = General.Round(schemebarcodeprice * Convert.ToDouble(dt.Rows[0]["LooseQty"].ToString())).ToString(General.GetNumericFormat());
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
        /// Loads Qty and FreeQty from the first row returned for the selected scheme and branch. If
        /// no row comes back, the text boxes keep their old values. Exceptions, such as a failed
        /// query, are swallowed.
        /// </summary>
        private void cbQtyScheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            try
            {
                // Convert.ToInt32 of a null SelectedValue gives 0, so the procedure is still
                // called, with scheme 0.
                Object[,] pass ={
                {"@BranchID",General.BRANCHID},
                {"@SchemeID",Convert.ToInt32(cbQtyScheme.SelectedValue)}};
                ds = DB.ExecuteQuery_SP("spl_SPG_GetBuyONeGetFreeBySchemeID", pass);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtQty.Text = "";
                    txtFreeQty.Text = "";

                    txtQty.Text = ds.Tables[0].Rows[0]["Qty"].ToString();
                    txtFreeQty.Text = ds.Tables[0].Rows[0]["FreeQty"].ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Fills the quantity-scheme item by the same filter sequence as txtBarcode_KeyDown, minus
        /// the offer-barcode step. It has no try/catch, so database or conversion errors propagate
        /// out of the handler.
        /// </summary>
        private void txtQtyBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtQtyBarcode.Text == "") return;
                {

                    DataSet ds = new DataSet();
                    DataView dv = new DataView();
                    Object[,] pass ={
                                {"@BarCode",txtQtyBarcode.Text},
                                 {"@BranchID",General.BRANCHID}
                            };
                    ds = DB.ExecuteQuery_SP("spl_SPG_GetPriceSchemeItemDetails", pass);
                    dv = ds.Tables[0].DefaultView;

                    // It sets QtyItemBatchID, lblQtyItem, QUnitID, txtQUnit and the two price
                    // labels.
                    dv.RowFilter = "ProductBatchID=" + General.Val(txtQtyBarcode.Text).ToString();
                    DataTable dt = new DataTable();
                    dt = dv.ToTable();
                    bool pbatch = false;
                    if (dt.Rows.Count > 0) pbatch = true;

                    #region Batch
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        // Unlike the txtBarcode path, the batch barcode here is compared with the
                        // numeric General.Val form of the entry, not with the raw text.
                        dv.RowFilter = "ProductBatchBarCode='" + General.Val(txtQtyBarcode.Text).ToString() + "'";
                        dt = dv.ToTable();
                    }
                    #endregion

                    #region Pribarcodes
                    bool BarCodeItemBatch = false;
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "ProdPriBarcodeBatchID=" + General.Val(txtQtyBarcode.Text).ToString() + "";
                        dt = dv.ToTable();
                        if (dt.Rows.Count > 0)
                            BarCodeItemBatch = true;
                    }
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "ProdPriBarcodeBatchBarCode='" + General.Val(txtQtyBarcode.Text).ToString() + "'";
                        dt = dv.ToTable();
                        if (dt.Rows.Count > 0)
                            BarCodeItemBatch = true;
                    }
                    #endregion
                    bool barcode = false;

                    #region Barcodes
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "BarCodeItemBatchID=" + General.Val(txtQtyBarcode.Text).ToString() + "";
                        dt = dv.ToTable();
                        if (dt.Rows.Count > 0)
                            barcode = true;
                    }
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "BarCodeItemBatchBarCode='" + General.Val(txtQtyBarcode.Text).ToString() + "'";
                        dt = dv.ToTable();
                        if (dt.Rows.Count > 0)
                            barcode = true;
                    }
                    #endregion

                    #region Barcode Units
                    // The unit step here sets no flag, so a match found only by ProductUnitID
                    // keeps the base UnitID and Unit columns.
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "ProductUnitID=" + General.Val(txtQtyBarcode.Text).ToString() + "";
                        dt = dv.ToTable();
                    }
                    #endregion

                    if (dt.Rows.Count > 0)
                    {
                        QtyItemBatchID = Convert.ToInt64(dt.Rows[0]["ProductBatchID"].ToString());
                        lblQtyItem.Text = dt.Rows[0]["ProductName"].ToString();
                        QUnitID = Convert.ToInt64(dt.Rows[0]["UnitID"].ToString());
                        txtQUnit.Text = dt.Rows[0]["Unit"].ToString();
                        lblQstdSalesPrice.Text = dt.Rows[0]["StdSalesPrice"].ToString();
                        lblQStdPurchasePrice.Text = dt.Rows[0]["StdPurchasePrice"].ToString();

                        // The flags replace only the unit ID and unit text. The price labels keep
                        // the row's standard values.
                        if (BarCodeItemBatch)
                        {
                            QUnitID = Convert.ToInt64(dt.Rows[0]["ProductUnitID"].ToString());
                            txtQUnit.Text = dt.Rows[0]["BarCodeUnits"].ToString();
                        }

                        if (barcode)
                        {
                            QUnitID = Convert.ToInt64(dt.Rows[0]["ProductUnitID"].ToString());
                            txtQUnit.Text = dt.Rows[0]["BarCodeUnits"].ToString();
                        }
                    }
                }
            }
        }

        private bool DeleteSpecialPrice(int id)
        {
            bool success = false;
            DataSet ds = new DataSet();
            try
            {
                Object[,] pass ={
                                    {"@BranchID",General.BRANCHID},
                                    {"@SPProductBatchID",id}
                                };
                success = DB.ExecuteNonQuery_SP("spl_SPG_DeleteSpecialPrice", pass);

            }
            catch (Exception ex)
            {
            }
            return success;
        }
        private bool DeleteBuyOneGet(int id)
        {
            bool success = false;
            DataSet ds = new DataSet();
            try
            {
                Object[,] pass ={
                                    {"@BranchID",General.BRANCHID},
                                    {"@ID",id}
                                };
                success = DB.ExecuteNonQuery_SP("spl_SPG_DeleteBuyOneGet", pass);

            }
            catch (Exception ex)
            {
            }
            return success;
        }
        private bool DeleteMultiFoc(int id)
        {
            bool success = false;
            DataSet ds = new DataSet();
            try
            {
                Object[,] pass ={
                                    {"@BranchID",General.BRANCHID},
                                    {"@ID",id}
                                };
                success = DB.ExecuteNonQuery_SP("spl_SPG_DeleteMultiFoc", pass);

            }
            catch (Exception ex)
            {
            }
            return success;
        }

        /// <summary>
        /// Keeps the group combo box and the group price box enabled exactly when chkGroup is
        /// checked.
        /// </summary>
        private void chkGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGroup.Checked)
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

        /// <summary>
        /// Enter released in the remarks box moves focus to the buy-one-get-free button. It listens
        /// on KeyUp, so the key has already been processed by the text box.
        /// </summary>
        private void txtRemarks_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnBuyOneGetFree.Focus();
        }

    }
}
