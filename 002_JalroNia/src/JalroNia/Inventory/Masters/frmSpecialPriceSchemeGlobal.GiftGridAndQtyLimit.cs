/*
 * Manages the gift (free-item drop) grid and the quantity-limit grid of the special price scheme
 * form. To delete, each ticked dgvGift row is sent to DeleteSpecialPriceDrop on its own call, and
 * then LoadDatatogrid refills the grid from SpecialPriceSchemeDropData, but only while ckbGLoadAll
 * is checked. chktodeleall sets or clears the delete mark on every gift row. Pressing Enter in the
 * barcode box runs spItemDetailsBatch and puts the first match into the quantity-limit grid. The
 * counters GiftRownumber and Rownumber give the index of the next row to fill, so they must stay
 * in step with the grids' row counts.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmSpecialPriceSchemeGlobal : ZenbeVia.Windows.Forms.Form
    {

        #region events

        private void btnDeletedgv_Click(object sender, EventArgs e)
        {
            try
            {
                if (General.ShowMessageBox("You cannot Undo this Operation", "Are you sure you want to Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DataSet myDataSet2 = new DataSet();
                    // With no gift rows the user gets a message and no call is made, even after
                    // confirming the delete.
                    if (dgvGift.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow r in dgvGift.Rows)
                        {
                            // Convert.ToBoolean gives false for a null cell, so a row whose
                            // checkbox was never touched is skipped.
                            if (Convert.ToBoolean(r.Cells["DeleteGift"].Value))
                            {
                                // The delete key is built from the Prodid and FOCProdId cells.
                                // Convert.ToInt32 throws on a blank or non-integer cell, which
                                // ends the whole delete loop at that row.
                                object[,] prms = { { "@BRANCH_ID", General.BRANCHID }, { "@PRODH_ID", Convert.ToInt32(r.Cells["Prodid"].Value) }, { "@DROP_PRODH_ID", Convert.ToInt32(r.Cells["FOCProdId"].Value) } };
                                // Each ticked row is its own stored-procedure call, and myDataSet2
                                // only keeps the last result.
                                myDataSet2 = ZenbeVia.DB.ExecuteQuery_SP("DeleteSpecialPriceDrop", prms);
                                // Any returned table turns ckbGLoadAll on, so the reload below
                                // queries the database again; if no delete returns a table, the
                                // checkbox keeps its previous state.
                                if (myDataSet2.Tables.Count > 0)
                                {
                                    ckbGLoadAll.Checked = true;
                                }
                            }
                        }
                        // Runs once after the loop, even when no row was ticked.
                        LoadDatatogrid();
                    }
                    else
                    {
                        General.ShowMessageBox("No Grid Found to Save", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining deletes; rows already deleted stay deleted and
                // the grid is not reloaded.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void LoadDatatogrid()
        {
            try
            {
                // When unchecked, the delete controls are turned off and the grid is left as it
                // is.
                if (ckbGLoadAll.Checked)
                {
                    btnDeletedgv.Enabled = chktodeleall.Enabled = true;
                    DataSet myDataSet = new DataSet();
                    object[,] prms = { { "@BRANCH_ID", General.BRANCHID } };
                    myDataSet = ZenbeVia.DB.ExecuteQuery_SP("SpecialPriceSchemeDropData", prms);
                    // Reads Tables[0] without checking Tables.Count; if no table comes back, the
                    // catch below shows the exception message.
                    if (myDataSet.Tables[0].Rows.Count > 0)
                    {
                        // Runs only when rows were found; the empty case below calls it with false
                        // as the second argument.
                        ClearGiftControl(true, true);
                        for (int i = 0; i < myDataSet.Tables[0].Rows.Count; i++)
                        {
                            // The new row is addressed through GiftRownumber rather than the index
                            // Add returns, so the counter must equal the grid's row count before
                            // the loop. For example, with the counter at 0 and three result rows,
                            // rows 0, 1 and 2 get serials "1", "2" and "3", and the counter ends
                            // at 3.
                            dgvGift.Rows.Add(1);
                            dgvGift.Rows[GiftRownumber].Cells["Column24"].Value = (GiftRownumber + 1).ToString();
                            dgvGift.Rows[GiftRownumber].Height = 45;
                            // The id cells go through General.Val, while FocUnitId below stores
                            // the raw PH_BASICUNIT string.
                            dgvGift.Rows[GiftRownumber].Cells["Prodid"].Value = General.Val(myDataSet.Tables[0].Rows[i]["PRODH_ID"].ToString());
                            dgvGift.Rows[GiftRownumber].Cells["FOCProdId"].Value = General.Val(myDataSet.Tables[0].Rows[i]["DROP_PRODH_ID"].ToString());
                            dgvGift.Rows[GiftRownumber].Cells["UnitId"].Value = General.Val(myDataSet.Tables[0].Rows[i]["UNIT_ID"].ToString());
                            dgvGift.Rows[GiftRownumber].Cells["ItemName"].Value = myDataSet.Tables[0].Rows[i]["PH_NAME"].ToString();
                            dgvGift.Rows[GiftRownumber].Cells["QtyUnit"].Value = myDataSet.Tables[0].Rows[i]["UNIT_NAME"].ToString();
                            dgvGift.Rows[GiftRownumber].Cells["Dropqty"].Value = myDataSet.Tables[0].Rows[i]["Drop_Qty"].ToString();
                            dgvGift.Rows[GiftRownumber].Cells["FocUnitId"].Value = myDataSet.Tables[0].Rows[i]["PH_BASICUNIT"].ToString();
                            // This unit label is fixed and does not depend on PH_BASICUNIT.
                            dgvGift.Rows[GiftRownumber].Cells["FocUnit"].Value = "Pcs.,";
                            dgvGift.Rows[GiftRownumber].Cells["FreeItem"].Value = myDataSet.Tables[0].Rows[i]["PH_NAME_F"].ToString();
                            dgvGift.Rows[GiftRownumber].Cells["PQty"].Value = myDataSet.Tables[0].Rows[i]["Pcs_Qty"].ToString();
                            GiftRownumber++;
                        }
                    }
                    else
                    {
                        // The chained assignment sets all three properties to false.
                        ckbGLoadAll.Checked = chktodeleall.Enabled = btnDeletedgv.Enabled = false;
                        ClearGiftControl(true, false);
                    }
                }
                else
                {
                    ckbGLoadAll.Checked = chktodeleall.Enabled = btnDeletedgv.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void chktodeleall_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Both branches need at least one row, so on an empty grid the toggle does
                // nothing; unticking clears every mark, including ones set by hand.
                if (dgvGift.Rows.Count > 0 && chktodeleall.Checked)
                {
                    foreach (DataGridViewRow dr in dgvGift.Rows)
                    {
                        dr.Cells["DeleteGift"].Value = true;
                    }
                }
                else if (dgvGift.Rows.Count > 0 && !chktodeleall.Checked)
                {
                    foreach (DataGridViewRow dr in dgvGift.Rows)
                    {
                        dr.Cells["DeleteGift"].Value = false;
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Resets the quantity-scheme inputs: the price labels go back to "0.00", the item labels
        /// to the dashed placeholder, and both FOC panels are hidden.
        /// </summary>
        private void btnclr_Click(object sender, EventArgs e)
        {
            cbQtyScheme.SelectedIndex = -1;
            txtQtyBarcode.Text = "";
            txtQUnit.Text = "";
            txtFreeBarcode.Text = "";
            txtQUnit.Text = "";
            txtFreeQty.Text = "";
            lblQStdPurchasePrice.Text = "0.00";
            lblQstdSalesPrice.Text = "0.00";
            txtRemarks.Text = "";
            lblQtyItem.Text = "-------";
            lblFreeItem.Text = "-------";
            dgvBuyOneGet.ClearGridView();
            pnlFOCProduct.Visible = false; pnlFOCProductBatch.Visible = false;
        }
        /// <summary>
        /// Category and item group changes both rebuild the quantity-limit product grid through the
        /// same method.
        /// </summary>
        private void cbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadProductQtyLimitProductsForGrid();
        }
        private void cbItemGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadProductQtyLimitProductsForGrid();
        }
        private void txtQtyLmtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (txtQtyLmtBarcode.Text != "")
                    {
                        // The department, category and group ids stay at -1 and @ISBARCODE is
                        // true, so only the typed barcode changes from one call to the next.
                        long PDeptId = -1, PcategoryId = -1, PGroupId = -1;
                        string Barcode = ""; bool Isbarcode = false;
                        Isbarcode = true;
                        Barcode = txtQtyLmtBarcode.Text;
                        object[,] prms = { { "@BRANCH_ID", General.BRANCHID }, { "@PDEPARTMENT_ID", PDeptId }, { "@PCATEGORY_ID", PcategoryId }, { "@PPRODUCTGROUP_ID", PGroupId }, { "@BARCODE", Barcode }, { "@ISBARCODE", Isbarcode } };
                        DataSet myDataSet = new DataSet();
                        myDataSet = ZenbeVia.DB.ExecuteQuery_SP("spItemDetailsBatch", prms);
                        // Only the first result row is used, and the grid is cleared first, so
                        // each successful scan replaces the earlier row at index 0. If nothing
                        // matches, the grid is left unchanged.
                        if (myDataSet.Tables[0].Rows.Count > 0)
                        {
                            ClearQtyLimitControlls();
                            dgvProductQtyLimit.Rows.Add();
                            dgvProductQtyLimit.Rows[Rownumber].Height = 45;
                            dgvProductQtyLimit.Rows[Rownumber].Cells["Column9"].Value = (Rownumber + 1).ToString();
                            dgvProductQtyLimit.Rows[Rownumber].Cells["ItemName1"].Value = myDataSet.Tables[0].Rows[0]["PH_NAME"].ToString();
                            dgvProductQtyLimit.Rows[Rownumber].Cells["BARCODE"].Value = myDataSet.Tables[0].Rows[0]["BARCODE"].ToString();
                            dgvProductQtyLimit.Rows[Rownumber].Cells["QLUnitId"].Value = myDataSet.Tables[0].Rows[0]["UNIT_ID"].ToString();
                            dgvProductQtyLimit.Rows[Rownumber].Cells["QLProdId"].Value = myDataSet.Tables[0].Rows[0]["PRODH_ID"].ToString();
                            // The PhDeptid cell is filled from the PRODUCTGROUP_ID column.
                            dgvProductQtyLimit.Rows[Rownumber].Cells["PhDeptid"].Value = myDataSet.Tables[0].Rows[0]["PRODUCTGROUP_ID"].ToString();
                            dgvProductQtyLimit.Rows[Rownumber].Cells["QLUnit"].Value = "Pcs.,";
                            Rownumber++;
                        }
                        // Focus goes back to the barcode box in both branches, so the next scan
                        // can be typed straight away.
                        txtQtyLmtBarcode.Focus();
                    }
                    else
                    {
                        txtQtyLmtBarcode.Focus();
                    }

                }
            }
            catch (Exception ex)
            {

                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Empties the quantity-limit grid and sets Rownumber back to 0, so the next Rows.Add lands
        /// at the index the barcode handler writes to. It also unticks and disables the delete
        /// checkbox until rows exist again.
        /// </summary>
        private void ClearQtyLimitControlls()
        {
            dgvProductQtyLimit.ClearGridView();
            dgvProductQtyLimit.Rows.Clear();
       
            txtQtylmt.Text = "";
            Rownumber = 0;
            txtQtyLmtBarcode.Text = "";
            chkdeleteQtyLimit.Enabled = chkdeleteQtyLimit.Checked = false;
        }
        #endregion
    }
}
