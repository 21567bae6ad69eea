/*
 * Lists warehouse stock alert rows for one branch and one product category, lets the user tick
 * rows, and writes the ticked rows back through SP_REP_IUD_StockAlert. The constructor reads the
 * category ID once from the first line of Settings/SHM.Cfg in the startup folder and sends it with
 * every stored procedure call. LoadProductList binds the query result to the grid. FormatGrid
 * sizes the grid and tints rows when the form is shown, resized or refreshed. The timer reloads
 * the data every 60000 ms. Export first calls the procedure with only branch and category, then
 * calls it once for each row that is ticked.
 */
using System;
using System.Data;
using ZenbeVia;
using System.Windows.Forms;
using System.IO;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmWarehouseStockAlert : ZenbeVia.Windows.Forms.Form
    {
        int ProductCategoryID = 0;
        public frmWarehouseStockAlert()
        {
            JalroNia.StaticVariables.SetStaticVariablesToFormObject(this);
            InitializeComponent();

            try
            {
                System.IO.StreamReader reader = new System.IO.StreamReader(@Application.StartupPath + "/Settings/SHM.Cfg");
                ProductCategoryID = Convert.ToInt32(reader.ReadLine());
                reader.Close();
            }
            catch (Exception eX)
            {
            }
            // Runs after InitializeComponent so that dgvProductList exists.
            LoadProductList();
        }

        public void LoadProductList()
        {
            var dtGridData = new DataTable();
            try
            {
                DataSet myDataSet = new DataSet();
                // @PAlert is fixed at 1. DeleteItem and SaveItems call another procedure and don't
                // send it.
                object[,] p = { { "@PBranchID", ZenbeVia.General.BRANCHID }, { "@PProductCategoryID", ProductCategoryID }, { "@PAlert", 1 } };
                myDataSet = DB.ExecuteQuery_SP("SP_REP_GetWarehouseStockDetails", p);
                // A result with no tables or no rows leaves the grid bound to its earlier data, so
                // an empty reload doesn't clear the list.
                if (myDataSet.Tables.Count > 0 && myDataSet.Tables[0].Rows.Count > 0)
                {
                    SetDataSourceToGrid(myDataSet.Tables[0]);
                }
            }
            catch (Exception exception)
            {
            }
        }
        private void SetDataSourceToGrid(DataTable dt)
        {
            try
            {
                // The designer's Select checkbox column binds to a Select field by
                // DataPropertyName and stays at index 0. Cells[0] is read as that checkbox
                // elsewhere in this class.
                dgvProductList.DataSource = dt;
                // These column names must match the procedure's result. A missing name throws, and
                // the catch then skips the remaining settings, including the ReadOnly lines.
                dgvProductList.Columns["ProductCategoryID"].Visible = false;
                dgvProductList.Columns["ProductityID"].Visible = false;
                dgvProductList.Columns["MinStockLevel"].Visible = false;
                dgvProductList.Columns["ProductUnitID"].Visible = false;
                dgvProductList.Columns["Expirable"].Visible = false;
                dgvProductList.Columns["ProductPriceID"].Visible = false;
                dgvProductList.Columns["Select"].Width = 50;
                dgvProductList.LoadGridViewDesignSettings();
                // ReOrderLevel and Select become editable here. FormatGrid later locks every
                // column again and reopens only ReOrderLevel.
                dgvProductList.Columns["ReOrderLevel"].ReadOnly = false;
                dgvProductList.Columns["Select"].ReadOnly = false;
                this.WindowState = FormWindowState.Maximized;
            }
            catch (Exception exx)
            {
            }
        }

        private void frmWarehouseStockAlert_Shown(object sender, EventArgs e)
        {
            FormatGrid();
        }

        private void FormatGrid()
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;
                // A form 1225 wide and 503 high gives a grid 1200 wide and 353 high.
                dgvProductList.Width = this.Width - 25;
                dgvProductList.Height = this.Height - 150;
                dgvProductList.Columns["Select"].Width = 50;
                dgvProductList.Columns["ProductName"].Width = 280;
                // Every column becomes read-only, the Select checkbox included. Only ReOrderLevel
                // is reopened after the loops.
                for (int c = 0; c < dgvProductList.Columns.Count; c++)
                {
                    dgvProductList.Columns[c].ReadOnly = true;
                }
                for (int r = 0; r < dgvProductList.Rows.Count; r++)
                {
                    DataGridViewCheckBoxCell checkCell = new DataGridViewCheckBoxCell();
                    checkCell = (DataGridViewCheckBoxCell)dgvProductList.Rows[r].Cells[0];


                    // A row is tinted only when its checkbox value prints as exactly TRUE, the
                    // same test btnSave_Click uses. A null Value throws here, which ends the loop
                    // and skips the ReOrderLevel line.
                    string val = checkCell.Value.ToString();
                    switch (val)
                    {
                        case "TRUE":
                            dgvProductList.Rows[r].DefaultCellStyle.BackColor = System.Drawing.Color.LemonChiffon;
                            break;
                    }
                }
                dgvProductList.Columns["ReOrderLevel"].ReadOnly = false;
            }
            catch (Exception exx)
            {
            }
        }

        private void frmWarehouseStockAlert_Resize(object sender, EventArgs e)
        {
            FormatGrid();
        }

        private void dgvProductList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Committing on content click pushes a checkbox toggle into the cell value at once, so
            // Value shows the new state before the user leaves the cell.
            dgvProductList.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Calls SP_REP_IUD_StockAlert with only branch and category, before btnSave_Click saves
        /// rows. isSuccess starts true and the catch leaves it unchanged, so a thrown call still
        /// returns true.
        /// </summary>
        public bool DeleteItem()
        {
            bool isSuccess = true;
            try
            {
                object[,] p = { { "@PBranchID", ZenbeVia.General.BRANCHID }, { "@PProductCategoryID", ProductCategoryID} };
                isSuccess = DB.ExecuteNonQuery_SP("SP_REP_IUD_StockAlert", p);
            }
            catch (Exception exception)
            {
            }
            return isSuccess;
        }
        private long SaveItems(long PBatchID, Double Qty)
        {
            long RetVal = 0;
            try
            {
                DataSet ds = new DataSet();
                object[,] p = { { "@PBranchID", ZenbeVia.General.BRANCHID }, { "@PProductCategoryID", ProductCategoryID },
                    {"@PBatchID",PBatchID},
                    {"@PMinStockLevel",Qty } };
                RetVal = Convert.ToInt64(DB.ExecuteScalar_SP("SP_REP_IUD_StockAlert", p));
            }
            catch (Exception exception)
            {
            }
            return RetVal;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteItem();
                long BatchID = 0;
                double ReOrderLevel = 0;
                for (int r = 0; r < dgvProductList.Rows.Count; r++)
                {
                    DataGridViewCheckBoxCell checkCell = new DataGridViewCheckBoxCell();
                    checkCell = (DataGridViewCheckBoxCell)dgvProductList.Rows[r].Cells[0];
                    BatchID = Convert.ToInt64(dgvProductList.Rows[r].Cells["BatchID"].Value);
                    // The quantity comes from the hidden MinStockLevel column and goes through
                    // Convert.ToInt64, so 12.7 reaches SaveItems as 13.
                    ReOrderLevel = Convert.ToInt64(dgvProductList.Rows[r].Cells["MinStockLevel"].Value);

                    string val = checkCell.Value.ToString();
                    // A row whose text is TRUE is tinted LemonChiffon when the save returns more
                    // than 0. A row whose text is true or empty loses that tint if it had it.
                    switch (val)
                    {
                        case "TRUE":
                            long RetVal = SaveItems(BatchID, ReOrderLevel);
                            if (RetVal > 0){dgvProductList.Rows[r].DefaultCellStyle.BackColor = System.Drawing.Color.LemonChiffon;}
                            break;
                        case "true":
                            if (dgvProductList.Rows[r].DefaultCellStyle.BackColor == System.Drawing.Color.LemonChiffon)
                            { dgvProductList.Rows[r].DefaultCellStyle.BackColor = System.Drawing.Color.White; }
                            break;
                        case "":
                            if (dgvProductList.Rows[r].DefaultCellStyle.BackColor == System.Drawing.Color.LemonChiffon)
                            { dgvProductList.Rows[r].DefaultCellStyle.BackColor = System.Drawing.Color.White; }
                            break;
                    }
                }
            }
            catch (Exception eexx)
            {
                // An exception stops the loop, so no rows after the failing one are sent.
                MessageBox.Show("Not all rows were saved: " + eexx.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Dispose closes the form. The designer's Dispose override also stops and releases the
            // timer.
            this.Dispose();
        }

        private void dgvProductList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void chkShowSelected_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // When the box is checked, rows whose checkbox text is true or empty are hidden
                // and other values, such as TRUE, stay visible. Unchecking the box shows every row
                // again.
                for (int r = 0; r < dgvProductList.Rows.Count; r++)
                {
                    if (chkShowSelected.Checked)
                    {
                        DataGridViewCheckBoxCell checkCell = new DataGridViewCheckBoxCell();
                        checkCell = (DataGridViewCheckBoxCell)dgvProductList.Rows[r].Cells[0];
                        if (checkCell.Value.ToString() == "true" || checkCell.Value.ToString() == "")
                        {
                            // The grid won't hide the row that holds the current cell, so the
                            // current cell is cleared first.
                            dgvProductList.CurrentCell = null;
                            dgvProductList.Rows[r].Visible = false;
                        }
                    }
                    else
                    {
                        dgvProductList.Rows[r].Visible = true;
                    }
                }
            }
            catch (Exception exx)
            {
            }
        }

        private void tmrWarehouseStock_Tick(object sender, EventArgs e)
        {
            // Unlike btnRefresh_Click, the tick doesn't call FormatGrid after reloading.
            LoadProductList();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadProductList();
            FormatGrid();
        }
    }
}
