/*
 * Loads the stored lines of one inventory transaction into the dgvInventory grid, and handles the
 * form's keys, buttons and text changes around line entry. InvTransMasterID selects the
 * transaction for both loading and deleting, and txtVrNumber picks the voucher that
 * LoadInvTransMaster shows. While entering lines, LoadProductBatchGrid fills dgvProductBatches for
 * a product and ProductBatchDetailsToGrid copies the chosen batch into the current inventory row.
 * CheckDuplicateItem and GetQtyAndBarcodeWhegingBarcode support barcode entry. Most failures are
 * caught and dropped, so callers see an unchanged grid or a false result rather than an exception.
 */
using System;
using ZenbeVia;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Adds one grid row per stored detail row, then fills its cells by column name. The loop
        /// writes from grid index 0, so rows and data line up only when the grid starts empty.
        /// strDrCr and strNumericFormat are not used in the fill.
        /// </summary>
        private void loadInvTransactionDetails(String strDrCr = "")
        {
            string strNumericFormat = General.GetNumericFormat();
            try
            {
                DataSet dsInvTransactmtDetail = new DataSet();
                ValraTo.Masters.Employees objEmp = new ValraTo.Masters.Employees();

                IxdeNex.Transaction.InventoryTransactionMaster objInvTrans = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInvTrans.InvTransactionMasterID = InvTransMasterID;
                dsInvTransactmtDetail = objInvTrans.LoadInvTransactionDetailsInvTransactionMasterID();


                // Auto summary is off while cells are written and is recomputed once at the end.
                dgvInventory.ShowAutoSummary = false;
                dgvInventory.Rows.Add(dsInvTransactmtDetail.Tables[0].Rows.Count);


                for (int i = 0; i < dsInvTransactmtDetail.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["ProductName"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["ReferenceNumber"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["ReferenceNumber"].ToString();
                    dgvInventory.Rows[i].Cells["InvDate"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["ReferenceDate"].ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells["UnitGroupID"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["UnitGroupID"].ToString();
                    dgvInventory.Rows[i].Cells["FreeQty"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["FreeQty"].ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["ProductID"].ToString();
                    // The ProductID cell's Tag keeps the closing stock, which also goes into the
                    // Available column below.
                    dgvInventory.Rows[i].Cells["ProductID"].Tag = dsInvTransactmtDetail.Tables[0].Rows[i]["ClosingQty"].ToString();
                    // The CostPrice column takes the stored Amount, while UnitPrice and Cost
                    // further down take the stored CostPrice.
                    dgvInventory.Rows[i].Cells["CostPrice"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["Amount"].ToString();
                    dgvInventory.Rows[i].Cells["DiscPerct"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["Percentage"].ToString();
                    dgvInventory.Rows[i].Cells["DiscAmt"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["AmountTotal"].ToString();
                    dgvInventory.Rows[i].Cells["VATPerct"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["VATPercentage"].ToString();
                    dgvInventory.Rows[i].Cells["VATAmt"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["VATAmount"].ToString();

                    dgvInventory.Rows[i].Cells["TotalAmt"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["TotalAmount"].ToString();
                    dgvInventory.Rows[i].Cells["Remarks"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["Remarks"].ToString();
                    dgvInventory.Rows[i].Cells["ProductCode"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["AlterProductCode"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["SalesQty"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["LastTransQty"].ToString();
                    dgvInventory.Rows[i].Cells["LessQty"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["LastTransFreeQty"].ToString();
                    dgvInventory.Rows[i].Cells["Available"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["ClosingQty"].ToString();
                    dgvInventory.Rows[i].Cells["UnitPrice"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["CostPrice"].ToString();
                    dgvInventory.Rows[i].Cells["Cost"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["CostPrice"].ToString();
                    // This writes DiscAmt a second time, from DiscountAmount, so this value is the
                    // one that remains after the earlier AmountTotal write.
                    dgvInventory.Rows[i].Cells["DiscAmt"].Value = dsInvTransactmtDetail.Tables[0].Rows[i]["DiscountAmount"].ToString();


                    DataSet dsSalesManDetails = new DataSet();

                        // The "0" prefix turns an empty or DBNull employee id into 0, for example
                        // "" gives "0" and "15" gives "015", which is 15.
                        objEmp.EmployeeID = Convert.ToInt64("0" + dsInvTransactmtDetail.Tables[0].Rows[i]["EmployeeID"].ToString());

                    try
                    {
                        dsSalesManDetails = objEmp.LoadEmployeeById();
                        // The employee name is read from row 0 of the lookup result.
                        // When that row is missing the exception is swallowed, and SalesMan,
                        // EmployeeCode and the EmployeeID tag stay empty for this line.
                        dgvInventory.Rows[i].Cells["SalesMan"].Value = dsSalesManDetails.Tables[0].Rows[0]["Name"].ToString();
                        dgvInventory.Rows[i].Cells["EmployeeCode"].Value = dsSalesManDetails.Tables[0].Rows[0]["EmployeeCode"].ToString();
                        dgvInventory.Rows[i].Cells["EmployeeID"].Tag = dsInvTransactmtDetail.Tables[0].Rows[i]["EmployeeID"].ToString();
                    }
                    catch (Exception ex)
                    { }
                }

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();


                // Any exception above skips this line, leaving the rows that were filled so far
                // and no new total.
                CalculateTotal();
            }
            catch (Exception ex)
            {

            }

        }


        /// <summary>
        /// Returns the result of Delete for the master id in InvTransMasterID, and returns false
        /// when Delete throws.
        /// </summary>
        private Boolean DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster objInvTrans = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInvTrans.InvTransactionMasterID = InvTransMasterID;



                if (objInvTrans.Delete() == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }



        /// <summary>
        /// Enter on a ProductCode cell opens the serial form. Enter returns early, so A and D are
        /// checked only for other keys. A inserts one blank row above the current row, and D
        /// deletes the current row after the user confirms.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {


            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductCode")
                {
                    ShowProductSerialForm();
                }


                return;
            }



            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }

            if (e.KeyCode == Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }

        }



        /// <summary>
        /// Reloads the active parties into dsPartyMaster before the party combo is refreshed, so
        /// the combo can show parties added since the form opened.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {

            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            RefreshCombo();
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {
           

        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Keeps entry contiguous. If a validated cell lies below FirstFreeRow, focus moves to the
        /// same column in FirstFreeRow. For example, a cell validated in row 7 while FirstFreeRow
        /// is 4 sends focus to row 4.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }
        }

        

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {

        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
           
        }






        private void txtAmount_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Down steps the voucher number back by one but only while it is above 1, so it never goes
        /// below 1. Up steps it forward with no upper check. Each step loads that voucher and
        /// ignores any error. Enter loads the number as typed without a catch, and other keys do
        /// nothing.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                {
                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception exx)
                    { }

                }
                return;
            }

            if (e.KeyCode == Keys.Up)
            {
                txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();

                try
                {
                    LoadInvTransMaster();
                }
                catch (Exception ex)
                { }

                return;
            }


            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            LoadInvTransMaster();

        }

        /// <summary>
        /// The up and down buttons reuse the arrow-key logic by passing a synthetic Up or Down key
        /// to txtVrNumber_KeyUp.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            { }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Each of the quantity, unit price, discount and VAT boxes recomputes the row amount on
        /// every text change.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Initialize runs before the view is logged under FormCode.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            General.SaveUserActions("Frm_Load", "View", FormCode, "");
        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A double-click on a batch copies that batch into the current inventory row, the same as
        /// pressing Enter in the batch grid.
        /// </summary>
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// Returns true only when the product has batches in the selected warehouse. It then binds
        /// them, sizes the grid to the panel and hides the two id columns. When there are no rows
        /// or an error occurs, it returns false, and with no rows the grid is unbound.
        /// </summary>
        private bool LoadProductBatchGrid(Int64 ProductID)
        {


            try
            {
                dgvProductBatches.DataSource = null;
                DataSet ProductBatches = new DataSet();
                // A null or empty warehouse selection becomes "0" and so id 0, through the "0"
                // prefix.
                ProductBatches = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue));

                String s;

                DataTable dt = new DataTable();
                dt = ProductBatches.Tables[0];

                if (dt.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = dt;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;
                    dgvProductBatches.Columns["AccLedgerID"].Visible = false;
                    dgvProductBatches.Columns["ProductID"].Visible = false;
                    return true;
                }
                else
                {

                    dgvProductBatches.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                ;
            }

            return false;
        }

        /// <summary>
        /// Copies the SerialNo and BatchSrNo of the selected batch into the current inventory row,
        /// and sets Qty to 1 first when the inventory setting asks for a default quantity. It then
        /// loads the product by auto barcode. If any step throws, the steps after it are skipped,
        /// so the batch panel stays open.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            Int64 RowIndex = 0;

            try
            {

                if (Settings.InventorySettings.SetDefaultQty)
                {
                    dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                }

                dgvInventory.CurrentRow.Cells["SerialNo"].Value = dgvProductBatches.CurrentRow.Cells["SerialNo"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["BatchSrNo"].Value = dgvProductBatches.CurrentRow.Cells["BatchSrNo"].FormattedValue.ToString();
                 
                LoadProductDetailsByAutoBarcode();
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception ex)
            {
                

            }

        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enter picks the highlighted batch, and Escape closes the panel and returns focus to
        /// txtData. Backspace removes the last character of txtData only when more than one
        /// character is left, then places the caret at the end so typing continues there.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else
                if (e.KeyCode == Keys.Back)
            {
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
        /// Scans filled rows from the top and stops at the current row, so only rows above it are
        /// compared. A row matches when its AccLedgerID text equals AutoBarcode. On the first match
        /// the user is asked; Yes returns true, clears and hides txtData and moves to that row's
        /// ProductName cell. No returns false. unitiD is not used in the comparison.
        /// </summary>
        private bool CheckDuplicateItem(String AutoBarcode, String unitiD)
        {
            bool result = false;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (i == dgvInventory.CurrentRow.Index)
                    {
                        break;
                    }
                    // An empty AccLedgerID cell has a null Value, so ToString throws, the catch
                    // ends the scan and false is returned.
                    if (dgvInventory.Rows[i].Cells["AccLedgerID"].Value.ToString() == AutoBarcode)
                    {
                        if (ZenbeVia.General.ShowMessageBox("Item is Already Available in row Number " + (i + 1).ToString() + ". Are you sure you want to Enter Again ?", "Transaction", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            result = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["ProductName"].Index];
                            dgvInventory.CurrentCell = cell;
                            // The CellEnter handler is called directly, with the matched row and
                            // the ProductName column.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns["ProductName"].Index, i));
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return result;

        }
        /// <summary>
        /// Splits a weighing barcode. The last five characters are the weight, with a point
        /// inserted after their first two digits, and the rest is the item barcode. For example,
        /// "2000123001250" gives weight text "01.250", passed to General.Val as Qty, and barcode
        /// "20001230".
        /// </summary>
        private void GetQtyAndBarcodeWhegingBarcode(ref String barcode, ref double Qty)
        {
            try
            {

                String WeightBarcodeCode = "";
                String MainBarcode = "";


                // A barcode shorter than five characters makes Substring throw, and the catch
                // leaves both barcode and Qty unchanged.
                WeightBarcodeCode = barcode.Substring(barcode.Length - 5);
                MainBarcode = barcode.Substring(0, barcode.Length - 5);

                WeightBarcodeCode = WeightBarcodeCode.Substring(0, 2) + "." + WeightBarcodeCode.Substring(2);
                Qty = General.Val(WeightBarcodeCode);

                // barcode is replaced only after Qty is set, so a failure in parsing leaves the
                // caller's barcode as it was.
                barcode = MainBarcode;
            }
            catch (Exception ex)
            {

            }
        }
    }
}
