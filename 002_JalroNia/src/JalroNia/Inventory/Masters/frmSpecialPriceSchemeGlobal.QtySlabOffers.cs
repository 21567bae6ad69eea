/*
 * Handles quantity-related offer input on the special price scheme form. It copies a typed
 * quantity limit into the product limit grid, and builds the quantity slab offer grid either from
 * manual entries or from rows loaded for the current branch. Slab rows are written at the index
 * held in QtySlabRownumber. Each add increments that counter and a full clear resets it to zero,
 * so it must stay equal to the grid's row count. Changing the department reloads the limit grid.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmSpecialPriceSchemeGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// On Enter, copies txtQtylmt's text into UpToQty row by row. It stops at the first row
        /// whose chk cell is null, which leaves earlier rows updated and skips moving focus to the
        /// save button. An empty grid prompts for a department instead.
        /// </summary>
        private void txtQtylmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (dgvProductQtyLimit.Rows.Count >= 1)
                    {
                        for (int i = 0; i < dgvProductQtyLimit.Rows.Count; i++)
                        {
                            if (dgvProductQtyLimit.Rows[i].Cells["chk"].Value == null)
                                return;
                            dgvProductQtyLimit.Rows[i].Cells["UpToQty"].Value = txtQtylmt.Text;
                        }
                        btnSaveQtyLimit.Focus();
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Select Department", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cbQtyDept.Focus();
                        return;
                    }
                }
                catch (Exception ex)
                {
                    ZenbeVia.General.ShowMessageBox("Error", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cbQtyDept.Focus();
                }
            }
        }

        private void cbQtyDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadProductQtyLimitProductsForGrid();
        }

        /// <summary>
        /// Appends one slab row after validation. An Amount/% choice must be made, and From and To
        /// must be non-empty with From &lt;= To. For example, 5 and 10 pass, 10 and 5 fail, and
        /// equal values pass. A blank quantity box also shows the From/To message. The item must
        /// have a selected value.
        /// </summary>
        private void BtnSlabAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbSlabAmtOrPer.SelectedIndex < 0)
                {
                    ZenbeVia.General.ShowMessageBox("Please Select 'Amount' or '%'", ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbSlabAmtOrPer.Focus();
                    return;
                }



                if (txtSlabQtyfrm.Text.Trim() != "" && txtSlabQtyTo.Text.Trim() != "" && General.Val(txtSlabQtyfrm.Text) <= General.Val(txtSlabQtyTo.Text))
                {
                    if (txtSlabItem.Text != "" && txtSlabItem.SelectedValue != null)
                    {
                        // Rows.Add(1) appends a single row. The code then addresses that row
                        // through QtySlabRownumber rather than the index Add returns, so the
                        // counter must equal the previous row count. Numbers is one-based: a
                        // counter of 0 displays "1".
                        dgvQtySlabOffer.Rows.Add(1);
                        dgvQtySlabOffer.Rows[QtySlabRownumber].Height = 45;
                        dgvQtySlabOffer.Rows[QtySlabRownumber].Cells["Numbers"].Value = (QtySlabRownumber + 1).ToString();
                        dgvQtySlabOffer.Rows[QtySlabRownumber].Cells["SlabItem"].Value = Convert.ToInt64(txtSlabItem.SelectedValue);
                        dgvQtySlabOffer.Rows[QtySlabRownumber].Cells["SlabItem2"].Value = txtSlabItem.Text;
                        dgvQtySlabOffer.Rows[QtySlabRownumber].Cells["SlabCol1"].Value = cbSlabAmtOrPer.Text;
                        dgvQtySlabOffer.Rows[QtySlabRownumber].Cells["SlabCol2"].Value = txtSlabValue.Text;
                        dgvQtySlabOffer.Rows[QtySlabRownumber].Cells["QtyFrom"].Value = General.Val(txtSlabQtyfrm.Text);
                        dgvQtySlabOffer.Rows[QtySlabRownumber].Cells["QtyTo"].Value = General.Val(txtSlabQtyTo.Text);
                        // The per-row checkbox starts unchecked, stored as the string "false".
                        dgvQtySlabOffer.Rows[QtySlabRownumber].Cells["chkSlabQtyTo"].Value = "false";

                        QtySlabRownumber++;

                        // Passing false keeps the grid and counter. Only the entry controls are
                        // reset, so the user can add the next slab straight away.
                        ClearQtySlabControls(false);
                        txtSlabItem.Focus();
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Select a valid item", ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("From Qty should be less than To Qty", ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// With isClear true, this empties the grid and zeroes QtySlabRownumber together, so the
        /// next row written lands at index 0. The entry fields are reset in every case: quantities
        /// and value become "0" and both selections become -1.
        /// </summary>
        private void ClearQtySlabControls(bool isClear)
        {
            try
            {
                if (isClear)
                {
                    dgvQtySlabOffer.ClearGridView();
                    dgvQtySlabOffer.Rows.Clear();

                    QtySlabRownumber = 0;
                }
                txtSlabQtyfrm.Text = "0";
                txtSlabQtyTo.Text = "0";
                cbSlabAmtOrPer.SelectedIndex = -1;
                txtSlabValue.Text = "0";
                txtSlabItem.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// When chkLoadAllQtySlab is checked, this enables the delete controls and fills the grid
        /// from P_SELECT_POUD_SADL1 for General.BRANCHID. If the box is unchecked, or the query
        /// returns no rows, the box is unchecked, the delete controls are disabled and the grid is
        /// cleared.
        /// </summary>
        private void LoadAllQtySlabOffers()
        {
            try
            {
                if (chkLoadAllQtySlab.Checked)
                {
                    chkSlabQtyToDetele.Enabled = btnSlabDelete.Enabled = true;
                    System.Data.DataSet ds = new System.Data.DataSet();
                    object[,] param = new object[1, 2] { { "@BranchId", General.BRANCHID } };
                    ds = DB.ExecuteQuery_SP("P_SELECT_POUD_SADL1", param);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Clearing first drops existing rows and zeroes the counter, so loaded
                        // rows replace what was on screen instead of being appended after it.
                        ClearQtySlabControls(true);
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            dgvQtySlabOffer.Rows.Add(1);
                            dgvQtySlabOffer.Rows[QtySlabRownumber].Height = 45;
                            dgvQtySlabOffer.Rows[QtySlabRownumber].Cells["Numbers"].Value = (QtySlabRownumber + 1).ToString();
                            // Loaded rows store SlabItem as the string form of SlabItemIndex,
                            // while manual adds store an Int64, so code reading this cell may see
                            // either type.
                            dgvQtySlabOffer.Rows[QtySlabRownumber].Cells["SlabItem"].Value = ds.Tables[0].Rows[i]["SlabItemIndex"].ToString();
                            dgvQtySlabOffer.Rows[QtySlabRownumber].Cells["SlabItem2"].Value = ds.Tables[0].Rows[i]["SlabItemName"].ToString();
                            dgvQtySlabOffer.Rows[QtySlabRownumber].Cells["SlabCol1"].Value = ds.Tables[0].Rows[i]["SlabCol1"].ToString();
                            dgvQtySlabOffer.Rows[QtySlabRownumber].Cells["SlabCol2"].Value = ds.Tables[0].Rows[i]["SlabCol2"].ToString();
                            dgvQtySlabOffer.Rows[QtySlabRownumber].Cells["QtyFrom"].Value = General.Val(ds.Tables[0].Rows[i]["QtyFrom"].ToString());
                            dgvQtySlabOffer.Rows[QtySlabRownumber].Cells["QtyTo"].Value = General.Val(ds.Tables[0].Rows[i]["QtyTo"].ToString());
                            dgvQtySlabOffer.Rows[QtySlabRownumber].Cells["chkSlabQtyTo"].Value = "false";
                            QtySlabRownumber++;
                        }
                    }
                    else
                    {
                        chkSlabQtyToDetele.Enabled = btnSlabDelete.Enabled = chkLoadAllQtySlab.Checked = false;
                        ClearQtySlabControls(true);
                    }
                }
                else
                {
                    chkSlabQtyToDetele.Enabled = btnSlabDelete.Enabled = chkLoadAllQtySlab.Checked = false;
                    ClearQtySlabControls(true);
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

    }
}
