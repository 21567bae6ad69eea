/*
 * Shows the stock batches of a product and carries entries into the inventory grid of the purchase
 * order transit form. Batches for the selected warehouse are fetched, optionally trimmed to
 * in-stock rows, and shown in a panel. Pressing Enter on a batch copies its number and expiry into
 * the current inventory row and then loads that row's product details. Other helpers find a
 * product already entered in earlier rows, split a weighing barcode into code and quantity, and
 * run the popup item search, whose selections in General.listItemSelected are written into
 * consecutive grid rows.
 */
using System;



using System.Data;



using System.Web.Services.Description;


using ZenbeVia;

using IxdeNex.Reports;



using Microsoft.VisualBasic;

using System.Windows.Forms;

using System.Linq;



using System.Data.SqlClient;





using ZenbeVia.Windows.Forms;

using JalroNia.Inventory.Masters;





namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
	{

        //Load the grids


        private bool LoadProductBatchGrid(Int64 ProductID)
        {


            ////Load the grid
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet ds = new DataSet();
                // Prefixing "0" turns an unselected (null) warehouse into "0", which converts to
                // 0, while a value of 7 becomes "07", which converts to 7.
                ds = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));


                string _filter = "";

                DataTable dt = new DataTable();
                dt = ds.Tables[0];

                // When non-stock items are not to be shown, rows whose StockuptoDate is 0 or less
                // are dropped by copying the filtered default view into a new table.
                if (!ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    _filter = "StockuptoDate>0";


                    DataView dv = new DataView();
                    dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = _filter;

                    dt = dv.ToTable();
                }

                // The method returns true only when at least one batch row is left after
                // filtering; an empty result or any exception clears nothing further and returns
                // false.
                if (dt.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = dt;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;

                    // If the returned table lacks either of these columns, the indexer throws, the
                    // catch swallows it, and the method returns false even though the grid is
                    // already bound.
                    dgvProductBatches.Columns["PurchasePrice"].Visible = false;
                    dgvProductBatches.Columns["AutoBarcode"].Visible = false;


                    return true;

                }

                else { dgvProductBatches.DataSource = null; }

            }

            catch (Exception ex) { }

            return false;

        }
		



 


        private void ProductBatchDetailsToGrid()
        {
            Int64 ProductID = 0;

            try
            {

                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                }


                // FormattedValue is used, so the expiry is copied as the text shown in the batch
                // grid, not as the underlying date value.
                dgvInventory.CurrentRow.Cells["BatchNo"].Value = dgvProductBatches.CurrentRow.Cells["BatchNo"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["Expiry"].Value = dgvProductBatches.CurrentRow.Cells["ExpDate"].FormattedValue.ToString();

                // This runs after BatchNo and Expiry are set on the current row, so those cells
                // are already filled when product details load.
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();

                pnlProductBatches.Visible = false;

                lblproductName.Visible = false;


            }
            catch (Exception ex) { }




        }
		
		
		



        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

		
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the highlighted batch; the Escape and Backspace checks below do not
            // match Enter, so nothing else runs for it.
            if (e.KeyCode == Keys.Enter) ProductBatchDetailsToGrid();


            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
				
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace trims the last character of the search text and puts the caret at its
                // end, but only when the text has two or more characters.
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
        /// The loop condition stops at the current row rather than skipping it, so only rows above
        /// it are checked. For example, with the current row at 3 and FirstFreeRow at 6, only rows
        /// 0 to 2 are compared. It returns true only when a match is found and the user answers
        /// Yes.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool functionReturnValue = false;
            Int64 numberRows = 0;

            numberRows = dgvInventory.FirstFreeRow;
            try
            {
                for (int i = 0; i < numberRows && i != dgvInventory.CurrentRow.Index; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductID"].Value.ToString() == AutoBarcode)
                    {

                        if (ZenbeVia.General.ShowMessageBox("Item is Already added at row " + (i + 1) + Microsoft.VisualBasic.Constants.vbCrLf + "Do u want to Continue", "CheckDuplicate", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            functionReturnValue = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell rwIndex = dgvInventory.Rows[i].Cells[dgvInventory.Columns["Qty"].Index];
                            dgvInventory.CurrentCell = rwIndex;
                            // The Qty cell-enter handler is called directly with a null sender,
                            // using row i.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns["Qty"].Index, i));
                        }
                        break;
                    }
                }
            }

            catch (Exception ex)
            {

            }
            return functionReturnValue;
        }






        /// <summary>
        /// The last five characters are read as a quantity with two whole digits and three
        /// decimals. For example, "2012340012500" gives "12500", then "12.500", so Qty is 12.5 and
        /// barcode becomes "20123400". A barcode shorter than five characters throws in Substring
        /// before either ref is assigned.
        /// </summary>
        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty)
        {
            try
            {
                string _val = "";
                string _val1 = "";



                _val = barcode.Substring(barcode.Length - 5);
                _val1 = barcode.Substring(0, barcode.Length - 5);

                _val = _val.Substring(0, 2) + "." + _val.Substring(2);

                Qty = General.Val(_val);

                barcode = _val1;

            }

            catch (Exception ex) {


            }
        }







        /// <summary>
        /// The popup opens only when the setting is on and the search text is not blank.
        /// SearchCriteria picks which constructor argument gets the text: the first for item name,
        /// the second for brand and the third for code.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {

            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
            {

                if (txtData.Text.Trim() != "")
                {

                    Int32 overridingAccountId = -1;



                    // A null SelectedValue converts to 0 here.
                    overridingAccountId = Convert.ToInt32(cbWarehouse.SelectedValue);



                    if (SearchCriteria == "ItemName" || SearchCriteria == "SearchItemName")
                    {
                        frmItemPopupSelection frm = new frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, overridingAccountId, true);
                        frm.ShowDialog();
                    }

                    else if (SearchCriteria == "Brand")
                    {
                        frmItemPopupSelection frm = new frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, overridingAccountId, true);
                        frm.ShowDialog();
                    }


                    else if (SearchCriteria == "Code")
                    {
                        frmItemPopupSelection frm = new frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, overridingAccountId, true);
                        frm.ShowDialog();
                    }


                    if (General.listItemSelected.Count > 0)
                    {
                        SelectedItemsTogrid();

                    }




                }



            }
        }



        /// <summary>
        /// Items are written to consecutive rows starting at the current row, one row per selected
        /// item. The auto summary is turned off during the loop and recalculated once at the end.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int rowIndex = 0;


            dgvInventory.ShowAutoSummary = false;


            try
            {



                rowIndex = dgvInventory.CurrentRow.Index;



                for (int i = 0; i < General.listItemSelected.Count; i++)
                {



                    string autoBarcode = General.listItemSelected[i].AutoBarcode;

                    
                        dgvInventory.Rows[rowIndex].Cells["ProductID"].Value = autoBarcode;

                    

                    // The current cell is moved onto rowIndex before the load call, so the call
                    // runs with the row whose ProductID was just set.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, rowIndex];

                    LoadProductDetailsByAutoBarcode(false);



                    // A failure setting the location is caught here, so the remaining selected
                    // items are still written.
                    try
                    {
                        dgvInventory.Rows[rowIndex].Cells["location"].Value = General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[rowIndex].Cells["location"].Tag = General.listItemSelected[i].WarehouseID.ToString();
                    }


                    catch (Exception ex) { }


                    rowIndex++;

                }
            }

            catch (Exception ex)
            {


            }


            // This sits outside the try, so the summary is turned back on and recalculated even if
            // the loop threw.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();




            // The search text is cleared unless focus ended on the Qty column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["Qty"].Index)
            {
                txtData.Text = "";
            }

        }




    }
}
