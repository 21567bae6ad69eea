/*
 * Loads per-batch sales prices and discounts for products into an editable grid, filtered by an
 * optional brand, an optional product group and the checked price categories, and saves the edited
 * rows back. The constructor fills the category list and registers the grid's editable columns.
 * Load Items copies the filter controls into the BrandID, ProductGPID and PriceCatID fields, calls
 * getProductPrices, filters the returned table and fills the grid by column name. Sales rate and
 * discount cells are edited through the floating txtData box, which CellEnter places over the cell
 * and txtData_KeyDown writes back. Save reads the hidden ID columns of each row, and Excel export
 * copies the whole grid into a new workbook.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Masters;
using System.Data.SqlClient;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmProductPriceSettings : Form
    {
        /// <summary>
        /// Holds the price categories loaded during construction; getProductPrices and
        /// btnLoadItems_Click declare their own local ds, so they do not touch this field.
        /// </summary>
        DataSet ds;
        /// <summary>
        /// Holds -1 when the matching check box is off, and is passed as-is to the stored
        /// procedure; ProductGPID follows the same rule.
        /// </summary>
        long BrandID;
        long ProductGPID;
        /// <summary>
        /// Comma-separated IDs of the checked price categories, used inside an IN filter; with
        /// Standard Rate and category 3 checked it holds "0,3".
        /// </summary>
        string PriceCatID;
        
        public frmProductPriceSettings()
        {
            // InitializeComponent must run first, because iniliazeForm binds and checks controls
            // that it creates.
            InitializeComponent();
            ds = new DataSet();
            BrandID = -1;
            ProductGPID = -1;
            PriceCatID = "";
            iniliazeForm();
        }

        /// <summary>
        /// Resets only the brand and group filters; PriceCatID, the check boxes and the search text
        /// keep their values.
        /// </summary>
        private void ClearAll()
        {
            BrandID = -1;
            ProductGPID = -1;
        }

        private void iniliazeForm()
        {
            // Save is disabled when the main setting for maintaining master entries is off.
            if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry) btnSave.Enabled = false;
            cbBrand.RefreshBrand();
            cbProductGp.RefreshProductGroups();
            DataTable dtPriceCategory = new DataTable();
            dtPriceCategory.Columns.Add("Category", typeof(string));
            dtPriceCategory.Columns.Add("ID", typeof(int));
            // Standard Rate is added first with ID 0, so it is always item 0 of the list, the item
            // checked by default below.
            dtPriceCategory.Rows.Add(new object[] { "Standard Rate", 0 });

            ds = new PriceCategory().LoadPriceCategory();
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int r = 0; r < ds.Tables[0].Rows.Count; r++)
                {
                    // The ID is converted through its string form, so an ID that is not an integer
                    // throws at this point.
                    dtPriceCategory.Rows.Add(new object[] { ds.Tables[0].Rows[r]["Category"].ToString(), Convert.ToInt32(ds.Tables[0].Rows[r]["ID"].ToString()) });
                }
            }

            chkListBox.DataSource = dtPriceCategory;
            chkListBox.DisplayMember = "Category";
            chkListBox.ValueMember = "ID";
            chkListBox.SetItemCheckState(0,CheckState.Checked);
            dgvPriceSettings.AddUserEntryColumns("Product");
            dgvPriceSettings.AddUserEntryColumns("SalesRate");
            dgvPriceSettings.AddUserEntryColumns("SalesDiscPerc");
            dgvPriceSettings.SortDisplayOrderColumns();
        }

        /// <summary>
        /// Sends the branch and the current group and brand fields to the stored procedure. On any
        /// exception it returns an empty DataSet with no tables, so the caller's Tables[0] access
        /// throws and that caller's own catch handles it.
        /// </summary>
        private DataSet getProductPrices()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] Parameters ={ 
                                      {"BranchID",General.BRANCHID},
                                      {"ProductGpID",ProductGPID},
                                      {"BrandID",BrandID}
                                  };
                ds = DB.ExecuteQuery_SP("USP_LoadProductPriceSettings", Parameters);
                return ds;
            }
            catch (Exception ex)
            {
                return ds;
            }

        }

        private void btnLoadItems_Click(object sender, EventArgs e)
        {
            try
            {
                // Prefixing "0" turns a null SelectedValue into 0 and leaves a real value
                // unchanged, e.g. "05" becomes 5.
                if (chkBrand.Checked)

                    BrandID = Convert.ToInt64("0" + cbBrand.SelectedValue);

                else

                    BrandID = -1;

                if (chkProductGp.Checked)

                    ProductGPID = Convert.ToInt64("0" + cbProductGp.SelectedValue);

                else

                    ProductGPID = -1;

                PriceCatID = "";

                // Each checked item is made the selected item so that SelectedValue yields its ID;
                // as a side effect, the list's selection ends on the last checked item.
                for (int i = 0; i < chkListBox.Items.Count; i++)
                {
                    if (chkListBox.GetItemChecked(i))
                    {
                        chkListBox.SelectedItem = chkListBox.Items[i];
                        PriceCatID += chkListBox.SelectedValue + ",";
                    }
                }
                // Drops the trailing comma, e.g. "0,3," becomes "0,3".
                if (PriceCatID.Length > 0)
                {
                    PriceCatID = PriceCatID.Substring(0, PriceCatID.Length - 1);
                }
                // The grid is cleared first so that row i of the grid lines up with row i of dt in
                // the loop below.
                dgvPriceSettings.Rows.Clear();
                DataSet ds = new DataSet();
                ds = getProductPrices();
                DataView dv = new DataView();
                dv = ds.Tables[0].DefaultView;
                dv.RowFilter = "PriceCategoryID IN (" + PriceCatID + ")";
                // A non-empty search text replaces the category filter instead of adding to it, so
                // matching product codes show for every category returned. Single quotes are
                // doubled so they stay inside the LIKE literal.
                if (txtSearchItems.Text != "")
                    dv.RowFilter = "ProductCode Like '%" + txtSearchItems.Text.Replace("'", "''") + "%'";
                DataTable dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Hidden columns keep the batch, category and unit IDs that btnSave_Click
                        // reads back later.
                        dgvPriceSettings.Rows.Add();
                        dgvPriceSettings.Rows[i].Cells["SlNo"].Value = i + 1;
                        dgvPriceSettings.Rows[i].Cells["ProductCode"].Value = dt.Rows[i]["ProductCode"].ToString();
                        dgvPriceSettings.Rows[i].Cells["Product"].Value = dt.Rows[i]["ProductName"].ToString();
                        dgvPriceSettings.Rows[i].Cells["PriceCategory"].Value = dt.Rows[i]["Category"].ToString();
                        dgvPriceSettings.Rows[i].Cells["GroupName"].Value = dt.Rows[i]["ProdGroupName"].ToString();
                        dgvPriceSettings.Rows[i].Cells["Unit"].Value = dt.Rows[i]["SecondaryUnit"].ToString();
                        dgvPriceSettings.Rows[i].Cells["SalesRate"].Value = dt.Rows[i]["SalesPrice"].ToString();
                        dgvPriceSettings.Rows[i].Cells["PurRate"].Value = dt.Rows[i]["PurchasePrice"].ToString();
                        dgvPriceSettings.Rows[i].Cells["SalesDiscPerc"].Value = dt.Rows[i]["DiscPerc"].ToString();
                        dgvPriceSettings.Rows[i].Cells["BatchID"].Value = dt.Rows[i]["BatchID"].ToString();
                        dgvPriceSettings.Rows[i].Cells["PriceCategoryID"].Value = dt.Rows[i]["PriceCategoryID"].ToString();
                        dgvPriceSettings.Rows[i].Cells["UnitID"].Value = dt.Rows[i]["SecondaryUnitID"].ToString();
                        dgvPriceSettings.Rows[i].Cells["Stock"].Value = dt.Rows[i]["Stock_CL"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The group combo is enabled only while its box is checked; btnLoadItems_Click reads the
        /// combo only in that case.
        /// </summary>
        private void chkProductGp_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProductGp.Checked) cbProductGp.Enabled = true;

            else cbProductGp.Enabled = false;
        }

        /// <summary>
        /// Same rule as the group combo, applied to the brand combo.
        /// </summary>
        private void chkBrand_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBrand.Checked) cbBrand.Enabled = true;

            else cbBrand.Enabled = false;
        }

        /// <summary>
        /// txtData sits in the same panel as the grid, so adding the grid's Left and Top to the
        /// cell rectangle places the box over the cell. Any other column hides the box and returns
        /// focus to the grid.
        /// </summary>
        private void dgvPriceSettings_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            switch (dgvPriceSettings.Columns[e.ColumnIndex].Name)
            {
                case "SalesRate":
                case "SalesDiscPerc":
                    DataGridViewCell cell = dgvPriceSettings.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    txtData.Left = dgvPriceSettings.Left + dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvPriceSettings.Top + dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new Size(dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                    dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // A null cell shows an empty box rather than throwing.
                    if (cell.Value != null) txtData.Text = cell.Value.ToString();
                    else txtData.Text = "";
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                default:
                    txtData.Visible = false;
                    dgvPriceSettings.Focus();
                    break;
            }
        }

        /// <summary>
        /// Routes keys from the floating editor. Left and Right leave the cell only when the caret
        /// is at the start or end of the text, so otherwise they move the caret. Up and Down always
        /// move to another row.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvPriceSettings.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvPriceSettings.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    dgvPriceSettings.FocusToLowerColumn();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvPriceSettings.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    switch (dgvPriceSettings.Columns[dgvPriceSettings.CurrentCell.ColumnIndex].Name)
                    {
                        case "SalesRate":
                        case "SalesDiscPerc":
                            // The typed text is parsed with General.Val and stored in currency
                            // format before focus moves on.
                            dgvPriceSettings.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            dgvPriceSettings.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "UOM":
                            dgvPriceSettings.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                            // Moves to column 6 of the next row; on the last row it deselects the
                            // cell and hides the editor.
                            if (dgvPriceSettings.CurrentCell.RowIndex < dgvPriceSettings.Rows.Count - 1)
                                dgvPriceSettings.CurrentCell = dgvPriceSettings[6, dgvPriceSettings.CurrentCell.RowIndex + 1];
                            else
                            {
                                dgvPriceSettings.CurrentCell.Selected = false;
                                txtData.Visible = false;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Empties the grid and resets the brand and group filters; the category checks and the
        /// search text stay as they are.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAll();
            dgvPriceSettings.Rows.Clear();
        }

        /// <summary>
        /// Stores each loaded row through ProductPrices.Save, then clears the grid and the filters.
        /// An error is shown in a message box, and rows handled before it have already been saved.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // One ProductPrices object is reused for every row; each Save call uses the fields
                // set just before it.
                ProductPrices productP = new ProductPrices();
                if (dgvPriceSettings.Rows.Count > 0)
                {
                    // While "Update Std Rate" is checked, nothing is saved and the grid and
                    // filters are kept.
                    if (!chkUpdateStdRate.Checked)
                    {
                        for (int i = 0; i < dgvPriceSettings.Rows.Count; i++)
                        {
                            // Rows with category ID 0 (Standard Rate) or an empty ID are skipped,
                            // so only non-standard categories are written here.
                            if (Convert.ToInt32(dgvPriceSettings.Rows[i].Cells["PriceCategoryID"].Value) > 0)
                            {
                                productP.PriceCategoryID = Convert.ToInt32(dgvPriceSettings.Rows[i].Cells["PriceCategoryID"].Value);
                                productP.ProductBatchID = Convert.ToInt64(dgvPriceSettings.Rows[i].Cells["BatchID"].Value);
                                productP.SalesPrice = General.Val(dgvPriceSettings.Rows[i].Cells["SalesRate"].Value);
                                productP.DiscountPerc = General.Val(dgvPriceSettings.Rows[i].Cells["SalesDiscPerc"].Value);
                                // Purchase price is written as 0 for every saved row, whatever the
                                // hidden PurRate cell holds.
                                productP.PurchasePrice = 0;
                                productP.UnitID = Convert.ToInt32(dgvPriceSettings.Rows[i].Cells["UnitID"].Value);
                                productP.Save();
                            }
                        }
                        dgvPriceSettings.Rows.Clear();
                        ClearAll();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Creates Excel through late binding and fills a new worksheet: a title in row 1, "YEAR:"
        /// with the current date and time in row 2, headers in row 4, and grid row i in sheet row i
        /// + 5.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {

                Microsoft.Office.Interop.Excel.Application oXL = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                Microsoft.Office.Interop.Excel.Workbook oWB = oXL.Workbooks.Add(Type.Missing);
                Microsoft.Office.Interop.Excel.Worksheet oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oWB.Worksheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                string header = "Product Price Settings";
                //For the Header
                oSheet.Cells[1, 1] = header;
                oSheet.Cells[2, 1] = "YEAR:";
                oSheet.Cells[2, 2] = DateTime.Now;
                //For the Sub Header
                string subheader = "";
                // Every column is exported, hidden ID columns and the remove-link column included.
                for (int j = 0; j < dgvPriceSettings.Columns.Count; j++)
                {
                    subheader = dgvPriceSettings.Columns[j].HeaderText;
                    oSheet.Cells[4, j + 1] = subheader;
                }
                for (int i = 0; i < dgvPriceSettings.Rows.Count; i++)
                {
                    for (int j = 0; j < dgvPriceSettings.Columns.Count; j++)
                    {
                        oSheet.Cells[i + 5, j + 1] = dgvPriceSettings.Rows[i].Cells[j].Value;
                    }
                }
                // Excel is shown only after all cells are written; any exception skips this and
                // shows the failure message.
                oXL.Visible = true;
                General.ShowMessageBox("EXPORTSUCCESS", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch
            {
                General.ShowMessageBox("EXPORTFAIL", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Removes the current row when its X link is clicked, then renumbers the rows after it
        /// from the removed row's number. Removing Sl No 3 out of 5 rows turns the former 4 and 5
        /// into 3 and 4.
        /// </summary>
        private void dgvPriceSettings_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPriceSettings.Columns[e.ColumnIndex].Name == "Rem")
            {
                // The row index comes from CurrentRow, not from e.RowIndex.
                int curRowIndex = Convert.ToInt32(dgvPriceSettings.CurrentRow.Index);
                int Slno = Convert.ToInt32(dgvPriceSettings.CurrentRow.Cells["SlNo"].Value);
                dgvPriceSettings.Rows.RemoveAt(curRowIndex);
                for (int i = curRowIndex; i < dgvPriceSettings.Rows.Count; i++)
                {
                    dgvPriceSettings.Rows[i].Cells["SlNo"].Value = Slno;
                    Slno++;
                }
            }
        }
    }
}
