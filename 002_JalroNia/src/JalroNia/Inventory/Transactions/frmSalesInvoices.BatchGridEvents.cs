/*
 * Runs the batch picker on the sales invoice form. A product's batches for the selected warehouse
 * are loaded into dgvProductBatches. Pressing Enter there copies the chosen batch and expiry into
 * the current invoice row and refreshes the product details. It may then open a flavor dialog when
 * a stored procedure reports flavors for the product. Escape hides the panel and Backspace trims
 * txtData. A separate check compares earlier invoice rows against an auto barcode and, if the user
 * agrees, clears the current row and moves to the quantity cell of the matching row.
 */
using System;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using ZenleTo;
using System.IO.Ports;

using IxdeNex.Masters;
using JalroNia.Inventory.Reports;
using IxdeNex.Reports;
using DevExpress.XtraPrintingLinks;
using ClosedXML.Excel;
using System.Web.UI.WebControls;
using System.Security.AccessControl;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when at least one batch row remains after filtering. On zero rows, or
        /// if any step throws, the grid is left unbound and false is returned.
        /// </summary>
        bool LoadProductBatchGrid(long ProductID)
        {

            try
            {
                dgvProductBatches.DataSource = null;

                DataSet product_batches_ds = new DataSet();
                product_batches_ds = new Products().GetProductBatches(ProductID,
                    Convert.ToInt64(cbWarehouse.SelectedValue));
                string condition = "";
               
                    DataTable dtProdBatches = new DataTable();
                    dtProdBatches = product_batches_ds.Tables[0];
                // The filter text is the fixed-asset field name, "=" and the text "False", because
                // concatenating the bool gives "False". Only non-fixed-asset rows are kept.
                if (ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales == false)
                {
                    condition = DBFieldConstants.FLDISFIXEDASSET + "=" + false;
                    DataView dv = new DataView();

                    dv = product_batches_ds.Tables[0].DefaultView;
                    dv.RowFilter = condition;

                    // ToTable copies just the rows that pass the filter, so the grid binds only
                    // those.
                    dtProdBatches = dv.ToTable();

                }

                if (dtProdBatches.Rows.Count > 0)
                {

                    dgvProductBatches.DataSource = dtProdBatches;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;
                    // These columns are hidden after binding because they are generated from the
                    // bound table and do not exist before it.
                    dgvProductBatches.Columns[DBFieldConstants.FLDPRODUCTID].Visible = false;
                    dgvProductBatches.Columns[DBFieldConstants.FLDFIRSTUNITID].Visible = false;
                    return true;
                }
                else
                {
                    dgvProductBatches.DataSource = null;
                }

            }
            catch (Exception)
            {

            }
            return false;
        }

        /// <summary>
        /// Needs a current row in both grids. If a step throws, the later steps are skipped and the
        /// batch panel stays visible.
        /// </summary>
        void ProductBatchDetailsToGrid()
        {
            

            long row = 0;
            try
            {
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty == true)
                {
                   dgvInventory.CurrentRow.Cells[DBFieldConstants.FLDQTY].Value = "1";
                }
                
                // FormattedValue is used, so the batch and expiry are stored as the text the batch
                // grid shows.
                dgvInventory.CurrentRow.Cells[DBFieldConstants.FLDBATCH].Value = dgvProductBatches.CurrentRow.Cells[DBFieldConstants.FLDBATCH].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells[DBFieldConstants.FLDEXPIRYDATE].Value = dgvProductBatches.CurrentRow.Cells[DBFieldConstants.FLDEXPIRYDATE].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);


                dgvInventory.Focus();

                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception)
            {

            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
           
            // The batch is copied first so that the product id read next comes from the invoice
            // row that was just filled.
            if (e.KeyCode == Keys.Return)
            {
                ProductBatchDetailsToGrid();
                long row = System.Convert.ToInt64(
                dgvInventory.CurrentRow.Cells[DBFieldConstants.FLDPRODUCTID].FormattedValue?.ToString()
                );

                object[,] param_arr = new object[,] { { "@i_productid", row }, { "@BranchID", General.BRANCHID } };
               

                // The procedure returns a count for this product and branch. Only a count above
                // zero leads on to the flavor dialog.
                int val = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("sp_getflavor_productcountMR", param_arr));
                if(val>0)
                {
               
                   
                        // The dialog is skipped when DBID_VALUE equals the product id field name
                        // followed by "=".
                        if (ZenbeVia.General.DBID_VALUE != DBFieldConstants.FLDPRODUCTID + "=")
                        {
                            string product = dgvInventory.CurrentRow.Cells[DBFieldConstants.FLDPRODUCT].FormattedValue.ToString();
                        JalroNia.Inventory.Masters.frmSelectFlavor objEmail = new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells[DBFieldConstants.FLDPRODUCTID].FormattedValue), product, true);
                        // The dialog opens only if its flavor grid already has rows after
                        // construction. frmObj is set to this form before ShowDialog.
                        if (objEmail.dgvPSFlavor.Rows.Count > 0)
                            {
                            objEmail.frmObj = this;
                            objEmail.ShowDialog();
                        }
                    }
                }
            }
            // This check is a separate if, so it still runs after the Enter branch above.
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // A single remaining character is never removed, so the text never becomes empty.
                // The caret is then placed at the end.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Scans rows below FirstFreeRow but stops at the current row's index. For example, with
        /// the current row at index 3, rows 0 to 2 are compared. The first match ends the scan
        /// whatever the user answers. The method returns true only when the user answers Yes.
        /// </summary>
        bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool retValue = false;

            long rowsAdded = 0;
            rowsAdded = dgvInventory.FirstFreeRow;
            try
            {
                for (int i = 0; i < rowsAdded; i++)
                {

                    if (i == dgvInventory.CurrentRow.Index)
                    {
                        break;
                    }
                    if (dgvInventory.Rows[i].Cells[DBFieldConstants.FLDAUTOBARCODE].Value.ToString() == AutoBarcode)
                    {
                        if (ZenbeVia.General.ShowMessageBox(Languages.Messages.MSG_alreadybehaveenaddedatsnou + "  " + (i + 1).ToString() + " " + Languages.CommonFields.LBL_clickonyestoaddmoreperformandnoforremovethisline, Languages.LOG_duplicateentry, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            retValue = true;
                            txtData.Text = "";
                            dgvInventory.CurrentCell.Value = "";

                            try
                            {
                                // If clearing one cell throws, the remaining cells are left as
                                // they are and the method carries on.
                                for (int j = 0; j < dgvInventory.ColumnCount; j++)
                                {


                                    dgvInventory.CurrentRow.Cells[j].Value = "";
                                }
                            }
                            catch (Exception)
                            {

                            }
                            txtData.Visible = false;
                            DataGridViewCell Cell;
                            Cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns[DBFieldConstants.FLDQTY].Index];
                            dgvInventory.CurrentCell = Cell;
                            // Calls the cell-enter handler directly with the quantity column and
                            // row i, just as if the user had entered that cell.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns[DBFieldConstants.FLDQTY].Index, i));

                        }

                        break;
                    }
                }
            }
            catch (Exception)
            {

            }
            return retValue;
        }
    }
}
