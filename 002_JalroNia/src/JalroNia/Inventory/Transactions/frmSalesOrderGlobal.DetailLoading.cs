/*
 * Part of a sales-order form. It loads a saved transaction's detail rows into the inventory grid,
 * deletes the transaction, and handles the grid, voucher-number, text-field and form-load events.
 * loadInvTransactionDetails fetches rows by InvTransMasterID and fills one grid row per data row.
 * It then runs CalculateRowAmount for each row, and after the loop it refreshes the grid's auto
 * summary and calls CalculateTotal. Voucher navigation changes txtVrNumber and calls
 * LoadInvTransMaster. Edits to the quantity, price, discount and VAT fields recalculate through
 * CalculateRowAmount(-1), while bill-discount edits call CalculateTotal.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using ZenleTo;
using CydaVo.Masters;
using DevExpress.XtraReports.UI;
using ZenbeVia.Windows;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrderGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Methods

        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string _exp = General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster PI = new InventoryTransactionMaster();
                PI.InvTransactionMasterID = InvTransMasterID;
                // Only the first table of the returned DataSet is read, and its row order becomes
                // the grid row order.
                ds = PI.LoadInvTransactionDetailsInvTransactionMasterID();

                // The auto summary stays off while cells are filled and comes back on after the
                // loop or in the catch block, so it is computed once rather than on every cell
                // write.
                dgvInventory.ShowAutoSummary = false;

                // The loop writes rows from index 0 upward, so this relies on the grid being
                // empty; rows already in the grid would be overwritten while the appended blank
                // rows stay at the end.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int cntLoop = 0; cntLoop < ds.Tables[0].Rows.Count; ++cntLoop)
                {
                    // The row header shows a 1-based line number, so data row 0 displays "1".
                    dgvInventory.Rows[cntLoop].HeaderCell.Value = (cntLoop + 1).ToString();
                    dgvInventory.Rows[cntLoop].Cells["ProductBatchDetailID"].Value = ds.Tables[0].Rows[cntLoop]["ProductBatchDetailID"].ToString();
                    dgvInventory.Rows[cntLoop].Cells["ProductBatchID"].Value = ds.Tables[0].Rows[cntLoop]["ProductBatchID"].ToString();
                    dgvInventory.Rows[cntLoop].Cells["CategoryID"].Value = ds.Tables[0].Rows[cntLoop]["CategoryID"].ToString();
                    dgvInventory.Rows[cntLoop].Cells["TaxCategoryID"].Value = ds.Tables[0].Rows[cntLoop]["TaxCategoryID"].ToString();
                    dgvInventory.Rows[cntLoop].Cells["BarCode"].Value = ds.Tables[0].Rows[cntLoop]["BarCode"].ToString();
                    dgvInventory.Rows[cntLoop].Cells["ProductCode"].Value = ds.Tables[0].Rows[cntLoop]["ItemCode"].ToString();
                    dgvInventory.Rows[cntLoop].Cells["VATPerc"].Value = ds.Tables[0].Rows[cntLoop]["VATPerc"].ToString();
                    // Rounded to four places (2.123456 becomes 2.1235), but the Qty cell is
                    // replaced with the formatted value further down in the loop.
                    dgvInventory.Rows[cntLoop].Cells["Qty"].Value = General.Round(Convert.ToDouble(ds.Tables[0].Rows[cntLoop]["Qty"].ToString()), 4).ToString();
                    dgvInventory.Rows[cntLoop].Cells["ActualQty"].Value = General.Round(Convert.ToDouble(ds.Tables[0].Rows[cntLoop]["ActualQty"].ToString()), 4).ToString();
                    // The Tag keeps the unrounded stored string next to the rounded display value.
                    dgvInventory.Rows[cntLoop].Cells["ActualQty"].Tag = ds.Tables[0].Rows[cntLoop]["ActualQty"].ToString();
                    dgvInventory.Rows[cntLoop].Cells["LineDiscPerc"].Value = ds.Tables[0].Rows[cntLoop]["LineDiscPerc"].ToString();
                    dgvInventory.Rows[cntLoop].Cells["UnitPrice"].Value = ds.Tables[0].Rows[cntLoop]["UnitPrice"].ToString();
                    dgvInventory.Rows[cntLoop].Cells["UnitID"].Value = ds.Tables[0].Rows[cntLoop]["UnitID"].ToString();
                    dgvInventory.Rows[cntLoop].Cells["DiscAmount"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[cntLoop]["DiscountAmount"].ToString()));
                    dgvInventory.Rows[cntLoop].Cells["VatAmount"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[cntLoop]["VATAmount"].ToString()));
                    dgvInventory.Rows[cntLoop].Cells["DiscPerc"].Value = ds.Tables[0].Rows[cntLoop]["DiscountPerc"].ToString();
                    dgvInventory.Rows[cntLoop].Cells["NetRate"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[cntLoop]["NetRate"].ToString()));
                    dgvInventory.Rows[cntLoop].Cells["CalcUnitPrice"].Value = ds.Tables[0].Rows[cntLoop]["CalcUnitPrice"].ToString();
                    dgvInventory.Rows[cntLoop].Cells["CalcDisc"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[cntLoop]["CalcDiscountAmount"].ToString()));
                    dgvInventory.Rows[cntLoop].Cells["NetAmount"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[cntLoop]["NetAmount"].ToString()));
                    // In global mode the extra columns are copied as raw strings. PI forms write
                    // the calculated price and discount again, and any other form zeroes them.
                    if (General.IS_APP_GLOBAL)
                    {
                        dgvInventory.Rows[cntLoop].Cells["GrossAmount"].Value = ds.Tables[0].Rows[cntLoop]["GrossAmount"].ToString();
                        dgvInventory.Rows[cntLoop].Cells["AfterCos"].Value = ds.Tables[0].Rows[cntLoop]["AfterCos"].ToString();
                        dgvInventory.Rows[cntLoop].Cells["LineDiscAmount"].Value = ds.Tables[0].Rows[cntLoop]["LineDiscAmount"].ToString();
                        dgvInventory.Rows[cntLoop].Cells["LineDiscAmt"].Value = ds.Tables[0].Rows[cntLoop]["LineDiscAmt"].ToString();
                        dgvInventory.Rows[cntLoop].Cells["BillExpenses"].Value = ds.Tables[0].Rows[cntLoop]["BillExpenses"].ToString();
                        dgvInventory.Rows[cntLoop].Cells["Remarks"].Value = ds.Tables[0].Rows[cntLoop]["Remarks"].ToString();
                        dgvInventory.Rows[cntLoop].Cells["BillDiscAmount"].Value = ds.Tables[0].Rows[cntLoop]["BillDiscAmount"].ToString();
                        dgvInventory.Rows[cntLoop].Cells["CostValue"].Value = ds.Tables[0].Rows[cntLoop]["CostValue"].ToString();
                        dgvInventory.Rows[cntLoop].Cells["RoundOff"].Value = ds.Tables[0].Rows[cntLoop]["RoundOff"].ToString();
                        dgvInventory.Rows[cntLoop].Cells["HSNSAC"].Value = ds.Tables[0].Rows[cntLoop]["HSNSAC"].ToString();
                        dgvInventory.Rows[cntLoop].Cells["EntryMode"].Value = ds.Tables[0].Rows[cntLoop]["EntryMode"].ToString();
                    }
                    else if (FORMTYPE == "PI")
                    {
                        dgvInventory.Rows[cntLoop].Cells["CalcUnitPrice"].Value = ds.Tables[0].Rows[cntLoop]["CalcUnitPrice"].ToString();
                        dgvInventory.Rows[cntLoop].Cells["CalcDisc"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[cntLoop]["CalcDiscountAmount"].ToString()));
                    }
                    else
                    {
                        dgvInventory.Rows[cntLoop].Cells["CalcUnitPrice"].Value = 0;
                        dgvInventory.Rows[cntLoop].Cells["CalcDisc"].Value = 0;
                    }
                    dgvInventory.Rows[cntLoop].Cells["AssIndentQty"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[cntLoop]["AssIndentQty"].ToString()));
                    dgvInventory.Rows[cntLoop].Cells["Qty"].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[cntLoop]["Qty"].ToString()));
                    // The completed quantity comes from the IssuedQty column of the data row.
                    dgvInventory.Rows[cntLoop].Cells["CompletedQTY"].Value = ds.Tables[0].Rows[cntLoop]["IssuedQty"].ToString();
                    dgvInventory.Rows[cntLoop].Cells["GodownID"].Value = ds.Tables[0].Rows[cntLoop]["GodownID"].ToString();
                    // Looks up the price-category selling price for this row's batch and unit. A
                    // null SelectedValue converts to 0 for the category.
                    double ProductPrice = new Products().GetProductPriceCategoryMSP(Convert.ToInt64(dgvInventory.Rows[cntLoop].Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[cntLoop].Cells["UnitID"].Value));
                    // Precedence: the category price wins when it is positive. Otherwise, if the
                    // stored sPrice is positive, the standard-unit price from cbProductUnits is
                    // used. If neither applies, the sPrice cell keeps whatever it had.
                    if (ProductPrice > 0)
                    {
                        dgvInventory.Rows[cntLoop].Cells["sPrice"].Value = ProductPrice;
                    }
                    else if (Convert.ToDouble(ds.Tables[0].Rows[cntLoop]["sPrice"].ToString()) > 0)
                    {
                        // cbProductUnits is used as a lookup helper by setting its batch and unit.
                        // Any failure is ignored and leaves sPrice unchanged.
                        try
                        {
                            cbProductUnits.ProductBatchID = Convert.ToInt64(ds.Tables[0].Rows[cntLoop]["ProductBatchID"].ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(ds.Tables[0].Rows[cntLoop]["UnitID"].ToString());
                            dgvInventory.Rows[cntLoop].Cells["sPrice"].Value = cbProductUnits.GetProductStandardUnitMSP;
                        }
                        catch (Exception) { }
                    }
                    double dblOtherExpenses = 0;
                    double dblReedem = 0;
                    // This sums the five amount cells (for example 5 + 2 + 3 + 1 + 0.5 = 11.5). It
                    // must run before BillExpenses and BillDiscAmount are zeroed just below, and
                    // it is limited to global mode because only that branch filled these cells.
                    if (General.IS_APP_GLOBAL)
                    {
                        dblReedem = General.Val(dgvInventory.Rows[cntLoop].Cells["BillExpenses"].Value.ToString());
                        dblReedem = dblReedem + General.Val(dgvInventory.Rows[cntLoop].Cells["LineDiscAmount"].Value.ToString());
                        dblReedem = dblReedem + General.Val(dgvInventory.Rows[cntLoop].Cells["BillDiscAmount"].Value.ToString());
                        dblReedem = dblReedem + General.Val(dgvInventory.Rows[cntLoop].Cells["DiscAmount"].Value.ToString());
                        dblReedem = dblReedem + General.Val(dgvInventory.Rows[cntLoop].Cells["RoundOff"].Value.ToString());
                    }
                    // Bill-level expense and discount are cleared on each row before
                    // CalculateRowAmount runs for it.
                    dgvInventory.Rows[cntLoop].Cells["BillExpenses"].Value = "0";
                    dgvInventory.Rows[cntLoop].Cells["BillDiscAmount"].Value = "0";
                    // A missing ProductID column is ignored here, so the Tag stays unset instead
                    // of aborting the load.
                    try
                    {
                        dgvInventory.Rows[cntLoop].Cells["ProductBatchDetailID"].Tag = ds.Tables[0].Rows[cntLoop]["ProductID"].ToString();
                        dgvInventory.Rows[cntLoop].Cells["ProductCode"].Value = ds.Tables[0].Rows[cntLoop]["ItemCode"].ToString();
                    }
                    catch (Exception) { }
                    dgvInventory.Rows[cntLoop].Cells["BillDiscPer"].Value = "0.00";
                    // The row is calculated only after all its cells are set, because the
                    // calculation reads those cell values.
                    CalculateRowAmount(cntLoop);
                }
                dgvInventory.ShowAutoSummary = true;
                // The summary and the form totals are recomputed once, after every row has been
                // filled and calculated.
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                // When LastfreerowVchNo is positive, the cursor moves to the first visible column
                // of the first free row, ready for the next entry.
                if (LastfreerowVchNo > 0)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                }
            }
            catch (Exception ex)
            {
                // The summary is switched back on here so a failed load does not leave the grid
                // with it disabled.
                dgvInventory.ShowAutoSummary = true;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the result of Delete. Any exception is also reported as false, so callers cannot
        /// tell a failure from a refusal.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster objInventoryTransactionMaster = new InventoryTransactionMaster();
                objInventoryTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                if (objInventoryTransactionMaster.Delete())
                    return true;
                return false;
            }
            catch (Exception) { return false; }
        }
        #endregion

        /// <summary>
        /// Only KeyCode is compared, so A or D pressed with a modifier also matches. A inserts a
        /// blank row above the current one; D deletes the current row only after the user confirms.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the active parties into dsPartyMaster, so later lookups see parties added
            // since the form opened.
            dsPartyMaster = new Parties().LoadActiveParties();
        }
        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtLedgerCode_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtLedgerCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void dgvInventory_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Keeps editing from moving past the first free row. With FirstFreeRow 3, validating a
            // cell on row 5 moves the cursor to the same column on row 3.
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtAmount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
        }

        private void txtVrNumber_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Down decrements only while the number is above 1, so 4 becomes 3 and 1 stays 1. Up
            // has no upper limit. Load errors are swallowed for Up and Down, but Enter calls
            // LoadInvTransMaster without a try block.
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception) { }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception) { }
                    break;
                case Keys.Enter:
                    LoadInvTransMaster();
                    break;
            }
        }

        /// <summary>
        /// The up button reuses the voucher key handler with a synthetic Up key, so it follows the
        /// same increment and reload rules.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(Keys.Up));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The down button sends a synthetic Down key, so it shares the rule that the number stops
        /// at 1.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(Keys.Down));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// These text fields pass -1 instead of a grid row index, unlike the loading loop, which
        /// passes each row's index.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Initialize runs first, and only then is the open action logged with today's date, the
        /// form code and the voucher prefix plus number. A batch criterion other than MASTER
        /// unchecks chkInSearch. Bill discount is disabled if the setting is "0" or "false" or the
        /// user has the blocked-discount right; neither check enables it again.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            General.SaveUserActions("Open", System.DateTime.Today.ToShortDateString(), FormCode, txtVrPrefix.Text + txtVrNumber.Text);
            if (Settings.InventorySettings.BatchCriteria != "MASTER")
                chkInSearch.Checked = false;
            if (Settings.InventorySettings.BlockBillDiscount == "0" || Settings.InventorySettings.BlockBillDiscount == "false")
            {
                txtBillDiscount.Enabled = false;
            }
            if (UserRights.HasBlockedDiscountRight(FormCode))
            {
                txtBillDiscount.Enabled = false;
            }
            // The sync toolstrip is shown only when the customers-only sync setting is true.
            toolstripSync.Visible = Settings.InventorySettings.SyncCustomersOnly;
            SetInsearchOption();
            ShowBlockNonStockItemsinSO();
            ShowClearDetailsAfterSave();
        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            // A bill discount change affects only the totals, so individual rows are not
            // recalculated.
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking any cell of the batch list moves the selected batch's details into
            // the inventory grid.
            ProductBatchDetailsToGrid();
        }
    }
}
