/*
 * Fills and drives the inventory grid of a sales quotation form from a saved transaction
 * identified by InvTransMasterID. loadInvTransactionDetails copies each stored detail line into a
 * grid row and looks up its employee. It calls CalculateRowAmount for each row, then runs
 * CalculateTotal once for the whole grid. The voucher-number box and its up/down buttons step the
 * number and call LoadInvTransMaster, while text-change handlers on quantity, price, discount, VAT
 * and bill discount rerun the row or total calculations. The batch grid is filled for one product
 * and warehouse, and a double click passes the chosen batch on through ProductBatchDetailsToGrid.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia.Windows.Forms;
using ValraTo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using IxdeNex;
using ZenleTo;
using CydaVo.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotationGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void loadInvTransactionDetails(string strDrCr = "")
        {

            String dp = General.GetNumericFormat();
            try
            {
                DataSet dsProducts = new DataSet();
                Employees employees = new Employees();
                InventoryTransactionMaster invMaster = new InventoryTransactionMaster();
                invMaster.InvTransactionMasterID = this.InvTransMasterID;
                dsProducts = invMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                // The auto summary is off while cells are written, then switched on and
                // recalculated once after the loop. The catch block does the same, so the grid is
                // not left with its summary disabled.
                dgvInventory.ShowAutoSummary = false;
                dgvInventory.Rows.Add(dsProducts.Tables[0].Rows.Count);
                for (int i = 0; i < dsProducts.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["SalesInvoiceMasterID"].Value = dsProducts.Tables[0].Rows[i]["SalesInvoiceMasterID"].ToString();
                    dgvInventory.Rows[i].Cells["Srl"].Value = dsProducts.Tables[0].Rows[i]["Srl"].ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = dsProducts.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["ProductName"].Value = dsProducts.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["UnitCode"].Value = dsProducts.Tables[0].Rows[i]["UnitCode"].ToString();
                    dgvInventory.Rows[i].Cells["UnitPerUOM"].Value = ZenbeVia.General.Round(Convert.ToDouble(dsProducts.Tables[0].Rows[i]["UnitPerUOM"].ToString()), 4).ToString();
                    // The displayed quantity is rounded to four places by General.Round, while the
                    // Tag on the next line keeps the quantity text exactly as loaded. A stored
                    // 2.123456 therefore shows as a four-place value, but the Tag still holds
                    // 2.123456.
                    dgvInventory.Rows[i].Cells["Qty"].Value = ZenbeVia.General.Round(Convert.ToDouble(dsProducts.Tables[0].Rows[i]["Qty"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Tag = dsProducts.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells["BatchID"].Value = dsProducts.Tables[0].Rows[i]["BatchNo"].ToString();
                    dgvInventory.Rows[i].Cells["MfgDt"].Value = dsProducts.Tables[0].Rows[i]["MfgDt"].ToString();
                    dgvInventory.Rows[i].Cells["ExpDt"].Value = dsProducts.Tables[0].Rows[i]["ExpDt"].ToString();
                    dgvInventory.Rows[i].Cells["UnitPriceWithExcise1"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsProducts.Tables[0].Rows[i]["UnitPriceWithExcise1"].ToString()));
                    dgvInventory.Rows[i].Cells["DiscountAmt"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsProducts.Tables[0].Rows[i]["DiscountAmt"].ToString()));
                    dgvInventory.Rows[i].Cells["DiscPerc"].Value = dsProducts.Tables[0].Rows[i]["DiscPerc"].ToString();
                    dgvInventory.Rows[i].Cells["DiscPerc_Blur"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsProducts.Tables[0].Rows[i]["DiscPerc_Blur"].ToString()));
                    dgvInventory.Rows[i].Cells["TotalAmount"].Value = dsProducts.Tables[0].Rows[i]["TotalAmount"].ToString();
                    dgvInventory.Rows[i].Cells["TotalPrice"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsProducts.Tables[0].Rows[i]["TotalPrice"].ToString()));
                    dgvInventory.Rows[i].Cells["TaxAmt1"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsProducts.Tables[0].Rows[i]["TaxAmt1"].ToString()));
                    dgvInventory.Rows[i].Cells["ExciseDutyPer"].Value = dsProducts.Tables[0].Rows[i]["ExciseDutyPer"].ToString();
                    dgvInventory.Rows[i].Cells["VATperc_Blur"].Value = dsProducts.Tables[0].Rows[i]["Taxperc1"].ToString();
                    // Only the global app with a non-empty FORMTYPE fills the extra reference,
                    // purchase account, PO, container and salesman cells and keeps the totals set
                    // above. Otherwise an estimate form keeps the loaded totals, and any other
                    // form type clears TotalAmount and sets TotalPrice to "0" before
                    // CalculateRowAmount runs.
                    if (
                        ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != ""
                        )
                    {
                        dgvInventory.Rows[i].Cells["AddlSupportingValue"].Value = dsProducts.Tables[0].Rows[i]["AddlSupportingValue"].ToString();
                        dgvInventory.Rows[i].Cells["TotalAmt"].Value = dsProducts.Tables[0].Rows[i]["TotalAmt"].ToString();
                        dgvInventory.Rows[i].Cells["RefVouchernumber"].Value = dsProducts.Tables[0].Rows[i]["RefVouchernumber"].ToString();
                        dgvInventory.Rows[i].Cells["AccountIDPurchase"].Value = dsProducts.Tables[0].Rows[i]["AccountIDPurchase"].ToString();
                        dgvInventory.Rows[i].Cells["BatchID"].Value = dsProducts.Tables[0].Rows[i]["BatchNo"].ToString();
                        dgvInventory.Rows[i].Cells["ProductBarCode"].Value = dsProducts.Tables[0].Rows[i]["ProductBarCode"].ToString();
                        dgvInventory.Rows[i].Cells["PONo"].Value = dsProducts.Tables[0].Rows[i]["PONo"].ToString();
                        dgvInventory.Rows[i].Cells["PODate"].Value = dsProducts.Tables[0].Rows[i]["PODate"].ToString();
                        dgvInventory.Rows[i].Cells["ContainerNo"].Value = dsProducts.Tables[0].Rows[i]["ContainerNo"].ToString();
                        dgvInventory.Rows[i].Cells["SaleManager"].Value = dsProducts.Tables[0].Rows[i]["SaleMan"].ToString();
                        dgvInventory.Rows[i].Cells["SalesrepAccountID"].Value = dsProducts.Tables[0].Rows[i]["SalesrepAccountID"].ToString();
                    }
                    else if (FORMTYPE == FormTypes.FORM_TYPE_ESTIMATE)
                    {
                        dgvInventory.Rows[i].Cells["TotalAmount"].Value = dsProducts.Tables[0].Rows[i]["TotalAmount"].ToString();
                        dgvInventory.Rows[i].Cells["TotalPrice"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsProducts.Tables[0].Rows[i]["TotalPrice"].ToString()));
                    }
                    else
                    {
                        dgvInventory.Rows[i].Cells["TotalAmount"].Value = "";
                        dgvInventory.Rows[i].Cells["TotalPrice"].Value = "0";
                    }
                    dgvInventory.Rows[i].Cells["InvTransactionBatchID"].Value = dsProducts.Tables[0].Rows[i]["InvTransactionBatchID"].ToString();
                    dgvInventory.Rows[i].Cells["CessPerc"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsProducts.Tables[0].Rows[i]["CessPerc"].ToString()));
                    dgvInventory.Rows[i].Cells["CessAmt"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsProducts.Tables[0].Rows[i]["CessAmt"].ToString()));
                    dgvInventory.Rows[i].Cells["BarCode"].Value = dsProducts.Tables[0].Rows[i]["BarCode"].ToString();
                    // Batch flags start at "0" and the rack number starts empty for every loaded
                    // row, whatever the stored line held.
                    dgvInventory.Rows[i].Cells["BCH"].Value = "0";
                    dgvInventory.Rows[i].Cells["SalBCH"].Value = "0";
                    dgvInventory.Rows[i].Cells["RackNo"].Value = "";
                    dgvInventory.Rows[i].Cells["PackingRemarks"].Value = dsProducts.Tables[0].Rows[i]["PackingRemarks"].ToString();
                    dgvInventory.Rows[i].Cells["ModifiedFrom"].Value = dsProducts.Tables[0].Rows[i]["ModifiedFrom"].ToString();
                    DataSet dsEmployee = new DataSet();
                    // Concatenating with "" turns the field into a string before conversion, so a
                    // null field reaches Convert.ToInt64 as an empty string.
                    // A failed employee lookup is swallowed. The employee cells stay empty and the
                    // row is still calculated.
                    try
                    {
                        // The single Employees instance is reused for every row; only its
                        // EmployeeID is reset here. The EmployeeID cell shows the name while its
                        // Tag carries the stored ID.
                        employees.EmployeeID = Convert.ToInt64("" + dsProducts.Tables[0].Rows[i]["EmployeeID"]);
                        dsEmployee = employees.LoadEmployeeById();
                        dgvInventory.Rows[i].Cells["EmployeeCode"].Value = dsEmployee.Tables[0].Rows[0]["EmployeeCode"].ToString();
                        dgvInventory.Rows[i].Cells["EmployeeID"].Value = dsEmployee.Tables[0].Rows[0]["EmployeeName"].ToString();
                        dgvInventory.Rows[i].Cells["EmployeeID"].Tag = dsProducts.Tables[0].Rows[i]["EmployeeID"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    // Each row is calculated right after all its cells are filled, employee lookup
                    // included, so the calculation sees the finished row.
                    CalculateRowAmount(i);
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                // With LastfreerowVchNo above zero, the cursor goes to the first free row in the
                // leftmost displayed column, ready for a new line.
                if (LastfreerowVchNo > 0)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                }
            }
            catch (Exception ex)
            {
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns true only when Delete reports success for the current InvTransMasterID. A false
        /// result or any exception gives false, and no message is shown here.
        /// </summary>
        private Boolean DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster invMaster = new InventoryTransactionMaster();
                invMaster.InvTransactionMasterID = this.InvTransMasterID;
                if ((invMaster.Delete()))
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #region Grid Behaviour
        /// <summary>
        /// KeyCode ignores modifier keys, so A or D pressed with Shift or Ctrl also inserts or
        /// deletes. A inserts one blank row at the current index, pushing the current row down; D
        /// deletes the current row only after the user confirms. Enter opens the serial form only
        /// when the current column is named BatchNo.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (
                    dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "BatchNo"
                    )
                {
                    ShowProductSerialForm();
                }
            }
            else if (e.KeyCode == Keys.A)
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            else if (e.KeyCode == Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }
        #endregion

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The party dataset is replaced before cbParty and the other combos are refreshed, so
            // they are rebuilt from the newly loaded active parties.
            dsPartyMaster = new Parties().LoadActiveParties();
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

        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps the cursor from going below the first free row. Validating a cell further down
            // moves the current cell to the same column of FirstFreeRow, so entry continues there.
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
        /// Keys are matched by their names as strings. Down steps the number only while it is above
        /// 1, so 5 becomes 4 and loads, while 1 stays 1 and nothing is loaded. Up has no upper
        /// bound. Load failures after Up or Down are ignored, leaving the new number in the box.
        /// Return calls LoadInvTransMaster without a catch, so its exceptions reach the caller.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == System.Windows.Forms.Keys.Down.ToString())
            {
                if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                {
                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            else if (e.KeyCode.ToString() == System.Windows.Forms.Keys.Up.ToString())
            {
                txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                try
                {
                    LoadInvTransMaster();
                }
                catch (Exception ex)
                {
                }
            }
            else if (e.KeyCode.ToString() == System.Windows.Forms.Keys.Return.ToString())
            {
                LoadInvTransMaster();
            }
        }

        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // The buttons fake an Up or Down key press, so they share the stepping and loading
                // rules of the key handler.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(System.Windows.Forms.Keys.Up));
            }
            catch (Exception ex)
            {
            }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(System.Windows.Forms.Keys.Down));
            }
            catch (Exception ex)
            { }
        }


        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            // These edit handlers pass -1 rather than a grid row index to CalculateRowAmount.
            CalculateRowAmount(-1);
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            // Initialize runs before the action is logged, so the logged voucher is the prefix and
            // number Initialize leaves in the boxes. A BatchCriteria other than WAC unchecks
            // chkInSearch, and a BlockBillDiscount of "False" or "0" disables the bill discount
            // box. SetInsearchOption and ShowProductInfoPopus run after these settings are
            // applied.
            Initialize();
            General.SaveUserActions(FormCaption.frmBillwithPay, StaticDetails.ACTION_LOG, ActionValues.ACTION_LOAD, txtVrPrefix.Text + txtVrNumber.Text);
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != "WAC") chkInSearch.Checked = false;
            if (
                ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "False" ||
                ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "0"
                )
            {
                txtBillDiscount.Enabled = false;
            }
            this.SetInsearchOption();
            this.ShowProductInfoPopus();
        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            // Only CalculateTotal runs for a bill discount edit; no row is recalculated.
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }
        /// <summary>
        /// Returns true only when the product has batches in the selected warehouse. The grid is
        /// then bound, fitted to the panel width, and the two ID columns are hidden. An empty
        /// result unbinds the grid and returns false. With no warehouse selected the ID text is "",
        /// so Convert.ToInt64 throws. The exception is caught and the method returns false with the
        /// grid already unbound.
        /// </summary>
        private Boolean LoadProductBatchGrid(Int64 ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet dsBatches = new DataSet();

                DataTable dtp = new DataTable();
                dsBatches = (new Products()).GetProductBatches(ProductID, Convert.ToInt64(this.cbWarehouse.SelectedValue != null ? this.cbWarehouse.SelectedValue.ToString() : ""));
                String key = "";

                dtp = dsBatches.Tables[0];
                if (dtp.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = dtp;
                    dgvProductBatches.Width = this.pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;
                    dgvProductBatches.Columns["ProductBatchID"].Visible = false;
                    dgvProductBatches.Columns["SalesInvoiceMasterID"].Visible = false;
                    return true;
                }
                else
                {

                    dgvProductBatches.DataSource = null;

                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }


    }
}
