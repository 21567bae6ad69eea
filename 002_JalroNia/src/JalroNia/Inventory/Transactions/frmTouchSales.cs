/*
 * Drives a touch-screen sales screen. It loads branch-scoped lists (sitting tables, products,
 * product descriptions, waiters, price categories and product groups) through stored procedures
 * keyed by General.BRANCHID, and turns some of them into grids of generated buttons laid out row
 * by row inside panels. Clicking a group button reloads dtProducts for that group and rebuilds the
 * product buttons. Clicking a product button finds its row in dtProducts and either adds a new
 * line to dgvItems or changes the quantity of an existing line, using the price-category rate when
 * it is nonzero. Sitting-table buttons are coloured by whether their name appears in the
 * LoadTablesToMerge result, which also feeds the split, merge and pending-order grids, and
 * dtProducts, dtSittingTable and dtProductDescriptions are shared state the lookup helpers filter,
 * so they must be loaded first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using IxdeNex.Transaction;
using CydaVo.Transactions;
using CsvHelper;
using JalroNia.Properties;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using System.Linq.Expressions;
using System.Windows;
using Microsoft.SqlServer.Management.Smo.Agent;
using System.Drawing.Text;
using TaxProEInvoice.API;
using ZenbeVia.Windows.Forms;
using System.ServiceProcess;
using JalroNia.Inventory.Masters;
using TaxProEWB.API;
using Form = ZenbeVia.Windows.Forms.Form;
using TextBox = System.Windows.Forms.TextBox;
using Button = ZenbeVia.Windows.Forms.Button;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills dtSittingTable for the current branch; GenerateTables and GetTableListDetails read
        /// from it afterwards.
        /// </summary>
        private void LoadSittingTableList()
        {
            // Each procedure call takes a two-column array of parameter name and value, and every
            // loader here scopes its query by General.BRANCHID.
            Object[,] objParam =
            {

             {"@BranchID", General.BRANCHID}
        };
            // Tables[0] is taken directly, so the procedure must return at least one result set.
            dtSittingTable = DB.ExecuteQuery_SP("spListSittingTables", objParam).Tables[0];

        }

        /// <summary>
        /// Loads the branch-wide product set into dtProducts, replacing any group-filtered set; the
        /// overload taking a group ID writes to the same field.
        /// </summary>
        private void LoadProductList()
        {

            Object[,] objParam =
            {

             {"@BranchID", General.BRANCHID}
        };
            dtProducts = DB.ExecuteQuery_SP("spTouchSalesLoadProductTable", objParam).Tables[0];
        }
        /// <summary>
        /// Fills dtProductDescriptions, which GetProductDescByGroupID later filters by
        /// ProductGroupID.
        /// </summary>
        private void LoadProductDescriptions()
        {
            Object[,] objParam =
            {

             {"@BranchID", General.BRANCHID}
        };
            dtProductDescriptions = DB.ExecuteQuery_SP("splistTouchSalesProductDesc", objParam).Tables[0];
        }


        /// <summary>
        /// Returns the price-category sales price for one batch and unit, or 0 when the procedure
        /// returns no row or any exception occurs; AddUpdateGrid treats 0 as having no category
        /// price and falls back to the batch sale rate.
        /// </summary>
        public double GetProductPriceCategorySalesPrice(long ProductBatchID, int PriceCategoryID, int UnitID)
        {
            Object[,] objParam;
            double Rate = 0;
            DataSet dsProductPriceCategory = new DataSet();
            try
            {
                objParam = new object[,]
                {{"@BranchID", General.BRANCHID}, {"@ProductBatchId", ProductBatchID}, {"@PriceCategoryId", PriceCategoryID},{ "@UnitId",UnitID }};
                dsProductPriceCategory = DB.ExecuteQuery_SP("spGetProductPriceCategorySalesPrice", objParam);
                // Only the first row's PriceCategorySalesPrice is used; it is turned into a string
                // and parsed, so a DBNull value throws inside the try and Rate stays 0.
                if (dsProductPriceCategory.Tables[0].Rows.Count > 0)
                    Rate = Convert.ToDouble(dsProductPriceCategory.Tables[0].Rows[0]["PriceCategorySalesPrice"].ToString());
                else
                    Rate = 0;

            }
            catch (Exception ex)
            {

            }
            return Rate;
        }
        /// <summary>
        /// Replaces dtProducts with only one group's products; ProductGroupButtons_Click calls this
        /// before LoadProducts, so the rebuilt buttons and later GetProductDetails lookups see just
        /// that group.
        /// </summary>
        private void LoadProductList(int ProductGroupId)
        {

            Object[,] objParam =
            {

             {"@BranchID", General.BRANCHID},{"@ProductGroupID",ProductGroupId}
        };
            dtProducts = DB.ExecuteQuery_SP("spTouchSalesLoadProducts", objParam).Tables[0];
        }

        /// <summary>
        /// Filters dtProducts through its shared DefaultView and copies the matches into a new
        /// table; PCode is placed in the filter as written, so "105" gives the filter ProductCode=
        /// 105, and the filter stays set on DefaultView after return.
        /// </summary>
        private DataTable GetProductDetails(string PCode)
        {
            DataTable dt = new DataTable();
            DataView dv = new DataView();

            dv = dtProducts.DefaultView;

            dv.RowFilter = "ProductCode= " + PCode + "";
            dt = dv.ToTable();

            return dt;
        }
        /// <summary>
        /// Same lookup keyed by ProductBatchID, e.g. 27 gives ProductBatchID= 27; an ID not in the
        /// currently loaded dtProducts yields an empty table, which AddUpdateGrid reports as
        /// nothing found.
        /// </summary>
        private DataTable GetProductDetails(int ProductBatchID)
        {
            DataTable dt = new DataTable();
            DataView dv = new DataView();

            dv = dtProducts.DefaultView;

            dv.RowFilter = "ProductBatchID= " + ProductBatchID + "";
            dt = dv.ToTable();

            return dt;
        }
        /// <summary>
        /// Returns the dtProductDescriptions rows for one group as a separate table, filtering
        /// through that table's DefaultView.
        /// </summary>
        private DataTable GetProductDescByGroupID(int ProductGroupID)
        {
            DataTable dt = new DataTable();
            DataView dv = new DataView();

            dv = dtProductDescriptions.DefaultView;

            dv.RowFilter = "ProductGroupID= " + ProductGroupID + "";
            dt = dv.ToTable();

            return dt;
        }
        /// <summary>
        /// Returns the dtSittingTable rows whose PriceId equals the given price category, as a
        /// copied table.
        /// </summary>
        private DataTable GetTableListDetails(int PriceCategoryId)
        {
            DataTable dt = new DataTable();
            DataView dv = new DataView();
            dv = dtSittingTable.DefaultView;

            dv.RowFilter = "PriceId= " + PriceCategoryId + "";
            dt = dv.ToTable();

            return dt;
        }

        /// <summary>
        /// Builds the table buttons and opens frmTable only while isTableLoaded is false; because
        /// ShowDialog blocks, the flag is set after the dialog closes, and later clicks do nothing
        /// until btntableClose_Click clears it.
        /// </summary>
        private void btnTable_Click(object sender, EventArgs e)
        {

            if (isTableLoaded == false)
            {
                GenerateTables(dtSittingTable);
                // If frmTable is already visible it is hidden instead of being shown again.
                if (frmTable.Visible)
                {
                    frmTable.Hide();
                }
                else
                {
                    gpbTables.Location = new Point(0, 0);
                    frmTable.ShowDialog();
                }
                isTableLoaded = true;
            }



        }
        /// <summary>
        /// Hides the tables panel and clears isTableLoaded so the next btnTable_Click regenerates
        /// the buttons from dtSittingTable.
        /// </summary>
        private void btntableClose_Click(object sender, EventArgs e)
        {
            pnlTables.Visible = false;
            isTableLoaded = false;
        }

        /// <summary>
        /// Binds the branch's waiters to cbwaiter, showing Name with EmployeeID as the value; with
        /// no rows the combo keeps its previous source, and exceptions are swallowed.
        /// </summary>
        private void LoadWaiter()
        {
            try
            {
                Object[,] objParam;
                DataSet dsWaiter = new DataSet();

                objParam = new object[,]
               {
                    {"@BranchID",ZenbeVia.General.BRANCHID }
               };
                dsWaiter = DB.ExecuteQuery_SP("spLoadWaiter", objParam);
                if (dsWaiter.Tables[0].Rows.Count > 0)
                {
                    cbwaiter.DataSource = dsWaiter.Tables[0];
                    cbwaiter.DisplayMember = "Name";
                    cbwaiter.ValueMember = "EmployeeID";

                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Binds price categories to cbPriceCategory; AddUpdateGrid reads its SelectedValue as the
        /// category ID, so this must run before items are added.
        /// </summary>
        private void LoadPriceCategory()
        {
            try
            {
                Object[,] objParam;
                DataSet dsPriceCategory = new DataSet();
                objParam = new object[,]
               {
                    { "@BranchID", General.BRANCHID }
               };
                dsPriceCategory = DB.ExecuteQuery_SP("spltable_pricecategory", objParam);
                if (dsPriceCategory.Tables[0].Rows.Count > 0)
                {
                    cbPriceCategory.DataSource = dsPriceCategory.Tables[0];
                    cbPriceCategory.DisplayMember = "PriceCategoryName";
                    cbPriceCategory.ValueMember = "PriceCategoryId";

                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Rebuilds pnlGroup with btnAllGroupsTbBill followed by one TouchProductGroup button per
        /// group row, each sized like btnAllGroupsTbBill.
        /// </summary>
        private void LoadProductGroups()
        {
            DataSet dsProductGroup = new DataSet();

            Object[,] objParam =
         {
                {"@BranchID", General.BRANCHID}};
            dsProductGroup = DB.ExecuteQuery_SP("spTouchSalesLoadProductGroup", objParam);


            int i;
            int j;
            int INter = 1, H_INter = 2, NoOfHWBtn = 1, NoOfVBtn = 1, SpaceInsert = 1;
            NoOfVBtn = 1;
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            // Button width follows the primary screen's working-area width: exactly 1024 gives a
            // quarter of the panel less 5, 1025 to 1280 a sixth less 5, 1281 to 1366 a seventh
            // less 5, and wider an eighth less 12; below 1024 the designer width is kept.
            if (workingArea.Width == 1024)
            {
                btnAllGroupsTbBill.Width = pnlGroup.Width / 4 - 5;
            }
            else if (workingArea.Width > 1024 && workingArea.Width <= 1280)
            {
                btnAllGroupsTbBill.Width = pnlGroup.Width / 6 - 5;
            }
            else if (workingArea.Width > 1280 && workingArea.Width <= 1366)
            {
                btnAllGroupsTbBill.Width = pnlGroup.Width / 7 - 5;
            }
            else if (workingArea.Width > 1366)
            {
                btnAllGroupsTbBill.Width = pnlGroup.Width / 8 - 12;
            }


            // Clearing first drops buttons from a previous load; the template button is added back
            // so it stays first in the panel.
            pnlGroup.Controls.Clear();

            pnlGroup.Controls.Add(btnAllGroupsTbBill);
            // Buttons go left to right and wrap when the next slot would pass the panel width
            // minus 12. With a 500-pixel panel at 1024 the width is 120, so slots start at 1, 122,
            // 243 and 364; the fifth fails 121*5 < 488, wraps to left 1 on row two, and NoOfHWBtn
            // restarts at 2 so the next button takes slot two.
            for (int k = 0; k < Convert.ToInt32(dsProductGroup.Tables[0].Rows.Count); k++)
            {
                TouchProductGroup btn = new TouchProductGroup();

                btn.Size = btnAllGroupsTbBill.Size;

                btn.BackgroundImage = (Image)Resources.grpbtn;
                btn.BackgroundImageLayout = ImageLayout.Center;
                btn.FlatAppearance.BorderColor = Color.FromArgb(192, 192, 255);
                btn.FlatStyle = FlatStyle.Flat;
                btn.Font = new Font("Microsoft Sans Serif", 9.0F, FontStyle.Regular, GraphicsUnit.Point, 0);
                btn.ForeColor = Color.White;
                btn.Visible = true;
                pnlGroup.Controls.Add(btn);
                btn.Click += new EventHandler(ProductGroupButtons_Click);

                if (((INter + btnAllGroupsTbBill.Width) * NoOfHWBtn) < pnlGroup.Width - 12)
                {
                    i = ((INter + btnAllGroupsTbBill.Width) * (NoOfHWBtn - 1)) + INter;
                    // Top is (H_INter + height) times the zero-based row index plus H_INter, so
                    // rows are spaced by the button height plus 2.
                    j = ((H_INter + btnAllGroupsTbBill.Height) * (NoOfVBtn - 1)) + H_INter;

                    btn.Left = i;
                    btn.Top = j;
                    NoOfHWBtn = NoOfHWBtn + 1;
                }

                else
                {
                    NoOfHWBtn = 2;
                    NoOfVBtn = NoOfVBtn + 1;
                    i = INter;
                    j = ((H_INter + btnAllGroupsTbBill.Height) * (NoOfVBtn - 1)) + H_INter;
                    btn.Left = i;
                    btn.Top = j;
                }
                // Value carries the ProductGroupID that ProductGroupButtons_Click passes to
                // LoadProductList.
                btn.Text = dsProductGroup.Tables[0].Rows[k]["ProductGroupName"].ToString();
                btn.Value = Convert.ToInt64(dsProductGroup.Tables[0].Rows[k]["ProductGroupID"]);

            }
        }

        /// <summary>
        /// Rebuilds pnlItem from whatever dtProducts currently holds, one TouchProductButton per
        /// row, using the same wrapping layout as LoadProductGroups with btnAllProductTbBill as the
        /// size template.
        /// </summary>
        private void LoadProducts()
        {
            int i;
            int j;
            int INter = 1, H_INter = 2, NoOfHWBtn = 1, NoOfVBtn = 1, SpaceInsert = 1;
            NoOfVBtn = 1;
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            // Width tiers here: exactly 1024 gives a quarter of pnlItem less 5, 1025 to 1366 a
            // fifth less 5, and wider a sixth less 8.
            if (workingArea.Width == 1024)
            {
                btnAllProductTbBill.Width = pnlItem.Width / 4 - 5;
            }
            else if (workingArea.Width > 1024 && workingArea.Width <= 1366)
            {
                btnAllProductTbBill.Width = pnlItem.Width / 5 - 5;
            }
            else if (workingArea.Width > 1366)
            {
                btnAllProductTbBill.Width = pnlItem.Width / 6 - 8;
            }
            pnlItem.Controls.Clear();

            pnlItem.Controls.Add(btnAllProductTbBill);
            int NoOfHBtns = 0;
            while (NoOfHBtns < pnlItem.Width - 12)
            {
                NoOfHBtns = NoOfHBtns + btnAllProductTbBill.Width;
            }
            for (int k = 0; k < Convert.ToInt32(dtProducts.Rows.Count); k++)
            {
                TouchProductButton btn = new TouchProductButton();
                btn.Size = btnAllProductTbBill.Size;
                btn.BackgroundImage = (Image)Resources.itembtn;
                btn.BackgroundImageLayout = ImageLayout.Center;
                btn.FlatAppearance.BorderColor = Color.FromArgb(192, 192, 255);
                btn.FlatStyle = FlatStyle.Flat;
                btn.Font = new Font("Microsoft Sans Serif", 9.0F, FontStyle.Regular, GraphicsUnit.Point, 0);
                btn.ForeColor = Color.White;
                btn.Visible = true;
                pnlItem.Controls.Add(btn);
                btn.Click += new EventHandler(ProductButtons_Click);

                if (((INter + btnAllProductTbBill.Width) * NoOfHWBtn) < pnlItem.Width - 12)
                {
                    i = ((INter + btnAllProductTbBill.Width) * (NoOfHWBtn - 1)) + INter;
                    j = ((H_INter + btnAllProductTbBill.Height) * (NoOfVBtn - 1)) + H_INter;

                    btn.Left = i;
                    btn.Top = j;
                    NoOfHWBtn = NoOfHWBtn + 1;
                }

                else
                {
                    NoOfHWBtn = 2;
                    NoOfVBtn = NoOfVBtn + 1;
                    i = INter;
                    j = ((H_INter + btnAllProductTbBill.Height) * (NoOfVBtn - 1)) + H_INter;
                    btn.Left = i;
                    btn.Top = j;
                }
                // Each button carries its row's batch, product, unit, rate, batch count and group;
                // ProductButtons_Click uses ProductBatchID to find the row again and
                // ProductGroupID to record the selection.
                btn.Text = dtProducts.Rows[k]["ProductName"].ToString();
                btn.Value = Convert.ToInt64(dtProducts.Rows[k]["ProductBatchID"]);
                btn.ProductBatchID = Convert.ToInt32(dtProducts.Rows[k]["ProductBatchID"]);
                btn.ProductID = Convert.ToInt32(dtProducts.Rows[k]["ProductId"]);

                btn.UnitID = Convert.ToInt32(dtProducts.Rows[k]["UnitID"]);
                btn.Rate = Convert.ToInt32(dtProducts.Rows[k]["ProductBatchSaleRate"]);
                btn.BatchCount = Convert.ToInt32(dtProducts.Rows[k]["BatchCount"]);
                btn.ProductGroupID = Convert.ToInt32(dtProducts.Rows[k]["ProductGroupId"]);

            }
        }


        /// <summary>
        /// Ignores a click on the group already shown; otherwise it reloads dtProducts for that
        /// group and rebuilds the product buttons.
        /// </summary>
        private void ProductGroupButtons_Click(object sender, EventArgs e)
        {
            try
            {
                var RBtn = (TouchProductGroup)sender;
                if (LastSelectedGroupID == RBtn.Value)
                {
                    return;
                }
                LastSelectedGroupID = RBtn.Value;
                pnlItem.Controls.Clear();
                LoadProductList(Convert.ToInt32(RBtn.Value));
                LoadProducts();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Adds the product in dt's first row to dgvItems or changes the quantity of a line with
        /// the same ProductBatchID. On an existing line, "+" mode adds Qty and the other mode
        /// subtracts it, but a quantity that rounds to 1 is left alone and the method returns
        /// without recalculating, so with Qty 1 a line stays at 1 or more.
        /// </summary>
        private void AddUpdateGrid(System.Data.DataTable dt, int Qty = 1)
        {
            try
            {
                Int64 Id = 0;
                double Rate = 0;

                if (dt.Rows.Count > 0)
                {
                    Id = Convert.ToInt64(dt.Rows[0]["ProductBatchID"].ToString());


                    // The scan stops at the first row whose code cell is the empty-string literal,
                    // taken as the end of filled lines.
                    for (int i = 0; i < dgvItems.Rows.Count; i++)
                    {
                        if (dgvItems.Rows[i].Cells["dgvItems_Code"].Value == (object)"")
                        {
                            break;
                        }
                        if (Id == Convert.ToInt32(dgvItems.Rows[i].Cells["ProductBatchID"].Value))
                        {
                            if (btnAddLess.Text == "+")
                            {
                                dgvItems.Rows[i].Cells["dgvItems_Qty"].Value = Convert.ToDouble(dgvItems.Rows[i].Cells["dgvItems_Qty"].Value) + Qty;
                            }
                            else
                            {
                                if (Math.Round(Convert.ToDouble(dgvItems.Rows[i].Cells["dgvItems_Qty"].Value), 0) != 1)
                                {
                                    dgvItems.Rows[i].Cells["dgvItems_Qty"].Value = Convert.ToDouble(dgvItems.Rows[i].Cells["dgvItems_Qty"].Value) - Qty;
                                }
                                else
                                {
                                    return;
                                }
                            }
                            // Recomputes the line amount into the dgvtProductBatchID cell as
                            // quantity times rate, each prefixed with "0" so an empty cell parses
                            // as 0; quantity 3 at rate 45 gives "135".
                            dgvItems.Rows[i].Cells["dgvtProductBatchID"].Value = (Convert.ToInt64("0" + dgvItems.Rows[i].Cells["dgvItems_Qty"].Value?.ToString()) * Convert.ToDouble("0" + dgvItems.Rows[i].Cells["dgvItems_Rate"].Value?.ToString())).ToString();
                            calculate();
                            return;
                        }
                    }

                    // A new line always starts in "+" mode, and its quantity comes from the radio
                    // buttons (1, 2 or 3, default 1), not from the Qty argument.
                    btnAddLess.Text = "+";
                    //addlwss chkbox//
                    if ((rbtnAddQty1.Checked == true)) Qty = 1;
                    else if ((rbtnAddQty2.Checked == true)) Qty = 2;
                    else if ((rbtnAddQty3.Checked == true)) Qty = 3;
                    else Qty = 1;


                    // FirstFreeRow gives the row to fill; it is kept in activeItemGridRow, and R +
                    // 1 becomes the serial number.
                    int R = dgvItems.FirstFreeRow;
                    activeItemGridRow = R;



                    dgvItems.Rows[R].Cells["dgvItems_SlNo"].Value = (R + 1).ToString();
                    dgvItems.Rows[R].Cells["dgvItems_Code"].Value = dt.Rows[0]["ProductCode"].ToString();
                    dgvItems.Rows[R].Cells["dgvItems_Qty"].Value = Qty.ToString();
                    // The price-category rate is used when nonzero, otherwise the batch sale rate;
                    // e.g. category price 0, ProductBatchSaleRate 45 and quantity 2 give rate 45
                    // and amount 90.
                    Rate = GetProductPriceCategorySalesPrice(Convert.ToInt64(Id), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dt.Rows[0]["UnitId"]));
                    if (Rate != 0)
                    {
                        dgvItems.Rows[R].Cells["dgvItems_Rate"].Value = Rate;
                    }
                    else
                    {
                        Rate = Convert.ToDouble(dt.Rows[0]["ProductBatchSaleRate"]);
                        dgvItems.Rows[R].Cells["dgvItems_Rate"].Value = Rate;
                    }
                    dgvItems.Rows[R].Cells["dgvtProductBatchID"].Value = Convert.ToInt32(Qty) * Rate;


                    // ProductBatchID written here is the value the duplicate scan above matches on
                    // for later clicks.
                    dgvItems.Rows[R].Cells["ProductBatchID"].Value = Id;
                    dgvItems.Rows[R].Cells["ProductId"].Value = dt.Rows[0]["ProductId"].ToString();
                    dgvItems.Rows[R].Cells["UnitID"].Value = dt.Rows[0]["UnitId"].ToString();
                    dgvItems.Rows[R].Cells["Barcode"].Value = dt.Rows[0]["Barcode"].ToString();





                    calculate();




                }
                else
                {
                    General.ShowMessageBox("Nothing Found ! Please Try Again...");
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Records the button's group in selectedProductGroupID, looks up its batch in dtProducts
        /// and calls AddUpdateGrid with the default Qty of 1, which applies only when the line
        /// already exists.
        /// </summary>
        private void ProductButtons_Click(object sender, EventArgs e)
        {
            try
            {
                var RBtn = (TouchProductButton)sender;
                selectedProductGroupID = RBtn.ProductGroupID;
                DataTable dt = GetProductDetails(RBtn.ProductBatchID);
                AddUpdateGrid(dt);
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Creates one TouchSittingTables button per row of dt in pnlTables, sized like
        /// btnSittingTable with 3-pixel spacing. A table whose SittingTableName appears in the
        /// LoadTablesToMerge result is shown white on green; every other table stays light purple
        /// on purple.
        /// </summary>
        private void GenerateTables(DataTable dt)
        {
            DataSet dsGetTables = new DataSet();

            InventoryTransactionMaster Proforma = new InventoryTransactionMaster();
            dsGetTables = Proforma.LoadTablesToMerge();
            int i;
            int j;
            int INter = 3, H_INter = 3, NoOfHWBtn = 1, NoOfVBtn = 1, SpaceInsert = 1;
            NoOfVBtn = 1;
            pnlTables.Controls.Clear();
            for (int k = 0; k < Convert.ToInt32(dt.Rows.Count); k++)
            {
                TouchSittingTables btn = new TouchSittingTables();
                btn.ForeColor = Color.FromArgb(184, 178, 251);

                btn.BackColor = Color.FromArgb(120, 92, 180);
                if (dsGetTables.Tables[0].Rows.Count > 0)
                {
                    for (int l = 0; l < dsGetTables.Tables[0].Rows.Count; l++)
                    {
                        if (dsGetTables.Tables[0].Rows[l]["SittingTableName"].ToString() == dt.Rows[k]["SittingTableName"].ToString())
                        {
                            btn.ForeColor = Color.FromArgb(255, 255, 255);
                            btn.BackColor = Color.FromArgb(123, 189, 146);
                        }
                    }
                }
                btn.FlatAppearance.BorderColor = Color.FromArgb(192, 192, 255);
                btn.FlatAppearance.BorderSize = 1;
                btn.FlatStyle = FlatStyle.Flat;



                btn.Size = btnSittingTable.Size;
                //add to contol
                btn.Visible = true;
                pnlTables.Controls.Add(btn);
                btn.Click += new EventHandler(SittingTable_Click);
                if (((INter + btnSittingTable.Width) * NoOfHWBtn) < pnlTables.Width - 12)
                {
                    i = ((INter + btnSittingTable.Width) * (NoOfHWBtn - 1)) + INter;
                    j = ((H_INter + btnSittingTable.Height) * (NoOfVBtn - 1)) + H_INter;

                    btn.Left = i;
                    btn.Top = j;
                    NoOfHWBtn = NoOfHWBtn + 1;
                }
                else
                {
                    NoOfHWBtn = 2;
                    NoOfVBtn = NoOfVBtn + 1;
                    i = INter;
                    j = ((H_INter + btnSittingTable.Height) * (NoOfVBtn - 1)) + H_INter;
                    btn.Left = i;
                    btn.Top = j;
                }
                btn.Text = dt.Rows[k]["SittingTableName"].ToString();
                // Value is read from dtSittingTable at the same index k, so dt's rows must line up
                // with dtSittingTable; btnTable_Click passes dtSittingTable itself.
                btn.Value = Convert.ToInt64(dtSittingTable.Rows[k]["SittingTableID"]);


            }
        }

        /// <summary>
        /// This and the three loaders below each run LoadTablesToMerge and bind its first table to
        /// their own grid; when it has no rows the grid keeps its previous data source.
        /// </summary>
        private void LoadTablesToGridForSplit()
        {
            DataSet dsGetTables = new DataSet();
            InventoryTransactionMaster Proforma = new InventoryTransactionMaster();
            dsGetTables = Proforma.LoadTablesToMerge();
            if (dsGetTables.Tables[0].Rows.Count > 0) dgvSplitingTables.DataSource = dsGetTables.Tables[0];
        }
        /// <summary>
        /// Same source, bound to dgvTablesToMerge.
        /// </summary>
        private void LoadTablesToGridForMerge()
        {
            DataSet dsGetTables = new DataSet();
            InventoryTransactionMaster Proforma = new InventoryTransactionMaster();
            dsGetTables = Proforma.LoadTablesToMerge();
            if (dsGetTables.Tables[0].Rows.Count > 0) dgvTablesToMerge.DataSource = dsGetTables.Tables[0];
        }

        /// <summary>
        /// Same source, bound to dgvPendingOrderTables.
        /// </summary>
        private void LoadPendingOrderTablesToGrid()
        {
            DataSet dsGetTables = new DataSet();
            InventoryTransactionMaster Proforma = new InventoryTransactionMaster();
            dsGetTables = Proforma.LoadTablesToMerge();
            if (dsGetTables.Tables[0].Rows.Count > 0) dgvPendingOrderTables.DataSource = dsGetTables.Tables[0];
        }
        /// <summary>
        /// Same source, bound to dgvPendingOrderTokens.
        /// </summary>
        private void LoadPendingOrderTokensToGrid()
        {
            DataSet dsGetTables = new DataSet();
            InventoryTransactionMaster Proforma = new InventoryTransactionMaster();
            dsGetTables = Proforma.LoadTablesToMerge();
            if (dsGetTables.Tables[0].Rows.Count > 0) dgvPendingOrderTokens.DataSource = dsGetTables.Tables[0];

        }
    }
}
