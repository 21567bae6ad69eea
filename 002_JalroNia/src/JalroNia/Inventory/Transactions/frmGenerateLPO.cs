/*
 * Builds purchase orders or purchase quotations from suggested reorder quantities shown in one
 * editable grid. Rows arrive either when the form loads, from a min/max stock-alert procedure, or
 * on Show, from a filtered suggestion procedure that takes the chosen method and date range. Only
 * the Qty column is edited, through a text box laid over the cell, and each change recomputes that
 * row's gross, VAT, cost and total. Saving runs inside one database transaction and writes one
 * master record per supplier plus its detail lines, marking saved rows in the hidden Status
 * column. Most row work acts on dgvInventory.CurrentRow, so callers set CurrentCell before calling
 * CalculateRowAmount, and the product info panel and the grid share height by moving 130 pixels
 * between them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using JalroNia.Inventory.Reports.GridviewReports;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// A form whose control fields and designer code sit in this same class; until saving, the grid
    /// dgvInventory is the only place the suggested lines, their quantities and their computed
    /// amounts are kept.
    /// </summary>
    public class frmGenerateLPO : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set to true by the constructor that takes a stock type and to false by the default
        /// constructor.
        /// </summary>
        private bool UpdateMinAndMaxStockDetails = false;       
        public int PurchaserID = -1;
        /// <summary>
        /// Picks which stock-alert result the load handler shows: "Max" takes the first table and
        /// "Min" the second. Any other value, including the default empty string, loads no rows,
        /// although the procedure is still run.
        /// </summary>
        public string LPOStockType = "";


        /// <summary>
        /// Selects the first method, "Use Max and Min Stock Alert", and starts the date range six
        /// months before today, so a form opened on day D filters from D minus six months up to the
        /// To date.
        /// </summary>
        public frmGenerateLPO()
        {
            InitializeComponent();
            cbMethod.SelectedIndex = 0;
            dtpFromDate.Value = DateTime.Today.AddMonths(-6);
            UpdateMinAndMaxStockDetails = false;
        }

        /// <summary>
        /// Used to open the form from a stock alert. It records the stock type for the load handler
        /// but, unlike the default constructor, does not select an item in cbMethod, so
        /// cbMethod.Text is empty until the user picks a method.
        /// </summary>
        public frmGenerateLPO(string stockType)
        {
            InitializeComponent();
            LPOStockType = stockType;
            UpdateMinAndMaxStockDetails = true;
            dtpFromDate.Value = DateTime.Today.AddMonths(-6);
        }


        #region Events
        /// <summary>
        /// Reloads the grid from the suggestion procedure. The grid is emptied first because
        /// LoadDetailsToGrid writes data row i into grid row i, which is only the row it just added
        /// when the grid started empty.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            dgvInventory.ClearGridView();
            dgvInventory.Rows.Clear();

            DataSet ds = new DataSet();
            ds = GetLPO();
            // Assumes the procedure returns at least one table; when its first table has no rows
            // the grid simply stays cleared.
            if (ds.Tables[0].Rows.Count > 0)
            {
                LoadDetailsToGrid(ds.Tables[0]);
            }
        }

        /// <summary>
        /// Getting Min and Max Stock Alert LPO Details for the selected PurchaserID
        /// </summary>
        private void GetLPOFromMINAndMaxStockAlert(string StockType)
        {
            // The procedure runs once and returns both alert tables; the stock type then decides
            // which one is shown, and for a type other than "Max" or "Min" the result is dropped.
            DataSet ds = new DataSet();
            object[,] share0 = {
                                        {"@BranchID",General.BRANCHID},
                                        {"@PurchaserID",PurchaserID} ,
                                    };
            ds = DB.ExecuteQuery_SP("spInventoryGetMaxStockAlertAndMinStockAlert", share0);
            if (StockType == "Max")
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    LoadMinAndMAxStockLPODetailsToGrid(ds.Tables[0]);
                }
            }

            if (StockType == "Min")
            {
                // The second table is read only for "Min", so the result is expected to carry the
                // Min rows at index 1.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    LoadMinAndMAxStockLPODetailsToGrid(ds.Tables[1]);
                }
            }

        }

        /// <summary>
        /// Loading Max And Min Stock Alert LPO To Grid
        /// </summary>
        private void LoadMinAndMAxStockLPODetailsToGrid(DataTable dt)
        {
            // Relies on the grid starting empty, as it does on first load, so that grid row i is
            // the row just added for data row i. Supplier, VAT and average-sales cells get fixed
            // values rather than data, so every row has SupplierID 0 and VAT 0, and Save writes
            // all of them into one voucher.
            int Rowcount = dt.Rows.Count;
            for (int i = 0; i < Rowcount; i++)
            {
                dgvInventory.Rows.Add(1);
                dgvInventory.Rows[i].Cells["ProductID"].Value = dt.Rows[i]["ProductID"].ToString();
                dgvInventory.Rows[i].Cells["ProductBatchID"].Value = dt.Rows[i]["ProductBatchID"].ToString();
                dgvInventory.Rows[i].Cells["BarCode"].Value = dt.Rows[i]["BarCode"].ToString();
                dgvInventory.Rows[i].Cells["Product"].Value = dt.Rows[i]["Product"].ToString();
                dgvInventory.Rows[i].Cells["PCode"].Value = dt.Rows[i]["ProductCode"].ToString();
                dgvInventory.Rows[i].Cells["ManualBarcode"].Value = dt.Rows[i]["ManualBarcode"].ToString();
                dgvInventory.Rows[i].Cells["Unit"].Value = dt.Rows[i]["Units"].ToString();
                dgvInventory.Rows[i].Cells["UnitID"].Value = dt.Rows[i]["UnitID"].ToString();
                dgvInventory.Rows[i].Cells["MRP"].Value = General.Val(dt.Rows[i]["MRP"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.Rows[i].Cells["UnitPrice"].Value = General.Val(dt.Rows[i]["Cost"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.Rows[i].Cells["Qty"].Value = General.Val(dt.Rows[i]["Qty"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.Rows[i].Cells["VatPerc"].Value = 0;
                dgvInventory.Rows[i].Cells["SupplierID"].Value = 0;
                dgvInventory.Rows[i].Cells["Supplier"].Value = "";
                dgvInventory.Rows[i].Cells["Stock"].Value = General.Val(dt.Rows[i]["Stock"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.Rows[i].Cells["AvgSales"].Value = 0;
                // The row header shows a one-based line number; the third row, at index 2, reads
                // "3".
                dgvInventory.Rows[i].HeaderCell.Value =(dgvInventory.Rows[i].Index + 1).ToString();
                dgvInventory.Rows[i].Cells["SalesPrice"].Value = General.Val(dt.Rows[i]["SalesPrice"].ToString()).ToString(General.GetNumericFormat());

                // CalculateRowAmount reads and writes dgvInventory.CurrentRow, so this row's Qty
                // cell is made current first; without it the totals would be computed for
                // whichever row was current before.
                DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["Qty"].Index];
                dgvInventory.CurrentCell = cell;
                CalculateRowAmount();
            }
            // Alignment is set on the whole column once, after all rows are added, not per cell.
            dgvInventory.Columns["UnitPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;         
            dgvInventory.Columns["SalesPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["VatPerc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["Stock"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["AvgSales"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Builds the filter set from the form. Each optional filter sends its combo's
        /// SelectedValue when its checkbox is ticked and -1 when not; a ticked box with no
        /// selection converts the null value to 0. The product filter takes cbProduct first and
        /// falls back to cbProductCode, so with both boxes ticked the cbProduct value wins.
        /// </summary>
        private DataSet GetLPO()
        {
            DataSet ds = new DataSet();
            object[,] share0 = {
                                        {"@BranchID",General.BRANCHID},
                                        {"@SupplierID",(ckbSupplier.Checked == true ?Convert.ToInt32(cbSupplier.SelectedValue):-1)} ,
                                        {"@ProductID",(ckbProducts.Checked == true ? Convert.ToInt32(cbProduct.SelectedValue) : (chkProductCode.Checked == true ? Convert.ToInt32(cbProductCode.SelectedValue) : -1))},
                                        {"@ProductGroupID",(ckbProductGroup.Checked == true ? Convert.ToInt32(cbProductGroup.SelectedValue) : -1)},
                                        {"@ProductCategoryID",(ckbProductCategory.Checked == true ?Convert.ToInt32(cbProductCategory.SelectedValue) : -1)},
                                        {"@GroupCategoryID",(chkGroupCategory.Checked == true ?Convert.ToInt32(cbGroupCategory.SelectedValue) : -1)},
                                        {"@SectionsID",(chkSections.Checked == true ? Convert.ToInt32(cbSections.SelectedValue) :-1)},
                                        {"@CalculationType",cbMethod.Text},
                                        {"@FromDate",dtpFromDate.Value.Date},
                                        {"@ToDate",dtpToDate.Value.Date},
                                        {"@MasterID",-1},     
                                        {"@SummaryAsOn",dtpSummaryAsOn.Value.Date}
                                    };

            // The method is passed as cbMethod's display text, so renaming an item in the designer
            // list changes the value the procedure receives.
            ds = DB.ExecuteQuery_SP("spSalesInventoryGetLPO", share0);
            return ds;
        }

        private void LoadDetailsToGrid(System.Data.DataTable dt)
        {
            // Same precondition as the alert loader: the grid must start empty so grid row i
            // matches data row i.
            int Rowcount = dt.Rows.Count;
            for (int i = 0; i < Rowcount; i++)
            {
                dgvInventory.Rows.Add(1);
                dgvInventory.Rows[i].Cells["ProductID"].Value = dt.Rows[i]["ProductID"].ToString();
                dgvInventory.Rows[i].Cells["BarCode"].Value = dt.Rows[i]["BarCode"].ToString();
                dgvInventory.Rows[i].Cells["ProductBatchID"].Value = dt.Rows[i]["ProductBatchID"].ToString();
                dgvInventory.Rows[i].Cells["Product"].Value = dt.Rows[i]["Product"].ToString();
                dgvInventory.Rows[i].Cells["PCode"].Value = dt.Rows[i]["ProductCode"].ToString();
                dgvInventory.Rows[i].Cells["ManualBarcode"].Value = dt.Rows[i]["ManualBarcode"].ToString();
                dgvInventory.Rows[i].Cells["ArabicName"].Value = dt.Rows[i]["ArabicName"].ToString();
                dgvInventory.Rows[i].Cells["Supplier"].Value = dt.Rows[i]["Supplier"].ToString();
                dgvInventory.Rows[i].Cells["SupplierID"].Value = dt.Rows[i]["SupplierID"].ToString();
                dgvInventory.Rows[i].Cells["Stock"].Value = General.Val(dt.Rows[i]["Stock"].ToString()).ToString(General.GetNumericFormat());
                // This value is replaced further down by SalesLast30Days divided by 30, so the
                // cell ends up as a daily rate; 90 units sold in the last 30 days shows as 3.
                dgvInventory.Rows[i].Cells["AvgSales"].Value = General.Val(dt.Rows[i]["AvgSales"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.Rows[i].Cells["Unit"].Value = dt.Rows[i]["Units"].ToString();
                dgvInventory.Rows[i].Cells["MRP"].Value = General.Val(dt.Rows[i]["MRP"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.Rows[i].Cells["UnitID"].Value = dt.Rows[i]["UnitID"].ToString();
                dgvInventory.Rows[i].Cells["UnitPrice"].Value = General.Val(dt.Rows[i]["Cost"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.Rows[i].Cells["VatPerc"].Value = General.Val(dt.Rows[i]["VatPercentage"].ToString()).ToString(General.GetNumericFormat());

                dgvInventory.Rows[i].Cells["LastSoldDate"].Value = dt.Rows[i]["LastSoldDate"].ToString();
                dgvInventory.Rows[i].Cells["SalesLast30Days"].Value =General.Val(dt.Rows[i]["SalesLast30Days"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.Rows[i].Cells["SalesLast90Days"].Value = General.Val(dt.Rows[i]["SalesLast90Days"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.Rows[i].Cells["SalesLast180Days"].Value = General.Val(dt.Rows[i]["SalesLast180Days"].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.Rows[i].Cells["SupplierRefCode"].Value = dt.Rows[i]["SupplierRefCode"].ToString();
                // Rate Of Sale
                dgvInventory.Rows[i].Cells["AvgSales"].Value = (General.Val(dt.Rows[i]["SalesLast30Days"].ToString()) / 30).ToString(General.GetNumericFormat());

                dgvInventory.Rows[i].Cells["SalesPrice"].Value = General.Val(dt.Rows[i]["SalesPrice"].ToString()).ToString(General.GetNumericFormat());

                dgvInventory.Rows[i].Cells["MinSalePrice"].Value = General.Val(dt.Rows[i]["MinSalePrice"].ToString()).ToString(General.GetNumericFormat());

                // Pending quantities are read only when the supplier filter is ticked. If the
                // result lacks either column, the lookup throws, the catch skips the rest of this
                // block, and the cells stay empty.
                if (ckbSupplier.Checked)
                {
                    try
                    {
                        dgvInventory.Rows[i].Cells["PO_Pending_Qty"].Value = dt.Rows[i]["PO_Pending_Qty"].ToString();
                        dgvInventory.Rows[i].Cells["PQ_Pending_Qty"].Value = dt.Rows[i]["PQ_Pending_Qty"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
                dgvInventory.Rows[i].HeaderCell.Value =(dgvInventory.Rows[i].Index + 1).ToString();

                // For the stock-alert method the suggested quantity is not used: Qty starts at 0
                // and no totals are computed, so Gross, VAT and Total stay empty until the user
                // types a quantity. Every other method takes Qty from the result and computes the
                // row at once.
                if (cbMethod.Text != "Use Max and Min Stock Alert")    
                {
                    dgvInventory.Rows[i].Cells["Qty"].Value = General.Val(dt.Rows[i]["Qty"].ToString()).ToString(General.GetNumericFormat());    
                    DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["Qty"].Index];
                    dgvInventory.CurrentCell = cell;
                    CalculateRowAmount();
                }
                else
                {
                    dgvInventory.Rows[i].Cells["Qty"].Value = 0.00;
                }
            }


            dgvInventory.Columns["UnitPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;           
            dgvInventory.Columns["SalesPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["VatPerc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["Stock"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["AvgSales"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInventory.Columns["MinSalePrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }


        /// <summary>
        /// These handlers only enable or disable the combo; GetLPO decides whether a filter applies
        /// by reading the checkbox itself.
        /// </summary>
        private void ckbProducts_CheckedChanged(object sender, EventArgs e)
        {
            cbProduct.Enabled = ckbProducts.Checked;
        }

        private void ckbProductGroup_CheckedChanged(object sender, EventArgs e)
        {
            cbProductGroup.Enabled = ckbProductGroup.Checked;
        }

        private void ckbProductCategory_CheckedChanged(object sender, EventArgs e)
        {
            cbProductCategory.Enabled = ckbProductCategory.Checked;
        }

        private void ckbSupplier_CheckedChanged(object sender, EventArgs e)
        {
            cbSupplier.Enabled = ckbSupplier.Checked;
        }
        #endregion

        #region Control Events
        /// <summary>
        /// Qty is edited through txtData placed over the cell rather than through the grid's own
        /// editor. Entering any other column does nothing, so the overlay stays where it was.
        /// </summary>
        private void dgvInventory_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].Name != "Qty")
                return;
            // The product info panel is closed before editing, and its 130 pixels go back to the
            // grid, undoing the height RefreshProductInfo took from it.
            if (pnlProductInfo.Visible)
            {
                pnlProductInfo.Visible = false;
                dgvInventory.Height = dgvInventory.Height + 130;
            }
            DataGridViewCell newCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // GetCellDisplayRectangle is relative to the grid, while txtData is a control of the
            // form, so the grid's Left and Top are added to place the overlay in form coordinates.
            txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
            txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
            txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
            txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
            txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
            txtData.Visible = true;
            // An empty cell gives an empty box rather than failing on a null value. Setting Text
            // here also fires txtData_TextChanged, which writes the same text straight back into
            // the cell.
            if (newCell.Value != null)
            {
                txtData.Text = newCell.Value.ToString();
            }
            else
            {

                txtData.Text = "";
            }
            txtData.BringToFront();
            // Selecting all text lets the first keystroke replace the old quantity instead of
            // appending to it.
            txtData.SelectAll();
            txtData.Focus();

        }

        /// <summary>
        /// The overlay sits at fixed form coordinates and does not move with a scrolled cell, so it
        /// is hidden on any scroll until a Qty cell is entered again.
        /// </summary>
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        /// <summary>
        /// Keystrokes are passed to General.IsNumeric only while the current cell is Qty; in other
        /// columns they reach the box untouched.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Qty")
                return;
            General.IsNumeric(sender, e);
        }

        /// <summary>
        /// Reads the first line of a settings file under the startup folder and sets the checkbox
        /// from it. A missing file or text that is not "True" or "False" throws and leaves the
        /// checkbox as it was, while an empty file yields a null line that converts to false.
        /// </summary>
        private void ShowUseSupplierProductCode()
        {
            try
            {
                string Data = "";
                System.IO.StreamReader TR = new System.IO.StreamReader(Application.StartupPath + @"\Settings\LoadUseSupplierProductCode.txt");
                Data = TR.ReadLine();
                TR.Close();
                chkUseSupplierProductCode.Checked = Convert.ToBoolean(Data);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Gives the overlay box grid-like keys: Up and Down move to the neighbouring row, Enter
        /// commits the quantity and moves down, and Space switches the row's unit. Any exception in
        /// these steps is swallowed, so a failed key leaves the grid as it was.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    dgvInventory.FocusToLowerColumn();
                    txtData.SelectAll();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                    txtData.SelectAll();
                }
                else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    // Enter rewrites the typed number in currency format, recalculates the row and
                    // moves down. The key is marked handled only when the current column is Qty.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Qty")
                    {
                        dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());

                        CalculateRowAmount();
                        dgvInventory.FocusToLowerColumn();
                        txtData.SelectAll();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space cycles the row to its next unit: cbProductUnits is loaded with the
                    // row's batch and unit, asked for NextUnitID, and when that differs the row
                    // takes the new unit's ID, name and standard purchase price before its totals
                    // are recomputed.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Qty")
                    {
                        cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                        cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                        int OtherUnitID = cbProductUnits.NextUnitID;
                        if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != OtherUnitID)
                        {
                            cbProductUnits.UnitID = OtherUnitID;
                            dgvInventory.CurrentRow.Cells["UnitID"].Value = OtherUnitID;
                            dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                            dgvInventory.CurrentRow.Cells["UnitPrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                            CalculateRowAmount();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs on every keystroke, and on the Text set in dgvInventory_CellEnter, writing the raw
        /// text into the cell so totals follow the typing; Enter later replaces the raw text with a
        /// formatted value.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Qty")
                return;
            dgvInventory.CurrentCell.Value = txtData.Text;
            CalculateRowAmount();
        }

        /// <summary>
        /// Recomputes amounts for the current row only. With Qty 10, UnitPrice 5.50 and VatPerc 5:
        /// Gross and NetValue are 55, VatAmount is 55 * 5 / 100 = 2.75, Cost is 5.50 * 1.05 = 5.775
        /// and Total is 57.75. Any exception, such as no current row, is swallowed and leaves the
        /// cells unchanged.
        /// </summary>
        private void CalculateRowAmount()
        {
            double QTY, UnitPrice, BillDiscPerc;
            try
            {
                // Rows with no product are left without totals, which also keeps empty trailing
                // rows clear.
                if (dgvInventory.CurrentRow.Cells["Product"].Value == null || dgvInventory.CurrentRow.Cells["Product"].Value == "")
                {
                    return;
                }
                UnitPrice = 0;
                double Gross = 0;
                double BillDiscAmount = 0;
                double GrossTotalAMount = 0;
                double DiscPerc = 0;
                double DiscAmount = 0;
                double VatAmount = 0;
                double AdditionalTax1 = 0;
                double AdditionalTax2 = 0;
                double Total;
                double Total1;

                QTY = General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString());
                BillDiscPerc = 0;
                BillDiscAmount = 0;
                VatAmount = 0;
                // DiscPerc holds the VAT percentage here. Discount and additional-tax amounts are
                // fixed at zero, so Gross always equals Qty times UnitPrice.
                DiscPerc = General.Val(dgvInventory.CurrentRow.Cells["VatPerc"].FormattedValue.ToString());
                UnitPrice = General.Val(dgvInventory.CurrentRow.Cells["UnitPrice"].FormattedValue.ToString());
                GrossTotalAMount = QTY * UnitPrice;
                double DiscTotal;
                double dblGross = 0;
                double dblAdditionalTax = 0;
                double dblAdditionalTax2 = 0;
                string Formate;
                double TotalWithTax;
                double dblBillDiscPerc = 0;
                double dblBillDiscAmount = 0;
                double dblPurchaseDiscount = 0;

                DiscTotal = 0;
                DiscAmount = 0;

                Gross = GrossTotalAMount - DiscAmount;

                Formate = General.GetNumericFormat();
                dgvInventory.CurrentRow.Cells["NetValue"].Value = Gross.ToString(Formate);
                DiscPerc = General.Val(dgvInventory.CurrentRow.Cells["VatPerc"].FormattedValue.ToString());
                VatAmount = Gross * DiscPerc / 100;
                double dblNetAmt = 0;
                double dblItemDisc = 0;
                dblItemDisc = 0;
                // With the item discount at zero, dblNetAmt equals UnitPrice, and the hidden Cost
                // cell becomes the unit price including VAT; SaveInvTransDetails later stores it
                // as CostPerItem.
                dblNetAmt = UnitPrice - (UnitPrice * dblItemDisc / 100) ;
                TotalWithTax = (dblNetAmt + (dblNetAmt * DiscPerc / 100));

                dgvInventory.CurrentRow.Cells["Cost"].Value = TotalWithTax.ToString(Formate);



                dgvInventory.CurrentRow.Cells["VatAmount"].Value = VatAmount.ToString(Formate);
                // Total is the VAT-inclusive line amount that is saved as the detail's NetAmount.
                Total = Gross + VatAmount;
                Total1 = 0;
                Total1 = Gross + AdditionalTax1 + AdditionalTax2 + dblPurchaseDiscount + dblBillDiscAmount - dblBillDiscPerc;

                dgvInventory.CurrentRow.Cells["Gross"].Value = GrossTotalAMount.ToString(Formate);
                dgvInventory.CurrentRow.Cells["Total"].Value = Total.ToString(Formate);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The From and To pickers are made visible only for the last-purchase-invoice method;
        /// choosing another method afterwards does not hide them again.
        /// </summary>
        private void cbMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMethod.Text == "Use Suggestion From Last Purchase Invoices")
            {
                dtpFromDate.Visible = lblFrom.Visible = dtpToDate.Visible = lblTo.Visible = true;
            }
        }

        #endregion

        #region Grid Events      
        /// <summary>
        /// A click on the X link column removes that row. When the info panel is open it is
        /// refreshed for the current row, and when General.DBID_VALUE equals "10" the warehouse
        /// stock of the current row's barcode is loaded.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "RemoveCol")
                {
                    DeleteRow(e.RowIndex);
                }
            }
            if (pnlProductInfo.Visible)
            {
                RefreshProductInfo(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());
            }
            if (General.DBID_VALUE == "10")
            {
                try
                {
                    // A barcode that is empty or not a whole number throws here, and the catch
                    // skips the warehouse lookup for that click.
                    long AutoBarcode = Convert.ToInt64(dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString());
                    if (chkShowProductDetails.Checked)
                    {
                        LoadWarehouseStock(AutoBarcode);
                    }

                }
                catch (Exception ex)
                {
                }
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Removes a row and renumbers the headers from the removed position down to the first row
        /// with an empty product. Removing index 2 (header "3") moves the old index 3 up, and it is
        /// relabelled "3".
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // The cell at the same index, now the following row, becomes current; if the last
                // row was removed, the index is out of range and the catch leaves the selection
                // unchanged.
                dgvInventory.CurrentCell =
                    dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Saves all unsaved lines as purchase orders in one transaction. Save returns a positive
        /// ID when at least one supplier's lines were written, and only then is the transaction
        /// committed, the action logged and the grid cleared; otherwise everything is rolled back.
        /// </summary>
        private void btnGenerateLPO_Click(object sender, EventArgs e)
        {
            if (validate())
            {
                DB.BeginTrans("");
                long MasterID = Save("Purchase Order");
                if (MasterID > 0)
                {
                    DB.CommitTrans();
                    General.SaveUserActions("SAVE", "Purchase Order", FormCode, "");
                    ClearControlls();
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
        }

        /// <summary>
        /// Checks the rows before the grid's FirstFreeRow and stops at the first row whose quantity
        /// is 0, showing its one-based row number and returning false. Ticking
        /// chkSkipZeroQtyValidation lets every row pass.
        /// </summary>
        private bool validate()
        {
            for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
            {
                if (!chkSkipZeroQtyValidation.Checked)
                {

                    if (General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) == 0)
                    {
                        General.ShowMessageBox("Quantity Cannot be 0 in row " + (i + 1).ToString() + ", Do you still want to save this LPO?", "",
                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }
            return true;
        }

        // Final Save Method
        private long Save(string Vtype)
        {
            // Walks the grid once and writes one voucher per supplier. The first unsaved row with
            // a positive quantity creates a master for its supplier, and SaveInvTransDetails then
            // writes every qualifying row of that supplier and marks them SAVED, so later rows of
            // the same supplier are skipped. With rows A and C for supplier 5 and row B for
            // supplier 7, row A yields one voucher holding A and C, row B another, and C is
            // skipped.
            long voucherMasterID = -1;
            long InvTransactionMasterID = 0;
            long PartyLedgerID = 0;
            int RowCount = dgvInventory.Rows.Count;
            progressBar1.Visible = true;
            lblCount.Visible = true;
            // The bar steps once for every row visited, whether or not the row is saved.
            progressBar1.Minimum = 1;
            progressBar1.Maximum = RowCount;
            progressBar1.Value = 1;
            progressBar1.Step = 1;
            for (int i = 0; i < RowCount; i++)
            {
                // The first row without a product ends the scan, so rows below an empty one are
                // never saved.
                if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == "")
                {
                    break;
                }
                if (dgvInventory.Rows[i].Cells["Status"].FormattedValue.ToString() == "" &&
                    General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) > 0)
                {

                    PartyLedgerID = Convert.ToInt64(dgvInventory.Rows[i].Cells["SupplierID"].FormattedValue.ToString());

                    InvTransactionMasterID = SaveInvTranMaster(PartyLedgerID, dgvInventory.Rows[i].Cells["Supplier"].FormattedValue.ToString(), Vtype);
                    // When the master fails, its rows keep an empty Status, so a later row of the
                    // same supplier tries to create a master again.
                    if (InvTransactionMasterID > 0)
                    {
                        if (SaveInvTransDetails(InvTransactionMasterID, PartyLedgerID, Vtype) > 0)
                        {
                            voucherMasterID = InvTransactionMasterID;
                        }
                    }
                }
                progressBar1.PerformStep();
            }
            progressBar1.Visible = false;
            lblCount.Visible = false;
            return voucherMasterID;
        }

        /// <summary>
        /// Saving InventoryTransactionMaster
        /// </summary>
        private long SaveInvTranMaster(long PartyLedgerID, string Party, string Vtype)
        {
            // Fills a new master record with the supplier's ledger ID and name plus fixed
            // defaults; its amount fields stay zero here and are filled after the detail lines are
            // saved. Any exception, from the voucher lookup, the ledger conversion or SaveMaster,
            // makes it return 0, so Save skips that supplier's details.
            long ID = 0;
            IxdeNex.Transaction.InventoryTransactionMaster Invms = new
                IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                string Vprefix = "";
                Int64 VCount = 1 ;
                // The prefix comes back through the ref parameter and is stored on the master,
                // while the voucher number itself is set to the literal "INITIAL".
                General.getLastVoucherNumber("", Vtype, Vprefix, false, ref Vprefix, ref VCount);

                Invms.InvTransactionMasterID = 0;
                Invms.TransactionDate = General.SoftwareDate;
                Invms.ActiveStatus = true;
                Invms.Address1 = Invms.Address2 = Invms.Address3 = Invms.Address4 = "";
                Invms.AdjustmentAmount = 0;
                Invms.AdjustMentType = "Bill Discount";
                Invms.Amount = 0;
                Invms.BillDiscount = 0;
                Invms.CashReceived = Invms.CashReturned = 0;
                Invms.PartyName = Party;
                Invms.DeliveryDate = General.SoftwareDate;
                Invms.DeliveryManID = 1;
                Invms.PriceCategoryID = 1;
                Invms.DeliveryNoteNumber = "";
                Invms.DespatchDocumentNumber = "";
                Invms.DriverID = Invms.DeliveryManID;
                Invms.DueDays = 0;
                Invms.EmployeeID = General.EMPLOYEEID;
                Invms.EmployeeIncentive = 0;
                Invms.FromWarehouseID = 1;
                Invms.GatePassNo = "";
                // The default purchase account setting must hold a whole number; otherwise the
                // conversion throws and the master is not saved.
                Invms.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
                Invms.LedgerID = PartyLedgerID;
                Invms.OrderNumber = 0;
                Invms.PurchaseInvoiceNumber = "INITIAL";
                Invms.QuotationNumber = 0;
                Invms.ReferalAgentID = 0;
                Invms.Remarks = "";
                Invms.RoundAmount = 0;
                Invms.SalesManID = Invms.EmployeeID;
                Invms.EmployeeIncentive = 0;
                Invms.FromWarehouseID = 1;
                Invms.DueDate = General.SoftwareDate;
                Invms.OrderDate = General.SoftwareDate;
                Invms.PurchaseInvoiceDate = General.SoftwareDate;
                Invms.QuotationDate = General.SoftwareDate;
                Invms.DespatchDate = General.SoftwareDate;
                Invms.DespatchDocumentNumber = "INITIAL";
                Invms.VoucherNumber = "INITIAL";
                Invms.VoucherPrefix = Vprefix;
                Invms.VoucherForm = "";
                Invms.VoucherType = Vtype;
                Invms.TotalGross = 0;
                Invms.TotalDiscount = 0;
                Invms.VatAmount = 0;
                Invms.TotalGross = 0;
                Invms.GrandTotal = 0;
                Invms.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                ID = Invms.SaveMaster();
            }
            catch (Exception ex)
            {
                ID = 0;
            }
            return ID;
        }
        /// <summary>
        /// Saving InventoryTransactionDetails
        /// </summary>
        private long SaveInvTransDetails(long MasterID, long PartyLedgerID, string Vtype)
        {
            // Writes every unsaved row of the given supplier with a positive quantity as a detail
            // line of MasterID, reusing one details object and overwriting its fields for each
            // row. It returns the last detail ID, or 0 when no row matched or a save failed, and
            // Save then treats the supplier as not written.
            long ID = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails InvTD =
                new IxdeNex.Transaction.InventoryTransactionsDetails();
            InvTD.InvTransactionMasterID = MasterID;
            InvTD.VoucherType = Vtype;
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // Rows already marked SAVED, rows of other suppliers and rows with zero or
                // negative quantity are skipped.
                if (dgvInventory.Rows[i].Cells["Status"].FormattedValue.ToString() == "" &&
                    PartyLedgerID == Convert.ToInt64(dgvInventory.Rows[i].Cells["SupplierID"].FormattedValue.ToString()) &&
                    General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) > 0)
                {
                    InvTD.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                    InvTD.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                    InvTD.Quantity = General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                    InvTD.Free = 0;
                    InvTD.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                    // The unit is first set to 1 and replaced a few lines later by the row's
                    // UnitID cell, so the row's unit is what is saved.
                    InvTD.UnitID = 1;
                    InvTD.DiscountPer1 = 0;
                    InvTD.DiscountAmt1 = 0;
                    InvTD.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                    InvTD.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                    InvTD.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                    InvTD.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
                    InvTD.GrossValue = General.Val(dgvInventory.Rows[i].Cells["Gross"].FormattedValue.ToString());
                    InvTD.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                    InvTD.NetAmount = General.Val(dgvInventory.Rows[i].Cells["Total"].FormattedValue.ToString());
                    InvTD.ProductDescription = "";
                    InvTD.InvStatus = "";
                    InvTD.MarginPer = 0;
                    InvTD.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["SalesPrice"].FormattedValue.ToString());
                    InvTD.Specification = "";
                    InvTD.TotalProfit = 0;
                    InvTD.BarcodeQty = 0;
                    InvTD.ToWarehouseID = 1;
                    ID = InvTD.SaveDetails();

                    // Stock quantities are adjusted for each detail line right after it is
                    // written, and before the check for a failed save below.
                    var share0 = new object[,]{
                                        {"@BranchID", General.BRANCHID},
                                        {"@ProductBatchID", InvTD.ProductBatchID},
                                        {"@Quantity", InvTD.Quantity}
                                         };
                    DB.ExecuteQuery_SP("spInventoryUpdateStockQtyDueToLPO", share0);

                    if (ID == 0 || DB.DBConnectionCloseCount > 0) return 0;    // Exit if saving failed or the database connection closed in the middle
                    // The mark stops Save from building a second voucher for these rows and stops
                    // a repeated save from writing them again.
                    dgvInventory.Rows[i].Cells["Status"].Value = "SAVED";
                }
            }
            // After the lines are written, the master's amount columns are updated by a procedure
            // given only the branch and master ID.
            var share1 = new object[,]{
                                        {"@BranchID", General.BRANCHID},
                                        {"@InvTransactionMasterID",MasterID} };
            DB.ExecuteQuery_SP("spInventoryUpdateInvTransactionMasterAmountColumns", share1);
            return ID;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControlls();
        }

        /// <summary>
        /// Empties the grid, hides the overlay box and, if the info panel is open, closes it and
        /// gives its 130 pixels back to the grid so the height stays balanced.
        /// </summary>
        private void ClearControlls()
        {
            dgvInventory.ClearGridView();
            dgvInventory.Rows.Clear();
            txtData.Visible = false;
            if (pnlProductInfo.Visible)
            {
                pnlProductInfo.Visible = false;
                dgvInventory.Height = dgvInventory.Height + 130;
            }
        }

        private void chkPOFrequency_CheckedChanged(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Loads the stock-alert rows for LPOStockType first, then refreshes the supplier list.
        /// When General.DBID_VALUE equals "10", the quotation, product info, product summary and
        /// product details controls are made visible.
        /// </summary>
        private void frmGenerateLPO_Load(object sender, EventArgs e)
        {
            GetLPOFromMINAndMaxStockAlert(LPOStockType);
            cbSupplier.refreshAccountLedgers();
            if (General.DBID_VALUE == "10")
            {
                btnGenerateLPQ.Visible = true;
                BtnProductInfo.Visible = true;
                BtnProductSummary.Visible = true;
                chkShowProductDetails.Visible = true;
            }

        }

        /// <summary>
        /// The file name uses the supplier combo's text, so with no supplier chosen it is just
        /// "LPO-".
        /// </summary>
        private void BtnExportToExcel_Click(object sender, EventArgs e)
        {
            dgvInventory.ToExcel("LPO-" + cbSupplier.Text);
        }

        private void chkProductCode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProductCode.Checked == true)
            {
                cbProductCode.Enabled = true;
            }
            else
            {
                cbProductCode.Enabled = false;
            }


        }

        /// <summary>
        /// Same flow as btnGenerateLPO_Click, but each voucher is saved and logged as a purchase
        /// quotation.
        /// </summary>
        private void btnGenerateLPQ_Click(object sender, EventArgs e)
        {
            if (validate())
            {
                DB.BeginTrans("");
                long MasterID = Save("Purchase Quotation");
                if (MasterID > 0)
                {
                    DB.CommitTrans();
                    General.SaveUserActions("SAVE", "Purchase Quotation", FormCode, "");
                    ClearControlls();
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
        }

        private void BtnProductInfo_Click(object sender, EventArgs e)
        {
            RefreshProductInfo(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());

        }

        /// <summary>
        /// Loads the last purchase and sales history of a product into the info panel, purchases
        /// from the first returned table and sales from the second. On first show the panel is
        /// sized to 1000 by 205 and the grid gives up 130 pixels; the panel is then placed under
        /// the grid's new bottom edge. Any exception leaves the panel as it was.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                int PartyLedgerID = 0;
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    // With the checkbox ticked, an empty SupplierID cell gives an empty string,
                    // the conversion throws and the whole refresh is skipped by the catch.
                    PartyLedgerID = Convert.ToInt32("" + dgvInventory.CurrentRow.Cells["SupplierID"].Value?.ToString());
                }
                var share = new object[,] {
                    { "@BranchID",General.BRANCHID },
                    { "@ProductID",ProductID },
                    {"@PartyLedgerID", 0},
                    { "@PriceCategoryID", PartyLedgerID }
                };
                ds = DB.ExecuteQuery_SP("spSalesInventoryGetLastPurchaseDetailsForProducts", share);

                dgvPurchaseDetails.DataSource = ds.Tables[0];
                dgvSalesDetails.DataSource = ds.Tables[1];
                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();
                // The 130 pixels are taken only when the panel was hidden, so repeated refreshes
                // do not keep shrinking the grid.
                if (!pnlProductInfo.Visible)
                {
                    pnlProductInfo.Width = 1000;
                    pnlProductInfo.Height = 205;
                    dgvInventory.Height = dgvInventory.Height - 130;
                }
                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;
                pnlProductInfo.BringToFront();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The close button sits inside the panel, so this runs only while the panel is shown and
        /// each 130-pixel return matches an earlier shrink.
        /// </summary>
        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            dgvInventory.Height = dgvInventory.Height + 130;
        }

        /// <summary>
        /// Saves the checkbox state as "True" or "False" to the same settings file that
        /// ShowUseSupplierProductCode reads; a write failure is swallowed.
        /// </summary>
        private void chkShowSelectedPartyDetailsOnly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter TW = new System.IO.StreamWriter(Application.StartupPath + @"\Settings\LoadUseSupplierProductCode.txt");
                TW.WriteLine(chkShowSelectedPartyDetailsOnly.Checked.ToString());
                TW.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Opens the product summary dialog for the current row's product and batch, passing -1 as
        /// the barcode. Nothing opens when the product ID is not positive, and an empty or
        /// non-numeric cell throws and is swallowed.
        /// </summary>
        private void BtnProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long AutoBarcode = -1;
                long ProductID = Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());
                long ProductBatchID = Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                if (ProductID > 0)
                {
                    frmProductSummaryRpt frm = new frmProductSummaryRpt(ProductID, AutoBarcode, ProductBatchID);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Fills the warehouse stock grid only while it is visible. With no rows returned the grid
        /// is cleared, and the design settings are reapplied in every case where no exception
        /// occurs.
        /// </summary>
        private void LoadWarehouseStock(long Autobarcode)
        {
            try
            {
                if (dgvWarehouseWiseStock.Visible)
                {
                    DataSet ds = new DataSet();
                    dgvWarehouseWiseStock.ClearGridView();
                    ds = new IxdeNex.Masters.Products().GetAllProductStockWarehouseWiseUsingAutobarcode(Autobarcode);
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            dgvWarehouseWiseStock.DataSource = ds.Tables[0];
                            // The barcode column used for the lookup is hidden from the user.
                            dgvWarehouseWiseStock.Columns["AutoBarcode"].Visible = false;
                        }
                        else
                        {
                            dgvWarehouseWiseStock.ClearGridView();
                        }
                }
                dgvWarehouseWiseStock.LoadGridViewDesignSettings();
            }
            catch (Exception ex)
            {
            }
        }
        private void dgvInventory_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Shows or hides the warehouse stock grid; a hidden grid also makes LoadWarehouseStock
        /// skip its query.
        /// </summary>
        private void chkShowProductDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowProductDetails.Checked)
                dgvWarehouseWiseStock.Visible = true;
            else dgvWarehouseWiseStock.Visible = false;
        }

        /// <summary>
        /// Disposes the designer's component container when the form is disposed, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer components that need disposal, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public ZenbeVia.Windows.Forms.CheckBox ckbSupplier;
        public ZenleTo.AccLedgerCombo cbSupplier;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        public ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenleTo.ProductCombo cbProduct;
        public ZenbeVia.Windows.Forms.CheckBox ckbProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox ckbProducts;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        public ZenleTo.ProductCategoryCombo cbProductCategory;
        public ZenbeVia.Windows.Forms.CheckBox ckbProductCategory;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        /// <summary>
        /// The overlay editor that dgvInventory_CellEnter places over Qty cells; its events write
        /// typed values back into the grid.
        /// </summary>
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Button btnGenerateLPO;
        private ZenbeVia.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbMethod;
        private ZenbeVia.Windows.Forms.Label lblTo;
        private ZenbeVia.Windows.Forms.Label lblFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private System.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.Label lblCount;
        public ZenbeVia.Windows.Forms.CheckBox chkPOFrequency;
        public ZenbeVia.Windows.Forms.CheckBox chkSkipZeroQtyValidation;
        private ZenbeVia.Windows.Forms.Button btnExportToExcel;
        private ZenbeVia.Windows.Forms.CheckBox chkUseSupplierProductCode;
        /// <summary>
        /// A hidden unit combo used only as a helper: the Space key loads a row's batch and unit
        /// into it to read the next unit and its purchase price.
        /// </summary>
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Label label2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpSummaryAsOn;
        public ZenbeVia.Windows.Forms.CheckBox chkGroupCategory;
        public ZenbeVia.Windows.Forms.CheckBox chkSections;
        private ZenleTo.SectionCombo cbSections;
        private ZenleTo.GroupCategoryCombo cbGroupCategory;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenleTo.ProductCodeCombo cbProductCode;
        public ZenbeVia.Windows.Forms.CheckBox chkProductCode;
        private ZenbeVia.Windows.Forms.Button btnGenerateLPQ;
        private GarteFen.Transactions.TouchProductButton BtnProductInfo;
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelectedPartyDetailsOnly;
        private ZenbeVia.Windows.Forms.Button btnCLosePnlProductInfo;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;
        private GarteFen.Transactions.TouchProductButton BtnProductSummary;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        /// <summary>
        /// Hidden column holding the VAT-inclusive unit cost computed by CalculateRowAmount and
        /// saved as CostPerItem.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ManualBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Supplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvgSales;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sold;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CST;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        /// <summary>
        /// Hidden column that is empty for unsaved rows and "SAVED" once SaveInvTransDetails has
        /// written the row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesLast30Days;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesLast90Days;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierRefCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastSoldDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PO_Pending_Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesLast180Days;
        private System.Windows.Forms.DataGridViewTextBoxColumn PQ_Pending_Qty;
        private ZenbeVia.Windows.Forms.DataGridView dgvWarehouseWiseStock;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;

        /// <summary>
        /// Creates and lays out the controls and wires their events; the Sections and Group
        /// Category checkboxes are hooked to the Product Group handler, and the stock-alert method
        /// is the first item of cbMethod.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenerateLPO));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cbMethod = new System.Windows.Forms.ComboBox();
            this.txtData = new System.Windows.Forms.TextBox();
            this.chkShowProductDetails = new ZenbeVia.Windows.Forms.CheckBox();
            this.dgvWarehouseWiseStock = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlProductInfo = new ZenbeVia.Windows.Forms.Panel();
            this.chkShowSelectedPartyDetailsOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnCLosePnlProductInfo = new ZenbeVia.Windows.Forms.Button();
            this.label45 = new ZenbeVia.Windows.Forms.Label();
            this.label46 = new ZenbeVia.Windows.Forms.Label();
            this.dgvSalesDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvPurchaseDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.BtnProductSummary = new GarteFen.Transactions.TouchProductButton();
            this.BtnProductInfo = new GarteFen.Transactions.TouchProductButton();
            this.btnGenerateLPQ = new ZenbeVia.Windows.Forms.Button();
            this.chkProductCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProductCode = new ZenleTo.ProductCodeCombo();
            this.cbGroupCategory = new ZenleTo.GroupCategoryCombo();
            this.cbSections = new ZenleTo.SectionCombo();
            this.cbProductUnits = new ZenleTo.ProductUnitCombo();
            this.chkUseSupplierProductCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnExportToExcel = new ZenbeVia.Windows.Forms.Button();
            this.chkSkipZeroQtyValidation = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblCount = new ZenbeVia.Windows.Forms.Label();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpSummaryAsOn = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnGenerateLPO = new ZenbeVia.Windows.Forms.Button();
            this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ManualBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Supplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AvgSales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesLast30Days = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesLast90Days = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierRefCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastSoldDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PO_Pending_Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesLast180Days = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PQ_Pending_Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbProductCategory = new ZenleTo.ProductCategoryCombo();
            this.ckbProductCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.ckbSupplier = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSupplier = new ZenleTo.AccLedgerCombo();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.chkPOFrequency = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSections = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkGroupCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbProductGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbProducts = new ZenbeVia.Windows.Forms.CheckBox();
            this.MinSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseWiseStock)).BeginInit();
            this.pnlProductInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(1100, 41);
            this.labelControl1.TabIndex = 194;
            this.labelControl1.Text = "Generate LPO";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBar1.Location = new System.Drawing.Point(128, 508);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(369, 19);
            this.progressBar1.TabIndex = 186;
            this.progressBar1.Visible = false;
            // 
            // cbMethod
            // 
            this.cbMethod.FormattingEnabled = true;
            this.cbMethod.Items.AddRange(new object[] {
            "Use Max and Min Stock Alert",
            "Use Average Sales",
            "Use Suggestion From Last Purchase Invoices"});
            this.cbMethod.Location = new System.Drawing.Point(74, 47);
            this.cbMethod.Name = "cbMethod";
            this.cbMethod.Size = new System.Drawing.Size(121, 21);
            this.cbMethod.TabIndex = 0;
            this.cbMethod.SelectedIndexChanged += new System.EventHandler(this.cbMethod_SelectedIndexChanged);
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(455, 238);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(100, 15);
            this.txtData.TabIndex = 177;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            // 
            // chkShowProductDetails
            // 
            this.chkShowProductDetails.AutoFoucsToNextControl = true;
            this.chkShowProductDetails.AutoSize = true;
            this.chkShowProductDetails.ControlCode = null;
            this.chkShowProductDetails.ControlValue = null;
            this.chkShowProductDetails.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowProductDetails.IsValueChanged = false;
            this.chkShowProductDetails.Location = new System.Drawing.Point(856, 177);
            this.chkShowProductDetails.Name = "chkShowProductDetails";
            this.chkShowProductDetails.Size = new System.Drawing.Size(132, 19);
            this.chkShowProductDetails.TabIndex = 203;
            this.chkShowProductDetails.Text = "Show Product Details";
            this.chkShowProductDetails.UseVisualStyleBackColor = true;
            this.chkShowProductDetails.Visible = false;
            this.chkShowProductDetails.CheckedChanged += new System.EventHandler(this.chkShowProductDetails_CheckedChanged);
            // 
            // dgvWarehouseWiseStock
            // 
            this.dgvWarehouseWiseStock.AllowUserToAddRows = false;
            this.dgvWarehouseWiseStock.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvWarehouseWiseStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWarehouseWiseStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvWarehouseWiseStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWarehouseWiseStock.ControlCode = null;
            this.dgvWarehouseWiseStock.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWarehouseWiseStock.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvWarehouseWiseStock.FirstVisibleWritableColumnIndex = 0;
            this.dgvWarehouseWiseStock.GridViewCode = "frmGenerateLPO_dgvWarehouseWiseStock";
            this.dgvWarehouseWiseStock.LastKey = System.Windows.Forms.Keys.None;
            this.dgvWarehouseWiseStock.Location = new System.Drawing.Point(710, 354);
            this.dgvWarehouseWiseStock.MoveToNextOnEnterKey = true;
            this.dgvWarehouseWiseStock.Name = "dgvWarehouseWiseStock";
            this.dgvWarehouseWiseStock.RequiredColumnIndex = 0;
            this.dgvWarehouseWiseStock.ShowAutoSummary = false;
            this.dgvWarehouseWiseStock.ShowInserRowButton = false;
            this.dgvWarehouseWiseStock.ShowSummaryRow = false;
            this.dgvWarehouseWiseStock.Size = new System.Drawing.Size(363, 106);
            this.dgvWarehouseWiseStock.TabIndex = 202;
            this.dgvWarehouseWiseStock.UserNavigation = false;
            this.dgvWarehouseWiseStock.Visible = false;
            // 
            // pnlProductInfo
            // 
            this.pnlProductInfo.ControlCode = null;
            this.pnlProductInfo.Controls.Add(this.chkShowSelectedPartyDetailsOnly);
            this.pnlProductInfo.Controls.Add(this.btnCLosePnlProductInfo);
            this.pnlProductInfo.Controls.Add(this.label45);
            this.pnlProductInfo.Controls.Add(this.label46);
            this.pnlProductInfo.Controls.Add(this.dgvSalesDetails);
            this.pnlProductInfo.Controls.Add(this.dgvPurchaseDetails);
            this.pnlProductInfo.Location = new System.Drawing.Point(9, 388);
            this.pnlProductInfo.Name = "pnlProductInfo";
            this.pnlProductInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductInfo.Size = new System.Drawing.Size(330, 61);
            this.pnlProductInfo.TabIndex = 200;
            this.pnlProductInfo.Visible = false;
            // 
            // chkShowSelectedPartyDetailsOnly
            // 
            this.chkShowSelectedPartyDetailsOnly.AutoFoucsToNextControl = true;
            this.chkShowSelectedPartyDetailsOnly.AutoSize = true;
            this.chkShowSelectedPartyDetailsOnly.ControlCode = null;
            this.chkShowSelectedPartyDetailsOnly.ControlValue = null;
            this.chkShowSelectedPartyDetailsOnly.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowSelectedPartyDetailsOnly.IsValueChanged = false;
            this.chkShowSelectedPartyDetailsOnly.Location = new System.Drawing.Point(239, 4);
            this.chkShowSelectedPartyDetailsOnly.Name = "chkShowSelectedPartyDetailsOnly";
            this.chkShowSelectedPartyDetailsOnly.Size = new System.Drawing.Size(205, 19);
            this.chkShowSelectedPartyDetailsOnly.TabIndex = 12;
            this.chkShowSelectedPartyDetailsOnly.Text = "Show Selected Party Details Only";
            this.chkShowSelectedPartyDetailsOnly.UseVisualStyleBackColor = true;
            this.chkShowSelectedPartyDetailsOnly.CheckedChanged += new System.EventHandler(this.chkShowSelectedPartyDetailsOnly_CheckedChanged);
            // 
            // btnCLosePnlProductInfo
            // 
            this.btnCLosePnlProductInfo.ButtonValue = null;
            this.btnCLosePnlProductInfo.ControlCode = null;
            this.btnCLosePnlProductInfo.Location = new System.Drawing.Point(897, 3);
            this.btnCLosePnlProductInfo.Name = "btnCLosePnlProductInfo";
            this.btnCLosePnlProductInfo.Size = new System.Drawing.Size(70, 20);
            this.btnCLosePnlProductInfo.TabIndex = 10;
            this.btnCLosePnlProductInfo.Text = "Close";
            this.btnCLosePnlProductInfo.UseVisualStyleBackColor = true;
            this.btnCLosePnlProductInfo.Click += new System.EventHandler(this.btnCLosePnlProductInfo_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ControlCode = null;
            this.label45.Location = new System.Drawing.Point(506, 4);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(68, 13);
            this.label45.TabIndex = 9;
            this.label45.Text = "Sales Details";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ControlCode = null;
            this.label46.Location = new System.Drawing.Point(13, 4);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(85, 13);
            this.label46.TabIndex = 8;
            this.label46.Text = "Purchase Details";
            // 
            // dgvSalesDetails
            // 
            this.dgvSalesDetails.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgvSalesDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSalesDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesDetails.ControlCode = null;
            this.dgvSalesDetails.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSalesDetails.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSalesDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesDetails.GridViewCode = "frmGenerateLPO_dgvSalesDetails";
            this.dgvSalesDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesDetails.Location = new System.Drawing.Point(480, 23);
            this.dgvSalesDetails.MoveToNextOnEnterKey = true;
            this.dgvSalesDetails.Name = "dgvSalesDetails";
            this.dgvSalesDetails.ReadOnly = true;
            this.dgvSalesDetails.RequiredColumnIndex = 0;
            this.dgvSalesDetails.ShowAutoSummary = false;
            this.dgvSalesDetails.ShowInserRowButton = false;
            this.dgvSalesDetails.ShowSummaryRow = false;
            this.dgvSalesDetails.Size = new System.Drawing.Size(488, 179);
            this.dgvSalesDetails.TabIndex = 7;
            this.dgvSalesDetails.UserNavigation = false;
            // 
            // dgvPurchaseDetails
            // 
            this.dgvPurchaseDetails.AllowUserToAddRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.dgvPurchaseDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPurchaseDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurchaseDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchaseDetails.ControlCode = null;
            this.dgvPurchaseDetails.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurchaseDetails.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPurchaseDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvPurchaseDetails.GridViewCode = "frmGenerateLPO_dgvPurchaseDetails";
            this.dgvPurchaseDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPurchaseDetails.Location = new System.Drawing.Point(3, 24);
            this.dgvPurchaseDetails.MoveToNextOnEnterKey = true;
            this.dgvPurchaseDetails.Name = "dgvPurchaseDetails";
            this.dgvPurchaseDetails.ReadOnly = true;
            this.dgvPurchaseDetails.RequiredColumnIndex = 0;
            this.dgvPurchaseDetails.ShowAutoSummary = false;
            this.dgvPurchaseDetails.ShowInserRowButton = false;
            this.dgvPurchaseDetails.ShowSummaryRow = false;
            this.dgvPurchaseDetails.Size = new System.Drawing.Size(471, 179);
            this.dgvPurchaseDetails.TabIndex = 6;
            this.dgvPurchaseDetails.UserNavigation = false;
            // 
            // BtnProductSummary
            // 
            this.BtnProductSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnProductSummary.ButtonValue = null;
            this.BtnProductSummary.ControlCode = null;
            this.BtnProductSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnProductSummary.Location = new System.Drawing.Point(23, 499);
            this.BtnProductSummary.Name = "BtnProductSummary";
            this.BtnProductSummary.Size = new System.Drawing.Size(164, 37);
            this.BtnProductSummary.TabIndex = 201;
            this.BtnProductSummary.Text = "Product Summary";
            this.BtnProductSummary.UseVisualStyleBackColor = true;
            this.BtnProductSummary.Visible = false;
            this.BtnProductSummary.Click += new System.EventHandler(this.BtnProductSummary_Click);
            // 
            // BtnProductInfo
            // 
            this.BtnProductInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnProductInfo.ButtonValue = null;
            this.BtnProductInfo.ControlCode = null;
            this.BtnProductInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnProductInfo.Location = new System.Drawing.Point(217, 499);
            this.BtnProductInfo.Name = "BtnProductInfo";
            this.BtnProductInfo.Size = new System.Drawing.Size(164, 37);
            this.BtnProductInfo.TabIndex = 199;
            this.BtnProductInfo.Text = "Product Info";
            this.BtnProductInfo.UseVisualStyleBackColor = true;
            this.BtnProductInfo.Visible = false;
            this.BtnProductInfo.Click += new System.EventHandler(this.BtnProductInfo_Click);
            // 
            // btnGenerateLPQ
            // 
            this.btnGenerateLPQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGenerateLPQ.ButtonValue = null;
            this.btnGenerateLPQ.ControlCode = null;
            this.btnGenerateLPQ.Location = new System.Drawing.Point(516, 499);
            this.btnGenerateLPQ.Name = "btnGenerateLPQ";
            this.btnGenerateLPQ.Size = new System.Drawing.Size(164, 37);
            this.btnGenerateLPQ.TabIndex = 197;
            this.btnGenerateLPQ.Text = "Generate LPQ";
            this.btnGenerateLPQ.UseVisualStyleBackColor = true;
            this.btnGenerateLPQ.Visible = false;
            this.btnGenerateLPQ.Click += new System.EventHandler(this.btnGenerateLPQ_Click);
            // 
            // chkProductCode
            // 
            this.chkProductCode.AutoFoucsToNextControl = true;
            this.chkProductCode.AutoSize = true;
            this.chkProductCode.ControlCode = null;
            this.chkProductCode.ControlValue = null;
            this.chkProductCode.IsValueChanged = false;
            this.chkProductCode.Location = new System.Drawing.Point(414, 142);
            this.chkProductCode.Name = "chkProductCode";
            this.chkProductCode.Size = new System.Drawing.Size(91, 17);
            this.chkProductCode.TabIndex = 13;
            this.chkProductCode.Text = "Product Code";
            this.chkProductCode.UseVisualStyleBackColor = true;
            this.chkProductCode.CheckedChanged += new System.EventHandler(this.chkProductCode_CheckedChanged);
            // 
            // cbProductCode
            // 
            this.cbProductCode.AllowDrop = true;
            this.cbProductCode.AllowEmptyString = false;
            this.cbProductCode.AllowNonListItem = false;
            this.cbProductCode.AutoFocusToPreviousControl = true;
            this.cbProductCode.AutoFoucsToNextControl = true;
            this.cbProductCode.ControlCode = null;
            this.cbProductCode.ControlValue = null;
            this.cbProductCode.Enabled = false;
            this.cbProductCode.FormattingEnabled = true;
            this.cbProductCode.HasControlKeyPressed = false;
            this.cbProductCode.IsValueChanged = false;
            this.cbProductCode.ItemHeight = 13;
            this.cbProductCode.Location = new System.Drawing.Point(514, 139);
            this.cbProductCode.Name = "cbProductCode";
            this.cbProductCode.Size = new System.Drawing.Size(132, 21);
            this.cbProductCode.TabIndex = 14;
            // 
            // cbGroupCategory
            // 
            this.cbGroupCategory.AllowDrop = true;
            this.cbGroupCategory.AllowEmptyString = true;
            this.cbGroupCategory.AllowNonListItem = false;
            this.cbGroupCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGroupCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroupCategory.AutoFocusToPreviousControl = true;
            this.cbGroupCategory.AutoFoucsToNextControl = true;
            this.cbGroupCategory.ControlCode = null;
            this.cbGroupCategory.ControlValue = null;
            this.cbGroupCategory.FormattingEnabled = true;
            this.cbGroupCategory.HasControlKeyPressed = false;
            this.cbGroupCategory.IsValueChanged = false;
            this.cbGroupCategory.Location = new System.Drawing.Point(135, 118);
            this.cbGroupCategory.Name = "cbGroupCategory";
            this.cbGroupCategory.RefreshOnFocus = false;
            this.cbGroupCategory.Size = new System.Drawing.Size(252, 21);
            this.cbGroupCategory.TabIndex = 193;
            // 
            // cbSections
            // 
            this.cbSections.AllowDrop = true;
            this.cbSections.AllowEmptyString = true;
            this.cbSections.AllowNonListItem = false;
            this.cbSections.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSections.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSections.AutoFocusToPreviousControl = true;
            this.cbSections.AutoFoucsToNextControl = true;
            this.cbSections.ControlCode = null;
            this.cbSections.ControlValue = null;
            this.cbSections.FormattingEnabled = true;
            this.cbSections.HasControlKeyPressed = false;
            this.cbSections.IsValueChanged = false;
            this.cbSections.Location = new System.Drawing.Point(135, 141);
            this.cbSections.Name = "cbSections";
            this.cbSections.RefreshOnFocus = false;
            this.cbSections.Size = new System.Drawing.Size(252, 21);
            this.cbSections.TabIndex = 192;
            // 
            // cbProductUnits
            // 
            this.cbProductUnits.AllowDrop = true;
            this.cbProductUnits.AllowEmptyString = true;
            this.cbProductUnits.AllowNonListItem = false;
            this.cbProductUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductUnits.AutoFocusToPreviousControl = true;
            this.cbProductUnits.AutoFoucsToNextControl = true;
            this.cbProductUnits.ControlCode = null;
            this.cbProductUnits.ControlValue = null;
            this.cbProductUnits.FormattingEnabled = true;
            this.cbProductUnits.HasControlKeyPressed = false;
            this.cbProductUnits.IsValueChanged = false;
            this.cbProductUnits.Location = new System.Drawing.Point(25, 469);
            this.cbProductUnits.Name = "cbProductUnits";
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(91, 21);
            this.cbProductUnits.TabIndex = 191;
            this.cbProductUnits.UnitID = 0;
            this.cbProductUnits.Visible = false;
            // 
            // chkUseSupplierProductCode
            // 
            this.chkUseSupplierProductCode.AutoFoucsToNextControl = true;
            this.chkUseSupplierProductCode.AutoSize = true;
            this.chkUseSupplierProductCode.ControlCode = null;
            this.chkUseSupplierProductCode.ControlValue = null;
            this.chkUseSupplierProductCode.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseSupplierProductCode.IsValueChanged = false;
            this.chkUseSupplierProductCode.Location = new System.Drawing.Point(535, 112);
            this.chkUseSupplierProductCode.Name = "chkUseSupplierProductCode";
            this.chkUseSupplierProductCode.Size = new System.Drawing.Size(176, 19);
            this.chkUseSupplierProductCode.TabIndex = 190;
            this.chkUseSupplierProductCode.Text = "Use Supplier Product Code";
            this.chkUseSupplierProductCode.UseVisualStyleBackColor = true;
            this.chkUseSupplierProductCode.Visible = false;
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportToExcel.ButtonValue = null;
            this.btnExportToExcel.ControlCode = null;
            this.btnExportToExcel.Location = new System.Drawing.Point(710, 499);
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.Size = new System.Drawing.Size(164, 37);
            this.btnExportToExcel.TabIndex = 189;
            this.btnExportToExcel.Text = "Export To Excel";
            this.btnExportToExcel.UseVisualStyleBackColor = true;
            this.btnExportToExcel.Click += new System.EventHandler(this.BtnExportToExcel_Click);
            // 
            // chkSkipZeroQtyValidation
            // 
            this.chkSkipZeroQtyValidation.AutoFoucsToNextControl = true;
            this.chkSkipZeroQtyValidation.AutoSize = true;
            this.chkSkipZeroQtyValidation.ControlCode = null;
            this.chkSkipZeroQtyValidation.ControlValue = null;
            this.chkSkipZeroQtyValidation.IsValueChanged = false;
            this.chkSkipZeroQtyValidation.Location = new System.Drawing.Point(663, 88);
            this.chkSkipZeroQtyValidation.Name = "chkSkipZeroQtyValidation";
            this.chkSkipZeroQtyValidation.Size = new System.Drawing.Size(140, 17);
            this.chkSkipZeroQtyValidation.TabIndex = 188;
            this.chkSkipZeroQtyValidation.Text = "Skip Zero Qty Validation";
            this.chkSkipZeroQtyValidation.UseVisualStyleBackColor = true;
            // 
            // lblCount
            // 
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCount.AutoSize = true;
            this.lblCount.ControlCode = null;
            this.lblCount.Location = new System.Drawing.Point(503, 511);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(13, 13);
            this.lblCount.TabIndex = 187;
            this.lblCount.Text = "0";
            this.lblCount.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(943, 143);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 16;
            this.btnClear.Tag = "Clear";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.ControlCode = null;
            this.lblTo.Location = new System.Drawing.Point(892, 51);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 184;
            this.lblTo.Text = "To";
            this.lblTo.Visible = false;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.ControlCode = null;
            this.lblFrom.Location = new System.Drawing.Point(726, 51);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 183;
            this.lblFrom.Text = "From";
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(918, 47);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(105, 20);
            this.dtpToDate.TabIndex = 4;
            // 
            // dtpSummaryAsOn
            // 
            this.dtpSummaryAsOn.AutoFoucsToNextControl = true;
            this.dtpSummaryAsOn.ControlCode = null;
            this.dtpSummaryAsOn.CustomFormat = "dd/MM/yyyy";
            this.dtpSummaryAsOn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSummaryAsOn.Location = new System.Drawing.Point(813, 107);
            this.dtpSummaryAsOn.Name = "dtpSummaryAsOn";
            this.dtpSummaryAsOn.Size = new System.Drawing.Size(106, 20);
            this.dtpSummaryAsOn.TabIndex = 3;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(771, 47);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(106, 20);
            this.dtpFromDate.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(726, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 179;
            this.label2.Text = "Summary As On";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(26, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 179;
            this.label1.Text = "Method";
            // 
            // btnGenerateLPO
            // 
            this.btnGenerateLPO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGenerateLPO.ButtonValue = null;
            this.btnGenerateLPO.ControlCode = null;
            this.btnGenerateLPO.Location = new System.Drawing.Point(904, 499);
            this.btnGenerateLPO.Name = "btnGenerateLPO";
            this.btnGenerateLPO.Size = new System.Drawing.Size(164, 37);
            this.btnGenerateLPO.TabIndex = 178;
            this.btnGenerateLPO.Text = "Generate LPO";
            this.btnGenerateLPO.UseVisualStyleBackColor = true;
            this.btnGenerateLPO.Click += new System.EventHandler(this.btnGenerateLPO_Click);
            // 
            // dgvInventory
            // 
            this.dgvInventory.AllowUserToOrderColumns = true;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvInventory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.Cost,
            this.BarCode,
            this.ManualBarcode,
            this.ProductBatchID,
            this.Product,
            this.ProductID,
            this.Supplier,
            this.SupplierID,
            this.Stock,
            this.AvgSales,
            this.Sold,
            this.Qty,
            this.Unit,
            this.MRP,
            this.UnitID,
            this.UnitPrice,
            this.Gross,
            this.NetValue,
            this.VatPerc,
            this.VatAmount,
            this.CSTPerc,
            this.CST,
            this.Total,
            this.RemoveCol,
            this.Status,
            this.SalesPrice,
            this.ArabicName,
            this.SalesLast30Days,
            this.SalesLast90Days,
            this.SupplierRefCode,
            this.LastSoldDate,
            this.PO_Pending_Qty,
            this.SalesLast180Days,
            this.PQ_Pending_Qty,
            this.MinSalePrice});
            this.dgvInventory.ControlCode = "dgvInventory";
            this.dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
            this.dgvInventory.GridViewCode = "frmGenerateLPO_dgvInventory";
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(5, 199);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvInventory.RowHeadersWidth = 60;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowCellErrors = false;
            this.dgvInventory.ShowInserRowButton = false;
            this.dgvInventory.ShowSummaryRow = false;
            this.dgvInventory.Size = new System.Drawing.Size(1080, 282);
            this.dgvInventory.TabIndex = 176;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter);
            this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
            this.dgvInventory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvInventory_MouseDown);
            // 
            // PCode
            // 
            this.PCode.HeaderText = "P.Code";
            this.PCode.Name = "PCode";
            this.PCode.Width = 50;
            // 
            // Cost
            // 
            this.Cost.HeaderText = "Cost";
            this.Cost.Name = "Cost";
            this.Cost.Visible = false;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = "Barcode";
            this.BarCode.Name = "BarCode";
            this.BarCode.Width = 50;
            // 
            // ManualBarcode
            // 
            this.ManualBarcode.HeaderText = "Manual Barcode";
            this.ManualBarcode.Name = "ManualBarcode";
            this.ManualBarcode.Width = 70;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "Product Batch ID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.Visible = false;
            // 
            // Product
            // 
            this.Product.HeaderText = "Product";
            this.Product.Name = "Product";
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 150;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.Visible = false;
            // 
            // Supplier
            // 
            this.Supplier.HeaderText = "Supplier";
            this.Supplier.Name = "Supplier";
            // 
            // SupplierID
            // 
            this.SupplierID.HeaderText = "SupplierID";
            this.SupplierID.Name = "SupplierID";
            this.SupplierID.Visible = false;
            // 
            // Stock
            // 
            this.Stock.HeaderText = "Stock";
            this.Stock.Name = "Stock";
            // 
            // AvgSales
            // 
            this.AvgSales.HeaderText = "Avg Sales";
            this.AvgSales.Name = "AvgSales";
            this.AvgSales.Visible = false;
            // 
            // Sold
            // 
            this.Sold.HeaderText = "Sold";
            this.Sold.Name = "Sold";
            // 
            // Qty
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle11;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 40;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 40;
            // 
            // MRP
            // 
            this.MRP.HeaderText = "MRP";
            this.MRP.Name = "MRP";
            this.MRP.Visible = false;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            // 
            // UnitPrice
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle12;
            this.UnitPrice.HeaderText = "Unit Price";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.Width = 75;
            // 
            // Gross
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.Gross.DefaultCellStyle = dataGridViewCellStyle13;
            this.Gross.HeaderText = "Gross";
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            this.Gross.Width = 75;
            // 
            // NetValue
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.NetValue.DefaultCellStyle = dataGridViewCellStyle14;
            this.NetValue.HeaderText = "Net Value";
            this.NetValue.Name = "NetValue";
            this.NetValue.ReadOnly = true;
            this.NetValue.Width = 75;
            // 
            // VatPerc
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.VatPerc.DefaultCellStyle = dataGridViewCellStyle15;
            this.VatPerc.HeaderText = "Vat %";
            this.VatPerc.Name = "VatPerc";
            this.VatPerc.Visible = false;
            this.VatPerc.Width = 35;
            // 
            // VatAmount
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.VatAmount.DefaultCellStyle = dataGridViewCellStyle16;
            this.VatAmount.HeaderText = "Vat Amount";
            this.VatAmount.Name = "VatAmount";
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Width = 55;
            // 
            // CSTPerc
            // 
            this.CSTPerc.HeaderText = "CST %";
            this.CSTPerc.Name = "CSTPerc";
            this.CSTPerc.Visible = false;
            this.CSTPerc.Width = 50;
            // 
            // CST
            // 
            this.CST.HeaderText = "CST";
            this.CST.Name = "CST";
            this.CST.Visible = false;
            this.CST.Width = 50;
            // 
            // Total
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle17;
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = "X";
            this.RemoveCol.ToolTipText = "Remove";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.Visible = false;
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = "Sales Price";
            this.SalesPrice.Name = "SalesPrice";
            this.SalesPrice.Visible = false;
            // 
            // ArabicName
            // 
            this.ArabicName.HeaderText = "Arabic Name";
            this.ArabicName.Name = "ArabicName";
            // 
            // SalesLast30Days
            // 
            this.SalesLast30Days.HeaderText = "Sales Last 30 Days";
            this.SalesLast30Days.Name = "SalesLast30Days";
            this.SalesLast30Days.Visible = false;
            // 
            // SalesLast90Days
            // 
            this.SalesLast90Days.HeaderText = "Sales Last 90 Days";
            this.SalesLast90Days.Name = "SalesLast90Days";
            this.SalesLast90Days.Visible = false;
            // 
            // SupplierRefCode
            // 
            this.SupplierRefCode.HeaderText = "Supplier Ref Code";
            this.SupplierRefCode.Name = "SupplierRefCode";
            this.SupplierRefCode.Visible = false;
            // 
            // LastSoldDate
            // 
            this.LastSoldDate.HeaderText = "Last Sold Date";
            this.LastSoldDate.Name = "LastSoldDate";
            // 
            // PO_Pending_Qty
            // 
            this.PO_Pending_Qty.HeaderText = "PO Pending Qty";
            this.PO_Pending_Qty.Name = "PO_Pending_Qty";
            this.PO_Pending_Qty.Visible = false;
            // 
            // SalesLast180Days
            // 
            this.SalesLast180Days.HeaderText = "Sales Last 180 Days";
            this.SalesLast180Days.Name = "SalesLast180Days";
            // 
            // PQ_Pending_Qty
            // 
            this.PQ_Pending_Qty.HeaderText = "PQ Pending Qty";
            this.PQ_Pending_Qty.Name = "PQ_Pending_Qty";
            // 
            // cbProductCategory
            // 
            this.cbProductCategory.AllowDrop = true;
            this.cbProductCategory.AllowEmptyString = true;
            this.cbProductCategory.AllowNonListItem = false;
            this.cbProductCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductCategory.AutoFocusToPreviousControl = true;
            this.cbProductCategory.AutoFoucsToNextControl = true;
            this.cbProductCategory.ControlCode = null;
            this.cbProductCategory.ControlValue = null;
            this.cbProductCategory.Enabled = false;
            this.cbProductCategory.FormattingEnabled = true;
            this.cbProductCategory.HasControlKeyPressed = false;
            this.cbProductCategory.IsValueChanged = false;
            this.cbProductCategory.Location = new System.Drawing.Point(135, 73);
            this.cbProductCategory.Name = "cbProductCategory";
            this.cbProductCategory.RefreshOnFocus = false;
            this.cbProductCategory.Size = new System.Drawing.Size(252, 21);
            this.cbProductCategory.TabIndex = 6;
            // 
            // ckbProductCategory
            // 
            this.ckbProductCategory.AutoFoucsToNextControl = true;
            this.ckbProductCategory.AutoSize = true;
            this.ckbProductCategory.ControlCode = null;
            this.ckbProductCategory.ControlValue = null;
            this.ckbProductCategory.IsValueChanged = false;
            this.ckbProductCategory.Location = new System.Drawing.Point(18, 73);
            this.ckbProductCategory.Name = "ckbProductCategory";
            this.ckbProductCategory.Size = new System.Drawing.Size(108, 17);
            this.ckbProductCategory.TabIndex = 5;
            this.ckbProductCategory.Text = "Product Category";
            this.ckbProductCategory.UseVisualStyleBackColor = true;
            this.ckbProductCategory.CheckedChanged += new System.EventHandler(this.ckbProductCategory_CheckedChanged);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-433, 199);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(1381, 11);
            this.lineSeprator2.TabIndex = 173;
            this.lineSeprator2.TabStop = false;
            // 
            // ckbSupplier
            // 
            this.ckbSupplier.AutoFoucsToNextControl = true;
            this.ckbSupplier.AutoSize = true;
            this.ckbSupplier.ControlCode = null;
            this.ckbSupplier.ControlValue = null;
            this.ckbSupplier.IsValueChanged = false;
            this.ckbSupplier.Location = new System.Drawing.Point(217, 49);
            this.ckbSupplier.Name = "ckbSupplier";
            this.ckbSupplier.Size = new System.Drawing.Size(64, 17);
            this.ckbSupplier.TabIndex = 1;
            this.ckbSupplier.Text = "Supplier";
            this.ckbSupplier.UseVisualStyleBackColor = true;
            this.ckbSupplier.CheckedChanged += new System.EventHandler(this.ckbSupplier_CheckedChanged);
            // 
            // cbSupplier
            // 
            this.cbSupplier.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbSupplier.AllowDrop = true;
            this.cbSupplier.AllowEmptyString = true;
            this.cbSupplier.AllowNonListItem = false;
            this.cbSupplier.AutoFocusToPreviousControl = true;
            this.cbSupplier.AutoFoucsToNextControl = true;
            this.cbSupplier.ControlCode = null;
            this.cbSupplier.ControlValue = null;
            this.cbSupplier.Enabled = false;
            this.cbSupplier.FormattingEnabled = true;
            this.cbSupplier.HasControlKeyPressed = false;
            this.cbSupplier.IsValueChanged = false;
            this.cbSupplier.Location = new System.Drawing.Point(291, 47);
            this.cbSupplier.MaxDropDownItems = 15;
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.RefreshOnFocus = false;
            this.cbSupplier.Size = new System.Drawing.Size(416, 21);
            this.cbSupplier.TabIndex = 2;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(856, 143);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 15;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // cbProductGroup
            // 
            this.cbProductGroup.AllowDrop = true;
            this.cbProductGroup.AllowEmptyString = true;
            this.cbProductGroup.AllowNonListItem = false;
            this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGroup.AutoFocusToPreviousControl = true;
            this.cbProductGroup.AutoFoucsToNextControl = true;
            this.cbProductGroup.ControlCode = null;
            this.cbProductGroup.ControlValue = null;
            this.cbProductGroup.Enabled = false;
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.IsValueChanged = false;
            this.cbProductGroup.Location = new System.Drawing.Point(135, 95);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(252, 21);
            this.cbProductGroup.TabIndex = 8;
            // 
            // cbProduct
            // 
            this.cbProduct.AllowDrop = true;
            this.cbProduct.AllowEmptyString = false;
            this.cbProduct.AllowNonListItem = false;
            this.cbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProduct.AutoFocusToPreviousControl = true;
            this.cbProduct.AutoFoucsToNextControl = true;
            this.cbProduct.ControlCode = null;
            this.cbProduct.ControlValue = null;
            this.cbProduct.Enabled = false;
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.IsValueChanged = false;
            this.cbProduct.Location = new System.Drawing.Point(135, 165);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(620, 21);
            this.cbProduct.TabIndex = 12;
            // 
            // chkPOFrequency
            // 
            this.chkPOFrequency.AutoFoucsToNextControl = true;
            this.chkPOFrequency.AutoSize = true;
            this.chkPOFrequency.ControlCode = null;
            this.chkPOFrequency.ControlValue = null;
            this.chkPOFrequency.IsValueChanged = false;
            this.chkPOFrequency.Location = new System.Drawing.Point(535, 87);
            this.chkPOFrequency.Name = "chkPOFrequency";
            this.chkPOFrequency.Size = new System.Drawing.Size(94, 17);
            this.chkPOFrequency.TabIndex = 9;
            this.chkPOFrequency.Text = "PO Frequency";
            this.chkPOFrequency.UseVisualStyleBackColor = true;
            this.chkPOFrequency.Visible = false;
            this.chkPOFrequency.CheckedChanged += new System.EventHandler(this.chkPOFrequency_CheckedChanged);
            // 
            // chkSections
            // 
            this.chkSections.AutoFoucsToNextControl = true;
            this.chkSections.AutoSize = true;
            this.chkSections.ControlCode = null;
            this.chkSections.ControlValue = null;
            this.chkSections.IsValueChanged = false;
            this.chkSections.Location = new System.Drawing.Point(18, 141);
            this.chkSections.Name = "chkSections";
            this.chkSections.Size = new System.Drawing.Size(67, 17);
            this.chkSections.TabIndex = 7;
            this.chkSections.Text = "Sections";
            this.chkSections.UseVisualStyleBackColor = true;
            this.chkSections.CheckedChanged += new System.EventHandler(this.ckbProductGroup_CheckedChanged);
            // 
            // chkGroupCategory
            // 
            this.chkGroupCategory.AutoFoucsToNextControl = true;
            this.chkGroupCategory.AutoSize = true;
            this.chkGroupCategory.ControlCode = null;
            this.chkGroupCategory.ControlValue = null;
            this.chkGroupCategory.IsValueChanged = false;
            this.chkGroupCategory.Location = new System.Drawing.Point(18, 118);
            this.chkGroupCategory.Name = "chkGroupCategory";
            this.chkGroupCategory.Size = new System.Drawing.Size(100, 17);
            this.chkGroupCategory.TabIndex = 7;
            this.chkGroupCategory.Text = "Group Category";
            this.chkGroupCategory.UseVisualStyleBackColor = true;
            this.chkGroupCategory.CheckedChanged += new System.EventHandler(this.ckbProductGroup_CheckedChanged);
            // 
            // ckbProductGroup
            // 
            this.ckbProductGroup.AutoFoucsToNextControl = true;
            this.ckbProductGroup.AutoSize = true;
            this.ckbProductGroup.ControlCode = null;
            this.ckbProductGroup.ControlValue = null;
            this.ckbProductGroup.IsValueChanged = false;
            this.ckbProductGroup.Location = new System.Drawing.Point(18, 95);
            this.ckbProductGroup.Name = "ckbProductGroup";
            this.ckbProductGroup.Size = new System.Drawing.Size(95, 17);
            this.ckbProductGroup.TabIndex = 7;
            this.ckbProductGroup.Text = "Product Group";
            this.ckbProductGroup.UseVisualStyleBackColor = true;
            this.ckbProductGroup.CheckedChanged += new System.EventHandler(this.ckbProductGroup_CheckedChanged);
            // 
            // ckbProducts
            // 
            this.ckbProducts.AutoFoucsToNextControl = true;
            this.ckbProducts.AutoSize = true;
            this.ckbProducts.ControlCode = null;
            this.ckbProducts.ControlValue = null;
            this.ckbProducts.IsValueChanged = false;
            this.ckbProducts.Location = new System.Drawing.Point(18, 165);
            this.ckbProducts.Name = "ckbProducts";
            this.ckbProducts.Size = new System.Drawing.Size(63, 17);
            this.ckbProducts.TabIndex = 11;
            this.ckbProducts.Text = "Product";
            this.ckbProducts.UseVisualStyleBackColor = true;
            this.ckbProducts.CheckedChanged += new System.EventHandler(this.ckbProducts_CheckedChanged);
            // 
            // MinSalePrice
            // 
            this.MinSalePrice.HeaderText = "Min Sale Price";
            this.MinSalePrice.Name = "MinSalePrice";
            // 
            // frmGenerateLPO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 543);
            this.CloseOnEscape = false;
            this.Controls.Add(this.chkShowProductDetails);
            this.Controls.Add(this.dgvWarehouseWiseStock);
            this.Controls.Add(this.pnlProductInfo);
            this.Controls.Add(this.BtnProductSummary);
            this.Controls.Add(this.BtnProductInfo);
            this.Controls.Add(this.btnGenerateLPQ);
            this.Controls.Add(this.chkProductCode);
            this.Controls.Add(this.cbProductCode);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cbGroupCategory);
            this.Controls.Add(this.cbSections);
            this.Controls.Add(this.cbProductUnits);
            this.Controls.Add(this.chkUseSupplierProductCode);
            this.Controls.Add(this.btnExportToExcel);
            this.Controls.Add(this.chkSkipZeroQtyValidation);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpSummaryAsOn);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.cbMethod);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnGenerateLPO);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.cbProductCategory);
            this.Controls.Add(this.ckbProductCategory);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.ckbSupplier);
            this.Controls.Add(this.cbSupplier);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.chkPOFrequency);
            this.Controls.Add(this.chkSections);
            this.Controls.Add(this.chkGroupCategory);
            this.Controls.Add(this.ckbProductGroup);
            this.Controls.Add(this.ckbProducts);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmGenerateLPO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generate LPO";
            this.Load += new System.EventHandler(this.frmGenerateLPO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseWiseStock)).EndInit();
            this.pnlProductInfo.ResumeLayout(false);
            this.pnlProductInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
