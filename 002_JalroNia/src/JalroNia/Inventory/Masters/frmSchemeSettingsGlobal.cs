/*
 * Lets the user pick a product group and a promotion scheme, then loads two read-only grids from
 * the RPT_SchemeSettings stored procedure: its first result set fills the Add grid and its second
 * the Remove grid. Ticks in each grid's check-box column are flipped by clicking a cell or set in
 * bulk with the Select All boxes. Save sends one stored procedure call per ticked row, removals
 * first and additions second, then resets the form. The two combo selections are read by both
 * LoadProducts and Save, and each search box keeps its own resume position in a field.
 */
#pragma warning disable LCDAW001
using System;
using System.Windows.Forms;
using ZenbeVia;


namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmSchemeSettingsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Row where the next Enter search in the Add grid starts: one past the last match, or 0
        /// after a pass finds nothing, so the search wraps back to the top.
        /// </summary>
        private int SearchAddRowIndex;
        /// <summary>
        /// Same resume position for the Remove grid, used only by txtRemoveSearch_KeyDown.
        /// </summary>
        private int SearchRemoveRowIndex;

        public frmSchemeSettingsGlobal()
        {
            SearchAddRowIndex = 0;
            SearchRemoveRowIndex = 0;
            InitializeComponent();
        }

        #region Events


        /// <summary>
        /// Resets every selection and empties both grids. Changing the product group or scheme
        /// index can raise SelectedIndexChanged and so call LoadProducts; with nothing selected,
        /// Convert.ToInt64 of a null SelectedValue gives 0, so that call only clears the grids
        /// again.
        /// </summary>
        private void ClearControlls()
        {
            cbBrands.SelectedIndex = -1;
            cbProductGroup.SelectedIndex = -1;
            cbSchemes.SelectedIndex = -1;
            ckbPurchase.Checked = false;
            ckbSales.Checked = false;
            dgvSchemeAdd.ClearGridView();
            dgvSchemeRemove.ClearGridView();
        }
        /// <summary>
        /// Starts with no product group, brand or scheme selected, so the grids stay empty until
        /// both a group and a scheme are chosen.
        /// </summary>
        private void frmSchemeSettings_Load(object sender, EventArgs e)
        {
            cbProductGroup.Refresh();
            cbBrands.SelectedIndex = -1;
            cbProductGroup.SelectedIndex = -1;
            cbSchemes.SelectedIndex = -1;
            cbSchemes.RefreshSchemes();
        }
        /// <summary>
        /// Clears both grids first, so a failed guard or an empty result never leaves rows from the
        /// previous selection on screen.
        /// </summary>
        private void LoadProducts()
        {
            dgvSchemeAdd.ClearGridView();
            dgvSchemeRemove.ClearGridView();

            // Both ids must be positive; for example group 5 with no scheme gives 5 and 0, and
            // nothing is queried.
            if (Convert.ToInt64(cbProductGroup.SelectedValue) > 0L && Convert.ToInt64(cbSchemes.SelectedValue) > 0L)
            {
                // The branch id is passed as @CompanyID, together with the two selected ids.
                object[,] arr = { { "@CompanyID", General.BRANCHID }, { "@ProdGroupID", Convert.ToInt64(cbProductGroup.SelectedValue) }, { "@SchemeID", Convert.ToInt64(cbSchemes.SelectedValue) } };
                var ds = new System.Data.DataSet();
                ds = DB.ExecuteQuery_SP("RPT_SchemeSettings", arr);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The grid binds to the first table, and each column named below must
                        // exist in it, because a missing name returns a null column and the
                        // property access throws.
                        dgvSchemeAdd.DataSource = ds.Tables[0];
                        dgvSchemeAdd.Columns["SchID"].Visible = false;
                        dgvSchemeAdd.Columns["Add"].Width = 40;
                        dgvSchemeAdd.Columns["Code"].Width = 80;
                        dgvSchemeAdd.Columns["Name"].Width = 350;
                        // Every Add cell starts as false, so Save's Convert.ToBoolean reads an
                        // explicit false instead of an empty cell. A failure on one row is
                        // swallowed and the loop goes on.
                        for (int i = 0, loopTo = ds.Tables[0].Rows.Count - 1; i <= loopTo; i++)
                        {
                            try
                            {
                                dgvSchemeAdd.Rows[i].Cells["Add"].Value = false;
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }

                    // The second table fills the Remove grid. Its columns carry a trailing 1
                    // (SchID1, Code1, Name1, ID1), and Save reads the item id from ID1.
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        dgvSchemeRemove.DataSource = ds.Tables[1];
                        dgvSchemeRemove.Columns["SchID1"].Visible = false;
                        dgvSchemeRemove.Columns["Remove"].Width = 40;
                        dgvSchemeRemove.Columns["Code1"].Width = 80;
                        dgvSchemeRemove.Columns["Name1"].Width = 350;
                        for (int i = 0, loopTo1 = ds.Tables[1].Rows.Count - 1; i <= loopTo1; i++)
                        {
                            try
                            {
                                dgvSchemeRemove.Rows[i].Cells["Remove"].Value = false;
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                }
            }
        }

        #region Control Events
        /// <summary>
        /// A change in either combo reloads both grids, which drops any ticks not yet saved.
        /// </summary>
        private void cbProductGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadProducts();
        }
        private void cbSchemes_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadProducts();
        }

        /// <summary>
        /// Writes the box's state into the Add cell of every row: true for checked, false for
        /// unchecked. Rows loaded later are not affected.
        /// </summary>
        private void ckbSelectAllAdd_CheckedChanged(object sender, EventArgs e)
        {
            var chk = new DataGridViewCheckBoxCell();
            if (ckbSelectAllAdd.Checked)
            {
                if (dgvSchemeAdd.Rows.Count > 0)
                {
                    for (int i = 0, loopTo = dgvSchemeAdd.Rows.Count - 1; i <= loopTo; i++)
                        dgvSchemeAdd.Rows[i].Cells["Add"].Value = true;
                }
            }
            else if (ckbSelectAllAdd.Checked == false)
            {
                if (dgvSchemeAdd.Rows.Count > 0)
                {
                    for (int i = 0, loopTo1 = dgvSchemeAdd.Rows.Count - 1; i <= loopTo1; i++)
                        dgvSchemeAdd.Rows[i].Cells["Add"].Value = false;
                }
            }
        }

        /// <summary>
        /// Same bulk set for the Remove column of the Remove grid.
        /// </summary>
        private void ckbSelectAllRemove_CheckedChanged(object sender, EventArgs e)
        {
            var chk = new DataGridViewCheckBoxCell();
            if (ckbSelectAllRemove.Checked)
            {
                if (dgvSchemeRemove.Rows.Count > 0)
                {
                    for (int i = 0, loopTo = dgvSchemeRemove.Rows.Count - 1; i <= loopTo; i++)
                        dgvSchemeRemove.Rows[i].Cells["Remove"].Value = true;
                }
            }
            else if (ckbSelectAllRemove.Checked == false)
            {
                if (dgvSchemeRemove.Rows.Count > 0)
                {
                    for (int i = 0, loopTo1 = dgvSchemeRemove.Rows.Count - 1; i <= loopTo1; i++)
                        dgvSchemeRemove.Rows[i].Cells["Remove"].Value = false;
                }
            }
        }

        /// <summary>
        /// On Enter, scans rows from SearchAddRowIndex and, within each row, the visible columns
        /// left to right. It does a case-insensitive substring test on each cell's formatted text.
        /// </summary>
        private void txtAddSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    try
                    {
                        // Emptiness is judged on the trimmed text, but the match below uses the
                        // text as typed, spaces included.
                        if (String.IsNullOrEmpty(txtAddSearch.Text.Trim()))
                            return;
                        for (int row = SearchAddRowIndex, loopTo = dgvSchemeAdd.Rows.Count - 1; row <= loopTo; row++)
                        {
                            for (int col = 0, loopTo1 = dgvSchemeAdd.Columns.Count - 1; col <= loopTo1; col++)
                            {
                                if (dgvSchemeAdd.Columns[col].Visible)
                                {
                                    if (dgvSchemeAdd.Rows[row].Cells[col].FormattedValue.ToString().ToUpper().Contains(txtAddSearch.Text.ToUpper()))
                                    {
                                        // With matches at rows 2 and 7, the first Enter selects
                                        // row 2 and stores 3, and the second selects row 7 and
                                        // stores 8. The third finds nothing and resets to 0, so
                                        // the fourth selects row 2 again.
                                        SearchAddRowIndex = row + 1;
                                        dgvSchemeAdd.Rows[row].Selected = true;
                                        dgvSchemeAdd.FirstDisplayedScrollingRowIndex = row;
                                        return;
                                    }
                                }
                            }
                        }

                        SearchAddRowIndex = 0;
                    }
                    catch (Exception ex)
                    {
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Same wrap-around search as the Add box, over the Remove grid and its own index.
        /// </summary>
        private void txtRemoveSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (string.IsNullOrEmpty(txtRemoveSearch.Text.Trim()))
                        return;
                    for (int row = SearchRemoveRowIndex, loopTo = dgvSchemeRemove.Rows.Count - 1; row <= loopTo; row++)
                    {
                        for (int col = 0, loopTo1 = dgvSchemeRemove.Columns.Count - 1; col <= loopTo1; col++)
                        {
                            if (dgvSchemeRemove.Columns[col].Visible)
                            {
                                if (dgvSchemeRemove.Rows[row].Cells[col].FormattedValue.ToString().ToUpper().Contains(txtRemoveSearch.Text.ToUpper()))
                                {
                                    SearchRemoveRowIndex = row + 1;
                                    dgvSchemeRemove.Rows[row].Selected = true;
                                    dgvSchemeRemove.FirstDisplayedScrollingRowIndex = row;
                                    return;
                                }
                            }
                        }
                    }

                    SearchRemoveRowIndex = 0;
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Toggles the Add tick when a data cell in that column is clicked. RowIndex -1 is the
        /// header row and is ignored.
        /// </summary>
        private void dgvSchemeAdd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == dgvSchemeAdd.Columns["Add"].Index && e.RowIndex >= 0)
                {
                    var chk = new DataGridViewCheckBoxCell();

                    // GET THE CURRENT CELL.
                    chk = (DataGridViewCheckBoxCell)dgvSchemeAdd.Rows[dgvSchemeAdd.CurrentRow.Index].Cells["Add"];

                    if (e.ColumnIndex == dgvSchemeAdd.Columns["Add"].Index)
                    {
                        // The cell value is compared as text, so a bool false set by LoadProducts
                        // becomes "False" and flips to true. Any other text leaves the cell
                        // unchanged, and a null value throws inside the try.
                        switch (chk.Value.ToString() ?? "")
                        {
                            case var @case when @case == "True":
                                {
                                    chk.Value = false;
                                    break;
                                }

                            case var case1 when case1 == "False":
                                {
                                    chk.Value = true;
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same toggle for the Remove column. This handler has no try block.
        /// </summary>
        private void dgvSchemeRemove_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dgvSchemeRemove.Columns["Remove"].Index && e.RowIndex >= 0)
            {
                var chk = new DataGridViewCheckBoxCell();

                // GET THE CURRENT CELL.
                chk = (DataGridViewCheckBoxCell)dgvSchemeRemove.Rows[dgvSchemeRemove.CurrentRow.Index].Cells["Remove"];

                if (e.ColumnIndex == dgvSchemeRemove.Columns["Remove"].Index)
                {
                    switch (chk.Value.ToString() ?? "")
                    {
                        case var @case when @case == "True":
                            {
                                chk.Value = false;
                                break;
                            }

                        case var case1 when case1 == "False":
                            {
                                chk.Value = true;
                                break;
                            }
                    }
                }
            }
        }

        #endregion

        #region "Save, Clear, New And Close"

        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {
            // This guard only checks that either list has rows. Ticks are not counted. When both
            // lists are empty the message is shown and nothing is saved.
            if (dgvSchemeAdd.Rows.Count > 0 || dgvSchemeRemove.Rows.Count > 0)
            {
                // Remove
                for (int i = 0, loopTo = dgvSchemeRemove.Rows.Count - 1; i <= loopTo; i++)
                {
                    // Each ticked Remove row triggers one SP_RemoveSchemeProducts call with the
                    // branch, the selected product group and the row's ID1. No scheme id is sent.
                    if (Convert.ToBoolean(dgvSchemeRemove.Rows[i].Cells["Remove"].Value))
                    {
                        long ItemId = Convert.ToInt64(dgvSchemeRemove.Rows[i].Cells["ID1"].Value.ToString());
                        object[,] argsparams = { { "@CompanyID", General.BRANCHID }, { "@ProdGroupID", Convert.ToInt64(cbProductGroup.SelectedValue) }, { "@ItemID", ItemId } };
                        DB.ExecuteQuery_SP("SP_RemoveSchemeProducts", argsparams);
                    }
                }

                // Add
                for (int i = 0, loopTo1 = dgvSchemeAdd.Rows.Count - 1; i <= loopTo1; i++)
                {
                    // Each ticked Add row triggers one SP_AddSchemeProducts call with the branch,
                    // the product group, the scheme and the row's Id. This runs after all
                    // removals.
                    if (Convert.ToBoolean(dgvSchemeAdd.Rows[i].Cells["Add"].Value))
                    {
                        long ItemId = Convert.ToInt64(dgvSchemeAdd.Rows[i].Cells["Id"].Value.ToString());
                        object[,] argsparams1 = { { "@CompanyID", General.BRANCHID }, { "@ProdGroupID", Convert.ToInt64(cbProductGroup.SelectedValue) }, { "@SchemeID", Convert.ToInt64(cbSchemes.SelectedValue) }, { "@ItemID", ItemId } };
                        DB.ExecuteScalar_SP("SP_AddSchemeProducts", argsparams1);
                    }
                }
            }
            else
            {
                General.ShowMessageBox("Select Atleast One Item ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Runs only after both loops finish. It empties the grids, so the saved state is shown
            // only after the user selects a group and a scheme again.
            ClearControlls();
        }

        /// <summary>
        /// Discards the selections and any unsaved ticks without calling any stored procedure.
        /// </summary>
        private void btnClear_Click(System.Object sender, System.EventArgs e)
        {
            ClearControlls();
        }

        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        #endregion
        #endregion
    }
}
#pragma warning restore LCDAW001
