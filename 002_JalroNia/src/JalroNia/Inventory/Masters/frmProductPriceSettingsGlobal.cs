/*
 * Loads product price rows into a grid, lets the user change sales rate, margin, markdown and
 * discount per row, and saves the rows per price category to the current branch or to several
 * checked branches. iniliazeForm fills the ds field with price categories, and the filter
 * checkboxes turn into the BrandID, ProductGPID, ProductCGID, BranchId and PriceCatID fields that
 * btnLoadItems_Click and btnAdd_Click use to query and fill the grid. Cells are edited through
 * txtData, a text box that dgvPriceSettings_CellEnter places over the cell. Its TextChanged
 * handler recalculates the linked columns, and its KeyDown handler commits the value and moves to
 * another cell. btnSave_Click runs Validate, then PriceUpadte or BranchLevelPriceUpdate. Both
 * reset and re-insert multi-prices once per batch through the ItemBatchID, PriceCategorID and
 * BranchId fields, which DeleteMultiPricesInSettings also reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmProductPriceSettingsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Numeric format string, read once at construction and used to format the
        /// percentage-override rates in btnLoadItems_Click.
        /// </summary>
        public string DecimalPoints;
        /// <summary>
        /// Price categories with Description and Sno columns, filled by iniliazeForm. Both save
        /// methods loop over its first table to add a multi-price entry for every category other
        /// than the row's own. Several methods declare a local named ds that hides this field.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// -1 means the filter is not chosen. A box that is checked with nothing selected gives 0.
        /// Only values above zero count as load criteria.
        /// </summary>
        long BrandID = -1, ProductGPID = -1, ProductCGID = -1;
        /// <summary>
        /// ItemBatchID holds the batch whose multi-prices were last reset during a save, and
        /// PriceCategorID and Unitid hold values from the row being saved. BranchId is the target
        /// branch for loads and single-branch saves. DeleteMultiPricesInSettings reads these fields
        /// instead of taking parameters, so callers must set them first.
        /// </summary>
        long ProductID = -1, ItemBatchID=0,PriceCategorID=0,Unitid=0,BranchId=0;
        /// <summary>
        /// Comma-separated price category ids, such as "2" or "1,3", placed inside a DataView
        /// RowFilter IN clause.
        /// </summary>
        string PriceCatID = "";
        public frmProductPriceSettingsGlobal()
        {
            // Must run before iniliazeForm, which binds data to the controls created here.
            InitializeComponent();
            // Cached so the load loop does not ask for the format again for each row.
            DecimalPoints = ZenbeVia.General.GetNumericFormat();
            iniliazeForm();
            // Overwrites the GridViewCode value that InitializeComponent assigned.
            dgvPriceSettings.GridViewCode = ZenbeVia.Windows.Forms.DataGridView.ProductPriceSettings;

        }

        /// <summary>
        /// Resets the filter ids and input boxes. Unchecking the filter boxes runs their
        /// CheckedChanged handlers, which disable the matching combos.
        /// </summary>
        private void ClearAll()
        {
            BrandID = -1;
            ProductGPID = -1;
            ProductCGID = -1;
            ProductID = -1;
            txtValue.Text = "";
            // -1 clears the Cost/MRP choice. With nothing chosen, neither override branch in the
            // load or markdown code runs.
            cbType.SelectedIndex = -1;
            txtvoucherNo.Text = "";
            chkProductGp.Checked = false;
            chkBrand.Checked = false;
            chkProductCategory.Checked = false;
            // Zero makes the next PriceUpadte treat the first saved row's batch as new and reset
            // its multi-prices. BranchId, PriceCatID, PriceCategorID and Unitid are left as they
            // are.
            ItemBatchID = 0;
        }

        /// <summary>
        /// Prepares the controls and the price-category list that the rest of the form depends on.
        /// </summary>
        private void iniliazeForm()
        {
            // Nothing in this class enables Save again, so it stays disabled while the form is
            // open.
            if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
                btnSave.Enabled = false;

            cbBrand.RefreshBrand();
            cbProductGp.RefreshProductGroups();

            // Copies the category rows into a two-column table so the checked list shows
            // Description and returns Sno as its value.
            DataTable Data = new DataTable();
            Data.Columns.Add("Description", typeof(string));
            Data.Columns.Add("Sno", typeof(int));

            // Stored in the field, not a local, because both save methods read it later.
            ds = new IxdeNex.Masters.PriceCategory().LoadPriceCategory();
                
            if(ds.Tables[0].Rows.Count > 0)
            {
                for(int i =  0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Sno goes through a string into an int. A non-numeric Sno throws out of the
                    // constructor.
                    Data.Rows.Add(ds.Tables[0].Rows[i]["Description"].ToString(), Convert.ToInt32(ds.Tables[0].Rows[i]["Sno"].ToString()));
                }
            }
            // Set DataSource before DisplayMember and ValueMember so the bound rows are already
            // there when the members are named.
            chkListBox.DataSource = Data;
            chkListBox.DisplayMember = "Description";
            chkListBox.ValueMember = "Sno";
            dgvPriceSettings.AddUserEntryColumns("SalesRate");
            dgvPriceSettings.AddUserEntryColumns("SalesDiscPerc");
            dgvPriceSettings.AddUserEntryColumns("PurRate");
            dgvPriceSettings.SortDisplayOrderColumns();
        }

        /// <summary>
        /// Chooses the stored procedure and parameter set from IS_APP_GLOBAL and whether a voucher
        /// number was typed, then returns the result set.
        /// </summary>
        private DataSet getProductPrices()
        {
            DataSet ProductData = new DataSet();
            try
            {
                if(ZenbeVia.General.IS_APP_GLOBAL == true)
                {
                    // The voucher path uses the logged-in branch General.BRANCHID, not BranchId,
                    // and adds the financial year and the text of the prefix, form and
                    // voucher-type combos.
                    if (txtvoucherNo.Text != "")
                    {
                        object[,] PVals ={{"@BranchID",ZenbeVia.General.BRANCHID},
                        {"@ProductGroupID",ProductGPID},
                        {"@BrandID",BrandID},
                        {"@ProductCatID",ProductCGID},
                        {"@CurrentFinancialYearID",ZenbeVia.General.FINANCIALYEARID},
                        {"@VoucherNo",txtvoucherNo.Text},
                        {"@VoucherPrefix", cbPerfix.Text},
                        {"@VoucherForm", cbForm.Text},
                        {"@VoucherType", cbVoucheType.Text}
                        };
                        return ProductData = ZenbeVia.DB.ExecuteQuery_SP("spGetGlobalProductPricesGST", PVals);
                    }
                    else
                    {
                        // Without a voucher number, the branch is BranchId, so the cbBranch choice
                        // only affects this query path.
                        object[,] PVal ={{"@BranchID",BranchId},
                        {"@ProductGroupID",ProductGPID},
                        {"@BrandID",BrandID},
                        {"@ProductCatID",ProductCGID}
                        };
                        return ProductData = ZenbeVia.DB.ExecuteQuery_SP("spGetGlobalProductPricesGST", PVal);
                    }
                   
                }
                else
                {
                    // The non-global procedure gets branch, group and brand only. ProductCGID is
                    // not sent.
                    object[,] PVals ={{"@BranchID",ZenbeVia.General.BRANCHID},
                        {"@ProductGroupID",ProductGPID},
                        {"@BrandID",BrandID}
                        };
                    return ProductData =  ZenbeVia.DB.ExecuteQuery_SP("spGetProductPricesGST", PVals);
                }
            }
            catch (Exception )
            {
                // On error the empty DataSet is returned. It has no tables, so the caller's
                // Tables[0] throws and the caller's catch ends the load.
                return ProductData;
            }
        }

        /// <summary>
        /// Passes only the logged-in branch id to the procedure. Any exception goes to the caller.
        /// </summary>
        private void InsertBranchMismatchPrice()
        {
            ///To Get all the Branch Not Existing in ProductPrice setting
            ///And Insert that Branch in Product Price settting 
            try
            {
                object[,] PVals ={{"@BranchID",ZenbeVia.General.BRANCHID}                
                    };
                ZenbeVia.DB.ExecuteQuery_SP("spInserBranchMismatchedPrice", PVals);
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Calls the same procedure with the same single parameter as InsertBranchMismatchPrice,
        /// and rethrows errors to the caller.
        /// </summary>
        private void InsertProductPrice()
        {
            try
            {
                object[,] PVals ={{"@BranchID",ZenbeVia.General.BRANCHID}                
                    };
                ZenbeVia.DB.ExecuteQuery_SP("spInserBranchMismatchedPrice", PVals);
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Turns the filter choices into fields, queries prices, keeps the rows of the chosen price
        /// category, fills the grid, then applies the optional percentage override and works out
        /// margin and rounded sales rate.
        /// </summary>
        private void btnLoadItems_Click(object sender, EventArgs e)
        {
            try
            {
                // Progress window shown while loading. It is closed at the end of the try block.
                ZenbeVia.Windows.Forms.frmProgress pf = new ZenbeVia.Windows.Forms.frmProgress();
                pf.Show();
                pf.BringToFront();
                pf.ShowInTaskbar = false;
                // Runs the branch price insert on every load, before the prices are queried.
                InsertProductPrice();
                // The "0" prefix turns a null or empty selection into 0 instead of failing. For
                // example, a selected value of 12 gives "012", which becomes 12.
                BrandID = (chkBrand.Checked) ? Convert.ToInt64("0" + cbBrand.SelectedValue?.ToString()) : -1;
                ProductGPID = (chkProductGp.Checked) ? Convert.ToInt64("0" + cbProductGp.SelectedValue?.ToString()) : -1;
                ProductCGID = (chkProductCategory.Checked) ? Convert.ToInt64("0" + cbCategory.SelectedValue?.ToString()) : -1;
                // An unchecked branch box falls back to the logged-in branch.
                BranchId = (chkBranch.Checked) ? Convert.ToInt64("0" + cbBranch.SelectedValue?.ToString()) : ZenbeVia.General.BRANCHID;
                PriceCatID = "";

                // Collects the Sno of each checked category. chkListBox_ItemCheck unchecks all
                // other items whenever one is checked, so this normally finds at most one.
                for (int i = 0; i < chkListBox.Items.Count; i++)
                {                        
                    if (chkListBox.GetItemChecked(i))
                    {
                        // SelectedValue follows SelectedItem, so each checked item is selected in
                        // turn to read its Sno.
                        chkListBox.SelectedItem = chkListBox.Items[i];
                        PriceCatID = PriceCatID + chkListBox.SelectedValue?.ToString() + ",";
                    }
                    else
                    {
                        chkListBox.SetItemChecked(i, false);
                    }
                }

                // Removes the trailing comma. For example, "1,3," becomes "1,3".
                if (PriceCatID.Length > 0)
                {
                    PriceCatID = PriceCatID.Substring(0, PriceCatID.Length - 1);
                }
                else
                {
                    // Only shows a message. The method carries on, clears the grid, and then adds
                    // no rows because the category filter below is skipped.
                    ZenbeVia.General.ShowMessageBox("Choose Price Category to load items", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                
                // Earlier rows are always discarded, even when the criteria check below fails.
                dgvPriceSettings.Rows.Clear();

                DataSet dd = new DataSet();

                // A checkbox that is checked with nothing selected gives an id of 0, which does
                // not pass. A typed voucher number passes on its own.
                if(ProductCGID > 0 || ProductGPID > 0 || BrandID > 0 || txtvoucherNo.Text!="")
                {
                     dd = getProductPrices();                
                   
                    DataView view = new DataView();
                    view = dd.Tables[0].DefaultView;
                    if (!string.IsNullOrEmpty(PriceCatID))
                    {
                    // For example, PriceCatID "2" gives the filter PriceCategoryID IN (2).
                    view.RowFilter = "PriceCategoryID  IN (" + PriceCatID + ")";

                    // This local DataTable hides the ds field inside this block.
                    DataTable ds=view.ToTable();

                    if(ds.Rows.Count> 0)
                    {
                        for(int i = 0; i < ds.Rows.Count; i++)
                        {
                            // The grid was cleared above, so each added row's index equals i.
                            dgvPriceSettings.Rows.Add();
                            dgvPriceSettings.Rows[i].Cells["SlNo"].Value = i + 1;
                            dgvPriceSettings.Rows[i].Cells["ProductCode"].Value = ds.Rows[i]["ProductCode"].ToString();
                            dgvPriceSettings.Rows[i].Cells["Product"].Value = ds.Rows[i]["Description"].ToString();
                            dgvPriceSettings.Rows[i].Cells["PriceCategory"].Value = ds.Rows[i]["PriceCategory"].ToString();
                            dgvPriceSettings.Rows[i].Cells["Unit"].Value = ds.Rows[i]["Unit"].ToString();
                            // Starts with the stored sales price as text. It may be replaced by
                            // the override below and is always rewritten rounded at the end of the
                            // loop.
                            dgvPriceSettings.Rows[i].Cells["SalesRate"].Value = ds.Rows[i]["SalesPrice"].ToString();
                            dgvPriceSettings.Rows[i].Cells["PurRate"].Value = Convert.ToDecimal(ds.Rows[i]["PurchasePrice"]).ToString(General.GetNumericFormat());
                            dgvPriceSettings.Rows[i].Cells["SalesDiscPerc"].Value = ds.Rows[i]["SalesDiscPerc"].ToString();
                            dgvPriceSettings.Rows[i].Cells["GroupName"].Value = ds.Rows[i]["GroupName"].ToString();
                            dgvPriceSettings.Rows[i].Cells["BatchID"].Value = ds.Rows[i]["ProductBatchID"].ToString();
                            dgvPriceSettings.Rows[i].Cells["UnitID"].Value = ds.Rows[i]["UnitID"].ToString();
                            dgvPriceSettings.Rows[i].Cells["PriceCategoryID"].Value = ds.Rows[i]["PriceCategoryID"].ToString();
                            dgvPriceSettings.Rows[i].Cells["MRP"].Value = Convert.ToDecimal(ds.Rows[i]["MRP"]).ToString(General.GetNumericFormat());
                            dgvPriceSettings.Rows[i].Cells["Qty"].Value = Convert.ToDecimal(ds.Rows[i]["Qty"]).ToString(General.GetNumericFormat());
                            dgvPriceSettings.Rows[i].Cells["Cost"].Value = Convert.ToDecimal(ds.Rows[i]["Cost"]).ToString(General.GetNumericFormat());
                            dgvPriceSettings.Rows[i].Cells["MarkDown"].Value = "0.00";
                            dgvPriceSettings.Rows[i].Cells["ProductBatchID"].Value = ds.Rows[i]["ProductBatchID"].ToString();
                            // Cost and MRP are parsed back from the formatted strings just
                            // written.
                            double cost = Convert.ToDouble(dgvPriceSettings.Rows[i].Cells["Cost"].Value);
                            double mrp = Convert.ToDouble(dgvPriceSettings.Rows[i].Cells["MRP"].Value);
                            double SalesPrice;

                            // The percentage override applies only when txtValue holds a positive
                            // number. For example, with Cost selected, cost 80 and 25% give 100.
                            // With MRP selected, MRP 120 and 10% give 108.
                            if (ZenbeVia.General.Val(txtValue.Text) > 0)
                            {
                                double SalesPricePerc = 0;
                                double Perc = ZenbeVia.General.Val(txtValue.Text);
                                if (cbType.Text == "Cost")
                                {
                                    SalesPricePerc = cost + (cost * Perc) / 100;
                                    dgvPriceSettings.Rows[i].Cells["SalesRate"].Value = SalesPricePerc.ToString(DecimalPoints);
                                }
                                else if (cbType.Text == "MRP")
                                {
                                    SalesPricePerc = mrp - (mrp * Perc) / 100;
                                    dgvPriceSettings.Rows[i].Cells["SalesRate"].Value = SalesPricePerc.ToString(DecimalPoints);
                                }
                            }

                            // Read after the override is written, so margin and the final rate use
                            // the overridden price.
                            SalesPrice = General.Val(dgvPriceSettings.Rows[i].Cells["SalesRate"].FormattedValue.ToString());
                            if (Convert.ToDouble(dgvPriceSettings.Rows[i].Cells["Cost"].Value) > 0)
                            {
                                // For example, sales 100 on cost 80 gives a margin of 25. The next
                                // line rebuilds the same price from cost and margin.
                                double percent = ((SalesPrice - cost) / cost) * 100;
                                dgvPriceSettings.Rows[i].Cells["Margin"].Value = percent.ToString(ZenbeVia.General.GetNumericFormat());
                                SalesPrice = cost + ((cost * percent) / 100);                            
                            }
                            else
                            {
                                // A zero cost gets a margin of "0.00", which keeps the division
                                // away from zero.
                                dgvPriceSettings.Rows[i].Cells["Margin"].Value = "0.00";
                            }
                            dgvPriceSettings.Rows[i].Cells["MarkDown"].Value = "0.00";
                            // Final rounding before the rate is written back to the grid.
                            SalesPrice = ZenbeVia.General.POSRoundAmount((SalesPrice));
                            dgvPriceSettings.Rows[i].Cells["SalesRate"].Value = SalesPrice.ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        }
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Please choose any one of the criteria to load items", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }

                pf.Close();
            }
            catch (Exception )
            {
                
            }
        }

        /// <summary>
        /// Enables the group combo only while the box is checked. btnLoadItems_Click ignores the
        /// combo when the box is unchecked.
        /// </summary>
        private void chkProductGp_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProductGp.Checked)
                cbProductGp.Enabled = true;
            else
                cbProductGp.Enabled = false;
        }

        /// <summary>
        /// Same pattern for the brand combo.
        /// </summary>
        private void chkBrand_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBrand.Checked)
                cbBrand.Enabled = true;
            else
                cbBrand.Enabled = false;
        }

        /// <summary>
        /// For the editable columns, places txtData over the entered cell and moves focus to it.
        /// For any other column, hides txtData and returns focus to the grid.
        /// </summary>
        private void dgvPriceSettings_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            switch (dgvPriceSettings.Columns[e.ColumnIndex].Name)
            {
                case "SalesRate":
                case "SalesDiscPerc":
                case "Margin":
                case "MarkDown":

                    ///To Show select Text on TextBox
                    
                    DataGridViewCell cell = dgvPriceSettings.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // GetCellDisplayRectangle is relative to the grid. txtData and the grid share
                    // the form as parent, so the grid's Left and Top are added.
                    txtData.Left = dgvPriceSettings.Left + dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvPriceSettings.Top + dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // MinimumSize uses the clipped rectangle (true), while Width and Height use
                    // the full cell rectangle (false).
                    txtData.MinimumSize = new Size(dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvPriceSettings.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // A null cell gives an empty box instead of a null reference.
                    if (cell.Value != null)
                        txtData.Text = cell.Value.ToString();
                    else
                        txtData.Text = "";
                    // Brought to the front so it is drawn above the grid. SelectAll lets the first
                    // keystroke replace the old value.
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();

                    break;
                // Hides the overlay so it does not stay over a read-only column.
                default:
                    txtData.Visible = false;
                    dgvPriceSettings.Focus();                    
                    break;
            }
        }

        /// <summary>
        /// Arrow keys move between cells, and Enter commits the typed value with column-specific
        /// checks. Every exception is ignored.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right moves to the next column only when the caret is already at the end of the
                // text. Otherwise it moves the caret.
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
                    // Left leaves the cell only when the caret is at position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvPriceSettings.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Up and Down always move, wherever the caret is.
                    dgvPriceSettings.FocusToLowerColumn();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvPriceSettings.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    double Value = ZenbeVia.General.POSRoundAmount(Convert.ToDouble(txtData.Text));
                    switch (dgvPriceSettings.Columns[dgvPriceSettings.CurrentCell.ColumnIndex].Name)
                    {
                        case "SalesRate":
                        case "MarkDown":
                            dgvPriceSettings.CurrentCell.Value = ZenbeVia.General.Val(Value).ToString(ZenbeVia.General.GetCurrencyFormat());
                            // In the MarkDown column, TextChanged has already rewritten SalesRate,
                            // so this compares the new rate with MRP.
                            if (ZenbeVia.General.Val(dgvPriceSettings.CurrentRow.Cells["SalesRate"].Value) > ZenbeVia.General.Val(dgvPriceSettings.CurrentRow.Cells["MRP"].Value))
                            {
                                // In Warning mode, answering No keeps the overlay and returns
                                // without moving on.
                                if (ZenbeVia.Settings.InventorySettings.MRPLessThanSalesPrice == ZenbeVia.General.ValidationStatus.Warning)
                                {
                                    if (ZenbeVia.General.ShowMessageBox("Sales Rate is greater than MRP\nDo you want to continue?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                                }
                                else if (ZenbeVia.Settings.InventorySettings.MRPLessThanSalesPrice == ZenbeVia.General.ValidationStatus.Mandatory)
                                {
                                    // In Mandatory mode, the user cannot go past a rate above MRP
                                    // until it is changed.
                                    ZenbeVia.General.ShowMessageBox("Sales Rate is greater than MRP\nYou cant continue", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            // Handled stops the key from reaching the text box after focus has
                            // moved.
                            dgvPriceSettings.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "SalesDiscPerc":
                            // Enter here skips the MRP check and jumps down a row instead of
                            // along.
                            dgvPriceSettings.CurrentCell.Value = ZenbeVia.General.Val(Value).ToString(ZenbeVia.General.GetCurrencyFormat());
                            // Moves to column index 6 of the next row. On the last row, it
                            // deselects the cell and hides the overlay.
                            if (dgvPriceSettings.CurrentCell.RowIndex < dgvPriceSettings.Rows.Count - 1)
                                dgvPriceSettings.CurrentCell = dgvPriceSettings[6, dgvPriceSettings.CurrentCell.RowIndex + 1];
                            else
                            {
                                dgvPriceSettings.CurrentCell.Selected = false;
                                txtData.Visible = false;
                            }
                            break;
                        case "Margin":
                            // The sales rate already follows the margin through TextChanged. Enter
                            // only formats the margin and moves on.
                            dgvPriceSettings.CurrentCell.Value = ZenbeVia.General.Val(Value).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvPriceSettings.FocusToNextColumn();
                            e.Handled = true;
                            break;
                    }
                }                
            }
            catch (Exception )
            {
                
            }
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Also empties the grid and the three voucher combos, which ClearAll leaves as they are.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAll();
            dgvPriceSettings.Rows.Clear();
            cbForm.SelectedIndex = -1;
            cbVoucheType.SelectedIndex = -1;
            cbPerfix.SelectedIndex = -1;
        }

        /// <summary>
        /// Asks for confirmation, then checks each row's SalesRate against MRP according to the
        /// MRPLessThanSalesPrice setting.
        /// </summary>
        private bool Validate()
        {
            // Answering No cancels before any row is checked.
            if (ZenbeVia.General.ShowMessageBox("Are you sure to save price updation", "Price Updation", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
            {
                return false;
            }
            // Starts at the grid library's FirstFreeRow, not always at row 0.
            int firstRow = dgvPriceSettings.FirstFreeRow;
            for (int i = firstRow; i < dgvPriceSettings.Rows.Count; i++)
            {
                // The local SalesDiscPerc holds the row's MRP.
                double SalesDiscPerc = General.Val(dgvPriceSettings.Rows[i].Cells["MRP"].Value);
                double SalesPrice = General.Val(dgvPriceSettings.Rows[i].Cells["SalesRate"].Value);
                // For example, MRP 100 and SalesRate 110 enter the check. A rate of 100 does not.
                if(SalesPrice > SalesDiscPerc)
                {
                    if (ZenbeVia.Settings.InventorySettings.MRPLessThanSalesPrice == ZenbeVia.General.ValidationStatus.Warning)
                    {
                        if (MessageBox.Show("Sales Rate is greater than Unit Price\nDo you want to continue?", General.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            // A rejected price resets the sales rate of the failing row.
                            dgvPriceSettings.Rows[i].Cells["SalesRate"].Value = 0;
                            dgvPriceSettings.Update();
                            dgvPriceSettings.RefreshEdit();
                            return false;
                        }
                    }
                    else if (ZenbeVia.Settings.InventorySettings.MRPLessThanSalesPrice == ZenbeVia.General.ValidationStatus.Mandatory)
                    {
                        // The row's rate is set to zero and saving stops at the first failing row.
                        ZenbeVia.General.ShowMessageBox("Sales Rate is greater than Unit Price\nYou cant continue", General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        dgvPriceSettings.Rows[i].Cells["SalesRate"].Value = 0;
                        dgvPriceSettings.Update();
                        dgvPriceSettings.RefreshEdit();
                        return false;
                    }
                    
                }
            }

            // Reached when no row exceeds MRP, when the user accepts every warning, or when the
            // setting is neither Warning nor Mandatory.
            return true;
        }

        /// <summary>
        /// Deletes the multi-price entries for the branch, batch and category held in BranchId,
        /// ItemBatchID and PriceCategorID.
        /// </summary>
        private void DeleteMultiPricesInSettings()
        {
            try
            {
                object[,] PVals = { {"@BranchID", BranchId} ,
                    {"@ProductBatchID",ItemBatchID},
                    {"@PriceCategoryID",PriceCategorID}
                    };
                // The scalar result is discarded, and errors are ignored so the save carries on.
                Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spDeleteMultipleProductPrices", PVals));

            }
            catch (Exception )
            {                
            }
        }

        /// <summary>
        /// This saves every grid row to each branch checked in checkedListBox1, one branch at a
        /// time. The batch tracking uses ItemBatchID, which is reset for each branch.
        /// </summary>
        private void BranchLevelPriceUpdate()
        {
            try
            {
                // Branch id of the checked item being processed, read through SelectedValue.
                int bid = 0;
                IxdeNex.Masters.ProductPrices ProdPrice = new IxdeNex.Masters.ProductPrices();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    if (checkedListBox1.GetItemChecked(i))
                    {
                        // Selecting the item makes SelectedValue return its branch id.
                        checkedListBox1.SelectedItem = checkedListBox1.Items[i];
                        bid = Convert.ToInt32(checkedListBox1.SelectedValue);                       
                        // Resetting to 0 makes the first row of each branch count as a new batch,
                        // so every branch gets its own reset.
                        ItemBatchID = 0;
                        for (int j = 0; j < dgvPriceSettings.Rows.Count; j++)
                        {
                            // Rows whose PriceCategoryID is 0 or below are skipped.
                            if ((Convert.ToInt32(dgvPriceSettings.Rows[j].Cells["PriceCategoryID"].Value)) > 0)
                            {
                                ProdPrice.PriceCategoryID = Convert.ToInt32(dgvPriceSettings.Rows[j].Cells["PriceCategoryID"].Value);
                                PriceCategorID = Convert.ToInt32(dgvPriceSettings.Rows[j].Cells["PriceCategoryID"].Value);                                
                                // The reset runs only when the batch differs from the previous
                                // saved row. Adjacent rows of one batch reset it once, but a batch
                                // that shows up again after another batch is reset again.
                                if (ItemBatchID != Convert.ToInt64(dgvPriceSettings.Rows[j].Cells["ProductBatchID"].Value))
                                {
                                    ItemBatchID = Convert.ToInt64(dgvPriceSettings.Rows[j].Cells["ProductBatchID"].Value);
                                    // DeleteMultiPricesInSettings reads the BranchId field. It is
                                    // set to this branch for the call and restored afterwards, so
                                    // later loads and single-branch saves still use the old value.
                                    long curBranchId = BranchId;
                                    BranchId = bid;
                                    DeleteMultiPricesInSettings();
                                    BranchId = curBranchId;
                                    // Adds an entry for every category in ds except the row's own.
                                    // For example, categories 1, 2 and 3 with a row in category 2
                                    // insert 1 and 3.
                                    for (int updateMultipricesdata = 0; updateMultipricesdata < ds.Tables[0].Rows.Count; updateMultipricesdata++)
                                    {
                                        int Multipriece = 0;

                                        Multipriece = Convert.ToInt32(ds.Tables[0].Rows[updateMultipricesdata]["Sno"].ToString());
                                        if (PriceCategorID != Multipriece)
                                        {
                                            try
                                            {
                                                object[,] PVls = { { "@BranchID", bid },
                                        { "@BatchID" , ItemBatchID },
                                        { "@PriceCategoryID" , Multipriece }
                                    };
                                                // An error on one category is ignored so the other
                                                // categories are still inserted.
                                                Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spInsertMultiPrices", PVls));
                                            }
                                            catch (Exception )
                                            {

                                            }
                                        }
                                    }
                                }
                                PriceCategorID = Convert.ToInt32(dgvPriceSettings.Rows[j].Cells["PriceCategoryID"].Value);
                                Unitid = Convert.ToInt32(dgvPriceSettings.Rows[j].Cells["UnitID"].Value);
                                // ProductBatchID comes from the BatchID column. The loaders write
                                // the same value to both BatchID and ProductBatchID.
                                ProdPrice.ProductBatchID = Convert.ToInt64(dgvPriceSettings.Rows[j].Cells["BatchID"].Value);
                                ProdPrice.SalesPrice = ZenbeVia.General.Val(dgvPriceSettings.Rows[j].Cells["SalesRate"].Value);
                                ProdPrice.DiscountPerc = ZenbeVia.General.Val(dgvPriceSettings.Rows[j].Cells["SalesDiscPerc"].Value);
                                ProdPrice.UnitID = Convert.ToInt32(dgvPriceSettings.Rows[j].Cells["UnitID"].Value);
                                ProdPrice.MRP = Convert.ToDouble(dgvPriceSettings.Rows[j].Cells["MRP"].Value);
                                ProdPrice.PurchasePrice = Convert.ToDouble(dgvPriceSettings.Rows[j].Cells["PurRate"].Value);                                
                                // One ProductPrices object is reused for every row. Each property
                                // is overwritten before this save.
                                ProdPrice.SaveProductPrice(bid);

                                // A category 1 row also sends its sales rate as the multiplier to
                                // the unit-price update for the row's unit.
                                if (Convert.ToInt32(dgvPriceSettings.Rows[j].Cells["PriceCategoryID"].Value) == 1)
                                {
                                    try
                                    {
                                        object[,] PVls = { { "@BranchID", bid },
                                        { "@BatchID" , ItemBatchID },
                                        { "@Multiplier" , ZenbeVia.General.Val(dgvPriceSettings.Rows[j].Cells["SalesRate"].Value) },
                                        { "@UnitID" , Unitid }
                                    };
                                        Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spUpdateStandardPriceInUnits", PVls));
                                    }
                                    catch (Exception )
                                    {

                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The item is already unchecked, so setting it unchecked again changes
                        // nothing.
                        checkedListBox1.SetItemChecked(i, false);
                    }
                }
            }
            catch (Exception)
            {

                // Rethrown so btnSave_Click shows its error message and skips clearing the grid.
                throw;
            }
            
        }

        /// <summary>
        /// Single-branch save to BranchId. It follows the same steps as BranchLevelPriceUpdate, and
        /// errors outside the multi-price and unit-rate calls are passed to the caller.
        /// </summary>
        private void PriceUpadte()
        {
            try
            {
                // One object is reused for every row, as in the branch-level save.
                IxdeNex.Masters.ProductPrices ProdPrice = new IxdeNex.Masters.ProductPrices();
                for (int i = 0; i < dgvPriceSettings.Rows.Count; i++)
                {

                    if (Convert.ToInt32(dgvPriceSettings.Rows[i].Cells["PriceCategoryID"].Value) > 0)
                    {
                        ProdPrice.PriceCategoryID = Convert.ToInt32(dgvPriceSettings.Rows[i].Cells["PriceCategoryID"].Value);
                        PriceCategorID = Convert.ToInt32(dgvPriceSettings.Rows[i].Cells["PriceCategoryID"].Value);
                        // ItemBatchID is not reset here. It is 0 at start-up and after each
                        // ClearAll, so the first saved row always counts as a new batch.
                        if (ItemBatchID != Convert.ToInt64(dgvPriceSettings.Rows[i].Cells["ProductBatchID"].Value))
                        {
                            ItemBatchID = Convert.ToInt64(dgvPriceSettings.Rows[i].Cells["ProductBatchID"].Value);
                            // Uses the current BranchId without swapping it, since this save
                            // targets only that branch.
                            DeleteMultiPricesInSettings();
                            for (int updateMultipricesdata = 0; updateMultipricesdata < ds.Tables[0].Rows.Count; updateMultipricesdata++)
                            {
                                int Multipriece = 0;

                                Multipriece = Convert.ToInt32(ds.Tables[0].Rows[updateMultipricesdata]["Sno"].ToString());
                                if (PriceCategorID != Multipriece)
                                {
                                    try
                                    {
                                        object[,] PVls = { { "@BranchID", BranchId} ,
                            { "@BatchID" , ItemBatchID },
                            { "@PriceCategoryID" , Multipriece }
                        };
                                        Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spInsertMultiPrices", PVls));
                                    }
                                    catch (Exception )
                                    {

                                    }
                                }

                            }
                        }
                        PriceCategorID = Convert.ToInt32(dgvPriceSettings.Rows[i].Cells["PriceCategoryID"].Value);
                        Unitid = Convert.ToInt32(dgvPriceSettings.Rows[i].Cells["UnitID"].Value);
                        ProdPrice.ProductBatchID = Convert.ToInt64(dgvPriceSettings.Rows[i].Cells["BatchID"].Value);
                        ProdPrice.SalesPrice = ZenbeVia.General.Val(dgvPriceSettings.Rows[i].Cells["SalesRate"].Value);
                        ProdPrice.DiscountPerc = ZenbeVia.General.Val(dgvPriceSettings.Rows[i].Cells["SalesDiscPerc"].Value);
                        ProdPrice.UnitID = Convert.ToInt32(dgvPriceSettings.Rows[i].Cells["UnitID"].Value);
                        ProdPrice.MRP = Convert.ToDouble(dgvPriceSettings.Rows[i].Cells["MRP"].Value);
                        ProdPrice.PurchasePrice = Convert.ToDouble(dgvPriceSettings.Rows[i].Cells["PurRate"].Value);

                        // Saves to BranchId, which comes from Load, cbBranch changes or the latest
                        // Load Items.
                        ProdPrice.SaveProductPrice(BranchId);

                        if (Convert.ToInt32(dgvPriceSettings.Rows[i].Cells["PriceCategoryID"].Value) == 1)
                        {
                            try
                            {
                                object[,] PVls = { { "@BranchID", BranchId },
                            { "@BatchID" , ItemBatchID },
                            { "@Multiplier" , ZenbeVia.General.Val(dgvPriceSettings.Rows[i].Cells["SalesRate"].Value) },
                            { "@UnitID" , Unitid }
                        };
                                Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spUpdateStandardPriceInUnits", PVls));
                            }
                            catch (Exception )
                            {

                            }
                        }
                    }
                }
            }
            catch (Exception )
            {
                throw;
                
            }
        }

        /// <summary>
        /// Checks the prices, saves with the single-branch or branch-level method, then clears the
        /// grid and filters. Any exception shows one error message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate shows the confirmation and may zero a row's rate. A false result leaves
                // the grid as it is.
                if (Validate())
                {
                    // chkUpdateStdRate starts hidden and unchecked in InitializeComponent. When it
                    // is checked, nothing is saved, but the grid is still cleared.
                    if (dgvPriceSettings.Rows.Count > 0)
                        if (!chkUpdateStdRate.Checked)
                        {
                            // Branch-level saving is chosen when any branch in the list is
                            // checked. Otherwise only the current branch is saved.
                            if (checkedListBox1.Items.Count > 0 && checkedListBox1.CheckedItems.Count > 0)
                            {
                                BranchLevelPriceUpdate();
                            }
                            else
                            {
                                PriceUpadte();
                            }
                        }                        

                    // Runs after a save, and also when there were no rows. It is skipped when a
                    // save throws, because control goes to the catch.
                    dgvPriceSettings.Rows.Clear();
                    ClearAll();
                }
            }
            catch (Exception )
            {
                // Whatever the failure, the user sees this one generic message.
                ZenbeVia.General.ShowMessageBox("Error Occured while saving prices", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Writes the grid to a new worksheet in a visible Excel instance through Office Interop.
        /// The workbook is left open for the user and is not saved here.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Application xlexcel;
                Microsoft.Office.Interop.Excel.Workbook xlWorkBook;
                Microsoft.Office.Interop.Excel.Worksheet xlWorkSheet;
                object misValue = System.Reflection.Missing.Value;
                // Starting Excel through COM needs Excel on the machine. Any failure lands in the
                // catch and shows a message.
                xlexcel = new Microsoft.Office.Interop.Excel.Application();
                xlWorkBook = xlexcel.Workbooks.Add(misValue);
                xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.Worksheets.Add();
                string header = General.Caption;
                // Layout: caption in A1, report date in row 2, column headers in row 4, data from
                // row 5.
                xlWorkSheet.Cells[1, 1] = header;
                xlWorkSheet.Cells[2, 1] = "Report Date";
                xlWorkSheet.Cells[2, 2] = DateTime.Now;
                string HeaderTxt = "";
                for (int i = 0; i < dgvPriceSettings.Columns.Count; i++)
                {
                    HeaderTxt = dgvPriceSettings.Columns[i].HeaderText;
                    // All grid columns are written, hidden ones included, in column index order.
                    xlWorkSheet.Cells[4, i + 1] = HeaderTxt;
                }

                for (int i = 0; i < dgvPriceSettings.Rows.Count; i++)
                {
                    for (int j = 0; j < dgvPriceSettings.Columns.Count; j++)
                    {
                        xlWorkSheet.Cells[i + 5, j + 1] = dgvPriceSettings.Rows[i].Cells[j].Value;
                    }
                }
                // The instance is made visible only after all cells are filled.
                xlexcel.Visible = true;
                ZenbeVia.General.ShowMessageBox("Excel Created Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch
            {
                ZenbeVia.General.ShowMessageBox("Error Occured in Excel", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// On Enter, applies the txtValue percentage to every row. It sets MarkDown, recalculates
        /// SalesRate from Cost or MRP, then recalculates Margin.
        /// </summary>
        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                double Perc = 0;
                Perc = ZenbeVia.General.Val(txtValue.Text);
                for (int i = 0; i < dgvPriceSettings.RowCount; i++)
                {
                    double ChangeAmount = 0;
                    double cost = 0;
                    double salesPrice = 0;
                    double mrp = 0;
                    mrp = Convert.ToDouble(dgvPriceSettings.Rows[i].Cells["MRP"].Value);
                    cost = Convert.ToDouble(dgvPriceSettings.Rows[i].Cells["Cost"].Value);
                    // Each row's MarkDown shows the percentage just applied.
                    dgvPriceSettings.Rows[i].Cells["MarkDown"].Value = Perc.ToString();

                    // For example, with Cost selected, cost 80 and 25 give 100.
                    if (cbType.Text == "Cost")
                    {
                        ChangeAmount = cost + ((cost * Perc) / 100);
                        ChangeAmount = ZenbeVia.General.POSRoundAmount(ChangeAmount);
                        dgvPriceSettings.Rows[i].Cells["SalesRate"].Value = ChangeAmount.ToString(ZenbeVia.General.GetCurrencyFormat());
                    }
                    else if (cbType.Text == "MRP")
                    {
                        // For example, with MRP selected, MRP 200 and 15 give 170.
                        ChangeAmount = mrp - ((mrp * Perc) / 100);
                        ChangeAmount = ZenbeVia.General.POSRoundAmount(ChangeAmount);
                        dgvPriceSettings.Rows[i].Cells["SalesRate"].Value = ChangeAmount.ToString(ZenbeVia.General.GetCurrencyFormat());
                    }
                    // With no Cost/MRP choice, the row keeps its rate and only the margin is
                    // recalculated.
                    salesPrice = Convert.ToDouble(dgvPriceSettings.Rows[i].Cells["SalesRate"].Value);
                    // For example, a rate of 170 on cost 136 gives a margin of 25. Rows with zero
                    // cost keep their old margin.
                    if (cost != 0)
                    {
                        double par = ((salesPrice - cost) / cost) * 100;
                        dgvPriceSettings.Rows[i].Cells["Margin"].Value = par.ToString(ZenbeVia.General.GetCurrencyFormat());
                    }
                }
            }
        }

        /// <summary>
        /// Fills the branch combo and the branch checklist from one query. The branch controls
        /// become visible only when at least one branch comes back.
        /// </summary>
        private void SelectBranchData()
        {
            try
            {
                // A local DataSet, so the ds field with the price categories is not touched.
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("[spListBranchForPriceCatChange]");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    btnBranch.Visible = true;
                    chkBranch.Visible = true;
                    cbBranch.Visible = true;
                    // The combo binds to the query table itself, so Load's IsAdmin removal changes
                    // what this combo shows.
                    cbBranch.DataSource = ds.Tables[0];
                    cbBranch.ValueMember = "BranchID";
                    cbBranch.DisplayMember = "BranchName";
                    btnBranch.Visible = true;
                    
                   
                    DataTable Data1 = new DataTable();
                    Data1.Columns.Add("Description", typeof(string));
                    Data1.Columns.Add("Sno", typeof(int));
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // The checklist gets its own copy of the rows. Branches that Load
                            // later removes from the combo stay in the checklist.
                            Data1.Rows.Add(ds.Tables[0].Rows[i]["BranchNameNew"].ToString(), Convert.ToInt32(ds.Tables[0].Rows[i]["BranchID"].ToString()));
                        }
                    }
                    // Branch ids become the checklist values, which BranchLevelPriceUpdate reads
                    // as bid.
                    checkedListBox1.DataSource = Data1;
                    checkedListBox1.DisplayMember = "Description";
                    checkedListBox1.ValueMember = "Sno";
                }
            }
            catch(Exception)
            {

            }
           

        }

        /// <summary>
        /// Fills the voucher combos, runs the branch price inserts, loads the branches, sets
        /// BranchId and removes admin branches from the branch combo.
        /// </summary>
        private void frmProductPriceSettingsGlobal_Load(object sender, EventArgs e)
        {
            DataTable dtvoucherTyp = new DataTable();
            DataTable dtPrefix = new DataTable();
            // The query templates are filled with the logged-in branch and financial year before
            // they run.
            dtvoucherTyp = ZenbeVia.DB.ExecuteQuery(string.Format(General.GetVoucherFormListQuery(), General.BRANCHID, General.FINANCIALYEARID)).Tables[0];
            dtPrefix = ZenbeVia.DB.ExecuteQuery(string.Format(General.GetVoucherTypeListQuery(), General.BRANCHID, General.FINANCIALYEARID)).Tables[0];

            // Maximised first. FormBorderStyle is set to FixedDialog at the end of this handler.
            this.WindowState = FormWindowState.Maximized;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            cbForm.DataSource = dtvoucherTyp;
            cbForm.DisplayMember = "VoucherForm";
            cbPerfix.DataSource = dtPrefix;
            cbPerfix.DisplayMember = "VoucherPrefix";

            // Runs before SelectBranchData, so the price rows for this branch exist before any
            // load.
            InsertProductPrice();
            SelectBranchData();

            // chkBranch is still unchecked here, so this sets BranchId to General.BRANCHID.
            BranchId = (chkBranch.Checked) ? Convert.ToInt64("0" + cbBranch.SelectedValue?.ToString()) : ZenbeVia.General.BRANCHID;

            // Get the DataTable from cbBranch.DataSource
            DataTable branchTable = (DataTable)cbBranch.DataSource;

            // The data source is null when SelectBranchData found no branches or failed, and then
            // the removal is skipped.
            if (branchTable != null)
            {
                // Remove rows with "IsAdmin" = 1
                var rowsToRemove = branchTable.AsEnumerable()
                                               .Where(row => row.Field<int>("IsAdmin") == 1)
                                               .ToList();

                // Rows are collected into a list first so the table is not changed while it is
                // being enumerated.
                foreach (var row in rowsToRemove)
                {
                    branchTable.Rows.Remove(row);
                }

                // Update the DataSource of cbBranch
                cbBranch.DataSource = branchTable;

                // Set SelectedIndex to -1 to clear any selection
                cbBranch.SelectedIndex = -1;
            }

            // Calls the same procedure as the InsertProductPrice call above.
            InsertBranchMismatchPrice();
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
        }

        /// <summary>
        /// Runs on every change to txtData. It copies the text into the current cell and
        /// recalculates the linked columns of the current row. CellEnter's own assignment of
        /// txtData.Text also lands here.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvPriceSettings.Columns[dgvPriceSettings.CurrentCell.ColumnIndex].Name)
            {
                case "Margin":
                    // The typed margin is written first, so the read below sees it.
                    dgvPriceSettings.CurrentCell.Value = txtData.Text;
                    double costPrice = General.Val(dgvPriceSettings.CurrentRow.Cells["Cost"].Value);
                    double MarginPerc = 0;
                    double SalesPricePerc = 0;
                    MarginPerc = General.Val(dgvPriceSettings.CurrentRow.Cells["Margin"].Value);
                    // For example, cost 50 and margin 20 give a rate of 60, rounded by
                    // POSRoundAmount.
                    SalesPricePerc = costPrice + ((costPrice * MarginPerc) / 100);
                    SalesPricePerc = General.POSRoundAmount(SalesPricePerc);
                    dgvPriceSettings.CurrentRow.Cells["SalesRate"].Value = SalesPricePerc.ToString(ZenbeVia.General.GetCurrencyFormat());
                    break;
                case "SalesRate":
                    // Writing the SalesRate cell raises CellValueChanged, so the MRP check there
                    // runs on each keystroke.
                    dgvPriceSettings.CurrentCell.Value = txtData.Text;
                    double SalesPrice = General.Val(dgvPriceSettings.CurrentRow.Cells["SalesRate"].Value);
                    double Cost = General.Val(dgvPriceSettings.CurrentRow.Cells["Cost"].Value);
                    // For example, rate 75 on cost 60 gives a margin of 25. With zero cost the
                    // margin is left as it is.
                    if (Cost != 0)
                    {
                        double Perc = ((SalesPrice - Cost) / Cost) * 100;
                        dgvPriceSettings.CurrentRow.Cells["Margin"].Value = Perc.ToString(ZenbeVia.General.GetCurrencyFormat());
                    }
                    break;
                case "MarkDown":
                    dgvPriceSettings.CurrentCell.Value = txtData.Text;
                    double mrpPrice = 0;
                    double PurchasePrice = 0;
                    double ChangeAmount = 0;
                    double MarkDownPerc = 0;
                    double salesPrice = 0;
                    mrpPrice = System.Convert.ToDouble(dgvPriceSettings.CurrentRow.Cells["MRP"].Value);
                    PurchasePrice = System.Convert.ToDouble(dgvPriceSettings.CurrentRow.Cells["Cost"].Value);
                    MarkDownPerc = ZenbeVia.General.Val(dgvPriceSettings.CurrentRow.Cells["MarkDown"].Value);
                    // Uses the same formulas as txtValue_KeyDown, applied to the current row only.
                    if (cbType.Text == "Cost")
                    {
                        ChangeAmount = PurchasePrice + ((PurchasePrice * MarkDownPerc) / 100);
                        ChangeAmount = ZenbeVia.General.POSRoundAmount(ChangeAmount);
                        dgvPriceSettings.CurrentRow.Cells["SalesRate"].Value = ChangeAmount.ToString(ZenbeVia.General.GetCurrencyFormat());
                    }
                    else if (cbType.Text == "MRP")
                    {
                        ChangeAmount = mrpPrice - ((mrpPrice * MarkDownPerc) / 100);
                        ChangeAmount = ZenbeVia.General.POSRoundAmount(ChangeAmount);
                        dgvPriceSettings.CurrentRow.Cells["SalesRate"].Value = ChangeAmount.ToString(ZenbeVia.General.GetCurrencyFormat());
                    }
                    salesPrice = System.Convert.ToDouble(dgvPriceSettings.CurrentRow.Cells["SalesRate"].Value);
                    // The margin follows the new rate on each keystroke.
                    double MarginValue = ((salesPrice - PurchasePrice) / PurchasePrice) * 100;
                    dgvPriceSettings.CurrentRow.Cells["Margin"].Value = MarginValue.ToString(ZenbeVia.General.GetCurrencyFormat());
                    break;
            }
        }

        /// <summary>
        /// Passes keystrokes in the Margin and MarkDown columns to General.IsNumeric. Other
        /// editable columns take any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {           
            try
            {
                switch (dgvPriceSettings.Columns[dgvPriceSettings.CurrentCell.ColumnIndex].Name)
                {
                    case "Margin":
                    case "MarkDown":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception)
            {
                // If there is no current cell, focus goes to the first writable column of row 0.
                dgvPriceSettings.CurrentCell = dgvPriceSettings.Rows[0].Cells[dgvPriceSettings.FirstVisibleWritableColumnIndex];
            }
        }

        /// <summary>
        /// Runs the SalesRate-over-MRP check when a value changes while the current cell is in the
        /// SalesRate column.
        /// </summary>
        private void dgvPriceSettings_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Row filling can change values before any cell is current, so a null current cell
                // returns at once.
                if (dgvPriceSettings.CurrentCell == null)
                    return;
                // Checks the current cell's column, not the changed cell in e. Writes to other
                // cells also run the check whenever the current cell is in SalesRate.
                if (dgvPriceSettings.CurrentCell.OwningColumn.Name == "SalesRate")
                {
                    double A = General.Val(dgvPriceSettings.CurrentRow.Cells["MRP"].Value);
                    double B = General.Val(dgvPriceSettings.CurrentRow.Cells["SalesRate"].Value);
                    if (B > A)
                    {
                        if (ZenbeVia.Settings.InventorySettings.MRPLessThanSalesPrice == ZenbeVia.General.ValidationStatus.Warning)
                        {
                            if (MessageBox.Show("Sales Rate is greater than Unit Price\nDo you want to continue?", General.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                // Writing 0 raises this event again, but 0 does not exceed a
                                // non-negative MRP, so the check ends there.
                                dgvPriceSettings.CurrentCell.Value = 0;
                                dgvPriceSettings.Update();
                                dgvPriceSettings.RefreshEdit();
                            }
                        }
                        else if (ZenbeVia.Settings.InventorySettings.MRPLessThanSalesPrice == ZenbeVia.General.ValidationStatus.Mandatory)
                        {
                            // In Mandatory mode the rate is reset without asking.
                            ZenbeVia.General.ShowMessageBox("Sales Rate is greater than Product Cost\nYou cant continue", General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            dgvPriceSettings.CurrentCell.Value = 0;
                            dgvPriceSettings.Update();
                            dgvPriceSettings.RefreshEdit();
                        }                        
                    }
                }
            }
            catch (Exception)
            {                
            }
        }

        /// <summary>
        /// Sets cbProduct.Enabled to the box's state. Assigning Checked its own value does not
        /// raise CheckedChanged again.
        /// </summary>
        private void chkProductName_CheckedChanged(object sender, EventArgs e)
        {
            chkProductName.Checked = cbProduct.Enabled = (chkProductName.Checked) ? true : false;
        }

        /// <summary>
        /// Adds the rows of the selected product in the checked price category to the end of the
        /// grid, with the same override, margin and rounding as the bulk load.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A null selection gives product id 0.
            Int64 ProductID = Convert.ToInt64(cbProduct.SelectedValue);
            DataSet ds = ZenbeVia.DB.ExecuteQuery_SP("[spGetProductPricesUsingProductID]"
                    , new object[,]{
                    {"@BranchID",BranchId},
                    {"@ProductId",ProductID}
                }
                    );
            PriceCatID = "";
            // Tables.Count is checked first, so an empty result shows the "not in pricelist"
            // message instead of throwing.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Builds PriceCatID the same way btnLoadItems_Click does.
                for (int i = 0; i < chkListBox.Items.Count; i++)
                {
                    if (chkListBox.GetItemChecked(i))
                    {
                        chkListBox.SelectedItem = chkListBox.Items[i];
                        PriceCatID = PriceCatID + chkListBox.SelectedValue?.ToString() + ",";
                    }
                    else
                    {
                        chkListBox.SetItemChecked(i, false);
                    }
                }

                if (PriceCatID.Length > 0)
                {
                    PriceCatID = PriceCatID.Substring(0, PriceCatID.Length - 1);
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Choose Price Category to load items", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    // Unlike the bulk load, this returns and adds nothing when no category is
                    // checked.
                    return;
                }


                DataView view = new DataView();
                view = ds.Tables[0].DefaultView;
                if (!string.IsNullOrEmpty(PriceCatID))
                {
                    view.RowFilter = "PriceCategoryID  IN (" + PriceCatID + ")";

                    DataTable ds2 = view.ToTable();

                    foreach (DataRow item in ds2.Rows)
                    {
                        // Rows are added after the existing ones, and SlNo follows the new row
                        // index.
                        int rowIndex = dgvPriceSettings.Rows.Add();
                        System.Windows.Forms.DataGridViewRow row = dgvPriceSettings.Rows[rowIndex];
                        row.Cells["SlNo"].Value = rowIndex + 1;
                        row.Cells["ProductCode"].Value = item["ProductCode"].ToString();
                        row.Cells["Product"].Value = item["Description"].ToString();
                        row.Cells["PriceCategory"].Value = item["PriceCategory"].ToString();
                        row.Cells["Unit"].Value = item["Unit"].ToString();
                        row.Cells["SalesRate"].Value = item["SalesPrice"].ToString();
                        row.Cells["PurRate"].Value = Convert.ToDecimal(item["PurchasePrice"]).ToString(General.GetNumericFormat());
                        row.Cells["SalesDiscPerc"].Value = item["SalesDiscPerc"].ToString();
                        row.Cells["GroupName"].Value = item["GroupName"].ToString();
                        row.Cells["ProductBatchID"].Value = item["ProductBatchID"].ToString();
                        row.Cells["BatchID"].Value = item["ProductBatchID"].ToString();
                        row.Cells["UnitID"].Value = item["UnitID"].ToString();
                        row.Cells["PriceCategoryID"].Value = item["PriceCategoryID"].ToString();
                        row.Cells["MRP"].Value= Convert.ToDecimal(item["MRP"]).ToString(General.GetNumericFormat());
                        row.Cells["Qty"].Value = Convert.ToDecimal(item["Qty"]).ToString(General.GetNumericFormat());
                        row.Cells["Cost"].Value = Convert.ToDecimal(item["Cost"]).ToString(General.GetNumericFormat());
                        row.Cells["MarkDown"].Value = "0.00";
                        double cost = Convert.ToDouble(row.Cells["Cost"].Value);
                        double mrp = Convert.ToDouble(row.Cells["MRP"].Value);

                        if (ZenbeVia.General.Val(txtValue.Text) > 0)
                        {                        
                            double Perc = ZenbeVia.General.Val(txtValue.Text);
                            // Any cbType text other than "Cost", including an empty one, uses the
                            // MRP formula here.
                            double SalesPricePerc = cbType.Text == "Cost" ? cost + (cost * Perc) / 100 : mrp - (mrp * Perc) / 100;
                            row.Cells["SalesRate"].Value = SalesPricePerc.ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        // As in the bulk load, the price is read after the percentage override
                        // is written, so margin and the final rate use it.
                        double SalesPrice = General.Val(row.Cells["SalesRate"].FormattedValue.ToString());
                        // A zero cost gets margin "0.00" instead of dividing by zero.
                        if (cost > 0)
                        {
                            double percent = ((SalesPrice - cost) / cost) * 100;
                            row.Cells["Margin"].Value = percent.ToString(ZenbeVia.General.GetNumericFormat());
                            SalesPrice = cost + ((cost * percent) / 100);
                        }
                        else
                        {
                            row.Cells["Margin"].Value = "0.00";
                        }
                        SalesPrice = ZenbeVia.General.POSRoundAmount(SalesPrice);
                        row.Cells["SalesRate"].Value = SalesPrice.ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }
            }
            else
            {
                // Shown when the procedure returns no rows for this product and branch.
                System.Windows.Forms.MessageBox.Show("Product not in pricelist");
            }

        }

        /// <summary>
        /// BranchId changes only here, in Load and in Load Items. Toggling chkBranch alone leaves
        /// it as it was.
        /// </summary>
        private void cbBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            BranchId= (chkBranch.Checked) ? Convert.ToInt64("0" + cbBranch.SelectedValue?.ToString()) : ZenbeVia.General.BRANCHID;
        }

        /// <summary>
        /// ItemCheck fires before the clicked item changes, so unchecking every other item leaves
        /// only the clicked one checked. This makes the category list single-choice.
        /// </summary>
        private void chkListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            for(int i = 0; i < chkListBox.Items.Count; i ++)          
            {
                if (i != e.Index)
                chkListBox.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Hides the branch panel. The checked branches stay checked and still decide the save
        /// mode.
        /// </summary>
        private void closeButton1_Click(object sender, EventArgs e)
        {
            pnlBranch.Visible = false;
        }

        /// <summary>
        /// Shows the branch checklist over the filter panel.
        /// </summary>
        private void btnBranch_Click(object sender, EventArgs e)
        {
            pnlBranch.Visible = true;
            pnlBranch.BringToFront();
        }

        /// <summary>
        /// Enables the branch combo. BranchId is not updated until the selection changes or items
        /// are loaded.
        /// </summary>
        private void chkBranch_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBranch.Checked)
                cbBranch.Enabled = true;
            else
                cbBranch.Enabled = false;
        }

        private void chkProductCategory_CheckedChanged(object sender, EventArgs e)
        {
            // Sets cbCategory.Enabled to the box's state, the same way
            // chkProductName_CheckedChanged does.
            chkProductCategory.Checked =  cbCategory.Enabled = (chkProductCategory.Checked) ? true : false;
        }

        /// <summary>
        /// Clicking the "..." link in the Rem column deletes the current row and renumbers the rows
        /// below it.
        /// </summary>
        private void dgvPriceSettings_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if(dgvPriceSettings.Columns[e.ColumnIndex].Name == "Rem")
            {
                Int32 row = Convert.ToInt32(dgvPriceSettings.CurrentRow.Index);
                // The deleted row's number becomes the first new number. For example, deleting
                // number 3 of 5 turns rows 4 and 5 into 3 and 4.
                Int32 sn = Convert.ToInt32(dgvPriceSettings.CurrentRow.Cells["SlNo"].Value);
                dgvPriceSettings.Rows.RemoveAt(row);
                for (int i = row; i < dgvPriceSettings.Rows.Count; i++)
                {
                    dgvPriceSettings.Rows[i].Cells["SlNo"].Value = sn;
                    sn++;
                }
            }
        }
    }
}
