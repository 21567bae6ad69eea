/*
 * Handles entry of multi-item free-of-charge offers: choosing a product or a free item looks up
 * its active barcode batches for the current branch. A single batch fills the barcode, unit and
 * batch-ID fields at once, while several batches are listed in MultiFOCBatchGrid on the floating
 * MultiFOCBarcodePanel. That panel and grid are shared by both sides, so the isFree flag, set when
 * the grid is filled, decides whether a pick by Enter or click goes to the product fields or the
 * free-item fields. Saving then sends one stored-procedure call per row of dgvMultiFOCDetails,
 * pairing each row with the scheme, the product quantity and the product batch ID picked earlier.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmSpecialPriceSchemeGlobal : ZenbeVia.Windows.Forms.Form
    {

        private void txtFreeBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (txtFreeBarcode.Text != "")
                    {
                        DataSet dt = new DataSet();
                        // Only active batches (status 1) match, and just the first row returned is
                        // used. Text that is not a whole number makes Convert.ToInt64 throw, which
                        // the catch below reports. When nothing matches, FreeItemBatchId and
                        // lblFreeItem keep their earlier values.
                        dt = DB.ExecuteQuery("SELECT DBO.STOCK.STOCK_ID, DBO.BARCODE_BATCH.BARCODE FROM DBO.BARCODE_BATCH INNER JOIN DBO.STOCK ON DBO.BARCODE_BATCH.STOCK_ID = DBO.STOCK.STOCK_ID WHERE (DBO.BARCODE_BATCH.BARCODE_BATCH_STATUS = 1) AND DBO.BARCODE_BATCH.BARCODE = " + Convert.ToInt64(txtFreeBarcode.Text).ToString());
                        if (dt.Tables[0].Rows.Count > 0)
                        {
                            // The value stored here comes from the STOCK_ID column of the matched
                            // row.
                            FreeItemBatchId = Convert.ToInt64(dt.Tables[0].Rows[0]["STOCK_ID"].ToString());
                            lblFreeItem.Text = dt.Tables[0].Rows[0]["BARCODE"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }


        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Hiding the panel and sending it behind other controls leaves the grid contents
                // and isFree as they were.
                MultiFOCBarcodePanel.Visible = false;
                MultiFOCBarcodePanel.SendToBack();
            }
            catch
            {
                throw;
            }
        }

        private void cbProductMFOC_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbProductMFOC.SelectedValue != null)
                {
                    // Places the batch panel just under the product combo, 7 pixels in and 3
                    // pixels below its bottom edge; for a combo at (100, 50) with height 21 the
                    // panel goes to (107, 74).
                    MultiFOCBarcodePanel.Location = new Point(cbProductMFOC.Location.X + 7, cbProductMFOC.Location.Y + cbProductMFOC.Size.Height + 3);

                    object[,] deptParams = { { "@Branch_ID", General.BRANCHID }, { "@Stock_ID", Convert.ToInt64(cbProductMFOC.SelectedValue) } };
                    System.Data.DataSet dt = new System.Data.DataSet();

                    // The query is limited to active batches of the selected stock in the current
                    // branch and joins MRP so each row carries the unit used to fill the unit
                    // combo.
                    dt = DB.ExecuteQuery("SELECT  dbo.BARCODE_BATCH.BARCODE, dbo.BARCODE_BATCH.BARCODE_BATCH_ID, dbo.BARCODE_BATCH.STOCK_ID, dbo.MRP.UNIT_ID ,dbo.MRP.MRP FROM dbo.BARCODE_BATCH INNER JOIN dbo.STOCK ON dbo.BARCODE_BATCH.STOCK_ID = dbo.STOCK.STOCK_ID INNER JOIN dbo.MRP ON dbo.STOCK.MRP_ID = dbo.MRP.MRP_ID WHERE(dbo.BARCODE_BATCH.BARCODE_BATCH_STATUS =1)  AND (dbo.STOCK.STOCK_ID = '" + cbProductMFOC.SelectedValue?.ToString() + "') AND dbo.STOCK.BRANCH_ID = " + General.BRANCHID.ToString());

                    // Exactly one batch fills the fields directly; with none, nothing changes, so
                    // MultiFocProductBatchID keeps whatever batch was chosen before.
                    if (dt.Tables[0].Rows.Count == 1)
                    {
                        MultiFocProductBatchID = Convert.ToInt64(dt.Tables[0].Rows[0]["BARCODE_BATCH_ID"].ToString());
                        txtbarcodeMFOC.Text = dt.Tables[0].Rows[0]["BARCODE"].ToString();
                        cbProductMFOC.SelectedValue = Convert.ToInt64(dt.Tables[0].Rows[0]["STOCK_ID"].ToString());
                        // The unit ID is set as a string, so the match depends on the type of
                        // cbMultiUnits' value member.
                        cbMultiUnits.SelectedValue = dt.Tables[0].Rows[0]["UNIT_ID"].ToString();
                    }
                    else if (dt.Tables[0].Rows.Count > 1)
                    {

                        MultiFOCBatchGrid.DataSource = dt.Tables[0];
                        MultiFOCBarcodePanel.Visible = true;
                        MultiFOCBarcodePanel.BringToFront();
                        // False routes the next grid pick to the product fields rather than the
                        // free-item fields.
                        isFree = false;
                        // Focus moves to the grid so the user can pick a batch with the arrow keys
                        // and Enter.
                        MultiFOCBatchGrid.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        private void MultiFOCBatchGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // This check guards the whole if/else below; with an empty grid Enter does
                    // nothing.
                    if (MultiFOCBatchGrid.RowCount > 0)

                        if (isFree == false)
                        {
                            // Values come from the grid's current row, not from a clicked cell, so
                            // whichever row is highlighted is the one taken.
                            MultiFocProductBatchID = Convert.ToInt64(MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCBarcodeID"].Value);
                            cbProductMFOC.SelectedValue = Convert.ToInt64(MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCStockID"].Value);
                            // When the new-barcode column is empty the old barcode is shown
                            // instead; a null cell value makes ToString throw, which the catch
                            // reports as a message.
                            txtbarcodeMFOC.Text = MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCNewBarcode"].Value.ToString() == "" ? MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCOldBarcode"].Value.ToString() : MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCNewBarcode"].Value.ToString();
                            cbMultiUnits.SelectedValue = MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMfocunits"].Value.ToString();
                            MultiFOCBarcodePanel.Visible = false;
                            // Hiding the panel and moving focus to the quantity box lets entry
                            // continue straight from the batch pick.
                            txtQtyMFOC.Focus();
                        }
                        else
                        {
                            // The free-item branch mirrors the product branch but writes to the
                            // free-item batch ID, combo, barcode box and unit combo.
                            MultiFocfREEProductBatchID = Convert.ToInt64(MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCBarcodeID"].Value);
                            cbProductFMFOC.SelectedValue = Convert.ToInt64(MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCStockID"].Value);
                            txtbarcodeFMFOC.Text = MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCNewBarcode"].Value.ToString() == "" ? MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCOldBarcode"].Value.ToString() : MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCNewBarcode"].Value.ToString();
                            cbFreeMultiUnits.SelectedValue = MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMfocunits"].Value.ToString();
                            MultiFOCBarcodePanel.Visible = false;
                            txtQtyFMFOC.Focus();
                        }
                }
                catch (Exception ex)
                {
                    ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                }
            }

        }

        private void cbProductFMFOC_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbProductFMFOC.SelectedValue != null)
                {
                    // The panel sits lower here than for the product combo: for a combo at (100,
                    // 50) with height 21 it goes to (107, 181), adding 20 and 90 pixels beyond the
                    // combo's bottom edge.
                    MultiFOCBarcodePanel.Location = new Point(cbProductFMFOC.Location.X + 7, cbProductFMFOC.Location.Y + 20 + cbProductFMFOC.Size.Height + (90));
                    object[,] deptParams = { { "@Branch_ID", General.BRANCHID }, { "@Stock_ID", Convert.ToInt64(cbProductFMFOC.SelectedValue) } };
                    System.Data.DataSet dt = new System.Data.DataSet();
                    dt = DB.ExecuteQuery("SELECT  dbo.BARCODE_BATCH.BARCODE, dbo.BARCODE_BATCH.BARCODE_BATCH_ID, dbo.BARCODE_BATCH.STOCK_ID, dbo.MRP.UNIT_ID ,dbo.MRP.MRP FROM dbo.BARCODE_BATCH INNER JOIN dbo.STOCK ON dbo.BARCODE_BATCH.STOCK_ID = dbo.STOCK.STOCK_ID INNER JOIN dbo.MRP ON dbo.STOCK.MRP_ID = dbo.MRP.MRP_ID WHERE(dbo.BARCODE_BATCH.BARCODE_BATCH_STATUS =1)  AND (dbo.STOCK.STOCK_ID = '" + cbProductFMFOC.SelectedValue?.ToString() + "') AND dbo.STOCK.BRANCH_ID = " + General.BRANCHID.ToString());
                    // As on the product side, one batch fills the fields at once and zero rows
                    // leave MultiFocfREEProductBatchID unchanged.
                    if (dt.Tables[0].Rows.Count == 1)
                    {
                        MultiFocfREEProductBatchID = Convert.ToInt64(dt.Tables[0].Rows[0]["BARCODE_BATCH_ID"].ToString());
                        txtbarcodeFMFOC.Text = dt.Tables[0].Rows[0]["BARCODE"].ToString();
                        cbProductFMFOC.SelectedValue = Convert.ToInt64(dt.Tables[0].Rows[0]["STOCK_ID"].ToString());
                        cbFreeMultiUnits.SelectedValue = dt.Tables[0].Rows[0]["UNIT_ID"].ToString();

                    }
                    else if (dt.Tables[0].Rows.Count > 1)
                    {

                        MultiFOCBatchGrid.DataSource = dt.Tables[0];
                        MultiFOCBarcodePanel.Visible = true;
                        MultiFOCBarcodePanel.BringToFront();
                        // True routes the next grid pick to the free-item fields.
                        isFree = true;
                        MultiFOCBatchGrid.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        private void MultiFOCBatchGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A mouse click gives the same result as Enter in MultiFOCBatchGrid_KeyDown,
                // taking the current row into whichever side isFree selects.
                if (MultiFOCBatchGrid.RowCount > 0)

                    if (isFree == false)
                    {
                        MultiFocProductBatchID = Convert.ToInt64(MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCBarcodeID"].Value);
                        cbProductMFOC.SelectedValue = Convert.ToInt64(MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCStockID"].Value);
                        txtbarcodeMFOC.Text = MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCNewBarcode"].Value.ToString() == "" ? MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCOldBarcode"].Value.ToString() : MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCNewBarcode"].Value.ToString();
                        cbMultiUnits.SelectedValue = MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMfocunits"].Value.ToString();
                        MultiFOCBarcodePanel.Visible = false;
                        txtQtyMFOC.Focus();
                    }
                    else
                    {
                        MultiFocfREEProductBatchID = Convert.ToInt64(MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCBarcodeID"].Value);
                        cbProductFMFOC.SelectedValue = Convert.ToInt64(MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCStockID"].Value);
                        txtbarcodeFMFOC.Text = MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCNewBarcode"].Value.ToString() == "" ? MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCOldBarcode"].Value.ToString() : MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMFOCNewBarcode"].Value.ToString();
                        cbFreeMultiUnits.SelectedValue = MultiFOCBatchGrid.CurrentRow.Cells["dgvcolMfocunits"].Value.ToString();
                        MultiFOCBarcodePanel.Visible = false;
                        txtQtyFMFOC.Focus();
                    }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        private void btnSaveMfoc_Click(object sender, EventArgs e)
        {
            try
            {
                // The save goes ahead only if the scheme text is non-empty and an item is
                // selected.
                if (cbMutiScheme.Text != "" && cbMutiScheme.SelectedIndex != -1)
                {
                    // dgvMultiFOCRownumber, not the grid's own row count, decides how many detail
                    // rows are sent, counting from row 0.
                    if (dgvMultiFOCRownumber > 0)
                    {
                        for (int i = 0; i < dgvMultiFOCRownumber; i++)
                        {
                            // Rows whose item cell is empty are skipped; a null item cell throws
                            // and ends the whole loop through the catch.
                            if (dgvMultiFOCDetails.Rows[i].Cells["dgvcolFOCItem"].Value.ToString() != "")
                            {

                                // Every row gets the same product quantity from txtQtyMFOC and the
                                // same MultiFocProductBatchID, so the product side must be picked
                                // before saving; only the free batch, free quantity and the two
                                // unit IDs vary from row to row.
                                object[,] deptParams = {
                                                        {"@Branch_ID", General.BRANCHID },
                                                        {"@Qty", txtQtyMFOC.Text},
                                                        {"@OFFER_ID",  Convert.ToInt64(cbMutiScheme.SelectedValue)},
                                                        {"@BARCODE_BATCH_ID",  Convert.ToInt64(dgvMultiFOCDetails.Rows[i].Cells["dgvcolFOCBatchID"].Value.ToString())},
                                                        {"@PRODUCT_BARCODE_BATCH_ID", MultiFocProductBatchID },
                                                        {"@Free_Qty",General.Val(dgvMultiFOCDetails.Rows[i].Cells["dgvcolFOCQty"].Value.ToString())},
                                                        {"@Unit_ID", Convert.ToInt64(dgvMultiFOCDetails.Rows[i].Cells["dgvcolFOCForUnit"].Value.ToString()) },
                                                        {"@FORMUnitID", Convert.ToInt64(dgvMultiFOCDetails.Rows[i].Cells["dgvcolFOCUnit"].Value.ToString()) },

                                };
                                long l_TransID = 0;

                                // A DBNull result cannot be converted and throws, which stops the
                                // loop and skips the clearing step below.
                                l_TransID = Convert.ToInt64(DB.ExecuteScalar_SP("SP_SAVE_SPECIAL_PRICE_SCHEME_HEADER_DETAILS_NEW_VERSION", deptParams));
                                // A zero result reports the failing row by its 1-based number, so
                                // row index 0 shows as "1", and the loop still goes on to the next
                                // row.
                                if (l_TransID == 0)
                                    General.ShowMessageBox("Unable to Save MFOC " + (i + 1).ToString(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);

                            }
                        }
                        // Clearing runs once after the loop, even when some rows reported a
                        // failure.
                        ClearMultiFOCControlls(true);
                    }
                    else
                    {
                        // Reached when the row count is zero or negative, so no stored procedure
                        // is called.
                        ZenbeVia.General.ShowMessageBox("Plz Assign Atleast One MFOC", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Select Scheme Head!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    // Focus goes back to the scheme combo so the user can pick a scheme and save
                    // again.
                    cbMutiScheme.Focus();
                }


            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }



    }
}
